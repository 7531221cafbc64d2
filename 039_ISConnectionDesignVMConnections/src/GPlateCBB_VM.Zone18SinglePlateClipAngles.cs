/*
 * Exposes one zone of the connection editor as bindable properties, each a thin pass-through to
 * the same-named member of mConnection. Every property has a numeric id, from 544 to 570, that
 * links up to three members: the PropertyAttribute with label key, display order and help topic; a
 * PropertyVisibleAttribute flag that asks mConnection.IsActive with that id; and, for enum-backed
 * choices, a PropertyValuesAttribute list of dropdown entries. Setters write into the connection
 * and then call NotifyPropertiesChanged, skipping both when the value is unchanged. The class
 * keeps no state of its own, so every value and visibility flag is read live from mConnection.
 */
using System;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;

namespace ISConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
    {
      /// <summary>
      /// The first number is the id shared with the matching visibility member, and OrderIndex sets
      /// the display position. Indexes here run from 2 to 28 in step with the ids, so a new
      /// property in this zone must pick an unused id and an OrderIndex that keeps this sequence.
      /// </summary>
      [PropertyAttribute(544, "LABEL_SER_000001DE", typeof(ISStrings), OrderIndex = 2, Html = "ShearPlateCSA", IsLeading = false)]
      [QuantitySpecifications("6.0 mm")]
      public Quantity ULBeamCnx_SP_tp
      {
        // The getter reads straight through with no caching, so the editor always shows the
        // connection's current value, including changes made elsewhere.
        get { return mConnection.ULBeamCnx_SP_tp; }
        set
        {
          // The equality check comes first, so setting the value it already holds writes nothing
          // and raises no notification.
          if(mConnection.ULBeamCnx_SP_tp == value) return;
          mConnection.ULBeamCnx_SP_tp = value;
          // The notification fires only after the new value is stored, so a listener that reads
          // back any property sees the updated connection.
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// The id here must match the PropertyAttribute id above; IsActive is queried with it on
      /// every read, so visibility follows the connection state at that moment.
      /// </summary>
      [PropertyVisibleAttribute(544)]
      public bool IsVisibleULBeamCnx_SP_tp
      { get { return mConnection.IsActive(544); } }

      /// <summary>
      /// This shares its label key with the clip angle material at id 562. Only the id and help
      /// topic tell the two apart, so the IDs must stay unique.
      /// </summary>
      [PropertyAttribute(545, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)]
      public String ULBeamCnx_SP_Material
      {
        get { return mConnection.ULBeamCnx_SP_Material; }
        set
        {
          if(mConnection.ULBeamCnx_SP_Material == value) return;
          mConnection.ULBeamCnx_SP_Material = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(545)]
      public bool IsVisibleULBeamCnx_SP_Material
      { get { return mConnection.IsActive(545); } }


      /// <summary>
      /// Shares its label key with the clip angle bolt at id 567; the two differ only by id, order
      /// and help topic.
      /// </summary>
      [PropertyAttribute(546, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 4, Html = "BoltsCSA", IsLeading = false)]
      public String ULBeamCnx_SP_BP_bolts_bolt
      {
        get { return mConnection.ULBeamCnx_SP_BP_bolts_bolt; }
        set
        {
          if(mConnection.ULBeamCnx_SP_BP_bolts_bolt == value) return;
          mConnection.ULBeamCnx_SP_BP_bolts_bolt = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(546)]
      public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt
      { get { return mConnection.IsActive(546); } }

      /// <summary>
      /// The stored value is an enum of hole types, but it is exposed as an int so the editor can
      /// bind it to the keyed dropdown list with id 547.
      /// </summary>
      [PropertyAttribute(547, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int ULBeamCnx_SP_BP_bolts_bolt_HT
      {
        // Convert.ToInt32 on the enum gives its numeric value, so the selected dropdown key
        // matches the stored member.
        get { return Convert.ToInt32(mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT); }
        set
        {
          // The comparison casts the enum to int so it can be checked against the incoming key.
          // For example, a stored member with value 2 and an incoming 2 returns early.
          if((int)(mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT) == value) return;
          // A cast from int to an enum performs no range check of its own; only the dropdown below
          // offers the keys 0 to 3.
          mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// PropertyValuesAttribute with the same id 547 ties this list to the hole type property
      /// above. The list is the source of choices for that dropdown.
      /// </summary>
      [PropertyValuesAttribute(547)]
      public DisplayedKeyValuePair<int>[] ULBeamCnx_SP_BP_bolts_bolt_HTList
      {
        // A new array is built on each read. Keys 0 to 3 are the integers written back through the
        // setter, each shown with a localized dropdown string.
        get { return new[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D), new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E), new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F) }; }
      }
      [PropertyVisibleAttribute(547)]
      public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt_HT
      { get { return mConnection.IsActive(547); } }

      /// <summary>
      /// Like the hole type, the slot direction enum is exposed as an int key. It pairs with the
      /// two-entry list at id 548.
      /// </summary>
      [PropertyAttribute(548, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int ULBeamCnx_SP_BP_bolts_bolt_VertSlot
      {
        get { return Convert.ToInt32(mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot); }
        set
        {
          if((int)(mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot) == value) return;
          mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Only keys 0 and 1 are offered, so through this list the setter receives just those two
      /// values.
      /// </summary>
      [PropertyValuesAttribute(548)]
      public DisplayedKeyValuePair<int>[] ULBeamCnx_SP_BP_bolts_bolt_VertSlotList
      {
        get { return new[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000056), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000057) }; }
      }
      [PropertyVisibleAttribute(548)]
      public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt_VertSlot
      { get { return mConnection.IsActive(548); } }

      /// <summary>
      /// Bolt row and column counts are plain ints passed through unchanged; nothing here limits
      /// their range, so a zero or negative count reaches the connection as given.
      /// </summary>
      [PropertyAttribute(549, "LABEL_SER_000001DF", typeof(ISStrings), OrderIndex = 7, Html = "ShearPlateCSA", IsLeading = false)]
      public int ULBeamCnx_SP_BP_bolts_nrow
      {
        get { return mConnection.ULBeamCnx_SP_BP_bolts_nrow; }
        set
        {
          if(mConnection.ULBeamCnx_SP_BP_bolts_nrow == value) return;
          mConnection.ULBeamCnx_SP_BP_bolts_nrow = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(549)]
      public bool IsVisibleULBeamCnx_SP_BP_bolts_nrow
      { get { return mConnection.IsActive(549); } }

      /// <summary>
      /// Column count, id 550, follows the same pass-through pattern as the row count above.
      /// </summary>
      [PropertyAttribute(550, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 8, Html = "ShearPlateCSA", IsLeading = false)]
      public int ULBeamCnx_SP_BP_bolts_ncol
      {
        get { return mConnection.ULBeamCnx_SP_BP_bolts_ncol; }
        set
        {
          if(mConnection.ULBeamCnx_SP_BP_bolts_ncol == value) return;
          mConnection.ULBeamCnx_SP_BP_bolts_ncol = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(550)]
      public bool IsVisibleULBeamCnx_SP_BP_bolts_ncol
      { get { return mConnection.IsActive(550); } }

      /// <summary>
      /// The QuantitySpecifications string gives a quantity in millimetres for this spacing; the
      /// value itself is a Quantity, stored and compared as a whole.
      /// </summary>
      [PropertyAttribute(551, "LABEL_SER_000001E0", typeof(ISStrings), OrderIndex = 9, Html = "ShearPlateCSA", IsLeading = false)]
      [QuantitySpecifications("70.0 mm")]
      public Quantity ULBeamCnx_SP_BP_bolts_spaH
      {
        get { return mConnection.ULBeamCnx_SP_BP_bolts_spaH; }
        set
        {
          if(mConnection.ULBeamCnx_SP_BP_bolts_spaH == value) return;
          mConnection.ULBeamCnx_SP_BP_bolts_spaH = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(551)]
      public bool IsVisibleULBeamCnx_SP_BP_bolts_spaH
      { get { return mConnection.IsActive(551); } }

      [PropertyAttribute(552, "LABEL_SER_000001E1", typeof(ISStrings), OrderIndex = 10, Html = "ShearPlateCSA", IsLeading = false)]
      [QuantitySpecifications("70.0 mm")]
      public Quantity ULBeamCnx_SP_BP_bolts_spaV
      {
        get { return mConnection.ULBeamCnx_SP_BP_bolts_spaV; }
        set
        {
          if(mConnection.ULBeamCnx_SP_BP_bolts_spaV == value) return;
          mConnection.ULBeamCnx_SP_BP_bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(552)]
      public bool IsVisibleULBeamCnx_SP_BP_bolts_spaV
      { get { return mConnection.IsActive(552); } }

      /// <summary>
      /// The two edge distances, ids 553 and 554, each carry a 35.0 mm quantity spec, half of the
      /// 70.0 mm bolt spacing specs above.
      /// </summary>
      [PropertyAttribute(553, "LABEL_SER_000001E2", typeof(ISStrings), OrderIndex = 11, Html = "ShearPlateCSA", IsLeading = false)]
      [QuantitySpecifications("35.0 mm")]
      public Quantity ULBeamCnx_SP_BP_Lev
      {
        get { return mConnection.ULBeamCnx_SP_BP_Lev; }
        set
        {
          if(mConnection.ULBeamCnx_SP_BP_Lev == value) return;
          mConnection.ULBeamCnx_SP_BP_Lev = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(553)]
      public bool IsVisibleULBeamCnx_SP_BP_Lev
      { get { return mConnection.IsActive(553); } }

      [PropertyAttribute(554, "LABEL_SER_000001E3", typeof(ISStrings), OrderIndex = 12, Html = "ShearPlateCSA", IsLeading = false)]
      [QuantitySpecifications("35.0 mm")]
      public Quantity ULBeamCnx_SP_BP_Leh
      {
        get { return mConnection.ULBeamCnx_SP_BP_Leh; }
        set
        {
          if(mConnection.ULBeamCnx_SP_BP_Leh == value) return;
          mConnection.ULBeamCnx_SP_BP_Leh = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(554)]
      public bool IsVisibleULBeamCnx_SP_BP_Leh
      { get { return mConnection.IsActive(554); } }

      /// <summary>
      /// Its help topic is the same as the plate thickness and bolt layout entries, which groups it
      /// with them rather than with the weld entries that follow.
      /// </summary>
      [PropertyAttribute(555, "LABEL_SER_000001E4", typeof(ISStrings), OrderIndex = 13, Html = "ShearPlateCSA", IsLeading = false)]
      [QuantitySpecifications("70.0 mm")]
      public Quantity ULBeamCnx_SP_a
      {
        get { return mConnection.ULBeamCnx_SP_a; }
        set
        {
          if(mConnection.ULBeamCnx_SP_a == value) return;
          mConnection.ULBeamCnx_SP_a = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(555)]
      public bool IsVisibleULBeamCnx_SP_a
      { get { return mConnection.IsActive(555); } }

      /// <summary>
      /// The weld type is a free string passed to the connection. Its size, id 557, is a separate
      /// Quantity, so changing one does not touch the other here.
      /// </summary>
      [PropertyAttribute(556, "LABEL_SER_000000C7", typeof(ISStrings), OrderIndex = 14, Html = "FilletWeldsCSA", IsLeading = false)]
      public String ULBeamCnx_SP_SP_welds_Weld
      {
        get { return mConnection.ULBeamCnx_SP_SP_welds_Weld; }
        set
        {
          if(mConnection.ULBeamCnx_SP_SP_welds_Weld == value) return;
          mConnection.ULBeamCnx_SP_SP_welds_Weld = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(556)]
      public bool IsVisibleULBeamCnx_SP_SP_welds_Weld
      { get { return mConnection.IsActive(556); } }

      [PropertyAttribute(557, "LABEL_SER_000001E5", typeof(ISStrings), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)]
      [QuantitySpecifications("3.0 mm")]
      public Quantity ULBeamCnx_SP_SP_welds_Weld_Size
      {
        get { return mConnection.ULBeamCnx_SP_SP_welds_Weld_Size; }
        set
        {
          if(mConnection.ULBeamCnx_SP_SP_welds_Weld_Size == value) return;
          mConnection.ULBeamCnx_SP_SP_welds_Weld_Size = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(557)]
      public bool IsVisibleULBeamCnx_SP_SP_welds_Weld_Size
      { get { return mConnection.IsActive(557); } }

      /// <summary>
      /// Shares its label key with the clip angle eccentricity at id 564. Only id, order, help
      /// topic and the unit of the quantity spec tell them apart.
      /// </summary>
      [PropertyAttribute(558, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
      [QuantitySpecifications("0.0 mm")]
      public Quantity ULBeamCnx_SP_Eccentricity
      {
        get { return mConnection.ULBeamCnx_SP_Eccentricity; }
        set
        {
          if(mConnection.ULBeamCnx_SP_Eccentricity == value) return;
          mConnection.ULBeamCnx_SP_Eccentricity = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(558)]
      public bool IsVisibleULBeamCnx_SP_Eccentricity
      { get { return mConnection.IsActive(558); } }

      /// <summary>
      /// These two weld entries, ids 559 and 560, use different label keys and a different help
      /// topic from the plate welds at 556 and 557, although their pattern is the same.
      /// </summary>
      [PropertyAttribute(559, "LABEL_SER_000001E6", typeof(ISStrings), OrderIndex = 17, Html = "FilletWeldEN", IsLeading = false)]
      public String ULBeamCnx_DW_BP_welds_Weld
      {
        get { return mConnection.ULBeamCnx_DW_BP_welds_Weld; }
        set
        {
          if(mConnection.ULBeamCnx_DW_BP_welds_Weld == value) return;
          mConnection.ULBeamCnx_DW_BP_welds_Weld = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(559)]
      public bool IsVisibleULBeamCnx_DW_BP_welds_Weld
      { get { return mConnection.IsActive(559); } }

      [PropertyAttribute(560, "LABEL_SER_000001E9", typeof(ISStrings), OrderIndex = 18, Html = "FilletWeldEN", IsLeading = false)]
      [QuantitySpecifications("3.0 mm")]
      public Quantity ULBeamCnx_DW_BP_welds_Weld_Size
      {
        get { return mConnection.ULBeamCnx_DW_BP_welds_Weld_Size; }
        set
        {
          if(mConnection.ULBeamCnx_DW_BP_welds_Weld_Size == value) return;
          mConnection.ULBeamCnx_DW_BP_welds_Weld_Size = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(560)]
      public bool IsVisibleULBeamCnx_DW_BP_welds_Weld_Size
      { get { return mConnection.IsActive(560); } }

      /// <summary>
      /// From here the ids 561 to 570 cover the clip angle members: section, material, orientation,
      /// eccentricity, support connection, gage and bolts.
      /// </summary>
      [PropertyAttribute(561, "LABEL_SER_00000131", typeof(ISStrings), OrderIndex = 19, Html = "AnglesGussetInterfaces", IsLeading = false)]
      public String ULBeamCnx_CA_Angle
      {
        get { return mConnection.ULBeamCnx_CA_Angle; }
        set
        {
          if(mConnection.ULBeamCnx_CA_Angle == value) return;
          mConnection.ULBeamCnx_CA_Angle = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(561)]
      public bool IsVisibleULBeamCnx_CA_Angle
      { get { return mConnection.IsActive(561); } }

      /// <summary>
      /// Same label key as id 545; the existing note there explains why the ids must stay distinct.
      /// </summary>
      [PropertyAttribute(562, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 20, Html = "MaterialIS", IsLeading = false)]
      public String ULBeamCnx_CA_Material
      {
        get { return mConnection.ULBeamCnx_CA_Material; }
        set
        {
          if(mConnection.ULBeamCnx_CA_Material == value) return;
          mConnection.ULBeamCnx_CA_Material = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(562)]
      public bool IsVisibleULBeamCnx_CA_Material
      { get { return mConnection.IsActive(562); } }

      [PropertyAttribute(563, "LABEL_SER_000001EA", typeof(ISStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
      public Boolean ULBeamCnx_CA_LongSideOnSupport
      {
        get { return mConnection.ULBeamCnx_CA_LongSideOnSupport; }
        set
        {
          if(mConnection.ULBeamCnx_CA_LongSideOnSupport == value) return;
          mConnection.ULBeamCnx_CA_LongSideOnSupport = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(563)]
      public bool IsVisibleULBeamCnx_CA_LongSideOnSupport
      { get { return mConnection.IsActive(563); } }

      /// <summary>
      /// The quantity spec here is given in inches, unlike the millimetre specs on the other
      /// Quantity properties in this zone.
      /// </summary>
      [PropertyAttribute(564, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
      [QuantitySpecifications("0.0 in")]
      public Quantity ULBeamCnx_CA_Eccentricity
      {
        get { return mConnection.ULBeamCnx_CA_Eccentricity; }
        set
        {
          if(mConnection.ULBeamCnx_CA_Eccentricity == value) return;
          mConnection.ULBeamCnx_CA_Eccentricity = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(564)]
      public bool IsVisibleULBeamCnx_CA_Eccentricity
      { get { return mConnection.IsActive(564); } }

      /// <summary>
      /// The connection type enum is exposed as an int and bound to the list at id 565, in the same
      /// way as the hole and slot choices.
      /// </summary>
      [PropertyAttribute(565, "LABEL_SER_000001AB", typeof(ISStrings), OrderIndex = 23, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
      public int ULBeamCnx_CA_WeldedToSupport
      {
        get { return Convert.ToInt32(mConnection.ULBeamCnx_CA_WeldedToSupport); }
        set
        {
          // When the stored enum has a numeric value that the list does not offer, such as 0, the
          // comparison still works on the raw number, and the getter returns that number
          // unchanged.
          if((int)(mConnection.ULBeamCnx_CA_WeldedToSupport) == value) return;
          mConnection.ULBeamCnx_CA_WeldedToSupport = (SteelFrameConnectionElements.ConnectionTypes)value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// This list supplies the choices for the support connection property with id 565.
      /// </summary>
      [PropertyValuesAttribute(565)]
      public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_WeldedToSupportList
      {
        // Keys start at 1, not 0: only values 1 and 2 are offered, and each is cast straight back
        // to the connection type enum.
        get { return new[] { new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000052), new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000053) }; }
      }
      [PropertyVisibleAttribute(565)]
      public bool IsVisibleULBeamCnx_CA_WeldedToSupport
      { get { return mConnection.IsActive(565); } }

      /// <summary>
      /// The gage spec is 125.0 mm; like the other quantities it is written through to the
      /// connection without checks here.
      /// </summary>
      [PropertyAttribute(566, "LABEL_SER_000001A4", typeof(ISStrings), OrderIndex = 24, Html = "BoltGroupEN", IsLeading = false)]
      [QuantitySpecifications("125.0 mm")]
      public Quantity ULBeamCnx_CA_Gage
      {
        get { return mConnection.ULBeamCnx_CA_Gage; }
        set
        {
          if(mConnection.ULBeamCnx_CA_Gage == value) return;
          mConnection.ULBeamCnx_CA_Gage = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(566)]
      public bool IsVisibleULBeamCnx_CA_Gage
      { get { return mConnection.IsActive(566); } }

      /// <summary>
      /// Same label key as the plate bolt at id 546; the clip angle bolt group repeats that block's
      /// pattern with ids 567 to 570.
      /// </summary>
      [PropertyAttribute(567, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 25, Html = "BoltsIS", IsLeading = false)]
      public String ULBeamCnx_CA_SP_bolts_bolt
      {
        get { return mConnection.ULBeamCnx_CA_SP_bolts_bolt; }
        set
        {
          if(mConnection.ULBeamCnx_CA_SP_bolts_bolt == value) return;
          mConnection.ULBeamCnx_CA_SP_bolts_bolt = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisibleAttribute(567)]
      public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt
      { get { return mConnection.IsActive(567); } }

      /// <summary>
      /// The hole type list is rebuilt with the same four keys and strings as the list at id 547,
      /// so both bolt groups offer identical choices.
      /// </summary>
      [PropertyAttribute(568, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int ULBeamCnx_CA_SP_bolts_bolt_HT
      {
        get { return Convert.ToInt32(mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT); }
        set
        {
          if((int)(mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT) == value) return;
          mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValuesAttribute(568)]
      public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_SP_bolts_bolt_HTList
      {
        get { return new[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D), new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E), new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F) }; }
      }
      [PropertyVisibleAttribute(568)]
      public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt_HT
      { get { return mConnection.IsActive(568); } }

      /// <summary>
      /// The slot direction choices repeat those of id 548, keys 0 and 1, bound here through id
      /// 569.
      /// </summary>
      [PropertyAttribute(569, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int ULBeamCnx_CA_SP_bolts_bolt_VertSlot
      {
        get { return Convert.ToInt32(mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot); }
        set
        {
          if((int)(mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot) == value) return;
          mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValuesAttribute(569)]
      public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_SP_bolts_bolt_VertSlotList
      {
        get { return new[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000056), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000057) }; }
      }
      [PropertyVisibleAttribute(569)]
      public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt_VertSlot
      { get { return mConnection.IsActive(569); } }

      /// <summary>
      /// Row count for the clip angle bolts; its label key differs from the plate bolt row count at
      /// id 549.
      /// </summary>
      [PropertyAttribute(570, "LABEL_SER_000001A5", typeof(ISStrings), OrderIndex = 28, Html = "BoltGroupEN", IsLeading = false)]
      public int ULBeamCnx_CA_SP_bolts_nrow
      {
        get { return mConnection.ULBeamCnx_CA_SP_bolts_nrow; }
        set
        {
          if(mConnection.ULBeamCnx_CA_SP_bolts_nrow == value) return;
          mConnection.ULBeamCnx_CA_SP_bolts_nrow = value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// The last visibility flag in this zone; like the others, its result comes only from
      /// IsActive with id 570.
      /// </summary>
      [PropertyVisibleAttribute(570)]
      public bool IsVisibleULBeamCnx_CA_SP_bolts_nrow
      { get { return mConnection.IsActive(570); } }
    }
  }
}
