/*
 * Exposes a set of connection inputs to a property editor through the private nested view model
 * GPlateCBB_VM_Zone20, which derives from RegionZoneViewModel and holds no state of its own. Each
 * property reads and writes a member of the same name on mConnection. Attributes tie each property
 * by a shared number to a label resource, an order, an Html value, an optional list of choices and
 * a visibility test. Enum-backed inputs reach the editor as int keys, and a PropertyValues list
 * pairs each key with its display text. Every setter returns early on an equal value and otherwise
 * writes mConnection and then calls NotifyPropertiesChanged, and every visibility property asks
 * mConnection.IsActive with the same number.
 */
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using System;
using System.Linq;
using ConnectionDesignFrameworkVM;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// GPlateCBB connection's view model class, derived from IConnectionViewModel.
    /// </summary>
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone20

        /// <summary>
        /// Zone20-Gusset Plate, and Connection to Chevron Brace Brace viewmodel class.
        /// </summary>
        private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
        {
            #region LLBrace_DC_Bolts_bolt_HT

            /// <summary>
            /// The number 633 also appears on the PropertyValues list and the PropertyVisible test
            /// below, which is how the three belong together. In this class the number and
            /// OrderIndex rise in step: 633 goes with 7, and each later property adds one to both,
            /// up to 658 with 32.
            /// </summary>
            [Property(633, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_DC_Bolts_bolt_HT
            {
                get
                {
                    // Convert.ToInt32 turns the stored HoleTypes value into its underlying
                    // integer, so the editor works with the same int keys that
                    // LLBrace_DC_Bolts_bolt_HTList offers.
                    return Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_HT);
                }
                set
                {
                    // The int is cast to HoleTypes before the comparison. When it equals the
                    // stored value, the setter returns without writing or notifying, so picking
                    // the current choice again raises no change.
                    if (mConnection.LLBrace_DC_Bolts_bolt_HT == (HoleTypes)value)
                        return;

                    // A C# enum cast accepts any int, so the value is stored as given; the keys
                    // the editor offers come from the list below.
                    mConnection.LLBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    // The notification follows the write, so code that responds to it reads the
                    // new hole type, including the IsVisible properties that query
                    // mConnection.IsActive.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds a new array on every read. Each entry pairs a HoleTypes member, cast to int,
            /// with a display string from AISCStrings, in the order Standard, Oversize, ShortSlot,
            /// LongSlot.
            /// </summary>
            [PropertyValues(633)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                           {
                               new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                               new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                               new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                               new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)
                           };
                }
            }

            /// <summary>
            /// Visibility is not cached: each read calls mConnection.IsActive(633), so whether this
            /// input shows follows the connection's current state.
            /// </summary>
            [PropertyVisible(633)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_HT { get { return mConnection.IsActive(633); } }

            #endregion

            #region LLBrace_DC_Bolts_bolt_VertSlot

            /// <summary>
            /// Number 634 with OrderIndex 8. It shares the Html value "HoleSlotAllCodes" with the
            /// hole inputs 633, 635 and 636.
            /// </summary>
            [Property(634, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 8, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    // Same round trip as the hole type above, here with SlotDirection: the getter
                    // yields the underlying integer, and the setter casts it back.
                    return Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    // Comparing after the cast means an unchanged choice writes nothing and sends
                    // no notification.
                    if (mConnection.LLBrace_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;

                    mConnection.LLBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(634)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Offers two keys, Horizontal first and Vertical second, each a SlotDirection
                    // member cast to int with its AISCStrings label.
                    return new DisplayedKeyValuePair<int>[]
                           {
                               new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083),
                               new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082)
                           };
                }
            }

            /// <summary>
            /// Shown only while mConnection.IsActive(634) returns true, checked anew on each read.
            /// </summary>
            [PropertyVisible(634)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(634); } }

            #endregion

            #region LLGusset_DC_Bolts_bolt_HT

            /// <summary>
            /// Number 635 with OrderIndex 9. It uses the gusset member on mConnection, with its own
            /// label key but the same HoleTypes choices and Html value as 633.
            /// </summary>
            [Property(635, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 9, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_HT);
                }
                set
                {
                    // The early return keeps NotifyPropertiesChanged to real changes of
                    // LLGusset_DC_Bolts_bolt_HT.
                    if (mConnection.LLGusset_DC_Bolts_bolt_HT == (HoleTypes)value)
                        return;

                    mConnection.LLGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(635)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Has the same four HoleTypes entries, in the same order, as
                    // LLBrace_DC_Bolts_bolt_HTList and is built fresh on each read, so the brace
                    // and gusset inputs present identical choices.
                    return new DisplayedKeyValuePair<int>[]
                           {
                               new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                               new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                               new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                               new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)
                           };
                }
            }

            /// <summary>
            /// Visibility for 635 comes from mConnection.IsActive(635), independent of the brace
            /// input 633.
            /// </summary>
            [PropertyVisible(635)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_HT { get { return mConnection.IsActive(635); } }

            #endregion

            #region LLGusset_DC_Bolts_bolt_VertSlot

            /// <summary>
            /// Number 636 with OrderIndex 10, the last of the four "HoleSlotAllCodes" inputs.
            /// </summary>
            [Property(636, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 10, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    // Cast to SlotDirection before comparing; a match leaves the stored value and
                    // the notification untouched.
                    if (mConnection.LLGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;

                    mConnection.LLGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(636)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // The same two SlotDirection entries as LLBrace_DC_Bolts_bolt_VertSlotList, in
                    // the same order.
                    return new DisplayedKeyValuePair<int>[]
                           {
                               new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083),
                               new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082)
                           };
                }
            }

            /// <summary>
            /// Queries mConnection.IsActive(636) on every read.
            /// </summary>
            [PropertyVisible(636)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(636); } }

            #endregion

            #region LLBrace_DC_Bolts_ncol

            /// <summary>
            /// Number 637 with OrderIndex 11 begins the inputs with the Html value "BoltsGroup",
            /// which run through 642.
            /// </summary>
            [Property(637, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 11, Html = "BoltsGroup", IsLeading = false)]
            public int LLBrace_DC_Bolts_ncol
            {
                get
                {
                    // A plain int with no enum conversion, so no list of choices goes with it.
                    return mConnection.LLBrace_DC_Bolts_ncol;
                }
                set
                {
                    // No range check is made here: zero, negative or very large counts pass to
                    // mConnection.LLBrace_DC_Bolts_ncol as given, and only an unchanged count is
                    // skipped.
                    if (mConnection.LLBrace_DC_Bolts_ncol == value)
                        return;

                    mConnection.LLBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shown while mConnection.IsActive(637) is true.
            /// </summary>
            [PropertyVisible(637)]
            public bool IsVisibleLLBrace_DC_Bolts_ncol { get { return mConnection.IsActive(637); } }

            #endregion

            #region LLBrace_DC_Bolts_nrow

            /// <summary>
            /// Number 638 with OrderIndex 12, paired in the "BoltsGroup" group with
            /// LLBrace_DC_Bolts_ncol and likewise an unchecked int.
            /// </summary>
            [Property(638, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 12, Html = "BoltsGroup", IsLeading = false)]
            public int LLBrace_DC_Bolts_nrow
            {
                get
                {
                    return mConnection.LLBrace_DC_Bolts_nrow;
                }
                set
                {
                    // An unchanged value returns before the write, so repeated edits with the same
                    // number send no notification.
                    if (mConnection.LLBrace_DC_Bolts_nrow == value)
                        return;

                    mConnection.LLBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Queries mConnection.IsActive(638) on each read.
            /// </summary>
            [PropertyVisible(638)]
            public bool IsVisibleLLBrace_DC_Bolts_nrow { get { return mConnection.IsActive(638); } }

            #endregion

            #region LLBrace_DC_Bolts_spaH

            /// <summary>
            /// Number 639 with OrderIndex 13. QuantitySpecifications attaches the text "3.0 in" to
            /// this Quantity input, and the framework that reads the attribute decides how it is
            /// used.
            /// </summary>
            [Property(639, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 13, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LLBrace_DC_Bolts_spaH
            {
                get
                {
                    return mConnection.LLBrace_DC_Bolts_spaH;
                }
                set
                {
                    // The == test uses whatever equality the Quantity type defines; when it
                    // reports equal, nothing is written or notified.
                    if (mConnection.LLBrace_DC_Bolts_spaH == value)
                        return;

                    mConnection.LLBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for 639 is read from mConnection.IsActive(639).
            /// </summary>
            [PropertyVisible(639)]
            public bool IsVisibleLLBrace_DC_Bolts_spaH { get { return mConnection.IsActive(639); } }

            #endregion

            #region LLBrace_DC_Bolts_spaV

            /// <summary>
            /// Number 640 with OrderIndex 14, carrying the same "3.0 in" text as
            /// LLBrace_DC_Bolts_spaH.
            /// </summary>
            [Property(640, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 14, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LLBrace_DC_Bolts_spaV
            {
                get
                {
                    return mConnection.LLBrace_DC_Bolts_spaV;
                }
                set
                {
                    // Same guard as LLBrace_DC_Bolts_spaH: an equal Quantity leaves mConnection
                    // untouched.
                    if (mConnection.LLBrace_DC_Bolts_spaV == value)
                        return;

                    mConnection.LLBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Queries mConnection.IsActive(640).
            /// </summary>
            [PropertyVisible(640)]
            public bool IsVisibleLLBrace_DC_Bolts_spaV { get { return mConnection.IsActive(640); } }

            #endregion

            #region LLBrace_DC_Leh

            /// <summary>
            /// Number 641 with OrderIndex 15, with the specification text "1.5 in".
            /// </summary>
            [Property(641, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 15, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LLBrace_DC_Leh
            {
                get
                {
                    return mConnection.LLBrace_DC_Leh;
                }
                set
                {
                    // Returns early on an equal Quantity; otherwise it writes first and notifies
                    // second.
                    if (mConnection.LLBrace_DC_Leh == value)
                        return;

                    mConnection.LLBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shown while mConnection.IsActive(641) holds.
            /// </summary>
            [PropertyVisible(641)]
            public bool IsVisibleLLBrace_DC_Leh { get { return mConnection.IsActive(641); } }

            #endregion

            #region LLBrace_DC_Lev

            /// <summary>
            /// Number 642 with OrderIndex 16, also "1.5 in", and the last input with the Html value
            /// "BoltsGroup".
            /// </summary>
            [Property(642, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 16, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LLBrace_DC_Lev
            {
                get
                {
                    return mConnection.LLBrace_DC_Lev;
                }
                set
                {
                    // An equal Quantity skips both the write and NotifyPropertiesChanged.
                    if (mConnection.LLBrace_DC_Lev == value)
                        return;

                    mConnection.LLBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Queries mConnection.IsActive(642) on each read.
            /// </summary>
            [PropertyVisible(642)]
            public bool IsVisibleLLBrace_DC_Lev { get { return mConnection.IsActive(642); } }

            #endregion

            #region LLBrace_DC_TieRod_PlateMaterial

            /// <summary>
            /// Number 643 with OrderIndex 17 opens the inputs with the Html value "TieRodBrace",
            /// which run through 649. This one is a free-text string with no list of choices.
            /// </summary>
            [Property(643, "LABEL_SCR_000000A6", typeof(AISCStrings), OrderIndex = 17, Html = "TieRodBrace", IsLeading = false)]
            public string LLBrace_DC_TieRod_PlateMaterial
            {
                get
                {
                    return mConnection.LLBrace_DC_TieRod_PlateMaterial;
                }
                set
                {
                    // C# == on strings compares content ordinally and handles null on either side,
                    // so writing the same text, or null over null, returns early. The text is not
                    // trimmed or validated here.
                    if (mConnection.LLBrace_DC_TieRod_PlateMaterial == value)
                        return;

                    mConnection.LLBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Queries mConnection.IsActive(643).
            /// </summary>
            [PropertyVisible(643)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateMaterial { get { return mConnection.IsActive(643); } }

            #endregion

            #region LLBrace_DC_TieRod_PlateThickness

            /// <summary>
            /// Number 644 with OrderIndex 18 and the specification text "0.5 in".
            /// </summary>
            [Property(644, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 18, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LLBrace_DC_TieRod_PlateThickness
            {
                get
                {
                    return mConnection.LLBrace_DC_TieRod_PlateThickness;
                }
                set
                {
                    // The Quantity equality guard again: only a differing value is written and
                    // notified.
                    if (mConnection.LLBrace_DC_TieRod_PlateThickness == value)
                        return;

                    mConnection.LLBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(644)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateThickness { get { return mConnection.IsActive(644); } }

            #endregion

            #region LLBrace_DC_TieRod_Setback

            /// <summary>
            /// Number 645 with OrderIndex 19 and the specification text "0.75 in".
            /// </summary>
            [Property(645, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 19, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LLBrace_DC_TieRod_Setback
            {
                get
                {
                    return mConnection.LLBrace_DC_TieRod_Setback;
                }
                set
                {
                    // An unchanged Quantity returns before touching mConnection.
                    if (mConnection.LLBrace_DC_TieRod_Setback == value)
                        return;

                    mConnection.LLBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(645)]
            public bool IsVisibleLLBrace_DC_TieRod_Setback { get { return mConnection.IsActive(645); } }

            #endregion

            #region LLBrace_DC_TieRod_Weld

            /// <summary>
            /// Number 646 with OrderIndex 20, a string compared by content like
            /// LLBrace_DC_TieRod_PlateMaterial.
            /// </summary>
            [Property(646, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 20, Html = "TieRodBrace", IsLeading = false)]
            public string LLBrace_DC_TieRod_Weld
            {
                get
                {
                    return mConnection.LLBrace_DC_TieRod_Weld;
                }
                set
                {
                    // Identical text, or null over null, returns without notifying.
                    if (mConnection.LLBrace_DC_TieRod_Weld == value)
                        return;

                    mConnection.LLBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(646)]
            public bool IsVisibleLLBrace_DC_TieRod_Weld { get { return mConnection.IsActive(646); } }

            #endregion

            #region LLBrace_DC_TieRod_WeldD

            /// <summary>
            /// Number 647 with OrderIndex 21. It is a plain int with no QuantitySpecifications and
            /// no list, so any int reaches mConnection unchecked.
            /// </summary>
            [Property(647, "LABEL_SER_00000030", typeof(AISCStrings), OrderIndex = 21, Html = "TieRodBrace", IsLeading = false)]
            public int LLBrace_DC_TieRod_WeldD
            {
                get
                {
                    return mConnection.LLBrace_DC_TieRod_WeldD;
                }
                set
                {
                    // Skips the write when the int is unchanged.
                    if (mConnection.LLBrace_DC_TieRod_WeldD == value)
                        return;

                    mConnection.LLBrace_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(647)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldD { get { return mConnection.IsActive(647); } }

            #endregion

            #region LLBrace_DC_TieRod_WeldLength

            /// <summary>
            /// Number 648 with OrderIndex 22 and the specification text "8 in", written without the
            /// decimal used elsewhere in this class.
            /// </summary>
            [Property(648, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 22, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LLBrace_DC_TieRod_WeldLength
            {
                get
                {
                    return mConnection.LLBrace_DC_TieRod_WeldLength;
                }
                set
                {
                    // Returns early on an equal Quantity.
                    if (mConnection.LLBrace_DC_TieRod_WeldLength == value)
                        return;

                    mConnection.LLBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(648)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldLength { get { return mConnection.IsActive(648); } }

            #endregion

            #region LLBrace_DC_TieRod_WeldClearance

            /// <summary>
            /// Number 649 with OrderIndex 23 and the specification text "0.25 in", the last
            /// "TieRodBrace" input.
            /// </summary>
            [Property(649, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 23, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LLBrace_DC_TieRod_WeldClearance
            {
                get
                {
                    return mConnection.LLBrace_DC_TieRod_WeldClearance;
                }
                set
                {
                    // An unchanged Quantity leaves mConnection and the notification untouched.
                    if (mConnection.LLBrace_DC_TieRod_WeldClearance == value)
                        return;

                    mConnection.LLBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(649)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldClearance { get { return mConnection.IsActive(649); } }

            #endregion

            #region LLBrace_DC_Toe_L

            /// <summary>
            /// Number 650 with OrderIndex 24 begins the inputs with the Html value "FilletWeld",
            /// which run through 653.
            /// </summary>
            [Property(650, "LABEL_SCR_0000016F", typeof(AISCStrings), OrderIndex = 24, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity LLBrace_DC_Toe_L
            {
                get
                {
                    return mConnection.LLBrace_DC_Toe_L;
                }
                set
                {
                    // Writes and notifies only when the Quantity differs from the stored one.
                    if (mConnection.LLBrace_DC_Toe_L == value)
                        return;

                    mConnection.LLBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(650)]
            public bool IsVisibleLLBrace_DC_Toe_L { get { return mConnection.IsActive(650); } }

            #endregion

            #region LLBrace_DC_Heel_L

            /// <summary>
            /// Number 651 with OrderIndex 25, carrying the same "10.0 in" text as LLBrace_DC_Toe_L.
            /// </summary>
            [Property(651, "LABEL_SCR_00000170", typeof(AISCStrings), OrderIndex = 25, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity LLBrace_DC_Heel_L
            {
                get
                {
                    return mConnection.LLBrace_DC_Heel_L;
                }
                set
                {
                    // Same equality guard as LLBrace_DC_Toe_L.
                    if (mConnection.LLBrace_DC_Heel_L == value)
                        return;

                    mConnection.LLBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(651)]
            public bool IsVisibleLLBrace_DC_Heel_L { get { return mConnection.IsActive(651); } }

            #endregion

            #region LLBrace_DC_Weld

            /// <summary>
            /// Number 652 with OrderIndex 26, a string input with no choices list.
            /// </summary>
            [Property(652, "LABEL_SCR_00000171", typeof(AISCStrings), OrderIndex = 26, Html = "FilletWeld", IsLeading = false)]
            public string LLBrace_DC_Weld
            {
                get
                {
                    return mConnection.LLBrace_DC_Weld;
                }
                set
                {
                    // String content equality decides the early return, and null is handled by ==.
                    if (mConnection.LLBrace_DC_Weld == value)
                        return;

                    mConnection.LLBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(652)]
            public bool IsVisibleLLBrace_DC_Weld { get { return mConnection.IsActive(652); } }

            #endregion

            #region LLBrace_DC_Weld_D

            /// <summary>
            /// Number 653 with OrderIndex 27, an unchecked int and the last "FilletWeld" input.
            /// </summary>
            [Property(653, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 27, Html = "FilletWeld", IsLeading = false)]
            public int LLBrace_DC_Weld_D
            {
                get
                {
                    return mConnection.LLBrace_DC_Weld_D;
                }
                set
                {
                    // An unchanged int returns before the write.
                    if (mConnection.LLBrace_DC_Weld_D == value)
                        return;

                    mConnection.LLBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(653)]
            public bool IsVisibleLLBrace_DC_Weld_D { get { return mConnection.IsActive(653); } }

            #endregion

            #region LLBrace_DC_s

            /// <summary>
            /// Number 654 with OrderIndex 28. It is the only input with the Html value
            /// "GussetDistBetweenWeldAndPlateEnd" and carries the text "1.0 in".
            /// </summary>
            [Property(654, "LABEL_SCR_00000173", typeof(AISCStrings), OrderIndex = 28, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Quantity LLBrace_DC_s
            {
                get
                {
                    return mConnection.LLBrace_DC_s;
                }
                set
                {
                    // Writes and notifies only on a different Quantity.
                    if (mConnection.LLBrace_DC_s == value)
                        return;

                    mConnection.LLBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(654)]
            public bool IsVisibleLLBrace_DC_s { get { return mConnection.IsActive(654); } }

            #endregion

            #region LLBrace_DC_EndConnectionType

            /// <summary>
            /// Number 655 with OrderIndex 29. It shares the Html value "EndConnectionType" with
            /// 656.
            /// </summary>
            [Property(655, "LABEL_JOA_0000001E", typeof(AISCStrings), OrderIndex = 29, Html = "EndConnectionType", IsLeading = false)]
            public int LLBrace_DC_EndConnectionType
            {
                get
                {
                    // Converts the stored HollowSectionEndConnectionType into the int key the
                    // editor uses.
                    return Convert.ToInt32(mConnection.LLBrace_DC_EndConnectionType);
                }
                set
                {
                    // Casts the incoming int to HollowSectionEndConnectionType before comparing;
                    // any int passes the cast.
                    if (mConnection.LLBrace_DC_EndConnectionType == (HollowSectionEndConnectionType)value)
                        return;

                    mConnection.LLBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(655)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // Seven entries in the order written, from DirectlyWelded to EndAngle. Their
                    // labels come from both the JOA and the SER resource keys in AISCStrings.
                    return new DisplayedKeyValuePair<int>[]
                           {
                               new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.DirectlyWelded, AISCStrings.DROPDOWN_JOA_00000080),
                               new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Infill, AISCStrings.DROPDOWN_SER_00000003 ),
                               new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.DoublerPlate, AISCStrings.DROPDOWN_SER_00000004),
                               new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.EndTeeShear, AISCStrings.DROPDOWN_JOA_000000B5),
                               new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.EndTeeMoment, AISCStrings.DROPDOWN_SER_00000005),
                               new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.EndTeeShearMoment, AISCStrings.DROPDOWN_SER_00000006),
                               new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.EndAngle, AISCStrings.DROPDOWN_SER_00000007)
                           };
                }
            }

            /// <summary>
            /// Queries mConnection.IsActive(655) on each read.
            /// </summary>
            [PropertyVisible(655)]
            public bool IsVisibleLLBrace_DC_EndConnectionType { get { return mConnection.IsActive(655); } }

            #endregion

            #region LLBrace_DC_EndTeeConnectorType

            /// <summary>
            /// Number 656 with OrderIndex 30, an EndTeeConnectorType exposed as an int key.
            /// </summary>
            [Property(656, "LABEL_JOA_0000001F", typeof(AISCStrings), OrderIndex = 30, Html = "EndConnectionType", IsLeading = false)]
            public int LLBrace_DC_EndTeeConnectorType
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLBrace_DC_EndTeeConnectorType);
                }
                set
                {
                    // Cast to EndTeeConnectorType before comparing; an equal value leaves
                    // everything as it is.
                    if (mConnection.LLBrace_DC_EndTeeConnectorType == (EndTeeConnectorType)value)
                        return;

                    mConnection.LLBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(656)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // Two entries, WeldedToAPlate then WeldedToATee, each cast to int with its
                    // AISCStrings label.
                    return new DisplayedKeyValuePair<int>[]
                           {
                               new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.WeldedToAPlate, AISCStrings.DROPDOWN_JOA_000000B6),
                               new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.WeldedToATee, AISCStrings.DROPDOWN_JOA_000000B7)
                           };
                }
            }

            /// <summary>
            /// Shown while mConnection.IsActive(656) holds.
            /// </summary>
            [PropertyVisible(656)]
            public bool IsVisibleLLBrace_DC_EndTeeConnectorType { get { return mConnection.IsActive(656); } }

            #endregion

            #region LLBrace_DC_EndTeeConnectorMaterial

            /// <summary>
            /// Number 657 with OrderIndex 31 and the Html value "Material", a free-text string.
            /// </summary>
            [Property(657, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 31, Html = "Material", IsLeading = false)]
            public string LLBrace_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.LLBrace_DC_EndTeeConnectorMaterial;
                }
                set
                {
                    // String content equality decides the early return.
                    if (mConnection.LLBrace_DC_EndTeeConnectorMaterial == value)
                        return;

                    mConnection.LLBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(657)]
            public bool IsVisibleLLBrace_DC_EndTeeConnectorMaterial { get { return mConnection.IsActive(657); } }

            #endregion

            #region LLBrace_DC_EndTeeSection

            /// <summary>
            /// Number 658 with OrderIndex 32, the highest pair in this class, with the Html value
            /// "SectionT".
            /// </summary>
            [Property(658, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 32, Html = "SectionT", IsLeading = false)]
            public string LLBrace_DC_EndTeeSection
            {
                get
                {
                    return mConnection.LLBrace_DC_EndTeeSection;
                }
                set
                {
                    // Identical text returns without writing or notifying.
                    if (mConnection.LLBrace_DC_EndTeeSection == value)
                        return;

                    mConnection.LLBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The last visibility test, read from mConnection.IsActive(658) on each access.
            /// </summary>
            [PropertyVisible(658)]
            public bool IsVisibleLLBrace_DC_EndTeeSection { get { return mConnection.IsActive(658); } }

            #endregion
        }
        #endregion
    }
}
