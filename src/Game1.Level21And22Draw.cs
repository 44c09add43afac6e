/*
 * Draws the city screens for levels 21 and 22 each frame. Each method first calls the submenu
 * drawer. Only when the submenu is not active does it open one SpriteBatch pass, paint the
 * background, ground and ledge tiles, exit arrows, characters and enemies, call the player drawer
 * and end the pass. Level 22 adds the sheriff's dialogue, chosen from the quest flag, an enemy
 * kill count and a talk timer. Level 21 adds wasp and caged imp animations chosen from frame
 * timers, each drawn only while its hit flag is false. Both methods read shared rectangles,
 * textures, flags and timers but assign none of them.
 */
using System.IO.IsolatedStorage;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using System.Xml.Serialization;
using Microsoft.Xna.Framework.Media;


namespace Yoyo_Hand_ver1
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Renders level 22. The submenu drawer always runs first, and the level scene follows only
        /// when submenu_active is false, so the submenu and the level never share one SpriteBatch
        /// pass.
        /// </summary>
        void level22_draw_method()
        {
            submenu_draw_method();
            if (!submenu_active)
            {
                // Begin with no arguments draws sprites in the order they are submitted, so each
                // later Draw call lands on top of earlier ones and the sequence below is the layer
                // order. The matching End is inside the same if, so Begin and End stay paired when
                // the submenu is active.
                spriteBatch.Begin();
                // The blue floating platform is submitted here, before the background, and again
                // further down after the arrows. Only the later submission is layered above the
                // background and tiles.
                spriteBatch.Draw(city_floating_platform_blue_tex, city_floating_platfrom_blue_rect, Color.White);
                spriteBatch.Draw(city_background1_tex, forest_backgorund_rect, Color.White);
                // The bottom row alternates the block1 and block2 textures across the rectangles
                // named block_0_600 to block_1150_600. In this level block_700_600 and
                // block_750_600 get no ground tile, and block_700_600 carries the down arrow
                // instead.
                spriteBatch.Draw(city_ground_block1_tex, block_0_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_50_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_100_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_150_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_200_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_250_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_300_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_350_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_400_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_450_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_500_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_550_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_600_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_650_600_rect, Color.White);
                // Raised block1 tiles on the rectangles named block_650_550 and block_800_550 sit
                // beside the missing ground tiles.
                spriteBatch.Draw(city_ground_block1_tex, block_650_550_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_800_550_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_800_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_850_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_900_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_950_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_1000_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_1050_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_1100_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_1150_600_rect, Color.White);
                // The upper ledge uses only the block3 texture, on the eight rectangles named
                // block_0_250 to block_350_250.
                spriteBatch.Draw(city_ground_block3_tex, block_0_250_rect, Color.White);
                spriteBatch.Draw(city_ground_block3_tex, block_50_250_rect, Color.White);
                spriteBatch.Draw(city_ground_block3_tex, block_100_250_rect, Color.White);
                spriteBatch.Draw(city_ground_block3_tex, block_150_250_rect, Color.White);
                spriteBatch.Draw(city_ground_block3_tex, block_200_250_rect, Color.White);
                spriteBatch.Draw(city_ground_block3_tex, block_250_250_rect, Color.White);
                spriteBatch.Draw(city_ground_block3_tex, block_300_250_rect, Color.White);
                spriteBatch.Draw(city_ground_block3_tex, block_350_250_rect, Color.White);

                // Exit arrows are drawn after the tiles so they show above them. There are left
                // and right arrows on the 550 row, a left arrow on the 200 row, an up arrow at
                // block_300_100, and a down arrow on block_700_600 where the ground row has no
                // tile.
                spriteBatch.Draw(next_map_arrow_left, block_0_550_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_right, block_1150_550_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_left, block_0_200_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_up, block_300_100_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_down, block_700_600_rect, Color.White);
                // Second submission of the platform, now after the background and tiles, so it
                // appears above them.
                spriteBatch.Draw(city_floating_platform_blue_tex, city_floating_platfrom_blue_rect, Color.White);
                // The sheriff is submitted before yoyohand_character_draw_method is called, so
                // anything that call submits into this batch layers above the sheriff.
                spriteBatch.Draw(sherif_hand_tex, sherif_hand_rect, Color.White);
                yoyohand_character_draw_method();
                // Dialogue shows only while the player's standing rectangle overlaps the sheriff's
                // rectangle and talk is true. Stepping off the sheriff hides the textbox at once,
                // but this method leaves talk_timer unchanged.
                if (yoyohand_stading_rect.Intersects(sherif_hand_rect))
                {
                    if (talk == true)
                    {
                        // The textbox is drawn before any text so the words sit on top of it. It
                        // is drawn whenever talk is true, even when none of the lines below match.
                        spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);
                        // Once the quest has started, the long exchange is skipped and only the
                        // reminder line repeats while sherif_hand_quest_enemy_kill_count is below
                        // 6. At 6 or more kills no line is drawn and the textbox shows empty.
                        if (sherif_hand_quest_started == true)
                        {
                            if (sherif_hand_quest_enemy_kill_count < 6)
                            {
                                spriteBatch.DrawString(Dialoge_font, "Sheriff Hand: Clear out the section of the city I just marked on your map, and I'll let you in.", dialoge_vec, Color.Gold);
                            }
                        }
                        // Before the quest starts, talk_timer selects one of ten lines in windows
                        // of 400. Each check pairs a strict upper bound with a lower bound one
                        // below the window start, so 0 to 399 gives the first line, 400 to 799 the
                        // second, and so on up to 3600 to 3999. For example, talk_timer 1250
                        // passes < 1600 and > 1199 and shows the fourth line. At 4000 or more no
                        // line matches. Sheriff lines are gold and Yo-Yo Hand lines blue.
                        if (sherif_hand_quest_started == false)
                        {
                            // This first window has no lower bound, so any value below 400 shows
                            // the opening line.
                            if (talk_timer < 400)
                            {
                                spriteBatch.DrawString(Dialoge_font, "Sheriff Hand: Whoa, kid. Where do you think you're going?", dialoge_vec, Color.Gold);
                            }
                            if (talk_timer < 800)
                            {
                                if (talk_timer > 399)
                                {
                                    spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: I heard there was a monster in the town square. I'm going to kill it.", dialoge_vec, Color.Blue);
                                }
                            }
                            if (talk_timer < 1200)
                            {
                                if (talk_timer > 799)
                                {
                                    spriteBatch.DrawString(Dialoge_font, "Sheriff Hand: Not a chance. That thing's way to tough. You wouldn't stand a chance.", dialoge_vec, Color.Gold);
                                }
                            }
                            if (talk_timer < 1600)
                            {
                                if (talk_timer > 1199)
                                {
                                    spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: I can handle myself. Please Sheriff, let me through.", dialoge_vec, Color.Blue);
                                }
                            }
                            if (talk_timer < 2000)
                            {
                                if (talk_timer > 1599)
                                {
                                    spriteBatch.DrawString(Dialoge_font, "Sheriff Hand: *sigh* If your that determined, I'll make you a deal.", dialoge_vec, Color.Gold);
                                }
                            }
                            if (talk_timer < 2400)
                            {
                                if (talk_timer > 1999)
                                {
                                    spriteBatch.DrawString(Dialoge_font, "Sheriff Hand: We're short on man power. Everyone on the force is busy trying to keep the monsters under control.", dialoge_vec, Color.Gold);
                                }
                            }
                            if (talk_timer < 2800)
                            {
                                if (talk_timer > 2399)
                                {
                                    spriteBatch.DrawString(Dialoge_font, "Sheriff Hand: The big one on the square hasn't moves since it got here. It just grabbed some hands, and sat there.", dialoge_vec, Color.Gold);
                                }
                            }
                            if (talk_timer < 3200)
                            {
                                if (talk_timer > 2799)
                                {
                                    spriteBatch.DrawString(Dialoge_font, "Sheriff Hand: Keeping the rampaging one's under control is a bigger priority right now.", dialoge_vec, Color.Gold);
                                }
                            }
                            if (talk_timer < 3600)
                            {
                                if (talk_timer > 3199)
                                {
                                    spriteBatch.DrawString(Dialoge_font, "Sheriff Hand: Show me that you can handle yourself by killing some monsters.", dialoge_vec, Color.Gold);
                                }
                            }
                            if (talk_timer < 4000)
                            {
                                if (talk_timer > 3599)
                                {
                                    // The last window repeats the reminder text used in the
                                    // started branch. This method never sets
                                    // sherif_hand_quest_started, so the switch to that branch
                                    // depends on the flag being changed outside it.
                                    spriteBatch.DrawString(Dialoge_font, "Sheriff Hand: Clear out the section of the city I just marked on your map, and I'll let you in.", dialoge_vec, Color.Gold);
                                }
                            }
                        }
                    }
                }
                // Closes the batch opened above. It sits inside the submenu check, so it runs only
                // when Begin did.
                spriteBatch.End();
            }
        }


        /// <summary>
        /// Renders level 21 with the same submenu-first structure as level 22. Nothing from the
        /// level is drawn while submenu_active is true.
        /// </summary>
        void level21_draw_method()
        {
            submenu_draw_method();
            if (!submenu_active)
            {
                // Default Begin keeps submission order as layer order. The background goes first,
                // and the player drawer is called last.
                spriteBatch.Begin();
                spriteBatch.Draw(city_background1_tex, forest_backgorund_rect, Color.White);
                // Unlike level 22, the bottom row here is complete from block_0_600 to
                // block_1150_600. block_700_600 and block_750_600 both use block1, so the
                // alternating pattern repeats one texture there.
                spriteBatch.Draw(city_ground_block1_tex, block_0_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_50_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_100_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_150_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_200_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_250_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_300_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_350_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_400_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_450_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_500_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_550_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_600_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_650_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_700_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_750_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_800_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_850_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_900_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_950_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_1000_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_1050_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block2_tex, block_1100_600_rect, Color.White);
                spriteBatch.Draw(city_ground_block1_tex, block_1150_600_rect, Color.White);


                // The upper ledge is on the rectangles named block_800_250 to block_1150_250,
                // submitted right to left. That order changes nothing on screen unless these
                // rectangles overlap.
                spriteBatch.Draw(city_ground_block3_tex, block_1150_250_rect, Color.White);
                spriteBatch.Draw(city_ground_block3_tex, block_1100_250_rect, Color.White);
                spriteBatch.Draw(city_ground_block3_tex, block_1050_250_rect, Color.White);
                spriteBatch.Draw(city_ground_block3_tex, block_1000_250_rect, Color.White);
                spriteBatch.Draw(city_ground_block3_tex, block_950_250_rect, Color.White);
                spriteBatch.Draw(city_ground_block3_tex, block_900_250_rect, Color.White);
                spriteBatch.Draw(city_ground_block3_tex, block_850_250_rect, Color.White);
                spriteBatch.Draw(city_ground_block3_tex, block_800_250_rect, Color.White);
                // Exits are left and right arrows on the 550 row, plus a right arrow at
                // block_1150_200 beside the ledge.
                spriteBatch.Draw(next_map_arrow_left, block_0_550_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_right, block_1150_550_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_right, block_1150_200_rect, Color.White);
                // The baby hand has no hit flag or animation check, so it appears every frame the
                // level is shown.
                spriteBatch.Draw(babyhand_tex, babyhand_rect, Color.White);
                // The wasp is drawn only while enemy_hit_check1 is false. Once the flag is true,
                // the wasp no longer appears on this screen.
                if (enemy_hit_check1 == false)
                {
                if (wasp_face_right1 == false) // Flipping image method to the left
                {
                    // wasp_timer picks one of three frames: below 5 gives frame 1, 5 to 9 frame 2,
                    // and 10 to 15 frame 3. At 16 or more nothing is drawn. Each frame uses its
                    // own rectangle (wasprect1_1, wasprect2_1 or wasprect3_1), so all three need
                    // to follow the wasp for it to stay in place between frames. For example,
                    // wasp_timer 7 fails < 5, passes > 4 and < 10, and draws wasp_left_2_tex at
                    // wasprect2_1.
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
                if (wasp_face_right1 == true) // flipping image method to the right
                {
                    // Uses the same timer windows and rectangles as the left-facing branch; only
                    // the textures are the right-facing set.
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
            } // enemy hit check
                // The caged imp is drawn only while enemy_hit_check7 is false. It runs on its own
                // timer, cage_imp_timer1, separate from the wasp's.
                if (enemy_hit_check7 == false)
                {
                    // Twelve frames each last five timer steps, so for values 0 to 59 the frame
                    // shown is cage_imp_timer1 / 5 + 1. For example, 23 passes > 19 and < 25 and
                    // draws cage_imp_tex_5. This first check has no lower bound, so any value
                    // below 5 shows frame 1. At 60 or more no frame matches and the imp vanishes.
                    // Every frame uses the same rectangle, cage_imp_rect1_1.
                    if (cage_imp_timer1 < 5)
                    {
                        spriteBatch.Draw(cage_imp_tex_1, cage_imp_rect1_1, Color.White);
                    }
                    if (cage_imp_timer1 > 4)
                    {
                        if (cage_imp_timer1 < 10)
                        {
                            spriteBatch.Draw(cage_imp_tex_2, cage_imp_rect1_1, Color.White);
                        }
                    }
                    if (cage_imp_timer1 > 9)
                    {
                        if (cage_imp_timer1 < 15)
                        {
                            spriteBatch.Draw(cage_imp_tex_3, cage_imp_rect1_1, Color.White);
                        }
                    }
                    if (cage_imp_timer1 > 14)
                    {
                        if (cage_imp_timer1 < 20)
                        {
                            spriteBatch.Draw(cage_imp_tex_4, cage_imp_rect1_1, Color.White);
                        }
                    }
                    if (cage_imp_timer1 > 19)
                    {
                        if (cage_imp_timer1 < 25)
                        {
                            spriteBatch.Draw(cage_imp_tex_5, cage_imp_rect1_1, Color.White);
                        }
                    }
                    if (cage_imp_timer1 > 24)
                    {
                        if (cage_imp_timer1 < 30)
                        {
                            spriteBatch.Draw(cage_imp_tex_6, cage_imp_rect1_1, Color.White);
                        }
                    }
                    if (cage_imp_timer1 > 29)
                    {
                        if (cage_imp_timer1 < 35)
                        {
                            spriteBatch.Draw(cage_imp_tex_7, cage_imp_rect1_1, Color.White);
                        }
                    }
                    if (cage_imp_timer1 > 34)
                    {
                        if (cage_imp_timer1 < 40)
                        {
                            spriteBatch.Draw(cage_imp_tex_8, cage_imp_rect1_1, Color.White);
                        }
                    }
                    if (cage_imp_timer1 > 39)
                    {
                        if (cage_imp_timer1 < 45)
                        {
                            spriteBatch.Draw(cage_imp_tex_9, cage_imp_rect1_1, Color.White);
                        }
                    }
                    if (cage_imp_timer1 > 44)
                    {
                        if (cage_imp_timer1 < 50)
                        {
                            spriteBatch.Draw(cage_imp_tex_10, cage_imp_rect1_1, Color.White);
                        }
                    }
                    if (cage_imp_timer1 > 49)
                    {
                        if (cage_imp_timer1 < 55)
                        {
                            spriteBatch.Draw(cage_imp_tex_11, cage_imp_rect1_1, Color.White);
                        }
                    }
                    if (cage_imp_timer1 > 54)
                    {
                        if (cage_imp_timer1 < 60)
                        {
                            spriteBatch.Draw(cage_imp_tex_12, cage_imp_rect1_1, Color.White);
                        }
                    }
                }
                // Called after the baby hand and both enemies, so anything it submits to this
                // batch layers above them.
                yoyohand_character_draw_method();
                // Ends the batch. As in level 22, it sits inside the submenu check so it pairs
                // with Begin.
                spriteBatch.End();
            }
        }
    }
}
