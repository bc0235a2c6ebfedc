/*
 * Describes the launcher's configuration file as a tree that XmlSerializer maps to and from XML.
 * The root element Config holds Language, Display, Audio and Controls, and each nested class maps
 * its properties to child elements or attributes by the names in its Xml attributes. Loading fills
 * the tree from the top down. An absent element leaves its property null, and an absent attribute
 * leaves the default 0, false or null. Key bindings are stored as ints for the file and shown as
 * EVisionKeys through wrapper properties, and VisionKeyNamesConverter turns those enum values into
 * display text and back for a property editor.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Dogfight_1942_Launcher
{
  /// <summary>
  /// The XML names, not the C# names, define the file format: the root must be Config, and changing
  /// an element or attribute string makes older files load with that part left at its default.
  /// </summary>
  [Serializable, XmlRoot(ElementName = "Config")]
  public class ConfigData
  {
    /// <summary>
    /// Any of these four can be null after loading a file that lacks the element, so a chain such
    /// as displayCfg.resolutionCfg.iResX needs every level present.
    /// </summary>
    [XmlElement("Language")]
    public ConfigLanguage languageCfg { get; set; }
    [XmlElement("Display")]
    public ConfigDisplay displayCfg { get; set; }
    [XmlElement("Audio")]
    public ConfigAudio audioCfg { get; set; }
    [XmlElement("Controls")]
    public ConfigControls controlsCfg { get; set; }
  }

  [Serializable]
  public class ConfigLanguage
  {
    /// <summary>
    /// Kept as raw text; nothing here limits it to a known language.
    /// </summary>
    [XmlAttribute("lang")]
    public string sLanguage { get; set; }
  }

  [Serializable]
  public class ConfigDisplay
  {
    [XmlElement("Resolution")]
    public ConfigResolution resolutionCfg { get; set; }
    [XmlElement("Quality")]
    public ConfigQuality qualityCfg { get; set; }
  }

  [Serializable]
  public class ConfigResolution
  {
    /// <summary>
    /// Plain ints with no range check; a missing attribute loads as 0.
    /// </summary>
    [XmlAttribute("x")]
    public int iResX { get; set; }
    [XmlAttribute("y")]
    public int iResY { get; set; }
    /// <summary>
    /// Stored as read; nothing here checks it against the devices actually present.
    /// </summary>
    [XmlAttribute("deviceIndex")]
    public int iDeviceIndex { get; set; }
    /// <summary>
    /// XmlSerializer reads bool attributes by the XML Schema rules, so true, false, 1 and 0 are
    /// accepted and any other text makes the whole load fail.
    /// </summary>
    [XmlAttribute("vsync")]
    public bool bVSync { get; set; }
    [XmlAttribute("windowed")]
    public bool bWindowed { get; set; }
  }

  [Serializable]
  public class ConfigQuality
  {
    /// <summary>
    /// The file calls this value lod while the code calls it iQuality; only the attribute string
    /// matters for the file.
    /// </summary>
    [XmlAttribute("lod")]
    public int iQuality { get; set; }
  }

  [Serializable]
  public class ConfigAudio
  {
    [XmlElement("Speakers")]
    public ConfigSpeakers speakersCfg { get; set; }
  }

  [Serializable]
  public class ConfigSpeakers
  {
    /// <summary>
    /// A plain int; no code here maps it to a set of allowed values.
    /// </summary>
    [XmlAttribute("mode")]
    public int iMode { get; set; }
  }

  [Serializable]
  public class ConfigControls
  {
    /// <summary>
    /// Both players share ConfigPlayer, so a change to that class changes the layout of Player1 and
    /// Player2 alike.
    /// </summary>
    [XmlElement("Player1")]
    public ConfigPlayer player1Config { get; set; }
    [XmlElement("Player2")]
    public ConfigPlayer player2Config { get; set; }
  }

  [Serializable]
  public class ConfigPlayer
  {
    [XmlElement("Device")]
    public ConfigDevice playerDevice { get; set; }
    [XmlElement("Mouse")]
    public ConfigMouse mouseCfg { get; set; }
    [XmlElement("Bindings")]
    public ConfigDeviceBindings deviceBindings { get; set; }
  }

  [Serializable]
  public class ConfigDevice
  {
    [XmlAttribute("controllerType")]
    public int iType { get; set; }
  }

  [Serializable]
  public class ConfigMouse
  {
    /// <summary>
    /// XmlSerializer reads and writes floats culture-invariant, so the file always uses a dot, e.g.
    /// 0.5, whatever the system locale.
    /// </summary>
    [XmlAttribute("sensitivity")]
    public float fMouseSensitivity { get; set; }
  }

  /// <summary>
  /// Each binding is a pair of properties. The int holds the key code and is the only one written
  /// to XML; it is hidden from the property editor by Browsable(false). The enum wrapper is the one
  /// shown in the editor and is marked XmlIgnore, so the stored data exists once. Renaming an
  /// XmlAttribute name breaks existing files. The cast in each wrapper does no range check. An int
  /// from the file with no matching EVisionKeys member comes out as an unnamed enum value, which the
  /// converter below shows as its number.
  /// </summary>
  [Serializable]
  public class ConfigDeviceBindings
  {
    /// <summary>
    /// Example: PitchUp="5" in the file loads 5 here, eKeyPitchUp then reads (EVisionKeys)5, and
    /// picking another key in the editor writes that key's number back here for the next save.
    /// </summary>
    [XmlAttribute("PitchUp"), Browsable(false)]
    public int iKeyPitchUp { get; set; }
    /// <summary>
    /// The Localized attributes give the editor its category, name and tooltip from resource ids,
    /// and the TypeConverter makes the editor show and accept the texts produced by
    /// VisionKeyNamesConverter.
    /// </summary>
    [XmlIgnore, LocalizedCategory("ControlsCategorySteering"), LocalizedDisplayName("KeyPitchUp"), LocalizedDescription("DescPitchUp"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyPitchUp
    {
      get { return (EVisionKeys)iKeyPitchUp; }
      set { iKeyPitchUp = (int)value; }
    }
    [XmlAttribute("PitchDown"), Browsable(false)]
    public int iKeyPitchDown { get; set; }
    [XmlIgnore, LocalizedCategory("ControlsCategorySteering"), LocalizedDisplayName("KeyPitchDown"), LocalizedDescription("DescPitchDown"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyPitchDown
    {
      get { return (EVisionKeys)iKeyPitchDown; }
      set { iKeyPitchDown = (int)value; }
    }
    [XmlAttribute("RollLeft"), Browsable(false)]
    public int iKeyRollLeft { get; set; }
    [XmlIgnore, LocalizedCategory("ControlsCategorySteering"), LocalizedDisplayName("KeyRollLeft"), LocalizedDescription("DescRollLeft"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyRollLeft
    {
      get { return (EVisionKeys)iKeyRollLeft; }
      set { iKeyRollLeft = (int)value; }
    }
    [XmlAttribute("RollRight"), Browsable(false)]
    public int iKeyRollRight { get; set; }
    [XmlIgnore, LocalizedCategory("ControlsCategorySteering"), LocalizedDisplayName("KeyRollRight"), LocalizedDescription("DescRollRight"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyRollRight
    {
      get { return (EVisionKeys)iKeyRollRight; }
      set { iKeyRollRight = (int)value; }
    }
    [XmlAttribute("SteerLeft"), Browsable(false)]
    public int iKeySteerLeft { get; set; }
    [XmlIgnore, LocalizedCategory("ControlsCategorySteering"), LocalizedDisplayName("KeySteerLeft"), LocalizedDescription("DescSteerLeft"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeySteerLeft
    {
      get { return (EVisionKeys)iKeySteerLeft; }
      set { iKeySteerLeft = (int)value; }
    }
    [XmlAttribute("SteerRight"), Browsable(false)]
    public int iKeySteerRight { get; set; }
    [XmlIgnore, LocalizedCategory("ControlsCategorySteering"), LocalizedDisplayName("KeySteerRight"), LocalizedDescription("DescSteerRight"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeySteerRight
    {
      get { return (EVisionKeys)iKeySteerRight; }
      set { iKeySteerRight = (int)value; }
    }
    [XmlAttribute("ThrottleUp"), Browsable(false)]
    public int iKeyThrottleUp { get; set; }
    [XmlIgnore, LocalizedCategory("ControlsCategorySteering"), LocalizedDisplayName("KeyThrottleUp"), LocalizedDescription("DescThrottleUp"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyThrottleUp
    {
      get { return (EVisionKeys)iKeyThrottleUp; }
      set { iKeyThrottleUp = (int)value; }
    }
    [XmlAttribute("ThrottleDown"), Browsable(false)]
    public int iKeyThrottleDown { get; set; }
    [XmlIgnore, LocalizedCategory("ControlsCategorySteering"), LocalizedDisplayName("KeyThrottleDown"), LocalizedDescription("DescThrottleDown"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyThrottleDown
    {
      get { return (EVisionKeys)iKeyThrottleDown; }
      set { iKeyThrottleDown = (int)value; }
    }
    [XmlAttribute("PrimaryFire"), Browsable(false)]
    public int iKeyPrimaryFire { get; set; }
    /// <summary>
    /// From here the bindings are grouped under the Others category id, and from the
    /// OrderAttackMyTarget pair on under Orders; the category string is the only thing that groups
    /// them.
    /// </summary>
    [XmlIgnore, LocalizedCategory("ControlsCategoryOthers"), LocalizedDisplayName("KeyPrimaryFire"), LocalizedDescription("DescPrimaryFire"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyPrimaryFire
    {
      get { return (EVisionKeys)iKeyPrimaryFire; }
      set { iKeyPrimaryFire = (int)value; }
    }
    [XmlAttribute("SecondaryFire"), Browsable(false)]
    public int iKeySecondaryFire { get; set; }
    [XmlIgnore, LocalizedCategory("ControlsCategoryOthers"), LocalizedDisplayName("KeySecondaryFire"), LocalizedDescription("DescSecondaryFire"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeySecondaryFire
    {
      get { return (EVisionKeys)iKeySecondaryFire; }
      set { iKeySecondaryFire = (int)value; }
    }
    [XmlAttribute("Boost"), Browsable(false)]
    public int iKeyBoost { get; set; }
    [XmlIgnore, LocalizedCategory("ControlsCategoryOthers"), LocalizedDisplayName("KeyBoost"), LocalizedDescription("DescBoost"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyBoost
    {
      get { return (EVisionKeys)iKeyBoost; }
      set { iKeyBoost = (int)value; }
    }
    [XmlAttribute("LandingGear"), Browsable(false)]
    public int iKeyLandingGear { get; set; }
    [XmlIgnore, LocalizedCategory("ControlsCategoryOthers"), LocalizedDisplayName("KeyLandingGear"), LocalizedDescription("DescLandingGear"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyLandingGear
    {
      get { return (EVisionKeys)iKeyLandingGear; }
      set { iKeyLandingGear = (int)value; }
    }
    [XmlAttribute("ChangeWeapon"), Browsable(false)]
    public int iKeyChangeWeapon { get; set; }
    [XmlIgnore, LocalizedCategory("ControlsCategoryOthers"), LocalizedDisplayName("KeyChangeWeapon"), LocalizedDescription("DescChangeWeapon"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyChangeWeapon
    {
      get { return (EVisionKeys)iKeyChangeWeapon; }
      set { iKeyChangeWeapon = (int)value; }
    }
    [XmlAttribute("AceMode"), Browsable(false)]
    public int iKeyAceMode { get; set; }
    [XmlIgnore, LocalizedCategory("ControlsCategoryOthers"), LocalizedDisplayName("KeyAceMode"), LocalizedDescription("DescAceMode"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyAceMode
    {
      get { return (EVisionKeys)iKeyAceMode; }
      set { iKeyAceMode = (int)value; }
    }
    [XmlAttribute("SwitchTarget"), Browsable(false)]
    public int iKeySwitchTarget { get; set; }
    [XmlIgnore, LocalizedCategory("ControlsCategoryOthers"), LocalizedDisplayName("KeySwitchTarget"), LocalizedDescription("DescSwitchTarget"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeySwitchTarget
    {
      get { return (EVisionKeys)iKeySwitchTarget; }
      set { iKeySwitchTarget = (int)value; }
    }
    [XmlAttribute("TargetCamera"), Browsable(false)]
    public int iKeyTargetCamera { get; set; }
    [XmlIgnore, LocalizedCategory("ControlsCategoryOthers"), LocalizedDisplayName("KeyTargetCamera"), LocalizedDescription("DescTargetCamera"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyTargetCamera
    {
      get { return (EVisionKeys)iKeyTargetCamera; }
      set { iKeyTargetCamera = (int)value; }
    }
    [XmlAttribute("ToggleCamera"), Browsable(false)]
    public int iKeyToggleCamera { get; set; }
    [XmlIgnore, LocalizedCategory("ControlsCategoryOthers"), LocalizedDisplayName("KeyToggleCamera"), LocalizedDescription("DescToggleCamera"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyToggleCamera
    {
      get { return (EVisionKeys)iKeyToggleCamera; }
      set { iKeyToggleCamera = (int)value; }
    }
    [XmlAttribute("OrderAttackMyTarget"), Browsable(false)]
    public int iKeyOrderAttackMyTarget { get; set; }
    [XmlIgnore, LocalizedCategory("ControlsCategoryOrders"), LocalizedDisplayName("KeyOrderAttackMyTarget"), LocalizedDescription("DescOrderAttackMyTarget"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyOrderAttackMyTarget
    {
      get { return (EVisionKeys)iKeyOrderAttackMyTarget; }
      set { iKeyOrderAttackMyTarget = (int)value; }
    }
    [XmlAttribute("OrderAttackAnyTarget"), Browsable(false)]
    public int iKeyOrderAttackAnyTarget { get; set; }
    [XmlIgnore, LocalizedCategory("ControlsCategoryOrders"), LocalizedDisplayName("KeyOrderAttackAnyTarget"), LocalizedDescription("DescOrderAttackAnyTarget"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyOrderAttackAnyTarget
    {
      get { return (EVisionKeys)iKeyOrderAttackAnyTarget; }
      set { iKeyOrderAttackAnyTarget = (int)value; }
    }
    [XmlAttribute("OrderFollowMe"), Browsable(false)]
    public int iKeyOrderFollowMe { get; set; }
    [XmlIgnore, LocalizedCategory("ControlsCategoryOrders"), LocalizedDisplayName("KeyOrderFollowMe"), LocalizedDescription("DescOrderFollowMe"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyOrderFollowMe
    {
      get { return (EVisionKeys)iKeyOrderFollowMe; }
      set { iKeyOrderFollowMe = (int)value; }
    }
    [XmlAttribute("OrderProtectMe"), Browsable(false)]
    public int iKeyOrderProtectMe { get; set; }
    [XmlIgnore, LocalizedCategory("ControlsCategoryOrders"), LocalizedDisplayName("KeyOrderProtectMe"), LocalizedDescription("DescOrderProtectMe"), TypeConverter(typeof(VisionKeyNamesConverter))]
    public EVisionKeys eKeyOrderProtectMe
    {
      get { return (EVisionKeys)iKeyOrderProtectMe; }
      set { iKeyOrderProtectMe = (int)value; }
    }
  }

  /// <summary>
  /// Attached through TypeConverter attributes on EVisionKeys properties; TypeDescriptor creates it
  /// by passing the property's type to the Type constructor.
  /// </summary>
  internal class VisionKeyNamesConverter : EnumConverter
  {
    /// <summary>
    /// The enum type that the reflection lookups in both conversion directions run against.
    /// </summary>
    private Type _enumType;

    public VisionKeyNamesConverter(Type type) : base(type)
    {
      _enumType = type;
    }

    /// <summary>
    /// Only string is offered as a target, so every display conversion goes through ConvertTo
    /// below.
    /// </summary>
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
    {
      return destType == typeof(string);
    }

    public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType)
    {
      // An undefined value, such as a code in the file that no key has, has no name and is shown
      // as its number. destType is not checked here, and the result is always a string.
      String sName = Enum.GetName(_enumType, value);
      if (sName == null)
        return value.ToString();
      // For a named member, the field's DescriptionAttribute text is shown if it has one;
      // otherwise ToString gives the member name.
      System.Reflection.FieldInfo fi = _enumType.GetField(sName);
      DescriptionAttribute dna = (DescriptionAttribute)Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute));

      if (dna != null)
        return dna.Description;
      else
        return value.ToString();
    }

    /// <summary>
    /// Only strings are accepted, which is what a property editor passes when the user picks or
    /// types a value.
    /// </summary>
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type srcType)
    {
      return srcType == typeof(string);
    }

    public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
    {
      // Scans the enum's public fields and returns the first one whose description equals the text
      // exactly, case-sensitively. If two members share a description, the earlier field in
      // reflection order wins. Fields without a DescriptionAttribute are skipped.
      foreach (System.Reflection.FieldInfo fi in _enumType.GetFields())
      {
        DescriptionAttribute dna = (DescriptionAttribute)Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute));

        if ((dna != null) && ((string)value == dna.Description))
          return Enum.Parse(_enumType, fi.Name);
      }

      // No description matched, so the text is parsed as a member name or a number. This accepts
      // the number strings ConvertTo produces for undefined values, e.g. "300" becomes
      // (EVisionKeys)300, and any other text throws ArgumentException.
      return Enum.Parse(_enumType, (string)value);
    }
  }

}
