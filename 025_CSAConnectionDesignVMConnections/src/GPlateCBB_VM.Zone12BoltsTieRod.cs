/*
 * Exposes a block of brace detail inputs from the connection view model as editable entries for a
 * property editor: brace end welds, the directly connected bolt group with its hole and slot
 * options, tie-rod plate and weld data, and end extension lengths. Each property forwards its
 * getter and setter to the member of mConnection with the same name, and a setter writes and then
 * calls NotifyPropertiesChanged only when the incoming value differs from the stored one. One
 * integer id links the PropertyAttribute that labels and orders an entry, the PropertyVisible flag
 * that asks mConnection.IsActive with that id, and, for dropdowns, the PropertyValues list of int
 * keys with localized labels. Enum-backed members reach the editor as ints and are cast back to
 * their enum on write.
 */
using System;
using System.Linq;
using General.DesktopControls.PropertyEditor;
using General.Core;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        #region Properties_Zone12 Details

        private partial class GPlateCBB_VM_Zone12 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// This visibility flag for id 261 stands on its own here. Whether the editor shows
            /// that entry depends only on mConnection.IsActive(261), and since nothing is cached
            /// the check runs again on every read.
            /// </summary>
            [PropertyVisible(261)]
            public bool IsVisibleURDirectlyBoltedCoverPlatesSlotDirection { get { return mConnection.IsActive(261); } }

            /// <summary>
            /// Id 262 is the key that IsVisibleURBrace_DC_EndWeld below also uses. In this block
            /// the id and OrderIndex both rise by one per entry, with OrderIndex always 244 below
            /// the id, so 262 sorts at 18 and the last entry, 289, sorts at 45. An entry inserted
            /// in the middle needs both numbers chosen so the offset and the order still line up.
            /// </summary>
            [PropertyAttribute(
            262,
            "LABEL_DEP_00000089",
            typeof(CSAStrings),
            OrderIndex = 18,
            Html = "FilletWeldsCSA",
            IsLeading = false)]
            public string URBrace_DC_EndWeld
            {
                // Returns the string held by mConnection. The view model keeps no field of its
                // own, so a change made directly on the connection shows up on the next read.
                get { return mConnection.URBrace_DC_EndWeld; }
                set
                {
                    // String == compares by content, so re-entering identical text, even as a new
                    // string instance, returns here without writing and without calling
                    // NotifyPropertiesChanged.
                    if (mConnection.URBrace_DC_EndWeld == value)
                        return;
                    mConnection.URBrace_DC_EndWeld = value;
                    // Notification comes after the write, so any handler that reads mConnection in
                    // response already sees the new value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Uses the same id, 262, as the PropertyAttribute above. If one of the two numbers
            /// changes, the other must follow, or visibility is tested against a different entry.
            /// </summary>
            [PropertyVisible(262)]
            public bool IsVisibleURBrace_DC_EndWeld { get { return mConnection.IsActive(262); } }

            
            /// <summary>
            /// Gets or sets the value of [Brace end fillet weld size].
            /// </summary>
            [PropertyAttribute(
            263,
            "LABEL_SER_00000051",
            typeof(CSAStrings),
            OrderIndex = 19,
            Html = "FilletWeldsCSA",
            IsLeading = false)]

            [QuantitySpecifications("6 mm")]

            public Bentley.Structural.Units.Quantity URBrace_DC_EndWeldSize
            {
                // Hands the Quantity from mConnection straight through. This entry's
                // QuantitySpecifications text is "6 mm", and every specification in this block is
                // written in millimetres.
                get { return mConnection.URBrace_DC_EndWeldSize; }
                set
                {
                    // The check relies on whatever == means for Quantity. When it reports equal,
                    // nothing is written and no notification is raised.
                    if (mConnection.URBrace_DC_EndWeldSize == value)
                        return;
                    mConnection.URBrace_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(263)]
            public bool IsVisibleURBrace_DC_EndWeldSize { get { return mConnection.IsActive(263); } }


            /// <summary>
            /// Gets or sets the value of [Brace weld type].
            /// </summary>
            [PropertyAttribute(
            264,
            "LABEL_SER_0000007F",
            typeof(CSAStrings),
            OrderIndex = 20,
            IsLeading = false)]
            public int URBrace_DC_EndWeldType
            {
                // mConnection stores a SteelFrameConnectionElements.WeldTypeDraw. Convert.ToInt32
                // yields its underlying number so the editor can match it against the int keys 0
                // and 1 in URBrace_DC_EndWeldTypeList.
                get { return Convert.ToInt32(mConnection.URBrace_DC_EndWeldType); }
                set
                {
                    // Casting the stored enum to int lets it be compared with the incoming key
                    // directly. For example, choosing key 1 while the stored value is already 1
                    // returns here untouched.
                    if ((int)mConnection.URBrace_DC_EndWeldType == value)
                        return;
                    // The selected key is cast back to WeldTypeDraw. A C# enum cast accepts any
                    // int, so the keys offered by URBrace_DC_EndWeldTypeList are what bound the
                    // values that arrive here.
                    mConnection.URBrace_DC_EndWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds a new two-element array on each read, pairing key 0 and key 1 with CSAStrings
            /// dropdown labels. These keys are the numbers the setter of id 264 casts to
            /// WeldTypeDraw, so each key must keep matching the enum member it stands for.
            /// </summary>
            [PropertyValues(264)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000030),
                    new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000031),

                    };
                }
            }

            /// <summary>
            /// Visibility for the weld-type dropdown is decided by the same id, 264, that keys both
            /// its PropertyAttribute and its PropertyValues list.
            /// </summary>
            [PropertyVisible(264)]
            public bool IsVisibleURBrace_DC_EndWeldType { get { return mConnection.IsActive(264); } }



            /// <summary>
            /// Gets or sets the value of [Brace end CJP weld size over plate end ].
            /// </summary>
            [PropertyAttribute(
            265,
            "LABEL_SER_00000052",
            typeof(CSAStrings),
            OrderIndex = 21,
            Html = "FilletWeldsCSA",
            IsLeading = false)]

            [QuantitySpecifications("8 mm")]

            public Bentley.Structural.Units.Quantity URBrace_DC_EndTeeStemFlangeWeldSize
            {
                // Id 265 carries an 8 mm specification and shares the FilletWeldsCSA Html key with
                // ids 262, 263, 266, 288 and 289.
                get { return mConnection.URBrace_DC_EndTeeStemFlangeWeldSize; }
                set
                {
                    // An unchanged size exits before the write, so redundant edits raise no
                    // notification.
                    if (mConnection.URBrace_DC_EndTeeStemFlangeWeldSize == value)
                        return;
                    mConnection.URBrace_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(265)]
            public bool IsVisibleURBrace_DC_EndTeeStemFlangeWeldSize { get { return mConnection.IsActive(265); } }





            /// <summary>
            /// Gets or sets the value of [Brace end plate clearance from weld].
            /// </summary>
            [PropertyAttribute(
            266,
            "LABEL_SER_00000053",
            typeof(CSAStrings),
            OrderIndex = 22,
            Html = "FilletWeldsCSA",
            IsLeading = false)]

            [QuantitySpecifications("5 mm")]

            public Bentley.Structural.Units.Quantity URBrace_DC_EndPlateBraceWeldClearance
            {
                // Id 266 uses label LABEL_SER_00000053, which id 286 further down also uses. Both
                // entries show the same caption while reading and writing different members of
                // mConnection.
                get { return mConnection.URBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    // Same guard as the other quantity setters: equal values skip both the write
                    // and NotifyPropertiesChanged.
                    if (mConnection.URBrace_DC_EndPlateBraceWeldClearance == value)
                        return;
                    mConnection.URBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(266)]
            public bool IsVisibleURBrace_DC_EndPlateBraceWeldClearance { get { return mConnection.IsActive(266); } }




            /// <summary>
            /// Gets or sets the value of [Weld return on beam=>True].
            /// </summary>
            [PropertyAttribute(
            267,
            "LABEL_SER_00000054",
            typeof(CSAStrings),
            OrderIndex = 23,
            IsLeading = false)]
            public bool URWeldReturn
            {
                // A plain bool has no PropertyValues list, so the editor receives only the true or
                // false value read from mConnection.
                get { return mConnection.URWeldReturn; }
                set
                {
                    // Setting the value it already holds, for example true over true, returns
                    // immediately.
                    if (mConnection.URWeldReturn == value)
                        return;
                    mConnection.URWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(267)]
            public bool IsVisibleURWeldReturn { get { return mConnection.IsActive(267); } }


            /// <summary>
            /// Gets or sets the value of [Welded endplate total length].
            /// </summary>
            [PropertyAttribute(
            268,
            "LABEL_SER_00000055",
            typeof(CSAStrings),
            OrderIndex = 24,
            Html = "SlottedWeldLength",
            IsLeading = false)]

            [QuantitySpecifications("100 mm")]

            public Bentley.Structural.Units.Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                // Id 268 is the only entry here with the SlottedWeldLength Html key. Its 100 mm
                // specification is the largest in the block apart from the 200 mm of ids 285, 288
                // and 289.
                get { return mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    // Skips the write and notification when the new length equals the stored one.
                    if (mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(268)]
            public bool IsVisibleURBraceDirectlyBoltedEndPlateSlottedWeldLength { get { return mConnection.IsActive(268); } }



            /// <summary>
            /// Id 269 opens the bolt entries. It alone uses the BoltsCSA Html key, ids 270 to 273
            /// use HoleSlotAllCodes, and ids 274 to 279 use BoltsGroupAS.
            /// </summary>
            [PropertyAttribute(
            269,
            "LABEL_DEP_00000030",
            typeof(CSAStrings),
            OrderIndex = 25,
            Html = "BoltsCSA",
            IsLeading = false)]
            public string URBrace_DC_Bolts_bolt
            {
                // The bolt is held as a string on mConnection, like the weld entries at ids 262
                // and 283 and the material at 280.
                get { return mConnection.URBrace_DC_Bolts_bolt; }
                set
                {
                    if (mConnection.URBrace_DC_Bolts_bolt == value)
                        return;
                    mConnection.URBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(269)]
            public bool IsVisibleURBrace_DC_Bolts_bolt { get { return mConnection.IsActive(269); } }


            /// <summary>
            /// Gets or sets the value of [Tube attachment bolt hole type.].
            /// </summary>
            [PropertyAttribute(
            270,
            "LABEL_SER_00000023",
            typeof(CSAStrings),
            OrderIndex = 26,
            Html = "HoleSlotAllCodes",
            IsLeading = false)]
            public int URBrace_DC_Bolts_bolt_HT
            {
                // The hole type is stored as SteelFrameConnectionElements.HoleTypes and shown as
                // its int value. The list for id 270 offers keys 0 to 3.
                get { return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_HT); }
                set
                {
                    // Compares in int form, so picking the current hole type again, for example 2
                    // over 2, returns without a write.
                    if ((int)mConnection.URBrace_DC_Bolts_bolt_HT == value)
                        return;
                    // The key is cast to HoleTypes. Only the four keys in
                    // URBrace_DC_Bolts_bolt_HTList reach this cast through the dropdown.
                    mConnection.URBrace_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// URGusset_DC_Bolts_bolt_HTList for id 272 repeats the same four keys and labels, but
            /// as a separate array, so a change to one list does not carry over to the other.
            /// </summary>
            [PropertyValues(270)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                    new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                    new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                    new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F),
                    };
                }
            }

            /// <summary>
            /// Visibility of the brace hole-type dropdown comes from mConnection.IsActive(270).
            /// </summary>
            [PropertyVisible(270)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_HT { get { return mConnection.IsActive(270); } }


            /// <summary>
            /// Gets or sets the value of [Tube attachment bolt vertical slot direction].
            /// </summary>
            [PropertyAttribute(
            271,
            "LABEL_SER_00000024",
            typeof(CSAStrings),
            OrderIndex = 27,
            Html = "HoleSlotAllCodes",
            IsLeading = false)]
            public int URBrace_DC_Bolts_bolt_VertSlot
            {
                // The slot direction is stored as SteelFrameConnectionElements.SlotDirection and
                // presented as 0 or 1 to match the keys of the list below.
                get { return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URBrace_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // Casts the chosen key back to SlotDirection before storing it, and the
                    // notification follows the write.
                    mConnection.URBrace_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys 0 and 1 are cast to SteelFrameConnectionElements.SlotDirection. The labels
            /// are listed with id 68 before 67, so the display order follows the key order, not the
            /// label IDs.
            /// </summary>
            [PropertyValues(271)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068),
                    new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067),
                    };
                }
            }

            /// <summary>
            /// Uses the same id, 271, as the property and its value list, so all three stay in
            /// step.
            /// </summary>
            [PropertyVisible(271)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(271); } }


            /// <summary>
            /// Gets or sets the value of [Shear to gusset bolt hole type.].
            /// </summary>
            [PropertyAttribute(
            272,
            "LABEL_SER_00000080",
            typeof(CSAStrings),
            OrderIndex = 28,
            Html = "HoleSlotAllCodes",
            IsLeading = false)]
            public int URGusset_DC_Bolts_bolt_HT
            {
                // Follows the int-to-HoleTypes pattern of id 270 but reads and writes
                // URGusset_DC_Bolts_bolt_HT, so the brace-side and gusset-side hole types are
                // stored independently.
                get { return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.URGusset_DC_Bolts_bolt_HT == value)
                        return;
                    // The gusset key becomes a HoleTypes value. The keys 0 to 3 listed for id 272
                    // are the ones the editor supplies.
                    mConnection.URGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Rebuilt on every read with the same key-to-label pairs as the brace hole-type list.
            /// </summary>
            [PropertyValues(272)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                    new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                    new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                    new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F),
                    };
                }
            }

            /// <summary>
            /// Whether the gusset hole type is shown depends only on mConnection.IsActive(272).
            /// </summary>
            [PropertyVisible(272)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_HT { get { return mConnection.IsActive(272); } }


            /// <summary>
            /// Gets or sets the value of [Shear to gusset bolt vertical slot direction].
            /// </summary>
            [PropertyAttribute(
            273,
            "LABEL_SER_00000081",
            typeof(CSAStrings),
            OrderIndex = 29,
            Html = "HoleSlotAllCodes",
            IsLeading = false)]
            public int URGusset_DC_Bolts_bolt_VertSlot
            {
                // Returns the gusset slot direction as an int, ready for matching against the keys
                // of URGusset_DC_Bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URGusset_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // The key is cast to SlotDirection and stored on the gusset member, separate
                    // from the brace slot direction of id 271.
                    mConnection.URGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Pairs key 0 with DROPDOWN_DEP_00000068 and key 1 with DROPDOWN_DEP_00000067, the
            /// same mapping as the brace slot list.
            /// </summary>
            [PropertyValues(273)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068),
                    new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067),
                    };
                }
            }

            /// <summary>
            /// Visibility for id 273 is taken from mConnection.IsActive(273).
            /// </summary>
            [PropertyVisible(273)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(273); } }




            /// <summary>
            /// Gets or sets the value of [Num of bolts normal to applied force.].
            /// </summary>
            [PropertyAttribute(
            274,
            "LABEL_SER_00000056",
            typeof(CSAStrings),
            OrderIndex = 30,
            Html = "BoltsGroupAS",
            IsLeading = false)]
            public int URBrace_DC_Bolts_ncol
            {
                // The bolt count passes through this layer with no range check, so a 0 or negative
                // value is stored on mConnection exactly as given.
                get { return mConnection.URBrace_DC_Bolts_ncol; }
                set
                {
                    // An unchanged count skips the write and the notification.
                    if (mConnection.URBrace_DC_Bolts_ncol == value)
                        return;
                    mConnection.URBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(274)]
            public bool IsVisibleURBrace_DC_Bolts_ncol { get { return mConnection.IsActive(274); } }



            /// <summary>
            /// Gets or sets the value of [Num of bolts parallel toapplied force.].
            /// </summary>
            [PropertyAttribute(
            275,
            "LABEL_SER_00000057",
            typeof(CSAStrings),
            OrderIndex = 31,
            Html = "BoltsGroupAS",
            IsLeading = false)]
            public int URBrace_DC_Bolts_nrow
            {
                // Per its summary, this is the count parallel to the applied force, and it is
                // stored independently of URBrace_DC_Bolts_ncol.
                get { return mConnection.URBrace_DC_Bolts_nrow; }
                set
                {
                    // Re-entering the same row count, for example 3 over 3, returns without a
                    // write.
                    if (mConnection.URBrace_DC_Bolts_nrow == value)
                        return;
                    mConnection.URBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(275)]
            public bool IsVisibleURBrace_DC_Bolts_nrow { get { return mConnection.IsActive(275); } }


            /// <summary>
            /// Gets or sets the value of [Spacing of bolts normal toapplied force.].
            /// </summary>
            [PropertyAttribute(
            276,
            "LABEL_SER_00000058",
            typeof(CSAStrings),
            OrderIndex = 32,
            Html = "BoltsGroupAS",
            IsLeading = false)]

            [QuantitySpecifications("70 mm")]

            public Bentley.Structural.Units.Quantity URBrace_DC_Bolts_spaH
            {
                // By their summaries, this spacing runs normal to the applied force like
                // URBrace_DC_Bolts_ncol. Both spacings, ids 276 and 277, carry 70 mm
                // specifications.
                get { return mConnection.URBrace_DC_Bolts_spaH; }
                set
                {
                    // Skips the write and notification when the spacing is unchanged.
                    if (mConnection.URBrace_DC_Bolts_spaH == value)
                        return;
                    mConnection.URBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(276)]
            public bool IsVisibleURBrace_DC_Bolts_spaH { get { return mConnection.IsActive(276); } }



            /// <summary>
            /// Gets or sets the value of [Spacing of bolts parallel toapplied force.].
            /// </summary>
            [PropertyAttribute(
            277,
            "LABEL_SER_00000059",
            typeof(CSAStrings),
            OrderIndex = 33,
            Html = "BoltsGroupAS",
            IsLeading = false)]

            [QuantitySpecifications("70 mm")]

            public Bentley.Structural.Units.Quantity URBrace_DC_Bolts_spaV
            {
                // Spacing parallel to the force, stored separately from URBrace_DC_Bolts_spaH even
                // though both share the 70 mm specification.
                get { return mConnection.URBrace_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.URBrace_DC_Bolts_spaV == value)
                        return;
                    mConnection.URBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(277)]
            public bool IsVisibleURBrace_DC_Bolts_spaV { get { return mConnection.IsActive(277); } }



            /// <summary>
            /// Ids 278 and 279 share the BoltsGroupAS Html key and a 40 mm specification but use
            /// different labels, LABEL_SER_0000005A and LABEL_SER_0000005B.
            /// </summary>
            [PropertyAttribute(
            278,
            "LABEL_SER_0000005A",
            typeof(CSAStrings),
            OrderIndex = 34,
            Html = "BoltsGroupAS",
            IsLeading = false)]

            [QuantitySpecifications("40 mm")]

            public Bentley.Structural.Units.Quantity URBrace_DC_Leh
            {
                // Returns the URBrace_DC_Leh quantity as held by mConnection.
                get { return mConnection.URBrace_DC_Leh; }
                set
                {
                    // An equal quantity leaves mConnection untouched and raises nothing.
                    if (mConnection.URBrace_DC_Leh == value)
                        return;
                    mConnection.URBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(278)]
            public bool IsVisibleURBrace_DC_Leh { get { return mConnection.IsActive(278); } }




            [PropertyAttribute(
            279,
            "LABEL_SER_0000005B",
            typeof(CSAStrings),
            OrderIndex = 35,
            Html = "BoltsGroupAS",
            IsLeading = false)]

            [QuantitySpecifications("40 mm")]

            public Bentley.Structural.Units.Quantity URBrace_DC_Lev
            {
                // Returns the URBrace_DC_Lev quantity, the counterpart of id 278 with the same 40
                // mm specification.
                get { return mConnection.URBrace_DC_Lev; }
                set
                {
                    // Leaves mConnection and listeners alone when the value is unchanged.
                    if (mConnection.URBrace_DC_Lev == value)
                        return;
                    mConnection.URBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(279)]
            public bool IsVisibleURBrace_DC_Lev { get { return mConnection.IsActive(279); } }



            /// <summary>
            /// Gets or sets the value of [Steel grade]
            /// </summary>
            [PropertyAttribute(
            280,
            "LABEL_DEP_00000029",
            typeof(CSAStrings),
            OrderIndex = 36,
            Html = "TieRodBrace",
            IsLeading = false)]
            public string URBrace_DC_TieRod_PlateMaterial
            {
                // Ids 280 to 286 all use the TieRodBrace Html key. This first one holds the plate
                // material as a string passed straight to mConnection.
                get { return mConnection.URBrace_DC_TieRod_PlateMaterial; }
                set
                {
                    // String equality is by content, so selecting the current material again sends
                    // no notification.
                    if (mConnection.URBrace_DC_TieRod_PlateMaterial == value)
                        return;
                    mConnection.URBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(280)]
            public bool IsVisibleURBrace_DC_TieRod_PlateMaterial { get { return mConnection.IsActive(280); } }

            /// <summary>
            /// Gets or sets the value of [Back plate thickness.].
            /// </summary>
            [PropertyAttribute(
            281,
            "LABEL_DEP_00000150",
            typeof(CSAStrings),
            OrderIndex = 37,
            Html = "TieRodBrace",
            IsLeading = false)]

            [QuantitySpecifications("10 mm")]

            public Bentley.Structural.Units.Quantity URBrace_DC_TieRod_PlateThickness
            {
                // The tie-rod plate thickness has a 10 mm specification, one of the smaller values
                // in this block.
                get { return mConnection.URBrace_DC_TieRod_PlateThickness; }
                set
                {
                    if (mConnection.URBrace_DC_TieRod_PlateThickness == value)
                        return;
                    mConnection.URBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(281)]
            public bool IsVisibleURBrace_DC_TieRod_PlateThickness { get { return mConnection.IsActive(281); } }




            [PropertyAttribute(
            282,
            "LABEL_DEP_0000001E",
            typeof(CSAStrings),
            OrderIndex = 38,
            Html = "TieRodBrace",
            IsLeading = false)]

            [QuantitySpecifications("20 mm")]

            public Bentley.Structural.Units.Quantity URBrace_DC_TieRod_Setback
            {
                // The setback quantity passes through unchanged, with a 20 mm specification.
                get { return mConnection.URBrace_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.URBrace_DC_TieRod_Setback == value)
                        return;
                    mConnection.URBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(282)]
            public bool IsVisibleURBrace_DC_TieRod_Setback { get { return mConnection.IsActive(282); } }



            /// <summary>
            /// Gets or sets the value of [Weld.].
            /// </summary>
            [PropertyAttribute(
            283,
            "LABEL_DEP_00000089",
            typeof(CSAStrings),
            OrderIndex = 39,
            Html = "TieRodBrace",
            IsLeading = false)]
            public string URBrace_DC_TieRod_Weld
            {
                // Shares label LABEL_DEP_00000089 with id 262, so the tie-rod weld and the brace
                // end weld show the same caption while writing different members.
                get { return mConnection.URBrace_DC_TieRod_Weld; }
                set
                {
                    if (mConnection.URBrace_DC_TieRod_Weld == value)
                        return;
                    mConnection.URBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(283)]
            public bool IsVisibleURBrace_DC_TieRod_Weld { get { return mConnection.IsActive(283); } }



            /// <summary>
            /// Gets or sets the value of [Weld size.].
            /// </summary>
            [PropertyAttribute(
            284,
            "LABEL_DEP_000000C9",
            typeof(CSAStrings),
            OrderIndex = 40,
            Html = "TieRodBrace",
            IsLeading = false)]

            [QuantitySpecifications("6 mm")]

            public Bentley.Structural.Units.Quantity URBrace_DC_TieRod_WeldSize
            {
                // The tie-rod weld size carries the same 6 mm specification as the brace end weld
                // size of id 263.
                get { return mConnection.URBrace_DC_TieRod_WeldSize; }
                set
                {
                    if (mConnection.URBrace_DC_TieRod_WeldSize == value)
                        return;
                    mConnection.URBrace_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(284)]
            public bool IsVisibleURBrace_DC_TieRod_WeldSize { get { return mConnection.IsActive(284); } }


            /// <summary>
            /// Gets or sets the value of [Weld length for tie rod].
            /// </summary>
            [PropertyAttribute(
            285,
            "LABEL_SER_00000082",
            typeof(CSAStrings),
            OrderIndex = 41,
            Html = "TieRodBrace",
            IsLeading = false)]

            [QuantitySpecifications("200 mm")]

            public Bentley.Structural.Units.Quantity URBrace_DC_TieRod_WeldLength
            {
                // The weld length has a 200 mm specification and is read directly from
                // mConnection.
                get { return mConnection.URBrace_DC_TieRod_WeldLength; }
                set
                {
                    // An identical length returns before the write.
                    if (mConnection.URBrace_DC_TieRod_WeldLength == value)
                        return;
                    mConnection.URBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(285)]
            public bool IsVisibleURBrace_DC_TieRod_WeldLength { get { return mConnection.IsActive(285); } }




            /// <summary>
            /// Gets or sets the value of [Plate clearance from weld].
            /// </summary>
            [PropertyAttribute(
            286,
            "LABEL_SER_00000053",
            typeof(CSAStrings),
            OrderIndex = 42,
            Html = "TieRodBrace",
            IsLeading = false)]

            [QuantitySpecifications("5 mm")]

            public Bentley.Structural.Units.Quantity URBrace_DC_TieRod_WeldClearance
            {
                // This clearance mirrors id 266, with the same label and the same 5 mm
                // specification, but it is stored on the tie-rod member.
                get { return mConnection.URBrace_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.URBrace_DC_TieRod_WeldClearance == value)
                        return;
                    mConnection.URBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(286)]
            public bool IsVisibleURBrace_DC_TieRod_WeldClearance { get { return mConnection.IsActive(286); } }


            /// <summary>
            /// Id 287 is the only entry under the FlattenedClearance Html key. Its 20 mm
            /// specification matches the tie-rod setback of id 282.
            /// </summary>
            [PropertyAttribute(
            287,
            "LABEL_SER_00000083",
            typeof(CSAStrings),
            OrderIndex = 43,
            Html = "FlattenedClearance",
            IsLeading = false)]

            [QuantitySpecifications("20 mm")]

            public Bentley.Structural.Units.Quantity URBrace_FlattenedEndClearance
            {
                // Returns the flattened end clearance held on mConnection.
                get { return mConnection.URBrace_FlattenedEndClearance; }
                set
                {
                    // Equal values stop here, so no change notification is raised.
                    if (mConnection.URBrace_FlattenedEndClearance == value)
                        return;
                    mConnection.URBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(287)]
            public bool IsVisibleURBrace_FlattenedEndClearance { get { return mConnection.IsActive(287); } }




            /// <summary>
            /// Gets or sets the value of [Toe minimum extension length].
            /// </summary>
            [PropertyAttribute(
            288,
            "LABEL_SER_0000005C",
            typeof(CSAStrings),
            OrderIndex = 44,
            Html = "FilletWeldsCSA",
            IsLeading = false)]

            [QuantitySpecifications("200 mm")]

            public Bentley.Structural.Units.Quantity URBrace_DC_Toe_L
            {
                // Ids 288 and 289 go back to the FilletWeldsCSA Html key used by 262 to 266, yet
                // their OrderIndex values of 44 and 45 place them after the tie-rod entries.
                get { return mConnection.URBrace_DC_Toe_L; }
                set
                {
                    // Skips the write and notification when the toe length is unchanged.
                    if (mConnection.URBrace_DC_Toe_L == value)
                        return;
                    mConnection.URBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(288)]
            public bool IsVisibleURBrace_DC_Toe_L { get { return mConnection.IsActive(288); } }




            /// <summary>
            /// Gets or sets the value of [Heel minimum extension length].
            /// </summary>
            [PropertyAttribute(
            289,
            "LABEL_SER_0000005D",
            typeof(CSAStrings),
            OrderIndex = 45,
            Html = "FilletWeldsCSA",
            IsLeading = false)]

            [QuantitySpecifications("200 mm")]

            public Bentley.Structural.Units.Quantity URBrace_DC_Heel_L
            {
                // The last entry of the block, id 289 with OrderIndex 45, returns the heel
                // extension length from mConnection.
                get { return mConnection.URBrace_DC_Heel_L; }
                set
                {
                    // Same guard as the rest of the block: an equal quantity leaves mConnection
                    // untouched and raises no notification.
                    if (mConnection.URBrace_DC_Heel_L == value)
                        return;
                    mConnection.URBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }


            #endregion
        }
    }
}
