/*
 * Runs the per-frame update for level 13 and for the game-over screen, both as part of the partial
 * Game1 class. The level 13 update works in two modes chosen by submenu_active: with the submenu
 * open it only checks three button areas, and with it closed it sizes, moves and collides the
 * wasps, moles, floating platform and tree, then hands off to the player update. Level state lives
 * in shared Game1 fields such as the hit flags, lives, timers and rectangles, so the order of the
 * steps in a frame matters. Leaving the level works by setting state, state_int, reverse_entrance
 * and initialize_level_positions, which together pick the next level and where the player starts.
 * The game-over update counts frames and returns to the title screen on a fresh left click.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Xml.Serialization;

namespace Yoyo_Hand_ver1
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {

        #region Update Methods
        /// <summary>
        /// Each frame either handles the submenu buttons or runs the level. The two modes are
        /// separate if statements, so closing the submenu in the first block lets the level logic
        /// run in that same frame. Mouse.GetState() is read again for every test instead of once,
        /// so each comparison uses a fresh poll.
        /// </summary>
        private void level13_update_method()
        {

 
            //level 13
            if (submenu_active == true)
            {
                //was released before pushed in
                if (Mouse.GetState().X > 990 && Mouse.GetState().X < 1180 && Mouse.GetState().Y > 34 && Mouse.GetState().Y < 72)
                {
                    // A click counts only while left_click_up is true. Clearing it after the press
                    // stops a held button from firing again on the next frame.
                    if (left_click_up == true)
                    {
                        if (Mouse.GetState().LeftButton == ButtonState.Pressed)
                        {
                            // Closing the submenu here makes the submenu_active == false block
                            // below run immediately.
                            submenu_active = false;
                            left_click_up = false;
                        }
                    }
                }
                // This button area is x 744–931 and y 35–71, because every bound is strict. A
                // press inside it switches state to the title screen.
                if (Mouse.GetState().X > 743 && Mouse.GetState().X < 932 && Mouse.GetState().Y > 34 && Mouse.GetState().Y < 72)
                {
                    if (left_click_up == true)
                    {
                        if (Mouse.GetState().LeftButton == ButtonState.Pressed)
                        {
                            state = GameState.titlescreen;
                        }
                    }
                }

                // The save button. left_click_up is cleared after InitiateSave so one press saves
                // only once, not once per frame while the button is held.
                if (Mouse.GetState().X > 215 && Mouse.GetState().X < 404 && Mouse.GetState().Y > 34 && Mouse.GetState().Y < 72)
                {
                    if (left_click_up == true)
                    {
                        if (Mouse.GetState().LeftButton == ButtonState.Pressed)
                        {
                            InitiateSave();
                            left_click_up = false;
                        }
                    }
                }

            }

            // The level simulation. It runs only while the submenu is closed.
            if (submenu_active == false)
            {
                // textbox_rect is put back at Y 600 on every frame the level runs.
                textbox_rect.Y = 600;

                // While a wasp is still alive, its three rectangles are set back to their working
                // sizes each frame. A defeated wasp skips this, so the zeroing at the
                // enemy_hit_check1 branch further down is not undone.
                if (enemy_hit_check1 == false)
                {
                    wasprect1_1.Height = 50;
                    wasprect1_1.Width = 28;

                    wasprect2_1.Width = 34;
                    wasprect2_1.Height = 44;

                    wasprect3_1.Width = 35;
                    wasprect3_1.Height = 41;
                }
                if (enemy_hit_check2 == false)
                {
                    wasprect1_2.Height = 50;
                    wasprect1_2.Width = 28;

                    wasprect2_2.Width = 34;
                    wasprect2_2.Height = 44;

                    wasprect3_2.Width = 35;
                    wasprect3_2.Height = 41;
                }
                if (enemy_hit_check3 == false)
                {
                    wasprect1_3.Height = 50;
                    wasprect1_3.Width = 28;

                    wasprect2_3.Width = 34;
                    wasprect2_3.Height = 44;

                    wasprect3_3.Width = 35;
                    wasprect3_3.Height = 41;
                }


                // Moles follow the same pattern as the wasps. While alive, their rectangles get
                // fixed sizes. Once hit, mole1 and mole3 are shrunk to zero and mole1 is moved to
                // the origin, while mole2 is left as it is. Intersects uses strict comparisons, so
                // a zero-size rectangle at the origin stops overlapping the player or yoyo while
                // they stay at non-negative coordinates.
                if (enemy_hit_check4 == false)
                {
                    mole1_rect1.Width = 50;
                    mole1_rect1.Height = 25;

                    mole2_rect1.Width = 50;
                    mole2_rect1.Height = 50;

                    mole3_rect1.Width = 50;
                    mole3_rect1.Height = 50;
                }
                if (enemy_hit_check4 == true)
                {
                    mole1_rect1.X = 0;

                    mole1_rect1.Y = 0;

                    mole1_rect1.Height = 0;

                    mole1_rect1.Width = 0;

                    mole3_rect1.Height = 0;

                    mole3_rect1.Width = 0;
                }

                // Same handling for the second mole set, keyed on enemy_hit_check5.
                if (enemy_hit_check5 == false)
                {
                    mole1_rect2.Width = 50;
                    mole1_rect2.Height = 25;

                    mole2_rect2.Width = 50;
                    mole2_rect2.Height = 50;

                    mole3_rect2.Width = 50;
                    mole3_rect2.Height = 50;
                }
                if (enemy_hit_check5 == true)
                {
                    mole1_rect2.X = 0;

                    mole1_rect2.Y = 0;

                    mole1_rect2.Height = 0;

                    mole1_rect2.Width = 0;

                    mole3_rect2.Height = 0;

                    mole3_rect2.Width = 0;
                }

                // Same handling for the third mole set, keyed on enemy_hit_check6.
                if (enemy_hit_check6 == false)
                {
                    mole1_rect3.Width = 50;
                    mole1_rect3.Height = 25;

                    mole2_rect3.Width = 50;
                    mole2_rect3.Height = 50;

                    mole3_rect3.Width = 50;
                    mole3_rect3.Height = 50;
                }
                if (enemy_hit_check6 == true)
                {
                    mole1_rect3.X = 0;

                    mole1_rect3.Y = 0;

                    mole1_rect3.Height = 0;

                    mole1_rect3.Width = 0;

                    mole3_rect3.Height = 0;

                    mole3_rect3.Width = 0;
                }

                // state_int is held at 13 while the level runs. The exit checks below overwrite it
                // with the number of the level being entered.
                state_int = 13;

                // talk_timer stays at zero unless talk is true. It only counts up through the
                // grandpa_hand_rect contact near the end of the method.
                if (talk == false)
                {
                    talk_timer = 0;
                }

                // A defeated wasp's main rectangle is collapsed to zero size at the origin. Only
                // wasprect1_x is zeroed; wasprect2_x and wasprect3_x keep their sizes. A wasp
                // flagged this frame is only zeroed here on the next frame, because this step
                // comes before the collision checks.
                if (enemy_hit_check1 == true)
                {
                    wasprect1_1.Height = 0;
                    wasprect1_1.Width = 0;

                    wasprect1_1.X = 0;
                    wasprect1_1.Y = 0;
                }

                if (enemy_hit_check2 == true)
                {
                    wasprect1_2.Height = 0;
                    wasprect1_2.Width = 0;

                    wasprect1_2.X = 0;
                    wasprect1_2.Y = 0;
                }

                if (enemy_hit_check3 == true)
                {
                    wasprect1_3.Height = 0;
                    wasprect1_3.Width = 0;

                    wasprect1_3.X = 0;
                    wasprect1_3.Y = 0;
                }

                // Touching a wasp costs a life. It also counts in death_timer, flags the wasp as
                // hit and puts the player back at starting_position_rect. Because the wasp is
                // flagged and then zeroed on the next frame, one contact costs one life, for
                // example lives 3 → 2, rather than one per frame of overlap. Wasps checked later
                // in this frame are tested against the reset position.
                if (wasprect1_1.Intersects(yoyohand_stading_rect) == true)
                {
                    enemy_hit_check1 = true;
                    
                    death_timer++;
                    lives--;
                    yoyohand_stading_rect.X = starting_position_rect.X;
                    yoyohand_stading_rect.Y = starting_position_rect.Y;

                }
                // The yoyo defeats a wasp only while yoyo_throw_check is true. Overlap with
                // yoyohand_throw4_rect alone does nothing.
                if (wasprect1_1.Intersects(yoyohand_throw4_rect) == true)
                {
                    if (yoyo_throw_check == true)
                    {
                        enemy_hit_check1 = true;

                    }

                }


                // Same contact and yoyo handling for the second wasp, flagging enemy_hit_check2.
                if (wasprect1_2.Intersects(yoyohand_stading_rect) == true)
                {
                    enemy_hit_check2 = true;

                    death_timer++;
                    lives--;
                    yoyohand_stading_rect.X = starting_position_rect.X;
                    yoyohand_stading_rect.Y = starting_position_rect.Y;
                }
                if (wasprect1_2.Intersects(yoyohand_throw4_rect) == true)
                {
                    if (yoyo_throw_check == true)
                    {
                        enemy_hit_check2 = true;
                    }

                }


                // Same contact and yoyo handling for the third wasp, flagging enemy_hit_check3.
                if (wasprect1_3.Intersects(yoyohand_stading_rect) == true)
                {
                    enemy_hit_check3 = true;

                    death_timer++;
                    lives--;
                    yoyohand_stading_rect.X = starting_position_rect.X;
                    yoyohand_stading_rect.Y = starting_position_rect.Y;

                }
                if (wasprect1_3.Intersects(yoyohand_throw4_rect) == true)
                {
                    if (yoyo_throw_check == true)
                    {
                        enemy_hit_check3 = true;
                    }

                }

                // Touching a mole hurts the player at any point in the mole cycle. The yoyo check
                // below, however, also needs mole_timer1 above 200.
                if (mole3_rect1.Intersects(yoyohand_stading_rect) == true)
                {
                    enemy_hit_check4 = true;

                    death_timer++;
                    lives--;
                    yoyohand_stading_rect.X = starting_position_rect.X;
                    yoyohand_stading_rect.Y = starting_position_rect.Y;
                }
                // All three moles share mole_timer1. It is tested before the increment further
                // down, so it ranges 0–409 here, and the yoyo can defeat a mole only for timer
                // values 201–409, which is 209 of every 410 frames.
                if (mole3_rect1.Intersects(yoyohand_throw4_rect) == true)
                {
                    if (yoyo_throw_check == true)
                    {
                        if (mole_timer1 > 200)
                        {
                            enemy_hit_check4 = true;
                        }
                    }
                }
                
                // Same handling for the second mole, flagging enemy_hit_check5.
                if (mole3_rect2.Intersects(yoyohand_stading_rect) == true)
                {
                    enemy_hit_check5 = true;

                    death_timer++;
                    lives--;
                    yoyohand_stading_rect.X = starting_position_rect.X;
                    yoyohand_stading_rect.Y = starting_position_rect.Y;
                }
                if (mole3_rect2.Intersects(yoyohand_throw4_rect) == true)
                {
                    if (yoyo_throw_check == true)
                    {
                        if (mole_timer1 > 200)
                        {
                            enemy_hit_check5 = true;
                        }
                    }
                }

                // Same handling for the third mole, flagging enemy_hit_check6.
                if (mole3_rect3.Intersects(yoyohand_stading_rect) == true)
                {
                    enemy_hit_check6 = true;

                    death_timer++;
                    lives--;
                    yoyohand_stading_rect.X = starting_position_rect.X;
                    yoyohand_stading_rect.Y = starting_position_rect.Y;
                }
                if (mole3_rect3.Intersects(yoyohand_throw4_rect) == true)
                {
                    if (yoyo_throw_check == true)
                    {
                        if (mole_timer1 > 200)
                        {
                            enemy_hit_check6 = true;
                        }
                    }
                }

                // The timer wraps at 410, not 409. For example, 409 becomes 410, fails the > 409
                // test and resets to 0, giving a 410-frame cycle.
                mole_timer1++;
                if (mole_timer1 > 409)
                {
                    mole_timer1 = 0;
                }


                // Wasps turn around at three places. They turn right on touching
                // tree_relection_rect (x 200–249 after placement) or when X drops below 0, and
                // turn left once X passes the viewport width. The direction is set before the move
                // below, so a wasp that crosses an edge steps back inside on the same frame.
                if (wasprect1_1.Intersects(tree_relection_rect) == true)
                {
                    wasp_face_right1 = true;
                }

                if (wasprect1_2.Intersects(tree_relection_rect) == true)
                {
                    wasp_face_right2 = true;
                }

                if (wasprect1_3.Intersects(tree_relection_rect) == true)
                {
                    wasp_face_right3 = true;
                }

                if (wasprect1_1.X < 0)
                {
                    wasp_face_right1 = true;
                }
                if (wasprect1_2.X < 0)
                {
                    wasp_face_right2 = true;
                }
                if (wasprect1_3.X < 0)
                {
                    wasp_face_right3 = true;
                }

                if (wasprect1_1.X > GraphicsDevice.Viewport.Width)
                {
                    wasp_face_right1 = false;
                }
                if (wasprect1_2.X > GraphicsDevice.Viewport.Width)
                {
                    wasp_face_right2 = false;
                }
                if (wasprect1_3.X > GraphicsDevice.Viewport.Width)
                {
                    wasp_face_right3 = false;
                }



                // Each wasp then moves 1 pixel per frame in its current direction. Zeroed,
                // defeated wasps still get moved, starting from the origin.
                if (wasp_face_right1 == false)
                {
                    wasprect1_1.X -= 1;
                }
                if (wasp_face_right1 == true)
                {
                    wasprect1_1.X += 1;
                }

                if (wasp_face_right2 == false)
                {
                    wasprect1_2.X -= 1;
                }
                if (wasp_face_right2 == true)
                {
                    wasprect1_2.X += 1;
                }

                if (wasp_face_right3 == false)
                {
                    wasprect1_3.X -= 1;
                }
                if (wasp_face_right3 == true)
                {
                    wasprect1_3.X += 1;
                }

                // wasp_timer cycles through 0–15, a 16-frame period. It goes 15 → 16 and then
                // resets to 0.
                wasp_timer++;
                if (wasp_timer > 15)
                {
                    wasp_timer = 0;
                }

                // The one-time placement for each entry into the level, run while
                // initialize_level_positions is false. It comes after the enemy, collision and
                // movement steps above, so on the first frame after entering, those steps use
                // whatever positions the rectangles held before.
                if (initialize_level_positions == false)
                {

                    wasprect1_1.X = 600;
                    wasprect1_1.Y = 400;

                    wasprect1_2.X = 1000;
                    wasprect1_2.Y = 200;

                    wasprect1_3.X = 800;
                    wasprect1_3.Y = 550;

                    mole1_rect1.X = 750;
                    mole1_rect1.Y = 35;

                    mole1_rect2.X = 450;
                    mole1_rect2.Y = 235;

                    mole1_rect3.X = 800;
                    mole1_rect3.Y = 235;

                    floating_plat_rect1.X = 850;
                    floating_plat_rect1.Y = 300;

                    // The cutable tree is split into a top (y 100, height 400) and a trunk (y 350,
                    // height 300). These overlap for y 350–499, inside the full tree rectangle at
                    // y 100–699.
                    cutable_tree_rect.X = 150;
                    cutable_tree_rect.Y = 100;
                    cutable_tree_rect.Width = 200;
                    cutable_tree_rect.Height = 600;

                    cutable_tree_top_rect.Width = 200;
                    cutable_tree_trunk_rect.Width = 200;
                    cutable_tree_trunk_rect.Height = 300;
                    cutable_tree_top_rect.Height = 400;
                    cutable_tree_top_rect.X = 150;
                    cutable_tree_top_rect.Y = 100;
                    cutable_tree_trunk_rect.X = 150;
                    cutable_tree_trunk_rect.Y = 350;

                    // tree_relection_rect is a 50-wide strip at x 200 running from the top down to
                    // y 650. The wasps turn on it, and the player is pushed by it.
                    tree_relection_rect.Width = 50;
                    tree_relection_rect.Height = 650;

                    tree_relection_rect.X = 200;
                    tree_relection_rect.Y = 0;

                    grandpa_hand_rect.X = 300;
                    grandpa_hand_rect.Y = 550;

                    // All six enemies revive on every entry, and the tree is reset to standing.
                    enemy_hit_check1 = false;
                    enemy_hit_check2 = false;
                    enemy_hit_check3 = false;

                    enemy_hit_check4 = false;
                    enemy_hit_check5 = false;
                    enemy_hit_check6 = false;

                    tree_cut_timer = 0;
                    tree_cut_down = false;

                    // The entry side chooses the spawn point. reverse_entrance false starts at
                    // (600,100), and true starts at (1000,540). starting_position_rect is also
                    // where the player is sent after each enemy hit.
                    if (reverse_entrance == false)
                    {
                        starting_position_rect.X = 600;
                        starting_position_rect.Y = 100;
                        yoyohand_stading_rect.X = 600;
                        yoyohand_stading_rect.Y = 100;
                    }

                    if (reverse_entrance == true)
                    {
                        starting_position_rect.X = 1000;
                        starting_position_rect.Y = 540;
                        yoyohand_stading_rect.X = 1000;
                        yoyohand_stading_rect.Y = 540;
                    }

                    initialize_level_positions = true;
                }


                //float plat collision
                block_collision = false;

                // block_collision was just cleared, so only contacts found this frame set it. The
                // platform moves 1 pixel per frame and reverses only after passing a bound. For
                // example, Y 651 sets move_up true and the next frame is 650, so it swings between
                // about −1 and 651.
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

                #region Collison Methods
                // Moving left into the tree strip pushes the player 2 pixels right each frame.
                // Facing right, the strip does not block.
                if (yoyohand_stading_rect.Intersects(tree_relection_rect) == true)
                {
                    if (face_right == false)
                    {

                        yoyohand_stading_rect.X += 2;
                    }

                }

                // Every block rectangle in this list acts as solid footing in the same way. It
                // resets jump_timer to 0 and sets block_collision for this frame, no matter which
                // side of the block the player touches.
                if (yoyohand_stading_rect.Intersects(block_150_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;                   
                }
                if (yoyohand_stading_rect.Intersects(block_100_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_0_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_50_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_200_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_250_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_300_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_350_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_400_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_450_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_500_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_550_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_600_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_650_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_700_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_750_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_800_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_850_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_900_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_950_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_1000_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_1050_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_1100_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_1150_600_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }

                // The second row of footing blocks, with the same effect as the first.
                if (yoyohand_stading_rect.Intersects(block_450_250_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_500_250_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_550_250_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_600_250_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_650_250_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_700_250_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_400_250_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_750_250_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_800_250_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }

                // The third row of footing blocks. block_600_50_rect is not part of it and works
                // as an exit instead.
                if (yoyohand_stading_rect.Intersects(block_750_50_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_700_50_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_650_50_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                // This block leads to level 12. reverse_entrance is set true and
                // initialize_level_positions false, so the levels' setup code can choose the other
                // spawn. Only the wasp flags are cleared here; the mole flags are reset by this
                // level's own setup on the next entry. There is no return, so the remaining checks
                // and the player update still run this frame.
                if (yoyohand_stading_rect.Intersects(block_600_50_rect) == true)
                {

                    state_int = 12;
                    initialize_level_positions = false;

                    enemy_hit_check1 = false;
                    enemy_hit_check2 = false;
                    enemy_hit_check3 = false;

                    reverse_entrance = true;

                    state = GameState.level12;
                }

                // The platform is footing. While it rises, it lifts the player 1 pixel per frame
                // to match its own movement; while it falls, the player's Y is not adjusted here.
                if (yoyohand_stading_rect.Intersects(floating_plat_rect1) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (floating_plat_move_up == true)
                    {
                        yoyohand_stading_rect.Y -= 1;
                    }

                }

                // The side exits go to levels 14 and 16. Both set reverse_entrance false and
                // request fresh placement in the level being entered.
                if (yoyohand_stading_rect.Intersects(block_1150_550_rect) == true)
                {
                    initialize_level_positions = false;

                    reverse_entrance = false;

                    state_int = 14;
                    state = GameState.level14;
                }
                if (yoyohand_stading_rect.Intersects(block_0_550_rect) == true)
                {
                    initialize_level_positions = false;

                    reverse_entrance = false;

                    state_int = 16;
                    state = GameState.level16;
                }



                // Standing on the grandpa rectangle sets talk and advances talk_timer once per
                // frame of overlap. talk is not cleared in this method, so the reset at the top of
                // the level block only applies once talk has become false some other way.
                if (yoyohand_stading_rect.Intersects(grandpa_hand_rect) == true)
                {
                    talk = true;
                    talk_timer++;
                }

                #endregion


                // The player update runs last, after every collision and exit step. It therefore
                // sees this frame's block_collision and jump_timer, and it still runs on a frame
                // where state has already been switched to another level.
                yoyohand_ingame_method_update();

            }
        }



        /// <summary>
        /// Counts frames on the game-over screen and returns to the title screen on a click. The
        /// mouse is read once into ms, so every test in the frame sees the same poll.
        /// </summary>
        private void gameover_update_method()
        {
            gameover_timer++;

            MouseState ms = Mouse.GetState();

            if (ms.LeftButton == ButtonState.Pressed)
            {
                // Requiring left_click_up means a button still held from before this screen does
                // not dismiss it at once. Clearing left_click_up stops the same press from also
                // acting on the title screen.
                if (left_click_up == true)
                {
                    // gameover_timer goes back to 0 so the next game over starts counting from
                    // zero.
                    gameover_timer = 0;
                    state = GameState.titlescreen;
                    left_click_up = false;
                }
            }
        }

        #endregion

    }
}
