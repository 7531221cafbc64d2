/*
 * Exposes the UBranch and ULBranch inputs of an IGussetPlateTGB connection to a property editor as
 * zone view models. Every editable property reads straight from the connection. When its setter
 * gets a different value, it writes that value back and calls NotifyPropertiesChanged, so the view
 * model keeps no copy of its own. A paired IsVisible property asks the connection whether the same
 * numeric property id is active. The attributes bind each property to its id, label key, display
 * order and help page. The ArticleContent methods fill the section and material drop-downs from
 * ArticleCollectionFactory instances, which the Zone5 constructor builds with shape and material
 * filters.
 */
using System;
using NZSConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using NZSConnectionDesign.LanguageStrings;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;
using General.Core;
using SteelFrameConnectionElements;



namespace NZSConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Nested Types



        #region Zone4
        private partial class GussetPlateTGB_VM_Zone4 : RegionZoneViewModel
        {
            #region Drop down Collections

            #region Material Drop Down
            /// <summary>
            /// Supplies the material drop-down entries for property 29 from
            /// mArticleFactoryUBranch_Material. The criteria array picks the CreateCollection
            /// overload: null asks for the collection with no criteria, two or more elements pass
            /// only the first two, and exactly one element passes that element alone. Callers must
            /// send null or a non-empty array, because the else branch reads Criteria[0].
            /// </summary>
            [PropertyArticleItemsValues(29, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] UBranch_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryUBranch_Material.CreateCollection();
                }

                // Elements past the second are ignored; for example, {"a", "b", "c"} calls
                // CreateCollection("a", "b").
                if (Criteria.Length > 1)
                {
                    return mArticleFactoryUBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
                else
                {
                    return mArticleFactoryUBranch_Material.CreateCollection(Criteria[0]);
                }
            }
            #endregion

            #endregion

            #region Properties

            #region UBranch Section
            /// <summary>
            /// Section name for id 28, first in display order (OrderIndex 0). The getter reads the
            /// connection each time, so the editor always shows the connection's current value.
            /// </summary>
            [Property(28, "LABEL_CAR_0000005F", typeof(NZSStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string UBranch_Section
            {
                get { return mConnection.UBranch_Section; }
                set
                {
                    // String == is an ordinal comparison, so a name that differs only in letter
                    // case counts as a change and is written and notified.
                    if (mConnection.UBranch_Section == value) return;
                    mConnection.UBranch_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility and the input are linked only by the shared id 28. This id must stay
            /// equal to the one in the Property attribute above.
            /// </summary>
            [PropertyVisible(28)]
            public bool IsVisibleUBranch_Section
            {
                get { return mConnection.IsActive(28); }
            }
            #endregion

            #region UBranch Material
            /// <summary>
            /// Material for id 29. The values offered come from UBranch_MaterialArticleContent,
            /// which is tagged with the same id 29.
            /// </summary>
            [Property(29, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
            public string UBranch_Material
            {
                get { return mConnection.UBranch_Material; }
                set
                {
                    if (mConnection.UBranch_Material == value) return;
                    mConnection.UBranch_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(29)]
            public bool IsVisibleUBranch_Material
            {
                get { return mConnection.IsActive(29); }
            }
            #endregion

            #region UBranch SlopeAngle
            /// <summary>
            /// Slope angle for id 30, held as a double on the connection and passed through
            /// unchanged.
            /// </summary>
            [Property(30, "LABEL_JOA_00000001", typeof(NZSStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double UBranch_SlopeAngle
            {
                get { return mConnection.UBranch_SlopeAngle; }
                set
                {
                    // The comparison is exact double equality, so a value that differs from the
                    // stored one only by rounding still counts as a change and triggers a
                    // notification.
                    if (mConnection.UBranch_SlopeAngle == value) return;
                    mConnection.UBranch_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(30)]
            public bool IsVisibleUBranch_SlopeAngle
            {
                get { return mConnection.IsActive(30); }
            }
            #endregion

            #region UBranch Rotation

            /// <summary>
            /// Rotation is exposed as an int so the editor can bind it to the int keys of
            /// UBranch_RotationList. The getter converts the BraceRotationAngle enum with
            /// Convert.ToInt32.
            /// </summary>
            [Property(31, "LABEL_JOA_00000002", typeof(NZSStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int UBranch_Rotation
            {
                get { return Convert.ToInt32(mConnection.UBranch_Rotation); }
                set
                {
                    // The stored enum is cast to int before comparing, so reselecting the current
                    // entry neither writes nor notifies.
                    if ((int)mConnection.UBranch_Rotation == value) return;
                    // The cast accepts any int, so only keys taken from UBranch_RotationList
                    // should reach this setter.
                    mConnection.UBranch_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers five entries in this order: ArbitraryRotation, Angle0, Angle90, Angle180 and
            /// Angle270. Each key is the enum's int value, so choosing the Angle90 entry sends
            /// (int)BraceRotationAngle.Angle90 to the setter, which casts it back to the enum. A
            /// new array is built on every read.
            /// </summary>
            [PropertyValues(31)]
            public DisplayedKeyValuePair<int>[] UBranch_RotationList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.ArbitraryRotation, NZSStrings.DROPDOWN_JOA_00000001),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle0, NZSStrings.DROPDOWN_SER_00000010),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle90, NZSStrings.DROPDOWN_SER_00000011),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle180, NZSStrings.DROPDOWN_SER_00000012),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle270, NZSStrings.DROPDOWN_SER_00000013),
                    };
                }
            }

            [PropertyVisible(31)]
            public bool IsVisibleUBranch_Rotation
            {
                get { return mConnection.IsActive(31); }
            }
            #endregion

            #region UBranch OSL
            /// <summary>
            /// Ids 32 to 34 are boolean toggles that follow the same read, compare, write and
            /// notify pattern. Each has its own IsVisible property keyed to the same id.
            /// </summary>
            [Property(32, "LABEL_SER_00000086", typeof(NZSStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool UBranch_OSL
            {
                get { return mConnection.UBranch_OSL; }
                set
                {
                    if (mConnection.UBranch_OSL == value) return;
                    mConnection.UBranch_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(32)]
            public bool IsVisibleUBranch_OSL
            {
                get { return mConnection.IsActive(32); }
            }
            #endregion

            #region UBranch LSOG
            /// <summary>
            /// LSOG toggle for id 33, OrderIndex 5.
            /// </summary>
            [Property(33, "LABEL_SER_00000087", typeof(NZSStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool UBranch_LSOG
            {
                get { return mConnection.UBranch_LSOG; }
                set
                {
                    if (mConnection.UBranch_LSOG == value) return;
                    mConnection.UBranch_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(33)]
            public bool IsVisibleUBranch_LSOG
            {
                get { return mConnection.IsActive(33); }
            }
            #endregion

            #region UBranch Invert
            /// <summary>
            /// Invert toggle for id 34. It is the last leading input (OrderIndex 6) and, unlike its
            /// neighbours, sets no Html page.
            /// </summary>
            [Property(34, "LABEL_SER_00000018", typeof(NZSStrings), OrderIndex = 6, IsLeading = true)]
            public bool UBranch_Invert
            {
                get { return mConnection.UBranch_Invert; }
                set
                {
                    if (mConnection.UBranch_Invert == value) return;
                    mConnection.UBranch_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(34)]
            public bool IsVisibleUBranch_Invert
            {
                get { return mConnection.IsActive(34); }
            }
            #endregion

            #region UBranch OffsetWP
            /// <summary>
            /// From here on the inputs are Quantity values with IsLeading false, at OrderIndex 7 to
            /// 10. This one, id 35, carries a "200 mm" QuantitySpecifications string.
            /// </summary>
            [Property(35, "LABEL_SER_00000088", typeof(NZSStrings), OrderIndex = 7, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity UBranch_OffsetWP
            {
                get { return mConnection.UBranch_OffsetWP; }
                set
                {
                    // Whether this comparison looks at the stored amount or at the object depends
                    // on Quantity's equality operator; any inequality leads to a write and a
                    // notification.
                    if (mConnection.UBranch_OffsetWP == value) return;
                    mConnection.UBranch_OffsetWP = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(35)]
            public bool IsVisibleUBranch_OffsetWP
            {
                get { return mConnection.IsActive(35); }
            }
            #endregion

            #region UBranch GussetPlate_Le
            /// <summary>
            /// Gusset length for id 36, with a "20 mm" QuantitySpecifications string and the
            /// GussetL help page.
            /// </summary>
            [Property(36, "LABEL_SER_00000089", typeof(NZSStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity UBranch_GussetPlate_Le
            {
                get { return mConnection.UBranch_GussetPlate_Le; }
                set
                {
                    if (mConnection.UBranch_GussetPlate_Le == value) return;
                    mConnection.UBranch_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(36)]
            public bool IsVisibleUBranch_GussetPlate_Le
            {
                get { return mConnection.IsActive(36); }
            }
            #endregion

            #region UBranch GussetPlate_LeS
            /// <summary>
            /// Id 37 and id 38 below both carry a "50 mm" specification string and share the
            /// TGBGusset help page with the offset input.
            /// </summary>
            [Property(37, "LABEL_SER_0000008A", typeof(NZSStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity UBranch_GussetPlate_LeS
            {
                get { return mConnection.UBranch_GussetPlate_LeS; }
                set
                {
                    if (mConnection.UBranch_GussetPlate_LeS == value) return;
                    mConnection.UBranch_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(37)]
            public bool IsVisibleUBranch_GussetPlate_LeS
            {
                get { return mConnection.IsActive(37); }
            }
            #endregion

            #region UBranch GussetPlate_LeI
            /// <summary>
            /// Last input of the zone (id 38, OrderIndex 10).
            /// </summary>
            [Property(38, "LABEL_SER_0000008B", typeof(NZSStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity UBranch_GussetPlate_LeI
            {
                get { return mConnection.UBranch_GussetPlate_LeI; }
                set
                {
                    if (mConnection.UBranch_GussetPlate_LeI == value) return;
                    mConnection.UBranch_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(38)]
            public bool IsVisibleUBranch_GussetPlate_LeI
            {
                get { return mConnection.IsActive(38); }
            }
            #endregion

            #endregion
        }
        #endregion

        #region Zone5

        /// <summary>
        /// The two PropertyGroup ranges, 0 to 6 and 7 to 10, match the OrderIndex values below.
        /// They separate section, material, angle, rotation and the three toggles from the offset
        /// and gusset-length quantities.
        /// </summary>
        [PropertyGroup("LABEL_CAR_00000037", typeof(NZSStrings), 0, 6)]
        [PropertyGroup("LABEL_SER_00000065", typeof(NZSStrings), 7, 10)]
        private class GussetPlateTGB_VM_Zone5 : RegionZoneViewModel
        {
            #region Fields
            /// <summary>
            /// Set once in the constructor. Every property and IsVisible check in this zone reads
            /// through it.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            /// <summary>
            /// Must be assigned before the factories are built, because their constructor calls
            /// read mDatabase.Sections and mDatabase.Materials.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            #endregion
            /// <summary>
            /// Assigned only in the constructor and used by ULBranch_SectionArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBranch_Section;
            /// <summary>
            /// Assigned only in the constructor and used by ULBranch_MaterialArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_Material;


            /// <summary>
            /// Stores the connection and database, then builds the two article factories. The
            /// filter lambdas capture this instance and look up mDatabase by item name each time
            /// they run, so reordering the assignments ahead of the factory construction would
            /// leave the factories reading a null mDatabase.
            /// </summary>
            public GussetPlateTGB_VM_Zone5(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;
                this.mArticleFactoryULBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    (string Item) =>
                    {
                        // A section is accepted when its shape is Z, LipChannel, I, ITapered,
                        // LUnequal or LEqual; any other shape is excluded. Each comparison repeats
                        // the Sections[Item] lookup.
                        return mDatabase.Sections[Item].Shape == SectionShapes.Z ||
                               mDatabase.Sections[Item].Shape == SectionShapes.Z ||
                               mDatabase.Sections[Item].Shape == SectionShapes.LipChannel ||
                               mDatabase.Sections[Item].Shape == SectionShapes.LipChannel ||
                               mDatabase.Sections[Item].Shape == SectionShapes.I ||
                               mDatabase.Sections[Item].Shape == SectionShapes.ITapered ||
                               mDatabase.Sections[Item].Shape == SectionShapes.LUnequal ||
                               mDatabase.Sections[Item].Shape == SectionShapes.LUnequal ||
                               mDatabase.Sections[Item].Shape == SectionShapes.LEqual;
                    });

                mArticleFactoryULBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                 (string Item) =>
                 {
                     // Only materials whose MaterialType is Steel appear in the drop-down.
                     return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                 });
            }


            #region Methods
            public override bool IsAnyDataActive()
            {
                // These IDs must match the Property IDs declared in this zone (39 to 49); an id
                // added to a property but left out here will not keep the zone shown when it is
                // the only active input, and the zone reports no data when none of them is active.
                foreach (int item in new int[] { 39, 40, 41, 42, 43, 44, 45, 46, 47, 48, 49 })
                {
                    // Stops at the first active id. When none is active, all eleven ids are
                    // checked before false is returned.
                    if (this.mConnection.IsActive(item)) return true;
                }
                return false;
            }
            #endregion

            #region Drop down Collections

            #region Section Drop Down
            /// <summary>
            /// Section drop-down for id 39. It handles Criteria the same way as the material
            /// methods: null means no criteria, two or more elements pass only the first two, and
            /// one element passes itself, so an empty array must not be sent.
            /// </summary>
            [PropertyArticleItemsValues(39, "LABEL_CAR_00000039", typeof(NZSStrings))]
            public NameImagePair[] ULBranch_SectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBranch_Section.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryULBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
                }
                else
                {
                    return mArticleFactoryULBranch_Section.CreateCollection(Criteria[0]);
                }
            }
            #endregion

            #region Material Drop Down
            /// <summary>
            /// Material drop-down for id 40. The values are already limited to steel by the factory
            /// filter set in the constructor.
            /// </summary>
            [PropertyArticleItemsValues(40, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] ULBranch_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBranch_Material.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryULBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
                else
                {
                    return mArticleFactoryULBranch_Material.CreateCollection(Criteria[0]);
                }
            }
            #endregion

            #endregion

            #region Properties

            #region ULBranch Section
            /// <summary>
            /// Zone5 ids 39 to 49 mirror Zone4's ids 28 to 38 in the same order, offset by 11. For
            /// example, UBranch_OffsetWP 35 pairs with ULBranch_OffsetWP 46, and both sit at
            /// OrderIndex 7.
            /// </summary>
            [Property(39, "LABEL_CAR_0000005F", typeof(NZSStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string ULBranch_Section
            {
                get { return mConnection.ULBranch_Section; }
                set
                {
                    // An unchanged name returns before the write, so re-selecting the same section
                    // raises no notification.
                    if (mConnection.ULBranch_Section == value) return;
                    mConnection.ULBranch_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(39)]
            public bool IsVisibleULBranch_Section
            {
                get { return mConnection.IsActive(39); }
            }
            #endregion
            #region ULBranch Material
            /// <summary>
            /// Material for id 40, drawn from ULBranch_MaterialArticleContent, which shares the id.
            /// </summary>
            [Property(40, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
            public string ULBranch_Material
            {
                get { return mConnection.ULBranch_Material; }
                set
                {
                    if (mConnection.ULBranch_Material == value) return;
                    mConnection.ULBranch_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(40)]
            public bool IsVisibleULBranch_Material
            {
                get { return mConnection.IsActive(40); }
            }
            #endregion
            #region ULBranch SlopeAngle
            /// <summary>
            /// Slope angle for id 41. The comparison in the setter is exact double equality, as in
            /// Zone4.
            /// </summary>
            [Property(41, "LABEL_JOA_00000001", typeof(NZSStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double ULBranch_SlopeAngle
            {
                get { return mConnection.ULBranch_SlopeAngle; }
                set
                {
                    if (mConnection.ULBranch_SlopeAngle == value) return;
                    mConnection.ULBranch_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(41)]
            public bool IsVisibleULBranch_SlopeAngle
            {
                get { return mConnection.IsActive(41); }
            }
            #endregion
            #region ULBranch Rotation

            /// <summary>
            /// Rotation for id 42, exposed as an int so it binds to the int keys of
            /// ULBranch_RotationList.
            /// </summary>
            [Property(42, "LABEL_JOA_00000002", typeof(NZSStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int ULBranch_Rotation
            {
                get { return Convert.ToInt32(mConnection.ULBranch_Rotation); }
                set
                {
                    // Casting the stored enum to int lets the selected key be compared directly,
                    // so picking the current entry again does nothing.
                    if ((int)mConnection.ULBranch_Rotation == value) return;
                    // The cast does not restrict the value to defined members, so only keys from
                    // ULBranch_RotationList should arrive here.
                    mConnection.ULBranch_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The same five choices and order as UBranch_RotationList, rebuilt on every read.
            /// ArbitraryRotation comes first, followed by the four right-angle steps.
            /// </summary>
            [PropertyValues(42)]
            public DisplayedKeyValuePair<int>[] ULBranch_RotationList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.ArbitraryRotation, NZSStrings.DROPDOWN_JOA_00000001),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle0, NZSStrings.DROPDOWN_SER_00000010),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle90, NZSStrings.DROPDOWN_SER_00000011),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle180, NZSStrings.DROPDOWN_SER_00000012),
                        new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle270, NZSStrings.DROPDOWN_SER_00000013),
                    };
                }
            }

            [PropertyVisible(42)]
            public bool IsVisibleULBranch_Rotation
            {
                get { return mConnection.IsActive(42); }
            }
            #endregion
            #region ULBranch OSL
            /// <summary>
            /// Ids 43 to 45 are boolean toggles using the same read-through, compare, write and
            /// notify pattern.
            /// </summary>
            [Property(43, "LABEL_SER_00000086", typeof(NZSStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool ULBranch_OSL
            {
                get { return mConnection.ULBranch_OSL; }
                set
                {
                    if (mConnection.ULBranch_OSL == value) return;
                    mConnection.ULBranch_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(43)]
            public bool IsVisibleULBranch_OSL
            {
                get { return mConnection.IsActive(43); }
            }
            #endregion
            #region ULBranch LSOG
            [Property(44, "LABEL_SER_00000087", typeof(NZSStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool ULBranch_LSOG
            {
                get { return mConnection.ULBranch_LSOG; }
                set
                {
                    if (mConnection.ULBranch_LSOG == value) return;
                    mConnection.ULBranch_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(44)]
            public bool IsVisibleULBranch_LSOG
            {
                get { return mConnection.IsActive(44); }
            }
            #endregion
            #region ULBranch Invert
            /// <summary>
            /// Last leading input of the zone (OrderIndex 6), ending the first PropertyGroup range.
            /// </summary>
            [Property(45, "LABEL_SER_00000018", typeof(NZSStrings), OrderIndex = 6, IsLeading = true)]
            public bool ULBranch_Invert
            {
                get { return mConnection.ULBranch_Invert; }
                set
                {
                    if (mConnection.ULBranch_Invert == value) return;
                    mConnection.ULBranch_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(45)]
            public bool IsVisibleULBranch_Invert
            {
                get { return mConnection.IsActive(45); }
            }
            #endregion
            #region ULBranch OffsetWP
            /// <summary>
            /// Offset for id 46, opening the second PropertyGroup range at OrderIndex 7, with a
            /// "200 mm" specification string.
            /// </summary>
            [Property(46, "LABEL_SER_00000088", typeof(NZSStrings), OrderIndex = 7, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity ULBranch_OffsetWP
            {
                get { return mConnection.ULBranch_OffsetWP; }
                set
                {
                    if (mConnection.ULBranch_OffsetWP == value) return;
                    mConnection.ULBranch_OffsetWP = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(46)]
            public bool IsVisibleULBranch_OffsetWP
            {
                get { return mConnection.IsActive(46); }
            }
            #endregion
            #region ULBranch GussetPlate_Le
            /// <summary>
            /// Gusset length for id 47 with a "20 mm" specification string. Ids 48 and 49 that
            /// follow each carry "50 mm".
            /// </summary>
            [Property(47, "LABEL_SER_00000089", typeof(NZSStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity ULBranch_GussetPlate_Le
            {
                get { return mConnection.ULBranch_GussetPlate_Le; }
                set
                {
                    if (mConnection.ULBranch_GussetPlate_Le == value) return;
                    mConnection.ULBranch_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(47)]
            public bool IsVisibleULBranch_GussetPlate_Le
            {
                get { return mConnection.IsActive(47); }
            }
            #endregion
            #region ULBranch GussetPlate_LeS
            [Property(48, "LABEL_SER_0000008A", typeof(NZSStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity ULBranch_GussetPlate_LeS
            {
                get { return mConnection.ULBranch_GussetPlate_LeS; }
                set
                {
                    if (mConnection.ULBranch_GussetPlate_LeS == value) return;
                    mConnection.ULBranch_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(48)]
            public bool IsVisibleULBranch_GussetPlate_LeS
            {
                get { return mConnection.IsActive(48); }
            }
            #endregion
            #region ULBranch GussetPlate_LeI
            /// <summary>
            /// Id 49 is the highest id listed in IsAnyDataActive. A new input added after it must
            /// also be added to that array.
            /// </summary>
            [Property(49, "LABEL_SER_0000008B", typeof(NZSStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity ULBranch_GussetPlate_LeI
            {
                get { return mConnection.ULBranch_GussetPlate_LeI; }
                set
                {
                    if (mConnection.ULBranch_GussetPlate_LeI == value) return;
                    mConnection.ULBranch_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(49)]
            public bool IsVisibleULBranch_GussetPlate_LeI
            {
                get { return mConnection.IsActive(49); }
            }
            #endregion

            #endregion
        }
        #endregion

        #region Zone6
        [PropertyGroup("LABEL_CAR_00000037", typeof(NZSStrings), 0, 6)]
        [PropertyGroup("LABEL_SER_00000065", typeof(NZSStrings), 7, 10)]
        private partial class GussetPlateTGB_VM_Zone6 : RegionZoneViewModel
        {
            #region Fields
            /// <summary>
            /// Holds the connection and database for the LLBranch inputs, in the same roles as the
            /// Zone5 fields.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;
            #endregion
            /// <summary>
            /// Factories for the LLBranch section and material drop-downs, mirroring the ULBranch
            /// pair in Zone5.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBranch_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_Material;
        }
        #endregion

        #endregion
    }
}
