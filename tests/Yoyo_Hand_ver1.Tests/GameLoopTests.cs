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
                play.Set("lives", 0);
                play.Set("yoyo_magic", 0);
                play.Frames(100);
                Assert.True(play.Get<int>("title_timer") < 120);
                play.Click(550, 325);
                Assert.Equal("titlescreen", play.State);
                play.Frames(20);
                play.Click(550, 325);
                Assert.Equal("level10", play.State);
                play.Frames(10);
                Assert.Equal("level10", play.State);
                Assert.Equal(3, play.Get<int>("lives"));
                Assert.Equal(100, play.Get<int>("yoyo_magic"));
                Assert.Equal(new Point(600, 402), play.Rect("yoyohand_stading_rect").Location);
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
                play.Press(Keys.Right, 10);
                Assert.Equal(start.X + 20, play.Rect("yoyohand_stading_rect").X);
                play.Press(Keys.Up, 10);
                Assert.True(play.Rect("yoyohand_stading_rect").Y < start.Y - 30);
                play.Frames(60);
                Assert.Equal(start.Y, play.Rect("yoyohand_stading_rect").Y);

                Rectangle hero = play.Rect("yoyohand_stading_rect");
                play.Set("wasprect1_1", new Rectangle(hero.Right + 20, hero.Y, 28, 50));
                play.Hold(Keys.Space);
                play.Frames(3);
                play.Release(Keys.Space);
                Assert.True(play.Get<bool>("enemy_hit_check1"));
                Assert.Equal(hero.Location, play.Rect("yoyohand_throw4_rect").Location);
                Assert.Equal(3, play.Get<int>("lives"));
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
                play.MouseTo(1085, 53);
                play.Button(true);
                play.Frames(1);
                Assert.False(play.Get<bool>("submenu_active"));
                play.Press(Keys.Enter, 1);
                play.Frames(5);
                Assert.True(play.Get<bool>("submenu_active"));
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
                play.Frames(5);
                play.Set("lives", 0);
                play.Frames(40);
                Assert.Equal("level11", play.State);
                play.Frames(2);
                Assert.Equal("gameover_screen", play.State);
                play.Click(600, 300);
                Assert.Equal("titlescreen", play.State);
            }
        }
    }
}
