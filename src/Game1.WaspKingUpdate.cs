/*
 * Runs the per-frame logic for the wasp king boss fight and for a timed scene method, as two
 * partial-class members of Game1 that share its fields. The fight method updates the submenu first
 * and runs nothing else while it is open. Otherwise it places everything once per entry and
 * resolves floor and moving-platform contact. It then advances the boss, its falling hive and five
 * reusable stingers, handles the spring yoyo pickup after the boss dies, and calls the shared
 * player update last. The scene method holds the actors in place for a fixed count of frames and
 * then switches to level 19, or switches at once if the boss is already dead.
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
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {





//extra boss 1==========================================================================================
        private void extra_boss_1_update_method()
        {
            // The submenu is updated before the check below on every frame. While submenu_active
            // is true nothing else here runs, so the boss, stingers, platform and player all stay
            // frozen.
            submenu_update_method();

            if (submenu_active == false)
            {




                // initialize_level_positions is false on entry, and the end of this block sets it
                // true, so the placement runs only once per entry. The exit to level 16 below sets
                // it false again so the next screen re-places its own objects.
                if (initialize_level_positions == false)
                {
                    starting_position_rect.X = 150;
                    starting_position_rect.Y = 540;
                    yoyohand_stading_rect.X = 150;
                    yoyohand_stading_rect.Y = 540;

                    floating_plat_rect1.X = 1150;
                    floating_plat_rect1.Y = 300;


                    // Boss state is reset only while the boss is alive. Returning after the win
                    // leaves the boss dead and the hive where it last stopped, which also decides
                    // where the spring yoyo pickup appears.
                    if (extra_boss1_dead == false)
                    {
                        waspking_rect.X = 800;
                        waspking_rect.Y = 0;

                        waspking_branch_rect.X = 700;
                        waspking_branch_rect.Y = 0;

                        waspking_hive_rect.X = 1000;
                        waspking_hive_rect.Y = 50;

                        // Health must start at exactly 100 because the hive check below only sets
                        // hive_hit at 100, and each damaging hit takes 50, so two hits bring it to
                        // 0.
                        wasp_king_health = 100;

                        boss_bar_rect.X = 1000;
                        boss_bar_rect.Y = 0;
                        boss_bar_rect.Width = 100;
                        boss_bar_rect.Height = 25;

                        // The slider's X follows health. At 100 health it sits at 1090, the right
                        // end of the bar that spans 1000 to 1100. At 50 health it sits at 1040.
                        boss_bar_slider_rect.X = wasp_king_health + 990;
                        boss_bar_slider_rect.Y = -10;
                        boss_bar_slider_rect.Height = 40;
                        boss_bar_slider_rect.Width = 10;

                        // With both timers at 0, the first stinger launches once wasp_king_timer
                        // reaches 10, and the first hive hit can deal damage at once because
                        // damage needs hive_timer to be 0.
                        wasp_king_timer = 0;
                        waspking_hive_timer = 0;

                        // death_timer must start at 0 because the death sequence below ends only
                        // when it equals 150 exactly.
                        waspking_death_timer = 0;

                    }

                    

                    initialize_level_positions = true;
                }


















                // block_collision is cleared every frame and set again only by a touched floor
                // block or the moving platform. It therefore reads true only on frames where the
                // player is standing on something.
                block_collision = false;

                // Touching this block leaves the fight for level 16 with reverse_entrance set.
                // There is no return, so the rest of this method, including the player update,
                // still runs for the current frame after the state changes.
                if (yoyohand_stading_rect.Intersects(block_0_550_rect))
                {
                    initialize_level_positions = false;
                    state_int = 16;
                    reverse_entrance = true;
                    state = GameState.level16;
                }
                
                // Each floor block check below does the same thing: any overlap zeroes jump_timer
                // and sets block_collision. The checks are independent, so touching two blocks at
                // once has the same effect as touching one.
                if (yoyohand_stading_rect.Intersects(block_150_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_100_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_0_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_50_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_200_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_250_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_300_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_350_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_400_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_450_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_500_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_550_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_600_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_650_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_700_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_750_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_800_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_850_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_900_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_950_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_1000_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_1050_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_1100_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }
                if (yoyohand_stading_rect.Intersects(block_1150_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;

                }


                















                // The platform moves one pixel per frame and turns only after passing a bound.
                // Going down from 300 it reaches 651 after 351 frames, flips, and is back at 650
                // the next frame. At the top it turns at -1.
                if (floating_plat_move_up == true)
                {
                    floating_plat_rect1.Y -= 1;
                }
                if (floating_plat_move_up == false)
                {
                    floating_plat_rect1.Y += 1;
                }
                if (floating_plat_rect1.Y > 650)
                {
                    floating_plat_move_up = true;
                }
                if (floating_plat_rect1.Y < 0)
                {
                    floating_plat_move_up = false;
                }



                // Standing on the platform counts as floor contact. Only upward motion moves the
                // player here, one pixel per frame to match the platform, so a rising platform
                // lifts the player with it.
                if (yoyohand_stading_rect.Intersects(floating_plat_rect1))
                {
                    jump_timer = 0;
                    block_collision = true;

                    if (floating_plat_move_up == true)
                    {
                        yoyohand_stading_rect.Y -= 1;
                    }
                }








                if (extra_boss1_dead == true)
                {
                    if (has_spring_yoyo == false)
                    {

                        // The pickup sits 70 pixels below the hive's current position, so its spot
                        // depends on where the hive came to rest during the fight.
                        spring_yoyo_picup_rect.X = waspking_hive_rect.X;
                        spring_yoyo_picup_rect.Y = waspking_hive_rect.Y + 70;

                        if (yoyohand_stading_rect.Intersects(spring_yoyo_picup_rect))
                        {
                            // talk_timer grows only while the player overlaps the pickup and is
                            // not reset here when they step away, so time spent on the pickup adds
                            // up across visits. Once has_spring_yoyo is true this whole block
                            // stops running.
                            talk_timer += 1;
                            if (talk_timer > 300)
                            {
                                has_spring_yoyo = true;
                            }
                        }

                    }
                }



                if (extra_boss1_dead == false)
                {
                    // The slider follows health every frame. After the killing hit, health is 0 or
                    // lower, which puts the slider at 990 or further left.
                    boss_bar_slider_rect.X = wasp_king_health + 990;

                    // wasp_king_timer runs from 0 to 59 and then wraps, giving a 60-frame attack
                    // cycle. The wrap clears stinger_picked so the launch at timer 10 below can
                    // fire once per cycle.
                    wasp_king_timer += 1;
                    if (wasp_king_timer > 59)
                    {
                        stinger_picked = false;
                        wasp_king_timer = 0;
                    }
                    // hive_timer counts only while the hive is falling and wraps from 19 back to
                    // 0. Damage is applied only when it is 0, so a throw that stays on the falling
                    // hive deals at most one hit every 19 frames.
                    if (waspking_hive_timer > 18)
                    {
                        waspking_hive_timer = 0;
                    }

                    //waspking movement
                    if (waspking_hive_hit == false)
                    {

                        // The boss hovers in place while the hive is falling and stops for good
                        // once health drops below 1. Otherwise it moves 2 pixels per frame, so
                        // crossing from 0 to 1200 takes about 600 frames.
                        if (wasp_king_health > 0)
                        {
                            if (wasp_king_face_right == false)
                            {
                                waspking_rect.X -= 2;
                            }
                            if (wasp_king_face_right == true)
                            {
                                waspking_rect.X += 2;
                            }
                        }
                    }
                    
                    // The turn checks run even on frames when the boss is not moving. Turning also
                    // flips the side that parked stingers sit on and the direction that live
                    // stingers drift.
                    if (waspking_rect.X < 0)
                    {
                        wasp_king_face_right = true;
                    }
                    if (waspking_rect.X > 1200)
                    {
                        wasp_king_face_right = false;
                    }

                    // Only a throw in progress hits the hive, as in level 16.
                    if (yoyohand_throw4_rect.Intersects(waspking_hive_rect) && yoyo_throw_check == true)
                    {

                        // Only a hit at full health knocks the hive loose. At 50 health hive_hit
                        // stays false, so hive_timer stays 0 and each overlapping frame takes
                        // another 50. Health may then fall below 0, and the death check uses < 1,
                        // so any such value counts as dead.
                        if (waspking_hive_hit == false)
                        {
                            if (wasp_king_health == 100)
                            {
                                waspking_hive_hit = true;
                            }
                        }
                        // Example of a first hit: health is 100 and hive_timer is 0, so hive_hit
                        // becomes true and health drops to 50 in the same frame. The falling-hive
                        // block then raises hive_timer to 1, which blocks more damage until it
                        // wraps.
                        if (waspking_hive_timer == 0)
                        {
                            wasp_king_health -= 50;
                        }

                        
                    }

                    // While hive_hit is true, the hive slides 3 pixels left and 2 down per frame.
                    // All five stingers are forced inactive before the flight code runs, so one
                    // launched in this period is cleared the next frame before it ever moves.
                    if (waspking_hive_hit == true)
                    {
                        waspking_hive_timer += 1;
                        waspking_angry_timer += 1;

                        waspking_hive_rect.X -= 3;
                        waspking_hive_rect.Y += 2;

                        waspking_stinger_active1 = false;
                        waspking_stinger_active2 = false;
                        waspking_stinger_active3 = false;
                        waspking_stinger_active4 = false;
                        waspking_stinger_active5 = false;

                        // The hive stops falling when it touches block_350_600_rect. That also
                        // clears hive_hit and both timers, so the boss resumes moving and a later
                        // throw meets hive_timer at 0.
                        if (waspking_hive_rect.Intersects(block_350_600_rect))
                        {
                            waspking_hive_hit = false;
                            waspking_hive_timer = 0;
                            waspking_angry_timer = 0;
                        }
                    }








                    // In the death sequence, stingers are held inactive and the boss sinks 2
                    // pixels per frame. Counting up from 0, death_timer reaches 150 after 150
                    // frames and 300 pixels of drop. extra_boss1_dead then stops this whole alive
                    // block from running.
                    if (wasp_king_health < 1)
                    {
                        waspking_death_timer += 1;

                        waspking_stinger_active1 = false;
                        waspking_stinger_active2 = false;
                        waspking_stinger_active3 = false;
                        waspking_stinger_active4 = false;
                        waspking_stinger_active5 = false;


                        waspking_rect.Y += 2;

                        if (waspking_death_timer == 150)
                        {
                            extra_boss1_dead = true;
                        }
                    }







                    // waspking_angry_timer advances only while the hive falls, and this reset
                    // keeps it in the range 0 to 43. Landing the hive also zeroes it.
                    if (waspking_angry_timer > 43)
                    {
                        waspking_angry_timer = 0;
                    }

                    //waspking_stinger_rect
                    if (waspking_stinger_active1 == true)
                    {

                        // A live stinger moves 2 pixels sideways and 4 down per frame. Its
                        // sideways direction is read from the boss's facing each frame, not fixed
                        // at launch, so a stinger in flight changes course when the boss turns.
                        if (wasp_king_face_right == true)
                        {
                            waspking_stinger_rect1.X += 2;
                            waspking_stinger_rect1.Y += 4;
                        }

                        if (wasp_king_face_right == false)
                        {
                            waspking_stinger_rect1.X -= 2;
                            waspking_stinger_rect1.Y += 4;
                        }


                        // Touching a live stinger costs one life and sends the player back to the
                        // starting position. It also frees the stinger, which the parking step
                        // below puts back at the boss in the same frame.
                        if (yoyohand_stading_rect.Intersects(waspking_stinger_rect1))
                        {
                            lives -= 1;
                            yoyohand_stading_rect.X = starting_position_rect.X;
                            yoyohand_stading_rect.Y = starting_position_rect.Y;
                            waspking_stinger_active1 = false;
                        }
                    }

                    // Stingers 2 to 5 repeat stinger 1's flight and hit logic, each on its own
                    // rect and flag.
                    if (waspking_stinger_active2 == true)
                    {

                        if (wasp_king_face_right == true)
                        {
                            waspking_stinger_rect2.X += 2;
                            waspking_stinger_rect2.Y += 4;
                        }

                        if (wasp_king_face_right == false)
                        {
                            waspking_stinger_rect2.X -= 2;
                            waspking_stinger_rect2.Y += 4;
                        }

                        if (yoyohand_stading_rect.Intersects(waspking_stinger_rect2))
                        {
                            lives -= 1;
                            yoyohand_stading_rect.X = starting_position_rect.X;
                            yoyohand_stading_rect.Y = starting_position_rect.Y;
                            waspking_stinger_active2 = false;
                        }
                    }

                    if (waspking_stinger_active3 == true)
                    {

                        if (wasp_king_face_right == true)
                        {
                            waspking_stinger_rect3.X += 2;
                            waspking_stinger_rect3.Y += 4;
                        }

                        if (wasp_king_face_right == false)
                        {
                            waspking_stinger_rect3.X -= 2;
                            waspking_stinger_rect3.Y += 4;
                        }

                        if (yoyohand_stading_rect.Intersects(waspking_stinger_rect3))
                        {
                            lives -= 1;
                            yoyohand_stading_rect.X = starting_position_rect.X;
                            yoyohand_stading_rect.Y = starting_position_rect.Y;
                            waspking_stinger_active3 = false;
                        }
                    }

                    if (waspking_stinger_active4 == true)
                    {

                        if (wasp_king_face_right == true)
                        {
                            waspking_stinger_rect4.X += 2;
                            waspking_stinger_rect4.Y += 4;
                        }

                        if (wasp_king_face_right == false)
                        {
                            waspking_stinger_rect4.X -= 2;
                            waspking_stinger_rect4.Y += 4;
                        }

                        if (yoyohand_stading_rect.Intersects(waspking_stinger_rect4))
                        {
                            lives -= 1;
                            yoyohand_stading_rect.X = starting_position_rect.X;
                            yoyohand_stading_rect.Y = starting_position_rect.Y;
                            waspking_stinger_active4 = false;
                        }
                    }

                    if (waspking_stinger_active5 == true)
                    {

                        if (wasp_king_face_right == true)
                        {
                            waspking_stinger_rect5.X += 2;
                            waspking_stinger_rect5.Y += 4;
                        }

                        if (wasp_king_face_right == false)
                        {
                            waspking_stinger_rect5.X -= 2;
                            waspking_stinger_rect5.Y += 4;
                        }

                        if (yoyohand_stading_rect.Intersects(waspking_stinger_rect5))
                        {
                            lives -= 1;
                            yoyohand_stading_rect.X = starting_position_rect.X;
                            yoyohand_stading_rect.Y = starting_position_rect.Y;
                            waspking_stinger_active5 = false;
                        }
                    }








                    // Each inactive stinger is re-parked under the boss every frame, 225 pixels
                    // below the boss's Y. Its X is 150 past the boss's X when facing right and 60
                    // past it when facing left, so a stinger launched this frame starts from the
                    // boss's current position.
                    if (waspking_stinger_active1 == false)
                    {
                        if (wasp_king_face_right == true)
                        {
                            waspking_stinger_rect1.X = waspking_rect.X + 150;
                            waspking_stinger_rect1.Y = waspking_rect.Y + 225;
                        }

                        if (wasp_king_face_right == false)
                        {
                            waspking_stinger_rect1.X = waspking_rect.X + 60;
                            waspking_stinger_rect1.Y = waspking_rect.Y + 225;
                        }

                    }

                    if (waspking_stinger_active2 == false)
                    {
                        if (wasp_king_face_right == true)
                        {
                            waspking_stinger_rect2.X = waspking_rect.X + 150;
                            waspking_stinger_rect2.Y = waspking_rect.Y + 225;
                        }

                        if (wasp_king_face_right == false)
                        {
                            waspking_stinger_rect2.X = waspking_rect.X + 60;
                            waspking_stinger_rect2.Y = waspking_rect.Y + 225;
                        }
                    }

                    if (waspking_stinger_active3 == false)
                    {

                        if (wasp_king_face_right == true)
                        {
                            waspking_stinger_rect3.X = waspking_rect.X + 150;
                            waspking_stinger_rect3.Y = waspking_rect.Y + 225;
                        }

                        if (wasp_king_face_right == false)
                        {
                            waspking_stinger_rect3.X = waspking_rect.X + 60;
                            waspking_stinger_rect3.Y = waspking_rect.Y + 225;
                        }
                    }

                    if (waspking_stinger_active4 == false)
                    {

                        if (wasp_king_face_right == true)
                        {
                            waspking_stinger_rect4.X = waspking_rect.X + 150;
                            waspking_stinger_rect4.Y = waspking_rect.Y + 225;
                        }

                        if (wasp_king_face_right == false)
                        {
                            waspking_stinger_rect4.X = waspking_rect.X + 60;
                            waspking_stinger_rect4.Y = waspking_rect.Y + 225;
                        }
                    }

                    if (waspking_stinger_active5 == false)
                    {
                        if (wasp_king_face_right == true)
                        {
                            waspking_stinger_rect5.X = waspking_rect.X + 150;
                            waspking_stinger_rect5.Y = waspking_rect.Y + 225;
                        }

                        if (wasp_king_face_right == false)
                        {
                            waspking_stinger_rect5.X = waspking_rect.X + 60;
                            waspking_stinger_rect5.Y = waspking_rect.Y + 225;
                        }
                    }




                    // Passing Y 650 frees a stinger. With the boss at Y 0, a stinger starts at 225
                    // and needs 107 frames to pass 650 (225 + 4 × 107 = 653). That is fewer than
                    // two 60-frame cycles, so normally at most two are in flight at once.
                    if (waspking_stinger_rect1.Y > 650)
                    {
                        waspking_stinger_active1 = false;
                    }

                    if (waspking_stinger_rect2.Y > 650)
                    {
                        waspking_stinger_active2 = false;
                    }

                    if (waspking_stinger_rect3.Y > 650)
                    {
                        waspking_stinger_active3 = false;
                    }

                    if (waspking_stinger_rect4.Y > 650)
                    {
                        waspking_stinger_active4 = false;
                    }

                    if (waspking_stinger_rect5.Y > 650)
                    {
                        waspking_stinger_active5 = false;
                    }




                    // Once per cycle, at timer 10, the lowest-numbered inactive stinger is
                    // launched. stinger_picked stops the later checks from launching a second one
                    // in the same cycle. If all five are active, nothing launches.
                    if (wasp_king_timer == 10)
                    {
                        if (waspking_stinger_active1 == false)
                        {
                            if (stinger_picked == false)
                            {
                                waspking_stinger_active1 = true;
                                stinger_picked = true;
                            }
                        }

                        if (waspking_stinger_active2 == false)
                        {
                            if (stinger_picked == false)
                            {
                                waspking_stinger_active2 = true;
                                stinger_picked = true;
                            }
                        }

                        if (waspking_stinger_active3 == false)
                        {

                            if (stinger_picked == false)
                            {
                                waspking_stinger_active3 = true;
                                stinger_picked = true;
                            }
                        }

                        if (waspking_stinger_active4 == false)
                        {
                            if (stinger_picked == false)
                            {
                                waspking_stinger_active4 = true;
                                stinger_picked = true;
                            }
                        }

                        if (waspking_stinger_active5 == false)
                        {
                            if (stinger_picked == false)
                            {
                                waspking_stinger_active5 = true;
                                stinger_picked = true;
                            }
                        }


                    }
                }
















                
            








            // The shared player update runs last, after this frame's floor, platform and stinger
            // results are set, and only while the submenu is closed.
            yoyohand_ingame_method_update();
















            }
        }





//extra boss cutsceen 1 ======================================================================
        private void extra_boss_cutsceen_1_update_methode()
        {
            // If the boss is already dead, the scene is skipped. The state goes straight to level
            // 19, with initialize_level_positions cleared so that level places its own objects.
            if (extra_boss1_dead == true)
            {
                state_int = 19;
                initialize_level_positions = false;
                state = GameState.level19;
            }

            if (extra_boss1_dead == false)
            {
                // cutsceen_timer is not reset in this method, so the 460-frame length is counted
                // from whatever value it holds on entry.
                cutsceen_timer += 1;

                // initialize_level_positions is never set true here, so these positions are
                // reapplied every frame and the player, boss, branch and hive stay fixed for the
                // whole scene. The hive is placed 100 pixels further right than in the fight
                // setup.
                if (initialize_level_positions == false)
                {
                    yoyohand_stading_rect.Y = 550;
                    yoyohand_stading_rect.X = 150;

                    waspking_rect.X = 800;
                    waspking_rect.Y = 0;

                    waspking_branch_rect.X = 700;
                    waspking_branch_rect.Y = 0;

                    waspking_hive_rect.X = 1100;
                    waspking_hive_rect.Y = 50;



                }

                // After more than 460 frames, or 461 if the timer started at 0, the scene ends the
                // same way as the dead-boss branch.
                if (cutsceen_timer > 460)
                {
                    state_int = 19;
                    initialize_level_positions = false;
                    state = GameState.level19;
                        
                }


            }
        }
    }


}
