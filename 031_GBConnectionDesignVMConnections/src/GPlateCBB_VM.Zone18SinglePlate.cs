/*
 * Exposes one zone of a connection's input values to a property editor, where each value is tied
 * to an integer id from 463 to 511 through its attributes. Getters read straight from mConnection,
 * and setters write back only when the value differs, then call NotifyPropertiesChanged. Each
 * IsVisible property asks mConnection.IsActive with the same id, and IsAnyDataActive asks the same
 * question across the whole id range. The ArticleContent methods build pick lists from article
 * factories that the constructor creates over mDatabase, so the constructor must run before any
 * list is requested.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
        {
            /// <summary>
            /// Stores the connection and database, then builds one article factory per pick-list
            /// property, and each ArticleContent method later reads its own factory. Factories that
            /// share a source collection are still separate instances, one per field.
            /// </summary>
            public GPlateCBB_VM_Zone18(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                //Store Connection data
                mConnection = Connection;

                //Connection sesision Database
                mDatabase = Database;

                // The predicate receives an item key, looks the key up in mDatabase.Materials, and
                // keeps only steel materials. The clip angle material factory below uses the same
                // filter.
                mArticleFactoryULBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);//Single_plate
                // No predicate is passed to the bolt and weld factories, so their lists draw on
                // the whole Bolts or Welds collection.
                mArticleFactoryULBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);//Single_plate
                mArticleFactoryULBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);//Single_plate
                mArticleFactoryULBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);//Double_welds
                // Only sections whose shape is L or T2L pass this filter, so the clip angle list
                // offers nothing else.
                mArticleFactoryULBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.T2L);//Clip_angle
                mArticleFactoryULBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);//Clip_angle
                mArticleFactoryULBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);//Clip_angle
                mArticleFactoryULBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);//Clip_angle
                mArticleFactoryULBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);//Clip_angle
                mArticleFactoryULBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);//Clip_angle
            }

            /// <summary>
            /// Reports whether any id in this zone is active, which lets a caller skip or hide the
            /// whole zone when it returns false.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The array holds 49 consecutive ids, 463 through 511. A new id added to this zone
                // must also be added here, or the zone may report itself inactive while that field
                // is active.
                foreach (var Indes in new int[] { 463, 464, 465, 466, 467, 468, 469, 470, 471, 472, 473, 474, 475, 476, 477, 478, 479, 480, 481, 482, 483, 484, 485, 486, 487, 488, 489, 490, 491, 492, 493, 494, 495, 496, 497, 498, 499, 500, 501, 502, 503, 504, 505, 506, 507, 508, 509, 510, 511 })
                {
                    // Returns at the first active id, so the later ids are not checked once one
                    // matches.
                    if (mConnection.IsActive(Indes)) return true;
                }
                // Reached only when none of the 49 ids is active.
                return false;
            }

            #region UI properties
            #region Zone for Connection Design

            /// <summary>
            /// The first argument is the id that links this property to its PropertyValues and
            /// PropertyVisible partners and to IsActive. OrderIndex sets its position among this
            /// zone's fields, and the string key names the label in GBStrings.
            /// </summary>
            [PropertyAttribute(463, "LABEL_RCL_000001F4", typeof(GBStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
            public int ULBeamCnx_ClipType
            {
                // Convert.ToInt32 turns the GussetConnectorType enum into its numeric value, which
                // is what the dropdown keys are matched against.
                get { return Convert.ToInt32(mConnection.ULBeamCnx_ClipType); }
                set
                {
                    // The comparison is made on the numeric value, so picking the option already
                    // shown returns without writing or raising change notifications.
                    if ((int)mConnection.ULBeamCnx_ClipType == value) return;
                    // A C# cast from int to an enum keeps whatever number it is given, so the
                    // stored value comes from the key the dropdown sends, which is 1, 2 or 3.
                    mConnection.ULBeamCnx_ClipType = (GussetConnectorType)value;
                    // Raised only after the connection holds the new value, so anything that
                    // rereads the properties in response sees the update.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys 1, 2 and 3 are the numbers the setter casts to GussetConnectorType. Because the
            /// property is an expression body, a new array is built on each read.
            /// </summary>
            [PropertyValues(463)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_ClipTypeList => new[] { new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000084), new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_00000085), new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_00000086) };
            /// <summary>
            /// Visibility is looked up on every read rather than cached, so it follows the
            /// connection's current state.
            /// </summary>
            [PropertyVisible(463)]
            public bool IsVisibleULBeamCnx_ClipType => mConnection.IsActive(463);
            /// <summary>
            /// The QuantitySpecifications attribute carries a length string in millimetres for this
            /// Quantity property.
            /// </summary>
            [PropertyAttribute(464, "LABEL_RCL_000001F5", typeof(GBStrings), OrderIndex = 1, Html = "Setback", IsLeading = false)]
            [QuantitySpecifications("10.0 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_sB
            {
                get { return mConnection.ULBrace_GussetPlate_sB; }
                set
                {
                    // Uses the Quantity type's own equality, so setting an equal quantity changes
                    // nothing and notifies no one.
                    if (mConnection.ULBrace_GussetPlate_sB == value) return;
                    mConnection.ULBrace_GussetPlate_sB = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(464)]
            public bool IsVisibleULBrace_GussetPlate_sB => mConnection.IsActive(464);
            #endregion Zone for Connection Design
            #region Zone for Single plate

            /// <summary>
            /// The field id 465 ties this plate thickness to IsVisibleULBeamCnx_SP_tp and to the
            /// 465 entry in IsAnyDataActive.
            /// </summary>
            [PropertyAttribute(465, "LABEL_RCL_0000007C", typeof(GBStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_SP_tp
            {
                get { return mConnection.ULBeamCnx_SP_tp; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_tp == value) return;
                    mConnection.ULBeamCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(465)]
            public bool IsVisibleULBeamCnx_SP_tp => mConnection.IsActive(465);
            /// <summary>
            /// The value is a plain string that names an article. The matching pick list comes from
            /// ULBeamCnx_SP_MaterialArticleContent, which carries the same id, 466.
            /// </summary>
            [PropertyAttribute(466, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
            public string ULBeamCnx_SP_Material
            {
                get { return mConnection.ULBeamCnx_SP_Material; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_Material == value) return;
                    mConnection.ULBeamCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Uses the same id, 466, as the material property above, which ties this pick list to
            /// that field.
            /// </summary>
            [PropertyArticleItemsValues(466, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] ULBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // With a null Criteria the unfiltered overload is called. With one element only
                // Criteria[0] is passed, and with two or more only the first two are passed, so
                // for example {"a","b","c"} becomes CreateCollection("a","b"). Every
                // ArticleContent method below follows this same pattern.
                if (Criteria == null) return mArticleFactoryULBeamCnx_SP_Material.CreateCollection(); else
                if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_SP_Material.CreateCollection(Criteria[0]); else
                return mArticleFactoryULBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyVisible(466)]
            public bool IsVisibleULBeamCnx_SP_Material => mConnection.IsActive(466);
            /// <summary>
            /// The bolt name is stored as a string. Its pick list comes from the unfiltered bolt
            /// factory through the method with id 467.
            /// </summary>
            [PropertyAttribute(467, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
            public string ULBeamCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.ULBeamCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_BP_bolts_bolt == value) return;
                    mConnection.ULBeamCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns the choices for the bolt property above, using its own bolt factory.
            /// </summary>
            [PropertyArticleItemsValues(467, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public NameImagePair[] ULBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection(); else
                if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]); else
                return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyVisible(467)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt => mConnection.IsActive(467);
            /// <summary>
            /// The int is the numeric value of the HoleTypes enum. The dropdown list for id 468
            /// offers keys 0 to 3.
            /// </summary>
            [PropertyAttribute(468, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 5, Html = "HTSlot", IsLeading = false)]
            public int ULBeamCnx_SP_BP_bolts_bolt_HT
            {
                // Converted the same way as the clip type, so the dropdown key and the stored enum
                // share one number.
                get { return Convert.ToInt32(mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    // The check is made before the cast, so an unchanged selection causes no write
                    // and no notification.
                    if ((int)mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT == value) return;
                    mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Four options, keyed 0 to 3, each matching the number cast to HoleTypes in the
            /// setter.
            /// </summary>
            [PropertyValues(468)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_SP_BP_bolts_bolt_HTList => new[] { new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018), new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019), new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A), new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B) };
            [PropertyVisible(468)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt_HT => mConnection.IsActive(468);
            /// <summary>
            /// Uses the same Html key as the hole type above, with the next OrderIndex, so the two
            /// fields sit next to each other.
            /// </summary>
            [PropertyAttribute(469, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 6, Html = "HTSlot", IsLeading = false)]
            public int ULBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot == value) return;
                    // Stored as SlotDirection, and the list for id 469 offers only keys 0 and 1.
                    mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two options, keyed 0 and 1, for the SlotDirection setter.
            /// </summary>
            [PropertyValues(469)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_SP_BP_bolts_bolt_VertSlotList => new[] { new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000011), new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000012) };
            [PropertyVisible(469)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt_VertSlot => mConnection.IsActive(469);
            /// <summary>
            /// The row and column counts are plain ints passed through as they are. No range check
            /// is made here, so limits, if any, lie with the connection.
            /// </summary>
            [PropertyAttribute(470, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
            public int ULBeamCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.ULBeamCnx_SP_BP_bolts_nrow; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_BP_bolts_nrow == value) return;
                    mConnection.ULBeamCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(470)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_nrow => mConnection.IsActive(470);
            [PropertyAttribute(471, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
            public int ULBeamCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.ULBeamCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_BP_bolts_ncol == value) return;
                    mConnection.ULBeamCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(471)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_ncol => mConnection.IsActive(471);
            /// <summary>
            /// The horizontal and vertical bolt spacings follow the same pass-through pattern as
            /// the plate thickness, each with a 76 mm specification string.
            /// </summary>
            [PropertyAttribute(472, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.ULBeamCnx_SP_BP_bolts_spaH; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_BP_bolts_spaH == value) return;
                    mConnection.ULBeamCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(472)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_spaH => mConnection.IsActive(472);
            [PropertyAttribute(473, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.ULBeamCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_BP_bolts_spaV == value) return;
                    mConnection.ULBeamCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(473)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_spaV => mConnection.IsActive(473);
            /// <summary>
            /// Lev and Leh both carry a 50 mm specification string and follow the same read,
            /// compare, write and notify pattern.
            /// </summary>
            [PropertyAttribute(474, "LABEL_RCL_00000143", typeof(GBStrings), OrderIndex = 11, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_SP_BP_Lev
            {
                get { return mConnection.ULBeamCnx_SP_BP_Lev; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_BP_Lev == value) return;
                    mConnection.ULBeamCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(474)]
            public bool IsVisibleULBeamCnx_SP_BP_Lev => mConnection.IsActive(474);
            [PropertyAttribute(475, "LABEL_RCL_00000142", typeof(GBStrings), OrderIndex = 12, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_SP_BP_Leh
            {
                get { return mConnection.ULBeamCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_BP_Leh == value) return;
                    mConnection.ULBeamCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(475)]
            public bool IsVisibleULBeamCnx_SP_BP_Leh => mConnection.IsActive(475);
            /// <summary>
            /// A pick list for weld id 477 with no matching value property in this class. It reads
            /// the Single plate weld factory.
            /// </summary>
            [PropertyArticleItemsValues(477, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] ULBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection(); else
                if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]); else
                return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion Zone for Single plate
            #region Zone for Double welds

            /// <summary>
            /// Serves id 480 from the factory marked Double_welds in the constructor. That factory
            /// covers the full Welds collection.
            /// </summary>
            [PropertyArticleItemsValues(480, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] ULBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(); else
                if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]); else
                return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion Zone for Double welds
            #region Zone for Clip angle

            /// <summary>
            /// Draws only on the L and T2L filtered section factory, so a clip angle can be picked
            /// only from angle shapes.
            /// </summary>
            [PropertyArticleItemsValues(482, "LABEL_RCL_00000041", typeof(GBStrings))]
            public NameImagePair[] ULBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection(); else
                if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection(Criteria[0]); else
                return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves id 483 from the steel-filtered clip angle material factory, which is separate
            /// from the single plate material factory.
            /// </summary>
            [PropertyArticleItemsValues(483, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] ULBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_Material.CreateCollection(); else
                if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_CA_Material.CreateCollection(Criteria[0]); else
                return mArticleFactoryULBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves id 488 from the clip angle bolt factory, which is kept apart from the single
            /// plate bolt factory even though both read mDatabase.Bolts.
            /// </summary>
            [PropertyArticleItemsValues(488, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public NameImagePair[] ULBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection(); else
                if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]); else
                return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves weld id 497 from the clip angle weld factory, with the same Criteria handling
            /// as the other lists.
            /// </summary>
            [PropertyArticleItemsValues(497, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] ULBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection(); else
                if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]); else
                return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves id 500 from mArticleFactoryULBeamCnx_CA_BP_bolts_bolt, the last bolt factory
            /// set in the constructor.
            /// </summary>
            [PropertyArticleItemsValues(500, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public NameImagePair[] ULBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection(); else
                if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]); else
                return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Serves the last id in this class, 509, which lies inside the 463 to 511 range that
            /// IsAnyDataActive checks.
            /// </summary>
            [PropertyArticleItemsValues(509, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] ULBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // Criteria is indexed only after the null check above, as in every other
                // ArticleContent method.
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection(); else
                if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]); else
                return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion Zone for Clip angle

        }
        #endregion UI properties
    }
}
