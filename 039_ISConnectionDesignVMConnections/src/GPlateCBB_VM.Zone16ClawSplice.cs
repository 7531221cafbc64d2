/*
 * Exposes the ULBrace claw-angle and splice settings of a GPlateCBB connection as editor
 * properties, each reading and writing the matching member of the shared mConnection object. Every
 * value property carries a numeric id in its Property attribute; a companion IsVisible property
 * with the same id in PropertyVisible asks mConnection.IsActive for that id. Integer properties
 * backed by enums also get a PropertyValues list with the same id, which supplies the choices.
 * Setters compare first, write second and call NotifyPropertiesChanged last. A second nested zone
 * class begins with its group ranges and fields for the connection, the database and per-property
 * article collection factories.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone16 : RegionZoneViewModel
        {

            /// <summary>
            /// Id 468 links this entry to IsVisibleULBrace_Claw_Angle through PropertyVisible(468).
            /// Across this class OrderIndex is always the id minus 421 (468 gives 47, 492 gives
            /// 71), so inserting an entry means renumbering both. The string is handed to
            /// mConnection unchecked.
            /// </summary>
            [Property(468, "LABEL_SER_00000131", typeof(ISStrings), OrderIndex = 47, Html = "ClawAngles")]
            public string ULBrace_Claw_Angle
            {
                get => mConnection.ULBrace_Claw_Angle;
                set
                {
                    // The early return skips both the write and the notification when nothing
                    // changed, so redundant sets from the editor raise no change event.
                    if (mConnection.ULBrace_Claw_Angle == value) return;
                    mConnection.ULBrace_Claw_Angle = value;
                    // Called after the write so anything reacting to the notification reads the
                    // new value from mConnection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Evaluated on each read, not cached, so visibility follows whatever IsActive reports
            /// for id 468 at that moment.
            /// </summary>
            [PropertyVisible(468)]
            public bool IsVisibleULBrace_Claw_Angle => mConnection.IsActive(468);

            /// <summary>
            /// This label key is reused by ULBrace_Splice_Material at id 480; only the ids keep the
            /// two entries apart.
            /// </summary>
            [Property(469, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 48, Html = "MaterialIS")]
            public string ULBrace_Claw_Material
            {
                get => mConnection.ULBrace_Claw_Material;
                set
                {
                    if (mConnection.ULBrace_Claw_Material == value) return;
                    mConnection.ULBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(469)]
            public bool IsVisibleULBrace_Claw_Material => mConnection.IsActive(469);

            /// <summary>
            /// A bool entry that shares the ClawAngles Html topic with id 468.
            /// </summary>
            [Property(470, "LABEL_SER_000001DB", typeof(ISStrings), OrderIndex = 49, Html = "ClawAngles")]
            public bool ULBrace_Claw_LSOGus
            {
                get => mConnection.ULBrace_Claw_LSOGus;
                set
                {
                    if (mConnection.ULBrace_Claw_LSOGus == value) return;
                    mConnection.ULBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(470)]
            public bool IsVisibleULBrace_Claw_LSOGus => mConnection.IsActive(470);

            /// <summary>
            /// The bolt is held as a string and passed through as is; the splice bolt at id 481
            /// uses a different Html topic, BoltsIS.
            /// </summary>
            [Property(471, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 50, Html = "BoltGroupEN")]
            public string ULBrace_Claw_Bolts_bolt
            {
                get => mConnection.ULBrace_Claw_Bolts_bolt;
                set
                {
                    if (mConnection.ULBrace_Claw_Bolts_bolt == value) return;
                    mConnection.ULBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(471)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt => mConnection.IsActive(471);

            /// <summary>
            /// No range check is made here, so zero or a negative row count reaches mConnection
            /// unchanged.
            /// </summary>
            [Property(472, "LABEL_SER_000001CF", typeof(ISStrings), OrderIndex = 51, Html = "BoltGroupEN")]
            public int ULBrace_Claw_Bolts_nrow
            {
                get => mConnection.ULBrace_Claw_Bolts_nrow;
                set
                {
                    if (mConnection.ULBrace_Claw_Bolts_nrow == value) return;
                    mConnection.ULBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(472)]
            public bool IsVisibleULBrace_Claw_Bolts_nrow => mConnection.IsActive(472);

            /// <summary>
            /// The QuantitySpecifications attribute carries "100 mm" for this Quantity; the value
            /// held in mConnection is not changed by this attribute.
            /// </summary>
            [Property(473, "LABEL_SER_000001DC", typeof(ISStrings), OrderIndex = 52, Html = "BoltGroupEN")]
            [QuantitySpecifications("100 mm")]
            public Quantity ULBrace_Claw_Gage
            {
                get => mConnection.ULBrace_Claw_Gage;
                set
                {
                    // The comparison uses whatever equality the Quantity type defines, so two
                    // quantities it treats as equal cause no write and no notification.
                    if (mConnection.ULBrace_Claw_Gage == value) return;
                    mConnection.ULBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for the gage comes only from IsActive(473).
            /// </summary>
            [PropertyVisible(473)]
            public bool IsVisibleULBrace_Claw_Gage => mConnection.IsActive(473);

            /// <summary>
            /// Claw spacing shares its label key with ULBrace_Splice_Bolts_spaH at id 484.
            /// </summary>
            [Property(474, "LABEL_SER_000001D1", typeof(ISStrings), OrderIndex = 53, Html = "BoltGroupEN")]
            [QuantitySpecifications("70 mm")]
            public Quantity ULBrace_Claw_Bolts_spaV
            {
                get => mConnection.ULBrace_Claw_Bolts_spaV;
                set
                {
                    if (mConnection.ULBrace_Claw_Bolts_spaV == value) return;
                    mConnection.ULBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(474)]
            public bool IsVisibleULBrace_Claw_Bolts_spaV => mConnection.IsActive(474);

            /// <summary>
            /// Stored in mConnection as a HoleTypes enum but exposed as int so the editor can bind
            /// it to the integer keys of the PropertyValues list.
            /// </summary>
            [Property(475, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 54, Html = "HoleSlotAllCodes")]
            public int ULBrace_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 on an enum yields its underlying number, the same value the
                // setter's cast compares against.
                get => Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_HT);
                set
                {
                    // The int is cast straight to HoleTypes with no range check, so a number
                    // outside the list, for example 7, is stored as an undefined HoleTypes value.
                    if ((int)mConnection.ULBrace_Claw_Bolts_bolt_HT == value) return;
                    mConnection.ULBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new four-entry array is built on every read, with keys 0 to 3. Picking key 2
            /// stores (HoleTypes)2 through the setter above.
            /// </summary>
            [PropertyValues(475)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_HTList =>
                new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D), new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E), new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F)};

            [PropertyVisible(475)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_HT => mConnection.IsActive(475);

            [Property(476, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 55, Html = "HoleSlotAllCodes")]
            public int ULBrace_Claw_Bolts_bolt_VertSlot
            {
                // Same int-over-enum pattern as the hole type, here over SlotDirection.
                get => Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_VertSlot);
                set
                {
                    if ((int)mConnection.ULBrace_Claw_Bolts_bolt_VertSlot == value) return;
                    mConnection.ULBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two choices with keys 0 and 1; choosing key 1 stores (SlotDirection)1. The order of
            /// the two dropdown strings differs from their key numbering.
            /// </summary>
            [PropertyValues(476)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_VertSlotList =>
                new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000057), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000056)};

            [PropertyVisible(476)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_VertSlot => mConnection.IsActive(476);

            /// <summary>
            /// Leh and Lev each carry a "40 mm" QuantitySpecifications value; their ids 477 and 478
            /// differ by one.
            /// </summary>
            [Property(477, "LABEL_SER_000001D3", typeof(ISStrings), OrderIndex = 56, Html = "BoltGroupEN")]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBrace_Claw_Leh
            {
                get => mConnection.ULBrace_Claw_Leh;
                set
                {
                    if (mConnection.ULBrace_Claw_Leh == value) return;
                    mConnection.ULBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(477)]
            public bool IsVisibleULBrace_Claw_Leh => mConnection.IsActive(477);

            [Property(478, "LABEL_SER_000001DD", typeof(ISStrings), OrderIndex = 57, Html = "BoltGroupEN")]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBrace_Claw_Lev
            {
                get => mConnection.ULBrace_Claw_Lev;
                set
                {
                    if (mConnection.ULBrace_Claw_Lev == value) return;
                    mConnection.ULBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(478)]
            public bool IsVisibleULBrace_Claw_Lev => mConnection.IsActive(478);

            /// <summary>
            /// Eccentricity carries "0.0 mm" and shares the ConnEccCBB topic and its label key with
            /// ULBrace_Splice_Ecc at id 492.
            /// </summary>
            [Property(479, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 58, Html = "ConnEccCBB")]
            [QuantitySpecifications("0.0 mm")]
            public Quantity ULBrace_Claw_Ecc
            {
                get => mConnection.ULBrace_Claw_Ecc;
                set
                {
                    if (mConnection.ULBrace_Claw_Ecc == value) return;
                    mConnection.ULBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(479)]
            public bool IsVisibleULBrace_Claw_Ecc => mConnection.IsActive(479);

            /// <summary>
            /// The splice entries start here and continue the id sequence from 480 to 492, so ids
            /// in this class run from 468 to 492 without gaps.
            /// </summary>
            [Property(480, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 59, Html = "MaterialIS")]
            public string ULBrace_Splice_Material
            {
                get => mConnection.ULBrace_Splice_Material;
                set
                {
                    if (mConnection.ULBrace_Splice_Material == value) return;
                    mConnection.ULBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(480)]
            public bool IsVisibleULBrace_Splice_Material => mConnection.IsActive(480);

            /// <summary>
            /// Like the claw bolt, the splice bolt is a plain string passed through without
            /// validation.
            /// </summary>
            [Property(481, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 60, Html = "BoltsIS")]
            public string ULBrace_Splice_Bolts_bolt
            {
                get => mConnection.ULBrace_Splice_Bolts_bolt;
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_bolt == value) return;
                    mConnection.ULBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(481)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt => mConnection.IsActive(481);

            /// <summary>
            /// The column count reuses the label key of ULBrace_Claw_Bolts_nrow at id 472. The
            /// splice row count below uses a different key.
            /// </summary>
            [Property(482, "LABEL_SER_000001CF", typeof(ISStrings), OrderIndex = 61, Html = "BoltGroupEN")]
            public int ULBrace_Splice_Bolts_ncol
            {
                get => mConnection.ULBrace_Splice_Bolts_ncol;
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_ncol == value) return;
                    mConnection.ULBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(482)]
            public bool IsVisibleULBrace_Splice_Bolts_ncol => mConnection.IsActive(482);

            /// <summary>
            /// No range check is made here; any int, including zero, is stored.
            /// </summary>
            [Property(483, "LABEL_SER_000001D0", typeof(ISStrings), OrderIndex = 62, Html = "BoltGroupEN")]
            public int ULBrace_Splice_Bolts_nrow
            {
                get => mConnection.ULBrace_Splice_Bolts_nrow;
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_nrow == value) return;
                    mConnection.ULBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(483)]
            public bool IsVisibleULBrace_Splice_Bolts_nrow => mConnection.IsActive(483);

            /// <summary>
            /// Horizontal and vertical splice spacing each carry "70 mm", like the claw spacing at
            /// id 474.
            /// </summary>
            [Property(484, "LABEL_SER_000001D1", typeof(ISStrings), OrderIndex = 63, Html = "BoltGroupEN")]
            [QuantitySpecifications("70 mm")]
            public Quantity ULBrace_Splice_Bolts_spaH
            {
                get => mConnection.ULBrace_Splice_Bolts_spaH;
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_spaH == value) return;
                    mConnection.ULBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(484)]
            public bool IsVisibleULBrace_Splice_Bolts_spaH => mConnection.IsActive(484);

            [Property(485, "LABEL_SER_000001D2", typeof(ISStrings), OrderIndex = 64, Html = "BoltGroupEN")]
            [QuantitySpecifications("70 mm")]
            public Quantity ULBrace_Splice_Bolts_spaV
            {
                get => mConnection.ULBrace_Splice_Bolts_spaV;
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_spaV == value) return;
                    mConnection.ULBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(485)]
            public bool IsVisibleULBrace_Splice_Bolts_spaV => mConnection.IsActive(485);

            /// <summary>
            /// Edge distances for the splice repeat the claw pattern at ids 477 and 478 with ids
            /// 486 and 487.
            /// </summary>
            [Property(486, "LABEL_SER_000001D3", typeof(ISStrings), OrderIndex = 65, Html = "BoltGroupEN")]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBrace_Splice_Leh
            {
                get => mConnection.ULBrace_Splice_Leh;
                set
                {
                    if (mConnection.ULBrace_Splice_Leh == value) return;
                    mConnection.ULBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(486)]
            public bool IsVisibleULBrace_Splice_Leh => mConnection.IsActive(486);

            [Property(487, "LABEL_SER_000001D4", typeof(ISStrings), OrderIndex = 66, Html = "BoltGroupEN")]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBrace_Splice_Lev
            {
                get => mConnection.ULBrace_Splice_Lev;
                set
                {
                    if (mConnection.ULBrace_Splice_Lev == value) return;
                    mConnection.ULBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(487)]
            public bool IsVisibleULBrace_Splice_Lev => mConnection.IsActive(487);

            /// <summary>
            /// Thickness carries a "10 mm" QuantitySpecifications value and shares the
            /// GussetSplices topic with ULBrace_Splice_Double at id 491.
            /// </summary>
            [Property(488, "LABEL_SER_00000082", typeof(ISStrings), OrderIndex = 67, Html = "GussetSplices")]
            [QuantitySpecifications("10 mm")]
            public Quantity ULBrace_Splice_t
            {
                get => mConnection.ULBrace_Splice_t;
                set
                {
                    if (mConnection.ULBrace_Splice_t == value) return;
                    mConnection.ULBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(488)]
            public bool IsVisibleULBrace_Splice_t => mConnection.IsActive(488);

            /// <summary>
            /// Mirrors the claw hole type at id 475: same label, same cast with no range check, and
            /// its own id, 489.
            /// </summary>
            [Property(489, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 68, Html = "HoleSlotAllCodes")]
            public int ULBrace_Splice_Bolts_bolt_HT
            {
                get => Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_HT);
                set
                {
                    if ((int)mConnection.ULBrace_Splice_Bolts_bolt_HT == value) return;
                    mConnection.ULBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds the same four keys and strings as ULBrace_Claw_Bolts_bolt_HTList. The two
            /// lists are separate arrays, so changing one does not change the other.
            /// </summary>
            [PropertyValues(489)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_HTList =>
                new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D), new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E), new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F)};

            [PropertyVisible(489)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_HT => mConnection.IsActive(489);

            [Property(490, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 69, Html = "HoleSlotAllCodes")]
            public int ULBrace_Splice_Bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_VertSlot);
                set
                {
                    // The stored enum is cast to int before comparing, so the check matches the
                    // numeric key the editor sends.
                    if ((int)mConnection.ULBrace_Splice_Bolts_bolt_VertSlot == value) return;
                    mConnection.ULBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Same two-entry list as the claw slot list, rebuilt on each read.
            /// </summary>
            [PropertyValues(490)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_VertSlotList =>
                new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000057), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000056)};

            [PropertyVisible(490)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_VertSlot => mConnection.IsActive(490);

            /// <summary>
            /// A bool toggle; like the others it raises a notification only on a real change.
            /// </summary>
            [Property(491, "LABEL_SER_0000014C", typeof(ISStrings), OrderIndex = 70, Html = "GussetSplices")]
            public bool ULBrace_Splice_Double
            {
                get => mConnection.ULBrace_Splice_Double;
                set
                {
                    if (mConnection.ULBrace_Splice_Double == value) return;
                    mConnection.ULBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the toggle itself depends only on IsActive(491).
            /// </summary>
            [PropertyVisible(491)]
            public bool IsVisibleULBrace_Splice_Double => mConnection.IsActive(491);

            [Property(492, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 71, Html = "ConnEccCBB")]
            [QuantitySpecifications("0.0 mm")]
            public Quantity ULBrace_Splice_Ecc
            {
                get => mConnection.ULBrace_Splice_Ecc;
                set
                {
                    // The same compare, write and notify order as every other setter in this
                    // class.
                    if (mConnection.ULBrace_Splice_Ecc == value) return;
                    mConnection.ULBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The last entry in the class; its id, 492, ends the run of ids that started at 468.
            /// </summary>
            [PropertyVisible(492)]
            public bool IsVisibleULBrace_Splice_Ecc => mConnection.IsActive(492);
        }

        [PropertyGroup("LABEL_SER_000000CC", typeof(ISStrings), 0, 1)]
        [PropertyGroup("LABEL_SER_0000016D", typeof(ISStrings), 2, 16)]
        [PropertyGroup("LABEL_SER_000001F8", typeof(ISStrings), 17, 18)]
        [PropertyGroup("LABEL_SER_000001F0", typeof(ISStrings), 19, 22)]
        [PropertyGroup("LABEL_SER_000001F1", typeof(ISStrings), 23, 35)]
        [PropertyGroup("LABEL_SER_000001F9", typeof(ISStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
        {

            /// <summary>
            /// The six PropertyGroup attributes on this class give contiguous ranges 0–1, 2–16,
            /// 17–18, 19–22, 23–35 and 36–48, with no gaps or overlaps. The field is readonly, so
            /// the connection reference cannot be swapped after construction.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Readonly like mConnection, so the database reference stays fixed for this zone's
            /// lifetime.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Material is written with its full namespace so the type argument is the Material of
            /// ConnectionDesignFramework.Database. Unlike the two fields above, the factory fields
            /// are not readonly and can be assigned after construction.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, MaterialFilter>
                mArticleFactoryULColCnx_SP_Material;
            /// <summary>
            /// Each factory is paired with a filter type of the same article kind: Bolt with
            /// BoltFilter, Weld with WeldFilter and so on.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter>
                mArticleFactoryULColCnx_SP_BP_bolts_bolt;
            /// <summary>
            /// Two weld factories with different name parts, SP_SP and DW_BP, are kept as separate
            /// fields of the same type.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter>
                mArticleFactoryULColCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter>
                mArticleFactoryULColCnx_DW_BP_welds_Weld;
            /// <summary>
            /// The only factory here over Section and SectionFilter.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter>
                mArticleFactoryULColCnx_CA_Angle;
            /// <summary>
            /// A second material factory, separate from mArticleFactoryULColCnx_SP_Material, named
            /// for the CA part.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, MaterialFilter>
                mArticleFactoryULColCnx_CA_Material;
            /// <summary>
            /// CA bolt factories exist for both the SP and BP name parts, held in separate fields.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter>
                mArticleFactoryULColCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter>
                mArticleFactoryULColCnx_CA_SP_welds_Weld;
            /// <summary>
            /// Like the other bolt factories, this one pairs Bolt with BoltFilter.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter>
                mArticleFactoryULColCnx_CA_BP_bolts_bolt;
            /// <summary>
            /// The last of the factory fields; four of them are weld factories, one for each of
            /// SP_SP, DW_BP, CA_SP and CA_BP.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter>
                mArticleFactoryULColCnx_CA_BP_welds_Weld;
        }

    }
}
