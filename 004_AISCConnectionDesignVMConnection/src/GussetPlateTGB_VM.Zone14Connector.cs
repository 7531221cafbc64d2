/*
 * Presents one zone of a connection's inputs to a property editor, reading and writing fields of
 * the shared mConnection model by numeric property id. Each property getter returns the model
 * value, turning enums into int. Each setter writes only when the new value differs, then calls
 * NotifyPropertiesChanged. Enum fields pair with a PropertyValues list of key and label entries,
 * and material, section, weld and bolt fields pair with lookups that ask a per-field article
 * factory for choices filtered by up to two criteria. Whether each field shows, and whether the
 * zone reports data through IsAnyDataActive, comes from mConnection.IsActive on the same ids.
 */
using ConnectionDesignFramework.Framework;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using Quantity = Bentley.Structural.Units.Quantity;
using System;
using AISCConnectionDesign.Connections;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;
using AISCConnectionDesign.LanguageStrings;
namespace AISCConnectionDesignVM.Connections
{
    //================================================================================================
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    //================================================================================================
    {
        //----------------------------------------------------------------------------------------
        private partial class GussetPlateTGB_VM_Zone14 : RegionZoneViewModel
        //----------------------------------------------------------------------------------------
        {
            //----------------------------------------------------------------------------------------
            public override bool IsAnyDataActive()
            //----------------------------------------------------------------------------------------
            {
                // IDs 315 to 386 are every property id in this zone, including IDs whose
                // properties are declared in other parts of this partial class. The zone reports
                // data only while at least one of them is active. A new property added to the zone
                // must have its id added here, or the zone can look empty while that input is
                // still active.
                int[] arr = { 315, 316, 317, 318, 319, 320, 321, 322, 323, 324, 325, 326, 327, 328, 329, 330, 331, 332, 333, 334, 335, 336, 337, 338, 339, 340, 341, 342, 343, 344, 345, 346, 347, 348, 349, 350, 351, 352, 353, 354, 355, 356, 357, 358, 359, 360, 361, 362, 363, 364, 365, 366, 367, 368, 369, 370, 371, 372, 373, 374, 375, 376, 377, 378, 379, 380, 381, 382, 383, 384, 385, 386 };
                // Checks ids in ascending order and returns on the first active one, so the scan
                // usually stops early. With every id inactive it makes all 72 IsActive calls, for
                // 315 through 386. The array is built anew on each call.
                foreach (int i in arr) if (mConnection.IsActive(i)) return true;
                // Reached only when none of the 72 ids is active.
                return false;
            }
            
            #region CBB: LLBranch_ConnectorType(315)  (  )
            //----------------------------------------------------------------------------------------
            [Property(315, "LABEL_SER_00000005", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "BoltedBraceConnectorType", IsLeading = false)]
            public int LLBranch_ConnectorType
            //----------------------------------------------------------------------------------------
            {
                // Convert.ToInt32 turns the BraceConnectorType value into its underlying integer.
                // That is the same number the list below uses as a key, so a model value of 1
                // matches the entry keyed 1.
                get { return Convert.ToInt32(mConnection.LLBranch_ConnectorType); }
                // The setter receives the integer key chosen in the editor and must turn it back
                // into the model's enum type before comparing or storing.
                set
                {
                    // Casting before comparing lets the check run on the enum type. When the
                    // chosen key equals the current model value, the setter returns without
                    // writing and without a change notification.
                    if (mConnection.LLBranch_ConnectorType == ((BraceConnectorType)value)) return;
                    // A C# int-to-enum cast performs no range check, so any integer that reaches
                    // here is stored as that enum value. The list below offers only keys 0 and 1.
                    mConnection.LLBranch_ConnectorType = ((BraceConnectorType)value);
                    // Runs only after the model holds the new value, so code reacting to the
                    // notification reads the updated connector type.
                    NotifyPropertiesChanged();
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyValues(315)]
            public DisplayedKeyValuePair<int>[] LLBranch_ConnectorTypeList
            //----------------------------------------------------------------------------------------
            {
                // Builds a fresh array on every read. Each key is paired with a label read from
                // AISCStrings at that moment.
                get
                {
                    // Keys 0 and 1 are the values the setter above casts to BraceConnectorType.
                    // The label names are resource keys and carry no numeric meaning.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>( 0, AISCStrings.DROPDOWN_MAR_00000005 ),
                        new DisplayedKeyValuePair<int>( 1, AISCStrings.DROPDOWN_MAR_00000006 ) };
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyVisible(315)]
            public bool IsVisibleLLBranch_ConnectorType { get { return mConnection.IsActive(315); } }
            #endregion CBB: LLBranch_ConnectorType

            #region RBG: LLBranch_DC_Welded(316)  (  )
            //----------------------------------------------------------------------------------------
            [Property(316, "LABEL_SCR_00000030", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "BoltedWelded", IsLeading = false)]
            public int LLBranch_DC_Welded
            //----------------------------------------------------------------------------------------
            {
                // Same integer view as the connector type, here over a ConnectionTypes value.
                get { return Convert.ToInt32(mConnection.LLBranch_DC_Welded); }
                set
                {
                    // The list for this id offers keys 1 and 2 and no 0, so a choice made from it
                    // never passes 0 to this cast. Picking the current value again returns here.
                    if (mConnection.LLBranch_DC_Welded == ((ConnectionTypes)value)) return;
                    mConnection.LLBranch_DC_Welded = ((ConnectionTypes)value);
                    // Reached only when the ConnectionTypes value has actually changed.
                    NotifyPropertiesChanged();
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyValues(316)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_WeldedList
            //----------------------------------------------------------------------------------------
            {
                // A new two-entry array is returned on each read, so callers may hold or alter it
                // without affecting later reads.
                get
                {
                    // Keys start at 1 and are not positions. Choosing the first entry hands 1 to
                    // the setter, and choosing the second hands 2.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>( 1, AISCStrings.DROPDOWN_JOA_0000000E ),
                        new DisplayedKeyValuePair<int>( 2, AISCStrings.DROPDOWN_JOA_0000000F ) };
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyVisible(316)]
            public bool IsVisibleLLBranch_DC_Welded { get { return mConnection.IsActive(316); } }
            #endregion RBG: LLBranch_DC_Welded

            #region CBB: LLBranch_DC_EndConnectionType(317)  (  )
            //----------------------------------------------------------------------------------------
            [Property(317, "LABEL_JOA_0000001E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "EndConnectionType", IsLeading = false)]
            public int LLBranch_DC_EndConnectionType
            //----------------------------------------------------------------------------------------
            {
                // Converts the HollowSectionEndConnectionType value to the integer key used by the
                // seven-entry list below.
                get { return Convert.ToInt32(mConnection.LLBranch_DC_EndConnectionType); }
                set
                {
                    // Both the comparison and the write go through the same cast, so the key
                    // chosen from the list is exactly the enum value stored. An equal value stops
                    // here.
                    if (mConnection.LLBranch_DC_EndConnectionType == ((HollowSectionEndConnectionType)value)) return;
                    mConnection.LLBranch_DC_EndConnectionType = ((HollowSectionEndConnectionType)value);
                    // Notifies once per accepted change of end connection type, after the model
                    // field is updated.
                    NotifyPropertiesChanged();
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyValues(317)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_EndConnectionTypeList
            //----------------------------------------------------------------------------------------
            {
                get
                {
                    // Entries appear in the key order 0, 2, 4, 1, 3, 5, 6, so screen position and
                    // key differ. Picking the fourth entry sets key 1, and a model value of 4
                    // matches the third entry. Only the key reaches the setter, so reordering
                    // entries changes what is displayed but not what is stored, while changing a
                    // key changes the stored value.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>( 0, AISCStrings.DROPDOWN_JOA_00000080 ),
                        new DisplayedKeyValuePair<int>( 2, AISCStrings.DROPDOWN_SER_00000003 ),
                        new DisplayedKeyValuePair<int>( 4, AISCStrings.DROPDOWN_SER_00000004 ),
                        new DisplayedKeyValuePair<int>( 1, AISCStrings.DROPDOWN_JOA_000000B5 ),
                        new DisplayedKeyValuePair<int>( 3, AISCStrings.DROPDOWN_SER_00000005 ),
                        new DisplayedKeyValuePair<int>( 5, AISCStrings.DROPDOWN_SER_00000006 ),
                        new DisplayedKeyValuePair<int>( 6, AISCStrings.DROPDOWN_SER_00000007 ) };
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyVisible(317)]
            public bool IsVisibleLLBranch_DC_EndConnectionType { get { return mConnection.IsActive(317); } }
            #endregion CBB: LLBranch_DC_EndConnectionType

            #region TBG: LLBranch_s(318)  (  )
            //----------------------------------------------------------------------------------------
            [Property(318, "LABEL_SER_00000001", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LLBranch_s
            //----------------------------------------------------------------------------------------
            {
                // Returns the Quantity held by the model as is; this layer does no unit
                // conversion.
                get { return mConnection.LLBranch_s; }
                set
                {
                    // Equality is decided by the Quantity type's own == operator. An equal value
                    // causes no write and no notification.
                    if (mConnection.LLBranch_s == value) return;
                    mConnection.LLBranch_s = value;
                    // Called once per accepted change of the setback.
                    NotifyPropertiesChanged();
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyVisible(318)]
            public bool IsVisibleLLBranch_s { get { return mConnection.IsActive(318); } }
            #endregion TBG: LLBranch_s

            #region RBG: LLBranch_WithAngles(319)  (  )
            //----------------------------------------------------------------------------------------
            [Property(319, "LABEL_SCR_0000016B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4, Html = "GussetAngles", IsLeading = false)]
            public bool LLBranch_WithAngles
            //----------------------------------------------------------------------------------------
            {
                // Boolean fields need no conversion and no value list, so the getter returns the
                // model flag directly.
                get { return mConnection.LLBranch_WithAngles; }
                set
                {
                    // Setting the flag to its current state returns here, so repeating a state
                    // does not notify.
                    if (mConnection.LLBranch_WithAngles == value) return;
                    mConnection.LLBranch_WithAngles = value;
                    // Notifies only after the angle flag has flipped in the model.
                    NotifyPropertiesChanged();
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyVisible(319)]
            public bool IsVisibleLLBranch_WithAngles { get { return mConnection.IsActive(319); } }
            #endregion RBG: LLBranch_WithAngles

            #region RBG: LLBranch_WithPlates(320)  (  )
            //----------------------------------------------------------------------------------------
            [Property(320, "LABEL_SCR_0000016C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 5, Html = "GussetSplices", IsLeading = false)]
            public bool LLBranch_WithPlates
            //----------------------------------------------------------------------------------------
            {
                // Same pattern as the angle flag. The two flags are separate model fields, and
                // these setters do not change each other.
                get { return mConnection.LLBranch_WithPlates; }
                set
                {
                    // A repeat of the current plate flag exits before any write.
                    if (mConnection.LLBranch_WithPlates == value) return;
                    mConnection.LLBranch_WithPlates = value;
                    // Notification follows the write of the plate flag, matching the other setters
                    // in this zone.
                    NotifyPropertiesChanged();
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyVisible(320)]
            public bool IsVisibleLLBranch_WithPlates { get { return mConnection.IsActive(320); } }
            #endregion RBG: LLBranch_WithPlates

            #region CBB: LLBranch_DC_EndTeeConnectorType(321)  (  )
            //----------------------------------------------------------------------------------------
            [Property(321, "LABEL_JOA_0000001F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
            public int LLBranch_DC_EndTeeConnectorType
            //----------------------------------------------------------------------------------------
            {
                // Converts the EndTeeConnectorType value to the integer key the two-entry list
                // below uses.
                get { return Convert.ToInt32(mConnection.LLBranch_DC_EndTeeConnectorType); }
                set
                {
                    // Keys 0 and 1 from the list are the inputs this cast is given from the
                    // editor. A repeat of the current value exits early.
                    if (mConnection.LLBranch_DC_EndTeeConnectorType == ((EndTeeConnectorType)value)) return;
                    mConnection.LLBranch_DC_EndTeeConnectorType = ((EndTeeConnectorType)value);
                    // Runs only for a real change of tee connector type.
                    NotifyPropertiesChanged();
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyValues(321)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_EndTeeConnectorTypeList
            //----------------------------------------------------------------------------------------
            {
                get
                {
                    // Two entries with keys 0 and 1 in display order, so here position and key
                    // coincide: the first entry stores 0 and the second stores 1.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>( 0, AISCStrings.DROPDOWN_JOA_000000B6 ),
                        new DisplayedKeyValuePair<int>( 1, AISCStrings.DROPDOWN_JOA_000000B7 ) };
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyVisible(321)]
            public bool IsVisibleLLBranch_DC_EndTeeConnectorType { get { return mConnection.IsActive(321); } }
            #endregion CBB: LLBranch_DC_EndTeeConnectorType

            #region TBG: LLBranch_DC_EndTeeConnectorMaterial(322)  (  )
            //----------------------------------------------------------------------------------------
            [Property(322, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 7, Html = "Material", IsLeading = false)]
            public string LLBranch_DC_EndTeeConnectorMaterial
            //----------------------------------------------------------------------------------------
            {
                // String fields pass through unchanged, null included; only the setter below
                // filters anything.
                get { return mConnection.LLBranch_DC_EndTeeConnectorMaterial; }
                set
                {
                    // C# string == compares contents ordinally and case-sensitively, so a value
                    // that differs only in letter case counts as a change and is written. Two
                    // nulls compare equal and return early.
                    if (mConnection.LLBranch_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.LLBranch_DC_EndTeeConnectorMaterial = value;
                    // Notifies after the tee material string is stored.
                    NotifyPropertiesChanged();
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyArticleItemsValues(322, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            //----------------------------------------------------------------------------------------
            {
                // Chooses the factory overload by how many criteria arrive. Null asks for the
                // unfiltered collection. A one-element array passes Criteria[0]. Two or more pass
                // Criteria[0] and Criteria[1], and any further elements are ignored; for example
                // {a, b, c} calls CreateCollection(a, b). An empty array is not treated like null:
                // it takes the one-criterion branch, where reading Criteria[0] throws
                // IndexOutOfRangeException.
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            //----------------------------------------------------------------------------------------
            [PropertyVisible(322)]
            public bool IsVisibleLLBranch_DC_EndTeeConnectorMaterial { get { return mConnection.IsActive(322); } }
            #endregion TBG: LLBranch_DC_EndTeeConnectorMaterial

            #region TBG: LLBranch_DC_EndTeeSection(323)  (  )
            //----------------------------------------------------------------------------------------
            [Property(323, "LABEL_SCR_00000028", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 8, Html = "SectionTEN", IsLeading = false)]
            public string LLBranch_DC_EndTeeSection
            //----------------------------------------------------------------------------------------
            {
                // The tee section is held as a string, like the material, and is returned as the
                // model stores it.
                get { return mConnection.LLBranch_DC_EndTeeSection; }
                set
                {
                    // Same ordinal, case-sensitive string check as the material setter.
                    if (mConnection.LLBranch_DC_EndTeeSection == value) return;
                    mConnection.LLBranch_DC_EndTeeSection = value;
                    // Notifies only when the section string has changed.
                    NotifyPropertiesChanged();
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyArticleItemsValues(323, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
            //----------------------------------------------------------------------------------------
            {
                // Same three-way dispatch as the material lookup, but against the section factory
                // field. A two-element array such as {a, b} passes both elements to
                // CreateCollection in that order.
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_EndTeeSection.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            //----------------------------------------------------------------------------------------
            [PropertyVisible(323)]
            public bool IsVisibleLLBranch_DC_EndTeeSection { get { return mConnection.IsActive(323); } }
            #endregion TBG: LLBranch_DC_EndTeeSection

            #region NGB: LLBranch_DC_EndTeePlateThickness(324)  (  )
            //----------------------------------------------------------------------------------------
            [Property(324, "LABEL_SER_0000006B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LLBranch_DC_EndTeePlateThickness
            //----------------------------------------------------------------------------------------
            {
                // Tee plate thickness as a Quantity, returned exactly as the model holds it.
                get { return mConnection.LLBranch_DC_EndTeePlateThickness; }
                set
                {
                    // An equal thickness returns before the write, so re-entering the same value
                    // does not notify.
                    if (mConnection.LLBranch_DC_EndTeePlateThickness == value) return;
                    mConnection.LLBranch_DC_EndTeePlateThickness = value;
                    // Notifies after the tee plate thickness is stored.
                    NotifyPropertiesChanged();
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyVisible(324)]
            public bool IsVisibleLLBranch_DC_EndTeePlateThickness { get { return mConnection.IsActive(324); } }
            #endregion NGB: LLBranch_DC_EndTeePlateThickness

            #region NGB: LLBranch_DC_EndFlangePlateThickness(325)  (  )
            //----------------------------------------------------------------------------------------
            [Property(325, "LABEL_SER_0000006C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LLBranch_DC_EndFlangePlateThickness
            //----------------------------------------------------------------------------------------
            {
                // Flange plate thickness has its own model field; get and set follow the tee plate
                // thickness pattern.
                get { return mConnection.LLBranch_DC_EndFlangePlateThickness; }
                set
                {
                    // Equality uses the Quantity == operator, as for every Quantity field in this
                    // zone.
                    if (mConnection.LLBranch_DC_EndFlangePlateThickness == value) return;
                    mConnection.LLBranch_DC_EndFlangePlateThickness = value;
                    // Notifies only for a changed flange plate thickness.
                    NotifyPropertiesChanged();
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyVisible(325)]
            public bool IsVisibleLLBranch_DC_EndFlangePlateThickness { get { return mConnection.IsActive(325); } }
            #endregion NGB: LLBranch_DC_EndFlangePlateThickness

            #region TBG: LLBranch_DC_EndPlateMaterial(326)  (  )
            //----------------------------------------------------------------------------------------
            [Property(326, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 11, Html = "Material", IsLeading = false)]
            public string LLBranch_DC_EndPlateMaterial
            //----------------------------------------------------------------------------------------
            {
                // End plate material string, read directly from the model.
                get { return mConnection.LLBranch_DC_EndPlateMaterial; }
                set
                {
                    // An unchanged material string, including a repeated null, stops here.
                    if (mConnection.LLBranch_DC_EndPlateMaterial == value) return;
                    mConnection.LLBranch_DC_EndPlateMaterial = value;
                    // Notifies after the end plate material is stored.
                    NotifyPropertiesChanged();
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyArticleItemsValues(326, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
            //----------------------------------------------------------------------------------------
            {
                // End plate material choices come from this field's own factory. Its
                // PropertyArticleItemsValues label key is the same one used by the other material
                // lookups, but the collections come from separate factory fields.
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_EndPlateMaterial.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            //----------------------------------------------------------------------------------------
            [PropertyVisible(326)]
            public bool IsVisibleLLBranch_DC_EndPlateMaterial { get { return mConnection.IsActive(326); } }
            #endregion TBG: LLBranch_DC_EndPlateMaterial

            #region NGB: LLBranch_DC_EndPlateThickness(327)  (  )
            //----------------------------------------------------------------------------------------
            [Property(327, "LABEL_SCR_0000007B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LLBranch_DC_EndPlateThickness
            //----------------------------------------------------------------------------------------
            {
                // End plate thickness is a separate model field from the tee and flange plate
                // thicknesses.
                get { return mConnection.LLBranch_DC_EndPlateThickness; }
                set
                {
                    // An equal Quantity returns before the write.
                    if (mConnection.LLBranch_DC_EndPlateThickness == value) return;
                    mConnection.LLBranch_DC_EndPlateThickness = value;
                    // Notifies after the end plate thickness is stored.
                    NotifyPropertiesChanged();
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyVisible(327)]
            public bool IsVisibleLLBranch_DC_EndPlateThickness { get { return mConnection.IsActive(327); } }
            #endregion NGB: LLBranch_DC_EndPlateThickness

            #region TBG: LLBranch_DC_CoverPlatesMaterial(328)  (  )
            //----------------------------------------------------------------------------------------
            [Property(328, "LABEL_SER_00000035", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 13, Html = "Material", IsLeading = false)]
            public string LLBranch_DC_CoverPlatesMaterial
            //----------------------------------------------------------------------------------------
            {
                // Cover plate material string, read directly from the model.
                get { return mConnection.LLBranch_DC_CoverPlatesMaterial; }
                set
                {
                    // The same ordinal string comparison decides whether a cover plate material
                    // change is written.
                    if (mConnection.LLBranch_DC_CoverPlatesMaterial == value) return;
                    mConnection.LLBranch_DC_CoverPlatesMaterial = value;
                    // Notifies only for a changed cover plate material.
                    NotifyPropertiesChanged();
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyArticleItemsValues(328, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            //----------------------------------------------------------------------------------------
            {
                // Cover plate material lookup. The null, one-element and two-or-more cases behave
                // as in the other lookups, reading this field's factory.
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_CoverPlatesMaterial.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            //----------------------------------------------------------------------------------------
            [PropertyVisible(328)]
            public bool IsVisibleLLBranch_DC_CoverPlatesMaterial { get { return mConnection.IsActive(328); } }
            #endregion TBG: LLBranch_DC_CoverPlatesMaterial

            #region NGB: LLBranch_DC_CoverPlatesSpliceGap(329)  (  )
            //----------------------------------------------------------------------------------------
            [Property(329, "LABEL_SER_0000006D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LLBranch_DC_CoverPlatesSpliceGap
            //----------------------------------------------------------------------------------------
            {
                // Splice gap between cover plates as a Quantity, unchanged by this layer.
                get { return mConnection.LLBranch_DC_CoverPlatesSpliceGap; }
                set
                {
                    // An equal gap returns before the model is touched.
                    if (mConnection.LLBranch_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.LLBranch_DC_CoverPlatesSpliceGap = value;
                    // Notifies after the new gap is stored.
                    NotifyPropertiesChanged();
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyVisible(329)]
            public bool IsVisibleLLBranch_DC_CoverPlatesSpliceGap { get { return mConnection.IsActive(329); } }
            #endregion NGB: LLBranch_DC_CoverPlatesSpliceGap

            #region NGB: LLBranch_DC_CoverPlatesThickness(330)  (  )
            //----------------------------------------------------------------------------------------
            [Property(330, "LABEL_SER_0000006E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 15, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LLBranch_DC_CoverPlatesThickness
            //----------------------------------------------------------------------------------------
            {
                // Cover plate thickness, its own model field apart from the splice gap.
                get { return mConnection.LLBranch_DC_CoverPlatesThickness; }
                set
                {
                    // Equality uses the Quantity == operator; an equal thickness ends the setter
                    // here.
                    if (mConnection.LLBranch_DC_CoverPlatesThickness == value) return;
                    mConnection.LLBranch_DC_CoverPlatesThickness = value;
                    // Notifies after the cover plate thickness is stored.
                    NotifyPropertiesChanged();
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyVisible(330)]
            public bool IsVisibleLLBranch_DC_CoverPlatesThickness { get { return mConnection.IsActive(330); } }
            #endregion NGB: LLBranch_DC_CoverPlatesThickness

            #region TBG: LLBranch_DC_EndWeld(331)  (  )
            //----------------------------------------------------------------------------------------
            [Property(331, "LABEL_SCR_00000153", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 16, Html = "FilletWeld", IsLeading = false)]
            public string LLBranch_DC_EndWeld
            //----------------------------------------------------------------------------------------
            {
                // The end weld is a string chosen from the weld lookup below, passed through
                // unchanged.
                get { return mConnection.LLBranch_DC_EndWeld; }
                set
                {
                    // An identical weld string returns here without notification.
                    if (mConnection.LLBranch_DC_EndWeld == value) return;
                    mConnection.LLBranch_DC_EndWeld = value;
                    // Notifies after the end weld string is stored.
                    NotifyPropertiesChanged();
                }
            }
            //----------------------------------------------------------------------------------------
            [PropertyArticleItemsValues(331, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBranch_DC_EndWeldArticleContent(string[] Criteria)
            //----------------------------------------------------------------------------------------
            {
                // Weld choices come from the end-weld factory. The label key LABEL_SCR_00000277 is
                // also used by the tie-rod and branch weld lookups below.
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_EndWeld.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_EndWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            //----------------------------------------------------------------------------------------
            [PropertyVisible(331)]
            public bool IsVisibleLLBranch_DC_EndWeld { get { return mConnection.IsActive(331); } }
            #endregion TBG: LLBranch_DC_EndWeld

            #region Article contents (338 - 375)
            //----------------------------------------------------------------------------------------
            [PropertyArticleItemsValues(338, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBranch_DC_Bolts_boltArticleContent(string[] Criteria)
            //----------------------------------------------------------------------------------------
            {
                // The attribute id 338 ties this lookup to its property. The bolt lookups for ids
                // 338, 365 and 375 share one label key, but each reads its own factory field.
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_Bolts_bolt.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            //----------------------------------------------------------------------------------------
            [PropertyArticleItemsValues(349, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            //----------------------------------------------------------------------------------------
            {
                // Plate material lookup for id 349, using the material label key shared with ids
                // 322, 326, 328, 363 and 374.
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_TieRod_PlateMaterial.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            //----------------------------------------------------------------------------------------
            [PropertyArticleItemsValues(352, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
            //----------------------------------------------------------------------------------------
            {
                // Weld lookup for id 352. It reads the tie-rod weld factory, which is a different
                // field from the end-weld and branch-weld factories.
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_TieRod_Weld.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            //----------------------------------------------------------------------------------------
            [PropertyArticleItemsValues(359, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBranch_DC_WeldArticleContent(string[] Criteria)
            //----------------------------------------------------------------------------------------
            {
                // Weld lookup for id 359. The same Criteria dispatch applies, so passing null
                // lists every weld the factory offers.
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_Weld.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            //----------------------------------------------------------------------------------------
            [PropertyArticleItemsValues(362, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBranch_Claw_AngleArticleContent(string[] Criteria)
            //----------------------------------------------------------------------------------------
            {
                // Angle lookup for id 362, using the same label key as the tee section lookup at
                // id 323, but reading the claw angle factory.
                if (Criteria == null)
                    return mArticleFactoryLLBranch_Claw_Angle.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_Claw_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            //----------------------------------------------------------------------------------------
            [PropertyArticleItemsValues(363, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBranch_Claw_MaterialArticleContent(string[] Criteria)
            //----------------------------------------------------------------------------------------
            {
                // Material lookup for id 363. Filtering is left to the factory; this method only
                // selects the overload by criteria count.
                if (Criteria == null)
                    return mArticleFactoryLLBranch_Claw_Material.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_Claw_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            //----------------------------------------------------------------------------------------
            [PropertyArticleItemsValues(365, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
            //----------------------------------------------------------------------------------------
            {
                // Bolt lookup for id 365, reading the claw bolt factory.
                if (Criteria == null)
                    return mArticleFactoryLLBranch_Claw_Bolts_bolt.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            //----------------------------------------------------------------------------------------
            [PropertyArticleItemsValues(374, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBranch_Splice_MaterialArticleContent(string[] Criteria)
            //----------------------------------------------------------------------------------------
            {
                // Material lookup for id 374, reading the splice material factory with the shared
                // material label key.
                if (Criteria == null)
                    return mArticleFactoryLLBranch_Splice_Material.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_Splice_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            //----------------------------------------------------------------------------------------
            [PropertyArticleItemsValues(375, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
            //----------------------------------------------------------------------------------------
            {
                // Bolt lookup for id 375, the highest id with a lookup in this zone. Like every
                // lookup here, it returns the factory's collection unchanged, with no sorting or
                // filtering in this method.
                if (Criteria == null)
                    return mArticleFactoryLLBranch_Splice_Bolts_bolt.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion Article contents (338 - 375)
        }
    }
}
