/*
 * Zone view models that let the property editor read and edit the braces and gusset plate of a
 * GPlateVXB connection, each one a thin layer over the connection object. Every value property
 * reads straight from the connection and writes back only when the new value differs, then calls
 * NotifyPropertiesChanged so the editor can refresh its bindings. Attributes tie each property to
 * a numeric ID, and a matching PropertyVisible member asks the connection whether that ID is
 * active; IsAnyDataActive runs the same check over a zone's whole ID list. Section and material
 * pick lists come from ArticleCollectionFactory instances that filter the connection database by
 * shape or by material type.
 */
using Bentley.Structural.Units;
using BSU = Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM : IConnectionViewModel
    {
        private partial class GPlateVXB_VM_Zone3 : RegionZoneViewModel
        {
            #region Properties

            #region LLBrace_Rotation

            /// <summary>
            /// Visibility for ID 32 is worked out on each read by asking the connection, so it
            /// keeps no state of its own and reflects the latest connection state whenever the
            /// editor reads it again.
            /// </summary>
            [PropertyVisible(32)]
            public bool IsVisibleLLBrace_Rotation => mConnection.IsActive(32);

            #endregion

            #region LLBrace_DoubleSection

            /// <summary>
            /// Uses the same label key, OrderIndex and Html as LRBrace_DoubleSection (ID 44), so
            /// both braces present this flag the same way; IsLeading is false here, unlike the
            /// three flags that follow.
            /// </summary>
            [Property(33, "LABEL_SCR_00000158", typeof(AISCStrings), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false)]
            public bool LLBrace_DoubleSection
            {
                get { return mConnection.LLBrace_DoubleSection; }
                set
                {
                    // Returning early on an equal value avoids a redundant write and a
                    // notification round that would make the editor re-read its bindings for
                    // nothing.
                    if (mConnection.LLBrace_DoubleSection == value)
                        return;

                    mConnection.LLBrace_DoubleSection = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Tied to the same ID 33 as the property above, so the field is shown exactly when the
            /// connection reports that ID as active.
            /// </summary>
            [PropertyVisible(33)]
            public bool IsVisibleLLBrace_DoubleSection => mConnection.IsActive(33);

            #endregion

            #region LLBrace_OSL

            /// <summary>
            /// Same label key and OrderIndex 5 as LRBrace_OSL (ID 45), keeping the two braces'
            /// field order aligned.
            /// </summary>
            [Property(34, "LABEL_SCR_00000159", typeof(AISCStrings), OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
            public bool LLBrace_OSL
            {
                get { return mConnection.LLBrace_OSL; }
                set
                {
                    if (mConnection.LLBrace_OSL == value)
                        return;

                    // The connection object holds the value; this view model keeps no copy, so the
                    // getter always returns what the connection now holds.
                    mConnection.LLBrace_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(34)]
            public bool IsVisibleLLBrace_OSL => mConnection.IsActive(34);

            #endregion

            #region LLBrace_LSOG

            /// <summary>
            /// Flag for ID 35, mirroring LRBrace_LSOG (ID 46) in label key, OrderIndex and Html.
            /// </summary>
            [Property(35, "LABEL_SCR_0000015A", typeof(AISCStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
            public bool LLBrace_LSOG
            {
                get { return mConnection.LLBrace_LSOG; }
                set
                {
                    if (mConnection.LLBrace_LSOG == value)
                        return;

                    mConnection.LLBrace_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(35)]
            public bool IsVisibleLLBrace_LSOG => mConnection.IsActive(35);

            #endregion

            #region LLBrace_Invert

            /// <summary>
            /// Unlike the other flags in this zone, no Html value is given, and the same holds for
            /// its counterpart LRBrace_Invert (ID 47).
            /// </summary>
            [Property(36, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 7, IsLeading = true)]
            public bool LLBrace_Invert
            {
                get { return mConnection.LLBrace_Invert; }
                set
                {
                    if (mConnection.LLBrace_Invert == value)
                        return;

                    mConnection.LLBrace_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(36)]
            public bool IsVisibleLLBrace_Invert => mConnection.IsActive(36);

            #endregion

            #region LLBrace_GussetPlate_Le

            /// <summary>
            /// IDs 37 to 39 sit at OrderIndex 8 to 10, matching the lower-right layout, so both
            /// braces show their fields in the same order.
            /// </summary>
            [Property(37, "LABEL_SCR_00000160", typeof(AISCStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public BSU.Quantity LLBrace_GussetPlate_Le
            {
                // Reads the length straight from the connection, as a BSU.Quantity carrying its
                // own unit.
                get { return mConnection.LLBrace_GussetPlate_Le; }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_Le == value)
                        return;

                    mConnection.LLBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(37)]
            public bool IsVisibleLLBrace_GussetPlate_Le => mConnection.IsActive(37);

            #endregion

            #region LLBrace_GussetPlate_LeS

            /// <summary>
            /// Le, LeS and LeI all share the GussetL Html key but each has its own label key; LeS
            /// and LeI carry a 2.0 in specification where Le carries 1.0 in.
            /// </summary>
            [Property(38, "LABEL_SCR_0000028E", typeof(AISCStrings), OrderIndex = 9, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public BSU.Quantity LLBrace_GussetPlate_LeS
            {
                get { return mConnection.LLBrace_GussetPlate_LeS; }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_LeS == value)
                        return;

                    mConnection.LLBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(38)]
            public bool IsVisibleLLBrace_GussetPlate_LeS => mConnection.IsActive(38);

            #endregion

            #region LLBrace_GussetPlate_LeI

            /// <summary>
            /// Last of the three gusset length fields, at OrderIndex 10, the top of the second
            /// OrderIndex range in the layout these fields mirror.
            /// </summary>
            [Property(39, "LABEL_SCR_0000028F", typeof(AISCStrings), OrderIndex = 10, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public BSU.Quantity LLBrace_GussetPlate_LeI
            {
                get { return mConnection.LLBrace_GussetPlate_LeI; }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_LeI == value)
                        return;

                    mConnection.LLBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(39)]
            public bool IsVisibleLLBrace_GussetPlate_LeI => mConnection.IsActive(39);

            #endregion

            #endregion
        }

        /// <summary>
        /// The two group ranges match the OrderIndex values used below: 0 to 7 covers section,
        /// material, slope, rotation and the four flags, and 8 to 10 covers the three gusset
        /// lengths.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 7)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 8, 10)]
        private class GPlateVXB_VM_Zone4 : RegionZoneViewModel
        {
            /// <summary>
            /// Connection and database are fixed at construction; every property and filter in this
            /// zone goes through these two references.
            /// </summary>
            private readonly IGPlateVXB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Built once in the constructor and reused for every pick-list request, so the filters
            /// are set once per zone instance.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Material;

            /// <summary>
            /// Stores both references before creating the factories, because the filter lambdas
            /// read mDatabase through the field when they are invoked.
            /// </summary>
            public GPlateVXB_VM_Zone4(IGPlateVXB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Keeps only sections whose shape is one of the HSS variants (custom, circular,
                // rectangular, square), channel, angle, W shape or T; the database is indexed by
                // Item once for each comparison.
                mArticleFactoryLRBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    Item => mDatabase.Sections[Item].Shape == SectionShapes.CustomHSS || mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC || mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT
                            || mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC || mDatabase.Sections[Item].Shape == SectionShapes.HSSSquare || mDatabase.Sections[Item].Shape == SectionShapes.C
                            || mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.W_shape
                            || mDatabase.Sections[Item].Shape == SectionShapes.T);

                // Material pick list keeps only entries whose MaterialType is Steel.
                mArticleFactoryLRBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }


            /// <summary>
            /// The zone counts as active when any of IDs 40 to 50 is active. This list has to hold
            /// the same IDs as the Property attributes in this class; an id missing here could
            /// leave the zone hidden while its field is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Stops at the first active ID, so with 40 inactive and 41 active it returns true
                // after two calls to IsActive.
                foreach (int data in new int[] {
                    40,41,42,43,44,45,46,47,48,49,50
                })
                    if (mConnection.IsActive(data))
                        return true;
                // Reached only when all eleven IDs from 40 to 50 are inactive.
                return false;
            }

            #region Articles 

            #region LRBrace_Section

            /// <summary>
            /// Shares ID 40 with the LRBrace_Section property, linking this section list to that
            /// field.
            /// </summary>
            [PropertyArticleItemsValues(40, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_SectionArticleContent(string[] Criteria)
            {
                // A null criteria array asks the factory for the unfiltered collection, using the
                // constructor's shape filter alone.
                if (Criteria == null)
                    return mArticleFactoryLRBrace_Section.CreateCollection();
                // One element passes only Criteria[0]; with two or more, the first two are passed
                // and any further entries are ignored.
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0]);

                return mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region LRBrace_Material

            /// <summary>
            /// Material list for ID 41, built by the steel-only factory and handled the same way as
            /// the section list above.
            /// </summary>
            [PropertyArticleItemsValues(41, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_MaterialArticleContent(string[] Criteria)
            {
                // As with sections, null means no extra criteria, one element passes a single
                // argument, and longer arrays pass just the first two.
                if (Criteria == null)
                    return mArticleFactoryLRBrace_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0]);

                return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #endregion

            #region Properties

            #region LRBrace_Section

            /// <summary>
            /// Section name is kept as a string on the connection; the choices offered come from
            /// the ID 40 article list above.
            /// </summary>
            [Property(40, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string LRBrace_Section
            {
                get { return mConnection.LRBrace_Section; }
                set
                {
                    if (mConnection.LRBrace_Section == value)
                        return;

                    mConnection.LRBrace_Section = value;
                    // Notifies every property, not just this one, since a change here can turn
                    // other IDs on or off through IsActive and so change their visibility.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(40)]
            public bool IsVisibleLRBrace_Section => mConnection.IsActive(40);
            #endregion

            #region LRBrace_Material

            /// <summary>
            /// Material name is stored as a string; the editor fills its choices from the ID 41
            /// steel list.
            /// </summary>
            [Property(41, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string LRBrace_Material
            {
                get { return mConnection.LRBrace_Material; }
                set
                {
                    if (mConnection.LRBrace_Material == value)
                        return;

                    mConnection.LRBrace_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(41)]
            public bool IsVisibleLRBrace_Material => mConnection.IsActive(41);

            #endregion

            #region LRBrace_SlopeAngle

            /// <summary>
            /// Slope angle is a plain double with no QuantitySpecifications, unlike the gusset
            /// lengths, so no unit is attached to it here.
            /// </summary>
            [Property(42, "LABEL_SCR_00000156", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double LRBrace_SlopeAngle
            {
                get { return mConnection.LRBrace_SlopeAngle; }
                set
                {
                    // Exact double equality, so any difference at all, however small, counts as a
                    // change and triggers a write and notification.
                    if (mConnection.LRBrace_SlopeAngle == value)
                        return;

                    mConnection.LRBrace_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(42)]
            public bool IsVisibleLRBrace_SlopeAngle => mConnection.IsActive(42);

            #endregion

            #region LRBrace_Rotation

            /// <summary>
            /// Exposed as an int so the editor can bind it to the drop-down below, whose keys are
            /// integers.
            /// </summary>
            [Property(43, "LABEL_SCR_00000157", typeof(AISCStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int LRBrace_Rotation
            {
                // Convert.ToInt32 on the enum gives its underlying value, which is the key the
                // drop-down uses to select an entry.
                get { return Convert.ToInt32(mConnection.LRBrace_Rotation); }
                set
                {
                    // Compares on the integer value so the early return works without converting
                    // the incoming int to the enum first.
                    if ((int)mConnection.LRBrace_Rotation == value)
                        return;

                    // The selected key is cast back to BraceRotationAngle; picking the entry keyed
                    // 2, for example, stores (BraceRotationAngle)2 on the connection.
                    mConnection.LRBrace_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Five entries keyed 0 to 4, each with a localized label; a new array is built on
            /// every read of this property.
            /// </summary>
            [PropertyValues(43)]
            public DisplayedKeyValuePair<int>[] LRBrace_RotationList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_0000006E),
              new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_0000006F),
              new DisplayedKeyValuePair<int>(2,AISCStrings.DROPDOWN_JOA_00000070),
              new DisplayedKeyValuePair<int>(3,AISCStrings.DROPDOWN_JOA_00000071),
              new DisplayedKeyValuePair<int>(4,AISCStrings.DROPDOWN_JOA_00000072)
          };

            /// <summary>
            /// Visibility for the rotation drop-down follows ID 43, the same ID used by the
            /// property and its value list.
            /// </summary>
            [PropertyVisible(43)]
            public bool IsVisibleLRBrace_Rotation => mConnection.IsActive(43);

            #endregion

            #region LRBrace_DoubleSection

            /// <summary>
            /// From here to ID 47 the flags mirror LLBrace IDs 33 to 36 one for one, with IDs
            /// shifted by 11.
            /// </summary>
            [Property(44, "LABEL_SCR_00000158", typeof(AISCStrings), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false)]
            public bool LRBrace_DoubleSection
            {
                get { return mConnection.LRBrace_DoubleSection; }
                set
                {
                    if (mConnection.LRBrace_DoubleSection == value)
                        return;

                    mConnection.LRBrace_DoubleSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(44)]
            public bool IsVisibleLRBrace_DoubleSection => mConnection.IsActive(44);

            #endregion

            #region LRBrace_OSL

            /// <summary>
            /// Orientation flag for ID 45; like the others it writes through to the connection and
            /// notifies on change.
            /// </summary>
            [Property(45, "LABEL_SCR_00000159", typeof(AISCStrings), OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
            public bool LRBrace_OSL
            {
                get { return mConnection.LRBrace_OSL; }
                set
                {
                    if (mConnection.LRBrace_OSL == value)
                        return;

                    mConnection.LRBrace_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(45)]
            public bool IsVisibleLRBrace_OSL => mConnection.IsActive(45);

            #endregion

            #region LRBrace_LSOG

            /// <summary>
            /// LSOG flag for ID 46, at OrderIndex 6 in the first group range.
            /// </summary>
            [Property(46, "LABEL_SCR_0000015A", typeof(AISCStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
            public bool LRBrace_LSOG
            {
                get { return mConnection.LRBrace_LSOG; }
                set
                {
                    if (mConnection.LRBrace_LSOG == value)
                        return;

                    mConnection.LRBrace_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(46)]
            public bool IsVisibleLRBrace_LSOG => mConnection.IsActive(46);

            #endregion

            #region LRBrace_Invert

            /// <summary>
            /// Invert flag for ID 47, the last entry in the 0 to 7 group range.
            /// </summary>
            [Property(47, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 7, IsLeading = true)]
            public bool LRBrace_Invert
            {
                get { return mConnection.LRBrace_Invert; }
                set
                {
                    if (mConnection.LRBrace_Invert == value)
                        return;

                    mConnection.LRBrace_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(47)]
            public bool IsVisibleLRBrace_Invert => mConnection.IsActive(47);

            #endregion

            #region LRBrace_GussetPlate_Le

            /// <summary>
            /// First of three gusset lengths, IDs 48 to 50, which fall in the 8 to 10 group range.
            /// </summary>
            [Property(48, "LABEL_SCR_00000160", typeof(AISCStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public BSU.Quantity LRBrace_GussetPlate_Le
            {
                get { return mConnection.LRBrace_GussetPlate_Le; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_Le == value)
                        return;

                    mConnection.LRBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(48)]
            public bool IsVisibleLRBrace_GussetPlate_Le => mConnection.IsActive(48);

            #endregion

            #region LRBrace_GussetPlate_LeS

            /// <summary>
            /// Uses the 2.0 in specification, as LeI does, while Le uses 1.0 in.
            /// </summary>
            [Property(49, "LABEL_SCR_0000028E", typeof(AISCStrings), OrderIndex = 9, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public BSU.Quantity LRBrace_GussetPlate_LeS
            {
                get { return mConnection.LRBrace_GussetPlate_LeS; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_LeS == value)
                        return;

                    mConnection.LRBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(49)]
            public bool IsVisibleLRBrace_GussetPlate_LeS => mConnection.IsActive(49);

            #endregion

            #region LRBrace_GussetPlate_LeI

            /// <summary>
            /// ID 50 is the highest ID in this zone and the last one IsAnyDataActive checks.
            /// </summary>
            [Property(50, "LABEL_SCR_0000028F", typeof(AISCStrings), OrderIndex = 10, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public BSU.Quantity LRBrace_GussetPlate_LeI
            {
                get { return mConnection.LRBrace_GussetPlate_LeI; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_LeI == value)
                        return;

                    mConnection.LRBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(50)]
            public bool IsVisibleLRBrace_GussetPlate_LeI => mConnection.IsActive(50);

            #endregion

            #endregion
        }

        /// <summary>
        /// One group spans OrderIndex 0 to 1, covering both fields of this zone: thickness and
        /// material.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
        private class GPlateVXB_VM_Zone5 : RegionZoneViewModel
        {
            /// <summary>
            /// Same pattern as the zone above: both references are set once and never replaced.
            /// </summary>
            private readonly IGPlateVXB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Only one pick list is needed here, since the thickness field is a quantity rather
            /// than a choice from the database.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_GussetPlate_Material;

            /// <summary>
            /// Stores the database before building the factory, because the filter lambda reads
            /// mDatabase through the field.
            /// </summary>
            public GPlateVXB_VM_Zone5(IGPlateVXB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Limits the gusset plate material list to entries whose MaterialType is Steel.
                mArticleFactoryURBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>
            /// IDs 51 and 52 must match the Property IDs in this zone. If either is active, the
            /// zone counts as active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Returns true as soon as ID 51 or ID 52 is active, checking 51 first.
                foreach (int data in new int[] {
                    51,52
                })
                    if (mConnection.IsActive(data))
                        return true;
                // Reached only when neither ID is active.
                return false;
            }

            #region Articles 

            #region URBrace_GussetPlate_Material

            /// <summary>
            /// Shares ID 52 with URBrace_GussetPlate_Material, linking this steel list to that
            /// field.
            /// </summary>
            [PropertyArticleItemsValues(52, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                // Same criteria handling as the lists above: null gives the plain filtered list,
                // one element passes Criteria[0], and two or more pass just the first two.
                if (Criteria == null)
                    return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0]);

                return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #endregion

            #region Properties

            #region URBrace_GussetPlate_t

            /// <summary>
            /// Plate thickness for ID 51, a quantity with a 0.75 in specification.
            /// </summary>
            [Property(51, "LABEL_SCR_00000163", typeof(AISCStrings), OrderIndex = 0, Html = "GussetVXB", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public BSU.Quantity URBrace_GussetPlate_t
            {
                get { return mConnection.URBrace_GussetPlate_t; }
                set
                {
                    // An unchanged thickness leaves the connection untouched and skips
                    // notification.
                    if (mConnection.URBrace_GussetPlate_t == value)
                        return;

                    mConnection.URBrace_GussetPlate_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(51)]
            public bool IsVisibleURBrace_GussetPlate_t => mConnection.IsActive(51);

            #endregion

            #region URBrace_GussetPlate_Material

            /// <summary>
            /// Reuses label key LABEL_SCR_0000002D, the same key as LRBrace_Material, with
            /// IsLeading false instead of true.
            /// </summary>
            [Property(52, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]
            public string URBrace_GussetPlate_Material
            {
                get { return mConnection.URBrace_GussetPlate_Material; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_Material == value)
                        return;

                    mConnection.URBrace_GussetPlate_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for the material field follows ID 52, the same ID as its property and its
            /// article list.
            /// </summary>
            [PropertyVisible(52)]
            public bool IsVisibleURBrace_GussetPlate_Material => mConnection.IsActive(52);

            #endregion

            #endregion
        }
    }
}
