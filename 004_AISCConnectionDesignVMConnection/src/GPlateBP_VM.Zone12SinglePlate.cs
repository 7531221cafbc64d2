using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using System;
using ConnectionDesignFrameworkVM.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections 
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        private partial class GPlateBP_VM_Zone12: RegionZoneViewModel
        { 
            /// <summary>
            /// Supplies the bolt catalog list for the clip angle's single-plate side. The
            /// attribute's index 387 is outside the 356–381 range of the editable properties in
            /// this zone.
            /// </summary>
            [PropertyArticleItemsValues(387, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] ULColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
			{
                // A null Criteria asks for the unfiltered catalog. The shown code never checks for
                // an empty array, so an empty array reaches Criteria[0] and throws
                // IndexOutOfRangeException.
                if (Criteria == null) return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection();
				// One element filters by a single criterion. Two or more use only the first two,
				// and any further elements are ignored. The same branching is repeated in the
				// three catalog methods below, so a change here should be made in all four.
				if (Criteria.Length <= 1)
					return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0],Criteria[1]);
			}

            /// <summary>
            /// Supplies the weld catalog list for the clip angle's single-plate side. It follows
            /// the same null, one-criterion and two-criterion rules as the bolt catalog above.
            /// </summary>
            [PropertyArticleItemsValues(390, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] ULColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
			{
                // A null Criteria gives the full weld catalog. An empty array throws, exactly as
                // in the bolt method.
                if (Criteria == null) return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection();
				if (Criteria.Length <= 1)
					return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0],Criteria[1]);
			}

            /// <summary>
            /// This bolt catalog is for the BP side of the clip angle. It uses its own factory, so
            /// its list can differ from the SP list even with the same criteria.
            /// </summary>
            [PropertyArticleItemsValues(399, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] ULColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
			{
                // The null and length handling matches the other catalog methods. Only Criteria[0]
                // and Criteria[1] are ever passed on.
                if (Criteria == null) return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection();
				if (Criteria.Length <= 1)
					return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0],Criteria[1]);
			}

            /// <summary>
            /// Supplies the weld catalog for the clip angle's BP side and keeps the same criteria
            /// rules as the other three methods.
            /// </summary>
            [PropertyArticleItemsValues(402, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] ULColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
			{
                // A null Criteria returns the unfiltered weld list. An empty array throws before
                // reaching the factory.
                if (Criteria == null) return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection();
				if (Criteria.Length <= 1)
					return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0],Criteria[1]);
			}

            /// <summary>
            /// Gets and sets property ULColCnx_ClipType using html tag CnxType, String resource property label LABEL_SCR_0000017A
            /// </summary>
            [Property(356, "LABEL_SCR_0000017A", typeof(AISCStrings), OrderIndex=0, Html ="CnxType", IsLeading=false )]
            public int ULColCnx_ClipType
            {
                get
                {
                    // Convert.ToInt32 on the enum yields its underlying integer, which is the key
                    // the dropdown list below uses.
                    return Convert.ToInt32(mConnection.ULColCnx_ClipType);
                }
                set
                {
                    // This returns early when the value has not changed, so no change notification
                    // is raised for a repeated set.
                    if ((Int32)mConnection.ULColCnx_ClipType == value)
                        return;
                    // The cast does no range check. An integer that matches no GussetConnectorType
                    // member is stored as it is.
                    mConnection.ULColCnx_ClipType = (GussetConnectorType)value;
                    // Notification runs only after the model has been written, so listeners read
                    // the new value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Carries the same index, 356, as the property it fills. Only Bolted, Welded and
            /// Stiffened are offered.
            /// </summary>
            [PropertyValues(356)]
            public DisplayedKeyValuePair<int>[] ULColCnx_ClipTypeList
            {
                get
                {
                    // A new array is built on every read, so callers never share or change one
                    // list.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((Int32)GussetConnectorType.Bolted, AISCStrings.DROPDOWN_JOA_00000002 ),
						new DisplayedKeyValuePair<int>((Int32)GussetConnectorType.Welded, AISCStrings.DROPDOWN_JOA_00000003 ),
						new DisplayedKeyValuePair<int>((Int32)GussetConnectorType.Stiffened, AISCStrings.DROPDOWN_JOA_00000004 ),
						};
                }
            }

            /// <summary>
            /// Gets visibility of property ULColCnx_ClipType using index 356
            /// </summary>
            [PropertyVisible(356)]
            public bool IsVisibleULColCnx_ClipType
            {
                get
                {
                    // Visibility is decided by the connection model for index 356, the same index
                    // the property attribute uses. Each IsVisible property below follows this
                    // pattern with its own index.
                    return mConnection.IsActive(356);
                }
            }
            /// <summary>
            /// Gets and sets property ULBrace_GussetPlate_sC using html tag Setback, String resource property label LABEL_SCR_0000017B
            /// </summary>
            [Property(357, "LABEL_SCR_0000017B", typeof(AISCStrings), OrderIndex=1, Html ="Setback", IsLeading=false )]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBrace_GussetPlate_sC
            {
                get
                {
                    // Returns the model's Quantity directly. The QuantitySpecifications value of
                    // 1.5 in belongs to the attribute and is not applied here.
                    return mConnection.ULBrace_GussetPlate_sC;
                }
                set
                {
                    // A set with an equal Quantity returns before writing or notifying.
                    if (mConnection.ULBrace_GussetPlate_sC == value)
                        return;
                    mConnection.ULBrace_GussetPlate_sC = value;
                    // Runs only after an actual change to the setback.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULBrace_GussetPlate_sC using index 357
            /// </summary>
            [PropertyVisible(357)]
            public bool IsVisibleULBrace_GussetPlate_sC
            {
                get
                {
                    return mConnection.IsActive(357);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_SP_tp using html tag Single_plate, String resource property label LABEL_SCR_0000007B
            /// </summary>
            [Property(358, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex=2, Html ="Single_plate", IsLeading=false )]
            [QuantitySpecifications("0.25 in")]
            public Quantity ULColCnx_SP_tp
            {
                get
                {
                    // The 0.25 in given in QuantitySpecifications is metadata on the attribute and
                    // is not enforced by this getter.
                    return mConnection.ULColCnx_SP_tp;
                }
                set
                {
                    // An unchanged plate thickness returns early, so no notification is raised.
                    if (mConnection.ULColCnx_SP_tp == value)
                        return;
                    mConnection.ULColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULColCnx_SP_tp using index 358
            /// </summary>
            [PropertyVisible(358)]
            public bool IsVisibleULColCnx_SP_tp
            {
                get
                {
                    return mConnection.IsActive(358);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_SP_Material using html tag Material, String resource property label LABEL_SCR_0000002D
            /// </summary>
            [Property(359, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex=3, Html ="Material", IsLeading=false )]
            public string ULColCnx_SP_Material
            {
                get
                {
                    // The material is kept as a plain string. Nothing in the shown code checks it
                    // against a list.
                    return mConnection.ULColCnx_SP_Material;
                }
                set
                {
                    // String equality here also treats null set over null as unchanged, so no
                    // notification is raised.
                    if (mConnection.ULColCnx_SP_Material == value)
                        return;
                    mConnection.ULColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULColCnx_SP_Material using index 359
            /// </summary>
            [PropertyVisible(359)]
            public bool IsVisibleULColCnx_SP_Material
            {
                get
                {
                    return mConnection.IsActive(359);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_SP_BP_bolts_nrow using html tag Single_plate, String resource property label LABEL_SCR_00000081
            /// </summary>
            [Property(360, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex=4, Html ="Single_plate", IsLeading=false )]
            public int ULColCnx_SP_BP_bolts_nrow
            {
                get
                {
                    // The row count is passed through with no range check. Zero or negative values
                    // reach the model unchanged.
                    return mConnection.ULColCnx_SP_BP_bolts_nrow;
                }
                set
                {
                    // Returns early on an unchanged count.
                    if (mConnection.ULColCnx_SP_BP_bolts_nrow == value)
                        return;
                    mConnection.ULColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULColCnx_SP_BP_bolts_nrow using index 360
            /// </summary>
            [PropertyVisible(360)]
            public bool IsVisibleULColCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(360);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_SP_BP_bolts_ncol using html tag Single_plate, String resource property label LABEL_SCR_00000080
            /// </summary>
            [Property(361, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex=5, Html ="Single_plate", IsLeading=false )]
            public int ULColCnx_SP_BP_bolts_ncol
            {
                get
                {
                    // The column count is passed through unchecked, the same as the row count.
                    return mConnection.ULColCnx_SP_BP_bolts_ncol;
                }
                set
                {
                    // The early return keeps a repeated value from raising a notification.
                    if (mConnection.ULColCnx_SP_BP_bolts_ncol == value)
                        return;
                    mConnection.ULColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULColCnx_SP_BP_bolts_ncol using index 361
            /// </summary>
            [PropertyVisible(361)]
            public bool IsVisibleULColCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(361);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_SP_BP_bolts_spaH using html tag Single_plate, String resource property label LABEL_SCR_00000082
            /// </summary>
            [Property(362, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex=6, Html ="Single_plate", IsLeading=false )]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULColCnx_SP_BP_bolts_spaH
            {
                get
                {
                    // The 3.0 in in the attribute applies to this horizontal spacing, and the
                    // vertical spacing below carries the same figure. Neither is enforced here.
                    return mConnection.ULColCnx_SP_BP_bolts_spaH;
                }
                set
                {
                    // An equal Quantity is skipped.
                    if (mConnection.ULColCnx_SP_BP_bolts_spaH == value)
                        return;
                    mConnection.ULColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULColCnx_SP_BP_bolts_spaH using index 362
            /// </summary>
            [PropertyVisible(362)]
            public bool IsVisibleULColCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(362);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_SP_BP_bolts_spaV using html tag Single_plate, String resource property label LABEL_SCR_00000083
            /// </summary>
            [Property(363, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex=7, Html ="Single_plate", IsLeading=false )]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULColCnx_SP_BP_bolts_spaV
            {
                get
                {
                    // Passes the vertical spacing through with no conversion.
                    return mConnection.ULColCnx_SP_BP_bolts_spaV;
                }
                set
                {
                    // Returns early when the vertical spacing has not changed.
                    if (mConnection.ULColCnx_SP_BP_bolts_spaV == value)
                        return;
                    mConnection.ULColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULColCnx_SP_BP_bolts_spaV using index 363
            /// </summary>
            [PropertyVisible(363)]
            public bool IsVisibleULColCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(363);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_SP_BP_Lev using html tag Single_plate, String resource property label LABEL_SCR_00000084
            /// </summary>
            [Property(364, "LABEL_SCR_00000084", typeof(AISCStrings), OrderIndex=8, Html ="Single_plate", IsLeading=false )]
            [QuantitySpecifications("2.0 in")]
            public Quantity ULColCnx_SP_BP_Lev
            {
                get
                {
                    // The 2.0 in specification is attribute metadata and is the same figure as Leh
                    // below.
                    return mConnection.ULColCnx_SP_BP_Lev;
                }
                set
                {
                    // Returns early when the value has not changed.
                    if (mConnection.ULColCnx_SP_BP_Lev == value)
                        return;
                    mConnection.ULColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULColCnx_SP_BP_Lev using index 364
            /// </summary>
            [PropertyVisible(364)]
            public bool IsVisibleULColCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.IsActive(364);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_SP_BP_Leh using html tag Single_plate, String resource property label LABEL_SCR_00000085
            /// </summary>
            [Property(365, "LABEL_SCR_00000085", typeof(AISCStrings), OrderIndex=9, Html ="Single_plate", IsLeading=false )]
            [QuantitySpecifications("2.0 in")]
            public Quantity ULColCnx_SP_BP_Leh
            {
                get
                {
                    // Returns the horizontal edge distance as the model stores it.
                    return mConnection.ULColCnx_SP_BP_Leh;
                }
                set
                {
                    // Returns early when the value has not changed.
                    if (mConnection.ULColCnx_SP_BP_Leh == value)
                        return;
                    mConnection.ULColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULColCnx_SP_BP_Leh using index 365
            /// </summary>
            [PropertyVisible(365)]
            public bool IsVisibleULColCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.IsActive(365);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_SP_a using html tag Single_plate, String resource property label LABEL_SCR_0000017C
            /// </summary>
            [Property(366, "LABEL_SCR_0000017C", typeof(AISCStrings), OrderIndex=10, Html ="Single_plate", IsLeading=false )]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULColCnx_SP_a
            {
                get
                {
                    // Carries a 3.0 in specification and is passed through as is.
                    return mConnection.ULColCnx_SP_a;
                }
                set
                {
                    // Returns early when the value has not changed.
                    if (mConnection.ULColCnx_SP_a == value)
                        return;
                    mConnection.ULColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULColCnx_SP_a using index 366
            /// </summary>
            [PropertyVisible(366)]
            public bool IsVisibleULColCnx_SP_a
            {
                get
                {
                    return mConnection.IsActive(366);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_SP_BP_bolts_bolt using html tag Bolt, String resource property label LABEL_SCR_0000007F
            /// </summary>
            [Property(367, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex=11, Html ="Bolt", IsLeading=false )]
            public string ULColCnx_SP_BP_bolts_bolt
            {
                get
                {
                    // The bolt is a catalog entry name kept as a string. Its choices come from the
                    // catalog methods above, not from this property.
                    return mConnection.ULColCnx_SP_BP_bolts_bolt;
                }
                set
                {
                    // Returns early when the value has not changed.
                    if (mConnection.ULColCnx_SP_BP_bolts_bolt == value)
                        return;
                    mConnection.ULColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULColCnx_SP_BP_bolts_bolt using index 367
            /// </summary>
            [PropertyVisible(367)]
            public bool IsVisibleULColCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(367);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_SP_BP_bolts_bolt_HT using html tag HoleSlotAllCodes, String resource property label LABEL_SCR_0000016D
            /// </summary>
            [Property(368, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex=12, Html ="HoleSlotAllCodes", IsLeading=false )]
            public int ULColCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    // Returns the HoleTypes member as an integer to match the dropdown keys.
                    return Convert.ToInt32(mConnection.ULColCnx_SP_BP_bolts_bolt_HT);
                }
                set
                {
                    // Compares as integers so the dropdown key can be checked without converting
                    // back to the enum first.
                    if ((Int32)mConnection.ULColCnx_SP_BP_bolts_bolt_HT == value)
                        return;
                    // An integer outside HoleTypes is cast and stored without any check.
                    mConnection.ULColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Pairs with index 368 and offers the four hole types in this order.
            /// </summary>
            [PropertyValues(368)]
            public DisplayedKeyValuePair<int>[] ULColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on each read.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((Int32)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C ),
						new DisplayedKeyValuePair<int>((Int32)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D ),
						new DisplayedKeyValuePair<int>((Int32)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E ),
						new DisplayedKeyValuePair<int>((Int32)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F ),
						};
                }
            }

            /// <summary>
            /// Gets visibility of property ULColCnx_SP_BP_bolts_bolt_HT using index 368
            /// </summary>
            [PropertyVisible(368)]
            public bool IsVisibleULColCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(368);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_SP_BP_bolts_bolt_VertSlot using html tag HoleSlotAllCodes, String resource property label LABEL_SCR_0000016E
            /// </summary>
            [Property(369, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex=13, Html ="HoleSlotAllCodes", IsLeading=false )]
            public int ULColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    // Returns the SlotDirection member as an integer.
                    return Convert.ToInt32(mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((Int32)mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot == value)
                        return;
                    // No check is made that the value is Horizontal or Vertical before the cast.
                    mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Pairs with index 369. Horizontal is listed before Vertical, whatever their enum
            /// values are.
            /// </summary>
            [PropertyValues(369)]
            public DisplayedKeyValuePair<int>[] ULColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((Int32)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083 ),
						new DisplayedKeyValuePair<int>((Int32)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082 ),
						};
                }
            }

            /// <summary>
            /// Gets visibility of property ULColCnx_SP_BP_bolts_bolt_VertSlot using index 369
            /// </summary>
            [PropertyVisible(369)]
            public bool IsVisibleULColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(369);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_SP_SP_welds_Weld using html tag FilletWeld, String resource property label LABEL_SCR_0000017D
            /// </summary>
            [Property(370, "LABEL_SCR_0000017D", typeof(AISCStrings), OrderIndex=14, Html ="FilletWeld", IsLeading=false )]
            public string ULColCnx_SP_SP_welds_Weld
            {
                get
                {
                    // Stores the weld as a catalog name string.
                    return mConnection.ULColCnx_SP_SP_welds_Weld;
                }
                set
                {
                    // Returns early when the value has not changed.
                    if (mConnection.ULColCnx_SP_SP_welds_Weld == value)
                        return;
                    mConnection.ULColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULColCnx_SP_SP_welds_Weld using index 370
            /// </summary>
            [PropertyVisible(370)]
            public bool IsVisibleULColCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(370);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_SP_SP_welds_Weld_D using html tag FilletWeld, String resource property label LABEL_SCR_00000172
            /// </summary>
            [Property(371, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex=15, Html ="FilletWeld", IsLeading=false )]
            public int ULColCnx_SP_SP_welds_Weld_D
            {
                get
                {
                    // Stored as a plain int with no bounds applied here.
                    return mConnection.ULColCnx_SP_SP_welds_Weld_D;
                }
                set
                {
                    // An unchanged value skips the notification.
                    if (mConnection.ULColCnx_SP_SP_welds_Weld_D == value)
                        return;
                    mConnection.ULColCnx_SP_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULColCnx_SP_SP_welds_Weld_D using index 371
            /// </summary>
            [PropertyVisible(371)]
            public bool IsVisibleULColCnx_SP_SP_welds_Weld_D
            {
                get
                {
                    return mConnection.IsActive(371);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_SP_Eccentricity using html tag ConnEccCBB, String resource property label LABEL_SCR_00000177
            /// </summary>
            [Property(372, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex=16, Html ="ConnEccCBB", IsLeading=false )]
            [QuantitySpecifications("0.0 in")]
            public Quantity ULColCnx_SP_Eccentricity
            {
                get
                {
                    // Defaults to 0.0 in by specification. It is passed through unchanged.
                    return mConnection.ULColCnx_SP_Eccentricity;
                }
                set
                {
                    // Returns early when the value has not changed.
                    if (mConnection.ULColCnx_SP_Eccentricity == value)
                        return;
                    mConnection.ULColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULColCnx_SP_Eccentricity using index 372
            /// </summary>
            [PropertyVisible(372)]
            public bool IsVisibleULColCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(372);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_DW_BP_welds_Weld using html tag FilletWeld, String resource property label LABEL_SCR_00000038
            /// </summary>
            [Property(373, "LABEL_SCR_00000038", typeof(AISCStrings), OrderIndex=17, Html ="FilletWeld", IsLeading=false )]
            public string ULColCnx_DW_BP_welds_Weld
            {
                get
                {
                    // This weld for the DW BP side is separate from the SP weld above.
                    return mConnection.ULColCnx_DW_BP_welds_Weld;
                }
                set
                {
                    // Returns early when the value has not changed.
                    if (mConnection.ULColCnx_DW_BP_welds_Weld == value)
                        return;
                    mConnection.ULColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULColCnx_DW_BP_welds_Weld using index 373
            /// </summary>
            [PropertyVisible(373)]
            public bool IsVisibleULColCnx_DW_BP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(373);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_DW_BP_welds_Weld_D using html tag FilletWeld, String resource property label LABEL_SCR_0000017E
            /// </summary>
            [Property(374, "LABEL_SCR_0000017E", typeof(AISCStrings), OrderIndex=18, Html ="FilletWeld", IsLeading=false )]
            public int ULColCnx_DW_BP_welds_Weld_D
            {
                get
                {
                    // Stored as a plain int with no bounds applied here.
                    return mConnection.ULColCnx_DW_BP_welds_Weld_D;
                }
                set
                {
                    // Returns early when the value has not changed.
                    if (mConnection.ULColCnx_DW_BP_welds_Weld_D == value)
                        return;
                    mConnection.ULColCnx_DW_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULColCnx_DW_BP_welds_Weld_D using index 374
            /// </summary>
            [PropertyVisible(374)]
            public bool IsVisibleULColCnx_DW_BP_welds_Weld_D
            {
                get
                {
                    return mConnection.IsActive(374);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_CA_Angle using html tag AnglesG, String resource property label LABEL_SCR_000000EA
            /// </summary>
            [Property(375, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex=19, Html ="AnglesG", IsLeading=false )]
            public string ULColCnx_CA_Angle
            {
                get
                {
                    // The angle section name is kept as a string.
                    return mConnection.ULColCnx_CA_Angle;
                }
                set
                {
                    // Returns early when the value has not changed.
                    if (mConnection.ULColCnx_CA_Angle == value)
                        return;
                    mConnection.ULColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULColCnx_CA_Angle using index 375
            /// </summary>
            [PropertyVisible(375)]
            public bool IsVisibleULColCnx_CA_Angle
            {
                get
                {
                    return mConnection.IsActive(375);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_CA_Material using html tag Material, String resource property label LABEL_SCR_0000002D
            /// </summary>
            [Property(376, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex=20, Html ="Material", IsLeading=false )]
            public string ULColCnx_CA_Material
            {
                get
                {
                    // This is the clip angle's own material. The single plate keeps its material
                    // separately.
                    return mConnection.ULColCnx_CA_Material;
                }
                set
                {
                    // Returns early when the value has not changed.
                    if (mConnection.ULColCnx_CA_Material == value)
                        return;
                    mConnection.ULColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULColCnx_CA_Material using index 376
            /// </summary>
            [PropertyVisible(376)]
            public bool IsVisibleULColCnx_CA_Material
            {
                get
                {
                    return mConnection.IsActive(376);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_CA_LongSideOnSupport using html tag BraceLSOS, String resource property label LABEL_SCR_0000017F
            /// </summary>
            [Property(377, "LABEL_SCR_0000017F", typeof(AISCStrings), OrderIndex=21, Html ="BraceLSOS", IsLeading=false )]
            public bool ULColCnx_CA_LongSideOnSupport
            {
                get
                {
                    // A plain bool read straight from the model.
                    return mConnection.ULColCnx_CA_LongSideOnSupport;
                }
                set
                {
                    // Returns early when the value has not changed.
                    if (mConnection.ULColCnx_CA_LongSideOnSupport == value)
                        return;
                    mConnection.ULColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULColCnx_CA_LongSideOnSupport using index 377
            /// </summary>
            [PropertyVisible(377)]
            public bool IsVisibleULColCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.IsActive(377);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_CA_Eccentricity using html tag ConnEccCBB, String resource property label LABEL_SCR_00000177
            /// </summary>
            [Property(378, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex=22, Html ="ConnEccCBB", IsLeading=false )]
            [QuantitySpecifications("0.0 in")]
            public Quantity ULColCnx_CA_Eccentricity
            {
                get
                {
                    // Carries a 0.0 in specification, the same as the SP eccentricity, but is
                    // stored separately.
                    return mConnection.ULColCnx_CA_Eccentricity;
                }
                set
                {
                    // Returns early when the value has not changed.
                    if (mConnection.ULColCnx_CA_Eccentricity == value)
                        return;
                    mConnection.ULColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULColCnx_CA_Eccentricity using index 378
            /// </summary>
            [PropertyVisible(378)]
            public bool IsVisibleULColCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(378);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_CA_WeldedToSupport using html tag boltedWelded, String resource property label LABEL_SCR_00000180
            /// </summary>
            [Property(379, "LABEL_SCR_00000180", typeof(AISCStrings), OrderIndex=23, Html ="boltedWelded", IsLeading=false )]
            public int ULColCnx_CA_WeldedToSupport
            {
                get
                {
                    // Converts ConnectionTypes to the integer dropdown key.
                    return Convert.ToInt32(mConnection.ULColCnx_CA_WeldedToSupport);
                }
                set
                {
                    // Returns early when the value has not changed.
                    if ((Int32)mConnection.ULColCnx_CA_WeldedToSupport == value)
                        return;
                    // An integer outside ConnectionTypes is stored without a check.
                    mConnection.ULColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers only the bolted and welded choices for index 379.
            /// </summary>
            [PropertyValues(379)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_WeldedToSupportList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((Int32)ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E ),
						new DisplayedKeyValuePair<int>((Int32)ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F ),
						};
                }
            }

            /// <summary>
            /// Gets visibility of property ULColCnx_CA_WeldedToSupport using index 379
            /// </summary>
            [PropertyVisible(379)]
            public bool IsVisibleULColCnx_CA_WeldedToSupport
            {
                get
                {
                    return mConnection.IsActive(379);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_CA_Gage using html tag BoltsGroup, String resource property label LABEL_SCR_00000181
            /// </summary>
            [Property(380, "LABEL_SCR_00000181", typeof(AISCStrings), OrderIndex=24, Html ="BoltsGroup", IsLeading=false )]
            [QuantitySpecifications("5.5 in")]
            public Quantity ULColCnx_CA_Gage
            {
                get
                {
                    // Carries a 5.5 in specification and is passed through unchanged.
                    return mConnection.ULColCnx_CA_Gage;
                }
                set
                {
                    // Returns early when the value has not changed.
                    if (mConnection.ULColCnx_CA_Gage == value)
                        return;
                    mConnection.ULColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets visibility of property ULColCnx_CA_Gage using index 380
            /// </summary>
            [PropertyVisible(380)]
            public bool IsVisibleULColCnx_CA_Gage
            {
                get
                {
                    return mConnection.IsActive(380);
                }
            }
            /// <summary>
            /// Gets and sets property ULColCnx_CA_SP_bolts_nrow using html tag BoltsGroup, String resource property label LABEL_SCR_00000081
            /// </summary>
            [Property(381, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex=25, Html ="BoltsGroup", IsLeading=false )]
            public int ULColCnx_CA_SP_bolts_nrow
            {
                get
                {
                    // Goes with the SP bolt catalog method. The row count is not bounded here.
                    return mConnection.ULColCnx_CA_SP_bolts_nrow;
                }
                set
                {
                    // Returns early when the value has not changed.
                    if (mConnection.ULColCnx_CA_SP_bolts_nrow == value)
                        return;
                    mConnection.ULColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
