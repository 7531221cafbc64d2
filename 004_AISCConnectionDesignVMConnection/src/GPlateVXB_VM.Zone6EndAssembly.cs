/*
 * Exposes a block of a connection's design inputs to a property editor, each as a property that
 * reads and writes straight through to mConnection. Each input carries an integer id in its
 * Property attribute. A PropertyVisible member with the same id shows or hides the input by asking
 * mConnection.IsActive(id). For enum inputs, a PropertyValues member with that id lists the
 * dropdown's integer keys and display strings. Every setter returns when the new value equals the
 * stored one; otherwise it writes mConnection and then calls NotifyPropertiesChanged. Ids 59 to 85
 * here take OrderIndex 6 to 32, always id minus 53.
 */
using AISCConnectionDesign;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM : IConnectionViewModel
    {
        private partial class GPlateVXB_VM_Zone6 : RegionZoneViewModel
        {
            #region Method - Normal Visible

            /// <summary>
            /// Visibility for the input with id 58. Like every IsVisible member here, it is
            /// recomputed on each read from mConnection.IsActive and keeps no state of its own.
            /// </summary>
            [PropertyVisible(58)]
            public bool IsVisibleURBrace_DC_Welded => mConnection.IsActive(58);

            /// <summary>
            /// URBrace_DC_Bolts_bolt
            /// </summary>
            [Property(59, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings),
                OrderIndex = 6,
                Html = nameof(DocumentContent.Bolt),
                IsLeading = false)]
            public string URBrace_DC_Bolts_bolt
            {
                // Reads the value from mConnection on every get; this property keeps no copy, so
                // whatever mConnection holds at that moment is what the editor sees.
                get => mConnection.URBrace_DC_Bolts_bolt;
                set
                {
                    // String == compares ordinally and is case-sensitive, so a value that differs
                    // only in letter case counts as a change. Two nulls count as equal and return
                    // early.
                    if (this.mConnection.URBrace_DC_Bolts_bolt == value)
                        return;
                    // The write comes before the notification, so anything reacting to
                    // NotifyPropertiesChanged already reads the new value from mConnection.
                    this.mConnection.URBrace_DC_Bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Carries the same id, 59, as the Property attribute on URBrace_DC_Bolts_bolt; the
            /// numbers must stay equal if inputs are renumbered.
            /// </summary>
            [PropertyVisible(59)]
            public bool IsVisibleURBrace_DC_Bolts_bolt => mConnection.IsActive(59);

            /// <summary>
            /// URBrace_DC_Bolts_bolt_HT
            /// </summary>
            [Property(60, nameof(AISCStrings.LABEL_SCR_0000016D), typeof(AISCStrings),
                OrderIndex = 7,
                Html = nameof(DocumentContent.HoleSlotAllCodes),
                IsLeading = false)]
            public int URBrace_DC_Bolts_bolt_HT
            {
                // Convert.ToInt32 turns the stored HoleTypes value into its underlying integer,
                // which is the form the dropdown keys below use.
                get => Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_HT);
                set
                {
                    // Compares the stored enum's integer with the incoming key. For example,
                    // choosing key 2 while 2 is stored returns without writing or notifying.
                    if ((int)this.mConnection.URBrace_DC_Bolts_bolt_HT == value)
                        return;
                    // The key is cast straight to HoleTypes, so each key the list offers has to
                    // correspond to a HoleTypes value.
                    this.mConnection.URBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Dropdown choices for id 60: keys 0 to 3, each paired with a display string. The
            /// expression body builds a new array on every read rather than keeping one.
            /// </summary>
            [PropertyValues(60)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_HTList => new[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
            };

            /// <summary>
            /// The hole type input shows only while mConnection.IsActive(60) returns true.
            /// </summary>
            [PropertyVisible(60)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_HT => mConnection.IsActive(60);

            /// <summary>
            /// URBrace_DC_Bolts_bolt_VertSlot
            /// </summary>
            [Property(61, nameof(AISCStrings.LABEL_SCR_0000016E), typeof(AISCStrings),
                OrderIndex = 8,
                Html = nameof(DocumentContent.HoleSlotAllCodes),
                IsLeading = false)]
            public int URBrace_DC_Bolts_bolt_VertSlot
            {
                // Uses the same int-to-enum bridge as the hole type, here for SlotDirection. When
                // the stored direction is one of the listed keys, the getter returns 0 or 1.
                get => Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_VertSlot);
                set
                {
                    if ((int)this.mConnection.URBrace_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // Casting to SlotDirection stores the chosen key as that enum; the list for id
                    // 61 holds only keys 0 and 1.
                    this.mConnection.URBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Key 0 is shown with string 00000083 and key 1 with 00000082. The string IDs run in
            /// reverse order of the keys, and the pairing, not the numeric order, decides which
            /// direction each label stores.
            /// </summary>
            [PropertyValues(61)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_VertSlotList => new[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),
            };

            /// <summary>
            /// Slot direction asks IsActive with its own id, 61, apart from the hole type's 60. Any
            /// link between the two visibilities lies in what IsActive returns.
            /// </summary>
            [PropertyVisible(61)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_VertSlot => mConnection.IsActive(61);

            /// <summary>
            /// URGusset_DC_Bolts_bolt_HT
            /// </summary>
            [Property(62, nameof(AISCStrings.LABEL_MAR_0000003C), typeof(AISCStrings),
                OrderIndex = 9,
                Html = nameof(DocumentContent.HoleSlotAllCodes),
                IsLeading = false)]
            public int URGusset_DC_Bolts_bolt_HT
            {
                // The gusset hole type follows the brace hole type at id 60, but reads and writes
                // a different member of mConnection.
                get => Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_HT);
                set
                {
                    if ((int)this.mConnection.URGusset_DC_Bolts_bolt_HT == value)
                        return;
                    // As with the brace, the incoming key is cast to HoleTypes with no conversion
                    // step in between.
                    this.mConnection.URGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Holds the same four keys and strings as the list for id 60, built as a separate
            /// array.
            /// </summary>
            [PropertyValues(62)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_HTList => new[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
            };

            [PropertyVisible(62)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_HT => mConnection.IsActive(62);

            /// <summary>
            /// URGusset_DC_Bolts_bolt_VertSlot
            /// </summary>
            [Property(63, nameof(AISCStrings.LABEL_MAR_0000003D), typeof(AISCStrings),
                OrderIndex = 10,
                Html = nameof(DocumentContent.HoleSlotAllCodes),
                IsLeading = false)]
            public int URGusset_DC_Bolts_bolt_VertSlot
            {
                // The gusset slot direction uses the same SlotDirection conversion as id 61, on
                // its own member of mConnection.
                get => Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_VertSlot);
                set
                {
                    if ((int)this.mConnection.URGusset_DC_Bolts_bolt_VertSlot == value)
                        return;
                    this.mConnection.URGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Uses the same two key and string pairs as the list for id 61, with the same pairing.
            /// </summary>
            [PropertyValues(63)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_VertSlotList => new[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),
            };

            [PropertyVisible(63)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_VertSlot => mConnection.IsActive(63);

            /// <summary>
            /// URBrace_DC_Bolts_ncol
            /// </summary>
            [Property(64, nameof(AISCStrings.LABEL_SCR_00000080), typeof(AISCStrings),
                OrderIndex = 11,
                Html = nameof(DocumentContent.BoltsGroup),
                IsLeading = false)]
            public int URBrace_DC_Bolts_ncol
            {
                // Column count passes through as a plain int. No conversion or bound is applied
                // here, so whatever int the editor supplies is handed to mConnection as is.
                get => mConnection.URBrace_DC_Bolts_ncol;
                set
                {
                    // Equal counts return early; for example, setting 3 over a stored 3 skips both
                    // the write and the notification.
                    if (mConnection.URBrace_DC_Bolts_ncol == value)
                        return;
                    mConnection.URBrace_DC_Bolts_ncol = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(64)]
            public bool IsVisibleURBrace_DC_Bolts_ncol => mConnection.IsActive(64);

            /// <summary>
            /// URBrace_DC_Bolts_nrow
            /// </summary>
            [Property(65, nameof(AISCStrings.LABEL_SCR_00000081), typeof(AISCStrings),
                OrderIndex = 12,
                Html = nameof(DocumentContent.BoltsGroup),
                IsLeading = false)]
            public int URBrace_DC_Bolts_nrow
            {
                // Row count follows the same pass-through pattern as the column count at id 64.
                // The two are separate inputs with separate visibility ids.
                get => mConnection.URBrace_DC_Bolts_nrow;
                set
                {
                    if (mConnection.URBrace_DC_Bolts_nrow == value)
                        return;
                    mConnection.URBrace_DC_Bolts_nrow = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(65)]
            public bool IsVisibleURBrace_DC_Bolts_nrow => mConnection.IsActive(65);

            /// <summary>
            /// URBrace_DC_Bolts_spaH
            /// </summary>
            [Property(66, nameof(AISCStrings.LABEL_SCR_00000083), typeof(AISCStrings),
                OrderIndex = 13,
                Html = nameof(DocumentContent.BoltsGroup),
                IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_DC_Bolts_spaH
            {
                // Horizontal spacing is a Quantity. The attribute's spec string is written in
                // inches, and the value itself goes to and from mConnection without any conversion
                // here.
                get => mConnection.URBrace_DC_Bolts_spaH;
                set
                {
                    // Whether two Quantity values count as equal depends on Quantity's ==
                    // operator, and that result decides whether a write and a notification happen.
                    if (mConnection.URBrace_DC_Bolts_spaH == value)
                        return;
                    mConnection.URBrace_DC_Bolts_spaH = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(66)]
            public bool IsVisibleURBrace_DC_Bolts_spaH => mConnection.IsActive(66);

            /// <summary>
            /// URBrace_DC_Bolts_spaV
            /// </summary>
            [Property(67, nameof(AISCStrings.LABEL_SCR_00000082), typeof(AISCStrings),
                OrderIndex = 14,
                Html = nameof(DocumentContent.BoltsGroup),
                IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_DC_Bolts_spaV
            {
                // Vertical spacing pairs with the horizontal spacing at id 66 and carries the same
                // 3.0 in spec string.
                get => mConnection.URBrace_DC_Bolts_spaV;
                set
                {
                    if (mConnection.URBrace_DC_Bolts_spaV == value)
                        return;
                    mConnection.URBrace_DC_Bolts_spaV = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(67)]
            public bool IsVisibleURBrace_DC_Bolts_spaV => mConnection.IsActive(67);

            /// <summary>
            /// URBrace_DC_Leh
            /// </summary>
            [Property(68, nameof(AISCStrings.LABEL_SCR_000000DA), typeof(AISCStrings),
                OrderIndex = 15,
                Html = nameof(DocumentContent.BoltsGroup),
                IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URBrace_DC_Leh
            {
                // The edge distances at ids 68 and 69 both carry a 1.5 in spec. They share the
                // BoltsGroup Html entry with the counts and spacings at ids 64 to 67.
                get => mConnection.URBrace_DC_Leh;
                set
                {
                    if (mConnection.URBrace_DC_Leh == value)
                        return;
                    mConnection.URBrace_DC_Leh = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(68)]
            public bool IsVisibleURBrace_DC_Leh => mConnection.IsActive(68);

            /// <summary>
            /// URBrace_DC_Lev
            /// </summary>
            [Property(69, nameof(AISCStrings.LABEL_SCR_000000D9), typeof(AISCStrings),
                OrderIndex = 16,
                Html = nameof(DocumentContent.BoltsGroup),
                IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URBrace_DC_Lev
            {
                // Shown only while mConnection.IsActive(69) is true, apart from the horizontal
                // edge distance at id 68.
                get => mConnection.URBrace_DC_Lev;
                set
                {
                    if (mConnection.URBrace_DC_Lev == value)
                        return;
                    mConnection.URBrace_DC_Lev = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(69)]
            public bool IsVisibleURBrace_DC_Lev => mConnection.IsActive(69);

            /// <summary>
            /// URBrace_DC_TieRod_PlateMaterial
            /// </summary>
            [Property(70, nameof(AISCStrings.LABEL_SCR_000000A6), typeof(AISCStrings),
                OrderIndex = 17,
                Html = nameof(DocumentContent.TieRodBrace),
                IsLeading = false)]
            public string URBrace_DC_TieRod_PlateMaterial
            {
                // Ids 70 to 76 form one group that all point Html at DocumentContent.TieRodBrace,
                // with OrderIndex 17 to 23.
                get => mConnection.URBrace_DC_TieRod_PlateMaterial;
                set
                {
                    if (mConnection.URBrace_DC_TieRod_PlateMaterial == value)
                        return;
                    mConnection.URBrace_DC_TieRod_PlateMaterial = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(70)]
            public bool IsVisibleURBrace_DC_TieRod_PlateMaterial => mConnection.IsActive(70);

            /// <summary>
            /// URBrace_DC_TieRod_PlateThickness
            /// </summary>
            [Property(71, nameof(AISCStrings.LABEL_SCR_00000037), typeof(AISCStrings),
                OrderIndex = 18,
                Html = nameof(DocumentContent.TieRodBrace),
                IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity URBrace_DC_TieRod_PlateThickness
            {
                // The plate thickness spec is 0.5 in. Like the other Quantity inputs, the value
                // reaches mConnection as given.
                get => mConnection.URBrace_DC_TieRod_PlateThickness;
                set
                {
                    if (mConnection.URBrace_DC_TieRod_PlateThickness == value)
                        return;
                    mConnection.URBrace_DC_TieRod_PlateThickness = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(71)]
            public bool IsVisibleURBrace_DC_TieRod_PlateThickness => mConnection.IsActive(71);

            /// <summary>
            /// URBrace_DC_TieRod_Setback
            /// </summary>
            [Property(72, nameof(AISCStrings.LABEL_SER_00000001), typeof(AISCStrings),
                OrderIndex = 19,
                Html = nameof(DocumentContent.TieRodBrace),
                IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_TieRod_Setback
            {
                // The setback spec string is 0.75 in; the value is stored without change once it
                // differs from the current one.
                get => mConnection.URBrace_DC_TieRod_Setback;
                set
                {
                    if (mConnection.URBrace_DC_TieRod_Setback == value)
                        return;
                    mConnection.URBrace_DC_TieRod_Setback = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(72)]
            public bool IsVisibleURBrace_DC_TieRod_Setback => mConnection.IsActive(72);

            /// <summary>
            /// URBrace_DC_TieRod_Weld
            /// </summary>
            [Property(73, nameof(AISCStrings.LABEL_SCR_00000153), typeof(AISCStrings),
                OrderIndex = 20,
                Html = nameof(DocumentContent.TieRodBrace),
                IsLeading = false)]
            public string URBrace_DC_TieRod_Weld
            {
                // The weld is held as a string, while the weld size right after it at id 74 is an
                // int. The two are set separately, and each notifies on its own.
                get => mConnection.URBrace_DC_TieRod_Weld;
                set
                {
                    if (mConnection.URBrace_DC_TieRod_Weld == value)
                        return;
                    mConnection.URBrace_DC_TieRod_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(73)]
            public bool IsVisibleURBrace_DC_TieRod_Weld => mConnection.IsActive(73);

            /// <summary>
            /// URBrace_DC_TieRod_WeldD
            /// </summary>
            [Property(74, nameof(AISCStrings.LABEL_SER_00000030), typeof(AISCStrings),
                OrderIndex = 21,
                Html = nameof(DocumentContent.TieRodBrace),
                IsLeading = false)]
            public int URBrace_DC_TieRod_WeldD
            {
                // WeldD is a plain int with no unit attached, unlike the Quantity lengths around
                // it, and is stored as given.
                get => mConnection.URBrace_DC_TieRod_WeldD;
                set
                {
                    if (mConnection.URBrace_DC_TieRod_WeldD == value)
                        return;
                    mConnection.URBrace_DC_TieRod_WeldD = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(74)]
            public bool IsVisibleURBrace_DC_TieRod_WeldD => mConnection.IsActive(74);

            /// <summary>
            /// URBrace_DC_TieRod_WeldLength
            /// </summary>
            [Property(75, nameof(AISCStrings.LABEL_SER_00000031), typeof(AISCStrings),
                OrderIndex = 22,
                Html = nameof(DocumentContent.TieRodBrace),
                IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity URBrace_DC_TieRod_WeldLength
            {
                // The weld length spec is 8 in, the only spec string here written without a
                // decimal point.
                get => mConnection.URBrace_DC_TieRod_WeldLength;
                set
                {
                    if (mConnection.URBrace_DC_TieRod_WeldLength == value)
                        return;
                    mConnection.URBrace_DC_TieRod_WeldLength = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(75)]
            public bool IsVisibleURBrace_DC_TieRod_WeldLength => mConnection.IsActive(75);

            /// <summary>
            /// URBrace_DC_TieRod_WeldClearance
            /// </summary>
            [Property(76, nameof(AISCStrings.LABEL_SER_00000032), typeof(AISCStrings),
                OrderIndex = 23,
                Html = nameof(DocumentContent.TieRodBrace),
                IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity URBrace_DC_TieRod_WeldClearance
            {
                // Clearance at id 76 is the last input of the TieRodBrace group; its 0.25 in spec
                // is the smallest here.
                get => mConnection.URBrace_DC_TieRod_WeldClearance;
                set
                {
                    if (mConnection.URBrace_DC_TieRod_WeldClearance == value)
                        return;
                    mConnection.URBrace_DC_TieRod_WeldClearance = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(76)]
            public bool IsVisibleURBrace_DC_TieRod_WeldClearance => mConnection.IsActive(76);

            /// <summary>
            /// URBrace_DC_Toe_L
            /// </summary>
            [Property(77, nameof(AISCStrings.LABEL_SCR_0000016F), typeof(AISCStrings),
                OrderIndex = 24,
                Html = nameof(DocumentContent.FilletWeld),
                IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity URBrace_DC_Toe_L
            {
                // Ids 77 to 80 form the group whose Html is DocumentContent.FilletWeld. The toe
                // and heel lengths both carry a 10.0 in spec.
                get => mConnection.URBrace_DC_Toe_L;
                set
                {
                    if (mConnection.URBrace_DC_Toe_L == value)
                        return;
                    mConnection.URBrace_DC_Toe_L = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(77)]
            public bool IsVisibleURBrace_DC_Toe_L => mConnection.IsActive(77);

            /// <summary>
            /// URBrace_DC_Heel_L
            /// </summary>
            [Property(78, nameof(AISCStrings.LABEL_SCR_00000170), typeof(AISCStrings),
                OrderIndex = 25,
                Html = nameof(DocumentContent.FilletWeld),
                IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity URBrace_DC_Heel_L
            {
                // The heel length follows the toe length at id 77 but asks visibility for id 78
                // separately.
                get => mConnection.URBrace_DC_Heel_L;
                set
                {
                    if (mConnection.URBrace_DC_Heel_L == value)
                        return;
                    mConnection.URBrace_DC_Heel_L = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(78)]
            public bool IsVisibleURBrace_DC_Heel_L => mConnection.IsActive(78);

            /// <summary>
            /// URBrace_DC_Weld
            /// </summary>
            [Property(79, nameof(AISCStrings.LABEL_SCR_00000171), typeof(AISCStrings),
                OrderIndex = 26,
                Html = nameof(DocumentContent.FilletWeld),
                IsLeading = false)]
            public string URBrace_DC_Weld
            {
                // As with the TieRodBrace weld, this weld is split into a string here at id 79 and
                // an int size at id 80.
                get => mConnection.URBrace_DC_Weld;
                set
                {
                    if (mConnection.URBrace_DC_Weld == value)
                        return;
                    mConnection.URBrace_DC_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(79)]
            public bool IsVisibleURBrace_DC_Weld => mConnection.IsActive(79);

            /// <summary>
            /// URBrace_DC_Weld_D
            /// </summary>
            [Property(80, nameof(AISCStrings.LABEL_SCR_00000172), typeof(AISCStrings),
                OrderIndex = 27,
                Html = nameof(DocumentContent.FilletWeld),
                IsLeading = false)]
            public int URBrace_DC_Weld_D
            {
                get => mConnection.URBrace_DC_Weld_D;
                set
                {
                    if (mConnection.URBrace_DC_Weld_D == value)
                        return;
                    mConnection.URBrace_DC_Weld_D = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(80)]
            public bool IsVisibleURBrace_DC_Weld_D => mConnection.IsActive(80);

            /// <summary>
            /// URBrace_DC_s
            /// </summary>
            [Property(81, nameof(AISCStrings.LABEL_SCR_00000173), typeof(AISCStrings),
                OrderIndex = 28,
                Html = nameof(DocumentContent.GussetDistBetweenWeldAndPlateEnd),
                IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Quantity URBrace_DC_s
            {
                // Id 81 is the only input whose Html names GussetDistBetweenWeldAndPlateEnd; its
                // spec string is 1.0 in.
                get => mConnection.URBrace_DC_s;
                set
                {
                    if (mConnection.URBrace_DC_s == value)
                        return;
                    mConnection.URBrace_DC_s = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(81)]
            public bool IsVisibleURBrace_DC_s => mConnection.IsActive(81);

            /// <summary>
            /// URBrace_DC_EndConnectionType
            /// </summary>
            [Property(82, nameof(AISCStrings.LABEL_JOA_0000001E), typeof(AISCStrings),
                OrderIndex = 29,
                Html = nameof(DocumentContent.EndConnectionType),
                IsLeading = false)]
            public int URBrace_DC_EndConnectionType
            {
                // Holds a HollowSectionEndConnectionType through its integer value, in the same
                // way as the hole and slot inputs.
                get => Convert.ToInt32(mConnection.URBrace_DC_EndConnectionType);
                set
                {
                    if ((int)this.mConnection.URBrace_DC_EndConnectionType == value)
                        return;
                    // The cast accepts any int, so the keys in the list below decide which
                    // HollowSectionEndConnectionType values the editor can send to mConnection.
                    this.mConnection.URBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Holds seven keys, 0 to 6, each once, built in the order 0, 2, 4, 1, 3, 5, 6. The
            /// setter stores the key itself, not its position. For example, the fourth entry stores
            /// 1, and the fifth stores 3.
            /// </summary>
            [PropertyValues(82)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndConnectionTypeList => new[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000080),
                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_SER_00000003),
                new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_SER_00000004),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B5),
                new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_SER_00000005),
                new DisplayedKeyValuePair<int>(5, AISCStrings.DROPDOWN_SER_00000006),
                new DisplayedKeyValuePair<int>(6, AISCStrings.DROPDOWN_SER_00000007),
            };

            /// <summary>
            /// The end connection type shows only while mConnection.IsActive(82) returns true.
            /// </summary>
            [PropertyVisible(82)]
            public bool IsVisibleURBrace_DC_EndConnectionType => mConnection.IsActive(82);

            /// <summary>
            /// URBrace_DC_EndTeeConnectorType
            /// </summary>
            [Property(83, nameof(AISCStrings.LABEL_JOA_0000001F), typeof(AISCStrings),
                OrderIndex = 30,
                Html = nameof(DocumentContent.EndConnectionType),
                IsLeading = false)]
            public int URBrace_DC_EndTeeConnectorType
            {
                // The tee connector type is a second enum, EndTeeConnectorType, bridged to int in
                // the same way; its list holds keys 0 and 1.
                get => Convert.ToInt32(mConnection.URBrace_DC_EndTeeConnectorType);
                set
                {
                    if ((int)this.mConnection.URBrace_DC_EndTeeConnectorType == value)
                        return;
                    this.mConnection.URBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(83)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndTeeConnectorTypeList => new[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_000000B6),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B7),
            };

            /// <summary>
            /// The tee connector inputs below have their own IDs, 83 to 85. Each one appears only
            /// when the connection reports that id as active.
            /// </summary>
            [PropertyVisible(83)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorType => mConnection.IsActive(83);

            /// <summary>
            /// URBrace_DC_EndTeeConnectorMaterial
            /// </summary>
            [Property(84, nameof(AISCStrings.LABEL_SCR_0000002D), typeof(AISCStrings),
                OrderIndex = 31,
                Html = nameof(DocumentContent.Material),
                IsLeading = false)]
            public string URBrace_DC_EndTeeConnectorMaterial
            {
                // The connector material is a string compared ordinally, so only an actual text
                // change writes through and notifies.
                get => mConnection.URBrace_DC_EndTeeConnectorMaterial;
                set
                {
                    if (mConnection.URBrace_DC_EndTeeConnectorMaterial == value)
                        return;
                    mConnection.URBrace_DC_EndTeeConnectorMaterial = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(84)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorMaterial => mConnection.IsActive(84);

            /// <summary>
            /// URBrace_DC_EndTeeSection
            /// </summary>
            [Property(85, nameof(AISCStrings.LABEL_SCR_00000028), typeof(AISCStrings),
                OrderIndex = 32,
                Html = nameof(DocumentContent.SectionT),
                IsLeading = false)]
            public string URBrace_DC_EndTeeSection
            {
                // The tee section at id 85 is the last input here, with OrderIndex 32 and Html
                // pointing at DocumentContent.SectionT.
                get => mConnection.URBrace_DC_EndTeeSection;
                set
                {
                    if (mConnection.URBrace_DC_EndTeeSection == value)
                        return;
                    mConnection.URBrace_DC_EndTeeSection = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This is the last visibility check here. Continuing the id-minus-53 step, a next
            /// input would pair id 86 with OrderIndex 33.
            /// </summary>
            [PropertyVisible(85)]
            public bool IsVisibleURBrace_DC_EndTeeSection => mConnection.IsActive(85);

            #endregion
        }
    }
}
