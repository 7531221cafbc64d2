/*
 * Exposes one zone of the gusset plate connection's settings to an attribute-driven property
 * editor. Each public property reads and writes the matching member of mConnection, and its
 * attributes give the editor a numeric property ID, a label key from AISCStrings and an OrderIndex
 * that places the row in the zone. For every edited property, a companion IsVisible getter is
 * tagged PropertyVisible with the same ID and asks mConnection.IsActive for that ID, so the model
 * decides which rows appear. Enum-backed settings travel as int and are paired with a
 * PropertyValues list whose keys are the enum's integer values. Every setter writes only when the
 * value differs and then calls NotifyPropertiesChanged, and the view model keeps no state of its
 * own.
 */
using System;

using AISCConnectionDesign.Connections;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Private Class
        private partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel
        {
            /// <summary>
            /// OrderIndex runs from 4 on this row to 31 on the last row, one step apart, in the
            /// same order as the rows appear in this class. For the literal IDs the index equals
            /// the ID minus 387: 391 gives 4 and 418 gives 31.
            /// </summary>
            [PropertyAttribute(391, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 4, Html = "GussetAngles", IsLeading = false)]
            public bool LBranch_WithAngles
            {
                // The getter reads mConnection directly and holds no copy, so a change made
                // elsewhere in the model is seen on the next read.
                get { return mConnection.LBranch_WithAngles; }
                set
                {
                    // Guard against a no-op write: assigning the bool it already holds returns
                    // before the assignment, so NotifyPropertiesChanged is not called for an
                    // unchanged value.
                    if (mConnection.LBranch_WithAngles == value)
                        return;
                    mConnection.LBranch_WithAngles = value;
                    // Notification comes only after the model field is updated, so anything
                    // reacting to it reads the new value. Every setter in this class keeps this
                    // same order.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is tied to the property only through the shared ID 391, which appears as
            /// a literal in both attributes and in the IsActive call. If one of these numbers is
            /// edited without the others, this row would follow the active state of a different
            /// setting.
            /// </summary>
            [PropertyVisible(391)]
            public bool IsVisibleLBranch_WithAngles
            {
                get { return mConnection.IsActive(391); }
            }

            /// <summary>
            /// Second check box of the zone, ID 392 at OrderIndex 5. Like LBranch_WithAngles, it is
            /// a plain bool passed straight to the model.
            /// </summary>
            [PropertyAttribute(392, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 5, Html = "GussetSplices", IsLeading = false)]
            public bool LBranch_WithPlates
            {
                get { return mConnection.LBranch_WithPlates; }
                set
                {
                    if (mConnection.LBranch_WithPlates == value)
                        return;
                    mConnection.LBranch_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shown only while mConnection reports ID 392 active. When it is hidden, the stored
            /// bool is still kept on the model.
            /// </summary>
            [PropertyVisible(392)]
            public bool IsVisibleLBranch_WithPlates
            {
                get { return mConnection.IsActive(392); }
            }

            /// <summary>
            /// An enum setting exposed as int so the editor can bind it to the two-entry list
            /// below. The int is the enum's underlying value.
            /// </summary>
            [PropertyAttribute(393, "LABEL_JOA_0000001F", typeof(AISCStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
            public int LBranch_DC_EndTeeConnectorType
            {
                // Convert.ToInt32 on the enum yields its underlying integer. For example, the
                // member with value 1 reads as 1, which is the key of the second dropdown entry.
                get { return Convert.ToInt32(mConnection.LBranch_DC_EndTeeConnectorType); }
                set
                {
                    // The stored enum is cast to int before comparing with the incoming key.
                    // Picking key 1 while the model already holds value 1 returns here without
                    // writing or notifying.
                    if ((int)mConnection.LBranch_DC_EndTeeConnectorType == value)
                        return;
                    // The key is cast straight to EndTeeConnectorType, so the keys in the list
                    // must equal the enum's numeric values. A key of 1 stores whichever member has
                    // value 1.
                    mConnection.LBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(393) pairs this list with the int property that has the same ID. The
            /// editor shows the localized text and hands the chosen key back to the setter.
            /// </summary>
            [PropertyValues(393)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // A new array is built on every read, with keys 0 and 1 as the only values
                    // offered.
                    DisplayedKeyValuePair<int>[] list = new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_000000B6),
                    new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_000000B7)
                };
                    return list;
                }
            }

            [PropertyVisible(393)]
            public bool IsVisibleLBranch_DC_EndTeeConnectorType
            {
                get { return mConnection.IsActive(393); }
            }

            /// <summary>
            /// The ID comes from a PropertyIDs member rather than a literal. The visibility getter
            /// below uses the same member, so the pair stays matched by name whatever number that
            /// member holds.
            /// </summary>
            [PropertyAttribute((int)PropertyIDs.LBranch_DC_EndTeeConnectorMaterial, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 7, Html = "Material", IsLeading = false)]
            public string LBranch_DC_EndTeeConnectorMaterial
            {
                // Material is kept as a string on the model. The setter's == is string value
                // comparison, so two equal strings, or null against null, count as unchanged and
                // skip the write.
                get { return mConnection.LBranch_DC_EndTeeConnectorMaterial; }
                set
                {
                    if (mConnection.LBranch_DC_EndTeeConnectorMaterial == value)
                        return;
                    mConnection.LBranch_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)PropertyIDs.LBranch_DC_EndTeeConnectorMaterial)]
            public bool IsVisibleLBranch_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.IsActive((int)PropertyIDs.LBranch_DC_EndTeeConnectorMaterial); }
            }

            /// <summary>
            /// Section of the end tee, passed as a string. OrderIndex 8 places it right after the
            /// tee material row at 7.
            /// </summary>
            [PropertyAttribute((int)PropertyIDs.LBranch_DC_EndTeeSection, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 8, Html = "SectionTEN", IsLeading = false)]
            public string LBranch_DC_EndTeeSection
            {
                get { return mConnection.LBranch_DC_EndTeeSection; }
                set
                {
                    if (mConnection.LBranch_DC_EndTeeSection == value)
                        return;
                    mConnection.LBranch_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)PropertyIDs.LBranch_DC_EndTeeSection)]
            public bool IsVisibleLBranch_DC_EndTeeSection
            {
                get { return mConnection.IsActive((int)PropertyIDs.LBranch_DC_EndTeeSection); }
            }

            /// <summary>
            /// Quantity values carry their units. The QuantitySpecifications attribute names an
            /// inch value for the editor, while the property itself returns and stores the model's
            /// Quantity as is.
            /// </summary>
            [PropertyAttribute(396, "LABEL_SER_0000006B", typeof(AISCStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LBranch_DC_EndTeePlateThickness
            {
                get { return mConnection.LBranch_DC_EndTeePlateThickness; }
                set
                {
                    // Whether two Quantity values count as equal depends on the == defined for
                    // Quantity. When they compare equal, both the write and the notification are
                    // skipped.
                    if (mConnection.LBranch_DC_EndTeePlateThickness == value)
                        return;
                    mConnection.LBranch_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(396)]
            public bool IsVisibleLBranch_DC_EndTeePlateThickness
            {
                get { return mConnection.IsActive(396); }
            }

            /// <summary>
            /// Flange plate thickness, ID 397 at OrderIndex 10. Its attribute names 0.5 in, where
            /// the tee plate row above names 0.375 in.
            /// </summary>
            [PropertyAttribute(397, "LABEL_SER_0000006C", typeof(AISCStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LBranch_DC_EndFlangePlateThickness
            {
                get { return mConnection.LBranch_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.LBranch_DC_EndFlangePlateThickness == value)
                        return;
                    mConnection.LBranch_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Tied to ID 397 by literal, like the other numbered rows; IsActive alone decides
            /// whether the flange plate row is listed.
            /// </summary>
            [PropertyVisible(397)]
            public bool IsVisibleLBranch_DC_EndFlangePlateThickness
            {
                get { return mConnection.IsActive(397); }
            }

            /// <summary>
            /// Uses the same label key, LABEL_SCR_0000002D, as the tee connector material row at
            /// OrderIndex 7, so both rows show the same label text. Only their position and ID tell
            /// them apart.
            /// </summary>
            [PropertyAttribute((int)PropertyIDs.LBranch_DC_EndPlateMaterial, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 11, Html = "Material", IsLeading = false)]
            public string LBranch_DC_EndPlateMaterial
            {
                get { return mConnection.LBranch_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.LBranch_DC_EndPlateMaterial == value)
                        return;
                    mConnection.LBranch_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)PropertyIDs.LBranch_DC_EndPlateMaterial)]
            public bool IsVisibleLBranch_DC_EndPlateMaterial
            {
                get { return mConnection.IsActive((int)PropertyIDs.LBranch_DC_EndPlateMaterial); }
            }

            /// <summary>
            /// End plate thickness, ID 399 at OrderIndex 12, follows the end plate material row.
            /// Like the other thicknesses, it is a Quantity passed through untouched.
            /// </summary>
            [PropertyAttribute(399, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LBranch_DC_EndPlateThickness
            {
                get { return mConnection.LBranch_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.LBranch_DC_EndPlateThickness == value)
                        return;
                    mConnection.LBranch_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(399)]
            public bool IsVisibleLBranch_DC_EndPlateThickness
            {
                get { return mConnection.IsActive(399); }
            }

            /// <summary>
            /// Cover plate material, keyed by a PropertyIDs member. It opens the cover plate group,
            /// which continues with the splice gap at 401 and the thickness at 402.
            /// </summary>
            [PropertyAttribute((int)PropertyIDs.LBranch_DC_CoverPlatesMaterial, "LABEL_SER_00000035", typeof(AISCStrings), OrderIndex = 13, Html = "Material", IsLeading = false)]
            public string LBranch_DC_CoverPlatesMaterial
            {
                get { return mConnection.LBranch_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.LBranch_DC_CoverPlatesMaterial == value)
                        return;
                    mConnection.LBranch_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)PropertyIDs.LBranch_DC_CoverPlatesMaterial)]
            public bool IsVisibleLBranch_DC_CoverPlatesMaterial
            {
                get { return mConnection.IsActive((int)PropertyIDs.LBranch_DC_CoverPlatesMaterial); }
            }

            /// <summary>
            /// Splice gap between cover plates, a Quantity whose attribute names 0.375 in. It
            /// shares Html "EndConnectionType" with the thickness rows above.
            /// </summary>
            [PropertyAttribute(401, "LABEL_SER_0000006D", typeof(AISCStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LBranch_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.LBranch_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.LBranch_DC_CoverPlatesSpliceGap == value)
                        return;
                    mConnection.LBranch_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(401)]
            public bool IsVisibleLBranch_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.IsActive(401); }
            }

            /// <summary>
            /// Cover plate thickness, ID 402 at OrderIndex 15. It follows the same compare, write
            /// and notify path as every Quantity row here.
            /// </summary>
            [PropertyAttribute(402, "LABEL_SER_0000006E", typeof(AISCStrings), OrderIndex = 15, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LBranch_DC_CoverPlatesThickness
            {
                get { return mConnection.LBranch_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.LBranch_DC_CoverPlatesThickness == value)
                        return;
                    mConnection.LBranch_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(402)]
            public bool IsVisibleLBranch_DC_CoverPlatesThickness
            {
                get { return mConnection.IsActive(402); }
            }

            /// <summary>
            /// The end weld is given as a string with an ID from PropertyIDs. Its size follows at
            /// ID 404 as a separate int row.
            /// </summary>
            [PropertyAttribute((int)PropertyIDs.LBranch_DC_EndWeld, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 16, Html = "FilletWeld", IsLeading = false)]
            public string LBranch_DC_EndWeld
            {
                get { return mConnection.LBranch_DC_EndWeld; }
                set
                {
                    if (mConnection.LBranch_DC_EndWeld == value)
                        return;
                    mConnection.LBranch_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)PropertyIDs.LBranch_DC_EndWeld)]
            public bool IsVisibleLBranch_DC_EndWeld
            {
                get { return mConnection.IsActive((int)PropertyIDs.LBranch_DC_EndWeld); }
            }

            /// <summary>
            /// Weld size held as a plain int with no conversion. This view model sets no bounds, so
            /// 0 or a negative number reaches mConnection as entered.
            /// </summary>
            [PropertyAttribute(404, "LABEL_SER_0000006F", typeof(AISCStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            public int LBranch_DC_EndWeldD
            {
                get { return mConnection.LBranch_DC_EndWeldD; }
                set
                {
                    if (mConnection.LBranch_DC_EndWeldD == value)
                        return;
                    mConnection.LBranch_DC_EndWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(404)]
            public bool IsVisibleLBranch_DC_EndWeldD
            {
                get { return mConnection.IsActive(404); }
            }

            /// <summary>
            /// The only row in the zone without an Html value. The enum behind it is WeldTypeDraw,
            /// and the list below offers keys 0 and 1.
            /// </summary>
            [PropertyAttribute(405, "LABEL_SER_00000039", typeof(AISCStrings), OrderIndex = 18, IsLeading = false)]
            public int LBranch_DC_EndWeldType
            {
                get { return Convert.ToInt32(mConnection.LBranch_DC_EndWeldType); }
                set
                {
                    if ((int)mConnection.LBranch_DC_EndWeldType == value)
                        return;
                    // The incoming key is cast directly to WeldTypeDraw. Choosing the second entry
                    // sends 1 and stores (WeldTypeDraw)1.
                    mConnection.LBranch_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Matched to the weld type row by ID 405, the same literal used in its
            /// PropertyAttribute and PropertyVisible.
            /// </summary>
            [PropertyValues(405)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_EndWeldTypeList
            {
                get
                {
                    DisplayedKeyValuePair<int>[] list = new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_00000033),
                    new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_00000034)
                };
                    return list;
                }
            }

            [PropertyVisible(405)]
            public bool IsVisibleLBranch_DC_EndWeldType
            {
                get { return mConnection.IsActive(405); }
            }

            /// <summary>
            /// Stem-to-flange weld size of the tee, a plain int like LBranch_DC_EndWeldD. ID 406
            /// sits at OrderIndex 19.
            /// </summary>
            [PropertyAttribute(406, "LABEL_SER_00000070", typeof(AISCStrings), OrderIndex = 19, Html = "FilletWeld", IsLeading = false)]
            public int LBranch_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.LBranch_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    if (mConnection.LBranch_DC_EndTeeStemFlangeWeldD == value)
                        return;
                    mConnection.LBranch_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(406)]
            public bool IsVisibleLBranch_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.IsActive(406); }
            }

            /// <summary>
            /// Clearance between the end plate and the brace weld, a Quantity whose attribute names
            /// 0.25 in.
            /// </summary>
            [PropertyAttribute(407, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 20, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LBranch_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.LBranch_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.LBranch_DC_EndPlateBraceWeldClearance == value)
                        return;
                    mConnection.LBranch_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(407)]
            public bool IsVisibleLBranch_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.IsActive(407); }
            }

            /// <summary>
            /// A bool for the weld return, ID 408 at OrderIndex 21. Its getter and setter read and
            /// write mConnection directly like the other check boxes.
            /// </summary>
            [PropertyAttribute(408, "LABEL_SER_00000071", typeof(AISCStrings), OrderIndex = 21, Html = "WeldReturn", IsLeading = false)]
            public bool LBranchDirectlyWeldReturn
            {
                get { return mConnection.LBranchDirectlyWeldReturn; }
                set
                {
                    if (mConnection.LBranchDirectlyWeldReturn == value)
                        return;
                    mConnection.LBranchDirectlyWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(408)]
            public bool IsVisibleLBranchDirectlyWeldReturn
            {
                get { return mConnection.IsActive(408); }
            }

            /// <summary>
            /// Slotted weld length, a Quantity whose attribute names 4 in. The row has its own ID,
            /// 409, and its own visibility check.
            /// </summary>
            [PropertyAttribute(409, "LABEL_SER_00000072", typeof(AISCStrings), OrderIndex = 22, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("4 in")]
            public Quantity LBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LBranchDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.LBranchDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    mConnection.LBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(409)]
            public bool IsVisibleLBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.IsActive(409); }
            }

            /// <summary>
            /// The bolt is given as a string with an ID from PropertyIDs. The hole type, slot and
            /// grid rows that follow use literal IDs 411 to 418.
            /// </summary>
            [PropertyAttribute((int)PropertyIDs.LBranch_DC_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 23, Html = "Bolt", IsLeading = false)]
            public string LBranch_DC_Bolts_bolt
            {
                get { return mConnection.LBranch_DC_Bolts_bolt; }
                set
                {
                    if (mConnection.LBranch_DC_Bolts_bolt == value)
                        return;
                    mConnection.LBranch_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)PropertyIDs.LBranch_DC_Bolts_bolt)]
            public bool IsVisibleLBranch_DC_Bolts_bolt
            {
                get { return mConnection.IsActive((int)PropertyIDs.LBranch_DC_Bolts_bolt); }
            }

            /// <summary>
            /// Hole type, backed by HoleTypes and exposed as int. It is paired with a four-entry
            /// list whose keys run from 0 to 3.
            /// </summary>
            [PropertyAttribute(411, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LBranch_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LBranch_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LBranch_DC_Bolts_bolt_HT == value)
                        return;
                    // The cast maps list keys straight onto HoleTypes values. For example,
                    // choosing the third entry sends 2 and stores (HoleTypes)2.
                    mConnection.LBranch_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(411)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Four keys in the order 0, 1, 2, 3, rebuilt on every read, so no list
                    // instance is shared between reads.
                    DisplayedKeyValuePair<int>[] list = new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int>(2,AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>(3,AISCStrings.DROPDOWN_JOA_0000009F)
                };
                    return list;
                }
            }

            [PropertyVisible(411)]
            public bool IsVisibleLBranch_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(411); }
            }

            /// <summary>
            /// Slot direction, backed by SlotDirection and exposed as int. It has a two-entry list
            /// with keys 0 and 1.
            /// </summary>
            [PropertyAttribute(412, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LBranch_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LBranch_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LBranch_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // Key 0 or 1 is cast directly to SlotDirection, so these keys must stay equal
                    // to that enum's numeric values.
                    mConnection.LBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(412)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    DisplayedKeyValuePair<int>[] list = new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_00000083),
                    new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_00000082)
                };
                    return list;
                }
            }

            [PropertyVisible(412)]
            public bool IsVisibleLBranch_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(412); }
            }

            /// <summary>
            /// This gusset-side setting sits in the branch zone, using IDs 413 and 414 and
            /// OrderIndex values 26 and 27. It shows where the branch settings put it, but it
            /// writes to the LGusset_ members of the model.
            /// </summary>
            [PropertyAttribute(413, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LGusset_DC_Bolts_bolt_HT
            {
                // Uses the same HoleTypes conversion as the branch row at ID 411, but reads and
                // writes the LGusset_ member of mConnection.
                get { return Convert.ToInt32(mConnection.LGusset_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LGusset_DC_Bolts_bolt_HT == value)
                        return;
                    mConnection.LGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(413)]
            public DisplayedKeyValuePair<int>[] LGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    // The same four keys and string resources as the branch hole list at ID 411,
                    // so both rows offer the same choices.
                    DisplayedKeyValuePair<int>[] list = new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int>(2,AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>(3,AISCStrings.DROPDOWN_JOA_0000009F)
                };
                    return list;
                }
            }

            [PropertyVisible(413)]
            public bool IsVisibleLGusset_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(413); }
            }

            /// <summary>
            /// The gusset-side slot direction, cast to and from SlotDirection exactly like the
            /// branch row at ID 412.
            /// </summary>
            [PropertyAttribute(414, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LGusset_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LGusset_DC_Bolts_bolt_VertSlot == value)
                        return;
                    mConnection.LGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(414)]
            public DisplayedKeyValuePair<int>[] LGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Keys 0 and 1 with the same resources as the branch slot list at ID 412.
                    DisplayedKeyValuePair<int>[] list = new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_00000083),
                    new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_00000082)
                };
                    return list;
                }
            }

            [PropertyVisible(414)]
            public bool IsVisibleLGusset_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(414); }
            }

            /// <summary>
            /// Bolt column count as a plain int. A value of 0 or a negative count is passed to the
            /// model as entered.
            /// </summary>
            [PropertyAttribute(415, "LABEL_SER_00000073", typeof(AISCStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
            public int LBranch_DC_Bolts_ncol
            {
                get { return mConnection.LBranch_DC_Bolts_ncol; }
                set
                {
                    if (mConnection.LBranch_DC_Bolts_ncol == value)
                        return;
                    mConnection.LBranch_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(415)]
            public bool IsVisibleLBranch_DC_Bolts_ncol
            {
                get { return mConnection.IsActive(415); }
            }

            /// <summary>
            /// Bolt row count, ID 416, handled like the column count above with no conversion.
            /// </summary>
            [PropertyAttribute(416, "LABEL_SER_00000074", typeof(AISCStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            public int LBranch_DC_Bolts_nrow
            {
                get { return mConnection.LBranch_DC_Bolts_nrow; }
                set
                {
                    if (mConnection.LBranch_DC_Bolts_nrow == value)
                        return;
                    mConnection.LBranch_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(416)]
            public bool IsVisibleLBranch_DC_Bolts_nrow
            {
                get { return mConnection.IsActive(416); }
            }

            /// <summary>
            /// spaH and spaV are two Quantity spacings with IDs 417 and 418, and both attributes
            /// name 3 in.
            /// </summary>
            [PropertyAttribute(417, "LABEL_SER_00000075", typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity LBranch_DC_Bolts_spaH
            {
                get { return mConnection.LBranch_DC_Bolts_spaH; }
                set
                {
                    if (mConnection.LBranch_DC_Bolts_spaH == value)
                        return;
                    mConnection.LBranch_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(417)]
            public bool IsVisibleLBranch_DC_Bolts_spaH
            {
                get { return mConnection.IsActive(417); }
            }

            [PropertyAttribute(418, "LABEL_SER_00000076", typeof(AISCStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity LBranch_DC_Bolts_spaV
            {
                get { return mConnection.LBranch_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.LBranch_DC_Bolts_spaV == value)
                        return;
                    mConnection.LBranch_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Last row of the zone, ID 418 at OrderIndex 31. Like every other row, its visibility
            /// comes from mConnection.IsActive called with that same ID.
            /// </summary>
            [PropertyVisible(418)]
            public bool IsVisibleLBranch_DC_Bolts_spaV
            {
                get { return mConnection.IsActive(418); }
            }
        } 
        #endregion
    }
}
