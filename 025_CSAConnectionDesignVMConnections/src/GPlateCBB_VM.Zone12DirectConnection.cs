/*
 * Exposes the start-gusset-line settings of one region zone of the GPlateCBB connection as
 * attribute-tagged properties for the property editor, backed entirely by mConnection. Each value
 * property reads straight from mConnection, and its setter exits early when the value is
 * unchanged; otherwise it stores the value and calls NotifyPropertiesChanged. Each IsVisible
 * companion passes the ConnectionProperties member of the same name to mConnection.IsActive, so
 * the connection decides which fields are shown. Enum-backed settings are handled as ints and
 * paired with a PropertyValues list of key and label entries. Section, material, weld and bolt
 * choices get an ArticleContent method that forwards its search criteria to a matching article
 * factory. Properties, lists and lookups are tied together by the shared number in their
 * attributes: 244 to 261 for the properties, and numbers up to 306 for lookups that stand alone.
 */
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesignVM.Connections;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using General.DesktopControls;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        /// <summary>
        /// start gusset line
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 48)]
        /// <summary>
        /// end gusset line
        /// </summary>
        [PropertyGroup("LABEL_CAR_00000034", typeof(CSAStrings), 49, 60)]
        /// <summary>
        /// gusset welds
        /// </summary>
        [PropertyGroup("LABEL_CAR_00000035", typeof(CSAStrings), 61, 73)]

        private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
        {

            #region start gusset line

            /// <summary>
            /// setback dimension
            /// </summary>
            [Property(244, "LABEL_DEP_0000001E", typeof(CSAStrings), OrderIndex = 0, Html = @"SetbackCBB", IsLeading = true),
                QuantitySpecifications(@"20 mm")]
            public Quantity URBrace_s
            {
                // The getter reads through to the connection on every call and keeps no copy here,
                // so the editor always shows what mConnection currently holds.
                get { return mConnection.URBrace_s; }
                set
                {
                    // Uses the Quantity == comparison to skip redundant work. Writing the value
                    // that is already stored returns before the assignment and before any change
                    // notification, so re-applying the same setback raises no event.
                    if (mConnection.URBrace_s == value) return;
                    mConnection.URBrace_s = value;
                    // Runs only after the new value is stored, so anything that reacts to the
                    // notification reads the updated setback back through the getter above.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The attribute and the getter use the same ConnectionProperties member cast to int.
            /// That ties this flag to the setback property, and whether the field shows depends
            /// only on mConnection.IsActive for that member, not on any state in this class.
            /// </summary>
            [PropertyVisible((int)ConnectionProperties.URBrace_s)]
            public bool IsVisibleURBrace_s { get { return mConnection.IsActive((int)ConnectionProperties.URBrace_s); } }

            /// <summary>
            /// brace setback
            /// </summary>
            [Property(245, "LABEL_SER_0000004A", typeof(CSAStrings), OrderIndex = 1, Html = @"BraceSetback", IsLeading = false),
                QuantitySpecifications(@"20 mm")]
            public Quantity UpperRightBraceDirectlyBoltedEndPlateBraceSetback
            {
                // Uses the same pass-through pattern as URBrace_s, but against a separate member
                // of the connection. The "20 mm" in QuantitySpecifications is attribute data and
                // is not applied by this getter.
                get { return mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback; }
                set
                {
                    // When the value is equal to the stored one, the setter returns before storing
                    // or notifying, so NotifyPropertiesChanged fires only on a real change.
                    if (mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback == value) return;
                    mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the brace setback is decided by mConnection.IsActive alone. It can
            /// therefore differ from the visibility of URBrace_s even though both are setbacks.
            /// </summary>
            [PropertyVisible((int)ConnectionProperties.UpperRightBraceDirectlyBoltedEndPlateBraceSetback)]
            public bool IsVisibleUpperRightBraceDirectlyBoltedEndPlateBraceSetback { get { return mConnection.IsActive((int)ConnectionProperties.UpperRightBraceDirectlyBoltedEndPlateBraceSetback); } }

            /// <summary>
            /// gusset with angles
            /// </summary>
            [Property(246, "LABEL_SER_0000004B", typeof(CSAStrings), OrderIndex = 2, Html = @"GussetAngles", IsLeading = false)]
            public bool URBrace_WithAngles
            {
                // A plain bool pass-through. Nothing here links it to URBrace_WithPlates, so
                // setting one flag leaves the other as it was.
                get { return mConnection.URBrace_WithAngles; }
                set
                {
                    // For a bool, the early exit means setting the flag to its current value
                    // produces no notification.
                    if (mConnection.URBrace_WithAngles == value) return;
                    mConnection.URBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The IsActive flag for this member controls whether the angles option appears.
            /// </summary>
            [PropertyVisible((int)ConnectionProperties.URBrace_WithAngles)]
            public bool IsVisibleURBrace_WithAngles { get { return mConnection.IsActive((int)ConnectionProperties.URBrace_WithAngles); } }

            /// <summary>
            /// gusset with splice plates
            /// </summary>
            [Property(247, "LABEL_SER_0000004C", typeof(CSAStrings), OrderIndex = 3, Html = @"GussetSplices", IsLeading = false)]
            public bool URBrace_WithPlates
            {
                // Stored as its own member on the connection. Any coupling with the angles flag
                // would come from the connection, not from this view model.
                get { return mConnection.URBrace_WithPlates; }
                set
                {
                    // The same early-exit rule applies: only a real true/false change reaches
                    // NotifyPropertiesChanged.
                    if (mConnection.URBrace_WithPlates == value) return;
                    mConnection.URBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shown only while the connection reports this member as active.
            /// </summary>
            [PropertyVisible((int)ConnectionProperties.URBrace_WithPlates)]
            public bool IsVisibleURBrace_WithPlates { get { return mConnection.IsActive((int)ConnectionProperties.URBrace_WithPlates); } }


            /// <summary>
            /// brace welding followed by AS/NZS 4600
            /// </summary>
            [Property(248, "LABEL_DEP_0000002F", typeof(CSAStrings), OrderIndex = 4, Html = @"BoltedWeldedAS-NZS", IsLeading = false)]
            public int URBrace_DC_Welded
            {
                // The enum is exposed as an int so it matches the int keys in
                // URBrace_DC_WeldedList. Convert.ToInt32 returns the enum's underlying value, so
                // the selected list entry and this getter agree.
                get { return Convert.ToInt32(mConnection.URBrace_DC_Welded); }
                set
                {
                    // The comparison is done in int form, the same form the getter returns.
                    // Choosing the entry that is already selected therefore exits before the
                    // store.
                    if ((int)mConnection.URBrace_DC_Welded == value) return;
                    // The cast turns the int back into the ConnectionTypes value the connection
                    // stores, reversing the conversion done in the getter.
                    mConnection.URBrace_DC_Welded = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// brace welding followed by AS/NZS 4600 DropDown table
            /// </summary>
            [PropertyValues(248)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_WeldedList
            {
                // Paired with property 248 through the shared PropertyValues number. Each read
                // builds a new two-entry array, taking keys from ConnectionTypes and label text
                // from CSAStrings at the moment of the read.
                get
                {
                    // The Bolted entry comes first and Welded second, in the order written.
                    return new[]
                {
                    new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, CSAStrings.DROPDOWN_DEP_0000000A),
                    new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, CSAStrings.DROPDOWN_DEP_0000000B)
                };
                }
            }

            /// <summary>
            /// Visibility of the bolted/welded choice follows the connection's active state for
            /// URBrace_DC_Welded.
            /// </summary>
            [PropertyVisible((int)ConnectionProperties.URBrace_DC_Welded)]
            public bool IsVisibleURBrace_DC_Welded { get { return mConnection.IsActive((int)ConnectionProperties.URBrace_DC_Welded); } }

            /// <summary>
            /// end connection type
            /// </summary>
            [Property(249, "LABEL_SER_0000004D", typeof(CSAStrings), OrderIndex = 5, Html = @"EndConnectionType", IsLeading = false)]
            public int URBrace_DC_EndConnectionType
            {
                // Returns the HollowSectionEndConnectionType as its underlying int, which is the
                // key type used by URBrace_DC_EndConnectionTypeList.
                get { return Convert.ToInt32(mConnection.URBrace_DC_EndConnectionType); }
                set
                {
                    // Re-selecting the current end connection type returns before the cast and
                    // store, so no notification is sent.
                    if ((int)mConnection.URBrace_DC_EndConnectionType == value) return;
                    // The int is cast back to HollowSectionEndConnectionType before it reaches the
                    // connection.
                    mConnection.URBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// end connection type DropDown table
            /// </summary>
            [PropertyValues(249)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndConnectionTypeList
            {
                // Builds a fresh seven-entry array on each read. It covers tee, slotted and
                // flattened ends, with fork-plate and cover-plate variants of the first two. Each
                // key is the enum value cast to int, which is the form the setter expects.
                get
                {
                    return new[]
                {
                    new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Tee, CSAStrings.DROPDOWN_MAR_00000007),
                    new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.TeeWithForkPlates, CSAStrings.DROPDOWN_SER_00000016),
                    new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.TeeWithCoverPlates, CSAStrings.DROPDOWN_SER_00000017),
                    new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Slotted, CSAStrings.DROPDOWN_SER_00000005),
                    new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.SlottedWithForkPlates, CSAStrings.DROPDOWN_SER_00000018),
                    new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.SlottedWithCoverPlates, CSAStrings.DROPDOWN_SER_00000019),
                    new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Flattened, CSAStrings.DROPDOWN_SER_0000001A)//a "T" section is used
                };
                }
            }

            /// <summary>
            /// Whether the end connection type can be edited depends on mConnection.IsActive for
            /// that member.
            /// </summary>
            [PropertyVisible((int)ConnectionProperties.URBrace_DC_EndConnectionType)]
            public bool IsVisibleURBrace_DC_EndConnectionType { get { return mConnection.IsActive((int)ConnectionProperties.URBrace_DC_EndConnectionType); } }

            /// <summary>
            /// end connector type for end T section
            /// </summary>
            [Property(250, "LABEL_SER_0000004E", typeof(CSAStrings), OrderIndex = 6, Html = @"EndConnectionType", IsLeading = false)]
            public int URBrace_DC_EndTeeConnectorType
            {
                // Exposes EndTeeConnectorType as an int, matching the keys in
                // URBrace_DC_EndTeeConnectorTypeList.
                get { return Convert.ToInt32(mConnection.URBrace_DC_EndTeeConnectorType); }
                set
                {
                    // The comparison is done in int form, so re-selecting the current connector
                    // type does nothing.
                    if ((int)mConnection.URBrace_DC_EndTeeConnectorType == value) return;
                    // The int is cast back to EndTeeConnectorType before storing.
                    mConnection.URBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// end connector type for end T section DropDown table
            /// </summary>
            [PropertyValues(250)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndTeeConnectorTypeList
            {
                // Builds a new two-entry list, Rolled then Builtup, paired with property 250 by
                // the PropertyValues number.
                get
                {
                    return new[]
                {
                    new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Rolled, CSAStrings.DROPDOWN_SER_00000006),
                    new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Builtup, CSAStrings.DROPDOWN_SER_00000007)
                };
                }
            }
            /// <summary>
            /// Shown only while the connection marks the end tee connector type as active.
            /// </summary>
            [PropertyVisible((int)ConnectionProperties.URBrace_DC_EndTeeConnectorType)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorType { get { return mConnection.IsActive((int)ConnectionProperties.URBrace_DC_EndTeeConnectorType); } }
            /// <summary>
            /// end connector material in a end T section
            /// </summary>
            [Property(251, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 7, Html = @"MaterialCSA", IsLeading = false)]
            public string URBrace_DC_EndTeeConnectorMaterial
            {
                // A string pass-through for the material name, with no validation in this class.
                get { return mConnection.URBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    // String == compares by value with case sensitivity. "ABC" replacing "abc"
                    // counts as a change, and null replacing null returns early.
                    if (mConnection.URBrace_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.URBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility of the tee connector material follows IsActive for its own member.
            /// </summary>
            [PropertyVisible((int)ConnectionProperties.URBrace_DC_EndTeeConnectorMaterial)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorMaterial { get { return mConnection.IsActive((int)ConnectionProperties.URBrace_DC_EndTeeConnectorMaterial); } }

            /// <summary>
            /// type T selection
            /// </summary>
            [Property(252, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 8, Html = @"SectionT", IsLeading = false)]
            public string URBrace_DC_EndTeeSection
            {
                // The selected tee section name is read straight from the connection.
                get { return mConnection.URBrace_DC_EndTeeSection; }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeSection == value) return;
                    // Stores the name only after the early-exit check, so an identical section
                    // name causes no notification.
                    mConnection.URBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// type selection of URBrace_DC_EndTeeSection article
            /// </summary>
            [PropertyArticleItemsValues(252, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] URBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                // A null Criteria array asks the factory for its collection with no filter.
                if (Criteria == null) return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection();
                // With exactly one criterion, only that value is passed to the factory.
                if (Criteria.Length == 1) return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                // Any other length uses the first two entries and ignores the rest. An empty array
                // also reaches this line, where Criteria[0] throws IndexOutOfRangeException.
                return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Controls visibility of the T section picker through mConnection.IsActive.
            /// </summary>
            [PropertyVisible((int)ConnectionProperties.URBrace_DC_EndTeeSection)]
            public bool IsVisibleURBrace_DC_EndTeeSection { get { return mConnection.IsActive((int)ConnectionProperties.URBrace_DC_EndTeeSection); } }

            /// <summary>
            /// end connector plate thickness for a end T section connection
            /// </summary>
            [Property(253, "LABEL_SER_0000004F", typeof(CSAStrings), OrderIndex = 9, Html = @"EndConnectionType", IsLeading = false),
                QuantitySpecifications(@"10 mm")]
            public Quantity URBrace_DC_EndTeePlateThickness
            {
                // The tee plate thickness is stored on the connection as a Quantity; the 10 mm
                // value sits in the attribute, not in this code.
                get { return mConnection.URBrace_DC_EndTeePlateThickness; }
                set
                {
                    // An equal Quantity returns before the store, so NotifyPropertiesChanged is
                    // reached only on a change.
                    if (mConnection.URBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.URBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows the connection's active state for
            /// URBrace_DC_EndTeePlateThickness.
            /// </summary>
            [PropertyVisible((int)ConnectionProperties.URBrace_DC_EndTeePlateThickness)]
            public bool IsVisibleURBrace_DC_EndTeePlateThickness { get { return mConnection.IsActive((int)ConnectionProperties.URBrace_DC_EndTeePlateThickness); } }

            /// <summary>
            /// end flange plate thickness for a end T section connection
            /// </summary>
            [Property(254, "LABEL_SER_00000050", typeof(CSAStrings), OrderIndex = 10, Html = @"EndConnectionType", IsLeading = false),
                QuantitySpecifications(@"12 mm")]
            public Quantity URBrace_DC_EndFlangePlateThickness
            {
                // The flange plate thickness is kept apart from the tee plate thickness, and its
                // attribute specifies 12 mm rather than 10 mm.
                get { return mConnection.URBrace_DC_EndFlangePlateThickness; }
                set
                {
                    // The same unchanged-value exit as the other Quantity setters.
                    if (mConnection.URBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.URBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Shown only while the connection reports the flange plate thickness as active.
            /// </summary>
            [PropertyVisible((int)ConnectionProperties.URBrace_DC_EndFlangePlateThickness)]
            public bool IsVisibleURBrace_DC_EndFlangePlateThickness { get { return mConnection.IsActive((int)ConnectionProperties.URBrace_DC_EndFlangePlateThickness); } }


            /// <summary>
            /// end plate material
            /// </summary>
            [Property(255, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 11, Html = @"MaterialCSA", IsLeading = false)]
            public string URBrace_DC_EndPlateMaterial
            {
                // A pass-through for the end plate material name.
                get { return mConnection.URBrace_DC_EndPlateMaterial; }
                set
                {
                    // String equality, which is case-sensitive, governs whether a change is
                    // recorded.
                    if (mConnection.URBrace_DC_EndPlateMaterial == value) return;
                    mConnection.URBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// type selection of URBrace_DC_EndPlateMaterial article
            /// </summary>
            [PropertyArticleItemsValues(255, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] URBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                // Each material lookup uses its own factory field, so this list is drawn from
                // mArticleFactoryURBrace_DC_EndPlateMaterial only. A null Criteria array returns
                // the unfiltered collection.
                if (Criteria == null) return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection();
                // A single criterion narrows the collection by that one value.
                if (Criteria.Length == 1) return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                // Two or more criteria pass only the first two. An empty array throws at
                // Criteria[0].
                return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// End plate material visibility follows IsActive for its member.
            /// </summary>
            [PropertyVisible((int)ConnectionProperties.URBrace_DC_EndPlateMaterial)]
            public bool IsVisibleURBrace_DC_EndPlateMaterial { get { return mConnection.IsActive((int)ConnectionProperties.URBrace_DC_EndPlateMaterial); } }

            /// <summary>
            /// end plate thickness
            /// </summary>
            [Property(256, "LABEL_DEP_00000105", typeof(CSAStrings), OrderIndex = 12, Html = @"EndConnectionType", IsLeading = false),
                QuantitySpecifications(@"10 mm")]
            public Quantity URBrace_DC_EndPlateThickness
            {
                // Returns the end plate thickness Quantity held by the connection.
                get { return mConnection.URBrace_DC_EndPlateThickness; }
                set
                {
                    // Skips the store and the notification when the thickness is unchanged.
                    if (mConnection.URBrace_DC_EndPlateThickness == value) return;
                    mConnection.URBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Shown only while the end plate thickness is active on the connection.
            /// </summary>
            [PropertyVisible((int)ConnectionProperties.URBrace_DC_EndPlateThickness)]
            public bool IsVisibleURBrace_DC_EndPlateThickness { get { return mConnection.IsActive((int)ConnectionProperties.URBrace_DC_EndPlateThickness); } }



            /// <summary>
            /// cover plates material
            /// </summary>
            [Property(257, "LABEL_SER_0000007A", typeof(CSAStrings), OrderIndex = 13, Html = @"MaterialCSA", IsLeading = false)]
            public string URBrace_DC_CoverPlatesMaterial
            {
                // The cover plate material name is read from the connection on each access.
                get { return mConnection.URBrace_DC_CoverPlatesMaterial; }
                set
                {
                    // Case-sensitive string comparison decides whether the setter proceeds.
                    if (mConnection.URBrace_DC_CoverPlatesMaterial == value) return;
                    mConnection.URBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// type selection of URBrace_DC_CoverPlatesMaterial article
            /// </summary>
            [PropertyArticleItemsValues(257, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] URBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                // Null criteria return everything from the cover plate material factory.
                if (Criteria == null) return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection();
                // One criterion is forwarded on its own.
                if (Criteria.Length == 1) return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                // The first two criteria are forwarded and any further ones are ignored.
                return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Cover plate material visibility follows the connection's IsActive result.
            /// </summary>
            [PropertyVisible((int)ConnectionProperties.URBrace_DC_CoverPlatesMaterial)]
            public bool IsVisibleURBrace_DC_CoverPlatesMaterial { get { return mConnection.IsActive((int)ConnectionProperties.URBrace_DC_CoverPlatesMaterial); } }

            /// <summary>
            /// cover plates splice gap
            /// </summary>
            [Property(258, "LABEL_SER_0000007B", typeof(CSAStrings), OrderIndex = 14, Html = @"EndConnectionType", IsLeading = false),
                QuantitySpecifications(@"10 mm")]
            public Quantity URBrace_DC_CoverPlatesSpliceGap
            {
                // The splice gap Quantity is read directly from the connection.
                get { return mConnection.URBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    // An identical gap returns early, so no notification is raised.
                    if (mConnection.URBrace_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.URBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility follows the active state of URBrace_DC_CoverPlatesSpliceGap.
            /// </summary>
            [PropertyVisible((int)ConnectionProperties.URBrace_DC_CoverPlatesSpliceGap)]
            public bool IsVisibleURBrace_DC_CoverPlatesSpliceGap { get { return mConnection.IsActive((int)ConnectionProperties.URBrace_DC_CoverPlatesSpliceGap); } }

            /// <summary>
            /// cover plates thickness
            /// </summary>
            [Property(259, "LABEL_SER_0000007C", typeof(CSAStrings), OrderIndex = 15, Html = @"EndConnectionType", IsLeading = false),
                QuantitySpecifications(@"10 mm")]
            public Quantity URBrace_DC_CoverPlatesThickness
            {
                // Cover plate thickness is kept as its own member, apart from the end and tee
                // plate thicknesses.
                get { return mConnection.URBrace_DC_CoverPlatesThickness; }
                set
                {
                    // Only a changed thickness reaches the store and NotifyPropertiesChanged.
                    if (mConnection.URBrace_DC_CoverPlatesThickness == value) return;
                    mConnection.URBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shown only while the connection reports cover plate thickness as active.
            /// </summary>
            [PropertyVisible((int)ConnectionProperties.URBrace_DC_CoverPlatesThickness)]
            public bool IsVisibleURBrace_DC_CoverPlatesThickness { get { return mConnection.IsActive((int)ConnectionProperties.URBrace_DC_CoverPlatesThickness); } }

            /// <summary>
            /// cover plates hole type
            /// </summary>
            [Property(260, "LABEL_SER_0000007D", typeof(CSAStrings), OrderIndex = 16, Html = @"HoleSlotAllCodes", IsLeading = false)]
            public int URBraceDirectlyBoltedCoverPlatesHoleType
            {
                // Exposes the HoleTypes value as an int, the key form used by the hole type list
                // that follows.
                get { return Convert.ToInt32(mConnection.URBraceDirectlyBoltedCoverPlatesHoleType); }
                set
                {
                    // Compares in int form, so picking the current hole type exits early.
                    if ((int)mConnection.URBraceDirectlyBoltedCoverPlatesHoleType == value) return;
                    // The int is cast back to HoleTypes before it is stored on the connection.
                    mConnection.URBraceDirectlyBoltedCoverPlatesHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// cover plates hole type DropDown table
            /// </summary>
            [PropertyValues(260)]
            public DisplayedKeyValuePair<int>[] URBraceDirectlyBoltedCoverPlatesHoleTypeList
            {
                // Builds a fresh four-entry array on each read: standard, oversize, short slot and
                // long slot. Each key is the HoleTypes value cast to int.
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            /// <summary>
            /// Hole type visibility follows IsActive for its ConnectionProperties member.
            /// </summary>
            [PropertyVisible((int)ConnectionProperties.URBraceDirectlyBoltedCoverPlatesHoleType)]
            public bool IsVisibleURBraceDirectlyBoltedCoverPlatesHoleType { get { return mConnection.IsActive((int)ConnectionProperties.URBraceDirectlyBoltedCoverPlatesHoleType); } }


            /// <summary>
            /// cover plates slot direction
            /// </summary>
            [Property(261, "LABEL_SER_0000007E", typeof(CSAStrings), OrderIndex = 17, Html = @"HoleSlotAllCodes", IsLeading = false)]
            public int URDirectlyBoltedCoverPlatesSlotDirection
            {
                // Exposes SlotDirection as an int to match the keys in the list paired with
                // property 261.
                get { return Convert.ToInt32(mConnection.URDirectlyBoltedCoverPlatesSlotDirection); }
                set
                {
                    // Re-selecting the current direction returns without storing or notifying.
                    if ((int)mConnection.URDirectlyBoltedCoverPlatesSlotDirection == value) return;
                    // The int is cast back to SlotDirection for the connection.
                    mConnection.URDirectlyBoltedCoverPlatesSlotDirection = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// cover plates slot direction DropDown table
            /// </summary>
            [PropertyValues(261)]
            public DisplayedKeyValuePair<int>[] URDirectlyBoltedCoverPlatesSlotDirectionList
            {
                // A new two-entry array, Horizontal then Vertical, is built on each read.
                get
                {
                    return new[]
                {
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000068),
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000067)
                };
                }
            }
            #endregion

            /// <summary>
            /// type selection of URBrace_DC_EndWeld article
            /// </summary>
            [PropertyArticleItemsValues(262, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] URBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                // Serves lookup 262 from the end weld factory. Null, one-item and longer criteria
                // are handled as in the other ArticleContent methods, and an empty array throws at
                // Criteria[0].
                if (Criteria == null) return mArticleFactoryURBrace_DC_EndWeld.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// type selection of URBrace_DC_Bolts_bolt article
            /// </summary>
            [PropertyArticleItemsValues(269, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] URBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // Serves lookup 269 from its own bolt factory, so bolt choices here are
                // independent of the claw and splice bolt lookups further down.
                if (Criteria == null) return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// type selection of URBrace_DC_TieRod_PlateMaterial article
            /// </summary>
            [PropertyArticleItemsValues(280, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] URBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                // Serves tie rod plate material from
                // mArticleFactoryURBrace_DC_TieRod_PlateMaterial, using the same null,
                // one-criterion and two-criterion dispatch.
                if (Criteria == null) return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// type selection of URBrace_DC_TieRod_Weld article
            /// </summary>
            [PropertyArticleItemsValues(283, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] URBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                // Serves tie rod weld choices from a factory kept apart from the end weld and
                // general weld factories.
                if (Criteria == null) return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// type selection of URBrace_DC_Weld article
            /// </summary>
            [PropertyArticleItemsValues(290, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] URBrace_DC_WeldArticleContent(string[] Criteria)
            {
                // Serves lookup 290. Only the first two criteria are used when more are given.
                if (Criteria == null) return mArticleFactoryURBrace_DC_Weld.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// type selection of URBrace_Claw_Angle article
            /// </summary>
            [PropertyArticleItemsValues(293, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] URBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                // Serves claw angle sections for lookup 293. A null Criteria array returns the
                // unfiltered collection.
                if (Criteria == null) return mArticleFactoryURBrace_Claw_Angle.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// type selection of URBrace_Claw_Material article
            /// </summary>
            [PropertyArticleItemsValues(294, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] URBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                // Serves claw material choices from their own factory, using the same dispatch on
                // criteria count.
                if (Criteria == null) return mArticleFactoryURBrace_Claw_Material.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// type selection of URBrace_Claw_Bolts_bolt article
            /// </summary>
            [PropertyArticleItemsValues(296, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] URBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                // Serves claw bolt choices for lookup 296 from a factory kept apart from the
                // direct connection bolts.
                if (Criteria == null) return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// type selection of URBrace_Splice_Material article
            /// </summary>
            [PropertyArticleItemsValues(305, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] URBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                // Serves splice plate material for lookup 305, with the same dispatch as the other
                // material lookups.
                if (Criteria == null) return mArticleFactoryURBrace_Splice_Material.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// type selection of URBrace_Splice_Bolts_bolt article
            /// </summary>
            [PropertyArticleItemsValues(306, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] URBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                // Serves splice bolt choices for lookup 306. As in every lookup here, an empty
                // criteria array reaches the two-argument call and throws at Criteria[0].
                if (Criteria == null) return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

        }
    }
}
