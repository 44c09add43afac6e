/*
 * Draws levels 10 and 11 and the player character that both levels share, using one SpriteBatch
 * pass per frame. Each level method first lets the submenu draw. Unless the submenu is active, it
 * then paints the background, level props, timed dialogue and enemy animation frames, and finally
 * calls the character routine so the hero and HUD land on top. Every animation is picked by
 * comparing a frame counter (talk_timer, mole_timer1, wasp_timer, throw_timer, gameover_timer)
 * against fixed tick windows; these methods only read those counters. Level 10 also writes the
 * shared dialoge_vec and textbox_rect positions, and the character routine must run inside a batch
 * its caller has already begun.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Yoyo_Hand_ver1
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Game
    {

        /// <summary>
        /// Renders the level 10 room, where a soup item sits until has_soup becomes true. Touching
        /// it while talk is set plays a two-step message keyed on talk_timer.
        /// </summary>
        private void level10_draw_method()
        {

            // The submenu is drawn before this method opens its own batch. The level content below
            // is skipped entirely while submenu_active is true.
            submenu_draw_method();

            // Begin and End sit outside the submenu check, so they run every frame even when
            // nothing is drawn between them. This keeps the pair balanced.
            spriteBatch.Begin();
            if(!submenu_active)
            {
                spriteBatch.Draw(level10_background_tex, level10_background_rect, Color.White);
                // The soup sprite and its pickup messages exist only until has_soup turns true.
                // After that, the level shows just the background, the exit arrow and the hero.
                if (has_soup == false) 
                {
                    spriteBatch.Draw(soup_tex, soup_rect, Color.White);
                    // talk gates every message here. The positions below are applied only on
                    // frames where talk is true, so they persist in the shared fields afterward.
                    if (talk)
                    {
                        // Only Y is assigned, so the text keeps whatever X dialoge_vec already
                        // had. Text at Y 420 sits 20 pixels below the textbox top at Y 400, which
                        // places it inside the box.
                        dialoge_vec.Y= 420;
                        textbox_rect.Y = 400;
                        // The message plays only while the hero's standing rectangle overlaps the
                        // soup rectangle. Walking off the soup hides the text even if talk_timer
                        // is still mid-sequence.
                        if (yoyohand_stading_rect.Intersects(soup_rect))
                        {
                            // The textbox background is drawn only for ticks below 120, which
                            // includes zero. The second message from 120 to 239 therefore appears
                            // without the box behind it.
                            if (talk_timer < 120)
                            {
                                spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);
                            }
                            // At talk_timer 0 the box shows with no text. From 1 to 119 the hero's
                            // line is shown in blue.
                            if(talk_timer > 0)
                            {
                                if (talk_timer < 120)
                                {
                                    spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: I'd better take this with me.", dialoge_vec, Color.Blue);
                                }

                                // Ticks 120 through 239 show the pickup notice in black. From 240
                                // on, no soup message is drawn; only the textbox check above could
                                // still apply, and it fails by then.
                                if (talk_timer > 119)
                                {
                                    if (talk_timer < 240)
                                    {
                                        spriteBatch.DrawString(Dialoge_font, "You got soup", dialoge_vec, Color.Black);
                                    }
                                }
                            }

                        }
                    }
                }
                
                // The right-pointing arrow is drawn at block_750_400_rect as the exit marker. It
                // is drawn after the soup and text, so it overlaps them if the rectangles meet.
                spriteBatch.Draw(next_map_arrow_right, block_750_400_rect, Color.White);
                // The hero and HUD are drawn last inside this batch so they appear above
                // everything else in the room.
                yoyohand_character_draw_method();
            }

            // Closing the batch here flushes all queued sprites, including the ones queued by the
            // character routine.
            spriteBatch.End();
        }

        /// <summary>
        /// Renders level 11: a forest strip of grass and dirt tiles, a house, Grandpa Hand, a mole
        /// and a wasp enemy. It also plays a long dialogue driven by talk_timer.
        /// </summary>
        private void level11_draw_method()
        {

            // The submenu is drawn first. Unlike level 10, Begin and End both sit inside the
            // submenu check, so no batch is opened at all while the submenu is active.
            submenu_draw_method();

           // This local variable hides the dialoge_vec field. Level 11 text always starts at (10,
           // 620) regardless of what level 10 wrote into the field.
           Vector2 dialoge_vec = new Vector2(10, 620);

            // Draw order below is background, tiles, arrow, house, Grandpa Hand, mole, dialogue,
            // wasp, then hero. Later sprites cover earlier ones where they overlap.
            if (!submenu_active)
            {
                spriteBatch.Begin();
                // The tiles after the background are placed by fixed rectangles. The number pairs
                // in each name appear to be the tile's X and Y, with rows at Y 600, 550, 500 and
                // 450 forming a stepped mound.
                spriteBatch.Draw(forest_background_texture, forest_backgorund_rect, Color.White);

                //grass blocks lower left
                spriteBatch.Draw(grass_block_texture, block_0_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_150_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_50_600_rect, Color.White);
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

                //dirt blocks lower left
                spriteBatch.Draw(Dirt_block_texture, block_700_600_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_750_600_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_800_600_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_850_600_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_900_600_rect, Color.White);

                //grass blocks lower right
                spriteBatch.Draw(grass_block_texture, block_950_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1000_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1050_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1150_600_rect, Color.White);

                //first level 700
                spriteBatch.Draw(grass_block_texture, block_700_550_rect, Color.White);

                //dirt blocks second level 750
                spriteBatch.Draw(Dirt_block_texture, block_750_550_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_800_550_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_850_550_rect, Color.White);

                spriteBatch.Draw(grass_block_texture, block_900_550_rect, Color.White);

                //third level 750
                spriteBatch.Draw(grass_block_texture, block_750_500_rect, Color.White);

                //dirt 
                spriteBatch.Draw(Dirt_block_texture, block_800_500_rect, Color.White);

                spriteBatch.Draw(grass_block_texture, block_850_500_rect, Color.White);

                //last bottom platform
                spriteBatch.Draw(grass_block_texture, block_800_450_rect, Color.White);

               
                // The exit arrow sits at block_1150_550_rect, on top of the rightmost grass tile
                // in the bottom row.
                spriteBatch.Draw(next_map_arrow_right, block_1150_550_rect, Color.White);

                // The house and Grandpa Hand are always drawn in this level. Neither depends on
                // talk or any timer.
                spriteBatch.Draw(house_tex, house_rect, Color.White);

                spriteBatch.Draw(grandpa_hand_tex, grandpa_hand_rect, Color.White);

                // The mole is drawn only while enemy_hit_check4 is false. Each phase below uses
                // its own texture and its own rectangle.
                if (enemy_hit_check4 == false)
                {
                    // mole_timer1 ticks 0 through 199, and any negative value, show the first mole
                    // frame.
                    if (mole_timer1 < 200)
                    {
                        spriteBatch.Draw(mole1_tex1, mole1_rect1, Color.White);
                    }

                    // Ticks 200 through 204 show a five-tick transition frame using mole2_tex1 and
                    // mole2_rect1.
                    if (mole_timer1 > 199)
                    {
                        if (mole_timer1 < 205)
                        {
                            spriteBatch.Draw(mole2_tex1, mole2_rect1, Color.White);
                        }
                    }

                    // Ticks 205 through 404 show the third mole frame for 200 ticks.
                    if (mole_timer1 > 204)
                    {
                        if (mole_timer1 < 405)
                        {
                            spriteBatch.Draw(mole3_tex1, mole3_rect1, Color.White);
                        }
                    }

                    // Ticks 405 through 409 reuse the transition frame on the way back. From tick
                    // 410 on, no mole sprite is drawn by this method.
                    if (mole_timer1 > 404)
                    {
                        if (mole_timer1 < 410)
                        {
                            spriteBatch.Draw(mole2_tex1, mole2_rect1, Color.White);
                        }
                    }


                }
                    // While talk is set, the textbox is drawn every frame. Its Y position is not
                    // set here, so it keeps whatever Y textbox_rect last held.
                    if (talk)
                {
                    spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);
                    // Each dialogue window is a half-open tick range, so exactly one line shows
                    // per tick until 2000. Colors mark the speaker: black for the unnamed voice,
                    // blue for Yo-Yo Hand and navy for Grandpa Hand.
                    if (talk_timer < 120)
                    {
                        spriteBatch.DrawString(Dialoge_font, "???: Hello Yo-Yo Hand.", dialoge_vec, Color.Black);
                    }
                    // Ticks 120 through 299 show the hero's reply. Each later block starts one
                    // tick after the previous one ends, for example 300 after 299.
                    if(talk_timer> 119)
                    {
                        if (talk_timer < 300)
                        {
                            spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: Who are you and how do you know my name?", dialoge_vec, Color.Blue);
                        }
                    }

                    if (talk_timer > 299)
                    {
                        if (talk_timer < 500)
                        {
                            spriteBatch.DrawString(Dialoge_font, "???: There is no need to be alarmed, my name is Grandpa Hand and I am here to help.", dialoge_vec, Color.Black);
                        }
                    }
                    if (talk_timer > 499)
                    {
                        if (talk_timer < 700)
                        {
                            spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: Help me? I'm just going to see if the lightning strike caused these monsters to appear.", dialoge_vec, Color.Blue);
                        }
                    }

                    if (talk_timer > 699)
                    {
                        if (talk_timer < 900)
                        {
                            spriteBatch.DrawString(Dialoge_font, "Grandpa Hand: Your journey is going to be alot longer and harder than you think.", dialoge_vec, Color.Navy);
                        }
                    }

                    // This window is shorter than its neighbours: ticks 900 through 999 give the
                    // hero's short question 100 ticks instead of 200.
                    if (talk_timer > 899)
                    {
                        if (talk_timer < 1000)
                        {
                            spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: What... what do you mean?", dialoge_vec, Color.Blue);
                        }
                    }

                    if (talk_timer > 999)
                    {
                        if (talk_timer < 1200)
                        {
                            spriteBatch.DrawString(Dialoge_font, "Grandpa Hand: My magic power allows me to know things and see things that others cannot.", dialoge_vec, Color.Navy);
                        }
                    }

                    if (talk_timer > 1199)
                    {
                        if (talk_timer < 1400)
                        {
                            spriteBatch.DrawString(Dialoge_font, "Grandpa Hand: I have seen just how long and perilous this task will be.", dialoge_vec, Color.Navy);
                        }
                    }
                    if (talk_timer > 1399)
                    {
                        if (talk_timer < 1600)
                        {
                            spriteBatch.DrawString(Dialoge_font, "Grandpa Hand: I've sensed greatness with in you.", dialoge_vec, Color.Navy);
                        }
                    }
                    if (talk_timer > 1599)
                    {
                        if (talk_timer < 1800)
                        {
                            spriteBatch.DrawString(Dialoge_font, "Grandpa Hand:  That is why I am going to follow you during your quest. ", dialoge_vec, Color.Navy);
                        }
                    }
                    // The last line runs from tick 1800 to 1999. From 2000 on, only the empty
                    // textbox remains while talk stays true.
                    if (talk_timer > 1799)
                    {
                        if (talk_timer < 2000)
                        {
                            spriteBatch.DrawString(Dialoge_font, "Grandpa Hand: If you ever need advice, come talk to me.", dialoge_vec, Color.Navy);
                        }
                    }

                }
                // The wasp is drawn only while enemy_hit_check1 is false. wasp_face_right1 picks
                // the left or right texture set, and wasp_timer picks one of three wing frames.
                if (enemy_hit_check1 == false)
                {
                    // Left-facing frames: ticks below 5 show frame 1, ticks 5 to 9 show frame 2,
                    // and ticks 10 to 15 show frame 3.
                    if (wasp_face_right1== false)
                    {
                        // From tick 16 upward nothing is drawn for the wasp. The visible cycle
                        // depends on wasp_timer being wrapped back below 16 wherever it is
                        // advanced.
                        if (wasp_timer < 5)
                        {
                            spriteBatch.Draw(wasp_left_1_tex, wasprect1_1, Color.White);
                        }

                        if (wasp_timer > 4)
                        {
                            if (wasp_timer < 10)
                            {
                                spriteBatch.Draw(wasp_left_2_tex, wasprect2_1, Color.White);
                            }
                        }

                        if (wasp_timer > 9)
                        {
                            if (wasp_timer < 16)
                            {
                                spriteBatch.Draw(wasp_left_3_tex, wasprect3_1, Color.White);
                            }
                        }
                    }

                    // Right-facing frames use the same tick windows and the same three rectangles
                    // as the left-facing set, so only the texture changes with direction.
                    if (wasp_face_right1 == true)
                    {
                        if (wasp_timer < 5)
                        {
                            spriteBatch.Draw(wasp_right_1_tex, wasprect1_1, Color.White);
                        }

                        if (wasp_timer > 4)
                        {
                            if (wasp_timer < 10)
                            {
                                spriteBatch.Draw(wasp_right_2_tex, wasprect2_1, Color.White);
                            }
                        }

                        if (wasp_timer > 9)
                        {
                            if (wasp_timer < 16)
                            {
                                spriteBatch.Draw(wasp_right_3_tex, wasprect3_1, Color.White);
                            }
                        }
                    }
                }

                // The hero is drawn after the wasp, so the player sprite and HUD appear above the
                // enemy when they overlap.
                yoyohand_character_draw_method();

                // The batch is closed inside the submenu check, matching the Begin above.
                spriteBatch.End();
            }
        }

        /// <summary>
        /// Draws the lives counter, the magic meter, the hero sprite for the current facing, throw
        /// phase and equipped yoyo, and the game-over fade. It calls neither Begin nor End, so
        /// callers must wrap it in an open batch.
        /// </summary>
        private void yoyohand_character_draw_method()
        {
            // The lives text is fixed at screen position (50, 15). It is drawn first, so the hero
            // and fade can cover it.
            Vector2 lives_vec = new Vector2(50, 15);

            spriteBatch.DrawString(hud_font, "Lives:" + lives.ToString(), lives_vec, Color.Red);

            // Only values 1 and 2 of magic_meter_number draw the meter. Any other value draws
            // neither the meter nor the slider.
            if(magic_meter_number == 1)
            {
                spriteBatch.Draw(magic_meter_texture, magic_meter_rect1, Color.White);
                spriteBatch.Draw(magic_slider_texture, magic_slider_rect, Color.White);
            }

            // Value 2 swaps in a different meter rectangle. The slider keeps the same
            // magic_slider_rect in both cases.
            if (magic_meter_number == 2)
            {
                spriteBatch.Draw(magic_meter_texture, magic_meter_rect2, Color.White);
                spriteBatch.Draw(magic_slider_texture, magic_slider_rect, Color.White);
            }

            // When no throw is in progress, the hero uses the standing rectangle. A texture is
            // then chosen by facing and by which yoyo flag is set.
            if (yoyo_throw_check == false)
            {
                // The plain sprite is drawn only when both yoyo flags are false. The buzzsaw and
                // spring checks are separate ifs, so each flag that is true draws its own texture.
                if (face_right == true)
                {
                    if (buzzsaw_yoyo_equiped == false)
                    {
                        if (spring_yoyo_equiped == false)
                        {
                            spriteBatch.Draw(yoyohand_facing_right1_texture, yoyohand_stading_rect, Color.White);
                        }
                    }
                    if(buzzsaw_yoyo_equiped == true)
                    {
                        spriteBatch.Draw(yoyhand_faceright_buzzsaw_tex, yoyohand_stading_rect, Color.White);
                    }

                    if (spring_yoyo_equiped == true)
                    {
                        spriteBatch.Draw(yoyhand_faceright_spring_tex, yoyohand_stading_rect, Color.White);
                    }
                }

                // The left-facing idle branch mirrors the right-facing one, with the faceleft
                // texture set.
                if (face_right == false)
                {
                    if (buzzsaw_yoyo_equiped == false)
                    {
                        if (spring_yoyo_equiped == false)
                        {
                            spriteBatch.Draw(yoyohand_faceleft1_texture, yoyohand_stading_rect, Color.White);
                        }
                    }
                    if (buzzsaw_yoyo_equiped == true)
                    {
                        spriteBatch.Draw(yoyohand_faceleft_buzzsaw_tex, yoyohand_stading_rect, Color.White);
                    }
                    if (spring_yoyo_equiped == true)
                    {
                        spriteBatch.Draw(yoyohand_faceleft_spring_tex, yoyohand_stading_rect, Color.White);
                    }
                }
            }

            // During a throw, throw_timer steps through the frames 1, 2, 3, 4, 3, 2, 1 for three
            // ticks each, then shows the standing pose from tick 21. Each throw frame has its own
            // rectangle.
            if (yoyo_throw_check == true)
            {
                // Left-facing throw. Any throw_timer below 3, including negatives, shows throw
                // frame 1.
                if (face_right == false)
                {
                    if (throw_timer < 3)
                    {
                        if (buzzsaw_yoyo_equiped == false)
                        {
                            if (spring_yoyo_equiped == false)
                            {
                                spriteBatch.Draw(yoyohand_left_throw1, yoyohand_throw1_rect, Color.White);
                            }
                        }
                        if (buzzsaw_yoyo_equiped == true)
                        {
                            spriteBatch.Draw(yoyhand_faceleft_buzzsaw_throw1_tex, yoyohand_throw1_rect, Color.White);
                        }
                        if (spring_yoyo_equiped == true)
                        {
                            spriteBatch.Draw(yoyhand_faceleft_spring_throw1_tex, yoyohand_throw1_rect, Color.White);
                        }
                    }

                    // Ticks 3 through 5 show frame 2, with the same per-yoyo texture choice as the
                    // other frames.
                    if (throw_timer > 2)
                    {
                        if (throw_timer < 6)
                        {
                            if (buzzsaw_yoyo_equiped == false)
                            {
                                if (spring_yoyo_equiped == false)
                                {
                                    spriteBatch.Draw(yoyohand_left_throw2, yoyohand_throw2_rect, Color.White);
                                }
                            }
                            if (buzzsaw_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceleft_buzzsaw_throw2_tex, yoyohand_throw2_rect, Color.White);
                            }
                            if (spring_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceleft_spring_throw2_tex, yoyohand_throw2_rect, Color.White);
                            }
                        }
                    }

                    if (throw_timer > 5)
                    {
                        if (throw_timer < 9)
                        {
                            if (buzzsaw_yoyo_equiped == false)
                            {
                                if (spring_yoyo_equiped == false)
                                {
                                    spriteBatch.Draw(yoyohand_left_throw3, yoyohand_throw3_rect, Color.White);
                                }
                            }
                            if (buzzsaw_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceleft_buzzsaw_throw3_tex, yoyohand_throw3_rect, Color.White);
                            }
                            if (spring_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceleft_spring_throw3_tex, yoyohand_throw3_rect, Color.White);
                            }
                        }
                    }

                    // Ticks 9 through 11 show frame 4, the only ticks where throw4 is used and the
                    // peak of the sequence.
                    if (throw_timer > 8)
                    {
                        if (throw_timer < 12)
                        {
                            if (buzzsaw_yoyo_equiped == false)
                            {
                                if (spring_yoyo_equiped == false)
                                {
                                    spriteBatch.Draw(yoyohand_left_throw4, yoyohand_throw4_rect, Color.White);
                                }
                            }
                            if (buzzsaw_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceleft_buzzsaw_throw4_tex, yoyohand_throw4_rect, Color.White);
                            }
                            if (spring_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceleft_spring_throw4_tex, yoyohand_throw4_rect, Color.White);
                            }
                        }
                    }

                    // Ticks 12 through 14 reuse frame 3, beginning the return half of the throw.
                    if (throw_timer > 11)
                    {
                        if (throw_timer < 15)
                        {
                            if (buzzsaw_yoyo_equiped == false)
                            {
                                if (spring_yoyo_equiped == false)
                                {
                                    spriteBatch.Draw(yoyohand_left_throw3, yoyohand_throw3_rect, Color.White);
                                }
                            }
                            if (buzzsaw_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceleft_buzzsaw_throw3_tex, yoyohand_throw3_rect, Color.White);
                            }
                            if (spring_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceleft_spring_throw3_tex, yoyohand_throw3_rect, Color.White);
                            }
                        }
                    }

                    
                    // Ticks 15 through 17 reuse frame 2 on the way back.
                    if (throw_timer > 14)
                    {
                        if (throw_timer < 18)
                        {
                            if (buzzsaw_yoyo_equiped == false)
                            {
                                if (spring_yoyo_equiped == false)
                                {
                                    spriteBatch.Draw(yoyohand_left_throw2, yoyohand_throw2_rect, Color.White);
                                }
                            }
                            if (buzzsaw_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceleft_buzzsaw_throw2_tex, yoyohand_throw2_rect, Color.White);
                            }
                            if (spring_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceleft_spring_throw2_tex, yoyohand_throw2_rect, Color.White);
                            }
                        }
                    }

                    
                    // Ticks 18 through 20 reuse frame 1, the last throw frame before the idle
                    // pose.
                    if (throw_timer > 17)
                    {
                        if (throw_timer < 21)
                        {
                            if (buzzsaw_yoyo_equiped == false)
                            {
                                if (spring_yoyo_equiped == false)
                                {
                                    spriteBatch.Draw(yoyohand_left_throw1, yoyohand_throw1_rect, Color.White);
                                }
                            }
                            if (buzzsaw_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceleft_buzzsaw_throw1_tex, yoyohand_throw1_rect, Color.White);
                            }
                            if (spring_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceleft_spring_throw1_tex, yoyohand_throw1_rect, Color.White);
                            }
                        }
                    }

                    
                    // Once throw_timer exceeds 20, the standing left-facing pose is drawn with
                    // yoyohand_stading_rect, even if yoyo_throw_check is still true.
                    if (throw_timer > 20)
                    {
                        if (buzzsaw_yoyo_equiped == false)
                        {
                            if (spring_yoyo_equiped == false)
                            {
                                spriteBatch.Draw(yoyohand_faceleft1_texture, yoyohand_stading_rect, Color.White);
                            }
                        }
                        if (buzzsaw_yoyo_equiped == true)
                        {
                            spriteBatch.Draw(yoyohand_faceleft_buzzsaw_tex, yoyohand_stading_rect, Color.White);
                        }
                        if (spring_yoyo_equiped == true)
                        {
                            spriteBatch.Draw(yoyohand_faceleft_spring_tex, yoyohand_stading_rect, Color.White);
                        }
                    }
                }

                // Right-facing throw uses the same tick windows as the left-facing branch, with
                // the faceright texture sets.
                if (face_right == true)
                {
                    // Ticks below 3 show right-facing frame 1. For example, throw_timer 7 falls in
                    // the 6 to 8 window further down and shows frame 3.
                    if (throw_timer < 3)
                    {
                        if (buzzsaw_yoyo_equiped == false)
                        {
                            if (spring_yoyo_equiped == false)
                            {
                                spriteBatch.Draw(yoyohand_right_throw1, yoyohand_throw1_rect, Color.White);
                            }
                        }
                        if (buzzsaw_yoyo_equiped == true)
                        {
                            spriteBatch.Draw(yoyhand_faceright_buzzsaw_throw1_tex, yoyohand_throw1_rect, Color.White);
                        }
                        if (spring_yoyo_equiped == true)
                        {
                            spriteBatch.Draw(yoyhand_faceright_spring_throw1_tex, yoyohand_throw1_rect, Color.White);
                        }
                    }

                    if (throw_timer > 2)
                    {
                        if (throw_timer < 6)
                        {
                            if (buzzsaw_yoyo_equiped == false)
                            {
                                if (spring_yoyo_equiped == false)
                                {
                                    spriteBatch.Draw(yoyohand_right_throw2, yoyohand_throw2_rect, Color.White);
                                }
                            }
                            if (buzzsaw_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceright_buzzsaw_throw2_tex, yoyohand_throw2_rect, Color.White);
                            }
                            if (spring_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceright_spring_throw2_tex, yoyohand_throw2_rect, Color.White);
                            }
                        }
                    }

                    if (throw_timer > 5)
                    {
                        if (throw_timer < 9)
                        {
                            if (buzzsaw_yoyo_equiped == false)
                            {
                                if (spring_yoyo_equiped == false)
                                {
                                    spriteBatch.Draw(yoyohand_right_throw3, yoyohand_throw3_rect, Color.White);
                                }
                            }
                            if (buzzsaw_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceright_buzzsaw_throw3_tex, yoyohand_throw3_rect, Color.White);
                            }
                            if (spring_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceright_spring_throw3_tex, yoyohand_throw3_rect, Color.White);
                            }
                        }
                    }

                    // Ticks 9 through 11 show right-facing frame 4.
                    if (throw_timer > 8)
                    {
                        if (throw_timer < 12)
                        {
                            if (buzzsaw_yoyo_equiped == false)
                            {
                                if (spring_yoyo_equiped == false)
                                {
                                    spriteBatch.Draw(yoyohand_right_throw4, yoyohand_throw4_rect, Color.White);
                                }
                            }
                            if (buzzsaw_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceright_buzzsaw_throw4_tex, yoyohand_throw4_rect, Color.White);
                            }
                            if (spring_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceright_spring_throw4_tex, yoyohand_throw4_rect, Color.White);
                            }
                        }
                    }


                    if (throw_timer > 11)
                    {
                        if (throw_timer < 15)
                        {
                            if (buzzsaw_yoyo_equiped == false)
                            {
                                if (spring_yoyo_equiped == false)
                                {
                                    spriteBatch.Draw(yoyohand_right_throw3, yoyohand_throw3_rect, Color.White);
                                }
                            }
                            if (buzzsaw_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceright_buzzsaw_throw3_tex, yoyohand_throw3_rect, Color.White);
                            }
                            if (spring_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceright_spring_throw3_tex, yoyohand_throw3_rect, Color.White);
                            }
                        }
                    }


                    if (throw_timer > 14)
                    {
                        if (throw_timer < 18)
                        {
                            if (buzzsaw_yoyo_equiped == false)
                            {
                                if (spring_yoyo_equiped == false)
                                {
                                    spriteBatch.Draw(yoyohand_right_throw2, yoyohand_throw2_rect, Color.White);
                                }
                            }
                            if (buzzsaw_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceright_buzzsaw_throw2_tex, yoyohand_throw2_rect, Color.White);
                            }
                            if (spring_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceright_spring_throw2_tex, yoyohand_throw2_rect, Color.White);
                            }
                        }
                    }


                    if (throw_timer > 17)
                    {
                        if (throw_timer < 21)
                        {
                            if (buzzsaw_yoyo_equiped == false)
                            {
                                if (spring_yoyo_equiped == false)
                                {
                                    spriteBatch.Draw(yoyohand_right_throw1, yoyohand_throw1_rect, Color.White);
                                }
                            }
                            if (buzzsaw_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceright_buzzsaw_throw1_tex, yoyohand_throw1_rect, Color.White);
                            }
                            if (spring_yoyo_equiped == true)
                            {
                                spriteBatch.Draw(yoyhand_faceright_spring_throw1_tex, yoyohand_throw1_rect, Color.White);
                            }
                        }
                    }


                    // Past tick 20 the right-facing standing pose is drawn. This matches the idle
                    // sprite used when no throw is active.
                    if (throw_timer > 20)
                    {
                        if (buzzsaw_yoyo_equiped == false)
                        {
                            if (spring_yoyo_equiped == false)
                            {
                                spriteBatch.Draw(yoyohand_facing_right1_texture, yoyohand_stading_rect, Color.White);
                            }
                        }
                        if (buzzsaw_yoyo_equiped == true)
                        {
                            spriteBatch.Draw(yoyhand_faceright_buzzsaw_tex, yoyohand_stading_rect, Color.White);
                        }
                        if (spring_yoyo_equiped == true)
                        {
                            spriteBatch.Draw(yoyhand_faceright_spring_tex, yoyohand_stading_rect, Color.White);
                        }
                    }
                }
                
            }

            // With lives below 1, a four-step fade is drawn over forest_backgorund_rect after the
            // hero and HUD, so it covers them. Both levels use this same rectangle.
            if(lives < 1)
            {
                // gameover_timer 1 through 9 shows fade1. At exactly 0 no fade layer is drawn yet.
                if (gameover_timer < 10)
                {
                    if (gameover_timer > 0)
                    {
                        spriteBatch.Draw(fade1_tex, forest_backgorund_rect, Color.White);
                    }
                }

                if (gameover_timer < 20)
                {
                    if (gameover_timer > 9)
                    {
                        spriteBatch.Draw(fade2_tex, forest_backgorund_rect, Color.White);
                    }
                }

                if (gameover_timer < 30)
                {
                    if (gameover_timer > 19)
                    {
                        spriteBatch.Draw(fade3_tex, forest_backgorund_rect, Color.White);
                    }
                }

                // The last step lasts eleven ticks, 30 through 40, one longer than the others.
                // From tick 41 onward no fade layer is drawn.
                if (gameover_timer < 41)
                {
                    if (gameover_timer > 29)
                    {
                        spriteBatch.Draw(fade4_tex, forest_backgorund_rect, Color.White);
                    }
                }
            }
        }

    }


}
