/*
 * Exposes one zone of a steel connection's settings to a property editor, each setting read from
 * and written straight through to the shared mConnection model. Every editable property is paired
 * by a numeric ID with a PropertyVisible flag that asks mConnection.IsActive whether that ID
 * currently applies, and enum-backed settings also get a PropertyValues list of int keys and
 * display strings. Setters compare with the model's current value, return early when nothing
 * changes, and otherwise write first and then call NotifyPropertiesChanged. Because a write can
 * change which IDs are active, the editor sees the new value and the new visibility together after
 * that call.
 */
using System;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using General.Core;
using SteelFrameConnectionElements;
using ISConnectionDesign.LanguageStrings;
using ISConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;

namespace ISConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    private partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
    {
      /// <summary>
      /// A bare visibility flag for ID 381; it carries no value of its own and only reports what
      /// IsActive(381) returns at the moment it is read.
      /// </summary>
      [PropertyVisible(381)]
      public bool IsVisibleURBeamCnx_SP_a { get { return mConnection.IsActive(381); } }

      /// <summary>
      /// The first argument is the ID shared with the matching PropertyVisible attribute. In this
      /// zone OrderIndex runs alongside the ID with a fixed offset of 368, for example 382 gives 14
      /// and 407 gives 39, so a new entry inserted in the middle must shift both sequences to keep
      /// them in step.
      /// </summary>
      [PropertyAttribute(382, "LABEL_SER_000000C7", typeof(ISStrings), OrderIndex = 14, Html = "FilletWeldsCSA", IsLeading = false)]
      public string URBeamCnx_SP_SP_welds_Weld
      {
        // Nothing is cached in the view model; every read goes to mConnection, so values changed
        // by the model in response to another setter show up on the next read.
        get => mConnection.URBeamCnx_SP_SP_welds_Weld;
        set
        {
          // String equality in C# compares by value, and two nulls are equal, so entering the same
          // text again returns here without a write or a refresh.
          if (mConnection.URBeamCnx_SP_SP_welds_Weld == value)
            return;
          // The model is written before the notification fires; reversing the two would let
          // listeners re-read the old value and the old IsActive results.
          mConnection.URBeamCnx_SP_SP_welds_Weld = value;
          // The notification is broad rather than tied to this one name. A write here can switch
          // other IDs on or off through IsActive, so all visibility flags must be re-read after
          // it.
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Re-evaluated on every read, so it follows any change to IsActive(382) caused by writes to
      /// other properties in this zone.
      /// </summary>
      [PropertyVisible(382)]
      public bool IsVisibleURBeamCnx_SP_SP_welds_Weld { get { return mConnection.IsActive(382); } }

      /// <summary>
      /// The equality check below relies on whatever == the Quantity type defines, so two
      /// quantities it considers equal skip the write and the notification.
      /// </summary>
      [PropertyAttribute(383, "LABEL_SER_000001E5", typeof(ISStrings), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)]
      [QuantitySpecifications("3.0 mm")]
      public Quantity URBeamCnx_SP_SP_welds_Weld_Size
      {
        get => mConnection.URBeamCnx_SP_SP_welds_Weld_Size;
        set
        {
          if (mConnection.URBeamCnx_SP_SP_welds_Weld_Size == value)
            return;
          mConnection.URBeamCnx_SP_SP_welds_Weld_Size = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(383)]
      public bool IsVisibleURBeamCnx_SP_SP_welds_Weld_Size { get { return mConnection.IsActive(383); } }

      /// <summary>
      /// This label string is shared with the clip-angle eccentricity below. The two fields are
      /// told apart only by their IDs and by which one IsActive switches on.
      /// </summary>
      [PropertyAttribute(384, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
      [QuantitySpecifications("0.0 mm")]
      public Quantity URBeamCnx_SP_Eccentricity
      {
        get => mConnection.URBeamCnx_SP_Eccentricity;
        set
        {
          if (mConnection.URBeamCnx_SP_Eccentricity == value)
            return;
          // Stored as given; no range or sign check is made here, so any Quantity accepted by the
          // model setter goes through.
          mConnection.URBeamCnx_SP_Eccentricity = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(384)]
      public bool IsVisibleURBeamCnx_SP_Eccentricity { get { return mConnection.IsActive(384); } }

      /// <summary>
      /// The label key 000001E6 is used again for the weld at ID 402, so only the ID and IsActive
      /// distinguish the two entries in the editor.
      /// </summary>
      [PropertyAttribute(385, "LABEL_SER_000001E6", typeof(ISStrings), OrderIndex = 17, Html = "FilletWeldEN", IsLeading = false)]
      public string URBeamCnx_DW_BP_welds_Weld
      {
        get => mConnection.URBeamCnx_DW_BP_welds_Weld;
        set
        {
          if (mConnection.URBeamCnx_DW_BP_welds_Weld == value)
            return;
          mConnection.URBeamCnx_DW_BP_welds_Weld = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(385)]
      public bool IsVisibleURBeamCnx_DW_BP_welds_Weld { get { return mConnection.IsActive(385); } }

      [PropertyAttribute(386, "LABEL_SER_000001E9", typeof(ISStrings), OrderIndex = 18, Html = "FilletWeldEN", IsLeading = false)]
      [QuantitySpecifications("3.0 mm")]
      public Quantity URBeamCnx_DW_BP_welds_Weld_Size
      {
        get => mConnection.URBeamCnx_DW_BP_welds_Weld_Size;
        set
        {
          if (mConnection.URBeamCnx_DW_BP_welds_Weld_Size == value)
            return;
          mConnection.URBeamCnx_DW_BP_welds_Weld_Size = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(386)]
      public bool IsVisibleURBeamCnx_DW_BP_welds_Weld_Size { get { return mConnection.IsActive(386); } }

      /// <summary>
      /// The entries from here through 407 all carry the CA prefix and are driven by the same
      /// write-then-notify pattern as the ones above.
      /// </summary>
      [PropertyAttribute(387, "LABEL_SER_00000131", typeof(ISStrings), OrderIndex = 19, Html = "AnglesGussetInterfaces", IsLeading = false)]
      public string URBeamCnx_CA_Angle
      {
        get => mConnection.URBeamCnx_CA_Angle;
        set
        {
          if (mConnection.URBeamCnx_CA_Angle == value)
            return;
          mConnection.URBeamCnx_CA_Angle = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(387)]
      public bool IsVisibleURBeamCnx_CA_Angle { get { return mConnection.IsActive(387); } }

      [PropertyAttribute(388, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 20, Html = "MaterialIS", IsLeading = false)]
      public string URBeamCnx_CA_Material
      {
        get => mConnection.URBeamCnx_CA_Material;
        set
        {
          if (mConnection.URBeamCnx_CA_Material == value)
            return;
          mConnection.URBeamCnx_CA_Material = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(388)]
      public bool IsVisibleURBeamCnx_CA_Material { get { return mConnection.IsActive(388); } }

      /// <summary>
      /// A plain bool toggle; each flip that differs from the model value writes it and notifies,
      /// and setting the same state again does nothing.
      /// </summary>
      [PropertyAttribute(389, "LABEL_SER_000001EA", typeof(ISStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
      public bool URBeamCnx_CA_LongSideOnSupport
      {
        get => mConnection.URBeamCnx_CA_LongSideOnSupport;
        set
        {
          if (mConnection.URBeamCnx_CA_LongSideOnSupport == value)
            return;
          mConnection.URBeamCnx_CA_LongSideOnSupport = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(389)]
      public bool IsVisibleURBeamCnx_CA_LongSideOnSupport { get { return mConnection.IsActive(389); } }

      /// <summary>
      /// This eccentricity carries an inch quantity string, while the one at ID 384 carries a
      /// millimetre string, even though both use the same label key.
      /// </summary>
      [PropertyAttribute(390, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
      [QuantitySpecifications("0.0 in")]
      public Quantity URBeamCnx_CA_Eccentricity
      {
        get => mConnection.URBeamCnx_CA_Eccentricity;
        set
        {
          if (mConnection.URBeamCnx_CA_Eccentricity == value)
            return;
          mConnection.URBeamCnx_CA_Eccentricity = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(390)]
      public bool IsVisibleURBeamCnx_CA_Eccentricity { get { return mConnection.IsActive(390); } }

      /// <summary>
      /// The model holds a ConnectionTypes enum, but the editor works with int keys, so this
      /// property converts in both directions and pairs with the list at PropertyValues(391).
      /// </summary>
      [PropertyAttribute(391, "LABEL_SER_000001AB", typeof(ISStrings), OrderIndex = 23, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
      public int URBeamCnx_CA_WeldedToSupport
      {
        // Convert.ToInt32 on an enum value returns its underlying integer, which is the key the
        // editor matches against the list entries.
        get => Convert.ToInt32(mConnection.URBeamCnx_CA_WeldedToSupport);
        set
        {
          // Comparison is done on the integer form. If the model holds the member with value 1 and
          // the editor sends 2, 1 == 2 is false, so the code goes on to store (ConnectionTypes)2
          // and notify.
          if ((int)mConnection.URBeamCnx_CA_WeldedToSupport == value)
            return;
          // A C# cast to an enum accepts any int, defined member or not; only the list below
          // limits which keys the editor offers.
          mConnection.URBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// A new array is built on every read. The keys are 1 and 2, not starting at 0, so they must
      /// match the underlying values of the ConnectionTypes members they stand for.
      /// </summary>
      [PropertyValues(391)]
      public DisplayedKeyValuePair<int>[] URBeamCnx_CA_WeldedToSupportList
      {
        get => new DisplayedKeyValuePair<int>[]
        {
          new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000052),
          new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000053)
        };
      }
      [PropertyVisible(391)]
      public bool IsVisibleURBeamCnx_CA_WeldedToSupport { get { return mConnection.IsActive(391); } }

      /// <summary>
      /// Gage is a Quantity written directly to the model; like the other quantities here it has no
      /// local bounds.
      /// </summary>
      [PropertyAttribute(392, "LABEL_SER_000001A4", typeof(ISStrings), OrderIndex = 24, Html = "BoltGroupEN", IsLeading = false)]
      [QuantitySpecifications("125.0 mm")]
      public Quantity URBeamCnx_CA_Gage
      {
        get => mConnection.URBeamCnx_CA_Gage;
        set
        {
          if (mConnection.URBeamCnx_CA_Gage == value)
            return;
          mConnection.URBeamCnx_CA_Gage = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(392)]
      public bool IsVisibleURBeamCnx_CA_Gage { get { return mConnection.IsActive(392); } }

      [PropertyAttribute(393, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 25, Html = "BoltsIS", IsLeading = false)]
      public string URBeamCnx_CA_SP_bolts_bolt
      {
        get => mConnection.URBeamCnx_CA_SP_bolts_bolt;
        set
        {
          if (mConnection.URBeamCnx_CA_SP_bolts_bolt == value)
            return;
          mConnection.URBeamCnx_CA_SP_bolts_bolt = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(393)]
      public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt { get { return mConnection.IsActive(393); } }

      /// <summary>
      /// The hole type is held in the model as HoleTypes and exposed as an int, using the same
      /// convert-and-cast pattern as the connection type above.
      /// </summary>
      [PropertyAttribute(394, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int URBeamCnx_CA_SP_bolts_bolt_HT
      {
        get => Convert.ToInt32(mConnection.URBeamCnx_CA_SP_bolts_bolt_HT);
        set
        {
          if ((int)mConnection.URBeamCnx_CA_SP_bolts_bolt_HT == value)
            return;
          mConnection.URBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Four keys, 0 through 3, are offered; adding a HoleTypes member to the editor means adding
      /// an entry here and in the list at ID 406.
      /// </summary>
      [PropertyValues(394)]
      public DisplayedKeyValuePair<int>[] URBeamCnx_CA_SP_bolts_bolt_HTList
      {
        get => new DisplayedKeyValuePair<int>[]
        {
          new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C),
          new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D),
          new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E),
          new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F),
        };
      }
      [PropertyVisible(394)]
      public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt_HT { get { return mConnection.IsActive(394); } }

      /// <summary>
      /// Slot direction follows the same int-to-enum pattern, casting to SlotDirection on write.
      /// </summary>
      [PropertyAttribute(395, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int URBeamCnx_CA_SP_bolts_bolt_VertSlot
      {
        get => Convert.ToInt32(mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot);
        set
        {
          if ((int)mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot == value)
            return;
          mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Only keys 0 and 1 are offered; the same two entries appear again in the list at ID 407.
      /// </summary>
      [PropertyValues(395)]
      public DisplayedKeyValuePair<int>[] URBeamCnx_CA_SP_bolts_bolt_VertSlotList
      {
        get => new DisplayedKeyValuePair<int>[]
        {
          new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000056),
          new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000057),
        };
      }
      [PropertyVisible(395)]
      public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt_VertSlot { get { return mConnection.IsActive(395); } }

      /// <summary>
      /// Row count is a plain int passed to the model unchanged, so zero or negative values are not
      /// rejected here.
      /// </summary>
      [PropertyAttribute(396, "LABEL_SER_000001A5", typeof(ISStrings), OrderIndex = 28, Html = "BoltGroupEN", IsLeading = false)]
      public int URBeamCnx_CA_SP_bolts_nrow
      {
        get => mConnection.URBeamCnx_CA_SP_bolts_nrow;
        set
        {
          // Equal counts return early, so retyping the current number of rows causes no refresh.
          if (mConnection.URBeamCnx_CA_SP_bolts_nrow == value)
            return;
          mConnection.URBeamCnx_CA_SP_bolts_nrow = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(396)]
      public bool IsVisibleURBeamCnx_CA_SP_bolts_nrow { get { return mConnection.IsActive(396); } }

      /// <summary>
      /// Column count behaves like the row count: no bound is applied, and any change notifies so
      /// dependent visibility flags are re-read.
      /// </summary>
      [PropertyAttribute(397, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 29, Html = "BoltGroupEN", IsLeading = false)]
      public int URBeamCnx_CA_SP_bolts_ncol
      {
        get => mConnection.URBeamCnx_CA_SP_bolts_ncol;
        set
        {
          if (mConnection.URBeamCnx_CA_SP_bolts_ncol == value)
            return;
          mConnection.URBeamCnx_CA_SP_bolts_ncol = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(397)]
      public bool IsVisibleURBeamCnx_CA_SP_bolts_ncol { get { return mConnection.IsActive(397); } }

      /// <summary>
      /// The horizontal and vertical spacings at 398 and 399 both carry 70 mm quantity strings and
      /// are stored independently of each other.
      /// </summary>
      [PropertyAttribute(398, "LABEL_SER_000001A7", typeof(ISStrings), OrderIndex = 30, Html = "BoltGroupEN", IsLeading = false)]
      [QuantitySpecifications("70.0 mm")]
      public Quantity URBeamCnx_CA_SP_bolts_spaH
      {
        get => mConnection.URBeamCnx_CA_SP_bolts_spaH;
        set
        {
          if (mConnection.URBeamCnx_CA_SP_bolts_spaH == value)
            return;
          mConnection.URBeamCnx_CA_SP_bolts_spaH = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(398)]
      public bool IsVisibleURBeamCnx_CA_SP_bolts_spaH { get { return mConnection.IsActive(398); } }

      [PropertyAttribute(399, "LABEL_SER_000001A8", typeof(ISStrings), OrderIndex = 31, Html = "BoltGroupEN", IsLeading = false)]
      [QuantitySpecifications("70.0 mm")]
      public Quantity URBeamCnx_CA_SP_bolts_spaV
      {
        get => mConnection.URBeamCnx_CA_SP_bolts_spaV;
        set
        {
          if (mConnection.URBeamCnx_CA_SP_bolts_spaV == value)
            return;
          mConnection.URBeamCnx_CA_SP_bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(399)]
      public bool IsVisibleURBeamCnx_CA_SP_bolts_spaV { get { return mConnection.IsActive(399); } }

      /// <summary>
      /// The Leh and Lev entries at 400 and 401 both carry 35 mm quantity strings; each writes only
      /// its own field in the model.
      /// </summary>
      [PropertyAttribute(400, "LABEL_SER_000001A9", typeof(ISStrings), OrderIndex = 32, Html = "BoltGroupEN", IsLeading = false)]
      [QuantitySpecifications("35.0 mm")]
      public Quantity URBeamCnx_CA_SP_Leh
      {
        get => mConnection.URBeamCnx_CA_SP_Leh;
        set
        {
          if (mConnection.URBeamCnx_CA_SP_Leh == value)
            return;
          mConnection.URBeamCnx_CA_SP_Leh = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(400)]
      public bool IsVisibleURBeamCnx_CA_SP_Leh { get { return mConnection.IsActive(400); } }

      [PropertyAttribute(401, "LABEL_SER_000001AA", typeof(ISStrings), OrderIndex = 33, Html = "BoltGroupEN", IsLeading = false)]
      [QuantitySpecifications("35.0 mm")]
      public Quantity URBeamCnx_CA_SP_Lev
      {
        get => mConnection.URBeamCnx_CA_SP_Lev;
        set
        {
          if (mConnection.URBeamCnx_CA_SP_Lev == value)
            return;
          mConnection.URBeamCnx_CA_SP_Lev = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(401)]
      public bool IsVisibleURBeamCnx_CA_SP_Lev { get { return mConnection.IsActive(401); } }

      /// <summary>
      /// This weld entry and its size at 403 follow the same string and Quantity pattern as the
      /// weld pairs earlier in the zone.
      /// </summary>
      [PropertyAttribute(402, "LABEL_SER_000001E6", typeof(ISStrings), OrderIndex = 34, Html = "FilletWeldEN", IsLeading = false)]
      public string URBeamCnx_CA_SP_welds_Weld
      {
        get => mConnection.URBeamCnx_CA_SP_welds_Weld;
        set
        {
          if (mConnection.URBeamCnx_CA_SP_welds_Weld == value)
            return;
          mConnection.URBeamCnx_CA_SP_welds_Weld = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(402)]
      public bool IsVisibleURBeamCnx_CA_SP_welds_Weld { get { return mConnection.IsActive(402); } }

      [PropertyAttribute(403, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 35, Html = "FilletWeldEN", IsLeading = false)]
      [QuantitySpecifications("3.0 mm")]
      public Quantity URBeamCnx_CA_SP_welds_Weld_Size
      {
        get => mConnection.URBeamCnx_CA_SP_welds_Weld_Size;
        set
        {
          if (mConnection.URBeamCnx_CA_SP_welds_Weld_Size == value)
            return;
          mConnection.URBeamCnx_CA_SP_welds_Weld_Size = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(403)]
      public bool IsVisibleURBeamCnx_CA_SP_welds_Weld_Size { get { return mConnection.IsActive(403); } }

      /// <summary>
      /// Uses the same ConnectionTypes conversion as ID 391 and an identical two-entry list, keyed
      /// 1 and 2.
      /// </summary>
      [PropertyAttribute(404, "LABEL_SER_000001E7", typeof(ISStrings), OrderIndex = 36, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
      public int URBeamCnx_CA_WeldedToBeam
      {
        get => Convert.ToInt32(mConnection.URBeamCnx_CA_WeldedToBeam);
        set
        {
          if ((int)mConnection.URBeamCnx_CA_WeldedToBeam == value)
            return;
          mConnection.URBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Built fresh on each read with the same keys and display strings as the list at ID 391.
      /// </summary>
      [PropertyValues(404)]
      public DisplayedKeyValuePair<int>[] URBeamCnx_CA_WeldedToBeamList
      {
        get => new DisplayedKeyValuePair<int>[]
        {
          new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000052),
          new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000053)
        };
      }
      [PropertyVisible(404)]
      public bool IsVisibleURBeamCnx_CA_WeldedToBeam { get { return mConnection.IsActive(404); } }

      /// <summary>
      /// From here on the BP bolt group repeats the SP group's bolt, hole type and slot settings
      /// under IDs 405 to 407. The labels and lists are identical, so any change to one group's
      /// options is likely needed in the other as well.
      /// </summary>
      [PropertyAttribute(405, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 37, Html= "BoltsIS", IsLeading = false)]
      public string URBeamCnx_CA_BP_bolts_bolt
      {
        get => mConnection.URBeamCnx_CA_BP_bolts_bolt;
        set
        {
          if (mConnection.URBeamCnx_CA_BP_bolts_bolt == value)
            return;
          mConnection.URBeamCnx_CA_BP_bolts_bolt = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(405)]
      public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt { get { return mConnection.IsActive(405); } }

      /// <summary>
      /// Same HoleTypes conversion as ID 394; the two properties write separate fields in the
      /// model.
      /// </summary>
      [PropertyAttribute(406, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int URBeamCnx_CA_BP_bolts_bolt_HT
      {
        get => Convert.ToInt32(mConnection.URBeamCnx_CA_BP_bolts_bolt_HT);
        set
        {
          if ((int)mConnection.URBeamCnx_CA_BP_bolts_bolt_HT == value)
            return;
          mConnection.URBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Identical keys and strings to the list at ID 394; the editor binds each list by its own
      /// ID, so both must be kept.
      /// </summary>
      [PropertyValues(406)]
      public DisplayedKeyValuePair<int>[] URBeamCnx_CA_BP_bolts_bolt_HTList
      {
        get => new DisplayedKeyValuePair<int>[]
        {
          new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C),
          new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D),
          new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E),
          new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F),
        };
      }
      [PropertyVisible(406)]
      public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt_HT { get { return mConnection.IsActive(406); } }

      /// <summary>
      /// The last editable entry of the zone; its slot value is cast to SlotDirection just like ID
      /// 395.
      /// </summary>
      [PropertyAttribute(407, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int URBeamCnx_CA_BP_bolts_bolt_VertSlot
      {
        get => Convert.ToInt32(mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot);
        set
        {
          if ((int)mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot == value)
            return;
          mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(407)]
      public DisplayedKeyValuePair<int>[] URBeamCnx_CA_BP_bolts_bolt_VertSlotList
      {
        get => new DisplayedKeyValuePair<int>[]
        {
          new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000056),
          new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000057),
        };
      }
      /// <summary>
      /// The final visibility flag; like every other flag here it is read again after any setter in
      /// the zone notifies.
      /// </summary>
      [PropertyVisible(407)]
      public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(407); } }
    }
  }
}
