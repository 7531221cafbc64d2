/*
 * Exposes the fin plate connection's inputs in two zones of a property editor: Zone17 (clip angle
 * bolts, welds and length) and Zone18 (beam clip inputs and article pickers). In Zone17, each
 * input property reads straight from mConnection, and its setter writes back and calls
 * NotifyPropertiesChanged. A paired IsVisible property passes the same numeric id to
 * mConnection.IsActive, so the number in each attribute ties the value, its visibility and any
 * value list together. Zone18 keeps the connection and database it is given, and builds one
 * article factory per picker in its constructor. Its ArticleContent methods turn the editor's
 * criteria array into a list of names and images, and IsAnyDataActive reports whether any of the
 * zone's ids are currently active.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        #region PropertyGroup: FinPlate
        #region Zone17

        private partial class GPlateCBB_VM_Zone17 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            #region Weld
            /// <summary>
            /// The connection stores this input as a SlotDirection enum, but the editor sees an
            /// int. The getter converts with Convert.ToInt32, and the setter casts the int back.
            /// </summary>
            [PropertyAttribute(547, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 40, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot); }
                // Casting an int to an enum does not check it against the defined members, so
                // whatever int the editor sends is stored. The early return means that writing the
                // current value raises no change notification.
                set { if (mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection)value) return; mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); }
            }

            /// <summary>
            /// Bound to input 547 by sharing its id. The keys 0 and 1 are the ints the setter above
            /// receives when the user picks an entry.
            /// </summary>
            [PropertyValues(547)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // A new array is built on every read, so callers get a fresh copy each time
                    // rather than a shared instance.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000005F), new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000060) };
                }
            }

            /// <summary>
            /// Visibility is not stored here. Each read asks the connection, so it follows whatever
            /// the connection's IsActive rule returns for 547 at that moment.
            /// </summary>
            [PropertyVisibleAttribute(547)]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(547); } }

            /// <summary>
            /// The row count is passed through unchecked, so zero, negative or very large ints
            /// reach the connection as they are. Any limits must come from the connection.
            /// </summary>
            [PropertyAttribute(548, "LABEL_CAR_000000F5", typeof(NZSStrings), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.ULColCnx_CA_BP_bolts_nrow; }
                // As with every setter in this zone, the order is compare, then assign, then
                // notify. Notifying only after the assignment lets listeners reading the property
                // see the new value.
                set { if (mConnection.ULColCnx_CA_BP_bolts_nrow == value) return; mConnection.ULColCnx_CA_BP_bolts_nrow = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisibleAttribute(548)]
            public bool IsVisibleULColCnx_CA_BP_bolts_nrow { get { return mConnection.IsActive(548); } }

            [PropertyAttribute(549, "LABEL_CAR_000000FF", typeof(NZSStrings), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.ULColCnx_CA_BP_bolts_ncol; }
                set { if (mConnection.ULColCnx_CA_BP_bolts_ncol == value) return; mConnection.ULColCnx_CA_BP_bolts_ncol = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisibleAttribute(549)]
            public bool IsVisibleULColCnx_CA_BP_bolts_ncol { get { return mConnection.IsActive(549); } }

            /// <summary>
            /// The quantity specification attribute travels with the property to the editor. This
            /// getter and setter do not read it, and they neither convert nor clamp the value.
            /// </summary>
            [PropertyAttribute(550, "LABEL_CAR_00000024", typeof(NZSStrings), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("70.0 mm")]
            public Quantity ULColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.ULColCnx_CA_BP_bolts_spaH; }
                // Change detection relies on the == operator of Quantity, so two values it treats
                // as equal cause no write and no notification.
                set { if (mConnection.ULColCnx_CA_BP_bolts_spaH == value) return; mConnection.ULColCnx_CA_BP_bolts_spaH = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisibleAttribute(550)]
            public bool IsVisibleULColCnx_CA_BP_bolts_spaH { get { return mConnection.IsActive(550); } }

            [PropertyAttribute(551, "LABEL_CAR_00000025", typeof(NZSStrings), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("70.0 mm")]
            public Quantity ULColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.ULColCnx_CA_BP_bolts_spaV; }
                set { if (mConnection.ULColCnx_CA_BP_bolts_spaV == value) return; mConnection.ULColCnx_CA_BP_bolts_spaV = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisibleAttribute(551)]
            public bool IsVisibleULColCnx_CA_BP_bolts_spaV { get { return mConnection.IsActive(551); } }

            /// <summary>
            /// Ids 552 and 553 follow the bolt spacings in both id and OrderIndex, so they sit in
            /// the same BoltsGroupAS help section, directly after spaH and spaV.
            /// </summary>
            [PropertyAttribute(552, "LABEL_JOA_00000020", typeof(NZSStrings), OrderIndex = 45, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("35.0 mm")]
            public Quantity ULColCnx_CA_BP_Leh
            {
                get { return mConnection.ULColCnx_CA_BP_Leh; }
                set { if (mConnection.ULColCnx_CA_BP_Leh == value) return; mConnection.ULColCnx_CA_BP_Leh = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisibleAttribute(552)]
            public bool IsVisibleULColCnx_CA_BP_Leh { get { return mConnection.IsActive(552); } }

            [PropertyAttribute(553, "LABEL_JOA_00000014", typeof(NZSStrings), OrderIndex = 46, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("35.0 mm")]
            public Quantity ULColCnx_CA_BP_Lev
            {
                get { return mConnection.ULColCnx_CA_BP_Lev; }
                set { if (mConnection.ULColCnx_CA_BP_Lev == value) return; mConnection.ULColCnx_CA_BP_Lev = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisibleAttribute(553)]
            public bool IsVisibleULColCnx_CA_BP_Lev { get { return mConnection.IsActive(553); } }

            /// <summary>
            /// In this zone the weld is a plain string edited directly. No article factory or
            /// ArticleContent method backs it, unlike the weld pickers in Zone18.
            /// </summary>
            [PropertyAttribute(554, "LABEL_CAR_0000010D", typeof(NZSStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false)]
            public string ULColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.ULColCnx_CA_BP_welds_Weld; }
                set { if (mConnection.ULColCnx_CA_BP_welds_Weld == value) return; mConnection.ULColCnx_CA_BP_welds_Weld = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisibleAttribute(554)]
            public bool IsVisibleULColCnx_CA_BP_welds_Weld { get { return mConnection.IsActive(554); } }

            /// <summary>
            /// The weld size is shown only when IsActive(555) is true. That is checked apart from
            /// 554, so the size can be visible even when the weld name is not.
            /// </summary>
            [PropertyAttribute(555, "LABEL_CAR_00000077", typeof(NZSStrings), OrderIndex = 48, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("3.0 mm")]
            public Quantity ULColCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.ULColCnx_CA_BP_welds_Weld_Size; }
                set { if (mConnection.ULColCnx_CA_BP_welds_Weld_Size == value) return; mConnection.ULColCnx_CA_BP_welds_Weld_Size = value; NotifyPropertiesChanged(); }
            }
            
            [PropertyVisibleAttribute(555)]
            public bool IsVisibleULColCnx_CA_BP_welds_Weld_Size { get { return mConnection.IsActive(555); } }
            #endregion Weld

            #region Length
            /// <summary>
            /// The IDs and OrderIndex values continue in sequence from the weld group (556 follows
            /// 555, 49 follows 48). This keeps the length last in the zone's editor order.
            /// </summary>
            [PropertyAttribute(556, "LABEL_SER_0000002C", typeof(NZSStrings), OrderIndex = 49, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecificationsAttribute("200.0 mm")]
            public Quantity ULColCnx_CA_SP_L
            {
                get { return mConnection.ULColCnx_CA_SP_L; }
                set { if (mConnection.ULColCnx_CA_SP_L == value) return; mConnection.ULColCnx_CA_SP_L = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// This is the last visibility check in Zone17. Id 556 is one below 557, where Zone18's
            /// ids begin.
            /// </summary>
            [PropertyVisibleAttribute(556)]
            public bool IsVisibleULColCnx_CA_SP_L { get { return mConnection.IsActive(556); } }

            #endregion Length
        }
        #endregion Zone17

        #region Zone18
        [PropertyGroup("LABEL_CAR_00000037",typeof(NZSStrings), 0, 1)]
        [PropertyGroup("LABEL_SER_0000006D", typeof(NZSStrings), 2, 3)]
        [PropertyGroup("LABEL_CAR_0000016D", typeof(NZSStrings), 4, 19)]
        [PropertyGroup("LABEL_SER_0000006E", typeof(NZSStrings), 20, 23)]
        [PropertyGroup("LABEL_CAR_0000003C", typeof(NZSStrings), 24, 36)]
        [PropertyGroup("LABEL_SER_0000006F", typeof(NZSStrings), 37, 49)]
        private partial class GPlateCBB_VM_Zone18 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Both fields are readonly and set only in the constructor. Every property and factory
            /// in Zone18 therefore works against the same connection and database for the zone's
            /// lifetime.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// There is one factory per picker in this zone. Several share the same database
            /// collection but are kept as separate instances, so each ArticleContent method has its
            /// own.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_DW_BP_welds_Weld;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBeamCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBeamCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBeamCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBeamCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBeamCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBeamCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_CA_BP_welds_Weld;

            /// <summary>
            /// The fields must be assigned before the factories are built, because the factory
            /// arguments and filters read mDatabase. A null Database makes the first factory line
            /// throw NullReferenceException.
            /// </summary>
            public GPlateCBB_VM_Zone18(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                mArticleFactoryULBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // The filter looks up each candidate item in mDatabase.Materials and keeps it only
                // when its MaterialType is Steel. Non-steel materials never appear in this picker.
                mArticleFactoryULBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryULBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryULBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // Two shapes pass the filter, L and Angle, so the angle picker offers sections of
                // either shape and excludes all others.
                mArticleFactoryULBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.Angle);
                // The clip angle material uses the same steel-only rule as the plate material at
                // 175, but through its own factory.
                mArticleFactoryULBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // The bolt and weld factories are built without a filter, so they offer every
                // entry in mDatabase.Bolts or mDatabase.Welds.
                mArticleFactoryULBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryULBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryULBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryULBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
            }
            public override bool IsAnyDataActive()
            {
                // Only the IDs listed here are checked, so a property added to this zone with a
                // new id is ignored by this check until its id is added to the array. An empty
                // array would make the zone always report false.
                int[] activeIDs = { 557, 558, 559, 560, 561, 562, 563, 564, 565, 566, 567, 568, 569, 570, 571, 572, 573, 574, 575, 576, 577, 578, 579, 580, 581, 582, 583, 584, 585, 586, 587, 588, 589, 590, 591, 592, 593, 594, 595, 596, 597, 598, 599, 600, 601, 602, 603, 604, 605, 606 };
                foreach (int id in activeIDs) 
                {
                    // Returns on the first active id, so the result is true as soon as any one
                    // input is active. The order of the IDs does not change the answer, only how
                    // many lookups are made.
                    if (mConnection.IsActive(id)) return true;
                }
                return false;

            }


            /// <summary>
            /// OrderIndex 0 places the clip type first, inside the group declared on the class for
            /// indexes 0 to 1. Its id 557 is the first one checked by IsAnyDataActive.
            /// </summary>
            [PropertyAttribute(557, "LABEL_SER_00000060", typeof(NZSStrings), OrderIndex = 0, Html = "GussetCnxTypeAS-NZS", IsLeading = false)]
            public int ULBeamCnx_ClipType
            {
                // The value is held as a GussetConnectorType enum and shown as its underlying int,
                // following the same pattern as the slot direction in Zone17.
                get { return Convert.ToInt32(mConnection.ULBeamCnx_ClipType); }
                set { 
                    // The comparison is made on the enum after the cast, so an int that maps to
                    // the current enum value is treated as no change.
                    if (mConnection.ULBeamCnx_ClipType == (GussetConnectorType)value) 
                        return; 
                    mConnection.ULBeamCnx_ClipType = (GussetConnectorType)value; 
                    NotifyPropertiesChanged(); 
                }

            }

            #region Weld
            /// <summary>
            /// A null criteria array returns the full collection, and one element is passed as the
            /// single criterion. With two or more elements only the first two are used and the rest
            /// are ignored. An empty array falls through to the last line, where Criteria[0] throws
            /// IndexOutOfRangeException.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(559, "LABEL_CAR_0000003E", typeof(NZSStrings))]
            public NameImagePair[] ULBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion Weld

            #region Material
            /// <summary>
            /// This picker draws from the steel-only factory built at 175. Each criteria case still
            /// narrows from that filtered set.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(563, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] ULBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_SP_Material.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryULBeamCnx_SP_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryULBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion Material

            #region Bolts
            /// <summary>
            /// This picker handles criteria the same way as the weld picker above. Its factory has
            /// no filter, so a null criteria array lists every bolt in the database.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(564, "LABEL_CAR_00000021", typeof(NZSStrings))]
            public NameImagePair[] ULBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion Bolts

            #region Weld
            /// <summary>
            /// This is a second weld picker with its own factory. Its id 574 lies inside the 557 to
            /// 606 range that IsAnyDataActive checks.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(574, "LABEL_CAR_0000003E", typeof(NZSStrings))]
            public NameImagePair[] ULBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion Weld

            #region Section
            /// <summary>
            /// Whatever criteria are given, the results come from the factory built at 178, so only
            /// L or Angle sections can be returned.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(577, "LABEL_CAR_00000039", typeof(NZSStrings))]
            public NameImagePair[] ULBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
                return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion Section

            #region Material
            /// <summary>
            /// This picker is steel-only through the factory built at 179. It is kept apart from
            /// the plate material picker at 228, which has a different id.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(578, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] ULBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_Material.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryULBeamCnx_CA_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryULBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion Material

            #region Bolts
            /// <summary>
            /// These bolts have their own unfiltered factory. A null criteria array returns the
            /// whole bolt list, as at 238.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(583, "LABEL_CAR_00000021", typeof(NZSStrings))]
            public NameImagePair[] ULBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion Bolts

            #region Weld
            /// <summary>
            /// Id 592 links this list to its input. The null, one and two-or-more criteria rules
            /// from 217 apply here as well.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(592, "LABEL_CAR_0000003E", typeof(NZSStrings))]
            public NameImagePair[] ULBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion Weld

            #region Bolts
            /// <summary>
            /// This bolt picker uses the factory created at 182. Its criteria handling matches the
            /// other pickers, including the exception on an empty array.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(595, "LABEL_CAR_00000021", typeof(NZSStrings))]
            public NameImagePair[] ULBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion Bolts

            #region Weld
            /// <summary>
            /// This is the last picker in the zone. Its id 604 sits near the top of the range
            /// checked by IsAnyDataActive, which ends at 606.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(604, "LABEL_CAR_0000003E", typeof(NZSStrings))]
            public NameImagePair[] ULBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection();
                if (Criteria.Length == 1) return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion Weld
        }

    }
    #endregion Zone18
    #endregion PropertyGroup: FinPlate


}
