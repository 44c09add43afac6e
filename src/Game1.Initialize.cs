/*
 * Sets the window to 1200 by 650 and gives sizes, and for many objects screen positions, to the
 * rectangles the game uses for backgrounds, menus, meters, the player's hand frames, enemies,
 * pickups and a grid of 50 by 50 blocks. All of it runs once, inside the Initialize override, and
 * it only writes fields of the class; no input is read and no textures are loaded here. Rectangles
 * whose X or Y is not assigned here keep whatever value the field already holds until other code
 * moves them. The call to base.Initialize comes last, so LoadContent and the first Update see
 * these values already in place.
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
        /// XNA calls this override once, after the graphics device exists and before the game loop
        /// starts. All values below are plain assignments, so running it again would reset every
        /// listed rectangle to these starting numbers.
        /// </summary>
        protected override void Initialize()
        {
            // The preferred back buffer sizes are only requests until ApplyChanges runs. After it,
            // the drawing area is 1200 wide and 650 tall, and much of the layout below is measured
            // against those two numbers. For example, the block row at Y 600 ends exactly at 650.
            graphics.PreferredBackBufferWidth = 1200;
            graphics.PreferredBackBufferHeight = 650;
            graphics.ApplyChanges();//sets window size to 1200 by 650

            #region rain_rect data
            // The rain area starts at the top left corner and covers the full 1200 width. Its 900
            // height reaches 250 pixels below the bottom of the 650 high window.
            rain_rect.Height = 900;//sets rain rect to 1200 by 900
            rain_rect.Width = 1200;
            rain_rect.X = 0;
            rain_rect.Y = 0;
            #endregion

            #region map marker rect data
            // The marker is 25 by 25 at X 645, Y 325, so it covers X 645 to 670 and Y 325 to 350.
            map_marker_rect.Width = 25;
            map_marker_rect.Height = 25;
            map_marker_rect.X = 645;//sets to house x
            map_marker_rect.Y = 325;//starte after platforms on y axis
            #endregion




            #region city_switchs rectangle values set
            // Each switch and floating platform gets only a 50 by 50 size here. Their X and Y are
            // not touched, so they keep the values the fields already hold.
            city_switch_blue_rect.Width = 50;
            city_switch_blue_rect.Height = 50;
            city_switch_purple_rect.Width = 50;
            city_switch_purple_rect.Height = 50;
            city_switch_red_rect.Width = 50;
            city_switch_red_rect.Height = 50;
            city_floating_platfrom_blue_rect.Width = 50;
            city_floating_platfrom_blue_rect.Height = 50;
            city_floating_platfrom_purple_rect.Width = 50;
            city_floating_platfrom_purple_rect.Height = 50;
            city_floating_platfrom_red_rect.Width = 50;
            city_floating_platfrom_red_rect.Height = 50;
            #endregion

            #region level 10 background set data
            // This background is 800 wide and 450 high, smaller than the 1200 by 650 window in
            // both directions. Its position is not set here.
            level10_background_rect.Height = 450;
            level10_background_rect.Width = 800;
            #endregion

            #region mole kings rect values set
            // The crown is a 50 by 50 square at X 200, Y 500, so it covers X 200 to 250 and Y 500
            // to 550.
            mole_king_crown_rect.X = 200;
            mole_king_crown_rect.Y = 500;
            mole_king_crown_rect.Width = 50;
            mole_king_crown_rect.Height = 50;

            #endregion





            #region yoyo menu rect stats
            // Both menu icons sit on the row at Y 225. The spring icon, 70 by 75, spans X 455 to
            // 525. The buzzsaw icon, 75 by 75, spans X 255 to 330. Their left edges are 200 pixels
            // apart.
            spring_yoyo_menu_rect.X = 455;
            spring_yoyo_menu_rect.Y = 225;
            spring_yoyo_menu_rect.Width = 70;
            spring_yoyo_menu_rect.Height = 75;
            buzzsaw_yoyo_menu_rect.X = 255;
            buzzsaw_yoyo_menu_rect.Y = 225;
            buzzsaw_yoyo_menu_rect.Width = 75;
            buzzsaw_yoyo_menu_rect.Height = 75;
            // The buzzsaw pickup is 25 by 25 at X 900, Y 550, covering X 900 to 925 and Y 550 to
            // 575. That puts it 25 pixels above the top of the block row at Y 600.
            buzzsaw_yoyo_pickup_rect.X = 900;
            buzzsaw_yoyo_pickup_rect.Y = 550;
            buzzsaw_yoyo_pickup_rect.Width = 25;
            buzzsaw_yoyo_pickup_rect.Height = 25;
            #endregion

            #region mole stats declared separately
            // There are three separate sets, one per suffix, each of three mole rectangles. The
            // first mole of each set is 50 by 25, half the height of the other two. Each set is
            // written on its own, so a size change in one set does not reach the other two.
            // Positions are not set here.
            mole1_rect1.Width = 50;
            mole1_rect1.Height = 25;
            mole2_rect1.Width = 50;
            mole2_rect1.Height = 50;
            mole3_rect1.Width = 50;
            mole3_rect1.Height = 50;//sets set 1
            mole1_rect2.Width = 50;
            mole1_rect2.Height = 25;
            mole2_rect2.Width = 50;
            mole2_rect2.Height = 50;
            mole3_rect2.Width = 50;
            mole3_rect2.Height = 50;//sets set 2
            mole1_rect3.Width = 50;
            mole1_rect3.Height = 25;
            mole2_rect3.Width = 50;
            mole2_rect3.Height = 50;
            mole3_rect3.Width = 50;
            mole3_rect3.Height = 50;//sets set 3
            #endregion

            #region soup rect data
            // The soup is a 50 by 50 square at X 20, Y 400, covering X 20 to 70 and Y 400 to 450.
            soup_rect.X = 20;
            soup_rect.Y = 400;//place position
            soup_rect.Width = 50;
            soup_rect.Height = 50;

            #endregion


            #region forest background/grandpa data
            // The forest background matches the window size, 1200 by 650. Its position is not set
            // here.
            forest_backgorund_rect.Height = 650;
            forest_backgorund_rect.Width = 1200;
            // The grandpa hand starts at the top left corner. The lumber hand has the same 70 by
            // 53 size but no position here. The baby hand is slightly smaller at 60 by 45.
            grandpa_hand_rect.X = 0;
            grandpa_hand_rect.Y = 0;
            grandpa_hand_rect.Width = 70;
            grandpa_hand_rect.Height = 53;
            lumber_hand_rect.Width = 70;
            lumber_hand_rect.Height = 53;
            babyhand_rect.Width = 60;
            babyhand_rect.Height = 45;
            // The text box spans the full 1200 width and the last 50 pixels of height. It runs
            // from Y 600 to 650, so its bottom edge meets the bottom of the window.
            textbox_rect.X = 0;
            textbox_rect.Y = 600;
            textbox_rect.Width = 1200;
            textbox_rect.Height = 50;
            #region yoyo picture stats


            // The thumbs picture is a 50 by 50 square at X 450, Y 300, covering X 450 to 500 and Y
            // 300 to 350.
            yoyohand_newgame_thumbs_rect.Width = 50;
            yoyohand_newgame_thumbs_rect.Height = 50;
            yoyohand_newgame_thumbs_rect.X = 450;
            yoyohand_newgame_thumbs_rect.Y = 300;
            #endregion
            #endregion


            #region grandmas pun small house rect data
            // The house is a 200 by 200 square at X 0, Y 400. Its bottom edge lands at Y 600, the
            // top of the block row at Y 600.
            house_rect.X = 0;//place at top left hand corner
            house_rect.Y = 400;
            house_rect.Height = 200;
            house_rect.Width = 200;
            #endregion

            #region map sprite data
            // The map sprite is 50 by 50 at the left edge. It covers Y 500 to 550.
            map_sprite_rect.X = 0;
            map_sprite_rect.Y = 500;
            map_sprite_rect.Width = 50;
            map_sprite_rect.Height = 50;
            #endregion

            #region submenu data
            // The submenu rectangle covers the whole 1200 by 650 window from the origin.
            submenu_rect.X = 0;
            submenu_rect.Y = 0;
            submenu_rect.Width = 1200;
            submenu_rect.Height = 650;
            #endregion




            #region magic meter
            // The first meter bar is 100 by 25 at X 200, Y 10, so it spans X 200 to 300 and Y 10
            // to 35.
            magic_meter_rect1.X = 200;
            magic_meter_rect1.Y = 10;
            magic_meter_rect1.Width = 100;
            magic_meter_rect1.Height = 25;
            // The second bar shares the first bar's origin and height but is twice as wide. It
            // spans X 200 to 400, so the first bar covers exactly its left half.
            magic_meter_rect2.X = 200;
            magic_meter_rect2.Y = 10;
            magic_meter_rect2.Width = 200;
            magic_meter_rect2.Height = 25;
            // The slider is 10 wide at X 290, so it spans X 290 to 300 and its right edge meets
            // the first bar's right edge at 300. Vertically it runs from Y 0 to 50. That reaches
            // 10 pixels above the bars, which start at Y 10, and 15 below them, since they end at
            // Y 35.
            magic_slider_rect.X = 290;//placed in x position
            magic_slider_rect.Y = 0;
            magic_slider_rect.Width = 10;
            magic_slider_rect.Height = 50;
            #endregion

            #region/Blocks/
            #region/1100 to 1150 400 to 500 y/

            // Each block below is 50 by 50, and its X and Y are the two numbers in its name. All X
            // and Y values are multiples of 50, so the blocks fall on a grid of 24 columns (1200 /
            // 50) by 13 rows (650 / 50). Block 300_100 stands alone, covering X 300 to 350 and Y
            // 100 to 150.
            block_300_100_rect.Width = 50;
            block_300_100_rect.Height = 50;
            block_300_100_rect.X = 300;
            block_300_100_rect.Y = 100;
            // Block 650_550 covers X 650 to 700. Its right edge touches block 700_550, which is
            // set further down.
            block_650_550_rect.Width = 50;
            block_650_550_rect.Height = 50;
            block_650_550_rect.X = 650;
            block_650_550_rect.Y = 550;
            // This group begins a row at Y 250 from X 850 to 1100. Block 1150_250, set further
            // down, extends the row to the right edge.
            block_1100_250_rect.Width = 50;
            block_1100_250_rect.Height = 50;
            block_1100_250_rect.X = 1100;
            block_1100_250_rect.Y = 250;
            block_1050_250_rect.Width = 50;
            block_1050_250_rect.Height = 50;
            block_1050_250_rect.X = 1050;
            block_1050_250_rect.Y = 250;
            block_1000_250_rect.Width = 50;
            block_1000_250_rect.Height = 50;
            block_1000_250_rect.X = 1000;
            block_1000_250_rect.Y = 250;
            block_900_250_rect.Width = 50;
            block_900_250_rect.Height = 50;
            block_900_250_rect.X = 900;
            block_900_250_rect.Y = 250;
            block_950_250_rect.Width = 50;
            block_950_250_rect.Height = 50;
            block_950_250_rect.X = 950;
            block_950_250_rect.Y = 250;
            block_850_250_rect.Width = 50;
            block_850_250_rect.Height = 50;
            block_850_250_rect.X = 850;
            block_850_250_rect.Y = 250;
            // Blocks 850_400, 900_400 and 950_400 form a row spanning X 850 to 1000. Block 900_350
            // sits on top of it, and blocks 950_450, 900_500 and 1000_500 lie below.
            block_850_400_rect.Width = 50;
            block_850_400_rect.Height = 50;
            block_850_400_rect.X = 850;
            block_850_400_rect.Y = 400;
            block_950_400_rect.Width = 50;
            block_950_400_rect.Height = 50;
            block_950_400_rect.X = 950;
            block_950_400_rect.Y = 400;
            block_950_450_rect.Width = 50;
            block_950_450_rect.Height = 50;
            block_950_450_rect.X = 950;
            block_950_450_rect.Y = 450;
            block_900_400_rect.Width = 50;
            block_900_400_rect.Height = 50;
            block_900_400_rect.X = 900;
            block_900_400_rect.Y = 400;
            block_1000_500_rect.Width = 50;
            block_1000_500_rect.Height = 50;
            block_1000_500_rect.X = 1000;
            block_1000_500_rect.Y = 500;
            block_900_500_rect.Width = 50;
            block_900_500_rect.Height = 50;
            block_900_500_rect.X = 900;
            block_900_500_rect.Y = 500;
            block_900_350_rect.Width = 50;
            block_900_350_rect.Height = 50;
            block_900_350_rect.X = 900;
            block_900_350_rect.Y = 350;
            // These blocks stack at X 600. Cells 300, 350 and 400 form a column from Y 300 to 450,
            // and the 150 cell is separate.
            block_600_400_rect.Width = 50;
            block_600_400_rect.Height = 50;
            block_600_400_rect.X = 600;
            block_600_400_rect.Y = 400;
            block_600_350_rect.Width = 50;
            block_600_350_rect.Height = 50;
            block_600_350_rect.X = 600;
            block_600_350_rect.Y = 350;
            block_600_300_rect.Width = 50;
            block_600_300_rect.Height = 50;
            block_600_300_rect.X = 600;
            block_600_300_rect.Y = 300;
            block_600_150_rect.Width = 50;
            block_600_150_rect.Height = 50;
            block_600_150_rect.X = 600;
            block_600_150_rect.Y = 150;

            // This block fills the top left grid cell, X 0 to 50 and Y 0 to 50.
            block_0_0_rect.Width = 50;
            block_0_0_rect.Height = 50;
            block_0_0_rect.X = 0;
            block_0_0_rect.Y = 0;

            // Block 600_50 also fills the X 600 slot of the row at Y 50, which is completed near
            // the end of this method.
            block_600_50_rect.Width = 50;
            block_600_50_rect.Height = 50;
            block_600_50_rect.X = 600;
            block_600_50_rect.Y = 50;

            // This block fills the bottom left cell: Y 600 plus 50 ends at the window's 650 bottom
            // edge. Block 0_550 is the cell directly above it.
            block_0_600_rect.Width = 50;
            block_0_600_rect.Height = 50;
            block_0_600_rect.X = 0;
            block_0_600_rect.Y = 600;
            block_0_550_rect.Width = 50;
            block_0_550_rect.Height = 50;
            block_0_550_rect.X = 0;
            block_0_550_rect.Y = 550;
            //y 600
            block_100_600_rect.Width = 50;
            // Together with block 0_600 above, this run gives the row at Y 600 all 24 cells, from
            // X 0 to 1150. The row spans the full 1200 width and its bottom edge is the window
            // bottom.
            block_100_600_rect.Height = 50;
            block_100_600_rect.X = 100;
            block_100_600_rect.Y = 600;
            block_150_600_rect.Width = 50;
            block_150_600_rect.Height = 50;
            block_150_600_rect.X = 150;
            block_150_600_rect.Y = 600;

            block_50_600_rect.Width = 50;
            block_50_600_rect.Height = 50;
            block_50_600_rect.X = 50;
            block_50_600_rect.Y = 600;
            block_200_600_rect.Width = 50;
            block_200_600_rect.Height = 50;
            block_200_600_rect.X = 200;
            block_200_600_rect.Y = 600;

            block_250_600_rect.Width = 50;
            block_250_600_rect.Height = 50;
            block_250_600_rect.X = 250;
            block_250_600_rect.Y = 600;
            block_300_600_rect.Width = 50;
            block_300_600_rect.Height = 50;
            block_300_600_rect.X = 300;
            block_300_600_rect.Y = 600;
            block_350_600_rect.Width = 50;
            block_350_600_rect.Height = 50;
            block_350_600_rect.X = 350;
            block_350_600_rect.Y = 600;

            block_400_600_rect.Width = 50;
            block_400_600_rect.Height = 50;
            block_400_600_rect.X = 400;
            block_400_600_rect.Y = 600;
            block_450_600_rect.Width = 50;
            block_450_600_rect.Height = 50;
            block_450_600_rect.X = 450;
            block_450_600_rect.Y = 600;
            block_500_600_rect.Width = 50;
            block_500_600_rect.Height = 50;
            block_500_600_rect.X = 500;
            block_500_600_rect.Y = 600;

            block_550_600_rect.Width = 50;
            block_550_600_rect.Height = 50;
            block_550_600_rect.X = 550;
            block_550_600_rect.Y = 600;
            block_600_600_rect.Width = 50;
            block_600_600_rect.Height = 50;
            block_600_600_rect.X = 600;
            block_600_600_rect.Y = 600;
            block_650_600_rect.Width = 50;
            block_650_600_rect.Height = 50;
            block_650_600_rect.X = 650;
            block_650_600_rect.Y = 600;

            block_700_600_rect.Width = 50;
            block_700_600_rect.Height = 50;
            block_700_600_rect.X = 700;
            block_700_600_rect.Y = 600;
            block_750_600_rect.Width = 50;
            block_750_600_rect.Height = 50;
            block_750_600_rect.X = 750;
            block_750_600_rect.Y = 600;
            block_800_600_rect.Width = 50;
            block_800_600_rect.Height = 50;
            block_800_600_rect.X = 800;
            block_800_600_rect.Y = 600;

            block_850_600_rect.Width = 50;
            block_850_600_rect.Height = 50;
            block_850_600_rect.X = 850;
            block_850_600_rect.Y = 600;
            block_900_600_rect.Width = 50;
            block_900_600_rect.Height = 50;
            block_900_600_rect.X = 900;
            block_900_600_rect.Y = 600;
            block_950_600_rect.Width = 50;
            block_950_600_rect.Height = 50;
            block_950_600_rect.X = 950;
            block_950_600_rect.Y = 600;

            block_1000_600_rect.Width = 50;
            block_1000_600_rect.Height = 50;
            block_1000_600_rect.X = 1000;
            block_1000_600_rect.Y = 600;
            block_1050_600_rect.Width = 50;
            block_1050_600_rect.Height = 50;
            block_1050_600_rect.X = 1050;
            block_1050_600_rect.Y = 600;
            block_1100_600_rect.Width = 50;
            block_1100_600_rect.Height = 50;
            block_1100_600_rect.X = 1100;
            block_1100_600_rect.Y = 600;

            // This block fills the bottom right cell: X 1150 plus 50 gives the 1200 right edge.
            block_1150_600_rect.Width = 50;
            block_1150_600_rect.Height = 50;
            block_1150_600_rect.X = 1150;
            block_1150_600_rect.Y = 600;

            // Block 1150_550 is the cell directly above the bottom right corner.
            block_1150_550_rect.Width = 50;
            block_1150_550_rect.Height = 50;
            block_1150_550_rect.X = 1150;
            block_1150_550_rect.Y = 550;

            // Blocks 150_500, 150_550, 200_500 and 200_550 together form a 100 by 100 square. It
            // covers X 150 to 250 and Y 500 to 600, so it rests on the row at Y 600.
            block_200_550_rect.Width = 50;
            block_200_550_rect.Height = 50;
            block_200_550_rect.X = 200;
            block_200_550_rect.Y = 550;
            block_200_500_rect.Width = 50;
            block_200_500_rect.Height = 50;
            block_200_500_rect.X = 200;
            block_200_500_rect.Y = 500;

            block_150_550_rect.Width = 50;
            block_150_550_rect.Height = 50;
            block_150_550_rect.X = 150;
            block_150_550_rect.Y = 550;
            block_150_500_rect.Width = 50;
            block_150_500_rect.Height = 50;
            block_150_500_rect.X = 150;
            block_150_500_rect.Y = 500;

            // These cells build up the column at X 1150, along the right window edge. With cells
            // 100, 150 and 450 set further down, the column holds Y 100 through 450 plus 550 and
            // 600.
            block_1150_400_rect.Width = 50;
            block_1150_400_rect.Height = 50;
            block_1150_400_rect.X = 1150;
            block_1150_400_rect.Y = 400;
            block_1150_350_rect.Width = 50;
            block_1150_350_rect.Height = 50;
            block_1150_350_rect.X = 1150;
            block_1150_350_rect.Y = 350;
            block_1150_300_rect.Width = 50;
            block_1150_300_rect.Height = 50;
            block_1150_300_rect.X = 1150;
            block_1150_300_rect.Y = 300;
            block_1150_250_rect.Width = 50;
            block_1150_250_rect.Height = 50;
            block_1150_250_rect.X = 1150;
            block_1150_250_rect.Y = 250;
            block_1150_200_rect.Width = 50;
            block_1150_200_rect.Height = 50;
            block_1150_200_rect.X = 1150;
            block_1150_200_rect.Y = 200;

            // This is the row at Y 200, from X 600 to 1100. The X 750 cell is set near the end of
            // the method, and block 1150_200 above adds the right edge cell.
            block_600_200_rect.Width = 50;
            block_600_200_rect.Height = 50;
            block_600_200_rect.X = 600;
            block_600_200_rect.Y = 200;
            block_650_200_rect.Width = 50;
            block_650_200_rect.Height = 50;
            block_650_200_rect.X = 650;
            block_650_200_rect.Y = 200;
            block_700_200_rect.Width = 50;
            block_700_200_rect.Height = 50;
            block_700_200_rect.X = 700;
            block_700_200_rect.Y = 200;
            block_800_200_rect.Width = 50;
            block_800_200_rect.Height = 50;
            block_800_200_rect.X = 800;
            block_800_200_rect.Y = 200;
            block_850_200_rect.Width = 50;
            block_850_200_rect.Height = 50;
            block_850_200_rect.X = 850;
            block_850_200_rect.Y = 200;
            block_900_200_rect.Width = 50;
            block_900_200_rect.Height = 50;
            block_900_200_rect.X = 900;
            block_900_200_rect.Y = 200;
            block_950_200_rect.Width = 50;
            block_950_200_rect.Height = 50;
            block_950_200_rect.X = 950;
            block_950_200_rect.Y = 200;
            block_1000_200_rect.Width = 50;
            block_1000_200_rect.Height = 50;
            block_1000_200_rect.X = 1000;
            block_1000_200_rect.Y = 200;
            block_1050_200_rect.Width = 50;
            block_1050_200_rect.Height = 50;
            block_1050_200_rect.X = 1050;
            block_1050_200_rect.Y = 200;
            block_1100_200_rect.Width = 50;
            block_1100_200_rect.Height = 50;
            block_1100_200_rect.X = 1100;
            block_1100_200_rect.Y = 200;

            // Blocks 1150_100 and 1150_150 extend the right edge column upward. The rest form a
            // row at Y 150 from X 1000 to 1150, directly above the row at Y 200.
            block_1150_100_rect.Width = 50;
            block_1150_100_rect.Height = 50;
            block_1150_100_rect.X = 1150;
            block_1150_100_rect.Y = 100;
            block_1150_150_rect.Width = 50;
            block_1150_150_rect.Height = 50;
            block_1150_150_rect.X = 1150;
            block_1150_150_rect.Y = 150;
            block_1100_150_rect.Width = 50;
            block_1100_150_rect.Height = 50;
            block_1100_150_rect.X = 1100;
            block_1100_150_rect.Y = 150;
            block_1050_150_rect.Width = 50;
            block_1050_150_rect.Height = 50;
            block_1050_150_rect.X = 1050;
            block_1050_150_rect.Y = 150;
            block_1000_150_rect.Width = 50;
            block_1000_150_rect.Height = 50;
            block_1000_150_rect.X = 1000;
            block_1000_150_rect.Y = 150;

            // These nine blocks form a stepped heap. The Y 550 layer runs X 700 to 950, the Y 500
            // layer X 750 to 900, and the Y 450 layer X 800 to 850. Each layer is centred on X 825
            // and sits on the one below.
            block_700_550_rect.Width = 50;
            block_700_550_rect.Height = 50;
            block_700_550_rect.X = 700;
            block_700_550_rect.Y = 550;
            block_750_550_rect.Width = 50;
            block_750_550_rect.Height = 50;
            block_750_550_rect.X = 750;
            block_750_550_rect.Y = 550;
            block_800_550_rect.Width = 50;
            block_800_550_rect.Height = 50;
            block_800_550_rect.X = 800;
            block_800_550_rect.Y = 550;
            block_850_550_rect.Width = 50;
            block_850_550_rect.Height = 50;
            block_850_550_rect.X = 850;
            block_850_550_rect.Y = 550;
            block_900_550_rect.Width = 50;
            block_900_550_rect.Height = 50;
            block_900_550_rect.X = 900;
            block_900_550_rect.Y = 550;
            block_750_500_rect.Width = 50;
            block_750_500_rect.Height = 50;
            block_750_500_rect.X = 750;
            block_750_500_rect.Y = 500;
            block_800_500_rect.Width = 50;
            block_800_500_rect.Height = 50;
            block_800_500_rect.X = 800;
            block_800_500_rect.Y = 500;
            block_850_500_rect.Width = 50;
            block_850_500_rect.Height = 50;
            block_850_500_rect.X = 850;
            block_850_500_rect.Y = 500;
            block_800_450_rect.Width = 50;
            block_800_450_rect.Height = 50;
            block_800_450_rect.X = 800;
            block_800_450_rect.Y = 450;

            //these are the 450 blocks
            block_0_450_rect.Width = 50;
            // This row at Y 450 runs from X 0 to 750, 16 cells in all. Block 750_400 sits on top
            // of its right end.
            block_0_450_rect.Height = 50;
            block_0_450_rect.X = 0;
            block_0_450_rect.Y = 450;
            block_50_450_rect.Width = 50;
            block_50_450_rect.Height = 50;
            block_50_450_rect.X = 50;
            block_50_450_rect.Y = 450;
            block_100_450_rect.Width = 50;
            block_100_450_rect.Height = 50;
            block_100_450_rect.X = 100;
            block_100_450_rect.Y = 450;
            block_150_450_rect.Width = 50;
            block_150_450_rect.Height = 50;
            block_150_450_rect.X = 150;
            block_150_450_rect.Y = 450;
            block_200_450_rect.Width = 50;
            block_200_450_rect.Height = 50;
            block_200_450_rect.X = 200;
            block_200_450_rect.Y = 450;
            block_250_450_rect.Width = 50;
            block_250_450_rect.Height = 50;
            block_250_450_rect.X = 250;
            block_250_450_rect.Y = 450;
            block_300_450_rect.Width = 50;
            block_300_450_rect.Height = 50;
            block_300_450_rect.X = 300;
            block_300_450_rect.Y = 450;
            block_350_450_rect.Width = 50;
            block_350_450_rect.Height = 50;
            block_350_450_rect.X = 350;
            block_350_450_rect.Y = 450;
            block_400_450_rect.Width = 50;
            block_400_450_rect.Height = 50;
            block_400_450_rect.X = 400;
            block_400_450_rect.Y = 450;
            block_450_450_rect.Width = 50;
            block_450_450_rect.Height = 50;
            block_450_450_rect.X = 450;
            block_450_450_rect.Y = 450;
            block_500_450_rect.Width = 50;
            block_500_450_rect.Height = 50;
            block_500_450_rect.X = 500;
            block_500_450_rect.Y = 450;
            block_550_450_rect.Width = 50;
            block_550_450_rect.Height = 50;
            block_550_450_rect.X = 550;
            block_550_450_rect.Y = 450;
            block_600_450_rect.Width = 50;
            block_600_450_rect.Height = 50;
            block_600_450_rect.X = 600;
            block_600_450_rect.Y = 450;
            block_650_450_rect.Width = 50;
            block_650_450_rect.Height = 50;
            block_650_450_rect.X = 650;
            block_650_450_rect.Y = 450;
            block_700_450_rect.Width = 50;
            block_700_450_rect.Height = 50;
            block_700_450_rect.X = 700;
            block_700_450_rect.Y = 450;
            block_750_450_rect.Width = 50;
            block_750_450_rect.Height = 50;
            block_750_450_rect.X = 750;
            block_750_450_rect.Y = 450;
            block_750_400_rect.Width = 50;
            block_750_400_rect.Height = 50;
            block_750_400_rect.X = 750;
            block_750_400_rect.Y = 400;

            // This second run at Y 450 goes from X 1150 down to 600. Several of these blocks were
            // already set earlier, some more than once, with the same numbers. Each assignment
            // overwrites the one before, so the value written last is the one that holds; a change
            // to only an earlier copy would be undone here.
            block_1150_450_rect.Width = 50;
            block_1150_450_rect.Height = 50;
            block_1150_450_rect.X = 1150;
            block_1150_450_rect.Y = 450;
            block_1100_450_rect.Width = 50;
            block_1100_450_rect.Height = 50;
            block_1100_450_rect.X = 1100;
            block_1100_450_rect.Y = 450;
            block_1050_450_rect.Width = 50;
            block_1050_450_rect.Height = 50;
            block_1050_450_rect.X = 1050;
            block_1050_450_rect.Y = 450;
            block_1000_450_rect.Width = 50;
            block_1000_450_rect.Height = 50;
            block_1000_450_rect.X = 1000;
            block_1000_450_rect.Y = 450;
            block_950_450_rect.Width = 50;
            block_950_450_rect.Height = 50;
            block_950_450_rect.X = 950;
            block_950_450_rect.Y = 450;
            block_900_450_rect.Width = 50;
            block_900_450_rect.Height = 50;
            block_900_450_rect.X = 900;
            block_900_450_rect.Y = 450;
            block_850_450_rect.Width = 50;
            block_850_450_rect.Height = 50;
            block_850_450_rect.X = 850;
            block_850_450_rect.Y = 450;
            block_800_450_rect.Width = 50;
            block_800_450_rect.Height = 50;
            block_800_450_rect.X = 800;
            block_800_450_rect.Y = 450;
            block_750_450_rect.Width = 50;
            block_750_450_rect.Height = 50;
            block_750_450_rect.X = 750;
            block_750_450_rect.Y = 450;
            block_700_450_rect.Width = 50;
            block_700_450_rect.Height = 50;
            block_700_450_rect.X = 700;
            block_700_450_rect.Y = 450;
            block_650_450_rect.Width = 50;
            block_650_450_rect.Height = 50;
            block_650_450_rect.X = 650;
            block_650_450_rect.Y = 450;
            block_600_450_rect.Width = 50;
            block_600_450_rect.Height = 50;
            block_600_450_rect.X = 600;
            block_600_450_rect.Y = 450;

            //550 blocks
            block_200_550_rect.Width = 50;
            // This row at Y 550 runs from X 200 to 550. Block 200_550 was already set above with
            // the same values, so writing it again changes nothing.
            block_200_550_rect.Height = 50;
            block_200_550_rect.X = 200;
            block_200_550_rect.Y = 550;
            block_250_550_rect.Width = 50;
            block_250_550_rect.Height = 50;
            block_250_550_rect.X = 250;
            block_250_550_rect.Y = 550;
            block_300_550_rect.Width = 50;
            block_300_550_rect.Height = 50;
            block_300_550_rect.X = 300;
            block_300_550_rect.Y = 550;
            block_350_550_rect.Width = 50;
            block_350_550_rect.Height = 50;
            block_350_550_rect.X = 350;
            block_350_550_rect.Y = 550;
            block_400_550_rect.Width = 50;
            block_400_550_rect.Height = 50;
            block_400_550_rect.X = 400;
            block_400_550_rect.Y = 550;
            block_450_550_rect.Width = 50;
            block_450_550_rect.Height = 50;
            block_450_550_rect.X = 450;
            block_450_550_rect.Y = 550;
            block_500_550_rect.Width = 50;
            block_500_550_rect.Height = 50;
            block_500_550_rect.X = 500;
            block_500_550_rect.Y = 550;

            //500 blocks
            block_200_500_rect.Width = 50;
            // This row at Y 500 covers the same X range as the row at Y 550. Together with the 150
            // column blocks, the two rows form a solid slab from X 150 to 550 and Y 500 to 600.
            block_200_500_rect.Height = 50;
            block_200_500_rect.X = 200;
            block_200_500_rect.Y = 500;
            block_250_500_rect.Width = 50;
            block_250_500_rect.Height = 50;
            block_250_500_rect.X = 250;
            block_250_500_rect.Y = 500;
            block_300_500_rect.Width = 50;
            block_300_500_rect.Height = 50;
            block_300_500_rect.X = 300;
            block_300_500_rect.Y = 500;
            block_350_500_rect.Width = 50;
            block_350_500_rect.Height = 50;
            block_350_500_rect.X = 350;
            block_350_500_rect.Y = 500;
            block_400_500_rect.Width = 50;
            block_400_500_rect.Height = 50;
            block_400_500_rect.X = 400;
            block_400_500_rect.Y = 500;
            block_450_500_rect.Width = 50;
            block_450_500_rect.Height = 50;
            block_450_500_rect.X = 450;
            block_450_500_rect.Y = 500;
            block_500_500_rect.Width = 50;
            block_500_500_rect.Height = 50;
            block_500_500_rect.X = 500;
            block_500_500_rect.Y = 500;

            //250 blocks
            block_0_250_rect.Width = 50;
            // This row at Y 250 holds 17 cells from X 0 to 800, so it spans X 0 to 850. Block
            // 850_250, set earlier, continues it to the right.
            block_0_250_rect.Height = 50;
            block_0_250_rect.X = 0;
            block_0_250_rect.Y = 250;
            block_100_250_rect.Width = 50;
            block_100_250_rect.Height = 50;
            block_100_250_rect.X = 100;
            block_100_250_rect.Y = 250;
            block_150_250_rect.Width = 50;
            block_150_250_rect.Height = 50;
            block_150_250_rect.X = 150;
            block_150_250_rect.Y = 250;
            block_50_250_rect.Width = 50;
            block_50_250_rect.Height = 50;
            block_50_250_rect.X = 50;
            block_50_250_rect.Y = 250;
            block_200_250_rect.Width = 50;
            block_200_250_rect.Height = 50;
            block_200_250_rect.X = 200;
            block_200_250_rect.Y = 250;
            block_250_250_rect.Width = 50;
            block_250_250_rect.Height = 50;
            block_250_250_rect.X = 250;
            block_250_250_rect.Y = 250;
            block_300_250_rect.Width = 50;
            block_300_250_rect.Height = 50;
            block_300_250_rect.X = 300;
            block_300_250_rect.Y = 250;
            block_350_250_rect.Width = 50;
            block_350_250_rect.Height = 50;
            block_350_250_rect.X = 350;
            block_350_250_rect.Y = 250;
            block_400_250_rect.Width = 50;
            block_400_250_rect.Height = 50;
            block_400_250_rect.X = 400;
            block_400_250_rect.Y = 250;
            block_450_250_rect.Width = 50;
            block_450_250_rect.Height = 50;
            block_450_250_rect.X = 450;
            block_450_250_rect.Y = 250;
            block_500_250_rect.Width = 50;
            block_500_250_rect.Height = 50;
            block_500_250_rect.X = 500;
            block_500_250_rect.Y = 250;
            block_550_250_rect.Width = 50;
            block_550_250_rect.Height = 50;
            block_550_250_rect.X = 550;
            block_550_250_rect.Y = 250;
            block_600_250_rect.Width = 50;
            block_600_250_rect.Height = 50;
            block_600_250_rect.X = 600;
            block_600_250_rect.Y = 250;
            block_650_250_rect.Width = 50;
            block_650_250_rect.Height = 50;
            block_650_250_rect.X = 650;
            block_650_250_rect.Y = 250;
            block_700_250_rect.Width = 50;
            block_700_250_rect.Height = 50;
            block_700_250_rect.X = 700;
            block_700_250_rect.Y = 250;
            block_750_250_rect.Width = 50;
            block_750_250_rect.Height = 50;
            block_750_250_rect.X = 750;
            block_750_250_rect.Y = 250;
            block_800_250_rect.Width = 50;
            block_800_250_rect.Height = 50;
            block_800_250_rect.X = 800;
            block_800_250_rect.Y = 250;

            //200 blocks
            block_0_200_rect.Width = 50;
            // Block 0_200 sits directly above block 0_250. The remaining blocks here lie at Y 50,
            // not 200. With block 600_50 set earlier, they make a row from X 450 to 800.
            block_0_200_rect.Height = 50;
            block_0_200_rect.X = 0;
            block_0_200_rect.Y = 200;
            block_750_50_rect.Width = 50;
            block_750_50_rect.Height = 50;
            block_750_50_rect.X = 750;
            block_750_50_rect.Y = 50;
            block_700_50_rect.Width = 50;
            block_700_50_rect.Height = 50;
            block_700_50_rect.X = 700;
            block_700_50_rect.Y = 50;
            block_650_50_rect.Width = 50;
            block_650_50_rect.Height = 50;
            block_650_50_rect.X = 650;
            block_650_50_rect.Y = 50;
            block_550_50_rect.Width = 50;
            block_550_50_rect.Height = 50;
            block_550_50_rect.X = 550;
            block_550_50_rect.Y = 50;
            block_500_50_rect.Width = 50;
            block_500_50_rect.Height = 50;
            block_500_50_rect.X = 500;
            block_500_50_rect.Y = 50;
            block_450_50_rect.Width = 50;
            block_450_50_rect.Height = 50;
            block_450_50_rect.X = 450;
            block_450_50_rect.Y = 50;

            // Blocks 750_0 through 750_200 make a column at X 750 from Y 0 to 250. Block 750_50 is
            // written a second time here with the values it already has. Block 600_0 sits directly
            // above block 600_50.
            block_600_0_rect.Width = 50;
            block_600_0_rect.Height = 50;
            block_600_0_rect.X = 600;
            block_600_0_rect.Y = 0;
            block_750_0_rect.Width = 50;
            block_750_0_rect.Height = 50;
            block_750_0_rect.X = 750;
            block_750_0_rect.Y = 0;
            block_750_100_rect.Width = 50;
            block_750_100_rect.Height = 50;
            block_750_100_rect.X = 750;
            block_750_100_rect.Y = 100;
            block_750_50_rect.Width = 50;
            block_750_50_rect.Height = 50;
            block_750_50_rect.X = 750;
            block_750_50_rect.Y = 50;

            block_750_150_rect.Width = 50;
            block_750_150_rect.Height = 50;
            block_750_150_rect.X = 750;
            block_750_150_rect.Y = 150;
            block_750_200_rect.Width = 50;
            block_750_200_rect.Height = 50;
            block_750_200_rect.X = 750;
            block_750_200_rect.Y = 200;
            #endregion
            #endregion

            #region yoyo hand rect data
            // The standing hand frame is 68 by 50 at X 350, Y 540. Its bottom edge is at 590, 10
            // pixels above the top of the block row at Y 600.
            yoyohand_stading_rect.X = 350;
            yoyohand_stading_rect.Y = 540;
            yoyohand_stading_rect.Width = 68;
            yoyohand_stading_rect.Height = 50;//set to frame 1

            // The four throw frames each have their own size, growing up to 125 by 57 for the last
            // one. They get no position here.
            yoyohand_throw1_rect.Width = 43;
            yoyohand_throw1_rect.Height = 31;
            yoyohand_throw2_rect.Width = 50;
            yoyohand_throw2_rect.Height = 57;
            yoyohand_throw3_rect.Height = 57;
            yoyohand_throw3_rect.Width = 68;
            yoyohand_throw4_rect.Width = 125;
            yoyohand_throw4_rect.Height = 57;
            #endregion
            #region/wasp rect data/
            // Each wasp has three frame rectangles with the sizes 28 by 50, 34 by 44 and 35 by 41.
            // The three wasps get identical copies, written separately per suffix. No positions
            // are set.
            wasprect1_1.Height = 50;
            wasprect1_1.Width = 28;
            wasprect2_1.Width = 34;
            wasprect2_1.Height = 44;
            wasprect3_1.Width = 35;
            wasprect3_1.Height = 41;//sets for wasp 1

            wasprect1_2.Height = 50;
            wasprect1_2.Width = 28;
            wasprect2_2.Width = 34;
            wasprect2_2.Height = 44;
            wasprect3_2.Width = 35;
            wasprect3_2.Height = 41;//sets for wasp 2

            wasprect1_3.Height = 50;
            wasprect1_3.Width = 28;
            wasprect2_3.Width = 34;
            wasprect2_3.Height = 44;
            wasprect3_3.Width = 35;
            wasprect3_3.Height = 41;//sets for wasp 3
            #endregion
            #region/pop sprite rect stats/
            // Both pop rectangles are 50 by 50. Their position is not set here.
            pop_rect1.Width = 50;
            pop_rect1.Height = 50;
            player_pop_rect.Width = 50;
            player_pop_rect.Height = 50;
            #endregion
            //logo pic
            #region
            logo_rect.Height = 650;
            logo_rect.Width = 900;
            logo_rect.X = 115;
            #endregion


            #region levels data
            #region level 1 data
            #region moving platform level 1


            // The moving platform is a 50 by 50 square at X 450, Y 300, covering X 450 to 500 and
            // Y 300 to 350.
            floating_plat_rect1.Height = 50;
            floating_plat_rect1.Width = 50;
            //platform rect.X and Y y values are 300, x may change
            floating_plat_rect1.X = 450;
            floating_plat_rect1.Y = 300;
            // Each of the three boulders is 80 by 55 with no position here.
            boulder1_rect.Width = 80;
            boulder1_rect.Height = 55;
            boulder2_rect.Width = 80;
            boulder2_rect.Height = 55;
            boulder3_rect.Width = 80;
            boulder3_rect.Height = 55;

            //level one bosses
            //nfi aka moleking
            mole_king_rect.Width = 256;
            mole_king_rect.Height = 400;

            // The throw flag starts as false, so the first update begins with it cleared. It is
            // the one flag set in this method.
            yoyo_throw_check = false;
            //wasp king data here
            waspking_rect.Width = 250;
            waspking_rect.Height = 300;
            waspking_branch_rect.Width = 500;
            waspking_branch_rect.Height = 100;
            waspking_hive_rect.Width = 100;
            waspking_hive_rect.Height = 100;
            waspking_stinger_rect1.Width = 50;
            waspking_stinger_rect1.Height = 50;
            waspking_stinger_rect2.Width = 50;
            waspking_stinger_rect2.Height = 50;
            waspking_stinger_rect3.Width = 50;
            waspking_stinger_rect3.Height = 50;
            waspking_stinger_rect4.Width = 50;
            waspking_stinger_rect4.Height = 50;
            waspking_stinger_rect5.Width = 50;
            waspking_stinger_rect5.Height = 50;

            //spring yoyo pickup rect
            spring_yoyo_picup_rect.Height = 25;
            spring_yoyo_picup_rect.Width = 25;



            #endregion

            #endregion




            #endregion


            // The base Initialize in XNA initializes the game's components and then calls
            // LoadContent. Keeping it last means everything set above is in place before
            // LoadContent runs. An assignment moved below this call would only take effect after
            // LoadContent had already run.
            base.Initialize();
        }
    }
}
