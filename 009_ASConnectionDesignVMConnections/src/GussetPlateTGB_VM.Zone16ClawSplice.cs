/*
 * Binds 28 editor inputs, with IDs 528 to 555, to the fields of the same names on mConnection,
 * inside a nested zone view model of GussetPlateTGB_VM. Every property reads straight from
 * mConnection, so the zone caches nothing. Each setter writes back only when the new value
 * differs, then calls NotifyPropertiesChanged. Each input has an IsVisible partner that passes the
 * same ID to mConnection.IsActive, and the five enum-backed inputs also get a PropertyValues list
 * under that ID, so the numeric ID is what ties an input to its visibility and its choices. The
 * inputs run from a weld size and distance, through claw angle and claw bolt settings, to splice
 * plate and splice bolt settings.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;

namespace ASConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone16 : RegionZoneViewModel {
            /// <summary>
            /// The Property attribute carries the input ID, a label key looked up in ASStrings, an
            /// Html value and the OrderIndex. The ID must also appear in the matching
            /// PropertyVisible attribute, and in PropertyValues where there is one, or those
            /// members will attach to a different input. Every QuantitySpecifications string in
            /// this zone is given in mm.
            /// </summary>
            [Property(528, "LABEL_SER_0000008F", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "FilletWeldsAS", OrderIndex = 48)]
            [QuantitySpecifications(@"6 mm")]
            public Quantity LRBranch_DC_Weld_Size
            {
                // The getter goes straight to mConnection, so anything that changes
                // LRBranch_DC_Weld_Size there is seen on the next read with no refresh step here.
                get { return mConnection.LRBranch_DC_Weld_Size; }
                // The early return means that writing back the current value raises no change
                // notification. NotifyPropertiesChanged is called with no property name, and every
                // other setter in this zone follows the same compare, assign and notify order.
                set { if (mConnection.LRBranch_DC_Weld_Size == value) return; mConnection.LRBranch_DC_Weld_Size = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Visibility is recomputed from mConnection.IsActive(528) on each read, so it follows
            /// the connection's state rather than any flag kept in this class.
            /// </summary>
            [PropertyVisible(528)]
            public bool IsVisibleLRBranch_DC_Weld_Size => mConnection.IsActive(528);

            /// <summary>
            /// Property IDs run from 528 to 555 and order indexes from 48 to 75 in this zone, one
            /// step each, so inserting an input means shifting both sequences or choosing unused
            /// values.
            /// </summary>
            [Property(529, "LABEL_SER_00000199", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "GussetDistBetweenWeldAndPlateEnd", OrderIndex = 49)]
            [QuantitySpecifications(@"25 mm")]
            public Quantity LRBranch_DC_s
            {
                // The getter reads mConnection.LRBranch_DC_s directly, like every input in this
                // zone.
                get { return mConnection.LRBranch_DC_s; }
                set { if (mConnection.LRBranch_DC_s == value) return; mConnection.LRBranch_DC_s = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(529)]
            public bool IsVisibleLRBranch_DC_s => mConnection.IsActive(529);

            /// <summary>
            /// String inputs pass through without any check here. With string equality, setting the
            /// same text again returns early, and a null is stored as given.
            /// </summary>
            [Property(530, "LABEL_SER_00000032", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "ClawAngles", OrderIndex = 50)]
            public string LRBranch_Claw_Angle
            {
                get { return mConnection.LRBranch_Claw_Angle; }
                set { if (mConnection.LRBranch_Claw_Angle == value) return; mConnection.LRBranch_Claw_Angle = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(530)]
            public bool IsVisibleLRBranch_Claw_Angle => mConnection.IsActive(530);

            /// <summary>
            /// LRBranch_Claw_Material uses label 33 and Html "MaterialAS-NZS", the same pair used
            /// later by LRBranch_Splice_Material at ID 542.
            /// </summary>
            [Property(531, "LABEL_SER_00000033", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "MaterialAS-NZS", OrderIndex = 51)]
            public string LRBranch_Claw_Material
            {
                get { return mConnection.LRBranch_Claw_Material; }
                set { if (mConnection.LRBranch_Claw_Material == value) return; mConnection.LRBranch_Claw_Material = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(531)]
            public bool IsVisibleLRBranch_Claw_Material => mConnection.IsActive(531);

            /// <summary>
            /// This bool input shares Html "ClawAngles" with LRBranch_Claw_Angle at ID 530, but it
            /// has its own label key, 228.
            /// </summary>
            [Property(532, "LABEL_SER_00000228", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "ClawAngles", OrderIndex = 52)]
            public bool LRBranch_Claw_LSOGus
            {
                get { return mConnection.LRBranch_Claw_LSOGus; }
                set { if (mConnection.LRBranch_Claw_LSOGus == value) return; mConnection.LRBranch_Claw_LSOGus = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(532)]
            public bool IsVisibleLRBranch_Claw_LSOGus => mConnection.IsActive(532);

            /// <summary>
            /// Label 3A is also used by LRBranch_Splice_Bolts_bolt at ID 544. That one's Html is
            /// "BoltsAS" instead of "BoltsGroupAS".
            /// </summary>
            [Property(533, "LABEL_SER_0000003A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 53)]
            public string LRBranch_Claw_Bolts_bolt
            {
                get { return mConnection.LRBranch_Claw_Bolts_bolt; }
                set { if (mConnection.LRBranch_Claw_Bolts_bolt == value) return; mConnection.LRBranch_Claw_Bolts_bolt = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(533)]
            public bool IsVisibleLRBranch_Claw_Bolts_bolt => mConnection.IsActive(533);

            /// <summary>
            /// Label 191 here is the same key used for LRBranch_Splice_Bolts_ncol at ID 545,
            /// although this property holds a row count. No range is enforced here, so zero or
            /// negative counts reach mConnection unchanged.
            /// </summary>
            [Property(534, "LABEL_SER_00000191", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 54)]
            public int LRBranch_Claw_Bolts_nrow
            {
                get { return mConnection.LRBranch_Claw_Bolts_nrow; }
                set { if (mConnection.LRBranch_Claw_Bolts_nrow == value) return; mConnection.LRBranch_Claw_Bolts_nrow = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(534)]
            public bool IsVisibleLRBranch_Claw_Bolts_nrow => mConnection.IsActive(534);

            /// <summary>
            /// The gage input has a label key, 229, that no other input in this zone uses.
            /// </summary>
            [Property(535, "LABEL_SER_00000229", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 55)]
            [QuantitySpecifications(@"100 mm")]
            public Quantity LRBranch_Claw_Gage
            {
                get { return mConnection.LRBranch_Claw_Gage; }
                set { if (mConnection.LRBranch_Claw_Gage == value) return; mConnection.LRBranch_Claw_Gage = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(535)]
            public bool IsVisibleLRBranch_Claw_Gage => mConnection.IsActive(535);

            /// <summary>
            /// Label 121 is shared with LRBranch_Splice_Bolts_spaH at ID 547. The splice vertical
            /// spacing at ID 548 uses label 193 instead.
            /// </summary>
            [Property(536, "LABEL_SER_00000121", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 56)]
            [QuantitySpecifications(@"70 mm")]
            public Quantity LRBranch_Claw_Bolts_spaV
            {
                get { return mConnection.LRBranch_Claw_Bolts_spaV; }
                set { if (mConnection.LRBranch_Claw_Bolts_spaV == value) return; mConnection.LRBranch_Claw_Bolts_spaV = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(536)]
            public bool IsVisibleLRBranch_Claw_Bolts_spaV => mConnection.IsActive(536);

            /// <summary>
            /// The connection stores a HoleTypes enum, but the editor sees an int. The getter
            /// converts the enum to its underlying number. The setter compares against the current
            /// value cast to int, then casts the incoming int back to HoleTypes. For example, if
            /// the field holds 0 and key 2 is chosen, 0 differs from 2, so (HoleTypes)2 is stored
            /// and a notification follows.
            /// </summary>
            [Property(537, "LABEL_SER_00000177", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "HoleSlotAllCodes", OrderIndex = 57)]
            public int LRBranch_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 on an enum value returns its underlying integer, which is the
                // same number as the dropdown key.
                get { return Convert.ToInt32(mConnection.LRBranch_Claw_Bolts_bolt_HT); }
                // The cast to HoleTypes does not check the range, so any int stored this way keeps
                // its number even if it matches none of the keys in the list.
                set { if ((int)mConnection.LRBranch_Claw_Bolts_bolt_HT == value) return; mConnection.LRBranch_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// The expression body builds a new array on every read. Keys 0 to 3 must equal
            /// HoleTypes' underlying values, because the setter casts the key directly with no
            /// lookup table.
            /// </summary>
            [PropertyValues(537)]
            public DisplayedKeyValuePair<int>[] LRBranch_Claw_Bolts_bolt_HTList => new[] {
                new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000D),
                new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000E),
                new DisplayedKeyValuePair<int>(2, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000F),
                new DisplayedKeyValuePair<int>(3, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000010),
            };
            [PropertyVisible(537)]
            public bool IsVisibleLRBranch_Claw_Bolts_bolt_HT => mConnection.IsActive(537);

            /// <summary>
            /// Same int and enum bridge as ID 537, here over SlotDirection. The two keys offered
            /// are 0 and 1.
            /// </summary>
            [Property(538, "LABEL_SER_00000178", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "HoleSlotAllCodes", OrderIndex = 58)]
            public int LRBranch_Claw_Bolts_bolt_VertSlot
            {
                // Reading returns the SlotDirection value as its underlying integer.
                get { return Convert.ToInt32(mConnection.LRBranch_Claw_Bolts_bolt_VertSlot); }
                set { if ((int)mConnection.LRBranch_Claw_Bolts_bolt_VertSlot == value) return; mConnection.LRBranch_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Key 0 is listed with the string ending 5C and key 1 with the one ending 5B, so the
            /// display order does not follow the string IDs. The keys, not the list order, decide
            /// which enum value is stored.
            /// </summary>
            [PropertyValues(538)]
            public DisplayedKeyValuePair<int>[] LRBranch_Claw_Bolts_bolt_VertSlotList => new[] {
                new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005C),
                new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005B),
            };
            /// <summary>
            /// This visibility is keyed on 538, the same as the property and its value list above.
            /// </summary>
            [PropertyVisible(538)]
            public bool IsVisibleLRBranch_Claw_Bolts_bolt_VertSlot => mConnection.IsActive(538);

            /// <summary>
            /// Label 194 and the 40 mm specification match LRBranch_Splice_Leh at ID 549.
            /// </summary>
            [Property(539, "LABEL_SER_00000194", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 59)]
            [QuantitySpecifications(@"40 mm")]
            public Quantity LRBranch_Claw_Leh
            {
                get { return mConnection.LRBranch_Claw_Leh; }
                set { if (mConnection.LRBranch_Claw_Leh == value) return; mConnection.LRBranch_Claw_Leh = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(539)]
            public bool IsVisibleLRBranch_Claw_Leh => mConnection.IsActive(539);

            /// <summary>
            /// Unlike the Leh pair, this input's label key is 22A, while LRBranch_Splice_Lev uses
            /// 195, so the two vertical edge inputs have different labels.
            /// </summary>
            [Property(540, "LABEL_SER_0000022A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 60)]
            [QuantitySpecifications(@"40 mm")]
            public Quantity LRBranch_Claw_Lev
            {
                get { return mConnection.LRBranch_Claw_Lev; }
                set { if (mConnection.LRBranch_Claw_Lev == value) return; mConnection.LRBranch_Claw_Lev = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(540)]
            public bool IsVisibleLRBranch_Claw_Lev => mConnection.IsActive(540);

            /// <summary>
            /// The specification is "0.0 mm". Label 174 and Html "ConnEccCBB" are shared with
            /// LRBranch_Splice_Ecc at ID 555, which closes the zone.
            /// </summary>
            [Property(541, "LABEL_SER_00000174", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "ConnEccCBB", OrderIndex = 61)]
            [QuantitySpecifications(@"0.0 mm")]
            public Quantity LRBranch_Claw_Ecc
            {
                get { return mConnection.LRBranch_Claw_Ecc; }
                set { if (mConnection.LRBranch_Claw_Ecc == value) return; mConnection.LRBranch_Claw_Ecc = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(541)]
            public bool IsVisibleLRBranch_Claw_Ecc => mConnection.IsActive(541);

            /// <summary>
            /// The splice inputs start here at OrderIndex 62, after the last claw input at 61.
            /// </summary>
            [Property(542, "LABEL_SER_00000033", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "MaterialAS-NZS", OrderIndex = 62)]
            public string LRBranch_Splice_Material
            {
                get { return mConnection.LRBranch_Splice_Material; }
                set { if (mConnection.LRBranch_Splice_Material == value) return; mConnection.LRBranch_Splice_Material = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(542)]
            public bool IsVisibleLRBranch_Splice_Material => mConnection.IsActive(542);

            /// <summary>
            /// The connection stores a PlateComponentType enum, bridged to int in the same way as
            /// the hole type inputs.
            /// </summary>
            [Property(543, "LABEL_SER_000000C1", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "PlateComponentType", OrderIndex = 63)]
            public int LRBranch_Splice_PlatesComponentType
            {
                get { return Convert.ToInt32(mConnection.LRBranch_Splice_PlatesComponentType); }
                // The cast is unchecked, as with the other enum setters. Keys 0 and 1 from the
                // list below are the values the editor offers.
                set { if ((int)mConnection.LRBranch_Splice_PlatesComponentType == value) return; mConnection.LRBranch_Splice_PlatesComponentType = (SteelFrameConnectionElements.PlateComponentType)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// There are two entries, and as with the other lists the key numbers must equal
            /// PlateComponentType's underlying values.
            /// </summary>
            [PropertyValues(543)]
            public DisplayedKeyValuePair<int>[] LRBranch_Splice_PlatesComponentTypeList => new[] {
                new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000043),
                new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000044),
            };
            [PropertyVisible(543)]
            public bool IsVisibleLRBranch_Splice_PlatesComponentType => mConnection.IsActive(543);

            /// <summary>
            /// Html here is "BoltsAS", while the neighbouring splice bolt inputs use
            /// "BoltsGroupAS".
            /// </summary>
            [Property(544, "LABEL_SER_0000003A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsAS", OrderIndex = 64)]
            public string LRBranch_Splice_Bolts_bolt
            {
                get { return mConnection.LRBranch_Splice_Bolts_bolt; }
                set { if (mConnection.LRBranch_Splice_Bolts_bolt == value) return; mConnection.LRBranch_Splice_Bolts_bolt = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(544)]
            public bool IsVisibleLRBranch_Splice_Bolts_bolt => mConnection.IsActive(544);

            /// <summary>
            /// Column and row counts are separate inputs. No product, limit or link between them is
            /// worked out in this class.
            /// </summary>
            [Property(545, "LABEL_SER_00000191", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 65)]
            public int LRBranch_Splice_Bolts_ncol
            {
                get { return mConnection.LRBranch_Splice_Bolts_ncol; }
                set { if (mConnection.LRBranch_Splice_Bolts_ncol == value) return; mConnection.LRBranch_Splice_Bolts_ncol = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(545)]
            public bool IsVisibleLRBranch_Splice_Bolts_ncol => mConnection.IsActive(545);

            /// <summary>
            /// Label 192 appears only here. It differs from the 191 used for the claw row count.
            /// </summary>
            [Property(546, "LABEL_SER_00000192", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 66)]
            public int LRBranch_Splice_Bolts_nrow
            {
                get { return mConnection.LRBranch_Splice_Bolts_nrow; }
                set { if (mConnection.LRBranch_Splice_Bolts_nrow == value) return; mConnection.LRBranch_Splice_Bolts_nrow = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(546)]
            public bool IsVisibleLRBranch_Splice_Bolts_nrow => mConnection.IsActive(546);

            /// <summary>
            /// The horizontal spacing defaults its specification to 70 mm, the same as both
            /// vertical spacings.
            /// </summary>
            [Property(547, "LABEL_SER_00000121", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 67)]
            [QuantitySpecifications(@"70 mm")]
            public Quantity LRBranch_Splice_Bolts_spaH
            {
                get { return mConnection.LRBranch_Splice_Bolts_spaH; }
                set { if (mConnection.LRBranch_Splice_Bolts_spaH == value) return; mConnection.LRBranch_Splice_Bolts_spaH = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(547)]
            public bool IsVisibleLRBranch_Splice_Bolts_spaH => mConnection.IsActive(547);

            /// <summary>
            /// Label 193 appears only on this input.
            /// </summary>
            [Property(548, "LABEL_SER_00000193", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 68)]
            [QuantitySpecifications(@"70 mm")]
            public Quantity LRBranch_Splice_Bolts_spaV
            {
                get { return mConnection.LRBranch_Splice_Bolts_spaV; }
                set { if (mConnection.LRBranch_Splice_Bolts_spaV == value) return; mConnection.LRBranch_Splice_Bolts_spaV = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(548)]
            public bool IsVisibleLRBranch_Splice_Bolts_spaV => mConnection.IsActive(548);

            /// <summary>
            /// This is one half of the edge distance pair shared in label and size with the claw
            /// inputs at 539.
            /// </summary>
            [Property(549, "LABEL_SER_00000194", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 69)]
            [QuantitySpecifications(@"40 mm")]
            public Quantity LRBranch_Splice_Leh
            {
                get { return mConnection.LRBranch_Splice_Leh; }
                set { if (mConnection.LRBranch_Splice_Leh == value) return; mConnection.LRBranch_Splice_Leh = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(549)]
            public bool IsVisibleLRBranch_Splice_Leh => mConnection.IsActive(549);

            /// <summary>
            /// Label 195 appears only here.
            /// </summary>
            [Property(550, "LABEL_SER_00000195", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "BoltsGroupAS", OrderIndex = 70)]
            [QuantitySpecifications(@"40 mm")]
            public Quantity LRBranch_Splice_Lev
            {
                get { return mConnection.LRBranch_Splice_Lev; }
                set { if (mConnection.LRBranch_Splice_Lev == value) return; mConnection.LRBranch_Splice_Lev = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(550)]
            public bool IsVisibleLRBranch_Splice_Lev => mConnection.IsActive(550);

            /// <summary>
            /// LRBranch_Splice_t uses Html "GussetSplices", the same value as
            /// LRBranch_Splice_Double at ID 554. The other splice inputs use bolt or material
            /// values.
            /// </summary>
            [Property(551, "LABEL_SER_0000018B", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "GussetSplices", OrderIndex = 71)]
            [QuantitySpecifications(@"10 mm")]
            public Quantity LRBranch_Splice_t
            {
                get { return mConnection.LRBranch_Splice_t; }
                set { if (mConnection.LRBranch_Splice_t == value) return; mConnection.LRBranch_Splice_t = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(551)]
            public bool IsVisibleLRBranch_Splice_t => mConnection.IsActive(551);

            /// <summary>
            /// This is the same hole type bridge as ID 537, writing a different field on
            /// mConnection.
            /// </summary>
            [Property(552, "LABEL_SER_00000177", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "HoleSlotAllCodes", OrderIndex = 72)]
            public int LRBranch_Splice_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LRBranch_Splice_Bolts_bolt_HT); }
                // As at ID 537, the int is cast to HoleTypes without checking whether it is one of
                // the listed keys.
                set { if ((int)mConnection.LRBranch_Splice_Bolts_bolt_HT == value) return; mConnection.LRBranch_Splice_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// This list has the same keys and strings as the claw hole type list at 537, but each
            /// is its own array, so a change to one does not carry over to the other.
            /// </summary>
            [PropertyValues(552)]
            public DisplayedKeyValuePair<int>[] LRBranch_Splice_Bolts_bolt_HTList => new[] {
                new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000D),
                new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000E),
                new DisplayedKeyValuePair<int>(2, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000F),
                new DisplayedKeyValuePair<int>(3, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000010),
            };
            [PropertyVisible(552)]
            public bool IsVisibleLRBranch_Splice_Bolts_bolt_HT => mConnection.IsActive(552);

            /// <summary>
            /// This repeats the slot direction bridge of ID 538, applied to the splice bolts.
            /// </summary>
            [Property(553, "LABEL_SER_00000178", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "HoleSlotAllCodes", OrderIndex = 73)]
            public int LRBranch_Splice_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRBranch_Splice_Bolts_bolt_VertSlot); }
                set { if ((int)mConnection.LRBranch_Splice_Bolts_bolt_VertSlot == value) return; mConnection.LRBranch_Splice_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// The entries match the claw slot list at 538 in keys, strings and order.
            /// </summary>
            [PropertyValues(553)]
            public DisplayedKeyValuePair<int>[] LRBranch_Splice_Bolts_bolt_VertSlotList => new[] {
                new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005C),
                new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005B),
            };
            [PropertyVisible(553)]
            public bool IsVisibleLRBranch_Splice_Bolts_bolt_VertSlot => mConnection.IsActive(553);

            /// <summary>
            /// There is no extra logic here: true or false is stored as given, and only a change
            /// triggers notification.
            /// </summary>
            [Property(554, "LABEL_SER_000001D1", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "GussetSplices", OrderIndex = 74)]
            public bool LRBranch_Splice_Double
            {
                // The getter returns mConnection.LRBranch_Splice_Double directly.
                get { return mConnection.LRBranch_Splice_Double; }
                set { if (mConnection.LRBranch_Splice_Double == value) return; mConnection.LRBranch_Splice_Double = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(554)]
            public bool IsVisibleLRBranch_Splice_Double => mConnection.IsActive(554);

            /// <summary>
            /// This is the last input of the zone, at OrderIndex 75. A new input placed after it
            /// would follow at 556 and 76.
            /// </summary>
            [Property(555, "LABEL_SER_00000174", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Html = "ConnEccCBB", OrderIndex = 75)]
            [QuantitySpecifications(@"0.0 mm")]
            public Quantity LRBranch_Splice_Ecc
            {
                get { return mConnection.LRBranch_Splice_Ecc; }
                set { if (mConnection.LRBranch_Splice_Ecc == value) return; mConnection.LRBranch_Splice_Ecc = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// The last visibility member, keyed on 555 to match the property above.
            /// </summary>
            [PropertyVisible(555)]
            public bool IsVisibleLRBranch_Splice_Ecc => mConnection.IsActive(555);
        }
    }
}
