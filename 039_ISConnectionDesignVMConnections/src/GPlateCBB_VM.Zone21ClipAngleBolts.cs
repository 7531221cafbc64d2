/*
 * Exposes the bolt-group, weld, connection-type, hole and length settings of a plate connection as
 * editable properties, each a pass-through to the matching member of the connection object held in
 * mConnection. Each setting comes as a pair keyed by one numeric id: a value property tagged with
 * PropertyAttribute (label key, Html topic, OrderIndex) and an IsVisible property tagged with
 * PropertyVisibleAttribute that asks mConnection.IsActive with the same id. Three enum-backed
 * settings also get a PropertyValues list whose int keys are the enum values, and their value
 * properties convert between int and enum. Every setter returns early on an unchanged value and
 * otherwise writes through, then calls NotifyPropertiesChanged.
 */
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ISConnectionDesign.Connections;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        [PropertyGroupAttribute("LABEL_SER_000000CC", typeof(ISStrings), 0, 1)]
        [PropertyGroupAttribute("LABEL_SER_0000016D", typeof(ISStrings), 2, 16)]
        [PropertyGroupAttribute("LABEL_SER_000001F8", typeof(ISStrings), 17, 18)]
        [PropertyGroupAttribute("LABEL_SER_000001F0", typeof(ISStrings), 19, 22)]
        [PropertyGroupAttribute("LABEL_SER_000000A8", typeof(ISStrings), 23, 35)]
        [PropertyGroupAttribute("LABEL_SER_000001F9", typeof(ISStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
        {
            /// <summary>
            /// Connection interface for this zone; being readonly, the reference can be assigned
            /// only in an initializer or constructor, though the object it points to can still
            /// change.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Database handle kept beside the connection under the same readonly rule.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            #region Zone 23 Region Material
            #region Factory decl
            // Creation of the Article Collection Factory Declaration
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBeamCnx_SP_Material;
            // Creation of the Article Collection Factory Declaration
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt;
            // Creation of the Article Collection Factory Declaration
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_SP_SP_welds_Weld;
            // Creation of the Article Collection Factory Declaration
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_DW_BP_welds_Weld;
            // Creation of the Article Collection Factory Declaration
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBeamCnx_CA_Angle;
            // Creation of the Article Collection Factory Declaration
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBeamCnx_CA_Material;
            // Creation of the Article Collection Factory Declaration
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt;
            // Creation of the Article Collection Factory Declaration
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_CA_SP_welds_Weld;
            // Creation of the Article Collection Factory Declaration
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt;
            // Creation of the Article Collection Factory Declaration
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_CA_BP_welds_Weld;
            #endregion
            #endregion
        }

        private partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel
        {
            #region 695 LLColCnx_CA_SP_bolts_nrow
            /// <summary>
            /// Id 695 ties this value to IsVisibleLLColCnx_CA_SP_bolts_nrow below and to
            /// IsActive(695). Label key 000001A5 is reused by the id 707 row count, so both rows
            /// take their text from the same resource string.
            /// </summary>
            [PropertyAttribute(695, "LABEL_SER_000001A5", typeof(ISStrings), Html = "BoltGroupEN", OrderIndex = 28, IsLeading = false)]
            public int LLColCnx_CA_SP_bolts_nrow
            {
                // Reads straight from the connection with no cached copy, so the editor sees the
                // count as currently stored.
                get { return mConnection.LLColCnx_CA_SP_bolts_nrow; }
                set
                {
                    // Equality guard: writing 3 over a stored 3 returns before the write and
                    // before NotifyPropertiesChanged, so re-entering an unchanged value sends no
                    // notification.
                    if (mConnection.LLColCnx_CA_SP_bolts_nrow == value) { return; }
                    mConnection.LLColCnx_CA_SP_bolts_nrow = value;
                    // Called only after the write, so anything reacting to it reads the new value
                    // from mConnection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is not cached; each read calls IsActive(695), so the row follows the
            /// connection's state at the moment of the read.
            /// </summary>
            [PropertyVisibleAttribute(695)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.IsActive(695); }
            }
            #endregion LLColCnx_CA_SP_bolts_nrow

            #region 696 LLColCnx_CA_SP_bolts_ncol
            /// <summary>
            /// OrderIndex in this class rises by one per id, from 28 at id 695 to 48 at id 715, so
            /// the display order follows the id order.
            /// </summary>
            [PropertyAttribute(696, "LABEL_SER_000001A6", typeof(ISStrings), Html = "BoltGroupEN", OrderIndex = 29, IsLeading = false)]
            public int LLColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.LLColCnx_CA_SP_bolts_ncol; }
                set
                {
                    // Same guard as the row count: an int compared by value, so only a real change
                    // writes and notifies.
                    if (mConnection.LLColCnx_CA_SP_bolts_ncol == value) { return; }
                    mConnection.LLColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Paired with the column count by id 696; the value and its visibility must keep the
            /// same id for the editor to match them.
            /// </summary>
            [PropertyVisibleAttribute(696)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.IsActive(696); }
            }
            #endregion LLColCnx_CA_SP_bolts_ncol

            #region 697 LLColCnx_CA_SP_bolts_spaH
            /// <summary>
            /// Quantity settings also carry a QuantitySpecifications string; spacings here use 70.0
            /// mm, edge distances 35.0 mm, weld sizes 3.0 mm and the length 200.0 mm.
            /// </summary>
            [PropertyAttribute(697, "LABEL_SER_000001A7", typeof(ISStrings), Html = "BoltGroupEN", OrderIndex = 30, IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.LLColCnx_CA_SP_bolts_spaH; }
                set
                {
                    // Quantity values are compared with the Quantity type's == operator, so
                    // whether, say, two lengths in different units count as equal is decided by
                    // that operator.
                    if (mConnection.LLColCnx_CA_SP_bolts_spaH == value) { return; }
                    mConnection.LLColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(697)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_spaH
            {
                // Visibility for 697 is asked separately from 698, so horizontal and vertical
                // spacing can be shown or hidden independently.
                get { return mConnection.IsActive(697); }
            }
            #endregion LLColCnx_CA_SP_bolts_spaH

            #region 698 LLColCnx_CA_SP_bolts_spaV
            /// <summary>
            /// Vertical spacing pairs with the horizontal spacing above; both share the BoltGroupEN
            /// topic and the 70.0 mm specification string.
            /// </summary>
            [PropertyAttribute(698, "LABEL_SER_000001A8", typeof(ISStrings), Html = "BoltGroupEN", OrderIndex = 31, IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.LLColCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.LLColCnx_CA_SP_bolts_spaV == value) { return; }
                    mConnection.LLColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(698)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.IsActive(698); }
            }
            #endregion LLColCnx_CA_SP_bolts_spaV

            #region 699 LLColCnx_CA_SP_Leh
            /// <summary>
            /// Leh and Lev share the BoltGroupEN topic with the row, column and spacing settings of
            /// the same bolt group.
            /// </summary>
            [PropertyAttribute(699, "LABEL_SER_000001A9", typeof(ISStrings), Html = "BoltGroupEN", OrderIndex = 32, IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LLColCnx_CA_SP_Leh
            {
                get { return mConnection.LLColCnx_CA_SP_Leh; }
                set
                {
                    // Quantity guard as for the spacings: no write and no notification when the
                    // entered distance equals the stored one.
                    if (mConnection.LLColCnx_CA_SP_Leh == value) { return; }
                    mConnection.LLColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(699)]
            public bool IsVisibleLLColCnx_CA_SP_Leh
            {
                get { return mConnection.IsActive(699); }
            }
            #endregion LLColCnx_CA_SP_Leh

            #region 700 LLColCnx_CA_SP_Lev
            /// <summary>
            /// Label key 000001AA is reused by the id 712 setting of the second bolt group.
            /// </summary>
            [PropertyAttribute(700, "LABEL_SER_000001AA", typeof(ISStrings), Html = "BoltGroupEN", OrderIndex = 33, IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LLColCnx_CA_SP_Lev
            {
                get { return mConnection.LLColCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.LLColCnx_CA_SP_Lev == value) { return; }
                    mConnection.LLColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(700)]
            public bool IsVisibleLLColCnx_CA_SP_Lev
            {
                get { return mConnection.IsActive(700); }
            }
            #endregion LLColCnx_CA_SP_Lev

            #region 701 LLColCnx_CA_SP_welds_Weld
            /// <summary>
            /// The weld is chosen as a string; unlike settings 703, 705 and 706, no PropertyValues
            /// list is given for it in this class.
            /// </summary>
            [PropertyAttribute(701, "LABEL_SER_000001E6", typeof(ISStrings), Html = "FilletWeldEN", OrderIndex = 34, IsLeading = false)]
            public string LLColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.LLColCnx_CA_SP_welds_Weld; }
                set
                {
                    // String == compares by value and treats two nulls as equal, so clearing an
                    // already null weld name returns without notifying.
                    if (mConnection.LLColCnx_CA_SP_welds_Weld == value) { return; }
                    mConnection.LLColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(701)]
            public bool IsVisibleLLColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.IsActive(701); }
            }
            #endregion LLColCnx_CA_SP_welds_Weld

            #region 702 LLColCnx_CA_SP_welds_Weld_Size
            /// <summary>
            /// Label key 00000039 is also used by the id 714 weld size, so both weld size rows take
            /// the same label text.
            /// </summary>
            [PropertyAttribute(702, "LABEL_SER_00000039", typeof(ISStrings), Html = "FilletWeldEN", OrderIndex = 35, IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LLColCnx_CA_SP_welds_Weld_Size
            {
                get { return mConnection.LLColCnx_CA_SP_welds_Weld_Size; }
                set
                {
                    // Guarded like the other Quantity settings before writing the size through.
                    if (mConnection.LLColCnx_CA_SP_welds_Weld_Size == value) { return; }
                    mConnection.LLColCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(702)]
            public bool IsVisibleLLColCnx_CA_SP_welds_Weld_Size
            {
                get { return mConnection.IsActive(702); }
            }
            #endregion LLColCnx_CA_SP_welds_Weld_Size

            #region 703 LLColCnx_CA_WeldedToBeam
            /// <summary>
            /// Dropdown source for id 703: keys are the ConnectionTypes values cast to int, the
            /// same int the LLColCnx_CA_WeldedToBeam property reads and writes, so a chosen entry
            /// maps straight onto the enum.
            /// </summary>
            [PropertyValues(703)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_WeldedToBeamList
            {
                get
                {
                    // A new array is built on every read; the order of entries fixes the order in
                    // which the two choices are listed.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int) ConnectionTypes.Bolted, ISStrings.DROPDOWN_SER_00000052),
                        new DisplayedKeyValuePair<int>((int) ConnectionTypes.Welded, ISStrings.DROPDOWN_SER_00000053),
                    };
                }
            }

            /// <summary>
            /// Uses the BoltedWeldedAS-NZS help topic rather than the EN topics of the neighboring
            /// settings.
            /// </summary>
            [PropertyAttribute(703, "LABEL_SER_000001E7", typeof(ISStrings), Html = "BoltedWeldedAS-NZS", OrderIndex = 36, IsLeading = false)]
            public int LLColCnx_CA_WeldedToBeam
            {
                // Convert.ToInt32 on the enum yields its underlying number, which is the key used
                // in the dropdown list above.
                get { return Convert.ToInt32(mConnection.LLColCnx_CA_WeldedToBeam); }
                set
                {
                    // Compares as int before casting, so picking the entry already stored returns
                    // without writing or notifying.
                    if ((int)mConnection.LLColCnx_CA_WeldedToBeam == value) { return; }
                    // The dropdown key is turned back into ConnectionTypes with a plain cast, the
                    // inverse of the getter's conversion.
                    mConnection.LLColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(703)]
            public bool IsVisibleLLColCnx_CA_WeldedToBeam
            {
                get { return mConnection.IsActive(703); }
            }
            #endregion LLColCnx_CA_WeldedToBeam

            #region 704 LLColCnx_CA_BP_bolts_bolt
            /// <summary>
            /// Bolt selection for the second bolt group, given as a string with the BoltsIS help
            /// topic.
            /// </summary>
            [PropertyAttribute(704, "LABEL_SER_00000093", typeof(ISStrings), Html = "BoltsIS", OrderIndex = 37, IsLeading = false)]
            public string LLColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.LLColCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_bolts_bolt == value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(704)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.IsActive(704); }
            }
            #endregion LLColCnx_CA_BP_bolts_bolt

            #region 705 LLColCnx_CA_BP_bolts_bolt_HT
            /// <summary>
            /// Dropdown source for id 705 with four entries, keys being HoleTypes values as int,
            /// listed Standard, Oversize, ShortSlot, LongSlot.
            /// </summary>
            [PropertyValues(705)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int) (HoleTypes.Standard), ISStrings.DROPDOWN_SER_0000003C),
                        new DisplayedKeyValuePair<int>((int) (HoleTypes.Oversize), ISStrings.DROPDOWN_SER_0000003D),
                        new DisplayedKeyValuePair<int>((int) (HoleTypes.ShortSlot), ISStrings.DROPDOWN_SER_0000003E),
                        new DisplayedKeyValuePair<int>((int) (HoleTypes.LongSlot), ISStrings.DROPDOWN_SER_0000003F),
                    };
                }
            }

            /// <summary>
            /// Shares the HoleSlotAllCodes topic with the slot direction setting 706.
            /// </summary>
            [PropertyAttribute(705, "LABEL_SER_00000196", typeof(ISStrings), Html = "HoleSlotAllCodes", OrderIndex = 38, IsLeading = false)]
            public int LLColCnx_CA_BP_bolts_bolt_HT
            {
                // Enum-to-int conversion matching the list keys, as for the connection type above.
                get { return Convert.ToInt32(mConnection.LLColCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    // Stored hole type is compared as int so that choosing the same entry again is
                    // a no-op.
                    if ((int)mConnection.LLColCnx_CA_BP_bolts_bolt_HT == value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(705)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(705); }
            }
            #endregion LLColCnx_CA_BP_bolts_bolt_HT

            #region 706 LLColCnx_CA_BP_bolts_bolt_VertSlot
            /// <summary>
            /// Dropdown source for id 706 with Horizontal and Vertical, keyed by SlotDirection
            /// values as int.
            /// </summary>
            [PropertyValues(706)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int) (SlotDirection.Horizontal), ISStrings.DROPDOWN_SER_00000056),
                        new DisplayedKeyValuePair<int>((int) (SlotDirection.Vertical), ISStrings.DROPDOWN_SER_00000057),
                    };
                }
            }

            [PropertyAttribute(706, "LABEL_SER_00000197", typeof(ISStrings), Html = "HoleSlotAllCodes", OrderIndex = 39, IsLeading = false)]
            public int LLColCnx_CA_BP_bolts_bolt_VertSlot
            {
                // Converts the stored SlotDirection to the int key shown in the list.
                get { return Convert.ToInt32(mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    // Guard then cast back to SlotDirection, the same round trip used by settings
                    // 703 and 705.
                    if ((int)mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot == value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(706)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(706); }
            }
            #endregion LLColCnx_CA_BP_bolts_bolt_VertSlot

            #region 707 LLColCnx_CA_BP_bolts_nrow
            /// <summary>
            /// Ids 707 to 712 repeat the row, column, spacing and edge settings of ids 695 to 700
            /// for the BP bolt group, with OrderIndex 40 to 45.
            /// </summary>
            [PropertyAttribute(707, "LABEL_SER_000001A5", typeof(ISStrings), Html = "BoltGroupEN", OrderIndex = 40, IsLeading = false)]
            public int LLColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.LLColCnx_CA_BP_bolts_nrow; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_bolts_nrow == value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(707)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.IsActive(707); }
            }
            #endregion LLColCnx_CA_BP_bolts_nrow

            #region 708 LLColCnx_CA_BP_bolts_ncol
            /// <summary>
            /// Reuses label key 000001A6 from the id 696 column count.
            /// </summary>
            [PropertyAttribute(708, "LABEL_SER_000001A6", typeof(ISStrings), Html = "BoltGroupEN", OrderIndex = 41, IsLeading = false)]
            public int LLColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.LLColCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_bolts_ncol == value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(708)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.IsActive(708); }
            }
            #endregion LLColCnx_CA_BP_bolts_ncol

            #region 709 LLColCnx_CA_BP_bolts_spaH
            /// <summary>
            /// Horizontal spacing of the second group, same 70.0 mm specification string as id 697.
            /// </summary>
            [PropertyAttribute(709, "LABEL_SER_000001A7", typeof(ISStrings), Html = "BoltGroupEN", OrderIndex = 42, IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.LLColCnx_CA_BP_bolts_spaH; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_bolts_spaH == value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(709)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.IsActive(709); }
            }
            #endregion LLColCnx_CA_BP_bolts_spaH

            #region 710 LLColCnx_CA_BP_bolts_spaV
            /// <summary>
            /// Vertical spacing of the second group, paired with id 710 visibility.
            /// </summary>
            [PropertyAttribute(710, "LABEL_SER_000001A8", typeof(ISStrings), Html = "BoltGroupEN", OrderIndex = 43, IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.LLColCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_bolts_spaV == value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(710)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.IsActive(710); }
            }
            #endregion LLColCnx_CA_BP_bolts_spaV

            #region 711 LLColCnx_CA_BP_Leh
            /// <summary>
            /// Label key here is 000001AC, while the edge distance at id 699 uses 000001A9, so the
            /// two rows take different resource strings.
            /// </summary>
            [PropertyAttribute(711, "LABEL_SER_000001AC", typeof(ISStrings), Html = "BoltGroupEN", OrderIndex = 44, IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LLColCnx_CA_BP_Leh
            {
                get { return mConnection.LLColCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_Leh == value) { return; }
                    mConnection.LLColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(711)]
            public bool IsVisibleLLColCnx_CA_BP_Leh
            {
                get { return mConnection.IsActive(711); }
            }
            #endregion LLColCnx_CA_BP_Leh

            #region 712 LLColCnx_CA_BP_Lev
            /// <summary>
            /// Edge distance with the same label key 000001AA as id 700.
            /// </summary>
            [PropertyAttribute(712, "LABEL_SER_000001AA", typeof(ISStrings), Html = "BoltGroupEN", OrderIndex = 45, IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LLColCnx_CA_BP_Lev
            {
                get { return mConnection.LLColCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_Lev == value) { return; }
                    mConnection.LLColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(712)]
            public bool IsVisibleLLColCnx_CA_BP_Lev
            {
                get { return mConnection.IsActive(712); }
            }
            #endregion LLColCnx_CA_BP_Lev

            #region 713 LLColCnx_CA_BP_welds_Weld
            /// <summary>
            /// Weld name for the BP side, guarded by string value equality like id 701.
            /// </summary>
            [PropertyAttribute(713, "LABEL_SER_000001E6", typeof(ISStrings), Html = "FilletWeldEN", OrderIndex = 46, IsLeading = false)]
            public string LLColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.LLColCnx_CA_BP_welds_Weld; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_welds_Weld == value) { return; }
                    mConnection.LLColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(713)]
            public bool IsVisibleLLColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.IsActive(713); }
            }
            #endregion LLColCnx_CA_BP_welds_Weld

            #region 714 LLColCnx_CA_BP_welds_Weld_Size
            /// <summary>
            /// Weld size with the 3.0 mm specification string, reusing label key 00000039.
            /// </summary>
            [PropertyAttribute(714, "LABEL_SER_00000039", typeof(ISStrings), Html = "FilletWeldEN", OrderIndex = 47, IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LLColCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.LLColCnx_CA_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_welds_Weld_Size == value) { return; }
                    mConnection.LLColCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(714)]
            public bool IsVisibleLLColCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.IsActive(714); }
            }
            #endregion LLColCnx_CA_BP_welds_Weld_Size

            #region 715 LLColCnx_CA_SP_L
            /// <summary>
            /// Length setting with its own LengthCnx help topic and the last OrderIndex, 48.
            /// </summary>
            [PropertyAttribute(715, "LABEL_SER_000001AE", typeof(ISStrings), Html = "LengthCnx", OrderIndex = 48, IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]
            public Quantity LLColCnx_CA_SP_L
            {
                get { return mConnection.LLColCnx_CA_SP_L; }
                set
                {
                    // Same Quantity guard: an equal length returns before writing or notifying.
                    if (mConnection.LLColCnx_CA_SP_L == value) { return; }
                    mConnection.LLColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is read live through IsActive(715), like every other setting here.
            /// </summary>
            [PropertyVisibleAttribute(715)]
            public bool IsVisibleLLColCnx_CA_SP_L
            {
                get { return mConnection.IsActive(715); }
            }
            #endregion LLColCnx_CA_SP_L
        }
    }
}
