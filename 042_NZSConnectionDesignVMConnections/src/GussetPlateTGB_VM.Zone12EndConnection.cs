/*
 * Exposes the end-connection, plate, cover-plate, weld and bolt settings of one zone of a gusset
 * plate connection to a property editor, reading and writing each value straight through to
 * mConnection, so this class keeps no copy of its own. Each setting is a property tagged with a
 * numeric id, running from 179 to 204 here, and the same id ties its Property attribute to a
 * PropertyVisible flag and, for choice lists, a PropertyValues array. Visibility is never stored:
 * every IsVisible flag asks mConnection.IsActive with that id, so which rows appear depends on the
 * connection's current state. Every setter returns early when the new value equals the stored one,
 * and otherwise stores it and calls NotifyPropertiesChanged, so the editor refreshes only after a
 * real change.
 */
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using ConnectionDesignFramework;
using ConnectionDesignFrameworkVM;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Nested

        partial class GussetPlateTGB_VM_Zone12 : RegionZoneViewModel
        {
            #region UBranch_DC_EndTeeConnectorType

            /// <summary>
            /// Id 179 is the key shared by this property's Property, PropertyValues and
            /// PropertyVisible attributes, so all three must carry the same number. OrderIndex
            /// starts at 5 here and rises by one per property through to 30, in step with the ids
            /// 179 to 204. The label is a resource key looked up on the NZSStrings type.
            /// </summary>
            [Property(179, "LABEL_SER_0000004D", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
            public int UBranch_DC_EndTeeConnectorType
            {
                // The stored value is an EndTeeConnectorType enum, and Convert.ToInt32 turns it
                // into its underlying number so it can be matched against the integer keys of the
                // dropdown list below.
                get { return Convert.ToInt32(mConnection.UBranch_DC_EndTeeConnectorType); }
                set
                {
                    // The int is cast to the enum before comparing, so the check is on the enum
                    // value. The cast does not check its range, so the only limit on what arrives
                    // here is the set of keys the list offers.
                    if (mConnection.UBranch_DC_EndTeeConnectorType == (EndTeeConnectorType)value)
                        return;
                    // For example, choosing the entry with key 1 when the stored value is 0
                    // reaches this line, stores enum value 1, and the getter then returns 1.
                    // Choosing 1 again stops at the early return and sends no notification.
                    mConnection.UBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    // The value is stored before notifying, so anything the editor re-reads in
                    // response already sees the new value. That includes the IsVisible flags,
                    // whose IsActive results come from the same connection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new array is built on every read, and keys 0 and 1 are the only choices offered
            /// for property 179. Each key is the integer the setter receives when the user picks
            /// that entry.
            /// </summary>
            [PropertyValues(179)]
            public DisplayedKeyValuePair<int>[] UBranch_DC_EndTeeConnectorTypeList
            {
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_SER_0000000B), new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_SER_0000000C) }; }
            }

            /// <summary>
            /// The editor reads this flag to decide whether row 179 is shown. It passes the same id
            /// to IsActive, so the answer comes from the connection rather than from any field
            /// here.
            /// </summary>
            [PropertyVisible(179)]
            public bool IsVisibleUBranch_DC_EndTeeConnectorType
            {
                get { return mConnection.IsActive(179); }
            }
            #endregion

            #region UBranch_DC_EndTeeConnectorMaterial

            /// <summary>
            /// A plain string property, so the early return uses string equality: assigning the
            /// same text again, or null when the stored value is already null, changes nothing and
            /// raises no notification. The label key here is also used by property 184.
            /// </summary>
            [Property(180, "LABEL_CAR_0000001A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 6, Html = "MaterialAS-NZS", IsLeading = false)]
            public string UBranch_DC_EndTeeConnectorMaterial
            {
                // The getter returns whatever string the connection holds. No default or empty
                // check is applied here.
                get { return mConnection.UBranch_DC_EndTeeConnectorMaterial; }
                set
                {
                    if (mConnection.UBranch_DC_EndTeeConnectorMaterial == value)
                        return;
                    mConnection.UBranch_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(180)]
            public bool IsVisibleUBranch_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.IsActive(180); }
            }
            #endregion

            #region UBranch_DC_EndTeeSection

            /// <summary>
            /// Id 181 at OrderIndex 7 follows the same pass-through pattern as the material above:
            /// a string read from and written to mConnection, with visibility from IsActive(181).
            /// </summary>
            [Property(181, "LABEL_CAR_0000005F", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 7, Html = "SectionTEN", IsLeading = false)]
            public string UBranch_DC_EndTeeSection
            {
                get { return mConnection.UBranch_DC_EndTeeSection; }
                set
                {
                    if (mConnection.UBranch_DC_EndTeeSection == value)
                        return;
                    mConnection.UBranch_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(181)]
            public bool IsVisibleUBranch_DC_EndTeeSection
            {
                get { return mConnection.IsActive(181); }
            }
            #endregion

            #region UBranch_DC_EndTeePlateThickness

            /// <summary>
            /// The value is a Quantity rather than a plain number. QuantitySpecifications attaches
            /// the text "10 mm" to the property for the editor; nothing in the getter or setter
            /// uses that text.
            /// </summary>
            [Property(182, "LABEL_SER_0000004E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 8, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity UBranch_DC_EndTeePlateThickness
            {
                get { return mConnection.UBranch_DC_EndTeePlateThickness; }
                set
                {
                    // The early return relies on Quantity's == comparison. Only when that reports
                    // a difference is the new quantity stored and the editor notified.
                    if (mConnection.UBranch_DC_EndTeePlateThickness == value)
                        return;
                    mConnection.UBranch_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(182)]
            public bool IsVisibleUBranch_DC_EndTeePlateThickness
            {
                get { return mConnection.IsActive(182); }
            }
            #endregion

            #region UBranch_DC_EndFlangePlateThickness

            /// <summary>
            /// Same Quantity pattern as id 182, with "12 mm" as its specification text and
            /// OrderIndex 9.
            /// </summary>
            [Property(183, "LABEL_SER_0000004F", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Quantity UBranch_DC_EndFlangePlateThickness
            {
                get { return mConnection.UBranch_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.UBranch_DC_EndFlangePlateThickness == value)
                        return;
                    mConnection.UBranch_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(183)]
            public bool IsVisibleUBranch_DC_EndFlangePlateThickness
            {
                get { return mConnection.IsActive(183); }
            }
            #endregion

            #region UBranch_DC_EndPlateMaterial

            /// <summary>
            /// Id 184 reuses the material label key of id 180, so the two rows are told apart by
            /// their position: OrderIndex 10 against 6.
            /// </summary>
            [Property(184, "LABEL_CAR_0000001A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 10, Html = "MaterialAS-NZS", IsLeading = false)]
            public string UBranch_DC_EndPlateMaterial
            {
                get { return mConnection.UBranch_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.UBranch_DC_EndPlateMaterial == value)
                        return;
                    mConnection.UBranch_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(184)]
            public bool IsVisibleUBranch_DC_EndPlateMaterial
            {
                get { return mConnection.IsActive(184); }
            }
            #endregion

            #region UBranch_DC_EndPlateThickness

            /// <summary>
            /// Id 185 is another Quantity with "10 mm" as its specification text. Its visibility
            /// comes from IsActive(185), independently of the tee plate thickness at id 182.
            /// </summary>
            [Property(185, "LABEL_SER_0000002E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 11, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity UBranch_DC_EndPlateThickness
            {
                get { return mConnection.UBranch_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.UBranch_DC_EndPlateThickness == value)
                        return;
                    mConnection.UBranch_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(185)]
            public bool IsVisibleUBranch_DC_EndPlateThickness
            {
                get { return mConnection.IsActive(185); }
            }
            #endregion

            #region Stub Plate Type

            /// <summary>
            /// The region title differs from the property name UPlateType, but the id 186, used
            /// consistently by all three attributes, is what links them together.
            /// </summary>
            [Property(186, "LABEL_CAR_000000A7", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 12, Html = "PlateComponentType", IsLeading = false)]
            public int UPlateType
            {
                // Converts the stored PlateComponentType enum to its number, so it matches keys 0
                // or 1 in the list below.
                get { return Convert.ToInt32(mConnection.UPlateType); }
                set
                {
                    // The int is cast to PlateComponentType, the same enum the cover plates use at
                    // id 190, and both lists offer the same two keys and labels.
                    if (mConnection.UPlateType == (PlateComponentType)value)
                        return;
                    mConnection.UPlateType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0 and 1 are the only plate types offered for id 186. Their labels are the same
            /// two resource entries used by the cover plate list at id 190.
            /// </summary>
            [PropertyValues(186)]
            public DisplayedKeyValuePair<int>[] UPlateTypeList
            {
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000045), new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000046) }; }
            }

            [PropertyVisible(186)]
            public bool IsVisibleUPlateType
            {
                get { return mConnection.IsActive(186); }
            }
            #endregion

            #region U-Cover Plates

            #region UBranch_DC_CoverPlatesMaterial

            /// <summary>
            /// Ids 187 to 190 form the cover plate group, at OrderIndex 13 to 16. Each property in
            /// the group has its own IsActive check, so they can appear or hide independently of
            /// one another.
            /// </summary>
            [Property(187, "LABEL_JOA_00000003", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 13, Html = "MaterialAS-NZS", IsLeading = false)]
            public string UBranch_DC_CoverPlatesMaterial
            {
                get { return mConnection.UBranch_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.UBranch_DC_CoverPlatesMaterial == value)
                        return;
                    mConnection.UBranch_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(187)]
            public bool IsVisibleUBranch_DC_CoverPlatesMaterial
            {
                get { return mConnection.IsActive(187); }
            }
            #endregion

            #region UBranch_DC_CoverPlatesSpliceGap

            /// <summary>
            /// The splice gap is a Quantity with "10 mm" as its specification text, compared with
            /// Quantity == before it is stored.
            /// </summary>
            [Property(188, "LABEL_JOA_00000004", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity UBranch_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.UBranch_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.UBranch_DC_CoverPlatesSpliceGap == value)
                        return;
                    mConnection.UBranch_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(188)]
            public bool IsVisibleUBranch_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.IsActive(188); }
            }
            #endregion

            #region UBranch_DC_CoverPlatesThickness

            /// <summary>
            /// Same Quantity pattern for the cover plate thickness, id 189. It also carries "10 mm"
            /// but is stored separately from the gap above.
            /// </summary>
            [Property(189, "LABEL_JOA_00000005", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 15, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity UBranch_DC_CoverPlatesThickness
            {
                get { return mConnection.UBranch_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.UBranch_DC_CoverPlatesThickness == value)
                        return;
                    mConnection.UBranch_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(189)]
            public bool IsVisibleUBranch_DC_CoverPlatesThickness
            {
                get { return mConnection.IsActive(189); }
            }
            #endregion

            #region UBranch_DC_CoverPlatesComponentType

            /// <summary>
            /// The int is exposed as a PlateComponentType choice, mirroring UPlateType. Setting it
            /// does not change UPlateType, because each writes its own member on mConnection.
            /// </summary>
            [Property(190, "LABEL_JOA_00000006", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 16, Html = "PlateComponentType", IsLeading = false)]
            public int UBranch_DC_CoverPlatesComponentType
            {
                get { return Convert.ToInt32(mConnection.UBranch_DC_CoverPlatesComponentType); }
                set
                {
                    // As in every enum setter here, the cast happens before the comparison, so a
                    // repeated pick of the same key returns without notifying.
                    if (mConnection.UBranch_DC_CoverPlatesComponentType == (PlateComponentType)value)
                        return;
                    mConnection.UBranch_DC_CoverPlatesComponentType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The same two-entry list as id 186 is rebuilt here under id 190. Editing one list
            /// therefore does not change the other.
            /// </summary>
            [PropertyValues(190)]
            public DisplayedKeyValuePair<int>[] UBranch_DC_CoverPlatesComponentTypeList
            {
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000045), new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000046) }; }
            }

            [PropertyVisible(190)]
            public bool IsVisibleUBranch_DC_CoverPlatesComponentType
            {
                get { return mConnection.IsActive(190); }
            }
            #endregion
            #endregion


            #region UBranch_DC_EndWeld

            /// <summary>
            /// The end weld is a string, like the materials, so the early return uses string
            /// equality. Visibility comes from IsActive(191).
            /// </summary>
            [Property(191, "LABEL_CAR_00000076", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 17, Html = "FilletWeldsAS", IsLeading = false)]
            public string UBranch_DC_EndWeld
            {
                get { return mConnection.UBranch_DC_EndWeld; }
                set
                {
                    if (mConnection.UBranch_DC_EndWeld == value)
                        return;
                    mConnection.UBranch_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(191)]
            public bool IsVisibleUBranch_DC_EndWeld
            {
                get { return mConnection.IsActive(191); }
            }
            #endregion

            #region UBranch_DC_EndWeldSize

            /// <summary>
            /// The weld size is a Quantity with "6 mm" as its specification text. It is gated by
            /// its own id 192 rather than by the weld string above it.
            /// </summary>
            [Property(192, "LABEL_SER_0000008F", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity UBranch_DC_EndWeldSize
            {
                get { return mConnection.UBranch_DC_EndWeldSize; }
                set
                {
                    if (mConnection.UBranch_DC_EndWeldSize == value)
                        return;
                    mConnection.UBranch_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(192)]
            public bool IsVisibleUBranch_DC_EndWeldSize
            {
                get { return mConnection.IsActive(192); }
            }
            #endregion

            #region UBranch_DC_EndWeldType

            /// <summary>
            /// This is the only Property attribute in the zone without an Html value. Everything
            /// else about it follows the enum pattern.
            /// </summary>
            [Property(193, "LABEL_JOA_00000007", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 19, IsLeading = false)]
            public int UBranch_DC_EndWeldType
            {
                get { return Convert.ToInt32(mConnection.UBranch_DC_EndWeldType); }
                set
                {
                    // The int is cast to WeldTypeDraw. Only keys 0 and 1 are offered by the list
                    // at id 193, but the cast itself accepts any integer.
                    if (mConnection.UBranch_DC_EndWeldType == (WeldTypeDraw)value)
                        return;
                    mConnection.UBranch_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two choices are offered, keys 0 and 1. As with the other lists, a fresh array is
            /// returned on every read.
            /// </summary>
            [PropertyValues(193)]
            public DisplayedKeyValuePair<int>[] UBranch_DC_EndWeldTypeList
            {
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000002F), new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000030) }; }
            }

            [PropertyVisible(193)]
            public bool IsVisibleUBranch_DC_EndWeldType
            {
                get { return mConnection.IsActive(193); }
            }
            #endregion

            #region U-Tee Stem Flange Weld

            #region UBranch_DC_EndTeeStemFlangeWeldSize

            /// <summary>
            /// The tee stem to flange weld size is a Quantity with "8 mm" as its specification
            /// text, and IsActive(194) decides whether it is shown.
            /// </summary>
            [Property(194, "LABEL_SER_00000051", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 20, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity UBranch_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.UBranch_DC_EndTeeStemFlangeWeldSize; }
                set
                {
                    if (mConnection.UBranch_DC_EndTeeStemFlangeWeldSize == value)
                        return;
                    mConnection.UBranch_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(194)]
            public bool IsVisibleUBranch_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.IsActive(194); }
            }
            #endregion
            #endregion


            #region UBranch_DC_EndPlateBraceWeldClearance

            /// <summary>
            /// The clearance is a Quantity with "5 mm" as its specification text, at OrderIndex 21.
            /// It follows the same compare, store and notify sequence as the other quantities.
            /// </summary>
            [Property(195, "LABEL_SER_00000052", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 21, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity UBranch_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.UBranch_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.UBranch_DC_EndPlateBraceWeldClearance == value)
                        return;
                    mConnection.UBranch_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(195)]
            public bool IsVisibleUBranch_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.IsActive(195); }
            }
            #endregion

            #region Boolean

            #region UBranchDirectlyWeldReturn

            /// <summary>
            /// The only bool setting in this zone. The editor edits the value directly, so no
            /// PropertyValues list is defined for id 196.
            /// </summary>
            [Property(196, "LABEL_SER_00000053", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 22, Html = "WeldReturn", IsLeading = false)]
            public bool UBranchDirectlyWeldReturn
            {
                get { return mConnection.UBranchDirectlyWeldReturn; }
                set
                {
                    // A bool has just two states, so the early return only skips re-assigning the
                    // same true or false. Each real toggle stores the value and notifies once.
                    if (mConnection.UBranchDirectlyWeldReturn == value)
                        return;
                    mConnection.UBranchDirectlyWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(196)]
            public bool IsVisibleUBranchDirectlyWeldReturn
            {
                get { return mConnection.IsActive(196); }
            }
            #endregion

            #endregion


            #region UBranchDirectlyBoltedEndPlateSlottedWeldLength

            /// <summary>
            /// A Quantity with "100 mm" as its specification text, and the largest such text in
            /// this zone. Visibility comes from IsActive(197).
            /// </summary>
            [Property(197, "LABEL_SER_00000090", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 23, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity UBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.UBranchDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.UBranchDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    mConnection.UBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(197)]
            public bool IsVisibleUBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.IsActive(197); }
            }
            #endregion


            #region Bolts

            #region UBranch_DC_Bolts_bolt

            /// <summary>
            /// The bolt is held as a string and passed straight through. Ids 198 to 204 make up the
            /// bolt group, at OrderIndex 24 to 30.
            /// </summary>
            [Property(198, "LABEL_CAR_00000021", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 24, Html = "BoltsAS", IsLeading = false)]
            public string UBranch_DC_Bolts_bolt
            {
                get { return mConnection.UBranch_DC_Bolts_bolt; }
                set
                {
                    if (mConnection.UBranch_DC_Bolts_bolt == value)
                        return;
                    mConnection.UBranch_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(198)]
            public bool IsVisibleUBranch_DC_Bolts_bolt
            {
                get { return mConnection.IsActive(198); }
            }
            #endregion

            #region UBranch_DC_Bolts_bolt_HT

            /// <summary>
            /// The hole type is stored as a HoleTypes enum and exposed as its integer value.
            /// </summary>
            [Property(199, "LABEL_SER_00000023", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int UBranch_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.UBranch_DC_Bolts_bolt_HT); }
                set
                {
                    // The cast to HoleTypes is unchecked, so the four list keys, 0 to 3, are what
                    // bound the user's choice.
                    if (mConnection.UBranch_DC_Bolts_bolt_HT == (HoleTypes)value)
                        return;
                    mConnection.UBranch_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This list has four entries, keys 0 to 3, unlike the two-entry lists elsewhere in the
            /// zone. The gusset list at id 201 uses the same keys and labels.
            /// </summary>
            [PropertyValues(199)]
            public DisplayedKeyValuePair<int>[] UBranch_DC_Bolts_bolt_HTList
            {
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000B), new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000C), new DisplayedKeyValuePair<int>(2, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000D), new DisplayedKeyValuePair<int>(3, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000E) }; }
            }

            [PropertyVisible(199)]
            public bool IsVisibleUBranch_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(199); }
            }
            #endregion

            #region UBranch_DC_Bolts_bolt_VertSlot

            /// <summary>
            /// The slot direction is stored as a SlotDirection enum and exposed as its integer. It
            /// shares the Html value with the hole type at id 199.
            /// </summary>
            [Property(200, "LABEL_SER_00000024", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int UBranch_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.UBranch_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.UBranch_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;
                    mConnection.UBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0 and 1 are offered. Key 0 is labelled with the ...60 resource and key 1 with
            /// ...5F, and the gusset list at id 202 uses the same pairing.
            /// </summary>
            [PropertyValues(200)]
            public DisplayedKeyValuePair<int>[] UBranch_DC_Bolts_bolt_VertSlotList
            {
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000060), new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000005F) }; }
            }

            [PropertyVisible(200)]
            public bool IsVisibleUBranch_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(200); }
            }
            #endregion

            #region UGusset_DC_Bolts_bolt_HT

            /// <summary>
            /// The gusset side repeats the branch hole type setting under its own id 201 and its
            /// own mConnection member. Changing one does not change the other.
            /// </summary>
            [Property(201, "LABEL_JOA_00000008", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int UGusset_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.UGusset_DC_Bolts_bolt_HT); }
                set
                {
                    if (mConnection.UGusset_DC_Bolts_bolt_HT == (HoleTypes)value)
                        return;
                    mConnection.UGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The four keys and labels are identical to the branch list at id 199, but they are
            /// built separately here.
            /// </summary>
            [PropertyValues(201)]
            public DisplayedKeyValuePair<int>[] UGusset_DC_Bolts_bolt_HTList
            {
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000B), new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000C), new DisplayedKeyValuePair<int>(2, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000D), new DisplayedKeyValuePair<int>(3, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000E) }; }
            }

            [PropertyVisible(201)]
            public bool IsVisibleUGusset_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(201); }
            }
            #endregion

            #region UGusset_DC_Bolts_bolt_VertSlot

            /// <summary>
            /// The gusset slot direction mirrors id 200 on its own member and uses the same
            /// two-entry list.
            /// </summary>
            [Property(202, "LABEL_JOA_00000009", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int UGusset_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.UGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.UGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;
                    mConnection.UGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(202)]
            public DisplayedKeyValuePair<int>[] UGusset_DC_Bolts_bolt_VertSlotList
            {
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000060), new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000005F) }; }
            }

            [PropertyVisible(202)]
            public bool IsVisibleUGusset_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(202); }
            }
            #endregion

            #region UBranch_DC_Bolts_ncol

            /// <summary>
            /// A plain int with no cast, list or range check, so zero or negative counts are stored
            /// as given. The early return still skips unchanged values.
            /// </summary>
            [Property(203, "LABEL_SER_00000055", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            public int UBranch_DC_Bolts_ncol
            {
                get { return mConnection.UBranch_DC_Bolts_ncol; }
                set
                {
                    if (mConnection.UBranch_DC_Bolts_ncol == value)
                        return;
                    mConnection.UBranch_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(203)]
            public bool IsVisibleUBranch_DC_Bolts_ncol
            {
                get { return mConnection.IsActive(203); }
            }
            #endregion

            #region UBranch_DC_Bolts_nrow

            /// <summary>
            /// The row count follows the same unchecked int pattern as the column count at id 203,
            /// at OrderIndex 30.
            /// </summary>
            [Property(204, "LABEL_SER_00000056", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            public int UBranch_DC_Bolts_nrow
            {
                get { return mConnection.UBranch_DC_Bolts_nrow; }
                set
                {
                    if (mConnection.UBranch_DC_Bolts_nrow == value)
                        return;
                    mConnection.UBranch_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(204)]
            public bool IsVisibleUBranch_DC_Bolts_nrow
            {
                // IsActive(204) closes the zone's id range. Any property added to the zone needs
                // its own id used consistently in all three attributes and in its IsActive call.
                get { return mConnection.IsActive(204); }
            }
            #endregion
            #endregion

        }

        #endregion
    }
}
