/*
 * Exposes the claw and splice settings of the URBranch member of a GussetPlateTGB connection as
 * editable, ordered properties for a property editor, and declares the catalog state of a second
 * zone view model. In the Zone11 view model, each property reads straight from mConnection and
 * writes back to it only when the value differs, then calls NotifyPropertiesChanged so the editor
 * can refresh. Each property has a matching IsVisible property, which asks mConnection.IsActive
 * with the same eLocalize id, so whether a field shows depends on the connection's current
 * configuration rather than on this class. Enum-backed fields are exposed as int, with a List
 * property supplying the selectable pairs, tied together by the shared eLocalize id in the
 * Property, PropertyValues and PropertyVisible attributes. Zone12 is grouped under three labelled
 * groups whose integer bounds are 0–45, 46–57 and 58–70, and it holds one article collection
 * factory per catalog-backed field.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using General.Core;
using ConnectionDesignFrameworkVM;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;
using CSAConnectionDesign.Connections;
using static CSAConnectionDesign.Connections.GussetPlateTGB;
namespace CSAConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone11 : RegionZoneViewModel
        {
            #region Claw right-hand side
            /// <summary>
            /// The hole type is stored on the connection as a HoleTypes enum but exposed as int, so
            /// the editor can bind it to the integer keys of URBranch_Claw_Bolts_bolt_HTList;
            /// OrderIndex 53 places it first among the claw fields here.
            /// </summary>
            [Property((int)eLocalize.URBranch_Claw_Bolts_bolt_HT, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 53, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_Claw_Bolts_bolt_HT
            {
                // Casts the stored enum to its underlying int, so the value matches one of the
                // keys produced by the list property when the stored value is one of the four
                // listed members.
                get
                {
                    return (int)mConnection.URBranch_Claw_Bolts_bolt_HT;
                }
                // Returns early when the value is unchanged, so reselecting the current item fires
                // no change notification; otherwise it stores the value and notifies.
                set
                {
                    // The int is cast to HoleTypes before comparing; a C# enum cast does not check
                    // that the int names a declared member.
                    if (mConnection.URBranch_Claw_Bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.URBranch_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Linked to the hole-type property through the same eLocalize id, which is how the
            /// editor pairs a field with its selectable values.
            /// </summary>
            [PropertyValues((int)eLocalize.URBranch_Claw_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] URBranch_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // Builds a fresh four-item array on every read, pairing each HoleTypes
                    // member's int value with its localized display text from CSAStrings.
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            /// <summary>
            /// Visibility is decided by the connection, not by this view model; the field shows
            /// only while IsActive reports the id as active.
            /// </summary>
            [PropertyVisible((int)eLocalize.URBranch_Claw_Bolts_bolt_HT)]
            public bool IsVisibleURBranch_Claw_Bolts_bolt_HT { get { return mConnection.IsActive((int)eLocalize.URBranch_Claw_Bolts_bolt_HT); } }

            /// <summary>
            /// Slot orientation follows the same int-over-enum pattern as the hole type, backed by
            /// SlotDirection and sharing the HoleSlotAllCodes help key.
            /// </summary>
            [Property((int)eLocalize.URBranch_Claw_Bolts_bolt_VertSlot, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 54, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_Claw_Bolts_bolt_VertSlot
            {
                get
                {
                    return (int)mConnection.URBranch_Claw_Bolts_bolt_VertSlot;
                }
                set
                {
                    // As with the hole type, the int is cast to SlotDirection without checking it
                    // against the two listed members.
                    if (mConnection.URBranch_Claw_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.URBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Supplies the two slot-direction choices for the property above, matched by the
            /// shared eLocalize id.
            /// </summary>
            [PropertyValues((int)eLocalize.URBranch_Claw_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] URBranch_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Vertical is listed before Horizontal, so that is the order in which the
                    // editor receives them.
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000068),
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000067)
                    };
                }
            }
            /// <summary>
            /// The connection's IsActive result decides whether the slot direction is shown; it can
            /// depend on other settings such as the hole type.
            /// </summary>
            [PropertyVisible((int)eLocalize.URBranch_Claw_Bolts_bolt_VertSlot)]
            public bool IsVisibleURBranch_Claw_Bolts_bolt_VertSlot { get { return mConnection.IsActive((int)eLocalize.URBranch_Claw_Bolts_bolt_VertSlot); } }

            /// <summary>
            /// Edge distances are Quantity values with units; this one shares its label key,
            /// LABEL_SER_0000005A, with the splice's URBranch_Splice_Leh.
            /// </summary>
            [Property((int)eLocalize.URBranch_Claw_Leh, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBranch_Claw_Leh
            {
                get
                {
                    return mConnection.URBranch_Claw_Leh;
                }
                set
                {
                    // Compares with the Quantity type's == operator, so what counts as unchanged
                    // is set by that type.
                    if (mConnection.URBranch_Claw_Leh == value) return;
                    mConnection.URBranch_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Shown only while the connection reports this edge distance as active.
            /// </summary>
            [PropertyVisible((int)eLocalize.URBranch_Claw_Leh)]
            public bool IsVisibleURBranch_Claw_Leh { get { return mConnection.IsActive((int)eLocalize.URBranch_Claw_Leh); } }

            /// <summary>
            /// Paired with URBranch_Claw_Leh. It uses a LABEL_CAR key, whereas the splice's
            /// matching field uses LABEL_SER_0000005B.
            /// </summary>
            [Property((int)eLocalize.URBranch_Claw_Lev, "LABEL_CAR_00000033", typeof(CSAStrings), OrderIndex = 56, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBranch_Claw_Lev
            {
                get
                {
                    return mConnection.URBranch_Claw_Lev;
                }
                set
                {
                    if (mConnection.URBranch_Claw_Lev == value) return;
                    mConnection.URBranch_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eLocalize.URBranch_Claw_Lev)]
            public bool IsVisibleURBranch_Claw_Lev { get { return mConnection.IsActive((int)eLocalize.URBranch_Claw_Lev); } }

            /// <summary>
            /// Eccentricity of the claw connection. Its quantity specification text has one decimal
            /// place, "0.0 mm", unlike the whole-number edge distances.
            /// </summary>
            [Property((int)eLocalize.URBranch_Claw_Ecc, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 57, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URBranch_Claw_Ecc
            {
                get
                {
                    return mConnection.URBranch_Claw_Ecc;
                }
                set
                {
                    if (mConnection.URBranch_Claw_Ecc == value) return;
                    mConnection.URBranch_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eLocalize.URBranch_Claw_Ecc)]
            public bool IsVisibleURBranch_Claw_Ecc { get { return mConnection.IsActive((int)eLocalize.URBranch_Claw_Ecc); } }
            #endregion Claw right-hand side
            #region Splice right-hand side
            /// <summary>
            /// The splice material is held as a string and uses the MaterialAS-NZS help key;
            /// OrderIndex 58 starts the run of splice fields, which ends at 70.
            /// </summary>
            [Property((int)eLocalize.URBranch_Splice_Material, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 58, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URBranch_Splice_Material
            {
                get
                {
                    return mConnection.URBranch_Splice_Material;
                }
                set
                {
                    // A plain string comparison, so a value differing only in case counts as a
                    // change and triggers notification.
                    if (mConnection.URBranch_Splice_Material == value) return;
                    mConnection.URBranch_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eLocalize.URBranch_Splice_Material)]
            public bool IsVisibleURBranch_Splice_Material { get { return mConnection.IsActive((int)eLocalize.URBranch_Splice_Material); } }
            /// <summary>
            /// The splice bolt is also held as a string; choosing among catalog bolts is not done
            /// in this property.
            /// </summary>
            [Property((int)eLocalize.URBranch_Splice_Bolts_bolt, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 59, Html = "BoltsAS", IsLeading = false)]
            public string URBranch_Splice_Bolts_bolt
            {
                get
                {
                    return mConnection.URBranch_Splice_Bolts_bolt;
                }
                set
                {
                    if (mConnection.URBranch_Splice_Bolts_bolt == value) return;
                    mConnection.URBranch_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eLocalize.URBranch_Splice_Bolts_bolt)]
            public bool IsVisibleURBranch_Splice_Bolts_bolt { get { return mConnection.IsActive((int)eLocalize.URBranch_Splice_Bolts_bolt); } }

            /// <summary>
            /// Bolt column count, stored as int with no range check here, so zero or negative
            /// values pass straight to the connection.
            /// </summary>
            [Property((int)eLocalize.URBranch_Splice_Bolts_ncol, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 60, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBranch_Splice_Bolts_ncol
            {
                get
                {
                    return mConnection.URBranch_Splice_Bolts_ncol;
                }
                set
                {
                    // The count is written and notified only when it actually changes.
                    if (mConnection.URBranch_Splice_Bolts_ncol == value) return;
                    mConnection.URBranch_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eLocalize.URBranch_Splice_Bolts_ncol)]
            public bool IsVisibleURBranch_Splice_Bolts_ncol { get { return mConnection.IsActive((int)eLocalize.URBranch_Splice_Bolts_ncol); } }

            /// <summary>
            /// Row count follows the same pass-through rules as the column count; both share the
            /// BoltsGroupAS help key.
            /// </summary>
            [Property((int)eLocalize.URBranch_Splice_Bolts_nrow, "LABEL_SER_00000057", typeof(CSAStrings), OrderIndex = 61, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBranch_Splice_Bolts_nrow
            {
                get
                {
                    return mConnection.URBranch_Splice_Bolts_nrow;
                }
                set
                {
                    if (mConnection.URBranch_Splice_Bolts_nrow == value) return;
                    mConnection.URBranch_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eLocalize.URBranch_Splice_Bolts_nrow)]
            public bool IsVisibleURBranch_Splice_Bolts_nrow { get { return mConnection.IsActive((int)eLocalize.URBranch_Splice_Bolts_nrow); } }

            /// <summary>
            /// Horizontal bolt spacing, a Quantity in the BoltsGroupAS group of fields along with
            /// the counts and edge distances.
            /// </summary>
            [Property((int)eLocalize.URBranch_Splice_Bolts_spaH, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex = 62, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity URBranch_Splice_Bolts_spaH
            {
                get
                {
                    return mConnection.URBranch_Splice_Bolts_spaH;
                }
                set
                {
                    if (mConnection.URBranch_Splice_Bolts_spaH == value) return;
                    mConnection.URBranch_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eLocalize.URBranch_Splice_Bolts_spaH)]
            public bool IsVisibleURBranch_Splice_Bolts_spaH { get { return mConnection.IsActive((int)eLocalize.URBranch_Splice_Bolts_spaH); } }
            /// <summary>
            /// Vertical bolt spacing, the counterpart of spaH, with the same quantity specification
            /// text.
            /// </summary>
            [Property((int)eLocalize.URBranch_Splice_Bolts_spaV, "LABEL_SER_00000059", typeof(CSAStrings), OrderIndex = 63, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity URBranch_Splice_Bolts_spaV
            {
                get
                {
                    return mConnection.URBranch_Splice_Bolts_spaV;
                }
                set
                {
                    if (mConnection.URBranch_Splice_Bolts_spaV == value) return;
                    mConnection.URBranch_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eLocalize.URBranch_Splice_Bolts_spaV)]
            public bool IsVisibleURBranch_Splice_Bolts_spaV { get { return mConnection.IsActive((int)eLocalize.URBranch_Splice_Bolts_spaV); } }
            /// <summary>
            /// Splice horizontal edge distance. It reuses the claw's LABEL_SER_0000005A key, so
            /// both show the same caption.
            /// </summary>
            [Property((int)eLocalize.URBranch_Splice_Leh, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex = 64, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBranch_Splice_Leh
            {
                get
                {
                    return mConnection.URBranch_Splice_Leh;
                }
                set
                {
                    if (mConnection.URBranch_Splice_Leh == value) return;
                    mConnection.URBranch_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eLocalize.URBranch_Splice_Leh)]
            public bool IsVisibleURBranch_Splice_Leh { get { return mConnection.IsActive((int)eLocalize.URBranch_Splice_Leh); } }
            /// <summary>
            /// Splice vertical edge distance, labelled by LABEL_SER_0000005B.
            /// </summary>
            [Property((int)eLocalize.URBranch_Splice_Lev, "LABEL_SER_0000005B", typeof(CSAStrings), OrderIndex = 65, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBranch_Splice_Lev
            {
                get
                {
                    return mConnection.URBranch_Splice_Lev;
                }
                set
                {
                    if (mConnection.URBranch_Splice_Lev == value) return;
                    mConnection.URBranch_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eLocalize.URBranch_Splice_Lev)]
            public bool IsVisibleURBranch_Splice_Lev { get { return mConnection.IsActive((int)eLocalize.URBranch_Splice_Lev); } }
            /// <summary>
            /// Splice plate thickness, the first of the fields that use the GussetSplices help key.
            /// </summary>
            [Property((int)eLocalize.URBranch_Splice_t, "LABEL_DEP_00000105", typeof(CSAStrings), OrderIndex = 66, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity URBranch_Splice_t
            {
                get
                {
                    return mConnection.URBranch_Splice_t;
                }
                set
                {
                    if (mConnection.URBranch_Splice_t == value) return;
                    mConnection.URBranch_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eLocalize.URBranch_Splice_t)]
            public bool IsVisibleURBranch_Splice_t { get { return mConnection.IsActive((int)eLocalize.URBranch_Splice_t); } }

            /// <summary>
            /// A second hole-type field for the splice bolts, separate from the claw's; both use
            /// the same label key and the same four choices.
            /// </summary>
            [Property((int)eLocalize.URBranch_Splice_Bolts_bolt_HT, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 67, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_Splice_Bolts_bolt_HT
            {
                get
                {
                    return (int)mConnection.URBranch_Splice_Bolts_bolt_HT;
                }
                set
                {
                    if (mConnection.URBranch_Splice_Bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.URBranch_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Rebuilds the same four HoleTypes choices as the claw list, as a new array on each
            /// read.
            /// </summary>
            [PropertyValues((int)eLocalize.URBranch_Splice_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] URBranch_Splice_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            [PropertyVisible((int)eLocalize.URBranch_Splice_Bolts_bolt_HT)]
            public bool IsVisibleURBranch_Splice_Bolts_bolt_HT { get { return mConnection.IsActive((int)eLocalize.URBranch_Splice_Bolts_bolt_HT); } }

            /// <summary>
            /// Splice slot orientation, using the same int-to-SlotDirection cast as the claw
            /// version.
            /// </summary>
            [Property((int)eLocalize.URBranch_Splice_Bolts_bolt_VertSlot, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 68, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    return (int)mConnection.URBranch_Splice_Bolts_bolt_VertSlot;
                }
                set
                {
                    if (mConnection.URBranch_Splice_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.URBranch_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues((int)eLocalize.URBranch_Splice_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] URBranch_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000068),
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000067)
                    };
                }
            }
            [PropertyVisible((int)eLocalize.URBranch_Splice_Bolts_bolt_VertSlot)]
            public bool IsVisibleURBranch_Splice_Bolts_bolt_VertSlot { get { return mConnection.IsActive((int)eLocalize.URBranch_Splice_Bolts_bolt_VertSlot); } }
            /// <summary>
            /// A plain bool flag, shown as a checkbox-style field with no list of values; it shares
            /// the GussetSplices help key with the thickness.
            /// </summary>
            [Property((int)eLocalize.URBranch_Splice_Double, "LABEL_DEP_00000161", typeof(CSAStrings), OrderIndex = 69, Html = "GussetSplices", IsLeading = false)]
            public bool URBranch_Splice_Double
            {
                get
                {
                    return mConnection.URBranch_Splice_Double;
                }
                set
                {
                    // Skips the write and notification when the flag already has the requested
                    // value.
                    if (mConnection.URBranch_Splice_Double == value) return;
                    mConnection.URBranch_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eLocalize.URBranch_Splice_Double)]
            public bool IsVisibleURBranch_Splice_Double { get { return mConnection.IsActive((int)eLocalize.URBranch_Splice_Double); } }

            /// <summary>
            /// Splice eccentricity at OrderIndex 70, the last index here and the upper bound of the
            /// third PropertyGroup on Zone12.
            /// </summary>
            [Property((int)eLocalize.URBranch_Splice_Ecc, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 70, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URBranch_Splice_Ecc
            {
                get
                {
                    return mConnection.URBranch_Splice_Ecc;
                }
                set
                {
                    if (mConnection.URBranch_Splice_Ecc == value) return;
                    mConnection.URBranch_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The last visibility gate in the splice block, again delegated entirely to
            /// mConnection.IsActive.
            /// </summary>
            [PropertyVisible((int)eLocalize.URBranch_Splice_Ecc)]
            public bool IsVisibleURBranch_Splice_Ecc { get { return mConnection.IsActive((int)eLocalize.URBranch_Splice_Ecc); } }
            #endregion Splice right-hand side
        }

        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 45)]
        [PropertyGroup("LABEL_CAR_00000034", typeof(CSAStrings), 46, 57)]
        [PropertyGroup("LABEL_CAR_00000035", typeof(CSAStrings), 58, 70)]
        private partial class GussetPlateTGB_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection this zone reads and writes through; it is readonly, so the reference
            /// stays fixed once the object is constructed.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;

            /// <summary>
            /// Readonly connection database reference held alongside the connection.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            #region Article factories
            /// <summary>
            /// The factories are not readonly. Each pairs an article type with its filter type, and
            /// each is named after the UBranch field whose catalog it serves.
            /// </summary>
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_DC_EndTeeConnectorMaterial;
            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryUBranch_DC_EndTeeSection;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_DC_EndPlateMaterial;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_DC_CoverPlatesMaterial;
            /// <summary>
            /// Three of the factories are typed to Weld articles: the end weld, the tie-rod weld
            /// and the general weld.
            /// </summary>
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryUBranch_DC_EndWeld;
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryUBranch_DC_Bolts_bolt;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_DC_TieRod_PlateMaterial;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryUBranch_DC_TieRod_Weld;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryUBranch_DC_Weld;
            /// <summary>
            /// The claw angle uses a Section factory, not a Material one, so it draws on section
            /// articles filtered by SectionFilter.
            /// </summary>
            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryUBranch_Claw_Angle;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_Claw_Material;
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryUBranch_Claw_Bolts_bolt;
            /// <summary>
            /// The two splice factories, one for Material and one for Bolt, cover the splice
            /// material and splice bolt fields, which are held as strings.
            /// </summary>
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_Splice_Material;
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryUBranch_Splice_Bolts_bolt;
            #endregion Article factories
        }

    }
}
