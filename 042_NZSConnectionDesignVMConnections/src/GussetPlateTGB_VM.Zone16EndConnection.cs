/*
 * Exposes one editor zone of the gusset plate connection, mapping attribute-tagged properties onto
 * fields of mConnection and serving catalogue lists from article factory fields. Each editable
 * property reads its value from mConnection. Its setter compares the incoming value with the
 * stored one, writes only when they differ, and then calls NotifyPropertiesChanged. Enum-backed
 * fields are shown as int through Convert.ToInt32 and a cast back, with a PropertyValues array
 * holding the keys the editor offers. Every property also has a PropertyVisible getter that passes
 * the same id to mConnection.IsActive. The ArticleContent methods choose a CreateCollection
 * overload from the length of the criteria array and use at most two criteria.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;

using NZSConnectionDesign;
using NZSConnectionDesign.Connections;
using SteelFrameConnectionElements;

using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        // - - - - - REGION Zone16 - - - - -

        private partial class GussetPlateTGB_VM_Zone16 : RegionZoneViewModel
        {
            /// <summary>
            /// Catalogue source for id 509. A null or empty Criteria gives the unfiltered list, one
            /// entry filters by it, and two or more filter by the first two only. Any further
            /// entries are ignored.
            /// </summary>
            [PropertyArticleItemsValues(509, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] LRBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                // The test is only == null. An array whose entries are null is not caught here and
                // goes on to the switch by its Length.
                if (Criteria == null)
                {
                    return mArticleFactoryLRBranch_DC_TieRod_PlateMaterial.CreateCollection();
                }                
                // Null is handled above, so Length is safe to read here. Every branch returns, so
                // the switch needs no fallback after it.
                switch (Criteria.Length)
                {
                    // Entries are passed on as they are. An array { null } has Length 1, so it
                    // reaches case 1 with a null criterion instead of getting the unfiltered list.
                    case 0: 
                        return mArticleFactoryLRBranch_DC_TieRod_PlateMaterial.CreateCollection(); 
                    case 1:
                        // Example: Criteria { A } calls CreateCollection(A). No second filter is
                        // made up for a one-entry array.
                        return mArticleFactoryLRBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                    default:
                        // Criteria past index 1 never reach the factory. Add a case here if the
                        // factory gains a three-argument overload.
                        return mArticleFactoryLRBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Same null, empty, one and two-or-more rule as the material list above, but it reads
            /// from the tie rod weld factory.
            /// </summary>
            [PropertyArticleItemsValues(513, "LABEL_CAR_0000003E", typeof(NZSStrings))]
            public NameImagePair[] LRBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                // Each ArticleContent method carries its own copy of this null and Length dispatch
                // instead of sharing a helper. A change to the criteria rule has to be repeated in
                // all eight of them.
                if (Criteria == null)
                {
                    return mArticleFactoryLRBranch_DC_TieRod_Weld.CreateCollection();
                }                
                // Example: Criteria { A, B } has Length 2, skips cases 0 and 1, lands in default
                // and calls CreateCollection(A, B).
                switch (Criteria.Length)
                {
                    case 0: 
                        return mArticleFactoryLRBranch_DC_TieRod_Weld.CreateCollection(); 
                    case 1:
                        return mArticleFactoryLRBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                    default:
                        return mArticleFactoryLRBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// The label key here is the same as the tie rod weld list's, so two entries can show
            /// the same caption. Id 520 is what tells them apart.
            /// </summary>
            [PropertyArticleItemsValues(520, "LABEL_CAR_0000003E", typeof(NZSStrings))]
            public NameImagePair[] LRBranch_DC_WeldArticleContent(string[] Criteria)
            {
                // Ids 509, 513 and 520 are literals in the attributes. The claw and splice methods
                // below take their ids from GussetPlateTGB members cast to int.
                if (Criteria == null)
                {
                    return mArticleFactoryLRBranch_DC_Weld.CreateCollection();
                }                
                switch (Criteria.Length)
                {
                    // Although it shares a label key with the tie rod weld list, this method reads
                    // its own factory field, mArticleFactoryLRBranch_DC_Weld, not the tie rod weld
                    // factory.
                    case 0: 
                        return mArticleFactoryLRBranch_DC_Weld.CreateCollection(); 
                    case 1:
                        return mArticleFactoryLRBranch_DC_Weld.CreateCollection(Criteria[0]);
                    default:
                        return mArticleFactoryLRBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Same criteria handling as the other catalogue methods. Only the factory behind it
            /// differs.
            /// </summary>
            [PropertyArticleItemsValues((int)GussetPlateTGB.LRBranch_Claw_Angle, "LABEL_CAR_00000039", typeof(NZSStrings))]
            public NameImagePair[] LRBranch_Claw_AngleArticleContent(string[] Criteria)
            {
                // Because this id is an int cast of a GussetPlateTGB member, renumbering that
                // member moves the list to the new id with no edit in this method.
                if (Criteria == null)
                {
                    return mArticleFactoryLRBranch_Claw_Angle.CreateCollection();
                }                
                // Example: Criteria { A } gives the claw angle list filtered by A through the
                // one-argument overload.
                switch (Criteria.Length)
                {
                    case 0: 
                        return mArticleFactoryLRBranch_Claw_Angle.CreateCollection(); 
                    case 1:
                        return mArticleFactoryLRBranch_Claw_Angle.CreateCollection(Criteria[0]);
                    default:
                        return mArticleFactoryLRBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Claw material catalogue. Its label key LABEL_CAR_0000003A is also used by the tie
            /// rod plate material list at 509 and by the splice material list, so the id is what
            /// separates the three.
            /// </summary>
            [PropertyArticleItemsValues((int)GussetPlateTGB.LRBranch_Claw_Material, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] LRBranch_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBranch_Claw_Material.CreateCollection();
                }                
                // Example: an empty array, Length 0, gives the same unfiltered collection that a
                // null array gets in the branch above.
                switch (Criteria.Length)
                {
                    case 0: 
                        return mArticleFactoryLRBranch_Claw_Material.CreateCollection(); 
                    case 1:
                        return mArticleFactoryLRBranch_Claw_Material.CreateCollection(Criteria[0]);
                    default:
                        return mArticleFactoryLRBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// The bolt catalogue for the claw. It uses the same label key as the splice bolt list
            /// further down, so only the id 526 tells them apart.
            /// </summary>
            [PropertyArticleItemsValues((int)GussetPlateTGB.LRBranch_Claw_Bolts_bolt, "LABEL_CAR_00000021", typeof(NZSStrings))]
            public NameImagePair[] LRBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBranch_Claw_Bolts_bolt.CreateCollection();
                }                
                // Array Length is never below zero, so cases 0, 1 and default between them cover
                // every non-null array.
                switch (Criteria.Length)
                {
                    case 0: 
                        return mArticleFactoryLRBranch_Claw_Bolts_bolt.CreateCollection(); 
                    case 1:
                        // A single criterion narrows the claw bolt list through the one-argument
                        // overload of this factory.
                        return mArticleFactoryLRBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                    default:
                        return mArticleFactoryLRBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Splice material catalogue with the same four outcomes as the claw material list:
            /// null, 0, 1, or 2 and more entries.
            /// </summary>
            [PropertyArticleItemsValues((int)GussetPlateTGB.LRBranch_Splice_Material, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] LRBranch_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBranch_Splice_Material.CreateCollection();
                }                
                switch (Criteria.Length)
                {
                    case 0: 
                        return mArticleFactoryLRBranch_Splice_Material.CreateCollection(); 
                    case 1:
                        return mArticleFactoryLRBranch_Splice_Material.CreateCollection(Criteria[0]);
                    default:
                        return mArticleFactoryLRBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// The splice bolt catalogue. Its label key is shared with the claw bolt list above.
            /// </summary>
            [PropertyArticleItemsValues((int)GussetPlateTGB.LRBranch_Splice_Bolts_bolt, "LABEL_CAR_00000021", typeof(NZSStrings))]
            public NameImagePair[] LRBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                // Splice bolts come from their own factory field, separate from the claw bolt
                // factory used above.
                if (Criteria == null)
                {
                    return mArticleFactoryLRBranch_Splice_Bolts_bolt.CreateCollection();
                }                
                // Example: an empty array and a null array give the same unfiltered splice bolt
                // list.
                switch (Criteria.Length)
                {
                    case 0: 
                        return mArticleFactoryLRBranch_Splice_Bolts_bolt.CreateCollection(); 
                    case 1:
                        return mArticleFactoryLRBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                    default:
                        // Example: with { A, B, C } only A and B are passed here, and C is
                        // dropped.
                        return mArticleFactoryLRBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// The id 474 links this property to its value list and visibility flag below, and to
            /// mConnection.IsActive. All four must keep the same number.
            /// </summary>
            [Property(474, "LABEL_CAR_00000020", typeof(NZSStrings), OrderIndex = 0, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LRBranch_DC_Welded
            {
                get
                {
                    // Convert.ToInt32 on the enum gives its underlying number. That number must
                    // match a key in LRBranch_DC_WeldedList, or the editor has no row to show as
                    // selected.
                    return Convert.ToInt32(mConnection.LRBranch_DC_Welded);
                }

                set
                {
                    // The equality guard means setting the current value again raises no change
                    // notification. This stops repeated refreshes when the editor writes back an
                    // unchanged value.
                    if (mConnection.LRBranch_DC_Welded == (ConnectionTypes)value) return;
                    // The cast accepts any int, whether or not ConnectionTypes defines it. The
                    // choices are limited only by the keys offered in the list below.
                    mConnection.LRBranch_DC_Welded = (ConnectionTypes)value;
                    // Notification comes after the store, so a reader that it prompts and that
                    // goes through the getter sees the new value. The call passes no property
                    // name, so it does not single out this field.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The attribute binds this list to id 474. A new array is built on every read, so
            /// editing a returned array has no effect on later reads.
            /// </summary>
            [PropertyValues(474)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_WeldedList
            {
                // Nothing here reads mConnection, so the same two choices are offered whatever the
                // connection currently holds.
                get
                {
                    // The keys start at 1 and there is no 0 row. A ConnectionTypes value of 0
                    // would map to no entry in this list.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000009),
                        new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000A),
                    };
                }
            }

            /// <summary>
            /// IsActive is asked on every read and no result is cached, so the flag follows the
            /// current state of mConnection.
            /// </summary>
            [PropertyVisible(474)]
            public bool IsVisibleLRBranch_DC_Welded
            {
                get
                {
                    // Visibility is decided entirely by mConnection.IsActive for the same id. This
                    // view model adds no condition of its own.
                    return mConnection.IsActive(474);
                }
            }

            /// <summary>
            /// OrderIndex in this zone equals the id minus 474. Id 474 is 0, this 475 is 1, and the
            /// last, 494, is 20, with no gaps.
            /// </summary>
            [Property(475, "LABEL_SER_0000004C", typeof(NZSStrings), OrderIndex = 1, Html = "EndConnectionType", IsLeading = false)]
            public int LRBranch_DC_EndConnectionType
            {
                get
                {
                    // Example: a stored end connection type with underlying value 4 reads back as
                    // 4, which matches the third row of the list below.
                    return Convert.ToInt32(mConnection.LRBranch_DC_EndConnectionType);
                }

                set
                {
                    // Same pattern as the other enum setters: compare after casting, and store
                    // only on a real change.
                    if (mConnection.LRBranch_DC_EndConnectionType == (HollowSectionEndConnectionType)value) return;
                    // The cast happens twice, once for the guard and once for the store. Both use
                    // the same HollowSectionEndConnectionType conversion of value.
                    mConnection.LRBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Seven rows for id 475, with keys 0 to 6 each used once.
            /// </summary>
            [PropertyValues(475)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_EndConnectionTypeList
            {
                get
                {
                    // The rows are in display order, not key order: 0, 2, 4, 1, 3, 5, 6. The keys
                    // are stored as HollowSectionEndConnectionType values, so rows can be
                    // reordered freely. Changing a key changes what is saved.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(00, NZSStrings.DROPDOWN_SER_00000009),
                        new DisplayedKeyValuePair<int>(02, NZSStrings.DROPDOWN_JOA_00000002),
                        new DisplayedKeyValuePair<int>(04, NZSStrings.DROPDOWN_JOA_00000003),
                        new DisplayedKeyValuePair<int>(01, NZSStrings.DROPDOWN_SER_0000000A),
                        new DisplayedKeyValuePair<int>(03, NZSStrings.DROPDOWN_JOA_00000004),
                        new DisplayedKeyValuePair<int>(05, NZSStrings.DROPDOWN_JOA_00000005),
                        new DisplayedKeyValuePair<int>(06, NZSStrings.DROPDOWN_JOA_00000006),
                    };
                }
            }

            [PropertyVisible(475)]
            public bool IsVisibleLRBranch_DC_EndConnectionType
            {
                get
                {
                    return mConnection.IsActive(475);
                }
            }

            /// <summary>
            /// IsLeading is true only for this property in the zone. Every other entry passes
            /// false.
            /// </summary>
            [Property(476, "LABEL_JOA_0000000B", typeof(NZSStrings), OrderIndex = 2, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("20 mm")]
            public Quantity LRBranch_s
            {


                // Returns the Quantity stored on mConnection as it is. The 20 mm text in
                // QuantitySpecifications is attribute metadata and this getter does not apply it.
                get
                {
                    return mConnection.LRBranch_s;
                }

                set
                {
                    // Quantity values are compared with ==. If == treats them as equal, no
                    // assignment and no notification take place.
                    if (mConnection.LRBranch_s == value) return;
                    // The assignment runs only after the guard has found the values different, and
                    // the notification follows it, so writing back the same setback raises
                    // nothing.
                    mConnection.LRBranch_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(476)]
            public bool IsVisibleLRBranch_s
            {
                get
                {
                    // Setback visibility depends only on IsActive(476). Being the leading entry
                    // does not change how its visibility is worked out here.
                    return mConnection.IsActive(476);
                }
            }

            /// <summary>
            /// A plain bool has no PropertyValues list, so no id 477 list appears in this zone.
            /// </summary>
            [Property(477, "LABEL_SER_0000004A", typeof(NZSStrings), OrderIndex = 3, Html = "GussetAngles", IsLeading = false)]
            public bool LRBranch_WithAngles
            {


                // Bools pass straight through with no Convert.ToInt32 step, unlike the enum-backed
                // fields in this zone.
                get
                {
                    return mConnection.LRBranch_WithAngles;
                }

                set
                {
                    // Example: with false stored and value true, the guard fails, so true is
                    // stored and notified. A second write of true then returns at once.
                    if (mConnection.LRBranch_WithAngles == value) return;
                    mConnection.LRBranch_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(477)]
            public bool IsVisibleLRBranch_WithAngles
            {
                get
                {
                    return mConnection.IsActive(477);
                }
            }

            /// <summary>
            /// Same shape as LRBranch_WithAngles: a bool on mConnection, no PropertyValues list,
            /// and visibility from IsActive with its own id.
            /// </summary>
            [Property(478, "LABEL_SER_0000004B", typeof(NZSStrings), OrderIndex = 4, Html = "GussetSplices", IsLeading = false)]
            public bool LRBranch_WithPlates
            {


                get
                {
                    return mConnection.LRBranch_WithPlates;
                }

                // Example: with true stored and value false, false is stored and notified. Any
                // repeat write of false returns early.
                set
                {
                    if (mConnection.LRBranch_WithPlates == value) return;
                    mConnection.LRBranch_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(478)]
            public bool IsVisibleLRBranch_WithPlates
            {
                get
                {
                    return mConnection.IsActive(478);
                }
            }

            /// <summary>
            /// Html points to the same "EndConnectionType" topic as several other properties here,
            /// while the label key is this property's own.
            /// </summary>
            [Property(479, "LABEL_SER_0000004D", typeof(NZSStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
            public int LRBranch_DC_EndTeeConnectorType
            {
                get
                {
                    // Example: a stored EndTeeConnectorType with underlying value 1 reads as 1,
                    // the second of the two rows listed below.
                    return Convert.ToInt32(mConnection.LRBranch_DC_EndTeeConnectorType);
                }

                set
                {
                    // Example: writing 0 while 0 is stored returns here. Writing 1 then stores it
                    // and notifies.
                    if (mConnection.LRBranch_DC_EndTeeConnectorType == (EndTeeConnectorType)value) return;
                    mConnection.LRBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(479)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // These keys are stored as EndTeeConnectorType. Only 0 and 1 are offered.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(00, NZSStrings.DROPDOWN_SER_0000000B),
                        new DisplayedKeyValuePair<int>(01, NZSStrings.DROPDOWN_SER_0000000C),
                    };
                }
            }

            [PropertyVisible(479)]
            public bool IsVisibleLRBranch_DC_EndTeeConnectorType
            {
                get
                {
                    return mConnection.IsActive(479);
                }
            }

            /// <summary>
            /// This free text string is stored as typed. Nothing in this zone checks it against a
            /// catalogue before assigning it.
            /// </summary>
            [Property(480, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 6, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LRBranch_DC_EndTeeConnectorMaterial
            {


                get
                {
                    // Whatever string mConnection holds is returned, null included. No default
                    // text is put in its place here.
                    return mConnection.LRBranch_DC_EndTeeConnectorMaterial;
                }

                set
                {
                    // String == compares text, not references, so a new instance with the same
                    // characters counts as unchanged. Null and the empty string are different, so
                    // writing null over an empty string is stored and notified.
                    if (mConnection.LRBranch_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.LRBranch_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(480)]
            public bool IsVisibleLRBranch_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.IsActive(480);
                }
            }

            /// <summary>
            /// Section name as free text, handled by the same pass-through string pattern as the
            /// tee connector material at id 480.
            /// </summary>
            [Property(481, "LABEL_CAR_0000005F", typeof(NZSStrings), OrderIndex = 7, Html = "SectionTEN", IsLeading = false)]
            public string LRBranch_DC_EndTeeSection
            {


                get
                {
                    return mConnection.LRBranch_DC_EndTeeSection;
                }

                set
                {
                    if (mConnection.LRBranch_DC_EndTeeSection == value) return;
                    mConnection.LRBranch_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(481)]
            public bool IsVisibleLRBranch_DC_EndTeeSection
            {
                get
                {
                    return mConnection.IsActive(481);
                }
            }

            /// <summary>
            /// The 10 mm text here and the 12 mm on the flange plate below are separate
            /// specifications. Change them one at a time.
            /// </summary>
            [Property(482, "LABEL_SER_0000004E", typeof(NZSStrings), OrderIndex = 8, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBranch_DC_EndTeePlateThickness
            {


                get
                {
                    return mConnection.LRBranch_DC_EndTeePlateThickness;
                }

                set
                {
                    // The 10 mm attribute text plays no part in this comparison. Only the incoming
                    // Quantity and the stored one are compared.
                    if (mConnection.LRBranch_DC_EndTeePlateThickness == value) return;
                    mConnection.LRBranch_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(482)]
            public bool IsVisibleLRBranch_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.IsActive(482);
                }
            }

            /// <summary>
            /// Flange plate thickness sits at id 483, order 9, and shares the EndConnectionType
            /// Html topic with the tee plate and end plate thicknesses.
            /// </summary>
            [Property(483, "LABEL_SER_0000004F", typeof(NZSStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Quantity LRBranch_DC_EndFlangePlateThickness
            {


                // Returns the stored flange plate thickness without consulting the 12 mm text
                // above.
                get
                {
                    return mConnection.LRBranch_DC_EndFlangePlateThickness;
                }

                set
                {
                    // The comparison uses Quantity ==, as every Quantity field in this zone does.
                    // Only a difference it reports leads to a store.
                    if (mConnection.LRBranch_DC_EndFlangePlateThickness == value) return;
                    mConnection.LRBranch_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(483)]
            public bool IsVisibleLRBranch_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.IsActive(483);
                }
            }

            /// <summary>
            /// End plate material reuses label key LABEL_CAR_0000001A and the MaterialAS-NZS topic
            /// from the tee connector material at id 480, so the two can show one caption. Ids 480
            /// and 484 tell them apart.
            /// </summary>
            [Property(484, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 10, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LRBranch_DC_EndPlateMaterial
            {


                get
                {
                    return mConnection.LRBranch_DC_EndPlateMaterial;
                }

                set
                {
                    if (mConnection.LRBranch_DC_EndPlateMaterial == value) return;
                    mConnection.LRBranch_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(484)]
            public bool IsVisibleLRBranch_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.IsActive(484);
                }
            }

            /// <summary>
            /// End plate thickness carries the 10 mm text that ids 482, 488 and 489 also use. Each
            /// of these is a separate attribute.
            /// </summary>
            [Property(485, "LABEL_SER_0000002E", typeof(NZSStrings), OrderIndex = 11, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBranch_DC_EndPlateThickness
            {


                get
                {
                    return mConnection.LRBranch_DC_EndPlateThickness;
                }

                set
                {
                    if (mConnection.LRBranch_DC_EndPlateThickness == value) return;
                    mConnection.LRBranch_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(485)]
            public bool IsVisibleLRBranch_DC_EndPlateThickness
            {
                get
                {
                    // Each visibility getter in this zone calls IsActive with a literal equal to
                    // its own PropertyVisible id, and 485 here matches the property above.
                    return mConnection.IsActive(485);
                }
            }

            /// <summary>
            /// LRPlateType and LRBranch_DC_CoverPlatesComponentType both cast to
            /// PlateComponentType. They offer the same two captions, so their key lists should stay
            /// in step.
            /// </summary>
            [Property(486, "LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex = 12, Html = "PlateComponentType", IsLeading = false)]
            public int LRPlateType
            {
                get
                {
                    // Example: a stored PlateComponentType with underlying value 0 reads as 0,
                    // which selects the first row of LRPlateTypeList.
                    return Convert.ToInt32(mConnection.LRPlateType);
                }

                set
                {
                    if (mConnection.LRPlateType == (PlateComponentType)value) return;
                    // This setter writes mConnection.LRPlateType only. The cover plate component
                    // type at id 490 is a separate field and is left as it was.
                    mConnection.LRPlateType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(486)]
            public DisplayedKeyValuePair<int>[] LRPlateTypeList
            {
                get
                {
                    // Keys 0 and 1 are read as PlateComponentType values. The captions are the
                    // same strings that the cover plate component list uses.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(00, NZSStrings.DROPDOWN_CAR_00000045),
                        new DisplayedKeyValuePair<int>(01, NZSStrings.DROPDOWN_CAR_00000046),
                    };
                }
            }

            /// <summary>
            /// Like the other flags, this reads mConnection on each call and caches nothing.
            /// </summary>
            [PropertyVisible(486)]
            public bool IsVisibleLRPlateType
            {
                get
                {
                    return mConnection.IsActive(486);
                }
            }

            /// <summary>
            /// Cover plate material is free text stored as typed, like the other material strings
            /// in this zone, under its own label key.
            /// </summary>
            [Property(487, "LABEL_JOA_00000003", typeof(NZSStrings), OrderIndex = 13, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LRBranch_DC_CoverPlatesMaterial
            {


                get
                {
                    return mConnection.LRBranch_DC_CoverPlatesMaterial;
                }

                set
                {
                    if (mConnection.LRBranch_DC_CoverPlatesMaterial == value) return;
                    mConnection.LRBranch_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(487)]
            public bool IsVisibleLRBranch_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.IsActive(487);
                }
            }

            /// <summary>
            /// This gap uses the same "EndConnectionType" Html topic and the same 10 mm text as the
            /// plate thicknesses.
            /// </summary>
            [Property(488, "LABEL_JOA_00000004", typeof(NZSStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBranch_DC_CoverPlatesSpliceGap
            {


                get
                {
                    return mConnection.LRBranch_DC_CoverPlatesSpliceGap;
                }

                set
                {
                    // Example: with the gap stored as 10 mm, writing a Quantity that == treats as
                    // 10 mm returns here without notifying.
                    if (mConnection.LRBranch_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.LRBranch_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(488)]
            public bool IsVisibleLRBranch_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.IsActive(488);
                }
            }

            /// <summary>
            /// Cover plate thickness, id 489 at order 15, uses the same 10 mm text and Html topic
            /// as the splice gap before it.
            /// </summary>
            [Property(489, "LABEL_JOA_00000005", typeof(NZSStrings), OrderIndex = 15, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBranch_DC_CoverPlatesThickness
            {


                // Returns the stored cover plate thickness without reading the 10 mm text on the
                // attribute.
                get
                {
                    return mConnection.LRBranch_DC_CoverPlatesThickness;
                }

                set
                {
                    if (mConnection.LRBranch_DC_CoverPlatesThickness == value) return;
                    mConnection.LRBranch_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(489)]
            public bool IsVisibleLRBranch_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.IsActive(489);
                }
            }

            /// <summary>
            /// The second PlateComponentType property here, at order 16 with its own label, shares
            /// the PlateComponentType Html topic with LRPlateType at 486.
            /// </summary>
            [Property(490, "LABEL_JOA_00000006", typeof(NZSStrings), OrderIndex = 16, Html = "PlateComponentType", IsLeading = false)]
            public int LRBranch_DC_CoverPlatesComponentType
            {
                get
                {
                    // Example: a stored value with underlying number 1 reads as 1 and matches the
                    // second row of the list below.
                    return Convert.ToInt32(mConnection.LRBranch_DC_CoverPlatesComponentType);
                }

                set
                {
                    if (mConnection.LRBranch_DC_CoverPlatesComponentType == (PlateComponentType)value) return;
                    mConnection.LRBranch_DC_CoverPlatesComponentType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(490)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_CoverPlatesComponentTypeList
            {
                get
                {
                    // This is the same pair of entries as LRPlateTypeList. Changing one list
                    // without the other makes the two dropdowns disagree.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(00, NZSStrings.DROPDOWN_CAR_00000045),
                        new DisplayedKeyValuePair<int>(01, NZSStrings.DROPDOWN_CAR_00000046),
                    };
                }
            }

            [PropertyVisible(490)]
            public bool IsVisibleLRBranch_DC_CoverPlatesComponentType
            {
                get
                {
                    return mConnection.IsActive(490);
                }
            }

            /// <summary>
            /// End weld as free text. The FilletWeldsAS topic is shared with the weld sizes at ids
            /// 492 and 494.
            /// </summary>
            [Property(491, "LABEL_CAR_00000076", typeof(NZSStrings), OrderIndex = 17, Html = "FilletWeldsAS", IsLeading = false)]
            public string LRBranch_DC_EndWeld
            {


                get
                {
                    return mConnection.LRBranch_DC_EndWeld;
                }

                set
                {
                    // String == applies here too, so the same text means no store and no
                    // notification.
                    if (mConnection.LRBranch_DC_EndWeld == value) return;
                    mConnection.LRBranch_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(491)]
            public bool IsVisibleLRBranch_DC_EndWeld
            {
                get
                {
                    return mConnection.IsActive(491);
                }
            }

            /// <summary>
            /// The 6 mm text is metadata on the attribute. The getter and setter below pass
            /// Quantity values through without reading it.
            /// </summary>
            [Property(492, "LABEL_SER_0000008F", typeof(NZSStrings), OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LRBranch_DC_EndWeldSize
            {


                get
                {
                    return mConnection.LRBranch_DC_EndWeldSize;
                }

                set
                {
                    // Example: with 6 mm stored, an incoming 6 mm by == returns here, while 5 mm
                    // would be stored and notified.
                    if (mConnection.LRBranch_DC_EndWeldSize == value) return;
                    mConnection.LRBranch_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(492)]
            public bool IsVisibleLRBranch_DC_EndWeldSize
            {
                get
                {
                    return mConnection.IsActive(492);
                }
            }

            /// <summary>
            /// This is the only Property in the zone with no Html argument.
            /// </summary>
            [Property(493, "LABEL_JOA_00000007", typeof(NZSStrings), OrderIndex = 19, IsLeading = false)]
            public int LRBranch_DC_EndWeldType
            {
                get
                {
                    // Example: a stored WeldTypeDraw with underlying value 0 reads as 0, the first
                    // row of the list below.
                    return Convert.ToInt32(mConnection.LRBranch_DC_EndWeldType);
                }

                set
                {
                    // The stored type is WeldTypeDraw. Only keys 0 and 1 are offered below.
                    if (mConnection.LRBranch_DC_EndWeldType == (WeldTypeDraw)value) return;
                    mConnection.LRBranch_DC_EndWeldType = (WeldTypeDraw)value;
                    // As in every setter here, NotifyPropertiesChanged runs only on the path where
                    // a new value was stored.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(493)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_EndWeldTypeList
            {
                get
                {
                    // A fresh two-row array is built on each read. Its keys 0 and 1 are the only
                    // weld types the editor offers.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(00, NZSStrings.DROPDOWN_CAR_0000002F),
                        new DisplayedKeyValuePair<int>(01, NZSStrings.DROPDOWN_CAR_00000030),
                    };
                }
            }

            [PropertyVisible(493)]
            public bool IsVisibleLRBranch_DC_EndWeldType
            {
                get
                {
                    // Weld type visibility is taken from IsActive(493), with no extra condition
                    // added in this view model.
                    return mConnection.IsActive(493);
                }
            }

            /// <summary>
            /// The 8 mm specification here is separate from the 6 mm one on
            /// LRBranch_DC_EndWeldSize.
            /// </summary>
            [Property(494, "LABEL_SER_00000051", typeof(NZSStrings), OrderIndex = 20, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity LRBranch_DC_EndTeeStemFlangeWeldSize
            {


                // Returns the stored stem-to-flange weld size unchanged and does not apply the 8
                // mm text.
                get
                {
                    return mConnection.LRBranch_DC_EndTeeStemFlangeWeldSize;
                }

                set
                {
                    // Example: with 8 mm stored, an incoming Quantity that == treats as 8 mm
                    // returns early. Any other value is stored and then notified.
                    if (mConnection.LRBranch_DC_EndTeeStemFlangeWeldSize == value) return;
                    mConnection.LRBranch_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(494)]
            public bool IsVisibleLRBranch_DC_EndTeeStemFlangeWeldSize
            {
                get
                {
                    // Last visibility flag of the zone, for id 494, the entry with the highest
                    // OrderIndex, 20.
                    return mConnection.IsActive(494);
                }
            }
        }
    }
}
