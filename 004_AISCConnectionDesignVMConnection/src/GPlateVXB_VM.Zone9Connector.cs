/*
 * Adapts one zone of a brace connection's inputs to a property editor. A nested view model wraps
 * the shared mConnection object and exposes its brace, gusset, bolt, tie-rod and weld fields as
 * editable properties. Each input is tied by a numeric id in its attributes to an optional
 * dropdown list and a visibility flag with the same id. Values and visibility are read straight
 * from mConnection on every access, so nothing is cached here. Setters write through only when the
 * value differs and then raise NotifyPropertiesChanged. Enum fields travel as int keys, and three
 * methods supply bolt and material article lists filtered by up to two criteria.
 */
using System;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using AISCConnectionDesign.Connections;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM.Database;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM : IConnectionViewModel
    {
        #region Properties

        private partial class GPlateVXB_VM_Zone9 : RegionZoneViewModel
        {
            #region parameters
            /// <summary>
            /// Attribute id 319 and a caption key bind this method to the editor as the source of
            /// selectable claw bolt articles. The returned pairs give the picker a name and an
            /// image for each entry.
            /// </summary>
            [PropertyArticleItemsValues(319, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                // The overload is chosen by how many criteria arrive. Null asks the factory for
                // the unfiltered collection, and a single entry filters by that entry. Two or more
                // entries pass only the first two, so {"a", "b", "c"} calls CreateCollection("a",
                // "b") and the third criterion is dropped.
                if (Criteria is null) return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same shape as the bolt method above, but the list comes from the splice material
            /// factory. Id 328 differs from the bolt pickers' 319 and 329, so each list binds to
            /// its own field.
            /// </summary>
            [PropertyArticleItemsValues(328, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                // Null means no filter. Past the second entry, extra criteria are ignored, as in
                // the other two article methods.
                if (Criteria is null) return mArticleFactoryLRBrace_Splice_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Splice bolts reuse the bolt caption key LABEL_SCR_0000007F but keep their own id 329
            /// and factory. This keeps splice bolt choices apart from claw bolt choices.
            /// </summary>
            [PropertyArticleItemsValues(329, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                // Same three-way branching as the claw bolt method, applied to the splice bolt
                // factory.
                if (Criteria is null) return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion


            #region input property: LRBrace_ConnectorType
            /// <summary>
            /// Id 269 links this input to LRBrace_ConnectorTypeList and
            /// IsVisibleLRBrace_ConnectorType, which carry the same id. OrderIndex values run from
            /// 0 here to 24 at the last input, giving the display order down the zone.
            /// </summary>
            [PropertyAttribute(269, "LABEL_SER_00000005", typeof(AISCStrings), OrderIndex = 0, IsLeading = false)]
            public int LRBrace_ConnectorType
            {
                get
                {
                    // The stored BraceConnectorType is turned into its numeric value so it can
                    // match a dropdown key. A stored member whose value is 1 selects the second
                    // list entry.
                    return Convert.ToInt32(mConnection.LRBrace_ConnectorType);
                }
                set
                {
                    // Comparing as int means the incoming key needs no conversion before the
                    // check. An unchanged selection returns without raising a notification.
                    if ((int)mConnection.LRBrace_ConnectorType == value) return;
                    // The key is cast straight to the enum with no lookup, so the list keys must
                    // equal BraceConnectorType's numeric values.
                    mConnection.LRBrace_ConnectorType = (BraceConnectorType)value;
                    // Raised only after the model holds the new value, so any listener that reads
                    // back properties or visibility sees the update.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(269)]
            public DisplayedKeyValuePair<int>[] LRBrace_ConnectorTypeList
            {
                get
                {
                    // A fresh array is built on every read. Keys 0 and 1 are the values the getter
                    // and setter exchange with the model.
                    return new DisplayedKeyValuePair<int>[2]{
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_MAR_00000005),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_MAR_00000006)};
                }
            }

            [PropertyVisible(269)]
            public bool IsVisibleLRBrace_ConnectorType
            {
                get
                {
                    // Visibility is not stored here. Each read asks the model whether id 269 is
                    // active, so the flag follows whatever the latest setters wrote.
                    return mConnection.IsActive(269);
                }
            }
            #endregion


            #region input property: LRBrace_s
            /// <summary>
            /// Unlike every other input in this zone, IsLeading is set to true here.
            /// </summary>
            [PropertyAttribute(270, "LABEL_SCR_0000016A", typeof(AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = true)]
            [QuantitySpecifications("1.0 in")]
            public Quantity LRBrace_s
            {
                get
                {
                    return mConnection.LRBrace_s;
                }
                set
                {
                    // Quantity values are compared with ==, so the equality Quantity defines
                    // decides whether an edit counts as a change and triggers a notification.
                    if (mConnection.LRBrace_s == value) return;
                    mConnection.LRBrace_s = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Same id 270 as the property above, so the editor shows or hides the setback
            /// according to IsActive(270).
            /// </summary>
            [PropertyVisible(270)]
            public bool IsVisibleLRBrace_s
            {
                get
                {
                    return mConnection.IsActive(270);
                }
            }
            #endregion


            #region input property: LRBraceDirectlyBoltedEndPlateBraceSetback
            /// <summary>
            /// Id 271 and the BraceSetback tag keep this setback separate from LRBrace_s at 270.
            /// Each is written to its own model field.
            /// </summary>
            [PropertyAttribute(271, "LABEL_SER_0000002E", typeof(AISCStrings), OrderIndex = 2, Html = "BraceSetback", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    return mConnection.LRBraceDirectlyBoltedEndPlateBraceSetback;
                }
                set
                {
                    // An equal Quantity leaves the model untouched and raises nothing.
                    if (mConnection.LRBraceDirectlyBoltedEndPlateBraceSetback == value) return;
                    mConnection.LRBraceDirectlyBoltedEndPlateBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Queried on each read, so this flag can change after any other input in the zone is
            /// set.
            /// </summary>
            [PropertyVisible(271)]
            public bool IsVisibleLRBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    return mConnection.IsActive(271);
                }
            }
            #endregion


            #region input property: LRBrace_WithAngles
            /// <summary>
            /// Shares the CnxType tag with LRBrace_WithPlates at 273. Setting this flag leaves
            /// LRBrace_WithPlates as it is, because the view model writes each flag on its own.
            /// </summary>
            [PropertyAttribute(272, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 3, Html = "CnxType", IsLeading = false)]
            public bool LRBrace_WithAngles
            {
                get
                {
                    return mConnection.LRBrace_WithAngles;
                }
                set
                {
                    // Bool equality gives an early return when the checkbox is set to its current
                    // state.
                    if (mConnection.LRBrace_WithAngles == value) return;
                    mConnection.LRBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(272)]
            public bool IsVisibleLRBrace_WithAngles
            {
                get
                {
                    return mConnection.IsActive(272);
                }
            }
            #endregion


            #region input property: LRBrace_WithPlates
            /// <summary>
            /// The second CnxType flag, at id 273 and OrderIndex 4, placed right after the angles
            /// flag.
            /// </summary>
            [PropertyAttribute(273, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 4, Html = "CnxType", IsLeading = false)]
            public bool LRBrace_WithPlates
            {
                get
                {
                    return mConnection.LRBrace_WithPlates;
                }
                set
                {
                    // As with the angles flag, only this one model field is written;
                    // LRBrace_WithAngles is not touched here.
                    if (mConnection.LRBrace_WithPlates == value) return;
                    mConnection.LRBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(273)]
            public bool IsVisibleLRBrace_WithPlates
            {
                get
                {
                    return mConnection.IsActive(273);
                }
            }
            #endregion


            #region input property: LRBrace_DC_Welded
            /// <summary>
            /// Id 274 ties this input to a two-entry list and a visibility flag. The int travels to
            /// and from ConnectionTypes by plain casting.
            /// </summary>
            [PropertyAttribute(274, "LABEL_SCR_000001BB", typeof(AISCStrings), OrderIndex = 5, Html = "boltedWeldedDC", IsLeading = false)]
            public int LRBrace_DC_Welded
            {
                get
                {
                    // The model's ConnectionTypes value becomes its number, which must be 1 or 2
                    // to match an entry in LRBrace_DC_WeldedList.
                    return Convert.ToInt32(mConnection.LRBrace_DC_Welded);
                }
                set
                {
                    if ((int)mConnection.LRBrace_DC_Welded == value) return;
                    // The chosen key is cast to ConnectionTypes unchanged, so choosing the second
                    // entry stores the member numbered 2.
                    mConnection.LRBrace_DC_Welded = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(274)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_WeldedList
            {
                get
                {
                    // Keys start at 1, not 0. They are ConnectionTypes numeric values, so only the
                    // members numbered 1 and 2 can be chosen here.
                    return new DisplayedKeyValuePair<int>[2]{
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)};
                }
            }

            [PropertyVisible(274)]
            public bool IsVisibleLRBrace_DC_Welded
            {
                get
                {
                    return mConnection.IsActive(274);
                }
            }
            #endregion


            #region input property: LRBrace_DC_Bolts_bolt
            /// <summary>
            /// Held as a plain string. Its caption key matches the bolt article methods, but this
            /// property does not call them.
            /// </summary>
            [PropertyAttribute(275, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 6, Html = "Bolt", IsLeading = false)]
            public string LRBrace_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.LRBrace_DC_Bolts_bolt;
                }
                set
                {
                    // String == is ordinal and case-sensitive, so a value that differs only in
                    // letter case counts as a change and is written through.
                    if (mConnection.LRBrace_DC_Bolts_bolt == value) return;
                    mConnection.LRBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(275)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(275);
                }
            }
            #endregion


            #region input property: LRBrace_DC_Bolts_bolt_HT
            /// <summary>
            /// Four keys, 0 through 3, map onto HoleTypes. The same four captions are reused for
            /// the gusset hole type at id 278.
            /// </summary>
            [PropertyAttribute(276, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_DC_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_HT);
                }
                set
                {
                    // The comparison is done on the enum's number, so picking the current hole
                    // type again raises nothing.
                    if ((int)mConnection.LRBrace_DC_Bolts_bolt_HT == value) return;
                    mConnection.LRBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(276)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Key order here must match HoleTypes values, because the setter casts each
                    // key directly.
                    return new DisplayedKeyValuePair<int>[4]{
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)};
                }
            }

            [PropertyVisible(276)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(276);
                }
            }
            #endregion


            #region input property: LRBrace_DC_Bolts_bolt_VertSlot
            /// <summary>
            /// Slot direction is stored as SlotDirection; key 0 and 1 here list their captions in
            /// reverse key order of the string IDs, so match by key, not by caption id.
            /// </summary>
            [PropertyAttribute(277, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 8, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    // The stored SlotDirection is turned into its number, 0 or 1, to select a list
                    // entry by key.
                    return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LRBrace_DC_Bolts_bolt_VertSlot == value) return;
                    // Keys 0 and 1 are cast to SlotDirection without any mapping table.
                    mConnection.LRBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(277)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[2]{
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)};
                }
            }

            [PropertyVisible(277)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(277);
                }
            }
            #endregion


            #region input property: LRGusset_DC_Bolts_bolt_HT
            /// <summary>
            /// The gusset side uses the same HoleTypes keys and captions as the brace side at 276.
            /// It stores into its own model field, so the two hole types can differ.
            /// </summary>
            [PropertyAttribute(278, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 9, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.LRGusset_DC_Bolts_bolt_HT == value) return;
                    // Writing the gusset field leaves LRBrace_DC_Bolts_bolt_HT unchanged.
                    mConnection.LRGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(278)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Identical in keys and captions to LRBrace_DC_Bolts_bolt_HTList. If one list
                    // changes, the other needs the same change to keep both sides consistent.
                    return new DisplayedKeyValuePair<int>[4]{
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)};
                }
            }

            [PropertyVisible(278)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(278);
                }
            }
            #endregion


            #region input property: LRGusset_DC_Bolts_bolt_VertSlot
            /// <summary>
            /// Gusset slot direction, id 279, stored separately from the brace slot direction at
            /// 277.
            /// </summary>
            [PropertyAttribute(279, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 10, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LRGusset_DC_Bolts_bolt_VertSlot == value) return;
                    mConnection.LRGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(279)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Captions appear in the same key order as the brace slot list at 277: key 0
                    // with DROPDOWN_JOA_00000083 and key 1 with DROPDOWN_JOA_00000082. Keep both
                    // lists in step.
                    return new DisplayedKeyValuePair<int>[2]{
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)};
                }
            }

            [PropertyVisible(279)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(279);
                }
            }
            #endregion


            #region input property: LRBrace_DC_Bolts_ncol
            /// <summary>
            /// Ids 280 to 285 all carry the BoltsGroup tag: the column and row counts, the two
            /// spacings and the two edge distances.
            /// </summary>
            [PropertyAttribute(280, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 11, Html = "BoltsGroup", IsLeading = false)]
            public int LRBrace_DC_Bolts_ncol
            {
                get
                {
                    return mConnection.LRBrace_DC_Bolts_ncol;
                }
                set
                {
                    // The int count is compared and written to the model exactly as given.
                    if (mConnection.LRBrace_DC_Bolts_ncol == value) return;
                    mConnection.LRBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(280)]
            public bool IsVisibleLRBrace_DC_Bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(280);
                }
            }
            #endregion


            #region input property: LRBrace_DC_Bolts_nrow
            /// <summary>
            /// Row count at id 281, paired with the column count at 280. Both are plain ints, not
            /// Quantities, so they carry no unit.
            /// </summary>
            [PropertyAttribute(281, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 12, Html = "BoltsGroup", IsLeading = false)]
            public int LRBrace_DC_Bolts_nrow
            {
                get
                {
                    return mConnection.LRBrace_DC_Bolts_nrow;
                }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_nrow == value) return;
                    mConnection.LRBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(281)]
            public bool IsVisibleLRBrace_DC_Bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(281);
                }
            }
            #endregion


            #region input property: LRBrace_DC_Bolts_spaH
            /// <summary>
            /// Horizontal spacing at id 282. The vertical spacing at 283 uses the same "3.0 in"
            /// QuantitySpecifications value.
            /// </summary>
            [PropertyAttribute(282, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 13, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_DC_Bolts_spaH
            {
                get
                {
                    return mConnection.LRBrace_DC_Bolts_spaH;
                }
                set
                {
                    // The early return on equal Quantity keeps repeated edits from re-raising
                    // change notifications.
                    if (mConnection.LRBrace_DC_Bolts_spaH == value) return;
                    mConnection.LRBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(282)]
            public bool IsVisibleLRBrace_DC_Bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(282);
                }
            }
            #endregion


            #region input property: LRBrace_DC_Bolts_spaV
            /// <summary>
            /// Vertical spacing at id 283 and OrderIndex 14, shown directly after the horizontal
            /// spacing.
            /// </summary>
            [PropertyAttribute(283, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 14, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_DC_Bolts_spaV
            {
                get
                {
                    return mConnection.LRBrace_DC_Bolts_spaV;
                }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_spaV == value) return;
                    mConnection.LRBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(283)]
            public bool IsVisibleLRBrace_DC_Bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(283);
                }
            }
            #endregion


            #region input property: LRBrace_DC_Leh
            /// <summary>
            /// Edge distance at id 284. It shares the "1.5 in" QuantitySpecifications value with
            /// LRBrace_DC_Lev at 285.
            /// </summary>
            [PropertyAttribute(284, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 15, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBrace_DC_Leh
            {
                get
                {
                    return mConnection.LRBrace_DC_Leh;
                }
                set
                {
                    if (mConnection.LRBrace_DC_Leh == value) return;
                    mConnection.LRBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(284)]
            public bool IsVisibleLRBrace_DC_Leh
            {
                get
                {
                    return mConnection.IsActive(284);
                }
            }
            #endregion


            #region input property: LRBrace_DC_Lev
            /// <summary>
            /// Second edge distance, id 285, the last input tagged BoltsGroup.
            /// </summary>
            [PropertyAttribute(285, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 16, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBrace_DC_Lev
            {
                get
                {
                    return mConnection.LRBrace_DC_Lev;
                }
                set
                {
                    if (mConnection.LRBrace_DC_Lev == value) return;
                    mConnection.LRBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(285)]
            public bool IsVisibleLRBrace_DC_Lev
            {
                get
                {
                    return mConnection.IsActive(285);
                }
            }
            #endregion


            #region input property: LRBrace_DC_TieRod_PlateMaterial
            /// <summary>
            /// Ids 286 to 292 share the TieRodBrace tag and form the tie-rod group, starting with
            /// this plate material string.
            /// </summary>
            [PropertyAttribute(286, "LABEL_SCR_000000A6", typeof(AISCStrings), OrderIndex = 17, Html = "TieRodBrace", IsLeading = false)]
            public string LRBrace_DC_TieRod_PlateMaterial
            {
                get
                {
                    return mConnection.LRBrace_DC_TieRod_PlateMaterial;
                }
                set
                {
                    // Plain string comparison, so only an exact, case-sensitive match is treated
                    // as unchanged.
                    if (mConnection.LRBrace_DC_TieRod_PlateMaterial == value) return;
                    mConnection.LRBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(286)]
            public bool IsVisibleLRBrace_DC_TieRod_PlateMaterial
            {
                get
                {
                    return mConnection.IsActive(286);
                }
            }
            #endregion


            #region input property: LRBrace_DC_TieRod_PlateThickness
            /// <summary>
            /// Plate thickness for the tie-rod group, id 287, held as a Quantity with a "0.5 in"
            /// QuantitySpecifications value.
            /// </summary>
            [PropertyAttribute(287, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 18, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LRBrace_DC_TieRod_PlateThickness
            {
                get
                {
                    return mConnection.LRBrace_DC_TieRod_PlateThickness;
                }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_PlateThickness == value) return;
                    mConnection.LRBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(287)]
            public bool IsVisibleLRBrace_DC_TieRod_PlateThickness
            {
                get
                {
                    return mConnection.IsActive(287);
                }
            }
            #endregion


            #region input property: LRBrace_DC_TieRod_Setback
            /// <summary>
            /// Tie-rod setback at id 288. It is separate from both setbacks at 270 and 271, even
            /// though it shares the "0.75 in" value with the one at 271.
            /// </summary>
            [PropertyAttribute(288, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 19, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_DC_TieRod_Setback
            {
                get
                {
                    return mConnection.LRBrace_DC_TieRod_Setback;
                }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_Setback == value) return;
                    mConnection.LRBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(288)]
            public bool IsVisibleLRBrace_DC_TieRod_Setback
            {
                get
                {
                    return mConnection.IsActive(288);
                }
            }
            #endregion


            #region input property: LRBrace_DC_TieRod_Weld
            /// <summary>
            /// Weld held as a string at id 289. It is independent of the integer WeldD value at
            /// 290.
            /// </summary>
            [PropertyAttribute(289, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 20, Html = "TieRodBrace", IsLeading = false)]
            public string LRBrace_DC_TieRod_Weld
            {
                get
                {
                    return mConnection.LRBrace_DC_TieRod_Weld;
                }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_Weld == value) return;
                    mConnection.LRBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(289)]
            public bool IsVisibleLRBrace_DC_TieRod_Weld
            {
                get
                {
                    return mConnection.IsActive(289);
                }
            }
            #endregion


            #region input property: LRBrace_DC_TieRod_WeldD
            /// <summary>
            /// Held as a plain int, not a Quantity, so it has no QuantitySpecifications value and
            /// is compared and stored as a whole number.
            /// </summary>
            [PropertyAttribute(290, "LABEL_SER_00000030", typeof(AISCStrings), OrderIndex = 21, Html = "TieRodBrace", IsLeading = false)]
            public int LRBrace_DC_TieRod_WeldD
            {
                get
                {
                    return mConnection.LRBrace_DC_TieRod_WeldD;
                }
                set
                {
                    // An equal int returns at once, so no notification is raised.
                    if (mConnection.LRBrace_DC_TieRod_WeldD == value) return;
                    mConnection.LRBrace_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(290)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldD
            {
                get
                {
                    return mConnection.IsActive(290);
                }
            }
            #endregion


            #region input property: LRBrace_DC_TieRod_WeldLength
            /// <summary>
            /// Weld length, id 291, a Quantity with an "8 in" QuantitySpecifications value.
            /// </summary>
            [PropertyAttribute(291, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 22, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LRBrace_DC_TieRod_WeldLength
            {
                get
                {
                    return mConnection.LRBrace_DC_TieRod_WeldLength;
                }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_WeldLength == value) return;
                    mConnection.LRBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(291)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldLength
            {
                get
                {
                    return mConnection.IsActive(291);
                }
            }
            #endregion


            #region input property: LRBrace_DC_TieRod_WeldClearance
            /// <summary>
            /// Weld clearance, id 292, the last input tagged TieRodBrace.
            /// </summary>
            [PropertyAttribute(292, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 23, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LRBrace_DC_TieRod_WeldClearance
            {
                get
                {
                    return mConnection.LRBrace_DC_TieRod_WeldClearance;
                }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_WeldClearance == value) return;
                    mConnection.LRBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(292)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldClearance
            {
                get
                {
                    return mConnection.IsActive(292);
                }
            }
            #endregion


            #region input property: LRBrace_DC_Toe_L
            /// <summary>
            /// The final input in the zone, at OrderIndex 24, and the only one tagged FilletWeld.
            /// </summary>
            [PropertyAttribute(293, "LABEL_SCR_0000016F", typeof(AISCStrings), OrderIndex = 24, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity LRBrace_DC_Toe_L
            {
                get
                {
                    return mConnection.LRBrace_DC_Toe_L;
                }
                set
                {
                    // Same write-through rule as every other setter: an equal value returns,
                    // otherwise the value is written and then notified.
                    if (mConnection.LRBrace_DC_Toe_L == value) return;
                    mConnection.LRBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Like every visibility flag here, it is computed on demand from IsActive with the
            /// property's own id, 293.
            /// </summary>
            [PropertyVisible(293)]
            public bool IsVisibleLRBrace_DC_Toe_L
            {
                get
                {
                    return mConnection.IsActive(293);
                }
            }
            #endregion
        }
        #endregion
    }
}
