/*
 * Checks how the launcher's language choice relabels the window, is kept in Config.xml and is read
 * back at the next start. Each case shows the launcher in a fresh game folder and changes the
 * language through ChangeLanguage or the combo box handler. It then reads the results from private
 * controls or the saved file, and GameFolder.Dispose resets the UI culture afterwards.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Dogfight_1942_Launcher.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void ChangeLanguageRelabelsTheWindow()
        {
            using (GameFolder game = new GameFolder(GameFolder.Config()))
            {
                LauncherForm form = game.ShowLauncher();

                // Polish labels appear on the button, the label and the device list, while the
                // combo shows the language's English name.
                form.ChangeLanguage(Lockit.LanguagePL, true);

                Assert.Equal("Uruchom", GameFolder.Get<Button>(form, "button_Launch").Text);
                Assert.Equal("Język", GameFolder.Get<Label>(form, "label_Language").Text);
                Assert.Equal("Klawiatura + mysz", GameFolder.Get<ComboBox>(form, "combo_Device1").Items[1]);
                Assert.Equal("Polish", GameFolder.Get<ComboBox>(form, "combo_Language").SelectedItem);
            }
        }

        [Fact]
        public void TheStoredLanguageComesBackAtTheNextStart()
        {
            // Pairs of combo text and the launch button's label expected in that language.
            string[][] languages = {
                new[] { "English", "Launch" }, new[] { "German", "Starten" }, new[] { "Spanish", "Iniciar" },
                new[] { "French", "Lancer" }, new[] { "Italian", "Avvia" }, new[] { "Polish", "Uruchom" }, new[] { "Russian", "Запуск" } };

            foreach (string[] language in languages)
            {
                // Each language gets its own folder, so nothing saved in one case is read by
                // another.
                using (GameFolder game = new GameFolder(GameFolder.Config()))
                {
                    LauncherForm form = game.ShowLauncher();
                    form.ChangeLanguage(language[0], false);
                    GameFolder.Call(form, "SaveSettings");

                    // A second launcher on the same folder stands for the next start, and it must
                    // read the language that SaveSettings wrote.
                    LauncherForm next = game.ShowLauncher();

                    Assert.Equal(language[0], GameFolder.Get<ComboBox>(next, "combo_Language").SelectedItem);
                    Assert.Equal(language[1], GameFolder.Get<Button>(next, "button_Launch").Text);
                }
            }
        }

        [Fact]
        public void PickingAnotherLanguageWithoutSavingStoresTheNewLanguageAndDropsTheOtherEdits()
        {
            using (GameFolder game = new GameFolder(GameFolder.Config()))
            {
                LauncherForm form = game.ShowLauncher();
                ComboBox languages = GameFolder.Get<ComboBox>(form, "combo_Language");
                GameFolder.Get<CheckBox>(form, "check_VSync").Checked = false;
                // Called through reflection, because the event fires only when a user picks an
                // entry.
                Action pick = () => GameFolder.Call(form, "combo_Language_SelectionChangeCommitted", languages, EventArgs.Empty);

                languages.SelectedItem = "Polish";
                // Answering No keeps the old language, so the selection goes back to English.
                Assert.Equal(1, GameFolder.Answering(pick, DialogResult.No));
                Assert.Equal("English", languages.SelectedItem);

                languages.SelectedItem = "Polish";
                // Application.Restart is not supported in the test's domain, so it throws after the file is written.
                Exception restart = Assert.Throws<TargetInvocationException>(() => GameFolder.Answering(pick, DialogResult.Yes, DialogResult.No));
                Assert.IsType<NotSupportedException>(restart.InnerException);

                // The file holds the new language in its stored form, "Polish (Poland)", while
                // VSync is still true, because the unchecked box was dropped rather than saved.
                ConfigData saved = game.ReadConfig();
                Assert.Equal("Polish (Poland)", saved.languageCfg.sLanguage);
                Assert.True(saved.displayCfg.resolutionCfg.bVSync);
                // A new launcher on the folder starts in Polish.
                Assert.Equal("Uruchom", GameFolder.Get<Button>(game.ShowLauncher(), "button_Launch").Text);
            }
        }

        [Fact]
        public void AStoredLanguageThatIsNotOfferedFallsBackToEnglish()
        {
            // A language that the combo does not offer.
            using (GameFolder game = new GameFolder(GameFolder.Config(sLang: "Japanese (Japan)")))
            {
                LauncherForm form = game.ShowLauncher();

                Assert.Equal("English", GameFolder.Get<ComboBox>(form, "combo_Language").SelectedItem);
                Assert.Equal("Launch", GameFolder.Get<Button>(form, "button_Launch").Text);
                // English runs with the invariant UI culture, whose name is empty.
                Assert.Equal("", Thread.CurrentThread.CurrentUICulture.Name);
            }
        }
    }
}
