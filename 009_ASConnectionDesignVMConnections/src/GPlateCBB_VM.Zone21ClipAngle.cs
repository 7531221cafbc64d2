/*
 * Exposes one zone of the gusset-plate connection's settings as bindable properties, each a thin
 * pass-through to the matching member of the connection model held in mConnection. Every editable
 * property follows the same path: the getter reads the model, and the setter compares, writes the
 * model, then calls NotifyPropertiesChanged. Enum-typed model members (HoleTypes, SlotDirection,
 * ConnectionTypes) are shown as int so a dropdown can bind to them, with a PropertyValues list
 * giving the allowed integer keys and their label strings. Whether a setting is shown is asked of
 * the model through IsActive with the setting's numeric id, so this class holds no state of its
 * own.
 */
using System;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel
        {
            /// <summary>
            /// Each setting pairs a Property id with a PropertyVisible (and, for dropdowns, a
            /// PropertyValues) member carrying the same number; that shared id is what links a
            /// value to its visibility test and its choice list, so a copied block must get all of
            /// its IDs changed together.
            /// </summary>
            [Property(715, "LABEL_SER_00000176", typeof(ASStrings), OrderIndex = 25, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("125.0 mm")]
            public Quantity LLColCnx_CA_Gage
            {
                // The getter returns the model member with no copy in this class, so a change made
                // to mConnection by other code shows up the next time the value is read.
                get => mConnection.LLColCnx_CA_Gage;
                // The equality guard makes assigning an unchanged Quantity a no-op with no
                // notification. The notify call comes after the model write, so anything reacting
                // to it already reads the new value.
                set { if (mConnection.LLColCnx_CA_Gage == value) return; mConnection.LLColCnx_CA_Gage = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// IsActive is given the same id as the Property attribute above (715). Ids in this
            /// zone run 715 to 739 alongside OrderIndex 25 to 49, so the id is always OrderIndex
            /// plus 690; for example, 715 pairs with 25.
            /// </summary>
            [PropertyVisible(715)]
            public bool IsVisibleLLColCnx_CA_Gage => mConnection.IsActive(715);
            [Property(716, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 26, Html = "BoltsAS", IsLeading = false)]
            public string LLColCnx_CA_SP_bolts_bolt
            {
                get => mConnection.LLColCnx_CA_SP_bolts_bolt;
                set { if (mConnection.LLColCnx_CA_SP_bolts_bolt == value) return; mConnection.LLColCnx_CA_SP_bolts_bolt = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(716)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_bolt => mConnection.IsActive(716);
            [Property(717, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLColCnx_CA_SP_bolts_bolt_HT
            {
                // Convert.ToInt32 turns the HoleTypes value into its underlying integer, which is
                // the key the dropdown list below matches on.
                get => Convert.ToInt32(mConnection.LLColCnx_CA_SP_bolts_bolt_HT);
                // The int is cast straight back to HoleTypes and the cast does no range check, so
                // the allowed values are set only by the keys offered in the list below. The
                // comparison also casts the stored enum to int, so choosing the current entry
                // again changes nothing.
                set { if ((int)mConnection.LLColCnx_CA_SP_bolts_bolt_HT == value) return; mConnection.LLColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// A new array is built on every read. Keys 0 to 3 must match the integer values of
            /// HoleTypes, and the labels are resolved from ASStrings when the array is built.
            /// </summary>
            [PropertyValues(717)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_SP_bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
            {
    new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),
    new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),
    new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),
    new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010)
            };
            /// <summary>
            /// Visibility for the hole-type dropdown is tested separately from the bolt name, so
            /// the model can show either one without the other.
            /// </summary>
            [PropertyVisible(717)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(717);
            [Property(718, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLColCnx_CA_SP_bolts_bolt_VertSlot
            {
                // Works the same way as the hole-type getter, but for a SlotDirection value.
                get => Convert.ToInt32(mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot);
                // The int is cast to SlotDirection, so only keys 0 and 1 from the list below are
                // expected here.
                set { if ((int)mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot == value) return; mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Two choices, keys 0 and 1. These must stay in step with the SlotDirection values the
            /// setter casts to.
            /// </summary>
            [PropertyValues(718)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_SP_bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
            {
    new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005B),
    new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005C)
            };
            /// <summary>
            /// Uses id 718, which is shared with the Property and PropertyValues attributes above.
            /// </summary>
            [PropertyVisible(718)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive(718);
            [Property(719, "LABEL_SER_0000014A", typeof(ASStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLColCnx_CA_SP_bolts_nrow
            {
                // The row count is a plain int passed through as is; this class checks no range
                // and accepts zero or negative values.
                get => mConnection.LLColCnx_CA_SP_bolts_nrow;
                set { if (mConnection.LLColCnx_CA_SP_bolts_nrow == value) return; mConnection.LLColCnx_CA_SP_bolts_nrow = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Visible only when the model reports id 719 active.
            /// </summary>
            [PropertyVisible(719)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_nrow => mConnection.IsActive(719);
            [Property(720, "LABEL_SER_00000128", typeof(ASStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLColCnx_CA_SP_bolts_ncol
            {
                // The column count is passed through just like the row count, with no check on its
                // value.
                get => mConnection.LLColCnx_CA_SP_bolts_ncol;
                set { if (mConnection.LLColCnx_CA_SP_bolts_ncol == value) return; mConnection.LLColCnx_CA_SP_bolts_ncol = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Uses id 720, matching the Property attribute of the column count.
            /// </summary>
            [PropertyVisible(720)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_ncol => mConnection.IsActive(720);
            [Property(721, "LABEL_SER_00000179", typeof(ASStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLColCnx_CA_SP_bolts_spaH
            {
                // The horizontal spacing is a Quantity, and the same equality-guarded path
                // applies; the attribute above supplies a millimetre specification string.
                get => mConnection.LLColCnx_CA_SP_bolts_spaH;
                set { if (mConnection.LLColCnx_CA_SP_bolts_spaH == value) return; mConnection.LLColCnx_CA_SP_bolts_spaH = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Uses id 721 for the horizontal spacing.
            /// </summary>
            [PropertyVisible(721)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_spaH => mConnection.IsActive(721);
            [Property(722, "LABEL_SER_00000132", typeof(ASStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLColCnx_CA_SP_bolts_spaV
            {
                // The vertical spacing mirrors the horizontal one, but reads and writes a separate
                // model member.
                get => mConnection.LLColCnx_CA_SP_bolts_spaV;
                set { if (mConnection.LLColCnx_CA_SP_bolts_spaV == value) return; mConnection.LLColCnx_CA_SP_bolts_spaV = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Uses id 722 for the vertical spacing.
            /// </summary>
            [PropertyVisible(722)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_spaV => mConnection.IsActive(722);
            [Property(723, "LABEL_SER_0000017A", typeof(ASStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LLColCnx_CA_SP_Leh
            {
                // Edge distance for the SP bolt group, kept as its own model member apart from the
                // spacings.
                get => mConnection.LLColCnx_CA_SP_Leh;
                set { if (mConnection.LLColCnx_CA_SP_Leh == value) return; mConnection.LLColCnx_CA_SP_Leh = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Uses id 723.
            /// </summary>
            [PropertyVisible(723)]
            public bool IsVisibleLLColCnx_CA_SP_Leh => mConnection.IsActive(723);
            [Property(724, "LABEL_SER_0000017B", typeof(ASStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LLColCnx_CA_SP_Lev
            {
                // The second SP edge distance, with the same QuantitySpecifications value as the
                // one above.
                get => mConnection.LLColCnx_CA_SP_Lev;
                set { if (mConnection.LLColCnx_CA_SP_Lev == value) return; mConnection.LLColCnx_CA_SP_Lev = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Uses id 724.
            /// </summary>
            [PropertyVisible(724)]
            public bool IsVisibleLLColCnx_CA_SP_Lev => mConnection.IsActive(724);
            [Property(725, "LABEL_SER_00000138", typeof(ASStrings), OrderIndex = 35, Html = "FilletWeldsAS", IsLeading = false)]
            public string LLColCnx_CA_SP_welds_Weld
            {
                // The weld is held as a string; the guard compares strings by value, so assigning
                // an equal string changes nothing.
                get => mConnection.LLColCnx_CA_SP_welds_Weld;
                set { if (mConnection.LLColCnx_CA_SP_welds_Weld == value) return; mConnection.LLColCnx_CA_SP_welds_Weld = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Uses id 725 for the weld setting.
            /// </summary>
            [PropertyVisible(725)]
            public bool IsVisibleLLColCnx_CA_SP_welds_Weld => mConnection.IsActive(725);
            [Property(726, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 36, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LLColCnx_CA_SP_welds_Weld_Size
            {
                // The weld size goes through the same guarded Quantity path as the bolt
                // dimensions.
                get => mConnection.LLColCnx_CA_SP_welds_Weld_Size;
                set { if (mConnection.LLColCnx_CA_SP_welds_Weld_Size == value) return; mConnection.LLColCnx_CA_SP_welds_Weld_Size = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Uses id 726.
            /// </summary>
            [PropertyVisible(726)]
            public bool IsVisibleLLColCnx_CA_SP_welds_Weld_Size => mConnection.IsActive(726);
            [Property(727, "LABEL_SER_0000019B", typeof(ASStrings), OrderIndex = 37, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LLColCnx_CA_WeldedToBeam
            {
                // Turns the ConnectionTypes value into an int for binding to the dropdown.
                get => Convert.ToInt32(mConnection.LLColCnx_CA_WeldedToBeam);
                // The int is cast to ConnectionTypes. Only keys 1 and 2 are offered below, so a
                // stored value outside those two is still returned by the getter but matches no
                // dropdown entry.
                set { if ((int)mConnection.LLColCnx_CA_WeldedToBeam == value) return; mConnection.LLColCnx_CA_WeldedToBeam = (ConnectionTypes)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// This list starts at key 1, not 0, unlike the hole-type list; the keys must equal the
            /// ConnectionTypes integers the setter casts to.
            /// </summary>
            [PropertyValues(727)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_WeldedToBeamList => new DisplayedKeyValuePair<int>[]
            {
    new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000B),
    new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000C)
            };
            /// <summary>
            /// Uses id 727, shared with the Property and PropertyValues attributes above.
            /// </summary>
            [PropertyVisible(727)]
            public bool IsVisibleLLColCnx_CA_WeldedToBeam => mConnection.IsActive(727);
            /// <summary>
            /// The BP block from here repeats the SP block with its own IDs and model members; a
            /// change made to one block of settings does not reach the other, so both must be
            /// edited together.
            /// </summary>
            [Property(728, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 38, Html = "BoltsAS", IsLeading = false)]
            public string LLColCnx_CA_BP_bolts_bolt
            {
                // Reads the BP bolt member. It shares its label key with the SP bolt setting but
                // uses id 728, so the two are shown and stored separately.
                get => mConnection.LLColCnx_CA_BP_bolts_bolt;
                set { if (mConnection.LLColCnx_CA_BP_bolts_bolt == value) return; mConnection.LLColCnx_CA_BP_bolts_bolt = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Uses id 728.
            /// </summary>
            [PropertyVisible(728)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_bolt => mConnection.IsActive(728);
            [Property(729, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLColCnx_CA_BP_bolts_bolt_HT
            {
                // Same enum-to-int conversion as the SP hole type, but on the BP member.
                get => Convert.ToInt32(mConnection.LLColCnx_CA_BP_bolts_bolt_HT);
                // The cast back to HoleTypes keeps the same 0-to-3 range as the SP setting.
                set { if ((int)mConnection.LLColCnx_CA_BP_bolts_bolt_HT == value) return; mConnection.LLColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Same four keys and labels as the SP hole-type list. Any change to those keys has to
            /// be made in both lists.
            /// </summary>
            [PropertyValues(729)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_BP_bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
            {
    new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),
    new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),
    new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),
    new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010)
            };
            /// <summary>
            /// Uses id 729.
            /// </summary>
            [PropertyVisible(729)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive(729);
            [Property(730, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 40, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLColCnx_CA_BP_bolts_bolt_VertSlot
            {
                // Converts the BP slot direction to an int for the dropdown.
                get => Convert.ToInt32(mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot);
                // The int is cast to SlotDirection, with keys 0 and 1 expected from the list
                // below.
                set { if ((int)mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot == value) return; mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Duplicates the SP slot list, so both lists must change together.
            /// </summary>
            [PropertyValues(730)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_BP_bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
            {
    new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005B),
    new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005C)
            };
            /// <summary>
            /// Uses id 730.
            /// </summary>
            [PropertyVisible(730)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive(730);
            [Property(731, "LABEL_SER_0000014A", typeof(ASStrings), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLColCnx_CA_BP_bolts_nrow
            {
                // The BP row count is passed through with no check on its value.
                get => mConnection.LLColCnx_CA_BP_bolts_nrow;
                set { if (mConnection.LLColCnx_CA_BP_bolts_nrow == value) return; mConnection.LLColCnx_CA_BP_bolts_nrow = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Uses id 731.
            /// </summary>
            [PropertyVisible(731)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_nrow => mConnection.IsActive(731);
            [Property(732, "LABEL_SER_00000128", typeof(ASStrings), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLColCnx_CA_BP_bolts_ncol
            {
                // The BP column count is passed through the same way.
                get => mConnection.LLColCnx_CA_BP_bolts_ncol;
                set { if (mConnection.LLColCnx_CA_BP_bolts_ncol == value) return; mConnection.LLColCnx_CA_BP_bolts_ncol = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Uses id 732.
            /// </summary>
            [PropertyVisible(732)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_ncol => mConnection.IsActive(732);
            [Property(733, "LABEL_SER_00000179", typeof(ASStrings), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLColCnx_CA_BP_bolts_spaH
            {
                // The BP horizontal spacing is a separate model member from the SP horizontal
                // spacing.
                get => mConnection.LLColCnx_CA_BP_bolts_spaH;
                set { if (mConnection.LLColCnx_CA_BP_bolts_spaH == value) return; mConnection.LLColCnx_CA_BP_bolts_spaH = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Uses id 733.
            /// </summary>
            [PropertyVisible(733)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_spaH => mConnection.IsActive(733);
            [Property(734, "LABEL_SER_00000132", typeof(ASStrings), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLColCnx_CA_BP_bolts_spaV
            {
                // The BP vertical spacing follows the same guarded Quantity path.
                get => mConnection.LLColCnx_CA_BP_bolts_spaV;
                set { if (mConnection.LLColCnx_CA_BP_bolts_spaV == value) return; mConnection.LLColCnx_CA_BP_bolts_spaV = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Uses id 734.
            /// </summary>
            [PropertyVisible(734)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_spaV => mConnection.IsActive(734);
            /// <summary>
            /// Unlike the rest of this block, this label key (LABEL_SER_0000017E) differs from its
            /// SP counterpart (LABEL_SER_0000017A), so the two edge-distance settings get different
            /// captions.
            /// </summary>
            [Property(735, "LABEL_SER_0000017E", typeof(ASStrings), OrderIndex = 45, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LLColCnx_CA_BP_Leh
            {
                // Reads the BP member only; the SP edge distance is not touched here.
                get => mConnection.LLColCnx_CA_BP_Leh;
                set { if (mConnection.LLColCnx_CA_BP_Leh == value) return; mConnection.LLColCnx_CA_BP_Leh = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Uses id 735.
            /// </summary>
            [PropertyVisible(735)]
            public bool IsVisibleLLColCnx_CA_BP_Leh => mConnection.IsActive(735);
            [Property(736, "LABEL_SER_0000017B", typeof(ASStrings), OrderIndex = 46, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LLColCnx_CA_BP_Lev
            {
                // This shares the label key LABEL_SER_0000017B with the SP setting but stores to a
                // separate member.
                get => mConnection.LLColCnx_CA_BP_Lev;
                set { if (mConnection.LLColCnx_CA_BP_Lev == value) return; mConnection.LLColCnx_CA_BP_Lev = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Uses id 736.
            /// </summary>
            [PropertyVisible(736)]
            public bool IsVisibleLLColCnx_CA_BP_Lev => mConnection.IsActive(736);
            [Property(737, "LABEL_SER_00000138", typeof(ASStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false)]
            public string LLColCnx_CA_BP_welds_Weld
            {
                // The BP weld is held as a string, compared and stored like the SP weld.
                get => mConnection.LLColCnx_CA_BP_welds_Weld;
                set { if (mConnection.LLColCnx_CA_BP_welds_Weld == value) return; mConnection.LLColCnx_CA_BP_welds_Weld = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Uses id 737.
            /// </summary>
            [PropertyVisible(737)]
            public bool IsVisibleLLColCnx_CA_BP_welds_Weld => mConnection.IsActive(737);
            [Property(738, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 48, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LLColCnx_CA_BP_welds_Weld_Size
            {
                // The BP weld size follows the same guarded Quantity path as the SP weld size.
                get => mConnection.LLColCnx_CA_BP_welds_Weld_Size;
                set { if (mConnection.LLColCnx_CA_BP_welds_Weld_Size == value) return; mConnection.LLColCnx_CA_BP_welds_Weld_Size = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Uses id 738.
            /// </summary>
            [PropertyVisible(738)]
            public bool IsVisibleLLColCnx_CA_BP_welds_Weld_Size => mConnection.IsActive(738);
            /// <summary>
            /// Although the name belongs to the SP set, this setting takes id 739 and OrderIndex
            /// 49, which follow on from the BP block rather than sitting with the other SP
            /// settings.
            /// </summary>
            [Property(739, "LABEL_SER_00000180", typeof(ASStrings), OrderIndex = 49, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]
            public Quantity LLColCnx_CA_SP_L
            {
                // A length Quantity read straight from the model, with the attribute giving a
                // 200.0 mm specification string.
                get => mConnection.LLColCnx_CA_SP_L;
                set { if (mConnection.LLColCnx_CA_SP_L == value) return; mConnection.LLColCnx_CA_SP_L = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Uses id 739. Being the last id in this zone, it keeps the OrderIndex plus 690
            /// pairing at 49 plus 690.
            /// </summary>
            [PropertyVisible(739)]
            public bool IsVisibleLLColCnx_CA_SP_L => mConnection.IsActive(739);
        }
    }
}
