/*
 * Exposes one block of fields from the connection held in mConnection to an attribute-driven
 * property editor, as a nested zone of GPlateCBB_VM. Each field is built from parts that share one
 * numeric ID: a Property-tagged accessor that reads and writes the connection, an IsVisible
 * accessor that asks mConnection.IsActive about that ID, and, for choice fields, a PropertyValues
 * array of key and label pairs. Each setter compares against the stored value first, then writes,
 * then calls NotifyPropertiesChanged. Fields backed by enums are shown as int and cast back on
 * write. Every label and choice text comes from an ASStrings resource key.
 */
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using System;
using System.Windows;
using ASConnectionDesign.Connections;
using SteelFrameConnectionElements;

namespace ASConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
    {

      #region UR Brace Plate

      /// <summary>
      /// The number 277 ties together the Property, PropertyValues and PropertyVisible attributes
      /// of one field. If these IDs do not match, the field loses its choice list or its visibility
      /// rule. OrderIndex runs in sequence through the zone, from 26 here to 54 at the end.
      /// </summary>
      [Property(277, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 26, IsLeading = false, Html = "BoltsAS")]
      public string URBrace_DC_Bolts_bolt
      {
        // Reads straight through to the connection and keeps no copy here, so the editor sees the
        // model's current text on each read.
        get { return this.mConnection.URBrace_DC_Bolts_bolt; }
        set
        {
          // String == compares by value, so entering the same text again, or null over null,
          // leaves the model untouched and raises no notification.
          if (this.mConnection.URBrace_DC_Bolts_bolt == value) return;
          this.mConnection.URBrace_DC_Bolts_bolt = value;
          // Any edit can change which IDs IsActive reports. The notification is what lets the
          // editor fetch values and visibility again after the model has changed.
          this.NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Computed on each read rather than cached, so the answer follows whatever state the
      /// connection holds when the editor asks again after a notification.
      /// </summary>
      [PropertyVisible(277)]
      public bool IsVisibleURBrace_DC_Bolts_bolt
      {
        get { return this.mConnection.IsActive(277); }
      }

      /// <summary>
      /// OrderIndex is the ID minus 251 for each field in this zone: 278 gives 27, 296 gives 45,
      /// and the last field, 305, gives 54.
      /// </summary>
      [Property(278, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 27, IsLeading = false, Html = "HoleSlotAllCodes")]
      public int URBrace_DC_Bolts_bolt_HT
      {
        // Convert.ToInt32 on the boxed enum returns its underlying number, so a stored hole type
        // whose value is 3 comes back as 3 and the editor selects the entry keyed 3 in the list
        // below.
        get { return Convert.ToInt32(this.mConnection.URBrace_DC_Bolts_bolt_HT); }
        set
        {
          // The check is done on the numeric value, the same int form the editor sends, so picking
          // the entry that is already selected writes nothing and notifies nothing.
          if ((int)this.mConnection.URBrace_DC_Bolts_bolt_HT == value) return;
          // A C# enum cast does no range check: any int, including one outside the keys 0 to 3
          // offered below, is stored as a HoleTypes value without an error.
          this.mConnection.URBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
          this.NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// The setter casts the chosen key straight to HoleTypes, so each key must equal the numeric
      /// value of the enum member its label names. A new array is built on every read.
      /// </summary>
      [PropertyValues(278)]
      public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_HTList
        => new DisplayedKeyValuePair<int>[]
        {
          new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),//Standard
          new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),//Oversized
          new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),//Short Slotted
          new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010)//Long Slotted
        };

      [PropertyVisible(278)]
      public bool IsVisibleURBrace_DC_Bolts_bolt_HT
      {
        get { return this.mConnection.IsActive(278); }
      }

      [Property(279, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 28, IsLeading = false, Html = "HoleSlotAllCodes")]
      public int URBrace_DC_Bolts_bolt_VertSlot
      {
        // Same int-to-enum bridge as the hole type, here over SlotDirection; the getter turns the
        // stored direction into the number that the keys 0 and 1 in the list below must match.
        get { return Convert.ToInt32(this.mConnection.URBrace_DC_Bolts_bolt_VertSlot); }
        set
        {
          if ((int)this.mConnection.URBrace_DC_Bolts_bolt_VertSlot == value) return;
          // The int is cast to SlotDirection unchecked, so a number other than 0 or 1 still
          // reaches the model as it was sent.
          this.mConnection.URBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
          this.NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Key 0 carries resource DROPDOWN_SER_0000005C and key 1 carries DROPDOWN_SER_0000005B; the
      /// link to SlotDirection rests on the keys alone, not on the order of the resource names.
      /// </summary>
      [PropertyValues(279)]
      public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_VertSlotList
        => new DisplayedKeyValuePair<int>[]
        {
          new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005C),//Vertical
          new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005B)//Horizontal
        };

      /// <summary>
      /// Uses ID 279 rather than the hole type's 278, so IsActive decides the visibility of the two
      /// fields separately.
      /// </summary>
      [PropertyVisible(279)]
      public bool IsVisibleURBrace_DC_Bolts_bolt_VertSlot
      {
        get { return this.mConnection.IsActive(279); }
      }
      #endregion

      #region UR Brace - Gusset Plate

      /// <summary>
      /// The gusset side repeats the brace-side hole fields under IDs 280 and 281 with their own
      /// labels, but reads and writes separate URGusset properties, so the brace and the gusset
      /// each hold their own hole type.
      /// </summary>
      [Property(280, "LABEL_SER_00000224", typeof(ASStrings), OrderIndex = 29, IsLeading = false, Html = "HoleSlotAllCodes")]
      public int URGusset_DC_Bolts_bolt_HT
      {
        get { return Convert.ToInt32(this.mConnection.URGusset_DC_Bolts_bolt_HT); }
        set
        {
          // Same numeric comparison as the brace hole type: reselecting the current entry changes
          // nothing.
          if ((int)this.mConnection.URGusset_DC_Bolts_bolt_HT == value) return;
          // Cast unchecked to HoleTypes, as on the brace side; the key picked from the list below
          // is the value stored.
          this.mConnection.URGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
          this.NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Same keys and labels as the brace-plate hole list, built as a separate array on each read;
      /// the keys must keep matching the HoleTypes values because the setter casts them directly.
      /// </summary>
      [PropertyValues(280)]
      public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_HTList
        => new DisplayedKeyValuePair<int>[]
        {
          new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),//Standard
          new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),//Oversized
          new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),//Short Slotted
          new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010)//Long Slotted
        };

      [PropertyVisible(280)]
      public bool IsVisibleURGusset_DC_Bolts_bolt_HT
      {
        // Visibility for the gusset hole type is asked of IsActive under 280 alone, apart from the
        // brace-side IDs.
        get { return this.mConnection.IsActive(280); }
      }

      [Property(281, "LABEL_SER_00000225", typeof(ASStrings), OrderIndex = 30, IsLeading = false, Html = "HoleSlotAllCodes")]
      public int URGusset_DC_Bolts_bolt_VertSlot
      {
        // Returns the stored SlotDirection as its number, 0 or 1, to match the list keys below.
        get { return Convert.ToInt32(this.mConnection.URGusset_DC_Bolts_bolt_VertSlot); }
        set
        {
          if ((int)this.mConnection.URGusset_DC_Bolts_bolt_VertSlot == value) return;
          // Unchecked cast: whatever int the editor sends becomes the stored SlotDirection.
          this.mConnection.URGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
          this.NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Pairs the same two keys with the same two resources as the brace-side slot list, so the
      /// two fields offer identical choices.
      /// </summary>
      [PropertyValues(281)]
      public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_VertSlotList
        => new DisplayedKeyValuePair<int>[]
        {
          new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005C),//Vertical
          new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005B)//Horizontal
        };

      [PropertyVisible(281)]
      public bool IsVisibleURGusset_DC_Bolts_bolt_VertSlot
      {
        get { return this.mConnection.IsActive(281); }
      }

      #endregion

      #region UR Brace - General

      /// <summary>
      /// The bolt count passes through as a plain int; this accessor does no range check, so zero
      /// or a negative number is written to the connection exactly as entered.
      /// </summary>
      [Property(282, "LABEL_SER_00000191", typeof(ASStrings), OrderIndex = 31, IsLeading = false, Html = "BoltsGroupAS")]
      public int URBrace_DC_Bolts_ncol
      {
        get { return this.mConnection.URBrace_DC_Bolts_ncol; }
        set
        {
          // Ints compare by value, so an unchanged count skips both the write and the
          // notification.
          if (this.mConnection.URBrace_DC_Bolts_ncol == value) return;
          this.mConnection.URBrace_DC_Bolts_ncol = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(282)]
      public bool IsVisibleURBrace_DC_Bolts_ncol
      {
        // Like every visibility accessor here, this returns IsActive for its own ID and nothing
        // else.
        get { return this.mConnection.IsActive(282); }
      }

      /// <summary>
      /// Shares the BoltsGroupAS help key with the other bolt-group fields, IDs 282 to 287, and
      /// like ncol takes any int without a check here.
      /// </summary>
      [Property(283, "LABEL_SER_00000192", typeof(ASStrings), OrderIndex = 32, IsLeading = false, Html = "BoltsGroupAS")]
      public int URBrace_DC_Bolts_nrow
      {
        get { return this.mConnection.URBrace_DC_Bolts_nrow; }
        set
        {
          if (this.mConnection.URBrace_DC_Bolts_nrow == value) return;
          this.mConnection.URBrace_DC_Bolts_nrow = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(283)]
      public bool IsVisibleURBrace_DC_Bolts_nrow
      {
        get { return this.mConnection.IsActive(283); }
      }

      /// <summary>
      /// The attribute carries the text "70 mm" for this Quantity field; the accessor itself passes
      /// the Quantity through with no unit conversion of its own.
      /// </summary>
      [Property(284, "LABEL_SER_00000121", typeof(ASStrings), OrderIndex = 33, IsLeading = false, Html = "BoltsGroupAS")]
      [QuantitySpecifications("70 mm")]
      public Quantity URBrace_DC_Bolts_spaH
      {
        get { return this.mConnection.URBrace_DC_Bolts_spaH; }
        set
        {
          // Whether an equal length in another unit counts as unchanged depends on how Quantity
          // defines ==; only when it reports equality are the write and the notification skipped.
          if (this.mConnection.URBrace_DC_Bolts_spaH == value) return;
          this.mConnection.URBrace_DC_Bolts_spaH = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(284)]
      public bool IsVisibleURBrace_DC_Bolts_spaH
      {
        get { return this.mConnection.IsActive(284); }
      }

      /// <summary>
      /// Carries the same "70 mm" specification as spaH above but reads and writes a separate
      /// connection property.
      /// </summary>
      [Property(285, "LABEL_SER_00000193", typeof(ASStrings), OrderIndex = 34, IsLeading = false, Html = "BoltsGroupAS")]
      [QuantitySpecifications("70 mm")]
      public Quantity URBrace_DC_Bolts_spaV
      {
        get { return this.mConnection.URBrace_DC_Bolts_spaV; }
        set
        {
          if (this.mConnection.URBrace_DC_Bolts_spaV == value) return;
          this.mConnection.URBrace_DC_Bolts_spaV = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(285)]
      public bool IsVisibleURBrace_DC_Bolts_spaV
      {
        get { return this.mConnection.IsActive(285); }
      }

      /// <summary>
      /// The two edge-distance fields, IDs 286 and 287, both carry "40 mm" and follow the same
      /// compare, write and notify steps as the spacings.
      /// </summary>
      [Property(286, "LABEL_SER_00000194", typeof(ASStrings), OrderIndex = 35, IsLeading = false, Html = "BoltsGroupAS")]
      [QuantitySpecifications("40 mm")]
      public Quantity URBrace_DC_Leh
      {
        get { return this.mConnection.URBrace_DC_Leh; }
        set
        {
          if (this.mConnection.URBrace_DC_Leh == value) return;
          this.mConnection.URBrace_DC_Leh = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(286)]
      public bool IsVisibleURBrace_DC_Leh
      {
        // Asked of IsActive under 286; the paired field below uses 287, so each can be shown or
        // hidden on its own.
        get { return this.mConnection.IsActive(286); }
      }

      [Property(287, "LABEL_SER_00000195", typeof(ASStrings), OrderIndex = 36, IsLeading = false, Html = "BoltsGroupAS")]
      [QuantitySpecifications("40 mm")]
      public Quantity URBrace_DC_Lev
      {
        get { return this.mConnection.URBrace_DC_Lev; }
        set
        {
          if (this.mConnection.URBrace_DC_Lev == value) return;
          this.mConnection.URBrace_DC_Lev = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(287)]
      public bool IsVisibleURBrace_DC_Lev
      {
        get { return this.mConnection.IsActive(287); }
      }

      #endregion

      #region UR Brace - Tie Rod

      /// <summary>
      /// Plate material is free text: the setter stores whatever string arrives, and no
      /// PropertyValues list is tied to ID 288. Its label key LABEL_SER_00000033 is also used by
      /// the claw material under ID 303.
      /// </summary>
      [Property(288, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 37, IsLeading = false, Html = "TieRodBrace")]
      public string URBrace_DC_TieRod_PlateMaterial
      {
        get { return this.mConnection.URBrace_DC_TieRod_PlateMaterial; }
        set
        {
          if (this.mConnection.URBrace_DC_TieRod_PlateMaterial == value) return;
          this.mConnection.URBrace_DC_TieRod_PlateMaterial = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(288)]
      public bool IsVisibleURBrace_DC_TieRod_PlateMaterial
      {
        get { return this.mConnection.IsActive(288); }
      }

      /// <summary>
      /// Thickness carries the text "10 mm" and is written to the connection as given.
      /// </summary>
      [Property(289, "LABEL_SER_0000021D", typeof(ASStrings), OrderIndex = 38, IsLeading = false, Html = "TieRodBrace")]
      [QuantitySpecifications("10 mm")]
      public Quantity URBrace_DC_TieRod_PlateThickness
      {
        get { return this.mConnection.URBrace_DC_TieRod_PlateThickness; }
        set
        {
          if (this.mConnection.URBrace_DC_TieRod_PlateThickness == value) return;
          this.mConnection.URBrace_DC_TieRod_PlateThickness = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(289)]
      public bool IsVisibleURBrace_DC_TieRod_PlateThickness
      {
        get { return this.mConnection.IsActive(289); }
      }

      /// <summary>
      /// Another int-backed enum field: the getter returns the stored PlateComponentType as its
      /// number, and the setter casts the chosen key back, so the keys 0 and 1 below must equal the
      /// enum's values.
      /// </summary>
      [Property(290, "LABEL_SER_000000C1", typeof(ASStrings), OrderIndex = 39, IsLeading = false, Html = "PlateComponentType")]
      public int URBrace_DC_TieRod_PlateComponentType
      {
        get { return Convert.ToInt32(this.mConnection.URBrace_DC_TieRod_PlateComponentType); }
        set
        {
          if ((int)this.mConnection.URBrace_DC_TieRod_PlateComponentType == value) return;
          // Unchecked cast, as with the hole types; an int outside 0 and 1 is stored without an
          // error.
          this.mConnection.URBrace_DC_TieRod_PlateComponentType = (PlateComponentType)value;
          this.NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Two choices only, keyed 0 and 1; a new array is built on each read.
      /// </summary>
      [PropertyValues(290)]
      public DisplayedKeyValuePair<int>[] URBrace_DC_TieRod_PlateComponentTypeList
        => new DisplayedKeyValuePair<int>[]
        {
          new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043),//Double
          new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044)//Single
        };

      [PropertyVisible(290)]
      public bool IsVisibleURBrace_DC_TieRod_PlateComponentType
      {
        get { return this.mConnection.IsActive(290); }
      }

      /// <summary>
      /// Setback carries the text "20 mm" and is passed to the connection unchanged.
      /// </summary>
      [Property(291, "LABEL_SER_0000021E", typeof(ASStrings), OrderIndex = 40, IsLeading = false, Html = "TieRodBrace")]
      [QuantitySpecifications("20 mm")]
      public Quantity URBrace_DC_TieRod_Setback
      {
        get { return this.mConnection.URBrace_DC_TieRod_Setback; }
        set
        {
          if (this.mConnection.URBrace_DC_TieRod_Setback == value) return;
          this.mConnection.URBrace_DC_TieRod_Setback = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(291)]
      public bool IsVisibleURBrace_DC_TieRod_Setback
      {
        get { return this.mConnection.IsActive(291); }
      }

      /// <summary>
      /// The tie-rod weld is free text like the plate material; no choice list is tied to ID 292.
      /// </summary>
      [Property(292, "LABEL_SER_0000008E", typeof(ASStrings), OrderIndex = 41, IsLeading = false, Html = "TieRodBrace")]
      public string URBrace_DC_TieRod_Weld
      {
        get { return this.mConnection.URBrace_DC_TieRod_Weld; }
        set
        {
          if (this.mConnection.URBrace_DC_TieRod_Weld == value) return;
          this.mConnection.URBrace_DC_TieRod_Weld = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(292)]
      public bool IsVisibleURBrace_DC_TieRod_Weld
      {
        get { return this.mConnection.IsActive(292); }
      }

      /// <summary>
      /// The tie-rod weld size and the brace fillet weld size under id 300 share one label. Only
      /// their IDs, their groups and their models properties differ.
      /// </summary>
      [Property(293, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 42, IsLeading = false, Html = "TieRodBrace")]
      [QuantitySpecifications("6 mm")]
      public Quantity URBrace_DC_TieRod_WeldSize
      {
        get { return this.mConnection.URBrace_DC_TieRod_WeldSize; }
        set
        {
          if (this.mConnection.URBrace_DC_TieRod_WeldSize == value) return;
          this.mConnection.URBrace_DC_TieRod_WeldSize = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(293)]
      public bool IsVisibleURBrace_DC_TieRod_WeldSize
      {
        get { return this.mConnection.IsActive(293); }
      }

      /// <summary>
      /// Weld length carries "200 mm", the same text as the two fillet weld lengths under IDs 297
      /// and 298, yet each is a separate connection property.
      /// </summary>
      [Property(294, "LABEL_SER_0000021F", typeof(ASStrings), OrderIndex = 43, IsLeading = false, Html = "TieRodBrace")]
      [QuantitySpecifications("200 mm")]
      public Quantity URBrace_DC_TieRod_WeldLength
      {
        get { return this.mConnection.URBrace_DC_TieRod_WeldLength; }
        set
        {
          if (this.mConnection.URBrace_DC_TieRod_WeldLength == value) return;
          this.mConnection.URBrace_DC_TieRod_WeldLength = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(294)]
      public bool IsVisibleURBrace_DC_TieRod_WeldLength
      {
        get { return this.mConnection.IsActive(294); }
      }

      /// <summary>
      /// Weld clearance carries "5 mm" and is written only when Quantity's == reports a change.
      /// </summary>
      [Property(295, "LABEL_SER_0000018E", typeof(ASStrings), OrderIndex = 44, IsLeading = false, Html = "TieRodBrace")]
      [QuantitySpecifications("5 mm")]
      public Quantity URBrace_DC_TieRod_WeldClearance
      {
        get { return this.mConnection.URBrace_DC_TieRod_WeldClearance; }
        set
        {
          if (this.mConnection.URBrace_DC_TieRod_WeldClearance == value) return;
          this.mConnection.URBrace_DC_TieRod_WeldClearance = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(295)]
      public bool IsVisibleURBrace_DC_TieRod_WeldClearance
      {
        get { return this.mConnection.IsActive(295); }
      }

      /// <summary>
      /// The only field in this zone whose Property attribute has no Html argument, so it carries
      /// no help key, unlike every other field here.
      /// </summary>
      [Property(296, "LABEL_SER_00000221", typeof(ASStrings), OrderIndex = 45, IsLeading = false)]
      [QuantitySpecifications("20 mm")]
      public Quantity URBrace_FlattenedEndClearance
      {
        get { return this.mConnection.URBrace_FlattenedEndClearance; }
        set
        {
          if (this.mConnection.URBrace_FlattenedEndClearance == value) return;
          this.mConnection.URBrace_FlattenedEndClearance = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(296)]
      public bool IsVisibleURBrace_FlattenedEndClearance
      {
        // Visibility comes from IsActive(296) alone, the same as for the fields that do carry a
        // help key.
        get { return this.mConnection.IsActive(296); }
      }

      #endregion

      #region UR Brace - Fillet Welds

      /// <summary>
      /// Toe and heel lengths, IDs 297 and 298, open the fillet-weld group under the FilletWeldsAS
      /// help key; each passes its Quantity through unchanged.
      /// </summary>
      [Property(297, "LABEL_SER_00000196", typeof(ASStrings), OrderIndex = 46, IsLeading = false, Html = "FilletWeldsAS")]
      [QuantitySpecifications("200 mm")]
      public Quantity URBrace_DC_Toe_L
      {
        get { return this.mConnection.URBrace_DC_Toe_L; }
        set
        {
          if (this.mConnection.URBrace_DC_Toe_L == value) return;
          this.mConnection.URBrace_DC_Toe_L = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(297)]
      public bool IsVisibleURBrace_DC_Toe_L
      {
        get { return this.mConnection.IsActive(297); }
      }

      [Property(298, "LABEL_SER_00000197", typeof(ASStrings), OrderIndex = 47, IsLeading = false, Html = "FilletWeldsAS")]
      [QuantitySpecifications("200 mm")]
      public Quantity URBrace_DC_Heel_L
      {
        get { return this.mConnection.URBrace_DC_Heel_L; }
        set
        {
          if (this.mConnection.URBrace_DC_Heel_L == value) return;
          this.mConnection.URBrace_DC_Heel_L = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(298)]
      public bool IsVisibleURBrace_DC_Heel_L
      {
        get { return this.mConnection.IsActive(298); }
      }

      /// <summary>
      /// The fillet weld is free text; the setter stores the string as given, with no list tied to
      /// ID 299.
      /// </summary>
      [Property(299, "LABEL_SER_00000198", typeof(ASStrings), OrderIndex = 48, IsLeading = false, Html = "FilletWeldsAS")]
      public string URBrace_DC_Weld
      {
        get { return this.mConnection.URBrace_DC_Weld; }
        set
        {
          if (this.mConnection.URBrace_DC_Weld == value) return;
          this.mConnection.URBrace_DC_Weld = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(299)]
      public bool IsVisibleURBrace_DC_Weld
      {
        get { return this.mConnection.IsActive(299); }
      }

      /// <summary>
      /// Carries the same "6 mm" text as the tie-rod weld size but stores into
      /// URBrace_DC_Weld_Size, so changing one leaves the other as it was.
      /// </summary>
      [Property(300, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 49, IsLeading = false, Html = "FilletWeldsAS")]
      [QuantitySpecifications("6 mm")]
      public Quantity URBrace_DC_Weld_Size
      {
        get { return this.mConnection.URBrace_DC_Weld_Size; }
        set
        {
          if (this.mConnection.URBrace_DC_Weld_Size == value) return;
          this.mConnection.URBrace_DC_Weld_Size = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(300)]
      public bool IsVisibleURBrace_DC_Weld_Size
      {
        get { return this.mConnection.IsActive(300); }
      }

      /// <summary>
      /// Sits in the fillet-weld group but has its own help key and a "25 mm" specification.
      /// </summary>
      [Property(301, "LABEL_SER_00000199", typeof(ASStrings), OrderIndex = 50, IsLeading = false, Html = "GussetDistBetweenWeldAndPlateEnd")]
      [QuantitySpecifications("25 mm")]
      public Quantity URBrace_DC_s
      {
        get { return this.mConnection.URBrace_DC_s; }
        set
        {
          if (this.mConnection.URBrace_DC_s == value) return;
          this.mConnection.URBrace_DC_s = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(301)]
      public bool IsVisibleURBrace_DC_s
      {
        get { return this.mConnection.IsActive(301); }
      }

      #endregion

      #region UR BRACE - CLAW PLATE
      /// <summary>
      /// Claw angle is free text; no PropertyValues list is tied to ID 302.
      /// </summary>
      [Property(302, "LABEL_SER_00000032", typeof(ASStrings), OrderIndex = 51, IsLeading = false, Html = "ClawAngles")]
      public string URBrace_Claw_Angle
      {
        get { return this.mConnection.URBrace_Claw_Angle; }
        set
        {
          if (this.mConnection.URBrace_Claw_Angle == value) return;
          this.mConnection.URBrace_Claw_Angle = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(302)]
      public bool IsVisibleURBrace_Claw_Angle
      {
        get { return this.mConnection.IsActive(302); }
      }

      /// <summary>
      /// Html is named before IsLeading here, unlike the other fields; named attribute arguments
      /// may come in any order, so this makes no difference.
      /// </summary>
      [Property(303, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 52, Html = "MaterialAS-NZS", IsLeading = false)]
      public string URBrace_Claw_Material
      {
        get { return this.mConnection.URBrace_Claw_Material; }
        set
        {
          if (this.mConnection.URBrace_Claw_Material == value) return;
          this.mConnection.URBrace_Claw_Material = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(303)]
      public bool IsVisibleURBrace_Claw_Material
      {
        get { return this.mConnection.IsActive(303); }
      }

      /// <summary>
      /// The only bool field in this zone; bool == compares values, so setting the current state
      /// again raises no notification.
      /// </summary>
      [Property(304, "LABEL_SER_00000228", typeof(ASStrings), OrderIndex = 53, IsLeading = false, Html = "ClawAngles")]
      public bool URBrace_Claw_LSOGus
      {
        get { return this.mConnection.URBrace_Claw_LSOGus; }
        set
        {
          if (this.mConnection.URBrace_Claw_LSOGus == value) return;
          this.mConnection.URBrace_Claw_LSOGus = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(304)]
      public bool IsVisibleURBrace_Claw_LSOGus
      {
        // Shown only while IsActive(304) is true.
        get { return this.mConnection.IsActive(304); }
      }

      /// <summary>
      /// The claw bolt grade reuses the label of the brace-plate bolt under id 277. The two are
      /// separate model properties with separate visibility IDs.
      /// </summary>
      [Property(305, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 54, IsLeading = false, Html = "BoltsGroupAS")]
      public string URBrace_Claw_Bolts_bolt
      {
        // Reads the claw bolt from its own connection property, apart from the brace-plate bolt
        // under ID 277.
        get { return this.mConnection.URBrace_Claw_Bolts_bolt; }
        set
        {
          // The same string comparison as the other text fields: unchanged text, or null over
          // null, returns before the write.
          if (this.mConnection.URBrace_Claw_Bolts_bolt == value) return;
          this.mConnection.URBrace_Claw_Bolts_bolt = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(305)]
      public bool IsVisibleURBrace_Claw_Bolts_bolt
      {
        // Closes the zone with the same pattern: visibility for ID 305 is asked of IsActive on
        // each read.
        get { return this.mConnection.IsActive(305); }
      }
      #endregion
    }
  }
}
