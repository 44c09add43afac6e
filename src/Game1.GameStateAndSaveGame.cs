/*
 * Declares the game's screen and level states as a nested enum, plus a serializable struct that
 * gathers the values kept in a save. The struct holds only ints and bools, so a default SaveGame
 * has every number at zero and every flag false. XmlSerializer, imported here, writes public
 * fields, so these fields must stay public to be saved that way.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using System.Xml.Serialization;

namespace Yoyo_Hand_ver1
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Members are numbered from zero in declaration order, not in level order. For example,
        /// titlescreen is 0, level11 is 1, level12 is 2 and level10 is 3, so inserting or
        /// reordering members changes the number of every member after it.
        /// </summary>
        enum GameState
        {
            titlescreen,
            level11,
            level12,
            level10,
            level13,
            level14,
            boss1cutsceen,
            level15,
            level16,
            level17,
            level18,
            level19,
            extra_boss_cutsceen1,
            main_menu,
            sub_menu,
            gameover_screen,
            saved_state,
            level21,
            level22,
            level23,
            level24,
            level25,
            level26,
            level27,
            level28,
            level29
        }

        //Declaring the structure that will store all of the save game's data.
        [Serializable()] //The thing in the parentheseas says that ALL elements in this structure are saveable.
        public struct SaveGame
        {
            /// <summary>
            /// This is an int, not a GameState, so a state must be cast when stored and cast back
            /// when loaded. A cast gives the member's declaration position, so level10 becomes 3.
            /// </summary>
            public int saved_state;

            /// <summary>
            /// Positions are saved as separate int X and Y fields, the same type as the int
            /// coordinates of an XNA Rectangle.
            /// </summary>
            public int yoyohand_rect_x_save;
            public bool enemy_hitcheck1_save;
            public bool enemy_hitcheck2_save;
            public bool enemy_hitcheck3_save;
            public bool enemy_hitcheck4_save;
            public bool enemy_hitcheck5_save;
            public bool enemy_hitcheck6_save;

            public int lives_save;
            public int magic_save;

            public int yoyohand_rect_y_save;
            public int wasp_rect1_x_save;
            public int wasp_rect1_y_save;
            public int wasp_rect2_x_save;
            public int wasp_rect2_y_save;
            public int wasp_rect3_x_save;
            public int wasp_rect3_y_save;
            public int mole_rect1_x_save;
            public int mole_rect1_y_save;
            public int mole_rect2_x_save;
            public int mole_rect2_y_save;
            public int mole_rect3_x_save;
            public int mole_rect3_y_save;
            public bool has_map_save;
            public int soup_rect_X_save;
            public int soup_rect_Y_save;
            public bool has_soup_save;
            public int babyhand_rect_X_save;
            public int babyhand_rect_Y_save;
            public int grandpahand_rect_X_dave;
            public int grandpahand_rect_Y_save;
            public bool boss1_dead_save;

            public bool buzzsaw_yoyo_get_save;

            public bool has_crown_save;
            public bool reverse_entrance_save;
            public bool babyhand_talkto1_save;

            /// <summary>
            /// These flags have no default other than false, so a fresh save starts with every
            /// quest incomplete.
            /// </summary>
            public bool deputy_hand_quest_complete;
            public bool extra_boss_dead_save;
            public bool has_spring_yoyo_save;
            public bool lumberhand_quest_complete_save;
            public bool talk_to_lumberhand_save;
            /// <summary>
            /// This is stored apart from magic_save, and the struct keeps no range or link between
            /// the two.
            /// </summary>
            public int magic_meter_number_save;
        }
    }
}
