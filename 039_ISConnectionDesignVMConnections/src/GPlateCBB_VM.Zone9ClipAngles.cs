/*
 * Exposes one block of a connection's design inputs, ids 93 through 120, as editable properties of
 * the nested zone view model GPlateCBB_VM_Zone9, so that an attribute-driven property editor can
 * show them. Each property reads from and writes to the mConnection object, and this class
 * declares no fields of its own, so the connection holds the values. A setter returns early when
 * the new value equals the stored one; otherwise it writes the value and calls
 * NotifyPropertiesChanged. Paired IsVisible properties ask mConnection.IsActive with the same id,
 * and enum-backed inputs appear as Int32 keys with fixed dropdown lists.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ISConnectionDesign.Connections;
using SteelFrameConnectionElements;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesignVM.Connections {
  /// <summary> Model class to interact with IS-Connection(GPlateCBB) binding collection menu
  /// </summary>
  public partial class GPlateCBB_VM : IConnectionViewModel {

    partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel {

      #region 93

      /// <summary>
      /// The first attribute argument is the id that ties this property to its PropertyVisible(93)
      /// partner and to mConnection.IsActive(93). The label argument is a resource key given
      /// together with typeof(ISStrings). OrderIndex rises by one per region, from 8 here to 35 at
      /// id 120, in step with the ids, so the order and the ids must be kept together when entries
      /// are inserted.
      /// </summary>
      [Property(93, "LABEL_SER_00000199", typeof(ISStrings), OrderIndex = 8, Html = "SPGussetInterfaces",
        IsLeading = false)]
      public int RColCnx_SP_BP_bolts_ncol {
        // The getter goes to mConnection on every read and caches nothing, so a change that other
        // code makes on the connection shows up the next time this property is read.
        get { return mConnection.RColCnx_SP_BP_bolts_ncol; }
        set {
          // The equality guard means that writing back the value already stored changes nothing
          // and raises no notification, which avoids redundant refreshes for each unchanged write.
          if (mConnection.RColCnx_SP_BP_bolts_ncol == value) return;
          mConnection.RColCnx_SP_BP_bolts_ncol = value;
          // NotifyPropertiesChanged runs only after the store, so any handler that rereads
          // properties sees the new value. That includes the IsVisible properties, whose IsActive
          // answers may change with this count.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibility is recomputed on every read through mConnection.IsActive with the same id as
      /// the property. The id in Property, in PropertyVisible and in the IsActive call must match,
      /// or the wrong input is shown or hidden.
      /// </summary>
      [PropertyVisible(93)]
      public bool IsVisibleRColCnx_SP_BP_bolts_ncol {
        get { return mConnection.IsActive(93); }
      }

      #endregion

      #region 94

      /// <summary>
      /// Quantity properties follow the same guard, store and notify order. The
      /// QuantitySpecifications string is attribute data for the property framework; the getter and
      /// setter here do not read it.
      /// </summary>
      [Property(94, "LABEL_SER_0000019A", typeof(ISStrings), OrderIndex = 9, Html = "SPGussetInterfaces",
        IsLeading = false)]
      [QuantitySpecifications("60 mm")]
      public Quantity RColCnx_SP_BP_bolts_spaH {
        get { return mConnection.RColCnx_SP_BP_bolts_spaH; }
        set {
          // The comparison uses the == operator defined for Quantity. Whether two values in
          // different units count as equal, and so skip the store, depends on that operator and
          // not on this code.
          if (mConnection.RColCnx_SP_BP_bolts_spaH == value) return;
          mConnection.RColCnx_SP_BP_bolts_spaH = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(94)]
      public bool IsVisibleRColCnx_SP_BP_bolts_spaH {
        get { return mConnection.IsActive(94); }
      }

      #endregion

      #region 95

      /// <summary>
      /// Like id 94, this spacing goes straight to its own member on mConnection. The two regions
      /// differ only in id, label key, OrderIndex and the spec string.
      /// </summary>
      [Property(95, "LABEL_SER_0000019B", typeof(ISStrings), OrderIndex = 10, Html = "SPGussetInterfaces",
        IsLeading = false)]
      [QuantitySpecifications("70 mm")]
      public Quantity RColCnx_SP_BP_bolts_spaV {
        get { return mConnection.RColCnx_SP_BP_bolts_spaV; }
        set {
          if (mConnection.RColCnx_SP_BP_bolts_spaV == value) return;
          mConnection.RColCnx_SP_BP_bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(95)]
      public bool IsVisibleRColCnx_SP_BP_bolts_spaV {
        get { return mConnection.IsActive(95); }
      }

      #endregion

      #region 96

      [Property(96, "LABEL_SER_0000019C", typeof(ISStrings), OrderIndex = 11, Html = "SPGussetInterfaces",
        IsLeading = false)]
      [QuantitySpecifications("40 mm")]
      public Quantity RColCnx_SP_BP_Lev {
        get { return mConnection.RColCnx_SP_BP_Lev; }
        set {
          if (mConnection.RColCnx_SP_BP_Lev == value) return;
          mConnection.RColCnx_SP_BP_Lev = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(96)]
      public bool IsVisibleRColCnx_SP_BP_Lev {
        get { return mConnection.IsActive(96); }
      }

      #endregion

      #region 97

      [Property(97, "LABEL_SER_0000019D", typeof(ISStrings), OrderIndex = 12, Html = "SPGussetInterfaces",
        IsLeading = false)]
      [QuantitySpecifications("50 mm")]
      public Quantity RColCnx_SP_BP_Leh {
        get { return mConnection.RColCnx_SP_BP_Leh; }
        set {
          if (mConnection.RColCnx_SP_BP_Leh == value) return;
          mConnection.RColCnx_SP_BP_Leh = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(97)]
      public bool IsVisibleRColCnx_SP_BP_Leh {
        get { return mConnection.IsActive(97); }
      }

      #endregion

      #region 98

      [Property(98, "LABEL_SER_0000019E", typeof(ISStrings), OrderIndex = 13, Html = "SPGussetInterfaces",
        IsLeading = false)]
      [QuantitySpecifications("55 mm")]
      public Quantity RColCnx_SP_a {
        get { return mConnection.RColCnx_SP_a; }
        set {
          if (mConnection.RColCnx_SP_a == value) return;
          mConnection.RColCnx_SP_a = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(98)]
      public bool IsVisibleRColCnx_SP_a {
        get { return mConnection.IsActive(98); }
      }

      #endregion

      #region 99

      /// <summary>
      /// For this string-valued input, == on string compares contents, so setting an equal string
      /// held in a different instance returns early. A null value compares without throwing and is
      /// then handed to mConnection like any other value.
      /// </summary>
      [Property(99, "LABEL_SER_0000019F", typeof(ISStrings), OrderIndex = 14, Html = "FilletWeldEN",
        IsLeading = false)]
      public string RColCnx_SP_SP_welds_Weld {
        get { return mConnection.RColCnx_SP_SP_welds_Weld; }
        set {
          if (mConnection.RColCnx_SP_SP_welds_Weld == value) return;
          mConnection.RColCnx_SP_SP_welds_Weld = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(99)]
      public bool IsVisibleRColCnx_SP_SP_welds_Weld {
        get { return mConnection.IsActive(99); }
      }

      #endregion

      #region 100

      [Property(100, "LABEL_SER_000001A0", typeof(ISStrings), OrderIndex = 15, Html = "FilletWeldEN",
        IsLeading = false)]
      [QuantitySpecifications("8 mm")]
      public Quantity RColCnx_SP_SP_welds_Weld_Size {
        get { return mConnection.RColCnx_SP_SP_welds_Weld_Size; }
        set {
          if (mConnection.RColCnx_SP_SP_welds_Weld_Size == value) return;
          mConnection.RColCnx_SP_SP_welds_Weld_Size = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(100)]
      public bool IsVisibleRColCnx_SP_SP_welds_Weld_Size {
        get { return mConnection.IsActive(100); }
      }

      #endregion

      #region 101

      /// <summary>
      /// This region shares the label key LABEL_SER_000001A1 with id 105, so the two entries get
      /// the same caption. They differ in id, OrderIndex and the member they write:
      /// RColCnx_SP_Eccentricity here and RColCnx_CA_Eccentricity there.
      /// </summary>
      [Property(101, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 16, Html = "ConnEccCBB",
        IsLeading = false)]
      [QuantitySpecifications("0.0 in")]
      public Quantity RColCnx_SP_Eccentricity {
        get { return mConnection.RColCnx_SP_Eccentricity; }
        set {
          if (mConnection.RColCnx_SP_Eccentricity == value) return;
          mConnection.RColCnx_SP_Eccentricity = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(101)]
      public bool IsVisibleRColCnx_SP_Eccentricity {
        get { return mConnection.IsActive(101); }
      }

      #endregion

      #region 102

      /// <summary>
      /// The angle is passed to mConnection as a plain string. This layer does no parsing or
      /// checking of it, so any text the editor supplies is stored unchanged once it differs from
      /// the current value.
      /// </summary>
      [Property(102, "LABEL_SER_00000131", typeof(ISStrings), OrderIndex = 17, Html = "AnglesGussetInterfaces",
        IsLeading = false)]
      public string RColCnx_CA_Angle {
        get { return mConnection.RColCnx_CA_Angle; }
        set {
          if (mConnection.RColCnx_CA_Angle == value) return;
          mConnection.RColCnx_CA_Angle = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(102)]
      public bool IsVisibleRColCnx_CA_Angle {
        get { return mConnection.IsActive(102); }
      }

      #endregion

      #region 103

      [Property(103, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 18, Html = "MaterialIS",
        IsLeading = false)]
      public string RColCnx_CA_Material {
        get { return mConnection.RColCnx_CA_Material; }
        set {
          if (mConnection.RColCnx_CA_Material == value) return;
          mConnection.RColCnx_CA_Material = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(103)]
      public bool IsVisibleRColCnx_CA_Material {
        get { return mConnection.IsActive(103); }
      }

      #endregion

      #region 104

      /// <summary>
      /// For this bool input, the guard means that toggling notifies once per actual change, and
      /// setting the same state again does nothing.
      /// </summary>
      [Property(104, "LABEL_SER_000001A2", typeof(ISStrings), OrderIndex = 19, Html = "AnglesGussetInterfaces",
        IsLeading = false)]
      public bool RColCnx_CA_LongSideOnSupport {
        get { return mConnection.RColCnx_CA_LongSideOnSupport; }
        set {
          if (mConnection.RColCnx_CA_LongSideOnSupport == value) return;
          mConnection.RColCnx_CA_LongSideOnSupport = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(104)]
      public bool IsVisibleRColCnx_CA_LongSideOnSupport {
        get { return mConnection.IsActive(104); }
      }

      #endregion

      #region 105

      [Property(105, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 20, Html = "ConnEccCBB",
        IsLeading = false)]
      [QuantitySpecifications("0.0 mm")]
      public Quantity RColCnx_CA_Eccentricity {
        get { return mConnection.RColCnx_CA_Eccentricity; }
        set {
          if (mConnection.RColCnx_CA_Eccentricity == value) return;
          mConnection.RColCnx_CA_Eccentricity = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(105)]
      public bool IsVisibleRColCnx_CA_Eccentricity {
        get { return mConnection.IsActive(105); }
      }

      #endregion

      #region 106

      /// <summary>
      /// This enum-backed input is exposed as Int32 so the editor can match it against the keys of
      /// RColCnx_CA_WeldedToSupportList. The two are linked by the shared id 106 in the Property
      /// and PropertyValues attributes.
      /// </summary>
      [Property(106, "LABEL_SER_000001A3", typeof(ISStrings), OrderIndex = 21, Html = "BoltedWeldedAS-NZS",
        IsLeading = false)]
      public Int32 RColCnx_CA_WeldedToSupport {
        // Convert.ToInt32 on the ConnectionTypes value yields its underlying number. For example,
        // a stored member whose underlying value is 2 reads as 2, which matches the second entry
        // of the list below.
        get { return Convert.ToInt32(mConnection.RColCnx_CA_WeldedToSupport); }
        set {
          // The stored enum is cast to Int32 before the comparison, so the check is number against
          // number. For example, with 1 stored, an incoming 1 returns early, while an incoming 2
          // goes on to the store.
          if ((Int32)mConnection.RColCnx_CA_WeldedToSupport == value) return;
          // The cast to ConnectionTypes is a plain numeric conversion with no check that the
          // number names a member. The list offers keys 1 and 2.
          mConnection.RColCnx_CA_WeldedToSupport = (ConnectionTypes) value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// The getter builds a new two-entry array on every read, pairing keys 1 and 2 with their
      /// ISStrings dropdown texts. Id 119 offers the same two keys and texts.
      /// </summary>
      [PropertyValues(106)]
      public DisplayedKeyValuePair<Int32>[] RColCnx_CA_WeldedToSupportList {
        get {
          return new[] {new DisplayedKeyValuePair<Int32>(1, ISStrings.DROPDOWN_SER_00000052),
            new DisplayedKeyValuePair<Int32>(2, ISStrings.DROPDOWN_SER_00000053)};
        }

      }

      [PropertyVisible(106)]
      public bool IsVisibleRColCnx_CA_WeldedToSupport {
        get { return mConnection.IsActive(106); }
      }

      #endregion

      #region 107

      [Property(107, "LABEL_SER_000001A4", typeof(ISStrings), OrderIndex = 22, Html = "BoltGroupEN",
        IsLeading = false)]
      [QuantitySpecifications("125 mm")]
      public Quantity RColCnx_CA_Gage {
        get { return mConnection.RColCnx_CA_Gage; }
        set {
          if (mConnection.RColCnx_CA_Gage == value) return;
          mConnection.RColCnx_CA_Gage = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(107)]
      public bool IsVisibleRColCnx_CA_Gage {
        get { return mConnection.IsActive(107); }
      }

      #endregion

      #region 108

      [Property(108, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 23, Html = "BoltsIS",
        IsLeading = false)]
      public string RColCnx_CA_SP_bolts_bolt {
        get { return mConnection.RColCnx_CA_SP_bolts_bolt; }
        set {
          if (mConnection.RColCnx_CA_SP_bolts_bolt == value) return;
          mConnection.RColCnx_CA_SP_bolts_bolt = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(108)]
      public bool IsVisibleRColCnx_CA_SP_bolts_bolt {
        get { return mConnection.IsActive(108); }
      }

      #endregion

      #region 109

      [Property(109, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 24, Html = "HoleSlotAllCodes",
        IsLeading = false)]
      public Int32 RColCnx_CA_SP_bolts_bolt_HT {
        // The same Int32-over-enum pattern is used here with HoleTypes. The underlying number of
        // the stored member is what the editor matches against keys 0 to 3 in the list below.
        get { return Convert.ToInt32(mConnection.RColCnx_CA_SP_bolts_bolt_HT); }
        set {
          if ((Int32)mConnection.RColCnx_CA_SP_bolts_bolt_HT == value) return;
          // The incoming key is cast to HoleTypes without a range check. For example, choosing the
          // third entry passes 2, and HoleTypes with underlying value 2 is stored.
          mConnection.RColCnx_CA_SP_bolts_bolt_HT = (HoleTypes) value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// This four-entry list is rebuilt on each get, with keys 0, 1, 2 and 3 in that order, each
      /// paired with its own ISStrings dropdown text.
      /// </summary>
      [PropertyValues(109)]
      public DisplayedKeyValuePair<Int32>[] RColCnx_CA_SP_bolts_bolt_HTList {
        get {
          return new[] {
            new DisplayedKeyValuePair<Int32>(0, ISStrings.DROPDOWN_SER_0000003C),
            new DisplayedKeyValuePair<Int32>(1, ISStrings.DROPDOWN_SER_0000003D),
            new DisplayedKeyValuePair<Int32>(2, ISStrings.DROPDOWN_SER_0000003E),
            new DisplayedKeyValuePair<Int32>(3, ISStrings.DROPDOWN_SER_0000003F)
          };
        }
      }

      [PropertyVisible(109)]
      public bool IsVisibleRColCnx_CA_SP_bolts_bolt_HT {
        get { return mConnection.IsActive(109); }
      }

      #endregion

      #region 110

      [Property(110, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 25, Html = "HoleSlotAllCodes",
        IsLeading = false)]
      public Int32 RColCnx_CA_SP_bolts_bolt_VertSlot {
        get { return Convert.ToInt32(mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot); }
        set {
          if ((Int32)mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot == value) return;
          // SlotDirection is cast from the key chosen in the two-entry list below, so in normal
          // use the number is 0 or 1.
          mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection) value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// The getter returns a new array on each read. Only keys 0 and 1 are offered for this input.
      /// </summary>
      [PropertyValues(110)]
      public DisplayedKeyValuePair<Int32>[] RColCnx_CA_SP_bolts_bolt_VertSlotList {
        get {
          return new[] {new DisplayedKeyValuePair<Int32>(0, ISStrings.DROPDOWN_SER_00000056),
            new DisplayedKeyValuePair<Int32>(1, ISStrings.DROPDOWN_SER_00000057)};
        }
      }

      [PropertyVisible(110)]
      public bool IsVisibleRColCnx_CA_SP_bolts_bolt_VertSlot {
        get { return mConnection.IsActive(110); }
      }

      #endregion

      #region 111

      /// <summary>
      /// The row count is a plain int, and nothing here limits its range. Zero or negative counts
      /// go straight to mConnection, so any bound must be enforced there.
      /// </summary>
      [Property(111, "LABEL_SER_000001A5", typeof(ISStrings), OrderIndex = 26, Html = "BoltGroupEN",
        IsLeading = false)]
      public Int32 RColCnx_CA_SP_bolts_nrow {
        get { return mConnection.RColCnx_CA_SP_bolts_nrow; }
        set {
          if (mConnection.RColCnx_CA_SP_bolts_nrow == value) return;
          mConnection.RColCnx_CA_SP_bolts_nrow = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(111)]
      public bool IsVisibleRColCnx_CA_SP_bolts_nrow {
        get { return mConnection.IsActive(111); }
      }

      #endregion

      #region 112

      /// <summary>
      /// The column count follows the same unchecked int pattern as the row count at id 111. The
      /// two are independent members, so changing one does not touch the other.
      /// </summary>
      [Property(112, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 27, Html = "BoltGroupEN",
        IsLeading = false)]
      public Int32 RColCnx_CA_SP_bolts_ncol {
        get { return mConnection.RColCnx_CA_SP_bolts_ncol; }
        set {
          if (mConnection.RColCnx_CA_SP_bolts_ncol == value) return;
          mConnection.RColCnx_CA_SP_bolts_ncol = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(112)]
      public bool IsVisibleRColCnx_CA_SP_bolts_ncol {
        get { return mConnection.IsActive(112); }
      }

      #endregion

      #region 113

      /// <summary>
      /// The horizontal and vertical spacings, ids 113 and 114, are separate Quantity members. Each
      /// is compared and notified on its own.
      /// </summary>
      [Property(113, "LABEL_SER_000001A7", typeof(ISStrings), OrderIndex = 28, Html = "BoltGroupEN",
        IsLeading = false)]
      [QuantitySpecifications("70.0 mm")]
      public Quantity RColCnx_CA_SP_bolts_spaH {
        get { return mConnection.RColCnx_CA_SP_bolts_spaH; }
        set {
          if (mConnection.RColCnx_CA_SP_bolts_spaH == value) return;
          mConnection.RColCnx_CA_SP_bolts_spaH = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(113)]
      public bool IsVisibleRColCnx_CA_SP_bolts_spaH {
        get { return mConnection.IsActive(113); }
      }

      #endregion

      #region 114

      [Property(114, "LABEL_SER_000001A8", typeof(ISStrings), OrderIndex = 29, Html = "BoltGroupEN",
        IsLeading = false)]
      [QuantitySpecifications("70.0 mm")]
      public Quantity RColCnx_CA_SP_bolts_spaV {
        get { return mConnection.RColCnx_CA_SP_bolts_spaV; }
        set {
          if (mConnection.RColCnx_CA_SP_bolts_spaV == value) return;
          mConnection.RColCnx_CA_SP_bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(114)]
      public bool IsVisibleRColCnx_CA_SP_bolts_spaV {
        get { return mConnection.IsActive(114); }
      }

      #endregion

      #region 115

      /// <summary>
      /// This edge distance, together with the one at id 116, forms a separate pair from ids 96 and
      /// 97. They write RColCnx_CA_SP_Leh and RColCnx_CA_SP_Lev, not the RColCnx_SP_BP members.
      /// </summary>
      [Property(115, "LABEL_SER_000001A9", typeof(ISStrings), OrderIndex = 30, Html = "BoltGroupEN",
        IsLeading = false)]
      [QuantitySpecifications("35.0 mm")]
      public Quantity RColCnx_CA_SP_Leh {
        get { return mConnection.RColCnx_CA_SP_Leh; }
        set {
          if (mConnection.RColCnx_CA_SP_Leh == value) return;
          mConnection.RColCnx_CA_SP_Leh = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(115)]
      public bool IsVisibleRColCnx_CA_SP_Leh {
        get { return mConnection.IsActive(115); }
      }

      #endregion

      #region 116

      [Property(116, "LABEL_SER_000001AA", typeof(ISStrings), OrderIndex = 31, Html = "BoltGroupEN",
        IsLeading = false)]
      [QuantitySpecifications("35.0 mm")]
      public Quantity RColCnx_CA_SP_Lev {
        get { return mConnection.RColCnx_CA_SP_Lev; }
        set {
          if (mConnection.RColCnx_CA_SP_Lev == value) return;
          mConnection.RColCnx_CA_SP_Lev = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(116)]
      public bool IsVisibleRColCnx_CA_SP_Lev {
        get { return mConnection.IsActive(116); }
      }

      #endregion

      #region 117

      /// <summary>
      /// This region reuses label key LABEL_SER_0000019F from id 99 but writes a different member,
      /// RColCnx_CA_SP_welds_Weld. Equal captions in the editor therefore map to different stored
      /// inputs.
      /// </summary>
      [Property(117, "LABEL_SER_0000019F", typeof(ISStrings), OrderIndex = 32, Html = "FilletWeldEN",
        IsLeading = false)]
      public string RColCnx_CA_SP_welds_Weld {
        get { return mConnection.RColCnx_CA_SP_welds_Weld; }
        set {
          if (mConnection.RColCnx_CA_SP_welds_Weld == value) return;
          mConnection.RColCnx_CA_SP_welds_Weld = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(117)]
      public bool IsVisibleRColCnx_CA_SP_welds_Weld {
        get { return mConnection.IsActive(117); }
      }

      #endregion

      #region 118

      /// <summary>
      /// The weld size here is independent of RColCnx_SP_SP_welds_Weld_Size at id 100. Each keeps
      /// its own QuantitySpecifications string and member.
      /// </summary>
      [Property(118, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 33, Html = "FilletWeldEN",
        IsLeading = false)]
      [QuantitySpecifications("3.0 mm")]
      public Quantity RColCnx_CA_SP_welds_Weld_Size {
        get { return mConnection.RColCnx_CA_SP_welds_Weld_Size; }
        set {
          if (mConnection.RColCnx_CA_SP_welds_Weld_Size == value) return;
          mConnection.RColCnx_CA_SP_welds_Weld_Size = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(118)]
      public bool IsVisibleRColCnx_CA_SP_welds_Weld_Size {
        get { return mConnection.IsActive(118); }
      }

      #endregion

      #region 119

      /// <summary>
      /// This is the second ConnectionTypes input. Its getter, setter and list mirror id 106, with
      /// keys 1 and 2, but it reads and writes RColCnx_CA_WeldedToBeam.
      /// </summary>
      [Property(119, "LABEL_SER_000001AB", typeof(ISStrings), OrderIndex = 34, Html = "BoltedWeldedAS-NZS",
        IsLeading = false)]
      public Int32 RColCnx_CA_WeldedToBeam {
        get { return Convert.ToInt32(mConnection.RColCnx_CA_WeldedToBeam); }
        set {
          // As with id 106, the stored enum is cast to Int32 before comparing. Re-selecting the
          // current entry therefore returns without storing or notifying.
          if ((Int32)mConnection.RColCnx_CA_WeldedToBeam == value) return;
          mConnection.RColCnx_CA_WeldedToBeam = (ConnectionTypes) value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(119)]
      public DisplayedKeyValuePair<Int32>[] RColCnx_CA_WeldedToBeamList {
        get {
          return new[] {new DisplayedKeyValuePair<Int32>(1, ISStrings.DROPDOWN_SER_00000052),
            new DisplayedKeyValuePair<Int32>(2, ISStrings.DROPDOWN_SER_00000053)};
        }
      }

      [PropertyVisible(119)]
      public bool IsVisibleRColCnx_CA_WeldedToBeam {
        get { return mConnection.IsActive(119); }
      }

      #endregion

      #region 120

      /// <summary>
      /// The id here comes from the named constant ISCnxProperties.RColCnx_CA_BP_bolts_bolt rather
      /// than a number literal. It carries the same label key as id 108 and OrderIndex 35,
      /// continuing the sequence, and the setter uses the same guard, store and notify order.
      /// </summary>
      [Property(ISCnxProperties.RColCnx_CA_BP_bolts_bolt, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 35, Html = "BoltsIS",
        IsLeading = false)]
      public string RColCnx_CA_BP_bolts_bolt {
        get { return mConnection.RColCnx_CA_BP_bolts_bolt; }
        set {
          if (mConnection.RColCnx_CA_BP_bolts_bolt == value) return;
          mConnection.RColCnx_CA_BP_bolts_bolt = value;
          NotifyPropertiesChanged();
        }
      }

      #endregion

    }

  }
}
