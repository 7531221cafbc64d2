/*
 * Exposes one zone of brace claw and splice settings to a property editor as bindable properties,
 * plus the fields of a second zone that holds the connection, its database and article pickers.
 * Each editable property reads and writes straight through to the connection object in
 * mConnection, so the view model keeps no copy of its own. A setter returns early when the value
 * has not changed; otherwise it writes the value and then calls NotifyPropertiesChanged. Editable
 * properties share a numeric id with an IsVisible property that asks mConnection.IsActive for that
 * id. Enum-backed properties also share it with a PropertyValues list that supplies their dropdown
 * choices.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using GBConnectionDesign.Connections;
using SteelFrameConnectionElements;
using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        private partial class GPlateBP_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility for property id 249 is asked of the connection on every get, so it
            /// follows the connection's current state rather than a value cached at construction.
            /// </summary>
            [PropertyVisible(249)]
            public bool IsVisibleULBrace_Claw_Gage => mConnection.IsActive(249);

            /// <summary>
            /// Id 250 ties this property to IsVisibleULBrace_Claw_Bolts_spaV and to nothing else
            /// here. OrderIndex 33 places it among this zone's entries, and Html names the help
            /// topic group used by the editor.
            /// </summary>
            [PropertyAttribute(250, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 33, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_Claw_Bolts_spaV
            {
                // The getter hands back whatever Quantity the connection currently holds, so any
                // change made to the connection elsewhere appears on the next read.
                get { return mConnection.ULBrace_Claw_Bolts_spaV; }
                set
                {
                    // Quantity equality guards the write, so committing the same value again
                    // neither touches the connection nor raises a change notification.
                    if (mConnection.ULBrace_Claw_Bolts_spaV == value) return;
                    mConnection.ULBrace_Claw_Bolts_spaV = value;
                    // The notification comes after the write, so any property re-read in response,
                    // including the IsVisible flags that go through IsActive, sees the stored
                    // value.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(250)]
            public bool IsVisibleULBrace_Claw_Bolts_spaV => mConnection.IsActive(250);

            /// <summary>
            /// Bolt selection is kept as a string; string == compares by value and accepts null on
            /// either side, so clearing the field to null is compared and stored like any other
            /// value.
            /// </summary>
            [PropertyAttribute(251, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 34, Html = "BoltsGroup", IsLeading = false)]
            public string ULBrace_Claw_Bolts_bolt
            {
                get { return mConnection.ULBrace_Claw_Bolts_bolt; }
                set
                {
                    // An unchanged bolt string returns early, so no notification is raised for it.
                    if (mConnection.ULBrace_Claw_Bolts_bolt == value) return;
                    mConnection.ULBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(251)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt => mConnection.IsActive(251);

            [PropertyAttribute(252, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 35, Html = "HTSlot", IsLeading = false)]
            public int ULBrace_Claw_Bolts_bolt_HT
            {
                // The getter returns the HoleTypes member's underlying integer through
                // Convert.ToInt32, which is the same key used by ULBrace_Claw_Bolts_bolt_HTList. A
                // stored Oversize, for example, is returned as (int)HoleTypes.Oversize, and the
                // editor matches that to the second dropdown entry.
                get { return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    // The comparison is made on the underlying integer, the same form the editor
                    // sends, so reselecting the current entry changes nothing.
                    if ((int)mConnection.ULBrace_Claw_Bolts_bolt_HT == value) return;
                    // A C# cast from int to an enum does not check that the number names a defined
                    // member. The values offered come from the list below.
                    mConnection.ULBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Dropdown choices for property 252 are rebuilt as a new array on every get. There are
            /// four entries, in the order Standard, Oversize, Slotted, LongSlot, each keyed by the
            /// enum's integer so that it round-trips through the setter cast.
            /// </summary>
            [PropertyValues(252)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard,  GBStrings.DROPDOWN_RCL_00000018),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, GBStrings.DROPDOWN_RCL_00000019),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Slotted,   GBStrings.DROPDOWN_RCL_0000001A),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot,   GBStrings.DROPDOWN_RCL_0000001B)
                    };
                }
            }

            [PropertyVisible(252)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_HT => mConnection.IsActive(252);

            [PropertyAttribute(253, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 36, Html = "HTSlot", IsLeading = false)]
            public int ULBrace_Claw_Bolts_bolt_VertSlot
            {
                // Slot direction uses the same int-to-enum round trip as the hole type: the stored
                // SlotDirection goes out as its integer and comes back through a cast in the
                // setter.
                get { return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    // The early return compares underlying integers, matching the keys in
                    // ULBrace_Claw_Bolts_bolt_VertSlotList.
                    if ((int)mConnection.ULBrace_Claw_Bolts_bolt_VertSlot == value) return;
                    mConnection.ULBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two choices are offered for property 253, Vertical first and then Horizontal, keyed
            /// by their SlotDirection integers.
            /// </summary>
            [PropertyValues(253)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,   GBStrings.DROPDOWN_RCL_00000012),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, GBStrings.DROPDOWN_RCL_00000011)
                    };
                }
            }

            [PropertyVisible(253)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_VertSlot => mConnection.IsActive(253);

            /// <summary>
            /// The claw's horizontal and vertical edge quantities carry the same "1.5 in"
            /// specification string, and each writes to its own field on the connection.
            /// </summary>
            [PropertyAttribute(254, "LABEL_RCL_00000142", typeof(GBStrings), OrderIndex = 37, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBrace_Claw_Leh
            {
                get { return mConnection.ULBrace_Claw_Leh; }
                set
                {
                    if (mConnection.ULBrace_Claw_Leh == value) return;
                    mConnection.ULBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(254)]
            public bool IsVisibleULBrace_Claw_Leh => mConnection.IsActive(254);

            [PropertyAttribute(255, "LABEL_RCL_000001AF", typeof(GBStrings), OrderIndex = 38, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBrace_Claw_Lev
            {
                get { return mConnection.ULBrace_Claw_Lev; }
                set
                {
                    if (mConnection.ULBrace_Claw_Lev == value) return;
                    mConnection.ULBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(255)]
            public bool IsVisibleULBrace_Claw_Lev => mConnection.IsActive(255);

            /// <summary>
            /// The eccentricity uses a different Html group, ConnEccCBB, from the bolt-group fields
            /// around it, and carries a "0.0 in" specification string.
            /// </summary>
            [PropertyAttribute(256, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 39, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity ULBrace_Claw_Ecc
            {
                get { return mConnection.ULBrace_Claw_Ecc; }
                set
                {
                    // Unchanged eccentricity values return before the write, as in every other
                    // setter.
                    if (mConnection.ULBrace_Claw_Ecc == value) return;
                    mConnection.ULBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(256)]
            public bool IsVisibleULBrace_Claw_Ecc => mConnection.IsActive(256);

            /// <summary>
            /// This property starts the splice entries. Its OrderIndex, 40, follows directly after
            /// the claw's 39, so the two sets of entries stay in sequence within the zone.
            /// </summary>
            [PropertyAttribute(257, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 40, Html = "Material", IsLeading = false)]
            public string ULBrace_Splice_Material
            {
                get { return mConnection.ULBrace_Splice_Material; }
                set
                {
                    if (mConnection.ULBrace_Splice_Material == value) return;
                    mConnection.ULBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(257)]
            public bool IsVisibleULBrace_Splice_Material => mConnection.IsActive(257);

            /// <summary>
            /// The column count is passed to the connection unchecked, so zero, negative or very
            /// large values reach it as entered; any limits would have to come from the connection
            /// or the editor.
            /// </summary>
            [PropertyAttribute(258, "LABEL_RCL_000001B1", typeof(GBStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
            public int ULBrace_Splice_Bolts_ncol
            {
                get { return mConnection.ULBrace_Splice_Bolts_ncol; }
                set
                {
                    // Integer equality is enough here, because an int field has no unit or
                    // rounding to compare.
                    if (mConnection.ULBrace_Splice_Bolts_ncol == value) return;
                    mConnection.ULBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(258)]
            public bool IsVisibleULBrace_Splice_Bolts_ncol => mConnection.IsActive(258);

            /// <summary>
            /// The row count follows the same pass-through rule as ncol, with no range check in the
            /// view model.
            /// </summary>
            [PropertyAttribute(259, "LABEL_RCL_000001B2", typeof(GBStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
            public int ULBrace_Splice_Bolts_nrow
            {
                get { return mConnection.ULBrace_Splice_Bolts_nrow; }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_nrow == value) return;
                    mConnection.ULBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(259)]
            public bool IsVisibleULBrace_Splice_Bolts_nrow => mConnection.IsActive(259);

            /// <summary>
            /// The horizontal splice spacing reuses label key LABEL_RCL_00000062, the same key as
            /// the claw's vertical spacing, while the splice vertical spacing below uses
            /// LABEL_RCL_00000061.
            /// </summary>
            [PropertyAttribute(260, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_Splice_Bolts_spaH
            {
                get { return mConnection.ULBrace_Splice_Bolts_spaH; }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_spaH == value) return;
                    mConnection.ULBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(260)]
            public bool IsVisibleULBrace_Splice_Bolts_spaH => mConnection.IsActive(260);

            /// <summary>
            /// The vertical splice spacing is stored separately from the horizontal one, so editing
            /// one never changes the other.
            /// </summary>
            [PropertyAttribute(261, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_Splice_Bolts_spaV
            {
                get { return mConnection.ULBrace_Splice_Bolts_spaV; }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_spaV == value) return;
                    mConnection.ULBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(261)]
            public bool IsVisibleULBrace_Splice_Bolts_spaV => mConnection.IsActive(261);

            /// <summary>
            /// The splice edge distances carry a "1.25 in" specification string, where the claw
            /// edge distances carry "1.5 in".
            /// </summary>
            [PropertyAttribute(262, "LABEL_RCL_00000142", typeof(GBStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity ULBrace_Splice_Leh
            {
                get { return mConnection.ULBrace_Splice_Leh; }
                set
                {
                    if (mConnection.ULBrace_Splice_Leh == value) return;
                    mConnection.ULBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(262)]
            public bool IsVisibleULBrace_Splice_Leh => mConnection.IsActive(262);

            /// <summary>
            /// The vertical splice edge distance writes only to ULBrace_Splice_Lev on the
            /// connection and raises the shared notification after the write.
            /// </summary>
            [PropertyAttribute(263, "LABEL_RCL_00000143", typeof(GBStrings), OrderIndex = 46, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity ULBrace_Splice_Lev
            {
                get { return mConnection.ULBrace_Splice_Lev; }
                set
                {
                    if (mConnection.ULBrace_Splice_Lev == value) return;
                    mConnection.ULBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(263)]
            public bool IsVisibleULBrace_Splice_Lev => mConnection.IsActive(263);

            /// <summary>
            /// The splice thickness is grouped under the splatebs Html topic, as is
            /// ULBrace_Splice_Double further down.
            /// </summary>
            [PropertyAttribute(264, "LABEL_RCL_0000007C", typeof(GBStrings), OrderIndex = 47, Html = "splatebs", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity ULBrace_Splice_t
            {
                get { return mConnection.ULBrace_Splice_t; }
                set
                {
                    if (mConnection.ULBrace_Splice_t == value) return;
                    mConnection.ULBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(264)]
            public bool IsVisibleULBrace_Splice_t => mConnection.IsActive(264);

            /// <summary>
            /// Unlike the claw bolt string, which uses the BoltsGroup topic, this entry uses the
            /// Bolt Html topic. Null or empty strings are stored as given.
            /// </summary>
            [PropertyAttribute(265, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 48, Html = "Bolt", IsLeading = false)]
            public string ULBrace_Splice_Bolts_bolt
            {
                get { return mConnection.ULBrace_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_bolt == value) return;
                    mConnection.ULBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(265)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt => mConnection.IsActive(265);

            [PropertyAttribute(266, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 49, Html = "HTSlot", IsLeading = false)]
            public int ULBrace_Splice_Bolts_bolt_HT
            {
                // As with the claw hole type, the enum goes out as its integer so that it matches
                // the keys of ULBrace_Splice_Bolts_bolt_HTList.
                get { return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.ULBrace_Splice_Bolts_bolt_HT == value) return;
                    // The cast back to HoleTypes accepts any integer the editor sends, so only the
                    // list below limits the choices.
                    mConnection.ULBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// These four entries match the claw's hole type list, in the same order and with the
            /// same keys and display strings, but they are tied to property id 266.
            /// </summary>
            [PropertyValues(266)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard,  GBStrings.DROPDOWN_RCL_00000018),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, GBStrings.DROPDOWN_RCL_00000019),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Slotted,   GBStrings.DROPDOWN_RCL_0000001A),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot,   GBStrings.DROPDOWN_RCL_0000001B)
                    };
                }
            }

            [PropertyVisible(266)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_HT => mConnection.IsActive(266);

            [PropertyAttribute(267, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 50, Html = "HTSlot", IsLeading = false)]
            public int ULBrace_Splice_Bolts_bolt_VertSlot
            {
                // Splice slot direction uses the same integer round trip and early return as the
                // claw's slot direction.
                get { return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.ULBrace_Splice_Bolts_bolt_VertSlot == value) return;
                    mConnection.ULBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The two splice slot choices are built fresh on each get, Vertical before Horizontal.
            /// </summary>
            [PropertyValues(267)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,   GBStrings.DROPDOWN_RCL_00000012),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, GBStrings.DROPDOWN_RCL_00000011)
                    };
                }
            }

            [PropertyVisible(267)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_VertSlot => mConnection.IsActive(267);

            /// <summary>
            /// Setting this flag to the value it already holds returns early, so toggling a
            /// checkbox back to its current state raises nothing.
            /// </summary>
            [PropertyAttribute(268, "LABEL_RCL_0000012F", typeof(GBStrings), OrderIndex = 51, Html = "splatebs", IsLeading = false)]
            public bool ULBrace_Splice_Double
            {
                get { return mConnection.ULBrace_Splice_Double; }
                set
                {
                    if (mConnection.ULBrace_Splice_Double == value) return;
                    mConnection.ULBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(268)]
            public bool IsVisibleULBrace_Splice_Double => mConnection.IsActive(268);

            /// <summary>
            /// The splice eccentricity has the highest OrderIndex in this zone, 52, so it is placed
            /// after the other entries.
            /// </summary>
            [PropertyAttribute(269, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 52, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity ULBrace_Splice_Ecc
            {
                get { return mConnection.ULBrace_Splice_Ecc; }
                set
                {
                    if (mConnection.ULBrace_Splice_Ecc == value) return;
                    mConnection.ULBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Like every IsVisible property here, this one is a read-only expression, so its value
            /// is asked of the connection on every read.
            /// </summary>
            [PropertyVisible(269)]
            public bool IsVisibleULBrace_Splice_Ecc => mConnection.IsActive(269);
        }

        [PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 1)]
        [PropertyGroup("LABEL_RCL_0000014E", typeof(GBStrings), 2, 16)]
        [PropertyGroup("LABEL_RCL_000001CA", typeof(GBStrings), 17, 18)]
        [PropertyGroup("LABEL_RCL_000001CB", typeof(GBStrings), 19, 22)]
        [PropertyGroup("LABEL_RCL_000001CC", typeof(GBStrings), 23, 35)]
        [PropertyGroup("LABEL_RCL_000001CD", typeof(GBStrings), 36, 48)]
        private partial class GPlateBP_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection is readonly, so it can only be assigned during construction. Zone12's
            /// PropertyGroup attributes label the index ranges 0–1, 2–16, 17–18, 19–22, 23–35 and
            /// 36–48.
            /// </summary>
            private readonly IGPlateBP mConnection;
            /// <summary>
            /// The database is kept alongside the connection in a readonly field.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// There is one article collection factory per pickable item, each typed by article
            /// kind and its filter: Material, Bolt, Weld or Section.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULColCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_SP_BP_bolts_bolt;
            /// <summary>
            /// Two weld factories are declared side by side in separate fields, one for the SP_SP
            /// weld and one for the DW_BP weld, so each keeps its own collection.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_DW_BP_welds_Weld;
            /// <summary>
            /// The angle is the only Section-typed factory here; the remaining fields pair CA
            /// material, bolt and weld factories with their SP and BP variants.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULColCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULColCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_CA_SP_welds_Weld;
            /// <summary>
            /// This CA_BP bolt factory is a separate field from the CA_SP bolt factory above, as is
            /// the CA_BP weld factory that follows.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_CA_BP_welds_Weld;
        }
    }
}
