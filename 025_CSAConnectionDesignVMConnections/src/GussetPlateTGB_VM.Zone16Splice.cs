/*
 * Exposes one group of gusset-plate connection inputs to a property editor through a nested region
 * view model. Each editable property reads from and writes to the shared `mConnection` object and
 * keeps no value of its own. A setter that gets a new value stores it on the connection and then
 * calls `NotifyPropertiesChanged`. Each property is paired with a visibility property through the
 * same numeric id, and that visibility comes from `mConnection.IsActive`. Two enum-backed inputs
 * are shown as integers, with dropdown lists that use the same ids.
 */
using System;
using Bentley.Structural.Units;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone16 : RegionZoneViewModel
        {
            /// <summary>
            /// The first argument is the property id (506), which links this property to its
            /// `PropertyVisible` and `PropertyValues` partners. Across this class, `OrderIndex` is
            /// always the id minus 450, so 506 maps to 56 and 520 maps to 70. `Html` names a help
            /// topic, and `QuantitySpecifications` gives a unit-bearing specification string in
            /// millimetres.
            /// </summary>
            [Property(506, nameof(CSAStrings.LABEL_CAR_00000033), typeof(CSAStrings), OrderIndex = 56, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LRBranch_Claw_Lev
            {
                // The value is read directly from the connection on every get, so edits made
                // elsewhere on `mConnection` show up here without any sync step.
                get{ return mConnection.LRBranch_Claw_Lev;}
                set 
                {
                    // If the value is unchanged, the setter returns before writing or notifying.
                    // Assigning the current value again therefore raises no change notification.
                    if (mConnection.LRBranch_Claw_Lev == value) return; 
                    mConnection.LRBranch_Claw_Lev = value; 
                    // The notification comes after the write, so listeners that re-read properties
                    // see the new value rather than the old one.
                    NotifyPropertiesChanged();
                }
            }
            
            /// <summary>
            /// Visibility uses the same id as the property above (506), so `IsActive` decides
            /// whether the editor shows this field.
            /// </summary>
            [PropertyVisible(506)]
            public bool IsVisibleLRBranch_Claw_Lev
            {
                get { return mConnection.IsActive(506); }
            }
            
            /// <summary>
            /// The label key `LABEL_SER_00000020` is also used for id 520 further down. The two
            /// fields are told apart by id and `OrderIndex`, not by their caption.
            /// </summary>
            [Property(507, nameof(CSAStrings.LABEL_SER_00000020), typeof(CSAStrings), OrderIndex = 57, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LRBranch_Claw_Ecc
            {
                get{ return mConnection.LRBranch_Claw_Ecc;}
                set 
                {
                    if (mConnection.LRBranch_Claw_Ecc == value) return; 
                    mConnection.LRBranch_Claw_Ecc = value; 
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(507)]
            public bool IsVisibleLRBranch_Claw_Ecc
            {
                get { return mConnection.IsActive(507); }
            }
            
            /// <summary>
            /// This is a string input, so it has no quantity specification. String `==` compares by
            /// value and accepts null on either side without throwing.
            /// </summary>
            [Property(508, nameof(CSAStrings.LABEL_DEP_00000029), typeof(CSAStrings), OrderIndex = 58, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LRBranch_Splice_Material
            {
                get{ return mConnection.LRBranch_Splice_Material;}
                set 
                {
                    if (mConnection.LRBranch_Splice_Material == value) return; 
                    mConnection.LRBranch_Splice_Material = value; 
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(508)]
            public bool IsVisibleLRBranch_Splice_Material
            {
                get { return mConnection.IsActive(508); }
            }
            
            /// <summary>
            /// The bolt is stored as a plain string. This class does not check it against any list.
            /// </summary>
            [Property(509, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings), OrderIndex = 59, Html = "BoltsAS", IsLeading = false)]
            public string LRBranch_Splice_Bolts_bolt
            {
                get{ return mConnection.LRBranch_Splice_Bolts_bolt;}
                set 
                {
                    if (mConnection.LRBranch_Splice_Bolts_bolt == value) return; 
                    mConnection.LRBranch_Splice_Bolts_bolt = value; 
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(509)]
            public bool IsVisibleLRBranch_Splice_Bolts_bolt
            {
                get { return mConnection.IsActive(509); }
            }
            
            /// <summary>
            /// The column count is passed to the connection as given. This layer does not check it
            /// for zero or negative values.
            /// </summary>
            [Property(510, nameof(CSAStrings.LABEL_SER_00000056), typeof(CSAStrings), OrderIndex = 60, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBranch_Splice_Bolts_ncol
            {
                get{ return mConnection.LRBranch_Splice_Bolts_ncol;}
                set 
                {
                    if (mConnection.LRBranch_Splice_Bolts_ncol == value) return; 
                    mConnection.LRBranch_Splice_Bolts_ncol = value; 
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(510)]
            public bool IsVisibleLRBranch_Splice_Bolts_ncol
            {
                get { return mConnection.IsActive(510); }
            }
            
            /// <summary>
            /// The row count follows the same pass-through pattern as the column count, and it has
            /// no range check here.
            /// </summary>
            [Property(511, nameof(CSAStrings.LABEL_SER_00000057), typeof(CSAStrings), OrderIndex = 61, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBranch_Splice_Bolts_nrow
            {
                get{ return mConnection.LRBranch_Splice_Bolts_nrow;}
                set 
                {
                    if (mConnection.LRBranch_Splice_Bolts_nrow == value) return; 
                    mConnection.LRBranch_Splice_Bolts_nrow = value; 
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(511)]
            public bool IsVisibleLRBranch_Splice_Bolts_nrow
            {
                get { return mConnection.IsActive(511); }
            }
            
            /// <summary>
            /// Spacing quantities use a "70 mm" specification, while the edge distances in this
            /// group use "40 mm".
            /// </summary>
            [Property(512, nameof(CSAStrings.LABEL_SER_00000058), typeof(CSAStrings), OrderIndex = 62, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LRBranch_Splice_Bolts_spaH
            {
                get{ return mConnection.LRBranch_Splice_Bolts_spaH;}
                set 
                {
                    if (mConnection.LRBranch_Splice_Bolts_spaH == value) return; 
                    mConnection.LRBranch_Splice_Bolts_spaH = value; 
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(512)]
            public bool IsVisibleLRBranch_Splice_Bolts_spaH
            {
                get { return mConnection.IsActive(512); }
            }
            
            [Property(513, nameof(CSAStrings.LABEL_SER_00000059), typeof(CSAStrings), OrderIndex = 63, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LRBranch_Splice_Bolts_spaV
            {
                get{ return mConnection.LRBranch_Splice_Bolts_spaV;}
                set 
                {
                    if (mConnection.LRBranch_Splice_Bolts_spaV == value) return; 
                    mConnection.LRBranch_Splice_Bolts_spaV = value; 
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(513)]
            public bool IsVisibleLRBranch_Splice_Bolts_spaV
            {
                get { return mConnection.IsActive(513); }
            }
            
            /// <summary>
            /// This edge-distance property follows the same get/compare/set/notify pattern and has
            /// its own visibility id, 514.
            /// </summary>
            [Property(514, nameof(CSAStrings.LABEL_SER_0000005A), typeof(CSAStrings), OrderIndex = 64, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LRBranch_Splice_Leh
            {
                get{ return mConnection.LRBranch_Splice_Leh;}
                set 
                {
                    if (mConnection.LRBranch_Splice_Leh == value) return; 
                    mConnection.LRBranch_Splice_Leh = value; 
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(514)]
            public bool IsVisibleLRBranch_Splice_Leh
            {
                get { return mConnection.IsActive(514); }
            }
            
            [Property(515, nameof(CSAStrings.LABEL_SER_0000005B), typeof(CSAStrings), OrderIndex = 65, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LRBranch_Splice_Lev
            {
                get{ return mConnection.LRBranch_Splice_Lev;}
                set 
                {
                    if (mConnection.LRBranch_Splice_Lev == value) return; 
                    mConnection.LRBranch_Splice_Lev = value; 
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(515)]
            public bool IsVisibleLRBranch_Splice_Lev
            {
                get { return mConnection.IsActive(515); }
            }
            
            /// <summary>
            /// The help topic changes here from `BoltsGroupAS` to `GussetSplices`.
            /// </summary>
            [Property(516, nameof(CSAStrings.LABEL_DEP_00000105), typeof(CSAStrings), OrderIndex = 66, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBranch_Splice_t
            {
                get{ return mConnection.LRBranch_Splice_t;}
                set 
                {
                    if (mConnection.LRBranch_Splice_t == value) return; 
                    mConnection.LRBranch_Splice_t = value; 
                    NotifyPropertiesChanged();
                }
            }
            
            [PropertyVisible(516)]
            public bool IsVisibleLRBranch_Splice_t
            {
                get { return mConnection.IsActive(516); }
            }
            
            /// <summary>
            /// The connection stores a `HoleTypes` enum, but the editor works with an int key. The
            /// getter and setter convert between the two.
            /// </summary>
            [Property(517, nameof(CSAStrings.LABEL_SER_00000023), typeof(CSAStrings), OrderIndex = 67, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBranch_Splice_Bolts_bolt_HT
            {
                // `Convert.ToInt32` turns the enum into its underlying integer. That integer
                // matches the keys produced in the list at id 517.
                get{ return Convert.ToInt32(mConnection.LRBranch_Splice_Bolts_bolt_HT);}
                set 
                {
                    // The stored enum is cast to int before comparing, so both sides of the
                    // equality check are integers.
                    if ((int)mConnection.LRBranch_Splice_Bolts_bolt_HT == value ) return;
                    // The int comes back as the enum value whose key the editor picked from the
                    // list below.
                    mConnection.LRBranch_Splice_Bolts_bolt_HT = (HoleTypes) value; 
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The expression body builds a new array on each read. Keys are the enum values cast
            /// to int, in the order Standard, Oversize, ShortSlot, LongSlot, and captions come from
            /// `CSAStrings`.
            /// </summary>
            [PropertyValues(517)]
            public DisplayedKeyValuePair<int>[] LRBranch_Splice_Bolts_bolt_HTList =>
                new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>((int) HoleTypes.Standard,CSAStrings.DROPDOWN_DEP_0000000C),
                    new DisplayedKeyValuePair<int>((int) HoleTypes.Oversize,CSAStrings.DROPDOWN_DEP_0000000D),
                    new DisplayedKeyValuePair<int>((int) HoleTypes.ShortSlot,CSAStrings.DROPDOWN_DEP_0000000E),
                    new DisplayedKeyValuePair<int>((int) HoleTypes.LongSlot,CSAStrings.DROPDOWN_DEP_0000000F)
                 };
              
            /// <summary>
            /// This visibility is keyed to id 517, the same id used by the dropdown list above.
            /// </summary>
            [PropertyVisible(517)]
            public bool IsVisibleLRBranch_Splice_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(517); }
            }
            
            /// <summary>
            /// This input uses the same int-to-enum pattern as the hole type, here for
            /// `SlotDirection`.
            /// </summary>
            [Property(518, nameof(CSAStrings.LABEL_SER_00000024), typeof(CSAStrings), OrderIndex = 68, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBranch_Splice_Bolts_bolt_VertSlot
            {
                // The getter returns the underlying integer of the stored `SlotDirection`, which
                // matches one of the two keys listed at id 518.
                get{ return Convert.ToInt32(mConnection.LRBranch_Splice_Bolts_bolt_VertSlot);}
                set 
                {
                    if ((int)mConnection.LRBranch_Splice_Bolts_bolt_VertSlot == value ) return;
                    mConnection.LRBranch_Splice_Bolts_bolt_VertSlot = (SlotDirection) value; 
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Only two choices are offered: Horizontal comes first with caption
            /// `DROPDOWN_DEP_00000068`, then Vertical with `DROPDOWN_DEP_00000067`.
            /// </summary>
            [PropertyValues(518)]
            public DisplayedKeyValuePair<int>[] LRBranch_Splice_Bolts_bolt_VertSlotList =>
                new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>((int) SlotDirection.Horizontal,CSAStrings.DROPDOWN_DEP_00000068),
                    new DisplayedKeyValuePair<int>((int) SlotDirection.Vertical,CSAStrings.DROPDOWN_DEP_00000067)
                 };
              
            [PropertyVisible(518)]
            public bool IsVisibleLRBranch_Splice_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(518); }
            }
            
             /// <summary>
             /// This is a bool input, shown as a checkbox-style field in the `GussetSplices` help
             /// group. It follows the same unchanged-value early return as the other setters.
             /// </summary>
             [Property(519, nameof(CSAStrings.LABEL_DEP_00000161), typeof(CSAStrings), OrderIndex = 69, Html = "GussetSplices", IsLeading = false)]
             public bool LRBranch_Splice_Double
             {
                 get{ return mConnection.LRBranch_Splice_Double;}
                 set 
                 {
                     if (mConnection.LRBranch_Splice_Double == value) return; 
                     mConnection.LRBranch_Splice_Double = value; 
                     NotifyPropertiesChanged();
                 }
             }
            
             /// <summary>
             /// Visibility for the bool input comes from `IsActive(519)`.
             /// </summary>
             [PropertyVisible(519)]
             public bool IsVisibleLRBranch_Splice_Double
             {
                 get { return mConnection.IsActive(519); }
             }

             /// <summary>
             /// This is the last input in the group, with id 520 and `OrderIndex` 70. It shares its
             /// label key with id 507.
             /// </summary>
             [Property(520, nameof(CSAStrings.LABEL_SER_00000020), typeof(CSAStrings), OrderIndex = 70, Html = "ConnEccCBB", IsLeading = false)]
             [QuantitySpecifications("0.0 mm")]
             public Quantity LRBranch_Splice_Ecc
             {
                 get{ return mConnection.LRBranch_Splice_Ecc;}
                 set 
                 {
                     // The same equality guard applies here, so an unchanged quantity causes no
                     // write and no notification.
                     if (mConnection.LRBranch_Splice_Ecc == value) return; 
                     mConnection.LRBranch_Splice_Ecc = value; 
                     NotifyPropertiesChanged();
                 }
             }
            
             /// <summary>
             /// This closes the pattern: visibility for id 520 again depends only on
             /// `mConnection.IsActive`.
             /// </summary>
             [PropertyVisible(520)]
             public bool IsVisibleLRBranch_Splice_Ecc
             {
                 get { return mConnection.IsActive(520); }
             }
    
        }
        }
}
