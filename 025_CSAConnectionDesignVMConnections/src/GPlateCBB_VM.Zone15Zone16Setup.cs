/*
 * Exposes part of a gusset plate connection's inputs to a property editor through two nested zone
 * view models whose properties read and write straight through to the connection object. Each
 * editable property is paired by a numeric id with a visibility property that asks the connection
 * whether that id is active. Every setter writes only when the value differs and then raises a
 * change notice. The second zone builds catalogue list factories once in its constructor from the
 * connection database and serves their filtered name-and-image lists through one lookup method per
 * picker id. It also reports whether any of its ids is active, so the zone as a whole can be
 * judged empty.
 */
using Bentley.Structural.Units;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        partial class GPlateCBB_VM_Zone15 : RegionZoneViewModel
        {
            /// <summary>
            /// Id 417 links this value to its visibility property below and to the connection's
            /// activity check. OrderIndex 1 puts it ahead of the two gusset lengths, 2 and 3.
            /// </summary>
            [Property(417, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialCSA")]
            public string ULBrace_GussetPlate_Material
            {
                get
                {
                    // The view model keeps no copy, so the editor always shows what the connection
                    // currently holds.
                    return mConnection.ULBrace_GussetPlate_Material;
                }
                set
                {
                    // String != compares contents ordinally, so picking the same material again
                    // writes nothing and raises no notice, while a name differing only in case
                    // counts as a change.
                    if (mConnection.ULBrace_GussetPlate_Material != value)
                    {
                        mConnection.ULBrace_GussetPlate_Material = value;
                        // Raised only after the connection holds the new value, so anything that
                        // reads back in response sees the update rather than the old value.
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// The shared id 417 is what pairs this flag with the material property; the editor
            /// hides that property whenever the connection reports the id inactive.
            /// </summary>
            [PropertyVisible(417)]
            public bool IsVisibleULBrace_GussetPlate_Material
            {
                get
                {
                    // Asked on every read, so visibility follows the connection's current state
                    // rather than a value captured earlier.
                    return mConnection.IsActive(417);
                }
            }

            /// <summary>
            /// Id 418 with the quantity specification "400 mm"; the getter and setter follow the
            /// same pass-through pattern as the material above.
            /// </summary>
            [Property(418, "LABEL_SER_00000048", typeof(CSAStrings), OrderIndex = 2, Html = "GussetAS")]
            [QuantitySpecifications("400 mm")]
            public Quantity ULBrace_GussetPlate_VerLength
            {
                get
                {
                    return mConnection.ULBrace_GussetPlate_VerLength;
                }
                set
                {
                    // != here uses the equality that Quantity defines; when it reports the two
                    // values equal, neither the write nor the notice happens.
                    if (mConnection.ULBrace_GussetPlate_VerLength != value)
                    {
                        mConnection.ULBrace_GussetPlate_VerLength = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Pairs with id 418, so the vertical length is shown only while the connection reports
            /// that id active.
            /// </summary>
            [PropertyVisible(418)]
            public bool IsVisibleULBrace_GussetPlate_VerLength
            {
                get
                {
                    return mConnection.IsActive(418);
                }
            }

            /// <summary>
            /// Id 419 is the last id in this zone, and the next zone starts at 420.
            /// </summary>
            [Property(419, "LABEL_SER_00000049", typeof(CSAStrings), OrderIndex = 3, Html = "GussetAS")]
            [QuantitySpecifications("400 mm")]
            public Quantity ULBrace_GussetPlate_HorLength
            {
                get
                {
                    return mConnection.ULBrace_GussetPlate_HorLength;
                }
                set
                {
                    // Same change guard as the vertical length: unchanged input leaves the
                    // connection untouched and raises no notice.
                    if (mConnection.ULBrace_GussetPlate_HorLength != value)
                    {
                        mConnection.ULBrace_GussetPlate_HorLength = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Shows the horizontal length only while id 419 is active.
            /// </summary>
            [PropertyVisible(419)]
            public bool IsVisibleULBrace_GussetPlate_HorLength
            {
                get
                {
                    return mConnection.IsActive(419);
                }
            }
        }

        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 48)]
        [PropertyGroup("LABEL_CAR_00000034", typeof(CSAStrings), 49, 60)]
        [PropertyGroup("LABEL_CAR_00000035", typeof(CSAStrings), 61, 73)]
        partial class GPlateCBB_VM_Zone16 : RegionZoneViewModel
        {
            /// <summary>
            /// Set once in the constructor. Every property, visibility check and IsAnyDataActive
            /// goes through this object, so the zone's values are never cached here.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Supplies the collections handed to the factories and is read again by the filter
            /// lambdas each time they test an item.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// One factory per picker. The material factories keep steel only, the two section
            /// factories each keep a single shape, and the weld and bolt factories take their whole
            /// collection unfiltered.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_EndWeld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_Weld;

            /// <summary>
            /// Factories for the claw pickers: the angle, its material and its bolt.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_Claw_Bolts_bolt;

            /// <summary>
            /// Factories for the splice pickers: its material and its bolt.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_Splice_Bolts_bolt;

            /// <summary>
            /// The connection and database must be stored first, because the factory arguments read
            /// mDatabase and the filter lambdas capture this instance to use it later.
            /// </summary>
            public GPlateCBB_VM_Zone16(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Item is used as a key back into mDatabase.Materials; only entries whose
                // MaterialType is Steel pass into the list.
                mArticleFactoryULBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>
                        (mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // The end tee section list keeps only tee sections.
                mArticleFactoryULBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>
                        (mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.T);
                // Same steel-only filter as the end tee connector, but held in its own factory
                // instance.
                mArticleFactoryULBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>
                        (mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryULBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>
                        (mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // No predicate is given, so every weld in the database is offered.
                mArticleFactoryULBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // Unfiltered, so the whole bolt collection is offered.
                mArticleFactoryULBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryULBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>
                        (mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // The tie rod weld and the general weld each get a separate unfiltered factory, so
                // each picker is served by its own factory.
                mArticleFactoryULBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryULBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);

                // The claw section list allows single angles only.
                mArticleFactoryULBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>
                        (mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.L);
                // Steel-only filter applied to the claw material list.
                mArticleFactoryULBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>
                        (mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Unfiltered bolt list for the claw.
                mArticleFactoryULBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);

                // Steel-only filter for the splice material.
                mArticleFactoryULBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>
                        (mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Unfiltered bolt list for the splice.
                mArticleFactoryULBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
            }

            /// <summary>
            /// Unlike the per-id visibility getters, this answers for the zone as a whole. The
            /// three group attributes above cover positions 0 to 48, 49 to 60 and 61 to 73, which
            /// is 74 slots, the same count as the ids checked here.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The IDs 420 to 493 span every property the three groups of this zone can hold,
                // so the zone counts as having data when any one of them is active. A property
                // added to the zone with an id outside this list leaves the zone hidden when it is
                // the only active one.
                foreach (int bs in new int[] { 420, 421, 422, 423, 424, 425, 426, 427, 428, 429, 430, 431, 432, 433, 434, 435, 436, 437, 438, 439, 440, 441, 442, 443, 444, 445, 446, 447, 448, 449, 450, 451, 452, 453, 454, 455, 456, 457, 458, 459, 460, 461, 462, 463, 464, 465, 466, 467, 468, 469, 470, 471, 472, 473, 474, 475, 476, 477, 478, 479, 480, 481, 482, 483, 484, 485, 486, 487, 488, 489, 490, 491, 492, 493 })
                {
                    // Returns on the first active id, so the order of the list does not matter and
                    // later IDs are not queried.
                    if (mConnection.IsActive(bs)) return true;
                }
                // Reached only when none of the 74 IDs is active, which tells the caller the whole
                // zone can be left out.
                return false;
            }

            /// <summary>
            /// Serves the picker for id 427. A null Criteria yields the full steel list, one entry
            /// is passed to the factory as a single criterion, and with two or more entries only
            /// the first two are passed and the rest are ignored.
            /// </summary>
            [PropertyArticleItemsValues(427, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                // Null means no narrowing, so the factory builds its list from its filter alone.
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // Only the first entry is forwarded when the array holds a single criterion.
                    return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Entries beyond index 1 never reach the factory.
                    return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]); ;
                }
            }

            /// <summary>
            /// Lists the tee sections allowed for the end tee, id 428.
            /// </summary>
            [PropertyArticleItemsValues(428, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                // Null Criteria returns every tee section the shape filter lets through.
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // A single criterion narrows the tee list further.
                    return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Only the first two criteria are forwarded.
                    return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]); ;
                }
            }

            /// <summary>
            /// Picker for id 431. It follows the same null, one-entry and two-entry pattern over
            /// the end plate steel list.
            /// </summary>
            [PropertyArticleItemsValues(431, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] ULBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]); ;
                }
            }

            /// <summary>
            /// Picker for id 433. It uses the same three-way criteria branch over the cover plate
            /// steel list.
            /// </summary>
            [PropertyArticleItemsValues(433, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] ULBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]); ;
                }
            }

            /// <summary>
            /// Picker for id 438. The weld factory is unfiltered, so a null Criteria returns the
            /// whole weld collection.
            /// </summary>
            [PropertyArticleItemsValues(438, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] ULBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_EndWeld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]); ;
                }
            }

            /// <summary>
            /// Picker for id 445. A null Criteria returns every bolt, because this factory has no
            /// predicate.
            /// </summary>
            [PropertyArticleItemsValues(445, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] ULBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]); ;
                }
            }

            /// <summary>
            /// Picker for id 456, over the tie rod plate steel list.
            /// </summary>
            [PropertyArticleItemsValues(456, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] ULBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]); ;
                }
            }

            /// <summary>
            /// Picker for id 459. It uses the tie rod's own unfiltered weld factory.
            /// </summary>
            [PropertyArticleItemsValues(459, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] ULBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]); ;
                }
            }

            /// <summary>
            /// Picker for id 466. It draws on its own unfiltered weld factory, separate from the
            /// end and tie rod welds.
            /// </summary>
            [PropertyArticleItemsValues(466, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] ULBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]); ;
                }
            }

            /// <summary>
            /// Lists the angle sections for the claw, id 469.
            /// </summary>
            [PropertyArticleItemsValues(469, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] ULBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                // Null Criteria returns every angle that passes the shape filter.
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Claw_Angle.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]); ;
                }
            }

            /// <summary>
            /// Picker for id 470, over the claw steel list.
            /// </summary>
            [PropertyArticleItemsValues(470, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] ULBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Claw_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]); ;
                }
            }

            /// <summary>
            /// Picker for id 472. The claw bolt list is unfiltered.
            /// </summary>
            [PropertyArticleItemsValues(472, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] ULBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]); ;
                }
            }

            /// <summary>
            /// Picker for id 481, over the splice steel list.
            /// </summary>
            [PropertyArticleItemsValues(481, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] ULBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Splice_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]); ;
                }
            }

            /// <summary>
            /// Picker for id 482, the last picker in this zone. The splice bolt list is unfiltered.
            /// </summary>
            [PropertyArticleItemsValues(482, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] ULBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]); ;
                }
            }


            /// <summary>
            /// Id 420 is the lowest id that IsAnyDataActive checks. OrderIndex 0 and IsLeading set
            /// this property apart from the others in the zone.
            /// </summary>
            [Property(420, "LABEL_DEP_0000001E", typeof(CSAStrings), OrderIndex = 0, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("20 mm")]
            public Quantity ULBrace_s
            {
                get
                {
                    return mConnection.ULBrace_s;
                }
                set
                {
                    // The write and the notice both happen only when Quantity equality reports a
                    // different value.
                    if (mConnection.ULBrace_s != value)
                    {
                        mConnection.ULBrace_s = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Hides the setback whenever id 420 is inactive.
            /// </summary>
            [PropertyVisible(420)]
            public bool IsVisibleULBrace_s
            {
                get
                {
                    return mConnection.IsActive(420);
                }
            }

            /// <summary>
            /// Id 421 with the same "20 mm" quantity specification as the setback above. The getter
            /// and setter pass straight through to the connection.
            /// </summary>
            [Property(421, "LABEL_SER_0000004A", typeof(CSAStrings), OrderIndex = 1, Html = "BraceSetback")]
            [QuantitySpecifications("20 mm")]
            public Quantity UpperLeftBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    return mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback;
                }
                set
                {
                    // An unchanged value leaves the connection as it is and raises no notice.
                    if (mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback != value)
                    {
                        mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Pairs with id 421, so this setback is shown only while the connection reports that
            /// id active.
            /// </summary>
            [PropertyVisible(421)]
            public bool IsVisibleUpperLeftBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    return mConnection.IsActive(421);
                }
            }

            /// <summary>
            /// Turning the angles option on or off can change which other IDs are active, so the
            /// notice raised by the setter lets the editor refresh their visibility.
            /// </summary>
            [Property(422, "LABEL_SER_0000004B", typeof(CSAStrings), OrderIndex = 2, Html = "GussetAngles")]
            public bool ULBrace_WithAngles
            {
                get
                {
                    return mConnection.ULBrace_WithAngles;
                }
                set
                {
                    // The comparison of the two bools keeps a repeated click from writing or
                    // raising anything.
                    if (mConnection.ULBrace_WithAngles != value)
                    {
                        mConnection.ULBrace_WithAngles = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Id 422 controls whether the angles switch itself is shown. This is separate from
            /// whatever the switch's value turns on elsewhere.
            /// </summary>
            [PropertyVisible(422)]
            public bool IsVisibleULBrace_WithAngles
            {
                get
                {
                    return mConnection.IsActive(422);
                }
            }
        }
    }
}
