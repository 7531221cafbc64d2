/*
 * A nested view model that exposes one block of connection inputs, ids 278 through 355, to a
 * property editor. Each property reads and writes straight through to mConnection, and raises
 * NotifyPropertiesChanged only when the stored value actually changes. Each visibility flag asks
 * mConnection.IsActive with the same id as its property, and IsAnyDataActive applies that same
 * check across the whole block. The ArticleContent methods supply pick lists from factories that
 * the constructor builds over the database's bolt, material, weld and section collections. A
 * shared integer id in each attribute ties a property to its value list, visibility flag and pick
 * list.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM: IConnectionViewModel
    {
        private partial class GPlateBP_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// Stores the connection and database first, because the filter delegates below read
            /// mDatabase. It then builds one factory per pick-list property, so every
            /// ArticleContent method relies on this constructor having run.
            /// </summary>
            public GPlateBP_VM_Zone11(IGPlateBP Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The bolt factories get null in place of a filter delegate, unlike the material
                // and section factories, which pass a predicate.
                mArticleFactoryULBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                // The predicate receives an item key, looks that key up in mDatabase.Materials and
                // keeps only steel entries. For example, a key whose material type is anything
                // other than Steel is left out of the tie-rod plate material list.
                mArticleFactoryULBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
               {
                   // The lookup happens each time the delegate runs, so it reflects the database
                   // contents at that moment rather than at construction.
                   return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
               });
                // The two weld factories built here are separate instances over the same
                // mDatabase.Welds collection with no filter, so each weld property keeps its own
                // factory.
                mArticleFactoryULBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // This uses the same steel-only predicate as the tie-rod plate material; each
                // material property gets its own factory instance.
                mArticleFactoryULBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
               {
                   return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
               });
                // Sections are filtered by shape rather than by material type, and only keys whose
                // section has Shape equal to WT are kept.
                mArticleFactoryULBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item)
               {
                   // Every other shape, including leg shapes, fails this test and is excluded from
                   // the end tee section list.
                   return mDatabase.Sections[Item].Shape == SectionShapes.WT;
               });
                mArticleFactoryULBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
               {
                   return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
               });
                mArticleFactoryULBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
               {
                   return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
               });
                mArticleFactoryULBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // The claw angle list accepts two shapes, where the WT list above accepts one.
                mArticleFactoryULBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item)
               {
                   // A key passes when its section has either LegsShape or DoubleLegsShape; a WT
                   // section, for example, fails both comparisons and is excluded.
                   return mDatabase.Sections[Item].Shape == SectionShapes.LegsShape || mDatabase.Sections[Item].Shape == SectionShapes.DoubleLegsShape;
               });
                mArticleFactoryULBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
               {
                   return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
               });
                // This and the splice bolt factory at 61 are unfiltered bolt lists like the one at
                // 24, each held separately for its own property.
                mArticleFactoryULBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
               {
                   return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
               });
                mArticleFactoryULBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                // This is the last factory built, and it backs the pick list for id 354.
                mArticleFactoryULBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// Checks the ids one at a time and stops at the first active one, so the cost depends
            /// on how early an active input appears in the list.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The IDs are 278 through 355 inclusive, a contiguous run of 78 inputs owned by
                // this zone; a property added to the zone needs its id in this list or the zone
                // can be reported inactive while that input is active.
                int[] InputPropertId = { 278, 279, 280, 281, 282, 283, 284, 285, 286, 287, 288, 289, 290, 291, 292, 293, 294, 295, 296, 297, 298, 299, 300, 301, 302, 303, 304, 305, 306, 307, 308, 309, 310, 311, 312, 313, 314, 315, 316, 317, 318, 319, 320, 321, 322, 323, 324, 325, 326, 327, 328, 329, 330, 331, 332, 333, 334, 335, 336, 337, 338, 339, 340, 341, 342, 343, 344, 345, 346, 347, 348, 349, 350, 351, 352, 353, 354, 355 };
                foreach (int i in InputPropertId)
                {
                    // mConnection decides whether an id is active; this method only combines those
                    // answers, treating one active id as enough.
                    if (mConnection.IsActive(i))
                        return true;
                }
                // False only when none of the listed IDs is active, which lets the caller treat
                // the whole zone as empty.
                return false;
            }

            #region 'ULBrace_DC_Bolts_bolt' [284]
            /// <summary>
            /// The id 284 in this attribute matches the string property ULBrace_DC_Bolts_bolt
            /// further down, which links this pick list to that property. Criteria arrive from the
            /// caller, and the number of criteria chooses which CreateCollection overload runs.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(284, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // Null Criteria asks for the full collection with no arguments, a single entry is
                // passed alone, and with two or more entries only the first two are forwarded, so
                // any extra entries are ignored.
                if (Criteria == null) { return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]); }
            }
            #endregion

            #region 'ULBrace_DC_TieRod_PlateMaterial' [295]
            /// <summary>
            /// Supplies the steel-only material list for id 295. Its label key is shared with the
            /// other material pick lists in this zone.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(295, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                // Criteria are dispatched the same way as in the bolt method: null, then one
                // entry, then the first two entries.
                if (Criteria == null) { return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]); }
            }
            #endregion

            #region 'ULBrace_DC_TieRod_Weld' [298]
            /// <summary>
            /// Serves the unfiltered weld list for id 298, using the same label key as the other
            /// weld lists.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(298, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]); }
            }
            #endregion

            #region 'ULBrace_DC_Weld' [304]
            /// <summary>
            /// Id 304 draws from its own weld factory, even though it reads the same collection as
            /// 298.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(304, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryULBrace_DC_Weld.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]); }
            }
            #endregion

            #region 'ULBrace_DC_EndTeeConnectorMaterial' [309]
            /// <summary>
            /// Material pick list for id 309, built from the steel-only predicate.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(309, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]); }
            }
            #endregion

            #region 'ULBrace_DC_EndTeeSection' [310]
            /// <summary>
            /// Only WT sections reach this list, because the factory's predicate filters on shape.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(310, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]); }
            }
            #endregion

            #region 'ULBrace_DC_EndPlateMaterial' [314]
            /// <summary>
            /// Steel-only material pick list for id 314.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(314, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]); }
            }
            #endregion

            #region 'ULBrace_DC_CoverPlatesMaterial' [316]
            /// <summary>
            /// Steel-only material pick list for id 316.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(316, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]); }
            }
            #endregion

            #region 'ULBrace_DC_EndWeld' [319]
            /// <summary>
            /// Unfiltered weld pick list for id 319.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(319, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]); }
            }
            #endregion

            #region 'ULBrace_Claw_Angle' [326]
            /// <summary>
            /// Lists sections with either leg shape for id 326, and it shares a label key with the
            /// WT section list.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(326, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryULBrace_Claw_Angle.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]); }
            }
            #endregion

            #region 'ULBrace_Claw_Material' [327]
            /// <summary>
            /// Steel-only material pick list for id 327.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(327, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryULBrace_Claw_Material.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]); }
            }
            #endregion

            #region 'ULBrace_Claw_Bolts_bolt' [332]
            /// <summary>
            /// Unfiltered bolt pick list for id 332, and it uses the same label key as the bolt
            /// list for id 284.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(332, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]); }
            }
            #endregion

            #region 'ULBrace_Splice_Material' [338]
            /// <summary>
            /// Steel-only material pick list for id 338.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(338, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryULBrace_Splice_Material.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]); }
            }
            #endregion

            #region 'ULBrace_Splice_Bolts_bolt' [346]
            /// <summary>
            /// Unfiltered bolt pick list for id 346.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(346, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]); }
            }
            #endregion

            #region 'ULBrace_ReinforcementWeld' [354]
            /// <summary>
            /// Unfiltered weld pick list for id 354, the highest pick-list id in this zone.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(354, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_ReinforcementWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryULBrace_ReinforcementWeld.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryULBrace_ReinforcementWeld.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryULBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]); }
            }
            #endregion

            #region 'ULBrace_ConnectorType' [278]
            /// <summary>
            /// An enum-backed input that the editor sees as an int, with its choices supplied by
            /// ULBrace_ConnectorTypeList through the matching id 278.
            /// </summary>
            [PropertyAttribute(278, "LABEL_SER_00000005", typeof(AISCStrings), OrderIndex = 0, Html = "BoltedBraceConnectorType", IsLeading = false)]
            public int ULBrace_ConnectorType
            {
                // Convert.ToInt32 turns the stored BraceConnectorType into its underlying integer,
                // which matches the keys used in the values list.
                get { return Convert.ToInt32(mConnection.ULBrace_ConnectorType); }
                set
                {
                    // The comparison happens on the integer form, so writing back the current
                    // selection returns early without any notification.
                    if ((int)mConnection.ULBrace_ConnectorType == value) { return; }
                    // A C# cast from int to an enum does not range-check, so only values taken
                    // from the list below map to a named member.
                    mConnection.ULBrace_ConnectorType = (BraceConnectorType)value;
                    // Notification runs only after the connection has been updated, so listeners
                    // that read it see the new value.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers exactly two choices, keyed by the enum's integer values; for example, picking
            /// the first entry writes (int)BraceConnectorType.ClawAngle through the setter.
            /// </summary>
            [PropertyValues(278)]
            public DisplayedKeyValuePair<int>[] ULBrace_ConnectorTypeList
            {
                get
                {
                    // A fresh array is built on every read, so callers never share or mutate a
                    // cached list.
                    return new DisplayedKeyValuePair<int>[]
                    {
            new DisplayedKeyValuePair<int>((int)BraceConnectorType.ClawAngle, AISCStrings.DROPDOWN_MAR_00000005),
            new DisplayedKeyValuePair<int>((int)BraceConnectorType.PlateSplice, AISCStrings.DROPDOWN_MAR_00000006)
                    };
                }
            }
            /// <summary>
            /// Visibility mirrors activity for the same id, and the same check counts toward
            /// IsAnyDataActive.
            /// </summary>
            [PropertyVisible(278)]
            public bool IsVisibleULBrace_ConnectorType
            {
                get { return mConnection.IsActive(278); }
            }
            #endregion

            #region 'ULBrace_s' [279]
            /// <summary>
            /// Quantity-valued inputs pass the Quantity straight through, and the check against the
            /// stored value relies on Quantity's == operator.
            /// </summary>
            [PropertyAttribute(279, "LABEL_SCR_0000016A", typeof(AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = true)]
            [QuantitySpecifications("1.0 in")]
            public Quantity ULBrace_s
            {
                get { return mConnection.ULBrace_s; }
                set
                {
                    // When the values are equal, the method returns before assignment, and no
                    // change is raised.
                    if (mConnection.ULBrace_s == value) { return; }
                    mConnection.ULBrace_s = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(279)]
            public bool IsVisibleULBrace_s
            {
                get { return mConnection.IsActive(279); }
            }
            #endregion

            #region 'ULBraceDirectlyBoltedEndPlateBraceSetback' [280]
            /// <summary>
            /// Same pass-through pattern as ULBrace_s, with its own QuantitySpecifications string.
            /// </summary>
            [PropertyAttribute(280, "LABEL_SER_0000002E", typeof(AISCStrings), OrderIndex = 2, Html = "BraceSetback", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBraceDirectlyBoltedEndPlateBraceSetback
            {
                get { return mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback; }
                set
                {
                    if (mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback == value) { return; }
                    mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(280)]
            public bool IsVisibleULBraceDirectlyBoltedEndPlateBraceSetback
            {
                get { return mConnection.IsActive(280); }
            }
            #endregion

            #region 'ULBrace_WithAngles' [281]
            /// <summary>
            /// The boolean inputs 281 and 282 share the Html key "CnxType" but are stored as
            /// independent flags, and nothing here keeps them mutually exclusive.
            /// </summary>
            [PropertyAttribute(281, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 3, Html = "CnxType", IsLeading = false)]
            public bool ULBrace_WithAngles
            {
                get { return mConnection.ULBrace_WithAngles; }
                set
                {
                    if (mConnection.ULBrace_WithAngles == value) { return; }
                    mConnection.ULBrace_WithAngles = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(281)]
            public bool IsVisibleULBrace_WithAngles
            {
                get { return mConnection.IsActive(281); }
            }
            #endregion

            #region 'ULBrace_WithPlates' [282]
            /// <summary>
            /// Written separately from ULBrace_WithAngles, so setting one flag leaves the other
            /// unchanged.
            /// </summary>
            [PropertyAttribute(282, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 4, Html = "CnxType", IsLeading = false)]
            public bool ULBrace_WithPlates
            {
                get { return mConnection.ULBrace_WithPlates; }
                set
                {
                    if (mConnection.ULBrace_WithPlates == value) { return; }
                    mConnection.ULBrace_WithPlates = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(282)]
            public bool IsVisibleULBrace_WithPlates
            {
                get { return mConnection.IsActive(282); }
            }
            #endregion

            #region 'ULBrace_DC_Welded' [283]
            /// <summary>
            /// Stores a ConnectionTypes value exposed as an int, limited by ULBrace_DC_WeldedList
            /// to DirectlyWelded or ExternalPlates.
            /// </summary>
            [PropertyAttribute(283, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 5, Html = "boltedWeldedDC", IsLeading = false)]
            public int ULBrace_DC_Welded
            {
                // The getter converts the enum to the integer key that the values list uses, so
                // the editor can match the current entry.
                get { return Convert.ToInt32(mConnection.ULBrace_DC_Welded); }
                set
                {
                    // Equal integers skip both the cast and the notification.
                    if ((int)mConnection.ULBrace_DC_Welded == value) { return; }
                    mConnection.ULBrace_DC_Welded = (ConnectionTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The two keys are the integer forms of ConnectionTypes members, and a fresh array is
            /// built on each get.
            /// </summary>
            [PropertyValues(283)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_WeldedList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
            new DisplayedKeyValuePair<int>((int)ConnectionTypes.DirectlyWelded, AISCStrings.DROPDOWN_JOA_0000000E),
            new DisplayedKeyValuePair<int>((int)ConnectionTypes.ExternalPlates, AISCStrings.DROPDOWN_JOA_0000000F)
                    };
                }
            }
            [PropertyVisible(283)]
            public bool IsVisibleULBrace_DC_Welded
            {
                get { return mConnection.IsActive(283); }
            }
            #endregion

            #region 'ULBrace_DC_Bolts_bolt' [284]
            /// <summary>
            /// The string holds the selected bolt key, chosen from the pick list returned by
            /// ULBrace_DC_Bolts_boltArticleContent under the same id 284.
            /// </summary>
            [PropertyAttribute(284, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 6, Html = "Bolt", IsLeading = false)]
            public string ULBrace_DC_Bolts_bolt
            {
                get { return mConnection.ULBrace_DC_Bolts_bolt; }
                set
                {
                    // String equality here compares contents, so re-selecting the same bolt key
                    // does nothing.
                    if (mConnection.ULBrace_DC_Bolts_bolt == value) { return; }
                    mConnection.ULBrace_DC_Bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(284)]
            public bool IsVisibleULBrace_DC_Bolts_bolt
            {
                get { return mConnection.IsActive(284); }
            }
            #endregion

            #region 'ULBrace_DC_Bolts_bolt_HT' [285]
            /// <summary>
            /// An int view of the HoleTypes value with the same convert, compare, cast and notify
            /// sequence as the other enum inputs.
            /// </summary>
            [PropertyAttribute(285, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_HT); }
                set
                {
                    // A matching integer returns early; otherwise the value is cast to HoleTypes
                    // and stored before listeners are notified.
                    if ((int)mConnection.ULBrace_DC_Bolts_bolt_HT == value) { return; }
                    mConnection.ULBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }
            #endregion

        }
    }
}
