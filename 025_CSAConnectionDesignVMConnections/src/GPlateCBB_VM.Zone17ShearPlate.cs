/*
 * Exposes zone 17 of a connection's inputs to a property editor as one view model: shear-plate
 * size, bolts, spacing, edge distances, welds, clip angle and eccentricities. Each editable
 * property is tagged with a numeric id in its Property attribute. A PropertyVisible member with
 * the same id asks mConnection.IsActive(id) whether to show it. PropertyValues members supply
 * dropdown choices for enum-backed ints, and PropertyArticleItemsValues methods list catalogue
 * items from the article factories. All values live in the shared mConnection, and this class
 * reads it and the mArticleFactory fields but never assigns them.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesignVM.Connections;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
    
    #region GPlateCBB_VM_Zone17
    
    private partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
    {
        #region Properties
    
        /// <summary>
        /// The editor finds this list through id 511, the same id as the ULColCnx_DW_BP_welds_Weld
        /// property, so the items it returns are the choices for that string. The Criteria array
        /// narrows the catalogue. The method only picks which CreateCollection overload to call
        /// from how many criteria are given.
        /// </summary>
        [PropertyArticleItemsValues(511, "LABEL_DEP_00000051", typeof(CSAStrings))]
        public NameImagePair[] ULColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
        {
            // A null array means no filter, so the factory's parameterless overload builds the
            // full collection.
            if (Criteria == null)
                return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection();
            // With one criterion only Criteria[0] is passed on. Any array longer than two still
            // goes to the two-argument call below, so elements after the second are ignored.
            if (Criteria.Length <= 1)
                return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
            return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
        }
    
        /// <summary>
        /// Id 513 ties this catalogue to the ULColCnx_CA_Angle property. It uses the same null,
        /// one-criterion and two-criterion dispatch as the weld list above.
        /// </summary>
        [PropertyArticleItemsValues(513, "LABEL_DEP_0000004C", typeof(CSAStrings))]
        public NameImagePair[] ULColCnx_CA_AngleArticleContent(string[] Criteria)
        {
            if (Criteria == null)
                return mArticleFactoryULColCnx_CA_Angle.CreateCollection();
            if (Criteria.Length <= 1)
                return mArticleFactoryULColCnx_CA_Angle.CreateCollection(Criteria[0]);
            return mArticleFactoryULColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
        }
    
        /// <summary>
        /// Id 514 matches ULColCnx_CA_Material, so this factory supplies its material choices.
        /// </summary>
        [PropertyArticleItemsValues(514, "LABEL_DEP_0000004D", typeof(CSAStrings))]
        public NameImagePair[] ULColCnx_CA_MaterialArticleContent(string[] Criteria)
        {
            if (Criteria == null)
                return mArticleFactoryULColCnx_CA_Material.CreateCollection();
            if (Criteria.Length <= 1)
                return mArticleFactoryULColCnx_CA_Material.CreateCollection(Criteria[0]);
            return mArticleFactoryULColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
        }
    
        /// <summary>
        /// Same dispatch on Criteria, backed by the factory for the ULColCnx_CA_SP_bolts_bolt
        /// catalogue under id 519.
        /// </summary>
        [PropertyArticleItemsValues(519, "LABEL_DEP_00000030", typeof(CSAStrings))]
        public NameImagePair[] ULColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
        {
            if (Criteria == null)
                return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection();
            if (Criteria.Length <= 1)
                return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
            return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
        }
    
        /// <summary>
        /// Id 528 with the shared weld label. The factory differs from the id 511 list, so each
        /// weld location draws from its own collection.
        /// </summary>
        [PropertyArticleItemsValues(528, "LABEL_DEP_00000051", typeof(CSAStrings))]
        public NameImagePair[] ULColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
        {
            if (Criteria == null)
                return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection();
            if (Criteria.Length <= 1)
                return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
            return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
        }
    
        /// <summary>
        /// Bolt catalogue for id 531, built by the ULColCnx_CA_BP_bolts_bolt factory with the same
        /// criteria handling.
        /// </summary>
        [PropertyArticleItemsValues(531, "LABEL_DEP_00000030", typeof(CSAStrings))]
        public NameImagePair[] ULColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
        {
            if (Criteria == null)
                return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection();
            if (Criteria.Length <= 1)
                return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
            return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
        }
    
        /// <summary>
        /// Weld catalogue for id 540 from the ULColCnx_CA_BP_welds_Weld factory. As in every method
        /// here, a third or later criterion never reaches the factory.
        /// </summary>
        [PropertyArticleItemsValues(540, "LABEL_DEP_00000051", typeof(CSAStrings))]
        public NameImagePair[] ULColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
        {
            if (Criteria == null)
                return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection();
            if (Criteria.Length <= 1)
                return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
            return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
        }
    
        /// <summary>
        /// Property ids in this class run from 494 to 516, and OrderIndex is the id minus 494. For
        /// example, 510 gives OrderIndex 16. Inserting a property means keeping both sequences
        /// consistent.
        /// </summary>
        [Property(494, "LABEL_MAR_00000024", typeof(CSAStrings), OrderIndex = 0, Html = "BeamToColumnInterfaceConnector", IsLeading = false)]
        public int ULColCnx_ClipType
        {
            // The connection stores a GussetConnectorType, and the editor works with ints, so the
            // getter exposes the enum's numeric value.
            get { return Convert.ToInt32(mConnection.ULColCnx_ClipType); }
            set
            {
                // The int from the dropdown is cast straight to the enum. C# does not check the
                // cast, so an int with no matching member would still be stored. The early return
                // skips NotifyPropertiesChanged when the selection is unchanged.
                if (mConnection.ULColCnx_ClipType == (GussetConnectorType)value) return;
                mConnection.ULColCnx_ClipType = (GussetConnectorType)value;
                // Runs only after the connection holds the new value, so anything reacting to the
                // notification reads the updated state.
                NotifyPropertiesChanged();
            }
        }
    
        /// <summary>
        /// Same id as ULColCnx_ClipType, which tells the editor these pairs are its choices.
        /// </summary>
        [PropertyValues(494)]
        public DisplayedKeyValuePair<int>[] ULColCnx_ClipTypeList
        {
            get
            {
                // Keys 0 to 4 are cast directly to GussetConnectorType by the setter above, so
                // each key must equal the numeric value of the enum member its label describes.
                // Reordering enum members without updating these keys would attach labels to the
                // wrong types.
                return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000002B), new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_0000000F), new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_0000000E), new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_00000002), new DisplayedKeyValuePair<int>(4, CSAStrings.DROPDOWN_SER_00000003) };
            }
        }
        /// <summary>
        /// Visibility is decided entirely by the connection's IsActive for id 494. This view model
        /// holds no rule of its own.
        /// </summary>
        [PropertyVisible(494)]
        public bool IsVisibleULColCnx_ClipType
        {
            get { return mConnection.IsActive(494); }
        }
        
        /// <summary>
        /// Quantity values carry their units. The QuantitySpecifications attribute attaches a
        /// millimetre specification string for the editor.
        /// </summary>
        [Property(495, "LABEL_DEP_0000015F", typeof(CSAStrings), OrderIndex = 1, Html = "EndProjectionCSA", IsLeading = false)]
        [QuantitySpecifications("20.0 mm")]
        public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_sC
        {
            get { return mConnection.ULBrace_GussetPlate_sC; }
            set
            {
                // Equality goes through Quantity's == operator. An equal value returns before
                // assignment, so it raises no change notification.
                if (mConnection.ULBrace_GussetPlate_sC == value) return;
                mConnection.ULBrace_GussetPlate_sC = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(495)]
        public bool IsVisibleULBrace_GussetPlate_sC
        {
            get { return mConnection.IsActive(495); }
        }
        
        /// <summary>
        /// Plate thickness, forwarded unchanged to mConnection.ULColCnx_SP_tp with the same
        /// skip-if-equal rule.
        /// </summary>
        [Property(496, "LABEL_SER_00000060", typeof(CSAStrings), OrderIndex = 2, Html = "ShearPlateCSA", IsLeading = false)]
        [QuantitySpecifications("6.0 mm")]
        public Bentley.Structural.Units.Quantity ULColCnx_SP_tp
        {
            get { return mConnection.ULColCnx_SP_tp; }
            set
            {
                if (mConnection.ULColCnx_SP_tp == value) return;
                mConnection.ULColCnx_SP_tp = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(496)]
        public bool IsVisibleULColCnx_SP_tp
        {
            get { return mConnection.IsActive(496); }
        }
        
        /// <summary>
        /// A material is a string name. Its choices are not listed in this class, which has article
        /// content methods only for ids 511, 513, 514, 519, 528, 531 and 540.
        /// </summary>
        [Property(497, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)]
        public string ULColCnx_SP_Material
        {
            get { return mConnection.ULColCnx_SP_Material; }
            set
            {
                // String == in C# compares ordinally, so a value differing only in letter case
                // counts as a change and is written and notified.
                if (mConnection.ULColCnx_SP_Material == value) return;
                mConnection.ULColCnx_SP_Material = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(497)]
        public bool IsVisibleULColCnx_SP_Material
        {
            get { return mConnection.IsActive(497); }
        }
        
        /// <summary>
        /// The bolt is identified by a string. There is no PropertyArticleItemsValues method for id
        /// 498 here.
        /// </summary>
        [Property(498, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 4, Html = "BoltsCSA", IsLeading = false)]
        public string ULColCnx_SP_BP_bolts_bolt
        {
            get { return mConnection.ULColCnx_SP_BP_bolts_bolt; }
            set
            {
                if (mConnection.ULColCnx_SP_BP_bolts_bolt == value) return;
                mConnection.ULColCnx_SP_BP_bolts_bolt = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(498)]
        public bool IsVisibleULColCnx_SP_BP_bolts_bolt
        {
            get { return mConnection.IsActive(498); }
        }
        
        /// <summary>
        /// Hole type follows the same int-to-enum pattern as the clip type, this time over
        /// HoleTypes.
        /// </summary>
        [Property(499, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
        public int ULColCnx_SP_BP_bolts_bolt_HT
        {
            // Convert.ToInt32 on the enum yields its underlying number, which must match a key in
            // ULColCnx_SP_BP_bolts_bolt_HTList for the editor to show a selection.
            get { return Convert.ToInt32(mConnection.ULColCnx_SP_BP_bolts_bolt_HT); }
            set
            {
                // The comparison is made on the enum after casting. For example, selecting key 2
                // while the stored HoleTypes value is 2 returns early.
                if (mConnection.ULColCnx_SP_BP_bolts_bolt_HT == (HoleTypes)value) return;
                mConnection.ULColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                NotifyPropertiesChanged();
            }
        }
    
        [PropertyValues(499)]
        public DisplayedKeyValuePair<int>[] ULColCnx_SP_BP_bolts_bolt_HTList
        {
            get
            {
                // Four choices keyed 0 to 3. The setter casts each key to HoleTypes, so the keys
                // must stay aligned with that enum's values.
                return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C), new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D), new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E), new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F) };
            }
        }
        [PropertyVisible(499)]
        public bool IsVisibleULColCnx_SP_BP_bolts_bolt_HT
        {
            get { return mConnection.IsActive(499); }
        }
        
        /// <summary>
        /// Slot direction, stored as SlotDirection. It shares the HoleSlotAllCodes help page with
        /// the hole type above.
        /// </summary>
        [Property(500, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
        public int ULColCnx_SP_BP_bolts_bolt_VertSlot
        {
            get { return Convert.ToInt32(mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot); }
            set
            {
                // Key 0 or 1 from the list below is cast to SlotDirection before both the
                // comparison and the store.
                if (mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value) return;
                mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                NotifyPropertiesChanged();
            }
        }
    
        [PropertyValues(500)]
        public DisplayedKeyValuePair<int>[] ULColCnx_SP_BP_bolts_bolt_VertSlotList
        {
            get
            {
                // Only two keys, 0 and 1, are offered. Any other int set programmatically would
                // pass through the unchecked cast.
                return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067), new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068) };
            }
        }
        [PropertyVisible(500)]
        public bool IsVisibleULColCnx_SP_BP_bolts_bolt_VertSlot
        {
            get { return mConnection.IsActive(500); }
        }
        
        /// <summary>
        /// Row count is a plain int passed straight through. No range check is made here, so zero
        /// or negative counts reach the connection unchanged.
        /// </summary>
        [Property(501, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 7, Html = "ShearPlateCSA", IsLeading = false)]
        public int ULColCnx_SP_BP_bolts_nrow
        {
            get { return mConnection.ULColCnx_SP_BP_bolts_nrow; }
            set
            {
                // Skipping the write when equal avoids a redundant NotifyPropertiesChanged on
                // every editor commit.
                if (mConnection.ULColCnx_SP_BP_bolts_nrow == value) return;
                mConnection.ULColCnx_SP_BP_bolts_nrow = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(501)]
        public bool IsVisibleULColCnx_SP_BP_bolts_nrow
        {
            get { return mConnection.IsActive(501); }
        }
        
        /// <summary>
        /// Column count follows the same pass-through rule as the row count.
        /// </summary>
        [Property(502, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 8, Html = "ShearPlateCSA", IsLeading = false)]
        public int ULColCnx_SP_BP_bolts_ncol
        {
            get { return mConnection.ULColCnx_SP_BP_bolts_ncol; }
            set
            {
                if (mConnection.ULColCnx_SP_BP_bolts_ncol == value) return;
                mConnection.ULColCnx_SP_BP_bolts_ncol = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(502)]
        public bool IsVisibleULColCnx_SP_BP_bolts_ncol
        {
            get { return mConnection.IsActive(502); }
        }
        
        /// <summary>
        /// Horizontal and vertical bolt spacing are separate properties with their own IDs, 503 and
        /// 504, so each can be hidden on its own.
        /// </summary>
        [Property(503, "LABEL_DEP_00000154", typeof(CSAStrings), OrderIndex = 9, Html = "ShearPlateCSA", IsLeading = false)]
        [QuantitySpecifications("70.0 mm")]
        public Bentley.Structural.Units.Quantity ULColCnx_SP_BP_bolts_spaH
        {
            get { return mConnection.ULColCnx_SP_BP_bolts_spaH; }
            set
            {
                if (mConnection.ULColCnx_SP_BP_bolts_spaH == value) return;
                mConnection.ULColCnx_SP_BP_bolts_spaH = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(503)]
        public bool IsVisibleULColCnx_SP_BP_bolts_spaH
        {
            get { return mConnection.IsActive(503); }
        }
        
        /// <summary>
        /// The vertical counterpart of spaH has its own id, 504, for independent visibility.
        /// </summary>
        [Property(504, "LABEL_DEP_00000155", typeof(CSAStrings), OrderIndex = 10, Html = "ShearPlateCSA", IsLeading = false)]
        [QuantitySpecifications("70.0 mm")]
        public Bentley.Structural.Units.Quantity ULColCnx_SP_BP_bolts_spaV
        {
            get { return mConnection.ULColCnx_SP_BP_bolts_spaV; }
            set
            {
                if (mConnection.ULColCnx_SP_BP_bolts_spaV == value) return;
                mConnection.ULColCnx_SP_BP_bolts_spaV = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(504)]
        public bool IsVisibleULColCnx_SP_BP_bolts_spaV
        {
            get { return mConnection.IsActive(504); }
        }
        
        /// <summary>
        /// Lev and Leh are separate edge-distance fields with IDs 505 and 506. Each is shown only
        /// when the connection marks its id as active.
        /// </summary>
        [Property(505, "LABEL_SER_00000061", typeof(CSAStrings), OrderIndex = 11, Html = "ShearPlateCSA", IsLeading = false)]
        [QuantitySpecifications("35.0 mm")]
        public Bentley.Structural.Units.Quantity ULColCnx_SP_BP_Lev
        {
            // The edge distance for id 505 is read and written directly on
            // mConnection.ULColCnx_SP_BP_Lev.
            get { return mConnection.ULColCnx_SP_BP_Lev; }
            set
            {
                if (mConnection.ULColCnx_SP_BP_Lev == value) return;
                mConnection.ULColCnx_SP_BP_Lev = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(505)]
        public bool IsVisibleULColCnx_SP_BP_Lev
        {
            get { return mConnection.IsActive(505); }
        }
        
        /// <summary>
        /// Horizontal edge distance, id 506, handled identically to Lev.
        /// </summary>
        [Property(506, "LABEL_SER_00000062", typeof(CSAStrings), OrderIndex = 12, Html = "ShearPlateCSA", IsLeading = false)]
        [QuantitySpecifications("35.0 mm")]
        public Bentley.Structural.Units.Quantity ULColCnx_SP_BP_Leh
        {
            get { return mConnection.ULColCnx_SP_BP_Leh; }
            set
            {
                if (mConnection.ULColCnx_SP_BP_Leh == value) return;
                mConnection.ULColCnx_SP_BP_Leh = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(506)]
        public bool IsVisibleULColCnx_SP_BP_Leh
        {
            get { return mConnection.IsActive(506); }
        }
        
        /// <summary>
        /// ULColCnx_SP_a is a quantity under id 507 that shares the ShearPlateCSA help page.
        /// </summary>
        [Property(507, "LABEL_DEP_00000152", typeof(CSAStrings), OrderIndex = 13, Html = "ShearPlateCSA", IsLeading = false)]
        [QuantitySpecifications("70.0 mm")]
        public Bentley.Structural.Units.Quantity ULColCnx_SP_a
        {
            get { return mConnection.ULColCnx_SP_a; }
            set
            {
                if (mConnection.ULColCnx_SP_a == value) return;
                mConnection.ULColCnx_SP_a = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(507)]
        public bool IsVisibleULColCnx_SP_a
        {
            get { return mConnection.IsActive(507); }
        }
        
        /// <summary>
        /// The weld is chosen as a string name. The following property, id 509, holds its size as a
        /// separate quantity.
        /// </summary>
        [Property(508, "LABEL_DEP_00000045", typeof(CSAStrings), OrderIndex = 14, Html = "FilletWeldsCSA", IsLeading = false)]
        public string ULColCnx_SP_SP_welds_Weld
        {
            get { return mConnection.ULColCnx_SP_SP_welds_Weld; }
            set
            {
                if (mConnection.ULColCnx_SP_SP_welds_Weld == value) return;
                mConnection.ULColCnx_SP_SP_welds_Weld = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(508)]
        public bool IsVisibleULColCnx_SP_SP_welds_Weld
        {
            get { return mConnection.IsActive(508); }
        }
        
        /// <summary>
        /// Weld size is stored apart from the weld name, so changing one never touches the other.
        /// </summary>
        [Property(509, "LABEL_DEP_00000158", typeof(CSAStrings), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)]
        [QuantitySpecifications("3.0 mm")]
        public Bentley.Structural.Units.Quantity ULColCnx_SP_SP_welds_Weld_Size
        {
            get { return mConnection.ULColCnx_SP_SP_welds_Weld_Size; }
            set
            {
                if (mConnection.ULColCnx_SP_SP_welds_Weld_Size == value) return;
                mConnection.ULColCnx_SP_SP_welds_Weld_Size = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(509)]
        public bool IsVisibleULColCnx_SP_SP_welds_Weld_Size
        {
            get { return mConnection.IsActive(509); }
        }
        
        /// <summary>
        /// Eccentricity for the shear-plate arrangement. The clip-angle case has its own property,
        /// id 516, with the same label.
        /// </summary>
        [Property(510, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
        [QuantitySpecifications("0.0 mm")]
        public Bentley.Structural.Units.Quantity ULColCnx_SP_Eccentricity
        {
            get { return mConnection.ULColCnx_SP_Eccentricity; }
            set
            {
                if (mConnection.ULColCnx_SP_Eccentricity == value) return;
                mConnection.ULColCnx_SP_Eccentricity = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(510)]
        public bool IsVisibleULColCnx_SP_Eccentricity
        {
            get { return mConnection.IsActive(510); }
        }
        
        /// <summary>
        /// Id 511 links this string to ULColCnx_DW_BP_welds_WeldArticleContent, which supplies its
        /// catalogue choices.
        /// </summary>
        [Property(511, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)]
        public string ULColCnx_DW_BP_welds_Weld
        {
            get { return mConnection.ULColCnx_DW_BP_welds_Weld; }
            set
            {
                if (mConnection.ULColCnx_DW_BP_welds_Weld == value) return;
                mConnection.ULColCnx_DW_BP_welds_Weld = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(511)]
        public bool IsVisibleULColCnx_DW_BP_welds_Weld
        {
            get { return mConnection.IsActive(511); }
        }
        
        /// <summary>
        /// The size for the id 511 weld, held as a separate quantity under id 512.
        /// </summary>
        [Property(512, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
        [QuantitySpecifications("3.0 mm")]
        public Bentley.Structural.Units.Quantity ULColCnx_DW_BP_welds_Weld_Size
        {
            get { return mConnection.ULColCnx_DW_BP_welds_Weld_Size; }
            set
            {
                if (mConnection.ULColCnx_DW_BP_welds_Weld_Size == value) return;
                mConnection.ULColCnx_DW_BP_welds_Weld_Size = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(512)]
        public bool IsVisibleULColCnx_DW_BP_welds_Weld_Size
        {
            get { return mConnection.IsActive(512); }
        }
        
        /// <summary>
        /// Its choices come from ULColCnx_CA_AngleArticleContent through the shared id 513.
        /// </summary>
        [Property(513, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 19, Html = "AnglesGussetAS", IsLeading = false)]
        public string ULColCnx_CA_Angle
        {
            get { return mConnection.ULColCnx_CA_Angle; }
            set
            {
                if (mConnection.ULColCnx_CA_Angle == value) return;
                mConnection.ULColCnx_CA_Angle = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(513)]
        public bool IsVisibleULColCnx_CA_Angle
        {
            get { return mConnection.IsActive(513); }
        }
        
        /// <summary>
        /// Material for the clip angle, with choices from ULColCnx_CA_MaterialArticleContent
        /// through id 514.
        /// </summary>
        [Property(514, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 20, Html = "MaterialCSA", IsLeading = false)]
        public string ULColCnx_CA_Material
        {
            get { return mConnection.ULColCnx_CA_Material; }
            set
            {
                if (mConnection.ULColCnx_CA_Material == value) return;
                mConnection.ULColCnx_CA_Material = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(514)]
        public bool IsVisibleULColCnx_CA_Material
        {
            get { return mConnection.IsActive(514); }
        }
        
        /// <summary>
        /// A bool flag with no dropdown list. The editor edits it directly, and the setter still
        /// skips notification when the value is unchanged.
        /// </summary>
        [Property(515, "LABEL_SER_0000001F", typeof(CSAStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
        public bool ULColCnx_CA_LongSideOnSupport
        {
            get { return mConnection.ULColCnx_CA_LongSideOnSupport; }
            set
            {
                if (mConnection.ULColCnx_CA_LongSideOnSupport == value) return;
                mConnection.ULColCnx_CA_LongSideOnSupport = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(515)]
        public bool IsVisibleULColCnx_CA_LongSideOnSupport
        {
            get { return mConnection.IsActive(515); }
        }
        
        /// <summary>
        /// The last property in the zone, OrderIndex 22. It mirrors ULColCnx_SP_Eccentricity but
        /// writes the clip-angle field.
        /// </summary>
        [Property(516, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
        [QuantitySpecifications("0.0 mm")]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_Eccentricity
        {
            get { return mConnection.ULColCnx_CA_Eccentricity; }
            set
            {
                if (mConnection.ULColCnx_CA_Eccentricity == value) return;
                mConnection.ULColCnx_CA_Eccentricity = value;
                NotifyPropertiesChanged();
            }
        }
        /// <summary>
        /// Like every visibility member here, this one re-queries IsActive on each read, so it
        /// always reflects the connection's current state.
        /// </summary>
        [PropertyVisible(516)]
        public bool IsVisibleULColCnx_CA_Eccentricity
        {
            get { return mConnection.IsActive(516); }
        }
        #endregion  //  Properties
    }
    #endregion // GPlateCBB_VM_Zone17
    }
}
