/*
 * Connects three zones of the GPlateBP connection's property editor to the IGPlateBP model: anchor
 * shear and tension reinforcement inputs, a gusset plate, and a large zone of further inputs. Each
 * editable property reads straight from the connection and writes back to it, and raises change
 * notification only when the stored value actually differs. A numeric id in each property's
 * attribute links it to an IsVisible flag, which asks the connection whether that id is active,
 * and also to any value list or article list with the same id. Zone6 and Zone7 keep the connection
 * and database passed to their constructors and build article factories from the database's
 * material, bolt, weld and section lists. IsAnyDataActive in those two zones scans a fixed id list
 * to tell whether anything in the zone is active.
 */
using System;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM.Database;
using General.Core;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        private partial class GPlateBP_VM_Zone5 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility is read from the connection on every get, so the flag always reflects the
            /// connection's current activity rules for id 133 and is never cached here.
            /// </summary>
            [PropertyVisibleAttribute(133)]
            public bool IsVisibleAnchorTensionReinforcementGrade { get { return mConnection.IsActive(133); } }

            /// <summary>
            /// Id 134 pairs this input with IsVisibleAnchorTensionReinforcementBarsNumber below.
            /// The OrderIndex values in this zone run 56 to 61 in steps of one, which fixes the
            /// order of the six inputs shown here.
            /// </summary>
            [PropertyAttribute(134, "LABEL_SCR_00000271", typeof(AISCStrings), OrderIndex = 56, IsLeading = false, Html = "AnchorReinforcement")]
            public int AnchorTensionReinforcementBarsNumber
            {
                get { return mConnection.AnchorTensionReinforcementBarsNumber; }
                set
                {
                    // Returning early on an equal value means re-entering the same bar count
                    // raises no change notification.
                    if (mConnection.AnchorTensionReinforcementBarsNumber == value) return;
                    mConnection.AnchorTensionReinforcementBarsNumber = value;
                    // Notification comes only after the new value is stored, so any handler that
                    // reads the connection sees the updated count.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(134)]
            public bool IsVisibleAnchorTensionReinforcementBarsNumber { get { return mConnection.IsActive(134); } }

            /// <summary>
            /// This flag has id 135. It controls its own visibility through
            /// IsVisibleAnchorShearReinforcement, and the connection's IsActive answer for ids 136
            /// to 139 may depend on it.
            /// </summary>
            [PropertyAttribute(135, "LABEL_SCR_00000258", typeof(AISCStrings), OrderIndex = 57, IsLeading = false, Html = "AnchorReinforcement")]
            public bool AnchorShearReinforcement
            {
                get { return mConnection.AnchorShearReinforcement; }
                set
                {
                    if (mConnection.AnchorShearReinforcement == value) return;
                    mConnection.AnchorShearReinforcement = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(135)]
            public bool IsVisibleAnchorShearReinforcement { get { return mConnection.IsActive(135); } }

            /// <summary>
            /// Supplies the choices for id 136, which is the same id as
            /// AnchorShearReinforcementDiameter. A key picked from this list is what that
            /// property's setter receives.
            /// </summary>
            [PropertyValues(136)]
            public DisplayedKeyValuePair<int>[] AnchorShearReinforcementDiameterList
            {
                get
                {
                    // A fresh array is built on every read. Keys run 0 to 10, each is the integer
                    // form of a ReinforcementBarSize value, and each label is a localized string.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_SCR_00000005),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_SCR_00000006),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_SCR_00000007),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_SCR_00000008),
                        new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_SCR_00000009),
                        new DisplayedKeyValuePair<int>(5, AISCStrings.DROPDOWN_SCR_0000000A),
                        new DisplayedKeyValuePair<int>(6, AISCStrings.DROPDOWN_SCR_0000000B),
                        new DisplayedKeyValuePair<int>(7, AISCStrings.DROPDOWN_SCR_0000000C),
                        new DisplayedKeyValuePair<int>(8, AISCStrings.DROPDOWN_SCR_0000000D),
                        new DisplayedKeyValuePair<int>(9, AISCStrings.DROPDOWN_SCR_0000000E),
                        new DisplayedKeyValuePair<int>(10, AISCStrings.DROPDOWN_SCR_0000000F)
                    };
                }
            }
            [PropertyAttribute(136, "LABEL_SCR_00000259", typeof(AISCStrings), OrderIndex = 58, IsLeading = false, Html = "AnchorReinforcement")]
            public int AnchorShearReinforcementDiameter
            {
                // Convert.ToInt32 turns the stored enum into its underlying number. For example, a
                // stored size whose value is 3 reads back as 3, which selects the dropdown entry
                // keyed 3.
                get { return Convert.ToInt32(mConnection.AnchorShearReinforcementDiameter); }
                set
                {
                    // The comparison casts to int, so it matches the number the getter exposes and
                    // the dropdown key the editor sends.
                    if ((int)mConnection.AnchorShearReinforcementDiameter == value) return;
                    // The selected key is cast directly to the enum member with that underlying
                    // value. Picking key 5, for example, stores (ReinforcementBarSize)5.
                    mConnection.AnchorShearReinforcementDiameter = (SteelFrameConnectionElements.ReinforcementBarSize)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(136)]
            public bool IsVisibleAnchorShearReinforcementDiameter { get { return mConnection.IsActive(136); } }

            /// <summary>
            /// Grade is held as a Quantity and passed through unchanged, so unit handling is left
            /// to the Quantity type and the connection.
            /// </summary>
            [PropertyAttribute(137, "LABEL_SCR_0000025F", typeof(AISCStrings), OrderIndex = 59, IsLeading = false, Html = "AnchorReinforcement")]
            [QuantitySpecifications("40 kp in-2")]
            public Bentley.Structural.Units.Quantity AnchorShearReinforcementGrade
            {
                get { return mConnection.AnchorShearReinforcementGrade; }
                set
                {
                    // The comparison uses Quantity's equality, and an equal grade leaves the model
                    // untouched and raises no notification.
                    if (mConnection.AnchorShearReinforcementGrade == value) return;
                    mConnection.AnchorShearReinforcementGrade = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(137)]
            public bool IsVisibleAnchorShearReinforcementGrade { get { return mConnection.IsActive(137); } }


            /// <summary>
            /// The major and minor axis bar counts use separate ids, 138 and 139, so the connection
            /// can show or hide each one on its own.
            /// </summary>
            [PropertyAttribute(138, "LABEL_SCR_00000273", typeof(AISCStrings), OrderIndex = 60, Html = "AnchorReinforcement", IsLeading = false)]
            public int AnchorShearReinforcementBarsNumberMajorAxis
            {
                get { return mConnection.AnchorShearReinforcementBarsNumberMajorAxis; }
                set
                {
                    if (mConnection.AnchorShearReinforcementBarsNumberMajorAxis == value) return;
                    mConnection.AnchorShearReinforcementBarsNumberMajorAxis = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Same live lookup as the other visibility flags, here for the major axis count.
            /// </summary>
            [PropertyVisibleAttribute(138)]
            public bool IsVisibleAnchorShearReinforcementBarsNumberMajorAxis { get { return mConnection.IsActive(138); } }


            [PropertyAttribute(139, "LABEL_SCR_00000274", typeof(AISCStrings), OrderIndex = 61, Html = "AnchorReinforcement", IsLeading = false)]
            public int AnchorShearReinforcementBarsNumberMinorAxis
            {
                get { return mConnection.AnchorShearReinforcementBarsNumberMinorAxis; }
                set
                {
                    if (mConnection.AnchorShearReinforcementBarsNumberMinorAxis == value) return;
                    mConnection.AnchorShearReinforcementBarsNumberMinorAxis = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 139 controls the minor axis count independently of the major axis count above.
            /// </summary>
            [PropertyVisibleAttribute(139)]
            public bool IsVisibleAnchorShearReinforcementBarsNumberMinorAxis { get { return mConnection.IsActive(139); } }
        }

        /// <summary>
        /// The range 0 to 3 matches the OrderIndex values 0 to 3 given to the four properties of
        /// this zone.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 3)]
        private class GPlateBP_VM_Zone6 : RegionZoneViewModel
        {
            /// <summary>
            /// Every getter, setter, visibility flag and IsAnyDataActive in this zone goes through
            /// this connection. Because it is readonly, it stays fixed for the life of the zone.
            /// </summary>
            private readonly IGPlateBP mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// The material factory must be built here, because
            /// URBrace_GussetPlate_MaterialArticleContent uses it from the first call onward.
            /// </summary>
            public GPlateBP_VM_Zone6(IGPlateBP Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;
                // The filter delegate looks up each candidate name in mDatabase.Materials and
                // keeps only steel materials. It reads mDatabase when it runs, not when the
                // factory is created.
                mArticleFactoryURBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
            }
            public override bool IsAnyDataActive()
            {
                // The zone counts as having active data when any one of IDs 141 to 144 is active.
                // These are the IDs of the four properties below. If a property id is added or
                // changed without updating this list, the zone can report no active data while one
                // of its inputs is active.
                foreach (int item in new int[]
                {
                    141,142,143,144
                })
                    if (mConnection.IsActive(item)) return true;
                return false;
            }

            [PropertyAttribute(141, "LABEL_SCR_00000163", typeof(AISCStrings), OrderIndex = 0, IsLeading = false, Html = "Gusset")]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_t
            {
                get { return mConnection.URBrace_GussetPlate_t; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_t == value) return;
                    mConnection.URBrace_GussetPlate_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(141)]
            public bool IsVisibleURBrace_GussetPlate_t { get { return mConnection.IsActive(141); } }

            /// <summary>
            /// Provides the article list for id 142, the same id as URBrace_GussetPlate_Material,
            /// so the material picker draws its entries from the steel-only factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(142, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                // With no criteria, the whole filtered collection is returned.
                if (Criteria == null) return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection();
                // With a single criterion, only that criterion is passed to the factory. With two
                // or more, only the first two are used and any extra ones are ignored.
                if (Criteria.Length <= 1) return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// This is the only input in the zone with Html "Material"; the other three use
            /// "Gusset".
            /// </summary>
            [PropertyAttribute(142, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, IsLeading = false, Html = "Material")]
            public string URBrace_GussetPlate_Material
            {
                get { return mConnection.URBrace_GussetPlate_Material; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_Material == value) return;
                    // The stored value is a material name string, and it is compared with ordinal
                    // string equality before being written.
                    mConnection.URBrace_GussetPlate_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(142)]
            public bool IsVisibleURBrace_GussetPlate_Material { get { return mConnection.IsActive(142); } }
            /// <summary>
            /// Assigned once, in the constructor, with the steel filter, and used only by
            /// URBrace_GussetPlate_MaterialArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_GussetPlate_Material;


            /// <summary>
            /// The vertical and horizontal lengths have separate ids, 143 and 144, so each can be
            /// active on its own.
            /// </summary>
            [PropertyAttribute(143, "LABEL_SCR_00000164", typeof(AISCStrings), OrderIndex = 2, IsLeading = false, Html = "Gusset")]
            [QuantitySpecifications("32 in")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_VerLength
            {
                get { return mConnection.URBrace_GussetPlate_VerLength; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_VerLength == value) return;
                    mConnection.URBrace_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(143)]
            public bool IsVisibleURBrace_GussetPlate_VerLength { get { return mConnection.IsActive(143); } }


            /// <summary>
            /// OrderIndex 3 is the last slot in the zone's 0 to 3 group range.
            /// </summary>
            [PropertyAttribute(144, "LABEL_SCR_00000165", typeof(AISCStrings), OrderIndex = 3, IsLeading = false, Html = "Gusset")]
            [QuantitySpecifications("37 in")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_HorLength
            {
                get { return mConnection.URBrace_GussetPlate_HorLength; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_HorLength == value) return;
                    mConnection.URBrace_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(144)]
            public bool IsVisibleURBrace_GussetPlate_HorLength { get { return mConnection.IsActive(144); } }
        }

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 47)]
        [PropertyGroup("LABEL_SCR_0000018D", typeof(AISCStrings), 48, 59)]
        [PropertyGroup("LABEL_SCR_0000018E", typeof(AISCStrings), 60, 72)]
        [PropertyGroup("LABEL_SCR_0000018C", typeof(AISCStrings), 73, 77)]
        private partial class GPlateBP_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// Zone7 uses the same pattern as Zone6: the connection supplies every value and every
            /// IsActive answer, and the database supplies the article lists.
            /// </summary>
            private readonly IGPlateBP mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Each pick list has its own factory, even when several lists draw on the same
            /// database collection with the same filter.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_Weld;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_EndWeld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Claw_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Splice_Bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_ReinforcementWeld;

            public GPlateBP_VM_Zone7(IGPlateBP Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;
                // Bolt factories get no filter delegate, so they draw on the whole Bolts list. The
                // weld factories below are built the same way.
                mArticleFactoryURBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                // Every material factory in this zone uses the same steel-only filter as Zone6,
                // and each builds its own delegate instance.
                mArticleFactoryURBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryURBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryURBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryURBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryURBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.I; });
                mArticleFactoryURBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryURBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryURBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // For the claw, both L and HSSR shapes are allowed. The section is looked up twice
                // for each candidate name, once per shape test.
                mArticleFactoryURBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item) { return (mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.HSSR); });
                mArticleFactoryURBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryURBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryURBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryURBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                // After this line, all fifteen factory fields have been assigned.
                mArticleFactoryURBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
            }
            public override bool IsAnyDataActive()
            {
                // IDs 145 to 222 are checked in order, and the loop stops at the first active one.
                // The list has to cover every property id this zone exposes, or the zone may be
                // treated as having no active data.
                foreach (int item in new int[]
                {
                    145,146,147,148,149,150,151,152,153,154,155,156,157,158,159,160,161,162,163,164,165,166,167,168,169,170,171,172,173,174,175,176,177,178,179,180,181,182,183,184,185,186,187,188,189,190,191,192,193,194,195,196,197,198,199,200,201,202,203,204,205,206,207,208,209,210,211,212,213,214,215,216,217,218,219,220,221,222
                })
                    if (mConnection.IsActive(item)) return true;
                // The zone reports no active data only when none of the listed IDs is active.
                return false;
            }
        }
    }
}
