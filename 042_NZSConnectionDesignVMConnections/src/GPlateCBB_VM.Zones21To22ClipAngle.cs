/*
 * Exposes connection data to a property editor in two zones. One zone maps IDs 727 to 737 onto
 * settings of the wrapped connection. The other supplies picklists of welds, materials, bolts and
 * angle sections from the connection database for IDs between 738 and 787. Every setter shown
 * reads through to the connection, skips a value equal to the stored one, writes the new value and
 * then calls NotifyPropertiesChanged. Each visibility flag returns the connection's IsActive for
 * the same ID as its attribute. The picklist methods map an optional criteria array onto one of
 * three CreateCollection overloads, on factories built once in the constructor.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using System;
using LanguageStrings = NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel
        {
            /// <summary>
            /// Pairs with ID 727 through PropertyVisible. IsActive(727) is read on every get with
            /// nothing cached, so the flag follows the connection's current state.
            /// </summary>
            [PropertyVisible(727)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_bolt_HT { get { return mConnection.IsActive(727); } }

            /// <summary>
            /// ID 728 is shown at OrderIndex 40. Across IDs 728 to 737 in this zone, the OrderIndex
            /// is always the ID minus 688: for example, 728 gives 40 and 737 gives 49.
            /// </summary>
            [Property(728, "LABEL_SER_00000024", typeof(LanguageStrings.NZSStrings), OrderIndex = 40, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLColCnx_CA_BP_bolts_bolt_VertSlot
            {
                // The enum is exposed as an int so it can match the integer keys of
                // LLColCnx_CA_BP_bolts_bolt_VertSlotList. Convert.ToInt32 on an enum yields its
                // underlying numeric value.
                get { return Convert.ToInt32(mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    // The stored enum is cast to int before comparing, so picking the key already
                    // held (1 over 1, say) returns before any write or notification.
                    if (((int)mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot) == value) return;
                    // The incoming int is cast straight back to SlotDirection, so key 0 or 1 from
                    // the list becomes the enum member with that underlying value.
                    mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    // Raised only after the connection holds the new value, so anything that
                    // re-reads these properties in response sees the update.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Options for ID 728: two entries keyed 0 and 1 with localized captions. A new array
            /// is built on each get, so callers never share one instance.
            /// </summary>
            [PropertyValues(728)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_BP_bolts_bolt_VertSlotList { get { return new DisplayedKeyValuePair<int>[]{ 
					new DisplayedKeyValuePair<int>(0, LanguageStrings.NZSStrings.DROPDOWN_CAR_0000005F), 
					new DisplayedKeyValuePair<int>(1, LanguageStrings.NZSStrings.DROPDOWN_CAR_00000060)}; } }
            /// <summary>
            /// Visibility of the slot choice is decided by the connection under the same ID 728
            /// that the Property and PropertyValues attributes carry.
            /// </summary>
            [PropertyVisible(728)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(728); } }


            /// <summary>
            /// LLColCnx_CA_BP_bolts_nrow passes through as a plain int. This setter applies no
            /// range check, so any int, zero included, reaches the connection unchanged.
            /// </summary>
            [Property(729, "LABEL_CAR_000000F5", typeof(LanguageStrings.NZSStrings), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.LLColCnx_CA_BP_bolts_nrow; }
                set
                {
                    // With 3 stored and 3 set, the method returns here, with no write and no
                    // change notification.
                    if (mConnection.LLColCnx_CA_BP_bolts_nrow == value) return;
                    mConnection.LLColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(729)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_nrow { get { return mConnection.IsActive(729); } }


            /// <summary>
            /// LLColCnx_CA_BP_bolts_ncol follows the nrow pattern at OrderIndex 42. Both share the
            /// BoltsGroupAS help entry.
            /// </summary>
            [Property(730, "LABEL_CAR_000000FF", typeof(LanguageStrings.NZSStrings), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.LLColCnx_CA_BP_bolts_ncol; }
                set
                {
                    // Same equality guard as nrow: only a differing int is written and announced.
                    if (mConnection.LLColCnx_CA_BP_bolts_ncol == value) return;
                    mConnection.LLColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(730)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_ncol { get { return mConnection.IsActive(730); } }


            /// <summary>
            /// LLColCnx_CA_BP_bolts_spaH is a Bentley Quantity whose QuantitySpecifications value
            /// is 70.0 mm, the same figure used for ID 732.
            /// </summary>
            [Property(731, "LABEL_CAR_00000024", typeof(LanguageStrings.NZSStrings), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.LLColCnx_CA_BP_bolts_spaH; }
                set
                {
                    // Quantity equality decides the early return, so assigning an equal Quantity
                    // leaves the connection untouched and sends no notification.
                    if (mConnection.LLColCnx_CA_BP_bolts_spaH == value) return;
                    mConnection.LLColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(731)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_spaH { get { return mConnection.IsActive(731); } }


            /// <summary>
            /// LLColCnx_CA_BP_bolts_spaV mirrors ID 731: a Quantity under BoltsGroupAS with a 70.0
            /// mm specification, at OrderIndex 44.
            /// </summary>
            [Property(732, "LABEL_CAR_00000025", typeof(LanguageStrings.NZSStrings), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.LLColCnx_CA_BP_bolts_spaV; }
                set
                {
                    // Guard, write and notify run in the same order as for spaH.
                    if (mConnection.LLColCnx_CA_BP_bolts_spaV == value) return;
                    mConnection.LLColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(732)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_spaV { get { return mConnection.IsActive(732); } }


            /// <summary>
            /// LLColCnx_CA_BP_Leh carries a 35.0 mm specification, shared with LLColCnx_CA_BP_Lev
            /// at ID 734. Both stay under the BoltsGroupAS help entry.
            /// </summary>
            [Property(733, "LABEL_JOA_00000020", typeof(LanguageStrings.NZSStrings), OrderIndex = 45, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_BP_Leh
            {
                get { return mConnection.LLColCnx_CA_BP_Leh; }
                set
                {
                    // An equal Quantity returns early, so repeated edits to the same value raise
                    // no change notification.
                    if (mConnection.LLColCnx_CA_BP_Leh == value) return;
                    mConnection.LLColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(733)]
            public bool IsVisibleLLColCnx_CA_BP_Leh { get { return mConnection.IsActive(733); } }


            /// <summary>
            /// LLColCnx_CA_BP_Lev is the last BoltsGroupAS entry in this zone, at OrderIndex 46,
            /// with a 35.0 mm specification.
            /// </summary>
            [Property(734, "LABEL_JOA_00000014", typeof(LanguageStrings.NZSStrings), OrderIndex = 46, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_BP_Lev
            {
                get { return mConnection.LLColCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_Lev == value) return;
                    mConnection.LLColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(734)]
            public bool IsVisibleLLColCnx_CA_BP_Lev { get { return mConnection.IsActive(734); } }


            /// <summary>
            /// The weld setting is a string rather than an enum or Quantity. It opens the
            /// FilletWeldsAS help group at OrderIndex 47.
            /// </summary>
            [Property(735, "LABEL_CAR_0000010D", typeof(LanguageStrings.NZSStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false)]
            public string LLColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.LLColCnx_CA_BP_welds_Weld; }
                set
                {
                    // C# string == compares ordinally and case-sensitively and handles null on
                    // either side, so only a textually different value is written.
                    if (mConnection.LLColCnx_CA_BP_welds_Weld == value) return;
                    mConnection.LLColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(735)]
            public bool IsVisibleLLColCnx_CA_BP_welds_Weld { get { return mConnection.IsActive(735); } }


            /// <summary>
            /// LLColCnx_CA_BP_welds_Weld_Size is a Quantity with a 3.0 mm specification, in the
            /// same FilletWeldsAS group as the weld string at ID 735.
            /// </summary>
            [Property(736, "LABEL_CAR_00000077", typeof(LanguageStrings.NZSStrings), OrderIndex = 48, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.LLColCnx_CA_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_welds_Weld_Size == value) return;
                    mConnection.LLColCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(736)]
            public bool IsVisibleLLColCnx_CA_BP_welds_Weld_Size { get { return mConnection.IsActive(736); } }


            /// <summary>
            /// LLColCnx_CA_SP_L carries a 200.0 mm specification and uses the LengthCnx help entry.
            /// At OrderIndex 49 it is the final entry of this zone.
            /// </summary>
            [Property(737, "LABEL_SER_0000002C", typeof(LanguageStrings.NZSStrings), OrderIndex = 49, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_SP_L
            {
                get { return mConnection.LLColCnx_CA_SP_L; }
                set
                {
                    // Same equality guard: an unchanged length triggers neither a write nor a
                    // notification.
                    if (mConnection.LLColCnx_CA_SP_L == value) return;
                    mConnection.LLColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// ID 737 closes this zone's range. The next zone's IDs start at 738.
            /// </summary>
            [PropertyVisible(737)]
            public bool IsVisibleLLColCnx_CA_SP_L { get { return mConnection.IsActive(737); } }
        }

        [PropertyGroup("LABEL_CAR_00000037", typeof(LanguageStrings.NZSStrings), 0, 1)]
        [PropertyGroup("LABEL_SER_0000006D", typeof(LanguageStrings.NZSStrings), 2, 3)]
        [PropertyGroup("LABEL_CAR_0000016D", typeof(LanguageStrings.NZSStrings), 4, 19)]
        [PropertyGroup("LABEL_SER_0000006E", typeof(LanguageStrings.NZSStrings), 20, 23)]
        [PropertyGroup("LABEL_CAR_0000003C", typeof(LanguageStrings.NZSStrings), 24, 36)]
        [PropertyGroup("LABEL_SER_0000006F", typeof(LanguageStrings.NZSStrings), 37, 49)]
        private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
        {
            /// <summary>
            /// Read by IsAnyDataActive to query IDs 738 to 787. It is set in the constructor and
            /// readonly afterwards.
            /// </summary>
            private readonly NZSConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// Source of every factory's collection. The Steel and angle-shape lambdas also index
            /// Materials and Sections through this field each time they run.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Ten factories follow, one for each article-list method below. Each is built in the
            /// constructor and reused on every list request.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, WeldFilter> mArticleFactoryLLBeamCnx_DW_BP_welds_Weld;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBeamCnx_SP_Material;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, BoltFilter> mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, WeldFilter> mArticleFactoryLLBeamCnx_SP_SP_welds_Weld;
            /// <summary>
            /// Backs the list for ID 758. Its predicate admits only L and LUnequal section shapes.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBeamCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBeamCnx_CA_Material;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, BoltFilter> mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, WeldFilter> mArticleFactoryLLBeamCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, BoltFilter> mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, WeldFilter> mArticleFactoryLLBeamCnx_CA_BP_welds_Weld;

            /// <summary>
            /// Both arguments are stored before any factory is built, because each factory reads a
            /// collection from mDatabase. A null Database fails at the first mDatabase.Welds
            /// access.
            /// </summary>
            public GPlateCBB_VM_Zone22(NZSConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The weld list for ID 740 gets null where the material and angle factories get a
                // predicate.
                mArticleFactoryLLBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, WeldFilter>(mDatabase.Welds, null);
                // The predicate indexes mDatabase.Materials by the item key on every evaluation.
                // Only items whose MaterialType is Steel pass, so each key offered must exist in
                // Materials.
                mArticleFactoryLLBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // The bolt and weld factories for IDs 745 and 755 also take null in place of a
                // predicate.
                mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLLBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, WeldFilter>(mDatabase.Welds, null);
                // Only sections of shape L or LUnequal are offered for the angle list. The Sections
                // lookup runs twice per item when the first test fails.
                mArticleFactoryLLBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.LUnequal);
                // Same Steel-only material rule as the plate material factory, kept as a
                // separate instance for the angle material list.
                mArticleFactoryLLBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Factories for IDs 764, 773, 776 and 785 are separate instances, even though they
                // draw on the same Bolts or Welds collections as the earlier ones.
                mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLLBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLLBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// The zone counts as active if any one of its IDs is active. These are the 50
            /// contiguous IDs 738 to 787 (738 + 49 = 787). They line up with the group index ranges
            /// 0 to 49 declared on the class.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The IDs are written out one by one instead of computed as a range. A new array
                // is allocated on every call.
                int[] propertyIds = new int[] {
738,
739,
740,
741,
742,
743,
744,
745,
746,
747,
748,
749,
750,
751,
752,
753,
754,
755,
756,
757,
758,
759,
760,
761,
762,
763,
764,
765,
766,
767,
768,
769,
770,
771,
772,
773,
774,
775,
776,
777,
778,
779,
780,
781,
782,
783,
784,
785,
786,
787};
                // The loop stops at the first active id, so later IDs are not queried once one is
                // found.
                foreach (var id in propertyIds)
                    if (mConnection.IsActive(id)) return true;
                // Reached only when none of the 50 IDs is active, which the caller can use to hide
                // the whole zone.
                return false;
            }

            /// <summary>
            /// Id 740 links this list to the weld property of that id. The label is the shared weld
            /// caption also used by IDs 755, 773 and 785.
            /// </summary>
            [PropertyArticleItemsValues(740, "LABEL_CAR_0000003E", typeof(LanguageStrings.NZSStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LLBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // A null array selects the parameterless overload, so no criteria are passed to
                // the factory.
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection();
                // A non-null array needs at least one entry, since length 0 also takes this branch
                // and reads Criteria[0]. With more than two entries only the first two are used:
                // ["a","b","c"] becomes CreateCollection("a","b").
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Id 744 serves the plate material list, which is restricted to Steel materials by
            /// its factory.
            /// </summary>
            [PropertyArticleItemsValues(744, "LABEL_CAR_0000003A", typeof(LanguageStrings.NZSStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LLBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // Same three-way dispatch as the weld list. The Steel predicate handed to this
                // factory in the constructor comes with it.
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_SP_Material.CreateCollection();
                // As in every list method, a length of 0 or 1 reads only Criteria[0].
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_SP_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Id 745 serves a bolt list with no predicate of its own, the same as IDs 764 and 776.
            /// </summary>
            [PropertyArticleItemsValues(745, "LABEL_CAR_00000021", typeof(LanguageStrings.NZSStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LLBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Null criteria return the factory's parameterless collection over
                // mDatabase.Bolts.
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// ID 755 reuses the shared weld caption and the same dispatch over its own weld
            /// factory instance.
            /// </summary>
            [PropertyArticleItemsValues(755, "LABEL_CAR_0000003E", typeof(LanguageStrings.NZSStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LLBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // The null case yields the full call with no criteria, as for ID 740.
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Id 758 serves the angle section list, limited to L and LUnequal shapes by its factory.
            /// </summary>
            [PropertyArticleItemsValues(758, "LABEL_CAR_00000039", typeof(LanguageStrings.NZSStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LLBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                // The shape rule for L and LUnequal lives in the factory's predicate, so this
                // method only chooses the overload.
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Id 759 serves the angle material list, with the same Steel-only restriction as id
            /// 744.
            /// </summary>
            [PropertyArticleItemsValues(759, "LABEL_CAR_0000003A", typeof(LanguageStrings.NZSStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LLBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                // Uses the angle material factory rather than the plate one, though both carry the
                // same Steel predicate.
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_CA_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_CA_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// ID 764 uses the bolt caption shared with IDs 745 and 776, backed by its own factory
            /// instance.
            /// </summary>
            [PropertyArticleItemsValues(764, "LABEL_CAR_00000021", typeof(LanguageStrings.NZSStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LLBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                // A null array gives the no-criteria overload. Otherwise the first one or two
                // strings are forwarded.
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// ID 773 reuses the shared weld caption and follows the same null, single and pair
            /// dispatch.
            /// </summary>
            [PropertyArticleItemsValues(773, "LABEL_CAR_0000003E", typeof(LanguageStrings.NZSStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LLBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// ID 776 is the last bolt list. Like 745 and 764, its factory received null for the
            /// predicate.
            /// </summary>
            [PropertyArticleItemsValues(776, "LABEL_CAR_00000021", typeof(LanguageStrings.NZSStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LLBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// ID 785 is the highest ID served by a list method, within the 738 to 787 range
            /// checked by IsAnyDataActive.
            /// </summary>
            [PropertyArticleItemsValues(785, "LABEL_CAR_0000003E", typeof(LanguageStrings.NZSStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LLBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // Dispatch matches the other nine list methods: null gives no criteria, length 0
                // or 1 passes Criteria[0], and longer arrays pass the first two.
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

        }

    }

}
