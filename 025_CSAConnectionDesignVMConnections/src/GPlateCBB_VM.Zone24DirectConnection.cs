/*
 * Exposes one zone of the GPlateCBB_VM connection settings, the brace end details and bolt data
 * under IDs 779 to 804, as properties a property editor can bind to. Each editable property reads
 * and writes straight through to the same-named member of mConnection. The setter skips the write
 * when the value is unchanged, and otherwise stores it and then calls NotifyPropertiesChanged.
 * Every Property ID has a PropertyVisible getter with the same number that asks
 * mConnection.IsActive. Enum-backed settings also get a PropertyValues array with that number,
 * listing integer keys with CSAStrings display text, and they are exposed as int, converted in the
 * getter and cast back in the setter.
 */
using System;
using System.Threading.Tasks;
using General.Core;
using General.ControlsBuilder;
using General.DesktopControls.PropertyEditor;
using CSAConnectionDesign;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
        {
            #region Brace End Braces
            #region (C) End Tee Connector
            #region Connector Plate Material
            /// <summary>
            /// End tee connector material, kept as a string. The view model does no checking of its
            /// own, so whatever text the editor supplies is handed to mConnection unchanged. ID 779
            /// links this property to the visibility getter below.
            /// </summary>
            [Property(779, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex=7, Html="MaterialCSA", IsLeading=false)]
            public string LRBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.LRBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    // Equality guard: writing back the current string returns early, so no change
                    // notification is raised. Every setter in this zone starts with the same
                    // guard.
                    if (mConnection.LRBrace_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.LRBrace_DC_EndTeeConnectorMaterial = value;
                    // Called only after the model holds the new value. Any getter read in
                    // response, such as the IsVisible properties that query mConnection.IsActive,
                    // therefore sees the updated state.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is not cached. Each read calls mConnection.IsActive(779), so the answer
            /// follows the current model state. The number must match the Property ID above, or the
            /// row and its visibility no longer pair up.
            /// </summary>
            [PropertyVisible(779)]
            public bool IsVisibleLRBrace_DC_EndTeeConnectorMaterial { get { return mConnection.IsActive(779); } }
            #endregion

            /// <summary>
            /// Tee section designation, passed through as a string like the material above (ID 780,
            /// OrderIndex 8).
            /// </summary>
            [Property(780, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex=8, Html="SectionT", IsLeading=false)]
            public string LRBrace_DC_EndTeeSection
            {
                get { return mConnection.LRBrace_DC_EndTeeSection; }
                set
                {
                    if (mConnection.LRBrace_DC_EndTeeSection == value) return;
                    mConnection.LRBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(780)]
            public bool IsVisibleLRBrace_DC_EndTeeSection { get { return mConnection.IsActive(780); } }

            #region Connection Plate Thickness
            /// <summary>
            /// Quantity-typed tee plate thickness. The setter's guard relies on the == operator
            /// defined for Quantity to decide whether anything changed.
            /// </summary>
            [QuantitySpecifications("10 mm")]
            [Property(781, "LABEL_SER_0000004F", typeof(CSAStrings), OrderIndex=9, Html="EndConnectionType", IsLeading=false)]
            public Quantity LRBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.LRBrace_DC_EndTeePlateThickness; }
                set
                {
                    if (mConnection.LRBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.LRBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(781)]
            public bool IsVisibleLRBrace_DC_EndTeePlateThickness { get { return mConnection.IsActive(781); } }
            #endregion

            #region Connection Flange Plate Thickness
            /// <summary>
            /// Flange plate thickness (ID 782, OrderIndex 10). Like the other thicknesses in this
            /// zone, it uses the same Html value, "EndConnectionType".
            /// </summary>
            [QuantitySpecifications("12 mm")]
            [Property(782, "LABEL_SER_00000050", typeof(CSAStrings), OrderIndex=10, Html="EndConnectionType", IsLeading=false)]
            public Quantity LRBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.LRBrace_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.LRBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.LRBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(782)]
            public bool IsVisibleLRBrace_DC_EndFlangePlateThickness { get { return mConnection.IsActive(782); } }
            #endregion
            #endregion

            #region (D) Brace End Plate
            #region Brace End Plate Material
            /// <summary>
            /// Brace end plate material uses the same label key as the tee material at 779, so both
            /// rows show the same caption. Only their IDs and OrderIndex values (7 and 11) tell
            /// them apart.
            /// </summary>
            [Property(783, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex=11, Html="MaterialCSA", IsLeading=false)]
            public string LRBrace_DC_EndPlateMaterial
            {
                get { return mConnection.LRBrace_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateMaterial == value) return;
                    mConnection.LRBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shown only while mConnection.IsActive(783) is true. This is checked separately from
            /// the tee connector rows, so both groups can be visible at once or neither.
            /// </summary>
            [PropertyVisible(783)]
            public bool IsVisibleLRBrace_DC_EndPlateMaterial { get { return mConnection.IsActive(783); } }
            #endregion

            #region Brace End Plate Thickness
            /// <summary>
            /// End plate thickness, a Quantity passed straight to
            /// mConnection.LRBrace_DC_EndPlateThickness with the usual unchanged-value guard.
            /// </summary>
            [QuantitySpecifications("10 mm")]
            [Property(784, "LABEL_DEP_00000105", typeof(CSAStrings), OrderIndex=12, Html="EndConnectionType", IsLeading=false)]
            public Quantity LRBrace_DC_EndPlateThickness
            {
                get { return mConnection.LRBrace_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateThickness == value) return;
                    mConnection.LRBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the end plate thickness comes from IsActive(784), independently of the
            /// plate material at 783.
            /// </summary>
            [PropertyVisible(784)]
            public bool IsVisibleLRBrace_DC_EndPlateThickness { get { return mConnection.IsActive(784); } }
            #endregion
            #endregion

            #region (E) Brace Cover Plate at Bolted Splice
            #region CP Material
            /// <summary>
            /// Cover plate group (E): material string for the plates at the bolted splice (ID 785,
            /// OrderIndex 13).
            /// </summary>
            [Property(785, "LABEL_SER_0000007A", typeof(CSAStrings), OrderIndex=13, Html="MaterialCSA", IsLeading=false)]
            public string LRBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.LRBrace_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesMaterial == value) return;
                    mConnection.LRBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(785)]
            public bool IsVisibleLRBrace_DC_CoverPlatesMaterial { get { return mConnection.IsActive(785); } }
            #endregion

            #region CP Spice Gap
            /// <summary>
            /// Gap between the spliced parts under the cover plates, stored as a Quantity with no
            /// range check in this class. A zero or negative value reaches the model unchanged.
            /// </summary>
            [QuantitySpecifications("10 mm")]
            [Property(786, "LABEL_SER_0000007B", typeof(CSAStrings), OrderIndex=14, Html="EndConnectionType", IsLeading=false)]
            public Quantity LRBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.LRBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.LRBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shown only while mConnection.IsActive(786) returns true.
            /// </summary>
            [PropertyVisible(786)]
            public bool IsVisibleLRBrace_DC_CoverPlatesSpliceGap { get { return mConnection.IsActive(786); } }

            #endregion

            #region Cover Plate Thickness
            /// <summary>
            /// Cover plate thickness (ID 787), written through to
            /// mConnection.LRBrace_DC_CoverPlatesThickness.
            /// </summary>
            [QuantitySpecifications("10 mm")]
            [Property(787, "LABEL_SER_0000007C", typeof(CSAStrings), OrderIndex=15, Html="EndConnectionType", IsLeading=false)]
            public Quantity LRBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.LRBrace_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesThickness == value) return;
                    mConnection.LRBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(787)]
            public bool IsVisibleLRBrace_DC_CoverPlatesThickness { get { return mConnection.IsActive(787); } }

            #endregion

            #region[1] Hole Type            
            /// <summary>
            /// Choices for ID 788. A new array is built on every read, and its keys are the
            /// integers the setter below receives. The first key is a literal 0, not a named
            /// HoleTypes member, so picking it stores (HoleTypes)0. Whenever the model's hole type
            /// has underlying value 0, the getter reports 0 and this entry is the match.
            /// </summary>
            [PropertyValues(788)]
            public DisplayedKeyValuePair<int>[] LRBraceDirectlyBoltedCoverPlatesHoleTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)                         
                    };
                }
            }

            [Property(788, "LABEL_SER_0000007D", typeof(CSAStrings), OrderIndex=16, Html="HoleSlotAllCodes", IsLeading=false)]
            public int LRBraceDirectlyBoltedCoverPlatesHoleType
            {                
                // Convert.ToInt32 gives the stored enum's underlying integer. For example, if the
                // model holds HoleTypes.ShortSlot, the editor receives (int)HoleTypes.ShortSlot,
                // which matches the third entry in the list above.
                get { return Convert.ToInt32(mConnection.LRBraceDirectlyBoltedCoverPlatesHoleType); }
                set
                {
                    // The int is cast to HoleTypes before it is compared and stored. A C# cast
                    // does not check that the integer names a defined member, so a key outside the
                    // list would still be stored as is.
                    if (mConnection.LRBraceDirectlyBoltedCoverPlatesHoleType == (HoleTypes)value) return;
                    mConnection.LRBraceDirectlyBoltedCoverPlatesHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for the cover plate hole type, from IsActive(788).
            /// </summary>
            [PropertyVisible(788)]
            public bool IsVisibleLRBraceDirectlyBoltedCoverPlatesHoleType { get { return mConnection.IsActive(788); } }
            #endregion

            #region [2] Slot Direction                        
            /// <summary>
            /// Two slot directions with no zero entry. If the model holds a SlotDirection outside
            /// these two, the getter returns an integer that has no entry here.
            /// </summary>
            [PropertyValues(789)]
            public DisplayedKeyValuePair<int>[] LRDirectlyBoltedCoverPlatesSlotDirectionList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Perpendicular, CSAStrings.DROPDOWN_DEP_00000068),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Parallel, CSAStrings.DROPDOWN_DEP_00000067),
                    };
                }
            }

            [Property(789, "LABEL_SER_0000007E", typeof(CSAStrings), OrderIndex=17, Html="HoleSlotAllCodes", IsLeading=false)]
            public int LRDirectlyBoltedCoverPlatesSlotDirection
            {                
                // Returns the underlying integer of the stored SlotDirection, which the editor
                // matches against the keys listed above.
                get { return Convert.ToInt32(mConnection.LRDirectlyBoltedCoverPlatesSlotDirection); }
                set
                {
                    // Casts the selected key back to SlotDirection and stores it only if it
                    // differs from the current value.
                    if (mConnection.LRDirectlyBoltedCoverPlatesSlotDirection == (SlotDirection)value) return;
                    mConnection.LRDirectlyBoltedCoverPlatesSlotDirection = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Whether the slot direction row shows depends only on IsActive(789), not on which
            /// hole type is chosen at 788.
            /// </summary>
            [PropertyVisible(789)]
            public bool IsVisibleLRDirectlyBoltedCoverPlatesSlotDirection { get { return mConnection.IsActive(789); } }
            #endregion   
            #endregion

            #region (G) Brace End Detail
            #region Brace End Detail Weld Material          
            /// <summary>
            /// Brace end detail weld material, a string passed through to LRBrace_DC_EndWeld (ID
            /// 790, Html "FilletWeldsCSA").
            /// </summary>
            [Property(790, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex=18, Html="FilletWeldsCSA", IsLeading=false)]
            public string LRBrace_DC_EndWeld
            {
                get { return mConnection.LRBrace_DC_EndWeld; }
                set
                {
                    if (mConnection.LRBrace_DC_EndWeld == value) return;
                    mConnection.LRBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(790)]
            public bool IsVisibleLRBrace_DC_EndWeld { get { return mConnection.IsActive(790); } }
            #endregion

            #region Brace End Detail Weld Size
            /// <summary>
            /// Weld size for the brace end detail, a Quantity with the usual guard and
            /// notification.
            /// </summary>
            [QuantitySpecifications("6 mm")]
            [Property(791, "LABEL_SER_00000051", typeof(CSAStrings), OrderIndex=19, Html="FilletWeldsCSA", IsLeading=false)]
            public Quantity LRBrace_DC_EndWeldSize
            {
                get { return mConnection.LRBrace_DC_EndWeldSize; }
                set
                {
                    if (mConnection.LRBrace_DC_EndWeldSize == value) return;
                    mConnection.LRBrace_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the weld size, from IsActive(791).
            /// </summary>
            [PropertyVisible(791)]
            public bool IsVisibleLRBrace_DC_EndWeldSize { get { return mConnection.IsActive(791); } }
            #endregion
            #region Weld At End Plate
            /// <summary>
            /// Weld type choices for ID 792. The keys are WeldTypeDraw values cast to int: Fillet
            /// first, then PartialPenetration.
            /// </summary>
            [PropertyValues(792)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int) WeldTypeDraw.Fillet, CSAStrings.DROPDOWN_DEP_00000030),
                        new DisplayedKeyValuePair<int>((int) WeldTypeDraw.PartialPenetration, CSAStrings.DROPDOWN_DEP_00000031),
                    };
                }
            }

            /// <summary>
            /// This Property attribute has no Html argument, unlike most others in this zone. The
            /// integer it carries maps to WeldTypeDraw through the getter and setter below.
            /// </summary>
            [Property(792, "LABEL_SER_0000007F", typeof(CSAStrings), OrderIndex=20, IsLeading=false)]
            public int LRBrace_DC_EndWeldType
            {
                
                // Exposes the stored WeldTypeDraw as its integer value, so the editor can select
                // the matching key from the list above.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_EndWeldType); }
                set
                {
                    // Casting the key back to WeldTypeDraw happens both in the comparison and in
                    // the store. As a result, the guard compares enum values rather than raw
                    // integers.
                    if (mConnection.LRBrace_DC_EndWeldType == (WeldTypeDraw)value) return;
                    mConnection.LRBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Shown only while mConnection.IsActive(792) is true.
            /// </summary>
            [PropertyVisible(792)]
            public bool IsVisibleLRBrace_DC_EndWeldType { get { return mConnection.IsActive(792); } }
            #endregion
            #endregion

            #region (H) Brace End Tee Connector
            #region Connector Weld Size
            /// <summary>
            /// In C# the order of attributes on a member has no effect, so Property coming before
            /// QuantitySpecifications here behaves the same as the reverse order used elsewhere.
            /// </summary>
            [Property(793, "LABEL_SER_00000052", typeof(CSAStrings), OrderIndex=21, Html="FilletWeldsCSA", IsLeading=false)]
            [QuantitySpecifications("8 mm")]
            public Quantity LRBrace_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize; }
                set
                {
                    if (mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize == value) return;
                    mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for the tee stem-to-flange weld size, from IsActive(793).
            /// </summary>
            [PropertyVisible(793)]
            public bool IsVisibleLRBrace_DC_EndTeeStemFlangeWeldSize { get { return mConnection.IsActive(793); } }
            #endregion

            #region Brace End Plate - Brace Weld Clearance
            /// <summary>
            /// Clearance between the end plate and the brace at the weld, stored as a Quantity (ID
            /// 794, OrderIndex 22).
            /// </summary>
            [Property(794, "LABEL_SER_00000053", typeof(CSAStrings), OrderIndex=22, Html="FilletWeldsCSA", IsLeading=false)]
            [QuantitySpecifications("5 mm")]
            public Quantity LRBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.LRBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.LRBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shown only while mConnection.IsActive(794) returns true.
            /// </summary>
            [PropertyVisible(794)]
            public bool IsVisibleLRBrace_DC_EndPlateBraceWeldClearance { get { return mConnection.IsActive(794); } }
            #endregion

            #region Weld Return
            /// <summary>
            /// Weld return, a plain bool flag with no Html argument. True and false go straight to
            /// mConnection.LRWeldReturn.
            /// </summary>
            [Property(795, "LABEL_SER_00000054", typeof(CSAStrings), OrderIndex=23, IsLeading=false)]
            public bool LRWeldReturn
            {
                get { return mConnection.LRWeldReturn; }
                set
                {
                    // For a bool the guard means only an actual toggle raises
                    // NotifyPropertiesChanged. Writing the same state again does nothing.
                    if (mConnection.LRWeldReturn == value) return;
                    mConnection.LRWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(795)]
            public bool IsVisibleLRWeldReturn { get { return mConnection.IsActive(795); } }
            #endregion
            #endregion

            #region (J) Slotted End Plate Weld Lenght
            /// <summary>
            /// Weld length at the slotted end plate (ID 796), a Quantity passed through unchanged.
            /// </summary>
            [Property(796, "LABEL_SER_00000055", typeof(CSAStrings), OrderIndex=24, Html="SlottedWeldLength", IsLeading=false)]
            [QuantitySpecifications("100 mm")]
            public Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for the slotted weld length, from IsActive(796).
            /// </summary>
            [PropertyVisible(796)]
            public bool IsVisibleLRBraceDirectlyBoltedEndPlateSlottedWeldLength { get { return mConnection.IsActive(796); } }
            #endregion
            #endregion

            #region Bolt         
            #region Bolt Material            
            /// <summary>
            /// The bolt material string goes to the model as is. Its hole type and slot direction
            /// follow under IDs 798 and 799.
            /// </summary>
            [Property(797, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex=25, Html="BoltsCSA", IsLeading=false)]
            public string LRBrace_DC_Bolts_bolt
            {
                // Reads the bolt string straight from the model. Nothing is parsed or split in
                // this class.
                get { return mConnection.LRBrace_DC_Bolts_bolt; }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_bolt == value) return;
                    mConnection.LRBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Bolt material row visibility, from IsActive(797).
            /// </summary>
            [PropertyVisible(797)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt { get { return mConnection.IsActive(797); } }
            #endregion

            #region Bolt Hole
            /// <summary>
            /// The same four hole type entries as the list for 788, built independently on each
            /// read. Changing one list does not affect the other, so both must be kept in step by
            /// hand.
            /// </summary>
            [PropertyValues(798)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)                         
                    };
                }
            }

            [Property(798, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex=26, Html="HoleSlotAllCodes", IsLeading=false)]
            public int LRBrace_DC_Bolts_bolt_HT
            {                
                // Integer view of the brace bolt hole type. A stored HoleTypes value with
                // underlying value 0 shows as the first list entry.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_HT); }
                set
                {
                    // Casts the chosen key to HoleTypes and stores it on LRBrace_DC_Bolts_bolt_HT.
                    // This is separate from the cover plate hole type at 788.
                    if (mConnection.LRBrace_DC_Bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.LRBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }            
            /// <summary>
            /// Shown only while mConnection.IsActive(798) is true.
            /// </summary>
            [PropertyVisible(798)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt_HT { get { return mConnection.IsActive(798); } }
            #endregion

            #region Bolt Vertical Slot Direction
            /// <summary>
            /// Slot direction choices for the brace bolts, matching the pair used at 789.
            /// </summary>
            [PropertyValues(799)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Perpendicular, CSAStrings.DROPDOWN_DEP_00000068),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Parallel, CSAStrings.DROPDOWN_DEP_00000067),
                    };
                }
            }
            
            [Property(799, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex=27, Html="HoleSlotAllCodes", IsLeading=false)]
            public int LRBrace_DC_Bolts_bolt_VertSlot
            {
                
                // Underlying integer of the stored bolt slot direction.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_VertSlot); }
                set
                {
                    // Stores the cast SlotDirection only when it differs from the current value,
                    // then raises notification.
                    if (mConnection.LRBrace_DC_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.LRBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility of the bolt slot direction row, from IsActive(799).
            /// </summary>
            [PropertyVisible(799)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(799); } }
            #endregion
            #endregion

            #region Gusset Bolt         
            #region Gusset Bolt Hole
            /// <summary>
            /// Gusset-side hole type choices. The keys are the same as the brace bolt list, but
            /// selections write to the LRGusset_ members, so brace and gusset holes are set
            /// independently.
            /// </summary>
            [PropertyValues(800)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)                         
                    };
                }
            }

            /// <summary>
            /// Gusset bolt hole type as an int (ID 800). The key goes through the same
            /// int-to-HoleTypes cast as the brace bolts.
            /// </summary>
            [Property(800, "LABEL_SER_00000080", typeof(CSAStrings), OrderIndex=28, Html="HoleSlotAllCodes", IsLeading=false)]
            public int LRGusset_DC_Bolts_bolt_HT
            {
                // A gusset hole type stored with underlying value 0 is reported as 0, selecting
                // the first list entry.
                get { return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_HT); }
                set
                {
                    // The cast back to HoleTypes accepts any integer, so only the list limits
                    // which values the editor offers.
                    if (mConnection.LRGusset_DC_Bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.LRGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for the gusset hole type, from IsActive(800).
            /// </summary>
            [PropertyVisible(800)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_HT { get { return mConnection.IsActive(800); } }
            #endregion

            #region Gusset Bolt Vertical Slot Direction
            /// <summary>
            /// Two slot direction choices for the gusset bolts, in the same order as the brace
            /// lists.
            /// </summary>
            [PropertyValues(801)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Perpendicular, CSAStrings.DROPDOWN_DEP_00000068),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Parallel, CSAStrings.DROPDOWN_DEP_00000067),
                    };
                }
            }

            [Property(801, "LABEL_SER_00000081", typeof(CSAStrings), OrderIndex=29, Html="HoleSlotAllCodes", IsLeading=false)]
            public int LRGusset_DC_Bolts_bolt_VertSlot
            {
                // Integer view of the gusset bolt slot direction.
                get { return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    // Compares and stores as SlotDirection, with no notification when the value is
                    // unchanged.
                    if (mConnection.LRGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.LRGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shown only while mConnection.IsActive(801) returns true.
            /// </summary>
            [PropertyVisible(801)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(801); } }
            #endregion
            #endregion

            #region Bolts            
            #region Bolt ncol
            /// <summary>
            /// Number of bolt columns as a plain int. No bound is applied here, so zero or negative
            /// counts pass straight through to mConnection.
            /// </summary>
            [Property(802, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex=30, Html="BoltsGroupAS", IsLeading=false)]
            public int LRBrace_DC_Bolts_ncol
            {
                get { return mConnection.LRBrace_DC_Bolts_ncol; }
                set
                {
                    // The guard compares integers directly. Re-entering the same count does
                    // nothing.
                    if (mConnection.LRBrace_DC_Bolts_ncol == value) return;
                    mConnection.LRBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for the column count, from IsActive(802).
            /// </summary>
            [PropertyVisible(802)]
            public bool IsVisibleLRBrace_DC_Bolts_ncol { get { return mConnection.IsActive(802); } }
            #endregion

            #region Bolt nrow
            /// <summary>
            /// Number of bolt rows, handled like the column count: no range check, only the
            /// unchanged-value guard.
            /// </summary>
            [Property(803, "LABEL_SER_00000057", typeof(CSAStrings), OrderIndex=31, Html="BoltsGroupAS", IsLeading=false)]
            public int LRBrace_DC_Bolts_nrow
            {
                get { return mConnection.LRBrace_DC_Bolts_nrow; }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_nrow == value) return;
                    mConnection.LRBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for the row count, from IsActive(803), independent of the column count's
            /// ID 802.
            /// </summary>
            [PropertyVisible(803)]
            public bool IsVisibleLRBrace_DC_Bolts_nrow { get { return mConnection.IsActive(803); } }
            #endregion

            #region Horizontal Bolt Spacing
            /// <summary>
            /// Horizontal bolt spacing, a Quantity (ID 804, OrderIndex 32, the last in this zone).
            /// </summary>
            [Property(804, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex=32, Html="BoltsGroupAS", IsLeading=false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LRBrace_DC_Bolts_spaH
            {
                get { return mConnection.LRBrace_DC_Bolts_spaH; }
                set
                {
                    // Quantity equality decides whether the write happens. A value the == operator
                    // treats as equal to the current one is neither stored nor notified.
                    if (mConnection.LRBrace_DC_Bolts_spaH == value) return;
                    mConnection.LRBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for the horizontal spacing, from IsActive(804).
            /// </summary>
            [PropertyVisible(804)]
            public bool IsVisibleLRBrace_DC_Bolts_spaH { get { return mConnection.IsActive(804); } }
            #endregion
            #endregion
        }
    }
}
