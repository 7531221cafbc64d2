/*
 * Backs one editor zone of GPlateCBB_VM, covering property IDs 772 to 845. The constructor keeps
 * the connection and the database and builds one article factory for each catalogue pick list. The
 * ...ArticleContent methods turn editor criteria into name/image lists from those factories. Each
 * editable property reads and writes straight through to the connection. Every setter that changes
 * a value calls NotifyPropertiesChanged, so the editor reads the values and the IsVisible getters
 * again; each IsVisible getter asks the connection's IsActive for its own ID, and IsAnyDataActive
 * asks the same question for the whole range.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesignVM.Connections;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using System;

namespace CSAConnectionDesignVM.Connections
{
   public partial class GPlateCBB_VM : IConnectionViewModel
   {
      #region Fields
      #region Class CSAConnectionDesignVM.Connections.GPlateCBB_VM.GPlateCBB_VM_Zone24
      private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
      {
         /// <summary>
         /// Both arguments must be non-null. Database is dereferenced straight away to reach its
         /// Materials, Sections, Welds and Bolts collections, so a null here throws before any
         /// factory exists.
         /// </summary>
         public GPlateCBB_VM_Zone24(IGPlateCBB Connection, IConnectionDatabase Database)
         {
            // Every getter, setter and IsActive check in this zone goes through this reference, so
            // edits made in the editor land directly on the connection.
            mConnection = Connection;
            // Must be assigned before the factories below are built. They read mDatabase once when
            // they are constructed, and the filter lambdas read it again each time a filter runs.
            mDatabase = Database;

            // Keeps only steel materials. The lambda receives a key, looks it up in
            // mDatabase.Materials and tests that entry's MaterialType.
            mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
               Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

            // Keeps only sections whose Shape is SectionShapes.T, using the same key lookup, here
            // in mDatabase.Sections.
            mArticleFactoryLRBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
               Item => mDatabase.Sections[Item].Shape == SectionShapes.T);

            // Same steel filter as the tee connector material, but a separate factory instance, so
            // each pick list is built on its own.
            mArticleFactoryLRBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
               Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

            // Cover plate material gets its own steel-filtered factory, even though its predicate
            // is the same as the two above.
            mArticleFactoryLRBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
               Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

            // No predicate is given, so every weld in the database collection is offered.
            mArticleFactoryLRBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);

            // Unfiltered as well: every bolt in mDatabase.Bolts can be picked.
            mArticleFactoryLRBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);

            // Steel-only material list used by the tie rod plate pick list.
            mArticleFactoryLRBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
               Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

            // Unfiltered weld list used for the tie rod weld.
            mArticleFactoryLRBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);

            // A third unfiltered weld factory; it is independent of the two weld factories above.
            mArticleFactoryLRBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);

            // Accepts two shapes joined with ||. A section passes if it is SectionShapes.L or
            // SectionShapes.DoubleAngles; a T section fails both tests and is left out.
            mArticleFactoryLRBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
               Item => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.DoubleAngles);

            // Steel-only material list for the claw pick list.
            mArticleFactoryLRBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
               Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

            // Unfiltered bolt list for the claw bolts.
            mArticleFactoryLRBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);

            // Steel-only material list for the splice pick list.
            mArticleFactoryLRBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
               Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

            // Unfiltered bolt list for the splice bolts. It is the last of the fourteen factories
            // this constructor builds.
            mArticleFactoryLRBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);

         }

         /// <summary>
         /// Gives one yes/no answer for the whole zone. It is true as soon as any single ID in the
         /// range is active, and false only when all 74 IDs report inactive.
         /// </summary>
         public override bool IsAnyDataActive()
         {
            // The keys cover the whole contiguous range 772 to 845 that belongs to this zone,
            // including IDs whose properties are not declared in this part of the class. The range
            // must be kept in step with the IDs used in the Property attributes.
            int[] Keys = new int[] { 772, 773, 774, 775, 776, 777, 778, 779, 780, 781, 782, 783, 784, 785, 786, 787, 788, 789, 790, 791, 792, 793, 794, 795, 796, 797, 798, 799, 800, 801, 802, 803, 804, 805, 806, 807, 808, 809, 810, 811, 812, 813, 814, 815, 816, 817, 818, 819, 820, 821, 822, 823, 824, 825, 826, 827, 828, 829, 830, 831, 832, 833, 834, 835, 836, 837, 838, 839, 840, 841, 842, 843, 844, 845 };

            // Stops at the first hit. If 772 is active, only one IsActive call is made; if nothing
            // is active, all 74 calls are made before returning.
            foreach (int Key in Keys)
            {
               if (mConnection.IsActive(Key))
                  return true;
            }

            // Reached only after every key has been checked and found inactive.
            return false;
         }

         #region Method NameImagePair[] LRBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
         /// <summary>
         /// Ties this method to property 779 as that property's item source. The branches pass the
         /// factory nothing, one criterion or two, depending on the array.
         /// </summary>
         [PropertyArticleItemsValues(779, "LABEL_DEP_0000004D", typeof(CSAStrings))]
         public NameImagePair[] LRBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
         {
            // A null array means no criteria, so the full steel-filtered list is built.
            if (Criteria == null)
               return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection();
            // A one-element array forwards only Criteria[0].
            if (Criteria.Length <= 1)
               return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
            // With two or more elements only the first two reach the factory. For example, {a, b,
            // c} calls CreateCollection(a, b) and c is ignored.
            return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
         }
         #endregion

         #region Method NameImagePair[] LRBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
         /// <summary>
         /// Item source for property 780, drawn from the T-section factory. It uses the same null,
         /// one-criterion and two-criterion dispatch as above.
         /// </summary>
         [PropertyArticleItemsValues(780, "LABEL_DEP_0000004C", typeof(CSAStrings))]
         public NameImagePair[] LRBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
         {
            // With no criteria, every section whose Shape is T is listed.
            if (Criteria == null)
               return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection();
            if (Criteria.Length <= 1)
               return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
            return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
         }
         #endregion

         #region Method NameImagePair[] LRBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
         /// <summary>
         /// Item source for property 783, drawn from the end plate's steel-filtered factory.
         /// </summary>
         [PropertyArticleItemsValues(783, "LABEL_DEP_0000004D", typeof(CSAStrings))]
         public NameImagePair[] LRBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
         {
            if (Criteria == null)
               return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection();
            if (Criteria.Length <= 1)
               return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
            return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
         }
         #endregion

         #region Method NameImagePair[] LRBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
         /// <summary>
         /// Item source for property 785, drawn from the cover plate factory. It shares the label
         /// key with the other material lists but not the factory.
         /// </summary>
         [PropertyArticleItemsValues(785, "LABEL_DEP_0000004D", typeof(CSAStrings))]
         public NameImagePair[] LRBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
         {
            if (Criteria == null)
               return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection();
            if (Criteria.Length <= 1)
               return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
            return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
         }
         #endregion

         #region Method NameImagePair[] LRBrace_DC_EndWeldArticleContent(string[] Criteria)
         /// <summary>
         /// Item source for property 790, listing every weld in the database.
         /// </summary>
         [PropertyArticleItemsValues(790, "LABEL_DEP_00000051", typeof(CSAStrings))]
         public NameImagePair[] LRBrace_DC_EndWeldArticleContent(string[] Criteria)
         {
            if (Criteria == null)
               return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection();
            if (Criteria.Length <= 1)
               return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0]);
            return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
         }
         #endregion

         #region Method NameImagePair[] LRBrace_DC_Bolts_boltArticleContent(string[] Criteria)
         /// <summary>
         /// Item source for property 797, listing bolts without a shape or material filter.
         /// </summary>
         [PropertyArticleItemsValues(797, "LABEL_DEP_00000030", typeof(CSAStrings))]
         public NameImagePair[] LRBrace_DC_Bolts_boltArticleContent(string[] Criteria)
         {
            if (Criteria == null)
               return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection();
            if (Criteria.Length <= 1)
               return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
            return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
         }
         #endregion

         #region Method NameImagePair[] LRBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
         /// <summary>
         /// Item source for property 808, drawn from the tie rod plate's steel-filtered factory.
         /// </summary>
         [PropertyArticleItemsValues(808, "LABEL_DEP_0000004D", typeof(CSAStrings))]
         public NameImagePair[] LRBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
         {
            if (Criteria == null)
               return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection();
            if (Criteria.Length <= 1)
               return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
            return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
         }
         #endregion

         #region Method NameImagePair[] LRBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
         /// <summary>
         /// Item source for property 811, drawn from the tie rod weld factory.
         /// </summary>
         [PropertyArticleItemsValues(811, "LABEL_DEP_00000051", typeof(CSAStrings))]
         public NameImagePair[] LRBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
         {
            if (Criteria == null)
               return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection();
            if (Criteria.Length <= 1)
               return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
            return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
         }
         #endregion

         #region Method NameImagePair[] LRBrace_DC_WeldArticleContent(string[] Criteria)
         /// <summary>
         /// Item source for property 818. It uses its own weld factory, so its lists are built
         /// separately from those for 790 and 811.
         /// </summary>
         [PropertyArticleItemsValues(818, "LABEL_DEP_00000051", typeof(CSAStrings))]
         public NameImagePair[] LRBrace_DC_WeldArticleContent(string[] Criteria)
         {
            if (Criteria == null)
               return mArticleFactoryLRBrace_DC_Weld.CreateCollection();
            if (Criteria.Length <= 1)
               return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0]);
            return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
         }
         #endregion

         #region Method NameImagePair[] LRBrace_Claw_AngleArticleContent(string[] Criteria)
         /// <summary>
         /// Item source for property 821. Results include both L and double-angle sections because
         /// of the factory's two-shape predicate.
         /// </summary>
         [PropertyArticleItemsValues(821, "LABEL_DEP_0000004C", typeof(CSAStrings))]
         public NameImagePair[] LRBrace_Claw_AngleArticleContent(string[] Criteria)
         {
            if (Criteria == null)
               return mArticleFactoryLRBrace_Claw_Angle.CreateCollection();
            if (Criteria.Length <= 1)
               return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0]);
            return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
         }
         #endregion

         #region Method NameImagePair[] LRBrace_Claw_MaterialArticleContent(string[] Criteria)
         /// <summary>
         /// Item source for property 822, drawn from the claw's steel-filtered factory.
         /// </summary>
         [PropertyArticleItemsValues(822, "LABEL_DEP_0000004D", typeof(CSAStrings))]
         public NameImagePair[] LRBrace_Claw_MaterialArticleContent(string[] Criteria)
         {
            if (Criteria == null)
               return mArticleFactoryLRBrace_Claw_Material.CreateCollection();
            if (Criteria.Length <= 1)
               return mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0]);
            return mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
         }
         #endregion

         #region Method NameImagePair[] LRBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
         /// <summary>
         /// Item source for property 824, listing bolts for the claw.
         /// </summary>
         [PropertyArticleItemsValues(824, "LABEL_DEP_00000030", typeof(CSAStrings))]
         public NameImagePair[] LRBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
         {
            if (Criteria == null)
               return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection();
            if (Criteria.Length <= 1)
               return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
            return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
         }
         #endregion

         #region Method NameImagePair[] LRBrace_Splice_MaterialArticleContent(string[] Criteria)
         /// <summary>
         /// Item source for property 833, drawn from the splice's steel-filtered factory.
         /// </summary>
         [PropertyArticleItemsValues(833, "LABEL_DEP_0000004D", typeof(CSAStrings))]
         public NameImagePair[] LRBrace_Splice_MaterialArticleContent(string[] Criteria)
         {
            if (Criteria == null)
               return mArticleFactoryLRBrace_Splice_Material.CreateCollection();
            if (Criteria.Length <= 1)
               return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0]);
            return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
         }
         #endregion

         #region Method NameImagePair[] LRBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
         /// <summary>
         /// Item source for property 834, the last pick list in this zone, listing bolts for the
         /// splice.
         /// </summary>
         [PropertyArticleItemsValues(834, "LABEL_DEP_00000030", typeof(CSAStrings))]
         public NameImagePair[] LRBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
         {
            if (Criteria == null)
               return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection();
            if (Criteria.Length <= 1)
               return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
            return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
         }
         #endregion

         #region Field LRBrace_WithAngles
         /// <summary>
         /// With angles.
         /// </summary>
         [Property(774, "LABEL_SER_0000004B", typeof(CSAStrings), OrderIndex = 2, Html = "GussetAngles", IsLeading = false)]
         public bool LRBrace_WithAngles
         {

            // Reads the connection's value directly, so the editor always shows the current state
            // of the connection.
            get { return mConnection.LRBrace_WithAngles; }
            set
            {
               // An unchanged value returns before any notification, so writing the same value
               // again triggers no refresh.
               if (mConnection.LRBrace_WithAngles == value) return;

               mConnection.LRBrace_WithAngles = value;
               // Notification covers several properties rather than only this one. Toggling this
               // flag can change which IDs IsActive reports, so the visibility getters must be
               // read again.
               NotifyPropertiesChanged();
            }
         }
         #endregion

         #region Property IsVisibleLRBrace_WithAngles

         /// <summary>
         /// Returns true if property LRBrace_WithAngles is visible
         /// </summary>
         [PropertyVisible(774)]
         public bool IsVisibleLRBrace_WithAngles
         {

            // Visibility follows the connection's active state for ID 774, the same ID used in
            // this property's attribute.
            get { return mConnection.IsActive(774); }
         }
         #endregion

         #region Field LRBrace_WithPlates
         /// <summary>
         /// With splices.
         /// </summary>
         [Property(775, "LABEL_SER_0000004C", typeof(CSAStrings), OrderIndex = 3, Html = "GussetSplices", IsLeading = false)]
         public bool LRBrace_WithPlates
         {

            // Read straight from the connection, like the other properties in this zone.
            get { return mConnection.LRBrace_WithPlates; }
            set
            {
               // Setting the same value again stops here, so no refresh cascade is raised.
               if (mConnection.LRBrace_WithPlates == value) return;

               // Setting splices on or off can switch other IDs active or inactive. The group
               // notification that follows updates them.
               mConnection.LRBrace_WithPlates = value;
               NotifyPropertiesChanged();
            }
         }
         #endregion

         #region Property IsVisibleLRBrace_WithPlates

         /// <summary>
         /// Returns true if property LRBrace_WithPlates is visible
         /// </summary>
         [PropertyVisible(775)]
         public bool IsVisibleLRBrace_WithPlates
         {

            // Visible only while the connection reports ID 775 as active.
            get { return mConnection.IsActive(775); }
         }
         #endregion

         #region Field LRBrace_DC_Welded
         /// <summary>
         /// Bolted/Welded.
         /// </summary>
         [Property(776, "LABEL_DEP_0000002F", typeof(CSAStrings), OrderIndex = 4, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
         public int LRBrace_DC_Welded
         {

            // The connection stores a ConnectionTypes enum but the editor works with int, so the
            // getter converts with Convert.ToInt32 and the setter casts back.
            get { return System.Convert.ToInt32(mConnection.LRBrace_DC_Welded); }
            set
            {
               // The comparison is made as int, to match what the editor sends. For example, a
               // current value of 1 and an incoming 1 return without notifying.
               if ((int)mConnection.LRBrace_DC_Welded == value) return;

               // The int is cast back to ConnectionTypes. Which values reach here is set by the
               // list below.
               mConnection.LRBrace_DC_Welded = (ConnectionTypes)value;
               NotifyPropertiesChanged();
            }
         }
         #endregion

         #region Property DisplayedKeyValuePair<int>[] LRBrace_DC_WeldedList

         /// <summary>
         /// Returns the values for property LRBrace_DC_Welded
         /// </summary>
         [PropertyValues(776)]
         public DisplayedKeyValuePair<int>[] LRBrace_DC_WeldedList
         {
            get
            {
               // The keys 1 and 2 are the numbers the setter receives and casts. A new array is
               // built on each read.
               return new DisplayedKeyValuePair<int>[]
                         {
                            new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),
                            new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B),
                        };
            }
         }
         #endregion

         #region Property IsVisibleLRBrace_DC_Welded
         /// <summary>
         /// Returns true if property LRBrace_DC_Welded is visible
         /// </summary>
         [PropertyVisible(776)]
         public bool IsVisibleLRBrace_DC_Welded
         {

            // Visibility of the bolted/welded choice depends on whether ID 776 is active.
            get { return mConnection.IsActive(776); }
         }
         #endregion

         #region Field LRBrace_DC_EndConnectionType
         /// <summary>
         /// End connection type.
         /// </summary>
         [Property(777, "LABEL_SER_0000004D", typeof(CSAStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
         public int LRBrace_DC_EndConnectionType
         {

            // Converts the HollowSectionEndConnectionType enum to the int the editor expects.
            get { return System.Convert.ToInt32(mConnection.LRBrace_DC_EndConnectionType); }
            set
            {
               // Compares as int, so an unchanged pick returns early and does not refresh the
               // editor.
               if ((int)mConnection.LRBrace_DC_EndConnectionType == value) return;

               // The chosen key is cast to HollowSectionEndConnectionType. This may switch other
               // IDs between active and inactive, which is why NotifyPropertiesChanged follows.
               mConnection.LRBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
               NotifyPropertiesChanged();
            }
         }
         #endregion

         #region Property DisplayedKeyValuePair<int>[] LRBrace_DC_EndConnectionTypeList

         /// <summary>
         /// Returns the values for property LRBrace_DC_EndConnectionType
         /// </summary>
         [PropertyValues(777)]
         public DisplayedKeyValuePair<int>[] LRBrace_DC_EndConnectionTypeList
         {
            get
            {
               // Entries appear in the order 0, 2, 4, 1, 3, 5, 6 rather than in numeric order. The
               // setter receives the key, not the position, so picking the second entry stores 2.
               return new DisplayedKeyValuePair<int>[]
                         {
                            new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_MAR_00000007),
                    new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_00000016),
                    new DisplayedKeyValuePair<int>(4, CSAStrings.DROPDOWN_SER_00000017),
                    new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000005),
                    new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_00000018),
                    new DisplayedKeyValuePair<int>(5, CSAStrings.DROPDOWN_SER_00000019),
                    new DisplayedKeyValuePair<int>(6, CSAStrings.DROPDOWN_SER_0000001A)
                        };
            }
         }
         #endregion

         #region Property IsVisibleLRBrace_DC_EndConnectionType
         /// <summary>
         /// Returns true if property LRBrace_DC_EndConnectionType is visible
         /// </summary>
         [PropertyVisible(777)]
         public bool IsVisibleLRBrace_DC_EndConnectionType
         {

            // Visible only while ID 777 is active.
            get { return mConnection.IsActive(777); }
         }
         #endregion

         #region Field LRBrace_DC_EndTeeConnectorType
         /// <summary>
         /// Tee connector type.
         /// </summary>
         [Property(778, "LABEL_SER_0000004E", typeof(CSAStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
         public int LRBrace_DC_EndTeeConnectorType
         {

            // Converts the EndTeeConnectorType enum to int for the editor.
            get { return System.Convert.ToInt32(mConnection.LRBrace_DC_EndTeeConnectorType); }
            set
            {
               // An unchanged pick exits here, the same early-return rule used by every setter in
               // this zone.
               if ((int)mConnection.LRBrace_DC_EndTeeConnectorType == value) return;

               // Casts the int back to EndTeeConnectorType before storing it.
               mConnection.LRBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
               NotifyPropertiesChanged();
            }
         }
         #endregion

         #region Property DisplayedKeyValuePair<int>[] LRBrace_DC_EndTeeConnectorTypeList

         /// <summary>
         /// Returns the values for property LRBrace_DC_EndTeeConnectorType
         /// </summary>
         [PropertyValues(778)]
         public DisplayedKeyValuePair<int>[] LRBrace_DC_EndTeeConnectorTypeList
         {
            get
            {
               // Only keys 0 and 1 are offered. This property shares its Html value,
               // EndConnectionType, with property 777.
               return new DisplayedKeyValuePair<int>[]
                         {
                            new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_SER_00000006),
                    new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000007)
                        };
            }
         }
         #endregion

         #region Property IsVisibleLRBrace_DC_EndTeeConnectorType
         /// <summary>
         /// Returns true if property LRBrace_DC_EndTeeConnectorType is visible
         /// </summary>
         [PropertyVisible(778)]
         public bool IsVisibleLRBrace_DC_EndTeeConnectorType
         {

            // Visible only while ID 778 is active.
            get { return mConnection.IsActive(778); }
         }
         #endregion

         #region Field LRBrace_s
         /// <summary>
         /// Setback.
         /// </summary>
         [Property(772, "LABEL_DEP_0000001E", typeof(CSAStrings), OrderIndex = 0, Html = "SetbackCBB", IsLeading = true)]
         [QuantitySpecifications("20 mm")]
         public Quantity LRBrace_s
         {

            // Returns the connection's Quantity unchanged. It is the only property here marked
            // IsLeading, and it has OrderIndex 0, the lowest in this zone.
            get { return mConnection.LRBrace_s; }
            set
            {
               // Compares with the Quantity type's == operator. An equal quantity returns without
               // notifying.
               if (mConnection.LRBrace_s == value) return;

               // Stored on the connection before notification, so the values read again by the
               // editor already include this change.
               mConnection.LRBrace_s = value;
               NotifyPropertiesChanged();
            }
         }
         #endregion

         #region Property IsVisibleLRBrace_s

         /// <summary>
         /// Returns true if property LRBrace_s is visible
         /// </summary>
         [PropertyVisible(772)]
         public bool IsVisibleLRBrace_s
         {

            // Visible only while ID 772 is active.
            get { return mConnection.IsActive(772); }
         }
         #endregion

         #region Field LowerRightBraceDirectlyBoltedEndPlateBraceSetback
         /// <summary>
         /// Setback.
         /// </summary>
         [Property(773, "LABEL_SER_0000004A", typeof(CSAStrings), OrderIndex = 1, Html = "BraceSetback", IsLeading = false)]
         [QuantitySpecifications("20 mm")]
         public Quantity LowerRightBraceDirectlyBoltedEndPlateBraceSetback
         {

            // Reads the Quantity straight from the connection. This property carries OrderIndex 1
            // and the same "20 mm" specification string as LRBrace_s.
            get { return mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback; }
            set
            {
               // An equal quantity returns early, so no refresh is raised.
               if (mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback == value) return;

               mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback = value;
               // Notification comes after the store, as in every setter here, so the visibility
               // getters see the new value.
               NotifyPropertiesChanged();
            }
         }
         #endregion

         #region Property IsVisibleLowerRightBraceDirectlyBoltedEndPlateBraceSetback

         /// <summary>
         /// Returns true if property LowerRightBraceDirectlyBoltedEndPlateBraceSetback is visible
         /// </summary>
         [PropertyVisible(773)]
         public bool IsVisibleLowerRightBraceDirectlyBoltedEndPlateBraceSetback
         {

            // Visible only while ID 773 is active.
            get { return mConnection.IsActive(773); }
         }
         #endregion
      }
      #endregion
      #endregion
   }
}
