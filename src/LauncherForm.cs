/*
 * Settings launcher for the game. It reads a shared ConfigData from an XML file one directory
 * above the current one, falls back to built-in defaults when that file is missing, unreadable or
 * incomplete, shows the values in the form's controls, and writes them back on Save or Launch.
 * Load fills the controls in a fixed order: language, screen index, resolutions, checkboxes,
 * quality, then the device and speaker lists; if defaults were created it saves at once. The
 * device and speaker handlers write into myConfig as soon as a selection changes, while
 * SaveSettings copies the other control values across before serializing. Changing the language or
 * loading defaults writes the file and restarts the application.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Xml.Serialization;
using System.IO;
using System.Globalization;
using System.Threading;

namespace Dogfight_1942_Launcher
{
    public partial class LauncherForm : Form
    {
        /// <summary>
        /// Relative path, so it is resolved against the process's current directory each time it is
        /// used. It is read before button_Launch_Click moves that directory up one level.
        /// </summary>
        private String sConfigFile = "..\\Config.xml";
        /// <summary>
        /// Always one of the Lockit language display names, so it can be handed straight to
        /// combo_Language.SelectedItem to reselect or restore the current choice.
        /// </summary>
        private String sSelectedLanguage = Lockit.LanguageEN;

        /// <summary>
        /// Replaced by every ChangeLanguage call; when no branch matches, the fallback is the
        /// invariant culture.
        /// </summary>
        public static CultureInfo currentCulture = new CultureInfo("en-US");

        /// <summary>
        /// Single shared instance. LoadDefaultSettings and DeserializeFromXml replace it as a
        /// whole, so references to its parts taken earlier then point at the old objects.
        /// </summary>
        public static ConfigData myConfig;

        public static bool bUseSensitivity = false;

        /// <summary>
        /// With this false, the Japanese item is never listed and ChangeLanguage skips its branch,
        /// so a stored Japanese setting falls through to the English fallback.
        /// </summary>
        public static bool bJapaniseEnable = false;

        //windows to show on which screen we are
        private static FormScreenID[] screenWindows;

        /// <summary>
        /// Only builds the controls; nothing reads myConfig until FormLauncher_Load runs.
        /// </summary>
        public LauncherForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A missing file makes DeserializeFromXml throw, which is handled by the first catch.
        /// Malformed content makes it return null, which the null chain below handles. Either path
        /// builds defaults, which also set the language and refresh the lists. Later,
        /// ChangeLanguage receives the first two characters of the stored culture name, e.g.
        /// "German (Germany)" becomes "Ge".
        /// </summary>
        private void FormLauncher_Load(object sender, EventArgs e)
        {
            // Set when defaults had to be built, so the file is rewritten at the end of Load.
            bool bCreateNewConfig = false;

            // Try load the config file
            try
            {
                // Exceptions here come mainly from XmlReader.Create, because the deserializer's
                // own errors are caught inside and turned into null.
                myConfig = DeserializeFromXml(sConfigFile);
            }
            // If an error occur, create new config with defaults
            catch (Exception)
            {
                // Because the defaults it builds are complete, the null chain below passes and the
                // warning is shown only once.
                bCreateNewConfig = LoadDefaultSettings(true);
            }

            //Check that each part of the config is not null, if one is missing (mostly because we changed the file) create new one
            if( myConfig == null
                || myConfig.languageCfg == null
                || myConfig.displayCfg == null
                || myConfig.displayCfg.resolutionCfg == null
                || myConfig.displayCfg.qualityCfg == null
                || myConfig.audioCfg == null
                || myConfig.audioCfg.speakersCfg == null
                || myConfig.controlsCfg == null
                || myConfig.controlsCfg.player1Config == null
                || myConfig.controlsCfg.player1Config.mouseCfg == null
                || myConfig.controlsCfg.player1Config.playerDevice == null
                || myConfig.controlsCfg.player1Config.deviceBindings == null
                || myConfig.controlsCfg.player2Config == null
                || myConfig.controlsCfg.player2Config.mouseCfg == null
                || myConfig.controlsCfg.player2Config.playerDevice == null
                || myConfig.controlsCfg.player2Config.deviceBindings == null)
            {
                // A file written with fewer sections still deserializes, leaving those members
                // null; every section is checked here because later code dereferences all of them
                // without checks.
                bCreateNewConfig = LoadDefaultSettings(true);
            }

            // Add languages in drop down list
            combo_Language.Items.Add(Lockit.LanguageEN);
            // The order of these items is only visual; selection is made by text, matched against
            // the same Lockit strings in ChangeLanguage.
            combo_Language.Items.Add(Lockit.LanguageDE);
            combo_Language.Items.Add(Lockit.LanguageES);
            combo_Language.Items.Add(Lockit.LanguageFR);
            combo_Language.Items.Add(Lockit.LanguageIT);
            combo_Language.Items.Add(Lockit.LanguagePL);
            combo_Language.Items.Add(Lockit.LanguageRU);
            // Must match the same flag check in ChangeLanguage, otherwise SelectedItem would name
            // an item that is not in the list.
            if (bJapaniseEnable)
            {
                combo_Language.Items.Add(Lockit.LanguageJP);
            }

            // Change language (without refresh - because all texts are now default - it's english)
            ChangeLanguage(myConfig.languageCfg.sLanguage.Remove(2), true);

            // A display stored on another setup, such as a second monitor that is gone now, is
            // taken as the first one.
            if (myConfig.displayCfg.resolutionCfg.iDeviceIndex >= Screen.AllScreens.Length)
            {
                // Done before the resolution scan, which asks ScreenResolution for the modes of
                // this device index.
                myConfig.displayCfg.resolutionCfg.iDeviceIndex = 0;
            }

            // Fill available resolutions list and set current.
            ScanAndFillResolutions();

            // Set display options from the config
            check_VSync.Checked = myConfig.displayCfg.resolutionCfg.bVSync;
            // The config stores "windowed" while the checkbox shows "fullscreen", so the value is
            // inverted here and again in SaveSettings.
            check_FullScreen.Checked = !myConfig.displayCfg.resolutionCfg.bWindowed;

            // The track bar accepts 0..2 only; a value outside that range throws, e.g. a stored 5
            // ends up as 1.
            try
            {
                track_Quality.Value = myConfig.displayCfg.qualityCfg.iQuality;
            }
            catch
            {
                track_Quality.Value = 1;
            }

            // Refresh dropwdown lists on the tabs
            RefreshComboBoxes();

            // If we loaded defaults - we want to save it to file
            if (bCreateNewConfig)
            {
                // Only done here, after all controls are filled, because SaveSettings reads their
                // selections, including combo_Resolution.SelectedItem.
                SaveSettings();
            }

            // With a single monitor there is nothing to choose, so the Screen label and button
            // stay disabled.
            if (Screen.AllScreens.Length <= 1)
            {
                label_Screen.Enabled = false;
                button_SelectScreen.Enabled = false;
            }
        }

        /// <summary>
        /// Called on Load and again from CloseScreenWindows, so it rebuilds the list from scratch
        /// for the device index currently stored in myConfig. The entries must stay in "WxH" form,
        /// because SaveSettings splits them on "x".
        /// </summary>
        public void ScanAndFillResolutions()
        {
            // Get available resolutions list
            StringCollection resList = ScreenResolution.GetAvailableScreenResolutions(myConfig.displayCfg.resolutionCfg.iDeviceIndex);
            // Clear resolutions combobox list
            combo_Resolution.Items.Clear();
            // Add available resolutions
            foreach (String sRes in resList)
            {
                combo_Resolution.Items.Add(sRes);
            }

            // If config have resolution - select it, if not select last (the highest recommended)
            int iIndex = combo_Resolution.Items.Count - 1;
            // -1 is the marker LoadDefaultSettings writes for "no resolution chosen"; in that case
            // the last list entry is kept.
            if (myConfig.displayCfg.resolutionCfg.iResX != -1 && myConfig.displayCfg.resolutionCfg.iResY != -1)
            {
                // If the returned index is outside resList, the lookup below throws and the catch
                // selects the first entry instead.
                iIndex = ScreenResolution.FindResolutionIndex(resList, myConfig.displayCfg.resolutionCfg.iResX, myConfig.displayCfg.resolutionCfg.iResY);
            }

            try
            {
                combo_Resolution.SelectedItem = resList[iIndex];
            }
            catch
            {
                combo_Resolution.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The item texts come from Lockit and depend on the current language, so the lists are
        /// rebuilt and then reselected from myConfig. The item positions are the stored values:
        /// device iType 0, 1 or 2, and speaker indices 0..7.
        /// </summary>
        public void RefreshComboBoxes()
        {
            // Refresh first device list
            combo_Device1.Items.Clear();
            combo_Device1.Items.Add(Lockit.DeviceKeyboard);
            combo_Device1.Items.Add(Lockit.DeviceKeyboardAndMouse);
            combo_Device1.Items.Add(Lockit.DeviceXBoxController);
            try
            {
                // Setting SelectedIndex fires combo_Device1_SelectedIndexChanged. While
                // combo_Device2 is still empty its index is -1, so player 2 is not changed at this
                // point.
                combo_Device1.SelectedIndex = myConfig.controlsCfg.player1Config.playerDevice.iType;
            }
            catch
            {
                // A stored iType outside 0..2 throws, and the player falls back to index 1.
                combo_Device1.SelectedIndex = 1;
            }

            // Second device list
            combo_Device2.Items.Clear();
            combo_Device2.Items.Add(Lockit.DeviceKeyboard);
            combo_Device2.Items.Add(Lockit.DeviceKeyboardAndMouse);
            combo_Device2.Items.Add(Lockit.DeviceXBoxController);
            try
            {
                // This fires combo_Device2's handler. With the default iType values 1 and 2 no
                // conflict arises; a stored 0 or 1 here would move player 1 to index 2.
                combo_Device2.SelectedIndex = myConfig.controlsCfg.player2Config.playerDevice.iType;
            }
            catch
            {
                combo_Device2.SelectedIndex = 1;
            }

            // Audio speakers
            combo_Speakers.Items.Clear();
            combo_Speakers.Items.Add(Lockit.AudioMode0);
            combo_Speakers.Items.Add(Lockit.AudioMode1);
            combo_Speakers.Items.Add(Lockit.AudioMode2);
            combo_Speakers.Items.Add(Lockit.AudioMode3);
            combo_Speakers.Items.Add(Lockit.AudioMode4);
            combo_Speakers.Items.Add(Lockit.AudioMode5);
            combo_Speakers.Items.Add(Lockit.AudioMode6);
            combo_Speakers.Items.Add(Lockit.AudioMode8);
            // The item list has no mode-7 entry, so the eighth item stands for stored mode 8. For
            // example, a stored 8 selects index 7, and SaveSettings turns 7 back into 8.
            int iAudioMode = myConfig.audioCfg.speakersCfg.iMode;
            if (iAudioMode == 8)
            {
                iAudioMode = 7;
            }
            try
            {
                combo_Speakers.SelectedIndex = iAudioMode;
            }
            catch
            {
                // An unlisted mode, such as a stored 7 or anything above 8, throws on selection
                // and falls back to the first item.
                combo_Speakers.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Accepts three spellings per language: the Lockit display name (from the combo), the
        /// lower-case culture code, or the first two letters of the culture's English name, e.g.
        /// "Spanish (Spain)" gives "Sp". When bRefresh is true, all captions and lists are
        /// reapplied from Lockit. The language handler passes false because it restarts the
        /// application right after.
        /// </summary>
        public void ChangeLanguage(String sLang, bool bRefresh)
        {
            if (sLang == Lockit.LanguagePL || sLang == "pl" || sLang == "Po") { currentCulture = new CultureInfo("pl-PL"); sSelectedLanguage = Lockit.LanguagePL; }
            else if (sLang == Lockit.LanguageEN || sLang == "en" || sLang == "En") { currentCulture = new CultureInfo("en-US"); sSelectedLanguage = Lockit.LanguageEN; }
            else if (sLang == Lockit.LanguageES || sLang == "es" || sLang == "Sp") { currentCulture = new CultureInfo("es-ES"); sSelectedLanguage = Lockit.LanguageES; }
            else if (sLang == Lockit.LanguageFR || sLang == "fr" || sLang == "Fr") { currentCulture = new CultureInfo("fr-FR"); sSelectedLanguage = Lockit.LanguageFR; }
            else if (sLang == Lockit.LanguageIT || sLang == "it" || sLang == "It") { currentCulture = new CultureInfo("it-IT"); sSelectedLanguage = Lockit.LanguageIT; }
            else if (sLang == Lockit.LanguageDE || sLang == "de" || sLang == "Ge") { currentCulture = new CultureInfo("de-DE"); sSelectedLanguage = Lockit.LanguageDE; }
            else if (bJapaniseEnable && (sLang == Lockit.LanguageJP || sLang == "ja" || sLang == "Ja")) { currentCulture = new CultureInfo("ja-JP"); sSelectedLanguage = Lockit.LanguageJP; }
            else if (sLang == Lockit.LanguageRU || sLang == "ru" || sLang == "Ru") { currentCulture = new CultureInfo("ru-RU"); sSelectedLanguage = Lockit.LanguageRU; }
            else { currentCulture = new CultureInfo(""); sSelectedLanguage = Lockit.LanguageEN; };
            // Only the UI culture of the calling thread is changed; the Lockit getters read
            // afterwards on this thread see it.
            Thread.CurrentThread.CurrentUICulture = currentCulture;

            // Matched against the items by text equality, so sSelectedLanguage and the added items
            // must be the same Lockit strings.
            combo_Language.SelectedItem = sSelectedLanguage;

            if (bRefresh)
            {
                button_Cancel.Text = Lockit.ButtonCancel;
                button_Launch.Text = Lockit.ButtonLaunch;
                button_Save.Text = Lockit.ButtonSave;
                button_Controls1.Text = Lockit.ButtonSettings;
                button_Controls2.Text = Lockit.ButtonSettings;
                button_LoadDefault.Text = Lockit.ButtonLoadDefault;
                button_SelectScreen.Text = Lockit.ButtonSelectScreen;
                check_FullScreen.Text = Lockit.CheckFullScreen;
                check_VSync.Text = Lockit.CheckVSync;
                label_Language.Text = Lockit.LabelLanguage;
                label_Quality.Text = Lockit.LabelQuality;
                label_QualityHigh.Text = Lockit.LabelQualityHigh;
                label_QualityLow.Text = Lockit.LabelQualityLow;
                label_Resolution.Text = Lockit.LabelResolution;
                label_Player1.Text = Lockit.LabelPlayer1;
                label_Player2.Text = Lockit.LabelPlayer2;
                label_Speakers.Text = Lockit.LabelSpeakers;
                label_Screen.Text = Lockit.LabelScreen;


                groupBox_General.Text = Lockit.TabGeneral;
                groupBox_Audio.Text = Lockit.TabAudio;
                groupBox_Graphics.Text = Lockit.TabVideo;
                groupBox_Controls.Text = Lockit.TabControls;

                // Rebuilds the lists in the new language; their selections are taken back from
                // myConfig, which the handlers keep up to date.
                RefreshComboBoxes();
            }
        }

        /// <summary>
        /// Copies the control values into myConfig and writes the file. Every shown path returns
        /// true. The language is stored as a culture's English name, e.g. "Polish (Poland)", which
        /// Load cuts back to "Po".
        /// </summary>
        private bool SaveSettings()
        {
            // Set language from the combobox
            myConfig.languageCfg.sLanguage = Thread.CurrentThread.CurrentUICulture.EnglishName;


            // Set resolution
            String[] sResolution = System.Text.RegularExpressions.Regex.Split(combo_Resolution.SelectedItem.ToString(), "x");
            // For an entry "1920x1080" the split gives "1920" and "1080".
            myConfig.displayCfg.resolutionCfg.iResX = Convert.ToInt32(sResolution[0]);
            myConfig.displayCfg.resolutionCfg.iResY = Convert.ToInt32(sResolution[1]);

            myConfig.displayCfg.resolutionCfg.bVSync = check_VSync.Checked;
            // Inverted back to the config's windowed flag.
            myConfig.displayCfg.resolutionCfg.bWindowed = !check_FullScreen.Checked;

            myConfig.displayCfg.qualityCfg.iQuality = track_Quality.Value;

            myConfig.audioCfg.speakersCfg.iMode = combo_Speakers.SelectedIndex;

            // Reverses the mapping in RefreshComboBoxes: combo index 7 is stored as mode 8.
            if (myConfig.audioCfg.speakersCfg.iMode == 7)
            {
                myConfig.audioCfg.speakersCfg.iMode = 8;
            }

            // The device handlers already write these values; they are repeated so the file
            // matches the combos even if no change event ran.
            myConfig.controlsCfg.player1Config.playerDevice.iType = combo_Device1.SelectedIndex;
            myConfig.controlsCfg.player2Config.playerDevice.iType = combo_Device2.SelectedIndex;

            // If the writer cannot be created, SerializeToXml reports the error itself, so this
            // method still returns true.
            SerializeToXml(myConfig, sConfigFile);

            return true;
        }

        /// <summary>
        /// Replaces myConfig with a new, fully built object tree, so any unsaved edits are dropped.
        /// The warning is shown only when bShowMessege is set. Language comes last because
        /// ChangeLanguage(..., true) runs RefreshComboBoxes, which reads the device and speaker
        /// settings built above. The returned true tells Load that the file needs writing.
        /// </summary>
        private bool LoadDefaultSettings(bool bShowMessege)
        {
            if (bShowMessege)
            {
                MessageBox.Show(Lockit.ErrorLoadConfig, Lockit.WindowError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            //
            //Display settings
            //
            myConfig = new ConfigData();
            myConfig.displayCfg = new ConfigDisplay();
            myConfig.displayCfg.resolutionCfg = new ConfigResolution();
            // -1 on both axes makes ScanAndFillResolutions pick the last available resolution.
            myConfig.displayCfg.resolutionCfg.iResX = -1;
            myConfig.displayCfg.resolutionCfg.iResY = -1;
            myConfig.displayCfg.resolutionCfg.iDeviceIndex = 0;
            myConfig.displayCfg.resolutionCfg.bVSync = false;
            myConfig.displayCfg.resolutionCfg.bWindowed = false;
            myConfig.displayCfg.qualityCfg = new ConfigQuality();
            myConfig.displayCfg.qualityCfg.iQuality = 1;


            //
            // Audio settings
            //
            myConfig.audioCfg = new ConfigAudio();
            myConfig.audioCfg.speakersCfg = new ConfigSpeakers();
            myConfig.audioCfg.speakersCfg.iMode = 0;


            //
            // Controlls settings
            //

            //
            // Frist player 
            //
            myConfig.controlsCfg = new ConfigControls();
            myConfig.controlsCfg.player1Config = new ConfigPlayer();
            myConfig.controlsCfg.player1Config.playerDevice = new ConfigDevice();
            // Index 1 of the device list; player 2 gets index 2, so the two players start on
            // different devices, as the device handlers require.
            myConfig.controlsCfg.player1Config.playerDevice.iType = 1;
            myConfig.controlsCfg.player1Config.mouseCfg = new ConfigMouse();
            myConfig.controlsCfg.player1Config.mouseCfg.fMouseSensitivity = 1.0f;

            //Frist player binding
            myConfig.controlsCfg.player1Config.deviceBindings = new ConfigDeviceBindings();
            // Both players get the same key table; the device handlers keep them from both using a
            // keyboard entry at once.
            myConfig.controlsCfg.player1Config.deviceBindings.eKeyPitchUp = EVisionKeys.VGLK_UP;
            myConfig.controlsCfg.player1Config.deviceBindings.eKeyPitchDown = EVisionKeys.VGLK_DOWN;
            myConfig.controlsCfg.player1Config.deviceBindings.eKeyRollLeft = EVisionKeys.VGLK_LEFT;
            myConfig.controlsCfg.player1Config.deviceBindings.eKeyRollRight = EVisionKeys.VGLK_RIGHT;
            myConfig.controlsCfg.player1Config.deviceBindings.eKeySteerLeft = EVisionKeys.VGLK_A;
            myConfig.controlsCfg.player1Config.deviceBindings.eKeySteerRight = EVisionKeys.VGLK_D;
            myConfig.controlsCfg.player1Config.deviceBindings.eKeyThrottleUp = EVisionKeys.VGLK_W;
            myConfig.controlsCfg.player1Config.deviceBindings.eKeyThrottleDown = EVisionKeys.VGLK_S;
            myConfig.controlsCfg.player1Config.deviceBindings.eKeyPrimaryFire = EVisionKeys.VGLK_SPACE;
            myConfig.controlsCfg.player1Config.deviceBindings.eKeySecondaryFire = EVisionKeys.VGLK_LALT;
            myConfig.controlsCfg.player1Config.deviceBindings.eKeyChangeWeapon = EVisionKeys.VGLK_RSHIFT;
            myConfig.controlsCfg.player1Config.deviceBindings.eKeyAceMode = EVisionKeys.VGLK_LCTRL;
            myConfig.controlsCfg.player1Config.deviceBindings.eKeyBoost = EVisionKeys.VGLK_LSHIFT;
            myConfig.controlsCfg.player1Config.deviceBindings.eKeyLandingGear = EVisionKeys.VGLK_G;
            myConfig.controlsCfg.player1Config.deviceBindings.eKeySwitchTarget = EVisionKeys.VGLK_E;
            myConfig.controlsCfg.player1Config.deviceBindings.eKeyTargetCamera = EVisionKeys.VGLK_Q;
            myConfig.controlsCfg.player1Config.deviceBindings.eKeyToggleCamera = EVisionKeys.VGLK_C;
            myConfig.controlsCfg.player1Config.deviceBindings.eKeyOrderAttackMyTarget = EVisionKeys.VGLK_1;
            myConfig.controlsCfg.player1Config.deviceBindings.eKeyOrderAttackAnyTarget = EVisionKeys.VGLK_2;
            myConfig.controlsCfg.player1Config.deviceBindings.eKeyOrderFollowMe = EVisionKeys.VGLK_3;
            myConfig.controlsCfg.player1Config.deviceBindings.eKeyOrderProtectMe = EVisionKeys.VGLK_4;


            // 
            // Second player
            //

            myConfig.controlsCfg.player2Config = new ConfigPlayer();
            myConfig.controlsCfg.player2Config.playerDevice = new ConfigDevice();
            myConfig.controlsCfg.player2Config.playerDevice.iType = 2;
            myConfig.controlsCfg.player2Config.mouseCfg = new ConfigMouse();
            myConfig.controlsCfg.player2Config.mouseCfg.fMouseSensitivity = -1.0f;

            //Second player binding
            myConfig.controlsCfg.player2Config.deviceBindings = new ConfigDeviceBindings();
            myConfig.controlsCfg.player2Config.deviceBindings.eKeyPitchUp = EVisionKeys.VGLK_UP;
            myConfig.controlsCfg.player2Config.deviceBindings.eKeyPitchDown = EVisionKeys.VGLK_DOWN;
            myConfig.controlsCfg.player2Config.deviceBindings.eKeyRollLeft = EVisionKeys.VGLK_LEFT;
            myConfig.controlsCfg.player2Config.deviceBindings.eKeyRollRight = EVisionKeys.VGLK_RIGHT;
            myConfig.controlsCfg.player2Config.deviceBindings.eKeySteerLeft = EVisionKeys.VGLK_A;
            myConfig.controlsCfg.player2Config.deviceBindings.eKeySteerRight = EVisionKeys.VGLK_D;
            myConfig.controlsCfg.player2Config.deviceBindings.eKeyThrottleUp = EVisionKeys.VGLK_W;
            myConfig.controlsCfg.player2Config.deviceBindings.eKeyThrottleDown = EVisionKeys.VGLK_S;
            myConfig.controlsCfg.player2Config.deviceBindings.eKeyPrimaryFire = EVisionKeys.VGLK_SPACE;
            myConfig.controlsCfg.player2Config.deviceBindings.eKeySecondaryFire = EVisionKeys.VGLK_LALT;
            myConfig.controlsCfg.player2Config.deviceBindings.eKeyChangeWeapon = EVisionKeys.VGLK_RSHIFT;
            myConfig.controlsCfg.player2Config.deviceBindings.eKeyAceMode = EVisionKeys.VGLK_LCTRL;
            myConfig.controlsCfg.player2Config.deviceBindings.eKeyBoost = EVisionKeys.VGLK_LSHIFT;
            myConfig.controlsCfg.player2Config.deviceBindings.eKeyLandingGear = EVisionKeys.VGLK_G;
            myConfig.controlsCfg.player2Config.deviceBindings.eKeySwitchTarget = EVisionKeys.VGLK_E;
            myConfig.controlsCfg.player2Config.deviceBindings.eKeyTargetCamera = EVisionKeys.VGLK_Q;
            myConfig.controlsCfg.player2Config.deviceBindings.eKeyToggleCamera = EVisionKeys.VGLK_C;
            myConfig.controlsCfg.player2Config.deviceBindings.eKeyOrderAttackMyTarget = EVisionKeys.VGLK_1;
            myConfig.controlsCfg.player2Config.deviceBindings.eKeyOrderAttackAnyTarget = EVisionKeys.VGLK_2;
            myConfig.controlsCfg.player2Config.deviceBindings.eKeyOrderFollowMe = EVisionKeys.VGLK_3;
            myConfig.controlsCfg.player2Config.deviceBindings.eKeyOrderProtectMe = EVisionKeys.VGLK_4;


            //
            // Languages
            //
            myConfig.languageCfg = new ConfigLanguage();
            // Chnage language to default
            ChangeLanguage(Thread.CurrentThread.CurrentUICulture.EnglishName.Remove(2), true);
            // Chnage language to default
            myConfig.languageCfg.sLanguage = Thread.CurrentThread.CurrentUICulture.EnglishName;

            return true;
        }

        /// <summary>
        /// Writes UTF-8, indented, with each attribute on its own line. If the file cannot be
        /// opened for writing, the user is told and the method returns without writing. The delete
        /// step uses the sConfigFile field rather than filePath; every shown caller passes that
        /// same field.
        /// </summary>
        private void SerializeToXml(ConfigData data, String filePath)
        {
            System.Xml.XmlWriterSettings writerSettings = new System.Xml.XmlWriterSettings();
            writerSettings.Encoding = System.Text.Encoding.UTF8;
            writerSettings.Indent = true;

            writerSettings.NewLineOnAttributes = true;

            System.Xml.XmlWriter writer;

            try
            {
                writer = System.Xml.XmlWriter.Create(filePath, writerSettings);
            }
            catch (Exception)
            {
                MessageBox.Show(Lockit.ErrorSaveConfig, Lockit.WindowError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // on error delete the file; where that is denied too, the file stays as it is
                try
                {
                    // Any failure of the delete is ignored, so the method still returns normally.
                    File.Delete(sConfigFile);
                }
                catch (Exception)
                { }
                return;
            }


            XmlSerializer serializer = new XmlSerializer(typeof(ConfigData));
            serializer.Serialize(writer, data);

            // Closing flushes the buffered XML to the file; without it the file can be left
            // incomplete.
            writer.Close();
        }

        /// <summary>
        /// XmlReader.Create sits outside the try, so a missing or unopenable file throws to the
        /// caller. A deserialization error is caught and yields null, which Load treats like an
        /// incomplete config.
        /// </summary>
        private ConfigData DeserializeFromXml(String filePath)
        {
            System.Xml.XmlReader reader = System.Xml.XmlReader.Create(filePath);

            ConfigData data = null;

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ConfigData));

                data = (ConfigData)serializer.Deserialize(reader);
            }
            catch (Exception)
            {
                reader.Close();
            }

            reader.Close();
            return data;
        }

        private void IdentifyScreens()
        {
            // The array is sized to the current screen count, and each index matches the position
            // in Screen.AllScreens.
            screenWindows = new FormScreenID[Screen.AllScreens.Length];
            int iCounter = 0;
            String sMsg = "";
            String sPosition = "";
            foreach (Screen screen in Screen.AllScreens)
            {
                //show nfo in console
                sPosition = screen.Bounds.X.ToString() + ":" + screen.Bounds.Y.ToString();
                sMsg = screen.WorkingArea.Width.ToString() + "x" + screen.WorkingArea.Height.ToString();
                // Console output only, listing device name, primary flag, working-area size and
                // position.
                Console.WriteLine(screen.DeviceName + " - " + screen.Primary.ToString() + " - " + sMsg + " - " + sPosition);

                //call function which create on Screen window with screen number
                ShowWindowOnScreen(screen, iCounter);

                iCounter++;
            }

            // The launcher stays disabled until CloseScreenWindows re-enables it.
            this.Enabled = false;
        }

        private void ShowWindowOnScreen(Screen pScreen, Int32 iID)
        {
            screenWindows[iID] = new FormScreenID();
            // The window is centred on the screen's bounds, e.g. a screen at X=1920 that is 1920
            // wide with a 200-wide window gives 1920 + 960 - 100 = 2780.
            screenWindows[iID].Left = pScreen.Bounds.X + pScreen.Bounds.Width / 2 - screenWindows[iID].Size.Width / 2;
            screenWindows[iID].Top = pScreen.Bounds.Y + pScreen.Bounds.Height / 2 - screenWindows[iID].Size.Height / 2;
            // Manual placement keeps the Left and Top set above; it is set before Show so the
            // window appears there.
            screenWindows[iID].StartPosition = FormStartPosition.Manual;
            screenWindows[iID].iDisplayScreenID = iID;
            screenWindows[iID].Show();
            // Gives the window a way back to this form.
            screenWindows[iID].MyPartentForm = this;
        }

        /// <summary>
        /// Closes every identifying window, re-enables the launcher, and rescans resolutions from
        /// myConfig's device index. Whatever changes that index must therefore do so before calling
        /// this method.
        /// </summary>
        public void CloseScreenWindows()
        {
            foreach (FormScreenID win in screenWindows)
            {
                win.Close();
            }

            this.Enabled = true;

            ScanAndFillResolutions();
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            SaveSettings();
        }

        /// <summary>
        /// The settings are saved first, while the relative config path still points at the file.
        /// The working directory then moves up one level, so the game executable is resolved there.
        /// The launcher closes only when Process.Start returned without throwing.
        /// </summary>
        private void button_Launch_Click(object sender, EventArgs e)
        {
            SaveSettings();

            Directory.SetCurrentDirectory(Directory.GetParent(Directory.GetCurrentDirectory()).ToString());
            try
            {
                System.Diagnostics.Process.Start("Dogfight1942.exe");
            }
            catch (Exception ex)
            {
                throw ex;
            }

            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the publisher's page; any failure to start it is ignored.
        /// </summary>
        private void picture_Top_Click(object sender, EventArgs e)
        {
            // On click on the top label - go to the page
            try
            {
                System.Diagnostics.Process.Start("http://publisher.example/en/Games/Dogfight-1942");
            }
            catch
            { }
        }

        /// <summary>
        /// Reselecting the current language does nothing. Otherwise the user confirms, then chooses
        /// whether to keep unsaved edits; the file is written with the new language and the
        /// application restarts. Declining puts the old selection back.
        /// </summary>
        private void combo_Language_SelectionChangeCommitted(object sender, EventArgs e)
        {
            String lang = combo_Language.SelectedItem.ToString();
            if (lang.Equals(sSelectedLanguage))
            {
                return;
            }

            if (MessageBox.Show(Lockit.MessageChangeLang1 + "\n" + Lockit.MessageAskForContinous, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Save all not yet saved settings
                bool bSaveSettings = (MessageBox.Show(Lockit.MessageSaveSettings, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
                if (!bSaveSettings)
                {
                    // Reloads the file so that edits made since the last save are discarded.
                    myConfig = DeserializeFromXml(sConfigFile);
                }

                ChangeLanguage(lang, false);

                if (bSaveSettings)
                {
                    SaveSettings();
                }
                else
                {
                    // The file read again holds the old language, so the new one is set here as
                    // SaveSettings sets it.
                    myConfig.languageCfg.sLanguage = Thread.CurrentThread.CurrentUICulture.EnglishName;
                    // The reloaded data is written back directly, so edits in the controls are not
                    // copied in.
                    SerializeToXml(myConfig, sConfigFile);
                }

                // The new language is applied by the restart, which is why ChangeLanguage was
                // called without a refresh.
                Application.Restart();

            }
            else
            {
                combo_Language.SelectedItem = sSelectedLanguage;
            }
        }

        private void button_Controls1_Click(object sender, EventArgs e)
        {
            ControlsForm frm = new ControlsForm();
            // Zero-based: 0 is player 1, 1 is player 2.
            frm.iPlayerID = 0;
            frm.ShowDialog();
        }

        private void button_Controls2_Click(object sender, EventArgs e)
        {
            ControlsForm frm = new ControlsForm();
            frm.iPlayerID = 1;
            frm.ShowDialog();
        }

        /// <summary>
        /// Index 2 disables the Settings button. Choosing index 0 or 1 moves player 2 to index 2 if
        /// it is on 0 or 1 too. That change fires combo_Device2's handler, which for index 2 only
        /// disables its button and stores the type, so the chain stops there.
        /// </summary>
        private void combo_Device1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If current selection is the XBox controller -> turn off controls button
            if (combo_Device1.SelectedIndex != 0 && combo_Device1.SelectedIndex != 1)
            {
                button_Controls1.Enabled = false;
            }
            else
            {
                button_Controls1.Enabled = true;

                // If first player select one of the keyboards its impossible to select second player to the same
                if (combo_Device2.SelectedIndex == 0 || combo_Device2.SelectedIndex == 1)
                {
                    combo_Device2.SelectedIndex = 2;
                }
            }

            // Stored right away so that a later RefreshComboBoxes reselects this device.
            myConfig.controlsCfg.player1Config.playerDevice.iType = combo_Device1.SelectedIndex;
        }

        private void combo_Device2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If current selection is the XBox controller -> disable Controls button
            if (combo_Device2.SelectedIndex != 0 && combo_Device2.SelectedIndex != 1)
            {
                button_Controls2.Enabled = false;
            }
            else
            {
                button_Controls2.Enabled = true;

                // If second player select one of the keyboards its impossible to select first player to the same
                if (combo_Device1.SelectedIndex == 0 || combo_Device1.SelectedIndex == 1)
                {
                    combo_Device1.SelectedIndex = 2;
                }
            }

            // Stored right away, like player 1's type.
            myConfig.controlsCfg.player2Config.playerDevice.iType = combo_Device2.SelectedIndex;
        }

        private void combo_Speakers_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iSelIndex = combo_Speakers.SelectedIndex;
            // Same index 7 to mode 8 mapping as in SaveSettings, applied as soon as the selection
            // changes.
            if (iSelIndex == 7)
            {
                iSelIndex = 8;
            }
            myConfig.audioCfg.speakersCfg.iMode = iSelIndex;
        }

        private void button_LoadDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Lockit.MessageLoadDefault, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // No warning here, since the user has just confirmed. The defaults are written and
                // the application restarts, so every control starts from the new file.
                LoadDefaultSettings(false);

                SerializeToXml(myConfig, sConfigFile);

                Application.Restart();
            }
        }

        private void button_SelectScreen_Click(object sender, EventArgs e)
        {
            IdentifyScreens();
        }
    }
}
