/*
 * Exposes a fixed block of bolted claw and splice settings from a connection object to a property
 * editor, as one nested zone view model. Each field is a pass-through property that reads and
 * writes mConnection directly. Each field also has a visibility flag that asks
 * mConnection.IsActive with the field's own numeric id, and enum fields get an int-keyed dropdown
 * list tagged with that same id. Setters change the connection and call NotifyPropertiesChanged
 * only when the value differs. A second nested zone declares six property groups whose number
 * pairs abut from 0 to 49, and holds its own connection, database and article-factory fields.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework;
using ConnectionDesignFrameworkVM;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone12 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// The IDs 306 to 327 and OrderIndex values 55 to 76 run in step, one per field. A
            /// field added in the middle needs both its id and its OrderIndex placed so the
            /// sequence and the visibility IDs still line up.
            /// </summary>
            [PropertyAttribute(306, "LABEL_PLT_NCOL", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBrace_Claw_Bolts_nrow
            {
                // Reads straight from mConnection with no local copy, so the editor always shows
                // the connection's current value even if something else changed it.
                get { return mConnection.URBrace_Claw_Bolts_nrow; }
                // The equality check comes first, so writing the value already stored returns
                // early and raises no notification. The assignment comes before
                // NotifyPropertiesChanged, so anything reacting to the notification reads the new
                // value. No range check is made here: zero or a negative row count passes through
                // unchanged.
                set { if (mConnection.URBrace_Claw_Bolts_nrow == value)return; mConnection.URBrace_Claw_Bolts_nrow = value; base.NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// The 306 in PropertyVisible must match the id in the field's PropertyAttribute and
            /// the argument to IsActive. IsActive is asked again on every read, so the field can
            /// appear or vanish after any other setter's notification.
            /// </summary>
            [PropertyVisible(306)]
            public bool IsVisibleURBrace_Claw_Bolts_nrow { get { return mConnection.IsActive(306); } }

            /// <summary>
            /// A unit-bearing Quantity rather than a bare number; the QuantitySpecifications string
            /// carries its unit with it, here "100 mm".
            /// </summary>
            [PropertyAttribute(307, "LABEL_PLT_GAGE", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 56, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity URBrace_Claw_Gage
            {
                // Hands the connection's Quantity back as is; any unit conversion for display is
                // left to the editor.
                get { return mConnection.URBrace_Claw_Gage; }
                // Compares Quantity values with ==; only a differing value is written and
                // announced.
                set { if (mConnection.URBrace_Claw_Gage == value)return; mConnection.URBrace_Claw_Gage = value; base.NotifyPropertiesChanged(); }
            }
            [PropertyVisible(307)]
            public bool IsVisibleURBrace_Claw_Gage { get { return mConnection.IsActive(307); } }

            /// <summary>
            /// Shares the BoltsGroupAS Html key with the other claw bolt fields, while the hole
            /// fields use HoleSlotAllCodes and the eccentricity uses ConnEccCBB.
            /// </summary>
            [PropertyAttribute(308, "LABEL_PLT_SPACING", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 57, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity URBrace_Claw_Bolts_spaV
            {
                get { return mConnection.URBrace_Claw_Bolts_spaV; }
                // Same compare, assign, notify order as every other setter in this zone.
                set { if (mConnection.URBrace_Claw_Bolts_spaV == value)return; mConnection.URBrace_Claw_Bolts_spaV = value; base.NotifyPropertiesChanged(); }
            }
            [PropertyVisible(308)]
            public bool IsVisibleURBrace_Claw_Bolts_spaV { get { return mConnection.IsActive(308); } }

            /// <summary>
            /// The connection stores a HoleTypes enum, but the field is exposed as an int so the
            /// editor can match it against the int keys of the PropertyValues(309) list.
            /// </summary>
            [PropertyAttribute(309, "LABEL_SLOT_HTYPE", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 58, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 gives the enum's numeric value, which is the same number used as
                // a key in the list below, so the editor can find the current entry.
                get { return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_HT); }
                // The stored enum is cast to int to compare with the incoming int. The int is then
                // cast back to HoleTypes. A C# cast accepts any int without throwing, so only the
                // list limits which values the editor offers.
                set { if ((int)mConnection.URBrace_Claw_Bolts_bolt_HT == value)return; mConnection.URBrace_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value; base.NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// PropertyValues(309) ties this list to the field with id 309; the key of each pair is
            /// what the setter receives.
            /// </summary>
            [PropertyValues(309)]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read, so no caller can change a shared list.
                    // Selecting the Oversize entry passes (int)HoleTypes.Oversize to the setter,
                    // which casts it back to that same member.
                    return new DisplayedKeyValuePair<int>[]
                  {
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard,ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SLOT_HTYPE_STANDARD),
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize,ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SLOT_HTYPE_OVERSIZE),
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot,ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SLOT_HTYPE_SHORTSLOT),
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot,ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SLOT_HTYPE_LONGSLOT)
                  };
                }
            }
            /// <summary>
            /// Shown or hidden together with the 309 field and its list, since all three use the
            /// same id.
            /// </summary>
            [PropertyVisible(309)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_HT { get { return mConnection.IsActive(309); } }

            /// <summary>
            /// Same int-over-enum pattern as the hole type, here for SlotDirection; its list
            /// carries id 310.
            /// </summary>
            [PropertyAttribute(310, "LABEL_SLOT_VDIR", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 59, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Claw_Bolts_bolt_VertSlot
            {
                // The numeric value of the stored SlotDirection, matching one of the two keys
                // offered below.
                get { return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_VertSlot); }
                // Casts the int back to SlotDirection after the no-change check.
                set { if ((int)mConnection.URBrace_Claw_Bolts_bolt_VertSlot == value)return; mConnection.URBrace_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value; base.NotifyPropertiesChanged(); }
            }
            [PropertyValues(310)]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Only Horizontal and Vertical are offered. Choosing Vertical sends
                    // (int)SlotDirection.Vertical to the setter, and the getter then returns that
                    // same number.
                    return new DisplayedKeyValuePair<int>[]
                  {
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal,ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SLOT_VDIR_HORIZONTL),
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical,ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SLOT_VDIR_VERTICAL)
                  };
                }
            }
            [PropertyVisible(310)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_VertSlot { get { return mConnection.IsActive(310); } }

            /// <summary>
            /// Claw edge distance with a 40 mm specification, under the bolt group Html key.
            /// </summary>
            [PropertyAttribute(311, "LABEL_PLT_LEH", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 60, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity URBrace_Claw_Leh
            {
                get { return mConnection.URBrace_Claw_Leh; }
                set { if (mConnection.URBrace_Claw_Leh == value)return; mConnection.URBrace_Claw_Leh = value; base.NotifyPropertiesChanged(); }
            }
            [PropertyVisible(311)]
            public bool IsVisibleURBrace_Claw_Leh { get { return mConnection.IsActive(311); } }

            /// <summary>
            /// The second claw edge distance, also specified as 40 mm. Its label key
            /// LABEL_PLT_CLAW_LEV differs from the splice's LABEL_PLT_LEV.
            /// </summary>
            [PropertyAttribute(312, "LABEL_PLT_CLAW_LEV", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 61, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity URBrace_Claw_Lev
            {
                get { return mConnection.URBrace_Claw_Lev; }
                set { if (mConnection.URBrace_Claw_Lev == value)return; mConnection.URBrace_Claw_Lev = value; base.NotifyPropertiesChanged(); }
            }
            [PropertyVisible(312)]
            public bool IsVisibleURBrace_Claw_Lev { get { return mConnection.IsActive(312); } }

            /// <summary>
            /// Claw eccentricity, specified as 0.0 mm and keyed to ConnEccCBB; it is the claw
            /// counterpart of the splice eccentricity at id 327.
            /// </summary>
            [PropertyAttribute(313, "LABEL_PLT_CBB_ECC", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 62, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity URBrace_Claw_Ecc
            {
                get { return mConnection.URBrace_Claw_Ecc; }
                set { if (mConnection.URBrace_Claw_Ecc == value)return; mConnection.URBrace_Claw_Ecc = value; base.NotifyPropertiesChanged(); }
            }
            [PropertyVisible(313)]
            public bool IsVisibleURBrace_Claw_Ecc { get { return mConnection.IsActive(313); } }

            /// <summary>
            /// Material is held as a string name rather than an enum, so no value list goes with
            /// it. The string == in the setter compares contents, and two nulls count as equal.
            /// </summary>
            [PropertyAttribute(314, "LABEL_PLT_MATERIAL", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 63, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URBrace_Splice_Material
            {
                get { return mConnection.URBrace_Splice_Material; }
                set { if (mConnection.URBrace_Splice_Material == value)return; mConnection.URBrace_Splice_Material = value; base.NotifyPropertiesChanged(); }
            }
            [PropertyVisible(314)]
            public bool IsVisibleURBrace_Splice_Material { get { return mConnection.IsActive(314); } }

            /// <summary>
            /// Another int-exposed enum, PlateComponentType, whose two choices come from the
            /// PropertyValues(315) list.
            /// </summary>
            [PropertyAttribute(315, "LABEL_PLT_PCT", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 64, Html = "PlateComponentType", IsLeading = false)]
            public int URBrace_Splice_PlatesComponentType
            {
                // Returns the enum's number so it lines up with the Generic and Shims keys below.
                get { return Convert.ToInt32(mConnection.URBrace_Splice_PlatesComponentType); }
                // Casts the incoming int to PlateComponentType once it differs from the stored
                // value.
                set { if ((int)mConnection.URBrace_Splice_PlatesComponentType == value)return; mConnection.URBrace_Splice_PlatesComponentType = (SteelFrameConnectionElements.PlateComponentType)value; base.NotifyPropertiesChanged(); }
            }
            [PropertyValues(315)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_PlatesComponentTypeList
            {
                get
                {
                    // Offers exactly two keys, Generic and Shims, each paired with a display
                    // string from ASStrings.
                    return new DisplayedKeyValuePair<int>[]
                  {
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.PlateComponentType.Generic,ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_PLT_PCT_NYCONDUIT),
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.PlateComponentType.Shims,ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_PLT_PCT_NQCONDUIT)
                  };
                }
            }
            [PropertyVisible(315)]
            public bool IsVisibleURBrace_Splice_PlatesComponentType { get { return mConnection.IsActive(315); } }

            /// <summary>
            /// Bolt chosen by string name, with the same string comparison rules as the material
            /// field.
            /// </summary>
            [PropertyAttribute(316, "LABEL_PLT_BOLT", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 65, Html = "BoltsAS", IsLeading = false)]
            public string URBrace_Splice_Bolts_bolt
            {
                get { return mConnection.URBrace_Splice_Bolts_bolt; }
                set { if (mConnection.URBrace_Splice_Bolts_bolt == value)return; mConnection.URBrace_Splice_Bolts_bolt = value; base.NotifyPropertiesChanged(); }
            }
            [PropertyVisible(316)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt { get { return mConnection.IsActive(316); } }

            /// <summary>
            /// Splice column count as a plain int; like every count here, it is stored without
            /// bounds checking.
            /// </summary>
            [PropertyAttribute(317, "LABEL_PLT_NCOL", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 66, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBrace_Splice_Bolts_ncol
            {
                get { return mConnection.URBrace_Splice_Bolts_ncol; }
                set { if (mConnection.URBrace_Splice_Bolts_ncol == value)return; mConnection.URBrace_Splice_Bolts_ncol = value; base.NotifyPropertiesChanged(); }
            }
            [PropertyVisible(317)]
            public bool IsVisibleURBrace_Splice_Bolts_ncol { get { return mConnection.IsActive(317); } }

            /// <summary>
            /// Splice row count; together with ncol it sizes the splice bolt group on the
            /// connection.
            /// </summary>
            [PropertyAttribute(318, "LABEL_PLT_NROW", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 67, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBrace_Splice_Bolts_nrow
            {
                get { return mConnection.URBrace_Splice_Bolts_nrow; }
                set { if (mConnection.URBrace_Splice_Bolts_nrow == value)return; mConnection.URBrace_Splice_Bolts_nrow = value; base.NotifyPropertiesChanged(); }
            }
            [PropertyVisible(318)]
            public bool IsVisibleURBrace_Splice_Bolts_nrow { get { return mConnection.IsActive(318); } }

            /// <summary>
            /// The splice has separate horizontal and vertical spacings, each specified as 70 mm,
            /// while the claw exposes only a vertical spacing and a gage.
            /// </summary>
            [PropertyAttribute(319, "LABEL_PLT_SPACING", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 68, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity URBrace_Splice_Bolts_spaH
            {
                get { return mConnection.URBrace_Splice_Bolts_spaH; }
                set { if (mConnection.URBrace_Splice_Bolts_spaH == value)return; mConnection.URBrace_Splice_Bolts_spaH = value; base.NotifyPropertiesChanged(); }
            }
            [PropertyVisible(319)]
            public bool IsVisibleURBrace_Splice_Bolts_spaH { get { return mConnection.IsActive(319); } }

            /// <summary>
            /// Vertical splice spacing, 70 mm specification, id 320.
            /// </summary>
            [PropertyAttribute(320, "LABEL_PLT_SV", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 69, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity URBrace_Splice_Bolts_spaV
            {
                get { return mConnection.URBrace_Splice_Bolts_spaV; }
                set { if (mConnection.URBrace_Splice_Bolts_spaV == value)return; mConnection.URBrace_Splice_Bolts_spaV = value; base.NotifyPropertiesChanged(); }
            }
            [PropertyVisible(320)]
            public bool IsVisibleURBrace_Splice_Bolts_spaV { get { return mConnection.IsActive(320); } }

            /// <summary>
            /// Splice edge distances mirror the claw ones at 40 mm, on ids 321 and 322.
            /// </summary>
            [PropertyAttribute(321, "LABEL_PLT_LEH", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 70, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity URBrace_Splice_Leh
            {
                get { return mConnection.URBrace_Splice_Leh; }
                set { if (mConnection.URBrace_Splice_Leh == value)return; mConnection.URBrace_Splice_Leh = value; base.NotifyPropertiesChanged(); }
            }
            [PropertyVisible(321)]
            public bool IsVisibleURBrace_Splice_Leh { get { return mConnection.IsActive(321); } }

            [PropertyAttribute(322, "LABEL_PLT_LEV", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 71, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity URBrace_Splice_Lev
            {
                get { return mConnection.URBrace_Splice_Lev; }
                set { if (mConnection.URBrace_Splice_Lev == value)return; mConnection.URBrace_Splice_Lev = value; base.NotifyPropertiesChanged(); }
            }
            [PropertyVisible(322)]
            public bool IsVisibleURBrace_Splice_Lev { get { return mConnection.IsActive(322); } }

            /// <summary>
            /// Splice plate thickness with a 10 mm specification, grouped under the GussetSplices
            /// Html key.
            /// </summary>
            [PropertyAttribute(323, "LABEL_PLT_T", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 72, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity URBrace_Splice_t
            {
                get { return mConnection.URBrace_Splice_t; }
                set { if (mConnection.URBrace_Splice_t == value)return; mConnection.URBrace_Splice_t = value; base.NotifyPropertiesChanged(); }
            }
            [PropertyVisible(323)]
            public bool IsVisibleURBrace_Splice_t { get { return mConnection.IsActive(323); } }

            /// <summary>
            /// Repeats the claw hole-type pattern for the splice bolts: the int field and its list
            /// both carry id 324.
            /// </summary>
            [PropertyAttribute(324, "LABEL_SLOT_HTYPE", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 73, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Splice_Bolts_bolt_HT
            {
                // Numeric value of the stored splice HoleTypes, matching the keys in the list
                // below.
                get { return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_HT); }
                // Unchanged values return early; otherwise the int is cast to HoleTypes and the
                // change is announced.
                set { if ((int)mConnection.URBrace_Splice_Bolts_bolt_HT == value)return; mConnection.URBrace_Splice_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value; base.NotifyPropertiesChanged(); }
            }
            [PropertyValues(324)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    // Builds the same four hole-type entries as the claw list, as a separate new
                    // array on each read.
                    return new DisplayedKeyValuePair<int>[]
                  {
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard,ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SLOT_HTYPE_STANDARD),
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize,ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SLOT_HTYPE_OVERSIZE),
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot,ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SLOT_HTYPE_SHORTSLOT),
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot,ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SLOT_HTYPE_LONGSLOT)
                  };
                }
            }
            [PropertyVisible(324)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt_HT { get { return mConnection.IsActive(324); } }

            /// <summary>
            /// Splice slot direction, int over SlotDirection, with id 325 shared by the field, list
            /// and flag.
            /// </summary>
            [PropertyAttribute(325, "LABEL_SLOT_VDIR", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 74, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Splice_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_VertSlot); }
                set { if ((int)mConnection.URBrace_Splice_Bolts_bolt_VertSlot == value)return; mConnection.URBrace_Splice_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value; base.NotifyPropertiesChanged(); }
            }
            [PropertyValues(325)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Builds the same two-entry list as the claw slot direction.
                    return new DisplayedKeyValuePair<int>[]
                  {
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal,ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SLOT_VDIR_HORIZONTL),
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical,ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SLOT_VDIR_VERTICAL)
                  };
                }
            }
            [PropertyVisible(325)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt_VertSlot { get { return mConnection.IsActive(325); } }

            /// <summary>
            /// A plain bool; the editor edits it without a value list, and the setter notifies only
            /// when it flips.
            /// </summary>
            [PropertyAttribute(326, "LABEL_CBB_COL_BRACE_SP_DOUBLE", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 75, Html = "GussetSplices", IsLeading = false)]
            public bool URBrace_Splice_Double
            {
                get { return mConnection.URBrace_Splice_Double; }
                set { if (mConnection.URBrace_Splice_Double == value)return; mConnection.URBrace_Splice_Double = value; base.NotifyPropertiesChanged(); }
            }
            [PropertyVisible(326)]
            public bool IsVisibleURBrace_Splice_Double { get { return mConnection.IsActive(326); } }

            /// <summary>
            /// Splice eccentricity, specified as 0.0 mm; it closes the run at id 327 and OrderIndex
            /// 76.
            /// </summary>
            [PropertyAttribute(327, "LABEL_PLT_CBB_ECC", typeof(ASConnectionDesign.LanguageStrings.ASStrings),
                OrderIndex = 76, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity URBrace_Splice_Ecc
            {
                get { return mConnection.URBrace_Splice_Ecc; }
                set { if (mConnection.URBrace_Splice_Ecc == value)return; mConnection.URBrace_Splice_Ecc = value; base.NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Last visibility flag of this zone; like the others, it is evaluated on each read
            /// rather than cached.
            /// </summary>
            [PropertyVisible(327)]
            public bool IsVisibleURBrace_Splice_Ecc { get { return mConnection.IsActive(327); } }
        }

        [PropertyGroup("LABEL_GRP_CL_GENERAL", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 0, 1)]
        [PropertyGroup("LABEL_GRP_CL_STIFFCLIP", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 2, 17)]
        [PropertyGroup("LABEL_GRP_CL_P3_BP_BO", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 18, 19)]
        [PropertyGroup("LABEL_GRP_CL_P3_BP_WT", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 20, 23)]
        [PropertyGroup("LABEL_GRP_CL_P3_SP", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 24, 36)]
        [PropertyGroup("LABEL_GRP_CL_COL_SP", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 37, 49)]
        private partial class GPlateCBB_VM_Zone13 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Readonly, so it can be assigned only during construction and then refers to the same
            /// IGPlateCBB connection for the zone's lifetime.
            /// </summary>
            private readonly ASConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// The connection database, readonly like the connection reference.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// The article factories are not readonly, so they can be assigned after construction.
            /// Each one pairs an article type with its filter type: two use Material, three Bolt,
            /// four Weld and one Section.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURColCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_DW_BP_welds_Weld;
            /// <summary>
            /// The only Section factory among the ten.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURColCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURColCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_CA_BP_welds_Weld;
        }
    }
}
