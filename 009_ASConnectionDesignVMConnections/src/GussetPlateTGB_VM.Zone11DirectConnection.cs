/*
 * Exposes one zone of a gusset plate connection to a property editor, using inputs that read and
 * write matching members of mConnection. The attributes on each input carry a numeric id that ties
 * the input to its label, its dropdown list, its visibility check and, for some ids, an article
 * list. Setters skip unchanged values; otherwise they write through to mConnection and then call
 * NotifyPropertiesChanged, so the properties here store nothing themselves. Enum-valued inputs are
 * shown as int so they can bind to DisplayedKeyValuePair<int> lists: they are converted on read
 * and cast on write. Visibility is asked of mConnection.IsActive on every read, and the article
 * methods turn optional search criteria into a call on one of the article factories.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.ControlsBuilder;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using Bentley.Structural.Units;
using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        /// <summary>
        /// Connection Region ViewModel for Zone 11
        /// </summary>
        [PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 00, 49)]
        [PropertyGroup("LABEL_SER_0000022B", typeof(ASStrings), 50, 61)]
        [PropertyGroup("LABEL_SER_0000022C", typeof(ASStrings), 62, 75)]
        private partial class GussetPlateTGB_VM_Zone11 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            #region Properties


            #region Properties_Shared


            /// <summary>
            /// The number 100 is the id that PropertyValues(100) and PropertyVisible(100) below
            /// repeat. The three members are paired only by this number, so it has to stay the same
            /// on all of them. OrderIndex 00 sets this input's place in the ordering of the zone's
            /// inputs.
            /// </summary>
            [PropertyAttribute(100, "LABEL_SER_000001AF", typeof(ASStrings),
               OrderIndex = 00, IsLeading = false,
               Html = "BoltedBraceConnectorType")]
            public int URBranch_ConnectorType
            {
                // Reads straight from mConnection each time, so the editor always sees the model's
                // current value rather than a copy held in the view model.
                get
                {
                    // Convert.ToInt32 returns the underlying integer of the BraceConnectorType
                    // value. That is the same number used as a key in URBranch_ConnectorTypeList,
                    // so the current value can be matched to one of the list entries.
                    return Convert.ToInt32(mConnection.URBranch_ConnectorType);
                }
                // The incoming int is cast to BraceConnectorType before the comparison, so the
                // test is made on enum values. A cast from int never checks that the number names
                // a defined member, so whatever integer arrives is stored as it is.
                set
                {
                    // Check whether value changed
                    if (mConnection.URBranch_ConnectorType == (BraceConnectorType)value) return;

                    // Assign new value
                    mConnection.URBranch_ConnectorType = (BraceConnectorType)value;

                    // Notify of property change
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers two connector choices, HSSMember and ClawAngle. Each is keyed by its enum
            /// integer and paired with a display string from ASStrings.
            /// </summary>
            [PropertyValues(100)]
            public DisplayedKeyValuePair<int>[] URBranch_ConnectorTypeList
            {

                // A new array is built on every read and nothing is cached, so ASStrings is read
                // again each time the list is requested.
                get
                {
                    // The keys are taken from the enum itself rather than written as literals.
                    // They therefore stay in step with the values the setter casts back to
                    // BraceConnectorType.
                    return new[]{
                        new DisplayedKeyValuePair<int>((int)BraceConnectorType.HSSMember,ASStrings.DROPDOWN_SER_00000099),
                        new DisplayedKeyValuePair<int>((int)BraceConnectorType.ClawAngle,ASStrings.DROPDOWN_SER_0000009A)
                    };
                }
            }

            /// <summary>
            /// Visibility is not decided in the view model: the flag is true only when
            /// mConnection.IsActive reports id 100 as active.
            /// </summary>
            [PropertyVisible(100)]
            public bool IsVisibleURBranch_ConnectorType
            {
                get
                {
                    // IsActive is called on every read and its result is not kept, so a change in
                    // the connection model shows up the next time the flag is read.
                    return mConnection.IsActive(100);
                }
            }

            /// <summary>
            /// URBranch_DC_Welded - ValueInput
            /// </summary>
            [PropertyAttribute(101, "LABEL_SER_00000039", typeof(ASStrings),
                OrderIndex = 01, IsLeading = false,
                Html = "BoltedWeldedAS-NZS")]
            public int URBranch_DC_Welded
            {
                get
                {
                    // Returns the stored ConnectionTypes value as an int, which matches the Manual
                    // and LimitState keys offered by URBranch_DC_WeldedList.
                    return Convert.ToInt32(mConnection.URBranch_DC_Welded);
                }
                // This setter casts the stored enum to int for the comparison, while the connector
                // type setter casts the incoming int to the enum. Both forms give the same answer
                // for any integer input.
                set
                {
                    // Check whether value changed
                    if ((int)mConnection.URBranch_DC_Welded == value) return;

                    // Assign new value
                    mConnection.URBranch_DC_Welded = (ConnectionTypes)value;

                    // Notify of property change
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(101)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_WeldedList
            {

                get
                {
                    // Only Manual and LimitState are offered here. Other ConnectionTypes members
                    // can still reach mConnection through the setter's cast, but they have no
                    // entry in this list.
                    return new[]{
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Manual,ASStrings.DROPDOWN_SER_0000000B),
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.LimitState,ASStrings.DROPDOWN_SER_0000000C)
                    };
                }
            }

            [PropertyVisible(101)]
            public bool IsVisibleURBranch_DC_Welded
            {
                get
                {
                    // Visibility for id 101 follows the same rule as the other inputs and is asked
                    // of mConnection afresh on each read.
                    return mConnection.IsActive(101);
                }
            }

            /// <summary>
            /// URBranch_DC_EndConnectionType - ValueInput
            /// </summary>
            [PropertyAttribute(102, "LABEL_SER_00000187", typeof(ASStrings),
                OrderIndex = 02, IsLeading = false,
                Html = "EndConnectionType")]
            public int URBranch_DC_EndConnectionType
            {
                get
                {
                    // Converts the stored HollowSectionEndConnectionType to the integer key used
                    // by the seven-entry list below.
                    return Convert.ToInt32(mConnection.URBranch_DC_EndConnectionType);
                }
                // The equality test comes before the cast and the write. Picking the entry that is
                // already selected therefore writes nothing and raises no notification.
                set
                {
                    // Check whether value changed
                    if ((int)mConnection.URBranch_DC_EndConnectionType == value) return;

                    // Assign new value
                    mConnection.URBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)value;

                    // Notify of property change
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(102)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_EndConnectionTypeList
            {

                get
                {
                    // The seven keys are enum integers, not array positions. Reordering the
                    // entries changes only their order in the array; it does not change the value
                    // the setter receives for any choice.
                    return new[]{
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.None,ASStrings.DROPDOWN_SER_00000064),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Center,ASStrings.DROPDOWN_SER_0000008C),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.OverlapBottom,ASStrings.DROPDOWN_SER_0000008D),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.NonCircularFlange,ASStrings.DROPDOWN_SER_00000065),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.OverlapTop,ASStrings.DROPDOWN_SER_0000008E),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.OverlapBoth,ASStrings.DROPDOWN_SER_0000008F),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.AngleSingleSided,ASStrings.DROPDOWN_SER_00000090)
                    };
                }
            }

            [PropertyVisible(102)]
            public bool IsVisibleURBranch_DC_EndConnectionType
            {
                get
                {
                    // The end connection type dropdown appears only when mConnection reports id
                    // 102 as active.
                    return mConnection.IsActive(102);
                }
            }

            /// <summary>
            /// URBranch_s - ValueInput
            /// </summary>
            [PropertyAttribute(103, "LABEL_SER_0000021E", typeof(ASStrings),
                OrderIndex = 03, IsLeading = true,
                Html = "SetbackCBB")]
            [QuantitySpecifications("20 mm")]
            public Quantity URBranch_s
            {
                // URBranch_s is the only input in this zone marked IsLeading = true, and it
                // carries a QuantitySpecifications string of 20 mm. The getter hands back
                // mConnection's Quantity as it is.
                get
                {
                    return mConnection.URBranch_s;
                }
                // The early return depends on whatever == Quantity defines. When it reports the
                // two values equal, nothing is written and no notification is raised.
                set
                {
                    // Check whether value changed
                    if (mConnection.URBranch_s == value) return;

                    // Assign new value
                    mConnection.URBranch_s = value;

                    // Notify of property change
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(103)]
            public bool IsVisibleURBranch_s
            {
                get
                {
                    // The setback input is shown only when mConnection reports id 103 as active.
                    return mConnection.IsActive(103);
                }
            }

            /// <summary>
            /// URBranch_WithAngles - ValueInput
            /// </summary>
            [PropertyAttribute(104, "LABEL_SER_00000185", typeof(ASStrings),
                OrderIndex = 04, IsLeading = false,
                Html = "GussetAngles")]
            public bool URBranch_WithAngles
            {
                // A plain bool input. No PropertyValues member is declared for id 104, so it has
                // no list of choices.
                get
                {
                    return mConnection.URBranch_WithAngles;
                }
                // The notification names no single property, so it is not tied to
                // URBranch_WithAngles alone. The IsVisible flags in this class are not stored;
                // they are recomputed from mConnection.IsActive whenever they are read.
                set
                {
                    // Check whether value changed
                    if (mConnection.URBranch_WithAngles == value) return;

                    // Assign new value
                    mConnection.URBranch_WithAngles = value;

                    // Notify of property change
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(104)]
            public bool IsVisibleURBranch_WithAngles
            {
                get
                {
                    // The angles flag is shown only when mConnection reports id 104 as active.
                    return mConnection.IsActive(104);
                }
            }

            /// <summary>
            /// URBranch_WithPlates - ValueInput
            /// </summary>
            [PropertyAttribute(105, "LABEL_SER_00000186", typeof(ASStrings),
                OrderIndex = 05, IsLeading = false,
                Html = "GussetSplices")]
            public bool URBranch_WithPlates
            {
                get
                {
                    // Reads the splice plate flag from mConnection. Like URBranch_WithAngles, it
                    // has no list member.
                    return mConnection.URBranch_WithPlates;
                }
                // Writing the same bool again returns early, so repeated clicks on an unchanged
                // value raise no notification.
                set
                {
                    // Check whether value changed
                    if (mConnection.URBranch_WithPlates == value) return;

                    // Assign new value
                    mConnection.URBranch_WithPlates = value;

                    // Notify of property change
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(105)]
            public bool IsVisibleURBranch_WithPlates
            {
                get
                {
                    return mConnection.IsActive(105);
                }
            }

            /// <summary>
            /// URBranch_DC_EndTeeConnectorType - ValueInput
            /// </summary>
            [PropertyAttribute(106, "LABEL_SER_00000188", typeof(ASStrings),
                OrderIndex = 06, IsLeading = false,
                Html = "EndConnectionType")]
            public int URBranch_DC_EndTeeConnectorType
            {
                get
                {
                    // Converts the stored EndTeeConnectorType to the integer key used in
                    // URBranch_DC_EndTeeConnectorTypeList.
                    return Convert.ToInt32(mConnection.URBranch_DC_EndTeeConnectorType);
                }
                // The int is cast to EndTeeConnectorType only after the comparison with the stored
                // value, so an unchanged selection never reaches the assignment.
                set
                {
                    // Check whether value changed
                    if ((int)mConnection.URBranch_DC_EndTeeConnectorType == value) return;

                    // Assign new value
                    mConnection.URBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;

                    // Notify of property change
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(106)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_EndTeeConnectorTypeList
            {

                get
                {
                    // Two choices are offered, MODIFIED_END_TEE and END_TEE, each keyed by its
                    // enum integer.
                    return new[]{
                        new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.MODIFIED_END_TEE,ASStrings.DROPDOWN_SER_00000066),
                        new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.END_TEE,ASStrings.DROPDOWN_SER_00000067)
                    };
                }
            }

            [PropertyVisible(106)]
            public bool IsVisibleURBranch_DC_EndTeeConnectorType
            {
                get
                {
                    // The tee connector type dropdown is shown only when mConnection reports id
                    // 106 as active.
                    return mConnection.IsActive(106);
                }
            }

            /// <summary>
            /// URBranch_DC_EndTeeConnectorMaterial - ValueInput
            /// </summary>
            [PropertyAttribute(107, "LABEL_SER_00000033", typeof(ASStrings),
                OrderIndex = 07, IsLeading = false,
                Html = "MaterialAS-NZS")]
            public string URBranch_DC_EndTeeConnectorMaterial
            {
                // Ids 107 and 111 use the same label key and Html value but map to different
                // members of mConnection, so the two material inputs are stored separately.
                get
                {
                    return mConnection.URBranch_DC_EndTeeConnectorMaterial;
                }
                // String == compares by value. Setting the same text again, or null when null is
                // already stored, returns early without writing or notifying.
                set
                {
                    // Check whether value changed
                    if (mConnection.URBranch_DC_EndTeeConnectorMaterial == value) return;

                    // Assign new value
                    mConnection.URBranch_DC_EndTeeConnectorMaterial = value;

                    // Notify of property change
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(107)]
            public bool IsVisibleURBranch_DC_EndTeeConnectorMaterial
            {
                get
                {
                    // The tee connector material is shown only when mConnection reports id 107 as
                    // active.
                    return mConnection.IsActive(107);
                }
            }

            /// <summary>
            /// URBranch_DC_EndTeeSection - ValueInput
            /// </summary>
            [PropertyAttribute(108, "LABEL_SER_00000076", typeof(ASStrings),
                OrderIndex = 08, IsLeading = false,
                Html = "SectionTEN")]
            public string URBranch_DC_EndTeeSection
            {
                get
                {
                    // The section name is passed through as a string. No list or article method is
                    // declared for id 108, so the value is not checked against a set of choices.
                    return mConnection.URBranch_DC_EndTeeSection;
                }
                set
                {
                    // Check whether value changed
                    if (mConnection.URBranch_DC_EndTeeSection == value) return;

                    // Assign new value
                    mConnection.URBranch_DC_EndTeeSection = value;

                    // Notify of property change
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(108)]
            public bool IsVisibleURBranch_DC_EndTeeSection
            {
                get
                {
                    // The tee section input is shown only when mConnection reports id 108 as
                    // active.
                    return mConnection.IsActive(108);
                }
            }

            /// <summary>
            /// URBranch_DC_EndTeePlateThickness - ValueInput
            /// </summary>
            [PropertyAttribute(109, "LABEL_SER_00000189", typeof(ASStrings),
                OrderIndex = 09, IsLeading = false,
                Html = "EndConnectionType")]
            [QuantitySpecifications("10 mm")]
            public Quantity URBranch_DC_EndTeePlateThickness
            {
                // Carries a QuantitySpecifications string of 10 mm, and its Html value is the same
                // EndConnectionType value used by several other thickness and gap inputs.
                get
                {
                    return mConnection.URBranch_DC_EndTeePlateThickness;
                }
                // Follows the same compare, assign and notify order as the other Quantity inputs.
                // The write reaches mConnection only when == reports a difference.
                set
                {
                    // Check whether value changed
                    if (mConnection.URBranch_DC_EndTeePlateThickness == value) return;

                    // Assign new value
                    mConnection.URBranch_DC_EndTeePlateThickness = value;

                    // Notify of property change
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(109)]
            public bool IsVisibleURBranch_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.IsActive(109);
                }
            }

            /// <summary>
            /// URBranch_DC_EndFlangePlateThickness - ValueInput
            /// </summary>
            [PropertyAttribute(110, "LABEL_SER_0000018A", typeof(ASStrings),
                OrderIndex = 10, IsLeading = false,
                Html = "EndConnectionType")]
            [QuantitySpecifications("12 mm")]
            public Quantity URBranch_DC_EndFlangePlateThickness
            {
                get
                {
                    // This flange plate thickness input carries a 12 mm QuantitySpecifications
                    // string, while the tee, end plate, cover plate and splice gap inputs carry 10
                    // mm.
                    return mConnection.URBranch_DC_EndFlangePlateThickness;
                }
                set
                {
                    // Check whether value changed
                    if (mConnection.URBranch_DC_EndFlangePlateThickness == value) return;

                    // Assign new value
                    mConnection.URBranch_DC_EndFlangePlateThickness = value;

                    // Notify of property change
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(110)]
            public bool IsVisibleURBranch_DC_EndFlangePlateThickness
            {
                get
                {
                    // The flange plate thickness is shown only when mConnection reports id 110 as
                    // active.
                    return mConnection.IsActive(110);
                }
            }

            /// <summary>
            /// URBranch_DC_EndPlateMaterial - ValueInput
            /// </summary>
            [PropertyAttribute(111, "LABEL_SER_00000033", typeof(ASStrings),
                OrderIndex = 11, IsLeading = false,
                Html = "MaterialAS-NZS")]
            public string URBranch_DC_EndPlateMaterial
            {
                get
                {
                    // Reads the end plate material string. It is separate from
                    // URBranch_DC_EndTeeConnectorMaterial even though both show the same label.
                    return mConnection.URBranch_DC_EndPlateMaterial;
                }
                set
                {
                    // Check whether value changed
                    if (mConnection.URBranch_DC_EndPlateMaterial == value) return;

                    // Assign new value
                    mConnection.URBranch_DC_EndPlateMaterial = value;

                    // Notify of property change
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(111)]
            public bool IsVisibleURBranch_DC_EndPlateMaterial
            {
                get
                {
                    // The end plate material input is shown only when mConnection reports id 111
                    // as active.
                    return mConnection.IsActive(111);
                }
            }

            /// <summary>
            /// URBranch_DC_EndPlateThickness - ValueInput
            /// </summary>
            [PropertyAttribute(112, "LABEL_SER_0000018B", typeof(ASStrings),
                OrderIndex = 12, IsLeading = false,
                Html = "EndConnectionType")]
            [QuantitySpecifications("10 mm")]
            public Quantity URBranch_DC_EndPlateThickness
            {
                get
                {
                    // Returns the end plate thickness Quantity stored on mConnection.
                    return mConnection.URBranch_DC_EndPlateThickness;
                }
                set
                {
                    // Check whether value changed
                    if (mConnection.URBranch_DC_EndPlateThickness == value) return;

                    // Assign new value
                    mConnection.URBranch_DC_EndPlateThickness = value;

                    // Notify of property change
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(112)]
            public bool IsVisibleURBranch_DC_EndPlateThickness
            {
                get
                {
                    // The end plate thickness is shown only when mConnection reports id 112 as
                    // active.
                    return mConnection.IsActive(112);
                }
            }

            /// <summary>
            /// URPlateType - ValueInput
            /// </summary>
            [PropertyAttribute(113, "LABEL_SER_000000C1", typeof(ASStrings),
                OrderIndex = 13, IsLeading = false,
                Html = "PlateComponentType")]
            public int URPlateType
            {
                get
                {
                    // URPlateType maps onto mConnection.URPlateType and is shown as the integer of
                    // its PlateComponentType value.
                    return Convert.ToInt32(mConnection.URPlateType);
                }
                // The cast to PlateComponentType accepts any integer. The editor's choices are
                // bounded by URPlateTypeList, not by this setter.
                set
                {
                    // Check whether value changed
                    if ((int)mConnection.URPlateType == value) return;

                    // Assign new value
                    mConnection.URPlateType = (PlateComponentType)value;

                    // Notify of property change
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(113)]
            public DisplayedKeyValuePair<int>[] URPlateTypeList
            {

                get
                {
                    // Offers TopFlange and BottomFlange. URBranch_DC_CoverPlatesComponentTypeList
                    // builds the same two entries for a separate member of mConnection, so
                    // changing one does not change the other.
                    return new[]{
                        new DisplayedKeyValuePair<int>((int)PlateComponentType.TopFlange,ASStrings.DROPDOWN_SER_00000043),
                        new DisplayedKeyValuePair<int>((int)PlateComponentType.BottomFlange,ASStrings.DROPDOWN_SER_00000044)
                    };
                }
            }

            [PropertyVisible(113)]
            public bool IsVisibleURPlateType
            {
                get
                {
                    // The plate type dropdown is shown only when mConnection reports id 113 as
                    // active.
                    return mConnection.IsActive(113);
                }
            }

            /// <summary>
            /// URBranch_DC_CoverPlatesMaterial - ValueInput
            /// </summary>
            [PropertyAttribute(114, "LABEL_SER_00000222", typeof(ASStrings),
                OrderIndex = 14, IsLeading = false,
                Html = "MaterialAS-NZS")]
            public string URBranch_DC_CoverPlatesMaterial
            {
                get
                {
                    // The cover plate material is a plain string on mConnection. Id 114 also has
                    // an article method, which supplies the items to choose from.
                    return mConnection.URBranch_DC_CoverPlatesMaterial;
                }
                set
                {
                    // Check whether value changed
                    if (mConnection.URBranch_DC_CoverPlatesMaterial == value) return;

                    // Assign new value
                    mConnection.URBranch_DC_CoverPlatesMaterial = value;

                    // Notify of property change
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Supplies the article list for id 114 from
            /// mArticleFactoryURBranch_DC_CoverPlatesMaterial, using the same branching on Criteria
            /// as every other article method here. Null calls the no-argument CreateCollection. Two
            /// or more entries pass only the first two, so {"X","Y","Z"} gives
            /// CreateCollection("X","Y") and "Z" is ignored. Exactly one entry passes Criteria[0]
            /// alone.
            /// </summary>
            [PropertyArticleItemsValues(114, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] URBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                // Null is the only way to ask for the collection without criteria. An empty array
                // is not null and has a length of 0, so it falls to the single-entry branch, where
                // reading Criteria[0] throws IndexOutOfRangeException.
                if (Criteria != null)
                {
                    // Any entries after the second are never read.
                    if (Criteria.Length > 1)
                        return mArticleFactoryURBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
                    else
                        return mArticleFactoryURBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                }
                else
                    return mArticleFactoryURBranch_DC_CoverPlatesMaterial.CreateCollection();
            }

            [PropertyVisible(114)]
            public bool IsVisibleURBranch_DC_CoverPlatesMaterial
            {
                get
                {
                    // The cover plate material is shown only when mConnection reports id 114 as
                    // active.
                    return mConnection.IsActive(114);
                }
            }

            /// <summary>
            /// URBranch_DC_CoverPlatesSpliceGap - ValueInput
            /// </summary>
            [PropertyAttribute(115, "LABEL_SER_0000021A", typeof(ASStrings),
                OrderIndex = 15, IsLeading = false,
                Html = "EndConnectionType")]
            [QuantitySpecifications("10 mm")]
            public Quantity URBranch_DC_CoverPlatesSpliceGap
            {
                get
                {
                    // Returns the splice gap between the cover plates as a Quantity. Its
                    // QuantitySpecifications string is 10 mm.
                    return mConnection.URBranch_DC_CoverPlatesSpliceGap;
                }
                set
                {
                    // Check whether value changed
                    if (mConnection.URBranch_DC_CoverPlatesSpliceGap == value) return;

                    // Assign new value
                    mConnection.URBranch_DC_CoverPlatesSpliceGap = value;

                    // Notify of property change
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(115)]
            public bool IsVisibleURBranch_DC_CoverPlatesSpliceGap
            {
                get
                {
                    // The splice gap is shown only when mConnection reports id 115 as active.
                    return mConnection.IsActive(115);
                }
            }

            /// <summary>
            /// URBranch_DC_CoverPlatesThickness - ValueInput
            /// </summary>
            [PropertyAttribute(116, "LABEL_SER_0000021C", typeof(ASStrings),
                OrderIndex = 16, IsLeading = false,
                Html = "EndConnectionType")]
            [QuantitySpecifications("10 mm")]
            public Quantity URBranch_DC_CoverPlatesThickness
            {
                get
                {
                    // Returns the cover plate thickness Quantity from mConnection.
                    return mConnection.URBranch_DC_CoverPlatesThickness;
                }
                set
                {
                    // Check whether value changed
                    if (mConnection.URBranch_DC_CoverPlatesThickness == value) return;

                    // Assign new value
                    mConnection.URBranch_DC_CoverPlatesThickness = value;

                    // Notify of property change
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(116)]
            public bool IsVisibleURBranch_DC_CoverPlatesThickness
            {
                get
                {
                    // The cover plate thickness is shown only when mConnection reports id 116 as
                    // active.
                    return mConnection.IsActive(116);
                }
            }

            /// <summary>
            /// URBranch_DC_CoverPlatesComponentType - ValueInput
            /// </summary>
            [PropertyAttribute(117, "LABEL_SER_00000223", typeof(ASStrings),
                OrderIndex = 17, IsLeading = false,
                Html = "PlateComponentType")]
            public int URBranch_DC_CoverPlatesComponentType
            {
                get
                {
                    // Uses the PlateComponentType enum, the same one as URPlateType, but reads a
                    // different member of mConnection.
                    return Convert.ToInt32(mConnection.URBranch_DC_CoverPlatesComponentType);
                }
                // The comparison is made on the int before casting, so an unchanged TopFlange or
                // BottomFlange selection writes nothing.
                set
                {
                    // Check whether value changed
                    if ((int)mConnection.URBranch_DC_CoverPlatesComponentType == value) return;

                    // Assign new value
                    mConnection.URBranch_DC_CoverPlatesComponentType = (PlateComponentType)value;

                    // Notify of property change
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(117)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_CoverPlatesComponentTypeList
            {

                get
                {
                    return new[]{
                        new DisplayedKeyValuePair<int>((int)PlateComponentType.TopFlange,ASStrings.DROPDOWN_SER_00000043),
                        new DisplayedKeyValuePair<int>((int)PlateComponentType.BottomFlange,ASStrings.DROPDOWN_SER_00000044)
                    };
                }
            }

            [PropertyVisible(117)]
            public bool IsVisibleURBranch_DC_CoverPlatesComponentType
            {
                get
                {
                    // The cover plate component type is shown only when mConnection reports id 117
                    // as active.
                    return mConnection.IsActive(117);
                }
            }

            /// <summary>
            /// URBranch_DC_EndWeld - ValueInput
            /// </summary>
            [PropertyAttribute(118, "LABEL_SER_0000008E", typeof(ASStrings),
                OrderIndex = 18, IsLeading = false,
                Html = "FilletWeldsAS")]
            public string URBranch_DC_EndWeld
            {
                get
                {
                    // The end weld is kept as a string on mConnection. Its choices come from the
                    // article method for id 118 below, not from a PropertyValues list.
                    return mConnection.URBranch_DC_EndWeld;
                }
                set
                {
                    // Check whether value changed
                    if (mConnection.URBranch_DC_EndWeld == value) return;

                    // Assign new value
                    mConnection.URBranch_DC_EndWeld = value;

                    // Notify of property change
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds end weld articles from mArticleFactoryURBranch_DC_EndWeld. The label key is
            /// the same one used by the tie rod weld and general weld article methods, but each
            /// calls its own factory, so the three lists are built independently.
            /// </summary>
            [PropertyArticleItemsValues(118, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] URBranch_DC_EndWeldArticleContent(string[] Criteria)
            {
                // As in the other article methods, null selects the unfiltered collection. A
                // non-null array must hold at least one entry.
                if (Criteria != null)
                {
                    if (Criteria.Length > 1)
                        return mArticleFactoryURBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
                    else
                        return mArticleFactoryURBranch_DC_EndWeld.CreateCollection(Criteria[0]);
                }
                else
                    return mArticleFactoryURBranch_DC_EndWeld.CreateCollection();
            }

            [PropertyVisible(118)]
            public bool IsVisibleURBranch_DC_EndWeld
            {
                get
                {
                    // The end weld choice is shown only when mConnection reports id 118 as active.
                    return mConnection.IsActive(118);
                }
            }

            /// <summary>
            /// URBranch_DC_EndWeldSize - ValueInput
            /// </summary>
            [PropertyAttribute(119, "LABEL_SER_00000245", typeof(ASStrings),
                OrderIndex = 19, IsLeading = false,
                Html = "FilletWeldsAS")]
            [QuantitySpecifications("6 mm")]
            public Quantity URBranch_DC_EndWeldSize
            {
                get
                {
                    // The end weld size carries a 6 mm QuantitySpecifications string and shares
                    // its Html value with URBranch_DC_EndWeld.
                    return mConnection.URBranch_DC_EndWeldSize;
                }
                set
                {
                    // Check whether value changed
                    if (mConnection.URBranch_DC_EndWeldSize == value) return;

                    // Assign new value
                    mConnection.URBranch_DC_EndWeldSize = value;

                    // Notify of property change
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(119)]
            public bool IsVisibleURBranch_DC_EndWeldSize
            {
                get
                {
                    // The end weld size is shown only when mConnection reports id 119 as active.
                    return mConnection.IsActive(119);
                }
            }

            /// <summary>
            /// Serves the article list for id 125 from mArticleFactoryURBranch_DC_Bolts_bolt. The
            /// label key matches the claw and splice bolt article methods, but each uses a separate
            /// factory.
            /// </summary>
            [PropertyArticleItemsValues(125, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] URBranch_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // A single criterion such as {"A"} reaches CreateCollection("A"); a pair such as
                // {"A","B"} reaches CreateCollection("A","B").
                if (Criteria != null)
                {
                    if (Criteria.Length > 1)
                        return mArticleFactoryURBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                    else
                        return mArticleFactoryURBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                    return mArticleFactoryURBranch_DC_Bolts_bolt.CreateCollection();
            }

            /// <summary>
            /// Id 136 draws tie rod plate materials from
            /// mArticleFactoryURBranch_DC_TieRod_PlateMaterial, under the same label key as the
            /// cover plate, claw and splice material lists.
            /// </summary>
            [PropertyArticleItemsValues(136, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] URBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria != null)
                {
                    if (Criteria.Length > 1)
                        return mArticleFactoryURBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                    else
                        return mArticleFactoryURBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                }
                else
                    return mArticleFactoryURBranch_DC_TieRod_PlateMaterial.CreateCollection();
            }

            /// <summary>
            /// Id 140 serves tie rod weld articles from mArticleFactoryURBranch_DC_TieRod_Weld,
            /// using the same null and length rules on Criteria.
            /// </summary>
            [PropertyArticleItemsValues(140, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] URBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria != null)
                {
                    if (Criteria.Length > 1)
                        return mArticleFactoryURBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
                    else
                        return mArticleFactoryURBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                }
                else
                    return mArticleFactoryURBranch_DC_TieRod_Weld.CreateCollection();
            }

            /// <summary>
            /// Id 147 serves weld articles from mArticleFactoryURBranch_DC_Weld, which is a
            /// separate factory from the end weld and tie rod weld factories.
            /// </summary>
            [PropertyArticleItemsValues(147, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] URBranch_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria != null)
                {
                    if (Criteria.Length > 1)
                        return mArticleFactoryURBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
                    else
                        return mArticleFactoryURBranch_DC_Weld.CreateCollection(Criteria[0]);
                }
                else
                    return mArticleFactoryURBranch_DC_Weld.CreateCollection();
            }

            /// <summary>
            /// Id 150 lists claw angle articles from mArticleFactoryURBranch_Claw_Angle. Its label
            /// key is used by no other method here.
            /// </summary>
            [PropertyArticleItemsValues(150, "LABEL_SER_00000052", typeof(ASStrings))]
            public NameImagePair[] URBranch_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria != null)
                {
                    if (Criteria.Length > 1)
                        return mArticleFactoryURBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
                    else
                        return mArticleFactoryURBranch_Claw_Angle.CreateCollection(Criteria[0]);
                }
                else
                    return mArticleFactoryURBranch_Claw_Angle.CreateCollection();
            }

            /// <summary>
            /// Id 151 lists claw material articles from mArticleFactoryURBranch_Claw_Material,
            /// using the same three-way branching on Criteria.
            /// </summary>
            [PropertyArticleItemsValues(151, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] URBranch_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria != null)
                {
                    if (Criteria.Length > 1)
                        return mArticleFactoryURBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
                    else
                        return mArticleFactoryURBranch_Claw_Material.CreateCollection(Criteria[0]);
                }
                else
                    return mArticleFactoryURBranch_Claw_Material.CreateCollection();
            }

            /// <summary>
            /// Id 153 lists claw bolt articles from mArticleFactoryURBranch_Claw_Bolts_bolt.
            /// </summary>
            [PropertyArticleItemsValues(153, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] URBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria != null)
                {
                    if (Criteria.Length > 1)
                        return mArticleFactoryURBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                    else
                        return mArticleFactoryURBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                    return mArticleFactoryURBranch_Claw_Bolts_bolt.CreateCollection();
            }

            /// <summary>
            /// Id 162 lists splice material articles from mArticleFactoryURBranch_Splice_Material.
            /// </summary>
            [PropertyArticleItemsValues(162, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] URBranch_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria != null)
                {
                    if (Criteria.Length > 1)
                        return mArticleFactoryURBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
                    else
                        return mArticleFactoryURBranch_Splice_Material.CreateCollection(Criteria[0]);
                }
                else
                    return mArticleFactoryURBranch_Splice_Material.CreateCollection();
            }

            /// <summary>
            /// Id 164 lists splice bolt articles from mArticleFactoryURBranch_Splice_Bolts_bolt. As
            /// with every article method here, an empty Criteria array throws instead of returning
            /// the unfiltered collection, so pass null for that.
            /// </summary>
            [PropertyArticleItemsValues(164, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] URBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria != null)
                {
                    // Only the first two criteria are forwarded, even when more are supplied.
                    if (Criteria.Length > 1)
                        return mArticleFactoryURBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                    else
                        return mArticleFactoryURBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                    return mArticleFactoryURBranch_Splice_Bolts_bolt.CreateCollection();
            }

            #endregion Properties_Shared


            #endregion Properties


        }

    }

}
