/*
 * Shows the weld, clip-angle, eccentricity and bolt-layout inputs of one zone of the GPlateBP
 * connection as editable fields. Every field passes straight through to mConnection, so this view
 * model keeps no copies and the connection remains the only store. A setter writes only when the
 * new value differs, and only then calls NotifyPropertiesChanged. Most Property ids have a
 * PropertyVisible partner that asks mConnection.IsActive with the same id. The four enum-backed
 * fields are exposed as int and also get a PropertyValues list of integer keys for a dropdown.
 */
using System;
using System.Runtime.CompilerServices;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using GBConnectionDesign;
using GBConnectionDesign.Connections;
using Boolean = System.Boolean;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        #region ZONE 12 VIEWMODEL
        private partial class GPlateBP_VM_Zone12 : RegionZoneViewModel
        
        {
            /// <summary>
            /// Property ids here run from 284 to 312, and OrderIndex is always the id minus 270.
            /// For example, 284 sorts at 14 and 312 at 42. Keep that offset when a field is
            /// inserted, so the sort order follows the id order.
            /// </summary>
            [Property(284, "LABEL_RCL_000001B5", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 14, Html = @"FilletWeld", IsLeading = false)]
            public string ULColCnx_SP_SP_welds_Weld
            {
                // The getter reads mConnection on every call, so a value changed elsewhere on the
                // connection shows up at the next read without any sync step here.
                get { return mConnection.ULColCnx_SP_SP_welds_Weld; }
                // Strings compare by value, so re-entering the same weld text returns before the
                // write and sends no notification. Setting null over a stored null does the same.
                // Only a real change writes and notifies.
                set { if (mConnection.ULColCnx_SP_SP_welds_Weld == value) return; mConnection.ULColCnx_SP_SP_welds_Weld = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(284)]
            public bool IsVisibleULColCnx_SP_SP_welds_Weld
            {
                // Visibility is not stored here; it is asked of the connection each time by the
                // same id as the Property attribute. If the IDs are mismatched, the field shows or
                // hides under the wrong rule.
                get { return mConnection.IsActive(284); }
            }
            /// <summary>
            /// LABEL_RCL_000001A7 is used again at id 305 for the CA_SP weld size, just as
            /// LABEL_RCL_000001B5 appears at both 284 and 304. These fields differ only by id and
            /// by their backing member.
            /// </summary>
            [Property(285, "LABEL_RCL_000001A7", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 15, Html = @"FilletWeld", IsLeading = false)]
            public int ULColCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.ULColCnx_SP_SP_welds_Weld_D; }
                // Ints compare by value, so an unchanged size returns early. No range is checked
                // here, so zero or a negative size passes straight to the connection.
                set { if (mConnection.ULColCnx_SP_SP_welds_Weld_D == value) return; mConnection.ULColCnx_SP_SP_welds_Weld_D = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(285)]
            public bool IsVisibleULColCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(285); }
            }
            /// <summary>
            /// The same label key LABEL_RCL_000001B0 is reused by ULColCnx_CA_Eccentricity with id
            /// 292. The two are told apart only by their IDs, not by their text.
            /// </summary>
            [Property(286, "LABEL_RCL_000001B0", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 16, Html = @"ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity ULColCnx_SP_Eccentricity
            {
                // The value travels as a Quantity in both directions, with no conversion here. Its
                // attribute carries the specification string "0.0 in".
                get { return mConnection.ULColCnx_SP_Eccentricity; }
                set { if (mConnection.ULColCnx_SP_Eccentricity == value) return; mConnection.ULColCnx_SP_Eccentricity = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(286)]
            public bool IsVisibleULColCnx_SP_Eccentricity
            {
                get { return mConnection.IsActive(286); }
            }
            /// <summary>
            /// The DW_BP weld text and size (ids 287 and 288) have their own label keys, 1B6 and
            /// 1B7. The SP and CA_SP weld pairs instead share 1B5 and 1A7.
            /// </summary>
            [Property(287, "LABEL_RCL_000001B6", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 17, Html = @"FilletWeld", IsLeading = false)]
            public string ULColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.ULColCnx_DW_BP_welds_Weld; }
                set { if (mConnection.ULColCnx_DW_BP_welds_Weld == value) return; mConnection.ULColCnx_DW_BP_welds_Weld = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(287)]
            public bool IsVisibleULColCnx_DW_BP_welds_Weld
            {
                // IsActive is called with the literal 287. If the Property id above changes and
                // this one does not, visibility stays tied to the old id.
                get { return mConnection.IsActive(287); }
            }
            [Property(288, "LABEL_RCL_000001B7", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 18, Html = @"FilletWeld", IsLeading = false)]
            public int ULColCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.ULColCnx_DW_BP_welds_Weld_D; }
                set { if (mConnection.ULColCnx_DW_BP_welds_Weld_D == value) return; mConnection.ULColCnx_DW_BP_welds_Weld_D = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(288)]
            public bool IsVisibleULColCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.IsActive(288); }
            }
            /// <summary>
            /// The clip-angle fields start here at id 289. The angle is held as a string, so
            /// whatever text the editor accepts reaches the connection unchanged.
            /// </summary>
            [Property(289, "LABEL_RCL_00000057", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 19, Html = @"AnglesG", IsLeading = false)]
            public string ULColCnx_CA_Angle
            {
                get { return mConnection.ULColCnx_CA_Angle; }
                set { if (mConnection.ULColCnx_CA_Angle == value) return; mConnection.ULColCnx_CA_Angle = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(289)]
            public bool IsVisibleULColCnx_CA_Angle
            {
                get { return mConnection.IsActive(289); }
            }
            [Property(290, "LABEL_RCL_0000001F", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 20, Html = @"Material", IsLeading = false)]
            public string ULColCnx_CA_Material
            {
                // Material is a string as well. The equality test makes re-choosing the current
                // material a no-op, with no write and no notification.
                get { return mConnection.ULColCnx_CA_Material; }
                set { if (mConnection.ULColCnx_CA_Material == value) return; mConnection.ULColCnx_CA_Material = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(290)]
            public bool IsVisibleULColCnx_CA_Material
            {
                get { return mConnection.IsActive(290); }
            }
            [Property(291, "LABEL_RCL_000001B8", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 21, Html = @"BraceLSOS", IsLeading = false)]
            public bool ULColCnx_CA_LongSideOnSupport
            {
                // A plain bool field, so the setter writes and notifies only when the flag
                // actually flips.
                get { return mConnection.ULColCnx_CA_LongSideOnSupport; }
                set { if (mConnection.ULColCnx_CA_LongSideOnSupport == value) return; mConnection.ULColCnx_CA_LongSideOnSupport = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(291)]
            public bool IsVisibleULColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.IsActive(291); }
            }
            [Property(292, "LABEL_RCL_000001B0", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 22, Html = @"ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity ULColCnx_CA_Eccentricity
            {
                // This shares its label and Html value with ULColCnx_SP_Eccentricity at 286, but
                // it reads and writes the separate CA member.
                get { return mConnection.ULColCnx_CA_Eccentricity; }
                set { if (mConnection.ULColCnx_CA_Eccentricity == value) return; mConnection.ULColCnx_CA_Eccentricity = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(292)]
            public bool IsVisibleULColCnx_CA_Eccentricity
            {
                get { return mConnection.IsActive(292); }
            }
            /// <summary>
            /// The connection stores ConnectionTypes, but the editor works with int. The getter
            /// turns the enum into its number with Convert.ToInt32, and the setter casts the chosen
            /// int back.
            /// </summary>
            [Property(293, "LABEL_RCL_000001B9", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 23, Html = @"boltedWelded", IsLeading = false)]
            public int ULColCnx_CA_WeldedToSupport
            {
                get { return Convert.ToInt32(mConnection.ULColCnx_CA_WeldedToSupport); }
                // The int-to-ConnectionTypes cast does not check that the value names a member, so
                // only the list below keeps choices to known values. For example, picking the
                // entry keyed 2 compares 2 with the stored value cast to int, and if they differ,
                // stores (ConnectionTypes)2 and notifies.
                set { if ((int)mConnection.ULColCnx_CA_WeldedToSupport == value) return; mConnection.ULColCnx_CA_WeldedToSupport = (SteelFrameConnectionElements.ConnectionTypes)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// PropertyValues(293) ties this list to the field with id 293 as its dropdown source.
            /// The entries are keyed by the literal integers 1 and 2, not by named enum members, so
            /// those numbers must match what the setter casts to ConnectionTypes.
            /// </summary>
            [PropertyValues(293)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_WeldedToSupportList
            {
                get
                {
                    // A new array is built on every read, so nothing is cached and each caller
                    // gets its own copy.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(1, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000089),
                        new DisplayedKeyValuePair<int>(2, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_0000008A),
                      
                    };
                }
            }
            [PropertyVisible(293)]
            public bool IsVisibleULColCnx_CA_WeldedToSupport
            {
                get { return mConnection.IsActive(293); }
            }
            /// <summary>
            /// The gage carries the specification "5.5 in". The bolt spacings below carry "3.0 in"
            /// in both the SP and the BP groups.
            /// </summary>
            [Property(294, "LABEL_RCL_000001BA", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 24, Html = @"BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity ULColCnx_CA_Gage
            {
                get { return mConnection.ULColCnx_CA_Gage; }
                set { if (mConnection.ULColCnx_CA_Gage == value) return; mConnection.ULColCnx_CA_Gage = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(294)]
            public bool IsVisibleULColCnx_CA_Gage
            {
                get { return mConnection.IsActive(294); }
            }
            /// <summary>
            /// Row and column counts are plain ints with no bound checked here, so zero or negative
            /// counts are passed to the connection as they are.
            /// </summary>
            [Property(295, "LABEL_RCL_00000060", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 25, Html = @"BoltsGroup", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.ULColCnx_CA_SP_bolts_nrow; }
                set { if (mConnection.ULColCnx_CA_SP_bolts_nrow == value) return; mConnection.ULColCnx_CA_SP_bolts_nrow = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(295)]
            public bool IsVisibleULColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.IsActive(295); }
            }
            [Property(296, "LABEL_RCL_0000005F", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 26, Html = @"BoltsGroup", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.ULColCnx_CA_SP_bolts_ncol; }
                set { if (mConnection.ULColCnx_CA_SP_bolts_ncol == value) return; mConnection.ULColCnx_CA_SP_bolts_ncol = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(296)]
            public bool IsVisibleULColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.IsActive(296); }
            }
            [Property(297, "LABEL_RCL_00000061", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 27, Html = @"BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.ULColCnx_CA_SP_bolts_spaH; }
                set { if (mConnection.ULColCnx_CA_SP_bolts_spaH == value) return; mConnection.ULColCnx_CA_SP_bolts_spaH = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(297)]
            public bool IsVisibleULColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.IsActive(297); }
            }
            /// <summary>
            /// The SP edge distances at 299 and 300 carry "1.5 in". The BP edge distances at 311
            /// and 312 carry "1.25 in", which is the only attribute where the two mirrored groups
            /// differ.
            /// </summary>
            [Property(298, "LABEL_RCL_00000062", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 28, Html = @"BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.ULColCnx_CA_SP_bolts_spaV; }
                set { if (mConnection.ULColCnx_CA_SP_bolts_spaV == value) return; mConnection.ULColCnx_CA_SP_bolts_spaV = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(298)]
            public bool IsVisibleULColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.IsActive(298); }
            }
            [Property(299, "LABEL_RCL_000001BB", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 29, Html = @"BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULColCnx_CA_SP_Leh
            {
                get { return mConnection.ULColCnx_CA_SP_Leh; }
                set { if (mConnection.ULColCnx_CA_SP_Leh == value) return; mConnection.ULColCnx_CA_SP_Leh = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(299)]
            public bool IsVisibleULColCnx_CA_SP_Leh
            {
                get { return mConnection.IsActive(299); }
            }
            [Property(300, "LABEL_RCL_000001BC", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 30, Html = @"BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULColCnx_CA_SP_Lev
            {
                get { return mConnection.ULColCnx_CA_SP_Lev; }
                set { if (mConnection.ULColCnx_CA_SP_Lev == value) return; mConnection.ULColCnx_CA_SP_Lev = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(300)]
            public bool IsVisibleULColCnx_CA_SP_Lev
            {
                get { return mConnection.IsActive(300); }
            }
            [Property(301, "LABEL_RCL_0000005D", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 31, Html = @"Bolt", IsLeading = false)]
            public string ULColCnx_CA_SP_bolts_bolt
            {
                // The bolt is chosen by its string name, compared with string equality before the
                // write.
                get { return mConnection.ULColCnx_CA_SP_bolts_bolt; }
                set { if (mConnection.ULColCnx_CA_SP_bolts_bolt == value) return; mConnection.ULColCnx_CA_SP_bolts_bolt = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(301)]
            public bool IsVisibleULColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.IsActive(301); }
            }
            /// <summary>
            /// Hole type follows the same int-over-enum pattern as the welded choices. Its list
            /// keys, however, come from the HoleTypes members themselves, so they follow the enum
            /// values if those change.
            /// </summary>
            [Property(302, "LABEL_RCL_000001A2", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 32, Html = @"HTSlot", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULColCnx_CA_SP_bolts_bolt_HT); }
                // The stored value is cast to int only for the comparison. After that the incoming
                // int is cast to HoleTypes without a range check, the same as in the other
                // enum-backed setters.
                set { if ((int)mConnection.ULColCnx_CA_SP_bolts_bolt_HT == value) return; mConnection.ULColCnx_CA_SP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value; NotifyPropertiesChanged(); }
            }
            [PropertyValues(302)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // The four entries appear in the order Standard, Oversize, ShortSlot,
                    // LongSlot, and this array order is the order the editor receives.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard,GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000018),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize,GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000019),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot,GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_0000001A),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot,GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_0000001B),
                      
                    };
                }
            }
            [PropertyVisible(302)]
            public bool IsVisibleULColCnx_CA_SP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(302); }
            }
            /// <summary>
            /// The slot direction maps to SlotDirection. As with hole type, its keys are taken from
            /// the enum members, not from literal numbers.
            /// </summary>
            [Property(303, "LABEL_RCL_000001A3", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 33, Html = @"HTSlot", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot); }
                set { if ((int)mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot == value) return; mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value; NotifyPropertiesChanged(); }
            }
            [PropertyValues(303)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Horizontal comes before Vertical, but their label keys run the other way
                    // (…12, then …11). Each entry's text is tied to its key, not to its position.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal,GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000012),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical,GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000011),
                      
                    };
                }
            }
            [PropertyVisible(303)]
            public bool IsVisibleULColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(303); }
            }
            /// <summary>
            /// These CA_SP weld fields sit at OrderIndex 34 and 35, after the CA_SP bolt fields.
            /// They therefore sort between the slot direction and the welded-to-beam choice.
            /// </summary>
            [Property(304, "LABEL_RCL_000001B5", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 34, Html = @"FilletWeld", IsLeading = false)]
            public string ULColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.ULColCnx_CA_SP_welds_Weld; }
                set { if (mConnection.ULColCnx_CA_SP_welds_Weld == value) return; mConnection.ULColCnx_CA_SP_welds_Weld = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(304)]
            public bool IsVisibleULColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.IsActive(304); }
            }
            [Property(305, "LABEL_RCL_000001A7", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 35, Html = @"FilletWeld", IsLeading = false)]
            public int ULColCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.ULColCnx_CA_SP_welds_Weld_D; }
                set { if (mConnection.ULColCnx_CA_SP_welds_Weld_D == value) return; mConnection.ULColCnx_CA_SP_welds_Weld_D = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(305)]
            public bool IsVisibleULColCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(305); }
            }
            /// <summary>
            /// This offers the same two-entry ConnectionTypes choice as WeldedToSupport, with the
            /// same keys 1 and 2 and the same dropdown text. The two fields are told apart only by
            /// ids 293 and 306.
            /// </summary>
            [Property(306, "LABEL_RCL_000001BD", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 36, Html = @"boltedWelded", IsLeading = false)]
            public int ULColCnx_CA_WeldedToBeam
            {
                get { return Convert.ToInt32(mConnection.ULColCnx_CA_WeldedToBeam); }
                set { if ((int)mConnection.ULColCnx_CA_WeldedToBeam == value) return; mConnection.ULColCnx_CA_WeldedToBeam = (SteelFrameConnectionElements.ConnectionTypes)value; NotifyPropertiesChanged(); }
            }
            [PropertyValues(306)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_WeldedToBeamList
            {
                get
                {
                    // Like the WeldedToSupport list, this array is built again on every read. The
                    // two lists share nothing, so changing the choices means editing both.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(1, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000089),
                        new DisplayedKeyValuePair<int>(2, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_0000008A),
                      
                    };
                }
            }
            [PropertyVisible(306)]
            public bool IsVisibleULColCnx_CA_WeldedToBeam
            {
                get { return mConnection.IsActive(306); }
            }
            /// <summary>
            /// This BP bolt group mirrors the SP group at IDs 295–300 with the same label keys.
            /// Keep the two in step when the layout fields change.
            /// </summary>
            [Property(307, "LABEL_RCL_00000060", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 37, Html = @"BoltsGroup", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_nrow
            {
                // These getters and setters touch the BP members of mConnection, which are
                // separate from the SP members. Editing one bolt group leaves the other unchanged.
                get { return mConnection.ULColCnx_CA_BP_bolts_nrow; }
                set { if (mConnection.ULColCnx_CA_BP_bolts_nrow == value) return; mConnection.ULColCnx_CA_BP_bolts_nrow = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(307)]
            public bool IsVisibleULColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.IsActive(307); }
            }
            [Property(308, "LABEL_RCL_0000005F", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 38, Html = @"BoltsGroup", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.ULColCnx_CA_BP_bolts_ncol; }
                set { if (mConnection.ULColCnx_CA_BP_bolts_ncol == value) return; mConnection.ULColCnx_CA_BP_bolts_ncol = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(308)]
            public bool IsVisibleULColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.IsActive(308); }
            }
            [Property(309, "LABEL_RCL_00000061", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 39, Html = @"BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULColCnx_CA_BP_bolts_spaH
            {
                // Horizontal spacing for the BP group. The equality test means re-entering the
                // same Quantity causes no write and no notification.
                get { return mConnection.ULColCnx_CA_BP_bolts_spaH; }
                set { if (mConnection.ULColCnx_CA_BP_bolts_spaH == value) return; mConnection.ULColCnx_CA_BP_bolts_spaH = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(309)]
            public bool IsVisibleULColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.IsActive(309); }
            }
            [Property(310, "LABEL_RCL_00000062", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 40, Html = @"BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.ULColCnx_CA_BP_bolts_spaV; }
                set { if (mConnection.ULColCnx_CA_BP_bolts_spaV == value) return; mConnection.ULColCnx_CA_BP_bolts_spaV = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(310)]
            public bool IsVisibleULColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.IsActive(310); }
            }
            /// <summary>
            /// The BP edge distances carry "1.25 in", where the SP group at 299 and 300 carries
            /// "1.5 in". This is the one place the mirrored groups differ.
            /// </summary>
            [Property(311, "LABEL_RCL_000001BB", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 41, Html = @"BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity ULColCnx_CA_BP_Leh
            {
                get { return mConnection.ULColCnx_CA_BP_Leh; }
                set { if (mConnection.ULColCnx_CA_BP_Leh == value) return; mConnection.ULColCnx_CA_BP_Leh = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(311)]
            public bool IsVisibleULColCnx_CA_BP_Leh
            {
                get { return mConnection.IsActive(311); }
            }
            [Property(312, "LABEL_RCL_000001BC", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 42, Html = @"BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity ULColCnx_CA_BP_Lev
            {
                // This is the last field of the zone, at id 312 and OrderIndex 42.
                get { return mConnection.ULColCnx_CA_BP_Lev; }
                // As in every setter here, the write to mConnection happens before
                // NotifyPropertiesChanged, so any listener that re-reads the property after the
                // notification sees the new value.
                set { if (mConnection.ULColCnx_CA_BP_Lev == value) return; mConnection.ULColCnx_CA_BP_Lev = value; NotifyPropertiesChanged(); }
            }
        }
        #endregion
    }
}
