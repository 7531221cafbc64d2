/*
 * Exposes the inputs of an IBEPlateBCF connection to a property editor through nested zone view
 * models that each read and write that connection directly. Each editable value is a property
 * tagged with a numeric id, and a PropertyVisible member with the same id asks the connection
 * whether that id is active. IsAnyDataActive shows a whole zone while any of its ids is active.
 * Setters write to the connection only when the value differs, then call NotifyPropertiesChanged.
 * Dropdowns expose enum fields as int keys with localized labels, and article pickers build
 * name-image lists from the database through ArticleCollectionFactory instances that each zone's
 * constructor creates.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace ENConnectionDesignVM.Connections
{
    public partial class BEPlateBCF_VM : IConnectionViewModel
    {
        #region Zone 4 

        private partial class BEPlateBCF_VM_Zone4 : RegionZoneViewModel
        {
            #region Zone 1.9 Left Haunch Final Depth of the haunch at beam end

            /// <summary>
            /// The id 66 is the only link between this value and IsVisibleLeftHaunchFinalDepth
            /// below, so the Property and PropertyVisible ids must change together.
            /// </summary>
            [Property(66, "LABEL_SCR_000000A8", typeof(ENStrings), OrderIndex = 12, Html = "BeamHaunchAllCodes", IsLeading = true),
            QuantitySpecifications("0 mm")]
            public Quantity LeftHaunchFinalDepth
            {
                // The getter keeps no copy and reads the connection each time, so a change made to
                // the connection elsewhere shows on the next read.
                get { return mConnection.LeftHaunchFinalDepth; }
                set
                {
                    // An equal value returns early, so the connection is left untouched and no
                    // change notice goes out for a no-op edit.
                    if (mConnection.LeftHaunchFinalDepth == value) { return; }
                    mConnection.LeftHaunchFinalDepth = value;
                    // The notice comes after the store, so anything that rereads properties in
                    // response sees the new depth.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Gets the visibility flag of LeftHaunchFinalDepth</summary>
            [PropertyVisible(66)]
            public bool IsVisibleLeftHaunchFinalDepth
            {
                // Visibility comes from the connection's active state for the same id as the
                // property attribute. Both IDs must match, or the wrong field is shown or hidden.
                get { return mConnection.IsActive(66); }
            }

            #endregion

            #region Zone 1.10 Left Haunch Length of straight haunch below the beam end

            /// <summary>
            /// Same pattern as the final depth under id 67. OrderIndex 13 puts the straight haunch
            /// length directly after the final depth, which has OrderIndex 12.
            /// </summary>
            [Property(67, "LABEL_SCR_000000A7", typeof(ENStrings), OrderIndex = 13, Html = "BeamHaunchAllCodes", IsLeading = true),
            QuantitySpecifications("300 mm")]
            public Quantity LeftHaunchLength
            {
                get { return mConnection.LeftHaunchLength; }
                set
                {
                    // Skips the write and the notice when the length is unchanged, as the other
                    // setters do.
                    if (mConnection.LeftHaunchLength == value) { return; }
                    mConnection.LeftHaunchLength = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Gets the visibility flag of LeftHaunchLength</summary>
            [PropertyVisible(67)]
            public bool IsVisibleLeftHaunchLength
            {
                // Reads the active state for id 67, the same id the Property attribute above uses.
                get { return mConnection.IsActive(67); }
            }

            #endregion
        }
        #endregion

        #region Zone 5 

        /// <summary>
        /// The pair 0 and 3 lines up with the OrderIndex values 0 to 3 of this zone's four
        /// properties, from SupportSection through ColumnFlangePosition.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000087", typeof(ENStrings), 0, 3)]
        private class BEPlateBCF_VM_Zone5 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection and database are set once in the constructor and shared by every
            /// property and article method of the zone.
            /// </summary>
            readonly IBEPlateBCF mConnection;
            readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// The two factories are built once in the constructor and reused on each call to the
            /// article methods, rather than being rebuilt per lookup.
            /// </summary>
            ArticleCollectionFactory<Section, SectionFilter> mArticleFactorySupportSection;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactorySupportMaterial;

            /// <summary>Creates a new instance</summary>
            public BEPlateBCF_VM_Zone5(IBEPlateBCF Connection, IConnectionDatabase Database)
            {
                // The arguments are stored as given, with no check, and the filter lambdas below
                // read mDatabase when they run.
                mConnection = Connection;
                mDatabase = Database;

                // The predicate receives an item key, looks that key up in mDatabase.Sections and
                // keeps the item only when its Shape is SupportRolled, so this picker's list is
                // narrowed to that shape.
                mArticleFactorySupportSection = new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.SupportRolled);
                // Same key-lookup pattern over Materials. Only entries whose MaterialType is Steel
                // pass.
                mArticleFactorySupportMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>Gets the visibility flag of zone 5 (used by UI to show/hide data of the zone)</summary>
            public override bool IsAnyDataActive()
            {
                // IDs 68 to 71 are exactly the four properties of this zone. The zone shows when
                // at least one of them is active and hides when none is.
                foreach (int code in new int[] { 68, 69, 70, 71 })
                {
                    if (mConnection.IsActive(code)) { return true; }
                }
                // Reached only after all four ids were checked and none was active.
                return false;
            }

            #region Data of zone 5

            #region Zone 2.1 Column Section C - Name

            /// <summary>
            /// Id 68 pairs this list with the SupportSection property, which holds the chosen name.
            /// </summary>
            [PropertyArticleItemsValues(68, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] SupportSectionArticleContent(string[] Criteria)
            {
                // Null criteria ask for the collection without arguments. One criterion passes
                // Criteria[0], and two or more pass only the first two. For example, {"a", "b",
                // "c"} calls CreateCollection("a", "b") and drops "c".
                if (Criteria == null) { return mArticleFactorySupportSection.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactorySupportSection.CreateCollection(Criteria[0]); }
                else { return mArticleFactorySupportSection.CreateCollection(Criteria[0], Criteria[1]); }
            }

            /// <summary>
            /// The value is a plain string name. The choices for it come from
            /// SupportSectionArticleContent through the shared id 68.
            /// </summary>
            [Property(68, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 0, Html = "SectionEN", IsLeading = true)]
            public string SupportSection
            {
                get { return mConnection.SupportSection; }
                set
                {
                    // String equality is by value, so retyping the same name raises no notice.
                    if (mConnection.SupportSection == value) { return; }
                    mConnection.SupportSection = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets the visibility flag of SupportSection</summary>
            [PropertyVisible(68)]
            public bool IsVisibleSupportSection { get { return mConnection.IsActive(68); } }

            #endregion

            #region Zone 2.2 Column Section C - Material

            [PropertyArticleItemsValues(69, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] SupportMaterialArticleContent(string[] Criteria)
            {
                // Same criteria dispatch as the section list, but over the steel-only material
                // factory.
                if (Criteria == null) { return mArticleFactorySupportMaterial.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactorySupportMaterial.CreateCollection(Criteria[0]); }
                else { return mArticleFactorySupportMaterial.CreateCollection(Criteria[0], Criteria[1]); }
            }

            /// <summary>
            /// Holds the chosen material name. Its list comes from SupportMaterialArticleContent,
            /// which shares id 69.
            /// </summary>
            [Property(69, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
            public string SupportMaterial
            {
                get { return mConnection.SupportMaterial; }
                set
                {
                    if (mConnection.SupportMaterial == value) { return; }
                    mConnection.SupportMaterial = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets the visibility flag of SupportMaterial</summary>
            [PropertyVisible(69)]
            public bool IsVisibleSupportMaterial { get { return mConnection.IsActive(69); } }

            #endregion

            #region Zone 2.3 Column end

            /// <summary>
            /// A bool needs no value list, so unlike the neighbouring properties it has no
            /// PropertyValues or article member.
            /// </summary>
            [Property(70, "LABEL_SCR_000000DF", typeof(ENStrings), OrderIndex = 2, Html = "ColumnEnd", IsLeading = true)]
            public bool ColumnEnd
            {
                get { return mConnection.ColumnEnd; }
                set
                {
                    // Setting the same flag again returns before the connection is written.
                    if (mConnection.ColumnEnd == value) { return; }
                    mConnection.ColumnEnd = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Gets the visibility flag of ColumnEnd</summary>
            [PropertyVisible(70)]
            public bool IsVisibleColumnEnd
            {
                get { return mConnection.IsActive(70); }
            }

            #endregion

            #region Zone 2.4 Column Flange Position

            /// <summary>
            /// Exposed as int so the editor can match it against the int keys of
            /// ColumnFlangePositionList.
            /// </summary>
            [Property(71, "LABEL_SCR_000001EE", typeof(ENStrings), OrderIndex = 3, Html = "FlangePosition", IsLeading = true)]
            public int ColumnFlangePosition
            {
                // Convert.ToInt32 turns the enum into its underlying number. A stored value of 2
                // reads as 2 and selects the second list entry.
                get { return Convert.ToInt32(mConnection.ColumnFlangePosition); }
                set
                {
                    // The comparison is made on the int form of the enum, so an unchanged choice
                    // returns early.
                    if (((int)mConnection.ColumnFlangePosition) == value) { return; }
                    // The cast maps the int straight onto the enum. C# does not check it against
                    // defined members, so only the list below keeps the choices to keys 1 and 2.
                    mConnection.ColumnFlangePosition = (BuiltUpIFlangePosition)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Id 71 ties these choices to ColumnFlangePosition. The keys are the enum's int values
            /// and the texts come from ENStrings.
            /// </summary>
            [PropertyValues(71)]
            public General.Core.DisplayedKeyValuePair<int>[] ColumnFlangePositionList
            {
                get
                {
                    // A new array is built on every read, so each caller gets its own copy of the
                    // choices.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_0000004F),
                        new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000050)
                    };
                }
            }

            /// <summary>Gets the visibility flag of ColumnFlangePosition</summary>
            [PropertyVisible(71)]
            public bool IsVisibleColumnFlangePosition
            {
                get { return mConnection.IsActive(71); }
            }

            #endregion

            #endregion
        }
        #endregion

        #region Zone 6 

        [PropertyGroup("LABEL_SCR_00000097", typeof(ENStrings), 0, 4),
        PropertyGroup("LABEL_SCR_000000CF", typeof(ENStrings), 5, 17),
        PropertyGroup("LABEL_SCR_000000D0", typeof(ENStrings), 18, 27),
        PropertyGroup("LABEL_SCR_000000D1", typeof(ENStrings), 28, 28),
        PropertyGroup("LABEL_SCR_000000D2", typeof(ENStrings), 29, 31),
        PropertyGroup("LABEL_SCR_000000D3", typeof(ENStrings), 32, 34),
        PropertyGroup("LABEL_SCR_000000D4", typeof(ENStrings), 35, 35),
        PropertyGroup("LABEL_SCR_000000D5", typeof(ENStrings), 36, 38),
        PropertyGroup("LABEL_SCR_000000D6", typeof(ENStrings), 39, 39)]
        private partial class BEPlateBCF_VM_Zone6 : RegionZoneViewModel
        {
            /// <summary>
            /// Set once by the constructor and shared by every member of zone 6.
            /// </summary>
            readonly IBEPlateBCF mConnection;
            readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Each factory is built once in the constructor and reused by its article method. The
            /// five weld factories read the same Welds source but are kept as separate instances.
            /// </summary>
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryEndplateMaterial;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryBeamTopFlangeWeld;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryBeamBottomFlangeWeld;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryWebShearWeld;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryHaunchFlangeWeld;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryHaunchToBeamWeld;
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryBolt;

            /// <summary>Creates a new instance</summary>
            public BEPlateBCF_VM_Zone6(IBEPlateBCF Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Uses the same key-lookup predicate as the column material list, so end-plate
                // materials are also limited to MaterialType Steel.
                mArticleFactoryEndplateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Passes null as the filter, where the section and material factories pass a
                // predicate. The other weld factories and the bolt factory follow.
                mArticleFactoryBeamTopFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(
                   mDatabase.Welds, null);
                mArticleFactoryBeamBottomFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(
                   mDatabase.Welds, null);
                mArticleFactoryWebShearWeld = new ArticleCollectionFactory<Weld, WeldFilter>(
                   mDatabase.Welds, null);
                mArticleFactoryHaunchFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(
                   mDatabase.Welds, null);
                mArticleFactoryHaunchToBeamWeld = new ArticleCollectionFactory<Weld, WeldFilter>(
                   mDatabase.Welds, null);
                // The bolt list draws on mDatabase.Bolts with a null filter, like the weld lists.
                mArticleFactoryBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                   mDatabase.Bolts, null);
            }

            /// <summary>Gets the visibility flag of zone 6 (used by UI to show/hide data of the zone)</summary>
            public override bool IsAnyDataActive()
            {
                // This list must hold every property id used in zone 6, here 72 to 111. If an id
                // is dropped, the zone can hide even though that field alone is active. IDs added
                // to the zone must be added here too.
                foreach (int code in new int[] {  72, 73, 74, 75, 76, 77, 78,  79, 
                        80, 81,82,  83,  84,  85,  86,  87,  88, 89, 90, 
                        91, 92, 93,  94,  95,  96, 97,  98,  99, 100, 101,
                        102, 103,  104,  105,  106,   107,   108,  109,   110,  111})
                {
                    // Returns on the first active id, so ids later in the list are not queried
                    // once one is found.
                    if (mConnection.IsActive(code)) { return true; }
                }
                return false;
            }

            #region Data of zone 6

            #region Zone 3.1 Type of Extended End Plate

            /// <summary>
            /// The plate configuration is exposed as int so that it matches the keys of
            /// BEPlateTypeList.
            /// </summary>
            [Property(72, "LABEL_SCR_000000A9", typeof(ENStrings), OrderIndex = 0, Html = "BoltedEndPlate", IsLeading = false)]
            public int BEPlateType
            {
                // Convert.ToInt32 gives the enum's underlying number. A stored 3 reads as 3 and
                // selects the third list entry.
                get { return Convert.ToInt32(mConnection.BEPlateType); }
                set
                {
                    if (((int)mConnection.BEPlateType) == value) { return; }
                    // Any int is cast to ExtendedPlateConfiguration unchecked. The list below
                    // offers only 0, 1 and 3.
                    mConnection.BEPlateType = (ExtendedPlateConfiguration)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0, 1 and 3 are offered, and 2 is not, so choosing from the dropdown can never
            /// set the configuration to 2.
            /// </summary>
            [PropertyValues(72)]
            public General.Core.DisplayedKeyValuePair<int>[] BEPlateTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_0000003C),
                        new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_0000003D),
                        new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_0000003E)
                    };
                }
            }

            /// <summary>Gets the visibility flag of BEPlateType</summary>
            [PropertyVisible(72)]
            public bool IsVisibleBEPlateType
            {
                get { return mConnection.IsActive(72); }
            }
            #endregion

            #region Zone 3.2 Endplate Material

            /// <summary>
            /// Id 73 joins this list to EndplateMaterial. The criteria dispatch is the same as in
            /// the other article methods.
            /// </summary>
            [PropertyArticleItemsValues(73, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] EndplateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryEndplateMaterial.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryEndplateMaterial.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryEndplateMaterial.CreateCollection(Criteria[0], Criteria[1]); }
            }

            /// <summary>
            /// Holds the chosen material name for the end plate, read from and written to the
            /// connection.
            /// </summary>
            [Property(73, "LABEL_SCR_000000AB", typeof(ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = false)]
            public string EndplateMaterial
            {
                get { return mConnection.EndplateMaterial; }
                set
                {
                    if (mConnection.EndplateMaterial == value) { return; }
                    mConnection.EndplateMaterial = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets the visibility flag of EndplateMaterial</summary>
            [PropertyVisible(73)]
            public bool IsVisibleEndplateMaterial { get { return mConnection.IsActive(73); } }

            #endregion

            #region Zone 3.3 Extended End Plate Thickness

            /// <summary>
            /// The thickness is a Quantity, and the setter skips unchanged values before storing on
            /// the connection.
            /// </summary>
            [Property(74, "LABEL_SCR_000000AA", typeof(ENStrings), OrderIndex = 2, Html = "BoltedEndPlate", IsLeading = false),
            QuantitySpecifications("20 mm")]
            public Quantity Tp
            {
                get { return mConnection.Tp; }
                set
                {
                    if (mConnection.Tp == value) { return; }
                    mConnection.Tp = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets the visibility flag of Tp</summary>
            [PropertyVisible(74)]
            public bool IsVisibleTp { get { return mConnection.IsActive(74); } }

            #endregion

            #region Zone 3.4 Flush Extension Distance

            /// <summary>
            /// Same get and set pattern as Tp, under id 75 with OrderIndex 3.
            /// </summary>
            [Property(75, "LABEL_SCR_000001EC", typeof(ENStrings), OrderIndex = 3, Html = "BoltedEndPlate", IsLeading = false),
            QuantitySpecifications("15 mm")]
            public Quantity FlushExtensionDistance
            {
                get { return mConnection.FlushExtensionDistance; }
                set
                {
                    if (mConnection.FlushExtensionDistance == value) { return; }
                    mConnection.FlushExtensionDistance = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets the visibility flag of FlushExtensionDistance</summary>
            [PropertyVisible(75)]
            public bool IsVisibleFlushExtensionDistance { get { return mConnection.IsActive(75); } }

            #endregion

            #region Zone 3.5 Bottom flush Extension Distance

            /// <summary>
            /// Same pattern as the flush extension distance, under id 76. OrderIndex 4 places it
            /// right after, at the end of the first group range 0 to 4.
            /// </summary>
            [Property(76, "LABEL_SCR_000001ED", typeof(ENStrings), OrderIndex = 4, Html = "BoltedEndPlate", IsLeading = false),
            QuantitySpecifications("15 mm")]
            public Quantity BottomFlushExtensionDistance
            {
                get { return mConnection.BottomFlushExtensionDistance; }
                set
                {
                    if (mConnection.BottomFlushExtensionDistance == value) { return; }
                    mConnection.BottomFlushExtensionDistance = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets the visibility flag of BottomFlushExtensionDistance</summary>
            [PropertyVisible(76)]
            public bool IsVisibleBottomFlushExtensionDistance { get { return mConnection.IsActive(76); } }

            #endregion

            #region Zone 3.6 Beam Top Flange Weld Type

            /// <summary>
            /// OrderIndex 5 is the first value in the group range 5 to 17. Id 77 links it to the
            /// list and visibility flag below.
            /// </summary>
            [Property(77, "LABEL_SCR_000001E3", typeof(ENStrings), OrderIndex = 5, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            public int BeamTopFlangeWeldType
            {
                // Returns the WeldTypeDraw value's underlying number so it lines up with the list
                // keys 0, 1 and 2.
                get { return Convert.ToInt32(mConnection.BeamTopFlangeWeldType); }
                set
                {
                    if (((int)mConnection.BeamTopFlangeWeldType) == value) { return; }
                    // The int is cast to WeldTypeDraw without a range check, so the dropdown keys
                    // bound the stored value.
                    mConnection.BeamTopFlangeWeldType = (WeldTypeDraw)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers three choices with keys 0 to 2 and labels from ENStrings, and a new array is
            /// built on each read.
            /// </summary>
            [PropertyValues(77)]
            public General.Core.DisplayedKeyValuePair<int>[] BeamTopFlangeWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000021),
                        new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000022),
                        new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_0000003F)
                    };
                }
            }

            /// <summary>Gets the visibility flag of BeamTopFlangeWeldType</summary>
            [PropertyVisible(77)]
            public bool IsVisibleBeamTopFlangeWeldType
            {
                get { return mConnection.IsActive(77); }
            }

            #endregion

            #region Zone 3.7 Beam Top Flange Weld

            /// <summary>
            /// Id 78 connects these weld names to BeamTopFlangeWeld. It reads its own factory,
            /// mArticleFactoryBeamTopFlangeWeld.
            /// </summary>
            [PropertyArticleItemsValues(78, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] BeamTopFlangeWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryBeamTopFlangeWeld.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryBeamTopFlangeWeld.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryBeamTopFlangeWeld.CreateCollection(Criteria[0], Criteria[1]); }
            }

            /// <summary>
            /// Holds the chosen weld name as a string. Its picker list is
            /// BeamTopFlangeWeldArticleContent.
            /// </summary>
            [Property(78, "LABEL_SCR_000001E4", typeof(ENStrings), OrderIndex = 6, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            public string BeamTopFlangeWeld
            {
                get { return mConnection.BeamTopFlangeWeld; }
                set
                {
                    if (mConnection.BeamTopFlangeWeld == value) { return; }
                    mConnection.BeamTopFlangeWeld = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets the visibility flag of BeamTopFlangeWeld</summary>
            [PropertyVisible(78)]
            public bool IsVisibleBeamTopFlangeWeld { get { return mConnection.IsActive(78); } }

            #endregion

            #region Weld and bolt article lists

            /// <summary>
            /// The IDs 81, 83, 86, 88 and 90 tie each list to the property with the same id, just
            /// as 78 does for the top flange weld.
            /// </summary>
            [PropertyArticleItemsValues(81, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] BeamBottomFlangeWeldArticleContent(string[] Criteria)
            {
                // Same criteria dispatch: null calls the factory without arguments, one criterion
                // passes the first, and more pass only the first two.
                if (Criteria == null) { return mArticleFactoryBeamBottomFlangeWeld.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryBeamBottomFlangeWeld.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryBeamBottomFlangeWeld.CreateCollection(Criteria[0], Criteria[1]); }
            }

            [PropertyArticleItemsValues(83, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] WebShearWeldArticleContent(string[] Criteria)
            {
                // Reads mArticleFactoryWebShearWeld, so a change to this factory's setup affects
                // only the id 83 list.
                if (Criteria == null) { return mArticleFactoryWebShearWeld.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryWebShearWeld.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryWebShearWeld.CreateCollection(Criteria[0], Criteria[1]); }
            }

            [PropertyArticleItemsValues(86, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] HaunchFlangeWeldArticleContent(string[] Criteria)
            {
                // Uses the haunch flange weld factory for the list with id 86.
                if (Criteria == null) { return mArticleFactoryHaunchFlangeWeld.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryHaunchFlangeWeld.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryHaunchFlangeWeld.CreateCollection(Criteria[0], Criteria[1]); }
            }

            [PropertyArticleItemsValues(88, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] HaunchToBeamWeldArticleContent(string[] Criteria)
            {
                // Uses the haunch-to-beam weld factory for the list with id 88.
                if (Criteria == null) { return mArticleFactoryHaunchToBeamWeld.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryHaunchToBeamWeld.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryHaunchToBeamWeld.CreateCollection(Criteria[0], Criteria[1]); }
            }

            /// <summary>
            /// The bolt list uses its own label string, where the weld lists above share one.
            /// </summary>
            [PropertyArticleItemsValues(90, "LABEL_SCR_000000BA", typeof(ENStrings))]
            public NameImagePair[] BoltArticleContent(string[] Criteria)
            {
                // Reads the bolt factory with the same criteria dispatch as the weld lists.
                if (Criteria == null) { return mArticleFactoryBolt.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryBolt.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryBolt.CreateCollection(Criteria[0], Criteria[1]); }
            }

            #endregion

            #endregion
        }
        #endregion
    }
}
