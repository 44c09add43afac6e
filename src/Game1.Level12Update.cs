/*
 * Runs one frame of level 12, in one of two modes chosen by submenu_active. While the submenu is
 * open, only mouse clicks on three button strips along the top are handled: resume, return to the
 * title screen, and save. Otherwise the level logic runs. It sizes and moves three wasps, tracks
 * how long the player stands with two hand characters, applies wasp hits to the player or to a
 * thrown yoyo, and places everything once per entry. It then bobs a floating platform and checks
 * the player against every block, either as ground or as an exit to another level. The shared
 * player update runs last, after block_collision and jump_timer have been settled for this frame.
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
        private void level12_update_method()
        {
            // Each button below fires only when the cursor is strictly inside its box,
            // left_click_up is true and the left button is down. All three boxes share Y 35 to 71
            // and differ only in X.
            if (submenu_active == true)
            {
                // Resume box covers X 991 to 1179.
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
                                        // Closing the submenu here also lets the submenu_active ==
                                        // false block below run in this same frame. Clearing
                                        // left_click_up stops the same held press from counting as
                                        // a click again.
                                        submenu_active = false;
                                        left_click_up = false;
                                    }
                                }
                            }
                        }
                    }
                }
                // Title-screen box covers X 744 to 931.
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
                                        // Only the game state changes here: the submenu stays
                                        // flagged open and left_click_up is left as it is.
                                        state = GameState.titlescreen;
                                    }
                                }
                            }
                        }
                    }
                }
                // Save box covers X 216 to 403.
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
                                        // Without clearing left_click_up, holding the button would
                                        // call InitiateSave again on every frame the cursor stays
                                        // in the box.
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
                // The text box is placed at Y 600 on every frame of play.
                textbox_rect.Y = 600;
                // A wasp that is not defeated gets its full size back every frame. After the setup
                // block resets enemy_hit_check1 to false, the rectangle that was collapsed to zero
                // regains 28 by 50 on the next frame.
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
                // Records 12 as the current level on every frame of play. The exit blocks below
                // overwrite it with the target level number.
                state_int = 12;
                // talk_timer counts frames of overlap with the baby hand. When it passes 905, that
                // is on the 906th counted frame, the baby hand is removed.
                if (yoyohand_stading_rect.Intersects(babyhand_rect) == true)
                {
                    talk = true;
                    talk_timer += 1;
                    if (talk_timer > 905)
                    {
                        babyhand_disapear = true;
                    }
                }
                if (babyhand_disapear == true)
                {
                    // Collapsing the rectangle to an empty one at the origin stops it from being
                    // met by the overlap check above in normal play. The collapse is repeated
                    // every frame while babyhand_disapear stays true, so the setup block's
                    // repositioning does not bring the hand back.
                    babyhand_rect.X = 0;
                    babyhand_rect.Y = 0;
                    babyhand_rect.Width = 0;
                    babyhand_rect.Height = 0;
                }
                // Nothing in this method sets talk back to false, so the reset here depends on
                // other code clearing the flag.
                if (talk == false)
                {
                    talk_timer = 0;
                }
                if (talk2 == false)
                {
                    talk2_timer = 0;
                }
                // talk2_timer counts frames of overlap with the grandpa hand. This method sets no
                // limit on it.
                if (yoyohand_stading_rect.Intersects(grandpa_hand_rect) == true)
                {
                    talk2 = true;
                    talk2_timer += 1;
                }
                // A defeated wasp is parked each frame as an empty rectangle at the origin, which
                // takes it out of play. Only the first rectangle of each wasp is zeroed here.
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
                // Touching a wasp body marks that wasp as defeated, costs one life, advances
                // death_timer and sends the player back to starting_position_rect. Because the
                // wasp is zeroed from the next frame on, each wasp can cost at most one life per
                // level entry.
                if (wasprect1_1.Intersects(yoyohand_stading_rect) == true)
                {
                    enemy_hit_check1 = true;
                    death_timer += 1;
                    lives -= 1;
                    yoyohand_stading_rect.X = starting_position_rect.X;
                    yoyohand_stading_rect.Y = starting_position_rect.Y;
                }
                // A wasp is defeated by the yoyo only while yoyo_throw_check is true. Overlap with
                // the throw rectangle alone is not enough.
                if (wasprect1_1.Intersects(yoyohand_throw4_rect) == true)
                {
                    if (yoyo_throw_check == true)
                    {
                        enemy_hit_check1 = true;
                    }
                }
                if (wasprect1_2.Intersects(yoyohand_stading_rect) == true)
                {
                    enemy_hit_check2 = true;
                    death_timer += 1;
                    lives -= 1;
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
                if (wasprect1_3.Intersects(yoyohand_stading_rect) == true)
                {
                    enemy_hit_check3 = true;
                    death_timer += 1;
                    lives -= 1;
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
                // Wasps 1 and 3 turn right once they pass the left screen edge (X below 0). Wasp 2
                // turns right instead when it meets block_400_250_rect.
                if (wasprect1_1.X < 0)
                {
                    wasp_face_right1 = true;
                }
                if (wasprect1_2.Intersects(block_400_250_rect) == true)
                {
                    wasp_face_right2 = true;
                }
                if(wasprect1_3.X < 0)
                {
                    wasp_face_right3 = true;
                }
                // All three wasps turn left once X passes the viewport width.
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
                // Each wasp moves one pixel per frame in its facing direction. For example, wasp 1
                // facing left from X 600 reaches X -1 after 601 frames and turns right on the
                // following frame.
                if(wasp_face_right1 == false)
                {
                    wasprect1_1.X -= 1;
                }
                if(wasp_face_right1 == true)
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
                // wasp_timer counts 0 through 15 and wraps to 0 when it would reach 16, giving a
                // 16-frame cycle.
                wasp_timer += 1;
                if (wasp_timer > 15)
                {
                    wasp_timer = 0;
                }
                // Setup runs once per entry into the level. It runs after this frame's wasp moves
                // and hits, so its positions replace whatever those steps produced on the first
                // frame. The exits below clear initialize_level_positions, so the setup runs again
                // on the next entry.
                if (initialize_level_positions == false)
                {
                    wasprect1_1.X = 600;
                    wasprect1_1.Y = 400;
                    wasprect1_2.X = 1000;
                    wasprect1_2.Y = 250;
                    wasprect1_3.X = 300;
                    wasprect1_3.Y = 550;
                    floating_plat_rect1.X = 450;
                    floating_plat_rect1.Y = 300;
                    babyhand_rect.X = 350;
                    babyhand_rect.Y = 200;
                    grandpa_hand_rect.X = 550;
                    grandpa_hand_rect.Y = 540;
                    enemy_hit_check1 = false;
                    enemy_hit_check2 = false;
                    enemy_hit_check3 = false;
                    // reverse_entrance selects the spawn point. False places the player at (150,
                    // 200) and true at (900, 540). The same point is stored in
                    // starting_position_rect for wasp hits to return to.
                    if (reverse_entrance == false)
                    {
                        starting_position_rect.X = 150; //Location where player should start game at
                        starting_position_rect.Y = 200;
                        yoyohand_stading_rect.X = 150;
                        yoyohand_stading_rect.Y = 200;
                    }
                    if(reverse_entrance == true)
                    {
                        starting_position_rect.X = 900; //Location where player should start game at
                        starting_position_rect.Y = 540;
                        yoyohand_stading_rect.X = 900;
                        yoyohand_stading_rect.Y = 540;
                    }
                    initialize_level_positions = true;
                }
                // block_collision is cleared before the block checks, so after them it is true
                // only if the player overlaps some ground this frame.
                block_collision = false;
                // The platform moves one pixel per frame, and its direction flips only after it
                // has moved. Its Y therefore runs from -1 to 651. For example, from Y 300 moving
                // down it reaches 651 after 351 frames and then starts rising.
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
                // Each floor block along Y 600 counts as ground: overlapping it marks
                // block_collision and resets jump_timer.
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
                // This floor block is an exit to level 13, not ground. The method keeps running
                // after the state change, so the remaining checks still apply on this frame. Only
                // enemy_hit_check1 is reset here, but the setup block resets all three on the next
                // entry.
                if (yoyohand_stading_rect.Intersects(block_1000_600_rect) == true)
                {
                    state_int = 13;
                    initialize_level_positions = false;
                    enemy_hit_check1 = false;
                    reverse_entrance = false;
                    state = GameState.level13;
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
                // Blocks at Y 250 from X 0 to 400 form a ledge that counts as ground. The last of
                // them also turns wasp 2 around.
                if (yoyohand_stading_rect.Intersects(block_150_250_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_100_250_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_0_250_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_50_250_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_200_250_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_250_250_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_300_250_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_350_250_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_400_250_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                // Blocks at Y 200 from X 600 to 1050 form a second ledge that counts as ground.
                if (yoyohand_stading_rect.Intersects(block_600_200_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_650_200_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_700_200_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_750_200_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_800_200_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_850_200_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_900_200_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_950_200_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_1000_200_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                if (yoyohand_stading_rect.Intersects(block_1050_200_rect) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                }
                // This ledge block is an exit to level 17, entered with reverse_entrance false.
                if (yoyohand_stading_rect.Intersects(block_1100_200_rect) == true)
                {
                    state_int = 17;
                    initialize_level_positions = false;
                    enemy_hit_check1 = false;
                    reverse_entrance = false;
                    state = GameState.level17;
                }
                // This block leads back to level 11 with reverse_entrance set to true, which tells
                // the next setup to use its alternate spawn point.
                if (yoyohand_stading_rect.Intersects(block_0_200_rect) == true)
                {
                    state_int = 11;
                    initialize_level_positions = false;
                    enemy_hit_check1 = false;
                    reverse_entrance = true;
                    state = GameState.level11;
                }
                // The moving platform counts as ground. While it rises, the player is lifted one
                // pixel per frame to ride it. While it sinks, no push is applied here.
                if (yoyohand_stading_rect.Intersects(floating_plat_rect1) == true)
                {
                    jump_timer = 0;
                    block_collision = true;
                    if (floating_plat_move_up == true)
                    {
                        yoyohand_stading_rect.Y -= 1;
                    }
                }
                // The shared player update runs after every collision flag for this frame is set.
                // It runs only while the submenu is closed.
                yoyohand_ingame_method_update();
            }
        }
    }
}
