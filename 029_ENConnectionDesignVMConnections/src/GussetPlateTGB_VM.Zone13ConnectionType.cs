/*
 * Builds the property-editor view model for one zone of a gusset plate connection. It exposes
 * connection settings as bindable properties, each tagged with an integer input ID: connection
 * kind, end connection type, setback, the angle and plate flags, and the end tee connector type,
 * material and section. Every property reads from and writes through to the shared IGussetPlateTGB
 * connection, and its setter raises NotifyPropertiesChanged only when the value actually differs.
 * Visibility properties and IsAnyDataActive both ask the connection's IsActive about those IDs.
 * Article-content methods, linked to IDs by attribute, turn optional criteria strings into
 * NameImagePair lists using factories built once in the constructor over the database's materials,
 * sections, welds and bolts.
 */
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using ConnectionDesignFrameworkVM.Database;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace ENConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel
        {
            #region Methods

            // Constructor
            public GussetPlateTGB_VM_Zone13(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                // Only the connection reference is stored, so every getter reads live values from
                // it and every setter writes straight into it.
                mConnection = Connection;
                // The database must be assigned before the factories below, because each factory
                // receives a collection read from mDatabase here, and the filter lambdas read the
                // mDatabase field again each time they run.
                mDatabase = Database;

                // Article factories
                mArticleFactoryUBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Metal);

                // The tee section list is limited to the tee shape. The predicate looks each
                // candidate key up again in mDatabase.Sections.
                mArticleFactoryUBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections, item => mDatabase.Sections[item].Shape == SectionShapes.T);

                // Each article method owns a separate factory even where predicates are identical,
                // as with this end plate material factory repeating the metal-only rule of the end
                // tee connector material factory.
                mArticleFactoryUBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Metal);

                // Cover plate materials use the same metal-only rule: each candidate key is looked
                // up in mDatabase.Materials and kept when its MaterialType is Metal.
                mArticleFactoryUBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Metal);

                // Weld and bolt factories receive null instead of a predicate, so unlike the
                // material and section factories they carry no filter defined in this file.
                mArticleFactoryUBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds, null);

                mArticleFactoryUBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts, null);

                // Tie rod plate material follows the same metal-only predicate as the other
                // material factories.
                mArticleFactoryUBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Metal);

                mArticleFactoryUBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds, null);

                mArticleFactoryUBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds, null);


                // The claw angle list keeps sections whose Shape is L, the same lookup pattern as
                // the tee section factory but for a different shape.
                mArticleFactoryUBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections, item => mDatabase.Sections[item].Shape == SectionShapes.L);

                mArticleFactoryUBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Metal);

                mArticleFactoryUBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts, null);


                // Splice material again uses the metal-only predicate, and the splice bolt factory
                // below uses a null predicate.
                mArticleFactoryUBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Metal);

                mArticleFactoryUBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts, null);
            }

            /// <summary>
            /// Returns true as soon as the connection reports any of this zone's input IDs active,
            /// and false only when none of them is.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The array holds every integer from 196 to 263 inclusive, 68 IDs in all, which
                // covers the property IDs 196 to 203 in this file and the IDs 202 to 252 on the
                // article methods. An input added to this zone with an ID outside this list would
                // not count toward the zone being active.
                int[] vUBranchInputIDs = new int[] {196, 197, 198, 199, 200,
                                                    201, 202, 203, 204, 205,
                                                    206, 207, 208, 209, 210,

                                                    211, 212, 213, 214, 215,
                                                    216, 217, 218, 219, 220,
                                                    221, 222, 223, 224, 225,
                                                    226, 227, 228, 229, 230,

                                                    231, 232, 233, 234, 235,
                                                    236, 237, 238, 239, 240,
                                                    241, 242, 243, 244, 245,
                                                    246, 247, 248, 249, 250,

                                                    251, 252, 253, 254, 255,
                                                    256, 257, 258, 259,
                                                    260, 261, 262, 263};

                // The loop short-circuits on the first active ID: if 196 is active, only one
                // IsActive call is made, while the case where nothing is active makes all 68
                // calls.
                foreach (int vInputId in vUBranchInputIDs)
                    if (mConnection.IsActive(vInputId)) return true;

                // Reached only after every one of the 68 IDs was reported inactive.
                return false;
            }

            // UBranch_DC_EndTee Method
            [PropertyArticleItemsValues(202, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] UBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                // Criteria handling shared by every article method: null calls the parameterless
                // CreateCollection, two or more entries pass only the first two, and exactly one
                // entry passes that entry alone. A non-null empty array would reach Criteria[0]
                // and throw IndexOutOfRangeException, so callers must pass null or at least one
                // element.
                if (Criteria == null) return mArticleFactoryUBranch_DC_EndTeeConnectorMaterial.CreateCollection();
                // Example: {"A","B","C"} calls CreateCollection("A","B") and drops "C", while
                // {"A"} falls through to CreateCollection("A").
                if (Criteria.Length > 1)
                    return mArticleFactoryUBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryUBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// This method shares ID 203 with the UBranch_DC_EndTeeSection property, just as the
            /// method above shares ID 202 with UBranch_DC_EndTeeConnectorMaterial.
            /// </summary>
            [PropertyArticleItemsValues(203, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] UBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                // The same null, one-entry and two-entry branching, applied to the factory that
                // keeps only T-shaped sections.
                if (Criteria == null) return mArticleFactoryUBranch_DC_EndTeeSection.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryUBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryUBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
            }

            // UBranch_DC_EndPlate Method
            [PropertyArticleItemsValues(206, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] UBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                // End plate material choices come from their own metal-only factory, using the
                // shared criteria branching.
                if (Criteria == null) return mArticleFactoryUBranch_DC_EndPlateMaterial.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryUBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryUBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
            }

            // UBranch_DC_CoverPlates Method
            [PropertyArticleItemsValues(208, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] UBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                // Cover plate material choices follow the same branching over the cover plate
                // factory.
                if (Criteria == null) return mArticleFactoryUBranch_DC_CoverPlatesMaterial.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryUBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryUBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
            }

            // UBranch_DC_End Method
            [PropertyArticleItemsValues(211, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] UBranch_DC_EndWeldArticleContent(string[] Criteria)
            {
                // End weld choices come from a weld factory built with a null predicate.
                if (Criteria == null) return mArticleFactoryUBranch_DC_EndWeld.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryUBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryUBranch_DC_EndWeld.CreateCollection(Criteria[0]);
            }

            // UBranch_DC_Bolts Method
            [PropertyArticleItemsValues(216, "LABEL_SCR_000000BA", typeof(ENStrings))]
            public NameImagePair[] UBranch_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // Double-connection bolt choices, from a bolt factory built with a null predicate.
                if (Criteria == null) return mArticleFactoryUBranch_DC_Bolts_bolt.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryUBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryUBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
            }

            // UBranch_DC_TieRod Method
            [PropertyArticleItemsValues(227, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] UBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                // Tie rod plate material choices, from a metal-only material factory.
                if (Criteria == null) return mArticleFactoryUBranch_DC_TieRod_PlateMaterial.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryUBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryUBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
            }

            [PropertyArticleItemsValues(230, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] UBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                // Tie rod weld choices use their own weld factory, separate from the end weld and
                // general weld factories even though all three are built the same way.
                if (Criteria == null) return mArticleFactoryUBranch_DC_TieRod_Weld.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryUBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryUBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
            }

            // UBranch_DC Method
            [PropertyArticleItemsValues(236, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] UBranch_DC_WeldArticleContent(string[] Criteria)
            {
                // General double-connection weld choices for ID 236.
                if (Criteria == null) return mArticleFactoryUBranch_DC_Weld.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryUBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryUBranch_DC_Weld.CreateCollection(Criteria[0]);
            }


            // UBranch_Claw Method
            [PropertyArticleItemsValues(239, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] UBranch_Claw_AngleArticleContent(string[] Criteria)
            {
                // Claw angle choices come from the factory that keeps only L-shaped sections.
                if (Criteria == null) return mArticleFactoryUBranch_Claw_Angle.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryUBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryUBranch_Claw_Angle.CreateCollection(Criteria[0]);
            }

            // UBranch_Claw Method
            [PropertyArticleItemsValues(240, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] UBranch_Claw_MaterialArticleContent(string[] Criteria)
            {
                // Claw material choices, from a metal-only factory.
                if (Criteria == null) return mArticleFactoryUBranch_Claw_Material.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryUBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryUBranch_Claw_Material.CreateCollection(Criteria[0]);
            }

            // UBranch_Claw Method
            [PropertyArticleItemsValues(242, "LABEL_SCR_000000BA", typeof(ENStrings))]
            public NameImagePair[] UBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                // Claw bolt choices, from a bolt factory built with a null predicate.
                if (Criteria == null) return mArticleFactoryUBranch_Claw_Bolts_bolt.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryUBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryUBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
            }


            // UBranch_Splice Method
            [PropertyArticleItemsValues(251, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] UBranch_Splice_MaterialArticleContent(string[] Criteria)
            {
                // Splice material choices for ID 251, from a metal-only factory.
                if (Criteria == null) return mArticleFactoryUBranch_Splice_Material.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryUBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryUBranch_Splice_Material.CreateCollection(Criteria[0]);
            }

            // UBranch_Splice Method
            [PropertyArticleItemsValues(252, "LABEL_SCR_000000BA", typeof(ENStrings))]
            public NameImagePair[] UBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                // Splice bolt choices for ID 252, the last article method in this zone.
                if (Criteria == null) return mArticleFactoryUBranch_Splice_Bolts_bolt.CreateCollection();
                if (Criteria.Length > 1)
                    return mArticleFactoryUBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryUBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
            }

            #endregion

            #region UBranch Definition

            /// <summary>
            /// The shared ID 196 ties this property to its PropertyValues list and its
            /// PropertyVisible flag below; OrderIndex values run from 0 to 7 across the properties
            /// in this file.
            /// </summary>
            [Property(196, "LABEL_SCR_0000009B", typeof(ENStrings), OrderIndex = 0, Html = "BoltedWeldedEN", IsLeading = false)]
            public int UBranch_DC_Welded
            {
                get
                {
                    // Convert.ToInt32 turns the ConnectionTypes enum value into its underlying
                    // integer, the same form used as keys in UBranch_DC_WeldedList.
                    return Convert.ToInt32(mConnection.UBranch_DC_Welded);
                }
                set
                {
                    // Comparing before writing means that setting the current value again changes
                    // nothing and raises no notification.
                    if (Convert.ToInt32(mConnection.UBranch_DC_Welded) == value) return;

                    // The cast accepts any int without checking that it is a defined
                    // ConnectionTypes member; the dropdown list offers only Bolted and Welded.
                    mConnection.UBranch_DC_Welded = (ConnectionTypes)value;
                    // Notification comes after the write, so anything that re-reads properties in
                    // response sees the stored value.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(196)]
            public DisplayedKeyValuePair<int>[] UBranch_DC_WeldedList
            {
                get
                {
                    // A new array is built on every read; its keys are enum values cast to int, so
                    // they match what the UBranch_DC_Welded getter returns.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, ENStrings.DROPDOWN_SCR_00000060),
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, ENStrings.DROPDOWN_SCR_00000061),
                    };
                }
            }

            [PropertyVisible(196)]
            public bool IsVisibleUBranch_DC_Welded
            {
                get
                {
                    // Visibility depends only on the connection's IsActive result for ID 196, the
                    // same check IsAnyDataActive makes.
                    return mConnection.IsActive(196);
                }
            }

            [Property(197, "LABEL_SCR_000001B3", typeof(ENStrings), OrderIndex = 1, Html = "EndConnectionType", IsLeading = false)]
            public int UBranch_DC_EndConnectionType
            {
                get
                {
                    // The HollowSectionEndConnectionType value is converted to int so it compares
                    // directly with the keys in UBranch_DC_EndConnectionTypeList.
                    return Convert.ToInt32(mConnection.UBranch_DC_EndConnectionType);
                }
                set
                {
                    // An unchanged selection returns early, so no write and no notification
                    // happen.
                    if (Convert.ToInt32(mConnection.UBranch_DC_EndConnectionType) == value) return;

                    // The int is cast to HollowSectionEndConnectionType without a range check; the
                    // list below offers seven members.
                    mConnection.UBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(197)]
            public DisplayedKeyValuePair<int>[] UBranch_DC_EndConnectionTypeList
            {
                get
                {
                    // Seven options, in order: Tee and its two optional variants, then Claw and
                    // its three variants; each key is the enum value cast to int.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Tee, ENStrings.DROPDOWN_SCR_0000006D),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.TeeWithOptionalClaw, ENStrings.DROPDOWN_SER_00000008),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.TeeWithOptionalSpliceBackToBack, ENStrings.DROPDOWN_SER_00000009),

                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Claw, ENStrings.DROPDOWN_SCR_0000006E),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.ClawWithOptionalSpliceBackToBack, ENStrings.DROPDOWN_SER_0000000A),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.ClawWithOptionalSpliceSideBySide, ENStrings.DROPDOWN_SER_0000000B),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.ClawBackToBack, ENStrings.DROPDOWN_SER_0000000C),
                    };
                }
            }

            [PropertyVisible(197)]
            public bool IsVisibleUBranch_DC_EndConnectionType
            {
                get
                {
                    // Visibility of the end connection type follows IsActive(197).
                    return mConnection.IsActive(197);
                }
            }

            /// <summary>
            /// UBranch_s is the only Quantity property here and the only one with IsLeading set to
            /// true; it also carries a QuantitySpecifications attribute of "20 mm".
            /// </summary>
            [Property(198, "LABEL_SER_00000008", typeof(ENStrings), OrderIndex = 2, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("20 mm")]
            public Quantity UBranch_s
            {
                get
                {
                    // The Quantity is returned exactly as the connection holds it.
                    return mConnection.UBranch_s;
                }
                set
                {
                    // Equality is decided by Quantity's == operator; an equal value skips both the
                    // write and the notification.
                    if (mConnection.UBranch_s == value) return;

                    mConnection.UBranch_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(198)]
            public bool IsVisibleUBranch_s
            {
                get
                {
                    // Visibility of the setback follows IsActive(198).
                    return mConnection.IsActive(198);
                }
            }

            [Property(199, "LABEL_SCR_000001B1", typeof(ENStrings), OrderIndex = 3, Html = "GussetAngles", IsLeading = false)]
            public bool UBranch_WithAngles
            {
                get
                {
                    // The boolean passes straight through from the connection.
                    return mConnection.UBranch_WithAngles;
                }
                set
                {
                    // The same early return on an unchanged value keeps repeated checkbox writes
                    // from raising notifications.
                    if (mConnection.UBranch_WithAngles == value) return;

                    mConnection.UBranch_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(199)]
            public bool IsVisibleUBranch_WithAngles
            {
                get
                {
                    // Visibility of the angle flag follows IsActive(199).
                    return mConnection.IsActive(199);
                }
            }

            [Property(200, "LABEL_SCR_000001B2", typeof(ENStrings), OrderIndex = 4, Html = "GussetSplices", IsLeading = false)]
            public bool UBranch_WithPlates
            {
                get
                {
                    // The plate flag passes straight through from the connection.
                    return mConnection.UBranch_WithPlates;
                }
                set
                {
                    // An unchanged value returns before the write, as in every other setter here.
                    if (mConnection.UBranch_WithPlates == value) return;

                    mConnection.UBranch_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(200)]
            public bool IsVisibleUBranch_WithPlates
            {
                get
                {
                    // Visibility of the plate flag follows IsActive(200).
                    return mConnection.IsActive(200);
                }
            }

            #endregion

            #region UBranch_DC

            #region UBranch_DC_EndTee

            [Property(201, "LABEL_SCR_000001B4", typeof(ENStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
            public int UBranch_DC_EndTeeConnectorType
            {
                get
                {
                    // The EndTeeConnectorType value is converted to int to match the keys in
                    // UBranch_DC_EndTeeConnectorTypeList.
                    return Convert.ToInt32(mConnection.UBranch_DC_EndTeeConnectorType);
                }
                set
                {
                    if (Convert.ToInt32(mConnection.UBranch_DC_EndTeeConnectorType) == value) return;

                    // The cast is unchecked; the dropdown offers only TeeShaped and Gusset.
                    mConnection.UBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(201)]
            public DisplayedKeyValuePair<int>[] UBranch_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // There are two options, each keyed by its enum value cast to int, and the
                    // array is rebuilt on each read.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.TeeShaped, ENStrings.DROPDOWN_SCR_0000006F),
                        new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Gusset, ENStrings.DROPDOWN_SCR_00000070),
                    };
                }
            }

            [PropertyVisible(201)]
            public bool IsVisibleUBranch_DC_EndTeeConnectorType
            {
                get
                {
                    // Visibility of the connector type follows IsActive(201).
                    return mConnection.IsActive(201);
                }
            }

            [Property(202, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 6, Html = "MaterialEN", IsLeading = false)]
            public string UBranch_DC_EndTeeConnectorMaterial
            {
                get
                {
                    // The material is held on the connection as a string key; the article method
                    // tagged with ID 202 supplies the metal-only choices for it.
                    return mConnection.UBranch_DC_EndTeeConnectorMaterial;
                }
                set
                {
                    // String == compares contents, so re-entering the same text, or null over
                    // null, returns early without raising a notification.
                    if (mConnection.UBranch_DC_EndTeeConnectorMaterial == value) return;

                    // The string is stored as given; nothing here checks that it names a metal
                    // material.
                    mConnection.UBranch_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(202)]
            public bool IsVisibleUBranch_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.IsActive(202);
                }
            }

            /// <summary>
            /// Section values are strings too, and choices for ID 203 come from the T-shaped
            /// section factory.
            /// </summary>
            [Property(203, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 7, Html = "SectionTEN", IsLeading = false)]
            public string UBranch_DC_EndTeeSection
            {
                get
                {
                    return mConnection.UBranch_DC_EndTeeSection;
                }
                set
                {
                    // The same content comparison as the material setter decides whether a write
                    // and notification happen.
                    if (mConnection.UBranch_DC_EndTeeSection == value) return;

                    // The section string is stored as given; the T-shape filter only affects the
                    // offered list.
                    mConnection.UBranch_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

                /// <summary>
                /// Despite the deeper indentation, this is still a member of the Zone13 class, and
                /// its visibility follows IsActive(203).
                /// </summary>
                [PropertyVisible(203)]
                public bool IsVisibleUBranch_DC_EndTeeSection
                {
                    get
                    {
                        return mConnection.IsActive(203);
                    }
                }

                #endregion


            #endregion
        }
    }
}
