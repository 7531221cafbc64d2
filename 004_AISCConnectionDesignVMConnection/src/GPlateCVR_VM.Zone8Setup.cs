/*
 * Lets a property editor show and edit one group of brace inputs for an IGPlateCVR connection:
 * reinforcement area, connector type, setback, and article choices for welds, bolts, materials and
 * sections. Every value property reads straight from the shared connection and writes straight
 * back. After a real change it calls NotifyPropertiesChanged, and a paired IsVisible property asks
 * the connection whether that id is active. Article-content methods, tagged with the same ids,
 * return pick lists built by factories that the constructor creates once over the database tables.
 * IsAnyDataActive runs the same active test over the zone's whole id range, so the zone as a whole
 * can be hidden.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using General.Core;
using General.DesktopControls.PropertyEditor;
using AISCConnectionDesign.Connections;
using Bentley.Structural.Units;
using General.ControlsBuilder;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM: ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GPlateCVR_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// Stores the connection and database that every other member reads, then builds one
            /// article factory per pick list. The factories exist before any ArticleContent method
            /// can run, so those methods only ever call CreateCollection on them.
            /// </summary>
            public GPlateCVR_VM_Zone8(IGPlateCVR Connection, IConnectionDatabase Database) 
            {
                // Every getter, setter and visibility test below reads and writes this instance,
                // so edits here land directly on the connection.
                mConnection = Connection;
                // Each factory below draws its items from a table of this database.
                mDatabase = Database;
                // Weld and bolt factories get null instead of a predicate, unlike the material and
                // section factories, which are given a filter.
                mArticleFactoryURBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Bolt pick list for the diagonal-connector bolts, built from the Bolts table.
                mArticleFactoryURBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                // The predicate receives an item key and looks it up in mDatabase.Materials, so
                // only entries whose MaterialType is Plate reach this list. Because the lambda
                // reads the mDatabase field, the lookup uses whatever database the field holds
                // when the filter runs.
                mArticleFactoryURBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Plate);
                // Separate weld factory for the tie-rod weld, so its list is built apart from the
                // other weld lists even though the source table is the same.
                mArticleFactoryURBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Weld factory for the diagonal-connector weld, again over the full Welds table.
                mArticleFactoryURBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // End-tee connector material is limited to Plate materials, using the same test as
                // the other material lists.
                mArticleFactoryURBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Plate);
                // The end-tee section list keeps only sections whose Shape is I, so a section of
                // any other shape never appears as a choice here.
                mArticleFactoryURBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.I);
                // End-plate material list, filtered to Plate materials.
                mArticleFactoryURBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Plate);
                // Cover-plate material list, filtered to Plate materials.
                mArticleFactoryURBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Plate);
                // Weld factory for the end weld of the diagonal connector.
                mArticleFactoryURBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Only L shapes are accepted for the claw angle.
                mArticleFactoryURBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => (mDatabase.Sections[Item].Shape == SectionShapes.L));
                // Claw material uses the Plate filter even though the claw section itself is
                // restricted to L shapes.
                mArticleFactoryURBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Plate);
                // Bolt list for the claw bolts.
                mArticleFactoryURBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                // Splice material list, filtered to Plate materials like the other material
                // factories.
                mArticleFactoryURBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Plate);
                // Splice bolt list, the last of the three bolt factories; all three read the same
                // Bolts table.
                mArticleFactoryURBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            public override bool IsAnyDataActive()
            {
                // Returns true as soon as any one id in this zone is active, so the panel can skip
                // the whole zone when none are. The list mixes named constants with bare integer
                // IDs; an id added to the zone but left out of this list will not keep the zone
                // visible on its own.
                foreach (int id in new int[]
                {
                    IGPlateCVR.DataConstants.ID_URBrace_WithReinforcementArea,
                    IGPlateCVR.DataConstants.ID_URBrace_ReinforcementThickness,
                    IGPlateCVR.DataConstants.ID_URBrace_ReinforcementHeight,
                    IGPlateCVR.DataConstants.ID_URBrace_ReinforcementLength,
                    IGPlateCVR.DataConstants.ID_URBrace_ReinforcementWeld,
                    IGPlateCVR.DataConstants.ID_URBrace_ReinforcementWeldD     ,                  
                    IGPlateCVR.DataConstants.ID_URBrace_ConnectorType, 
                    IGPlateCVR.DataConstants.ID_URBrace_s,
                    143, 144, 145, 146,
                    IGPlateCVR.DataConstants.ID_URBrace_DC_Bolts_bolt,
                    148, 149, 150, 151, 152, 153, 154, 155, 156, 157,
                    IGPlateCVR.DataConstants.ID_URBrace_DC_TieRod_PlateMaterial,
                    159, 160,
                    IGPlateCVR.DataConstants.ID_URBrace_DC_TieRod_Weld,
                    162, 163, 164, 165, 166,
                    IGPlateCVR.DataConstants.ID_URBrace_DC_Weld,
                    168, 169, 170, 171,
                    IGPlateCVR.DataConstants.ID_URBrace_DC_EndTeeConnectorMaterial,
                    IGPlateCVR.DataConstants.ID_URBrace_DC_EndTeeSection,
                    174, 175, 176,
                    IGPlateCVR.DataConstants.ID_URBrace_DC_EndPlateMaterial,
                    178,
                    IGPlateCVR.DataConstants.ID_URBrace_DC_CoverPlatesMaterial,
                    180, 181,
                    IGPlateCVR.DataConstants.ID_URBrace_DC_EndWeld,
                    183, 184, 185, 186, 187,
                    IGPlateCVR.DataConstants.ID_URBrace_Claw_Angle,
                    IGPlateCVR.DataConstants.ID_URBrace_Claw_Material,
                    190,
                    IGPlateCVR.DataConstants.ID_URBrace_Claw_Bolts_bolt,
                    192, 193, 194, 195, 196, 197, 198, 199,
                    IGPlateCVR.DataConstants.ID_URBrace_Splice_Material,
                    IGPlateCVR.DataConstants.ID_URBrace_Splice_Bolts_bolt,
                    202, 203, 204, 205, 206, 207, 208, 209, 210, 211, 212
                }) if (mConnection.IsActive(id)) return true;

                // Reached only after every id in the list has reported inactive.
                return false;
            }

            /// <summary>
            /// The attribute binds this method to the reinforcement-weld id, so the editor can
            /// fetch the weld choices for that field. The label key is one of the keys reused
            /// across the weld pick lists.
            /// </summary>
            [PropertyArticleItemsValues(IGPlateCVR.DataConstants.ID_URBrace_ReinforcementWeld, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URBrace_ReinforcementWeldArticleContent(string[] Criteria)
            {
                // Picks the CreateCollection overload from the criteria count. Null asks for the
                // whole collection. One criterion goes to the single-argument overload. Two or
                // more pass only Criteria[0] and Criteria[1], and any further entries are dropped.
                if (Criteria == null)
                    return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Supplies the bolt choices for the diagonal-connector bolt id. It shares its label
            /// key with the claw and splice bolt lists.
            /// </summary>
            [PropertyArticleItemsValues(IGPlateCVR.DataConstants.ID_URBrace_DC_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // Same null, one or two-criteria dispatch as the other content methods, here over
                // the bolt factory.
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Lists plate materials for the tie-rod plate. The Plate filter was fixed when the
            /// factory was built, so criteria can only narrow that set further.
            /// </summary>
            [PropertyArticleItemsValues(IGPlateCVR.DataConstants.ID_URBrace_DC_TieRod_PlateMaterial, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                // A null Criteria returns all plate materials; otherwise the first one or two
                // criteria are passed on.
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld choices for the tie-rod weld id. Its factory is distinct from, but built
            /// identically to, the other weld factories.
            /// </summary>
            [PropertyArticleItemsValues(IGPlateCVR.DataConstants.ID_URBrace_DC_TieRod_Weld, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                // Criteria dispatch identical to the other weld lists.
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld choices for the diagonal-connector weld id.
            /// </summary>
            [PropertyArticleItemsValues(IGPlateCVR.DataConstants.ID_URBrace_DC_Weld, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_WeldArticleContent(string[] Criteria)
            {
                // Null gives the full weld list; otherwise at most two criteria are used.
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Material choices for the end-tee connector, already limited to Plate by its factory.
            /// </summary>
            [PropertyArticleItemsValues(IGPlateCVR.DataConstants.ID_URBrace_DC_EndTeeConnectorMaterial, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                // Same three-way dispatch on Criteria.
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Section choices for the end tee. Only I-shaped sections can be returned, whatever
            /// criteria are passed.
            /// </summary>
            [PropertyArticleItemsValues(IGPlateCVR.DataConstants.ID_URBrace_DC_EndTeeSection, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Plate-material choices for the end plate.
            /// </summary>
            [PropertyArticleItemsValues(IGPlateCVR.DataConstants.ID_URBrace_DC_EndPlateMaterial, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                // Same criteria handling as the other material lists.
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Plate-material choices for the cover plates.
            /// </summary>
            [PropertyArticleItemsValues(IGPlateCVR.DataConstants.ID_URBrace_DC_CoverPlatesMaterial, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                // Null returns all plate materials; the first one or two criteria narrow them.
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld choices for the end-weld id.
            /// </summary>
            [PropertyArticleItemsValues(IGPlateCVR.DataConstants.ID_URBrace_DC_EndWeld, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                // Same dispatch; only the first two criteria are used.
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_EndWeld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Section choices for the claw angle. Its factory keeps only L shapes, so this list
            /// and the end-tee list never share an entry.
            /// </summary>
            [PropertyArticleItemsValues(IGPlateCVR.DataConstants.ID_URBrace_Claw_Angle, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] URBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                // Null criteria return every L section.
                if (Criteria == null)
                    return mArticleFactoryURBrace_Claw_Angle.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Plate-material choices for the claw.
            /// </summary>
            [PropertyArticleItemsValues(IGPlateCVR.DataConstants.ID_URBrace_Claw_Material, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                // Same dispatch over the claw material factory.
                if (Criteria == null)
                    return mArticleFactoryURBrace_Claw_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt choices for the claw bolts.
            /// </summary>
            [PropertyArticleItemsValues(IGPlateCVR.DataConstants.ID_URBrace_Claw_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] URBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                // Same null, one or two-criteria dispatch.
                if (Criteria == null)
                    return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Plate-material choices for the splice.
            /// </summary>
            [PropertyArticleItemsValues(IGPlateCVR.DataConstants.ID_URBrace_Splice_Material, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                // Criteria handling matches the other material lists.
                if (Criteria == null)
                    return mArticleFactoryURBrace_Splice_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt choices for the splice bolts, the last article list in this zone.
            /// </summary>
            [PropertyArticleItemsValues(IGPlateCVR.DataConstants.ID_URBrace_Splice_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] URBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                // Same dispatch as every other content method here.
                if (Criteria == null)
                    return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            #region Brace

            //Brace


            [Property(IGPlateCVR.DataConstants.ID_URBrace_WithReinforcementArea, 
             "LABEL_SCR_00000166",  typeof(AISCStrings), 
            OrderIndex = 0, 
            Html = "BraceReinforcement",
            IsLeading = false)
            ]
            public bool URBrace_WithReinforcementArea
            {
                // Reads the flag straight from the connection; no copy is kept in the view model.
                get
                {
                    return mConnection.URBrace_WithReinforcementArea; ;
                }
                set
                {
                    // Writing the same value returns early, so no change notification is raised
                    // for a no-op edit.
                    if (mConnection.URBrace_WithReinforcementArea == value)
                        return;
                    // The connection is updated before notification, so anything re-read in
                    // response sees the new flag.
                    mConnection.URBrace_WithReinforcementArea = value;


                    // Raised only when the value actually changed.
                    NotifyPropertiesChanged();

                }
            }

            /// <summary>
            /// Visibility comes only from the connection's active state for this id, the same test
            /// IsAnyDataActive applies.
            /// </summary>
            [PropertyVisible(IGPlateCVR.DataConstants.ID_URBrace_WithReinforcementArea)]
            public bool IsVisibleURBrace_WithReinforcementArea
            {
                get
                {
                    // Nothing else is combined into the result, so a change in the connection's
                    // active state is all it takes to show or hide the field.
                    return mConnection.IsActive(IGPlateCVR.DataConstants.ID_URBrace_WithReinforcementArea);
                }

            }

            /// <summary>
            /// Thickness is the first of the four fields after the reinforcement flag that share
            /// the "BraceReinforcementData" Html key. They are ordered by OrderIndex 1 to 4.
            /// </summary>
            [Property(IGPlateCVR.DataConstants.ID_URBrace_ReinforcementThickness, 
            "LABEL_SCR_00000167",  typeof(AISCStrings), 
            OrderIndex = 1,
            Html = "BraceReinforcementData",
           IsLeading = false)
            ]
            [QuantitySpecifications("0.25 in")]
            public Bentley.Structural.Units.Quantity URBrace_ReinforcementThickness
            {
                // Returns the connection's Quantity unchanged.
                get
                {
                    return mConnection.URBrace_ReinforcementThickness; ;
                }
                set
                {
                    // Compares with the Quantity == operator; if it reports equal, the write and
                    // the notification are both skipped.
                    if (mConnection.URBrace_ReinforcementThickness == value)
                        return;

                    // Stores the new thickness on the connection.
                    mConnection.URBrace_ReinforcementThickness = value;

                    // Notifies only after a stored change.
                    NotifyPropertiesChanged();


                }
            }

            /// <summary>
            /// Shown only while the connection reports the thickness id as active.
            /// </summary>
            [PropertyVisible(IGPlateCVR.DataConstants.ID_URBrace_ReinforcementThickness)]
            public bool IsVisibleURBrace_ReinforcementThickness
            {
                get
                {
                    // Returns the connection's active flag for the thickness id as is.
                    return mConnection.IsActive(IGPlateCVR.DataConstants.ID_URBrace_ReinforcementThickness);
                }

            }

            /// <summary>
            /// Height uses OrderIndex 2 within the reinforcement data group.
            /// </summary>
            [Property(IGPlateCVR.DataConstants.ID_URBrace_ReinforcementHeight, 
             "LABEL_SCR_00000168",  typeof(AISCStrings), 
            OrderIndex = 2,
            Html = "BraceReinforcementData",
            IsLeading = false)
            ]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity URBrace_ReinforcementHeight
            {
                // Returns the connection's stored height.
                get
                {
                    return mConnection.URBrace_ReinforcementHeight; ;
                }
                set
                {
                    // An unchanged height exits here without notifying.
                    if (mConnection.URBrace_ReinforcementHeight == value)
                        return;

                    // Writes the height through to the connection.
                    mConnection.URBrace_ReinforcementHeight = value;

                    // Notification follows the write.
                    NotifyPropertiesChanged();


                }
            }

            /// <summary>
            /// Height visibility follows the connection's active flag for its id.
            /// </summary>
            [PropertyVisible(IGPlateCVR.DataConstants.ID_URBrace_ReinforcementHeight)]
            public bool IsVisibleURBrace_ReinforcementHeight
            {
                get
                {
                    // Queries the height id directly.
                    return mConnection.IsActive(IGPlateCVR.DataConstants.ID_URBrace_ReinforcementHeight);
                }

            }

            /// <summary>
            /// Length uses OrderIndex 3 in the same group.
            /// </summary>
            [Property(IGPlateCVR.DataConstants.ID_URBrace_ReinforcementLength, 
             "LABEL_SCR_00000169",  typeof(AISCStrings), 
            OrderIndex = 3,
            Html = "BraceReinforcementData",
            IsLeading = false)
            ]
            [QuantitySpecifications("10 in")]
            public Bentley.Structural.Units.Quantity URBrace_ReinforcementLength
            {
                // Returns the connection's stored length.
                get
                {
                    return mConnection.URBrace_ReinforcementLength; ;
                }
                set
                {
                    // Equal values return early.
                    if (mConnection.URBrace_ReinforcementLength == value)
                        return;

                    // Writes the length through to the connection.
                    mConnection.URBrace_ReinforcementLength = value;

                    // Notification follows the write.
                    NotifyPropertiesChanged();


                }
            }

            /// <summary>
            /// Length visibility follows the connection's active flag for its id.
            /// </summary>
            [PropertyVisible(IGPlateCVR.DataConstants.ID_URBrace_ReinforcementLength)]
            public bool IsVisibleURBrace_ReinforcementLength
            {
                get
                {
                    // Queries the length id directly.
                    return mConnection.IsActive(IGPlateCVR.DataConstants.ID_URBrace_ReinforcementLength) ;
                }

            }

            /// <summary>
            /// The weld name is a plain string; the choices offered for it come from
            /// URBrace_ReinforcementWeldArticleContent, which carries the same id.
            /// </summary>
            [Property(IGPlateCVR.DataConstants.ID_URBrace_ReinforcementWeld, 
             "LABEL_SCR_00000153",  typeof(AISCStrings), 
            OrderIndex = 4,
            Html = "BraceReinforcementData",
           IsLeading = false)
                ]
            public string URBrace_ReinforcementWeld
            {
                // Returns the stored weld name.
                get
                {
                    return mConnection.URBrace_ReinforcementWeld; ;
                }
                set
                {
                    // Plain string equality, so a name differing only in case counts as a change.
                    if (mConnection.URBrace_ReinforcementWeld == value)
                        return;
                    // Stores the chosen weld name on the connection.
                    mConnection.URBrace_ReinforcementWeld = value;


                    // Notification follows the change.
                    NotifyPropertiesChanged();

                }
            }

            /// <summary>
            /// Weld visibility follows the connection's active flag for this id.
            /// </summary>
            [PropertyVisible(IGPlateCVR.DataConstants.ID_URBrace_ReinforcementWeld)]
            public bool IsVisibleURBrace_ReinforcementWeld
            {
                get
                {
                    // Queries the reinforcement-weld id.
                    return mConnection.IsActive(IGPlateCVR.DataConstants.ID_URBrace_ReinforcementWeld);
                }

            }

            /// <summary>
            /// An integer companion to the reinforcement weld, placed just after it at OrderIndex
            /// 5.
            /// </summary>
            [Property(IGPlateCVR.DataConstants.ID_URBrace_ReinforcementWeldD, 
             "LABEL_SCR_00000154",  typeof(AISCStrings), 
            OrderIndex = 5,
            Html = "BraceReinforcementData",
            IsLeading = false)
            ]
            public int URBrace_ReinforcementWeldD
            {
                // Returns the stored integer.
                get
                {
                    return mConnection.URBrace_ReinforcementWeldD; ;
                }
                set
                {
                    // Equal integers return early.
                    if (mConnection.URBrace_ReinforcementWeldD == value)
                        return;
                    // Writes the integer through to the connection.
                    mConnection.URBrace_ReinforcementWeldD = value;


                    // Notification follows the change.
                    NotifyPropertiesChanged();

                }
            }

            /// <summary>
            /// Visibility follows the connection's active flag for this id.
            /// </summary>
            [PropertyVisible(IGPlateCVR.DataConstants.ID_URBrace_ReinforcementWeldD)]
            public bool IsVisibleURBrace_ReinforcementWeldD
            {
                get
                {
                    // Queries the weld D id.
                    return mConnection.IsActive(IGPlateCVR.DataConstants.ID_URBrace_ReinforcementWeldD);
                }
            }

            /// <summary>
            /// The connection stores a BraceConnectorType, but the editor sees an int so it can
            /// match the integer keys in URBrace_ConnectorTypeList.
            /// </summary>
            [Property(IGPlateCVR.DataConstants.ID_URBrace_ConnectorType, 
             "LABEL_SER_00000005",  typeof(AISCStrings), 
           OrderIndex = 6,
           Html = "BoltedBraceConnectorType",
           IsLeading = false)
            ]
            public int URBrace_ConnectorType
            {
                // Casts the enum to its underlying integer for the editor.
                get { return (int)mConnection.URBrace_ConnectorType; }
                set
                {
                    // Compares as integers, so picking the current entry again returns early.
                    if ((int) mConnection.URBrace_ConnectorType == value)
                        return;
                    // Casting back to the enum does not check the value, so any int the editor
                    // sends is stored as a BraceConnectorType.
                    mConnection.URBrace_ConnectorType = (BraceConnectorType)value;

                    // Notifies only after the connector type changed.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Supplies the dropdown entries for the connector-type id.
            /// </summary>
            [PropertyValues(IGPlateCVR.DataConstants.ID_URBrace_ConnectorType)]
            public DisplayedKeyValuePair<int>[] URBrace_ConnectorTypeList
            {
                get
                {
                    // A new two-entry array is built on every read. Each key is the enum value
                    // cast to int, which is the same form the URBrace_ConnectorType getter
                    // returns.
                    return new DisplayedKeyValuePair<int>[] {
                         new DisplayedKeyValuePair<int>((int)(BraceConnectorType.ConnectorOnBrace), AISCStrings.DROPDOWN_MAR_00000005),
                         new DisplayedKeyValuePair<int>((int)(BraceConnectorType.ConnectorOnBeam), AISCStrings.DROPDOWN_MAR_00000006),
                    };
                }
            }

            /// <summary>
            /// Visibility follows the connection's active flag for the connector-type id.
            /// </summary>
            [PropertyVisible(IGPlateCVR.DataConstants.ID_URBrace_ConnectorType)]
            public bool IsVisibleURBrace_ConnectorType
            {
                get
                {
                    // Queries the connector-type id.
                    return mConnection.IsActive(IGPlateCVR.DataConstants.ID_URBrace_ConnectorType);
                }
            }

            /// <summary>
            /// The setback field is the only one in this zone marked IsLeading = true, and it has
            /// its own Html key, "BraceSetback".
            /// </summary>
            [Property(IGPlateCVR.DataConstants.ID_URBrace_s,
                "LABEL_SCR_0000016A", typeof(AISCStrings),
                OrderIndex = 7,
                Html = "BraceSetback",
                IsLeading = true)
                ]
            [QuantitySpecifications("1.0 in")]
            public Bentley.Structural.Units.Quantity URBrace_s
            {
                // Returns the connection's stored setback.
                get
                {
                    return mConnection.URBrace_s; ;
                }
                set
                {
                    // An unchanged setback returns without notifying.
                    if (mConnection.URBrace_s == value)
                        return;

                    // Stores the setback on the connection.
                    mConnection.URBrace_s = value;

                    // Notification follows the write.
                    NotifyPropertiesChanged();


                }
            }

            /// <summary>
            /// Setback visibility follows the connection's active flag for its id.
            /// </summary>
            [PropertyVisible(IGPlateCVR.DataConstants.ID_URBrace_s)]
            public bool IsVisibleURBrace_s
            {
                get
                {
                    // Queries the setback id, the last named id in the IsAnyDataActive list before
                    // the numeric range.
                    return mConnection.IsActive(IGPlateCVR.DataConstants.ID_URBrace_s);
                }

            }
            #endregion Brace
        }
    }
}
