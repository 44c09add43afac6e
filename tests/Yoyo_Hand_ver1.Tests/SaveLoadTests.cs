/*
 * Checks saving and loading through the pause menu and the title screen by clicking fixed screen
 * points. Each Play has its own temporary home, so every test starts with no save, and SaveFile
 * builds the expected path under that home. SaveFromPauseMenu opens the pause menu with Enter and
 * clicks the save button at (300, 53).
 */
using System.IO;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Yoyo_Hand_ver1.Tests
{
    public class SaveLoadTests
    {
        static string SaveFile(Play play)
        {
            return Path.Combine(play.Home, "SavedGames", "Yoyo_Hand_ver1", "MyGamesStorage", "mysave.sav");
        }

        static void SaveFromPauseMenu(Play play)
        {
            play.Press(Keys.Enter, 1);
            play.Click(300, 53);
        }

        [Fact]
        public void Save_in_level_12_quit_and_load_game_returns_with_the_soup_and_the_lives()
        {
            using (Play play = new Play())
            {
                // A first save with lives at 1 is followed by closing the menu at (1085, 53). A
                // second save, with lives at 2 and boss1_dead set, must then overwrite it.
                play.Set("state", "level12");
                play.Frames(5);
                play.Set("has_soup", true);
                play.Set("lives", 1);
                SaveFromPauseMenu(play);
                play.Click(1085, 53);
                play.Set("lives", 2);
                play.Set("boss1_dead", true);
                SaveFromPauseMenu(play);
                string xml = File.ReadAllText(SaveFile(play));
                // Each public field of Game1's nested SaveGame type must appear as an XML element
                // in the file. A field added there but not written to the save fails here.
                foreach (FieldInfo field in typeof(Game1).GetNestedType("SaveGame", BindingFlags.Public).GetFields())
                {
                    Assert.Contains("<" + field.Name + ">", xml);
                }
                Assert.Contains("<lives_save>2</lives_save>", xml);

                // (800, 53) quits to the title. The fields are then changed so the load can be
                // seen restoring them, and 120 frames pass before the title's load button at (550,
                // 425) is clicked.
                play.Click(800, 53);
                Assert.Equal("titlescreen", play.State);
                play.Set("has_soup", false);
                play.Set("lives", 3);
                play.Set("boss1_dead", false);
                play.Set("state_int", 0);
                play.Frames(120);
                play.Click(550, 425);
                Assert.Equal("level12", play.State);
                Assert.Equal(12, play.Get<int>("state_int"));
                Assert.True(play.Get<bool>("has_soup"));
                Assert.True(play.Get<bool>("boss1_dead"));
                Assert.Equal(2, play.Get<int>("lives"));
                // Five more frames check that the loaded level stays in place and the submenu is
                // left closed.
                play.Frames(5);
                Assert.Equal("level12", play.State);
                Assert.False(play.Get<bool>("submenu_active"));
            }
        }

        [Fact]
        public void Level_15s_pause_menu_load_returns_to_the_saved_level()
        {
            using (Play play = new Play())
            {
                play.Set("state", "level12");
                play.Frames(5);
                play.Set("has_soup", true);
                SaveFromPauseMenu(play);
                play.Click(1085, 53);
                play.Set("has_soup", false);
                // Level 15 is entered with has_soup cleared, and its own pause menu's load at
                // (570, 53) must switch to the saved level 12 and bring the soup back.
                play.Set("state", "level15");
                play.Frames(5);
                play.Press(Keys.Enter, 1);
                play.Click(570, 53);
                Assert.Equal("level12", play.State);
                Assert.True(play.Get<bool>("has_soup"));
                Assert.False(play.Get<bool>("submenu_active"));
                // Level 12 places the hero itself; level 15's update did not run first.
                Assert.Equal(12, play.Get<int>("state_int"));
                Assert.Equal(new Point(150, 202), play.Rect("yoyohand_stading_rect").Location);
            }
        }

        [Fact]
        public void Load_game_with_no_save_file_leaves_the_game_on_the_title_as_it_was()
        {
            using (Play play = new Play())
            {
                // The home is fresh, so no save exists. Load must then leave the title, the lives
                // and state_int's effect unchanged, and create no file.
                play.Set("lives", 2);
                play.Set("state_int", 11);
                play.Frames(120);
                play.Click(550, 425);
                Assert.Equal("titlescreen", play.State);
                Assert.Equal(2, play.Get<int>("lives"));
                Assert.False(File.Exists(SaveFile(play)));
            }
        }
    }
}
