/*
 * Two nested zone view models of GPlateCBB_VM are defined here, both built on RegionZoneViewModel
 * and both reading and writing an IGPlateCBB connection. Zone8 exposes thirteen properties with
 * indices 72 to 84; each one passes straight through to a member of the connection and has a
 * visibility getter with the same index that asks mConnection.IsActive. For indices 72 and 73,
 * article providers supply pick lists built from the connection database. Each setter writes to
 * the connection and then calls NotifyPropertiesChanged, so the editor re-reads the values. Zone9
 * declares eleven property groups and the connection, database and factory fields it works with.
 */
using System;

using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;

using Bentley.Structural.Units;

using Units = Bentley.Structural.Units;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using ISConnectionDesign.Connections;

using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// Stores the connection and database before building the factories, because both
            /// filter lambdas read mDatabase when the list is built, not when the lambda is
            /// created.
            /// </summary>
            public GPlateCBB_VM_Zone8(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                mArticleFactoryLRBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item =>
                mDatabase.Sections[Item].Shape == SectionShapes.HSS || mDatabase.Sections[Item].Shape == SectionShapes.HSU ||
                mDatabase.Sections[Item].Shape == SectionShapes.C||
                mDatabase.Sections[Item].Shape == SectionShapes.HSSSquare || mDatabase.Sections[Item].Shape == SectionShapes.I ||
                mDatabase.Sections[Item].Shape == SectionShapes.C||
                mDatabase.Sections[Item].Shape == SectionShapes.SteelPipe);
                // Builds the material list for index 73, keeping only materials whose MaterialType
                // is Steel.
                mArticleFactoryLRBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>
            /// Reports whether any property of this zone can currently be edited. The zone counts
            /// as having active data once IsActive is true for at least one of its indices.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These are the same indices 72 to 84 used by the Property and PropertyVisible
                // attributes below, so a property added to the zone must also be added here.
                int[] Properties = new int[] { 72, 73, 74, 75, 76, 77, 78, 79, 80, 81, 82, 83, 84 };
                foreach (int PropIndex in Properties)
                {
                    // Returns at the first active index without checking the rest. For example, if
                    // only 74 is active, the loop stops on its third pass.
                    if (mConnection.IsActive(PropIndex)) return true;
                }
                // Reached only when all thirteen indices are inactive.
                return false;

            }

            /// <summary>
            /// Supplies the selectable items for property 72 (LRBrace_Section), optionally narrowed
            /// by up to two criteria strings.
            /// </summary>
            [PropertyArticleItemsValues(72, "LABEL_SER_00000061", typeof(ISStrings))]
            public NameImagePair[] LRBrace_SectionArticleContent(string[] Criteria)
            {
                // A null Criteria array gives the full filtered list, with no narrowing.
                if (Criteria == null) return mArticleFactoryLRBrace_Section.CreateCollection();
                // A single criterion is passed on alone.
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0]);
                // Only the first two criteria are used; any later entries are ignored.
                return mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Supplies the items for property 73 (LRBrace_Material). It handles null, one, or two
            /// or more criteria the same way as the section provider.
            /// </summary>
            [PropertyArticleItemsValues(73, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] LRBrace_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_Material.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// The index 72 binds this property to IsVisibleLRBrace_Section and to
            /// LRBrace_SectionArticleContent. OrderIndex runs 0 to 12 across indices 72 to 84, so
            /// index 84 has OrderIndex 12.
            /// </summary>
            [Property(72, "LABEL_SER_00000021", typeof(ISStrings), OrderIndex = 0,
               Html = "BracesSection",
            IsLeading = true)]
            public String LRBrace_Section
            {
                get
                {
                    return mConnection.LRBrace_Section;
                }
                set
                {
                    // Leaving when the value is unchanged avoids a needless write to the
                    // connection and a change notification that would only refresh the same data.
                    if (mConnection.LRBrace_Section == value) return;
                    mConnection.LRBrace_Section = value;
                    // Notifies only after the connection holds the new value, so anything that
                    // reads back from the view model, including the IsVisible getters that query
                    // IsActive, sees the updated state.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is recomputed from the connection on every read and never cached. After
            /// any setter notifies, the shown properties therefore follow the connection's current
            /// IsActive results.
            /// </summary>
            [PropertyVisible(72)]
            public Boolean IsVisibleLRBrace_Section
            {
                get { return mConnection.IsActive(72); }
            }

            [Property(73, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 1, Html = "MaterialIS",
            IsLeading = true)]
            public String LRBrace_Material
            {
                get
                {
                    return mConnection.LRBrace_Material;
                }
                set
                {
                    if (mConnection.LRBrace_Material == value) return;
                    mConnection.LRBrace_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(73)]
            public Boolean IsVisibleLRBrace_Material
            {
                get { return mConnection.IsActive(73); }
            }


            /// <summary>
            /// A plain Double with no QuantitySpecifications, unlike the Quantity properties from
            /// index 79 onward.
            /// </summary>
            [Property(74, "LABEL_SER_00000189", typeof(ISStrings), OrderIndex = 2, Html = "SlopeAngleBraces",
           IsLeading = true)]
            public Double LRBrace_SlopeAngle
            {
                get
                {
                    return mConnection.LRBrace_SlopeAngle;
                }
                set
                {
                    if (mConnection.LRBrace_SlopeAngle == value) return;
                    mConnection.LRBrace_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(74)]
            public Boolean IsVisibleLRBrace_SlopeAngle
            {
                get { return mConnection.IsActive(74); }
            }

            /// <summary>
            /// The connection stores this value as a BraceRotationAngle, while the editor works
            /// with the Int32 keys from LRBrace_RotationList.
            /// </summary>
            [Property(75, "LABEL_SER_0000018A", typeof(ISStrings), OrderIndex = 3,
                Html = "MemberFlip",
           IsLeading = true)]
            public Int32 LRBrace_Rotation
            {
                // Convert.ToInt32 turns the enum into its underlying number, which is then matched
                // against the dropdown keys 0 to 4.
                get { return Convert.ToInt32(mConnection.LRBrace_Rotation); }
                set
                {
                    // The comparison uses the enum's underlying integer, so choosing the key that
                    // is already stored does not write or notify.
                    if ((Int32)mConnection.LRBrace_Rotation == value) return;
                    // A C# cast from int to an enum does not check whether the value is one of the
                    // enum's named members, so the stored value is simply the chosen key.
                    mConnection.LRBrace_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Dropdown choices for index 75. Each entry pairs an integer key with a localized
            /// label from ISStrings.
            /// </summary>
            [PropertyValues(75)]
            public DisplayedKeyValuePair<Int32>[] LRBrace_RotationList
            {
                get
                {
                    // A new array is built on every read, so the labels reflect the current
                    // ISStrings values each time the list is shown.
                    return new DisplayedKeyValuePair<Int32>[] {

                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000007D), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000077),
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000078), new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_00000079),
                        new DisplayedKeyValuePair<int>(4, ISStrings.DROPDOWN_SER_0000007A)

                    };
                }
            }

            [PropertyVisible(75)]
            public Boolean IsVisibleLRBrace_Rotation
            {
                get { return mConnection.IsActive(75); }
            }

            /// <summary>
            /// One of the Boolean flags for indices 76 to 78, each written straight to the
            /// connection member of the same name.
            /// </summary>
            [Property(76, "LABEL_SER_0000018B", typeof(ISStrings), OrderIndex = 4, Html = "BracesRotation",
           IsLeading = true)]
            public Boolean LRBrace_OSL
            {
                get
                {
                    return mConnection.LRBrace_OSL;
                }
                set
                {
                    if (mConnection.LRBrace_OSL == value) return;
                    mConnection.LRBrace_OSL = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(76)]
            public Boolean IsVisibleLRBrace_OSL
            {
                get { return mConnection.IsActive(76); }
            }

            [Property(77, "LABEL_SER_0000018C", typeof(ISStrings), OrderIndex = 5, Html = "BraceLSOGEN",
           IsLeading = true)]
            public Boolean LRBrace_LSOG
            {
                get
                {
                    return mConnection.LRBrace_LSOG;
                }
                set
                {
                    if (mConnection.LRBrace_LSOG == value) return;
                    mConnection.LRBrace_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(77)]
            public Boolean IsVisibleLRBrace_LSOG
            {
                get { return mConnection.IsActive(77); }
            }

            /// <summary>
            /// Unlike its neighbours, this property has no Html value in its Property attribute. It
            /// is the last property with IsLeading set to true.
            /// </summary>
            [Property(78, "LABEL_SER_0000018D", typeof(ISStrings), OrderIndex = 6,
           IsLeading = true)]
            public Boolean LRBrace_Invert
            {
                get
                {
                    return mConnection.LRBrace_Invert;
                }
                set
                {
                    if (mConnection.LRBrace_Invert == value) return;
                    mConnection.LRBrace_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(78)]
            public Boolean IsVisibleLRBrace_Invert
            {
                get { return mConnection.IsActive(78); }
            }

            /// <summary>
            /// From index 79 onward the properties are Quantity values with IsLeading false. Each
            /// carries a QuantitySpecifications string: "0 kn" here, "0 mm" for the WP offsets, and
            /// "25 mm" or "50 mm" for the gusset values.
            /// </summary>
            [Property(79, "LABEL_SER_0000018E", typeof(ISStrings), OrderIndex = 7,
            Html = "VerForceEN",
           IsLeading = false),
           QuantitySpecifications("0 kn")]
            public Quantity LRBrace_dV
            {
                get
                {
                    return mConnection.LRBrace_dV;
                }
                set
                {
                    // The early return depends on how the Quantity type compares two values with
                    // ==.
                    if (mConnection.LRBrace_dV == value) return;
                    mConnection.LRBrace_dV = value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyVisible(79)]
            public Boolean IsVisibleLRBrace_dV
            {
                get { return mConnection.IsActive(79); }
            }

            /// <summary>
            /// LRBrace_WP_x and LRBrace_WP_y (index 81) share the Html key "BraceDisplEN" but are
            /// bound to separate connection members.
            /// </summary>
            [Property(80, "LABEL_SER_0000018F", typeof(ISStrings), OrderIndex = 8,
            Html = "BraceDisplEN",
           IsLeading = false),
           QuantitySpecifications("0 mm")]
            public Quantity LRBrace_WP_x
            {
                get
                {
                    return mConnection.LRBrace_WP_x;
                }
                set
                {
                    if (mConnection.LRBrace_WP_x == value) return;
                    mConnection.LRBrace_WP_x = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(80)]
            public Boolean IsVisibleLRBrace_WP_x
            {
                get { return mConnection.IsActive(80); }
            }

            [Property(81, "LABEL_SER_00000190", typeof(ISStrings), OrderIndex = 9,
             Html = "BraceDisplEN",
         IsLeading = false),
         QuantitySpecifications("0 mm")]
            public Quantity LRBrace_WP_y
            {
                get
                {
                    return mConnection.LRBrace_WP_y;
                }
                set
                {
                    if (mConnection.LRBrace_WP_y == value) return;
                    mConnection.LRBrace_WP_y = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(81)]
            public Boolean IsVisibleLRBrace_WP_y
            {
                get { return mConnection.IsActive(81); }
            }

            /// <summary>
            /// The three gusset properties at indices 82, 83 and 84 share the Html key "GussetLEN".
            /// Index 82 is given "25 mm" in QuantitySpecifications, while 83 and 84 are given "50
            /// mm".
            /// </summary>
            [Property(82, "LABEL_SER_00000191", typeof(ISStrings), OrderIndex = 10,
            Html = "GussetLEN",
           IsLeading = false),
           QuantitySpecifications("25 mm")]
            public Quantity LRBrace_GussetPlate_Le
            {
                get
                {
                    return mConnection.LRBrace_GussetPlate_Le;
                }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_Le == value) return;
                    mConnection.LRBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(82)]
            public Boolean IsVisibleLRBrace_GussetPlate_Le
            {
                get { return mConnection.IsActive(82); }
            }

            [Property(83, "LABEL_SER_00000192", typeof(ISStrings), OrderIndex = 11,
           Html = "GussetLEN",
          IsLeading = false),
          QuantitySpecifications("50 mm")]
            public Quantity LRBrace_GussetPlate_LeS
            {
                get
                {
                    return mConnection.LRBrace_GussetPlate_LeS;
                }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_LeS == value) return;
                    mConnection.LRBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(83)]
            public Boolean IsVisibleLRBrace_GussetPlate_LeS
            {
                get { return mConnection.IsActive(83); }
            }

            [Property(84, "LABEL_SER_00000193", typeof(ISStrings), OrderIndex = 12,
            Html = "GussetLEN",
           IsLeading = false),
           QuantitySpecifications("50 mm")]
            public Quantity LRBrace_GussetPlate_LeI
            {
                get
                {
                    return mConnection.LRBrace_GussetPlate_LeI;
                }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_LeI == value) return;
                    mConnection.LRBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the last index in this zone. It is also the last entry checked by
            /// IsAnyDataActive.
            /// </summary>
            [PropertyVisible(84)]
            public Boolean IsVisibleLRBrace_GussetPlate_LeI
            {
                get { return mConnection.IsActive(84); }
            }

        }

        [PropertyGroup("LABEL_SER_000001EF", typeof(ISStrings), 0, 1)]
        [PropertyGroup("LABEL_SER_0000016D", typeof(ISStrings), 2, 16)]
        [PropertyGroup("LABEL_SER_000001F0", typeof(ISStrings), 17, 20)]
        [PropertyGroup("LABEL_SER_000001F1", typeof(ISStrings), 21, 33)]
        [PropertyGroup("LABEL_SER_000000A8", typeof(ISStrings), 34, 50)]
        [PropertyGroup("LABEL_SER_000001F2", typeof(ISStrings), 51, 58)]
        [PropertyGroup("LABEL_SER_000000A9", typeof(ISStrings), 59, 66)]
        [PropertyGroup("LABEL_SER_000001F3", typeof(ISStrings), 67, 69)]
        [PropertyGroup("LABEL_SER_000001F4", typeof(ISStrings), 70, 72)]
        [PropertyGroup("LABEL_SER_000000AC", typeof(ISStrings), 73, 75)]
        [PropertyGroup("LABEL_SER_000001F5", typeof(ISStrings), 76, 78)]
        private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection and database references are readonly, so they can be set only during
            /// construction. The class's eleven PropertyGroup attributes each carry a label key and
            /// two bounds, and the pairs run from 0 to 78 with no gaps or overlaps.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// There are fourteen factory fields: three for materials, four for bolts, six for
            /// welds and one for sections. Unlike the two fields above, they are not readonly and
            /// can be reassigned after construction.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRColCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRColCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRColCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryRColCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRColCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRColCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRColCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRColCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRColCnx_CA_BP_welds_Weld;
            /// <summary>
            /// The RightColumn factories cover an endplate material, three welds and a bolt. The
            /// RColCnx factories cover materials, bolts, welds and an angle section.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRightColumnEndplateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightColumnBeamTopFlangeWeld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightColumnBeamBottomFlangeWeld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightColumnWebShearWeld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRightColumnBolt;

           
        }
    }
}
