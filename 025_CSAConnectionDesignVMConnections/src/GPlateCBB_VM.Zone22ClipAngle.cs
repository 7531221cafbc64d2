/*
 * Exposes one zone of a steel connection's inputs to a property editor by wrapping values that
 * live on the connection object mConnection. Each editable property reads straight from
 * mConnection. On set, it ignores a value equal to the current one, otherwise writes it through
 * and calls NotifyPropertiesChanged, so mConnection stays the only store of state. Every property
 * carries a numeric id in its Property attribute, and a matching IsVisible property passes that
 * same id to mConnection.IsActive. Enum fields appear to the editor as int: they are read through
 * Convert.ToInt32, cast back to the enum on write, and given a PropertyValues list of key/label
 * pairs for a drop-down.
 */
namespace CSAConnectionDesignVM.Connections
{
    #region Using Directives
    using System;

    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFrameworkVM;
    using General.Core;
    using General.DesktopControls.PropertyEditor;
    using SteelFrameConnectionElements;
    using UUL = CSAConnectionDesign.LanguageStrings.CSAStrings;
    using CSAConnectionDesign.Connections;
    #endregion
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone VM Definition
        /// <summary>
        /// Zone View Model: "Zone22"
        /// </summary>
        private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
        {
            #region Properties
            ///<summary>
            ///Shear plate thickness
            ///</summary>
            [Property(732, "LABEL_DEP_00000152", typeof(UUL), OrderIndex = 13, Html = "ShearPlateCSA", IsLeading = false)] 
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLBeamCnx_SP_a 
            {
                // Nothing is cached in this view model, so a change made to mConnection by any
                // other code shows up on the next read of this property.
                get 
                { 
                    return mConnection.LLBeamCnx_SP_a;  
                }
                set 
                {
                    // The guard compares with Quantity's own == operator, so re-assigning the
                    // value already held returns early and raises no change notification.
                    if (mConnection.LLBeamCnx_SP_a == value)
                        return;
                    
                    mConnection.LLBeamCnx_SP_a = value;
                    // NotifyPropertiesChanged takes no property name, so a single edit is
                    // announced for the view model as a whole. Flags such as
                    // IsVisibleLLBeamCnx_SP_a are not stored; they are worked out afresh from
                    // IsActive each time they are read.
                    NotifyPropertiesChanged();                    
                }
            }
            /// <summary>
            /// PropertyVisible(732) pairs this flag with Property(732) above by id alone. Keep the
            /// two numbers identical when adding or moving a property, or the editor will tie
            /// visibility to the wrong field.
            /// </summary>
            [PropertyVisible(732)] 
            public bool IsVisibleLLBeamCnx_SP_a { get { return mConnection.IsActive(732); } }            
            ///<summary>
            ///Beam - Gusset: Minor Axis Plate Connection - Fillet Welds CSA
            ///</summary>
            [Property(733, "LABEL_DEP_00000045", typeof(UUL), OrderIndex = 14, Html = "FilletWeldsCSA", IsLeading = false)] 
            public string LLBeamCnx_SP_SP_welds_Weld 
            {
                get 
                { 
                    // The weld description is passed through as a string with no parsing or
                    // validation here; any text the editor supplies reaches mConnection unchanged.
                    return mConnection.LLBeamCnx_SP_SP_welds_Weld;  
                }
                set 
                {
                    // String == compares contents, so a different string instance with the same
                    // characters counts as unchanged. Null also equals null, so setting null over
                    // null does nothing.
                    if (mConnection.LLBeamCnx_SP_SP_welds_Weld == value)
                        return;
                    
                    mConnection.LLBeamCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();                    
                }
            }
            /// <summary>
            /// Ids run from 732 to 757 in this class with no gaps, and each OrderIndex is the id
            /// minus 719. For example, 733 gives OrderIndex 14 and 757 gives 38. Keeping that
            /// offset when inserting a property keeps ids and editor order in step.
            /// </summary>
            [PropertyVisible(733)] 
            public bool IsVisibleLLBeamCnx_SP_SP_welds_Weld { get { return mConnection.IsActive(733); } }            
            ///<summary>
            /// Fillet welds Size
            ///</summary>
            [Property(734, "LABEL_DEP_00000158", typeof(UUL), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)] 
            [QuantitySpecifications("3.0 mm")]
            public Quantity LLBeamCnx_SP_SP_welds_Weld_Size 
            {
                get 
                { 
                    // Like every Quantity property here, the getter returns whatever mConnection
                    // holds; the QuantitySpecifications text above is not consulted by this code.
                    return mConnection.LLBeamCnx_SP_SP_welds_Weld_Size;  
                }
                set 
                {
                    if (mConnection.LLBeamCnx_SP_SP_welds_Weld_Size == value)
                        return;
                    
                    // No range or unit check happens before the write. A zero or negative size is
                    // stored just as readily as a positive one, and any limit must be enforced by
                    // mConnection or by the editor.
                    mConnection.LLBeamCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();                    
                }
            }
            [PropertyVisible(734)] 
            public bool IsVisibleLLBeamCnx_SP_SP_welds_Weld_Size { get { return mConnection.IsActive(734); } }            
            ///<summary>
            /// Connection Eccentricity
            ///</summary>
            [Property(735, "LABEL_SER_00000020", typeof(UUL), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)] 
            [QuantitySpecifications("0.0 mm")]
            public Quantity LLBeamCnx_SP_Eccentricity 
            {
                // Property 735 uses the same label key as property 741, so the editor tells the
                // two eccentricity fields apart by id and OrderIndex, not by their label text.
                get 
                { 
                    return mConnection.LLBeamCnx_SP_Eccentricity;  
                }
                set 
                {
                    // The comparison happens before any write, so an unchanged eccentricity leaves
                    // mConnection untouched and sends no notification.
                    if (mConnection.LLBeamCnx_SP_Eccentricity == value)
                        return;
                    
                    mConnection.LLBeamCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();                    
                }
            }
            [PropertyVisible(735)] 
            public bool IsVisibleLLBeamCnx_SP_Eccentricity { get { return mConnection.IsActive(735); } }            
            ///<summary>
            ///Beam - Gusset: Shear Plate Connection - Fillet Welds CSA
            ///</summary>
            [Property(736, "LABEL_DEP_0000011F", typeof(UUL), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)] 
            public string LLBeamCnx_DW_BP_welds_Weld 
            {
                // This weld field shares label key LABEL_DEP_0000011F with property 753; only the
                // id and the backing member on mConnection distinguish them.
                get 
                { 
                    return mConnection.LLBeamCnx_DW_BP_welds_Weld;  
                }
                set 
                {
                    // The same skip-if-equal guard as the other string properties applies here, so
                    // only a real change in text triggers a write and a notification.
                    if (mConnection.LLBeamCnx_DW_BP_welds_Weld == value)
                        return;
                    
                    mConnection.LLBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();                    
                }
            }
            [PropertyVisible(736)] 
            public bool IsVisibleLLBeamCnx_DW_BP_welds_Weld { get { return mConnection.IsActive(736); } }            
            ///<summary>
            /// Fillet welds Size
            ///</summary>
            [Property(737, "LABEL_DEP_0000016A", typeof(UUL), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)] 
            [QuantitySpecifications("3.0 mm")]
            public Quantity LLBeamCnx_DW_BP_welds_Weld_Size 
            {
                get 
                { 
                    // Reads the size for the DW_BP weld group, which is separate from the SP_SP
                    // weld size at id 734 even though both follow the same pattern.
                    return mConnection.LLBeamCnx_DW_BP_welds_Weld_Size;  
                }
                set 
                {
                    if (mConnection.LLBeamCnx_DW_BP_welds_Weld_Size == value)
                        return;
                    
                    // The write goes straight to mConnection; nothing here keeps the two weld
                    // sizes in this zone consistent with each other.
                    mConnection.LLBeamCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();                    
                }
            }
            [PropertyVisible(737)] 
            public bool IsVisibleLLBeamCnx_DW_BP_welds_Weld_Size { get { return mConnection.IsActive(737); } }            
            ///<summary>
            ///Beam - Gusset: Channel Connection - Angle Section
            ///</summary>
            [Property(738, "LABEL_DEP_00000028", typeof(UUL), OrderIndex = 19, Html = "AnglesGussetAS", IsLeading = false)] 
            public string LLBeamCnx_CA_Angle 
            {
                get 
                { 
                    // The angle section is held as a string, so the editor must supply text in
                    // whatever form mConnection accepts; no lookup or check happens here.
                    return mConnection.LLBeamCnx_CA_Angle;  
                }
                set 
                {
                    if (mConnection.LLBeamCnx_CA_Angle == value)
                        return;
                    
                    // After this write, NotifyPropertiesChanged lets the editor re-read every
                    // property, including the IsVisible flags that IsActive may now answer
                    // differently.
                    mConnection.LLBeamCnx_CA_Angle = value;
                    NotifyPropertiesChanged();                    
                }
            }
            [PropertyVisible(738)] 
            public bool IsVisibleLLBeamCnx_CA_Angle { get { return mConnection.IsActive(738); } }            
            ///<summary>
            ///Beam - Gusset: Channel Connection - Material Specification
            ///</summary>
            [Property(739, "LABEL_DEP_00000029", typeof(UUL), OrderIndex = 20, Html = "MaterialCSA", IsLeading = false)] 
            public string LLBeamCnx_CA_Material 
            {
                get 
                { 
                    // The material specification is another pass-through string with no list of
                    // allowed values in this class, unlike the int properties that carry a
                    // PropertyValues array.
                    return mConnection.LLBeamCnx_CA_Material;  
                }
                set 
                {
                    if (mConnection.LLBeamCnx_CA_Material == value)
                        return;
                    
                    mConnection.LLBeamCnx_CA_Material = value;
                    NotifyPropertiesChanged();                    
                }
            }
            [PropertyVisible(739)] 
            public bool IsVisibleLLBeamCnx_CA_Material { get { return mConnection.IsActive(739); } }            
            ///<summary>
            /// Connection Long Leg on Support
            ///</summary>
            [Property(740, "LABEL_SER_00000065", typeof(UUL), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)] 
            public bool LLBeamCnx_CA_LongSideOnSupport 
            {
                get 
                { 
                    // The bool is exposed directly, so the editor shows it as a plain true/false
                    // field without any key/label list.
                    return mConnection.LLBeamCnx_CA_LongSideOnSupport;  
                }
                set 
                {
                    // bool == is a plain value comparison, so setting the flag to its current
                    // state is a no-op.
                    if (mConnection.LLBeamCnx_CA_LongSideOnSupport == value)
                        return;
                    
                    mConnection.LLBeamCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();                    
                }
            }
            [PropertyVisible(740)] 
            public bool IsVisibleLLBeamCnx_CA_LongSideOnSupport { get { return mConnection.IsActive(740); } }            
            ///<summary>
            /// Eccentricity
            ///</summary>
            [Property(741, "LABEL_SER_00000020", typeof(UUL), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)] 
            [QuantitySpecifications("0.0 in")]
            public Quantity LLBeamCnx_CA_Eccentricity 
            {
                get 
                { 
                    // The QuantitySpecifications above this property is written in inches, while
                    // the other Quantity properties in this class use millimetres. The getter
                    // itself returns the stored Quantity without conversion.
                    return mConnection.LLBeamCnx_CA_Eccentricity;  
                }
                set 
                {
                    if (mConnection.LLBeamCnx_CA_Eccentricity == value)
                        return;
                    
                    mConnection.LLBeamCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();                    
                }
            }
            [PropertyVisible(741)] 
            public bool IsVisibleLLBeamCnx_CA_Eccentricity { get { return mConnection.IsActive(741); } }            
            ///<summary>
            /// Connection to support by bolts / welds
            ///</summary>
            [Property(742, "LABEL_SER_0000002B", typeof(UUL), OrderIndex = 23, Html = "BoltedWeldedAS-NZS", IsLeading = false)] 
            public int LLBeamCnx_CA_WeldedToSupport 
            { 
            
                // Convert.ToInt32 turns the ConnectionTypes value into its underlying integer,
                // which is what the editor matches against the keys in the list below. For
                // example, an enum value with number 2 selects the entry with key 2.
                get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_WeldedToSupport); }
                set
                {   
                    // The int is cast to ConnectionTypes before the comparison, so the guard
                    // compares enum values. A C# cast from int never fails, so an int outside the
                    // listed keys is still stored, as an enum value with no name.
                    if (mConnection.LLBeamCnx_CA_WeldedToSupport == (SteelFrameConnectionElements.ConnectionTypes)value)
                        return;
                    
                    mConnection.LLBeamCnx_CA_WeldedToSupport = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(742)] 
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_WeldedToSupportList 
            { 
                // A new array is built on every read, so no caller can alter a shared list. Only
                // keys 1 and 2 are offered, and there is no entry for 0.
                get { return new[] 
                      { 
                          new DisplayedKeyValuePair<int>(1, UUL.DROPDOWN_DEP_0000000A),
                          new DisplayedKeyValuePair<int>(2, UUL.DROPDOWN_DEP_0000000B),
                      };
                    } 
            }
            /// <summary>
            /// Visibility is recomputed on each read by asking mConnection.IsActive(742); this
            /// class passes only the id and adds no logic of its own.
            /// </summary>
            [PropertyVisible(742)] 
            public bool IsVisibleLLBeamCnx_CA_WeldedToSupport { get { return mConnection.IsActive(742); } }            
            ///<summary>
            /// Gage
            ///</summary>
            [Property(743, "LABEL_SER_00000022", typeof(UUL), OrderIndex = 24, Html = "BoltsGroupAS", IsLeading = false)] 
            [QuantitySpecifications("125.0 mm")]
            public Quantity LLBeamCnx_CA_Gage 
            {
                get 
                { 
                    // The bolt gauge is read straight from mConnection with the same no-cache rule
                    // as every other Quantity here.
                    return mConnection.LLBeamCnx_CA_Gage;  
                }
                set 
                {
                    if (mConnection.LLBeamCnx_CA_Gage == value)
                        return;
                    
                    // No relation to the bolt spacings or end distances further down is checked
                    // before the gauge is stored.
                    mConnection.LLBeamCnx_CA_Gage = value;
                    NotifyPropertiesChanged();                    
                }
            }
            [PropertyVisible(743)] 
            public bool IsVisibleLLBeamCnx_CA_Gage { get { return mConnection.IsActive(743); } }            
            ///<summary>
            ///Beam - Gusset: Channel Connection - Bolts CSA
            ///</summary>
            [Property(744, "LABEL_DEP_00000030", typeof(UUL), OrderIndex = 25, Html = "BoltsCSA", IsLeading = false)] 
            public string LLBeamCnx_CA_SP_bolts_bolt 
            {
                get 
                { 
                    // Bolt designation text for the SP bolt group; property 756 shares this label
                    // key but binds to a separate member, LLBeamCnx_CA_BP_bolts_bolt.
                    return mConnection.LLBeamCnx_CA_SP_bolts_bolt;  
                }
                set 
                {
                    if (mConnection.LLBeamCnx_CA_SP_bolts_bolt == value)
                        return;
                    
                    mConnection.LLBeamCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();                    
                }
            }
            [PropertyVisible(744)] 
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt { get { return mConnection.IsActive(744); } }            
            ///<summary>
            /// Beam - Gusset: Channel Connection - Hole Type
            ///</summary>
            [Property(745, "LABEL_SER_00000023", typeof(UUL), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)] 
            public int LLBeamCnx_CA_SP_bolts_bolt_HT 
            { 
            
                // Returns the HoleTypes value as its integer key. The editor can show a matching
                // entry only while that integer is one of 0 to 3 in the list below.
                get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT); }
                set
                {   
                    // The cast to HoleTypes happens in both the comparison and the write, so the
                    // value stored on mConnection is always the enum type, never a raw int.
                    if (mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value)
                        return;
                    
                    mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(745)] 
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_SP_bolts_bolt_HTList 
            { 
                // Keys 0 to 3 are the integers the setter casts to HoleTypes. Property 757 uses
                // the same four label keys, so both hole-type drop-downs offer the same choices.
                get { return new[] 
                      { 
                          new DisplayedKeyValuePair<int>(0, UUL.DROPDOWN_DEP_0000000C),
                          new DisplayedKeyValuePair<int>(1, UUL.DROPDOWN_DEP_0000000D),
                          new DisplayedKeyValuePair<int>(2, UUL.DROPDOWN_DEP_0000000E),
                          new DisplayedKeyValuePair<int>(3, UUL.DROPDOWN_DEP_0000000F),
                      };
                    } 
            }
            /// <summary>
            /// This flag and the orientation flag at id 746 are queried separately by id; this
            /// class does not read the hole type when deciding whether slot orientation is shown.
            /// </summary>
            [PropertyVisible(745)] 
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt_HT { get { return mConnection.IsActive(745); } }            
            ///<summary>
            /// Slotted Hole Orientation
            ///</summary>
            [Property(746, "LABEL_SER_00000024", typeof(UUL), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)] 
            public int LLBeamCnx_CA_SP_bolts_bolt_VertSlot 
            { 
            
                // The SlotDirection value is exposed as 0 or 1 to match the two-entry list below.
                // Any other underlying value reads back with no matching entry.
                get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {   
                    if (mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value)
                        return;
                    
                    // As with the other enum setters, the int is cast without a range check, so
                    // the editor's list is the only thing here limiting choices to 0 and 1.
                    mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(746)] 
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_SP_bolts_bolt_VertSlotList 
            { 
                // Two entries are listed, keys 0 and 1, built fresh on each read like every other
                // value list in this class.
                get { return new[] 
                      { 
                          new DisplayedKeyValuePair<int>(0, UUL.DROPDOWN_DEP_00000067),
                          new DisplayedKeyValuePair<int>(1, UUL.DROPDOWN_DEP_00000068),
                      };
                    } 
            }
            [PropertyVisible(746)] 
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt_VertSlot { get { return mConnection.IsActive(746); } }            
            ///<summary>
            ///Beam - Gusset: Channel Connection - Number of vertical rows
            ///</summary>
            [Property(747, "LABEL_SER_00000025", typeof(UUL), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)] 
            public int LLBeamCnx_CA_SP_bolts_nrow 
            {
                get 
                { 
                    // The vertical row count is a plain int passed through in both directions,
                    // with no minimum applied here.
                    return mConnection.LLBeamCnx_CA_SP_bolts_nrow;  
                }
                set 
                {
                    // A zero or negative row count passes this guard and is written to mConnection
                    // unchanged if it differs from the current count.
                    if (mConnection.LLBeamCnx_CA_SP_bolts_nrow == value)
                        return;
                    
                    mConnection.LLBeamCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();                    
                }
            }
            [PropertyVisible(747)] 
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_nrow { get { return mConnection.IsActive(747); } }            
            ///<summary>
            ///Beam - Gusset: Channel Connection - Number of horizontal rows
            ///</summary>
            [Property(748, "LABEL_DEP_00000113", typeof(UUL), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)] 
            public int LLBeamCnx_CA_SP_bolts_ncol 
            {
                get 
                { 
                    // The horizontal row count follows the same unchecked int pattern as the
                    // vertical count above; the two are stored independently.
                    return mConnection.LLBeamCnx_CA_SP_bolts_ncol;  
                }
                set 
                {
                    if (mConnection.LLBeamCnx_CA_SP_bolts_ncol == value)
                        return;
                    
                    // Changing the column count here does not adjust spacing or end distances; any
                    // such rule lives outside this view model.
                    mConnection.LLBeamCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();                    
                }
            }
            [PropertyVisible(748)] 
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_ncol { get { return mConnection.IsActive(748); } }            
            ///<summary>
            ///Beam - Gusset: Channel Connection - Horizontal bolt spacing
            ///</summary>
            [Property(749, "LABEL_SER_00000026", typeof(UUL), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)] 
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLBeamCnx_CA_SP_bolts_spaH 
            {
                get 
                { 
                    // Horizontal spacing is stored as given; with a single column it may have no
                    // effect on the layout, but this class does not hide or reset it.
                    return mConnection.LLBeamCnx_CA_SP_bolts_spaH;  
                }
                set 
                {
                    if (mConnection.LLBeamCnx_CA_SP_bolts_spaH == value)
                        return;
                    
                    mConnection.LLBeamCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();                    
                }
            }
            [PropertyVisible(749)] 
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_spaH { get { return mConnection.IsActive(749); } }            
            ///<summary>
            ///Beam - Gusset: Channel Connection - Vertical bolt spacing
            ///</summary>
            [Property(750, "LABEL_SER_00000027", typeof(UUL), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)] 
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLBeamCnx_CA_SP_bolts_spaV 
            {
                get 
                { 
                    return mConnection.LLBeamCnx_CA_SP_bolts_spaV;  
                }
                set 
                {
                    if (mConnection.LLBeamCnx_CA_SP_bolts_spaV == value)
                        return;
                    
                    // The vertical spacing write is independent of the row count, so the two can
                    // be set in either order without one overwriting the other.
                    mConnection.LLBeamCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();                    
                }
            }
            [PropertyVisible(750)] 
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_spaV { get { return mConnection.IsActive(750); } }            
            ///<summary>
            ///Beam - Gusset: Channel Connection - Horizontal end distance
            ///</summary>
            [Property(751, "LABEL_SER_00000028", typeof(UUL), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)] 
            [QuantitySpecifications("35.0 mm")]
            public Quantity LLBeamCnx_CA_SP_Leh 
            {
                get 
                { 
                    // The horizontal end distance is read and written with the same
                    // guard-then-notify steps as every other Quantity in this zone.
                    return mConnection.LLBeamCnx_CA_SP_Leh;  
                }
                set 
                {
                    if (mConnection.LLBeamCnx_CA_SP_Leh == value)
                        return;
                    
                    mConnection.LLBeamCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();                    
                }
            }
            [PropertyVisible(751)] 
            public bool IsVisibleLLBeamCnx_CA_SP_Leh { get { return mConnection.IsActive(751); } }            
            ///<summary>
            ///Beam - Gusset: Channel Connection - Vertical end distance
            ///</summary>
            [Property(752, "LABEL_SER_00000029", typeof(UUL), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)] 
            [QuantitySpecifications("35.0 mm")]
            public Quantity LLBeamCnx_CA_SP_Lev 
            {
                get 
                { 
                    // The vertical end distance is passed through unchanged, with no check against
                    // the vertical spacing or the number of rows.
                    return mConnection.LLBeamCnx_CA_SP_Lev;  
                }
                set 
                {
                    if (mConnection.LLBeamCnx_CA_SP_Lev == value)
                        return;
                    
                    mConnection.LLBeamCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();                    
                }
            }
            [PropertyVisible(752)] 
            public bool IsVisibleLLBeamCnx_CA_SP_Lev { get { return mConnection.IsActive(752); } }            
            ///<summary>
            ///Beam - Gusset: Channel Connection - Fillet Welds CSA
            ///</summary>
            [Property(753, "LABEL_DEP_0000011F", typeof(UUL), OrderIndex = 34, Html = "FilletWeldsCSA", IsLeading = false)] 
            public string LLBeamCnx_CA_SP_welds_Weld 
            {
                get 
                { 
                    // This weld field for the SP side of the CA group shares its label key with
                    // property 736, but it binds to a different member on mConnection.
                    return mConnection.LLBeamCnx_CA_SP_welds_Weld;  
                }
                set 
                {
                    if (mConnection.LLBeamCnx_CA_SP_welds_Weld == value)
                        return;
                    
                    mConnection.LLBeamCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();                    
                }
            }
            [PropertyVisible(753)] 
            public bool IsVisibleLLBeamCnx_CA_SP_welds_Weld { get { return mConnection.IsActive(753); } }            
            ///<summary>
            /// Fillet welds Size
            ///</summary>
            [Property(754, "LABEL_DEP_000000C9", typeof(UUL), OrderIndex = 35, Html = "FilletWeldsCSA", IsLeading = false)] 
            [QuantitySpecifications("3.0 mm")]
            public Quantity LLBeamCnx_CA_SP_welds_Weld_Size 
            {
                get 
                { 
                    // Weld size for this group is read from its own member, separate from the two
                    // other weld sizes in this zone at ids 734 and 737.
                    return mConnection.LLBeamCnx_CA_SP_welds_Weld_Size;  
                }
                set 
                {
                    if (mConnection.LLBeamCnx_CA_SP_welds_Weld_Size == value)
                        return;
                    
                    mConnection.LLBeamCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();                    
                }
            }
            [PropertyVisible(754)] 
            public bool IsVisibleLLBeamCnx_CA_SP_welds_Weld_Size { get { return mConnection.IsActive(754); } }            
            ///<summary>
            /// Connexion to Beam by Bolts / Welds
            ///</summary>
            [Property(755, "LABEL_SER_00000063", typeof(UUL), OrderIndex = 36, Html = "BoltedWeldedAS-NZS", IsLeading = false)] 
            public int LLBeamCnx_CA_WeldedToBeam 
            { 
            
                // Mirrors the support-connection property at id 742: the ConnectionTypes value is
                // exposed as its integer key, using the same two list labels.
                get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_WeldedToBeam); }
                set
                {   
                    if (mConnection.LLBeamCnx_CA_WeldedToBeam == (SteelFrameConnectionElements.ConnectionTypes)value)
                        return;
                    
                    // The cast value is stored only when it differs from the current one; an int
                    // other than 1 or 2 is accepted by the cast and stored as is.
                    mConnection.LLBeamCnx_CA_WeldedToBeam = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(755)] 
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_WeldedToBeamList 
            { 
                // Same keys and labels as the list for id 742, built as a new array on each read,
                // so the two drop-downs offer identical choices.
                get { return new[] 
                      { 
                          new DisplayedKeyValuePair<int>(1, UUL.DROPDOWN_DEP_0000000A),
                          new DisplayedKeyValuePair<int>(2, UUL.DROPDOWN_DEP_0000000B),
                      };
                    } 
            }
            [PropertyVisible(755)] 
            public bool IsVisibleLLBeamCnx_CA_WeldedToBeam { get { return mConnection.IsActive(755); } }            
            ///<summary>
            ///Beam - Gusset: Channel Connection - Bolts CSA
            ///</summary>
            [Property(756, "LABEL_DEP_00000030", typeof(UUL), OrderIndex = 37, Html = "BoltsCSA", IsLeading = false)] 
            public string LLBeamCnx_CA_BP_bolts_bolt 
            {
                get 
                { 
                    // Bolt designation for the BP bolt group, separate from the SP bolt member at
                    // id 744 despite the shared label key.
                    return mConnection.LLBeamCnx_CA_BP_bolts_bolt;  
                }
                set 
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_bolt == value)
                        return;
                    
                    mConnection.LLBeamCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();                    
                }
            }
            [PropertyVisible(756)] 
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt { get { return mConnection.IsActive(756); } }            
            ///<summary>
            /// Beam - Gusset: Channel Connection - Hole Type
            ///</summary>
            [Property(757, "LABEL_SER_00000023", typeof(UUL), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)] 
            public int LLBeamCnx_CA_BP_bolts_bolt_HT 
            { 
            
                // Hole type for the BP bolt group, converted to its integer key in the same way as
                // the SP group at id 745.
                get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT); }
                set
                {   
                    if (mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value)
                        return;
                    
                    // The write is cast to HoleTypes; nothing here keeps the BP and SP hole types
                    // in step, so each group keeps whatever value it was last given.
                    mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(757)] 
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_BP_bolts_bolt_HTList 
            { 
                // The same four keys and labels as the list for id 745, so both hole-type
                // drop-downs present matching options.
                get { return new[] 
                      { 
                          new DisplayedKeyValuePair<int>(0, UUL.DROPDOWN_DEP_0000000C),
                          new DisplayedKeyValuePair<int>(1, UUL.DROPDOWN_DEP_0000000D),
                          new DisplayedKeyValuePair<int>(2, UUL.DROPDOWN_DEP_0000000E),
                          new DisplayedKeyValuePair<int>(3, UUL.DROPDOWN_DEP_0000000F),
                      };
                    } 
            }
            /// <summary>
            /// Last visibility flag in the zone. Like every other flag here, it holds no state and
            /// defers entirely to mConnection.IsActive with its property id.
            /// </summary>
            [PropertyVisible(757)] 
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt_HT { get { return mConnection.IsActive(757); } }            
            #endregion Properties
        }//GPlateCBB Class
        #endregion
    }
}//GPlateCBB Namespace
