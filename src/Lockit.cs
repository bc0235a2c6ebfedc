/*
 * Static text source for the launcher. The eight language names are fixed literals; every other
 * getter reads its Texts member each time it is called. Nothing is cached, so a caller gets
 * whatever Texts yields at that moment. LauncherForm's ChangeLanguage sets the thread's UI culture
 * before reading these, and reads the captions again only when it is told to refresh.
 */
using System;
using System.Resources;

namespace Dogfight_1942_Launcher
{
    /// <summary>
    /// Callers go through the class name, as in Lockit.ButtonSave; no member needs an instance.
    /// </summary>
    public class Lockit
    {
        /// <summary>
        /// Kept as literals so each language is listed under its own name whatever the current
        /// culture. ChangeLanguage and combo_Language compare these exact strings, so the item
        /// text, sSelectedLanguage and these values must stay identical, non-ASCII letters
        /// included.
        /// </summary>
        public static String LanguageEN { get { return "English"; } }
        public static String LanguagePL { get { return "Polski"; } }
        public static String LanguageRU { get { return "Русский"; } }
        public static String LanguageDE { get { return "Deutsch"; } }
        public static String LanguageFR { get { return "Français"; } }
        public static String LanguageIT { get { return "Italiano"; } }
        public static String LanguageES { get { return "Español"; } }
        /// <summary>
        /// Listed and matched only when LauncherForm.bJapaniseEnable is true.
        /// </summary>
        public static String LanguageJP { get { return "日本語"; } }

        ///////////////////////////////////

        public static String ButtonCancel { get { return Texts.Cancel; } }
        public static String ButtonLaunch { get { return Texts.Launch; } }
        public static String ButtonLoadDefault { get { return Texts.Default; } }
        public static String ButtonSave { get { return Texts.Save; } }
        /// <summary>
        /// Caption for the screen button, which stays disabled when only one screen exists.
        /// </summary>
        public static String ButtonSelectScreen { get { return Texts.Select; } }
        public static String ButtonSettings { get { return Texts.Settings; } }

        /// <summary>
        /// Captions for the two display checkboxes; their values map to the windowed and vsync
        /// flags.
        /// </summary>
        public static String CheckFullScreen { get { return Texts.Fullscreen; } }
        public static String CheckVSync { get { return Texts.VSync; } }

        /// <summary>
        /// Label captions. The quality low and high texts sit at the two ends of the track bar,
        /// whose range is 0..2.
        /// </summary>
        public static String LabelLanguage { get { return Texts.Language; } }
        public static String LabelPlayer1 { get { return Texts.Player1; } }
        public static String LabelPlayer2 { get { return Texts.Player2; } }
        public static String LabelResolution { get { return Texts.Resolution; } }
        public static String LabelQuality { get { return Texts.GraphicsQuality; } }
        public static String LabelQualityHigh { get { return Texts.High; } }
        public static String LabelQualityLow { get { return Texts.Low; } }
        public static String LabelSpeakers { get { return Texts.Speakers; } }
        public static String LabelScreen { get { return Texts.Screen; } }

        /// <summary>
        /// Captions for the form's four group boxes. TabVideo, read from Texts.Graphics, is used
        /// for the graphics group.
        /// </summary>
        public static String TabGeneral { get { return Texts.General; } }
        public static String TabControls { get { return Texts.Controls; } }
        public static String TabAudio { get { return Texts.Audio; } }
        public static String TabVideo { get { return Texts.Graphics; } }

        ///////////////////////////////////

        public static String MessageAskForContinous { get { return Texts.AskForContinous; } }
        public static String MessageChangeLang1 { get { return Texts.ChangeLanguage1; } }
        public static String MessageChangeLang2 { get { return Texts.ChangeLanguage2; } }
        /// <summary>
        /// Confirmation before defaults are written and the application restarts.
        /// </summary>
        public static String MessageLoadDefault { get { return Texts.DefaultMessage; } }
        /// <summary>
        /// Second question in a language change: yes keeps the current edits, no reloads the file
        /// first.
        /// </summary>
        public static String MessageSaveSettings { get { return Texts.SaveSettings; } }

        /// <summary>
        /// Shown by LoadDefaultSettings only when asked to warn, with WindowError as the title.
        /// </summary>
        public static String ErrorLoadConfig { get { return Texts.ErrorLoadConfig; } }
        /// <summary>
        /// Shown when the config file cannot be opened for writing; the same WindowError title is
        /// used.
        /// </summary>
        public static String ErrorSaveConfig { get { return Texts.ErrorSaveConfig; } }
        public static String WindowError { get { return Texts.WindowError; } }

        ///////////////////////////////////

        public static String DeviceKeyboard { get { return Texts.DeviceKeyboard; } }
        public static String DeviceKeyboardAndMouse { get { return Texts.DeviceKeyboardAndMouse; } }
        public static String DeviceXBoxController { get { return Texts.DeviceXBoxController; } }

        /// <summary>
        /// These property names differ from the Texts members they read; for example,
        /// ButtonSettingsNoBindedControllTitle reads SettingsNoBindedControl, so a search for one
        /// name will not find the other.
        /// </summary>
        public static String ButtonResetToDefaults { get { return Texts.ResetToDefaults; } }
        public static String ButtonSettingsMenuTitle { get { return Texts.SettingsMenuTitle; } }
        public static String ButtonSettingsNoBindedControllTitle { get { return Texts.SettingsNoBindedControl; } }

        /// <summary>
        /// There is no AudioMode7. The eight getters fill combo positions 0..7 in this order.
        /// </summary>
        public static String AudioMode0 { get { return Texts.AudioMode0; } }
        public static String AudioMode1 { get { return Texts.AudioMode1; } }
        public static String AudioMode2 { get { return Texts.AudioMode2; } }
        public static String AudioMode3 { get { return Texts.AudioMode3; } }
        public static String AudioMode4 { get { return Texts.AudioMode4; } }
        public static String AudioMode5 { get { return Texts.AudioMode5; } }
        public static String AudioMode6 { get { return Texts.AudioMode6; } }
        /// <summary>
        /// Added eighth, so it sits at combo index 7 and is stored as mode 8.
        /// </summary>
        public static String AudioMode8 { get { return Texts.AudioMode8; } }

        ///////////////////////////////////

        public static String XBOX360_BUTTON_A { get { return Texts.XBOX360_BUTTON_A; } }
        public static String XBOX360_BUTTON_B { get { return Texts.XBOX360_BUTTON_B; } }
        public static String XBOX360_BUTTON_X { get { return Texts.XBOX360_BUTTON_X; } }
        public static String XBOX360_BUTTON_Y { get { return Texts.XBOX360_BUTTON_Y; } }
        public static String XBOX360_BUTTON_DPAD_DOWN { get { return Texts.XBOX360_BUTTON_DPAD_DOWN; } }
        public static String XBOX360_BUTTON_DPAD_UP { get { return Texts.XBOX360_BUTTON_DPAD_UP; } }
        public static String XBOX360_BUTTON_DPAD_LEFT { get { return Texts.XBOX360_BUTTON_DPAD_LEFT; } }
        public static String XBOX360_BUTTON_DPAD_RIGHT { get { return Texts.XBOX360_BUTTON_DPAD_RIGHT; } }
        public static String XBOX360_BUTTON_START { get { return Texts.XBOX360_BUTTON_START; } }
        public static String XBOX360_BUTTON_BACK { get { return Texts.XBOX360_BUTTON_BACK; } }
        public static String XBOX360_BUTTON_L1 { get { return Texts.XBOX360_BUTTON_L1; } }
        public static String XBOX360_BUTTON_L2 { get { return Texts.XBOX360_BUTTON_L2; } }
        public static String XBOX360_BUTTON_L3 { get { return Texts.XBOX360_BUTTON_L3; } }
        public static String XBOX360_BUTTON_R1 { get { return Texts.XBOX360_BUTTON_R1; } }
        public static String XBOX360_BUTTON_R2 { get { return Texts.XBOX360_BUTTON_R2; } }
        public static String XBOX360_BUTTON_R3 { get { return Texts.XBOX360_BUTTON_R3; } }
        /// <summary>
        /// The four axis names follow the buttons and use the same pass-through pattern.
        /// </summary>
        public static String XBOX360_AXIS_ROLL { get { return Texts.XBOX360_AXIS_ROLL; } }
        public static String XBOX360_AXIS_PITCH { get { return Texts.XBOX360_AXIS_PITCH; } }
        public static String XBOX360_AXIS_STEER { get { return Texts.XBOX360_AXIS_STEER; } }
        public static String XBOX360_AXIS_THROTTLE { get { return Texts.XBOX360_AXIS_THROTTLE; } }

        ///////////////////////////////////

        public static String XBOX360_KEY_LSTICK_UP { get { return Texts.XBOX360_KEY_LSTICK_UP; } }
        public static String XBOX360_KEY_LSTICK_DOWN { get { return Texts.XBOX360_KEY_LSTICK_DOWN; } }
        public static String XBOX360_KEY_LSTICK_LEFT { get { return Texts.XBOX360_KEY_LSTICK_LEFT; } }
        public static String XBOX360_KEY_LSTICK_RIGHT { get { return Texts.XBOX360_KEY_LSTICK_RIGHT; } }
        public static String XBOX360_KEY_RSTICK_UP { get { return Texts.XBOX360_KEY_RSTICK_UP; } }
        public static String XBOX360_KEY_RSTICK_DOWN { get { return Texts.XBOX360_KEY_RSTICK_DOWN; } }
        public static String XBOX360_KEY_RSTICK_LEFT { get { return Texts.XBOX360_KEY_RSTICK_LEFT; } }
        public static String XBOX360_KEY_RSTICK_RIGHT { get { return Texts.XBOX360_KEY_RSTICK_RIGHT; } }

        ///////////////////////////////////

        public static String ONSCREEN_ACTION_PITCH_UP { get { return Texts.ONSCREEN_ACTION_PITCH_UP; } }
        public static String ONSCREEN_ACTION_PITCH_DOWN { get { return Texts.ONSCREEN_ACTION_PITCH_DOWN; } }
        public static String ONSCREEN_ACTION_ROLL_LEFT { get { return Texts.ONSCREEN_ACTION_ROLL_LEFT; } }
        public static String ONSCREEN_ACTION_ROLL_RIGHT { get { return Texts.ONSCREEN_ACTION_ROLL_RIGHT; } }
        public static String ONSCREEN_ACTION_STEER_LEFT { get { return Texts.ONSCREEN_ACTION_STEER_LEFT; } }
        public static String ONSCREEN_ACTION_STEER_RIGHT { get { return Texts.ONSCREEN_ACTION_STEER_RIGHT; } }
        public static String ONSCREEN_ACTION_THROTTLE_UP { get { return Texts.ONSCREEN_ACTION_THROTTLE_UP; } }
        public static String ONSCREEN_ACTION_THROTTLE_DOWN { get { return Texts.ONSCREEN_ACTION_THROTTLE_DOWN; } }
        public static String ONSCREEN_ACTION_PRIMARY_FIRE { get { return Texts.ONSCREEN_ACTION_PRIMARY_FIRE; } }
        public static String ONSCREEN_ACTION_SECONDARY_FIRE { get { return Texts.ONSCREEN_ACTION_SECONDARY_FIRE; } }
        public static String ONSCREEN_ACTION_WEAPONS_CHANGE { get { return Texts.ONSCREEN_ACTION_WEAPONS_CHANGE; } }
        public static String ONSCREEN_ACTION_ACE_MODE { get { return Texts.ONSCREEN_ACTION_ACE_MODE; } }
        public static String ONSCREEN_ACTION_BOOST { get { return Texts.ONSCREEN_ACTION_BOOST; } }
        public static String ONSCREEN_ACTION_LANDING_GEAR { get { return Texts.ONSCREEN_ACTION_LANDING_GEAR; } }
        public static String ONSCREEN_ACTION_TARGET_NEAREST { get { return Texts.ONSCREEN_ACTION_TARGET_NEAREST; } }
        public static String ONSCREEN_ACTION_TARGET_CAMERA { get { return Texts.ONSCREEN_ACTION_TARGET_CAMERA; } }
        public static String ONSCREEN_ACTION_TOGGLE_CAMERA { get { return Texts.ONSCREEN_ACTION_TOGGLE_CAMERA; } }
        public static String ONSCREEN_ACTION_ORDER_WINGMAN_ATTACK_LOCKED { get { return Texts.ONSCREEN_ACTION_ORDER_WINGMAN_ATTACK_LOCKED; } }
        public static String ONSCREEN_ACTION_ORDER_WINGMAN_ATTACK_ANY { get { return Texts.ONSCREEN_ACTION_ORDER_WINGMAN_ATTACK_ANY; } }
        public static String ONSCREEN_ACTION_ORDER_WINGMAN_FOLLOW { get { return Texts.ONSCREEN_ACTION_ORDER_WINGMAN_FOLLOW; } }
        public static String ONSCREEN_ACTION_ORDER_WINGMAN_COVER { get { return Texts.ONSCREEN_ACTION_ORDER_WINGMAN_COVER; } }

        ///////////////////////////////////

        public static String ONSCREEN_KEYS_NONE { get { return Texts.ONSCREEN_KEYS_NONE; } }
        public static String ONSCREEN_KEYS_F1 { get { return Texts.ONSCREEN_KEYS_F1; } }
        public static String ONSCREEN_KEYS_F2 { get { return Texts.ONSCREEN_KEYS_F2; } }
        public static String ONSCREEN_KEYS_F3 { get { return Texts.ONSCREEN_KEYS_F3; } }
        public static String ONSCREEN_KEYS_F4 { get { return Texts.ONSCREEN_KEYS_F4; } }
        public static String ONSCREEN_KEYS_F5 { get { return Texts.ONSCREEN_KEYS_F5; } }
        public static String ONSCREEN_KEYS_F6 { get { return Texts.ONSCREEN_KEYS_F6; } }
        public static String ONSCREEN_KEYS_F7 { get { return Texts.ONSCREEN_KEYS_F7; } }
        public static String ONSCREEN_KEYS_F8 { get { return Texts.ONSCREEN_KEYS_F8; } }
        public static String ONSCREEN_KEYS_F9 { get { return Texts.ONSCREEN_KEYS_F9; } }
        public static String ONSCREEN_KEYS_F10 { get { return Texts.ONSCREEN_KEYS_F10; } }
        public static String ONSCREEN_KEYS_F11 { get { return Texts.ONSCREEN_KEYS_F11; } }
        public static String ONSCREEN_KEYS_F12 { get { return Texts.ONSCREEN_KEYS_F12; } }
        public static String ONSCREEN_KEYS_F13 { get { return Texts.ONSCREEN_KEYS_F13; } }
        public static String ONSCREEN_KEYS_F14 { get { return Texts.ONSCREEN_KEYS_F14; } }
        public static String ONSCREEN_KEYS_F15 { get { return Texts.ONSCREEN_KEYS_F15; } }
        public static String ONSCREEN_KEYS_ESCAPE { get { return Texts.ONSCREEN_KEYS_ESCAPE; } }
        /// <summary>
        /// The digits have separate getters from the numpad digits further down.
        /// </summary>
        public static String ONSCREEN_KEYS_0 { get { return Texts.ONSCREEN_KEYS_0; } }
        public static String ONSCREEN_KEYS_1 { get { return Texts.ONSCREEN_KEYS_1; } }
        public static String ONSCREEN_KEYS_2 { get { return Texts.ONSCREEN_KEYS_2; } }
        public static String ONSCREEN_KEYS_3 { get { return Texts.ONSCREEN_KEYS_3; } }
        public static String ONSCREEN_KEYS_4 { get { return Texts.ONSCREEN_KEYS_4; } }
        public static String ONSCREEN_KEYS_5 { get { return Texts.ONSCREEN_KEYS_5; } }
        public static String ONSCREEN_KEYS_6 { get { return Texts.ONSCREEN_KEYS_6; } }
        public static String ONSCREEN_KEYS_7 { get { return Texts.ONSCREEN_KEYS_7; } }
        public static String ONSCREEN_KEYS_8 { get { return Texts.ONSCREEN_KEYS_8; } }
        public static String ONSCREEN_KEYS_9 { get { return Texts.ONSCREEN_KEYS_9; } }
        public static String ONSCREEN_KEYS_MINUS { get { return Texts.ONSCREEN_KEYS_MINUS; } }
        public static String ONSCREEN_KEYS_EQUALS { get { return Texts.ONSCREEN_KEYS_EQUALS; } }
        public static String ONSCREEN_KEYS_BACK { get { return Texts.ONSCREEN_KEYS_BACK; } }
        public static String ONSCREEN_KEYS_TAB { get { return Texts.ONSCREEN_KEYS_TAB; } }
        public static String ONSCREEN_KEYS_Q { get { return Texts.ONSCREEN_KEYS_Q; } }
        public static String ONSCREEN_KEYS_W { get { return Texts.ONSCREEN_KEYS_W; } }
        public static String ONSCREEN_KEYS_E { get { return Texts.ONSCREEN_KEYS_E; } }
        public static String ONSCREEN_KEYS_R { get { return Texts.ONSCREEN_KEYS_R; } }
        public static String ONSCREEN_KEYS_T { get { return Texts.ONSCREEN_KEYS_T; } }
        public static String ONSCREEN_KEYS_Y { get { return Texts.ONSCREEN_KEYS_Y; } }
        public static String ONSCREEN_KEYS_U { get { return Texts.ONSCREEN_KEYS_U; } }
        public static String ONSCREEN_KEYS_I { get { return Texts.ONSCREEN_KEYS_I; } }
        public static String ONSCREEN_KEYS_O { get { return Texts.ONSCREEN_KEYS_O; } }
        public static String ONSCREEN_KEYS_P { get { return Texts.ONSCREEN_KEYS_P; } }
        public static String ONSCREEN_KEYS_LEFTBRACKET { get { return Texts.ONSCREEN_KEYS_LEFTBRACKET; } }
        public static String ONSCREEN_KEYS_RIGHTBRACKET { get { return Texts.ONSCREEN_KEYS_RIGHTBRACKET; } }
        public static String ONSCREEN_KEYS_RETURN { get { return Texts.ONSCREEN_KEYS_RETURN; } }
        public static String ONSCREEN_KEYS_LCTRL { get { return Texts.ONSCREEN_KEYS_LCTRL; } }
        public static String ONSCREEN_KEYS_A { get { return Texts.ONSCREEN_KEYS_A; } }
        public static String ONSCREEN_KEYS_S { get { return Texts.ONSCREEN_KEYS_S; } }
        public static String ONSCREEN_KEYS_D { get { return Texts.ONSCREEN_KEYS_D; } }
        public static String ONSCREEN_KEYS_F { get { return Texts.ONSCREEN_KEYS_F; } }
        public static String ONSCREEN_KEYS_G { get { return Texts.ONSCREEN_KEYS_G; } }
        public static String ONSCREEN_KEYS_H { get { return Texts.ONSCREEN_KEYS_H; } }
        public static String ONSCREEN_KEYS_J { get { return Texts.ONSCREEN_KEYS_J; } }
        public static String ONSCREEN_KEYS_K { get { return Texts.ONSCREEN_KEYS_K; } }
        public static String ONSCREEN_KEYS_L { get { return Texts.ONSCREEN_KEYS_L; } }
        public static String ONSCREEN_KEYS_SEMICOLON { get { return Texts.ONSCREEN_KEYS_SEMICOLON; } }
        public static String ONSCREEN_KEYS_APOSTROPHE { get { return Texts.ONSCREEN_KEYS_APOSTROPHE; } }
        /// <summary>
        /// The name is used as it stands, both here and in Texts.
        /// </summary>
        public static String ONSCREEN_KEYS_GRAV { get { return Texts.ONSCREEN_KEYS_GRAV; } }
        public static String ONSCREEN_KEYS_LSHIFT { get { return Texts.ONSCREEN_KEYS_LSHIFT; } }
        public static String ONSCREEN_KEYS_BACKSLASH { get { return Texts.ONSCREEN_KEYS_BACKSLASH; } }
        public static String ONSCREEN_KEYS_Z { get { return Texts.ONSCREEN_KEYS_Z; } }
        public static String ONSCREEN_KEYS_X { get { return Texts.ONSCREEN_KEYS_X; } }
        public static String ONSCREEN_KEYS_C { get { return Texts.ONSCREEN_KEYS_C; } }
        public static String ONSCREEN_KEYS_V { get { return Texts.ONSCREEN_KEYS_V; } }
        public static String ONSCREEN_KEYS_B { get { return Texts.ONSCREEN_KEYS_B; } }
        public static String ONSCREEN_KEYS_N { get { return Texts.ONSCREEN_KEYS_N; } }
        public static String ONSCREEN_KEYS_M { get { return Texts.ONSCREEN_KEYS_M; } }
        public static String ONSCREEN_KEYS_COMMA { get { return Texts.ONSCREEN_KEYS_COMMA; } }
        public static String ONSCREEN_KEYS_PERIOD { get { return Texts.ONSCREEN_KEYS_PERIOD; } }
        public static String ONSCREEN_KEYS_SLASH { get { return Texts.ONSCREEN_KEYS_SLASH; } }
        public static String ONSCREEN_KEYS_RSHIFT { get { return Texts.ONSCREEN_KEYS_RSHIFT; } }
        public static String ONSCREEN_KEYS_MULTIPLY { get { return Texts.ONSCREEN_KEYS_MULTIPLY; } }
        public static String ONSCREEN_KEYS_LMENU { get { return Texts.ONSCREEN_KEYS_LMENU; } }
        public static String ONSCREEN_KEYS_SPACE { get { return Texts.ONSCREEN_KEYS_SPACE; } }
        public static String ONSCREEN_KEYS_CAPITAL { get { return Texts.ONSCREEN_KEYS_CAPITAL; } }
        public static String ONSCREEN_KEYS_NUMLOCK { get { return Texts.ONSCREEN_KEYS_NUMLOCK; } }
        public static String ONSCREEN_KEYS_SCROLL { get { return Texts.ONSCREEN_KEYS_SCROLL; } }
        public static String ONSCREEN_KEYS_NUMPAD7 { get { return Texts.ONSCREEN_KEYS_NUMPAD7; } }
        public static String ONSCREEN_KEYS_NUMPAD8 { get { return Texts.ONSCREEN_KEYS_NUMPAD8; } }
        public static String ONSCREEN_KEYS_NUMPAD9 { get { return Texts.ONSCREEN_KEYS_NUMPAD9; } }
        public static String ONSCREEN_KEYS_SUBTRACT { get { return Texts.ONSCREEN_KEYS_SUBTRACT; } }
        public static String ONSCREEN_KEYS_NUMPAD4 { get { return Texts.ONSCREEN_KEYS_NUMPAD4; } }
        public static String ONSCREEN_KEYS_NUMPAD5 { get { return Texts.ONSCREEN_KEYS_NUMPAD5; } }
        public static String ONSCREEN_KEYS_NUMPAD6 { get { return Texts.ONSCREEN_KEYS_NUMPAD6; } }
        public static String ONSCREEN_KEYS_ADD { get { return Texts.ONSCREEN_KEYS_ADD; } }
        public static String ONSCREEN_KEYS_NUMPAD1 { get { return Texts.ONSCREEN_KEYS_NUMPAD1; } }
        public static String ONSCREEN_KEYS_NUMPAD2 { get { return Texts.ONSCREEN_KEYS_NUMPAD2; } }
        public static String ONSCREEN_KEYS_NUMPAD3 { get { return Texts.ONSCREEN_KEYS_NUMPAD3; } }
        public static String ONSCREEN_KEYS_NUMPAD0 { get { return Texts.ONSCREEN_KEYS_NUMPAD0; } }
        public static String ONSCREEN_KEYS_DECIMAL { get { return Texts.ONSCREEN_KEYS_DECIMAL; } }
        /// <summary>
        /// F16 to F18 sit after the numpad block, apart from F1 to F15, so both places matter when
        /// working on function-key texts.
        /// </summary>
        public static String ONSCREEN_KEYS_F16 { get { return Texts.ONSCREEN_KEYS_F16; } }
        public static String ONSCREEN_KEYS_F17 { get { return Texts.ONSCREEN_KEYS_F17; } }
        public static String ONSCREEN_KEYS_F18 { get { return Texts.ONSCREEN_KEYS_F18; } }
        /// <summary>
        /// These getters have no bJapaniseEnable check; they return their Texts values in every
        /// language.
        /// </summary>
        public static String ONSCREEN_KEYS_KANA { get { return Texts.ONSCREEN_KEYS_KANA; } }
        public static String ONSCREEN_KEYS_CONVERT { get { return Texts.ONSCREEN_KEYS_CONVERT; } }
        public static String ONSCREEN_KEYS_NOCONVERT { get { return Texts.ONSCREEN_KEYS_NOCONVERT; } }
        public static String ONSCREEN_KEYS_YEN { get { return Texts.ONSCREEN_KEYS_YEN; } }
        public static String ONSCREEN_KEYS_NUMPADEQUALS { get { return Texts.ONSCREEN_KEYS_NUMPADEQUALS; } }
        public static String ONSCREEN_KEYS_CIRCUMFLEX { get { return Texts.ONSCREEN_KEYS_CIRCUMFLEX; } }
        public static String ONSCREEN_KEYS_AT { get { return Texts.ONSCREEN_KEYS_AT; } }
        public static String ONSCREEN_KEYS_COLON { get { return Texts.ONSCREEN_KEYS_COLON; } }
        public static String ONSCREEN_KEYS_UNDERLINE { get { return Texts.ONSCREEN_KEYS_UNDERLINE; } }
        public static String ONSCREEN_KEYS_KANJI { get { return Texts.ONSCREEN_KEYS_KANJI; } }
        public static String ONSCREEN_KEYS_STOP { get { return Texts.ONSCREEN_KEYS_STOP; } }
        public static String ONSCREEN_KEYS_AX { get { return Texts.ONSCREEN_KEYS_AX; } }
        public static String ONSCREEN_KEYS_UNLABELED { get { return Texts.ONSCREEN_KEYS_UNLABELED; } }
        public static String ONSCREEN_KEYS_NUMPADENTER { get { return Texts.ONSCREEN_KEYS_NUMPADENTER; } }
        public static String ONSCREEN_KEYS_RCTRL { get { return Texts.ONSCREEN_KEYS_RCTRL; } }
        /// <summary>
        /// One of three separate comma strings, next to ONSCREEN_KEYS_COMMA and NUMPADCOMMA.
        /// </summary>
        public static String ONSCREEN_KEYS_COMMA_AFTER_FR { get { return Texts.ONSCREEN_KEYS_COMMA_AFTER_FR; } }
        public static String ONSCREEN_KEYS_NUMPADCOMMA { get { return Texts.ONSCREEN_KEYS_NUMPADCOMMA; } }
        public static String ONSCREEN_KEYS_DIVIDE { get { return Texts.ONSCREEN_KEYS_DIVIDE; } }
        public static String ONSCREEN_KEYS_SYSRQ { get { return Texts.ONSCREEN_KEYS_SYSRQ; } }
        public static String ONSCREEN_KEYS_RMENU { get { return Texts.ONSCREEN_KEYS_RMENU; } }
        public static String ONSCREEN_KEYS_PAUSE { get { return Texts.ONSCREEN_KEYS_PAUSE; } }
        /// <summary>
        /// The navigation keys are grouped here in the order they appear in this list.
        /// </summary>
        public static String ONSCREEN_KEYS_HOME { get { return Texts.ONSCREEN_KEYS_HOME; } }
        public static String ONSCREEN_KEYS_UP { get { return Texts.ONSCREEN_KEYS_UP; } }
        public static String ONSCREEN_KEYS_PGUP { get { return Texts.ONSCREEN_KEYS_PGUP; } }
        public static String ONSCREEN_KEYS_LEFT { get { return Texts.ONSCREEN_KEYS_LEFT; } }
        public static String ONSCREEN_KEYS_RIGHT { get { return Texts.ONSCREEN_KEYS_RIGHT; } }
        public static String ONSCREEN_KEYS_END { get { return Texts.ONSCREEN_KEYS_END; } }
        public static String ONSCREEN_KEYS_DOWN { get { return Texts.ONSCREEN_KEYS_DOWN; } }
        public static String ONSCREEN_KEYS_PGDN { get { return Texts.ONSCREEN_KEYS_PGDN; } }
        public static String ONSCREEN_KEYS_INSERT { get { return Texts.ONSCREEN_KEYS_INSERT; } }
        public static String ONSCREEN_KEYS_DELETE { get { return Texts.ONSCREEN_KEYS_DELETE; } }
        /// <summary>
        /// The system and power keys close the key list.
        /// </summary>
        public static String ONSCREEN_KEYS_LWIN { get { return Texts.ONSCREEN_KEYS_LWIN; } }
        public static String ONSCREEN_KEYS_RWIN { get { return Texts.ONSCREEN_KEYS_RWIN; } }
        public static String ONSCREEN_KEYS_APPS { get { return Texts.ONSCREEN_KEYS_APPS; } }
        public static String ONSCREEN_KEYS_POWER { get { return Texts.ONSCREEN_KEYS_POWER; } }
        public static String ONSCREEN_KEYS_SLEEP { get { return Texts.ONSCREEN_KEYS_SLEEP; } }

        ///////////////////////////////////

        public static String ONSCREEN_MOUSE_LEFT { get { return Texts.ONSCREEN_MOUSE_LEFT; } }
        public static String ONSCREEN_MOUSE_RIGHT { get { return Texts.ONSCREEN_MOUSE_RIGHT; } }
        public static String ONSCREEN_MOUSE_MIDDLE { get { return Texts.ONSCREEN_MOUSE_MIDDLE; } }
        public static String ONSCREEN_MOUSE_BUTTON0 { get { return Texts.ONSCREEN_MOUSE_BUTTON0; } }
        public static String ONSCREEN_MOUSE_BUTTON1 { get { return Texts.ONSCREEN_MOUSE_BUTTON1; } }
        public static String ONSCREEN_MOUSE_BUTTON2 { get { return Texts.ONSCREEN_MOUSE_BUTTON2; } }
        public static String ONSCREEN_MOUSE_BUTTON3 { get { return Texts.ONSCREEN_MOUSE_BUTTON3; } }
        public static String ONSCREEN_MOUSE_BUTTON4 { get { return Texts.ONSCREEN_MOUSE_BUTTON4; } }
        public static String ONSCREEN_MOUSE_BUTTON5 { get { return Texts.ONSCREEN_MOUSE_BUTTON5; } }
        public static String ONSCREEN_MOUSE_BUTTON6 { get { return Texts.ONSCREEN_MOUSE_BUTTON6; } }
        public static String ONSCREEN_MOUSE_BUTTON7 { get { return Texts.ONSCREEN_MOUSE_BUTTON7; } }
        public static String ONSCREEN_MOUSE_BUTTON8 { get { return Texts.ONSCREEN_MOUSE_BUTTON8; } }
        public static String ONSCREEN_MOUSE_BUTTON9 { get { return Texts.ONSCREEN_MOUSE_BUTTON9; } }
        public static String ONSCREEN_MOUSE_BUTTON10 { get { return Texts.ONSCREEN_MOUSE_BUTTON10; } }
        public static String ONSCREEN_MOUSE_BUTTON11 { get { return Texts.ONSCREEN_MOUSE_BUTTON11; } }
        public static String ONSCREEN_MOUSE_BUTTON12 { get { return Texts.ONSCREEN_MOUSE_BUTTON12; } }
        public static String ONSCREEN_MOUSE_BUTTON13 { get { return Texts.ONSCREEN_MOUSE_BUTTON13; } }
        public static String ONSCREEN_MOUSE_BUTTON14 { get { return Texts.ONSCREEN_MOUSE_BUTTON14; } }
        public static String ONSCREEN_MOUSE_BUTTON15 { get { return Texts.ONSCREEN_MOUSE_BUTTON15; } }
        public static String ONSCREEN_MOUSE_BUTTON16 { get { return Texts.ONSCREEN_MOUSE_BUTTON16; } }
        /// <summary>
        /// Adding a mouse entry needs a Texts member of the same name as well; otherwise this
        /// getter does not compile.
        /// </summary>
        public static String ONSCREEN_MOUSE_BUTTON17 { get { return Texts.ONSCREEN_MOUSE_BUTTON17; } }
    }
}
