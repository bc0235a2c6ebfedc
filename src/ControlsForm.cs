/*
 * Edits one player's key bindings and mouse sensitivity on working copies and writes them into
 * LauncherForm.myConfig only when Accept is pressed. iPlayerID selects player1Config when it is 0
 * and player2Config for any other value, and the caller must set it before the form loads. The
 * player's playerDevice.iType picks which working copy the property grid shows: a full
 * ConfigDeviceBindings for type 0, or the reduced CuttedBindingsHelper for any other type. Editing
 * a key in the grid unbinds any other action that held the same key, and Accept warns about
 * unbound actions before saving.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace Dogfight_1942_Launcher
{
    public partial class ControlsForm : Form
    {
        /// <summary>
        /// Working sensitivity, seeded from the config in Load, changed by the slider and copied
        /// back only in button_Accept_Click.
        /// </summary>
        double fTempSensitivity = 1.0f;
        public int iPlayerID = 0;
        /// <summary>
        /// Load creates only one of these two working copies, according to iType, and leaves the
        /// other null. Every handler below branches on iType in the same way, so each one reaches
        /// the copy that exists.
        /// </summary>
        ConfigDeviceBindings TempKeys = null;
        CuttedBindingsHelper TempKeysMouse = null;

        public ControlsForm()
        {
            InitializeComponent();
            this.grid_Bindings.Refresh();
        }

        private void ControlsForm_Load(object sender, EventArgs e)
        {

            // This selection from iPlayerID is repeated in each handler, so they all read and
            // write the same player's config.
            ConfigPlayer playerCfg;
            if (iPlayerID == 0)
                playerCfg = LauncherForm.myConfig.controlsCfg.player1Config;
            else
                playerCfg = LauncherForm.myConfig.controlsCfg.player2Config;

            fTempSensitivity = playerCfg.mouseCfg.fMouseSensitivity;
         
            grid_Bindings.PropertySort = PropertySort.Categorized;
             
            // The copy is made field by field, so edits in the grid change only TempKeys, and the
            // live config stays as it was if the form is cancelled.
            if (playerCfg.playerDevice.iType == 0)
            {
                TempKeys = new ConfigDeviceBindings();
                TempKeys.eKeyPitchUp = playerCfg.deviceBindings.eKeyPitchUp;
                TempKeys.eKeyPitchDown = playerCfg.deviceBindings.eKeyPitchDown;
                TempKeys.eKeySteerLeft = playerCfg.deviceBindings.eKeySteerLeft;
                TempKeys.eKeySteerRight = playerCfg.deviceBindings.eKeySteerRight;
                TempKeys.eKeyRollLeft = playerCfg.deviceBindings.eKeyRollLeft;
                TempKeys.eKeyRollRight = playerCfg.deviceBindings.eKeyRollRight;
                TempKeys.eKeyAceMode = playerCfg.deviceBindings.eKeyAceMode;
                TempKeys.eKeyBoost = playerCfg.deviceBindings.eKeyBoost;
                TempKeys.eKeyChangeWeapon = playerCfg.deviceBindings.eKeyChangeWeapon;
                TempKeys.eKeyLandingGear = playerCfg.deviceBindings.eKeyLandingGear;
                TempKeys.eKeyOrderAttackAnyTarget = playerCfg.deviceBindings.eKeyOrderAttackAnyTarget;
                TempKeys.eKeyOrderAttackMyTarget = playerCfg.deviceBindings.eKeyOrderAttackMyTarget;
                TempKeys.eKeyOrderFollowMe = playerCfg.deviceBindings.eKeyOrderFollowMe;
                TempKeys.eKeyOrderProtectMe = playerCfg.deviceBindings.eKeyOrderProtectMe;
                TempKeys.eKeyPrimaryFire = playerCfg.deviceBindings.eKeyPrimaryFire;
                TempKeys.eKeySecondaryFire = playerCfg.deviceBindings.eKeySecondaryFire;
                TempKeys.eKeySwitchTarget = playerCfg.deviceBindings.eKeySwitchTarget;
                TempKeys.eKeyTargetCamera = playerCfg.deviceBindings.eKeyTargetCamera;
                TempKeys.eKeyThrottleDown = playerCfg.deviceBindings.eKeyThrottleDown;
                TempKeys.eKeyThrottleUp = playerCfg.deviceBindings.eKeyThrottleUp;
                TempKeys.eKeyToggleCamera = playerCfg.deviceBindings.eKeyToggleCamera;
                grid_Bindings.SelectedObject = TempKeys;
            }
            else
            {
                // Only 14 bindings are copied here. Pitch, roll, primary fire, secondary fire and
                // weapon change are not in this grid, and for type 1 those actions appear as
                // labels around the mouse picture.
                TempKeysMouse = new CuttedBindingsHelper();

                TempKeysMouse.eKeySteerLeft = playerCfg.deviceBindings.eKeySteerLeft;
                TempKeysMouse.eKeySteerRight = playerCfg.deviceBindings.eKeySteerRight;
                TempKeysMouse.eKeyThrottleDown = playerCfg.deviceBindings.eKeyThrottleDown;
                TempKeysMouse.eKeyThrottleUp = playerCfg.deviceBindings.eKeyThrottleUp;
                TempKeysMouse.eKeyAceMode = playerCfg.deviceBindings.eKeyAceMode;
                TempKeysMouse.eKeyBoost = playerCfg.deviceBindings.eKeyBoost;

                TempKeysMouse.eKeyLandingGear = playerCfg.deviceBindings.eKeyLandingGear;
                TempKeysMouse.eKeySwitchTarget = playerCfg.deviceBindings.eKeySwitchTarget;
                TempKeysMouse.eKeyTargetCamera = playerCfg.deviceBindings.eKeyTargetCamera;
                TempKeysMouse.eKeyToggleCamera = playerCfg.deviceBindings.eKeyToggleCamera;

                TempKeysMouse.eKeyOrderAttackAnyTarget = playerCfg.deviceBindings.eKeyOrderAttackAnyTarget;
                TempKeysMouse.eKeyOrderAttackMyTarget = playerCfg.deviceBindings.eKeyOrderAttackMyTarget;
                TempKeysMouse.eKeyOrderFollowMe = playerCfg.deviceBindings.eKeyOrderFollowMe;
                TempKeysMouse.eKeyOrderProtectMe = playerCfg.deviceBindings.eKeyOrderProtectMe;

                grid_Bindings.SelectedObject = TempKeysMouse;
            }

            // Moves the grid's name/value splitter to 250 pixels, which gives the binding names a
            // wider column.
            MoveSplitterTo(grid_Bindings, 250);

            button_Accept.Text = Lockit.ButtonOK;
            button_Cancel.Text = Lockit.ButtonCancel;

            // A width of 390 cuts off the mouse picture and its labels, which sit at x 387 and
            // beyond, so keyboard players see only the grid. Types other than 0 and 1 keep the
            // designer layout and the designer label texts.
            if (playerCfg.playerDevice.iType == 0)
            {
                this.Width = 390;
                grid_Bindings.Height = 450;
            }
            else if (playerCfg.playerDevice.iType == 1)
            {
                this.Height -= 110;
                this.Width = 700;
                grid_Bindings.Height = 340;

                Label_ChangeWeapon.Text =  Lockit.KeyChangeWeapon;
                Label_RollLeft.Text =  Lockit.KeyRollLeft;
                Label_RollRight.Text = Lockit.KeyRollRight;
                Label_PitchUp.Text = Lockit.KeyPitchUp;
                Label_PitchDown.Text = Lockit.KeyPitchDown;
                Label_PrimaryFire.Text = Lockit.KeyPrimaryFire;
                Label_SecondaryFire.Text = Lockit.KeySecondaryFire;
            }

            if (LauncherForm.bUseSensitivity)
            {
                this.groupBox_MouseSensitivity.Text = Lockit.LabelMouseSensitivity;

                // Inverts the slider mapping, so step = log10(sensitivity) × 25. For example, a
                // sensitivity of 2.0 gives 0.301 × 25 = 7.53, and the int cast truncates that to
                // step 7. A sensitivity above 10, such as 100, gives step 50, which is outside the
                // −25..25 range, so the assignment throws and the catch is used.
                double curPos = Math.Log10(fTempSensitivity);
              

                double fPositon = curPos * 25;

                try
                {
                    // Assigning a Value different from the current one raises ValueChanged, which
                    // recomputes fTempSensitivity from the whole step (a step of 7 gives 10^0.28
                    // ≈ 1.91), so the loaded sensitivity is put back until the slider is moved.
                    trackBar_MouseSensitivity.Value = (int)fPositon;
                    fTempSensitivity = playerCfg.mouseCfg.fMouseSensitivity;
                }
                catch
                {
                    // The slider already starts at 0, so this raises no ValueChanged, and
                    // fTempSensitivity keeps the value loaded from the config.
                    trackBar_MouseSensitivity.Value = 0;
                }

            }
            else
            {
                // With the sensitivity group hidden, the form is made 60 pixels shorter so no
                // empty band remains. fTempSensitivity still holds the loaded value, and Accept
                // writes that value back unchanged.
                this.Height -= 60;
                this.groupBox_MouseSensitivity.Visible = false;
                this.trackBar_MouseSensitivity.Visible = false;
                this.label_MouseSensitivityMin.Visible = false;
                this.label_MouseSensitivityMax.Visible = false;
            }
        }

        private static void MoveSplitterTo(PropertyGrid grid, int x)
        {
            // Reaches the non-public gridView field of PropertyGrid and its MoveSplitterTo method
            // by reflection. Where the field is absent, as in Mono's PropertyGrid, the grid keeps
            // its own splitter.
            FieldInfo fi = typeof(PropertyGrid).GetField("gridView", BindingFlags.NonPublic | BindingFlags.Instance);
            if (fi == null)
                return;
            MethodInfo mi = fi.FieldType.GetMethod("MoveSplitterTo", BindingFlags.NonPublic | BindingFlags.Instance);
            mi.Invoke(fi.GetValue(grid), new object[] { x });
        }

        /// <summary>
        /// Maps a step s in −25..25 to 10^(s/25). Step −25 gives 0.1, step 0 gives 1, and step 25
        /// gives 10, which matches the designer's "0.1" and "10" labels.
        /// </summary>
        private void trackBar_MouseSensitivity_ValueChanged(object sender, EventArgs e)
        {
            // This divisor and the ×25 in Load must match the TrackBar's Maximum. If the slider
            // range changes, all three must change together.
            double fMaxVal = 25.0f;
            double fVal = trackBar_MouseSensitivity.Value;
            fVal = fVal / fMaxVal;
            fTempSensitivity = Math.Pow(10, fVal);
        }

        /// <summary>
        /// Keeps each key bound to at most one action in the working copy. If key K is bound to one
        /// action and the user assigns K to a second action, the first action becomes VGLK_UNKNOWN.
        /// </summary>
        private void grid_Bindings_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // The cast assumes the edited property holds an int-based enum; any other property
            // type throws InvalidCastException here.
            int newValue = (int)e.ChangedItem.Value;

            ConfigPlayer playerCfg;
            if (iPlayerID == 0)
                playerCfg = LauncherForm.myConfig.controlsCfg.player1Config;
            else
                playerCfg = LauncherForm.myConfig.controlsCfg.player2Config;

            if (playerCfg.playerDevice.iType == 0)
            {
                // Only EVisionKeys properties take part, and they are compared by their int value.
                // The property that was just edited is matched by name, so it keeps the new key.
                foreach (PropertyInfo obj in TempKeys.GetType().GetProperties())
                {
                    if (obj.PropertyType == typeof(EVisionKeys))
                    {
                        EVisionKeys eKey = (EVisionKeys)obj.GetValue(TempKeys, new object[] { });

                        if ((int)eKey == newValue)
                        {
                            if (obj.Name.Equals(e.ChangedItem.PropertyDescriptor.Name) == false)
                                obj.SetValue(TempKeys, EVisionKeys.VGLK_UNKNOWN, new object[] { });
                        }
                    }
                }
            }
            else
            {
                foreach (PropertyInfo obj in TempKeysMouse.GetType().GetProperties())
                {
                    if (obj.PropertyType == typeof(EVisionKeys))
                    {
                        EVisionKeys eKey = (EVisionKeys)obj.GetValue(TempKeysMouse, new object[] { });

                        if ((int)eKey == newValue)
                        {
                            if (obj.Name.Equals(e.ChangedItem.PropertyDescriptor.Name) == false)
                                obj.SetValue(TempKeysMouse, EVisionKeys.VGLK_UNKNOWN, new object[] { });
                        }
                    }
                }
            }
        }

        private void button_Accept_Click(object sender, EventArgs e)
        {
            ConfigPlayer playerCfg;
            if (iPlayerID == 0)
                playerCfg = LauncherForm.myConfig.controlsCfg.player1Config;
            else
                playerCfg = LauncherForm.myConfig.controlsCfg.player2Config;

            // Set when any action is left unbound, whether the user chose VGLK_UNKNOWN or the
            // dedupe step in grid_Bindings_PropertyValueChanged cleared it.
            bool bHaveUnknows = false;

            if (playerCfg.playerDevice.iType == 0)
            {
                foreach (PropertyInfo obj in TempKeys.GetType().GetProperties())
                {
                    if (obj.PropertyType == typeof(EVisionKeys))
                    {
                        EVisionKeys eKey = (EVisionKeys)obj.GetValue(TempKeys, new object[] { });

                        // VGLK_UNKNOWN counts as unbound. Answering No returns without saving and
                        // keeps the dialog open with the edits.
                        if (eKey == EVisionKeys.VGLK_UNKNOWN)
                        {
                            bHaveUnknows = true;
                        }
                    }
                }
            }
            else
            {
                foreach (PropertyInfo obj in TempKeysMouse.GetType().GetProperties())
                {
                    if (obj.PropertyType == typeof(EVisionKeys))
                    {
                        EVisionKeys eKey = (EVisionKeys)obj.GetValue(TempKeysMouse, new object[] { });

                        if (eKey == EVisionKeys.VGLK_UNKNOWN)
                        {
                            bHaveUnknows = true;
                        }
                    }
                }
            }

            if (bHaveUnknows)
            {
                // Answering Yes saves the bindings even though some actions are still unbound.
                if (MessageBox.Show(Lockit.MessageUnknownKey + "\n" + Lockit.MessageAskForContinous, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }

            if (playerCfg.playerDevice.iType == 0)
            {
                // The config now refers to the TempKeys object itself rather than to a copy of it.
                playerCfg.deviceBindings = TempKeys;
            }
            else
            {
                // For the reduced set, only these 14 fields are written into the existing
                // bindings, so the actions not shown in the grid keep their stored keys.
                playerCfg.deviceBindings.eKeySteerLeft = TempKeysMouse.eKeySteerLeft;
                playerCfg.deviceBindings.eKeySteerRight = TempKeysMouse.eKeySteerRight;
                playerCfg.deviceBindings.eKeyThrottleDown = TempKeysMouse.eKeyThrottleDown;
                playerCfg.deviceBindings.eKeyThrottleUp = TempKeysMouse.eKeyThrottleUp;
                playerCfg.deviceBindings.eKeyAceMode = TempKeysMouse.eKeyAceMode;
                playerCfg.deviceBindings.eKeyBoost = TempKeysMouse.eKeyBoost;
                playerCfg.deviceBindings.eKeyLandingGear = TempKeysMouse.eKeyLandingGear;
                playerCfg.deviceBindings.eKeySwitchTarget = TempKeysMouse.eKeySwitchTarget;
                playerCfg.deviceBindings.eKeyTargetCamera = TempKeysMouse.eKeyTargetCamera;
                playerCfg.deviceBindings.eKeyToggleCamera = TempKeysMouse.eKeyToggleCamera;

                playerCfg.deviceBindings.eKeyOrderAttackAnyTarget = TempKeysMouse.eKeyOrderAttackAnyTarget;
                playerCfg.deviceBindings.eKeyOrderAttackMyTarget = TempKeysMouse.eKeyOrderAttackMyTarget;
                playerCfg.deviceBindings.eKeyOrderFollowMe = TempKeysMouse.eKeyOrderFollowMe;
                playerCfg.deviceBindings.eKeyOrderProtectMe = TempKeysMouse.eKeyOrderProtectMe;
            }

            // The double working value is narrowed to the float that the config stores.
            playerCfg.mouseCfg.fMouseSensitivity = (float)fTempSensitivity;

            Close();
        }

    }
}
