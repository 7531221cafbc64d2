/*
 * Exposes the Zone 11 inputs of the GPlateBP connection to a property editor: hole and slot
 * choices for ULBrace and ULGusset bolts, the ULBrace bolt group, tie-rod plate and weld, fillet
 * weld, and end connection settings. Every editable property reads and writes a member of the same
 * name on mConnection, so this class holds no values of its own. Attributes tie members together
 * by an integer id. PropertyAttribute carries the label key and display order, PropertyValues
 * supplies dropdown entries, and PropertyVisible ties the field to mConnection.IsActive. Setters
 * skip unchanged values; otherwise they write through and call NotifyPropertiesChanged.
 */
using ConnectionDesignFramework;
using ConnectionDesignFrameworkVM;
using General.ControlsBuilder;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        #region Zone 11 - ULBrace

        private partial class GPlateBP_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// Dropdown entries for id 285. Keys 0 to 3 are the values stored, and each AISCStrings
            /// member is only the text shown. The same four pairs are built again for id 287, whose
            /// setter casts the key to HoleTypes, so a change to these options has to be made in
            /// both lists.
            /// </summary>
            [PropertyValues(285)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_HTList
            {
                // A new array is built on every read, so no caller shares an instance with
                // another; the cost is one small allocation per read.
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F) }; }
            }
            /// <summary>
            /// Each IsVisible property shares its id with the field's PropertyAttribute; if the IDs
            /// differ, the field no longer hides when IsActive reports it inactive.
            /// </summary>
            [PropertyVisible(285)]
            public bool IsVisibleULBrace_DC_Bolts_bolt_HT
            {
                // IsActive is asked again on every read, with no cached flag, so visibility
                // follows the connection's current state.
                get { return mConnection.IsActive(285); }
            }
            /// <summary>
            /// Id 286 links this field, its values list and its visibility getter. OrderIndex 8
            /// starts a sequence that rises by one per field, up to 33 at id 311 in this zone.
            /// </summary>
            [PropertyAttribute(286, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 8, Html = "HoleSlotAllCodes")]
            public int ULBrace_DC_Bolts_bolt_VertSlot
            {
                // The enum is exposed as an int because the dropdown keys are ints. The getter
                // casts the stored SlotDirection back to its number, so the value read equals the
                // key of the matching list entry.
                get { return (int)mConnection.ULBrace_DC_Bolts_bolt_VertSlot; }
                // The int forms are compared first, so picking the current entry again writes
                // nothing and raises no notification. The cast to SlotDirection accepts any int;
                // only the offered keys 0 and 1 keep the stored value to the listed choices.
                set { if ((int)mConnection.ULBrace_DC_Bolts_bolt_VertSlot == value) return; mConnection.ULBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); }
            }
            [PropertyValues(286)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_VertSlotList
            {
                // Two entries, keys 0 and 1, which the setter above turns into SlotDirection
                // values 0 and 1; their order in the array is the order shown.
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082) }; }
            }
            [PropertyVisible(286)]
            public bool IsVisibleULBrace_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(286); }
            }
            /// <summary>
            /// Gusset counterpart of the ULBrace hole type. Id 287 stores a HoleTypes value, and
            /// its list below repeats the four keys used for id 285.
            /// </summary>
            [PropertyAttribute(287, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 9, Html = "HoleSlotAllCodes")]
            public int ULGusset_DC_Bolts_bolt_HT
            {
                get { return (int)mConnection.ULGusset_DC_Bolts_bolt_HT; }
                // Example: picking the third list entry passes 2. That differs from a stored 0, so
                // mConnection.ULGusset_DC_Bolts_bolt_HT becomes (HoleTypes)2 and
                // NotifyPropertiesChanged runs once.
                set { if ((int)mConnection.ULGusset_DC_Bolts_bolt_HT == value) return; mConnection.ULGusset_DC_Bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); }
            }
            [PropertyValues(287)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_HTList
            {
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F) }; }
            }
            [PropertyVisible(287)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(287); }
            }
            /// <summary>
            /// Gusset counterpart of id 286. Its list repeats keys 0 and 1 with the same strings,
            /// so both slot fields offer the same choices.
            /// </summary>
            [PropertyAttribute(288, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 10, Html = "HoleSlotAllCodes")]
            public int ULGusset_DC_Bolts_bolt_VertSlot
            {
                get { return (int)mConnection.ULGusset_DC_Bolts_bolt_VertSlot; }
                set { if ((int)mConnection.ULGusset_DC_Bolts_bolt_VertSlot == value) return; mConnection.ULGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); }
            }
            [PropertyValues(288)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_VertSlotList
            {
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082) }; }
            }
            [PropertyVisible(288)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(288); }
            }
            /// <summary>
            /// Column and row counts of the brace bolt group pass through unchanged. This layer has
            /// no list and no bounds check for them, so a zero or negative count reaches
            /// mConnection as entered.
            /// </summary>
            [PropertyAttribute(289, "LABEL_SCR_00000080", typeof(AISCStrings),OrderIndex = 11, Html = "BoltsGroup")]
            public int ULBrace_DC_Bolts_ncol
            {
                get { return mConnection.ULBrace_DC_Bolts_ncol; }
                set { if (mConnection.ULBrace_DC_Bolts_ncol == value) return; mConnection.ULBrace_DC_Bolts_ncol = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(289)]
            public bool IsVisibleULBrace_DC_Bolts_ncol
            {
                get { return mConnection.IsActive(289); }
            }
            [PropertyAttribute(290, "LABEL_SCR_00000081", typeof(AISCStrings),OrderIndex = 12, Html = "BoltsGroup")]
            public int ULBrace_DC_Bolts_nrow
            {
                get { return mConnection.ULBrace_DC_Bolts_nrow; }
                set { if (mConnection.ULBrace_DC_Bolts_nrow == value) return; mConnection.ULBrace_DC_Bolts_nrow = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(290)]
            public bool IsVisibleULBrace_DC_Bolts_nrow
            {
                get { return mConnection.IsActive(290); }
            }
            /// <summary>
            /// Each Quantity field carries a QuantitySpecifications string in inches next to its
            /// label. Both bolt spacings here use 3.0 in, and the two edge distances below use 1.5
            /// in.
            /// </summary>
            [PropertyAttribute(291, "LABEL_SCR_00000083", typeof(AISCStrings),OrderIndex = 13, Html = "BoltsGroup"), QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_DC_Bolts_spaH
            {
                get { return mConnection.ULBrace_DC_Bolts_spaH; }
                // The early return relies on == for Quantity. When it reports the two values
                // equal, mConnection is not written and no notification is raised.
                set { if (mConnection.ULBrace_DC_Bolts_spaH == value) return; mConnection.ULBrace_DC_Bolts_spaH = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(291)]
            public bool IsVisibleULBrace_DC_Bolts_spaH
            {
                get { return mConnection.IsActive(291); }
            }
            [PropertyAttribute(292, "LABEL_SCR_00000082", typeof(AISCStrings),OrderIndex = 14, Html = "BoltsGroup"), QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_DC_Bolts_spaV
            {
                get { return mConnection.ULBrace_DC_Bolts_spaV; }
                set { if (mConnection.ULBrace_DC_Bolts_spaV == value) return; mConnection.ULBrace_DC_Bolts_spaV = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(292)]
            public bool IsVisibleULBrace_DC_Bolts_spaV
            {
                get { return mConnection.IsActive(292); }
            }
            /// <summary>
            /// Leh and Lev share the BoltsGroup Html value with the counts and spacings above, so
            /// ids 289 to 294 form one consecutive block, OrderIndex 11 to 16.
            /// </summary>
            [PropertyAttribute(293, "LABEL_SCR_000000DA", typeof(AISCStrings),OrderIndex = 15, Html = "BoltsGroup"), QuantitySpecifications("1.5 in")]
            public Quantity ULBrace_DC_Leh
            {
                get { return mConnection.ULBrace_DC_Leh; }
                set { if (mConnection.ULBrace_DC_Leh == value) return; mConnection.ULBrace_DC_Leh = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(293)]
            public bool IsVisibleULBrace_DC_Leh
            {
                get { return mConnection.IsActive(293); }
            }
            [PropertyAttribute(294, "LABEL_SCR_000000D9", typeof(AISCStrings),OrderIndex = 16, Html = "BoltsGroup"), QuantitySpecifications("1.5 in")]
            public Quantity ULBrace_DC_Lev
            {
                get { return mConnection.ULBrace_DC_Lev; }
                set { if (mConnection.ULBrace_DC_Lev == value) return; mConnection.ULBrace_DC_Lev = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(294)]
            public bool IsVisibleULBrace_DC_Lev
            {
                get { return mConnection.IsActive(294); }
            }
            /// <summary>
            /// Material is a plain string, and this zone has no PropertyValues entry for id 295, so
            /// the given name is stored as it comes. String == compares contents, so only a
            /// different name causes a write.
            /// </summary>
            [PropertyAttribute(295, "LABEL_SCR_000000A6", typeof(AISCStrings),OrderIndex = 17, Html = "TieRodBrace")]
            public string ULBrace_DC_TieRod_PlateMaterial
            {
                get { return mConnection.ULBrace_DC_TieRod_PlateMaterial; }
                set { if (mConnection.ULBrace_DC_TieRod_PlateMaterial == value) return; mConnection.ULBrace_DC_TieRod_PlateMaterial = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(295)]
            public bool IsVisibleULBrace_DC_TieRod_PlateMaterial
            {
                get { return mConnection.IsActive(295); }
            }
            /// <summary>
            /// Tie-rod fields 295 to 301 form one TieRodBrace block, OrderIndex 17 to 23. Each
            /// field's visibility depends only on IsActive for its own id, so one field can hide
            /// while its neighbours stay.
            /// </summary>
            [PropertyAttribute(296, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 18, Html = "TieRodBrace"), QuantitySpecifications("0.5 in")]
            public Quantity ULBrace_DC_TieRod_PlateThickness
            {
                get { return mConnection.ULBrace_DC_TieRod_PlateThickness; }
                set { if (mConnection.ULBrace_DC_TieRod_PlateThickness == value) return; mConnection.ULBrace_DC_TieRod_PlateThickness = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(296)]
            public bool IsVisibleULBrace_DC_TieRod_PlateThickness
            {
                get { return mConnection.IsActive(296); }
            }
            [PropertyAttribute(297, "LABEL_SER_00000001", typeof(AISCStrings),OrderIndex = 19, Html = "TieRodBrace"), QuantitySpecifications("0.75 in")]
            public Quantity ULBrace_DC_TieRod_Setback
            {
                get { return mConnection.ULBrace_DC_TieRod_Setback; }
                set { if (mConnection.ULBrace_DC_TieRod_Setback == value) return; mConnection.ULBrace_DC_TieRod_Setback = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(297)]
            public bool IsVisibleULBrace_DC_TieRod_Setback
            {
                get { return mConnection.IsActive(297); }
            }
            /// <summary>
            /// Weld is held as a string and WeldD, at id 299, as a separate int. Neither setter
            /// looks at the other field, so the two change independently.
            /// </summary>
            [PropertyAttribute(298, "LABEL_SCR_00000153", typeof(AISCStrings),OrderIndex = 20, Html = "TieRodBrace")]
            public string ULBrace_DC_TieRod_Weld
            {
                get { return mConnection.ULBrace_DC_TieRod_Weld; }
                set { if (mConnection.ULBrace_DC_TieRod_Weld == value) return; mConnection.ULBrace_DC_TieRod_Weld = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(298)]
            public bool IsVisibleULBrace_DC_TieRod_Weld
            {
                get { return mConnection.IsActive(298); }
            }
            [PropertyAttribute(299, "LABEL_SER_00000030", typeof(AISCStrings),OrderIndex = 21, Html = "TieRodBrace")]
            public int ULBrace_DC_TieRod_WeldD
            {
                get { return mConnection.ULBrace_DC_TieRod_WeldD; }
                set { if (mConnection.ULBrace_DC_TieRod_WeldD == value) return; mConnection.ULBrace_DC_TieRod_WeldD = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(299)]
            public bool IsVisibleULBrace_DC_TieRod_WeldD
            {
                get { return mConnection.IsActive(299); }
            }
            /// <summary>
            /// The weld length starts from an 8 in specification; the clearance that follows uses
            /// 0.25 in. Both are compared and forwarded like the other Quantity fields.
            /// </summary>
            [PropertyAttribute(300, "LABEL_SER_00000031", typeof(AISCStrings),OrderIndex = 22, Html = "TieRodBrace"), QuantitySpecifications("8 in")]
            public Quantity ULBrace_DC_TieRod_WeldLength
            {
                get { return mConnection.ULBrace_DC_TieRod_WeldLength; }
                set { if (mConnection.ULBrace_DC_TieRod_WeldLength == value) return; mConnection.ULBrace_DC_TieRod_WeldLength = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(300)]
            public bool IsVisibleULBrace_DC_TieRod_WeldLength
            {
                get { return mConnection.IsActive(300); }
            }

            [PropertyAttribute(301, "LABEL_SER_00000032", typeof(AISCStrings),OrderIndex = 23, Html = "TieRodBrace"), QuantitySpecifications("0.25 in")]
            public Quantity ULBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.ULBrace_DC_TieRod_WeldClearance; }
                set { if (mConnection.ULBrace_DC_TieRod_WeldClearance == value) return; mConnection.ULBrace_DC_TieRod_WeldClearance = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(301)]
            public bool IsVisibleULBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.IsActive(301); }
            }
            /// <summary>
            /// Ids 302 to 306 cover the toe and heel lengths, the weld, Weld_D and s. Both lengths
            /// carry a 10.0 in specification, and s uses its own Html value rather than FilletWeld.
            /// </summary>
            [PropertyAttribute(302, "LABEL_SCR_0000016F", typeof(AISCStrings),OrderIndex = 24, Html = "FilletWeld"), QuantitySpecifications("10.0 in")]
            public Quantity ULBrace_DC_Toe_L
            {
                get { return mConnection.ULBrace_DC_Toe_L; }
                set { if (mConnection.ULBrace_DC_Toe_L == value) return; mConnection.ULBrace_DC_Toe_L = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(302)]
            public bool IsVisibleULBrace_DC_Toe_L
            {
                get { return mConnection.IsActive(302); }
            }
            [PropertyAttribute(303, "LABEL_SCR_00000170", typeof(AISCStrings),OrderIndex = 25, Html = "FilletWeld"), QuantitySpecifications("10.0 in")]
            public Quantity ULBrace_DC_Heel_L
            {
                get { return mConnection.ULBrace_DC_Heel_L; }
                set { if (mConnection.ULBrace_DC_Heel_L == value) return; mConnection.ULBrace_DC_Heel_L = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(303)]
            public bool IsVisibleULBrace_DC_Heel_L
            {
                get { return mConnection.IsActive(303); }
            }
            [PropertyAttribute(304, "LABEL_SCR_00000171", typeof(AISCStrings),OrderIndex = 26, Html = "FilletWeld")]
            public string ULBrace_DC_Weld
            {
                get { return mConnection.ULBrace_DC_Weld; }
                set { if (mConnection.ULBrace_DC_Weld == value) return; mConnection.ULBrace_DC_Weld = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(304)]
            public bool IsVisibleULBrace_DC_Weld
            {
                get { return mConnection.IsActive(304); }
            }
            /// <summary>
            /// Weld_D is an int with no values list, so any range applied to it is left to
            /// mConnection; the setter forwards the number unchanged.
            /// </summary>
            [PropertyAttribute(305, "LABEL_SCR_00000172", typeof(AISCStrings),OrderIndex = 27, Html = "FilletWeld")]
            public int ULBrace_DC_Weld_D
            {
                get { return mConnection.ULBrace_DC_Weld_D; }
                set { if (mConnection.ULBrace_DC_Weld_D == value) return; mConnection.ULBrace_DC_Weld_D = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(305)]
            public bool IsVisibleULBrace_DC_Weld_D
            {
                get { return mConnection.IsActive(305); }
            }
            [PropertyAttribute(306, "LABEL_SCR_00000173", typeof(AISCStrings),OrderIndex = 28, Html = "GussetDistBetweenWeldAndPlateEnd"), QuantitySpecifications("1.0 in")]
            public Quantity ULBrace_DC_s
            {
                get { return mConnection.ULBrace_DC_s; }
                set { if (mConnection.ULBrace_DC_s == value) return; mConnection.ULBrace_DC_s = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(306)]
            public bool IsVisibleULBrace_DC_s
            {
                get { return mConnection.IsActive(306); }
            }
            /// <summary>
            /// End connection settings, ids 307 to 311, come last in the zone at OrderIndex 29 to
            /// 33. The type (307) and the tee connector type (308) are enum-backed and follow the
            /// same int-cast pattern as the slot fields.
            /// </summary>
            [PropertyAttribute(307,"LABEL_JOA_0000001E", typeof(AISCStrings), OrderIndex = 29, Html = "EndConnectionType")]
            public int ULBrace_DC_EndConnectionType
            {
                get { return (int)mConnection.ULBrace_DC_EndConnectionType; }
                // The int is cast straight to HollowSectionEndConnectionType, so the numeric key
                // of the chosen entry, not its position in the list, decides what is stored.
                set { if ((int)mConnection.ULBrace_DC_EndConnectionType == value) return; mConnection.ULBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value; NotifyPropertiesChanged(); }
            }
            [PropertyValues(307)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndConnectionTypeList
            {
                // Entries are listed out of numeric order: 0, 2, 4, 1, 3, 5, 6. Choosing the
                // second entry stores (HollowSectionEndConnectionType)2, and choosing the fourth
                // stores 1. Reordering this array changes only what the user sees, while changing
                // a key changes what is saved.
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000080), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_SER_00000003), new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_SER_00000004), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B5), new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_SER_00000005), new DisplayedKeyValuePair<int>(5, AISCStrings.DROPDOWN_SER_00000006), new DisplayedKeyValuePair<int>(6, AISCStrings.DROPDOWN_SER_00000007) }; }
            }
            [PropertyVisible(307)]
            public bool IsVisibleULBrace_DC_EndConnectionType
            {
                get { return mConnection.IsActive(307); }
            }
            [PropertyAttribute(308,"LABEL_JOA_0000001F", typeof(AISCStrings), OrderIndex = 30, Html = "EndConnectionType")]
            public int ULBrace_DC_EndTeeConnectorType
            {
                get { return (int)mConnection.ULBrace_DC_EndTeeConnectorType; }
                // Same guard as the end connection type: the stored EndTeeConnectorType is cast to
                // int before the comparison. The list offers only keys 0 and 1.
                set { if ((int)mConnection.ULBrace_DC_EndTeeConnectorType == value) return; mConnection.ULBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value; NotifyPropertiesChanged(); }
            }
            [PropertyValues(308)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndTeeConnectorTypeList
            {
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_000000B6), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B7) }; }
            }
            [PropertyVisible(308)]
            public bool IsVisibleULBrace_DC_EndTeeConnectorType
            {
                get { return mConnection.IsActive(308); }
            }
            /// <summary>
            /// Tee connector material and tee section are strings passed through untouched. Each
            /// shows or hides by its own id, 309 or 310, through IsActive.
            /// </summary>
            [PropertyAttribute(309,"LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 31, Html = "Material")]
            public string ULBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.ULBrace_DC_EndTeeConnectorMaterial; }
                set { if (mConnection.ULBrace_DC_EndTeeConnectorMaterial == value) return; mConnection.ULBrace_DC_EndTeeConnectorMaterial = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(309)]
            public bool IsVisibleULBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.IsActive(309); }
            }
            [PropertyAttribute(310,"LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 32, Html = "SectionTEN")]
            public string ULBrace_DC_EndTeeSection
            {
                get { return mConnection.ULBrace_DC_EndTeeSection; }
                set { if (mConnection.ULBrace_DC_EndTeeSection == value) return; mConnection.ULBrace_DC_EndTeeSection = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(310)]
            public bool IsVisibleULBrace_DC_EndTeeSection
            {
                get { return mConnection.IsActive(310); }
            }
            /// <summary>
            /// Plate thickness closes the zone at OrderIndex 33 with a 0.75 in specification. It
            /// shares the EndConnectionType Html value with ids 307 and 308, while 309 and 310 use
            /// Material and SectionTEN.
            /// </summary>
            [PropertyAttribute(311, "LABEL_JOA_00000020",typeof(AISCStrings),OrderIndex = 33, Html="EndConnectionType"),QuantitySpecifications("0.75 in")]
            public Quantity ULBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.ULBrace_DC_EndTeePlateThickness; }
                set { if (mConnection.ULBrace_DC_EndTeePlateThickness == value) return; mConnection.ULBrace_DC_EndTeePlateThickness = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(311)]
            public bool IsVisibleULBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.IsActive(311); }
            }

       }

        #endregion
    }
}
