/*
 * Runs one frame of screen 18: the submenu update comes first, and the rest runs only while the
 * submenu is closed. It places the player and the deputy hand once per entry, then checks the
 * player against the floor blocks and the two exits, and drives the talk with the deputy hand.
 * Shared flags carry state across frames and screens: initialize_level_positions is cleared before
 * each exit so positions are set again on the next entry, and reverse_entrance picks the side the
 * player starts on. The player's own update runs last, after this frame's block_collision and
 * jump_timer are set.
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
        void level18_update_method()
        {
            submenu_update_method();

            // Set on every frame, even while the submenu is open, because it comes before the
            // submenu check.
            state_int = 18;

            // Pushing through non-entrance/exit blocks, in other words level colliders

            if(!submenu_active)
            {
                // Runs only on the first frame after entering, because the flag is set true at the
                // end of this block and cleared only by the two exits below.
                if(initialize_level_positions == false)
                {
                    block_collision = false;

                    submenu_active = false;

                    deputy_hand_rect.Width = 66;
                    deputy_hand_rect.Height = 45;
                    deputy_hand_rect.X = 610;
                    deputy_hand_rect.Y = 540;

                    // Entrance
                    if(reverse_entrance == false)
                    {
                        // The normal entrance puts the player at x 100 on the left. The starting
                        // position and the player rectangle get the same point.
                        starting_position_rect.X = 100;
                        starting_position_rect.Y = 540;

                        yoyohand_stading_rect.X = 100;
                        yoyohand_stading_rect.Y = 540;
                    }

                    // Reverse entrance
                    if(reverse_entrance == true)
                    {
                        // The reverse entrance puts the player at x 600, near the right-hand exit
                        // block at x 700.
                        starting_position_rect.X = 600;
                        starting_position_rect.Y = 540;

                        yoyohand_stading_rect.X = 600;
                        yoyohand_stading_rect.Y = 540;
                    }

                    initialize_level_positions = true;
                }

                // Cleared each frame so it is true only when a floor block is touched on this
                // frame. The fifteen floor blocks run from x 0 to x 700 in steps of 50. Touching
                // several of them at once gives the same result as touching one.
                block_collision = false;

                if(yoyohand_stading_rect.Intersects(block_0_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }

                if(yoyohand_stading_rect.Intersects(block_50_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }

                if(yoyohand_stading_rect.Intersects(block_100_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }

                if(yoyohand_stading_rect.Intersects(block_150_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }

                if(yoyohand_stading_rect.Intersects(block_200_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }

                if(yoyohand_stading_rect.Intersects(block_250_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }

                if(yoyohand_stading_rect.Intersects(block_300_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }

                if(yoyohand_stading_rect.Intersects(block_350_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }

                if(yoyohand_stading_rect.Intersects(block_400_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }

                if(yoyohand_stading_rect.Intersects(block_450_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }

                if(yoyohand_stading_rect.Intersects(block_500_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }

                if(yoyohand_stading_rect.Intersects(block_550_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }

                if(yoyohand_stading_rect.Intersects(block_600_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }

                if(yoyohand_stading_rect.Intersects(block_650_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }

                if(yoyohand_stading_rect.Intersects(block_700_600_rect))
                {
                    jump_timer = 0;
                    block_collision = true;
                }

                // The left exit leads back to screen 17 with a reverse entrance. Nothing returns
                // here, so the deputy check and the player update still run on this frame.
                if(yoyohand_stading_rect.Intersects(block_0_550_rect))
                {
                    initialize_level_positions = false;

                    reverse_entrance = true;

                    state_int = 17;
                    state = GameState.level17;
                }

                // The talk counter restarts on any frame where talk is false. Otherwise it keeps
                // its count and grows only on frames spent overlapping the deputy hand.
                if(talk == false)
                {
                    talk_timer = 0;
                }

                if(yoyohand_stading_rect.Intersects(deputy_hand_rect))
                {
                    if(deputy_hand_quest_complete == false)
                    {
                        // Without the crown the talk only counts up. The long threshold below is
                        // then the only thing that changes a flag.
                        if(has_crown == false)
                        {
                            talk = true;
                            talk_timer++;
                        }

                        if(has_crown == true)
                        {
                            talk = true;
                            talk_timer++;

                            if(talked_to_deputy_hand == false)
                            {
                                // A first talk with the crown needs more than 1500 frames of
                                // contact. At frame 1501 the quest completes and the outer check
                                // then stops. Because 1501 is below 2200, talked_to_deputy_hand
                                // stays false on this path.
                                if(talk_timer > 1500)
                                {
                                    deputy_hand_quest_complete = true;
                                    has_crown = false;
                                }
                            }

                            if(talked_to_deputy_hand == true)
                            {
                                // After an earlier full talk, handing over the crown needs only
                                // more than 800 frames. For example, 2201 frames without the crown
                                // set talked_to_deputy_hand, and a later visit with the crown
                                // completes the quest at frame 801.
                                if(talk_timer > 800)
                                {
                                    deputy_hand_quest_complete = true;
                                    has_crown = false;
                                }
                            }
                        }

                        if(talked_to_deputy_hand == false)
                        {
                            if(talk_timer > 2200)
                            {
                                talked_to_deputy_hand = true;
                            }
                        }
                    }
                }

                // The right-hand exit does nothing until the crown has been handed over. It then
                // leads to screen 21 with a normal entrance, on its left side.
                if(yoyohand_stading_rect.Intersects(block_700_550_rect))
                {
                    if(deputy_hand_quest_complete == true)
                    {
                        initialize_level_positions = false;

                        reverse_entrance = false;
                        // This exit also sets reverse_entrance_city to 0 along with
                        // reverse_entrance.
                        reverse_entrance_city = 0;

                        state_int = 21;
                        state = GameState.level21;
                    }
                }

                // Runs last so the player update sees this frame's block_collision and jump_timer.
                // It runs even on a frame where an exit has just changed state.
                yoyohand_ingame_method_update();
            }
        }
    }
}
