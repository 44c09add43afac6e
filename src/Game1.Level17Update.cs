/*
 * Runs one frame of level 17 when called with the current keyboard state, and hands back the same
 * state. It updates only when the submenu is closed. A wasp patrols sideways and a mole is sized
 * on a repeating timer. Touching either one costs a life and sends the player back to the start
 * point; a thrown yoyo defeats them instead. A one-time setup places the player, enemies and tree
 * for each visit, with the spawn side chosen by reverse_entrance. After that come the lumberjack
 * talk, a long run of block checks that mark ground contact and push the player back from block
 * sides, and the two edge blocks that leave for level 18 or level 12.
 */
using Microsoft.Xna.Framework.Input;

namespace Yoyo_Hand_ver1
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Reads keys only for the Left/Right tests in the block pushback, and always returns it
        /// unchanged. Everything after submenu_update_method is skipped on frames where
        /// submenu_active is true.
        /// </summary>
        private KeyboardState level17_update_method(KeyboardState keys)
        {
            // This is called before submenu_active is tested, so whatever it does to that flag
            // this frame decides whether the level updates at all.
            submenu_update_method();

            // From here to the end of the block is the whole level update, including the final
            // call to yoyohand_ingame_method_update.
            if (!submenu_active)
            {
                // The textbox rect is placed at Y = 600 on every frame the level runs.
                textbox_rect.Y = 600;
                // While the wasp is alive, its main rect and the other two wasp rects get their
                // sizes again every frame. In this method wasprect2_1 and wasprect3_1 are only
                // ever sized, never moved.
                if(!enemy_hit_check1)
                {
                    wasprect1_1.Height = 50;
                    wasprect1_1.Width = 28;
                    wasprect2_1.Width = 34;
                    wasprect2_1.Height = 44;
                    wasprect3_1.Width = 35;
                    wasprect3_1.Height = 41;
                }

                // state_int is written as 17 every frame. Only the two exit branches below change
                // it, to 18 or 12, in the same step as the GameState switch.
                state_int = 17;

                // A defeated wasp is collapsed to a zero-size rect at the origin on every frame,
                // so after one hit it stops overlapping the player's rects in their usual places.
                if (enemy_hit_check1)
                {
                    wasprect1_1.Height = 0;
                    wasprect1_1.Width = 0;
                    wasprect1_1.X = 0;
                    wasprect1_1.Y = 0;
                }
                // A defeated mole has mole1_rect1 moved to the origin and zeroed. mole3_rect1, its
                // hitbox, only loses its size and keeps its last position, and mole2_rect1 is left
                // as it was.
                if (enemy_hit_check4)
                {
                    mole1_rect1.X = 0;
                    mole1_rect1.Y = 0;
                    mole1_rect1.Width = 0;
                    mole1_rect1.Height = 0;
                    mole3_rect1.Width = 0;
                    mole3_rect1.Height = 0;
                }
                // mole1_rect1 and mole3_rect1 are shrunk on defeat, while these sizes are set
                // again every frame the mole is alive.
                if (!enemy_hit_check4)
                {
                    mole1_rect1.Width = 50;
                    mole1_rect1.Height = 25;
                    mole2_rect1.Width = 50;
                    mole2_rect1.Height = 50;
                    mole3_rect1.Width = 50;
                    mole3_rect1.Height = 50;
                }
                // Body contact with the wasp marks it defeated, adds one to death_timer, takes one
                // life and snaps the player to starting_position_rect. Since enemy_hit_check1 is
                // now true, the wasp is collapsed at the start of the next frame, so one touch
                // costs one life. lives has no lower bound here.
                if (wasprect1_1.Intersects(yoyohand_stading_rect))
                {
                    enemy_hit_check1 = true;
                    death_timer++;
                    lives--;
                    yoyohand_stading_rect.X = starting_position_rect.X;
                    yoyohand_stading_rect.Y = starting_position_rect.Y;
                }
                // Overlap with the yoyo's throw rect defeats the wasp only while yoyo_throw_check
                // is true. The player loses nothing on this path.
                if (wasprect1_1.Intersects(yoyohand_throw4_rect))
                {
                    if (yoyo_throw_check)
                    {
                        enemy_hit_check1 = true;
                    }
                }

                // Mole contact follows the same rules as wasp contact and uses mole3_rect1 as the
                // hitbox. Body contact does not depend on mole_timer1, so it costs a life at any
                // point in the cycle.
                if (mole3_rect1.Intersects(yoyohand_stading_rect))
                {
                    enemy_hit_check4 = true;
                    death_timer++;
                    lives--;
                    yoyohand_stading_rect.X = starting_position_rect.X;
                    yoyohand_stading_rect.Y = starting_position_rect.Y;
                }
                if (mole3_rect1.Intersects(yoyohand_throw4_rect))
                {
                    // The yoyo can defeat the mole only when mole_timer1 > 200. The test sees
                    // values 0 to 409, so 201 to 409 is 209 of every 410 frames.
                    if (yoyo_throw_check && mole_timer1 > 200)
                    {
                        enemy_hit_check4 = true;
                    }
                }

                // Counts one step per frame. After the increment, 410 resets to 0, which gives a
                // 410-frame cycle that the yoyo test above reads before this step.
                mole_timer1++;
                if (mole_timer1 > 409)
                {
                    mole_timer1 = 0;
                }

                // The direction flips only once X has left the viewport, because both comparisons
                // are strict. Facing left at X = 0, the wasp moves to -1, then turns on the next
                // frame and moves back to 0. On the right side it turns only after its left edge
                // passes the viewport width, so its whole body leaves the screen.
                if (wasprect1_1.X < 0)
                {
                    wasp_face_right1 = true;
                }
                if (wasprect1_1.X > GraphicsDevice.Viewport.Width)
                {
                    wasp_face_right1 = false;
                }
                // The wasp moves 1 pixel per frame in its current direction. After being collapsed
                // it still drifts one pixel from the origin here, and the next frame snaps it back
                // to 0.
                if (!wasp_face_right1)
                {
                    wasprect1_1.X -= 1;
                }

                if (wasp_face_right1)
                {
                    wasprect1_1.X += 1;
                }

                // wasp_timer cycles through 0 to 15 and wraps after the value reaches 16, giving a
                // 16-frame loop.
                wasp_timer += 1;
                if (wasp_timer > 15)
                {
                    wasp_timer = 0;
                }
                // Per-visit setup, guarded by initialize_level_positions. Both exits below clear
                // that flag so the setup runs again on the next visit. It comes after the enemy
                // checks above, so on the first frame of a visit those checks use whatever
                // positions were left from before.
                if (!initialize_level_positions)
                {
                    // Only mole1_rect1 is given a position here. The mole hitbox mole3_rect1 is
                    // not placed by this setup.
                    mole1_rect1.X = 700;
                    mole1_rect1.Y = 535;
                    // Clearing both enemy flags brings the wasp and the mole back on every visit,
                    // even if they were defeated last time.
                    enemy_hit_check1 = false;
                    enemy_hit_check4 = false;

                    lumber_hand_rect.X = 450;
                    lumber_hand_rect.Y = 195;

                    // The tree rects are rebuilt only while the quest is open. Once
                    // lumberhand_quest_complete is set, they keep whatever values they last had.
                    if (!lumberhand_quest_complete)
                    {
                        cutable_tree_rect.X = 250;
                        cutable_tree_rect.Y = -150;
                        cutable_tree_rect.Width = 200;
                        cutable_tree_rect.Height = 500;
                        cutable_tree_top_rect.Width = 200;
                        cutable_tree_trunk_rect.Width = 200;
                        cutable_tree_trunk_rect.Height = 400;
                        cutable_tree_top_rect.Height = 350;
                        cutable_tree_top_rect.X = 250;
                        cutable_tree_top_rect.Y = -150;
                        cutable_tree_trunk_rect.X = 250;
                        cutable_tree_trunk_rect.Y = -25;
                        // This thin strip is the rect that pushes the player 2 pixels right each
                        // frame in the collision section below.
                        tree_relection_rect.Width = 50;
                        tree_relection_rect.Height = 250;
                        tree_relection_rect.X = 300;
                        tree_relection_rect.Y = 0;
                    }
                    // Resetting talk_timer here starts each visit's conversation count from zero.
                    talk_timer = 0;



                    // reverse_entrance picks the spawn side: false puts the player at X = 100 and
                    // true at X = 1000, both with Y = 540. starting_position_rect gets the same
                    // point, so hits during this visit respawn the player on the side they entered
                    // from. The wasp is placed at (600, 400) either way.
                    if (!reverse_entrance)
                    {
                        wasprect1_1.X = 600;
                        wasprect1_1.Y = 400;
                        starting_position_rect.X = 100;
                        starting_position_rect.Y = 540;
                        yoyohand_stading_rect.X = 100;
                        yoyohand_stading_rect.Y = 540;
                    }
                    // This branch runs when entering from level 12's side, because the level 12
                    // exit below sets reverse_entrance to true.
                    if (reverse_entrance)
                    {
                        wasprect1_1.X = 600;
                        wasprect1_1.Y = 400;
                        starting_position_rect.X = 1000;
                        starting_position_rect.Y = 540;
                        yoyohand_stading_rect.X = 1000;
                        yoyohand_stading_rect.Y = 540;
                    }

                    // Setting the flag last keeps this block from running again until an exit
                    // clears it.
                    initialize_level_positions = true;
                }
                // This method only ever sets talk to true, so talk_timer is cleared here only when
                // other code has set talk to false.
                if (talk == false)
                {
                    talk_timer = 0;
                }
                //LumberHand things
                if (yoyohand_stading_rect.Intersects(lumber_hand_rect))
                {
                    talk = true;
                    talk_timer++;
                }
                // Completion is latched from tree_cut_down. The exits clear tree_cut_down but
                // never lumberhand_quest_complete, so a finished quest stays finished across
                // visits.
                if (tree_cut_down)
                {
                    lumberhand_quest_complete = true;
                }

                //Bloack Collisions
                block_collision = false;

                // While the player overlaps the tree's reflection strip, they are pushed 2 pixels
                // right per frame whatever keys are down.
                if (yoyohand_stading_rect.Intersects(tree_relection_rect))
                {
                    yoyohand_stading_rect.X += 2;
                }
                // Bottom row of ground blocks: any overlap resets jump_timer and marks
                // block_collision. Most of these blocks push nothing sideways.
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
                // block_500_600 and block_700_600 also resist sideways entry, but only when the
                // player's Y is above 500, meaning beside the block rather than on it. Pressing
                // Left into the 500 block adds 2 to X, and pressing Right into the 700 block takes
                // 2 from X.
                if (yoyohand_stading_rect.Intersects(block_500_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 500)
                    {
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_700_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 500)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                    }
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
                // Row at 550: sideways pushback applies only when Y > 540. The end blocks resist
                // from one side only: block_200_550 only against Right, block_500_550 only against
                // Left. The inner blocks resist both keys.
                if (yoyohand_stading_rect.Intersects(block_200_550_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 540)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_250_550_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 540)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                    }
                }
                // Inner blocks counter both keys. For example, a player at X = 320, Y = 560
                // holding Right moves back to X = 318, and holding Left moves to X = 322.
                if (yoyohand_stading_rect.Intersects(block_300_550_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 540)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_350_550_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 540)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_400_550_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 540)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_450_550_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 540)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_500_550_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 540)
                    {
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                // Row at 500 uses the threshold Y > 490. block_250_500 resists only Right,
                // block_450_500 only Left, and the blocks between them resist both.
                if (yoyohand_stading_rect.Intersects(block_250_500_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 490)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_300_500_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 490)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_350_500_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 490)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_400_500_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 490)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_450_500_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 490)
                    {
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                // These blocks on the right side of the level use the same threshold for their row
                // as the ones on the left (540 for 550, 490 for 500), but every one of them
                // counters both keys.
                if (yoyohand_stading_rect.Intersects(block_700_550_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 540)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_750_550_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 540)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_800_550_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 540)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_850_550_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 540)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_900_550_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 540)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_750_500_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 490)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_800_500_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 490)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_850_500_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 490)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                // block_800_450 is the highest ground block on the right and uses the threshold Y
                // > 440.
                if (yoyohand_stading_rect.Intersects(block_800_450_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (yoyohand_stading_rect.Y > 440)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                // Floating platform at 250: the landing counts only when Y < 240, and sideways
                // pushback only when Y > 240. At exactly Y = 240 neither branch runs. The end
                // blocks 550, 300 and 250 compare X with the number in their name. Left of it,
                // only Right is countered; right of it, only Left. For example, X = 540 and Y =
                // 260 holding Right against block_550_250 gives X = 538.
                if (yoyohand_stading_rect.Intersects(block_550_250_rect))
                {
                    if (yoyohand_stading_rect.Y < 240)
                    {
                        jump_timer = 0;
                        block_collision = true;
                    }
                    if (yoyohand_stading_rect.Y > 240)
                    {
                        if (yoyohand_stading_rect.X < 550)
                        {
                            if (keys.IsKeyDown(Keys.Right))
                            {
                                yoyohand_stading_rect.X -= 2;
                            }
                        }
                        if (yoyohand_stading_rect.X > 550)
                        {
                            if (keys.IsKeyDown(Keys.Left))
                            {
                                yoyohand_stading_rect.X += 2;
                            }
                        }
                    }
                }
                // Inner platform blocks skip the X comparison and counter whichever of Left or
                // Right is held while Y > 240.
                if (yoyohand_stading_rect.Intersects(block_500_250_rect))
                {
                    if (yoyohand_stading_rect.Y < 240)
                    {
                        jump_timer = 0;
                        block_collision = true;
                    }
                    if (yoyohand_stading_rect.Y > 240)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_450_250_rect))
                {
                    if (yoyohand_stading_rect.Y < 240)
                    {
                        jump_timer = 0;
                        block_collision = true;
                    }
                    if (yoyohand_stading_rect.Y > 240)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_400_250_rect))
                {
                    if (yoyohand_stading_rect.Y < 240)
                    {
                        jump_timer = 0;
                        block_collision = true;
                    }
                    if (yoyohand_stading_rect.Y > 240)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_350_250_rect))
                {
                    if (yoyohand_stading_rect.Y < 240)
                    {
                        jump_timer = 0;
                        block_collision = true;
                    }
                    if (yoyohand_stading_rect.Y > 240)
                    {
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            yoyohand_stading_rect.X -= 2;
                        }
                        if (keys.IsKeyDown(Keys.Left))
                        {
                            yoyohand_stading_rect.X += 2;
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_300_250_rect))
                {
                    if (yoyohand_stading_rect.Y < 240)
                    {
                        jump_timer = 0;
                        block_collision = true;
                    }
                    if (yoyohand_stading_rect.Y > 240)
                    {
                        if (yoyohand_stading_rect.X < 300)
                        {
                            if (keys.IsKeyDown(Keys.Right))
                            {
                                yoyohand_stading_rect.X -= 2;
                            }
                        }
                        if (yoyohand_stading_rect.X > 300)
                        {
                            if (keys.IsKeyDown(Keys.Left))
                            {
                                yoyohand_stading_rect.X += 2;
                            }
                        }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_250_250_rect))
                {
                    if (yoyohand_stading_rect.Y < 240)
                    {
                        jump_timer = 0;
                        block_collision = true;
                    }
                    if (yoyohand_stading_rect.Y > 240)
                    {
                        if (yoyohand_stading_rect.X < 250)
                        {
                            if (keys.IsKeyDown(Keys.Right))
                            {
                                yoyohand_stading_rect.X -= 2;
                            }
                        }
                        if (yoyohand_stading_rect.X > 250)
                        {
                            if (keys.IsKeyDown(Keys.Left))
                            {
                                yoyohand_stading_rect.X += 2;
                            }
                        }
                    }
                }
                // The single block at 350 works like the platform's end blocks, with 340 as the Y
                // split and 600 as the X split. At exactly Y = 340 neither branch runs.
                if (yoyohand_stading_rect.Intersects(block_600_350_rect))
                {
                    if (yoyohand_stading_rect.Y < 340)
                    {
                        jump_timer = 0;
                        block_collision = true;
                    }
                    if (yoyohand_stading_rect.Y > 340)
                    {
                        if (yoyohand_stading_rect.X < 600)
                        {
                            if (keys.IsKeyDown(Keys.Right))
                            {
                                yoyohand_stading_rect.X -= 2;
                            }
                        }
                        if (yoyohand_stading_rect.X > 600)
                        {
                            if (keys.IsKeyDown(Keys.Left))
                            {
                                yoyohand_stading_rect.X += 2;
                            }
                        }
                    }
                }
                // The right-edge exit goes to level 18 with reverse_entrance false. It clears
                // tree_cut_down, initialize_level_positions and enemy_hit_check1, but not
                // enemy_hit_check4. There is no early return, so the rest of this frame still
                // runs.
                if (yoyohand_stading_rect.Intersects(block_1150_550_rect))
                {
                    tree_cut_down = false;
                    state_int = 18;
                    initialize_level_positions = false;
                    enemy_hit_check1 = false;
                    reverse_entrance = false;
                    state = GameState.level18; 
                }
                // The left-edge exit goes to level 12 with reverse_entrance true. If the player
                // touches both exit blocks in the same frame, this branch runs second, so level 12
                // wins.
                if (yoyohand_stading_rect.Intersects(block_0_550_rect))
                {
                    tree_cut_down = false;
                    state_int = 12;
                    initialize_level_positions = false;
                    enemy_hit_check1 = false;
                    reverse_entrance = true;
                    state = GameState.level12;
                }

                
                // Called last, after all of this frame's positions, flags and pushback are set,
                // and only while the submenu is closed.
                yoyohand_ingame_method_update();
            }
            // keys is returned exactly as received; nothing in this method changes it.
            return keys;
        }
    }
}
