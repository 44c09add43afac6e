/*
 * Loads the fonts, the song and the textures the game draws into the fields the rest of Game1
 * reads, and creates the SpriteBatch that drawing goes through. Each asset is fetched from the
 * ContentManager by a name equal to its field name, so the names here must match the built content
 * item for item. Content.Load throws ContentLoadException for a name it cannot find; the method
 * then stops and every field after that line stays null. Nothing is played or shown here; the rest
 * of Game1 picks which of these assets a frame uses.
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
        /// Called once by Game.Initialize. Each content field is loaded under its own name.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);

            // Fonts
            hud_font = Content.Load<SpriteFont>("hud_font");
            // ContentManager caches by asset name, so each font is read from disk once; a second
            // Load of the same name returns the same SpriteFont.
            Menu_font = Content.Load<SpriteFont>("Menu_font");
            // The spelling Dialoge must match the built font asset; a SpriteFont throws on
            // characters outside its compiled range unless it has a default character, so text
            // drawn with it is limited to what the font was built with.
            Dialoge_font = Content.Load<SpriteFont>("Dialoge_font");

            // Music
            thunder_sound = Content.Load<Song>("thunder_sound");

            // Textures
            forest_background_texture = Content.Load<Texture2D>("forest_background_texture");
            city_ground_block1_tex = Content.Load<Texture2D>("city_ground_block1_tex");
            city_ground_block2_tex = Content.Load<Texture2D>("city_ground_block2_tex");
            city_ground_block3_tex = Content.Load<Texture2D>("city_ground_block3_tex");
            // Texture2D instances loaded here belong to the ContentManager: Content.Unload
            // disposes them, and disposing one directly would leave the cached, disposed object to
            // be returned by a later Load of the same name.
            lightning_overcoat_1_tex = Content.Load<Texture2D>("lightning_overcoat_1_tex");
            lightning_overcoat_2_tex = Content.Load<Texture2D>("lightning_overcoat_2_tex");
            rain1_tex = Content.Load<Texture2D>("rain1_tex");
            // Character textures such as this one, deputy_hand_tex, grandpa_hand_tex, babyhand_tex
            // and lumber_hand_tex are single images, one asset each, with no frame number.
            sherif_hand_tex = Content.Load<Texture2D>("sherif_hand_tex");
            city_background1_tex = Content.Load<Texture2D>("city_background1_tex");
            background_for_city_gate_tex = Content.Load<Texture2D>("background_for_city_gate_tex");
            map_sprite = Content.Load<Texture2D>("map_sprite");
            // The slider and the meter are two textures; the tests expect the slider rectangle's
            // right edge at 200 plus yoyo_magic, 251 for 51, so only the rectangle, not these
            // assets, tracks the value.
            magic_slider_texture = Content.Load<Texture2D>("magic_slider_texture");
            submenut_tex = Content.Load<Texture2D>("submenut_tex");
            map_screen_tex = Content.Load<Texture2D>("map_screen_tex");
            // The standing hero has one texture per facing, this one and
            // yoyohand_faceleft1_texture further down; the plain yoyo's throw animation follows as
            // four frames per facing.
            yoyohand_facing_right1_texture = Content.Load<Texture2D>("yoyohand_facing_right1_texture");
            Dirt_block_texture = Content.Load<Texture2D>("Dirt_block_texture");
            grass_block_texture = Content.Load<Texture2D>("grass_block_texture");
            magic_meter_texture = Content.Load<Texture2D>("magic_meter_texture");
            yoyohand_faceleft1_texture = Content.Load<Texture2D>("yoyohand_faceleft1_texture");
            // Throw frames 1 to 4 facing right, then the same four facing left; each frame is its
            // own texture, loaded by its own name.
            yoyohand_right_throw1 = Content.Load<Texture2D>("yoyohand_right_throw1");
            yoyohand_right_throw2 = Content.Load<Texture2D>("yoyohand_right_throw2");
            yoyohand_right_throw3 = Content.Load<Texture2D>("yoyohand_right_throw3");
            yoyohand_right_throw4 = Content.Load<Texture2D>("yoyohand_right_throw4");
            yoyohand_left_throw1 = Content.Load<Texture2D>("yoyohand_left_throw1");
            yoyohand_left_throw2 = Content.Load<Texture2D>("yoyohand_left_throw2");
            yoyohand_left_throw3 = Content.Load<Texture2D>("yoyohand_left_throw3");
            yoyohand_left_throw4 = Content.Load<Texture2D>("yoyohand_left_throw4");
            // Twelve cage imp frames, numbered 1 to 12 in both field and asset name; adding a
            // frame means a new field, a new asset and a new line here.
            cage_imp_tex_1 = Content.Load<Texture2D>("cage_imp_tex_1");
            cage_imp_tex_2 = Content.Load<Texture2D>("cage_imp_tex_2");
            cage_imp_tex_3 = Content.Load<Texture2D>("cage_imp_tex_3");
            cage_imp_tex_4 = Content.Load<Texture2D>("cage_imp_tex_4");
            cage_imp_tex_5 = Content.Load<Texture2D>("cage_imp_tex_5");
            cage_imp_tex_6 = Content.Load<Texture2D>("cage_imp_tex_6");
            cage_imp_tex_7 = Content.Load<Texture2D>("cage_imp_tex_7");
            cage_imp_tex_8 = Content.Load<Texture2D>("cage_imp_tex_8");
            cage_imp_tex_9 = Content.Load<Texture2D>("cage_imp_tex_9");
            cage_imp_tex_10 = Content.Load<Texture2D>("cage_imp_tex_10");
            cage_imp_tex_11 = Content.Load<Texture2D>("cage_imp_tex_11");
            cage_imp_tex_12 = Content.Load<Texture2D>("cage_imp_tex_12");
            // Three wasp frames per facing, six textures in all, each loaded under its own name.
            wasp_left_1_tex = Content.Load<Texture2D>("wasp_left_1_tex");
            wasp_left_2_tex = Content.Load<Texture2D>("wasp_left_2_tex");
            wasp_left_3_tex = Content.Load<Texture2D>("wasp_left_3_tex");
            wasp_right_1_tex = Content.Load<Texture2D>("wasp_right_1_tex");
            wasp_right_2_tex = Content.Load<Texture2D>("wasp_right_2_tex");
            wasp_right_3_tex = Content.Load<Texture2D>("wasp_right_3_tex");
            yoyo_logo_tex = Content.Load<Texture2D>("yoyo_logo_tex");
            next_map_arrow_up = Content.Load<Texture2D>("next_map_arrow_up");
            next_map_arrow_right = Content.Load<Texture2D>("next_map_arrow_right");
            next_map_arrow_down = Content.Load<Texture2D>("next_map_arrow_down");
            next_map_arrow_left = Content.Load<Texture2D>("next_map_arrow_left");
            yoyohand_thumbs_up_tex = Content.Load<Texture2D>("yoyohand_thumbs_up_tex");
            // Two logo textures are loaded, yoyo_logo_tex and logo_tex; the title update shows the
            // logo while title_timer is below 120.
            logo_tex = Content.Load<Texture2D>("logo_tex");
            house_tex = Content.Load<Texture2D>("house_tex");
            grandpa_hand_tex = Content.Load<Texture2D>("grandpa_hand_tex");
            textbox_Tex = Content.Load<Texture2D>("textbox_Tex");
            level10_background_tex = Content.Load<Texture2D>("level10_background_tex");
            soup_tex = Content.Load<Texture2D>("soup_tex");
            babyhand_tex = Content.Load<Texture2D>("babyhand_tex");
            cutable_tree_tex = Content.Load<Texture2D>("cutable_tree_tex");
            cutable_tree_trunk_tex = Content.Load<Texture2D>("cutable_tree_trunk_tex");
            cutable_tree_top_tex = Content.Load<Texture2D>("cutable_tree_top_tex");
            gameover_tex = Content.Load<Texture2D>("gameover_tex");
            fade1_tex = Content.Load<Texture2D>("fade1_tex");
            fade2_tex = Content.Load<Texture2D>("fade2_tex");
            fade3_tex = Content.Load<Texture2D>("fade3_tex");
            fade4_tex = Content.Load<Texture2D>("fade4_tex");
            // Three mole textures, mole1_tex1 to mole3_tex1; Update derives the mole2 and mole3
            // rectangles from the mole1 rectangle each frame.
            mole1_tex1 = Content.Load<Texture2D>("mole1_tex1");
            mole2_tex1 = Content.Load<Texture2D>("mole2_tex1");
            mole3_tex1 = Content.Load<Texture2D>("mole3_tex1");
            // The mole king has a mound texture, three body frames, three fade frames further down
            // and a crown; boss_bar_tex is loaded among them.
            mole_king_mound_tex = Content.Load<Texture2D>("mole_king_mound_tex");
            mole_king1_tex = Content.Load<Texture2D>("mole_king1_tex");
            mole_king2_tex = Content.Load<Texture2D>("mole_king2_tex");
            mole_king3_tex = Content.Load<Texture2D>("mole_king3_tex");
            boulder1_tex = Content.Load<Texture2D>("boulder1_tex");
            boulder2_tex = Content.Load<Texture2D>("boulder2_tex");
            boss_bar_tex = Content.Load<Texture2D>("boss_bar_tex");
            mole_king_fade1 = Content.Load<Texture2D>("mole_king_fade1");
            mole_king_fade2 = Content.Load<Texture2D>("mole_king_fade2");
            mole_king_fade3 = Content.Load<Texture2D>("mole_king_fade3");
            // Buzzsaw set: a standing texture per facing, four throw frames per facing and the
            // yoyo itself. The standing left one is named yoyohand_, the rest yoyhand_; each
            // string must stay exactly as the asset was built, so the spellings cannot be changed
            // here alone.
            yoyohand_faceleft_buzzsaw_tex = Content.Load<Texture2D>("yoyohand_faceleft_buzzsaw_tex");
            yoyhand_faceright_buzzsaw_tex = Content.Load<Texture2D>("yoyhand_faceright_buzzsaw_tex");
            yoyhand_faceleft_buzzsaw_throw1_tex = Content.Load<Texture2D>("yoyhand_faceleft_buzzsaw_throw1_tex");
            yoyhand_faceleft_buzzsaw_throw2_tex = Content.Load<Texture2D>("yoyhand_faceleft_buzzsaw_throw2_tex");
            yoyhand_faceleft_buzzsaw_throw3_tex = Content.Load<Texture2D>("yoyhand_faceleft_buzzsaw_throw3_tex");
            yoyhand_faceleft_buzzsaw_throw4_tex = Content.Load<Texture2D>("yoyhand_faceleft_buzzsaw_throw4_tex");
            yoyhand_faceright_buzzsaw_throw1_tex = Content.Load<Texture2D>("yoyhand_faceright_buzzsaw_throw1_tex");
            yoyhand_faceright_buzzsaw_throw2_tex = Content.Load<Texture2D>("yoyhand_faceright_buzzsaw_throw2_tex");
            yoyhand_faceright_buzzsaw_throw3_tex = Content.Load<Texture2D>("yoyhand_faceright_buzzsaw_throw3_tex");
            yoyhand_faceright_buzzsaw_throw4_tex = Content.Load<Texture2D>("yoyhand_faceright_buzzsaw_throw4_tex");
            buzzsaw_yoyo_tex = Content.Load<Texture2D>("buzzsaw_yoyo_tex");
            mole_king_crown_tex = Content.Load<Texture2D>("mole_king_crown_tex");
            deputy_hand_tex = Content.Load<Texture2D>("deputy_hand_tex");
            // The wasp king set is the largest group, 27 textures: one facing-left frame, three
            // angry frames, a branch, four hive frames, a stinger per facing, three stinger fire
            // frames per facing, five hive break frames and five death frames.
            waspking_1_faceleft_tex = Content.Load<Texture2D>("waspking_1_faceleft_tex");
            waspking_angry_1_tex = Content.Load<Texture2D>("waspking_angry_1_tex");
            waspking_angry_2_tex = Content.Load<Texture2D>("waspking_angry_2_tex");
            waspking_angry_3_tex = Content.Load<Texture2D>("waspking_angry_3_tex");
            waspking_branch_tex = Content.Load<Texture2D>("waspking_branch_tex");
            waspking_hive_1_tex = Content.Load<Texture2D>("waspking_hive_1_tex");
            waspking_hive_2_tex = Content.Load<Texture2D>("waspking_hive_2_tex");
            waspking_hive_3_tex = Content.Load<Texture2D>("waspking_hive_3_tex");
            waspking_hive_4_tex = Content.Load<Texture2D>("waspking_hive_4_tex");
            waspking_stinger_left_tex = Content.Load<Texture2D>("waspking_stinger_left_tex");
            waspking_stinger_right_tex = Content.Load<Texture2D>("waspking_stinger_right_tex");
            waspking_stinger_fire_faceleft_1_tex = Content.Load<Texture2D>("waspking_stinger_fire_faceleft_1_tex");
            waspking_stinger_fire_faceleft_2_tex = Content.Load<Texture2D>("waspking_stinger_fire_faceleft_2_tex");
            waspking_stinger_fire_faceleft_3_tex = Content.Load<Texture2D>("waspking_stinger_fire_faceleft_3_tex");
            waspking_stinger_fire_faceright_1_tex = Content.Load<Texture2D>("waspking_stinger_fire_faceright_1_tex");
            waspking_stinger_fire_faceright_2_tex = Content.Load<Texture2D>("waspking_stinger_fire_faceright_2_tex");
            waspking_stinger_fire_faceright_3_tex = Content.Load<Texture2D>("waspking_stinger_fire_faceright_3_tex");
            waspking_hive_break_1_tex = Content.Load<Texture2D>("waspking_hive_break_1_tex");
            waspking_hive_break_2_tex = Content.Load<Texture2D>("waspking_hive_break_2_tex");
            waspking_hive_break_3_tex = Content.Load<Texture2D>("waspking_hive_break_3_tex");
            waspking_hive_break_4_tex = Content.Load<Texture2D>("waspking_hive_break_4_tex");
            waspking_hive_break_5_tex = Content.Load<Texture2D>("waspking_hive_break_5_tex");
            waspking_death_1_tex = Content.Load<Texture2D>("waspking_death_1_tex");
            waspking_death_2_tex = Content.Load<Texture2D>("waspking_death_2_tex");
            waspking_death_3_tex = Content.Load<Texture2D>("waspking_death_3_tex");
            waspking_death_4_tex = Content.Load<Texture2D>("waspking_death_4_tex");
            waspking_death_5_tex = Content.Load<Texture2D>("waspking_death_5_tex");
            // The spring set mirrors the buzzsaw set: the yoyo, a standing texture per facing and
            // four throw frames per facing, with the same yoyohand_ and yoyhand_ spellings.
            spring_yoyo_tex = Content.Load<Texture2D>("spring_yoyo_tex");
            yoyohand_faceleft_spring_tex = Content.Load<Texture2D>("yoyohand_faceleft_spring_tex");
            yoyhand_faceright_spring_tex = Content.Load<Texture2D>("yoyhand_faceright_spring_tex");
            yoyhand_faceleft_spring_throw1_tex = Content.Load<Texture2D>("yoyhand_faceleft_spring_throw1_tex");
            yoyhand_faceleft_spring_throw2_tex = Content.Load<Texture2D>("yoyhand_faceleft_spring_throw2_tex");
            yoyhand_faceleft_spring_throw3_tex = Content.Load<Texture2D>("yoyhand_faceleft_spring_throw3_tex");
            yoyhand_faceleft_spring_throw4_tex = Content.Load<Texture2D>("yoyhand_faceleft_spring_throw4_tex");
            yoyhand_faceright_spring_throw1_tex = Content.Load<Texture2D>("yoyhand_faceright_spring_throw1_tex");
            yoyhand_faceright_spring_throw2_tex = Content.Load<Texture2D>("yoyhand_faceright_spring_throw2_tex");
            yoyhand_faceright_spring_throw3_tex = Content.Load<Texture2D>("yoyhand_faceright_spring_throw3_tex");
            yoyhand_faceright_spring_throw4_tex = Content.Load<Texture2D>("yoyhand_faceright_spring_throw4_tex");
            // The last loads are single textures for the lumber hand, a blue floating city
            // platform and the map marker; being last, they stay null if any load above throws.
            lumber_hand_tex = Content.Load<Texture2D>("lumber_hand_tex");
            city_floating_platform_blue_tex = Content.Load<Texture2D>("city_floating_platform_blue_tex");
            map_marker_tex = Content.Load<Texture2D>("map_marker_tex");
        }
    }
}
