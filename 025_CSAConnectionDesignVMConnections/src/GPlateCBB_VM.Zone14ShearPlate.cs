/*
 * Exposes one zone of the GPlateCBB_VM property editor as attribute-tagged members that sit
 * directly over mConnection. The zone has an article lookup for a clip angle weld, then editable
 * properties for URBeamCnx_ClipType, URBrace_GussetPlate_sB, the shear plate group, the DW weld
 * pair and the clip angle group. Most editable properties come with an IsVisible getter that calls
 * mConnection.IsActive with the same ID, and IDs 367, 372, 373 and 390 also have a PropertyValues
 * list of int keys and labels. Each setter returns early when the value is unchanged, so
 * NotifyPropertiesChanged runs only after a real write. OrderIndex runs from 0 to 26 across IDs
 * 367 to 393, so OrderIndex always equals the ID minus 367.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using CSAConnectionDesign;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {


        /// <summary>
        /// Region Zone of Property for 14. 
        /// </summary>
        private partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
        {
            #region Clip Parameters
            /// <summary>
            /// Picks the CreateCollection overload from how many criteria arrive. Null calls the
            /// no-argument form, and a one-element array passes Criteria[0]. Two or more elements
            /// pass only the first two, so {"x", "y", "z"} becomes CreateCollection("x", "y").
            /// Article ID 413 lies outside the 367 to 393 run that the properties below use.
            /// </summary>
            [PropertyArticleItemsValues(413, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] URBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // A null array is the one case that reaches the factory without any criterion, so
                // the collection is built unfiltered by this method.
                if (Criteria == null)
                {
                    return this.mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Elements past index 1 are never read, so extra criteria have no effect on
                    // the returned collection.
                    return this.mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Stores a GussetConnectorType on mConnection but exposes it as an int, so the value
            /// is the same kind as the int keys in URBeamCnx_ClipTypeList. OrderIndex 0 puts it
            /// first in the zone.
            /// </summary>
            [Property(367, "LABEL_SER_00000064", typeof(CSAStrings), OrderIndex = 0, Html = "GussetCnxTypeAS-NZS", IsLeading = false)]
            public int URBeamCnx_ClipType
            {
                set
                {
                    // The comparison goes through the int cast. If the stored enum's underlying
                    // value is 2 and 2 is set again, the setter returns without writing or
                    // notifying.
                    if ((int)mConnection.URBeamCnx_ClipType == value) { return; }
                    // A C# enum cast does not check the number, so the int is stored exactly as
                    // passed.
                    mConnection.URBeamCnx_ClipType = (GussetConnectorType)value;

                    // Runs only after mConnection already holds the new value, so anything
                    // refreshed by this call reads the updated state.
                    NotifyPropertiesChanged();
                }
                get
                {
                    // Convert.ToInt32 on the enum gives its underlying number, which is the same
                    // number the setter compares against.
                    return Convert.ToInt32(mConnection.URBeamCnx_ClipType);
                }
            }
            /// <summary>
            /// Carries the same ID 367 as URBeamCnx_ClipType. Its keys appear in the order 2, 1, 3,
            /// so the listed order differs from the numeric order.
            /// </summary>
            [PropertyValues(367)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_ClipTypeList
            {
                get
                {
                    // A new array is built on every read, and each label is taken from CSAStrings
                    // at the moment of that read.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_0000000E),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_0000000F),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_00000002)
                    };
                }
            }
            /// <summary>
            /// Visibility is not cached. Each read calls mConnection.IsActive(367), so the result
            /// follows whatever state other edits have left in the connection.
            /// </summary>
            [PropertyVisible(367)]
            public bool IsVisibleURBeamCnx_ClipType
            {
                get
                {
                    return mConnection.IsActive(367);
                }
            }

            /// <summary>
            /// Although its name starts with URBrace_GussetPlate rather than URBeamCnx, it sits at
            /// OrderIndex 1, between the clip type and the shear plate group. Its
            /// QuantitySpecifications string is "20.0 mm".
            /// </summary>
            [Property(368, "LABEL_DEP_0000015F", typeof(CSAStrings), OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_sB
            {
                set
                {
                    // Quantity values are compared with ==, so what counts as unchanged depends on
                    // that type's equality operator. An equal value leaves mConnection untouched
                    // and raises nothing.
                    if (mConnection.URBrace_GussetPlate_sB == value) { return; }
                    mConnection.URBrace_GussetPlate_sB = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBrace_GussetPlate_sB;
                }
            }
            [PropertyVisible(368)]
            public bool IsVisibleURBrace_GussetPlate_sB
            {
                // Reads IsActive(368) on every call, with the same ID as the Property attribute
                // above.
                get
                {
                    return mConnection.IsActive(368);
                }
            }

            /// <summary>
            /// IDs 369 to 383 cover the shear plate group, in order. OrderIndex 2 to 16 follows the
            /// same sequence.
            /// </summary>
            [Property(369, "LABEL_SER_00000060", typeof(CSAStrings), OrderIndex = 2, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("6.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_SP_tp
            {
                set
                {
                    // Writes go straight to mConnection.URBeamCnx_SP_tp and the view model keeps
                    // no copy, so the getter below reflects the connection even after changes made
                    // elsewhere.
                    if (mConnection.URBeamCnx_SP_tp == value) { return; }
                    mConnection.URBeamCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_SP_tp;
                }
            }
            [PropertyVisible(369)]
            public bool IsVisibleURBeamCnx_SP_tp
            {
                // Starts the shear plate group's visibility checks, each of which passes its own
                // ID from 369 up to 383.
                get
                {
                    return mConnection.IsActive(369);
                }
            }
            /// <summary>
            /// Uses the same label key, LABEL_DEP_00000029, and Html value, "MaterialCSA", as
            /// URBeamCnx_CA_Material at ID 387, but writes a different field on mConnection.
            /// </summary>
            [Property(370, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)]
            public string URBeamCnx_SP_Material
            {
                set
                {
                    // String == in C# compares by value and is case-sensitive, so changing "a" to
                    // "A" counts as a change and notifies. Setting null over null returns early.
                    if (mConnection.URBeamCnx_SP_Material == value) { return; }
                    mConnection.URBeamCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_SP_Material;
                }
            }
            [PropertyVisible(370)]
            public bool IsVisibleURBeamCnx_SP_Material
            {
                get
                {
                    return mConnection.IsActive(370);
                }
            }

            /// <summary>
            /// Holds the bolt text for the shear plate. It shares the "BoltsCSA" Html value with
            /// URBeamCnx_CA_SP_bolts_bolt at ID 392.
            /// </summary>
            [Property(371, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 4, Html = "BoltsCSA", IsLeading = false)]
            public string URBeamCnx_SP_BP_bolts_bolt
            {
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_bolt == value) { return; }
                    mConnection.URBeamCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_SP_BP_bolts_bolt;
                }
            }
            [PropertyVisible(371)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(371);
                }
            }
            /// <summary>
            /// Stores a HoleTypes enum as an int, in the same pattern as URBeamCnx_ClipType.
            /// URBeamCnx_CA_SP_bolts_bolt_HT at ID 393 uses the same label key and Html value.
            /// </summary>
            [Property(372, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBeamCnx_SP_BP_bolts_bolt_HT
            {
                set
                {
                    // If the current hole type's underlying value is 3 and 3 is set, nothing is
                    // written. Setting 1 stores (HoleTypes)1 and then notifies.
                    if ((int)mConnection.URBeamCnx_SP_BP_bolts_bolt_HT == value) { return; }
                    mConnection.URBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;

                    NotifyPropertiesChanged();
                }
                get
                {
                    return Convert.ToInt32(mConnection.URBeamCnx_SP_BP_bolts_bolt_HT);
                }
            }
            /// <summary>
            /// Unlike the clip type list, the four keys here run 0, 1, 2, 3 in order, one for each
            /// dropdown string.
            /// </summary>
            [PropertyValues(372)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            [PropertyVisible(372)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(372);
                }
            }

            /// <summary>
            /// Stores a SlotDirection enum and shares the "HoleSlotAllCodes" Html value with IDs
            /// 372 and 393.
            /// </summary>
            [Property(373, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                set
                {
                    if ((int)mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot == value) { return; }
                    // The int passed in becomes a SlotDirection without any check against the two
                    // keys that URBeamCnx_SP_BP_bolts_bolt_VertSlotList offers.
                    mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;

                    NotifyPropertiesChanged();
                }
                get
                {
                    return Convert.ToInt32(mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot);
                }
            }
            [PropertyValues(373)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Offers two keys, 0 and 1. The setter compares and stores whichever int it
                    // receives.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068)
                    };
                }
            }
            [PropertyVisible(373)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(373);
                }
            }

            /// <summary>
            /// A plain int with no PropertyValues list.
            /// </summary>
            [Property(374, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 7, Html = "ShearPlateCSA", IsLeading = false)]
            public int URBeamCnx_SP_BP_bolts_nrow
            {
                set
                {
                    // The setter places no bound on the value. Any int that differs from the
                    // current one, zero included, is written and notified.
                    if (mConnection.URBeamCnx_SP_BP_bolts_nrow == value) { return; }
                    mConnection.URBeamCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_SP_BP_bolts_nrow;
                }
            }
            [PropertyVisible(374)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(374);
                }
            }
            /// <summary>
            /// Mirrors URBeamCnx_SP_BP_bolts_nrow at the next ID and OrderIndex, 375 and 8, with
            /// the same unbounded int setter.
            /// </summary>
            [Property(375, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 8, Html = "ShearPlateCSA", IsLeading = false)]
            public int URBeamCnx_SP_BP_bolts_ncol
            {
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_ncol == value) { return; }
                    mConnection.URBeamCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_SP_BP_bolts_ncol;
                }
            }
            [PropertyVisible(375)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_ncol
            {
                // Visibility for the column count is checked separately from the row count, so
                // IsActive can show one without the other.
                get
                {
                    return mConnection.IsActive(375);
                }
            }
            /// <summary>
            /// URBeamCnx_SP_BP_bolts_spaH, URBeamCnx_SP_BP_bolts_spaV and URBeamCnx_SP_a all carry
            /// the specification string "70.0 mm".
            /// </summary>
            [Property(376, "LABEL_DEP_00000154", typeof(CSAStrings), OrderIndex = 9, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_SP_BP_bolts_spaH
            {
                set
                {
                    // The guard compares Quantity objects, not numbers, so a value that is equal
                    // under Quantity's == causes no write and no notification.
                    if (mConnection.URBeamCnx_SP_BP_bolts_spaH == value) { return; }
                    mConnection.URBeamCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_SP_BP_bolts_spaH;
                }
            }
            [PropertyVisible(376)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(376);
                }
            }
            /// <summary>
            /// The partner of URBeamCnx_SP_BP_bolts_spaH, at ID 377 and OrderIndex 10. It has the
            /// same guard, the same write and the same notification.
            /// </summary>
            [Property(377, "LABEL_DEP_00000155", typeof(CSAStrings), OrderIndex = 10, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_SP_BP_bolts_spaV
            {
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_spaV == value) { return; }
                    mConnection.URBeamCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_SP_BP_bolts_spaV;
                }
            }
            [PropertyVisible(377)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(377);
                }
            }
            /// <summary>
            /// URBeamCnx_SP_BP_Lev and URBeamCnx_SP_BP_Leh both carry "35.0 mm" and take
            /// consecutive IDs, 378 and 379.
            /// </summary>
            [Property(378, "LABEL_SER_00000061", typeof(CSAStrings), OrderIndex = 11, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_SP_BP_Lev
            {
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_Lev == value) { return; }
                    mConnection.URBeamCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_SP_BP_Lev;
                }
            }
            [PropertyVisible(378)]
            public bool IsVisibleURBeamCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.IsActive(378);
                }
            }
            /// <summary>
            /// The partner of URBeamCnx_SP_BP_Lev, with its own visibility check at ID 379.
            /// </summary>
            [Property(379, "LABEL_SER_00000062", typeof(CSAStrings), OrderIndex = 12, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_SP_BP_Leh
            {
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_Leh == value) { return; }
                    mConnection.URBeamCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_SP_BP_Leh;
                }
            }
            [PropertyVisible(379)]
            public bool IsVisibleURBeamCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.IsActive(379);
                }
            }
            /// <summary>
            /// The last Quantity before the shear plate weld entries, at OrderIndex 13.
            /// </summary>
            [Property(380, "LABEL_DEP_00000152", typeof(CSAStrings), OrderIndex = 13, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_SP_a
            {
                set
                {
                    if (mConnection.URBeamCnx_SP_a == value) { return; }
                    mConnection.URBeamCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_SP_a;
                }
            }
            [PropertyVisible(380)]
            public bool IsVisibleURBeamCnx_SP_a
            {
                get
                {
                    return mConnection.IsActive(380);
                }
            }

            /// <summary>
            /// The weld text for the shear plate. Its size is the separate Quantity at ID 382, so
            /// setting one does not change the other.
            /// </summary>
            [Property(381, "LABEL_DEP_00000045", typeof(CSAStrings), OrderIndex = 14, Html = "FilletWeldsCSA", IsLeading = false)]
            public string URBeamCnx_SP_SP_welds_Weld
            {
                set
                {
                    if (mConnection.URBeamCnx_SP_SP_welds_Weld == value) { return; }
                    mConnection.URBeamCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_SP_SP_welds_Weld;
                }
            }
            [PropertyVisible(381)]
            public bool IsVisibleURBeamCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(381);
                }
            }
            /// <summary>
            /// Carries "3.0 mm", the same specification string as URBeamCnx_DW_BP_welds_Weld_Size
            /// at ID 385.
            /// </summary>
            [Property(382, "LABEL_DEP_00000158", typeof(CSAStrings), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_SP_SP_welds_Weld_Size
            {
                set
                {
                    if (mConnection.URBeamCnx_SP_SP_welds_Weld_Size == value) { return; }
                    mConnection.URBeamCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_SP_SP_welds_Weld_Size;
                }
            }
            [PropertyVisible(382)]
            public bool IsVisibleURBeamCnx_SP_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(382);
                }
            }
            /// <summary>
            /// Shares the label key LABEL_SER_00000020 and the Html value "ConnEccCBB" with
            /// URBeamCnx_CA_Eccentricity at ID 389. The two write separate fields on mConnection.
            /// </summary>
            [Property(383, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_SP_Eccentricity
            {
                set
                {
                    if (mConnection.URBeamCnx_SP_Eccentricity == value) { return; }
                    mConnection.URBeamCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_SP_Eccentricity;
                }
            }
            /// <summary>
            /// Closes the shear plate group at ID 383, which is OrderIndex 16.
            /// </summary>
            [PropertyVisible(383)]
            public bool IsVisibleURBeamCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(383);
                }
            }

            /// <summary>
            /// IDs 384 and 385 hold the weld and weld size for the DW group.
            /// </summary>
            [Property(384, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)]
            public string URBeamCnx_DW_BP_welds_Weld
            {
                set
                {
                    // Same early-return guard as the other string setters. An identical weld
                    // string raises no notification.
                    if (mConnection.URBeamCnx_DW_BP_welds_Weld == value) { return; }
                    mConnection.URBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_DW_BP_welds_Weld;
                }
            }
            [PropertyVisible(384)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(384);
                }
            }

            /// <summary>
            /// Each of the two DW entries has its own IsActive check, at IDs 384 and 385.
            /// </summary>
            [Property(385, "LABEL_DEP_0000016A", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_DW_BP_welds_Weld_Size
            {
                set
                {
                    if (mConnection.URBeamCnx_DW_BP_welds_Weld_Size == value) { return; }
                    mConnection.URBeamCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_DW_BP_welds_Weld_Size;
                }
            }
            [PropertyVisible(385)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(385);
                }
            }
            /// <summary>
            /// IDs 386 to 393 cover the clip angle group. OrderIndex 19 to 26 keeps them after the
            /// shear plate fields.
            /// </summary>
            [Property(386, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 19, Html = "AnglesGussetAS", IsLeading = false)]
            public string URBeamCnx_CA_Angle
            {
                // Opens the clip angle group with the angle text at OrderIndex 19, directly after
                // the DW weld size at 18.
                set
                {
                    if (mConnection.URBeamCnx_CA_Angle == value) { return; }
                    mConnection.URBeamCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_CA_Angle;
                }
            }
            [PropertyVisible(386)]
            public bool IsVisibleURBeamCnx_CA_Angle
            {
                get
                {
                    return mConnection.IsActive(386);
                }
            }
            [Property(387, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 20, Html = "MaterialCSA", IsLeading = false)]
            public string URBeamCnx_CA_Material
            {
                set
                {
                    // Writes URBeamCnx_CA_Material, not URBeamCnx_SP_Material, even though the
                    // label and Html match ID 370.
                    if (mConnection.URBeamCnx_CA_Material == value) { return; }
                    mConnection.URBeamCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_CA_Material;
                }
            }
            [PropertyVisible(387)]
            public bool IsVisibleURBeamCnx_CA_Material
            {
                get
                {
                    return mConnection.IsActive(387);
                }
            }
            /// <summary>
            /// A bool has only two values, so every call that flips it writes and notifies, while
            /// setting the same value again does nothing.
            /// </summary>
            [Property(388, "LABEL_SER_00000065", typeof(CSAStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool URBeamCnx_CA_LongSideOnSupport
            {
                set
                {
                    if (mConnection.URBeamCnx_CA_LongSideOnSupport == value) { return; }
                    mConnection.URBeamCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_CA_LongSideOnSupport;
                }
            }
            [PropertyVisible(388)]
            public bool IsVisibleURBeamCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.IsActive(388);
                }
            }
            /// <summary>
            /// The clip angle counterpart of URBeamCnx_SP_Eccentricity. Its QuantitySpecifications
            /// string is "0.0 in".
            /// </summary>
            [Property(389, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_Eccentricity
            {
                set
                {
                    if (mConnection.URBeamCnx_CA_Eccentricity == value) { return; }
                    mConnection.URBeamCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_CA_Eccentricity;
                }
            }
            [PropertyVisible(389)]
            public bool IsVisibleURBeamCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(389);
                }
            }
            /// <summary>
            /// Stores a ConnectionTypes enum as an int. Its list offers keys 1 and 2 and has no
            /// entry for 0.
            /// </summary>
            [Property(390, "LABEL_SER_0000002B", typeof(CSAStrings), OrderIndex = 23, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int URBeamCnx_CA_WeldedToSupport
            {
                set
                {
                    if ((int)mConnection.URBeamCnx_CA_WeldedToSupport == value) { return; }
                    // The cast accepts any int, so a value outside the list's keys 1 and 2 would
                    // still be written and notified.
                    mConnection.URBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;

                    NotifyPropertiesChanged();
                }
                get
                {
                    return Convert.ToInt32(mConnection.URBeamCnx_CA_WeldedToSupport);
                }
            }
            [PropertyValues(390)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_WeldedToSupportList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B)
                    };
                }
            }
            [PropertyVisible(390)]
            public bool IsVisibleURBeamCnx_CA_WeldedToSupport
            {
                get
                {
                    return mConnection.IsActive(390);
                }
            }
            /// <summary>
            /// Carries the specification string "125.0 mm", the only one in the zone with that
            /// value.
            /// </summary>
            [Property(391, "LABEL_SER_00000022", typeof(CSAStrings), OrderIndex = 24, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("125.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_Gage
            {
                set
                {
                    if (mConnection.URBeamCnx_CA_Gage == value) { return; }
                    mConnection.URBeamCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_CA_Gage;
                }
            }
            [PropertyVisible(391)]
            public bool IsVisibleURBeamCnx_CA_Gage
            {
                get
                {
                    return mConnection.IsActive(391);
                }
            }
            /// <summary>
            /// The bolt text for the clip angle at ID 392, kept apart from the shear plate bolt at
            /// ID 371.
            /// </summary>
            [Property(392, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 25, Html = "BoltsCSA", IsLeading = false)]
            public string URBeamCnx_CA_SP_bolts_bolt
            {
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_bolt == value) { return; }
                    mConnection.URBeamCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
                get
                {
                    return mConnection.URBeamCnx_CA_SP_bolts_bolt;
                }
            }
            [PropertyVisible(392)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(392);
                }
            }
            /// <summary>
            /// The last property in the zone, at ID 393 and OrderIndex 26. It stores a HoleTypes
            /// enum through an int, like URBeamCnx_SP_BP_bolts_bolt_HT.
            /// </summary>
            [Property(393, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBeamCnx_CA_SP_bolts_bolt_HT
            {
                set
                {
                    // If the current value's underlying number is 0 and 0 is set, the setter
                    // returns before writing, so no notification is raised.
                    if ((int)mConnection.URBeamCnx_CA_SP_bolts_bolt_HT == value) { return; }
                    mConnection.URBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;

                    NotifyPropertiesChanged();
                }
                get
                {
                    return Convert.ToInt32(mConnection.URBeamCnx_CA_SP_bolts_bolt_HT);
                }
            }
            #endregion
        }
    }
}
