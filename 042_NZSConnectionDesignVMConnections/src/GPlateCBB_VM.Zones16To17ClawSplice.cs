/*
 * Continues the GPlateCBB_VM zone view models. Zone 16 exposes the ULBrace claw and splice inputs
 * with IDs 485 to 506, and zone 17 declares its connection and database fields and the article
 * factories for its ULColCnx inputs. Every zone 16 input follows one pattern: the getter reads the
 * matching IGPlateCBB member, and the setter returns early on an equal value, writes the
 * connection, then calls NotifyPropertiesChanged. A companion IsVisible property returns
 * mConnection.IsActive for the same id. Enum inputs are exposed to the editor as int, cast to and
 * from HoleTypes, SlotDirection or PlateComponentType, and a PropertyValues list with the same id
 * supplies the allowed keys and their labels. OrderIndex always equals the id minus 431.
 */
using System;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using SteelFrameConnectionElements;


namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone16 : RegionZoneViewModel
        {
            #region Field 469: U1.Braces cleat/posts

                #region ULBrace_Claw_Bolts_nrow
                /// <summary>
                /// The number 485 ties this property to its visibility check below.
                /// PropertyAttribute and PropertyVisibleAttribute must use the same id, and
                /// IsActive must be called with that id too. If you renumber one, renumber all
                /// three, or the field will show or hide according to another setting. OrderIndex
                /// continues the sequence used across this zone (54 to 75), so an inserted field
                /// has to shift the indices after it.
                /// </summary>
                [PropertyAttribute(485, nameof(NZSStrings.LABEL_SER_00000055), typeof(NZSStrings), OrderIndex = 54, Html = "BoltsGroupAS", IsLeading = false)]
                public int ULBrace_Claw_Bolts_nrow
                {
                    // The row count is a plain int on the connection, so no enum conversion takes
                    // place here, unlike the hole type and slot inputs.
                    get { return mConnection.ULBrace_Claw_Bolts_nrow; }
                    set
                    {
                        // Skipping equal values means re-entering the current value raises no
                        // change notification. Without this guard, every write would refresh every
                        // dependent property.
                        if (mConnection.ULBrace_Claw_Bolts_nrow == value) return;
                        // The setter forwards any int without a range check, so a row count of 0
                        // or a negative number reaches the connection exactly as written.
                        mConnection.ULBrace_Claw_Bolts_nrow = value;
                        // This is raised only after the connection holds the new value, so
                        // handlers that re-read properties see the updated state.
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisibleAttribute(485)]
                public bool IsVisibleULBrace_Claw_Bolts_nrow
                {
                    // Visibility is read from the connection each time it is requested, not
                    // cached. A field appears or disappears as soon as the connection's active
                    // state changes and a notification prompts a re-read.
                    get { return mConnection.IsActive(485); }
                }
                #endregion

                #region ULBrace_Claw_Gage
                /// <summary>
                /// The claw gage uses id 486 and OrderIndex 55, one past the row count. This keeps
                /// the rule that the id minus 431 gives the OrderIndex, which holds for every input
                /// in this zone.
                /// </summary>
                [PropertyAttribute(486, nameof(NZSStrings.LABEL_JOA_0000000F), typeof(NZSStrings), OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false)]
                [QuantitySpecifications("100 mm")]
                public Quantity ULBrace_Claw_Gage
                {
                    // The stored Quantity goes to the editor as it is. Writes compare and
                    // assign the Quantity back directly.
                    get { return mConnection.ULBrace_Claw_Gage; }
                    set
                    {
                        // The guard uses Quantity's == operator, so two Quantity values that it
                        // treats as equal raise no notification.
                        if (mConnection.ULBrace_Claw_Gage == value) return;
                        mConnection.ULBrace_Claw_Gage = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisibleAttribute(486)]
                public bool IsVisibleULBrace_Claw_Gage
                {
                    get { return mConnection.IsActive(486); }
                }
                #endregion

                #region ULBrace_Claw_Bolts_spaV
                /// <summary>
                /// The claw vertical spacing shares the label key LABEL_CAR_000000F7 with the
                /// splice horizontal spacing at 498, and both carry 70 mm in
                /// QuantitySpecifications.
                /// </summary>
                [PropertyAttribute(487, nameof(NZSStrings.LABEL_CAR_000000F7), typeof(NZSStrings), OrderIndex = 56, Html = "BoltsGroupAS", IsLeading = false)]
                [QuantitySpecifications("70 mm")]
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

                [PropertyVisibleAttribute(487)]
                public bool IsVisibleULBrace_Claw_Bolts_spaV
                {
                    get { return mConnection.IsActive(487); }
                }
                #endregion

                #region ULBrace_Claw_Bolts_bolt_HT
                /// <summary>
                /// The editor sees the hole type as an int. The getter and setter convert between
                /// int and HoleTypes, so both sides use the enum's underlying values.
                /// </summary>
                [PropertyAttribute(488, nameof(NZSStrings.LABEL_SER_00000023), typeof(NZSStrings), OrderIndex = 57, Html = "HoleSlotAllCodes", IsLeading = false)]
                public int ULBrace_Claw_Bolts_bolt_HT
                {
                    // The enum is boxed so that Convert.ToInt32 yields its underlying integer. The
                    // keys in the list below use the same conversion, so the selected item matches
                    // an entry.
                    get { return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_HT); }
                    set
                    {
                        // The int is cast back to HoleTypes before the equality check. Comparing
                        // in enum form keeps the guard consistent with what is stored.
                        if (mConnection.ULBrace_Claw_Bolts_bolt_HT == (HoleTypes)value) return;
                        // A C# cast to an enum does not check that the int is a defined member.
                        // The dropdown at 488 is what limits stored values to the four listed hole
                        // types.
                        mConnection.ULBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                        NotifyPropertiesChanged();
                    }
                }

                /// <summary>
                /// This supplies the dropdown choices for id 488. A fresh array is built on every
                /// read, and the order of entries is the order shown. A HoleTypes value not listed
                /// here cannot be picked from the dropdown.
                /// </summary>
                [PropertyValuesAttribute(488)]
                public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_HTList { 
                    get {
                        // Worked example: picking the third entry sends (int)HoleTypes.ShortSlot
                        // to the setter. The setter casts it back to HoleTypes.ShortSlot, compares
                        // it with the stored value and, if different, stores it and notifies.
                        return new[]
                        {
                            new DisplayedKeyValuePair<int>((int) HoleTypes.Standard, NZSStrings.DROPDOWN_CAR_0000000B),
                            new DisplayedKeyValuePair<int>((int) HoleTypes.Oversize, NZSStrings.DROPDOWN_CAR_0000000C),
                            new DisplayedKeyValuePair<int>((int) HoleTypes.ShortSlot, NZSStrings.DROPDOWN_CAR_0000000D),
                            new DisplayedKeyValuePair<int>((int) HoleTypes.LongSlot, NZSStrings.DROPDOWN_CAR_0000000E),
                        };
                    }
                }

                [PropertyVisibleAttribute(488)]
                public bool IsVisibleULBrace_Claw_Bolts_bolt_HT
                {
                    get { return mConnection.IsActive(488); }
                }
                #endregion

                #region ULBrace_Claw_Bolts_bolt_VertSlot
                /// <summary>
                /// The slot direction uses the same int/enum round trip as the hole type, with
                /// SlotDirection as the enum.
                /// </summary>
                [PropertyAttribute(489, nameof(NZSStrings.LABEL_SER_00000024), typeof(NZSStrings), OrderIndex = 58, Html = "HoleSlotAllCodes", IsLeading = false)]
                public int ULBrace_Claw_Bolts_bolt_VertSlot
                {
                    // Same boxing conversion as the hole type getter, here giving SlotDirection's
                    // underlying integer so the value matches a key in the list at 489.
                    get { return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_VertSlot); }
                    set
                    {
                        if (mConnection.ULBrace_Claw_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                        // The stored value is a SlotDirection, so the connection never holds the
                        // raw int the editor sent.
                        mConnection.ULBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }

                /// <summary>
                /// Line is listed before Parallel, so the displayed order does not follow the
                /// string identifiers of the two labels.
                /// </summary>
                [PropertyValuesAttribute(489)]
                public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_VertSlotList { 
                    get {
                        // Two choices are offered, Perpendicular first and Parallel second, each
                        // keyed by the enum's integer value.
                        return new[]
                        {
                            new DisplayedKeyValuePair<int>((int) SlotDirection.Perpendicular, NZSStrings.DROPDOWN_CAR_00000060),
                            new DisplayedKeyValuePair<int>((int) SlotDirection.Parallel, NZSStrings.DROPDOWN_CAR_0000005F),
                        };
                    }
                }

                [PropertyVisibleAttribute(489)]
                public bool IsVisibleULBrace_Claw_Bolts_bolt_VertSlot
                {
                    get { return mConnection.IsActive(489); }
                }
                #endregion

                #region ULBrace_Claw_Leh
                /// <summary>
                /// Leh at 490 and Lev at 491 both carry 40 mm in QuantitySpecifications and use the
                /// BoltsGroupAS help key.
                /// </summary>
                [PropertyAttribute(490, nameof(NZSStrings.LABEL_SER_00000058), typeof(NZSStrings), OrderIndex = 59, Html = "BoltsGroupAS", IsLeading = false)]
                [QuantitySpecifications("40 mm")]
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

                [PropertyVisibleAttribute(490)]
                public bool IsVisibleULBrace_Claw_Leh
                {
                    get { return mConnection.IsActive(490); }
                }
                #endregion

                #region ULBrace_Claw_Lev
                /// <summary>
                /// The claw Lev uses label key LABEL_JOA_00000010, while the splice Lev at 501 uses
                /// LABEL_SER_00000059. Leh uses LABEL_SER_00000058 for both the claw and the
                /// splice.
                /// </summary>
                [PropertyAttribute(491, nameof(NZSStrings.LABEL_JOA_00000010), typeof(NZSStrings), OrderIndex = 60, Html = "BoltsGroupAS", IsLeading = false)]
                [QuantitySpecifications("40 mm")]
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

                [PropertyVisibleAttribute(491)]
                public bool IsVisibleULBrace_Claw_Lev
                {
                    get { return mConnection.IsActive(491); }
                }
                #endregion

                #region ULBrace_Claw_Ecc
                /// <summary>
                /// Eccentricity is a Quantity like the distances above, but it is tied to its own
                /// Html key.
                /// </summary>
                [PropertyAttribute(492, nameof(NZSStrings.LABEL_SER_00000020), typeof(NZSStrings), OrderIndex = 61, Html = "ConnEccCBB", IsLeading = false)]
                [QuantitySpecifications("0.0 mm")]
                public Quantity ULBrace_Claw_Ecc
                {
                    // The 0.0 mm in QuantitySpecifications is metadata on the property. The getter
                    // never substitutes it for the connection's value.
                    get { return mConnection.ULBrace_Claw_Ecc; }
                    set
                    {
                        if (mConnection.ULBrace_Claw_Ecc == value) return;
                        mConnection.ULBrace_Claw_Ecc = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisibleAttribute(492)]
                public bool IsVisibleULBrace_Claw_Ecc
                {
                    get { return mConnection.IsActive(492); }
                }
                #endregion
            #endregion

            #region Field 473: U2.Brace splices for parallel brace members touching continuous beam flanges with tenons, U-post is a U shape cut from 1flange & web

                #region ULBrace_Splice_Material
                /// <summary>
                /// Material is held as a string and compared with ordinary string equality, so
                /// values that differ only in case count as a change.
                /// </summary>
                [PropertyAttribute(493, nameof(NZSStrings.LABEL_CAR_0000001A), typeof(NZSStrings), OrderIndex = 62, Html = "MaterialAS-NZS", IsLeading = false)]
                public string ULBrace_Splice_Material
                {
                    // A null material from the connection is returned unchanged. Writing null
                    // while null is stored takes the early return, so nothing is raised.
                    get { return mConnection.ULBrace_Splice_Material; }
                    set
                    {
                        if (mConnection.ULBrace_Splice_Material == value) return;
                        mConnection.ULBrace_Splice_Material = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisibleAttribute(493)]
                public bool IsVisibleULBrace_Splice_Material
                {
                    get { return mConnection.IsActive(493); }
                }
                #endregion

                #region ULBrace_Splice_PlatesComponentType
                /// <summary>
                /// The values are restricted to PlateComponentType.Plate and
                /// PlateComponentType.Posts through the list at id 494.
                /// </summary>
                [PropertyAttribute(494, nameof(NZSStrings.LABEL_CAR_000000A7), typeof(NZSStrings), OrderIndex = 63, Html = "PlateComponentType", IsLeading = false)]
                public int ULBrace_Splice_PlatesComponentType
                {
                    get { return Convert.ToInt32(mConnection.ULBrace_Splice_PlatesComponentType); }
                    set
                    {
                        // Casting before comparing means an int that maps to the stored
                        // PlateComponentType member raises no notification.
                        if (mConnection.ULBrace_Splice_PlatesComponentType == (PlateComponentType)value) return;
                        mConnection.ULBrace_Splice_PlatesComponentType = (PlateComponentType)value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyValuesAttribute(494)]
                public DisplayedKeyValuePair<int>[] ULBrace_Splice_PlatesComponentTypeList { 
                    get {
                        // The list offers exactly two entries, PlateComponentType.Plate and
                        // PlateComponentType.EndPlate, each keyed by its integer value.
                        return new[]
                        {
                            new DisplayedKeyValuePair<int>((int) PlateComponentType.Plate, NZSStrings.DROPDOWN_CAR_00000045),
                            new DisplayedKeyValuePair<int>((int) PlateComponentType.EndPlate, NZSStrings.DROPDOWN_CAR_00000046),
                        };
                    }
                }

                [PropertyVisibleAttribute(494)]
                public bool IsVisibleULBrace_Splice_PlatesComponentType
                {
                    get { return mConnection.IsActive(494); }
                }
                #endregion

                #region ULBrace_Splice_Bolts_bolt
                /// <summary>
                /// The bolt is stored as a string, the same way as the material.
                /// </summary>
                [PropertyAttribute(495, nameof(NZSStrings.LABEL_CAR_00000021), typeof(NZSStrings), OrderIndex = 64, Html = "BoltsAS", IsLeading = false)]
                public string ULBrace_Splice_Bolts_bolt
                {
                    get { return mConnection.ULBrace_Splice_Bolts_bolt; }
                    set
                    {
                        // As with the material, string equality decides the guard, so only a
                        // different string reaches the connection.
                        if (mConnection.ULBrace_Splice_Bolts_bolt == value) return;
                        mConnection.ULBrace_Splice_Bolts_bolt = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisibleAttribute(495)]
                public bool IsVisibleULBrace_Splice_Bolts_bolt
                {
                    get { return mConnection.IsActive(495); }
                }
                #endregion

                #region ULBrace_Splice_Bolts_ncol
                /// <summary>
                /// ncol and nrow are separate IDs (496 and 497), so each can be shown or hidden on
                /// its own.
                /// </summary>
                [PropertyAttribute(496, nameof(NZSStrings.LABEL_SER_00000055), typeof(NZSStrings), OrderIndex = 65, Html = "BoltsGroupAS", IsLeading = false)]
                public int ULBrace_Splice_Bolts_ncol
                {
                    get { return mConnection.ULBrace_Splice_Bolts_ncol; }
                    set
                    {
                        if (mConnection.ULBrace_Splice_Bolts_ncol == value) return;
                        // Writing ncol leaves nrow at 497 untouched. The view model keeps no
                        // relation between the two counts.
                        mConnection.ULBrace_Splice_Bolts_ncol = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisibleAttribute(496)]
                public bool IsVisibleULBrace_Splice_Bolts_ncol
                {
                    get { return mConnection.IsActive(496); }
                }
                #endregion

                #region ULBrace_Splice_Bolts_nrow
                [PropertyAttribute(497, nameof(NZSStrings.LABEL_SER_00000056), typeof(NZSStrings), OrderIndex = 66, Html = "BoltsGroupAS", IsLeading = false)]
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

                [PropertyVisibleAttribute(497)]
                public bool IsVisibleULBrace_Splice_Bolts_nrow
                {
                    get { return mConnection.IsActive(497); }
                }
                #endregion

                #region ULBrace_Splice_Bolts_spaH
                /// <summary>
                /// Both splice spacings, 498 and 499, carry 70 mm in QuantitySpecifications, the
                /// same figure as the claw vertical spacing at 487.
                /// </summary>
                [PropertyAttribute(498, nameof(NZSStrings.LABEL_CAR_000000F7), typeof(NZSStrings), OrderIndex = 67, Html = "BoltsGroupAS", IsLeading = false)]
                [QuantitySpecifications("70 mm")]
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

                [PropertyVisibleAttribute(498)]
                public bool IsVisibleULBrace_Splice_Bolts_spaH
                {
                    get { return mConnection.IsActive(498); }
                }
                #endregion

                #region ULBrace_Splice_Bolts_spaV
                [PropertyAttribute(499, nameof(NZSStrings.LABEL_SER_00000057), typeof(NZSStrings), OrderIndex = 68, Html = "BoltsGroupAS", IsLeading = false)]
                [QuantitySpecifications("70 mm")]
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

                [PropertyVisibleAttribute(499)]
                public bool IsVisibleULBrace_Splice_Bolts_spaV
                {
                    get { return mConnection.IsActive(499); }
                }
                #endregion

                #region ULBrace_Splice_Leh
                [PropertyAttribute(500, nameof(NZSStrings.LABEL_SER_00000058), typeof(NZSStrings), OrderIndex = 69, Html = "BoltsGroupAS", IsLeading = false)]
                [QuantitySpecifications("40 mm")]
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

                [PropertyVisibleAttribute(500)]
                public bool IsVisibleULBrace_Splice_Leh
                {
                    get { return mConnection.IsActive(500); }
                }
                #endregion

                #region ULBrace_Splice_Lev
                /// <summary>
                /// The splice Lev at 501 and the splice Leh at 500 both carry 40 mm, matching the
                /// claw edge distances.
                /// </summary>
                [PropertyAttribute(501, nameof(NZSStrings.LABEL_SER_00000059), typeof(NZSStrings), OrderIndex = 70, Html = "BoltsGroupAS", IsLeading = false)]
                [QuantitySpecifications("40 mm")]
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

                [PropertyVisibleAttribute(501)]
                public bool IsVisibleULBrace_Splice_Lev
                {
                    get { return mConnection.IsActive(501); }
                }
                #endregion

                #region ULBrace_Splice_t
                /// <summary>
                /// Splice thickness shares the GussetSplices Html key with ULBrace_Splice_Double
                /// (id 505).
                /// </summary>
                [PropertyAttribute(502, nameof(NZSStrings.LABEL_SER_0000002E), typeof(NZSStrings), OrderIndex = 71, Html = "GussetSplices", IsLeading = false)]
                [QuantitySpecifications("10 mm")]
                public Quantity ULBrace_Splice_t
                {
                    // The thickness is a Quantity passed through unchanged. Its 10 mm
                    // QuantitySpecifications text is metadata only and is not applied by the
                    // getter or the setter.
                    get { return mConnection.ULBrace_Splice_t; }
                    set
                    {
                        if (mConnection.ULBrace_Splice_t == value) return;
                        mConnection.ULBrace_Splice_t = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisibleAttribute(502)]
                public bool IsVisibleULBrace_Splice_t
                {
                    get { return mConnection.IsActive(502); }
                }
                #endregion

                #region ULBrace_Splice_Bolts_bolt_HT
                /// <summary>
                /// The splice hole type at 503, OrderIndex 72, comes after the thickness rather
                /// than beside the splice bolt at 495 (OrderIndex 64). As a result, the splice bolt
                /// inputs are not next to each other in display order.
                /// </summary>
                [PropertyAttribute(503, nameof(NZSStrings.LABEL_SER_00000023), typeof(NZSStrings), OrderIndex = 72, Html = "HoleSlotAllCodes", IsLeading = false)]
                public int ULBrace_Splice_Bolts_bolt_HT
                {
                    get { return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_HT); }
                    set
                    {
                        if (mConnection.ULBrace_Splice_Bolts_bolt_HT == (HoleTypes)value) return;
                        mConnection.ULBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                        NotifyPropertiesChanged();
                    }
                }

                /// <summary>
                /// This list repeats the claw hole-type list at id 488. If choices are added or
                /// reordered in one, the other needs the same change for the two plates to offer
                /// the same options.
                /// </summary>
                [PropertyValuesAttribute(503)]
                public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_HTList { 
                    get {
                        return new[]
                        {
                            new DisplayedKeyValuePair<int>((int) HoleTypes.Standard, NZSStrings.DROPDOWN_CAR_0000000B),
                            new DisplayedKeyValuePair<int>((int) HoleTypes.Oversize, NZSStrings.DROPDOWN_CAR_0000000C),
                            new DisplayedKeyValuePair<int>((int) HoleTypes.ShortSlot, NZSStrings.DROPDOWN_CAR_0000000D),
                            new DisplayedKeyValuePair<int>((int) HoleTypes.LongSlot, NZSStrings.DROPDOWN_CAR_0000000E),
                        };
                    }
                }

                [PropertyVisibleAttribute(503)]
                public bool IsVisibleULBrace_Splice_Bolts_bolt_HT
                {
                    get { return mConnection.IsActive(503); }
                }
                #endregion

                #region ULBrace_Splice_Bolts_bolt_VertSlot
                [PropertyAttribute(504, nameof(NZSStrings.LABEL_SER_00000024), typeof(NZSStrings), OrderIndex = 73, Html = "HoleSlotAllCodes", IsLeading = false)]
                public int ULBrace_Splice_Bolts_bolt_VertSlot
                {
                    get { return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_VertSlot); }
                    set
                    {
                        if (mConnection.ULBrace_Splice_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                        mConnection.ULBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }

                /// <summary>
                /// This mirrors the claw slot-direction list at id 489.
                /// </summary>
                [PropertyValuesAttribute(504)]
                public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_VertSlotList { 
                    get {
                        // Perpendicular is listed first here as in the claw list at 489, so both
                        // inputs offer the same two keys in the same order.
                        return new[]
                        {
                            new DisplayedKeyValuePair<int>((int) SlotDirection.Perpendicular, NZSStrings.DROPDOWN_CAR_00000060),
                            new DisplayedKeyValuePair<int>((int) SlotDirection.Parallel, NZSStrings.DROPDOWN_CAR_0000005F),
                        };
                    }
                }

                [PropertyVisibleAttribute(504)]
                public bool IsVisibleULBrace_Splice_Bolts_bolt_VertSlot
                {
                    get { return mConnection.IsActive(504); }
                }
                #endregion

                #region ULBrace_Splice_Double
                /// <summary>
                /// This is a plain bool toggle. Because of the equality guard, setting it to its
                /// current state raises nothing.
                /// </summary>
                [PropertyAttribute(505, nameof(NZSStrings.LABEL_CAR_0000013A), typeof(NZSStrings), OrderIndex = 74, Html = "GussetSplices", IsLeading = false)]
                public bool ULBrace_Splice_Double
                {
                    // The bool reaches the editor unchanged, so no cast or list is needed, unlike
                    // the enum inputs.
                    get { return mConnection.ULBrace_Splice_Double; }
                    set
                    {
                        if (mConnection.ULBrace_Splice_Double == value) return;
                        mConnection.ULBrace_Splice_Double = value;
                        NotifyPropertiesChanged();
                    }
                }

                [PropertyVisibleAttribute(505)]
                public bool IsVisibleULBrace_Splice_Double
                {
                    get { return mConnection.IsActive(505); }
                }
                #endregion

                #region ULBrace_Splice_Ecc
                /// <summary>
                /// Id 506 with OrderIndex 75 closes both the zone's id run and its OrderIndex run.
                /// A new splice input after it would take 507 and 76 to keep the id minus 431
                /// relation.
                /// </summary>
                [PropertyAttribute(506, nameof(NZSStrings.LABEL_SER_00000020), typeof(NZSStrings), OrderIndex = 75, Html = "ConnEccCBB", IsLeading = false)]
                [QuantitySpecifications("0.0 mm")]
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

                [PropertyVisibleAttribute(506)]
                public bool IsVisibleULBrace_Splice_Ecc
                {
                    get { return mConnection.IsActive(506); }
                }
                #endregion
            #endregion
        } // Zone16

        [PropertyGroup(nameof(NZSStrings.LABEL_CAR_00000037), typeof(NZSStrings), 0, 1)]
        [PropertyGroup(nameof(NZSStrings.LABEL_CAR_0000016D), typeof(NZSStrings), 2, 17)]
        [PropertyGroup(nameof(NZSStrings.LABEL_SER_0000006D), typeof(NZSStrings), 18, 19)]
        [PropertyGroup(nameof(NZSStrings.LABEL_SER_0000006E), typeof(NZSStrings), 20, 23)]
        [PropertyGroup(nameof(NZSStrings.LABEL_SER_00000067), typeof(NZSStrings), 24, 36)]
        [PropertyGroup(nameof(NZSStrings.LABEL_SER_0000006F), typeof(NZSStrings), 37, 49)]
        private partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
        {
            /// <summary>
            /// Zone17 keeps its own reference to the connection and the database, separate from
            /// Zone16.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Both references are readonly, so they can be set only in a field initializer or a
            /// constructor. Zone 17's PropertyGroup ranges, from 0 to 1 through 37 to 49, cover
            /// OrderIndex 0 to 49 without a gap.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            #region Field 474: U1/U2 Posts and clamping bolts connection, o e.g. redholes @75Braces cleat/posts

                #region ULColCnx_SP_Material
                /// <summary>
                /// These factories are declared per article kind (material, bolt, weld, section).
                /// Each field gets its own instance, even where two fields share a type.
                /// </summary>
                private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULColCnx_SP_Material;
                #endregion

                #region ULColCnx_SP_BP_bolts_bolt
                /// <summary>
                /// Typed to Bolt and BoltFilter, like the bolt factories of zone 20.
                /// </summary>
                private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_SP_BP_bolts_bolt;
                #endregion

                #region ULColCnx_SP_SP_welds_Weld
                /// <summary>
                /// Zone 17 declares four weld factories: SP_SP, DW_BP, CA_SP and CA_BP. There is
                /// one per weld input, each a separate instance of the same Weld and WeldFilter
                /// type.
                /// </summary>
                private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_SP_SP_welds_Weld;
                #endregion

                #region ULColCnx_DW_BP_welds_Weld
                private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_DW_BP_welds_Weld;
                #endregion
            #endregion

            #region Field 476: Beam LHS U3 post angles

                #region ULColCnx_CA_Angle
                /// <summary>
                /// The angle factory is typed to Section and SectionFilter, the same types zone 20
                /// uses for its claw angle and end tee lists.
                /// </summary>
                private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULColCnx_CA_Angle;
                #endregion

                #region ULColCnx_CA_Material
                private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULColCnx_CA_Material;
                #endregion

                #region ULColCnx_CA_SP_bolts_bolt
                private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_CA_SP_bolts_bolt;
                #endregion

                #region ULColCnx_CA_SP_welds_Weld
                private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_CA_SP_welds_Weld;
                #endregion

                #region ULColCnx_CA_BP_bolts_bolt
                /// <summary>
                /// The CA_SP and CA_BP bolt inputs each get their own bolt factory, separate from
                /// the SP_BP one above.
                /// </summary>
                private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_CA_BP_bolts_bolt;
                #endregion

                #region ULColCnx_CA_BP_welds_Weld
                private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_CA_BP_welds_Weld;
                #endregion
            #endregion
        } // Zone17
    } // class GPlateCBB_VM
} // NZSConnectionDesignVM.Connections
