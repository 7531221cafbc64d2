/*
 * Exposes one zone of a connection's settings as editable, attribute-tagged properties for a
 * property editor. Each property reads and writes straight through to the connection object. An
 * integer id in the attributes links each value to its dropdown list, its visibility flag and, for
 * catalogue fields, its article picker method. The pickers draw on article factories built once in
 * the constructor from the database's materials, sections, bolts and welds. The zone as a whole
 * counts as active when the connection reports any of its ids active. The constructor must run
 * first, because every member reads the connection or the factories it sets up.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

using Bentley.Structural.Units;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {

        private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
        {
            /// <summary>
            /// Stores the connection and database, then builds one article factory per catalogue
            /// field. The picker methods below use only these factories, so a new picker field
            /// needs its own factory created here.
            /// </summary>
            public GPlateCBB_VM_Zone22(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // mDatabase must be assigned before the factories are built, because the next
                // lines read mDatabase.Materials, Bolts, Welds and Sections from it.
                mDatabase = Database;

                // The filter looks each item key up in mDatabase.Materials and keeps it only when
                // its MaterialType is Steel. The lambda reads mDatabase at the moment it is
                // called, not when it is created.
                mArticleFactoryLLBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Bolt factories take no filter, so every bolt in the database is offered.
                mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLLBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // The plate weld field and this field share the same weld source, but each has its
                // own factory instance, and the same holds for the bolt and material factories.
                mArticleFactoryLLBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // Only angle (L) sections are offered; every other shape is filtered out.
                mArticleFactoryLLBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.L);
                // Uses the same steel-only test as the plate material factory, but as a separate
                // instance.
                mArticleFactoryLLBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLLBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLLBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
            }

            /// <summary>
            /// Tells the editor whether this zone has anything to show. It asks the connection
            /// about each id, so the answer follows the connection's current state.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The IDs run without gaps from 719 to 767, which is wider than the set of
                // properties declared here. An id added to this zone outside that range must also
                // be added to this list, or the zone can stay hidden while the new field is
                // active.
                int[] myProperties = { 719, 720, 721, 722, 723, 724, 725, 726, 727, 728, 729, 730, 731, 732, 733, 734, 735, 736, 737, 738, 739, 740, 741, 742, 743, 744, 745, 746, 747, 748, 749, 750, 751, 752, 753, 754, 755, 756, 757, 758, 759, 760, 761, 762, 763, 764, 765, 766, 767};
                // Ids are checked in ascending order, and the loop stops at the first active one.
                foreach (var Property in myProperties)
                {
                    if (mConnection.IsActive(Property))
                    {
                        return true;
                    }
                }
                // Reached only when none of the listed ids is active, for example when no field of
                // this zone applies to the current clip type.
                return false;
            }

            /// <summary>
            /// Builds the picker list for the plate material field. The shared id 722 ties this
            /// method to the LLBeamCnx_SP_Material property. Criteria must be null or hold at least
            /// one entry.
            /// </summary>
            [PropertyArticleItemsValues(722, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LLBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // Null criteria give the factory's full list, which here is every steel material.
                if (null == Criteria)
                    return mArticleFactoryLLBeamCnx_SP_Material.CreateCollection();
                // With two or more entries, only Criteria[0] and Criteria[1] are passed and any
                // further entries are ignored. With exactly one, only Criteria[0] is passed. For
                // example, {"a","b","c"} becomes CreateCollection("a","b"). An empty array would
                // fail when it reads Criteria[0].
                return Criteria.Length > 1 ? mArticleFactoryLLBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBeamCnx_SP_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Picker for the plate bolt field, id 723. It follows the same criteria rules as the
            /// material picker, over the unfiltered bolt list.
            /// </summary>
            [PropertyArticleItemsValues(723, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] LLBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection();
                return Criteria.Length > 1 ? mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Weld picker keyed to id 733. It uses the same label string as the other weld pickers
            /// and its own factory.
            /// </summary>
            [PropertyArticleItemsValues(733, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LLBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection();
                return Criteria.Length > 1 ? mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Weld picker keyed to id 736, with the same null and length handling as the other
            /// pickers.
            /// </summary>
            [PropertyArticleItemsValues(736, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LLBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection();
                return Criteria.Length > 1 ? mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Picker keyed to id 738. Its factory offers only L-shaped sections, and criteria only
            /// narrow the list further within that set.
            /// </summary>
            [PropertyArticleItemsValues(738, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] LLBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection();
                return Criteria.Length > 1 ? mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Steel material picker keyed to id 739. Its factory is separate from the one used for
            /// id 722.
            /// </summary>
            [PropertyArticleItemsValues(739, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LLBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLLBeamCnx_CA_Material.CreateCollection();
                return Criteria.Length > 1 ? mArticleFactoryLLBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBeamCnx_CA_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Bolt picker keyed to id 744. Like the other pickers, it is empty-safe only when
            /// criteria are null or non-empty.
            /// </summary>
            [PropertyArticleItemsValues(744, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] LLBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                return Criteria.Length > 1 ? mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Weld picker keyed to id 753.
            /// </summary>
            [PropertyArticleItemsValues(753, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LLBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection();
                return Criteria.Length > 1 ? mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Bolt picker keyed to id 756.
            /// </summary>
            [PropertyArticleItemsValues(756, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] LLBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                return Criteria.Length > 1 ? mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Weld picker keyed to id 765, the last picker in this zone.
            /// </summary>
            [PropertyArticleItemsValues(765, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LLBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (null == Criteria)
                    return mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection();
                return Criteria.Length > 1 ? mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Shows the GussetConnectorType enum as an int so the editor can bind it to the
            /// dropdown with the same id 719. OrderIndex 0 places it first in the zone.
            /// </summary>
            [Property( 719,"LABEL_SER_00000064", typeof(CSAStrings), OrderIndex = 0, Html= "GussetCnxTypeAS-NZS", IsLeading = false)]
            public int LLBeamCnx_ClipType
            {
                get {
                    // Convert.ToInt32 on the enum yields its underlying integer, which is the key
                    // the dropdown matches.
                    return Convert.ToInt32(mConnection.LLBeamCnx_ClipType);
                    }
                set
                {
                    // The int is cast to the enum before comparing. C# does not check that a cast
                    // value is a defined member, so any int reaching the setter is stored as
                    // given.
                    if ((GussetConnectorType)value == mConnection.LLBeamCnx_ClipType) return;
                    mConnection.LLBeamCnx_ClipType = (GussetConnectorType)value;
                    // The notification runs only after a real change has been written, so
                    // listeners read the new value.
                    NotifyPropertiesChanged();
                }
            } 
            
            [PropertyValues( 719)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_ClipTypeList
            {
                get { 
                    // Keys are listed in the order 2, 1, 3, and that order is what the list
                    // returns. A chosen key goes back through the setter as a GussetConnectorType
                    // value.
                    return new[] { new DisplayedKeyValuePair<int>( 2, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_SER_0000000E),
                                    new DisplayedKeyValuePair<int>( 1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_SER_0000000F),
                                    new DisplayedKeyValuePair<int>( 3, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_SER_00000002),
                            }.ToArray();
                }
            }
            [PropertyVisible( 719)]
            public bool IsVisibleLLBeamCnx_ClipType
            {
                // Visibility is queried from the connection on every read and is not cached.
                get { return mConnection.IsActive(719); }
            }
            /// <summary>
            /// For the properties shown, OrderIndex equals the id minus 719, for example 720 gives
            /// 1 and 731 gives 12. Inserting a field between two others means shifting the indices
            /// that follow.
            /// </summary>
            [Property( 720,"LABEL_DEP_0000015F", typeof(CSAStrings), OrderIndex = 1, Html= "EndProjectionEN", IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Quantity LLBrace_GussetPlate_sB
            {
                get { return mConnection.LLBrace_GussetPlate_sB; }
                set
                {
                    // The early return on an equal value skips both the write and the
                    // notification.
                    if (mConnection.LLBrace_GussetPlate_sB == value) return;
                    mConnection.LLBrace_GussetPlate_sB = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible( 720)]
            public bool IsVisibleLLBrace_GussetPlate_sB
            {
                get { return mConnection.IsActive(720); }
            }
            [Property( 721,"LABEL_SER_00000060", typeof(CSAStrings), OrderIndex = 2, Html= "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("6.0 mm")]
            public Quantity LLBeamCnx_SP_tp
            {
                get { return mConnection.LLBeamCnx_SP_tp; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_tp == value) return;
                    mConnection.LLBeamCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible( 721)]
            public bool IsVisibleLLBeamCnx_SP_tp
            {
                get { return mConnection.IsActive(721); }
            }
            /// <summary>
            /// The setter accepts any string. The offered choices come from
            /// LLBeamCnx_SP_MaterialArticleContent through the shared id 722.
            /// </summary>
            [Property( 722,"LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 3, Html= "MaterialCSA", IsLeading = false)]
            public string LLBeamCnx_SP_Material
            {
                get { return mConnection.LLBeamCnx_SP_Material; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_Material == value) return;
                    mConnection.LLBeamCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible( 722)]
            public bool IsVisibleLLBeamCnx_SP_Material
            {
                get { return mConnection.IsActive(722); }
            }
            /// <summary>
            /// Its choices come from LLBeamCnx_SP_BP_bolts_boltArticleContent through id 723. The
            /// stored value is the chosen string.
            /// </summary>
            [Property( 723,"LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 4, Html= "BoltsCSA", IsLeading = false)]
            public string LLBeamCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.LLBeamCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_bolt == value) return;
                    mConnection.LLBeamCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible( 723)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.IsActive(723); }
            }
            /// <summary>
            /// Int view of a HoleTypes value, paired with the list and visibility members that
            /// share id 724.
            /// </summary>
            [Property( 724,"LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 5, Html= "HoleSlotAllCodes", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_bolt_HT
            {
                get {
                    return Convert.ToInt32(mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT);
                    }
                set
                {
                    // As with the clip type, the cast accepts any int, so keys outside 0 to 3 are
                    // not rejected here.
                    if ((HoleTypes)value == mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT) return;
                    mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            } 
            
            [PropertyValues( 724)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get { 
                    // Four keys, 0 to 3, each cast directly to HoleTypes by the setter.
                    return new[] { new DisplayedKeyValuePair<int>( 0, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000C),
                                    new DisplayedKeyValuePair<int>( 1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000D),
                                    new DisplayedKeyValuePair<int>( 2, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000E),
                                    new DisplayedKeyValuePair<int>( 3, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000F),
                                   }.ToArray();
                }
            }
            [PropertyVisible( 724)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(724); }
            }
            /// <summary>
            /// Int view of a SlotDirection value, with the dropdown keyed to id 725.
            /// </summary>
            [Property( 725,"LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 6, Html= "HoleSlotAllCodes", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get {
                    return Convert.ToInt32(mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot);
                    }
                set
                {
                    if ((SlotDirection)value == mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot) return;
                    mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            } 
            
            [PropertyValues( 725)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get { 
                    // Only keys 0 and 1 are offered for this field.
                    return new[] { new DisplayedKeyValuePair<int>( 0, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000067),
                                    new DisplayedKeyValuePair<int>( 1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000068),
                                   }.ToArray();
                }
            }
            [PropertyVisible( 725)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(725); }
            }
            /// <summary>
            /// Bolt row count, passed to the connection without any range check in this view model.
            /// </summary>
            [Property( 726,"LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 7, Html= "ShearPlateCSA", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.LLBeamCnx_SP_BP_bolts_nrow; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_nrow == value) return;
                    mConnection.LLBeamCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible( 726)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.IsActive(726); }
            }
            /// <summary>
            /// Column count. Like the row count, zero or negative values are not stopped here.
            /// </summary>
            [Property( 727,"LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 8, Html= "ShearPlateCSA", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.LLBeamCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_ncol == value) return;
                    mConnection.LLBeamCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible( 727)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.IsActive(727); }
            }
            /// <summary>
            /// Horizontal bolt spacing as a Quantity, with the same early return on equal values.
            /// </summary>
            [Property( 728,"LABEL_DEP_00000154", typeof(CSAStrings), OrderIndex = 9, Html= "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLBeamCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.LLBeamCnx_SP_BP_bolts_spaH; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_spaH == value) return;
                    mConnection.LLBeamCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible( 728)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.IsActive(728); }
            }
            /// <summary>
            /// Vertical bolt spacing. It follows the same read-through and notify pattern as the
            /// horizontal spacing.
            /// </summary>
            [Property( 729,"LABEL_DEP_00000155", typeof(CSAStrings), OrderIndex = 10, Html= "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLBeamCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.LLBeamCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_spaV == value) return;
                    mConnection.LLBeamCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible( 729)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.IsActive(729); }
            }
            /// <summary>
            /// Quantity edge distance, OrderIndex 11.
            /// </summary>
            [Property( 730,"LABEL_SER_00000061", typeof(CSAStrings), OrderIndex = 11, Html= "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LLBeamCnx_SP_BP_Lev
            {
                get { return mConnection.LLBeamCnx_SP_BP_Lev; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_Lev == value) return;
                    mConnection.LLBeamCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible( 730)]
            public bool IsVisibleLLBeamCnx_SP_BP_Lev
            {
                get { return mConnection.IsActive(730); }
            }
            /// <summary>
            /// Last property of the zone, OrderIndex 12, id 731. Ids above it still count toward
            /// IsAnyDataActive.
            /// </summary>
            [Property( 731,"LABEL_SER_00000062", typeof(CSAStrings), OrderIndex = 12, Html= "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LLBeamCnx_SP_BP_Leh
            {
                get { return mConnection.LLBeamCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_Leh == value) return;
                    mConnection.LLBeamCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible( 731)]
            public bool IsVisibleLLBeamCnx_SP_BP_Leh
            {
                get { return mConnection.IsActive(731); }
            }
        }
    }
}
