/*
 * Per-frame update logic for the pause submenu, the level 15 boss fight and the cutscene that
 * leads into it. All three methods work on shared Game1 fields: submenu_active decides whether the
 * submenu buttons or the level itself run, left_click_up gates clicks, and state or state_int pick
 * the next screen. Level 15 lays out its boss, boulders and player once per entry while
 * initialize_level_positions is false, then sets it to true. It then runs the rock spawner and
 * moves the rocks, handles ground, death, boss-damage and reflect collisions, and passes control
 * to yoyohand_ingame_method_update. The cutscene sends play to level 15 by clearing
 * initialize_level_positions and setting state, so level 15 re-lays itself out on its next update.
 */
using System.Xml.Serialization;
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
        /// <summary>
        /// Handles the submenu's three buttons, which all share the Y band 34 to 72: close (990 to
        /// 1180), title screen (743 to 932) and save (215 to 404). It does nothing unless
        /// submenu_active is true. This version has no load button; level15_update_method has its
        /// own copy of these buttons plus a load button.
        /// </summary>
        private void submenu_update_method()
        {
            if (submenu_active == true)
            {
                // Mouse.GetState() is read again for each comparison, and the bounds are strict,
                // so a cursor exactly on an edge pixel such as X = 990 or Y = 72 misses the
                // button.
                if (Mouse.GetState().X > 990 && Mouse.GetState().X < 1180)
                {
                    if (Mouse.GetState().Y > 34 && Mouse.GetState().Y < 72)
                    {
                        // A click only acts while left_click_up is true. Close and save set it to
                        // false, so a held button fires once and does not act again until other
                        // code sets it back to true.
                        if (left_click_up == true)
                        {
                            if (Mouse.GetState().LeftButton == ButtonState.Pressed)
                            {
                                // Closing only clears submenu_active. The level update checks that
                                // flag and resumes normal play on its next call.
                                submenu_active = false;
                                left_click_up = false;
                            }
                        }
                    }
                }

                if (Mouse.GetState().X > 743 && Mouse.GetState().X < 932)
                {
                    if (Mouse.GetState().Y > 34 && Mouse.GetState().Y < 72)
                    {
                        if (left_click_up == true)
                        {
                            if (Mouse.GetState().LeftButton == ButtonState.Pressed)
                            {
                                // Only state changes here. submenu_active and left_click_up are
                                // left as they were, and the title screen is reached through the
                                // main state switch.
                                state = GameState.titlescreen;

                            }
                        }
                    }
                }

                if (Mouse.GetState().X > 215 && Mouse.GetState().X < 404)
                {
                    if (Mouse.GetState().Y > 34 && Mouse.GetState().Y < 72)
                    {
                        if (left_click_up == true)
                        {
                            if (Mouse.GetState().LeftButton == ButtonState.Pressed)
                            {
                                // left_click_up is cleared right after the save, so holding the
                                // button down does not save again on the next frames.
                                InitiateSave();
                                left_click_up = false;
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Runs level 15, the mole king fight, once per frame. While the submenu is open, only its
        /// buttons are handled. Once the submenu is closed, the method lays out the level on first
        /// entry and spawns and moves the boss's rocks. It then resolves collisions with the
        /// ground, the exit, the player, the boss and the thrown yoyo, checks for the boss's death
        /// and the crown pickup, and finally calls the shared player update.
        /// </summary>
        private void level15_update_method()
        {
            //submenu code start
            if (submenu_active == true)
            {
                // These are the same close, title and save buttons as in submenu_update_method,
                // with the same bounds and the same left_click_up gating, repeated here so that
                // this level also offers load.
                if (Mouse.GetState().X > 990 && Mouse.GetState().X < 1180)
                {
                    if (Mouse.GetState().Y > 34 && Mouse.GetState().Y < 72)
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

                if (Mouse.GetState().X > 743 && Mouse.GetState().X < 932)
                {
                    if (Mouse.GetState().Y > 34 && Mouse.GetState().Y < 72)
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

                if (Mouse.GetState().X > 215 && Mouse.GetState().X < 404)
                {
                    if (Mouse.GetState().Y > 34 && Mouse.GetState().Y < 72)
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

                // Load button (477 < X < 665). initialize_level_positions is cleared so the loaded
                // level puts its actors back at their starting places on its next update, and
                // level 15's own update does not run in this frame.
                // state_int, as set by the load, picks the level; a value outside 10 to 15 leaves
                // state unchanged.
                if (Mouse.GetState().X > 477 && Mouse.GetState().X < 665)
                {
                    if (Mouse.GetState().Y > 34 && Mouse.GetState().Y < 72)
                    {
                        if (left_click_up == true)
                        {
                            if (Mouse.GetState().LeftButton == ButtonState.Pressed)
                            {
                                InitiateLoad();

                                initialize_level_positions = false;

                                // Each state_int value is tested separately and none of the tests
                                // return early. For example, a loaded state_int of 13 sets state
                                // to level13, and the remaining tests do not match.
                                if (state_int == 11)
                                {
                                    state = GameState.level11;
                                }

                                if (state_int == 10)
                                {
                                    state = GameState.level10;
                                }

                                if (state_int == 12)
                                {
                                    state = GameState.level12;
                                }

                                if (state_int == 13)
                                {
                                    state = GameState.level13;
                                }


                                if (state_int == 14)
                                {
                                    state = GameState.level14;
                                }

                                if (state_int == 15)
                                {
                                    state = GameState.level15;
                                }

                                submenu_active = false;
                                left_click_up = false;
                                return;
                            }
                        }
                    }
                }
            }

            // This is a separate if, not an else. When the close button has just cleared
            // submenu_active above, the level logic runs in that same frame.
            if (submenu_active == false)
            {
                textbox_rect.Y = 600;
                // state_int is rewritten to 15 on every frame of play. The load branch above reads
                // state_int after InitiateLoad to choose which level to enter.
                state_int = 15;

                // talk_timer is reset only while talk is false. Once the crown pickup sets talk to
                // true, this method never clears it, so overlap frames keep adding up even if the
                // player steps off the pickup and back on.
                if (talk == false)
                {
                    talk_timer = 0;
                }

                // This runs once per entry into the level. Any code that sends play here clears
                // initialize_level_positions, and the end of this block sets it back to true.
                if (initialize_level_positions == false)
                {
                    // Zero width and height hide the three boulders and keep Intersects from
                    // reporting hits until the spawner gives them a size again.
                    boulder1_rect.Height = 0;
                    boulder1_rect.Width = 0;

                    boulder2_rect.Height = 0;
                    boulder2_rect.Width = 0;

                    boulder3_rect.Height = 0;
                    boulder3_rect.Width = 0;

                    // The boss is rebuilt only while it lives. After boss1_dead is set,
                    // re-entering the level leaves health and the mole king rectangle as they were
                    // and resets only the boulders and the player.
                    if (boss1_dead == false)
                    {
                        boss_health = 100;

                        mole_king_rect.Height = 400;
                        mole_king_rect.Y = 234;
                        mole_king_rect.X = 900;

                        boss_bar_rect.X = 900;
                        boss_bar_rect.Y = 150;
                        boss_bar_rect.Width = 100;
                        boss_bar_rect.Height = 25;

                        // The slider sits at boss_health + 890, so it moves left as health falls.
                        // At 100 health it is at X = 990, the right part of the bar that spans 900
                        // to 1000, and at 0 health it is at X = 890.
                        boss_bar_slider_rect.X = boss_health + 890;
                        boss_bar_slider_rect.Y = 140;
                        boss_bar_slider_rect.Height = 40;
                        boss_bar_slider_rect.Width = 10;

                        // Clearing the go flags and timers matters for the spawner, because rock 1
                        // only launches when rock1_timer is exactly 0.
                        rock1_go = false;
                        rock2_go = false;
                        rock3_go = false;

                        rock1_timer = 0;
                        rock2_timer = 0;
                        rock3_timer = 0;
                    }

                    // reverse_entrance picks the spawn side. false places the player at X = 150
                    // and true places the player at X = 1000, with Y = 540 either way.
                    // starting_position_rect is also where a rock hit sends the player back to.
                    if (reverse_entrance == false)
                    {
                        starting_position_rect.X = 150;
                        starting_position_rect.Y = 540;

                        yoyohand_stading_rect.X = 150;
                        yoyohand_stading_rect.Y = 540;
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

                // block_collision is cleared at the start of each frame, so it ends up true only
                // if one of this frame's ground checks below finds an overlap.
                block_collision = false;

                if (boss1_dead == false)
                {
                    // rain_timer counts 1 to 15 and then wraps to 0, a 16-frame cycle. This file
                    // only advances it and does not read it.
                    rain_timer++;

                    if (rain_timer > 15)
                    {
                        rain_timer = 0;
                    }

                    boss_bar_slider_rect.X = boss_health + 890;

                    // boss_timer counts 1 to 60 and then wraps to 0, so the value 20 comes up once
                    // every 61 updates, and at most one rock launch is attempted per cycle.
                    boss_timer++;

                    if (boss_timer > 60)
                    {
                        boss_timer = 0;
                    }

                    if (boss_timer == 20)
                    {
                        // r.Next(3) returns 0, 1 or 2 and picks one rock slot. If that slot's rock
                        // is already in flight, nothing launches in this cycle; no other slot is
                        // tried.
                        rocknumber = r.Next(3);

                        if (rocknumber == 0)
                        {
                            if (rock1_go == false)
                            {
                                // Rock 1 also needs rock1_timer to be 0. Rocks 2 and 3 have no
                                // such check, so they can launch with a partly counted timer left
                                // over from earlier overlaps.
                                if (rock1_timer == 0)
                                {
                                    rock1_go = true;
                                    boulder1_rect.Y = 325;
                                    boulder1_rect.X = 800;
                                    boulder1_rect.Width = 60;
                                    boulder1_rect.Height = 41;
                                }
                            }
                        }

                        if (rocknumber == 1)
                        {
                            if (rock2_go == false)
                            {
                                rock2_go = true;
                                boulder2_rect.Y = 325;
                                boulder2_rect.X = 800;
                                boulder2_rect.Width = 60;
                                boulder2_rect.Height = 41;
                            }
                        }

                        if (rocknumber == 2)
                        {
                            if (rock3_go == false)
                            {
                                rock3_go = true;
                                boulder3_rect.Y = 325;
                                boulder3_rect.X = 800;
                                boulder3_rect.Width = 60;
                                boulder3_rect.Height = 41;
                            }
                        }

                    }

                    // Every rock starts at (800, 325) and falls 1 pixel per frame, while moving
                    // left 1, 2 or 3 pixels per frame depending on the rock. Rock 3 is the fastest
                    // and the flattest.
                    if (rock1_go == true)
                    {
                        boulder1_rect.X = boulder1_rect.X - 1;
                        boulder1_rect.Y = boulder1_rect.Y + 1;
                    }

                    if (rock2_go == true)
                    {
                        boulder2_rect.X = boulder2_rect.X - 2;
                        boulder2_rect.Y = boulder2_rect.Y + 1;
                    }

                    if (rock3_go == true)
                    {
                        boulder3_rect.X = boulder3_rect.X - 3;
                        boulder3_rect.Y = boulder3_rect.Y + 1;
                    }

                    // A rock is removed only after its timer passes 5, which means 6 frames of
                    // overlap with its target starting from a timer of 0. Rock 1 stops at
                    // block_500_600_rect and rock 2 at block_300_600_rect.
                    if (boulder1_rect.Intersects(block_500_600_rect) == true)
                    {
                        rock1_timer++;

                        if (rock1_timer > 5)
                        {
                            rock1_go = false;
                            boulder1_rect.Width = 0;
                            boulder1_rect.Height = 0;
                            boulder1_rect.X = 0;
                            boulder1_rect.Y = 0;

                            rock1_timer = 0;
                        }
                    }

                    if (boulder2_rect.Intersects(block_300_600_rect) == true)
                    {
                        rock2_timer++;

                        if (rock2_timer > 5)
                        {
                            rock2_go = false;
                            boulder2_rect.Width = 0;
                            boulder2_rect.Height = 0;
                            boulder2_rect.X = 0;
                            boulder2_rect.Y = 0;

                            rock2_timer = 0;
                        }
                    }

                    // Rock 3 has no block target. It is removed after 6 frames with X below 0,
                    // that is, once it has left the screen on the left.
                    if (boulder3_rect.X < 0)
                    {
                        rock3_timer++;

                        if (rock3_timer > 5)
                        {
                            rock3_go = false;
                            boulder3_rect.Width = 0;
                            boulder3_rect.Height = 0;
                            boulder3_rect.X = 0;
                            boulder3_rect.Y = 0;

                            rock3_timer = 0;
                        }
                    }

                }




                // Each block check is separate, so overlapping several blocks just sets the same
                // two values again. Touching any ground block resets jump_timer and marks the
                // player as supported for this frame.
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

                // block_0_550_rect acts as the exit to level 14. reverse_entrance is set to true
                // and initialize_level_positions to false, so the next level lays itself out for
                // an entry from this side. The rest of this frame still runs, because nothing here
                // returns.
                if (yoyohand_stading_rect.Intersects(block_0_550_rect) == true)
                {

                    reverse_entrance = true;

                    initialize_level_positions = false;
                    state = GameState.level14;
                }

                // A rock kills only while its go flag is set. Hitting the player removes the rock
                // at once, with no 6-frame count, costs one life and puts the player back at
                // starting_position_rect.
                if (boulder1_rect.Intersects(yoyohand_stading_rect) == true)
                {
                    if (rock1_go == true) //killed by rock
                    {
                        rock1_go = false;
                        boulder1_rect.Width = 0;
                        boulder1_rect.Height = 0;
                        boulder1_rect.X = 0;
                        boulder1_rect.Y = 0;
                        rock1_timer = 0;

                        // death_timer is only incremented here. This file does not read it.
                        death_timer++;

                        lives--;
                        yoyohand_stading_rect.X = starting_position_rect.X;
                        yoyohand_stading_rect.Y = starting_position_rect.Y;
                    }
                }


                if (boulder2_rect.Intersects(yoyohand_stading_rect) == true)
                {
                    if (rock2_go == true) //killed by rock
                    {
                        rock2_go = false;
                        boulder2_rect.Width = 0;
                        boulder2_rect.Height = 0;
                        boulder2_rect.X = 0;
                        boulder2_rect.Y = 0;
                        rock2_timer = 0;

                        death_timer++;

                        lives--;
                        yoyohand_stading_rect.X = starting_position_rect.X;
                        yoyohand_stading_rect.Y = starting_position_rect.Y;
                    }
                }


                if (boulder3_rect.Intersects(yoyohand_stading_rect) == true)
                {
                    if (rock3_go == true) //killed by rock
                    {
                        rock3_go = false;
                        boulder3_rect.Width = 0;
                        boulder3_rect.Height = 0;
                        boulder3_rect.X = 0;
                        boulder3_rect.Y = 0;
                        rock3_timer = 0;

                        death_timer++;

                        lives--;
                        yoyohand_stading_rect.X = starting_position_rect.X;
                        yoyohand_stading_rect.Y = starting_position_rect.Y;
                    }
                }

                // boss_health drops by 1 on every frame a rock overlaps the mole king, and the
                // rock is removed on the 6th frame. A rock whose timer starts at 0 therefore takes
                // up to 6 health, so 100 health needs at least 17 such rocks.
                if (boulder1_rect.Intersects(mole_king_rect) == true)
                {
                    boss_health--;

                    rock1_timer++;

                    if (rock1_timer > 5)
                    {
                        reflect_rock1 = false;
                        rock1_go = false;
                        boulder1_rect.Width = 0;
                        boulder1_rect.Height = 0;
                        boulder1_rect.X = 0;
                        boulder1_rect.Y = 0;

                        rock1_timer = 0;
                    }
                }

                if (boulder2_rect.Intersects(mole_king_rect) == true)
                {
                    boss_health--;
                    rock2_timer++;

                    if (rock2_timer > 5)
                    {
                        reflect_rock2 = false;
                        rock2_go = false;
                        boulder2_rect.Width = 0;
                        boulder2_rect.Height = 0;
                        boulder2_rect.X = 0;
                        boulder2_rect.Y = 0;

                        rock2_timer = 0;
                    }
                }

                if (boulder3_rect.Intersects(mole_king_rect) == true)
                {
                    boss_health--;
                    rock3_timer++;

                    if (rock3_timer > 5)
                    {
                        reflect_rock3 = false;
                        rock3_go = false;
                        boulder3_rect.Width = 0;
                        boulder3_rect.Height = 0;
                        boulder3_rect.X = 0;
                        boulder3_rect.Y = 0;

                        rock3_timer = 0;
                    }
                }

                // Touching yoyohand_throw4_rect sets a sticky reflect flag. Only the removal at
                // the mole king clears it again.
                if (boulder1_rect.Intersects(yoyohand_throw4_rect) == true)
                {
                    reflect_rock1 = true;
                }

                if (boulder2_rect.Intersects(yoyohand_throw4_rect) == true)
                {
                    reflect_rock2 = true;
                }

                if (boulder3_rect.Intersects(yoyohand_throw4_rect) == true)
                {
                    reflect_rock3 = true;
                }

                // The reflect movement is added on top of the falling movement, which still runs
                // while the boss lives. For each rock the sum is 2 pixels right and 0 vertical per
                // frame: rock 1 gets -1 + 3 and +1 - 1, rock 2 gets -2 + 4, and rock 3 gets -3 +
                // 5.
                if (reflect_rock1 == true)
                {
                    boulder1_rect.X = boulder1_rect.X + 3;
                    boulder1_rect.Y = boulder1_rect.Y - 1;
                }

                if (reflect_rock2 == true)
                {
                    boulder2_rect.X = boulder2_rect.X + 4;
                    boulder2_rect.Y = boulder2_rect.Y - 1;
                }

                if (reflect_rock3 == true)
                {
                    boulder3_rect.X = boulder3_rect.X + 5;
                    boulder3_rect.Y = boulder3_rect.Y - 1;
                }

                // Any value below 1 counts as dead, so several rocks overlapping the boss in one
                // frame can push health below 0 and the check still holds.
                if (boss_health < 1)
                {
                    boss1_dead = true;
                };

                // boss_dead_timer counts frames from the boss's death until the crown is picked
                // up, and then stops. This file does not read it.
                if (boss1_dead == true)
                {
                    if (buzzsaw_yoyo_get == false)
                    {
                        boss_dead_timer++;
                    }
                }

                if (boss1_dead == true)
                {
                    if (buzzsaw_yoyo_get == false)
                    {
                        if (yoyohand_stading_rect.Intersects(buzzsaw_yoyo_pickup_rect) == true)
                        {
                            talk = true;

                            talk_timer++;

                            // talk_timer is incremented before the test, so the reward comes on
                            // the 320th counted frame of overlap with the pickup.
                            if (talk_timer > 319)
                            {
                                buzzsaw_yoyo_get = true;
                                has_crown = true;
                            }
                        }
                    }
                }

                // The shared player update is called last, after block_collision and jump_timer
                // have been set for this frame.
                yoyohand_ingame_method_update();
            }
        }
        /// <summary>
        /// Plays the boss intro before level 15. If the boss is already dead, it skips straight to
        /// the level. Otherwise it counts cutscene frames and switches to level 15 once the count
        /// passes 510. Both exits clear initialize_level_positions so the level lays itself out
        /// again.
        /// </summary>
        private void boss_cutsceen1_update_method()
        {
            if (boss1_dead == true)
            {
                state_int = 15;
                // Clearing this flag makes level15_update_method rebuild its rocks and the
                // player's position on its next call.
                initialize_level_positions = false;
                state = GameState.level15;
            }

            if (boss1_dead == false)
            {
                rain_timer++;

                if (rain_timer > 15)
                {
                    rain_timer = 0;
                }

                // cutsceen_timer is never reset in this method. A count left above 510 from an
                // earlier run makes the cutscene end on its first frame.
                cutsceen_timer++;

                // This method never sets initialize_level_positions to true, so while it stays
                // false these positions are applied again every frame. That holds the player at
                // (150, 550) and the mole king at (900, 500) with a height of 133, while level 15
                // uses a height of 400 at Y = 234.
                if (initialize_level_positions == false)
                {
                    yoyohand_stading_rect.Y = 550;
                    yoyohand_stading_rect.X = 150;

                    mole_king_rect.X = 900;

                    mole_king_rect.Height = 133;


                    mole_king_rect.Y = 500;
                }

                // The check comes after the increment, so starting from 0 the switch happens on
                // the 511th update.
                if (cutsceen_timer > 510)
                {
                    state_int = 15;
                    initialize_level_positions = false;
                    state = GameState.level15;
                }
            }
        }
    }
}
