/*
 * Exposes the brace-line branch settings of one zone of a TGB gusset plate connection to a
 * property editor, as a nested view model that reads and writes each value straight through to
 * mConnection and keeps no values of its own. Each editable property carries a numeric ID in its
 * Property attribute. Most have a matching IsVisible property, tagged PropertyVisible with the
 * same ID, that asks mConnection.IsActive for that ID. Enum-backed fields are exposed as int:
 * Convert.ToInt32 on read, a cast back to the enum on write, with a PropertyValues list of the
 * same ID supplying the dropdown keys and localized texts. Every setter skips a value equal to the
 * stored one; otherwise it stores the value and then calls NotifyPropertiesChanged.
 */
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// Connection type: NZS Gusset Plate 'TGB'
    /// </summary>
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        partial class GussetPlateTGB_VM_Zone14 : RegionZoneViewModel
        {
            #region Brace line length
            /// <summary>
            /// ID 326 starts this zone's list at OrderIndex 2 and is the only property here marked
            /// IsLeading = true. The OrderIndex values then rise by one per property, ending at 28.
            /// QuantitySpecifications attaches the length string "20 mm" to this Quantity; every
            /// other Quantity property below carries the same attribute with its own length.
            /// </summary>
            [Property(326,
                      "LABEL_JOA_0000000B",
                      typeof(NZSStrings),
                      OrderIndex = 2,
                      Html = "SetbackCBB",
                      IsLeading = true)]
            [QuantitySpecifications("20 mm")]
            public Quantity LLBranch_s
            {
                // Pure pass-through with nothing cached, so the editor always reads the value
                // currently held by mConnection, including changes made to the connection by other
                // code.
                get { return mConnection.LLBranch_s; }
                set
                {
                    // Returning early on an equal value means that writing back the value just
                    // read raises no change notification. Equality here is whatever the ==
                    // operator of Quantity defines.
                    if (mConnection.LLBranch_s == value)
                        return;
                    // The value is stored before NotifyPropertiesChanged runs, so anything that
                    // re-reads properties in response, including the IsVisible flags, sees the
                    // updated connection.
                    mConnection.LLBranch_s = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The PropertyVisible attribute pairs this flag with property 326 by ID. Its result is
            /// decided entirely by mConnection.IsActive(326), so the rule for when the row appears
            /// is not kept in this class; every IsVisible property below follows the same pattern
            /// with its own ID.
            /// </summary>
            [PropertyVisible(326)]
            public bool IsVisibleLLBranch_s
            {
                get { return this.mConnection.IsActive(326); }
            }
            #endregion

            #region With angles
            /// <summary>
            /// A plain bool toggle. Here it is independent of LLBranch_WithPlates (328): setting
            /// one does not touch the other in this class.
            /// </summary>
            [Property(327,
                      "LABEL_SER_0000004A",
                      typeof(NZSStrings),
                      OrderIndex = 3,
                      Html = "GussetAngles",
                      IsLeading = false)]
            public bool LLBranch_WithAngles
            {
                // Reads the bool directly, so the editor shows exactly what the connection holds.
                get { return mConnection.LLBranch_WithAngles; }
                set
                {
                    // A bool compare is exact, so a toggle to the same state returns early with no
                    // notification.
                    if (mConnection.LLBranch_WithAngles == value)
                        return;
                    mConnection.LLBranch_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shown only while mConnection reports ID 327 as active.
            /// </summary>
            [PropertyVisible(327)]
            public bool IsVisibleLLBranch_WithAngles
            {
                get { return this.mConnection.IsActive(327); }
            }
            #endregion

            #region With plates
            /// <summary>
            /// The second independent bool toggle of the pair, ID 328, placed at OrderIndex 4
            /// directly after the angles option.
            /// </summary>
            [Property(328,
                      "LABEL_SER_0000004B",
                      typeof(NZSStrings),
                      OrderIndex = 4,
                      Html = "GussetSplices",
                      IsLeading = false)]
            public bool LLBranch_WithPlates
            {
                get { return mConnection.LLBranch_WithPlates; }
                set
                {
                    // The same early return as the other setters: no store and no notification
                    // when the checkbox value is unchanged.
                    if (mConnection.LLBranch_WithPlates == value)
                        return;
                    mConnection.LLBranch_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(328)]
            public bool IsVisibleLLBranch_WithPlates
            {
                get { return this.mConnection.IsActive(328); }
            }
            #endregion

            #region EndTeeConnectorType
            /// <summary>
            /// An enum exposed as int so the editor can bind it to the dropdown that
            /// LLBranch_DC_EndTeeConnectorTypeList supplies under the same ID, 329.
            /// </summary>
            [Property(329,
                      "LABEL_SER_0000004D",
                      typeof(NZSStrings),
                      OrderIndex = 5,
                      Html = "EndConnectionType",
                      IsLeading = false)]
            public int LLBranch_DC_EndTeeConnectorType
            {
                // Convert.ToInt32 returns the enum's underlying numeric value. For example, a
                // stored EndTeeConnectorType whose value is 1 reads as 1, which is the key of the
                // DROPDOWN_SER_0000000C entry below.
                get { return Convert.ToInt32(mConnection.LLBranch_DC_EndTeeConnectorType); }
                set
                {
                    // The comparison uses the int form, so the incoming editor value needs no
                    // conversion before the check.
                    if ((int)mConnection.LLBranch_DC_EndTeeConnectorType == value)
                        return;
                    // This is a plain C# enum cast, which accepts any int. Nothing here checks
                    // that value is one of the list keys 0 or 1.
                    mConnection.LLBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Supplies the dropdown choices for property 329, matched to it by the shared ID.
            /// </summary>
            [PropertyValues(329)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // A new array is built on every read. The keys 0 and 1 are the ints the setter
                    // casts to EndTeeConnectorType, and the texts come from NZSStrings each time
                    // the list is read.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_SER_0000000B),
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_SER_0000000C)
                    };
                }
            }

            [PropertyVisible(329)]
            public bool IsVisibleLLBranch_DC_EndTeeConnectorType
            {
                get { return this.mConnection.IsActive(329); }
            }
            #endregion

            #region LLBranch_DC_EndTeeConnectorMaterial
            /// <summary>
            /// The material is held as a free string. C# string == compares by content, so retyping
            /// the same text returns early in the setter. The label key LABEL_CAR_0000001A is
            /// shared with LLBranch_DC_EndPlateMaterial (334).
            /// </summary>
            [Property(330,
                      "LABEL_CAR_0000001A",
                      typeof(NZSStrings),
                      OrderIndex = 6,
                      Html = "MaterialAS-NZS",
                      IsLeading = false)]
            public string LLBranch_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.LLBranch_DC_EndTeeConnectorMaterial; }
                set
                {
                    // The content comparison also treats two nulls as equal, so writing null over
                    // a null material raises no notification.
                    if (mConnection.LLBranch_DC_EndTeeConnectorMaterial == value)
                        return;
                    mConnection.LLBranch_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(330)]
            public bool IsVisibleLLBranch_DC_EndTeeConnectorMaterial
            {
                get { return this.mConnection.IsActive(330); }
            }
            #endregion

            #region LLBranch_DC_EndTeeSection
            /// <summary>
            /// The tee section is a string passed through unchanged; no lookup or validation of the
            /// section name happens in this class.
            /// </summary>
            [Property(331,
                      "LABEL_CAR_0000005F",
                      typeof(NZSStrings),
                      OrderIndex = 7,
                      Html = "SectionTEN",
                      IsLeading = false)]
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

            [PropertyVisible(331)]
            public bool IsVisibleLLBranch_DC_EndTeeSection
            {
                get { return this.mConnection.IsActive(331); }
            }
            #endregion

            #region LLBranch_DC_EndTeePlateThickness
            /// <summary>
            /// The tee plate thickness, ID 332, carries a 10 mm quantity spec and stores the
            /// Quantity as given, with no range check here.
            /// </summary>
            [Property(332,
                      "LABEL_SER_0000004E",
                      typeof(NZSStrings),
                      OrderIndex = 8,
                      Html = "EndConnectionType",
                      IsLeading = false)]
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

            [PropertyVisible(332)]
            public bool IsVisibleLLBranch_DC_EndTeePlateThickness
            {
                get { return this.mConnection.IsActive(332); }
            }
            #endregion

            #region LLBranch_DC_EndFlangePlateThickness
            /// <summary>
            /// The flange plate thickness, ID 333, is the one thickness in this zone with a 12 mm
            /// spec. The others use 10 mm.
            /// </summary>
            [Property(333,
                      "LABEL_SER_0000004F",
                      typeof(NZSStrings),
                      OrderIndex = 9,
                      Html = "EndConnectionType",
                      IsLeading = false)]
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

            [PropertyVisible(333)]
            public bool IsVisibleLLBranch_DC_EndFlangePlateThickness
            {
                get { return this.mConnection.IsActive(333); }
            }
            #endregion

            #region LLBranch_DC_EndPlateMaterial
            /// <summary>
            /// The end plate material is a second free-text material, kept apart from the tee
            /// connector material (330) even though both show the same label key.
            /// </summary>
            [Property(334,
                      "LABEL_CAR_0000001A",
                      typeof(NZSStrings),
                      OrderIndex = 10,
                      Html = "MaterialAS-NZS",
                      IsLeading = false)]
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

            [PropertyVisible(334)]
            public bool IsVisibleLLBranch_DC_EndPlateMaterial
            {
                get { return this.mConnection.IsActive(334); }
            }
            #endregion

            #region LLBranch_DC_EndPlateThickness
            /// <summary>
            /// The end plate thickness, ID 335, has a 10 mm spec and uses the same pass-through and
            /// early-return pattern.
            /// </summary>
            [Property(335,
                      "LABEL_SER_0000002E",
                      typeof(NZSStrings),
                      OrderIndex = 11,
                      Html = "EndConnectionType",
                      IsLeading = false)]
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

            [PropertyVisible(335)]
            public bool IsVisibleLLBranch_DC_EndPlateThickness
            {
                get { return this.mConnection.IsActive(335); }
            }
            #endregion

            #region LLPlateType
            /// <summary>
            /// Exposes the PlateComponentType enum as int. Its two dropdown entries are the same
            /// strings used by LLBranch_DC_CoverPlatesComponentType (340), so both map keys 0 and 1
            /// to the same texts.
            /// </summary>
            [Property(336,
                      "LABEL_CAR_000000A7",
                      typeof(NZSStrings),
                      OrderIndex = 12,
                      Html = "PlateComponentType",
                      IsLeading = false)]
            public int LLPlateType
            {
                // A stored PlateComponentType with value 0 reads as 0 and selects the
                // DROPDOWN_CAR_00000045 entry.
                get { return Convert.ToInt32(mConnection.LLPlateType); }
                set
                {
                    if ((int)mConnection.LLPlateType == value)
                        return;
                    // As with the other enum setters, the cast does not limit value to the keys 0
                    // and 1 offered by LLPlateTypeList.
                    mConnection.LLPlateType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(336)]
            public DisplayedKeyValuePair<int>[] LLPlateTypeList
            {
                get
                {
                    // Built fresh on every read, like each list in this class. Its contents are
                    // identical to LLBranch_DC_CoverPlatesComponentTypeList.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046)
                    };
                }
            }

            [PropertyVisible(336)]
            public bool IsVisibleLLPlateType
            {
                get { return this.mConnection.IsActive(336); }
            }
            #endregion

            #region LLBranch_DC_CoverPlatesMaterial
            /// <summary>
            /// The cover plate material is a third independent material string, ID 337. Its
            /// content-compare early return behaves like the other string properties.
            /// </summary>
            [Property(337,
                      "LABEL_JOA_00000003",
                      typeof(NZSStrings),
                      OrderIndex = 13,
                      Html = "MaterialAS-NZS",
                      IsLeading = false)]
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

            [PropertyVisible(337)]
            public bool IsVisibleLLBranch_DC_CoverPlatesMaterial
            {
                get { return this.mConnection.IsActive(337); }
            }
            #endregion

            #region LLBranch_DC_CoverPlatesSpliceGap
            /// <summary>
            /// The splice gap, ID 338, carries a 10 mm spec and is stored without any relation
            /// checked against the cover plate thickness (339).
            /// </summary>
            [Property(338,
                      "LABEL_JOA_00000004",
                      typeof(NZSStrings),
                      OrderIndex = 14,
                      Html = "EndConnectionType",
                      IsLeading = false)]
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

            [PropertyVisible(338)]
            public bool IsVisibleLLBranch_DC_CoverPlatesSpliceGap
            {
                get { return this.mConnection.IsActive(338); }
            }
            #endregion

            #region LLBranch_DC_CoverPlatesThickness
            /// <summary>
            /// The cover plate thickness, ID 339, has a 10 mm spec. Its value is written straight
            /// to mConnection on change.
            /// </summary>
            [Property(339,
                      "LABEL_JOA_00000005",
                      typeof(NZSStrings),
                      OrderIndex = 15,
                      Html = "EndConnectionType",
                      IsLeading = false)]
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

            [PropertyVisible(339)]
            public bool IsVisibleLLBranch_DC_CoverPlatesThickness
            {
                get { return this.mConnection.IsActive(339); }
            }
            #endregion

            #region LLBranch_DC_CoverPlatesComponentType
            /// <summary>
            /// The cover plates' PlateComponentType is exposed as int and stored separately from
            /// LLPlateType (336), although both use the same enum and choices.
            /// </summary>
            [Property(340,
                      "LABEL_JOA_00000006",
                      typeof(NZSStrings),
                      OrderIndex = 16,
                      Html = "PlateComponentType",
                      IsLeading = false)]
            public int LLBranch_DC_CoverPlatesComponentType
            {
                get { return Convert.ToInt32(mConnection.LLBranch_DC_CoverPlatesComponentType); }
                set
                {
                    if ((int)mConnection.LLBranch_DC_CoverPlatesComponentType == value)
                        return;
                    // An unchecked enum cast: any int from the editor is stored as a
                    // PlateComponentType.
                    mConnection.LLBranch_DC_CoverPlatesComponentType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(340)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_CoverPlatesComponentTypeList
            {
                get
                {
                    // Keys 0 and 1 point to the same two NZSStrings entries as LLPlateTypeList.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046)
                    };
                }
            }

            [PropertyVisible(340)]
            public bool IsVisibleLLBranch_DC_CoverPlatesComponentType
            {
                get { return this.mConnection.IsActive(340); }
            }
            #endregion

            #region LLBranch_DC_EndWeld
            /// <summary>
            /// The end weld is given as a string, ID 341. Its size is a separate Quantity property
            /// (342), so changing one leaves the other as it was.
            /// </summary>
            [Property(341,
                      "LABEL_CAR_00000076",
                      typeof(NZSStrings),
                      OrderIndex = 17,
                      Html = "FilletWeldsAS",
                      IsLeading = false)]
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

            [PropertyVisible(341)]
            public bool IsVisibleLLBranch_DC_EndWeld
            {
                get { return this.mConnection.IsActive(341); }
            }
            #endregion

            #region LLBranch_DC_EndWeldSize
            /// <summary>
            /// The end weld size, ID 342, carries a 6 mm spec and is the smallest length spec in
            /// this zone.
            /// </summary>
            [Property(342,
                      "LABEL_SER_0000008F",
                      typeof(NZSStrings),
                      OrderIndex = 18,
                      Html = "FilletWeldsAS",
                      IsLeading = false)]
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

            [PropertyVisible(342)]
            public bool IsVisibleLLBranch_DC_EndWeldSize
            {
                get { return this.mConnection.IsActive(342); }
            }
            #endregion

            #region LLBranch_DC_EndWeldType
            /// <summary>
            /// The only property in this zone whose Property attribute sets no Html value. It
            /// exposes the WeldTypeDraw enum as int for the two-entry list below.
            /// </summary>
            [Property(343,
                      "LABEL_JOA_00000007",
                      typeof(NZSStrings),
                      OrderIndex = 19,
                      IsLeading = false)]
            public int LLBranch_DC_EndWeldType
            {
                // Convert.ToInt32 turns the stored WeldTypeDraw into the 0 or 1 key the list
                // offers.
                get { return Convert.ToInt32(mConnection.LLBranch_DC_EndWeldType); }
                set
                {
                    if ((int)mConnection.LLBranch_DC_EndWeldType == value)
                        return;
                    // The int from the editor is cast to WeldTypeDraw without a range check.
                    mConnection.LLBranch_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(343)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_EndWeldTypeList
            {
                get
                {
                    // Key 0 maps to DROPDOWN_CAR_0000002F and key 1 to DROPDOWN_CAR_00000030.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000002F),
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000030)
                    };
                }
            }

            [PropertyVisible(343)]
            public bool IsVisibleLLBranch_DC_EndWeldType
            {
                get { return this.mConnection.IsActive(343); }
            }
            #endregion

            #region LLBranch_DC_EndTeeStemFlangeWeldSize
            /// <summary>
            /// The tee stem-to-flange weld size, ID 344, with an 8 mm spec.
            /// </summary>
            [Property(344,
                      "LABEL_SER_00000051",
                      typeof(NZSStrings),
                      OrderIndex = 20,
                      Html = "FilletWeldsAS",
                      IsLeading = false)]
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

            [PropertyVisible(344)]
            public bool IsVisibleLLBranch_DC_EndTeeStemFlangeWeldSize
            {
                get { return this.mConnection.IsActive(344); }
            }
            #endregion

            #region LLBranch_DC_EndPlateBraceWeldClearance
            /// <summary>
            /// The clearance between end plate and brace weld, ID 345, with a 5 mm spec. It is
            /// stored as given, like the other Quantity values.
            /// </summary>
            [Property(345,
                      "LABEL_SER_00000052",
                      typeof(NZSStrings),
                      OrderIndex = 21,
                      Html = "FilletWeldsAS",
                      IsLeading = false)]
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

            [PropertyVisible(345)]
            public bool IsVisibleLLBranch_DC_EndPlateBraceWeldClearance
            {
                get { return this.mConnection.IsActive(345); }
            }
            #endregion

            #region LLBranchDirectlyWeldReturn
            /// <summary>
            /// A bool toggle, ID 346, with its own early-return setter and visibility flag.
            /// </summary>
            [Property(346,
                      "LABEL_SER_00000053",
                      typeof(NZSStrings),
                      OrderIndex = 22,
                      Html = "WeldReturn",
                      IsLeading = false)]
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

            [PropertyVisible(346)]
            public bool IsVisibleLLBranchDirectlyWeldReturn
            {
                get { return this.mConnection.IsActive(346); }
            }
            #endregion

            #region SlottedWeldLength
            /// <summary>
            /// The region name is shorter than the property it holds. The property is the slotted
            /// weld length of the directly bolted end plate, ID 347, with a 100 mm spec, the
            /// largest length spec in this zone.
            /// </summary>
            [Property(347,
                      "LABEL_SER_00000090",
                      typeof(NZSStrings),
                      OrderIndex = 23,
                      Html = "SlottedWeldLength",
                      IsLeading = false)]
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

            [PropertyVisible(347)]
            public bool IsVisibleLLBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return this.mConnection.IsActive(347); }
            }
            #endregion

            #region LLBranch_DC_Bolts_bolt
            /// <summary>
            /// The branch bolt is held as a string, ID 348. Its hole type (349) and slot direction
            /// (350) follow as separate int-backed enum properties.
            /// </summary>
            [Property(348,
                      "LABEL_CAR_00000021",
                      typeof(NZSStrings),
                      OrderIndex = 24,
                      Html = "BoltsAS",
                      IsLeading = false)]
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

            [PropertyVisible(348)]
            public bool IsVisibleLLBranch_DC_Bolts_bolt
            {
                get { return this.mConnection.IsActive(348); }
            }
            #endregion

            #region LLBranch_DC_Bolts_bolt_HT
            /// <summary>
            /// Exposes the HoleTypes enum as int. Unlike the other dropdowns here, it offers four
            /// choices, keys 0 to 3.
            /// </summary>
            [Property(349,
                      "LABEL_SER_00000023",
                      typeof(NZSStrings),
                      OrderIndex = 25,
                      Html = "HoleSlotAllCodes",
                      IsLeading = false)]
            public int LLBranch_DC_Bolts_bolt_HT
            {
                // A stored HoleTypes value of 2, for example, reads as 2 and selects the
                // DROPDOWN_CAR_0000000D entry.
                get { return Convert.ToInt32(mConnection.LLBranch_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LLBranch_DC_Bolts_bolt_HT == value)
                        return;
                    // The cast to HoleTypes accepts any int. Only the keys 0 to 3 come from the
                    // list below.
                    mConnection.LLBranch_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(349)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Four entries with keys 0 to 3. LLGusset_DC_Bolts_bolt_HTList repeats the
                    // same keys and texts for the gusset-side bolts.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
                        new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
                        new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E)
                    };
                }
            }

            [PropertyVisible(349)]
            public bool IsVisibleLLBranch_DC_Bolts_bolt_HT
            {
                get { return this.mConnection.IsActive(349); }
            }
            #endregion

            #region LLBranch_DC_Bolts_bolt_VertSlot
            /// <summary>
            /// Exposes the SlotDirection enum as int for the branch bolts, ID 350.
            /// </summary>
            [Property(350,
                      "LABEL_SER_00000024",
                      typeof(NZSStrings),
                      OrderIndex = 26,
                      Html = "HoleSlotAllCodes",
                      IsLeading = false)]
            public int LLBranch_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LLBranch_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LLBranch_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // The int is cast to SlotDirection with no check against the keys 0 and 1.
                    mConnection.LLBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(350)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Key 0 uses DROPDOWN_CAR_00000060 and key 1 uses DROPDOWN_CAR_0000005F, so
                    // the list's text order does not follow the string names' order.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000060),
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000005F)
                    };
                }
            }

            [PropertyVisible(350)]
            public bool IsVisibleLLBranch_DC_Bolts_bolt_VertSlot
            {
                get { return this.mConnection.IsActive(350); }
            }
            #endregion

            #region LLGusset_DC_Bolts_bolt_HT
            /// <summary>
            /// The hole type of the gusset-side bolts, ID 351, uses the same HoleTypes enum and
            /// four choices as the branch bolts (349). It is stored separately in mConnection.
            /// </summary>
            [Property(351,
                      "LABEL_JOA_00000008",
                      typeof(NZSStrings),
                      OrderIndex = 27,
                      Html = "HoleSlotAllCodes",
                      IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LLGusset_DC_Bolts_bolt_HT == value)
                        return;
                    // Written to the gusset field only, so the branch bolt hole type is left
                    // unchanged.
                    mConnection.LLGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(351)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    // The same four keys and texts as LLBranch_DC_Bolts_bolt_HTList, built fresh
                    // on each read.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
                        new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
                        new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E)
                    };
                }
            }

            [PropertyVisible(351)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_HT
            {
                get { return this.mConnection.IsActive(351); }
            }
            #endregion

            #region LLGusset_DC_Bolts_bolt_VertSlot
            /// <summary>
            /// The only Property attribute here whose ID comes from casting the GussetPlateTGB
            /// member present_Gus_LL_DC_Bolts_bolt_VertSlot to int rather than from a literal
            /// number. It sits at OrderIndex 28, the last in the zone.
            /// </summary>
            [Property((int)GussetPlateTGB.present_Gus_LL_DC_Bolts_bolt_VertSlot,
                      "LABEL_JOA_00000009",
                      typeof(NZSStrings),
                      OrderIndex = 28,
                      Html = "HoleSlotAllCodes",
                      IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_VertSlot
            {
                // Reads the gusset-side SlotDirection as its underlying int, in the same way as
                // the branch slot direction (350).
                get { return Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LLGusset_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // The cast to SlotDirection stores any int as given. The value is written to
                    // mConnection before NotifyPropertiesChanged, so listeners see the new
                    // direction.
                    mConnection.LLGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion
        }
    }
}
