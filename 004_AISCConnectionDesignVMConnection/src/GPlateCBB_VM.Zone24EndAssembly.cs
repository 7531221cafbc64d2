/*
 * Exposes one region's editable parameters of a double channel brace connection as 26 properties
 * that are read and written straight through to the shared mConnection object. The properties
 * cover bolt hole types and slot directions for the brace and gusset bolts, the bolt grid, the tie
 * rod plate and its weld, fillet welds, and the end connection and end tee connector. Each
 * property carries an integer id from 813 to 838, and its OrderIndex runs from 7 to 32 in step
 * with it. The same id ties the property to its optional PropertyValues list and to its
 * PropertyVisible flag, which asks mConnection.IsActive with that id. Every setter returns early
 * when the value is unchanged; otherwise it writes the value and then calls
 * NotifyPropertiesChanged, and no other state is kept.
 */
using System;
using System.Collections.Generic;

//Connection Design Framework
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;

//AISC Algorithm
using AISCConnectionDesign.Connections;

//General.Core
using General.Core;

//General.DesktopControl
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;

//SteelFrameConnection
using SteelFrameConnectionElements;

//Units
using Bentley.Structural.Units;

//LanguageStrings
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// ViewModel - Double Channel Brace for Corner Brace.
    /// </summary>
    public partial class GPlateCBB_VM : IConnectionViewModel
    {



        /// <summary>
    /// Parameter for Corner Brace for Zone 24.
    /// </summary>
       private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
       {
            /// <summary>
            /// Hole type of brace bolts, Double Channel Brace.
            /// </summary>
            [Property(813, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_DC_Bolts_bolt_HT
            {
                // Convert.ToInt32 turns the stored HoleTypes value into its underlying number,
                // which matches the keys of LRBrace_DC_Bolts_bolt_HTList because those are built
                // with the same (int) casts.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_HT); }
                set
                {
                    // The incoming int is cast to HoleTypes before the comparison, so re-selecting
                    // the current hole type returns here and raises no change notification.
                    if (mConnection.LRBrace_DC_Bolts_bolt_HT == (HoleTypes)value) return;
                    // A C# cast from int to an enum does no range check, so whatever number
                    // arrives is stored as that HoleTypes value.
                    mConnection.LRBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    // Runs only after the assignment, so anything reacting to the notification
                    // reads the new hole type from mConnection.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// List for LRBrace_DC_Bolts_bolt_HT. 
            /// </summary>
            [PropertyValues(813)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Builds a new array on each read with four entries in the order Standard,
                    // Oversize, ShortSlot, LongSlot. Each key is the enum's int value, so choosing
                    // the ShortSlot entry passes (int)HoleTypes.ShortSlot to the setter, which
                    // casts it back to HoleTypes.ShortSlot.
                    return new DisplayedKeyValuePair<int>[]
                   {
                       new DisplayedKeyValuePair<int> ((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                       new DisplayedKeyValuePair<int> ((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                       new DisplayedKeyValuePair<int> ((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                       new DisplayedKeyValuePair<int> ((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)
                   };
                }
            }
            /// <summary>
            /// Is visible of LRBrace_DC_Bolts_bolt_HT
            /// </summary>
            [PropertyVisible(813)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt_HT
            {
                // Visibility is not cached. Each read asks mConnection whether id 813 is active,
                // so the answer tracks the connection's current state rather than a value set by
                // this class.
                get { return mConnection.IsActive(813); }
            }

            /// <summary>
            /// Vertical Short Slot Direction.
            /// </summary>
            [Property(814, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 8, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_DC_Bolts_bolt_VertSlot
            {
                // The SlotDirection value is read as its underlying int so it can be matched
                // against the keys in LRBrace_DC_Bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_VertSlot); }
                set
                {
                    // Compares as SlotDirection after casting; an unchanged direction leaves
                    // mConnection untouched and skips the notification below.
                    if (mConnection.LRBrace_DC_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                    // Stored after an unchecked int-to-enum cast, the same as the hole type
                    // setter.
                    mConnection.LRBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    // Called only when the direction actually changed.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// List for LRBrace_DC_Bolts_bolt_VertSlot. 
            /// </summary>
            [PropertyValues(814)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Two choices, Vertical first and Horizontal second, each keyed by its
                    // SlotDirection int value. The array is rebuilt on every access.
                    return new DisplayedKeyValuePair<int>[]
                   {
                       new DisplayedKeyValuePair<int> ((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000083),
                       new DisplayedKeyValuePair<int> ((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000082)
                   };
                }
            }
            /// <summary>
            /// Is visible of LRBrace_DC_Bolts_bolt_VertSlot.
            /// </summary>
            [PropertyVisible(814)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt_VertSlot
            {
                // Shares id 814 with the slot direction property and its list; changing one id
                // without the others separates the flag from the field it controls.
                get { return mConnection.IsActive(814); }
            }

            /// <summary>
            /// Hole type of gusset plate bolts, Double Channel Brace.
            /// </summary>
            [Property(815, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 9, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRGusset_DC_Bolts_bolt_HT
            {
                // Uses the same HoleTypes conversion as the brace bolt hole type, but reads a
                // separate field, so brace and gusset bolts can hold different hole types.
                get { return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_HT); }
                set
                {
                    // An equal HoleTypes value returns at once, so no write and no notification
                    // happen.
                    if (mConnection.LRGusset_DC_Bolts_bolt_HT == (HoleTypes)value) return;
                    // Writes only the gusset bolt field; LRBrace_DC_Bolts_bolt_HT is not affected.
                    mConnection.LRGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    // Raised after the gusset hole type is stored.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// List for LRGusset_DC_Bolts_bolt_HT. 
            /// </summary>
            [PropertyValues(815)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Holds the same four keys and labels as LRBrace_DC_Bolts_bolt_HTList, but as
                    // a separate literal, so editing one list does not change the other.
                    return new DisplayedKeyValuePair<int>[]
                   {
                        new DisplayedKeyValuePair<int> ((int)HoleTypes.Standard,  AISCStrings.DROPDOWN_JOA_0000009C),
                       new DisplayedKeyValuePair<int> ((int)HoleTypes.Oversize,  AISCStrings.DROPDOWN_JOA_0000009D),
                       new DisplayedKeyValuePair<int> ((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                       new DisplayedKeyValuePair<int> ((int)HoleTypes.LongSlot,  AISCStrings.DROPDOWN_JOA_0000009F)
                   };
                }
            }
            /// <summary>
            /// Is visible of LRGusset_DC_Bolts_bolt_HT
            /// </summary>
            [PropertyVisible(815)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_HT
            {
                // Uses id 815, which must stay equal to the Property and PropertyValues IDs of
                // LRGusset_DC_Bolts_bolt_HT.
                get { return mConnection.IsActive(815); }
            }
            /// <summary>
            /// Vertical Slot Direction, Double Channel Brace.
            /// </summary>
            [Property(816, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 10, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRGusset_DC_Bolts_bolt_VertSlot
            {
                // Reads the gusset bolt slot direction as an int, the form used by the keys of
                // LRGusset_DC_Bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    // The incoming int is compared as SlotDirection; a repeated selection ends the
                    // setter here.
                    if (mConnection.LRGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                    // Assigned through an unchecked enum cast, like the other enum setters in this
                    // class.
                    mConnection.LRGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    // Only reached when the gusset slot direction changed.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// List for Slot Direction, Double Channel Brace. 
            /// </summary>
            [PropertyValues(816)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Same two entries and order as the brace slot list, Vertical then Horizontal,
                    // created anew on each read.
                    return new DisplayedKeyValuePair<int>[]
                   {
                       new DisplayedKeyValuePair<int> ((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000083),
                       new DisplayedKeyValuePair<int> ((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000082)
                   };
                }
            }
            /// <summary>
            /// Is visible of Slot Direction, Double Channel Brace.
            /// </summary>
            [PropertyVisible(816)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_VertSlot
            {
                // Follows mConnection.IsActive for id 816, which the property and its list also
                // carry.
                get { return mConnection.IsActive(816); }
            }

         /// <summary>
         /// Number of Column, Double Channel Brace.
         /// </summary>
         [Property(817, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 11, Html = "BoltsGroup", IsLeading = false)]
            public int LRBrace_DC_Bolts_ncol
            {
                // Returned as a plain int with no conversion; this property has no PropertyValues
                // list, so the value is typed in rather than picked.
                get { return mConnection.LRBrace_DC_Bolts_ncol; }
                set
                {
                    // Only equality is checked here; zero, negative or very large column counts
                    // pass through to mConnection unchanged.
                    if (mConnection.LRBrace_DC_Bolts_ncol == value) return;
                    // The column count goes straight into mConnection with no clamping.
                    mConnection.LRBrace_DC_Bolts_ncol = value;
                    // Notification follows the write, so dependent values are read after the new
                    // count is in place.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Is visible of Number of Column.
            /// </summary>
            [PropertyVisible(817)]
            public bool IsVisibleLRBrace_DC_Bolts_ncol
            {
                get { return mConnection.IsActive(817); }
            }


            /// <summary>
            /// Number of Row, Double Channel Brace.
            /// </summary>
            [Property(818, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 12, Html = "BoltsGroup", IsLeading = false)]
            public int LRBrace_DC_Bolts_nrow
            {
                // Row count read directly from mConnection; it sits in the same BoltsGroup as the
                // column count, one OrderIndex after it.
                get { return mConnection.LRBrace_DC_Bolts_nrow; }
                set
                {
                    // As with the column count, this setter checks nothing but equality.
                    if (mConnection.LRBrace_DC_Bolts_nrow == value) return;
                    // Written without any range check.
                    mConnection.LRBrace_DC_Bolts_nrow = value;
                    // Fired only when the row count differs from the stored one.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Is visible of Number of Row, Double Channel Brace.
            /// </summary>
            [PropertyVisible(818)]
            public bool IsVisibleLRBrace_DC_Bolts_nrow
            {
                get { return mConnection.IsActive(818); }
            }

            /// <summary>
            /// Horizontal Spacing, Double Channel Brace.
            /// </summary>
            [Property(819, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 13, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_DC_Bolts_spaH
            {
                // Returns the Quantity held by mConnection for the horizontal bolt spacing.
                get { return mConnection.LRBrace_DC_Bolts_spaH; }
                set
                {
                    // Equality here is decided by the == operator of Quantity; when it reports
                    // equal, the setter neither writes nor notifies.
                    if (mConnection.LRBrace_DC_Bolts_spaH == value) return;
                    // Stores the Quantity as received; this class does no unit conversion or
                    // bounds check.
                    mConnection.LRBrace_DC_Bolts_spaH = value;
                    // Raised only after a spacing that compared unequal has been stored.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Is visible of Horizontal Spacing.
            /// </summary>
            [PropertyVisible(819)]
            public bool IsVisibleLRBrace_DC_Bolts_spaH
            {
                // Id 819 links this flag to the horizontal spacing property above.
                get { return mConnection.IsActive(819); }
            }

            /// <summary>
            /// Vertical Spacing, Double Channel Brace.
            /// </summary>
            [Property(820, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 14, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_DC_Bolts_spaV
            {
                // Vertical bolt spacing, read straight from mConnection.
                get { return mConnection.LRBrace_DC_Bolts_spaV; }
                set
                {
                    // Uses the same Quantity equality test as the horizontal spacing to skip
                    // unchanged input.
                    if (mConnection.LRBrace_DC_Bolts_spaV == value) return;
                    // The value is stored as given, with no check against the horizontal spacing
                    // or the edge distances.
                    mConnection.LRBrace_DC_Bolts_spaV = value;
                    // Notifies once per actual change of the vertical spacing.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Is visible of Vertical Spacing.
            /// </summary>
            [PropertyVisible(820)]
            public bool IsVisibleLRBrace_DC_Bolts_spaV
            {
                // Asks mConnection whether id 820 is active on each read.
                get { return mConnection.IsActive(820); }
            }

            /// <summary>
            /// Edge Distance in Horizontal Direction, Double Channel Brace.
            /// </summary>
            [Property(821, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 15, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBrace_DC_Leh
            {
                // Horizontal edge distance comes from mConnection with no adjustment.
                get { return mConnection.LRBrace_DC_Leh; }
                set
                {
                    // An equal Quantity ends the setter before anything is written.
                    if (mConnection.LRBrace_DC_Leh == value) return;
                    // Written without comparing it to the spacing values.
                    mConnection.LRBrace_DC_Leh = value;
                    // Sent after the edge distance is stored.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Is visible of Edge Distance in Horizontal Direction.
            /// </summary>
            [PropertyVisible(821)]
            public bool IsVisibleLRBrace_DC_Leh
            {
                // Visibility for id 821, looked up on demand.
                get { return mConnection.IsActive(821); }
            }

            /// <summary>
            /// Edge Distance in Vertical Direction, Double Channel Brace.
            /// </summary>
            [Property(822, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 16, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBrace_DC_Lev
            {
                // Vertical edge distance, passed through from mConnection.
                get { return mConnection.LRBrace_DC_Lev; }
                set
                {
                    // The early return keeps a repeated value from causing a notification.
                    if (mConnection.LRBrace_DC_Lev == value) return;
                    // Stored exactly as received.
                    mConnection.LRBrace_DC_Lev = value;
                    // Reached only when the vertical edge distance changed.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Is visible of Edge Distance in Vertical Direction.
            /// </summary>
            [PropertyVisible(822)]
            public bool IsVisibleLRBrace_DC_Lev
            {
                // Active state for id 822, the last of the BoltsGroup properties.
                get { return mConnection.IsActive(822); }
            }

            /// <summary>
            /// Material, Double Channel Brace.
            /// </summary>
            [Property(823, "LABEL_SCR_000000A6", typeof(AISCStrings), OrderIndex = 17, Html = "TieRodBrace", IsLeading = false)]
            public string LRBrace_DC_TieRod_PlateMaterial
            {
                // The plate material is held as a string name, not chosen from a PropertyValues
                // list in this class.
                get { return mConnection.LRBrace_DC_TieRod_PlateMaterial; }
                set
                {
                    // String == compares content ordinally, so a name that differs only in letter
                    // case counts as a change, while two nulls compare equal and return early.
                    if (mConnection.LRBrace_DC_TieRod_PlateMaterial == value) return;
                    // The name is assigned without checking that such a material exists.
                    mConnection.LRBrace_DC_TieRod_PlateMaterial = value;
                    // Notification follows the new material name.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Is visible of Material, Double Channel Brace.
            /// </summary>
            [PropertyVisible(823)]
            public bool IsVisibleLRBrace_DC_TieRod_PlateMaterial
            {
                // Id 823 opens the TieRodBrace group, which runs through id 829.
                get { return mConnection.IsActive(823); }
            }

            /// <summary>
            /// Thickness, Double Channel Brace.
            /// </summary>
            [Property(824, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 18, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LRBrace_DC_TieRod_PlateThickness
            {
                // Plate thickness read as a Quantity from mConnection.
                get { return mConnection.LRBrace_DC_TieRod_PlateThickness; }
                set
                {
                    // Skips unchanged thickness values using Quantity's == operator.
                    if (mConnection.LRBrace_DC_TieRod_PlateThickness == value) return;
                    // Zero or negative thicknesses are not rejected here.
                    mConnection.LRBrace_DC_TieRod_PlateThickness = value;
                    // Raised after the thickness is written.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Is visible of Thickness, Double Channel Brace.
            /// </summary>
            [PropertyVisible(824)]
            public bool IsVisibleLRBrace_DC_TieRod_PlateThickness
            {
                // Checks id 824 on every read.
                get { return mConnection.IsActive(824); }
            }

            /// <summary>
            /// Setback Distance, Double Channel Brace.
            /// </summary>
            [Property(825, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 19, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_DC_TieRod_Setback
            {
                // Setback distance from mConnection.
                get { return mConnection.LRBrace_DC_TieRod_Setback; }
                set
                {
                    // An equal setback returns with no side effects.
                    if (mConnection.LRBrace_DC_TieRod_Setback == value) return;
                    // Stored without bounds checks.
                    mConnection.LRBrace_DC_TieRod_Setback = value;
                    // Called once the new setback is in mConnection.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Is visible of Setback Distance, Double Channel Brace.
            /// </summary>
            [PropertyVisible(825)]
            public bool IsVisibleLRBrace_DC_TieRod_Setback
            {
                // Follows the active state of id 825.
                get { return mConnection.IsActive(825); }
            }

           /// <summary>
           /// Weld Type, Double Channel Brace.
           /// </summary>
           [Property(826, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 20, Html = "TieRodBrace", IsLeading = false)]
            public string LRBrace_DC_TieRod_Weld
            {
                // Tie rod weld type is a free string, compared and stored as text.
                get { return mConnection.LRBrace_DC_TieRod_Weld; }
                set
                {
                    // Ordinal string comparison; a null incoming value is compared without
                    // throwing.
                    if (mConnection.LRBrace_DC_TieRod_Weld == value) return;
                    // Assigned as given, with no lookup against known weld types.
                    mConnection.LRBrace_DC_TieRod_Weld = value;
                    // Runs only when the weld type text changed.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Is visible of Weld Type..
            /// </summary>
            [PropertyVisible(826)]
            public bool IsVisibleLRBrace_DC_TieRod_Weld
            {
                // Id 826 visibility, read live from mConnection.
                get { return mConnection.IsActive(826); }
            }

            /// <summary>
            /// Weld Size, Double Channel Brace.
            /// </summary>
            [Property(827, "LABEL_SER_00000030", typeof(AISCStrings), OrderIndex = 21, Html = "TieRodBrace", IsLeading = false)]
            public int LRBrace_DC_TieRod_WeldD
            {
                // The tie rod weld size is an int, unlike the Quantity-typed lengths around it,
                // and is returned with no conversion.
                get { return mConnection.LRBrace_DC_TieRod_WeldD; }
                set
                {
                    // Integer equality decides whether anything happens.
                    if (mConnection.LRBrace_DC_TieRod_WeldD == value) return;
                    // Any int value is accepted.
                    mConnection.LRBrace_DC_TieRod_WeldD = value;
                    // Notifies after the weld size changes.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Is visible of Weld Size, Double Channel Brace.
            /// </summary>
            [PropertyVisible(827)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldD
            {
                // Asks mConnection about id 827.
                get { return mConnection.IsActive(827); }
            }

            /// <summary>
            /// Weld Length for Double Channel Brace.
            /// </summary>
            [Property(828, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 22, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LRBrace_DC_TieRod_WeldLength
            {
                // Tie rod weld length read as a Quantity.
                get { return mConnection.LRBrace_DC_TieRod_WeldLength; }
                set
                {
                    // An unchanged length leaves mConnection untouched.
                    if (mConnection.LRBrace_DC_TieRod_WeldLength == value) return;
                    // Stored with no check against the plate dimensions.
                    mConnection.LRBrace_DC_TieRod_WeldLength = value;
                    // Fired after the length is written.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Is visible of Weld Length.
            /// </summary>
            [PropertyVisible(828)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldLength
            {
                // Id 828 visibility.
                get { return mConnection.IsActive(828); }
            }

            /// <summary>
            /// Weld clearance for Double Channel Brace.
            /// </summary>
            [Property(829, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 23, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LRBrace_DC_TieRod_WeldClearance
            {
                // Weld clearance read as a Quantity; it is the last property in the TieRodBrace
                // group.
                get { return mConnection.LRBrace_DC_TieRod_WeldClearance; }
                set
                {
                    // The early return prevents a redundant notification.
                    if (mConnection.LRBrace_DC_TieRod_WeldClearance == value) return;
                    // The clearance is written as received.
                    mConnection.LRBrace_DC_TieRod_WeldClearance = value;
                    // Raised only for a real change.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Is visible of weld clearance.
            /// </summary>
            [PropertyVisible(829)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldClearance
            {
                // Looked up through IsActive(829) on each access.
                get { return mConnection.IsActive(829); }
            }

            /// <summary>
            /// Toe length for Double Channel Brace.
            /// </summary>
            [Property(830, "LABEL_SCR_0000016F", typeof(AISCStrings), OrderIndex = 24, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity LRBrace_DC_Toe_L
            {
                // Toe length opens the FilletWeld group, ids 830 to 833.
                get { return mConnection.LRBrace_DC_Toe_L; }
                set
                {
                    // Equal Quantity values end the setter.
                    if (mConnection.LRBrace_DC_Toe_L == value) return;
                    // Toe and heel lengths are stored independently; neither setter updates the
                    // other.
                    mConnection.LRBrace_DC_Toe_L = value;
                    // Notifies after the toe length is stored.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Is visible of Toe Length.
            /// </summary>
            [PropertyVisible(830)]
            public bool IsVisibleLRBrace_DC_Toe_L
            {
                // Visibility of id 830.
                get { return mConnection.IsActive(830); }
            }

            /// <summary>
            /// Heel Length for Double Channel Brace.
            /// </summary>
            [Property(831, "LABEL_SCR_00000170", typeof(AISCStrings), OrderIndex = 25, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity LRBrace_DC_Heel_L
            {
                // Heel length read from its own field on mConnection.
                get { return mConnection.LRBrace_DC_Heel_L; }
                set
                {
                    // Skips the write for an unchanged heel length.
                    if (mConnection.LRBrace_DC_Heel_L == value) return;
                    // Accepted without bounds checks.
                    mConnection.LRBrace_DC_Heel_L = value;
                    // Sent once the heel length changes.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Is visible of Heel Length.
            /// </summary>
            [PropertyVisible(831)]
            public bool IsVisibleLRBrace_DC_Heel_L
            {
                // Asks mConnection whether id 831 is active.
                get { return mConnection.IsActive(831); }
            }

           /// <summary>
            /// Weld Type for Double Channel Brace.
            /// </summary>
            [Property(832, "LABEL_SCR_00000171", typeof(AISCStrings), OrderIndex = 26, Html = "FilletWeld", IsLeading = false)]
            public string LRBrace_DC_Weld
            {
                // The fillet weld type is a string, separate from LRBrace_DC_TieRod_Weld.
                get { return mConnection.LRBrace_DC_Weld; }
                set
                {
                    // Ordinal text comparison; the same name causes no notification.
                    if (mConnection.LRBrace_DC_Weld == value) return;
                    // Assigned without validation.
                    mConnection.LRBrace_DC_Weld = value;
                    // Follows a changed fillet weld type.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Is visible of Weld Type.
            /// </summary>
            [PropertyVisible(832)]
            public bool IsVisibleLRBrace_DC_Weld
            {
                // Id 832 visibility, evaluated on every read.
                get { return mConnection.IsActive(832); }
            }

            /// <summary>
            /// Weld Size for Double Channel Brace.
            /// </summary>
            [Property(833, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 27, Html = "FilletWeld", IsLeading = false)]
            public int LRBrace_DC_Weld_D
            {
                // Fillet weld size is stored as an int, the same type used for the tie rod weld
                // size.
                get { return mConnection.LRBrace_DC_Weld_D; }
                set
                {
                    // Integer comparison drives the early return.
                    if (mConnection.LRBrace_DC_Weld_D == value) return;
                    // Any integer passes through.
                    mConnection.LRBrace_DC_Weld_D = value;
                    // Raised after the size is updated.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Is visible of Weld Size.
            /// </summary>
            [PropertyVisible(833)]
            public bool IsVisibleLRBrace_DC_Weld_D
            {
                // Active state for id 833.
                get { return mConnection.IsActive(833); }
            }

            /// <summary>
            /// Distance between the weld and the gusset plate end, Double Channel Brace.
            /// </summary>
            [Property(834, "LABEL_SCR_00000173", typeof(AISCStrings), OrderIndex = 28, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Quantity LRBrace_DC_s
            {
                // Distance between the weld and the gusset plate end, held as a Quantity.
                get { return mConnection.LRBrace_DC_s; }
                set
                {
                    // Unchanged values return before writing.
                    if (mConnection.LRBrace_DC_s == value) return;
                    // Written with no check against the toe or heel lengths.
                    mConnection.LRBrace_DC_s = value;
                    // Notifies after the distance changes.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Is visible of Distance between the weld and the gusset plate end.
            /// </summary>
            [PropertyVisible(834)]
            public bool IsVisibleLRBrace_DC_s
            {
                // Looks up id 834 on demand.
                get { return mConnection.IsActive(834); }
            }

            /// <summary>
            /// End Connection Type, Double Channel Brace.
            /// </summary>
            [Property(835, "LABEL_JOA_0000001E", typeof(AISCStrings), OrderIndex = 29, Html = "EndConnectionType", IsLeading = false)]
            public int LRBrace_DC_EndConnectionType
            {
                // The end connection type is exposed as the int value of
                // HollowSectionEndConnectionType, so it matches the keys of the list below.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_EndConnectionType); }
                set
                {
                    // The int is cast to HollowSectionEndConnectionType and compared; the same
                    // value skips everything else.
                    if (mConnection.LRBrace_DC_EndConnectionType == (HollowSectionEndConnectionType)value) return;
                    // An unchecked enum cast, so numbers outside the seven listed members are
                    // still stored.
                    mConnection.LRBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    // Called after the connection type is updated.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// List for LRBrace_DC_EndConnectionType, Double Channel Brace. 
            /// </summary>
            [PropertyValues(835)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // Seven choices: Unknown first, then the two-, three-, closure- and four-sided
                    // hollow section tees, then Other2 and NotDesigned. Each key is the enum's int
                    // value, and a new array is made on every read.
                    return new DisplayedKeyValuePair<int>[]
                   {
                        new DisplayedKeyValuePair<int> ((int)HollowSectionEndConnectionType.Unknown,                           AISCStrings.DROPDOWN_JOA_00000080),
                        new DisplayedKeyValuePair<int> ((int)HollowSectionEndConnectionType.HollowSectionT_TwoSided_NoClosure, AISCStrings.DROPDOWN_SER_00000003),
                        new DisplayedKeyValuePair<int> ((int)HollowSectionEndConnectionType.HollowSectionT_ThreeSided,         AISCStrings.DROPDOWN_SER_00000004),
                        new DisplayedKeyValuePair<int> ((int)HollowSectionEndConnectionType.HollowSectionT_WithClosure,        AISCStrings.DROPDOWN_JOA_000000B5),
                        new DisplayedKeyValuePair<int> ((int)HollowSectionEndConnectionType.HollowSectionT_FourSided,          AISCStrings.DROPDOWN_SER_00000005),
                        new DisplayedKeyValuePair<int> ((int)HollowSectionEndConnectionType.Other2,                            AISCStrings.DROPDOWN_SER_00000006),
                        new DisplayedKeyValuePair<int> ((int)HollowSectionEndConnectionType.NotDesigned,                       AISCStrings.DROPDOWN_SER_00000007)
                   };
                }
            }
            /// <summary>
            /// Is visible of End Connection Type.
            /// </summary>
            [PropertyVisible(835)]
            public bool IsVisibleLRBrace_DC_EndConnectionType
            {
                // Id 835 visibility, read from mConnection.
                get { return mConnection.IsActive(835); }
            }

            /// <summary>
            /// End Tee Connection Type, Double Channel Brace.
            /// </summary>
            [Property(836, "LABEL_JOA_0000001F", typeof(AISCStrings), OrderIndex = 30, Html = "EndConnectionType", IsLeading = false)]
            public int LRBrace_DC_EndTeeConnectorType
            {
                // The end tee connector type, as the int value of EndTeeConnectorType.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_EndTeeConnectorType); }
                set
                {
                    // A repeated selection is detected after the cast and ends the setter.
                    if (mConnection.LRBrace_DC_EndTeeConnectorType == (EndTeeConnectorType)value) return;
                    // Stored as the cast EndTeeConnectorType value.
                    mConnection.LRBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    // Notifies after the connector type changes.
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// List for LRBrace_DC_EndTeeConnectorType, Double Channel Brace. 
            /// </summary>
            [PropertyValues(836)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // Two options, without a closure plate first and with one second, keyed by
                    // their enum ints.
                    return new DisplayedKeyValuePair<int>[]
                   {
                        new DisplayedKeyValuePair<int> ((int)EndTeeConnectorType.WithOutClosurePlate, AISCStrings.DROPDOWN_JOA_000000B6),
                        new DisplayedKeyValuePair<int> ((int)EndTeeConnectorType.WithClosurePlate,    AISCStrings.DROPDOWN_JOA_000000B7)
                   };
                }
            }
            /// <summary>
            /// Is visible of End Tee Connection Type.
            /// </summary>
            [PropertyVisible(836)]
            public bool IsVisibleLRBrace_DC_EndTeeConnectorType
            {
                // Asks mConnection whether id 836 is active.
                get { return mConnection.IsActive(836); }
            }

            /// <summary>
            /// Material for Double Channel Brace.
            /// </summary>
            [Property(837, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 31, Html = "Material", IsLeading = false)]
            public string LRBrace_DC_EndTeeConnectorMaterial
            {
                // End tee connector material as a plain string name.
                get { return mConnection.LRBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    // Case-sensitive ordinal comparison decides whether to write.
                    if (mConnection.LRBrace_DC_EndTeeConnectorMaterial == value) return;
                    // No lookup of the material name is done here.
                    mConnection.LRBrace_DC_EndTeeConnectorMaterial = value;
                    // Fires after the material name changes.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Is visible of Material.
            /// </summary>
            [PropertyVisible(837)]
            public bool IsVisibleLRBrace_DC_EndTeeConnectorMaterial
            {
                // Visibility of id 837.
                get { return mConnection.IsActive(837); }
            }

            /// <summary>
            /// Section for Double Channel Brace.
            /// </summary>
            [Property(838, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 32, Html = "SectionT", IsLeading = false)]
            public string LRBrace_DC_EndTeeSection
            {
                // The end tee section is identified by a string name, not chosen from a list in
                // this class.
                get { return mConnection.LRBrace_DC_EndTeeSection; }
                set
                {
                    // An unchanged section name returns early.
                    if (mConnection.LRBrace_DC_EndTeeSection == value) return;
                    // Stored as given, with no check that the section exists.
                    mConnection.LRBrace_DC_EndTeeSection = value;
                    // Raised after the section name is written.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Is visible of Section for Double Channel Brace.
            /// </summary>
            [PropertyVisible(838)]
            public bool IsVisibleLRBrace_DC_EndTeeSection
            {
                // Id 838 is the last in the 813 to 838 run; its visibility comes from
                // mConnection.IsActive like every other flag here.
                get { return mConnection.IsActive(838); }
            }
        }
    }


    }
