/*
 * Draws one frame of a timed cutscene, choosing what to paint purely from the value of
 * cutsceen_timer, which it reads but never changes. Each if block covers one timer window and
 * repaints the whole scene from scratch. That scene is the forest background, the player sprite, a
 * branch and hive, a left arrow and a row of 24 grass blocks, plus whatever the window adds: a
 * text box with a line of dialogue, an overlay texture drawn over the background rectangle, or,
 * from 440 on, a second character sprite. The overlay steps through fade1 to fade4, holds fade4
 * under two dialogue lines, then steps back through fade3 to fade1. Everything goes through one
 * Begin/End pair on the shared spriteBatch, using textures, rectangles, a font and a text position
 * that are members of Game1 this method only reads.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Timers;
using System.Windows;


namespace Yoyo_Hand_ver1
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
   

    public partial class Game1 : Microsoft.Xna.Framework.Game
    {  void extra_boss_1_cutsceen_draw_method()
        {
            // Begin with no arguments uses SpriteBatch's default deferred sorting and alpha
            // blending, so sprites are painted in the order their Draw calls are made and later
            // calls cover earlier ones where they overlap; every layering choice below depends on
            // that call order. The batch is opened and closed inside this method, so a caller must
            // not already have its own Begin open on the same spriteBatch, because SpriteBatch
            // rejects a second Begin before End.
            spriteBatch.Begin();

            // First window: both bounds are exclusive, so it matches 51 through 99 for
            // whole-number timer values, and the scene is set up silently with no text box. The
            // next test starts at > 99, so for whole-number values each timer value lands in at
            // most one block and only one version of the scene is painted per frame.
            if (cutsceen_timer > 50 && cutsceen_timer < 100)
            {
                // The background goes first because the deferred batch paints in call order;
                // anything drawn before it would be hidden wherever the background covers it. Its
                // rectangle is also reused later as the target of every overlay texture, so the
                // overlay spans exactly the background's area.
                spriteBatch.Draw(forest_background_texture, forest_backgorund_rect, Color.White);
                // The player sprite uses the same texture and rectangle in every window, so it
                // stays still for the whole cutscene.
                spriteBatch.Draw(yoyohand_facing_right1_texture, yoyohand_stading_rect, Color.White);
                // Branch then hive: where the two rectangles overlap, the hive is painted over the
                // branch. Both come after the player, so they would also cover the player wherever
                // their rectangles meet.
                spriteBatch.Draw(waspking_branch_tex, waspking_branch_rect, Color.White);
                spriteBatch.Draw(waspking_hive_1_tex, waspking_hive_rect, Color.White);
                // The arrow uses its own rectangle, block_0_550_rect, separate from the grass row,
                // and is drawn before the grass, so if the two ever overlap the grass ends up on
                // top.
                spriteBatch.Draw(next_map_arrow_left, block_0_550_rect, Color.White);
                // Start of the ground row: the same grass texture is drawn 24 times, once per
                // rectangle from block_0_600_rect through block_1150_600_rect. All eleven windows
                // repeat these 24 calls unchanged, so moving or adding a ground tile means editing
                // every copy, or the ground will jump when the timer crosses from one window to
                // the next.
                spriteBatch.Draw(grass_block_texture, block_0_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_50_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_150_600_rect, Color.White);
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
                // Last grass tile; in this first window nothing follows, so the scene appears with
                // no text box or overlay.
                spriteBatch.Draw(grass_block_texture, block_1150_600_rect, Color.White);
            }

            // Second window, 100 through 199 for whole-number values: the same scene plus the
            // first dialogue line. For example a timer of 150 fails the first test because 150 <
            // 100 is false, then passes this one, so the text box and the player's line are shown
            // across this 100-value span.
            if (cutsceen_timer > 99 && cutsceen_timer < 200)
            {
                // Each window repaints the full background and every sprite rather than only what
                // changed, so the frame is complete whichever single block matches.
                spriteBatch.Draw(forest_background_texture, forest_backgorund_rect, Color.White);
                spriteBatch.Draw(yoyohand_facing_right1_texture, yoyohand_stading_rect, Color.White);
                spriteBatch.Draw(waspking_branch_tex, waspking_branch_rect, Color.White);
                spriteBatch.Draw(waspking_hive_1_tex, waspking_hive_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_left, block_0_550_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_0_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_50_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_150_600_rect, Color.White);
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
                // The text box is drawn after the whole scene so it sits on top of the ground and
                // sprites.
                spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);
                // The string is drawn after the text box so it lands on top of it. It is placed at
                // dialoge_vec, the same top-left point used for every dialogue line, and tinted
                // blue, the colour used for each line the player speaks. DrawString does not wrap
                // text, so a longer line here would simply extend further from that point.
                spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: What is that!? I've never seen a hive that BIG!", dialoge_vec, Color.Blue);
            }
            // Third window, 200 through 209: the first ten values of the fade in. The scene and
            // dialogue from the previous window are repeated unchanged so the text stays on screen
            // while the overlay begins.
            if (cutsceen_timer > 199 && cutsceen_timer < 210)
            {
                spriteBatch.Draw(forest_background_texture, forest_backgorund_rect, Color.White);
                spriteBatch.Draw(yoyohand_facing_right1_texture, yoyohand_stading_rect, Color.White);
                spriteBatch.Draw(waspking_branch_tex, waspking_branch_rect, Color.White);
                spriteBatch.Draw(waspking_hive_1_tex, waspking_hive_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_left, block_0_550_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_0_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_50_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_150_600_rect, Color.White);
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
                spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);
                spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: What is that!? I've never seen a hive that BIG!", dialoge_vec, Color.Blue);
                // fade1_tex is drawn last, after the string and over the background's rectangle,
                // so with alpha blending it lies over the scene, the text box and the text alike
                // wherever those fall inside that rectangle. Each ten-value window that follows
                // swaps in the next fade texture at this same final position.
                spriteBatch.Draw(fade1_tex, forest_backgorund_rect, Color.White);
            }

            // Fourth window, 210 through 219, identical to the previous block except for the
            // overlay texture; a timer of 215 fails 215 < 210 above and passes here.
            if (cutsceen_timer > 209 && cutsceen_timer < 220)
            {
                spriteBatch.Draw(forest_background_texture, forest_backgorund_rect, Color.White);
                spriteBatch.Draw(yoyohand_facing_right1_texture, yoyohand_stading_rect, Color.White);
                spriteBatch.Draw(waspking_branch_tex, waspking_branch_rect, Color.White);
                spriteBatch.Draw(waspking_hive_1_tex, waspking_hive_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_left, block_0_550_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_0_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_50_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_150_600_rect, Color.White);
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
                spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);
                spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: What is that!? I've never seen a hive that BIG!", dialoge_vec, Color.Blue);
                // fade2_tex replaces fade1_tex as the final draw; only one overlay is drawn per
                // frame, not a stack of them.
                spriteBatch.Draw(fade2_tex, forest_backgorund_rect, Color.White);
            }

            // Fifth window, 220 through 229, again differing from its neighbours only in the
            // overlay.
            if (cutsceen_timer > 219 && cutsceen_timer < 230)
            {
                spriteBatch.Draw(forest_background_texture, forest_backgorund_rect, Color.White);
                spriteBatch.Draw(yoyohand_facing_right1_texture, yoyohand_stading_rect, Color.White);
                spriteBatch.Draw(waspking_branch_tex, waspking_branch_rect, Color.White);
                spriteBatch.Draw(waspking_hive_1_tex, waspking_hive_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_left, block_0_550_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_0_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_50_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_150_600_rect, Color.White);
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
                spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);
                spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: What is that!? I've never seen a hive that BIG!", dialoge_vec, Color.Blue);
                // fade3_tex, still drawn after the dialogue so it covers the text as well.
                spriteBatch.Draw(fade3_tex, forest_backgorund_rect, Color.White);
            }

            // Sixth window, 230 through 239, the last step of the fade in. The overlay has stepped
            // 1, 2, 3, 4 across four windows of ten values each, 40 values in all.
            if (cutsceen_timer > 229 && cutsceen_timer < 240)
            {
                spriteBatch.Draw(forest_background_texture, forest_backgorund_rect, Color.White);
                spriteBatch.Draw(yoyohand_facing_right1_texture, yoyohand_stading_rect, Color.White);
                spriteBatch.Draw(waspking_branch_tex, waspking_branch_rect, Color.White);
                spriteBatch.Draw(waspking_hive_1_tex, waspking_hive_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_left, block_0_550_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_0_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_50_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_150_600_rect, Color.White);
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
                spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);
                spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: What is that!? I've never seen a hive that BIG!", dialoge_vec, Color.Blue);
                // fade4_tex is the overlay the next two windows keep for 200 values.
                spriteBatch.Draw(fade4_tex, forest_backgorund_rect, Color.White);
            }


            // Seventh window, 240 through 339: the overlay stays at fade4 and a new speaker's line
            // replaces the player's. The draw order changes here, because the overlay is no longer
            // the final call.
            if (cutsceen_timer > 239 && cutsceen_timer < 340)
            {
                spriteBatch.Draw(forest_background_texture, forest_backgorund_rect, Color.White);
                spriteBatch.Draw(yoyohand_facing_right1_texture, yoyohand_stading_rect, Color.White);
                spriteBatch.Draw(waspking_branch_tex, waspking_branch_rect, Color.White);
                spriteBatch.Draw(waspking_hive_1_tex, waspking_hive_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_left, block_0_550_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_0_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_50_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_150_600_rect, Color.White);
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
                // fade4_tex now comes before the text box and string, so the box and the line are
                // painted above the overlay rather than under it as in the 200 to 239 windows.
                // Moving this call after the DrawString would put the overlay over the dialogue
                // again.
                spriteBatch.Draw(fade4_tex, forest_backgorund_rect, Color.White);
                spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);
                // The unnamed speaker's line is tinted black, unlike the blue used for the player,
                // and reuses dialoge_vec so it appears exactly where the previous line was.
                spriteBatch.DrawString(Dialoge_font, "???: buzz, BuZZ!, BBBUUUUUUZZZZZ!", dialoge_vec, Color.Black);
            }

            // Eighth window, 340 through 439: same layering as the previous block, with fade4
            // under the text box; only the dialogue string changes.
            if (cutsceen_timer > 339 && cutsceen_timer < 440)
            {
                spriteBatch.Draw(forest_background_texture, forest_backgorund_rect, Color.White);
                spriteBatch.Draw(yoyohand_facing_right1_texture, yoyohand_stading_rect, Color.White);
                spriteBatch.Draw(waspking_branch_tex, waspking_branch_rect, Color.White);
                spriteBatch.Draw(waspking_hive_1_tex, waspking_hive_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_left, block_0_550_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_0_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_50_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_150_600_rect, Color.White);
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
                // Same overlay at the same position as the previous window, so the step from 339
                // to 340 changes only the words on screen.
                spriteBatch.Draw(fade4_tex, forest_backgorund_rect, Color.White);
                spriteBatch.Draw(textbox_Tex, textbox_rect, Color.White);
                // Back to blue, the player's colour, for the reply.
                spriteBatch.DrawString(Dialoge_font, "Yo-Yo Hand: Oh, COME ON!!", dialoge_vec, Color.Blue);
            }
            // Ninth window, 440 through 449: the text box and string are dropped, a second
            // character sprite appears, and the overlay starts stepping back down. A timer of 445
            // fails 445 < 440 in the previous block and passes here.
            if (cutsceen_timer > 439 && cutsceen_timer < 450)
            {
                spriteBatch.Draw(forest_background_texture, forest_backgorund_rect, Color.White);
                spriteBatch.Draw(yoyohand_facing_right1_texture, yoyohand_stading_rect, Color.White);
                // The new sprite is drawn right after the player and before the branch and hive,
                // so wherever its rectangle meets theirs the branch and hive are painted over it.
                // Drawing it after the hive instead would put it in front of them.
                spriteBatch.Draw(waspking_1_faceleft_tex, waspking_rect, Color.White);
                spriteBatch.Draw(waspking_branch_tex, waspking_branch_rect, Color.White);
                spriteBatch.Draw(waspking_hive_1_tex, waspking_hive_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_left, block_0_550_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_0_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_50_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_150_600_rect, Color.White);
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
                // The fade out starts at fade3, one step before the fade4 held during the
                // dialogue. As the final call again, it covers the new sprite too.
                spriteBatch.Draw(fade3_tex, forest_backgorund_rect, Color.White);
            }

            // Tenth window, 450 through 459.
            if (cutsceen_timer > 449 && cutsceen_timer < 460)
            {
                spriteBatch.Draw(forest_background_texture, forest_backgorund_rect, Color.White);
                spriteBatch.Draw(yoyohand_facing_right1_texture, yoyohand_stading_rect, Color.White);
                // The second character stays at waspking_rect in all three closing windows, so the
                // overlay is the only thing that differs between them.
                spriteBatch.Draw(waspking_1_faceleft_tex, waspking_rect, Color.White);
                spriteBatch.Draw(waspking_branch_tex, waspking_branch_rect, Color.White);
                spriteBatch.Draw(waspking_hive_1_tex, waspking_hive_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_left, block_0_550_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_0_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_50_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_150_600_rect, Color.White);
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
                // fade2_tex continues the reverse order 3, 2, 1.
                spriteBatch.Draw(fade2_tex, forest_backgorund_rect, Color.White);
            }

            // Eleventh and last window, 460 through 469, the final step of the fade out.
            if (cutsceen_timer > 459 && cutsceen_timer < 470)
            {
                spriteBatch.Draw(forest_background_texture, forest_backgorund_rect, Color.White);
                spriteBatch.Draw(yoyohand_facing_right1_texture, yoyohand_stading_rect, Color.White);
                spriteBatch.Draw(waspking_1_faceleft_tex, waspking_rect, Color.White);
                spriteBatch.Draw(waspking_branch_tex, waspking_branch_rect, Color.White);
                spriteBatch.Draw(waspking_hive_1_tex, waspking_hive_rect, Color.White);
                spriteBatch.Draw(next_map_arrow_left, block_0_550_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_0_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_50_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_100_600_rect, Color.White);
                spriteBatch.Draw(grass_block_texture, block_150_600_rect, Color.White);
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
                // fade1_tex is the last overlay step, so a timer of 469 still shows the scene
                // under fade1, while at 470 no block matches and this method stops drawing the
                // scene altogether.
                spriteBatch.Draw(fade1_tex, forest_backgorund_rect, Color.White);
            }



            // End flushes every deferred draw queued since Begin. It runs even when no block
            // matched, such as at 50 or below or from 470 on, so Begin and End always stay paired
            // and an empty batch is simply submitted with nothing drawn.
            spriteBatch.End();
        }
    }
}
