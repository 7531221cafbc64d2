/*
 * Connects the property editor to the settings of an IGPlateCBB connection across three nested
 * zone view models. Each editable property reads straight from the connection. Its setter writes
 * only when the value differs and then calls NotifyPropertiesChanged. Each property has a paired
 * IsVisible property that asks mConnection.IsActive with the same numeric id as the property's
 * attributes, so the id links label, value, visibility and dropdown content. Zone23 builds its
 * article collection factories from the database in its constructor, and its ArticleContent
 * methods use those factories to return the choices for the string properties with matching ids.
 */
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using General.DesktopControls.PropertyEditor;
using General.Core;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.ControlsBuilder;
using Bentley.Structural.Units;
using Quantity = Bentley.Structural.Units.Quantity;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace GBConnectionDesignVM.Connections
{
     public partial class GPlateCBB_VM : IConnectionViewModel
     {
        private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
        {
            #region Properties

            /// <summary>
            /// Gives the dropdown choices for property id 663: the stored int is 0 or 1, and each
            /// is paired with a localized display string. Every read builds a new array, so callers
            /// never share or change one instance.
            /// </summary>
            [PropertyValues(663)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get 
                {
                   return new DisplayedKeyValuePair<int>[] 
                {
                    new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000011),
                    new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000012)
                };
                }
            }
            /// <summary>
            /// Visibility is not cached. Each read asks the connection whether id 663 is active, so
            /// the editor sees changes right after any setter notifies.
            /// </summary>
            [PropertyVisible(663)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt_VertSlot
            {  
                get 
                {
                   return  mConnection.IsActive(663);
                }
               
            }
            /// <summary>
            /// The id 664 here matches IsVisibleLLBeamCnx_CA_BP_bolts_nrow below. OrderIndex 40 and
            /// Html "BoltsGroup" place this field among the bolt-group fields that follow, numbered
            /// 41 to 45.
            /// </summary>
            [PropertyAttribute(664, "LABEL_RCL_00000060", typeof(GBStrings)
                , OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
            public int LLBeamCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.LLBeamCnx_CA_BP_bolts_nrow; }
                set
                {
                    // The equality guard stops a write and a notification when the editor pushes
                    // back the value it just read. Without it, every commit would raise
                    // NotifyPropertiesChanged even when nothing changed.
                    if (mConnection.LLBeamCnx_CA_BP_bolts_nrow == value) return;
                    mConnection.LLBeamCnx_CA_BP_bolts_nrow = value;
                    // The notification comes after the write, so any listener that re-reads this
                    // or the IsVisible properties sees the new value. Those properties read
                    // mConnection live and are not cached.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Shown only while mConnection.IsActive(664) is true. Because visibility is read live,
            /// a change to another field can show or hide this one after the notification.
            /// </summary>
            [PropertyVisible(664)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_nrow
            { 
                get 
                {
          
                   return mConnection.IsActive(664);
                }
            }
            [PropertyAttribute(665, "LABEL_RCL_0000005F", typeof(GBStrings)
                , OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
            public int LLBeamCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.LLBeamCnx_CA_BP_bolts_ncol; }
                set
                {
                    // Follows the same compare, write and notify order as the row count. A
                    // repeated value such as 3 followed by 3 leaves the connection untouched and
                    // raises no event.
                    if (mConnection.LLBeamCnx_CA_BP_bolts_ncol == value) return;
                    mConnection.LLBeamCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(665)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_ncol
            { 
                get 
                {
          
                   return mConnection.IsActive(665);
                }
            }
            /// <summary>
            /// The spacing is a Quantity, so the value keeps its unit. The QuantitySpecifications
            /// attribute carries the text "76 mm" for this field.
            /// </summary>
            [PropertyAttribute(666, "LABEL_RCL_00000061", typeof(GBStrings)
                , OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity LLBeamCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.LLBeamCnx_CA_BP_bolts_spaH; }
                set
                {
                    // Quantity values are compared with the == operator of the units library, not
                    // with a plain numeric check written here.
                    if (mConnection.LLBeamCnx_CA_BP_bolts_spaH == value) return;
                    mConnection.LLBeamCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(666)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_spaH
            { 
                get 
                {
          
                   return mConnection.IsActive(666);
                }
            }
            [PropertyAttribute(667, "LABEL_RCL_00000062", typeof(GBStrings)
                , OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity LLBeamCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.LLBeamCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_spaV == value) return;
                    mConnection.LLBeamCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(667)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_spaV
            { 
                get 
                {
          
                   return mConnection.IsActive(667);
                }
            }
            /// <summary>
            /// Ids 668 and 669 are the last two fields in the BoltsGroup Html group, at OrderIndex
            /// 44 and 45.
            /// </summary>
            [PropertyAttribute(668, "LABEL_RCL_000001BB", typeof(GBStrings)
                , OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("35 mm")]
            public Quantity LLBeamCnx_CA_BP_Leh
            {
                get { return mConnection.LLBeamCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_Leh == value) return;
                    mConnection.LLBeamCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(668)]
            public bool IsVisibleLLBeamCnx_CA_BP_Leh
            { 
                get 
                {
          
                   return mConnection.IsActive(668);
                }
            }
            [PropertyAttribute(669, "LABEL_RCL_000001BC", typeof(GBStrings)
                , OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("35 mm")]
            public Quantity LLBeamCnx_CA_BP_Lev
            {
                get { return mConnection.LLBeamCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_Lev == value) return;
                    mConnection.LLBeamCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(669)]
            public bool IsVisibleLLBeamCnx_CA_BP_Lev
            { 
                get 
                {
          
                   return mConnection.IsActive(669);
                }
            }
            /// <summary>
            /// The weld is stored as a string and passed to the connection unchanged. No list of
            /// choices is tied to id 670 in this class.
            /// </summary>
            [PropertyAttribute(670, "LABEL_RCL_000001BE", typeof(GBStrings)
                , OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
            public string LLBeamCnx_CA_BP_welds_Weld
            {
                get { return mConnection.LLBeamCnx_CA_BP_welds_Weld; }
                set
                {
                    // With string ==, two different instances that hold the same text count as
                    // equal and skip the write. A null value compared to a null stored value also
                    // skips it.
                    if (mConnection.LLBeamCnx_CA_BP_welds_Weld == value) return;
                    mConnection.LLBeamCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(670)]
            public bool IsVisibleLLBeamCnx_CA_BP_welds_Weld
            { 
                get 
                {
          
                   return mConnection.IsActive(670);
                }
            }
            /// <summary>
            /// The integer weld value at id 671 sits next to the weld string at OrderIndex 47, in
            /// the same "FilletWeld" Html group.
            /// </summary>
            [PropertyAttribute(671, "LABEL_RCL_000001FC", typeof(GBStrings)
                , OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
            public int LLBeamCnx_CA_BP_welds_Weld_D
            {
                get { return mConnection.LLBeamCnx_CA_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_welds_Weld_D == value) return;
                    mConnection.LLBeamCnx_CA_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(671)]
            public bool IsVisibleLLBeamCnx_CA_BP_welds_Weld_D
            { 
                get 
                {
          
                   return mConnection.IsActive(671);
                }
            }
            /// <summary>
            /// Id 672 at OrderIndex 48 is the last field of this zone and the only one in the
            /// "LengthCnx" Html group.
            /// </summary>
            [PropertyAttribute(672, "LABEL_RCL_000001BF", typeof(GBStrings)
                , OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("250.0 mm")]
            public Quantity LLBeamCnx_CA_SP_L
            {
                get { return mConnection.LLBeamCnx_CA_SP_L; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_L == value) return;
                    mConnection.LLBeamCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(672)]
            public bool IsVisibleLLBeamCnx_CA_SP_L
            { 
                get 
                {
          
                   return mConnection.IsActive(672);
                }
            }
            #endregion
        }
        
        /// <summary>
        /// The two PropertyGroup ranges, 0–4 and 5–9, match the OrderIndex values of this zone's
        /// properties. Thickness, material, the two lengths and the reinforcement switch fall in
        /// the first group. The five reinforcement data fields fall in the second.
        /// </summary>
        [PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 4)]
        [PropertyGroup("LABEL_RCL_000001C7", typeof(GBStrings), 5, 9)]

        private class GPlateCBB_VM_Zone23 : RegionZoneViewModel
        {
            /// <summary>
            /// Set once in the constructor. Every property, visibility check and IsAnyDataActive
            /// reads and writes through this instance.
            /// </summary>
            private readonly IGPlateCBB mConnection;

            #region ArticleCollectionFactories
            /// <summary>
            /// Built once in the constructor with a steel-only predicate, then reused by
            /// LRBrace_GussetPlate_MaterialArticleContent on every request.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter>  mArticleFactoryLRBrace_GussetPlate_Material;
            /// <summary>
            /// Built once in the constructor without a predicate, then used by
            /// LRBrace_ReinforcementWeldArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter>  mArticleFactoryLRBrace_ReinforcementWeld;
            #endregion
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// mDatabase is assigned before the factories are built, because the factory
            /// constructors read mDatabase.Materials and mDatabase.Welds. The material predicate
            /// also reads mDatabase each time it runs.
            /// </summary>
            public GPlateCBB_VM_Zone23(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // For each item name, the predicate looks the item up in the database materials
                // and keeps it only if its MaterialType is Steel. This requires
                // mDatabase.Materials to be a TArticleList<Material, MaterialFilter>; otherwise
                // the cast throws when the predicate runs.
                mArticleFactoryLRBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) 
                   { 
                       return ((TArticleList<Material, MaterialFilter>)mDatabase.Materials) [Item].MaterialType == MaterialTypes.Steel; 
                      });
                // Passes null for the predicate, unlike the material factory above.
                mArticleFactoryLRBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }
            /// <summary>
            /// Reports whether any field of this zone is active, so the zone can be judged by its
            /// contents. The keys are the ten property ids of this zone, 673 to 682.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] activeKeys = new int[] {
                    673,
                    674,
                    675,
                    676,
                    677,
                    678,
                    679,
                    680,
                    681,
                    682
                };
                // Stops at the first active key. For example, if only 678 is active, checks of 673
                // through 677 return false and the method returns true at 678. If none is active,
                // all ten are checked and the result is false.
                foreach (int key in activeKeys)
                {
                    if (mConnection.IsActive(key)) return true;
                }
                return false;
            }

            #region ArticleMethods
            /// <summary>
            /// The id 674 ties this method to LRBrace_GussetPlate_Material, so the editor can fill
            /// that string property's dropdown from the steel-filtered factory.
            /// </summary>
            [PropertyArticleItemsValues(674, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] LRBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                // A null Criteria asks for the collection with no criteria. A non-null array must
                // hold at least one element, since Criteria[0] is read when the length is 0 or 1.
                if (Criteria == null) return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
                // Only the first two criteria are passed on. For { "x", "y", "z" }, the factory
                // receives "x" and "y", and "z" is ignored.
                return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The id 681 links this method to the LRBrace_ReinforcementWeld string property, in
            /// the same way 674 links the material method above.
            /// </summary>
            [PropertyArticleItemsValues(681, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] LRBrace_ReinforcementWeldArticleContent(string[] Criteria)
            {
                // The dispatch matches the material method: null uses the no-argument call, one
                // element uses the single-argument call, and two or more elements pass the first
                // two.
                if (Criteria == null) return mArticleFactoryLRBrace_ReinforcementWeld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLRBrace_ReinforcementWeld.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion
            #region Properties

            /// <summary>
            /// Id 673 at OrderIndex 0 opens the first PropertyGroup range of this zone. It is also
            /// the first key checked by IsAnyDataActive.
            /// </summary>
            [PropertyAttribute(673, "LABEL_RCL_000000BF", typeof(GBStrings)
                , OrderIndex = 0, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Quantity LRBrace_GussetPlate_t
            {
                get { return mConnection.LRBrace_GussetPlate_t; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_t == value) return;
                    mConnection.LRBrace_GussetPlate_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(673)]
            public bool IsVisibleLRBrace_GussetPlate_t
            {  
                get 
                {
                   return  mConnection.IsActive(673);
                }
               
            }
            /// <summary>
            /// The stored value is the material name as a string. The list of choices comes from
            /// LRBrace_GussetPlate_MaterialArticleContent through the shared id 674.
            /// </summary>
            [PropertyAttribute(674, "LABEL_RCL_0000001F", typeof(GBStrings)
                , OrderIndex = 1, Html = "Material", IsLeading = false)]
            public string LRBrace_GussetPlate_Material
            {
                get { return mConnection.LRBrace_GussetPlate_Material; }
                set
                {
                    // The setter does not check that the string names a steel item. The steel
                    // filter only shapes the offered list, and any string assigned here is written
                    // to the connection.
                    if (mConnection.LRBrace_GussetPlate_Material == value) return;
                    mConnection.LRBrace_GussetPlate_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(674)]
            public bool IsVisibleLRBrace_GussetPlate_Material
            {  
                get 
                {
                   return  mConnection.IsActive(674);
                }
               
            }
            [PropertyAttribute(675, "LABEL_RCL_00000199", typeof(GBStrings)
                , OrderIndex = 2, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("800.0 mm")]
            public Quantity LRBrace_GussetPlate_VerLength
            {
                get { return mConnection.LRBrace_GussetPlate_VerLength; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_VerLength == value) return;
                    mConnection.LRBrace_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(675)]
            public bool IsVisibleLRBrace_GussetPlate_VerLength
            {  
                get 
                {
                   return  mConnection.IsActive(675);
                }
               
            }
            [PropertyAttribute(676, "LABEL_RCL_000001F3", typeof(GBStrings)
                , OrderIndex = 3, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("950.0 mm")]
            public Quantity LRBrace_GussetPlate_HorLength
            {
                get { return mConnection.LRBrace_GussetPlate_HorLength; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_HorLength == value) return;
                    mConnection.LRBrace_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(676)]
            public bool IsVisibleLRBrace_GussetPlate_HorLength
            {  
                get 
                {
                   return  mConnection.IsActive(676);
                }
               
            }
            /// <summary>
            /// This bool at OrderIndex 4 is the last field of the first group. Changing it notifies
            /// the editor, which then re-reads the live visibility of the fields from id 678 on.
            /// </summary>
            [PropertyAttribute(677, "LABEL_RCL_0000019B", typeof(GBStrings)
                , OrderIndex = 4, Html = "BraceReinforcement", IsLeading = false)]
            public bool LRBrace_WithReinforcementArea
            {
                get { return mConnection.LRBrace_WithReinforcementArea; }
                set
                {
                    if (mConnection.LRBrace_WithReinforcementArea == value) return;
                    mConnection.LRBrace_WithReinforcementArea = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(677)]
            public bool IsVisibleLRBrace_WithReinforcementArea
            {  
                get 
                {
                   return  mConnection.IsActive(677);
                }
               
            }
            /// <summary>
            /// Id 678 at OrderIndex 5 starts the second PropertyGroup range, 5–9, which holds all
            /// five "BraceReinforcementData" fields.
            /// </summary>
            [PropertyAttribute(678, "LABEL_RCL_0000019C", typeof(GBStrings)
                , OrderIndex = 5, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LRBrace_ReinforcementThickness
            {
                get { return mConnection.LRBrace_ReinforcementThickness; }
                set
                {
                    if (mConnection.LRBrace_ReinforcementThickness == value) return;
                    mConnection.LRBrace_ReinforcementThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(678)]
            public bool IsVisibleLRBrace_ReinforcementThickness
            {  
                get 
                {
                   return  mConnection.IsActive(678);
                }
               
            }
            [PropertyAttribute(679, "LABEL_RCL_0000019D", typeof(GBStrings)
                , OrderIndex = 6, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity LRBrace_ReinforcementHeight
            {
                get { return mConnection.LRBrace_ReinforcementHeight; }
                set
                {
                    if (mConnection.LRBrace_ReinforcementHeight == value) return;
                    mConnection.LRBrace_ReinforcementHeight = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(679)]
            public bool IsVisibleLRBrace_ReinforcementHeight
            {  
                get 
                {
                   return  mConnection.IsActive(679);
                }
               
            }
            [PropertyAttribute(680, "LABEL_RCL_0000019E", typeof(GBStrings)
                , OrderIndex = 7, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("250.0 mm")]
            public Quantity LRBrace_ReinforcementLength
            {
                get { return mConnection.LRBrace_ReinforcementLength; }
                set
                {
                    if (mConnection.LRBrace_ReinforcementLength == value) return;
                    mConnection.LRBrace_ReinforcementLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(680)]
            public bool IsVisibleLRBrace_ReinforcementLength
            {  
                get 
                {
                   return  mConnection.IsActive(680);
                }
               
            }
            /// <summary>
            /// The weld is stored by name, and LRBrace_ReinforcementWeldArticleContent, tied to id
            /// 681, supplies the choices.
            /// </summary>
            [PropertyAttribute(681, "LABEL_RCL_00000157", typeof(GBStrings)
                , OrderIndex = 8, Html = "BraceReinforcementData", IsLeading = false)]
            public string LRBrace_ReinforcementWeld
            {
                get { return mConnection.LRBrace_ReinforcementWeld; }
                set
                {
                    if (mConnection.LRBrace_ReinforcementWeld == value) return;
                    mConnection.LRBrace_ReinforcementWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(681)]
            public bool IsVisibleLRBrace_ReinforcementWeld
            {  
                get 
                {
                   return  mConnection.IsActive(681);
                }
               
            }
            /// <summary>
            /// Id 682 is both the last property of this zone and the last key in IsAnyDataActive,
            /// so adding a field here means extending that key array as well.
            /// </summary>
            [PropertyAttribute(682, "LABEL_RCL_000001FD", typeof(GBStrings)
                , OrderIndex = 9, Html = "BraceReinforcementData", IsLeading = false)]
            public int LRBrace_ReinforcementWeldD
            {
                get { return mConnection.LRBrace_ReinforcementWeldD; }
                set
                {
                    // Same guard as the other setters: an unchanged integer neither writes to the
                    // connection nor raises a notification.
                    if (mConnection.LRBrace_ReinforcementWeldD == value) return;
                    mConnection.LRBrace_ReinforcementWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(682)]
            public bool IsVisibleLRBrace_ReinforcementWeldD
            {  
                get 
                {
                   return  mConnection.IsActive(682);
                }
               
            }
            #endregion
        }
        
        [PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 27)]
        [PropertyGroup("LABEL_RCL_000001C8", typeof(GBStrings), 28, 39)]
        [PropertyGroup("LABEL_RCL_000001C9", typeof(GBStrings), 40, 52)]

        private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
        {
            /// <summary>
            /// Like Zone23, this zone keeps the connection and the database in readonly fields, so
            /// each can be set only during construction.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            #region ArticleCollectionFactories
            /// <summary>
            /// There is one factory field per article property, eleven in all. The Bolt, Weld,
            /// Material and Section article types each recur for different parts of the connection.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter>  mArticleFactoryLRBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter>  mArticleFactoryLRBrace_DC_Weld;
            private ArticleCollectionFactory<Material, MaterialFilter>  mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter>  mArticleFactoryLRBrace_DC_EndTeeSection;
            /// <summary>
            /// The end-plate material factory has its own field, separate from the end-tee
            /// connector material factory at the field above, so each can be given its own
            /// predicate.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter>  mArticleFactoryLRBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter>  mArticleFactoryLRBrace_DC_EndWeld;
            /// <summary>
            /// The claw angle uses a Section factory, like the end-tee section, while its material
            /// and bolts use their own Material and Bolt factories.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter>  mArticleFactoryLRBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter>  mArticleFactoryLRBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter>  mArticleFactoryLRBrace_Claw_Bolts_bolt;
            /// <summary>
            /// The splice material and splice bolt factories close the list.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter>  mArticleFactoryLRBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter>  mArticleFactoryLRBrace_Splice_Bolts_bolt;
            #endregion
        }
    }
}
