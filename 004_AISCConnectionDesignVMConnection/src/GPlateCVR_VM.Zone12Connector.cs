/*
 * Exposes a set of connection inputs as editable view-model properties, each reading and writing
 * the member of the same name on mConnection. Each editable property is tied by a shared numeric
 * id to a companion IsVisible property, which asks mConnection.IsActive with that id. Enumerated
 * properties also share the id with a PropertyValues list of key and label pairs for a dropdown. A
 * setter returns without effect when the new value equals the stored one; otherwise it writes to
 * mConnection first and then calls NotifyPropertiesChanged. Enum-typed members are surfaced as
 * int, converted on read and cast back on write.
 */
using System;
using General.Core;
using Bentley.Structural.Units;

using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;

using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;
using AISCConnectionDesign.LanguageStrings;
namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        private partial class GPlateCVR_VM_Zone12 : RegionZoneViewModel
        {
            #region Properties

            #region BraceSetback
            /// <summary>
            /// The first argument, 428, is the id that links this property to
            /// IsVisibleLRBraceDirectlyBoltedEndPlateBraceSetback below. Across this class the ids
            /// run from 428 to 454 in step with OrderIndex 8 to 34, so renumbering one attribute
            /// means renumbering its visibility and value companions too.
            /// </summary>
            [PropertyAttribute(428, "LABEL_SER_0000002E", typeof(AISCStrings), OrderIndex = 8, Html = "BraceSetback", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBraceDirectlyBoltedEndPlateBraceSetback
            {
                // Reads straight through to mConnection with no local copy, so the value shown
                // always reflects the connection's current state, including changes made by other
                // code.
                get { return mConnection.LRBraceDirectlyBoltedEndPlateBraceSetback; }
                set
                {
                    // Comparing before writing means a write-back of an unchanged value neither
                    // touches mConnection nor raises a change notification. Quantity is compared
                    // here with the == operator.
                    if (mConnection.LRBraceDirectlyBoltedEndPlateBraceSetback == value)
                        return;
                    // The write happens before the notification, so any listener that re-reads
                    // this getter during NotifyPropertiesChanged sees the new value rather than
                    // the old one.
                    mConnection.LRBraceDirectlyBoltedEndPlateBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is keyed by the same id, 428, as the PropertyAttribute above; the two
            /// numbers must match for this flag to apply to that property.
            /// </summary>
            [PropertyVisibleAttribute(428)]
            public bool IsVisibleLRBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    // Computed on every read rather than stored, so visibility changes as soon as
                    // mConnection.IsActive(428) changes. No setter and no notification of its own
                    // exist here.
                    return mConnection.IsActive(428);

                }
            }

            #endregion

            #region LRBrace_WithAngles
            /// <summary>
            /// Shares the Html value "CnxType" with LRBrace_WithPlates, but the two are separate
            /// bool properties with separate ids, 429 and 430.
            /// </summary>
            [PropertyAttribute(429, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 9, Html = "CnxType", IsLeading = false)]
            public bool LRBrace_WithAngles
            {
                get { return mConnection.LRBrace_WithAngles; }
                set
                {
                    if (mConnection.LRBrace_WithAngles == value)
                        return;
                    // Only this flag is written; this view model does not change
                    // LRBrace_WithPlates when this one is set.
                    mConnection.LRBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(429)]
            public bool IsVisibleLRBrace_WithAngles
            {
                get
                {
                    return mConnection.IsActive(429);

                }
            }
            #endregion

            #region LRBrace_WithPlates
            /// <summary>
            /// Counterpart of LRBrace_WithAngles under id 430, with the same read, compare, write
            /// and notify pattern on its own bool.
            /// </summary>
            [PropertyAttribute(430, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 10, Html = "CnxType", IsLeading = false)]
            public bool LRBrace_WithPlates
            {
                get { return mConnection.LRBrace_WithPlates; }
                set
                {
                    if (mConnection.LRBrace_WithPlates == value)
                        return;
                    // Writes only LRBrace_WithPlates on mConnection, then notifies.
                    mConnection.LRBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(430)]
            public bool IsVisibleLRBrace_WithPlates
            {
                get
                {
                    return mConnection.IsActive(430);

                }
            }
            #endregion

            #region LRBrace_DC_Welded
            /// <summary>
            /// Id 431 is shared by three members: this int property, the LRBrace_DC_WeldedList
            /// dropdown values and IsVisibleLRBrace_DC_Welded. The stored type is the
            /// ConnectionTypes enum, exposed here as int.
            /// </summary>
            [PropertyAttribute(431, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 11, Html = "boltedWeldedDC", IsLeading = false)]
            public int LRBrace_DC_Welded
            {
                // Convert.ToInt32 yields the enum's underlying numeric value, which is the same
                // number used as a key in LRBrace_DC_WeldedList, so the current value matches one
                // of the dropdown keys.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_Welded); }
                set
                {
                    // The stored enum is cast to int so it can be compared with the incoming int
                    // key; an equal key returns early with no write and no notification.
                    if ((int)mConnection.LRBrace_DC_Welded == value)
                        return;
                    // A C# enum cast does no range check, so any int passed in is stored as given.
                    // The dropdown list only offers the Bolted and Welded keys.
                    mConnection.LRBrace_DC_Welded = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Supplies the choices for id 431 as key and label pairs, where each key is a
            /// ConnectionTypes value cast to int and each label comes from AISCStrings.
            /// </summary>
            [PropertyValuesAttribute(431)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_WeldedList
            {
                get
                {
                    // A fresh array is built on every read, in the order Bolted then Welded;
                    // callers get a new instance each time.
                    return new[]
                         {
                             new DisplayedKeyValuePair<int>((int) ConnectionTypes.Bolted,
                                                            AISCStrings.DROPDOWN_JOA_0000000E),
                             new DisplayedKeyValuePair<int>((int) ConnectionTypes.Welded,
                                                            AISCStrings.DROPDOWN_JOA_0000000F),
                         };
                }
            }

            [PropertyVisibleAttribute(431)]
            public bool IsVisibleLRBrace_DC_Welded
            {
                get
                {
                    return mConnection.IsActive(431);

                }
            }
            #endregion

            #region LRBrace_DC_Bolts_bolt
            /// <summary>
            /// A free-form string, so any text, including an empty string, is passed to mConnection
            /// unchanged.
            /// </summary>
            [PropertyAttribute(432, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 12, Html = "Bolt", IsLeading = false)]
            public string LRBrace_DC_Bolts_bolt
            {
                get { return mConnection.LRBrace_DC_Bolts_bolt; }
                set
                {
                    // String == compares content, so setting the same text again is ignored; two
                    // nulls also compare equal.
                    if (mConnection.LRBrace_DC_Bolts_bolt == value)
                        return;
                    mConnection.LRBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(432)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(432);

                }
            }
            #endregion

            #region LRBrace_DC_Bolts_bolt_HT
            /// <summary>
            /// Id 433 ties this property to the four-entry HoleTypes list and to the visibility
            /// flag below.
            /// </summary>
            [PropertyAttribute(433, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 13, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_DC_Bolts_bolt_HT
            {
                // Converts the HoleTypes enum to its numeric value so it lines up with the int
                // keys in LRBrace_DC_Bolts_bolt_HTList.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LRBrace_DC_Bolts_bolt_HT == value)
                        return;
                    // The int is cast back to HoleTypes unchecked, so keys outside the list would
                    // be stored as undefined enum values.
                    mConnection.LRBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }           

            [PropertyValuesAttribute(433)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Four entries in the order Standard, Oversize, ShortSlot, LongSlot. Each key
                    // is the HoleTypes value as int, matching what the getter returns.
                    return new[]
                             {
                                 new DisplayedKeyValuePair<int>((int) HoleTypes.Standard,
                                                                AISCStrings.DROPDOWN_JOA_0000009C),
                                 new DisplayedKeyValuePair<int>((int) HoleTypes.Oversize,
                                                                AISCStrings.DROPDOWN_JOA_0000009D),
                                 new DisplayedKeyValuePair<int>((int) HoleTypes.ShortSlot,
                                                                AISCStrings.DROPDOWN_JOA_0000009E),
                                 new DisplayedKeyValuePair<int>((int) HoleTypes.LongSlot,
                                                                AISCStrings.DROPDOWN_JOA_0000009F)
                             };
                }
            }

            [PropertyVisibleAttribute(433)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(433);

                }
            }
            #endregion

            #region LRBrace_DC_Bolts_bolt_VertSlot
            /// <summary>
            /// Uses the Html text "HoleSlotAllCodes" like the hole-type property, but stores a
            /// SlotDirection value under id 434.
            /// </summary>
            [PropertyAttribute(434, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 14, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LRBrace_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // Cast from int to SlotDirection without validation, following the same
                    // pattern as the other enum-backed setters in this class.
                    mConnection.LRBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }           

            [PropertyValuesAttribute(434)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Two entries, Short first and then Long; each key is the SlotDirection value
                    // cast to int.
                    return new[]
                             {
                                 new DisplayedKeyValuePair<int>((int) SlotDirection.Short,
                                                                AISCStrings.DROPDOWN_JOA_00000083),
                                 new DisplayedKeyValuePair<int>((int) SlotDirection.Long,
                                                                AISCStrings.DROPDOWN_JOA_00000082),
                             };
                }
            }

            [PropertyVisibleAttribute(434)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(434);

                }
            }
            #endregion

            #region LRGusset_DC_Bolts_bolt_HT
            /// <summary>
            /// Mirrors LRBrace_DC_Bolts_bolt_HT but writes the LRGusset_DC_Bolts_bolt_HT member
            /// under id 435. The two hole-type choices are stored independently.
            /// </summary>
            [PropertyAttribute(435, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 15, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRGusset_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LRGusset_DC_Bolts_bolt_HT == value)
                        return;
                    // Only the gusset hole type changes; the brace hole type under id 433 is left
                    // as it is.
                    mConnection.LRGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }           

            [PropertyValuesAttribute(435)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    // This list repeats the same four HoleTypes keys and labels as
                    // LRBrace_DC_Bolts_bolt_HTList as a separate array, so editing one list does
                    // not change the other.
                    return new[]
                             {
                                 new DisplayedKeyValuePair<int>((int) HoleTypes.Standard,
                                                                AISCStrings.DROPDOWN_JOA_0000009C),
                                 new DisplayedKeyValuePair<int>((int) HoleTypes.Oversize,
                                                                AISCStrings.DROPDOWN_JOA_0000009D),
                                 new DisplayedKeyValuePair<int>((int) HoleTypes.ShortSlot,
                                                                AISCStrings.DROPDOWN_JOA_0000009E),
                                 new DisplayedKeyValuePair<int>((int) HoleTypes.LongSlot,
                                                                AISCStrings.DROPDOWN_JOA_0000009F)
                             };
                }
            }

            [PropertyVisibleAttribute(435)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(435);

                }
            }
            #endregion

            #region LRGusset_DC_Bolts_bolt_VertSlot
            /// <summary>
            /// Gusset counterpart of LRBrace_DC_Bolts_bolt_VertSlot, stored under id 436 in its own
            /// SlotDirection member.
            /// </summary>
            [PropertyAttribute(436, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 16, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRGusset_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LRGusset_DC_Bolts_bolt_VertSlot == value)
                        return;
                    mConnection.LRGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }            

            [PropertyValuesAttribute(436)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Same Short and Long keys and labels as the brace slot-direction list, built
                    // as a separate array on each read.
                    return new[]
                             {
                                 new DisplayedKeyValuePair<int>((int) SlotDirection.Short,
                                                                AISCStrings.DROPDOWN_JOA_00000083),
                                 new DisplayedKeyValuePair<int>((int) SlotDirection.Long,
                                                                AISCStrings.DROPDOWN_JOA_00000082),
                             };
                }
            }

            [PropertyVisibleAttribute(436)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(436);

                }
            }
            #endregion

            #region LRBrace_DC_Bolts_ncol
            /// <summary>
            /// An integer count shown under the "BoltsGroup" Html value, along with nrow, spacings
            /// and edge distances, ids 437 to 442.
            /// </summary>
            [PropertyAttribute(437, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 17, Html = "BoltsGroup", IsLeading = false)]
            public int LRBrace_DC_Bolts_ncol
            {
                get { return mConnection.LRBrace_DC_Bolts_ncol; }
                set
                {
                    // No bounds are applied here; zero or negative values are passed to
                    // mConnection exactly as entered once they differ from the current value.
                    if (mConnection.LRBrace_DC_Bolts_ncol == value)
                        return;
                    mConnection.LRBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(437)]
            public bool IsVisibleLRBrace_DC_Bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(437);

                }
            }
            #endregion

            #region LRBrace_DC_Bolts_nrow
            /// <summary>
            /// Integer companion of LRBrace_DC_Bolts_ncol under id 438; it follows the same pattern
            /// and has no bounds of its own here.
            /// </summary>
            [PropertyAttribute(438, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 18, Html = "BoltsGroup", IsLeading = false)]
            public int LRBrace_DC_Bolts_nrow
            {
                get { return mConnection.LRBrace_DC_Bolts_nrow; }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_nrow == value)
                        return;
                    mConnection.LRBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(438)]
            public bool IsVisibleLRBrace_DC_Bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(438);

                }
            }
            #endregion

            #region LRBrace_DC_Bolts_spaH
            /// <summary>
            /// A Quantity spacing under id 439; the QuantitySpecifications text on this and the
            /// other Quantity properties is attribute data that this class does not read itself.
            /// </summary>
            [PropertyAttribute(439, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 19, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_DC_Bolts_spaH
            {
                get { return mConnection.LRBrace_DC_Bolts_spaH; }
                set
                {
                    // Quantity values are compared with ==, and an equal value skips both the
                    // write and the notification.
                    if (mConnection.LRBrace_DC_Bolts_spaH == value)
                        return;
                    mConnection.LRBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(439)]
            public bool IsVisibleLRBrace_DC_Bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(439);

                }
            }
            #endregion

            #region LRBrace_DC_Bolts_spaV
            /// <summary>
            /// Spacing companion of LRBrace_DC_Bolts_spaH, stored under id 440 with the same
            /// compare, write and notify steps.
            /// </summary>
            [PropertyAttribute(440, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 20, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_DC_Bolts_spaV
            {
                get { return mConnection.LRBrace_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_spaV == value)
                        return;
                    mConnection.LRBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(440)]
            public bool IsVisibleLRBrace_DC_Bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(440);

                }
            }
            #endregion

            #region LRBrace_DC_Leh
            /// <summary>
            /// A Quantity under id 441 in the "BoltsGroup" group; it has no dropdown list, only a
            /// visibility flag.
            /// </summary>
            [PropertyAttribute(441, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 21, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBrace_DC_Leh
            {
                get { return mConnection.LRBrace_DC_Leh; }
                set
                {
                    if (mConnection.LRBrace_DC_Leh == value)
                        return;
                    mConnection.LRBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(441)]
            public bool IsVisibleLRBrace_DC_Leh
            {
                get
                {
                    return mConnection.IsActive(441);

                }
            }
            #endregion

            #region LRBrace_DC_Lev
            /// <summary>
            /// Companion of LRBrace_DC_Leh under id 442, which is the last of the "BoltsGroup" ids
            /// in this class.
            /// </summary>
            [PropertyAttribute(442, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 22, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBrace_DC_Lev
            {
                get { return mConnection.LRBrace_DC_Lev; }
                set
                {
                    if (mConnection.LRBrace_DC_Lev == value)
                        return;
                    mConnection.LRBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(442)]
            public bool IsVisibleLRBrace_DC_Lev
            {
                get
                {
                    return mConnection.IsActive(442);

                }
            }
            #endregion

            #region LRBrace_DC_TieRod_PlateMaterial
            /// <summary>
            /// First of seven properties sharing the Html value "TieRodBrace", ids 443 to 449. This
            /// one is a string and is passed through unchanged.
            /// </summary>
            [PropertyAttribute(443, "LABEL_SCR_000000A6", typeof(AISCStrings), OrderIndex = 23, Html = "TieRodBrace", IsLeading = false)]
            public string LRBrace_DC_TieRod_PlateMaterial
            {
                get { return mConnection.LRBrace_DC_TieRod_PlateMaterial; }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_PlateMaterial == value)
                        return;
                    mConnection.LRBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(443)]
            public bool IsVisibleLRBrace_DC_TieRod_PlateMaterial
            {
                get
                {
                    return mConnection.IsActive(443);

                }
            }
            #endregion

            #region LRBrace_DC_TieRod_PlateThickness
            /// <summary>
            /// A Quantity thickness under id 444, read and written directly on mConnection.
            /// </summary>
            [PropertyAttribute(444, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 24, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LRBrace_DC_TieRod_PlateThickness
            {
                get { return mConnection.LRBrace_DC_TieRod_PlateThickness; }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_PlateThickness == value)
                        return;
                    mConnection.LRBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(444)]
            public bool IsVisibleLRBrace_DC_TieRod_PlateThickness
            {
                get
                {
                    return mConnection.IsActive(444);

                }
            }
            #endregion

            #region LRBrace_DC_TieRod_Setback
            /// <summary>
            /// Setback Quantity under id 445; it is stored in its own member, separate from
            /// LRBraceDirectlyBoltedEndPlateBraceSetback under id 428.
            /// </summary>
            [PropertyAttribute(445, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 25, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_DC_TieRod_Setback
            {
                get { return mConnection.LRBrace_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_Setback == value)
                        return;
                    mConnection.LRBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(445)]
            public bool IsVisibleLRBrace_DC_TieRod_Setback
            {
                get
                {
                    return mConnection.IsActive(445);

                }
            }
            #endregion

            #region LRBrace_DC_TieRod_Weld
            /// <summary>
            /// A string weld value under id 446. Its numeric companion LRBrace_DC_TieRod_WeldD is a
            /// separate int property, and setting one does not change the other here.
            /// </summary>
            [PropertyAttribute(446, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 26, Html = "TieRodBrace", IsLeading = false)]
            public string LRBrace_DC_TieRod_Weld
            {
                get { return mConnection.LRBrace_DC_TieRod_Weld; }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_Weld == value)
                        return;
                    mConnection.LRBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(446)]
            public bool IsVisibleLRBrace_DC_TieRod_Weld
            {
                get
                {
                    return mConnection.IsActive(446);

                }
            }
            #endregion

            #region LRBrace_DC_TieRod_WeldD
            /// <summary>
            /// An int under id 447 with no range check in this setter.
            /// </summary>
            [PropertyAttribute(447, "LABEL_SER_00000030", typeof(AISCStrings), OrderIndex = 27, Html = "TieRodBrace", IsLeading = false)]
            public int LRBrace_DC_TieRod_WeldD
            {
                get { return mConnection.LRBrace_DC_TieRod_WeldD; }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_WeldD == value)
                        return;
                    mConnection.LRBrace_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(447)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldD
            {
                get
                {
                    return mConnection.IsActive(447);

                }
            }
            #endregion

            #region LRBrace_DC_TieRod_WeldLength
            /// <summary>
            /// Weld length Quantity under id 448 in the "TieRodBrace" group.
            /// </summary>
            [PropertyAttribute(448, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 28, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LRBrace_DC_TieRod_WeldLength
            {
                get { return mConnection.LRBrace_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_WeldLength == value)
                        return;
                    mConnection.LRBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(448)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldLength
            {
                get
                {
                    return mConnection.IsActive(448);

                }
            }
            #endregion

            #region LRBrace_DC_TieRod_WeldClearance
            /// <summary>
            /// Last "TieRodBrace" member, id 449; it follows the same compare, write and notify
            /// steps as the rest of the group.
            /// </summary>
            [PropertyAttribute(449, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 29, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LRBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.LRBrace_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_WeldClearance == value)
                        return;
                    mConnection.LRBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(449)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldClearance
            {
                get
                {
                    return mConnection.IsActive(449);

                }
            }
            #endregion

            #region LRBrace_DC_Toe_L
            /// <summary>
            /// First of four properties sharing the Html value "FilletWeld", ids 450 to 453, which
            /// cover two lengths, a weld string and an int.
            /// </summary>
            [PropertyAttribute(450, "LABEL_SCR_0000016F", typeof(AISCStrings), OrderIndex = 30, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity LRBrace_DC_Toe_L
            {
                get { return mConnection.LRBrace_DC_Toe_L; }
                set
                {
                    if (mConnection.LRBrace_DC_Toe_L == value)
                        return;
                    mConnection.LRBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(450)]
            public bool IsVisibleLRBrace_DC_Toe_L
            {
                get
                {
                    return mConnection.IsActive(450);

                }
            }
            #endregion

            #region LRBrace_DC_Heel_L
            /// <summary>
            /// Companion length to LRBrace_DC_Toe_L under id 451; each length is stored separately
            /// on mConnection.
            /// </summary>
            [PropertyAttribute(451, "LABEL_SCR_00000170", typeof(AISCStrings), OrderIndex = 31, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity LRBrace_DC_Heel_L
            {
                get { return mConnection.LRBrace_DC_Heel_L; }
                set
                {
                    if (mConnection.LRBrace_DC_Heel_L == value)
                        return;
                    mConnection.LRBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(451)]
            public bool IsVisibleLRBrace_DC_Heel_L
            {
                get
                {
                    return mConnection.IsActive(451);

                }
            }
            #endregion

            #region LRBrace_DC_Weld
            /// <summary>
            /// A string weld value under id 452, handled like LRBrace_DC_TieRod_Weld but stored in
            /// a different member.
            /// </summary>
            [PropertyAttribute(452, "LABEL_SCR_00000171", typeof(AISCStrings), OrderIndex = 32, Html = "FilletWeld", IsLeading = false)]
            public string LRBrace_DC_Weld
            {
                get { return mConnection.LRBrace_DC_Weld; }
                set
                {
                    if (mConnection.LRBrace_DC_Weld == value)
                        return;
                    mConnection.LRBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(452)]
            public bool IsVisibleLRBrace_DC_Weld
            {
                get
                {
                    return mConnection.IsActive(452);

                }
            }
            #endregion

            #region LRBrace_DC_Weld_D
            /// <summary>
            /// An int under id 453, passed through without bounds like the other int inputs in this
            /// class.
            /// </summary>
            [PropertyAttribute(453, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 33, Html = "FilletWeld", IsLeading = false)]
            public int LRBrace_DC_Weld_D
            {
                get { return mConnection.LRBrace_DC_Weld_D; }
                set
                {
                    if (mConnection.LRBrace_DC_Weld_D == value)
                        return;
                    mConnection.LRBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(453)]
            public bool IsVisibleLRBrace_DC_Weld_D
            {
                get
                {
                    return mConnection.IsActive(453);

                }
            }
            #endregion

            #region LRBrace_DC_s
            /// <summary>
            /// Quantity under id 454, the last literal id in this class; its OrderIndex of 34
            /// completes the 428-to-454 and 8-to-34 run.
            /// </summary>
            [PropertyAttribute(454, "LABEL_SCR_00000173", typeof(AISCStrings), OrderIndex = 34, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Quantity LRBrace_DC_s
            {
                get { return mConnection.LRBrace_DC_s; }
                set
                {
                    if (mConnection.LRBrace_DC_s == value)
                        return;
                    mConnection.LRBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(454)]
            public bool IsVisibleLRBrace_DC_s
            {
                get
                {
                    return mConnection.IsActive(454);

                }
            }
            #endregion

            #region LRBrace_DC_EndConnectionType
            /// <summary>
            /// Unlike the other properties, the id here is the named constant
            /// PropertiesInConnectionDialog.LRBrace_DC_EndConnectionTypeList rather than a literal.
            /// No PropertyVisibleAttribute or PropertyValuesAttribute member in this class carries
            /// that id, so any visibility or choice list for it comes from outside this class.
            /// </summary>
            [PropertyAttribute(PropertiesInConnectionDialog.LRBrace_DC_EndConnectionTypeList, "LABEL_JOA_0000001E", typeof(AISCStrings), OrderIndex = 35, Html = "EndConnectionType", IsLeading = false)]
            public int LRBrace_DC_EndConnectionType
            {
                // Converts the HollowSectionEndConnectionType enum to its numeric value, in the
                // same way as the other enum-backed getters.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_EndConnectionType); }
                set
                {
                    if ((int)mConnection.LRBrace_DC_EndConnectionType == value)
                        return;
                    // The incoming int is cast unchecked to HollowSectionEndConnectionType, and
                    // notification follows only when the value actually changed.
                    mConnection.LRBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion
            #endregion

        }
    }
}
