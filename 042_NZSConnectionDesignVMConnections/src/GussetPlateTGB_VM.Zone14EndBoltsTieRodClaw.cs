/*
 * Puts the LLBranch_DC_ bolt, tie-rod and weld settings and the LLBranch_Claw_ angle and bolt
 * settings of a GussetPlateTGB connection into the property editor, through a nested zone view
 * model. Each value property reads and writes straight through to mConnection, so the zone keeps
 * no copy and any change made elsewhere on that object shows on the next read. Setters compare
 * first, and only a changed value is written and followed by NotifyPropertiesChanged. Each
 * property is tied by its GussetPlateTGB id to an IsVisible companion that asks
 * mConnection.IsActive with that same id. Enum-backed values are given to the editor as Int32
 * keys, and a list property with a PropertyValues attribute supplies their choices.
 */
using System;

using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

using NZSConnectionDesign;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Designment UI Properties
        private partial class GussetPlateTGB_VM_Zone14 : RegionZoneViewModel
        {
            /// <summary>
            /// Supplies the two slot-direction choices for the
            /// present_Gus_LL_DC_Bolts_bolt_VertSlot id. Each key is a SlotDirection member cast to
            /// int, so a key taken from this list casts back to the same member.
            /// </summary>
            [PropertyValues((int)GussetPlateTGB.present_Gus_LL_DC_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_VertSlotList
            {
                get {
                    // A new array is built on every read, so a caller that changes one returned
                    // array does not change what later reads return.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((Int32)SlotDirection.Vertical, NZSStrings.DROPDOWN_CAR_00000060),
                        new DisplayedKeyValuePair<int>((Int32)SlotDirection.Horizontal, NZSStrings.DROPDOWN_CAR_0000005F)
                    };
                }
            }
            /// <summary>
            /// Nothing is cached. Each read calls IsActive again, so the result follows the current
            /// state of mConnection.
            /// </summary>
            [PropertyVisible((int)GussetPlateTGB.present_Gus_LL_DC_Bolts_bolt_VertSlot)]
            public Boolean IsVisibleLLGusset_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_Gus_LL_DC_Bolts_bolt_VertSlot); }
            }

            /// <summary>
            /// The first argument is the id shared with the IsVisible companion below. It is
            /// followed by a label key looked up on NZSStrings and an Html group name. OrderIndex
            /// values in this file run from 29 to 57 with no gaps, in the order the members are
            /// declared.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_DC_Bolts_ncol, "LABEL_SER_00000055", typeof(NZSStrings), IsLeading = false, Html = "BoltsGroupAS", OrderIndex = 29)]
            public int LLBranch_DC_Bolts_ncol
            {
                get { return mConnection.LLBranch_DC_Bolts_ncol; }
                set
                {
                    // The early return skips both the write and the notification. Example: if the
                    // column count is already 3 and 3 is entered again, nothing happens. Entering
                    // 4 stores 4 and then notifies.
                    if (mConnection.LLBranch_DC_Bolts_ncol == value) return;
                    mConnection.LLBranch_DC_Bolts_ncol = value;
                    // The notification comes after the store, so anything that reacts to it and
                    // reads back through these getters sees the new value.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_DC_Bolts_ncol)]
            public Boolean IsVisibleLLBranch_DC_Bolts_ncol
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_DC_Bolts_ncol); }
            }

            /// <summary>
            /// Same pass-through pattern as the column count, with its own id and label key.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_DC_Bolts_nrow, "LABEL_SER_00000056", typeof(NZSStrings), IsLeading = false, Html = "BoltsGroupAS", OrderIndex = 30)]
            public int LLBranch_DC_Bolts_nrow
            {
                get { return mConnection.LLBranch_DC_Bolts_nrow; }
                set
                {
                    if (mConnection.LLBranch_DC_Bolts_nrow == value) return;
                    mConnection.LLBranch_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_DC_Bolts_nrow)]
            public Boolean IsVisibleLLBranch_DC_Bolts_nrow
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_DC_Bolts_nrow); }
            }

            /// <summary>
            /// Every Quantity-typed property in this file carries a QuantitySpecifications string,
            /// and none of the int, string, Boolean or Int32 ones do. The label key here is reused
            /// by LLBranch_Claw_Bolts_spaV.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_DC_Bolts_spaH, "LABEL_CAR_000000F7", typeof(NZSStrings), IsLeading = false, Html = "BoltsGroupAS", OrderIndex = 31), QuantitySpecifications("70 mm")]
            public Quantity LLBranch_DC_Bolts_spaH
            {
                get { return mConnection.LLBranch_DC_Bolts_spaH; }
                set
                {
                    // The guard uses whatever equality the Quantity type defines for ==. A value
                    // counts as unchanged only when that comparison says so.
                    if (mConnection.LLBranch_DC_Bolts_spaH == value) return;
                    mConnection.LLBranch_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_DC_Bolts_spaH)]
            public Boolean IsVisibleLLBranch_DC_Bolts_spaH
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_DC_Bolts_spaH); }
            }

            /// <summary>
            /// The vertical spacing counterpart of the horizontal spacing above, in the same
            /// BoltsGroupAS group and with the same QuantitySpecifications string.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_DC_Bolts_spaV, "LABEL_SER_00000057", typeof(NZSStrings), IsLeading = false, Html = "BoltsGroupAS", OrderIndex = 32), QuantitySpecifications("70 mm")]
            public Quantity LLBranch_DC_Bolts_spaV
            {
                get { return mConnection.LLBranch_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.LLBranch_DC_Bolts_spaV == value) return;
                    mConnection.LLBranch_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_DC_Bolts_spaV)]
            public Boolean IsVisibleLLBranch_DC_Bolts_spaV
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_DC_Bolts_spaV); }
            }

            /// <summary>
            /// This edge-distance value and the one below close the BoltsGroupAS block for this
            /// branch. The block then continues at OrderIndex 52 with the claw bolts.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_DC_Leh, "LABEL_SER_00000058", typeof(NZSStrings), IsLeading = false, Html = "BoltsGroupAS", OrderIndex = 33), QuantitySpecifications("40 mm")]
            public Quantity LLBranch_DC_Leh
            {
                get { return mConnection.LLBranch_DC_Leh; }
                set
                {
                    if (mConnection.LLBranch_DC_Leh == value) return;
                    mConnection.LLBranch_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_DC_Leh)]
            public Boolean IsVisibleLLBranch_DC_Leh
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_DC_Leh); }
            }

            /// <summary>
            /// Same shape as LLBranch_DC_Leh, with its own id and label key.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_DC_Lev, "LABEL_SER_00000059", typeof(NZSStrings), IsLeading = false, Html = "BoltsGroupAS", OrderIndex = 34), QuantitySpecifications("40 mm")]
            public Quantity LLBranch_DC_Lev
            {
                get { return mConnection.LLBranch_DC_Lev; }
                set
                {
                    if (mConnection.LLBranch_DC_Lev == value) return;
                    mConnection.LLBranch_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_DC_Lev)]
            public Boolean IsVisibleLLBranch_DC_Lev
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_DC_Lev); }
            }

            /// <summary>
            /// Plate material is held as plain text. No list of choices is attached in this file,
            /// so whatever string the editor supplies is passed on unchanged.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_DC_TieRod_PlateMaterial, "LABEL_CAR_0000001A", typeof(NZSStrings), IsLeading = false, Html = "TieRodBrace", OrderIndex = 35)]
            public string LLBranch_DC_TieRod_PlateMaterial
            {
                get { return mConnection.LLBranch_DC_TieRod_PlateMaterial; }
                set
                {
                    // C# string == compares text by ordinal value, so the check is case-sensitive.
                    // Two null values also count as equal and skip the notification.
                    if (mConnection.LLBranch_DC_TieRod_PlateMaterial == value) return;
                    mConnection.LLBranch_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_DC_TieRod_PlateMaterial)]
            public Boolean IsVisibleLLBranch_DC_TieRod_PlateMaterial
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_DC_TieRod_PlateMaterial); }
            }

            /// <summary>
            /// Opens the TieRodBrace group, together with the material above. The plate component
            /// type at OrderIndex 37 sits between its members under its own Html group.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_DC_TieRod_PlateThickness, "LABEL_JOA_0000000A", typeof(NZSStrings), IsLeading = false, Html = "TieRodBrace", OrderIndex = 36), QuantitySpecifications("10 mm")]
            public Quantity LLBranch_DC_TieRod_PlateThickness
            {
                get { return mConnection.LLBranch_DC_TieRod_PlateThickness; }
                set
                {
                    if (mConnection.LLBranch_DC_TieRod_PlateThickness == value) return;
                    mConnection.LLBranch_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_DC_TieRod_PlateThickness)]
            public Boolean IsVisibleLLBranch_DC_TieRod_PlateThickness
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_DC_TieRod_PlateThickness); }
            }

            /// <summary>
            /// The editor sees an Int32 key, while mConnection stores a PlateComponentType. The
            /// getter and setter convert between the two.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_DC_TieRod_PlateComponentType, "LABEL_CAR_000000A7", typeof(NZSStrings), IsLeading = false, Html = "PlateComponentType", OrderIndex = 37)]
            public Int32 LLBranch_DC_TieRod_PlateComponentType
            {
                // Convert.ToInt32 on an enum gives its underlying number, which matches the keys
                // built with (Int32) casts in the list below.
                get { return Convert.ToInt32(mConnection.LLBranch_DC_TieRod_PlateComponentType); }
                set
                {
                    // The incoming int is cast to the enum before it is compared, so the guard
                    // compares enum members and not raw numbers. The same cast is then used for
                    // the store.
                    if (mConnection.LLBranch_DC_TieRod_PlateComponentType == (PlateComponentType)value) return;
                    mConnection.LLBranch_DC_TieRod_PlateComponentType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers two choices, Plate and EndPlate, each keyed by its enum member cast to int.
            /// </summary>
            [PropertyValues((int)GussetPlateTGB.present_LL_DC_TieRod_PlateComponentType)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_TieRod_PlateComponentTypeList
            {
                get {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((Int32)PlateComponentType.Plate, NZSStrings.DROPDOWN_CAR_00000045),
                        new DisplayedKeyValuePair<int>((Int32)PlateComponentType.EndPlate,NZSStrings.DROPDOWN_CAR_00000046)
                    };
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_DC_TieRod_PlateComponentType)]
            public Boolean IsVisibleLLBranch_DC_TieRod_PlateComponentType
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_DC_TieRod_PlateComponentType); }
            }

            /// <summary>
            /// Setback joins the TieRodBrace group, which continues through the weld clearance at
            /// OrderIndex 42.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_DC_TieRod_Setback, "LABEL_JOA_0000000B", typeof(NZSStrings), IsLeading = false, Html = "TieRodBrace", OrderIndex = 38), QuantitySpecifications("20 mm")]
            public Quantity LLBranch_DC_TieRod_Setback
            {
                get { return mConnection.LLBranch_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.LLBranch_DC_TieRod_Setback == value) return;
                    mConnection.LLBranch_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_DC_TieRod_Setback)]
            public Boolean IsVisibleLLBranch_DC_TieRod_Setback
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_DC_TieRod_Setback); }
            }

            /// <summary>
            /// The weld is identified by a string, compared and stored with the same string rules
            /// as the plate material.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_DC_TieRod_Weld, "LABEL_CAR_00000076", typeof(NZSStrings), IsLeading = false, Html = "TieRodBrace", OrderIndex = 39)]
            public string LLBranch_DC_TieRod_Weld
            {
                get { return mConnection.LLBranch_DC_TieRod_Weld; }
                set
                {
                    if (mConnection.LLBranch_DC_TieRod_Weld == value) return;
                    mConnection.LLBranch_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_DC_TieRod_Weld)]
            public Boolean IsVisibleLLBranch_DC_TieRod_Weld
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_DC_TieRod_Weld); }
            }

            /// <summary>
            /// The label key here is also used by LLBranch_DC_Weld_Size, so both weld-size fields
            /// show the same caption. They are told apart by id and by Html group.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_DC_TieRod_WeldSize, "LABEL_CAR_00000077", typeof(NZSStrings), IsLeading = false, Html = "TieRodBrace", OrderIndex = 40), QuantitySpecifications("6 mm")]
            public Quantity LLBranch_DC_TieRod_WeldSize
            {
                get { return mConnection.LLBranch_DC_TieRod_WeldSize; }
                set
                {
                    if (mConnection.LLBranch_DC_TieRod_WeldSize == value) return;
                    mConnection.LLBranch_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_DC_TieRod_WeldSize)]
            public Boolean IsVisibleLLBranch_DC_TieRod_WeldSize
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_DC_TieRod_WeldSize); }
            }

            /// <summary>
            /// Weld length shares the TieRodBrace group and follows the same guard-then-notify
            /// order as the other setters.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_DC_TieRod_WeldLength, "LABEL_JOA_0000000C", typeof(NZSStrings), IsLeading = false, Html = "TieRodBrace", OrderIndex = 41), QuantitySpecifications("200 mm")]
            public Quantity LLBranch_DC_TieRod_WeldLength
            {
                get { return mConnection.LLBranch_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.LLBranch_DC_TieRod_WeldLength == value) return;
                    mConnection.LLBranch_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_DC_TieRod_WeldLength)]
            public Boolean IsVisibleLLBranch_DC_TieRod_WeldLength
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_DC_TieRod_WeldLength); }
            }

            /// <summary>
            /// Last member of the TieRodBrace group. The next property has a different shape.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_DC_TieRod_WeldClearance, "LABEL_SER_00000052", typeof(NZSStrings), IsLeading = false, Html = "TieRodBrace", OrderIndex = 42), QuantitySpecifications("5 mm")]
            public Quantity LLBranch_DC_TieRod_WeldClearance
            {
                get { return mConnection.LLBranch_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.LLBranch_DC_TieRod_WeldClearance == value) return;
                    mConnection.LLBranch_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_DC_TieRod_WeldClearance)]
            public Boolean IsVisibleLLBranch_DC_TieRod_WeldClearance
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_DC_TieRod_WeldClearance); }
            }

            /// <summary>
            /// This is the only property in the file with no Html argument. Its id,
            /// present_LL_Gus_LL_DC_FlatEndClear, does not match the property name, so look up the
            /// id and not the name when tracing it.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_Gus_LL_DC_FlatEndClear, "LABEL_JOA_0000000D", typeof(NZSStrings), IsLeading = false, OrderIndex = 43), QuantitySpecifications("20 mm")]
            public Quantity LLBranch_FlattenedEndClearance
            {
                get { return mConnection.LLBranch_FlattenedEndClearance; }
                set
                {
                    if (mConnection.LLBranch_FlattenedEndClearance == value) return;
                    mConnection.LLBranch_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is keyed to the same present_LL_Gus_LL_DC_FlatEndClear id as the value
            /// above, not to an id built from the property name.
            /// </summary>
            [PropertyVisible((int)GussetPlateTGB.present_LL_Gus_LL_DC_FlatEndClear)]
            public Boolean IsVisibleLLBranch_FlattenedEndClearance
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_Gus_LL_DC_FlatEndClear); }
            }

            /// <summary>
            /// Starts the FilletWeldsAS group, which holds the toe length, heel length, weld and
            /// weld size at OrderIndex 44 to 47.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_DC_Toe_L, "LABEL_SER_0000005A", typeof(NZSStrings), IsLeading = false, Html = "FilletWeldsAS", OrderIndex = 44), QuantitySpecifications("200 mm")]
            public Quantity LLBranch_DC_Toe_L
            {
                get { return mConnection.LLBranch_DC_Toe_L; }
                set
                {
                    if (mConnection.LLBranch_DC_Toe_L == value) return;
                    mConnection.LLBranch_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_DC_Toe_L)]
            public Boolean IsVisibleLLBranch_DC_Toe_L
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_DC_Toe_L); }
            }

            /// <summary>
            /// Heel length mirrors toe length: the same QuantitySpecifications string and the same
            /// group, but its own id and label.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_DC_Heel_L, "LABEL_SER_0000005B", typeof(NZSStrings), IsLeading = false, Html = "FilletWeldsAS", OrderIndex = 45), QuantitySpecifications("200 mm")]
            public Quantity LLBranch_DC_Heel_L
            {
                get { return mConnection.LLBranch_DC_Heel_L; }
                set
                {
                    if (mConnection.LLBranch_DC_Heel_L == value) return;
                    mConnection.LLBranch_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_DC_Heel_L)]
            public Boolean IsVisibleLLBranch_DC_Heel_L
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_DC_Heel_L); }
            }

            /// <summary>
            /// The fillet weld is held as a string, just like the tie-rod weld, but under its own
            /// id and Html group.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_DC_Weld, "LABEL_SER_00000091", typeof(NZSStrings), IsLeading = false, Html = "FilletWeldsAS", OrderIndex = 46)]
            public string LLBranch_DC_Weld
            {
                get { return mConnection.LLBranch_DC_Weld; }
                set
                {
                    if (mConnection.LLBranch_DC_Weld == value) return;
                    mConnection.LLBranch_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_DC_Weld)]
            public Boolean IsVisibleLLBranch_DC_Weld
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_DC_Weld); }
            }

            /// <summary>
            /// Reuses the weld-size label key of LLBranch_DC_TieRod_WeldSize. It sits in the
            /// FilletWeldsAS group instead of TieRodBrace.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_DC_Weld_Size, "LABEL_CAR_00000077", typeof(NZSStrings), IsLeading = false, Html = "FilletWeldsAS", OrderIndex = 47), QuantitySpecifications("6 mm")]
            public Quantity LLBranch_DC_Weld_Size
            {
                get { return mConnection.LLBranch_DC_Weld_Size; }
                set
                {
                    if (mConnection.LLBranch_DC_Weld_Size == value) return;
                    mConnection.LLBranch_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_DC_Weld_Size)]
            public Boolean IsVisibleLLBranch_DC_Weld_Size
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_DC_Weld_Size); }
            }

            /// <summary>
            /// Sole member of the GussetDistBetweenWeldAndPlateEnd Html group. The getter and
            /// setter are plain pass-throughs like the rest.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_DC_s, "LABEL_SER_0000005D", typeof(NZSStrings), IsLeading = false, Html = "GussetDistBetweenWeldAndPlateEnd", OrderIndex = 48), QuantitySpecifications("25 mm")]
            public Quantity LLBranch_DC_s
            {
                get { return mConnection.LLBranch_DC_s; }
                set
                {
                    if (mConnection.LLBranch_DC_s == value) return;
                    mConnection.LLBranch_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_DC_s)]
            public Boolean IsVisibleLLBranch_DC_s
            {
                get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_DC_s); }
            }

            /// <summary>
            /// Claw angle is a free string with no PropertyValues list in this file. Its getter
            /// returns mConnection's value as is.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_Claw_Angle, "LABEL_CAR_00000019", typeof(NZSStrings), IsLeading = false,
                Html = "ClawAngles", OrderIndex = 49)]
            public string LLBranch_Claw_Angle
            {
                get
                { return mConnection.LLBranch_Claw_Angle; }
                set
                {
                    if (mConnection.LLBranch_Claw_Angle == value) return;
                    mConnection.LLBranch_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_Claw_Angle)]
            public Boolean IsVisibleLLBranch_Claw_Angle
            { get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_Claw_Angle); } }

            /// <summary>
            /// Shares its label key with LLBranch_DC_TieRod_PlateMaterial, but points to the
            /// MaterialAS-NZS Html group.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_Claw_Material, "LABEL_CAR_0000001A", typeof(NZSStrings), IsLeading = false,
                Html = "MaterialAS-NZS", OrderIndex = 50)]
            public string LLBranch_Claw_Material
            {
                get { return mConnection.LLBranch_Claw_Material; }
                set
                {
                    if (mConnection.LLBranch_Claw_Material == value) return;
                    mConnection.LLBranch_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_Claw_Material)]
            public Boolean IsVisibleLLBranch_Claw_Material
            { get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_Claw_Material); } }

            /// <summary>
            /// A Boolean option in the ClawAngles group, placed at OrderIndex 51 right after the
            /// claw material.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_Claw_LSOGus, "LABEL_JOA_0000000E", typeof(NZSStrings), IsLeading = false,
                Html = "ClawAngles", OrderIndex = 51)]
            public Boolean LLBranch_Claw_LSOGus
            {
                get { return mConnection.LLBranch_Claw_LSOGus; }
                set
                {
                    // A Boolean has only two values, so any change that gets past this check is a
                    // flip and always triggers the notification.
                    if (mConnection.LLBranch_Claw_LSOGus == value) return;
                    mConnection.LLBranch_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_Claw_LSOGus)]
            public Boolean IsVisibleLLBranch_Claw_LSOGus
            { get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_Claw_LSOGus); } }
            #endregion

            #region Claws for Load-Limited GPs
            /// <summary>
            /// Opens the claw bolt settings at OrderIndex 52, back in the BoltsGroupAS group used
            /// earlier for this branch's bolts.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_Claw_Bolts_bolt,
                "LABEL_CAR_00000021",
                typeof(NZSStrings), IsLeading = false, Html = "BoltsGroupAS", OrderIndex = 52)]
            public string LLBranch_Claw_Bolts_bolt
            {
                get { return mConnection.LLBranch_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.LLBranch_Claw_Bolts_bolt == value) return;
                    mConnection.LLBranch_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_Claw_Bolts_bolt)]
            public Boolean IsVisibleLLBranch_Claw_Bolts_bolt
            { get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_Claw_Bolts_bolt); } }

            /// <summary>
            /// Uses the same label key as LLBranch_DC_Bolts_ncol. The two are told apart by their
            /// ids and by their OrderIndex values, 53 and 29.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_Claw_Bolts_nrow,
                "LABEL_SER_00000055",
                typeof(NZSStrings), IsLeading = false, Html = "BoltsGroupAS", OrderIndex = 53)]
            public int LLBranch_Claw_Bolts_nrow
            {
                get { return mConnection.LLBranch_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.LLBranch_Claw_Bolts_nrow == value) return;
                    mConnection.LLBranch_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_Claw_Bolts_nrow)]
            public Boolean IsVisibleLLBranch_Claw_Bolts_nrow
            { get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_Claw_Bolts_nrow); } }

            /// <summary>
            /// Gage carries its own QuantitySpecifications string and the same guard-then-notify
            /// setter as the other Quantity properties.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_Claw_Gage,
                "LABEL_JOA_0000000F",
                typeof(NZSStrings), IsLeading = false, Html = "BoltsGroupAS", OrderIndex = 54), QuantitySpecifications("100 mm")]
            public Quantity LLBranch_Claw_Gage
            {
                get { return mConnection.LLBranch_Claw_Gage; }
                set
                {
                    if (mConnection.LLBranch_Claw_Gage == value) return;
                    mConnection.LLBranch_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_Claw_Gage)]
            public Boolean IsVisibleLLBranch_Claw_Gage
            { get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_Claw_Gage); } }

            /// <summary>
            /// Shares its label key with LLBranch_DC_Bolts_spaH, and both carry the same
            /// QuantitySpecifications string.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_Claw_Bolts_spaV,
                "LABEL_CAR_000000F7",
                typeof(NZSStrings), IsLeading = false, Html = "BoltsGroupAS", OrderIndex = 55), QuantitySpecifications("70 mm")]
            public Quantity LLBranch_Claw_Bolts_spaV
            {
                get { return mConnection.LLBranch_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.LLBranch_Claw_Bolts_spaV == value) return;
                    mConnection.LLBranch_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GussetPlateTGB.present_LL_Claw_Bolts_spaV)]
            public Boolean IsVisibleLLBranch_Claw_Bolts_spaV
            { get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_Claw_Bolts_spaV); } }

            /// <summary>
            /// The hole type is stored as HoleTypes and offered as Int32. The conversion works the
            /// same way as for the plate component type.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_Claw_Bolts_bolt_HT,
                "LABEL_SER_00000023", typeof(NZSStrings), IsLeading = false, Html = "HoleSlotAllCodes", OrderIndex = 56)]
            public Int32 LLBranch_Claw_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LLBranch_Claw_Bolts_bolt_HT); }
                set
                {
                    // Casting before the compare means that picking the type that is already set
                    // returns early without a notification.
                    if (mConnection.LLBranch_Claw_Bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.LLBranch_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Builds the hole-type choices afresh on each read, in a fixed order that the editor
            /// receives as given.
            /// </summary>
            [PropertyValues((int)GussetPlateTGB.present_LL_Claw_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LLBranch_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // Four entries: Standard, Oversize, ShortSlot and LongSlot. Each key is the
                    // member's (Int32) cast, matching what the getter returns through
                    // Convert.ToInt32.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((Int32)HoleTypes.Standard, NZSStrings.DROPDOWN_CAR_0000000B),
                        new DisplayedKeyValuePair<int>((Int32)HoleTypes.Oversize,NZSStrings.DROPDOWN_CAR_0000000C),
                        new DisplayedKeyValuePair<int>((Int32)HoleTypes.ShortSlot,NZSStrings.DROPDOWN_CAR_0000000D),
                        new DisplayedKeyValuePair<int>((Int32)HoleTypes.LongSlot,NZSStrings.DROPDOWN_CAR_0000000E)
                    };
                }
            }
            /// <summary>
            /// Tied to the hole-type id, so the hole type and its choice list follow the same
            /// IsActive answer.
            /// </summary>
            [PropertyVisible((int)GussetPlateTGB.present_LL_Claw_Bolts_bolt_HT)]
            public Boolean IsVisibleLLBranch_Claw_Bolts_bolt_HT
            { get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_Claw_Bolts_bolt_HT); } }

            /// <summary>
            /// The slot direction is stored as SlotDirection and offered as Int32, under the
            /// HoleSlotAllCodes group with the hole type.
            /// </summary>
            [Property((int)GussetPlateTGB.present_LL_Claw_Bolts_bolt_VertSlot,
                "LABEL_SER_00000024", typeof(NZSStrings), IsLeading = false, Html = "HoleSlotAllCodes", OrderIndex = 57)]
            public Int32 LLBranch_Claw_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LLBranch_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    // The same cast-then-compare guard as the hole type. Example: choosing the key
                    // for SlotDirection.Horizontal when that is already set returns without a
                    // write.
                    if (mConnection.LLBranch_Claw_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.LLBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers the same two keys and labels, in the same order, as the list for
            /// present_Gus_LL_DC_Bolts_bolt_VertSlot at the top of the file.
            /// </summary>
            [PropertyValues((int)GussetPlateTGB.present_LL_Claw_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LLBranch_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((Int32)SlotDirection.Vertical, NZSStrings.DROPDOWN_CAR_00000060),
                        new DisplayedKeyValuePair<int>((Int32)SlotDirection.Horizontal, NZSStrings.DROPDOWN_CAR_0000005F)
                    };
                }
            }
            /// <summary>
            /// The last visibility check in the file. Like all the others, it passes this member's
            /// own id to IsActive.
            /// </summary>
            [PropertyVisible((int)GussetPlateTGB.present_LL_Claw_Bolts_bolt_VertSlot)]
            public Boolean IsVisibleLLBranch_Claw_Bolts_bolt_VertSlot
            { get { return mConnection.IsActive((int)GussetPlateTGB.present_LL_Claw_Bolts_bolt_VertSlot); } }
            #endregion

        }
    }
}
