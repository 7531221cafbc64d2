/*
 * Exposes a set of upper right brace settings, stored on the mConnection object, to an
 * attribute-driven property editor through the nested GPlateCBB_VM_Zone12 view model. Each
 * editable property carries a Property id from 251 to 276, and its OrderIndex equals that id minus
 * 251, so rows appear in id order. Getters read straight from mConnection, and setters write back
 * and call NotifyPropertiesChanged only when the new value differs. Enum-backed settings are
 * exposed as int and paired with a PropertyValues list of key/label pairs, and each property's
 * PropertyVisible flag asks mConnection.IsActive with the same id. Two methods build material and
 * bolt choice collections from article factory fields, narrowed by up to two criteria.
 */
using General.Core;
using ASConnectionDesign;
using ASConnectionDesign.LanguageStrings;
using ASConnectionDesign.Connections;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

using Bentley.Structural.Units;
using General.DesktopControls.PropertyEditor;
using System.Collections.Generic;
using System;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// This class reperesents the ViewModel for the connection.
    /// </summary>
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>Available Materials for the Brace Splice.</summary>
            [PropertyArticleItemsValues(314, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] URBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                // With no criteria, the factory's parameterless overload returns the full,
                // unfiltered collection.
                if (Criteria == null)
                    return mArticleFactoryURBrace_Splice_Material.CreateCollection();
                // One criterion calls the one-argument overload; two or more call the two-argument
                // overload with only the first two entries, so a third or later criterion is
                // ignored. For example, {"A", "B", "C"} builds the collection from "A" and "B"
                // alone.
                return Criteria.Length <= 1
                    ? mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0])
                    : mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>Available Bolts for the Brace Splice.</summary>
            [PropertyArticleItemsValues(316, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] URBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                // The bolt list follows the same three-way pattern as the material list above, but
                // uses its own factory field and is tagged with article id 316 rather than 314.
                if (Criteria == null)
                    return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection();
                // A single criterion narrows the bolt collection by that one value. With two or
                // more criteria, only Criteria[0] and Criteria[1] reach the factory.
                return Criteria.Length <= 1
                    ? mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0])
                    : mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }



            /// <summary>
            /// The id 251 ties this property to its PropertyValues(251) list and its
            /// PropertyVisible(251) flag. If the IDs differ, the editor pairs the wrong list or
            /// visibility with the field.
            /// </summary>
            [Property(251, "LABEL_SER_000001AF", typeof(ASStrings), OrderIndex = 0,
            Html = "BoltedBraceConnectorType", IsLeading = false)]
            public int URBrace_ConnectorType
            {
                // The stored value is an enum, and the editor works in int keys. Convert.ToInt32
                // turns the enum into its underlying number, which must match a key in
                // URBrace_ConnectorTypeList for the editor to show the right entry.
                get { return Convert.ToInt32(mConnection.URBrace_ConnectorType); }
                set
                {
                    // The comparison uses the stored enum's numeric value, so picking the entry
                    // already shown returns here without touching mConnection or raising a
                    // notification.
                    if ((int)mConnection.URBrace_ConnectorType == value)
                        return;
                    // The int is cast back to BraceConnectorType with no range check. Valid values
                    // come from the keys 0 and 1 offered in URBrace_ConnectorTypeList.
                    mConnection.URBrace_ConnectorType = (BraceConnectorType)value;
                    // Notification runs only after mConnection holds the new value, so anything
                    // that reads the view model in response sees the updated setting.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Possible values for the ‘Connector Type’.</summary>
            [PropertyValues(251)]
            public DisplayedKeyValuePair<int>[] URBrace_ConnectorTypeList
            {
                get
                {
                    // A new two-entry array is built on every read, and each pair ties a numeric
                    // key to a localized label. The key, not the array position, is what the
                    // editor passes to the URBrace_ConnectorType setter.
                    DisplayedKeyValuePair<int>[] List = new DisplayedKeyValuePair<int>[2];
                    List[0] = new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000099);
                    List[1] = new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000009A);
                    return List;
                }
            }

            /// <summary>Decides whether the ‘Connector Type’ is visible.</summary>
            [PropertyVisible(251)]
            public bool IsVisibleURBrace_ConnectorType { get { return mConnection.IsActive(251); } }

            /// <summary>
            /// Setback is the only property in this zone marked IsLeading = true. All other rows
            /// here set it to false.
            /// </summary>
            [Property(252, "LABEL_SER_0000021E", typeof(ASStrings), OrderIndex = 1, Html = "SetbackCBB", IsLeading = true)]
            [General.Core.QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity URBrace_s
            {
                get { return mConnection.URBrace_s; }
                set
                {
                    // Quantity values are compared with the type's == operator. An equal quantity
                    // leaves the connection untouched and raises no notification.
                    if (mConnection.URBrace_s == value) return;
                    mConnection.URBrace_s = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Decides whether the ‘Setback’ is visible.</summary>
            [PropertyVisible(252)]
            public bool IsVisibleURBrace_s { get { return mConnection.IsActive(252); } }



            /// <summary>
            /// Id 253 drives both this property and
            /// IsVisibleUpperRightBraceDirectlyBoltedEndPlateBraceSetback below. Its OrderIndex of
            /// 2 places it after the setback row.
            /// </summary>
            [Property(253, "LABEL_SER_00000184", typeof(ASStrings), OrderIndex = 2, Html = "BracesSetback", IsLeading = false)]
            [General.Core.QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity UpperRightBraceDirectlyBoltedEndPlateBraceSetback
            {
                get { return mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback; }
                set
                {
                    if (mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback == value) return;
                    mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Decides whether the ‘Upper Right Brace Setback’ is visible.</summary>
            [PropertyVisible(253)]
            public bool IsVisibleUpperRightBraceDirectlyBoltedEndPlateBraceSetback { get { return mConnection.IsActive(253); } }



            /// <summary>
            /// A plain bool pass-through: the editor shows this as an on/off value read from and
            /// written to URBrace_WithAngles on mConnection.
            /// </summary>
            [Property(254, "LABEL_SER_00000185", typeof(ASStrings), OrderIndex = 3, Html = "GussetAngles", IsLeading = false)]
            public bool URBrace_WithAngles
            {
                get { return mConnection.URBrace_WithAngles; }
                set
                {
                    if (mConnection.URBrace_WithAngles == value) return;
                    mConnection.URBrace_WithAngles = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Decides whether the ‘Upper Right Brace Angles’ is visible.</summary>
            [PropertyVisible(254)]
            public bool IsVisibleURBrace_WithAngles { get { return mConnection.IsActive(254); } }



            /// <summary>
            /// Uses the same bool pattern as URBrace_WithAngles. Each flag has its own id and its
            /// own IsActive check, so the two can be shown or hidden independently.
            /// </summary>
            [Property(255, "LABEL_SER_00000186", typeof(ASStrings), OrderIndex = 4, Html = "GussetSplices", IsLeading = false)]
            public bool URBrace_WithPlates
            {
                get { return mConnection.URBrace_WithPlates; }
                set
                {
                    if (mConnection.URBrace_WithPlates == value) return;
                    mConnection.URBrace_WithPlates = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Decides whether the ‘Upper Right Brace Splices’ is visible.</summary>
            [PropertyVisible(255)]
            public bool IsVisibleURBrace_WithPlates { get { return mConnection.IsActive(255); } }



            /// <summary>
            /// Exposes the ConnectionTypes enum as an int. Unlike the connector type, its dropdown
            /// keys start at 1, not 0.
            /// </summary>
            [Property(256, "LABEL_SER_00000039", typeof(ASStrings), OrderIndex = 5, Html = "BoltedWelded", IsLeading = false)]
            public int URBrace_DC_Welded
            {
                get { return Convert.ToInt32(mConnection.URBrace_DC_Welded); }
                set
                {
                    // Because the guard compares numeric values, writing 1 when the stored
                    // ConnectionTypes value is already 1 returns early.
                    if ((int)mConnection.URBrace_DC_Welded == value)
                        return;
                    mConnection.URBrace_DC_Welded = (ConnectionTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Possible values for the ‘Welded_connector’.</summary>
            [PropertyValues(256)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_WeldedList
            {
                get
                {
                    DisplayedKeyValuePair<int>[] List = new DisplayedKeyValuePair<int>[2];
                    // The keys are 1 and 2, so they are enum values, not positions. Choosing the
                    // first entry stores (ConnectionTypes)1, and no entry maps to 0.
                    List[0] = new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000B);
                    List[1] = new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000C);
                    return List;
                }
            }

            /// <summary>Decides whether the ‘Welded_connector’ is visible.</summary>
            [PropertyVisible(256)]
            public bool IsVisibleURBrace_DC_Welded { get { return mConnection.IsActive(256); } }



            /// <summary>
            /// Holds a HollowSectionEndConnectionType. Its seven choices are listed in
            /// URBrace_DC_EndConnectionTypeList in a display order that differs from key order.
            /// </summary>
            [Property(257, "LABEL_SER_00000187", typeof(ASStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
            public int URBrace_DC_EndConnectionType
            {
                get { return Convert.ToInt32(mConnection.URBrace_DC_EndConnectionType); }
                set
                {
                    if ((int)mConnection.URBrace_DC_EndConnectionType == value)
                        return;
                    mConnection.URBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Possible values for the ‘End_connection_type’.</summary>
            [PropertyValues(257)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // Seven entries are added with keys in the order 0, 2, 4, 1, 3, 5, 6. Choosing
                    // the fourth row (index 3) sends key 1 to the setter, which stores
                    // (HollowSectionEndConnectionType)1.
                    DisplayedKeyValuePair<int>[] List = new DisplayedKeyValuePair<int>[7];
                    List[0] = new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000064);
                    List[1] = new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000008C);
                    List[2] = new DisplayedKeyValuePair<int>(4, ASStrings.DROPDOWN_SER_0000008D);
                    List[3] = new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000065);
                    List[4] = new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_0000008E);
                    List[5] = new DisplayedKeyValuePair<int>(5, ASStrings.DROPDOWN_SER_0000008F);
                    List[6] = new DisplayedKeyValuePair<int>(6, ASStrings.DROPDOWN_SER_00000090);
                    return List;
                }
            }

            /// <summary>Decides whether the ‘End_connection_type’ is visible.</summary>
            [PropertyVisible(257)]
            public bool IsVisibleURBrace_DC_EndConnectionType { get { return mConnection.IsActive(257); } }



            /// <summary>
            /// Shares Html = "EndConnectionType" with ids 257, 261, 262 and 264, so several rows
            /// point at the same help page while keeping distinct ids and labels.
            /// </summary>
            [Property(258, "LABEL_SER_00000188", typeof(ASStrings), OrderIndex = 7, Html = "EndConnectionType", IsLeading = false)]
            public int URBrace_DC_EndTeeConnectorType
            {
                get { return Convert.ToInt32(mConnection.URBrace_DC_EndTeeConnectorType); }
                set
                {
                    if ((int)mConnection.URBrace_DC_EndTeeConnectorType == value)
                        return;
                    mConnection.URBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Possible values for the ‘URBrace_DC_EndTeeConnectorType’.</summary>
            [PropertyValues(258)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // Two entries, keys 0 and 1, map in order to the EndTeeConnectorType values
                    // the setter casts to.
                    DisplayedKeyValuePair<int>[] List = new DisplayedKeyValuePair<int>[2];
                    List[0] = new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000066);
                    List[1] = new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000067);
                    return List;
                }
            }

            /// <summary>Decides whether the ‘URBrace_DC_EndTeeConnectorType’ is visible.</summary>
            [PropertyVisible(258)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorType { get { return mConnection.IsActive(258); } }



            /// <summary>
            /// Uses the same label key, LABEL_SER_00000033, and Html page as the end plate material
            /// at id 263. The two rows are told apart only by id and visibility.
            /// </summary>
            [Property(259, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 8, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.URBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.URBrace_DC_EndTeeConnectorMaterial = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Decides whether the ‘URBrace_DC_EndTeeConnectorMaterial’ is visible.</summary>
            [PropertyVisible(259)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorMaterial { get { return mConnection.IsActive(259); } }



            /// <summary>
            /// A string section designation passed through to mConnection unchanged. Ordinal string
            /// equality decides whether anything changes.
            /// </summary>
            [Property(260, "LABEL_SER_00000076", typeof(ASStrings), OrderIndex = 9, Html = "SectionTEN", IsLeading = false)]
            public string URBrace_DC_EndTeeSection
            {
                get { return mConnection.URBrace_DC_EndTeeSection; }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeSection == value) return;
                    mConnection.URBrace_DC_EndTeeSection = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Decides whether the ‘URBrace_DC_EndTeeSection’ is visible.</summary>
            [PropertyVisible(260)]
            public bool IsVisibleURBrace_DC_EndTeeSection { get { return mConnection.IsActive(260); } }



            /// <summary>
            /// Carries a 10 mm QuantitySpecifications attribute, the same as the end plate
            /// thickness at id 264. The flange plate at id 262 uses 12 mm.
            /// </summary>
            [Property(261, "LABEL_SER_00000189", typeof(ASStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
            [General.Core.QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.URBrace_DC_EndTeePlateThickness; }
                set
                {
                    if (mConnection.URBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.URBrace_DC_EndTeePlateThickness = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Decides whether the ‘URBrace_DC_EndTeePlateThickness’ is visible.</summary>
            [PropertyVisible(261)]
            public bool IsVisibleURBrace_DC_EndTeePlateThickness { get { return mConnection.IsActive(261); } }



            /// <summary>
            /// Id 262 with OrderIndex 11. Its setter follows the compare, assign, notify order used
            /// by every Quantity property in this zone.
            /// </summary>
            [Property(262, "LABEL_SER_0000018A", typeof(ASStrings), OrderIndex = 11, Html = "EndConnectionType", IsLeading = false)]
            [General.Core.QuantitySpecifications("12 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.URBrace_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.URBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.URBrace_DC_EndFlangePlateThickness = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Decides whether the ‘URBrace_DC_EndFlangePlateThickness’ is visible.</summary>
            [PropertyVisible(262)]
            public bool IsVisibleURBrace_DC_EndFlangePlateThickness { get { return mConnection.IsActive(262); } }



            /// <summary>
            /// Material is stored as a plain string. The view model does not check it against the
            /// material article list offered by URBrace_Splice_MaterialArticleContent.
            /// </summary>
            [Property(263, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 12, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URBrace_DC_EndPlateMaterial
            {
                get { return mConnection.URBrace_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateMaterial == value) return;
                    mConnection.URBrace_DC_EndPlateMaterial = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Decides whether the ‘Beam_end_plate_material’ is visible.</summary>
            [PropertyVisible(263)]
            public bool IsVisibleURBrace_DC_EndPlateMaterial { get { return mConnection.IsActive(263); } }



            /// <summary>
            /// Id 264 follows the end plate material at 263, so the material row comes directly
            /// before the thickness row.
            /// </summary>
            [Property(264, "LABEL_SER_0000018B", typeof(ASStrings), OrderIndex = 13, Html = "EndConnectionType", IsLeading = false)]
            [General.Core.QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndPlateThickness
            {
                get { return mConnection.URBrace_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateThickness == value) return;
                    mConnection.URBrace_DC_EndPlateThickness = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Decides whether the ‘Beam_end_plate_thickness’ is visible.</summary>
            [PropertyVisible(264)]
            public bool IsVisibleURBrace_DC_EndPlateThickness { get { return mConnection.IsActive(264); } }



            /// <summary>
            /// Converts between PlateComponentType and int. Its dropdown is built from the same
            /// keys and labels as the cover plate component type at id 269.
            /// </summary>
            [Property(265, "LABEL_SER_000000C1", typeof(ASStrings), OrderIndex = 14, Html = "PlateComponentType", IsLeading = false)]
            public int URPlateType
            {
                get { return Convert.ToInt32(mConnection.URPlateType); }
                set
                {
                    if ((int)mConnection.URPlateType == value)
                        return;
                    mConnection.URPlateType = (PlateComponentType)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Possible values for the ‘End_plate_Component_type_for_clamp_connection’.</summary>
            [PropertyValues(265)]
            public DisplayedKeyValuePair<int>[] URPlateTypeList
            {
                get
                {
                    // Keys 0 and 1 with DROPDOWN_SER_00000043 and DROPDOWN_SER_00000044. This is
                    // the same pair that URBrace_DC_CoverPlatesComponentTypeList returns.
                    DisplayedKeyValuePair<int>[] List = new DisplayedKeyValuePair<int>[2];
                    List[0] = new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043);
                    List[1] = new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044);
                    return List;
                }
            }

            /// <summary>Decides whether the ‘End_plate_Component_type_for_clamp_connection’ is visible.</summary>
            [PropertyVisible(265)]
            public bool IsVisibleURPlateType { get { return mConnection.IsActive(265); } }



            /// <summary>
            /// Starts the cover plate group, ids 266 to 269. Visibility for each row in the group
            /// is decided separately by IsActive.
            /// </summary>
            [Property(266, "LABEL_SER_00000222", typeof(ASStrings), OrderIndex = 15, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.URBrace_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesMaterial == value) return;
                    mConnection.URBrace_DC_CoverPlatesMaterial = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Decides whether the ‘Cover_plates_material’ is visible.</summary>
            [PropertyVisible(266)]
            public bool IsVisibleURBrace_DC_CoverPlatesMaterial { get { return mConnection.IsActive(266); } }



            /// <summary>
            /// Has no Html argument, unlike most rows in this zone. Ids 268, 272 and 275 also leave
            /// it out.
            /// </summary>
            [Property(267, "LABEL_SER_0000021A", typeof(ASStrings), OrderIndex = 16, IsLeading = false)]
            [General.Core.QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.URBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.URBrace_DC_CoverPlatesSpliceGap = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Decides whether the ‘Splice gap’ is visible.</summary>
            [PropertyVisible(267)]
            public bool IsVisibleURBrace_DC_CoverPlatesSpliceGap { get { return mConnection.IsActive(267); } }



            /// <summary>
            /// A Quantity pass-through for cover plate thickness, with a 10 mm
            /// QuantitySpecifications attribute like the splice gap above.
            /// </summary>
            [Property(268, "LABEL_SER_0000021C", typeof(ASStrings), OrderIndex = 17, IsLeading = false)]
            [General.Core.QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.URBrace_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesThickness == value) return;
                    mConnection.URBrace_DC_CoverPlatesThickness = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Decides whether the ‘Splice_thickness_end_connection’ is visible.</summary>
            [PropertyVisible(268)]
            public bool IsVisibleURBrace_DC_CoverPlatesThickness { get { return mConnection.IsActive(268); } }



            /// <summary>
            /// Stores a PlateComponentType, the same enum used by URPlateType. The two settings are
            /// still held separately on mConnection.
            /// </summary>
            [Property(269, "LABEL_SER_00000223", typeof(ASStrings), OrderIndex = 18, Html = "PlateComponentType", IsLeading = false)]
            public int URBrace_DC_CoverPlatesComponentType
            {
                get { return Convert.ToInt32(mConnection.URBrace_DC_CoverPlatesComponentType); }
                set
                {
                    if ((int)mConnection.URBrace_DC_CoverPlatesComponentType == value)
                        return;
                    mConnection.URBrace_DC_CoverPlatesComponentType = (PlateComponentType)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Possible values for the ‘Splice_Component_type_for_clamp_connection’.</summary>
            [PropertyValues(269)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_CoverPlatesComponentTypeList
            {
                get
                {
                    // A separate but identical array to URPlateTypeList. Changing the labels or
                    // keys in one does not change the other.
                    DisplayedKeyValuePair<int>[] List = new DisplayedKeyValuePair<int>[2];
                    List[0] = new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043);
                    List[1] = new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044);
                    return List;
                }
            }

            /// <summary>Decides whether the ‘Splice_Component_type_for_clamp_connection’ is visible.</summary>
            [PropertyVisible(269)]
            public bool IsVisibleURBrace_DC_CoverPlatesComponentType { get { return mConnection.IsActive(269); } }



            /// <summary>
            /// The end weld is held as a string. Its neighbouring size and type settings at ids 271
            /// and 272 are stored as separate values.
            /// </summary>
            [Property(270, "LABEL_SER_0000008E", typeof(ASStrings), OrderIndex = 19, Html = "FilletWeldsAS", IsLeading = false)]
            public string URBrace_DC_EndWeld
            {
                get { return mConnection.URBrace_DC_EndWeld; }
                set
                {
                    if (mConnection.URBrace_DC_EndWeld == value) return;
                    mConnection.URBrace_DC_EndWeld = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Decides whether the ‘Fillet_welds_AS/NZS’ is visible.</summary>
            [PropertyVisible(270)]
            public bool IsVisibleURBrace_DC_EndWeld { get { return mConnection.IsActive(270); } }



            /// <summary>
            /// Weld size has a 6 mm QuantitySpecifications attribute. The stem-to-flange weld at id
            /// 273 uses 8 mm and the clearance at id 274 uses 5 mm.
            /// </summary>
            [Property(271, "LABEL_SER_0000018C", typeof(ASStrings), OrderIndex = 20, Html = "FilletWeldsAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndWeldSize
            {
                get { return mConnection.URBrace_DC_EndWeldSize; }
                set
                {
                    if (mConnection.URBrace_DC_EndWeldSize == value) return;
                    mConnection.URBrace_DC_EndWeldSize = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Decides whether the ‘Weld_Beam_EC_bottom_width’ is visible.</summary>
            [PropertyVisible(271)]
            public bool IsVisibleURBrace_DC_EndWeldSize { get { return mConnection.IsActive(271); } }



            /// <summary>
            /// Converts WeldTypeDraw to and from int. This row has no Html argument.
            /// </summary>
            [Property(272, "LABEL_SER_00000219", typeof(ASStrings), OrderIndex = 21, IsLeading = false)]
            public int URBrace_DC_EndWeldType
            {
                get { return Convert.ToInt32(mConnection.URBrace_DC_EndWeldType); }
                set
                {
                    if ((int)mConnection.URBrace_DC_EndWeldType == value)
                        return;
                    mConnection.URBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Possible values for the ‘Weld_Type_draw’.</summary>
            [PropertyValues(272)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndWeldTypeList
            {
                get
                {
                    // Two entries with keys 0 and 1, cast by the setter straight to WeldTypeDraw.
                    DisplayedKeyValuePair<int>[] List = new DisplayedKeyValuePair<int>[2];
                    List[0] = new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000002F);
                    List[1] = new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000030);
                    return List;
                }
            }

            /// <summary>Decides whether the ‘Weld_Type_draw’ is visible.</summary>
            [PropertyVisible(272)]
            public bool IsVisibleURBrace_DC_EndWeldType { get { return mConnection.IsActive(272); } }



            /// <summary>
            /// Id 273 with OrderIndex 22, stored independently of URBrace_DC_EndWeldSize even
            /// though both share the FilletWeldsAS Html page.
            /// </summary>
            [Property(273, "LABEL_SER_0000018D", typeof(ASStrings), OrderIndex = 22, Html = "FilletWeldsAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("8 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.URBrace_DC_EndTeeStemFlangeWeldSize; }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeStemFlangeWeldSize == value) return;
                    mConnection.URBrace_DC_EndTeeStemFlangeWeldSize = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Decides whether the ‘Stem_flanges_weld_size’ is visible.</summary>
            [PropertyVisible(273)]
            public bool IsVisibleURBrace_DC_EndTeeStemFlangeWeldSize { get { return mConnection.IsActive(273); } }



            /// <summary>
            /// A clearance distance grouped under the FilletWeldsAS Html page. Like every Quantity
            /// row here, it writes back only when the value differs.
            /// </summary>
            [Property(274, "LABEL_SER_0000018E", typeof(ASStrings), OrderIndex = 23, Html = "FilletWeldsAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("5 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.URBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.URBrace_DC_EndPlateBraceWeldClearance = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Decides whether the ‘Weld_clearance’ is visible.</summary>
            [PropertyVisible(274)]
            public bool IsVisibleURBrace_DC_EndPlateBraceWeldClearance { get { return mConnection.IsActive(274); } }



            /// <summary>
            /// A bool with no Html argument. It uses the same guard-assign-notify sequence as the
            /// other flags.
            /// </summary>
            [Property(275, "LABEL_SER_0000018F", typeof(ASStrings), OrderIndex = 24, IsLeading = false)]
            public bool URWeldReturn
            {
                get { return mConnection.URWeldReturn; }
                set
                {
                    if (mConnection.URWeldReturn == value) return;
                    mConnection.URWeldReturn = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Decides whether the ‘Plate_around_weld’ is visible.</summary>
            [PropertyVisible(275)]
            public bool IsVisibleURWeldReturn { get { return mConnection.IsActive(275); } }



            /// <summary>
            /// The last row of the zone, with id 276 and OrderIndex 25. Its QuantitySpecifications
            /// of 100 mm is the largest in this zone.
            /// </summary>
            [Property(276, "LABEL_SER_00000190", typeof(ASStrings), OrderIndex = 25, Html = "SlottedWeldLength", IsLeading = false)]
            [General.Core.QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                // The getter returns the stored Quantity directly with no conversion, so the
                // editor shows whatever mConnection currently holds.
                get { return mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>Decides whether the ‘URBrace_DC_SlottedWeldLength’ is visible.</summary>
            [PropertyVisible(276)]
            public bool IsVisibleURBraceDirectlyBoltedEndPlateSlottedWeldLength { get { return mConnection.IsActive(276); } }

        }

    }
}
