/*
 * Backs one zone of a property-editor panel for a GPlateCBB connection. It reads and writes each
 * value straight through to the IGPlateCBB object passed in at construction. Attributes on each
 * member share a numeric property ID, so the editor can pair a value property with its dropdown
 * list (PropertyValues), its visibility flag (PropertyVisible) and, for catalogue picks, an
 * ArticleContent method that builds the selectable items from the connection database. Every
 * setter compares first and returns early on an equal value, so NotifyPropertiesChanged fires only
 * on a real change. Visibility and IsAnyDataActive both ask the connection's IsActive with the
 * same IDs, so the shown state follows the connection model rather than state kept in this class.
 */
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace ASConnectionDesignVM.Connections
{
    using ASConnectionDesign.Connections;
    using Bentley.Structural.Units;

    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        [PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 1)]
        [PropertyGroup("LABEL_SER_00000206", typeof(ASStrings), 2, 16)]
        [PropertyGroup("LABEL_SER_000001A5", typeof(ASStrings), 17, 18)]
        [PropertyGroup("LABEL_SER_000001A6", typeof(ASStrings), 19, 22)]
        [PropertyGroup("LABEL_SER_00000055", typeof(ASStrings), 23, 35)]
        [PropertyGroup("LABEL_SER_000001A7", typeof(ASStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
        {
            #region Fields

            /// <summary>
            /// Model that every property reads and writes and whose IsActive drives visibility. The
            /// constructor stores it without dereferencing it, so a null here only fails on the
            /// first property or IsActive access.
            /// </summary>
            private readonly IGPlateCBB mConnection;

            /// <summary>
            /// Source of the Materials, Bolts, Welds and Sections collections handed to the
            /// factories below. The constructor dereferences it immediately, so it must not be
            /// null.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Each factory turns one database collection into the NameImagePair arrays returned by
            /// the matching ArticleContent method. There is one factory per picker, even where two
            /// pickers use the same collection and filter, so each picker keeps its own instance.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBeamCnx_SP_Material;

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_SP_SP_welds_Weld;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_DW_BP_welds_Weld;

            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBeamCnx_CA_Angle;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBeamCnx_CA_Material;

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_CA_SP_welds_Weld;

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_CA_BP_welds_Weld;

            #endregion Fields

            #region Constructors

            /// <summary>
            /// Both references are stored first because every factory line reads this.mDatabase.
            /// Building a factory before mDatabase is assigned would dereference a null field and
            /// throw.
            /// </summary>
            public GPlateCBB_VM_Zone22(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;

                // The predicate receives an item name and returns true only when that material's
                // MaterialType is Steel. It looks the name up in mDatabase.Materials each time it
                // runs, not once at construction.
                this.mArticleFactoryLLBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (string Item) => this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Bolt and weld factories get null in place of a predicate, so no name test is
                // supplied for these pickers.
                this.mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
                this.mArticleFactoryLLBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                this.mArticleFactoryLLBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                // Keeps only section names whose Shape is SectionShapes.Angle, so the angle picker
                // offers angle sections alone.
                this.mArticleFactoryLLBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections, (string Item) => this.mDatabase.Sections[Item].Shape == SectionShapes.Angle || this.mDatabase.Sections[Item].Shape == SectionShapes.Angle);
                // Built separately from the earlier Material factory with the same Steel test, so
                // the two material pickers do not share a factory instance.
                this.mArticleFactoryLLBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (string Item) => this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                this.mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
                this.mArticleFactoryLLBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                this.mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
                this.mArticleFactoryLLBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
            }

            #endregion Constructors

            #region Methods

            /// <summary>
            /// Reports whether any property in the zone is live. It scans the fixed IDs 740 through
            /// 788 in ascending order and returns true at the first one the connection marks
            /// active. It returns false only when all 49 IDs are inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The array is allocated anew on every call. The same IDs feed the IsVisible
                // getters below, so visibility and this check read one source.
                foreach (int PropertyID in new int[] { 740, 741, 742, 743, 744, 745, 746, 747, 748, 749, 750, 751, 752, 753, 754, 755, 756, 757, 758, 759, 760, 761, 762, 763, 764, 765, 766, 767, 768, 769, 770, 771, 772, 773, 774, 775, 776, 777, 778, 779, 780, 781, 782, 783, 784, 785, 786, 787, 788 })
                {
                    // Stops at the first active ID. For example, if 742 is active, the loop checks
                    // 740, 741 and 742 and returns without asking about the rest.
                    if (this.mConnection.IsActive(PropertyID))
                        return true;
                }
                return false;
            }

            /// <summary>
            /// Supplies the picker items for property 743, LLBeamCnx_SP_Material. Null Criteria
            /// returns the Steel-filtered collection with no further criteria. Two or more entries
            /// pass Criteria[0] and Criteria[1] and ignore any extras, while exactly one entry
            /// passes Criteria[0] alone. Callers must send null or at least one element, since the
            /// last branch indexes Criteria[0].
            /// </summary>
            [PropertyArticleItemsValues(743, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LLBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLLBeamCnx_SP_Material.CreateCollection();
                else if (Criteria.Length >= 2)
                    return this.mArticleFactoryLLBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return this.mArticleFactoryLLBeamCnx_SP_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Same Criteria dispatch as the material picker, for bolt property 744. This factory
            /// was built without a predicate, so null Criteria calls CreateCollection with no name
            /// test applied here.
            /// </summary>
            [PropertyArticleItemsValues(744, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] LLBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length >= 2)
                    return this.mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return this.mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Weld picker tied to ID 754. Its factory and the one behind ID 757 wrap the same
            /// Welds collection but are separate instances.
            /// </summary>
            [PropertyArticleItemsValues(754, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] LLBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length >= 2)
                    return this.mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return this.mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Picker for ID 757. It dispatches on Criteria the same way as the others: null, two
            /// or more elements, or one element.
            /// </summary>
            [PropertyArticleItemsValues(757, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] LLBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length >= 2)
                    return this.mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return this.mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Angle picker for ID 759. Unlike the bolt and weld pickers, its items pass through
            /// the Angle shape test set up in the constructor.
            /// </summary>
            [PropertyArticleItemsValues(759, "LABEL_SER_00000052", typeof(ASStrings))]
            public NameImagePair[] LLBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length >= 2)
                    return this.mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return this.mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Picker for ID 760, backed by the second Steel-only material factory. Its filter
            /// matches the 743 picker's, but it comes from its own factory object.
            /// </summary>
            [PropertyArticleItemsValues(760, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LLBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLLBeamCnx_CA_Material.CreateCollection();
                else if (Criteria.Length >= 2)
                    return this.mArticleFactoryLLBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return this.mArticleFactoryLLBeamCnx_CA_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Bolt picker for ID 765, backed by a factory with no predicate and the same Criteria
            /// dispatch.
            /// </summary>
            [PropertyArticleItemsValues(765, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] LLBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length >= 2)
                    return this.mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return this.mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Weld picker for ID 774. Criteria elements beyond the second are ignored here, as in
            /// every picker.
            /// </summary>
            [PropertyArticleItemsValues(774, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] LLBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length >= 2)
                    return this.mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return this.mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Bolt picker for ID 777, using the same label key as the 744 and 765 bolt pickers.
            /// </summary>
            [PropertyArticleItemsValues(777, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] LLBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length >= 2)
                    return this.mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return this.mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Weld picker for ID 786, the last article method. Like the others, it must not
            /// receive an empty Criteria array.
            /// </summary>
            [PropertyArticleItemsValues(786, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] LLBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length >= 2)
                    return this.mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return this.mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
            }

            #endregion Methods

            #region Properties

            /// <summary>
            /// Exposes the GussetConnectorType enum to the editor as an int. The getter converts
            /// with Convert.ToInt32, and the setter compares the stored value cast to int before
            /// casting the new int back to the enum.
            /// </summary>
            [Property(740, "LABEL_SER_0000019C", typeof(ASStrings), OrderIndex = 0, Html = "GussetCnxTypeAS-NZS", IsLeading = false)]
            public int LLBeamCnx_ClipType
            {
                get
                {
                    return System.Convert.ToInt32(this.mConnection.LLBeamCnx_ClipType);
                }
                set
                {
                    // Returning early on an equal value skips both the write and
                    // NotifyPropertiesChanged, so reselecting the current dropdown entry raises
                    // nothing.
                    if (((int)(this.mConnection.LLBeamCnx_ClipType)) == value)
                        return;
                    // C# allows any int in this cast, so a value outside the three listed in
                    // LLBeamCnx_ClipTypeList is stored as it is rather than rejected.
                    this.mConnection.LLBeamCnx_ClipType = (GussetConnectorType)(value);
                    // Notification comes after the write, so anything reacting to it reads the new
                    // value from the connection.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Dropdown entries for ID 740, rebuilt as a new array on each read. Each key is the
            /// enum value cast to int, so the key the editor writes back is what the setter casts.
            /// For example, choosing the ClipAngles entry passes
            /// (int)GussetConnectorType.ClipAngles.
            /// </summary>
            [PropertyValues(740)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_ClipTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
    new DisplayedKeyValuePair<int>(((int)(GussetConnectorType.SinglePlate)), ASStrings.DROPDOWN_SER_00000068),
    new DisplayedKeyValuePair<int>(((int)(GussetConnectorType.ClipAngles)), ASStrings.DROPDOWN_SER_00000069),
    new DisplayedKeyValuePair<int>(((int)(GussetConnectorType.BoltedEndPlate)), ASStrings.DROPDOWN_MAD_00000008)};
                }
            }

            /// <summary>
            /// Visible only while the connection reports ID 740 active; the same call feeds
            /// IsAnyDataActive.
            /// </summary>
            [PropertyVisible(740)]
            public bool IsVisibleLLBeamCnx_ClipType
            {
                get
                {
                    return this.mConnection.IsActive(740);
                }
            }

            /// <summary>
            /// Plain Quantity pass-through. Whether two Quantity values count as equal for the
            /// early return depends on Quantity's == operator.
            /// </summary>
            [Property(741, "LABEL_SER_0000012A", typeof(ASStrings), OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Quantity LLBrace_GussetPlate_sB
            {
                get
                {
                    return this.mConnection.LLBrace_GussetPlate_sB;
                }
                set
                {
                    if ((this.mConnection.LLBrace_GussetPlate_sB) == value)
                        return;
                    this.mConnection.LLBrace_GussetPlate_sB = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(741)]
            public bool IsVisibleLLBrace_GussetPlate_sB
            {
                get
                {
                    // Visibility is read live from the connection on each get; nothing is cached
                    // here.
                    return this.mConnection.IsActive(741);
                }
            }

            /// <summary>
            /// Same compare-then-write pattern as LLBrace_GussetPlate_sB, applied to
            /// LLBeamCnx_SP_tp under ID 742.
            /// </summary>
            [Property(742, "LABEL_MAD_0000001C", typeof(ASStrings), OrderIndex = 2, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("6.0 mm")]
            public Quantity LLBeamCnx_SP_tp
            {
                get
                {
                    return this.mConnection.LLBeamCnx_SP_tp;
                }
                set
                {
                    if ((this.mConnection.LLBeamCnx_SP_tp) == value)
                        return;
                    this.mConnection.LLBeamCnx_SP_tp = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(742)]
            public bool IsVisibleLLBeamCnx_SP_tp
            {
                get
                {
                    return this.mConnection.IsActive(742);
                }
            }

            /// <summary>
            /// Holds a name picked from the list built by LLBeamCnx_SP_MaterialArticleContent,
            /// which shares ID 743. The setter itself does not check that the name is in that list,
            /// and string == compares by value.
            /// </summary>
            [Property(743, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 3, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LLBeamCnx_SP_Material
            {
                get
                {
                    return this.mConnection.LLBeamCnx_SP_Material;
                }
                set
                {
                    if ((this.mConnection.LLBeamCnx_SP_Material) == value)
                        return;
                    this.mConnection.LLBeamCnx_SP_Material = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(743)]
            public bool IsVisibleLLBeamCnx_SP_Material
            {
                get
                {
                    return this.mConnection.IsActive(743);
                }
            }

            /// <summary>
            /// Holds the bolt name chosen through LLBeamCnx_SP_BP_bolts_boltArticleContent under ID
            /// 744. It is compared by string value before writing.
            /// </summary>
            [Property(744, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 4, Html = "BoltsAS", IsLeading = false)]
            public string LLBeamCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return this.mConnection.LLBeamCnx_SP_BP_bolts_bolt;
                }
                set
                {
                    if ((this.mConnection.LLBeamCnx_SP_BP_bolts_bolt) == value)
                        return;
                    this.mConnection.LLBeamCnx_SP_BP_bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(744)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return this.mConnection.IsActive(744);
                }
            }

            /// <summary>
            /// Hole type exposed as an int over the HoleTypes enum, with the same conversion and
            /// cast pattern as LLBeamCnx_ClipType.
            /// </summary>
            [Property(745, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return System.Convert.ToInt32(this.mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT);
                }
                set
                {
                    if (((int)(this.mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT)) == value)
                        return;
                    // Any int is accepted by this cast, not only the four values offered in the
                    // list below.
                    this.mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)(value);
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four entries in a fixed order: ShortSlot, LongSlot, NSL, Oversize. A new array is
            /// returned on each get.
            /// </summary>
            [PropertyValues(745)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
    new DisplayedKeyValuePair<int>(((int)(HoleTypes.ShortSlot)), ASStrings.DROPDOWN_SER_0000000D),
    new DisplayedKeyValuePair<int>(((int)(HoleTypes.LongSlot)), ASStrings.DROPDOWN_SER_0000000E),
    new DisplayedKeyValuePair<int>(((int)(HoleTypes.NSL)), ASStrings.DROPDOWN_SER_0000000F),
    new DisplayedKeyValuePair<int>(((int)(HoleTypes.Oversize)), ASStrings.DROPDOWN_SER_00000010)};
                }
            }

            [PropertyVisible(745)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return this.mConnection.IsActive(745);
                }
            }

            /// <summary>
            /// Slot direction exposed as an int over SlotDirection. The setter's cast also accepts
            /// ints other than Horizontal and Vertical.
            /// </summary>
            [Property(746, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return System.Convert.ToInt32(this.mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    if (((int)(this.mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot)) == value)
                        return;
                    this.mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)(value);
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two entries, Horizontal then Vertical, keyed by their enum values cast to int.
            /// </summary>
            [PropertyValues(746)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
    new DisplayedKeyValuePair<int>(((int)(SlotDirection.Horizontal)), ASStrings.DROPDOWN_SER_0000005B),
    new DisplayedKeyValuePair<int>(((int)(SlotDirection.Vertical)), ASStrings.DROPDOWN_SER_0000005C)};
                }
            }

            [PropertyVisible(746)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return this.mConnection.IsActive(746);
                }
            }

            /// <summary>
            /// Row count stored as a raw int. The setter applies no range check, so zero or
            /// negative counts pass straight to the connection.
            /// </summary>
            [Property(747, "LABEL_SER_00000130", typeof(ASStrings), OrderIndex = 7, Html = "WSPlateAS", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return this.mConnection.LLBeamCnx_SP_BP_bolts_nrow;
                }
                set
                {
                    if ((this.mConnection.LLBeamCnx_SP_BP_bolts_nrow) == value)
                        return;
                    this.mConnection.LLBeamCnx_SP_BP_bolts_nrow = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(747)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return this.mConnection.IsActive(747);
                }
            }

            /// <summary>
            /// Column count, with the same unchecked int write and change notification as the row
            /// count.
            /// </summary>
            [Property(748, "LABEL_SER_00000128", typeof(ASStrings), OrderIndex = 8, Html = "WSPlateAS", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return this.mConnection.LLBeamCnx_SP_BP_bolts_ncol;
                }
                set
                {
                    if ((this.mConnection.LLBeamCnx_SP_BP_bolts_ncol) == value)
                        return;
                    this.mConnection.LLBeamCnx_SP_BP_bolts_ncol = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(748)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return this.mConnection.IsActive(748);
                }
            }

            /// <summary>
            /// Quantity under ID 749, with its own visibility flag below. It uses the same Quantity
            /// == early return described for LLBrace_GussetPlate_sB.
            /// </summary>
            [Property(749, "LABEL_MAD_0000001D", typeof(ASStrings), OrderIndex = 9, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLBeamCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return this.mConnection.LLBeamCnx_SP_BP_bolts_spaH;
                }
                set
                {
                    if ((this.mConnection.LLBeamCnx_SP_BP_bolts_spaH) == value)
                        return;
                    this.mConnection.LLBeamCnx_SP_BP_bolts_spaH = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(749)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return this.mConnection.IsActive(749);
                }
            }

            /// <summary>
            /// Quantity under ID 750, written through to the connection and notified only when the
            /// value changes.
            /// </summary>
            [Property(750, "LABEL_MAD_0000001E", typeof(ASStrings), OrderIndex = 10, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLBeamCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return this.mConnection.LLBeamCnx_SP_BP_bolts_spaV;
                }
                set
                {
                    if ((this.mConnection.LLBeamCnx_SP_BP_bolts_spaV) == value)
                        return;
                    this.mConnection.LLBeamCnx_SP_BP_bolts_spaV = value;
                    this.NotifyPropertiesChanged();
                }
            }

            #endregion Properties
        }
    }
}
