/*
 * Draws one frame of level 17, or the inventory submenu in its place when submenu_active is true.
 * The level method always calls the submenu method first, and the two test submenu_active in
 * opposite ways, so only one of them renders. The level scene is built in layers: background,
 * terrain, arrows, the Lumber Hand NPC and tree, dialogue, a mole, a wasp, and finally the player.
 * Dialogue and enemy frames are picked from talk_timer, mole_timer1 and wasp_timer, which this
 * code only reads. Drawing also changes state: finishing the Lumber Hand reward adds a magic
 * meter, and clicks in the submenu toggle which yo-yo is equipped.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Yoyo_Hand_ver1
{
    public partial class Game1 : Game
    {
        /// <summary>
        /// Renders level 17 unless the submenu is open, in which case submenu_draw_method does all
        /// the drawing and this method's scene block is skipped.
        /// </summary>
        private void level17_drawmethod()
        {
            // Called before the submenu_active test so the menu gets its chance to draw. The menu
            // has its own Begin/End pair, and it draws only when submenu_active is true while the
            // block below draws only when it is false, so the two batches never overlap in one
            // call.
            submenu_draw_method();

            // The scene is drawn only when the submenu is closed, so opening the menu replaces the
            // level on screen rather than laying the menu over it.
            if (submenu_active == false)
            {
                // One batch with default settings covers the whole scene, so sprites stack in call
                // order: the background first and the player last, on top of everything.
                spriteBatch.Begin();
                spriteBatch.Draw(forest_background_texture, forest_backgorund_rect, Color.White);
                // Each terrain tile is a separate call with grass_block_texture or
                // Dirt_block_texture at its own rectangle field. Moving a tile means changing that
                // field, not this call.
                spriteBatch.Draw(grass_block_texture, block_0_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_150_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_50_600_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_200_600_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_250_600_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_300_600_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_350_600_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_400_600_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_450_600_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_500_600_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_700_600_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_750_600_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_800_600_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_850_600_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_900_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_950_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1000_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1050_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1150_600_rect, Color.White);

                spriteBatch.Draw(grass_block_texture, block_700_550_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_750_550_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_800_550_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_850_550_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_900_550_rect, Color.White);

                spriteBatch.Draw(grass_block_texture, block_750_500_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_800_500_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_850_500_rect, Color.White);

                spriteBatch.Draw(grass_block_texture, block_800_450_rect, Color.White);

                // The arrow sprites reuse two tile-sized rectangles. They are drawn like terrain
                // and carry no logic here.
                spriteBatch.Draw(next_map_arrow_right, block_1150_550_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_left, block_0_550_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_200_550_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_250_550_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_300_550_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_350_550_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_400_550_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_450_550_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_500_550_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_250_500_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_300_500_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_350_500_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_400_500_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_450_500_rect, Color.White);

                spriteBatch.Draw(grass_block_texture, block_550_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_500_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_450_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_400_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_600_350_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_350_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_300_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_250_250_rect, Color.White);

                // Lumber Hand is drawn every frame, whatever the quest state.
                spriteBatch.Draw(lumber_hand_tex, lumber_hand_rect, Color.White);
                // The whole tree shows only while the quest is open and the tree still stands. If
                // the quest is complete but tree_cut_down is false, neither this branch nor the
                // one below draws any tree.
                if (lumberhand_quest_complete == false)
                {
                    if (tree_cut_down == false)
                    {
                        spriteBatch.Draw(cutable_tree_tex, cutable_tree_rect, Color.White);
                    }
                }
                // After the cut, the trunk and the fallen top replace the whole tree as two
                // sprites with separate rectangles. This branch ignores the quest flag, so the
                // stump remains after the reward.
                if (tree_cut_down == true)
                {
                    spriteBatch.Draw(cutable_tree_trunk_tex, cutable_tree_trunk_rect, Color.White);
                    spriteBatch.Draw(cutable_tree_top_tex, cutable_tree_top_rect, Color.White);
                }

                // The textbox shows whenever talk is true. The lines inside are chosen by
                // talk_timer in 200-tick windows, and this method never advances talk_timer, so
                // the pacing is set elsewhere.
                if (talk == true)
                {
                    spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);

                    // Reward script: 0-199 shows the thanks and 200-399 the promise, both in brown
                    // like all of Lumber Hand's lines. 400-599 shows the item message in black,
                    // and Yo-Yo Hand's lines elsewhere use blue.
                    if (lumberhand_quest_complete == true)
                    {
                        // Once talk_to_lumber_hand is set, no reward line is drawn any more, but
                        // the empty textbox still shows while talk is true.
                        if (talk_to_lumber_hand == false)
                        {
                            if (talk_timer < 200)
                            {
                                spriteBatch.DrawString(Dialoge_font, "Lumber Hand: Well thanks, kiddo.", dialoge_vec, Color.Brown);
                            }
                            if (talk_timer < 400)
                            {
                                if (talk_timer > 199)
                                {
                                    spriteBatch.DrawString(Dialoge_font, "Lumber Hand: As promised, one magic meter.", dialoge_vec, Color.Brown);
                                }
                            }
                            if (talk_timer < 600)
                            {
                                if (talk_timer > 399)
                                {
                                    spriteBatch.DrawString(Dialoge_font, "You got a MAGIC METER. Your maximum magic has increased.", dialoge_vec, Color.Black);
                                }
                            }
                            // In the 600-799 window the reward is granted. magic_meter_number goes
                            // up by one, and talk_to_lumber_hand is set so the test above fails
                            // from the next frame on, which means the increment happens only once.
                            // Without setting that flag, the meter would grow on every frame the
                            // timer spent in this window.
                            if (talk_timer < 800)
                            {
                                if (talk_timer > 599)
                                {
                                    magic_meter_number = magic_meter_number + 1;
                                    talk_to_lumber_hand = true;
                                }
                            }
                        }
                    }

                    // The intro script plays only before the quest is done, and only while the
                    // player's standing rectangle overlaps Lumber Hand's. Stepping away hides the
                    // text on the next frame.
                    if (lumberhand_quest_complete == false)
                    {
                        if (talk_to_lumber_hand == false)
                        {
                            if (yoyohand_stading_rect.Intersects(lumber_hand_rect)) // Talking to Lumber Hand
                            {
                                // Six lines, one per 200-tick window from 0 to 1199. For example,
                                // talk_timer 650 fails the tests below 600, falls in 600-799 and
                                // shows Yo-Yo Hand's question. At 1200 or more only the empty box
                                // is drawn.
                                if (talk_timer < 200)
                                {
                                    spriteBatch.DrawString(Dialoge_font, "Lumber Hand: Hello there, youngster. My name is Lumber Hand.", dialoge_vec, Color.Brown);
                                }
                                if (talk_timer < 400)
                                {
                                    if (talk_timer > 199)
                                    {
                                        spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: Hello sir, is everything alright? Have the monsters attacked you?", dialoge_vec, Color.Blue);
                                    }
                                }
                                if (talk_timer < 600)
                                {
                                    if (talk_timer > 399)
                                    {
                                        spriteBatch.DrawString(Dialoge_font, "Lumber Hand: Don't worry about it, I've seen worse than those demons. However, you could do me a favor.", dialoge_vec, Color.Brown);
                                    }
                                }
                                if (talk_timer < 800)
                                {
                                    if (talk_timer > 599)
                                    {
                                        spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: What can I help you with?", dialoge_vec, Color.Blue);
                                    }
                                }
                                if (talk_timer < 1000)
                                {
                                    if (talk_timer > 799)
                                    {
                                        spriteBatch.DrawString(Dialoge_font, "Lumber Hand: My weapon magic isn't what it used to be.", dialoge_vec, Color.Brown);
                                    }
                                }
                                if (talk_timer < 1200)
                                {
                                    if (talk_timer > 999)
                                    {
                                        spriteBatch.DrawString(Dialoge_font, "Lumber Hand: If you could cut this tree down, I'll give you my extra magic meter.", dialoge_vec, Color.Brown);
                                    }
                                }
                            }
                        }
                    }
                }

                // The mole is drawn only while enemy_hit_check4 is false, and mole_timer1 selects
                // a frame, each with its own rectangle. Below 200 it shows the first texture,
                // 200-204 the second, 205-404 the third, and 405-409 the second again. At 410 or
                // above nothing is drawn.
                if (enemy_hit_check4 == false)
                {
                    if (mole_timer1 < 200)
                    {
                        spriteBatch.Draw(mole1_tex1, mole1_rect1, Color.White);
                    }
                    if (mole_timer1 > 199)
                    {
                        if (mole_timer1 < 205)
                        {
                            spriteBatch.Draw(mole2_tex1, mole2_rect1, Color.White);
                        }
                    }
                    if (mole_timer1 > 204)
                    {
                        if (mole_timer1 < 405)
                        {
                            spriteBatch.Draw(mole3_tex1, mole3_rect1, Color.White);
                        }
                    }
                    if (mole_timer1 > 404)
                    {
                        if (mole_timer1 < 410)
                        {
                            spriteBatch.Draw(mole2_tex1, mole2_rect1, Color.White);
                        }
                    }
                }

                // The wasp follows the same pattern, gated by enemy_hit_check1. wasp_face_right1
                // picks the left- or right-facing set, and wasp_timer 0-4, 5-9 and 10-15 pick
                // frames 1, 2 and 3. At 16 or more no wasp is drawn. For example, wasp_timer 12
                // facing right draws wasp_right_3_tex at wasprect3_1.
                if (enemy_hit_check1 == false)
                {
                    if (wasp_face_right1 == false)
                    {
                        if (wasp_timer < 5)
                        {
                            spriteBatch.Draw(wasp_left_1_tex, wasprect1_1, Color.White);
                        }
                        if (wasp_timer < 10)
                        {
                            if (wasp_timer > 4)
                            {
                                spriteBatch.Draw(wasp_left_2_tex, wasprect2_1, Color.White);
                            }
                        }
                        if (wasp_timer < 16)
                        {
                            if (wasp_timer > 9)
                            {
                                spriteBatch.Draw(wasp_left_3_tex, wasprect3_1, Color.White);
                            }
                        }
                    }
                    if (wasp_face_right1 == true)
                    {
                        if (wasp_timer < 5)
                        {
                            spriteBatch.Draw(wasp_right_1_tex, wasprect1_1, Color.White);
                        }
                        if (wasp_timer < 10)
                        {
                            if (wasp_timer > 4)
                            {
                                spriteBatch.Draw(wasp_right_2_tex, wasprect2_1, Color.White);
                            }
                        }
                        if (wasp_timer < 16)
                        {
                            if (wasp_timer > 9)
                            {
                                spriteBatch.Draw(wasp_right_3_tex, wasprect3_1, Color.White);
                            }
                        }
                    }
                }
                // The player method runs while this batch is still open, after every other sprite
                // in the scene, so anything it draws here appears on top.
                yoyohand_character_draw_method();
                spriteBatch.End();
            }
        }

        /// <summary>
        /// Draws the inventory submenu when submenu_active is true and handles its mouse input in
        /// the same pass. Each owned item gets an icon, and hovering an icon's region shows that
        /// item's description at (325, 417). The five regions do not overlap, so at most one
        /// description is drawn per frame.
        /// </summary>
        private void submenu_draw_method()
        {
            if (submenu_active == true)
            {
                spriteBatch.Begin();
                // The panel is drawn first so that item icons and text appear over it.
                spriteBatch.Draw(submenut_tex, submenu_rect, Color.White);
                if (has_crown == true)
                {
                    spriteBatch.Draw(mole_king_crown_tex, mole_king_crown_rect, Color.White);
                    // Hover tests use strict comparisons, so the crown region is X 201-249, Y
                    // 501-549, and a cursor exactly at X 200 or 250 shows nothing. The numbers are
                    // written here rather than taken from mole_king_crown_rect, so moving the icon
                    // means changing both.
                    if (Mouse.GetState().X > 200 )
                    {
                        if (Mouse.GetState().X < 250)
                        {
                            if (Mouse.GetState().Y > 500)
                            {
                                if (Mouse.GetState().Y < 550)
                                {
                                    Vector2 wear_crown = new Vector2(325, 417);
                                    spriteBatch.DrawString(Menu_font, "This is the solid gold crown worn by the Mole King", wear_crown, Color.White);
                                }
                            }
                        }
                    }
                }
                // Each item's icon and its hover and click handling exist only while its ownership
                // flag is set.
                if (has_spring_yoyo == true)
                {
                    spriteBatch.Draw(spring_yoyo_tex, spring_yoyo_menu_rect, Color.White);
                    // The spring yo-yo region is X 451-534, Y 191-334. A left press toggles it,
                    // but only while the buzzsaw is not equipped, so this menu cannot equip both
                    // yo-yos.
                    if (Mouse.GetState().X > 450)
                    {
                        if (Mouse.GetState().Y > 190)
                        {
                            if (Mouse.GetState().X < 535)
                            {
                                if (Mouse.GetState().Y < 335)
                                {
                                    // Pressed reports the button's level, not an edge: it is true
                                    // on every frame the button is held, which is why
                                    // left_click_up gates each toggle.
                                    if (Mouse.GetState().LeftButton == ButtonState.Pressed)
                                    {
                                        if (buzzsaw_yoyo_equiped == false)
                                        {
                                            if (spring_yoyo_equiped == false)
                                            {
                                                // left_click_up is cleared before equipping.
                                                // Otherwise the unequip test just below, which now
                                                // sees spring_yoyo_equiped as true, would undo the
                                                // change in the same frame. Clearing it also stops a
                                                // held button from toggling every frame. This method
                                                // never sets left_click_up back to true.
                                                if (left_click_up == true)
                                                {
                                                    left_click_up = false;
                                                    spring_yoyo_equiped = true;
                                                }
                                            }
                                            if (spring_yoyo_equiped == true)
                                            {
                                                if (left_click_up == true)
                                                {
                                                    left_click_up = false;
                                                    spring_yoyo_equiped = false;
                                                }
                                            }
                                        }
                                    }
                                    // The description shows whenever the cursor is in the region,
                                    // pressed or not.
                                    Vector2 use_spring_yoyo = new Vector2(325, 417);
                                    spriteBatch.DrawString(Menu_font, "This is the Spring Yo-Yo. It helps you jump higher.", use_spring_yoyo, Color.White);
                                }
                            }
                        }
                    }
                }
                // This icon is gated by buzzsaw_yoyo_get. Its region is X 251-334, Y 191-334, and
                // it mirrors the spring logic with the roles swapped: a press toggles it only
                // while the spring yo-yo is unequipped.
                if (buzzsaw_yoyo_get == true)
                {
                    spriteBatch.Draw(buzzsaw_yoyo_tex, buzzsaw_yoyo_menu_rect, Color.White);
                    if (Mouse.GetState().X > 250)
                    {
                        if (Mouse.GetState().Y > 190)
                        {
                            if (Mouse.GetState().X < 335)
                            {
                                if (Mouse.GetState().Y < 335)
                                {
                                    if (Mouse.GetState().LeftButton == ButtonState.Pressed)
                                    {
                                        if (spring_yoyo_equiped == false)
                                        {
                                            if (buzzsaw_yoyo_equiped == false)
                                            {
                                                // Same ordering as the spring toggle: clearing
                                                // left_click_up first stops the unequip branch below
                                                // from reversing this equip in the same frame.
                                                if (left_click_up == true)
                                                {
                                                    left_click_up = false;
                                                    buzzsaw_yoyo_equiped = true;
                                                }
                                            }
                                            if (buzzsaw_yoyo_equiped == true)
                                            {
                                                if (left_click_up == true)
                                                {
                                                    left_click_up = false;
                                                    buzzsaw_yoyo_equiped = false;
                                                }
                                            }
                                        }
                                    }
                                    Vector2 use_buzzsaw_yoyo = new Vector2(325, 417);
                                    spriteBatch.DrawString(Menu_font, "This is the Buzzsaw Yo-Yo. It will double attack power.", use_buzzsaw_yoyo, Color.White);
                                }
                            }
                        }
                    }
                }
                // Soup region is X 101-149, Y 501-549. Soup only shows a description and has no
                // click action here.
                if (has_soup == true)
                {
                    spriteBatch.Draw(soup_tex, soup_rect, Color.White);
                    if (Mouse.GetState().X > 100)
                    {
                        if (Mouse.GetState().X < 150)
                        {
                            if (Mouse.GetState().Y > 500)
                            {
                                if (Mouse.GetState().Y < 550)
                                {
                                    Vector2 use_soup = new Vector2(325, 417);
                                    spriteBatch.DrawString(Menu_font, "This tasty soup was made by Yo-Yo Hand", use_soup, Color.White);
                                }
                            }
                        }
                    }
                }
                // Map region is X 1-49, Y 501-549. Because the test is X > 0, the leftmost pixel
                // column does not count.
                if (has_map == true)
                {
                    spriteBatch.Draw(map_sprite, map_sprite_rect, Color.White);
                    if (Mouse.GetState().X > 0)
                    {
                        if (Mouse.GetState().X < 50)
                        {
                            if (Mouse.GetState().Y > 500)
                            {
                                if (Mouse.GetState().Y < 550)
                                {
                                    Vector2 use_map = new Vector2(325, 417);
                                    spriteBatch.DrawString(Menu_font, "This is the map, click and hold on it to see the map.", use_map, Color.White);

                                    // While the button is held over the map icon, the map screen
                                    // is drawn over submenu_rect. It comes after the icons and the
                                    // description, so it lies on top of them. Nothing latches it,
                                    // so releasing the button or leaving the region closes the map
                                    // on the next frame.
                                    if (Mouse.GetState().LeftButton == ButtonState.Pressed)
                                    {
                                        spriteBatch.Draw(map_screen_tex, submenu_rect, Color.White);
                                        // The quest marker appears only for a started, unfinished
                                        // sheriff quest with fewer than six kills. At a kill count
                                        // of 6 the marker disappears even while
                                        // sherif_hand_quest_finished is still false.
                                        if (sherif_hand_quest_started == true)
                                        {
                                            if (sherif_hand_quest_finished == false)
                                            {
                                                if (sherif_hand_quest_enemy_kill_count < 6)
                                                {
                                                    spriteBatch.Draw(map_marker_tex, map_marker_rect, Color.White);
                                                }
                                            }
                                        }

                                        // state_int picks where the "You" label goes, with each
                                        // handled value mapped to a fixed map coordinate; for
                                        // example, 17 puts it at (180, 248). Only 11 to 18 and 21
                                        // are handled, and any other value leaves the map
                                        // unlabelled. The tests are independent ifs on distinct
                                        // values, so their order, with 16 after 18, does not
                                        // matter.
                                        if (state_int == 11)
                                        {
                                            Vector2 current_position_map_dot = new Vector2(12, 248);
                                            spriteBatch.DrawString(Menu_font, "You", current_position_map_dot, Color.Black);
                                        }
                                        if (state_int == 12)
                                        {
                                            Vector2 current_position_map_dot = new Vector2(96, 249);
                                            spriteBatch.DrawString(Menu_font, "You", current_position_map_dot, Color.Black);
                                        }
                                        if (state_int == 13)
                                        {
                                            Vector2 current_position_map_dot = new Vector2(95, 321);
                                            spriteBatch.DrawString(Menu_font, "You", current_position_map_dot, Color.Black);
                                        }
                                        if (state_int == 14)
                                        {
                                            Vector2 current_position_map_dot = new Vector2(181, 325);
                                            spriteBatch.DrawString(Menu_font, "You", current_position_map_dot, Color.Black);
                                        }
                                        if (state_int == 15)
                                        {
                                            Vector2 current_position_map_dot = new Vector2(256, 321);
                                            spriteBatch.DrawString(Menu_font, "You", current_position_map_dot, Color.Black);
                                        }
                                        if (state_int == 17)
                                        {
                                            Vector2 current_position_map_dot = new Vector2(180, 248);
                                            spriteBatch.DrawString(Menu_font, "You", current_position_map_dot, Color.Black);
                                        }
                                        if (state_int == 18)
                                        {
                                            Vector2 current_position_map_dot = new Vector2(272, 252);
                                            spriteBatch.DrawString(Menu_font, "You", current_position_map_dot, Color.Black);
                                        }
                                        if (state_int == 16)
                                        {
                                            Vector2 current_position_map_dot = new Vector2(19, 326);
                                            spriteBatch.DrawString(Menu_font, "You", current_position_map_dot, Color.Black);
                                        }
                                        if (state_int == 21)
                                        {
                                            Vector2 current_position_map_dot = new Vector2(414, 204);
                                            spriteBatch.DrawString(Menu_font, "You", current_position_map_dot, Color.Black);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Ends the batch begun above. Begin and End both sit inside the submenu_active
                // test, so they always pair up.
                spriteBatch.End();
            }
        }
    }
}
