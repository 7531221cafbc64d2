/*
 * Presents a block of connection values as editable, attribute-tagged properties for one zone of
 * the GPlateCBB view model, reading and writing every value through the IGPlateCBB object passed
 * to the constructor rather than holding copies. The constructor builds one article collection
 * factory per catalog-backed field, over the database's materials, bolts, welds or sections, and
 * each ...ArticleContent method hands its factory's collection to the caller, choosing the
 * overload by how many criteria arrive. Each property, its ...List of dropdown choices and its
 * IsVisible... flag share one number across their attributes, and that same number is passed to
 * mConnection.IsActive for visibility. Setters write only when the value differs and then call
 * NotifyPropertiesChanged. IsAnyDataActive reports whether any number from 688 to 737 is active on
 * the connection.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using System;


namespace NZSConnectionDesignVM.Connections
{
    public partial class
        GPlateCBB_VM : IConnectionViewModel
    {
        ///////////////////////////////////////////////////////////////////////////
        private partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel
        {
            ///////////////////////////////////////////////////////////////////////////
            public GPlateCBB_VM_Zone21(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // save reference to object with data

                mConnection = Connection;
                // The factories below read mDatabase.Materials, .Bolts, .Welds and .Sections as
                // constructor arguments, so this assignment has to come first; the filter lambdas
                // also read the mDatabase field each time they run, not once when they are
                // created.
                mDatabase = Database;

                // Steel-only material list: the filter looks up each candidate key in
                // mDatabase.Materials and keeps it only when MaterialType is Steel. The same
                // predicate is repeated for the second material factory, so changing which
                // materials qualify means editing both.
                mArticleFactoryLLColCnx_SP_Material = new ArticleCollectionFactory
                    <Material, MaterialFilter>
                    ( mDatabase.Materials, Item => mDatabase . Materials [ Item ] . MaterialType == MaterialTypes.Steel );


                // Bolt and weld factories pass null in place of a filter, unlike the material and
                // section factories, so no predicate from this class narrows those catalogs.
                mArticleFactoryLLColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory
                    <Bolt, BoltFilter>
                    ( mDatabase.Bolts, null );


                // Several factories are built with identical arguments, but each ...ArticleContent
                // method still gets a factory object of its own rather than sharing one.
                mArticleFactoryLLColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory
                    <Weld, WeldFilter>
                    ( mDatabase.Welds, null );


                // Same arguments as the weld factory above; this one backs
                // LLColCnx_DW_BP_welds_WeldArticleContent, tagged 706.
                mArticleFactoryLLColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory
                    <Weld, WeldFilter>
                    ( mDatabase.Welds, null );


                // A section passes when its Shape is SectionShapes.L or SectionShapes.Angle, and
                // any other shape is dropped. Because || short-circuits, the second lookup into
                // mDatabase.Sections runs only when the first comparison fails.
                mArticleFactoryLLColCnx_CA_Angle = new ArticleCollectionFactory
                    <Section, SectionFilter>
                    ( mDatabase.Sections, Item => mDatabase . Sections [ Item ] . Shape == SectionShapes.L || mDatabase . Sections [ Item ] . Shape == SectionShapes.Angle );


                // Steel filter identical to the one above, backing the material list tagged 709
                // instead of 692.
                mArticleFactoryLLColCnx_CA_Material = new ArticleCollectionFactory
                    <Material, MaterialFilter>
                    ( mDatabase.Materials, Item => mDatabase . Materials [ Item ] . MaterialType == MaterialTypes.Steel );


                // Bolt factory behind the list tagged 714, with a null filter like the other bolt
                // factory.
                mArticleFactoryLLColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory
                    <Bolt, BoltFilter>
                    ( mDatabase.Bolts, null );


                // Weld factory behind the list tagged 723.
                mArticleFactoryLLColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory
                    <Weld, WeldFilter>
                    ( mDatabase.Welds, null );


                // Bolt factory behind the list tagged 726.
                mArticleFactoryLLColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory
                    <Bolt, BoltFilter>
                    ( mDatabase.Bolts, null );


                // Weld factory behind the list tagged 735, the last of the ten factories built in
                // this constructor.
                mArticleFactoryLLColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory
                    <Weld, WeldFilter>
                    ( mDatabase.Welds, null );
            }
            ///////////////////////////////////////////////////////////////////////////
            public override bool IsAnyDataActive()
            {
                // The fifty consecutive numbers 688 through 737, which cover every number used in
                // the attributes of this class's properties and article lists. A property added to
                // this zone with a number outside the array is ignored by this method until the
                // array is extended.
                int[] ItemIDs =
                        {
                            688,
                            689,
                            690,
                            691,
                            692,
                            693,
                            694,
                            695,
                            696,
                            697,
                            698,
                            699,
                            700,
                            701,
                            702,
                            703,
                            704,
                            705,
                            706,
                            707,
                            708,
                            709,
                            710,
                            711,
                            712,
                            713,
                            714,
                            715,
                            716,
                            717,
                            718,
                            719,
                            720,
                            721,
                            722,
                            723,
                            724,
                            725,
                            726,
                            727,
                            728,
                            729,
                            730,
                            731,
                            732,
                            733,
                            734,
                            735,
                            736,
                            737
                        };

                // Checks in ascending order and stops at the first active number. For example, if
                // only 700 is active, 688 through 699 report false and the method returns true on
                // the thirteenth IsActive call.
                foreach (int bs in ItemIDs)
                {
                    if (mConnection.IsActive(bs)) return true;
                }
                // Reached only when all fifty numbers report inactive.
                return false;


            }
            ///////////////////////////////////////////////////////////////////////////
            [PropertyArticleItemsValues(692, $"{nameof(NZSStrings.LABEL_CAR_0000003A)}", typeof(NZSStrings))]
            public NameImagePair[] LLColCnx_SP_MaterialArticleContent(string[] Criteria)
            {

                // Criteria picks the overload: null calls CreateCollection with no arguments, two
                // or more elements pass only Criteria[0] and Criteria[1] (a third element is
                // ignored), and exactly one element passes Criteria[0] alone. A non-null empty
                // array falls through to the last line and throws IndexOutOfRangeException there,
                // so callers must send null or at least one element.
                if (Criteria == null) return mArticleFactoryLLColCnx_SP_Material.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_SP_Material.CreateCollection(Criteria [ 0 ], Criteria [ 1 ]);
                // One-element case, for example {"x"} becomes CreateCollection("x").
                return mArticleFactoryLLColCnx_SP_Material.CreateCollection(Criteria [ 0 ]);


            }

            ///////////////////////////////////////////////////////////////////////////
            [PropertyArticleItemsValues(693, $"{nameof(NZSStrings.LABEL_CAR_00000021)}", typeof(NZSStrings))]
            public NameImagePair[] LLColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {

                // Same dispatch on Criteria as the material list, over the bolt factory built with
                // a null filter; for example {"a","b","c"} becomes CreateCollection("a","b").
                if (Criteria == null) return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria [ 0 ], Criteria [ 1 ]);
                return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria [ 0 ]);


            }

            ///////////////////////////////////////////////////////////////////////////
            [PropertyArticleItemsValues(703, $"{nameof(NZSStrings.LABEL_CAR_0000003E)}", typeof(NZSStrings))]
            public NameImagePair[] LLColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {

                // Same three-way dispatch, over the weld factory for 703.
                if (Criteria == null) return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria [ 0 ], Criteria [ 1 ]);
                return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria [ 0 ]);


            }

            ///////////////////////////////////////////////////////////////////////////
            [PropertyArticleItemsValues(706, $"{nameof(NZSStrings.LABEL_CAR_0000003E)}", typeof(NZSStrings))]
            public NameImagePair[] LLColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {

                // Same dispatch, over the separate weld factory for 706; the earlier null check
                // also keeps Criteria.Length from being read on a null array.
                if (Criteria == null) return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection(Criteria [ 0 ], Criteria [ 1 ]);
                return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection(Criteria [ 0 ]);


            }

            ///////////////////////////////////////////////////////////////////////////
            [PropertyArticleItemsValues(708, $"{nameof(NZSStrings.LABEL_CAR_00000039)}", typeof(NZSStrings))]
            public NameImagePair[] LLColCnx_CA_AngleArticleContent(string[] Criteria)
            {

                // Criteria values go to the factory unchanged, and the collection comes from the
                // factory whose predicate admits only L and Angle shapes.
                if (Criteria == null) return mArticleFactoryLLColCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_CA_Angle.CreateCollection(Criteria [ 0 ], Criteria [ 1 ]);
                return mArticleFactoryLLColCnx_CA_Angle.CreateCollection(Criteria [ 0 ]);


            }

            ///////////////////////////////////////////////////////////////////////////
            [PropertyArticleItemsValues(709, $"{nameof(NZSStrings.LABEL_CAR_0000003A)}", typeof(NZSStrings))]
            public NameImagePair[] LLColCnx_CA_MaterialArticleContent(string[] Criteria)
            {

                // Dispatch over the second steel-filtered material factory, tagged 709.
                if (Criteria == null) return mArticleFactoryLLColCnx_CA_Material.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_CA_Material.CreateCollection(Criteria [ 0 ], Criteria [ 1 ]);
                return mArticleFactoryLLColCnx_CA_Material.CreateCollection(Criteria [ 0 ]);


            }

            ///////////////////////////////////////////////////////////////////////////
            [PropertyArticleItemsValues(714, $"{nameof(NZSStrings.LABEL_CAR_00000021)}", typeof(NZSStrings))]
            public NameImagePair[] LLColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {

                // Dispatch over the bolt factory for 714.
                if (Criteria == null) return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria [ 0 ], Criteria [ 1 ]);
                return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria [ 0 ]);


            }

            ///////////////////////////////////////////////////////////////////////////
            [PropertyArticleItemsValues(723, $"{nameof(NZSStrings.LABEL_CAR_0000003E)}", typeof(NZSStrings))]
            public NameImagePair[] LLColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {

                // Dispatch over the weld factory for 723.
                if (Criteria == null) return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria [ 0 ], Criteria [ 1 ]);
                return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria [ 0 ]);


            }

            ///////////////////////////////////////////////////////////////////////////
            [PropertyArticleItemsValues(726, $"{nameof(NZSStrings.LABEL_CAR_00000021)}", typeof(NZSStrings))]
            public NameImagePair[] LLColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {

                // Dispatch over the bolt factory for 726.
                if (Criteria == null) return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria [ 0 ], Criteria [ 1 ]);
                return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria [ 0 ]);


            }

            ///////////////////////////////////////////////////////////////////////////
            [PropertyArticleItemsValues(735, $"{nameof(NZSStrings.LABEL_CAR_0000003E)}", typeof(NZSStrings))]
            public NameImagePair[] LLColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {

                // Dispatch over the weld factory for 735; an empty array throws here just as in
                // the other lists.
                if (Criteria == null) return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria [ 0 ], Criteria [ 1 ]);
                return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria [ 0 ]);


            }


            ///////////////////////////////////////////////////////////////////////////
            [Property(688, nameof(NZSStrings.LABEL_SER_0000005E), typeof(NZSStrings), OrderIndex = 0, Html = "GussetCnxTypeAS-NZS", IsLeading = false)]
            public int LLColCnx_ClipType
            {
                // Convert.ToInt32 on the enum yields its underlying integer, which is the same
                // number the matching entry in LLColCnx_ClipTypeList uses as its key.
                get => Convert.ToInt32(mConnection.LLColCnx_ClipType);
                set
                {
                    // Comparing the stored enum as an int returns early on no change, so choosing
                    // the current entry again neither writes to the connection nor raises
                    // NotifyPropertiesChanged.
                    if ((int)mConnection.LLColCnx_ClipType == value) { return; }
                    // The cast accepts any int without checking it against GussetConnectorType's
                    // members; the five keys in LLColCnx_ClipTypeList are the values that map to
                    // named members.
                    mConnection.LLColCnx_ClipType = (GussetConnectorType)value;
                    // Called after the write, so any getter re-read in response, including the
                    // IsActive-based visibility flags, sees the new clip type.
                    NotifyPropertiesChanged();
                }
            }

            ///////////////////////////////////////////////////////////////////////////
            [PropertyValues(688)]
            public DisplayedKeyValuePair<int>[] LLColCnx_ClipTypeList
            {
                // Builds a new five-entry array on every read; each key is a GussetConnectorType
                // value cast to int, the same conversion the setter reverses.
                get => new[]
                {

                    new DisplayedKeyValuePair<int>((int)GussetConnectorType.Bolted,
                        $"{NZSStrings.DROPDOWN_CAR_0000002A}"),

                    new DisplayedKeyValuePair<int>((int)GussetConnectorType.Plate,
                        $"{NZSStrings.DROPDOWN_JOA_00000007}"),

                    new DisplayedKeyValuePair<int>((int)GussetConnectorType.ClipAngles,
                        $"{NZSStrings.DROPDOWN_SER_00000003}"),

                    new DisplayedKeyValuePair<int>((int)GussetConnectorType.Welded,
                        $"{NZSStrings.DROPDOWN_SER_0000000D}"),

                    new DisplayedKeyValuePair<int>((int)GussetConnectorType.DirectlyWelded,
                        $"{NZSStrings.DROPDOWN_SER_00000004}"),

                };
            }
            ///////////////////////////////////////////////////////////////////////////


            [PropertyVisible(688)]
            public bool IsVisibleLLColCnx_ClipType
            {
                // Uses the same number, 688, as the Property and PropertyValues attributes above;
                // the three stay linked only while these numbers agree.
                get => mConnection.IsActive(688);

            }
            ///////////////////////////////////////////////////////////////////////////
            [Property(689, nameof(NZSStrings.LABEL_CAR_00000118), typeof(NZSStrings), OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_sC
            {
                // The Quantity is passed straight through from the connection; the
                // QuantitySpecifications argument is an attribute value and is not read by this
                // getter or setter.
                get => mConnection.LLBrace_GussetPlate_sC;
                // Uses Quantity's == operator for the no-change test, so only a differing value is
                // written and announced.
                set { if (mConnection.LLBrace_GussetPlate_sC == value) { return; } mConnection.LLBrace_GussetPlate_sC = value; NotifyPropertiesChanged(); }
            }
            ///////////////////////////////////////////////////////////////////////////


            [PropertyVisible(689)]
            public bool IsVisibleLLBrace_GussetPlate_sC
            {
                // Same number, 689, as the Property attribute on LLBrace_GussetPlate_sC.
                get => mConnection.IsActive(689);

            }
            ///////////////////////////////////////////////////////////////////////////
            [Property(690, nameof(NZSStrings.LABEL_CAR_000000A7), typeof(NZSStrings), OrderIndex = 2, Html = "PlateComponentType", IsLeading = false)]
            public int LLColCnx_SP_PlateType
            {
                // Stored as PlateComponentType; the getter returns its integer value so it lines
                // up with the keys in LLColCnx_SP_PlateTypeList.
                get => Convert.ToInt32(mConnection.LLColCnx_SP_PlateType);
                set
                {
                    // An equal integer returns before the write, so no notification is raised for
                    // a repeated selection.
                    if ((int)mConnection.LLColCnx_SP_PlateType == value) { return; }
                    // The cast does no validation; LLColCnx_SP_PlateTypeList offers only the Plate
                    // and EndPlate keys.
                    mConnection.LLColCnx_SP_PlateType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            ///////////////////////////////////////////////////////////////////////////
            [PropertyValues(690)]
            public DisplayedKeyValuePair<int>[] LLColCnx_SP_PlateTypeList
            {
                // Fresh two-entry array per read, keyed by PlateComponentType.Plate and
                // PlateComponentType.EndPlate cast to int.
                get => new[]
                {

                    new DisplayedKeyValuePair<int>((int)PlateComponentType.Plate,
                        $"{NZSStrings.DROPDOWN_CAR_00000045}"),

                    new DisplayedKeyValuePair<int>((int)PlateComponentType.EndPlate,
                        $"{NZSStrings.DROPDOWN_CAR_00000046}"),

                };
            }
            ///////////////////////////////////////////////////////////////////////////


            [PropertyVisible(690)]
            public bool IsVisibleLLColCnx_SP_PlateType
            {
                // Visibility for the plate type follows IsActive(690), matching its Property and
                // PropertyValues attributes.
                get => mConnection.IsActive(690);

            }
            ///////////////////////////////////////////////////////////////////////////
            [Property(691, nameof(NZSStrings.LABEL_CAR_000000F2), typeof(NZSStrings), OrderIndex = 3, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("6.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_tp
            {
                // Passed through as the connection's Quantity, with no conversion in this class.
                get => mConnection.LLColCnx_SP_tp;
                // Write and notification happen only when == reports a different Quantity.
                set { if (mConnection.LLColCnx_SP_tp == value) { return; } mConnection.LLColCnx_SP_tp = value; NotifyPropertiesChanged(); }
            }
            ///////////////////////////////////////////////////////////////////////////


            [PropertyVisible(691)]
            public bool IsVisibleLLColCnx_SP_tp
            {
                // Number 691 ties this flag to LLColCnx_SP_tp.
                get => mConnection.IsActive(691);

            }
            ///////////////////////////////////////////////////////////////////////////
            [Property(692, nameof(NZSStrings.LABEL_CAR_0000001A), typeof(NZSStrings), OrderIndex = 4, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LLColCnx_SP_Material
            {
                // The material is held as a string; LLColCnx_SP_MaterialArticleContent, tagged
                // with the same 692, supplies the steel-filtered choices.
                get => mConnection.LLColCnx_SP_Material;
                // String == compares contents, so assigning an equal string from a different
                // instance still returns early without notifying.
                set { if (mConnection.LLColCnx_SP_Material == value) { return; } mConnection.LLColCnx_SP_Material = value; NotifyPropertiesChanged(); }
            }
            ///////////////////////////////////////////////////////////////////////////


            [PropertyVisible(692)]
            public bool IsVisibleLLColCnx_SP_Material
            {
                // Number 692 is shared by this flag, the material property and its article list.
                get => mConnection.IsActive(692);

            }
            ///////////////////////////////////////////////////////////////////////////
            [Property(693, nameof(NZSStrings.LABEL_CAR_00000021), typeof(NZSStrings), OrderIndex = 5, Html = "BoltsAS", IsLeading = false)]
            public string LLColCnx_SP_BP_bolts_bolt
            {
                // Bolt choice held as a string; its choices come from
                // LLColCnx_SP_BP_bolts_boltArticleContent, tagged 693.
                get => mConnection.LLColCnx_SP_BP_bolts_bolt;
                // Same content comparison as the material setter before writing and notifying.
                set { if (mConnection.LLColCnx_SP_BP_bolts_bolt == value) { return; } mConnection.LLColCnx_SP_BP_bolts_bolt = value; NotifyPropertiesChanged(); }
            }
            ///////////////////////////////////////////////////////////////////////////


            [PropertyVisible(693)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_bolt
            {
                // Number 693 links this flag to the bolt property and its article list.
                get => mConnection.IsActive(693);

            }
            ///////////////////////////////////////////////////////////////////////////
            [Property(694, nameof(NZSStrings.LABEL_SER_00000023), typeof(NZSStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLColCnx_SP_BP_bolts_bolt_HT
            {
                // HoleTypes exposed as its integer value, the same form used for the keys of
                // LLColCnx_SP_BP_bolts_bolt_HTList.
                get => Convert.ToInt32(mConnection.LLColCnx_SP_BP_bolts_bolt_HT);
                set
                {
                    // An equal integer returns before the cast and write.
                    if ((int)mConnection.LLColCnx_SP_BP_bolts_bolt_HT == value) { return; }
                    // Any int is cast to HoleTypes without a range check; the list offers four
                    // keys.
                    mConnection.LLColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            ///////////////////////////////////////////////////////////////////////////
            [PropertyValues(694)]
            public DisplayedKeyValuePair<int>[] LLColCnx_SP_BP_bolts_bolt_HTList
            {
                // Four entries, NoHoles, Standard, Oversize and Slotted in that order, each keyed
                // by its HoleTypes value cast to int.
                get => new[]
                {

                    new DisplayedKeyValuePair<int>((int)HoleTypes.NoHoles,
                        $"{NZSStrings.DROPDOWN_CAR_0000000B}"),

                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard,
                        $"{NZSStrings.DROPDOWN_CAR_0000000C}"),

                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize,
                        $"{NZSStrings.DROPDOWN_CAR_0000000D}"),

                    new DisplayedKeyValuePair<int>((int)HoleTypes.Slotted,
                        $"{NZSStrings.DROPDOWN_CAR_0000000E}"),

                };
            }
            ///////////////////////////////////////////////////////////////////////////


            [PropertyVisible(694)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_bolt_HT
            {
                // Number 694 links this flag to the hole type property and its list.
                get => mConnection.IsActive(694);

            }
            ///////////////////////////////////////////////////////////////////////////
            [Property(695, nameof(NZSStrings.LABEL_SER_00000024), typeof(NZSStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLColCnx_SP_BP_bolts_bolt_VertSlot
            {
                // Returns the SlotDirection's underlying integer so the current value matches a
                // key in the list.
                get => Convert.ToInt32(mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot);
                set
                {
                    // An unchanged selection returns before the cast and write.
                    if ((int)mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot == value) { return; }
                    // The value is stored as a SlotDirection, and the list below builds its keys
                    // from SlotDirection values, so the displayed choice matches the stored one.
                    mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    // Raised only after a real change has been written.
                    NotifyPropertiesChanged();
                }
            }

            ///////////////////////////////////////////////////////////////////////////
            [PropertyValues(695)]
            public DisplayedKeyValuePair<int>[] LLColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                // Keys are SlotDirection values cast to int. They must match the numbers that the
                // setter above casts to SlotDirection.
                get => new[]
                {

                    new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,
                        $"{NZSStrings.DROPDOWN_CAR_0000005F}"),

                    new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal,
                        $"{NZSStrings.DROPDOWN_CAR_00000060}"),

                };
            }
            ///////////////////////////////////////////////////////////////////////////


            [PropertyVisible(695)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_bolt_VertSlot
            {
                // Number 695 links this flag to the slot property and its list.
                get => mConnection.IsActive(695);

            }
            ///////////////////////////////////////////////////////////////////////////
            [Property(696, nameof(NZSStrings.LABEL_CAR_000000F5), typeof(NZSStrings), OrderIndex = 8, Html = "WSPlateAS", IsLeading = false)]
            public int LLColCnx_SP_BP_bolts_nrow
            {
                // The int passes through unchanged, and the setter does no range check, so zero or
                // negative counts reach the connection as given.
                get => mConnection.LLColCnx_SP_BP_bolts_nrow;
                // Compares plain ints before writing, so only a new count raises
                // NotifyPropertiesChanged.
                set { if (mConnection.LLColCnx_SP_BP_bolts_nrow == value) { return; } mConnection.LLColCnx_SP_BP_bolts_nrow = value; NotifyPropertiesChanged(); }
            }
            ///////////////////////////////////////////////////////////////////////////


            [PropertyVisible(696)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_nrow
            {
                // Number 696 ties this flag to LLColCnx_SP_BP_bolts_nrow.
                get => mConnection.IsActive(696);

            }
            ///////////////////////////////////////////////////////////////////////////
            [Property(697, nameof(NZSStrings.LABEL_CAR_000000FF), typeof(NZSStrings), OrderIndex = 9, Html = "WSPlateAS", IsLeading = false)]
            public int LLColCnx_SP_BP_bolts_ncol
            {
                // Passed through as is; like nrow, there is no lower or upper bound here.
                get => mConnection.LLColCnx_SP_BP_bolts_ncol;
                // Only a changed count is written and announced.
                set { if (mConnection.LLColCnx_SP_BP_bolts_ncol == value) { return; } mConnection.LLColCnx_SP_BP_bolts_ncol = value; NotifyPropertiesChanged(); }
            }
            ///////////////////////////////////////////////////////////////////////////


            [PropertyVisible(697)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_ncol
            {
                // Number 697 ties this flag to LLColCnx_SP_BP_bolts_ncol.
                get => mConnection.IsActive(697);

            }
            ///////////////////////////////////////////////////////////////////////////
            [Property(698, nameof(NZSStrings.LABEL_CAR_00000024), typeof(NZSStrings), OrderIndex = 10, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_bolts_spaH
            {
                // Direct Quantity pass-through; the attribute carries "70.0 mm" as its argument,
                // the same text used for LLColCnx_SP_BP_bolts_spaV.
                get => mConnection.LLColCnx_SP_BP_bolts_spaH;
                // No-change test with Quantity ==, then write and notify.
                set { if (mConnection.LLColCnx_SP_BP_bolts_spaH == value) { return; } mConnection.LLColCnx_SP_BP_bolts_spaH = value; NotifyPropertiesChanged(); }
            }
            ///////////////////////////////////////////////////////////////////////////


            [PropertyVisible(698)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_spaH
            {
                // Number 698 ties this flag to LLColCnx_SP_BP_bolts_spaH.
                get => mConnection.IsActive(698);

            }
            ///////////////////////////////////////////////////////////////////////////
            [Property(699, nameof(NZSStrings.LABEL_CAR_00000025), typeof(NZSStrings), OrderIndex = 11, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_bolts_spaV
            {
                // Direct Quantity pass-through with no conversion.
                get => mConnection.LLColCnx_SP_BP_bolts_spaV;
                // Same guarded write as the other Quantity setters.
                set { if (mConnection.LLColCnx_SP_BP_bolts_spaV == value) { return; } mConnection.LLColCnx_SP_BP_bolts_spaV = value; NotifyPropertiesChanged(); }
            }
            ///////////////////////////////////////////////////////////////////////////


            [PropertyVisible(699)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_spaV
            {
                // Number 699 ties this flag to LLColCnx_SP_BP_bolts_spaV.
                get => mConnection.IsActive(699);

            }
            ///////////////////////////////////////////////////////////////////////////
            [Property(700, nameof(NZSStrings.LABEL_CAR_00000026), typeof(NZSStrings), OrderIndex = 12, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_Lev
            {
                // Highest OrderIndex in this class; the OrderIndex values on these properties run
                // 0 through 12 with no gaps, so a new property fits after 12 unless the rest are
                // renumbered.
                get => mConnection.LLColCnx_SP_BP_Lev;
                // Writes and notifies only when the new Quantity differs from the stored one.
                set { if (mConnection.LLColCnx_SP_BP_Lev == value) { return; } mConnection.LLColCnx_SP_BP_Lev = value; NotifyPropertiesChanged(); }
            }
            ///////////////////////////////////////////////////////////////////////////
        }

    }
}
