/*
 * Presents one zone of a connection's settings to an attribute-driven property editor by reading
 * and writing each value straight through to mConnection, and keeps no copy of its own. Each
 * editable property carries a numeric id in its PropertyAttribute, and the same id ties it to its
 * visibility flag (PropertyVisible, answered by mConnection.IsActive with that id) and, for
 * enumerated settings, to a dropdown list (PropertyValues). Every setter follows one pattern: it
 * compares the incoming value with the stored one, returns early when they are equal, and
 * otherwise writes the value and then calls NotifyPropertiesChanged. Enum-backed settings are
 * exposed as plain ints, so the editor's dropdown keys must equal the enum's integer values. The
 * three ArticleContent methods build selectable article lists for bolts and welds from their
 * article factories, using up to two criteria strings. OrderIndex runs from 0 to 24 in declaration
 * order, so inserting a property means renumbering those after it.
 */
using System;

using Bentley.Structural.Units;

using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using General.Core;


using ASConnectionDesign.LanguageStrings;
using ASConnectionDesign.Connections;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;


using SteelFrameConnectionElements;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone Class

        partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel
        {
            #region Properties Zone25
            //Properties Data


        [PropertyArticleItemsValues(906, "LABEL_SER_00000057", typeof(ASStrings))]
        public NameImagePair[] LRColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
        {
            // The criteria count picks the factory overload. A null or empty array calls
            // CreateCollection with no arguments, and one element passes Criteria[0]. Two or more
            // pass only the first two, so any further elements are ignored. For example,
            // {"A","B","C"} becomes CreateCollection("A","B"), and {"A"} becomes
            // CreateCollection("A").
            if(Criteria == null || Criteria.Length == 0) return mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection();
            else if(Criteria.Length <= 1) return mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
            else return mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
        }

        /// <summary>
        /// Supplies the bolt article list under id 909 from the bolt factory, using the same
        /// criteria dispatch as the weld list above.
        /// </summary>
        [PropertyArticleItemsValues(909, "LABEL_SER_0000003A", typeof(ASStrings))]
        public NameImagePair[] LRColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
        {
            // The Length <= 1 branch is reached only with exactly one element, because null and
            // zero length return on the first test, so indexing Criteria[0] there cannot go out of
            // range.
            if(Criteria == null || Criteria.Length == 0) return mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection();
            else if(Criteria.Length <= 1) return mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
            else return mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
        }

        /// <summary>
        /// Supplies a second weld article list under id 918 from a separate weld factory, with the
        /// same criteria dispatch.
        /// </summary>
        [PropertyArticleItemsValues(918, "LABEL_SER_00000057", typeof(ASStrings))]
        public NameImagePair[] LRColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
        {
            // The final branch takes only Criteria[0] and Criteria[1], whatever the array length
            // beyond two.
            if(Criteria == null || Criteria.Length == 0) return mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection();
            else if(Criteria.Length <= 1) return mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
            else return mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
        }


        /// <summary>
        /// Exposes the GussetConnectorType setting as an int so the editor can bind it to the key
        /// list under id 871. The same id drives its visibility.
        /// </summary>
        [PropertyAttribute(871, "LABEL_SER_0000019A", typeof(ASStrings), OrderIndex = 0, Html = "BeamToColumnInterfaceConnector", IsLeading = false)]
        public int LRColCnx_ClipType
        {
            // Convert.ToInt32 on an enum yields its underlying integer, which is the key the
            // editor matches against LRColCnx_ClipTypeList.
            get { return Convert.ToInt32(mConnection.LRColCnx_ClipType); }
            set
            {
                // The int from the editor is cast back to the enum before comparing. The cast
                // accepts any int, and the dropdown offers keys 0 to 4. Setting the value already
                // stored returns here, so no change notification is raised.
                if (mConnection.LRColCnx_ClipType == (GussetConnectorType)value)
                    return;
                 
                 mConnection.LRColCnx_ClipType = (GussetConnectorType)value; 
            
                // Runs only after a real change has been written, so the connection already holds
                // the new value when listeners are notified.
                NotifyPropertiesChanged();
            }
        }

        [PropertyValues(871)]
        public DisplayedKeyValuePair<int>[] LRColCnx_ClipTypeList
        {
            get 
            {
                // The keys 0 to 4 are the integers the setter will cast to GussetConnectorType,
                // and their order here is the order shown. Each get builds a new array.
                return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000002A), new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_MAD_00000008), new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_00000068), new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000069), new DisplayedKeyValuePair<int>(4, ASStrings.DROPDOWN_MAD_00000007) };
            }
        }

        /// <summary>
        /// Whether the clip type row appears depends only on what mConnection.IsActive reports for
        /// id 871, so it can change as other settings change.
        /// </summary>
        [PropertyVisible(871)]
        public bool IsVisibleLRColCnx_ClipType { get { return mConnection.IsActive(871); } }


        /// <summary>
        /// This Quantity property follows the same read-through and early-return pattern. Its value
        /// lives on mConnection as LRBrace_GussetPlate_sC.
        /// </summary>
        [PropertyAttribute(872, "LABEL_SER_0000012A", typeof(ASStrings), OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)]        
        [QuantitySpecifications("20.0 mm")]
        public Quantity LRBrace_GussetPlate_sC
        {
            get { return mConnection.LRBrace_GussetPlate_sC; }
            set
            {
                // The no-change test relies on Quantity's == operator. Only when it reports a
                // difference does the write and notification happen.
                if (mConnection.LRBrace_GussetPlate_sC == value)
                    return;
                 
                 mConnection.LRBrace_GussetPlate_sC = value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(872)]
        public bool IsVisibleLRBrace_GussetPlate_sC { get { return mConnection.IsActive(872); } }


        /// <summary>
        /// Exposes the PlateComponentType setting as an int. The list at id 873 offers keys 0 and
        /// 1.
        /// </summary>
        [PropertyAttribute(873, "LABEL_SER_000000C1", typeof(ASStrings), OrderIndex = 2, Html = "PlateComponentType", IsLeading = false)]
        public int LRColCnx_SP_PlateType
        {
            get { return Convert.ToInt32(mConnection.LRColCnx_SP_PlateType); }
            set
            {
                // The int is cast to PlateComponentType before it is compared and stored, so the
                // editor key must equal the enum's integer value.
                if (mConnection.LRColCnx_SP_PlateType == (PlateComponentType)value)
                    return;
                 
                 mConnection.LRColCnx_SP_PlateType = (PlateComponentType)value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyValues(873)]
        public DisplayedKeyValuePair<int>[] LRColCnx_SP_PlateTypeList
        {
            get 
            {
                // Two choices only, and each key is passed straight to the enum cast in the
                // setter.
                return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043), new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044) };
            }
        }

        [PropertyVisible(873)]
        public bool IsVisibleLRColCnx_SP_PlateType { get { return mConnection.IsActive(873); } }


        /// <summary>
        /// Plate thickness as a Quantity. It uses the same compare, write and notify sequence as
        /// the other length settings.
        /// </summary>
        [PropertyAttribute(874, "LABEL_MAD_0000001C", typeof(ASStrings), OrderIndex = 3, Html = "WSPlateAS", IsLeading = false)]        
        [QuantitySpecifications("6.0 mm")]
        public Quantity LRColCnx_SP_tp
        {
            get { return mConnection.LRColCnx_SP_tp; }
            set
            {
                if (mConnection.LRColCnx_SP_tp == value)
                    return;
                 
                 mConnection.LRColCnx_SP_tp = value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(874)]
        public bool IsVisibleLRColCnx_SP_tp { get { return mConnection.IsActive(874); } }


        /// <summary>
        /// Material is a free string. C# string == compares by value, so retyping the same text
        /// does not notify. Null equals null, so assigning null over a null value also returns
        /// early.
        /// </summary>
        [PropertyAttribute(875, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 4, Html = "MaterialAS-NZS", IsLeading = false)]
        public string LRColCnx_SP_Material
        {
            get { return mConnection.LRColCnx_SP_Material; }
            set
            {
                if (mConnection.LRColCnx_SP_Material == value)
                    return;
                 
                 mConnection.LRColCnx_SP_Material = value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(875)]
        public bool IsVisibleLRColCnx_SP_Material { get { return mConnection.IsActive(875); } }


        /// <summary>
        /// Bolt selection stored as a string, presumably chosen from the bolt article list. This
        /// setter applies no check of its own.
        /// </summary>
        [PropertyAttribute(876, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 5, Html = "BoltsAS", IsLeading = false)]
        public string LRColCnx_SP_BP_bolts_bolt
        {
            get { return mConnection.LRColCnx_SP_BP_bolts_bolt; }
            set
            {
                if (mConnection.LRColCnx_SP_BP_bolts_bolt == value)
                    return;
                 
                 mConnection.LRColCnx_SP_BP_bolts_bolt = value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(876)]
        public bool IsVisibleLRColCnx_SP_BP_bolts_bolt { get { return mConnection.IsActive(876); } }


        /// <summary>
        /// Hole type exposed as an int over HoleTypes. The list at id 877 has keys 0 to 3.
        /// </summary>
        [PropertyAttribute(877, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
        public int LRColCnx_SP_BP_bolts_bolt_HT
        {
            get { return Convert.ToInt32(mConnection.LRColCnx_SP_BP_bolts_bolt_HT); }
            set
            {
                // The comparison is made on the enum after the cast, so an int and an enum with
                // the same underlying value count as no change.
                if (mConnection.LRColCnx_SP_BP_bolts_bolt_HT == (HoleTypes)value)
                    return;
                 
                 mConnection.LRColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyValues(877)]
        public DisplayedKeyValuePair<int>[] LRColCnx_SP_BP_bolts_bolt_HTList
        {
            get 
            {
                // Four entries, keys 0 to 3 in order. Each must line up with a HoleTypes value for
                // the cast to select the intended member.
                return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D), new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E), new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F), new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010) };
            }
        }

        [PropertyVisible(877)]
        public bool IsVisibleLRColCnx_SP_BP_bolts_bolt_HT { get { return mConnection.IsActive(877); } }


        /// <summary>
        /// Slot direction exposed as an int over SlotDirection, with keys 0 and 1 in the list at id
        /// 878.
        /// </summary>
        [PropertyAttribute(878, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]
        public int LRColCnx_SP_BP_bolts_bolt_VertSlot
        {
            get { return Convert.ToInt32(mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot); }
            set
            {
                if (mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                    return;
                 
                 // Stores the cast enum, and the getter converts it back to the same int for the
                 // editor.
                 mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyValues(878)]
        public DisplayedKeyValuePair<int>[] LRColCnx_SP_BP_bolts_bolt_VertSlotList
        {
            get 
            {
                return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005B), new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005C) };
            }
        }

        [PropertyVisible(878)]
        public bool IsVisibleLRColCnx_SP_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(878); } }


        /// <summary>
        /// Bolt row count as a plain int. This setter checks no bound, so zero or negative counts
        /// reach mConnection unchanged.
        /// </summary>
        [PropertyAttribute(879, "LABEL_SER_00000130", typeof(ASStrings), OrderIndex = 8, Html = "WSPlateAS", IsLeading = false)]        
        public int LRColCnx_SP_BP_bolts_nrow
        {
            get { return mConnection.LRColCnx_SP_BP_bolts_nrow; }
            set
            {
                if (mConnection.LRColCnx_SP_BP_bolts_nrow == value)
                    return;
                 
                 mConnection.LRColCnx_SP_BP_bolts_nrow = value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(879)]
        public bool IsVisibleLRColCnx_SP_BP_bolts_nrow { get { return mConnection.IsActive(879); } }


        /// <summary>
        /// Bolt column count, handled the same way as the row count and with no bound checked here.
        /// </summary>
        [PropertyAttribute(880, "LABEL_SER_00000128", typeof(ASStrings), OrderIndex = 9, Html = "WSPlateAS", IsLeading = false)]        
        public int LRColCnx_SP_BP_bolts_ncol
        {
            get { return mConnection.LRColCnx_SP_BP_bolts_ncol; }
            set
            {
                if (mConnection.LRColCnx_SP_BP_bolts_ncol == value)
                    return;
                 
                 mConnection.LRColCnx_SP_BP_bolts_ncol = value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(880)]
        public bool IsVisibleLRColCnx_SP_BP_bolts_ncol { get { return mConnection.IsActive(880); } }


        /// <summary>
        /// Horizontal bolt spacing as a Quantity. It has its own id 881, so its visibility is
        /// decided separately from the vertical spacing.
        /// </summary>
        [PropertyAttribute(881, "LABEL_MAD_0000001D", typeof(ASStrings), OrderIndex = 10, Html = "WSPlateAS", IsLeading = false)]        
        [QuantitySpecifications("70.0 mm")]
        public Quantity LRColCnx_SP_BP_bolts_spaH
        {
            get { return mConnection.LRColCnx_SP_BP_bolts_spaH; }
            set
            {
                if (mConnection.LRColCnx_SP_BP_bolts_spaH == value)
                    return;
                 
                 mConnection.LRColCnx_SP_BP_bolts_spaH = value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(881)]
        public bool IsVisibleLRColCnx_SP_BP_bolts_spaH { get { return mConnection.IsActive(881); } }


        /// <summary>
        /// Vertical bolt spacing, the same pattern as the horizontal spacing but stored in its own
        /// field.
        /// </summary>
        [PropertyAttribute(882, "LABEL_MAD_0000001E", typeof(ASStrings), OrderIndex = 11, Html = "WSPlateAS", IsLeading = false)]        
        [QuantitySpecifications("70.0 mm")]
        public Quantity LRColCnx_SP_BP_bolts_spaV
        {
            get { return mConnection.LRColCnx_SP_BP_bolts_spaV; }
            set
            {
                if (mConnection.LRColCnx_SP_BP_bolts_spaV == value)
                    return;
                 
                 mConnection.LRColCnx_SP_BP_bolts_spaV = value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(882)]
        public bool IsVisibleLRColCnx_SP_BP_bolts_spaV { get { return mConnection.IsActive(882); } }


        /// <summary>
        /// Edge distance as a Quantity, following the standard pattern under id 883.
        /// </summary>
        [PropertyAttribute(883, "LABEL_MAD_0000001F", typeof(ASStrings), OrderIndex = 12, Html = "WSPlateAS", IsLeading = false)]        
        [QuantitySpecifications("35.0 mm")]
        public Quantity LRColCnx_SP_BP_Lev
        {
            get { return mConnection.LRColCnx_SP_BP_Lev; }
            set
            {
                if (mConnection.LRColCnx_SP_BP_Lev == value)
                    return;
                 
                 mConnection.LRColCnx_SP_BP_Lev = value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(883)]
        public bool IsVisibleLRColCnx_SP_BP_Lev { get { return mConnection.IsActive(883); } }


        /// <summary>
        /// Second edge distance under id 884, independent of the one above.
        /// </summary>
        [PropertyAttribute(884, "LABEL_MAD_00000020", typeof(ASStrings), OrderIndex = 13, Html = "WSPlateAS", IsLeading = false)]        
        [QuantitySpecifications("35.0 mm")]
        public Quantity LRColCnx_SP_BP_Leh
        {
            get { return mConnection.LRColCnx_SP_BP_Leh; }
            set
            {
                if (mConnection.LRColCnx_SP_BP_Leh == value)
                    return;
                 
                 mConnection.LRColCnx_SP_BP_Leh = value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(884)]
        public bool IsVisibleLRColCnx_SP_BP_Leh { get { return mConnection.IsActive(884); } }


        /// <summary>
        /// Another plate dimension stored as LRColCnx_SP_a on the connection, with visibility
        /// governed by id 885.
        /// </summary>
        [PropertyAttribute(885, "LABEL_MAD_00000021", typeof(ASStrings), OrderIndex = 14, Html = "WSPlateAS", IsLeading = false)]        
        [QuantitySpecifications("70.0 mm")]
        public Quantity LRColCnx_SP_a
        {
            get { return mConnection.LRColCnx_SP_a; }
            set
            {
                if (mConnection.LRColCnx_SP_a == value)
                    return;
                 
                 mConnection.LRColCnx_SP_a = value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(885)]
        public bool IsVisibleLRColCnx_SP_a { get { return mConnection.IsActive(885); } }


        /// <summary>
        /// Weld selection as a string. It is compared by value like the other string settings.
        /// </summary>
        [PropertyAttribute(886, "LABEL_SER_0000004B", typeof(ASStrings), OrderIndex = 15, Html = "FilletWeldsAS", IsLeading = false)]
        public string LRColCnx_SP_SP_welds_Weld
        {
            get { return mConnection.LRColCnx_SP_SP_welds_Weld; }
            set
            {
                if (mConnection.LRColCnx_SP_SP_welds_Weld == value)
                    return;
                 
                 mConnection.LRColCnx_SP_SP_welds_Weld = value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(886)]
        public bool IsVisibleLRColCnx_SP_SP_welds_Weld { get { return mConnection.IsActive(886); } }


        /// <summary>
        /// Weld size paired with the weld above. The two have separate ids (886 and 887), so either
        /// can be shown without the other.
        /// </summary>
        [PropertyAttribute(887, "LABEL_MAD_00000022", typeof(ASStrings), OrderIndex = 16, Html = "FilletWeldsAS", IsLeading = false)]        
        [QuantitySpecifications("3.0 mm")]
        public Quantity LRColCnx_SP_SP_welds_Weld_Size
        {
            get { return mConnection.LRColCnx_SP_SP_welds_Weld_Size; }
            set
            {
                if (mConnection.LRColCnx_SP_SP_welds_Weld_Size == value)
                    return;
                 
                 mConnection.LRColCnx_SP_SP_welds_Weld_Size = value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(887)]
        public bool IsVisibleLRColCnx_SP_SP_welds_Weld_Size { get { return mConnection.IsActive(887); } }


        /// <summary>
        /// Eccentricity as a Quantity. The QuantitySpecifications text on this one is "0.0 mm",
        /// unlike the non-zero figures on the other lengths.
        /// </summary>
        [PropertyAttribute(888, "LABEL_SER_00000174", typeof(ASStrings), OrderIndex = 17, Html = "ConnEccCBB", IsLeading = false)]        
        [QuantitySpecifications("0.0 mm")]
        public Quantity LRColCnx_SP_Eccentricity
        {
            get { return mConnection.LRColCnx_SP_Eccentricity; }
            set
            {
                if (mConnection.LRColCnx_SP_Eccentricity == value)
                    return;
                 
                 mConnection.LRColCnx_SP_Eccentricity = value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(888)]
        public bool IsVisibleLRColCnx_SP_Eccentricity { get { return mConnection.IsActive(888); } }


        /// <summary>
        /// A second weld string, stored in the DW weld field rather than the SP one.
        /// </summary>
        [PropertyAttribute(889, "LABEL_SER_00000138", typeof(ASStrings), OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
        public string LRColCnx_DW_BP_welds_Weld
        {
            get { return mConnection.LRColCnx_DW_BP_welds_Weld; }
            set
            {
                if (mConnection.LRColCnx_DW_BP_welds_Weld == value)
                    return;
                 
                 mConnection.LRColCnx_DW_BP_welds_Weld = value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(889)]
        public bool IsVisibleLRColCnx_DW_BP_welds_Weld { get { return mConnection.IsActive(889); } }


        /// <summary>
        /// Size for the DW weld, independent of the SP weld size under id 887.
        /// </summary>
        [PropertyAttribute(890, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 19, Html = "FilletWeldsAS", IsLeading = false)]        
        [QuantitySpecifications("3.0 mm")]
        public Quantity LRColCnx_DW_BP_welds_Weld_Size
        {
            get { return mConnection.LRColCnx_DW_BP_welds_Weld_Size; }
            set
            {
                if (mConnection.LRColCnx_DW_BP_welds_Weld_Size == value)
                    return;
                 
                 mConnection.LRColCnx_DW_BP_welds_Weld_Size = value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(890)]
        public bool IsVisibleLRColCnx_DW_BP_welds_Weld_Size { get { return mConnection.IsActive(890); } }


        /// <summary>
        /// Angle section chosen as a string. Equal text returns early without notifying.
        /// </summary>
        [PropertyAttribute(891, "LABEL_SER_00000032", typeof(ASStrings), OrderIndex = 20, Html = "AnglesGussetAS", IsLeading = false)]
        public string LRColCnx_CA_Angle
        {
            get { return mConnection.LRColCnx_CA_Angle; }
            set
            {
                if (mConnection.LRColCnx_CA_Angle == value)
                    return;
                 
                 mConnection.LRColCnx_CA_Angle = value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(891)]
        public bool IsVisibleLRColCnx_CA_Angle { get { return mConnection.IsActive(891); } }


        /// <summary>
        /// Material for the angle, kept apart from the plate material at id 875 even though both
        /// use the same label key.
        /// </summary>
        [PropertyAttribute(892, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 21, Html = "MaterialAS-NZS", IsLeading = false)]
        public string LRColCnx_CA_Material
        {
            get { return mConnection.LRColCnx_CA_Material; }
            set
            {
                if (mConnection.LRColCnx_CA_Material == value)
                    return;
                 
                 mConnection.LRColCnx_CA_Material = value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(892)]
        public bool IsVisibleLRColCnx_CA_Material { get { return mConnection.IsActive(892); } }


        /// <summary>
        /// A bool setting. Toggling to the value already held returns early, so only a real flip
        /// notifies.
        /// </summary>
        [PropertyAttribute(893, "LABEL_SER_00000173", typeof(ASStrings), OrderIndex = 22, Html = "BraceLSOS", IsLeading = false)]
        public bool LRColCnx_CA_LongSideOnSupport
        {
            get { return mConnection.LRColCnx_CA_LongSideOnSupport; }
            set
            {
                if (mConnection.LRColCnx_CA_LongSideOnSupport == value)
                    return;
                 
                 mConnection.LRColCnx_CA_LongSideOnSupport = value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(893)]
        public bool IsVisibleLRColCnx_CA_LongSideOnSupport { get { return mConnection.IsActive(893); } }


        /// <summary>
        /// Angle eccentricity, with the same "0.0 mm" specification text as the plate eccentricity
        /// but its own field and id.
        /// </summary>
        [PropertyAttribute(894, "LABEL_SER_00000174", typeof(ASStrings), OrderIndex = 23, Html = "ConnEccCBB", IsLeading = false)]        
        [QuantitySpecifications("0.0 mm")]
        public Quantity LRColCnx_CA_Eccentricity
        {
            get { return mConnection.LRColCnx_CA_Eccentricity; }
            set
            {
                if (mConnection.LRColCnx_CA_Eccentricity == value)
                    return;
                 
                 mConnection.LRColCnx_CA_Eccentricity = value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(894)]
        public bool IsVisibleLRColCnx_CA_Eccentricity { get { return mConnection.IsActive(894); } }


        /// <summary>
        /// Exposes the ConnectionTypes setting as an int over the two-entry list at id 895.
        /// </summary>
        [PropertyAttribute(895, "LABEL_SER_00000175", typeof(ASStrings), OrderIndex = 24, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
        public int LRColCnx_CA_WeldedToSupport
        {
            get { return Convert.ToInt32(mConnection.LRColCnx_CA_WeldedToSupport); }
            set
            {
                // The editor key is cast directly to ConnectionTypes, so keys 1 and 2 select the
                // enum members whose integer values are 1 and 2.
                if (mConnection.LRColCnx_CA_WeldedToSupport == (ConnectionTypes)value)
                    return;
                 
                 mConnection.LRColCnx_CA_WeldedToSupport = (ConnectionTypes)value; 
            
                NotifyPropertiesChanged();
            }
        }

        [PropertyValues(895)]
        public DisplayedKeyValuePair<int>[] LRColCnx_CA_WeldedToSupportList
        {
            get 
            {
                // Keys start at 1 rather than 0. They carry the enum's integer values, not list
                // positions, so a stored value outside 1 and 2 has no matching entry.
                return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000B), new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000C) };
            }
        }

        /// <summary>
        /// Visibility of the last property in this zone, decided by mConnection.IsActive for id 895
        /// like every other flag here.
        /// </summary>
        [PropertyVisible(895)]
        public bool IsVisibleLRColCnx_CA_WeldedToSupport { get { return mConnection.IsActive(895); } }


        #endregion

        }
        #endregion
    }
}
