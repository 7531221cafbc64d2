/*
 * Exposes the claw-angle and splice-plate inputs of a gusset plate connection's LL branch as
 * editable view-model properties for an attributed property editor. Each property reads and writes
 * mConnection directly, keeping no copy, so the editor always shows the connection's current
 * state. Setters skip equal values; otherwise they write first and then raise the base class's
 * change notification. The number in each Property attribute is reused by its PropertyVisible twin
 * and its mConnection.IsActive call, and for enum-backed fields by a PropertyValues list. The
 * second nested class holds the connection, database and article-factory fields, plus group
 * attributes whose index ranges match the OrderIndex values used above.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace CSAConnectionDesignVM.Connections {
    public partial class GussetPlateTGB_VM : IConnectionViewModel {
        private partial class GussetPlateTGB_VM_Zone14 : RegionZoneViewModel {
            /// <summary>
            /// This is the first claw field. OrderIndex runs without gaps from 46 here to 57 at the
            /// claw eccentricity, and the editor appears to use it for placement. Adding a field in
            /// between means shifting every later index, and the splice fields continue the count
            /// from 58.
            /// </summary>
            [Property(354, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 46, Html = "ClawAngles", IsLeading = false)]
      public string LLBranch_Claw_Angle {
                // This reads straight through to the connection, so a change made elsewhere on
                // mConnection shows up the next time the editor reads this property.
                get { return mConnection.LLBranch_Claw_Angle; }
                set {
                    // This equality guard makes reassigning the same string a no-op, so redrawing
                    // the editor with unchanged text raises no notification.
                    if (mConnection.LLBranch_Claw_Angle == value)
                        return;

                    // The write comes before the notification so that anything reacting to it,
                    // including the IsVisible getters below, reads the new value.
                    mConnection.LLBranch_Claw_Angle = value;
                    base.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyVisible(354) ties this flag to the Property(354) above. The same number is
            /// passed to IsActive, so all three must change together if the ID is renumbered.
            /// </summary>
            [PropertyVisible(354)]
      public bool IsVisibleLLBranch_Claw_Angle {
                // Visibility is decided entirely by the connection's active state for ID 354, and
                // nothing in this view model caches or overrides it.
                get { return mConnection.IsActive(354); }
            }
            /// <summary>
            /// The material is kept as a plain string here, and no check against a material list is
            /// made in this setter.
            /// </summary>
            [Property(355, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 47, Html = "MaterialAS-NZS", IsLeading = false)]
      public string LLBranch_Claw_Material {
                get { return mConnection.LLBranch_Claw_Material; }
                set {
                    if (mConnection.LLBranch_Claw_Material == value)
                        return;

                    mConnection.LLBranch_Claw_Material = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(355)]
      public bool IsVisibleLLBranch_Claw_Material {
                get { return mConnection.IsActive(355); }
            }
            /// <summary>
            /// This is a boolean toggle using the same guard-write-notify sequence as the string
            /// fields, so setting it to its current value has no effect.
            /// </summary>
            [Property(356, "LABEL_CAR_00000031", typeof(CSAStrings), OrderIndex = 48, Html = "ClawAngles", IsLeading = false)]
      public bool LLBranch_Claw_LSOGus {
                get { return mConnection.LLBranch_Claw_LSOGus; }
                set {
                    if (mConnection.LLBranch_Claw_LSOGus == value)
                        return;

                    mConnection.LLBranch_Claw_LSOGus = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(356)]
      public bool IsVisibleLLBranch_Claw_LSOGus {
                get { return mConnection.IsActive(356); }
            }
            /// <summary>
            /// The claw bolt is selected by string. Its row count and spacings sit in the same
            /// "BoltsGroupAS" Html group just below.
            /// </summary>
            [Property(357, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 49, Html = "BoltsGroupAS", IsLeading = false)]
      public string LLBranch_Claw_Bolts_bolt {
                get { return mConnection.LLBranch_Claw_Bolts_bolt; }
                set {
                    if (mConnection.LLBranch_Claw_Bolts_bolt == value)
                        return;

                    mConnection.LLBranch_Claw_Bolts_bolt = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(357)]
      public bool IsVisibleLLBranch_Claw_Bolts_bolt {
                get { return mConnection.IsActive(357); }
            }
            /// <summary>
            /// The row count is passed through unchanged, and this setter applies no minimum or
            /// maximum, so zero or negative values reach the connection as given.
            /// </summary>
            [Property(358, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 50, Html = "BoltsGroupAS", IsLeading = false)]
      public int LLBranch_Claw_Bolts_nrow {
                get { return mConnection.LLBranch_Claw_Bolts_nrow; }
                set {
                    if (mConnection.LLBranch_Claw_Bolts_nrow == value)
                        return;

                    mConnection.LLBranch_Claw_Bolts_nrow = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(358)]
      public bool IsVisibleLLBranch_Claw_Bolts_nrow {
                get { return mConnection.IsActive(358); }
            }
            /// <summary>
            /// This quantity field uses the same guard-write-notify sequence as the others. The
            /// spec string "100 mm" is attached through QuantitySpecifications for the editor's
            /// use.
            /// </summary>
            [Property(359, "LABEL_CAR_00000032", typeof(CSAStrings), OrderIndex = 51, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_Claw_Gage {
                get { return mConnection.LLBranch_Claw_Gage; }
                set {
                    // The comparison uses the Quantity type's == operator, so equality is whatever
                    // that library type defines.
                    if (mConnection.LLBranch_Claw_Gage == value)
                        return;

                    mConnection.LLBranch_Claw_Gage = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(359)]
      public bool IsVisibleLLBranch_Claw_Gage {
                get { return mConnection.IsActive(359); }
            }
            /// <summary>
            /// This is the claw bolt spacing field, with "70 mm" attached as its quantity spec.
            /// </summary>
            [Property(360, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex = 52, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_Claw_Bolts_spaV {
                get { return mConnection.LLBranch_Claw_Bolts_spaV; }
                set {
                    if (mConnection.LLBranch_Claw_Bolts_spaV == value)
                        return;

                    mConnection.LLBranch_Claw_Bolts_spaV = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(360)]
      public bool IsVisibleLLBranch_Claw_Bolts_spaV {
                get { return mConnection.IsActive(360); }
            }
            /// <summary>
            /// The hole type is an enum on the connection but is shown as an int so it can bind to
            /// the keyed list that follows. A chosen value of (int)HoleTypes.Oversize comes back
            /// through the setter and is cast to HoleTypes.Oversize.
            /// </summary>
            [Property(361, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 53, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LLBranch_Claw_Bolts_bolt_HT {
                // Convert.ToInt32 on an enum argument boxes it and returns its underlying numeric
                // value, which matches the int keys in the HT list.
                get { return Convert.ToInt32(mConnection.LLBranch_Claw_Bolts_bolt_HT); }
                set {
                    // The stored enum is cast to int so it can be compared with the incoming
                    // editor value.
                    if ((int)mConnection.LLBranch_Claw_Bolts_bolt_HT == value)
                        return;

                    // A C# enum cast does not check its range, so any int is accepted and stored.
                    // The list below is what limits the choices shown in the editor.
                    mConnection.LLBranch_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    base.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(361) attaches this list to the hole-type property with the same ID,
            /// which lets the editor show one labelled entry per key.
            /// </summary>
            [PropertyValues(361)]
            public DisplayedKeyValuePair<int>[] LLBranch_Claw_Bolts_bolt_HTList {
                get {
                    // A new four-entry array is built on every read. Each key is the int form of a
                    // HoleTypes member, so it matches what the getter returns.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            [PropertyVisible(361)]
      public bool IsVisibleLLBranch_Claw_Bolts_bolt_HT {
                get { return mConnection.IsActive(361); }
            }
            /// <summary>
            /// The slot direction follows the same int-and-enum bridge as the hole type, using
            /// SlotDirection in place of HoleTypes.
            /// </summary>
            [Property(362, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 54, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LLBranch_Claw_Bolts_bolt_VertSlot {
                get { return Convert.ToInt32(mConnection.LLBranch_Claw_Bolts_bolt_VertSlot); }
                set {
                    if ((int)mConnection.LLBranch_Claw_Bolts_bolt_VertSlot == value)
                        return;

                    mConnection.LLBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(362)]
            public DisplayedKeyValuePair<int>[] LLBranch_Claw_Bolts_bolt_VertSlotList {
                get {
                    // Only two choices are offered, and the Perpendicular entry is listed before
                    // the Parallel one.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Perpendicular, CSAStrings.DROPDOWN_DEP_00000068),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Parallel, CSAStrings.DROPDOWN_DEP_00000067)
                    };
                }
            }
            /// <summary>
            /// This shows or hides the slot direction by the connection's active state for ID 362,
            /// independently of the hole-type selection held in this view model.
            /// </summary>
            [PropertyVisible(362)]
      public bool IsVisibleLLBranch_Claw_Bolts_bolt_VertSlot {
                get { return mConnection.IsActive(362); }
            }
            /// <summary>
            /// Leh and Lev below are separate quantities, each with a "40 mm" spec and its own ID,
            /// so either one can be hidden on its own.
            /// </summary>
            [Property(363, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_Claw_Leh {
                get { return mConnection.LLBranch_Claw_Leh; }
                set {
                    if (mConnection.LLBranch_Claw_Leh == value)
                        return;

                    mConnection.LLBranch_Claw_Leh = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(363)]
      public bool IsVisibleLLBranch_Claw_Leh {
                get { return mConnection.IsActive(363); }
            }
            [Property(364, "LABEL_CAR_00000033", typeof(CSAStrings), OrderIndex = 56, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_Claw_Lev {
                get { return mConnection.LLBranch_Claw_Lev; }
                set {
                    if (mConnection.LLBranch_Claw_Lev == value)
                        return;

                    mConnection.LLBranch_Claw_Lev = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(364)]
      public bool IsVisibleLLBranch_Claw_Lev {
                get { return mConnection.IsActive(364); }
            }
            /// <summary>
            /// This is the last claw field, at OrderIndex 57. "0.0 mm" is its attached quantity
            /// spec.
            /// </summary>
            [Property(365, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 57, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_Claw_Ecc {
                get { return mConnection.LLBranch_Claw_Ecc; }
                set {
                    // Like every Quantity setter here, this one relies on the Quantity == operator
                    // to detect an unchanged value.
                    if (mConnection.LLBranch_Claw_Ecc == value)
                        return;

                    mConnection.LLBranch_Claw_Ecc = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(365)]
      public bool IsVisibleLLBranch_Claw_Ecc {
                get { return mConnection.IsActive(365); }
            }
            /// <summary>
            /// The splice fields that follow repeat the claw pattern for the splice plates, with
            /// IDs 366 to 378.
            /// </summary>
            [Property(366, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 58, Html = "MaterialAS-NZS", IsLeading = false)]
      public string LLBranch_Splice_Material {
                // This splice field reuses the claw material's label and Html group, but it is
                // stored in its own LLBranch_Splice_Material member on the connection.
                get { return mConnection.LLBranch_Splice_Material; }
                set {
                    if (mConnection.LLBranch_Splice_Material == value)
                        return;

                    mConnection.LLBranch_Splice_Material = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(366)]
      public bool IsVisibleLLBranch_Splice_Material {
                get { return mConnection.IsActive(366); }
            }
            [Property(367, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 59, Html = "BoltsAS", IsLeading = false)]
      public string LLBranch_Splice_Bolts_bolt {
                // The splice bolt is independent of the claw bolt, so changing one leaves the
                // other untouched.
                get { return mConnection.LLBranch_Splice_Bolts_bolt; }
                set {
                    if (mConnection.LLBranch_Splice_Bolts_bolt == value)
                        return;

                    mConnection.LLBranch_Splice_Bolts_bolt = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(367)]
      public bool IsVisibleLLBranch_Splice_Bolts_bolt {
                get { return mConnection.IsActive(367); }
            }
            /// <summary>
            /// The splice group has both a column count and a row count, whereas the claw group has
            /// a row count only. Neither setter restricts the range of its value.
            /// </summary>
            [Property(368, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 60, Html = "BoltsGroupAS", IsLeading = false)]
      public int LLBranch_Splice_Bolts_ncol {
                get { return mConnection.LLBranch_Splice_Bolts_ncol; }
                set {
                    if (mConnection.LLBranch_Splice_Bolts_ncol == value)
                        return;

                    mConnection.LLBranch_Splice_Bolts_ncol = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(368)]
      public bool IsVisibleLLBranch_Splice_Bolts_ncol {
                get { return mConnection.IsActive(368); }
            }
            /// <summary>
            /// The row count sits at OrderIndex 61, just after the column count at 60.
            /// </summary>
            [Property(369, "LABEL_SER_00000057", typeof(CSAStrings), OrderIndex = 61, Html = "BoltsGroupAS", IsLeading = false)]
      public int LLBranch_Splice_Bolts_nrow {
                get { return mConnection.LLBranch_Splice_Bolts_nrow; }
                set {
                    if (mConnection.LLBranch_Splice_Bolts_nrow == value)
                        return;

                    mConnection.LLBranch_Splice_Bolts_nrow = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(369)]
      public bool IsVisibleLLBranch_Splice_Bolts_nrow {
                get { return mConnection.IsActive(369); }
            }
            /// <summary>
            /// The horizontal spacing (spaH) and the vertical spacing (spaV, next) are stored
            /// separately, each with a "70 mm" spec.
            /// </summary>
            [Property(370, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex = 62, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_Splice_Bolts_spaH {
                get { return mConnection.LLBranch_Splice_Bolts_spaH; }
                set {
                    if (mConnection.LLBranch_Splice_Bolts_spaH == value)
                        return;

                    mConnection.LLBranch_Splice_Bolts_spaH = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(370)]
      public bool IsVisibleLLBranch_Splice_Bolts_spaH {
                get { return mConnection.IsActive(370); }
            }
            [Property(371, "LABEL_SER_00000059", typeof(CSAStrings), OrderIndex = 63, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_Splice_Bolts_spaV {
                get { return mConnection.LLBranch_Splice_Bolts_spaV; }
                set {
                    if (mConnection.LLBranch_Splice_Bolts_spaV == value)
                        return;

                    mConnection.LLBranch_Splice_Bolts_spaV = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(371)]
      public bool IsVisibleLLBranch_Splice_Bolts_spaV {
                get { return mConnection.IsActive(371); }
            }
            /// <summary>
            /// This splice edge distance has the same "40 mm" spec as the claw's and is stored in
            /// its own member.
            /// </summary>
            [Property(372, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex = 64, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_Splice_Leh {
                get { return mConnection.LLBranch_Splice_Leh; }
                set {
                    if (mConnection.LLBranch_Splice_Leh == value)
                        return;

                    mConnection.LLBranch_Splice_Leh = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(372)]
      public bool IsVisibleLLBranch_Splice_Leh {
                get { return mConnection.IsActive(372); }
            }
            [Property(373, "LABEL_SER_0000005B", typeof(CSAStrings), OrderIndex = 65, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_Splice_Lev {
                get { return mConnection.LLBranch_Splice_Lev; }
                set {
                    if (mConnection.LLBranch_Splice_Lev == value)
                        return;

                    mConnection.LLBranch_Splice_Lev = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(373)]
      public bool IsVisibleLLBranch_Splice_Lev {
                get { return mConnection.IsActive(373); }
            }
            /// <summary>
            /// The splice plate thickness carries a "10 mm" spec and falls under the
            /// "GussetSplices" Html group rather than the bolt group.
            /// </summary>
            [Property(374, "LABEL_DEP_00000105", typeof(CSAStrings), OrderIndex = 66, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_Splice_t {
                get { return mConnection.LLBranch_Splice_t; }
                set {
                    if (mConnection.LLBranch_Splice_t == value)
                        return;

                    mConnection.LLBranch_Splice_t = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(374)]
      public bool IsVisibleLLBranch_Splice_t {
                get { return mConnection.IsActive(374); }
            }
            /// <summary>
            /// This is a second hole-type bridge for the splice bolts. It uses the same HoleTypes
            /// conversions as the claw one but reads and writes the splice member.
            /// </summary>
            [Property(375, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 67, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LLBranch_Splice_Bolts_bolt_HT {
                get { return Convert.ToInt32(mConnection.LLBranch_Splice_Bolts_bolt_HT); }
                set {
                    if ((int)mConnection.LLBranch_Splice_Bolts_bolt_HT == value)
                        return;

                    mConnection.LLBranch_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(375)]
            public DisplayedKeyValuePair<int>[] LLBranch_Splice_Bolts_bolt_HTList {
                get {
                    // This rebuilds the same four HoleTypes keys and labels as the claw list, so
                    // both dropdowns offer identical choices.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            [PropertyVisible(375)]
      public bool IsVisibleLLBranch_Splice_Bolts_bolt_HT {
                get { return mConnection.IsActive(375); }
            }
            [Property(376, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 68, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LLBranch_Splice_Bolts_bolt_VertSlot {
                // The splice slot direction is converted the same way as the claw one, through an
                // int for the editor and back to SlotDirection on write.
                get { return Convert.ToInt32(mConnection.LLBranch_Splice_Bolts_bolt_VertSlot); }
                set {
                    if ((int)mConnection.LLBranch_Splice_Bolts_bolt_VertSlot == value)
                        return;

                    mConnection.LLBranch_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(376)]
            public DisplayedKeyValuePair<int>[] LLBranch_Splice_Bolts_bolt_VertSlotList {
                get {
                    // As with the claw list, Perpendicular is listed first and Parallel second.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Perpendicular, CSAStrings.DROPDOWN_DEP_00000068),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Parallel, CSAStrings.DROPDOWN_DEP_00000067)
                    };
                }
            }
            [PropertyVisible(376)]
      public bool IsVisibleLLBranch_Splice_Bolts_bolt_VertSlot {
                get { return mConnection.IsActive(376); }
            }
            /// <summary>
            /// This boolean is stored on the connection as given. Whether it changes any other
            /// field is decided by mConnection, not by this setter.
            /// </summary>
            [Property(377, "LABEL_DEP_00000161", typeof(CSAStrings), OrderIndex = 69, Html = "GussetSplices", IsLeading = false)]
      public bool LLBranch_Splice_Double {
                get { return mConnection.LLBranch_Splice_Double; }
                set {
                    if (mConnection.LLBranch_Splice_Double == value)
                        return;

                    mConnection.LLBranch_Splice_Double = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(377)]
      public bool IsVisibleLLBranch_Splice_Double {
                get { return mConnection.IsActive(377); }
            }
            /// <summary>
            /// At OrderIndex 70 this is the last field, and it ends the 58 to 70 range used by the
            /// third group attribute below.
            /// </summary>
            [Property(378, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 70, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_Splice_Ecc {
                get { return mConnection.LLBranch_Splice_Ecc; }
                set {
                    if (mConnection.LLBranch_Splice_Ecc == value)
                        return;

                    mConnection.LLBranch_Splice_Ecc = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(378)]
      public bool IsVisibleLLBranch_Splice_Ecc {
                // Like every visibility flag in this class, this reads IsActive live on each call,
                // so a change that switches ID 378 on or off shows up after the next notification.
                get { return mConnection.IsActive(378); }
            }
        }
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 45)]
        [PropertyGroup("LABEL_CAR_00000034", typeof(CSAStrings), 46, 57)]
        [PropertyGroup("LABEL_CAR_00000035", typeof(CSAStrings), 58, 70)]
        private partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel {
            /// <summary>
            /// The class's group attributes cover OrderIndex 0 to 45, 46 to 57 and 58 to 70. The
            /// last two ranges exactly match the claw fields (46 to 57) and the splice fields (58
            /// to 70) above. This field is readonly, so once set in a constructor the connection it
            /// points to cannot be replaced.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            /// <summary>
            /// The database reference is readonly, like the connection field above.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Each factory is typed by an article kind and its matching filter, here Material with
            /// MaterialFilter. These fields are not readonly, so they can be reassigned after
            /// construction.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_DC_EndTeeConnectorMaterial;
            /// <summary>
            /// This one pairs Section with SectionFilter, one of the four article kinds used in
            /// this field list: materials, sections, welds and bolts.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLBranch_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_DC_CoverPlatesMaterial;
            /// <summary>
            /// This is a weld factory. The weld factories that follow use the same Weld and
            /// WeldFilter pair.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLBranch_DC_EndWeld;
            /// <summary>
            /// This is a bolt factory, typed by Bolt and BoltFilter.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLBranch_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLBranch_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLBranch_DC_Weld;
            /// <summary>
            /// From this field on, the factory names match the claw members exposed above: angle,
            /// material and bolt.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLBranch_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLBranch_Claw_Bolts_bolt;
            /// <summary>
            /// The last two factories match the names of the splice material and splice bolt
            /// members, each with its own factory field.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLBranch_Splice_Bolts_bolt;
        }
    }
}
