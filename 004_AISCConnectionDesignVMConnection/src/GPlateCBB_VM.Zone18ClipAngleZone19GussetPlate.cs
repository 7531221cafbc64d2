/*
 * Exposes part of a gusset-plate connection's input data to a property editor, through view models
 * for zones nested inside the partial GPlateCBB_VM. Each editable property reads straight through
 * to the shared mConnection object. Its setter returns early when the new value equals the stored
 * one; otherwise it writes the value and calls NotifyPropertiesChanged. A numeric item ID in each
 * PropertyAttribute ties the property to its PropertyVisible flag, and for enum-backed fields to
 * its PropertyValues dropdown list, and visibility is asked of mConnection.IsActive with that same
 * ID. Zone19 also builds a steel-only material list from the connection database and reports
 * itself active when any of its four items is active, while Zone20 declares article factories for
 * its lookup lists and the label bands its fields fall into.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;

using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Connections;
using LanguageStrings = AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
        {
            /// <summary>
            /// Exposes the ConnectionTypes enum as an int so the dropdown can bind to it. The keys
            /// 1 and 2 offered under item 609 are the values the setter receives.
            /// </summary>
            [PropertyAttribute(609, "LABEL_SCR_00000184", typeof(LanguageStrings.AISCStrings), OrderIndex = 36, Html = "boltedWelded", IsLeading = false)]
            public int ULBeamCnx_CA_WeldedToBeam
            {
                // Convert.ToInt32 on an enum value yields its underlying integer, which lines up
                // with the dropdown keys.
                get => Convert.ToInt32(mConnection.ULBeamCnx_CA_WeldedToBeam);
                set
                {
                    // Compares as int, so picking the same dropdown entry again stores nothing and
                    // raises no notification.
                    if ((int)mConnection.ULBeamCnx_CA_WeldedToBeam == value) return;
                    // The int is cast to ConnectionTypes with no check. The dropdown list for item
                    // 609 is therefore what limits the values that arrive here.
                    mConnection.ULBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    // Raised only after the write, so anything that reads back through the getters
                    // sees the new value.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Dropdown entries for item 609. Each key is an integer that the setter casts to
            /// ConnectionTypes. A new array is built on every read.
            /// </summary>
            [PropertyValues(609)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_WeldedToBeamList => new DisplayedKeyValuePair<int>[]
                {
                  new DisplayedKeyValuePair<int>(1, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000E),
                  new DisplayedKeyValuePair<int>(2, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000F)
                };
            /// <summary>
            /// Shown or hidden by mConnection.IsActive for the same item number, 609. Visibility
            /// therefore follows connection state rather than anything held in this view model.
            /// </summary>
            [PropertyVisible(609)]
            public bool IsVisibleULBeamCnx_CA_WeldedToBeam => mConnection.IsActive(609);
            /// <summary>
            /// The bolt is stored as a plain string. C# string == is ordinal, so a name that
            /// differs only in letter case counts as a change and is written.
            /// </summary>
            [PropertyAttribute(610, "LABEL_SCR_0000007F", typeof(LanguageStrings.AISCStrings), OrderIndex = 37, Html = "Bolt", IsLeading = false)]
            public string ULBeamCnx_CA_BP_bolts_bolt
            {
                get => mConnection.ULBeamCnx_CA_BP_bolts_bolt;
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_bolts_bolt == value) return;
                    mConnection.ULBeamCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(610)]
            public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt => mConnection.IsActive(610);
            /// <summary>
            /// Hole type for the bolts, exposed as an int. Keys 0 to 3 from the list under item 611
            /// are cast to HoleTypes on write.
            /// </summary>
            [PropertyAttribute(611, "LABEL_SCR_0000016D", typeof(LanguageStrings.AISCStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBeamCnx_CA_BP_bolts_bolt_HT
            {
                get => Convert.ToInt32(mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT);
                set
                {
                    if ((int)mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT == value) return;
                    mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Four entries with keys 0, 1, 2 and 3. Choosing key 2, for example, stores
            /// (HoleTypes)2 through the setter above.
            /// </summary>
            [PropertyValues(611)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_BP_bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
                {
                  new DisplayedKeyValuePair<int>(0, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                  new DisplayedKeyValuePair<int>(1, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                  new DisplayedKeyValuePair<int>(2, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                  new DisplayedKeyValuePair<int>(3, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)
                };
            [PropertyVisible(611)]
            public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive(611);
            /// <summary>
            /// Slot direction, exposed as an int. Keys 0 and 1 from the list under item 612 are
            /// cast to SlotDirection.
            /// </summary>
            [PropertyAttribute(612, "LABEL_SCR_0000016E", typeof(LanguageStrings.AISCStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot);
                set
                {
                    if ((int)mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot == value) return;
                    mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(612)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_BP_bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
                {
                  new DisplayedKeyValuePair<int>(0, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),
                  new DisplayedKeyValuePair<int>(1, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083)
                };
            [PropertyVisible(612)]
            public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive(612);
            /// <summary>
            /// Row count of the bolt group, a plain int. The setter stores any int it is given,
            /// including zero or a negative number.
            /// </summary>
            [PropertyAttribute(613, "LABEL_SCR_00000081", typeof(LanguageStrings.AISCStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
            public int ULBeamCnx_CA_BP_bolts_nrow
            {
                get => mConnection.ULBeamCnx_CA_BP_bolts_nrow;
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_bolts_nrow == value) return;
                    mConnection.ULBeamCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(613)]
            public bool IsVisibleULBeamCnx_CA_BP_bolts_nrow => mConnection.IsActive(613);
            /// <summary>
            /// Column count, handled like the row count. Items 613 to 618 all use Html "BoltsGroup"
            /// and OrderIndex 40 to 45, so they form one run of bolt-group fields.
            /// </summary>
            [PropertyAttribute(614, "LABEL_SCR_00000080", typeof(LanguageStrings.AISCStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
            public int ULBeamCnx_CA_BP_bolts_ncol
            {
                get => mConnection.ULBeamCnx_CA_BP_bolts_ncol;
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_bolts_ncol == value) return;
                    mConnection.ULBeamCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(614)]
            public bool IsVisibleULBeamCnx_CA_BP_bolts_ncol => mConnection.IsActive(614);
            /// <summary>
            /// Horizontal bolt spacing as a Quantity. The attribute carries the spec string "3.0
            /// in"; the vertical spacing below uses the same string.
            /// </summary>
            [PropertyAttribute(615, "LABEL_SCR_00000082", typeof(LanguageStrings.AISCStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("3.0 in")]
            public Quantity ULBeamCnx_CA_BP_bolts_spaH
            {
                get => mConnection.ULBeamCnx_CA_BP_bolts_spaH;
                set
                {
                    // Uses Quantity's equality operator, so an equal quantity skips both the write
                    // and the notification.
                    if (mConnection.ULBeamCnx_CA_BP_bolts_spaH == value) return;
                    mConnection.ULBeamCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(615)]
            public bool IsVisibleULBeamCnx_CA_BP_bolts_spaH => mConnection.IsActive(615);
            [PropertyAttribute(616, "LABEL_SCR_00000083", typeof(LanguageStrings.AISCStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("3.0 in")]
            public Quantity ULBeamCnx_CA_BP_bolts_spaV
            {
                get => mConnection.ULBeamCnx_CA_BP_bolts_spaV;
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_bolts_spaV == value) return;
                    mConnection.ULBeamCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(616)]
            public bool IsVisibleULBeamCnx_CA_BP_bolts_spaV => mConnection.IsActive(616);
            /// <summary>
            /// Horizontal edge distance, item 617. It pairs with the vertical one at item 618, and
            /// both carry "1.25 in" as their spec string.
            /// </summary>
            [PropertyAttribute(617, "LABEL_SCR_00000182", typeof(LanguageStrings.AISCStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("1.25 in")]
            public Quantity ULBeamCnx_CA_BP_Leh
            {
                get => mConnection.ULBeamCnx_CA_BP_Leh;
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_Leh == value) return;
                    mConnection.ULBeamCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(617)]
            public bool IsVisibleULBeamCnx_CA_BP_Leh => mConnection.IsActive(617);
            [PropertyAttribute(618, "LABEL_SCR_00000183", typeof(LanguageStrings.AISCStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("1.25 in")]
            public Quantity ULBeamCnx_CA_BP_Lev
            {
                get => mConnection.ULBeamCnx_CA_BP_Lev;
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_Lev == value) return;
                    mConnection.ULBeamCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(618)]
            public bool IsVisibleULBeamCnx_CA_BP_Lev => mConnection.IsActive(618);
            /// <summary>
            /// Fillet weld, held as a string name. It pairs with the int in item 620, and both use
            /// Html "FilletWeld".
            /// </summary>
            [PropertyAttribute(619, "LABEL_SCR_00000185", typeof(LanguageStrings.AISCStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
            public string ULBeamCnx_CA_BP_welds_Weld
            {
                get => mConnection.ULBeamCnx_CA_BP_welds_Weld;
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_welds_Weld == value) return;
                    mConnection.ULBeamCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(619)]
            public bool IsVisibleULBeamCnx_CA_BP_welds_Weld => mConnection.IsActive(619);
            /// <summary>
            /// Plain int with no range check. Equal values return early, as in the other setters.
            /// </summary>
            [PropertyAttribute(620, "LABEL_SCR_00000172", typeof(LanguageStrings.AISCStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
            public int ULBeamCnx_CA_BP_welds_Weld_D
            {
                get => mConnection.ULBeamCnx_CA_BP_welds_Weld_D;
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_welds_Weld_D == value) return;
                    mConnection.ULBeamCnx_CA_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(620)]
            public bool IsVisibleULBeamCnx_CA_BP_welds_Weld_D => mConnection.IsActive(620);
            /// <summary>
            /// Length field with spec string "10.0 in". Item 621 at OrderIndex 48 is the last item
            /// in this zone, and Zone19 continues at item 622.
            /// </summary>
            [PropertyAttribute(621, "LABEL_SCR_00000186", typeof(LanguageStrings.AISCStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecificationsAttribute("10.0 in")]
            public Quantity ULBeamCnx_CA_SP_L
            {
                get => mConnection.ULBeamCnx_CA_SP_L;
                set
                {
                    if (mConnection.ULBeamCnx_CA_SP_L == value) return;
                    mConnection.ULBeamCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visible only while item 621 is active in the connection.
            /// </summary>
            [PropertyVisible(621)]
            public bool IsVisibleULBeamCnx_CA_SP_L => mConnection.IsActive(621);
        } // private class GPlateCBB_VM_Zone18
        /// <summary>
        /// The bounds 0 and 3 match OrderIndex 0 to 3 of the four properties in this class, so all
        /// of them fall under this one label.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(LanguageStrings.AISCStrings), 0, 3, null)]
        private class GPlateCBB_VM_Zone19 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection model that every getter and setter here reads and writes. It is
            /// readonly, so the constructor sets it once.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Material lookup used by LLBrace_GussetPlate_MaterialArticleContent. The constructor
            /// builds it with a steel-only filter.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_GussetPlate_Material;

            /// <summary>
            /// Both arguments are stored before the factory is created, because its filter lambda
            /// reads the mDatabase field.
            /// </summary>
            public GPlateCBB_VM_Zone19(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The lambda gets an item key, looks it up in mDatabase.Materials and keeps the
                // item only if its MaterialType is Steel. It runs whenever the factory calls it,
                // not at construction.
                mArticleFactoryLLBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) =>
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
            }
            public override bool IsAnyDataActive()
            {
                // The zone counts as active if any one of items 622 to 625 is active; this list
                // has to match the item IDs on the four properties below, or the group can hide
                // while a field in it is still active, or show with nothing in it.
                foreach (int itemInd in new[] { 622, 623, 624, 625 })
                {
                    // Returns on the first active item, so the IsActive calls for later IDs are
                    // skipped.
                    if (mConnection.IsActive(itemInd)) return (true);
                }
                // Reached only when none of the four items is active, and the zone is then treated
                // as empty.
                return (false);
            }
            /// <summary>
            /// Supplies the picker content for item 623, the same number as
            /// LLBrace_GussetPlate_Material, so the picker serves that property.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(623, "LABEL_SCR_00000276", typeof(LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                // With null criteria the factory gets no filter; with one criterion only the first
                // is passed. With two or more, only the first two are passed and the rest are
                // ignored.
                if (Criteria == null) return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Gusset plate thickness as a Quantity with spec string "0.75 in", and the first field
            /// of this zone at OrderIndex 0.
            /// </summary>
            [PropertyAttribute(622, "LABEL_SCR_00000163", typeof(LanguageStrings.AISCStrings), OrderIndex = 0, Html = "Gusset", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.75 in")]
            public Quantity LLBrace_GussetPlate_t
            {
                get => mConnection.LLBrace_GussetPlate_t;
                set
                {
                    if (mConnection.LLBrace_GussetPlate_t == value) return;
                    mConnection.LLBrace_GussetPlate_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(622)]
            public bool IsVisibleLLBrace_GussetPlate_t => mConnection.IsActive(622);
            /// <summary>
            /// The material is stored as a string name, and the choices come from the steel-only
            /// article list above. The setter itself does not check that the name is in that list.
            /// </summary>
            [PropertyAttribute(623, "LABEL_SCR_0000002D", typeof(LanguageStrings.AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]
            public string LLBrace_GussetPlate_Material
            {
                get => mConnection.LLBrace_GussetPlate_Material;
                set
                {
                    if (mConnection.LLBrace_GussetPlate_Material == value) return;
                    mConnection.LLBrace_GussetPlate_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(623)]
            public bool IsVisibleLLBrace_GussetPlate_Material => mConnection.IsActive(623);
            /// <summary>
            /// Vertical gusset length with spec string "32 in". It is set independently of the
            /// horizontal length at item 625.
            /// </summary>
            [PropertyAttribute(624, "LABEL_SCR_00000164", typeof(LanguageStrings.AISCStrings), OrderIndex = 2, Html = "Gusset", IsLeading = false)]
            [QuantitySpecificationsAttribute("32 in")]
            public Quantity LLBrace_GussetPlate_VerLength
            {
                get => mConnection.LLBrace_GussetPlate_VerLength;
                set
                {
                    if (mConnection.LLBrace_GussetPlate_VerLength == value) return;
                    mConnection.LLBrace_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(624)]
            public bool IsVisibleLLBrace_GussetPlate_VerLength => mConnection.IsActive(624);
            /// <summary>
            /// Horizontal gusset length with spec string "37 in". Item 625 is the last ID in the
            /// IsAnyDataActive list.
            /// </summary>
            [PropertyAttribute(625, "LABEL_SCR_000001AB", typeof(LanguageStrings.AISCStrings), OrderIndex = 3, Html = "Gusset", IsLeading = false)]
            [QuantitySpecificationsAttribute("37 in")]
            public Quantity LLBrace_GussetPlate_HorLength
            {
                get => mConnection.LLBrace_GussetPlate_HorLength;
                set
                {
                    if (mConnection.LLBrace_GussetPlate_HorLength == value) return;
                    mConnection.LLBrace_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keep this ID matched to the one in the PropertyAttribute above and to the
            /// IsAnyDataActive list, so that visibility and the zone's activity agree.
            /// </summary>
            [PropertyVisible(625)]
            public bool IsVisibleLLBrace_GussetPlate_HorLength => mConnection.IsActive(625);
        } // private class GPlateCBB_VM_Zone19
        [PropertyGroup("LABEL_SCR_00000096", typeof(LanguageStrings.AISCStrings), 0, 47, null)]
        [PropertyGroup("LABEL_SCR_0000018D", typeof(LanguageStrings.AISCStrings), 48, 59, null)]
        [PropertyGroup("LABEL_SCR_0000018E", typeof(LanguageStrings.AISCStrings), 60, 72, null)]
        [PropertyGroup("LABEL_SCR_0000018C", typeof(LanguageStrings.AISCStrings), 73, 77, null)]
        private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
        {
            /// <summary>
            /// This class's four PropertyGroup attributes split its fields into labelled bands
            /// 0–47, 48–59, 60–72 and 73–77. The bands are contiguous and do not overlap.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Article factories, one per lookup field: bolts, materials, welds and sections.
            /// Unlike mConnection and mDatabase they are not readonly.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_Weld;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial;
            /// <summary>
            /// One of two Section factories; the other, at mArticleFactoryLLBrace_Claw_Angle,
            /// serves the claw angle field.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_EndWeld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_Claw_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_Splice_Bolts_bolt;
            /// <summary>
            /// The last of the fifteen factories declared in this zone: four for bolts... four Weld
            /// factories in total, including this one for the reinforcement weld.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_ReinforcementWeld;
        } // private class GPlateCBB_VM_Zone20
    } // public class GPlateCBB_VM
} // namespace AISCConnectionDesignVM.Connections
