/*
 * Exposes a block of connection inputs to a property editor as properties of two nested zone view
 * models. In the first zone, each input reads and writes the same-named member of mConnection. A
 * numeric id ties that input to a PropertyVisible flag that asks mConnection.IsActive for the id,
 * and, for enum inputs, to a PropertyValues list of integer keys with display strings. Setters
 * return early on an equal value, otherwise write through to the connection and then call
 * NotifyPropertiesChanged, so the connection holds the state and the view model only forwards it.
 * The second zone declares labelled property groups and holds a connection, a database handle and
 * article collection factories for welds, bolts, materials and sections.
 */
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using SteelFrameConnectionElements;
using General.Core;
using General.DesktopControls.PropertyEditor;
using AISCConnectionDesign.Connections;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        #region Zone 7

        private partial class GPlateCVR_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// Every visibility flag follows one pattern: the id in PropertyVisible is the id of
            /// the input it governs, and the getter asks mConnection.IsActive again on each read,
            /// so the editor sees the connection's current activity whenever it queries the flag.
            /// </summary>
            [PropertyVisible(117)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_spaV => mConnection.IsActive(117);

            /// <summary>
            /// The first argument is the id shared with the matching PropertyVisible and
            /// PropertyValues members. OrderIndex rises by one per input in this zone, from 34 here
            /// to 50 at URBeamCnx_CA_SP_L. The label key is paired with the AISCStrings type.
            /// </summary>
            [Property(118, "LABEL_SCR_000000DA", typeof(AISCStrings),
            OrderIndex = 34, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("1.25 in")]
            public Quantity URBeamCnx_CA_SP_Leh
            {
                get => mConnection.URBeamCnx_CA_SP_Leh;
                // The guard compares with Quantity's == operator. Assigning a value that compares
                // equal to the stored one, say 1.25 in over 1.25 in, returns before the write and
                // raises no notification; only a differing value is stored and then announced.
                set { if (mConnection.URBeamCnx_CA_SP_Leh == value) return; mConnection.URBeamCnx_CA_SP_Leh = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(118)]
            public bool IsVisibleURBeamCnx_CA_SP_Leh => mConnection.IsActive(118);

            [Property(119, "LABEL_SCR_000000D9", typeof(AISCStrings),
            OrderIndex = 35, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("1.25 in")]
            public Quantity URBeamCnx_CA_SP_Lev
            {
                get => mConnection.URBeamCnx_CA_SP_Lev;
                // Same guard and order as URBeamCnx_CA_SP_Leh: the write comes before
                // NotifyPropertiesChanged, so anything that reads properties in response already
                // sees the new value.
                set { if (mConnection.URBeamCnx_CA_SP_Lev == value) return; mConnection.URBeamCnx_CA_SP_Lev = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(119)]
            public bool IsVisibleURBeamCnx_CA_SP_Lev => mConnection.IsActive(119);

            [Property(120, "LABEL_SCR_000001AA", typeof(AISCStrings),
            OrderIndex = 36, Html = "FilletWeld", IsLeading = false)]
            public string URBeamCnx_CA_SP_welds_Weld
            {
                // String == compares contents, so re-entering the same text is a no-op, and a null
                // value matches only a stored null.
                get => mConnection.URBeamCnx_CA_SP_welds_Weld;
                set { if (mConnection.URBeamCnx_CA_SP_welds_Weld == value) return; mConnection.URBeamCnx_CA_SP_welds_Weld = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(120)]
            public bool IsVisibleURBeamCnx_CA_SP_welds_Weld => mConnection.IsActive(120);

            [Property(121, "LABEL_SCR_00000172", typeof(AISCStrings),
            OrderIndex = 37, Html = "FilletWeld", IsLeading = false)]
            public int URBeamCnx_CA_SP_welds_Weld_D
            {
                get => mConnection.URBeamCnx_CA_SP_welds_Weld_D;
                // Integer comparison: setting the stored number again does nothing, and any other
                // number is stored as given and then announced.
                set { if (mConnection.URBeamCnx_CA_SP_welds_Weld_D == value) return; mConnection.URBeamCnx_CA_SP_welds_Weld_D = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(121)]
            public bool IsVisibleURBeamCnx_CA_SP_welds_Weld_D => mConnection.IsActive(121);

            [Property(122, "LABEL_SCR_00000184", typeof(AISCStrings),
            OrderIndex = 38, Html = "boltedWelded", IsLeading = false)]
            public int URBeamCnx_CA_WeldedToBeam
            {
                // The connection stores this as a ConnectionTypes enum. The getter converts it to
                // its underlying int so the editor can match it against the integer keys of
                // URBeamCnx_CA_WeldedToBeamList.
                get => System.Convert.ToInt32(mConnection.URBeamCnx_CA_WeldedToBeam);
                // The comparison and the store both go through casts, and a C# enum cast accepts
                // any int. Choosing key 2 while 1 is stored writes (ConnectionTypes)2 and
                // notifies; the list below supplies 1 and 2 as the choices.
                set { if ((int)mConnection.URBeamCnx_CA_WeldedToBeam == value) return; mConnection.URBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// The array is built anew on every get and pairs key 1 and key 2 with their display
            /// strings.
            /// </summary>
            [PropertyValues(122)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_WeldedToBeamList => new[]
            {
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F),
            };
            [PropertyVisible(122)]
            public bool IsVisibleURBeamCnx_CA_WeldedToBeam => mConnection.IsActive(122);

            [Property(123, "LABEL_SCR_0000007F", typeof(AISCStrings),
            OrderIndex = 39, Html = "Bolt", IsLeading = false)]
            public string URBeamCnx_CA_BP_bolts_bolt
            {
                get => mConnection.URBeamCnx_CA_BP_bolts_bolt;
                set { if (mConnection.URBeamCnx_CA_BP_bolts_bolt == value) return; mConnection.URBeamCnx_CA_BP_bolts_bolt = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(123)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt => mConnection.IsActive(123);

            [Property(124, "LABEL_SCR_0000016D", typeof(AISCStrings),
            OrderIndex = 40, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBeamCnx_CA_BP_bolts_bolt_HT
            {
                // Same int bridge as the welded-to-beam choice, here over HoleTypes; the value
                // shown is the enum's underlying number.
                get => System.Convert.ToInt32(mConnection.URBeamCnx_CA_BP_bolts_bolt_HT);
                // A key from the list below, 0 to 3, is cast to HoleTypes and stored only if it
                // differs from the current value's number.
                set { if ((int)mConnection.URBeamCnx_CA_BP_bolts_bolt_HT == value) return; mConnection.URBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Four choices, keys 0 through 3 in order, each with its own display string.
            /// </summary>
            [PropertyValues(124)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_BP_bolts_bolt_HTList => new[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
            };
            [PropertyVisible(124)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive(124);

            [Property(125, "LABEL_SCR_0000016E", typeof(AISCStrings),
            OrderIndex = 41, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                // Bridges a SlotDirection enum to the editor's int, in the same way as the hole
                // type above.
                get => System.Convert.ToInt32(mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot);
                // Keys 0 and 1 from URBeamCnx_CA_BP_bolts_bolt_VertSlotList are cast to
                // SlotDirection before storing.
                set { if ((int)mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot == value) return; mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); }
            }
            [PropertyValues(125)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_BP_bolts_bolt_VertSlotList => new[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083),
            };
            [PropertyVisible(125)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive(125);

            [Property(126, "LABEL_SCR_00000081", typeof(AISCStrings),
            OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
            public int URBeamCnx_CA_BP_bolts_nrow
            {
                // The row count is passed straight through. The setter filters out only equal
                // values and does no range check of its own.
                get => mConnection.URBeamCnx_CA_BP_bolts_nrow;
                set { if (mConnection.URBeamCnx_CA_BP_bolts_nrow == value) return; mConnection.URBeamCnx_CA_BP_bolts_nrow = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(126)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_nrow => mConnection.IsActive(126);

            [Property(127, "LABEL_SCR_00000080", typeof(AISCStrings),
            OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
            public int URBeamCnx_CA_BP_bolts_ncol
            {
                // Column count, handled exactly like the row count: stored as given when it
                // differs, then announced.
                get => mConnection.URBeamCnx_CA_BP_bolts_ncol;
                set { if (mConnection.URBeamCnx_CA_BP_bolts_ncol == value) return; mConnection.URBeamCnx_CA_BP_bolts_ncol = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(127)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_ncol => mConnection.IsActive(127);

            [Property(128, "LABEL_SCR_00000083", typeof(AISCStrings),
            OrderIndex = 44, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("3.0 in")]
            public Quantity URBeamCnx_CA_BP_bolts_spaH
            {
                // The attached quantity specification string here is "3.0 in", against "1.25 in"
                // on the Leh and Lev inputs.
                get => mConnection.URBeamCnx_CA_BP_bolts_spaH;
                set { if (mConnection.URBeamCnx_CA_BP_bolts_spaH == value) return; mConnection.URBeamCnx_CA_BP_bolts_spaH = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(128)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_spaH => mConnection.IsActive(128);

            [Property(129, "LABEL_SCR_00000082", typeof(AISCStrings),
            OrderIndex = 45, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("3.0 in")]
            public Quantity URBeamCnx_CA_BP_bolts_spaV
            {
                get => mConnection.URBeamCnx_CA_BP_bolts_spaV;
                set { if (mConnection.URBeamCnx_CA_BP_bolts_spaV == value) return; mConnection.URBeamCnx_CA_BP_bolts_spaV = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(129)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_spaV => mConnection.IsActive(129);

            /// <summary>
            /// Reuses the label key of URBeamCnx_CA_SP_Leh. The editor keeps the two inputs apart
            /// by their ids, 130 against 118, and their OrderIndex values, 46 against 34.
            /// </summary>
            [Property(130, "LABEL_SCR_000000DA", typeof(AISCStrings),
            OrderIndex = 46, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("1.25 in")]
            public Quantity URBeamCnx_CA_BP_Leh
            {
                get => mConnection.URBeamCnx_CA_BP_Leh;
                set { if (mConnection.URBeamCnx_CA_BP_Leh == value) return; mConnection.URBeamCnx_CA_BP_Leh = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(130)]
            public bool IsVisibleURBeamCnx_CA_BP_Leh => mConnection.IsActive(130);

            [Property(131, "LABEL_SCR_000000D9", typeof(AISCStrings),
            OrderIndex = 47, Html = "BoltsGroup", IsLeading = false), QuantitySpecifications("1.25 in")]
            public Quantity URBeamCnx_CA_BP_Lev
            {
                // Reuses the label key of URBeamCnx_CA_SP_Lev, with id 131 and OrderIndex 47.
                get => mConnection.URBeamCnx_CA_BP_Lev;
                set { if (mConnection.URBeamCnx_CA_BP_Lev == value) return; mConnection.URBeamCnx_CA_BP_Lev = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(131)]
            public bool IsVisibleURBeamCnx_CA_BP_Lev => mConnection.IsActive(131);

            [Property(132, "LABEL_SCR_00000185", typeof(AISCStrings),
            OrderIndex = 48, Html = "FilletWeld", IsLeading = false)]
            public string URBeamCnx_CA_BP_welds_Weld
            {
                // Same string guard as URBeamCnx_CA_SP_welds_Weld, but with its own label key.
                get => mConnection.URBeamCnx_CA_BP_welds_Weld;
                set { if (mConnection.URBeamCnx_CA_BP_welds_Weld == value) return; mConnection.URBeamCnx_CA_BP_welds_Weld = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(132)]
            public bool IsVisibleURBeamCnx_CA_BP_welds_Weld => mConnection.IsActive(132);

            [Property(133, "LABEL_SCR_00000172", typeof(AISCStrings),
            OrderIndex = 49, Html = "FilletWeld", IsLeading = false)]
            public int URBeamCnx_CA_BP_welds_Weld_D
            {
                // Shares label key LABEL_SCR_00000172 with URBeamCnx_CA_SP_welds_Weld_D and
                // differs from it only by id 133 and OrderIndex 49.
                get => mConnection.URBeamCnx_CA_BP_welds_Weld_D;
                set { if (mConnection.URBeamCnx_CA_BP_welds_Weld_D == value) return; mConnection.URBeamCnx_CA_BP_welds_Weld_D = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(133)]
            public bool IsVisibleURBeamCnx_CA_BP_welds_Weld_D => mConnection.IsActive(133);

            [Property(134, "LABEL_SCR_00000186", typeof(AISCStrings),
            OrderIndex = 50, Html = "LengthCnx", IsLeading = false), QuantitySpecifications("10.0 in")]
            public Quantity URBeamCnx_CA_SP_L
            {
                // Last input of this zone: id 134 and OrderIndex 50 close the runs of 117 to 134
                // and 34 to 50.
                get => mConnection.URBeamCnx_CA_SP_L;
                set { if (mConnection.URBeamCnx_CA_SP_L == value) return; mConnection.URBeamCnx_CA_SP_L = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(134)]
            public bool IsVisibleURBeamCnx_CA_SP_L => mConnection.IsActive(134);
        }
        #endregion

        #region Zone 8

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 0)]
        [PropertyGroup("LABEL_SCR_0000018C", typeof(AISCStrings), 1, 5)]
        [PropertyGroup("LABEL_SCR_000001B0", typeof(AISCStrings), 6, 52)]
        [PropertyGroup("LABEL_SCR_0000018D", typeof(AISCStrings), 53, 64)]
        [PropertyGroup("LABEL_SCR_0000018E", typeof(AISCStrings), 65, 77)]
        private partial class GPlateCVR_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// The PropertyGroup attributes above split 0 to 77 into five contiguous,
            /// non-overlapping ranges, each with its own label key. Because this field is readonly,
            /// it can only be assigned in an initializer or in a constructor of this nested class.
            /// </summary>
            private readonly IGPlateCVR mConnection;
            /// <summary>
            /// Readonly like mConnection, so the database handle is fixed once construction of this
            /// zone finishes.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Each factory is typed by an article kind and its filter kind. These fields are not
            /// readonly, so they can be assigned after construction.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_ReinforcementWeld;
            /// <summary>
            /// Bolt factories get a separate field for each input; this one and the two further
            /// Bolt fields are distinct instances of the same generic type.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_DC_Bolts_bolt;
            /// <summary>
            /// Material factories also get one field per input: here, and for the end tee
            /// connector, end plate, cover plates, claw and splice.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_TieRod_Weld;
            /// <summary>
            /// Welds have four separate fields of the same type, so each of the four weld inputs
            /// can hold its own factory.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_Weld;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndTeeConnectorMaterial;
            /// <summary>
            /// Section factories appear twice, for the end tee and for the claw angle, both typed
            /// with SectionFilter.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_EndWeld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Claw_Material;
            /// <summary>
            /// The claw and splice inputs each get their own material and bolt factory fields, in
            /// the order of their names here.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Claw_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Splice_Bolts_bolt;

        }
        #endregion
    }
}
