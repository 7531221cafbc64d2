/*
 * Exposes the connection inputs with ids 890 to 910 to a property editor as attribute-tagged
 * members of a nested zone view model, and every one of them reads and writes straight through to
 * mConnection. Each input pairs a getter/setter tagged Property(id, ...) with a
 * PropertyVisible(id) flag that asks mConnection.IsActive(id). Enum-backed inputs add a
 * PropertyValues(id) list of int keys with localized labels, and several string inputs have a
 * PropertyArticleItemsValues(id) method that builds NameImagePair arrays from a dedicated
 * mArticleFactory field. The shared id is what links a member to its list, flag and content
 * method; setters write and notify only on change.
 */
using General.Core;
using General.DesktopControls.PropertyEditor;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;

using ISConnectionDesign.LanguageStrings;

using SteelFrameConnectionElements;


namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region "Value types"

        private partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
        {
            #region "Loads and Dimensions"


            /// <summary>
            /// Supplies choices for id 894, the same id as the bolt string property further down,
            /// so the two share an attribute id and a label key.
            /// </summary>
            [PropertyArticleItemsValues(894, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] LRBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Chooses the factory overload by the shape of Criteria. Null calls the
                // parameterless CreateCollection, a one-element array passes Criteria[0], and two
                // or more elements pass only the first two. For example {"A","B","C"} becomes
                // CreateCollection("A","B") and "C" is dropped. A non-null array must hold at
                // least one element, because the middle branch also handles Length 0 and still
                // reads Criteria[0].
                return (Criteria == null) ? mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection() :
                       (Criteria.Length <= 1) ? mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]) :
                                                mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Applies the same null, one and two-or-more dispatch, but over the factory for id
            /// 904, the first weld string input in this region.
            /// </summary>
            [PropertyArticleItemsValues(904, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] LRBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Nothing is cached here. Each call asks the factory again, so the array reflects
                // the factory's state at the moment of the call.
                return (Criteria == null) ? mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection() :
                       (Criteria.Length <= 1) ? mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]) :
                                                mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Provides content for id 907, the second weld string. It uses its own factory field,
            /// separate from the one behind 904, although both methods carry the same label key.
            /// </summary>
            [PropertyArticleItemsValues(907, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] LRBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                return (Criteria == null) ? mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection() :
                       (Criteria.Length <= 1) ? mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]) :
                                                mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Provides content for id 909, the angle string. Its factory is separate from the
            /// material factory used by 910, so the two lists are built independently.
            /// </summary>
            [PropertyArticleItemsValues(909, "LABEL_SER_00000061", typeof(ISStrings))]
            public NameImagePair[] LRBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                return (Criteria == null) ? mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection() :
                       (Criteria.Length <= 1) ? mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(Criteria[0]) :
                                                mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Provides material choices for id 910, the last Property input declared in this
            /// region.
            /// </summary>
            [PropertyArticleItemsValues(910, "LABEL_SER_00000062", typeof(ISStrings))]
            public NameImagePair[] LRBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                return (Criteria == null) ? mArticleFactoryLRBeamCnx_CA_Material.CreateCollection() :
                       (Criteria.Length <= 1) ? mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(Criteria[0]) :
                                                mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Provides bolt content keyed to id 915 and built from its own factory field. The
            /// Criteria handling matches the 894 method exactly.
            /// </summary>
            [PropertyArticleItemsValues(915, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] LRBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                return (Criteria == null) ? mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection() :
                       (Criteria.Length <= 1) ? mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]) :
                                                mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Provides weld content keyed to id 924. Like the other methods, a two-element
            /// Criteria passes both strings through to the factory unchanged.
            /// </summary>
            [PropertyArticleItemsValues(924, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] LRBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                return (Criteria == null) ? mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection() :
                       (Criteria.Length <= 1) ? mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]) :
                                                mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Provides bolt content keyed to id 927. It follows the same rule: null gives the
            /// parameterless call and extra criteria beyond two are ignored.
            /// </summary>
            [PropertyArticleItemsValues(927, "LABEL_SER_00000093", typeof(ISStrings))]
            public NameImagePair[] LRBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                return (Criteria == null) ? mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection() :
                       (Criteria.Length <= 1) ? mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]) :
                                                mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Provides weld content keyed to id 936, the highest id here. It shares label key
            /// LABEL_SER_00000068 with the weld content methods for 904, 907 and 924.
            /// </summary>
            [PropertyArticleItemsValues(936, "LABEL_SER_00000068", typeof(ISStrings))]
            public NameImagePair[] LRBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                return (Criteria == null) ? mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection() :
                       (Criteria.Length <= 1) ? mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]) :
                                                mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The OrderIndex on this and every Property below equals the id minus 890, so 890 sits
            /// at 0 and 910 at 20. Inserting an input in the middle would shift that sequence.
            /// </summary>
            [Property(890, "LABEL_SER_000001E8", typeof(ISStrings), OrderIndex = 0, Html = "GussetCnxTypeAS-NZS", IsLeading = false)]
            public int LRBeamCnx_ClipType
            {
                // The GussetConnectorType is cast to int so that the editor works with the integer
                // keys offered by LRBeamCnx_ClipTypeList.
                get { return (int)(mConnection.LRBeamCnx_ClipType); }
                set
                {
                    // The comparison is done in enum terms. A C# cast from int to an enum performs
                    // no range check, so any integer, not only 1 to 3, is stored as a
                    // GussetConnectorType.
                    if (mConnection.LRBeamCnx_ClipType != (GussetConnectorType)value)
                    {
                        mConnection.LRBeamCnx_ClipType = (GussetConnectorType)value;
                        // The notification follows the write so that it fires after the new value
                        // is in place. An unchanged value skips both the write and the
                        // notification.
                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Options for id 890. Keys 1, 2 and 3 map to localized dropdown strings, and there is
            /// no key 0, unlike the hole type list for 895.
            /// </summary>
            [PropertyValues(890)]
            public General.Core.DisplayedKeyValuePair<int>[] LRBeamCnx_ClipTypeList
            {
                get
                {
                    // A fresh array is built on every read, so changes a caller makes to a
                    // returned array never reach later reads.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000007E),
                        new General.Core.DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000007F),
                        new General.Core.DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_00000075)
                    };
                }
            }

            /// <summary>
            /// Visibility is delegated entirely to mConnection.IsActive with the matching id and is
            /// evaluated anew on every read, with no local caching.
            /// </summary>
            [PropertyVisible(890)]
            public bool IsVisibleLRBeamCnx_ClipType
            {
                get { return mConnection.IsActive(890); }
            }

            


            /// <summary>
            /// Quantity input 891. QuantitySpecifications attaches the text "20.0 mm" to it, and
            /// that text is the only one of its value in this region.
            /// </summary>
            [Property(891, "LABEL_SER_00000195", typeof(ISStrings), OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_sB
            {
                // Returns the Quantity held by mConnection as is, with no unit conversion in this
                // layer.
                get { return mConnection.LRBrace_GussetPlate_sB; }
                set
                {
                    // Relies on the Quantity type's own inequality operator, so two quantities it
                    // treats as equal cause no write and no notification.
                    if (mConnection.LRBrace_GussetPlate_sB != value)
                    {
                        mConnection.LRBrace_GussetPlate_sB = value;
                        // NotifyPropertiesChanged takes no property name, so this call does not
                        // say which input changed.
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(891)]
            public bool IsVisibleLRBrace_GussetPlate_sB
            {
                get { return mConnection.IsActive(891); }
            }

            /// <summary>
            /// Quantity input 892 with spec "6.0 mm". Its Html value ShearPlateCSA is shared by ids
            /// 892 and 897 through 903.
            /// </summary>
            [Property(892, "LABEL_SER_000001DE", typeof(ISStrings), OrderIndex = 2, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("6.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_tp
            {
                get { return mConnection.LRBeamCnx_SP_tp; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_tp != value)
                    {
                        mConnection.LRBeamCnx_SP_tp = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(892)]
            public bool IsVisibleLRBeamCnx_SP_tp
            {
                get { return mConnection.IsActive(892); }
            }

            /// <summary>
            /// String input 893. The C# string inequality compares contents, so an equal string
            /// from a different instance changes nothing, while null against a non-null value
            /// counts as a change.
            /// </summary>
            [Property(893, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)]
            public string LRBeamCnx_SP_Material
            {
                get { return mConnection.LRBeamCnx_SP_Material; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_Material != value)
                    {
                        mConnection.LRBeamCnx_SP_Material = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(893)]
            public bool IsVisibleLRBeamCnx_SP_Material
            {
                get { return mConnection.IsActive(893); }
            }

            /// <summary>
            /// Bolt string input 894. Its choices come from
            /// LRBeamCnx_SP_BP_bolts_boltArticleContent through the shared id 894.
            /// </summary>
            [Property(894, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 4, Html = "BoltsCSA", IsLeading = false)]
            public string LRBeamCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.LRBeamCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_bolt != value)
                    {
                        mConnection.LRBeamCnx_SP_BP_bolts_bolt = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(894)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.IsActive(894); }
            }

            /// <summary>
            /// Hole input 895, exposed as int over the HoleTypes enum and paired with
            /// LRBeamCnx_SP_BP_bolts_bolt_HTList.
            /// </summary>
            [Property(895, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBeamCnx_SP_BP_bolts_bolt_HT
            {
                get { return (int)(mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    // Casting to HoleTypes accepts any int, not only the keys 0 to 3 offered in
                    // the list below.
                    if (mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT != (HoleTypes)value)
                    {
                        mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Four consecutive keys, 0 to 3, each paired with a localized label.
            /// </summary>
            [PropertyValues(895)]
            public General.Core.DisplayedKeyValuePair<int>[] LRBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C),
                        new General.Core.DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D),
                        new General.Core.DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E),
                        new General.Core.DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F)
                    };
                }
            }

            /// <summary>
            /// Like 895 itself, this flag reads mConnection.IsActive on every access.
            /// </summary>
            [PropertyVisible(895)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(895); }
            }

            /// <summary>
            /// Slot input 896, backed by SlotDirection. It shares the Html value HoleSlotAllCodes
            /// with 895.
            /// </summary>
            [Property(896, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return (int)(mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    // Compares after the int is cast to SlotDirection, so the stored enum is
                    // checked rather than the raw int.
                    if (mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot != (SlotDirection)value)
                    {
                        mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Only keys 0 and 1 are offered for this input.
            /// </summary>
            [PropertyValues(896)]
            public General.Core.DisplayedKeyValuePair<int>[] LRBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000056),
                        new General.Core.DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000057)
                    };
                }
            }

            [PropertyVisible(896)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(896); }
            }

            /// <summary>
            /// Integer input 897 with no QuantitySpecifications. It is compared and stored as a
            /// plain int, without units.
            /// </summary>
            [Property(897, "LABEL_SER_000001DF", typeof(ISStrings), OrderIndex = 7, Html = "ShearPlateCSA", IsLeading = false)]
            public int LRBeamCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.LRBeamCnx_SP_BP_bolts_nrow; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_nrow != value)
                    {
                        mConnection.LRBeamCnx_SP_BP_bolts_nrow = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(897)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.IsActive(897); }
            }

            /// <summary>
            /// Integer input 898. Like 897, it has no unit and no spec text.
            /// </summary>
            [Property(898, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 8, Html = "ShearPlateCSA", IsLeading = false)]
            public int LRBeamCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.LRBeamCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_ncol != value)
                    {
                        mConnection.LRBeamCnx_SP_BP_bolts_ncol = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(898)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.IsActive(898); }
            }

            /// <summary>
            /// Quantity input 899 with spec "70.0 mm", the same text used by 900 and 903.
            /// </summary>
            [Property(899, "LABEL_SER_000001E0", typeof(ISStrings), OrderIndex = 9, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.LRBeamCnx_SP_BP_bolts_spaH; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_spaH != value)
                    {
                        mConnection.LRBeamCnx_SP_BP_bolts_spaH = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(899)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.IsActive(899); }
            }

            /// <summary>
            /// Quantity input 900. Apart from its id, label key and OrderIndex, its attributes
            /// match those of 899.
            /// </summary>
            [Property(900, "LABEL_SER_000001E1", typeof(ISStrings), OrderIndex = 10, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.LRBeamCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_spaV != value)
                    {
                        mConnection.LRBeamCnx_SP_BP_bolts_spaV = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(900)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.IsActive(900); }
            }

            /// <summary>
            /// Quantity input 901 with spec "35.0 mm", shared with 902 and half of the 70.0 mm on
            /// 899 and 900.
            /// </summary>
            [Property(901, "LABEL_SER_000001E2", typeof(ISStrings), OrderIndex = 11, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_BP_Lev
            {
                get { return mConnection.LRBeamCnx_SP_BP_Lev; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_Lev != value)
                    {
                        mConnection.LRBeamCnx_SP_BP_Lev = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(901)]
            public bool IsVisibleLRBeamCnx_SP_BP_Lev
            {
                get { return mConnection.IsActive(901); }
            }

            /// <summary>
            /// Quantity input 902, carrying the same "35.0 mm" spec text as 901.
            /// </summary>
            [Property(902, "LABEL_SER_000001E3", typeof(ISStrings), OrderIndex = 12, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_BP_Leh
            {
                get { return mConnection.LRBeamCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_Leh != value)
                    {
                        mConnection.LRBeamCnx_SP_BP_Leh = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(902)]
            public bool IsVisibleLRBeamCnx_SP_BP_Leh
            {
                get { return mConnection.IsActive(902); }
            }

            /// <summary>
            /// Quantity input 903, the last input to use Html ShearPlateCSA. Its spec is "70.0 mm".
            /// </summary>
            [Property(903, "LABEL_SER_000001E4", typeof(ISStrings), OrderIndex = 13, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_a
            {
                get { return mConnection.LRBeamCnx_SP_a; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_a != value)
                    {
                        mConnection.LRBeamCnx_SP_a = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(903)]
            public bool IsVisibleLRBeamCnx_SP_a
            {
                get { return mConnection.IsActive(903); }
            }

            /// <summary>
            /// Weld string input 904. Its choices come from
            /// LRBeamCnx_SP_SP_welds_WeldArticleContent, and it uses a different label key from
            /// that method.
            /// </summary>
            [Property(904, "LABEL_SER_000000C7", typeof(ISStrings), OrderIndex = 14, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LRBeamCnx_SP_SP_welds_Weld
            {
                get { return mConnection.LRBeamCnx_SP_SP_welds_Weld; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_SP_welds_Weld != value)
                    {
                        mConnection.LRBeamCnx_SP_SP_welds_Weld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(904)]
            public bool IsVisibleLRBeamCnx_SP_SP_welds_Weld
            {
                get { return mConnection.IsActive(904); }
            }

            /// <summary>
            /// Quantity input 905 with spec "3.0 mm", the same text that 908 carries.
            /// </summary>
            [Property(905, "LABEL_SER_000001E5", typeof(ISStrings), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_SP_welds_Weld_Size
            {
                get { return mConnection.LRBeamCnx_SP_SP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_SP_welds_Weld_Size != value)
                    {
                        mConnection.LRBeamCnx_SP_SP_welds_Weld_Size = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(905)]
            public bool IsVisibleLRBeamCnx_SP_SP_welds_Weld_Size
            {
                get { return mConnection.IsActive(905); }
            }

            /// <summary>
            /// Quantity input 906 carries "0.0 mm", the only zero spec among the quantities in this
            /// region.
            /// </summary>
            [Property(906, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_Eccentricity
            {
                get { return mConnection.LRBeamCnx_SP_Eccentricity; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_Eccentricity != value)
                    {
                        mConnection.LRBeamCnx_SP_Eccentricity = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(906)]
            public bool IsVisibleLRBeamCnx_SP_Eccentricity
            {
                get { return mConnection.IsActive(906); }
            }

            /// <summary>
            /// Weld string input 907 with Html FilletWeldEN, which 908 shares. Inputs 904 and 905
            /// use FilletWeldsCSA instead.
            /// </summary>
            [Property(907, "LABEL_SER_000001E6", typeof(ISStrings), OrderIndex = 17, Html = "FilletWeldEN", IsLeading = false)]
            public string LRBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.LRBeamCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.LRBeamCnx_DW_BP_welds_Weld != value)
                    {
                        mConnection.LRBeamCnx_DW_BP_welds_Weld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(907)]
            public bool IsVisibleLRBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.IsActive(907); }
            }

            /// <summary>
            /// Quantity input 908, paired by Html value and spec text with the 907 weld string
            /// above it.
            /// </summary>
            [Property(908, "LABEL_SER_000001E9", typeof(ISStrings), OrderIndex = 18, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.LRBeamCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LRBeamCnx_DW_BP_welds_Weld_Size != value)
                    {
                        mConnection.LRBeamCnx_DW_BP_welds_Weld_Size = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(908)]
            public bool IsVisibleLRBeamCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.IsActive(908); }
            }

            /// <summary>
            /// String input 909. Its choices are drawn from LRBeamCnx_CA_AngleArticleContent.
            /// </summary>
            [Property(909, "LABEL_SER_00000131", typeof(ISStrings), OrderIndex = 19, Html = "AnglesGussetInterfaces", IsLeading = false)]
            public string LRBeamCnx_CA_Angle
            {
                get { return mConnection.LRBeamCnx_CA_Angle; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_Angle != value)
                    {
                        mConnection.LRBeamCnx_CA_Angle = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(909)]
            public bool IsVisibleLRBeamCnx_CA_Angle
            {
                get { return mConnection.IsActive(909); }
            }

            /// <summary>
            /// Material string input 910, the last input, at OrderIndex 20. Its choices come from
            /// LRBeamCnx_CA_MaterialArticleContent, and it uses Html MaterialIS rather than
            /// MaterialCSA as 893 does.
            /// </summary>
            [Property(910, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 20, Html = "MaterialIS", IsLeading = false)]
            public string LRBeamCnx_CA_Material
            {
                get { return mConnection.LRBeamCnx_CA_Material; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_Material != value)
                    {
                        mConnection.LRBeamCnx_CA_Material = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// As with every flag in this class, visibility here comes only from
            /// mConnection.IsActive, here with id 910.
            /// </summary>
            [PropertyVisible(910)]
            public bool IsVisibleLRBeamCnx_CA_Material
            {
                get { return mConnection.IsActive(910); }
            }

            #endregion
        }

        #endregion
    }
}
