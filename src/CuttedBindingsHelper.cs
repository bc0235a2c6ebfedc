/*
 * Holds a subset of the key bindings for a property editor: fourteen of the twenty-one bindings
 * that ConfigDeviceBindings has, leaving out pitch, roll, the two fire keys and ChangeWeapon. Each
 * property carries the same category, name, description and converter attributes as the matching
 * wrapper there, so it looks the same in the editor. The properties are plain auto-properties with
 * no int backing and no XML attributes. Values set here stay in this object; nothing in this class
 * copies them into or out of a ConfigDeviceBindings.
 */
using System.ComponentModel;

namespace Dogfight_1942_Launcher
{
  /// <summary>
  /// The attributes here must match those in ConfigDeviceBindings binding by binding; changing a
  /// resource id in one class and not the other gives the same key different labels in the two
  /// views.
  /// </summary>
  public class CuttedBindingsHelper
  {
    /// <summary>
    /// Like every property here, it reads as (EVisionKeys)0 until something sets it.
    /// </summary>
    [LocalizedCategory("ControlsCategorySteering"), LocalizedDisplayName("KeySteerLeft"), LocalizedDescription("DescSteerLeft"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeySteerLeft { get; set; }

    [LocalizedCategory("ControlsCategorySteering"), LocalizedDisplayName("KeySteerRight"), LocalizedDescription("DescSteerRight"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeySteerRight { get; set; }

    [LocalizedCategory("ControlsCategorySteering"), LocalizedDisplayName("KeyThrottleUp"), LocalizedDescription("DescThrottleUp"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyThrottleUp { get; set; }

    [LocalizedCategory("ControlsCategorySteering"), LocalizedDisplayName("KeyThrottleDown"), LocalizedDescription("DescThrottleDown"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyThrottleDown { get; set; }

    [LocalizedCategory("ControlsCategoryOthers"), LocalizedDisplayName("KeyBoost"), LocalizedDescription("DescBoost"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyBoost { get; set; }

    [LocalizedCategory("ControlsCategoryOthers"), LocalizedDisplayName("KeyLandingGear"), LocalizedDescription("DescLandingGear"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyLandingGear { get; set; }

    [LocalizedCategory("ControlsCategoryOthers"), LocalizedDisplayName("KeyAceMode"), LocalizedDescription("DescAceMode"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyAceMode { get; set; }

    [LocalizedCategory("ControlsCategoryOthers"), LocalizedDisplayName("KeySwitchTarget"), LocalizedDescription("DescSwitchTarget"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeySwitchTarget { get; set; }

    [LocalizedCategory("ControlsCategoryOthers"), LocalizedDisplayName("KeyTargetCamera"), LocalizedDescription("DescTargetCamera"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyTargetCamera { get; set; }

    [LocalizedCategory("ControlsCategoryOthers"), LocalizedDisplayName("KeyToggleCamera"), LocalizedDescription("DescToggleCamera"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyToggleCamera { get; set; }

    /// <summary>
    /// The four order bindings make up the Orders category, as they do in ConfigDeviceBindings.
    /// </summary>
    [LocalizedCategory("ControlsCategoryOrders"), LocalizedDisplayName("KeyOrderAttackMyTarget"), LocalizedDescription("DescOrderAttackMyTarget"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyOrderAttackMyTarget { get; set; }

    [LocalizedCategory("ControlsCategoryOrders"), LocalizedDisplayName("KeyOrderAttackAnyTarget"), LocalizedDescription("DescOrderAttackAnyTarget"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyOrderAttackAnyTarget { get; set; }

    [LocalizedCategory("ControlsCategoryOrders"), LocalizedDisplayName("KeyOrderFollowMe"), LocalizedDescription("DescOrderFollowMe"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyOrderFollowMe { get; set; }

    [LocalizedCategory("ControlsCategoryOrders"), LocalizedDisplayName("KeyOrderProtectMe"), LocalizedDescription("DescOrderProtectMe"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyOrderProtectMe { get; set; }
  }
}
