/*
 * Exposes one zone of a gusset-plate connection's inputs to a property editor: bolt spacing and
 * edge distances, tie-rod plate and weld settings, fillet weld lengths and size, and claw-angle
 * bolting. The class stores no values of its own. Each property reads and writes the matching
 * member of mConnection, and a setter calls NotifyPropertiesChanged only when the value really
 * changes. Each input carries a numeric ID in its Property attribute, and a companion IsVisible
 * property asks mConnection.IsActive with that same ID whether the row is shown. Three inputs
 * backed by enums are exposed as ints, each with a PropertyValues list of keys and localized
 * labels.
 */
using System;

using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;

using ConnectionDesignFramework.Framework;

using NZSConnectionDesign.Connections;
using ConnectionDesignFrameworkVM;
using General.ControlsBuilder;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesignVM.Connections;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region GussetPlateTGB_VM_Zone12
        private partial class GussetPlateTGB_VM_Zone12 : RegionZoneViewModel
        {
            #region Gusset - UBranch - properties

            /// <summary>
            /// The first Property argument is the input's ID, which ties this row to its
            /// PropertyVisible(205) companion and to mConnection.IsActive(205). The label key is
            /// looked up in NZSStrings. Across this zone the ID and OrderIndex rise together,
            /// OrderIndex = ID − 174: 205 gives 31 and 234 gives 60. A row inserted in the middle
            /// therefore means shifting both sequences after it.
            /// </summary>
            [Property(205, "LABEL_CAR_000000F7", typeof(NZSStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity UBranch_DC_Bolts_spaH
            {
                // The getter reads the connection on every call and keeps no copy, so it also
                // reports changes that the connection makes to this value by itself.
                get { return mConnection.UBranch_DC_Bolts_spaH; }
                set
                {
                    // Returning early on an equal value means that writing back the value just
                    // read neither touches the connection nor raises a notification.
                    if (mConnection.UBranch_DC_Bolts_spaH == value) return;
                    // The change notification comes after the assignment, so listeners read the
                    // new value from the connection when they re-query. Visibility flags for the
                    // other IDs can depend on this value, so the notification has to fire even
                    // when only one field moved.
                    mConnection.UBranch_DC_Bolts_spaH = value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This is recomputed on every read, so the row's visibility always reflects the
            /// connection's current state. The number here must match the Property ID above, or
            /// visibility would follow a different input.
            /// </summary>
            [PropertyVisible(205)]
            public bool IsVisibleUBranch_DC_Bolts_spaH => mConnection.IsActive(205);

            /// <summary>
            /// This follows the same forward, compare and notify pattern as ID 205, but with its
            /// own label key and an OrderIndex one higher.
            /// </summary>
            [Property(206, "LABEL_SER_00000057", typeof(NZSStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity UBranch_DC_Bolts_spaV
            {
                // The getter passes the connection's quantity through unchanged. Any unit
                // conversion for display is left to the Quantity type and the editor.
                get { return mConnection.UBranch_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.UBranch_DC_Bolts_spaV == value) return;
                    mConnection.UBranch_DC_Bolts_spaV = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(206)]
            public bool IsVisibleUBranch_DC_Bolts_spaV => mConnection.IsActive(206);

            /// <summary>
            /// The label key LABEL_SER_00000058 is also used by ID 232 in the claw group. Editing
            /// that resource entry changes the text of both rows.
            /// </summary>
            [Property(207, "LABEL_SER_00000058", typeof(NZSStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity UBranch_DC_Leh
            {
                get { return mConnection.UBranch_DC_Leh; }
                set
                {
                    if (mConnection.UBranch_DC_Leh == value) return;
                    mConnection.UBranch_DC_Leh = value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// IDs 207 and 208 carry the same QuantitySpecifications text, but each is shown or
            /// hidden on its own through its own IsActive call.
            /// </summary>
            [PropertyVisible(207)]
            public bool IsVisibleUBranch_DC_Leh => mConnection.IsActive(207);

            [Property(208, "LABEL_SER_00000059", typeof(NZSStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity UBranch_DC_Lev
            {
                get { return mConnection.UBranch_DC_Lev; }
                set
                {
                    if (mConnection.UBranch_DC_Lev == value) return;
                    mConnection.UBranch_DC_Lev = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(208)]
            public bool IsVisibleUBranch_DC_Lev => mConnection.IsActive(208);

            /// <summary>
            /// The material is held as a free string, with no list of allowed values in this class.
            /// Its label key LABEL_CAR_0000001A is shared with the claw material at ID 224.
            /// </summary>
            [Property(209, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            public string UBranch_DC_TieRod_PlateMaterial
            {
                get { return mConnection.UBranch_DC_TieRod_PlateMaterial; }
                set
                {
                    // String == compares ordinally, so a change in letter case counts as a new
                    // value and triggers a notification. A null written over a stored null returns
                    // early.
                    if (mConnection.UBranch_DC_TieRod_PlateMaterial == value) return;
                    mConnection.UBranch_DC_TieRod_PlateMaterial = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(209)]
            public bool IsVisibleUBranch_DC_TieRod_PlateMaterial => mConnection.IsActive(209);

            /// <summary>
            /// The plate thickness is a Quantity like the spacings, and it belongs to the same
            /// TieRodBrace help group as IDs 209 to 216.
            /// </summary>
            [Property(210, "LABEL_JOA_0000000A", typeof(NZSStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity UBranch_DC_TieRod_PlateThickness
            {
                get { return mConnection.UBranch_DC_TieRod_PlateThickness; }
                set
                {
                    if (mConnection.UBranch_DC_TieRod_PlateThickness == value) return;
                    mConnection.UBranch_DC_TieRod_PlateThickness = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(210)]
            public bool IsVisibleUBranch_DC_TieRod_PlateThickness => mConnection.IsActive(210);

            /// <summary>
            /// The editor works with int keys, while the connection stores a PlateComponentType.
            /// This property converts between the two, and the list at ID 211 supplies the allowed
            /// keys.
            /// </summary>
            [Property(211, "LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex = 37, Html = "PlateComponentType", IsLeading = false)]
            public int UBranch_DC_TieRod_PlateComponentType
            {
                // Convert.ToInt32 on an enum returns its numeric value. A stored member whose
                // underlying value is 1 reads back as key 1 and so selects the second list entry.
                get { return Convert.ToInt32(mConnection.UBranch_DC_TieRod_PlateComponentType); }
                set
                {
                    // The incoming int is cast to PlateComponentType both to compare it and to
                    // store it. Picking key 1 when the stored member is already 1 returns without
                    // notifying.
                    if (mConnection.UBranch_DC_TieRod_PlateComponentType == (SteelFrameConnectionElements.PlateComponentType)value) return;
                    mConnection.UBranch_DC_TieRod_PlateComponentType = (SteelFrameConnectionElements.PlateComponentType)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new array is built on each read. Because the setter casts keys straight to the
            /// enum, the keys 0 and 1 here must equal the enum's numeric values, not merely their
            /// positions in the list.
            /// </summary>
            [PropertyValues(211)]
            public DisplayedKeyValuePair<int>[] UBranch_DC_TieRod_PlateComponentTypeList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
                new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046),
            };

            [PropertyVisible(211)]
            public bool IsVisibleUBranch_DC_TieRod_PlateComponentType => mConnection.IsActive(211);

            /// <summary>
            /// The setback is a Quantity, stored and compared as given, with no range check in this
            /// class.
            /// </summary>
            [Property(212, "LABEL_JOA_0000000B", typeof(NZSStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity UBranch_DC_TieRod_Setback
            {
                get { return mConnection.UBranch_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.UBranch_DC_TieRod_Setback == value) return;
                    mConnection.UBranch_DC_TieRod_Setback = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(212)]
            public bool IsVisibleUBranch_DC_TieRod_Setback => mConnection.IsActive(212);

            /// <summary>
            /// The weld setting is a plain string, unlike the numeric weld size and length at IDs
            /// 214 and 215, and it shares the TieRodBrace help group with them.
            /// </summary>
            [Property(213, "LABEL_CAR_00000076", typeof(NZSStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            public string UBranch_DC_TieRod_Weld
            {
                get { return mConnection.UBranch_DC_TieRod_Weld; }
                set
                {
                    if (mConnection.UBranch_DC_TieRod_Weld == value) return;
                    mConnection.UBranch_DC_TieRod_Weld = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(213)]
            public bool IsVisibleUBranch_DC_TieRod_Weld => mConnection.IsActive(213);

            /// <summary>
            /// The label key LABEL_CAR_00000077 is also used by ID 221, so the tie-rod weld size
            /// and the fillet weld size show the same label text and are told apart by their help
            /// group.
            /// </summary>
            [Property(214, "LABEL_CAR_00000077", typeof(NZSStrings), OrderIndex = 40, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity UBranch_DC_TieRod_WeldSize
            {
                get { return mConnection.UBranch_DC_TieRod_WeldSize; }
                set
                {
                    if (mConnection.UBranch_DC_TieRod_WeldSize == value) return;
                    mConnection.UBranch_DC_TieRod_WeldSize = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(214)]
            public bool IsVisibleUBranch_DC_TieRod_WeldSize => mConnection.IsActive(214);

            [Property(215, "LABEL_JOA_0000000C", typeof(NZSStrings), OrderIndex = 41, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity UBranch_DC_TieRod_WeldLength
            {
                get { return mConnection.UBranch_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.UBranch_DC_TieRod_WeldLength == value) return;
                    mConnection.UBranch_DC_TieRod_WeldLength = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(215)]
            public bool IsVisibleUBranch_DC_TieRod_WeldLength => mConnection.IsActive(215);

            /// <summary>
            /// This is the last input in the TieRodBrace help group. The next row, ID 217, names no
            /// help group at all.
            /// </summary>
            [Property(216, "LABEL_SER_00000052", typeof(NZSStrings), OrderIndex = 42, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Bentley.Structural.Units.Quantity UBranch_DC_TieRod_WeldClearance
            {
                get { return mConnection.UBranch_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.UBranch_DC_TieRod_WeldClearance == value) return;
                    mConnection.UBranch_DC_TieRod_WeldClearance = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(216)]
            public bool IsVisibleUBranch_DC_TieRod_WeldClearance => mConnection.IsActive(216);

            /// <summary>
            /// Unlike every other input in this zone, this Property attribute sets no Html
            /// argument.
            /// </summary>
            [Property(217, "LABEL_JOA_0000000D", typeof(NZSStrings), OrderIndex = 43, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity UBranch_FlattenedEndClearance
            {
                get { return mConnection.UBranch_FlattenedEndClearance; }
                set
                {
                    if (mConnection.UBranch_FlattenedEndClearance == value) return;
                    mConnection.UBranch_FlattenedEndClearance = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(217)]
            public bool IsVisibleUBranch_FlattenedEndClearance => mConnection.IsActive(217);

            /// <summary>
            /// IDs 218 to 221 form the FilletWeldsAS help group. The toe and heel lengths here are
            /// separate quantities, and neither setter reads the other.
            /// </summary>
            [Property(218, "LABEL_SER_0000005A", typeof(NZSStrings), OrderIndex = 44, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity UBranch_DC_Toe_L
            {
                get { return mConnection.UBranch_DC_Toe_L; }
                set
                {
                    if (mConnection.UBranch_DC_Toe_L == value) return;
                    mConnection.UBranch_DC_Toe_L = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(218)]
            public bool IsVisibleUBranch_DC_Toe_L => mConnection.IsActive(218);

            [Property(219, "LABEL_SER_0000005B", typeof(NZSStrings), OrderIndex = 45, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity UBranch_DC_Heel_L
            {
                get { return mConnection.UBranch_DC_Heel_L; }
                set
                {
                    if (mConnection.UBranch_DC_Heel_L == value) return;
                    mConnection.UBranch_DC_Heel_L = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(219)]
            public bool IsVisibleUBranch_DC_Heel_L => mConnection.IsActive(219);

            /// <summary>
            /// Like the tie-rod weld at ID 213, this is a free string that is compared ordinally
            /// before it is stored.
            /// </summary>
            [Property(220, "LABEL_SER_00000091", typeof(NZSStrings), OrderIndex = 46, Html = "FilletWeldsAS", IsLeading = false)]
            public string UBranch_DC_Weld
            {
                get { return mConnection.UBranch_DC_Weld; }
                set
                {
                    if (mConnection.UBranch_DC_Weld == value) return;
                    mConnection.UBranch_DC_Weld = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(220)]
            public bool IsVisibleUBranch_DC_Weld => mConnection.IsActive(220);

            [Property(221, "LABEL_CAR_00000077", typeof(NZSStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity UBranch_DC_Weld_Size
            {
                get { return mConnection.UBranch_DC_Weld_Size; }
                set
                {
                    if (mConnection.UBranch_DC_Weld_Size == value) return;
                    mConnection.UBranch_DC_Weld_Size = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(221)]
            public bool IsVisibleUBranch_DC_Weld_Size => mConnection.IsActive(221);

            /// <summary>
            /// This is the only input in the GussetDistBetweenWeldAndPlateEnd help group. Its early
            /// return and notification work the same way as the others.
            /// </summary>
            [Property(222, "LABEL_SER_0000005D", typeof(NZSStrings), OrderIndex = 48, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Bentley.Structural.Units.Quantity UBranch_DC_s
            {
                get { return mConnection.UBranch_DC_s; }
                set
                {
                    if (mConnection.UBranch_DC_s == value) return;
                    mConnection.UBranch_DC_s = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(222)]
            public bool IsVisibleUBranch_DC_s => mConnection.IsActive(222);

            /// <summary>
            /// The claw inputs run from ID 223 to ID 234, and each reads and writes a UBranch_Claw
            /// member of the connection.
            /// </summary>
            [Property(223, "LABEL_CAR_00000019", typeof(NZSStrings), OrderIndex = 49, Html = "ClawAngles", IsLeading = false)]
            public string UBranch_Claw_Angle
            {
                get { return mConnection.UBranch_Claw_Angle; }
                set
                {
                    if (mConnection.UBranch_Claw_Angle == value) return;
                    mConnection.UBranch_Claw_Angle = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(223)]
            public bool IsVisibleUBranch_Claw_Angle => mConnection.IsActive(223);

            [Property(224, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 50, Html = "MaterialAS-NZS", IsLeading = false)]
            public string UBranch_Claw_Material
            {
                get { return mConnection.UBranch_Claw_Material; }
                set
                {
                    if (mConnection.UBranch_Claw_Material == value) return;
                    mConnection.UBranch_Claw_Material = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(224)]
            public bool IsVisibleUBranch_Claw_Material => mConnection.IsActive(224);

            /// <summary>
            /// For a bool the early return means a notification fires only on a real flip. Setting
            /// true twice raises one notification, not two.
            /// </summary>
            [Property(225, "LABEL_JOA_0000000E", typeof(NZSStrings), OrderIndex = 51, Html = "ClawAngles", IsLeading = false)]
            public bool UBranch_Claw_LSOGus
            {
                get { return mConnection.UBranch_Claw_LSOGus; }
                set
                {
                    if (mConnection.UBranch_Claw_LSOGus == value) return;
                    mConnection.UBranch_Claw_LSOGus = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(225)]
            public bool IsVisibleUBranch_Claw_LSOGus => mConnection.IsActive(225);

            /// <summary>
            /// The bolt is chosen by a string, and this property does not check it against any
            /// list.
            /// </summary>
            [Property(226, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 52, Html = "BoltsGroupAS", IsLeading = false)]
            public string UBranch_Claw_Bolts_bolt
            {
                get { return mConnection.UBranch_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.UBranch_Claw_Bolts_bolt == value) return;
                    mConnection.UBranch_Claw_Bolts_bolt = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(226)]
            public bool IsVisibleUBranch_Claw_Bolts_bolt => mConnection.IsActive(226);

            /// <summary>
            /// This input has no PropertyValues list, so the editor accepts any int. This class
            /// applies no range check, and zero or a negative count goes to the connection as
            /// entered.
            /// </summary>
            [Property(227, "LABEL_SER_00000055", typeof(NZSStrings), OrderIndex = 53, Html = "BoltsGroupAS", IsLeading = false)]
            public int UBranch_Claw_Bolts_nrow
            {
                get { return mConnection.UBranch_Claw_Bolts_nrow; }
                set
                {
                    // The plain int comparison returns early when the count is unchanged, as for
                    // the quantity inputs.
                    if (mConnection.UBranch_Claw_Bolts_nrow == value) return;
                    mConnection.UBranch_Claw_Bolts_nrow = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(227)]
            public bool IsVisibleUBranch_Claw_Bolts_nrow => mConnection.IsActive(227);

            [Property(228, "LABEL_JOA_0000000F", typeof(NZSStrings), OrderIndex = 54, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity UBranch_Claw_Gage
            {
                get { return mConnection.UBranch_Claw_Gage; }
                set
                {
                    if (mConnection.UBranch_Claw_Gage == value) return;
                    mConnection.UBranch_Claw_Gage = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(228)]
            public bool IsVisibleUBranch_Claw_Gage => mConnection.IsActive(228);

            /// <summary>
            /// This row uses the same label key as ID 205, so both rows show the same text.
            /// </summary>
            [Property(229, "LABEL_CAR_000000F7", typeof(NZSStrings), OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity UBranch_Claw_Bolts_spaV
            {
                get { return mConnection.UBranch_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.UBranch_Claw_Bolts_spaV == value) return;
                    mConnection.UBranch_Claw_Bolts_spaV = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(229)]
            public bool IsVisibleUBranch_Claw_Bolts_spaV => mConnection.IsActive(229);

            /// <summary>
            /// The int is cast to HoleTypes. The list at ID 230 offers keys 0 to 3, and each key
            /// must equal the numeric value of the hole type it stands for.
            /// </summary>
            [Property(230, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 56, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int UBranch_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 turns the stored HoleTypes member back into the key that the
                // editor shows selected.
                get { return Convert.ToInt32(mConnection.UBranch_Claw_Bolts_bolt_HT); }
                set
                {
                    if (mConnection.UBranch_Claw_Bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) return;
                    mConnection.UBranch_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// There are four entries, keys 0 to 3, and a new array is built on each read. Adding a
            /// hole type to the dropdown means adding an entry here with the matching enum number.
            /// </summary>
            [PropertyValues(230)]
            public DisplayedKeyValuePair<int>[] UBranch_Claw_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
                new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
                new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
                new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E),
            };

            [PropertyVisible(230)]
            public bool IsVisibleUBranch_Claw_Bolts_bolt_HT => mConnection.IsActive(230);

            /// <summary>
            /// The slot direction is exposed as an int and cast to SlotDirection on write,
            /// following the same pattern as the hole type.
            /// </summary>
            [Property(231, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 57, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int UBranch_Claw_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.UBranch_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.UBranch_Claw_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) return;
                    mConnection.UBranch_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys are listed in ascending order while the label keys are not in sequence.
            /// Only the key value, not its position, reaches the enum cast.
            /// </summary>
            [PropertyValues(231)]
            public DisplayedKeyValuePair<int>[] UBranch_Claw_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000060),
                new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000005F),
            };

            [PropertyVisible(231)]
            public bool IsVisibleUBranch_Claw_Bolts_bolt_VertSlot => mConnection.IsActive(231);

            /// <summary>
            /// This is the claw-group edge distance. It mirrors ID 207 in the DC group but reads
            /// and writes a separate member of the connection.
            /// </summary>
            [Property(232, "LABEL_SER_00000058", typeof(NZSStrings), OrderIndex = 58, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity UBranch_Claw_Leh
            {
                get { return mConnection.UBranch_Claw_Leh; }
                set
                {
                    if (mConnection.UBranch_Claw_Leh == value) return;
                    mConnection.UBranch_Claw_Leh = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(232)]
            public bool IsVisibleUBranch_Claw_Leh => mConnection.IsActive(232);

            [Property(233, "LABEL_JOA_00000010", typeof(NZSStrings), OrderIndex = 59, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity UBranch_Claw_Lev
            {
                get { return mConnection.UBranch_Claw_Lev; }
                set
                {
                    if (mConnection.UBranch_Claw_Lev == value) return;
                    mConnection.UBranch_Claw_Lev = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(233)]
            public bool IsVisibleUBranch_Claw_Lev => mConnection.IsActive(233);

            /// <summary>
            /// The eccentricity is a Quantity, and this setter applies no sign or range check, so a
            /// negative value reaches the connection as entered.
            /// </summary>
            [Property(234, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex = 60, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity UBranch_Claw_Ecc
            {
                get { return mConnection.UBranch_Claw_Ecc; }
                set
                {
                    if (mConnection.UBranch_Claw_Ecc == value) return;
                    mConnection.UBranch_Claw_Ecc = value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This is the final visibility flag in the zone. Like all the others it is evaluated
            /// on read, with no caching.
            /// </summary>
            [PropertyVisible(234)]
            public bool IsVisibleUBranch_Claw_Ecc => mConnection.IsActive(234);

            #endregion
        }
        #endregion
    }
}
