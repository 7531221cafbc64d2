/*
 * Presents one zone of a gusset plate connection editor. It exposes fields of an IGussetPlateTGB
 * connection as editor properties keyed by the numeric ids 399 to 406, and it serves pick lists of
 * materials, sections, welds and bolts under further ids of the same zone. Every getter reads
 * straight from the connection. Every setter writes back to the connection and calls
 * NotifyPropertiesChanged only when the value differs, so the connection holds all of the state.
 * The visibility of each property, and of the whole zone, is asked of the connection through
 * IsActive, so a value set here can change what is shown next. The constructor must be given the
 * connection and database before any list method or property is used.
 */
using System;

using SteelFrameConnectionElements;
using Bentley.Structural.Units;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using General.DesktopControls.PropertyEditor;
using General.DesktopControls;
using General.Core;

using NZSConnectionDesign.Connections;

using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    #region Class GussetPlateTGB_VM
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Region GussetPlateTGB_VM_Zone15
        private partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel
        {
            /// <summary>
            /// Stores the connection and database, then builds one article factory for each pick
            /// list. Material factories get a delegate that accepts only steel entries. The two
            /// section factories accept only tees or only angles. Every weld and bolt factory is
            /// given null as its filter.
            /// </summary>
            public GussetPlateTGB_VM_Zone15(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // mDatabase must be assigned before the factories below are built. Each
                // constructor call reads mDatabase.Materials, mDatabase.Sections, mDatabase.Welds
                // or mDatabase.Bolts at once, and the filter delegates read mDatabase again
                // whenever they run.
                mDatabase = Database;

                // The delegate looks up each candidate by its name string in mDatabase.Materials
                // and accepts it only when its MaterialType is Steel. The same test is written out
                // again in every material factory below, so a change to the rule has to be made in
                // each one.
                mArticleFactoryLBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // The end tee section list keeps only tee sections. A change to this filter
                // changes which sections the user can pick for property 406.
                mArticleFactoryLBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.T; });
                // The steel material list for property 409 has its own factory instance, even
                // though its filter is the same as the one for property 405.
                mArticleFactoryLBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryLBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // The weld factory for property 416 gets null instead of a delegate, as do the
                // other weld and bolt factories below. What the list then contains is decided
                // inside ArticleCollectionFactory.
                mArticleFactoryLBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryLBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // The claw angle factory uses the same name lookup as the tee list but tests for
                // SectionShapes.Angle, so its filter accepts only angle sections.
                mArticleFactoryLBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.Angle; });
                mArticleFactoryLBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryLBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryLBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            /// <summary>
            /// Walks the id list in order and returns true at the first id the connection reports
            /// as active, or false when none is.
            /// </summary>
            public override bool IsAnyDataActive()
            {


                // The zone reports active when any field id from 399 to 473 inclusive is active,
                // which decides whether the whole zone is shown. Any property added to this zone
                // needs its id in this list, or the zone can be hidden while that field is active.
                // IDs handled by other partial parts of the class, such as 407 and 408, are listed
                // here too.
                int[] IDs = new int[] { 399, 400, 401, 402, 403, 404, 405, 406, 407, 408, 409, 410, 411, 412, 413, 414, 415, 416, 417, 418, 419, 420, 421, 422, 423, 424, 425, 426, 427, 428, 429, 430, 431, 432, 433, 434, 435, 436, 437, 438, 439, 440, 441, 442, 443, 444, 445, 446, 447, 448, 449, 450, 451, 452, 453, 454, 455, 456, 457, 458, 459, 460, 461, 462, 463, 464, 465, 466, 467, 468, 469, 470, 471, 472, 473 };

                // With no id active, all 75 ids from 399 to 473 are passed to IsActive before
                // false is returned. When 399 is active, one call is enough.
                foreach (int ID in IDs)
                    if (mConnection.IsActive(ID))
                        return true;

                return false;
            }

            /// <summary>
            /// Serves the steel material list for property 405. The shape of Criteria picks the
            /// factory overload. Null asks for the whole collection. Two or more entries pass only
            /// the first two, and one entry passes just the first.
            /// </summary>
            [PropertyArticleItemsValues(405, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] LBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                // The final branch reads Criteria[0], so a non-null array is expected to hold at
                // least one entry. For example, {"A", "B", "C"} leads to CreateCollection("A",
                // "B"), and "C" is ignored.
                if (Criteria == null)
                    return mArticleFactoryLBranch_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Serves property 406 with the tee-section list built in the constructor.
            /// </summary>
            [PropertyArticleItemsValues(406, "LABEL_CAR_00000039", typeof(NZSStrings))]
            public NameImagePair[] LBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                // Uses the same null, one-entry and two-or-more-entry dispatch as the material
                // list for property 405, applied to the tee-section factory.
                if (Criteria == null)
                    return mArticleFactoryLBranch_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Serves the steel material list for property 409 through its own factory, with the
            /// same Criteria dispatch as property 405.
            /// </summary>
            [PropertyArticleItemsValues(409, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] LBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLBranch_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Serves the steel material list for property 412 from the cover plate material
            /// factory, dispatched on Criteria exactly as for property 405.
            /// </summary>
            [PropertyArticleItemsValues(412, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] LBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLBranch_DC_CoverPlatesMaterial.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Serves the weld list for property 416. The label key LABEL_CAR_0000003E is shared by
            /// all three weld lists in this zone.
            /// </summary>
            [PropertyArticleItemsValues(416, "LABEL_CAR_0000003E", typeof(NZSStrings))]
            public NameImagePair[] LBranch_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLBranch_DC_EndWeld.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLBranch_DC_EndWeld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Serves the bolt list for property 423. The claw and splice bolt lists use their own
            /// factories, built the same way with no filter delegate.
            /// </summary>
            [PropertyArticleItemsValues(423, "LABEL_CAR_00000021", typeof(NZSStrings))]
            public NameImagePair[] LBranch_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLBranch_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Registered under the PropertyId constant instead of a literal number. It serves the
            /// tie-rod plate material list, which is steel only, with the usual Criteria dispatch.
            /// </summary>
            [PropertyArticleItemsValues(PropertyId.LBranch_DC_TieRod_PlateMaterial, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] LBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLBranch_DC_TieRod_PlateMaterial.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Serves the tie-rod weld list through its own unfiltered weld factory, registered
            /// under a PropertyId constant.
            /// </summary>
            [PropertyArticleItemsValues(PropertyId.LBranch_DC_TieRod_Weld, "LABEL_CAR_0000003E", typeof(NZSStrings))]
            public NameImagePair[] LBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLBranch_DC_TieRod_Weld.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Serves the general weld list of this zone. It is a third weld factory, separate from
            /// those for property 416 and the tie rod.
            /// </summary>
            [PropertyArticleItemsValues(PropertyId.LBranch_DC_Weld, "LABEL_CAR_0000003E", typeof(NZSStrings))]
            public NameImagePair[] LBranch_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLBranch_DC_Weld.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLBranch_DC_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Serves the claw angle section list. It shares the label key LABEL_CAR_00000039 with
            /// the tee-section list of property 406.
            /// </summary>
            [PropertyArticleItemsValues(PropertyId.LBranch_Claw_Angle, "LABEL_CAR_00000039", typeof(NZSStrings))]
            public NameImagePair[] LBranch_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLBranch_Claw_Angle.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLBranch_Claw_Angle.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Serves the steel material list for the claw, from its own factory with the same
            /// steel test.
            /// </summary>
            [PropertyArticleItemsValues(PropertyId.LBranch_Claw_Material, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] LBranch_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLBranch_Claw_Material.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLBranch_Claw_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Serves the claw bolt list from a separate unfiltered bolt factory, using the same
            /// Criteria dispatch.
            /// </summary>
            [PropertyArticleItemsValues(PropertyId.LBranch_Claw_Bolts_bolt, "LABEL_CAR_00000021", typeof(NZSStrings))]
            public NameImagePair[] LBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLBranch_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Serves the steel material list for the splice, built like every other material list
            /// in this zone.
            /// </summary>
            [PropertyArticleItemsValues(PropertyId.LBranch_Splice_Material, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] LBranch_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLBranch_Splice_Material.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLBranch_Splice_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Serves the splice bolt list. It is the last of the three bolt factories, and each
            /// answers a different property id.
            /// </summary>
            [PropertyArticleItemsValues(PropertyId.LBranch_Splice_Bolts_bolt, "LABEL_CAR_00000021", typeof(NZSStrings))]
            public NameImagePair[] LBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLBranch_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Property 399 is shown as an int in the editor, while the connection stores a
            /// ConnectionTypes value. The getter and setter convert between the two.
            /// </summary>
            [Property(399,
                      "LABEL_CAR_00000020", typeof(NZSStrings),
                      OrderIndex = 0,
                      Html = "BoltedWeldedAS-NZS",
                      IsLeading = false)]
            public int LBranch_DC_Welded
            {
                get
                {
                    // Convert.ToInt32 on an enum value gives its underlying number. That number is
                    // matched against the dropdown keys offered by LBranch_DC_WeldedList.
                    return Convert.ToInt32(mConnection.LBranch_DC_Welded);
                }

                set
                {
                    // The comparison is made on the int value, so choosing the entry that is
                    // already selected causes no write and no notification.
                    if ((int)mConnection.LBranch_DC_Welded != value)
                    {
                        // The int is cast to ConnectionTypes as it is. The keys offered for this
                        // property are 1 and 2.
                        mConnection.LBranch_DC_Welded = (ConnectionTypes)value;
                        NotifyPropertiesChanged();
                    }

                }
            }

            /// <summary>
            /// Builds a fresh two-entry array on every read, with keys 1 and 2. No entry with key 0
            /// is offered here.
            /// </summary>
            [PropertyValues(399)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_WeldedList
            {
                get
                {
                    return  new DisplayedKeyValuePair<int>[] {
                                    new DisplayedKeyValuePair<int>(1,NZSStrings.DROPDOWN_CAR_00000009),
                                    new DisplayedKeyValuePair<int>(2,NZSStrings.DROPDOWN_CAR_0000000A)};
                }
            }

            /// <summary>
            /// Visibility is asked of the connection on every read, so it follows whatever other
            /// settings make id 399 active or inactive.
            /// </summary>
            [PropertyVisible(399)]
            public bool IsVisibleLBranch_DC_Welded
            {
                get
                {
                    return mConnection.IsActive(399);
                }
            }

            /// <summary>
            /// Property 400 uses the same int-to-enum mapping as property 399, here converting to
            /// HollowSectionEndConnectionType.
            /// </summary>
            [Property(400,
                      "LABEL_SER_0000004C", typeof(NZSStrings),
                      OrderIndex = 1,
                      Html = "EndConnectionType",
                      IsLeading = false)]
            public int LBranch_DC_EndConnectionType
            {
                get
                {
                    return Convert.ToInt32(mConnection.LBranch_DC_EndConnectionType);
                }

                set
                {
                    // Compares the underlying int with the new value, so an unchanged selection
                    // leaves the connection untouched.
                    if ((int)mConnection.LBranch_DC_EndConnectionType != value)
                    {
                        mConnection.LBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                        NotifyPropertiesChanged();
                    }

                }
            }

            [PropertyValues(400)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_EndConnectionTypeList
            {
                get
                {
                    // Entries are listed in display order 0, 2, 4, 1, 3, 5, 6, not in key order.
                    // The stored value is the key, not the position, so picking the third entry
                    // stores 4 and picking the fourth stores 1. Moving a line changes only the
                    // display, but changing a key changes which enum value is stored.
                    return  new DisplayedKeyValuePair<int>[] {
                                    new DisplayedKeyValuePair<int>(0,NZSStrings.DROPDOWN_SER_00000009),
                                    new DisplayedKeyValuePair<int>(2,NZSStrings.DROPDOWN_JOA_00000002),
                                    new DisplayedKeyValuePair<int>(4,NZSStrings.DROPDOWN_JOA_00000003),
                                    new DisplayedKeyValuePair<int>(1,NZSStrings.DROPDOWN_SER_0000000A),
                                    new DisplayedKeyValuePair<int>(3,NZSStrings.DROPDOWN_JOA_00000004),
                                    new DisplayedKeyValuePair<int>(5,NZSStrings.DROPDOWN_JOA_00000005),
                                    new DisplayedKeyValuePair<int>(6,NZSStrings.DROPDOWN_JOA_00000006)};
                }
            }

            /// <summary>
            /// Shown only while the connection reports id 400 as active.
            /// </summary>
            [PropertyVisible(400)]
            public bool IsVisibleLBranch_DC_EndConnectionType
            {
                get
                {
                    return mConnection.IsActive(400);
                }
            }

            /// <summary>
            /// Property 401 is a Quantity. It is the only property in this zone marked IsLeading =
            /// true, and it carries the quantity specification "20 mm".
            /// </summary>
            [Property(401,
                      "LABEL_JOA_0000000B", typeof(NZSStrings),
                      OrderIndex = 2,
                      Html = "SetbackCBB",
                      IsLeading = true)]
            [QuantitySpecificationsAttribute("20 mm")]
            public Quantity LBranch_s
            {
                get
                {
                    return mConnection.LBranch_s;
                }

                set
                {
                    // The write and the notification happen only when != reports a difference. How
                    // two Quantity values are compared is defined by the Quantity type.
                    if (mConnection.LBranch_s != value)
                    {
                        mConnection.LBranch_s = value;
                        // Turning the angle or splice options on or off, below, changes which
                        // other IDs are active, which is why every setter notifies all properties.
                        NotifyPropertiesChanged();
                    }

                }
            }

            /// <summary>
            /// Shown only while the connection reports id 401 as active.
            /// </summary>
            [PropertyVisible(401)]
            public bool IsVisibleLBranch_s
            {
                get
                {
                    return mConnection.IsActive(401);
                }
            }

            /// <summary>
            /// Property 402 is a bool toggle stored directly on the connection. Like every setter
            /// here, it writes and notifies only on a change.
            /// </summary>
            [Property(402,
                      "LABEL_SER_0000004A", typeof(NZSStrings),
                      OrderIndex = 3,
                      Html = "GussetAngles",
                      IsLeading = false)]
            public bool LBranch_WithAngles
            {
                get
                {
                    return mConnection.LBranch_WithAngles;
                }

                set
                {
                    if (mConnection.LBranch_WithAngles != value)
                    {
                        mConnection.LBranch_WithAngles = value;
                        NotifyPropertiesChanged();
                    }

                }
            }

            /// <summary>
            /// Shown only while the connection reports id 402 as active.
            /// </summary>
            [PropertyVisible(402)]
            public bool IsVisibleLBranch_WithAngles
            {
                get
                {
                    return mConnection.IsActive(402);
                }
            }

            /// <summary>
            /// Property 403 is a bool toggle that follows the same write-on-change pattern as
            /// property 402.
            /// </summary>
            [Property(403,
                      "LABEL_SER_0000004B", typeof(NZSStrings),
                      OrderIndex = 4,
                      Html = "GussetSplices",
                      IsLeading = false)]
            public bool LBranch_WithPlates
            {
                get
                {
                    return mConnection.LBranch_WithPlates;
                }

                set
                {
                    if (mConnection.LBranch_WithPlates != value)
                    {
                        mConnection.LBranch_WithPlates = value;
                        NotifyPropertiesChanged();
                    }

                }
            }

            /// <summary>
            /// Shown only while the connection reports id 403 as active.
            /// </summary>
            [PropertyVisible(403)]
            public bool IsVisibleLBranch_WithPlates
            {
                get
                {
                    return mConnection.IsActive(403);
                }
            }

            /// <summary>
            /// Property 404 maps an int to EndTeeConnectorType. Its Html key "EndConnectionType" is
            /// the same one used by property 400.
            /// </summary>
            [Property(404,
                      "LABEL_SER_0000004D", typeof(NZSStrings),
                      OrderIndex = 5,
                      Html = "EndConnectionType",
                      IsLeading = false)]
            public int LBranch_DC_EndTeeConnectorType
            {
                get
                {
                    return Convert.ToInt32(mConnection.LBranch_DC_EndTeeConnectorType);
                }

                set
                {
                    // An unchanged int selection skips both the cast and the notification.
                    if ((int)mConnection.LBranch_DC_EndTeeConnectorType != value)
                    {
                        mConnection.LBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                        NotifyPropertiesChanged();
                    }

                }
            }

            [PropertyValues(404)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // Offers two entries, with keys 0 and 1. Each is cast directly to
                    // EndTeeConnectorType by the setter.
                    return  new DisplayedKeyValuePair<int>[] {
                                    new DisplayedKeyValuePair<int>(0,NZSStrings.DROPDOWN_SER_0000000B),
                                    new DisplayedKeyValuePair<int>(1,NZSStrings.DROPDOWN_SER_0000000C)};
                }
            }

            /// <summary>
            /// Shown only while the connection reports id 404 as active.
            /// </summary>
            [PropertyVisible(404)]
            public bool IsVisibleLBranch_DC_EndTeeConnectorType
            {
                get
                {
                    return mConnection.IsActive(404);
                }
            }

            /// <summary>
            /// Property 405 holds the material as a name string. Its choices come from
            /// LBranch_DC_EndTeeConnectorMaterialArticleContent, which is bound to the same id.
            /// </summary>
            [Property(405,
                      "LABEL_CAR_0000001A", typeof(NZSStrings),
                      OrderIndex = 6,
                      Html = "MaterialAS-NZS",
                      IsLeading = false)]
            public string LBranch_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.LBranch_DC_EndTeeConnectorMaterial;
                }

                set
                {
                    // C# compares strings by value with !=, so entering the same material name
                    // again causes no write and no notification.
                    if (mConnection.LBranch_DC_EndTeeConnectorMaterial != value)
                    {
                        mConnection.LBranch_DC_EndTeeConnectorMaterial = value;
                        NotifyPropertiesChanged();
                    }

                }
            }

            /// <summary>
            /// Shown only while the connection reports id 405 as active.
            /// </summary>
            [PropertyVisible(405)]
            public bool IsVisibleLBranch_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.IsActive(405);
                }
            }

            /// <summary>
            /// The section is kept by name and picked from the tee-section list of property 406.
            /// </summary>
            [Property(406,
                      "LABEL_CAR_0000005F", typeof(NZSStrings),
                      OrderIndex = 7,
                      Html = "SectionTEN",
                      IsLeading = false)]
            public string LBranch_DC_EndTeeSection
            {
                get
                {
                    return mConnection.LBranch_DC_EndTeeSection;
                }

                set
                {
                    // The string is compared by value, so reselecting the current section name
                    // leaves the connection and the listeners untouched.
                    if (mConnection.LBranch_DC_EndTeeSection != value)
                    {
                        mConnection.LBranch_DC_EndTeeSection = value;
                        NotifyPropertiesChanged();
                    }

                }
            }

            /// <summary>
            /// Shown only while the connection reports id 406 as active. IsAnyDataActive also
            /// checks this id when it decides the zone's state.
            /// </summary>
            [PropertyVisible(406)]
            public bool IsVisibleLBranch_DC_EndTeeSection
            {
                get
                {
                    return mConnection.IsActive(406);
                }
            }

        }
        #endregion
    }
    #endregion
}
