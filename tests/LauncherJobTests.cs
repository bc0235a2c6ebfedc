using System;
using System.IO;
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
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dogfight1942.exe"), Path.Combine(game.sGamePath, "Dogfight1942.exe"));
                LauncherForm form = game.ShowLauncher();
                GameFolder.Get<ComboBox>(form, "combo_Resolution").SelectedItem = "1920x1080";
                GameFolder.Get<CheckBox>(form, "check_FullScreen").Checked = false;

                GameFolder.Call(form, "button_Launch_Click", form, EventArgs.Empty);

                ConfigData saved = game.ReadConfig();
                Assert.Equal(1920, saved.displayCfg.resolutionCfg.iResX);
                Assert.True(saved.displayCfg.resolutionCfg.bWindowed);
                Assert.Equal(game.sGamePath, Directory.GetCurrentDirectory());
                Assert.True(form.IsDisposed);
            }
        }
    }
}
