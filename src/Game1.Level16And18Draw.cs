/*
 * Draws the scenes for two levels each frame: a forest level with tiles, a mole and a wasp, and a
 * city-gate level with a deputy and a timed conversation. Each method first draws the submenu,
 * then draws its level only while the submenu is inactive. The level is drawn inside one
 * SpriteBatch Begin/End pair, in back-to-front order: background, tiles, enemies or text, then the
 * player. Which sprite frame or dialogue line shows is picked only by comparing timers and flags
 * against fixed ranges. Nothing here changes those timers or flags.
 */
using System.Linq;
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
        /// Draws the level 16 forest screen. While the submenu is active, only the submenu is drawn
        /// and the level is skipped completely, with no Begin or End call from this method.
        /// </summary>
        private void level16_draw_method()
        {
            // Runs on every call, before the submenu_active check, so the submenu gets its chance
            // to draw whether or not the level is shown.
            submenu_draw_method();
            if (submenu_active == false)
            {
                // Begin with no arguments uses deferred sorting, so sprites appear in call order
                // and each later Draw covers earlier ones. The order of the calls below therefore
                // sets the layering.
                spriteBatch.Begin();
                // The background is drawn first so every tile and sprite after it lands on top.
                // Color.White draws each texture with no tint, and that holds for every Draw in
                // this file.
                spriteBatch.Draw(forest_background_texture, forest_backgorund_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1150_150_rect, Color.White);
                // The arrow is drawn with one of the block rects instead of a rect of its own, so
                // it fills a tile slot the same way a block does.
                spriteBatch.Draw(next_map_arrow_right, block_1150_100_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1100_150_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1050_150_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_1050_200_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1000_150_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_1000_200_rect, Color.White);

                // A mix of dirt and grass tiles. The texture is chosen per rect here, so changing
                // a tile's look only means swapping the texture argument on its line.
                spriteBatch.Draw(Dirt_block_texture, block_1150_450_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1100_450_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1050_450_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1000_450_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_950_450_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_900_450_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_850_450_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_800_450_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_750_450_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_700_450_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_650_450_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_600_450_rect, Color.White);

                // A run of dirt rects topped by a grass one. Each is drawn one by one, and the
                // order within this group doesn't matter because none of these tiles overlap by
                // name.
                spriteBatch.Draw(Dirt_block_texture, block_600_400_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_600_350_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_600_300_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_600_250_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_600_200_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_600_150_rect, Color.White);

                // Another run of dirt rects, then loose grass tiles, then the down arrow. That
                // arrow again borrows a block rect as its placement.
                spriteBatch.Draw(Dirt_block_texture, block_1150_400_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_1150_350_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_1150_300_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_1150_250_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_1150_200_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_850_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_800_200_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_900_350_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_950_400_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_850_400_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_down, block_1150_600_rect, Color.White);

                // The last group of single grass tiles, drawn before any enemy so the enemies show
                // on top of them.
                spriteBatch.Draw(grass_block_texture, block_450_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_550_450_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_500_450_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_450_450_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_400_450_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_350_450_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_450_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_650_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_850_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1050_600_rect, Color.White);

                // This platform only appears while reverse_entrance is true. When it is false,
                // nothing is drawn at floating_plat_rect1.
                if (reverse_entrance == true)
                {
                    spriteBatch.Draw(grass_block_texture, floating_plat_rect1, Color.White);
                }

                // The mole is hidden once enemy_hit_check4 is true. Otherwise mole_timer1 picks
                // one of four phases, each with its own rect: below 200 mole1, 200 to 204 mole2,
                // 205 to 404 mole3, 405 to 409 mole2 again. At 410 or above no mole is drawn. For
                // example, a value of 300 fails the first two tests and passes 300 > 204 and 300 <
                // 405, so mole3 is drawn at mole3_rect1.
                if (enemy_hit_check4 == false)
                {
                    // This test has no lower bound, so negative timer values also draw the first
                    // mole frame.
                    if (mole_timer1 < 200)
                    {
                        spriteBatch.Draw(mole1_tex1, mole1_rect1, Color.White);
                    }

                    // The two nested tests together accept only 200 to 204. This short window
                    // shows the mole2 frame between the long mole1 and mole3 phases.
                    if (mole_timer1 > 199)
                    {
                        if (mole_timer1 < 205)
                        {
                            spriteBatch.Draw(mole2_tex1, mole2_rect1, Color.White);
                        }
                    }

                    // The range is 205 to 404, the longest phase besides the first. It ends
                    // exactly where the second mole2 window starts, so no value falls between
                    // phases.
                    if (mole_timer1 > 204)
                    {
                        if (mole_timer1 < 405)
                        {
                            spriteBatch.Draw(mole3_tex1, mole3_rect1, Color.White);
                        }
                    }
                    // The range is 405 to 409, the same texture and rect as the first transition.
                    // The ranges never overlap, so at most one mole frame is drawn per call.
                    if (mole_timer1 > 404)
                    {
                        if (mole_timer1 < 410)
                        {
                            spriteBatch.Draw(mole2_tex1, mole2_rect1, Color.White);
                        }
                    }
                }

                // The wasp is hidden once enemy_hit_check1 is true. wasp_face_right1 picks the
                // left-facing or right-facing texture set, and both sets use the same three rects.
                // wasp_timer picks the frame: below 5 frame 1, 5 to 9 frame 2, 10 to 15 frame 3,
                // and 16 or more draws no wasp.
                if (enemy_hit_check1 == false)
                {
                    // The left-facing set. For example, with wasp_timer at 7, the first test (7 <
                    // 5) fails, the second pair (7 < 10 and 7 > 4) passes and draws frame 2, and
                    // the third pair fails because 7 is not above 9.
                    if (wasp_face_right1 == false)
                    {
                        // There is no lower bound here, so negative timer values show frame 1.
                        if (wasp_timer < 5)
                        {
                            spriteBatch.Draw(wasp_left_1_tex, wasprect1_1, Color.White);
                        }
                        if (wasp_timer < 10)
                        {
                            if (wasp_timer > 4)
                            {
                                spriteBatch.Draw(wasp_left_2_tex, wasprect2_1, Color.White);
                            }
                        }
                        // The upper bound is 16 rather than 15, which makes this window six values
                        // wide (10 to 15), one more than the first two windows.
                        if (wasp_timer < 16)
                        {
                            if (wasp_timer > 9)
                            {
                                spriteBatch.Draw(wasp_left_3_tex, wasprect3_1, Color.White);
                            }
                        }
                    }

                    // The mirror of the branch above with right-facing textures. The flag is a
                    // bool tested with == false and == true, so exactly one of the two branches
                    // runs.
                    if (wasp_face_right1 == true)
                    {
                        if (wasp_timer < 5)
                        {
                            spriteBatch.Draw(wasp_right_1_tex, wasprect1_1, Color.White);
                        }
                        if (wasp_timer < 10)
                        {
                            if (wasp_timer > 4)
                            {
                                spriteBatch.Draw(wasp_right_2_tex, wasprect2_1, Color.White);
                            }
                        }
                        if (wasp_timer < 16)
                        {
                            if (wasp_timer > 9)
                            {
                                spriteBatch.Draw(wasp_right_3_tex, wasprect3_1, Color.White);
                            }
                        }
                    }
                }

                // Called while the batch is still open and after every level sprite, so whatever
                // the player method draws through this batch appears over the tiles and enemies.
                yoyohand_character_draw_method();
                // End sends every queued sprite from this frame to the screen. It must pair with
                // the Begin above, because a second Begin without an End in between throws.
                spriteBatch.End();
            }
        }

        /// <summary>
        /// Draws the level 18 city-gate screen. It follows the same submenu gating and Begin/End
        /// structure as level 16, then adds a conversation with the deputy that is chosen by flags
        /// and paced by talk_timer.
        /// </summary>
        private void level18_drawmethod()
        {
            // As in level 16, the submenu is drawn first on every call, and the scene is skipped
            // while submenu_active is true.
            submenu_draw_method();
            if (submenu_active == false)
            {
                // Deferred sorting again, so the text box and strings drawn later appear over the
                // deputy and the tiles.
                spriteBatch.Begin();
                // The city-gate texture is placed with the forest background rect, so both levels
                // share one background placement.
                spriteBatch.Draw(background_for_city_gate_tex, forest_backgorund_rect, Color.White);
                // The floor is a row of fifteen grass tiles, one Draw per rect, from
                // block_0_600_rect through block_700_600_rect.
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

                // The exit arrows sit at the two ends of the row and borrow block rects as their
                // placement, as in level 16.
                spriteBatch.Draw(next_map_arrow_right, block_700_550_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_left, block_0_550_rect, Color.White);

                // The deputy is drawn on every call, regardless of talk state or quest completion,
                // and is drawn before the text box so the box covers it where they overlap.
                spriteBatch.Draw(deputy_hand_tex, deputy_hand_rect, Color.White);

                // Dialogue needs all three conditions: talk is true, deputy_hand_quest_complete is
                // false, and yoyohand_stading_rect intersects deputy_hand_rect. If the player
                // walks off the deputy, the box and text vanish, but talk_timer is not touched
                // here, so the conversation's place in time keeps whatever value the timer holds.
                if (talk == true)
                {
                    if (deputy_hand_quest_complete == false)
                    {
                        if (yoyohand_stading_rect.Intersects(deputy_hand_rect) == true)
                        {
                            // The box is drawn whenever the three conditions hold, even when
                            // talk_timer falls outside every text window of the current branch.
                            // For example, in the short has_crown branch a timer of 900 shows an
                            // empty box.
                            spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);
                            // has_crown and talked_to_deputy_hand together pick one of four
                            // scripts. Each script shows one line per 200-tick window of
                            // talk_timer. Lines for the player character use DarkBlue, the deputy
                            // DarkGreen, and the unnamed first greeting Black.
                            if (has_crown == true)
                            {
                                // This script is only the four crown lines. Its first window needs
                                // talk_timer > 0, so at 0 or below only the empty box shows,
                                // unlike the other branches whose first window is just < 200.
                                if (talked_to_deputy_hand == true)
                                {
                                    // The windows run 1 to 199, 200 to 399, 400 to 599 and 600 to
                                    // 799. From 800 on, no text is drawn.
                                    if (talk_timer > 0)
                                    {
                                        if (talk_timer < 200)
                                        {
                                            // DrawString does no wrapping, so each line, however
                                            // long, is drawn as a single run starting at
                                            // dialoge_vec.
                                            spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: Will this crown do?", dialoge_vec, Color.DarkBlue);
                                        }
                                    }
                                    if (talk_timer > 199)
                                    {
                                        if (talk_timer < 400)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Deputy Hand: Uh, yeah. This whould cover your toll payments for your life time! Where did you get this?", dialoge_vec, Color.DarkGreen);
                                        }
                                    }
                                    if (talk_timer > 399)
                                    {
                                        if (talk_timer < 600)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: I got this off of a giant monster I killed in the forest.", dialoge_vec, Color.DarkBlue);
                                        }
                                    }
                                    if (talk_timer > 599)
                                    {
                                        if (talk_timer < 800)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Deputy Hand: *gulp* Yikes. Uhm, w-welcome to Handvill sir!", dialoge_vec, Color.DarkGreen);
                                        }
                                    }
                                }

                                // The full script of fifteen lines: the eleven-line introduction,
                                // then the same four crown lines shifted up by 2200 ticks. It
                                // spans talk_timer below 200 through 2999. For example, 2450
                                // passes 2450 > 2399 and 2450 < 2600, so the deputy's reply to the
                                // crown offer is shown.
                                if (talked_to_deputy_hand == false)
                                {
                                    // No lower bound, so negative values also show the greeting.
                                    if (talk_timer < 200)
                                    {
                                        spriteBatch.DrawString(Dialoge_font, "???: H-Halt! Who a-are you?", dialoge_vec, Color.Black);
                                    }
                                    if (talk_timer > 199)
                                    {
                                        if (talk_timer < 400)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: My name is Yo-Yo Hand. I'm from the forest where wierd monsters just showed up.", dialoge_vec, Color.DarkBlue);
                                        }
                                    }
                                    if (talk_timer > 399)
                                    {
                                        if (talk_timer < 600)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: I'm here to see if any of the mosters showed up in this town.", dialoge_vec, Color.DarkBlue);
                                        }
                                    }
                                    if (talk_timer > 599)
                                    {
                                        if (talk_timer < 800)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Deputy Hand: Oh, they're here alright. One just showed up and kindnaped some hands.", dialoge_vec, Color.DarkGreen);
                                        }
                                    }
                                    if (talk_timer > 799)
                                    {
                                        if (talk_timer < 1000)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Deputy Hand: I'm supposed to guarding the town from monsters.", dialoge_vec, Color.DarkGreen);
                                        }
                                    }
                                    if (talk_timer > 999)
                                    {
                                        if (talk_timer < 1200)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Deputy Hand: But it's really scary! I'm worried that a giant monster is going kill me!!", dialoge_vec, Color.DarkGreen);
                                        }
                                    }
                                    if (talk_timer > 1199)
                                    {
                                        if (talk_timer < 1400)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: If there are monsters attacking Handvill, please let me help!", dialoge_vec, Color.DarkBlue);
                                        }
                                    }
                                    if (talk_timer > 1399)
                                    {
                                        if (talk_timer < 1600)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Deputy Hand: Um, OK. If you really want to die fighting that thing. You just need to pay the toll.", dialoge_vec, Color.DarkGreen);
                                        }
                                    }
                                    if (talk_timer > 1599)
                                    {
                                        if (talk_timer < 1800)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: I don't have any money...", dialoge_vec, Color.DarkBlue);
                                        }
                                    }
                                    if (talk_timer > 1799)
                                    {
                                        if (talk_timer < 2000)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Deputy Hand: Sorry hand, rules are rules. If you can't pay the toll I can't let you in.", dialoge_vec, Color.DarkGreen);
                                        }
                                    }
                                    if (talk_timer > 1999)
                                    {
                                        if (talk_timer < 2200)
                                        {
                                            // This is the last introduction line, covering 2000 to
                                            // 2199. The lines after it only exist in the has_crown
                                            // branch, so they are the part that plays the crown
                                            // handover.
                                            spriteBatch.DrawString(Dialoge_font, "Deputy Hand: Anything Gold will work for the toll.", dialoge_vec, Color.DarkGreen);
                                        }
                                    }
                                    if (talk_timer > 2199)
                                    {
                                        if (talk_timer < 2400)
                                        {
                                            // This is the same text as the first line of the short
                                            // crown script. It starts at 2200 rather than near 0
                                            // because it follows the introduction.
                                            spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: Will this crown do?", dialoge_vec, Color.DarkBlue);
                                        }
                                    }
                                    if (talk_timer > 2399)
                                    {
                                        if (talk_timer < 2600)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Deputy Hand: Uh, yeah. This whould cover your toll payments for your life time! Where did you get this?", dialoge_vec, Color.DarkGreen);
                                        }
                                    }
                                    if (talk_timer > 2599)
                                    {
                                        if (talk_timer < 2800)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: I got this off of a giant monster I killed in the forest.", dialoge_vec, Color.DarkBlue);
                                        }
                                    }
                                    if (talk_timer > 2799)
                                    {
                                        if (talk_timer < 3000)
                                        {
                                            // The final window is 2800 to 2999. At 3000 or more,
                                            // only the empty box remains.
                                            spriteBatch.DrawString(Dialoge_font, "Deputy Hand: *gulp* Yikes. Uhm, w-welcome to Handvill sir!", dialoge_vec, Color.DarkGreen);
                                        }
                                    }
                                }                                
                            }
                            // When the player has no crown, the text depends only on whether the
                            // deputy was already spoken to.
                            if (has_crown == false)
                            {
                                // A repeat visit without a crown shows only the toll reminder, for
                                // talk_timer below 200. Later values leave the box empty.
                                if (talked_to_deputy_hand == true)
                                {
                                    if (talk_timer < 200)
                                    {
                                        spriteBatch.DrawString(Dialoge_font, "Deputy Hand: Anything Gold will work for the toll.", dialoge_vec, Color.DarkGreen);
                                    }
                                }

                                // The same eleven-line introduction as the crown branch, word for
                                // word, ending at 2199 with the toll reminder. The crown lines are
                                // absent, so from 2200 on the box is empty.
                                if (talked_to_deputy_hand == false)
                                {
                                    if (talk_timer < 200)
                                    {
                                        // The greeting again has no lower bound, matching the
                                        // has_crown introduction, so both first visits behave the
                                        // same below 200.
                                        spriteBatch.DrawString(Dialoge_font, "???: H-Halt! Who a-are you?", dialoge_vec, Color.Black);
                                    }
                                    if (talk_timer > 199)
                                    {
                                        if (talk_timer < 400)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: My name is Yo-Yo Hand. I'm from the forest where wierd monsters just showed up.", dialoge_vec, Color.DarkBlue);
                                        }
                                    }
                                    if (talk_timer > 399)
                                    {
                                        if (talk_timer < 600)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: I'm here to see if any of the mosters showed up in this town.", dialoge_vec, Color.DarkBlue);
                                        }
                                    }
                                    if (talk_timer > 599)
                                    {
                                        if (talk_timer < 800)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Deputy Hand: Oh, they're here alright. One just showed up and kindnaped some hands.", dialoge_vec, Color.DarkGreen);
                                        }
                                    }
                                    if (talk_timer > 799)
                                    {
                                        if (talk_timer < 1000)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Deputy Hand: I'm supposed to guarding the town from monsters.", dialoge_vec, Color.DarkGreen);
                                        }
                                    }
                                    if (talk_timer > 999)
                                    {
                                        if (talk_timer < 1200)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Deputy Hand: But it's really scary! I'm worried that a giant monster is going kill me!!", dialoge_vec, Color.DarkGreen);
                                        }
                                    }
                                    if (talk_timer > 1199)
                                    {
                                        if (talk_timer < 1400)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: If there are monsters attacking Handvill, please let me help!", dialoge_vec, Color.DarkBlue);
                                        }
                                    }
                                    if (talk_timer > 1399)
                                    {
                                        if (talk_timer < 1600)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Deputy Hand: Um, OK. If you really want to die fighting that thing. You just need to pay the toll.", dialoge_vec, Color.DarkGreen);
                                        }
                                    }
                                    if (talk_timer > 1599)
                                    {
                                        if (talk_timer < 1800)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: I don't have any money...", dialoge_vec, Color.DarkBlue);
                                        }
                                    }
                                    if (talk_timer > 1799)
                                    {
                                        if (talk_timer < 2000)
                                        {
                                            spriteBatch.DrawString(Dialoge_font, "Deputy Hand: Sorry hand, rules are rules. If you can't pay the toll I can't let you in.", dialoge_vec, Color.DarkGreen);
                                        }
                                    }
                                    if (talk_timer > 1999)
                                    {
                                        if (talk_timer < 2200)
                                        {
                                            // The closing window, 2000 to 2199, is the same
                                            // request for gold that a later visit without a crown
                                            // repeats.
                                            spriteBatch.DrawString(Dialoge_font, "Deputy Hand: Anything Gold will work for the toll.", dialoge_vec, Color.DarkGreen);
                                        }
                                    }
                                }
                                
                            }
                        }
                    }
                }

                // Drawn last inside the open batch, so the player appears over the deputy, the
                // text box and the dialogue text.
                yoyohand_character_draw_method();
                // Closes the batch opened for this level and submits all of the frame's sprites
                // and strings.
                spriteBatch.End();
            }
        }
    }
}
