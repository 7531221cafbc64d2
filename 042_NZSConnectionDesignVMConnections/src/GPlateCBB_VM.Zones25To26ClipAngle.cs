/*
 * Exposes the settings of an IGPlateCBB connection to a property editor through two nested zone
 * view models. GPlateCBB_VM_Zone25 wraps property IDs 908 to 918. Each of its editable properties
 * reads straight from mConnection, writes back only when the value differs, and then calls
 * NotifyPropertiesChanged. Each matching IsVisible property asks mConnection.IsActive with the
 * same ID. GPlateCBB_VM_Zone26 keeps the connection and database given to its constructor and
 * builds its article collection factories once; its ArticleContent methods then serve weld, bolt,
 * material and section lists for IDs in the 919 to 968 range. Its IsAnyDataActive reports whether
 * any of those IDs is active.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using System;

#pragma warning disable CS1591

namespace NZSConnectionDesignVM.Connections
{
    #region regions
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone25:RegionZoneViewModel
        {
            #region LRColCnx_CA_BP_bolts
            #region LRColCnx_CA_BP_bolts_bolt_HT
            /// <summary>
            /// Reports whether ID 908 is active on the connection; the value is read from
            /// mConnection on every get and never cached, so it follows the connection's current
            /// state.
            /// </summary>
            [PropertyVisible(908)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(908); }
            }
            #endregion

            #region LRColCnx_CA_BP_bolts_bolt_VertSlot
            /// <summary>
            /// Exposed as int rather than SlotDirection so the editor can bind it to the int keys
            /// that LRColCnx_CA_BP_bolts_bolt_VertSlotList supplies under the same ID 909.
            /// </summary>
            [Property(909,nameof(NZSStrings.LABEL_SER_00000024), typeof(NZSStrings),OrderIndex = 40,Html =nameof(HtmlType.HoleSlotAllCodes),IsLeading = false)]
            public int LRColCnx_CA_BP_bolts_bolt_VertSlot
            {
                // Convert.ToInt32 on the enum yields its underlying number, so the getter returns
                // exactly the key used for that option in the list built below.
                get { return Convert.ToInt32(mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot); }

                set 
                {
                    // The incoming int is cast to SlotDirection before comparing, so re-selecting
                    // the current option returns early and raises no change notification.
                    if(mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                    {
                        return;
                    }

                    // The enum is stored first and the notification follows, so anything reacting
                    // to NotifyPropertiesChanged reads the new slot direction rather than the old
                    // one.
                    mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds a fresh two-entry array on every get, pairing SlotDirection.Horizontal and
            /// SlotDirection.Vertical, each cast to int, with their display strings; these keys
            /// match what the getter returns.
            /// </summary>
            [PropertyValues(909)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get { return new DisplayedKeyValuePair<int>[]{ new DisplayedKeyValuePair<int>(
                    (int)SlotDirection.Horizontal, NZSStrings.DROPDOWN_CAR_0000005F), new
                    DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, NZSStrings.DROPDOWN_CAR_00000060) }; }
            }

            /// <summary>
            /// Visibility for 909 comes from the same IsActive check as every other flag here, so
            /// the dropdown and its value hide and show together.
            /// </summary>
            [PropertyVisible(909)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(909); }
            }
            #endregion

            #region LRColCnx_CA_BP_bolts_nrow
            /// <summary>
            /// The row count is passed through as a plain int with no range check here; any value,
            /// zero or negative included, reaches mConnection unchanged, and limits, if any, lie
            /// there.
            /// </summary>
            [Property(910,nameof(NZSStrings.LABEL_CAR_000000F5), typeof(NZSStrings),OrderIndex = 41,Html = nameof(HtmlType.BoltsGroupAS),IsLeading = false)]
            public int LRColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.LRColCnx_CA_BP_bolts_nrow; }

                set 
                {
                    // The equality guard keeps NotifyPropertiesChanged from firing when the editor
                    // writes back the same count, for example on focus loss without an edit.
                    if(mConnection.LRColCnx_CA_BP_bolts_nrow == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(910)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_nrow
            {
                // Only whether ID 910 is active on the connection decides if the row count is
                // shown.
                get { return mConnection.IsActive(910); }
            }
            #endregion

            #region LRColCnx_CA_BP_bolts_ncol
            /// <summary>
            /// Shares OrderIndex sequencing and the BoltsGroupAS Html group with the row count,
            /// placing the column count directly after it at 42.
            /// </summary>
            [Property(911,nameof(NZSStrings.LABEL_CAR_000000FF), typeof(NZSStrings),OrderIndex = 42,Html = nameof(HtmlType.BoltsGroupAS),IsLeading = false)]
            public int LRColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.LRColCnx_CA_BP_bolts_ncol; }

                set 
                {
                    // Same change guard as the row count: writing 3 when the connection already
                    // holds 3 returns at once without notifying.
                    if(mConnection.LRColCnx_CA_BP_bolts_ncol == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(911)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.IsActive(911); }
            }
            #endregion

            #region LRColCnx_CA_BP_bolts_spaH
            /// <summary>
            /// A Quantity rather than a raw number, so the unit travels with the value; the
            /// attribute passes the text "70.0 mm" to QuantitySpecifications.
            /// </summary>
            [Property(912,nameof(NZSStrings.LABEL_CAR_00000024), typeof(NZSStrings),OrderIndex = 43,Html = nameof(HtmlType.BoltsGroupAS),IsLeading = false), QuantitySpecifications("70.0 mm")]
            public Quantity LRColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.LRColCnx_CA_BP_bolts_spaH; }

                set 
                {
                    if(mConnection.LRColCnx_CA_BP_bolts_spaH == value)
                    {
                        return;
                    }

                    // Written to the connection before notifying, in the same order as every
                    // setter in this zone.
                    mConnection.LRColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(912)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.IsActive(912); }
            }
            #endregion

            #region LRColCnx_CA_BP_bolts_spaV
            /// <summary>
            /// Counterpart of LRColCnx_CA_BP_bolts_spaH under ID 913, carrying the same "70.0 mm"
            /// QuantitySpecifications text and the next OrderIndex, 44.
            /// </summary>
            [Property(913,nameof(NZSStrings.LABEL_CAR_00000025), typeof(NZSStrings),OrderIndex = 44,Html = nameof(HtmlType.BoltsGroupAS),IsLeading = false), QuantitySpecifications("70.0 mm")]
            public Quantity LRColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.LRColCnx_CA_BP_bolts_spaV; }

                set 
                {
                    // The guard relies on Quantity's == operator to decide whether anything
                    // changed.
                    if(mConnection.LRColCnx_CA_BP_bolts_spaV == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(913)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.IsActive(913); }
            }
            #endregion
            #endregion

            #region LRColCnx_CA_BP
            #region LRColCnx_CA_BP_Leh
            /// <summary>
            /// Still tagged with the BoltsGroupAS Html group although it sits in its own region;
            /// OrderIndex 45 continues the sequence straight after the bolt spacings.
            /// </summary>
            [Property(914,nameof(NZSStrings.LABEL_JOA_00000020), typeof(NZSStrings),OrderIndex = 45,Html = nameof(HtmlType.BoltsGroupAS),IsLeading = false), QuantitySpecifications("35.0 mm")]
            public Quantity LRColCnx_CA_BP_Leh
            {
                get { return mConnection.LRColCnx_CA_BP_Leh; }

                set 
                {
                    if(mConnection.LRColCnx_CA_BP_Leh == value)
                    {
                        return;
                    }

                    // Each setter in this zone notifies through the same NotifyPropertiesChanged
                    // call, with no property name passed.
                    mConnection.LRColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(914)]
            public bool IsVisibleLRColCnx_CA_BP_Leh
            {
                get { return mConnection.IsActive(914); }
            }
            #endregion

            #region LRColCnx_CA_BP_Lev
            /// <summary>
            /// Paired with LRColCnx_CA_BP_Leh under the next ID, 915, and OrderIndex 46; both carry
            /// "35.0 mm" as their QuantitySpecifications text.
            /// </summary>
            [Property(915,nameof(NZSStrings.LABEL_JOA_00000014), typeof(NZSStrings),OrderIndex = 46,Html = nameof(HtmlType.BoltsGroupAS),IsLeading = false), QuantitySpecifications("35.0 mm")]
            public Quantity LRColCnx_CA_BP_Lev
            {
                get { return mConnection.LRColCnx_CA_BP_Lev; }

                set 
                {
                    if(mConnection.LRColCnx_CA_BP_Lev == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(915)]
            public bool IsVisibleLRColCnx_CA_BP_Lev
            {
                get { return mConnection.IsActive(915); }
            }
            #endregion
            #endregion

            #region LRColCnx_CA_BP_welds
            #region LRColCnx_CA_BP_welds_Weld
            /// <summary>
            /// The weld is held as a string name rather than an article object, and it is the only
            /// string-valued property in this zone.
            /// </summary>
            [Property(916,nameof(NZSStrings.LABEL_CAR_0000010D), typeof(NZSStrings),OrderIndex = 47,Html = nameof(HtmlType.FilletWeldsAS),IsLeading = false)]
            public string LRColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.LRColCnx_CA_BP_welds_Weld; }

                set 
                {
                    // String == here is ordinal and case-sensitive, so changing a name only in
                    // letter case, such as "A" to "a", counts as a change and does notify.
                    if(mConnection.LRColCnx_CA_BP_welds_Weld == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(916)]
            public bool IsVisibleLRColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.IsActive(916); }
            }
            #endregion

            #region LRColCnx_CA_BP_welds_Weld_Size
            /// <summary>
            /// The weld size uses the FilletWeldsAS Html group, like the weld name above it, with
            /// "3.0 mm" as its QuantitySpecifications text.
            /// </summary>
            [Property(917,nameof(NZSStrings.LABEL_CAR_00000077), typeof(NZSStrings),OrderIndex = 48,Html = nameof(HtmlType.FilletWeldsAS),IsLeading = false), QuantitySpecifications("3.0 mm")]
            public Quantity LRColCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.LRColCnx_CA_BP_welds_Weld_Size; }

                set 
                {
                    if(mConnection.LRColCnx_CA_BP_welds_Weld_Size == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(917)]
            public bool IsVisibleLRColCnx_CA_BP_welds_Weld_Size
            {
                // Whether ID 917 is active on the connection decides if the weld size is shown.
                get { return mConnection.IsActive(917); }
            }
            #endregion
            #endregion

            #region LRColCnx_CA_SP_L
            /// <summary>
            /// The only property here using the LengthCnx Html group; its OrderIndex 49 is the
            /// highest in this zone, so it sorts last.
            /// </summary>
            [Property(918,nameof(NZSStrings.LABEL_SER_0000002C), typeof(NZSStrings),OrderIndex = 49,Html = nameof(HtmlType.LengthCnx),IsLeading = false), QuantitySpecifications("200.0 mm")]
            public Quantity LRColCnx_CA_SP_L
            {
                get { return mConnection.LRColCnx_CA_SP_L; }

                set 
                {
                    if(mConnection.LRColCnx_CA_SP_L == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_CA_SP_L = value;
                    // As in the other setters, the notification is raised only after mConnection
                    // holds the new length.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(918)]
            public bool IsVisibleLRColCnx_CA_SP_L
            {
                // ID 918 is the last visibility flag in this zone; the IDs from 919 on are checked
                // by GPlateCBB_VM_Zone26's IsAnyDataActive.
                get { return mConnection.IsActive(918); }
            }
            #endregion

        }

        [PropertyGroup(nameof(NZSStrings.LABEL_CAR_00000037), typeof(NZSStrings), 0, 1)] //Persistent
        [PropertyGroup(nameof(NZSStrings.LABEL_SER_0000006D), typeof(NZSStrings), 2, 3)] //Yield
        [PropertyGroup(nameof(NZSStrings.LABEL_CAR_0000016D), typeof(NZSStrings), 4, 19)] //BeamPart - Bolts and Welds
        [PropertyGroup(nameof(NZSStrings.LABEL_SER_0000006E), typeof(NZSStrings), 20, 23)] //BeamPart - Bearing Pressure Dimensions
        [PropertyGroup(nameof(NZSStrings.LABEL_CAR_0000003C), typeof(NZSStrings), 24, 36)] //SidePlate - Bolts and Welds
        [PropertyGroup(nameof(NZSStrings.LABEL_SER_0000006F), typeof(NZSStrings), 37, 49)] //SidePlate - Bearing Pressure Dimensions
        private partial class GPlateCBB_VM_Zone26:RegionZoneViewModel
        {
            /// <summary>
            /// Set once in the constructor and read by IsAnyDataActive; readonly keeps the zone
            /// bound to the one connection it was built for.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Also read at filter time, because the material and section filter lambdas look items
            /// up through this field each time they run.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// One factory per article picker, built once in the constructor and reused for every
            /// list request rather than rebuilt on each call.
            /// </summary>
            private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLRBeamCnx_DW_BP_welds_Weld;
            private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBeamCnx_SP_Material;
            private ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLRBeamCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryLRBeamCnx_CA_Angle;
            private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBeamCnx_CA_Material;
            private ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLRBeamCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLRBeamCnx_CA_BP_welds_Weld;
            /// <summary>
            /// Stores both arguments, then builds all ten factories against the database's Welds,
            /// Bolts, Materials and Sections collections.
            /// </summary>
            public GPlateCBB_VM_Zone26(IGPlateCBB Connection,IConnectionDatabase Database)
            {
                mConnection = Connection;
                // Must come before the factory lines, since each of them reads a collection from
                // mDatabase while being built.
                mDatabase = Database;

        // Weld and bolt factories get null in place of a filter predicate, while the material and
        // section factories get one.
        mArticleFactoryLRBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds,null);
        // Keeps only materials whose MaterialType is Steel; the lambda indexes mDatabase.Materials
        // by the item name it receives each time it is called.
        mArticleFactoryLRBeamCnx_SP_Material = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt,BoltFilter>(mDatabase.Bolts,null);
        mArticleFactoryLRBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds,null);
        // Keeps sections whose Shape is L or C, so a section of any other shape is left out of the
        // LRBeamCnx_CA_Angle list.
        mArticleFactoryLRBeamCnx_CA_Angle = new ArticleCollectionFactory<Section,SectionFilter>(mDatabase.Sections,Item => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.C);
        // Uses the same Steel-only test as the LRBeamCnx_SP_Material factory, but as a separate
        // factory instance.
        mArticleFactoryLRBeamCnx_CA_Material = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt,BoltFilter>(mDatabase.Bolts,null);
        mArticleFactoryLRBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds,null);
        // Bolt and weld factories for the two LRBeamCnx_CA pickers are separate objects, even
        // though each wraps the same database collection as the others.
        mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt,BoltFilter>(mDatabase.Bolts,null);
        mArticleFactoryLRBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds,null);            }

            /// <summary>
            /// The zone counts as having data if any one of its property IDs is active; the scan
            /// stops at the first active id.
            /// </summary>
            public override bool IsAnyDataActive() 
            {
                // The IDs 919 to 968 must cover every property shown in this zone; an id left out
                // here would not make the zone active on its own.
                foreach (int propertyId in new int[] { 919, 920, 921, 922, 923, 924, 925, 926, 927, 928, 929, 930, 931, 932, 933, 934, 935, 936, 937, 938, 939, 940, 941, 942, 943, 944, 945, 946, 947, 948, 949, 950, 951, 952, 953, 954, 955, 956, 957, 958, 959, 960, 961, 962, 963, 964, 965, 966, 967, 968 })
                {
                    // Each ID is asked in list order, and the loop returns at the first one
                    // IsActive reports.
                    if (mConnection.IsActive(propertyId))
                    {
                        // For example, if 919 is inactive but 920 is active, the scan returns here
                        // after two calls.
                        return true;
                    }
                }                   
   
            // Reached only when all fifty IDs from 919 to 968 are inactive.
            return false;     
            }

            #region LRBeamCnx_DW_BP_welds_Weld
            /// <summary>
            /// Criteria picks the factory overload: null lists every item passing the filter, a
            /// one-element array passes Criteria[0], and longer arrays pass the first two. For
            /// example, { "A", "B", "C" } calls CreateCollection("A", "B"), and "C" is ignored.
            /// </summary>
            [PropertyArticleItemsValues(921, nameof(NZSStrings.LABEL_CAR_0000003E), typeof(NZSStrings))]
            public NameImagePair[] LRBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LRBeamCnx_SP_Material
            /// <summary>
            /// Serves the Steel-only material list for ID 925 through the same three-way Criteria
            /// dispatch as the weld list above.
            /// </summary>
            [PropertyArticleItemsValues(925, nameof(NZSStrings.LABEL_CAR_0000003A), typeof(NZSStrings))]
            public NameImagePair[] LRBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LRBeamCnx_SP_BP_bolts_bolt
            /// <summary>
            /// Bolt list for ID 926; its factory was built with no filter, so only the criteria
            /// narrow the result.
            /// </summary>
            [PropertyArticleItemsValues(926, nameof(NZSStrings.LABEL_CAR_00000021), typeof(NZSStrings))]
            public NameImagePair[] LRBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LRBeamCnx_SP_SP_welds_Weld
            /// <summary>
            /// Weld list for ID 936, sharing the weld label key with the other weld pickers.
            /// </summary>
            [PropertyArticleItemsValues(936, nameof(NZSStrings.LABEL_CAR_0000003E), typeof(NZSStrings))]
            public NameImagePair[] LRBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LRBeamCnx_CA_Angle
            /// <summary>
            /// Section list for ID 939, limited by its factory to L and C shapes before any
            /// criteria apply.
            /// </summary>
            [PropertyArticleItemsValues(939, nameof(NZSStrings.LABEL_CAR_00000039), typeof(NZSStrings))]
            public NameImagePair[] LRBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LRBeamCnx_CA_Material
            /// <summary>
            /// Second Steel-only material list, for ID 940, dispatched on Criteria exactly as
            /// above.
            /// </summary>
            [PropertyArticleItemsValues(940, nameof(NZSStrings.LABEL_CAR_0000003A), typeof(NZSStrings))]
            public NameImagePair[] LRBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LRBeamCnx_CA_SP_bolts_bolt
            /// <summary>
            /// Bolt list for ID 945, sharing the bolt label key with IDs 926 and 957.
            /// </summary>
            [PropertyArticleItemsValues(945, nameof(NZSStrings.LABEL_CAR_00000021), typeof(NZSStrings))]
            public NameImagePair[] LRBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LRBeamCnx_CA_SP_welds_Weld
            /// <summary>
            /// Weld list for ID 954, served from its own factory instance.
            /// </summary>
            [PropertyArticleItemsValues(954, nameof(NZSStrings.LABEL_CAR_0000003E), typeof(NZSStrings))]
            public NameImagePair[] LRBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LRBeamCnx_CA_BP_bolts_bolt
            /// <summary>
            /// Bolt list for ID 957, again with the same null, one-criterion or two-criteria
            /// dispatch.
            /// </summary>
            [PropertyArticleItemsValues(957, nameof(NZSStrings.LABEL_CAR_00000021), typeof(NZSStrings))]
            public NameImagePair[] LRBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LRBeamCnx_CA_BP_welds_Weld
            /// <summary>
            /// Weld list for ID 966, the highest article ID in this zone and still inside the 919
            /// to 968 range that IsAnyDataActive scans.
            /// </summary>
            [PropertyArticleItemsValues(966, nameof(NZSStrings.LABEL_CAR_0000003E), typeof(NZSStrings))]
            public NameImagePair[] LRBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

      }

    }
    #endregion
}
