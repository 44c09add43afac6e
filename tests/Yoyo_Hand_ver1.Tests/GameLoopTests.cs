/*
 * Drives Game1 frame by frame through the Play helper, which sets and reads fields by name,
 * presses keys, moves and clicks the mouse, and reports the state. Each test starts a fresh Play
 * in a using block, puts the game in a state, runs frames and checks fields: the title's delay and
 * New Game reset, walking, jumping and throws in level11, magic refill and its cap, the pause
 * menu, one action per held button, and the switch to game over and back to the title.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Yoyo_Hand_ver1.Tests
{
    public class GameLoopTests
    {
        [Fact]
        public void The_title_shows_the_logo_then_the_menu_and_new_game_enters_level_10_with_3_lives()
        {
            using (Play play = new Play())
            {
                // What a game played before leaves behind.
                play.Set("lives", 0);
                play.Set("yoyo_magic", 0);
                play.Set("magic_meter_number", 2);
                play.Set("has_soup", true);
                play.Set("soup_rect", new Rectangle(100, 500, 50, 50));
                play.Set("has_map", false);
                play.Set("boss1_dead", true);
                play.Set("buzzsaw_yoyo_get", true);
                play.Set("buzzsaw_yoyo_equiped", true);
                play.Set("lumberhand_quest_complete", true);
                // 100 frames keep title_timer under 120, so the click that follows must be
                // ignored.
                play.Frames(100);
                Assert.True(play.Get<int>("title_timer") < 120);
                play.Click(550, 325);
                Assert.Equal("titlescreen", play.State);
                // Twenty more frames pass the 119 threshold; the same click at 550, 325 falls
                // inside New Game's 500 to 600 by 300 to 350 box.
                play.Frames(20);
                play.Click(550, 325);
                Assert.Equal("level10", play.State);
                // Ten frames in level10 must not leave it; by then the hero stands at 600, 402, so
                // the 350, 540 that New Game sets is not where level 10 leaves him.
                play.Frames(10);
                Assert.Equal("level10", play.State);
                Assert.Equal(3, play.Get<int>("lives"));
                Assert.Equal(100, play.Get<int>("yoyo_magic"));
                Assert.Equal(new Point(600, 402), play.Rect("yoyohand_stading_rect").Location);
                Assert.Equal(1, play.Get<int>("magic_meter_number"));
                Assert.False(play.Get<bool>("has_soup"));
                Assert.Equal(new Point(20, 400), play.Rect("soup_rect").Location);
                Assert.True(play.Get<bool>("has_map"));
                Assert.False(play.Get<bool>("boss1_dead"));
                Assert.False(play.Get<bool>("buzzsaw_yoyo_get"));
                Assert.False(play.Get<bool>("buzzsaw_yoyo_equiped"));
                Assert.False(play.Get<bool>("lumberhand_quest_complete"));
            }
        }

        [Fact]
        public void The_hero_walks_jumps_lands_and_a_throw_facing_right_kills_the_wasp_in_front()
        {
            using (Play play = new Play())
            {
                play.Set("state", "level11");
                play.Frames(40);
                Rectangle start = play.Rect("yoyohand_stading_rect");
                Assert.Equal(new Point(350, 552), start.Location);
                // Ten frames of Right are expected to add 20 to X, and Up a rise of more than 30;
                // 60 idle frames must land him back on the start Y.
                play.Press(Keys.Right, 10);
                Assert.Equal(start.X + 20, play.Rect("yoyohand_stading_rect").X);
                play.Press(Keys.Up, 10);
                Assert.True(play.Rect("yoyohand_stading_rect").Y < start.Y - 30);
                play.Frames(60);
                Assert.Equal(start.Y, play.Rect("yoyohand_stading_rect").Y);

                Rectangle hero = play.Rect("yoyohand_stading_rect");
                // A wasp 20 pixels right of the hero's right edge, on his row, must be hit by a
                // three-frame throw, and the fourth throw frame is expected at the hero's
                // location; lives stay 3.
                play.Set("wasprect1_1", new Rectangle(hero.Right + 20, hero.Y, 28, 50));
                play.Hold(Keys.Space);
                play.Frames(3);
                play.Release(Keys.Space);
                Assert.True(play.Get<bool>("enemy_hit_check1"));
                Assert.Equal(hero.Location, play.Rect("yoyohand_throw4_rect").Location);
                Assert.Equal(3, play.Get<int>("lives"));

                // Facing left, the first frame and the hit box stand at the hero from the first
                // held frame, not where the last throw was.
                play.Press(Keys.Left, 2);
                hero = play.Rect("yoyohand_stading_rect");
                play.Set("enemy_hit_check1", false);
                play.Set("wasprect1_1", new Rectangle(hero.X - 50, hero.Y, 28, 50));
                play.Hold(Keys.Space);
                play.Frames(1);
                // After one held frame facing left, frame 1 is expected at hero.X + 25 and frame 4
                // at hero.X - 57, 7 pixels left of the wasp placed at hero.X - 50.
                Assert.Equal(hero.X + 25, play.Rect("yoyohand_throw1_rect").X);
                Assert.Equal(hero.X - 57, play.Rect("yoyohand_throw4_rect").X);
                play.Frames(1);
                play.Release(Keys.Space);
                Assert.True(play.Get<bool>("enemy_hit_check1"));
            }
        }

        [Fact]
        public void Play_refills_magic_up_to_the_bar_in_use_and_the_slider_follows_it()
        {
            using (Play play = new Play())
            {
                play.Set("state", "level11");
                play.Frames(5);
                play.Set("yoyo_magic", 50);
                play.Frames(10);
                // Ten frames raise 50 only to 51; the slider's right edge is expected at 200 plus
                // yoyo_magic, here 251.
                Assert.Equal(51, play.Get<int>("yoyo_magic"));
                Assert.Equal(251, play.Rect("magic_slider_rect").Right);

                play.Press(Keys.Enter, 1);
                play.Frames(30);
                // While paused, 30 frames leave the magic at 51; the click at 1085, 53 closes the
                // menu.
                Assert.Equal(51, play.Get<int>("yoyo_magic"));
                play.Click(1085, 53);

                play.Set("magic_meter_number", 2);
                play.Set("yoyo_magic", 199);
                play.Frames(30);
                // With bar 2, 199 climbs to 200 and holds there for the remaining frames, and the
                // slider edge reaches 400.
                Assert.Equal(200, play.Get<int>("yoyo_magic"));
                Assert.Equal(400, play.Rect("magic_slider_rect").Right);
            }
        }

        [Fact]
        public void Enter_opens_the_pause_menu_and_resume_closes_it()
        {
            using (Play play = new Play())
            {
                play.Set("state", "level11");
                play.Frames(5);
                play.Press(Keys.Enter, 1);
                Assert.True(play.Get<bool>("submenu_active"));
                // Enter sets submenu_active at once, and 5 more frames must not close it.
                play.Frames(5);
                Assert.True(play.Get<bool>("submenu_active"));
                play.Click(1085, 53);
                Assert.False(play.Get<bool>("submenu_active"));
            }
        }

        [Fact]
        public void A_held_button_fires_once_and_a_second_click_works_after_release()
        {
            using (Play play = new Play())
            {
                play.Set("state", "level11");
                play.Frames(5);
                play.Press(Keys.Enter, 1);
                // The press lands on the resume point while the menu is open, so it closes the
                // menu once; reopening with Enter while still holding must keep it open.
                play.MouseTo(1085, 53);
                play.Button(true);
                play.Frames(1);
                Assert.False(play.Get<bool>("submenu_active"));
                play.Press(Keys.Enter, 1);
                play.Frames(5);
                Assert.True(play.Get<bool>("submenu_active"));
                // Only a release followed by a new click closes it again.
                play.Button(false);
                play.Frames(1);
                play.Click(1085, 53);
                Assert.False(play.Get<bool>("submenu_active"));
            }
        }

        [Fact]
        public void Lives_below_1_lead_to_game_over_and_a_click_there_returns_to_the_title()
        {
            using (Play play = new Play())
            {
                play.Set("state", "level11");
                play.MouseTo(600, 300);
                play.Button(true);
                play.Set("lives", 0);
                // Lives at 0 must keep level11 for 40 frames and switch to gameover_screen within
                // two more.
                play.Frames(40);
                Assert.Equal("level11", play.State);
                play.Frames(2);
                Assert.Equal("gameover_screen", play.State);
                // A button held from play is not a click; the next press after a release is.
                play.Frames(5);
                Assert.Equal("gameover_screen", play.State);
                // Releasing, then clicking at the same point, returns to the title.
                play.Button(false);
                play.Click(600, 300);
                Assert.Equal("titlescreen", play.State);
            }
        }
    }
}
