/*
 * Builds the property-editor view model for one zone of GPlateCBB_VM, exposing brace connector
 * settings that live on an IGPlateCBB connection object. Each editable property reads and writes
 * straight through to the connection, and a setter that receives a new value calls
 * NotifyPropertiesChanged so the editor can refresh. Visibility, and the zone-wide IsAnyDataActive
 * check, ask the connection's IsActive with the numeric identifiers given in the Property
 * attributes. Dropdown lists for bolts, welds, materials and sections come from article factories
 * built once in the constructor over the shared database, some with filters that keep only steel
 * materials or certain section shapes.
 */
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 47)]
        [PropertyGroup("LABEL_SCR_0000018D", typeof(AISCStrings), 48, 59)]
        [PropertyGroup("LABEL_SCR_0000018E", typeof(AISCStrings), 60, 72)]
        [PropertyGroup("LABEL_SCR_0000018C", typeof(AISCStrings), 73, 77)]
        partial class GPlateCBB_VM_Zone16 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Connection object that every property below reads from and writes to; its IsActive
            /// also decides the visibility of each identifier in this zone.
            /// </summary>
            private readonly AISCConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// Database that supplies the bolt, weld, material and section collections; the filter
            /// delegates built in the constructor look items up in it by name each time they run.
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

            /// <summary>
            /// One factory per article dropdown, each paired by name with the ArticleContent method
            /// that serves it; this one lists the directly bolted connector's bolts.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryULBrace_DC_Bolts_bolt;
            /// <summary>
            /// Material factory for the tie-rod plate; the constructor gives it a filter that keeps
            /// steel materials only.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBrace_DC_TieRod_PlateMaterial;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryULBrace_DC_TieRod_Weld;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryULBrace_DC_Weld;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBrace_DC_EndTeeConnectorMaterial;
            /// <summary>
            /// Section factory for the end tee; the constructor restricts it to I-shaped sections.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryULBrace_DC_EndTeeSection;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBrace_DC_EndPlateMaterial;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBrace_DC_CoverPlatesMaterial;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryULBrace_DC_EndWeld;
            /// <summary>
            /// Section factory for the claw angle; the constructor restricts it to L and T shapes.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryULBrace_Claw_Angle;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBrace_Claw_Material;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryULBrace_Claw_Bolts_bolt;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBrace_Splice_Material;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryULBrace_Splice_Bolts_bolt;
            /// <summary>
            /// Weld factory for reinforcement welds, built without a filter, so it offers every
            /// weld in the database.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryULBrace_ReinforcementWeld;

            /// <summary>
            /// Stores the connection and database first, because every factory built here is handed
            /// one of mDatabase's collections and its filter reads mDatabase again later.
            /// </summary>
            public GPlateCBB_VM_Zone16(AISCConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // A null filter passes every bolt in the database through to the list.
                mArticleFactoryULBrace_DC_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
                // The filter receives an item name, looks the material up again and keeps it only
                // when its MaterialType is Steel, so any non-steel entry is left out of this list.
                mArticleFactoryULBrace_DC_TieRod_PlateMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
                });
                // No filter, so every weld in the database is offered for the tie rod.
                mArticleFactoryULBrace_DC_TieRod_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                // Separate from the tie-rod weld factory even though both list all welds, so each
                // dropdown has its own factory.
                mArticleFactoryULBrace_DC_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                // Same steel-only rule as the tie-rod plate material, applied to the end tee
                // connector.
                mArticleFactoryULBrace_DC_EndTeeConnectorMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
                });
                // Keeps a section only when its Shape is I; any other shape is left out of the end
                // tee list.
                mArticleFactoryULBrace_DC_EndTeeSection = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, delegate (string Item)
                {
                    return mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.I;
                });
                // Steel-only filter again, here for the end plate material.
                mArticleFactoryULBrace_DC_EndPlateMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
                });
                // Steel-only filter for the cover plate material.
                mArticleFactoryULBrace_DC_CoverPlatesMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
                });
                // Unfiltered weld list for the end weld.
                mArticleFactoryULBrace_DC_EndWeld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                // Accepts two shapes, so the shape is read once into a local and then compared
                // with both L and T.
                mArticleFactoryULBrace_Claw_Angle = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, delegate (string Item)
                {
                    ConnectionDesignFramework.Database.SectionShapes shape = mDatabase.Sections[Item].Shape;
                    return shape == ConnectionDesignFramework.Database.SectionShapes.L || shape == ConnectionDesignFramework.Database.SectionShapes.T;
                });
                // Steel-only filter for the claw material.
                mArticleFactoryULBrace_Claw_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
                });
                // Unfiltered bolt list for the claw bolts.
                mArticleFactoryULBrace_Claw_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
                // Steel-only filter for the splice material.
                mArticleFactoryULBrace_Splice_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
                });
                // Unfiltered bolt list for the splice bolts.
                mArticleFactoryULBrace_Splice_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULBrace_ReinforcementWeld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
            }
            /// <summary>
            /// Reports whether any identifier belonging to this zone is active. It returns true at
            /// the first active identifier and returns false only after all 78 identifiers have
            /// been checked and none is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Consecutive identifiers 446 through 523. Every Property and
                // PropertyArticleItemsValues identifier in this class falls inside this range, so
                // a new property added to the zone needs an identifier in the range to count here.
                int[] array = new[] { 446, 447, 448, 449, 450, 451, 452, 453, 454, 455, 456, 457, 458, 459, 460, 461, 462, 463, 464, 465, 466, 467, 468, 469, 470, 471, 472, 473, 474, 475, 476, 477, 478, 479, 480, 481, 482, 483, 484, 485, 486, 487, 488, 489, 490, 491, 492, 493, 494, 495, 496, 497, 498, 499, 500, 501, 502, 503, 504, 505, 506, 507, 508, 509, 510, 511, 512, 513, 514, 515, 516, 517, 518, 519, 520, 521, 522, 523 };
                // Checks identifiers in ascending order, so the lowest active one ends the loop.
                foreach (int identifier in array)
                {
                    if (mConnection.IsActive(identifier))
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Serves the bolt dropdown tied to identifier 452. Criteria chooses the factory
            /// overload: null asks for the whole list, a single element is passed on alone, and a
            /// longer array passes only its first two entries.
            /// </summary>
            [PropertyArticleItemsValues(452, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // With no criteria the factory builds its full collection, after any filter given
                // in the constructor has been applied.
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection();
                }
                // Reached with a one-element array, so Criteria[0] is the only criterion
                // forwarded.
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                // Two or more criteria: only the first two are used, so for an array of three
                // strings the third is ignored.
                return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Material dropdown for identifier 463, fed by the steel-only tie-rod plate factory;
            /// criteria are handled as in the bolt method above.
            /// </summary>
            [PropertyArticleItemsValues(463, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Weld dropdown for identifier 466, listing every weld; it shares its label resource
            /// with the other weld lists in this class.
            /// </summary>
            [PropertyArticleItemsValues(466, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Weld dropdown for identifier 472, built from its own unfiltered factory rather than
            /// from the tie-rod weld factory.
            /// </summary>
            [PropertyArticleItemsValues(472, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_Weld.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Material dropdown for identifier 477; only steel materials reach it because of the
            /// factory's filter.
            /// </summary>
            [PropertyArticleItemsValues(477, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Section dropdown for identifier 478; the factory filter limits it to I-shaped
            /// sections before any criteria are applied.
            /// </summary>
            [PropertyArticleItemsValues(478, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// End plate material dropdown for identifier 482, steel only.
            /// </summary>
            [PropertyArticleItemsValues(482, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Cover plate material dropdown for identifier 484, steel only.
            /// </summary>
            [PropertyArticleItemsValues(484, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// End weld dropdown for identifier 487, listing every weld.
            /// </summary>
            [PropertyArticleItemsValues(487, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_DC_EndWeld.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Claw angle dropdown for identifier 494; the factory admits only L and T shapes, and
            /// the criteria then narrow that set further.
            /// </summary>
            [PropertyArticleItemsValues(494, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Claw_Angle.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Claw material dropdown for identifier 495, steel only.
            /// </summary>
            [PropertyArticleItemsValues(495, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Claw_Material.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Claw bolt dropdown for identifier 497, listing every bolt.
            /// </summary>
            [PropertyArticleItemsValues(497, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Splice material dropdown for identifier 506, steel only.
            /// </summary>
            [PropertyArticleItemsValues(506, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Splice_Material.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Splice bolt dropdown for identifier 507, listing every bolt.
            /// </summary>
            [PropertyArticleItemsValues(507, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Reinforcement weld dropdown for identifier 522, the last article list in the zone's
            /// identifier range.
            /// </summary>
            [PropertyArticleItemsValues(522, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_ReinforcementWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_ReinforcementWeld.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_ReinforcementWeld.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryULBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Exposes the connection's BraceConnectorType enum to the editor as an int, so it can
            /// be bound to the key of the dropdown list below.
            /// </summary>
            [Property(446, "LABEL_SER_00000005", typeof(AISCStrings), OrderIndex = 0, Html = "BoltedBraceConnectorType", IsLeading = false)]
            public int ULBrace_ConnectorType
            {
                get
                {
                    // Convert.ToInt32 on the enum yields its underlying number, which matches the
                    // keys built in ULBrace_ConnectorTypeList.
                    return System.Convert.ToInt32(mConnection.ULBrace_ConnectorType);
                }
                set
                {
                    // The int is cast back to the enum before comparing, so picking the entry that
                    // is already selected returns without a notification.
                    if (mConnection.ULBrace_ConnectorType == (BraceConnectorType)value)
                        return;
                    // The cast does not check the number, so only the keys offered by
                    // ULBrace_ConnectorTypeList should reach this setter.
                    mConnection.ULBrace_ConnectorType = (BraceConnectorType)value;
                    // Notifies every property rather than one, since the connector type can change
                    // what IsActive reports for other identifiers in this zone.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds a new two-entry array on each read; each key is the enum's int value, so
            /// choosing an entry sends that number to the setter above.
            /// </summary>
            [PropertyValues(446)]
            public DisplayedKeyValuePair<int>[] ULBrace_ConnectorTypeList => new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>((int)BraceConnectorType.DIRECTLY_BOLTED, AISCStrings.DROPDOWN_MAR_00000005),
                    new DisplayedKeyValuePair<int>((int)BraceConnectorType.ClawAnglesAndWebPlates, AISCStrings.DROPDOWN_MAR_00000006)
                };
            /// <summary>
            /// Visibility follows the same identifier as the property, so the editor shows the
            /// field only while the connection reports 446 active.
            /// </summary>
            [PropertyVisible(446)]
            public bool IsVisibleULBrace_ConnectorType => mConnection.IsActive(446);
            /// <summary>
            /// Quantity property whose value passes through unchanged; the QuantitySpecifications
            /// attribute attaches the quantity string "1.0 in" to it.
            /// </summary>
            [Property(447, "LABEL_SCR_0000016A", typeof(AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = true), QuantitySpecifications("1.0 in")]
            public Bentley.Structural.Units.Quantity ULBrace_s
            {
                get
                {
                    return mConnection.ULBrace_s;
                }
                set
                {
                    // Compares with the Quantity type's equality, so an equal value set again
                    // causes no notification.
                    if (mConnection.ULBrace_s == value)
                        return;
                    mConnection.ULBrace_s = value;
                    // Broad notification, as in the other setters, so dependent visibility is
                    // re-read after the change.
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(447)]
            public bool IsVisibleULBrace_s => mConnection.IsActive(447);
            /// <summary>
            /// Quantity passed straight through to the connection, with "0.75 in" as its
            /// QuantitySpecifications string.
            /// </summary>
            [Property(448, "LABEL_SER_0000002E", typeof(AISCStrings), OrderIndex = 2, Html = "BraceSetback", IsLeading = false), QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity ULBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    return mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback;
                }
                set
                {
                    // Skips the write and the notification when the value has not changed.
                    if (mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback == value)
                        return;
                    mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(448)]
            public bool IsVisibleULBraceDirectlyBoltedEndPlateBraceSetback => mConnection.IsActive(448);
            /// <summary>
            /// Boolean flag written straight to the connection; editing it triggers the same
            /// zone-wide refresh as the other setters.
            /// </summary>
            [Property(449, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 3, Html = "CnxType", IsLeading = false)]
            public bool ULBrace_WithAngles
            {
                get
                {
                    return mConnection.ULBrace_WithAngles;
                }
                set
                {
                    if (mConnection.ULBrace_WithAngles == value)
                        return;
                    mConnection.ULBrace_WithAngles = value;
                    // All properties are notified because the flag can change the result of
                    // IsActive for other IDs in this zone.
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Shown only while the connection reports identifier 449 active, following the same
            /// pattern as the other visibility properties.
            /// </summary>
            [PropertyVisible(449)]
            public bool IsVisibleULBrace_WithAngles => mConnection.IsActive(449);
        }
    }
}
