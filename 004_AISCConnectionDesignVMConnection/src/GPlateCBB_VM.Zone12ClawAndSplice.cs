/*
 * Exposes brace claw, gusset splice and reinforcement inputs of the connection to a property
 * editor, reading and writing each value straight through to mConnection. Each numeric ID ties
 * members together: the Property attribute carries the label key, OrderIndex and Html group
 * string; a PropertyVisible bool asks mConnection.IsActive with that ID; and dropdown members add
 * a PropertyValues array of key/label pairs. Setters notify only when the value really changes,
 * and only after writing it. The second nested class holds the connection and database references
 * plus the article collection factories for the SP, DW and CA parts, and splits its members into
 * six PropertyGroup ranges.
 */
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using AISCConnectionDesign.Connections;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;


namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
        {
            #region Explicitly called properties

            #region UR Brace - Claw
            // Claw - BoltsGroup
            [PropertyValues(318)]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_HTList
            {
                // A new four-entry array is built on every read, so each caller gets its own copy.
                // The keys are HoleTypes values cast to int, the form an int-typed hole-type
                // property stores and casts back.
                get
                {
                    // The entries are listed in this order. Reordering them changes only the list
                    // order, not the keys that are stored.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }
            /// <summary>
            /// Visibility is not cached. Each read asks mConnection.IsActive(318), so the flag
            /// follows the connection's current state. The ID must stay equal to the one on the
            /// matching PropertyValues attribute.
            /// </summary>
            [PropertyVisible(318)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_HT { get { return mConnection.IsActive(318); } }

            /// <summary>
            /// Across this class OrderIndex is always the ID minus 266: 319 gives 53, and 343 gives
            /// 77. A member inserted into the sequence keeps that rule only if both numbers move
            /// together.
            /// </summary>
            [Property(319, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 53, Html = "BoltsGroup", IsLeading = false)]
            public int URBrace_Claw_Bolts_nrow
            {
                // No copy is held here. The value lives on mConnection, so changes made to it
                // elsewhere show on the next read.
                get { return mConnection.URBrace_Claw_Bolts_nrow; }
                // The setter returns early when the value equals the current one, so rewriting the
                // same value raises no NotifyPropertiesChanged. Otherwise it writes to mConnection
                // first and notifies second, so listeners read the new value. Every setter below
                // follows this order.
                set { if (mConnection.URBrace_Claw_Bolts_nrow == value) return; mConnection.URBrace_Claw_Bolts_nrow = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// This takes the same ID as the Property attribute above (319). A mismatch would tie
            /// visibility to a different variable's activity.
            /// </summary>
            [PropertyVisible(319)]
            public bool IsVisibleURBrace_Claw_Bolts_nrow { get { return mConnection.IsActive(319); } }

            /// <summary>
            /// Gage is a Quantity, so it carries a QuantitySpecifications string ("5.5 in"). The
            /// int-typed nrow above has none.
            /// </summary>
            [Property(320, "LABEL_SCR_00000175", typeof(AISCStrings), OrderIndex = 54, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications(@"5.5 in")]
            public Quantity URBrace_Claw_Gage
            {
                // This reads mConnection.URBrace_Claw_Gage directly, with no unit conversion in
                // this class.
                get { return mConnection.URBrace_Claw_Gage; }
                set { if (mConnection.URBrace_Claw_Gage == value) return; mConnection.URBrace_Claw_Gage = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(320)]
            public bool IsVisibleURBrace_Claw_Gage { get { return mConnection.IsActive(320); } }

            /// <summary>
            /// This shares the label key LABEL_SCR_00000083 with the splice's spaH (ID 331), so
            /// editing that resource changes both captions.
            /// </summary>
            [Property(321, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 55, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications(@"3.0 in")]
            public Quantity URBrace_Claw_Bolts_spaV
            {
                get { return mConnection.URBrace_Claw_Bolts_spaV; }
                set { if (mConnection.URBrace_Claw_Bolts_spaV == value) return; mConnection.URBrace_Claw_Bolts_spaV = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(321)]
            public bool IsVisibleURBrace_Claw_Bolts_spaV { get { return mConnection.IsActive(321); } }

            /// <summary>
            /// The Html value "HoleSlotAllCodes" is shared by the hole and slot members 322, 328
            /// and 336. The other bolt members use "BoltsGroup".
            /// </summary>
            [Property(322, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 56, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Claw_Bolts_bolt_VertSlot
            {
                // Convert.ToInt32 turns the stored SlotDirection into its underlying number, so
                // the editor works with the same ints as the list keys below.
                get { return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_VertSlot); }
                // The int is cast to SlotDirection before the comparison and again before storing.
                // The cast does not check membership, so only the keys offered in the list below
                // correspond to named members.
                set { if (mConnection.URBrace_Claw_Bolts_bolt_VertSlot == (SlotDirection)value) return; mConnection.URBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); }
            }
            [PropertyValues(322)]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Only two keys are offered here: SlotDirection.Standard and
                    // SlotDirection.Vertical.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Standard, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082),
                    };
                }
            }
            [PropertyVisible(322)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_VertSlot { get { return mConnection.IsActive(322); } }

            /// <summary>
            /// The claw's Leh shares the label key LABEL_SCR_000000DA with the splice's Leh (333).
            /// The claw and splice Lev members use different keys (00000176 and 000000D9).
            /// </summary>
            [Property(323, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 57, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications(@"1.5 in")]
            public Quantity URBrace_Claw_Leh
            {
                get { return mConnection.URBrace_Claw_Leh; }
                set { if (mConnection.URBrace_Claw_Leh == value) return; mConnection.URBrace_Claw_Leh = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(323)]
            public bool IsVisibleURBrace_Claw_Leh { get { return mConnection.IsActive(323); } }

            /// <summary>
            /// The claw's edge distances both carry "1.5 in", while the splice's carry "1.25 in".
            /// </summary>
            [Property(324, "LABEL_SCR_00000176", typeof(AISCStrings), OrderIndex = 58, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications(@"1.5 in")]
            public Quantity URBrace_Claw_Lev
            {
                get { return mConnection.URBrace_Claw_Lev; }
                set { if (mConnection.URBrace_Claw_Lev == value) return; mConnection.URBrace_Claw_Lev = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(324)]
            public bool IsVisibleURBrace_Claw_Lev { get { return mConnection.IsActive(324); } }

            /// <summary>
            /// The label key and the Html "ConnEccCBB" are shared with URBrace_Splice_Ecc (338).
            /// Only the ID and the OrderIndex tell the two apart.
            /// </summary>
            [Property(325, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 59, Html = "ConnEccCBB", IsLeading = false), QuantitySpecifications(@"0.0 in")]
            public Quantity URBrace_Claw_Ecc
            {
                get { return mConnection.URBrace_Claw_Ecc; }
                set { if (mConnection.URBrace_Claw_Ecc == value) return; mConnection.URBrace_Claw_Ecc = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(325)]
            public bool IsVisibleURBrace_Claw_Ecc { get { return mConnection.IsActive(325); } }
            #endregion
            #region Gusset Splices - GussetSplices
            // Material
            [Property(326, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 60, Html = "Material", IsLeading = false)]
            public string URBrace_Splice_Material
            {
                // Material is a plain string. The setter's == compares text, not references, so
                // assigning an equal string raises no notification.
                get { return mConnection.URBrace_Splice_Material; }
                set { if (mConnection.URBrace_Splice_Material == value) return; mConnection.URBrace_Splice_Material = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(326)]
            public bool IsVisibleURBrace_Splice_Material { get { return mConnection.IsActive(326); } }

            // Bolts
            [Property(327, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 61, Html = "Bolt", IsLeading = false)]
            public string URBrace_Splice_Bolts_bolt
            {
                // The bolt is held as a string, like the material, and goes through the same
                // equal-text early return.
                get { return mConnection.URBrace_Splice_Bolts_bolt; }
                set { if (mConnection.URBrace_Splice_Bolts_bolt == value) return; mConnection.URBrace_Splice_Bolts_bolt = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(327)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt { get { return mConnection.IsActive(327); } }

            [Property(328, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 62, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Splice_Bolts_bolt_HT
            {
                // HoleTypes is stored on mConnection and exposed as its underlying int, matching
                // the keys of the list below.
                get { return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_HT); }
                // The incoming int is cast to HoleTypes for both the comparison and the store. No
                // range check happens here.
                set { if (mConnection.URBrace_Splice_Bolts_bolt_HT == (HoleTypes)value) return; mConnection.URBrace_Splice_Bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); }
            }
            [PropertyValues(328)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    // The four entries match the claw list for ID 318, but the two arrays are
                    // separate, so editing one list leaves the other unchanged.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }
            [PropertyVisible(328)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt_HT { get { return mConnection.IsActive(328); } }

            /// <summary>
            /// ncol and nrow are plain ints with no range check in this class, so zero or negative
            /// counts pass straight to mConnection.
            /// </summary>
            [Property(329, "LABEL_SCR_00000178", typeof(AISCStrings), OrderIndex = 63, Html = "BoltsGroup", IsLeading = false)]
            public int URBrace_Splice_Bolts_ncol
            {
                get { return mConnection.URBrace_Splice_Bolts_ncol; }
                set { if (mConnection.URBrace_Splice_Bolts_ncol == value) return; mConnection.URBrace_Splice_Bolts_ncol = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(329)]
            public bool IsVisibleURBrace_Splice_Bolts_ncol { get { return mConnection.IsActive(329); } }

            /// <summary>
            /// The splice's nrow takes the OrderIndex after ncol (64 vs 63), so ncol comes first
            /// among the splice members.
            /// </summary>
            [Property(330, "LABEL_SCR_00000179", typeof(AISCStrings), OrderIndex = 64, Html = "BoltsGroup", IsLeading = false)]
            public int URBrace_Splice_Bolts_nrow
            {
                get { return mConnection.URBrace_Splice_Bolts_nrow; }
                set { if (mConnection.URBrace_Splice_Bolts_nrow == value) return; mConnection.URBrace_Splice_Bolts_nrow = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(330)]
            public bool IsVisibleURBrace_Splice_Bolts_nrow { get { return mConnection.IsActive(330); } }

            /// <summary>
            /// spaH and spaV (332) both carry "3.0 in", the same as the claw's spaV.
            /// </summary>
            [Property(331, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 65, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications(@"3.0 in")]
            public Quantity URBrace_Splice_Bolts_spaH
            {
                get { return mConnection.URBrace_Splice_Bolts_spaH; }
                set { if (mConnection.URBrace_Splice_Bolts_spaH == value) return; mConnection.URBrace_Splice_Bolts_spaH = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(331)]
            public bool IsVisibleURBrace_Splice_Bolts_spaH { get { return mConnection.IsActive(331); } }

            [Property(332, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 66, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications(@"3.0 in")]
            public Quantity URBrace_Splice_Bolts_spaV
            {
                get { return mConnection.URBrace_Splice_Bolts_spaV; }
                set { if (mConnection.URBrace_Splice_Bolts_spaV == value) return; mConnection.URBrace_Splice_Bolts_spaV = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(332)]
            public bool IsVisibleURBrace_Splice_Bolts_spaV { get { return mConnection.IsActive(332); } }

            /// <summary>
            /// The splice's edge distances carry "1.25 in", against the claw's "1.5 in".
            /// </summary>
            [Property(333, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 67, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications(@"1.25 in")]
            public Quantity URBrace_Splice_Leh
            {
                get { return mConnection.URBrace_Splice_Leh; }
                set { if (mConnection.URBrace_Splice_Leh == value) return; mConnection.URBrace_Splice_Leh = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(333)]
            public bool IsVisibleURBrace_Splice_Leh { get { return mConnection.IsActive(333); } }

            [Property(334, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 68, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications(@"1.25 in")]
            public Quantity URBrace_Splice_Lev
            {
                get { return mConnection.URBrace_Splice_Lev; }
                set { if (mConnection.URBrace_Splice_Lev == value) return; mConnection.URBrace_Splice_Lev = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(334)]
            public bool IsVisibleURBrace_Splice_Lev { get { return mConnection.IsActive(334); } }

            /// <summary>
            /// The thickness uses the Html "GussetSplices", as Double (337) does, rather than
            /// "BoltsGroup".
            /// </summary>
            [Property(335, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 69, Html = "GussetSplices", IsLeading = false), QuantitySpecifications(@"0.375 in")]
            public Quantity URBrace_Splice_t
            {
                get { return mConnection.URBrace_Splice_t; }
                set { if (mConnection.URBrace_Splice_t == value) return; mConnection.URBrace_Splice_t = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(335)]
            public bool IsVisibleURBrace_Splice_t { get { return mConnection.IsActive(335); } }

            [Property(336, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 70, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Splice_Bolts_bolt_VertSlot
            {
                // As with the claw's slot member, the SlotDirection is exposed as an int that
                // matches the keys in URBrace_Splice_Bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_VertSlot); }
                set { if (mConnection.URBrace_Splice_Bolts_bolt_VertSlot == (SlotDirection)value) return; mConnection.URBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); }
            }
            [PropertyValues(336)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    // This is a separate two-entry array with the same keys and strings as the
                    // claw list for ID 322.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Standard, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082),
                    };
                }
            }
            [PropertyVisible(336)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt_VertSlot { get { return mConnection.IsActive(336); } }

            [Property(337, "LABEL_SCR_000000CF", typeof(AISCStrings), OrderIndex = 71, Html = "GussetSplices", IsLeading = false)]
            public bool URBrace_Splice_Double
            {
                // Double is a bool. Toggling it notifies on each change, while re-setting the
                // current value does not.
                get { return mConnection.URBrace_Splice_Double; }
                set { if (mConnection.URBrace_Splice_Double == value) return; mConnection.URBrace_Splice_Double = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(337)]
            public bool IsVisibleURBrace_Splice_Double { get { return mConnection.IsActive(337); } }

            /// <summary>
            /// The ID is 338 and the OrderIndex is 72 (338 - 266), continuing the rule after
            /// Double.
            /// </summary>
            [Property(338, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 72, Html = "ConnEccCBB", IsLeading = false), QuantitySpecifications(@"0.0 in")]
            public Quantity URBrace_Splice_Ecc
            {
                get { return mConnection.URBrace_Splice_Ecc; }
                set { if (mConnection.URBrace_Splice_Ecc == value) return; mConnection.URBrace_Splice_Ecc = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(338)]
            public bool IsVisibleURBrace_Splice_Ecc { get { return mConnection.IsActive(338); } }
            #endregion
            #region Reinforcement - BraceReinforcementData
            /// <summary>
            /// The reinforcement members use IDs 339 to 343 and OrderIndexes 73 to 77, all with the
            /// Html "BraceReinforcementData".
            /// </summary>
            [Property(339, "LABEL_SCR_00000167", typeof(AISCStrings), OrderIndex = 73, Html = "BraceReinforcementData", IsLeading = false), QuantitySpecifications(@"0.25 in")]
            public Quantity URBrace_ReinforcementThickness
            {
                get { return mConnection.URBrace_ReinforcementThickness; }
                set { if (mConnection.URBrace_ReinforcementThickness == value) return; mConnection.URBrace_ReinforcementThickness = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(339)]
            public bool IsVisibleURBrace_ReinforcementThickness { get { return mConnection.IsActive(339); } }

            [Property(340, "LABEL_SCR_00000168", typeof(AISCStrings), OrderIndex = 74, Html = "BraceReinforcementData", IsLeading = false), QuantitySpecifications(@"3.0 in")]
            public Quantity URBrace_ReinforcementHeight
            {
                get { return mConnection.URBrace_ReinforcementHeight; }
                set { if (mConnection.URBrace_ReinforcementHeight == value) return; mConnection.URBrace_ReinforcementHeight = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(340)]
            public bool IsVisibleURBrace_ReinforcementHeight { get { return mConnection.IsActive(340); } }

            /// <summary>
            /// Length carries "10 in" without a decimal place, unlike the other quantity strings in
            /// this class.
            /// </summary>
            [Property(341, "LABEL_SCR_00000169", typeof(AISCStrings), OrderIndex = 75, Html = "BraceReinforcementData", IsLeading = false), QuantitySpecifications(@"10 in")]
            public Quantity URBrace_ReinforcementLength
            {
                get { return mConnection.URBrace_ReinforcementLength; }
                set { if (mConnection.URBrace_ReinforcementLength == value) return; mConnection.URBrace_ReinforcementLength = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(341)]
            public bool IsVisibleURBrace_ReinforcementLength { get { return mConnection.IsActive(341); } }

            [Property(342, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 76, Html = "BraceReinforcementData", IsLeading = false)]
            public string URBrace_ReinforcementWeld
            {
                // The weld is a string, compared and stored the same way as the splice's material
                // and bolt.
                get { return mConnection.URBrace_ReinforcementWeld; }
                set { if (mConnection.URBrace_ReinforcementWeld == value) return; mConnection.URBrace_ReinforcementWeld = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(342)]
            public bool IsVisibleURBrace_ReinforcementWeld { get { return mConnection.IsActive(342); } }

            [Property(343, "LABEL_SCR_00000154", typeof(AISCStrings), OrderIndex = 77, Html = "BraceReinforcementData", IsLeading = false)]
            public int URBrace_ReinforcementWeldD
            {
                // WeldD is an int, unlike the Quantity thickness, height and length, so it carries
                // no QuantitySpecifications and no unit.
                get { return mConnection.URBrace_ReinforcementWeldD; }
                set { if (mConnection.URBrace_ReinforcementWeldD == value) return; mConnection.URBrace_ReinforcementWeldD = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(343)]
            public bool IsVisibleURBrace_ReinforcementWeldD { get { return mConnection.IsActive(343); } }
            #endregion
            #endregion
        }

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
        [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 2, 16)]
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 17, 18)]
        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 19, 22)]
        [PropertyGroup("LABEL_SCR_000000E4", typeof(AISCStrings), 23, 35)]
        [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
        {
            #region Fields

            // Reference to model element
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// The database reference is readonly like mConnection, so only a constructor can set
            /// it. The ArticleCollectionFactory fields below are not readonly and can be reassigned
            /// later. The class's six PropertyGroup ranges run 0–1, 2–16, 17–18, 19–22, 23–35 and
            /// 36–48, each starting one past the previous end.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            #region Member data for collections

            // SP
            // Material
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURColCnx_SP_Material;
            // Bolts
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_SP_BP_bolts_bolt;
            // Welds
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_SP_SP_welds_Weld;
            // DW BP
            // Welds
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_DW_BP_welds_Weld;

            // CA
            // Angle
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURColCnx_CA_Angle;
            // Material
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURColCnx_CA_Material;
            // SP Bolts
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_CA_SP_bolts_bolt;
            // SP Welds
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_CA_SP_welds_Weld;
            // BP Bolts
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_CA_BP_bolts_bolt;
            // BP Welds
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_CA_BP_welds_Weld;
            #endregion
            #endregion
        }
    }
}
