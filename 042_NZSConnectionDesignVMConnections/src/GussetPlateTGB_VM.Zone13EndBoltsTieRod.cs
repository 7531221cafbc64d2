/*
 * Exposes one zone of a gusset plate connection's inputs to a property editor: end weld sizes and
 * type, the branch bolt group, hole types and slot directions for branch and gusset bolts, and the
 * tie-rod plate and weld values. Each value is a Property-attributed accessor that reads and
 * writes straight through to mConnection. It is paired with an IsVisible flag that asks
 * mConnection.IsActive about the same ConnectionAttribute, and enum-backed values also get a
 * PropertyValues list of key and label pairs. No state is held here; every get and set goes to
 * mConnection, and each effective set ends with NotifyPropertiesChanged.
 */
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using SteelFrameConnectionElements;
using NZSConnectionDesign.LanguageStrings;
namespace NZSConnectionDesignVM.Connections {
    public partial class GussetPlateTGB_VM : IConnectionViewModel {
        #region Inner Classes And Objects
        private partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel {

            #region Methods - Zone13
            
            /// <summary>
            /// The attribute ties this accessor to ConnectionAttribute.ULBranch_DC_EndWeldSize and
            /// gives its label key, string table, OrderIndex and Html topic. OrderIndex rises by
            /// one on each Property in this zone, from 18 here to 44 on ULBranch_DC_Toe_L.
            /// Inserting a row therefore means renumbering the ones after it to keep that sequence.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_EndWeldSize, "LABEL_SER_0000008F", typeof(NZSStrings), OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity ULBranch_DC_EndWeldSize {
                // Reads straight from the connection, so the editor always shows the model's
                // current value rather than a copy held in the view-model.
                get { return mConnection.ULBranch_DC_EndWeldSize; }
                // Every setter in this zone has the same three steps: compare, assign, notify. A
                // new property added here should keep that shape so its change notifications
                // behave like the rest.
                set {
                    // Returns early when the incoming value equals the stored one, so
                    // re-committing an unchanged field neither writes to the model nor raises
                    // NotifyPropertiesChanged. Equality here is whatever Quantity's == operator
                    // defines.
                    if (mConnection.ULBranch_DC_EndWeldSize == value) { return; }
                    mConnection.ULBranch_DC_EndWeldSize = value;
                    // Raised only after the model has been updated. This lets any property or
                    // visibility flag recomputed in response read the new value, including other
                    // IsActive results that depend on this one.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility flags are linked to their value by naming the same ConnectionAttribute in
            /// PropertyVisible. The attribute argument must match the one on the Property it
            /// controls, or the flag would govern a different row.
            /// </summary>
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_EndWeldSize)]
            public bool IsVisibleULBranch_DC_EndWeldSize {
                // Visibility comes entirely from mConnection.IsActive for this attribute. The
                // view-model adds no rule of its own, so showing or hiding the row is decided by
                // the connection model.
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_EndWeldSize); }
            }

            /// <summary>
            /// Exposed as an int rather than as WeldTypeDraw, so the editor works with the integer
            /// keys from ULBranch_DC_EndWeldTypeList below.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_EndWeldType, "LABEL_JOA_00000007", typeof(NZSStrings), OrderIndex = 19, IsLeading = false)]
            public int ULBranch_DC_EndWeldType {
                // The enum is cast to int on the way out. For example, if the model holds
                // WeldTypeDraw.Butt, the editor receives (int)WeldTypeDraw.Butt, which is the same
                // key as the Butt entry in the list.
                get { return (int)mConnection.ULBranch_DC_EndWeldType; }
                set {
                    // The comparison is done on the int form so that it matches the type of the
                    // incoming value, and an unchanged choice returns before any write or
                    // notification.
                    if ((int)mConnection.ULBranch_DC_EndWeldType == value) { return; }
                    // The int is cast back to WeldTypeDraw, so the keys offered by the list must
                    // be WeldTypeDraw members cast to int for the round trip to hold.
                    mConnection.ULBranch_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues with the same attribute as the Property above supplies the choices
            /// for that int-valued row.
            /// </summary>
            [PropertyValues(ConnectionAttribute.ULBranch_DC_EndWeldType)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_EndWeldTypeList {
                get {
                    // A new array is built on each read, with two entries: Fillet and Butt,
                    // labelled from NZSStrings. Adding a weld type means adding an entry here
                    // whose key is that enum member cast to int.
                    return new DisplayedKeyValuePair<int>[] {
                                         new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Fillet,NZSStrings.DROPDOWN_CAR_0000002F),
                                         new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Butt,NZSStrings.DROPDOWN_CAR_00000030)};
                }
            }
            /// <summary>
            /// Shown or hidden by mConnection.IsActive for the weld type attribute, independently
            /// of the weld size flag above.
            /// </summary>
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_EndWeldType)]
            public bool IsVisibleULBranch_DC_EndWeldType {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_EndWeldType); }
            }


            /// <summary>
            /// Same pattern as the end weld size, for the tee stem to flange weld, with its own
            /// QuantitySpecifications string and Html topic.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_EndTeeStemFlangeWeldSize, "LABEL_SER_00000051", typeof(NZSStrings), OrderIndex = 20, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity ULBranch_DC_EndTeeStemFlangeWeldSize {
                get { return mConnection.ULBranch_DC_EndTeeStemFlangeWeldSize; }
                set {
                    if (mConnection.ULBranch_DC_EndTeeStemFlangeWeldSize == value) { return; }
                    mConnection.ULBranch_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_EndTeeStemFlangeWeldSize)]
            public bool IsVisibleULBranch_DC_EndTeeStemFlangeWeldSize {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_EndTeeStemFlangeWeldSize); }
            }


            /// <summary>
            /// This label key is also used by ULBranch_DC_TieRod_WeldClearance further down, so
            /// both rows use the same caption entry in NZSStrings.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_EndPlateBraceWeldClearance, "LABEL_SER_00000052", typeof(NZSStrings), OrderIndex = 21, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity ULBranch_DC_EndPlateBraceWeldClearance {
                get { return mConnection.ULBranch_DC_EndPlateBraceWeldClearance; }
                set {
                    if (mConnection.ULBranch_DC_EndPlateBraceWeldClearance == value) { return; }
                    mConnection.ULBranch_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_EndPlateBraceWeldClearance)]
            public bool IsVisibleULBranch_DC_EndPlateBraceWeldClearance {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_EndPlateBraceWeldClearance); }
            }


            /// <summary>
            /// A plain bool, so no value list is needed, and the bool equality check in the setter
            /// skips a write when the checkbox state does not change.
            /// </summary>
            [Property(ConnectionAttribute.ULBranchDirectlyWeldReturn, "LABEL_SER_00000053", typeof(NZSStrings), OrderIndex = 22, Html = "WeldReturn", IsLeading = false)]
            public bool ULBranchDirectlyWeldReturn {
                get { return mConnection.ULBranchDirectlyWeldReturn; }
                set {
                    if (mConnection.ULBranchDirectlyWeldReturn == value) { return; }
                    mConnection.ULBranchDirectlyWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranchDirectlyWeldReturn)]
            public bool IsVisibleULBranchDirectlyWeldReturn {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranchDirectlyWeldReturn); }
            }

            /// <summary>
            /// A Quantity row with its own Html topic. Like every row here, whether it appears is
            /// decided only by mConnection.IsActive for its attribute.
            /// </summary>
            [Property(ConnectionAttribute.ULBranchDirectlyBoltedEndPlateSlottedWeldLength, "LABEL_SER_00000090", typeof(NZSStrings), OrderIndex = 23, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity ULBranchDirectlyBoltedEndPlateSlottedWeldLength {
                get { return mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength; }
                set {
                    if (mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength == value) { return; }
                    mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranchDirectlyBoltedEndPlateSlottedWeldLength)]
            public bool IsVisibleULBranchDirectlyBoltedEndPlateSlottedWeldLength {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranchDirectlyBoltedEndPlateSlottedWeldLength); }
            }

            /// <summary>
            /// A string-valued row that has no PropertyValues list in this zone. The setter's == on
            /// strings compares contents, so assigning an equal string does not notify.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_Bolts_bolt, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 24, Html = "BoltsAS", IsLeading = false)]
            public string ULBranch_DC_Bolts_bolt {
                get { return mConnection.ULBranch_DC_Bolts_bolt; }
                set {
                    if (mConnection.ULBranch_DC_Bolts_bolt == value) { return; }
                    mConnection.ULBranch_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_Bolts_bolt)]
            public bool IsVisibleULBranch_DC_Bolts_bolt {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_Bolts_bolt); }
            }

            /// <summary>
            /// An int-backed row holding a HoleTypes value, which round-trips through the cast in
            /// the same way as the weld type above.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_Bolts_bolt_HT, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBranch_DC_Bolts_bolt_HT {
                get { return (int)mConnection.ULBranch_DC_Bolts_bolt_HT; }
                set {
                    if ((int)mConnection.ULBranch_DC_Bolts_bolt_HT == value) { return; }
                    mConnection.ULBranch_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers four hole types: Standard, Oversize, ShortSlot and LongSlot.
            /// ULGusset_DC_Bolts_bolt_HTList builds the same four entries with the same labels, so
            /// a change to the offered hole types has to be made in both lists.
            /// </summary>
            [PropertyValues(ConnectionAttribute.ULBranch_DC_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_Bolts_bolt_HTList {
                get {
                    // Each key is the HoleTypes member cast to int, which matches the cast back to
                    // HoleTypes in the ULBranch_DC_Bolts_bolt_HT setter.
                    return new DisplayedKeyValuePair<int>[] {
                                         new DisplayedKeyValuePair<int>((int)HoleTypes.Standard,NZSStrings.DROPDOWN_CAR_0000000B),
                                         new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize,NZSStrings.DROPDOWN_CAR_0000000C),
                                         new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot,NZSStrings.DROPDOWN_CAR_0000000D),
                                         new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot ,NZSStrings.DROPDOWN_CAR_0000000E)};
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_Bolts_bolt_HT)]
            public bool IsVisibleULBranch_DC_Bolts_bolt_HT {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_Bolts_bolt_HT); }
            }



            /// <summary>
            /// An int-backed SlotDirection value. It shares the HoleSlotAllCodes Html topic with
            /// the hole type rows around it.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_Bolts_bolt_VertSlot, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBranch_DC_Bolts_bolt_VertSlot {
                get { return (int)mConnection.ULBranch_DC_Bolts_bolt_VertSlot; }
                set {
                    if ((int)mConnection.ULBranch_DC_Bolts_bolt_VertSlot == value) { return; }
                    mConnection.ULBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two choices: SlotDirection.Horizontal first, then Vertical. Each key is the enum
            /// member cast to int, to match the setter's cast back to SlotDirection.
            /// </summary>
            [PropertyValues(ConnectionAttribute.ULBranch_DC_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_Bolts_bolt_VertSlotList {
                get {
                    // The same two entries and labels as ULGusset_DC_Bolts_bolt_VertSlotList, so
                    // the two lists must be kept in step.
                    return new DisplayedKeyValuePair<int>[] {
                                         new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal,NZSStrings.DROPDOWN_CAR_00000060),
                                         new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical  ,NZSStrings.DROPDOWN_CAR_0000005F)};
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_Bolts_bolt_VertSlot)]
            public bool IsVisibleULBranch_DC_Bolts_bolt_VertSlot {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_Bolts_bolt_VertSlot); }
            }


            /// <summary>
            /// The gusset-side hole type. It reads and writes a separate field from the branch-side
            /// hole type, so the two can differ even though they offer the same choices.
            /// </summary>
            [Property(ConnectionAttribute.ULGusset_DC_Bolts_bolt_HT, "LABEL_JOA_00000008", typeof(NZSStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULGusset_DC_Bolts_bolt_HT {
                get { return (int)mConnection.ULGusset_DC_Bolts_bolt_HT; }
                set {
                    if ((int)mConnection.ULGusset_DC_Bolts_bolt_HT == value) { return; }
                    mConnection.ULGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Duplicates the branch hole type list entry for entry. The keys must stay HoleTypes
            /// cast to int to match this property's setter.
            /// </summary>
            [PropertyValues(ConnectionAttribute.ULGusset_DC_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_HTList {
                get {
                    return new DisplayedKeyValuePair<int>[] {
                                         new DisplayedKeyValuePair<int>((int)HoleTypes.Standard,NZSStrings.DROPDOWN_CAR_0000000B),
                                         new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize,NZSStrings.DROPDOWN_CAR_0000000C),
                                         new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot,NZSStrings.DROPDOWN_CAR_0000000D),
                                         new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot ,NZSStrings.DROPDOWN_CAR_0000000E)};
                }
            }
            [PropertyVisible(ConnectionAttribute.ULGusset_DC_Bolts_bolt_HT)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_HT {
                get { return mConnection.IsActive(ConnectionAttribute.ULGusset_DC_Bolts_bolt_HT); }
            }


            /// <summary>
            /// The gusset-side slot direction, kept in a field of its own and shown according to
            /// its own IsActive result.
            /// </summary>
            [Property(ConnectionAttribute.ULGusset_DC_Bolts_bolt_VertSlot, "LABEL_JOA_00000009", typeof(NZSStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULGusset_DC_Bolts_bolt_VertSlot {
                get { return (int)mConnection.ULGusset_DC_Bolts_bolt_VertSlot; }
                set {
                    if ((int)mConnection.ULGusset_DC_Bolts_bolt_VertSlot == value) { return; }
                    mConnection.ULGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Identical in content to the branch slot direction list, with the same keys and the
            /// same labels.
            /// </summary>
            [PropertyValues(ConnectionAttribute.ULGusset_DC_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_VertSlotList {
                get {
                    return new DisplayedKeyValuePair<int>[] {
                                         new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal,NZSStrings.DROPDOWN_CAR_00000060),
                                         new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical  ,NZSStrings.DROPDOWN_CAR_0000005F)};
                }
            }
            [PropertyVisible(ConnectionAttribute.ULGusset_DC_Bolts_bolt_VertSlot)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_VertSlot {
                get { return mConnection.IsActive(ConnectionAttribute.ULGusset_DC_Bolts_bolt_VertSlot); }
            }


            /// <summary>
            /// An int count with no value list, so the editor takes any integer. The early return
            /// in the setter compares the plain int values.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_Bolts_ncol, "LABEL_SER_00000055", typeof(NZSStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            public int ULBranch_DC_Bolts_ncol {
                get { return mConnection.ULBranch_DC_Bolts_ncol; }
                set {
                    if (mConnection.ULBranch_DC_Bolts_ncol == value) { return; }
                    mConnection.ULBranch_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_Bolts_ncol)]
            public bool IsVisibleULBranch_DC_Bolts_ncol {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_Bolts_ncol); }
            }

            /// <summary>
            /// Another plain int row in the BoltsGroupAS group. It follows the same compare, assign
            /// and notify steps as ULBranch_DC_Bolts_ncol.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_Bolts_nrow, "LABEL_SER_00000056", typeof(NZSStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            public int ULBranch_DC_Bolts_nrow {
                get { return mConnection.ULBranch_DC_Bolts_nrow; }
                set {
                    if (mConnection.ULBranch_DC_Bolts_nrow == value) { return; }
                    mConnection.ULBranch_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_Bolts_nrow)]
            public bool IsVisibleULBranch_DC_Bolts_nrow {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_Bolts_nrow); }
            }

            /// <summary>
            /// A Quantity row in the bolt group. Its QuantitySpecifications string matches the one
            /// on ULBranch_DC_Bolts_spaV, but the two values are stored separately.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_Bolts_spaH, "LABEL_CAR_000000F7", typeof(NZSStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity ULBranch_DC_Bolts_spaH {
                get { return mConnection.ULBranch_DC_Bolts_spaH; }
                set {
                    if (mConnection.ULBranch_DC_Bolts_spaH == value) { return; }
                    mConnection.ULBranch_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_Bolts_spaH)]
            public bool IsVisibleULBranch_DC_Bolts_spaH {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_Bolts_spaH); }
            }

            /// <summary>
            /// Stored and shown independently of spaH: it writes its own field on mConnection and
            /// checks its own IsActive attribute.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_Bolts_spaV, "LABEL_SER_00000057", typeof(NZSStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity ULBranch_DC_Bolts_spaV {
                get { return mConnection.ULBranch_DC_Bolts_spaV; }
                set {
                    if (mConnection.ULBranch_DC_Bolts_spaV == value) { return; }
                    mConnection.ULBranch_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_Bolts_spaV)]
            public bool IsVisibleULBranch_DC_Bolts_spaV {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_Bolts_spaV); }
            }


            /// <summary>
            /// The first of two Quantity rows that share the "40 mm" specification string.
            /// ULBranch_DC_Lev below follows the same pattern.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_Leh, "LABEL_SER_00000058", typeof(NZSStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBranch_DC_Leh {
                get { return mConnection.ULBranch_DC_Leh; }
                set {
                    if (mConnection.ULBranch_DC_Leh == value) { return; }
                    mConnection.ULBranch_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_Leh)]
            public bool IsVisibleULBranch_DC_Leh {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_Leh); }
            }

            /// <summary>
            /// The last of the BoltsGroupAS rows, at OrderIndex 34. The rows from here on move to
            /// the tie-rod Html topic.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_Lev, "LABEL_SER_00000059", typeof(NZSStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBranch_DC_Lev {
                get { return mConnection.ULBranch_DC_Lev; }
                set {
                    if (mConnection.ULBranch_DC_Lev == value) { return; }
                    mConnection.ULBranch_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_Lev)]
            public bool IsVisibleULBranch_DC_Lev {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_Lev); }
            }


            /// <summary>
            /// A string row under the TieRodBrace topic. It has no list here, so whatever text is
            /// assigned is passed to mConnection as is.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_TieRod_PlateMaterial, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            public string ULBranch_DC_TieRod_PlateMaterial {
                get { return mConnection.ULBranch_DC_TieRod_PlateMaterial; }
                set {
                    if (mConnection.ULBranch_DC_TieRod_PlateMaterial == value) { return; }
                    mConnection.ULBranch_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_TieRod_PlateMaterial)]
            public bool IsVisibleULBranch_DC_TieRod_PlateMaterial {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_TieRod_PlateMaterial); }
            }

            /// <summary>
            /// A Quantity row for the tie-rod plate, with its own QuantitySpecifications string.
            /// Its visibility is decided by IsActive, separately from the material row above.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_TieRod_PlateThickness, "LABEL_JOA_0000000A", typeof(NZSStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity ULBranch_DC_TieRod_PlateThickness {
                get { return mConnection.ULBranch_DC_TieRod_PlateThickness; }
                set {
                    if (mConnection.ULBranch_DC_TieRod_PlateThickness == value) { return; }
                    mConnection.ULBranch_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_TieRod_PlateThickness)]
            public bool IsVisibleULBranch_DC_TieRod_PlateThickness {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_TieRod_PlateThickness); }
            }

            /// <summary>
            /// An int-backed PlateComponentType value, converted with the same int cast pattern as
            /// the other enum rows in this zone.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_TieRod_PlateComponentType, "LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex = 37, Html = "PlateComponentType", IsLeading = false)]
            public int ULBranch_DC_TieRod_PlateComponentType {
                get { return (int)mConnection.ULBranch_DC_TieRod_PlateComponentType; }
                set {
                    if ((int)mConnection.ULBranch_DC_TieRod_PlateComponentType == value) { return; }
                    mConnection.ULBranch_DC_TieRod_PlateComponentType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two choices: PlateComponentType.Plate and EndPlate, each keyed by the enum member
            /// cast to int.
            /// </summary>
            [PropertyValues(ConnectionAttribute.ULBranch_DC_TieRod_PlateComponentType)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_TieRod_PlateComponentTypeList {
                get {
                    return new DisplayedKeyValuePair<int>[] {
                                         new DisplayedKeyValuePair<int>((int)PlateComponentType.Plate,NZSStrings.DROPDOWN_CAR_00000045),
                                         new DisplayedKeyValuePair<int>((int)PlateComponentType.EndPlate,NZSStrings.DROPDOWN_CAR_00000046)};
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_TieRod_PlateComponentType)]
            public bool IsVisibleULBranch_DC_TieRod_PlateComponentType {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_TieRod_PlateComponentType); }
            }

            /// <summary>
            /// A Quantity row whose setter skips an unchanged value before it writes to mConnection
            /// and notifies.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_TieRod_Setback, "LABEL_JOA_0000000B", typeof(NZSStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity ULBranch_DC_TieRod_Setback {
                get { return mConnection.ULBranch_DC_TieRod_Setback; }
                set {
                    if (mConnection.ULBranch_DC_TieRod_Setback == value) { return; }
                    mConnection.ULBranch_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_TieRod_Setback)]
            public bool IsVisibleULBranch_DC_TieRod_Setback {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_TieRod_Setback); }
            }

            /// <summary>
            /// A free string row under the tie-rod topic, handled like
            /// ULBranch_DC_TieRod_PlateMaterial.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_TieRod_Weld, "LABEL_CAR_00000076", typeof(NZSStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            public string ULBranch_DC_TieRod_Weld {
                get { return mConnection.ULBranch_DC_TieRod_Weld; }
                set {
                    if (mConnection.ULBranch_DC_TieRod_Weld == value) { return; }
                    mConnection.ULBranch_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_TieRod_Weld)]
            public bool IsVisibleULBranch_DC_TieRod_Weld {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_TieRod_Weld); }
            }

            /// <summary>
            /// A tie-rod weld size. It is a separate field from ULBranch_DC_EndWeldSize, although
            /// both carry the "6 mm" specification string.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_TieRod_WeldSize, "LABEL_CAR_00000077", typeof(NZSStrings), OrderIndex = 40, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity ULBranch_DC_TieRod_WeldSize {
                get { return mConnection.ULBranch_DC_TieRod_WeldSize; }
                set {
                    if (mConnection.ULBranch_DC_TieRod_WeldSize == value) { return; }
                    mConnection.ULBranch_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_TieRod_WeldSize)]
            public bool IsVisibleULBranch_DC_TieRod_WeldSize {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_TieRod_WeldSize); }
            }

            /// <summary>
            /// A Quantity row that carries the "200 mm" specification string, as ULBranch_DC_Toe_L
            /// does. The two are stored in separate fields.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_TieRod_WeldLength, "LABEL_JOA_0000000C", typeof(NZSStrings), OrderIndex = 41, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity ULBranch_DC_TieRod_WeldLength {
                get { return mConnection.ULBranch_DC_TieRod_WeldLength; }
                set {
                    if (mConnection.ULBranch_DC_TieRod_WeldLength == value) { return; }
                    mConnection.ULBranch_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_TieRod_WeldLength)]
            public bool IsVisibleULBranch_DC_TieRod_WeldLength {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_TieRod_WeldLength); }
            }

            /// <summary>
            /// Shares its label key and "5 mm" specification with
            /// ULBranch_DC_EndPlateBraceWeldClearance, but it writes its own tie-rod field and has
            /// its own visibility check.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_TieRod_WeldClearance, "LABEL_SER_00000052", typeof(NZSStrings), OrderIndex = 42, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity ULBranch_DC_TieRod_WeldClearance {
                get { return mConnection.ULBranch_DC_TieRod_WeldClearance; }
                set {
                    if (mConnection.ULBranch_DC_TieRod_WeldClearance == value) { return; }
                    mConnection.ULBranch_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_TieRod_WeldClearance)]
            public bool IsVisibleULBranch_DC_TieRod_WeldClearance {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_TieRod_WeldClearance); }
            }

            /// <summary>
            /// Has no Html topic, unlike most rows in this zone. Otherwise it follows the usual
            /// read-through, compare, assign and notify pattern.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_FlattenedEndClearance, "LABEL_JOA_0000000D", typeof(NZSStrings), OrderIndex = 43, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity ULBranch_FlattenedEndClearance {
                get { return mConnection.ULBranch_FlattenedEndClearance; }
                set {
                    if (mConnection.ULBranch_FlattenedEndClearance == value) { return; }
                    mConnection.ULBranch_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionAttribute.ULBranch_FlattenedEndClearance)]
            public bool IsVisibleULBranch_FlattenedEndClearance {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_FlattenedEndClearance); }
            }

            /// <summary>
            /// The last row in the zone, at OrderIndex 44. It falls under the FilletWeldsAS topic,
            /// like the weld rows at the start of the zone.
            /// </summary>
            [Property(ConnectionAttribute.ULBranch_DC_Toe_L, "LABEL_SER_0000005A", typeof(NZSStrings), OrderIndex = 44, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity ULBranch_DC_Toe_L {
                get { return mConnection.ULBranch_DC_Toe_L; }
                set {
                    if (mConnection.ULBranch_DC_Toe_L == value) { return; }
                    mConnection.ULBranch_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// As with every other flag in this zone, visibility is a single IsActive call on the
            /// connection. Any rule that should hide this row therefore has to be expressed in
            /// mConnection.
            /// </summary>
            [PropertyVisible(ConnectionAttribute.ULBranch_DC_Toe_L)]
            public bool IsVisibleULBranch_DC_Toe_L {
                get { return mConnection.IsActive(ConnectionAttribute.ULBranch_DC_Toe_L); }
            }
            #endregion
        }

        

        
        #endregion Inner Classes And Objects
    }
}
