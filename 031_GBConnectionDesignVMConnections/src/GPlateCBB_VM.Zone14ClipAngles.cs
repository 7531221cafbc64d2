/*
 * Exposes a group of settings held on mConnection as editable properties of the nested zone view
 * model GPlateCBB_VM_Zone14, which derives from RegionZoneViewModel. Each setting is a
 * pass-through property: the getter reads the matching member of mConnection, and the setter
 * writes it back and then calls NotifyPropertiesChanged, skipping both when the value is
 * unchanged. The number in each Property attribute is repeated in a PropertyVisible attribute on a
 * companion IsVisible property, which asks mConnection.IsActive with that same number. Settings
 * backed by an enum also repeat it in a PropertyValues attribute on an array of int keys and
 * display strings, and they are exposed as int, converted on read and cast on write. The code here
 * declares no fields, so every value shown lives on mConnection.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using General.ControlsBuilder;
using SteelFrameConnectionElements;
using BU = Bentley.Structural.Units;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Nested Types

        private partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
        {
            #region Public Properties

            /// <summary>
            /// Item 315 has only a visibility entry in this class. The flag is recomputed from
            /// mConnection.IsActive(315) on every read rather than stored, so it follows whatever
            /// mConnection reports at that moment.
            /// </summary>
            [PropertyVisible(315)]
            public bool IsVisibleURBeamCnx_SP_a => mConnection.IsActive(315);


            /// <summary>
            /// The attribute ties this property to item 316, the label key LABEL_RCL_000000B6 in
            /// GBStrings, OrderIndex 14 and the Html tag FilletWeld. Throughout this class,
            /// OrderIndex is always the item number minus 302, so 316 gives 14 and 341 gives 39. An
            /// entry inserted between two others would need both numbers shifted to keep that
            /// pattern.
            /// </summary>
            [Property(316, "LABEL_RCL_000000B6", typeof(GBStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
            public string URBeamCnx_SP_SP_welds_Weld
            {
                get { return mConnection.URBeamCnx_SP_SP_welds_Weld; }
                set
                {
                    // C# string == compares contents, so re-entering the same text returns here
                    // and skips both the write and the notification. A null stored value compared
                    // with a null input also counts as equal.
                    if (mConnection.URBeamCnx_SP_SP_welds_Weld == value) return;
                    mConnection.URBeamCnx_SP_SP_welds_Weld = value;
                    
                   
                    // The notification comes after the write, so anything that reads back through
                    // the getter in response sees the new value. It is called with no property
                    // name, so the call itself does not single out which setting changed.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The number passed to IsActive must match the Property number above, 316. Changing
            /// only one of them would tie this visibility flag to a different item.
            /// </summary>
            [PropertyVisible(316)]
            public bool IsVisibleURBeamCnx_SP_SP_welds_Weld => mConnection.IsActive(316);


            /// <summary>
            /// The label key here, LABEL_RCL_000001FC, is reused by item 337, so it is the item
            /// number, not the label, that tells the two entries apart.
            /// </summary>
            [Property(317, "LABEL_RCL_000001FC", typeof(GBStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public int URBeamCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.URBeamCnx_SP_SP_welds_Weld_D; }
                set
                {
                    // This int is stored as is: it has no conversion and no list of choices, so
                    // zero, negative or very large numbers pass straight to mConnection.
                    if (mConnection.URBeamCnx_SP_SP_welds_Weld_D == value) return;
                    mConnection.URBeamCnx_SP_SP_welds_Weld_D = value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(317)]
            public bool IsVisibleURBeamCnx_SP_SP_welds_Weld_D => mConnection.IsActive(317);


            /// <summary>
            /// Item 318 shares label key LABEL_RCL_000001B0 and Html tag ConnEccCBB with item 324.
            /// The QuantitySpecifications text "0.0 mm" is attached as metadata only; neither the
            /// getter nor the setter reads it.
            /// </summary>
            [Property(318, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public BU.Quantity URBeamCnx_SP_Eccentricity
            {
                get { return mConnection.URBeamCnx_SP_Eccentricity; }
                set
                {
                    // The == here is whatever equality BU.Quantity defines for two quantities.
                    // When it reports them equal, nothing is written and no notification is
                    // raised.
                    if (mConnection.URBeamCnx_SP_Eccentricity == value) return;
                    mConnection.URBeamCnx_SP_Eccentricity = value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(318)]
            public bool IsVisibleURBeamCnx_SP_Eccentricity => mConnection.IsActive(318);


            /// <summary>
            /// Item 319 reuses the label key of item 316 but reads and writes a different member of
            /// mConnection. The two entries differ only in their item number, OrderIndex and
            /// backing member.
            /// </summary>
            [Property(319, "LABEL_RCL_000000B6", typeof(GBStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            public string URBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.URBeamCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.URBeamCnx_DW_BP_welds_Weld == value) return;
                    mConnection.URBeamCnx_DW_BP_welds_Weld = value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(319)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld => mConnection.IsActive(319);


            /// <summary>
            /// Item 320 has its own label key, LABEL_RCL_000001FF, unlike the other weld size
            /// entries in this class, which share LABEL_RCL_000001FC.
            /// </summary>
            [Property(320, "LABEL_RCL_000001FF", typeof(GBStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
            public int URBeamCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.URBeamCnx_DW_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.URBeamCnx_DW_BP_welds_Weld_D == value) return;
                    mConnection.URBeamCnx_DW_BP_welds_Weld_D = value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(320)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld_D => mConnection.IsActive(320);


            /// <summary>
            /// Item 321 exposes the angle choice as free text, with no PropertyValues list.
            /// Whatever string the editor supplies is written to mConnection unchanged.
            /// </summary>
            [Property(321, "LABEL_RCL_00000057", typeof(GBStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
            public string URBeamCnx_CA_Angle
            {
                get { return mConnection.URBeamCnx_CA_Angle; }
                set
                {
                    if (mConnection.URBeamCnx_CA_Angle == value) return;
                    mConnection.URBeamCnx_CA_Angle = value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(321)]
            public bool IsVisibleURBeamCnx_CA_Angle => mConnection.IsActive(321);


            /// <summary>
            /// Like the other string settings, item 322 is compared by contents, so only a
            /// different string reaches mConnection and triggers the notification.
            /// </summary>
            [Property(322, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 20, Html = "Material", IsLeading = false)]
            public string URBeamCnx_CA_Material
            {
                get { return mConnection.URBeamCnx_CA_Material; }
                set
                {
                    if (mConnection.URBeamCnx_CA_Material == value) return;
                    mConnection.URBeamCnx_CA_Material = value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(322)]
            public bool IsVisibleURBeamCnx_CA_Material => mConnection.IsActive(322);


            /// <summary>
            /// Item 323 is a plain bool. The guard means toggling to the value already stored
            /// raises no notification.
            /// </summary>
            [Property(323, "LABEL_RCL_000001F6", typeof(GBStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool URBeamCnx_CA_LongSideOnSupport
            {
                get { return mConnection.URBeamCnx_CA_LongSideOnSupport; }
                set
                {
                    if (mConnection.URBeamCnx_CA_LongSideOnSupport == value) return;
                    mConnection.URBeamCnx_CA_LongSideOnSupport = value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(323)]
            public bool IsVisibleURBeamCnx_CA_LongSideOnSupport => mConnection.IsActive(323);


            [Property(324, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public BU.Quantity URBeamCnx_CA_Eccentricity
            {
                get { return mConnection.URBeamCnx_CA_Eccentricity; }
                set
                {
                    if (mConnection.URBeamCnx_CA_Eccentricity == value) return;
                    mConnection.URBeamCnx_CA_Eccentricity = value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(324)]
            public bool IsVisibleURBeamCnx_CA_Eccentricity => mConnection.IsActive(324);


            /// <summary>
            /// Item 325 is backed by the ConnectionTypes enum but exposed as int, so the editor can
            /// work with the int keys of the list declared under PropertyValues(325).
            /// </summary>
            [Property(325, "LABEL_RCL_000001F1", typeof(GBStrings), OrderIndex = 23, Html = "boltedWelded", IsLeading = false)]
            public int URBeamCnx_CA_WeldedToSupport
            {
                get
                {
                    // Convert.ToInt32 yields the enum's underlying number, which is the same key
                    // the list uses. For example, when mConnection holds ConnectionTypes.Welded,
                    // this returns (int)ConnectionTypes.Welded, which matches the second list
                    // entry.
                    return Convert.ToInt32(mConnection.URBeamCnx_CA_WeldedToSupport);
                }

                set
                {
                    // Casting the stored enum to int makes the comparison use the same numbers the
                    // editor sends, so choosing the entry already selected changes nothing.
                    if ((int)mConnection.URBeamCnx_CA_WeldedToSupport == value) return;
                    // A C# cast from int to an enum never throws. A number outside the listed keys
                    // is stored as an unnamed ConnectionTypes value, and the setter does not check
                    // it against the list.
                    mConnection.URBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two choices are offered, Bolted then Welded, keyed by their enum numbers and
            /// displayed with GBStrings.DROPDOWN_RCL_00000089 and GBStrings.DROPDOWN_RCL_0000008A.
            /// The expression body builds a new array on every read.
            /// </summary>
            [PropertyValues(325)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_WeldedToSupportList => new[]
            {
                new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, GBStrings.DROPDOWN_RCL_00000089),
                new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, GBStrings.DROPDOWN_RCL_0000008A)
            };

            [PropertyVisible(325)]
            public bool IsVisibleURBeamCnx_CA_WeldedToSupport => mConnection.IsActive(325);


            /// <summary>
            /// Item 326 carries the QuantitySpecifications text "140 mm" and the Html tag
            /// BoltsGroup, which it shares with items 330 to 335.
            /// </summary>
            [Property(326, "LABEL_RCL_000001BA", typeof(GBStrings), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("140 mm")]
            public BU.Quantity URBeamCnx_CA_Gage
            {
                get { return mConnection.URBeamCnx_CA_Gage; }
                set
                {
                    if (mConnection.URBeamCnx_CA_Gage == value) return;
                    mConnection.URBeamCnx_CA_Gage = value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(326)]
            public bool IsVisibleURBeamCnx_CA_Gage => mConnection.IsActive(326);


            /// <summary>
            /// Item 327 shares label key LABEL_RCL_0000005D and Html tag Bolt with item 339, which
            /// reads and writes the BP bolt member instead of the SP one.
            /// </summary>
            [Property(327, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 25, Html = "Bolt", IsLeading = false)]
            public string URBeamCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.URBeamCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_bolt == value) return;
                    mConnection.URBeamCnx_CA_SP_bolts_bolt = value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(327)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt => mConnection.IsActive(327);


            /// <summary>
            /// Item 328 is exposed as int over the HoleTypes enum, in the same way as item 325:
            /// converted on read and cast on write.
            /// </summary>
            [Property(328, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 26, Html = "HTSlot", IsLeading = false)]
            public int URBeamCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBeamCnx_CA_SP_bolts_bolt_HT);
                }

                set
                {
                    if ((int)mConnection.URBeamCnx_CA_SP_bolts_bolt_HT == value) return;
                    // Any int is accepted by this cast, so a number that is not one of the four
                    // listed HoleTypes keys is stored as an unnamed value without error.
                    mConnection.URBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four choices are listed in this order: Standard, Oversize, ShortSlot, LongSlot. Each
            /// key is the enum's own number, not its position in the array, so reordering the
            /// entries would not change what is stored.
            /// </summary>
            [PropertyValues(328)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_SP_bolts_bolt_HTList => new[]
            {
                new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, GBStrings.DROPDOWN_RCL_00000018),
                new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, GBStrings.DROPDOWN_RCL_00000019),
                new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, GBStrings.DROPDOWN_RCL_0000001A),
                new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, GBStrings.DROPDOWN_RCL_0000001B)
            };

            [PropertyVisible(328)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(328);


            /// <summary>
            /// Item 329 picks a SlotDirection. It shares Html tag HTSlot with item 328 and label
            /// key LABEL_RCL_000001A3 with item 341.
            /// </summary>
            [Property(329, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 27, Html = "HTSlot", IsLeading = false)]
            public int URBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot);
                }

                set
                {
                    if ((int)mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot == value) return;
                    // The int is cast back to SlotDirection with no range check; only the two
                    // listed keys correspond to named values.
                    mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two choices are listed, Horizontal then Vertical, and a new array is built on each
            /// read, as with the other lists in this class.
            /// </summary>
            [PropertyValues(329)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_SP_bolts_bolt_VertSlotList => new[]
            {
                new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, GBStrings.DROPDOWN_RCL_00000011),
                new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, GBStrings.DROPDOWN_RCL_00000012)
            };

            [PropertyVisible(329)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive(329);


            /// <summary>
            /// Item 330 is an int count written straight to mConnection. No lower or upper bound is
            /// applied here, so zero or a negative number is passed on unchanged.
            /// </summary>
            [Property(330, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
            public int URBeamCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.URBeamCnx_CA_SP_bolts_nrow; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_nrow == value) return;
                    mConnection.URBeamCnx_CA_SP_bolts_nrow = value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(330)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_nrow => mConnection.IsActive(330);


            /// <summary>
            /// Item 331 works the same way as item 330 but for the ncol member, one OrderIndex
            /// later, at 29.
            /// </summary>
            [Property(331, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
            public int URBeamCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.URBeamCnx_CA_SP_bolts_ncol; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_ncol == value) return;
                    mConnection.URBeamCnx_CA_SP_bolts_ncol = value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(331)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_ncol => mConnection.IsActive(331);


            /// <summary>
            /// Items 332 and 333 both carry the QuantitySpecifications text "76 mm" and differ in
            /// label key and backing member, spaH here and spaV next.
            /// </summary>
            [Property(332, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public BU.Quantity URBeamCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.URBeamCnx_CA_SP_bolts_spaH; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_spaH == value) return;
                    mConnection.URBeamCnx_CA_SP_bolts_spaH = value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(332)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_spaH => mConnection.IsActive(332);


            [Property(333, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public BU.Quantity URBeamCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.URBeamCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_spaV == value) return;
                    mConnection.URBeamCnx_CA_SP_bolts_spaV = value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(333)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_spaV => mConnection.IsActive(333);


            /// <summary>
            /// Items 334 and 335 both carry "35 mm" and map to the Leh and Lev members
            /// respectively. Like every other Quantity setting here, the value is passed through
            /// with no unit conversion in this code.
            /// </summary>
            [Property(334, "LABEL_RCL_000001BB", typeof(GBStrings), OrderIndex = 32, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("35 mm")]
            public BU.Quantity URBeamCnx_CA_SP_Leh
            {
                get { return mConnection.URBeamCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_Leh == value) return;
                    mConnection.URBeamCnx_CA_SP_Leh = value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(334)]
            public bool IsVisibleURBeamCnx_CA_SP_Leh => mConnection.IsActive(334);


            [Property(335, "LABEL_RCL_000001BC", typeof(GBStrings), OrderIndex = 33, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("35 mm")]
            public BU.Quantity URBeamCnx_CA_SP_Lev
            {
                get { return mConnection.URBeamCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_Lev == value) return;
                    mConnection.URBeamCnx_CA_SP_Lev = value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(335)]
            public bool IsVisibleURBeamCnx_CA_SP_Lev => mConnection.IsActive(335);


            /// <summary>
            /// Item 336 uses label key LABEL_RCL_000001F2, which differs from the key shared by
            /// items 316 and 319, though all three are string weld settings tagged FilletWeld.
            /// </summary>
            [Property(336, "LABEL_RCL_000001F2", typeof(GBStrings), OrderIndex = 34, Html = "FilletWeld", IsLeading = false)]
            public string URBeamCnx_CA_SP_welds_Weld
            {
                get { return mConnection.URBeamCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_welds_Weld == value) return;
                    mConnection.URBeamCnx_CA_SP_welds_Weld = value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(336)]
            public bool IsVisibleURBeamCnx_CA_SP_welds_Weld => mConnection.IsActive(336);


            /// <summary>
            /// Item 337 shares label key LABEL_RCL_000001FC with item 317 but is bound to the CA_SP
            /// weld member, so editing one never changes the other.
            /// </summary>
            [Property(337, "LABEL_RCL_000001FC", typeof(GBStrings), OrderIndex = 35, Html = "FilletWeld", IsLeading = false)]
            public int URBeamCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.URBeamCnx_CA_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_welds_Weld_D == value) return;
                    mConnection.URBeamCnx_CA_SP_welds_Weld_D = value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(337)]
            public bool IsVisibleURBeamCnx_CA_SP_welds_Weld_D => mConnection.IsActive(337);


            /// <summary>
            /// Item 338 repeats the pattern of item 325 for the WeldedToBeam member: the same
            /// ConnectionTypes conversion and the same two-entry list, under its own item number.
            /// </summary>
            [Property(338, "LABEL_RCL_000001BD", typeof(GBStrings), OrderIndex = 36, Html = "boltedWelded", IsLeading = false)]
            public int URBeamCnx_CA_WeldedToBeam
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBeamCnx_CA_WeldedToBeam);
                }

                set
                {
                    if ((int)mConnection.URBeamCnx_CA_WeldedToBeam == value) return;
                    // As with item 325, any int is cast without a check, so the value stored on
                    // mConnection is only limited to Bolted or Welded by the list the editor
                    // offers.
                    mConnection.URBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This list is built separately from the one for item 325, though its contents match.
            /// A change to one list does not carry over to the other.
            /// </summary>
            [PropertyValues(338)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_WeldedToBeamList => new[]
            {
                new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, GBStrings.DROPDOWN_RCL_00000089),
                new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, GBStrings.DROPDOWN_RCL_0000008A)
            };

            [PropertyVisible(338)]
            public bool IsVisibleURBeamCnx_CA_WeldedToBeam => mConnection.IsActive(338);


            /// <summary>
            /// Items 339 to 341 repeat items 327 to 329 for the BP bolt members. They keep the same
            /// label keys, Html tags and lists, but their item numbers and OrderIndex values (37 to
            /// 39) are their own.
            /// </summary>
            [Property(339, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 37, Html = "Bolt", IsLeading = false)]
            public string URBeamCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.URBeamCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_bolt == value) return;
                    mConnection.URBeamCnx_CA_BP_bolts_bolt = value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(339)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt => mConnection.IsActive(339);


            /// <summary>
            /// Item 340 uses the same HoleTypes conversion as item 328, and its setter likewise
            /// compares the stored enum as int before writing.
            /// </summary>
            [Property(340, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 38, Html = "HTSlot", IsLeading = false)]
            public int URBeamCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBeamCnx_CA_BP_bolts_bolt_HT);
                }

                set
                {
                    if ((int)mConnection.URBeamCnx_CA_BP_bolts_bolt_HT == value) return;
                    mConnection.URBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This is the same four-entry HoleTypes list as item 328, built anew on each read
            /// under PropertyValues(340).
            /// </summary>
            [PropertyValues(340)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_BP_bolts_bolt_HTList => new[]
            {
                new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, GBStrings.DROPDOWN_RCL_00000018),
                new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, GBStrings.DROPDOWN_RCL_00000019),
                new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, GBStrings.DROPDOWN_RCL_0000001A),
                new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, GBStrings.DROPDOWN_RCL_0000001B)
            };

            [PropertyVisible(340)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive(340);


            /// <summary>
            /// Item 341 is the last entry in this class, with OrderIndex 39, and mirrors item 329
            /// for the BP slot direction.
            /// </summary>
            [Property(341, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 39, Html = "HTSlot", IsLeading = false)]
            public int URBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot);
                }

                set
                {
                    if ((int)mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot == value) return;
                    mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    
                   
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Horizontal then Vertical, keyed by the SlotDirection enum numbers; the display
            /// strings match those of item 329.
            /// </summary>
            [PropertyValues(341)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_BP_bolts_bolt_VertSlotList => new[]
            {
                new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, GBStrings.DROPDOWN_RCL_00000011),
                new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, GBStrings.DROPDOWN_RCL_00000012)
            };

            /// <summary>
            /// The visibility for item 341 is asked of mConnection.IsActive(341), which keeps it in
            /// step with the Property number above.
            /// </summary>
            [PropertyVisible(341)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive(341);
            #endregion
        }
        #endregion
    }
}
