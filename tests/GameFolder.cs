/*
 * Gives each test a throwaway game folder under the temp path, together with the helpers the tests
 * use to drive the launcher's forms. The constructor writes the display modes file and the
 * optional Config.xml, points LAUNCHER_DISPLAY_MODES at the modes file and moves the working
 * folder into the Launcher subfolder. Dispose undoes this in reverse: it disposes the launchers it
 * showed, restores the working folder and deletes the tree. The static helpers reach private
 * members by reflection, rethrow exceptions from a form's Load, and answer message boxes with a
 * timer so that modal calls return.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Dogfight_1942_Launcher.Tests
{
    /// <summary>
    /// A game folder of the test's own, with the launcher's folder below it as the working folder,
    /// a modes file for the user32 stand-in and, when given, the game's Config.xml.
    /// </summary>
    internal sealed class GameFolder : IDisposable
    {
        // Display 0 has a 16-bit mode, a size twice in a row and a size not in the game's table.
        public const string Modes =
            "Display 0,800,600,32\nDisplay 0,1024,768,16\nDisplay 0,1024,768,32\nDisplay 0,1100,700,32\n" +
            "Display 0,1280,1024,32\nDisplay 0,1280,1024,32\nDisplay 0,1920,1080,32\n" +
            "Display 1,640,480,32\nDisplay 1,1024,768,32\n";

        /// <summary>
        /// The same Bindings attributes go to both players, with one key code for each of the 21
        /// actions that the keyboard grid lists.
        /// </summary>
        public const string Bindings =
            "PitchUp=\"28\" PitchDown=\"29\" RollLeft=\"30\" RollRight=\"31\" SteerLeft=\"65\" SteerRight=\"68\" " +
            "ThrottleUp=\"87\" ThrottleDown=\"83\" PrimaryFire=\"32\" SecondaryFire=\"6\" Boost=\"2\" LandingGear=\"71\" " +
            "ChangeWeapon=\"3\" AceMode=\"4\" SwitchTarget=\"69\" TargetCamera=\"81\" ToggleCamera=\"67\" " +
            "OrderAttackMyTarget=\"49\" OrderAttackAnyTarget=\"50\" OrderFollowMe=\"51\" OrderProtectMe=\"52\"";

        /// <summary>
        /// Root of the temporary game folder; tests copy files into it and compare it with the
        /// working folder after a launch.
        /// </summary>
        public readonly string sGamePath;
        /// <summary>
        /// The working folder from before the test, restored in Dispose.
        /// </summary>
        private readonly string sOldPath;
        /// <summary>
        /// Launchers opened through ShowLauncher, which are disposed with the folder; forms created
        /// any other way are for the test to dispose.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();

        public GameFolder(string sConfigXml)
        {
            // A fresh GUID name keeps tests and repeated runs from sharing a folder.
            sGamePath = Path.Combine(Path.GetTempPath(), "launcher-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(sGamePath, "Launcher"));
            File.WriteAllText(Path.Combine(sGamePath, "modes.txt"), Modes);
            Environment.SetEnvironmentVariable("LAUNCHER_DISPLAY_MODES", Path.Combine(sGamePath, "modes.txt"));
            // With null, no Config.xml is written, for tests that write their own file.
            if (sConfigXml != null)
                File.WriteAllText(ConfigPath, sConfigXml);
            sOldPath = Directory.GetCurrentDirectory();
            // The launcher runs from Launcher below the game folder, so Config.xml sits one level
            // above the working folder.
            Directory.SetCurrentDirectory(Path.Combine(sGamePath, "Launcher"));
        }

        public string ConfigPath { get { return Path.Combine(sGamePath, "Config.xml"); } }

        /// <summary>
        /// Builds a Config.xml in the game's layout from the arguments. The defaults give 1280x1024
        /// windowed, speakers mode 3 and devices 0 and 2, and the two players differ only in device
        /// and mouse sensitivity.
        /// </summary>
        public static string Config(string sLang = "English (United States)", int iResX = 1280, int iResY = 1024,
            bool bVSync = true, bool bWindowed = true, int iQuality = 2, int iSpeakers = 3, int iDevice1 = 0, int iDevice2 = 2)
        {
            return string.Format(
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Config>\n  <Language lang=\"{0}\" />\n  <Display>\n" +
                "    <Resolution x=\"{1}\" y=\"{2}\" deviceIndex=\"0\" vsync=\"{3}\" windowed=\"{4}\" />\n" +
                "    <Quality lod=\"{5}\" />\n  </Display>\n  <Audio>\n    <Speakers mode=\"{6}\" />\n  </Audio>\n  <Controls>\n" +
                "    <Player1>\n      <Device controllerType=\"{7}\" />\n      <Mouse sensitivity=\"1\" />\n      <Bindings {9} />\n    </Player1>\n" +
                "    <Player2>\n      <Device controllerType=\"{8}\" />\n      <Mouse sensitivity=\"2\" />\n      <Bindings {9} />\n    </Player2>\n" +
                "  </Controls>\n</Config>\n",
                sLang, iResX, iResY, bVSync ? "true" : "false", bWindowed ? "true" : "false", iQuality, iSpeakers, iDevice1, iDevice2, Bindings);
        }

        /// <summary>
        /// Keeps the launcher for Dispose and fails the test if its Load throws. Tests may call it
        /// again on the same folder to see what a fresh start reads.
        /// </summary>
        public LauncherForm ShowLauncher()
        {
            LauncherForm form = new LauncherForm();
            forms.Add(form);
            ShowAndRethrow(form);
            return form;
        }

        /// <summary>
        /// An exception thrown in Load goes to Application.ThreadException, not to the caller.
        /// </summary>
        public static void ShowAndRethrow(Form form)
        {
            // The handler is attached only around Show, which runs Load. A caught exception is
            // wrapped in TargetInvocationException, the same type that Call gives for a failing
            // method.
            Exception error = null;
            ThreadExceptionEventHandler handler = (sender, e) => error = e.Exception;
            Application.ThreadException += handler;
            try { form.Show(); }
            finally { Application.ThreadException -= handler; }
            if (error != null)
                throw new TargetInvocationException(error);
        }

        /// <summary>
        /// Answers the message boxes that come up while the call runs, in turn (Cancel past the
        /// last answer, so that no test hangs), and returns how many came up.
        /// </summary>
        public static int Answering(Action call, params DialogResult[] answers)
        {
            int iShown = 0;
            // A Windows Forms timer ticks on this thread's message loop, which the message box's
            // own modal loop keeps pumping, so the ticks reach the box while call is still blocked
            // in it.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // At most one box is answered per tick, because setting DialogResult closes a
                    // modal form; a following box waits for a later tick.
                    foreach (Form box in Application.OpenForms)
                        if (box.GetType().Name == "MessageBoxForm")
                        {
                            box.DialogResult = iShown < answers.Length ? answers[iShown] : DialogResult.Cancel;
                            iShown++;
                            break;
                        }
                };
                timer.Start();
                call();
            }
            return iShown;
        }

        public ConfigData ReadConfig()
        {
            // Reads the file back with XmlSerializer, apart from the launcher's own loading, so
            // the tests see what was actually written.
            using (FileStream stream = File.OpenRead(ConfigPath))
                return (ConfigData)new XmlSerializer(typeof(ConfigData)).Deserialize(stream);
        }

        public static T Get<T>(object target, string sName)
        {
            // Finds only non-public instance fields declared on the object's own type. A wrong
            // name gives a null FieldInfo and so a NullReferenceException.
            return (T)target.GetType().GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static object Call(object target, string sName, params object[] args)
        {
            // MethodInfo.Invoke wraps any exception the method throws in
            // TargetInvocationException, which tests unwrap through InnerException.
            return target.GetType().GetMethod(sName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        public void Dispose()
        {
            // The forms are disposed first, and then the working folder is moved out, because a
            // folder cannot be deleted while it is still the current one.
            foreach (Form form in forms)
                form.Dispose();
            Directory.SetCurrentDirectory(sOldPath);
            // The launcher's language changes alter the thread's UI culture; putting en-US back
            // keeps the next test from starting in the last language.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            Directory.Delete(sGamePath, true);
        }
    }
}
