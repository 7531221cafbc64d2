/*
 * Exposes the settings of the LL branch connection, and one LLGusset bolt setting, to a property
 * editor, with each setting keyed by a numeric id from 330 to 356. Every editable property reads
 * from and writes straight through to the shared mConnection object, so this zone keeps no values
 * of its own. Setters compare the incoming value with the stored one and only on a difference
 * write it and call NotifyPropertiesChanged. Companion members tagged with the same id report
 * visibility by asking mConnection.IsActive and supply dropdown choices as integer keys, which the
 * int properties cast to and from enum types.
 */
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ASConnectionDesign.LanguageStrings;
using ASConnectionDesign.Connections;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;

namespace ASConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone14 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Supplies the dropdown entries for id 330 and builds a fresh array on each read. The
            /// keys are not in ascending order: the array holds 0, 2, 4, 1, 3, 5, 6, so a key is
            /// not its position, and key 1 sits fourth. Reordering entries should move whole pairs
            /// and never renumber the keys, because the integer key, not the index, identifies each
            /// choice.
            /// </summary>
            [PropertyValues(330)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_EndConnectionTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000064),
                        new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000008C),
                        new DisplayedKeyValuePair<int>(4, ASStrings.DROPDOWN_SER_0000008D),
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000065),
                        new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_0000008E),
                        new DisplayedKeyValuePair<int>(5, ASStrings.DROPDOWN_SER_0000008F),
                        new DisplayedKeyValuePair<int>(6, ASStrings.DROPDOWN_SER_00000090)
                    };
                }
            }

            /// <summary>
            /// Visibility for id 330 is not cached. It is recomputed from mConnection.IsActive(330)
            /// every time it is read, so it reflects whatever mConnection reports at that moment.
            /// </summary>
            [PropertyVisible(330)]
            public bool IsVisibleLLBranch_DC_EndConnectionType { get { return mConnection.IsActive(330); } }

            /// <summary>
            /// Id 331 is the only property in this zone marked IsLeading = true. The OrderIndex
            /// values rise by one with each id, from 3 here to 28 at id 356, so inserting a
            /// property means shifting the indexes after it.
            /// </summary>
            [Property(331, "LABEL_SER_0000021E", typeof(ASStrings), OrderIndex = 3, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("20 mm")]
            public Quantity LLBranch_s
            {
                get { return mConnection.LLBranch_s; }
                // The same setter shape repeats for every editable property below: compare, return
                // early on equality, write to mConnection, then notify.
                set
                {
                    // Returning early on an equal value keeps NotifyPropertiesChanged from firing
                    // when an unchanged setback is applied again. The test uses whatever ==
                    // operator the Quantity type defines.
                    if (mConnection.LLBranch_s == value)
                        return;

                    mConnection.LLBranch_s = value;
                    // The notification is raised after the write, so anything that re-reads
                    // mConnection in response sees the new value rather than the old one.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Each IsVisible member pairs with its property only through the number in
            /// PropertyVisible. That number must match the one in the Property attribute, here 331,
            /// or the visibility rule attaches to a different row.
            /// </summary>
            [PropertyVisible(331)]
            public bool IsVisibleLLBranch_s { get { return mConnection.IsActive(331); } }

            /// <summary>
            /// Ids 332 and 333 are plain on/off flags passed straight to mConnection. In this
            /// class, setting one never touches the other.
            /// </summary>
            [Property(332, "LABEL_SER_00000185", typeof(ASStrings), OrderIndex = 4, Html = "GussetAngles", IsLeading = false)]
            public bool LLBranch_WithAngles
            {
                get { return mConnection.LLBranch_WithAngles; }
                set
                {
                    // For a bool the early return means toggling to the current value, say true
                    // onto true, raises no notification.
                    if (mConnection.LLBranch_WithAngles == value)
                        return;

                    mConnection.LLBranch_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(332)]
            public bool IsVisibleLLBranch_WithAngles { get { return mConnection.IsActive(332); } }

            [Property(333, "LABEL_SER_00000186", typeof(ASStrings), OrderIndex = 5, Html = "GussetSplices", IsLeading = false)]
            public bool LLBranch_WithPlates
            {
                get { return mConnection.LLBranch_WithPlates; }
                set
                {
                    if (mConnection.LLBranch_WithPlates == value)
                        return;

                    mConnection.LLBranch_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(333)]
            public bool IsVisibleLLBranch_WithPlates { get { return mConnection.IsActive(333); } }

            /// <summary>
            /// This enum-backed setting is exposed as an int so it can use the key list at id 334.
            /// The getter turns the stored EndTeeConnectorType into its underlying number with
            /// Convert.ToInt32, and the setter casts the int back.
            /// </summary>
            [Property(334, "LABEL_SER_00000188", typeof(ASStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
            public int LLBranch_DC_EndTeeConnectorType
            {
                get { return Convert.ToInt32(mConnection.LLBranch_DC_EndTeeConnectorType); }
                set
                {
                    // The int is cast before the comparison, so both sides are
                    // EndTeeConnectorType. A C# cast accepts any int, whether or not it names a
                    // declared member.
                    if (mConnection.LLBranch_DC_EndTeeConnectorType == (EndTeeConnectorType)value)
                        return;

                    mConnection.LLBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers two choices, keys 0 and 1. A new array is built on every read, so callers
            /// never share one instance.
            /// </summary>
            [PropertyValues(334)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_EndTeeConnectorTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000066),
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000067)
                    };
                }
            }

            [PropertyVisible(334)]
            public bool IsVisibleLLBranch_DC_EndTeeConnectorType { get { return mConnection.IsActive(334); } }

            /// <summary>
            /// Material settings are free strings passed through unchanged. String == in C# is an
            /// ordinal, case-sensitive comparison, so a value that differs only in letter case
            /// counts as a change and raises a notification. Ids 335 and 339 use the same label
            /// resource.
            /// </summary>
            [Property(335, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 7, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LLBranch_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.LLBranch_DC_EndTeeConnectorMaterial; }
                set
                {
                    if (mConnection.LLBranch_DC_EndTeeConnectorMaterial == value)
                        return;

                    mConnection.LLBranch_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(335)]
            public bool IsVisibleLLBranch_DC_EndTeeConnectorMaterial { get { return mConnection.IsActive(335); } }

            /// <summary>
            /// The section name is a plain string. Because null == null is true, assigning null
            /// while the stored value is already null returns without notifying.
            /// </summary>
            [Property(336, "LABEL_SER_00000076", typeof(ASStrings), OrderIndex = 8, Html = "SectionTEN", IsLeading = false)]
            public string LLBranch_DC_EndTeeSection
            {
                get { return mConnection.LLBranch_DC_EndTeeSection; }
                set
                {
                    if (mConnection.LLBranch_DC_EndTeeSection == value)
                        return;

                    mConnection.LLBranch_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(336)]
            public bool IsVisibleLLBranch_DC_EndTeeSection { get { return mConnection.IsActive(336); } }

            /// <summary>
            /// Ids 337, 338, 340, 343 and 344 are thickness or gap quantities that share the
            /// pass-through setter. Only their QuantitySpecifications text differs: 10 mm here and
            /// 12 mm for id 338.
            /// </summary>
            [Property(337, "LABEL_SER_00000189", typeof(ASStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LLBranch_DC_EndTeePlateThickness
            {
                get { return mConnection.LLBranch_DC_EndTeePlateThickness; }
                set
                {
                    if (mConnection.LLBranch_DC_EndTeePlateThickness == value)
                        return;

                    mConnection.LLBranch_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(337)]
            public bool IsVisibleLLBranch_DC_EndTeePlateThickness { get { return mConnection.IsActive(337); } }

            /// <summary>
            /// This follows the same compare, write and notify path as id 337. Its specification
            /// text is 12 mm instead of 10 mm.
            /// </summary>
            [Property(338, "LABEL_SER_0000018A", typeof(ASStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Quantity LLBranch_DC_EndFlangePlateThickness
            {
                get { return mConnection.LLBranch_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.LLBranch_DC_EndFlangePlateThickness == value)
                        return;

                    mConnection.LLBranch_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(338)]
            public bool IsVisibleLLBranch_DC_EndFlangePlateThickness { get { return mConnection.IsActive(338); } }

            /// <summary>
            /// Id 339 writes LLBranch_DC_EndPlateMaterial, a field separate from the tee connector
            /// material at id 335, even though both show the same label.
            /// </summary>
            [Property(339, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 11, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LLBranch_DC_EndPlateMaterial
            {
                get { return mConnection.LLBranch_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.LLBranch_DC_EndPlateMaterial == value)
                        return;

                    mConnection.LLBranch_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(339)]
            public bool IsVisibleLLBranch_DC_EndPlateMaterial { get { return mConnection.IsActive(339); } }

            /// <summary>
            /// Id 340 is the third plate thickness in this zone. Its value goes to
            /// LLBranch_DC_EndPlateThickness, distinct from the tee plate thickness (337) and the
            /// flange plate thickness (338).
            /// </summary>
            [Property(340, "LABEL_SER_0000018B", typeof(ASStrings), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LLBranch_DC_EndPlateThickness
            {
                get { return mConnection.LLBranch_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.LLBranch_DC_EndPlateThickness == value)
                        return;

                    mConnection.LLBranch_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(340)]
            public bool IsVisibleLLBranch_DC_EndPlateThickness { get { return mConnection.IsActive(340); } }

            /// <summary>
            /// LLPlateType maps an int to PlateComponentType the same way id 345 does. Its key list
            /// is identical to the one at id 345: keys 0 and 1 with the same two dropdown strings.
            /// </summary>
            [Property(341, "LABEL_SER_000000C1", typeof(ASStrings), OrderIndex = 13, Html = "PlateComponentType", IsLeading = false)]
            public int LLPlateType
            {
                get { return Convert.ToInt32(mConnection.LLPlateType); }
                set
                {
                    // Converting in both directions keeps a round trip stable. Setting 1 stores
                    // (PlateComponentType)1, the getter then returns 1, and a second assignment of
                    // 1 hits this early return.
                    if (mConnection.LLPlateType == (PlateComponentType)value)
                        return;

                    mConnection.LLPlateType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys match the enum by underlying number, not by declared member name, because
            /// the setter casts the raw int.
            /// </summary>
            [PropertyValues(341)]
            public DisplayedKeyValuePair<int>[] LLPlateTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043),
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044)
                    };
                }
            }

            [PropertyVisible(341)]
            public bool IsVisibleLLPlateType { get { return mConnection.IsActive(341); } }

            /// <summary>
            /// The cover plate material is independent of the end plate material at id 339. Each
            /// has its own field on mConnection.
            /// </summary>
            [Property(342, "LABEL_SER_00000222", typeof(ASStrings), OrderIndex = 14, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LLBranch_DC_CoverPlatesMaterial
            {
                get { return mConnection.LLBranch_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.LLBranch_DC_CoverPlatesMaterial == value)
                        return;

                    mConnection.LLBranch_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(342)]
            public bool IsVisibleLLBranch_DC_CoverPlatesMaterial { get { return mConnection.IsActive(342); } }

            /// <summary>
            /// The splice gap at id 343 and the cover plate thickness at id 344 both carry 10 mm
            /// specification text and use the same setter pattern.
            /// </summary>
            [Property(343, "LABEL_SER_0000021A", typeof(ASStrings), OrderIndex = 15, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LLBranch_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.LLBranch_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.LLBranch_DC_CoverPlatesSpliceGap == value)
                        return;

                    mConnection.LLBranch_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(343)]
            public bool IsVisibleLLBranch_DC_CoverPlatesSpliceGap { get { return mConnection.IsActive(343); } }

            [Property(344, "LABEL_SER_0000021C", typeof(ASStrings), OrderIndex = 16, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LLBranch_DC_CoverPlatesThickness
            {
                get { return mConnection.LLBranch_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.LLBranch_DC_CoverPlatesThickness == value)
                        return;

                    mConnection.LLBranch_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(344)]
            public bool IsVisibleLLBranch_DC_CoverPlatesThickness { get { return mConnection.IsActive(344); } }

            /// <summary>
            /// Id 345 casts to PlateComponentType just as id 341 does, but stores into
            /// LLBranch_DC_CoverPlatesComponentType, so the two choices are kept separately.
            /// </summary>
            [Property(345, "LABEL_SER_00000223", typeof(ASStrings), OrderIndex = 17, Html = "PlateComponentType", IsLeading = false)]
            public int LLBranch_DC_CoverPlatesComponentType
            {
                get { return Convert.ToInt32(mConnection.LLBranch_DC_CoverPlatesComponentType); }
                set
                {
                    if (mConnection.LLBranch_DC_CoverPlatesComponentType == (PlateComponentType)value)
                        return;

                    mConnection.LLBranch_DC_CoverPlatesComponentType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This repeats the two entries offered at id 341. Each getter builds its own array, so
            /// editing one list leaves the other unchanged.
            /// </summary>
            [PropertyValues(345)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_CoverPlatesComponentTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043),
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044)
                    };
                }
            }

            [PropertyVisible(345)]
            public bool IsVisibleLLBranch_DC_CoverPlatesComponentType { get { return mConnection.IsActive(345); } }

            /// <summary>
            /// The end weld is held as a string and compared ordinally like the material and
            /// section strings.
            /// </summary>
            [Property(346, "LABEL_SER_0000008E", typeof(ASStrings), OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
            public string LLBranch_DC_EndWeld
            {
                get { return mConnection.LLBranch_DC_EndWeld; }
                set
                {
                    if (mConnection.LLBranch_DC_EndWeld == value)
                        return;

                    mConnection.LLBranch_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(346)]
            public bool IsVisibleLLBranch_DC_EndWeld { get { return mConnection.IsActive(346); } }

            /// <summary>
            /// Ids 347, 349 and 350 are weld-related quantities, with specification texts of 6 mm,
            /// 8 mm and 5 mm respectively.
            /// </summary>
            [Property(347, "LABEL_SER_00000245", typeof(ASStrings), OrderIndex = 19, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LLBranch_DC_EndWeldSize
            {
                get { return mConnection.LLBranch_DC_EndWeldSize; }
                set
                {
                    if (mConnection.LLBranch_DC_EndWeldSize == value)
                        return;

                    mConnection.LLBranch_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(347)]
            public bool IsVisibleLLBranch_DC_EndWeldSize { get { return mConnection.IsActive(347); } }

            /// <summary>
            /// Id 348 sets no Html value in its Property attribute, unlike the other properties in
            /// this zone. Its int is cast to WeldTypeDraw and offered through keys 0 and 1.
            /// </summary>
            [Property(348, "LABEL_SER_00000219", typeof(ASStrings), OrderIndex = 20, IsLeading = false)]
            public int LLBranch_DC_EndWeldType
            {
                get { return Convert.ToInt32(mConnection.LLBranch_DC_EndWeldType); }
                set
                {
                    // As with the other enum properties, the comparison runs after the cast, so
                    // assigning the int already stored, e.g. 0 onto (WeldTypeDraw)0, returns
                    // without notifying.
                    if (mConnection.LLBranch_DC_EndWeldType == (WeldTypeDraw)value)
                        return;

                    mConnection.LLBranch_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(348)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_EndWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000002F),
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000030)
                    };
                }
            }

            [PropertyVisible(348)]
            public bool IsVisibleLLBranch_DC_EndWeldType { get { return mConnection.IsActive(348); } }

            [Property(349, "LABEL_SER_0000018D", typeof(ASStrings), OrderIndex = 21, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity LLBranch_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.LLBranch_DC_EndTeeStemFlangeWeldSize; }
                set
                {
                    if (mConnection.LLBranch_DC_EndTeeStemFlangeWeldSize == value)
                        return;

                    mConnection.LLBranch_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(349)]
            public bool IsVisibleLLBranch_DC_EndTeeStemFlangeWeldSize { get { return mConnection.IsActive(349); } }

            /// <summary>
            /// The clearance uses the same pass-through setter as the weld sizes. Its specification
            /// text is 5 mm.
            /// </summary>
            [Property(350, "LABEL_SER_0000018E", typeof(ASStrings), OrderIndex = 22, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity LLBranch_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.LLBranch_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.LLBranch_DC_EndPlateBraceWeldClearance == value)
                        return;

                    mConnection.LLBranch_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(350)]
            public bool IsVisibleLLBranch_DC_EndPlateBraceWeldClearance { get { return mConnection.IsActive(350); } }

            /// <summary>
            /// Id 351 is a bool flag on mConnection. Setting it changes no other property in this
            /// class.
            /// </summary>
            [Property(351, "LABEL_SER_0000018F", typeof(ASStrings), OrderIndex = 23, Html = "WeldReturn", IsLeading = false)]
            public bool LLBranchDirectlyWeldReturn
            {
                get { return mConnection.LLBranchDirectlyWeldReturn; }
                set
                {
                    if (mConnection.LLBranchDirectlyWeldReturn == value)
                        return;

                    mConnection.LLBranchDirectlyWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(351)]
            public bool IsVisibleLLBranchDirectlyWeldReturn { get { return mConnection.IsActive(351); } }

            /// <summary>
            /// The slotted weld length carries the largest specification text in this zone, 100 mm.
            /// Otherwise it behaves like every other Quantity setter here.
            /// </summary>
            [Property(352, "LABEL_SER_00000246", typeof(ASStrings), OrderIndex = 24, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity LLBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LLBranchDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.LLBranchDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;

                    mConnection.LLBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(352)]
            public bool IsVisibleLLBranchDirectlyBoltedEndPlateSlottedWeldLength { get { return mConnection.IsActive(352); } }

            /// <summary>
            /// The bolt is picked by a string that is passed through to mConnection unchanged. Like
            /// the other strings, it is compared ordinally and case-sensitively.
            /// </summary>
            [Property(353, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 25, Html = "BoltsAS", IsLeading = false)]
            public string LLBranch_DC_Bolts_bolt
            {
                get { return mConnection.LLBranch_DC_Bolts_bolt; }
                set
                {
                    if (mConnection.LLBranch_DC_Bolts_bolt == value)
                        return;

                    mConnection.LLBranch_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(353)]
            public bool IsVisibleLLBranch_DC_Bolts_bolt { get { return mConnection.IsActive(353); } }

            /// <summary>
            /// Hole type is exposed as an int and cast to HoleTypes. Its list at id 354 offers keys
            /// 0 through 3 in ascending order.
            /// </summary>
            [Property(354, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBranch_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LLBranch_DC_Bolts_bolt_HT); }
                set
                {
                    if (mConnection.LLBranch_DC_Bolts_bolt_HT == (HoleTypes)value)
                        return;

                    mConnection.LLBranch_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(354)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Four entries with keys 0, 1, 2 and 3, so here the key equals the array
                    // index, unlike the list at id 330.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),
                        new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),
                        new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010)
                    };
                }
            }

            [PropertyVisible(354)]
            public bool IsVisibleLLBranch_DC_Bolts_bolt_HT { get { return mConnection.IsActive(354); } }

            /// <summary>
            /// The slot direction is cast to SlotDirection. Its list gives DROPDOWN_SER_0000005C to
            /// key 0 and DROPDOWN_SER_0000005B to key 1, so resource numbering and key order run
            /// opposite and must not be swapped by position.
            /// </summary>
            [Property(355, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBranch_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LLBranch_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.LLBranch_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;

                    mConnection.LLBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(355)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005C),
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005B)
                    };
                }
            }

            [PropertyVisible(355)]
            public bool IsVisibleLLBranch_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(355); } }

            /// <summary>
            /// Id 356 reads and writes LLGusset_DC_Bolts_bolt_HT, a field separate from
            /// LLBranch_DC_Bolts_bolt_HT at id 354, though both use the same HoleTypes cast.
            /// Changing one does not change the other in this class.
            /// </summary>
            [Property(356, "LABEL_SER_00000224", typeof(ASStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_HT); }
                set
                {
                    // The cast and the comparison work as at id 354: the int is turned into
                    // HoleTypes first, and an unchanged value returns before any write or
                    // notification.
                    if (mConnection.LLGusset_DC_Bolts_bolt_HT == (HoleTypes)value)
                        return;

                    mConnection.LLGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
