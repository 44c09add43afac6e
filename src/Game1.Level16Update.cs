/*
 * Runs one frame of level 16 for the game loop. It updates the submenu and places the player,
 * mole, wasp and, on a reverse entrance, a floating platform once per visit. Unless the submenu is
 * open, it then moves the enemies and resolves contacts between the player rectangle and each
 * listed block. Standing contacts reset jump_timer and raise block_collision, side contacts push
 * the player 2 pixels back against the held arrow key, and contacts from below push the player
 * down 6 pixels. Touching an enemy costs a life and returns the player to the entrance point, and
 * two exit blocks switch state and re-arm the one-time placement, with the shared player update
 * called last.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

namespace Yoyo_Hand_ver1
{
    /// <summary>
    /// The main Game class.
    /// </summary>
    public partial class Game1 : Game
    {
        /// <summary>
        /// Takes this frame's keyboard state, reads it only for the arrow-key push-backs below, and
        /// hands it back to the caller.
        /// </summary>
        private KeyboardState level16_update_method(KeyboardState keys)
        {

            // The submenu is updated before the gate below, so it keeps responding while open;
            // while submenu_active is true, the rest of this method does nothing and the level
            // stays frozen.
            submenu_update_method();

            // Marks level 16 as current and holds cutsceen_timer at zero on every frame spent
            // here, including frames with the submenu open.
            state_int = 16;
            cutsceen_timer = 0;

            // One-time setup runs on the first unpaused frame after initialize_level_positions was
            // cleared (both exit branches below clear it). It sets the flag true at the end so
            // later frames skip it.
            if (submenu_active == false && initialize_level_positions == false)
            {

                submenu_active = false;
                block_collision = false;
                // Clearing both hit flags brings the enemies back; the size-restoring branches
                // further down give them their full sizes again on the first update frame.
                enemy_hit_check4 = false;
                enemy_hit_check1 = false;
                // Only these two enemy rectangles are repositioned here; mole3_rect1, the one that
                // hurts the player and takes yoyo hits, is resized below but not moved.
                mole1_rect1.X = 650;
                mole1_rect1.Y = 430;
                wasprect1_1.X = 100;
                wasprect1_1.Y = 400;

                // The entrance decides both where the player appears and where it respawns, since
                // starting_position_rect is the point the enemy contacts below send the player
                // back to.
                if (reverse_entrance == false)
                {
                    starting_position_rect.X = 1050;
                    starting_position_rect.Y = 90;
                    yoyohand_stading_rect.X = 1050;
                    yoyohand_stading_rect.Y = 90;
                }//End of if (reverse_entrance == false)

                // The reverse entrance starts lower, at Y 540, and also resets the floating
                // platform, which only moves and carries the player on this entrance.
                if (reverse_entrance == true)
                {
                    starting_position_rect.X = 1050;
                    starting_position_rect.Y = 540;
                    yoyohand_stading_rect.X = 1050;
                    yoyohand_stading_rect.Y = 540;

                    floating_plat_rect1.X = 300;
                    floating_plat_rect1.Y = 300;
                }//End of if (reverse_entrance == true)

                initialize_level_positions = true;

            }//End of if (submenu_active == false && initialize_level_positions == false) 

            // Everything from here on is the per-frame simulation and is skipped while the submenu
            // is open.
            if (submenu_active == false)
            {
                // Cleared each frame and set again by any standing contact below, so it is true
                // only while the player rests on something this frame.
                block_collision = false;

                if (reverse_entrance == true)
                {
                    // The platform moves 1 pixel per frame and reverses past its limits. Going
                    // down from 300 it reaches 651 and turns, and going up it reaches -1 and
                    // turns, so Y stays within -1 to 651.
                    if (floating_plat_move_up == true) { floating_plat_rect1.Y--; }
                    if (floating_plat_move_up == false) { floating_plat_rect1.Y++; }

                    if (floating_plat_rect1.Y > 650) { floating_plat_move_up = true; }
                    if (floating_plat_rect1.Y < 0) { floating_plat_move_up = false; }

                    // Any overlap with the platform counts as standing. While the platform rises,
                    // the player is lifted by the same 1 pixel so the two stay together.
                    if (yoyohand_stading_rect.Intersects(floating_plat_rect1)){


                        jump_timer = 0;
                        block_collision = true;

                        if (floating_plat_move_up == true) { yoyohand_stading_rect.Y--; }
                    }
                }
                //End of if (reverse_entrance == true)

                if (enemy_hit_check4 == true)
                {
                    // A hit mole is removed by collapsing its rectangles to zero size at the
                    // origin. A zero-size rectangle cannot intersect anything, so it stops both
                    // hurting and being hit.
                    mole1_rect1.X = 0;
                    mole1_rect1.Y = 0;
                    mole1_rect1.Width = 0;
                    mole1_rect1.Height = 0;
                    mole3_rect1.Width = 0;
                    mole3_rect1.Height = 0;
                }

                // mole_timer1 counts 0 to 409 and wraps, a 410-frame cycle; the mole can only be
                // hit in 209 of those frames (201 to 409).
                mole_timer1++;
                if (mole_timer1 > 409) { mole_timer1 = 0; }

                // Touching the mole costs a life and sends the player back to the entrance point.
                // It also marks the mole as hit, so the mole is removed on the next frame.
                if (mole3_rect1.Intersects(yoyohand_stading_rect))
                {
                    enemy_hit_check4 = true;
                    death_timer++; lives--;
                    yoyohand_stading_rect.X = starting_position_rect.X; yoyohand_stading_rect.Y = starting_position_rect.Y;
                }

                // A yoyo hit needs three things at once: overlap with yoyohand_throw4_rect,
                // yoyo_throw_check set, and mole_timer1 past 200. For example, at mole_timer1 150
                // the yoyo passes through with no effect.
                if (mole3_rect1.Intersects(yoyohand_throw4_rect))
                {
                    if (yoyo_throw_check == true)
                    {
                        if (mole_timer1 > 200)
                        {
                            enemy_hit_check4 = true;
                        }
                    }
                }

                // Sizes are re-applied every frame while the mole is alive, which is what undoes
                // the zeroing once the setup block clears enemy_hit_check4.
                if (enemy_hit_check4 == false)
                {
                    mole1_rect1.Width = 50; mole1_rect1.Height = 25;
                    mole2_rect1.Width = 50; mole2_rect1.Height = 50;
                    mole3_rect1.Width = 50; mole3_rect1.Height = 50;
                }

                // The wasp follows the same pattern: it is set to full size every frame while
                // alive and collapsed to zero size at the origin once hit.
                if (enemy_hit_check1 == false)
                {
                    wasprect1_1.Height = 50; wasprect1_1.Width = 28;
                    wasprect2_1.Width = 34; wasprect2_1.Height = 44;
                    wasprect3_1.Width = 35; wasprect3_1.Height = 41;
                }

                if (enemy_hit_check1 == true)
                {
                    wasprect1_1.Height = 0;
                    wasprect1_1.Width = 0;
                    wasprect1_1.X = 0;
                    wasprect1_1.Y = 0;
                }

                // Wasp contact works like mole contact: one life lost, respawn at the entrance,
                // and the wasp itself removed. Unlike the mole, any yoyo overlap while
                // yoyo_throw_check is set hits the wasp, with no timer window.
                if (wasprect1_1.Intersects(yoyohand_stading_rect))
                {
                    enemy_hit_check1 = true;
                    death_timer++; lives--;
                    yoyohand_stading_rect.X = starting_position_rect.X; yoyohand_stading_rect.Y = starting_position_rect.Y;
                }

                if (wasprect1_1.Intersects(yoyohand_throw4_rect))
                {
                    if (yoyo_throw_check == true)
                    {
                        enemy_hit_check1 = true;
                    }
                }

                // The wasp patrols 1 pixel per frame. It turns right once its X drops below 0 and
                // turns left on touching block_600_400_rect, so it shuttles between those two
                // points.
                if (wasprect1_1.X < 0) { wasp_face_right1 = true; }
                if (wasprect1_1.Intersects(block_600_400_rect)) { wasp_face_right1 = false; }

                if (wasp_face_right1 == false)
                {
                    wasprect1_1.X--;
                }

                if (wasp_face_right1 == true)
                {
                    wasprect1_1.X++;
                }

                // wasp_timer cycles 0 to 15, a 16-frame loop; nothing in this method reads it.
                wasp_timer++;
                if (wasp_timer > 15) { wasp_timer = 0; }

                // Block contacts compare the player's top edge Y and left edge X with thresholds
                // written per block. Here, Y below 110 counts as standing, and Y above 150 with
                // Right held moves the player 2 pixels left, so pressing into the block gains
                // nothing. A Y from 110 to 150 has no effect.
                if (yoyohand_stading_rect.Intersects(block_1000_150_rect)) 
                {
                    if (yoyohand_stading_rect.Y < 110) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 150)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; }
                    }
                }

                // The same rule applies 50 pixels lower: the player stands when Y is below 160 and
                // is pushed back from Right when Y is above 200.
                if (yoyohand_stading_rect.Intersects(block_1000_200_rect))
                {
                    if (yoyohand_stading_rect.Y < 160) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 200)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; }
                    }
                }

                // Any overlap with these three blocks counts as standing, whatever the player's
                // height.
                if (yoyohand_stading_rect.Intersects(block_1150_150_rect)) { jump_timer = 0; block_collision = true; }
                if (yoyohand_stading_rect.Intersects(block_1100_150_rect)) { jump_timer = 0; block_collision = true; }
                if (yoyohand_stading_rect.Intersects(block_1050_150_rect)) { jump_timer = 0; block_collision = true; }

                // Exit to level13: reverse_entrance is set and initialize_level_positions cleared,
                // which re-arms one-time placement like the block at the top of this method. The
                // state change does not return early, so the remaining checks of this call still
                // run.
                if (yoyohand_stading_rect.Intersects(block_1150_100_rect))
                {
                    reverse_entrance = true;
                    initialize_level_positions = false;
                    state = GameState.level13;
                }//End of if (yoyohand_stading_rect.Intersects(block_1150_100_rect))

                // Second exit, to extra_boss_cutsceen1. It clears reverse_entrance, so if nothing
                // changes that flag before this level runs again, the player will enter from the
                // top.
                if (yoyohand_stading_rect.Intersects(block_1150_600_rect))
                {
                    reverse_entrance = false;
                    initialize_level_positions = false;
                    state = GameState.extra_boss_cutsceen1;
                }//End of if (yoyohand_stading_rect.Intersects(block_1150_600_rect))

                //Floor and block check (bottom)
                if (yoyohand_stading_rect.Intersects(block_1150_450_rect))
                {
                    // For the 450 row, a top edge above 430 stands on the block. Below 480 the
                    // player is pushed down 6 pixels per frame until clear (Y 500 becomes 506),
                    // and from 430 to 480 nothing happens.
                    if (yoyohand_stading_rect.Y < 430) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 480) {yoyohand_stading_rect.Y += 6;}
                }

                // Every block in this row uses the same 430 and 480 thresholds; block_600_450_rect
                // is not in the row and is handled as a wall further down.
                if (yoyohand_stading_rect.Intersects(block_1100_450_rect))
                {
                    if (yoyohand_stading_rect.Y < 430) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 480) {yoyohand_stading_rect.Y += 6;}
                }

                if (yoyohand_stading_rect.Intersects(block_1050_450_rect))
                {
                    if (yoyohand_stading_rect.Y < 430) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 480) {yoyohand_stading_rect.Y += 6;}
                }

                if (yoyohand_stading_rect.Intersects(block_1000_450_rect))
                {
                    if (yoyohand_stading_rect.Y < 430) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 480) {yoyohand_stading_rect.Y += 6;}
                }

                if (yoyohand_stading_rect.Intersects(block_950_450_rect))
                {
                    if (yoyohand_stading_rect.Y < 430) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 480) {yoyohand_stading_rect.Y += 6;}
                }

                if (yoyohand_stading_rect.Intersects(block_900_450_rect))
                {
                    if (yoyohand_stading_rect.Y < 430) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 480) {yoyohand_stading_rect.Y += 6;}
                }

                if (yoyohand_stading_rect.Intersects(block_850_450_rect))
                {
                    if (yoyohand_stading_rect.Y < 430) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 480) {yoyohand_stading_rect.Y += 6;}
                }

                if (yoyohand_stading_rect.Intersects(block_800_450_rect))
                {
                    if (yoyohand_stading_rect.Y < 430) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 480) {yoyohand_stading_rect.Y += 6;}
                }

                if (yoyohand_stading_rect.Intersects(block_750_450_rect))
                {
                    if (yoyohand_stading_rect.Y < 430) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 480) {yoyohand_stading_rect.Y += 6;}
                }

                if (yoyohand_stading_rect.Intersects(block_700_450_rect))
                {
                    if (yoyohand_stading_rect.Y < 430) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 480) {yoyohand_stading_rect.Y += 6;}
                }

                if (yoyohand_stading_rect.Intersects(block_650_450_rect))
                {
                    if (yoyohand_stading_rect.Y < 430) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 480) {yoyohand_stading_rect.Y += 6;}
                }

                if (yoyohand_stading_rect.Intersects(block_550_450_rect))
                {
                    if (yoyohand_stading_rect.Y < 430) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 480) {yoyohand_stading_rect.Y += 6;}
                }

                if (yoyohand_stading_rect.Intersects(block_500_450_rect))
                {
                    if (yoyohand_stading_rect.Y < 430) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 480) {yoyohand_stading_rect.Y += 6;}
                }

                if (yoyohand_stading_rect.Intersects(block_450_450_rect))
                {
                    if (yoyohand_stading_rect.Y < 430) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 480) {yoyohand_stading_rect.Y += 6;}
                }

                if (yoyohand_stading_rect.Intersects(block_400_450_rect))
                {
                    if (yoyohand_stading_rect.Y < 430) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 480) {yoyohand_stading_rect.Y += 6;}
                }

                //Standard block and floor collision check
                if (yoyohand_stading_rect.Intersects(block_1050_600_rect)) 
                {
                    // Floor blocks at 600 use three bands. Above 580 the player stands, below 600
                    // a key pressed toward the block's X is undone by 2 pixels, and below 630 the
                    // player is also pushed down 6. For example, Y 640, X 1000 with Right held
                    // gives X 998 and Y 646; at exactly X 1050, neither side push applies.
                    if (yoyohand_stading_rect.Y < 580)  { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 600)
                    {
                        if (yoyohand_stading_rect.X < 1050){ if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; } }
                        if (yoyohand_stading_rect.X > 1050) { if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X += 2; } }
                    }
                    if (yoyohand_stading_rect.Y > 630){yoyohand_stading_rect.Y += 6;}
                }

                // This block repeats the three-band rule with the side test centred on 850; the
                // next two blocks use 650 and 450.
                if (yoyohand_stading_rect.Intersects(block_850_600_rect))
                {
                    if (yoyohand_stading_rect.Y < 580) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 600)
                    {
                        if (yoyohand_stading_rect.X < 850) { if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; } }
                        if (yoyohand_stading_rect.X > 850) { if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X += 2; } }
                    }
                    if (yoyohand_stading_rect.Y > 630) { yoyohand_stading_rect.Y += 6; }
                }

                if (yoyohand_stading_rect.Intersects(block_650_600_rect))
                {
                    if (yoyohand_stading_rect.Y < 580) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 600)
                    {
                        if (yoyohand_stading_rect.X < 650) { if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; } }
                        if (yoyohand_stading_rect.X > 650) { if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X += 2; } }
                    }
                    if (yoyohand_stading_rect.Y > 630) { yoyohand_stading_rect.Y += 6; }
                }

                if (yoyohand_stading_rect.Intersects(block_450_600_rect))
                {
                    if (yoyohand_stading_rect.Y < 580) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 600)
                    {
                        if (yoyohand_stading_rect.X < 450) { if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; } }
                        if (yoyohand_stading_rect.X > 450) { if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X += 2; } }
                    }
                    if (yoyohand_stading_rect.Y > 630) { yoyohand_stading_rect.Y += 6; }
                }

                if (yoyohand_stading_rect.Intersects(block_350_450_rect))
                {
                    // block_350_450_rect uses the 450-row heights but adds a side push-back
                    // between 450 and 480, and pushes the player down only below 480.
                    if (yoyohand_stading_rect.Y < 430) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 450)
                    {
                        if (yoyohand_stading_rect.X < 350) { if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; } }
                        if (yoyohand_stading_rect.X > 350) { if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X += 2; } }
                    }
                    if (yoyohand_stading_rect.Y >  480){yoyohand_stading_rect.Y += 6;}
                }

                // This block gives no footing; it only pushes back a player left of X 600 who
                // holds Right.
                if (yoyohand_stading_rect.Intersects(block_600_450_rect))
                {
                    if (yoyohand_stading_rect.X < 600)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; }
                    }
                }

                // Blocks 600_400 up to 600_200 act as a wall: no footing, only a 2-pixel push-back
                // on the side the player is on. block_600_400_rect also turns the wasp around.
                if (yoyohand_stading_rect.Intersects(block_600_400_rect))
                {
                    if (yoyohand_stading_rect.X < 600)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; }
                    }

                    if (yoyohand_stading_rect.X > 600)
                    {
                        if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X += 2; }
                    }
                }

                if (yoyohand_stading_rect.Intersects(block_600_350_rect))
                {
                    if (yoyohand_stading_rect.X < 600)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; }
                    }

                    if (yoyohand_stading_rect.X > 600)
                    {
                        if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X += 2; }
                    }
                }

                if (yoyohand_stading_rect.Intersects(block_600_300_rect))
                {
                    if (yoyohand_stading_rect.X < 600)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; }
                    }

                    if (yoyohand_stading_rect.X > 600)
                    {
                        if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X += 2; }
                    }
                }

                if (yoyohand_stading_rect.Intersects(block_600_250_rect))
                {
                    if (yoyohand_stading_rect.X < 600)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; }
                    }

                    if (yoyohand_stading_rect.X > 600)
                    {
                        if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X += 2; }
                    }
                }

                if (yoyohand_stading_rect.Intersects(block_600_200_rect))
                {
                    if (yoyohand_stading_rect.X < 600)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; }
                    }

                    if (yoyohand_stading_rect.X > 600)
                    {
                        if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X += 2; }
                    }
                }

                // block_600_150_rect tops that wall, and any overlap with it counts as standing.
                if (yoyohand_stading_rect.Intersects(block_600_150_rect)) { jump_timer = 0; block_collision = true;}

                // Blocks 1150_200 to 1150_400 form a wall with the same two-sided push-back at X
                // 1150 and no footing.
                if (yoyohand_stading_rect.Intersects(block_1150_200_rect))
                {
                    if (yoyohand_stading_rect.X < 1150)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) {yoyohand_stading_rect.X -= 2;}
                    }

                    if (yoyohand_stading_rect.X > 1150)
                    {
                        if (keys.IsKeyDown(Keys.Left) == true) {yoyohand_stading_rect.X += 2;}
                    }
                }

                if (yoyohand_stading_rect.Intersects(block_1150_250_rect))
                {
                    if (yoyohand_stading_rect.X < 1150)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; }
                    }

                    if (yoyohand_stading_rect.X > 1150)
                    {
                        if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X += 2; }
                    }
                }

                if (yoyohand_stading_rect.Intersects(block_1150_300_rect))
                {
                    if (yoyohand_stading_rect.X < 1150)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; }
                    }

                    if (yoyohand_stading_rect.X > 1150)
                    {
                        if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X += 2; }
                    }
                }

                if (yoyohand_stading_rect.Intersects(block_1150_350_rect))
                {
                    if (yoyohand_stading_rect.X < 1150)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; }
                    }

                    if (yoyohand_stading_rect.X > 1150)
                    {
                        if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X += 2; }
                    }
                }

                if (yoyohand_stading_rect.Intersects(block_1150_400_rect))
                {
                    if (yoyohand_stading_rect.X < 1150)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; }
                    }

                    if (yoyohand_stading_rect.X > 1150)
                    {
                        if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X += 2; }
                    }
                }

                //Floor and block check (top)
                if (yoyohand_stading_rect.Intersects(block_850_250_rect))
                {
                    // The upper blocks use the same three bands with their own numbers: here the
                    // player stands above 230, gets side push-back below 250 and is pushed down
                    // below 280.
                    if (yoyohand_stading_rect.Y < 230) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 250)
                    {
                        if (yoyohand_stading_rect.X < 850)
                        {
                            if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; }
                        }

                        if (yoyohand_stading_rect.X > 850)
                        {
                            if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X += 2; }
                        }
                    }
                    if (yoyohand_stading_rect.Y > 280) { yoyohand_stading_rect.Y += 6; }
                }

                if (yoyohand_stading_rect.Intersects(block_800_200_rect))
                {
                    // For block_800_200_rect, the bands are: stand above 170, side push-back below
                    // 200, push down below 230.
                    if (yoyohand_stading_rect.Y < 170) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 200)
                    {
                        if (yoyohand_stading_rect.X < 800)
                        {
                            if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; }
                        }

                        if (yoyohand_stading_rect.X > 800)
                        {
                            if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X += 2; }
                        }
                    }
                    if (yoyohand_stading_rect.Y > 230) { yoyohand_stading_rect.Y += 6; }
                }

                if (yoyohand_stading_rect.Intersects(block_900_350_rect))
                {
                    // For block_900_350_rect, the bands are 320, 350 and 380.
                    if (yoyohand_stading_rect.Y < 320) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 350)
                    {
                        if (yoyohand_stading_rect.X < 900)
                        {
                            if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; }
                        }

                        if (yoyohand_stading_rect.X > 900)
                        {
                            if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X += 2; }
                        }
                    }
                    if (yoyohand_stading_rect.Y > 380) { yoyohand_stading_rect.Y += 6; }
                }

                if (yoyohand_stading_rect.Intersects(block_950_400_rect))
                {
                    // block_950_400_rect and block_850_400_rect have only the stand and side
                    // bands, so these two blocks never push a player below them downward.
                    if (yoyohand_stading_rect.Y < 380) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 400)
                    {
                        if (yoyohand_stading_rect.X < 950)
                        {
                            if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; }
                        }

                        if (yoyohand_stading_rect.X > 950)
                        {
                            if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X += 2; }
                        }
                    }
                }

                if (yoyohand_stading_rect.Intersects(block_850_400_rect))
                {
                    if (yoyohand_stading_rect.Y < 380) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 400)
                    {
                        if (yoyohand_stading_rect.X < 850)
                        {
                            if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; }
                        }

                        if (yoyohand_stading_rect.X > 850)
                        {
                            if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X += 2; }
                        }
                    }
                }

                if (yoyohand_stading_rect.Intersects(block_450_250_rect))
                {
                    // Here the push-down test starts at 230, the same height as the standing test.
                    // A top edge below 230 is pushed down 6 pixels per frame, so Y 240 becomes 246
                    // and never counts as standing, while exactly 230 gets neither.
                    if (yoyohand_stading_rect.Y < 230) { jump_timer = 0; block_collision = true; }
                    if (yoyohand_stading_rect.Y > 250)
                    {
                        if (yoyohand_stading_rect.X < 450)
                        {
                            if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X -= 2; }
                        }

                        if (yoyohand_stading_rect.X > 450)
                        {
                            if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X += 2; }
                        }
                    }
                    if (yoyohand_stading_rect.Y > 230) {yoyohand_stading_rect.Y += 6;}
                }

                // Called after all contact checks, so it runs with this frame's block_collision
                // and jump_timer values; it is skipped while the submenu is open.
                yoyohand_ingame_method_update();
            }

            // keys is returned as received, since this method only reads it.
            return keys;
        }
    }
}
