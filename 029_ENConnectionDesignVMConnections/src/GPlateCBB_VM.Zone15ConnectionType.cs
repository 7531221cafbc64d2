/*
 * Backs the property-editor zone for the upper-left brace inputs of a gusset connection. The
 * constructor builds one catalogue factory per pick list, and each ...ArticleContent method hands
 * its criteria to its own factory. Each input property reads and writes mConnection directly, so
 * the zone holds no copy of any value. Setters return early on an equal value and otherwise call
 * NotifyPropertiesChanged. Each IsVisible property asks IsActive about its section number, from
 * the same numbers IsAnyDataActive walks, and the attribute numbers tie every member to its
 * section.
 */
namespace ENConnectionDesignVM.Connections
{
    using System;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFrameworkVM.Database;
    using General.Core;
    using General.DesktopControls.PropertyEditor;
    using ConnectionDesignFrameworkVM;
    using Bentley.Structural.Units;
    using ENConnectionDesign.LanguageStrings;

    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        [PropertyGroup("LABEL_SCR_00000087", typeof(ENStrings), 0, 43)]
        [PropertyGroup("LABEL_JOA_00000036", typeof(ENStrings), 44, 55)]
        [PropertyGroup("LABEL_JOA_00000037", typeof(ENStrings), 56, 68)]
        private partial class GPlateCBB_VM_Zone15 : RegionZoneViewModel
        {
            /// <summary>
            /// Every getter, setter and visibility check goes through this field, so the values
            /// read are always the connection's current ones.
            /// </summary>
            private readonly ENConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// Kept as a field because the filter delegates read it again each time a list is
            /// built, not only during construction.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Fourteen factories, one per pick list, each assigned once in the constructor and
            /// read by its own ArticleContent method.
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
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_Claw_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_Splice_Bolts_bolt;


            /// <summary>
            /// Both arguments are used without a null check; a null database fails at once on the
            /// first factory, and a null connection fails later on first access.
            /// </summary>
            public GPlateCBB_VM_Zone15(ENConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;

                // The database must be stored before the factories are built, since each factory
                // reads this.mDatabase for its catalogue and its filter reads it again later.
                this.mDatabase = Database;

                // The filter indexes the catalogue by the item name it is given, so it assumes
                // every offered name exists in Materials; only steel grades pass.
                this.mArticleFactoryULBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, delegate(String Item) { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

                // Keeps only sections of shape L, looking up each name in Sections just as the
                // material filter looks up names in Materials.
                this.mArticleFactoryULBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections, delegate(String Item) { return this.mDatabase.Sections[Item].Shape == SectionShapes.L; });

                this.mArticleFactoryULBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, delegate(String Item) { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

                this.mArticleFactoryULBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, delegate(String Item) { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

                // A null filter is passed for welds and bolts, unlike the materials and sections,
                // so these lists are not narrowed by type here.
                this.mArticleFactoryULBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);

                this.mArticleFactoryULBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);

                this.mArticleFactoryULBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, delegate(String Item) { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

                this.mArticleFactoryULBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);

                this.mArticleFactoryULBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);

                // Despite the Angle name, this list offers only Channel and Angle_Rectangle
                // shapes; plain Angle is left out, unlike the end tee list.
                this.mArticleFactoryULBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections, delegate(String Item) { return this.mDatabase.Sections[Item].Shape == SectionShapes.C || this.mDatabase.Sections[Item].Shape == SectionShapes.Angle_Rectangle; });

                this.mArticleFactoryULBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, delegate(String Item) { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

                this.mArticleFactoryULBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);

                this.mArticleFactoryULBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, delegate(String Item) { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

                // This is the last factory; all fourteen fields are set once the constructor
                // returns.
                this.mArticleFactoryULBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);

            }

            /// <summary>
            /// The zone counts as holding data if any section from 259 to 327 is active, and it
            /// stops at the first active one.
            /// </summary>
            public override Boolean IsAnyDataActive()
            {
                // The range must stay in step with the sections this zone owns; the property
                // groups on the class span indexes 0 to 68, which is 69 entries, the same count as
                // 259 to 327.
                Int32[] zConnectionSectionsNumbers = new[] { 259, 260, 261, 262, 263, 264, 265, 266, 267, 268, 269, 270, 271, 272, 273, 274, 275, 276, 277, 278, 279, 280, 281, 282, 283, 284, 285, 286, 287, 288, 289, 290, 291, 292, 293, 294, 295, 296, 297, 298, 299, 300, 301, 302, 303, 304, 305, 306, 307, 308, 309, 310, 311, 312, 313, 314, 315, 316, 317, 318, 319, 320, 321, 322, 323, 324, 325, 326, 327 };
                // IsActive is called in ascending order, so a true at 259 means 260 to 327 are
                // never queried.
                foreach (Int32 zConnectionSectionNumber in zConnectionSectionsNumbers)
                {
                    if (this.mConnection.IsActive(zConnectionSectionNumber))
                        return true;
                }
                // Reached only when all 69 sections are inactive; the array is never empty, so
                // false always means a full pass.
                return false;
            }

            /// <summary>
            /// Section 266 links this list to its input field; several material lists share the
            /// same label and differ only by section number.
            /// </summary>
            [PropertyArticleItemsValues(266, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeConnectorMaterialArticleContent(String[] Criteria)
            {
                // A null criteria array returns the whole filtered list, but an empty array is not
                // guarded and reaches Criteria[0], which throws IndexOutOfRangeException.
                if (Criteria == null) return this.mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                // One criterion narrows by the first key only; with two or more, only the first
                // two are used and any further entries are ignored.
                if (Criteria.Length <= 1) return this.mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                // For example, Criteria = {"a", "b", "c"} passes "a" and "b" to the factory.
                return this.mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(267, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeSectionArticleContent(String[] Criteria)
            {
                // Same three-way dispatch as the list above: null gives the full list of L
                // sections, one criterion narrows by the first key, and two or more use the first
                // two.
                if (Criteria == null) return this.mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                return this.mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// End plate material list for section 270, with the same steel filter and dispatch as
            /// section 266.
            /// </summary>
            [PropertyArticleItemsValues(270, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] ULBrace_DC_EndPlateMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                return this.mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Cover plates list for section 272, again steel only.
            /// </summary>
            [PropertyArticleItemsValues(272, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] ULBrace_DC_CoverPlatesMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                return this.mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld list for section 275; its factory has no filter, so with null criteria every
            /// weld in the catalogue is offered.
            /// </summary>
            [PropertyArticleItemsValues(275, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] ULBrace_DC_EndWeldArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryULBrace_DC_EndWeld.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                return this.mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt list for section 280, unfiltered like the welds; the bolt lists at 306 and 316
            /// share its label.
            /// </summary>
            [PropertyArticleItemsValues(280, "LABEL_SCR_000000BA", typeof(ENStrings))]
            public NameImagePair[] ULBrace_DC_Bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                return this.mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Section 291 equals enPropertyIndex.ULBrace_DC_TieRod_PlateMaterial, just as the
            /// later list sections equal their enum IDs.
            /// </summary>
            [PropertyArticleItemsValues(291, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] ULBrace_DC_TieRod_PlateMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                return this.mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Tie rod weld list, section 294, which is ULBrace_DC_TieRod_Weld in enPropertyIndex.
            /// </summary>
            [PropertyArticleItemsValues(294, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] ULBrace_DC_TieRod_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                return this.mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Section 300 matches ULBrace_DC_Weld; the label is the one shared by all the weld
            /// lists.
            /// </summary>
            [PropertyArticleItemsValues(300, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] ULBrace_DC_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryULBrace_DC_Weld.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0]);
                return this.mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Section 303 shares the section-list label with 267, although its filter offers a
            /// different set of shapes.
            /// </summary>
            [PropertyArticleItemsValues(303, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] ULBrace_Claw_AngleArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryULBrace_Claw_Angle.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0]);
                return this.mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Claw material list, section 304, steel only.
            /// </summary>
            [PropertyArticleItemsValues(304, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] ULBrace_Claw_MaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryULBrace_Claw_Material.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0]);
                return this.mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Claw bolt list, section 306, unfiltered.
            /// </summary>
            [PropertyArticleItemsValues(306, "LABEL_SCR_000000BA", typeof(ENStrings))]
            public NameImagePair[] ULBrace_Claw_Bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                return this.mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Each pick list has its own factory even when the filter is the same, so changing the
            /// steel filter means editing every material factory.
            /// </summary>
            [PropertyArticleItemsValues(315, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] ULBrace_Splice_MaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryULBrace_Splice_Material.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0]);
                return this.mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Splice bolt list, section 316, the last pick list of the zone.
            /// </summary>
            [PropertyArticleItemsValues(316, "LABEL_SCR_000000BA", typeof(ENStrings))]
            public NameImagePair[] ULBrace_Splice_Bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                return this.mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            //Input Data

            [Property(259, "LABEL_SER_00000008", typeof(ENStrings), Html= "SetbackCBB", OrderIndex=0, IsLeading=true)]
            [QuantitySpecifications("20 mm")]
            public Quantity ULBrace_s
            {
                // Reads the connection on every access, so a change made elsewhere shows here
                // without a notice from this zone.
                get { return this.mConnection.ULBrace_s; }
                // Setting an equal value does nothing, so a notice only goes out when the setback
                // really changes.
                set { if (this.mConnection.ULBrace_s == value) return; this.mConnection.ULBrace_s = value; NotifyPropertiesChanged(); }
            }

            /// <summary>
            /// Visible exactly when section 259 is active, which also makes IsAnyDataActive return
            /// true, so a visible field always counts as zone data.
            /// </summary>
            [PropertyVisible(259)]
            public Boolean IsVisibleULBrace_s
            {
                // The value is not cached, so the editor sees a new state the next time it reads
                // this property after a notice.
                get { return this.mConnection.IsActive(259); }
            }
            
            //Input Data

            [Property(260, "LABEL_SCR_000001B0", typeof(ENStrings), Html= "BracesSetback", OrderIndex=1, IsLeading=false)]
            [QuantitySpecifications("20 mm")]
            public Quantity UpperLeftBraceDirectlyBoltedEndPlateBraceSetback
            {
                // Same pattern as ULBrace_s: the getter forwards to the connection, and the setter
                // writes and notifies only on a different value.
                get { return this.mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback; }
                set { if (this.mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback == value) return; this.mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback = value; NotifyPropertiesChanged(); }
            }

            /// <summary>
            /// Tied to section 260, the number in this property's own Property attribute; the two
            /// must stay equal.
            /// </summary>
            [PropertyVisible(260)]
            public Boolean IsVisibleUpperLeftBraceDirectlyBoltedEndPlateBraceSetback
            {
                get { return this.mConnection.IsActive(260); }
            }
            
            //Input Data

            [Property(261, "LABEL_SCR_000001B1", typeof(ENStrings), Html= "GussetAngles", OrderIndex=2, IsLeading=false)]
            public Boolean ULBrace_WithAngles
            {
                // A plain flag with no quantity specification, unlike the two setbacks above.
                get { return this.mConnection.ULBrace_WithAngles; }
                // Changing this flag notifies all properties, so fields that depend on whether
                // gusset angles are used can appear or hide straight away.
                set { if (this.mConnection.ULBrace_WithAngles == value) return; this.mConnection.ULBrace_WithAngles = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(261)]
            public Boolean IsVisibleULBrace_WithAngles
            {
                // Section 261 decides whether the angles checkbox is shown, regardless of its
                // value.
                get { return this.mConnection.IsActive(261); }
            }
            
            //Input Data

            [Property(262, "LABEL_SCR_000001B2", typeof(ENStrings), Html= "GussetSplices", OrderIndex=3, IsLeading=false)]
            public Boolean ULBrace_WithPlates
            {
                // Read straight from the connection, as with the angles flag.
                get { return this.mConnection.ULBrace_WithPlates; }
                // Plates are stored as a flag of their own, apart from the angles, so this code
                // does not stop both being on at once.
                set { if (this.mConnection.ULBrace_WithPlates == value) return; this.mConnection.ULBrace_WithPlates = value; NotifyPropertiesChanged(); }
            }

            /// <summary>
            /// Section 262 controls the plates checkbox; it is the fourth of the 69 sections
            /// IsAnyDataActive checks.
            /// </summary>
            [PropertyVisible(262)]
            public Boolean IsVisibleULBrace_WithPlates
            {
                get { return this.mConnection.IsActive(262); }
            }
            
        }
    }
}
