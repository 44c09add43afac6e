/*
 * Drives the game's levels through the Play harness, one test per level or cutscene. A test enters
 * a level by writing the state field and moves the hero by overwriting his rectangle or by holding
 * keys. It then reads Game1's fields by name after a set number of frames. Enter, Place, Throw and
 * AssertExit are shared by every test, and AssertExit checks both the state name and state_int.
 * Fields are found by reflection on their names, so renaming one in Game1 makes these tests fail
 * at run time rather than at compile time.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Xunit;

namespace Yoyo_Hand_ver1.Tests
{
    // One test a level: its entry placement, an exit to the next screen and its own thing.
    public class LevelTests
    {
        /// <summary>
        /// Play.Set parses the level name into Game1's state enum. The two frames let the level's
        /// update place the hero, so a position read straight after Enter is that level's entry
        /// placement.
        /// </summary>
        static Play Enter(string level)
        {
            Play play = new Play();
            play.Set("state", level);
            play.Frames(2);
            return play;
        }

        /// <summary>
        /// The standing rectangle is replaced outright at a fixed 68 by 50, so the level's
        /// collision code sees the hero appear at (x, y) on the next frame, without any walking.
        /// </summary>
        static void Place(Play play, int x, int y)
        {
            play.Set("yoyohand_stading_rect", new Rectangle(x, y, 68, 50));
        }

        /// <summary>
        /// Only the top-left corner is compared, so assertions do not depend on the rectangle's
        /// size.
        /// </summary>
        static Point Hero(Play play) { return play.Rect("yoyohand_stading_rect").Location; }

        // Throws facing the way the hero faces, for a few frames.
        static void Throw(Play play)
        {
            // Space is held for four frames and released, and one more frame lets the release be
            // read. Hits are checked straight after, so the target must already sit within reach.
            play.Hold(Keys.Space);
            play.Frames(4);
            play.Release(Keys.Space);
            play.Frames(1);
        }

        // Equips the buzzsaw yo-yo and throws it long enough to reach a tree strip.
        static void CutWithTheBuzzsaw(Play play)
        {
            // Both flags are written directly, skipping the item screen. Space is held for twelve
            // frames, and the release gets no frame of its own, so callers run a frame if they
            // need it seen.
            play.Set("buzzsaw_yoyo_get", true);
            play.Set("buzzsaw_yoyo_equiped", true);
            play.Hold(Keys.Space);
            play.Frames(12);
            play.Release(Keys.Space);
        }

        static void AssertExit(Play play, string level, int number)
        {
            // Two frames let the exit check run and the next level start before the state and its
            // number are compared.
            play.Frames(2);
            Assert.Equal(level, play.State);
            Assert.Equal(number, play.Get<int>("state_int"));
        }

        [Fact]
        public void Level_10_the_house_soup_and_exit_to_level_11()
        {
            using (Play play = Enter("level10"))
            {
                // The entry point and the 800-pixel viewport are checked before anything moves, so
                // the later 1200 shows that the exit resized the screen.
                Assert.Equal(new Point(600, 394), Hero(play));
                Assert.Equal(800, play.Game.GraphicsDevice.Viewport.Width);
                // Left at x 10 for 245 frames, the hero is expected to hold the soup, with its
                // rectangle at (100, 500).
                Place(play, 10, 400);
                play.Frames(245);
                Assert.True(play.Get<bool>("has_soup"));
                Assert.Equal(new Point(100, 500), play.Rect("soup_rect").Location);
                // From x 600, holding Right for 45 frames walks the hero off the right edge.
                Place(play, 600, 402);
                play.Press(Keys.Right, 45);
                AssertExit(play, "level11", 11);
                Assert.Equal(1200, play.Game.GraphicsDevice.Viewport.Width);
            }
        }

        [Fact]
        public void Level_11_grandpa_talks_the_step_walls_hold_and_the_wasp_and_mole_hurt_and_die()
        {
            using (Play play = Enter("level11"))
            {
                // Ten more frames pass before the entry point (350, 552) is checked.
                play.Frames(10);
                Assert.Equal(new Point(350, 552), Hero(play));
                // After five frames at x 600 the talk must have started, with talk_timer already
                // past 3.
                Place(play, 600, 552);
                play.Frames(5);
                Assert.True(play.Get<bool>("talk"));
                Assert.True(play.Get<int>("talk_timer") > 3);

                // The mole pops up at its first frame's place, dies to a throw and hurts on contact.
                Place(play, 600, 552);
                // mole_timer1 is set to 250, and one frame of Right turns the hero toward the mole
                // before the throw. Lives still at 3 show that the throw killed it before any
                // contact.
                play.Set("mole_timer1", 250);
                play.Press(Keys.Right, 1);
                Throw(play);
                Assert.True(play.Get<bool>("enemy_hit_check4"));
                Assert.Equal(3, play.Get<int>("lives"));
                // The dead mole's contact box is gone too.
                Assert.True(play.Rect("mole3_rect1").IsEmpty);

                // On the ground the step is a wall; on the step the hero walks.
                Place(play, 600, 552);
                // Thirty frames of Right from x 600 must still leave the hero short of x 640,
                // where the step's wall stands.
                play.Press(Keys.Right, 30);
                Assert.True(Hero(play).X < 640);
                // Three idle frames come before walking on the step. Ten frames of Right then move
                // the hero 20 pixels, from 640 to 660, and he ends two pixels below where he was
                // placed, at y 502.
                Place(play, 640, 500);
                play.Frames(3);
                play.Press(Keys.Right, 10);
                Assert.Equal(new Point(660, 502), Hero(play));

                // The hit flag from the throw is cleared and mole1's box is put beside the hero.
                // Contact costs one life (3 to 2) and moves the respawn point to (350, 540).
                play.Set("enemy_hit_check4", false);
                play.Set("mole1_rect1", new Rectangle(700, 535, 50, 25));
                Place(play, 650, 552);
                play.Frames(2);
                Assert.Equal(2, play.Get<int>("lives"));
                Assert.Equal(new Point(350, 540), play.Rect("starting_position_rect").Location);

                Place(play, 400, 552);
                // A wasp box 20 pixels right of the hero costs another life, 2 to 1, and sets
                // enemy_hit_check1.
                play.Set("wasprect1_1", new Rectangle(420, 540, 28, 50));
                play.Frames(2);
                Assert.Equal(1, play.Get<int>("lives"));
                Assert.True(play.Get<bool>("enemy_hit_check1"));

                // x 1100 lies past level 11's right exit.
                Place(play, 1100, 552);
                AssertExit(play, "level12", 12);
            }
        }

        [Fact]
        public void Level_12_the_baby_hand_talks_the_platform_carries_and_a_reverse_entry_respawns_on_the_right()
        {
            using (Play play = new Play())
            {
                // reverse_entrance is written before the state, so level 12 places the hero on its
                // right at x 900. A wasp hit then puts the respawn point at (900, 540) rather than
                // on the left.
                play.Set("reverse_entrance", true);
                play.Set("state", "level12");
                play.Frames(2);
                Assert.Equal(900, Hero(play).X);
                Place(play, 500, 552);
                play.Set("wasprect1_1", new Rectangle(520, 540, 28, 50));
                play.Frames(2);
                Assert.Equal(new Point(900, 540), play.Rect("starting_position_rect").Location);

                // talk and talk_timer are written directly, so eight frames are enough for the
                // baby hand to be flagged as gone.
                Place(play, 340, 202);
                play.Set("talk", true);
                play.Set("talk_timer", 900);
                play.Frames(8);
                Assert.True(play.Get<bool>("babyhand_disapear"));

                // Placed 49 pixels above the platform's top, the 50-pixel-tall hero overlaps it by
                // one pixel. After 20 frames the platform must have risen more than 15 pixels and
                // still overlap him, which shows he rode along.
                Rectangle platform = play.Rect("floating_plat_rect1");
                Place(play, platform.X, platform.Y - 49);
                play.Frames(20);
                Assert.True(play.Rect("floating_plat_rect1").Y < platform.Y - 15);
                Assert.True(play.Rect("yoyohand_stading_rect").Intersects(play.Rect("floating_plat_rect1")));

                Place(play, 1000, 552);
                AssertExit(play, "level13", 13);
            }
        }

        [Fact]
        public void Level_13_the_tree_blocks_until_the_buzzsaw_cuts_it_and_the_moles_hurt()
        {
            using (Play play = Enter("level13"))
            {
                Assert.Equal(600, Hero(play).X);
                // The mole's box is fixed at (450, 210, 50, 50). Standing on it costs a life in
                // one frame and sets enemy_hit_check5, and the next frame empties the box.
                Rectangle mole = play.Rect("mole3_rect2");
                Assert.Equal(new Rectangle(450, 210, 50, 50), mole);
                Place(play, mole.X, mole.Y);
                play.Frames(1);
                Assert.Equal(2, play.Get<int>("lives"));
                Assert.True(play.Get<bool>("enemy_hit_check5"));
                play.Frames(1);
                Assert.True(play.Rect("mole3_rect2").IsEmpty);

                // From x 260, thirty frames of Left must stop at x 246 or more while the tree
                // stands.
                Place(play, 260, 552);
                play.Press(Keys.Left, 30);
                Assert.True(Hero(play).X >= 246);
                // After the cut, yoyo_magic below 100 shows the throw spent magic. 120 frames of
                // Left then carry the hero past the tree's place to the exit to level 16.
                CutWithTheBuzzsaw(play);
                Assert.True(play.Get<bool>("tree_cut_down"));
                Assert.True(play.Get<int>("yoyo_magic") < 100);
                play.Press(Keys.Left, 120);
                AssertExit(play, "level16", 16);
            }
        }

        [Fact]
        public void Level_14_the_baby_hand_gives_a_life_and_the_exit_leads_to_the_boss_cutscene()
        {
            using (Play play = Enter("level14"))
            {
                Assert.Equal(150, Hero(play).X);
                // At (650, 200), 245 frames let the baby hand's talk raise lives to 4. Seventy
                // frames later its rectangle has zero width.
                Place(play, 650, 200);
                play.Frames(245);
                Assert.Equal(4, play.Get<int>("lives"));
                Assert.True(play.Get<bool>("babyhand_talkto1"));
                play.Frames(70);
                Assert.Equal(0, play.Rect("babyhand_rect").Width);
                Place(play, 1100, 552);
                // The exit's state_int is 15, not 14, because it leads to the cutscene before
                // level 15.
                AssertExit(play, "boss1cutsceen", 15);
            }
        }

        [Fact]
        public void Boss_cutscene_1_runs_its_timer_then_enters_level_15_and_at_once_once_the_boss_is_dead()
        {
            using (Play play = Enter("boss1cutsceen"))
            {
                // The cutscene is still running 505 frames after Enter and has ended by 515,
                // leaving level 15 with state_int 15.
                play.Frames(505);
                Assert.Equal("boss1cutsceen", play.State);
                play.Frames(10);
                Assert.Equal("level15", play.State);
                Assert.Equal(15, play.Get<int>("state_int"));

                // With the timer reset and boss1_dead set, re-entering the cutscene passes
                // straight to level 15 within AssertExit's two frames.
                play.Set("cutsceen_timer", 0);
                play.Set("boss1_dead", true);
                play.Set("state", "boss1cutsceen");
                AssertExit(play, "level15", 15);
            }
        }

        [Fact]
        public void Level_15_boulders_hurt_reflected_boulders_kill_the_mole_king_and_the_prize_is_picked_up()
        {
            using (Play play = Enter("level15"))
            {
                Assert.Equal(150, Hero(play).X);
                Assert.Equal(100, play.Get<int>("boss_health"));

                Point hero = Hero(play);
                // rock1_go starts boulder 1, and its box is laid over the hero, so one frame costs
                // a life (3 to 2).
                play.Set("rock1_go", true);
                play.Set("boulder1_rect", new Rectangle(hero.X, hero.Y, 60, 41));
                play.Frames(1);
                Assert.Equal(2, play.Get<int>("lives"));

                // Boulder 2 is placed 100 pixels right of the hero at x 700, and the throw must
                // set reflect_rock2. Sixty frames later the reflected boulder has taken boss
                // health.
                Place(play, 700, 552);
                play.Frames(2);
                play.Set("rock2_go", true);
                play.Set("boulder2_rect", new Rectangle(800, 545, 80, 55));
                Throw(play);
                Assert.True(play.Get<bool>("reflect_rock2"));
                play.Frames(60);
                Assert.True(play.Get<int>("boss_health") < 100);

                // With boss health at 1, a boulder already flagged reflected at (880, 400) kills
                // the boss within two frames.
                play.Set("boss_health", 1);
                play.Set("rock3_go", true);
                play.Set("reflect_rock3", true);
                play.Set("boulder3_rect", new Rectangle(880, 400, 80, 55));
                play.Frames(2);
                Assert.True(play.Get<bool>("boss1_dead"));

                // With talk on and talk_timer at 315, eight frames must hand over both the buzzsaw
                // yo-yo and the crown.
                Place(play, 890, 552);
                play.Set("talk", true);
                play.Set("talk_timer", 315);
                play.Frames(8);
                Assert.True(play.Get<bool>("buzzsaw_yoyo_get"));
                Assert.True(play.Get<bool>("has_crown"));
            }
        }

        [Fact]
        public void Level_15_plays_the_thunder_song_at_the_lightning_flash()
        {
            using (Play play = Enter("level15"))
            {
                // The song is stopped first, so a Playing state afterwards can only come from the
                // level. lightning_overcoat_timer is set to 1003 so the flash falls within the
                // next three frames. MediaPlayer is static, so it is stopped again before the next
                // test.
                MediaPlayer.Stop();
                play.Set("lightning_overcoat_timer", 1003);
                play.Frames(3);
                Assert.Equal(MediaState.Playing, MediaPlayer.State);
                MediaPlayer.Stop();
            }
        }

        [Fact]
        public void Level_16_exits_to_level_13_and_to_the_extra_boss_cutscene()
        {
            using (Play play = Enter("level16"))
            {
                Assert.Equal(1050, Hero(play).X);
                // (1140, 100) is level 16's upper right exit, back to level 13 with the respawn
                // point at (1000, 540).
                Place(play, 1140, 100);
                AssertExit(play, "level13", 13);
                Assert.Equal(new Point(1000, 540), play.Rect("starting_position_rect").Location);
                // Level 16 is re-entered through its state with initialize_level_positions
                // cleared. The ground-level right edge (1140, 552) then leads to the extra boss
                // cutscene while state_int stays 16.
                play.Set("state", "level16");
                play.Set("initialize_level_positions", false);
                play.Frames(2);
                Place(play, 1140, 552);
                AssertExit(play, "extra_boss_cutsceen1", 16);
            }
        }

        [Fact]
        public void The_extra_boss_cutscene_runs_its_timer_then_enters_level_19()
        {
            using (Play play = Enter("extra_boss_cutsceen1"))
            {
                // The cutscene is still running 455 frames after Enter and has ended by 465,
                // setting state_int to 19.
                play.Frames(455);
                Assert.Equal("extra_boss_cutsceen1", play.State);
                play.Frames(10);
                Assert.Equal("level19", play.State);
                Assert.Equal(19, play.Get<int>("state_int"));
            }
        }

        [Fact]
        public void Level_19_the_hive_hit_hurts_the_wasp_king_stingers_hurt_the_king_dies_and_the_spring_is_picked_up()
        {
            using (Play play = Enter("level19"))
            {
                Assert.Equal(150, Hero(play).X);
                Assert.Equal(100, play.Get<int>("wasp_king_health"));
                Point hero = Hero(play);
                // The hive is placed 70 pixels right of the hero. A throw box left lying over it
                // must leave health at 100, while a real throw halves it to 50 and moves the boss
                // bar slider to x 1040.
                play.Set("waspking_hive_rect", new Rectangle(hero.X + 70, hero.Y - 20, 100, 100));
                // A throw box left from an ended throw does not hit the hive.
                play.Set("yoyohand_throw4_rect", new Rectangle(hero.X, hero.Y, 125, 57));
                play.Frames(2);
                Assert.Equal(100, play.Get<int>("wasp_king_health"));
                Throw(play);
                Assert.Equal(50, play.Get<int>("wasp_king_health"));
                Assert.Equal(1040, play.Rect("boss_bar_slider_rect").X);

                Place(play, 300, 552);
                play.Frames(2);
                // waspking_hive_hit is cleared before a stinger is put over the hero at x 300, and
                // one frame costs a life.
                play.Set("waspking_hive_hit", false);
                play.Set("waspking_stinger_active1", true);
                play.Set("waspking_stinger_rect1", new Rectangle(310, 540, 50, 50));
                play.Frames(1);
                Assert.Equal(2, play.Get<int>("lives"));

                // With health set to 0, 152 frames must be enough for extra_boss1_dead to be set.
                play.Set("wasp_king_health", 0);
                play.Frames(152);
                Assert.True(play.Get<bool>("extra_boss1_dead"));

                // With the hive moved to (500, 482) and the hero beside it, talk_timer at 298
                // makes five frames enough to get the spring yo-yo.
                play.Set("waspking_hive_rect", new Rectangle(500, 482, 100, 100));
                Place(play, 490, 552);
                play.Set("talk_timer", 298);
                play.Frames(5);
                Assert.True(play.Get<bool>("has_spring_yoyo"));

                // x 0 is level 19's left exit, back to level 16.
                Place(play, 0, 552);
                AssertExit(play, "level16", 16);
            }
        }

        [Fact]
        public void Level_17_the_lumber_hand_quest_completes_once_the_tree_is_cut()
        {
            using (Play play = Enter("level17"))
            {
                Assert.Equal(100, Hero(play).X);
                // At (450, 200) the talk must start within three frames.
                Place(play, 450, 200);
                play.Frames(3);
                Assert.True(play.Get<bool>("talk"));

                // One frame of Left turns the hero toward the tree before the buzzsaw throw. The
                // extra frame lets the release be read before the quest flag is checked.
                Place(play, 360, 202);
                play.Press(Keys.Left, 1);
                CutWithTheBuzzsaw(play);
                play.Frames(1);
                Assert.True(play.Get<bool>("lumberhand_quest_complete"));

                // The pit's right wall holds a hero inside the pit.
                Place(play, 640, 602);
                // A single frame of Right from x 640 inside the pit must not take him past x 640.
                play.Press(Keys.Right, 1);
                Assert.True(Hero(play).X <= 640);

                Place(play, 1100, 552);
                AssertExit(play, "level18", 18);
            }
        }

        [Fact]
        public void Level_18_the_deputy_takes_the_crown_and_only_then_the_gate_to_level_21_opens()
        {
            using (Play play = Enter("level18"))
            {
                Assert.Equal(100, Hero(play).X);
                // Without the crown, 30 frames of Right from x 600 stop the hero at x 660, and
                // five more frames leave the level unchanged.
                Place(play, 600, 552);
                play.Press(Keys.Right, 30);
                Assert.Equal(new Point(660, 552), Hero(play));
                play.Frames(5);
                Assert.Equal("level18", play.State);

                // With has_crown set and talk_timer at 1499, three frames complete the deputy's
                // quest and take the crown away.
                play.Set("has_crown", true);
                Place(play, 610, 540);
                play.Set("talk", true);
                play.Set("talk_timer", 1499);
                play.Frames(3);
                Assert.True(play.Get<bool>("deputy_hand_quest_complete"));
                Assert.False(play.Get<bool>("has_crown"));

                // reverse_entrance_city is set to 1 before the gate. Two frames after the exit,
                // the hero stands at x 100 in level 21.
                play.Set("reverse_entrance_city", 1);
                Place(play, 640, 552);
                AssertExit(play, "level21", 21);
                play.Frames(2);
                Assert.Equal(100, Hero(play).X);
            }
        }

        [Fact]
        public void Level_21_the_wasp_and_the_caged_imp_hurt_and_are_removed_with_a_throw()
        {
            using (Play play = Enter("level21"))
            {
                Assert.Equal(100, Hero(play).X);
                Point hero = Hero(play);
                // A wasp box 10 pixels into the hero costs a life in one frame and sets
                // enemy_hit_check1.
                play.Set("wasprect1_1", new Rectangle(hero.X + 10, hero.Y, 28, 50));
                play.Frames(1);
                Assert.Equal(2, play.Get<int>("lives"));
                Assert.True(play.Get<bool>("enemy_hit_check1"));

                Place(play, 650, 552);
                play.Frames(2);
                // The caged imp's box starts 90 pixels right of the hero at x 650. The throw must
                // flag it hit while lives stay at 2, so it is removed before contact.
                play.Set("cage_imp_rect1_1", new Rectangle(740, 510, 130, 100));
                Throw(play);
                Assert.True(play.Get<bool>("enemy_hit_check7"));
                Assert.Equal(2, play.Get<int>("lives"));

                Place(play, 1100, 552);
                AssertExit(play, "level22", 22);
            }
        }

        [Fact]
        public void Level_22_the_sheriff_starts_his_quest_and_the_exits_lead_on()
        {
            using (Play play = Enter("level22"))
            {
                Assert.Equal(100, Hero(play).X);
                // After one frame at x 950, talk_timer is set to 3698 so that three frames start
                // the sheriff's quest.
                Place(play, 950, 552);
                play.Frames(1);
                play.Set("talk_timer", 3698);
                play.Frames(3);
                Assert.True(play.Get<bool>("sherif_hand_quest_started"));

                Place(play, 1100, 552);
                AssertExit(play, "level23", 23);
                // The state is set back to level 22 without a new Enter. x 0 then leads left to
                // level 21, which places the hero on its right at x 1000.
                play.Set("state", "level22");
                Place(play, 0, 552);
                AssertExit(play, "level21", 21);
                play.Frames(2);
                Assert.Equal(1000, Hero(play).X);
            }
        }

        [Fact]
        public void The_item_screen_equips_one_yoyo_at_a_time()
        {
            using (Play play = Enter("level11"))
            {
                // Both yo-yos are owned but neither is equipped. Enter opens the item screen,
                // where (290, 260) is the buzzsaw slot and (490, 260) the spring slot.
                play.Set("buzzsaw_yoyo_get", true);
                play.Set("has_spring_yoyo", true);
                play.Press(Keys.Enter, 1);
                play.Click(290, 260);
                Assert.True(play.Get<bool>("buzzsaw_yoyo_equiped"));
                // A click on the spring slot while the buzzsaw is equipped must leave the spring
                // unequipped. Clicking the buzzsaw again unequips it, and only then does the
                // spring click equip it.
                play.Click(490, 260);
                Assert.False(play.Get<bool>("spring_yoyo_equiped"));
                play.Click(290, 260);
                Assert.False(play.Get<bool>("buzzsaw_yoyo_equiped"));
                play.Click(490, 260);
                Assert.True(play.Get<bool>("spring_yoyo_equiped"));
            }
        }
    }
}
