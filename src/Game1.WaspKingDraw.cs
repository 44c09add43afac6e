/*
 * Draws one frame of the wasp king boss level through the shared spriteBatch, unless the submenu
 * is open. The level is drawn back to front: background and floor first, then the boss layers, and
 * the player character last so it sits on top. The flags extra_boss1_dead, waspking_hive_hit and
 * wasp_king_health pick which boss layers appear. Several frame timers pick the animation frame
 * within each layer. The method only reads these Game1 fields and never changes them, so anything
 * that advances the timers or sets the flags has to run before this method each frame.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Yoyo_Hand_ver1
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Picks each layer by testing fields against fixed ranges. Most ranges leave a gap at the
        /// top, and a timer past its last range draws nothing for that layer.
        /// </summary>
        private void extra_boss_1_draw_method()
        {

            // Runs before the submenu_active test, so the submenu gets its draw call on every
            // frame. When submenu_active is true, the level is skipped entirely and only the
            // submenu draw runs.
            submenu_draw_method();
            if (submenu_active == false)
            {
                // In the default deferred mode, sprites are drawn in the order of their Draw
                // calls, so the order of the calls below sets the stacking on screen.
                spriteBatch.Begin(); //anything spritebatch before beginning or after end will be ignored in the dispaly screen

                // The background goes first so that everything drawn after it covers it.
                spriteBatch.Draw(forest_background_texture, forest_backgorund_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_left, block_0_550_rect, Color.White);
                // Twenty-four grass block draws, one for each floor rectangle, each using the same
                // texture.
                spriteBatch.Draw(grass_block_texture, block_0_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_50_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_150_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_200_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_250_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_300_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_350_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_400_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_450_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_500_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_550_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_600_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_650_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_700_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_750_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_800_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_850_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_900_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_950_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1000_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1050_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1150_600_rect, Color.White);

                // The branch is drawn before the hive, boss and stingers, so those appear over it.
                spriteBatch.Draw(waspking_branch_tex, waspking_branch_rect, Color.White);

                // The floating platform uses the same grass texture as the floor.
                spriteBatch.Draw(grass_block_texture, floating_plat_rect1, Color.White);

                // After the boss dies, only the spring yoyo pickup and its dialogue can appear.
                // The boss bar, hive and boss sprites are all inside the extra_boss1_dead == false
                // block.
                if (extra_boss1_dead == true)
                {
                    // Once has_spring_yoyo is true, the pickup, textbox and text are no longer
                    // drawn.
                    if (has_spring_yoyo == false)
                    {
                        spriteBatch.Draw(spring_yoyo_tex, spring_yoyo_picup_rect, Color.White);
                        // The textbox and dialogue appear only while the player's standing
                        // rectangle overlaps the pickup rectangle. Stepping off hides them, even
                        // though talk_timer is not touched here.
                        if (yoyohand_stading_rect.Intersects(spring_yoyo_picup_rect))
                        {
                            spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);
                            // With whole-number timer values, exactly one line is shown. For
                            // example, talk_timer 100 shows the first line, and 150 or more shows
                            // "You got the spring yoyo".
                            if (talk_timer < 150)
                            { 
                                spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand:Huh, I think that monster dropped this.", dialoge_vec, Color.Blue); 
                            }
                            if (talk_timer > 149)
                            {
                                spriteBatch.DrawString(Dialoge_font, "You got the spring yoyo", dialoge_vec, Color.Black);
                            }
                        }
                    }
                }

                // Everything in this block is boss-fight drawing. It includes the death animation,
                // because that animation plays while the dead flag is still false.
                if (extra_boss1_dead == false)
                {
                    // The slider is drawn over the bar. Its rectangle, not its texture, sets how
                    // much of the bar it covers.
                    spriteBatch.Draw(boss_bar_tex, boss_bar_rect, Color.White);
                    spriteBatch.Draw(magic_slider_texture, boss_bar_slider_rect, Color.White);

                    // The hive cycles through four frames in bands of five timer ticks: 0–4, 5–9,
                    // 10–14 and 15–19. At 20 or above, no hive frame is drawn. Only the first
                    // frame also needs health above 1. At health 1 or less with timer 3, no hive
                    // is drawn, but timer 7 still draws the second frame.
                    if (waspking_hive_timer < 5)
                    {
                        if (wasp_king_health > 1)
                        { spriteBatch.Draw(waspking_hive_1_tex, waspking_hive_rect, Color.White); }
                    }

                    // For example, waspking_hive_timer 7 passes both tests here and draws hive
                    // frame 2.
                    if (waspking_hive_timer > 4)
                    {
                        if (waspking_hive_timer < 10)
                        { spriteBatch.Draw(waspking_hive_2_tex, waspking_hive_rect, Color.White); }
                    }

                    if (waspking_hive_timer > 9)
                    {
                        if (waspking_hive_timer < 15)
                        { spriteBatch.Draw(waspking_hive_3_tex, waspking_hive_rect, Color.White); }
                    }

                    if (waspking_hive_timer > 14)
                    {
                        if (waspking_hive_timer < 20)
                        { spriteBatch.Draw(waspking_hive_4_tex, waspking_hive_rect, Color.White); }
                    }

                    // Each of the five stingers is drawn only while its own active flag is set.
                    // Its direction texture follows the king's current facing, not a facing stored
                    // for that stinger. If the king turns, every active stinger switches texture
                    // on the same frame.
                    if (waspking_stinger_active1 == true)
                    {
                        if (wasp_king_face_right == false)
                        { spriteBatch.Draw(waspking_stinger_left_tex, waspking_stinger_rect1, Color.White); }
                        if (wasp_king_face_right == true)
                        { spriteBatch.Draw(waspking_stinger_right_tex, waspking_stinger_rect1, Color.White); }
                    }

                    if (waspking_stinger_active2 == true)
                    {
                        if (wasp_king_face_right == false)
                        { spriteBatch.Draw(waspking_stinger_left_tex, waspking_stinger_rect2, Color.White); }
                        if (wasp_king_face_right == true)
                        { spriteBatch.Draw(waspking_stinger_right_tex, waspking_stinger_rect2, Color.White); }
                    }

                    if (waspking_stinger_active3 == true)
                    {
                        if (wasp_king_face_right == false)
                        { spriteBatch.Draw(waspking_stinger_left_tex, waspking_stinger_rect3, Color.White); }
                        if (wasp_king_face_right == true)
                        { spriteBatch.Draw(waspking_stinger_right_tex, waspking_stinger_rect3, Color.White); }
                    }

                    if (waspking_stinger_active4 == true)
                    {
                        if (wasp_king_face_right == false)
                        { spriteBatch.Draw(waspking_stinger_left_tex, waspking_stinger_rect4, Color.White); }
                        if (wasp_king_face_right == true)
                        { spriteBatch.Draw(waspking_stinger_right_tex, waspking_stinger_rect4, Color.White); }
                    }

                    if (waspking_stinger_active5 == true)
                    {
                        if (wasp_king_face_right == false)
                        { spriteBatch.Draw(waspking_stinger_left_tex, waspking_stinger_rect5, Color.White); }
                        if (wasp_king_face_right == true)
                        { spriteBatch.Draw(waspking_stinger_right_tex, waspking_stinger_rect5, Color.White); }
                    }
                    
                    // While the hive is hit, the angry animation replaces the stinger-firing
                    // animation below. The frames run 1, 2, 3, 2 across timer bands 0–9, 10–19,
                    // 20–29 and 30–44. For example, timer 25 shows angry frame 3. At 45 or above,
                    // this block draws no boss sprite.
                    if (waspking_hive_hit == true)
                    {
                        if (waspking_angry_timer < 10)
                        { spriteBatch.Draw(waspking_angry_1_tex, waspking_rect, Color.White); }

                        if (waspking_angry_timer < 20)
                        {
                            if (waspking_angry_timer > 9)
                            { spriteBatch.Draw(waspking_angry_2_tex, waspking_rect, Color.White); }
                        }

                        if (waspking_angry_timer < 30)
                        {
                            if (waspking_angry_timer > 19)
                            { spriteBatch.Draw(waspking_angry_3_tex, waspking_rect, Color.White); }
                        }

                        // This band reuses angry frame 2 and is fifteen ticks long, against ten
                        // for the others.
                        if (waspking_angry_timer < 45)
                        {
                            if (waspking_angry_timer > 29)
                            { spriteBatch.Draw(waspking_angry_2_tex, waspking_rect, Color.White); }
                        }
                    }

                    // Health below 1 plays the death sequence. Each band draws a broken-hive frame
                    // and then a death frame, so the king appears over the hive. Bands are 25
                    // ticks each, from 0 to 99.
                    if (wasp_king_health <1)
                    {
                        // The hive rectangle can also get a normal hive frame this same draw,
                        // because only the first hive frame checks health. The break frame is
                        // drawn later, so it covers that frame.
                        if(waspking_death_timer < 25)
                        { spriteBatch.Draw(waspking_hive_break_1_tex, waspking_hive_rect, Color.White); spriteBatch.Draw(waspking_death_1_tex, waspking_rect, Color.White); }

                        if(waspking_death_timer > 24)
                        {
                            if(waspking_death_timer < 50)
                            { spriteBatch.Draw(waspking_hive_break_2_tex, waspking_hive_rect, Color.White); spriteBatch.Draw(waspking_death_2_tex, waspking_rect, Color.White); }
                        }

                        if (waspking_death_timer > 49)
                        {
                            if (waspking_death_timer < 75)
                            { spriteBatch.Draw(waspking_hive_break_3_tex, waspking_hive_rect, Color.White); spriteBatch.Draw(waspking_death_3_tex, waspking_rect, Color.White); }
                        }

                        if (waspking_death_timer > 74)
                        {
                            if (waspking_death_timer < 100)
                            { spriteBatch.Draw(waspking_hive_break_4_tex, waspking_hive_rect, Color.White); spriteBatch.Draw(waspking_death_4_tex, waspking_rect, Color.White); }
                        }

                        // The last band is fifty ticks long, 100 to 149. From 150 on, neither the
                        // hive nor the king is drawn in this block.
                        if (waspking_death_timer > 99)
                        {
                            if (waspking_death_timer < 150)
                            { spriteBatch.Draw(waspking_hive_break_5_tex, waspking_hive_rect, Color.White); spriteBatch.Draw(waspking_death_5_tex, waspking_rect, Color.White); }
                        }
                    }

                    // The idle stinger-firing animation needs the hive to be unhit and the king
                    // alive. Health 0 or below falls to the death block instead.
                    if(waspking_hive_hit == false)
                    {
                        if(wasp_king_health > 0)
                        {
                          if(wasp_king_face_right == false)
                            {
                                // Three frames in bands of twenty ticks: 0–19, 20–39 and 40–59.
                                // For example, wasp_king_timer 45 shows frame 3. At 60 or above,
                                // no firing frame is drawn. Negative values fall in the first
                                // band.
                                if (wasp_king_timer < 20)
                                { spriteBatch.Draw(waspking_stinger_fire_faceleft_1_tex, waspking_rect, Color.White); }

                                if (wasp_king_timer < 40)
                                {
                                    if (wasp_king_timer > 19)
                                    {
                                        spriteBatch.Draw(waspking_stinger_fire_faceleft_2_tex, waspking_rect, Color.White);
                                    }
                                }

                                if (wasp_king_timer < 60)
                                {
                                    if (wasp_king_timer > 39)
                                    {
                                        spriteBatch.Draw(waspking_stinger_fire_faceleft_3_tex, waspking_rect, Color.White);
                                    }
                                }
                            }
                          // The right-facing side uses the same bands and only swaps in the
                          // faceright textures.
                          if(wasp_king_face_right == true)
                            {
                                if (wasp_king_timer < 20)
                                { spriteBatch.Draw(waspking_stinger_fire_faceright_1_tex, waspking_rect, Color.White); }

                                if (wasp_king_timer < 40)
                                {
                                    if (wasp_king_timer > 19)
                                    {
                                        spriteBatch.Draw(waspking_stinger_fire_faceright_2_tex, waspking_rect, Color.White);
                                    }
                                }

                                if (wasp_king_timer < 60)
                                {
                                    if (wasp_king_timer > 39)
                                    {
                                        spriteBatch.Draw(waspking_stinger_fire_faceright_3_tex, waspking_rect, Color.White);
                                    }
                                }
                            } 
                        }
                    }
                }

                // The player character is drawn last inside this batch, so it appears over the
                // floor, the stingers and the boss.
                yoyohand_character_draw_method();
                // End is called only inside the same submenu_active test as Begin, so each Begin
                // is paired with exactly one End.
                spriteBatch.End();
            }
        }
    }
}
