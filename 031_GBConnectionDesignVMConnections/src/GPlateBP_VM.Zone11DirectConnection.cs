/*
 * Exposes a block of brace connection settings, numbered 220 to 249, to a property editor through
 * the nested zone view model. Each value is read from and written straight to the shared
 * mConnection object. Every editable property carries a PropertyAttribute whose number also
 * appears on a PropertyVisible getter and, for choice fields, on a PropertyValues list, so that
 * number is the key joining label, visibility and options. Visibility comes from
 * mConnection.IsActive with that number on every read. Setters skip unchanged values and otherwise
 * write through and call NotifyPropertiesChanged. Enum-backed choices are exposed as int so they
 * can bind to the int keys of the option lists.
 */
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using GBConnectionDesign;
using General.Core;
using GBConnectionDesign.LanguageStrings;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using ConnectionDesignFrameworkVM;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {

        private partial class GPlateBP_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// The number 220 is the key shared with PropertyValues(220) and PropertyVisible(220)
            /// below. OrderIndex in this file always equals the property number minus 217: 220
            /// gives 3, 235 gives 18 and 249 gives 32. The rows therefore sort in the same order as
            /// their numbers.
            /// </summary>
            [PropertyAttribute(220, "LABEL_RCL_00000020", typeof(GBStrings), OrderIndex = 3, Html = "boltedWeldedDC", IsLeading = false)]
            public int ULBrace_DC_Welded
            {
                // Convert.ToInt32 on the enum yields its underlying number. ConnectionTypes.Bolted
                // thus becomes the same int the option list uses as its key, which lets the editor
                // match the stored value to a dropdown entry.
                get { return Convert.ToInt32(mConnection.ULBrace_DC_Welded); }
                set
                {
                    // The int from the editor is cast back to ConnectionTypes before comparing. An
                    // equal value returns at once, so reselecting the current option writes
                    // nothing and raises no notification.
                    if (mConnection.ULBrace_DC_Welded == (ConnectionTypes)value) return;
                    // The connection is updated before NotifyPropertiesChanged runs, so anything
                    // that reads properties in response to the notification sees the new value.
                    mConnection.ULBrace_DC_Welded = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Option list for property 220, matched to it only by the shared number. Each entry
            /// pairs an enum value cast to int with a caption resolved from GBStrings.
            /// </summary>
            [PropertyValues(220)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_WeldedList
            {
                get
                {
                    // A new array is built on every read. Only Bolted and DirectlyWelded are
                    // offered, although the setter above casts whatever int it receives.
                    return new[]{
                                    new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, GBStrings.DROPDOWN_RCL_00000089),      //Bolted                                        
                                    new DisplayedKeyValuePair<int>((int)ConnectionTypes.DirectlyWelded, GBStrings.DROPDOWN_RCL_0000008A)      //Welded
                                };
                }
            }

            /// <summary>
            /// PropertyVisible(220) marks this getter as the visibility source for row 220.
            /// </summary>
            [PropertyVisible(220)]
            public bool IsVisibleULBrace_DC_Welded
            {
                // Visibility is not stored here. IsActive is called with the same number on each
                // read, so the result follows whatever state mConnection has at that moment.
                get { return mConnection.IsActive(220); }
            }

            /// <summary>
            /// The bolt is held as a plain string and passed through unchanged, with no lookup at
            /// this layer.
            /// </summary>
            [PropertyAttribute(221, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
            public string ULBrace_DC_Bolts_bolt
            {
                get { return mConnection.ULBrace_DC_Bolts_bolt; }
                set
                {
                    // String == compares by value in C#, so retyping identical text counts as no
                    // change and skips the write and the notification.
                    if (mConnection.ULBrace_DC_Bolts_bolt == value) return;
                    mConnection.ULBrace_DC_Bolts_bolt = value;
                    // NotifyPropertiesChanged takes no property name in any setter here, so the
                    // notification does not say which property moved.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// In every pair in this file, the number in PropertyVisible matches the number passed
            /// to IsActive.
            /// </summary>
            [PropertyVisible(221)]
            public bool IsVisibleULBrace_DC_Bolts_bolt
            {
                get { return mConnection.IsActive(221); }
            }

            /// <summary>
            /// Properties 222 and 223 share the HTSlot Html tag. They have different label keys and
            /// back different enums, HoleTypes and SlotDirection.
            /// </summary>
            [PropertyAttribute(222, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 5, Html = "HTSlot", IsLeading = false)]
            public int ULBrace_DC_Bolts_bolt_HT
            {
                // This uses the same int and enum round trip as property 220, here with HoleTypes.
                get { return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_HT); }
                set
                {
                    // If the editor sends an int that is not a listed key, the cast still produces
                    // a HoleTypes value, and that value is stored.
                    if (mConnection.ULBrace_DC_Bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.ULBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Option list for the hole type, keyed by 222. It offers four entries, one for each
            /// HoleTypes value named below.
            /// </summary>
            [PropertyValues(222)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    // There are two oversize or short-slot entries with different keys,
                    // Oversize and ShortSlot. Each maps to its own enum value and its
                    // own caption string, so neither can be dropped as a duplicate.
                    return new[]{
                                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, GBStrings.DROPDOWN_RCL_00000018),      //Standard hole                                        
                                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, GBStrings.DROPDOWN_RCL_00000019),      //Oversize or short slotted holes
                                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, GBStrings.DROPDOWN_RCL_0000001A),      //Oversize or short slotted holes
                                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, GBStrings.DROPDOWN_RCL_0000001B)     //Long-slotted holes
                                };
                }
            }

            [PropertyVisible(222)]
            public bool IsVisibleULBrace_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(222); }
            }

            /// <summary>
            /// OrderIndex 6 places this row directly after the hole type row at 5, and both rows
            /// share the HTSlot tag.
            /// </summary>
            [PropertyAttribute(223, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 6, Html = "HTSlot", IsLeading = false)]
            public int ULBrace_DC_Bolts_bolt_VertSlot
            {
                // SlotDirection is converted to int for binding. The matching list offers
                // Horizontal and Vertical.
                get { return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.ULBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(223)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Entries appear in array order, not caption key order. Horizontal comes first
                    // with DROPDOWN_RCL_00000012, and Vertical comes second with
                    // DROPDOWN_RCL_00000011.
                    return new[]{
                                    new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, GBStrings.DROPDOWN_RCL_00000012),      //Not specified                                        
                                    new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, GBStrings.DROPDOWN_RCL_00000011)      //Slot direction is normal to the load direction
                                };
                }
            }

            [PropertyVisible(223)]
            public bool IsVisibleULBrace_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(223); }
            }

            /// <summary>
            /// ULBrace_DC_Bolts_ncol and ULBrace_DC_Bolts_nrow, numbered 224 and 225, are ints
            /// passed through unchanged. Any int, including zero or a negative, is written if it
            /// differs from the stored one.
            /// </summary>
            [PropertyAttribute(224, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 7, Html = "BoltsGroup", IsLeading = false)]
            public int ULBrace_DC_Bolts_ncol
            {
                get { return mConnection.ULBrace_DC_Bolts_ncol; }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_ncol == value) return;
                    mConnection.ULBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(224)]
            public bool IsVisibleULBrace_DC_Bolts_ncol
            {
                get { return mConnection.IsActive(224); }
            }

            /// <summary>
            /// LABEL_RCL_00000060 is also used by ULBrace_Claw_Bolts_nrow at 248. The two rows show
            /// the same caption and are told apart only by number, OrderIndex and backing member.
            /// </summary>
            [PropertyAttribute(225, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 8, Html = "BoltsGroup", IsLeading = false)]
            public int ULBrace_DC_Bolts_nrow
            {
                get { return mConnection.ULBrace_DC_Bolts_nrow; }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_nrow == value) return;
                    mConnection.ULBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(225)]
            public bool IsVisibleULBrace_DC_Bolts_nrow
            {
                get { return mConnection.IsActive(225); }
            }

            /// <summary>
            /// Quantity properties carry a QuantitySpecifications string. Here it is 3.0 in, and
            /// ULBrace_DC_Bolts_spaV repeats the same string.
            /// </summary>
            [PropertyAttribute(226, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 9, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_DC_Bolts_spaH
            {
                get { return mConnection.ULBrace_DC_Bolts_spaH; }
                set
                {
                    // Whether two Quantity values count as equal depends on the equality the
                    // Quantity type defines. When they are equal, the write and the notification
                    // are both skipped.
                    if (mConnection.ULBrace_DC_Bolts_spaH == value) return;
                    mConnection.ULBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(226)]
            public bool IsVisibleULBrace_DC_Bolts_spaH
            {
                get { return mConnection.IsActive(226); }
            }

            /// <summary>
            /// This row is like 226 but uses LABEL_RCL_00000061. The BoltsGroup Html tag is shared
            /// by 224 through 229 and again by 248 and 249.
            /// </summary>
            [PropertyAttribute(227, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 10, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_DC_Bolts_spaV
            {
                get { return mConnection.ULBrace_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_spaV == value) return;
                    mConnection.ULBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(227)]
            public bool IsVisibleULBrace_DC_Bolts_spaV
            {
                get { return mConnection.IsActive(227); }
            }

            /// <summary>
            /// ULBrace_DC_Leh and ULBrace_DC_Lev, numbered 228 and 229, both use a 1.5 in
            /// specification, half the 3.0 in given for the two spacing rows above.
            /// </summary>
            [PropertyAttribute(228, "LABEL_RCL_00000142", typeof(GBStrings), OrderIndex = 11, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBrace_DC_Leh
            {
                get { return mConnection.ULBrace_DC_Leh; }
                set
                {
                    if (mConnection.ULBrace_DC_Leh == value) return;
                    mConnection.ULBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(228)]
            public bool IsVisibleULBrace_DC_Leh
            {
                get { return mConnection.IsActive(228); }
            }

            [PropertyAttribute(229, "LABEL_RCL_00000143", typeof(GBStrings), OrderIndex = 12, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBrace_DC_Lev
            {
                get { return mConnection.ULBrace_DC_Lev; }
                set
                {
                    if (mConnection.ULBrace_DC_Lev == value) return;
                    mConnection.ULBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(229)]
            public bool IsVisibleULBrace_DC_Lev
            {
                get { return mConnection.IsActive(229); }
            }

            /// <summary>
            /// Properties 230 to 234 share the FilletWeld Html tag. 230 and 231 are lengths with a
            /// 10.0 in specification, the largest inch value in this file.
            /// </summary>
            [PropertyAttribute(230, "LABEL_RCL_000001A4", typeof(GBStrings), OrderIndex = 13, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity ULBrace_DC_Toe_L
            {
                get { return mConnection.ULBrace_DC_Toe_L; }
                set
                {
                    if (mConnection.ULBrace_DC_Toe_L == value) return;
                    mConnection.ULBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(230)]
            public bool IsVisibleULBrace_DC_Toe_L
            {
                get { return mConnection.IsActive(230); }
            }

            /// <summary>
            /// This row mirrors ULBrace_DC_Toe_L, with its own label key, number 231 and backing
            /// member ULBrace_DC_Heel_L.
            /// </summary>
            [PropertyAttribute(231, "LABEL_RCL_000001A5", typeof(GBStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity ULBrace_DC_Heel_L
            {
                get { return mConnection.ULBrace_DC_Heel_L; }
                set
                {
                    if (mConnection.ULBrace_DC_Heel_L == value) return;
                    mConnection.ULBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(231)]
            public bool IsVisibleULBrace_DC_Heel_L
            {
                get { return mConnection.IsActive(231); }
            }

            /// <summary>
            /// The weld is a string, while ULBrace_DC_Weld_D next to it is an int. The two are
            /// compared differently: by text here and by number there.
            /// </summary>
            [PropertyAttribute(232, "LABEL_RCL_000001A6", typeof(GBStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public string ULBrace_DC_Weld
            {
                get { return mConnection.ULBrace_DC_Weld; }
                set
                {
                    if (mConnection.ULBrace_DC_Weld == value) return;
                    mConnection.ULBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(232)]
            public bool IsVisibleULBrace_DC_Weld
            {
                get { return mConnection.IsActive(232); }
            }

            /// <summary>
            /// The int is compared with ==, so any change of number is written through and
            /// notified.
            /// </summary>
            [PropertyAttribute(233, "LABEL_RCL_000001A7", typeof(GBStrings), OrderIndex = 16, Html = "FilletWeld", IsLeading = false)]
            public int ULBrace_DC_Weld_D
            {
                get { return mConnection.ULBrace_DC_Weld_D; }
                set
                {
                    if (mConnection.ULBrace_DC_Weld_D == value) return;
                    mConnection.ULBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(233)]
            public bool IsVisibleULBrace_DC_Weld_D
            {
                get { return mConnection.IsActive(233); }
            }

            /// <summary>
            /// The 1.0 in specification is the smallest inch value in this file. It still shares
            /// the FilletWeld tag with 230 to 233.
            /// </summary>
            [PropertyAttribute(234, "LABEL_RCL_000001A8", typeof(GBStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Quantity ULBrace_DC_s
            {
                get { return mConnection.ULBrace_DC_s; }
                set
                {
                    if (mConnection.ULBrace_DC_s == value) return;
                    mConnection.ULBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(234)]
            public bool IsVisibleULBrace_DC_s
            {
                get { return mConnection.IsActive(234); }
            }

            /// <summary>
            /// From 235 to 243 the Html tags end in EN. Quantity specifications for 239, 241 and
            /// 244 are in millimetres, whereas the quantities before 235 and at 249 are in inches.
            /// </summary>
            [PropertyAttribute(235, "LABEL_RCL_000001A9", typeof(GBStrings), OrderIndex = 18, Html = "TeeSlottedEN", IsLeading = false)]
            public int ULBrace_DC_EndConnectionType
            {
                // HollowSectionEndConnectionType goes through the same int round trip as the other
                // enum choices, and the cast does not check the value.
                get { return Convert.ToInt32(mConnection.ULBrace_DC_EndConnectionType); }
                set
                {
                    if (mConnection.ULBrace_DC_EndConnectionType == (HollowSectionEndConnectionType)value) return;
                    mConnection.ULBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(235)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // Welded is listed before Bolted here, the reverse of the order in property
                    // 220's list. The dropdown order therefore differs between the two rows.
                    return new[]{
                                    new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Welded, GBStrings.DROPDOWN_RCL_00000080),      //Welded                                        
                                    new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Bolted, GBStrings.DROPDOWN_RCL_00000081)      //Bolted (closed or flattened end with bolts)
                                };
                }
            }

            [PropertyVisible(235)]
            public bool IsVisibleULBrace_DC_EndConnectionType
            {
                get { return mConnection.IsActive(235); }
            }

            /// <summary>
            /// This is the connector type choice between EndTeeConnectorType.Section and
            /// EndTeeConnectorType.Plate. It is exposed as int like the other enum rows.
            /// </summary>
            [PropertyAttribute(236, "LABEL_RCL_000001AA", typeof(GBStrings), OrderIndex = 19, Html = "TeeSlottedEN", IsLeading = false)]
            public int ULBrace_DC_EndTeeConnectorType
            {
                get { return Convert.ToInt32(mConnection.ULBrace_DC_EndTeeConnectorType); }
                set
                {
                    if (mConnection.ULBrace_DC_EndTeeConnectorType == (EndTeeConnectorType)value) return;
                    mConnection.ULBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(236)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    return new[]{
                                    new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Section, GBStrings.DROPDOWN_RCL_00000082),      //Sectional                                        
                                    new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Plate, GBStrings.DROPDOWN_RCL_00000083)      //Plate Cut
                                };
                }
            }

            [PropertyVisible(236)]
            public bool IsVisibleULBrace_DC_EndTeeConnectorType
            {
                get { return mConnection.IsActive(236); }
            }

            /// <summary>
            /// LABEL_RCL_0000001F is used by 237, 240 and 246, so three material rows share one
            /// caption. 237 and 240 use the MaterialEN tag, while 246 uses Material.
            /// </summary>
            [PropertyAttribute(237, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 20, Html = "MaterialEN", IsLeading = false)]
            public string ULBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.ULBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    if (mConnection.ULBrace_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.ULBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(237)]
            public bool IsVisibleULBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.IsActive(237); }
            }

            /// <summary>
            /// The section is a string passed through as entered. The only check is the equality
            /// test that skips unchanged text.
            /// </summary>
            [PropertyAttribute(238, "LABEL_RCL_0000001A", typeof(GBStrings), OrderIndex = 21, Html = "SectionTEN", IsLeading = false)]
            public string ULBrace_DC_EndTeeSection
            {
                get { return mConnection.ULBrace_DC_EndTeeSection; }
                set
                {
                    if (mConnection.ULBrace_DC_EndTeeSection == value) return;
                    mConnection.ULBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(238)]
            public bool IsVisibleULBrace_DC_EndTeeSection
            {
                get { return mConnection.IsActive(238); }
            }

            /// <summary>
            /// ULBrace_DC_EndTeePlateThickness and ULBrace_DC_EndPlateThickness, numbered 239 and
            /// 241, share label LABEL_RCL_000001AB, the TeeSlottedEN tag and a 20 mm specification.
            /// They differ only in number, in OrderIndex (22 against 24) and in backing member.
            /// </summary>
            [PropertyAttribute(239, "LABEL_RCL_000001AB", typeof(GBStrings), OrderIndex = 22, Html = "TeeSlottedEN", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity ULBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.ULBrace_DC_EndTeePlateThickness; }
                set
                {
                    if (mConnection.ULBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.ULBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(239)]
            public bool IsVisibleULBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.IsActive(239); }
            }

            /// <summary>
            /// This row reads and writes ULBrace_DC_EndPlateMaterial, a separate member from the
            /// tee material at 237, even though both show the same caption.
            /// </summary>
            [PropertyAttribute(240, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 23, Html = "MaterialEN", IsLeading = false)]
            public string ULBrace_DC_EndPlateMaterial
            {
                get { return mConnection.ULBrace_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateMaterial == value) return;
                    mConnection.ULBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(240)]
            public bool IsVisibleULBrace_DC_EndPlateMaterial
            {
                get { return mConnection.IsActive(240); }
            }

            [PropertyAttribute(241, "LABEL_RCL_000001AB", typeof(GBStrings), OrderIndex = 24, Html = "TeeSlottedEN", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity ULBrace_DC_EndPlateThickness
            {
                get { return mConnection.ULBrace_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateThickness == value) return;
                    mConnection.ULBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(241)]
            public bool IsVisibleULBrace_DC_EndPlateThickness
            {
                get { return mConnection.IsActive(241); }
            }

            /// <summary>
            /// The end weld and its _D counterpart repeat the string and int pairing of 232 and
            /// 233. 243 reuses label LABEL_RCL_000001A7 from 233.
            /// </summary>
            [PropertyAttribute(242, "LABEL_RCL_00000157", typeof(GBStrings), OrderIndex = 25, Html = "FilletWeldEN", IsLeading = false)]
            public string ULBrace_DC_EndWeld
            {
                get { return mConnection.ULBrace_DC_EndWeld; }
                set
                {
                    if (mConnection.ULBrace_DC_EndWeld == value) return;
                    mConnection.ULBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(242)]
            public bool IsVisibleULBrace_DC_EndWeld
            {
                get { return mConnection.IsActive(242); }
            }

            [PropertyAttribute(243, "LABEL_RCL_000001A7", typeof(GBStrings), OrderIndex = 26, Html = "FilletWeldEN", IsLeading = false)]
            public int ULBrace_DC_EndWeld_D
            {
                get { return mConnection.ULBrace_DC_EndWeld_D; }
                set
                {
                    if (mConnection.ULBrace_DC_EndWeld_D == value) return;
                    mConnection.ULBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(243)]
            public bool IsVisibleULBrace_DC_EndWeld_D
            {
                get { return mConnection.IsActive(243); }
            }

            /// <summary>
            /// This is the only PropertyAttribute in the file without an Html argument. Its
            /// specification is 100 mm.
            /// </summary>
            [PropertyAttribute(244, "LABEL_RCL_000001C2", typeof(GBStrings), OrderIndex = 27, IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(244)]
            public bool IsVisibleULBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.IsActive(244); }
            }

            /// <summary>
            /// Properties 245 to 249 are backed by ULBrace_Claw members instead of ULBrace_DC ones.
            /// 245 and 247 use the ClawAngles tag.
            /// </summary>
            [PropertyAttribute(245, "LABEL_RCL_00000057", typeof(GBStrings), OrderIndex = 28, Html = "ClawAngles", IsLeading = false)]
            public string ULBrace_Claw_Angle
            {
                get { return mConnection.ULBrace_Claw_Angle; }
                set
                {
                    if (mConnection.ULBrace_Claw_Angle == value) return;
                    mConnection.ULBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(245)]
            public bool IsVisibleULBrace_Claw_Angle
            {
                get { return mConnection.IsActive(245); }
            }

            [PropertyAttribute(246, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 29, Html = "Material", IsLeading = false)]
            public string ULBrace_Claw_Material
            {
                get { return mConnection.ULBrace_Claw_Material; }
                set
                {
                    if (mConnection.ULBrace_Claw_Material == value) return;
                    mConnection.ULBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(246)]
            public bool IsVisibleULBrace_Claw_Material
            {
                get { return mConnection.IsActive(246); }
            }

            /// <summary>
            /// For this bool, setting the same state raises nothing, while each actual flip writes
            /// to the connection and notifies.
            /// </summary>
            [PropertyAttribute(247, "LABEL_RCL_000001AD", typeof(GBStrings), OrderIndex = 30, Html = "ClawAngles", IsLeading = false)]
            public bool ULBrace_Claw_LSOGus
            {
                get { return mConnection.ULBrace_Claw_LSOGus; }
                set
                {
                    if (mConnection.ULBrace_Claw_LSOGus == value) return;
                    mConnection.ULBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(247)]
            public bool IsVisibleULBrace_Claw_LSOGus
            {
                get { return mConnection.IsActive(247); }
            }

            /// <summary>
            /// This row shares LABEL_RCL_00000060 with ULBrace_DC_Bolts_nrow at 225 but writes
            /// ULBrace_Claw_Bolts_nrow, a separate member. Editing one row leaves the other's
            /// stored value as it was.
            /// </summary>
            [PropertyAttribute(248, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
            public int ULBrace_Claw_Bolts_nrow
            {
                get { return mConnection.ULBrace_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.ULBrace_Claw_Bolts_nrow == value) return;
                    mConnection.ULBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(248)]
            public bool IsVisibleULBrace_Claw_Bolts_nrow
            {
                get { return mConnection.IsActive(248); }
            }

            /// <summary>
            /// This is the last property in the zone, with number 249 and OrderIndex 32 and a 5.5
            /// in specification. It uses the same compare, write and notify setter as the rest.
            /// </summary>
            [PropertyAttribute(249, "LABEL_RCL_000001AE", typeof(GBStrings), OrderIndex = 32, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity ULBrace_Claw_Gage
            {
                get { return mConnection.ULBrace_Claw_Gage; }
                set
                {
                    if (mConnection.ULBrace_Claw_Gage == value) return;
                    mConnection.ULBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

        }

    }
}
