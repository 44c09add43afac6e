/*
 * Saves player progress to an XNA storage device and loads it back, and declares the state fields
 * shared with the rest of the partial Game1 class. InitiateSave and InitiateLoad open the
 * player-one storage selector asynchronously. SaveToDevice or LoadFromDevice then runs when the
 * player picks or dismisses a device. Saving copies the flags, counters and rectangle positions
 * into a SaveGame object and writes it as XML to one file in one container. Loading reads that
 * file and copies each value back. Both paths need a connected device, and both open the same
 * container and file names.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Xml.Serialization;
using System.IO;
using Microsoft.Xna.Framework.Storage;
namespace Yoyo_Hand_ver1
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        //use this for storing player data to anther file.
        private void InitiateSave()
        {
            // The device is cleared first, so a cancelled selection cannot leave an earlier device
            // in place; the callback reassigns it from EndShowSelector.
            device = null;
            // The selector returns at once, and SaveToDevice runs later with the result, so the
            // save does not happen within this call.
            StorageDevice.BeginShowSelector(
                PlayerIndex.One, new AsyncCallback(SaveToDevice), null);
        }


        /// <summary>
        /// The selector callback gathers the current game values into a SaveGame and replaces the
        /// save file with it.
        /// </summary>
        private void SaveToDevice(IAsyncResult result)
        {
            device =
            StorageDevice.EndShowSelector(result);
            // A null or disconnected device ends the save with nothing written.
            if (device != null && device.IsConnected)
            {
                SaveGame savedGame = new SaveGame();

                // Only state_int is stored; the GameState field named state is neither saved nor
                // restored in this class part.
                savedGame.saved_state = state_int;
                savedGame.boss1_dead_save = boss1_dead;
                savedGame.buzzsaw_yoyo_get_save = buzzsaw_yoyo_get;
                savedGame.extra_boss_dead_save = extra_boss1_dead;
                
                // Only X and Y of each rectangle are stored, and the load writes back only X and
                // Y, so widths and heights keep their current values.
                savedGame.yoyohand_rect_x_save = yoyohand_stading_rect.X;
                savedGame.yoyohand_rect_y_save = yoyohand_stading_rect.Y;

                // Hit-check flags 1 to 6 are saved, and load restores the same six.
                savedGame.enemy_hitcheck1_save = enemy_hit_check1;
                savedGame.enemy_hitcheck2_save = enemy_hit_check2;
                savedGame.enemy_hitcheck3_save = enemy_hit_check3;
                savedGame.enemy_hitcheck4_save = enemy_hit_check4;
                savedGame.enemy_hitcheck5_save = enemy_hit_check5;
                savedGame.enemy_hitcheck6_save = enemy_hit_check6;

                savedGame.lives_save = lives;
                savedGame.magic_save = yoyo_magic;

                savedGame.wasp_rect1_x_save = wasprect1_1.X;
                savedGame.wasp_rect1_y_save = wasprect1_1.Y;

                savedGame.wasp_rect2_x_save = wasprect1_2.X;
                savedGame.wasp_rect2_y_save = wasprect1_2.Y;

                savedGame.wasp_rect3_x_save = wasprect1_3.X;
                savedGame.wasp_rect3_y_save = wasprect1_3.Y;

                savedGame.mole_rect1_x_save = mole1_rect1.X;
                savedGame.mole_rect1_y_save = mole1_rect1.Y;

                savedGame.mole_rect2_x_save = mole1_rect2.X;
                savedGame.mole_rect2_y_save = mole1_rect2.Y;

                savedGame.mole_rect3_x_save = mole1_rect3.X;
                savedGame.mole_rect3_y_save = mole1_rect3.Y;

                savedGame.has_map_save = has_map;

                savedGame.soup_rect_X_save = soup_rect.X;
                savedGame.soup_rect_Y_save = soup_rect.Y;
                savedGame.has_soup_save = has_soup;

                savedGame.grandpahand_rect_X_dave = grandpa_hand_rect.X;
                savedGame.grandpahand_rect_Y_save = grandpa_hand_rect.Y;

                savedGame.babyhand_rect_X_save = babyhand_rect.X;
                savedGame.babyhand_rect_Y_save = babyhand_rect.Y;

                savedGame.has_crown_save = has_crown;

                savedGame.reverse_entrance_save = reverse_entrance;
                savedGame.babyhand_talkto1_save = babyhand_talkto1;

                savedGame.deputy_hand_quest_complete = deputy_hand_quest_complete;

                savedGame.lumberhand_quest_complete_save = lumberhand_quest_complete;
                savedGame.talk_to_lumberhand_save  = talk_to_lumber_hand;

                savedGame.has_spring_yoyo_save = has_spring_yoyo;

                savedGame.magic_meter_number_save = magic_meter_number;
                // The container is opened asynchronously, and EndOpenContainer below returns it
                // for this request.
                IAsyncResult asynvar =
                    device.BeginOpenContainer(containerName, null, null);
                result.AsyncWaitHandle.WaitOne();
                StorageContainer container = device.EndOpenContainer(asynvar);
                // Any earlier save is deleted before CreateFile, so the container holds only the
                // newest copy under filename.
                if (container.FileExists(filename))
                    container.DeleteFile(filename);

                Stream writestream = container.CreateFile(filename);
                // XmlSerializer writes the public members of SaveGame by name, and LoadFromDevice
                // reads them back with the same type, so renaming a SaveGame member makes older
                // save files load without that value.
                XmlSerializer serializer =
                    new XmlSerializer(typeof(SaveGame));
                serializer.Serialize(writestream, savedGame);
                // The write stream is closed before the container is disposed, so the data is
                // written out while the container is still open.
                writestream.Close();
                container.Dispose();
                result.AsyncWaitHandle.Close();

            }
        }
        /// <summary>
        /// Uses the same selector pattern as InitiateSave, but the callback is LoadFromDevice.
        /// </summary>
        private void InitiateLoad()
        {
            device = null;
            StorageDevice.BeginShowSelector(
                PlayerIndex.One, new AsyncCallback(LoadFromDevice), null);
        }

        /// <summary>
        /// The selector callback copies every value from the save file back into the game fields.
        /// </summary>
        private void LoadFromDevice(IAsyncResult result)
        {
            device =
                StorageDevice.EndShowSelector(result);
            // Without a usable device, the current game state is left exactly as it was.
            if (device == null || !device.IsConnected)
                return;
            
            IAsyncResult asynvar =
                device.BeginOpenContainer(containerName, null, null);

            result.AsyncWaitHandle.WaitOne();

            StorageContainer container = device.EndOpenContainer(asynvar);

            // The selector's wait handle is no longer needed once the container has been obtained.
            result.AsyncWaitHandle.Close();

            // If no save file exists, no field changes and the method only disposes the container.
            if (container.FileExists(filename))
            {
                Stream readstream = container.OpenFile(filename, FileMode.Open);
                XmlSerializer serializer =
                    new XmlSerializer(typeof(SaveGame));
                SaveGame savedGame =
                    (SaveGame)serializer.Deserialize(readstream);

                readstream.Close();

                

                // The values are assigned in a different order than in SaveToDevice, but each
                // field reads only its own counterpart, so the order does not change the result.
                state_int = savedGame.saved_state;

                //hand rect positions
                yoyohand_stading_rect.X = savedGame.yoyohand_rect_x_save;
                // enemy_hit_check4 is not skipped here; it is restored further down, after the
                // grandpa hand position.
                enemy_hit_check1 = savedGame.enemy_hitcheck1_save;
                enemy_hit_check2 = savedGame.enemy_hitcheck2_save;
                enemy_hit_check3 = savedGame.enemy_hitcheck3_save;
                enemy_hit_check5 = savedGame.enemy_hitcheck5_save;
                enemy_hit_check6 = savedGame.enemy_hitcheck6_save;

                lives = savedGame.lives_save;
                yoyo_magic = savedGame.magic_save;

                yoyohand_stading_rect.Y = savedGame.yoyohand_rect_y_save;

                wasprect1_1.X = savedGame.wasp_rect1_x_save;
                wasprect1_1.Y = savedGame.wasp_rect1_y_save;

                wasprect1_2.X = savedGame.wasp_rect2_x_save;
                wasprect1_2.Y = savedGame.wasp_rect2_y_save;

                wasprect1_3.X = savedGame.wasp_rect3_x_save;
                wasprect1_3.Y = savedGame.wasp_rect3_y_save;

                has_map = savedGame.has_map_save;

                soup_rect.X = savedGame.soup_rect_X_save;
                soup_rect.Y = savedGame.soup_rect_Y_save;
                has_soup = savedGame.has_soup_save;

                babyhand_rect.X = savedGame.babyhand_rect_X_save;
                babyhand_rect.Y = savedGame.babyhand_rect_Y_save;

                grandpa_hand_rect.X = savedGame.grandpahand_rect_X_dave;
                grandpa_hand_rect.Y = savedGame.grandpahand_rect_Y_save;
                enemy_hit_check4 = savedGame.enemy_hitcheck4_save;

                mole1_rect1.X = savedGame.mole_rect1_x_save;
                mole1_rect1.Y = savedGame.mole_rect1_y_save;

                mole1_rect2.X = savedGame.mole_rect2_x_save;
                mole1_rect2.Y = savedGame.mole_rect2_y_save;

                mole1_rect3.X = savedGame.mole_rect3_x_save;
                mole1_rect3.Y = savedGame.mole_rect3_y_save;

                boss1_dead = savedGame.boss1_dead_save;
                buzzsaw_yoyo_get = savedGame.buzzsaw_yoyo_get_save;

                has_crown = savedGame.has_crown_save;

                reverse_entrance = savedGame.reverse_entrance_save;

                babyhand_talkto1 = savedGame.babyhand_talkto1_save;

                deputy_hand_quest_complete = savedGame.deputy_hand_quest_complete;

                extra_boss1_dead = savedGame.extra_boss_dead_save;

                has_spring_yoyo = savedGame.has_spring_yoyo_save;

                talk_to_lumber_hand = savedGame.talk_to_lumberhand_save;
                lumberhand_quest_complete = savedGame.lumberhand_quest_complete_save;

                // magic_meter_number is restored alongside yoyo_magic, so both magic values match
                // the saved game.
                magic_meter_number = savedGame.magic_meter_number_save;
            }
            // Disposed with or without a save file, so the device can open the container again.
            container.Dispose();
        }


        //savegame variables
        string containerName = "MyGamesStorage";
        /// <summary>
        /// Both callbacks use containerName and filename, so changing either one leaves earlier
        /// saves where LoadFromDevice no longer looks.
        /// </summary>
        string filename = "mysave.sav";

        /// <summary>
        /// The game starts on the title screen; loading does not change this field.
        /// </summary>
        private GameState state = GameState.titlescreen;
        private bool left_click_up = true;
        
        bool sherif_hand_quest_started = false;
        int sherif_hand_quest_enemy_kill_count = 0;
        bool sherif_hand_quest_finished = false;

        bool city_switch_blue_active = false;
        bool city_switch_purple_active = false;
        bool city_switch_red_active = false;

        int lightning_overcoat_timer = 0;
        int rain_timer = 0;

        /// <summary>
        /// The meter number starts at 1 and is one of the values written to the save.
        /// </summary>
        int magic_meter_number = 1;

        //ensure gamesafe
        private int state_int = 0;

        bool has_soup = false;
        /// <summary>
        /// has_map starts true, so a new game begins with the map already held.
        /// </summary>
        bool has_map = true;

        int gameover_timer = 0;

        bool has_crown = false;
        bool talk2 = false;

        bool has_spring_yoyo = false;
        bool spring_yoyo_equiped = false;

        bool lumberhand_quest_complete = false;
        bool talk_to_lumber_hand = false;

        Vector2 dialoge_vec = new Vector2(10f,620f);
        int death_timer = 0;

        bool submenu_active = false;

        bool death_hit = false;
        bool block_collision = false;
        bool face_right = true;

        int jump_timer = 0;

        /// <summary>
        /// yoyo_magic starts at 100 and is saved and restored through magic_save.
        /// </summary>
        int yoyo_magic = 100;

        int throw_timer = 0;

        /// <summary>
        /// lives starts at 3 and is saved and restored through lives_save.
        /// </summary>
        int lives = 3;

        int wasp_timer = 0;

        bool yoyo_throw_check = false;

        bool initialize_level_positions = false;

        bool wasp_face_right1 = false;
        bool enemy_hit_check1 = false;

        bool wasp_face_right2 = false;
        bool enemy_hit_check2 = false;

        bool wasp_face_right3 = false;
        bool enemy_hit_check3 = false;

        //mole monster in soup

        bool enemy_hit_check4 = false;

        bool enemy_hit_check5 = false;

        bool enemy_hit_check6 = false;

        /// <summary>
        /// Flags 7 to 9 are not copied by either callback, so they keep their current values across
        /// a load.
        /// </summary>
        bool enemy_hit_check7 = false;

        bool enemy_hit_check8 = false;

        bool enemy_hit_check9 = false;

        int magic_refill_timer = 0;

        int title_timer = 0;

        bool talk = false;
        int talk_timer = 0;

        bool extra_boss1_dead = false;

        int cutsceen_timer = 0;

        bool reverse_entrance = false;

        bool floating_plat_move_up = true;

        bool babyhand_disapear = false;

        bool boss1_dead = false;

        int boss_timer = 0;


        /// <summary>
        /// random_array holds three ints, and r is one Random shared by all callers, which avoids
        /// the repeated seeds that new instances created close together can get.
        /// </summary>
        int[] random_array = new int[3];
        int rocknumber = 0;
        Random r = new Random();

        /// <summary>
        /// Each of the three rocks has a go flag, a timer and a reflect flag with the same number.
        /// </summary>
        bool rock1_go = false;
        bool rock2_go = false;
        bool rock3_go = false;

        int rock1_timer = 0;
        int rock2_timer = 0;
        int rock3_timer = 0;

        bool reflect_rock1 = false;
        bool reflect_rock2 = false;
        bool reflect_rock3 = false;

        int moleking_death_timer = 0;

        /// <summary>
        /// Only buzzsaw_yoyo_get is saved; buzzsaw_yoyo_equiped is not, and neither is
        /// spring_yoyo_equiped.
        /// </summary>
        bool buzzsaw_yoyo_get = false;
        bool buzzsaw_yoyo_equiped = false;

        int boss_dead_timer = 0;

        int tree_cut_timer = 0;
        bool tree_cut_down = false;

        bool babyhand_talkto1 = false;

        bool deputy_hand_quest_complete = false;

        bool talked_to_deputy_hand = false;


        //wasp king
        bool waspking_stinger_active1 = false;
        bool waspking_stinger_active2 = false;
        bool waspking_stinger_active3 = false;
        bool waspking_stinger_active4 = false;
        bool waspking_stinger_active5 = false;
        bool stinger_picked = false;
        bool wasp_king_face_right = false;
        bool waspking_hive_hit = false;



        /// <summary>
        /// The GraphicsDeviceManager is created in the constructor because XNA needs it before
        /// Initialize runs, and content asset names resolve relative to the Content folder.
        /// </summary>
        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";
            // The menus are worked by the mouse alone.
            IsMouseVisible = true;
        }
    }
}
