/*
 * Exposes the inputs of three zones of a connection view model to a property editor, each property
 * reading and writing straight through to the AISC.IGPlateBP object held in mConnection. Numeric
 * IDs tie the pieces together: Property, PropertyVisible, PropertyValues and
 * PropertyArticleItemsValues attributes with the same ID name a value, its visibility test
 * (mConnection.IsActive(id)), its fixed dropdown choices and its database pick list. Every setter
 * returns early on a value equal to the stored one and otherwise stores it and then calls
 * NotifyPropertiesChanged. Zones 9 and 10 build article factories from the connection database at
 * construction and report whether any of their fields is active. Zone 11 declares its group layout
 * and a set of article factory fields.
 */
using System;
using Bentley.Structural.Units;

using General.Core;
using General.DesktopControls.PropertyEditor;
using SfceElem = SteelFrameConnectionElements;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using AISCVM = AISCConnectionDesign.LanguageStrings.AISCStrings;
using AISC = AISCConnectionDesign.Connections;
using General.ControlsBuilder;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        #region Zone 8
        private partial class GPlateBP_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// Dropdown choices for field 259: two entries keyed by the int values of
            /// ConnectionTypes.Hole and ConnectionTypes.Weld, each shown with a localized AISCVM
            /// string.
            /// </summary>
            [PropertyValues(259)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToBeamList
            {
                get
                {
                    // A new array is built on every read, so callers never share or change a
                    // cached list.
                    var list = new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SfceElem.ConnectionTypes.Hole,
                        AISCVM.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>((int)SfceElem.ConnectionTypes.Weld,
                        AISCVM.DROPDOWN_JOA_0000000F)
                    };
                    return list;
                }
            }

            /// <summary>
            /// Visibility is worked out on every read by asking the connection whether ID 259 is
            /// active, so nothing here caches it.
            /// </summary>
            [PropertyVisible(259)]
            public bool IsVisibleURColCnx_CA_WeldedToBeam
            {
                get { return mConnection.IsActive(259); }
            }

            /// <summary>
            /// Row count of the bolt group. OrderIndex 37 places it within this zone's ordering,
            /// and Html "BoltsGroup" is shared with the column, spacing and edge-distance inputs at
            /// 261 to 265.
            /// </summary>
            [Property(260,
                labelResourceKey: "LABEL_SCR_00000081",labelTypeResource: typeof(AISCVM),
                Html = "BoltsGroup", OrderIndex = 37, IsLeading = false)]
            public int URColCnx_CA_BP_bolts_nrow
            {
                get
                { return mConnection.URColCnx_CA_BP_bolts_nrow;}
                set
                {
                    // Equal values return early, so writing back the value just read neither
                    // touches the connection nor raises a notification.
                    if (mConnection.URColCnx_CA_BP_bolts_nrow == value)
                    { return; }
                    mConnection.URColCnx_CA_BP_bolts_nrow = value;
                    // Raised only after the store, so anything that rereads the connection on
                    // notification sees the new row count.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Like every IsVisible property in this file, this reads the connection's IsActive
            /// state for its own ID each time it is asked.
            /// </summary>
            [PropertyVisible(260)]
            public bool IsVisibleURColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.IsActive(260); }
            }

            [Property(261,
                labelResourceKey: "LABEL_SCR_00000080",labelTypeResource: typeof(AISCVM),
                Html = "BoltsGroup", OrderIndex = 38, IsLeading = false)]
            public int URColCnx_CA_BP_bolts_ncol
            {
                // Column count, with the same read-through and change-check pattern as the row
                // count above.
                get
                { return mConnection.URColCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_ncol == value)
                    { return; }
                    mConnection.URColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(261)]
            public bool IsVisibleURColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.IsActive(261); }
            }

            /// <summary>
            /// Horizontal bolt spacing is a Quantity with units; the attribute holds an inch-based
            /// specification string for the editor.
            /// </summary>
            [QuantitySpecifications("3.0 in")]
            [Property(262,
                labelResourceKey: "LABEL_SCR_00000082",labelTypeResource: typeof(AISCVM),
                Html = "BoltsGroup", OrderIndex = 39, IsLeading = false)]
            public Quantity URColCnx_CA_BP_bolts_spaH
            {
                get
                {return mConnection.URColCnx_CA_BP_bolts_spaH;}
                set
                {
                    // The early return depends on how Quantity defines ==; if it has no overload,
                    // C# compares references and equal lengths in different objects are still
                    // written.
                    if (mConnection.URColCnx_CA_BP_bolts_spaH == value)
                    { return; }
                    mConnection.URColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(262)]
            public bool IsVisibleURColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.IsActive(262); }
            }

            /// <summary>
            /// Vertical spacing, handled the same way as the horizontal spacing at 262.
            /// </summary>
            [QuantitySpecifications("3.0 in")]
            [Property(263,
                labelResourceKey: "LABEL_SCR_00000083",labelTypeResource: typeof(AISCVM),
                Html = "BoltsGroup", OrderIndex = 40, IsLeading = false)]
            public Quantity URColCnx_CA_BP_bolts_spaV
            {
                get
                { return mConnection.URColCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_spaV == value)
                    { return; }
                    mConnection.URColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(263)]
            public bool IsVisibleURColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.IsActive(263); }
            }

            /// <summary>
            /// Edge distance for field 264, another inch-specified Quantity in the BoltsGroup
            /// inputs.
            /// </summary>
            [QuantitySpecifications("1.25 in")]
            [Property(264,
                labelResourceKey: "LABEL_SCR_00000182",labelTypeResource: typeof(AISCVM),
                Html = "BoltsGroup", OrderIndex = 41, IsLeading = false)]
            public Quantity URColCnx_CA_BP_Leh
            {
                get
                { return mConnection.URColCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_Leh == value)
                    { return; }
                    mConnection.URColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(264)]
            public bool IsVisibleURColCnx_CA_BP_Leh
            {
                get { return mConnection.IsActive(264); }
            }

            /// <summary>
            /// Second edge distance for field 265, the last of the BoltsGroup inputs in this zone
            /// (OrderIndex 42).
            /// </summary>
            [QuantitySpecifications("1.25 in")]
            [Property(265,
                labelResourceKey: "LABEL_SCR_00000183",labelTypeResource: typeof(AISCVM),
                Html = "BoltsGroup", OrderIndex = 42, IsLeading = false)]
            public Quantity URColCnx_CA_BP_Lev
            {
                get
                {return mConnection.URColCnx_CA_BP_Lev;}
                set
                {
                    if (mConnection.URColCnx_CA_BP_Lev == value)
                    {return;}
                    mConnection.URColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(265)]
            public bool IsVisibleURColCnx_CA_BP_Lev
            {
                get { return mConnection.IsActive(265); }
            }

            /// <summary>
            /// The bolt is held as a string and passed to the connection unchanged; Html "Bolt"
            /// puts it apart from the BoltsGroup inputs.
            /// </summary>
            [Property(266,
                labelResourceKey: "LABEL_SCR_0000007F", labelTypeResource: typeof(AISCVM),
                Html = "Bolt", OrderIndex = 43, IsLeading = false)]
            public string URColCnx_CA_BP_bolts_bolt
            {
                get
                {return mConnection.URColCnx_CA_BP_bolts_bolt;}
                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_bolt == value)
                    {return;}
                    mConnection.URColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(266)]
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.IsActive(266); }
            }

            /// <summary>
            /// Hole-type choices for field 267: the int values of Standard, Oversize, LongSlot and
            /// ShortSlot in that order, each with a localized label.
            /// </summary>
            [PropertyValues(267)]
            public DisplayedKeyValuePair<int>[]
            URColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    var list = new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(
                        (int)SfceElem.HoleTypes.Standard,
                        AISCVM.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(
                        (int)SfceElem.HoleTypes.Oversize,
                        AISCVM.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(
                        (int)SfceElem.HoleTypes.LongSlot,
                        AISCVM.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(
                        (int)SfceElem.HoleTypes.ShortSlot,
                        AISCVM.DROPDOWN_JOA_0000009F)
                    };
                    return list;
                }
            }

            [PropertyVisible(267)]
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(267); }
            }

            /// <summary>
            /// The editor works with ints while the connection stores a HoleTypes enum; sharing ID
            /// 267 with the list above links this value to those four choices.
            /// </summary>
            [Property(267,
                labelResourceKey: "LABEL_SCR_0000016D", labelTypeResource: typeof(AISCVM),
                Html = "HoleSlotAllCodes", OrderIndex = 44, IsLeading = false)]
            public int URColCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    // Convert.ToInt32 turns the stored enum into its underlying int, so the editor
                    // can match it against the keys of the list at 267.
                    return Convert.ToInt32(
                    mConnection.URColCnx_CA_BP_bolts_bolt_HT);
                }
                set
                {
                    // Compared as ints before any cast. Example: picking the entry built from
                    // (int)HoleTypes.LongSlot while LongSlot is already stored returns here with
                    // no write.
                    if ((int)mConnection.URColCnx_CA_BP_bolts_bolt_HT == value)
                    {
                        return;
                    }
                    // A C# cast from int to enum is not range-checked, so the stored enum is
                    // whatever int the editor supplies.
                    mConnection.URColCnx_CA_BP_bolts_bolt_HT =
                    (SfceElem.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Slot-direction choices for field 268, Horizontal first and Vertical second, keyed by
            /// the SlotDirection int values.
            /// </summary>
            [PropertyValues(268)]
            public DisplayedKeyValuePair<int>[]
                URColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    var list = new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(
                            (int)SfceElem.SlotDirection.Horizontal,
                            AISCVM.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(
                            (int)SfceElem.SlotDirection.Vertical,
                            AISCVM.DROPDOWN_JOA_00000082)
                    };
                    return list;
                }
            }

            /// <summary>
            /// Visibility of the slot direction depends only on IsActive(268), not on the hole type
            /// chosen at 267.
            /// </summary>
            [PropertyVisible(268)]
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get {return mConnection.IsActive(268);}
            }

            /// <summary>
            /// Same int/enum round trip as the hole type, here for SlotDirection; the shared ID 268
            /// ties it to the two-entry list above.
            /// </summary>
            [Property(268,
                labelResourceKey: "LABEL_SCR_0000016E", labelTypeResource: typeof(AISCVM),
                Html = "HoleSlotAllCodes", OrderIndex = 45, IsLeading = false)]
            public int URColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot == value)
                    { return; }
                    mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot =
                        (SfceElem.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Fillet weld for this zone, held as a string; Html "FilletWeld" groups it with the
            /// int size value at 270.
            /// </summary>
            [Property(269,
                labelResourceKey: "LABEL_SCR_00000185", labelTypeResource: typeof(AISCVM),
                Html = "FilletWeld", OrderIndex = 46, IsLeading = false)]
            public string URColCnx_CA_BP_welds_Weld
            {
                get
                { return mConnection.URColCnx_CA_BP_welds_Weld; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_welds_Weld == value)
                    { return; }
                    mConnection.URColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(269)]
            public bool IsVisibleURColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.IsActive(269); }
            }

            /// <summary>
            /// The weld value at 270 is an int rather than a Quantity, so no unit specification is
            /// attached.
            /// </summary>
            [Property(270,
                labelResourceKey: "LABEL_SCR_00000172", labelTypeResource: typeof(AISCVM),
                Html = "FilletWeld", OrderIndex = 47, IsLeading = false)]
            public int URColCnx_CA_BP_welds_Weld_D
            {
                get { return mConnection.URColCnx_CA_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_welds_Weld_D == value)
                    { return; }
                    mConnection.URColCnx_CA_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(270)]
            public bool IsVisibleURColCnx_CA_BP_welds_Weld_D
            {
                get { return mConnection.IsActive(270); }
            }

            /// <summary>
            /// Length for field 271, specified in inches; at OrderIndex 48 it comes last in this
            /// zone.
            /// </summary>
            [QuantitySpecifications("10.0 in")]
            [Property(271,
                labelResourceKey: "LABEL_SCR_00000186", labelTypeResource: typeof(AISCVM),
                Html = "LengthCnx", OrderIndex = 48, IsLeading = false)]
            public Quantity URColCnx_CA_SP_L
            {
                get { return mConnection.URColCnx_CA_SP_L; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_L == value)
                    { return; }
                    mConnection.URColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(271)]
            public bool IsVisibleURColCnx_CA_SP_L
            {
                get { return mConnection.IsActive(271); }
            }
        }
        #endregion

        #region Zone 9
        /// <summary>
        /// The two numbers match the first and last OrderIndex of this zone's properties, 0 and 1;
        /// zone 10 follows the same pattern with 0 and 3.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCVM), 0, 1)]
        private class GPlateBP_VM_Zone9 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection and database are fixed at construction, so every property in this
            /// zone reads and writes the same connection.
            /// </summary>
            private readonly AISC.IGPlateBP mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Supplies the pick list for the weld at field 272; it is replaced in the constructor,
            /// so the null start value is never used after construction.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_DW_BP_welds_Weld = null;

            /// <summary>
            /// Stores both arguments before building the factory, since the factory reads
            /// mDatabase.Welds.
            /// </summary>
            public GPlateBP_VM_Zone9(AISC.IGPlateBP Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Passes null where zone 10 passes a filter predicate.
                mArticleFactoryURBeamCnx_DW_BP_welds_Weld =
                    new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// The zone counts as having active data if at least one of its fields, 272 or 273, is
            /// active in the connection. This list has to stay in step with the field IDs used by
            /// the Property attributes below.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Example: with 272 inactive and 273 active, the loop checks 272, moves on and
                // returns true at 273; with neither active it returns false.
                int[] fields = new int[]
                {
                    272,
                    273
                };

                foreach (var field in fields)
                {
                    if (mConnection.IsActive(field)) { return true;}
                }
                return false;
            }

            /// <summary>
            /// Builds the pick list for field 272 from optional criteria, matched to the weld value
            /// below by the shared ID.
            /// </summary>
            [PropertyArticleItemsValues(272,
                labelResourceKey: "LABEL_SCR_00000277", labelTypeResource: typeof(AISCVM))]
            public NameImagePair[] URBeamCnx_DW_BP_welds_WeldArticleContent(
                string[] Criteria)
            {
                // A null array asks the factory for its collection without criteria.
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection();

                // One entry passes Criteria[0] alone; two or more pass the first two, and any
                // further entries are ignored.
                return Criteria.Length <= 1
                    ? mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0])
                    : mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);

            }

            /// <summary>
            /// The chosen weld is stored by name as a string; the list at 272 only supplies the
            /// choices.
            /// </summary>
            [Property(272,
                labelResourceKey: "LABEL_SCR_00000042", labelTypeResource: typeof(AISCVM),
                Html = "FilletWeld", OrderIndex = 0, IsLeading = false)]
            public string URBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.URBeamCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.URBeamCnx_DW_BP_welds_Weld == value)
                    { return; }
                    mConnection.URBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(272)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.IsActive(272); }
            }

            /// <summary>
            /// Weld value for field 273 as an int, next after the weld at OrderIndex 1.
            /// </summary>
            [Property(273,
                labelResourceKey: "LABEL_SCR_00000187", labelTypeResource: typeof(AISCVM),
                Html = "FilletWeld", OrderIndex = 1, IsLeading = false)]
            public int URBeamCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.URBeamCnx_DW_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.URBeamCnx_DW_BP_welds_Weld_D == value)
                    { return; }
                    mConnection.URBeamCnx_DW_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(273)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.IsActive(273); }
            }
        }
        #endregion

        #region Zone 10
        /// <summary>
        /// Group spans OrderIndex 0 to 3, matching the four properties 274 to 277 below.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCVM), 0, 3)]
        private class GPlateBP_VM_Zone10 : RegionZoneViewModel
        {
            private readonly AISC.IGPlateBP mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Supplies the pick list for the material at field 275; the constructor replaces the
            /// null start value.
            /// </summary>
            private ArticleCollectionFactory<Material,
                MaterialFilter> mArticleFactoryULBrace_GussetPlate_Material = null;

            public GPlateBP_VM_Zone10(AISC.IGPlateBP Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The predicate receives a key, looks it up in mDatabase.Materials and keeps the
                // item only when its MaterialType is Steel_Bolt_Weld.
                mArticleFactoryULBrace_GussetPlate_Material =
                    new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    (Item) =>
                    {
                        return mDatabase.Materials[Item].MaterialType ==
                        MaterialTypes.Steel_Bolt_Weld;
                    }
                    );
            }

            /// <summary>
            /// Reports true as soon as one of 274 to 277 is active and false if none is; the list
            /// has to stay in step with the Property IDs in this zone.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] fields = new int[]
                {
                    274,
                    275,
                    276,
                    277
                };

                foreach (var field in fields)
                {
                    if (mConnection.IsActive(field)) { return true; }
                }
                return false;
            }

            /// <summary>
            /// Plate thickness as a Quantity specified in inches, first in the zone at OrderIndex
            /// 0.
            /// </summary>
            [QuantitySpecifications("0.75 in")]
            [Property(274,
                labelResourceKey: "LABEL_SCR_00000163", labelTypeResource: typeof(AISCVM),
                Html = "Gusset", OrderIndex = 0, IsLeading = false)]
            public Quantity ULBrace_GussetPlate_t
            {
                get { return mConnection.ULBrace_GussetPlate_t; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_t == value)
                    { return; }
                    mConnection.ULBrace_GussetPlate_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(274)]
            public bool IsVisibleULBrace_GussetPlate_t
            {
                get { return mConnection.IsActive(274); }
            }

            /// <summary>
            /// Pick list for field 275, filtered to Steel_Bolt_Weld materials by the predicate set
            /// up in the constructor.
            /// </summary>
            [PropertyArticleItemsValues(275,
                labelResourceKey: "LABEL_SCR_00000276", labelTypeResource: typeof(AISCVM))]
            public NameImagePair[] ULBrace_GussetPlate_MaterialArticleContent(
                string[] Criteria)
            {
                // A null array asks the factory for its filtered collection without criteria.
                if (Criteria == null)
                    return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection();

                // One entry passes Criteria[0] alone; two or more pass the first two, and any
                // further entries are ignored.
                return Criteria.Length <= 1
                    ? mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0])
                    : mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The material is stored by name as a string; the choices come from the article list
            /// at 275.
            /// </summary>
            [Property(275,
                labelResourceKey: "LABEL_SCR_0000002D", labelTypeResource: typeof(AISCVM),
                Html = "Material", OrderIndex = 1, IsLeading = false)]
            public string ULBrace_GussetPlate_Material
            {
                get { return mConnection.ULBrace_GussetPlate_Material; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_Material == value)
                    { return; }
                    mConnection.ULBrace_GussetPlate_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(275)]
            public bool IsVisibleULBrace_GussetPlate_Material
            {
                get { return mConnection.IsActive(275); }
            }

            /// <summary>
            /// Vertical plate length, specified in inches, at OrderIndex 2.
            /// </summary>
            [QuantitySpecifications("32 in")]
            [Property(276,
                labelResourceKey: "LABEL_SCR_00000164", labelTypeResource: typeof(AISCVM),
                Html = "Gusset", OrderIndex = 2, IsLeading = false)]
            public Quantity ULBrace_GussetPlate_VerLength
            {
                get { return mConnection.ULBrace_GussetPlate_VerLength; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_VerLength == value)
                    { return; }
                    mConnection.ULBrace_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(276)]
            public bool IsVisibleULBrace_GussetPlate_VerLength
            {
                get { return mConnection.IsActive(276); }
            }

            /// <summary>
            /// Horizontal plate length, specified in inches, last in the zone at OrderIndex 3.
            /// </summary>
            [QuantitySpecifications("37 in")]
            [Property(277,
                labelResourceKey: "LABEL_SCR_00000165", labelTypeResource: typeof(AISCVM),
                Html = "Gusset", OrderIndex = 3, IsLeading = false)]
            public Quantity ULBrace_GussetPlate_HorLength
            {
                get { return mConnection.ULBrace_GussetPlate_HorLength; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_HorLength == value)
                    { return; }
                    mConnection.ULBrace_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(277)]
            public bool IsVisibleULBrace_GussetPlate_HorLength
            {
                get { return mConnection.IsActive(277); }
            }
        }
        #endregion

        #region Zone 11
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCVM), 0, 47)]
        [PropertyGroup("LABEL_SCR_0000018D", typeof(AISCVM), 48, 59)]
        [PropertyGroup("LABEL_SCR_0000018E", typeof(AISCVM), 60, 72)]
        [PropertyGroup("LABEL_SCR_0000018C", typeof(AISCVM), 73, 77)]
        private partial class GPlateBP_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// Connection and database for this zone, fixed once assigned because both are
            /// readonly.
            /// </summary>
            private readonly AISC.IGPlateBP mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Each of these factory fields starts as null, so each must be assigned before any
            /// pick-list method calls CreateCollection on it.
            /// </summary>
            private ArticleCollectionFactory<Bolt,
                BoltFilter> mArticleFactoryULBrace_DC_Bolts_bolt = null;

            private ArticleCollectionFactory<Material,
                MaterialFilter> mArticleFactoryULBrace_DC_TieRod_PlateMaterial = null;

            private ArticleCollectionFactory<Weld,
                WeldFilter> mArticleFactoryULBrace_DC_TieRod_Weld = null;

            private ArticleCollectionFactory<Weld,
                WeldFilter> mArticleFactoryULBrace_DC_Weld = null;

            private ArticleCollectionFactory<Material,
                MaterialFilter> mArticleFactoryULBrace_DC_EndTeeConnectorMaterial = null;

            private ArticleCollectionFactory<Section,
                SectionFilter> mArticleFactoryULBrace_DC_EndTeeSection = null;

            private ArticleCollectionFactory<Material,
                MaterialFilter> mArticleFactoryULBrace_DC_EndPlateMaterial = null;

            private ArticleCollectionFactory<Material,
                MaterialFilter> mArticleFactoryULBrace_DC_CoverPlatesMaterial = null;

            private ArticleCollectionFactory<Weld,
                WeldFilter> mArticleFactoryULBrace_DC_EndWeld = null;

            private ArticleCollectionFactory<Section,
                SectionFilter> mArticleFactoryULBrace_Claw_Angle = null;

            private ArticleCollectionFactory<Material,
                MaterialFilter> mArticleFactoryULBrace_Claw_Material = null;

            private ArticleCollectionFactory<Bolt,
                BoltFilter> mArticleFactoryULBrace_Claw_Bolts_bolt = null;

            private ArticleCollectionFactory<Material,
                MaterialFilter> mArticleFactoryULBrace_Splice_Material = null;

            private ArticleCollectionFactory<Bolt,
                BoltFilter> mArticleFactoryULBrace_Splice_Bolts_bolt = null;

            private ArticleCollectionFactory<Weld,
                WeldFilter> mArticleFactoryULBrace_ReinforcementWeld = null;
        }
        #endregion  # Zone 11
    }
}
