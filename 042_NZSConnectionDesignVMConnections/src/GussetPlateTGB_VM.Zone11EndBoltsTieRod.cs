/*
 * Exposes one block of connection inputs to a property editor by wrapping fields on mConnection in
 * properties of the nested GussetPlateTGB_VM_Zone11 class. Each input is tied to one integer id.
 * That id appears in its Property attribute, in the PropertyVisible attribute on its IsVisible
 * companion and, for choice inputs, in a PropertyValues attribute on a list of key/caption pairs.
 * Reads go straight to mConnection. Writes return early when the value is unchanged; otherwise
 * they store the new value on mConnection and then call NotifyPropertiesChanged. Enumerated inputs
 * are shown to the editor as plain ints and cast back to their enum types on write.
 */
using ConnectionDesignFramework;
using System;
using Bentley.Structural.Units;

using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using ConnectionDesignFrameworkVM;
namespace NZSConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Zone11
        partial class GussetPlateTGB_VM_Zone11 : RegionZoneViewModel
        {
            #region Hidden
            /// <summary>
            /// Id 118 gets only a visibility flag here, with no editable property beside it. The
            /// flag asks mConnection.IsActive(118) on every read and caches nothing.
            /// </summary>
            [PropertyVisible(118)]
            public bool IsVisibleURBranch_DC_EndWeldType { get { return mConnection.IsActive(118); } }
            #endregion

            #region URBranch_DC_EndTeeStemFlangeWeldSize
            /// <summary>
            /// The id 119 has to match the PropertyVisible(119) flag below, because the number is
            /// the only link between the two. Across this file OrderIndex is always the id minus
            /// 99: 119 gives 20 and 146 gives 47.
            /// </summary>
            [Property(119, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_SER_00000051), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 20, Html = "FilletWeldsAS", IsLeading = false), QuantitySpecifications("8 mm")]
            public Quantity URBranch_DC_EndTeeStemFlangeWeldSize
            {
                get
                {
                    // The view model keeps no copy of the value, so a change made directly on
                    // mConnection shows up on the next read.
                    return this.mConnection.URBranch_DC_EndTeeStemFlangeWeldSize;
                }
                set
                {
                    // Setting the same value again does nothing. mConnection is not written and
                    // NotifyPropertiesChanged is not called, so repeated editor writes of an
                    // unchanged value raise no notification. For Quantity the test depends on that
                    // type's == operator.
                    if (this.mConnection.URBranch_DC_EndTeeStemFlangeWeldSize == value)
                        return;
                    this.mConnection.URBranch_DC_EndTeeStemFlangeWeldSize = value;
                    // Notification follows the store, so anything reacting to it reads the new
                    // value from mConnection. This includes the IsVisible flags, which are
                    // recomputed from mConnection on each read.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// If this number is changed without the one in the Property attribute above, the flag
            /// is no longer linked to this input; both must change together.
            /// </summary>
            [PropertyVisible(119)]
            public bool IsVisibleURBranch_DC_EndTeeStemFlangeWeldSize { get { return mConnection.IsActive(119); } }
            #endregion

            #region URBranch_DC_EndPlateBraceWeldClearance
            /// <summary>
            /// Shares the label resource LABEL_SER_00000052 with URBranch_DC_TieRod_WeldClearance
            /// (id 141), so editing that string changes both captions.
            /// </summary>
            [Property(120, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_SER_00000052), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 21, Html = "FilletWeldsAS", IsLeading = false), QuantitySpecifications("5 mm")]
            public Quantity URBranch_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return this.mConnection.URBranch_DC_EndPlateBraceWeldClearance;
                }
                set
                {
                    // Same guard as the other setters: an equal Quantity ends the setter before
                    // mConnection is touched.
                    if (this.mConnection.URBranch_DC_EndPlateBraceWeldClearance == value)
                        return;
                    this.mConnection.URBranch_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(120)]
            public bool IsVisibleURBranch_DC_EndPlateBraceWeldClearance { get { return mConnection.IsActive(120); } }
            #endregion

            #region URBranchDirectlyWeldReturn
            /// <summary>
            /// Carries no QuantitySpecifications attribute because the value is a bool, not a
            /// Quantity. Its help topic is WeldReturn rather than FilletWeldsAS.
            /// </summary>
            [Property(121, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_SER_00000053), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 22, Html = "WeldReturn", IsLeading = false)]
            public bool URBranchDirectlyWeldReturn
            {
                get
                {
                    return this.mConnection.URBranchDirectlyWeldReturn;
                }
                set
                {
                    // A plain bool comparison, so toggling the value stores and notifies, and
                    // rewriting the current state does neither.
                    if (this.mConnection.URBranchDirectlyWeldReturn == value)
                        return;
                    this.mConnection.URBranchDirectlyWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Evaluated at read time, so after any setter's notification it reflects whatever
            /// mConnection now reports for id 121.
            /// </summary>
            [PropertyVisible(121)]
            public bool IsVisibleURBranchDirectlyWeldReturn { get { return mConnection.IsActive(121); } }
            #endregion

            #region URBranchDirectlyBoltedEndPlateSlottedWeldLength
            /// <summary>
            /// Uses its own help topic, SlottedWeldLength, and a 100 mm spec string. Otherwise it
            /// follows the same read-through and compare-then-store pattern.
            /// </summary>
            [Property(122, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_SER_00000090), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 23, Html = "SlottedWeldLength", IsLeading = false), QuantitySpecifications("100 mm")]
            public Quantity URBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return this.mConnection.URBranchDirectlyBoltedEndPlateSlottedWeldLength;
                }
                set
                {
                    if (this.mConnection.URBranchDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    this.mConnection.URBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(122)]
            public bool IsVisibleURBranchDirectlyBoltedEndPlateSlottedWeldLength { get { return mConnection.IsActive(122); } }
            #endregion

            #region URBranch_DC_Bolts_bolt
            /// <summary>
            /// The bolt is held as a string on mConnection and passed through with no check against
            /// any list. Because == on strings compares content, retyping the same text is ignored.
            /// </summary>
            [Property(123, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000021), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 24, Html = "BoltsAS", IsLeading = false)]
            public String URBranch_DC_Bolts_bolt
            {
                get
                {
                    return this.mConnection.URBranch_DC_Bolts_bolt;
                }
                set
                {
                    if (this.mConnection.URBranch_DC_Bolts_bolt == value)
                        return;
                    this.mConnection.URBranch_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(123)]
            public bool IsVisibleURBranch_DC_Bolts_bolt { get { return mConnection.IsActive(123); } }
            #endregion

            #region URBranch_DC_Bolts_bolt_HT
            /// <summary>
            /// The hole type is an enum on mConnection but is shown to the editor as an int, so it
            /// can be matched against the keys in URBranch_DC_Bolts_bolt_HTList.
            /// </summary>
            [Property(124, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_SER_00000023), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_DC_Bolts_bolt_HT
            {
                get
                {
                    // Convert.ToInt32 returns the enum's numeric value, the same number the setter
                    // gets from its (int) cast. Writing back a value just read therefore hits the
                    // early return.
                    return Convert.ToInt32(this.mConnection.URBranch_DC_Bolts_bolt_HT);
                }
                set
                {
                    if ((int)this.mConnection.URBranch_DC_Bolts_bolt_HT == value)
                        return;
                    // The int is cast to HoleTypes. Which enum member each key from 0 to 3 selects
                    // is fixed by the HoleTypes declaration, not by the captions in the list.
                    this.mConnection.URBranch_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(124) links this list to the int input above. Keys 0 to 3 are the
            /// values the dropdown offers, each captioned from a DROPDOWN resource string.
            /// </summary>
            [PropertyValues(124)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read, so callers never share a cached list.
                    // The same four key/caption pairs appear again in
                    // URGusset_DC_Bolts_bolt_HTList.
                    return new DisplayedKeyValuePair<int>[] {
                                        new DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000B),
                                        new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000C),
                                        new DisplayedKeyValuePair<int>(2, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000D),
                                        new DisplayedKeyValuePair<int>(3, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000E)
                                        };
                }
            }
            [PropertyVisible(124)]
            public bool IsVisibleURBranch_DC_Bolts_bolt_HT { get { return mConnection.IsActive(124); } }
            #endregion

            #region URBranch_DC_Bolts_bolt_VertSlot
            /// <summary>
            /// Slot direction uses the same int-over-enum scheme as the hole type. SlotDirection is
            /// the target enum, and there are two choices.
            /// </summary>
            [Property(125, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_SER_00000024), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.URBranch_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)this.mConnection.URBranch_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // The value cast here is the key of whichever pair the editor picked from
                    // URBranch_DC_Bolts_bolt_VertSlotList, for example 1 for the second entry.
                    this.mConnection.URBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(125)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Two pairs, keys 0 and 1, with the same captions as
                    // URGusset_DC_Bolts_bolt_VertSlotList. The key values, not the order of the
                    // resource names, decide which number the setter receives.
                    return new DisplayedKeyValuePair<int>[] {
                                        new DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000060),
                                        new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000005F)
                                        };
                }
            }
            [PropertyVisible(125)]
            public bool IsVisibleURBranch_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(125); } }
            #endregion

            #region URGusset_DC_Bolts_bolt_HT
            /// <summary>
            /// This input and URGusset_DC_Bolts_bolt_VertSlot write the URGusset_ fields on
            /// mConnection rather than the URBranch_ ones. They reuse the same enum types and
            /// dropdown captions as ids 124 and 125.
            /// </summary>
            [Property(126, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_JOA_00000008), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.URGusset_DC_Bolts_bolt_HT);
                }
                set
                {
                    if ((int)this.mConnection.URGusset_DC_Bolts_bolt_HT == value)
                        return;
                    // Cast to HoleTypes exactly as in URBranch_DC_Bolts_bolt_HT. The two inputs
                    // are stored in separate fields, so changing one leaves the other as it was.
                    this.mConnection.URGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(126)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Duplicates the list for id 124 entry for entry. If the hole-type choices
                    // change, both lists must be edited to keep them in step.
                    return new DisplayedKeyValuePair<int>[] {
                                        new DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000B),
                                        new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000C),
                                        new DisplayedKeyValuePair<int>(2, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000D),
                                        new DisplayedKeyValuePair<int>(3, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000E)
                                        };
                }
            }
            [PropertyVisible(126)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_HT { get { return mConnection.IsActive(126); } }
            #endregion

            #region URGusset_DC_Bolts_bolt_VertSlot
            /// <summary>
            /// Id 127 pairs with PropertyValues(127) and PropertyVisible(127) below. All three
            /// numbers must agree for the editor to link the dropdown, its choices and its
            /// visibility.
            /// </summary>
            [Property(127, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_JOA_00000009), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.URGusset_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)this.mConnection.URGusset_DC_Bolts_bolt_VertSlot == value)
                        return;
                    this.mConnection.URGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(127)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Same two keys and captions as the list for id 125, rebuilt on each read.
                    return new DisplayedKeyValuePair<int>[] {
                                        new DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000060),
                                        new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000005F)
                                        };
                }
            }
            [PropertyVisible(127)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(127); } }
            #endregion

            #region URBranch_DC_Bolts_ncol
            /// <summary>
            /// Counts are plain ints passed straight to mConnection. Nothing in this setter limits
            /// them, so zero or negative numbers reach the connection's setter unchanged.
            /// </summary>
            [Property(128, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_SER_00000055), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBranch_DC_Bolts_ncol
            {
                get
                {
                    return this.mConnection.URBranch_DC_Bolts_ncol;
                }
                set
                {
                    if (this.mConnection.URBranch_DC_Bolts_ncol == value)
                        return;
                    this.mConnection.URBranch_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(128)]
            public bool IsVisibleURBranch_DC_Bolts_ncol { get { return mConnection.IsActive(128); } }
            #endregion

            #region URBranch_DC_Bolts_nrow
            /// <summary>
            /// Pairs with URBranch_DC_Bolts_ncol but is a separate property. A caller setting both
            /// raises two notifications, one for each value that actually changed.
            /// </summary>
            [Property(129, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_SER_00000056), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBranch_DC_Bolts_nrow
            {
                get
                {
                    return this.mConnection.URBranch_DC_Bolts_nrow;
                }
                set
                {
                    if (this.mConnection.URBranch_DC_Bolts_nrow == value)
                        return;
                    this.mConnection.URBranch_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(129)]
            public bool IsVisibleURBranch_DC_Bolts_nrow { get { return mConnection.IsActive(129); } }
            #endregion

            #region URBranch_DC_Bolts_spaH
            /// <summary>
            /// The horizontal spacing uses label LABEL_CAR_000000F7 while its vertical partner uses
            /// LABEL_SER_00000057. Both carry a 70 mm spec string and the BoltsGroupAS help topic
            /// shared by ids 128 to 133.
            /// </summary>
            [Property(130, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_000000F7), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false), QuantitySpecifications("70 mm")]
            public Quantity URBranch_DC_Bolts_spaH
            {
                get
                {
                    return this.mConnection.URBranch_DC_Bolts_spaH;
                }
                set
                {
                    if (this.mConnection.URBranch_DC_Bolts_spaH == value)
                        return;
                    this.mConnection.URBranch_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(130)]
            public bool IsVisibleURBranch_DC_Bolts_spaH { get { return mConnection.IsActive(130); } }
            #endregion

            #region URBranch_DC_Bolts_spaV
            /// <summary>
            /// Stored independently of URBranch_DC_Bolts_spaH, so no relation between the two
            /// spacings is enforced by this view model.
            /// </summary>
            [Property(131, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_SER_00000057), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false), QuantitySpecifications("70 mm")]
            public Quantity URBranch_DC_Bolts_spaV
            {
                get
                {
                    return this.mConnection.URBranch_DC_Bolts_spaV;
                }
                set
                {
                    if (this.mConnection.URBranch_DC_Bolts_spaV == value)
                        return;
                    this.mConnection.URBranch_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(131)]
            public bool IsVisibleURBranch_DC_Bolts_spaV { get { return mConnection.IsActive(131); } }
            #endregion

            #region URBranch_DC_Leh
            /// <summary>
            /// URBranch_DC_Leh and URBranch_DC_Lev follow the spacing pattern with a 40 mm spec
            /// string. Each is stored and notified on its own, with no check against the spacings
            /// or bolt counts.
            /// </summary>
            [Property(132, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_SER_00000058), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity URBranch_DC_Leh
            {
                get
                {
                    return this.mConnection.URBranch_DC_Leh;
                }
                set
                {
                    if (this.mConnection.URBranch_DC_Leh == value)
                        return;
                    this.mConnection.URBranch_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(132)]
            public bool IsVisibleURBranch_DC_Leh { get { return mConnection.IsActive(132); } }
            #endregion

            #region URBranch_DC_Lev
            [Property(133, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_SER_00000059), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity URBranch_DC_Lev
            {
                get
                {
                    return this.mConnection.URBranch_DC_Lev;
                }
                set
                {
                    if (this.mConnection.URBranch_DC_Lev == value)
                        return;
                    this.mConnection.URBranch_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(133)]
            public bool IsVisibleURBranch_DC_Lev { get { return mConnection.IsActive(133); } }
            #endregion

            #region URBranch_DC_TieRod_PlateMaterial
            /// <summary>
            /// Plate material is a free string handed to mConnection. Ids 134 to 141 share the
            /// TieRodBrace help topic, except id 136, which uses PlateComponentType.
            /// </summary>
            [Property(134, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_0000001A), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            public String URBranch_DC_TieRod_PlateMaterial
            {
                get
                {
                    return this.mConnection.URBranch_DC_TieRod_PlateMaterial;
                }
                set
                {
                    if (this.mConnection.URBranch_DC_TieRod_PlateMaterial == value)
                        return;
                    this.mConnection.URBranch_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(134)]
            public bool IsVisibleURBranch_DC_TieRod_PlateMaterial { get { return mConnection.IsActive(134); } }
            #endregion

            #region URBranch_DC_TieRod_PlateThickness
            /// <summary>
            /// A Quantity input with a 10 mm spec string. Equal values are filtered by the setter's
            /// guard before mConnection is written.
            /// </summary>
            [Property(135, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_JOA_0000000A), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false), QuantitySpecifications("10 mm")]
            public Quantity URBranch_DC_TieRod_PlateThickness
            {
                get
                {
                    return this.mConnection.URBranch_DC_TieRod_PlateThickness;
                }
                set
                {
                    if (this.mConnection.URBranch_DC_TieRod_PlateThickness == value)
                        return;
                    this.mConnection.URBranch_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(135)]
            public bool IsVisibleURBranch_DC_TieRod_PlateThickness { get { return mConnection.IsActive(135); } }
            #endregion

            #region URBranch_DC_TieRod_PlateComponentType
            /// <summary>
            /// Component type uses the int-over-enum scheme with PlateComponentType and the two
            /// keys, 0 and 1, offered by the list below.
            /// </summary>
            [Property(136, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_000000A7), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 37, Html = "PlateComponentType", IsLeading = false)]
            public int URBranch_DC_TieRod_PlateComponentType
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.URBranch_DC_TieRod_PlateComponentType);
                }
                set
                {
                    if ((int)this.mConnection.URBranch_DC_TieRod_PlateComponentType == value)
                        return;
                    // The selected key is cast to PlateComponentType. The enum member it becomes
                    // depends only on that enum's numbering.
                    this.mConnection.URBranch_DC_TieRod_PlateComponentType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(136)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_TieRod_PlateComponentTypeList
            {
                get
                {
                    // Rebuilt on each read like the other lists. Keys 0 and 1 reach the enum only
                    // through the cast in the setter.
                    return new DisplayedKeyValuePair<int>[] {
                                        new DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000045),
                                        new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000046)
                                        };
                }
            }
            [PropertyVisible(136)]
            public bool IsVisibleURBranch_DC_TieRod_PlateComponentType { get { return mConnection.IsActive(136); } }
            #endregion

            #region URBranch_DC_TieRod_Setback
            /// <summary>
            /// The setback is stored as given, with a 20 mm spec string, and is not checked against
            /// the plate thickness or weld values.
            /// </summary>
            [Property(137, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_JOA_0000000B), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false), QuantitySpecifications("20 mm")]
            public Quantity URBranch_DC_TieRod_Setback
            {
                get
                {
                    return this.mConnection.URBranch_DC_TieRod_Setback;
                }
                set
                {
                    if (this.mConnection.URBranch_DC_TieRod_Setback == value)
                        return;
                    this.mConnection.URBranch_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(137)]
            public bool IsVisibleURBranch_DC_TieRod_Setback { get { return mConnection.IsActive(137); } }
            #endregion

            #region URBranch_DC_TieRod_Weld
            /// <summary>
            /// A string weld entry for the tie rod. As with the other strings it is compared with
            /// ==, so only a change of text is stored and notified.
            /// </summary>
            [Property(138, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000076), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            public String URBranch_DC_TieRod_Weld
            {
                get
                {
                    return this.mConnection.URBranch_DC_TieRod_Weld;
                }
                set
                {
                    if (this.mConnection.URBranch_DC_TieRod_Weld == value)
                        return;
                    this.mConnection.URBranch_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(138)]
            public bool IsVisibleURBranch_DC_TieRod_Weld { get { return mConnection.IsActive(138); } }
            #endregion

            #region URBranch_DC_TieRod_WeldSize
            /// <summary>
            /// Shares label LABEL_CAR_00000077 and the 6 mm spec string with URBranch_DC_Weld_Size
            /// (id 146), but writes a different field on mConnection.
            /// </summary>
            [Property(139, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000077), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 40, Html = "TieRodBrace", IsLeading = false), QuantitySpecifications("6 mm")]
            public Quantity URBranch_DC_TieRod_WeldSize
            {
                get
                {
                    return this.mConnection.URBranch_DC_TieRod_WeldSize;
                }
                set
                {
                    if (this.mConnection.URBranch_DC_TieRod_WeldSize == value)
                        return;
                    this.mConnection.URBranch_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(139)]
            public bool IsVisibleURBranch_DC_TieRod_WeldSize { get { return mConnection.IsActive(139); } }
            #endregion

            #region URBranch_DC_TieRod_WeldLength
            /// <summary>
            /// The weld length carries a 200 mm spec string, as the toe and heel lengths do, but
            /// lives in its own field.
            /// </summary>
            [Property(140, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_JOA_0000000C), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 41, Html = "TieRodBrace", IsLeading = false), QuantitySpecifications("200 mm")]
            public Quantity URBranch_DC_TieRod_WeldLength
            {
                get
                {
                    return this.mConnection.URBranch_DC_TieRod_WeldLength;
                }
                set
                {
                    if (this.mConnection.URBranch_DC_TieRod_WeldLength == value)
                        return;
                    this.mConnection.URBranch_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(140)]
            public bool IsVisibleURBranch_DC_TieRod_WeldLength { get { return mConnection.IsActive(140); } }
            #endregion

            #region URBranch_DC_TieRod_WeldClearance
            /// <summary>
            /// Reuses the caption LABEL_SER_00000052 of id 120 but under the TieRodBrace help topic
            /// instead of FilletWeldsAS.
            /// </summary>
            [Property(141, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_SER_00000052), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 42, Html = "TieRodBrace", IsLeading = false), QuantitySpecifications("5 mm")]
            public Quantity URBranch_DC_TieRod_WeldClearance
            {
                get
                {
                    return this.mConnection.URBranch_DC_TieRod_WeldClearance;
                }
                set
                {
                    if (this.mConnection.URBranch_DC_TieRod_WeldClearance == value)
                        return;
                    this.mConnection.URBranch_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(141)]
            public bool IsVisibleURBranch_DC_TieRod_WeldClearance { get { return mConnection.IsActive(141); } }
            #endregion

            #region URBranch_FlattenedEndClearance
            /// <summary>
            /// Declares no Html value, unlike every other Property attribute in this file, so no
            /// help topic name is given for this input.
            /// </summary>
            [Property(142, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_JOA_0000000D), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 43, IsLeading = false), QuantitySpecifications("20 mm")]
            public Quantity URBranch_FlattenedEndClearance
            {
                get
                {
                    return this.mConnection.URBranch_FlattenedEndClearance;
                }
                set
                {
                    if (this.mConnection.URBranch_FlattenedEndClearance == value)
                        return;
                    this.mConnection.URBranch_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(142)]
            public bool IsVisibleURBranch_FlattenedEndClearance { get { return mConnection.IsActive(142); } }
            #endregion

            #region URBranch_DC_Toe_L
            /// <summary>
            /// URBranch_DC_Toe_L and URBranch_DC_Heel_L each carry a 200 mm spec string and are
            /// stored separately. The view model neither compares nor combines them.
            /// </summary>
            [Property(143, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_SER_0000005A), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 44, Html = "FilletWeldsAS", IsLeading = false), QuantitySpecifications("200 mm")]
            public Quantity URBranch_DC_Toe_L
            {
                get
                {
                    return this.mConnection.URBranch_DC_Toe_L;
                }
                set
                {
                    if (this.mConnection.URBranch_DC_Toe_L == value)
                        return;
                    this.mConnection.URBranch_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(143)]
            public bool IsVisibleURBranch_DC_Toe_L { get { return mConnection.IsActive(143); } }
            #endregion

            #region URBranch_DC_Heel_L
            /// <summary>
            /// Like the toe length, this value is passed through unchanged. Writing it raises a
            /// notification only when it differs from what mConnection holds.
            /// </summary>
            [Property(144, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_SER_0000005B), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 45, Html = "FilletWeldsAS", IsLeading = false), QuantitySpecifications("200 mm")]
            public Quantity URBranch_DC_Heel_L
            {
                get
                {
                    return this.mConnection.URBranch_DC_Heel_L;
                }
                set
                {
                    if (this.mConnection.URBranch_DC_Heel_L == value)
                        return;
                    this.mConnection.URBranch_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(144)]
            public bool IsVisibleURBranch_DC_Heel_L { get { return mConnection.IsActive(144); } }
            #endregion

            #region URBranch_DC_Weld
            /// <summary>
            /// The last string input in the block. Id 145 keeps the FilletWeldsAS topic also used
            /// by ids 119, 120, 143, 144 and 146.
            /// </summary>
            [Property(145, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_SER_00000091), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 46, Html = "FilletWeldsAS", IsLeading = false)]
            public String URBranch_DC_Weld
            {
                get
                {
                    return this.mConnection.URBranch_DC_Weld;
                }
                set
                {
                    if (this.mConnection.URBranch_DC_Weld == value)
                        return;
                    this.mConnection.URBranch_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(145)]
            public bool IsVisibleURBranch_DC_Weld { get { return mConnection.IsActive(145); } }
            #endregion

            #region URBranch_DC_Weld_Size
            /// <summary>
            /// Id 146 with OrderIndex 47 is the highest id and order in this block.
            /// </summary>
            [Property(146, nameof(NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000077), typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false), QuantitySpecifications("6 mm")]
            public Quantity URBranch_DC_Weld_Size
            {
                get
                {
                    return this.mConnection.URBranch_DC_Weld_Size;
                }
                set
                {
                    // Same early return as the other setters: an equal weld size leaves
                    // mConnection untouched and raises no notification.
                    if (this.mConnection.URBranch_DC_Weld_Size == value)
                        return;
                    this.mConnection.URBranch_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion
        }
        #endregion
    }
}
