/*
 * Drives ControlsForm, the per-player bindings dialog, against a launcher loaded from a temporary
 * game folder. Each test first shows the launcher so that the static LauncherForm.myConfig holds
 * that folder's Config.xml, then opens the dialog for player 0 or 1 and reaches its private fields
 * through GameFolder.Get. The dialog edits a working copy: TempKeys for a keyboard player and
 * TempKeysMouse for a keyboard-and-mouse player. The tests check that the stored bindings in
 * myConfig change only after OK, and that the grid rows match the player's device type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dogfight_1942_Launcher.Tests
{
    public class ControlsFormTests
    {
        private static ControlsForm OpenControls(int iPlayerID)
        {
            // As button_Controls1_Click and button_Controls2_Click open it, without the modal loop.
            ControlsForm controls = new ControlsForm();
            // 0 opens player 1's bindings and 1 opens player 2's, as the last test shows by
            // editing player2Config through OpenControls(1).
            controls.iPlayerID = iPlayerID;
            GameFolder.ShowAndRethrow(controls);
            return controls;
        }

        /// <summary>
        /// Collects the binding rows by climbing from the selected item to the grid's root, whose
        /// children are the categories, and taking each category's children. The result holds
        /// property rows only and no category headers. It relies on the grid having a selected item
        /// once the form is shown.
        /// </summary>
        private static List<GridItem> Rows(ControlsForm controls)
        {
            GridItem root = GameFolder.Get<PropertyGrid>(controls, "grid_Bindings").SelectedGridItem;
            while (root.Parent != null)
                root = root.Parent;
            List<GridItem> rows = new List<GridItem>();
            foreach (GridItem category in root.GridItems)
                rows.AddRange(category.GridItems.Cast<GridItem>());
            return rows;
        }

        [Fact]
        public void KeyboardPlayerEditsAllBindingsByTheirLocalizedNames()
        {
            using (GameFolder game = new GameFolder(GameFolder.Config(iDevice1: 0, iDevice2: 2)))
            {
                game.ShowLauncher();
                using (ControlsForm controls = OpenControls(0))
                {
                    List<GridItem> rows = Rows(controls);

                    // There are 21 rows, one for each binding in GameFolder.Bindings, spread over
                    // three categories, so a keyboard-only player edits every action in the grid.
                    Assert.Equal(21, rows.Count);
                    Assert.Equal(new[] { "Orders", "Others", "Steering" }, rows.Select(r => r.Parent.Label).Distinct().OrderBy(s => s));
                    // The row's label is the Lockit text "T" rather than the property name, and
                    // its value is read from the player's Bindings element.
                    GridItem switchTarget = rows.Single(r => r.PropertyDescriptor.Name == "eKeySwitchTarget");
                    Assert.Equal("T", switchTarget.Label);
                    Assert.Equal("Others", switchTarget.Parent.Label);
                    Assert.Equal(EVisionKeys.VGLK_E, switchTarget.Value);
                }
            }
        }

        [Fact]
        public void KeyboardAndMousePlayerEditsTheKeyboardBindingsBesideTheMouseLabels()
        {
            using (GameFolder game = new GameFolder(GameFolder.Config(iDevice1: 1, iDevice2: 2)))
            {
                game.ShowLauncher();
                using (ControlsForm controls = OpenControls(0))
                {
                    List<GridItem> rows = Rows(controls);

                    // With a mouse, 7 of the 21 actions (21 - 14) leave the grid and are shown as
                    // fixed labels instead; pitch up, primary fire and change weapon are three of
                    // them.
                    Assert.Equal(14, rows.Count);
                    Assert.DoesNotContain(rows, r => r.PropertyDescriptor.Name == "eKeyPitchUp");
                    Assert.Equal(Lockit.KeyPitchUp, GameFolder.Get<Label>(controls, "Label_PitchUp").Text);
                    Assert.Equal(Lockit.KeyPrimaryFire, GameFolder.Get<Label>(controls, "Label_PrimaryFire").Text);
                    Assert.Equal(Lockit.KeyChangeWeapon, GameFolder.Get<Label>(controls, "Label_ChangeWeapon").Text);
                    // With LauncherForm.bUseSensitivity left false, the sensitivity group is
                    // hidden.
                    Assert.False(GameFolder.Get<GroupBox>(controls, "groupBox_MouseSensitivity").Visible);
                    Assert.Equal(Lockit.ButtonOK, GameFolder.Get<Button>(controls, "button_Accept").Text);
                }
            }
        }

        [Fact]
        public void AKeyGivenToOneActionIsClearedFromTheOther()
        {
            using (GameFolder game = new GameFolder(GameFolder.Config(iDevice1: 0, iDevice2: 2)))
            {
                game.ShowLauncher();
                using (ControlsForm controls = OpenControls(0))
                {
                    // Boost is given W directly on the working copy, the key that the file gives
                    // to throttle up, as the assertions below show. The grid is refreshed so that
                    // its rows read the new value.
                    ConfigDeviceBindings keys = GameFolder.Get<ConfigDeviceBindings>(controls, "TempKeys");
                    keys.eKeyBoost = EVisionKeys.VGLK_W;
                    PropertyGrid grid = GameFolder.Get<PropertyGrid>(controls, "grid_Bindings");
                    grid.Refresh();
                    GridItem boost = Rows(controls).Single(r => r.PropertyDescriptor.Name == "eKeyBoost");

                    // The handler is called by hand with the old value LSHIFT, as the grid would
                    // raise it after an edit. It finds the other action holding W and sets it to
                    // VGLK_UNKNOWN, leaving boost and unrelated keys such as throttle down as they
                    // are.
                    GameFolder.Call(controls, "grid_Bindings_PropertyValueChanged", grid, new PropertyValueChangedEventArgs(boost, EVisionKeys.VGLK_LSHIFT));

                    Assert.Equal(EVisionKeys.VGLK_W, keys.eKeyBoost);
                    Assert.Equal(EVisionKeys.VGLK_UNKNOWN, keys.eKeyThrottleUp);
                    Assert.Equal(EVisionKeys.VGLK_S, keys.eKeyThrottleDown);
                    // The stored bindings still give W to throttle up, because the clearing
                    // touched only the working copy, which reaches myConfig only on OK.
                    Assert.Equal(EVisionKeys.VGLK_W, LauncherForm.myConfig.controlsCfg.player1Config.deviceBindings.eKeyThrottleUp);
                }
            }
        }

        [Fact]
        public void OkWithAnUnboundKeyAsksAndNoKeepsTheDialogOpen()
        {
            using (GameFolder game = new GameFolder(GameFolder.Config(iDevice1: 0, iDevice2: 2)))
            {
                game.ShowLauncher();
                ConfigDeviceBindings stored = LauncherForm.myConfig.controlsCfg.player1Config.deviceBindings;
                using (ControlsForm controls = OpenControls(0))
                {
                    // An unbound key makes OK ask once before it accepts.
                    GameFolder.Get<ConfigDeviceBindings>(controls, "TempKeys").eKeyBoost = EVisionKeys.VGLK_UNKNOWN;
                    Button ok = GameFolder.Get<Button>(controls, "button_Accept");

                    // Answering No leaves the stored bindings object the same one as before and
                    // keeps the dialog open, so the edit can go on.
                    Assert.Equal(1, GameFolder.Answering(ok.PerformClick, DialogResult.No));
                    Assert.Same(stored, LauncherForm.myConfig.controlsCfg.player1Config.deviceBindings);
                    Assert.True(controls.Visible);

                    // Answering Yes lets the unbound boost reach the stored config.
                    Assert.Equal(1, GameFolder.Answering(ok.PerformClick, DialogResult.Yes));
                    Assert.Equal(EVisionKeys.VGLK_UNKNOWN, LauncherForm.myConfig.controlsCfg.player1Config.deviceBindings.eKeyBoost);
                }
            }
        }

        [Fact]
        public void OkWritesTheBindingsAndSensitivityAndCancelLeavesThem()
        {
            using (GameFolder game = new GameFolder(GameFolder.Config(iDevice1: 2, iDevice2: 1)))
            {
                game.ShowLauncher();
                ConfigPlayer player2 = LauncherForm.myConfig.controlsCfg.player2Config;
                ConfigDeviceBindings stored = player2.deviceBindings;

                using (ControlsForm controls = OpenControls(1))
                {
                    // Player 2 uses keyboard and mouse (device 1), so its keys live in
                    // TempKeysMouse; Cancel must leave both the object and its boost key as they
                    // were loaded.
                    GameFolder.Get<CuttedBindingsHelper>(controls, "TempKeysMouse").eKeyBoost = EVisionKeys.VGLK_F1;
                    GameFolder.Get<Button>(controls, "button_Cancel").PerformClick();
                }
                Assert.Same(stored, player2.deviceBindings);
                Assert.Equal(EVisionKeys.VGLK_LSHIFT, player2.deviceBindings.eKeyBoost);

                // This static flag shows the sensitivity trackbar, and the finally block sets it
                // back so that it does not carry over to other tests that use LauncherForm.
                LauncherForm.bUseSensitivity = true;
                try
                {
                    using (ControlsForm controls = OpenControls(1))
                    {
                        GameFolder.Get<CuttedBindingsHelper>(controls, "TempKeysMouse").eKeyBoost = EVisionKeys.VGLK_F1;
                        // A trackbar value of 25 is expected to be stored as a sensitivity of 10,
                        // checked to three decimal places.
                        GameFolder.Get<TrackBar>(controls, "trackBar_MouseSensitivity").Value = 25;
                        GameFolder.Get<Button>(controls, "button_Accept").PerformClick();
                    }
                }
                finally
                {
                    LauncherForm.bUseSensitivity = false;
                }
                Assert.Equal(EVisionKeys.VGLK_F1, player2.deviceBindings.eKeyBoost);
                // Pitch up is not in this player's grid, yet after OK the stored bindings hold
                // VGLK_UP for it.
                Assert.Equal(EVisionKeys.VGLK_UP, player2.deviceBindings.eKeyPitchUp);
                Assert.Equal(10f, player2.mouseCfg.fMouseSensitivity, 3);
            }
        }
    }
}
