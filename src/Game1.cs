using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

namespace Yoyo_Hand_ver1
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Owns the graphics device for the game. XNA expects a GraphicsDeviceManager field to be
        /// created in the Game constructor, before Initialize runs.
        /// </summary>
        GraphicsDeviceManager graphics;
        /// <summary>
        /// Shared by every draw call in this class. It stays null until a graphics device exists,
        /// so it cannot be used before the device is created.
        /// </summary>
        SpriteBatch spriteBatch;
        /// <summary>
        /// Stays null until a storage device is obtained. Any code that saves or loads through it
        /// has to handle the null case first.
        /// </summary>
        StorageDevice device;

        /// <summary>
        /// Like every Texture2D field here, this is null until content is loaded. Drawing it
        /// earlier would fail on the null texture.
        /// </summary>
        Texture2D forest_background_texture;

        Texture2D city_ground_block1_tex;
        Texture2D city_ground_block2_tex;
        Texture2D city_ground_block3_tex;
        Texture2D cracked_city_ground_block_tex;

        // Thunder pseudo animation
        Texture2D lightning_overcoat_1_tex;
        Texture2D lightning_overcoat_2_tex;
        Texture2D rain1_tex;
        Texture2D rain2_tex;
        Texture2D rain3_tex;
        /// <summary>
        /// Rectangle is a value type, so this and every other Rectangle field starts as an all-zero
        /// rectangle rather than null until it is assigned.
        /// </summary>
        Rectangle rain_rect;

        Rectangle sherif_hand_rect;
        Texture2D sherif_hand_tex;

        /// <summary>
        /// Song comes from the XNA Media namespace, which plays it as music through MediaPlayer,
        /// not as a short SoundEffect. Only one Song plays at a time.
        /// </summary>
        Song thunder_sound;
        /// <summary>
        /// An int field, so it starts at 0 until it is assigned.
        /// </summary>
        int reverse_entrance_city;

        /// <summary>
        /// This timer starts at 0. Whatever counts it up or down decides what its range means.
        /// </summary>
        int talk2_timer;
        Texture2D city_background1_tex; 

        Texture2D background_for_city_gate_tex;
        Texture2D map_sprite;                           // Map Item sprite
        Rectangle map_sprite_rect;

        Texture2D magic_slider_texture;                 // magic visualized
        Rectangle magic_slider_rect;                    // the retangle that represents the slider

        Texture2D submenut_tex;                         // options screen
        Texture2D map_screen_tex;                       // Map screen
        Rectangle submenu_rect;

        Texture2D yoyohand_facing_right1_texture;       // standing images

        Rectangle forest_backgorund_rect;
        Rectangle yoyohand_stading_rect;                // the rectangle for yoyohand standing in the center of the screen
        Texture2D Dirt_block_texture;                   // Dirt blocks
        Texture2D grass_block_texture;                  // Grass blocks

        /// <summary>
        /// Each block_X_Y name is only a label. The compiler does not tie the numbers in the name
        /// to the values assigned to the rectangle, so check the assignment before relying on the
        /// name.
        /// </summary>
        Rectangle block_300_100_rect;                   // Block in the MIDDLE TOP
        Rectangle block_0_0_rect;                       // the rectangle for the block at the top left of the screen
        Rectangle block_0_600_rect;                     // SPAWN
        Rectangle block_100_600_rect;
        Rectangle block_150_600_rect;
        Rectangle block_50_600_rect;
        Rectangle block_200_600_rect;
        Rectangle block_250_600_rect;                   // STICK_MAGIC_BLOCK
        Rectangle block_300_600_rect;
        Rectangle block_350_600_rect;
        Rectangle block_400_600_rect;
        Rectangle block_450_600_rect;
        Rectangle block_500_600_rect;
        Rectangle block_550_600_rect;
        Rectangle block_600_600_rect;
        Rectangle block_650_600_rect;
        Rectangle block_650_550_rect;
        Rectangle block_700_600_rect;
        Rectangle block_750_600_rect;
        Rectangle block_800_600_rect;
        Rectangle block_850_600_rect;
        Rectangle block_900_600_rect;
        Rectangle block_950_600_rect;                   // SCREEN 4
        Rectangle block_1000_600_rect;
        Rectangle block_1050_600_rect;
        Rectangle block_1100_600_rect;
        Rectangle block_1150_600_rect;
        Rectangle block_1150_550_rect;
        Rectangle block_200_550_rect;
        Rectangle block_200_500_rect;
        Rectangle block_150_550_rect;
        Rectangle block_150_500_rect;
        Rectangle block_0_550_rect;
        Rectangle block_700_550_rect;
        Rectangle block_750_550_rect;
        Rectangle block_800_550_rect;
        Rectangle block_850_550_rect;
        Rectangle block_900_550_rect;
        Rectangle block_750_500_rect;
        Rectangle block_800_500_rect;
        Rectangle block_850_500_rect;
        Rectangle block_800_450_rect;                   // Roof of the house
        Rectangle block_0_450_rect;
        Rectangle block_50_450_rect;
        Rectangle block_100_450_rect;
        Rectangle block_150_450_rect;
        Rectangle block_200_450_rect;
        Rectangle block_250_450_rect;
        Rectangle block_300_450_rect;
        Rectangle block_350_450_rect;
        Rectangle block_400_450_rect;
        Rectangle block_450_450_rect;
        Rectangle block_500_450_rect;
        Rectangle block_550_450_rect;
        Rectangle block_600_450_rect;
        Rectangle block_650_450_rect;
        Rectangle block_700_450_rect;
        Rectangle block_750_450_rect;
        Rectangle block_750_400_rect;
        /// <summary>
        /// The trailing comment lists several uses for this one rectangle. Changing its bounds
        /// affects every one of them.
        /// </summary>
        Rectangle block_850_250_rect;                   // BIG_BLOCK_1, BIG_BLOCK_2, BIG_BLOCK_3, DROP_JUMP_BLOCKS
        Rectangle block_600_200_rect;                   // Oyoyo Hand Block
        Rectangle block_650_200_rect;
        Rectangle block_700_200_rect;
        Rectangle block_750_200_rect;
        Rectangle block_800_200_rect;
        /// <summary>
        /// The trailing comment marks this block as the entrance to the next level, so moving it
        /// moves that entrance.
        /// </summary>
        Rectangle block_850_200_rect;                   // ENTERANCE TO NEXT LEVEL
        Rectangle block_900_200_rect;
        Rectangle block_950_200_rect;
        Rectangle block_1000_200_rect;
        Rectangle block_1050_200_rect;
        Rectangle block_1100_200_rect;
        Rectangle block_850_400_rect;
        Rectangle block_950_400_rect;                   // Block for flying yoyo upwards (SCREEN 2)
        Rectangle block_950_450_rect;
        Rectangle block_900_400_rect;                   // part of the flying yoyo block
        Rectangle block_1000_500_rect;
        Rectangle block_900_500_rect;
        Rectangle block_0_250_rect;                     // SCREEN 3 top left corner
        Rectangle block_100_250_rect;
        Rectangle block_150_250_rect;
        Rectangle block_50_250_rect;
        Rectangle block_200_250_rect;
        Rectangle block_250_250_rect;
        Rectangle block_300_250_rect;
        Rectangle block_350_250_rect;
        Rectangle block_400_250_rect;
        Rectangle block_0_200_rect;
        Rectangle block_450_250_rect;
        Rectangle block_500_250_rect;
        Rectangle block_550_250_rect;
        Rectangle block_600_250_rect;
        Rectangle block_650_250_rect;
        Rectangle block_700_250_rect;
        Rectangle block_750_250_rect;
        Rectangle block_800_250_rect;
        Rectangle block_600_50_rect;                        // Level 6 top platform
        Rectangle block_750_50_rect;
        Rectangle block_700_50_rect;
        Rectangle block_650_50_rect;
        Rectangle block_550_50_rect;
        Rectangle block_500_50_rect;
        Rectangle block_450_50_rect;
        Rectangle block_400_50_rect;
        Rectangle block_600_0_rect;
        Rectangle block_750_150_rect;
        Rectangle block_600_400_rect;
        Rectangle block_600_350_rect;
        Rectangle block_600_300_rect;
        Rectangle block_600_150_rect;
        Rectangle block_250_550_rect;
        Rectangle block_300_550_rect;
        Rectangle block_350_550_rect;
        Rectangle block_400_550_rect;
        Rectangle block_450_550_rect;
        Rectangle block_500_550_rect;
        Rectangle block_1150_450_rect;
        Rectangle block_1100_450_rect;
        Rectangle block_1050_450_rect;
        Rectangle block_1000_450_rect;
        Rectangle block_900_450_rect;
        Rectangle block_850_450_rect;
        Rectangle block_1150_400_rect;
        Rectangle block_1150_350_rect;
        Rectangle block_1150_300_rect;
        Rectangle block_1150_250_rect;
        Rectangle block_1150_200_rect;
        Rectangle block_250_500_rect;
        Rectangle block_300_500_rect;
        Rectangle block_350_500_rect;
        Rectangle block_400_500_rect;
        Rectangle block_450_500_rect;
        Rectangle block_500_500_rect;
        Rectangle block_1150_100_rect;
        Rectangle block_1150_150_rect;
        Rectangle block_1100_150_rect;
        Rectangle block_1050_150_rect;
        Rectangle block_1000_150_rect;
        Rectangle block_900_350_rect;
        Rectangle block_1100_250_rect;
        Rectangle block_1050_250_rect;
        Rectangle block_1000_250_rect;
        Rectangle block_950_250_rect;
        Rectangle block_900_250_rect;
        Rectangle block_750_100_rect;
        Rectangle block_750_0_rect;

        Rectangle house_rect;                           // Used for DrawAnimation on the shack for Grandpa's house

        // Menu
        Texture2D magic_meter_texture;                  // Texture that shows how much magic you have
        /// <summary>
        /// Two rectangles share the single magic meter texture, so the same image can be drawn at
        /// two sizes or positions.
        /// </summary>
        Rectangle magic_meter_rect1, magic_meter_rect2;

        // More animation stuff
        Texture2D yoyohand_faceleft1_texture;
        Rectangle yoyohand_throw1_rect;
        Rectangle yoyohand_throw2_rect;
        Rectangle yoyohand_throw3_rect;
        Rectangle yoyohand_throw4_rect;
        Texture2D yoyohand_right_throw1;
        Texture2D yoyohand_right_throw2;
        Texture2D yoyohand_right_throw3;
        Texture2D yoyohand_right_throw4;
        Texture2D yoyohand_left_throw1;
        Texture2D yoyohand_left_throw2;
        Texture2D yoyohand_left_throw3;
        Texture2D yoyohand_left_throw4;
        Rectangle starting_position_rect;               // MC's starting position in the center of the screen

        // Enemy Textures and Rectangles
        Rectangle cage_imp_rect1_1, cage_imp_rect1_2, cage_imp_rect1_3;
        /// <summary>
        /// The twelve cage imp textures are separate fields rather than an array. Adding a frame
        /// means adding a field and loading it.
        /// </summary>
        Texture2D cage_imp_tex_1, cage_imp_tex_2, cage_imp_tex_3, cage_imp_tex_4, cage_imp_tex_5, cage_imp_tex_6, cage_imp_tex_7, cage_imp_tex_8, cage_imp_tex_9,
            cage_imp_tex_10, cage_imp_tex_11, cage_imp_tex_12;

        Texture2D wasp_left_1_tex, wasp_left_2_tex, wasp_left_3_tex, wasp_right_1_tex, wasp_right_2_tex, wasp_right_3_tex;
        /// <summary>
        /// The nine wasp rectangles are separate fields. Each one keeps its own position and size,
        /// independent of the others.
        /// </summary>
        Rectangle wasprect1_1, wasprect2_1, wasprect3_1, wasprect1_2, wasprect2_2, wasprect3_2, wasprect1_3, wasprect2_3, wasprect3_3;

        // Mulitple Screen information (Pop-ups for yoyo, new enemies)
        SpriteFont hud_font;                            // This font is used for the pop up text for new equipment (yoyos, etc)
        Texture2D pop_tex;                              // Texture background for the pop up box
        Rectangle player_pop_rect;                      // The rectangle that either the player or a box is going to pop
        Rectangle pop_rect1;                            // Pop up background box 

        // Logo for the main Menu
        Rectangle logo_rect;
        Texture2D yoyo_logo_tex;

        // Fonts
        SpriteFont Menu_font;
        SpriteFont Dialoge_font;

        // Sprites for arrows to go to the next map
        Texture2D next_map_arrow_up;                    // Opens a new map when YoYoHasGreen = true, UpPressed = true
        Texture2D next_map_arrow_right;                 // Goes to another map
        Texture2D next_map_arrow_down;                  // purpose for both down and up arrows is to replace other sprites with arrow in or else we have to make a bunch of textbox sprites
        Texture2D next_map_arrow_left;

        // New game intro for yoyohand visual
        Texture2D yoyohand_thumbs_up_tex;               // Yoyo Hand thumbs up sprite
        Rectangle yoyohand_newgame_thumbs_rect;         // Used to show when a new gam is presed

        // Timers
        int mole_timer1;
        int cage_imp_timer1;

        // xna logo for startup
        Texture2D logo_tex;

        // Grandpa's house
        Texture2D house_tex;

        Texture2D grandpa_hand_tex;                     // grandpa's hand walking with his statff
        Rectangle grandpa_hand_rect;

        // Textbox sprites for different levels
        Texture2D textbox_Tex;
        Rectangle textbox_rect;

        // Modified first level background for a middle boss level
        Texture2D level10_background_tex;               // Background for boss level
        Rectangle level10_background_rect;

        // Making soup to add magic to the MC
        Texture2D soup_tex;                             // Soup sprite
        Rectangle soup_rect;
        Rectangle babyhand_rect;
        Texture2D babyhand_tex;                         // Baby Hand sprites

        // orgianl collision rectangle
        Rectangle floating_plat_rect1;                  // First ever collision plat form that floats

        // Dialge for Grandpa intro level
        Rectangle cutable_tree_rect;                    // Tree for grandpa intro that is cutable to go to secret level
        Texture2D cutable_tree_tex;                     // Whole tree texture
        Texture2D cutable_tree_trunk_tex;               // Tree trunk
        Texture2D cutable_tree_top_tex;                 // tree tree
        Rectangle cutable_tree_trunk_rect;              // Rectangle for the tree trunk and top (they will be invisible just used for animation)
        Rectangle cutable_tree_top_rect;
        Rectangle tree_relection_rect;

        // Game over for when the wasp attacks Grandpa
        Texture2D gameover_tex;                         // Game over

        // Fade screen for levels
        Texture2D fade1_tex;
        Texture2D fade2_tex;
        Texture2D fade3_tex;
        Texture2D fade4_tex;

        // Mole Boss
        Texture2D mole1_tex1;
        Texture2D mole2_tex1;
        Texture2D mole3_tex1;
        Rectangle mole1_rect1;
        Rectangle mole2_rect1;
        Rectangle mole3_rect1;
        Rectangle mole1_rect2;
        Rectangle mole2_rect2;
        Rectangle mole3_rect2;
        Rectangle mole1_rect3;
        Rectangle mole2_rect3;
        Rectangle mole3_rect3;

        Texture2D mole_king_mound_tex;
        Texture2D mole_king1_tex;
        Texture2D mole_king2_tex;
        Texture2D mole_king3_tex;
        Texture2D mole_king4_tex;
        Texture2D boulder1_tex;
        Texture2D boulder2_tex;

        Rectangle mole_king_rect;
        Rectangle boulder1_rect;
        Rectangle boulder2_rect;
        Rectangle boulder3_rect;
        Texture2D boss_bar_tex;
        Rectangle boss_bar_rect;
        Rectangle boss_bar_slider_rect;
        /// <summary>
        /// Starts at 0 until it is assigned. Any check that treats 0 or less as a defeated boss
        /// would already be true before the value is set.
        /// </summary>
        int boss_health;

        Texture2D mole_king_fade1;                          // Fading when mole boss is defeated
        Texture2D mole_king_fade2;
        Texture2D mole_king_fade3;

        // Buzz Saw Yoyo animation
        Texture2D yoyohand_faceleft_buzzsaw_tex;          // YoYoHand animation when he gets the buzz saw
        Texture2D yoyhand_faceright_buzzsaw_tex;
        Texture2D yoyhand_faceleft_buzzsaw_throw1_tex;
        Texture2D yoyhand_faceleft_buzzsaw_throw2_tex;
        Texture2D yoyhand_faceleft_buzzsaw_throw3_tex;
        Texture2D yoyhand_faceleft_buzzsaw_throw4_tex;
        Texture2D yoyhand_faceright_buzzsaw_throw1_tex;
        Texture2D yoyhand_faceright_buzzsaw_throw2_tex;
        Texture2D yoyhand_faceright_buzzsaw_throw3_tex;
        Texture2D yoyhand_faceright_buzzsaw_throw4_tex;
        Texture2D buzzsaw_yoyo_tex;
        Rectangle buzzsaw_yoyo_pickup_rect;               // Orb in the air to give buzz saw yoyo
        Rectangle buzzsaw_yoyo_menu_rect;                 // For menu
        Rectangle mole_king_crown_rect;                   // Gold crown from mole king
        Texture2D mole_king_crown_tex;

        // Sherif Hand New sprites
        Texture2D deputy_hand_tex;
        Rectangle deputy_hand_rect;

        // Wasp King
        Texture2D waspking_1_faceleft_tex, waspking_2_faceleft_tex, waspking_3_faceleft_tex, waspking_1_faceright_tex, waspking_2_faceright_tex, waspking_3_faceright_tex;
        Texture2D waspking_angry_1_tex, waspking_angry_2_tex, waspking_angry_3_tex, waspking_branch_tex,
                  waspking_hive_1_tex, waspking_hive_2_tex, waspking_hive_3_tex, waspking_hive_4_tex, waspking_stinger_left_tex, waspking_stinger_right_tex,
                  waspking_stinger_fire_faceleft_1_tex, waspking_stinger_fire_faceleft_2_tex, waspking_stinger_fire_faceleft_3_tex, waspking_stinger_fire_faceright_1_tex,
                  waspking_stinger_fire_faceright_2_tex, waspking_stinger_fire_faceright_3_tex, waspking_hive_break_1_tex, waspking_hive_break_2_tex, waspking_hive_break_3_tex,
                  waspking_hive_break_4_tex, waspking_hive_break_5_tex, waspking_death_1_tex, waspking_death_2_tex, waspking_death_3_tex, waspking_death_4_tex, waspking_death_5_tex;

        // Rectangles for those textures
        Rectangle waspking_rect, waspking_stinger_rect1, waspking_stinger_rect2, waspking_stinger_rect3, waspking_stinger_rect4, waspking_stinger_rect5, 
            waspking_branch_rect, waspking_hive_rect;

        // Timers for the wasp king
        int wasp_king_timer, wasp_king_health, waspking_hive_timer, waspking_angry_timer, waspking_death_timer;

        // Spring YoYo animation and information for pickup
        Texture2D spring_yoyo_tex;
        /// <summary>
        /// The field name is used as it stands. Every reference elsewhere must match its exact
        /// spelling.
        /// </summary>
        Rectangle spring_yoyo_picup_rect;               // Orb in the air to give the spring yoyo
        Rectangle spring_yoyo_menu_rect;
        Texture2D yoyohand_faceleft_spring_tex;            // YoYoHand animation with the spring yoyo
        Texture2D yoyhand_faceright_spring_tex;
        Texture2D yoyhand_faceleft_spring_throw1_tex;
        Texture2D yoyhand_faceleft_spring_throw2_tex;
        Texture2D yoyhand_faceleft_spring_throw3_tex;
        Texture2D yoyhand_faceleft_spring_throw4_tex;
        Texture2D yoyhand_faceright_spring_throw1_tex;
        Texture2D yoyhand_faceright_spring_throw2_tex;
        Texture2D yoyhand_faceright_spring_throw3_tex;
        Texture2D yoyhand_faceright_spring_throw4_tex;

        // Lumber Hand new sprites
        Texture2D lumber_hand_tex;
        Rectangle lumber_hand_rect;

        // Floating Platfrom Variables for yellow switch part 3
        Texture2D city_floating_platform_red_tex;
        Texture2D city_floating_platform_purple_tex;
        Texture2D city_floating_platform_blue_tex;
        /// <summary>
        /// These rectangle names spell "platfrom" while the matching texture names spell
        /// "platform". References to each must use the exact spelling of that field.
        /// </summary>
        Rectangle city_floating_platfrom_red_rect;
        Rectangle city_floating_platfrom_purple_rect;
        Rectangle city_floating_platfrom_blue_rect;

        // Colored Swicthes to change floating platform position (AND there is a riddle that goes with it)
        Texture2D city_switch_blue_1_tex;
        Texture2D city_switch_purple_1_tex;
        Texture2D city_switch_red_1_tex;
        Texture2D city_switch_blue_2_tex;
        Texture2D city_switch_purple_2_tex;
        Texture2D city_switch_red_2_tex;
        /// <summary>
        /// There is one rectangle per switch color, while each color has two textures. Swapping
        /// textures can change a switch's look without moving it.
        /// </summary>
        Rectangle city_switch_blue_rect;
        Rectangle city_switch_purple_rect;
        Rectangle city_switch_red_rect;

        Texture2D map_marker_tex;
        /// <summary>
        /// Starts as an all-zero rectangle until it is positioned.
        /// </summary>
        Rectangle map_marker_rect;
    }
}
