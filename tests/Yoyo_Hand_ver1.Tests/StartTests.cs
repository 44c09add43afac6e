/*
 * Checks that the game reaches the title within 30 frames and that its content is loaded. Every
 * non-public instance field of type Texture2D, SpriteFont, Song or SpriteBatch must be non-null
 * unless named in Undrawn.
 */
using System.Reflection;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
using Xunit;

namespace Yoyo_Hand_ver1.Tests
{
    public class StartTests
    {
        // Content fields that nothing draws, so LoadContent leaves them out.
        static readonly string[] Undrawn = { "pop_tex", "mole_king4_tex", "rain2_tex", "rain3_tex",
            "cracked_city_ground_block_tex", "city_switch_blue_1_tex", "city_switch_purple_1_tex",
            "city_switch_red_1_tex", "city_switch_blue_2_tex", "city_switch_purple_2_tex", "city_switch_red_2_tex",
            "city_floating_platform_red_tex", "city_floating_platform_purple_tex", "waspking_2_faceleft_tex",
            "waspking_3_faceleft_tex", "waspking_1_faceright_tex", "waspking_2_faceright_tex", "waspking_3_faceright_tex" };

        [Fact]
        public void The_game_starts_loads_its_content_and_draws_the_title()
        {
            using (Play play = new Play())
            {
                play.Frames(30);
                Assert.Equal("titlescreen", play.State);
                int loaded = 0;
                // The count must be exactly 138. Adding or removing a content field of these
                // types, or moving one into Undrawn, means updating that number.
                foreach (FieldInfo field in typeof(Game1).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    if (field.FieldType == typeof(Texture2D) || field.FieldType == typeof(SpriteFont)
                        || field.FieldType == typeof(Song) || field.FieldType == typeof(SpriteBatch))
                    {
                        if (System.Array.IndexOf(Undrawn, field.Name) < 0)
                        {
                            Assert.True(field.GetValue(play.Game) != null, field.Name + " is not loaded");
                            loaded += 1;
                        }
                    }
                }
                Assert.Equal(138, loaded);
            }
        }
    }
}
