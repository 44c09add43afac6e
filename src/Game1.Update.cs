/*
 * Advances the game one frame: it records when the left mouse button is up, runs the update for
 * the current GameState, then lines up the extra wasp and mole frame rectangles with their first
 * frames and hands on to base.Update. The title part counts frames before taking clicks, then
 * either resets the play fields and enters level 10 or loads a save and enters the level whose
 * number the load left in state_int. left_click_up links the two: Update sets it while the button
 * is released and each handler shown here clears it, so one press triggers one action.
 */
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
        /// Runs the update of the current screen, the same screens that Draw draws, one screen a
        /// frame. States without an update here, such as level23, do nothing.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            // Read once so every level update that takes keys sees the same snapshot this frame.
            KeyboardState keys = Keyboard.GetState();

            // Every button needs left_click_up and clears it, so it is set again once the left
            // button is let go. A held button then fires only once.
            if (Mouse.GetState().LeftButton == ButtonState.Released)
            {
                // Never cleared here; only a handler that acts on a press clears it, so after a
                // handled press it stays false until some frame sees the button released.
                left_click_up = true;
            }

            // An if/else chain: at most one branch runs per frame, and a state a branch switches
            // to gets its first update on the next frame.
            if (state == GameState.titlescreen)
            {
                title_update_method();
            }
            else if (state == GameState.level10)
            {
                level10_update_method(keys);
            }
            else if (state == GameState.level11)
            {
                Level11_update_method(keys);
            }
            else if (state == GameState.level12)
            {
                level12_update_method();
            }
            else if (state == GameState.level13)
            {
                level13_update_method();
            }
            else if (state == GameState.level14)
            {
                level14_update_method(keys);
            }
            else if (state == GameState.boss1cutsceen)
            {
                boss_cutsceen1_update_method();
            }
            else if (state == GameState.level15)
            {
                level15_update_method();
            }
            else if (state == GameState.level16)
            {
                level16_update_method(keys);
            }
            else if (state == GameState.level17)
            {
                level17_update_method(keys);
            }
            else if (state == GameState.level18)
            {
                level18_update_method();
            }
            else if (state == GameState.extra_boss_cutsceen1)
            {
                extra_boss_cutsceen_1_update_methode();
            }
            else if (state == GameState.level19)
            {
                extra_boss_1_update_method();
            }
            else if (state == GameState.gameover_screen)
            {
                gameover_update_method();
            }
            else if (state == GameState.level21)
            {
                level21_update_method(keys);
            }
            else if (state == GameState.level22)
            {
                level22_update_method(keys);
            }

            // Wasp frames 2 and 3 stand where frame 1 is. The 50x50 mole frames stand on the same
            // ground as the 50x25 first frame, their bottom edges level.
            wasprect2_1.Location = wasprect3_1.Location = wasprect1_1.Location;
            // Runs after the state update for every state, the title included, so frames 2 and 3
            // follow wherever that update moved frame 1.
            wasprect2_2.Location = wasprect3_2.Location = wasprect1_2.Location;
            wasprect2_3.Location = wasprect3_3.Location = wasprect1_3.Location;
            mole2_rect1.X = mole3_rect1.X = mole1_rect1.X;
            // Example: mole1_rect1 at Y 500 with height 25 has Bottom 525; with mole3_rect1 50
            // high, both mole2_rect1 and mole3_rect1 get Y 475. The height read is mole3's for
            // both.
            mole2_rect1.Y = mole3_rect1.Y = mole1_rect1.Bottom - mole3_rect1.Height;
            mole2_rect2.X = mole3_rect2.X = mole1_rect2.X;
            mole2_rect2.Y = mole3_rect2.Y = mole1_rect2.Bottom - mole3_rect2.Height;
            mole2_rect3.X = mole3_rect3.X = mole1_rect3.X;
            mole2_rect3.Y = mole3_rect3.Y = mole1_rect3.Bottom - mole3_rect3.Height;

            // base.Update runs the game's updateable components; keeping it last lets them see
            // this frame's state.
            base.Update(gameTime);
        }

        /// <summary>
        /// The title: the logo below title_timer 120, then the menu that title_draw_method shows.
        /// A fresh left click on New Game or Load Game acts on it.
        /// </summary>
        private void title_update_method()
        {
            // Counts calls, one per frame; the timer only grows in this method, so once past 119
            // the menu stays live.
            title_timer += 1;

            // After 100 frames the timer is 100 and clicks are ignored; the 120th call makes it
            // 120, the first value above 119.
            if (title_timer > 119)
            {
                // A click needs the button pressed now and seen released since the last handled
                // press.
                if (left_click_up == true)
                {
                    if (Mouse.GetState().LeftButton == ButtonState.Pressed)
                    {
                        // New Game, the same box that title_draw_method lights up. Play begins in
                        // the house, level 10. Every field that a load sets goes back to its start
                        // value, so a game played before leaves nothing behind.
                        if (Mouse.GetState().X > 500 && Mouse.GetState().Y > 300
                        && Mouse.GetState().X < 600 && Mouse.GetState().Y < 350)
                        {
                            // The box bounds are strict: X 500 or 600 exactly misses; the tests
                            // click at 550, 325.
                            lives = 3;
                            yoyo_magic = 100;
                            magic_meter_number = 1;
                            yoyohand_stading_rect.Location = new Point(350, 540);
                            enemy_hit_check1 = enemy_hit_check2 = enemy_hit_check3 = false;
                            enemy_hit_check4 = enemy_hit_check5 = enemy_hit_check6 = false;
                            // Enemy and character rectangles go back to Point.Zero; their sizes
                            // are kept, only Location changes.
                            wasprect1_1.Location = wasprect1_2.Location = wasprect1_3.Location = Point.Zero;
                            mole1_rect1.Location = mole1_rect2.Location = mole1_rect3.Location = Point.Zero;
                            babyhand_rect.Location = grandpa_hand_rect.Location = Point.Zero;
                            soup_rect.Location = new Point(20, 400);
                            has_soup = false;
                            // has_map is the one item flag New Game sets true; the other item and
                            // quest flags start false.
                            has_map = true;
                            has_crown = false;
                            has_spring_yoyo = false;
                            buzzsaw_yoyo_get = false;
                            spring_yoyo_equiped = false;
                            buzzsaw_yoyo_equiped = false;
                            boss1_dead = false;
                            extra_boss1_dead = false;
                            reverse_entrance = false;
                            babyhand_talkto1 = false;
                            deputy_hand_quest_complete = false;
                            talk_to_lumber_hand = false;
                            lumberhand_quest_complete = false;
                            // Cleared on both New Game and Load Game before a level is entered.
                            initialize_level_positions = false;
                            submenu_active = false;
                            // state_int mirrors the level number of the state chosen, 10 for
                            // level10, the same numbering Load Game reads back.
                            state_int = 10;
                            state = GameState.level10;
                            // Consumes the press, so the level10 update cannot act on the same
                            // press on the next frame.
                            left_click_up = false;
                        }

                        // Load Game. state_int, as set by the load, is a level number and picks
                        // the level; with no save it stays 0 and the title stays.
                        if (Mouse.GetState().X > 500 && Mouse.GetState().Y > 400
                        && Mouse.GetState().X < 600 && Mouse.GetState().Y < 450)
                        {
                            // Zeroed so that when InitiateLoad sets nothing, no branch below
                            // matches and the state stays titlescreen.
                            state_int = 0;
                            // Whatever InitiateLoad leaves in state_int alone picks the level
                            // below.
                            InitiateLoad();
                            initialize_level_positions = false;
                            submenu_active = false;
                            // Only 10 to 19, 21 and 22 switch the state; any other number leaves
                            // the title showing, though the press is still consumed.
                            if (state_int == 10)
                            {
                                state = GameState.level10;
                            }
                            if (state_int == 11)
                            {
                                state = GameState.level11;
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
                            if (state_int == 16)
                            {
                                state = GameState.level16;
                            }
                            if (state_int == 17)
                            {
                                state = GameState.level17;
                            }
                            if (state_int == 18)
                            {
                                state = GameState.level18;
                            }
                            if (state_int == 19)
                            {
                                state = GameState.level19;
                            }
                            if (state_int == 21)
                            {
                                state = GameState.level21;
                            }
                            if (state_int == 22)
                            {
                                state = GameState.level22;
                            }
                            left_click_up = false;
                        }
                    }
                }
            }
        }
    }
}
