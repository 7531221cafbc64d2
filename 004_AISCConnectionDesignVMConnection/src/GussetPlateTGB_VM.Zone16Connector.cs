/*
 * Binds one block of connection settings to a property editor. Each public property reads and
 * writes the member of the same name on mConnection, and is tied by a numeric id to a dropdown
 * list (PropertyValues), a visibility getter (PropertyVisible) or an article list
 * (PropertyArticleItemsValues). Setters turn the editor's value into the model's type and return
 * early when the model already holds that value. Otherwise they write it and call
 * NotifyPropertiesChanged. Visibility is not stored here: every IsVisible getter asks
 * mConnection.IsActive with its property's id on each read, so it follows the model's current
 * state.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using ConnectionDesignFrameworkVM.Database;
using General.Core;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Verschillende zones
        private partial class GussetPlateTGB_VM_Zone16 : RegionZoneViewModel
        {

            #region Articles
            /// <summary>
            /// Article lookup for id 503. The Criteria array chooses which CreateCollection
            /// overload of the weld article factory runs. Null gives the unfiltered collection, and
            /// an array of one element passes that element alone. An array of two or more passes
            /// only the first two, so any third and later entries are dropped. Example:
            /// {"A","B","C"} calls CreateCollection("A","B").
            /// </summary>
            [PropertyArticleItemsValues(503, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBranch_DC_WeldArticleContent(string[] Criteria)
            {
                // The null test has to come before any use of Criteria.Length, because reading
                // Length on a null array throws.
                if (Criteria == null) return mArticleFactoryLRBranch_DC_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBranch_DC_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same three-way dispatch as the weld lookup, run against the angle article factory
            /// under id 506.
            /// </summary>
            [PropertyArticleItemsValues(506, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LRBranch_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBranch_Claw_Angle.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBranch_Claw_Angle.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Material lookup for id 507. Its label key LABEL_SCR_00000276 is also used by the
            /// splice material lookup (518), so both show the same caption while drawing on
            /// separate factories.
            /// </summary>
            [PropertyArticleItemsValues(507, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBranch_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBranch_Claw_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBranch_Claw_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt articles for id 509. The label key LABEL_SCR_0000007F recurs on 519 and on the
            /// bolt text property 482 further down.
            /// </summary>
            [PropertyArticleItemsValues(509, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBranch_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Splice material articles (id 518), with the same null, single or pair dispatch as
            /// above.
            /// </summary>
            [PropertyArticleItemsValues(518, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBranch_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBranch_Splice_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBranch_Splice_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Splice bolt articles (id 519). None of the article ids 503, 506, 507, 509, 518 and
            /// 519 falls inside the property range 459 to 482 used below, so they cannot collide
            /// with those ids.
            /// </summary>
            [PropertyArticleItemsValues(519, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBranch_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region IGussetPlateTGB

            /// <summary>
            /// First of twenty-four editable properties, with ids 459 to 482 and OrderIndex 0 to 23
            /// in the same order. Id minus 459 gives the OrderIndex; for example, 470 sits at 11.
            /// Each id is shared by a PropertyVisible getter and, for enum-backed choices, by a
            /// PropertyValues list.
            /// </summary>
            [PropertyAttribute(459, "LABEL_SER_00000005", typeof(AISCStrings), OrderIndex = 0, Html = "BoltedBraceConnectorType", IsLeading = false)]
            public int LRBranch_ConnectorType
            {
                // Convert.ToInt32 on the enum yields its underlying number. That number is the key
                // the dropdown list uses, so the editor can match the current value to one of its
                // entries.
                get { return Convert.ToInt32(mConnection.LRBranch_ConnectorType); }
                set
                {
                    // The incoming int is cast to BraceConnectorType before the comparison. When
                    // it equals the stored value the setter returns, so choosing the same entry
                    // again writes nothing and raises no notification.
                    if (mConnection.LRBranch_ConnectorType == (BraceConnectorType)value) return;
                    mConnection.LRBranch_ConnectorType = (BraceConnectorType)value;
                    // NotifyPropertiesChanged takes no property name, and it runs only after a
                    // real change has been written.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two choices. The keys come from the same Convert.ToInt32 the getter uses, so a key
            /// picked here goes through the setter's cast back to the same enum member. A new array
            /// is built on every get.
            /// </summary>
            [PropertyValues(459)]
            public DisplayedKeyValuePair<int>[] LRBranch_ConnectorTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(BraceConnectorType.DoubleClaw), AISCStrings.DROPDOWN_MAR_00000005),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(BraceConnectorType.DoubleSplicePlates), AISCStrings.DROPDOWN_MAR_00000006)
                    };
                }
            }

            /// <summary>
            /// Computed on every read from mConnection.IsActive(459), with nothing cached, so it
            /// reflects the model after any setter in this class has written.
            /// </summary>
            [PropertyVisible(459)]
            public bool IsVisibleLRBranch_ConnectorType
            {
                get { return mConnection.IsActive(459); }
            }

            /// <summary>
            /// Same int-to-enum pattern as the connector type, here backed by ConnectionTypes.
            /// </summary>
            [PropertyAttribute(460, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 1, Html = "BoltedWelded", IsLeading = false)]
            public int LRBranch_DC_Welded
            {
                get { return Convert.ToInt32(mConnection.LRBranch_DC_Welded); }
                set
                {
                    // The cast to ConnectionTypes happens before the equality test, so the
                    // comparison is between enum values rather than ints.
                    if (mConnection.LRBranch_DC_Welded == (ConnectionTypes)value) return;
                    mConnection.LRBranch_DC_Welded = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Bolted then Welded, keyed by their ConnectionTypes numbers, which match what the
            /// getter returns.
            /// </summary>
            [PropertyValues(460)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_WeldedList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(ConnectionTypes.Bolted), AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(ConnectionTypes.Welded), AISCStrings.DROPDOWN_JOA_0000000F)
                    };
                }
            }

            [PropertyVisible(460)]
            public bool IsVisibleLRBranch_DC_Welded
            {
                get { return mConnection.IsActive(460); }
            }

            /// <summary>
            /// End connection choice, backed by HollowSectionEndConnectionType through the same int
            /// round trip.
            /// </summary>
            [PropertyAttribute(461, "LABEL_JOA_0000001E", typeof(AISCStrings), OrderIndex = 2, Html = "EndConnectionType", IsLeading = false)]
            public int LRBranch_DC_EndConnectionType
            {
                get { return Convert.ToInt32(mConnection.LRBranch_DC_EndConnectionType); }
                set
                {
                    if (mConnection.LRBranch_DC_EndConnectionType == (HollowSectionEndConnectionType)value) return;
                    mConnection.LRBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Seven entries, None first. The array order is the order the choices appear in, and
            /// it is independent of the enum's numeric values.
            /// </summary>
            [PropertyValues(461)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_EndConnectionTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(HollowSectionEndConnectionType.None), AISCStrings.DROPDOWN_JOA_00000080),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(HollowSectionEndConnectionType.EndWeldRolled), AISCStrings.DROPDOWN_SER_00000003),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(HollowSectionEndConnectionType.EndWeldFormed), AISCStrings.DROPDOWN_SER_00000004),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(HollowSectionEndConnectionType.Stub), AISCStrings.DROPDOWN_JOA_000000B5),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(HollowSectionEndConnectionType.EndPlateRolled), AISCStrings.DROPDOWN_SER_00000005),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(HollowSectionEndConnectionType.EndPlateFormed), AISCStrings.DROPDOWN_SER_00000006),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(HollowSectionEndConnectionType.EndTeeFormed), AISCStrings.DROPDOWN_SER_00000007)
                    };
                }
            }

            [PropertyVisible(461)]
            public bool IsVisibleLRBranch_DC_EndConnectionType
            {
                get { return mConnection.IsActive(461); }
            }

            /// <summary>
            /// The only property in this block with IsLeading = true; all the others pass false. It
            /// holds a Quantity, so there is no enum conversion, and the setter compares Quantity
            /// values with == before writing.
            /// </summary>
            [PropertyAttribute(462, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 3, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBranch_s
            {
                get { return mConnection.LRBranch_s; }
                set
                {
                    if (mConnection.LRBranch_s == value) return;
                    mConnection.LRBranch_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(462)]
            public bool IsVisibleLRBranch_s
            {
                get { return mConnection.IsActive(462); }
            }

            /// <summary>
            /// Plain bool flag. The setter compares the raw bool, so only a real toggle writes to
            /// the model and notifies.
            /// </summary>
            [PropertyAttribute(463, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 4, Html = "GussetAngles", IsLeading = false)]
            public bool LRBranch_WithAngles
            {
                get { return mConnection.LRBranch_WithAngles; }
                set
                {
                    if (mConnection.LRBranch_WithAngles == value) return;
                    mConnection.LRBranch_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(463)]
            public bool IsVisibleLRBranch_WithAngles
            {
                get { return mConnection.IsActive(463); }
            }
            
            /// <summary>
            /// Second bool flag, sitting beside the angles flag. Each writes its own member, and
            /// nothing here ties one to the other.
            /// </summary>
            [PropertyAttribute(464, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 5, Html = "GussetSplices", IsLeading = false)]
            public bool LRBranch_WithPlates
            {
                get { return mConnection.LRBranch_WithPlates; }
                set
                {
                    if (mConnection.LRBranch_WithPlates == value) return;
                    mConnection.LRBranch_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(464)]
            public bool IsVisibleLRBranch_WithPlates
            {
                get { return mConnection.IsActive(464); }
            }

            /// <summary>
            /// Backed by EndTeeConnectorType and converted through int like the other enum choices.
            /// </summary>
            [PropertyAttribute(465, "LABEL_JOA_0000001F", typeof(AISCStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
            public int LRBranch_DC_EndTeeConnectorType
            {
                get { return Convert.ToInt32(mConnection.LRBranch_DC_EndTeeConnectorType); }
                set
                {
                    if (mConnection.LRBranch_DC_EndTeeConnectorType == (EndTeeConnectorType)value) return;
                    mConnection.LRBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two keys, None and WeldedEndPlate.
            /// </summary>
            [PropertyValues(465)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_EndTeeConnectorTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(EndTeeConnectorType.None), AISCStrings.DROPDOWN_JOA_000000B6),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(EndTeeConnectorType.WeldedEndPlate), AISCStrings.DROPDOWN_JOA_000000B7)
                    };
                }
            }

            [PropertyVisible(465)]
            public bool IsVisibleLRBranch_DC_EndTeeConnectorType
            {
                get { return mConnection.IsActive(465); }
            }

            /// <summary>
            /// Material name held as a string. C# string == compares content, so assigning an equal
            /// string built elsewhere still counts as unchanged and does not notify. Its label key
            /// is also used by id 470.
            /// </summary>
            [PropertyAttribute(466, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 7, Html = "Material", IsLeading = false)]
            public String LRBranch_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.LRBranch_DC_EndTeeConnectorMaterial; }
                set
                {
                    if (mConnection.LRBranch_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.LRBranch_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(466)]
            public bool IsVisibleLRBranch_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.IsActive(466); }
            }

            /// <summary>
            /// Section name as a string, stored as given with no lookup or validation in this
            /// class.
            /// </summary>
            [PropertyAttribute(467, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 8, Html = "SectionTEN", IsLeading = false)]
            public String LRBranch_DC_EndTeeSection
            {
                get { return mConnection.LRBranch_DC_EndTeeSection; }
                set
                {
                    if (mConnection.LRBranch_DC_EndTeeSection == value) return;
                    mConnection.LRBranch_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(467)]
            public bool IsVisibleLRBranch_DC_EndTeeSection
            {
                get { return mConnection.IsActive(467); }
            }

            /// <summary>
            /// A Quantity with the Html tag EndConnectionType. That tag is shared by ids 461, 465,
            /// 468, 469, 471, 473 and 474, while each keeps its own label key.
            /// </summary>
            [PropertyAttribute(468, "LABEL_SER_0000006B", typeof(AISCStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LRBranch_DC_EndTeePlateThickness
            {
                get { return mConnection.LRBranch_DC_EndTeePlateThickness; }
                set
                {
                    if (mConnection.LRBranch_DC_EndTeePlateThickness == value) return;
                    mConnection.LRBranch_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(468)]
            public bool IsVisibleLRBranch_DC_EndTeePlateThickness
            {
                get { return mConnection.IsActive(468); }
            }

            /// <summary>
            /// Another Quantity, written straight through with the same equality guard.
            /// </summary>
            [PropertyAttribute(469, "LABEL_SER_0000006C", typeof(AISCStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LRBranch_DC_EndFlangePlateThickness
            {
                get { return mConnection.LRBranch_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.LRBranch_DC_EndFlangePlateThickness == value) return;
                    mConnection.LRBranch_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(469)]
            public bool IsVisibleLRBranch_DC_EndFlangePlateThickness
            {
                get { return mConnection.IsActive(469); }
            }

            /// <summary>
            /// Plate material string. It reuses label key LABEL_SCR_0000002D from id 466 but writes
            /// a different model member.
            /// </summary>
            [PropertyAttribute(470, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 11, Html = "Material", IsLeading = false)]
            public String LRBranch_DC_EndPlateMaterial
            {
                get { return mConnection.LRBranch_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.LRBranch_DC_EndPlateMaterial == value) return;
                    mConnection.LRBranch_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(470)]
            public bool IsVisibleLRBranch_DC_EndPlateMaterial
            {
                get { return mConnection.IsActive(470); }
            }

            /// <summary>
            /// Quantity thickness under id 471. Its visibility, like every other here, comes from
            /// IsActive with its own id.
            /// </summary>
            [PropertyAttribute(471, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LRBranch_DC_EndPlateThickness
            {
                get { return mConnection.LRBranch_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.LRBranch_DC_EndPlateThickness == value) return;
                    mConnection.LRBranch_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(471)]
            public bool IsVisibleLRBranch_DC_EndPlateThickness
            {
                get { return mConnection.IsActive(471); }
            }

            /// <summary>
            /// Cover plate material string, with the usual content comparison before the write.
            /// </summary>
            [PropertyAttribute(472, "LABEL_SER_00000035", typeof(AISCStrings), OrderIndex = 13, Html = "Material", IsLeading = false)]
            public String LRBranch_DC_CoverPlatesMaterial
            {
                get { return mConnection.LRBranch_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.LRBranch_DC_CoverPlatesMaterial == value) return;
                    mConnection.LRBranch_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(472)]
            public bool IsVisibleLRBranch_DC_CoverPlatesMaterial
            {
                get { return mConnection.IsActive(472); }
            }

            /// <summary>
            /// Gap as a Quantity; an unchanged value returns before NotifyPropertiesChanged.
            /// </summary>
            [PropertyAttribute(473, "LABEL_SER_0000006D", typeof(AISCStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LRBranch_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.LRBranch_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.LRBranch_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.LRBranch_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(473)]
            public bool IsVisibleLRBranch_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.IsActive(473); }
            }

            /// <summary>
            /// Cover plate thickness as a Quantity, stored under id 474.
            /// </summary>
            [PropertyAttribute(474, "LABEL_SER_0000006E", typeof(AISCStrings), OrderIndex = 15, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LRBranch_DC_CoverPlatesThickness
            {
                get { return mConnection.LRBranch_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.LRBranch_DC_CoverPlatesThickness == value) return;
                    mConnection.LRBranch_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(474)]
            public bool IsVisibleLRBranch_DC_CoverPlatesThickness
            {
                get { return mConnection.IsActive(474); }
            }

            /// <summary>
            /// Weld held as a string, whereas the weld size just below is an Int32. The two are
            /// separate members with no link made in this class.
            /// </summary>
            [PropertyAttribute(475, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 16, Html = "FilletWeld", IsLeading = false)]
            public String LRBranch_DC_EndWeld
            {
                get { return mConnection.LRBranch_DC_EndWeld; }
                set
                {
                    if (mConnection.LRBranch_DC_EndWeld == value) return;
                    mConnection.LRBranch_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(475)]
            public bool IsVisibleLRBranch_DC_EndWeld
            {
                get { return mConnection.IsActive(475); }
            }

            /// <summary>
            /// Int32 passed through unchanged. Unlike the enum-backed properties there is no
            /// Convert call, so the editor's int and the model's int are compared directly.
            /// </summary>
            [PropertyAttribute(476, "LABEL_SER_0000006F", typeof(AISCStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            public Int32 LRBranch_DC_EndWeldD
            {
                get { return mConnection.LRBranch_DC_EndWeldD; }
                set
                {
                    if (mConnection.LRBranch_DC_EndWeldD == value) return;
                    mConnection.LRBranch_DC_EndWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(476)]
            public bool IsVisibleLRBranch_DC_EndWeldD
            {
                get { return mConnection.IsActive(476); }
            }
            
            /// <summary>
            /// The only property in this block with no Html value. It follows the same enum
            /// pattern, backed by WeldTypeDraw.
            /// </summary>
            [PropertyAttribute(477, "LABEL_SER_00000039", typeof(AISCStrings), OrderIndex = 18, IsLeading = false)]
            public int LRBranch_DC_EndWeldType
            {
                get { return Convert.ToInt32(mConnection.LRBranch_DC_EndWeldType); }
                set
                {
                    if (mConnection.LRBranch_DC_EndWeldType == (WeldTypeDraw)value) return;
                    mConnection.LRBranch_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two weld drawing types, FillType then GrooveType, keyed by their WeldTypeDraw
            /// numbers.
            /// </summary>
            [PropertyValues(477)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_EndWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]{
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(WeldTypeDraw.FillType), AISCStrings.DROPDOWN_JOA_00000033),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(WeldTypeDraw.GrooveType), AISCStrings.DROPDOWN_JOA_00000034)
                    };
                }
            }

            [PropertyVisible(477)]
            public bool IsVisibleLRBranch_DC_EndWeldType
            {
                get { return mConnection.IsActive(477); }
            }

            /// <summary>
            /// Second Int32 weld property, with the same direct comparison as LRBranch_DC_EndWeldD.
            /// </summary>
            [PropertyAttribute(478, "LABEL_SER_00000070", typeof(AISCStrings), OrderIndex = 19, Html = "FilletWeld", IsLeading = false)]
            public Int32 LRBranch_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.LRBranch_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    if (mConnection.LRBranch_DC_EndTeeStemFlangeWeldD == value) return;
                    mConnection.LRBranch_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(478)]
            public bool IsVisibleLRBranch_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.IsActive(478); }
            }

            /// <summary>
            /// Clearance as a Quantity, under id 479 with OrderIndex 20.
            /// </summary>
            [PropertyAttribute(479, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 20, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LRBranch_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.LRBranch_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.LRBranch_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.LRBranch_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(479)]
            public bool IsVisibleLRBranch_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.IsActive(479); }
            }

            /// <summary>
            /// Bool flag under id 480; its label key is distinct from the two flags higher up.
            /// </summary>
            [PropertyAttribute(480, "LABEL_SER_00000071", typeof(AISCStrings), OrderIndex = 21, Html = "WeldReturn", IsLeading = false)]
            public bool LRBranchDirectlyWeldReturn
            {
                get { return mConnection.LRBranchDirectlyWeldReturn; }
                set
                {
                    if (mConnection.LRBranchDirectlyWeldReturn == value) return;
                    mConnection.LRBranchDirectlyWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(480)]
            public bool IsVisibleLRBranchDirectlyWeldReturn
            {
                get { return mConnection.IsActive(480); }
            }

            /// <summary>
            /// Slotted weld length as a Quantity under id 481.
            /// </summary>
            [PropertyAttribute(481, "LABEL_SER_00000072", typeof(AISCStrings), OrderIndex = 22, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("4 in")]
            public Quantity LRBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(481)]
            public bool IsVisibleLRBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.IsActive(481); }
            }

            /// <summary>
            /// Last editable property, a bolt name string. Its label key LABEL_SCR_0000007F matches
            /// the bolt article lookups 509 and 519, though none of the three shares an id.
            /// </summary>
            [PropertyAttribute(482, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 23, Html = "Bolt", IsLeading = false)]
            public String LRBranch_DC_Bolts_bolt
            {
                get { return mConnection.LRBranch_DC_Bolts_bolt; }
                set
                {
                    if (mConnection.LRBranch_DC_Bolts_bolt == value) return;
                    mConnection.LRBranch_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Closes the id range at 482. Every visibility getter in this class reads IsActive
            /// with exactly the id of the property it sits beside.
            /// </summary>
            [PropertyVisible(482)]
            public bool IsVisibleLRBranch_DC_Bolts_bolt
            {
                get { return mConnection.IsActive(482); }
            }
            #endregion
        }
        #endregion
    }
}
