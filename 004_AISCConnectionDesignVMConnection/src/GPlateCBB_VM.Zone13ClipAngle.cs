/*
 * Presents a set of connection settings held on mConnection to a property editor, as a nested zone
 * view model inside GPlateCBB_VM. Each setting carries a numeric ID in its Property attribute, and
 * a PropertyVisible member with the same ID asks mConnection.IsActive whether the setting is
 * shown. Settings backed by an enum also have a PropertyValues member with that ID, which supplies
 * the int keys and labels to choose from. Getters read straight through to mConnection, and
 * setters write back and then call NotifyPropertiesChanged, doing neither when the value is
 * unchanged. Enum settings are passed to the editor as ints and cast back on write.
 */
using System;
using AISCConnectionDesign;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region ---- Edit Zone13 ------------
        private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility for ID 357 depends only on mConnection.IsActive(357). The attribute names
            /// the ID this flag belongs to and the call asks about that same ID, so changing one
            /// number without the other would make the flag describe a different entry.
            /// </summary>
            [PropertyVisible(357)] 
            public bool IsVisibleURColCnx_SP_a => mConnection.IsActive(357);

            /// <summary>
            /// The ID 358 links this property to the PropertyVisible member below. OrderIndex rises
            /// by one per property in step with the IDs, from 14 at ID 358 to 40 at ID 384, so a
            /// property inserted here needs its own free value in both sequences.
            /// </summary>
            [Property(358, "LABEL_SCR_0000017D", typeof(AISCStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
            public string URColCnx_SP_SP_welds_Weld
            {
                // The getter reads mConnection on every access and caches nothing here, so the
                // editor always sees the connection's current value, including changes made
                // outside this zone.
                get => mConnection.URColCnx_SP_SP_welds_Weld;
                set
                {
                    // Because of the early return, writing back the value already stored neither
                    // touches mConnection nor calls NotifyPropertiesChanged. String == compares
                    // contents, so an equal but separate string instance also counts as unchanged.
                    if (mConnection.URColCnx_SP_SP_welds_Weld == value)
                        return;
                    mConnection.URColCnx_SP_SP_welds_Weld = value;
                    // The notification comes only after the write, so anything that reacts to it
                    // and reads back through the getter sees the new value.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(358)] 
            public bool IsVisibleURColCnx_SP_SP_welds_Weld => mConnection.IsActive(358);

            /// <summary>
            /// The int passes through unchanged. No bound is checked here, so zero or a negative
            /// number reaches mConnection exactly as given.
            /// </summary>
            [Property(359, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public int URColCnx_SP_SP_welds_Weld_D
            {
                get => mConnection.URColCnx_SP_SP_welds_Weld_D;
                set
                {
                    if (mConnection.URColCnx_SP_SP_welds_Weld_D == value)
                        return;
                    mConnection.URColCnx_SP_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(359)] 
            public bool IsVisibleURColCnx_SP_SP_welds_Weld_D => mConnection.IsActive(359);

            /// <summary>
            /// The same pass-through pattern applies to a Bentley.Structural.Units.Quantity. The
            /// unchanged test uses that type's == operator, so whether two quantities count as
            /// equal is decided by the Quantity type.
            /// </summary>
            [QuantitySpecifications("0.0 in")]
            [Property(360, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            public Bentley.Structural.Units.Quantity URColCnx_SP_Eccentricity
            {
                get => mConnection.URColCnx_SP_Eccentricity;
                set
                {
                    if (mConnection.URColCnx_SP_Eccentricity == value)
                        return;
                    mConnection.URColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(360)] 
            public bool IsVisibleURColCnx_SP_Eccentricity => mConnection.IsActive(360);

            /// <summary>
            /// This weld pair (IDs 361 and 362) follows the same read-through and
            /// compare-then-write steps as the pair at 358 and 359. It uses its own labels, 38 and
            /// 17E, instead of 17D and 172.
            /// </summary>
            [Property(361, "LABEL_SCR_00000038", typeof(AISCStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            public string URColCnx_DW_BP_welds_Weld
            {
                get => mConnection.URColCnx_DW_BP_welds_Weld;
                set
                {
                    if (mConnection.URColCnx_DW_BP_welds_Weld == value)
                        return;
                    mConnection.URColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(361)] 
            public bool IsVisibleURColCnx_DW_BP_welds_Weld => mConnection.IsActive(361);

            [Property(362, "LABEL_SCR_0000017E", typeof(AISCStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
            public int URColCnx_DW_BP_welds_Weld_D
            {
                get => mConnection.URColCnx_DW_BP_welds_Weld_D;
                set
                {
                    if (mConnection.URColCnx_DW_BP_welds_Weld_D == value)
                        return;
                    mConnection.URColCnx_DW_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(362)] 
            public bool IsVisibleURColCnx_DW_BP_welds_Weld_D => mConnection.IsActive(362);

            [Property(363, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
            public string URColCnx_CA_Angle
            {
                get => mConnection.URColCnx_CA_Angle;
                set
                {
                    if (mConnection.URColCnx_CA_Angle == value)
                        return;
                    mConnection.URColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(363)] 
            public bool IsVisibleURColCnx_CA_Angle => mConnection.IsActive(363);

            [Property(364, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 20, Html = "Material", IsLeading = false)]
            public string URColCnx_CA_Material
            {
                get => mConnection.URColCnx_CA_Material;
                set
                {
                    if (mConnection.URColCnx_CA_Material == value)
                        return;
                    mConnection.URColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(364)] 
            public bool IsVisibleURColCnx_CA_Material => mConnection.IsActive(364);

            /// <summary>
            /// A bool needs no conversion. Re-sending the current value does nothing, while each
            /// real toggle writes to mConnection and notifies once.
            /// </summary>
            [Property(365, "LABEL_SCR_0000017F", typeof(AISCStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool URColCnx_CA_LongSideOnSupport
            {
                get => mConnection.URColCnx_CA_LongSideOnSupport;
                set
                {
                    if (mConnection.URColCnx_CA_LongSideOnSupport == value)
                        return;
                    mConnection.URColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(365)] 
            public bool IsVisibleURColCnx_CA_LongSideOnSupport => mConnection.IsActive(365);

            /// <summary>
            /// This property shares label 177 with URColCnx_SP_Eccentricity at ID 360, but it has
            /// its own ID and backing member, so its visibility and value are independent of that
            /// one.
            /// </summary>
            [QuantitySpecifications("0.0 in")]
            [Property(366, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            public Bentley.Structural.Units.Quantity URColCnx_CA_Eccentricity
            {
                get => mConnection.URColCnx_CA_Eccentricity;
                set
                {
                    if (mConnection.URColCnx_CA_Eccentricity == value)
                        return;
                    mConnection.URColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(366)] 
            public bool IsVisibleURColCnx_CA_Eccentricity => mConnection.IsActive(366);

            /// <summary>
            /// The backing member is a ConnectionTypes enum. It is exposed as an int so the editor
            /// can match it against the keys supplied by PropertyValues(367).
            /// </summary>
            [Property(367, "LABEL_SCR_00000180", typeof(AISCStrings), OrderIndex = 23, Html = "boltedWelded", IsLeading = false)]
            public int URColCnx_CA_WeldedToSupport
            {
                // Convert.ToInt32 on the enum returns its underlying number. For example, a stored
                // (ConnectionTypes)2 reads as 2, which matches the second key in the list below.
                get => Convert.ToInt32(mConnection.URColCnx_CA_WeldedToSupport);
                set
                {
                    // The comparison is done on ints, so the incoming key is checked before any
                    // cast. If the stored value is (ConnectionTypes)1 and the editor sends 2, the
                    // test fails and the write goes ahead.
                    if ((int) mConnection.URColCnx_CA_WeldedToSupport == value)
                        return;
                    // The cast accepts any int, not only the keys 1 and 2 offered below, so the
                    // enum stored is exactly the key that was passed in.
                    mConnection.URColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new two-entry array is built on every read. Its keys 1 and 2 are the ints the
            /// setter above casts to ConnectionTypes, and its labels are read from AISCStrings each
            /// time.
            /// </summary>
            [PropertyValues(367)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToSupportList => new[]
            {
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
            };

            /// <summary>
            /// The flag is evaluated on each access, so the dropdown appears or disappears as soon
            /// as IsActive(367) changes.
            /// </summary>
            [PropertyVisible(367)] 
            public bool IsVisibleURColCnx_CA_WeldedToSupport => mConnection.IsActive(367);

            /// <summary>
            /// This quantity follows the same pattern as the eccentricity fields. Only the
            /// attribute data differs, with a specification string of "5.5 in" and the BoltsGroup
            /// Html tag.
            /// </summary>
            [QuantitySpecifications("5.5 in")]
            [Property(368, "LABEL_SCR_00000181", typeof(AISCStrings), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false)]
            public Bentley.Structural.Units.Quantity URColCnx_CA_Gage
            {
                get => mConnection.URColCnx_CA_Gage;
                set
                {
                    if (mConnection.URColCnx_CA_Gage == value)
                        return;
                    mConnection.URColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(368)] 
            public bool IsVisibleURColCnx_CA_Gage => mConnection.IsActive(368);

            [Property(369, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 25, Html = "Bolt", IsLeading = false)]
            public string URColCnx_CA_SP_bolts_bolt
            {
                get => mConnection.URColCnx_CA_SP_bolts_bolt;
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_bolt == value)
                        return;
                    mConnection.URColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(369)] 
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt => mConnection.IsActive(369);

            /// <summary>
            /// This uses the same int-over-enum pattern as ID 367, but the backing member is
            /// HoleTypes and the choices come from PropertyValues(370).
            /// </summary>
            [Property(370, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_bolt_HT
            {
                // The read converts HoleTypes to its underlying number, so a stored value whose
                // number is 3 is shown as key 3, the last entry in the list below.
                get => Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_HT);
                set
                {
                    if ((int) mConnection.URColCnx_CA_SP_bolts_bolt_HT == value)
                        return;
                    mConnection.URColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys here start at 0, unlike the ConnectionTypes lists, which start at 1. Each
            /// key is cast straight to HoleTypes by the setter, so the numbers in this list and the
            /// enum's numbering must stay in agreement.
            /// </summary>
            [PropertyValues(370)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_HTList => new[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
            };

            [PropertyVisible(370)] 
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(370);

            /// <summary>
            /// The backing member is a SlotDirection enum, exposed as an int and converted the same
            /// way as the hole type above.
            /// </summary>
            [Property(371, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot);
                set
                {
                    if ((int) mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot == value)
                        return;
                    mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The two keys, 0 and 1, are the only choices offered. The setter casts whichever one
            /// is picked straight to SlotDirection.
            /// </summary>
            [PropertyValues(371)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_VertSlotList => new[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083)
            };

            [PropertyVisible(371)] 
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive(371);

            /// <summary>
            /// Row and column counts are plain ints with no lower bound checked here, so a value of
            /// 0 is stored and notified like any other change.
            /// </summary>
            [Property(372, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_nrow
            {
                get => mConnection.URColCnx_CA_SP_bolts_nrow;
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_nrow == value)
                        return;
                    mConnection.URColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(372)] 
            public bool IsVisibleURColCnx_CA_SP_bolts_nrow => mConnection.IsActive(372);

            [Property(373, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_ncol
            {
                get => mConnection.URColCnx_CA_SP_bolts_ncol;
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_ncol == value)
                        return;
                    mConnection.URColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(373)] 
            public bool IsVisibleURColCnx_CA_SP_bolts_ncol => mConnection.IsActive(373);

            /// <summary>
            /// The horizontal and vertical spacing fields (IDs 374 and 375) both carry the
            /// specification string "3.0 in". Apart from their IDs, labels and backing members,
            /// they behave identically.
            /// </summary>
            [QuantitySpecifications("3.0 in")]
            [Property(374, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
            public Bentley.Structural.Units.Quantity URColCnx_CA_SP_bolts_spaH
            {
                get => mConnection.URColCnx_CA_SP_bolts_spaH;
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_spaH == value)
                        return;
                    mConnection.URColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(374)] 
            public bool IsVisibleURColCnx_CA_SP_bolts_spaH => mConnection.IsActive(374);

            [QuantitySpecifications("3.0 in")]
            [Property(375, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
            public Bentley.Structural.Units.Quantity URColCnx_CA_SP_bolts_spaV
            {
                get => mConnection.URColCnx_CA_SP_bolts_spaV;
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_spaV == value)
                        return;
                    mConnection.URColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(375)] 
            public bool IsVisibleURColCnx_CA_SP_bolts_spaV => mConnection.IsActive(375);

            /// <summary>
            /// The two edge-distance fields at IDs 376 and 377 both carry "1.5 in" and repeat the
            /// Quantity pass-through and equality check.
            /// </summary>
            [QuantitySpecifications("1.5 in")]
            [Property(376, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 32, Html = "BoltsGroup", IsLeading = false)]
            public Bentley.Structural.Units.Quantity URColCnx_CA_SP_Leh
            {
                get => mConnection.URColCnx_CA_SP_Leh;
                set
                {
                    if (mConnection.URColCnx_CA_SP_Leh == value)
                        return;
                    mConnection.URColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(376)] 
            public bool IsVisibleURColCnx_CA_SP_Leh => mConnection.IsActive(376);

            [QuantitySpecifications("1.5 in")]
            [Property(377, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 33, Html = "BoltsGroup", IsLeading = false)]
            public Bentley.Structural.Units.Quantity URColCnx_CA_SP_Lev
            {
                get => mConnection.URColCnx_CA_SP_Lev;
                set
                {
                    if (mConnection.URColCnx_CA_SP_Lev == value)
                        return;
                    mConnection.URColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(377)] 
            public bool IsVisibleURColCnx_CA_SP_Lev => mConnection.IsActive(377);

            /// <summary>
            /// The SP weld fields for CA reuse the labels 17D and 172 that the SP_SP weld fields
            /// use at IDs 358 and 359.
            /// </summary>
            [Property(378, "LABEL_SCR_0000017D", typeof(AISCStrings), OrderIndex = 34, Html = "FilletWeld", IsLeading = false)]
            public string URColCnx_CA_SP_welds_Weld
            {
                get => mConnection.URColCnx_CA_SP_welds_Weld;
                set
                {
                    if (mConnection.URColCnx_CA_SP_welds_Weld == value)
                        return;
                    mConnection.URColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(378)] 
            public bool IsVisibleURColCnx_CA_SP_welds_Weld => mConnection.IsActive(378);

            /// <summary>
            /// This is paired with the weld string at ID 378. The int is written through without
            /// conversion or bounds checking.
            /// </summary>
            [Property(379, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 35, Html = "FilletWeld", IsLeading = false)]
            public int URColCnx_CA_SP_welds_Weld_D
            {
                get => mConnection.URColCnx_CA_SP_welds_Weld_D;
                set
                {
                    if (mConnection.URColCnx_CA_SP_welds_Weld_D == value)
                        return;
                    mConnection.URColCnx_CA_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(379)] 
            public bool IsVisibleURColCnx_CA_SP_welds_Weld_D => mConnection.IsActive(379);

            /// <summary>
            /// This mirrors URColCnx_CA_WeldedToSupport at ID 367, with the same ConnectionTypes
            /// cast and the same keys 1 and 2, but it has its own backing member and visibility ID
            /// 380.
            /// </summary>
            [Property(380, "LABEL_SCR_00000184", typeof(AISCStrings), OrderIndex = 36, Html = "boltedWelded", IsLeading = false)]
            public int URColCnx_CA_WeldedToBeam
            {
                get => Convert.ToInt32(mConnection.URColCnx_CA_WeldedToBeam);
                set
                {
                    if ((int) mConnection.URColCnx_CA_WeldedToBeam == value)
                        return;
                    mConnection.URColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys and labels are the same as in URColCnx_CA_WeldedToSupportList, but a
            /// separate new array is built on each read. The two lists do not share an instance.
            /// </summary>
            [PropertyValues(380)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToBeamList => new[]
            {
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
            };

            [PropertyVisible(380)] 
            public bool IsVisibleURColCnx_CA_WeldedToBeam => mConnection.IsActive(380);

            /// <summary>
            /// This starts the BP bolt set for CA. It uses the same labels as the SP set at IDs 369
            /// to 373.
            /// </summary>
            [Property(381, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 37, Html = "Bolt", IsLeading = false)]
            public string URColCnx_CA_BP_bolts_bolt
            {
                get => mConnection.URColCnx_CA_BP_bolts_bolt;
                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_bolt == value)
                        return;
                    mConnection.URColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(381)] 
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt => mConnection.IsActive(381);

            /// <summary>
            /// This mirrors the hole type at ID 370 for the BP set, with the same HoleTypes cast
            /// and the same four keys, 0 to 3.
            /// </summary>
            [Property(382, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_BP_bolts_bolt_HT
            {
                get => Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_HT);
                set
                {
                    if ((int) mConnection.URColCnx_CA_BP_bolts_bolt_HT == value)
                        return;
                    mConnection.URColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This is identical in content to URColCnx_CA_SP_bolts_bolt_HTList. If either list
            /// gains a key, the other has to be changed by hand to keep the two bolt sets
            /// consistent.
            /// </summary>
            [PropertyValues(382)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_BP_bolts_bolt_HTList => new[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
            };

            [PropertyVisible(382)] 
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive(382);

            [Property(383, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot);
                set
                {
                    if ((int) mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot == value)
                        return;
                    mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// These are the same keys, 0 and 1, and the same labels as the SP slot-direction list
            /// at ID 371, so the setter's SlotDirection cast sees the same range of values.
            /// </summary>
            [PropertyValues(383)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_BP_bolts_bolt_VertSlotList => new[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083)
            };

            [PropertyVisible(383)] 
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive(383);

            /// <summary>
            /// The row count for the BP set is the last editable property in this zone, at ID 384
            /// with OrderIndex 40. Like the SP row count, it stores any int it is given.
            /// </summary>
            [Property(384, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
            public int URColCnx_CA_BP_bolts_nrow
            {
                get => mConnection.URColCnx_CA_BP_bolts_nrow;
                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_nrow == value)
                        return;
                    mConnection.URColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This is the zone's last visibility flag. Like every other flag here, it asks
            /// IsActive on each access, so what is shown follows the connection's state rather than
            /// anything stored in the zone.
            /// </summary>
            [PropertyVisible(384)] 
            public bool IsVisibleURColCnx_CA_BP_bolts_nrow => mConnection.IsActive(384);
        }

        #endregion
    }
}
