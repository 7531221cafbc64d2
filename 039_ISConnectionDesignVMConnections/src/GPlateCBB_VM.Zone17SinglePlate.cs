/*
 * Exposes one zone of a gusset connection's settings to a property editor and forwards every read
 * and write to the shared IGPlateCBB connection passed to the constructor. Each property is tied
 * by attribute to a numeric ID. A paired PropertyVisible getter asks the connection whether that
 * ID is active. PropertyValues members supply fixed dropdown choices, and
 * PropertyArticleItemsValues methods return catalog lists built by article factories created once
 * in the constructor. Setters ignore writes equal to the current value and otherwise call
 * NotifyPropertiesChanged. IsAnyDataActive reports whether any ID from 493 to 541 is active on the
 * connection.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region RegionZoneViewModel
        private partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
        {
            /// <summary>
            /// Construct Partial Zone using Connection and ConnectionDatabase as parameter
            /// </summary>
            public GPlateCBB_VM_Zone17(ISConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                // The connection and database must be stored before the factories are built: the
                // filter lambdas below read the mDatabase field each time they run, not a copy
                // taken here.
                mConnection = Connection;
                mDatabase = Database;
                // Keeps only materials whose MaterialType is Steel; the predicate receives an item
                // key and looks the entry up in mDatabase.Materials to test it.
                mArticleFactoryULColCnx_SP_Material = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Bolt lists get no predicate, unlike the material and section factories, so this
                // factory is given only the bolt table.
                mArticleFactoryULColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                // Each article property gets its own factory instance even when two draw on the
                // same table, as the two weld factories here do.
                mArticleFactoryULColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                // Limits sections to L or C shapes; any other shape in mDatabase.Sections is
                // excluded from this list.
                mArticleFactoryULColCnx_CA_Angle = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.C);
                mArticleFactoryULColCnx_CA_Material = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryULColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// Lets the owning view model ask whether this zone has anything to show; the answer
            /// comes only from the connection's IsActive, not from the values held.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The array holds every ID from 493 through 541, 49 in all. It covers the
                // properties below and the IDs used only by the article methods, such as 507 and
                // 539.
                int[] IDs =
                {
                    493, 494, 495, 496, 497, 498, 499, 500, 501, 502, 503, 504, 505, 506, 507, 508, 509, 510, 511, 512, 513, 514, 515, 516, 517, 518, 519, 520, 521, 522, 523, 524, 525, 526, 527, 528, 529, 530, 531, 532, 533, 534, 535, 536, 537, 538, 539, 540, 541,
                };
                foreach (var ID in IDs)
                {
                    // Returns on the first active ID, so later IDs are not queried. If only 500 is
                    // active, the loop checks 493 through 500 and stops there.
                    if (mConnection.IsActive(ID)) return true;
                }
                // Reached only when all 49 IDs report inactive.
                return false;
            }

            /// <summary>
            /// Binds the catalog list below to property ID 496, the plate material property, with a
            /// label drawn from ISStrings.
            /// </summary>
            [PropertyArticleItemsValues(496, "LABEL_SER_00000062", typeof(ISConnectionDesign.LanguageStrings.ISStrings))]
            public NameImagePair[] ULColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // A null Criteria returns the whole filtered collection. A one-element array is
                // passed as a single criterion, and an array of two or more passes only its first
                // two entries; the rest are ignored. A non-null array must hold at least one
                // element, since Criteria[0] is read whenever Length is 0 or 1.
                if (Criteria == null)
                    return mArticleFactoryULColCnx_SP_Material.CreateCollection();
                else
                    return Criteria.Length <= 1 ? mArticleFactoryULColCnx_SP_Material.CreateCollection(Criteria[0]) : mArticleFactoryULColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Supplies the bolt catalog for property 497 using the same null, one-criterion and
            /// two-criterion dispatch as the material list above.
            /// </summary>
            [PropertyArticleItemsValues(497, "LABEL_SER_00000093", typeof(ISConnectionDesign.LanguageStrings.ISStrings))]
            public NameImagePair[] ULColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Each call builds a fresh collection from the factory; nothing is cached between
                // calls in this class.
                if (Criteria == null)
                    return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection();
                else
                    return Criteria.Length <= 1 ? mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld list for ID 507, which has no property member in this class but is counted by
            /// IsAnyDataActive.
            /// </summary>
            [PropertyArticleItemsValues(507, "LABEL_SER_00000068", typeof(ISConnectionDesign.LanguageStrings.ISStrings))]
            public NameImagePair[] ULColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection();
                else
                    return Criteria.Length <= 1 ? mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]) : mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld list for ID 510; it uses its own factory even though the source table and the
            /// absent filter match the one for 507.
            /// </summary>
            [PropertyArticleItemsValues(510, "LABEL_SER_00000068", typeof(ISConnectionDesign.LanguageStrings.ISStrings))]
            public NameImagePair[] ULColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection();
                else
                    return Criteria.Length <= 1 ? mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]) : mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Section list for ID 512, restricted to L and C shapes by the factory's predicate, so
            /// criteria only narrow that subset.
            /// </summary>
            [PropertyArticleItemsValues(512, "LABEL_SER_00000061", typeof(ISConnectionDesign.LanguageStrings.ISStrings))]
            public NameImagePair[] ULColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULColCnx_CA_Angle.CreateCollection();
                else
                    return Criteria.Length <= 1 ? mArticleFactoryULColCnx_CA_Angle.CreateCollection(Criteria[0]) : mArticleFactoryULColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Steel-only material list for ID 513, built by a factory separate from the one for
            /// 496.
            /// </summary>
            [PropertyArticleItemsValues(513, "LABEL_SER_00000062", typeof(ISConnectionDesign.LanguageStrings.ISStrings))]
            public NameImagePair[] ULColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULColCnx_CA_Material.CreateCollection();
                else
                    return Criteria.Length <= 1 ? mArticleFactoryULColCnx_CA_Material.CreateCollection(Criteria[0]) : mArticleFactoryULColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt list for ID 518, with the same dispatch on the Criteria length.
            /// </summary>
            [PropertyArticleItemsValues(518, "LABEL_SER_00000093", typeof(ISConnectionDesign.LanguageStrings.ISStrings))]
            public NameImagePair[] ULColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection();
                else
                    return Criteria.Length <= 1 ? mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld list for ID 527.
            /// </summary>
            [PropertyArticleItemsValues(527, "LABEL_SER_00000068", typeof(ISConnectionDesign.LanguageStrings.ISStrings))]
            public NameImagePair[] ULColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection();
                else
                    return Criteria.Length <= 1 ? mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]) : mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt list for ID 530.
            /// </summary>
            [PropertyArticleItemsValues(530, "LABEL_SER_00000093", typeof(ISConnectionDesign.LanguageStrings.ISStrings))]
            public NameImagePair[] ULColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection();
                else
                    return Criteria.Length <= 1 ? mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld list for ID 539, the last article ID in this zone; IsAnyDataActive's range runs
            /// two IDs past it, to 541.
            /// </summary>
            [PropertyArticleItemsValues(539, "LABEL_SER_00000068", typeof(ISConnectionDesign.LanguageStrings.ISStrings))]
            public NameImagePair[] ULColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection();
                else
                    return Criteria.Length <= 1 ? mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]) : mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// OrderIndex places this first among the zone's properties. The editor sees an int,
            /// while the connection stores a GussetConnectorType.
            /// </summary>
            [Property(493, "LABEL_SER_00000194", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 0, Html = "BeamToColumnInterfaceConnector", IsLeading = false)]
            public int ULColCnx_ClipType
            {
                // Convert.ToInt32 turns the enum into its underlying number so that it matches the
                // keys in ULColCnx_ClipTypeList.
                get { return System.Convert.ToInt32(mConnection.ULColCnx_ClipType); }
                // The incoming int is cast back to the enum for both the comparison and the write.
                // When the value is unchanged the method returns before NotifyPropertiesChanged,
                // so reselecting the same choice raises no change.
                set { if (mConnection.ULColCnx_ClipType == (GussetConnectorType)value) return; mConnection.ULColCnx_ClipType = (GussetConnectorType)value;  NotifyPropertiesChanged(); }
            }

            /// <summary>
            /// Supplies the dropdown for ID 493. Each key is the enum cast to int, so it lines up
            /// with what the getter above returns.
            /// </summary>
            [PropertyValues(493)]
            public General.Core.DisplayedKeyValuePair<int>[] ULColCnx_ClipTypeList
            {
                // Four choices in this order: None, SinglePlate, ClipAngles, DirectlyWelded. A new
                // array is built on every read.
                get { return new General.Core.DisplayedKeyValuePair<int>[] { new General.Core.DisplayedKeyValuePair<int>((int)GussetConnectorType.None, ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_00000019), new General.Core.DisplayedKeyValuePair<int>((int)GussetConnectorType.SinglePlate, ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_0000007E), new General.Core.DisplayedKeyValuePair<int>((int)GussetConnectorType.ClipAngles, ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_0000007F), new General.Core.DisplayedKeyValuePair<int>((int)GussetConnectorType.DirectlyWelded, ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_00000075) }; }
            }

            /// <summary>
            /// The visibility getters hold no state; each one asks the connection on every read, so
            /// it reflects whatever the last change made active.
            /// </summary>
            [PropertyVisible(493)]
            public bool IsVisibleULColCnx_ClipType
            {
                // True only while the connection reports ID 493 active.
                get { return mConnection.IsActive(493); }
            }

            /// <summary>
            /// Carries a 20.0 mm quantity specification on the attribute. The getter and setter
            /// pass a Quantity straight through without conversion.
            /// </summary>
            [Property(494, "LABEL_SER_00000195", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)]
            [General.Core.QuantitySpecifications("20.0 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_sC
            {
                // Reads the connection's value directly; the view model keeps no copy.
                get { return mConnection.ULBrace_GussetPlate_sC; }
                // Compares Quantity values with == before writing, so an equal quantity neither
                // writes nor notifies.
                set { if (mConnection.ULBrace_GussetPlate_sC == value) return; mConnection.ULBrace_GussetPlate_sC = value;  NotifyPropertiesChanged(); }
            }

            [PropertyVisible(494)]
            public bool IsVisibleULBrace_GussetPlate_sC
            {
                get { return mConnection.IsActive(494); }
            }

            /// <summary>
            /// Plate thickness property for ID 495, specified at 6.0 mm and handled by the same
            /// pass-through pattern.
            /// </summary>
            [Property(495, "LABEL_SER_000001DE", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 2, Html = "SPGussetInterfaces", IsLeading = false)]
            [General.Core.QuantitySpecifications("6.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_tp
            {
                get { return mConnection.ULColCnx_SP_tp; }
                // Same guard-then-write-then-notify order as the other setters. Notifying before
                // the write would report the old value.
                set { if (mConnection.ULColCnx_SP_tp == value) return; mConnection.ULColCnx_SP_tp = value;  NotifyPropertiesChanged(); }
            }

            [PropertyVisible(495)]
            public bool IsVisibleULColCnx_SP_tp
            {
                get { return mConnection.IsActive(495); }
            }

            /// <summary>
            /// Holds the material as a string key; the choices offered for it come from
            /// ULColCnx_SP_MaterialArticleContent, linked by ID 496.
            /// </summary>
            [Property(496, "LABEL_SER_00000022", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 3, Html = "MaterialIS", IsLeading = false)]
            public string ULColCnx_SP_Material
            {
                get { return mConnection.ULColCnx_SP_Material; }
                // String comparison is by value, so reentering the same material key is ignored.
                set { if (mConnection.ULColCnx_SP_Material == value) return; mConnection.ULColCnx_SP_Material = value;  NotifyPropertiesChanged(); }
            }

            [PropertyVisible(496)]
            public bool IsVisibleULColCnx_SP_Material
            {
                get { return mConnection.IsActive(496); }
            }

            /// <summary>
            /// Bolt key property; its catalog choices come from the article method tagged 497.
            /// </summary>
            [Property(497, "LABEL_SER_00000093", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 4, Html = "BoltsIS", IsLeading = false)]
            public string ULColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.ULColCnx_SP_BP_bolts_bolt; }
                set { if (mConnection.ULColCnx_SP_BP_bolts_bolt == value) return; mConnection.ULColCnx_SP_BP_bolts_bolt = value;  NotifyPropertiesChanged(); }
            }

            [PropertyVisible(497)]
            public bool IsVisibleULColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.IsActive(497); }
            }

            /// <summary>
            /// Hole type is stored as HoleTypes and presented as an int, following the same
            /// conversion pattern as the clip type.
            /// </summary>
            [Property(498, "LABEL_SER_00000196", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_SP_BP_bolts_bolt_HT
            {
                // The returned int must match one of the keys built in
                // ULColCnx_SP_BP_bolts_bolt_HTList.
                get { return System.Convert.ToInt32(mConnection.ULColCnx_SP_BP_bolts_bolt_HT); }
                // Casts the int back to HoleTypes for both the comparison and the assignment.
                set { if (mConnection.ULColCnx_SP_BP_bolts_bolt_HT == (HoleTypes)value) return; mConnection.ULColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;  NotifyPropertiesChanged(); }
            }

            /// <summary>
            /// Dropdown source for ID 498.
            /// </summary>
            [PropertyValues(498)]
            public General.Core.DisplayedKeyValuePair<int>[] ULColCnx_SP_BP_bolts_bolt_HTList
            {
                // Four entries, Standard, Oversize, ShortSlot and LongSlot, each keyed by its
                // HoleTypes value cast to int.
                get { return new General.Core.DisplayedKeyValuePair<int>[] { new General.Core.DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_0000003C), new General.Core.DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_0000003D), new General.Core.DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_0000003E), new General.Core.DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_0000003F) }; }
            }

            [PropertyVisible(498)]
            public bool IsVisibleULColCnx_SP_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(498); }
            }

            /// <summary>
            /// Slot direction shares the HoleSlotAllCodes help topic with the hole type above but
            /// is stored as SlotDirection.
            /// </summary>
            [Property(499, "LABEL_SER_00000197", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot); }
                // Same int-to-enum cast and equality guard as the other enum-backed setters.
                set { if (mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value) return; mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;  NotifyPropertiesChanged(); }
            }

            [PropertyValues(499)]
            public General.Core.DisplayedKeyValuePair<int>[] ULColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                // Only two choices, Parallel and Normal, keyed by their SlotDirection values.
                get { return new General.Core.DisplayedKeyValuePair<int>[] { new General.Core.DisplayedKeyValuePair<int>((int)SlotDirection.Parallel, ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_00000056), new General.Core.DisplayedKeyValuePair<int>((int)SlotDirection.Normal, ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_00000057) }; }
            }

            [PropertyVisible(499)]
            public bool IsVisibleULColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(499); }
            }

            /// <summary>
            /// Bolt row count for ID 500. It is a plain int on the connection, so no conversion is
            /// applied.
            /// </summary>
            [Property(500, "LABEL_SER_000001DF", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 7, Html = "SPGussetInterfaces", IsLeading = false)]
            public int ULColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.ULColCnx_SP_BP_bolts_nrow; }
                // The setter passes any int through without checking its range here.
                set { if (mConnection.ULColCnx_SP_BP_bolts_nrow == value) return; mConnection.ULColCnx_SP_BP_bolts_nrow = value;  NotifyPropertiesChanged(); }
            }

            [PropertyVisible(500)]
            public bool IsVisibleULColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.IsActive(500); }
            }

            /// <summary>
            /// Bolt column count for ID 501, handled like the row count.
            /// </summary>
            [Property(501, "LABEL_SER_000001A6", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 8, Html = "SPGussetInterfaces", IsLeading = false)]
            public int ULColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.ULColCnx_SP_BP_bolts_ncol; }
                set { if (mConnection.ULColCnx_SP_BP_bolts_ncol == value) return; mConnection.ULColCnx_SP_BP_bolts_ncol = value;  NotifyPropertiesChanged(); }
            }

            [PropertyVisible(501)]
            public bool IsVisibleULColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.IsActive(501); }
            }

            /// <summary>
            /// Horizontal bolt spacing for ID 502, specified at 70.0 mm.
            /// </summary>
            [Property(502, "LABEL_SER_000001E0", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 9, Html = "SPGussetInterfaces", IsLeading = false)]
            [General.Core.QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.ULColCnx_SP_BP_bolts_spaH; }
                set { if (mConnection.ULColCnx_SP_BP_bolts_spaH == value) return; mConnection.ULColCnx_SP_BP_bolts_spaH = value;  NotifyPropertiesChanged(); }
            }

            [PropertyVisible(502)]
            public bool IsVisibleULColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.IsActive(502); }
            }

            /// <summary>
            /// Vertical bolt spacing for ID 503, also specified at 70.0 mm.
            /// </summary>
            [Property(503, "LABEL_SER_000001E1", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 10, Html = "SPGussetInterfaces", IsLeading = false)]
            [General.Core.QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.ULColCnx_SP_BP_bolts_spaV; }
                set { if (mConnection.ULColCnx_SP_BP_bolts_spaV == value) return; mConnection.ULColCnx_SP_BP_bolts_spaV = value;  NotifyPropertiesChanged(); }
            }

            [PropertyVisible(503)]
            public bool IsVisibleULColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.IsActive(503); }
            }

            /// <summary>
            /// Quantity for ID 504, specified at 35.0 mm.
            /// </summary>
            [Property(504, "LABEL_SER_000001E2", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 11, Html = "SPGussetInterfaces", IsLeading = false)]
            [General.Core.QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_BP_Lev
            {
                get { return mConnection.ULColCnx_SP_BP_Lev; }
                set { if (mConnection.ULColCnx_SP_BP_Lev == value) return; mConnection.ULColCnx_SP_BP_Lev = value;  NotifyPropertiesChanged(); }
            }

            [PropertyVisible(504)]
            public bool IsVisibleULColCnx_SP_BP_Lev
            {
                get { return mConnection.IsActive(504); }
            }

            /// <summary>
            /// Quantity for ID 505, also specified at 35.0 mm.
            /// </summary>
            [Property(505, "LABEL_SER_000001E3", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 12, Html = "SPGussetInterfaces", IsLeading = false)]
            [General.Core.QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_BP_Leh
            {
                get { return mConnection.ULColCnx_SP_BP_Leh; }
                set { if (mConnection.ULColCnx_SP_BP_Leh == value) return; mConnection.ULColCnx_SP_BP_Leh = value;  NotifyPropertiesChanged(); }
            }

            [PropertyVisible(505)]
            public bool IsVisibleULColCnx_SP_BP_Leh
            {
                get { return mConnection.IsActive(505); }
            }

            /// <summary>
            /// Quantity for ID 506, specified at 70.0 mm; it has the highest OrderIndex in this
            /// zone, 13.
            /// </summary>
            [Property(506, "LABEL_SER_000001E4", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 13, Html = "SPGussetInterfaces", IsLeading = false)]
            [General.Core.QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_a
            {
                get { return mConnection.ULColCnx_SP_a; }
                // Follows the same pattern: an equal value returns early, and any other value is
                // written and then notified.
                set { if (mConnection.ULColCnx_SP_a == value) return; mConnection.ULColCnx_SP_a = value;  NotifyPropertiesChanged(); }
            }
        }
        #endregion
    }
}
