/*
 * Exposes one zone of a steel connection's input fields as bindable properties, each a thin
 * pass-through to a field of the shared mConnection object. A property editor pairs members by the
 * id in their attributes: Property marks the editable value, PropertyVisible the flag that shows
 * or hides it, and PropertyValues the choices for a dropdown. Every setter returns early when the
 * new value equals the stored one. Otherwise it writes the value into mConnection and then calls
 * NotifyPropertiesChanged, so notifications follow only real changes. Enum-typed fields are shown
 * as int, converted on read and cast back on write. Visibility is not stored here; each flag asks
 * mConnection.IsActive with its id on every read.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.DesktopControls.PropertyEditor;
using General.Core;
using Bentley.Structural.Units;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        #region Zone9 - Field Bracing Member Bolted and Welded. Define the setback distances

        partial class GPlateCVR_VM_Zone9 : RegionZoneViewModel
        {
            /// <summary>
            /// The number in Property and in PropertyVisible pairs a field with its visibility
            /// flag, and each getter below passes the same number to IsActive. IDs 221 to 248 run
            /// in step with OrderIndex 8 to 35 in this zone, so a renumbering has to change all
            /// three places together.
            /// </summary>
            [Property(221, "LABEL_SER_0000002E", typeof(AISCStrings), Html = "BraceSetback", IsLeading = false, OrderIndex = 8)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBraceDirectlyBoltedEndPlateBraceSetback
            {
                get { return mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback; }
                set
                {
                    // The early return means that writing back the value already held neither
                    // touches mConnection nor raises a change notification. Every setter in the
                    // class opens with the same check.
                    if (mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback == value)
                        return;
                    mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback = value;
                    // This is called only after the write, so anything that reads this getter in
                    // response sees the new value. Each setter keeps this write-then-notify order,
                    // and swapping the two lines would let listeners read the old value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This flag is read-only. It can change only when mConnection.IsActive(221) starts
            /// giving a different answer, and nothing in this class sets it directly.
            /// </summary>
            [PropertyVisible(221)]
            public bool IsVisibleULBraceDirectlyBoltedEndPlateBraceSetback
            {
                // The flag is worked out fresh on each read, with no caching in this class, so it
                // always reflects mConnection's state at the moment it is read.
                get { return mConnection.IsActive(221); }
            }

            [Property(222, "LABEL_SCR_0000016B", typeof(AISCStrings), Html = "CnxType", IsLeading = false, OrderIndex = 9)]
            public bool ULBrace_WithAngles
            {
                // The two connection-type flags, ids 222 and 223, are separate bools that share
                // the CnxType help topic. Nothing in this class clears one when the other is set.
                get { return mConnection.ULBrace_WithAngles; }
                set
                {
                    if (mConnection.ULBrace_WithAngles == value)
                        return;
                    mConnection.ULBrace_WithAngles = value;
                    // The notification follows the write, so visibility getters read in response
                    // call IsActive against the updated mConnection.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(222)]
            public bool IsVisibleULBrace_WithAngles
            {
                get { return mConnection.IsActive(222); }
            }

            [Property(223, "LABEL_SCR_0000016C", typeof(AISCStrings), Html = "CnxType", IsLeading = false, OrderIndex = 10)]
            public bool ULBrace_WithPlates
            {
                // This works like ULBrace_WithAngles. Writing this flag leaves ULBrace_WithAngles
                // as it was.
                get { return mConnection.ULBrace_WithPlates; }
                set
                {
                    if (mConnection.ULBrace_WithPlates == value)
                        return;
                    mConnection.ULBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(223)]
            public bool IsVisibleULBrace_WithPlates
            {
                get { return mConnection.IsActive(223); }
            }

            #endregion


            #region Zone9 - Field Bracing Member Bolted and Welded. Define the Direct Connection at the tower end

            /// <summary>
            /// The value is stored in mConnection as a ConnectionTypes enum but exposed as an int.
            /// That lets the dropdown from ULBrace_DC_WeldedList bind to plain integer keys.
            /// </summary>
            [Property(224, "LABEL_SCR_00000030", typeof(AISCStrings), Html = "boltedWeldedDC", IsLeading = false, OrderIndex = 11)]
            public int ULBrace_DC_Welded
            {
                // Convert.ToInt32 on an enum returns its underlying number. For example, a stored
                // value whose number is 2 reads back as 2, which matches the key of the second
                // dropdown entry.
                get { return Convert.ToInt32(mConnection.ULBrace_DC_Welded); }
                set
                {
                    // The comparison uses the underlying number. Choosing the entry that is
                    // already selected therefore returns without writing or notifying.
                    if ((int) mConnection.ULBrace_DC_Welded == value)
                        return;
                    // A C# cast from int to an enum does no range check. A value of 3, which the
                    // list never offers, would be stored as (ConnectionTypes)3 without an
                    // exception.
                    mConnection.ULBrace_DC_Welded = (ConnectionTypes) value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// These are the choices for property 224. The keys are the literals 1 and 2, not
            /// ConnectionTypes members, so they match the enum only as long as ConnectionTypes
            /// keeps those numbers for the two kinds named in the trailing comments.
            /// </summary>
            [PropertyValues(224)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_WeldedList
            {
                get
                {
                    // A new array is built on every read of this property, and nothing is kept
                    // between reads.
                    return new[] {
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),// bolted
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)// welded
                    };
                }
            }

            [PropertyVisible(224)]
            public bool IsVisibleULBrace_DC_Welded
            {
                get { return mConnection.IsActive(224); }
            }

            [Property(225, "LABEL_SCR_0000007F", typeof(AISCStrings), Html = "Bolt", IsLeading = false, OrderIndex = 12)]
            public string ULBrace_DC_Bolts_bolt
            {
                get { return mConnection.ULBrace_DC_Bolts_bolt; }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_bolt == value)
                        return;
                    mConnection.ULBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(225)]
            public bool IsVisibleULBrace_DC_Bolts_bolt
            {
                get { return mConnection.IsActive(225); }
            }

            /// <summary>
            /// This is the hole type of the brace's direct-connection bolts. It follows the same
            /// int-over-enum pattern as ULBrace_DC_Welded, with HoleTypes as the stored type.
            /// </summary>
            [Property(226, "LABEL_SCR_0000016D", typeof(AISCStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 13)]
            public int ULBrace_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int) mConnection.ULBrace_DC_Bolts_bolt_HT == value)
                        return;
                    // This is the same unchecked int-to-enum cast as in ULBrace_DC_Welded, so any
                    // int the editor sends is stored.
                    mConnection.ULBrace_DC_Bolts_bolt_HT = (HoleTypes) value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(226)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Here the keys are taken from the HoleTypes members themselves, so they
                    // follow the enum's numbers. Only these four entries are offered.
                    return new[]{
                        new DisplayedKeyValuePair<int>((int) HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),// standard
                        new DisplayedKeyValuePair<int>((int) HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),// Oversized
                        new DisplayedKeyValuePair<int>((int) HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),// short slot
                        new DisplayedKeyValuePair<int>((int) HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)// long slot
                    };
                }
            }

            [PropertyVisible(226)]
            public bool IsVisibleULBrace_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(226); }
            }

            /// <summary>
            /// This is the slot direction for the brace bolts, stored as SlotDirection and exposed
            /// as an int, with its choices in ULBrace_DC_Bolts_bolt_VertSlotList.
            /// </summary>
            [Property(227, "LABEL_SCR_0000016E", typeof(AISCStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 14)]
            public int ULBrace_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int) mConnection.ULBrace_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // The cast is unchecked, as with the hole type. A number outside Horizontal
                    // and Vertical is stored without complaint.
                    mConnection.ULBrace_DC_Bolts_bolt_VertSlot = (SlotDirection) value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(227)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Horizontal is listed before Vertical. Because each key is cast from its
                    // member, the order of entries changes only the display order, not what is
                    // stored.
                    return new[]{
                        new DisplayedKeyValuePair<int>((int) SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083),// horizontal
                        new DisplayedKeyValuePair<int>((int) SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082)// vertical
                    };
                }
            }

            [PropertyVisible(227)]
            public bool IsVisibleULBrace_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(227); }
            }

            /// <summary>
            /// The gusset settings, ids 228 and 229, repeat the brace hole-type and slot-direction
            /// pattern but write the ULGusset_ fields of mConnection. This lets the gusset side
            /// hold a different hole type or slot direction from the brace side.
            /// </summary>
            [Property(228, "LABEL_MAR_0000003C", typeof(AISCStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 15)]
            public int ULGusset_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int) mConnection.ULGusset_DC_Bolts_bolt_HT == value)
                        return;
                    mConnection.ULGusset_DC_Bolts_bolt_HT = (HoleTypes) value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(228)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    // This offers the same four hole types as ULBrace_DC_Bolts_bolt_HTList. The
                    // arrays are built separately, so a change to the offered choices has to be
                    // made in both lists.
                    return new[]{
                        new DisplayedKeyValuePair<int>((int) HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),// standard
                        new DisplayedKeyValuePair<int>((int) HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),// Oversized
                        new DisplayedKeyValuePair<int>((int) HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),// short slot
                        new DisplayedKeyValuePair<int>((int) HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)// long slot
                    };
                }
            }

            [PropertyVisible(228)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(228); }
            }

            [Property(229, "LABEL_MAR_0000003D", typeof(AISCStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 16)]
            public int ULGusset_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int) mConnection.ULGusset_DC_Bolts_bolt_VertSlot == value)
                        return;
                    mConnection.ULGusset_DC_Bolts_bolt_VertSlot = (SlotDirection) value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(229)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // This is a separate copy of the brace slot-direction list. Its keys are cast
                    // from the same SlotDirection members.
                    return new[]{
                        new DisplayedKeyValuePair<int>((int) SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083),// horizontal
                        new DisplayedKeyValuePair<int>((int) SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082)// vertical
                    };
                }
            }

            [PropertyVisible(229)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(229); }
            }

            /// <summary>
            /// The column count goes straight to mConnection as an int. This class checks no range,
            /// so zero or a negative number is stored as entered.
            /// </summary>
            [Property(230, "LABEL_SCR_00000080", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 17)]
            public int ULBrace_DC_Bolts_ncol
            {
                get { return mConnection.ULBrace_DC_Bolts_ncol; }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_ncol == value)
                        return;
                    mConnection.ULBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(230)]
            public bool IsVisibleULBrace_DC_Bolts_ncol
            {
                get { return mConnection.IsActive(230); }
            }

            /// <summary>
            /// The row count is handled like the column count. It shares the BoltsGroup help topic
            /// with the spacing and edge-distance fields that follow.
            /// </summary>
            [Property(231, "LABEL_SCR_00000081", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 18)]
            public int ULBrace_DC_Bolts_nrow
            {
                get { return mConnection.ULBrace_DC_Bolts_nrow; }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_nrow == value)
                        return;
                    mConnection.ULBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(231)]
            public bool IsVisibleULBrace_DC_Bolts_nrow
            {
                get { return mConnection.IsActive(231); }
            }

            /// <summary>
            /// The QuantitySpecifications attribute attaches a quantity string in inches, here 3.0
            /// in, to this field for the editor.
            /// </summary>
            [Property(232, "LABEL_SCR_00000083", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 19)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_DC_Bolts_spaH
            {
                get { return mConnection.ULBrace_DC_Bolts_spaH; }
                set
                {
                    // Whether two Quantity values count as equal is decided by the == operator
                    // that Quantity defines, and the early return follows that rule.
                    if (mConnection.ULBrace_DC_Bolts_spaH == value)
                        return;
                    mConnection.ULBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(232)]
            public bool IsVisibleULBrace_DC_Bolts_spaH
            {
                get { return mConnection.IsActive(232); }
            }

            [Property(233, "LABEL_SCR_00000082", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 20)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_DC_Bolts_spaV
            {
                get { return mConnection.ULBrace_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_spaV == value)
                        return;
                    mConnection.ULBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(233)]
            public bool IsVisibleULBrace_DC_Bolts_spaV
            {
                get { return mConnection.IsActive(233); }
            }

            /// <summary>
            /// ULBrace_DC_Leh and ULBrace_DC_Lev, ids 234 and 235, are plain pass-through Quantity
            /// fields like the spacings, each with an attribute value of 1.5 in.
            /// </summary>
            [Property(234, "LABEL_SCR_000000DA", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 21)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBrace_DC_Leh
            {
                get { return mConnection.ULBrace_DC_Leh; }
                set
                {
                    if (mConnection.ULBrace_DC_Leh == value)
                        return;
                    mConnection.ULBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(234)]
            public bool IsVisibleULBrace_DC_Leh
            {
                get { return mConnection.IsActive(234); }
            }

            [Property(235, "LABEL_SCR_000000D9", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 22)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBrace_DC_Lev
            {
                get { return mConnection.ULBrace_DC_Lev; }
                set
                {
                    if (mConnection.ULBrace_DC_Lev == value)
                        return;
                    mConnection.ULBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(235)]
            public bool IsVisibleULBrace_DC_Lev
            {
                get { return mConnection.IsActive(235); }
            }

            /// <summary>
            /// The plate material is a free string rather than an enum, so the setter accepts any
            /// text.
            /// </summary>
            [Property(236, "LABEL_SCR_000000A6", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 23)]
            public string ULBrace_DC_TieRod_PlateMaterial
            {
                get { return mConnection.ULBrace_DC_TieRod_PlateMaterial; }
                set
                {
                    // String == compares by value and treats two nulls as equal, so setting null
                    // over a stored null does nothing.
                    if (mConnection.ULBrace_DC_TieRod_PlateMaterial == value)
                        return;
                    mConnection.ULBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(236)]
            public bool IsVisibleULBrace_DC_TieRod_PlateMaterial
            {
                get { return mConnection.IsActive(236); }
            }

            /// <summary>
            /// The tie-rod fields, ids 236 to 242, share the TieRodBrace help topic. Each is shown
            /// or hidden on its own through its own IsActive id.
            /// </summary>
            [Property(237, "LABEL_SCR_00000037", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 24)]
            [QuantitySpecifications("0.5 in")]
            public Quantity ULBrace_DC_TieRod_PlateThickness
            {
                get { return mConnection.ULBrace_DC_TieRod_PlateThickness; }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_PlateThickness == value)
                        return;
                    mConnection.ULBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(237)]
            public bool IsVisibleULBrace_DC_TieRod_PlateThickness
            {
                get { return mConnection.IsActive(237); }
            }

            [Property(238, "LABEL_SER_00000001", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 25)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBrace_DC_TieRod_Setback
            {
                get { return mConnection.ULBrace_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_Setback == value)
                        return;
                    mConnection.ULBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(238)]
            public bool IsVisibleULBrace_DC_TieRod_Setback
            {
                get { return mConnection.IsActive(238); }
            }

            [Property(239, "LABEL_SCR_00000153", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 26)]
            public string ULBrace_DC_TieRod_Weld
            {
                get { return mConnection.ULBrace_DC_TieRod_Weld; }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_Weld == value)
                        return;
                    mConnection.ULBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(239)]
            public bool IsVisibleULBrace_DC_TieRod_Weld
            {
                get { return mConnection.IsActive(239); }
            }

            /// <summary>
            /// The weld size is an int rather than a Quantity, so it carries no unit. Like the bolt
            /// counts, it goes to mConnection unchecked.
            /// </summary>
            [Property(240, "LABEL_SER_00000030", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 27)]
            public int ULBrace_DC_TieRod_WeldD
            {
                get { return mConnection.ULBrace_DC_TieRod_WeldD; }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_WeldD == value)
                        return;
                    mConnection.ULBrace_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(240)]
            public bool IsVisibleULBrace_DC_TieRod_WeldD
            {
                get { return mConnection.IsActive(240); }
            }

            /// <summary>
            /// The weld length and clearance, ids 241 and 242, are Quantity fields with attribute
            /// values of 8 in and 0.25 in.
            /// </summary>
            [Property(241, "LABEL_SER_00000031", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 28)]
            [QuantitySpecifications("8 in")]
            public Quantity ULBrace_DC_TieRod_WeldLength
            {
                get { return mConnection.ULBrace_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_WeldLength == value)
                        return;
                    mConnection.ULBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(241)]
            public bool IsVisibleULBrace_DC_TieRod_WeldLength
            {
                get { return mConnection.IsActive(241); }
            }

            [Property(242, "LABEL_SER_00000032", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 29)]
            [QuantitySpecifications("0.25 in")]
            public Quantity ULBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.ULBrace_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_WeldClearance == value)
                        return;
                    mConnection.ULBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(242)]
            public bool IsVisibleULBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.IsActive(242); }
            }

            /// <summary>
            /// The toe and heel lengths, ids 243 and 244, are two separate Quantity fields, each
            /// with a 10.0 in attribute value. Setting one never changes the other.
            /// </summary>
            [Property(243, "LABEL_SCR_0000016F", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 30)]
            [QuantitySpecifications("10.0 in")]
            public Quantity ULBrace_DC_Toe_L
            {
                get { return mConnection.ULBrace_DC_Toe_L; }
                set
                {
                    if (mConnection.ULBrace_DC_Toe_L == value)
                        return;
                    mConnection.ULBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(243)]
            public bool IsVisibleULBrace_DC_Toe_L
            {
                get { return mConnection.IsActive(243); }
            }

            [Property(244, "LABEL_SCR_00000170", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 31)]
            [QuantitySpecifications("10.0 in")]
            public Quantity ULBrace_DC_Heel_L
            {
                get { return mConnection.ULBrace_DC_Heel_L; }
                set
                {
                    if (mConnection.ULBrace_DC_Heel_L == value)
                        return;
                    mConnection.ULBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(244)]
            public bool IsVisibleULBrace_DC_Heel_L
            {
                get { return mConnection.IsActive(244); }
            }

            /// <summary>
            /// This weld string and the int size at id 246 form a pair in the same way as
            /// ULBrace_DC_TieRod_Weld and ULBrace_DC_TieRod_WeldD, but under the FilletWeld topic.
            /// </summary>
            [Property(245, "LABEL_SCR_00000171", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 32)]
            public string ULBrace_DC_Weld
            {
                get { return mConnection.ULBrace_DC_Weld; }
                set
                {
                    if (mConnection.ULBrace_DC_Weld == value)
                        return;
                    mConnection.ULBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(245)]
            public bool IsVisibleULBrace_DC_Weld
            {
                get { return mConnection.IsActive(245); }
            }

            [Property(246, "LABEL_SCR_00000172", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 33)]
            public int ULBrace_DC_Weld_D
            {
                get { return mConnection.ULBrace_DC_Weld_D; }
                set
                {
                    if (mConnection.ULBrace_DC_Weld_D == value)
                        return;
                    mConnection.ULBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(246)]
            public bool IsVisibleULBrace_DC_Weld_D
            {
                get { return mConnection.IsActive(246); }
            }

            /// <summary>
            /// This field uses the GussetDistBetweenWeldAndPlateEnd help topic rather than
            /// FilletWeld. Otherwise it is a plain Quantity pass-through with an attribute value of
            /// 1.0 in.
            /// </summary>
            [Property(247, "LABEL_SCR_00000173", typeof(AISCStrings), Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false, OrderIndex = 34)]
            [QuantitySpecifications("1.0 in")]
            public Quantity ULBrace_DC_s
            {
                get { return mConnection.ULBrace_DC_s; }
                set
                {
                    if (mConnection.ULBrace_DC_s == value)
                        return;
                    mConnection.ULBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(247)]
            public bool IsVisibleULBrace_DC_s
            {
                get { return mConnection.IsActive(247); }
            }

            /// <summary>
            /// Unlike every other property here, the id is the named constant
            /// GPlateCVR_Groups.Zone9ULBrace_DC_EndConnectionType rather than a literal. Any
            /// PropertyVisible or PropertyValues attribute meant for this field must carry that
            /// same value.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_DC_EndConnectionType, "LABEL_JOA_0000001E", typeof(AISCStrings), Html = "EndConnectionType", IsLeading = false, OrderIndex = 35)]
            public int ULBrace_DC_EndConnectionType
            {
                // This reads the underlying number of the stored HollowSectionEndConnectionType
                // value, as the other enum getters do.
                get { return Convert.ToInt32(mConnection.ULBrace_DC_EndConnectionType); }
                set
                {
                    // The comparison uses the enum's number, so re-selecting the current type
                    // raises no notification.
                    if ((int) mConnection.ULBrace_DC_EndConnectionType == value)
                        return;
                    // This is the same unchecked cast as the other enum setters, so whatever int
                    // the editor sends becomes a HollowSectionEndConnectionType value.
                    mConnection.ULBrace_DC_EndConnectionType = (HollowSectionEndConnectionType) value;
                    NotifyPropertiesChanged();
                }
            }
        }

        #endregion
    }
}
