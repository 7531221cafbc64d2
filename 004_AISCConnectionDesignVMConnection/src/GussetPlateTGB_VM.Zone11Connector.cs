/*
 * Exposes one editor zone of the gusset plate connection as bindable properties, each a thin
 * wrapper over the same-named member of mConnection, so the connection object holds the state and
 * this class keeps no copy of it. A property, its optional PropertyValues list, its
 * PropertyVisible flag and, for catalog fields, an ArticleContent method are tied together only by
 * the shared integer id in their attributes. Getters read straight through. Every setter casts
 * where needed, returns early when the stored value already equals the new one, stores it, then
 * calls NotifyPropertiesChanged. Catalog choices come from per-field article factories, with the
 * number of criteria passed in deciding which CreateCollection overload runs.
 */
using ConnectionDesignFramework.Framework;
using AISCConnectionDesign.LanguageStrings;
using General.Core;
using System;
using AISCConnectionDesign.Connections;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone11 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
           
            #region Special.Create.Collection.for.Material

            /// <summary>
            /// Builds the catalog choices for id 112 from its own article factory. A null Criteria
            /// asks for the unfiltered collection, one entry filters by Criteria[0], and two or
            /// more filter by the first two while ignoring the rest. An empty array takes the
            /// middle branch and indexes Criteria[0], which throws IndexOutOfRangeException, so a
            /// result comes back only for null or a non-empty array.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(112, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] URBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria) { if (Criteria == null) { return mArticleFactoryURBranch_DC_CoverPlatesMaterial.CreateCollection(); } else { if (Criteria.Length <= 1) { return mArticleFactoryURBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]); } else { return mArticleFactoryURBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]); } } }

            #endregion

            #region Special.Create.Collection.for.Weld

            /// <summary>
            /// Same three-way dispatch on Criteria as the material method above, but for weld
            /// choices, tied by id 115 to URBranch_DC_EndWeld. For example, Criteria of {"a"} calls
            /// CreateCollection("a"), and {"a", "b", "c"} calls CreateCollection("a", "b"), with
            /// "c" dropped.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(115, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] URBranch_DC_EndWeldArticleContent(string[] Criteria) { if (Criteria == null) { return mArticleFactoryURBranch_DC_EndWeld.CreateCollection(); } else { if (Criteria.Length <= 1) { return mArticleFactoryURBranch_DC_EndWeld.CreateCollection(Criteria[0]); } else { return mArticleFactoryURBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]); } } }

            #endregion

            #region Special.Create.Collection.for.Bolt

            /// <summary>
            /// Bolt choices for id 122 follow the same rule: the length of Criteria picks the
            /// overload, and at most two criteria are passed on. Each ArticleContent method reads a
            /// distinct factory field, so changing one factory leaves the other lists as they were.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(122, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] URBranch_DC_Bolts_boltArticleContent(string[] Criteria) { if (Criteria == null) { return mArticleFactoryURBranch_DC_Bolts_bolt.CreateCollection(); } else { if (Criteria.Length <= 1) { return mArticleFactoryURBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]); } else { return mArticleFactoryURBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]); } } }

            #endregion

            #region Special.Create.Collection.for.Material

            /// <summary>
            /// Material choices for id 133. It uses the same label key as the other material
            /// methods but draws from its own factory, so its list can differ from theirs.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(133, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] URBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria) { if (Criteria == null) { return mArticleFactoryURBranch_DC_TieRod_PlateMaterial.CreateCollection(); } else { if (Criteria.Length <= 1) { return mArticleFactoryURBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]); } else { return mArticleFactoryURBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]); } } }

            #endregion

            #region Special.Create.Collection.for.Weld

            /// <summary>
            /// Weld choices for id 136, built from the tie rod weld factory with the same null,
            /// one-entry and two-entry branches.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(136, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] URBranch_DC_TieRod_WeldArticleContent(string[] Criteria) { if (Criteria == null) { return mArticleFactoryURBranch_DC_TieRod_Weld.CreateCollection(); } else { if (Criteria.Length <= 1) { return mArticleFactoryURBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]); } else { return mArticleFactoryURBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]); } } }

            #endregion

            #region Special.Create.Collection.for.Weld

            /// <summary>
            /// Weld choices for id 143. As in every method here, a Criteria of length 1 and one of
            /// length 0 reach the same branch, which reads Criteria[0].
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(143, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] URBranch_DC_WeldArticleContent(string[] Criteria) { if (Criteria == null) { return mArticleFactoryURBranch_DC_Weld.CreateCollection(); } else { if (Criteria.Length <= 1) { return mArticleFactoryURBranch_DC_Weld.CreateCollection(Criteria[0]); } else { return mArticleFactoryURBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]); } } }

            #endregion

            #region Special.Create.Collection.for.Angle

            /// <summary>
            /// Angle choices for id 146, from the claw angle factory. The branches match the
            /// material and weld methods exactly, with only the factory field changed.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(146, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] URBranch_Claw_AngleArticleContent(string[] Criteria) { if (Criteria == null) { return mArticleFactoryURBranch_Claw_Angle.CreateCollection(); } else { if (Criteria.Length <= 1) { return mArticleFactoryURBranch_Claw_Angle.CreateCollection(Criteria[0]); } else { return mArticleFactoryURBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]); } } }
            #endregion
            #region Special.Create.Collection.for.Material
            /// <summary>
            /// Material choices for id 147, from the claw material factory. Passing three criteria
            /// gives the same result as passing the first two.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(147, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] URBranch_Claw_MaterialArticleContent(string[] Criteria) { if (Criteria == null) { return mArticleFactoryURBranch_Claw_Material.CreateCollection(); } else { if (Criteria.Length <= 1) { return mArticleFactoryURBranch_Claw_Material.CreateCollection(Criteria[0]); } else { return mArticleFactoryURBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]); } } }
            #endregion
            #region Special.Create.Collection.for.Bolt

            /// <summary>
            /// Bolt choices for id 149, from the claw bolt factory, dispatched on the number of
            /// criteria like the other bolt method.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(149, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] URBranch_Claw_Bolts_boltArticleContent(string[] Criteria) { if (Criteria == null) { return mArticleFactoryURBranch_Claw_Bolts_bolt.CreateCollection(); } else { if (Criteria.Length <= 1) { return mArticleFactoryURBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]); } else { return mArticleFactoryURBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]); } } }
            #endregion
            #region Special.Create.Collection.for.Material
            /// <summary>
            /// Material choices for id 158, from the splice material factory, with the same null,
            /// one-entry and two-entry handling.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(158, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] URBranch_Splice_MaterialArticleContent(string[] Criteria) { if (Criteria == null) { return mArticleFactoryURBranch_Splice_Material.CreateCollection(); } else { if (Criteria.Length <= 1) { return mArticleFactoryURBranch_Splice_Material.CreateCollection(Criteria[0]); } else { return mArticleFactoryURBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]); } } }
            #endregion
            #region Special.Create.Collection.for.Bolt
            /// <summary>
            /// Bolt choices for id 159, from the splice bolt factory, the last of the catalog
            /// methods in this zone.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(159, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] URBranch_Splice_Bolts_boltArticleContent(string[] Criteria) { if (Criteria == null) { return mArticleFactoryURBranch_Splice_Bolts_bolt.CreateCollection(); } else { if (Criteria.Length <= 1) { return mArticleFactoryURBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]); } else { return mArticleFactoryURBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]); } } }
            #endregion
            #region Key.URBranch_ConnectorType
            /// <summary>
            /// Id 99 links this property to its PropertyValues list and its PropertyVisible flag
            /// below. All three must carry the same id. OrderIndex sets its place in the editor, 0
            /// here, rising to 19 at the end of this zone.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(99, "LABEL_SER_00000005", typeof(AISCStrings), OrderIndex = 0, Html = "BoltedBraceConnectorType", IsLeading = false)]
            public int URBranch_ConnectorType
            {
                // The getter holds no cache. It reads mConnection on every call, so a change made
                // there by other code appears on the next read.
                get
                {
                    // The editor works in plain ints, so the enum is exposed by its underlying
                    // value.
                    return Convert.ToInt32(mConnection.URBranch_ConnectorType);
                }
                // The incoming int is cast once and used for both the comparison and the store.
                // For example, picking key 1 when BraceConnectorType 1 is already stored returns
                // at once, while picking 0 stores BraceConnectorType value 0 and notifies.
                set
                {
                    // Returning early on an unchanged value means the editor is refreshed only on
                    // a real change. Writing back the same value does nothing.
                    if (mConnection.URBranch_ConnectorType == (BraceConnectorType)value)
                        return;
                    // A cast from int to an enum does not check the value. Any int is stored, so
                    // the dropdown keys must stay equal to the BraceConnectorType values.
                    mConnection.URBranch_ConnectorType = (BraceConnectorType)value;
                        // The notification runs after the new value is stored, so anything it
                        // triggers that reads the connection, such as the IsActive checks, already
                        // sees the change. Calling it before the store would refresh against the
                        // old value.
                        NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Tied to URBranch_ConnectorType by id 99. Keys 0 and 1 are the only values this
            /// dropdown can hand to the setter.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValues(99)]
            public General.Core.DisplayedKeyValuePair<int>[] URBranch_ConnectorTypeList
            {
                get
                {
                    // Each key is the int form of a BraceConnectorType value and is stored as
                    // given. A fresh array is built on every read.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_MAR_00000005),
                        new General.Core.DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_MAR_00000006)
                    };
                }
            }
            /// <summary>
            /// Tied by id 99 to the property above. It has no setter, so visibility cannot be
            /// forced from the editor and follows mConnection.IsActive alone.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(99)]
            public bool IsVisibleURBranch_ConnectorType
            {
                get
                {
                    // Visibility is decided by the connection's rule for id 99. When it is
                    // inactive the editor hides the field, but the stored value is kept.
                    return mConnection.IsActive(99);
                }
            }
            #endregion
            #region Key.URBranch_DC_Welded
            /// <summary>
            /// The value lives on mConnection as a ConnectionTypes value, and the int is only its
            /// editor form. For example, choosing the list entry with key 2 stores
            /// (ConnectionTypes)2 and notifies.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(100, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 1, Html = "BoltedWelded", IsLeading = false)]
            public int URBranch_DC_Welded
            {
                get
                {
                    // Shown as the int value of ConnectionTypes.
                    return Convert.ToInt32(mConnection.URBranch_DC_Welded);
                }
                set
                {
                    // Like every setter here, this skips storing and notifying when the value is
                    // unchanged.
                    if (mConnection.URBranch_DC_Welded == (ConnectionTypes)value)
                        return;
                    // The cast value is stored unchecked. Keys 1 and 2 from the list below are the
                    // values expected to arrive here.
                    mConnection.URBranch_DC_Welded = (ConnectionTypes)value;
                        NotifyPropertiesChanged();
                }
            }
            [General.DesktopControls.PropertyEditor.PropertyValues(100)]
            public General.Core.DisplayedKeyValuePair<int>[] URBranch_DC_WeldedList
            {
                get
                {
                    // Only keys 1 and 2 are offered, so the ConnectionTypes value 0 can never be
                    // picked here. A stored 0 would match no entry in the list.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                        new General.Core.DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
                    };
                }
            }
            /// <summary>
            /// Pairs with URBranch_DC_Welded and its list through id 100. The three attributes must
            /// keep the same id to stay linked.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(100)]
            public bool IsVisibleURBranch_DC_Welded
            {
                get
                {
                    return mConnection.IsActive(100);
                }
            }
            #endregion
            #region Key.URBranch_DC_EndConnectionType
            /// <summary>
            /// Id 101 is shared by this property, its seven-entry list and its visibility flag. The
            /// help key is shared with the thickness and gap fields that follow.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(101, "LABEL_JOA_0000001E", typeof(AISCStrings), OrderIndex = 2, Html = "EndConnectionType", IsLeading = false)]
            public int URBranch_DC_EndConnectionType
            {
                get
                {
                    // Shown as the int value of HollowSectionEndConnectionType.
                    return Convert.ToInt32(mConnection.URBranch_DC_EndConnectionType);
                }
                set
                {
                    // The comparison is made in enum form. If the editor sends 4 and the stored
                    // value is already HollowSectionEndConnectionType 4, nothing is written and no
                    // notification is sent.
                    if (mConnection.URBranch_DC_EndConnectionType == (HollowSectionEndConnectionType)value)
                        return;
                    // As above, the cast does not check the value. Only the listed keys are
                    // expected.
                    mConnection.URBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                        NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Every key from 0 to 6 appears exactly once, so each of the seven values has one
            /// label. For example, the third entry shown carries key 4, and picking it stores 4.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValues(101)]
            public General.Core.DisplayedKeyValuePair<int>[] URBranch_DC_EndConnectionTypeList
            {
                get
                {
                    // The entries are listed in display order, not key order: 0, 2, 4, 1, 3, 5, 6.
                    // Moving an entry changes only where it appears, not the value that is stored.
                    // Each key must stay equal to its HollowSectionEndConnectionType value.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000080),
new General.Core.DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_SER_00000003),
new General.Core.DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_SER_00000004),
new General.Core.DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B5),
new General.Core.DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_SER_00000005),
new General.Core.DisplayedKeyValuePair<int>(5, AISCStrings.DROPDOWN_SER_00000006),
new General.Core.DisplayedKeyValuePair<int>(6, AISCStrings.DROPDOWN_SER_00000007)
                    };
                }
            }
            /// <summary>
            /// Id 101 ties this flag to the end connection type, and the stored type is kept while
            /// the flag is false.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(101)]
            public bool IsVisibleURBranch_DC_EndConnectionType
            {
                get
                {
                    return mConnection.IsActive(101);
                }
            }
            #endregion
            #region Key.URBranch_s
            /// <summary>
            /// IsLeading is true only for this property in the zone. The QuantitySpecifications
            /// string gives its unit spec, written in inches.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(102, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 3, Html = "SetbackCBB", IsLeading = true)]
            [General.Core.QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity URBranch_s
            {
                // Returns the Quantity held by mConnection without conversion, so whatever unit it
                // carries reaches the editor unchanged.
                get
                {
                    return mConnection.URBranch_s;
                }
                // The setter has no range or sign check. A zero or negative setback passes the
                // equality test and is stored and notified like any other change.
                set
                {
                    // Quantity values are compared with ==. A change that leaves the value equal
                    // under that operator is not stored.
                    if (mConnection.URBranch_s == value)
                        return;
                    // The value is stored as given, and the notify call that follows runs only
                    // when this line ran.
                    mConnection.URBranch_s = value;
                        NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Only the id decides this flag. The setback's own value plays no part in whether the
            /// field is shown.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(102)]
            public bool IsVisibleURBranch_s
            {
                get
                {
                    return mConnection.IsActive(102);
                }
            }
            #endregion
            #region Key.URBranch_WithAngles
            /// <summary>
            /// The id 103 appears on the property, its visibility and nowhere else. This boolean
            /// has no values list.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(103, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 4, Html = "GussetAngles", IsLeading = false)]
            public bool URBranch_WithAngles
            {
                // Returns the live flag from mConnection with no conversion, since the editor
                // takes a bool directly.
                get
                {
                    return mConnection.URBranch_WithAngles;
                }
                // A bool needs no cast, so the early-return test is a plain equality on the stored
                // flag. Setting true twice notifies once.
                set
                {
                    if (mConnection.URBranch_WithAngles == value)
                        return;
                    mConnection.URBranch_WithAngles = value;
                        NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 103 comes from the connection's rule and does not depend on
            /// whether the flag itself is true.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(103)]
            public bool IsVisibleURBranch_WithAngles
            {
                get
                {
                    return mConnection.IsActive(103);
                }
            }
            #endregion
            #region Key.URBranch_WithPlates
            /// <summary>
            /// Id 104. OrderIndex 5 places it directly after URBranch_WithAngles at 4.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(104, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 5, Html = "GussetSplices", IsLeading = false)]
            public bool URBranch_WithPlates
            {
                get
                {
                    return mConnection.URBranch_WithPlates;
                }
                set
                {
                    // Turning plates on or off notifies the editor. The IsActive checks may then
                    // show or hide other fields.
                    if (mConnection.URBranch_WithPlates == value)
                        return;
                    mConnection.URBranch_WithPlates = value;
                        NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 104 ties this flag to URBranch_WithPlates. Hiding the field does not clear the
            /// stored flag.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(104)]
            public bool IsVisibleURBranch_WithPlates
            {
                get
                {
                    return mConnection.IsActive(104);
                }
            }
            #endregion
            #region Key.URBranch_DC_EndTeeConnectorType
            /// <summary>
            /// Id 105 is shared with its two-key list and its visibility flag. The help key matches
            /// the end connection type field above.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(105, "LABEL_JOA_0000001F", typeof(AISCStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
            public int URBranch_DC_EndTeeConnectorType
            {
                get
                {
                    // Shown as the int value of EndTeeConnectorType. The dropdown offers keys 0
                    // and 1.
                    return Convert.ToInt32(mConnection.URBranch_DC_EndTeeConnectorType);
                }
                set
                {
                    // The value is cast before comparing. Sending 1 when EndTeeConnectorType 1 is
                    // stored returns without a store.
                    if (mConnection.URBranch_DC_EndTeeConnectorType == (EndTeeConnectorType)value)
                        return;
                    mConnection.URBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                        NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Tied by id 105 to URBranch_DC_EndTeeConnectorType. A new array is returned on each
            /// read, as with the other lists.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValues(105)]
            public General.Core.DisplayedKeyValuePair<int>[] URBranch_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // Keys 0 and 1 must match the EndTeeConnectorType values.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_000000B6),
new General.Core.DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B7)
                    };
                }
            }
            /// <summary>
            /// Visibility for the tee connector type follows mConnection.IsActive(105) and nothing
            /// else.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(105)]
            public bool IsVisibleURBranch_DC_EndTeeConnectorType
            {
                get
                {
                    return mConnection.IsActive(105);
                }
            }
            #endregion
            #region Key.URBranch_DC_EndTeeConnectorMaterial
            /// <summary>
            /// Its help key is Material, the same as the other material fields in this zone. The
            /// value is held as text on mConnection.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(106, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 7, Html = "Material", IsLeading = false)]
            public string URBranch_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.URBranch_DC_EndTeeConnectorMaterial;
                }
                set
                {
                    // Strings are compared with ==, which is ordinal and case-sensitive. A value
                    // that differs only in case counts as a change.
                    if (mConnection.URBranch_DC_EndTeeConnectorMaterial == value)
                        return;
                    // A null string is stored like any other value. Since null equals null under
                    // ==, setting null twice stores and notifies once.
                    mConnection.URBranch_DC_EndTeeConnectorMaterial = value;
                        NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 106 ties this flag to the tee connector material. The stored text is kept while
            /// the field is hidden.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(106)]
            public bool IsVisibleURBranch_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.IsActive(106);
                }
            }
            #endregion
            #region Key.URBranch_DC_EndTeeSection
            /// <summary>
            /// The section name is free text stored as given. No values list or ArticleContent
            /// method here carries id 107.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(107, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 8, Html = "SectionTEN", IsLeading = false)]
            public string URBranch_DC_EndTeeSection
            {
                get
                {
                    return mConnection.URBranch_DC_EndTeeSection;
                }
                set
                {
                    // Ordinal comparison, so a name with different spacing or case counts as new
                    // and is stored and notified.
                    if (mConnection.URBranch_DC_EndTeeSection == value)
                        return;
                    mConnection.URBranch_DC_EndTeeSection = value;
                        NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the tee section follows mConnection.IsActive(107) only.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(107)]
            public bool IsVisibleURBranch_DC_EndTeeSection
            {
                get
                {
                    return mConnection.IsActive(107);
                }
            }
            #endregion
            #region Key.URBranch_DC_EndTeePlateThickness
            /// <summary>
            /// This shares the Html help key "EndConnectionType" with several other thickness and
            /// gap fields, so they all open the same help topic.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(108, "LABEL_SER_0000006B", typeof(AISCStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.375 in")]
            public Bentley.Structural.Units.Quantity URBranch_DC_EndTeePlateThickness
            {
                // Returns the stored Quantity as is. The attribute's 0.375 in spec has no effect
                // on what this getter returns.
                get
                {
                    return mConnection.URBranch_DC_EndTeePlateThickness;
                }
                set
                {
                    // Equal Quantities return early, so entering the same thickness again does not
                    // trigger a refresh.
                    if (mConnection.URBranch_DC_EndTeePlateThickness == value)
                        return;
                    mConnection.URBranch_DC_EndTeePlateThickness = value;
                        NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 108 ties this flag to the tee plate thickness.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(108)]
            public bool IsVisibleURBranch_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.IsActive(108);
                }
            }
            #endregion
            #region Key.URBranch_DC_EndFlangePlateThickness
            /// <summary>
            /// Same pattern as the tee plate thickness, with 0.5 in as its unit spec instead of
            /// 0.375 in.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(109, "LABEL_SER_0000006C", typeof(AISCStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity URBranch_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.URBranch_DC_EndFlangePlateThickness;
                }
                set
                {
                    // Compared with the Quantity == operator, so a value judged equal is not
                    // stored.
                    if (mConnection.URBranch_DC_EndFlangePlateThickness == value)
                        return;
                    mConnection.URBranch_DC_EndFlangePlateThickness = value;
                        NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 109 ties this flag to the flange plate thickness.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(109)]
            public bool IsVisibleURBranch_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.IsActive(109);
                }
            }
            #endregion
            #region Key.URBranch_DC_EndPlateMaterial
            /// <summary>
            /// Id 110. Like the tee connector material, it is a text field with the Material help
            /// key and no catalog method carrying its id.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(110, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 11, Html = "Material", IsLeading = false)]
            public string URBranch_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.URBranch_DC_EndPlateMaterial;
                }
                set
                {
                    // Ordinal string comparison. Only a real textual change is stored and
                    // notified.
                    if (mConnection.URBranch_DC_EndPlateMaterial == value)
                        return;
                    mConnection.URBranch_DC_EndPlateMaterial = value;
                        NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the end plate material follows mConnection.IsActive(110).
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(110)]
            public bool IsVisibleURBranch_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.IsActive(110);
                }
            }
            #endregion
            #region Key.URBranch_DC_EndPlateThickness
            /// <summary>
            /// Id 111, with the same 0.375 in spec as the tee plate thickness but a different label
            /// key.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(111, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.375 in")]
            public Bentley.Structural.Units.Quantity URBranch_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.URBranch_DC_EndPlateThickness;
                }
                set
                {
                    // An unchanged thickness returns before the store, so NotifyPropertiesChanged
                    // is skipped.
                    if (mConnection.URBranch_DC_EndPlateThickness == value)
                        return;
                    mConnection.URBranch_DC_EndPlateThickness = value;
                        NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 111 ties this flag to the end plate thickness.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(111)]
            public bool IsVisibleURBranch_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.IsActive(111);
                }
            }
            #endregion
            #region Key.URBranch_DC_CoverPlatesMaterial
            /// <summary>
            /// Its values come from URBranch_DC_CoverPlatesMaterialArticleContent, which carries
            /// the same id, 112.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(112, "LABEL_SER_00000035", typeof(AISCStrings), OrderIndex = 13, Html = "Material", IsLeading = false)]
            public string URBranch_DC_CoverPlatesMaterial
            {
                // Returns the stored material text. Its choices in the editor come from the
                // article factory for id 112, not from a values list.
                get
                {
                    return mConnection.URBranch_DC_CoverPlatesMaterial;
                }
                set
                {
                    // A value chosen from the catalog or typed by hand is compared the same way.
                    // Identical text returns early.
                    if (mConnection.URBranch_DC_CoverPlatesMaterial == value)
                        return;
                    mConnection.URBranch_DC_CoverPlatesMaterial = value;
                        NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// When id 112 is inactive the field is hidden, even though its catalog method stays
            /// defined for the same id.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(112)]
            public bool IsVisibleURBranch_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.IsActive(112);
                }
            }
            #endregion
            #region Key.URBranch_DC_CoverPlatesSpliceGap
            /// <summary>
            /// A gap rather than a thickness, yet it shares the 0.375 in spec and the help key with
            /// the plate thicknesses.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(113, "LABEL_SER_0000006D", typeof(AISCStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.375 in")]
            public Bentley.Structural.Units.Quantity URBranch_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.URBranch_DC_CoverPlatesSpliceGap;
                }
                set
                {
                    // As with the other Quantity fields, a zero or negative gap is not rejected
                    // here and is stored if it differs.
                    if (mConnection.URBranch_DC_CoverPlatesSpliceGap == value)
                        return;
                    mConnection.URBranch_DC_CoverPlatesSpliceGap = value;
                        NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 113 ties this flag to the cover plate splice gap.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(113)]
            public bool IsVisibleURBranch_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.IsActive(113);
                }
            }
            #endregion
            #region Key.URBranch_DC_CoverPlatesThickness
            /// <summary>
            /// Id 114. It is the third cover plate field, after the material at 13 and the gap at
            /// 14 in OrderIndex.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(114, "LABEL_SER_0000006E", typeof(AISCStrings), OrderIndex = 15, Html = "EndConnectionType", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.375 in")]
            public Bentley.Structural.Units.Quantity URBranch_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.URBranch_DC_CoverPlatesThickness;
                }
                set
                {
                    // The early return keeps an unchanged thickness from notifying the editor.
                    if (mConnection.URBranch_DC_CoverPlatesThickness == value)
                        return;
                    mConnection.URBranch_DC_CoverPlatesThickness = value;
                        NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the cover plate thickness follows mConnection.IsActive(114).
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(114)]
            public bool IsVisibleURBranch_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.IsActive(114);
                }
            }
            #endregion
            #region Key.URBranch_DC_EndWeld
            /// <summary>
            /// Its values come from URBranch_DC_EndWeldArticleContent, which carries the same id,
            /// 115.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(115, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 16, Html = "FilletWeld", IsLeading = false)]
            public string URBranch_DC_EndWeld
            {
                // Returns the stored weld text. The editor's choices for it come from
                // URBranch_DC_EndWeldArticleContent.
                get
                {
                    return mConnection.URBranch_DC_EndWeld;
                }
                set
                {
                    // Ordinal comparison of the weld text. Only a different string is stored and
                    // notified.
                    if (mConnection.URBranch_DC_EndWeld == value)
                        return;
                    mConnection.URBranch_DC_EndWeld = value;
                        NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 115 ties this flag to the end weld. The catalog method with the same id is still
            /// defined while the field is hidden.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(115)]
            public bool IsVisibleURBranch_DC_EndWeld
            {
                get
                {
                    return mConnection.IsActive(115);
                }
            }
            #endregion
            #region Key.URBranch_DC_EndWeldD
            /// <summary>
            /// OrderIndex 17 places the weld size directly after the end weld at 16. It shares the
            /// FilletWeld help key with it.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(116, "LABEL_SER_0000006F", typeof(AISCStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            public int URBranch_DC_EndWeldD
            {
                get
                {
                    // Stored and shown as a plain int with no unit spec, unlike the Quantity
                    // fields.
                    return mConnection.URBranch_DC_EndWeldD;
                }
                set
                {
                    // Plain int equality. Sending 5 when 5 is stored does nothing, and any other
                    // int, including zero or a negative, is stored and notified.
                    if (mConnection.URBranch_DC_EndWeldD == value)
                        return;
                    mConnection.URBranch_DC_EndWeldD = value;
                        NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 116 ties this flag to the end weld size.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(116)]
            public bool IsVisibleURBranch_DC_EndWeldD
            {
                get
                {
                    return mConnection.IsActive(116);
                }
            }
            #endregion
            #region Key.URBranch_DC_EndWeldType
            /// <summary>
            /// This is the only property here with no Html help key.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(117, "LABEL_SER_00000039", typeof(AISCStrings), OrderIndex = 18, IsLeading = false)]
            public int URBranch_DC_EndWeldType
            {
                get
                {
                    // Shown as the int value of WeldTypeDraw. The dropdown offers keys 0 and 1.
                    return Convert.ToInt32(mConnection.URBranch_DC_EndWeldType);
                }
                set
                {
                    // Cast before comparing, as with the other enum fields. Sending 0 when
                    // WeldTypeDraw 0 is stored returns at once.
                    if (mConnection.URBranch_DC_EndWeldType == (WeldTypeDraw)value)
                        return;
                    mConnection.URBranch_DC_EndWeldType = (WeldTypeDraw)value;
                        NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Tied by id 117 to URBranch_DC_EndWeldType. The two keys are the only values the
            /// dropdown can send.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValues(117)]
            public General.Core.DisplayedKeyValuePair<int>[] URBranch_DC_EndWeldTypeList
            {
                get
                {
                    // Keys 0 and 1 must match the WeldTypeDraw values. An unlisted int would still
                    // be cast and stored if set directly.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033),
new General.Core.DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034)
                    };
                }
            }
            /// <summary>
            /// Visibility for the weld type follows mConnection.IsActive(117).
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(117)]
            public bool IsVisibleURBranch_DC_EndWeldType
            {
                get
                {
                    return mConnection.IsActive(117);
                }
            }
            #endregion
            #region Key.URBranch_DC_EndTeeStemFlangeWeldD
            /// <summary>
            /// A plain int like URBranch_DC_EndWeldD. It is shown only while id 118 is active.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(118, "LABEL_SER_00000070", typeof(AISCStrings), OrderIndex = 19, Html = "FilletWeld", IsLeading = false)]
            public int URBranch_DC_EndTeeStemFlangeWeldD
            {
                get
                {
                    // Returns the stored int unchanged. The editor gets no unit spec for it,
                    // unlike the Quantity fields.
                    return mConnection.URBranch_DC_EndTeeStemFlangeWeldD;
                }
                set
                {
                    // An equal int returns early, and any other value, with no range check, is
                    // stored and notified.
                    if (mConnection.URBranch_DC_EndTeeStemFlangeWeldD == value)
                        return;
                    mConnection.URBranch_DC_EndTeeStemFlangeWeldD = value;
                        NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 118, the last in this zone, pairs with OrderIndex 19, the highest place. This
            /// flag decides whether the stem-to-flange weld size is shown.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(118)]
            public bool IsVisibleURBranch_DC_EndTeeStemFlangeWeldD
            {
                get
                {
                    return mConnection.IsActive(118);
                }
            }
            #endregion
        }
    }
}
