/*
 * Connects one zone of the property editor to the brace and gusset bolt, tie-rod, weld and
 * end-connection values held on mConnection, under IDs 205 through 232. No property keeps its own
 * copy of the data: each getter reads the connection field, and each setter writes it back and
 * then calls NotifyPropertiesChanged. Fields backed by enums are shown to the editor as int and
 * cast in both directions. Each property is paired by ID with a PropertyValues list of key and
 * label options, where one exists, and with a PropertyVisible member. That member asks
 * mConnection.IsActive with the same ID every time it is read, so visibility always reflects the
 * connection's current state.
 */
using AISCConnectionDesign;
using LanguageStrings = AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.ControlsBuilder;
using General.Core;
using General.DesktopControls.PropertyEditor;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM : IConnectionViewModel
    {
        private partial class GPlateVXB_VM_Zone8 : RegionZoneViewModel
        {
            #region Properties

            /// <summary>
            /// The first Property argument is the entry's ID, and the PropertyValues and
            /// PropertyVisible members for this field carry the same number. OrderIndex runs from 8
            /// to 35 across this zone and rises by one with each ID from 205 to 232. The index is
            /// therefore the ID minus 197: for example, 205 gives 8 and 232 gives 35.
            /// </summary>
            [Property(205, "LABEL_SCR_0000016E", typeof(LanguageStrings.AISCStrings), OrderIndex = 8, Html = "HoleSlotAllCodes")]
            public int LLBrace_DC_Bolts_bolt_VertSlot
            {
                // The stored SlotDirection is returned as its underlying int, which is the same
                // kind of value as the integer keys in LLBrace_DC_Bolts_bolt_VertSlotList.
                get { return (int)mConnection.LLBrace_DC_Bolts_bolt_VertSlot; }
                set
                {
                    // Comparing before writing means that selecting the value already stored
                    // neither touches mConnection nor raises the zone-wide notification.
                    if ((int)mConnection.LLBrace_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // C# lets any int be cast to the enum, so the value stored is whatever key
                    // arrives. The list below offers only 0 and 1, so the list keys must match
                    // SlotDirection's numeric values.
                    mConnection.LLBrace_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    // This notifies about every property rather than just this one, because a
                    // change here can switch IsActive for other IDs and so show or hide other
                    // fields in the zone.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets the LLBrace_DC_Bolts_bolt_VertSlotList values.</summary>
            [PropertyValues(205)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_VertSlotList
            {
                // A new array is built on every read, so each caller gets its own instance, and
                // changing it does not affect later reads.
                get
                {
                    // The keys are the numbers that the setter casts to SlotDirection, and the
                    // labels come from the AISC string table. ID 207 uses the same two keys and
                    // labels.
                    return  new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(1, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),
                    };
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_Bolts_bolt_VertSlot is visible.</summary>
            [PropertyVisible(205)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_VertSlot
            { get { return mConnection.IsActive(205); } }

            /// <summary>
            /// ID 206 uses the same HoleSlotAllCodes Html value as 205 and 207, but it stores a
            /// HoleTypes value for the gusset bolts rather than a slot direction.
            /// </summary>
            [Property(206, "LABEL_MAR_0000003C", typeof(LanguageStrings.AISCStrings), OrderIndex = 9, Html = "HoleSlotAllCodes")]
            public int LLGusset_DC_Bolts_bolt_HT
            {
                // Returns the HoleTypes value in numeric form, and that number is matched against
                // keys 0 to 3 in LLGusset_DC_Bolts_bolt_HTList.
                get { return (int)mConnection.LLGusset_DC_Bolts_bolt_HT; }
                set
                {
                    // If the editor writes back the key it just read, for example 2 while the
                    // field already holds HoleTypes value 2, the method returns with no write and
                    // no notification.
                    if ((int)mConnection.LLGusset_DC_Bolts_bolt_HT == value)
                        return;
                    // The int is cast straight to HoleTypes, so list key n is stored as HoleTypes
                    // value n.
                    mConnection.LLGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets the LLGusset_DC_Bolts_bolt_HTList values.</summary>
            [PropertyValues(206)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    // There are four options with keys 0 to 3, listed in key order, so choosing
                    // the third entry stores 2.
                    return  new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }
            /// <summary>Gets a value indicating whether LLGusset_DC_Bolts_bolt_HT is visible.</summary>
            [PropertyVisible(206)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_HT
            { get { return mConnection.IsActive(206); } }

            /// <summary>
            /// ID 207 offers the same slot-direction choices as 205 but writes the gusset's field
            /// instead of the brace's.
            /// </summary>
            [Property(207, "LABEL_MAR_0000003D", typeof(LanguageStrings.AISCStrings), OrderIndex = 10, Html = "HoleSlotAllCodes")]
            public int LLGusset_DC_Bolts_bolt_VertSlot
            {
                get { return (int)mConnection.LLGusset_DC_Bolts_bolt_VertSlot; }
                set
                {
                    if ((int)mConnection.LLGusset_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // As with 205, the incoming key is cast directly to SlotDirection.
                    mConnection.LLGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets the LLGusset_DC_Bolts_bolt_VertSlotList values.</summary>
            [PropertyValues(207)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // This list has the same content as the one for 205 but is built separately,
                    // so a change to one list's keys or labels does not carry over to the other.
                    return  new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(1, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),
                    };
                }
            }
            /// <summary>Gets a value indicating whether LLGusset_DC_Bolts_bolt_VertSlot is visible.</summary>
            [PropertyVisible(207)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_VertSlot
            { get { return mConnection.IsActive(207); } }

            /// <summary>
            /// IDs 208 to 213 share the BoltsGroup Html value. IDs 208 and 209 are plain int counts
            /// with no PropertyValues list, so the editor is given no fixed set of choices for
            /// them.
            /// </summary>
            [Property(208, "LABEL_SCR_00000080", typeof(LanguageStrings.AISCStrings), OrderIndex = 11, Html = "BoltsGroup")]
            public int LLBrace_DC_Bolts_ncol
            {
                // The int passes through unchanged in both directions, with no cast or range check
                // in this view model.
                get { return mConnection.LLBrace_DC_Bolts_ncol; }
                set
                {
                    // An unchanged column count returns early, so re-entering the same number does
                    // not refresh the zone.
                    if (mConnection.LLBrace_DC_Bolts_ncol == value)
                        return;
                    mConnection.LLBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_Bolts_ncol is visible.</summary>
            [PropertyVisible(208)]
            public bool IsVisibleLLBrace_DC_Bolts_ncol
            { get { return mConnection.IsActive(208); } }

            /// <summary>
            /// The row count mirrors the column count at ID 208: the same int pass-through and the
            /// same early return, with OrderIndex 12 placing it directly after the columns.
            /// </summary>
            [Property(209, "LABEL_SCR_00000081", typeof(LanguageStrings.AISCStrings), OrderIndex = 12, Html = "BoltsGroup")]
            public int LLBrace_DC_Bolts_nrow
            {
                // Returns the row count from mConnection exactly as stored.
                get { return mConnection.LLBrace_DC_Bolts_nrow; }
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_nrow == value)
                        return;
                    mConnection.LLBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_Bolts_nrow is visible.</summary>
            [PropertyVisible(209)]
            public bool IsVisibleLLBrace_DC_Bolts_nrow
            { get { return mConnection.IsActive(209); } }

            /// <summary>
            /// This is the first Quantity-valued property in the zone. It carries a
            /// QuantitySpecifications attribute whose text, here 3.0 in, is passed as written,
            /// while the value read and written is a Bentley.Structural.Units.Quantity held on
            /// mConnection.
            /// </summary>
            [Property(210, "LABEL_SCR_00000083", typeof(LanguageStrings.AISCStrings), OrderIndex = 13, Html = "BoltsGroup")]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Bolts_spaH
            {
                // The Quantity object comes straight from the connection, and no unit conversion
                // happens in this getter.
                get { return mConnection.LLBrace_DC_Bolts_spaH; }
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_spaH == value)
                        return;
                    mConnection.LLBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_Bolts_spaH is visible.</summary>
            [PropertyVisible(210)]
            public bool IsVisibleLLBrace_DC_Bolts_spaH
            { get { return mConnection.IsActive(210); } }

            /// <summary>
            /// Vertical spacing uses the same 3.0 in specification as the horizontal spacing at ID
            /// 210, and the two sit next to each other at order indices 13 and 14.
            /// </summary>
            [Property(211, "LABEL_SCR_00000082", typeof(LanguageStrings.AISCStrings), OrderIndex = 14, Html = "BoltsGroup")]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Bolts_spaV
            {
                get { return mConnection.LLBrace_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_spaV == value)
                        return;
                    mConnection.LLBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_Bolts_spaV is visible.</summary>
            [PropertyVisible(211)]
            public bool IsVisibleLLBrace_DC_Bolts_spaV
            { get { return mConnection.IsActive(211); } }

            /// <summary>
            /// The two edge-distance entries, IDs 212 and 213, both use a 1.5 in specification and
            /// close the BoltsGroup run.
            /// </summary>
            [Property(212, "LABEL_SCR_000000DA", typeof(LanguageStrings.AISCStrings), OrderIndex = 15, Html = "BoltsGroup")]
            [QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Leh
            {
                get { return mConnection.LLBrace_DC_Leh; }
                set
                {
                    if (mConnection.LLBrace_DC_Leh == value)
                        return;
                    mConnection.LLBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_Leh is visible.</summary>
            [PropertyVisible(212)]
            public bool IsVisibleLLBrace_DC_Leh
            { get { return mConnection.IsActive(212); } }

            /// <summary>
            /// ID 213 has the same shape as 212, reading and writing LLBrace_DC_Lev instead of
            /// LLBrace_DC_Leh.
            /// </summary>
            [Property(213, "LABEL_SCR_000000D9", typeof(LanguageStrings.AISCStrings), OrderIndex = 16, Html = "BoltsGroup")]
            [QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Lev
            {
                get { return mConnection.LLBrace_DC_Lev; }
                set
                {
                    if (mConnection.LLBrace_DC_Lev == value)
                        return;
                    mConnection.LLBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_Lev is visible.</summary>
            [PropertyVisible(213)]
            public bool IsVisibleLLBrace_DC_Lev
            { get { return mConnection.IsActive(213); } }

            /// <summary>
            /// IDs 214 to 220 use the TieRodBrace Html value. The plate material is a free string
            /// with no PropertyValues list, so any text the editor supplies is stored.
            /// </summary>
            [Property(214, "LABEL_SCR_000000A6", typeof(LanguageStrings.AISCStrings), OrderIndex = 17, Html = "TieRodBrace")]
            public string LLBrace_DC_TieRod_PlateMaterial
            {
                get { return mConnection.LLBrace_DC_TieRod_PlateMaterial; }
                set
                {
                    // String == compares the characters, so an equal string from another instance
                    // still returns early. Two nulls also compare as equal, so setting null over
                    // null does nothing.
                    if (mConnection.LLBrace_DC_TieRod_PlateMaterial == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_TieRod_PlateMaterial is visible.</summary>
            [PropertyVisible(214)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateMaterial
            { get { return mConnection.IsActive(214); } }

            /// <summary>
            /// Visibility IDs 214 to 220 cover the tie-rod fields, each checked on its own through
            /// IsActive.
            /// </summary>
            [Property(215, "LABEL_SCR_00000037", typeof(LanguageStrings.AISCStrings), OrderIndex = 18, Html = "TieRodBrace")]
            [QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_TieRod_PlateThickness
            {
                get { return mConnection.LLBrace_DC_TieRod_PlateThickness; }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_PlateThickness == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_TieRod_PlateThickness is visible.</summary>
            [PropertyVisible(215)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateThickness
            { get { return mConnection.IsActive(215); } }

            /// <summary>
            /// The tie-rod setback has a 0.75 in specification and follows the plate thickness at
            /// OrderIndex 19.
            /// </summary>
            [Property(216, "LABEL_SER_00000001", typeof(LanguageStrings.AISCStrings), OrderIndex = 19, Html = "TieRodBrace")]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_TieRod_Setback
            {
                get { return mConnection.LLBrace_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_Setback == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_TieRod_Setback is visible.</summary>
            [PropertyVisible(216)]
            public bool IsVisibleLLBrace_DC_TieRod_Setback
            { get { return mConnection.IsActive(216); } }

            /// <summary>
            /// The tie-rod weld is another free string, handled like the plate material at ID 214.
            /// </summary>
            [Property(217, "LABEL_SCR_00000153", typeof(LanguageStrings.AISCStrings), OrderIndex = 20, Html = "TieRodBrace")]
            public string LLBrace_DC_TieRod_Weld
            {
                get { return mConnection.LLBrace_DC_TieRod_Weld; }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_Weld == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_TieRod_Weld is visible.</summary>
            [PropertyVisible(217)]
            public bool IsVisibleLLBrace_DC_TieRod_Weld
            { get { return mConnection.IsActive(217); } }

            /// <summary>
            /// WeldD is a plain int with no option list, unlike the enum-backed fields, so the
            /// number is stored as given.
            /// </summary>
            [Property(218, "LABEL_SER_00000030", typeof(LanguageStrings.AISCStrings), OrderIndex = 21, Html = "TieRodBrace")]
            public int LLBrace_DC_TieRod_WeldD
            {
                get { return mConnection.LLBrace_DC_TieRod_WeldD; }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_WeldD == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_TieRod_WeldD is visible.</summary>
            [PropertyVisible(218)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldD
            { get { return mConnection.IsActive(218); } }

            /// <summary>
            /// The tie-rod weld length has an 8 in specification, the only one written without a
            /// decimal point. The text is passed to the attribute unchanged.
            /// </summary>
            [Property(219, "LABEL_SER_00000031", typeof(LanguageStrings.AISCStrings), OrderIndex = 22, Html = "TieRodBrace")]
            [QuantitySpecifications("8 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_TieRod_WeldLength
            {
                get { return mConnection.LLBrace_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_WeldLength == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_TieRod_WeldLength is visible.</summary>
            [PropertyVisible(219)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldLength
            { get { return mConnection.IsActive(219); } }

            /// <summary>
            /// ID 220 ends the tie-rod run with a 0.25 in weld clearance.
            /// </summary>
            [Property(220, "LABEL_SER_00000032", typeof(LanguageStrings.AISCStrings), OrderIndex = 23, Html = "TieRodBrace")]
            [QuantitySpecifications("0.25 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.LLBrace_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_WeldClearance == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_TieRod_WeldClearance is visible.</summary>
            [PropertyVisible(220)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldClearance
            { get { return mConnection.IsActive(220); } }

            /// <summary>
            /// IDs 221 to 224 share the FilletWeld Html value. Toe and heel lengths, IDs 221 and
            /// 222, both use a 10.0 in specification.
            /// </summary>
            [Property(221, "LABEL_SCR_0000016F", typeof(LanguageStrings.AISCStrings), OrderIndex = 24, Html = "FilletWeld")]
            [QuantitySpecifications("10.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Toe_L
            {
                get { return mConnection.LLBrace_DC_Toe_L; }
                set
                {
                    // Equal toe lengths return early, so no notification is raised.
                    if (mConnection.LLBrace_DC_Toe_L == value)
                        return;
                    mConnection.LLBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_Toe_L is visible.</summary>
            [PropertyVisible(221)]
            public bool IsVisibleLLBrace_DC_Toe_L
            { get { return mConnection.IsActive(221); } }

            [Property(222, "LABEL_SCR_00000170", typeof(LanguageStrings.AISCStrings), OrderIndex = 25, Html = "FilletWeld")]
            [QuantitySpecifications("10.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Heel_L
            {
                get { return mConnection.LLBrace_DC_Heel_L; }
                set
                {
                    if (mConnection.LLBrace_DC_Heel_L == value)
                        return;
                    mConnection.LLBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_Heel_L is visible.</summary>
            [PropertyVisible(222)]
            public bool IsVisibleLLBrace_DC_Heel_L
            { get { return mConnection.IsActive(222); } }

            /// <summary>
            /// The fillet weld entry is a free string stored directly on mConnection.
            /// </summary>
            [Property(223, "LABEL_SCR_00000171", typeof(LanguageStrings.AISCStrings), OrderIndex = 26, Html = "FilletWeld")]
            public string LLBrace_DC_Weld
            {
                get { return mConnection.LLBrace_DC_Weld; }
                set
                {
                    if (mConnection.LLBrace_DC_Weld == value)
                        return;
                    mConnection.LLBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_Weld is visible.</summary>
            [PropertyVisible(223)]
            public bool IsVisibleLLBrace_DC_Weld
            { get { return mConnection.IsActive(223); } }

            /// <summary>
            /// Weld_D is an int pass-through with no option list, like WeldD at ID 218.
            /// </summary>
            [Property(224, "LABEL_SCR_00000172", typeof(LanguageStrings.AISCStrings), OrderIndex = 27, Html = "FilletWeld")]
            public int LLBrace_DC_Weld_D
            {
                get { return mConnection.LLBrace_DC_Weld_D; }
                set
                {
                    if (mConnection.LLBrace_DC_Weld_D == value)
                        return;
                    mConnection.LLBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_Weld_D is visible.</summary>
            [PropertyVisible(224)]
            public bool IsVisibleLLBrace_DC_Weld_D
            { get { return mConnection.IsActive(224); } }

            /// <summary>
            /// ID 225 is the only entry here with the GussetDistBetweenWeldAndPlateEnd Html value,
            /// and its specification is 1.0 in.
            /// </summary>
            [Property(225, "LABEL_SCR_00000173", typeof(LanguageStrings.AISCStrings), OrderIndex = 28, Html = "GussetDistBetweenWeldAndPlateEnd")]
            [QuantitySpecifications("1.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_s
            {
                get { return mConnection.LLBrace_DC_s; }
                set
                {
                    if (mConnection.LLBrace_DC_s == value)
                        return;
                    mConnection.LLBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_s is visible.</summary>
            [PropertyVisible(225)]
            public bool IsVisibleLLBrace_DC_s
            { get { return mConnection.IsActive(225); } }

            /// <summary>
            /// The end connection type is stored as HollowSectionEndConnectionType and exposed as
            /// int, and its seven options are listed below.
            /// </summary>
            [Property(226, "LABEL_JOA_0000001E", typeof(LanguageStrings.AISCStrings), OrderIndex = 29, Html = "EndConnectionType")]
            public int LLBrace_DC_EndConnectionType
            {
                get { return (int)mConnection.LLBrace_DC_EndConnectionType; }
                set
                {
                    if ((int)mConnection.LLBrace_DC_EndConnectionType == value)
                        return;
                    // The key received from the editor is cast directly to
                    // HollowSectionEndConnectionType, so each key in the list must be a valid
                    // value of that enum.
                    mConnection.LLBrace_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets the LLBrace_DC_EndConnectionTypeList values.</summary>
            [PropertyValues(226)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // The keys appear in the order 0, 2, 4, 1, 3, 5, 6, so an entry's position and
                    // its key differ. The setter receives the key, not the position: the second
                    // entry stores 2 and the fourth stores 1.
                    return  new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0,  LanguageStrings.AISCStrings.DROPDOWN_JOA_00000080),
                        new DisplayedKeyValuePair<int>(2,  LanguageStrings.AISCStrings.DROPDOWN_SER_00000003),
                        new DisplayedKeyValuePair<int>(4,  LanguageStrings.AISCStrings.DROPDOWN_SER_00000004),
                        new DisplayedKeyValuePair<int>(1,  LanguageStrings.AISCStrings.DROPDOWN_JOA_000000B5),
                        new DisplayedKeyValuePair<int>(3,  LanguageStrings.AISCStrings.DROPDOWN_SER_00000005),
                        new DisplayedKeyValuePair<int>(5,  LanguageStrings.AISCStrings.DROPDOWN_SER_00000006),
                        new DisplayedKeyValuePair<int>(6,  LanguageStrings.AISCStrings.DROPDOWN_SER_00000007),
                    };
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_EndConnectionType is visible.</summary>
            [PropertyVisible(226)]
            public bool IsVisibleLLBrace_DC_EndConnectionType
            { get { return mConnection.IsActive(226); } }

            /// <summary>
            /// ID 227 shares the EndConnectionType Html value with 226, 230 and 231, and exposes
            /// EndTeeConnectorType as int.
            /// </summary>
            [Property(227, "LABEL_JOA_0000001F", typeof(LanguageStrings.AISCStrings), OrderIndex = 30, Html = "EndConnectionType")]
            public int LLBrace_DC_EndTeeConnectorType
            {
                get { return (int)mConnection.LLBrace_DC_EndTeeConnectorType; }
                set
                {
                    if ((int)mConnection.LLBrace_DC_EndTeeConnectorType == value)
                        return;
                    // List keys 0 and 1 are cast directly to EndTeeConnectorType.
                    mConnection.LLBrace_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets the LLBrace_DC_EndTeeConnectorTypeList values.</summary>
            [PropertyValues(227)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // There are two options, keys 0 and 1, listed in key order.
                    return  new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, LanguageStrings.AISCStrings.DROPDOWN_JOA_000000B6),
                        new DisplayedKeyValuePair<int>(1, LanguageStrings.AISCStrings.DROPDOWN_JOA_000000B7),
                    };
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_EndTeeConnectorType is visible.</summary>
            [PropertyVisible(227)]
            public bool IsVisibleLLBrace_DC_EndTeeConnectorType
            { get { return mConnection.IsActive(227); } }

            /// <summary>
            /// The end tee connector material uses the Material Html value rather than
            /// EndConnectionType, and is stored as a free string.
            /// </summary>
            [Property(228, "LABEL_SCR_0000002D", typeof(LanguageStrings.AISCStrings), OrderIndex = 31, Html = "Material")]
            public string LLBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.LLBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    if (mConnection.LLBrace_DC_EndTeeConnectorMaterial == value)
                        return;
                    mConnection.LLBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_EndTeeConnectorMaterial is visible.</summary>
            [PropertyVisible(228)]
            public bool IsVisibleLLBrace_DC_EndTeeConnectorMaterial
            { get { return mConnection.IsActive(228); } }

            /// <summary>
            /// The end tee section is a string with the SectionT Html value, and the editor gets no
            /// option list for it.
            /// </summary>
            [Property(229, "LABEL_SCR_00000028", typeof(LanguageStrings.AISCStrings), OrderIndex = 32, Html = "SectionT")]
            public string LLBrace_DC_EndTeeSection
            {
                get { return mConnection.LLBrace_DC_EndTeeSection; }
                set
                {
                    if (mConnection.LLBrace_DC_EndTeeSection == value)
                        return;
                    mConnection.LLBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_EndTeeSection is visible.</summary>
            [PropertyVisible(229)]
            public bool IsVisibleLLBrace_DC_EndTeeSection
            { get { return mConnection.IsActive(229); } }

            /// <summary>
            /// IDs 230 and 231 each carry a 0.75 in specification and return to the
            /// EndConnectionType Html value.
            /// </summary>
            [Property(230, "LABEL_JOA_00000020", typeof(LanguageStrings.AISCStrings), OrderIndex = 33, Html = "EndConnectionType")]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.LLBrace_DC_EndTeePlateThickness; }
                set
                {
                    if (mConnection.LLBrace_DC_EndTeePlateThickness == value)
                        return;
                    mConnection.LLBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_EndTeePlateThickness is visible.</summary>
            [PropertyVisible(230)]
            public bool IsVisibleLLBrace_DC_EndTeePlateThickness
            { get { return mConnection.IsActive(230); } }

            /// <summary>
            /// The end flange plate thickness has the same form as the end tee plate thickness at
            /// ID 230, on its own connection field.
            /// </summary>
            [Property(231, "LABEL_SER_00000034", typeof(LanguageStrings.AISCStrings), OrderIndex = 34, Html = "EndConnectionType")]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.LLBrace_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.LLBrace_DC_EndFlangePlateThickness == value)
                        return;
                    mConnection.LLBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether LLBrace_DC_EndFlangePlateThickness is visible.</summary>
            [PropertyVisible(231)]
            public bool IsVisibleLLBrace_DC_EndFlangePlateThickness
            { get { return mConnection.IsActive(231); } }

            /// <summary>
            /// ID 232 is the last entry in the zone, with OrderIndex 35, the FlattenedClearance
            /// Html value and a 0.75 in specification.
            /// </summary>
            [Property(232, "LABEL_SER_00000033", typeof(LanguageStrings.AISCStrings), OrderIndex = 35, Html = "FlattenedClearance")]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity LLBrace_FlattenedEndClearance
            {
                // Returns the flattened end clearance from mConnection as stored.
                get { return mConnection.LLBrace_FlattenedEndClearance; }
                set
                {
                    // An unchanged clearance returns early, so no notification is raised.
                    if (mConnection.LLBrace_FlattenedEndClearance == value)
                        return;
                    mConnection.LLBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            #endregion Properties
        }
    }
}
