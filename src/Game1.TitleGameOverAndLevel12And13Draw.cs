/*
 * Draws the title menu, the game-over fade and two forest stages for the game class. Each method
 * that draws opens and closes its own spriteBatch pass. Which sprites appear each frame is chosen
 * by counters and flags held elsewhere in the class, such as title_timer, gameover_timer,
 * talk_timer, mole_timer1, wasp_timer, the enemy_hit_check flags, tree_cut_down, talk and talk2.
 * These methods mostly read that state, but they also write yoyohand_newgame_thumbs_rect.Y and
 * babyhand_rect.Width. The two level methods call submenu_draw_method first and draw the stage
 * only while submenu_active is false. They finish with yoyohand_character_draw_method, so the
 * player lies over the scenery, enemies and dialogue.
 */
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
        /// Shows the logo while title_timer is below 120 and the menu once it is above 119. For a
        /// whole-number timer those tests leave no gap and no overlap, so exactly one screen is
        /// drawn per frame. Nothing here advances the timer or responds to clicks; the method only
        /// reads the timer and the mouse.
        /// </summary>
        private void title_draw_method()
        //the draw method for the title and menu screen
        {
            //begin to draw to the screen
            spriteBatch.Begin();

            //draws the logo with that light pink background
            if (title_timer < 120)
            {
                // The logo fills the same logo_rect that the menu's game logo uses later, so at
                // 120 one image replaces the other in place.
                spriteBatch.Draw(logo_tex, logo_rect, Color.White);
            }

            //timer ensures that we draw what we want when we want
            if (title_timer > 119)
            {
                //changes the background to white
                GraphicsDevice.Clear(Color.White);

                //just making these vectors to make drawing text easier
                Vector2 text_one_pos = new Vector2(500,300);
                // The white clear takes effect at once, while SpriteBatch in its default deferred
                // mode holds these sprites until End, so everything drawn in this branch still
                // lands on top of the white.
                Vector2 text_two_pos = new Vector2(500,400);


                //draws the the logo, the two text pieces and that animation
                spriteBatch.Draw(yoyo_logo_tex, logo_rect, Color.White);
                // Each label starts at the top-left corner of its hover box below: "New Game" at
                // (500,300) and "Load Game" at (500,400), with each box 100 wide and 50 tall.
                spriteBatch.DrawString(Menu_font, "New Game", text_one_pos, Color.Blue);
                // "Load Game" sits 100 pixels below "New Game", the same offset as between the two
                // hover boxes.
                spriteBatch.DrawString(Menu_font, "Load Game", text_two_pos, Color.Blue);

                //allows for thumbs up animation when the mouse hovers over "new game"
                if (Mouse.GetState().X > 500 && Mouse.GetState().Y > 300
                && Mouse.GetState().X < 600 && Mouse.GetState().Y < 350)
                {
                    // One rectangle serves both hover effects, and only its Y changes: 300 here
                    // and 400 for "Load Game". Its X, width and height stay as set elsewhere, and
                    // the new Y remains in the field after the frame.
                    yoyohand_newgame_thumbs_rect.Y = 300;

                    // The bounds are strict, so a pointer exactly on an edge, such as X = 500 or Y
                    // = 350, shows no thumbs up. The two boxes cannot overlap, so at most one
                    // thumbs up is drawn per frame.
                    spriteBatch.Draw(yoyohand_thumbs_up_tex, yoyohand_newgame_thumbs_rect, Color.White);
                }

                //allows for thumbs up animation when the mouse hovers over "load game"
                if (Mouse.GetState().X > 500 && Mouse.GetState().Y > 400
                && Mouse.GetState().X < 600 && Mouse.GetState().Y < 450)
                {
                    // Moving the shared rectangle to 400 lines the thumbs up with "Load Game". For
                    // example, a pointer at (550,420) passes the test above, and the hand is drawn
                    // at Y 400.
                    yoyohand_newgame_thumbs_rect.Y = 400;

                    // This draw sits inside the white-background branch, so neither hover effect
                    // appears while the first logo is still showing.
                    spriteBatch.Draw(yoyohand_thumbs_up_tex, yoyohand_newgame_thumbs_rect, Color.White);
                }
            }

            //stops drawing to the screen
            spriteBatch.End();
        }

        /// <summary>
        /// Lays the game-over picture over the area of forest_backgorund_rect. While gameover_timer
        /// runs from 1 to 40, one fade overlay is drawn above it; at 0, or at 41 and over, only the
        /// plain picture shows. Nothing here changes the timer.
        /// </summary>
        private void gameover_draw_method()
        //draws the fadeout and the gameover background
        {
            //begins drawing
            spriteBatch.Begin();

            //draws the actual background first
            spriteBatch.Draw(gameover_tex, forest_backgorund_rect, Color.White);

            //fadesout out the background in phases
            if(gameover_timer < 10 && gameover_timer > 0)
                spriteBatch.Draw(fade4_tex, forest_backgorund_rect, Color.White);

            // This covers 10 through 19. The first range runs 1 through 9 because 0 is excluded,
            // so that phase is one step shorter than this one.
            if (gameover_timer < 20 && gameover_timer > 9)
                spriteBatch.Draw(fade3_tex, forest_backgorund_rect, Color.White);

            // Example: gameover_timer = 25 passes only this test (25 < 30 and 25 > 19), so
            // fade2_tex covers the picture that frame.
            if (gameover_timer < 30 && gameover_timer > 19)
                spriteBatch.Draw(fade2_tex, forest_backgorund_rect, Color.White);

            // This last phase runs 30 through 40, eleven values, one more than each earlier phase.
            // The ranges never overlap, so at most one overlay is drawn.
            if (gameover_timer < 41 && gameover_timer > 29)
                spriteBatch.Draw(fade1_tex, forest_backgorund_rect, Color.White);

            //stops drawing
            spriteBatch.End();
        }

        //...............................................................////

        //this has all that the level "stage" does and all the enemies I made
        private void level13_draw_method()
        {
            //this one is just to make the draw string method easy to edit
            Vector2 dialoge_pos1 = new Vector2(10, 620);

            //draws the submenu first and on top
            submenu_draw_method();

            // submenu_draw_method runs outside this method's Begin/End pair on every frame. While
            // submenu_active is true, the whole stage is skipped and nothing from the level is
            // drawn.
            if (submenu_active == false)
            {
                //begins drawing
                spriteBatch.Begin();

                //lets draw all our damn sprites like real programmers

                //this draws all the background and block textures
                spriteBatch.Draw(forest_background_texture, forest_backgorund_rect, Color.White);
                // With default SpriteBatch settings, sprites are drawn in call order, so the
                // background goes first and each later call covers what came before. The ground
                // row's rect names step by 50 from 0 to 1150 with none left out, although they are
                // not listed in order.
                spriteBatch.Draw(grass_block_texture, block_0_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_150_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_50_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_200_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_250_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_300_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_350_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_400_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_450_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_500_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_550_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_600_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_650_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_700_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_750_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_800_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_850_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_900_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_950_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1000_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1050_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1150_600_rect, Color.White);
                // block_600_0_rect gets the next_map_arrow_up texture instead of grass. The row
                // named for y 50 further down has entries at 450–550 and 650–750 but none at 600.
                spriteBatch.Draw(next_map_arrow_up, block_600_0_rect, Color.White);
                // This second row of rects is named for y 250 and spans 400 to 800.
                spriteBatch.Draw(grass_block_texture, block_400_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_450_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_500_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_550_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_600_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_650_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_700_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_750_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_800_250_rect, Color.White);
                // floating_plat_rect1 is also drawn in level 12, so both levels show it wherever
                // that one field currently places it.
                spriteBatch.Draw(grass_block_texture, floating_plat_rect1, Color.White);
                spriteBatch.Draw(grass_block_texture, block_750_50_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_700_50_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_650_50_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_550_50_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_500_50_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_450_50_rect, Color.White);

                // The whole tree and its two cut pieces depend on the same tree_cut_down flag, so
                // exactly one form is drawn. The uncut tree is drawn before grandpa hand, while
                // the pieces come after him and cover him where they overlap.
                if (tree_cut_down == false)
                {
                    spriteBatch.Draw(cutable_tree_tex, cutable_tree_rect, Color.White);
                }
                

                // The right and left arrows take the rects named for y 550 at the two ends of the
                // ground row.
                spriteBatch.Draw(next_map_arrow_right, block_1150_550_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_left, block_0_550_rect, Color.White);

                //draws grandpa hand
                spriteBatch.Draw(grandpa_hand_tex, grandpa_hand_rect, Color.White);

                if (tree_cut_down == true)
                {
                    //draws the cut down trees after they are cut down
                    spriteBatch.Draw(cutable_tree_top_tex, cutable_tree_top_rect, Color.White);
                    spriteBatch.Draw(cutable_tree_trunk_tex, cutable_tree_trunk_rect, Color.White);
                }

                //..............This draws the moles.............//

                if (enemy_hit_check4 == false)
                {
                    // All three moles share mole_timer1 and the same textures; only their rects
                    // and hit flags differ, so they animate in step. For a whole-number timer,
                    // below 200 shows the first frame, 200–204 the second, 205–404 the third and
                    // 405–409 the second again. From 410 on nothing is drawn, and a hit mole is
                    // never drawn. Negative values fall into the first branch.
                    if (mole_timer1 < 200)
                    {
                        // Each frame has its own rect (mole1_rect1, mole2_rect1, mole3_rect1), so
                        // frames can differ in size and place as well as texture.
                        spriteBatch.Draw(mole1_tex1, mole1_rect1, Color.White);
                    }

                    if (mole_timer1 > 199 && mole_timer1 < 205)
                    {
                        spriteBatch.Draw(mole2_tex1, mole2_rect1, Color.White);
                    }

                    if (mole_timer1 > 204 && mole_timer1 < 405)
                    {
                        // Example: mole_timer1 = 300 passes only this test, so every unhit mole
                        // shows mole3_tex1 in its mole3 rect.
                        spriteBatch.Draw(mole3_tex1, mole3_rect1, Color.White);
                    }

                    if (mole_timer1 > 404 && mole_timer1 < 410)
                    {
                        // The second frame is reused for the 405–409 window, so it plays on both
                        // sides of the long third frame.
                        spriteBatch.Draw(mole2_tex1, mole2_rect1, Color.White);
                    }
                }

                //mole two
                if (enemy_hit_check5 == false)
                {

                    // The second mole uses the same timing, drawn in the rects ending in 2 and
                    // hidden by enemy_hit_check5.
                    if (mole_timer1 < 200)
                    {
                        spriteBatch.Draw(mole1_tex1, mole1_rect2, Color.White);
                    }

                    if (mole_timer1 > 199 && mole_timer1 < 205)
                    {
                        spriteBatch.Draw(mole2_tex1, mole2_rect2, Color.White);
                    }

                    if (mole_timer1 > 204 && mole_timer1 < 405)
                    {
                        spriteBatch.Draw(mole3_tex1, mole3_rect2, Color.White);
                    }

                    if (mole_timer1 > 404 && mole_timer1 < 410)
                    {
                        spriteBatch.Draw(mole2_tex1, mole2_rect2, Color.White);
                    }
                }

                //mole three
                if (enemy_hit_check6 == false)
                {

                    // The third mole uses the rects ending in 3 and is hidden by enemy_hit_check6.
                    if (mole_timer1 < 200)
                    {
                        spriteBatch.Draw(mole1_tex1, mole1_rect3, Color.White);
                    }

                    if (mole_timer1 > 199 && mole_timer1 < 205)
                    {
                        spriteBatch.Draw(mole2_tex1, mole2_rect3, Color.White);
                    }

                    if (mole_timer1 > 204 && mole_timer1 < 405)
                    {
                        spriteBatch.Draw(mole3_tex1, mole3_rect3, Color.White);
                    }

                    if (mole_timer1 > 404 && mole_timer1 < 410)
                    {
                        spriteBatch.Draw(mole2_tex1, mole2_rect3, Color.White);
                    }
                }


                //.....This makes the grandpa hand text and box appear.....//
                if (talk == true)
                {
                    // The box stays up as long as talk is true, but the line shows only while
                    // talk_timer is below 200, so from 200 on the box is empty. This method never
                    // clears talk.
                    spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);

                    if (talk_timer < 200)
                    {
                        // The line is drawn after the moles but before the wasps and the
                        // character, so those can cover the text where they overlap.
                        spriteBatch.DrawString(Dialoge_font, "Grandpa Hand: You are going to need something that can cut this tree down if you want to pass.", dialoge_pos1, Color.Navy);
                    }

                }

                //.....this draws all the wasps.....//
                {
                    //wasp 1
                    if (enemy_hit_check1 == false)
                    {
                        // The three wasps share wasp_timer, so they flap in step. For a
                        // whole-number timer the frames cover 0–4, 5–9 and 10–15 (six values for
                        // the last), and from 16 on no wasp is drawn. Each wasp's facing flag
                        // picks the left or right texture set, while the rect for each frame stays
                        // the same. The bare braces around this section only group the draws and
                        // declare nothing.
                        if (wasp_face_right1 == false)
                        {
                            if (wasp_timer < 5)
                            {
                                // Example: wasp_timer = 7 fails this test and matches the next,
                                // giving the second left frame in wasprect2_1.
                                spriteBatch.Draw(wasp_left_1_tex, wasprect1_1, Color.White);
                            }
                            if (wasp_timer < 10 && wasp_timer > 4)
                            {
                                spriteBatch.Draw(wasp_left_2_tex, wasprect2_1, Color.White);
                            }

                            if (wasp_timer < 16 && wasp_timer > 9)
                            {
                                spriteBatch.Draw(wasp_left_3_tex, wasprect3_1, Color.White);
                            }
                        }

                        // The two facing tests are opposites, so every unhit wasp draws from
                        // exactly one texture set.
                        if (wasp_face_right1 == true)
                        {
                            if (wasp_timer < 5)
                            {
                                spriteBatch.Draw(wasp_right_1_tex, wasprect1_1, Color.White);
                            }

                            if (wasp_timer < 10 && wasp_timer > 4)
                            {
                                spriteBatch.Draw(wasp_right_2_tex, wasprect2_1, Color.White);
                            }

                            if (wasp_timer < 16 && wasp_timer > 9)
                            {
                                spriteBatch.Draw(wasp_right_3_tex, wasprect3_1, Color.White);
                            }
                        }
                    }

                    //wasp two
                    if (enemy_hit_check2 == false)
                    {
                        // The second wasp uses the rects ending in _2, takes its facing from
                        // wasp_face_right2 and is hidden by enemy_hit_check2.
                        if (wasp_face_right2 == false)
                        {
                            if (wasp_timer < 5)
                            {
                                spriteBatch.Draw(wasp_left_1_tex, wasprect1_2, Color.White);
                            }
                            if (wasp_timer < 10 && wasp_timer > 4)
                            {
                                spriteBatch.Draw(wasp_left_2_tex, wasprect2_2, Color.White);
                            }

                            if (wasp_timer < 16 && wasp_timer > 9)
                            {
                                spriteBatch.Draw(wasp_left_3_tex, wasprect3_2, Color.White);
                            }
                        }

                        if (wasp_face_right2 == true)
                        {
                            if (wasp_timer < 5)
                            {
                                spriteBatch.Draw(wasp_right_1_tex, wasprect1_2, Color.White);
                            }

                            if (wasp_timer < 10 && wasp_timer > 4)
                            {
                                spriteBatch.Draw(wasp_right_2_tex, wasprect2_2, Color.White);
                            }

                            if (wasp_timer < 16 && wasp_timer > 9)
                            {
                                spriteBatch.Draw(wasp_right_3_tex, wasprect3_2, Color.White);
                            }
                        }
                    }

                    //wasp three
                    if (enemy_hit_check3 == false)
                    {
                        // The third wasp uses the rects ending in _3, wasp_face_right3 and
                        // enemy_hit_check3.
                        if (wasp_face_right3 == false)
                        {
                            if (wasp_timer < 5)
                            {
                                spriteBatch.Draw(wasp_left_1_tex, wasprect1_3, Color.White);
                            }
                            if (wasp_timer < 10 && wasp_timer > 4)
                            {
                                spriteBatch.Draw(wasp_left_2_tex, wasprect2_3, Color.White);
                            }

                            if (wasp_timer < 16 && wasp_timer > 9)
                            {
                                spriteBatch.Draw(wasp_left_3_tex, wasprect3_3, Color.White);
                            }
                        }

                        if (wasp_face_right3 == true)
                        {
                            if (wasp_timer < 5)
                            {
                                spriteBatch.Draw(wasp_right_1_tex, wasprect1_3, Color.White);
                            }

                            if (wasp_timer < 10 && wasp_timer > 4)
                            {
                                spriteBatch.Draw(wasp_right_2_tex, wasprect2_3, Color.White);
                            }

                            if (wasp_timer < 16 && wasp_timer > 9)
                            {
                                spriteBatch.Draw(wasp_right_3_tex, wasprect3_3, Color.White);
                            }
                        }
                    }
                }
                //draws the character with all its stuff
                yoyohand_character_draw_method();

                

                //stops drawing
                spriteBatch.End();
            }
        }

        /// <summary>
        /// Follows level 13's layout: submenu first, stage only while submenu_active is false,
        /// character last. It adds Baby Hand, a scripted conversation and a grandpa hint, and it
        /// changes babyhand_rect while drawing.
        /// </summary>
        private void level12_draw_method()
        //this has all that the level "stage" does and all the enemies I made
        {
            //these two are just to make the draw string method easy to edit
            Vector2 dialoge_pos1 = new Vector2(10, 620);
            // Both positions are (10,620), so every speaker's line appears at the same spot and
            // only the text and colour change between phases.
            Vector2 dialoge_pos2 = new Vector2(10, 620);

            //draws the submenu first and on top
            submenu_draw_method();

            // As in level 13, the submenu call above runs outside this batch, and the stage is
            // skipped entirely while submenu_active is true.
            if (submenu_active == false)
            {
                //begins drawing
                spriteBatch.Begin();

                //lets draw all our damn sprites like real programmers

                //this draws all the background and block textures
                spriteBatch.Draw(forest_background_texture, forest_backgorund_rect, Color.White);
                // The ground row here has a down arrow in block_1000_600_rect, and the rects named
                // for 950 and 1050 get no draw in this method.
                spriteBatch.Draw(grass_block_texture, block_0_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_150_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_50_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_200_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_250_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_300_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_350_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_400_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_450_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_500_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_550_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_600_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_650_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_700_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_750_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_800_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_850_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_900_600_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_down, block_1000_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1150_600_rect, Color.White);
                // This left platform row is named for y 250 and runs from 0 to 400, with the left
                // arrow in the rect named for y 200 at its first block.
                spriteBatch.Draw(grass_block_texture, block_0_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_50_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_100_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_150_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_200_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_250_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_300_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_350_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_400_250_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_left, block_0_200_rect, Color.White);
                // Baby Hand is drawn right after the shared floating platform and before grandpa
                // hand, so grandpa and every later sprite cover it where they overlap. Its width
                // is the value shrunk further down.
                spriteBatch.Draw(grass_block_texture, floating_plat_rect1, Color.White);
                spriteBatch.Draw(babyhand_tex, babyhand_rect, Color.White);
                // This right platform row is named for y 200 and runs from 600 to 1050, ending
                // with the right arrow at 1100.
                spriteBatch.Draw(grass_block_texture, block_600_200_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_650_200_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_700_200_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_750_200_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_800_200_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_850_200_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_900_200_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_950_200_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1000_200_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1050_200_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_right, block_1100_200_rect, Color.White);
                spriteBatch.Draw(grandpa_hand_tex, grandpa_hand_rect, Color.White);

                
                //.....this makes the grandpa hand text and box appear.....//
                if(talk2 == true)
                {
                    // talk2 and talk each draw into the same textbox_rect, so if both are true in
                    // one frame the box is drawn twice and both lines can show together.
                    spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);
                    // This hint is placed at the field dialoge_vec, not at the local positions
                    // used below.
                    spriteBatch.DrawString(Dialoge_font, "Grandpa Hand: You can jump in mid-air by floating off a platform then pressing jump.", dialoge_vec, Color.Navy);
                }

                //this one makes the voice overs
                if (talk == true)
                {
                    spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);

                    // The script advances only with talk_timer, which this method reads but never
                    // changes. For a whole-number timer the phases are below 120, 120–299,
                    // 300–499, 500–699 and 700–899, and each boundary value belongs to the later
                    // line.
                    if (talk_timer < 120)
                    {
                        // Colour tells the speakers apart: black for the unnamed speaker, blue for
                        // Yo-Yo Hand and deep pink once Baby Hand is named.
                        spriteBatch.DrawString(Dialoge_font, "???: Hiya Mr!.", dialoge_pos1, Color.Black);
                    }

                    if (talk_timer < 300 && talk_timer > 119)
                    {
                        // Example: talk_timer = 250 fails the first test and passes only this one,
                        // so Yo-Yo Hand's line shows in blue.
                        spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: What are you doing here kid? It's not safe!", dialoge_pos2, Color.Blue);
                    }

                    if (talk_timer < 500 && talk_timer > 299)
                    {
                        spriteBatch.DrawString(Dialoge_font, "???: It's Ok, I'm really strong. My name's Baby Hand.", dialoge_pos1, Color.Black);
                    }

                    if (talk_timer < 700 && talk_timer > 499)
                    {
                        spriteBatch.DrawString(Dialoge_font, "Baby Hand: Will you play hide and seek with me? I'm really good at hiding.", dialoge_pos1, Color.DeepPink);
                    }

                    if (talk_timer < 900 && talk_timer > 699)
                    {
                        // This is the last line. At exactly 900 nothing is drawn, because this
                        // test needs a value below 900 and the next needs one above it.
                        spriteBatch.DrawString(Dialoge_font, "Baby Hand: If you can find me, I'll give you something neat!", dialoge_pos1, Color.DeepPink);
                    }

                    //makes baby_hand_dissapear when text is finished
                    if (talk_timer > 900 && talk_timer < 905)
                    {
                        // The width is halved by integer division each time this method draws
                        // while talk_timer is 901 to 904. If the timer moves one step per draw,
                        // that is four halvings, for example 40 to 20, 10, 5 and 2. Baby Hand was
                        // already drawn earlier in this pass, so the narrower rect shows from the
                        // next frame.
                        babyhand_rect.Width = babyhand_rect.Width / 2;
                    }
                }


                //.....this draws all the wasps.....//
                {
                    //wasp 1
                    if (enemy_hit_check1 == false)
                    {
                        // Wasp drawing matches level 13: frames at 0–4, 5–9 and 10–15 of
                        // wasp_timer, facing flags choose the texture set and hit flags hide each
                        // wasp. The same wasp fields serve both levels.
                        if (wasp_face_right1 == false)
                        {
                            if (wasp_timer < 5)
                            {
                                spriteBatch.Draw(wasp_left_1_tex, wasprect1_1, Color.White);
                            }
                            if (wasp_timer < 10 && wasp_timer > 4)
                            {
                                spriteBatch.Draw(wasp_left_2_tex, wasprect2_1, Color.White);
                            }

                            if (wasp_timer < 16 && wasp_timer > 9)
                            {
                                spriteBatch.Draw(wasp_left_3_tex, wasprect3_1, Color.White);
                            }
                        }

                        if (wasp_face_right1 == true)
                        {
                            if (wasp_timer < 5)
                            {
                                spriteBatch.Draw(wasp_right_1_tex, wasprect1_1, Color.White);
                            }

                            if (wasp_timer < 10 && wasp_timer > 4)
                            {
                                spriteBatch.Draw(wasp_right_2_tex, wasprect2_1, Color.White);
                            }

                            if (wasp_timer < 16 && wasp_timer > 9)
                            {
                                spriteBatch.Draw(wasp_right_3_tex, wasprect3_1, Color.White);
                            }
                        }
                    }

                    //wasp two
                    if (enemy_hit_check2 == false)
                    {
                        // The second wasp uses the rects ending in _2.
                        if (wasp_face_right2 == false)
                        {
                            if (wasp_timer < 5)
                            {
                                spriteBatch.Draw(wasp_left_1_tex, wasprect1_2, Color.White);
                            }
                            if (wasp_timer < 10 && wasp_timer > 4)
                            {
                                spriteBatch.Draw(wasp_left_2_tex, wasprect2_2, Color.White);
                            }

                            if (wasp_timer < 16 && wasp_timer > 9)
                            {
                                spriteBatch.Draw(wasp_left_3_tex, wasprect3_2, Color.White);
                            }
                        }

                        if (wasp_face_right2 == true)
                        {
                            if (wasp_timer < 5)
                            {
                                spriteBatch.Draw(wasp_right_1_tex, wasprect1_2, Color.White);
                            }

                            if (wasp_timer < 10 && wasp_timer > 4)
                            {
                                spriteBatch.Draw(wasp_right_2_tex, wasprect2_2, Color.White);
                            }

                            if (wasp_timer < 16 && wasp_timer > 9)
                            {
                                spriteBatch.Draw(wasp_right_3_tex, wasprect3_2, Color.White);
                            }
                        }
                    }
                    //wasp three

                    if(enemy_hit_check3 == false)
                    {
                        // The third wasp uses the rects ending in _3. Once wasp_timer reaches 16,
                        // none of the three is drawn until the timer comes back below it.
                        if (wasp_face_right3 == false)
                        {
                            if (wasp_timer < 5)
                            {
                                spriteBatch.Draw(wasp_left_1_tex, wasprect1_3, Color.White);
                            }
                            if (wasp_timer < 10 && wasp_timer > 4)
                            {
                                spriteBatch.Draw(wasp_left_2_tex, wasprect2_3, Color.White);
                            }

                            if (wasp_timer < 16 && wasp_timer > 9)
                            {
                                spriteBatch.Draw(wasp_left_3_tex, wasprect3_3, Color.White);
                            }
                        }

                        if (wasp_face_right3 == true)
                        {
                            if (wasp_timer < 5)
                            {
                                spriteBatch.Draw(wasp_right_1_tex, wasprect1_3, Color.White);
                            }

                            if (wasp_timer < 10 && wasp_timer > 4)
                            {
                                spriteBatch.Draw(wasp_right_2_tex, wasprect2_3, Color.White);
                            }

                            if (wasp_timer < 16 && wasp_timer > 9)
                            {
                                spriteBatch.Draw(wasp_right_3_tex, wasprect3_3, Color.White);
                            }
                        }
                    }

                }
                //draws the character with all its stuff
                yoyohand_character_draw_method();

                

                //stops drawing
                spriteBatch.End();
            }
        }
    }
}
