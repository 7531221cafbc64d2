/*
 * Exposes a connection's left-column weld, bolt, hole and bolt-row settings to a property editor,
 * and each public property reads from and writes straight through to the matching member of
 * mConnection. Every editable property has a Property attribute with a numeric id, a label key, an
 * OrderIndex and an Html topic. A companion IsVisible property tagged PropertyVisible with the
 * same id returns mConnection.IsActive(id), and enum-backed settings also get a PropertyValues
 * list with that id to fill a dropdown. Setters skip unchanged values; otherwise they store the
 * value and then call NotifyPropertiesChanged, so the editor refreshes only after mConnection
 * already holds the new value.
 */
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

using AISCStrings = AISCConnectionDesign.LanguageStrings.AISCStrings;
using Convert = System.Convert;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
    {
      /// <summary>
      /// Ids in this class run from 236 to 261 and OrderIndex from 54 to 79, and OrderIndex is
      /// always the id minus 182 (236 gives 54, 261 gives 79). A new property needs the same id in
      /// its Property, PropertyVisible and PropertyValues attributes and in its IsActive call, plus
      /// an OrderIndex that keeps this sequence.
      /// </summary>
      [Property(236, nameof(AISCStrings.LABEL_SER_0000003F), typeof(AISCStrings), OrderIndex = 54, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
      public Int32 LeftColumnBeamTopFlangeWeldD
      {
        get
        {
          // The getter reads mConnection directly and keeps no cached copy, so the editor shows
          // the connection's current value even if something else changed it.
          return mConnection.LeftColumnBeamTopFlangeWeldD;
        }
        set
        {
          // An equal value returns early, so entering the same number again does not call
          // NotifyPropertiesChanged or cause a needless refresh.
          if (mConnection.LeftColumnBeamTopFlangeWeldD == value)
            return;
          mConnection.LeftColumnBeamTopFlangeWeldD = value;
          // The notification comes after the store, so anything that reacts to it reads the new
          // value from mConnection.
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(236)]
      public Boolean IsVisibleLeftColumnBeamTopFlangeWeldD
      {
        get
        {
          // Visibility comes from mConnection.IsActive with id 236, the same number as in the
          // Property attribute above. If the two ids drift apart, this flag governs a different
          // field.
          return mConnection.IsActive(236);
        }
      }
      
      /// <summary>
      /// The connection stores a WeldTypeDraw enum, but the editor property is Int32, so the getter
      /// and setter convert in both directions.
      /// </summary>
      [Property(237, nameof(AISCStrings.LABEL_SER_00000040), typeof(AISCStrings), OrderIndex = 55, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
      public Int32 LeftColumnBeamBottomFlangeWeldType
      {
        get
        {
          // Convert.ToInt32 returns the enum's underlying integer. That is the same key used in
          // LeftColumnBeamBottomFlangeWeldTypeList, so the dropdown can match the current entry.
          return Convert.ToInt32(mConnection.LeftColumnBeamBottomFlangeWeldType);
        }
        set
        {
          // The comparison is between integers. If the connection holds WeldTypeDraw.Bevel and the
          // editor sends (Int32)WeldTypeDraw.Bevel, the setter returns without notifying. Sending
          // FilletWeld's key instead stores WeldTypeDraw.FilletWeld and notifies.
          if ((Int32)mConnection.LeftColumnBeamBottomFlangeWeldType == value)
            return;
          // A C# cast from int to an enum does not check whether the number names a member, so
          // this line stores any integer it receives as WeldTypeDraw.
          mConnection.LeftColumnBeamBottomFlangeWeldType = (WeldTypeDraw)value;
          NotifyPropertiesChanged();
        }
      }
      
      /// <summary>
      /// Supplies the dropdown for id 237. Each entry pairs an enum value cast to Int32 with a
      /// localized label, and those integers are what the setter above casts back to WeldTypeDraw.
      /// </summary>
      [PropertyValues(237)]
      public DisplayedKeyValuePair<Int32>[] LeftColumnBeamBottomFlangeWeldTypeList
      {
        get
        {
          // A new three-entry array is built on every read, so a change a caller makes to one
          // returned array does not reach the next read. The entries appear in the order written
          // here.
          return new DisplayedKeyValuePair<Int32>[]
          {
            new DisplayedKeyValuePair<Int32>((Int32) WeldTypeDraw.FilletWeld, AISCStrings.DROPDOWN_JOA_00000033),
            new DisplayedKeyValuePair<Int32>((Int32) WeldTypeDraw.SquareGroove, AISCStrings.DROPDOWN_JOA_00000034),
            new DisplayedKeyValuePair<Int32>((Int32) WeldTypeDraw.Bevel, AISCStrings.DROPDOWN_JOA_00000035)
          };
        }
      }
      
      [PropertyVisible(237)]
      public Boolean IsVisibleLeftColumnBeamBottomFlangeWeldType
      {
        get
        {
          return mConnection.IsActive(237);
        }
      }
      
      /// <summary>
      /// The weld description itself is kept as a string, separate from its type (id 237) and its
      /// Int32 D value (id 239).
      /// </summary>
      [Property(238, nameof(AISCStrings.LABEL_SCR_000001CE), typeof(AISCStrings), OrderIndex = 56, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
      public string LeftColumnBeamBottomFlangeWeld
      {
        get
        {
          return mConnection.LeftColumnBeamBottomFlangeWeld;
        }
        set
        {
          // String == compares contents, so retyping identical text counts as no change. A null
          // value equals only a current null.
          if (mConnection.LeftColumnBeamBottomFlangeWeld == value)
            return;
          mConnection.LeftColumnBeamBottomFlangeWeld = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(238)]
      public Boolean IsVisibleLeftColumnBeamBottomFlangeWeld
      {
        get
        {
          return mConnection.IsActive(238);
        }
      }
      
      /// <summary>
      /// The bottom-flange D value is Int32, like the top-flange one at id 236. No unit or Quantity
      /// conversion happens for it here.
      /// </summary>
      [Property(239, nameof(AISCStrings.LABEL_SER_00000041), typeof(AISCStrings), OrderIndex = 57, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
      public Int32 LeftColumnBeamBottomFlangeWeldD
      {
        get
        {
          return mConnection.LeftColumnBeamBottomFlangeWeldD;
        }
        set
        {
          if (mConnection.LeftColumnBeamBottomFlangeWeldD == value)
            return;
          mConnection.LeftColumnBeamBottomFlangeWeldD = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(239)]
      public Boolean IsVisibleLeftColumnBeamBottomFlangeWeldD
      {
        get
        {
          return mConnection.IsActive(239);
        }
      }
      
      /// <summary>
      /// The column web shear weld follows the same string-plus-Int32 pairing as the flange welds:
      /// text at id 240 and its D value at id 241.
      /// </summary>
      [Property(240, nameof(AISCStrings.LABEL_SCR_000001D0), typeof(AISCStrings), OrderIndex = 58, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
      public string LeftColumnWebShearWeld
      {
        get
        {
          return mConnection.LeftColumnWebShearWeld;
        }
        set
        {
          if (mConnection.LeftColumnWebShearWeld == value)
            return;
          mConnection.LeftColumnWebShearWeld = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(240)]
      public Boolean IsVisibleLeftColumnWebShearWeld
      {
        get
        {
          return mConnection.IsActive(240);
        }
      }
      
      [Property(241, nameof(AISCStrings.LABEL_SER_00000042), typeof(AISCStrings), OrderIndex = 59, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
      public Int32 LeftColumnWebShearWeldD
      {
        get
        {
          return mConnection.LeftColumnWebShearWeldD;
        }
        set
        {
          if (mConnection.LeftColumnWebShearWeldD == value)
            return;
          mConnection.LeftColumnWebShearWeldD = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(241)]
      public Boolean IsVisibleLeftColumnWebShearWeldD
      {
        get
        {
          return mConnection.IsActive(241);
        }
      }
      
      /// <summary>
      /// LeftColumnBolt is a string that goes to the connection as given; this view model does not
      /// compare it with any list of bolts.
      /// </summary>
      [Property(242, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings), OrderIndex = 60, Html = "Bolt", IsLeading = false)]
      public string LeftColumnBolt
      {
        get
        {
          return mConnection.LeftColumnBolt;
        }
        set
        {
          if (mConnection.LeftColumnBolt == value)
            return;
          mConnection.LeftColumnBolt = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(242)]
      public Boolean IsVisibleLeftColumnBolt
      {
        get
        {
          return mConnection.IsActive(242);
        }
      }
      
      /// <summary>
      /// The column-plate bolt hole type uses the same Int32-to-enum pattern as the weld type, here
      /// over HoleTypes, with the dropdown at id 243.
      /// </summary>
      [Property(243, nameof(AISCStrings.LABEL_SCR_00000091), typeof(AISCStrings), OrderIndex = 61, Html = "HoleSlotAllCodes", IsLeading = false)]
      public Int32 LeftColumnColumnPlateBoltsBoltHT
      {
        get
        {
          return Convert.ToInt32(mConnection.LeftColumnColumnPlateBoltsBoltHT);
        }
        set
        {
          if ((Int32)mConnection.LeftColumnColumnPlateBoltsBoltHT == value)
            return;
          mConnection.LeftColumnColumnPlateBoltsBoltHT = (HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyValues(243)]
      public DisplayedKeyValuePair<Int32>[] LeftColumnColumnPlateBoltsBoltHTList
      {
        get
        {
          // Four entries: Standard, Oversize, ShortSlot and LongSlot.
          // LeftColumnEndPlateBoltsBoltHTList builds an identical array separately, so editing one
          // list leaves the other unchanged.
          return new DisplayedKeyValuePair<Int32>[]
          {
            new DisplayedKeyValuePair<Int32>((Int32) HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
            new DisplayedKeyValuePair<Int32>((Int32) HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
            new DisplayedKeyValuePair<Int32>((Int32) HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
            new DisplayedKeyValuePair<Int32>((Int32) HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)
          };
        }
      }
      
      [PropertyVisible(243)]
      public Boolean IsVisibleLeftColumnColumnPlateBoltsBoltHT
      {
        get
        {
          return mConnection.IsActive(243);
        }
      }
      
      /// <summary>
      /// Slot direction is stored as a SlotDirection enum, and the editor sees its integer value.
      /// </summary>
      [Property(244, nameof(AISCStrings.LABEL_SCR_00000092), typeof(AISCStrings), OrderIndex = 62, Html = "HoleSlotAllCodes", IsLeading = false)]
      public Int32 LeftColumnColumnPlateBoltsBoltVertSlot
      {
        get
        {
          return Convert.ToInt32(mConnection.LeftColumnColumnPlateBoltsBoltVertSlot);
        }
        set
        {
          if ((Int32)mConnection.LeftColumnColumnPlateBoltsBoltVertSlot == value)
            return;
          mConnection.LeftColumnColumnPlateBoltsBoltVertSlot = (SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyValues(244)]
      public DisplayedKeyValuePair<Int32>[] LeftColumnColumnPlateBoltsBoltVertSlotList
      {
        get
        {
          // Only Vertical and Horizontal are offered, each cast to Int32 and paired with its
          // label.
          return new DisplayedKeyValuePair<Int32>[]
          {
            new DisplayedKeyValuePair<Int32>((Int32) SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000089),
            new DisplayedKeyValuePair<Int32>((Int32) SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_0000008A)
          };
        }
      }
      
      [PropertyVisible(244)]
      public Boolean IsVisibleLeftColumnColumnPlateBoltsBoltVertSlot
      {
        get
        {
          return mConnection.IsActive(244);
        }
      }
      
      /// <summary>
      /// End-plate bolts have their own hole type (id 245) and slot direction (id 246), stored in
      /// mConnection apart from the column-plate bolt settings at ids 243 and 244.
      /// </summary>
      [Property(245, nameof(AISCStrings.LABEL_SCR_0000008A), typeof(AISCStrings), OrderIndex = 63, Html = "HoleSlotAllCodes", IsLeading = false)]
      public Int32 LeftColumnEndPlateBoltsBoltHT
      {
        get
        {
          return Convert.ToInt32(mConnection.LeftColumnEndPlateBoltsBoltHT);
        }
        set
        {
          if ((Int32)mConnection.LeftColumnEndPlateBoltsBoltHT == value)
            return;
          mConnection.LeftColumnEndPlateBoltsBoltHT = (HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyValues(245)]
      public DisplayedKeyValuePair<Int32>[] LeftColumnEndPlateBoltsBoltHTList
      {
        get
        {
          return new DisplayedKeyValuePair<Int32>[]
          {
            new DisplayedKeyValuePair<Int32>((Int32) HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
            new DisplayedKeyValuePair<Int32>((Int32) HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
            new DisplayedKeyValuePair<Int32>((Int32) HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
            new DisplayedKeyValuePair<Int32>((Int32) HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)
          };
        }
      }
      
      [PropertyVisible(245)]
      public Boolean IsVisibleLeftColumnEndPlateBoltsBoltHT
      {
        get
        {
          return mConnection.IsActive(245);
        }
      }
      
      [Property(246, nameof(AISCStrings.LABEL_SCR_000000D1), typeof(AISCStrings), OrderIndex = 64, Html = "HoleSlotAllCodes", IsLeading = false)]
      public Int32 LeftColumnEndPlateBoltsBoltVertSlot
      {
        get
        {
          return Convert.ToInt32(mConnection.LeftColumnEndPlateBoltsBoltVertSlot);
        }
        set
        {
          if ((Int32)mConnection.LeftColumnEndPlateBoltsBoltVertSlot == value)
            return;
          mConnection.LeftColumnEndPlateBoltsBoltVertSlot = (SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyValues(246)]
      public DisplayedKeyValuePair<Int32>[] LeftColumnEndPlateBoltsBoltVertSlotList
      {
        get
        {
          return new DisplayedKeyValuePair<Int32>[]
          {
            new DisplayedKeyValuePair<Int32>((Int32) SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000089),
            new DisplayedKeyValuePair<Int32>((Int32) SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_0000008A)
          };
        }
      }
      
      [PropertyVisible(246)]
      public Boolean IsVisibleLeftColumnEndPlateBoltsBoltVertSlot
      {
        get
        {
          return mConnection.IsActive(246);
        }
      }
      
      /// <summary>
      /// LeftColumnSpaH is a Quantity rather than a number. Its QuantitySpecifications attribute
      /// carries the string "5.5 in", and the getter and setter pass the Quantity through without
      /// converting it.
      /// </summary>
      [Property(247, nameof(AISCStrings.LABEL_SER_00000043), typeof(AISCStrings), OrderIndex = 65, Html = "BoltedEndPlate", IsLeading = false)]
      [QuantitySpecifications("5.5 in")]
      public Quantity LeftColumnSpaH
      {
        get
        {
          return mConnection.LeftColumnSpaH;
        }
        set
        {
          // Quantity's own == operator decides the early return here, so whether an equal length
          // written in different units counts as a change depends on that operator.
          if (mConnection.LeftColumnSpaH == value)
            return;
          mConnection.LeftColumnSpaH = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(247)]
      public Boolean IsVisibleLeftColumnSpaH
      {
        get
        {
          return mConnection.IsActive(247);
        }
      }
      
      /// <summary>
      /// LeftColumnLev and LeftColumnLeh both carry "1.75 in" in QuantitySpecifications. They are
      /// separate members of mConnection, so changing one does not change the other.
      /// </summary>
      [Property(248, nameof(AISCStrings.LABEL_SER_00000044), typeof(AISCStrings), OrderIndex = 66, Html = "BoltedEndPlate", IsLeading = false)]
      [QuantitySpecifications("1.75 in")]
      public Quantity LeftColumnLev
      {
        get
        {
          return mConnection.LeftColumnLev;
        }
        set
        {
          if (mConnection.LeftColumnLev == value)
            return;
          mConnection.LeftColumnLev = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(248)]
      public Boolean IsVisibleLeftColumnLev
      {
        get
        {
          return mConnection.IsActive(248);
        }
      }
      
      [Property(249, nameof(AISCStrings.LABEL_SER_00000045), typeof(AISCStrings), OrderIndex = 67, Html = "BoltedEndPlate", IsLeading = false)]
      [QuantitySpecifications("1.75 in")]
      public Quantity LeftColumnLeh
      {
        get
        {
          return mConnection.LeftColumnLeh;
        }
        set
        {
          if (mConnection.LeftColumnLeh == value)
            return;
          mConnection.LeftColumnLeh = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(249)]
      public Boolean IsVisibleLeftColumnLeh
      {
        get
        {
          return mConnection.IsActive(249);
        }
      }
      
      /// <summary>
      /// The bolt-row counts are plain Int32 with no range check in this view model, so zero or
      /// negative numbers reach mConnection as they are.
      /// </summary>
      [Property(250, nameof(AISCStrings.LABEL_SER_00000046), typeof(AISCStrings), OrderIndex = 68, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
      public Int32 LeftColumnOuterTopBoltRow
      {
        get
        {
          return mConnection.LeftColumnOuterTopBoltRow;
        }
        set
        {
          if (mConnection.LeftColumnOuterTopBoltRow == value)
            return;
          mConnection.LeftColumnOuterTopBoltRow = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(250)]
      public Boolean IsVisibleLeftColumnOuterTopBoltRow
      {
        get
        {
          return mConnection.IsActive(250);
        }
      }
      
      /// <summary>
      /// Bolt rows come in four groups: outer top, inner top, inner bottom and outer bottom. Each
      /// group has a row count, a vertical spacing and a beam-flange distance.
      /// </summary>
      [Property(251, nameof(AISCStrings.LABEL_SER_00000047), typeof(AISCStrings), OrderIndex = 69, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
      [QuantitySpecifications("3 in")]
      public Quantity LeftColumnOuterTopBoltSpaV
      {
        get
        {
          return mConnection.LeftColumnOuterTopBoltSpaV;
        }
        set
        {
          if (mConnection.LeftColumnOuterTopBoltSpaV == value)
            return;
          mConnection.LeftColumnOuterTopBoltSpaV = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(251)]
      public Boolean IsVisibleLeftColumnOuterTopBoltSpaV
      {
        get
        {
          return mConnection.IsActive(251);
        }
      }
      
      [Property(252, nameof(AISCStrings.LABEL_SER_00000048), typeof(AISCStrings), OrderIndex = 70, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
      [QuantitySpecifications("2 in")]
      public Quantity LeftColumnOuterTopBoltBeamFlangeDistance
      {
        get
        {
          return mConnection.LeftColumnOuterTopBoltBeamFlangeDistance;
        }
        set
        {
          if (mConnection.LeftColumnOuterTopBoltBeamFlangeDistance == value)
            return;
          mConnection.LeftColumnOuterTopBoltBeamFlangeDistance = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(252)]
      public Boolean IsVisibleLeftColumnOuterTopBoltBeamFlangeDistance
      {
        get
        {
          return mConnection.IsActive(252);
        }
      }
      
      [Property(253, nameof(AISCStrings.LABEL_SER_00000049), typeof(AISCStrings), OrderIndex = 71, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
      public Int32 LeftColumnInnerTopBoltRow
      {
        get
        {
          return mConnection.LeftColumnInnerTopBoltRow;
        }
        set
        {
          if (mConnection.LeftColumnInnerTopBoltRow == value)
            return;
          mConnection.LeftColumnInnerTopBoltRow = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(253)]
      public Boolean IsVisibleLeftColumnInnerTopBoltRow
      {
        get
        {
          return mConnection.IsActive(253);
        }
      }
      
      /// <summary>
      /// Both inner beam-flange distances carry "2.5 in" in QuantitySpecifications, and both outer
      /// ones carry "2 in".
      /// </summary>
      [Property(254, nameof(AISCStrings.LABEL_SER_0000004A), typeof(AISCStrings), OrderIndex = 72, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
      [QuantitySpecifications("2.5 in")]
      public Quantity LeftColumnInnerTopBoltBeamFlangeDistance
      {
        get
        {
          return mConnection.LeftColumnInnerTopBoltBeamFlangeDistance;
        }
        set
        {
          if (mConnection.LeftColumnInnerTopBoltBeamFlangeDistance == value)
            return;
          mConnection.LeftColumnInnerTopBoltBeamFlangeDistance = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(254)]
      public Boolean IsVisibleLeftColumnInnerTopBoltBeamFlangeDistance
      {
        get
        {
          return mConnection.IsActive(254);
        }
      }
      
      /// <summary>
      /// All four vertical spacings carry "3 in". Each group's spacing is a separate member of
      /// mConnection, so setting one group leaves the others unchanged.
      /// </summary>
      [Property(255, nameof(AISCStrings.LABEL_SER_0000004B), typeof(AISCStrings), OrderIndex = 73, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
      [QuantitySpecifications("3 in")]
      public Quantity LeftColumnInnerTopBoltSpaV
      {
        get
        {
          return mConnection.LeftColumnInnerTopBoltSpaV;
        }
        set
        {
          if (mConnection.LeftColumnInnerTopBoltSpaV == value)
            return;
          mConnection.LeftColumnInnerTopBoltSpaV = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(255)]
      public Boolean IsVisibleLeftColumnInnerTopBoltSpaV
      {
        get
        {
          return mConnection.IsActive(255);
        }
      }
      
      /// <summary>
      /// The inner bottom group repeats the inner top pattern: row count at 256, distance at 257,
      /// spacing at 258.
      /// </summary>
      [Property(256, nameof(AISCStrings.LABEL_SER_0000004C), typeof(AISCStrings), OrderIndex = 74, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
      public Int32 LeftColumnInnerBottomBoltRow
      {
        get
        {
          return mConnection.LeftColumnInnerBottomBoltRow;
        }
        set
        {
          if (mConnection.LeftColumnInnerBottomBoltRow == value)
            return;
          mConnection.LeftColumnInnerBottomBoltRow = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(256)]
      public Boolean IsVisibleLeftColumnInnerBottomBoltRow
      {
        get
        {
          return mConnection.IsActive(256);
        }
      }
      
      [Property(257, nameof(AISCStrings.LABEL_SER_0000004D), typeof(AISCStrings), OrderIndex = 75, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
      [QuantitySpecifications("2.5 in")]
      public Quantity LeftColumnInnerBottomBoltBeamFlangeDistance
      {
        get
        {
          return mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance;
        }
        set
        {
          if (mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance == value)
            return;
          mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(257)]
      public Boolean IsVisibleLeftColumnInnerBottomBoltBeamFlangeDistance
      {
        get
        {
          return mConnection.IsActive(257);
        }
      }
      
      [Property(258, nameof(AISCStrings.LABEL_SER_0000004E), typeof(AISCStrings), OrderIndex = 76, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
      [QuantitySpecifications("3 in")]
      public Quantity LeftColumnInnerBottomBoltSpaV
      {
        get
        {
          return mConnection.LeftColumnInnerBottomBoltSpaV;
        }
        set
        {
          if (mConnection.LeftColumnInnerBottomBoltSpaV == value)
            return;
          mConnection.LeftColumnInnerBottomBoltSpaV = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(258)]
      public Boolean IsVisibleLeftColumnInnerBottomBoltSpaV
      {
        get
        {
          return mConnection.IsActive(258);
        }
      }
      
      [Property(259, nameof(AISCStrings.LABEL_SER_0000004F), typeof(AISCStrings), OrderIndex = 77, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
      public Int32 LeftColumnOuterBottomBoltRow
      {
        get
        {
          return mConnection.LeftColumnOuterBottomBoltRow;
        }
        set
        {
          if (mConnection.LeftColumnOuterBottomBoltRow == value)
            return;
          mConnection.LeftColumnOuterBottomBoltRow = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(259)]
      public Boolean IsVisibleLeftColumnOuterBottomBoltRow
      {
        get
        {
                    // id 259 ties this flag to LeftColumnOuterBottomBoltRow, so the row count is
                    // shown only while mConnection.IsActive(259) is true.
                    return mConnection.IsActive(259);
        }
      }
      
      [Property(260, nameof(AISCStrings.LABEL_SER_00000050), typeof(AISCStrings), OrderIndex = 78, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
      [QuantitySpecifications("3 in")]
      public Quantity LeftColumnOuterBottomBoltSpaV
      {
        get
        {
          return mConnection.LeftColumnOuterBottomBoltSpaV;
        }
        set
        {
          if (mConnection.LeftColumnOuterBottomBoltSpaV == value)
            return;
          mConnection.LeftColumnOuterBottomBoltSpaV = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(260)]
      public Boolean IsVisibleLeftColumnOuterBottomBoltSpaV
      {
        get
        {
          return mConnection.IsActive(260);
        }
      }
      
      /// <summary>
      /// This setting has the highest id (261) and OrderIndex (79) in this class, so it sorts last
      /// among the properties here.
      /// </summary>
      [Property(261, nameof(AISCStrings.LABEL_SER_00000051), typeof(AISCStrings), OrderIndex = 79, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
      [QuantitySpecifications("2 in")]
      public Quantity LeftColumnOuterBottomBeamFlangeDistance
      {
        get
        {
          return mConnection.LeftColumnOuterBottomBeamFlangeDistance;
        }
        set
        {
          if (mConnection.LeftColumnOuterBottomBeamFlangeDistance == value)
            return;
          // The value is stored before NotifyPropertiesChanged is called, the same order every
          // setter in this class uses.
          mConnection.LeftColumnOuterBottomBeamFlangeDistance = value;
          NotifyPropertiesChanged();
        }
      }
    }
  }
}
