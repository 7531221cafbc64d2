/*
 * Binds one property-editor zone for the branch end connection of a gusset plate connection to the
 * shared mConnection object. Each field is a property that reads straight from mConnection. Its
 * setter returns early when the value is unchanged; otherwise it writes the new value and then
 * calls NotifyPropertiesChanged. An integer id on the attributes links a field to its drop-down
 * list (PropertyValues), its catalogue provider (PropertyArticleItemsValues) and its visibility
 * flag (PropertyVisible), and each visibility flag asks mConnection.IsActive with that same id.
 * Enum settings travel as ints whose list keys are cast back to the enum, Quantity settings carry
 * millimetre specifications, and string settings name catalogue entries. The ArticleContent
 * methods fetch those entries through per-field article factories.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ENConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using System;

namespace ENConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone16 : RegionZoneViewModel
        {
            #region Variant 0
            /// <summary>
            /// The id 400 ties together this attribute, the PropertyValues list, the
            /// PropertyVisible flag and the IsActive(400) query. Every variant follows this
            /// pattern, so the four must always be changed as a set.
            /// </summary>
            [PropertyAttribute(400, "LABEL_SCR_0000009B", typeof(ENStrings), OrderIndex = 0, Html = "BoltedWeldedEN", IsLeading = false)]
            public int LBranch_DC_Welded
            {
                // Convert.ToInt32 turns the enum into the int key that the drop-down lists use.
                // The setter casts back with (ConnectionTypes), so the two directions depend on
                // the list keys matching the enum values.
                get => Convert.ToInt32(mConnection.LBranch_DC_Welded);
                // The setter accepts any int. The cast below does no range check, so only the keys
                // in LBranch_DC_WeldedList limit what the editor can send.
                set
                {
                    // Comparing the int form first means that choosing the current entry again
                    // raises no change notification. Without this check, NotifyPropertiesChanged
                    // would refresh the editor on every identical pick.
                    if ((int)mConnection.LBranch_DC_Welded == value) return;
                    // Picking the entry with key 2 stores (ConnectionTypes)2, and the getter then
                    // reports 2 again, so the editor finds that same entry selected.
                    mConnection.LBranch_DC_Welded = (ConnectionTypes)value;
                    // The notification fires only after the connection has been updated. Listeners
                    // that re-read visibility through IsActive therefore see the new value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The array is rebuilt on every read, so each caller gets a fresh list whose display
            /// strings come from ENStrings at that moment.
            /// </summary>
            [PropertyValues(400)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_WeldedList
            {
                // Only keys 1 and 2 are offered, so the value 0 of ConnectionTypes can never be
                // picked here. The getter still reports whatever the connection holds, even a
                // value not in this list.
                get { return new[] { new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000060), new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000061) }; }
            }

            /// <summary>
            /// Visibility is read fresh from IsActive(400) on each query rather than cached. The
            /// field therefore shows or hides as soon as other settings on the connection change.
            /// </summary>
            [PropertyVisible(400)]
            public bool IsVisibleLBranch_DC_Welded => mConnection.IsActive(400);
            #endregion

            #region Variant 1
            /// <summary>
            /// OrderIndex equals the id minus 400 for every field in this zone, from 0 at 400 to 18
            /// at 418. Inserting a field in the middle while keeping that pattern means renumbering
            /// both.
            /// </summary>
            [PropertyAttribute(401, "LABEL_SCR_000001B3", typeof(ENStrings), OrderIndex = 1, Html = "EndConnectionType", IsLeading = false)]
            public int LBranch_DC_EndConnectionType
            {
                // A stored (HollowSectionEndConnectionType)4 reports 4, which matches the third
                // entry of LBranch_DC_EndConnectionTypeList because that list starts with keys 0,
                // 2, 4.
                get => Convert.ToInt32(mConnection.LBranch_DC_EndConnectionType);
                // This setter runs only when something writes the view-model property; values
                // placed into mConnection directly never pass through it and so raise no
                // notification from here.
                set
                {
                    if ((int)mConnection.LBranch_DC_EndConnectionType == value) return;
                    // Any int is stored as is, with no range check; values 0 to 6 are the ones the
                    // list offers.
                    mConnection.LBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    // NotifyPropertiesChanged takes no property name, so the call is not tied to
                    // this one field.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Each of the keys 0 to 6 appears once, so any stored value in that range matches
            /// exactly one entry.
            /// </summary>
            [PropertyValues(401)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_EndConnectionTypeList
            {
                // The keys are listed as 0, 2, 4, 1, 3, 5, 6, so the drop-down shows entries in
                // this array order rather than in key order. Each key is cast straight to
                // HollowSectionEndConnectionType by the setter, so change a key only together with
                // that enum; reordering the entries changes only what the user sees.
                get { return new[] { new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_0000006D), new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SER_00000008), new DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SER_00000009), new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_0000006E), new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SER_0000000A), new DisplayedKeyValuePair<int>(5, ENStrings.DROPDOWN_SER_0000000B), new DisplayedKeyValuePair<int>(6, ENStrings.DROPDOWN_SER_0000000C) }; }
            }

            /// <summary>
            /// Like each visibility flag here, this reads IsActive with the same id as its field,
            /// here 401.
            /// </summary>
            [PropertyVisible(401)]
            public bool IsVisibleLBranch_DC_EndConnectionType => mConnection.IsActive(401);
            #endregion

            #region Variant 2
            /// <summary>
            /// IsLeading is true only for the setback here, unlike every other field in this zone.
            /// </summary>
            [PropertyAttribute(402, "LABEL_SER_00000008", typeof(ENStrings), OrderIndex = 2, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity LBranch_s
            {
                // The Quantity is returned as stored; this view model does no unit conversion in
                // either direction.
                get => mConnection.LBranch_s;
                // No range or sign check is made, so a zero or negative setback reaches the
                // connection unchanged.
                set
                {
                    // Quantity values are compared with ==. A value equal to the stored one is
                    // dropped without notifying, so the editor does not redraw.
                    if (mConnection.LBranch_s == value) return;
                    // The write happens before the notification, as in every setter in this zone.
                    mConnection.LBranch_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(402)]
            public bool IsVisibleLBranch_s => mConnection.IsActive(402);
            #endregion

            #region Variant 3
            /// <summary>
            /// This bool and LBranch_WithPlates are independent switches. Neither setter touches
            /// the other, so both can be on at once.
            /// </summary>
            [PropertyAttribute(403, "LABEL_SCR_000001B1", typeof(ENStrings), OrderIndex = 3, Html = "GussetAngles", IsLeading = false)]
            public bool LBranch_WithAngles
            {
                // The bool is read straight from the connection with no conversion.
                get => mConnection.LBranch_WithAngles;
                set
                {
                    // Setting true when the value is already true returns at once; only a real
                    // toggle writes and notifies.
                    if (mConnection.LBranch_WithAngles == value) return;
                    mConnection.LBranch_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// IsActive(403) decides whether the angles switch is shown; nothing here clears the
            /// stored value while it is hidden.
            /// </summary>
            [PropertyVisible(403)]
            public bool IsVisibleLBranch_WithAngles => mConnection.IsActive(403);
            #endregion

            #region Variant 4
            /// <summary>
            /// This switch follows the same bool pattern as LBranch_WithAngles; only the id, label,
            /// OrderIndex and Html value differ.
            /// </summary>
            [PropertyAttribute(404, "LABEL_SCR_000001B2", typeof(ENStrings), OrderIndex = 4, Html = "GussetSplices", IsLeading = false)]
            public bool LBranch_WithPlates
            {
                get => mConnection.LBranch_WithPlates;
                set
                {
                    if (mConnection.LBranch_WithPlates == value) return;
                    mConnection.LBranch_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(404)]
            public bool IsVisibleLBranch_WithPlates => mConnection.IsActive(404);
            #endregion

            #region Variant 5
            /// <summary>
            /// This field shares the Html value EndConnectionType with id 401 but has its own label
            /// and its own enum, EndTeeConnectorType.
            /// </summary>
            [PropertyAttribute(405, "LABEL_SCR_000001B4", typeof(ENStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
            public int LBranch_DC_EndTeeConnectorType
            {
                // This uses the same int-to-enum round trip as the connection type, cast to
                // EndTeeConnectorType. The list below offers only keys 0 and 1.
                get => Convert.ToInt32(mConnection.LBranch_DC_EndTeeConnectorType);
                // The compare, write and notify order matches the other enum fields; only the enum
                // type differs.
                set
                {
                    if ((int)mConnection.LBranch_DC_EndTeeConnectorType == value) return;
                    // Key 1 from the list becomes (EndTeeConnectorType)1; keys 0 and 1 are the
                    // only ones offered.
                    mConnection.LBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(405)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_EndTeeConnectorTypeList
            {
                get { return new[] { new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_0000006F), new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000070) }; }
            }

            [PropertyVisible(405)]
            public bool IsVisibleLBranch_DC_EndTeeConnectorType => mConnection.IsActive(405);
            #endregion

            #region Variant 6
            /// <summary>
            /// Ids 406 and 410 both use the field label LABEL_SCR_00000049, so the two material
            /// fields show the same label text.
            /// </summary>
            [PropertyAttribute(406, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 6, Html = "MaterialEN", IsLeading = false)]
            public string LBranch_DC_EndTeeConnectorMaterial
            {
                get => mConnection.LBranch_DC_EndTeeConnectorMaterial;
                set
                {
                    // Strings are compared by value, so re-selecting the same catalogue entry
                    // raises no notification. A null stored value compares unequal to any non-null
                    // choice, so the first real selection always notifies.
                    if (mConnection.LBranch_DC_EndTeeConnectorMaterial == value) return;
                    // Any string, null or empty included, is stored without a check against the
                    // catalogue that the matching ArticleContent method offers.
                    mConnection.LBranch_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The label id differs from the field label. It names the catalogue browser, so
            /// material pick-lists across the zone share the same one.
            /// </summary>
            [PropertyArticleItemsValues(406, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] LBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                // A null Criteria returns the unfiltered catalogue. An array of length one filters
                // by Criteria[0], and longer arrays use only Criteria[0] and Criteria[1]; any
                // further elements are ignored. The same three-way rule is repeated in every
                // ArticleContent method in this zone.
                if (Criteria == null) return mArticleFactoryLBranch_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                else return mArticleFactoryLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisible(406)]
            public bool IsVisibleLBranch_DC_EndTeeConnectorMaterial => mConnection.IsActive(406);
            #endregion

            #region Variant 7
            /// <summary>
            /// The stored section is a plain string; only the catalogue provider for id 407 offers
            /// choices for it.
            /// </summary>
            [PropertyAttribute(407, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 7, Html = "SectionTEN", IsLeading = false)]
            public string LBranch_DC_EndTeeSection
            {
                // The getter returns whatever string the connection holds, null included, without
                // substituting a default.
                get => mConnection.LBranch_DC_EndTeeSection;
                set
                {
                    if (mConnection.LBranch_DC_EndTeeSection == value) return;
                    mConnection.LBranch_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Its browser label LABEL_SCR_0000008A is used again only by the provider with id 443.
            /// </summary>
            [PropertyArticleItemsValues(407, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] LBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                // The null test runs first, so Criteria.Length is never read on a null array.
                if (Criteria == null) return mArticleFactoryLBranch_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
                else return mArticleFactoryLBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisible(407)]
            public bool IsVisibleLBranch_DC_EndTeeSection => mConnection.IsActive(407);
            #endregion

            #region Variant 8
            /// <summary>
            /// The Html value "EndConnectionType" is shared by several thickness and gap fields in
            /// this zone. Those fields differ only by their id and label.
            /// </summary>
            [PropertyAttribute(408, "LABEL_SER_00000009", typeof(ENStrings), OrderIndex = 8, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LBranch_DC_EndTeePlateThickness
            {
                // The getter returns the stored thickness; the 10 mm in QuantitySpecifications is
                // attribute data and is not applied by this code.
                get => mConnection.LBranch_DC_EndTeePlateThickness;
                set
                {
                    if (mConnection.LBranch_DC_EndTeePlateThickness == value) return;
                    mConnection.LBranch_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(408)]
            public bool IsVisibleLBranch_DC_EndTeePlateThickness => mConnection.IsActive(408);
            #endregion

            #region Variant 9
            /// <summary>
            /// QuantitySpecifications gives 12 mm here, against 10 mm for ids 408, 411, 413 and
            /// 414.
            /// </summary>
            [PropertyAttribute(409, "LABEL_SER_0000000A", typeof(ENStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Bentley.Structural.Units.Quantity LBranch_DC_EndFlangePlateThickness
            {
                get => mConnection.LBranch_DC_EndFlangePlateThickness;
                set
                {
                    // The flange plate thickness is stored separately from the tee plate
                    // thickness, and setting one never changes the other here.
                    if (mConnection.LBranch_DC_EndFlangePlateThickness == value) return;
                    mConnection.LBranch_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(409)]
            public bool IsVisibleLBranch_DC_EndFlangePlateThickness => mConnection.IsActive(409);
            #endregion

            #region Variant 10
            /// <summary>
            /// Every material catalogue provider in this zone, ids 406, 410, 412, 431, 444 and 455,
            /// uses the browser label LABEL_SCR_0000008B.
            /// </summary>
            [PropertyAttribute(410, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 10, Html = "MaterialEN", IsLeading = false)]
            public string LBranch_DC_EndPlateMaterial
            {
                get => mConnection.LBranch_DC_EndPlateMaterial;
                set
                {
                    if (mConnection.LBranch_DC_EndPlateMaterial == value) return;
                    mConnection.LBranch_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This provider reads mArticleFactoryLBranch_DC_EndPlateMaterial, a different factory
            /// from the tee connector material one, though both browse materials.
            /// </summary>
            [PropertyArticleItemsValues(410, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] LBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else return mArticleFactoryLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisible(410)]
            public bool IsVisibleLBranch_DC_EndPlateMaterial => mConnection.IsActive(410);
            #endregion

            #region Variant 11
            /// <summary>
            /// Id 411 sits between the end plate material (410) and the cover plates material
            /// (412), keeping the plate fields consecutive in OrderIndex.
            /// </summary>
            [PropertyAttribute(411, "LABEL_SCR_000000AA", typeof(ENStrings), OrderIndex = 11, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LBranch_DC_EndPlateThickness
            {
                get => mConnection.LBranch_DC_EndPlateThickness;
                set
                {
                    if (mConnection.LBranch_DC_EndPlateThickness == value) return;
                    mConnection.LBranch_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(411)]
            public bool IsVisibleLBranch_DC_EndPlateThickness => mConnection.IsActive(411);
            #endregion

            #region Variant 12
            /// <summary>
            /// Unlike ids 406 and 410, this material field has its own label, LABEL_SER_0000000B,
            /// while its browser label is still the shared material one.
            /// </summary>
            [PropertyAttribute(412, "LABEL_SER_0000000B", typeof(ENStrings), OrderIndex = 12, Html = "MaterialEN", IsLeading = false)]
            public string LBranch_DC_CoverPlatesMaterial
            {
                get => mConnection.LBranch_DC_CoverPlatesMaterial;
                set
                {
                    if (mConnection.LBranch_DC_CoverPlatesMaterial == value) return;
                    mConnection.LBranch_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyArticleItemsValues(412, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] LBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_DC_CoverPlatesMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                else return mArticleFactoryLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisible(412)]
            public bool IsVisibleLBranch_DC_CoverPlatesMaterial => mConnection.IsActive(412);
            #endregion

            #region Variant 13
            /// <summary>
            /// A splice gap of zero passes the setter like any other value; nothing here enforces a
            /// minimum.
            /// </summary>
            [PropertyAttribute(413, "LABEL_SER_0000000C", typeof(ENStrings), OrderIndex = 13, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LBranch_DC_CoverPlatesSpliceGap
            {
                get => mConnection.LBranch_DC_CoverPlatesSpliceGap;
                set
                {
                    if (mConnection.LBranch_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.LBranch_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(413)]
            public bool IsVisibleLBranch_DC_CoverPlatesSpliceGap => mConnection.IsActive(413);
            #endregion

            #region Variant 14
            /// <summary>
            /// The cover plates thickness and the splice gap both carry 10 mm in
            /// QuantitySpecifications, but they are stored in separate connection members.
            /// </summary>
            [PropertyAttribute(414, "LABEL_SER_0000000D", typeof(ENStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LBranch_DC_CoverPlatesThickness
            {
                get => mConnection.LBranch_DC_CoverPlatesThickness;
                set
                {
                    if (mConnection.LBranch_DC_CoverPlatesThickness == value) return;
                    mConnection.LBranch_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(414)]
            public bool IsVisibleLBranch_DC_CoverPlatesThickness => mConnection.IsActive(414);
            #endregion

            #region Variant 15
            /// <summary>
            /// The weld is chosen as a string from a catalogue. Its browser label
            /// LABEL_SCR_00000091 is shared with the providers for ids 434 and 440.
            /// </summary>
            [PropertyAttribute(415, "LABEL_SCR_0000005D", typeof(ENStrings), OrderIndex = 15, Html = "FilletWeldsEN", IsLeading = false)]
            public string LBranch_DC_EndWeld
            {
                get => mConnection.LBranch_DC_EndWeld;
                set
                {
                    if (mConnection.LBranch_DC_EndWeld == value) return;
                    mConnection.LBranch_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyArticleItemsValues(415, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] LBranch_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_DC_EndWeld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLBranch_DC_EndWeld.CreateCollection(Criteria[0]);
                else return mArticleFactoryLBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisible(415)]
            public bool IsVisibleLBranch_DC_EndWeld => mConnection.IsActive(415);
            #endregion

            #region Variant 16
            /// <summary>
            /// Ids 415, 416 and 418 carry the Html value FilletWeldsEN, while id 417 between them
            /// carries none.
            /// </summary>
            [PropertyAttribute(416, "LABEL_SER_0000001A", typeof(ENStrings), OrderIndex = 16, Html = "FilletWeldsEN", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity LBranch_DC_EndWeldSize
            {
                get => mConnection.LBranch_DC_EndWeldSize;
                set
                {
                    if (mConnection.LBranch_DC_EndWeldSize == value) return;
                    mConnection.LBranch_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(416)]
            public bool IsVisibleLBranch_DC_EndWeldSize => mConnection.IsActive(416);
            #endregion

            #region Variant 17
            /// <summary>
            /// This attribute has no Html value, unlike the other fields in the zone.
            /// </summary>
            [PropertyAttribute(417, "LABEL_SER_0000000F", typeof(ENStrings), OrderIndex = 17, IsLeading = false)]
            public int LBranch_DC_EndWeldType
            {
                // Keys 0 and 1 from LBranch_DC_EndWeldTypeList are cast directly to WeldTypeDraw.
                // Adding an entry needs a matching enum value.
                get => Convert.ToInt32(mConnection.LBranch_DC_EndWeldType);
                // The setter stores any int as WeldTypeDraw without a range check.
                set
                {
                    if ((int)mConnection.LBranch_DC_EndWeldType == value) return;
                    // Choosing key 1 stores (WeldTypeDraw)1. The getter turns it back into 1, so
                    // the second list entry shows as selected.
                    mConnection.LBranch_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(417)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_EndWeldTypeList
            {
                get { return new[] { new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000021), new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000022) }; }
            }

            /// <summary>
            /// IsActive(417) controls this field in the same way as the others, whether or not its
            /// attribute has an Html value.
            /// </summary>
            [PropertyVisible(417)]
            public bool IsVisibleLBranch_DC_EndWeldType => mConnection.IsActive(417);
            #endregion

            #region Variant 18
            /// <summary>
            /// Id 418 is the last id here that has a property; the next id used, 420, has only a
            /// catalogue provider.
            /// </summary>
            [PropertyAttribute(418, "LABEL_SER_00000010", typeof(ENStrings), OrderIndex = 18, Html = "FilletWeldsEN", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Bentley.Structural.Units.Quantity LBranch_DC_EndTeeStemFlangeWeldSize
            {
                get => mConnection.LBranch_DC_EndTeeStemFlangeWeldSize;
                set
                {
                    if (mConnection.LBranch_DC_EndTeeStemFlangeWeldSize == value) return;
                    // The stem-to-flange weld size is stored separately from
                    // LBranch_DC_EndWeldSize; writing one leaves the other unchanged in this code.
                    mConnection.LBranch_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The pick-list providers from here to the end of the region are keyed by IDs 420 to
            /// 456, not by a property in this region. The id in each PropertyArticleItemsValues
            /// attribute alone links the list to its field, so keep it in step with that field's
            /// PropertyAttribute id.
            /// </summary>
            [PropertyArticleItemsValues(420, "LABEL_SCR_000000BA", typeof(ENStrings))]
            public NameImagePair[] LBranch_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // Bolt providers 420, 446 and 456 share the browser label LABEL_SCR_000000BA, but
                // each reads its own factory.
                if (Criteria == null) return mArticleFactoryLBranch_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 431 uses the shared material browser label with its own factory,
            /// mArticleFactoryLBranch_DC_TieRod_PlateMaterial.
            /// </summary>
            [PropertyArticleItemsValues(431, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] LBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_DC_TieRod_PlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                else return mArticleFactoryLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Ids 434 and 440 use the same weld browser label as id 415, each with a separate
            /// factory.
            /// </summary>
            [PropertyArticleItemsValues(434, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] LBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_DC_TieRod_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(440, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] LBranch_DC_WeldArticleContent(string[] Criteria)
            {
                // mArticleFactoryLBranch_DC_Weld is a different factory from the tie rod and end
                // weld ones, although all three use the weld browser label.
                if (Criteria == null) return mArticleFactoryLBranch_DC_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLBranch_DC_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryLBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Ids 443 and 407 are the only providers here that use LABEL_SCR_0000008A.
            /// </summary>
            [PropertyArticleItemsValues(443, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] LBranch_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_Claw_Angle.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLBranch_Claw_Angle.CreateCollection(Criteria[0]);
                else return mArticleFactoryLBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 444 uses the shared material browser label and reads its own factory,
            /// mArticleFactoryLBranch_Claw_Material.
            /// </summary>
            [PropertyArticleItemsValues(444, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] LBranch_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_Claw_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLBranch_Claw_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryLBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(446, "LABEL_SCR_000000BA", typeof(ENStrings))]
            public NameImagePair[] LBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryLBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(455, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] LBranch_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLBranch_Splice_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLBranch_Splice_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryLBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(456, "LABEL_SCR_000000BA", typeof(ENStrings))]
            public NameImagePair[] LBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                // Whatever array the factory returns, empty or not, is passed to the editor
                // unchanged; no filtering happens here beyond Criteria.
                if (Criteria == null) return mArticleFactoryLBranch_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryLBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
        }
    }
}
