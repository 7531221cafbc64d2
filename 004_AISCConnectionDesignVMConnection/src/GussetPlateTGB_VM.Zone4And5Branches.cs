/*
 * Two nested editor zones expose the UBranch and ULBranch brace inputs of an IGussetPlateTGB
 * connection to an attribute-driven property editor. Each property reads and writes straight
 * through to the connection, so the zones hold no copy of the values. A setter writes only when
 * the new value differs, then calls NotifyPropertiesChanged so the editor refreshes both values
 * and visibility. A numeric data ID on the attributes links each value property to its
 * PropertyVisible flag, which asks the connection's IsActive for that same ID. For section and
 * material, the same ID also links the property to an article-content method that lists choices
 * from a filtered ArticleCollectionFactory built in the constructor.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using General.ControlsBuilder;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone4 : RegionZoneViewModel
        {
            /// <summary>
            /// The constructor stores the connection and database, then builds the two choice
            /// factories. It has to run before either ArticleContent method, because those methods
            /// call into the factories without a null check.
            /// </summary>
            public GussetPlateTGB_VM_Zone4(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                // Every getter, setter and IsActive call in this zone goes through this reference,
                // so the zone shows the connection's live state rather than a snapshot.
                mConnection = Connection;
                mDatabase = Database;

                // The section factory is given the database's whole section collection plus a
                // predicate over item names. Only names the predicate accepts can come out of the
                // factory as brace section choices.
                mArticleFactoryUBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    delegate (string Item)
                    {
                        // The predicate accepts a section whose shape is one of the nine listed
                        // SectionShapes and rejects every other shape. Each comparison looks the
                        // section up again through the indexer, so one call can index
                        // mDatabase.Sections up to nine times. To allow another shape, add it here
                        // and to the matching list in the ULBranch zone, or the two branches will
                        // offer different sections.
                        return mDatabase.Sections[Item].Shape == SectionShapes.HSS || mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT || mDatabase.Sections[Item].Shape == SectionShapes.II || mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC ||
                               mDatabase.Sections[Item].Shape == SectionShapes.Tel || mDatabase.Sections[Item].Shape == SectionShapes.TUB || mDatabase.Sections[Item].Shape == SectionShapes.WTLL || mDatabase.Sections[Item].Shape == SectionShapes.WTR ||
                               mDatabase.Sections[Item].Shape == SectionShapes.TS;
                    }
                );
                // Only materials whose MaterialType is Steel pass this predicate, so other
                // material types never appear in the UBranch material list.
                mArticleFactoryUBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

            }

            public override bool IsAnyDataActive()
            {
                // This list must hold exactly the data IDs that this zone's properties use (30 to
                // 40). If a field is added without adding its id here, the zone is hidden whenever
                // that field is the only active one.
                foreach (int iDataID in new[] { 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40 })
                {
                    // The loop returns on the first active ID, so the result depends only on
                    // whether any ID is active, not on the order of the list.
                    if (mConnection.IsActive(iDataID))
                        return true;
                }
                // The zone reaches false only when all eleven listed IDs are inactive on the
                // connection.
                return false;
            }

            /// <summary>
            /// This method supplies the choice list for data ID 30, the same ID carried by
            /// UBranch_Section and its visibility flag.
            /// </summary>
            [PropertyArticleItemsValues(30, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] UBranch_SectionArticleContent(string[] Criteria)
            {
                // A null Criteria asks the factory for the collection with no criterion, limited
                // only by the shape predicate from the constructor.
                if (Criteria == null) return mArticleFactoryUBranch_Section.CreateCollection();
                // A one-element array passes its single criterion. An empty array also takes this
                // branch, and Criteria[0] is then read from an array with no elements.
                if (Criteria.Length <= 1) return mArticleFactoryUBranch_Section.CreateCollection(Criteria[0]);
                // With two or more elements, only the first two are passed, so a third criterion
                // is ignored. For example, {a, b, c} becomes CreateCollection(a, b).
                return mArticleFactoryUBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(31, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] UBranch_MaterialArticleContent(string[] Criteria)
            {
                // This follows the same three-way Criteria rule as the section list, but over the
                // Steel-only material factory.
                if (Criteria == null) return mArticleFactoryUBranch_Material.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryUBranch_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryUBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// OrderIndex sets where the field sits within the zone, and ID 30 pairs it with
            /// UBranch_SectionArticleContent and IsVisibleUBranch_Section.
            /// </summary>
            [Property(30, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string UBranch_Section
            {
                get { return mConnection.UBranch_Section; }
                set
                {
                    // Strings compare by value here, so setting the same section name again writes
                    // nothing and raises no notification.
                    if (mConnection.UBranch_Section == value) return;
                    mConnection.UBranch_Section = value;
                    // The notification is raised after the write so the editor re-reads the new
                    // value. It also re-reads each IsVisible flag, since changing the section can
                    // change which data IDs the connection marks active.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(30)]
            public bool IsVisibleUBranch_Section
            {
                // Visibility is decided entirely by the connection. This zone adds no rule of its
                // own, so the flag changes only when the connection's active set changes.
                get { return mConnection.IsActive(30); }
            }

            [Property(31, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string UBranch_Material
            {
                get { return mConnection.UBranch_Material; }
                set
                {
                    // The same equality guard as the section keeps an unchanged material from
                    // rewriting the connection or refreshing the editor.
                    if (mConnection.UBranch_Material == value) return;
                    mConnection.UBranch_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(31)]
            public bool IsVisibleUBranch_Material
            {
                get { return mConnection.IsActive(31); }
            }

            [Property(32, "LABEL_SER_0000005E", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double UBranch_SlopeAngle
            {
                get { return mConnection.UBranch_SlopeAngle; }
                set
                {
                    // The comparison is exact double equality, so a value that differs only in its
                    // last bits still counts as a change and is written.
                    if (mConnection.UBranch_SlopeAngle == value) return;
                    mConnection.UBranch_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(32)]
            public bool IsVisibleUBranch_SlopeAngle
            {
                get { return mConnection.IsActive(32); }
            }

            [Property(33, "LABEL_SER_0000005F", typeof(AISCStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int UBranch_Rotation
            {
                // The editor works with the enum's underlying integer. Convert.ToInt32 turns the
                // stored BraceRotationAngle into that integer, and the setter casts an incoming
                // int back to the enum.
                get { return Convert.ToInt32(mConnection.UBranch_Rotation); }
                set
                {
                    // The guard compares the integers rather than the enum values, matching the
                    // int the editor passes in.
                    if ((int)mConnection.UBranch_Rotation == value) return;
                    // The cast stores whatever integer arrives. The values offered come from
                    // UBranch_RotationList, so picking the Angle90 entry passes
                    // (int)BraceRotationAngle.Angle90, and that converts back to the same member
                    // here.
                    mConnection.UBranch_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(33)]
            public DisplayedKeyValuePair<int>[] UBranch_RotationList
            {
                get
                {
                    // A new array is built on each read. It pairs five BraceRotationAngle values
                    // with their localized labels, and those pairs are the only choices the editor
                    // lists for ID 33.
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle0, AISCStrings.DROPDOWN_JOA_0000006E),
                    new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle90, AISCStrings.DROPDOWN_JOA_0000006F),
                    new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle180, AISCStrings.DROPDOWN_JOA_00000070),
                    new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle270, AISCStrings.DROPDOWN_JOA_00000071),
                    new DisplayedKeyValuePair<int>((int)BraceRotationAngle.BraceRotationZero2, AISCStrings.DROPDOWN_JOA_00000072)
                    };
                }
            }

            [PropertyVisible(33)]
            public bool IsVisibleUBranch_Rotation
            {
                get { return mConnection.IsActive(33); }
            }

            [Property(34, "LABEL_SER_00000060", typeof(AISCStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool UBranch_OSL
            {
                get { return mConnection.UBranch_OSL; }
                set
                {
                    // Booleans follow the same write-if-changed rule, so toggling to the current
                    // state does nothing.
                    if (mConnection.UBranch_OSL == value) return;
                    mConnection.UBranch_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(34)]
            public bool IsVisibleUBranch_OSL
            {
                get { return mConnection.IsActive(34); }
            }

            [Property(35, "LABEL_SER_00000061", typeof(AISCStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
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

            [PropertyVisible(35)]
            public bool IsVisibleUBranch_LSOG
            {
                get { return mConnection.IsActive(35); }
            }

            /// <summary>
            /// Unlike the other fields in this zone, this Property sets no Html key.
            /// </summary>
            [Property(36, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 6, IsLeading = true)]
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

            [PropertyVisible(36)]
            public bool IsVisibleUBranch_Invert
            {
                get { return mConnection.IsActive(36); }
            }

            /// <summary>
            /// This field shares the TGBGusset Html key with the two gusset distances at IDs 39 and
            /// 40.
            /// </summary>
            [Property(37, "LABEL_SER_00000062", typeof(AISCStrings), OrderIndex = 7, Html = "TGBGusset")]
            [QuantitySpecifications("8 in")]
            public Quantity UBranch_OffsetWP
            {
                get { return mConnection.UBranch_OffsetWP; }
                set
                {
                    // The guard relies on Quantity's equality operator to decide whether the
                    // offset changed before writing it and notifying.
                    if (mConnection.UBranch_OffsetWP == value) return;
                    mConnection.UBranch_OffsetWP = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(37)]
            public bool IsVisibleUBranch_OffsetWP
            {
                get { return mConnection.IsActive(37); }
            }

            /// <summary>
            /// ID 38 uses the GussetL Html key. The other gusset distances and the offset at IDs
            /// 37, 39 and 40 share TGBGusset.
            /// </summary>
            [Property(38, "LABEL_SER_00000063", typeof(AISCStrings), OrderIndex = 8, Html = "GussetL")]
            [QuantitySpecifications("0.75 in")]
            public Quantity UBranch_GussetPlate_Le
            {
                get { return mConnection.UBranch_GussetPlate_Le; }
                set
                {
                    // As with the other Quantity fields, only a value the equality operator treats
                    // as different reaches the connection.
                    if (mConnection.UBranch_GussetPlate_Le == value) return;
                    mConnection.UBranch_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(38)]
            public bool IsVisibleUBranch_GussetPlate_Le
            {
                get { return mConnection.IsActive(38); }
            }

            [Property(39, "LABEL_SER_00000064", typeof(AISCStrings), OrderIndex = 9, Html = "TGBGusset")]
            [QuantitySpecifications("2 in")]
            public Quantity UBranch_GussetPlate_LeS
            {
                get { return mConnection.UBranch_GussetPlate_LeS; }
                set
                {
                    // IDs 39 and 40 carry the same QuantitySpecifications text and Html key. They
                    // are told apart by their IDs and labels.
                    if (mConnection.UBranch_GussetPlate_LeS == value) return;
                    mConnection.UBranch_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(39)]
            public bool IsVisibleUBranch_GussetPlate_LeS
            {
                get { return mConnection.IsActive(39); }
            }

            [Property(40, "LABEL_SER_00000065", typeof(AISCStrings), OrderIndex = 10, Html = "TGBGusset")]
            [QuantitySpecifications("2 in")]
            public Quantity UBranch_GussetPlate_LeI
            {
                get { return mConnection.UBranch_GussetPlate_LeI; }
                set
                {
                    // This is the last field whose ID falls in the 30 to 40 range checked by
                    // IsAnyDataActive.
                    if (mConnection.UBranch_GussetPlate_LeI == value) return;
                    mConnection.UBranch_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(40)]
            public bool IsVisibleUBranch_GussetPlate_LeI
            {
                // IsActive(40) drives this flag, so it closes the set of eleven visibility flags,
                // one for each ID in the zone's active list.
                get { return mConnection.IsActive(40); }
            }
        }

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 6)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 7, 10)]
        private partial class GussetPlateTGB_VM_Zone5 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection and database are readonly, so the constructor's assignment is the
            /// only one. Every property in this zone reads and writes through these same two
            /// references.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// The ULBranch factories are assigned in the constructor and read by the two
            /// ArticleContent methods below, each factory serving one of them.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBranch_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_Material;

            /// <summary>
            /// Editor zone for the upper-left branch brace. It mirrors the upper-branch zone with
            /// its IDs shifted by 11 (30 becomes 41, 40 becomes 51). The two PropertyGroup
            /// attributes split the fields by OrderIndex: 0 to 6 fall in the first group and 7 to
            /// 10 in the second.
            /// </summary>
            public GussetPlateTGB_VM_Zone5(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                // The constructor assigns the fields in the same order as the UBranch zone,
                // because the filter delegates that follow read mDatabase whenever they run.
                mConnection = Connection;
                mDatabase = Database;

                mArticleFactoryULBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    delegate (string Item)
                    {
                        // The nine accepted shapes match the UBranch predicate exactly, so both
                        // braces are offered the same kinds of section.
                        return mDatabase.Sections[Item].Shape == SectionShapes.HSS || mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT || mDatabase.Sections[Item].Shape == SectionShapes.II || mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC ||
                            mDatabase.Sections[Item].Shape == SectionShapes.Tel || mDatabase.Sections[Item].Shape == SectionShapes.TUB || mDatabase.Sections[Item].Shape == SectionShapes.WTLL || mDatabase.Sections[Item].Shape == SectionShapes.WTR ||
                            mDatabase.Sections[Item].Shape == SectionShapes.TS;
                    }
                );
                // As in the UBranch zone, only Steel materials are offered for ULBranch.
                mArticleFactoryULBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

            }

            public override bool IsAnyDataActive()
            {
                // Same rule as the upper-branch zone, but with this zone's IDs 41 to 51. The list
                // has to stay in step with the IDs in the Property and PropertyVisible attributes
                // below.
                foreach (int iDataID in new[] { 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51 })
                {
                    // Any single active ID is enough to return true. The remaining IDs are not
                    // checked.
                    if (mConnection.IsActive(iDataID))
                        return true;
                }
                return false;
            }

            /// <summary>
            /// ID 41 ties this list to ULBranch_Section, just as ID 30 does in the UBranch zone.
            /// </summary>
            [PropertyArticleItemsValues(41, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ULBranch_SectionArticleContent(string[] Criteria)
            {
                // A null Criteria asks for the whole shape-filtered collection. One element passes
                // one criterion, and two or more pass only the first two.
                if (Criteria == null) return mArticleFactoryULBranch_Section.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryULBranch_Section.CreateCollection(Criteria[0]);
                return mArticleFactoryULBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(42, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBranch_MaterialArticleContent(string[] Criteria)
            {
                // The material list applies the same Criteria branching to the Steel-only factory.
                if (Criteria == null) return mArticleFactoryULBranch_Material.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryULBranch_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryULBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            [Property(41, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string ULBranch_Section
            {
                get { return mConnection.ULBranch_Section; }
                set
                {
                    // An unchanged section name returns early, so no write or property-change
                    // refresh happens.
                    if (mConnection.ULBranch_Section == value) return;
                    mConnection.ULBranch_Section = value;
                    // Notifying after the write lets the editor re-read the new section and each
                    // IsVisible flag that depends on IsActive.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(41)]
            public bool IsVisibleULBranch_Section
            {
                // This returns the connection's active state for ID 41 and nothing else.
                get { return mConnection.IsActive(41); }
            }

            [Property(42, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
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

            [PropertyVisible(42)]
            public bool IsVisibleULBranch_Material
            {
                get { return mConnection.IsActive(42); }
            }

            [Property(43, "LABEL_SER_0000005E", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double ULBranch_SlopeAngle
            {
                get { return mConnection.ULBranch_SlopeAngle; }
                set
                {
                    // This is an exact double comparison, the same as the UBranch slope angle.
                    if (mConnection.ULBranch_SlopeAngle == value) return;
                    mConnection.ULBranch_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(43)]
            public bool IsVisibleULBranch_SlopeAngle
            {
                get { return mConnection.IsActive(43); }
            }

            [Property(44, "LABEL_SER_0000005F", typeof(AISCStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int ULBranch_Rotation
            {
                // The enum is exposed as its underlying int so it can pair with the int keys in
                // ULBranch_RotationList.
                get { return Convert.ToInt32(mConnection.ULBranch_Rotation); }
                set
                {
                    if ((int)mConnection.ULBranch_Rotation == value) return;
                    // The incoming int is cast back to BraceRotationAngle. For example, choosing
                    // the BraceRotationZero2 entry passes
                    // (int)BraceRotationAngle.BraceRotationZero2, which converts back to that
                    // member.
                    mConnection.ULBranch_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(44)]
            public DisplayedKeyValuePair<int>[] ULBranch_RotationList
            {
                get
                {
                    // The array is rebuilt on each read, with the same five rotation choices and
                    // labels as the UBranch list.
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle0, AISCStrings.DROPDOWN_JOA_0000006E),
                    new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle90, AISCStrings.DROPDOWN_JOA_0000006F),
                    new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle180, AISCStrings.DROPDOWN_JOA_00000070),
                    new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle270, AISCStrings.DROPDOWN_JOA_00000071),
                    new DisplayedKeyValuePair<int>((int)BraceRotationAngle.BraceRotationZero2, AISCStrings.DROPDOWN_JOA_00000072)
                    };
                }
            }

            [PropertyVisible(44)]
            public bool IsVisibleULBranch_Rotation
            {
                get { return mConnection.IsActive(44); }
            }

            [Property(45, "LABEL_SER_00000060", typeof(AISCStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool ULBranch_OSL
            {
                get { return mConnection.ULBranch_OSL; }
                set
                {
                    // A repeated boolean value returns early. A real toggle writes and refreshes
                    // the editor.
                    if (mConnection.ULBranch_OSL == value) return;
                    mConnection.ULBranch_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(45)]
            public bool IsVisibleULBranch_OSL
            {
                get { return mConnection.IsActive(45); }
            }

            [Property(46, "LABEL_SER_00000061", typeof(AISCStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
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

            [PropertyVisible(46)]
            public bool IsVisibleULBranch_LSOG
            {
                get { return mConnection.IsActive(46); }
            }

            /// <summary>
            /// As at ID 36, this Property sets no Html key.
            /// </summary>
            [Property(47, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 6, IsLeading = true)]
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

            [PropertyVisible(47)]
            public bool IsVisibleULBranch_Invert
            {
                get { return mConnection.IsActive(47); }
            }

            /// <summary>
            /// OrderIndex 7 places this field first in the second PropertyGroup on this class.
            /// </summary>
            [Property(48, "LABEL_SER_00000062", typeof(AISCStrings), OrderIndex = 7, Html = "TGBGusset")]
            [QuantitySpecifications("8 in")]
            public Quantity ULBranch_OffsetWP
            {
                get { return mConnection.ULBranch_OffsetWP; }
                set
                {
                    // The write and notification happen only when Quantity's equality reports a
                    // different offset.
                    if (mConnection.ULBranch_OffsetWP == value) return;
                    mConnection.ULBranch_OffsetWP = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(48)]
            public bool IsVisibleULBranch_OffsetWP
            {
                get { return mConnection.IsActive(48); }
            }

            /// <summary>
            /// ID 49 pairs with ID 38 in the UBranch zone and uses the same GussetL key and
            /// QuantitySpecifications text.
            /// </summary>
            [Property(49, "LABEL_SER_00000063", typeof(AISCStrings), OrderIndex = 8, Html = "GussetL")]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBranch_GussetPlate_Le
            {
                get { return mConnection.ULBranch_GussetPlate_Le; }
                set
                {
                    // An unchanged length returns before the write. Otherwise the connection is
                    // updated first, then the editor is notified.
                    if (mConnection.ULBranch_GussetPlate_Le == value) return;
                    mConnection.ULBranch_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
