/*
 * Exposes one zone of a connection's design inputs to a property editor. Each value property reads
 * and writes straight through to the matching member of mConnection, so these properties cache
 * nothing. Every setter compares the incoming value with the stored one and returns early when
 * they are equal; otherwise it assigns the value and then calls NotifyPropertiesChanged, so a
 * notification follows only a real change. Members held as enums are exposed as int keys, and
 * several of them have a paired DisplayedKeyValuePair<int> array listing the choices. Each
 * IsVisible property asks mConnection.IsActive with the first id from the value's
 * PropertyAttribute, and that shared id ties the value, its choice list and its visibility
 * together.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM
    {
        private partial class GPlateCVR_VM_Zone8 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            // 8 - BraceSetback
            [PropertyAttribute(PropertyIds.LABEL_SEL_0000002E, "LABEL_SER_0000002E", typeof(AISCStrings), OrderIndex = 8, Html = "BraceSetback", IsLeading = false),
            QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity URBraceDirectlyBoltedEndPlateBraceSetback
            {
                // The getter reads mConnection on every access, so the editor shows the
                // connection's current value, including any change made through another property
                // of this zone.
                get { return mConnection.URBraceDirectlyBoltedEndPlateBraceSetback; }
                set
                {
                    // Returning early here means that writing back an unchanged value does not run
                    // NotifyPropertiesChanged; the comparison uses the == defined for
                    // Bentley.Structural.Units.Quantity.
                    if (value == mConnection.URBraceDirectlyBoltedEndPlateBraceSetback) return;
                    mConnection.URBraceDirectlyBoltedEndPlateBraceSetback = value;
                    // The notification comes after the assignment, so anything it triggers that
                    // reads mConnection sees the new setback; calling it before the assignment
                    // would expose the old one.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This id must equal the first argument of the PropertyAttribute above, not its second
            /// string, which here is "LABEL_SER_0000002E" and differs from it. Visibility is
            /// recomputed from mConnection.IsActive on every read.
            /// </summary>
            [PropertyVisibleAttribute(PropertyIds.LABEL_SEL_0000002E)]
            public bool IsVisibleURBraceDirectlyBoltedEndPlateBraceSetback { get { return mConnection.IsActive(PropertyIds.LABEL_SEL_0000002E); } }

            // 9 - CnxType
            [PropertyAttribute(PropertyIds.LABEL_CCB_0000016B, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 9, Html = "CnxType", IsLeading = false)]
            public bool URBrace_WithAngles
            {
                // This bool and URBrace_WithPlates below both carry Html "CnxType" but are stored
                // in separate members of mConnection; this setter writes only URBrace_WithAngles.
                get { return mConnection.URBrace_WithAngles; }
                set
                {
                    // For a bool the early return means only a flip from false to true or back
                    // assigns the value and notifies.
                    if (value == mConnection.URBrace_WithAngles) return;
                    mConnection.URBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_CCB_0000016B)]
            public bool IsVisibleURBrace_WithAngles { get { return mConnection.IsActive(PropertyIds.LABEL_CCB_0000016B); } }

            // 10 - CnxType
            [PropertyAttribute(PropertyIds.LABEL_CCB_0000016C, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 10, Html = "CnxType", IsLeading = false)]
            public bool URBrace_WithPlates
            {
                // Reads its own member, independent of URBrace_WithAngles, so the editor can show
                // both as true or both as false if mConnection holds them that way.
                get { return mConnection.URBrace_WithPlates; }
                set
                {
                    if (value == mConnection.URBrace_WithPlates) return;
                    mConnection.URBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_CCB_0000016C)]
            public bool IsVisibleURBrace_WithPlates { get { return mConnection.IsActive(PropertyIds.LABEL_CCB_0000016C); } }

            // 11 - boltedWeldedDC
            [PropertyAttribute(PropertyIds.LABEL_SCB_00000030, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 11, Html = "boltedWeldedDC", IsLeading = false)]
            public int URBrace_DC_Welded
            {
                // Convert.ToInt32 turns the stored ConnectionTypes value into its underlying
                // integer, which is the key the editor matches against an entry of
                // URBrace_DC_WeldedList.
                get { return Convert.ToInt32(mConnection.URBrace_DC_Welded); }
                set
                {
                    // The comparison casts the stored enum to int so that it matches the editor's
                    // int key. The cast on the assignment line accepts any int without a range
                    // check, so every key written here must be an underlying value of
                    // ConnectionTypes.
                    if (value == (int)mConnection.URBrace_DC_Welded) return;
                    mConnection.URBrace_DC_Welded = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys are taken from the ConnectionTypes members themselves, so they follow the enum
            /// if its values change. For example, picking the second entry passes
            /// (int)ConnectionTypes.Welded to the setter, which casts it back to Welded. A new
            /// array is built on every read, so changing a returned array has no lasting effect.
            /// </summary>
            [PropertyValues(PropertyIds.LABEL_SCB_00000030)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_WeldedList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E), new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F) }; } }
            /// <summary>
            /// Uses the same id as the value and list attributes above, so the value and its
            /// choices are shown or hidden together.
            /// </summary>
            [PropertyVisibleAttribute(PropertyIds.LABEL_SCB_00000030)]
            public bool IsVisibleURBrace_DC_Welded { get { return mConnection.IsActive(PropertyIds.LABEL_SCB_00000030); } }

            // 12 - Bolt
            [PropertyAttribute(PropertyIds.LABEL_SCR_0000007F, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 12, Html = "Bolt", IsLeading = false)]
            public string URBrace_DC_Bolts_bolt
            {
                // The bolt is held as a string, and == on strings compares contents. A null value
                // equals a stored null and returns early, but null and an empty string count as
                // different and do assign.
                get { return mConnection.URBrace_DC_Bolts_bolt; }
                set
                {
                    if (value == mConnection.URBrace_DC_Bolts_bolt) return;
                    mConnection.URBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_SCR_0000007F)]
            public bool IsVisibleURBrace_DC_Bolts_bolt { get { return mConnection.IsActive(PropertyIds.LABEL_SCR_0000007F); } }

            // 13 - HoleSlotAllCodes
            [PropertyAttribute(PropertyIds.LABEL_JOA_0000009B, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 13, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_DC_Bolts_bolt_HT
            {
                // Same int-for-enum pattern as URBrace_DC_Welded, here for HoleTypes; the int
                // returned is the key looked up in URBrace_DC_Bolts_bolt_HTList.
                get { return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_HT); }
                set
                {
                    if (value == (int)mConnection.URBrace_DC_Bolts_bolt_HT) return;
                    // The cast does not check that value names a HoleTypes member, so the keys in
                    // the list below decide which hole types can be stored.
                    mConnection.URBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Unlike the ConnectionTypes list, these keys are the literals 0 to 3, so they line up
            /// only when those are HoleTypes' underlying values. Picking the third entry sends 2 to
            /// the setter, which stores (HoleTypes)2, and the getter then returns 2, so the editor
            /// shows DROPDOWN_JOA_0000009E again. Reordering entries changes only the display
            /// order, while renumbering a key changes the stored hole type.
            /// </summary>
            [PropertyValues(PropertyIds.LABEL_JOA_0000009B)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_HTList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F) }; } }
            /// <summary>
            /// The id LABEL_JOA_0000009B differs from the attribute's second string
            /// "LABEL_SCR_0000016D"; the list and visibility both key on the first.
            /// </summary>
            [PropertyVisibleAttribute(PropertyIds.LABEL_JOA_0000009B)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_HT { get { return mConnection.IsActive(PropertyIds.LABEL_JOA_0000009B); } }

            // 14 - HoleSlotAllCodes
            [PropertyAttribute(PropertyIds.LABEL_SCR_0000016E, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 14, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_DC_Bolts_bolt_VertSlot
            {
                // Exposes the SlotDirection value as its underlying int, which must be 0 or 1 to
                // match an entry of URBrace_DC_Bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if (value == (int)mConnection.URBrace_DC_Bolts_bolt_VertSlot) return;
                    // As with the hole type, this cast accepts any int, so only keys from the list
                    // should reach it.
                    mConnection.URBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Key 0 shows DROPDOWN_JOA_00000083 and key 1 shows DROPDOWN_JOA_00000082, so the
            /// display order runs opposite to the string IDs. Reordering the entries changes what
            /// the user sees, but the key/value pairing must stay as it is.
            /// </summary>
            [PropertyValues(PropertyIds.LABEL_SCR_0000016E)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_VertSlotList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082) }; } }
            [PropertyVisibleAttribute(PropertyIds.LABEL_SCR_0000016E)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(PropertyIds.LABEL_SCR_0000016E); } }

            // 15 - HoleSlotAllCodes
            [PropertyAttribute(PropertyIds.LABEL_MAR_0000003C, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 15, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URGusset_DC_Bolts_bolt_HT
            {
                // The gusset hole type uses the same literal 0 to 3 keys and the same four strings
                // as the brace list, but it reads and writes URGusset_DC_Bolts_bolt_HT, a separate
                // member, so the brace and gusset hole types can differ.
                get { return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_HT); }
                set
                {
                    if (value == (int)mConnection.URGusset_DC_Bolts_bolt_HT) return;
                    mConnection.URGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This array repeats URBrace_DC_Bolts_bolt_HTList entry for entry; the two are built
            /// separately, so a change to the choices has to be made in both to keep them matching.
            /// </summary>
            [PropertyValues(PropertyIds.LABEL_MAR_0000003C)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_HTList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F) }; } }
            [PropertyVisibleAttribute(PropertyIds.LABEL_MAR_0000003C)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_HT { get { return mConnection.IsActive(PropertyIds.LABEL_MAR_0000003C); } }

            // 16 - HoleSlotAllCodes
            [PropertyAttribute(PropertyIds.LABEL_MAR_0000003D, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 16, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URGusset_DC_Bolts_bolt_VertSlot
            {
                // Gusset counterpart of URBrace_DC_Bolts_bolt_VertSlot, stored in its own member
                // of mConnection.
                get { return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if (value == (int)mConnection.URGusset_DC_Bolts_bolt_VertSlot) return;
                    mConnection.URGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keeps the same reversed pairing as the brace slot list: key 0 shows
            /// DROPDOWN_JOA_00000083 and key 1 shows DROPDOWN_JOA_00000082.
            /// </summary>
            [PropertyValues(PropertyIds.LABEL_MAR_0000003D)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_VertSlotList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082) }; } }
            [PropertyVisibleAttribute(PropertyIds.LABEL_MAR_0000003D)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(PropertyIds.LABEL_MAR_0000003D); } }

            // 17 - BoltsGroup
            [PropertyAttribute(PropertyIds.LABEL_SCR_00000080, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 17, Html = "BoltsGroup", IsLeading = false)]
            public int URBrace_DC_Bolts_ncol
            {
                // The column count passes through as a plain int. The setter applies no bounds, so
                // zero or a negative count reaches mConnection unchanged.
                get { return mConnection.URBrace_DC_Bolts_ncol; }
                set
                {
                    if (value == mConnection.URBrace_DC_Bolts_ncol) return;
                    mConnection.URBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_SCR_00000080)]
            public bool IsVisibleURBrace_DC_Bolts_ncol { get { return mConnection.IsActive(PropertyIds.LABEL_SCR_00000080); } }

            // 18 - BoltsGroup
            [PropertyAttribute(PropertyIds.LABEL_SCR_00000081, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 18, Html = "BoltsGroup", IsLeading = false)]
            public int URBrace_DC_Bolts_nrow
            {
                // The row count follows the same pattern as the column count, with no bounds
                // applied in the setter.
                get { return mConnection.URBrace_DC_Bolts_nrow; }
                set
                {
                    if (value == mConnection.URBrace_DC_Bolts_nrow) return;
                    mConnection.URBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_SCR_00000081)]
            public bool IsVisibleURBrace_DC_Bolts_nrow { get { return mConnection.IsActive(PropertyIds.LABEL_SCR_00000081); } }

            // 19 - BoltsGroup
            [PropertyAttribute(PropertyIds.LABEL_SCR_00000083, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 19, Html = "BoltsGroup", IsLeading = false),
            QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Bolts_spaH
            {
                // The horizontal spacing sits at OrderIndex 19 with id LABEL_SCR_00000083, while
                // the vertical spacing at 20 uses LABEL_SCR_00000082. Display order follows
                // OrderIndex, not the id sequence, so match ids by property rather than by number.
                get { return mConnection.URBrace_DC_Bolts_spaH; }
                set
                {
                    if (value == mConnection.URBrace_DC_Bolts_spaH) return;
                    mConnection.URBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_SCR_00000083)]
            public bool IsVisibleURBrace_DC_Bolts_spaH { get { return mConnection.IsActive(PropertyIds.LABEL_SCR_00000083); } }

            // 20 - BoltsGroup
            [PropertyAttribute(PropertyIds.LABEL_SCR_00000082, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 20, Html = "BoltsGroup", IsLeading = false),
            QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Bolts_spaV
            {
                // Quantity values are compared with the Quantity type's own ==, and an equal
                // spacing skips both the assignment and the notification.
                get { return mConnection.URBrace_DC_Bolts_spaV; }
                set
                {
                    if (value == mConnection.URBrace_DC_Bolts_spaV) return;
                    mConnection.URBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_SCR_00000082)]
            public bool IsVisibleURBrace_DC_Bolts_spaV { get { return mConnection.IsActive(PropertyIds.LABEL_SCR_00000082); } }

            // 21 - BoltsGroup
            [PropertyAttribute(PropertyIds.LABEL_SCR_000000DA, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 21, Html = "BoltsGroup", IsLeading = false),
            QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Leh
            {
                // As with the spacings, the ids run against the display order: Leh at OrderIndex
                // 21 uses LABEL_SCR_000000DA and Lev at 22 uses LABEL_SCR_000000D9.
                get { return mConnection.URBrace_DC_Leh; }
                set
                {
                    if (value == mConnection.URBrace_DC_Leh) return;
                    mConnection.URBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_SCR_000000DA)]
            public bool IsVisibleURBrace_DC_Leh { get { return mConnection.IsActive(PropertyIds.LABEL_SCR_000000DA); } }

            // 22 - BoltsGroup
            [PropertyAttribute(PropertyIds.LABEL_SCR_000000D9, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 22, Html = "BoltsGroup", IsLeading = false),
            QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Lev
            {
                // Reads the vertical edge distance from its own member, separate from
                // URBrace_DC_Leh.
                get { return mConnection.URBrace_DC_Lev; }
                set
                {
                    if (value == mConnection.URBrace_DC_Lev) return;
                    mConnection.URBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_SCR_000000D9)]
            public bool IsVisibleURBrace_DC_Lev { get { return mConnection.IsActive(PropertyIds.LABEL_SCR_000000D9); } }

            // 23 - TieRodBrace
            [PropertyAttribute(PropertyIds.LABEL_SCR_000000A6, "LABEL_SCR_000000A6", typeof(AISCStrings), OrderIndex = 23, Html = "TieRodBrace", IsLeading = false)]
            public string URBrace_DC_TieRod_PlateMaterial
            {
                // The material is a free string handed to mConnection as given, with no list of
                // choices in this zone; string == compares contents.
                get { return mConnection.URBrace_DC_TieRod_PlateMaterial; }
                set
                {
                    if (value == mConnection.URBrace_DC_TieRod_PlateMaterial) return;
                    mConnection.URBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_SCR_000000A6)]
            public bool IsVisibleURBrace_DC_TieRod_PlateMaterial { get { return mConnection.IsActive(PropertyIds.LABEL_SCR_000000A6); } }

            // 24 - TieRodBrace
            [PropertyAttribute(PropertyIds.LABEL_SCR_00000037, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 24, Html = "TieRodBrace", IsLeading = false),
            QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity URBrace_DC_TieRod_PlateThickness
            {
                // The thickness is a Quantity passed straight through. Any check against other
                // dimensions happens outside this setter.
                get { return mConnection.URBrace_DC_TieRod_PlateThickness; }
                set
                {
                    if (value == mConnection.URBrace_DC_TieRod_PlateThickness) return;
                    mConnection.URBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_SCR_00000037)]
            public bool IsVisibleURBrace_DC_TieRod_PlateThickness { get { return mConnection.IsActive(PropertyIds.LABEL_SCR_00000037); } }

            // 25 - TieRodBrace
            [PropertyAttribute(PropertyIds.LABEL_SEF_00000001, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 25, Html = "TieRodBrace", IsLeading = false),
            QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity URBrace_DC_TieRod_Setback
            {
                // Like the brace setback at OrderIndex 8, this attribute pairs two different ids,
                // LABEL_SEF_00000001 and "LABEL_SER_00000001"; visibility follows the first.
                get { return mConnection.URBrace_DC_TieRod_Setback; }
                set
                {
                    if (value == mConnection.URBrace_DC_TieRod_Setback) return;
                    mConnection.URBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_SEF_00000001)]
            public bool IsVisibleURBrace_DC_TieRod_Setback { get { return mConnection.IsActive(PropertyIds.LABEL_SEF_00000001); } }

            // 26 - TieRodBrace
            [PropertyAttribute(PropertyIds.LABEL_SCR_00000153, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 26, Html = "TieRodBrace", IsLeading = false)]
            public string URBrace_DC_TieRod_Weld
            {
                // The weld is a string, with the same null and empty-string behaviour as the other
                // string properties in this zone.
                get { return mConnection.URBrace_DC_TieRod_Weld; }
                set
                {
                    if (value == mConnection.URBrace_DC_TieRod_Weld) return;
                    mConnection.URBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_SCR_00000153)]
            public bool IsVisibleURBrace_DC_TieRod_Weld { get { return mConnection.IsActive(PropertyIds.LABEL_SCR_00000153); } }

            // 27 - TieRodBrace
            [PropertyAttribute(PropertyIds.LABEL_SEM_00000030, "LABEL_SER_00000030", typeof(AISCStrings), OrderIndex = 27, Html = "TieRodBrace", IsLeading = false)]
            public int URBrace_DC_TieRod_WeldD
            {
                // The weld dimension is held as a plain int rather than a Quantity, so it carries
                // no unit here and is stored as given.
                get { return mConnection.URBrace_DC_TieRod_WeldD; }
                set
                {
                    if (value == mConnection.URBrace_DC_TieRod_WeldD) return;
                    mConnection.URBrace_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_SEM_00000030)]
            public bool IsVisibleURBrace_DC_TieRod_WeldD { get { return mConnection.IsActive(PropertyIds.LABEL_SEM_00000030); } }

            // 28 - TieRodBrace
            [PropertyAttribute(PropertyIds.LABEL_SEM_00000031, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 28, Html = "TieRodBrace", IsLeading = false),
            QuantitySpecifications("8 in")]
            public Bentley.Structural.Units.Quantity URBrace_DC_TieRod_WeldLength
            {
                // The weld length uses the Quantity pass-through, and its attribute specification
                // string is "8 in".
                get { return mConnection.URBrace_DC_TieRod_WeldLength; }
                set
                {
                    if (value == mConnection.URBrace_DC_TieRod_WeldLength) return;
                    mConnection.URBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_SEM_00000031)]
            public bool IsVisibleURBrace_DC_TieRod_WeldLength { get { return mConnection.IsActive(PropertyIds.LABEL_SEM_00000031); } }

            // 29 - TieRodBrace
            [PropertyAttribute(PropertyIds.LABEL_SEM_00000032, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 29, Html = "TieRodBrace", IsLeading = false),
            QuantitySpecifications("0.25 in")]
            public Bentley.Structural.Units.Quantity URBrace_DC_TieRod_WeldClearance
            {
                // The weld clearance follows the same read-through and change-checked write as the
                // other Quantity members.
                get { return mConnection.URBrace_DC_TieRod_WeldClearance; }
                set
                {
                    if (value == mConnection.URBrace_DC_TieRod_WeldClearance) return;
                    mConnection.URBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_SEM_00000032)]
            public bool IsVisibleURBrace_DC_TieRod_WeldClearance { get { return mConnection.IsActive(PropertyIds.LABEL_SEM_00000032); } }

            // 30 - FilletWeld
            [PropertyAttribute(PropertyIds.LABEL_SCR_0000016F, "LABEL_SCR_0000016F", typeof(AISCStrings), OrderIndex = 30, Html = "FilletWeld", IsLeading = false),
            QuantitySpecifications("10.0 in")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Toe_L
            {
                // The toe length and the heel length below are separate members of mConnection
                // with identical attributes apart from their ids, so each must be set on its own.
                get { return mConnection.URBrace_DC_Toe_L; }
                set
                {
                    if (value == mConnection.URBrace_DC_Toe_L) return;
                    mConnection.URBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_SCR_0000016F)]
            public bool IsVisibleURBrace_DC_Toe_L { get { return mConnection.IsActive(PropertyIds.LABEL_SCR_0000016F); } }

            // 31 - FilletWeld
            [PropertyAttribute(PropertyIds.LABEL_SCR_00000170, "LABEL_SCR_00000170", typeof(AISCStrings), OrderIndex = 31, Html = "FilletWeld", IsLeading = false),
            QuantitySpecifications("10.0 in")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Heel_L
            {
                // Heel counterpart of URBrace_DC_Toe_L; it shares the "FilletWeld" Html group and
                // the "10.0 in" specification string.
                get { return mConnection.URBrace_DC_Heel_L; }
                set
                {
                    if (value == mConnection.URBrace_DC_Heel_L) return;
                    mConnection.URBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_SCR_00000170)]
            public bool IsVisibleURBrace_DC_Heel_L { get { return mConnection.IsActive(PropertyIds.LABEL_SCR_00000170); } }

            // 32 - FilletWeld
            [PropertyAttribute(PropertyIds.LABEL_SCR_00000171, "LABEL_SCR_00000171", typeof(AISCStrings), OrderIndex = 32, Html = "FilletWeld", IsLeading = false)]
            public string URBrace_DC_Weld
            {
                // This weld string belongs to the fillet weld group and is stored separately from
                // URBrace_DC_TieRod_Weld.
                get { return mConnection.URBrace_DC_Weld; }
                set
                {
                    if (value == mConnection.URBrace_DC_Weld) return;
                    mConnection.URBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_SCR_00000171)]
            public bool IsVisibleURBrace_DC_Weld { get { return mConnection.IsActive(PropertyIds.LABEL_SCR_00000171); } }

            // 33 - FilletWeld
            [PropertyAttribute(PropertyIds.LABEL_SEM_00000033, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 33, Html = "FilletWeld", IsLeading = false)]
            public int URBrace_DC_Weld_D
            {
                // The first attribute id LABEL_SEM_00000033 differs from the second string
                // "LABEL_SCR_00000172"; the visibility attribute keys on the first.
                get { return mConnection.URBrace_DC_Weld_D; }
                set
                {
                    if (value == mConnection.URBrace_DC_Weld_D) return;
                    mConnection.URBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_SEM_00000033)]
            public bool IsVisibleURBrace_DC_Weld_D { get { return mConnection.IsActive(PropertyIds.LABEL_SEM_00000033); } }

            // 34 - GussetDistBetweenWeldAndPlateEnd
            [PropertyAttribute(PropertyIds.LABEL_SEM_00000034, "LABEL_SCR_00000173", typeof(AISCStrings), OrderIndex = 34, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false),
            QuantitySpecifications("1.0 in")]
            public Bentley.Structural.Units.Quantity URBrace_DC_s
            {
                // The distance s is a Quantity in its own Html group, written to mConnection only
                // when it differs from the stored value.
                get { return mConnection.URBrace_DC_s; }
                set
                {
                    if (value == mConnection.URBrace_DC_s) return;
                    mConnection.URBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(PropertyIds.LABEL_SEM_00000034)]
            public bool IsVisibleURBrace_DC_s { get { return mConnection.IsActive(PropertyIds.LABEL_SEM_00000034); } }

            // 35 - EndConnectionType
            [PropertyAttribute(PropertyIds.LABEL_SCR_00000175, "LABEL_JOA_0000001E", typeof(AISCStrings), OrderIndex = 35, Html = "EndConnectionType", IsLeading = false)]
            public int URBrace_DC_EndConnectionType
            {
                // The stored HollowSectionEndConnectionType is exposed as its underlying int,
                // following the same pattern as the other enum members.
                get { return Convert.ToInt32(mConnection.URBrace_DC_EndConnectionType); }
                set
                {
                    if (value == (int)mConnection.URBrace_DC_EndConnectionType) return;
                    // Like the other enum setters, the cast accepts any int unchecked, so the
                    // value written must be one of HollowSectionEndConnectionType's underlying
                    // values.
                    mConnection.URBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
