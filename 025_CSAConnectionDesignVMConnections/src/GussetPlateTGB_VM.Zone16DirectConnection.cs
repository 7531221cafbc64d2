/*
 * Exposes one zone of a gusset-plate connection's inputs to a property editor as a flat set of
 * properties, each forwarding to the same-named member of mConnection. Every editable value
 * carries a numeric id in its Property attribute. That same id links it to an optional
 * PropertyValues dropdown list and to a PropertyVisible getter, which asks
 * mConnection.IsActive(id) whether to show it. Setters write into mConnection and then call
 * NotifyPropertiesChanged, and skip both when the incoming value already matches. mConnection
 * therefore holds all the state, and this class keeps no copy of any value.
 */
using System;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone16 : RegionZoneViewModel
        {
            /// <summary>
            /// The first argument, 450, is the id that the PropertyValues and PropertyVisible
            /// attributes below repeat, and that the IsActive call uses, to attach a list and a
            /// visibility check to this property. Ids run from 450 to 475 in this zone, and
            /// OrderIndex equals id minus 450: 450 is at position 0, 463 at 13 and 475 at 25.
            /// Changing an id means changing all three attributes and the IsActive argument
            /// together.
            /// </summary>
            [Property(450, "LABEL_DEP_0000002F", typeof(CSAStrings), OrderIndex = 0, IsLeading = false,
                Html = "BoltedWelded")]
            public int LRBranch_DC_Welded
            {
                // The enum stored in mConnection is handed to the editor as its underlying
                // integer. The keys in LRBranch_DC_WeldedList must therefore equal that enum's
                // numeric values, not list positions.
                get { return Convert.ToInt32(mConnection.LRBranch_DC_Welded); }
                set
                {
                    // Comparing before writing means that re-selecting the current choice neither
                    // touches mConnection nor raises a notification. A C# cast from int to an enum
                    // does no range check, so the setter accepts any int, not just the 1 and 2
                    // offered by the list below.
                    if (mConnection.LRBranch_DC_Welded == (ConnectionTypes)value)
                        return; 
                    mConnection.LRBranch_DC_Welded = (ConnectionTypes)value;
                    // The write comes before the notification. Anything read back through these
                    // getters during or after NotifyPropertiesChanged, including the
                    // IsActive-based visibility getters, therefore already sees the new value.
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Builds a new array on every read, so each caller gets its own instance. Keys 1 and 2
            /// are what the setter above casts to ConnectionTypes.
            /// </summary>
            [PropertyValues(450)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_WeldedList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B)
                    };
                }
            }
            /// <summary>
            /// Visibility is not cached. Each read asks mConnection.IsActive with the same id used
            /// in the Property attribute, so whether the row shows depends on the connection's
            /// state at that moment. Every IsVisible getter in this zone follows the same pattern.
            /// </summary>
            [PropertyVisible(450)]
            public bool IsVisibleLRBranch_DC_Welded
            {
                get
                {
                    return mConnection.IsActive(450);
                }
            }
            
            [Property(451, "LABEL_SER_0000004D", typeof(CSAStrings), OrderIndex = 1, IsLeading = false,
                Html = "EndConnectionType")]
            public int LRBranch_DC_EndConnectionType
            {
                // Converted to int like the welded choice. The getter returns whatever number is
                // stored, even one the list below does not contain.
                get { return Convert.ToInt32(mConnection.LRBranch_DC_EndConnectionType); }
                set
                {
                    if (mConnection.LRBranch_DC_EndConnectionType == (HollowSectionEndConnectionType)value)
                        return; 
                    mConnection.LRBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyValues(451)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_EndConnectionTypeList
            {
                get
                {
                    // Entries are in display order, not key order: keys run 0, 2, 4, 1, 3, 5, 6.
                    // The value passed to the setter is the key, not the row index. For example,
                    // picking the fourth row sends 1, not 3, and the setter stores
                    // (HollowSectionEndConnectionType)1.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_MAR_00000007),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_00000016),
                        new DisplayedKeyValuePair<int>(4, CSAStrings.DROPDOWN_SER_00000017),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000005),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_00000018),
                        new DisplayedKeyValuePair<int>(5, CSAStrings.DROPDOWN_SER_00000019),
                        new DisplayedKeyValuePair<int>(6, CSAStrings.DROPDOWN_SER_0000001A)
                    };
                }
            }
            [PropertyVisible(451)]
            public bool IsVisibleLRBranch_DC_EndConnectionType
            {
                get
                {
                    return mConnection.IsActive(451);
                }
            }
            
            /// <summary>
            /// The only property in this zone with IsLeading set to true. QuantitySpecifications
            /// carries a millimetre string, here 20 mm. The getter and setter pass the Quantity
            /// through without converting it.
            /// </summary>
            [Property(452, "LABEL_DEP_0000001E", typeof(CSAStrings), OrderIndex = 2, IsLeading = true,
                Html = "SetbackCBB")]
            [QuantitySpecifications("20 mm")]
            public Quantity LRBranch_s
            {
                get { return mConnection.LRBranch_s; }
                set
                {
                    // Quantity values are compared with ==, so whether an equal length typed in
                    // another unit counts as unchanged depends on how Quantity defines equality.
                    // When the values compare equal, nothing is written and no notification is
                    // raised.
                    if (mConnection.LRBranch_s == value)
                        return; 
                    mConnection.LRBranch_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(452)]
            public bool IsVisibleLRBranch_s
            {
                get
                {
                    return mConnection.IsActive(452);
                }
            }
            
            /// <summary>
            /// One of two bool flags in this zone, the other being LRBranch_WithPlates at 454.
            /// Nothing in this class links them, so both can be true at once.
            /// </summary>
            [Property(453, "LABEL_SER_0000004B", typeof(CSAStrings), OrderIndex = 3, IsLeading = false,
                Html = "GussetAngles")]
            public Boolean LRBranch_WithAngles
            {
                get { return mConnection.LRBranch_WithAngles; }
                set
                {
                    if (mConnection.LRBranch_WithAngles == value)
                        return; 
                    mConnection.LRBranch_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(453)]
            public bool IsVisibleLRBranch_WithAngles
            {
                get
                {
                    return mConnection.IsActive(453);
                }
            }
            
            [Property(454, "LABEL_SER_0000004C", typeof(CSAStrings), OrderIndex = 4, IsLeading = false,
                Html = "GussetSplices")]
            public Boolean LRBranch_WithPlates
            {
                get { return mConnection.LRBranch_WithPlates; }
                set
                {
                    if (mConnection.LRBranch_WithPlates == value)
                        return; 
                    mConnection.LRBranch_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(454)]
            public bool IsVisibleLRBranch_WithPlates
            {
                get
                {
                    return mConnection.IsActive(454);
                }
            }
            
            /// <summary>
            /// Shares the Html value EndConnectionType with 451, 458, 459, 461, 463 and 464. Html
            /// is passed through the attribute as given and is not unique per property.
            /// </summary>
            [Property(455, "LABEL_SER_0000004E", typeof(CSAStrings), OrderIndex = 5, IsLeading = false,
                Html = "EndConnectionType")]
            public int LRBranch_DC_EndTeeConnectorType
            {
                get { return Convert.ToInt32(mConnection.LRBranch_DC_EndTeeConnectorType); }
                set
                {
                    if (mConnection.LRBranch_DC_EndTeeConnectorType == (EndTeeConnectorType)value)
                        return; 
                    mConnection.LRBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyValues(455)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // The setter casts keys 0 and 1 straight to EndTeeConnectorType, so they must
                    // equal that enum's numeric values.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_SER_00000006),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000007)
                    };
                }
            }
            [PropertyVisible(455)]
            public bool IsVisibleLRBranch_DC_EndTeeConnectorType
            {
                get
                {
                    return mConnection.IsActive(455);
                }
            }
            
            /// <summary>
            /// Text inputs such as this material name are stored verbatim, with no trimming or
            /// validation here. Because string == compares by value, writing the same text again,
            /// or null over null, returns early without notifying.
            /// </summary>
            [Property(456, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 6, IsLeading = false,
                Html = "MaterialCSA")]
            public System.String LRBranch_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.LRBranch_DC_EndTeeConnectorMaterial; }
                set
                {
                    if (mConnection.LRBranch_DC_EndTeeConnectorMaterial == value)
                        return; 
                    mConnection.LRBranch_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(456)]
            public bool IsVisibleLRBranch_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.IsActive(456);
                }
            }
            
            /// <summary>
            /// The section is held as text and passed straight to mConnection. Resolving that text
            /// to an actual section is left to whatever consumes
            /// mConnection.LRBranch_DC_EndTeeSection.
            /// </summary>
            [Property(457, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 7, IsLeading = false,
                Html = "SectionTEN")]
            public System.String LRBranch_DC_EndTeeSection
            {
                get { return mConnection.LRBranch_DC_EndTeeSection; }
                set
                {
                    if (mConnection.LRBranch_DC_EndTeeSection == value)
                        return; 
                    mConnection.LRBranch_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(457)]
            public bool IsVisibleLRBranch_DC_EndTeeSection
            {
                get
                {
                    return mConnection.IsActive(457);
                }
            }
            
            /// <summary>
            /// Several Quantity fields here share the Html value EndConnectionType and differ only
            /// in label key and QuantitySpecifications string, here 10 mm. This class checks no
            /// bounds, so zero or negative thicknesses are forwarded as given.
            /// </summary>
            [Property(458, "LABEL_SER_0000004F", typeof(CSAStrings), OrderIndex = 8, IsLeading = false,
                Html = "EndConnectionType")]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBranch_DC_EndTeePlateThickness
            {
                get { return mConnection.LRBranch_DC_EndTeePlateThickness; }
                set
                {
                    if (mConnection.LRBranch_DC_EndTeePlateThickness == value)
                        return; 
                    mConnection.LRBranch_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(458)]
            public bool IsVisibleLRBranch_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.IsActive(458);
                }
            }
            
            /// <summary>
            /// The QuantitySpecifications string is 12 mm, unlike the 10 mm on the neighbouring
            /// plate thicknesses at 458 and 461. The setter logic is the same.
            /// </summary>
            [Property(459, "LABEL_SER_00000050", typeof(CSAStrings), OrderIndex = 9, IsLeading = false,
                Html = "EndConnectionType")]
            [QuantitySpecifications("12 mm")]
            public Quantity LRBranch_DC_EndFlangePlateThickness
            {
                get { return mConnection.LRBranch_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.LRBranch_DC_EndFlangePlateThickness == value)
                        return; 
                    mConnection.LRBranch_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(459)]
            public bool IsVisibleLRBranch_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.IsActive(459);
                }
            }
            
            /// <summary>
            /// Reuses the label key LABEL_DEP_00000029 from the tee connector material at 456, so
            /// both rows resolve the same caption. They differ only in OrderIndex, 6 versus 10, and
            /// in their IsActive ids.
            /// </summary>
            [Property(460, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 10, IsLeading = false,
                Html = "MaterialCSA")]
            public System.String LRBranch_DC_EndPlateMaterial
            {
                get { return mConnection.LRBranch_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.LRBranch_DC_EndPlateMaterial == value)
                        return; 
                    mConnection.LRBranch_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(460)]
            public bool IsVisibleLRBranch_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.IsActive(460);
                }
            }
            
            [Property(461, "LABEL_DEP_00000105", typeof(CSAStrings), OrderIndex = 11, IsLeading = false,
                Html = "EndConnectionType")]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBranch_DC_EndPlateThickness
            {
                get { return mConnection.LRBranch_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.LRBranch_DC_EndPlateThickness == value)
                        return; 
                    mConnection.LRBranch_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(461)]
            public bool IsVisibleLRBranch_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.IsActive(461);
                }
            }
            
            /// <summary>
            /// The cover plate material, splice gap and thickness at 462, 463 and 464 are three
            /// independent members of mConnection. Each has its own IsActive id, so they can be
            /// shown or hidden separately.
            /// </summary>
            [Property(462, "LABEL_SER_0000007A", typeof(CSAStrings), OrderIndex = 12, IsLeading = false,
                Html = "MaterialCSA")]
            public System.String LRBranch_DC_CoverPlatesMaterial
            {
                get { return mConnection.LRBranch_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.LRBranch_DC_CoverPlatesMaterial == value)
                        return; 
                    mConnection.LRBranch_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(462)]
            public bool IsVisibleLRBranch_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.IsActive(462);
                }
            }
            
            [Property(463, "LABEL_SER_0000007B", typeof(CSAStrings), OrderIndex = 13, IsLeading = false,
                Html = "EndConnectionType")]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBranch_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.LRBranch_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.LRBranch_DC_CoverPlatesSpliceGap == value)
                        return; 
                    mConnection.LRBranch_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(463)]
            public bool IsVisibleLRBranch_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.IsActive(463);
                }
            }
            
            [Property(464, "LABEL_SER_0000007C", typeof(CSAStrings), OrderIndex = 14, IsLeading = false,
                Html = "EndConnectionType")]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBranch_DC_CoverPlatesThickness
            {
                get { return mConnection.LRBranch_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.LRBranch_DC_CoverPlatesThickness == value)
                        return; 
                    mConnection.LRBranch_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(464)]
            public bool IsVisibleLRBranch_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.IsActive(464);
                }
            }
            
            /// <summary>
            /// The weld is described by a string, while its size and type are separate properties
            /// at 466 and 467. Nothing in this class keeps the three consistent with one another.
            /// </summary>
            [Property(465, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex = 15, IsLeading = false,
                Html = "FilletWeldsCSA")]
            public System.String LRBranch_DC_EndWeld
            {
                get { return mConnection.LRBranch_DC_EndWeld; }
                set
                {
                    if (mConnection.LRBranch_DC_EndWeld == value)
                        return; 
                    mConnection.LRBranch_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(465)]
            public bool IsVisibleLRBranch_DC_EndWeld
            {
                get
                {
                    return mConnection.IsActive(465);
                }
            }
            
            [Property(466, "LABEL_CAR_00000029", typeof(CSAStrings), OrderIndex = 16, IsLeading = false,
                Html = "FilletWeldsCSA")]
            [QuantitySpecifications("6 mm")]
            public Quantity LRBranch_DC_EndWeldSize
            {
                get { return mConnection.LRBranch_DC_EndWeldSize; }
                set
                {
                    if (mConnection.LRBranch_DC_EndWeldSize == value)
                        return; 
                    mConnection.LRBranch_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(466)]
            public bool IsVisibleLRBranch_DC_EndWeldSize
            {
                get
                {
                    return mConnection.IsActive(466);
                }
            }
            
            /// <summary>
            /// Unlike the other entries in this zone, this Property attribute has no Html argument.
            /// </summary>
            [Property(467, "LABEL_SER_0000007F", typeof(CSAStrings), OrderIndex = 17, IsLeading = false)]
            public int LRBranch_DC_EndWeldType
            {
                // WeldTypeDraw is exposed as int through the same pattern. The list below offers
                // keys 0 and 1, and the setter casts whichever key arrives.
                get { return Convert.ToInt32(mConnection.LRBranch_DC_EndWeldType); }
                set
                {
                    if (mConnection.LRBranch_DC_EndWeldType == (WeldTypeDraw)value)
                        return; 
                    mConnection.LRBranch_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyValues(467)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_EndWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000030),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000031)
                    };
                }
            }
            [PropertyVisible(467)]
            public bool IsVisibleLRBranch_DC_EndWeldType
            {
                get
                {
                    return mConnection.IsActive(467);
                }
            }
            
            [Property(468, "LABEL_SER_00000052", typeof(CSAStrings), OrderIndex = 18, IsLeading = false,
                Html = "FilletWeldsCSA")]
            [QuantitySpecifications("6 mm")]
            public Quantity LRBranch_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.LRBranch_DC_EndTeeStemFlangeWeldSize; }
                set
                {
                    if (mConnection.LRBranch_DC_EndTeeStemFlangeWeldSize == value)
                        return; 
                    mConnection.LRBranch_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(468)]
            public bool IsVisibleLRBranch_DC_EndTeeStemFlangeWeldSize
            {
                get
                {
                    return mConnection.IsActive(468);
                }
            }
            
            /// <summary>
            /// Grouped under the FilletWeldsCSA Html value with the weld sizes above it. Its
            /// QuantitySpecifications string is 5 mm.
            /// </summary>
            [Property(469, "LABEL_SER_00000053", typeof(CSAStrings), OrderIndex = 19, IsLeading = false,
                Html = "FilletWeldsCSA")]
            [QuantitySpecifications("5 mm")]
            public Quantity LRBranch_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.LRBranch_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.LRBranch_DC_EndPlateBraceWeldClearance == value)
                        return; 
                    mConnection.LRBranch_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(469)]
            public bool IsVisibleLRBranch_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return mConnection.IsActive(469);
                }
            }
            
            /// <summary>
            /// Forwards to mConnection.LRBranchDirectlyWeldReturn, whose name lacks the _DC_
            /// segment that most members here use. Like every setter in this zone, it writes and
            /// notifies only on an actual change.
            /// </summary>
            [Property(470, "LABEL_SER_00000054", typeof(CSAStrings), OrderIndex = 20, IsLeading = false,
                Html = "WeldReturn")]
            public Boolean LRBranchDirectlyWeldReturn
            {
                get { return mConnection.LRBranchDirectlyWeldReturn; }
                set
                {
                    if (mConnection.LRBranchDirectlyWeldReturn == value)
                        return; 
                    mConnection.LRBranchDirectlyWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(470)]
            public bool IsVisibleLRBranchDirectlyWeldReturn
            {
                get
                {
                    return mConnection.IsActive(470);
                }
            }
            
            /// <summary>
            /// Has the largest QuantitySpecifications string in this zone, 100 mm. The Quantity is
            /// forwarded without any check or conversion.
            /// </summary>
            [Property(471, "LABEL_CAR_0000002A", typeof(CSAStrings), OrderIndex = 21, IsLeading = false,
                Html = "SlottedWeldLength")]
            [QuantitySpecifications("100 mm")]
            public Quantity LRBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return; 
                    mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(471)]
            public bool IsVisibleLRBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.IsActive(471);
                }
            }
            
            /// <summary>
            /// The bolt is identified by a string. Its hole type and slot direction are stored
            /// separately, in the integer-backed properties at 473 and 474.
            /// </summary>
            [Property(472, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 22, IsLeading = false,
                Html = "BoltsCSA")]
            public System.String LRBranch_DC_Bolts_bolt
            {
                get { return mConnection.LRBranch_DC_Bolts_bolt; }
                set
                {
                    if (mConnection.LRBranch_DC_Bolts_bolt == value)
                        return; 
                    mConnection.LRBranch_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(472)]
            public bool IsVisibleLRBranch_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(472);
                }
            }
            
            [Property(473, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 23, IsLeading = false,
                Html = "HoleSlotAllCodes")]
            public int LRBranch_DC_Bolts_bolt_HT
            {
                // The value round-trips exactly through Convert.ToInt32 on read and a cast to
                // HoleTypes on write. For example, selecting key 2 stores (HoleTypes)2, and the
                // getter then returns 2.
                get { return Convert.ToInt32(mConnection.LRBranch_DC_Bolts_bolt_HT); }
                set
                {
                    if (mConnection.LRBranch_DC_Bolts_bolt_HT == (HoleTypes)value)
                        return; 
                    mConnection.LRBranch_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyValues(473)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Same four keys, 0 to 3, and the same strings as the list at 475, so both
                    // HoleTypes properties offer identical choices. Each getter builds its own
                    // array, so editing one list does not change the other.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            [PropertyVisible(473)]
            public bool IsVisibleLRBranch_DC_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(473);
                }
            }
            
            [Property(474, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 24, IsLeading = false,
                Html = "HoleSlotAllCodes")]
            public int LRBranch_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRBranch_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.LRBranch_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return; 
                    mConnection.LRBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyValues(474)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Key 0 pairs with DROPDOWN_DEP_00000068 and key 1 with DROPDOWN_DEP_00000067.
                    // The setter casts the key to SlotDirection, not the row position.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067)
                    };
                }
            }
            [PropertyVisible(474)]
            public bool IsVisibleLRBranch_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(474);
                }
            }
            
            /// <summary>
            /// The only property here that reads and writes an LRGusset member of mConnection
            /// rather than an LRBranch one. It uses the same HoleTypes enum and int conversion as
            /// 473.
            /// </summary>
            [Property(475, "LABEL_SER_00000080", typeof(CSAStrings), OrderIndex = 25, IsLeading = false,
                Html = "HoleSlotAllCodes")]
            public int LRGusset_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_HT); }
                set
                {
                    if (mConnection.LRGusset_DC_Bolts_bolt_HT == (HoleTypes)value)
                        return; 
                    mConnection.LRGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyValues(475)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            /// <summary>
            /// The last entry in the zone: id 475, OrderIndex 25. A new entry would take id 476 and
            /// OrderIndex 26 to keep the id-minus-450 pattern.
            /// </summary>
            [PropertyVisible(475)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(475);
                }
            }
        }

    }
}
