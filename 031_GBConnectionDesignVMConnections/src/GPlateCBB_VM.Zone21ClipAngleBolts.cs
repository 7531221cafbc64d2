/*
 * Exposes one connection's LLColCnx clip-angle bolt, weld and length inputs to a property editor,
 * with one attributed property per input. Each getter reads straight from mConnection. Each setter
 * writes back and calls NotifyPropertiesChanged only when the value differs. A matching IsVisible
 * property asks mConnection.IsActive with the same number. Enum-backed fields add a PropertyValues
 * list of integer keys and display texts. The zone caches nothing, so all state lives on the
 * connection, and a later field's visibility reflects whatever earlier setters stored. The second
 * nested class declares property groups by OrderIndex range, and holds the connection, the
 * database and one article factory per catalogue-backed field.
 */
using System;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using General.Core;

using SteelFrameConnectionElements;

using GBConnectionDesign.LanguageStrings;
using GBConnectionDesign;
using GBConnectionDesign.Connections;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel
        {
            /// <summary>
            /// The editor links this flag to the field carrying Property number 602 by that number
            /// alone. Its getter asks the connection again on every read.
            /// </summary>
            [PropertyVisible(602)]
            public Boolean IsVisibleLLColCnx_CA_SP_bolts_bolt_VertSlot { get { return mConnection.IsActive(602); } }

            /// <summary>
            /// In this zone the Property number is OrderIndex plus 575 throughout, for example 603
            /// with 28 and 623 with 48, so ids and display order advance together.
            /// </summary>
            [Property(603, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
            public Int32 LLColCnx_CA_SP_bolts_nrow
            {
                // Returns whatever row count the connection holds now, so a change made elsewhere
                // on the connection shows on the next read.
                get { return mConnection.LLColCnx_CA_SP_bolts_nrow; }
                set
                {
                    // Setting an equal value returns early, so no change notification fires and
                    // the editor is not refreshed needlessly.
                    if (mConnection.LLColCnx_CA_SP_bolts_nrow == value) { return; }
                    mConnection.LLColCnx_CA_SP_bolts_nrow = value;
                    // Notifies after the write so visibility flags, which read
                    // mConnection.IsActive, are re-evaluated against the new value; another field
                    // may appear or hide as a result.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is asked of the connection by the same number as the Property attribute,
            /// so the number in PropertyVisible must match its field's Property number.
            /// </summary>
            [PropertyVisible(603)]
            public Boolean IsVisibleLLColCnx_CA_SP_bolts_nrow { get { return mConnection.IsActive(603); } }

            /// <summary>
            /// Every bolt-layout field of both plates carries Html "BoltsGroup". The bolt,
            /// hole-type, slot and weld fields each use their own Html key.
            /// </summary>
            [Property(604, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
            public Int32 LLColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.LLColCnx_CA_SP_bolts_ncol; }
                set
                {
                    // The test compares two Int32 values, so entering 2 columns over an existing 2
                    // stops here without a write or a notification.
                    if (mConnection.LLColCnx_CA_SP_bolts_ncol == value) { return; }
                    mConnection.LLColCnx_CA_SP_bolts_ncol = value;
                    // As in every setter of this zone, notification follows the write, so anything
                    // the editor re-reads during it already sees the new column count.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// IsActive receives 604, the same number as the column-count field it shows or hides.
            /// </summary>
            [PropertyVisible(604)]
            public Boolean IsVisibleLLColCnx_CA_SP_bolts_ncol { get { return mConnection.IsActive(604); } }

            /// <summary>
            /// QuantitySpecifications supplies the default text for the quantity; spacing fields
            /// here use 76 mm, edge fields 40 mm on the SP side and 35 mm on the BP side.
            /// </summary>
            [Property(605, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_SP_bolts_spaH
            {
                // Hands back the connection's Quantity as stored. The "76 mm" text in the
                // attribute plays no part in reads or writes here.
                get { return mConnection.LLColCnx_CA_SP_bolts_spaH; }
                set
                {
                    // Quantity values are compared with ==, so an unchanged spacing leaves the
                    // connection and the display untouched.
                    if (mConnection.LLColCnx_CA_SP_bolts_spaH == value) { return; }
                    // A different Quantity replaces the old one outright. Nothing here checks it
                    // against the other spacing or the edge distances.
                    mConnection.LLColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(605)]
            public Boolean IsVisibleLLColCnx_CA_SP_bolts_spaH { get { return mConnection.IsActive(605); } }

            /// <summary>
            /// Vertical spacing carries the same 76 mm text as horizontal spacing at 605, so both
            /// fields start alike.
            /// </summary>
            [Property(606, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.LLColCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.LLColCnx_CA_SP_bolts_spaV == value) { return; }
                    mConnection.LLColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(606)]
            public Boolean IsVisibleLLColCnx_CA_SP_bolts_spaV { get { return mConnection.IsActive(606); } }

            /// <summary>
            /// The SP edge distances carry 40 mm, while the BP ones at 619 and 620 carry 35 mm. The
            /// two plates keep separate values on the connection.
            /// </summary>
            [Property(607, "LABEL_RCL_000001BB", typeof(GBStrings), OrderIndex = 32, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_SP_Leh
            {
                get { return mConnection.LLColCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.LLColCnx_CA_SP_Leh == value) { return; }
                    mConnection.LLColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(607)]
            public Boolean IsVisibleLLColCnx_CA_SP_Leh { get { return mConnection.IsActive(607); } }

            [Property(608, "LABEL_RCL_000001BC", typeof(GBStrings), OrderIndex = 33, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_SP_Lev
            {
                get { return mConnection.LLColCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.LLColCnx_CA_SP_Lev == value) { return; }
                    mConnection.LLColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(608)]
            public Boolean IsVisibleLLColCnx_CA_SP_Lev { get { return mConnection.IsActive(608); } }

            /// <summary>
            /// The weld is held as a String, so no key list or cast sits between the editor and the
            /// connection for this field.
            /// </summary>
            [Property(609, "LABEL_RCL_000001B5", typeof(GBStrings), OrderIndex = 34, Html = "FilletWeld", IsLeading = false)]
            public String LLColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.LLColCnx_CA_SP_welds_Weld; }
                set
                {
                    // A null or empty weld name is stored as given; only an identical string skips
                    // the write.
                    if (mConnection.LLColCnx_CA_SP_welds_Weld == value) { return; }
                    mConnection.LLColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(609)]
            public Boolean IsVisibleLLColCnx_CA_SP_welds_Weld { get { return mConnection.IsActive(609); } }

            /// <summary>
            /// The weld size is a plain Int32 passed on with no range check, so zero or a negative
            /// number reaches the connection unchanged.
            /// </summary>
            [Property(610, "LABEL_RCL_000001FC", typeof(GBStrings), OrderIndex = 35, Html = "FilletWeld", IsLeading = false)]
            public Int32 LLColCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.LLColCnx_CA_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.LLColCnx_CA_SP_welds_Weld_D == value) { return; }
                    mConnection.LLColCnx_CA_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(610)]
            public Boolean IsVisibleLLColCnx_CA_SP_welds_Weld_D { get { return mConnection.IsActive(610); } }

            /// <summary>
            /// Number 611 ties together this field, its list at PropertyValues(611) and its flag at
            /// PropertyVisible(611). Renumbering one of them means renumbering all three.
            /// </summary>
            [Property(611, "LABEL_RCL_000001BD", typeof(GBStrings), OrderIndex = 36, Html = "boltedWelded", IsLeading = false)]
            public Int32 LLColCnx_CA_WeldedToBeam
            {
                // Convert.ToInt32 turns the stored ConnectionTypes back into the integer key the
                // dropdown matches against its list entries.
                get { return Convert.ToInt32(mConnection.LLColCnx_CA_WeldedToBeam); }
                set
                {
                    // The editor binds this field as an Int32; the cast maps it onto
                    // ConnectionTypes, so only the values offered in LLColCnx_CA_WeldedToBeamList
                    // are meaningful here.
                    if (mConnection.LLColCnx_CA_WeldedToBeam == (ConnectionTypes)value) { return; }
                    // Traced: picking the Welded entry sends (Int32)ConnectionTypes.Welded. The
                    // cast restores ConnectionTypes.Welded, which is stored here, and the getter
                    // converts it back to the same key, so the dropdown keeps that entry selected.
                    mConnection.LLColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The number 611 is what attaches these two choices to the Int32 field above.
            /// </summary>
            [PropertyValues(611)]
            public General.Core.DisplayedKeyValuePair<Int32>[] LLColCnx_CA_WeldedToBeamList
            {
                get
                {
                    // A new array is built on every read, so the choices always reflect the
                    // current GBStrings text; the keys must stay the integer values of
                    // ConnectionTypes used by the setter cast.
                    return new General.Core.DisplayedKeyValuePair<Int32>[] {
                        new General.Core.DisplayedKeyValuePair<Int32>((Int32)ConnectionTypes.Bolted, GBStrings.DROPDOWN_RCL_00000089),
                        new General.Core.DisplayedKeyValuePair<Int32>((Int32)ConnectionTypes.Welded, GBStrings.DROPDOWN_RCL_0000008A)
                    };
                }
            }
            [PropertyVisible(611)]
            public Boolean IsVisibleLLColCnx_CA_WeldedToBeam { get { return mConnection.IsActive(611); } }

            /// <summary>
            /// The BP bolt fields start here. They repeat the SP set of bolt, hole type, slot
            /// direction, rows, columns, two spacings and two edge distances, numbered 612 to 620.
            /// </summary>
            [Property(612, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 37, Html = "Bolt", IsLeading = false)]
            public String LLColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.LLColCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_bolts_bolt == value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(612)]
            public Boolean IsVisibleLLColCnx_CA_BP_bolts_bolt { get { return mConnection.IsActive(612); } }

            [Property(613, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 38, Html = "HTSlot", IsLeading = false)]
            public Int32 LLColCnx_CA_BP_bolts_bolt_HT
            {
                // Convert.ToInt32 on the stored HoleTypes gives the key the dropdown looks up in
                // LLColCnx_CA_BP_bolts_bolt_HTList.
                get { return Convert.ToInt32(mConnection.LLColCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    // The incoming integer is cast to HoleTypes without a range check; the
                    // dropdown only supplies the four keys listed in
                    // LLColCnx_CA_BP_bolts_bolt_HTList.
                    if (mConnection.LLColCnx_CA_BP_bolts_bolt_HT == (HoleTypes)value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Holds four entries, one per HoleTypes member from Standard to LongSlot. Offering
            /// another hole type means adding an entry whose key comes from that member.
            /// </summary>
            [PropertyValues(613)]
            public General.Core.DisplayedKeyValuePair<Int32>[] LLColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    // Order of entries is the order shown in the dropdown; each key must equal the
                    // HoleTypes value the setter casts back.
                    return new General.Core.DisplayedKeyValuePair<Int32>[] {
                        new General.Core.DisplayedKeyValuePair<Int32>((Int32)HoleTypes.Standard, GBStrings.DROPDOWN_RCL_00000018),
                        new General.Core.DisplayedKeyValuePair<Int32>((Int32)HoleTypes.Oversize, GBStrings.DROPDOWN_RCL_00000019),
                        new General.Core.DisplayedKeyValuePair<Int32>((Int32)HoleTypes.ShortSlot, GBStrings.DROPDOWN_RCL_0000001A),
                        new General.Core.DisplayedKeyValuePair<Int32>((Int32)HoleTypes.LongSlot, GBStrings.DROPDOWN_RCL_0000001B)
                    };
                }
            }
            [PropertyVisible(613)]
            public Boolean IsVisibleLLColCnx_CA_BP_bolts_bolt_HT { get { return mConnection.IsActive(613); } }

            [Property(614, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 39, Html = "HTSlot", IsLeading = false)]
            public Int32 LLColCnx_CA_BP_bolts_bolt_VertSlot
            {
                // Returns the stored SlotDirection as its integer, which matches one of the two
                // keys listed at PropertyValues(614).
                get { return Convert.ToInt32(mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    // The integer from the editor is cast to SlotDirection; only Horizontal and
                    // Vertical are offered by the matching list below.
                    if (mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection)value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(614)]
            public General.Core.DisplayedKeyValuePair<Int32>[] LLColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Keys are the SlotDirection values, so the setter's cast and the getter's
                    // Convert.ToInt32 round-trip to the same entry.
                    return new General.Core.DisplayedKeyValuePair<Int32>[] {
                        new General.Core.DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Horizontal, GBStrings.DROPDOWN_RCL_00000011),
                        new General.Core.DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Vertical, GBStrings.DROPDOWN_RCL_00000012)
                    };
                }
            }
            [PropertyVisible(614)]
            public Boolean IsVisibleLLColCnx_CA_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(614); } }

            /// <summary>
            /// Labels are shared with the SP bolt rows above, so the BP fields differ only by their
            /// Property number and OrderIndex.
            /// </summary>
            [Property(615, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
            public Int32 LLColCnx_CA_BP_bolts_nrow
            {
                // Same pass-through as the SP row count at 603, but against the connection's BP
                // value, so the two plates' rows never share storage here.
                get { return mConnection.LLColCnx_CA_BP_bolts_nrow; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_bolts_nrow == value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(615)]
            public Boolean IsVisibleLLColCnx_CA_BP_bolts_nrow { get { return mConnection.IsActive(615); } }

            [Property(616, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
            public Int32 LLColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.LLColCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_bolts_ncol == value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(616)]
            public Boolean IsVisibleLLColCnx_CA_BP_bolts_ncol { get { return mConnection.IsActive(616); } }

            /// <summary>
            /// BP spacings keep the same 76 mm text as the SP ones, while the BP edge distances
            /// below drop to 35 mm.
            /// </summary>
            [Property(617, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.LLColCnx_CA_BP_bolts_spaH; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_bolts_spaH == value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(617)]
            public Boolean IsVisibleLLColCnx_CA_BP_bolts_spaH { get { return mConnection.IsActive(617); } }

            [Property(618, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.LLColCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_bolts_spaV == value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(618)]
            public Boolean IsVisibleLLColCnx_CA_BP_bolts_spaV { get { return mConnection.IsActive(618); } }

            /// <summary>
            /// Reuses label LABEL_RCL_000001BB from the SP edge field at 607. Its 35 mm text
            /// differs from that field's 40 mm.
            /// </summary>
            [Property(619, "LABEL_RCL_000001BB", typeof(GBStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("35 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_BP_Leh
            {
                get { return mConnection.LLColCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_Leh == value) { return; }
                    mConnection.LLColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(619)]
            public Boolean IsVisibleLLColCnx_CA_BP_Leh { get { return mConnection.IsActive(619); } }

            [Property(620, "LABEL_RCL_000001BC", typeof(GBStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("35 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_BP_Lev
            {
                get { return mConnection.LLColCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_Lev == value) { return; }
                    mConnection.LLColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(620)]
            public Boolean IsVisibleLLColCnx_CA_BP_Lev { get { return mConnection.IsActive(620); } }

            /// <summary>
            /// The BP weld has its own label key, LABEL_RCL_000001BE. Its size field at 622 shares
            /// LABEL_RCL_000001FC with the SP weld size at 610.
            /// </summary>
            [Property(621, "LABEL_RCL_000001BE", typeof(GBStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
            public String LLColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.LLColCnx_CA_BP_welds_Weld; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_welds_Weld == value) { return; }
                    mConnection.LLColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(621)]
            public Boolean IsVisibleLLColCnx_CA_BP_welds_Weld { get { return mConnection.IsActive(621); } }

            /// <summary>
            /// Same Int32 pass-through as the SP weld size at 610, with no bound on the value.
            /// </summary>
            [Property(622, "LABEL_RCL_000001FC", typeof(GBStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
            public Int32 LLColCnx_CA_BP_welds_Weld_D
            {
                get { return mConnection.LLColCnx_CA_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_welds_Weld_D == value) { return; }
                    mConnection.LLColCnx_CA_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(622)]
            public Boolean IsVisibleLLColCnx_CA_BP_welds_Weld_D { get { return mConnection.IsActive(622); } }

            /// <summary>
            /// OrderIndex 48 places this field last, inside the 36 to 48 range of the final
            /// property group declared on the next zone.
            /// </summary>
            [Property(623, "LABEL_RCL_000001BF", typeof(GBStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("250.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_SP_L
            {
                // Returns the length held on the connection. The 250.0 mm text above is only the
                // field's specification text and is never written back by this getter.
                get { return mConnection.LLColCnx_CA_SP_L; }
                set
                {
                    // An equal length skips both the write and the notification, as every setter
                    // in this zone does.
                    if (mConnection.LLColCnx_CA_SP_L == value) { return; }
                    mConnection.LLColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(623)]
            public Boolean IsVisibleLLColCnx_CA_SP_L { get { return mConnection.IsActive(623); } }
        }

        [PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 1)]
        [PropertyGroup("LABEL_RCL_0000014E", typeof(GBStrings), 2, 16)]
        [PropertyGroup("LABEL_RCL_000001CA", typeof(GBStrings), 17, 18)]
        [PropertyGroup("LABEL_RCL_000001CB", typeof(GBStrings), 19, 22)]
        [PropertyGroup("LABEL_RCL_0000006D", typeof(GBStrings), 23, 35)]
        [PropertyGroup("LABEL_RCL_000001CD", typeof(GBStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection is fixed at construction; every property of the zone reads and writes
            /// through it.
            /// </summary>
            private readonly GBConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// Readonly like mConnection, so the zone keeps one database reference for its whole
            /// life.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// One article factory per dropdown field supplies its catalogue choices (materials,
            /// bolts, welds, sections) filtered for that field.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBeamCnx_SP_Material;
            /// <summary>
            /// Pairs Bolt articles with BoltFilter. Three such factories exist, each one tied to a
            /// single bolt field.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_SP_SP_welds_Weld;
            /// <summary>
            /// Same Weld and WeldFilter pairing as the other three weld factories. It is kept as a
            /// separate field so its filter is independent of theirs.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_DW_BP_welds_Weld;
            /// <summary>
            /// This is the only Section factory. The other nine fields pick a Material, Bolt or
            /// Weld.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBeamCnx_CA_Angle;
            /// <summary>
            /// The second Material factory, separate from the SP one at the top, so each material
            /// field can be filtered on its own.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBeamCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_CA_BP_welds_Weld;
        }
    }
}
