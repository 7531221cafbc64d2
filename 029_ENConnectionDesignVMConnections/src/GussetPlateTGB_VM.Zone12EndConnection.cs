/*
 * Presents one zone's branch end-connection design data to a property editor by wrapping the
 * shared connection object mConnection. Each editable value is found through a property code from
 * GussetPlateTGBPropertiesCodes: the PropertyAttribute property reads and writes mConnection; a
 * matching IsVisible property asks mConnection.IsActive for the same code; and, where present, a
 * *List property or an *ArticleContent method supplies the choices. Setters write to mConnection
 * only when the value really changes and then call NotifyPropertiesChanged. The Claw and Splice
 * regions supply pick lists only, each drawn from its own article factory.
 */
using System;

using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;


using SteelFrameConnectionElements;


using Bentley.Structural.Units;

using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {

        #region Zone Design Data
        private partial class GussetPlateTGB_VM_Zone12: ConnectionDesignFrameworkVM.RegionZoneViewModel
        {       
            #region Branch Fin

            /// <summary>
            /// The editor works with an int while mConnection stores a ConnectionTypes value, so
            /// the getter casts the enum to int and the setter casts it back. The allowed keys are
            /// the ones built in URBranch_DC_WeldedList.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_Welded,
                "LABEL_SCR_0000009B", typeof(ENStrings), OrderIndex = 0, Html = "BoltedWeldedEN", IsLeading = false)]
            public int URBranch_DC_Welded
            {
                get { return (int)mConnection.URBranch_DC_Welded; }
                set
                {
                    // Comparing before writing means that choosing the current option again leaves
                    // mConnection untouched and raises no notification. The int is cast to the
                    // enum before the comparison. A C# enum cast accepts any int, so the only
                    // values that belong here are keys taken from the list property.
                    if (mConnection.URBranch_DC_Welded == (ConnectionTypes)value) return;
                    mConnection.URBranch_DC_Welded = (ConnectionTypes)value;
                    // The notification comes after the assignment. Handlers that read this getter
                    // back, or re-read any IsVisible property, therefore see the new state. Those
                    // IsVisible getters call mConnection.IsActive every time and cache nothing.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValuesAttribute carries the same code as the property above, and that shared
            /// code is what pairs the option list with the property. Each DisplayedKeyValuePair
            /// holds the int form of an enum member and its localized ENStrings text.
            /// </summary>
            [PropertyValuesAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_Welded)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_WeldedList
            {
                // A new array is built on every read, so each caller gets its own copy and the
                // ENStrings text is looked up at that moment. Options appear in the order Bolted,
                // Welded.
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, ENStrings.DROPDOWN_SCR_00000060), new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, ENStrings.DROPDOWN_SCR_00000061) }; }
            }

            /// <summary>
            /// Visibility is tied to the property by code alone. PropertyAttribute,
            /// PropertyValuesAttribute, PropertyVisibleAttribute and the IsActive argument must all
            /// use the same GussetPlateTGBPropertiesCodes member, or the editor pairs the wrong
            /// pieces.
            /// </summary>
            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_Welded)]
            public bool IsVisibleURBranch_DC_Welded
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch_Fin_Welded); }
            }

            /// <summary>
            /// Same int-to-enum pattern as URBranch_DC_Welded, this time with
            /// HollowSectionEndConnectionType. Its keys come from
            /// URBranch_DC_EndConnectionTypeList.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndConnectionType,
            "LABEL_SCR_000001B3", typeof(ENStrings), OrderIndex = 1, Html = "EndConnectionType", IsLeading = false)]
            public int URBranch_DC_EndConnectionType
            {
                get { return (int)mConnection.URBranch_DC_EndConnectionType; }
                set
                {
                    // The value is cast to HollowSectionEndConnectionType before comparing.
                    // Re-selecting the stored type therefore returns early without notifying.
                    if (mConnection.URBranch_DC_EndConnectionType == (HollowSectionEndConnectionType)value) return;
                    mConnection.URBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndConnectionType)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_EndConnectionTypeList
            {
                // Offers seven HollowSectionEndConnectionType members, Tee through ClawBackToBack.
                // The labels mix DROPDOWN_SCR and DROPDOWN_SER string keys. Each key is the enum
                // value cast to int, so reordering entries changes only the display order, not
                // what gets stored.
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Tee, ENStrings.DROPDOWN_SCR_0000006D), new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.TeeWithOptionalClaw, ENStrings.DROPDOWN_SER_00000008), new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.TeeWithOptionalSpliceBackToBack, ENStrings.DROPDOWN_SER_00000009), new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Claw, ENStrings.DROPDOWN_SCR_0000006E), new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.ClawWithOptionalSpliceBackToBack, ENStrings.DROPDOWN_SER_0000000A), new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.ClawWithOptionalSpliceSideBySide, ENStrings.DROPDOWN_SER_0000000B), new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.ClawBackToBack, ENStrings.DROPDOWN_SER_0000000C) }; }
            }

            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndConnectionType)]
            public bool IsVisibleURBranch_DC_EndConnectionType
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndConnectionType); }
            }

            /// <summary>
            /// This is the only property in this file marked IsLeading = true; every other
            /// PropertyAttribute here sets it to false. Like the other Quantity properties, it
            /// carries a QuantitySpecifications string in millimetres, here "20 mm".
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch__s,
            "LABEL_SER_00000008", typeof(ENStrings), OrderIndex = 2, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("20 mm")]
            public Quantity URBranch_s
            {
                get { return mConnection.URBranch_s; }
                // The whole compare, assign and notify sequence sits on one line. Equality is
                // whatever == means for Quantity, so a change counts only when that operator
                // reports a difference.
                set { if (mConnection.URBranch_s == value) return; mConnection.URBranch_s = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch__s)]
            public bool IsVisibleURBranch_s
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch__s); }
            }

            /// <summary>
            /// Bool properties pass straight through to mConnection with no conversion and have no
            /// option list. The setter still compares first, so setting the current state raises no
            /// notification.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_WithAngles, "LABEL_SCR_000001B1", typeof(ENStrings), OrderIndex = 3, Html = "GussetAngles", IsLeading = false)]
            public bool URBranch_WithAngles
            {
                get { return mConnection.URBranch_WithAngles; }
                set
                {
                    if (mConnection.URBranch_WithAngles == value) return;
                    mConnection.URBranch_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_WithAngles)]
            public bool IsVisibleURBranch_WithAngles
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch_Fin_WithAngles); }
            }

            /// <summary>
            /// Same pass-through bool pattern as URBranch_WithAngles, bound to the
            /// Branch_Fin_WithPlates code.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_WithPlates, "LABEL_SCR_000001B2", typeof(ENStrings), OrderIndex = 4, Html = "GussetSplices", IsLeading = false)]
            public bool URBranch_WithPlates
            {
                get { return mConnection.URBranch_WithPlates; }
                set
                {
                    if (mConnection.URBranch_WithPlates == value) return;
                    mConnection.URBranch_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_WithPlates)]
            public bool IsVisibleURBranch_WithPlates
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch_Fin_WithPlates); }
            }


            /// <summary>
            /// Maps the int shown in the editor to EndTeeConnectorType. Its list puts Welded before
            /// Bolted, the reverse of the Branch_Fin_Welded list. The stored value is the enum key,
            /// so only the display order differs.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndTeeConnectorType, "LABEL_SCR_000001B4", typeof(ENStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
            public int URBranch_DC_EndTeeConnectorType
            {
                get { return (int)mConnection.URBranch_DC_EndTeeConnectorType; }
                set
                {
                    if (mConnection.URBranch_DC_EndTeeConnectorType == (EndTeeConnectorType)value) return;
                    mConnection.URBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndTeeConnectorType)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_EndTeeConnectorTypeList
            {
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Welded, ENStrings.DROPDOWN_SCR_0000006F), new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Bolted, ENStrings.DROPDOWN_SCR_00000070) }; }
            }

            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndTeeConnectorType)]
            public bool IsVisibleURBranch_DC_EndTeeConnectorType
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndTeeConnectorType); }
            }

            /// <summary>
            /// String properties are compared with string ==, which compares content. Typing
            /// identical text writes nothing, and two nulls also count as equal. No check on the
            /// material text is made here before it is stored.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndTeeConnectorMaterial, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 6, Html = "MaterialEN", IsLeading = false)]
            public string URBranch_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.URBranch_DC_EndTeeConnectorMaterial; }
                set { if (mConnection.URBranch_DC_EndTeeConnectorMaterial == value) return; mConnection.URBranch_DC_EndTeeConnectorMaterial = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndTeeConnectorMaterial)]
            public bool IsVisibleURBranch_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndTeeConnectorMaterial); }
            }

            /// <summary>
            /// Same string pass-through as the tee connector material, bound to
            /// Branch_Fin_EndTeeConnectorSection.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndTeeConnectorSection, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 7, Html = "SectionTEN", IsLeading = false)]
            public string URBranch_DC_EndTeeSection
            {
                get { return mConnection.URBranch_DC_EndTeeSection; }
                set { if (mConnection.URBranch_DC_EndTeeSection == value) return; mConnection.URBranch_DC_EndTeeSection = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndTeeConnectorSection)]
            public bool IsVisibleURBranch_DC_EndTeeSection
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndTeeConnectorSection); }
            }

            /// <summary>
            /// The attribute code is Branch_Fin_EndStub150EndPlateWeldBoltedThickness even though
            /// the property is named for a tee plate. It is this code, not the name, that links the
            /// property to its visibility and to mConnection.IsActive. Several thickness properties
            /// in this region share Html = "EndConnectionType".
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndStub150EndPlateWeldBoltedThickness,
            "LABEL_SER_00000009", typeof(ENStrings), OrderIndex = 8, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity URBranch_DC_EndTeePlateThickness
            {
                get { return mConnection.URBranch_DC_EndTeePlateThickness; }
                set { if (mConnection.URBranch_DC_EndTeePlateThickness == value) return; mConnection.URBranch_DC_EndTeePlateThickness = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndStub150EndPlateWeldBoltedThickness)]
            public bool IsVisibleURBranch_DC_EndTeePlateThickness
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndStub150EndPlateWeldBoltedThickness); }
            }

            /// <summary>
            /// Bound to Branch_Fin_EndTeeConnectionPlateThickness, with a default specification of
            /// "12 mm". The setter follows the same compare-then-notify rule as the other Quantity
            /// setters.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndTeeConnectionPlateThickness,
            "LABEL_SER_0000000A", typeof(ENStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Quantity URBranch_DC_EndFlangePlateThickness
            {
                get { return mConnection.URBranch_DC_EndFlangePlateThickness; }
                set { if (mConnection.URBranch_DC_EndFlangePlateThickness == value) return; mConnection.URBranch_DC_EndFlangePlateThickness = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndTeeConnectionPlateThickness)]
            public bool IsVisibleURBranch_DC_EndFlangePlateThickness
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndTeeConnectionPlateThickness); }
            }

            /// <summary>
            /// Uses the same label key, LABEL_SCR_00000049, as URBranch_DC_EndTeeConnectorMaterial.
            /// The two stay separate editor entries because their property codes differ.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndStubPlateMaterial,
            "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 10, Html = "MaterialEN", IsLeading = false)]
            public string URBranch_DC_EndPlateMaterial
            {
                get { return mConnection.URBranch_DC_EndPlateMaterial; }
                set { if (mConnection.URBranch_DC_EndPlateMaterial == value) return; mConnection.URBranch_DC_EndPlateMaterial = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndStubPlateMaterial)]
            public bool IsVisibleURBranch_DC_EndPlateMaterial
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndStubPlateMaterial); }
            }

            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndStubPlateThickness,
            "LABEL_SCR_000000AA", typeof(ENStrings), OrderIndex = 11, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity URBranch_DC_EndPlateThickness
            {
                get { return mConnection.URBranch_DC_EndPlateThickness; }
                set { if (mConnection.URBranch_DC_EndPlateThickness == value) return; mConnection.URBranch_DC_EndPlateThickness = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndStubPlateThickness)]
            public bool IsVisibleURBranch_DC_EndPlateThickness
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndStubPlateThickness); }
            }

            /// <summary>
            /// Bound to Branch_Fin_EndStub150EndPlateWeldBoltedMaterial. That same code also keys
            /// the article pick list and the visibility property just below.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndStub150EndPlateWeldBoltedMaterial,
            "LABEL_SER_0000000B", typeof(ENStrings), OrderIndex = 12, Html = "MaterialEN", IsLeading = false)]
            public string URBranch_DC_CoverPlatesMaterial
            {
                get { return mConnection.URBranch_DC_CoverPlatesMaterial; }
                set { if (mConnection.URBranch_DC_CoverPlatesMaterial == value) return; mConnection.URBranch_DC_CoverPlatesMaterial = value; NotifyPropertiesChanged(); }
            }


            /// <summary>
            /// Returns the choices for the cover plate material, chosen by how many criteria
            /// arrive. Null calls CreateCollection with no arguments. An array of length one passes
            /// Criteria[0]. Two or more pass only Criteria[0] and Criteria[1], so {"a","b","c"}
            /// becomes CreateCollection("a","b"). A non-null array needs at least one element,
            /// because Criteria[0] is read whenever Criteria is not null.
            /// </summary>
            [PropertyArticleItemsValuesAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndStub150EndPlateWeldBoltedMaterial, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] URBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBranch_DC_CoverPlatesMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndStub150EndPlateWeldBoltedMaterial)]
            public bool IsVisibleURBranch_DC_CoverPlatesMaterial
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndStub150EndPlateWeldBoltedMaterial); }
            }

            /// <summary>
            /// Cover plate splice gap, bound to Branch_Fin_EndStub150EndPlateWeldBoltedSpliceGap,
            /// with a "10 mm" specification.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndStub150EndPlateWeldBoltedSpliceGap,
            "LABEL_SER_0000000C", typeof(ENStrings), OrderIndex = 13, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity URBranch_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.URBranch_DC_CoverPlatesSpliceGap; }
                set { if (mConnection.URBranch_DC_CoverPlatesSpliceGap == value) return; mConnection.URBranch_DC_CoverPlatesSpliceGap = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndStub150EndPlateWeldBoltedSpliceGap)]
            public bool IsVisibleURBranch_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndStub150EndPlateWeldBoltedSpliceGap); }
            }

            /// <summary>
            /// The code name ends in Thickness1, which keeps it distinct from the
            /// Branch_Fin_EndStub150EndPlateWeldBoltedThickness code already used by
            /// URBranch_DC_EndTeePlateThickness.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndStub150EndPlateWeldBoltedThickness1,
            "LABEL_SER_0000000D", typeof(ENStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity URBranch_DC_CoverPlatesThickness
            {
                get { return mConnection.URBranch_DC_CoverPlatesThickness; }
                set { if (mConnection.URBranch_DC_CoverPlatesThickness == value) return; mConnection.URBranch_DC_CoverPlatesThickness = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndStub150EndPlateWeldBoltedThickness1)]
            public bool IsVisibleURBranch_DC_CoverPlatesThickness
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndStub150EndPlateWeldBoltedThickness1); }
            }

            /// <summary>
            /// The end weld is held as a string. Its selectable entries come from
            /// URBranch_DC_EndWeldArticleContent under the same Branch_Fin_EndWeld code.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndWeld, "LABEL_SCR_0000005D", typeof(ENStrings), OrderIndex = 15, Html = "FilletWeldsEN", IsLeading = false)]
            public string URBranch_DC_EndWeld
            {
                get { return mConnection.URBranch_DC_EndWeld; }
                set { if (mConnection.URBranch_DC_EndWeld == value) return; mConnection.URBranch_DC_EndWeld = value; NotifyPropertiesChanged(); }
            }

            [PropertyArticleItemsValuesAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndWeld, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] URBranch_DC_EndWeldArticleContent(string[] Criteria)
            {
                // Same null, one-element and two-element dispatch as the cover plate material
                // list, here against the end weld factory.
                if (Criteria == null) return mArticleFactoryURBranch_DC_EndWeld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBranch_DC_EndWeld.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndWeld)]
            public bool IsVisibleURBranch_DC_EndWeld
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndWeld); }
            }

            /// <summary>
            /// Numeric weld size that sits next to the string end weld. It has its own code and
            /// visibility, so each can be shown or hidden on its own.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndWeldSize, "LABEL_SER_0000001A", typeof(ENStrings), OrderIndex = 16, Html = "FilletWeldsEN", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity URBranch_DC_EndWeldSize
            {
                get { return mConnection.URBranch_DC_EndWeldSize; }
                set { if (mConnection.URBranch_DC_EndWeldSize == value) return; mConnection.URBranch_DC_EndWeldSize = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndWeldSize)]
            public bool IsVisibleURBranch_DC_EndWeldSize
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndWeldSize); }
            }

            /// <summary>
            /// This is the only PropertyAttribute in this file without an Html argument. Otherwise
            /// it follows the int-to-enum pattern, here for WeldTypeDraw.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_WeldTypeDraw, "LABEL_SER_0000000F", typeof(ENStrings), OrderIndex = 17, IsLeading = false)]
            public int URBranch_DC_EndWeldType
            {
                get { return (int)mConnection.URBranch_DC_EndWeldType; }
                set
                {
                    if (mConnection.URBranch_DC_EndWeldType == (WeldTypeDraw)value) return;
                    mConnection.URBranch_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_WeldTypeDraw)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_EndWeldTypeList
            {
                // Two options, Slot then Fillet, each keyed by the int value of its WeldTypeDraw
                // member.
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Slot, ENStrings.DROPDOWN_SCR_00000021), new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Fillet, ENStrings.DROPDOWN_SCR_00000022) }; }
            }

            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_WeldTypeDraw)]
            public bool IsVisibleURBranch_DC_EndWeldType
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch_Fin_WeldTypeDraw); }
            }

            /// <summary>
            /// Tee stem-to-flange weld size, with a default specification of "8 mm". Standard
            /// compare-then-notify setter.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndTeeStemFlangeWeldSize, "LABEL_SER_00000010", typeof(ENStrings), OrderIndex = 18, Html = "FilletWeldsEN", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity URBranch_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.URBranch_DC_EndTeeStemFlangeWeldSize; }
                set { if (mConnection.URBranch_DC_EndTeeStemFlangeWeldSize == value) return; mConnection.URBranch_DC_EndTeeStemFlangeWeldSize = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndTeeStemFlangeWeldSize)]
            public bool IsVisibleURBranch_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch_Fin_EndTeeStemFlangeWeldSize); }
            }

            /// <summary>
            /// Unlike its neighbours, this name has no _DC_ part, yet it is bound through
            /// Branch_Fin_SlottedWeldLength like the rest of the region. Its OrderIndex is 19,
            /// continuing the run that starts at 0 in URBranch_DC_Welded.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_SlottedWeldLength,
            "LABEL_SER_0000001B", typeof(ENStrings), OrderIndex = 19, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity URBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.URBranchDirectlyBoltedEndPlateSlottedWeldLength; }
                set { if (mConnection.URBranchDirectlyBoltedEndPlateSlottedWeldLength == value) return; mConnection.URBranchDirectlyBoltedEndPlateSlottedWeldLength = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_SlottedWeldLength)]
            public bool IsVisibleURBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch_Fin_SlottedWeldLength); }
            }

            /// <summary>
            /// The bolt is stored as a string. LABEL_SCR_000000BA serves both as this property's
            /// label and as the label of its article list below.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_Bolts_bolt, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 20, Html = "BoltsAS", IsLeading = false)]
            public string URBranch_DC_Bolts_bolt
            {
                get { return mConnection.URBranch_DC_Bolts_bolt; }
                set { if (mConnection.URBranch_DC_Bolts_bolt == value) return; mConnection.URBranch_DC_Bolts_bolt = value; NotifyPropertiesChanged(); }
            }

            [PropertyArticleItemsValuesAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_Bolts_bolt, "LABEL_SCR_000000BA", typeof(ENStrings))]
            public NameImagePair[] URBranch_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // Same dispatch on the number of criteria. Only the first two entries of Criteria
                // are ever passed on.
                if (Criteria == null) return mArticleFactoryURBranch_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisibleAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Fin_Bolts_bolt)]
            public bool IsVisibleURBranch_DC_Bolts_bolt
            {
                get { return mConnection.IsActive((int)GussetPlateTGBPropertiesCodes.Branch_Fin_Bolts_bolt); }
            }
            #endregion Branch Fin

            #region Branch Claw

            /// <summary>
            /// From here on, each method only supplies a pick list for one Branch_Claw_* code,
            /// using its own factory and the same null, one or two criteria dispatch. The code in
            /// each attribute must match the property that uses the list.
            /// </summary>
            [PropertyArticleItemsValuesAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Claw_TieRod_PlateMaterial, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] URBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBranch_DC_TieRod_PlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Tie rod weld choices, under label LABEL_SCR_00000091. That label is shared with the
            /// other weld lists in this class.
            /// </summary>
            [PropertyArticleItemsValuesAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Claw_TieRod_Weld, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] URBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBranch_DC_TieRod_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Claw weld choices. The dispatch matches the tie rod weld list, but draws from a
            /// separate factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Claw_Weld, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] URBranch_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBranch_DC_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBranch_DC_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Claw angle choices, the only list here labelled LABEL_SCR_0000008A. Passing criteria
            /// narrows the list through the factory's CreateCollection overloads.
            /// </summary>
            [PropertyArticleItemsValuesAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Claw_Angle, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] URBranch_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBranch_Claw_Angle.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBranch_Claw_Angle.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Claw material choices. They use the same label key as the other material lists but a
            /// separate factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Claw_Material, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] URBranch_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBranch_Claw_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBranch_Claw_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Claw bolt choices under Branch_Claw_Bolts_bolt. The behaviour is the same as the fin
            /// bolt list, with a different factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Claw_Bolts_bolt, "LABEL_SCR_000000BA", typeof(ENStrings))]
            public NameImagePair[] URBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBranch_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion Branch Claw

            #region Branch Splice

            /// <summary>
            /// The Splice region also supplies pick lists only, keyed by Branch_Splice_* codes.
            /// Here the list is splice material.
            /// </summary>
            [PropertyArticleItemsValuesAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Splice_Material, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] URBranch_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBranch_Splice_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBranch_Splice_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Splice bolt choices. With a null Criteria the whole unfiltered collection is
            /// returned.
            /// </summary>
            [PropertyArticleItemsValuesAttribute((int)GussetPlateTGBPropertiesCodes.Branch_Splice_Bolts_bolt, "LABEL_SCR_000000BA", typeof(ENStrings))]
            public NameImagePair[] URBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBranch_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion Branch Splice

        }
        #endregion Zone Design Data

    }
}
