/*
 * Runs one update step of level 14 and returns the keyboard state it was given. While
 * submenu_active is set, only three mouse buttons in a band along the top are checked. Otherwise
 * the level runs in a fixed order: enemy sizes follow the enemy_hit_check flags, contacts and yoyo
 * hits set those flags, wasps and the platform move, and first-entry positions are placed. Then
 * the baby-hand talk and the block collisions update lives, jump_timer and block_collision, and
 * yoyohand_ingame_method_update runs last. State lives in Game1 fields such as
 * initialize_level_positions and reverse_entrance, which the two exits also set.
 */
#region "namespaces"

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using System.Xml.Serialization;

#endregion

namespace Yoyo_Hand_ver1
{
    public partial class Game1 : Microsoft.Xna.Framework.Game { 

         #region "Level 14"

         /// <summary>
         /// The keys argument is read only by the wall checks that test Right and Left, and it is
         /// handed back as passed.
         /// </summary>
         private KeyboardState level14_update_method(KeyboardState keys)
         {
             // The submenu block and the level block are separate ifs, not if/else. A click that
             // clears submenu_active therefore lets the level update run in the same call.
             if (submenu_active == true)
             {
                 // All three buttons share the Y band 35 to 71 (the bounds are strict) and need
                 // left_click_up true with the left button held. This one closes the submenu.
                 // Clearing left_click_up stops the same held press from firing again until
                 // left_click_up is set true once more.
                 if (Mouse.GetState().X > 990 & Mouse.GetState().X < 1180 & Mouse.GetState().Y > 34 & Mouse.GetState().Y < 72 & left_click_up == true & Mouse.GetState().LeftButton == ButtonState.Pressed)
                 {
                     submenu_active = false;
                     left_click_up = false;
                 }
                 // Switches to the title screen without clearing left_click_up or submenu_active,
                 // so both keep their values when the state changes.
                 if (Mouse.GetState().X > 743 & Mouse.GetState().X < 932 & Mouse.GetState().Y > 34 & Mouse.GetState().Y < 72 & left_click_up == true & Mouse.GetState().LeftButton == ButtonState.Pressed)
                 {
                     state = GameState.titlescreen;
                 }
                 // Calls InitiateSave and clears left_click_up, so a single held press saves only
                 // once.
                 if (Mouse.GetState().X > 215 & Mouse.GetState().X < 404 & Mouse.GetState().Y > 34 & Mouse.GetState().Y < 72 & left_click_up == true & Mouse.GetState().LeftButton == ButtonState.Pressed)
                 {
                     InitiateSave();
                     left_click_up = false;
                 }
             }

             // Nothing from here on runs while the submenu is open, so enemies, timers and the
             // platform stay where they are.
             if (submenu_active == false)
             {
                 // textbox_rect is pinned to Y 600 on every call.
                 textbox_rect.Y = 600;

                 // While a wasp is alive, its three rectangles are resized on every call. This
                 // undoes the zeroing below on the first call after level setup clears the hit
                 // flag. Only the wasprect1 rectangles take part in the collisions in this method.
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
                 // While the mole is alive its three rectangles get their sizes back on every
                 // call. Only mole1_rect1 is given a position, and only in level setup.
                 if (enemy_hit_check4 == false)
                 {



                     // mole3_rect1 is used for contact and yoyo hits further down, and the kill
                     // block below zeroes it with mole1_rect1.
                     mole1_rect1.Width = 50;
                     mole1_rect1.Height = 25;
                     mole2_rect1.Width = 50;
                     mole2_rect1.Height = 50;
                     mole3_rect1.Width = 50;
                     mole3_rect1.Height = 50;


                 }
                 // Records 14 as the current level number on each call; the exits below overwrite
                 // it with 13 or 15.
                 state_int = 14;

                 // talk_timer is held at 0 while no talk is running, so a new talk always counts
                 // up from zero.
                 if (talk == false)
                 {
                     talk_timer = 0;
                 }

                 #region "level 14 things after enemy hit"

                 // A dead wasp's main rectangle is shrunk to 0 by 0 and moved to the origin. The
                 // movement code below still shifts it by 1 pixel, so it is pinned back here on
                 // each call.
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

                 // The mole's position rectangle and its contact rectangle are both zeroed;
                 // mole2_rect1 keeps its size.
                 if (enemy_hit_check4 == true)
                 {
                     mole1_rect1.X = 0;
                     mole1_rect1.Y = 0;
                     mole1_rect1.Height = 0;
                     mole1_rect1.Width = 0;
                     mole3_rect1.Height = 0;
                     mole3_rect1.Width = 0;
                 }
                 #endregion

                 #region "hitting the foe"
                 // Touching a live wasp costs a life, raises death_timer and sends
                 // yoyohand_stading_rect back to starting_position_rect. The same touch marks the
                 // wasp dead, so it is zeroed at the top of the next call.
                 if (wasprect1_1.Intersects(yoyohand_stading_rect) == true)
                 {
                     enemy_hit_check1 = true;
                     death_timer = death_timer + 1;
                     lives = lives - 1;
                     yoyohand_stading_rect.X = starting_position_rect.X;
                     yoyohand_stading_rect.Y = starting_position_rect.Y;
                 }
                 // A yoyo hit counts only while yoyo_throw_check is set. It kills the wasp without
                 // changing lives or the hand's position.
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
                     death_timer = death_timer + 1;
                     lives = lives - 1;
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
                     death_timer = death_timer + 1;
                     lives = lives - 1;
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




                 // Contact is tested on mole3_rect1, which is zeroed on a kill, and its size is
                 // set again every frame while the mole is alive.
                 if (mole3_rect1.Intersects(yoyohand_stading_rect) == true)
                 {
                     enemy_hit_check4 = true;
                     death_timer = death_timer + 1;
                     lives = lives - 1;
                     yoyohand_stading_rect.X = starting_position_rect.X;
                     yoyohand_stading_rect.Y = starting_position_rect.Y;
                 }
                 // The yoyo can kill the mole only while mole_timer1 is above 200. The counter
                 // cycles through 0 to 409, so that is 209 of every 410 calls (values 201 through
                 // 409). Contact with the mole hurts at any point in the cycle.
                 if (mole3_rect1.Intersects(yoyohand_throw4_rect) == true)
                 {
                     if (yoyo_throw_check == true & mole_timer1 > 200)
                     {
                         enemy_hit_check4 = true;
                     }
                 }
                 // The counter is tested before it is raised, so the check above sees 0 through
                 // 409. At 409 it rises to 410 here and is reset to 0 straight away.
                 mole_timer1 = mole_timer1 + 1;
                 if (mole_timer1 > 409)
                 {
                     mole_timer1 = 0;
                 }
                 #endregion
                 #region "WASP STUFF"

                 // this is for the wasps to turn when they encounter the tree.
                 if (wasprect1_1.Intersects(tree_relection_rect) == true)
                 {
                     wasp_face_right1 = true;
                 }
                 // Wasps 1 and 3 turn on the tree's reflection strip, but wasp 2 turns on
                 // block_750_200_rect instead. Once a wasp has turned right, it keeps going right
                 // until it passes the viewport's right edge.
                 if (wasprect1_2.Intersects(block_750_200_rect) == true)
                 {
                     wasp_face_right2 = true;
                 }
                 if (wasprect1_3.Intersects(tree_relection_rect) == true)
                 {
                     wasp_face_right3 = true;
                 }
                 // this makes the wasps turn when they hit the walls.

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

                 // The edge tests run before the move, so a wasp is flipped one call after it
                 // steps past an edge. For example, at X -1 it turns right, and at the viewport
                 // width plus 1 it turns left.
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

                 // this is the movement of the wasp. easy enough.
                 if (wasp_face_right1 == false)
                 {
                     // Each wasp moves 1 pixel per call in the direction set above. The two tests
                     // read the flag after it has been set, so exactly one of them applies.
                     wasprect1_1.X = wasprect1_1.X - 1;
                 }
                 if (wasp_face_right1 == true)
                 {
                     wasprect1_1.X = wasprect1_1.X + 1;
                 }

                 if (wasp_face_right2 == false)
                 {
                     wasprect1_2.X = wasprect1_2.X - 1;
                 }
                 if (wasp_face_right2 == true)
                 {
                     wasprect1_2.X = wasprect1_2.X + 1;
                 }

                 if (wasp_face_right3 == false)
                 {
                     wasprect1_3.X = wasprect1_3.X - 1;
                 }
                 if (wasp_face_right3 == true)
                 {
                     wasprect1_3.X = wasprect1_3.X + 1;
                 }

                 //this is for making the wasps animate.
                 wasp_timer = wasp_timer + 1;
                 // wasp_timer cycles through 0 to 15, a 16-step loop: 15 rises to 16 and is reset
                 // to 0 in the same call.
                 if (wasp_timer > 15)
                 {
                     wasp_timer = 0;
                 }
                 #endregion
                 #region "initialize level"
                 // Level setup runs once, until an exit clears initialize_level_positions again.
                 // It runs after the enemy and movement code, so on the first call those parts
                 // still use the old positions, and the new ones take effect from the next call.
                 if (initialize_level_positions == false)
                 {
                     // Only X and Y are set here. The wasp sizes come from the alive-size block at
                     // the top, which applies from the next call once the hit flags below are
                     // cleared.
                     wasprect1_1.X = 600;
                     wasprect1_1.Y = 400;


                     wasprect1_2.X = 800;
                     wasprect1_2.Y = 500;

                     wasprect1_3.X = 800;
                     wasprect1_3.Y = 550;




                     // The cutable tree pieces stack exactly inside cutable_tree_rect, which is
                     // 100 wide at X 500 and 300 tall: the top covers Y 0 to 200 and the trunk
                     // covers Y 200 to 300.
                     floating_plat_rect1.X = 300;
                     floating_plat_rect1.Y = 300;

                     cutable_tree_rect.X = 500;
                     cutable_tree_rect.Y = 0;
                     cutable_tree_rect.Width = 100;
                     cutable_tree_rect.Height = 300;
                     cutable_tree_top_rect.X = 500;
                     cutable_tree_top_rect.Y = 0;
                     cutable_tree_top_rect.Width = 100;
                     cutable_tree_top_rect.Height = 200;
                     cutable_tree_trunk_rect.X = 500;
                     cutable_tree_trunk_rect.Y = 200;
                     cutable_tree_trunk_rect.Width = 100;
                     cutable_tree_trunk_rect.Height = 100;

                     // tree_relection_rect is a 50-wide strip from X 530 to 580, inside the tree's
                     // 500 to 600. It both turns wasps and blocks the hand when it walks right.
                     tree_relection_rect.Width = 50;
                     tree_relection_rect.Height = 300;
                     tree_relection_rect.X = 530;

                     babyhand_rect.Width = 60;
                     babyhand_rect.Height = 45;
                     babyhand_rect.X = 650;
                     babyhand_rect.Y = 190;

                     tree_relection_rect.Y = 0;

                     mole1_rect1.X = 900;
                     mole1_rect1.Y = 485;


                     // All six hit flags are cleared, including flags 5 and 6, which this level
                     // never tests, so every enemy here starts alive.
                     enemy_hit_check1 = false;
                     enemy_hit_check2 = false;
                     enemy_hit_check3 = false;
                     enemy_hit_check4 = false;
                     enemy_hit_check5 = false;
                     enemy_hit_check6 = false;
                     // reverse_entrance picks the spawn point: 150, 540 when false and 1000, 490
                     // when true. starting_position_rect gets the same point, so later deaths send
                     // the hand back to where it entered.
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
                         starting_position_rect.Y = 490;
                         yoyohand_stading_rect.X = 1000;
                         yoyohand_stading_rect.Y = 490;




                     }
                     // Set last, so this block is skipped from the next call on.
                     initialize_level_positions = true;
                 }
                 #endregion
                 #region "dialogue"
                 // Touching the baby hand before its talk is done starts the talk. The reward
                 // needs the overlap to still hold on the call when talk_timer is exactly 240.
                 if (yoyohand_stading_rect.Intersects(babyhand_rect) == true)
                 {
                     if (babyhand_talkto1 == false)

                     {
                         talk = true;

                         // talk_timer is raised after this check, so counting from 0 the check
                         // first sees 240 on the 241st call. That call gives one extra life and
                         // marks the talk done.
                         if (talk_timer == 240)
                         {
                             babyhand_talkto1 = true;
                             lives = lives + 1;
                         }
                     }
                 }
                 if (babyhand_talkto1 == true)
                 {
                     // After the talk, the baby hand's width shrinks by 1 each frame, from 60 down
                     // to 0.
                     if (babyhand_rect.Width > 0)
                     {
                         babyhand_rect.Width = babyhand_rect.Width - 1;
                     }
                 }

                 // The timer keeps running whenever talk is true, whether or not the hand still
                 // touches the baby hand.
                 if (talk == true)
                 {
                     talk_timer = talk_timer + 1;
                 }
                 #endregion

                 #region "Floating plat movement and collision"
                 // block_collision is cleared before any block test. It ends the call true only if
                 // a ground block or the platform was touched during this call.
                 block_collision = false;
                 #region "Floating plat movement"

                 if (floating_plat_move_up == true)
                 {
                     floating_plat_rect1.Y = floating_plat_rect1.Y - 1;
                 }
                 if (floating_plat_move_up == false)
                 {
                     floating_plat_rect1.Y = floating_plat_rect1.Y + 1;
                 }
                 // The platform moves first and flips afterwards, so it travels between Y -1 and
                 // 651. At 650 moving down it steps to 651 and turns up; at 0 moving up it steps
                 // to -1 and turns down.
                 if (floating_plat_rect1.Y > 650)
                 {
                     floating_plat_move_up = true;
                 }
                 if (floating_plat_rect1.Y < 0)
                 {
                     floating_plat_move_up = false;
                 }
                 #endregion

                 #endregion
                 #region "tree collision and reletcion"

                 // Overlapping the tree strip while face_right is set pushes the hand back 2
                 // pixels, so the strip acts as a wall only while the hand faces right.
                 if (yoyohand_stading_rect.Intersects(tree_relection_rect))
                 {
                     if (face_right == true)
                     {
                         yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2;
                     }
                 }

                 #endregion
                 #region "main screen collision"
                 // Each ground block resets jump_timer to 0 and sets block_collision. Touching
                 // several blocks at once just repeats the same assignments.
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
                 if (yoyohand_stading_rect.Intersects(block_100_600_rect) == true)
                 {
                     jump_timer = 0;
                     block_collision = true;

                 }
                 if (yoyohand_stading_rect.Intersects(block_150_600_rect) == true)
                 {
                     jump_timer = 0;
                     block_collision = true;
                 }
                 if (yoyohand_stading_rect.Intersects(block_200_600_rect) == true)
                 {
                     jump_timer = 0;
                     block_collision = true;
                 }
                 // The floor blocks named from 250 to 700 at 600 count only when reverse_entrance
                 // is true. On a normal entry the hand does not register them.
                 if (reverse_entrance == true)
                 {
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
                 }
                 if (yoyohand_stading_rect.Intersects(block_450_250_rect) == true)
                 {
                     jump_timer = 0;
                     block_collision = true;
                 }
                 if (yoyohand_stading_rect.Intersects(block_550_250_rect) == true)
                 {
                     jump_timer = 0;
                     block_collision = true;
                 }
                 if (yoyohand_stading_rect.Intersects(block_500_250_rect) == true)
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
                 if (yoyohand_stading_rect.Intersects(block_800_600_rect) == true)
                 {
                     jump_timer = 0;
                     block_collision = true;
                 }
                 // The blocks named at 750 give no ground. They only push the hand back 2 pixels
                 // while Right is held and its Y is greater than a threshold, which drops by 50
                 // per block from 240 to -10.
                 if (yoyohand_stading_rect.Intersects(block_750_250_rect) == true)
                 {
                     if (yoyohand_stading_rect.Y > 240)
                     {
                         if (keys.IsKeyDown(Keys.Right) == true)
                         {
                             yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2;
                         }
                     }
                 }
                 if (yoyohand_stading_rect.Intersects(block_750_200_rect) == true)
                 {
                     if (yoyohand_stading_rect.Y > 190)
                     {
                         if (keys.IsKeyDown(Keys.Right) == true)
                         {
                             yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2;
                         }
                     }
                 }
                 if (yoyohand_stading_rect.Intersects(block_750_150_rect) == true)
                 {
                     if (yoyohand_stading_rect.Y > 140)
                     {
                         if (keys.IsKeyDown(Keys.Right) == true)
                         {
                             yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2;
                         }
                     }
                 }
                 if (yoyohand_stading_rect.Intersects(block_750_100_rect) == true)
                 {
                     if (yoyohand_stading_rect.Y > 90)
                     {
                         if (keys.IsKeyDown(Keys.Right) == true)
                         {
                             yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2;
                         }
                     }
                 }
                 if (yoyohand_stading_rect.Intersects(block_750_50_rect) == true)
                 {
                     if (yoyohand_stading_rect.Y > 40)
                     {
                         if (keys.IsKeyDown(Keys.Right) == true)
                         {
                             yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2;
                         }
                     }
                 }
                 if (yoyohand_stading_rect.Intersects(block_750_0_rect) == true)
                 {
                     if (yoyohand_stading_rect.Y > -10)
                     {
                         if (keys.IsKeyDown(Keys.Right) == true)
                         {
                             yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2;
                         }
                     }
                 }
                 // These two blocks count as ground. Once the hand's Y passes 440 or 490, they
                 // also push back against Right and against Left, undoing a sideways step by 2
                 // pixels per call.
                 if (yoyohand_stading_rect.Intersects(block_950_450_rect) == true)
                 {
                     jump_timer = 0;
                     block_collision = true;
                     if (yoyohand_stading_rect.Y > 440)
                     {
                         if (keys.IsKeyDown(Keys.Right) == true)
                         {
                             yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2;
                         }
                         if (keys.IsKeyDown(Keys.Left) == true)
                         {
                             yoyohand_stading_rect.X = yoyohand_stading_rect.X + 2;
                         }
                     }
                 }
                 if (yoyohand_stading_rect.Intersects(block_1000_500_rect) == true)
                 {
                     jump_timer = 0;
                     block_collision = true;
                     if (yoyohand_stading_rect.Y > 490)
                     {
                         if (keys.IsKeyDown(Keys.Right) == true)
                         {
                             yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2;
                         }
                         if (keys.IsKeyDown(Keys.Left) == true)
                         {
                             yoyohand_stading_rect.X = yoyohand_stading_rect.X + 2;
                         }
                     }
                 }
                 // block_900_500_rect counts only while Y is below 499, and its side push needs Y
                 // above 490, so the push applies only for Y 491 to 498.
                 if (yoyohand_stading_rect.Intersects(block_900_500_rect) == true)
                 {
                     if (yoyohand_stading_rect.Y < 499)
                     {
                         jump_timer = 0;
                         block_collision = true;
                         if (yoyohand_stading_rect.Y > 490)
                         {
                             if (keys.IsKeyDown(Keys.Right) == true)
                             {
                                 yoyohand_stading_rect.X = yoyohand_stading_rect.X - 2;
                             }
                             if (keys.IsKeyDown(Keys.Left) == true)
                             {
                                 yoyohand_stading_rect.X = yoyohand_stading_rect.X + 2;
                             }
                         }
                     }
                 }
                 // This exit goes to level 13 with reverse_entrance set and
                 // initialize_level_positions cleared. Only wasp hit flags 1 to 3 are cleared
                 // here; flag 4 is cleared by this level's setup instead.
                 if (yoyohand_stading_rect.Intersects(block_0_550_rect) == true)
                 {
                     state_int = 13;
                     initialize_level_positions = false;
                     enemy_hit_check1 = false;
                     enemy_hit_check2 = false;
                     enemy_hit_check3 = false;
                     reverse_entrance = true;
                     state = Game1.GameState.level13;

                 }
                 // This exit sets state_int to 15, clears reverse_entrance and switches to the
                 // boss1cutsceen state. The rest of this call still runs, including the platform
                 // check and yoyohand_ingame_method_update.
                 if (yoyohand_stading_rect.Intersects(block_1150_550_rect) == true)
                 {
                     state_int = 15;
                     initialize_level_positions = false;
                     enemy_hit_check1 = false;
                     enemy_hit_check2 = false;
                     enemy_hit_check3 = false;
                     reverse_entrance = false;
                     state = Game1.GameState.boss1cutsceen;
                 }



                 #endregion
                 #region "Floating plat collision"

                 // The platform counts as ground like the blocks. It is tested after them, so it
                 // can set block_collision even when no block was touched.
                 if (yoyohand_stading_rect.Intersects(floating_plat_rect1) == true)
                 {
                     jump_timer = 0;
                     block_collision = true;
                     // While the platform rises, the hand is carried up 1 pixel to match it. When
                     // the platform sinks, nothing here moves the hand.
                     if (floating_plat_move_up == true)
                     {
                         yoyohand_stading_rect.Y = yoyohand_stading_rect.Y - 1;
                     }
                 }
                 #endregion

                 #region "ingame methods"
                 // Runs after every flag and position above has been settled for this call, so it
                 // sees the block_collision and jump_timer values set here.
                 yoyohand_ingame_method_update();
                 #endregion

             }

             // keys is returned as it came in, since nothing in this method changes it.
             return keys;
         }
         #endregion
    }
}
