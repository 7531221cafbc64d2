/*
 * Connects twenty-six inputs of the connection held in mConnection to one editor zone. Each value
 * property reads straight from mConnection, and its setter writes back and calls
 * NotifyPropertiesChanged only when the new value differs. Every input carries a numeric ID in its
 * Property attribute. An IsVisible property tagged with the same ID asks mConnection.IsActive(id)
 * whether to show the input, and enum-backed inputs also get a PropertyValues array of that ID
 * listing the int keys and captions offered. IDs 168 to 180 hold the LColCnx_SP_ inputs and 181 to
 * 193 the LColCnx_CA_ inputs.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region GPlateCBB_VM_Zone10
        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// ID 168 is the key that ties this input to its PropertyVisible partner below.
            /// OrderIndex here is always the ID minus 163, running from 5 at ID 168 to 30 at ID
            /// 193. An input inserted mid-zone therefore needs the later OrderIndex values shifted
            /// to keep that sequence unbroken.
            /// </summary>
            [Property(168, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 5, Html = "BoltsAS", IsLeading = false )]
            public string LColCnx_SP_BP_bolts_bolt
            {
                // No copy is kept: the getter reads mConnection on every call, so a change made to
                // the connection by other code shows on the next read.
                get => mConnection.LColCnx_SP_BP_bolts_bolt;
                set
                {
                    // Assigning the bolt string already stored ends here, so re-setting the same
                    // value neither writes nor triggers NotifyPropertiesChanged.
                    if(mConnection.LColCnx_SP_BP_bolts_bolt == value)
                        return;
                    mConnection.LColCnx_SP_BP_bolts_bolt = value;
                    // The write to mConnection happens first, so any getter read while the
                    // notification runs already returns the new value.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Nothing is cached: each read calls mConnection.IsActive(168). This number must match
            /// the Property ID above, or the input's visibility would follow another input's rule.
            /// </summary>
            [PropertyVisible(168)]
            public bool IsVisibleLColCnx_SP_BP_bolts_bolt => mConnection.IsActive(168);

            [Property(169, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false )]
            public int LColCnx_SP_BP_bolts_bolt_HT
            {
                // The editor works in ints while the connection stores a HoleTypes value.
                // Convert.ToInt32 yields the enum's underlying number, so a stored member whose
                // value is 2 reads back as 2.
                get => Convert.ToInt32(mConnection.LColCnx_SP_BP_bolts_bolt_HT);
                set
                {
                    // Casting the stored enum to int makes the equality test compare underlying
                    // numbers, the same form the editor passes in.
                    if(((int)mConnection.LColCnx_SP_BP_bolts_bolt_HT) == value)
                        return;
                    // The int is cast directly to HoleTypes with no lookup in the list below, so
                    // choosing key 3 stores the HoleTypes member whose underlying value is 3.
                    mConnection.LColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys 0 to 3 are the numbers the setter above receives, and the captions come from
            /// NZSStrings. Being expression-bodied, this property builds a fresh array on each
            /// read.
            /// </summary>
            [PropertyValues(169)]
            public DisplayedKeyValuePair<int>[] LColCnx_SP_BP_bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0,NZSStrings.DROPDOWN_CAR_0000000B),
                new DisplayedKeyValuePair<int>(1,NZSStrings.DROPDOWN_CAR_0000000C),
                new DisplayedKeyValuePair<int>(2,NZSStrings.DROPDOWN_CAR_0000000D),
                new DisplayedKeyValuePair<int>(3,NZSStrings.DROPDOWN_CAR_0000000E),
            };
            /// <summary>
            /// Hole type is checked under its own ID, 169, not under the bolt's 168, so each input
            /// follows whatever IsActive returns for its own number.
            /// </summary>
            [PropertyVisible(169)]
            public bool IsVisibleLColCnx_SP_BP_bolts_bolt_HT => mConnection.IsActive(169);

            [Property(170, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false )]
            public int LColCnx_SP_BP_bolts_bolt_VertSlot
            {
                // Same int-and-enum bridge as ID 169, here for SlotDirection: the getter returns
                // the underlying number, and the setter casts the chosen key back.
                get => Convert.ToInt32(mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot);
                set
                {
                    if(((int)mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot) == value)
                        return;
                    // The chosen key is cast to SlotDirection, so key 1 stores the member with
                    // underlying value 1.
                    mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Only keys 0 and 1 are offered for SlotDirection, unlike the four keys of the
            /// hole-type list above.
            /// </summary>
            [PropertyValues(170)]
            public DisplayedKeyValuePair<int>[] LColCnx_SP_BP_bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0,NZSStrings.DROPDOWN_CAR_0000005F),
                new DisplayedKeyValuePair<int>(1,NZSStrings.DROPDOWN_CAR_00000060),
            };
            /// <summary>
            /// Slot choice has its own visibility ID, 170, so IsActive can hide it while the hole
            /// type at 169 is shown, or the reverse.
            /// </summary>
            [PropertyVisible(170)]
            public bool IsVisibleLColCnx_SP_BP_bolts_bolt_VertSlot => mConnection.IsActive(170);

            [Property(171, "LABEL_CAR_000000F5", typeof(NZSStrings), OrderIndex = 8, Html = "WSPlateAS", IsLeading = false )]
            public int LColCnx_SP_BP_bolts_nrow
            {
                // Row count passes through as a plain int. This layer applies no range check, so
                // zero or a negative number reaches mConnection unchanged if the editor sends one.
                get => mConnection.LColCnx_SP_BP_bolts_nrow;
                set
                {
                    if(mConnection.LColCnx_SP_BP_bolts_nrow == value)
                        return;
                    mConnection.LColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(171)]
            public bool IsVisibleLColCnx_SP_BP_bolts_nrow => mConnection.IsActive(171);

            /// <summary>
            /// Column count pairs with the row count at 171. Both use the WSPlateAS help key,
            /// whereas the matching clip-angle counts at 190 and 191 use BoltsGroupAS.
            /// </summary>
            [Property(172, "LABEL_CAR_000000FF", typeof(NZSStrings), OrderIndex = 9, Html = "WSPlateAS", IsLeading = false )]
            public int LColCnx_SP_BP_bolts_ncol
            {
                get => mConnection.LColCnx_SP_BP_bolts_ncol;
                set
                {
                    // Same early return as the row count: re-entering the current column count
                    // raises no notification.
                    if(mConnection.LColCnx_SP_BP_bolts_ncol == value)
                        return;
                    mConnection.LColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(172)]
            public bool IsVisibleLColCnx_SP_BP_bolts_ncol => mConnection.IsActive(172);

            /// <summary>
            /// QuantitySpecifications carries the text 70.0 mm. The value itself is a Quantity from
            /// Bentley.Structural.Units, so the unit travels with the number instead of being
            /// implied.
            /// </summary>
            [Property(173, "LABEL_CAR_00000024", typeof(NZSStrings), OrderIndex = 10, Html = "WSPlateAS", IsLeading = false )]
            [QuantitySpecifications("70.0 mm" )]
            public Quantity LColCnx_SP_BP_bolts_spaH
            {
                get => mConnection.LColCnx_SP_BP_bolts_spaH;
                set
                {
                    // Quantities are compared with ==, so setting a spacing equal to the stored
                    // one stops here with no write and no notification.
                    if(mConnection.LColCnx_SP_BP_bolts_spaH == value)
                        return;
                    mConnection.LColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(173)]
            public bool IsVisibleLColCnx_SP_BP_bolts_spaH => mConnection.IsActive(173);

            /// <summary>
            /// spaV mirrors spaH at 173, with the same 70.0 mm specification and the same WSPlateAS
            /// key, but it has its own ID 174 and its own visibility check.
            /// </summary>
            [Property(174, "LABEL_CAR_00000025", typeof(NZSStrings), OrderIndex = 11, Html = "WSPlateAS", IsLeading = false )]
            [QuantitySpecifications("70.0 mm" )]
            public Quantity LColCnx_SP_BP_bolts_spaV
            {
                get => mConnection.LColCnx_SP_BP_bolts_spaV;
                set
                {
                    if(mConnection.LColCnx_SP_BP_bolts_spaV == value)
                        return;
                    mConnection.LColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(174)]
            public bool IsVisibleLColCnx_SP_BP_bolts_spaV => mConnection.IsActive(174);

            /// <summary>
            /// Lev here and Leh at 176 both carry 35.0 mm, half of the 70.0 mm carried by the two
            /// spacings above.
            /// </summary>
            [Property(175, "LABEL_CAR_00000026", typeof(NZSStrings), OrderIndex = 12, Html = "WSPlateAS", IsLeading = false )]
            [QuantitySpecifications("35.0 mm" )]
            public Quantity LColCnx_SP_BP_Lev
            {
                get => mConnection.LColCnx_SP_BP_Lev;
                set
                {
                    // An equal Lev leaves mConnection untouched and skips NotifyPropertiesChanged.
                    if(mConnection.LColCnx_SP_BP_Lev == value)
                        return;
                    mConnection.LColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(175)]
            public bool IsVisibleLColCnx_SP_BP_Lev => mConnection.IsActive(175);

            [Property(176, "LABEL_CAR_00000027", typeof(NZSStrings), OrderIndex = 13, Html = "WSPlateAS", IsLeading = false )]
            [QuantitySpecifications("35.0 mm" )]
            public Quantity LColCnx_SP_BP_Leh
            {
                // Leh reads straight through like Lev. The two are separate members with separate
                // IDs, 175 and 176.
                get => mConnection.LColCnx_SP_BP_Leh;
                set
                {
                    if(mConnection.LColCnx_SP_BP_Leh == value)
                        return;
                    mConnection.LColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(176)]
            public bool IsVisibleLColCnx_SP_BP_Leh => mConnection.IsActive(176);

            /// <summary>
            /// Unlike its neighbours, this input takes its label from a LABEL_JOA key and carries
            /// 55.0 mm. It is still part of the WSPlateAS help group.
            /// </summary>
            [Property(177, "LABEL_JOA_0000001D", typeof(NZSStrings), OrderIndex = 14, Html = "WSPlateAS", IsLeading = false )]
            [QuantitySpecifications("55.0 mm" )]
            public Quantity LColCnx_SP_a
            {
                get => mConnection.LColCnx_SP_a;
                set
                {
                    if(mConnection.LColCnx_SP_a == value)
                        return;
                    mConnection.LColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(177)]
            public bool IsVisibleLColCnx_SP_a => mConnection.IsActive(177);

            /// <summary>
            /// The weld is chosen by a string name, and the change test is a plain C# string
            /// comparison. Names that differ only in letter case therefore count as different and
            /// trigger a write.
            /// </summary>
            [Property(178, "LABEL_SER_00000028", typeof(NZSStrings), OrderIndex = 15, Html = "FilletWeldsAS", IsLeading = false )]
            public string LColCnx_SP_SP_welds_Weld
            {
                get => mConnection.LColCnx_SP_SP_welds_Weld;
                set
                {
                    if(mConnection.LColCnx_SP_SP_welds_Weld == value)
                        return;
                    mConnection.LColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(178)]
            public bool IsVisibleLColCnx_SP_SP_welds_Weld => mConnection.IsActive(178);

            /// <summary>
            /// Weld size carries 8 mm, written without the decimal used by most other
            /// specifications in this zone.
            /// </summary>
            [Property(179, "LABEL_CAR_00000077", typeof(NZSStrings), OrderIndex = 16, Html = "FilletWeldsAS", IsLeading = false )]
            [QuantitySpecifications("8 mm" )]
            public Quantity LColCnx_SP_SP_welds_Weld_Size
            {
                get => mConnection.LColCnx_SP_SP_welds_Weld_Size;
                set
                {
                    if(mConnection.LColCnx_SP_SP_welds_Weld_Size == value)
                        return;
                    mConnection.LColCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(179)]
            public bool IsVisibleLColCnx_SP_SP_welds_Weld_Size => mConnection.IsActive(179);

            /// <summary>
            /// Eccentricity for the LColCnx_SP_ inputs shares its label key and ConnEccCBB help key
            /// with the LColCnx_CA_ eccentricity at 184. Only the ID and the backing member differ.
            /// </summary>
            [Property(180, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex = 17, Html = "ConnEccCBB", IsLeading = false )]
            [QuantitySpecifications("0.0 mm" )]
            public Quantity LColCnx_SP_Eccentricity
            {
                get => mConnection.LColCnx_SP_Eccentricity;
                set
                {
                    if(mConnection.LColCnx_SP_Eccentricity == value)
                        return;
                    mConnection.LColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility here is checked under ID 180, while the clip-angle eccentricity uses 184,
            /// so each follows its own rule.
            /// </summary>
            [PropertyVisible(180)]
            public bool IsVisibleLColCnx_SP_Eccentricity => mConnection.IsActive(180);

            /// <summary>
            /// From here on, the fields belong to the clip-angle option. Their labels repeat those
            /// of the plate bolt group, and they use IDs 181 to 193, each with its own visibility
            /// rule.
            /// </summary>
            [Property(181, "LABEL_CAR_00000019", typeof(NZSStrings), OrderIndex = 18, Html = "AnglesGussetAS", IsLeading = false )]
            public string LColCnx_CA_Angle
            {
                // Angle section is chosen by string name, like the bolts and weld, and is written
                // to mConnection only when the name changes.
                get => mConnection.LColCnx_CA_Angle;
                set
                {
                    if(mConnection.LColCnx_CA_Angle == value)
                        return;
                    mConnection.LColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// IsActive(181) governs only the angle choice; every clip-angle input that follows
            /// asks about its own ID.
            /// </summary>
            [PropertyVisible(181)]
            public bool IsVisibleLColCnx_CA_Angle => mConnection.IsActive(181);

            /// <summary>
            /// Material is the one input in this zone with the MaterialAS-NZS help key.
            /// </summary>
            [Property(182, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 19, Html = "MaterialAS-NZS", IsLeading = false )]
            public string LColCnx_CA_Material
            {
                get => mConnection.LColCnx_CA_Material;
                set
                {
                    if(mConnection.LColCnx_CA_Material == value)
                        return;
                    mConnection.LColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(182)]
            public bool IsVisibleLColCnx_CA_Material => mConnection.IsActive(182);

            [Property(183, "LABEL_SER_0000001F", typeof(NZSStrings), OrderIndex = 20, Html = "AnglesGussetAS", IsLeading = false )]
            public bool LColCnx_CA_LongSideOnSupport
            {
                // A bool input needs no conversion and no PropertyValues list, so the editor reads
                // and writes the flag directly.
                get => mConnection.LColCnx_CA_LongSideOnSupport;
                set
                {
                    if(mConnection.LColCnx_CA_LongSideOnSupport == value)
                        return;
                    mConnection.LColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(183)]
            public bool IsVisibleLColCnx_CA_LongSideOnSupport => mConnection.IsActive(183);

            [Property(184, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex = 21, Html = "ConnEccCBB", IsLeading = false )]
            [QuantitySpecifications("0.0 mm" )]
            public Quantity LColCnx_CA_Eccentricity
            {
                get => mConnection.LColCnx_CA_Eccentricity;
                set
                {
                    // Same early return as the other quantities; a change writes
                    // LColCnx_CA_Eccentricity only.
                    if(mConnection.LColCnx_CA_Eccentricity == value)
                        return;
                    mConnection.LColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(184)]
            public bool IsVisibleLColCnx_CA_Eccentricity => mConnection.IsActive(184);

            [Property(185, "LABEL_SER_00000021", typeof(NZSStrings), OrderIndex = 22, Html = "BoltedWeldedAS-NZS", IsLeading = false )]
            public int LColCnx_CA_WeldedToSupport
            {
                // ConnectionTypes is exposed as an int in the same way as the hole and slot
                // inputs, through Convert.ToInt32 on read.
                get => Convert.ToInt32(mConnection.LColCnx_CA_WeldedToSupport);
                set
                {
                    // The comparison uses the underlying number, matching the int the list hands
                    // over.
                    if(((int)mConnection.LColCnx_CA_WeldedToSupport) == value)
                        return;
                    // Casting the chosen key straight to ConnectionTypes means picking the second
                    // caption in the list stores the member whose underlying value is 2.
                    mConnection.LColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This list starts at key 1, not 0, unlike the hole and slot lists, so the only keys
            /// it offers are 1 and 2.
            /// </summary>
            [PropertyValues(185)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_WeldedToSupportList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(1,NZSStrings.DROPDOWN_CAR_00000009),
                new DisplayedKeyValuePair<int>(2,NZSStrings.DROPDOWN_CAR_0000000A),
            };
            [PropertyVisible(185)]
            public bool IsVisibleLColCnx_CA_WeldedToSupport => mConnection.IsActive(185);

            /// <summary>
            /// Gage carries 125 mm, the largest specification in this zone. It sits under the
            /// BoltsGroupAS help key with the clip-angle bolt counts and spacings.
            /// </summary>
            [Property(186, "LABEL_SER_00000022", typeof(NZSStrings), OrderIndex = 23, Html = "BoltsGroupAS", IsLeading = false )]
            [QuantitySpecifications("125 mm" )]
            public Quantity LColCnx_CA_Gage
            {
                get => mConnection.LColCnx_CA_Gage;
                set
                {
                    if(mConnection.LColCnx_CA_Gage == value)
                        return;
                    mConnection.LColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(186)]
            public bool IsVisibleLColCnx_CA_Gage => mConnection.IsActive(186);

            [Property(187, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 24, Html = "BoltsAS", IsLeading = false )]
            public string LColCnx_CA_SP_bolts_bolt
            {
                // This getter and its setter touch only LColCnx_CA_SP_bolts_bolt, not the member
                // behind ID 168.
                get => mConnection.LColCnx_CA_SP_bolts_bolt;
                set
                {
                    if(mConnection.LColCnx_CA_SP_bolts_bolt == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(187)]
            public bool IsVisibleLColCnx_CA_SP_bolts_bolt => mConnection.IsActive(187);

            [Property(188, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false )]
            public int LColCnx_CA_SP_bolts_bolt_HT
            {
                // Same conversion as ID 169: the getter turns the stored HoleTypes into its
                // number.
                get => Convert.ToInt32(mConnection.LColCnx_CA_SP_bolts_bolt_HT);
                set
                {
                    if(((int)mConnection.LColCnx_CA_SP_bolts_bolt_HT) == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys 0 to 3 and their captions repeat the list at 169, so both hole-type inputs
            /// offer the same choices. The two arrays are written out separately, so editing one
            /// does not change the other.
            /// </summary>
            [PropertyValues(188)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_SP_bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0,NZSStrings.DROPDOWN_CAR_0000000B),
                new DisplayedKeyValuePair<int>(1,NZSStrings.DROPDOWN_CAR_0000000C),
                new DisplayedKeyValuePair<int>(2,NZSStrings.DROPDOWN_CAR_0000000D),
                new DisplayedKeyValuePair<int>(3,NZSStrings.DROPDOWN_CAR_0000000E),
            };
            [PropertyVisible(188)]
            public bool IsVisibleLColCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(188);

            [Property(189, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false )]
            public int LColCnx_CA_SP_bolts_bolt_VertSlot
            {
                // SlotDirection is bridged to int as at 170, and the setter below casts the key
                // back the same way.
                get => Convert.ToInt32(mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot);
                set
                {
                    if(((int)mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot) == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(189)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_SP_bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0,NZSStrings.DROPDOWN_CAR_0000005F),
                new DisplayedKeyValuePair<int>(1,NZSStrings.DROPDOWN_CAR_00000060),
            };
            [PropertyVisible(189)]
            public bool IsVisibleLColCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive(189);

            /// <summary>
            /// The clip-angle bolt counts share their label strings with the plate bolt counts at
            /// IDs 171 and 172, but they are separate IDs with separate visibility rules.
            /// </summary>
            [Property(190, "LABEL_CAR_000000F5", typeof(NZSStrings), OrderIndex = 27, Html = "BoltsGroupAS", IsLeading = false )]
            public int LColCnx_CA_SP_bolts_nrow
            {
                // Row count for the clip-angle bolts passes through as a plain int, like the one
                // at 171, with no range check in this layer.
                get => mConnection.LColCnx_CA_SP_bolts_nrow;
                set
                {
                    if(mConnection.LColCnx_CA_SP_bolts_nrow == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(190)]
            public bool IsVisibleLColCnx_CA_SP_bolts_nrow => mConnection.IsActive(190);

            [Property(191, "LABEL_CAR_000000FF", typeof(NZSStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false )]
            public int LColCnx_CA_SP_bolts_ncol
            {
                get => mConnection.LColCnx_CA_SP_bolts_ncol;
                set
                {
                    // As with the row count, an equal column count returns before any write.
                    if(mConnection.LColCnx_CA_SP_bolts_ncol == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(191)]
            public bool IsVisibleLColCnx_CA_SP_bolts_ncol => mConnection.IsActive(191);

            /// <summary>
            /// This spaH carries 70.0 mm like its counterpart at 173 but writes
            /// LColCnx_CA_SP_bolts_spaH, so the two spacings are held apart.
            /// </summary>
            [Property(192, "LABEL_CAR_00000024", typeof(NZSStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false )]
            [QuantitySpecifications("70.0 mm" )]
            public Quantity LColCnx_CA_SP_bolts_spaH
            {
                get => mConnection.LColCnx_CA_SP_bolts_spaH;
                set
                {
                    if(mConnection.LColCnx_CA_SP_bolts_spaH == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(192)]
            public bool IsVisibleLColCnx_CA_SP_bolts_spaH => mConnection.IsActive(192);

            [Property(193, "LABEL_CAR_00000025", typeof(NZSStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false )]
            [QuantitySpecifications("70.0 mm" )]
            public Quantity LColCnx_CA_SP_bolts_spaV
            {
                // The getter returns the stored Quantity itself, so the editor sees whatever unit
                // mConnection holds.
                get => mConnection.LColCnx_CA_SP_bolts_spaV;
                set
                {
                    if(mConnection.LColCnx_CA_SP_bolts_spaV == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// ID 193 closes the zone, and its OrderIndex of 30 fits the ID-minus-163 pattern that
            /// starts at ID 168.
            /// </summary>
            [PropertyVisible(193)]
            public bool IsVisibleLColCnx_CA_SP_bolts_spaV => mConnection.IsActive(193);
        }
        #endregion
    }
}
