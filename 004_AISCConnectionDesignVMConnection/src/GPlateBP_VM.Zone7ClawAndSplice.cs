/*
 * Exposes the URBrace claw, splice and reinforcement inputs of mConnection as property-editor rows
 * inside GPlateBP_VM_Zone7, and holds none of these values itself: every getter reads mConnection
 * and every setter writes to it. Each row is tied together by one numeric ID. The Property
 * attribute carries that ID, a PropertyVisible property passes the same ID to
 * mConnection.IsActive, and the four enum-backed hole rows add a PropertyValues list with that ID.
 * Setters return early when the value is unchanged. Otherwise they store the value before calling
 * NotifyPropertiesChanged, so an edit reaches mConnection first and the notification follows.
 */
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using AISCConnectionDesign.Connections;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;

namespace AISCConnectionDesignVM.Connections
{
  public partial class GPlateBP_VM : IConnectionViewModel
  {
    private partial class GPlateBP_VM_Zone7 : RegionZoneViewModel
    {
      /// <summary>
      /// This is computed fresh on each read rather than cached, so it follows whatever
      /// mConnection.IsActive(190) returns at that moment. The number in PropertyVisible and the
      /// argument passed to IsActive must be kept identical.
      /// </summary>
      [PropertyVisible(190)]
      public bool IsVisibleURBrace_DC_EndPlateBraceWeldClearance => mConnection.IsActive(190);

      /// <summary>
      /// The QuantitySpecifications text is passed as-is to the attribute; how it is used is not
      /// shown here. Property IDs 191 to 219 run in step with OrderIndex 46 to 74, so inserting a
      /// row means shifting both sequences.
      /// </summary>
      [Property(191, "LABEL_JOA_00000034", typeof(AISCStrings), OrderIndex = 46, Html = "SlottedWeldLength", IsLeading = false)]
      [QuantitySpecifications("6 in")]
      public Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength
      {
        // Reads through to mConnection each time, so the view model keeps no copy that could drift
        // from the connection.
        get => mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength;
        set
        {
          // The equality guard stops a rewrite of the same value from calling
          // NotifyPropertiesChanged, so re-entering an unchanged length raises no notification.
          // What counts as equal is decided by the Quantity equality operator.
          if (mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
            return;
          mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
          // Called after the store, so any code that reacts by reading this property back sees the
          // new value rather than the old one.
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Like every IsVisible property here, this only asks mConnection; whether row 191 shows is
      /// decided by IsActive, not by anything in this class.
      /// </summary>
      [PropertyVisible(191)]
      public bool IsVisibleURBraceDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(191);

      /// <summary>
      /// Boolean toggle for brace reinforcement. The reinforcement thickness and height rows (218,
      /// 219) have their own IDs, so whether they show alongside this toggle depends only on what
      /// IsActive returns for those IDs.
      /// </summary>
      [Property(192, "LABEL_SCR_00000166", typeof(AISCStrings), OrderIndex = 47, Html = "BraceReinforcement", IsLeading = false)]
      public bool URBrace_WithReinforcementArea
      {
        // Reads mConnection directly, so a value changed there by other code shows up on the next
        // read without any notification from this class.
        get => mConnection.URBrace_WithReinforcementArea;
        set
        {
          if (mConnection.URBrace_WithReinforcementArea == value)
            return;
          mConnection.URBrace_WithReinforcementArea = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(192)]
      public bool IsVisibleURBrace_WithReinforcementArea => mConnection.IsActive(192);

      /// <summary>
      /// The claw angle is kept as a plain string and passed through unchecked; any text, including
      /// null or empty, is written to mConnection if it differs from the stored one.
      /// </summary>
      [Property(193, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 48, Html = "ClawAngles", IsLeading = false)]
      public string URBrace_Claw_Angle
      {
        get => mConnection.URBrace_Claw_Angle;
        set
        {
          // String == compares ordinally and case-sensitively, so a value that differs only in
          // letter case counts as a change and triggers notification.
          if (mConnection.URBrace_Claw_Angle == value)
            return;
          mConnection.URBrace_Claw_Angle = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(193)]
      public bool IsVisibleURBrace_Claw_Angle => mConnection.IsActive(193);

      /// <summary>
      /// Shares its label resource with the splice material row at 205; the two differ only by ID,
      /// OrderIndex and the mConnection field they bind to.
      /// </summary>
      [Property(194, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 49, Html = "Material", IsLeading = false)]
      public string URBrace_Claw_Material
      {
        get => mConnection.URBrace_Claw_Material;
        set
        {
          if (mConnection.URBrace_Claw_Material == value)
            return;
          mConnection.URBrace_Claw_Material = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(194)]
      public bool IsVisibleURBrace_Claw_Material => mConnection.IsActive(194);

      /// <summary>
      /// Carries the same Html group as row 193 even though it holds a boolean rather than a
      /// string.
      /// </summary>
      [Property(195, "LABEL_SCR_00000174", typeof(AISCStrings), OrderIndex = 50, Html = "ClawAngles", IsLeading = false)]
      public bool URBrace_Claw_LSOGus
      {
        get => mConnection.URBrace_Claw_LSOGus;
        set
        {
          if (mConnection.URBrace_Claw_LSOGus == value)
            return;
          mConnection.URBrace_Claw_LSOGus = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(195)]
      public bool IsVisibleURBrace_Claw_LSOGus => mConnection.IsActive(195);

      /// <summary>
      /// The claw bolt row count is an int passed straight through; no range is enforced here, so
      /// zero or negative counts reach mConnection unchanged.
      /// </summary>
      [Property(196, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 51, Html = "BoltsGroup", IsLeading = false)]
      public int URBrace_Claw_Bolts_nrow
      {
        get => mConnection.URBrace_Claw_Bolts_nrow;
        set
        {
          if (mConnection.URBrace_Claw_Bolts_nrow == value)
            return;
          mConnection.URBrace_Claw_Bolts_nrow = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(196)]
      public bool IsVisibleURBrace_Claw_Bolts_nrow => mConnection.IsActive(196);

      /// <summary>
      /// The gage, vertical spacing and edge distances share the BoltsGroup help group with the
      /// bolt count, at OrderIndex 51 to 54 and 57 to 58. The two hole rows at 55 and 56 sit in
      /// HoleSlotAllCodes between them.
      /// </summary>
      [Property(197, "LABEL_SCR_00000175", typeof(AISCStrings), OrderIndex = 52, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("5.5 in")]
      public Quantity URBrace_Claw_Gage
      {
        get => mConnection.URBrace_Claw_Gage;
        set
        {
          if (mConnection.URBrace_Claw_Gage == value)
            return;
          mConnection.URBrace_Claw_Gage = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(197)]
      public bool IsVisibleURBrace_Claw_Gage => mConnection.IsActive(197);

      [Property(198, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 53, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("3.0 in")]
      public Quantity URBrace_Claw_Bolts_spaV
      {
        get => mConnection.URBrace_Claw_Bolts_spaV;
        set
        {
          if (mConnection.URBrace_Claw_Bolts_spaV == value)
            return;
          mConnection.URBrace_Claw_Bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(198)]
      public bool IsVisibleURBrace_Claw_Bolts_spaV => mConnection.IsActive(198);

      /// <summary>
      /// The bolt designation is kept as a string. Row 213 uses the same label but the Bolt help
      /// group instead of BoltsGroup.
      /// </summary>
      [Property(199, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 54, Html = "BoltsGroup", IsLeading = false)]
      public string URBrace_Claw_Bolts_bolt
      {
        get => mConnection.URBrace_Claw_Bolts_bolt;
        set
        {
          if (mConnection.URBrace_Claw_Bolts_bolt == value)
            return;
          mConnection.URBrace_Claw_Bolts_bolt = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(199)]
      public bool IsVisibleURBrace_Claw_Bolts_bolt => mConnection.IsActive(199);

      /// <summary>
      /// Exposed as int so the editor can bind it to the integer keys of the list at 177, while
      /// mConnection stores a HoleTypes enum.
      /// </summary>
      [Property(200, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 55, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int URBrace_Claw_Bolts_bolt_HT
      {
        // Convert.ToInt32 on the enum yields its underlying number, so a stored HoleTypes whose
        // value is 2 shows as key 2 in the dropdown.
        get => Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_HT);
        set
        {
          // Compares as int before casting, so choosing the key already stored (for example 2
          // against a stored value of 2) returns without writing or notifying.
          if ((int)mConnection.URBrace_Claw_Bolts_bolt_HT == value)
            return;
          // The int is cast directly to HoleTypes, so each dropdown key must equal the numeric
          // value of the HoleTypes member it stands for.
          mConnection.URBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Builds a new array on every read. Its keys 0 to 3 feed the setter above, and its display
      /// texts are looked up from AISCStrings at read time.
      /// </summary>
      [PropertyValues(200)]
      public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[] {
        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F) };
      [PropertyVisible(200)]
      public bool IsVisibleURBrace_Claw_Bolts_bolt_HT => mConnection.IsActive(200);

      /// <summary>
      /// Uses the same int-to-enum pattern as row 200, here for SlotDirection, with only keys 0 and
      /// 1 offered by the list at 198.
      /// </summary>
      [Property(201, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 56, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int URBrace_Claw_Bolts_bolt_VertSlot
      {
        // Uses the same Convert.ToInt32 step as row 200, so a SlotDirection stored with value 1
        // appears as dropdown key 1.
        get => Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_VertSlot);
        set
        {
          if ((int)mConnection.URBrace_Claw_Bolts_bolt_VertSlot == value)
            return;
          // Cast without a range check, so dropdown key 1 is stored as SlotDirection value 1; keys
          // and enum values must stay aligned.
          mConnection.URBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Key 0 is listed first with resource 83 and key 1 second with resource 82. The setter casts
      /// the key, not the position, so reordering entries does not change stored values.
      /// </summary>
      [PropertyValues(201)]
      public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[] {
        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082) };
      [PropertyVisible(201)]
      public bool IsVisibleURBrace_Claw_Bolts_bolt_VertSlot => mConnection.IsActive(201);

      /// <summary>
      /// The claw Leh row reuses the label resource of the splice Leh row; only the IDs and the
      /// order set them apart.
      /// </summary>
      [Property(202, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 57, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("1.5 in")]
      public Quantity URBrace_Claw_Leh
      {
        get => mConnection.URBrace_Claw_Leh;
        set
        {
          if (mConnection.URBrace_Claw_Leh == value)
            return;
          mConnection.URBrace_Claw_Leh = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(202)]
      public bool IsVisibleURBrace_Claw_Leh => mConnection.IsActive(202);

      [Property(203, "LABEL_SCR_00000176", typeof(AISCStrings), OrderIndex = 58, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("1.5 in")]
      public Quantity URBrace_Claw_Lev
      {
        get => mConnection.URBrace_Claw_Lev;
        set
        {
          if (mConnection.URBrace_Claw_Lev == value)
            return;
          mConnection.URBrace_Claw_Lev = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(203)]
      public bool IsVisibleURBrace_Claw_Lev => mConnection.IsActive(203);

      /// <summary>
      /// The claw and splice eccentricity rows share one label and one help group; their separate
      /// IDs keep their visibility independent.
      /// </summary>
      [Property(204, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 59, Html = "ConnEccCBB", IsLeading = false)]
      [QuantitySpecifications("0.0 in")]
      public Quantity URBrace_Claw_Ecc
      {
        get => mConnection.URBrace_Claw_Ecc;
        set
        {
          if (mConnection.URBrace_Claw_Ecc == value)
            return;
          mConnection.URBrace_Claw_Ecc = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(204)]
      public bool IsVisibleURBrace_Claw_Ecc => mConnection.IsActive(204);

      /// <summary>
      /// Splice rows start here at ID 205 and OrderIndex 60 and run to 217 and 72, before the
      /// reinforcement rows take 218 and 219.
      /// </summary>
      [Property(205, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 60, Html = "Material", IsLeading = false)]
      public string URBrace_Splice_Material
      {
        // The splice material is a separate string from the claw material at 194, so the two can
        // hold different materials even though their labels match.
        get => mConnection.URBrace_Splice_Material;
        set
        {
          if (mConnection.URBrace_Splice_Material == value)
            return;
          mConnection.URBrace_Splice_Material = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(205)]
      public bool IsVisibleURBrace_Splice_Material => mConnection.IsActive(205);

      /// <summary>
      /// The column and row counts (206, 207) are separate ints. This class does not relate them to
      /// the spacings at 208 and 209, so each is written on its own.
      /// </summary>
      [Property(206, "LABEL_SCR_00000178", typeof(AISCStrings), OrderIndex = 61, Html = "BoltsGroup", IsLeading = false)]
      public int URBrace_Splice_Bolts_ncol
      {
        get => mConnection.URBrace_Splice_Bolts_ncol;
        set
        {
          if (mConnection.URBrace_Splice_Bolts_ncol == value)
            return;
          mConnection.URBrace_Splice_Bolts_ncol = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(206)]
      public bool IsVisibleURBrace_Splice_Bolts_ncol => mConnection.IsActive(206);

      [Property(207, "LABEL_SCR_00000179", typeof(AISCStrings), OrderIndex = 62, Html = "BoltsGroup", IsLeading = false)]
      public int URBrace_Splice_Bolts_nrow
      {
        get => mConnection.URBrace_Splice_Bolts_nrow;
        set
        {
          if (mConnection.URBrace_Splice_Bolts_nrow == value)
            return;
          mConnection.URBrace_Splice_Bolts_nrow = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(207)]
      public bool IsVisibleURBrace_Splice_Bolts_nrow => mConnection.IsActive(207);

      [Property(208, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 63, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("3.0 in")]
      public Quantity URBrace_Splice_Bolts_spaH
      {
        get => mConnection.URBrace_Splice_Bolts_spaH;
        set
        {
          if (mConnection.URBrace_Splice_Bolts_spaH == value)
            return;
          mConnection.URBrace_Splice_Bolts_spaH = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(208)]
      public bool IsVisibleURBrace_Splice_Bolts_spaH => mConnection.IsActive(208);

      [Property(209, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 64, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("3.0 in")]
      public Quantity URBrace_Splice_Bolts_spaV
      {
        get => mConnection.URBrace_Splice_Bolts_spaV;
        set
        {
          if (mConnection.URBrace_Splice_Bolts_spaV == value)
            return;
          mConnection.URBrace_Splice_Bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(209)]
      public bool IsVisibleURBrace_Splice_Bolts_spaV => mConnection.IsActive(209);

      [Property(210, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 65, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("1.25 in")]
      public Quantity URBrace_Splice_Leh
      {
        // The splice edge distances (210, 211) are stored apart from the claw ones (202, 203), so
        // editing one set never writes the other.
        get => mConnection.URBrace_Splice_Leh;
        set
        {
          if (mConnection.URBrace_Splice_Leh == value)
            return;
          mConnection.URBrace_Splice_Leh = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(210)]
      public bool IsVisibleURBrace_Splice_Leh => mConnection.IsActive(210);

      [Property(211, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 66, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("1.25 in")]
      public Quantity URBrace_Splice_Lev
      {
        get => mConnection.URBrace_Splice_Lev;
        set
        {
          if (mConnection.URBrace_Splice_Lev == value)
            return;
          mConnection.URBrace_Splice_Lev = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(211)]
      public bool IsVisibleURBrace_Splice_Lev => mConnection.IsActive(211);

      /// <summary>
      /// Splice thickness sits in the GussetSplices help group with the double-splice toggle at
      /// 216, apart from the BoltsGroup rows around it.
      /// </summary>
      [Property(212, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 67, Html = "GussetSplices", IsLeading = false)]
      [QuantitySpecifications("0.375 in")]
      public Quantity URBrace_Splice_t
      {
        get => mConnection.URBrace_Splice_t;
        set
        {
          if (mConnection.URBrace_Splice_t == value)
            return;
          mConnection.URBrace_Splice_t = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(212)]
      public bool IsVisibleURBrace_Splice_t => mConnection.IsActive(212);

      [Property(213, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 68, Html = "Bolt", IsLeading = false)]
      public string URBrace_Splice_Bolts_bolt
      {
        get => mConnection.URBrace_Splice_Bolts_bolt;
        set
        {
          if (mConnection.URBrace_Splice_Bolts_bolt == value)
            return;
          mConnection.URBrace_Splice_Bolts_bolt = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(213)]
      public bool IsVisibleURBrace_Splice_Bolts_bolt => mConnection.IsActive(213);

      /// <summary>
      /// Mirrors rows 200 and 201 field for field, with the same labels and the same key lists, but
      /// bound to the splice fields of mConnection. Any change to the key mapping must be made in
      /// both places.
      /// </summary>
      [Property(214, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 69, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int URBrace_Splice_Bolts_bolt_HT
      {
        get => Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_HT);
        set
        {
          if ((int)mConnection.URBrace_Splice_Bolts_bolt_HT == value)
            return;
          mConnection.URBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// A separate copy of the list at 177. Both must keep the same keys, because both setters
      /// cast those keys into HoleTypes.
      /// </summary>
      [PropertyValues(214)]
      public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[] {
        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F) };
      [PropertyVisible(214)]
      public bool IsVisibleURBrace_Splice_Bolts_bolt_HT => mConnection.IsActive(214);

      [Property(215, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 70, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int URBrace_Splice_Bolts_bolt_VertSlot
      {
        get => Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_VertSlot);
        set
        {
          if ((int)mConnection.URBrace_Splice_Bolts_bolt_VertSlot == value)
            return;
          mConnection.URBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Matches the list at 198 entry for entry; both setters cast its keys into SlotDirection.
      /// </summary>
      [PropertyValues(215)]
      public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[] {
        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082) };
      [PropertyVisible(215)]
      public bool IsVisibleURBrace_Splice_Bolts_bolt_VertSlot => mConnection.IsActive(215);

      /// <summary>
      /// Boolean choice of a double splice; as with every bool here, setting the current value
      /// returns before NotifyPropertiesChanged.
      /// </summary>
      [Property(216, "LABEL_SCR_000000CF", typeof(AISCStrings), OrderIndex = 71, Html = "GussetSplices", IsLeading = false)]
      public bool URBrace_Splice_Double
      {
        get => mConnection.URBrace_Splice_Double;
        set
        {
          if (mConnection.URBrace_Splice_Double == value)
            return;
          mConnection.URBrace_Splice_Double = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(216)]
      public bool IsVisibleURBrace_Splice_Double => mConnection.IsActive(216);

      [Property(217, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 72, Html = "ConnEccCBB", IsLeading = false)]
      [QuantitySpecifications("0.0 in")]
      public Quantity URBrace_Splice_Ecc
      {
        get => mConnection.URBrace_Splice_Ecc;
        set
        {
          if (mConnection.URBrace_Splice_Ecc == value)
            return;
          mConnection.URBrace_Splice_Ecc = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(217)]
      public bool IsVisibleURBrace_Splice_Ecc => mConnection.IsActive(217);

      /// <summary>
      /// Reinforcement thickness and height (218, 219) close the list at OrderIndex 73 and 74 under
      /// the BraceReinforcementData help group, separate from the BraceReinforcement group of the
      /// toggle at 192.
      /// </summary>
      [Property(218, "LABEL_SCR_00000167", typeof(AISCStrings), OrderIndex = 73, Html = "BraceReinforcementData", IsLeading = false)]
      [QuantitySpecifications("0.25 in")]
      public Quantity URBrace_ReinforcementThickness
      {
        get => mConnection.URBrace_ReinforcementThickness;
        set
        {
          if (mConnection.URBrace_ReinforcementThickness == value)
            return;
          mConnection.URBrace_ReinforcementThickness = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(218)]
      public bool IsVisibleURBrace_ReinforcementThickness => mConnection.IsActive(218);

      [Property(219, "LABEL_SCR_00000168", typeof(AISCStrings), OrderIndex = 74, Html = "BraceReinforcementData", IsLeading = false)]
      [QuantitySpecifications("3.0 in")]
      public Quantity URBrace_ReinforcementHeight
      {
        get => mConnection.URBrace_ReinforcementHeight;
        set
        {
          if (mConnection.URBrace_ReinforcementHeight == value)
            return;
          mConnection.URBrace_ReinforcementHeight = value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// This is the last visibility check in the list; it asks IsActive(219), matching the ID of
      /// the height row above.
      /// </summary>
      [PropertyVisible(219)]
      public bool IsVisibleURBrace_ReinforcementHeight => mConnection.IsActive(219);
    }
  }
}
