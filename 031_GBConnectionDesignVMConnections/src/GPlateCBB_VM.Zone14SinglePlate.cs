using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using GBConnectionDesign.LanguageStrings;
using GBConnectionDesign.Connections;


namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        [PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 1)]
        [PropertyGroup("LABEL_RCL_0000014E", typeof(GBStrings), 2, 16)]
        [PropertyGroup("LABEL_RCL_000001CA", typeof(GBStrings), 17, 18)]
        [PropertyGroup("LABEL_RCL_000001CB", typeof(GBStrings), 19, 22)]
        [PropertyGroup("LABEL_RCL_0000006D", typeof(GBStrings), 23, 35)]
        [PropertyGroup("LABEL_RCL_000001CD", typeof(GBStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
        {
            /// <summary>
            /// Each pick list gets its own factory, even where two lists read the same catalogue
            /// table, so filtering one list never changes another. The connection and database are
            /// stored first because the material and angle predicates read mDatabase each time they
            /// run.
            /// </summary>
            public GPlateCBB_VM_Zone14(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Only catalogue entries whose MaterialType is Steel are offered for the shear
                // plate.
                mArticleFactoryURBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return ((TArticleList<Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel;
                });
                // A null predicate means no filter here: every bolt in the catalogue is offered.
                mArticleFactoryURBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryURBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryURBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Only angle sections are offered, meaning those with shape EA or UA. Any other
                // shape is left out of the clip-angle list.
                mArticleFactoryURBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item) { return ((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.EA || ((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.UA; });
                // Clip-angle material uses the same steel-only rule as the shear-plate material,
                // but through a separate factory.
                mArticleFactoryURBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return ((TArticleList<Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryURBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryURBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryURBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryURBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }
            /// <summary>
            /// Returns true if any field of this zone is active, so the zone can be hidden when
            /// none applies.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These IDs cover the full range of 302 to 350. Each field below that can be
                // active needs its ID in this array, or an active field alone would not keep the
                // zone shown.
                int[] array = new int[] {
                    302,
                    303,
                    304,
                    305,
                    306,
                    307,
                    308,
                    309,
                    310,
                    311,
                    312,
                    313,
                    314,
                    315,
                    316,
                    317,
                    318,
                    319,
                    320,
                    321,
                    322,
                    323,
                    324,
                    325,
                    326,
                    327,
                    328,
                    329,
                    330,
                    331,
                    332,
                    333,
                    334,
                    335,
                    336,
                    337,
                    338,
                    339,
                    340,
                    341,
                    342,
                    343,
                    344,
                    345,
                    346,
                    347,
                    348,
                    349,
                    350
                };
                // Stops at the first active ID. If nothing is active, the loop falls through and
                // the method returns false.
                for (int i = 0; i < array.Length; i++)
                {
                    int iD = array[i];
                    if (mConnection.IsActive(iD))
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Builds the pick list for property 305. The Criteria array decides how the list is
            /// narrowed.
            /// </summary>
            [PropertyArticleItemsValues(305, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] URBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // With no criteria, the whole filtered list is returned.
                if (Criteria == null)
                {
                    return mArticleFactoryURBeamCnx_SP_Material.CreateCollection();
                }
                // With one criterion, only the first value narrows the list.
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryURBeamCnx_SP_Material.CreateCollection(Criteria[0]);
                }
                // With two or more criteria, only the first two are used and any extra entries are
                // ignored.
                return mArticleFactoryURBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);

            }

            /// <summary>
            /// Same criteria rules as the material list, but applied to the unfiltered bolt
            /// catalogue for property 306.
            /// </summary>
            [PropertyArticleItemsValues(306, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public NameImagePair[] URBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld pick list for property 316, using the same null, one or two criteria rules.
            /// </summary>
            [PropertyArticleItemsValues(316, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] URBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld pick list for property 319. It is kept apart from the list for 316 even though
            /// both read the same weld table.
            /// </summary>
            [PropertyArticleItemsValues(319, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] URBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Pick list for property 321. Only EA and UA angle sections appear, as set by the
            /// constructor's predicate.
            /// </summary>
            [PropertyArticleItemsValues(321, "LABEL_RCL_00000041", typeof(GBStrings))]
            public NameImagePair[] URBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Steel-only material list for the clip angle, property 322.
            /// </summary>
            [PropertyArticleItemsValues(322, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] URBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBeamCnx_CA_Material.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryURBeamCnx_CA_Material.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryURBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt pick list for property 327, with the same criteria handling as the other lists.
            /// </summary>
            [PropertyArticleItemsValues(327, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public NameImagePair[] URBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld pick list for property 336.
            /// </summary>
            [PropertyArticleItemsValues(336, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] URBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt pick list for property 339.
            /// </summary>
            [PropertyArticleItemsValues(339, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public NameImagePair[] URBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld pick list for property 348.
            /// </summary>
            [PropertyArticleItemsValues(348, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] URBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection();
                }
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                }
                return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The editor works with an int, while the connection stores a GussetConnectorType. The
            /// getter and setter convert between the two.
            /// </summary>
            [Property(302, "LABEL_RCL_000001F4", typeof(GBStrings), OrderIndex = 0, Html = "CnxType")]
            public int URBeamCnx_ClipType
            {
                get { return System.Convert.ToInt32(mConnection.URBeamCnx_ClipType); }
                set
                {
                    // Comparing as int skips the write and the change notification when the same
                    // key is picked again.
                    if ((int)mConnection.URBeamCnx_ClipType == value)
                    {
                        return;
                    }
                    // The int is cast straight to the enum, so the keys offered in the list below
                    // must match the enum's values.
                    mConnection.URBeamCnx_ClipType = (SteelFrameConnectionElements.GussetConnectorType)value;
                    // Raised only after a real change, so the editor can refresh the fields whose
                    // visibility depends on this choice.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(302)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_ClipTypeList
            {
                get
                {
                    // A new array is built on every read. The keys are 1 to 3, and there is no 0
                    // entry in this list.
                    return new DisplayedKeyValuePair<int>[]
                    {
                new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000084),
                new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_00000085),
                new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_00000086),
                    };
                }
            }

            [PropertyVisible(302)]
            public bool IsVisibleURBeamCnx_ClipType
            {
                // Each visibility getter asks the connection about the same ID that its Property
                // attribute uses. Keep the two numbers in step.
                get { return mConnection.IsActive(302); }
            }

            /// <summary>
            /// The QuantitySpecifications value below sets the unit and default magnitude shown in
            /// the editor, here 10.0 mm.
            /// </summary>
            [Property(303, "LABEL_RCL_000001F5", typeof(GBStrings), OrderIndex = 1, Html = "Setback")]
            [QuantitySpecifications("10.0 mm")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_sB
            {
                get { return mConnection.URBrace_GussetPlate_sB; }
                set
                {
                    // The Quantity values are compared with ==, so writing the same value again
                    // does not raise a notification.
                    if (mConnection.URBrace_GussetPlate_sB == value)
                    {
                        return;
                    }
                    mConnection.URBrace_GussetPlate_sB = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(303)]
            public bool IsVisibleURBrace_GussetPlate_sB
            {
                get { return mConnection.IsActive(303); }
            }

            [Property(304,"LABEL_RCL_0000007C", typeof(GBStrings), OrderIndex = 2, Html = "Single_plate")]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_SP_tp
            {
                get { return mConnection.URBeamCnx_SP_tp; }
                set
                {
                    if (mConnection.URBeamCnx_SP_tp == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(304)]
            public bool IsVisibleURBeamCnx_SP_tp
            {
                get { return mConnection.IsActive(304); }
            }

            [Property(305,"LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 3, Html = "Material")]
            public string URBeamCnx_SP_Material
            {
                get { return mConnection.URBeamCnx_SP_Material; }
                set
                {
                    if (mConnection.URBeamCnx_SP_Material == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(305)]
            public bool IsVisibleURBeamCnx_SP_Material
            {
                get { return mConnection.IsActive(305);}
            }

            [Property(306,"LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 4, Html = "Bolt")]
            public string URBeamCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(306)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.IsActive(306); }
            }

            /// <summary>
            /// The setter casts the int to HoleTypes. The list offers the keys 0 to 3.
            /// </summary>
            [Property(307,"LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 5, Html = "HTSlot")]
            public int URBeamCnx_SP_BP_bolts_bolt_HT
            {
                get { return System.Convert.ToInt32(mConnection.URBeamCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.URBeamCnx_SP_BP_bolts_bolt_HT == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_SP_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(307)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // Keys 0 to 3 must match the HoleTypes values that the setter casts to.
                    return new DisplayedKeyValuePair<int>[]
                    {
                new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018),
                new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019),
                new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A),
                new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B),
                    };
                }
            }

            [PropertyVisible(307)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(307); }
            }

            /// <summary>
            /// The setter casts the int to SlotDirection, and only the keys 0 and 1 are offered.
            /// </summary>
            [Property(308,"LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 6, Html = "HTSlot")]
            public int URBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(308)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000011),
                new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000012),
                    };
                }
            }

            [PropertyVisible(308)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(308); }
            }

            /// <summary>
            /// Bolt row and column counts are plain ints, and this view model stores them without
            /// checking their range.
            /// </summary>
            [Property(309,"LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 7, Html = "Single_plate")]
            public int URBeamCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_nrow; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_nrow == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(309)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.IsActive(309); }
            }

            [Property(310, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 8, Html = "Single_plate")]
            public int URBeamCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_ncol == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(310)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.IsActive(310); }
            }

            [Property(311,"LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 9, Html = "Single_plate")]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_spaH; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_spaH == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(311)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.IsActive(311); }
            }

            [Property(312, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 10, Html = "Single_plate")]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_spaV == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(312)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.IsActive(312); }
            }

            [Property(313,"LABEL_RCL_00000143", typeof(GBStrings), OrderIndex = 11, Html = "Single_plate")]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_SP_BP_Lev
            {
                get { return mConnection.URBeamCnx_SP_BP_Lev; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_Lev == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(313)]
            public bool IsVisibleURBeamCnx_SP_BP_Lev
            {
                get { return mConnection.IsActive(313); }
            }

            [Property(314,"LABEL_RCL_00000142", typeof(GBStrings), OrderIndex = 12, Html = "Single_plate")]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_SP_BP_Leh
            {
                get { return mConnection.URBeamCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_Leh == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(314)]
            public bool IsVisibleURBeamCnx_SP_BP_Leh
            {
                get { return mConnection.IsActive(314); }
            }

            [Property(315,"LABEL_RCL_0000014B", typeof(GBStrings), OrderIndex = 13, Html = "Single_plate")]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_SP_a
            {
                get { return mConnection.URBeamCnx_SP_a; }
                set
                {
                    if (mConnection.URBeamCnx_SP_a == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }



#if GPLATECBB_ZONE14_FIRST_LAYOUT // fields 316-348 in an earlier layout; GPlateCBB_VM.Zone14ClipAngles.cs and .Zones14To15.cs hold them as built
            /// <summary>
            /// This weld size has its own visibility property with ID 316, which also matches its
            /// pick list.
            /// </summary>
            [Property(316, "LABEL_RCL_000000AD", typeof(GBStrings), OrderIndex = 14, Html = "Single_plate")]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_SP_SP_welds_Weld_size
            {
                get { return mConnection.URBeamCnx_SP_SP_welds_Weld_size; }
                set
                {
                    if (mConnection.URBeamCnx_SP_SP_welds_Weld_size == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_SP_SP_welds_Weld_size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(316)]
            public bool IsVisibleURBeamCnx_SP_SP_welds_Weld_size
            {
                get { return mConnection.IsActive(316); }
            }

            /// <summary>
            /// The setter casts the int to WeldType. The list offers the keys 0 and 1.
            /// </summary>
            [Property(317, "LABEL_RCL_000000AC", typeof(GBStrings), OrderIndex = 15, Html = "Single_plate")]
            public int URBeamCnx_SP_SP_welds_Weld_throat
            {
                get { return System.Convert.ToInt32(mConnection.URBeamCnx_SP_SP_welds_Weld_throat); }
                set
                {
                    if ((int)mConnection.URBeamCnx_SP_SP_welds_Weld_throat == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_SP_SP_welds_Weld_throat = (SteelFrameConnectionElements.WeldType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(317)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_SP_SP_welds_Weld_throatList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000096),
                new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000097),
                    };
                }
            }

            [PropertyVisible(317)]
            public bool IsVisibleURBeamCnx_SP_SP_welds_Weld_throat
            {
                get { return mConnection.IsActive(317); }
            }

            /// <summary>
            /// The double-web fields, 318 and 319, sit in their own property group.
            /// </summary>
            [Property(318, "LABEL_RCL_00000067",typeof(GBStrings), OrderIndex = 16, Html = "Double_Web")]
            public int URBeamCnx_DW_BP_bolts_nrow
            {
                get { return mConnection.URBeamCnx_DW_BP_bolts_nrow; }
                set
                {
                    if (mConnection.URBeamCnx_DW_BP_bolts_nrow == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_DW_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(318)]
            public bool IsVisibleURBeamCnx_DW_BP_bolts_nrow
            {
                get { return mConnection.IsActive(318); }
            }

            [Property(319,"LABEL_RCL_00000242", typeof(GBStrings), OrderIndex = 17, Html = "Double_Web")]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_DW_BP_welds_Weld_size
            {
                get { return mConnection.URBeamCnx_DW_BP_welds_Weld_size; }
                set
                {
                    if (mConnection.URBeamCnx_DW_BP_welds_Weld_size == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_DW_BP_welds_Weld_size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(319)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld_size
            {
                get { return mConnection.IsActive(319); }
            }

            /// <summary>
            /// The punching radius is an int, not a Quantity, so it carries no unit default.
            /// </summary>
            [Property(320,"LABEL_RCL_000000BB", typeof(GBStrings), OrderIndex = 18, Html = "Angle")]
            public int URBeamCnx_CA_PunchingRadius
            {
                get { return mConnection.URBeamCnx_CA_PunchingRadius; }
                set
                {
                    if (mConnection.URBeamCnx_CA_PunchingRadius == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_PunchingRadius = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(320)]
            public bool IsVisibleURBeamCnx_CA_PunchingRadius
            {
                get { return mConnection.IsActive(320); }
            }

            /// <summary>
            /// The value set here is a catalogue key from the angle list for 321, which holds only
            /// EA and UA sections.
            /// </summary>
            [Property(321,"LABEL_RCL_00000041", typeof(GBStrings), OrderIndex = 19, Html = "Angle")]
            public string URBeamCnx_CA_Angle
            {
                get { return mConnection.URBeamCnx_CA_Angle; }
                set
                {
                    if (mConnection.URBeamCnx_CA_Angle == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(321)]
            public bool IsVisibleURBeamCnx_CA_Angle
            {
                get { return mConnection.IsActive(321); }
            }

            [Property(322,"LABEL_RCL_00000305", typeof(GBStrings), OrderIndex = 20, Html = "Angle")]
            public string URBeamCnx_CA_Material
            {
                get { return mConnection.URBeamCnx_CA_Material; }
                set
                {
                    if (mConnection.URBeamCnx_CA_Material == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(322)]
            public bool IsVisibleURBeamCnx_CA_Material
            {
                get { return mConnection.IsActive(322); }
            }

            [Property(323, "LABEL_RCL_000000C1", typeof(GBStrings), OrderIndex = 21, Html = "Angle")]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_Gap
            {
                get { return mConnection.URBeamCnx_CA_Gap; }
                set
                {
                    if (mConnection.URBeamCnx_CA_Gap == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_Gap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(323)]
            public bool IsVisibleURBeamCnx_CA_Gap
            {
                get { return mConnection.IsActive(323); }
            }

            [Property(324, "LABEL_RCL_00000069", typeof(GBStrings), OrderIndex = 22, Html = "Angle")]
            [QuantitySpecifications("16 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_BoltD
            {
                get { return mConnection.URBeamCnx_CA_BoltD; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BoltD == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_BoltD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(324)]
            public bool IsVisibleURBeamCnx_CA_BoltD
            {
                get { return mConnection.IsActive(324); }
            }

            [Property(325,"LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 23, Html = "Angle")]
            public int URBeamCnx_CA_nrow
            {
                get { return mConnection.URBeamCnx_CA_nrow; }
                set
                {
                    if (mConnection.URBeamCnx_CA_nrow == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(325)]
            public bool IsVisibleURBeamCnx_CA_nrow
            {
                get { return mConnection.IsActive(325); }
            }

            [Property(326, "LABEL_RCL_000000C0", typeof(GBStrings), OrderIndex = 24, Html = "Angle")]
            [QuantitySpecifications("60 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_BoltLev
            {
                get { return mConnection.URBeamCnx_CA_BoltLev; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BoltLev == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_BoltLev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(326)]
            public bool IsVisibleURBeamCnx_CA_BoltLev
            {
                get { return mConnection.IsActive(326); }
            }

            [Property(327,"LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 25, Html = "Angle")]
            public string URBeamCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.URBeamCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(327)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.IsActive(327); }
            }

            [Property(328, "LABEL_RCL_000000B0", typeof(GBStrings), OrderIndex = 26, Html = "Angle")]
            public int URBeamCnx_CA_SP_bolts_Nrows
            {
                get { return mConnection.URBeamCnx_CA_SP_bolts_Nrows; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_Nrows == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_SP_bolts_Nrows = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(328)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_Nrows
            {
                get { return mConnection.IsActive(328); }
            }

            [Property(329,"LABEL_RCL_000000A7", typeof(GBStrings), OrderIndex = 27, Html = "Angle")]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.URBeamCnx_CA_SP_bolts_spaH; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_spaH == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(329)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.IsActive(329); }
            }

            [Property(330, "LABEL_RCL_0000013F", typeof(GBStrings), OrderIndex = 28, Html = "Angle")]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_SP_bolts_Leh
            {
                get { return mConnection.URBeamCnx_CA_SP_bolts_Leh; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_Leh == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_SP_bolts_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(330)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_Leh
            {
                get { return mConnection.IsActive(330); }
            }

            [Property(331,"LABEL_RCL_0000009F", typeof(GBStrings), OrderIndex = 29, Html = "Angle")]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_a
            {
                get { return mConnection.URBeamCnx_CA_a; }
                set
                {
                    if (mConnection.URBeamCnx_CA_a == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_a = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(331)]
            public bool IsVisibleURBeamCnx_CA_a
            {
                get { return mConnection.IsActive(331); }
            }

            [Property(332, "LABEL_RCL_000000B4", typeof(GBStrings), OrderIndex = 30, Html = "Angle")]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_t
            {
                get { return mConnection.URBeamCnx_CA_t; }
                set
                {
                    if (mConnection.URBeamCnx_CA_t == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(332)]
            public bool IsVisibleURBeamCnx_CA_t
            {
                get { return mConnection.IsActive(332); }
            }

            [Property(333, "LABEL_RCL_00000071", typeof(GBStrings), OrderIndex = 31, Html = "AngleToEndP")]
            public int URBeamCnx_CA_EP_bolts_nrow
            {
                get { return mConnection.URBeamCnx_CA_EP_bolts_nrow; }
                set
                {
                    if (mConnection.URBeamCnx_CA_EP_bolts_nrow == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_EP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(333)]
            public bool IsVisibleURBeamCnx_CA_EP_bolts_nrow
            {
                get { return mConnection.IsActive(333); }
            }

            /// <summary>
            /// This field shares its label with 320 but reads and writes a different member.
            /// </summary>
            [Property(334,"LABEL_RCL_000000BB", typeof(GBStrings), OrderIndex = 32, Html = "AngleToEndP")]
            public int URBeamCnx_CA_PunchingRadius2
            {
                get { return mConnection.URBeamCnx_CA_PunchingRadius2; }
                set
                {
                    if (mConnection.URBeamCnx_CA_PunchingRadius2 == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_PunchingRadius2 = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(334)]
            public bool IsVisibleURBeamCnx_CA_PunchingRadius2
            {
                get { return mConnection.IsActive(334); }
            }

            [Property(335, "LABEL_RCL_000000A3", typeof(GBStrings), OrderIndex = 33, Html = "AngleToEndP")]
            [QuantitySpecifications("55 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_L
            {
                get { return mConnection.URBeamCnx_CA_L; }
                set
                {
                    if (mConnection.URBeamCnx_CA_L == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(335)]
            public bool IsVisibleURBeamCnx_CA_L
            {
                get { return mConnection.IsActive(335); }
            }

            [Property(336,"LABEL_RCL_00000045", typeof(GBStrings), OrderIndex = 34, Html = "AngleToEndP")]
            public string URBeamCnx_CA_SP_welds_Weld
            {
                get { return mConnection.URBeamCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_welds_Weld == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(336)]
            public bool IsVisibleURBeamCnx_CA_SP_welds_Weld
            {
                get { return mConnection.IsActive(336); }
            }

            [Property(337, "LABEL_RCL_000000A6", typeof(GBStrings), OrderIndex = 35, Html = "AngleToEndP")]
            public int URBeamCnx_CA_EP_bolts_ncol
            {
                get { return mConnection.URBeamCnx_CA_EP_bolts_ncol; }
                set
                {
                    if (mConnection.URBeamCnx_CA_EP_bolts_ncol == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_EP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(337)]
            public bool IsVisibleURBeamCnx_CA_EP_bolts_ncol
            {
                get { return mConnection.IsActive(337); }
            }

            [Property(338, "LABEL_RCL_00000146", typeof(GBStrings), OrderIndex = 36, Html = "AngleToEndP")]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_EP_bolts_Lev
            {
                get { return mConnection.URBeamCnx_CA_EP_bolts_Lev; }
                set
                {
                    if (mConnection.URBeamCnx_CA_EP_bolts_Lev == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_EP_bolts_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(338)]
            public bool IsVisibleURBeamCnx_CA_EP_bolts_Lev
            {
                get { return mConnection.IsActive(338); }
            }

            /// <summary>
            /// From here on the OrderIndex values jump from 37 to 40, and the IDs jump from 339 to
            /// 342.
            /// </summary>
            [Property(339,"LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 37, Html = "Column")]
            public string URBeamCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.URBeamCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(339)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.IsActive(339); }
            }

            [Property(342,"LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 40, Html = "Column")]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.URBeamCnx_CA_BP_bolts_spaH; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_spaH == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(342)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.IsActive(342); }
            }

            [Property(343, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 41, Html = "Column")]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_bolts_spav
            {
                get { return mConnection.URBeamCnx_CA_BP_bolts_spav; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_spav == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_BP_bolts_spav = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(343)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_spav
            {
                get { return mConnection.IsActive(343); }
            }

            [Property(344, "LABEL_RCL_00000143", typeof(GBStrings), OrderIndex = 42, Html = "Column")]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_Lev
            {
                get { return mConnection.URBeamCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_Lev == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(344)]
            public bool IsVisibleURBeamCnx_CA_BP_Lev
            {
                get { return mConnection.IsActive(344); }
            }

            [Property(345, "LABEL_RCL_00000142", typeof(GBStrings), OrderIndex = 43, Html = "Column")]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_Leh
            {
                get { return mConnection.URBeamCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_Leh == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(345)]
            public bool IsVisibleURBeamCnx_CA_BP_Leh
            {
                get { return mConnection.IsActive(345); }
            }

            [Property(346, "LABEL_RCL_000000A4", typeof(GBStrings), OrderIndex = 44, Html = "Column")]
            public int URBeamCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.URBeamCnx_CA_BP_bolts_nrow; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_nrow == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(346)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.IsActive(346); }
            }

            [Property(347,"LABEL_RCL_000000A6", typeof(GBStrings), OrderIndex = 45, Html = "Column")]
            public int URBeamCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.URBeamCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_ncol == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(347)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.IsActive(347); }
            }

            /// <summary>
            /// Last field of the zone. Its ID, 348, is covered by the range in IsAnyDataActive.
            /// </summary>
            [Property(348,"LABEL_RCL_00000045", typeof(GBStrings), OrderIndex = 46, Html = "Column")]
            public string URBeamCnx_CA_BP_welds_Weld
            {
                get { return mConnection.URBeamCnx_CA_BP_welds_Weld; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_welds_Weld == value)
                    {
                        return;
                    }
                    mConnection.URBeamCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(348)]
            public bool IsVisibleURBeamCnx_CA_BP_welds_Weld
            {
                get { return mConnection.IsActive(348); }
            }
#endif
        }
    }
}
