/*
 * Exposes one connection's right beam-to-gusset angle inputs to a property editor as a nested zone
 * view model. It covers the beam-side bolt group, holes, slots and weld, the support-side
 * connection type, and the support-side bolts, holes, slots and weld. Every getter and setter goes
 * straight to mConnection, so this part keeps no state of its own and the connection object is the
 * one place the values live. Each editable property carries a numeric ID that links it to a
 * PropertyVisible flag and, for enum-backed fields, to a PropertyValues list of int keys with
 * localized labels. Most of these flags come from mConnection.IsActive with the same ID. Setters
 * skip unchanged values; otherwise they store the value and then call NotifyPropertiesChanged.
 */
using System;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using General.Core;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;

namespace AISCConnectionDesignVM.Connections
{
    public partial class HorizontalGussetBBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        partial class HorizontalGussetBBB_VM_Zone6 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// ID 53 is the key shared by this PropertyAttribute and the PropertyVisible(53) flag
            /// below. Across this file the OrderIndex values rise by one per field, from 16 here to
            /// 37 on the last property. A field added between two others needs an OrderIndex that
            /// does not clash with the ones already used.
            /// </summary>
            [PropertyAttribute(53, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 16, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity RightBeamToGussetAngleBeamSideBoltsSpaV
            {
                // The getter reads mConnection on every call rather than a cached copy, so a value
                // changed on the connection by other code shows up on the next read.
                get
                {
                    return mConnection.RightBeamToGussetAngleBeamSideBoltsSpaV;
                }
                set
                {
                    // The early return stops NotifyPropertiesChanged from running when the editor
                    // writes back the value it just read. Whether two Quantity values count as
                    // equal is decided by the == operator of Quantity.
                    if (mConnection.RightBeamToGussetAngleBeamSideBoltsSpaV == value)
                        return;
                    mConnection.RightBeamToGussetAngleBeamSideBoltsSpaV = value;
                    // NotifyPropertiesChanged is called with no property name and only after
                    // mConnection already holds the new value, so anything that reacts to it reads
                    // the updated state.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The flag is read-only and computed on demand; it has no backing field here, so it
            /// cannot fall out of step with mConnection.
            /// </summary>
            [PropertyVisible(53)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsSpaV
            {
                get
                {
                    // Visibility is decided by the connection, not by this view model. The number
                    // passed to IsActive matches the PropertyVisible ID and the property's own
                    // PropertyAttribute ID. Keep all three in step when copying a block, or the
                    // flag will answer for a different field.
                    return mConnection.IsActive(53);
                }
            }

            /// <summary>
            /// The label key used here is used again for the support-side field with ID 68, but the
            /// two properties read and write separate members of mConnection.
            /// </summary>
            [PropertyAttribute(54, "LABEL_SER_00000008", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 17, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity RightBeamToGussetAngleBeamSideBoltsAngleLeV
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeV;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeV == value)
                        return;
                    mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeV = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Same pattern as the other flags: the field shows or hides according to whatever
            /// IsActive(54) returns on the connection at read time.
            /// </summary>
            [PropertyVisible(54)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsAngleLeV
            {
                get
                {
                    return mConnection.IsActive(54);
                }
            }

            /// <summary>
            /// Field ID 55 follows the same pass-through rule as ID 54, reading and writing its own
            /// separate member of mConnection.
            /// </summary>
            [PropertyAttribute(55, "LABEL_SER_00000009", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 18, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity RightBeamToGussetAngleBeamSideBoltsAngleLeH
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeH;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeH == value)
                        return;
                    mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(55)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsAngleLeH
            {
                get
                {
                    return mConnection.IsActive(55);
                }
            }

            /// <summary>
            /// The connection stores this value as a HoleTypes enum, but the property is typed int
            /// so the editor can pair it with the int keys of the PropertyValues(56) list.
            /// </summary>
            [PropertyAttribute(56, "LABEL_SCR_00000088", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 19, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideBoltsMemberHoleType
            {
                get
                {
                    // Convert.ToInt32 turns the stored enum into its underlying integer; for
                    // example, a stored value whose underlying number is 2 is shown as the list
                    // entry with key 2.
                    return Convert.ToInt32(mConnection.RightBeamToGussetAngleBeamSideBoltsMemberHoleType);
                }
                set
                {
                    // The comparison is done in int form, so an edit that picks key 2 while the
                    // connection already holds the enum value 2 returns without writing or
                    // notifying.
                    if ((int)mConnection.RightBeamToGussetAngleBeamSideBoltsMemberHoleType == value)
                        return;
                    // A C# enum cast does not check its range. An int outside the list's keys,
                    // such as 7, would be stored as (HoleTypes)7, so in this file the choice list
                    // is the only thing limiting the input.
                    mConnection.RightBeamToGussetAngleBeamSideBoltsMemberHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(56) ties this list to the property with ID 56. The editor offers
            /// these keys as the allowed values for that int property.
            /// </summary>
            [PropertyValues(56)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleBeamSideBoltsMemberHoleTypeList
            {
                get
                {
                    // A new array is built on each read, with keys 0 to 3 in ascending order. The
                    // same four keys and labels are repeated for IDs 58, 70 and 72. A change to
                    // the hole-type choices has to be made in all four lists to keep both sides
                    // consistent.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F) };
                }
            }
            /// <summary>
            /// Field 56's visibility is decided by IsActive(56) on the connection, like the other
            /// flags.
            /// </summary>
            [PropertyVisible(56)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsMemberHoleType
            {
                get
                {
                    return mConnection.IsActive(56);
                }
            }

            /// <summary>
            /// The connection stores this as a SlotDirection enum, shown here as int. The setter
            /// checks for an unchanged value and casts back to the enum, just as the hole-type
            /// field does.
            /// </summary>
            [PropertyAttribute(57, "LABEL_SCR_00000089", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 20, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection
            {
                get
                {
                    // Convert.ToInt32 gives the enum's underlying number, which must equal one of
                    // the keys 1 or 0 in the list below for the editor to show a match.
                    return Convert.ToInt32(mConnection.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection);
                }
                set
                {
                    if ((int)mConnection.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection == value)
                        return;
                    mConnection.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This list holds only two keys, so any other SlotDirection value stored on the
            /// connection has no entry the editor can show.
            /// </summary>
            [PropertyValues(57)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleBeamSideBoltsMemberSlotDirectionList
            {
                get
                {
                    // The keys are listed 1 first, then 0, so the entry with key 1 comes first in
                    // this array even though 0 is the lower number. The lists for IDs 59, 71 and
                    // 73 use the same order.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082) };
                }
            }
            [PropertyVisible(57)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsMemberSlotDirection
            {
                get
                {
                    return mConnection.IsActive(57);
                }
            }

            /// <summary>
            /// This field covers holes in the angle, where ID 56 covers the member. It reads and
            /// writes a separate HoleTypes member of mConnection but offers the same four choices.
            /// </summary>
            [PropertyAttribute(58, "LABEL_SCR_000000C6", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 21, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideBoltsAngleHoleType
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightBeamToGussetAngleBeamSideBoltsAngleHoleType);
                }
                set
                {
                    if ((int)mConnection.RightBeamToGussetAngleBeamSideBoltsAngleHoleType == value)
                        return;
                    mConnection.RightBeamToGussetAngleBeamSideBoltsAngleHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The list is tied to ID 58 by its attribute number; it is built anew on every read,
            /// so nothing is shared between calls.
            /// </summary>
            [PropertyValues(58)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleBeamSideBoltsAngleHoleTypeList
            {
                get
                {
                    // These are the same keys and labels as the member hole-type list. Keep the
                    // two in step when the choices change.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F) };
                }
            }
            [PropertyVisible(58)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsAngleHoleType
            {
                get
                {
                    return mConnection.IsActive(58);
                }
            }

            /// <summary>
            /// This is the slot direction for the angle's holes, stored separately from the
            /// member's slot direction at ID 57.
            /// </summary>
            [PropertyAttribute(59, "LABEL_SCR_000000C7", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 22, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection);
                }
                set
                {
                    if ((int)mConnection.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection == value)
                        return;
                    mConnection.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(59) pairs this two-entry list with the angle slot-direction field
            /// above.
            /// </summary>
            [PropertyValues(59)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleBeamSideBoltsAngleSlotDirectionList
            {
                get
                {
                    // This has the same order as the other slot lists, with key 1 before key 0.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082) };
                }
            }
            [PropertyVisible(59)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsAngleSlotDirection
            {
                get
                {
                    return mConnection.IsActive(59);
                }
            }

            /// <summary>
            /// The weld is a string, so it is passed through as text without any parsing or
            /// checking in this view model.
            /// </summary>
            [PropertyAttribute(60, "LABEL_SCR_0000008D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 23, Html = "FilletWeld", IsLeading = false)]
            public string RightBeamToGussetAngleBeamSideWeld
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleBeamSideWeld;
                }
                set
                {
                    // C# compares strings by value, so writing the same text again, or null over
                    // null, returns early without notifying.
                    if (mConnection.RightBeamToGussetAngleBeamSideWeld == value)
                        return;
                    mConnection.RightBeamToGussetAngleBeamSideWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(60)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideWeld
            {
                get
                {
                    return mConnection.IsActive(60);
                }
            }

            /// <summary>
            /// WeldD is a plain int on the connection with no PropertyValues list, so any integer
            /// the editor sends is stored as it is.
            /// </summary>
            [PropertyAttribute(61, "LABEL_SCR_0000008E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 24, Html = "FilletWeld", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideWeldD
            {
                get
                {
                    // There is no enum conversion here; the getter returns the connection's int
                    // directly.
                    return mConnection.RightBeamToGussetAngleBeamSideWeldD;
                }
                set
                {
                    // A plain integer comparison: writing 5 when the connection already holds 5
                    // does nothing.
                    if (mConnection.RightBeamToGussetAngleBeamSideWeldD == value)
                        return;
                    mConnection.RightBeamToGussetAngleBeamSideWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(61)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideWeldD
            {
                get
                {
                    return mConnection.IsActive(61);
                }
            }

            /// <summary>
            /// The support-side connection type is stored as a ConnectionTypes enum and shown as an
            /// int picked from the PropertyValues(62) list.
            /// </summary>
            [PropertyAttribute(62, "LABEL_SCR_00000030", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 25, Html = "boltedWelded", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideConnectionType
            {
                get
                {
                    // Convert.ToInt32 exposes the enum's underlying number so it can be matched
                    // against the keys 1 and 2 below.
                    return Convert.ToInt32(mConnection.RightBeamToGussetAngleSupportSideConnectionType);
                }
                set
                {
                    // The check is done on the int value before casting, so picking the type
                    // already held neither writes nor notifies.
                    if ((int)mConnection.RightBeamToGussetAngleSupportSideConnectionType == value)
                        return;
                    // The cast is not range-checked; an int outside 1 and 2 would still be stored
                    // as a ConnectionTypes value.
                    mConnection.RightBeamToGussetAngleSupportSideConnectionType = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This list is tied to ID 62 and offers just two choices.
            /// </summary>
            [PropertyValues(62)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleSupportSideConnectionTypeList
            {
                get
                {
                    // Only keys 1 and 2 are offered, and 0 is not. A stored ConnectionTypes whose
                    // number is 0 or any other value outside 1 and 2 has no matching entry in this
                    // list.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000F) };
                }
            }
            /// <summary>
            /// Whether the support-side connection type is shown depends on IsActive(62) on the
            /// connection.
            /// </summary>
            [PropertyVisible(62)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideConnectionType
            {
                get
                {
                    return mConnection.IsActive(62);
                }
            }

            /// <summary>
            /// The support-side bolt fields below repeat the beam-side group with IDs 63 to 74.
            /// Each side has its own values on mConnection, even where the labels are the same.
            /// </summary>
            [PropertyAttribute(63, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 26, Html = "Bolt", IsLeading = false)]
            public string RightBeamToGussetAngleSupportSideBolts
            {
                // Like the beam-side bolts, this is a string passed straight through to
                // mConnection.
                get
                {
                    return mConnection.RightBeamToGussetAngleSupportSideBolts;
                }
                set
                {
                    // String equality by value means an unchanged bolt text, or null written over
                    // null, skips storing and notifying.
                    if (mConnection.RightBeamToGussetAngleSupportSideBolts == value)
                        return;
                    mConnection.RightBeamToGussetAngleSupportSideBolts = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(63)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBolts
            {
                get
                {
                    return mConnection.IsActive(63);
                }
            }

            /// <summary>
            /// Ncols is stored as a plain int with no list or limit in this view model, so zero or
            /// negative counts pass through to mConnection unchanged.
            /// </summary>
            [PropertyAttribute(64, "LABEL_SCR_00000080", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 27, Html = "BoltsGroup", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltNcols
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleSupportSideBoltNcols;
                }
                set
                {
                    // The early return compares integers, so writing back the count just read does
                    // not notify.
                    if (mConnection.RightBeamToGussetAngleSupportSideBoltNcols == value)
                        return;
                    mConnection.RightBeamToGussetAngleSupportSideBoltNcols = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(64)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltNcols
            {
                get
                {
                    return mConnection.IsActive(64);
                }
            }

            /// <summary>
            /// Nrows follows the same int pass-through rule as Ncols, with its own ID 65 and
            /// visibility flag.
            /// </summary>
            [PropertyAttribute(65, "LABEL_SCR_00000081", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltNrows
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleSupportSideBoltNrows;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleSupportSideBoltNrows == value)
                        return;
                    mConnection.RightBeamToGussetAngleSupportSideBoltNrows = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(65)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltNrows
            {
                get
                {
                    return mConnection.IsActive(65);
                }
            }

            /// <summary>
            /// SpaH on the support side has ID 66. It reads and writes a separate Quantity member
            /// of mConnection.
            /// </summary>
            [PropertyAttribute(66, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity RightBeamToGussetAngleSupportSideBoltsSpaH
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleSupportSideBoltsSpaH;
                }
                set
                {
                    // As on the beam side, equality comes from the Quantity == operator; a value
                    // that compares equal is not written again.
                    if (mConnection.RightBeamToGussetAngleSupportSideBoltsSpaH == value)
                        return;
                    mConnection.RightBeamToGussetAngleSupportSideBoltsSpaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(66)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsSpaH
            {
                get
                {
                    return mConnection.IsActive(66);
                }
            }

            /// <summary>
            /// The support-side SpaV has the same label key as the beam-side field with ID 53 but
            /// keeps its own value on the connection.
            /// </summary>
            [PropertyAttribute(67, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity RightBeamToGussetAngleSupportSideBoltsSpaV
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleSupportSideBoltsSpaV;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleSupportSideBoltsSpaV == value)
                        return;
                    mConnection.RightBeamToGussetAngleSupportSideBoltsSpaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(67)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsSpaV
            {
                get
                {
                    return mConnection.IsActive(67);
                }
            }

            /// <summary>
            /// This shares label LABEL_SER_00000008 with ID 54. Editing one side's value does not
            /// touch the other.
            /// </summary>
            [PropertyAttribute(68, "LABEL_SER_00000008", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity RightBeamToGussetAngleSupportSideBoltsAngleLeV
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeV;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeV == value)
                        return;
                    mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(68)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsAngleLeV
            {
                get
                {
                    return mConnection.IsActive(68);
                }
            }

            /// <summary>
            /// This shares its label with ID 55 and keeps its own Quantity member on the
            /// connection.
            /// </summary>
            [PropertyAttribute(69, "LABEL_SER_00000009", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 32, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity RightBeamToGussetAngleSupportSideBoltsAngleLeH
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeH;
                }
                set
                {
                    if (mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeH == value)
                        return;
                    mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(69)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsAngleLeH
            {
                get
                {
                    return mConnection.IsActive(69);
                }
            }

            /// <summary>
            /// The support-side member hole type uses its own label key but the same four hole-type
            /// choices as IDs 56 and 58.
            /// </summary>
            [PropertyAttribute(70, "LABEL_MAR_0000003C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 33, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltsMemberHoleType
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightBeamToGussetAngleSupportSideBoltsMemberHoleType);
                }
                set
                {
                    // The int is compared before the cast to HoleTypes, which is not
                    // range-checked, so the list below is what limits the choice.
                    if ((int)mConnection.RightBeamToGussetAngleSupportSideBoltsMemberHoleType == value)
                        return;
                    mConnection.RightBeamToGussetAngleSupportSideBoltsMemberHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(70) ties this list to the support-side member hole type.
            /// </summary>
            [PropertyValues(70)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleSupportSideBoltsMemberHoleTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F) };
                }
            }
            [PropertyVisible(70)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsMemberHoleType
            {
                get
                {
                    return mConnection.IsActive(70);
                }
            }

            /// <summary>
            /// The support-side member slot direction is stored as SlotDirection and shown as int,
            /// in the same way as ID 57.
            /// </summary>
            [PropertyAttribute(71, "LABEL_MAR_0000003D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 34, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection);
                }
                set
                {
                    if ((int)mConnection.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection == value)
                        return;
                    mConnection.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This is the two-key slot list again, bound to ID 71.
            /// </summary>
            [PropertyValues(71)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleSupportSideBoltsMemberSlotDirectionList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082) };
                }
            }
            [PropertyVisible(71)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsMemberSlotDirection
            {
                get
                {
                    return mConnection.IsActive(71);
                }
            }

            /// <summary>
            /// The support-side angle hole type has the same label key as the beam-side ID 58 but
            /// its own value on mConnection.
            /// </summary>
            [PropertyAttribute(72, "LABEL_SCR_000000C6", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 35, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltsAngleHoleType
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightBeamToGussetAngleSupportSideBoltsAngleHoleType);
                }
                set
                {
                    if ((int)mConnection.RightBeamToGussetAngleSupportSideBoltsAngleHoleType == value)
                        return;
                    mConnection.RightBeamToGussetAngleSupportSideBoltsAngleHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This list has the four hole-type keys 0 to 3 and is bound to ID 72.
            /// </summary>
            [PropertyValues(72)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleSupportSideBoltsAngleHoleTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F) };
                }
            }
            [PropertyVisible(72)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsAngleHoleType
            {
                get
                {
                    return mConnection.IsActive(72);
                }
            }

            /// <summary>
            /// The support-side angle slot direction is separate from the beam-side ID 59 even
            /// though the label key is the same.
            /// </summary>
            [PropertyAttribute(73, "LABEL_SCR_000000C7", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 36, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection);
                }
                set
                {
                    if ((int)mConnection.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection == value)
                        return;
                    mConnection.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This is the two-key slot list for ID 73, with key 1 listed first.
            /// </summary>
            [PropertyValues(73)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleSupportSideBoltsAngleSlotDirectionList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082) };
                }
            }
            [PropertyVisible(73)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsAngleSlotDirection
            {
                get
                {
                    return mConnection.IsActive(73);
                }
            }

            /// <summary>
            /// The support-side weld is a string stored on its own member of mConnection, separate
            /// from the beam-side weld at ID 60.
            /// </summary>
            [PropertyAttribute(74, "LABEL_MAR_0000003E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 37, Html = "FilletWeld", IsLeading = false)]
            public string RightBeamToGussetAngleSupportSideWeld
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleSupportSideWeld;
                }
                set
                {
                    // String comparison by value means writing the same weld text again returns
                    // early.
                    if (mConnection.RightBeamToGussetAngleSupportSideWeld == value)
                        return;
                    mConnection.RightBeamToGussetAngleSupportSideWeld = value;
                    // The notification follows the store, like every other setter in this file, so
                    // readers see the new weld text.
                    NotifyPropertiesChanged();
                }
            }
        }
    }

}
