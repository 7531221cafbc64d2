/*
 * Each public property here exposes one stored input of the shared mConnection object to a
 * property editor, reading the value on get and writing it back on set. The Property attribute
 * gives each input an id, a label key, an OrderIndex and an Html string. Every setter follows the
 * same order: compare with the stored value, return early if nothing changed, store it, then call
 * NotifyPropertiesChanged. Each IsVisible property asks mConnection.IsActive with the same id as
 * its input, and that shared id is the only link between them. Hole-type and slot-direction inputs
 * are shown as ints that are cast to and from their enums, with PropertyValues lists supplying the
 * integer keys offered.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using Bentley.Structural.Units;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {



        #region Zone16
        /// <summary>
        /// Defines the <see cref="GPlateCBB_VM_Zone16" />.
        /// </summary>
        private partial class GPlateCBB_VM_Zone16 : RegionZoneViewModel
        {
            /// <summary>
            /// Defines the <see cref="ULGusset_DC_Bolts_bolt_HT" />.
            /// </summary>
            [Property(448, "LABEL_SER_00000080", typeof(CSAStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULGusset_DC_Bolts_bolt_HT
            {
                // The enum is exposed as its underlying integer so it matches the int keys in the
                // list below. Convert.ToInt32 on an enum returns its numeric value, so a stored
                // member whose value is 2 reads back as 2.
                get { return Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_HT); }
                // This setter is the only path from the editor back into mConnection for this
                // input.
                set
                {
                    // The comparison is made on integers, so choosing the entry that is already
                    // selected returns before anything is written and raises no notification.
                    if ((int)mConnection.ULGusset_DC_Bolts_bolt_HT == value)
                        return;
                    // The int key is cast straight to HoleTypes, so key 1 becomes the member whose
                    // underlying value is 1. The list below offers the keys 0 through 3.
                    mConnection.ULGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    // This call comes after the store, so anything the editor re-reads, including
                    // the IsVisible properties that query mConnection.IsActive, sees the new
                    // value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The ULGusset_DC_Bolts_bolt_HTList.
            /// </summary>
            /// <returns>The <see cref="DisplayedKeyValuePair{int}[]"/>.</returns>
            [PropertyValues(448)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_HTList
            {
                // PropertyValues(448) pairs this list with the input whose Property id is 448. If
                // either is renumbered, both ids must change together.
                get
                {
                    // A new array is built on every read, so no caller shares or alters a common
                    // list. Keys 0 to 3 must keep matching the integer values of HoleTypes members
                    // for the cast in the setter to reach the intended member.
                    return new DisplayedKeyValuePair<int>[]
                    {
                         new DisplayedKeyValuePair<int>( 0,CSAStrings.DROPDOWN_DEP_0000000C),
                         new DisplayedKeyValuePair<int>( 1,CSAStrings.DROPDOWN_DEP_0000000D),
                         new DisplayedKeyValuePair<int>( 2,CSAStrings.DROPDOWN_DEP_0000000E),
                         new DisplayedKeyValuePair<int>( 3,CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }


            /// <summary>
            /// The IsVisibleULGusset_DC_Bolts_bolt_HT.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(448)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_HT
            {
                // Visibility depends only on mConnection.IsActive(448), using the same id as the
                // Property attribute above. This getter only reports; nothing in this class clears
                // or resets the stored value when it returns false.
                get { return mConnection.IsActive(448); }
            }

            /// <summary>
            /// Defines the <see cref="ULGusset_DC_Bolts_bolt_VertSlot" />.
            /// </summary>
            [Property(449, "LABEL_SER_00000081", typeof(CSAStrings), OrderIndex = 29, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULGusset_DC_Bolts_bolt_VertSlot
            {
                // This uses the same int-over-enum pattern as the hole type, but it is backed by
                // SlotDirection and only two keys, 0 and 1, are offered for it.
                get { return Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    // An unchanged integer returns early, so the stored enum is not reassigned and
                    // no refresh is raised.
                    if ((int)mConnection.ULGusset_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // The integer is cast to SlotDirection, so key 0 maps to the member with
                    // underlying value 0 and key 1 to the member with value 1.
                    mConnection.ULGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    // Notification follows the store so that listeners read the updated slot
                    // direction.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The ULGusset_DC_Bolts_bolt_VertSlotList.
            /// </summary>
            /// <returns>The <see cref="DisplayedKeyValuePair{int}[]"/>.</returns>
            [PropertyValues(449)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_VertSlotList
            {
                // PropertyValues(449) ties this two-entry list to the slot-direction input above.
                get
                {
                    // Each key is paired with its display string in a new array on every read; the
                    // keys must stay 0 and 1 to line up with the cast in the setter.
                    return new DisplayedKeyValuePair<int>[]
                    {
                         new DisplayedKeyValuePair<int>( 0,CSAStrings.DROPDOWN_DEP_00000068),
                         new DisplayedKeyValuePair<int>( 1,CSAStrings.DROPDOWN_DEP_00000067)
                    };
                }
            }


            /// <summary>
            /// The IsVisibleULGusset_DC_Bolts_bolt_VertSlot.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(449)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_VertSlot
            {
                // Uses id 449, matching the Property and PropertyValues attributes for this input.
                get { return mConnection.IsActive(449); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_DC_Bolts_ncol" />.
            /// </summary>
            [Property(450, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            public int ULBrace_DC_Bolts_ncol
            {
                // This is a plain integer count with no enum or cast. No bounds are applied here,
                // so 0 or a negative number is stored on mConnection exactly as given.
                get { return mConnection.ULBrace_DC_Bolts_ncol; }
                set
                {
                    // A repeated value returns before the store, which keeps
                    // NotifyPropertiesChanged from firing for edits that change nothing.
                    if (mConnection.ULBrace_DC_Bolts_ncol == value)
                        return;
                    // The value is written through directly; this view model keeps no copy of its
                    // own.
                    mConnection.ULBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The IsVisibleULBrace_DC_Bolts_ncol.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(450)]
            public bool IsVisibleULBrace_DC_Bolts_ncol
            {
                // Uses id 450. OrderIndex for every input in this class equals its id minus 420,
                // so here 450 − 420 = 30.
                get { return mConnection.IsActive(450); }
            }


            /// <summary>
            /// Defines the <see cref="ULBrace_DC_Bolts_nrow" />.
            /// </summary>
            [Property(451, "LABEL_SER_00000057", typeof(CSAStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            public int ULBrace_DC_Bolts_nrow
            {
                // This reads the stored integer unchanged, with the same pattern as the column
                // count just above.
                get { return mConnection.ULBrace_DC_Bolts_nrow; }
                set
                {
                    // The equality guard means re-entering the same row count triggers no store
                    // and no refresh.
                    if (mConnection.ULBrace_DC_Bolts_nrow == value)
                        return;
                    // No range check is made, so whatever integer arrives is stored as is.
                    mConnection.ULBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The IsVisibleULBrace_DC_Bolts_nrow.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(451)]
            public bool IsVisibleULBrace_DC_Bolts_nrow
            {
                // Uses id 451, whose OrderIndex is 451 − 420 = 31.
                get { return mConnection.IsActive(451); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_DC_Bolts_spaH" />.
            /// </summary>
            [Property(452, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity ULBrace_DC_Bolts_spaH
            {
                // This returns whatever Quantity mConnection currently holds. The "70 mm" in
                // QuantitySpecifications is attribute metadata for the editor and is not returned
                // by this getter.
                get { return mConnection.ULBrace_DC_Bolts_spaH; }
                set
                {
                    // Whether two Quantity values with the same magnitude in different units count
                    // as equal depends on the == operator that the Quantity type defines.
                    if (mConnection.ULBrace_DC_Bolts_spaH == value)
                        return;
                    // The new Quantity is stored as received, with no unit conversion or bounds
                    // applied here.
                    mConnection.ULBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// The IsVisibleULBrace_DC_Bolts_spaH.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(452)]
            public bool IsVisibleULBrace_DC_Bolts_spaH
            {
                // Uses id 452, the same id as the spacing input above.
                get { return mConnection.IsActive(452); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_DC_Bolts_spaV" />.
            /// </summary>
            [Property(453, "LABEL_SER_00000059", typeof(CSAStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity ULBrace_DC_Bolts_spaV
            {
                // This has the same pass-through read as the other spacing value, from a separate
                // field on mConnection.
                get { return mConnection.ULBrace_DC_Bolts_spaV; }
                set
                {
                    // When the value is unchanged the setter returns early, so no notification is
                    // raised.
                    if (mConnection.ULBrace_DC_Bolts_spaV == value)
                        return;
                    // The value is stored directly, with no check against the other spacing or
                    // against the edge distances.
                    mConnection.ULBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The IsVisibleULBrace_DC_Bolts_spaV.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(453)]
            public bool IsVisibleULBrace_DC_Bolts_spaV
            {
                // Uses id 453, whose OrderIndex is 453 − 420 = 33.
                get { return mConnection.IsActive(453); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_DC_Leh" />.
            /// </summary>
            [Property(454, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBrace_DC_Leh
            {
                // The getter returns the stored Quantity; the "40 mm" in the attribute is not a
                // fallback value in this code.
                get { return mConnection.ULBrace_DC_Leh; }
                set
                {
                    // The early return keeps repeated edits from causing refreshes.
                    if (mConnection.ULBrace_DC_Leh == value)
                        return;
                    // The value is stored directly on mConnection, with no minimum check here.
                    mConnection.ULBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The IsVisibleULBrace_DC_Leh.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(454)]
            public bool IsVisibleULBrace_DC_Leh
            {
                // Uses id 454, matching the Property attribute above.
                get { return mConnection.IsActive(454); }
            }


            /// <summary>
            /// Defines the <see cref="ULBrace_DC_Lev" />.
            /// </summary>
            [Property(455, "LABEL_SER_0000005B", typeof(CSAStrings), OrderIndex = 35, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBrace_DC_Lev
            {
                // This is a pass-through read of the stored Quantity, like the input above.
                get { return mConnection.ULBrace_DC_Lev; }
                set
                {
                    // If the value is unchanged, the setter returns before it stores anything.
                    if (mConnection.ULBrace_DC_Lev == value)
                        return;
                    // The value is written through with no validation in this class.
                    mConnection.ULBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The IsVisibleULBrace_DC_Lev.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(455)]
            public bool IsVisibleULBrace_DC_Lev
            {
                // Uses id 455, whose OrderIndex is 455 − 420 = 35.
                get { return mConnection.IsActive(455); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_DC_TieRod_PlateMaterial" />.
            /// </summary>
            [Property(456, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            public string ULBrace_DC_TieRod_PlateMaterial
            {
                // The material is kept as free text, not as a list choice, so the editor gets the
                // raw string that is stored.
                get { return mConnection.ULBrace_DC_TieRod_PlateMaterial; }
                set
                {
                    // String == compares by ordinal value, so a change in letter case alone counts
                    // as a new value and triggers a store and notification. Two nulls compare
                    // equal and return early.
                    if (mConnection.ULBrace_DC_TieRod_PlateMaterial == value)
                        return;
                    // The string is stored exactly as entered, with no trimming or lookup here.
                    mConnection.ULBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// The IsVisibleULBrace_DC_TieRod_PlateMaterial.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(456)]
            public bool IsVisibleULBrace_DC_TieRod_PlateMaterial
            {
                // Uses id 456. Its label key LABEL_DEP_00000029 is also used by id 470; the ids,
                // not the labels, tell the two inputs apart.
                get { return mConnection.IsActive(456); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_DC_TieRod_PlateThickness" />.
            /// </summary>
            [Property(457, "LABEL_DEP_00000150", typeof(CSAStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity ULBrace_DC_TieRod_PlateThickness
            {
                // Returns the stored Quantity; the "10 mm" in the attribute is not applied by this
                // getter.
                get { return mConnection.ULBrace_DC_TieRod_PlateThickness; }
                set
                {
                    // An unchanged value returns before the store.
                    if (mConnection.ULBrace_DC_TieRod_PlateThickness == value)
                        return;
                    // The value is written through with no check against any other quantity in
                    // this class.
                    mConnection.ULBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// The IsVisibleULBrace_DC_TieRod_PlateThickness.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(457)]
            public bool IsVisibleULBrace_DC_TieRod_PlateThickness
            {
                // Uses id 457, whose OrderIndex is 457 − 420 = 37.
                get { return mConnection.IsActive(457); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_DC_TieRod_Setback" />.
            /// </summary>
            [Property(458, "LABEL_DEP_0000001E", typeof(CSAStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity ULBrace_DC_TieRod_Setback
            {
                // Returns the stored Quantity, with a pass-through read like the other inputs.
                get { return mConnection.ULBrace_DC_TieRod_Setback; }
                set
                {
                    // The equality guard avoids a notification when the value is re-entered
                    // unchanged.
                    if (mConnection.ULBrace_DC_TieRod_Setback == value)
                        return;
                    // The value is stored as given, so zero or a negative Quantity is not rejected
                    // here.
                    mConnection.ULBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// The IsVisibleULBrace_DC_TieRod_Setback.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(458)]
            public bool IsVisibleULBrace_DC_TieRod_Setback
            {
                // Uses id 458, the same id as the Property attribute above.
                get { return mConnection.IsActive(458); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_DC_TieRod_Weld" />.
            /// </summary>
            [Property(459, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            public string ULBrace_DC_TieRod_Weld
            {
                // The weld is held as a string, like the material, and is compared and stored as
                // plain text.
                get { return mConnection.ULBrace_DC_TieRod_Weld; }
                set
                {
                    // Ordinal string equality decides whether anything changed; a value that
                    // differs only in case or whitespace still counts as a change.
                    if (mConnection.ULBrace_DC_TieRod_Weld == value)
                        return;
                    // The string is written through unchanged.
                    mConnection.ULBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The IsVisibleULBrace_DC_TieRod_Weld.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(459)]
            public bool IsVisibleULBrace_DC_TieRod_Weld
            {
                // Uses id 459, whose OrderIndex is 459 − 420 = 39.
                get { return mConnection.IsActive(459); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_DC_TieRod_WeldSize" />.
            /// </summary>
            [Property(460, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 40, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity ULBrace_DC_TieRod_WeldSize
            {
                // This input shares label key LABEL_DEP_000000C9 with ULBrace_DC_Weld_Size. The
                // label only chooses display text; ids 460 and 467 are what separate the two
                // fields on mConnection.
                get { return mConnection.ULBrace_DC_TieRod_WeldSize; }
                set
                {
                    // An unchanged size returns early.
                    if (mConnection.ULBrace_DC_TieRod_WeldSize == value)
                        return;
                    // The size is stored with no check against the weld length or clearance here.
                    mConnection.ULBrace_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The IsVisibleULBrace_DC_TieRod_WeldSize.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(460)]
            public bool IsVisibleULBrace_DC_TieRod_WeldSize
            {
                // Uses id 460, whose OrderIndex is 460 − 420 = 40.
                get { return mConnection.IsActive(460); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_DC_TieRod_WeldLength" />.
            /// </summary>
            [Property(461, "LABEL_SER_00000082", typeof(CSAStrings), OrderIndex = 41, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity ULBrace_DC_TieRod_WeldLength
            {
                // Returns the stored length; the "200 mm" in the attribute is metadata for the
                // editor.
                get { return mConnection.ULBrace_DC_TieRod_WeldLength; }
                set
                {
                    // Setting the same Quantity again leaves mConnection untouched and raises
                    // nothing.
                    if (mConnection.ULBrace_DC_TieRod_WeldLength == value)
                        return;
                    // The length is stored as given; this class does not relate it to the other
                    // weld inputs.
                    mConnection.ULBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The IsVisibleULBrace_DC_TieRod_WeldLength.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(461)]
            public bool IsVisibleULBrace_DC_TieRod_WeldLength
            {
                // Uses id 461.
                get { return mConnection.IsActive(461); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_DC_TieRod_WeldClearance" />.
            /// </summary>
            [Property(462, "LABEL_SER_00000053", typeof(CSAStrings), OrderIndex = 42, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity ULBrace_DC_TieRod_WeldClearance
            {
                // Returns the stored clearance Quantity unchanged.
                get { return mConnection.ULBrace_DC_TieRod_WeldClearance; }
                set
                {
                    // The equality guard returns before the store when the value is unchanged.
                    if (mConnection.ULBrace_DC_TieRod_WeldClearance == value)
                        return;
                    // The clearance is written through with no limit applied here.
                    mConnection.ULBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The IsVisibleULBrace_DC_TieRod_WeldClearance.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(462)]
            public bool IsVisibleULBrace_DC_TieRod_WeldClearance
            {
                // Uses id 462, whose OrderIndex is 462 − 420 = 42.
                get { return mConnection.IsActive(462); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_FlattenedEndClearance" />.
            /// </summary>
            [Property(463, "LABEL_SER_00000083", typeof(CSAStrings), OrderIndex = 43, Html = "FlattenedClearance", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity ULBrace_FlattenedEndClearance
            {
                // This is a pass-through read of the stored clearance; the "20 mm" in the
                // attribute is not used as a default here.
                get { return mConnection.ULBrace_FlattenedEndClearance; }
                set
                {
                    // An unchanged value returns before anything is written.
                    if (mConnection.ULBrace_FlattenedEndClearance == value)
                        return;
                    // The clearance is stored directly on mConnection.
                    mConnection.ULBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The IsVisibleULBrace_FlattenedEndClearance.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(463)]
            public bool IsVisibleULBrace_FlattenedEndClearance
            {
                // Uses id 463.
                get { return mConnection.IsActive(463); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_DC_Toe_L" />.
            /// </summary>
            [Property(464, "LABEL_SER_0000005C", typeof(CSAStrings), OrderIndex = 44, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity ULBrace_DC_Toe_L
            {
                // Returns the stored toe length, read independently of the heel length below.
                get { return mConnection.ULBrace_DC_Toe_L; }
                set
                {
                    // Re-entering the same length returns early.
                    if (mConnection.ULBrace_DC_Toe_L == value)
                        return;
                    // The length is stored as given; nothing here keeps it consistent with the
                    // heel length.
                    mConnection.ULBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The IsVisibleULBrace_DC_Toe_L.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(464)]
            public bool IsVisibleULBrace_DC_Toe_L
            {
                // Uses id 464, whose OrderIndex is 464 − 420 = 44.
                get { return mConnection.IsActive(464); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_DC_Heel_L" />.
            /// </summary>
            [Property(465, "LABEL_SER_0000005D", typeof(CSAStrings), OrderIndex = 45, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity ULBrace_DC_Heel_L
            {
                // Returns the stored heel length Quantity.
                get { return mConnection.ULBrace_DC_Heel_L; }
                set
                {
                    // An unchanged value causes no store and no notification.
                    if (mConnection.ULBrace_DC_Heel_L == value)
                        return;
                    // The value is written through with no validation in this class.
                    mConnection.ULBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The IsVisibleULBrace_DC_Heel_L.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(465)]
            public bool IsVisibleULBrace_DC_Heel_L
            {
                // Uses id 465.
                get { return mConnection.IsActive(465); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_DC_Weld" />.
            /// </summary>
            [Property(466, "LABEL_SER_0000005E", typeof(CSAStrings), OrderIndex = 46, Html = "FilletWeldsCSA", IsLeading = false)]
            public string ULBrace_DC_Weld
            {
                // The weld is stored as text; ordinal string equality in the setter decides
                // whether it changed.
                get { return mConnection.ULBrace_DC_Weld; }
                set
                {
                    // The early return on an equal string avoids a redundant refresh.
                    if (mConnection.ULBrace_DC_Weld == value)
                        return;
                    // The string is stored as entered.
                    mConnection.ULBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The IsVisibleULBrace_DC_Weld.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(466)]
            public bool IsVisibleULBrace_DC_Weld
            {
                // Uses id 466, whose OrderIndex is 466 − 420 = 46.
                get { return mConnection.IsActive(466); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_DC_Weld_Size" />.
            /// </summary>
            [Property(467, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 47, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity ULBrace_DC_Weld_Size
            {
                // This shares its label key with the tie-rod weld size (id 460) but reads a
                // separate field on mConnection.
                get { return mConnection.ULBrace_DC_Weld_Size; }
                set
                {
                    // An unchanged size returns early.
                    if (mConnection.ULBrace_DC_Weld_Size == value)
                        return;
                    // The size is written through directly.
                    mConnection.ULBrace_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// The IsVisibleULBrace_DC_Weld_Size.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(467)]
            public bool IsVisibleULBrace_DC_Weld_Size
            {
                // Uses id 467.
                get { return mConnection.IsActive(467); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_DC_s" />.
            /// </summary>
            [Property(468, "LABEL_SER_0000005F", typeof(CSAStrings), OrderIndex = 48, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity ULBrace_DC_s
            {
                // Returns the stored distance as a Quantity; the "25 mm" in the attribute is not
                // applied by this getter.
                get { return mConnection.ULBrace_DC_s; }
                set
                {
                    // The equality guard returns before the store when nothing changed.
                    if (mConnection.ULBrace_DC_s == value)
                        return;
                    // The distance is stored as given, with no range check here.
                    mConnection.ULBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// The IsVisibleULBrace_DC_s.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(468)]
            public bool IsVisibleULBrace_DC_s
            {
                // Uses id 468, whose OrderIndex is 468 − 420 = 48.
                get { return mConnection.IsActive(468); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_Claw_Angle" />.
            /// </summary>
            [Property(469, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 49, Html = "ClawAngles", IsLeading = false)]
            public string ULBrace_Claw_Angle
            {
                // The angle is stored as a string and is not chosen from a PropertyValues list in
                // this class.
                get { return mConnection.ULBrace_Claw_Angle; }
                set
                {
                    // Ordinal string comparison decides whether a change is stored.
                    if (mConnection.ULBrace_Claw_Angle == value)
                        return;
                    // The string is written through unchanged.
                    mConnection.ULBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// The IsVisibleULBrace_Claw_Angle.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(469)]
            public bool IsVisibleULBrace_Claw_Angle
            {
                // Uses id 469.
                get { return mConnection.IsActive(469); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_Claw_Material" />.
            /// </summary>
            [Property(470, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 50, Html = "MaterialAS-NZS", IsLeading = false)]
            public string ULBrace_Claw_Material
            {
                // This shares label key LABEL_DEP_00000029 with ULBrace_DC_TieRod_PlateMaterial
                // but reads its own field; ids 456 and 470 keep them apart.
                get { return mConnection.ULBrace_Claw_Material; }
                set
                {
                    // An equal string returns before the store.
                    if (mConnection.ULBrace_Claw_Material == value)
                        return;
                    // The material string is stored as entered.
                    mConnection.ULBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// The IsVisibleULBrace_Claw_Material.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(470)]
            public bool IsVisibleULBrace_Claw_Material
            {
                // Uses id 470, whose OrderIndex is 470 − 420 = 50.
                get { return mConnection.IsActive(470); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_Claw_LSOGus" />.
            /// </summary>
            [Property(471, "LABEL_CAR_00000031", typeof(CSAStrings), OrderIndex = 51, Html = "ClawAngles", IsLeading = false)]
            public bool ULBrace_Claw_LSOGus
            {
                // This is a plain bool read from mConnection, so the editor gets exactly the
                // stored flag.
                get { return mConnection.ULBrace_Claw_LSOGus; }
                set
                {
                    // Setting the flag to its current state returns early; an actual flip, such as
                    // false to true, stores the value and notifies once.
                    if (mConnection.ULBrace_Claw_LSOGus == value)
                        return;
                    // The flag is stored directly.
                    mConnection.ULBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// The IsVisibleULBrace_Claw_LSOGus.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(471)]
            public bool IsVisibleULBrace_Claw_LSOGus
            {
                // Uses id 471.
                get { return mConnection.IsActive(471); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_Claw_Bolts_bolt" />.
            /// </summary>
            [Property(472, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 52, Html = "BoltsGroupAS", IsLeading = false)]
            public string ULBrace_Claw_Bolts_bolt
            {
                // The bolt is held as a string and passed through on read.
                get { return mConnection.ULBrace_Claw_Bolts_bolt; }
                set
                {
                    // Ordinal string equality guards the store.
                    if (mConnection.ULBrace_Claw_Bolts_bolt == value)
                        return;
                    // The string is written through with no lookup or validation here.
                    mConnection.ULBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// The IsVisibleULBrace_Claw_Bolts_bolt.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(472)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt
            {
                // Uses id 472, whose OrderIndex is 472 − 420 = 52.
                get { return mConnection.IsActive(472); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_Claw_Bolts_nrow" />.
            /// </summary>
            [Property(473, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 53, Html = "BoltsGroupAS", IsLeading = false)]
            public int ULBrace_Claw_Bolts_nrow
            {
                // This shares label key LABEL_SER_00000056 with ULBrace_DC_Bolts_ncol (id 450),
                // but it reads the claw row count, a different field.
                get { return mConnection.ULBrace_Claw_Bolts_nrow; }
                set
                {
                    // An unchanged count returns early.
                    if (mConnection.ULBrace_Claw_Bolts_nrow == value)
                        return;
                    // The count is stored as given; 0 or a negative value is not rejected here.
                    mConnection.ULBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// The IsVisibleULBrace_Claw_Bolts_nrow.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(473)]
            public bool IsVisibleULBrace_Claw_Bolts_nrow
            {
                // Uses id 473.
                get { return mConnection.IsActive(473); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_Claw_Gage" />.
            /// </summary>
            [Property(474, "LABEL_CAR_00000032", typeof(CSAStrings), OrderIndex = 54, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity ULBrace_Claw_Gage
            {
                // Returns the stored gage Quantity; the "100 mm" in the attribute is metadata
                // only.
                get { return mConnection.ULBrace_Claw_Gage; }
                set
                {
                    // The equality guard skips the store and notification when the value is
                    // unchanged.
                    if (mConnection.ULBrace_Claw_Gage == value)
                        return;
                    // The gage is written through directly.
                    mConnection.ULBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// The IsVisibleULBrace_Claw_Gage.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(474)]
            public bool IsVisibleULBrace_Claw_Gage
            {
                // Uses id 474, whose OrderIndex is 474 − 420 = 54.
                get { return mConnection.IsActive(474); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_Claw_Bolts_spaV" />.
            /// </summary>
            [Property(475, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity ULBrace_Claw_Bolts_spaV
            {
                // Returns the claw bolt spacing, which is separate from the brace spacing fields
                // above.
                get { return mConnection.ULBrace_Claw_Bolts_spaV; }
                set
                {
                    // An unchanged value returns early.
                    if (mConnection.ULBrace_Claw_Bolts_spaV == value)
                        return;
                    // The spacing is stored with no check against the gage or row count.
                    mConnection.ULBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The IsVisibleULBrace_Claw_Bolts_spaV.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(475)]
            public bool IsVisibleULBrace_Claw_Bolts_spaV
            {
                // Uses id 475.
                get { return mConnection.IsActive(475); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_Claw_Bolts_bolt_HT" />.
            /// </summary>
            [Property(476, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 56, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_Claw_Bolts_bolt_HT
            {
                // This is a second hole-type input using the same int-over-HoleTypes pattern as id
                // 448, but for the claw bolts, with its own label key and field.
                get { return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    // The comparison is on the integer value, so re-selecting the current entry
                    // does nothing.
                    if ((int)mConnection.ULBrace_Claw_Bolts_bolt_HT == value)
                        return;
                    // The int key is cast to HoleTypes; keys 0 to 3 come from the list below.
                    mConnection.ULBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    // Notification is raised after the store so that refreshed views read the new
                    // hole type.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The ULBrace_Claw_Bolts_bolt_HTList.
            /// </summary>
            /// <returns>The <see cref="DisplayedKeyValuePair{int}[]"/>.</returns>
            [PropertyValues(476)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_HTList
            {
                // PropertyValues(476) binds this list to the claw hole-type input with the same
                // id.
                get
                {
                    // This array has the same keys and strings as the list for id 448 but is built
                    // separately, so editing one list leaves the other unchanged.
                    return new DisplayedKeyValuePair<int>[]
                    {
                         new DisplayedKeyValuePair<int>( 0,CSAStrings.DROPDOWN_DEP_0000000C),
                         new DisplayedKeyValuePair<int>( 1,CSAStrings.DROPDOWN_DEP_0000000D),
                         new DisplayedKeyValuePair<int>( 2,CSAStrings.DROPDOWN_DEP_0000000E),
                         new DisplayedKeyValuePair<int>( 3,CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }

            /// <summary>
            /// The IsVisibleULBrace_Claw_Bolts_bolt_HT.
            /// </summary>
            /// <returns>The <see cref="bool"/>.</returns>
            [PropertyVisible(476)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_HT
            {
                // Uses id 476, whose OrderIndex is 476 − 420 = 56.
                get { return mConnection.IsActive(476); }
            }

            /// <summary>
            /// Defines the <see cref="ULBrace_Claw_Bolts_bolt_VertSlot" />.
            /// </summary>
            [Property(477, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 57, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_Claw_Bolts_bolt_VertSlot
            {
                // This is the claw-bolt slot direction, exposed as an int like id 449; its id 477
                // gives OrderIndex 477 − 420 = 57.
                get { return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    // An unchanged integer returns before the store.
                    if ((int)mConnection.ULBrace_Claw_Bolts_bolt_VertSlot == value)
                        return;
                    // The int is cast to SlotDirection, so key 0 maps to the member with value 0
                    // and key 1 to the member with value 1.
                    mConnection.ULBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    // Notification follows the store, as in every other setter here.
                    NotifyPropertiesChanged();
                }
            }



        }

        #endregion
    }
}
