/*
 * Exposes one zone of gusset-plate connection settings to a property editor. Each public property
 * reads and writes the same-named member of the connection object in mConnection, so the view
 * model keeps no copy of its own. Every editable property carries a Property attribute with a
 * numeric id (270 to 296 here), a label key from ASStrings and an OrderIndex. Each is paired with
 * an IsVisible property tagged PropertyVisible with the same id, which asks mConnection.IsActive
 * for that id. Enum-backed settings are shown as int and also get a PropertyValues list of keyed
 * dropdown entries carrying that id. Setters skip equal values; otherwise they store the value
 * first and then call NotifyPropertiesChanged.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using System.Runtime;

namespace ASConnectionDesignVM.Connections {
    public partial class GussetPlateTGB_VM : IConnectionViewModel {
        #region ElemZone13
        partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel {

            #region Members

            /// <summary>
            /// The attributes for one setting all carry the same number: Property(270),
            /// PropertyVisible(270) and, for dropdowns, PropertyValues(270). OrderIndex moves in
            /// step with the id throughout this zone and is always the id minus 252, so 270 gives
            /// 18 and 296 gives 44. A setting inserted between two others breaks that step unless
            /// the later entries are renumbered.
            /// </summary>
            [Property(270, nameof(ASStrings.LABEL_SER_0000008E), typeof(ASStrings),
              OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
            public string ULBranch_DC_EndWeld {
                // Reads straight through to the connection, so a value changed on mConnection by
                // other code shows on the next read without any refresh here.
                get => mConnection.ULBranch_DC_EndWeld;
                set {
                    // Returning early on an equal value means that assigning the current text
                    // again raises no change notification. String == compares contents, so an
                    // equal string held in a separate instance also returns here.
                    if (mConnection.ULBranch_DC_EndWeld == value) return;
                    mConnection.ULBranch_DC_EndWeld = value;
                    // The notification comes after the assignment, so anything that reads the
                    // connection in response to it sees the new value.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Expression-bodied, so IsActive(270) is asked again on every read. Nothing is cached
            /// in this class, and the result is whatever the connection reports at that moment.
            /// </summary>
            [PropertyVisible(270)]
            public bool IsVisibleULBranch_DC_EndWeld => mConnection.IsActive(270);


            /// <summary>
            /// QuantitySpecifications attaches the quantity text 6 mm to this Quantity-typed
            /// setting. The value read and written is still only what
            /// mConnection.ULBranch_DC_EndWeldSize holds.
            /// </summary>
            [Property(271, nameof(ASStrings.LABEL_SER_00000245), typeof(ASStrings),
              OrderIndex = 19, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_EndWeldSize {
                get => mConnection.ULBranch_DC_EndWeldSize;
                set {
                    if (mConnection.ULBranch_DC_EndWeldSize == value) return;
                    mConnection.ULBranch_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(271)]
            public bool IsVisibleULBranch_DC_EndWeldSize => mConnection.IsActive(271);


            /// <summary>
            /// Has no Html value, unlike its neighbours, and is the first dropdown in this zone. It
            /// stores a WeldTypeDraw enum but exposes it as int, so it can be matched against the
            /// keys in ULBranch_DC_EndWeldTypeList.
            /// </summary>
            [Property(272, nameof(ASStrings.LABEL_SER_00000219), typeof(ASStrings),
              OrderIndex = 20, IsLeading = false)]
            public int ULBranch_DC_EndWeldType {
                // Convert.ToInt32 on the enum yields its underlying number. For example, a stored
                // value whose number is 1 reads back as 1, which matches the second dropdown
                // entry.
                get => Convert.ToInt32(mConnection.ULBranch_DC_EndWeldType);
                set {
                    // The stored enum is cast to int before comparing, so the check is made on
                    // numbers, the same form the editor passes in.
                    if ((int)mConnection.ULBranch_DC_EndWeldType == value) return;
                    // A C# cast from int to an enum accepts any int, without checking that a named
                    // member exists. The values that arrive here are therefore bounded only by
                    // what the caller offers, which is keys 0 and 1 from the list below.
                    mConnection.ULBranch_DC_EndWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Builds a new two-entry array on every read. Keys 0 and 1 are the int values that the
            /// setter above writes, paired with their ASStrings display text.
            /// </summary>
            [PropertyValues(272)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_EndWeldTypeList => new DisplayedKeyValuePair<int>[]{
              new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000002F),
                new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000030)
            };
            [PropertyVisible(272)]
            public bool IsVisibleULBranch_DC_EndWeldType => mConnection.IsActive(272);


            [Property(273, nameof(ASStrings.LABEL_SER_0000018D), typeof(ASStrings),
              OrderIndex = 21, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_EndTeeStemFlangeWeldSize {
                get => mConnection.ULBranch_DC_EndTeeStemFlangeWeldSize;
                set {
                    if (mConnection.ULBranch_DC_EndTeeStemFlangeWeldSize == value) return;
                    mConnection.ULBranch_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(273)]
            public bool IsVisibleULBranch_DC_EndTeeStemFlangeWeldSize => mConnection.IsActive(273);


            /// <summary>
            /// Shares label key LABEL_SER_0000018E with ULBranch_DC_TieRod_WeldClearance at id 295.
            /// The two settings therefore use the same caption key and differ only by id, order and
            /// backing member.
            /// </summary>
            [Property(274, nameof(ASStrings.LABEL_SER_0000018E), typeof(ASStrings),
              OrderIndex = 22, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_EndPlateBraceWeldClearance {
                get => mConnection.ULBranch_DC_EndPlateBraceWeldClearance;
                set {
                    if (mConnection.ULBranch_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.ULBranch_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(274)]
            public bool IsVisibleULBranch_DC_EndPlateBraceWeldClearance => mConnection.IsActive(274);


            /// <summary>
            /// A plain bool toggle with no QuantitySpecifications and no value list. Its Html value
            /// WeldReturn differs from the FilletWeldsAS group used by the weld settings just
            /// before it.
            /// </summary>
            [Property(275, nameof(ASStrings.LABEL_SER_0000018F), typeof(ASStrings),
              OrderIndex = 23, Html = "WeldReturn", IsLeading = false)]
            public bool ULBranchDirectlyWeldReturn {
                get => mConnection.ULBranchDirectlyWeldReturn;
                set {
                    if (mConnection.ULBranchDirectlyWeldReturn == value) return;
                    mConnection.ULBranchDirectlyWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(275)]
            public bool IsVisibleULBranchDirectlyWeldReturn => mConnection.IsActive(275);


            /// <summary>
            /// Carries a 100 mm quantity text and passes the Quantity straight through to the
            /// branch end plate member on the connection.
            /// </summary>
            [Property(276, nameof(ASStrings.LABEL_SER_00000246), typeof(ASStrings), OrderIndex = 24,
            Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity ULBranchDirectlyBoltedEndPlateSlottedWeldLength {
                get => mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength;
                set {
                    if (mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(276)]
            public bool IsVisibleULBranchDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(276);


            /// <summary>
            /// Held as a string on the connection, not as an enum or a quantity. Text from the
            /// editor is stored unchanged, and the only check here is the equality test before
            /// storing.
            /// </summary>
            [Property(277, nameof(ASStrings.LABEL_SER_0000003A), typeof(ASStrings), OrderIndex = 25, Html = "BoltsAS",
              IsLeading = false)]
            public string ULBranch_DC_Bolts_bolt {
                get => mConnection.ULBranch_DC_Bolts_bolt;
                set {
                    if (mConnection.ULBranch_DC_Bolts_bolt == value) return;
                    mConnection.ULBranch_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(277)]
            public bool IsVisibleULBranch_DC_Bolts_bolt => mConnection.IsActive(277);


            /// <summary>
            /// First of four hole and slot settings, ids 278 to 281: two for the branch side and
            /// two for the gusset side. Each pair is made of a hole type and a slot direction, and
            /// all four are grouped under the HoleSlotAllCodes Html value.
            /// </summary>
            [Property(278, nameof(ASStrings.LABEL_SER_00000177), typeof(ASStrings), OrderIndex = 26,
              Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBranch_DC_Bolts_bolt_HT {
                // Reads the HoleTypes enum as its number, so a stored value of 3 shows as the
                // fourth dropdown entry.
                get => Convert.ToInt32(mConnection.ULBranch_DC_Bolts_bolt_HT);
                set {
                    if ((int)mConnection.ULBranch_DC_Bolts_bolt_HT == value) return;
                    // Any int is cast to HoleTypes; the keys offered by the list below are 0 to 3.
                    mConnection.ULBranch_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Four entries with keys 0 to 3. The same four display strings appear in
            /// ULGusset_DC_Bolts_bolt_HTList, so changing the choices for one side and not the
            /// other makes the branch and gusset dropdowns differ.
            /// </summary>
            [PropertyValues(278)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]{
              new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),
              new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),
              new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),
              new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010)
            };
            [PropertyVisible(278)]
            public bool IsVisibleULBranch_DC_Bolts_bolt_HT => mConnection.IsActive(278);


            /// <summary>
            /// Stores a SlotDirection enum through int keys 0 and 1. The list below puts
            /// DROPDOWN_SER_0000005C under key 0 and DROPDOWN_SER_0000005B under key 1, so it is
            /// the key, not the order of the string names, that decides which enum number is
            /// stored.
            /// </summary>
            [Property(279, nameof(ASStrings.LABEL_SER_00000178), typeof(ASStrings), OrderIndex = 27,
              Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBranch_DC_Bolts_bolt_VertSlot {
                get => Convert.ToInt32(mConnection.ULBranch_DC_Bolts_bolt_VertSlot);
                set {
                    if ((int)mConnection.ULBranch_DC_Bolts_bolt_VertSlot == value) return;
                    mConnection.ULBranch_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(279)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]{
              new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005C),
              new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005B)
            };
            [PropertyVisible(279)]
            public bool IsVisibleULBranch_DC_Bolts_bolt_VertSlot => mConnection.IsActive(279);


            /// <summary>
            /// Gusset-side counterpart of the branch hole type at id 278, with the same enum, the
            /// same cast and the same four-entry list. It reads and writes
            /// ULGusset_DC_Bolts_bolt_HT, so the two sides are set independently.
            /// </summary>
            [Property(280, nameof(ASStrings.LABEL_SER_00000224), typeof(ASStrings), OrderIndex = 28,
              Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULGusset_DC_Bolts_bolt_HT {
                get => Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_HT);
                set {
                    if ((int)mConnection.ULGusset_DC_Bolts_bolt_HT == value) return;
                    mConnection.ULGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(280)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]{
              new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),
              new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),
              new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),
              new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010)
            };
            [PropertyVisible(280)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_HT => mConnection.IsActive(280);


            /// <summary>
            /// Gusset-side counterpart of the branch slot direction at id 279, with the same two
            /// keys and the same display strings. It is stored in ULGusset_DC_Bolts_bolt_VertSlot.
            /// </summary>
            [Property(281, nameof(ASStrings.LABEL_SER_00000225), typeof(ASStrings), OrderIndex = 29,
              Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULGusset_DC_Bolts_bolt_VertSlot {
                get => Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_VertSlot);
                set {
                    if ((int)mConnection.ULGusset_DC_Bolts_bolt_VertSlot == value) return;
                    mConnection.ULGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(281)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]{
                new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005C),
                new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005B)
            };
            [PropertyVisible(281)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_VertSlot => mConnection.IsActive(281);


            /// <summary>
            /// A plain int passed through with no range test here. Whatever int the editor
            /// supplies, including zero or a negative number, is stored on mConnection as given.
            /// </summary>
            [Property(282, nameof(ASStrings.LABEL_SER_00000191), typeof(ASStrings), OrderIndex = 30,
              Html = "BoltsGroupAS", IsLeading = false)]
            public int ULBranch_DC_Bolts_ncol {
                get => mConnection.ULBranch_DC_Bolts_ncol;
                set {
                    if (mConnection.ULBranch_DC_Bolts_ncol == value) return;
                    mConnection.ULBranch_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(282)]
            public bool IsVisibleULBranch_DC_Bolts_ncol => mConnection.IsActive(282);


            /// <summary>
            /// Works like the column count at id 282 but is stored in ULBranch_DC_Bolts_nrow. Both
            /// counts and the spacings at ids 284 and 285 share the BoltsGroupAS Html value.
            /// </summary>
            [Property(283, nameof(ASStrings.LABEL_SER_00000192), typeof(ASStrings), OrderIndex = 31,
              Html = "BoltsGroupAS", IsLeading = false)]
            public int ULBranch_DC_Bolts_nrow {
                get => mConnection.ULBranch_DC_Bolts_nrow;
                set {
                    if (mConnection.ULBranch_DC_Bolts_nrow == value) return;
                    mConnection.ULBranch_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(283)]
            public bool IsVisibleULBranch_DC_Bolts_nrow => mConnection.IsActive(283);


            /// <summary>
            /// Each spacing carries a 70 mm quantity text. Horizontal (id 284) and vertical (id
            /// 285) are separate members, so setting one leaves the other unchanged.
            /// </summary>
            [Property(284, nameof(ASStrings.LABEL_SER_00000121), typeof(ASStrings), OrderIndex = 32,
              Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_Bolts_spaH {
                get => mConnection.ULBranch_DC_Bolts_spaH;
                set {
                    if (mConnection.ULBranch_DC_Bolts_spaH == value) return;
                    mConnection.ULBranch_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(284)]
            public bool IsVisibleULBranch_DC_Bolts_spaH => mConnection.IsActive(284);


            [Property(285, nameof(ASStrings.LABEL_SER_00000193), typeof(ASStrings), OrderIndex = 33,
              Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_Bolts_spaV {
                get => mConnection.ULBranch_DC_Bolts_spaV;
                set {
                    if (mConnection.ULBranch_DC_Bolts_spaV == value) return;
                    mConnection.ULBranch_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(285)]
            public bool IsVisibleULBranch_DC_Bolts_spaV => mConnection.IsActive(285);


            /// <summary>
            /// The two edge settings, ids 286 and 287, each carry a 40 mm text, use the same
            /// pass-through pattern and close the BoltsGroupAS group.
            /// </summary>
            [Property(286, nameof(ASStrings.LABEL_SER_00000194), typeof(ASStrings), OrderIndex = 34,
              Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_Leh {
                get => mConnection.ULBranch_DC_Leh;
                set {
                    if (mConnection.ULBranch_DC_Leh == value) return;
                    mConnection.ULBranch_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(286)]
            public bool IsVisibleULBranch_DC_Leh => mConnection.IsActive(286);


            [Property(287, nameof(ASStrings.LABEL_SER_00000195), typeof(ASStrings), OrderIndex = 35,
              Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_Lev {
                get => mConnection.ULBranch_DC_Lev;
                set {
                    if (mConnection.ULBranch_DC_Lev == value) return;
                    mConnection.ULBranch_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(287)]
            public bool IsVisibleULBranch_DC_Lev => mConnection.IsActive(287);


            /// <summary>
            /// Starts the TieRodBrace group, ids 288 to 295. The material is held as a string, like
            /// the weld and bolt names, while the thickness, setback and weld dimensions are
            /// Quantity values.
            /// </summary>
            [Property(288, nameof(ASStrings.LABEL_SER_00000033), typeof(ASStrings), OrderIndex = 36,
              Html = "TieRodBrace", IsLeading = false)]
            public string ULBranch_DC_TieRod_PlateMaterial {
                get => mConnection.ULBranch_DC_TieRod_PlateMaterial;
                set {
                    if (mConnection.ULBranch_DC_TieRod_PlateMaterial == value) return;
                    mConnection.ULBranch_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(288)]
            public bool IsVisibleULBranch_DC_TieRod_PlateMaterial => mConnection.IsActive(288);


            [Property(289, nameof(ASStrings.LABEL_SER_0000021D), typeof(ASStrings), OrderIndex = 37,
              Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_TieRod_PlateThickness {
                get => mConnection.ULBranch_DC_TieRod_PlateThickness;
                set {
                    if (mConnection.ULBranch_DC_TieRod_PlateThickness == value) return;
                    mConnection.ULBranch_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(289)]
            public bool IsVisibleULBranch_DC_TieRod_PlateThickness => mConnection.IsActive(289);


            /// <summary>
            /// The only setting in the tie-rod run whose Html value is not TieRodBrace. It maps int
            /// keys 0 and 1 to the PlateComponentType enum through the same cast pattern as the
            /// other dropdowns.
            /// </summary>
            [Property(290, nameof(ASStrings.LABEL_SER_000000C1), typeof(ASStrings), OrderIndex = 38,
              Html = "PlateComponentType", IsLeading = false)]
            public int ULBranch_DC_TieRod_PlateComponentType {
                get => Convert.ToInt32(mConnection.ULBranch_DC_TieRod_PlateComponentType);
                set {
                    if ((int)mConnection.ULBranch_DC_TieRod_PlateComponentType == value) return;
                    mConnection.ULBranch_DC_TieRod_PlateComponentType = (SteelFrameConnectionElements.PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Spread over several lines, but built the same way as the other lists: a new array on
            /// each read, with keys that line up with the enum numbers the setter casts to.
            /// </summary>
            [PropertyValues(290)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_TieRod_PlateComponentTypeList =>
              new DisplayedKeyValuePair<int>[]{
                new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043),
                new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044)
              };
            [PropertyVisible(290)]
            public bool IsVisibleULBranch_DC_TieRod_PlateComponentType => mConnection.IsActive(290);


            [Property(291, nameof(ASStrings.LABEL_SER_0000021E), typeof(ASStrings), OrderIndex = 39,
              Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_TieRod_Setback {
                get => mConnection.ULBranch_DC_TieRod_Setback;
                set {
                    if (mConnection.ULBranch_DC_TieRod_Setback == value) return;
                    mConnection.ULBranch_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(291)]
            public bool IsVisibleULBranch_DC_TieRod_Setback => mConnection.IsActive(291);


            /// <summary>
            /// Reuses LABEL_SER_0000008E, the label key of the end weld at id 270, so both weld
            /// name settings share a caption key. They are still distinct members on the
            /// connection.
            /// </summary>
            [Property(292, nameof(ASStrings.LABEL_SER_0000008E), typeof(ASStrings), OrderIndex = 40,
              Html = "TieRodBrace", IsLeading = false)]
            public string ULBranch_DC_TieRod_Weld {
                get => mConnection.ULBranch_DC_TieRod_Weld;
                set {
                    if (mConnection.ULBranch_DC_TieRod_Weld == value) return;
                    mConnection.ULBranch_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(292)]
            public bool IsVisibleULBranch_DC_TieRod_Weld => mConnection.IsActive(292);


            [Property(293, nameof(ASStrings.LABEL_SER_0000008F), typeof(ASStrings), OrderIndex = 41,
              Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_TieRod_WeldSize {
                get => mConnection.ULBranch_DC_TieRod_WeldSize;
                set {
                    if (mConnection.ULBranch_DC_TieRod_WeldSize == value) return;
                    mConnection.ULBranch_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(293)]
            public bool IsVisibleULBranch_DC_TieRod_WeldSize => mConnection.IsActive(293);


            /// <summary>
            /// The 200 mm quantity text is the largest attached to any setting in this zone.
            /// </summary>
            [Property(294, nameof(ASStrings.LABEL_SER_0000021F), typeof(ASStrings), OrderIndex = 42,
              Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_TieRod_WeldLength {
                get => mConnection.ULBranch_DC_TieRod_WeldLength;
                set {
                    if (mConnection.ULBranch_DC_TieRod_WeldLength == value) return;
                    mConnection.ULBranch_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(294)]
            public bool IsVisibleULBranch_DC_TieRod_WeldLength => mConnection.IsActive(294);


            /// <summary>
            /// Same label key and 5 mm text as the end plate weld clearance at id 274, but stored
            /// in ULBranch_DC_TieRod_WeldClearance.
            /// </summary>
            [Property(295, nameof(ASStrings.LABEL_SER_0000018E), typeof(ASStrings), OrderIndex = 43,
              Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_TieRod_WeldClearance {
                get => mConnection.ULBranch_DC_TieRod_WeldClearance;
                set {
                    if (mConnection.ULBranch_DC_TieRod_WeldClearance == value) return;
                    mConnection.ULBranch_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(295)]
            public bool IsVisibleULBranch_DC_TieRod_WeldClearance => mConnection.IsActive(295);


            /// <summary>
            /// Last setting in the zone, with id 296 and OrderIndex 44. Like the weld type at id
            /// 272, it has no Html value.
            /// </summary>
            [Property(296, nameof(ASStrings.LABEL_SER_00000221), typeof(ASStrings), OrderIndex = 44,
              IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_FlattenedEndClearance {
                get => mConnection.ULBranch_FlattenedEndClearance;
                set {
                    if (mConnection.ULBranch_FlattenedEndClearance == value) return;
                    mConnection.ULBranch_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(296)]
            public bool IsVisibleULBranch_FlattenedEndClearance => mConnection.IsActive(296);

            #endregion
        }
        #endregion
    }
}
