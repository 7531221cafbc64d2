using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using GBConnectionDesign.Connections;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using ConnectionDesignFrameworkVM;
using GBConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        #region Class GPlateBP_VM_Zone12

        private partial class GPlateBP_VM_Zone12 : RegionZoneViewModel
        {
            #region Constructors

            /// <summary>
            /// Default constructor for the Zone12
            /// </summary>
            /// <param name="Connection">Instance of the Connection object</param>
            /// <param name="Database">Instance of the connection database</param>
            public GPlateBP_VM_Zone12(IGPlateBP Connection, IConnectionDatabase Database)
            {
                // The connection and database are kept as given, and the factories below read
                // mDatabase in their filters. The connection must therefore be assigned before any
                // property or list is used, and the database must be assigned before the factories
                // are built.
                mConnection = Connection;
                mDatabase = Database;
                // Each drop-down list gets its own factory. The plate material and clip angle
                // material lists both keep only database materials whose MaterialType is STEEL, so
                // non-steel grades never appear in them.
                mArticleFactoryULColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // A null filter is passed for the bolt and weld factories, so their lists are
                // built from every entry in the database collection.
                mArticleFactoryULColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // The clip angle list accepts both single and double angle sections. Any other
                // section shape is filtered out.
                mArticleFactoryULColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.DoubleAngles);
                mArticleFactoryULColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryULColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// Reports whether the zone has anything to show. It is true as soon as one property id
            /// of the zone is active on the connection.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                bool retval = false;
                // The IDs 270 to 318 are the property IDs this zone covers; the attributes below
                // use IDs from this range, such as 270 for the clip type and 316 for the last weld
                // list. When a property with a new id is added to this zone, its id must also be
                // added here, or the zone may be treated as inactive while that property is the
                // only active one.
                int[] arrayZonei = { 270, 271, 272, 273, 274, 275, 276, 277, 278, 279, 280, 281, 282, 283, 284, 285, 286, 287, 288, 289, 290, 291, 292, 293, 294, 295, 296, 297, 298, 299, 300, 301, 302, 303, 304, 305, 306, 307, 308, 309, 310, 311, 312, 313, 314, 315, 316, 317, 318 };
                foreach (int i in arrayZonei)
                {
                    // Because of short-circuit evaluation, once one id is active the IsActive
                    // calls for the remaining IDs are skipped. The result is true if at least one
                    // id is active and false only when none are.
                    retval = retval || mConnection.IsActive(i);
                }

                return retval;
            }

            #endregion Constructors

            #region Zone_properties

            #region ArticleManagement
            /// <summary>
            /// Provides the article list for the ULColCnx_SP_Material property.
            /// If the Criteria argument is null, the whole ArticleCollection is sent to the calling code. This is the most common way of using this method.
            /// If the Criteria argument is not null, the list of article is filterd by the Nth item of the Criteria array. This is how to setup a cascade of dropdown lists. The first level always send null.
            /// </summary>
            /// <param name="Criteria">A read-only array of string used to filter other drop-down lists and define an override of the logic of determining if an article itemis active.</param>
            /// <returns>Returns an array of NameImage pair to be serialized in the drop down list</returns>
            [PropertyArticleItemsValues(273, "LABEL_RCL_00000042", typeof(GBStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] ULColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_SP_Material.CreateCollection();
                }
                else
                {
                    // With two or more criteria, only the first two are passed on, and any further
                    // entries are ignored. A single criterion goes to the one-argument overload.
                    if (Criteria.Length > 1)
                    {
                        return mArticleFactoryULColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else
                    {
                        // An empty non-null array reaches this branch, so Criteria[0] throws
                        // IndexOutOfRangeException. Callers send either null or at least one
                        // entry.
                        return mArticleFactoryULColCnx_SP_Material.CreateCollection(Criteria[0]);
                    }
                }
            }

            /// <summary>
            /// Provides the article list for the ULColCnx_SP_BP_bolts_bolt property.
            /// </summary>
            /// <param name="Criteria">A read-only array of string used to filter other drop-down lists and define an override of the logic of determining if an article itemis active.</param>
            /// <returns>Returns an array of NameImage pair to be serialized in the drop down list</returns>
            [PropertyArticleItemsValues(281, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] ULColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection();
                }
                else
                {
                    // The same dispatch as the material list: a null array gives the whole list,
                    // two or more criteria pass only the first two on, and exactly one criterion
                    // uses the one-argument overload.
                    if (Criteria.Length > 1)
                    {
                        return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else
                    {
                        return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                    }
                }
            }

            /// <summary>
            /// Provides the article list for the ULColCnx_SP_SP_welds_Weld property.
            /// </summary>
            /// <param name="Criteria">A read-only array of string used to filter other drop-down lists and define an override of the logic of determining if an article itemis active.</param>
            /// <returns>Returns an array of NameImage pair to be serialized in the drop down list</returns>
            [PropertyArticleItemsValues(284, "LABEL_RCL_00000045", typeof(GBStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] ULColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection();
                }
                else
                {
                    if (Criteria.Length > 1)
                    {
                        return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else
                    {
                        return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                    }
                }
            }

            /// <summary>
            /// Provides the article list for the ULColCnx_DW_BP_welds_Weld property. It shares its
            /// label with the other weld lists and follows the same null, one-criterion and
            /// two-criterion rules.
            /// </summary>
            [PropertyArticleItemsValues(287, "LABEL_RCL_00000045", typeof(GBStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] ULColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection();
                }
                else
                {
                    if (Criteria.Length > 1)
                    {
                        return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else
                    {
                        return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                    }
                }
            }


            /// <summary>
            /// Provides the article list for the ULColCnx_CA_Angle property.
            /// </summary>
            /// <param name="Criteria">A read-only array of string used to filter other drop-down lists and define an override of the logic of determining if an article itemis active.</param>
            /// <returns>Returns an array of NameImage pair to be serialized in the drop down list</returns>
            [PropertyArticleItemsValues(289, "LABEL_RCL_00000041", typeof(GBStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] ULColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_CA_Angle.CreateCollection();
                }
                else
                {
                    if (Criteria.Length > 1)
                    {
                        return mArticleFactoryULColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else
                    {
                        return mArticleFactoryULColCnx_CA_Angle.CreateCollection(Criteria[0]);
                    }
                }
            }

            /// <summary>
            /// Provides the article list for the ULColCnx_CA_Material property.
            /// </summary>
            /// <param name="Criteria">A read-only array of string used to filter other drop-down lists and define an override of the logic of determining if an article itemis active.</param>
            /// <returns>Returns an array of NameImage pair to be serialized in the drop down list</returns>
            [PropertyArticleItemsValues(290, "LABEL_RCL_00000042", typeof(GBStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] ULColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_CA_Material.CreateCollection();
                }
                else
                {
                    if (Criteria.Length > 1)
                    {
                        return mArticleFactoryULColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else
                    {
                        return mArticleFactoryULColCnx_CA_Material.CreateCollection(Criteria[0]);
                    }
                }
            }


            /// <summary>
            /// Provides the article list for the ULColCnx_CA_SP_bolts_bolt property.
            /// </summary>
            /// <param name="Criteria">A read-only array of string used to filter other drop-down lists and define an override of the logic of determining if an article itemis active.</param>
            [PropertyArticleItemsValues(301, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] ULColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection();
                }
                else
                {
                    if (Criteria.Length > 1)
                    {
                        return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else
                    {
                        return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                    }
                }
            }


            /// <summary>
            /// Provides the article list for the ULColCnx_CA_SP_welds_Weld property.
            /// </summary>
            /// <param name="Criteria">A read-only array of string used to filter other drop-down lists and define an override of the logic of determining if an article itemis active.</param>
            [PropertyArticleItemsValues(304, "LABEL_RCL_00000045", typeof(GBStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] ULColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection();
                }
                else
                {
                    if (Criteria.Length > 1)
                    {
                        return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else
                    {
                        return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                    }
                }
            }

            /// <summary>
            /// Provides the article list for the ULColCnx_CA_BP_bolts_bolt property.
            /// </summary>
            /// <param name="Criteria">A read-only array of string used to filter other drop-down lists and define an override of the logic of determining if an article itemis active.</param>
            [PropertyArticleItemsValues(313, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] ULColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection();
                }
                else
                {
                    if (Criteria.Length > 1)
                    {
                        return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else
                    {
                        return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                    }
                }
            }

            /// <summary>
            /// Provides the article list for the ULColCnx_CA_BP_welds_Weld property.
            /// </summary>
            /// <param name="Criteria">A read-only array of string used to filter other drop-down lists and define an override of the logic of determining if an article itemis active.</param>
            [PropertyArticleItemsValues(316, "LABEL_RCL_00000045", typeof(GBStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] ULColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection();
                }
                else
                {
                    if (Criteria.Length > 1)
                    {
                        return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                    }
                    else
                    {
                        return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                    }
                }
            }

            #endregion ArticleManagement

            #region ULColCnx_ClipType - TYPECLIP

            [PropertyAttribute(270, "LABEL_RCL_000001B3", typeof(GBStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
            public int ULColCnx_ClipType
            {
                get
                {
                    // The connection stores the clip type as GussetConnectorType. The grid works
                    // with its integer value, which must match one of the keys in
                    // ULColCnx_ClipTypeList.
                    return Convert.ToInt32(mConnection.ULColCnx_ClipType);
                }

                set
                {
                    // Setting the current value again returns early, so no change notification is
                    // raised and the grid is not refreshed for nothing.
                    if ((int)mConnection.ULColCnx_ClipType == value)
                    {
                        return;
                    }

                    // The cast does not check that the integer is a defined GussetConnectorType
                    // member. Only values taken from ULColCnx_ClipTypeList are expected here.
                    mConnection.ULColCnx_ClipType = (SteelFrameConnectionElements.GussetConnectorType)value;
                    // NotifyPropertiesChanged is raised for the whole zone rather than one
                    // property. Changing the clip type can change which IDs IsActive reports, and
                    // so which rows are visible.
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Supplies the choices for property 270. The keys are the enum values, and they must
            /// stay in step with the cast in the setter above.
            /// </summary>
            [PropertyValues(270)]
            public DisplayedKeyValuePair<int>[] ULColCnx_ClipTypeList
            {
                get
                {
                    // A new array is built on each read. The order here is the order shown in the
                    // drop-down.
                    return new DisplayedKeyValuePair<int>[]  
                    {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetConnectorType.Angle,GBStrings.DROPDOWN_RCL_00000084),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetConnectorType.Plate,GBStrings.DROPDOWN_RCL_00000085),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetConnectorType.SinglePlate,GBStrings.DROPDOWN_RCL_00000086)
                    };
                }
            }

            /// <summary>
            /// Visibility follows the connection's IsActive for the same id used in
            /// PropertyAttribute. The two IDs must match, or the row shows or hides based on some
            /// other property.
            /// </summary>
            [PropertyVisibleAttribute(270)]
            public bool IsVisibleULColCnx_ClipType
            {
                get
                {
                    return mConnection.IsActive(270);
                }
            }
            #endregion ULColCnx_ClipType - TYPECLIP


            #region ULBrace_GussetPlate_sC - LENGTHSETBACK

            /// <summary>
            /// OrderIndex sets the row position within the zone. The indices run 0 to 13 with no
            /// gaps across the properties of this zone.
            /// </summary>
            [PropertyAttribute(271, "LABEL_RCL_000001B4", typeof(GBStrings), OrderIndex = 1, Html = "Setback", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBrace_GussetPlate_sC
            {
                get
                {
                    return mConnection.ULBrace_GussetPlate_sC;
                }
                set
                {
                    // Quantity equality decides whether anything changed. An equal value returns
                    // early and raises no notification.
                    if (mConnection.ULBrace_GussetPlate_sC == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_GussetPlate_sC = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(271)]
            public bool IsVisibleULBrace_GussetPlate_sC
            {
                get
                {
                    return mConnection.IsActive(271);
                }
            }
            #endregion ULBrace_GussetPlate_sC - LENGTHSETBACK

            #region ULColCnx_SP_tp - PlateThickness

            /// <summary>
            /// Plate thickness and the bolt layout rows share the Single_plate help page, which is
            /// distinct from the page used by the setback row.
            /// </summary>
            [PropertyAttribute(272, "LABEL_RCL_0000007C", typeof(GBStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity ULColCnx_SP_tp
            {
                get
                {
                    return mConnection.ULColCnx_SP_tp;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_tp == value)
                    {
                        return;
                    }

                    mConnection.ULColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(272)]
            public bool IsVisibleULColCnx_SP_tp
            {
                get
                {
                    return mConnection.IsActive(272);
                }
            }
            #endregion ULColCnx_SP_tp - PlateThickness

            #region ULColCnx_SP_Material - PlateMaterial

            /// <summary>
            /// Holds the material name as a string. It is expected to be one of the steel names
            /// offered by ULColCnx_SP_MaterialArticleContent, which uses the same id, 273.
            /// </summary>
            [PropertyAttribute(273, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
            public string ULColCnx_SP_Material
            {
                get
                {
                    return mConnection.ULColCnx_SP_Material;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_Material == value)
                    {
                        return;
                    }

                    mConnection.ULColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(273)]
            public bool IsVisibleULColCnx_SP_Material
            {
                get
                {
                    return mConnection.IsActive(273);
                }
            }
            #endregion ULColCnx_SP_Material - PlateMaterial

            #region ULColCnx_SP_BP_bolts_nrow - BoltRows

            /// <summary>
            /// The number of bolt rows is passed to the connection as entered. This view model
            /// applies no lower or upper bound.
            /// </summary>
            [PropertyAttribute(274, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 4, Html = "Single_plate", IsLeading = false)]
            public int ULColCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.ULColCnx_SP_BP_bolts_nrow;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_nrow == value)
                    {
                        return;
                    }

                    mConnection.ULColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(274)]
            public bool IsVisibleULColCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(274);
                }
            }
            #endregion ULColCnx_SP_BP_bolts_nrow - BoltRows

            #region ULColCnx_SP_BP_bolts_ncol - BoltColumns

            /// <summary>
            /// The number of bolt columns is passed on as entered, with no range check in this view
            /// model.
            /// </summary>
            [PropertyAttribute(275, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 5, Html = "Single_plate", IsLeading = false)]
            public int ULColCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.ULColCnx_SP_BP_bolts_ncol;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_ncol == value)
                    {
                        return;
                    }

                    mConnection.ULColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(275)]
            public bool IsVisibleULColCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(275);
                }
            }
            #endregion ULColCnx_SP_BP_bolts_ncol - BoltColumns

            #region ULColCnx_SP_BP_bolts_spaH - BoltPitchH

            [PropertyAttribute(276, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 6, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULColCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.ULColCnx_SP_BP_bolts_spaH;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_spaH == value)
                    {
                        return;
                    }

                    mConnection.ULColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(276)]
            public bool IsVisibleULColCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(276);
                }
            }
            #endregion ULColCnx_SP_BP_bolts_spaH - BoltPitchH

            #region ULColCnx_SP_BP_bolts_spaV - BoltPitchV

            [PropertyAttribute(277, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULColCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.ULColCnx_SP_BP_bolts_spaV;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_spaV == value)
                    {
                        return;
                    }

                    mConnection.ULColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(277)]
            public bool IsVisibleULColCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(277);
                }
            }
            #endregion ULColCnx_SP_BP_bolts_spaV - BoltPitchV

            #region ULColCnx_SP_BP_Lev - MinEdgeDistV

            /// <summary>
            /// Uses the same 2.0 in specification as the horizontal edge distance at 279. Each
            /// direction is still stored separately on the connection.
            /// </summary>
            [PropertyAttribute(278, "LABEL_RCL_00000063", typeof(GBStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity ULColCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.ULColCnx_SP_BP_Lev;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_Lev == value)
                    {
                        return;
                    }

                    mConnection.ULColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(278)]
            public bool IsVisibleULColCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.IsActive(278);
                }
            }
            #endregion ULColCnx_SP_BP_Lev - MinEdgeDistV

            #region ULColCnx_SP_BP_Leh - MinEdgeDistH

            [PropertyAttribute(279, "LABEL_RCL_00000064", typeof(GBStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity ULColCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.ULColCnx_SP_BP_Leh;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_Leh == value)
                    {
                        return;
                    }

                    mConnection.ULColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(279)]
            public bool IsVisibleULColCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.IsActive(279);
                }
            }
            #endregion ULColCnx_SP_BP_Leh - MinEdgeDistH

            #region ULColCnx_SP_a - MinEndDist

            /// <summary>
            /// The end distance has a 3.0 in specification, the same as the bolt spacing, rather
            /// than the 2.0 in used for edge distances.
            /// </summary>
            [PropertyAttribute(280, "LABEL_RCL_0000014B", typeof(GBStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULColCnx_SP_a
            {
                get
                {
                    return mConnection.ULColCnx_SP_a;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_a == value)
                    {
                        return;
                    }

                    mConnection.ULColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(280)]
            public bool IsVisibleULColCnx_SP_a
            {
                get
                {
                    return mConnection.IsActive(280);
                }
            }
            #endregion ULColCnx_SP_a - MinEndDist

            #region ULColCnx_SP_BP_bolts_bolt - BoltSize

            /// <summary>
            /// The bolt name is chosen from ULColCnx_SP_BP_bolts_boltArticleContent, which is tied
            /// to id 281, and is stored as a string.
            /// </summary>
            [PropertyAttribute(281, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 11, Html = "Bolt", IsLeading = false)]
            public string ULColCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.ULColCnx_SP_BP_bolts_bolt;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_bolt == value)
                    {
                        return;
                    }

                    mConnection.ULColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(281)]
            public bool IsVisibleULColCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(281);
                }
            }
            #endregion ULColCnx_SP_BP_bolts_bolt - BoltSize

            #region ULColCnx_SP_BP_bolts_bolt_HT - BoltHoleType

            /// <summary>
            /// The hole type shares the HTSlot help page with the slot direction at 283. The two
            /// are shown as one topic.
            /// </summary>
            [PropertyAttribute(282, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 12, Html = "HTSlot", IsLeading = false)]
            public int ULColCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.ULColCnx_SP_BP_bolts_bolt_HT);
                }

                set
                {
                    if ((int)mConnection.ULColCnx_SP_BP_bolts_bolt_HT == value)
                    {
                        return;
                    }

                    // The cast does not check that the integer is a defined HoleTypes member. The
                    // value is expected to come from ULColCnx_SP_BP_bolts_bolt_HTList.
                    mConnection.ULColCnx_SP_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyValues(282)]
            public DisplayedKeyValuePair<int>[] ULColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // There are four hole types, listed in the order shown in the drop-down:
                    // through, short slot, long slot and oversize.
                    return new DisplayedKeyValuePair<int>[]  
                    {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard,GBStrings.DROPDOWN_RCL_00000018),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize,GBStrings.DROPDOWN_RCL_00000019),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot,GBStrings.DROPDOWN_RCL_0000001A),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot,GBStrings.DROPDOWN_RCL_0000001B)
                    };
                }
            }

            [PropertyVisibleAttribute(282)]
            public bool IsVisibleULColCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(282);
                }
            }
            #endregion ULColCnx_SP_BP_bolts_bolt_HT - BoltHoleType

            #region ULColCnx_SP_BP_bolts_bolt_VertSlot - BoltSlotDirection

            [PropertyAttribute(283, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 13, Html = "HTSlot", IsLeading = false)]
            public int ULColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot);
                }

                set
                {
                    if ((int)mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot == value)
                    {
                        return;
                    }

                    // The cast does not check that the integer is a defined SlotDirection member.
                    // The value is expected to come from the two-entry list below.
                    mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyValues(283)]
            public DisplayedKeyValuePair<int>[] ULColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Horizontal is listed before Vertical, and this order sets the drop-down
                    // order. The keys are SlotDirection values, not list positions.
                    return new DisplayedKeyValuePair<int>[]  
                    {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal,GBStrings.DROPDOWN_RCL_00000012),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical,GBStrings.DROPDOWN_RCL_00000011)
                    };
                }
            }

            [PropertyVisibleAttribute(283)]
            public bool IsVisibleULColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(283);
                }
            }
            #endregion ULColCnx_SP_BP_bolts_bolt_VertSlot - BoltSlotDirection
            #endregion Zone_properties
        }
        #endregion Class GPlateBP_VM_Zone12
    }
}
