/*
 * Exposes the zone 8 and zone 9 settings of a horizontal gusset connection to an attribute-driven
 * property editor: welds, bolts, hole types, slot directions, bolt counts, spacings and edge
 * distances. Each value property reads from and writes to the connection object held in
 * mConnection. A setter that receives a different value stores it and then calls
 * base.NotifyPropertiesChanged. A shared numeric id ties each Property attribute to its
 * PropertyVisible flag, which asks mConnection.IsActive with that id, and for enum-backed fields
 * to a PropertyValues list of int keys and localized labels. Zone 9 also builds a bolt article
 * factory from the database in its constructor and reports whether any of its ids is active.
 */
using Bentley.Structural.Units;
using diag = System.Diagnostics;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class HorizontalGussetCBB_VM : IConnectionViewModel
    {
        #region ZONE 8 - FRONT BEAM TO GUSSET ANGLE SUPPORT

        private partial class HorizontalGussetCBB_VM_Zone8 :RegionZoneViewModel
        {
            #region Propiedades

            /// <summary>
            /// Id 132 links this property to IsVisibleFrontBeamToGussetAngleSupportSideWeld below,
            /// and OrderIndex 37 places it first among the zone 8 entries here, whose indices run
            /// from 37 to 49. The weld is kept as a string and passed through to the connection
            /// unchanged.
            /// </summary>
            [Property(132, "LABEL_MAR_0000003E", typeof(AISCStrings), OrderIndex = 37, Html = "FilletWeld", IsLeading = false)]
            public string FrontBeamToGussetAngleSupportSideWeld
            {
                get { return mConnection.FrontBeamToGussetAngleSupportSideWeld; }
                set
                {
                    // Returning early on an equal value stops a repeated assignment from raising a
                    // change notification. String == compares content, so a different string
                    // instance with the same text also returns here.
                    if (mConnection.FrontBeamToGussetAngleSupportSideWeld == value)
                        return;

                    mConnection.FrontBeamToGussetAngleSupportSideWeld = value;
                    // The notification comes after the store, so anything reacting to it already
                    // reads the new value from mConnection.
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(132)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideWeld
            {
                // Visibility is not cached in this class; each read asks the connection again, so
                // the row follows whatever IsActive reports for id 132 at that moment.
                get { return mConnection.IsActive(132); }
            }

            /// <summary>
            /// This value is a plain int with no range check in the setter, so whatever the editor
            /// passes, including zero or a negative number, reaches the connection unchanged.
            /// </summary>
            [Property(133, "LABEL_MAR_0000003F", typeof(AISCStrings), OrderIndex = 38, Html = "FilletWeld", IsLeading = false)]
            public int FrontBeamToGussetAngleSupportSideWeldD
            {
                get { return mConnection.FrontBeamToGussetAngleSupportSideWeldD; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleSupportSideWeldD == value)
                        return;

                    mConnection.FrontBeamToGussetAngleSupportSideWeldD = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(133)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideWeldD
            {
                get { return mConnection.IsActive(133); }
            }

            [Property(134, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 39, Html = "Bolt", IsLeading = false)]
            public string FrontBeamToGussetBolts
            {
                // The getter hands back the stored string directly, so the editor shows exactly
                // what the connection holds.
                get { return mConnection.FrontBeamToGussetBolts; }
                set
                {
                    if (mConnection.FrontBeamToGussetBolts == value)
                        return;

                    mConnection.FrontBeamToGussetBolts = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(134)]
            public bool IsVisibleFrontBeamToGussetBolts
            {
                get { return mConnection.IsActive(134); }
            }

            [Property(135, "LABEL_SER_0000000A", typeof(AISCStrings), OrderIndex = 40, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int FrontBeamToGussetGussetHoleType
            {
                // The enum is exposed as an int so that it matches the int keys in
                // FrontBeamToGussetGussetHoleTypeList. Convert.ToInt32 on an enum value yields its
                // underlying number.
                get { return Convert.ToInt32(mConnection.FrontBeamToGussetGussetHoleType); }
                set
                {
                    // The comparison is made on the underlying number, which keeps the check in
                    // the same key space as the dropdown list and the cast below.
                    if ((int)mConnection.FrontBeamToGussetGussetHoleType == value)
                        return;
                    // The cast to HoleTypes accepts any int without checking it against the enum's
                    // members, so the stored value depends on the key the editor hands in; the
                    // list offers only 0 to 3.
                    mConnection.FrontBeamToGussetGussetHoleType = (HoleTypes)value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(135)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetGussetHoleTypeList
            {
                get
                {
                    // A new array is built on every read. The keys must keep matching the
                    // HoleTypes numbers, because the getter and setter convert by number and never
                    // by label; for example, picking the entry with key 2 stores (HoleTypes)2 and
                    // reads back as 2.
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }
            
            [PropertyVisible(135)]
            public bool IsVisibleFrontBeamToGussetGussetHoleType
            {
                get { return mConnection.IsActive(135); }
            }

            [Property(136, "LABEL_SER_0000000B", typeof(AISCStrings), OrderIndex = 41, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int FrontBeamToGussetGussetSlotDirection
            {
                // Same int-to-enum scheme as the hole type, here over SlotDirection, with the
                // dropdown keys 0 and 1 defined in FrontBeamToGussetGussetSlotDirectionList.
                get { return Convert.ToInt32(mConnection.FrontBeamToGussetGussetSlotDirection); }
                set
                {
                    if ((int)mConnection.FrontBeamToGussetGussetSlotDirection == value)
                        return;
                    // As with the hole type, the cast does not check the range, and the list
                    // supplies only 0 or 1.
                    mConnection.FrontBeamToGussetGussetSlotDirection = (SlotDirection)value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(136)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetGussetSlotDirectionList
            {
                get
                {
                    // The position in this array sets the dropdown order, but only the key is
                    // stored, so reordering the entries does not change what the keys 0 and 1
                    // mean.
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }

            [PropertyVisible(136)]
            public bool IsVisibleFrontBeamToGussetGussetSlotDirection
            {
                get { return mConnection.IsActive(136); }
            }


            /// <summary>
            /// Id 137 is a second hole type, separate from the one at id 135, with its own label,
            /// order index and stored value on the connection, although both offer the same four
            /// options.
            /// </summary>
            [Property(137, "LABEL_SER_0000000C", typeof(AISCStrings), OrderIndex = 42, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int FrontBeamToGussetHoleType
            {
                get { return Convert.ToInt32(mConnection.FrontBeamToGussetHoleType); }
                set
                {
                    if ((int)mConnection.FrontBeamToGussetHoleType == value)
                        return;
                    mConnection.FrontBeamToGussetHoleType = (HoleTypes)value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(137)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetHoleTypeList
            {
                get
                {
                    // Same keys and labels as the list for id 135. The two lists are separate
                    // arrays, so editing one does not change the other.
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            [PropertyVisible(137)]
            public bool IsVisibleFrontBeamToGussetHoleType
            {
                get { return mConnection.IsActive(137); }
            }

            [Property(138, "LABEL_SER_0000000D", typeof(AISCStrings), OrderIndex = 43, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int FrontBeamToGussetSlotDirection
            {
                // Second slot direction of zone 8, paired with the hole type at id 137 in the same
                // way that id 136 follows id 135.
                get { return Convert.ToInt32(mConnection.FrontBeamToGussetSlotDirection); }
                set
                {
                    if ((int)mConnection.FrontBeamToGussetSlotDirection == value)
                        return;
                    // Only the keys 0 and 1 from FrontBeamToGussetSlotDirectionList are expected
                    // here, since the cast itself accepts any int.
                    mConnection.FrontBeamToGussetSlotDirection = (SlotDirection)value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(138)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetSlotDirectionList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }

            [PropertyVisible(138)]
            public bool IsVisibleFrontBeamToGussetSlotDirection
            {
                get { return mConnection.IsActive(138); }
            }

            /// <summary>
            /// The column count is stored as given. This setter does not reject zero or negative
            /// numbers and does not adjust the row count or the spacings.
            /// </summary>
            [Property(139, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
            public int FrontBeamToGussetNcols
            {
                get { return mConnection.FrontBeamToGussetNcols; }
                set
                {
                    if (mConnection.FrontBeamToGussetNcols == value)
                        return;

                    mConnection.FrontBeamToGussetNcols = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(139)]
            public bool IsVisibleFrontBeamToGussetNcols
            {
                get { return mConnection.IsActive(139); }
            }

            /// <summary>
            /// The row count is independent of the column count: each has its own id, visibility
            /// flag and notification, so they can be changed one at a time.
            /// </summary>
            [Property(140, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
            public int FrontBeamToGussetNrows
            {
                get { return mConnection.FrontBeamToGussetNrows; }
                set
                {
                    if (mConnection.FrontBeamToGussetNrows == value)
                        return;

                    mConnection.FrontBeamToGussetNrows = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(140)]
            public bool IsVisibleFrontBeamToGussetNrows
            {
                get { return mConnection.IsActive(140); }
            }

            /// <summary>
            /// The QuantitySpecifications attribute carries the text "70 mm". The getter and setter
            /// themselves pass the Quantity through to the connection without any conversion.
            /// </summary>
            [Property(141, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 46, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity FrontBeamToGussetSpaV
            {
                get { return mConnection.FrontBeamToGussetSpaV; }
                set
                {
                    // Equality here uses Quantity's own == operator, so whether two values count
                    // as equal is decided by that type.
                    if (mConnection.FrontBeamToGussetSpaV == value)
                        return;

                    mConnection.FrontBeamToGussetSpaV = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(141)]
            public bool IsVisibleFrontBeamToGussetSpaV
            {
                get { return mConnection.IsActive(141); }
            }

            /// <summary>
            /// Horizontal spacing has the same "70 mm" text as the vertical spacing above but a
            /// different label and id 142, so each can be shown or hidden on its own.
            /// </summary>
            [Property(142, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 47, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity FrontBeamToGussetSpaH
            {
                get { return mConnection.FrontBeamToGussetSpaH; }
                set
                {
                    if (mConnection.FrontBeamToGussetSpaH == value)
                        return;

                    mConnection.FrontBeamToGussetSpaH = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(142)]
            public bool IsVisibleFrontBeamToGussetSpaH
            {
                get { return mConnection.IsActive(142); }
            }

            /// <summary>
            /// The specification text is "0 mm", unlike the "40 mm" on FrontBeamToGussetLeH below
            /// and on FrontRightBraceLeV in zone 9.
            /// </summary>
            [Property(143, "LABEL_MAR_00000023", typeof(AISCStrings), OrderIndex = 48, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Quantity FrontBeamToGussetLeV
            {
                get { return mConnection.FrontBeamToGussetLeV; }
                set
                {
                    if (mConnection.FrontBeamToGussetLeV == value)
                        return;

                    mConnection.FrontBeamToGussetLeV = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(143)]
            public bool IsVisibleFrontBeamToGussetLeV
            {
                get { return mConnection.IsActive(143); }
            }

            /// <summary>
            /// OrderIndex 49 puts this edge distance last among the zone 8 entries here.
            /// </summary>
            [Property(144, "LABEL_MAR_00000024", typeof(AISCStrings), OrderIndex = 49, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity FrontBeamToGussetLeH
            {
                get { return mConnection.FrontBeamToGussetLeH; }
                set
                {
                    if (mConnection.FrontBeamToGussetLeH == value)
                        return;

                    mConnection.FrontBeamToGussetLeH = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(144)]
            public bool IsVisibleFrontBeamToGussetLeH
            {
                // Id 144 is the highest zone 8 id in this group. The zone 9 ids start at 145, so
                // the numbers of the two zones do not overlap.
                get { return mConnection.IsActive(144); }
            }
            #endregion

       
        }
        #endregion

        #region  ZONE 9 - FRONT RIGHT BRACE 
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 10)]
        private partial class HorizontalGussetCBB_VM_Zone9 : RegionZoneViewModel
        {
            #region Atributos
            /// <summary>
            /// Set once in the constructor and shared by every property getter and setter and by
            /// IsAnyDataActive in this zone.
            /// </summary>
            private readonly IHorizontalGussetCBB mConnection;
            /// <summary>
            /// Read in the constructor, which takes its bolt table to build the article factory.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            #endregion

            #region ArticleCollectionFactory
            /// <summary>
            /// Built once per zone instance and reused for every bolt list request from
            /// FrontRightBraceBoltsArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryFrontRightBraceBolts;
            #endregion

            /// <summary>
            /// The fields are assigned before the factory is made, because the factory reads
            /// mDatabase.Bolts. A null Database would throw at that member access, since reading a
            /// member through a null reference throws in C#.
            /// </summary>
            public HorizontalGussetCBB_VM_Zone9(IHorizontalGussetCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The factory wraps the bolt table of the database passed in, and its second
                // constructor argument is given as null.
                mArticleFactoryFrontRightBraceBolts = new ArticleCollectionFactory<Bolt, BoltFilter>
                    (mDatabase.Bolts, null);
            }

            /// <summary>
            /// This reports whether the zone has anything to show. The loop stops at the first
            /// active id, and it returns false only when every listed id is inactive. The id list
            /// has to be kept in step with the IDs on the properties in this class.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // A new id array is allocated on each call. For example, with only id 150 active,
                // ids 145 to 149 each return false, 150 returns true and the method ends there, so
                // 151 to 155 are never queried.
                foreach (var id in new int[] { 145,146,147,148,149,150,151,152,153,154,155})
                    if (mConnection.IsActive(id))
                        return true;

                return false;
            }

            #region ArticleList
            /// <summary>
            /// Id 145 and the label LABEL_SCR_0000007F tie this bolt list to the
            /// FrontRightBraceBolts property, which carries the same id and label.
            /// </summary>
            [PropertyArticleItemsValues(145, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] FrontRightBraceBoltsArticleContent(string[] Criteria)
            {
                // Null criteria calls CreateCollection with no arguments; a length of one passes
                // Criteria[0]; two or more pass the first two entries, and any later entries are
                // ignored. A non-null array must hold at least one entry, since the middle branch
                // reads Criteria[0] for a length of zero as well.
                return (Criteria == null) ? mArticleFactoryFrontRightBraceBolts.CreateCollection() :
                (Criteria.Length <= 1) ? mArticleFactoryFrontRightBraceBolts.CreateCollection(Criteria[0]) :
                mArticleFactoryFrontRightBraceBolts.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region Propiedades
            /// <summary>
            /// Zone 9 order indices start at 0 with this bolt and run up to 9. The Html value
            /// "Bolt" is the same as on the zone 8 bolt property.
            /// </summary>
            [Property(145, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 0, Html = "Bolt", IsLeading = false)]
            public string FrontRightBraceBolts
            {
                get { return mConnection.FrontRightBraceBolts; }
                set
                {
                    // The choice made from the article list arrives here as a string and is stored
                    // only when it differs from the current one.
                    if (mConnection.FrontRightBraceBolts == value)
                        return;

                    mConnection.FrontRightBraceBolts = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(145)]
            public bool IsVisibleFrontRightBraceBolts
            {
                // Because this flag and IsAnyDataActive both ask IsActive(145), the row can be
                // hidden while the zone still reports data if any other listed id is active.
                get { return mConnection.IsActive(145); }
            }

            /// <summary>
            /// The gusset-side hole type for the brace, id 146, reuses the label LABEL_SER_0000000A
            /// and the four dropdown keys of zone 8's id 135, but it stores its value in its own
            /// connection field.
            /// </summary>
            [Property(146, "LABEL_SER_0000000A", typeof(AISCStrings), OrderIndex = 1, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int FrontRightBraceGussetHoleType
            {
                get { return Convert.ToInt32(mConnection.FrontRightBraceGussetHoleType); }
                set
                {
                    if ((int)mConnection.FrontRightBraceGussetHoleType == value)
                        return;
                    // The value is cast by number, so key 0 to 3 from
                    // FrontRightBraceGussetHoleTypeList becomes the HoleTypes member with that
                    // underlying value.
                    mConnection.FrontRightBraceGussetHoleType = (HoleTypes)value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(146)]
            public DisplayedKeyValuePair<int>[] FrontRightBraceGussetHoleTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            [PropertyVisible(146)]
            public bool IsVisibleFrontRightBraceGussetHoleType
            {
                get { return mConnection.IsActive(146); }
            }

            [Property(147, "LABEL_SER_0000000B", typeof(AISCStrings), OrderIndex = 2, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int FrontRightBraceGussetSlotDirection
            {
                // Read as the underlying number of SlotDirection, which is the same scheme as the
                // gusset hole type above, so the editor's key and the stored enum always agree by
                // number.
                get { return Convert.ToInt32(mConnection.FrontRightBraceGussetSlotDirection); }
                set
                {
                    if ((int)mConnection.FrontRightBraceGussetSlotDirection == value)
                        return;
                    mConnection.FrontRightBraceGussetSlotDirection = (SlotDirection)value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(147)]
            public DisplayedKeyValuePair<int>[] FrontRightBraceGussetSlotDirectionList
            {
                get
                {
                    // Two options only. Keys 0 and 1 must stay aligned with SlotDirection's
                    // numbers, because the value is converted by number and not by label.
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }

            [PropertyVisible(147)]
            public bool IsVisibleFrontRightBraceGussetSlotDirection
            {
                get { return mConnection.IsActive(147); }
            }

            /// <summary>
            /// This brace-side hole type uses the label LABEL_SER_00000014, unlike the gusset-side
            /// one at id 146, so the two hole types are told apart by label even though both have
            /// the same option list.
            /// </summary>
            [Property(148, "LABEL_SER_00000014", typeof(AISCStrings), OrderIndex = 3, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int FrontRightBraceHoleType
            {
                get { return Convert.ToInt32(mConnection.FrontRightBraceHoleType); }
                set
                {
                    if ((int)mConnection.FrontRightBraceHoleType == value)
                        return;
                    mConnection.FrontRightBraceHoleType = (HoleTypes)value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(148)]
            public DisplayedKeyValuePair<int>[] FrontRightBraceHoleTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            [PropertyVisible(148)]
            public bool IsVisibleFrontRightBraceHoleType
            {
                get { return mConnection.IsActive(148); }
            }

            [Property(149, "LABEL_SER_00000015", typeof(AISCStrings), OrderIndex = 4, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int FrontRightBraceSlotDirection
            {
                // Brace-side slot direction, id 149. It follows the same int and enum round trip
                // as id 147, using a separate stored value.
                get { return Convert.ToInt32(mConnection.FrontRightBraceSlotDirection); }
                set
                {
                    if ((int)mConnection.FrontRightBraceSlotDirection == value)
                        return;
                    mConnection.FrontRightBraceSlotDirection = (SlotDirection)value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(149)]
            public DisplayedKeyValuePair<int>[] FrontRightBraceSlotDirectionList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }

            [PropertyVisible(149)]
            public bool IsVisibleFrontRightBraceSlotDirection
            {
                get { return mConnection.IsActive(149); }
            }

            /// <summary>
            /// The column count for the brace uses the label LABEL_JOA_00000029 rather than the
            /// zone 8 column label, and it is stored as given with no bounds check.
            /// </summary>
            [Property(150, "LABEL_JOA_00000029", typeof(AISCStrings), OrderIndex = 5, Html = "BoltsGroup", IsLeading = false)]
            public int FrontRightBraceNcols
            {
                get { return mConnection.FrontRightBraceNcols; }
                set
                {
                    if (mConnection.FrontRightBraceNcols == value)
                        return;

                    mConnection.FrontRightBraceNcols = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(150)]
            public bool IsVisibleFrontRightBraceNcols
            {
                get { return mConnection.IsActive(150); }
            }

            /// <summary>
            /// The row count pairs with the column count above. Each is set and notified
            /// separately, so changing one does not touch the other.
            /// </summary>
            [Property(151, "LABEL_JOA_0000002B", typeof(AISCStrings), OrderIndex = 6, Html = "BoltsGroup", IsLeading = false)]
            public int FrontRightBraceNrows
            {
                get { return mConnection.FrontRightBraceNrows; }
                set
                {
                    if (mConnection.FrontRightBraceNrows == value)
                        return;

                    mConnection.FrontRightBraceNrows = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(151)]
            public bool IsVisibleFrontRightBraceNrows
            {
                get { return mConnection.IsActive(151); }
            }

            [Property(152, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 7, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity FrontRightBraceSpaV
            {
                get { return mConnection.FrontRightBraceSpaV; }
                set
                {
                    if (mConnection.FrontRightBraceSpaV == value)
                        return;

                    mConnection.FrontRightBraceSpaV = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(152)]
            public bool IsVisibleFrontRightBraceSpaV
            {
                get { return mConnection.IsActive(152); }
            }

            [Property(153, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 8, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity FrontRightBraceSpaH
            {
                get { return mConnection.FrontRightBraceSpaH; }
                set
                {
                    // An equal Quantity by that type's == operator ends the setter here, so no
                    // notification is raised.
                    if (mConnection.FrontRightBraceSpaH == value)
                        return;

                    mConnection.FrontRightBraceSpaH = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(153)]
            public bool IsVisibleFrontRightBraceSpaH
            {
                get { return mConnection.IsActive(153); }
            }

            /// <summary>
            /// Uses the label LABEL_SCR_00000183 and the text "40 mm", both different from the zone
            /// 8 vertical edge distance, which uses LABEL_MAR_00000023 and "0 mm".
            /// </summary>
            [Property(154, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 9, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity FrontRightBraceLeV
            {
                get { return mConnection.FrontRightBraceLeV; }
                set
                {
                    if (mConnection.FrontRightBraceLeV == value)
                        return;

                    mConnection.FrontRightBraceLeV = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(154)]
            public bool IsVisibleFrontRightBraceLeV
            {
                // OrderIndex 9 makes this the last entry of the zone. Like every visibility flag
                // here, it is re-evaluated on each read instead of being stored.
                get { return mConnection.IsActive(154); }
            }
            #endregion

         
      
        }
        #endregion
    }
}
