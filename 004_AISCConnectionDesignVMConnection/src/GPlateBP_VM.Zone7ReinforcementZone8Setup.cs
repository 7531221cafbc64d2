using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using System.Resources;
using AISCConnectionDesign.LanguageStrings;

using AISCConnectionDesign.Connections;
using System.CodeDom;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        #region RegionZoneViewModels


        /// <summary>
        /// Viewmodel for RegionZone:  Zone7
        /// </summary>
        private partial class GPlateBP_VM_Zone7 : RegionZoneViewModel
        { 
            /// <summary>
            /// ReinforcementLength of the upper rienforement plate
            /// </summary>
            [Property(220, "LABEL_SCR_00000169", typeof(AISCStrings), OrderIndex = 75, Html = "BraceReinforcementData")] // Location of ReinforcementLength
            [QuantitySpecifications("10 in")]
            public Quantity URBrace_ReinforcementLength
            {
                // The setter below only writes to the connection model when the value differs, so
                // re-entering the current length does not raise a change notification or trigger a
                // recalculation.
                get => mConnection.URBrace_ReinforcementLength;
                set
                {
                    // Returning early on an equal value prevents a change-notification loop when
                    // the grid writes the displayed value back after a refresh.
                    if (mConnection.URBrace_ReinforcementLength == value)
                        return;
                    mConnection.URBrace_ReinforcementLength = value;
                    // Notification follows the model write, so dependent properties and visibility
                    // flags re-read the new value rather than the old one.
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Is visible property of URBrace_ReinforcementLength
            /// </summary>
            [PropertyVisible(220)]
            public bool IsVisibleURBrace_ReinforcementLength
            {
                get
                {
                    // Visibility follows data id 220 in the connection model; the id must match
                    // the Property and PropertyVisible attributes, or the field shows or hides on
                    // the wrong condition.
                    return mConnection.IsActive(220);
                }
            }
            /// <summary>
            /// ReinforcementWeld of the upper rienforement plate
            /// </summary>
            [Property(221, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 76, Html = "BraceReinforcementData")] // Location of ReinforcementWeld
            public string URBrace_ReinforcementWeld
            {
                get => mConnection.URBrace_ReinforcementWeld; 
                set
                {
                    // String comparison with == is ordinal and case-sensitive, so a weld name
                    // differing only in case counts as a change and is written through.
                    if (mConnection.URBrace_ReinforcementWeld == value)
                        return;
                    mConnection.URBrace_ReinforcementWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Is visible property of URBrace_ReinforcementWeld
            /// </summary>
            [PropertyVisible(221)]
            public bool IsVisibleURBrace_ReinforcementWeld
            {
                get
                {
                    // Data id 221 ties this flag to the weld choice above; changing the id in one
                    // attribute only breaks the pairing in the grid.
                    return mConnection.IsActive(221);
                }
            }
            /// <summary>
            /// ReinforcementWeldD of the upper rienforement plate
            /// </summary>
            [Property(222, "LABEL_SCR_00000154", typeof(AISCStrings), OrderIndex = 77, Html = "BraceReinforcementData")] // Location of ReinforcementWeldD
            public int URBrace_ReinforcementWeldD
            {
                get => mConnection.URBrace_ReinforcementWeldD;
                set
                {
                    // The integer is stored as given; no range check is made here, so zero or
                    // negative values reach the connection model unchanged.
                    if (mConnection.URBrace_ReinforcementWeldD == value) return;
                    mConnection.URBrace_ReinforcementWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Is visible property of URBrace_ReinforcementWeldD
            /// </summary>
            [PropertyVisible(222)]
            public bool IsVisibleURBrace_ReinforcementWeldD
            {
                get
                {
                    // Data id 222 must stay in step with the Property attribute of
                    // URBrace_ReinforcementWeldD.
                    return mConnection.IsActive(222);
                }
            }

        }

        /// <summary>
        /// Viewmodel for RegionZone:  Zone8
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)] //  LoadData
        [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 2, 16)] //  RightAngleConnections
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 17, 18)] //  ShearFailure
        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 19, 22)] // SettingsOfTheGussetPlate
        [PropertyGroup("LABEL_SCR_000000E4", typeof(AISCStrings), 23, 35)] //  GussetPlate
        [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 36, 48)]
        private partial class GPlateBP_VM_Zone8 : RegionZoneViewModel
        {
            #region private fields
            
            /// <summary>
            /// Connection model.
            /// </summary>
            private readonly IGPlateBP mConnection;

            /// <summary>
            /// Handle to IConnectionDatabase interface.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Access to SP_Material factory.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactorySP_Material;
            /// <summary>
            /// Access to SP_BP_bolts_bolt factory.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactorySP_BP_bolts_bolt;
            /// <summary>
            /// Access to SP_SP_welds_Weld factory.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactorySP_SP_welds_Weld;
            /// <summary>
            /// Access to DW_BP_welds_Weld factory.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryDW_BP_welds_Weld;
            /// <summary>
            /// Access to CA_Angle factory.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryCA_Angle;
            /// <summary>
            /// Access to CA_Material factory.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryCA_Material;
            /// <summary>
            /// Access to CA_SP_bolts_bolt factory.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryCA_SP_bolts_bolt;
            /// <summary>
            /// Access to CA_SP_welds_Weld factory.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryCA_SP_welds_Weld;
            /// <summary>
            /// Access to CA_BP_bolts_bolt factory.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryCA_BP_bolts_bolt;
            /// <summary>
            /// Access to CA_BP_welds_Weld factory.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryCA_BP_welds_Weld;
            #endregion

            #region ctor

            /// <summary>
            /// Constructor for GPlateBP_VM_Zone8 class
            /// </summary>
            /// <param name="Connection">Connection model</param>
            /// <param name="Database">Access to Connection database</param>
            public GPlateBP_VM_Zone8(IGPlateBP Connection, IConnectionDatabase Database)
            {
                // Both references are kept for the lifetime of the zone; the factories below
                // capture mDatabase in their filters, so it must be set first.
                mConnection = Connection;
                mDatabase = Database;

                // The filter indexes mDatabase.Materials by name for each candidate, so only steel
                // materials appear in the single-plate material list.
                mArticleFactorySP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Bolt and weld factories get no filter, so every bolt or weld in the database is
                // offered.
                mArticleFactorySP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactorySP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryDW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // Both plain angles and angled rectangular shapes pass this filter, so the
                // clip-angle list holds either kind of section.
                mArticleFactoryCA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => mDatabase.Sections[Item].Shape == SectionShapes.L || (mDatabase.Sections[Item].Shape == SectionShapes.AngledRectangular));
                // Clip-angle material uses the same steel-only filter as the single-plate
                // material, but a separate factory so each list is built independently.
                mArticleFactoryCA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryCA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryCA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryCA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryCA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
            }
            #endregion

            /// <summary>
            /// Is any data in this zone active
            /// </summary>
            /// <returns>True, if any of the zone's data is active. Else, false</returns>
            public override bool IsAnyDataActive()
            {
                // These IDs must cover every data item shown in this zone, 223 to 271; an id added
                // to the zone but not to this list leaves the zone hidden when only that item is
                // active.
                int[] lIDsOfDataInZone = new int[] { 223, 224, 225, 226, 227, 228, 229, 230, 231, 232, 233, 234, 235, 236, 237, 238, 239, 240, 241, 242,
                    243, 244, 245, 246, 247, 248, 249, 250, 251, 252, 253, 254, 255, 256, 257, 258, 259, 260, 261, 262, 263, 264, 265, 266, 267, 268,
                    269, 270, 271 };
                // Returns on the first active id, so the cost is at most one IsActive call per id,
                // 49 in all.
                foreach (int id in lIDsOfDataInZone)
                    if (mConnection.IsActive(id))
                        return true;
                // With no active id the whole zone is treated as empty.
                return false;
            }
            #region Property grid data retrieval

            #region ArticleContent
            

            #region SP_Material
            /// <summary>
            /// Used to retrieve the collection of names and images to be used to fill combobox
            /// </summary>
            /// <param name="Criteria">Current strings of all IsLeadings before this one. Can be null</param>
            /// <returns>Items to associate with property control</returns>
            [PropertyArticleItemsValues(226, "LABEL_SCR_00000276", typeof(AISCStrings))]   //Location of SP_Material
            public NameImagePair[] URColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // A null Criteria yields the unfiltered list; one entry filters on one leading
                // value; any other length uses the first two entries only, so an empty array would
                // throw an IndexOutOfRangeException here.
                if (Criteria == null)
                    return mArticleFactorySP_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactorySP_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactorySP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region SP_BP_bolts_bolt
            /// <summary>
            /// Used to retrieve the collection of names and images to be used to fill combobox
            /// </summary>
            /// <param name="Criteria">Current strings of all IsLeadings before this one. Can be null</param>
            /// <returns>Items to associate with property control</returns>
            [PropertyArticleItemsValues(234, "LABEL_SCR_0000007F", typeof(AISCStrings))]   //Location of SP_BP_bolts_bolt
            public NameImagePair[] URColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Same dispatch on Criteria as the material list: null, one leading value, or the
                // first two.
                if (Criteria == null)
                    return mArticleFactorySP_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactorySP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactorySP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region SP_SP_welds_Weld
            /// <summary>
            /// Used to retrieve the collection of names and images to be used to fill combobox
            /// </summary>
            /// <param name="Criteria">Current strings of all IsLeadings before this one. Can be null</param>
            /// <returns>Items to associate with property control</returns>
            [PropertyArticleItemsValues(237, "LABEL_SCR_00000277", typeof(AISCStrings))]   //Location of SP_SP_welds_Weld
            public NameImagePair[] URColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Same dispatch on Criteria; entries beyond the second are ignored.
                if (Criteria == null)
                    return mArticleFactorySP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactorySP_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactorySP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region DW_BP_welds_Weld
            /// <summary>
            /// Used to retrieve the collection of names and images to be used to fill combobox
            /// </summary>
            /// <param name="Criteria">Current strings of all IsLeadings before this one. Can be null</param>
            /// <returns>Items to associate with property control</returns>
            [PropertyArticleItemsValues(240, "LABEL_SCR_00000277", typeof(AISCStrings))]   //Location of DW_BP_welds_Weld
            public NameImagePair[] URColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // This list draws from the same weld table as the single-plate welds but through
                // its own factory.
                if (Criteria == null)
                    return mArticleFactoryDW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryDW_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryDW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region CA_Angle
            /// <summary>
            /// Used to retrieve the collection of names and images to be used to fill combobox
            /// </summary>
            /// <param name="Criteria">Current strings of all IsLeadings before this one. Can be null</param>
            /// <returns>Items to associate with property control</returns>
            [PropertyArticleItemsValues(242, "LABEL_SCR_00000275", typeof(AISCStrings))]   //Location of CA_Angle
            public NameImagePair[] URColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                // Criteria narrow the angle list already limited to angle-like shapes by the
                // constructor filter.
                if (Criteria == null)
                    return mArticleFactoryCA_Angle.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryCA_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryCA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region CA_Material
            /// <summary>
            /// Used to retrieve the collection of names and images to be used to fill combobox
            /// </summary>
            /// <param name="Criteria">Current strings of all IsLeadings before this one. Can be null</param>
            /// <returns>Items to associate with property control</returns>
            [PropertyArticleItemsValues(243, "LABEL_SCR_00000276", typeof(AISCStrings))]   //Location of CA_Material
            public NameImagePair[] URColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                // Same dispatch on Criteria as the single-plate material list, over the steel-only
                // filter.
                if (Criteria == null)
                    return mArticleFactoryCA_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryCA_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryCA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region CA_SP_bolts_bolt
            /// <summary>
            /// Used to retrieve the collection of names and images to be used to fill combobox
            /// </summary>
            /// <param name="Criteria">Current strings of all IsLeadings before this one. Can be null</param>
            /// <returns>Items to associate with property control</returns>
            [PropertyArticleItemsValues(254, "LABEL_SCR_0000007F", typeof(AISCStrings))]   //Location of CA_SP_bolts_bolt
            public NameImagePair[] URColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                // Same dispatch on Criteria; an empty non-null array fails on the index access.
                if (Criteria == null)
                    return mArticleFactoryCA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryCA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryCA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region CA_SP_welds_Weld
            /// <summary>
            /// Used to retrieve the collection of names and images to be used to fill combobox
            /// </summary>
            /// <param name="Criteria">Current strings of all IsLeadings before this one. Can be null</param>
            /// <returns>Items to associate with property control</returns>
            [PropertyArticleItemsValues(257, "LABEL_SCR_00000277", typeof(AISCStrings))]   //Location of CA_SP_welds_Weld
            public NameImagePair[] URColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Same dispatch on Criteria as the other weld lists.
                if (Criteria == null)
                    return mArticleFactoryCA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryCA_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryCA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region CA_BP_bolts_bolt
            /// <summary>
            /// Used to retrieve the collection of names and images to be used to fill combobox
            /// </summary>
            /// <param name="Criteria">Current strings of all IsLeadings before this one. Can be null</param>
            /// <returns>Items to associate with property control</returns>
            [PropertyArticleItemsValues(266, "LABEL_SCR_0000007F", typeof(AISCStrings))]   //Location of CA_BP_bolts_bolt
            public NameImagePair[] URColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Same dispatch on Criteria as the other bolt lists.
                if (Criteria == null)
                    return mArticleFactoryCA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryCA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryCA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region CA_BP_welds_Weld
            /// <summary>
            /// Used to retrieve the collection of names and images to be used to fill combobox
            /// </summary>
            /// <param name="Criteria">Current strings of all IsLeadings before this one. Can be null</param>
            /// <returns>Items to associate with property control</returns>
            [PropertyArticleItemsValues(269, "LABEL_SCR_00000277", typeof(AISCStrings))]   //Location of CA_BP_welds_Weld
            public NameImagePair[] URColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // Same dispatch on Criteria; at most two leading values are used.
                if (Criteria == null)
                    return mArticleFactoryCA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryCA_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryCA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #endregion

            #region Enums
            /// <summary>
            /// Clip type of the column connection.
            /// </summary>
            [Property(223, "LABEL_SCR_0000017A", typeof(AISCStrings), OrderIndex = 0, Html = "CnxType")] // Location of URColCnx_ClipType
            public int URColCnx_ClipType
            {
                // The grid binds to the integer form of the enum so it can match against the keys
                // in URColCnx_ClipTypeList.
                get => Convert.ToInt32(mConnection.URColCnx_ClipType);
                set
                {
                    // Comparison is done on the integer value, so the cast back to the enum only
                    // happens when the value really changes.
                    if ((int)mConnection.URColCnx_ClipType == value) 
                        return;
                    // The cast is not checked, so an integer outside the defined
                    // GussetConnectorType values is still stored.
                    mConnection.URColCnx_ClipType = (GussetConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Connection clip type.
            /// </summary>
            [PropertyValues(223)] //  Location of ConnectionClipType
            public DisplayedKeyValuePair<int>[] URColCnx_ClipTypeList
            {
                // A new array is built on every read; its keys are the integer enum values, which
                // must match what the setter casts back.
                get => new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)GussetConnectorType.Beamside, AISCStrings.DROPDOWN_JOA_00000002),
                        new DisplayedKeyValuePair<int>((int)GussetConnectorType.Columnside, AISCStrings.DROPDOWN_JOA_00000003),
                        new DisplayedKeyValuePair<int>((int)GussetConnectorType.Both, AISCStrings.DROPDOWN_JOA_00000004),
                    };
                
            }

            /// <summary>
            /// Is visible property of URColCnx_ClipType
            /// </summary>
            [PropertyVisible(223)]
            public bool IsVisibleURColCnx_ClipType
            {
                get
                {
                    // Data id 223 controls the clip-type dropdown; it is also the first id listed
                    // in IsAnyDataActive.
                    return mConnection.IsActive(223);
                }
            }
            #endregion
            #region Main set
            /// <summary>
            /// Setback of the gusset plate
            /// </summary>
            [Property(224, "LABEL_SCR_0000017B", typeof(AISCStrings), OrderIndex = 1, Html = "Setback")] // Location of URBrace_GussetPlate_sC
            [QuantitySpecifications("1.5 in")]
            public Quantity URBrace_GussetPlate_sC
            {
                get => mConnection.URBrace_GussetPlate_sC;
                set
                {
                    // Quantity equality decides whether the setback is written, so an equal
                    // quantity is not treated as a change.
                    if (mConnection.URBrace_GussetPlate_sC == value) 
                        return;
                    mConnection.URBrace_GussetPlate_sC = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Is visible property of URBrace_GussetPlate_sC
            /// </summary>
            [PropertyVisible(224)]
            public bool IsVisibleURBrace_GussetPlate_sC
            {
                get
                {
                    // Data id 224 must match the Property attribute of URBrace_GussetPlate_sC.
                    return mConnection.IsActive(224);
                }
            }
            /// <summary>
            /// Thickness of the single plate
            /// </summary>
            [Property(225, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 2, Html = "Single_plate")] // Location of URColCnx_SP_tp
            [QuantitySpecifications("0.25 in")]
            public Quantity URColCnx_SP_tp
            {
                get => mConnection.URColCnx_SP_tp;
                set
                {
                    // The plate thickness is written through without a range check; zero or
                    // negative thickness is left to the connection model.
                    if (mConnection.URColCnx_SP_tp == value) 
                        return;
                    mConnection.URColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Is visible property of URColCnx_SP_tp
            /// </summary>
            [PropertyVisible(225)]
            public bool IsVisibleURColCnx_SP_tp
            {
                get
                {
                    // Data id 225 controls the thickness field of the single plate.
                    return mConnection.IsActive(225);
                }
            }
            /// <summary>
            /// Material of the SP
            /// </summary>
            [Property(226, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 3, Html = "Material")] // Location of URColCnx_SP_Material
            public string URColCnx_SP_Material
            {
                get => mConnection.URColCnx_SP_Material; 
                set
                {
                    // The name is stored as entered; it is not checked here against the steel-only
                    // list built by the material factory.
                    if (mConnection.URColCnx_SP_Material == value) 
                        return;
                    mConnection.URColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Is visible property of URColCnx_SP_Material
            /// </summary>
            [PropertyVisible(226)]
            public bool IsVisibleURColCnx_SP_Material
            {
                get
                {
                    // Data id 226 is shared with the PropertyArticleItemsValues attribute of the
                    // material list, which links the field to its dropdown.
                    return mConnection.IsActive(226);
                }
            }
            /// <summary>
            /// bolt rows
            /// </summary>
            [Property(227, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 4, Html = "Single_plate")] // Location of URColCnx_SP_BP_bolts_nrow
            public int URColCnx_SP_BP_bolts_nrow
            {
                get => mConnection.URColCnx_SP_BP_bolts_nrow;
                set
                {
                    // Row count is stored as given; zero or negative counts are not rejected here.
                    if (mConnection.URColCnx_SP_BP_bolts_nrow == value) 
                        return;
                    mConnection.URColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Is visible property of URColCnx_SP_BP_bolts_nrow
            /// </summary>
            [PropertyVisible(227)]
            public bool IsVisibleURColCnx_SP_BP_bolts_nrow
            {
                get
                {
                    // Data id 227 controls the bolt-row field.
                    return mConnection.IsActive(227);
                }
            }
            /// <summary>
            /// bolt cols
            /// </summary>
            [Property(228, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 5, Html = "Single_plate")] // Location of URColCnx_SP_BP_bolts_ncol
            public int URColCnx_SP_BP_bolts_ncol
            {
                get => mConnection.URColCnx_SP_BP_bolts_ncol;
                set
                {
                    // Column count is stored as given; zero or negative counts are not rejected
                    // here.
                    if (mConnection.URColCnx_SP_BP_bolts_ncol == value) 
                        return;
                    mConnection.URColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Is visible property of URColCnx_SP_BP_bolts_ncol
            /// </summary>
            [PropertyVisible(228)]
            public bool IsVisibleURColCnx_SP_BP_bolts_ncol
            {
                get
                {
                    // Data id 228 controls the bolt-column field.
                    return mConnection.IsActive(228);
                }
            }
            /// <summary>
            /// horizontal bolt spacing
            /// </summary>
            [Property(229, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 6, Html = "Single_plate")] // Location of URColCnx_SP_BP_bolts_spaH
            [QuantitySpecifications("3.0 in")]
            public Quantity URColCnx_SP_BP_bolts_spaH
            {
                get => mConnection.URColCnx_SP_BP_bolts_spaH;
                set
                {
                    // Horizontal spacing is written through only when it differs from the stored
                    // value.
                    if (mConnection.URColCnx_SP_BP_bolts_spaH == value) 
                        return;
                    mConnection.URColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Is visible property of URColCnx_SP_BP_bolts_spaH
            /// </summary>
            [PropertyVisible(229)]
            public bool IsVisibleURColCnx_SP_BP_bolts_spaH
            {
                get
                {
                    // Data id 229 controls the horizontal spacing field.
                    return mConnection.IsActive(229);
                }
            }
            /// <summary>
            /// vertical bolt spacing
            /// </summary>
            [Property(230, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 7, Html = "Single_plate")] // Location of URColCnx_SP_BP_bolts_spaV
            [QuantitySpecifications("3.0 in")]
            public Quantity URColCnx_SP_BP_bolts_spaV
            {
                get => mConnection.URColCnx_SP_BP_bolts_spaV;
                set
                {
                    // Vertical spacing is written through only when it differs from the stored
                    // value.
                    if (mConnection.URColCnx_SP_BP_bolts_spaV == value) 
                        return;
                    mConnection.URColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Is visible property of URColCnx_SP_BP_bolts_spaV
            /// </summary>
            [PropertyVisible(230)]
            public bool IsVisibleURColCnx_SP_BP_bolts_spaV
            {
                get
                {
                    // Data id 230 controls the vertical spacing field.
                    return mConnection.IsActive(230);
                }
            }
            /// <summary>
            /// vertical edge distance of the bolts
            /// </summary>
            [Property(231, "LABEL_SCR_00000084", typeof(AISCStrings), OrderIndex = 8, Html = "Single_plate")] // Location of URColCnx_SP_BP_Lev
            [QuantitySpecifications("2.0 in")]
            public Quantity URColCnx_SP_BP_Lev
            {
                get => mConnection.URColCnx_SP_BP_Lev;
                set
                {
                    // The edge distance is written through only when it differs; no minimum is
                    // enforced here.
                    if (mConnection.URColCnx_SP_BP_Lev == value) 
                        return;
                    mConnection.URColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Is visible property of URColCnx_SP_BP_Lev
            /// </summary>
            [PropertyVisible(231)]
            public bool IsVisibleURColCnx_SP_BP_Lev
            {
                get
                {
                    // Data id 231 controls the vertical edge distance field.
                    return mConnection.IsActive(231);
                }
            }
            #endregion
            #endregion
        }
        #endregion
    }
}
