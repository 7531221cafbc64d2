/*
 * Exposes one zone of the connection's property editor as a view model over the shared mConnection
 * object. Each editable value is a property that reads from mConnection and writes straight back
 * to it, with attributes carrying an integer id, a label key, an order index and a help topic.
 * Enum-backed fields appear as ints, with a PropertyValues list of key and display-text pairs.
 * Each field has a PropertyVisible getter that passes its own id to mConnection.IsActive. The
 * ArticleContent methods build catalogue pick lists from per-field article factories, narrowed by
 * up to two criteria strings.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using General.Core;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        partial class GPlateBP_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// Builds the pick list for the brace bolt, and shares id 151 with the
            /// PropertyAttribute on the string property URBrace_DC_Bolts_bolt further down. The
            /// whole result comes from mArticleFactoryURBrace_DC_Bolts_bolt; Criteria only decides
            /// which CreateCollection overload is called.
            /// </summary>
            [PropertyArticleItemsValues(151, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // The overload depends on Criteria: null gives the unfiltered collection, a
                // one-element array filters by Criteria[0], and a longer array filters by the
                // first two elements only. For example, { "A", "B", "C" } calls
                // CreateCollection("A", "B"), and "C" never reaches the factory.
                if (Criteria == null) return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection();

                else
                    if ((Criteria.Length <= 1)) return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);

                else return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);

            }
            /// <summary>
            /// Same three-way dispatch as the bolt list, over the tie-rod plate material factory.
            /// Its label key is also used by ids 176, 181, 183, 194 and 205, so the material lists
            /// share one label and differ only by id and factory.
            /// </summary>
            [PropertyArticleItemsValues(162, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                // Null criteria return every article the material factory offers.
                if (Criteria == null) return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection();

                else
                    if ((Criteria.Length <= 1)) return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);

                else return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);

            }
            /// <summary>
            /// Tie-rod weld list under id 165. It shares its label key with ids 171, 186 and 221,
            /// so weld pick lists are told apart only by id.
            /// </summary>
            [PropertyArticleItemsValues(165, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection();

                else
                    if ((Criteria.Length <= 1)) return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);

                else return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);

            }
            /// <summary>
            /// Weld list under id 171, drawn from its own factory even though its label matches the
            /// tie-rod weld list.
            /// </summary>
            [PropertyArticleItemsValues(171, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_DC_Weld.CreateCollection();

                else
                    if ((Criteria.Length <= 1)) return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0]);

                else return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);

            }
            /// <summary>
            /// End-tee connector material list under id 176. It follows the same null, one or two
            /// criteria rule, reading the same one or two elements.
            /// </summary>
            [PropertyArticleItemsValues(176, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection();

                else
                    if ((Criteria.Length <= 1)) return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);

                else return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);

            }
            /// <summary>
            /// End-tee section list under id 177. It shares its label key with the claw angle list
            /// at id 193, and both return section articles from their own factories.
            /// </summary>
            [PropertyArticleItemsValues(177, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection();

                else
                    if ((Criteria.Length <= 1)) return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);

                else return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);

            }
            /// <summary>
            /// End-plate material list under id 181, built by its own factory with the common
            /// criteria dispatch.
            /// </summary>
            [PropertyArticleItemsValues(181, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection();

                else
                    if ((Criteria.Length <= 1)) return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);

                else return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);

            }
            /// <summary>
            /// Cover-plate material list under id 183. A second criterion is passed on only when
            /// Criteria has at least two elements.
            /// </summary>
            [PropertyArticleItemsValues(183, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection();

                else
                    if ((Criteria.Length <= 1)) return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);

                else return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);

            }
            /// <summary>
            /// End weld list under id 186, one of the four weld lists that share a label key.
            /// </summary>
            [PropertyArticleItemsValues(186, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_DC_EndWeld.CreateCollection();

                else
                    if ((Criteria.Length <= 1)) return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0]);

                else return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);

            }

            /// <summary>
            /// Claw angle section list under id 193. The dispatch matches every other
            /// ArticleContent method here; only the factory and id change.
            /// </summary>
            [PropertyArticleItemsValues(193, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] URBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_Claw_Angle.CreateCollection();

                else
                    if ((Criteria.Length <= 1)) return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0]);

                else return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);

            }
            /// <summary>
            /// Claw material list under id 194, from the claw material factory.
            /// </summary>
            [PropertyArticleItemsValues(194, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_Claw_Material.CreateCollection();

                else
                    if ((Criteria.Length <= 1)) return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0]);

                else return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);

            }
            /// <summary>
            /// Claw bolt list under id 199. Its label key is the same as the brace bolt list at
            /// 151, but it draws from mArticleFactoryURBrace_Claw_Bolts_bolt, so the two lists can
            /// hold different articles.
            /// </summary>
            [PropertyArticleItemsValues(199, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] URBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection();

                else
                    if ((Criteria.Length <= 1)) return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);

                else return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);

            }
            /// <summary>
            /// Splice material list under id 205.
            /// </summary>
            [PropertyArticleItemsValues(205, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_Splice_Material.CreateCollection();

                else
                    if ((Criteria.Length <= 1)) return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0]);

                else return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);

            }
            /// <summary>
            /// Splice bolt list under id 213, the third bolt list here, each with its own factory.
            /// </summary>
            [PropertyArticleItemsValues(213, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] URBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection();

                else
                    if ((Criteria.Length <= 1)) return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);

                else return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);

            }
            /// <summary>
            /// Reinforcement weld list under id 221, the last pick list in this class.
            /// </summary>
            [PropertyArticleItemsValues(221, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URBrace_ReinforcementWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection();

                else
                    if ((Criteria.Length <= 1)) return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection(Criteria[0]);

                else return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);

            }

            /// <summary>
            /// IDs 145 to 160 each appear on a PropertyAttribute, PropertyValues and
            /// PropertyVisible trio, and the same id is passed to mConnection.IsActive. All four
            /// uses of an id must agree, or the editor pairs the wrong list or visibility with a
            /// field. OrderIndex runs from 0 to 15 in declaration order and appears to set the
            /// display order.
            /// </summary>
            [PropertyAttribute(145, "LABEL_SER_00000005", typeof(AISCStrings), OrderIndex = 0, Html = "BoltedBraceConnectorType", IsLeading = false)]
            public int URBrace_ConnectorType
            {
                // Reads the connector type straight from mConnection on every access; nothing is
                // cached in this view model.
                get
                {
                    // Convert.ToInt32 turns the BraceConnectorType value into its underlying
                    // integer, the same number used as a key in URBrace_ConnectorTypeList, so the
                    // current value lines up with a list entry.
                    return Convert.ToInt32(mConnection.URBrace_ConnectorType);
                }
                set
                {
                    // Comparing as int before casting means that choosing the entry already
                    // selected leaves mConnection untouched and raises no notification.
                    if ((int)mConnection.URBrace_ConnectorType == value) return;
                    // The cast does no range check: the stored value is whatever key the chosen
                    // entry carried. For example, the Splice entry's key casts back to
                    // BraceConnectorType.Splice.
                    mConnection.URBrace_ConnectorType = (BraceConnectorType)value;
                    // Notification comes after the write, so anything that re-reads properties,
                    // including the IsActive-based visibility getters, sees the new stored value.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(145)]
            public DisplayedKeyValuePair<int>[] URBrace_ConnectorTypeList
            {
                get
                {
                    // Builds a fresh array on every read with two choices, ClawAngle and Splice.
                    // The keys are the enum's int values, and the display text is read from
                    // AISCStrings each time.
                    return (new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)BraceConnectorType.ClawAngle,AISCStrings.DROPDOWN_MAR_00000005),
                        new DisplayedKeyValuePair<int>((int)BraceConnectorType.Splice,AISCStrings.DROPDOWN_MAR_00000006)
                    });
                }
            }
            [PropertyVisible(145)]
            public bool IsVisibleURBrace_ConnectorType
            {
                // Visibility is recomputed from mConnection.IsActive(145) on every read, so it
                // follows the connection's current state rather than a value saved here.
                get { return mConnection.IsActive(145); }
            }
            /// <summary>
            /// Only this field is marked IsLeading = true among the sixteen editable fields in this
            /// zone. QuantitySpecifications attaches the string "1.0 in" to it.
            /// </summary>
            [PropertyAttribute(146, "LABEL_SCR_0000016A", typeof(AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = true)]
            [QuantitySpecifications("1.0 in")]
            public Quantity URBrace_s
            {
                get
                {
                    return mConnection.URBrace_s;
                }
                set
                {
                    // Quantity values are compared with the type's == operator, and an equal value
                    // returns before any write or notification.
                    if (mConnection.URBrace_s == value) return;
                    mConnection.URBrace_s = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(146)]
            public bool IsVisibleURBrace_s
            {
                get
                {
                    // Asks the connection about id 146, the same id as the Setback attribute
                    // above.
                    return (mConnection.IsActive(146));
                }
            }

            /// <summary>
            /// Id 147 writes a differently named mConnection member and carries its own
            /// specification string, "0.75 in", with a help topic separate from Setback at 146.
            /// </summary>
            [PropertyAttribute(147, "LABEL_SER_0000002E", typeof(AISCStrings), OrderIndex = 2, Html = "BraceSetback", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    return mConnection.URBraceDirectlyBoltedEndPlateBraceSetback;
                }
                set
                {
                    if (mConnection.URBraceDirectlyBoltedEndPlateBraceSetback == value) return;
                    // The write goes straight to mConnection; this view model holds no copy of the
                    // setback.
                    mConnection.URBraceDirectlyBoltedEndPlateBraceSetback = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(147)]
            public bool IsVisibleURBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    return (mConnection.IsActive(147));
                }
            }
            /// <summary>
            /// URBrace_WithAngles and URBrace_WithPlates share the help topic CnxType but are
            /// independent bools here. Each setter writes only its own flag.
            /// </summary>
            [PropertyAttribute(148, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 3, Html = "CnxType", IsLeading = false)]
            public bool URBrace_WithAngles
            {
                get
                {
                    return mConnection.URBrace_WithAngles;
                }
                set
                {
                    if (mConnection.URBrace_WithAngles == value) return;
                    // Only this flag changes, even if URBrace_WithPlates is also true.
                    mConnection.URBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(148)]
            public bool IsVisibleURBrace_WithAngles
            {
                get
                {
                    return mConnection.IsActive(148);
                }
            }
            [PropertyAttribute(149, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 4, Html = "CnxType", IsLeading = false)]
            public bool URBrace_WithPlates
            {
                get
                {
                    return mConnection.URBrace_WithPlates;
                }
                set
                {
                    if (mConnection.URBrace_WithPlates == value) return;
                    // Setting plates to true does not clear URBrace_WithAngles in this view model.
                    mConnection.URBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(149)]
            public bool IsVisibleURBrace_WithPlates
            {
                get
                {
                    return mConnection.IsActive(149);
                }
            }
            /// <summary>
            /// Backed by ConnectionTypes; the getter and setter convert between the enum and int in
            /// the same way as the connector type at 145.
            /// </summary>
            [PropertyAttribute(150, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 5, Html = "boltedWeldedDC", IsLeading = false)]
            public int URBrace_DC_Welded
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBrace_DC_Welded);
                }
                set
                {
                    if ((int)mConnection.URBrace_DC_Welded == value) return;
                    // Any int becomes a ConnectionTypes value through this cast; the keys in
                    // URBrace_DC_WeldedList are the values the editor offers.
                    mConnection.URBrace_DC_Welded = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(150)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_WeldedList
            {
                get
                {
                    // Welded is listed first and Bolted second; the keys are the enum's int
                    // values, not the positions in the array.
                    return (new DisplayedKeyValuePair<int>[] { 
                    new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000E),
                    new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000F)});
                }
            }
            [PropertyVisible(150)]
            public bool IsVisibleURBrace_DC_Welded
            {
                get
                {
                    return mConnection.IsActive(150);
                }
            }

            /// <summary>
            /// The bolt is held as a plain string. Its choices come from
            /// URBrace_DC_Bolts_boltArticleContent, which uses the same id, 151.
            /// </summary>
            [PropertyAttribute(151, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 6, Html = "Bolt", IsLeading = false)]
            public string URBrace_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_bolt;
                }
                set
                {
                    // String == compares by value, so re-entering the same bolt name, or null over
                    // null, returns early.
                    if (mConnection.URBrace_DC_Bolts_bolt == value) return;
                    mConnection.URBrace_DC_Bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(151)]
            public bool IsVisibleURBrace_DC_Bolts_bolt
            {
                get
                {
                    return (mConnection.IsActive(151));
                }
            }
            /// <summary>
            /// Stores a HoleTypes value as an int; the four choices are in
            /// URBrace_DC_Bolts_bolt_HTList under the same id.
            /// </summary>
            [PropertyAttribute(152, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_DC_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.URBrace_DC_Bolts_bolt_HT == value) return;
                    // Standard, Oversize, ShortSlot and LongSlot are the only keys the list
                    // offers; the cast itself accepts any int.
                    mConnection.URBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(152)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    // These four entries use the same keys and label strings as
                    // URGusset_DC_Bolts_bolt_HTList, so the brace and gusset lists show identical
                    // choices. Each list is still built as its own new array on every read.
                    return (new DisplayedKeyValuePair<int>[] { 
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)});
                }
            }
            [PropertyVisible(152)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(152);
                }
            }
            /// <summary>
            /// Stores a SlotDirection as an int, with ParallelToForce and TransverseToForce as the
            /// two listed keys.
            /// </summary>
            [PropertyAttribute(153, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 8, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.URBrace_DC_Bolts_bolt_VertSlot == value) return;
                    // The slot direction is stored even when it is not shown; this setter does not
                    // check IsActive(153).
                    mConnection.URBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(153)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return (new DisplayedKeyValuePair<int>[] { 
                    new DisplayedKeyValuePair<int>((int)SlotDirection.ParallelToForce, AISCStrings.DROPDOWN_JOA_00000083),
                    new DisplayedKeyValuePair<int>((int)SlotDirection.TransverseToForce, AISCStrings.DROPDOWN_JOA_00000082)});
                }
            }
            [PropertyVisible(153)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(153);
                }
            }
            /// <summary>
            /// Although declared in this brace zone, ids 154 and 155 read and write mConnection's
            /// URGusset members, so edits here change the gusset-side hole settings.
            /// </summary>
            [PropertyAttribute(154, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 9, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.URGusset_DC_Bolts_bolt_HT == value) return;
                    // Writes the gusset hole type, independent of the brace hole type at 152.
                    mConnection.URGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(154)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    return (new DisplayedKeyValuePair<int>[] { 
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)});
                }
            }
            [PropertyVisible(154)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(154);
                }
            }
            [PropertyAttribute(155, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 10, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.URGusset_DC_Bolts_bolt_VertSlot == value) return;
                    // Writes the gusset slot direction with the same int-to-enum cast as the brace
                    // field at 153.
                    mConnection.URGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(155)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return (new DisplayedKeyValuePair<int>[] { 
                    new DisplayedKeyValuePair<int>((int)SlotDirection.ParallelToForce, AISCStrings.DROPDOWN_JOA_00000083),
                    new DisplayedKeyValuePair<int>((int)SlotDirection.TransverseToForce, AISCStrings.DROPDOWN_JOA_00000082)});
                }
            }
            [PropertyVisible(155)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(155);
                }
            }
            /// <summary>
            /// Bolt column count, passed through as a plain int with no bounds applied here; zero
            /// or negative counts reach mConnection unchanged.
            /// </summary>
            [PropertyAttribute(156, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 11, Html = "BoltsGroup", IsLeading = false)]
            public int URBrace_DC_Bolts_ncol
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_ncol;
                }
                set
                {
                    if (mConnection.URBrace_DC_Bolts_ncol == value) return;
                    // Writing the count is the only effect here; any regrouping of bolts happens
                    // outside this view model.
                    mConnection.URBrace_DC_Bolts_ncol = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(156)]
            public bool IsVisibleURBrace_DC_Bolts_ncol
            {
                get
                {
                    return (mConnection.IsActive(156));
                }
            }
            /// <summary>
            /// Bolt row count, handled the same way as the column count at 156 and grouped under
            /// the same BoltsGroup help topic.
            /// </summary>
            [PropertyAttribute(157, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 12, Html = "BoltsGroup", IsLeading = false)]
            public int URBrace_DC_Bolts_nrow
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_nrow;
                }
                set
                {
                    if (mConnection.URBrace_DC_Bolts_nrow == value) return;
                    mConnection.URBrace_DC_Bolts_nrow = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(157)]
            public bool IsVisibleURBrace_DC_Bolts_nrow
            {
                get
                {
                    return (mConnection.IsActive(157));
                }
            }
            /// <summary>
            /// Horizontal bolt spacing with specification string "3.0 in", written through only
            /// when the Quantity differs.
            /// </summary>
            [PropertyAttribute(158, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 13, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_DC_Bolts_spaH
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_spaH;
                }
                set
                {
                    if (mConnection.URBrace_DC_Bolts_spaH == value) return;
                    mConnection.URBrace_DC_Bolts_spaH = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(158)]
            public bool IsVisibleURBrace_DC_Bolts_spaH
            {
                get
                {
                    return (mConnection.IsActive(158));
                }
            }
            /// <summary>
            /// Vertical bolt spacing, also specified as "3.0 in", with the same early return on an
            /// equal value.
            /// </summary>
            [PropertyAttribute(159, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 14, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_DC_Bolts_spaV
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_spaV;
                }
                set
                {
                    if (mConnection.URBrace_DC_Bolts_spaV == value) return;
                    mConnection.URBrace_DC_Bolts_spaV = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(159)]
            public bool IsVisibleURBrace_DC_Bolts_spaV
            {
                get
                {
                    return (mConnection.IsActive(159));
                }
            }
            /// <summary>
            /// Edge distance under id 160, specified as "1.5 in". It is the last field in this zone
            /// at OrderIndex 15.
            /// </summary>
            [PropertyAttribute(160, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 15, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URBrace_DC_Leh
            {
                get
                {
                    return mConnection.URBrace_DC_Leh;
                }
                set
                {
                    if (mConnection.URBrace_DC_Leh == value) return;
                    // Written straight to mConnection, followed by the same notification as every
                    // other setter here.
                    mConnection.URBrace_DC_Leh = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(160)]
            public bool IsVisibleURBrace_DC_Leh
            {
                get
                {
                    // Like every visibility getter in this class, this makes no check of its own
                    // and simply returns IsActive for the field's id.
                    return (mConnection.IsActive(160));
                }
            }
        }
    }
}
