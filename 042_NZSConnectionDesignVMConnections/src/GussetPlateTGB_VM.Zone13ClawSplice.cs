/*
 * Exposes the claw angle, its bolt group and the splice plates of one branch of a gusset
 * connection as editable properties of a zone view model, each a thin pass-through to the matching
 * member of the shared mConnection object. Every property carries a Property attribute with a
 * numeric id, a label key resolved through NZSStrings, an OrderIndex and an Html tag, and a
 * PropertyVisible member with the same id asks mConnection.IsActive for that id. Setters write
 * only when the new value differs and then call NotifyPropertiesChanged, so mConnection holds the
 * values and this class keeps no copy of them. Enum-backed members are exposed as int, with a
 * PropertyValues list of key and label pairs under the same id.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using System;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Properties Groupings

        partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// Ids in this zone run from 294 to 322 and OrderIndex from 45 to 73, both rising by
            /// one per property in declaration order. A property added between two others needs a
            /// fresh id shared by its Property, PropertyVisible and, if any, PropertyValues
            /// attributes, and the OrderIndex values after it shift if the sequence is to stay
            /// consecutive. The QuantitySpecificationsAttribute string, here "200 mm", pairs a
            /// number with a unit for this Quantity-typed member.
            /// </summary>
            [Property(294, "LABEL_SER_0000005B", typeof(NZSStrings), OrderIndex = 45, Html = "FilletWeldsAS")]
            [QuantitySpecificationsAttribute("200 mm")]
            public Quantity ULBranch_DC_Heel_L
            {
                // The getter reads through to mConnection on every call with no caching, so a
                // change made on the connection by other code shows up the next time this property
                // is read.
                get { return mConnection.ULBranch_DC_Heel_L; }
                set
                {
                    // The early return skips both the write and the notification when the value
                    // equals the stored one, so assigning 200 mm over a stored 200 mm raises no
                    // change; the comparison uses the == defined for Quantity.
                    if (mConnection.ULBranch_DC_Heel_L == value) return;
                    mConnection.ULBranch_DC_Heel_L = value;
                    // NotifyPropertiesChanged runs only after the assignment, so anything that
                    // reads properties while handling it already sees the new value; it is called
                    // with no argument and names no single property.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is worked out again on every read from mConnection.IsActive(294), the
            /// same id as the Property attribute above; the flag is not stored, so it always
            /// reflects what the connection reports at the moment of reading.
            /// </summary>
            [PropertyVisible(294)] public bool IsVisibleULBranch_DC_Heel_L { get { return mConnection.IsActive(294); } }

            /// <summary>
            /// This weld member is a string, so the check below uses C# string equality: ordinal
            /// and case-sensitive, with null equal only to null. A value differing only in letter
            /// case therefore counts as a change and is written and notified.
            /// </summary>
            [Property(295, "LABEL_SER_00000091", typeof(NZSStrings), OrderIndex = 46, Html = "FilletWeldsAS")]
            public string ULBranch_DC_Weld
            {
                get { return mConnection.ULBranch_DC_Weld; }
                set
                {
                    if (mConnection.ULBranch_DC_Weld == value) return;
                    mConnection.ULBranch_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(295)] public bool IsVisibleULBranch_DC_Weld { get { return mConnection.IsActive(295); } }

            /// <summary>
            /// Same pattern as the heel length, with "6 mm" as the quantity specification string
            /// for the weld size.
            /// </summary>
            [Property(296, "LABEL_CAR_00000077", typeof(NZSStrings), OrderIndex = 47, Html = "FilletWeldsAS")]
            [QuantitySpecificationsAttribute("6 mm")]
            public Quantity ULBranch_DC_Weld_Size
            {
                get { return mConnection.ULBranch_DC_Weld_Size; }
                set
                {
                    // The weld size follows the same equality guard; writing a different Quantity
                    // replaces the stored one and triggers a single notification.
                    if (mConnection.ULBranch_DC_Weld_Size == value) return;
                    mConnection.ULBranch_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(296)] public bool IsVisibleULBranch_DC_Weld_Size { get { return mConnection.IsActive(296); } }

            /// <summary>
            /// This member shares the Quantity pattern with a "25 mm" specification string; its
            /// Html tag differs from the weld members above, while the id and OrderIndex continue
            /// the same sequence.
            /// </summary>
            [Property(297, "LABEL_SER_0000005D", typeof(NZSStrings), OrderIndex = 48, Html = "GussetDistBetweenWeldAndPlateEnd")]
            [QuantitySpecificationsAttribute("25 mm")]
            public Quantity ULBranch_DC_s
            {
                get { return mConnection.ULBranch_DC_s; }
                set
                {
                    if (mConnection.ULBranch_DC_s == value) return;
                    mConnection.ULBranch_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(297)] public bool IsVisibleULBranch_DC_s { get { return mConnection.IsActive(297); } }

            /// <summary>
            /// From here the members describe the claw angle; the angle is held as a string and
            /// compared by string equality like the weld member above.
            /// </summary>
            [Property(298, "LABEL_CAR_00000019", typeof(NZSStrings), OrderIndex = 49, Html = "ClawAngles")]
            public string ULBranch_Claw_Angle
            {
                get { return mConnection.ULBranch_Claw_Angle; }
                set
                {
                    if (mConnection.ULBranch_Claw_Angle == value) return;
                    mConnection.ULBranch_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(298)] public bool IsVisibleULBranch_Claw_Angle { get { return mConnection.IsActive(298); } }

            /// <summary>
            /// The claw material is a string pass-through; its label key is also used by the splice
            /// material further down, so the two rows carry the same label text and are told apart
            /// by their position.
            /// </summary>
            [Property(299, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 50, Html = "MaterialAS-NZS")]
            public string ULBranch_Claw_Material
            {
                get { return mConnection.ULBranch_Claw_Material; }
                set
                {
                    if (mConnection.ULBranch_Claw_Material == value) return;
                    mConnection.ULBranch_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(299)] public bool IsVisibleULBranch_Claw_Material { get { return mConnection.IsActive(299); } }

            /// <summary>
            /// A bool pass-through: assigning the stored value again returns early, while each
            /// switch between true and false writes and notifies once.
            /// </summary>
            [Property(300, "LABEL_JOA_0000000E", typeof(NZSStrings), OrderIndex = 51, Html = "ClawAngles")]
            public bool ULBranch_Claw_LSOGus
            {
                get { return mConnection.ULBranch_Claw_LSOGus; }
                set
                {
                    if (mConnection.ULBranch_Claw_LSOGus == value) return;
                    mConnection.ULBranch_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(300)] public bool IsVisibleULBranch_Claw_LSOGus { get { return mConnection.IsActive(300); } }

            /// <summary>
            /// The claw bolt is held as a string with the same guarded write as the other string
            /// members.
            /// </summary>
            [Property(301, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 52, Html = "BoltsGroupAS")]
            public string ULBranch_Claw_Bolts_bolt
            {
                get { return mConnection.ULBranch_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.ULBranch_Claw_Bolts_bolt == value) return;
                    mConnection.ULBranch_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(301)] public bool IsVisibleULBranch_Claw_Bolts_bolt { get { return mConnection.IsActive(301); } }

            /// <summary>
            /// The row count is passed as a plain int with no range check in this setter, so 0 or a
            /// negative number reaches mConnection exactly as given.
            /// </summary>
            [Property(302, "LABEL_SER_00000055", typeof(NZSStrings), OrderIndex = 53, Html = "BoltsGroupAS")]
            public int ULBranch_Claw_Bolts_nrow
            {
                get { return mConnection.ULBranch_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.ULBranch_Claw_Bolts_nrow == value) return;
                    mConnection.ULBranch_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(302)] public bool IsVisibleULBranch_Claw_Bolts_nrow { get { return mConnection.IsActive(302); } }

            /// <summary>
            /// The gage is a Quantity with a "100 mm" specification string and shares the
            /// bolt-group Html tag with the members around it.
            /// </summary>
            [Property(303, "LABEL_JOA_0000000F", typeof(NZSStrings), OrderIndex = 54, Html = "BoltsGroupAS")]
            [QuantitySpecificationsAttribute("100 mm")]
            public Quantity ULBranch_Claw_Gage
            {
                get { return mConnection.ULBranch_Claw_Gage; }
                set
                {
                    if (mConnection.ULBranch_Claw_Gage == value) return;
                    mConnection.ULBranch_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(303)] public bool IsVisibleULBranch_Claw_Gage { get { return mConnection.IsActive(303); } }

            /// <summary>
            /// The vertical bolt spacing uses "70 mm" as its specification string and the same
            /// guarded write.
            /// </summary>
            [Property(304, "LABEL_CAR_000000F7", typeof(NZSStrings), OrderIndex = 55, Html = "BoltsGroupAS")]
            [QuantitySpecificationsAttribute("70 mm")]
            public Quantity ULBranch_Claw_Bolts_spaV
            {
                get { return mConnection.ULBranch_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.ULBranch_Claw_Bolts_spaV == value) return;
                    mConnection.ULBranch_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(304)] public bool IsVisibleULBranch_Claw_Bolts_spaV { get { return mConnection.IsActive(304); } }

            /// <summary>
            /// The hole type is exposed as int while mConnection stores a HoleTypes enum. The
            /// getter converts the enum with Convert.ToInt32 and the setter casts the int back, so
            /// picking key 2 from the list below stores the HoleTypes member whose numeric value is
            /// 2, and reading it back returns 2.
            /// </summary>
            [Property(305, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 56, Html = "HoleSlotAllCodes")]
            public int ULBranch_Claw_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULBranch_Claw_Bolts_bolt_HT); }
                set
                {
                    // The incoming int is cast before the comparison, so the guard compares enum
                    // to enum; the cast itself checks nothing, which leaves the PropertyValues
                    // list as the only source of the keys offered.
                    if (mConnection.ULBranch_Claw_Bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) return;
                    mConnection.ULBranch_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(305) ties this list to the hole type property by id. A new array is
            /// built on every read, and keys 0 to 3 are cast straight to HoleTypes by the setter,
            /// so each key has to equal the numeric value of the enum member its label describes.
            /// </summary>
            [PropertyValues(305)]
            public DisplayedKeyValuePair<int>[] ULBranch_Claw_Bolts_bolt_HTList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
                        new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
                        new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E),
                    };
                }
            }
            /// <summary>
            /// Visibility for the hole type and its list comes from the same IsActive(305) query.
            /// </summary>
            [PropertyVisible(305)] public bool IsVisibleULBranch_Claw_Bolts_bolt_HT { get { return mConnection.IsActive(305); } }

            /// <summary>
            /// Same int-to-enum pattern as the hole type, this time with SlotDirection: the getter
            /// converts with Convert.ToInt32, the setter casts the chosen key back.
            /// </summary>
            [Property(306, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 57, Html = "HoleSlotAllCodes")]
            public int ULBranch_Claw_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULBranch_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.ULBranch_Claw_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) return;
                    mConnection.ULBranch_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Only keys 0 and 1 are listed, each cast by the setter to the SlotDirection member
            /// with that numeric value.
            /// </summary>
            [PropertyValues(306)]
            public DisplayedKeyValuePair<int>[] ULBranch_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000060),
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000005F),
                    };
                }
            }
            [PropertyVisible(306)] public bool IsVisibleULBranch_Claw_Bolts_bolt_VertSlot { get { return mConnection.IsActive(306); } }

            /// <summary>
            /// The two edge distances of the claw bolt group each use "40 mm" as their
            /// specification string and the standard guarded write.
            /// </summary>
            [Property(307, "LABEL_SER_00000058", typeof(NZSStrings), OrderIndex = 58, Html = "BoltsGroupAS")]
            [QuantitySpecificationsAttribute("40 mm")]
            public Quantity ULBranch_Claw_Leh
            {
                get { return mConnection.ULBranch_Claw_Leh; }
                set
                {
                    if (mConnection.ULBranch_Claw_Leh == value) return;
                    mConnection.ULBranch_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(307)] public bool IsVisibleULBranch_Claw_Leh { get { return mConnection.IsActive(307); } }

            [Property(308, "LABEL_JOA_00000010", typeof(NZSStrings), OrderIndex = 59, Html = "BoltsGroupAS")]
            [QuantitySpecificationsAttribute("40 mm")]
            public Quantity ULBranch_Claw_Lev
            {
                get { return mConnection.ULBranch_Claw_Lev; }
                set
                {
                    if (mConnection.ULBranch_Claw_Lev == value) return;
                    mConnection.ULBranch_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(308)] public bool IsVisibleULBranch_Claw_Lev { get { return mConnection.IsActive(308); } }

            /// <summary>
            /// The eccentricity uses "0.0 mm" as its specification string; a zero Quantity is
            /// written and compared like any other value.
            /// </summary>
            [Property(309, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex = 60, Html = "ConnEccCBB")]
            [QuantitySpecificationsAttribute("0.0 mm")]
            public Quantity ULBranch_Claw_Ecc
            {
                get { return mConnection.ULBranch_Claw_Ecc; }
                set
                {
                    if (mConnection.ULBranch_Claw_Ecc == value) return;
                    mConnection.ULBranch_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(309)] public bool IsVisibleULBranch_Claw_Ecc { get { return mConnection.IsActive(309); } }

            /// <summary>
            /// From here the members describe the splice; the splice material repeats the claw
            /// material's string pattern and label key.
            /// </summary>
            [Property(310, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 61, Html = "MaterialAS-NZS")]
            public string ULBranch_Splice_Material
            {
                get { return mConnection.ULBranch_Splice_Material; }
                set
                {
                    if (mConnection.ULBranch_Splice_Material == value) return;
                    mConnection.ULBranch_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(310)] public bool IsVisibleULBranch_Splice_Material { get { return mConnection.IsActive(310); } }

            /// <summary>
            /// The plate component type is another enum exposed as int: a stored PlateComponentType
            /// converts to 0 or 1 through Convert.ToInt32, and choosing 1 casts back to the member
            /// with value 1.
            /// </summary>
            [Property(311, "LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex = 62, Html = "PlateComponentType")]
            public int ULBranch_Splice_PlatesComponentType
            {
                get { return Convert.ToInt32(mConnection.ULBranch_Splice_PlatesComponentType); }
                set
                {
                    if (mConnection.ULBranch_Splice_PlatesComponentType == (SteelFrameConnectionElements.PlateComponentType)value) return;
                    mConnection.ULBranch_Splice_PlatesComponentType = (SteelFrameConnectionElements.PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two choices, keys 0 and 1, are rebuilt on each read and cast to PlateComponentType
            /// by the setter above.
            /// </summary>
            [PropertyValues(311)]
            public DisplayedKeyValuePair<int>[] ULBranch_Splice_PlatesComponentTypeList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046)
                    };
                }
            }
            [PropertyVisible(311)] public bool IsVisibleULBranch_Splice_PlatesComponentType { get { return mConnection.IsActive(311); } }

            /// <summary>
            /// The splice bolt is a string pass-through; its Html tag differs from the claw bolt's
            /// while the label key is the same.
            /// </summary>
            [Property(312, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 63, Html = "BoltsAS")]
            public string ULBranch_Splice_Bolts_bolt
            {
                get { return mConnection.ULBranch_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.ULBranch_Splice_Bolts_bolt == value) return;
                    mConnection.ULBranch_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(312)] public bool IsVisibleULBranch_Splice_Bolts_bolt { get { return mConnection.IsActive(312); } }

            /// <summary>
            /// Column and row counts of the splice bolt group are plain ints with no range check
            /// here, written to mConnection as given whenever they differ from the stored value.
            /// </summary>
            [Property(313, "LABEL_SER_00000055", typeof(NZSStrings), OrderIndex = 64, Html = "BoltsGroupAS")]
            public int ULBranch_Splice_Bolts_ncol
            {
                get { return mConnection.ULBranch_Splice_Bolts_ncol; }
                set
                {
                    if (mConnection.ULBranch_Splice_Bolts_ncol == value) return;
                    mConnection.ULBranch_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(313)] public bool IsVisibleULBranch_Splice_Bolts_ncol { get { return mConnection.IsActive(313); } }

            [Property(314, "LABEL_SER_00000056", typeof(NZSStrings), OrderIndex = 65, Html = "BoltsGroupAS")]
            public int ULBranch_Splice_Bolts_nrow
            {
                get { return mConnection.ULBranch_Splice_Bolts_nrow; }
                set
                {
                    if (mConnection.ULBranch_Splice_Bolts_nrow == value) return;
                    mConnection.ULBranch_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(314)] public bool IsVisibleULBranch_Splice_Bolts_nrow { get { return mConnection.IsActive(314); } }

            /// <summary>
            /// Horizontal and vertical splice bolt spacings both use "70 mm" as their specification
            /// string and the same guarded write.
            /// </summary>
            [Property(315, "LABEL_CAR_000000F7", typeof(NZSStrings), OrderIndex = 66, Html = "BoltsGroupAS")]
            [QuantitySpecificationsAttribute("70 mm")]
            public Quantity ULBranch_Splice_Bolts_spaH
            {
                get { return mConnection.ULBranch_Splice_Bolts_spaH; }
                set
                {
                    if (mConnection.ULBranch_Splice_Bolts_spaH == value) return;
                    mConnection.ULBranch_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(315)] public bool IsVisibleULBranch_Splice_Bolts_spaH { get { return mConnection.IsActive(315); } }

            [Property(316, "LABEL_SER_00000057", typeof(NZSStrings), OrderIndex = 67, Html = "BoltsGroupAS")]
            [QuantitySpecificationsAttribute("70 mm")]
            public Quantity ULBranch_Splice_Bolts_spaV
            {
                get { return mConnection.ULBranch_Splice_Bolts_spaV; }
                set
                {
                    if (mConnection.ULBranch_Splice_Bolts_spaV == value) return;
                    mConnection.ULBranch_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(316)] public bool IsVisibleULBranch_Splice_Bolts_spaV { get { return mConnection.IsActive(316); } }

            /// <summary>
            /// The splice edge distances mirror the claw's pair, each with a "40 mm" specification
            /// string.
            /// </summary>
            [Property(317, "LABEL_SER_00000058", typeof(NZSStrings), OrderIndex = 68, Html = "BoltsGroupAS")]
            [QuantitySpecificationsAttribute("40 mm")]
            public Quantity ULBranch_Splice_Leh
            {
                get { return mConnection.ULBranch_Splice_Leh; }
                set
                {
                    if (mConnection.ULBranch_Splice_Leh == value) return;
                    mConnection.ULBranch_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(317)] public bool IsVisibleULBranch_Splice_Leh { get { return mConnection.IsActive(317); } }

            [Property(318, "LABEL_SER_00000059", typeof(NZSStrings), OrderIndex = 69, Html = "BoltsGroupAS")]
            [QuantitySpecificationsAttribute("40 mm")]
            public Quantity ULBranch_Splice_Lev
            {
                get { return mConnection.ULBranch_Splice_Lev; }
                set
                {
                    if (mConnection.ULBranch_Splice_Lev == value) return;
                    mConnection.ULBranch_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(318)] public bool IsVisibleULBranch_Splice_Lev { get { return mConnection.IsActive(318); } }

            /// <summary>
            /// The splice thickness uses "10 mm" as its specification string and shares the Html
            /// tag with the double-splice flag at the end.
            /// </summary>
            [Property(319, "LABEL_SER_0000002E", typeof(NZSStrings), OrderIndex = 70, Html = "GussetSplices")]
            [QuantitySpecificationsAttribute("10 mm")]
            public Quantity ULBranch_Splice_t
            {
                get { return mConnection.ULBranch_Splice_t; }
                set
                {
                    if (mConnection.ULBranch_Splice_t == value) return;
                    mConnection.ULBranch_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(319)] public bool IsVisibleULBranch_Splice_t { get { return mConnection.IsActive(319); } }

            /// <summary>
            /// The splice hole type repeats the claw hole type's int-to-HoleTypes conversion but
            /// reads and writes its own member on mConnection, so the two selections never affect
            /// each other.
            /// </summary>
            [Property(320, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 71, Html = "HoleSlotAllCodes")]
            public int ULBranch_Splice_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULBranch_Splice_Bolts_bolt_HT); }
                set
                {
                    if (mConnection.ULBranch_Splice_Bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) return;
                    mConnection.ULBranch_Splice_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This list holds the same four keys and labels as the claw hole-type list, but it is
            /// a separate array built on each read, so editing one list leaves the other unchanged.
            /// </summary>
            [PropertyValues(320)]
            public DisplayedKeyValuePair<int>[] ULBranch_Splice_Bolts_bolt_HTList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
                        new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
                        new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E),
                    };
                }
            }
            [PropertyVisible(320)] public bool IsVisibleULBranch_Splice_Bolts_bolt_HT { get { return mConnection.IsActive(320); } }

            /// <summary>
            /// The splice slot direction follows the claw's pattern with SlotDirection keys 0 and
            /// 1, stored in its own member on mConnection.
            /// </summary>
            [Property(321, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 72, Html = "HoleSlotAllCodes")]
            public int ULBranch_Splice_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULBranch_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.ULBranch_Splice_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) return;
                    mConnection.ULBranch_Splice_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(321)]
            public DisplayedKeyValuePair<int>[] ULBranch_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000060),
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000005F),
                    };
                }
            }
            [PropertyVisible(321)] public bool IsVisibleULBranch_Splice_Bolts_bolt_VertSlot { get { return mConnection.IsActive(321); } }

            /// <summary>
            /// The last member of the zone is a bool pass-through with id 322 and OrderIndex 73;
            /// assigning the stored value again changes nothing, and any other value writes and
            /// notifies once.
            /// </summary>
            [Property(322, "LABEL_CAR_0000013A", typeof(NZSStrings), OrderIndex = 73, Html = "GussetSplices")]
            public bool ULBranch_Splice_Double
            {
                get { return mConnection.ULBranch_Splice_Double; }
                set
                {
                    if (mConnection.ULBranch_Splice_Double == value) return;
                    mConnection.ULBranch_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }
        }
        #endregion
    }
}
