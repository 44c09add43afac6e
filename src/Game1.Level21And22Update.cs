/*
 * Runs the per-frame update for two linked city screens, level 21 and level 22, and each method
 * follows the same steps. It first lets the submenu update, then records its own state_int. When
 * no submenu is open, the first frame places the player from the entry code that the previous
 * screen left in reverse_entrance_city (and, for level 21, reverse_entrance). Every frame it then
 * recomputes block_collision from fixed block rectangles, handles this screen's enemies or NPC,
 * and checks exit rectangles that switch GameState and set the entry code the next screen reads.
 * It finishes with yoyohand_ingame_method_update. Both methods only read the keyboard state and
 * return it as given.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using System.Runtime.ConstrainedExecution;
#endregion

namespace Yoyo_Hand_ver1
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {

        /// <summary>
        /// Level 22 update: the only input read is whether Left or Right is held, for the side
        /// pushes off raised blocks, and the argument is returned unchanged at the end.
        /// </summary>
        private KeyboardState level22_update_method(KeyboardState keys)
        {
            // This call happens even while the submenu is open. Everything below is skipped while
            // submenu_active is true, so the player, the moving platform and the talk timer all
            // stay frozen during that time.
            submenu_update_method();
            // This is written before the exit checks, so an exit taken later in the same frame
            // overwrites it with the destination level's number.
            state_int = 22;
            if (submenu_active == false)
            {
                // One-time placement guarded by initialize_level_positions. Every exit below sets
                // the flag back to false, so each new arrival on this screen runs the setup again.
                if (initialize_level_positions == false)
                {
                    talk = false;
                    talk_timer = 0;
                    block_collision = false;
                    submenu_active = false;
                    enemy_hit_check7 = false;
                    enemy_hit_check1 = false;
                    // The blue platform restarts at (500,200) on each entry, so its up/down cycle
                    // begins from there regardless of where it was when the player left.
                    city_floating_platfrom_blue_rect.X = 500;
                    city_floating_platfrom_blue_rect.Y = 200;
                    // Interaction zone of 90x45 at (950,540), checked against the player further
                    // down to drive the talk and quest logic.
                    sherif_hand_rect.Width = 90;
                    sherif_hand_rect.Height = 45;
                    sherif_hand_rect.X = 950;
                    sherif_hand_rect.Y = 540;
                    // The entry code picks where the player appears. Level 21's lower-right exit
                    // sets 0, which places the player at (100,540). Its upper-right exit sets 2,
                    // which places the player at (150,240). Any value other than 0, 1 or 2 matches
                    // no branch and leaves both rectangles where they were.
                    if (reverse_entrance_city == 0)
                    {
                        starting_position_rect.X = 100;
                        starting_position_rect.Y = 540;
                        yoyohand_stading_rect.X = 100;
                        yoyohand_stading_rect.Y = 540;
                    }
                    if(reverse_entrance_city == 1)
                    {
                        starting_position_rect.X = 1000;
                        starting_position_rect.Y = 540;
                        yoyohand_stading_rect.X = 1000;
                        yoyohand_stading_rect.Y = 540;
                    }
                    if (reverse_entrance_city == 2)
                    {
                        starting_position_rect.X = 150;
                        starting_position_rect.Y = 240;
                        yoyohand_stading_rect.X = 150;
                        yoyohand_stading_rect.Y = 240;
                    }

                    // Set last so the placement above is not repeated on later frames.
                    initialize_level_positions = true;
                                       
                }               
                // Cleared every frame and then set by any overlap below, so after these checks it
                // reflects only this frame's contacts. jump_timer is zeroed on every contact.
                block_collision = false;
                // Ground row: one test per block, each independent, so overlapping two adjacent
                // blocks just repeats the same assignments.
                if(yoyohand_stading_rect.Intersects(block_0_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_50_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_100_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_150_600_rect))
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
                // Upper ledge row on the left side of the screen, ending with block_400_250, which
                // also acts as a side wall.
                if (yoyohand_stading_rect.Intersects(block_0_250_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_50_250_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_100_250_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_150_250_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_200_250_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_250_250_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_300_250_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_350_250_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_400_250_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    // Side push off the ledge end. Y > 240 means the player is lower than the
                    // ledge's standing height, so they are touching it from the side or below.
                    // Holding Left then adds 2 to X each frame, countering the move into the
                    // block. A player standing on top at Y = 240 is not pushed.
                    if(yoyohand_stading_rect.Y > 240)
                    {
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X = yoyohand_stading_rect.X + 2;
                        }
                    }
                }
                // Raised block with pushes on both sides, and only for players lower than Y = 540.
                // At X = 700 with Left held, X goes to 702. At X = 600 with Right held, X goes to
                // 598. At exactly X = 650, neither branch runs.
                if (yoyohand_stading_rect.Intersects(block_650_550_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if(yoyohand_stading_rect.Y > 540)
                    {
                        if(yoyohand_stading_rect.X > 650)
                        {
                            if(keys.IsKeyDown(Keys.Left))
                            {
                                yoyohand_stading_rect.X = yoyohand_stading_rect.X + 2;
                            }
                        }
                        if (yoyohand_stading_rect.X < 650)
                        {
                            if (keys.IsKeyDown(Keys.Right))
                            {
                                yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2;
                            }
                        }
                    }
                }
                // Same two-sided push as the block at 650, centred on X = 800.
                if (yoyohand_stading_rect.Intersects(block_800_550_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 540)
                    {
                        if (yoyohand_stading_rect.X > 800)
                        {
                            if (keys.IsKeyDown(Keys.Left))
                            {
                                yoyohand_stading_rect.X = yoyohand_stading_rect.X + 2;
                            }
                        }
                        if (yoyohand_stading_rect.X < 800)
                        {
                            if (keys.IsKeyDown(Keys.Right))
                            {
                                yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2;
                            }
                        }
                    }
                }

                // Left exit on the lower floor to level 21. Code 1 makes level 21 place the player
                // at (1000,540). The exits are checked in order and each assigns state, so if two
                // overlap in one frame the later one decides the destination.
                if (yoyohand_stading_rect.Intersects(block_0_550_rect))
                {
                    tree_cut_down = false;
                    state_int = 21;
                    initialize_level_positions = false;
                    enemy_hit_check1 = false;
                    reverse_entrance_city = 1;
                    state = GameState.level21;
                }
                // Upper-left exit to level 21 with code 2, which level 21 maps to (1000,240), on
                // its upper floor.
                if (yoyohand_stading_rect.Intersects(block_0_200_rect))
                {
                    tree_cut_down = false;
                    state_int = 21;
                    initialize_level_positions = false;
                    enemy_hit_check1 = false;
                    reverse_entrance_city = 2;
                    state = GameState.level21;
                }
                // Right exit to level 23, with entry code 3 left for that screen to read.
                if (yoyohand_stading_rect.Intersects(block_1150_550_rect))
                {
                    tree_cut_down = false;
                    state_int = 23;
                    initialize_level_positions = false;
                    enemy_hit_check1 = false;
                    reverse_entrance_city = 3;
                    state = GameState.level23;
                }
                // Exit to level 24 with code 4. This rectangle is also one of the ground blocks
                // tested above, so touching it both counts as ground and switches the level in the
                // same frame.
                if (yoyohand_stading_rect.Intersects(block_700_600_rect))
                {
                    tree_cut_down = false;
                    state_int = 24;
                    initialize_level_positions = false;
                    enemy_hit_check1 = false;
                    reverse_entrance_city = 4;
                    state = GameState.level24;
                }
                // Exit to level 25 with code 5.
                if (yoyohand_stading_rect.Intersects(block_300_100_rect))
                {
                    tree_cut_down = false;
                    state_int = 25;
                    initialize_level_positions = false;
                    enemy_hit_check1 = false;
                    reverse_entrance_city = 5;
                    state = GameState.level25;
                }

          // Level 22 move floating platfroms
                if (city_switch_blue_active == true)
                {
                    // The platform moves only while city_switch_blue_active is set, at 1 pixel per
                    // frame. The bounds are tested after the move, so it overshoots by one pixel:
                    // going down from 200 it reaches 651 before turning, and it turns again at -1.
                    if (floating_plat_move_up == true)
                    {
                        city_floating_platfrom_blue_rect.Y = city_floating_platfrom_blue_rect.Y - 1;
                    }
                    if (floating_plat_move_up == false)
                    {
                        city_floating_platfrom_blue_rect.Y = city_floating_platfrom_blue_rect.Y + 1;
                    }
                    // A full sweep between the two turning points takes about 652 frames each way.
                    if (city_floating_platfrom_blue_rect.Y > 650)
                    {
                        floating_plat_move_up = true;
                    }
                    if (city_floating_platfrom_blue_rect.Y < 0)
                    {
                        floating_plat_move_up = false;
                    }
                }
                // Standing on the platform counts as ground. While it rises, the player is lifted
                // by the same 1 pixel so they stay on it. While it descends, no adjustment is made
                // here.
                if (yoyohand_stading_rect.Intersects(city_floating_platfrom_blue_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (floating_plat_move_up == true)
                    {
                        if (city_switch_blue_active == true)
                        {
                            yoyohand_stading_rect.Y = yoyohand_stading_rect.Y - 1;
                        }
                    }
                }
                // talk_timer only accumulates while talk stays true. Within this method talk is
                // cleared only by the entry setup, so leaving the interaction zone does not reset
                // the timer by itself.
                if (talk == false)
                {
                    talk_timer = 0;
                }

                // While overlapping the zone, an unstarted quest with fewer than 6 kills sets talk
                // and counts one frame per update. Once the count passes 3699, after 3700 frames
                // of overlap, the quest is marked started.
                if (yoyohand_stading_rect.Intersects(sherif_hand_rect))
                {
                    if (sherif_hand_quest_started == false)
                    {
                        if (sherif_hand_quest_enemy_kill_count < 6)
                        {
                            talk = true;
                            talk_timer++;
                        }
                        // This test also runs when the kill count is 6 or more, using whatever
                        // value talk_timer already holds.
                        if (talk_timer > 3699)
                        {
                            sherif_hand_quest_started = true;
                        }
                    }
                    // After the quest starts, the talk timer keeps counting while the kill count
                    // is below 6 or above 6. A count of exactly 6 matches neither test, so talk
                    // and talk_timer are left as they are.
                    if (sherif_hand_quest_started == true)
                    {
                        if (sherif_hand_quest_enemy_kill_count < 6)
                        {
                            talk = true;
                            talk_timer++;
                        }
                        if (sherif_hand_quest_enemy_kill_count > 6)
                        {
                            talk = true;
                            talk_timer++;
                        } 
                    }            
                }
                // Called last, after all of this screen's position changes, so the shared player
                // update sees the pushes, platform lift and block_collision computed above.
                yoyohand_ingame_method_update();
            }

            return keys;
        }

        /// <summary>
        /// Level 21 update: the same structure as level 22, plus a patrolling enemy and a
        /// stationary enemy whose hit flags hide, respawn and reset them.
        /// </summary>
        private KeyboardState level21_update_method(KeyboardState keys)
        {
            // Always runs first. The rest of the level is frozen while the submenu is open.
            submenu_update_method();
            state_int = 21;

            if (submenu_active == false)
            {
                // One-time setup on entry. Any exit clears initialize_level_positions, so the
                // setup runs again on the next arrival.
                if (initialize_level_positions == false)
                {
                    block_collision = false;
                    submenu_active = false;
                    enemy_hit_check7 = false;
                    enemy_hit_check1 = false;
                    // The 60x45 rectangle at (850,210) is placed on each entry and not moved again
                    // in this method.
                    babyhand_rect.Width = 60;
                    babyhand_rect.Height = 45;
                    babyhand_rect.X = 850;
                    babyhand_rect.Y = 210;
                    // The placement checks run in sequence. reverse_entrance false gives (100,540)
                    // with the enemies at the right. A city code of 1 or 2, set by level 22's left
                    // exits, is checked afterwards and overrides that placement even when
                    // reverse_entrance is false. For example, code 2 with reverse_entrance false
                    // ends at (1000,240), with the wasp at 500.
                    if (reverse_entrance == false)
                    {
                        starting_position_rect.X = 100;
                        starting_position_rect.Y = 540;
                        yoyohand_stading_rect.X = 100;
                        yoyohand_stading_rect.Y = 540;
                        wasprect1_1.X = 900;
                        wasprect1_1.Y = 530;
                        cage_imp_rect1_1.X = 800;
                        cage_imp_rect1_1.Y = 510;
                    }
                    if (reverse_entrance_city == 1)
                    {
                        starting_position_rect.X = 1000;
                        starting_position_rect.Y = 540;
                        yoyohand_stading_rect.X = 1000;
                        yoyohand_stading_rect.Y = 540;
                        wasprect1_1.X = 500;
                        wasprect1_1.Y = 530;
                        cage_imp_rect1_1.X = 400;
                        cage_imp_rect1_1.Y = 510;
                    }
                    if (reverse_entrance_city == 2)
                    {
                        starting_position_rect.X = 1000;
                        starting_position_rect.Y = 240;
                        yoyohand_stading_rect.X = 1000;
                        yoyohand_stading_rect.Y = 240;
                        wasprect1_1.X = 500;
                        wasprect1_1.Y = 530;
                        cage_imp_rect1_1.X = 400;
                        cage_imp_rect1_1.Y = 510;
                    }
                    // Prevents the placement from repeating on later frames of this visit.
                    initialize_level_positions = true;
                }
                block_collision = false;
                // Wasp respawn, which only runs while the cage enemy is unhit. After the wasp is
                // hit, cage_imp_timer1 counts up, and on the 60th frame (over 59) the wasp
                // reappears at 900 or 500. That position is chosen by reverse_entrance, not by the
                // city entry code.
                if (enemy_hit_check7 == false)
                {
                    if (enemy_hit_check1 == true)
                    {
                        cage_imp_timer1++;
                        if (cage_imp_timer1 > 59)
                        {
                            enemy_hit_check1 = false;
                            if (reverse_entrance == false)
                            {
                                wasprect1_1.X = 900;
                                wasprect1_1.Y = 530;
                            }
                            if (reverse_entrance == true)
                            {
                                wasprect1_1.X = 500;
                                wasprect1_1.Y = 530;
                            }
                            cage_imp_timer1 = 0;
                        }
                    }
                    // Full size is restored every frame while the cage enemy is unhit, undoing the
                    // zeroing done when it is hit.
                    cage_imp_rect1_1.Height = 100;
                    cage_imp_rect1_1.Width = 130;
                }
                // The wasp's full size is restored every frame while it is unhit, after a respawn.
                if (enemy_hit_check1 == false)
                {
                    wasprect1_1.Height = 50;
                    wasprect1_1.Width = 28;
                    wasprect2_1.Width = 34;
                    wasprect2_1.Height = 44;
                    wasprect3_1.Width = 35;
                    wasprect3_1.Height = 41;
                }
                // A hit cage enemy collapses to an empty rectangle at the origin. Only the entry
                // setup clears enemy_hit_check7, so it stays gone, and the wasp respawn above is
                // suspended, until the next visit to this screen.
                if (enemy_hit_check7 == true)
                {
                    cage_imp_rect1_1.Height = 0;
                    cage_imp_rect1_1.Width = 0;
                    cage_imp_rect1_1.X = 0;
                    cage_imp_rect1_1.Y = 0;
                }
                // A hit wasp is emptied every frame until the respawn timer restores it. The
                // zeroing runs before the contact tests, so those tests see the emptied rectangle.
                if (enemy_hit_check1 == true)
                {
                    wasprect1_1.Height = 0;
                    wasprect1_1.Width = 0;
                    wasprect1_1.X = 0;
                    wasprect1_1.Y = 0;
                }
                // Touching the wasp costs a life, increments death_timer, and returns the player
                // to this visit's starting position. It also marks the wasp as hit, so it
                // disappears and starts its 60-frame respawn count.
                if (wasprect1_1.Intersects(yoyohand_stading_rect))
                {
                    enemy_hit_check1 = true;
                    death_timer++;
                    lives--;
                    yoyohand_stading_rect.X = starting_position_rect.X;
                    yoyohand_stading_rect.Y = starting_position_rect.Y;
                }
                // Touching the cage enemy has the same cost. Its hit flag is only reset on
                // re-entry, so it does not come back during this visit.
                if (cage_imp_rect1_1.Intersects(yoyohand_stading_rect))
                {
                    enemy_hit_check7 = true;
                    death_timer++;
                    lives--;
                    yoyohand_stading_rect.X = starting_position_rect.X;
                    yoyohand_stading_rect.Y = starting_position_rect.Y;
                }
                // The thrown yoyo only hits while yoyo_throw_check is set. Overlap with the throw
                // rectangle alone does nothing.
                if (wasprect1_1.Intersects(yoyohand_throw4_rect))
                {
                    if (yoyo_throw_check == true)
                    {
                        enemy_hit_check1 = true;
                    }
                }
                if (cage_imp_rect1_1.Intersects(yoyohand_throw4_rect))
                {
                    if (yoyo_throw_check == true)
                    {
                        enemy_hit_check7 = true;
                    }
                }
                // Patrol bounds are checked before the move. Going left, the wasp reaches X = -1,
                // turns, and then moves right. It turns back once X exceeds the viewport width, so
                // it travels roughly from -1 to width + 1.
                if (wasprect1_1.X < 0)
                {
                    wasp_face_right1 = true;
                }
                if (wasprect1_1.X > GraphicsDevice.Viewport.Width)
                {
                    wasp_face_right1 = false;
                }
                if (wasp_face_right1 == false)
                {
                    wasprect1_1.X = wasprect1_1.X - 1;
                }
                if (wasp_face_right1 == true)
                {
                    wasprect1_1.X = wasprect1_1.X + 1;
                }
                // Counts 0 through 15 and wraps to 0 on reaching 16, giving a 16-frame cycle.
                wasp_timer++;
                if (wasp_timer > 15)
                {
                    wasp_timer = 0;
                }
                // Ground row across the screen, the same layout as level 22, with block_collision
                // and jump_timer handled the same way.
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
                if (yoyohand_stading_rect.Intersects(block_100_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_150_600_rect))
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
                // Upper ledge on the right side, running from 1150 down to 800, which is the
                // mirror of level 22's left-side ledge.
                if (yoyohand_stading_rect.Intersects(block_1150_250_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_1150_250_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_1100_250_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_1050_250_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_1000_250_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_950_250_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_900_250_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_850_250_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_800_250_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    // Left end of the upper ledge. A player below standing height (Y > 240) who
                    // holds Right is pushed 2 pixels left each frame, so the ledge acts as a wall
                    // from below and the side.
                    if (yoyohand_stading_rect.Y > 240)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2;
                        }
                    }
                }
                // Lower-right exit to level 22. Code 0 makes level 22 place the player at
                // (100,540).
                if (yoyohand_stading_rect.Intersects(block_1150_550_rect))
                {
                    tree_cut_down = false;
                    state_int = 22;
                    initialize_level_positions = false;
                    enemy_hit_check1 = false;
                    reverse_entrance_city = 0;
                    state = GameState.level22;
                }
                // Left exit to level 18. This exit sets reverse_entrance and leaves
                // reverse_entrance_city as it was.
                if (yoyohand_stading_rect.Intersects(block_0_550_rect))
                {
                    tree_cut_down = false;
                    state_int = 18;
                    initialize_level_positions = false;
                    enemy_hit_check1 = false;
                    reverse_entrance = true;
                    state = GameState.level18;
                }
                // Upper-right exit to level 22. Code 2 makes level 22 place the player at
                // (150,240) on its upper ledge.
                if (yoyohand_stading_rect.Intersects(block_1150_200_rect))
                {
                    tree_cut_down = false;
                    state_int = 22;
                    initialize_level_positions = false;
                    enemy_hit_check1 = false;
                    reverse_entrance_city = 2;
                    state = GameState.level22;
                }
                // Shared player update, run after the enemy and block handling above so it sees
                // this frame's block_collision and any reset to the starting position.
                yoyohand_ingame_method_update();
            }
            return keys;
        }
    }
}
