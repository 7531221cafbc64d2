/*
 * Two nested zone view models expose fields of an IGPlateCBB connection to a property editor, with
 * one integer ID per field tying together its value property, its dropdown or article list and its
 * visibility flag. Getters read straight from the connection. Setters compare with the stored
 * value and return early when it is unchanged; otherwise they write through and call
 * NotifyPropertiesChanged. Visibility for an ID is asked of mConnection.IsActive with that same ID
 * on every read. Zone14's constructor builds article factories over the database tables, and its
 * ArticleContent methods query them, choosing a CreateCollection overload by how many criteria
 * strings arrive.
 */
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using System;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework;
using CSAConnectionDesign.Connections;
using General.Core;
using Bentley.Structural.Units;
using General.DesktopControls.PropertyEditor;
using General.ControlsBuilder;
using SteelFrameConnectionElements;
using static CSAConnectionDesign.LanguageStrings.CSAStrings;
using System.Linq;


namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// Dropdown entries for ID 356 pair the int keys 0 to 3 with display strings. The
            /// expression body builds a new array on every read, so each caller gets its own copy.
            /// </summary>
            [PropertyValues(356)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_BP_bolts_bolt_HTList =>
                    new DisplayedKeyValuePair<int>[]
                    {
                                    new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                                    new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                                    new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                                    new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };

            /// <summary>
            /// Not cached: each read asks the connection again, so the flag follows whatever the
            /// connection's state is at that moment.
            /// </summary>
            [PropertyVisible(356)]
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive(356);

            /// <summary>
            /// ID 357 is kept on the connection as a SlotDirection enum but shown here as an int,
            /// so the editor can match it against the integer keys of the list for the same ID.
            /// </summary>
            [Property(357, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_BP_bolts_bolt_VertSlot
            {
                // Convert.ToInt32 on the enum yields its underlying number; a stored member whose
                // underlying number is 1 reads back as 1 and so matches the list entry with key 1.
                get => Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot);
                set
                {
                    // The incoming int is cast to SlotDirection before comparing. Assigning the
                    // value already stored returns here, so no change notification is raised.
                    if (mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                        return;

                    // A C# cast from int to an enum does not check that the number names a defined
                    // member, so the int reaches the connection as it stands.
                    mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    // Notification follows the write, so anything reacting to it reads the updated
                    // field.
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Keys 0 and 1 are the only values offered for ID 357, matching the ints the slot
            /// property takes and returns.
            /// </summary>
            [PropertyValues(357)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_BP_bolts_bolt_VertSlotList =>
                    new DisplayedKeyValuePair<int>[]
                    {
                             new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
                             new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068)
                    };

            /// <summary>
            /// Same per-read IsActive check as the other flags, here for ID 357.
            /// </summary>
            [PropertyVisible(357)]
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive(357);

            /// <summary>
            /// IDs 358 and 359 hold the bolt counts. Neither setter checks the range, so zero or
            /// negative counts pass through to the connection unchanged.
            /// </summary>
            [PropertyAttribute(358, "LABEL_SER_00000025", typeof(CSAStrings), OrderIndex = 40, Html = "BoltsGroupAS", IsLeading = false)]
            public int URColCnx_CA_BP_bolts_nrow
            {
                // Unlike the slot property, the count passes through as a plain int with no
                // conversion either way.
                get => mConnection.URColCnx_CA_BP_bolts_nrow;
                set
                {
                    // Equal value returns early; only a real change writes through and raises a
                    // notification.
                    if (mConnection.URColCnx_CA_BP_bolts_nrow == value)
                        return;

                    mConnection.URColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            // bolts number vertical visible
            [PropertyVisible(358)]
            public bool IsVisibleURColCnx_CA_BP_bolts_nrow => mConnection.IsActive(358);

            /// <summary>
            /// IDs 358 to 363 share the Html tag BoltsGroupAS, with OrderIndex running 40 to 45 in
            /// step with the IDs.
            /// </summary>
            [PropertyAttribute(359, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)]
            public int URColCnx_CA_BP_bolts_ncol
            {
                // Read straight from the connection each time, with nothing held in the view
                // model.
                get => mConnection.URColCnx_CA_BP_bolts_ncol;

                set
                {
                    // Same guard as the row count: an unchanged value neither writes nor notifies.
                    if (mConnection.URColCnx_CA_BP_bolts_ncol == value)
                        return;
                    mConnection.URColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            // bolts number horizontal visible
            [PropertyVisible(359)]
            public bool IsVisibleURColCnx_CA_BP_bolts_ncol => mConnection.IsActive(359);

            /// <summary>
            /// IDs 360 to 363 are Quantity values; the QuantitySpecifications attribute text is
            /// 70.0 mm for IDs 360 and 361 and 35.0 mm for IDs 362 and 363.
            /// </summary>
            [PropertyAttribute(360, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_CA_BP_bolts_spaH
            {
                get => mConnection.URColCnx_CA_BP_bolts_spaH;

                set
                {
                    // The check uses the == operator of Quantity, so what counts as unchanged
                    // depends on how that type defines equality.
                    if (mConnection.URColCnx_CA_BP_bolts_spaH == value)
                        return;

                    // The Quantity is handed to the connection as received; this setter does no
                    // unit conversion or range check.
                    mConnection.URColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            // Bolts horizontal spacing visible
            [PropertyVisible(360)]
            public bool IsVisibleURColCnx_CA_BP_bolts_spaH => mConnection.IsActive(360);

            /// <summary>
            /// ID 361 mirrors ID 360: the same Html tag, the same 70.0 mm specification text and
            /// the next OrderIndex.
            /// </summary>
            [PropertyAttribute(361, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_CA_BP_bolts_spaV
            {
                get => mConnection.URColCnx_CA_BP_bolts_spaV;

                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_spaV == value)
                        return;

                    mConnection.URColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            // bolts spacing vertical visible
            [PropertyVisible(361)]
            public bool IsVisibleURColCnx_CA_BP_bolts_spaV => mConnection.IsActive(361);

            /// <summary>
            /// ID 362 carries the 35.0 mm specification text and OrderIndex 44, sitting inside the
            /// same BoltsGroupAS tag as the bolt counts and spacings.
            /// </summary>
            [PropertyAttribute(362, "LABEL_SER_0000002C", typeof(CSAStrings), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URColCnx_CA_BP_Leh
            {
                get => mConnection.URColCnx_CA_BP_Leh;

                set
                {
                    if (mConnection.URColCnx_CA_BP_Leh == value)
                        return;

                    mConnection.URColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Flag for ID 362, asked of the connection on each read.
            /// </summary>
            [PropertyVisible(362)]
            public bool IsVisibleURColCnx_CA_BP_Leh => mConnection.IsActive(362);

            /// <summary>
            /// ID 363 repeats the pattern of ID 362 with OrderIndex 45, the last property under
            /// BoltsGroupAS.
            /// </summary>
            [PropertyAttribute(363, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 45, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URColCnx_CA_BP_Lev
            {
                get => mConnection.URColCnx_CA_BP_Lev;

                set
                {
                    if (mConnection.URColCnx_CA_BP_Lev == value)
                        return;

                    mConnection.URColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Flag for ID 363, asked of the connection on each read.
            /// </summary>
            [PropertyVisible(363)]
            public bool IsVisibleURColCnx_CA_BP_Lev => mConnection.IsActive(363);

            /// <summary>
            /// The weld for ID 364 is a string, and C# string == is ordinal and case-sensitive, so
            /// a name differing only in letter case counts as a change and is written.
            /// </summary>
            [PropertyAttribute(364, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 46, Html = "FilletWeldsCSA", IsLeading = false)]
            public string URColCnx_CA_BP_welds_Weld
            {
                get => mConnection.URColCnx_CA_BP_welds_Weld;

                set
                {
                    if (mConnection.URColCnx_CA_BP_welds_Weld == value)
                        return;

                    mConnection.URColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            // weld type visible
            [PropertyVisible(364)]
            public bool IsVisibleURColCnx_CA_BP_welds_Weld => mConnection.IsActive(364);

            /// <summary>
            /// Html tag FilletWeldsCSA groups this size with the weld string at ID 364; the
            /// specification text here is 3.0 mm.
            /// </summary>
            [PropertyAttribute(365, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 47, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URColCnx_CA_BP_welds_Weld_Size
            {
                get => mConnection.URColCnx_CA_BP_welds_Weld_Size;
                set
                {
                    if (mConnection.URColCnx_CA_BP_welds_Weld_Size == value)
                        return;

                    mConnection.URColCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Flag for ID 365, asked of the connection on each read.
            /// </summary>
            [PropertyVisible(365)]
            public bool IsVisibleURColCnx_CA_BP_welds_Weld_Size => mConnection.IsActive(365);

            /// <summary>
            /// ID 366 carries OrderIndex 48, the highest in this zone, and is the only property
            /// here under the LengthCnx tag.
            /// </summary>
            [PropertyAttribute(366, "LABEL_SER_0000002E", typeof(CSAStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]
            public Quantity URColCnx_CA_SP_L
            {
                get => mConnection.URColCnx_CA_SP_L;

                set
                {
                    if (mConnection.URColCnx_CA_SP_L == value)
                        return;

                    mConnection.URColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(366)]
            public bool IsVisibleURColCnx_CA_SP_L => mConnection.IsActive(366);
        }

        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 1)]
        [PropertyGroup("LABEL_MAR_00000001", typeof(CSAStrings), 2, 16)]
        [PropertyGroup("LABEL_SER_0000006F", typeof(CSAStrings), 17, 18)]
        [PropertyGroup("LABEL_SER_00000070", typeof(CSAStrings), 19, 22)]
        [PropertyGroup("LABEL_DEP_0000004F", typeof(CSAStrings), 23, 35)]
        [PropertyGroup("LABEL_SER_00000071", typeof(CSAStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
        {
            /// <summary>
            /// Connection whose IsActive flags this zone reads; assigned once in the constructor
            /// and readonly afterwards.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Database holding the Materials, Bolts, Welds and Sections tables; the filter lambdas
            /// read this field again each time they run.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Built once in the constructor and read by the ArticleContent method for ID 370; the
            /// bolt factory next to it serves ID 371.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBeamCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBeamCnx_SP_BP_bolts_bolt;

            /// <summary>
            /// Read by the ArticleContent method for ID 381.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_SP_SP_welds_Weld;

            /// <summary>
            /// Read by the ArticleContent method for ID 384, with its own instance over the same
            /// Welds table as the other weld factories.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_DW_BP_welds_Weld;

            /// <summary>
            /// Feeds ID 386 and is the only factory built over the Sections table.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBeamCnx_CA_Angle;

            /// <summary>
            /// Feeds ID 387 with the same steel-only predicate as the factory for ID 370, but as
            /// its own instance.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBeamCnx_CA_Material;

            /// <summary>
            /// Read by the ArticleContent method for ID 392.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBeamCnx_CA_SP_bolts_bolt;

            /// <summary>
            /// Built over Welds with a null second argument, like the other weld factories.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_CA_SP_welds_Weld;

            /// <summary>
            /// Read by the ArticleContent method for ID 404.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBeamCnx_CA_BP_bolts_bolt;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_CA_BP_welds_Weld;

            /// <summary>
            /// Stores the connection and database, then builds every article factory, so all
            /// ArticleContent methods can be called once construction returns.
            /// </summary>
            public GPlateCBB_VM_Zone14(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // Both fields are set before the factories are built, because each factory's
                // constructor argument dereferences mDatabase to fetch its table.
                mConnection = Connection;
                // Material factories get a predicate that looks the key up in mDatabase.Materials
                // and keeps only steel entries; the angle factory keeps sections whose Shape is L
                // or LUnequal; bolt and weld factories get null as the second argument.
                mDatabase = Database;

                // Steel Plate
                mArticleFactoryURBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                         item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);

                // Bolts Own Plate
                mArticleFactoryURBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

                // Weld Plate

                mArticleFactoryURBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                // Weld Double about Plate

                mArticleFactoryURBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                // Angles plate

                mArticleFactoryURBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                         item => mDatabase.Sections[item].Shape == SectionShapes.L || mDatabase.Sections[item].Shape == SectionShapes.LUnequal);

                // Angle Plate material 
                mArticleFactoryURBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                         item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);


                // Bolts Supported Plate
                mArticleFactoryURBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

                // Weld Supported Plate
                mArticleFactoryURBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                // Bolts Own Plate
                mArticleFactoryURBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

                // Weld Plate
                mArticleFactoryURBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// The zone counts as active when any of IDs 367 to 415 is active. Any stops at the
            /// first active id, and an id added to this zone must also be added to the array.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The IDs run without gaps from 367 to 415, which is 49 IDs.
                return new int[] { 367, 368, 369, 370, 371, 372, 373, 374, 375, 376, 377, 378, 379,
            380, 381, 382, 383, 384, 385, 386, 387, 388, 389, 390, 391, 392, 393, 394, 395,
                396, 397, 398, 399, 400, 401, 402, 403, 404, 405, 406, 407, 408, 409, 410,
            411, 412, 413, 414, 415 }.Any(id => mConnection.IsActive(id));
            }

            // Steel Plate Material
            [PropertyArticleItemsValues(370, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] URBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // Criteria picks the overload: null calls CreateCollection with no arguments, a
                // one-element array passes its only string, and two or more pass just the first
                // two. For {a, b, c} the call is CreateCollection(a, b) and c is not used.
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_SP_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_SP_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            // Bolts Own plate
            [PropertyArticleItemsValues(371, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] URBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Same dispatch on Criteria as the material list, over the Bolts factory built for
                // ID 371.
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            // Weld Supported plate
            [PropertyArticleItemsValues(381, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] URBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Weld lists at IDs 381, 384 and 401 share one label string but use separate
                // factories.
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            // Weld along own plate
            [PropertyArticleItemsValues(384, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] URBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // ID 384 uses the same label string as ID 381 but reads its own Welds factory, so
                // the two lists are produced by separate instances.
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            // Angle
            [PropertyArticleItemsValues(386, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] URBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                // Only sections whose Shape is L or LUnequal reach this list, because the
                // predicate given at construction rejects every other shape.
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            // Plate Angle Material
            [PropertyArticleItemsValues(387, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] URBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                // Same label and steel-only predicate as ID 370, served by a separate factory so
                // each list is built on its own.
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_CA_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            // Bolts, supported plate
            [PropertyArticleItemsValues(392, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] URBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                // Bolt lists at IDs 371, 392 and 404 read the same Bolts table, and the
                // constructor gives each of them a null filter argument.
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            // Weld, supported plate
            [PropertyArticleItemsValues(401, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] URBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // ID 401 follows the same three-way dispatch over its own Welds factory.
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            // Bolts own plate
            [PropertyArticleItemsValues(404, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] URBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // ID 404 is the third bolt list; its factory is separate from those for IDs 371
                // and 392, and Criteria is dispatched the same way.
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
        }
    }
}
