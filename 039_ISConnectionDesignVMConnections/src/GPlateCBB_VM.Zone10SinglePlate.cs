/*
 * Connects one zone of the property editor to the connection object, reading and writing each
 * property straight through mConnection and building pick lists from the article tables in
 * mDatabase. The constructor stores both references and then builds one article collection factory
 * for each article-valued property, some filtered by a predicate over the database entry. The
 * ArticleContent methods pass the editor's search criteria to the matching factory. Each value
 * property pairs a getter and setter with a PropertyVisible getter under the same numeric ID, and
 * enum-backed properties also have a PropertyValues list of keys and labels. Every setter that
 * changes a value raises NotifyPropertiesChanged, so the editor can requery values and visibility.
 */
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Database;
using ISConnectionDesign.LanguageStrings;
using ISConnectionDesign.Connections;
using SteelFrameConnectionElements;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
   
        // Zone
        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// Both arguments are stored before any factory is built, because each factory
            /// constructor reads a table from mDatabase, and the filter lambdas read mDatabase
            /// again each time they test an item.
            /// </summary>
            public GPlateCBB_VM_Zone10(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
          

                // Only entries whose MaterialType is Steel pass this filter. The lambda uses Item
                // as a key into mDatabase.Materials, so the lookup runs against the database's
                // current contents when the factory tests an item.
                mArticleFactoryLColCnx_SP_Material =
                    new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                        Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

                
                // No predicate is given for this bolt factory, unlike the material and angle
                // factories, so every entry in mDatabase.Bolts can be offered.
                mArticleFactoryLColCnx_SP_BP_bolts_bolt =
                    new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);

                
                // Weld factories also take no predicate and draw on the whole mDatabase.Welds
                // table.
                mArticleFactoryLColCnx_SP_SP_welds_Weld =
                    new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);

                

                // An item is kept when its section shape is either LEqual or LUnequal, so an
                // equal-leg or unequal-leg angle qualifies and every other shape is left out.
                mArticleFactoryLColCnx_CA_Angle =
                    new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                        Item => (mDatabase.Sections[Item].Shape == SectionShapes.LEqual
                                   || mDatabase.Sections[Item].Shape == SectionShapes.LUnequal));

                
                // Uses the same steel-only predicate as the first material factory but is a
                // separate instance, so this property's list comes from its own factory.
                mArticleFactoryLColCnx_CA_Material =
                    new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                        Item =>mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

                
                // Each bolt and weld property gets its own factory even when several read the same
                // table, so each ArticleContent method below talks only to its own instance.
                mArticleFactoryLColCnx_CA_SP_bolts_bolt =
                    new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);

                
                mArticleFactoryLColCnx_CA_SP_welds_Weld =
                    new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);

                
                mArticleFactoryLColCnx_CA_BP_bolts_bolt =
                    new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);

                
                mArticleFactoryLColCnx_CA_BP_welds_Weld =
                    new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);

                

                // Uses the same steel-only material filter as the other two material factories.
                mArticleFactoryLeftColumnEndplateMaterial =
                    new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                        Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

                

                // Top flange, bottom flange and web shear welds each get their own unfiltered
                // factory over mDatabase.Welds.
                mArticleFactoryLeftColumnBeamTopFlangeWeld =
                    new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);

                
                mArticleFactoryLeftColumnBeamBottomFlangeWeld =
                    new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);

                
                mArticleFactoryLeftColumnWebShearWeld =
                    new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);

                
                // This is the last factory the constructor builds; it backs
                // LeftColumnBoltArticleContent under property ID 223.
                mArticleFactoryLeftColumnBolt =
                    new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);









            }

            public override bool IsAnyDataActive()
            {
                // Property IDs 164 through 242 belong to this zone, so the zone counts as having
                // data when the connection reports any one of them active. The list has to change
                // whenever a property id is added to or removed from the zone.
                foreach (int property in new[]
                {
                         164,165,166,167,168,169,170,171,172,173,174,175,176,177,178,179,180,181,182,183,184,185,186,187,188,189,190,191,192,193,194,195,196,197,198,199,200,201,202,203,204,205,206,207,208,209,210,211,212,213,214,215,216,217,218,219,220,221,222,223,224,225,226,227,228,229,230,231,232,233,234,235,236,237,238,239,240,241,242
                })
                {
                    // The loop stops at the first active ID, so the cost depends on how early an
                    // active ID appears in the list.
                    if (mConnection.IsActive(property))
                    {
                        return true;
                    }
                }

                // Reached only after all 79 IDs, 164 through 242 inclusive, have reported
                // inactive.
                return false;
            }

            #region "Property Content"

            /// <summary>
            /// The attribute's first argument, 167, matches the Property ID of LColCnx_SP_Material
            /// below. Every ArticleContent method in this region follows the same three-way split
            /// on Criteria.
            /// </summary>
            [PropertyArticleItemsValues(167, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] LColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // A null criteria array asks the factory for its collection with no arguments.
                if (Criteria == null)
                {
                    return mArticleFactoryLColCnx_SP_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // A non-null array must hold at least one element, because this branch reads
                    // Criteria[0] even when Length is zero.
                    return mArticleFactoryLColCnx_SP_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Only the first two criteria are passed on. With three strings, the third is
                    // ignored.
                    return mArticleFactoryLColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }



                        /// <summary>
                        /// Uses the same label key as LColCnx_SP_BP_bolts_bolt under ID 168, and
                        /// draws its list from the unfiltered bolt factory.
                        /// </summary>
                        [PropertyArticleItemsValues(168, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] LColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            

                        /// <summary>
                        /// ID 178 has no value property in this zone; the list comes from the
                        /// factory built over mDatabase.Welds.
                        /// </summary>
                        [PropertyArticleItemsValues(178, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] LColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            
        

                        /// <summary>
                        /// The only content method here whose factory filters by section shape, so
                        /// its list holds only equal-leg and unequal-leg angle sections.
                        /// </summary>
                        [PropertyArticleItemsValues(181, "LABEL_SER_00000061", typeof(ISStrings))]
            public NameImagePair[] LColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLColCnx_CA_Angle.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLColCnx_CA_Angle.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
                }
            }



                        /// <summary>
                        /// Reads from the steel-filtered factory. Its ID, 182, is shared with no
                        /// other content method in this zone.
                        /// </summary>
                        [PropertyArticleItemsValues(182, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] LColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLColCnx_CA_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLColCnx_CA_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }



                        /// <summary>
                        /// Same criteria handling as the others, backed by the unfiltered bolt
                        /// factory for ID 187.
                        /// </summary>
                        [PropertyArticleItemsValues(187, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] LColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }



                        /// <summary>
                        /// Weld list for ID 196, from its own factory over mDatabase.Welds.
                        /// </summary>
                        [PropertyArticleItemsValues(196, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] LColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }



                        /// <summary>
                        /// Bolt list for ID 199, from a separate unfiltered bolt factory.
                        /// </summary>
                        [PropertyArticleItemsValues(199, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] LColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }



                        /// <summary>
                        /// Weld list for ID 208, from its own weld factory.
                        /// </summary>
                        [PropertyArticleItemsValues(208, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] LColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            

                        /// <summary>
                        /// Steel-only material list for ID 212.
                        /// </summary>
                        [PropertyArticleItemsValues(212, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] LeftColumnEndplateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLeftColumnEndplateMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLeftColumnEndplateMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLeftColumnEndplateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }



            

                        /// <summary>
                        /// Weld list for ID 216, backed by the top flange weld factory.
                        /// </summary>
                        [PropertyArticleItemsValues(216, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] LeftColumnBeamTopFlangeWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }



                        /// <summary>
                        /// Weld list for ID 219, backed by the bottom flange weld factory.
                        /// </summary>
                        [PropertyArticleItemsValues(219, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] LeftColumnBeamBottomFlangeWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }



                        /// <summary>
                        /// Weld list for ID 221, backed by the web shear weld factory.
                        /// </summary>
                        [PropertyArticleItemsValues(221, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] LeftColumnWebShearWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLeftColumnWebShearWeld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLeftColumnWebShearWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLeftColumnWebShearWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }



                        /// <summary>
                        /// Bolt list for ID 223. All IDs used by these content methods fall inside
                        /// the 164 to 242 range checked by IsAnyDataActive.
                        /// </summary>
                        [PropertyArticleItemsValues(223, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] LeftColumnBoltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLeftColumnBolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLeftColumnBolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLeftColumnBolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            
        #endregion

        #region "Property Value"

                        /// <summary>
                        /// Exposed to the editor as an int, while the connection holds a
                        /// GussetConnectorType. The getter and setter convert between the two, so
                        /// the keys in LColCnx_ClipTypeList must equal the enum's underlying
                        /// values.
                        /// </summary>
                        [Property(164, "LABEL_SER_00000194", typeof(ISStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
            public int LColCnx_ClipType
            {
                get
                {
                    // Convert.ToInt32 on an enum returns its underlying number. For example, a
                    // clip type whose value is 2 is shown as key 2, the end plate entry.
                    return Convert.ToInt32(mConnection.LColCnx_ClipType);
                }
                set
                {
                    // Compares after the cast, so writing back the current key returns early and
                    // raises no change notification.
                    if (mConnection.LColCnx_ClipType == (GussetConnectorType)value) return;
                    // A C# cast from int to an enum does not check that the number names a member,
                    // so the setter relies on the editor passing only keys from the list below.
                    mConnection.LColCnx_ClipType = (GussetConnectorType)value;
                    // The notification covers all properties, because changing the clip type can
                    // change which IDs IsActive reports and therefore which rows are visible.
                    NotifyPropertiesChanged();
                }
            }

                        /// <summary>
                        /// PropertyValues(164) ties this list to the clip type property. Its keys,
                        /// 1 and 2, are the numbers the setter casts to GussetConnectorType.
                        /// </summary>
                        [PropertyValues(164)]
            public DisplayedKeyValuePair<int>[] LColCnx_ClipTypeList
            {
                get
                {
                    // A new array is built on each read, so the labels come from ISStrings at that
                    // moment.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000007E ), //stiffener plate
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000007F ), //End plate
                    };
                }
            }

            /// <summary>
            /// Visibility uses the same ID, 164, as the Property attribute. If the two IDs differ,
            /// the row's visibility follows some other property.
            /// </summary>
            [PropertyVisible(164)]
            public bool IsVisibleLColCnx_ClipType
            {
                get
                {
                    return mConnection.IsActive(164);
                }
            }
            

            // ********************************************

                        [Property(165, "LABEL_SER_00000195", typeof(ISStrings), OrderIndex = 1, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("10 mm")]
            public Quantity LBeam_s
            {
                get
                {
                    // A Quantity passes through unchanged in both directions, with no conversion
                    // like the enum-backed properties.
                    return mConnection.LBeam_s;
                }
                set
                {
                    // The equality test depends on how Quantity compares values; when they are
                    // equal, the setter skips both the write and the notification.
                    if (mConnection.LBeam_s == value) return;
                    mConnection.LBeam_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(165)]
            public bool IsVisibleLBeam_s
            {
                get
                {
                    // Property 165 is the only one in this region marked IsLeading = true.
                    return mConnection.IsActive(165);
                }
            }
            

            // ********************************************

                        [Property(166, "LABEL_SER_00000082", typeof(ISStrings), OrderIndex = 2, Html = "SPGussetInterfaces", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LColCnx_SP_tp
            {
                get
                {
                    // Read directly from the connection on each get, so the editor always shows
                    // the connection's current value.
                    return mConnection.LColCnx_SP_tp;
                }
                set
                {
                    if (mConnection.LColCnx_SP_tp == value) return;
                    mConnection.LColCnx_SP_tp = value;
                    // Notifies for every property, not just this one, as the other setters do.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(166)]
            public bool IsVisibleLColCnx_SP_tp
            {
                get
                {
                    return mConnection.IsActive(166);
                }
            }
            

            // ********************************************

                        [Property(167, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 3, Html = "MaterialIS", IsLeading = false)]
            public string LColCnx_SP_Material
            {
                get
                {
                    // The value is held as a string. The choices shown come from
                    // LColCnx_SP_MaterialArticleContent under the same ID, 167, not from a
                    // PropertyValues list.
                    return mConnection.LColCnx_SP_Material;
                }
                set
                {
                    if (mConnection.LColCnx_SP_Material == value) return;
                    mConnection.LColCnx_SP_Material = value;
                    // A changed material name is written to the connection before the editor is
                    // told to refresh.
                    NotifyPropertiesChanged();
                }
            }


            [PropertyVisible(167)]
            public bool IsVisibleLColCnx_SP_Material
            {
                get
                {
                    return mConnection.IsActive(167);
                }
            }
            

            // ********************************************

                        [Property(168, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 4, Html = "BoltsIS", IsLeading = false)]
            public string LColCnx_SP_BP_bolts_bolt
            {
                get
                {
                    // A string like the material property; its pick list comes from
                    // LColCnx_SP_BP_bolts_boltArticleContent under ID 168.
                    return mConnection.LColCnx_SP_BP_bolts_bolt;
                }
                set
                {
                    if (mConnection.LColCnx_SP_BP_bolts_bolt == value) return;
                    mConnection.LColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyVisible(168)]
            public bool IsVisibleLColCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(168);
                }
            }
            

            // ********************************************

                        [Property(169, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LColCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    // Converts the stored HoleTypes value to its number for the editor, using the
                    // same scheme as the clip type property.
                    return Convert.ToInt32(mConnection.LColCnx_SP_BP_bolts_bolt_HT);
                }
                set
                {
                    // Keys 0 to 3 from LColCnx_SP_BP_bolts_bolt_HTList are cast to HoleTypes here.
                    // For example, choosing key 2 stores the HoleTypes member whose value is 2.
                    if (mConnection.LColCnx_SP_BP_bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.LColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

                        [PropertyValues(169)]
            public DisplayedKeyValuePair<int>[] LColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // Unlike the clip type list, whose keys start at 1, these keys start at 0.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C ), //Standard
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D ), //Oversize
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E ), //Short Slot
                        new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F ), //Long Slot
                    };
                }
            }

            [PropertyVisible(169)]
            public bool IsVisibleLColCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(169);
                }
            }

            // ********************************************

                        [Property(170, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    // The editor's int is cast to SlotDirection, and key 0 or 1 comes from the
                    // list below.
                    if (mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

                        [PropertyValues(170)]
            public DisplayedKeyValuePair<int>[] LColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Two entries, keyed 0 and 1. The setter accepts any int, so these keys limit
                    // what the editor offers.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000056 ), //Vertical
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000057 ), //Horizontal
                    };
                }
            }

            [PropertyVisible(170)]
            public bool IsVisibleLColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(170);
                }
            }

            // ********************************************

                        [Property(171, "LABEL_SER_00000198", typeof(ISStrings), OrderIndex = 7, Html = "SPGussetInterfaces", IsLeading = false)]
            public int LColCnx_SP_BP_bolts_nrow
            {
                get
                {
                    // An int stored directly on the connection with no enum cast, and no range
                    // check in this view model.
                    return mConnection.LColCnx_SP_BP_bolts_nrow;
                }
                set
                {
                    if (mConnection.LColCnx_SP_BP_bolts_nrow == value) return;
                    mConnection.LColCnx_SP_BP_bolts_nrow = value;
                    // As with the other setters, the notification follows the write so the editor
                    // reads the new row count.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(171)]
            public bool IsVisibleLColCnx_SP_BP_bolts_nrow
            {
                get
                {
                    // The last visibility check in this region; ID 171 also appears in
                    // IsAnyDataActive's list.
                    return mConnection.IsActive(171);
                }
            }

            #endregion
        }
    }
}
