/*
 * Runs one frame of the level 11 screen and the hero movement shared with it, and draws the frame.
 * Level11_update_method either serves the pause menu by mouse or, with the menu closed, places and
 * moves the enemies, tests the hero against them and the ground blocks, and handles the exits,
 * then calls yoyohand_ingame_method_update. The two methods talk only through Game1 fields. The
 * level step sets block_collision and resets jump_timer, and the shared step reads both for
 * gravity and jumping, so the block tests must run first. Draw clears the screen and calls the
 * drawing method that matches state.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.IO.IsolatedStorage;
using System.Xml.Serialization;

namespace Yoyo_Hand_ver1
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Returns the keys it was given, unchanged; inside, they are read only by the raised-block
        /// wall checks. While the menu is open the level is frozen: no enemy, timer or hero step
        /// runs. Closing the menu sets submenu_active false before the second test below, so the
        /// level step also runs in that same frame.
        /// </summary>
        private KeyboardState Level11_update_method(KeyboardState keys)
        {
            // Each menu button is a box tested with strict bounds, so its edge pixels miss. For
            // example, the close button takes X 991 to 1179 and Y 35 to 71. Every button also
            // needs left_click_up to be true along with the pressed left button.
            if (submenu_active == true)
            {
                if (Mouse.GetState().X > 990)
                {
                    if (Mouse.GetState().X < 1180)
                    {
                        if (Mouse.GetState().Y > 34)
                        {
                            if (Mouse.GetState().Y < 72)
                            {
                                if (left_click_up == true)
                                {
                                    if (Mouse.GetState().LeftButton == ButtonState.Pressed)
                                    {
                                        // Closing resumes play. Clearing left_click_up makes the
                                        // buttons below, which all need it true, ignore this same
                                        // press.
                                        submenu_active = false;

                                        left_click_up = false;
                                    }
                                }
                            }
                        }
                    }
                }
                // The middle button, X 744 to 931, sends the game to the title screen. It leaves
                // left_click_up and submenu_active as they are.
                if (Mouse.GetState().X > 743)
                {
                    if (Mouse.GetState().X < 932)
                    {
                        if (Mouse.GetState().Y > 34)
                        {
                            if (Mouse.GetState().Y < 72)
                            {
                                if (left_click_up == true)
                                {
                                    if (Mouse.GetState().LeftButton == ButtonState.Pressed)
                                    {
                                        state = GameState.titlescreen;
                                    }
                                }
                            }
                        }
                    }
                }
                // The left button, X 216 to 403, calls InitiateSave. Clearing left_click_up stops
                // a held button from saving again on every following frame.
                if (Mouse.GetState().X > 215)
                {
                    if (Mouse.GetState().X < 404)
                    {
                        if (Mouse.GetState().Y > 34)
                        {
                            if (Mouse.GetState().Y < 72)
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
                    }
                }

            }

            if (submenu_active == false)
            {
                textbox_rect.Y =  600 ;
                
                // The wasp's hit box is 28 wide and 50 high. It gets its size back here each frame
                // while the wasp is alive, and the two other wasp boxes are only sized.
                if (enemy_hit_check1 == false)
                {
                    wasprect1_1.Height = 50;
                    wasprect1_1.Width = 28;
                    wasprect2_1.Width = 34;
                    wasprect2_1.Height = 44;
                    wasprect3_1.Width = 35;
                    wasprect3_1.Height = 41;
                }
                // The grandpa hand is pinned at X 600, Y 550 every frame.
                grandpa_hand_rect.X = 600;
                grandpa_hand_rect.Y = 550;

                // state_int holds the number of the level being played, 11 here, and the exits
                // below change it to the destination's number.
                state_int = 11;
                // Touching the grandpa box sets talk and counts talk_timer up once per frame of
                // contact. talk stays true after the hero steps away until Left or Right is
                // pressed in the shared step. Only once talk is false does talk_timer drop back to
                // 0.
                if (yoyohand_stading_rect.Intersects(grandpa_hand_rect) == true)
                {
                    talk = true;
                    talk_timer += 1;
                    
                }
                if (talk == false)
                {
                    talk_timer = 0;
                }
                // A dead wasp's box is shrunk to zero size and moved to the top-left corner.
                if (enemy_hit_check1 == true)
                {
                    wasprect1_1.Height = 0;
                    wasprect1_1.Width = 0;
                    wasprect1_1.X = 0;
                    wasprect1_1.Y = 0;
                }
                // The collision tests below use mole3_rect1, so it is shrunk with mole1_rect1
                // and the dead mole can no longer touch the hero.
                if (enemy_hit_check4 == true)
                {
                    mole1_rect1.X = 0;
                    mole1_rect1.Y = 0;
                    mole1_rect1.Width = 0;
                    mole1_rect1.Height = 0;
                    mole3_rect1.Width = 0;
                    mole3_rect1.Height = 0;
                }
                // A living mole gets its sizes back each frame. This also undoes the zeroing once
                // the setup block below clears enemy_hit_check4. mole1 stays at X 0, Y 0 until
                // that setup places it again.
                if (enemy_hit_check4 == false)
                {
                    mole1_rect1.Width = 50;
                    mole1_rect1.Height = 25;
                    mole2_rect1.Width = 50;
                    mole2_rect1.Height = 50;
                    mole3_rect1.Width = 50;
                    mole3_rect1.Height = 50;
                }

                // Touching the wasp costs a life, counts one more in death_timer, and returns the
                // hero to the respawn point. It also marks the wasp dead, so the next frame zeroes
                // its box.
                if (wasprect1_1.Intersects(yoyohand_stading_rect) == true)
                {
                    enemy_hit_check1 = true;
                    death_timer += 1;
                    lives -= 1;
                    yoyohand_stading_rect.X = starting_position_rect.X;
                    yoyohand_stading_rect.Y = starting_position_rect.Y;
                }

                // Only the fourth throw frame's box hits enemies. yoyo_throw_check here still
                // holds the value the shared step set on the previous frame.
                if (wasprect1_1.Intersects(yoyohand_throw4_rect) == true)
                {
                    if (yoyo_throw_check == true)
                    {
                        enemy_hit_check1 = true;
                      
                    }
                }

                // The mole's collision with the hero works like the wasp's: one life lost,
                // death_timer up by one, and the hero sent back to the respawn point.
                if (mole3_rect1.Intersects(yoyohand_stading_rect) == true)
                {
                    enemy_hit_check4 = true;
                    death_timer += 1;
                    lives -= 1;
                    yoyohand_stading_rect.X = starting_position_rect.X;
                    yoyohand_stading_rect.Y = starting_position_rect.Y;
                }
                if (mole3_rect1.Intersects(yoyohand_throw4_rect) == true)
                {
                    if (yoyo_throw_check == true)
                    {
                        // mole_timer1 is read here before this frame's increment, so a yoyo kills
                        // the mole only at counts 201 to 409 of each 410-frame cycle.
                        if (mole_timer1 > 200)
                        {
                            enemy_hit_check4 = true;
                           
                        }
                    }
                }
                // mole_timer1 counts up and wraps. At 410 it is set back to 0 in the same frame,
                // so it cycles through 0 to 409.
                mole_timer1 += 1;
                if (mole_timer1 > 409)
                {
                    mole_timer1 = 0;
                }
                // The wasp patrols at 1 px per frame and turns at the screen edges. The tests are
                // X < 0 and X > viewport width, so it goes one pixel past each edge before
                // turning. Flying left, for example, it moves from X 0 to X -1, then turns and
                // moves back to X 0.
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
                    wasprect1_1.X -= 1;
                }
                if (wasp_face_right1 == true)
                {
                    wasprect1_1.X += 1;
                }

                // wasp_timer loops through 0 to 15, a 16-frame cycle. This method does not read
                // it.
                wasp_timer += 1;
                if (wasp_timer > 15)
                {
                    wasp_timer = 0;
                }
                // Runs once per entry into the level. It revives both enemies, places the mole at
                // 700,535 and the wasp at 600,400, and sets the respawn point at Y 540. The hero
                // is put on the respawn point too. The point is X 350 normally and X 1000 when
                // reverse_entrance is true. This block comes after the enemy tests, so on the
                // first frame those tests still see the boxes left from before.
                if (initialize_level_positions == false)
                {
                    mole1_rect1.X = 700;
                    mole1_rect1.Y = 535;
                    enemy_hit_check1 = false;
                    enemy_hit_check4 = false;
                    if (reverse_entrance == false)
                    {
                        wasprect1_1.X = 600;
                        wasprect1_1.Y = 400;
                        starting_position_rect.X = 350;
                        starting_position_rect.Y = 540;
                        yoyohand_stading_rect.X = 350;
                        yoyohand_stading_rect.Y = 540;
                    }
                    if (reverse_entrance == true)
                    {
                        wasprect1_1.X = 600;
                        wasprect1_1.Y = 400;
                        starting_position_rect.X = 1000;
                        starting_position_rect.Y = 540;
                        yoyohand_stading_rect.X = 1000;
                        yoyohand_stading_rect.Y = 540;
                    }
                   
                    initialize_level_positions = true;
                }

                // block_collision is rebuilt each frame: it starts false and becomes true if the
                // hero overlaps any block. Every overlap also zeroes jump_timer, which refills the
                // jump, because the shared step only lifts the hero while jump_timer stays under
                // 20. These tests use the hero's position from before this frame's movement.
                block_collision = false;
                if (yoyohand_stading_rect.Intersects(block_150_600_rect) == true)//begin collision dectection with each block to the jump stops when collision is detected with a block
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
                // For the raised blocks, a hero whose Y is below the block top minus 10 (540 for
                // the Y 550 row) counts as beside the block rather than on it. Horizontal
                // input is then pushed back 2px, which cancels the shared update's 2px step and
                // acts as a wall. These checks use the keys passed in, while the shared update
                // reads the keyboard again.
                if (yoyohand_stading_rect.Intersects(block_700_550_rect) == true)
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
                if (yoyohand_stading_rect.Intersects(block_750_550_rect) == true)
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
                if (yoyohand_stading_rect.Intersects(block_800_550_rect) == true)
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
                if (yoyohand_stading_rect.Intersects(block_850_550_rect) == true)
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
                if (yoyohand_stading_rect.Intersects(block_900_550_rect) == true)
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
                if (yoyohand_stading_rect.Intersects(block_750_500_rect) == true)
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
                if (yoyohand_stading_rect.Intersects(block_800_500_rect) == true)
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
                if (yoyohand_stading_rect.Intersects(block_850_500_rect) == true)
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
                if (yoyohand_stading_rect.Intersects(block_800_450_rect) == true)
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
                // This block leads to level 12 with reverse_entrance set false. Clearing
                // initialize_level_positions makes the setup block above run again the next time
                // this level is updated. The method does not return early, so the shared hero step
                // still runs on this frame.
                if (yoyohand_stading_rect.Intersects(block_1150_550_rect) == true)
                {
                    state_int = 12;
                    initialize_level_positions = false;
                    enemy_hit_check1 = false;
                    reverse_entrance = false;
                    state = GameState.level12;
                }
                // block_150_550 and block_150_500 both lead to level 10. Unlike the level 12 exit,
                // these leave reverse_entrance as it is.
                if (yoyohand_stading_rect.Intersects(block_150_550_rect) == true)
                {
                    state_int = 10;
                    initialize_level_positions = false;
                    enemy_hit_check1 = false;
                    state = GameState.level10;
                }
                if (yoyohand_stading_rect.Intersects(block_150_500_rect) == true)
                {
                    state_int = 10;
                    initialize_level_positions = false;
                    enemy_hit_check1 = false;
                    state = GameState.level10;
                }
               // The hero step runs last because it reads the block_collision and jump_timer
               // values set above. It is skipped while the menu is open.
               yoyohand_ingame_method_update();
            }
            // The same KeyboardState that came in is handed back.
            return keys;
        }
        /// <summary>
        /// Moves the hero, runs the yoyo throw and refills magic. It reads the keyboard itself. It
        /// depends on block_collision and jump_timer, which the calling level method sets first in
        /// the same frame.
        /// </summary>
        private void yoyohand_ingame_method_update()
        {

            // Once the tree is cut, its top falls 1 px every frame with no stop in this code.
            if (tree_cut_down == true)
            {
                cutable_tree_top_rect.Y += 1;
            }
            // With no lives left, gameover_timer counts frames and the game-over screen comes on
            // the 41st frame, since the test is > 40. Play goes on during the wait. lives can fall
            // below 0 if more hits land meanwhile.
            if (lives < 1)
            {
                gameover_timer += 1;
                if (gameover_timer > 40)
                {
                    gameover_timer = 0;
                    // A button still held from play is not a click on the game-over screen.
                    left_click_up = false;
                    state = GameState.gameover_screen;
                }
            }
            // Falling past the bottom of the viewport costs a life and returns the hero to the
            // respawn point. Unlike an enemy hit, it leaves death_timer unchanged.
            if (yoyohand_stading_rect.Y > GraphicsDevice.Viewport.Height)
            {
                lives -= 1;
                yoyohand_stading_rect.X = starting_position_rect.X;
                yoyohand_stading_rect.Y = starting_position_rect.Y;
            }

            KeyboardState keys = Keyboard.GetState();

            // Enter opens the menu. The level method then freezes play from the next frame, and
            // the menu's mouse buttons become active.
            if (submenu_active == false)
            {
                if (keys.IsKeyDown(Keys.Enter))
                {
                    submenu_active = true;
                }
            }

            // All movement is gated on yoyo_throw_check, which still holds last frame's value here
            // because Space is read below. The first frame of a throw therefore still moves. After
            // that the hero hangs in place, with no gravity, walking or jumping, until Space is
            // released.
            if (yoyo_throw_check == false)
            {
                // Gravity is a fixed 2 px per frame, applied only when no block was touched this
                // frame.
                if (block_collision == false)
                {
                    yoyohand_stading_rect.Y += 2;
                }
                // Walking is 2 px per frame. With Left and Right both held the two steps cancel,
                // but face_right ends up true because Right is tested last. Either key ends a
                // conversation with the grandpa.
                if (keys.IsKeyDown(Keys.Left))
                {
                    face_right = false;
                    talk = false;
                    talk2 = false;
                    yoyohand_stading_rect.X -= 2;
                }
                if (keys.IsKeyDown(Keys.Right))
                {
                    face_right = true;
                    talk = false;
                    talk2 = false;
                    yoyohand_stading_rect.X += 2;
                }
                // Worked example without the spring yoyo: the first held frame on a block rises 6
                // px with no gravity. Once the hero is off the blocks, jump_timer values 2 to 19
                // each give -6 + 2. That makes a rise of 6 + 18 × 4 = 78 px before only gravity
                // acts. Releasing Up mid-air keeps jump_timer, so pressing again only uses what is
                // left of the 19 frames.
                if (keys.IsKeyDown(Keys.Up))
                {
                    jump_timer += 1;
                    if (jump_timer < 20)
                    {
                        yoyohand_stading_rect.Y -= 6;
                        // The spring yoyo adds 3 px to each rising frame and costs 1 magic per
                        // frame. The same jump then rises 9 + 18 × 7 = 135 px for 19 magic. Once
                        // magic drops below 1, the yoyo is unequipped and later frames lift only 6
                        // px.
                        if (spring_yoyo_equiped == true)
                        {
                            yoyo_magic -= 1;
                            yoyohand_stading_rect.Y -= 3;
                        }
                        if (yoyo_magic < 1)
                        {
                            spring_yoyo_equiped = false;
                        }
                    }
                }
            }


            // Releasing Space ends the throw and restarts the throw frame count. The next throw
            // therefore begins again at throw_timer 1.
            if (keys.IsKeyUp(Keys.Space))
            {
                yoyo_throw_check = false;
                throw_timer = 0;
            }

            // Each held frame counts throw_timer up and drains 1 magic while the buzzsaw yoyo is
            // equipped. With 100 magic, the buzzsaw lasts 100 held frames: it reaches 0 and is
            // unequipped on the 100th.
            if (keys.IsKeyDown(Keys.Space))
            {
                throw_timer += 1;
                yoyo_throw_check = true;
                if (buzzsaw_yoyo_equiped == true)
                {
                    yoyo_magic -= 1;
                }
                if (yoyo_magic < 1)
                {
                    buzzsaw_yoyo_equiped = false;
                }
                // This tree test uses the throw box where the last frame left it, because this
                // frame's position is set further down. Only a buzzsaw throw removes the
                // tree_relection_rect box and starts the tree top falling.
                if (yoyohand_throw4_rect.Intersects(tree_relection_rect) == true)
                {
                    if (buzzsaw_yoyo_equiped == true)
                    {
                        tree_relection_rect.X = 0;
                        tree_relection_rect.Y = 0;
                        tree_relection_rect.Width = 0;
                        tree_relection_rect.Height = 0;
                        tree_cut_down = true;
                    }
                }
            }

            if (yoyo_throw_check == true)
            {
                
                // The hit box is sized to 125 by 57 whenever a throw is active. It is not shrunk
                // back here when the throw ends; the level's hit tests also require
                // yoyo_throw_check.
                yoyohand_throw4_rect.Width = 125;
                yoyohand_throw4_rect.Height = 57;
                // Every throw frame stands at the hero's Y. Facing right, the frames start at the
                // hero's X, the mirror of the left-facing steps below.
                yoyohand_throw1_rect.Y = yoyohand_throw2_rect.Y = yoyohand_stading_rect.Y;
                yoyohand_throw3_rect.Y = yoyohand_throw4_rect.Y = yoyohand_stading_rect.Y;
                if (face_right == true)
                {
                    yoyohand_throw1_rect.X = yoyohand_throw2_rect.X = yoyohand_stading_rect.X;
                    yoyohand_throw3_rect.X = yoyohand_throw4_rect.X = yoyohand_stading_rect.X;
                }
                // Frame timings facing left: positions change at throw_timer 1, 2, 5, 8, 11, 14
                // and 17, out to X-57 at 8 and back, which lines each frame up with the hero's
                // right edge. The hit box stands at X-57 from the first held frame.
                if (face_right == false)
                {
                    // Facing left, each frame box moves only on its listed throw_timer value and
                    // then keeps that X. This works because the hero cannot move while throwing.
                    if (throw_timer == 1)
                    {
                        yoyohand_throw1_rect.X = yoyohand_stading_rect.X + 25;
                        yoyohand_throw4_rect.X = yoyohand_stading_rect.X - 57;
                    }
                    if (throw_timer == 2)
                    {
                        yoyohand_throw2_rect.X = yoyohand_stading_rect.X + 18;
                    }
                    if (throw_timer == 5)
                    {
                        yoyohand_throw3_rect.X = yoyohand_stading_rect.X;
                    }
                    // On frame 8, throw4 is set again to the X - 57 it got on frame 1.
                    if (throw_timer == 8)
                    {
                        yoyohand_throw4_rect.X = yoyohand_stading_rect.X - 57;
                    }

                    if (throw_timer == 11)
                    {
                        yoyohand_throw3_rect.X = yoyohand_stading_rect.X;
                    }
                    if (throw_timer == 14)
                    {
                        yoyohand_throw2_rect.X = yoyohand_stading_rect.X + 18;
                    }
                    if (throw_timer == 17)
                    {
                        yoyohand_throw1_rect.X = yoyohand_stading_rect.X + 25;
                    }
                }
            }

            // Magic comes back 1 every 10 frames of play, up to the width of the bar in use, 100
            // or 200. The slider's right edge stands at X 200 + yoyo_magic.
            magic_refill_timer += 1;
            // Example: refilling a magic_meter_number 1 bar from 0 to 100 takes 100 × 10 = 1000
            // frames.
            if (magic_refill_timer > 9)
            {
                magic_refill_timer = 0;
                if (yoyo_magic < magic_meter_number * 100)
                {
                    yoyo_magic += 1;
                }
            }
            // With 100 magic, for example, the slider's X is 290.
            magic_slider_rect.X = 190 + yoyo_magic;
          
        }
        
        /// <summary>
        /// Clears to black, then calls the drawing method for the current state; a state with no
        /// branch here shows only the black screen. level19 is drawn by extra_boss_1_draw_method.
        /// The tests are separate ifs rather than else-ifs, so any draw method that changed state
        /// could let a second branch draw in the same frame.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.Black);

            if (state == GameState.titlescreen)
            {
                title_draw_method();
            }
            if (state == GameState.level11)
            {
                level11_draw_method();
            }
            if (state == GameState.level10)
            {
                level10_draw_method();
            }
            if (state == GameState.level12)
            {
                level12_draw_method();

            }
            if (state == GameState.level13)
            {
                level13_draw_method();
            }
            if (state == GameState.level14)
            {
                level14_draw_method();


            }
            if (state == GameState.boss1cutsceen)
            {
                boss_cutsceen1_draw_method();
            }
            if (state == GameState.gameover_screen)
            {
                gameover_draw_method();
            }
            if (state == GameState.level15)
            {
                level15_draw_method();
            }
            if (state == GameState.level17)
            {
                level17_drawmethod();
            }
            if (state == GameState.level18)
            {
                level18_drawmethod();
            }
            if (state == GameState.level16)
            {
                level16_draw_method();
            }
            if (state == GameState.extra_boss_cutsceen1)
            {
                extra_boss_1_cutsceen_draw_method();
            }
            if (state == GameState.level19)
            {
                extra_boss_1_draw_method();
            }
            if (state == GameState.level21)
            {
                level21_draw_method();
            }
            if (state == GameState.level22)
            {
                level22_draw_method();

            }

            // base.Draw lets the XNA framework draw any game components added to the game, after
            // the screen for the current state.
            base.Draw(gameTime);
        }
    }
}
