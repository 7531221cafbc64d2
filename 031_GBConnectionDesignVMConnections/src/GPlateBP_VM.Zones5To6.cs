/*
 * Exposes the settings of a base plate connection as attribute-tagged properties that a property
 * editor reads and writes, split across zone view models. Each property reads and writes straight
 * through to the connection object, skips the write when the new value equals the current one, and
 * otherwise calls NotifyPropertiesChanged after the write. Each property is paired by a shared
 * numeric ID with an IsVisible getter that asks the connection whether that ID is active, so the
 * rows that show follow the connection's current state rather than any stored flag. Zone 6 builds
 * article collection factories from the connection database in its constructor and uses them to
 * serve material and weld pick lists filtered by up to two criteria strings. PropertyGroup
 * attributes on the zone classes split each zone's rows into labelled sections by index ranges.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace GBConnectionDesignVM.Connections {
    public partial class GPlateBP_VM : IConnectionViewModel {
        private partial class GPlateBP_VM_Zone5 : RegionZoneViewModel {
            /// <summary>
            /// The first argument, 0x56 (decimal 86), is the ID that ties this property to
            /// IsVisibleAnchorsLeH and to the connection's IsActive check. OrderIndex 0x18 (24)
            /// places the row among the zone's other rows. The IDs in this zone run from 0x56 to
            /// 0x5C, and the order indexes from 0x18 to 0x1E.
            /// </summary>
            [Property(0x56, "LABEL_RCL_00000037", typeof(GBStrings), OrderIndex = 0x18, Html = "BPAnchorsPlacement", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity AnchorsLeH {
                get {
                    return this.mConnection.AnchorsLeH;
                }
                set {
                    // The guard stops an unchanged value from being written again and from raising
                    // a change notification, so the editor does not refresh for no reason when it
                    // posts back the same quantity.
                    if (this.mConnection.AnchorsLeH == value) {
                        return;
                    }
                    this.mConnection.AnchorsLeH = value;
                    // Notification comes after the write, so anything the editor re-reads in
                    // response sees the new value. This includes the IsVisible getters, whose
                    // results may change once the connection's state has changed.
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(0x56)]
            public bool IsVisibleAnchorsLeH { 
                get {
                    // Visibility is computed anew on every read and is never cached here, so it
                    // always reflects the connection as it is at the moment of the read.
                    return this.mConnection.IsActive(0x56);
                }
            }

            [Property(0x57, "LABEL_RCL_00000038", typeof(GBStrings), OrderIndex = 0x19, Html = "BPAnchorsPlacement", IsLeading = false)]
            [QuantitySpecifications("75 mm")]
            public Quantity AnchorsSpa {
                get {
                    return this.mConnection.AnchorsSpa;
                }
                set {
                    if (this.mConnection.AnchorsSpa == value) {
                        return;
                    }
                    this.mConnection.AnchorsSpa = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(0x57)]
            public bool IsVisibleAnchorsSpa {
                get {
                    return this.mConnection.IsActive(0x57);
                }
            }

            [Property(0x58, "LABEL_RCL_00000039", typeof(GBStrings), OrderIndex = 0x1A, Html = "BPAnchorsGB", IsLeading = false)]
            public int AnchorType {
                get {
                    // The enum value is boxed and converted with Convert.ToInt32, which yields its
                    // underlying integer. For example, an AnchorTypes member whose value is 2
                    // becomes 2, which matches key 2 in AnchorTypeList.
                    object obj = this.mConnection.AnchorType;
                    return Convert.ToInt32(obj);
                }
                set {
                    // The comparison is made on the integer value. The cast back to AnchorTypes on
                    // the next write relies on value being one of the keys 0, 1 or 2 that
                    // AnchorTypeList offers.
                    if ((int)this.mConnection.AnchorType == value) {
                        return;
                    }
                    this.mConnection.AnchorType = (AnchorTypes)value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The shared ID 0x58 links this list to AnchorType, so the editor shows these entries
            /// as the choices for that property.
            /// </summary>
            [PropertyValues(0x58)]
            public DisplayedKeyValuePair<int>[] AnchorTypeList {
                get {
                    // A new three-entry array is built on every read. Its integer keys 0 to 2 must
                    // match the underlying values of AnchorTypes, because the AnchorType setter
                    // casts the chosen key straight to that enum.
                    DisplayedKeyValuePair<int>[] result = new DisplayedKeyValuePair<int>[3];
                    result[0] = new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000013);
                    result[1] = new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000014);
                    result[2] = new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_00000015);
                    return result;
                }
            }

            [PropertyVisible(0x58)]
            public bool IsVisibleAnchorType {
                get {
                    return this.mConnection.IsActive(0x58);
                }
            }

            [Property(0x59, "LABEL_RCL_0000003A", typeof(GBStrings), OrderIndex = 0x1B, Html = "BPAnchorsGB", IsLeading = false)]
            public bool AnchorLockNutProvided {
                get {
                    return this.mConnection.AnchorLockNutProvided;
                }
                set {
                    // Booleans compare by value, so toggling the property to its current state
                    // returns early without notifying.
                    if (this.mConnection.AnchorLockNutProvided == value) {
                        return;
                    }
                    this.mConnection.AnchorLockNutProvided = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(0x59)]
            public bool IsVisibleAnchorLockNutProvided {
                get {
                    return this.mConnection.IsActive(0x59);
                }
            }

            /// <summary>
            /// The anchor is held as text. Unlike the material and weld properties of zone 6, it
            /// has no matching article-content method in this zone.
            /// </summary>
            [Property(0x5A, "LABEL_RCL_0000003B", typeof(GBStrings), OrderIndex = 0x1C, Html = "BPAnchors", IsLeading = false)]
            public string Anchor {
                get {
                    return this.mConnection.Anchor;
                }
                set {
                    // String == compares content, so assigning equal text returns early. Null
                    // compared with null also counts as equal and returns early.
                    if (this.mConnection.Anchor == value) {
                        return;
                    }
                    this.mConnection.Anchor = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(0x5A)]
            public bool IsVisibleAnchor {
                get {
                    return this.mConnection.IsActive(0x5A);
                }
            }

            /// <summary>
            /// The two attributes may be listed in either order; AnchorsLeH lists them the other
            /// way round with the same effect.
            /// </summary>
            [QuantitySpecifications("200 mm")]
            [Property(0x5B, "LABEL_RCL_0000003C", typeof(GBStrings), OrderIndex = 0x1D, Html = "AnchorParameters", IsLeading = false)]
            public Quantity AnchorsLength {
                get {
                    return this.mConnection.AnchorsLength;
                }
                set {
                    if (this.mConnection.AnchorsLength == value) {
                        return;
                    }
                    this.mConnection.AnchorsLength = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(0x5B)]
            public bool IsVisibleAnchorsLength {
                get {
                    return this.mConnection.IsActive(0x5B);
                }
            }

            /// <summary>
            /// This property shares its label key with URBrace_GussetPlate_Material in zone 6, but
            /// it has its own ID, 0x5C, so its visibility is checked separately.
            /// </summary>
            [Property(0x5C, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 0x1E, Html = "MaterialSteelGB", IsLeading = false)]
            public string AnchorMaterial {
                get {
                    return this.mConnection.AnchorMaterial;
                }
                set {
                    if (this.mConnection.AnchorMaterial == value) {
                        return;
                    }
                    this.mConnection.AnchorMaterial = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(0x5C)]
            public bool IsVisibleAnchorMaterial {
                get {
                    return this.mConnection.IsActive(0x5C);
                }
            }
        }

        /// <summary>
        /// The ranges 0–4 and 5–9 line up with this zone's OrderIndex values. The first range
        /// covers the four gusset plate rows and the reinforcement switch, and the second covers
        /// the five reinforcement data rows, from thickness to weld size.
        /// </summary>
        [PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 4)]
        [PropertyGroup("LABEL_RCL_000001C7", typeof(GBStrings), 5, 9)]
        private class GPlateBP_VM_Zone6 : RegionZoneViewModel {
            /// <summary>
            /// Set once in the constructor. Every getter, setter and visibility check in this zone
            /// reads through it.
            /// </summary>
            private readonly IGPlateBP mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Assigned only in the constructor. Each factory builds the pick list for the property
            /// whose ID appears on its matching PropertyArticleItemsValues method.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_GussetPlate_Material;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_ReinforcementWeld;

            /// <summary>
            /// The IDs continue on from zone 5 (0x5C is followed by 0x5D), while OrderIndex
            /// restarts at 0 because ordering is counted within each zone.
            /// </summary>
            [Property(0x5D, "LABEL_RCL_000000BF", typeof(GBStrings), OrderIndex = 0, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_GussetPlate_t {
                get {
                    return this.mConnection.URBrace_GussetPlate_t;
                }
                set {
                    if (this.mConnection.URBrace_GussetPlate_t == value) {
                        return;
                    }
                    this.mConnection.URBrace_GussetPlate_t = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(0x5D)]
            public bool IsVisibleURBrace_GussetPlate_t {
                get {
                    return this.mConnection.IsActive(0x5D);
                }
            }

            /// <summary>
            /// The ID 0x5E also appears on URBrace_GussetPlate_MaterialArticleContent, which
            /// supplies the steel-only choices for this text.
            /// </summary>
            [Property(0x5E, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]
            public string URBrace_GussetPlate_Material {
                get {
                    return this.mConnection.URBrace_GussetPlate_Material;
                }
                set {
                    if (this.mConnection.URBrace_GussetPlate_Material == value) {
                        return;
                    }
                    this.mConnection.URBrace_GussetPlate_Material = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(0x5E)]
            public bool IsVisibleURBrace_GussetPlate_Material {
                get {
                    return this.mConnection.IsActive(0x5E);
                }
            }

            [Property(0x5F, "LABEL_RCL_00000199", typeof(GBStrings), OrderIndex = 2, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("32 in")]
            public Quantity URBrace_GussetPlate_VerLength {
                get {
                    return this.mConnection.URBrace_GussetPlate_VerLength;
                }
                set {
                    if (this.mConnection.URBrace_GussetPlate_VerLength == value) {
                        return;
                    }
                    this.mConnection.URBrace_GussetPlate_VerLength = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(0x5F)]
            public bool IsVisibleURBrace_GussetPlate_VerLength {
                get {
                    return this.mConnection.IsActive(0x5F);
                }
            }

            /// <summary>
            /// Like the other Quantity properties here, the setter relies on Quantity equality to
            /// decide whether a write and notification are needed.
            /// </summary>
            [QuantitySpecifications("37 in")]
            [Property(0x60, "LABEL_RCL_0000019A", typeof(GBStrings), OrderIndex = 3, Html = "Gusset", IsLeading = false)]
            public Quantity URBrace_GussetPlate_HorLength {
                get {
                    return this.mConnection.URBrace_GussetPlate_HorLength;
                }
                set {
                    if (this.mConnection.URBrace_GussetPlate_HorLength == value) {
                        return;
                    }
                    this.mConnection.URBrace_GussetPlate_HorLength = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(0x60)]
            public bool IsVisibleURBrace_GussetPlate_HorLength {
                get {
                    return this.mConnection.IsActive(0x60);
                }
            }

            /// <summary>
            /// The switch is a plain boolean stored on the connection. Whether the reinforcement
            /// rows at IDs 0x62 to 0x66 show depends only on what the connection's IsActive reports
            /// for those IDs.
            /// </summary>
            [Property(0x61, "LABEL_RCL_0000019B", typeof(GBStrings), OrderIndex = 4, Html = "BraceReinforcement", IsLeading = false)]
            public bool URBrace_WithReinforcementArea {
                get {
                    return this.mConnection.URBrace_WithReinforcementArea;
                }
                set {
                    if (this.mConnection.URBrace_WithReinforcementArea == value) {
                        return;
                    }
                    this.mConnection.URBrace_WithReinforcementArea = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(0x61)]
            public bool IsVisibleURBrace_WithReinforcementArea {
                get {
                    return this.mConnection.IsActive(0x61);
                }
            }

            [Property(0x62, "LABEL_RCL_0000019C", typeof(GBStrings), OrderIndex = 5, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity URBrace_ReinforcementThickness {
                get {
                    return this.mConnection.URBrace_ReinforcementThickness;
                }
                set {
                    if (this.mConnection.URBrace_ReinforcementThickness == value) {
                        return;
                    }
                    this.mConnection.URBrace_ReinforcementThickness = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(0x62)]
            public bool IsVisibleURBrace_ReinforcementThickness {
                get {
                    return this.mConnection.IsActive(0x62);
                }
            }

            [QuantitySpecifications("3.0 in")]
            [Property(0x63, "LABEL_RCL_0000019D", typeof(GBStrings), OrderIndex = 6, Html = "BraceReinforcementData", IsLeading = false)]
            public Quantity URBrace_ReinforcementHeight {
                get {
                    return this.mConnection.URBrace_ReinforcementHeight;
                }
                set {
                    if (this.mConnection.URBrace_ReinforcementHeight == value) {
                        return;
                    }
                    this.mConnection.URBrace_ReinforcementHeight = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(0x63)]
            public bool IsVisibleURBrace_ReinforcementHeight {
                get {
                    return this.mConnection.IsActive(0x63);
                }
            }

            [Property(0x64, "LABEL_RCL_0000019E", typeof(GBStrings), OrderIndex = 7, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("10 in")]
            public Quantity URBrace_ReinforcementLength {
                get {
                    return this.mConnection.URBrace_ReinforcementLength;
                }
                set {
                    if (this.mConnection.URBrace_ReinforcementLength == value) {
                        return;
                    }
                    this.mConnection.URBrace_ReinforcementLength = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(0x64)]
            public bool IsVisibleURBrace_ReinforcementLength {
                get {
                    return this.mConnection.IsActive(0x64);
                }
            }

            /// <summary>
            /// The ID 0x65 pairs this text with URBrace_ReinforcementWeldArticleContent, which
            /// fills its choices from the database welds.
            /// </summary>
            [Property(0x65, "LABEL_RCL_00000157", typeof(GBStrings), OrderIndex = 8, Html = "BraceReinforcementData", IsLeading = false)]
            public string URBrace_ReinforcementWeld {
                get {
                    return this.mConnection.URBrace_ReinforcementWeld;
                }
                set {
                    if (this.mConnection.URBrace_ReinforcementWeld == value) {
                        return;
                    }
                    this.mConnection.URBrace_ReinforcementWeld = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(0x65)]
            public bool IsVisibleURBrace_ReinforcementWeld {
                get {
                    return this.mConnection.IsActive(0x65);
                }
            }

            /// <summary>
            /// An integer compared by value. Unlike AnchorType, it has no list of allowed values in
            /// this zone.
            /// </summary>
            [Property(0x66, "LABEL_RCL_0000018C", typeof(GBStrings), OrderIndex = 9, Html = "BraceReinforcementData", IsLeading = false)]
            public int URBrace_ReinforcementWeldD {
                get {
                    return this.mConnection.URBrace_ReinforcementWeldD;
                }
                set {
                    if (this.mConnection.URBrace_ReinforcementWeldD == value) {
                        return;
                    }
                    this.mConnection.URBrace_ReinforcementWeldD = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(0x66)]
            public bool IsVisibleURBrace_ReinforcementWeldD {
                get {
                    return this.mConnection.IsActive(0x66);
                }
            }

            /// <summary>
            /// The connection and the database must be supplied together, because the factories
            /// built here read the Materials and Welds lists from the database.
            /// </summary>
            public GPlateBP_VM_Zone6(IGPlateBP Connection, IConnectionDatabase Database) {
                this.mConnection = Connection;
                this.mDatabase = Database;
                // The filter receives each candidate item name, looks that name up in the
                // Materials list cast to TArticleList, and keeps the item only when its
                // MaterialType is Steel. The lookup is repeated for every candidate the factory
                // tests.
                this.mArticleFactoryURBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (string Item) => ((TArticleList<Material, MaterialFilter>)this.mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel);
                // Null is passed where the material factory passes its steel predicate, so the
                // weld list is given no item filter here.
                this.mArticleFactoryURBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
            }

            /// <summary>
            /// This zone has data only if at least one of its property IDs is active. The decimal
            /// IDs 93 to 102 are the same as 0x5D to 0x66 used in the attributes below. If a
            /// property is added to or removed from this zone, this list must be changed to match,
            /// or the zone's visibility will disagree with its contents.
            /// </summary>
            public override bool IsAnyDataActive() {
                // The ten IDs are listed in ascending order. Order does not change the result,
                // because any single active ID makes the method return true.
                int[] array2 = new int[] { 93, 94, 95, 96, 97, 98, 99, 100, 101, 102 };
                // The loop returns on the first active id. It returns false only when all ten IDs
                // are inactive.
                foreach (int pId in array2) {
                    if (this.mConnection.IsActive(pId)) {
                        return true;
                    }
                }
                return false;
            }

            [PropertyArticleItemsValues(0x5E, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] URBrace_GussetPlate_MaterialArticleContent(string[] Criteria) {
                // Dispatch is by criteria count. A null or empty array takes the overload with no
                // criteria, and one element takes the one-argument overload. Two or more elements
                // use only the first two, so ["a", "b", "c"] is served as ("a", "b").
                if (Criteria == null || Criteria.Length == 0) {
                    return this.mArticleFactoryURBrace_GussetPlate_Material.CreateCollection();
                }
                if (Criteria.Length == 1) {
                    return this.mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
                }
                return this.mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(0x65, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] URBrace_ReinforcementWeldArticleContent(string[] Criteria) {
                if (Criteria == null || Criteria.Length == 0) {
                    return this.mArticleFactoryURBrace_ReinforcementWeld.CreateCollection();
                }
                if (Criteria.Length == 1) {
                    return this.mArticleFactoryURBrace_ReinforcementWeld.CreateCollection(Criteria[0]);
                }
                return this.mArticleFactoryURBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
        }

        [PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 27)]
        [PropertyGroup("LABEL_RCL_000001C8", typeof(GBStrings), 28, 39)]
        [PropertyGroup("LABEL_RCL_000001C9", typeof(GBStrings), 40, 52)]
        private partial class GPlateBP_VM_Zone7 : RegionZoneViewModel {
            /// <summary>
            /// The same connection and database pair as in zone 6, held read-only for the zone's
            /// property accessors.
            /// </summary>
            private readonly IGPlateBP mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Eleven factories follow, covering the bolt, weld, material and section pick lists of
            /// this zone. Each one is named after the property it serves.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_Weld;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_EndWeld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Claw_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Splice_Bolts_bolt;
        }
    }
}
