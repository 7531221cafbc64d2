/*
 * Exposes the claw-angle and splice inputs of one zone of a gusset-plate connection to a property
 * editor, through a private nested view model that reads and writes straight through to
 * mConnection. The members shown here hold no state of their own. Each input is a group of members
 * that share one integer id: a value property tagged with PropertyAttribute, a visibility flag
 * tagged with PropertyVisible that returns mConnection.IsActive(id), and, for enum-backed inputs,
 * a key list tagged with PropertyValues. Every setter compares the incoming value with the current
 * one and returns early when they are equal. Otherwise it writes to mConnection and only then
 * calls NotifyPropertiesChanged. Enum-backed inputs travel as Int32 and are cast to and from
 * HoleTypes, SlotDirection or PlateComponentType.
 */
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;

namespace ASConnectionDesignVM.Connections
{
    #region TGB1_VM

    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region RegionZoneViewModel
        private partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel
        {
            #region ULBranch_DC_Toe_L

            /// <summary>
            /// Ids in this zone run from 297 to 325 and OrderIndex values from 45 to 73, both
            /// rising by one per input, so id minus 252 gives the OrderIndex here (297 gives 45,
            /// 325 gives 73). That pattern only holds if both numbers are shifted whenever an input
            /// is inserted. The id must also match the PropertyVisible attribute and the IsActive
            /// call below.
            /// </summary>
            [PropertyAttribute(297, "LABEL_SER_00000196"
                , typeof(ASStrings), Html = "FilletWeldsAS", OrderIndex = 45, IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity ULBranch_DC_Toe_L
            {
                // Nothing is cached, so each read returns whatever mConnection holds at that
                // moment, including values changed through other paths.
                get { return mConnection.ULBranch_DC_Toe_L; }
                set
                {
                    // The early return skips both the write and the notification when Quantity's
                    // == operator reports the value unchanged. Re-entering the same length
                    // therefore raises nothing.
                    if (mConnection.ULBranch_DC_Toe_L == value) return;
                    mConnection.ULBranch_DC_Toe_L = value;
                    // The notification follows the write, so a handler that reads any member back
                    // already sees the new value. The call passes no property name.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is decided entirely by mConnection.IsActive with the same id as the
            /// PropertyAttribute above. It is recomputed on every read, so the field can appear or
            /// disappear after edits to other inputs.
            /// </summary>
            [PropertyVisible(297)]
            public Boolean IsVisibleULBranch_DC_Toe_L
            {
                get { return mConnection.IsActive(297); }
            }

            #endregion

            #region ULBranch_DC_Heel_L

            /// <summary>
            /// Shares the Html key FilletWeldsAS and the 200 mm quantity string with
            /// ULBranch_DC_Toe_L. It differs in id (298), label key and OrderIndex (46), which
            /// directly follows the toe input's 45.
            /// </summary>
            [PropertyAttribute(298, "LABEL_SER_00000197"
                , typeof(ASStrings), Html = "FilletWeldsAS", OrderIndex = 46, IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity ULBranch_DC_Heel_L
            {
                get { return mConnection.ULBranch_DC_Heel_L; }
                set
                {
                    if (mConnection.ULBranch_DC_Heel_L == value) return;
                    mConnection.ULBranch_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Uses id 298, the same id as the heel-length attribute above, so the two cannot drift
            /// apart without this flag answering for a different input.
            /// </summary>
            [PropertyVisible(298)]
            public Boolean IsVisibleULBranch_DC_Heel_L
            {
                get { return mConnection.IsActive(298); }
            }

            #endregion

            #region ULBranch_DC_Weld

            /// <summary>
            /// This input is string-typed, so unlike its Quantity neighbours it carries no
            /// QuantitySpecifications attribute. In C#, string == compares contents: an equal text
            /// is ignored, while a null is compared and stored like any other value.
            /// </summary>
            [PropertyAttribute(299, "LABEL_SER_00000247"
                , typeof(ASStrings), Html = "FilletWeldsAS", OrderIndex = 47, IsLeading = false)]
            public String ULBranch_DC_Weld
            {
                get { return mConnection.ULBranch_DC_Weld; }
                set
                {
                    if (mConnection.ULBranch_DC_Weld == value) return;
                    mConnection.ULBranch_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(299)]
            public Boolean IsVisibleULBranch_DC_Weld
            {
                get { return mConnection.IsActive(299); }
            }

            #endregion

            #region ULBranch_DC_Weld_Size

            /// <summary>
            /// Last of the four inputs sharing Html FilletWeldsAS (ids 297 to 300). Its quantity
            /// string is 6 mm rather than the 200 mm used for the two lengths.
            /// </summary>
            [PropertyAttribute(300, "LABEL_SER_0000008F"
                , typeof(ASStrings), Html = "FilletWeldsAS", OrderIndex = 48, IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity ULBranch_DC_Weld_Size
            {
                get { return mConnection.ULBranch_DC_Weld_Size; }
                set
                {
                    if (mConnection.ULBranch_DC_Weld_Size == value) return;
                    mConnection.ULBranch_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(300)]
            public Boolean IsVisibleULBranch_DC_Weld_Size
            {
                get { return mConnection.IsActive(300); }
            }

            #endregion

            #region ULBranch_DC_s

            /// <summary>
            /// This is the only input here whose Html key is GussetDistBetweenWeldAndPlateEnd. At
            /// OrderIndex 49 it closes the DC run, just before the claw inputs begin at 50.
            /// </summary>
            [PropertyAttribute(301, "LABEL_SER_00000199"
                , typeof(ASStrings), Html = "GussetDistBetweenWeldAndPlateEnd", OrderIndex = 49, IsLeading = false)]
            [QuantitySpecifications("25 mm")]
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

            [PropertyVisible(301)]
            public Boolean IsVisibleULBranch_DC_s
            {
                get { return mConnection.IsActive(301); }
            }

            #endregion

            #region ULBranch_Claw_Angle

            /// <summary>
            /// The claw angle is held as a plain string, and the setter writes it to the connection
            /// without checking it. Html ClawAngles is shared only with ULBranch_Claw_LSOGus at id
            /// 304.
            /// </summary>
            [PropertyAttribute(302, "LABEL_SER_00000032"
                , typeof(ASStrings), Html = "ClawAngles", OrderIndex = 50, IsLeading = false)]
            public String ULBranch_Claw_Angle
            {
                get { return mConnection.ULBranch_Claw_Angle; }
                set
                {
                    if (mConnection.ULBranch_Claw_Angle == value) return;
                    mConnection.ULBranch_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(302)]
            public Boolean IsVisibleULBranch_Claw_Angle
            {
                get { return mConnection.IsActive(302); }
            }

            #endregion

            #region ULBranch_Claw_Material

            /// <summary>
            /// Its label key LABEL_SER_00000033 is also used by ULBranch_Splice_Material at id 314,
            /// so both captions come from the same resource entry. Editing that entry changes both.
            /// </summary>
            [PropertyAttribute(303, "LABEL_SER_00000033"
                , typeof(ASStrings), Html = "MaterialAS-NZS", OrderIndex = 51, IsLeading = false)]
            public String ULBranch_Claw_Material
            {
                get { return mConnection.ULBranch_Claw_Material; }
                set
                {
                    if (mConnection.ULBranch_Claw_Material == value) return;
                    mConnection.ULBranch_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(303)]
            public Boolean IsVisibleULBranch_Claw_Material
            {
                get { return mConnection.IsActive(303); }
            }

            #endregion

            #region ULBranch_Claw_LSOGus

            /// <summary>
            /// A Boolean input. Toggling it to the value it already has is ignored by the equality
            /// check, and any other change is written and then notified.
            /// </summary>
            [PropertyAttribute(304, "LABEL_SER_00000228"
                , typeof(ASStrings), Html = "ClawAngles", OrderIndex = 52, IsLeading = false)]
            public Boolean ULBranch_Claw_LSOGus
            {
                get { return mConnection.ULBranch_Claw_LSOGus; }
                set
                {
                    if (mConnection.ULBranch_Claw_LSOGus == value) return;
                    mConnection.ULBranch_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(304)]
            public Boolean IsVisibleULBranch_Claw_LSOGus
            {
                get { return mConnection.IsActive(304); }
            }

            #endregion

            #region ULBranch_Claw_Bolts_bolt

            /// <summary>
            /// The claw bolt uses Html BoltsGroupAS, while the splice bolt at id 316 uses BoltsAS,
            /// even though both share label key LABEL_SER_0000003A.
            /// </summary>
            [PropertyAttribute(305, "LABEL_SER_0000003A"
                , typeof(ASStrings), Html = "BoltsGroupAS", OrderIndex = 53, IsLeading = false)]
            public String ULBranch_Claw_Bolts_bolt
            {
                get { return mConnection.ULBranch_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.ULBranch_Claw_Bolts_bolt == value) return;
                    mConnection.ULBranch_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(305)]
            public Boolean IsVisibleULBranch_Claw_Bolts_bolt
            {
                get { return mConnection.IsActive(305); }
            }

            #endregion

            #region ULBranch_Claw_Bolts_nrow

            /// <summary>
            /// An Int32 count passed through as entered. The setter applies no bounds, so 0 or a
            /// negative count is stored unless the editor or the connection limits it. Its label
            /// key LABEL_SER_00000191 is reused by ULBranch_Splice_Bolts_ncol.
            /// </summary>
            [PropertyAttribute(306, "LABEL_SER_00000191"
                , typeof(ASStrings), Html = "BoltsGroupAS", OrderIndex = 54, IsLeading = false)]
            public Int32 ULBranch_Claw_Bolts_nrow
            {
                get { return mConnection.ULBranch_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.ULBranch_Claw_Bolts_nrow == value) return;
                    mConnection.ULBranch_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(306)]
            public Boolean IsVisibleULBranch_Claw_Bolts_nrow
            {
                get { return mConnection.IsActive(306); }
            }

            #endregion

            #region ULBranch_Claw_Gage

            /// <summary>
            /// The Quantity string here is 100 mm, unlike the 40 mm and 70 mm values used by the
            /// other claw bolt-group inputs.
            /// </summary>
            [PropertyAttribute(307, "LABEL_SER_00000229"
                , typeof(ASStrings), Html = "BoltsGroupAS", OrderIndex = 55, IsLeading = false)]
            [QuantitySpecifications("100 mm")]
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

            [PropertyVisible(307)]
            public Boolean IsVisibleULBranch_Claw_Gage
            {
                get { return mConnection.IsActive(307); }
            }

            #endregion

            #region ULBranch_Claw_Bolts_Vspa

            /// <summary>
            /// The property name ends in spaV while the surrounding region reads Vspa. Its label
            /// key LABEL_SER_00000121 is also used by ULBranch_Splice_Bolts_spaH at id 319.
            /// </summary>
            [PropertyAttribute(308, "LABEL_SER_00000121"
                , typeof(ASStrings), Html = "BoltsGroupAS", OrderIndex = 56, IsLeading = false)]
            [QuantitySpecifications("70 mm")]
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

            [PropertyVisible(308)]
            public Boolean IsVisibleULBranch_Claw_Bolts_spaV
            {
                get { return mConnection.IsActive(308); }
            }

            #endregion

            #region ULBranch_Claw_Bolts_bolt_HT

            /// <summary>
            /// Exposed as Int32 so the editor can bind it to the key list tagged
            /// PropertyValues(309). The same id appears in PropertyValues, PropertyVisible and
            /// IsActive.
            /// </summary>
            [PropertyAttribute(309, "LABEL_SER_00000177"
                , typeof(ASStrings), Html = "HoleSlotAllCodes", OrderIndex = 57, IsLeading = false)]
            public Int32 ULBranch_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 on the HoleTypes value yields its underlying number. For
                // example, a hole type stored with underlying value 2 reads back as 2, matching
                // the third list entry.
                get { return Convert.ToInt32(mConnection.ULBranch_Claw_Bolts_bolt_HT); }
                set
                {
                    // Compares underlying ints, not enum values. C# enum casts do not check
                    // defined members, so the cast on the next line accepts any int, and the keys
                    // offered in the list below are what bound the choices.
                    if ((int)mConnection.ULBranch_Claw_Bolts_bolt_HT == value) return;
                    mConnection.ULBranch_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds a fresh four-entry array on every read, with keys 0 to 3 and captions from
            /// ASStrings. The splice list at id 324 repeats the same keys and captions, so editing
            /// one list leaves the other unchanged.
            /// </summary>
            [PropertyValues(309)]
            public DisplayedKeyValuePair<Int32>[] ULBranch_Claw_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>(0, ASStrings.DROPDOWN_SER_0000000D)
                        , new DisplayedKeyValuePair<Int32>(1, ASStrings.DROPDOWN_SER_0000000E)
                        , new DisplayedKeyValuePair<Int32>(2, ASStrings.DROPDOWN_SER_0000000F)
                        , new DisplayedKeyValuePair<Int32>(3, ASStrings.DROPDOWN_SER_00000010) };
                }
            }

            /// <summary>
            /// Shares id 309 with the value and list members above, so all three members of this
            /// input appear or hide together according to IsActive.
            /// </summary>
            [PropertyVisible(309)]
            public Boolean IsVisibleULBranch_Claw_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(309); }
            }

            #endregion

            #region ULBranch_Claw_Bolts_bolt_VertSlot

            /// <summary>
            /// Follows the same Int32-over-enum pattern as the hole type, but the backing type is
            /// SlotDirection and only two keys are offered.
            /// </summary>
            [PropertyAttribute(310, "LABEL_SER_00000178"
                , typeof(ASStrings), Html = "HoleSlotAllCodes", OrderIndex = 58, IsLeading = false)]
            public Int32 ULBranch_Claw_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULBranch_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    // The int comparison lets selecting the already-chosen entry return without
                    // casting or notifying. Choosing key 1 over a stored 0 casts 1 to
                    // SlotDirection and notifies.
                    if ((int)mConnection.ULBranch_Claw_Bolts_bolt_VertSlot == value) return;
                    mConnection.ULBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new two-entry array is built on each read. Key 0 and key 1 are the only values the
            /// editor offers for the cast in the setter, and the captions are looked up from
            /// ASStrings each time.
            /// </summary>
            [PropertyValues(310)]
            public DisplayedKeyValuePair<Int32>[] ULBranch_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[] { 
                        new DisplayedKeyValuePair<Int32>(0, ASStrings.DROPDOWN_SER_0000005C)
                        , new DisplayedKeyValuePair<Int32>(1, ASStrings.DROPDOWN_SER_0000005B) };
                }
            }

            [PropertyVisible(310)]
            public Boolean IsVisibleULBranch_Claw_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(310); }
            }
            #endregion

            #region ULBranch_Claw_Leh

            /// <summary>
            /// Its label key LABEL_SER_00000194 is also used by ULBranch_Splice_Leh at id 321, and
            /// both carry a 40 mm quantity string.
            /// </summary>
            [PropertyAttribute(311, "LABEL_SER_00000194"
                , typeof(ASStrings), Html = "BoltsGroupAS", OrderIndex = 59, IsLeading = false)]
            [QuantitySpecifications("40 mm")]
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

            [PropertyVisible(311)]
            public Boolean IsVisibleULBranch_Claw_Leh
            {
                get { return mConnection.IsActive(311); }
            }

            #endregion

            #region ULBranch_Claw_Lev

            /// <summary>
            /// Also carries a 40 mm quantity string, but its label key LABEL_SER_0000022A differs
            /// from the one used by ULBranch_Splice_Lev at id 322.
            /// </summary>
            [PropertyAttribute(312, "LABEL_SER_0000022A"
                , typeof(ASStrings), Html = "BoltsGroupAS", OrderIndex = 60, IsLeading = false)]
            [QuantitySpecifications("40 mm")]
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

            [PropertyVisible(312)]
            public Boolean IsVisibleULBranch_Claw_Lev
            {
                get { return mConnection.IsActive(312); }
            }

            #endregion

            #region ULBranch_Claw_Ecc

            /// <summary>
            /// This is the only input here with Html ConnEccCBB and a 0.0 mm quantity string. At
            /// OrderIndex 61 it is the last claw input before the splice group starts at 62.
            /// </summary>
            [PropertyAttribute(313, "LABEL_SER_00000174"
                , typeof(ASStrings), Html = "ConnEccCBB", OrderIndex = 61, IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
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

            [PropertyVisible(313)]
            public Boolean IsVisibleULBranch_Claw_Ecc
            {
                get { return mConnection.IsActive(313); }
            }

            #endregion

            #region ULBranch_Splice_Material

            /// <summary>
            /// Opens the splice group at id 314 and OrderIndex 62, sharing its label key with the
            /// claw material at id 303.
            /// </summary>
            [PropertyAttribute(314, "LABEL_SER_00000033"
                , typeof(ASStrings), Html = "MaterialAS-NZS", OrderIndex = 62, IsLeading = false)]
            public String ULBranch_Splice_Material
            {
                get { return mConnection.ULBranch_Splice_Material; }
                set
                {
                    if (mConnection.ULBranch_Splice_Material == value) return;
                    mConnection.ULBranch_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(314)]
            public Boolean IsVisibleULBranch_Splice_Material
            {
                get { return mConnection.IsActive(314); }
            }

            #endregion

            #region ULBranch_Splice_PlatesComponentType

            /// <summary>
            /// Int32 over the PlateComponentType enum, with two keys offered by the list tagged
            /// PropertyValues(315).
            /// </summary>
            [PropertyAttribute(315, "LABEL_SER_000000C1"
                , typeof(ASStrings), Html = "PlateComponentType", OrderIndex = 63, IsLeading = false)]
            public Int32 ULBranch_Splice_PlatesComponentType
            {
                // Convert.ToInt32 turns the stored PlateComponentType into the key the editor
                // matches against the list, so a stored underlying value of 1 selects the second
                // entry.
                get { return Convert.ToInt32(mConnection.ULBranch_Splice_PlatesComponentType); }
                set
                {
                    // Only a key different from the current underlying int gets past this check.
                    // The following line then casts that key to PlateComponentType without
                    // checking it.
                    if ((int)mConnection.ULBranch_Splice_PlatesComponentType == value) return;
                    mConnection.ULBranch_Splice_PlatesComponentType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two entries with keys 0 and 1, rebuilt on each read. These are the only values the
            /// editor offers for this input.
            /// </summary>
            [PropertyValues(315)]
            public DisplayedKeyValuePair<Int32>[] ULBranch_Splice_PlatesComponentTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[] { 
                        new DisplayedKeyValuePair<Int32>(0, ASStrings.DROPDOWN_SER_00000043)
                        , new DisplayedKeyValuePair<Int32>(1, ASStrings.DROPDOWN_SER_00000044) };
                }
            }

            [PropertyVisible(315)]
            public Boolean IsVisibleULBranch_Splice_PlatesComponentType
            {
                get { return mConnection.IsActive(315); }
            }

            #endregion

            #region ULBranch_Splice_Bolts_bolt

            /// <summary>
            /// The splice bolt is a string input with Html BoltsAS. Its setter writes the text as
            /// given.
            /// </summary>
            [PropertyAttribute(316, "LABEL_SER_0000003A"
                , typeof(ASStrings), Html = "BoltsAS", OrderIndex = 64, IsLeading = false)]
            public String ULBranch_Splice_Bolts_bolt
            {
                get { return mConnection.ULBranch_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.ULBranch_Splice_Bolts_bolt == value) return;
                    mConnection.ULBranch_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(316)]
            public Boolean IsVisibleULBranch_Splice_Bolts_bolt
            {
                get { return mConnection.IsActive(316); }
            }

            #endregion

            #region ULBranch_Splice_Bolts_ncol

            /// <summary>
            /// A column count stored as given, with no bound applied in the setter. Its label key
            /// is shared with the claw row count at id 306.
            /// </summary>
            [PropertyAttribute(317, "LABEL_SER_00000191"
                , typeof(ASStrings), Html = "BoltsGroupAS", OrderIndex = 65, IsLeading = false)]
            public Int32 ULBranch_Splice_Bolts_ncol
            {
                get { return mConnection.ULBranch_Splice_Bolts_ncol; }
                set
                {
                    if (mConnection.ULBranch_Splice_Bolts_ncol == value) return;
                    mConnection.ULBranch_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(317)]
            public Boolean IsVisibleULBranch_Splice_Bolts_ncol
            {
                get { return mConnection.IsActive(317); }
            }

            #endregion

            #region ULBranch_Splice_Bolts_nrow

            /// <summary>
            /// The splice row count, at id 318 with OrderIndex 66. Its label key LABEL_SER_00000192
            /// differs from the one used by the claw row count.
            /// </summary>
            [PropertyAttribute(318, "LABEL_SER_00000192"
                , typeof(ASStrings), Html = "BoltsGroupAS", OrderIndex = 66, IsLeading = false)]
            public Int32 ULBranch_Splice_Bolts_nrow
            {
                get { return mConnection.ULBranch_Splice_Bolts_nrow; }
                set
                {
                    if (mConnection.ULBranch_Splice_Bolts_nrow == value) return;
                    mConnection.ULBranch_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(318)]
            public Boolean IsVisibleULBranch_Splice_Bolts_nrow
            {
                get { return mConnection.IsActive(318); }
            }

            #endregion

            #region ULBranch_Splice_Bolts_spaH

            /// <summary>
            /// Carries a 70 mm quantity string, as ULBranch_Claw_Bolts_spaV does, and reuses that
            /// input's label key.
            /// </summary>
            [PropertyAttribute(319, "LABEL_SER_00000121"
                , typeof(ASStrings), Html = "BoltsGroupAS", OrderIndex = 67, IsLeading = false)]
            [QuantitySpecifications("70 mm")]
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

            [PropertyVisible(319)]
            public Boolean IsVisibleULBranch_Splice_Bolts_spaH
            {
                get { return mConnection.IsActive(319); }
            }

            #endregion

            #region ULBranch_Splice_Bolts_spaV

            /// <summary>
            /// The second 70 mm spacing of the splice group. Its label key LABEL_SER_00000193 is
            /// not used by any other input here.
            /// </summary>
            [PropertyAttribute(320, "LABEL_SER_00000193"
                , typeof(ASStrings), Html = "BoltsGroupAS", OrderIndex = 68, IsLeading = false)]
            [QuantitySpecifications("70 mm")]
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

            [PropertyVisible(320)]
            public Boolean IsVisibleULBranch_Splice_Bolts_spaV
            {
                get { return mConnection.IsActive(320); }
            }

            #endregion

            #region ULBranch_Splice_Leh

            /// <summary>
            /// Edge input of the splice group with a 40 mm quantity string. It shares its label key
            /// with ULBranch_Claw_Leh.
            /// </summary>
            [PropertyAttribute(321, "LABEL_SER_00000194"
                , typeof(ASStrings), Html = "BoltsGroupAS", OrderIndex = 69, IsLeading = false)]
            [QuantitySpecifications("40 mm")]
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

            [PropertyVisible(321)]
            public Boolean IsVisibleULBranch_Splice_Leh
            {
                get { return mConnection.IsActive(321); }
            }

            #endregion

            #region ULBranch_Splice_Lev

            /// <summary>
            /// Pairs with ULBranch_Splice_Leh, with consecutive ids 321 and 322 and consecutive
            /// OrderIndex values 69 and 70.
            /// </summary>
            [PropertyAttribute(322, "LABEL_SER_00000195"
                , typeof(ASStrings), Html = "BoltsGroupAS", OrderIndex = 70, IsLeading = false)]
            [QuantitySpecifications("40 mm")]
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

            [PropertyVisible(322)]
            public Boolean IsVisibleULBranch_Splice_Lev
            {
                get { return mConnection.IsActive(322); }
            }

            #endregion

            #region ULBranch_Splice_t

            /// <summary>
            /// This is the only input here with Html GussetSplices, and its quantity string is 10
            /// mm.
            /// </summary>
            [PropertyAttribute(323, "LABEL_SER_0000018B"
                , typeof(ASStrings), Html = "GussetSplices", OrderIndex = 71, IsLeading = false)]
            [QuantitySpecifications("10 mm")]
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

            [PropertyVisible(323)]
            public Boolean IsVisibleULBranch_Splice_t
            {
                get { return mConnection.IsActive(323); }
            }

            #endregion

            #region ULBranch_Splice_Bolts_bolt_HT

            /// <summary>
            /// Mirrors the claw hole-type input at id 309. The same Int32 conversion and HoleTypes
            /// cast apply, but the value is read from and written to the splice property on
            /// mConnection.
            /// </summary>
            [PropertyAttribute(324, "LABEL_SER_00000177"
                , typeof(ASStrings), Html = "HoleSlotAllCodes", OrderIndex = 72, IsLeading = false)]
            public Int32 ULBranch_Splice_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULBranch_Splice_Bolts_bolt_HT); }
                set
                {
                    // The int comparison guards the cast and notification. Picking the current key
                    // returns at once, and any other key is cast to HoleTypes and stored.
                    if ((int)mConnection.ULBranch_Splice_Bolts_bolt_HT == value) return;
                    mConnection.ULBranch_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A copy of the claw hole-type list, with the same four keys and captions, under its
            /// own id 324.
            /// </summary>
            [PropertyValues(324)]
            public DisplayedKeyValuePair<Int32>[] ULBranch_Splice_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[] { 
                        new DisplayedKeyValuePair<Int32>(0, ASStrings.DROPDOWN_SER_0000000D)
                        , new DisplayedKeyValuePair<Int32>(1, ASStrings.DROPDOWN_SER_0000000E)
                        , new DisplayedKeyValuePair<Int32>(2, ASStrings.DROPDOWN_SER_0000000F)
                        , new DisplayedKeyValuePair<Int32>(3, ASStrings.DROPDOWN_SER_00000010) };
                }
            }

            [PropertyVisible(324)]
            public Boolean IsVisibleULBranch_Splice_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(324); }
            }

            #endregion

            #region ULBranch_Splice_Bolts_bolt_VertSlot

            /// <summary>
            /// Mirrors the claw slot input at id 310, backed by the splice slot property and cast
            /// to SlotDirection.
            /// </summary>
            [PropertyAttribute(325, "LABEL_SER_00000178"
                , typeof(ASStrings), Html = "HoleSlotAllCodes", OrderIndex = 73, IsLeading = false)]
            public Int32 ULBranch_Splice_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULBranch_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.ULBranch_Splice_Bolts_bolt_VertSlot == value) return;
                    mConnection.ULBranch_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The same two keys and captions as the claw slot list, built anew on every read.
            /// </summary>
            [PropertyValues(325)]
            public DisplayedKeyValuePair<Int32>[] ULBranch_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[] { 
                        new DisplayedKeyValuePair<Int32>(0, ASStrings.DROPDOWN_SER_0000005C)
                        , new DisplayedKeyValuePair<Int32>(1, ASStrings.DROPDOWN_SER_0000005B) };
                }
            }

            /// <summary>
            /// The last input of this zone, at id 325 and OrderIndex 73. It is shown only while
            /// mConnection.IsActive(325) returns true.
            /// </summary>
            [PropertyVisible(325)]
            public Boolean IsVisibleULBranch_Splice_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(325); }
            }
            #endregion

        }
        #endregion

    }
    #endregion

}
