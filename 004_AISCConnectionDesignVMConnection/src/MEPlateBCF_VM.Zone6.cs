/*
 * Exposes the stiffener, doubler and web panel zone stiffener inputs of the connection in
 * mConnection as editable properties of a region zone nested in MEPlateBCF_VM. One numeric ID ties
 * each input's Property attribute to its PropertyVisible flag and, for choice inputs, to its
 * PropertyValues list. OrderIndex runs from 13 to 30 and the Html value groups related rows. Every
 * getter reads straight from mConnection and every setter writes straight into it, so this zone
 * keeps no copy of the values. Setters skip equal values and otherwise call
 * NotifyPropertiesChanged only after the write, so a refresh reads the stored value.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using AISCConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
  public partial class MEPlateBCF_VM
  {
    private partial class MEPlateBCF_VM_Zone6 : RegionZoneViewModel
    {
      /// <summary>
      /// The visibility flag for ID 117 is recomputed from mConnection.IsActive on every read
      /// rather than cached, so it follows whatever the connection reports at that moment.
      /// </summary>
      [PropertyVisible(117)]
      public bool IsVisibleBs => mConnection.IsActive(117);

      /// <summary>
      /// ID 118 must match the PropertyVisible(118) flag below; if a new input is added, its
      /// Property, PropertyVisible and any PropertyValues attributes need one shared ID, or the
      /// editor cannot pair them.
      /// </summary>
      [Property(118, "LABEL_SCR_0000010F", typeof(AISCStrings), OrderIndex = 13, Html = "TStiffeners", IsLeading = false)]
      [QuantitySpecifications("1 in")]
      public Quantity CcLength
      {
        get { return mConnection.CcLength; }
        set
        {
          // The equality check stops repeated notifications: setting CcLength to the value it
          // already holds returns here, so NotifyPropertiesChanged is not raised and dependent
          // views are not refreshed.
          if (mConnection.CcLength == value)
            return;

          mConnection.CcLength = value;
          // Notifying after the assignment matters, because anything that reacts will read
          // mConnection and must see the new value.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Like every IsVisible flag here, this asks the connection with the same ID as its property,
      /// so visibility rules stay with the connection and not with this view model.
      /// </summary>
      [PropertyVisible(118)]
      public bool IsVisibleCcLength => mConnection.IsActive(118);

      /// <summary>
      /// The width uses the "TStiffeners" Html group and a "1 in" quantity specification, the same
      /// as CcLength just above it.
      /// </summary>
      [Property(119, "LABEL_SCR_00000110", typeof(AISCStrings), OrderIndex = 14, Html = "TStiffeners", IsLeading = false)]
      [QuantitySpecifications("1 in")]
      public Quantity CcWidth
      {
        get { return mConnection.CcWidth; }
        set
        {
          if (mConnection.CcWidth == value)
            return;

          mConnection.CcWidth = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(119)]
      public bool IsVisibleCcWidth => mConnection.IsActive(119);

      /// <summary>
      /// Thickness carries a "0.5 in" quantity specification, while the two Cc dimensions use "1
      /// in".
      /// </summary>
      [Property(120, "LABEL_SCR_00000111", typeof(AISCStrings), OrderIndex = 15, Html = "TStiffeners", IsLeading = false)]
      [QuantitySpecifications("0.5 in")]
      public Quantity Ts
      {
        get { return mConnection.Ts; }
        set
        {
          if (mConnection.Ts == value)
            return;

          mConnection.Ts = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(120)]
      public bool IsVisibleTs => mConnection.IsActive(120);

      /// <summary>
      /// A free string is passed through unchanged; the comparison is ordinary string equality, so
      /// a value that differs only in case still counts as a change.
      /// </summary>
      [Property(121, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 16, Html = "Material", IsLeading = false)]
      public string StiffenersMaterial
      {
        get { return mConnection.StiffenersMaterial; }
        set
        {
          if (mConnection.StiffenersMaterial == value)
            return;

          mConnection.StiffenersMaterial = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(121)]
      public bool IsVisibleStiffenersMaterial => mConnection.IsActive(121);

      /// <summary>
      /// The WeldTypeDraw enum is shown to the editor as an int so it can bind to the key of a
      /// DisplayedKeyValuePair&lt;int&gt; list.
      /// </summary>
      [Property(122, "LABEL_SCR_00000041", typeof(AISCStrings), OrderIndex = 17, IsLeading = false)]
      public int StiffenerWeldType
      {
        // Convert.ToInt32 turns the enum into its underlying number; for example, a stored value
        // with underlying value 1 comes back as 1 and selects the list entry keyed 1.
        get { return Convert.ToInt32(mConnection.StiffenerWeldType); }
        set
        {
          // The int is cast back to WeldTypeDraw before comparing and storing; a C# cast does not
          // check that the number names an enum member, so the list keys must match the enum's
          // underlying values.
          if (mConnection.StiffenerWeldType == (WeldTypeDraw)value)
            return;

          mConnection.StiffenerWeldType = (WeldTypeDraw)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// A new array is built on every read; its keys 0 and 1 are the only values the editor offers
      /// for ID 122.
      /// </summary>
      [PropertyValues(122)]
      public DisplayedKeyValuePair<int>[] StiffenerWeldTypeList =>
          new[]
          {
            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033),
            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034)
              };

              [PropertyVisible(122)]
              public bool IsVisibleStiffenerWeldType => mConnection.IsActive(122);

      /// <summary>
      /// The weld string is compared and stored as given, with no parsing in this view model.
      /// </summary>
      [Property(123, "LABEL_SCR_00000093", typeof(AISCStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
      public string StiffenersWeld
      {
        get { return mConnection.StiffenersWeld; }
        set
        {
          if (mConnection.StiffenersWeld == value)
            return;

          mConnection.StiffenersWeld = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(123)]
      public bool IsVisibleStiffenersWeld => mConnection.IsActive(123);

      /// <summary>
      /// The weld size is held as a plain int, not a Quantity, so no unit specification is attached
      /// to it.
      /// </summary>
      [Property(124, "LABEL_SCR_00000109", typeof(AISCStrings), OrderIndex = 19, Html = "FilletWeld", IsLeading = false)]
      public int StiffenersWeldD
      {
        get { return mConnection.StiffenersWeldD; }
        set
        {
          if (mConnection.StiffenersWeldD == value)
            return;

          mConnection.StiffenersWeldD = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(124)]
      public bool IsVisibleStiffenersWeldD => mConnection.IsActive(124);

      /// <summary>
      /// WebStiffenerType is exposed as an int in the same way as the weld type, with the cast back
      /// in the setter.
      /// </summary>
      [Property(125, "LABEL_SCR_00000112", typeof(AISCStrings), OrderIndex = 20, Html = "WebPanelStiffenerAllCodes", IsLeading = false)]
      public int WebPanelZoneStiffenersType
      {
        get { return Convert.ToInt32(mConnection.WebPanelZoneStiffenersType); }
        set
        {
          if (mConnection.WebPanelZoneStiffenersType == (WebStiffenerType)value)
            return;

          mConnection.WebPanelZoneStiffenersType = (WebStiffenerType)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Three choices are offered here, keys 0 to 2, and each key is cast to WebStiffenerType in
      /// the setter, so each one needs a matching underlying enum value.
      /// </summary>
      [PropertyValues(125)]
      public DisplayedKeyValuePair<int>[] WebPanelZoneStiffenersTypeList =>
          new[]
          {
            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000005B),
            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000005C),
            new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000005D)
              };

              [PropertyVisible(125)]
              public bool IsVisibleWebPanelZoneStiffenersType => mConnection.IsActive(125);

      /// <summary>
      /// The doubler location enum WebDoublerLocation is mapped to and from int exactly like the
      /// other choice inputs.
      /// </summary>
      [Property(126, "LABEL_SCR_0000010A", typeof(AISCStrings), OrderIndex = 21, Html = "Doubler", IsLeading = false)]
      public int DoublerLocation
      {
        get { return Convert.ToInt32(mConnection.DoublerLocation); }
        set
        {
          if (mConnection.DoublerLocation == (WebDoublerLocation)value)
            return;

          mConnection.DoublerLocation = (WebDoublerLocation)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Only keys 0 and 1 are listed for the doubler location.
      /// </summary>
      [PropertyValues(126)]
      public DisplayedKeyValuePair<int>[] DoublerLocationList =>
          new[]
          {
            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000005F),
            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000060)
              };

              [PropertyVisible(126)]
              public bool IsVisibleDoublerLocation => mConnection.IsActive(126);

      /// <summary>
      /// This is a bool input, so it gets a PropertyVisible flag but no PropertyValues list.
      /// </summary>
      [Property(127, "LABEL_SCR_00000113", typeof(AISCStrings), OrderIndex = 22, Html = "Doubler", IsLeading = false)]
      public bool DoublersFlush
      {
        get { return mConnection.DoublersFlush; }
        set
        {
          if (mConnection.DoublersFlush == value)
            return;

          mConnection.DoublersFlush = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(127)]
      public bool IsVisibleDoublersFlush => mConnection.IsActive(127);

      /// <summary>
      /// From ID 128 on, the web panel zone stiffener repeats the dimension, material and weld
      /// inputs of the transverse stiffeners, each under its own ID and OrderIndex.
      /// </summary>
      [Property(128, "LABEL_SCR_00000114", typeof(AISCStrings), OrderIndex = 23, Html = "WebPanelStiffenerAllCodes", IsLeading = false)]
      [QuantitySpecifications("5 in")]
      public Quantity WebStiffenerWidth
      {
        get { return mConnection.WebStiffenerWidth; }
        set
        {
          if (mConnection.WebStiffenerWidth == value)
            return;

          mConnection.WebStiffenerWidth = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(128)]
      public bool IsVisibleWebStiffenerWidth => mConnection.IsActive(128);

      /// <summary>
      /// Thickness of the web panel stiffener, again with a "0.5 in" quantity specification.
      /// </summary>
      [Property(129, "LABEL_SCR_00000115", typeof(AISCStrings), OrderIndex = 24, Html = "WebPanelStiffenerAllCodes", IsLeading = false)]
      [QuantitySpecifications("0.5 in")]
      public Quantity WebStiffenerTp
      {
        get { return mConnection.WebStiffenerTp; }
        set
        {
          if (mConnection.WebStiffenerTp == value)
            return;

          mConnection.WebStiffenerTp = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(129)]
      public bool IsVisibleWebStiffenerTp => mConnection.IsActive(129);

      /// <summary>
      /// This reuses the label of CcLength; the two are kept apart by their IDs and their Html
      /// group, not by their text.
      /// </summary>
      [Property(130, "LABEL_SCR_0000010F", typeof(AISCStrings), OrderIndex = 25, Html = "WebPanelStiffenerAllCodes", IsLeading = false)]
      [QuantitySpecifications("1 in")]
      public Quantity WebStiffenerCcLength
      {
        get { return mConnection.WebStiffenerCcLength; }
        set
        {
          if (mConnection.WebStiffenerCcLength == value)
            return;

          mConnection.WebStiffenerCcLength = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(130)]
      public bool IsVisibleWebStiffenerCcLength => mConnection.IsActive(130);

      /// <summary>
      /// Shares its label with CcWidth; the ID and the "WebPanelStiffenerAllCodes" group are what
      /// set the two apart.
      /// </summary>
      [Property(131, "LABEL_SCR_00000110", typeof(AISCStrings), OrderIndex = 26, Html = "WebPanelStiffenerAllCodes", IsLeading = false)]
      [QuantitySpecifications("1 in")]
      public Quantity WebStiffenerCcWidth
      {
        get { return mConnection.WebStiffenerCcWidth; }
        set
        {
          if (mConnection.WebStiffenerCcWidth == value)
            return;

          mConnection.WebStiffenerCcWidth = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(131)]
      public bool IsVisibleWebStiffenerCcWidth => mConnection.IsActive(131);

      /// <summary>
      /// Shares the material label with StiffenersMaterial but reads and writes a separate field on
      /// the connection.
      /// </summary>
      [Property(132, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 27, Html = "Material", IsLeading = false)]
      public string WebStiffenerMaterial
      {
        get { return mConnection.WebStiffenerMaterial; }
        set
        {
          if (mConnection.WebStiffenerMaterial == value)
            return;

          mConnection.WebStiffenerMaterial = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(132)]
      public bool IsVisibleWebStiffenerMaterial => mConnection.IsActive(132);

      /// <summary>
      /// It has no Html value, unlike most inputs in this zone, which matches StiffenerWeldType.
      /// </summary>
      [Property(133, "LABEL_SCR_00000116", typeof(AISCStrings), OrderIndex = 28, IsLeading = false)]
      public int WebStiffenerWeldType
      {
        get { return Convert.ToInt32(mConnection.WebStiffenerWeldType); }
        set
        {
          if (mConnection.WebStiffenerWeldType == (WeldTypeDraw)value)
            return;

          mConnection.WebStiffenerWeldType = (WeldTypeDraw)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// The same two display strings as the list for ID 122, rebuilt as a new array on each read.
      /// </summary>
      [PropertyValues(133)]
      public DisplayedKeyValuePair<int>[] WebStiffenerWeldTypeList =>
          new[]
          {
            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033),
            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034)
              };

              [PropertyVisible(133)]
              public bool IsVisibleWebStiffenerWeldType => mConnection.IsActive(133);

      /// <summary>
      /// Fillet weld string for the web panel stiffener, stored as given.
      /// </summary>
      [Property(134, "LABEL_SCR_00000093", typeof(AISCStrings), OrderIndex = 29, Html = "FilletWeld", IsLeading = false)]
      public string WebStiffenerWeld
      {
        get { return mConnection.WebStiffenerWeld; }
        set
        {
          if (mConnection.WebStiffenerWeld == value)
            return;

          mConnection.WebStiffenerWeld = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(134)]
      public bool IsVisibleWebStiffenerWeld => mConnection.IsActive(134);

      /// <summary>
      /// An integer weld size, like StiffenersWeldD, with no unit specification.
      /// </summary>
      [Property(135, "LABEL_SCR_00000109", typeof(AISCStrings), OrderIndex = 30, Html = "FilletWeld", IsLeading = false)]
      public int WebStiffenerWeldD
      {
        get { return mConnection.WebStiffenerWeldD; }
        set
        {
          if (mConnection.WebStiffenerWeldD == value)
            return;

          mConnection.WebStiffenerWeldD = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// This is the last visibility flag in the zone; like the others it asks IsActive with the ID
      /// of its property, here 135.
      /// </summary>
      [PropertyVisible(135)]
      public bool IsVisibleWebStiffenerWeldD => mConnection.IsActive(135);
    }
  }
}
