/*
 * Nested zone view models expose one brace connection's settings to a property editor, each
 * reading from and writing to the shared connection object mConnection. Every editable property in
 * the first zone follows one pattern: the getter returns the connection's value, and the setter
 * returns early when the value is unchanged, otherwise stores it and calls
 * NotifyPropertiesChanged. Each property carries a numeric id (198 to 212) that a companion
 * IsVisible property reuses in its PropertyVisible attribute and passes to mConnection.IsActive.
 * Enum-backed settings are shown as ints, and a PropertyValues list with the same id supplies the
 * keys the editor may write back. The second zone holds only its connection, database and article
 * collection factories.
 */
using System.Collections.Generic;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        #region Region and Zone ViewModels

        private partial class GPlateCVR_VM_Zone8 : RegionZoneViewModel
        {
            #region Properties

            /// <summary>
            /// Id 198 ties this property to its visibility flag and to IsActive(198); OrderIndex 63
            /// continues a numbering that runs without gaps to 77 in this zone.
            /// </summary>
            [Property(198, "LABEL_SCR_00000176", typeof (AISCStrings), OrderIndex = 63, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URBrace_Claw_Lev
            {
                // The view model keeps no copy of the value, so reads always reflect the
                // connection's current state, including changes made elsewhere.
                get { return mConnection.URBrace_Claw_Lev; }
                set
                {
                    // Returning early on an equal value means re-entering the same number raises
                    // no change notice.
                    if (mConnection.URBrace_Claw_Lev == value) return;

                    mConnection.URBrace_Claw_Lev = value;
                    // The call passes no property name, so the notice is not tied to this one
                    // property.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The flag is computed on each read from IsActive with the same id as the Property
            /// attribute above; the two ids must match for the flag to govern this property.
            /// </summary>
            [PropertyVisible(198)]
            public bool IsVisibleURBrace_Claw_Lev { get { return mConnection.IsActive(198); } }

            /// <summary>
            /// This reuses label key LABEL_SCR_00000177, which URBrace_Splice_Ecc also uses; the
            /// two are told apart by id (199 vs 212) and OrderIndex (64 vs 77).
            /// </summary>
            [Property(199, "LABEL_SCR_00000177", typeof (AISCStrings), OrderIndex = 64, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity URBrace_Claw_Ecc
            {
                get { return mConnection.URBrace_Claw_Ecc; }
                set
                {
                    if (mConnection.URBrace_Claw_Ecc == value) return;

                    mConnection.URBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(199)]
            public bool IsVisibleURBrace_Claw_Ecc { get { return mConnection.IsActive(199); } }

            /// <summary>
            /// Material is held as a plain string and passed straight to the connection with no
            /// lookup here.
            /// </summary>
            [Property(200, "LABEL_SCR_0000002D", typeof (AISCStrings), OrderIndex = 65, Html = "Material", IsLeading = false)]
            public string URBrace_Splice_Material
            {
                get { return mConnection.URBrace_Splice_Material; }
                set
                {
                    if (mConnection.URBrace_Splice_Material == value) return;

                    mConnection.URBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(200)]
            public bool IsVisibleURBrace_Splice_Material { get { return mConnection.IsActive(200); } }

            /// <summary>
            /// The bolt is likewise a plain string; the setter compares strings by value, so only a
            /// different text triggers a write.
            /// </summary>
            [Property(201, "LABEL_SCR_0000007F", typeof (AISCStrings), OrderIndex = 66, Html = "Bolt", IsLeading = false)]
            public String URBrace_Splice_Bolts_bolt
            {
                get { return mConnection.URBrace_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_bolt == value) return;

                    mConnection.URBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(201)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt { get { return mConnection.IsActive(201); } }

            /// <summary>
            /// The connection stores a HoleTypes enum, but the editor sees an int so it can bind to
            /// the keyed list with id 202.
            /// </summary>
            [Property(202, "LABEL_SCR_0000016D", typeof (AISCStrings), OrderIndex = 67, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Splice_Bolts_bolt_HT
            {
                // Convert.ToInt32 on the enum yields its underlying number, which is the key the
                // dropdown list uses.
                get { return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_HT); }
                set
                {
                    // The comparison is done on the int form so that choosing the entry already
                    // selected does nothing.
                    if ((int) mConnection.URBrace_Splice_Bolts_bolt_HT == value) return;

                    // The int key is cast to HoleTypes by number; for example picking the entry
                    // with key 2 stores (HoleTypes)2.
                    mConnection.URBrace_Splice_Bolts_bolt_HT = (HoleTypes) value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(202) pairs this list with the hole-type property; its keys 0 to 3 are
            /// the only ints the list offers to the setter.
            /// </summary>
            [PropertyValues(202)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read, so callers never share or change one
                    // stored list.
                    return new List<DisplayedKeyValuePair<int>>()
                {
                  new DisplayedKeyValuePair<int>( 0, AISCStrings.DROPDOWN_JOA_0000009C ),     
                  new DisplayedKeyValuePair<int>( 1, AISCStrings.DROPDOWN_JOA_0000009D ),     
                  new DisplayedKeyValuePair<int>( 2, AISCStrings.DROPDOWN_JOA_0000009E ),     
                  new DisplayedKeyValuePair<int>( 3, AISCStrings.DROPDOWN_JOA_0000009F ), 
                }.ToArray();
                }
            }
            /// <summary>
            /// Visibility for the hole-type choice follows IsActive(202), the same id as the
            /// property and its list.
            /// </summary>
            [PropertyVisible(202)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt_HT { get { return mConnection.IsActive(202); } }

            /// <summary>
            /// Column count is a plain int passed through unchanged; no range is enforced in this
            /// view model.
            /// </summary>
            [Property(203, "LABEL_SCR_00000178", typeof (AISCStrings), OrderIndex = 68, Html = "BoltsGroup", IsLeading = false)]
            public int URBrace_Splice_Bolts_ncol
            {
                get { return mConnection.URBrace_Splice_Bolts_ncol; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_ncol == value) return;

                    mConnection.URBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(203)]
            public bool IsVisibleURBrace_Splice_Bolts_ncol { get { return mConnection.IsActive(203); } }

            /// <summary>
            /// Row count follows the same pass-through rule as the column count, with id 204.
            /// </summary>
            [Property(204, "LABEL_SCR_00000179", typeof (AISCStrings), OrderIndex = 69, Html = "BoltsGroup", IsLeading = false)]
            public int URBrace_Splice_Bolts_nrow
            {
                get { return mConnection.URBrace_Splice_Bolts_nrow; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_nrow == value) return;

                    mConnection.URBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(204)]
            public bool IsVisibleURBrace_Splice_Bolts_nrow { get { return mConnection.IsActive(204); } }

            /// <summary>
            /// The QuantitySpecifications text gives a quantity in inches for this spacing; id 205
            /// links it to its visibility flag.
            /// </summary>
            [Property(205, "LABEL_SCR_00000083", typeof (AISCStrings), OrderIndex = 70, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_Splice_Bolts_spaH
            {
                get { return mConnection.URBrace_Splice_Bolts_spaH; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_spaH == value) return;

                    mConnection.URBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(205)]
            public bool IsVisibleURBrace_Splice_Bolts_spaH { get { return mConnection.IsActive(205); } }

            /// <summary>
            /// Vertical spacing mirrors the horizontal one, under id 206 and label key
            /// LABEL_SCR_00000082.
            /// </summary>
            [Property(206, "LABEL_SCR_00000082", typeof (AISCStrings), OrderIndex = 71, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_Splice_Bolts_spaV
            {
                get { return mConnection.URBrace_Splice_Bolts_spaV; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_spaV == value) return;

                    mConnection.URBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(206)]
            public bool IsVisibleURBrace_Splice_Bolts_spaV { get { return mConnection.IsActive(206); } }

            /// <summary>
            /// Edge distance uses id 207; like the other Quantity setters, the equality test relies
            /// on the Quantity type's own == operator.
            /// </summary>
            [Property(207, "LABEL_SCR_000000DA", typeof (AISCStrings), OrderIndex = 72, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URBrace_Splice_Leh
            {
                get { return mConnection.URBrace_Splice_Leh; }
                set
                {
                    if (mConnection.URBrace_Splice_Leh == value) return;

                    mConnection.URBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(207)]
            public bool IsVisibleURBrace_Splice_Leh { get { return mConnection.IsActive(207); } }

            /// <summary>
            /// The second edge distance uses id 208 and the same 1.25 in quantity text as the one
            /// above.
            /// </summary>
            [Property(208, "LABEL_SCR_000000D9", typeof (AISCStrings), OrderIndex = 73, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URBrace_Splice_Lev
            {
                get { return mConnection.URBrace_Splice_Lev; }
                set
                {
                    if (mConnection.URBrace_Splice_Lev == value) return;

                    mConnection.URBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(208)]
            public bool IsVisibleURBrace_Splice_Lev { get { return mConnection.IsActive(208); } }

            /// <summary>
            /// Thickness is grouped under the GussetSplices Html tag rather than BoltsGroup, as is
            /// the Double flag below.
            /// </summary>
            [Property(209, "LABEL_SCR_0000007B", typeof (AISCStrings), OrderIndex = 74, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity URBrace_Splice_t
            {
                get { return mConnection.URBrace_Splice_t; }
                set
                {
                    if (mConnection.URBrace_Splice_t == value) return;

                    mConnection.URBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(209)]
            public bool IsVisibleURBrace_Splice_t { get { return mConnection.IsActive(209); } }

            /// <summary>
            /// Slot direction is exposed as an int for the same reason as the hole type, with its
            /// keyed list under id 210.
            /// </summary>
            [Property(210, "LABEL_SCR_0000016E", typeof (AISCStrings), OrderIndex = 75, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Splice_Bolts_bolt_VertSlot
            {
                // The enum is converted to its underlying number so it matches a key in the list
                // below.
                get { return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int) mConnection.URBrace_Splice_Bolts_bolt_VertSlot == value) return;

                    // Key 0 or 1 from the list is cast to SlotDirection by number.
                    mConnection.URBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Only two keys, 0 and 1, are offered; note the string ids run in reverse order to the
            /// keys.
            /// </summary>
            [PropertyValues(210)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Built fresh on each read, like the hole-type list.
                    return new List<DisplayedKeyValuePair<int>>()
                {
                  new DisplayedKeyValuePair<int>( 0, AISCStrings.DROPDOWN_JOA_00000083 ),     
                  new DisplayedKeyValuePair<int>( 1, AISCStrings.DROPDOWN_JOA_00000082 ), 
                }.ToArray();
                }
            }
            [PropertyVisible(210)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt_VertSlot { get { return mConnection.IsActive(210); } }

            /// <summary>
            /// A bool property needs no value list; the editor writes true or false directly.
            /// </summary>
            [Property(211, "LABEL_SCR_000000CF", typeof (AISCStrings), OrderIndex = 76, Html = "GussetSplices", IsLeading = false)]
            public bool URBrace_Splice_Double
            {
                get { return mConnection.URBrace_Splice_Double; }
                set
                {
                    // The early return keeps toggling to the current state from sending a notice.
                    if (mConnection.URBrace_Splice_Double == value) return;

                    mConnection.URBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(211)]
            public bool IsVisibleURBrace_Splice_Double { get { return mConnection.IsActive(211); } }

            /// <summary>
            /// Last property of this zone, at OrderIndex 77, the upper end of the final
            /// PropertyGroup span on the class below.
            /// </summary>
            [Property(212, "LABEL_SCR_00000177", typeof (AISCStrings), OrderIndex = 77, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity URBrace_Splice_Ecc
            {
                get { return mConnection.URBrace_Splice_Ecc; }
                set
                {
                    if (mConnection.URBrace_Splice_Ecc == value) return;

                    mConnection.URBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(212)]
            public bool IsVisibleURBrace_Splice_Ecc { get { return mConnection.IsActive(212); } }

            #endregion
        }

        [PropertyGroup("LABEL_SCR_00000096", typeof (AISCStrings), 0, 0)]
        [PropertyGroup("LABEL_SCR_0000018C", typeof (AISCStrings), 1, 5)]
        [PropertyGroup("LABEL_SCR_000001B0", typeof (AISCStrings), 6, 52)]
        [PropertyGroup("LABEL_SCR_0000018D", typeof (AISCStrings), 53, 64)]
        [PropertyGroup("LABEL_SCR_0000018E", typeof (AISCStrings), 65, 77)]
        private partial class GPlateCVR_VM_Zone9 : RegionZoneViewModel
        {
            #region Private Fields and Properties

            /// <summary>
            /// Readonly, so it can only be set in a constructor or initializer and never replaced
            /// afterward.
            /// </summary>
            private readonly IGPlateCVR mConnection;
            /// <summary>
            /// Also readonly; the database handle is held for the life of the view model.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Fifteen factories follow, one per selectable article, typed over four article kinds:
            /// Weld, Bolt, Material and Section, each with its matching filter type.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_ReinforcementWeld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_Weld;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_EndWeld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_Claw_Bolts_bolt;
            /// <summary>
            /// Unlike the connection and database fields, these factories are not readonly and may
            /// be assigned after construction.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Splice_Material;
            /// <summary>
            /// Last factory; this zone's fields use the ULBrace prefix while the zone above uses
            /// URBrace.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_Splice_Bolts_bolt;
            #endregion
        }

        #endregion
    }
}
