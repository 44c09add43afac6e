/*
 * Runs one frame of level 10 for Game1: while the submenu is open it keeps a 1200x650 back buffer
 * and checks three click bands along the top, for closing the menu, going to the title screen and
 * saving; otherwise it plays the level. Level play forces an 800x450 back buffer, clears
 * block_collision, then tests yoyohand_stading_rect against fixed rectangles, each hit zeroing
 * jump_timer and setting block_collision, while some hits switch state to level 11 or 12. A soup
 * pickup counts overlapping frames in talk_timer before setting has_soup. Every level frame ends
 * in yoyohand_ingame_method_update, after this frame's flags are set.
 */
using Microsoft.Xna.Framework.Input;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Storage;

namespace Yoyo_Hand_ver1
{
    public partial class Game1 : Game
    {
        /// <summary>
        /// Reads keys only to push the player back off the raised blocks. Every other effect goes
        /// through Game1 fields, and keys is returned as it was passed in.
        /// </summary>
        private KeyboardState level10_update_method(KeyboardState keys)
        {
            // The submenu block and the level block are separate ifs, so a click that closes the
            // submenu lets level play run in the same frame.
            if (submenu_active == true)
            {
                // Set to 1200x650 on every frame the submenu stays open. The level block switches
                // back to 800x450 once it closes.
                graphics.PreferredBackBufferWidth = 1200;
                graphics.PreferredBackBufferHeight = 650;
                graphics.ApplyChanges();


                // Close band: X from 991 to 1179 and Y from 35 to 71, since each bound is
                // exclusive. A press only counts while left_click_up is true. Clearing it here
                // means further presses do nothing until other code sets it again. Mouse.GetState
                // is read anew for each test.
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
                                        submenu_active = false;
                                        left_click_up = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // Title band: X from 744 to 931 on the same row. Only state changes here;
                // submenu_active and left_click_up keep their values.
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

                // Save band: X from 216 to 403. Clearing left_click_up right after the call keeps
                // a single press from calling InitiateSave on later frames while the flag stays
                // false.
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
                //Level stuff
                state_int = 10;
                // Zeroes the soup counter whenever no talk is going on, so the 240-frame wait
                // below starts from nothing.
                if (talk == false)
                {
                    talk_timer = 0;
                }
                // Entry setup runs once: it places the player at (600, 390) and sets
                // initialize_level_positions. Leaving for level 11 clears the flag again, so the
                // next entry repeats this.
                if (initialize_level_positions == false)
                {
                    yoyohand_stading_rect.X = 600;
                    yoyohand_stading_rect.Y = 390;
                    graphics.PreferredBackBufferWidth = 800;
                    graphics.PreferredBackBufferHeight = 450;
                    graphics.ApplyChanges();
                    initialize_level_positions = true;
                }


                // Set again on every frame, which also restores 800x450 after the submenu's
                // 1200x650. block_collision starts each frame false, so after the checks it is
                // true only if some block overlapped this frame.
                graphics.PreferredBackBufferWidth = 800;
                graphics.PreferredBackBufferHeight = 450;
                graphics.ApplyChanges();
                starting_position_rect.X = 600;
                starting_position_rect.Y = 390;
                block_collision = false;


                // Exit to level 11: the back buffer is enlarged and the player is placed at (350,
                // 490) before the switch. The method does not return here. The remaining checks
                // and yoyohand_ingame_method_update still run this frame, using the new position.
                if (yoyohand_stading_rect.Intersects(block_750_400_rect))
                {
                    graphics.PreferredBackBufferWidth = 1200;
                    graphics.PreferredBackBufferHeight = 650;
                    graphics.ApplyChanges();

                    initialize_level_positions = false;
                    enemy_hit_check1 = false;

                    yoyohand_stading_rect.X = 350;
                    yoyohand_stading_rect.Y = 490;

                    state_int = 11;
                    reverse_entrance = false;
                    state = GameState.level11;
                }

                // Plain blocks: any overlap zeroes jump_timer and sets block_collision. Several
                // overlaps in one frame give the same result as one.
                if (yoyohand_stading_rect.Intersects(block_150_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_100_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_0_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_50_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_200_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_250_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_300_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_350_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_400_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_450_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_500_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_550_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_600_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_650_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_700_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_750_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_800_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_850_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_900_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_950_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_1000_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_1050_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_1100_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_1150_600_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                // Push-back blocks: besides the plain effect, once the player's Y exceeds 540, a
                // held Right moves X left by 2 and a held Left moves it right by 2. Each
                // overlapping block applies its own shift. With Right held and two such blocks
                // overlapped, X goes from 700 to 696 before yoyohand_ingame_method_update runs.
                if (yoyohand_stading_rect.Intersects(block_700_550_rect))
                {
                    jump_timer = 0; block_collision = true;
                    if (yoyohand_stading_rect.Y > 540)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2; }
                        if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X = yoyohand_stading_rect.X + 2; }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_750_550_rect))
                {
                    jump_timer = 0; block_collision = true;
                    if (yoyohand_stading_rect.Y > 540)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2; }
                        if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X = yoyohand_stading_rect.X + 2; }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_800_550_rect))
                {
                    jump_timer = 0; block_collision = true;
                    if (yoyohand_stading_rect.Y > 540)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2; }
                        if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X = yoyohand_stading_rect.X + 2; }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_850_550_rect))
                {
                    jump_timer = 0; block_collision = true;
                    if (yoyohand_stading_rect.Y > 540)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2; }
                        if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X = yoyohand_stading_rect.X + 2; }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_900_550_rect))
                {
                    jump_timer = 0; block_collision = true;
                    if (yoyohand_stading_rect.Y > 540)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2; }
                        if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X = yoyohand_stading_rect.X + 2; }
                    }
                }
                // Same push-back for this row, but it applies as soon as Y exceeds 490 instead of
                // 540.
                if (yoyohand_stading_rect.Intersects(block_750_500_rect))
                {
                    jump_timer = 0; block_collision = true;
                    if (yoyohand_stading_rect.Y > 490)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2; }
                        if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X = yoyohand_stading_rect.X + 2; }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_800_500_rect))
                {
                    jump_timer = 0; block_collision = true;
                    if (yoyohand_stading_rect.Y > 490)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2; }
                        if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X = yoyohand_stading_rect.X + 2; }
                    }
                }
                if (yoyohand_stading_rect.Intersects(block_850_500_rect))
                {
                    jump_timer = 0; block_collision = true;
                    if (yoyohand_stading_rect.Y > 490)
                    {
                        if (keys.IsKeyDown(Keys.Right) == true) { yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2; }
                        if (keys.IsKeyDown(Keys.Left) == true) { yoyohand_stading_rect.X = yoyohand_stading_rect.X + 2; }
                    }
                }

                // Soup pickup: each frame of overlap adds 1 to talk_timer and sets talk. Frames 1
                // to 240 only count. On frame 241, has_soup is set and soup_rect moves to (100,
                // 500); from then on this block is skipped. Leaving soup_rect does not reset the
                // count here. Only a frame that starts with talk false zeroes it.
                if (has_soup == false)
                {
                    if (yoyohand_stading_rect.Intersects(soup_rect))
                    {
                        talk_timer = talk_timer + 1;
                        talk = true;
                        if (talk_timer <= 240)
                        {
                        }
                        else
                        {
                            has_soup = true;
                            soup_rect.X = 100;
                            soup_rect.Y = 500;
                        }
                    }
                }

                // A second reset point after the soup check. That check sets talk whenever it
                // counts, so this only zeroes the timer on frames where talk is still false.
                if (talk == false)
                { talk_timer = 0; }

                // While no talk is going on, dialoge_vec.Y ends the frame at 600.
                if (talk == false)
                {
                    dialoge_vec.Y = 620f;
                    dialoge_vec.Y = 600f;

                }




                // Another row of plain blocks, with the same effect on jump_timer and
                // block_collision as the rows above.
                if (yoyohand_stading_rect.Intersects(block_800_450_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_0_450_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_50_450_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_100_450_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_150_450_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_200_450_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_250_450_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_300_450_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_350_450_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_400_450_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_450_450_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_500_450_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_550_450_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_600_450_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_650_450_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_700_450_rect))
                {
                    jump_timer = 0; block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_750_450_rect))
                {
                    jump_timer = 0; block_collision = true;
                }



                // Exit to level 12: state and state_int change without moving the player or
                // resizing the back buffer, and the rest of the frame still runs.
                if (yoyohand_stading_rect.Intersects(block_1150_550_rect))
                {
                    state_int = 12;
                    state = GameState.level12;
                }




                // These two set state to level10 and state_int to 10. They come after both exits,
                // so an overlap here overrides a switch to level 11 or 12 made earlier in the same
                // frame.
                if (yoyohand_stading_rect.Intersects(block_150_550_rect))
                {
                    state_int = 10;
                    state = GameState.level10;
                }
                if (yoyohand_stading_rect.Intersects(block_150_500_rect))
                {
                    state_int = 10;
                    state = GameState.level10;
                    
                }

                // Runs last, so it sees this frame's jump_timer, block_collision and positions. It
                // is called even on a frame that switched levels.
                yoyohand_ingame_method_update();
            }
            // Nothing in the method changes keys; the caller gets back the snapshot it passed in.
            return keys;
        }
    }
}
