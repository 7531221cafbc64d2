
/*
 * Binds editor rows for two groups of brace parameters, a claw group and a splice group, to the
 * connection object behind zone 7, and declares the lookup fields that zone 8 holds. Each value
 * property reads straight from mConnection. Its setter writes back only when the new value
 * differs, then calls NotifyPropertiesChanged. A numeric ID ties a property's PropertyAttribute to
 * its PropertyValues list and its PropertyVisibleAttribute flag, and that flag passes the same ID
 * to mConnection.IsActive on every read. Enum-backed values cross to combo boxes as Int32 and are
 * cast back at the property boundary. Zone 8 keeps the connection, a database and one article
 * factory for each selectable bolt, material, weld or section.
 */
#region Namespaces

using System;
using System.Windows;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Database;
using LangStrings = AISCConnectionDesign.LanguageStrings.AISCStrings;

#endregion

namespace AISCConnectionDesignVM.Connections
{
    #region GPlateVXB_VM

	/// <summary>View model for Generic GPlateVXB connection</summary>
    public partial class GPlateVXB_VM : IConnectionViewModel
    {
        #region GPlateVXB_VM_Zone7

        /// <summary>View model for zone 7</summary>
        private partial class GPlateVXB_VM_Zone7 : RegionZoneViewModel
        {
            #region ULBrace_Claw

            #region ULBrace_Claw_Bolts_bolt_HT (@ZoneAreaContext = IsVisibleULBrace_Claw_Bolts_bolt_HT) * (Int32_CBX_TextBlock)
            /// <summary>
            /// Supplies the dropdown entries for ID 176, the claw bolt hole type. Each key is the
            /// HoleTypes member cast to int, so a chosen key can be cast straight back to the enum
            /// by the property that carries ID 176. The display text comes from the language string
            /// class, so the labels follow the active language.
            /// </summary>
            [PropertyValues(176)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read, so no two callers share an instance, and
                    // edits a caller makes to the returned entries are not kept.
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard,  LangStrings.DROPDOWN_JOA_0000009C),
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize,  LangStrings.DROPDOWN_JOA_0000009D),
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot,  LangStrings.DROPDOWN_JOA_0000009E),
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot,  LangStrings.DROPDOWN_JOA_0000009F)
                        };
                }
            }

            /// <summary>
            /// Visibility has no backing field. Each read asks IsActive(176) again, so the flag
            /// always reflects the connection's state at the moment it is read.
            /// </summary>
            [PropertyVisibleAttribute(176)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_HT { get { return mConnection.IsActive(176); } }
            #endregion

            #region ULBrace_Claw_Bolts_bolt_VertSlot (@ZoneAreaContext = IsVisibleULBrace_Claw_Bolts_bolt_VertSlot) * (Int32_CBX_TextBlock)
            /// <summary>
            /// The connection stores this value as a SlotDirection enum, and the editor sees it as
            /// Int32. OrderIndex 52 sits with the other claw rows, which run from 52 to 58.
            /// Throughout this file, ID minus OrderIndex is 125 (177 − 52), which helps when adding
            /// a row in sequence.
            /// </summary>
            [PropertyAttribute(177, "LABEL_SCR_0000016E", typeof(LangStrings), OrderIndex = 52, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 ULBrace_Claw_Bolts_bolt_VertSlot
            {
                // Convert.ToInt32 on an enum returns its underlying number. Example: picking the
                // Short entry sends (int)SlotDirection.Short to the setter, which casts it back to
                // SlotDirection.Short. The getter then yields that same int, so the combo box
                // finds its entry again.
                get { return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    // The comparison is made after casting to the enum, so re-selecting the
                    // current entry returns without a notification. The cast accepts any int, not
                    // only the two keys that VertSlotList offers.
                    if (mConnection.ULBrace_Claw_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) return;
                    mConnection.ULBrace_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    // The notification comes after the write, so any listener that reads the
                    // property back sees the new value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers two slot directions, Standard and Short, for ID 177. The keys are enum values
            /// cast to int and must match what the setter casts back.
            /// </summary>
            [PropertyValues(177)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Standard,  LangStrings.DROPDOWN_JOA_00000083),
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Short,  LangStrings.DROPDOWN_JOA_00000082)
                        };
                }
            }

            /// <summary>
            /// IDs must stay in step across PropertyAttribute, PropertyValues and
            /// PropertyVisibleAttribute for 177.
            /// </summary>
            [PropertyVisibleAttribute(177)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_VertSlot { get { return mConnection.IsActive(177); } }
            #endregion

            #region ULBrace_Claw_Bolts_nrow (@ZoneAreaContext = IsVisibleULBrace_Claw_Bolts_nrow) * (Int32_TBX)
            /// <summary>
            /// The row count is passed through unchanged. Zero, negative or very large ints reach
            /// mConnection as they are, because this setter checks nothing but equality.
            /// </summary>
            [PropertyAttribute(178, "LABEL_SCR_00000081", typeof(LangStrings), OrderIndex = 53, Html = "BoltsGroup", IsLeading = false)]
            public int ULBrace_Claw_Bolts_nrow
            {
                get { return mConnection.ULBrace_Claw_Bolts_nrow; }
                set
                {
                    // The early return keeps an unchanged edit, such as re-entering the same
                    // count, from raising a notification.
                    if (mConnection.ULBrace_Claw_Bolts_nrow == value) return;
                    mConnection.ULBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(178)]
            public bool IsVisibleULBrace_Claw_Bolts_nrow { get { return mConnection.IsActive(178); } }
            #endregion

            #region ULBrace_Claw_Gage (@ZoneAreaContext = IsVisibleULBrace_Claw_Gage) * (PositivePhysicalDouble_IU_TBX)
            /// <summary>
            /// The region tag marks this as a positive quantity, unlike the other lengths here, but
            /// the setter itself does not check the sign.
            /// </summary>
            [PropertyAttribute(179, "LABEL_SCR_00000175", typeof(LangStrings), OrderIndex = 54, Html = "BoltsGroup", IsLeading = false), QuantitySpecificationsAttribute("5.5 in")]
            public Quantity ULBrace_Claw_Gage
            {
                get { return mConnection.ULBrace_Claw_Gage; }
                set
                {
                    // Equality here uses the == operator that Quantity defines, so whether 5.5 in
                    // and an equal length in other units count as equal depends on that operator.
                    if (mConnection.ULBrace_Claw_Gage == value) return;
                    mConnection.ULBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(179)]
            public bool IsVisibleULBrace_Claw_Gage { get { return mConnection.IsActive(179); } }
            #endregion

            #region ULBrace_Claw_Bolts_spaV (@ZoneAreaContext = IsVisibleULBrace_Claw_Bolts_spaV) * (PhysicalDouble_IU_TBX)
            /// <summary>
            /// Shares label key LABEL_SCR_00000082 with the splice spaV row at ID 188, so changing
            /// that string renames both rows.
            /// </summary>
            [PropertyAttribute(180, "LABEL_SCR_00000082", typeof(LangStrings), OrderIndex = 55, Html = "BoltsGroup", IsLeading = false), QuantitySpecificationsAttribute("3.0 in")]
            public Quantity ULBrace_Claw_Bolts_spaV
            {
                get { return mConnection.ULBrace_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.ULBrace_Claw_Bolts_spaV == value) return;
                    mConnection.ULBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(180)]
            public bool IsVisibleULBrace_Claw_Bolts_spaV { get { return mConnection.IsActive(180); } }
            #endregion

            #region ULBrace_Claw_Leh (@ZoneAreaContext = IsVisibleULBrace_Claw_Leh) * (PhysicalDouble_IU_TBX)
            /// <summary>
            /// Shares label key LABEL_SCR_000000DA with the splice Leh row at ID 189, so one text
            /// change affects both.
            /// </summary>
            [PropertyAttribute(181, "LABEL_SCR_000000DA", typeof(LangStrings), OrderIndex = 56, Html = "BoltsGroup", IsLeading = false), QuantitySpecificationsAttribute("1.5 in")]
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

            [PropertyVisibleAttribute(181)]
            public bool IsVisibleULBrace_Claw_Leh { get { return mConnection.IsActive(181); } }
            #endregion

            #region ULBrace_Claw_Lev (@ZoneAreaContext = IsVisibleULBrace_Claw_Lev) * (PhysicalDouble_IU_TBX)
            /// <summary>
            /// Unlike Leh above, this row uses its own label key, LABEL_SCR_00000176, while the
            /// splice Lev row uses LABEL_SCR_000000D9.
            /// </summary>
            [PropertyAttribute(182, "LABEL_SCR_00000176", typeof(LangStrings), OrderIndex = 57, Html = "BoltsGroup", IsLeading = false), QuantitySpecificationsAttribute("1.5 in")]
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

            [PropertyVisibleAttribute(182)]
            public bool IsVisibleULBrace_Claw_Lev { get { return mConnection.IsActive(182); } }
            #endregion

            #region ULBrace_Claw_Ecc (@ZoneAreaContext = IsVisibleULBrace_Claw_Ecc) * (PhysicalDouble_IU_TBX)
            /// <summary>
            /// Uses the ConnEccCBB help page and label key LABEL_SCR_00000177, the same as the
            /// splice Ecc row at ID 196.
            /// </summary>
            [PropertyAttribute(183, "LABEL_SCR_00000177", typeof(LangStrings), OrderIndex = 58, Html = "ConnEccCBB", IsLeading = false), QuantitySpecificationsAttribute("0.0 in")]
            public Quantity ULBrace_Claw_Ecc
            {
                get { return mConnection.ULBrace_Claw_Ecc; }
                set
                {
                    if (mConnection.ULBrace_Claw_Ecc == value) return;
                    mConnection.ULBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Last claw row: ID 183 at OrderIndex 58. The splice rows continue from ID 184 at
            /// OrderIndex 59.
            /// </summary>
            [PropertyVisibleAttribute(183)]
            public bool IsVisibleULBrace_Claw_Ecc { get { return mConnection.IsActive(183); } }
            #endregion

            #endregion

            #region ULBrace_Splice

            #region ULBrace_Splice_Material (@ZoneAreaContext = IsVisibleULBrace_Splice_Material) * (Material_CBX)
            /// <summary>
            /// Splice rows run from ID 184 to 196 and OrderIndex 59 to 71, keeping the offset of
            /// 125. The material is held as a plain string, and string == compares characters
            /// ordinally, so a change in case alone counts as a new value and is written.
            /// </summary>
            [PropertyAttribute(184, "LABEL_SCR_0000002D", typeof(LangStrings), OrderIndex = 59, Html = "Material", IsLeading = false)]
            public string ULBrace_Splice_Material
            {
                get { return mConnection.ULBrace_Splice_Material; }
                set
                {
                    // When both the stored value and the new value are null, they compare equal
                    // and nothing is written or notified.
                    if (mConnection.ULBrace_Splice_Material == value) return;
                    mConnection.ULBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(184)]
            public bool IsVisibleULBrace_Splice_Material { get { return mConnection.IsActive(184); } }
            #endregion

            #region ULBrace_Splice_Bolts_ncol (@ZoneAreaContext = IsVisibleULBrace_Splice_Bolts_ncol) * (Int32_TBX)
            /// <summary>
            /// The column count, like the row count below, is written as given, with no range check
            /// in the setter.
            /// </summary>
            [PropertyAttribute(185, "LABEL_SCR_000001BC", typeof(LangStrings), OrderIndex = 60, Html = "BoltsGroup", IsLeading = false)]
            public int ULBrace_Splice_Bolts_ncol
            {
                get { return mConnection.ULBrace_Splice_Bolts_ncol; }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_ncol == value) return;
                    mConnection.ULBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Each IsVisible getter passes the same ID as its row's PropertyAttribute. If these
            /// drift apart, visibility would follow a different parameter.
            /// </summary>
            [PropertyVisibleAttribute(185)]
            public bool IsVisibleULBrace_Splice_Bolts_ncol { get { return mConnection.IsActive(185); } }
            #endregion

            #region ULBrace_Splice_Bolts_nrow (@ZoneAreaContext = IsVisibleULBrace_Splice_Bolts_nrow) * (Int32_TBX)
            /// <summary>
            /// Shares the BoltsGroup help page with the spacing and edge distance rows around it.
            /// </summary>
            [PropertyAttribute(186, "LABEL_SCR_000001BD", typeof(LangStrings), OrderIndex = 61, Html = "BoltsGroup", IsLeading = false)]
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

            [PropertyVisibleAttribute(186)]
            public bool IsVisibleULBrace_Splice_Bolts_nrow { get { return mConnection.IsActive(186); } }
            #endregion

            #region ULBrace_Splice_Bolts_spaH (@ZoneAreaContext = IsVisibleULBrace_Splice_Bolts_spaH) * (PhysicalDouble_IU_TBX)
            /// <summary>
            /// Horizontal spacing appears only in the splice group; the claw group exposes only
            /// vertical spacing.
            /// </summary>
            [PropertyAttribute(187, "LABEL_SCR_00000083", typeof(LangStrings), OrderIndex = 62, Html = "BoltsGroup", IsLeading = false), QuantitySpecificationsAttribute("3.0 in")]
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

            [PropertyVisibleAttribute(187)]
            public bool IsVisibleULBrace_Splice_Bolts_spaH { get { return mConnection.IsActive(187); } }
            #endregion

            #region ULBrace_Splice_Bolts_spaV (@ZoneAreaContext = IsVisibleULBrace_Splice_Bolts_spaV) * (PhysicalDouble_IU_TBX)
            /// <summary>
            /// Set to 3.0 in, the same as the claw spaV row at ID 180, but stored in a separate
            /// connection field, so editing one does not change the other.
            /// </summary>
            [PropertyAttribute(188, "LABEL_SCR_00000082", typeof(LangStrings), OrderIndex = 63, Html = "BoltsGroup", IsLeading = false), QuantitySpecificationsAttribute("3.0 in")]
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

            [PropertyVisibleAttribute(188)]
            public bool IsVisibleULBrace_Splice_Bolts_spaV { get { return mConnection.IsActive(188); } }
            #endregion

            #region ULBrace_Splice_Leh (@ZoneAreaContext = IsVisibleULBrace_Splice_Leh) * (PhysicalDouble_IU_TBX)
            /// <summary>
            /// The quantity string here is 1.25 in, while the claw Leh row uses 1.5 in, even though
            /// both share a label.
            /// </summary>
            [PropertyAttribute(189, "LABEL_SCR_000000DA", typeof(LangStrings), OrderIndex = 64, Html = "BoltsGroup", IsLeading = false), QuantitySpecificationsAttribute("1.25 in")]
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

            [PropertyVisibleAttribute(189)]
            public bool IsVisibleULBrace_Splice_Leh { get { return mConnection.IsActive(189); } }
            #endregion

            #region ULBrace_Splice_Lev (@ZoneAreaContext = IsVisibleULBrace_Splice_Lev) * (PhysicalDouble_IU_TBX)
            /// <summary>
            /// Vertical edge distance for the splice, stored apart from ULBrace_Claw_Lev.
            /// </summary>
            [PropertyAttribute(190, "LABEL_SCR_000000D9", typeof(LangStrings), OrderIndex = 65, Html = "BoltsGroup", IsLeading = false), QuantitySpecificationsAttribute("1.25 in")]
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

            [PropertyVisibleAttribute(190)]
            public bool IsVisibleULBrace_Splice_Lev { get { return mConnection.IsActive(190); } }
            #endregion

            #region ULBrace_Splice_t (@ZoneAreaContext = IsVisibleULBrace_Splice_t) * (Thickness_IU_TBX)
            /// <summary>
            /// Thickness uses the GussetSplices help page, as does the Double flag at ID 195.
            /// </summary>
            [PropertyAttribute(191, "LABEL_SCR_0000007B", typeof(LangStrings), OrderIndex = 66, Html = "GussetSplices", IsLeading = false), QuantitySpecificationsAttribute("0.375 in")]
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

            [PropertyVisibleAttribute(191)]
            public bool IsVisibleULBrace_Splice_t { get { return mConnection.IsActive(191); } }
            #endregion

            #region ULBrace_Splice_Bolts_bolt (@ZoneAreaContext = IsVisibleULBrace_Splice_Bolts_bolt) * (Bolt_CBX)
            /// <summary>
            /// The bolt is a string, so the comparison and write follow the same rules as the
            /// material row at ID 184.
            /// </summary>
            [PropertyAttribute(192, "LABEL_SCR_0000007F", typeof(LangStrings), OrderIndex = 67, Html = "Bolt", IsLeading = false)]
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

            [PropertyVisibleAttribute(192)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt { get { return mConnection.IsActive(192); } }
            #endregion

            #region ULBrace_Splice_Bolts_bolt_HT (@ZoneAreaContext = IsVisibleULBrace_Splice_Bolts_bolt_HT) * (Int32_CBX_TextBlock)
            /// <summary>
            /// Same hole type pattern as the claw row, but for ID 193. The int is cast to HoleTypes
            /// on write and converted back with Convert.ToInt32 on read.
            /// </summary>
            [PropertyAttribute(193, "LABEL_SCR_0000016D", typeof(LangStrings), OrderIndex = 68, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 ULBrace_Splice_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_HT); }
                set
                {
                    // The cast accepts any int, so a number outside the four listed keys is stored
                    // as an unnamed HoleTypes value.
                    if (mConnection.ULBrace_Splice_Bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) return;
                    mConnection.ULBrace_Splice_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Holds the same four entries, in the same order, as the claw hole type list for ID
            /// 176. Both lists use the same label keys, so they read alike.
            /// </summary>
            [PropertyValues(193)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard,  LangStrings.DROPDOWN_JOA_0000009C),
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize,  LangStrings.DROPDOWN_JOA_0000009D),
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot,  LangStrings.DROPDOWN_JOA_0000009E),
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot,  LangStrings.DROPDOWN_JOA_0000009F)
                        };
                }
            }

            [PropertyVisibleAttribute(193)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_HT { get { return mConnection.IsActive(193); } }
            #endregion

            #region ULBrace_Splice_Bolts_bolt_VertSlot (@ZoneAreaContext = IsVisibleULBrace_Splice_Bolts_bolt_VertSlot) * (Int32_CBX_TextBlock)
            /// <summary>
            /// Label LABEL_SCR_0000016E and the HoleSlotAllCodes page match the claw VertSlot row,
            /// but the value is stored separately.
            /// </summary>
            [PropertyAttribute(194, "LABEL_SCR_0000016E", typeof(LangStrings), OrderIndex = 69, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 ULBrace_Splice_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) return;
                    mConnection.ULBrace_Splice_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Returns two entries for ID 194, and a fresh array on every read, just like the claw
            /// version.
            /// </summary>
            [PropertyValues(194)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Standard,  LangStrings.DROPDOWN_JOA_00000083),
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Short,  LangStrings.DROPDOWN_JOA_00000082)
                        };
                }
            }

            [PropertyVisibleAttribute(194)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_VertSlot { get { return mConnection.IsActive(194); } }
            #endregion

            #region ULBrace_Splice_Double (@ZoneAreaContext = IsVisibleULBrace_Splice_Double) * (Boolean_CheckBox)
            /// <summary>
            /// A bool has only two states, so every real toggle passes the check and notifies,
            /// while a repeated set to the same state does not.
            /// </summary>
            [PropertyAttribute(195, "LABEL_SCR_000000CF", typeof(LangStrings), OrderIndex = 70, Html = "GussetSplices", IsLeading = false)]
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

            [PropertyVisibleAttribute(195)]
            public bool IsVisibleULBrace_Splice_Double { get { return mConnection.IsActive(195); } }
            #endregion

            #region ULBrace_Splice_Ecc (@ZoneAreaContext = IsVisibleULBrace_Splice_Ecc) * (PhysicalDouble_IU_TBX)
            /// <summary>
            /// Last row of the splice group: ID 196 at OrderIndex 71, the top of the 59–71 range
            /// declared on zone 8.
            /// </summary>
            [PropertyAttribute(196, "LABEL_SCR_00000177", typeof(LangStrings), OrderIndex = 71, Html = "ConnEccCBB", IsLeading = false), QuantitySpecificationsAttribute("0.0 in")]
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
            /// Visibility for the final splice row is read afresh from IsActive(196) each time,
            /// like every other flag in this file.
            /// </summary>
            [PropertyVisibleAttribute(196)]
            public bool IsVisibleULBrace_Splice_Ecc { get { return mConnection.IsActive(196); } }
            #endregion

            #endregion
        }

        #endregion

        #region GPlateVXB_VM_Zone8

        /// <summary>View model for zone 8</summary>
        [PropertyGroupAttribute("LABEL_SCR_000001B0", typeof(LangStrings), 0, 46)]
        [PropertyGroupAttribute("LABEL_SCR_0000018D", typeof(LangStrings), 47, 58)]
        [PropertyGroupAttribute("LABEL_SCR_0000018E", typeof(LangStrings), 59, 71)]
        private partial class GPlateVXB_VM_Zone8 : RegionZoneViewModel
        {
            #region Fields

            /// <summary>
            /// Zone 8's connection is typed as the IGPlateVXB interface. Because the field is
            /// readonly, it can only be set at its declaration or in a constructor, and it stays
            /// fixed for the life of the view model. The three group attributes on this class cover
            /// OrderIndex 0–46, 47–58 and 59–71, which meet end to end with no overlap. The last
            /// two line up with zone 7's claw rows (52–58) and splice rows (59–71) in this file.
            /// </summary>
            private readonly AISCConnectionDesign.Connections.IGPlateVXB mConnection;
            /// <summary>
            /// This field is also readonly, so it keeps the database object that a constructor gave
            /// it.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            #region Article

            #region GF.LLBrace_DC

            #region DC.Bolt: LLBrace_DC_Bolts_bolt

            /// <summary>
            /// Each article factory pairs a database article type with its filter type, here Bolt
            /// with BoltFilter. These fields are not readonly, so they can be assigned after
            /// construction.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, BoltFilter> mArticleFactoryLLBrace_DC_Bolts_bolt;

            #endregion

            #region DC.TieRod.PlateMaterial (Material) : LLBrace_DC_TieRod_PlateMaterial

            /// <summary>
            /// A material factory for the tie-rod plate. It has the same Material and
            /// MaterialFilter pairing as three other LLBrace_DC fields and two more further down.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, MaterialFilter> mArticleFactoryLLBrace_DC_TieRod_PlateMaterial;

            #endregion

            #region DC.TieRod.Weld (Weld) : LLBrace_DC_TieRod_Weld

            /// <summary>
            /// The first of three Weld and WeldFilter factories in the LLBrace_DC group.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, WeldFilter> mArticleFactoryLLBrace_DC_TieRod_Weld;

            #endregion

            #region DC.Weld (Weld) : LLBrace_DC_Weld

            /// <summary>
            /// A weld factory kept separate from the tie-rod weld factory, so each can hold its own
            /// filter state.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, WeldFilter> mArticleFactoryLLBrace_DC_Weld;

            #endregion

            #region DC.EndTeeConnectorMaterial (Material) : LLBrace_DC_EndTeeConnectorMaterial

            /// <summary>
            /// A material factory for the end tee connector, distinct from the end plate and cover
            /// plate material factories.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial;

            #endregion

            #region DC.EndTeeSection (Section) : LLBrace_DC_EndTeeSection

            /// <summary>
            /// Uses the Section article type with SectionFilter, the same pairing as
            /// LLBrace_Claw_Angle.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter> mArticleFactoryLLBrace_DC_EndTeeSection;

            #endregion

            #region DC.EndPlateMaterial (Material) : LLBrace_DC_EndPlateMaterial

            /// <summary>
            /// The end plate material has its own factory, not one shared with the other LLBrace_DC
            /// materials.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndPlateMaterial;

            #endregion

            #region DC.CoverPlatesMaterial (Material) : LLBrace_DC_CoverPlatesMaterial

            /// <summary>
            /// Cover plates material factory, again Material paired with MaterialFilter.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, MaterialFilter> mArticleFactoryLLBrace_DC_CoverPlatesMaterial;

            #endregion

            #region DC.EndWeld (Weld) : LLBrace_DC_EndWeld

            /// <summary>
            /// The third weld factory in the LLBrace_DC group, for the end weld.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, WeldFilter> mArticleFactoryLLBrace_DC_EndWeld;

            #endregion

            #endregion

            #region GF.LLBrace_Claw

            #region Claw.Angle: LLBrace_Claw_Angle

            /// <summary>
            /// The claw angle is looked up as a Section with SectionFilter, not through an
            /// angle-specific type.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter> mArticleFactoryLLBrace_Claw_Angle;

            #endregion

            #region Claw.Material (Material) : LLBrace_Claw_Material

            /// <summary>
            /// Claw material factory, separate from the splice material factory below.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, MaterialFilter> mArticleFactoryLLBrace_Claw_Material;

            #endregion

            #region Claw.Bolts_bolt (Bolt) : LLBrace_Claw_Bolts_bolt

            /// <summary>
            /// Claw bolt factory, one of three Bolt and BoltFilter pairs in zone 8.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, BoltFilter> mArticleFactoryLLBrace_Claw_Bolts_bolt;

            #endregion

            #endregion

            #region GD.LLBrace_Splice
            #region Splice.Gusset.Material (Material) : LLBrace_Splice_Material

            /// <summary>
            /// Splice material factory, using the Material and MaterialFilter pairing.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, MaterialFilter> mArticleFactoryLLBrace_Splice_Material;

            #endregion

            #region Splice.Bolts_bolt (Bolt) : LLBrace_Splice_Bolts_bolt

            /// <summary>
            /// Splice bolt factory, the last of the Bolt and BoltFilter factories declared here.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, BoltFilter> mArticleFactoryLLBrace_Splice_Bolts_bolt;

            #endregion

            #endregion

            #endregion

            #endregion
        }

        #endregion
    }

    #endregion
}
