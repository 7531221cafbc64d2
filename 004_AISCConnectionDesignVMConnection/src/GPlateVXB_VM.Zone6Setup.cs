/*
 * Exposes a block of a brace connection's settings to a property editor, reading and writing each
 * value straight through to the connection object it wraps. Each editable value is tied by its
 * attribute to a numeric property ID, and a matching visibility property for that ID asks the
 * connection whether the ID is currently active. Setters write to the connection only when the
 * value differs and then call NotifyPropertiesChanged, so the view model keeps no copies of its
 * own and holds only the connection, the database and the lookup factories. Article lists for
 * bolts, welds, materials and sections come from factories built once in the constructor over the
 * connection database, some narrowed to steel materials or to tee or angle shapes. IsAnyDataActive
 * lets a caller ask whether any ID handled here is active.
 */
using System;

using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Framework;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM : IConnectionViewModel
    {

#region sub-view model classes
        [PropertyGroup(nameof(AISCStrings.LABEL_SCR_000001B0), typeof(AISCStrings), 0, 46)]
        [PropertyGroup(nameof(AISCStrings.LABEL_SCR_0000018D), typeof(AISCStrings), 47, 58)]
        [PropertyGroup(nameof(AISCStrings.LABEL_SCR_0000018E), typeof(AISCStrings), 59, 71)]
        private partial class GPlateVXB_VM_Zone6 : RegionZoneViewModel
        {
            /// <summary>
            /// Every property getter and setter below reads from and writes to this connection; it
            /// is set once in the constructor and never replaced.
            /// </summary>
            private readonly IGPlateVXB mConnection;
            /// <summary>
            /// Source of the collections the factories are built from; the filter lambdas keep
            /// reading it through this field each time they run.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// There are fourteen factories and fourteen ArticleContent methods, and each factory
            /// backs exactly one of those methods.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_Weld;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_EndWeld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Claw_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Splice_Bolts_bolt;

            #region Constructor

            /// <summary>
            /// Takes the connection to edit and the database that supplies article lists.
            /// </summary>
            public GPlateVXB_VM_Zone6(IGPlateVXB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // mDatabase must be assigned before the factories below, because each one is
                // constructed from one of its collections.
                mDatabase = Database;

                // Bolt and weld factories are built without a filter argument, unlike the material
                // and section factories.
                mArticleFactoryURBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                // The filter receives an item key and looks it up in mDatabase.Materials on each
                // call, keeping only entries whose MaterialType is Steel; nothing is cached here,
                // so the outcome follows the database's contents at the time the filter runs.
                mArticleFactoryURBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Separate weld factories are kept for the tie-rod, the end plate or tee, and the
                // end welds, even though all three are built the same way from mDatabase.Welds.
                mArticleFactoryURBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryURBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryURBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Only sections whose Shape is STee pass this filter, while the claw angle filter
                // below keeps L shapes.
                mArticleFactoryURBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.STee);
                mArticleFactoryURBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryURBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryURBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // Claw angles are picked from angle (L) sections.
                mArticleFactoryURBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.L);
                // Claw material uses the same steel-only test as the other material factories.
                mArticleFactoryURBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryURBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryURBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Splice bolts, like the other two bolt factories, draw on the unfiltered bolt
                // collection.
                mArticleFactoryURBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
            }

#endregion

            /// <summary>
            /// Returns true as soon as one ID from 53 through 124 is active on the connection, and
            /// false only after all 72 have been checked. The range covers every ID used by the
            /// properties and article lists in this class, which run from 53 to 113.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                //Check the properties in this zone
                int[] lZoneIDs = {
53, 54, 55, 56, 57, 58, 59, 60, 61, 62,
63, 64, 65, 66, 67, 68, 69, 70, 71, 72,
73, 74, 75, 76, 77, 78, 79, 80, 81, 82,
83, 84, 85, 86, 87, 88, 89, 90, 91, 92,
93, 94, 95, 96, 97, 98, 99, 100, 101, 102,
103, 104, 105, 106, 107, 108, 109, 110, 111, 112,
113, 114, 115, 116, 117, 118, 119, 120, 121, 122,
123, 124};
                // Checks run in ascending order and stop at the first hit; for example, if only 55
                // is active, the loop tests 53, 54 and 55 and then returns true.
                foreach (int lItem in lZoneIDs)
                {
                    // The answers are not cached, so each call reflects the connection's state at
                    // that moment.
                    if (mConnection.IsActive(lItem)) return true;
                }
                // Reached only when none of the 72 IDs is active.
                return false;
            }

#region Bolted Brace
            /// <summary>
            /// ID 53 links this value, its option list and its visibility flag; OrderIndex 0 places
            /// it first in the sequence of this block.
            /// </summary>
            [PropertyAttribute(53, nameof(AISCStrings.LABEL_SER_00000005), typeof(AISCStrings), OrderIndex = 0, Html = "BoltedBraceConnectorType", IsLeading = false)]
            public int URBrace_ConnectorType
            {
                // The enum is exposed as its underlying integer so that it lines up with the
                // integer keys of URBrace_ConnectorTypeList.
                get { return Convert.ToInt32(mConnection.URBrace_ConnectorType); }
                set
                {
                    // The incoming integer is cast to BraceConnectorType without a range check; an
                    // unchanged value returns here before any write or notification.
                    if (mConnection.URBrace_ConnectorType == (BraceConnectorType)value) return;
                    // The cast value is what the connection stores, so reading it back through the
                    // getter yields the same integer.
                    mConnection.URBrace_ConnectorType = (BraceConnectorType)value;
                    // Notification comes only after the connection has been updated, so anything
                    // reacting to it reads the new value.
                    NotifyPropertiesChanged();
                }

            }
            /// <summary>
            /// Supplies the choices for ID 53; each key is the integer form of a BraceConnectorType
            /// member, matching what the getter returns.
            /// </summary>
            [PropertyValues(53)]
            public DisplayedKeyValuePair<int>[] URBrace_ConnectorTypeList
            {
                get
                {
                    // A new array is built on every read, listing Angled first and then Plates.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)BraceConnectorType.Angled, AISCStrings.DROPDOWN_MAR_00000005),
                        new DisplayedKeyValuePair<int>((int)BraceConnectorType.Plates, AISCStrings.DROPDOWN_MAR_00000006),
                    };
                }
            }

            /// <summary>
            /// Visibility mirrors the connection's IsActive for ID 53; the view model adds no rule
            /// of its own.
            /// </summary>
            [PropertyVisible(53)]
            public bool IsVisibleURBrace_ConnectorType
            {
                get { return mConnection.IsActive(53); }
            }

            /// <summary>
            /// Quantity value for ID 54; the setter follows the same compare, write and notify
            /// order as the integer properties.
            /// </summary>
            [PropertyAttribute(54, nameof(AISCStrings.LABEL_SCR_0000016A), typeof(AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = true)]
            [QuantitySpecifications("1.0 in")]
            public Quantity URBrace_s
            {
                get { return mConnection.URBrace_s; }
                set
                {
                    // Equality is tested on the Quantity values themselves, so writing an equal
                    // quantity again triggers no notification.
                    if (mConnection.URBrace_s == value) return;
                    mConnection.URBrace_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(54)]
            public bool IsVisibleURBrace_s
            {
                // Re-read from the connection on every access rather than stored here.
                get { return mConnection.IsActive(54); }
            }

            /// <summary>
            /// ID 55 comes second in order after the setback above and carries its own
            /// QuantitySpecifications string.
            /// </summary>
            [PropertyAttribute(55, nameof(AISCStrings.LABEL_SER_0000002E), typeof(AISCStrings), OrderIndex = 2, Html = "BraceSetback", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBraceDirectlyBoltedEndPlateBraceSetback
            {
                get { return mConnection.URBraceDirectlyBoltedEndPlateBraceSetback; }
                set
                {
                    if (mConnection.URBraceDirectlyBoltedEndPlateBraceSetback == value) return;
                    mConnection.URBraceDirectlyBoltedEndPlateBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(55)]
            public bool IsVisibleURBraceDirectlyBoltedEndPlateBraceSetback
            {
                get { return mConnection.IsActive(55); }
            }


            /// <summary>
            /// This flag and URBrace_WithPlates both carry Html "CnxType", but they are separate
            /// booleans on the connection, and each setter changes only its own flag.
            /// </summary>
            [PropertyAttribute(56, nameof(AISCStrings.LABEL_SCR_0000016B), typeof(AISCStrings), OrderIndex = 3, Html = "CnxType", IsLeading = false)]
            public bool URBrace_WithAngles
            {
                get { return mConnection.URBrace_WithAngles; }
                set
                {
                    if (mConnection.URBrace_WithAngles == value) return;
                    mConnection.URBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(56)]
            public bool IsVisibleURBrace_WithAngles
            {
                get { return mConnection.IsActive(56); }
            }

            /// <summary>
            /// Same compare, write and notify pattern as URBrace_WithAngles, here for ID 57.
            /// </summary>
            [PropertyAttribute(57, nameof(AISCStrings.LABEL_SCR_0000016C), typeof(AISCStrings), OrderIndex = 4, Html = "CnxType", IsLeading = false)]
            public bool URBrace_WithPlates
            {
                get { return mConnection.URBrace_WithPlates; }
                set
                {
                    if (mConnection.URBrace_WithPlates == value) return;
                    mConnection.URBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(57)]
            public bool IsVisibleURBrace_WithPlates
            {
                get { return mConnection.IsActive(57); }
            }

            /// <summary>
            /// ID 58 maps ConnectionTypes to an integer the same way ID 53 maps BraceConnectorType.
            /// </summary>
            [PropertyAttribute(58, nameof(AISCStrings.LABEL_SCR_000001BB), typeof(AISCStrings), OrderIndex = 5, Html = "boltedWeldedDC", IsLeading = false)]
            public int URBrace_DC_Welded
            {
                // Convert.ToInt32 on the enum returns its numeric value, which is the same key
                // URBrace_DC_WeldedList pairs with that member.
                get { return Convert.ToInt32(mConnection.URBrace_DC_Welded); }
                set
                {
                    // The int-to-ConnectionTypes cast, the equality guard and the notification
                    // mirror URBrace_ConnectorType's setter.
                    if (mConnection.URBrace_DC_Welded == (ConnectionTypes)value) return;
                    mConnection.URBrace_DC_Welded = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }

            }
            /// <summary>
            /// Choices for ID 58 are Bolted and then Welded, each keyed by its integer enum value.
            /// </summary>
            [PropertyValues(58)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_WeldedList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F),
                    };
                }
            }
#endregion
#region Tie-Rod Cope / Tie Rod

            #region Bolts
            /// <summary>
            /// Builds the bolt list for ID 59. Criteria selects which CreateCollection overload is
            /// used. Null asks for the collection with no criteria. A one-element array passes its
            /// single entry. Longer arrays pass only the first two entries, so a third element is
            /// ignored.
            /// </summary>
            [PropertyArticleItemsValues(59, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // Null is tested first, so Criteria.Length is never read on a null array.
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region Cut Plates
            /// <summary>
            /// Material list for ID 70, restricted to steel by the factory's filter; Criteria is
            /// dispatched exactly as in URBrace_DC_Bolts_boltArticleContent.
            /// </summary>
            [PropertyArticleItemsValues(70, nameof(AISCStrings.LABEL_SCR_00000276), typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion
            #region Welds
            /// <summary>
            /// Weld list for ID 73, drawn from the tie-rod weld factory rather than the ones used
            /// for IDs 79 and 94.
            /// </summary>
            [PropertyArticleItemsValues(73, nameof(AISCStrings.LABEL_SCR_00000277), typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion
#endregion
#region End Plate / End Tee
            /// <summary>
            /// ID 79 shares the label LABEL_SCR_00000277 with the other weld lists but draws from
            /// mArticleFactoryURBrace_DC_Weld.
            /// </summary>
            [PropertyArticleItemsValues(79, nameof(AISCStrings.LABEL_SCR_00000277), typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Steel materials for ID 84; for example, Criteria {"a","b","c"} reaches
            /// CreateCollection("a","b") and "c" is dropped.
            /// </summary>
            [PropertyArticleItemsValues(84, nameof(AISCStrings.LABEL_SCR_00000276), typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// ID 85 returns only STee sections, through the filter set in the constructor.
            /// </summary>
            [PropertyArticleItemsValues(85, nameof(AISCStrings.LABEL_SCR_00000275), typeof(AISCStrings))]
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
            /// Steel materials for ID 89, with the same dispatch on Criteria.
            /// </summary>
            [PropertyArticleItemsValues(89, nameof(AISCStrings.LABEL_SCR_00000276), typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// ID 91 uses its own steel-only factory, separate from the end plate one above.
            /// </summary>
            [PropertyArticleItemsValues(91, nameof(AISCStrings.LABEL_SCR_00000276), typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Weld list for ID 94, drawn from the end weld factory.
            /// </summary>
            [PropertyArticleItemsValues(94, nameof(AISCStrings.LABEL_SCR_00000277), typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_DC_EndWeld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }


#endregion
#region Claw
            /// <summary>
            /// ID 100 lists only L-shaped sections.
            /// </summary>
            [PropertyArticleItemsValues(100, nameof(AISCStrings.LABEL_SCR_00000275), typeof(AISCStrings))]
            public NameImagePair[] URBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_Claw_Angle.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Steel materials for ID 101.
            /// </summary>
            [PropertyArticleItemsValues(101, nameof(AISCStrings.LABEL_SCR_00000276), typeof(AISCStrings))]
            public NameImagePair[] URBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_Claw_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Bolt list for ID 103, taken from the unfiltered claw bolt factory.
            /// </summary>
            [PropertyArticleItemsValues(103, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings))]
            public NameImagePair[] URBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
#endregion
#region URSR / Splices
            /// <summary>
            /// Steel materials for ID 112.
            /// </summary>
            [PropertyArticleItemsValues(112, nameof(AISCStrings.LABEL_SCR_00000276), typeof(AISCStrings))]
            public NameImagePair[] URBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_Splice_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Bolt list for ID 113, the highest ID used in this class, which still falls inside
            /// the range IsAnyDataActive checks.
            /// </summary>
            [PropertyArticleItemsValues(113, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings))]
            public NameImagePair[] URBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
#endregion

        }
#endregion
    }
}
