/*
 * Presents fields of an IGPlateBP connection to a property editor through three region zone view
 * models. Each property reads from and writes to mConnection; a setter returns early when the
 * value is unchanged and otherwise calls NotifyPropertiesChanged. Each visibility getter asks
 * mConnection.IsActive with the same numeric id that its PropertyAttribute uses, so that id ties a
 * value, its dropdown list and its visibility together. Enum fields appear to the editor as ints,
 * and a PropertyValues array supplies the int keys and their labels. Zone9 and Zone10 build
 * article collection factories from the connection database in their constructors, and their
 * ArticleContent methods pass caller criteria to those factories.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {

        private partial class GPlateBP_VM_Zone8 : RegionZoneViewModel
        {
            #region PropertyGroupcURColCnx

            #region URColCnx_CA_SP_bolts_bolt
            /// <summary>
            /// Id 187 has only a visibility getter in this class. The getter returns whatever the
            /// connection reports as active for 187.
            /// </summary>
            [PropertyVisible(187)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.IsActive(187); }
            }
            #endregion

            #region URColCnx_CA_SP_bolts_bolt_HT
            /// <summary>
            /// The id 188 is shared with the PropertyValues list and the PropertyVisible getter
            /// below, and those three must keep the same number. OrderIndex runs from 32 to 48
            /// through this group.
            /// </summary>
            [PropertyAttribute(188, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 32, Html = "HTSlot", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    // Convert.ToInt32 on an enum returns its underlying number. That number
                    // matches the int keys the editor gets from the list at id 188.
                    return Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_HT);
                }

                set
                {
                    // The incoming int is cast to HoleTypes before the comparison, and a C# cast
                    // does not check that the number names a defined member. An equal value
                    // returns here, so a no-op set raises no change notification.
                    if (mConnection.URColCnx_CA_SP_bolts_bolt_HT == (HoleTypes)value)
                        return;

                    mConnection.URColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    // Notification comes only after the write, so anything that rereads the
                    // connection sees the new hole type. The call takes no property name.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Builds a new four-entry array on every read. Each key is a HoleTypes member cast to
            /// int, so it matches what the getter above returns for that member, and each label
            /// comes from GBStrings.
            /// </summary>
            [PropertyValues(188)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    { new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, GBStrings.DROPDOWN_RCL_00000018),
                      new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, GBStrings.DROPDOWN_RCL_00000019),
                      new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, GBStrings.DROPDOWN_RCL_0000001A),
                      new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, GBStrings.DROPDOWN_RCL_0000001B)};
                }
            }
            [PropertyVisible(188)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(188); }
            }
            #endregion

            #region URColCnx_CA_SP_bolts_bolt_VertSlot
            /// <summary>
            /// Id 189 holds the slot direction. It uses the same label resource and Html group as
            /// the hole type above, with the next OrderIndex.
            /// </summary>
            [PropertyAttribute(189, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 33, Html = "HTSlot", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    // The SlotDirection value is returned as its underlying int so that it lines
                    // up with the keys in the list at id 189.
                    return Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot);
                }

                set
                {
                    // Casts to SlotDirection before the comparison and skips the write and the
                    // notification when the value is the same.
                    if (mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot == (SlotDirection)value)
                        return;

                    mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(189)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Two entries, Horizontal then Vertical. The keys are the SlotDirection
                    // numbers, so a stored direction maps back to one of them.
                    return new DisplayedKeyValuePair<int>[]
                    { new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, GBStrings.DROPDOWN_RCL_00000012),
                      new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, GBStrings.DROPDOWN_RCL_00000011)};
                }
            }
            [PropertyVisible(189)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(189); }
            }
            #endregion

            #region URColCnx_CA_SP_welds_Weld
            /// <summary>
            /// The weld is held as a plain string, with no conversion between the editor and the
            /// connection.
            /// </summary>
            [PropertyAttribute(190, "LABEL_RCL_000001B5", typeof(GBStrings), OrderIndex = 34, Html = "FilletWeld", IsLeading = false)]
            public string URColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.URColCnx_CA_SP_welds_Weld; }
                set
                {
                    // For strings, C# == compares content, so setting the same text again, or null
                    // over null, returns without notifying.
                    if (mConnection.URColCnx_CA_SP_welds_Weld == value)
                        return;

                    mConnection.URColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(190)]
            public bool IsVisibleURColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.IsActive(190); }
            }
            #endregion


            #region URColCnx_CA_SP_welds_Weld_D
            /// <summary>
            /// The weld dimension is an int that passes straight through, with no range check in
            /// this view model.
            /// </summary>
            [PropertyAttribute(191, "LABEL_RCL_000001A7", typeof(GBStrings), OrderIndex = 35, Html = "FilletWeld", IsLeading = false)]
            public int URColCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.URColCnx_CA_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_welds_Weld_D == value)
                        return;

                    mConnection.URColCnx_CA_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(191)]
            public bool IsVisibleURColCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(191); }
            }
            #endregion

            #region URColCnx_CA_WeldedToBeam
            /// <summary>
            /// Id 192 chooses between the two ConnectionTypes members listed below and is stored as
            /// that enum on the connection.
            /// </summary>
            [PropertyAttribute(192, "LABEL_RCL_000001BD", typeof(GBStrings), OrderIndex = 36, Html = "boltedWelded", IsLeading = false)]
            public int URColCnx_CA_WeldedToBeam
            {
                get
                {
                    return Convert.ToInt32(mConnection.URColCnx_CA_WeldedToBeam);
                }

                set
                {
                    // The int is cast to ConnectionTypes for both the comparison and the write, so
                    // the connection never receives a raw int.
                    if (mConnection.URColCnx_CA_WeldedToBeam == (ConnectionTypes)value)
                        return;

                    mConnection.URColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(192)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToBeamList
            {
                get
                {
                    // The Bolted and Welded keys are their enum numbers cast to int, matching what
                    // the getter returns.
                    return new DisplayedKeyValuePair<int>[]
                    { new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Bolted, GBStrings.DROPDOWN_RCL_00000089),
                      new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Welded, GBStrings.DROPDOWN_RCL_0000008A)};
                }
            }
            [PropertyVisible(192)]
            public bool IsVisibleURColCnx_CA_WeldedToBeam
            {
                get { return mConnection.IsActive(192); }
            }
            #endregion

            #region URColCnx_CA_BP_bolts_nrow
            /// <summary>
            /// Row count for the bolt group, id 193. The setter passes any int on to the
            /// connection, including zero or a negative number.
            /// </summary>
            [PropertyAttribute(193, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 37, Html = "BoltsGroup", IsLeading = false)]
            public int URColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.URColCnx_CA_BP_bolts_nrow; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_nrow == value)
                        return;

                    mConnection.URColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(193)]
            public bool IsVisibleURColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.IsActive(193); }
            }
            #endregion

            #region URColCnx_CA_BP_bolts_ncol
            /// <summary>
            /// Column count, id 194. It works like the row count, with no bounds applied here.
            /// </summary>
            [PropertyAttribute(194, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 38, Html = "BoltsGroup", IsLeading = false)]
            public int URColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.URColCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_ncol == value)
                        return;

                    mConnection.URColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(194)]
            public bool IsVisibleURColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.IsActive(194); }
            }
            #endregion

            #region URColCnx_CA_BP_bolts_spaH
            /// <summary>
            /// Horizontal spacing is a Quantity, and the attribute gives it the specification
            /// string "3.0 in". Whether the equality test below compares by value depends on the
            /// operators Quantity defines.
            /// </summary>
            [PropertyAttribute(195, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 39, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.URColCnx_CA_BP_bolts_spaH; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_spaH == value)
                        return;

                    mConnection.URColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(195)]
            public bool IsVisibleURColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.IsActive(195); }
            }
            #endregion

            #region URColCnx_CA_BP_bolts_spaV
            /// <summary>
            /// Vertical spacing, id 196. It carries the same specification string as the horizontal
            /// spacing and is written through the same way.
            /// </summary>
            [PropertyAttribute(196, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.URColCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_spaV == value)
                        return;

                    mConnection.URColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(196)]
            public bool IsVisibleURColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.IsActive(196); }
            }
            #endregion

            #region URColCnx_CA_BP_Leh
            /// <summary>
            /// Id 197 is in the BoltsGroup Html group with its own label and the specification
            /// "1.25 in".
            /// </summary>
            [PropertyAttribute(197, "LABEL_RCL_000001BB", typeof(GBStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URColCnx_CA_BP_Leh
            {
                get { return mConnection.URColCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_Leh == value)
                        return;

                    mConnection.URColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(197)]
            public bool IsVisibleURColCnx_CA_BP_Leh
            {
                get { return mConnection.IsActive(197); }
            }
            #endregion

            #region URColCnx_CA_BP_Lev
            /// <summary>
            /// Id 198 has the same specification as id 197 and follows it at OrderIndex 42.
            /// </summary>
            [PropertyAttribute(198, "LABEL_RCL_000001BC", typeof(GBStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URColCnx_CA_BP_Lev
            {
                get { return mConnection.URColCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_Lev == value)
                        return;

                    mConnection.URColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(198)]
            public bool IsVisibleURColCnx_CA_BP_Lev
            {
                get { return mConnection.IsActive(198); }
            }
            #endregion

            #region URColCnx_CA_BP_bolts_bolt
            /// <summary>
            /// The bolt for this group is a string, id 199. It is compared by content before any
            /// write.
            /// </summary>
            [PropertyAttribute(199, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 43, Html = "Bolt", IsLeading = false)]
            public string URColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.URColCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_bolt == value)
                        return;

                    mConnection.URColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(199)]
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.IsActive(199); }
            }
            #endregion

            #region URColCnx_CA_BP_bolts_bolt_HT
            /// <summary>
            /// Reuses the label resource of id 188 under its own id 200. Labels can repeat, but ids
            /// must stay unique so that visibility and values resolve to this property.
            /// </summary>
            [PropertyAttribute(200, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 44, Html = "HTSlot", IsLeading = false)]
            public int URColCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_HT);
                }

                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_bolt_HT == (HoleTypes)value)
                        return;

                    mConnection.URColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(200)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    // This list matches the one at id 188 entry for entry. Both must change
                    // together if the editor should offer the same hole types in both places.
                    return new DisplayedKeyValuePair<int>[]
                    { new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, GBStrings.DROPDOWN_RCL_00000018),
                      new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, GBStrings.DROPDOWN_RCL_00000019),
                      new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, GBStrings.DROPDOWN_RCL_0000001A),
                      new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, GBStrings.DROPDOWN_RCL_0000001B)};
                }
            }
            [PropertyVisible(200)]
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(200); }
            }
            #endregion

            #region URColCnx_CA_BP_bolts_bolt_VertSlot
            /// <summary>
            /// Slot direction for id 201. It shares a label with id 189 but has its own id and
            /// OrderIndex 45.
            /// </summary>
            [PropertyAttribute(201, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 45, Html = "HTSlot", IsLeading = false)]
            public int URColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot);
                }

                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                        return;

                    mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(201)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Horizontal then Vertical, with the same keys as the list at id 189.
                    return new DisplayedKeyValuePair<int>[]
                    { new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, GBStrings.DROPDOWN_RCL_00000012),
                      new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, GBStrings.DROPDOWN_RCL_00000011)};
                }
            }
            [PropertyVisible(201)]
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(201); }
            }
            #endregion

            #region URColCnx_CA_BP_welds_Weld
            /// <summary>
            /// Weld string for id 202. Its label resource is different from the one used at id 190.
            /// </summary>
            [PropertyAttribute(202, "LABEL_RCL_000001BE", typeof(GBStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
            public string URColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.URColCnx_CA_BP_welds_Weld; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_welds_Weld == value)
                        return;

                    mConnection.URColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(202)]
            public bool IsVisibleURColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.IsActive(202); }
            }
            #endregion


            #region URColCnx_CA_BP_welds_Weld_D
            /// <summary>
            /// Int weld dimension for id 203. It shares its label resource with id 191.
            /// </summary>
            [PropertyAttribute(203, "LABEL_RCL_000001A7", typeof(GBStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
            public int URColCnx_CA_BP_welds_Weld_D
            {
                get { return mConnection.URColCnx_CA_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_welds_Weld_D == value)
                        return;

                    mConnection.URColCnx_CA_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(203)]
            public bool IsVisibleURColCnx_CA_BP_welds_Weld_D
            {
                get { return mConnection.IsActive(203); }
            }
            #endregion

            #region URColCnx_CA_SP_L
            /// <summary>
            /// Id 204 is the last property of this group at OrderIndex 48 and carries the
            /// specification "10.0 in".
            /// </summary>
            [PropertyAttribute(204, "LABEL_RCL_000001BF", typeof(GBStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity URColCnx_CA_SP_L
            {
                get { return mConnection.URColCnx_CA_SP_L; }
                set
                {
                    // Same pattern as the other Quantity setters: an equal value returns, and
                    // anything else is written and then announced.
                    if (mConnection.URColCnx_CA_SP_L == value)
                        return;

                    mConnection.URColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(204)]
            public bool IsVisibleURColCnx_CA_SP_L
            {
                get { return mConnection.IsActive(204); }
            }
            #endregion

            #endregion
        }

        /// <summary>
        /// The group range 0 to 1 matches the OrderIndex values of the two properties in this
        /// class, id 205 at 0 and id 206 at 1.
        /// </summary>
        [PropertyGroup("LABEL_RCL_000001CA", typeof(GBStrings), 0, 1)]
        private class GPlateBP_VM_Zone9 : RegionZoneViewModel
        {

            #region Constructor
            /// <summary>
            /// Assigned once in the constructor and read by every property and by IsAnyDataActive.
            /// </summary>
            private readonly IGPlateBP mConnection;
            private readonly IConnectionDatabase mDatabase;

            #region ArticleCollectionFactories

            #region mArticleFactoryURBeamCnx_DW_BP_welds_Weld
            /// <summary>
            /// Holds the weld catalogue that URBeamCnx_DW_BP_welds_WeldArticleContent queries. It
            /// is assigned once in the constructor.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_DW_BP_welds_Weld;
            #endregion

            #endregion

            /// <summary>
            /// Both fields are stored before the factory is built, because the factory reads
            /// mDatabase.Welds. A null Database fails at that read.
            /// </summary>
            public GPlateBP_VM_Zone9(IGPlateBP Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Passes null where Zone10's material factory passes an active-item predicate.
                mArticleFactoryURBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

            }

            public override bool IsAnyDataActive()
            {
                // The zone counts as having data as long as at least one of its property IDs is
                // active. These IDs must match the PropertyAttribute IDs below, 205 and 206. A
                // property that is added without its id here is left out of this check.
                int[] lRequiredData = new int[]
                {205, 206 
                };

                // Returns on the first active id, so the order of IDs changes nothing but how much
                // work is done.
                foreach (int lData in lRequiredData)
                    if (mConnection.IsActive(lData))
                        return true;

                return false;

            }

            #endregion

            #region PropertyGroupURBeamCnx_DW_BP

            #region URBeamCnx_DW_BP_welds_Weld
            /// <summary>
            /// Shares id 205 with the weld string property below, which is how the editor pairs
            /// this list of choices with that value. With null criteria the whole collection is
            /// built; with one element, that element is used as the single criterion.
            /// </summary>
            [PropertyArticleItemsValues(205, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] URBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);

                // Only the first two criteria are passed on. Given three or more, the rest are
                // ignored.
                return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// The label resource here is different from the one on the article list at id 205,
            /// even though both carry that id.
            /// </summary>
            [PropertyAttribute(205, "LABEL_RCL_000001C0", typeof(GBStrings), OrderIndex = 0, Html = "FilletWeld", IsLeading = false)]
            public string URBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.URBeamCnx_DW_BP_welds_Weld; }
                set
                {
                    // Content comparison on strings, so reselecting the same weld name leaves the
                    // connection untouched and raises no notification.
                    if (mConnection.URBeamCnx_DW_BP_welds_Weld == value)
                        return;

                    mConnection.URBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(205)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.IsActive(205); }
            }
            #endregion


            #region URBeamCnx_DW_BP_welds_Weld_D
            /// <summary>
            /// Id 206, OrderIndex 1. It is the second and last property covered by this zone's
            /// single group and by IsAnyDataActive.
            /// </summary>
            [PropertyAttribute(206, "LABEL_RCL_000001C1", typeof(GBStrings), OrderIndex = 1, Html = "FilletWeld", IsLeading = false)]
            public int URBeamCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.URBeamCnx_DW_BP_welds_Weld_D; }
                set
                {
                    // The write is skipped when the int is unchanged, and no bounds are applied.
                    if (mConnection.URBeamCnx_DW_BP_welds_Weld_D == value)
                        return;

                    mConnection.URBeamCnx_DW_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(206)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.IsActive(206); }
            }
            #endregion

            #endregion
        }

        [PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 4)]
        [PropertyGroup("LABEL_RCL_000001C7", typeof(GBStrings), 5, 9)]

        private partial class GPlateBP_VM_Zone10 : RegionZoneViewModel
        {

            #region Constructor
            /// <summary>
            /// Readonly and assigned once in the constructor. The visibility getter and
            /// IsAnyDataActive read it.
            /// </summary>
            private readonly IGPlateBP mConnection;
            private readonly IConnectionDatabase mDatabase;

            #region ArticleCollectionFactories

            #region mArticleFactoryULBrace_GussetPlate_Material
            /// <summary>
            /// Feeds ULBrace_GussetPlate_MaterialArticleContent. Unlike the weld factory, it is
            /// built with an active-item predicate.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_GussetPlate_Material;
            #endregion

            #region mArticleFactoryULBrace_ReinforcementWeld
            /// <summary>
            /// Feeds ULBrace_ReinforcementWeldArticleContent and is built with no predicate.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_ReinforcementWeld;
            #endregion

            #endregion

            /// <summary>
            /// mDatabase must be set first, because both factories and the material predicate read
            /// it.
            /// </summary>
            public GPlateBP_VM_Zone10(IGPlateBP Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The lambda reads mDatabase.Materials[Item] on every call, and it treats an item
                // as active only when that item's MaterialType is Steel. For example, an item of
                // any other material type makes the lambda return false.
                mArticleFactoryULBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate((Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }));
                // Built like the Zone9 weld factory: the database Welds collection with a null
                // predicate.
                mArticleFactoryULBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

            }

            public override bool IsAnyDataActive()
            {
                // IDs 207 to 216 cover both property groups of this zone. The group ranges on the
                // class, 0 to 4 and 5 to 9, map onto these ten entries by order. Any id added or
                // removed must keep this list and those ranges in step.
                int[] lRequiredData = new int[]
                {207, 208, 209, 210, 211, 212, 213, 214, 215, 216 
                };

                // Returns on the first active id, so one active property among 207 to 216 is
                // enough for the zone to count as having data.
                foreach (int lData in lRequiredData)
                    if (mConnection.IsActive(lData))
                        return true;

                return false;

            }

            #endregion

            #region PropertyGroupULBrace

            #region ULBrace_GussetPlate_Material
            /// <summary>
            /// The material choices are keyed to id 208. With null criteria every material is
            /// passed to the factory, and the steel-only predicate applies inside it.
            /// </summary>
            [PropertyArticleItemsValues(208, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] ULBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0]);

                // Only Criteria[0] and Criteria[1] reach the factory. Any further entries are
                // ignored.
                return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion


            #region ULBrace_ReinforcementWeld
            /// <summary>
            /// The weld choices are keyed to id 215. They use the same label resource as the Zone9
            /// weld list.
            /// </summary>
            [PropertyArticleItemsValues(215, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] ULBrace_ReinforcementWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_ReinforcementWeld.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_ReinforcementWeld.CreateCollection(Criteria[0]);

                // As with the other ArticleContent methods, two criteria select the two-argument
                // overload, and extra entries are dropped.
                return mArticleFactoryULBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region ULBrace_GussetPlate_t
            /// <summary>
            /// Thickness, id 207, OrderIndex 0. It is the first entry of this zone's id list, with
            /// the specification "0.75 in".
            /// </summary>
            [PropertyAttribute(207, "LABEL_RCL_000000BF", typeof(GBStrings), OrderIndex = 0, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBrace_GussetPlate_t
            {
                get { return mConnection.ULBrace_GussetPlate_t; }
                set
                {
                    // The write is skipped for an equal Quantity. Otherwise the connection gets
                    // the new thickness and the notification follows.
                    if (mConnection.ULBrace_GussetPlate_t == value)
                        return;

                    mConnection.ULBrace_GussetPlate_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(207)]
            public bool IsVisibleULBrace_GussetPlate_t
            {
                get { return mConnection.IsActive(207); }
            }
            #endregion

            #endregion
        }
    }
}
