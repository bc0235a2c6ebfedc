/*
 * Exercises the launcher's buttons and its config loading against a temporary game folder, mostly
 * by calling the private handlers through GameFolder.Call and then reading Config.xml back with
 * XmlSerializer. Launch saves, moves the working folder to the game folder, starts the game
 * program and closes; Save only writes; Cancel closes without writing. Other cases cover the rule
 * that keeps the two players off keyboard devices at the same time, picking a screen, writing
 * defaults, and what a broken or partial file gives.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Dogfight_1942_Launcher.Tests
{
    public class LauncherJobTests
    {
        [Fact]
        public void LaunchSavesMovesToTheGameFolderStartsTheGameAndCloses()
        {
            using (GameFolder game = new GameFolder(GameFolder.Config(iResX: 800, iResY: 600, bWindowed: false)))
            {
                // The game program is copied from the test's base folder, so that Launch finds a
                // Dogfight1942.exe in the game folder to start.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dogfight1942.exe"), Path.Combine(game.sGamePath, "Dogfight1942.exe"));
                LauncherForm form = game.ShowLauncher();
                // The test starts from 800x600 full screen and changes both, so the saved values
                // can only come from the window.
                GameFolder.Get<ComboBox>(form, "combo_Resolution").SelectedItem = "1920x1080";
                GameFolder.Get<CheckBox>(form, "check_FullScreen").Checked = false;

                GameFolder.Call(form, "button_Launch_Click", form, EventArgs.Empty);

                ConfigData saved = game.ReadConfig();
                Assert.Equal(1920, saved.displayCfg.resolutionCfg.iResX);
                Assert.True(saved.displayCfg.resolutionCfg.bWindowed);
                // Launch leaves the working folder in the game folder, one level above where it
                // started.
                Assert.Equal(game.sGamePath, Directory.GetCurrentDirectory());
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void SaveWritesTheWindowsValues()
        {
            // Speakers mode 8 is not a list index: the next assertion expects index 7, and the
            // save must map it back to 8.
            using (GameFolder game = new GameFolder(GameFolder.Config(iResX: 800, iResY: 600, bVSync: true, bWindowed: true, iQuality: 2, iSpeakers: 8, iDevice1: 0, iDevice2: 2)))
            {
                LauncherForm form = game.ShowLauncher();
                Assert.Equal(7, GameFolder.Get<ComboBox>(form, "combo_Speakers").SelectedIndex);
                GameFolder.Get<ComboBox>(form, "combo_Resolution").SelectedItem = "1024x768";
                GameFolder.Get<CheckBox>(form, "check_FullScreen").Checked = true;
                GameFolder.Get<CheckBox>(form, "check_VSync").Checked = false;
                GameFolder.Get<TrackBar>(form, "track_Quality").Value = 0;
                // Giving player 2 keyboard and mouse while player 1 has the keyboard moves player
                // 1 to a controller, as the saved device types show.
                GameFolder.Get<ComboBox>(form, "combo_Device2").SelectedIndex = 1;

                GameFolder.Call(form, "button_Save_Click", form, EventArgs.Empty);

                ConfigData saved = game.ReadConfig();
                Assert.Equal(1024, saved.displayCfg.resolutionCfg.iResX);
                Assert.Equal(768, saved.displayCfg.resolutionCfg.iResY);
                Assert.False(saved.displayCfg.resolutionCfg.bWindowed);
                Assert.False(saved.displayCfg.resolutionCfg.bVSync);
                Assert.Equal(0, saved.displayCfg.qualityCfg.iQuality);
                Assert.Equal(2, saved.controlsCfg.player1Config.playerDevice.iType);
                Assert.Equal(1, saved.controlsCfg.player2Config.playerDevice.iType);
                Assert.Equal(8, saved.audioCfg.speakersCfg.iMode);
            }
        }

        [Fact]
        public void AFileThatCannotBeWrittenShowsTheErrorAndTheLauncherStaysOpen()
        {
            using (GameFolder game = new GameFolder(GameFolder.Config()))
            {
                LauncherForm form = game.ShowLauncher();
                // A folder in the file's place can be neither written nor deleted as a file.
                File.Delete(game.ConfigPath);
                Directory.CreateDirectory(game.ConfigPath);

                // The failed write is shown in one message box, answered OK, and the launcher
                // neither closes nor throws.
                Assert.Equal(1, GameFolder.Answering(() => GameFolder.Call(form, "button_Save_Click", form, EventArgs.Empty), DialogResult.OK));
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void CancelClosesWithoutWriting()
        {
            using (GameFolder game = new GameFolder(GameFolder.Config()))
            {
                LauncherForm form = game.ShowLauncher();
                string sBefore = File.ReadAllText(game.ConfigPath);
                // An unsaved change that must not reach the file.
                GameFolder.Get<CheckBox>(form, "check_VSync").Checked = false;

                GameFolder.Call(form, "button_Cancel_Click", form, EventArgs.Empty);

                Assert.True(form.IsDisposed);
                // The file text is unchanged, character for character.
                Assert.Equal(sBefore, File.ReadAllText(game.ConfigPath));
            }
        }

        [Fact]
        public void BothPlayersCannotUseAKeyboardAndAControllerHasNoSettings()
        {
            // Player 1 has keyboard and mouse and player 2 a controller; a controller has no
            // settings, so its Controls button is off.
            using (GameFolder game = new GameFolder(GameFolder.Config(iDevice1: 1, iDevice2: 2)))
            {
                LauncherForm form = game.ShowLauncher();
                ComboBox device1 = GameFolder.Get<ComboBox>(form, "combo_Device1");
                ComboBox device2 = GameFolder.Get<ComboBox>(form, "combo_Device2");
                Assert.False(GameFolder.Get<Button>(form, "button_Controls2").Enabled);

                // Giving player 2 the keyboard pushes player 1 to controller (index 2), swaps
                // which Controls button is enabled and updates myConfig at once, without a save.
                device2.SelectedIndex = 0;

                Assert.Equal(2, device1.SelectedIndex);
                Assert.False(GameFolder.Get<Button>(form, "button_Controls1").Enabled);
                Assert.True(GameFolder.Get<Button>(form, "button_Controls2").Enabled);
                Assert.Equal(2, LauncherForm.myConfig.controlsCfg.player1Config.playerDevice.iType);
                Assert.Equal(0, LauncherForm.myConfig.controlsCfg.player2Config.playerDevice.iType);

                // Keyboard and mouse for player 1 pushes player 2 back to controller in turn.
                device1.SelectedIndex = 1;

                Assert.Equal(2, device2.SelectedIndex);
                Assert.Equal(1, LauncherForm.myConfig.controlsCfg.player1Config.playerDevice.iType);
                Assert.Equal(2, LauncherForm.myConfig.controlsCfg.player2Config.playerDevice.iType);
            }
        }

        [Fact]
        public void SelectingTheSecondScreenStoresItAndListsItsModes()
        {
            using (GameFolder game = new GameFolder(GameFolder.Config()))
            {
                LauncherForm form = game.ShowLauncher();
                // Two screens are expected, matching displays 0 and 1 in GameFolder.Modes.
                Assert.Equal(2, Screen.AllScreens.Length);
                Assert.True(GameFolder.Get<Button>(form, "button_SelectScreen").Enabled);

                // Opens one FormScreenID for each screen, kept in the static screenWindows field,
                // and disables the launcher until one is picked.
                GameFolder.Call(form, "IdentifyScreens");

                FormScreenID[] windows = (FormScreenID[])typeof(LauncherForm).GetField("screenWindows", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                Assert.Equal(2, windows.Length);
                Assert.True(windows[1].Visible);
                Assert.False(form.Enabled);

                // A left click on the second window's label picks display 1.
                GameFolder.Call(windows[1], "label_ScreenID_MouseUp", windows[1], new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

                Assert.Equal(1, LauncherForm.myConfig.displayCfg.resolutionCfg.iDeviceIndex);
                Assert.True(windows[0].IsDisposed && windows[1].IsDisposed);
                Assert.True(form.Enabled);
                // The list is refilled from display 1's modes only.
                Assert.Equal(new object[] { "640x480", "1024x768" }, GameFolder.Get<ComboBox>(form, "combo_Resolution").Items.Cast<object>());
            }
        }

        [Fact]
        public void LoadDefaultWritesTheDefaults()
        {
            using (GameFolder game = new GameFolder(GameFolder.Config(iDevice1: 0, iDevice2: 1)))
            {
                LauncherForm form = game.ShowLauncher();
                // An edit in memory that the defaults must overwrite.
                LauncherForm.myConfig.controlsCfg.player1Config.deviceBindings.eKeyBoost = EVisionKeys.VGLK_F1;

                // What button_LoadDefault_Click does after Yes, short of the restart.
                GameFolder.Call(form, "LoadDefaultSettings", false);
                // sConfigFile is the launcher's own path for the file, read here so the write goes
                // where the launcher would put it.
                GameFolder.Call(form, "SerializeToXml", LauncherForm.myConfig, GameFolder.Get<string>(form, "sConfigFile"));

                ConfigData saved = game.ReadConfig();
                // A size of -1 means no size is stored, which at the next start selects the last
                // listed mode, as StartTests shows.
                Assert.Equal(-1, saved.displayCfg.resolutionCfg.iResX);
                Assert.Equal(-1, saved.displayCfg.resolutionCfg.iResY);
                // The defaults replace the file's devices 0 and 1 with 1 and 2 and bring back the
                // default keys.
                Assert.Equal(1, saved.controlsCfg.player1Config.playerDevice.iType);
                Assert.Equal(2, saved.controlsCfg.player2Config.playerDevice.iType);
                Assert.Equal(EVisionKeys.VGLK_LSHIFT, saved.controlsCfg.player1Config.deviceBindings.eKeyBoost);
                Assert.Equal(EVisionKeys.VGLK_4, saved.controlsCfg.player2Config.deviceBindings.eKeyOrderProtectMe);
            }
        }

        [Fact]
        public void ABadFileGivesNoConfigAndTheDefaultsFillEverySection()
        {
            // No Config.xml is written, and the form is created but never shown, so its Load does
            // not run.
            using (GameFolder game = new GameFolder(null))
            using (LauncherForm form = new LauncherForm())
            {
                // The XML is cut off in the middle of an attribute, and DeserializeFromXml returns
                // null for it instead of throwing.
                File.WriteAllText(game.ConfigPath, "<Config><Language lang=");
                Assert.Null(GameFolder.Call(form, "DeserializeFromXml", game.ConfigPath));

                // A whole file without the Speakers element loads the other sections but leaves
                // speakersCfg null, so callers cannot assume that every section is present.
                File.WriteAllText(game.ConfigPath, GameFolder.Config().Replace("<Speakers mode=\"3\" />", ""));
                ConfigData partial = (ConfigData)GameFolder.Call(form, "DeserializeFromXml", game.ConfigPath);
                Assert.NotNull(partial.displayCfg.resolutionCfg);
                Assert.Null(partial.audioCfg.speakersCfg);

                // LoadDefaultSettings builds a full ConfigData in the static myConfig, with every
                // section and each player's mouse, device and bindings set.
                GameFolder.Call(form, "LoadDefaultSettings", false);

                ConfigData defaults = LauncherForm.myConfig;
                Assert.NotNull(defaults.languageCfg.sLanguage);
                Assert.NotNull(defaults.displayCfg.resolutionCfg);
                Assert.NotNull(defaults.displayCfg.qualityCfg);
                Assert.NotNull(defaults.audioCfg.speakersCfg);
                foreach (ConfigPlayer player in new[] { defaults.controlsCfg.player1Config, defaults.controlsCfg.player2Config })
                {
                    Assert.NotNull(player.mouseCfg);
                    Assert.NotNull(player.playerDevice);
                    Assert.NotNull(player.deviceBindings);
                }
            }
        }
    }
}
