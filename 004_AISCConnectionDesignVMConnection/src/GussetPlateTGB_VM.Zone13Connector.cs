/*
 * Exposes one editing zone of the gusset-plate connection to a property editor, covering how the
 * upper-left brace branch is connected and the hole type of the upper-left gusset bolts. Each
 * value is a pass-through property on the nested zone class that reads and writes the matching
 * member of mConnection. Each value is tagged with a numeric id (243 to 269): Property places and
 * labels it, PropertyValues supplies its drop-down entries and PropertyVisible decides whether it
 * shows. Visibility is delegated to mConnection.IsActive with the same id, so which fields appear
 * depends on the connection's state, not on this class. Every setter writes only on a real change
 * and then calls NotifyPropertiesChanged so the editor can refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using General.DesktopControls.PropertyEditor;
using General.Core;
using ConnectionDesignFramework.Framework;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Connections;
using Bentley.Structural.Units;
namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM  : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        #region Private===========================================================================================================================
        private partial class GussetPlateTGB_VM_Zone13 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// 选择
            /// </summary>
            [Property(243, nameof(AISCStrings.LABEL_SER_00000005), typeof(AISCStrings), OrderIndex = 0, Html = "BoltedBraceConnectorType", IsLeading = false)]
            public int ULBranch_ConnectorType
            {
                // The connection stores a BraceConnectorType enum, but the editor binds an int, so
                // the getter widens it with Convert.ToInt32 and the setter casts back; the int
                // must match an enum value, which the drop-down keys 0 and 1 supply.
                get { return Convert.ToInt32(mConnection.ULBranch_ConnectorType); }
                set
                {
                    // Returning early when the incoming int equals the stored one means
                    // re-selecting the current entry raises no change notification and triggers no
                    // refresh.
                    if ((int)mConnection.ULBranch_ConnectorType == value) return;
                    // A C# cast to an enum performs no range check, so whatever int arrives is
                    // stored as the enum value unchanged; the list below limits what the editor
                    // offers.
                    mConnection.ULBranch_ConnectorType = (SteelFrameConnectionElements.BraceConnectorType)value;
                    // Called only after the new value has been stored, so anything reacting to the
                    // notification, including IsActive checks for other ids, sees the updated
                    // connection state.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The 243 in this attribute must equal the id in the Property attribute above; that
            /// shared number is what ties the list to the selected value and to the visibility flag
            /// below.
            /// </summary>
            [PropertyValues(243)]
            public DisplayedKeyValuePair<int>[] ULBranch_ConnectorTypeList
            {
                get
                {
                    // A new list is built on each read, so the entries always reflect the current
                    // AISCStrings text; the keys 0 and 1 are the integer values handed to the
                    // setter.
                    var SourceListAll = new List<DisplayedKeyValuePair<int>>
                {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_MAR_00000005),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_MAR_00000006)
                };

                    // Converted to an array because the PropertyValues member is typed as an array
                    // of DisplayedKeyValuePair<int>.
                    return SourceListAll.ToArray();
                }
            }

            /// <summary>
            /// Shown or hidden purely by mConnection.IsActive(243); this class keeps no visibility
            /// state of its own, so the rule for when the field appears lives in the connection.
            /// </summary>
            [PropertyVisible(243)]
            public bool IsVisibleULBranch_ConnectorType { get { return mConnection.IsActive(243); } }

            /// <summary>
            /// 类型
            /// </summary>
            [Property(244, nameof(AISCStrings.LABEL_SCR_00000030), typeof(AISCStrings), OrderIndex = 1, Html = "BoltedWelded", IsLeading = false)]
            public int ULBranch_DC_Welded
            {
                // ConnectionTypes is exposed as an int; the list for id 244 offers only keys 1 and
                // 2, so key 0 is never picked through the drop-down even though the getter may
                // still report it if the connection holds it.
                get { return Convert.ToInt32(mConnection.ULBranch_DC_Welded); }
                set
                {
                    if ((int)mConnection.ULBranch_DC_Welded == value) return;
                    // The int picked (1 or 2 from the list) is cast straight to ConnectionTypes
                    // and stored; the cast itself does not reject other numbers.
                    mConnection.ULBranch_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(244)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_WeldedList
            {
                get
                {
                    // Returns a fresh array per read with two entries, keyed 1 and 2; the key, not
                    // its position, is what reaches the setter.
                    return new[]
                    {
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
                    };
                }
            }

            [PropertyVisible(244)]
            public bool IsVisibleULBranch_DC_Welded { get { return mConnection.IsActive(244); } }

            /// <summary>
            /// 含节点板、角钢、上板
            /// </summary>
            [Property(245, nameof(AISCStrings.LABEL_JOA_0000001E), typeof(AISCStrings), OrderIndex = 2, Html = "EndConnectionType", IsLeading = false)]
            public int ULBranch_DC_EndConnectionType
            {
                // HollowSectionEndConnectionType is widened to int for binding; the drop-down for
                // id 245 covers keys 0 through 6.
                get { return Convert.ToInt32(mConnection.ULBranch_DC_EndConnectionType); }
                set
                {
                    if ((int)mConnection.ULBranch_DC_EndConnectionType == value) return;
                    // The selected key is cast back to HollowSectionEndConnectionType; for example
                    // picking the fourth displayed entry stores 1, because entries are not in key
                    // order.
                    mConnection.ULBranch_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(245)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_EndConnectionTypeList
            {
                get
                {
                    // Entries are listed in the order 0, 2, 4, 1, 3, 5, 6, so display order
                    // differs from numeric order; the editor stores each entry's key, so
                    // reordering these lines changes only what the user sees, not what is saved.
                    return new[]
                    {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000080),
                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_SER_00000003),
                new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_SER_00000004),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B5),
                new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_SER_00000005),
                new DisplayedKeyValuePair<int>(5, AISCStrings.DROPDOWN_SER_00000006),
                new DisplayedKeyValuePair<int>(6, AISCStrings.DROPDOWN_SER_00000007)
                    };
                }
            }

            /// <summary>
            /// Visibility for the end connection type comes from mConnection.IsActive(245), so
            /// other selections in the connection decide whether this choice is offered.
            /// </summary>
            [PropertyVisible(245)]
            public bool IsVisibleULBranch_DC_EndConnectionType { get { return mConnection.IsActive(245); } }

            /// <summary>
            /// 用于含节点板、角钢、上板，距离节点板表面距离
            /// </summary>
            [Property(246, nameof(AISCStrings.LABEL_SER_00000001), typeof(AISCStrings), OrderIndex = 3, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBranch_s
            {
                // A Quantity value is passed through unchanged in both directions; no unit
                // conversion or range limiting happens here, so any limits must be enforced by the
                // connection or the editor.
                get { return mConnection.ULBranch_s; }
                set
                {
                    // Equality here uses whatever comparison Quantity defines; an unchanged
                    // quantity skips both the store and the notification.
                    if (mConnection.ULBranch_s == value) return;
                    mConnection.ULBranch_s = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Like every flag in this zone, id 246 visibility is queried from the connection each
            /// time the editor reads it, so it tracks later changes without caching.
            /// </summary>
            [PropertyVisible(246)]
            public bool IsVisibleULBranch_s { get { return mConnection.IsActive(246); } }

            /// <summary>
            /// 用于含节点板、角钢、上板
            /// </summary>
            [Property(247, nameof(AISCStrings.LABEL_SCR_0000016B), typeof(AISCStrings), OrderIndex = 4, Html = "GussetAngles", IsLeading = false)]
            public bool ULBranch_WithAngles
            {
                // Boolean flag read straight from the connection; unlike the enum fields it needs
                // no int conversion.
                get { return mConnection.ULBranch_WithAngles; }
                set
                {
                    if (mConnection.ULBranch_WithAngles == value) return;
                    mConnection.ULBranch_WithAngles = value;

                    // Notifying after the flag changes lets fields whose IsActive result depends
                    // on this flag appear or hide on the next refresh.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(247)]
            public bool IsVisibleULBranch_WithAngles { get { return mConnection.IsActive(247); } }

            /// <summary>
            /// 用于含节点板、角钢、上板
            /// </summary>
            [Property(248, nameof(AISCStrings.LABEL_SCR_0000016C), typeof(AISCStrings), OrderIndex = 5, Html = "GussetSplices", IsLeading = false)]
            public bool ULBranch_WithPlates
            {
                get { return mConnection.ULBranch_WithPlates; }
                set
                {
                    if (mConnection.ULBranch_WithPlates == value) return;
                    mConnection.ULBranch_WithPlates = value;

                    // Same notify-after-store order as the angles flag above, so dependent fields
                    // see the new plate setting.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(248)]
            public bool IsVisibleULBranch_WithPlates { get { return mConnection.IsActive(248); } }

            /// <summary>
            /// 含节点板、T型钢、上板
            /// </summary>
            [Property(249, nameof(AISCStrings.LABEL_JOA_0000001F), typeof(AISCStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
            public int ULBranch_DC_EndTeeConnectorType
            {
                // EndTeeConnectorType is exposed as an int; the list for id 249 offers keys 0 and
                // 1.
                get { return Convert.ToInt32(mConnection.ULBranch_DC_EndTeeConnectorType); }
                set
                {
                    if ((int)mConnection.ULBranch_DC_EndTeeConnectorType == value) return;
                    // Stores the chosen key as EndTeeConnectorType through a plain enum cast.
                    mConnection.ULBranch_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(249)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // Two entries keyed 0 and 1 in ascending order; each read allocates a new
                    // array.
                    return new[]
                    {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_000000B6),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B7)
                    };
                }
            }

            [PropertyVisible(249)]
            public bool IsVisibleULBranch_DC_EndTeeConnectorType { get { return mConnection.IsActive(249); } }

            /// <summary>
            /// 用于含节点板、T型钢、上板
            /// </summary>
            [Property(250, nameof(AISCStrings.LABEL_SCR_0000002D), typeof(AISCStrings), OrderIndex = 7, Html = "Material", IsLeading = false)]
            public string ULBranch_DC_EndTeeConnectorMaterial
            {
                // Material is kept as a plain string on the connection; this property neither
                // validates nor looks it up.
                get { return mConnection.ULBranch_DC_EndTeeConnectorMaterial; }
                set
                {
                    // String == compares by value, so assigning text equal to the current
                    // material, or null when the current value is null, is treated as no change.
                    if (mConnection.ULBranch_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.ULBranch_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(250)]
            public bool IsVisibleULBranch_DC_EndTeeConnectorMaterial { get { return mConnection.IsActive(250); } }

            /// <summary>
            /// 用于含节点板、T型钢、上板
            /// </summary>
            [Property(251, nameof(AISCStrings.LABEL_SCR_00000028), typeof(AISCStrings), OrderIndex = 8, Html = "SectionTEN", IsLeading = false)]
            public string ULBranch_DC_EndTeeSection
            {
                // Section name held as a string and passed through as is; any lookup of the
                // section happens outside this class.
                get { return mConnection.ULBranch_DC_EndTeeSection; }
                set
                {
                    if (mConnection.ULBranch_DC_EndTeeSection == value) return;
                    mConnection.ULBranch_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(251)]
            public bool IsVisibleULBranch_DC_EndTeeSection { get { return mConnection.IsActive(251); } }

            /// <summary>
            /// 用于含节点板、T型钢、上板，
            /// </summary>
            [Property(252, nameof(AISCStrings.LABEL_SER_0000006B), typeof(AISCStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity ULBranch_DC_EndTeePlateThickness
            {
                // Thickness quantity forwarded directly to the connection; the
                // QuantitySpecifications attribute above carries a length given in inches for the
                // editor, and this getter applies no default itself.
                get { return mConnection.ULBranch_DC_EndTeePlateThickness; }
                set
                {
                    // Skipping the store on an equal value avoids a redundant notification when
                    // the editor writes back the same thickness.
                    if (mConnection.ULBranch_DC_EndTeePlateThickness == value) return;
                    mConnection.ULBranch_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(252)]
            public bool IsVisibleULBranch_DC_EndTeePlateThickness { get { return mConnection.IsActive(252); } }

            /// <summary>
            /// 用于含T型钢，上板
            /// </summary>
            [Property(253, nameof(AISCStrings.LABEL_SER_0000006C), typeof(AISCStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity ULBranch_DC_EndFlangePlateThickness
            {
                // Forwarded to the connection with no transformation, so the value read is exactly
                // what was last set or what the connection computed.
                get { return mConnection.ULBranch_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.ULBranch_DC_EndFlangePlateThickness == value) return;
                    mConnection.ULBranch_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(253)]
            public bool IsVisibleULBranch_DC_EndFlangePlateThickness { get { return mConnection.IsActive(253); } }

            /// <summary>
            /// 用于含上板
            /// </summary>
            [Property(254, nameof(AISCStrings.LABEL_SCR_0000002D), typeof(AISCStrings), OrderIndex = 11, Html = "Material", IsLeading = false)]
            public string ULBranch_DC_EndPlateMaterial
            {
                // Uses the same label string id as the tee material at id 250; the two are
                // separated by their different ids and visibility conditions, not by label.
                get { return mConnection.ULBranch_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.ULBranch_DC_EndPlateMaterial == value) return;
                    mConnection.ULBranch_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(254)]
            public bool IsVisibleULBranch_DC_EndPlateMaterial { get { return mConnection.IsActive(254); } }

            /// <summary>
            /// 用于含上板
            /// </summary>
            [Property(255, nameof(AISCStrings.LABEL_SCR_0000007B), typeof(AISCStrings), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity ULBranch_DC_EndPlateThickness
            {
                // Plate thickness quantity passed straight through; the attribute above marks it
                // with an inch length.
                get { return mConnection.ULBranch_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.ULBranch_DC_EndPlateThickness == value) return;
                    mConnection.ULBranch_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(255)]
            public bool IsVisibleULBranch_DC_EndPlateThickness { get { return mConnection.IsActive(255); } }

            /// <summary>
            /// 用于含T型钢
            /// </summary>
            [Property(256, nameof(AISCStrings.LABEL_SER_00000035), typeof(AISCStrings), OrderIndex = 13, Html = "Material", IsLeading = false)]
            public string ULBranch_DC_CoverPlatesMaterial
            {
                // Cover plate material is another free string forwarded to the connection without
                // checks.
                get { return mConnection.ULBranch_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.ULBranch_DC_CoverPlatesMaterial == value) return;
                    mConnection.ULBranch_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(256)]
            public bool IsVisibleULBranch_DC_CoverPlatesMaterial { get { return mConnection.IsActive(256); } }

            /// <summary>
            /// 含节点板、角钢、上板，附加板的最小间隙
            /// </summary>
            [Property(257, nameof(AISCStrings.LABEL_SER_0000006D), typeof(AISCStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity ULBranch_DC_CoverPlatesSpliceGap
            {
                // Splice gap quantity read straight from the connection, with no clamping to zero
                // or any minimum in this class.
                get { return mConnection.ULBranch_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.ULBranch_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.ULBranch_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(257)]
            public bool IsVisibleULBranch_DC_CoverPlatesSpliceGap { get { return mConnection.IsActive(257); } }

            /// <summary>
            /// 含节点板、角钢、上板，附加板的厚度
            /// </summary>
            [Property(258, nameof(AISCStrings.LABEL_SER_0000006E), typeof(AISCStrings), OrderIndex = 15, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity ULBranch_DC_CoverPlatesThickness
            {
                // Cover plate thickness is forwarded unchanged; ordering and display are fixed by
                // OrderIndex 15 in the attribute.
                get { return mConnection.ULBranch_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.ULBranch_DC_CoverPlatesThickness == value) return;
                    mConnection.ULBranch_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(258)]
            public bool IsVisibleULBranch_DC_CoverPlatesThickness { get { return mConnection.IsActive(258); } }

            /// <summary>
            /// 用于连接在节点板内的支撑槽钢
            /// </summary>
            [Property(259, nameof(AISCStrings.LABEL_SCR_00000153), typeof(AISCStrings), OrderIndex = 16, Html = "FilletWeld", IsLeading = false)]
            public string ULBranch_DC_EndWeld
            {
                // Weld description kept as a string; the size that goes with it is a separate int
                // at id 260.
                get { return mConnection.ULBranch_DC_EndWeld; }
                set
                {
                    if (mConnection.ULBranch_DC_EndWeld == value) return;
                    mConnection.ULBranch_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(259)]
            public bool IsVisibleULBranch_DC_EndWeld { get { return mConnection.IsActive(259); } }

            /// <summary>
            /// 用于连接在节点板内的支撑槽钢
            /// </summary>
            [Property(260, nameof(AISCStrings.LABEL_SER_0000006F), typeof(AISCStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            public int ULBranch_DC_EndWeldD
            {
                // An int stored as is, with no Convert call because the connection member is
                // already numeric; zero or negative values are not filtered here.
                get { return mConnection.ULBranch_DC_EndWeldD; }
                set
                {
                    // Plain int comparison, so setting the same number does not notify.
                    if (mConnection.ULBranch_DC_EndWeldD == value) return;
                    mConnection.ULBranch_DC_EndWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(260)]
            public bool IsVisibleULBranch_DC_EndWeldD { get { return mConnection.IsActive(260); } }

            /// <summary>
            /// 用于连接在节点板内的支撑槽钢
            /// </summary>
            [Property(261, nameof(AISCStrings.LABEL_SER_00000039), typeof(AISCStrings), OrderIndex = 18, IsLeading = false)]
            public int ULBranch_DC_EndWeldType
            {
                // WeldTypeDraw is exposed as an int; the list for id 261 offers keys 0 and 1.
                get { return Convert.ToInt32(mConnection.ULBranch_DC_EndWeldType); }
                set
                {
                    if ((int)mConnection.ULBranch_DC_EndWeldType == value) return;
                    // The chosen key is cast to WeldTypeDraw and stored without range checking.
                    mConnection.ULBranch_DC_EndWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(261)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_EndWeldTypeList
            {
                get
                {
                    // Keys 0 and 1 map to two localized strings; the setter receives the key of
                    // whichever entry the user picks.
                    return new[]
                    {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034)
                    };
                }
            }

            [PropertyVisible(261)]
            public bool IsVisibleULBranch_DC_EndWeldType { get { return mConnection.IsActive(261); } }

            /// <summary>
            /// Id 262 follows the same pattern: an int passed straight to the connection, with
            /// visibility from IsActive(262).
            /// </summary>
            [Property(262, nameof(AISCStrings.LABEL_SER_00000070), typeof(AISCStrings), OrderIndex = 19, Html = "FilletWeld", IsLeading = false)]
            public int ULBranch_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.ULBranch_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    if (mConnection.ULBranch_DC_EndTeeStemFlangeWeldD == value) return;
                    mConnection.ULBranch_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(262)]
            public bool IsVisibleULBranch_DC_EndTeeStemFlangeWeldD { get { return mConnection.IsActive(262); } }

            /// <summary>
            /// 用于连接在节点板内的支撑槽钢
            /// </summary>
            [Property(263, nameof(AISCStrings.LABEL_SER_00000032), typeof(AISCStrings), OrderIndex = 20, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity ULBranch_DC_EndPlateBraceWeldClearance
            {
                // Clearance quantity passed through; the attribute above marks it with a
                // quarter-inch length.
                get { return mConnection.ULBranch_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.ULBranch_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.ULBranch_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(263)]
            public bool IsVisibleULBranch_DC_EndPlateBraceWeldClearance { get { return mConnection.IsActive(263); } }

            /// <summary>
            /// 用于连接在节点板内的支撑槽钢
            /// </summary>
            [Property(264, nameof(AISCStrings.LABEL_SER_00000071), typeof(AISCStrings), OrderIndex = 21, Html = "WeldReturn", IsLeading = false)]
            public bool ULBranchDirectlyWeldReturn
            {
                // Boolean read directly from the connection and written back only when it differs.
                get { return mConnection.ULBranchDirectlyWeldReturn; }
                set
                {
                    if (mConnection.ULBranchDirectlyWeldReturn == value) return;
                    mConnection.ULBranchDirectlyWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(264)]
            public bool IsVisibleULBranchDirectlyWeldReturn { get { return mConnection.IsActive(264); } }

            /// <summary>
            /// 用于连接在节点板内的支撑槽钢
            /// </summary>
            [Property(265, nameof(AISCStrings.LABEL_SER_00000072), typeof(AISCStrings), OrderIndex = 22, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("4 in")]
            public Quantity ULBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                // Slotted weld length quantity forwarded unchanged; the connection, not this
                // class, decides how it is used.
                get { return mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(265)]
            public bool IsVisibleULBranchDirectlyBoltedEndPlateSlottedWeldLength { get { return mConnection.IsActive(265); } }
            /// <summary>
            /// 用于和横梁连接的端板螺栓
            /// </summary>
            [Property(266, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings), OrderIndex = 23, Html = "Bolt", IsLeading = false)]
            public string ULBranch_DC_Bolts_bolt
            {
                // Bolt designation stored as a string; hole type and slot direction for the same
                // bolts are separate ids 267 and 268.
                get { return mConnection.ULBranch_DC_Bolts_bolt; }
                set
                {
                    if (mConnection.ULBranch_DC_Bolts_bolt == value) return;
                    mConnection.ULBranch_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(266)]
            public bool IsVisibleULBranch_DC_Bolts_bolt { get { return mConnection.IsActive(266); } }

            /// <summary>
            /// 用于和横梁连接的端板螺栓
            /// </summary>
            [Property(267, nameof(AISCStrings.LABEL_SCR_0000016D), typeof(AISCStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBranch_DC_Bolts_bolt_HT
            {
                // HoleTypes is widened to int; the list for id 267 offers keys 0 through 3 in
                // ascending order.
                get { return Convert.ToInt32(mConnection.ULBranch_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.ULBranch_DC_Bolts_bolt_HT == value) return;
                    // The selected key is cast back to HoleTypes; for example choosing the third
                    // entry stores value 2.
                    mConnection.ULBranch_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(267)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Four entries keyed 0 to 3, each paired with a localized label; a new array
                    // is built on every read.
                    return new[]
                    {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            [PropertyVisible(267)]
            public bool IsVisibleULBranch_DC_Bolts_bolt_HT { get { return mConnection.IsActive(267); } }

            /// <summary>
            /// 用于和横梁连接的端板螺栓
            /// </summary>
            [Property(268, nameof(AISCStrings.LABEL_SCR_0000016E), typeof(AISCStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBranch_DC_Bolts_bolt_VertSlot
            {
                // SlotDirection is exposed as an int, with keys 0 and 1 supplied by the list for
                // id 268.
                get { return Convert.ToInt32(mConnection.ULBranch_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.ULBranch_DC_Bolts_bolt_VertSlot == value) return;
                    // Stores the chosen key as SlotDirection through a plain cast.
                    mConnection.ULBranch_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(268)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Key 0 is listed before key 1, but the string IDs run in reverse order; the
                    // stored key follows the entry picked, not its string id.
                    return new[]
                    {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),
                    };
                }
            }

            [PropertyVisible(268)]
            public bool IsVisibleULBranch_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(268); } }

            /// <summary>
            /// 用于和横梁连接的端板螺栓
            /// </summary>
            [Property(269, nameof(AISCStrings.LABEL_MAR_0000003C), typeof(AISCStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULGusset_DC_Bolts_bolt_HT
            {
                // Uses the same HoleTypes conversion as id 267 but reads and writes the ULGusset
                // member rather than the ULBranch one, so the two hole settings are stored
                // independently.
                get { return Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.ULGusset_DC_Bolts_bolt_HT == value) return;
                    // The int is cast to HoleTypes and stored, followed by the same change
                    // notification as every other setter in this zone.
                    mConnection.ULGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
        }
        #endregion
    }
}
