/*
 * Checks what the launcher shows right after it starts from a game folder's Config.xml, chiefly
 * how the resolution list is built from the display modes in GameFolder.Modes and which entry is
 * selected.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dogfight_1942_Launcher.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartFillsTheWindowFromTheGameFoldersConfig()
        {
            using (GameFolder game = new GameFolder(GameFolder.Config(iResX: 1280, iResY: 1024, bVSync: true, bWindowed: true, iQuality: 2, iSpeakers: 3, iDevice1: 0, iDevice2: 2)))
            {
                LauncherForm form = game.ShowLauncher();
                ComboBox resolutions = GameFolder.Get<ComboBox>(form, "combo_Resolution");

                // Display 0's seven mode lines leave four sizes. 1024x768 and 1280x1024 appear
                // once although each has two lines, and 1100x700 is left out.
                Assert.Equal(new object[] { "800x600", "1024x768", "1280x1024", "1920x1080" }, resolutions.Items.Cast<object>());
                Assert.Equal("1280x1024", resolutions.SelectedItem);
                // windowed="true" in the file shows as an unchecked full screen box.
                Assert.False(GameFolder.Get<CheckBox>(form, "check_FullScreen").Checked);
                Assert.True(GameFolder.Get<CheckBox>(form, "check_VSync").Checked);
                Assert.Equal(2, GameFolder.Get<TrackBar>(form, "track_Quality").Value);
                Assert.Equal(0, GameFolder.Get<ComboBox>(form, "combo_Device1").SelectedIndex);
                Assert.Equal(2, GameFolder.Get<ComboBox>(form, "combo_Device2").SelectedIndex);
                Assert.Equal(3, GameFolder.Get<ComboBox>(form, "combo_Speakers").SelectedIndex);
                Assert.Equal("English", GameFolder.Get<ComboBox>(form, "combo_Language").SelectedItem);
            }
        }

        [Fact]
        public void AnUnlistedStoredSizeSelectsTheFirstModeAndNoStoredSizeTheLast()
        {
            using (GameFolder game = new GameFolder(GameFolder.Config(iResX: 1600, iResY: 1200)))
            {
                LauncherForm form = game.ShowLauncher();
                ComboBox resolutions = GameFolder.Get<ComboBox>(form, "combo_Resolution");
                // 1600x1200 is not among display 0's modes, so the first listed size is selected.
                Assert.Equal("800x600", resolutions.SelectedItem);

                // -1 for both sizes means no size is stored, and refilling the list then selects
                // the last size, 1920x1080.
                LauncherForm.myConfig.displayCfg.resolutionCfg.iResX = -1;
                LauncherForm.myConfig.displayCfg.resolutionCfg.iResY = -1;
                form.ScanAndFillResolutions();
                Assert.Equal("1920x1080", resolutions.SelectedItem);
            }
        }

        [Fact]
        public void AStoredDisplayThatIsGoneListsTheFirstDisplaysModes()
        {
            // deviceIndex 2 names a display that Modes does not have.
            using (GameFolder game = new GameFolder(GameFolder.Config().Replace("deviceIndex=\"0\"", "deviceIndex=\"2\"")))
            {
                LauncherForm form = game.ShowLauncher();

                // The list falls back to display 0, where the stored size 1280x1024 is still
                // found, and the stored index is reset to 0.
                Assert.Equal("1280x1024", GameFolder.Get<ComboBox>(form, "combo_Resolution").SelectedItem);
                Assert.Equal(0, LauncherForm.myConfig.displayCfg.resolutionCfg.iDeviceIndex);
            }
        }
    }
}
