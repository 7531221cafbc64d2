/*
 * Two nested zone view models expose values of the connection model in mConnection to a property
 * editor. The first covers bolt layout, splice plate, slot direction and eccentricity under IDs
 * 242 to 252. The second covers the connector type and the catalogue lists under IDs 253 to 301.
 * Each editable property reads mConnection in its getter, and its setter writes only a changed
 * value and then calls NotifyPropertiesChanged. A matching PropertyVisible member asks
 * mConnection.IsActive with the same id, and PropertyValues or PropertyArticleItemsValues members
 * supply the choices for an id. The second zone builds one ArticleCollectionFactory per catalogue
 * in its constructor from the database it is given, and its ArticleContent methods pass up to two
 * criteria strings to those factories.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using System;
using System.Linq;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
        {
            #region Common

            #region bolts
            /// <summary>
            /// Visibility is read from the model with the same id as the property attribute. If the
            /// two IDs drift apart, a field shows or hides under another field's rule.
            /// </summary>
            [PropertyVisible(242)]
            public Boolean IsVisibleURBrace_Splice_Bolts_bolt_HT => mConnection.IsActive(242);
            
            /// <summary>
            /// IDs 242 to 252 in this zone are used in order, and OrderIndex follows them from 43
            /// to 52. The editor places the field by OrderIndex, while the id ties it to
            /// PropertyVisible.
            /// </summary>
            [PropertyAttribute(243, "LABEL_RCL_000001B1", typeof(GBStrings), OrderIndex = 43, Html = "BoltsGroup")]
            public Int32 URBrace_Splice_Bolts_ncol
            {
                // The getter reads straight from the model with no caching, so a read returns what
                // mConnection holds at that moment, including changes caused by setting other
                // fields.
                get { return mConnection.URBrace_Splice_Bolts_ncol; }
                set
                {
                    // Writing only when the value differs means entering the same column count
                    // again does not call NotifyPropertiesChanged. Every setter in this file uses
                    // the same guard.
                    if (mConnection.URBrace_Splice_Bolts_ncol != value)
                    {
                        mConnection.URBrace_Splice_Bolts_ncol = value;
                        // The notification comes after the model is updated, so anything read
                        // again in response, such as the IsVisible members that call IsActive,
                        // sees the new count.
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Visibility of the column count uses the same id 243 as its PropertyAttribute. The
            /// model is asked on every read, so the result can change after another field is set.
            /// </summary>
            [PropertyVisible(243)]
            public Boolean IsVisibleURBrace_Splice_Bolts_ncol => mConnection.IsActive(243);
            
            /// <summary>
            /// Rows take OrderIndex 44, directly after columns at 43. They share the Html key
            /// BoltsGroup with the other bolt fields from 243 to 248.
            /// </summary>
            [PropertyAttribute(244, "LABEL_RCL_000001B2", typeof(GBStrings), OrderIndex = 44, Html = "BoltsGroup")]
            public Int32 URBrace_Splice_Bolts_nrow
            {
                get { return mConnection.URBrace_Splice_Bolts_nrow; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_nrow != value)
                    {
                        mConnection.URBrace_Splice_Bolts_nrow = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(244)]
            public Boolean IsVisibleURBrace_Splice_Bolts_nrow => mConnection.IsActive(244);
            
            /// <summary>
            /// The spacing is a Quantity, so the value carries its unit. QuantitySpecifications
            /// attaches the text 76 mm here, as it does for the vertical spacing below.
            /// </summary>
            [PropertyAttribute(245, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 45, Html = "BoltsGroup"), QuantitySpecifications("76 mm")]
            public Quantity URBrace_Splice_Bolts_spaH
            {
                get { return mConnection.URBrace_Splice_Bolts_spaH; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_spaH != value)
                    {
                        mConnection.URBrace_Splice_Bolts_spaH = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(245)]
            public Boolean IsVisibleURBrace_Splice_Bolts_spaH => mConnection.IsActive(245);
            
            [PropertyAttribute(246, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 46, Html = "BoltsGroup"), QuantitySpecifications("76 mm")]
            public Quantity URBrace_Splice_Bolts_spaV
            {
                get { return mConnection.URBrace_Splice_Bolts_spaV; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_spaV != value)
                    {
                        mConnection.URBrace_Splice_Bolts_spaV = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(246)]
            public Boolean IsVisibleURBrace_Splice_Bolts_spaV => mConnection.IsActive(246);
            
            /// <summary>
            /// Leh and Lev take OrderIndex 47 and 48, the last two fields under the BoltsGroup Html
            /// key. Each has a 35 mm QuantitySpecifications text.
            /// </summary>
            [PropertyAttribute(247, "LABEL_RCL_00000142", typeof(GBStrings), OrderIndex = 47, Html = "BoltsGroup"), QuantitySpecifications("35 mm")]
            public Quantity URBrace_Splice_Leh
            {
                get { return mConnection.URBrace_Splice_Leh; }
                set
                {
                    if (mConnection.URBrace_Splice_Leh != value)
                    {
                        mConnection.URBrace_Splice_Leh = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(247)]
            public Boolean IsVisibleURBrace_Splice_Leh => mConnection.IsActive(247);
            
            [PropertyAttribute(248, "LABEL_RCL_00000143", typeof(GBStrings), OrderIndex = 48, Html = "BoltsGroup"), QuantitySpecifications("35 mm")]
            public Quantity URBrace_Splice_Lev
            {
                get { return mConnection.URBrace_Splice_Lev; }
                set
                {
                    if (mConnection.URBrace_Splice_Lev != value)
                    {
                        mConnection.URBrace_Splice_Lev = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(248)]
            public Boolean IsVisibleURBrace_Splice_Lev => mConnection.IsActive(248);
            #endregion /Bolts
            
            #region Plate Connector
            /// <summary>
            /// The plate thickness uses the Html key splatebs, which the Double flag at OrderIndex
            /// 51 shares. The slot field at 50, between them, uses HTSlot.
            /// </summary>
            [PropertyAttribute(249, "LABEL_RCL_0000007C", typeof(GBStrings), OrderIndex = 49, Html = "splatebs"), QuantitySpecifications("10.0 mm")]
            public Quantity URBrace_Splice_t
            {
                get { return mConnection.URBrace_Splice_t; }
                set
                {
                    if (mConnection.URBrace_Splice_t != value)
                    {
                        mConnection.URBrace_Splice_t = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(249)]
            public Boolean IsVisibleURBrace_Splice_t => mConnection.IsActive(249);
            
            /// <summary>
            /// The editor handles this field as Int32 while the model stores a SlotDirection, so
            /// the value is converted between the enum and its underlying integer on each read and
            /// write.
            /// </summary>
            [PropertyAttribute(250, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 50, Html = "HTSlot")]
            public Int32 URBrace_Splice_Bolts_bolt_VertSlot
            {
                // Convert.ToInt32 on the enum gives its underlying integer, which is the same form
                // as the keys in the list of choices below.
                get { return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    // Casting the stored enum to Int32 lets it be compared with the integer from
                    // the editor. For example, picking the entry keyed by
                    // (Int32)SlotDirection.Vertical while Horizontal is stored makes the two
                    // differ and triggers the write.
                    if ((Int32)mConnection.URBrace_Splice_Bolts_bolt_VertSlot != value)
                    {
                        // The cast back to SlotDirection turns the chosen key into the enum the
                        // model keeps. The keys the list offers are the two members Horizontal and
                        // Vertical.
                        mConnection.URBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// PropertyValues(250) ties these choices to the slot property by id. The getter builds
            /// a new array on each call, keyed by the enum values cast to Int32 and labelled from
            /// GBStrings, with Horizontal listed first.
            /// </summary>
            [PropertyValues(250)]
            public DisplayedKeyValuePair<Int32>[] URBrace_Splice_Bolts_bolt_VertSlotList => new[]
            {
                new DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Horizontal,   GBStrings.DROPDOWN_RCL_00000012),
                new DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Vertical, GBStrings.DROPDOWN_RCL_00000011)
            };
            [PropertyVisible(250)]
            public Boolean IsVisibleURBrace_Splice_Bolts_bolt_VertSlot => mConnection.IsActive(250);
            
            /// <summary>
            /// A Boolean is bound directly, so no conversion is needed between editor and model.
            /// </summary>
            [PropertyAttribute(251, "LABEL_RCL_0000012F", typeof(GBStrings), OrderIndex = 51, Html = "splatebs")]
            public Boolean URBrace_Splice_Double
            {
                get { return mConnection.URBrace_Splice_Double; }
                set
                {
                    if (mConnection.URBrace_Splice_Double != value)
                    {
                        mConnection.URBrace_Splice_Double = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(251)]
            public Boolean IsVisibleURBrace_Splice_Double => mConnection.IsActive(251);

            /// <summary>
            /// The eccentricity takes 52, the highest OrderIndex in this zone, under its own Html
            /// key ConnEccCBB, with the text 0.0 mm given to QuantitySpecifications.
            /// </summary>
            [PropertyAttribute(252, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 52, Html = "ConnEccCBB"), QuantitySpecifications("0.0 mm")]
            public Quantity URBrace_Splice_Ecc
            {
                get { return mConnection.URBrace_Splice_Ecc; }
                set
                {
                    if (mConnection.URBrace_Splice_Ecc != value)
                    {
                        mConnection.URBrace_Splice_Ecc = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(252)]
            public Boolean IsVisibleURBrace_Splice_Ecc => mConnection.IsActive(252);
            #endregion /Plate Connector

            #endregion /Common
        }
        
        [PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 1)]
        [PropertyGroup("LABEL_RCL_0000014E", typeof(GBStrings), 2, 16)]
        [PropertyGroup("LABEL_RCL_000001CA", typeof(GBStrings), 17, 18)]
        [PropertyGroup("LABEL_RCL_000001CB", typeof(GBStrings), 19, 22)]
        [PropertyGroup("LABEL_RCL_000001CC", typeof(GBStrings), 23, 35)]
        [PropertyGroup("LABEL_RCL_000001CD", typeof(GBStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection model is set once in the constructor and is never replaced. Every
            /// property and IsActive check in this zone goes through it.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// This is kept as a field because the material and section filter lambdas read it each
            /// time they run, indexing its collections with the item key they receive.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            #region ArticleFactory's

            /// <summary>
            /// Each catalogue method has its own factory, even where two share a collection and a
            /// filter, as the two steel Material factories do. This lets each ArticleContent method
            /// call only its own factory.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURColCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_DW_BP_welds_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURColCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURColCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_CA_BP_welds_Weld;

            #endregion

            /// <summary>
            /// Both references are stored as given. The factory setup that follows depends on
            /// mDatabase already being assigned.
            /// </summary>
            public GPlateCBB_VM_Zone13(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // This assignment has to come before the factory setup below, which reads
                // mDatabase.Materials and the other collections. If it were moved after the setup,
                // those reads would find the field still null.
                mDatabase = Database;

                #region ArticleFactory Init

                // The filter receives an item key, looks the item up in mDatabase.Materials and
                // keeps it only when its MaterialType is Steel, so non-steel materials stay out of
                // this catalogue.
                mArticleFactoryURColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // The bolt and weld factories pass IsActiveItem: null. The material and section
                // factories pass a predicate instead.
                mArticleFactoryURColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, IsActiveItem: null);
                mArticleFactoryURColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, IsActiveItem: null);
                mArticleFactoryURColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, IsActiveItem: null);
                // The Angle catalogue lists only sections whose shape is L or Angle.
                mArticleFactoryURColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.Angle);
                // This uses the same steel-only rule as the other material factory, but it is a
                // separate instance for the angle material catalogue at id 273.
                mArticleFactoryURColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryURColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, IsActiveItem: null);
                mArticleFactoryURColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, IsActiveItem: null);
                mArticleFactoryURColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, IsActiveItem: null);
                mArticleFactoryURColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, IsActiveItem: null);

                #endregion
            }

            /// <summary>
            /// The zone counts as having data when any of IDs 253 to 301 is active. This list must
            /// match the IDs the attributes in this class use, or the zone can be hidden while a
            /// property in it is still live. Any stops at the first active id.
            /// </summary>
            public override Boolean IsAnyDataActive()
                => new[] { 253, 254, 255, 256, 257, 258, 259, 260, 261, 262, 263, 264, 265, 266, 267, 268, 269, 270, 271, 272, 273, 274, 275, 276, 277, 278, 279, 280, 281, 282, 283, 284, 285, 286, 287, 288, 289, 290, 291, 292, 293, 294, 295, 296, 297, 298, 299, 300, 301 }.Any(mConnection.IsActive);

            #region common
            /// <summary>
            /// The connector type takes OrderIndex 0 and the Html key CnxType. Its choices come
            /// from the list marked PropertyValues(253).
            /// </summary>
            [PropertyAttribute(253, "LABEL_RCL_000001B3", typeof(GBStrings), OrderIndex = 0, Html = "CnxType")]
            public Int32 URColCnx_ClipType
            {
                // The model stores a GussetConnectorType. The getter turns it into its underlying
                // integer so it matches the keys in the choice list.
                get { return Convert.ToInt32(mConnection.URColCnx_ClipType); }
                set
                {
                    if ((Int32)mConnection.URColCnx_ClipType != value)
                    {
                        // Changing the connector type can switch which IDs from 253 to 301 are
                        // active. NotifyPropertiesChanged lets visibility and catalogue contents
                        // be read again.
                        mConnection.URColCnx_ClipType = (GussetConnectorType)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// There are four choices, each keyed by a GussetConnectorType value cast to Int32. A
            /// new array is built on every read, in the order shown.
            /// </summary>
            [PropertyValues(253)]
            public DisplayedKeyValuePair<Int32>[] URColCnx_ClipTypeList => new[]
            {
                new DisplayedKeyValuePair<Int32>((Int32)GussetConnectorType.FweldCleatAndBolts, GBStrings.DROPDOWN_RCL_00000022),
                new DisplayedKeyValuePair<Int32>((Int32)GussetConnectorType.AngleConn_FW_SP, GBStrings.DROPDOWN_RCL_00000084),
                new DisplayedKeyValuePair<Int32>((Int32)GussetConnectorType.AngleConn_FW_BP, GBStrings.DROPDOWN_RCL_00000085),
                new DisplayedKeyValuePair<Int32>((Int32)GussetConnectorType.AngleConn_BW, GBStrings.DROPDOWN_RCL_00000086)
            };
            /// <summary>
            /// The connector type's own visibility follows id 253, the first id in the range that
            /// IsAnyDataActive checks.
            /// </summary>
            [PropertyVisible(253)]
            public Boolean IsVisibleURColCnx_ClipType => mConnection.IsActive(253);

            /// <summary>
            /// The attribute id 256 ties this catalogue to its property. The IDs here skip values
            /// because these methods only supply item lists for selected properties among 253 to
            /// 301.
            /// </summary>
            [PropertyArticleItemsValues(256, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] URColCnx_SP_MaterialArticleContent(String[] Criteria)
            {
                // Null criteria ask the factory for its collection with no arguments. One
                // criterion is passed as the single argument. Two or more pass only the first two,
                // so with {"a", "b", "c"} the factory gets "a" and "b" and "c" is dropped.
                if (Criteria == null) return mArticleFactoryURColCnx_SP_Material.CreateCollection();
                // An empty array has Length 0, which passes this check, and then Criteria[0]
                // throws IndexOutOfRangeException. Calling with no criteria has to be done with
                // null.
                if (Criteria.Length <= 1) return mArticleFactoryURColCnx_SP_Material.CreateCollection(Criteria[0]);

                return mArticleFactoryURColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// This uses the same three-way dispatch on Criteria as the material catalogue above.
            /// Id 257 ties this bolt list to its property.
            /// </summary>
            [PropertyArticleItemsValues(257, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public NameImagePair[] URColCnx_SP_BP_bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);

                return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// The weld lists at ids 267, 270, 287 and 299 share the label key LABEL_RCL_00000045,
            /// but each reads from its own factory over mDatabase.Welds.
            /// </summary>
            [PropertyArticleItemsValues(267, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] URColCnx_SP_SP_welds_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);

                return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Id 270 ties this weld list to its property. Null, one-element and longer Criteria
            /// are handled as in the material catalogue.
            /// </summary>
            [PropertyArticleItemsValues(270, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] URColCnx_DW_BP_welds_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);

                return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Id 272 ties the angle list to its property. The section filter in its factory
            /// decides which items appear, whatever criteria are passed.
            /// </summary>
            [PropertyArticleItemsValues(272, "LABEL_RCL_00000041", typeof(GBStrings))]
            public NameImagePair[] URColCnx_CA_AngleArticleContent(String[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURColCnx_CA_Angle.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryURColCnx_CA_Angle.CreateCollection(Criteria[0]);

                return mArticleFactoryURColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Id 273 ties the angle material list to its property. Its factory keeps only steel,
            /// like the one at id 256.
            /// </summary>
            [PropertyArticleItemsValues(273, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] URColCnx_CA_MaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURColCnx_CA_Material.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryURColCnx_CA_Material.CreateCollection(Criteria[0]);

                return mArticleFactoryURColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// The bolt lists at ids 257, 278 and 290 share the label key LABEL_RCL_0000005D, and
            /// each has its own factory over mDatabase.Bolts.
            /// </summary>
            [PropertyArticleItemsValues(278, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public NameImagePair[] URColCnx_CA_SP_bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);

                return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Id 287 ties this weld list to its property. The dispatch on Criteria is the same as
            /// above.
            /// </summary>
            [PropertyArticleItemsValues(287, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] URColCnx_CA_SP_welds_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);

                return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Id 290 ties this bolt list to its property. Its factory passes IsActiveItem: null,
            /// like the other bolt factories.
            /// </summary>
            [PropertyArticleItemsValues(290, "LABEL_RCL_0000005D", typeof(GBStrings))]
            public NameImagePair[] URColCnx_CA_BP_bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);

                return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Id 299 is the highest article id in this zone and still falls inside the 253 to 301
            /// range that IsAnyDataActive checks.
            /// </summary>
            [PropertyArticleItemsValues(299, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] URColCnx_CA_BP_welds_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);

                // Criteria after the second are ignored here, as in every ArticleContent method in
                // this zone.
                return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion /common
        }
    }
}
