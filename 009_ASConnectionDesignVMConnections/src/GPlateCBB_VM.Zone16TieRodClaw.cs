/*
 * Exposes one zone of a connection's brace inputs to a property editor: a gusset bolt slot, the
 * brace bolt group, a tie-rod plate and its weld, a flattened-end clearance, fillet welds, and
 * claw angles with their bolts. Each editable property passes straight through to the shared
 * mConnection object. The getter reads the matching connection member, and the setter returns
 * early on an equal value or otherwise writes it and calls NotifyPropertiesChanged. Most
 * properties pair with an IsVisible property that asks mConnection.IsActive with the same
 * EditorPropertyID. Enum members are shown as ints, with a PropertyValues array supplying the
 * dropdown keys.
 */
using System;
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone16 : RegionZoneViewModel
        {

            #region Bolted (GUSSET)

            /// <summary>
            /// The connection stores a SlotDirection enum, but the editor binds to int keys from
            /// ULGusset_DC_Bolts_bolt_VertSlotList. The getter turns the enum into its underlying
            /// number with Convert.ToInt32, and the setter casts the chosen key back to the enum.
            /// For example, picking key 1 stores the SlotDirection member whose underlying value is
            /// 1.
            /// </summary>
            [Property(EditorPropertyID.ULGusset_DC_Bolts_bolt_VertSlot, "LABEL_SER_00000225", typeof(ASStrings), OrderIndex = 30, Html = "HoleSlotAllCodes")] 
            public int ULGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_VertSlot); 
                }
                set
                {
                    // The stored enum is cast to int before comparing, so re-selecting the current
                    // item is caught here. In that case nothing is written and no notification is
                    // raised. For example, with the stored value 0, choosing key 0 returns at
                    // once, while choosing key 1 writes and notifies once.
                    if ((int)mConnection.ULGusset_DC_Bolts_bolt_VertSlot == value) return;
                    mConnection.ULGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    // Notification comes only after mConnection holds the new value, so anything
                    // that reacts to it and re-reads these properties sees the update.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Every read builds a fresh two-element array. Keys 0 and 1 are exactly the ints the
            /// setter casts to SlotDirection, and the captions come from ASStrings.
            /// ULBrace_Claw_Bolts_bolt_VertSlotList uses the same keys and captions.
            /// </summary>
            [PropertyValues(EditorPropertyID.ULGusset_DC_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005C),
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005B)
                    };
                }
            }

            /// <summary>
            /// Visibility is not cached here. It is asked of mConnection.IsActive on each read,
            /// keyed by the same EditorPropertyID as the Property attribute above. That shared ID
            /// is what links this flag to its input.
            /// </summary>
            [PropertyVisible(EditorPropertyID.ULGusset_DC_Bolts_bolt_VertSlot)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(EditorPropertyID.ULGusset_DC_Bolts_bolt_VertSlot); } }

            /// <summary>
            /// A plain int pass-through with no range check. Zero or negative column counts reach
            /// mConnection unchanged. Its label key LABEL_SER_00000191 is also used by
            /// ULBrace_Claw_Bolts_nrow, so both inputs get the same caption.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_DC_Bolts_ncol, "LABEL_SER_00000191", typeof(ASStrings), OrderIndex = 31, Html = "BoltsGroupAS")]
            public int ULBrace_DC_Bolts_ncol
            {
                get { return (mConnection.ULBrace_DC_Bolts_ncol); }
                set
                {
                    // The guard compares ints by value. For example, if the connection holds 2
                    // columns, setting 2 returns early, while setting 3 writes 3 and notifies
                    // once.
                    if (mConnection.ULBrace_DC_Bolts_ncol == value) return;
                    mConnection.ULBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
                        
            [PropertyVisible(EditorPropertyID.ULBrace_DC_Bolts_ncol)]
            public bool IsVisibleULBrace_DC_Bolts_ncol { get { return mConnection.IsActive(EditorPropertyID.ULBrace_DC_Bolts_ncol); } }
            

            /// <summary>
            /// Together with ncol, spaH, spaV, Leh and Lev, this input uses Html "BoltsGroupAS" and
            /// takes the next OrderIndex in the run from 31 to 36.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_DC_Bolts_nrow, "LABEL_SER_00000192", typeof(ASStrings), OrderIndex = 32, Html = "BoltsGroupAS")]
            public int ULBrace_DC_Bolts_nrow
            {
                get
                {
                    return (mConnection.ULBrace_DC_Bolts_nrow);
                }
                set
                {
                    // As with ncol, no bounds are checked before the write. Any count the editor
                    // passes in is stored as given.
                    if (mConnection.ULBrace_DC_Bolts_nrow == value) return;

                    mConnection.ULBrace_DC_Bolts_nrow = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(EditorPropertyID.ULBrace_DC_Bolts_nrow)]
            public bool IsVisibleULBrace_DC_Bolts_nrow { get { return mConnection.IsActive(EditorPropertyID.ULBrace_DC_Bolts_nrow); } }

            /// <summary>
            /// QuantitySpecifications carries "70 mm" as a text attribute; neither accessor reads
            /// it. The label key LABEL_SER_00000121 is shared with ULBrace_Claw_Bolts_spaV.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_DC_Bolts_spaH, "LABEL_SER_00000121", typeof(ASStrings), OrderIndex = 33, Html = "BoltsGroupAS")]
            [QuantitySpecifications("70 mm")]
            public Quantity ULBrace_DC_Bolts_spaH
            {
                get { return (mConnection.ULBrace_DC_Bolts_spaH); }
                set
                {
                    // The early return depends on Quantity's == operator. When it reports the two
                    // values equal, the setter neither writes nor notifies.
                    if (mConnection.ULBrace_DC_Bolts_spaH == value) return;
                    mConnection.ULBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(EditorPropertyID.ULBrace_DC_Bolts_spaH)]
            public bool IsVisibleULBrace_DC_Bolts_spaH { get { return mConnection.IsActive(EditorPropertyID.ULBrace_DC_Bolts_spaH); } }

            /// <summary>
            /// Same pass-through pattern as spaH, with its own label key. Its attribute also
            /// carries "70 mm".
            /// </summary>
            [Property(EditorPropertyID.ULBrace_DC_Bolts_spaV, "LABEL_SER_00000193", typeof(ASStrings), OrderIndex = 34, Html = "BoltsGroupAS")]
            [QuantitySpecifications("70 mm")]
            public Quantity ULBrace_DC_Bolts_spaV
            {
                get { return (mConnection.ULBrace_DC_Bolts_spaV); }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_spaV == value) return;
                    mConnection.ULBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(EditorPropertyID.ULBrace_DC_Bolts_spaV)]
            public bool IsVisibleULBrace_DC_Bolts_spaV { get { return mConnection.IsActive(EditorPropertyID.ULBrace_DC_Bolts_spaV); } }

            /// <summary>
            /// Its specification string is "40 mm", and the setter has the same equality guard as
            /// the bolt spacings.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_DC_Leh, "LABEL_SER_00000194", typeof(ASStrings), OrderIndex = 35, Html = "BoltsGroupAS")]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBrace_DC_Leh
            {
                get { return (mConnection.ULBrace_DC_Leh); }
                set
                {
                    if (mConnection.ULBrace_DC_Leh == value) return;
                    mConnection.ULBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(EditorPropertyID.ULBrace_DC_Leh)]
            public bool IsVisibleULBrace_DC_Leh { get { return mConnection.IsActive(EditorPropertyID.ULBrace_DC_Leh); } }

            /// <summary>
            /// Mirrors ULBrace_DC_Leh, with the same "40 mm" specification string and its own label
            /// key. It is the last input in the BoltsGroupAS run that starts at OrderIndex 31.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_DC_Lev, "LABEL_SER_00000195", typeof(ASStrings), OrderIndex = 36, Html = "BoltsGroupAS")]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBrace_DC_Lev
            {
                get { return (mConnection.ULBrace_DC_Lev); }
                set
                {
                    if (mConnection.ULBrace_DC_Lev == value) return;
                    mConnection.ULBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Its visibility comes from IsActive like every flag here. It can change whenever the
            /// connection's state changes, with no code in this class updating it.
            /// </summary>
            [PropertyVisible(EditorPropertyID.ULBrace_DC_Lev)]
            public bool IsVisibleULBrace_DC_Lev { get { return mConnection.IsActive(EditorPropertyID.ULBrace_DC_Lev); } }
            #endregion

            #region TieRodBrace Plate
            /// <summary>
            /// String equality in C# compares contents, so assigning identical text is a no-op. Two
            /// nulls also compare equal, so clearing an already null material returns early. The
            /// label key is shared with ULBrace_Claw_Material.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_DC_TieRod_PlateMaterial, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 37, Html = "TieRodBrace")]
            public string ULBrace_DC_TieRod_PlateMaterial
            {
                get
                {
                    return mConnection.ULBrace_DC_TieRod_PlateMaterial;
                }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_PlateMaterial == value)
                    {
                        return;
                    }


                    // The write happens only after the guard fails, so the connection member and
                    // the notification always change together.
                    mConnection.ULBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(EditorPropertyID.ULBrace_DC_TieRod_PlateMaterial)]
            public bool IsVisibleULBrace_DC_TieRod_PlateMaterial { get { return mConnection.IsActive(EditorPropertyID.ULBrace_DC_TieRod_PlateMaterial); } }

            /// <summary>
            /// Opens the tie-rod plate inputs that share Html "TieRodBrace". The only exception is
            /// the component type below, which has its own Html value.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_DC_TieRod_PlateThickness, "LABEL_SER_0000021D", typeof(ASStrings), OrderIndex = 38, Html = "TieRodBrace")]
            [QuantitySpecifications("10 mm")]
            public Quantity ULBrace_DC_TieRod_PlateThickness
            {
                get
                {
                    return mConnection.ULBrace_DC_TieRod_PlateThickness;
                }
                set
                {
                    // If Quantity's == finds the thickness unchanged, the method leaves before
                    // touching mConnection.
                    if (mConnection.ULBrace_DC_TieRod_PlateThickness == value)
                    {
                        return;
                    }
                    mConnection.ULBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(EditorPropertyID.ULBrace_DC_TieRod_PlateThickness)]
            public bool IsVisibleULBrace_DC_TieRod_PlateThickness { get { return mConnection.IsActive(EditorPropertyID.ULBrace_DC_TieRod_PlateThickness); } }
            
            /// <summary>
            /// Uses the same int-to-enum bridge as the slot inputs, but the target enum is
            /// PlateComponentType. Its Html value "PlateComponentType" differs from the surrounding
            /// TieRodBrace inputs.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_DC_TieRod_PlateComponentType, "LABEL_SER_000000C1", typeof(ASStrings), OrderIndex = 39, Html = "PlateComponentType")]
            public int ULBrace_DC_TieRod_PlateComponentType
            {
                get { return Convert.ToInt32(mConnection.ULBrace_DC_TieRod_PlateComponentType); }
                set
                {
                    // The stored enum is cast to int so it can be compared with the dropdown key.
                    // Key 1 against a stored member with value 1 returns without a write.
                    if ((int)mConnection.ULBrace_DC_TieRod_PlateComponentType == value) return;
                    mConnection.ULBrace_DC_TieRod_PlateComponentType = (SteelFrameConnectionElements.PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Rebuilt on each read. Keys 0 and 1 become PlateComponentType members through the
            /// setter's cast, and the ASStrings entries give their captions.
            /// </summary>
            [PropertyValues(EditorPropertyID.ULBrace_DC_TieRod_PlateComponentType)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_TieRod_PlateComponentTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043),
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044)
                    };
                }
            }

            /// <summary>
            /// Keyed by the same ID as the component type property, so this flag and that input are
            /// shown or hidden together.
            /// </summary>
            [PropertyVisible(EditorPropertyID.ULBrace_DC_TieRod_PlateComponentType)]
            public bool IsVisibleULBrace_DC_TieRod_PlateComponentType { get { return mConnection.IsActive(EditorPropertyID.ULBrace_DC_TieRod_PlateComponentType); } }

            /// <summary>
            /// The setback is another Quantity pass-through, with "20 mm" as its specification
            /// string.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_DC_TieRod_Setback, "LABEL_SER_0000021E", typeof(ASStrings), OrderIndex = 40, Html = "TieRodBrace")]
            [QuantitySpecifications("20 mm")]
            public Quantity ULBrace_DC_TieRod_Setback
            {
                get { return mConnection.ULBrace_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_Setback == value)
                    {
                        return;
                    }
                    mConnection.ULBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(EditorPropertyID.ULBrace_DC_TieRod_Setback)]
            public bool IsVisibleULBrace_DC_TieRod_Setback { get { return mConnection.IsActive(EditorPropertyID.ULBrace_DC_TieRod_Setback); } }
            
            /// <summary>
            /// The weld is held as a string on the connection, and string comparison is by content.
            /// Setting the same text twice writes and notifies only the first time.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_DC_TieRod_Weld, "LABEL_SER_0000008E", typeof(ASStrings), OrderIndex = 41, Html = "TieRodBrace")]
            public string ULBrace_DC_TieRod_Weld
            {
                get
                {
                    return mConnection.ULBrace_DC_TieRod_Weld;
                }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_Weld == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_TieRod_Weld = value;
                    
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(EditorPropertyID.ULBrace_DC_TieRod_Weld)]
            public bool IsVisibleULBrace_DC_TieRod_Weld { get { return mConnection.IsActive(EditorPropertyID.ULBrace_DC_TieRod_Weld); } }
            
                        
            /// <summary>
            /// The label key LABEL_SER_0000008F is reused by ULBrace_DC_Weld_Size, so both
            /// weld-size inputs share a caption.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_DC_TieRod_WeldSize, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 42, Html = "TieRodBrace")]
            [QuantitySpecifications("6 mm")]
            public Quantity ULBrace_DC_TieRod_WeldSize
            {
                get { return mConnection.ULBrace_DC_TieRod_WeldSize; }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_WeldSize == value)
                    {
                        return;
                    }
                    mConnection.ULBrace_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(EditorPropertyID.ULBrace_DC_TieRod_WeldSize)]
            public bool IsVisibleULBrace_DC_TieRod_WeldSize { get { return mConnection.IsActive(EditorPropertyID.ULBrace_DC_TieRod_WeldSize); } }

            /// <summary>
            /// Carries "200 mm" as its specification string, like the toe and heel lengths further
            /// down.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_DC_TieRod_WeldLength, "LABEL_SER_0000021F", typeof(ASStrings), OrderIndex = 43, Html = "TieRodBrace")]
            [QuantitySpecifications("200 mm")]
            public Quantity ULBrace_DC_TieRod_WeldLength
            {
                get { return mConnection.ULBrace_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_WeldLength == value)
                    {
                        return;
                    }
                    mConnection.ULBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(EditorPropertyID.ULBrace_DC_TieRod_WeldLength)]
            public bool IsVisibleULBrace_DC_TieRod_WeldLength { get { return mConnection.IsActive(EditorPropertyID.ULBrace_DC_TieRod_WeldLength); } }

            /// <summary>
            /// With OrderIndex 44, this is the last of the TieRodBrace inputs.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_DC_TieRod_WeldClearance, "LABEL_SER_0000018E", typeof(ASStrings), OrderIndex = 44, Html = "TieRodBrace")]
            [QuantitySpecifications("5 mm")]
            public Quantity ULBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.ULBrace_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_WeldClearance == value)
                    {
                        return;
                    }
                    // The value is written directly, with no comparison against plate thickness or
                    // weld size. Any relation between those values is left to mConnection.
                    mConnection.ULBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(EditorPropertyID.ULBrace_DC_TieRod_WeldClearance)]
            public bool IsVisibleULBrace_DC_TieRod_WeldClearance { get { return mConnection.IsActive(EditorPropertyID.ULBrace_DC_TieRod_WeldClearance); } }
            #endregion TieRodBrace Plate

            #region Flattened Part
            /// <summary>
            /// Of the properties in this zone, only this one has no Html argument on its Property
            /// attribute. It sits at OrderIndex 45, between the tie-rod inputs and the fillet
            /// welds.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_FlattenedEndClearance, "LABEL_SER_00000221", typeof(ASStrings), OrderIndex = 45)]
            [QuantitySpecifications("20 mm")]
            public Quantity ULBrace_FlattenedEndClearance
            {
                get { return mConnection.ULBrace_FlattenedEndClearance; }
                set
                {
                    if (mConnection.ULBrace_FlattenedEndClearance == value)
                    {
                        return;
                    }
                    mConnection.ULBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Like the others, this reads mConnection.IsActive on each call instead of storing a
            /// flag.
            /// </summary>
            [PropertyVisible(EditorPropertyID.ULBrace_FlattenedEndClearance)]
            public bool IsVisibleULBrace_FlattenedEndClearance { get { return mConnection.IsActive(EditorPropertyID.ULBrace_FlattenedEndClearance); } }
            #endregion Flattened Part

            #region Filleted Welds (Flat Flange Gusset)
            /// <summary>
            /// Toe_L, Heel_L, Weld and Weld_Size share Html "FilletWeldsAS" and occupy OrderIndex
            /// 46 through 49.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_DC_Toe_L, "LABEL_SER_00000196", typeof(ASStrings), OrderIndex = 46, Html = "FilletWeldsAS")]
            [QuantitySpecifications("200 mm")]
            public Quantity ULBrace_DC_Toe_L
            {
                get { return mConnection.ULBrace_DC_Toe_L; }
                set
                {
                    // If the same length is entered again, the guard stops here and no
                    // notification is raised.
                    if (mConnection.ULBrace_DC_Toe_L == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(EditorPropertyID.ULBrace_DC_Toe_L)]
            public bool IsVisibleULBrace_DC_Toe_L { get { return mConnection.IsActive(EditorPropertyID.ULBrace_DC_Toe_L); } }
            
            /// <summary>
            /// Mirrors the toe length, with its own label key and the same "200 mm" specification
            /// string.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_DC_Heel_L, "LABEL_SER_00000197", typeof(ASStrings), OrderIndex = 47, Html = "FilletWeldsAS")]
            [QuantitySpecifications("200 mm")]
            public Quantity ULBrace_DC_Heel_L
            {
                get { return mConnection.ULBrace_DC_Heel_L; }
                set
                {
                    if (mConnection.ULBrace_DC_Heel_L == value)
                    {
                        return;
                    }
                    mConnection.ULBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(EditorPropertyID.ULBrace_DC_Heel_L)]
            public bool IsVisibleULBrace_DC_Heel_L { get { return mConnection.IsActive(EditorPropertyID.ULBrace_DC_Heel_L); } }

            /// <summary>
            /// The weld text is passed through unchanged. Null and empty strings are stored as
            /// given when they differ from the current value.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_DC_Weld, "LABEL_SER_00000198", typeof(ASStrings), OrderIndex = 48, Html = "FilletWeldsAS")]
            public string ULBrace_DC_Weld
            {
                get { return mConnection.ULBrace_DC_Weld; }
                set
                {
                    if (mConnection.ULBrace_DC_Weld == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(EditorPropertyID.ULBrace_DC_Weld)]
            public bool IsVisibleULBrace_DC_Weld { get { return mConnection.IsActive(EditorPropertyID.ULBrace_DC_Weld); } }

            /// <summary>
            /// Shares its caption key with ULBrace_DC_TieRod_WeldSize but writes a separate
            /// connection member, ULBrace_DC_Weld_Size.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_DC_Weld_Size, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 49, Html = "FilletWeldsAS")]
            [QuantitySpecifications("6 mm")]
            public Quantity ULBrace_DC_Weld_Size
            {
                get { return mConnection.ULBrace_DC_Weld_Size; }
                set
                {
                    if (mConnection.ULBrace_DC_Weld_Size == value)
                    {
                        return;
                    }
                    mConnection.ULBrace_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(EditorPropertyID.ULBrace_DC_Weld_Size)]
            public bool IsVisibleULBrace_DC_Weld_Size { get { return mConnection.IsActive(EditorPropertyID.ULBrace_DC_Weld_Size); } }

            /// <summary>
            /// Its Html value, "GussetDistBetweenWeldAndPlateEnd", is used by no other property
            /// here. It carries "25 mm" as its specification string.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_DC_s, "LABEL_SER_00000199", typeof(ASStrings), OrderIndex = 50, Html = "GussetDistBetweenWeldAndPlateEnd")]
            [QuantitySpecifications("25 mm")]
            public Quantity ULBrace_DC_s
            {
                get { return mConnection.ULBrace_DC_s; }
                set
                {
                    if (mConnection.ULBrace_DC_s == value)
                    {
                        return;
                    }
                    // The write is reached only when Quantity's == reports a difference from the
                    // stored value.
                    mConnection.ULBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(EditorPropertyID.ULBrace_DC_s)]
            public bool IsVisibleULBrace_DC_s { get { return mConnection.IsActive(EditorPropertyID.ULBrace_DC_s); } }
            #endregion Filleted Welds (Flat Flange Gusset)

            #region Claw
            /// <summary>
            /// Opens the claw inputs at OrderIndex 51. Angle and LSOGus use Html "ClawAngles",
            /// while the claw material uses its own Html value.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_Claw_Angle, "LABEL_SER_00000032", typeof(ASStrings), OrderIndex = 51, Html = "ClawAngles")]
            public string ULBrace_Claw_Angle
            {
                get
                {
                    return (mConnection.ULBrace_Claw_Angle);
                }

                set
                {
                    // Assigning the same angle text again returns here and raises no notification.
                    if (mConnection.ULBrace_Claw_Angle == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(EditorPropertyID.ULBrace_Claw_Angle)]
            public bool IsVisibleULBrace_Claw_Angle { get { return mConnection.IsActive(EditorPropertyID.ULBrace_Claw_Angle); } }

            /// <summary>
            /// The label key LABEL_SER_00000033 is shared with ULBrace_DC_TieRod_PlateMaterial. The
            /// Html value "MaterialAS-NZS" is used only here.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_Claw_Material, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 52, Html = "MaterialAS-NZS")]
            public string ULBrace_Claw_Material
            {
                get
                {
                    return (mConnection.ULBrace_Claw_Material);
                }
                set
                {
                    if (mConnection.ULBrace_Claw_Material == value)
                    {
                        return;
                    }


                    mConnection.ULBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(EditorPropertyID.ULBrace_Claw_Material)]
            public bool IsVisibleULBrace_Claw_Material { get { return mConnection.IsActive(EditorPropertyID.ULBrace_Claw_Material); } }

            /// <summary>
            /// A bool pass-through. Ticking a box that is already ticked returns early, and each
            /// real toggle writes and notifies once.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_Claw_LSOGus, "LABEL_SER_00000228", typeof(ASStrings), OrderIndex = 53, Html = "ClawAngles")]
            public bool ULBrace_Claw_LSOGus
            {
                get { return (mConnection.ULBrace_Claw_LSOGus); }
                set
                {
                    if (mConnection.ULBrace_Claw_LSOGus == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(EditorPropertyID.ULBrace_Claw_LSOGus)]
            public bool IsVisibleULBrace_Claw_LSOGus { get { return mConnection.IsActive(EditorPropertyID.ULBrace_Claw_LSOGus); } }

            /// <summary>
            /// The bolt is a string member on the connection. It uses the BoltsGroupAS Html value,
            /// like the brace bolt inputs above.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_Claw_Bolts_bolt, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 54, Html = "BoltsGroupAS")]
            public string ULBrace_Claw_Bolts_bolt
            {
                get { return mConnection.ULBrace_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.ULBrace_Claw_Bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.ULBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(EditorPropertyID.ULBrace_Claw_Bolts_bolt)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt { get { return mConnection.IsActive(EditorPropertyID.ULBrace_Claw_Bolts_bolt); } }

            /// <summary>
            /// The label key LABEL_SER_00000191 matches ULBrace_DC_Bolts_ncol's, so this row count
            /// shows the same caption as that column count.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_Claw_Bolts_nrow, "LABEL_SER_00000191", typeof(ASStrings), OrderIndex = 55, Html = "BoltsGroupAS")]
            public int ULBrace_Claw_Bolts_nrow
            {
                get
                {
                    return (mConnection.ULBrace_Claw_Bolts_nrow);
                }
                set
                {
                    // int.Equals(a, b) binds to the static object.Equals, which boxes both ints
                    // and compares their values. It therefore acts like the == guards elsewhere.
                    // Here the write and notify sit inside the if rather than after an early
                    // return. For example, stored 2 and new 3 give false, so the body runs.
                    if (!int.Equals(mConnection.ULBrace_Claw_Bolts_nrow, value))
                    {
                        mConnection.ULBrace_Claw_Bolts_nrow = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(EditorPropertyID.ULBrace_Claw_Bolts_nrow)]
            public bool IsVisibleULBrace_Claw_Bolts_nrow { get { return mConnection.IsActive(EditorPropertyID.ULBrace_Claw_Bolts_nrow); } }

            /// <summary>
            /// The gage is another Quantity pass-through, with "100 mm" as its specification
            /// string.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_Claw_Gage, "LABEL_SER_00000229", typeof(ASStrings), OrderIndex = 56, Html = "BoltsGroupAS")]
            [QuantitySpecifications("100 mm")]
            public Quantity ULBrace_Claw_Gage
            {
                get { return (mConnection.ULBrace_Claw_Gage); }
                set
                {
                    if (mConnection.ULBrace_Claw_Gage == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(EditorPropertyID.ULBrace_Claw_Gage)]
            public bool IsVisibleULBrace_Claw_Gage { get { return mConnection.IsActive(EditorPropertyID.ULBrace_Claw_Gage); } }

            /// <summary>
            /// The label key LABEL_SER_00000121 is shared with ULBrace_DC_Bolts_spaH. The
            /// specification string, "70 mm", is also the same.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_Claw_Bolts_spaV, "LABEL_SER_00000121", typeof(ASStrings), OrderIndex = 57, Html = "BoltsGroupAS")]
            [QuantitySpecifications("70 mm")]
            public Quantity ULBrace_Claw_Bolts_spaV
            {
                get { return (mConnection.ULBrace_Claw_Bolts_spaV); }
                set
                {
                    if (mConnection.ULBrace_Claw_Bolts_spaV == value)
                    {
                        return;
                    }
                    mConnection.ULBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(EditorPropertyID.ULBrace_Claw_Bolts_spaV)]
            public bool IsVisibleULBrace_Claw_Bolts_spaV { get { return mConnection.IsActive(EditorPropertyID.ULBrace_Claw_Bolts_spaV); } }

            /// <summary>
            /// Bridges the HoleTypes enum to an int key. The setter casts whatever int arrives, and
            /// the list below offers keys 0 through 3.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_Claw_Bolts_bolt_HT, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 58, Html = "HoleSlotAllCodes")]
            public int ULBrace_Claw_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    // Comparing the enum's underlying value to the key avoids writing and
                    // notifying when the current hole type is picked again.
                    if ((int)mConnection.ULBrace_Claw_Bolts_bolt_HT == value) return;
                    mConnection.ULBrace_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Unlike the two-entry slot and component lists, this one has four entries, keys 0 to
            /// 3. Each key becomes the HoleTypes member with that underlying value through the
            /// setter's cast.
            /// </summary>
            [PropertyValues(EditorPropertyID.ULBrace_Claw_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),
                        new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),
                        new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010)
                    };
                }
            }
            /// <summary>
            /// Visibility uses IsActive with the hole-type ID. A hidden row still keeps its last
            /// stored value in mConnection.
            /// </summary>
            [PropertyVisible(EditorPropertyID.ULBrace_Claw_Bolts_bolt_HT)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_HT { get { return mConnection.IsActive(EditorPropertyID.ULBrace_Claw_Bolts_bolt_HT); } }

            /// <summary>
            /// At OrderIndex 59, the highest in this zone, this follows the gusset slot pattern:
            /// Convert.ToInt32 on read, and a cast to SlotDirection on write.
            /// </summary>
            [Property(EditorPropertyID.ULBrace_Claw_Bolts_bolt_VertSlot, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 59, Html = "HoleSlotAllCodes")]
            public int ULBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    // A key equal to the stored member's underlying value returns before the cast
                    // and write.
                    if ((int)mConnection.ULBrace_Claw_Bolts_bolt_VertSlot == value) return;
                    mConnection.ULBrace_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Built fresh on each read, with the same keys and ASStrings captions as
            /// ULGusset_DC_Bolts_bolt_VertSlotList. The two slot dropdowns therefore list the same
            /// choices.
            /// </summary>
            [PropertyValues(EditorPropertyID.ULBrace_Claw_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005C),
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005B)
                    };
                }
            }
            #endregion Claw
        }

    }

}
