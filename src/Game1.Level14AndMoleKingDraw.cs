/*
 * Draws three screens of a partial game class each frame: a boss arena where the Mole King fight
 * and its aftermath play out, a cutscene before that fight, and a forest level with a hidden
 * character, a mole and three wasps. Each method opens and closes one SpriteBatch pass and draws
 * back to front: background, ground blocks, props and enemies, the player, then weather overlays.
 * Which sprites and lines of dialogue appear is chosen from shared counters and flags that other
 * code advances. These methods also write some shared state: lightning_overcoat_timer, rain_rect.Y
 * and, in the cutscene, mole_king_rect.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Input.Touch;

namespace Yoyo_Hand_ver1  
{
    public partial class Game1 : Game
    {
        /// <summary>
        /// Draws the boss arena. While the boss lives it shows the fight; after boss1_dead is set
        /// it shows the death and fade, then the yo-yo pickup.
        /// </summary>
        private void level15_draw_method()
        {
            
            // This call sits outside this method's Begin/End pair.
            submenu_draw_method();

            // While the submenu is active, no part of the arena is drawn.
            if (submenu_active == false)
            {
                // Every Draw below must stay between this Begin and the End at the bottom, because
                // XNA throws if SpriteBatch.Draw is called outside a Begin/End pair.
                spriteBatch.Begin();

                // The default sort mode draws in call order, so the background goes first and
                // everything after it layers on top.
                spriteBatch.Draw(forest_background_texture, forest_backgorund_rect, Color.White);
                
                // These 24 grass blocks, block_0_600_rect through block_1150_600_rect in steps of
                // 50, form an unbroken floor row. The out-of-order 50 entry changes nothing unless
                // the rects overlap.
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
                // Only a left arrow is drawn, so this arena shows just one exit marker.
                spriteBatch.Draw(next_map_arrow_left, block_0_550_rect, Color.White);

                if (boss1_dead == true)
                {

                    // The whole aftermath, both the dying boss and the pickup, is drawn only until
                    // buzzsaw_yoyo_get becomes true. After that the arena shows just floor and
                    // player.
                    if (buzzsaw_yoyo_get == false)
                    {
                        // The pickup dialogue needs both a player overlap with
                        // buzzsaw_yoyo_pickup_rect and talk being set.
                        if (yoyohand_stading_rect.Intersects(buzzsaw_yoyo_pickup_rect) == true)
                        {
                            if (talk == true)
                            {

                                spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);

                                // talk_timer picks one of three lines. From 1 to 119 the first
                                // line shows, from 120 to 219 the second, and from 220 to 319 the
                                // third. For example, 150 shows "you got the Buzzsaw Yo-Yo!". At 0
                                // or from 320 up, only the empty textbox is drawn.
                                if (talk_timer > 0)
                                {
                                    if (talk_timer < 120)
                                        spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: Huh, I guess that monster droped this?", dialoge_vec, Color.Blue);
                                    if (talk_timer > 119)
                                        if (talk_timer < 220)
                                            spriteBatch.DrawString(Dialoge_font, "you got the Buzzsaw Yo-Yo!", dialoge_vec, Color.Black);
                                    if (talk_timer > 219)
                                        if (talk_timer < 320)
                                            spriteBatch.DrawString(Dialoge_font, "you got the Mole King Crown!", dialoge_vec, Color.Black);
                                }
                            }
                        }

                        // boss_dead_timer runs the death sequence. Below 100 the full sprite and
                        // the roar show; 100–109, 110–119 and 120–129 show fade frames 1, 2 and 3,
                        // ten ticks each. From 130 on, only the yo-yo pickup shows. For example,
                        // 115 draws mole_king_fade2.
                        if (boss_dead_timer < 100)
                        {
                            spriteBatch.Draw(mole_king1_tex, mole_king_rect, Color.White);
                            spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);
                            spriteBatch.DrawString(Dialoge_font, "Mole King: RRRRRRROOOOOOOOOOOAAAAAAAARRRRRrrrr...", dialoge_vec, Color.Brown);
                        }
                        if (boss_dead_timer > 99)
                        {
                            if (boss_dead_timer < 110)
                                spriteBatch.Draw(mole_king_fade1, mole_king_rect, Color.White);
                            
                        }
                        if (boss_dead_timer > 109)
                        {
                            if (boss_dead_timer < 120)
                                spriteBatch.Draw(mole_king_fade2, mole_king_rect, Color.White);
                        
                        }

                        if (boss_dead_timer > 119)
                        {
                            if (boss_dead_timer < 130)
                                spriteBatch.Draw(mole_king_fade3, mole_king_rect, Color.White);
                        }

                        // The pickup sprite appears only after the last fade frame ends.
                        if (boss_dead_timer > 129)
                        {
                            spriteBatch.Draw(buzzsaw_yoyo_tex, buzzsaw_yoyo_pickup_rect, Color.White);
                        }
                    }
                       
                    
                }
                // While the fight is on, the health bar is drawn first and the slider texture
                // second, so the slider sits on top of the bar.
                if (boss1_dead == false)
                {
                    spriteBatch.Draw(boss_bar_tex, boss_bar_rect, Color.White);
                    spriteBatch.Draw(magic_slider_texture, boss_bar_slider_rect, Color.White);

                    // A boulder's normal sprite shows only on ticks when its own rock timer is
                    // exactly 0.
                    if (rock1_timer == 0)
                        spriteBatch.Draw(boulder1_tex, boulder1_rect, Color.White);
                    if (rock2_timer == 0)
                        spriteBatch.Draw(boulder1_tex, boulder2_rect, Color.White);
                    if (rock3_timer == 0)
                        spriteBatch.Draw(boulder1_tex, boulder3_rect, Color.White);

                    // boss_timer cycles the boss animation. From 0 to 9 it shows frame 1, 10–19
                    // frame 2, 20–29 frame 3, and 30–60 frame 2 again. For example, 45 draws
                    // mole_king2_tex. Values below 0 or above 60 draw no boss sprite.
                    if (boss_timer > -1)
                        if (boss_timer < 10)
                            spriteBatch.Draw(mole_king1_tex, mole_king_rect, Color.White);
                    if (boss_timer > 9)
                        if (boss_timer < 20)
                            spriteBatch.Draw(mole_king2_tex, mole_king_rect, Color.White);
                    if (boss_timer > 19)
                        if (boss_timer < 30)
                            spriteBatch.Draw(mole_king3_tex, mole_king_rect, Color.White);
                    if (boss_timer > 29)
                        if (boss_timer < 61)
                            spriteBatch.Draw(mole_king2_tex, mole_king_rect, Color.White);

                    // These tests are independent ifs, each drawing boulder2_tex on the boulder's
                    // own rect. A boulder can therefore get this second sprite more than once in a
                    // frame, and on top of boulder1_tex if its timer is also 0. The triggers are
                    // touching a set floor block, leaving past the left edge (X < 0), or touching
                    // the boss.
                    if (boulder1_rect.Intersects(block_500_600_rect) == true)
                        spriteBatch.Draw(boulder2_tex, boulder1_rect, Color.White);
                    if (boulder2_rect.Intersects(block_300_600_rect) == true)
                        spriteBatch.Draw(boulder2_tex, boulder2_rect, Color.White);
                    if (boulder3_rect.X < 0)
                        spriteBatch.Draw(boulder2_tex, boulder3_rect, Color.White);

                    if (boulder1_rect.Intersects(mole_king_rect) == true)
                        spriteBatch.Draw(boulder2_tex, boulder1_rect, Color.White);
                    if (boulder2_rect.Intersects(mole_king_rect) == true)
                        spriteBatch.Draw(boulder2_tex, boulder2_rect, Color.White);
                    if (boulder3_rect.Intersects(mole_king_rect) == true)
                        spriteBatch.Draw(boulder2_tex, boulder3_rect, Color.White);

                }

                // The player is drawn inside this batch, after enemies and props but before the
                // weather, so rain and lightning layer over the player.
                yoyohand_character_draw_method();

              
                if (boss1_dead == false)
                {
                    // This counter advances once per draw call, not per update. At 2000 it wraps
                    // to 0, so it runs 0–1999.
                    lightning_overcoat_timer++;

                    if (lightning_overcoat_timer == 2000)
                        lightning_overcoat_timer = 0;

                    // Lightning phases: 0–999 shows the dim overlay and 1000–1004 shows none.
                    // 1005–1009 shows the bright flash, 1010–1015 shows none again, and 1016–1999
                    // returns to the dim overlay.
                    if (lightning_overcoat_timer < 1000)
                        spriteBatch.Draw(lightning_overcoat_1_tex, forest_backgorund_rect, Color.White);
                    if (lightning_overcoat_timer > 1004)
                        if (lightning_overcoat_timer < 1010)
                        {
                            // The thunder starts on the first of the five flash frames only.
                            if (lightning_overcoat_timer == 1005)
                                MediaPlayer.Play(thunder_sound);
                            spriteBatch.Draw(lightning_overcoat_2_tex, forest_backgorund_rect, Color.White);
                        }
                    if (lightning_overcoat_timer > 1015)
                        spriteBatch.Draw(lightning_overcoat_1_tex, forest_backgorund_rect, Color.White);

                    // Rain is drawn over the whole scene, then moved down 7 pixels per draw.
                    // Whenever rain_timer is 0 it snaps back to -80. For example, 20 draws after a
                    // snap the rect sits at -80 + 140 = 60.
                    spriteBatch.Draw(rain1_tex, rain_rect, Color.White);
                    rain_rect.Y = rain_rect.Y + 7;
                    if (rain_timer == 0)
                        rain_rect.Y = -80;
                }
              
                // End submits everything queued since Begin; nothing is on screen until this runs.
                spriteBatch.End();
            }
          }  
        
        //Game Code here is for the Cutsceens before and after a boss fight that are NOT a level

        private void boss_cutsceen1_draw_method()
        {
            // Plays the pre-fight cutscene from cutsceen_timer. Unlike the level methods, it has
            // no submenu check, so it draws whatever submenu_active holds.
            spriteBatch.Begin();

            spriteBatch.Draw(forest_background_texture, forest_backgorund_rect, Color.White);

            // This is the same 24-block floor as the arena, so the cutscene matches the fight
            // screen.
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

            // The player is drawn as one fixed right-facing frame instead of through
            // yoyohand_character_draw_method, so the player does not animate during the cutscene.
            spriteBatch.Draw(yoyohand_facing_right1_texture, yoyohand_stading_rect, Color.White);

            // From tick 470 on, the shared mole_king_rect is resized every frame to 400 tall with
            // Y = (600 - 400) + 34 = 234, so its bottom edge is at 634. Its width is left alone.
            // Other screens drawing mole_king_rect see this size unless something else resets it.
            if (cutsceen_timer > 469)
            {
                mole_king_rect.Height = 400;
                mole_king_rect.Y = (600 - 400) + 34;
                spriteBatch.Draw(mole_king1_tex, mole_king_rect, Color.White);
            }
            // Before 470 the mound is shown, and an empty textbox is drawn every frame, even at
            // tick 0 when no line is shown.
            if (cutsceen_timer < 470)
            {
                spriteBatch.Draw(mole_king_mound_tex, mole_king_rect, Color.White);
                spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);
            }

            // Dialogue runs 1–119 for the first line and 120–239 for the second. The screen then
            // fades to dark over 240–269 in three 10-tick steps.
            if(cutsceen_timer < 120)
                if(cutsceen_timer > 0)
                    spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: Whoa! Is was that crater made by the lightning strike?", dialoge_vec, Color.Blue);
            if (cutsceen_timer < 240)
                if (cutsceen_timer > 119)
                    spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: It's massive, but how did these monsters come from it?", dialoge_vec, Color.Blue);
                    

            if (cutsceen_timer < 250)
                if (cutsceen_timer > 239)
                    spriteBatch.Draw(fade1_tex, forest_backgorund_rect, Color.White);
            if (cutsceen_timer < 260)
                if (cutsceen_timer > 249)
                    spriteBatch.Draw(fade2_tex, forest_backgorund_rect, Color.White);
            if (cutsceen_timer < 270)
                if (cutsceen_timer > 259)
                    spriteBatch.Draw(fade3_tex, forest_backgorund_rect, Color.White);
            // From 270 to 369 the fully dark fade4 covers the scene. The textbox and the unknown
            // roar are drawn after it, so they stay readable.
            if (cutsceen_timer < 370)
                if (cutsceen_timer > 269)
                {
                    spriteBatch.Draw(fade4_tex, forest_backgorund_rect, Color.White);
                    spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);
                    spriteBatch.DrawString(Dialoge_font, "???: RRRROOOOOOOAAAAAAAAAARRR!", dialoge_vec, Color.Black);
                }
            // From 370 to 469 the player's reply shows over the same dark cover.
            if (cutsceen_timer < 470)
                if (cutsceen_timer > 369)
                {
                    spriteBatch.Draw(fade4_tex, forest_backgorund_rect, Color.White);
                    spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);
                    spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: Oh hand...", dialoge_vec, Color.Blue);
                }
            // The fade reverses over 470–499 (fade3, fade2, fade1). This starts on the same tick
            // the boss sprite replaces the mound, so the boss is revealed as the dark lifts. From
            // 500 on, no fade or text shows.
            if (cutsceen_timer < 480)
                if (cutsceen_timer > 469)
                    spriteBatch.Draw(fade3_tex, forest_backgorund_rect, Color.White);
            if (cutsceen_timer < 490)
                if (cutsceen_timer > 479)
                    spriteBatch.Draw(fade2_tex, forest_backgorund_rect, Color.White);
            if (cutsceen_timer < 500)
                if (cutsceen_timer > 489)
                    spriteBatch.Draw(fade1_tex, forest_backgorund_rect, Color.White);

            // This is the same counter the arena uses, so the lightning phase carries over between
            // the two screens. This copy has no thunder sound on the flash.
            lightning_overcoat_timer++;

            if (lightning_overcoat_timer == 2000)
                lightning_overcoat_timer = 0;

            if (lightning_overcoat_timer < 1000)
                spriteBatch.Draw(lightning_overcoat_1_tex, forest_backgorund_rect, Color.White);
            if (lightning_overcoat_timer > 1004)
                if (lightning_overcoat_timer < 1010)
                {
                    spriteBatch.Draw(lightning_overcoat_2_tex, forest_backgorund_rect, Color.White);
                }
            if (lightning_overcoat_timer > 1015)
                spriteBatch.Draw(lightning_overcoat_1_tex, forest_backgorund_rect, Color.White);

            // Rain uses the same shared rect and the same 7-pixel step as the arena, so it
            // continues where the other screen left it.
            spriteBatch.Draw(rain1_tex, rain_rect, Color.White);
            rain_rect.Y = rain_rect.Y + 7;
            if (rain_timer == 0)
                rain_rect.Y = -80;
            // This End closes the batch opened at the top of the cutscene; the fades, lightning
            // and rain above are all drawn inside it.
            spriteBatch.End();

        }

        /// <summary>
        /// Draws the forest level with a cuttable tree, the Babyhand extra-life character, one mole
        /// and three wasps. It draws no weather.
        /// </summary>
        private void level14_draw_method()
        {
            // This call sits outside this method's Begin/End pair; while the submenu is active, no
            // part of the level is drawn.
            submenu_draw_method();

            if (submenu_active == false)
            {
                spriteBatch.Begin();

                spriteBatch.Draw(forest_background_texture, forest_backgorund_rect, Color.White);

                // The rects are named by position. The floor has blocks at 0–200 and 800 on the
                // 600 row, a grass ledge from 450 to 700 on the 250 row, and a dirt column at 750
                // from 0 to 250. The remaining lines are a floating platform and three blocks at
                // 900–1000.
                spriteBatch.Draw(grass_block_texture, block_0_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_150_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_50_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_200_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_450_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_500_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_550_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_600_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_650_250_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_700_250_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_750_250_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_750_200_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_750_150_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_750_100_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_750_50_rect, Color.White);
                spriteBatch.Draw(Dirt_block_texture, block_750_0_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_800_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, floating_plat_rect1, Color.White);
                spriteBatch.Draw(grass_block_texture, block_950_450_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_1000_500_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_900_500_rect, Color.White);
                // Arrows at both ends mark exits on the left and the right.
                spriteBatch.Draw(next_map_arrow_right, block_1150_550_rect, Color.White);

                spriteBatch.Draw(next_map_arrow_left, block_0_550_rect, Color.White);

                // The 600-row blocks from 250 to 700 are drawn only when reverse_entrance is set.
                // Otherwise the row has no blocks between block_200_600_rect and
                // block_800_600_rect.
                if(reverse_entrance == true)
                {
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
                }

                // The tree shows whole until tree_cut_down is set. After that it shows as a trunk
                // and a top, each on its own rect.
                if (tree_cut_down == false)
                {
                    spriteBatch.Draw(cutable_tree_tex, cutable_tree_rect, Color.White);
                }

                if (tree_cut_down == true)
                {
                    spriteBatch.Draw(cutable_tree_trunk_tex, cutable_tree_trunk_rect, Color.White);
                    spriteBatch.Draw(cutable_tree_top_tex, cutable_tree_top_rect, Color.White);
                }

                spriteBatch.Draw(babyhand_tex, babyhand_rect, Color.White);

                // The textbox appears anywhere in the level whenever talk is set. Babyhand's line
                // is added only while the player overlaps babyhand_rect and talk_timer is below
                // 240, which includes 0.
                if(talk == true)
                {
                    spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);
                    if (yoyohand_stading_rect.Intersects(babyhand_rect) == true)
                    {
                        if (talk_timer < 240)
                            spriteBatch.DrawString(Dialoge_font, "Babyhand: Wow, you found me! You can have this extra life. See you!", dialoge_vec, Color.DeepPink);
                    }
                }

                // The mole runs on mole_timer1. From 0 to 199 it shows frame 1, 200–204 frame 2,
                // 205–404 frame 3, and 405–409 frame 2 again. From 410 up it draws nothing. Each
                // frame has its own rect, so the frames can sit at different positions.
                if (enemy_hit_check4 == false)
                {
                    if (mole_timer1 < 200)
                        spriteBatch.Draw(mole1_tex1, mole1_rect1, Color.White);
                    if (mole_timer1 > 199)
                        if (mole_timer1 < 205)
                            spriteBatch.Draw(mole2_tex1, mole2_rect1, Color.White);
                    if (mole_timer1 > 204)
                        if (mole_timer1 < 405)
                            spriteBatch.Draw(mole3_tex1, mole3_rect1, Color.White);
                    if (mole_timer1 > 404)
                        if (mole_timer1 < 410)
                            spriteBatch.Draw(mole2_tex1, mole2_rect1, Color.White);
                }

                //Enemy #1
                if (enemy_hit_check1 == false)
                {
                    // All three wasps share wasp_timer, so they flap in step: 0–4 shows frame 1,
                    // 5–9 frame 2 and 10–15 frame 3, and from 16 up nothing is drawn. The facing
                    // flag picks the left or right set. Each frame uses its own rect, wasprectK_N,
                    // where K is the frame and N the wasp.
                    if (wasp_face_right1 == false)
                    {
                        if (wasp_timer < 5)
                            spriteBatch.Draw(wasp_left_1_tex, wasprect1_1, Color.White);
                        if (wasp_timer < 10)
                            if (wasp_timer > 4)
                                spriteBatch.Draw(wasp_left_2_tex, wasprect2_1, Color.White);
                        if (wasp_timer < 16)
                            if (wasp_timer > 9)
                                spriteBatch.Draw(wasp_left_3_tex, wasprect3_1, Color.White);
                    }

                    if (wasp_face_right1 == true)
                    {
                        if (wasp_timer < 5)
                            spriteBatch.Draw(wasp_right_1_tex, wasprect1_1, Color.White);
                        if (wasp_timer < 10)
                            if (wasp_timer > 4)
                                spriteBatch.Draw(wasp_right_2_tex, wasprect2_1, Color.White);
                        if (wasp_timer < 16)
                            if (wasp_timer > 9)
                                spriteBatch.Draw(wasp_right_3_tex, wasprect3_1, Color.White);
                    }
                }


                //Enemy #2
                if (enemy_hit_check2 == false)
                {
                    // Wasp 2 uses the same timing and its own _2 rects. For example, with
                    // wasp_timer 7 and wasp_face_right2 true, wasp_right_2_tex is drawn at
                    // wasprect2_2.
                    if (wasp_face_right2 == false)
                    {
                        if (wasp_timer < 5)
                            spriteBatch.Draw(wasp_left_1_tex, wasprect1_2, Color.White);
                        if (wasp_timer < 10)
                            if (wasp_timer > 4)
                                spriteBatch.Draw(wasp_left_2_tex, wasprect2_2, Color.White);
                        if (wasp_timer < 16)
                            if (wasp_timer > 9)
                                spriteBatch.Draw(wasp_left_3_tex, wasprect3_2, Color.White);
                    }

                    if (wasp_face_right2 == true)
                    {
                        if (wasp_timer < 5)
                            spriteBatch.Draw(wasp_right_1_tex, wasprect1_2, Color.White);
                        if (wasp_timer < 10)
                            if (wasp_timer > 4)
                                spriteBatch.Draw(wasp_right_2_tex, wasprect2_2, Color.White);
                        if (wasp_timer < 16)
                            if (wasp_timer > 9)
                                spriteBatch.Draw(wasp_right_3_tex, wasprect3_2, Color.White);
                    }
                }


                //Enemy #3
                if (enemy_hit_check3 == false)
                {
                    // Wasp 3 uses the same timing with its _3 rects and is hidden once
                    // enemy_hit_check3 is set.
                    if (wasp_face_right3 == false)
                    {
                        if (wasp_timer < 5)
                            spriteBatch.Draw(wasp_left_1_tex, wasprect1_3, Color.White);
                        if (wasp_timer < 10)
                            if (wasp_timer > 4)
                                spriteBatch.Draw(wasp_left_2_tex, wasprect2_3, Color.White);
                        if (wasp_timer < 16)
                            if (wasp_timer > 9)
                                spriteBatch.Draw(wasp_left_3_tex, wasprect3_3, Color.White);
                    }

                    if (wasp_face_right3 == true)
                    {
                        if (wasp_timer < 5)
                            spriteBatch.Draw(wasp_right_1_tex, wasprect1_3, Color.White);
                        if (wasp_timer < 10)
                            if (wasp_timer > 4)
                                spriteBatch.Draw(wasp_right_2_tex, wasprect2_3, Color.White);
                        if (wasp_timer < 16)
                            if (wasp_timer > 9)
                                spriteBatch.Draw(wasp_right_3_tex, wasprect3_3, Color.White);
                    }
                }


                // The player is drawn after every enemy, prop and textbox, so the player layers on
                // top of all of them.
                yoyohand_character_draw_method();

                // This End closes the batch opened at the top of the level; the enemies, props,
                // textbox and player are all drawn inside it.
                spriteBatch.End();
            }

        }
    }
}
