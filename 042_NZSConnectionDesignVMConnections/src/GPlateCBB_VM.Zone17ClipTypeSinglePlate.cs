/*
 * Exposes one zone of a connection's property editor as a view model, reading and writing the
 * IGPlateCBB connection under attribute ids 507 to 556. The constructor stores the connection and
 * database and builds one article collection factory for each ...ArticleContent method, ten in
 * all, and each of those methods hands its factory's collection to the editor, narrowed by up to
 * two criteria. Each editable property has a Property attribute and a PropertyVisible getter with
 * the same id, and the getter asks the connection IsActive for that id; enum-backed properties
 * also get a PropertyValues list of int keys and display strings. Setters write to the connection
 * and call NotifyPropertiesChanged only when the value differs. IsAnyDataActive reports whether
 * any id of the zone is active.
 */
using System;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;
using General.Core;
using General;
using SteelFrameConnectionElements;
using ConnectionDesignFrameworkVM.Database;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM :  IConnectionViewModel
    {
        partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
        {
			/// <summary>
			/// The factories below all read mDatabase, so both fields must be assigned before any
			/// factory is built. From here on every property reads and writes through mConnection.
			/// </summary>
			public GPlateCBB_VM_Zone17(NZSConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				mConnection = Connection;
				// mDatabase is assigned before the factory lines because they read it at once, and
				// the filter delegates read it again each time they run.
				mDatabase = Database;
				// Material filter: an item counts as active only when the material of that name in
				// the database has MaterialType Steel. Materials is passed uncast, and the cast to
				// TArticleList<Material, MaterialFilter> happens inside the delegate, so a list of
				// another type fails only when the delegate runs.
				mArticleFactoryULColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate(
				delegate (string Item)
				{
					return ((TArticleList<Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel;
				}));
				// Bolt and weld factories get no filter delegate. Unlike Materials and Sections,
				// these lists are cast to TArticleList here, so a list of another type throws
				// InvalidCastException while the constructor runs.
				mArticleFactoryULColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>((TArticleList<Bolt, BoltFilter>)mDatabase.Bolts,null);
				mArticleFactoryULColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>((TArticleList<Weld, WeldFilter>)mDatabase.Welds,null);
				// The four weld factories (SP_SP and DW_BP here, CA_SP and CA_BP below) are
				// separate instances over the same Welds list, one per weld ...ArticleContent
				// method.
				mArticleFactoryULColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>((TArticleList<Weld, WeldFilter>)mDatabase.Welds,null);
				// Angle filter: a section counts as active when its Shape is L or LUnequal. For
				// example, a section of any other shape makes the delegate return false. As with
				// materials, the cast to TArticleList happens inside the delegate.
				mArticleFactoryULColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, new IsActiveArticleItemDelegate(
				delegate (string Item)
				{
					return ((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.L || ((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.LUnequal;
				}));
				// Same steel-only test as the SP material factory, built as its own delegate and
				// factory for the CA material list with id 528.
				mArticleFactoryULColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate(
				delegate (string Item)
				{
					return ((TArticleList<Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel;
				}));
				mArticleFactoryULColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>((TArticleList<Bolt, BoltFilter>)mDatabase.Bolts,null);
				mArticleFactoryULColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>((TArticleList<Weld, WeldFilter>)mDatabase.Welds,null);
				mArticleFactoryULColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>((TArticleList<Bolt, BoltFilter>)mDatabase.Bolts,null);
				mArticleFactoryULColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>((TArticleList<Weld, WeldFilter>)mDatabase.Welds,null);
			}

            #region RegionZoneViewModel abstract functions

            /// <summary>
            /// Checks the ids in order and returns at the first one the connection reports active.
            /// For example, if only 530 is active, ids 507 to 529 each return false and the loop
            /// stops at 530 with true.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The IDs 507 to 556 run without gaps and must cover every attribute this zone
                // shows, including the article lists; an id added outside this range would not
                // keep the zone visible on its own.
                foreach (int attributeId in new int[] {  507,  508,  509,  510,  511,  512,  513,  514,  515,  516,  517,  518,  519,  520,  521,  522,  523,  524,  525,  526,  527,  528,  529,  530,  531,  532,  533,  534,  535,  536,  537,  538,  539,  540,  541,  542,  543,  544,  545,  546,  547,  548,  549,  550,  551,  552,  553,  554,  555,  556 })
                {
                    if (mConnection.IsActive(attributeId))
                    {
                        return true;
                    }
                }
                // Reached only after all 50 ids from 507 to 556 have been found inactive.
                return false;
            }
            #endregion

            #region Attributes

            /// <summary>
            /// Supplies the item list for id 511, the same id as the ULColCnx_SP_Material property
            /// below. Criteria picks the factory overload: null calls CreateCollection() with no
            /// criteria, one element passes Criteria[0], and two or more pass Criteria[0] and
            /// Criteria[1]. An empty array also takes the one-element branch and throws
            /// IndexOutOfRangeException on Criteria[0], so callers must pass null to get the
            /// unfiltered list. Every ...ArticleContent method below dispatches the same way.
            /// </summary>
            [PropertyArticleItemsValues(511, @"LABEL_CAR_0000003A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_SP_Material.CreateCollection();
                }
                else

                if (Criteria.Length <= 1)
                {
                    // Example: {"A"} has Length 1 and lands here as CreateCollection("A").
                    return mArticleFactoryULColCnx_SP_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Example: {"A","B","C"} has Length 3, so CreateCollection("A","B") is called
                    // and "C" is ignored.
                    return mArticleFactoryULColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
                }

            }
            /// <summary>
            /// Bolt list for id 512, the id of the ULColCnx_SP_BP_bolts_bolt property; its factory
            /// has no filter delegate.
            /// </summary>
            [PropertyArticleItemsValues(512, @"LABEL_CAR_00000021", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection();
                }
                else

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }

            }
            /// <summary>
            /// Weld list for id 522. It shares the label LABEL_CAR_0000003E with the weld lists for
            /// 525, 542 and 554, but each reads its own factory.
            /// </summary>
            [PropertyArticleItemsValues(522, @"LABEL_CAR_0000003E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection();
                }
                else

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }

            }
            /// <summary>
            /// Weld list for id 525, built from the DW_BP weld factory over the same Welds list as
            /// the others.
            /// </summary>
            [PropertyArticleItemsValues(525, @"LABEL_CAR_0000003E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection();
                }
                else

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }

            }
            /// <summary>
            /// Angle list for id 527. Its factory's filter admits only sections whose Shape is L or
            /// LUnequal.
            /// </summary>
            [PropertyArticleItemsValues(527, @"LABEL_CAR_00000039", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_CA_Angle.CreateCollection();
                }
                else

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULColCnx_CA_Angle.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
                }

            }
            /// <summary>
            /// Material list for id 528. Its factory applies the steel-only test, and it uses the
            /// same label as the SP material list for 511.
            /// </summary>
            [PropertyArticleItemsValues(528, @"LABEL_CAR_0000003A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_CA_Material.CreateCollection();
                }
                else

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULColCnx_CA_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
                }

            }
            /// <summary>
            /// Bolt list for id 533, built from the CA_SP bolt factory.
            /// </summary>
            [PropertyArticleItemsValues(533, @"LABEL_CAR_00000021", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection();
                }
                else

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }

            }
            /// <summary>
            /// Weld list for id 542, built from the CA_SP weld factory.
            /// </summary>
            [PropertyArticleItemsValues(542, @"LABEL_CAR_0000003E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection();
                }
                else

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }

            }
            /// <summary>
            /// Bolt list for id 545, built from the CA_BP bolt factory, the third of the three
            /// unfiltered bolt factories.
            /// </summary>
            [PropertyArticleItemsValues(545, @"LABEL_CAR_00000021", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection();
                }
                else

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }

            }
            /// <summary>
            /// Weld list for id 554, the highest article id here, still inside the 507 to 556 range
            /// that IsAnyDataActive checks.
            /// </summary>
            [PropertyArticleItemsValues(554, @"LABEL_CAR_0000003E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
            public NameImagePair[] ULColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection();
                }
                else

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }

            }

            // Offers connection 'Clip Type' selection
            [Property(507, @"LABEL_SER_0000005E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex=0, Html= "GussetCnxTypeAS-NZS",IsLeading=false)]
            public int ULColCnx_ClipType
            {
                get 
                {
                    // Convert.ToInt32 turns the GussetConnectorType value into its underlying
                    // integer, the same key that ULColCnx_ClipTypeList uses for each choice.
                    return Convert.ToInt32(mConnection.ULColCnx_ClipType);
                }
                set
                {
                    // Compares the stored enum as an int with the new value and returns before
                    // writing, so selecting the current clip type again raises no notification.
                    if ((int)mConnection.ULColCnx_ClipType == value) return;
                    // The cast accepts any int without checking that it names a
                    // GussetConnectorType member. The keys listed for this id are the five members
                    // in ULColCnx_ClipTypeList.
                    this.mConnection.ULColCnx_ClipType = (GussetConnectorType)value;
                    // Called only after the connection holds the new value, so anything it
                    // triggers reads the updated clip type.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(507)]
            public DisplayedKeyValuePair<int>[] ULColCnx_ClipTypeList
            {
                get
                {
                    // Five choices, keyed by the int value of None, Angle, ClipAngles, SinglePlate
                    // and HSS, each with a localized display string. A new array is built on every
                    // get.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)GussetConnectorType.None, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000002A),
                        new DisplayedKeyValuePair<int>((int)GussetConnectorType.Angle, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_JOA_00000007),
                        new DisplayedKeyValuePair<int>((int)GussetConnectorType.ClipAngles, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_SER_00000003),
                        new DisplayedKeyValuePair<int>((int)GussetConnectorType.SinglePlate, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_SER_0000000D),
                        new DisplayedKeyValuePair<int>((int)GussetConnectorType.HSS, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_SER_00000004),
                    };
                }
            }
            [PropertyVisible(507)]
            public bool IsVisibleULColCnx_ClipType
            {
                get
                {
                    // Visible exactly when the connection reports id 507 active. Every IsVisible
                    // getter in this zone follows this pattern with its own id.
                    return mConnection.IsActive(507);
                }
            }

            /// <summary>
            /// Quantity property for id 508 at OrderIndex 1. Its name starts ULBrace rather than
            /// ULColCnx, yet it sits in this zone's id range and ordering.
            /// </summary>
            [Property(508, @"LABEL_CAR_00000118", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex=1, Html= "EndProjectionEN",IsLeading=false)]
            [QuantitySpecifications("20.0 mm")]
            public Quantity ULBrace_GussetPlate_sC
            {
                get 
                {
                    return mConnection.ULBrace_GussetPlate_sC;
                }
                set
                {
                    // Leaves the connection untouched and raises no notification when the new
                    // Quantity compares equal to the stored one with ==.
                    if (mConnection.ULBrace_GussetPlate_sC == value) return;
					this.mConnection.ULBrace_GussetPlate_sC = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(508)]
            public bool IsVisibleULBrace_GussetPlate_sC
            {
                get
                {
                    return mConnection.IsActive(508);
                }
            }

            /// <summary>
            /// Enum-backed property for id 509, stored on the connection as a PlateComponentType
            /// and shown to the editor as its int value.
            /// </summary>
            [Property(509, @"LABEL_CAR_000000A7", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex=2, Html= "PlateComponentType",IsLeading=false)]
            public int ULColCnx_SP_PlateType
            {
                get 
                {
                    return Convert.ToInt32(mConnection.ULColCnx_SP_PlateType);
                }
                set
                {
                    // Same int comparison as the clip type setter: an unchanged selection returns
                    // before the write.
                    if ((int)mConnection.ULColCnx_SP_PlateType  == value) return;
                    this.mConnection.ULColCnx_SP_PlateType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(509)]
            public DisplayedKeyValuePair<int>[] ULColCnx_SP_PlateTypeList
            {
                get
                {
                    // Two choices, Plate and EndPlate, keyed by their int values.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)PlateComponentType.Plate, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000045),
                        new DisplayedKeyValuePair<int>((int)PlateComponentType.EndPlate, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000046),
                    };
                }
            }
            [PropertyVisible(509)]
            public bool IsVisibleULColCnx_SP_PlateType
            {
                get
                {
                    return mConnection.IsActive(509);
                }
            }

            /// <summary>
            /// Quantity property for id 510, written to the connection and followed by notification
            /// only when it changes.
            /// </summary>
            [Property(510, @"LABEL_CAR_000000F2", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex=3, Html= "WSPlateAS",IsLeading=false)]
            [QuantitySpecifications("6.0 mm")]
            public Quantity ULColCnx_SP_tp
            {
                get 
                {
                    return mConnection.ULColCnx_SP_tp;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_tp == value) return;
					this.mConnection.ULColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(510)]
            public bool IsVisibleULColCnx_SP_tp
            {
                get
                {
                    return mConnection.IsActive(510);
                }
            }

            /// <summary>
            /// String-valued property sharing id 511 with ULColCnx_SP_MaterialArticleContent, whose
            /// list comes from the steel-only material factory.
            /// </summary>
            [Property(511, @"LABEL_CAR_0000001A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex=4, Html= "MaterialAS-NZS",IsLeading=false)]
            public string ULColCnx_SP_Material
            {
                get 
                {
                    return mConnection.ULColCnx_SP_Material;
                }
                set
                {
                    // For string operands, == compares by value, so setting the same name again
                    // returns early without notifying.
                    if (mConnection.ULColCnx_SP_Material == value) return;
					this.mConnection.ULColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(511)]
            public bool IsVisibleULColCnx_SP_Material
            {
                get
                {
                    return mConnection.IsActive(511);
                }
            }

            /// <summary>
            /// String property sharing id 512 with ULColCnx_SP_BP_bolts_boltArticleContent.
            /// </summary>
            [Property(512, @"LABEL_CAR_00000021", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex=5, Html= "BoltsAS",IsLeading=false)]
            public string ULColCnx_SP_BP_bolts_bolt
            {
                get 
                {
                    return mConnection.ULColCnx_SP_BP_bolts_bolt;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_bolt == value) return;
					this.mConnection.ULColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(512)]
            public bool IsVisibleULColCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(512);
                }
            }

            /// <summary>
            /// Hole type for the bolts, id 513, stored on the connection as HoleTypes.
            /// </summary>
            [Property(513, @"LABEL_SER_00000023", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex=6, Html= "HoleSlotAllCodes",IsLeading=false)]
            public int ULColCnx_SP_BP_bolts_bolt_HT
            {
                get 
                {
                    return Convert.ToInt32(mConnection.ULColCnx_SP_BP_bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.ULColCnx_SP_BP_bolts_bolt_HT  == value) return;
                    // The cast accepts any int. The listed keys are the four HoleTypes in
                    // ULColCnx_SP_BP_bolts_bolt_HTList.
                    this.mConnection.ULColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(513)]
            public DisplayedKeyValuePair<int>[] ULColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // Four choices in this order: Standard, Oversize, ShortSlot and LongSlot, each
                    // keyed by its int value.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000B),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000E),
                    };
                }
            }
            [PropertyVisible(513)]
            public bool IsVisibleULColCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(513);
                }
            }

            /// <summary>
            /// Slot direction, id 514. It shares the Html value "HoleSlotAllCodes" with the hole
            /// type above but has its own label.
            /// </summary>
            [Property(514, @"LABEL_SER_00000024", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex=7, Html= "HoleSlotAllCodes",IsLeading=false)]
            public int ULColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get 
                {
                    return Convert.ToInt32(mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot  == value) return;
                    this.mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(514)]
            public DisplayedKeyValuePair<int>[] ULColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Two choices, Horizontal and Vertical, keyed by their int values.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000005F),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000060),
                    };
                }
            }
            [PropertyVisible(514)]
            public bool IsVisibleULColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(514);
                }
            }

            /// <summary>
            /// Row count for id 515. Any int, including zero or a negative number, is passed to the
            /// connection as given; this setter only skips equal values.
            /// </summary>
            [Property(515, @"LABEL_CAR_000000F5", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex=8, Html= "WSPlateAS",IsLeading=false)]
            public int ULColCnx_SP_BP_bolts_nrow
            {
                get 
                {
                    return mConnection.ULColCnx_SP_BP_bolts_nrow;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_nrow == value) return;
					this.mConnection.ULColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(515)]
            public bool IsVisibleULColCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(515);
                }
            }

            /// <summary>
            /// Column count for id 516, handled the same way as the row count: any differing int is
            /// stored, then notification follows.
            /// </summary>
            [Property(516, @"LABEL_CAR_000000FF", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex=9, Html= "WSPlateAS",IsLeading=false)]
            public int ULColCnx_SP_BP_bolts_ncol
            {
                get 
                {
                    return mConnection.ULColCnx_SP_BP_bolts_ncol;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_ncol == value) return;
					this.mConnection.ULColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(516)]
            public bool IsVisibleULColCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(516);
                }
            }

            /// <summary>
            /// Quantity for id 517. It shares the string "70.0 mm" in QuantitySpecifications with
            /// the spaV property for id 518.
            /// </summary>
            [Property(517, @"LABEL_CAR_00000024", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex=10, Html= "WSPlateAS",IsLeading=false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity ULColCnx_SP_BP_bolts_spaH
            {
                get 
                {
                    return mConnection.ULColCnx_SP_BP_bolts_spaH;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_spaH == value) return;
					this.mConnection.ULColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(517)]
            public bool IsVisibleULColCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(517);
                }
            }

            /// <summary>
            /// Quantity for id 518, with the same equality check and notify order as spaH.
            /// </summary>
            [Property(518, @"LABEL_CAR_00000025", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex=11, Html= "WSPlateAS",IsLeading=false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity ULColCnx_SP_BP_bolts_spaV
            {
                get 
                {
                    return mConnection.ULColCnx_SP_BP_bolts_spaV;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_spaV == value) return;
					this.mConnection.ULColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(518)]
            public bool IsVisibleULColCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(518);
                }
            }

            /// <summary>
            /// Quantity for id 519 at OrderIndex 12, the last in this zone's ordering.
            /// </summary>
            [Property(519, @"LABEL_CAR_00000026", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex=12, Html= "WSPlateAS",IsLeading=false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity ULColCnx_SP_BP_Lev
            {
                get 
                {
                    return mConnection.ULColCnx_SP_BP_Lev;
                }
                set
                {
                    // An equal value returns here, so NotifyPropertiesChanged runs only after a
                    // real change has been stored on the connection.
                    if (mConnection.ULColCnx_SP_BP_Lev == value) return;
					this.mConnection.ULColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion
		}
	}
}
