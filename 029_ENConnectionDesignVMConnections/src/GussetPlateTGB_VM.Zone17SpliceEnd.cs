/*
 * Exposes the splice settings of one zone of a gusset plate connection as editor properties. Each
 * property is tied to a logic code: its value reads and writes the wrapped connection object
 * `mConnection`, and a matching `IsVisible…` property shows it only while `mConnection.IsActive`
 * reports that code as active. Setters push changes back to the connection and then raise change
 * notifications.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;

namespace ENConnectionDesignVM.Connections {
    public partial class GussetPlateTGB_VM : IConnectionViewModel {


        private partial class GussetPlateTGB_VM_Zone17 : RegionZoneViewModel {
            #region Splice

            /// <summary>
            /// Supplies the dropdown choices for the vertical slot type: two entries keyed 0 and 1,
            /// labelled from ENStrings, with a new array built on each read.
            /// </summary>
            [PropertyValues((int)(GussetPlateTGB_VM_LogicCode.SpliceVertical_SlotType))]
            public DisplayedKeyValuePair<int>[] LRBranch_Splice_Bolts_bolt_VertSlotList => new[] {
                new DisplayedKeyValuePair<int>(0,ENStrings.DROPDOWN_SCR_00000068),
                new DisplayedKeyValuePair<int>(1,ENStrings.DROPDOWN_SCR_00000067)
            };
            [PropertyVisible((int)(GussetPlateTGB_VM_LogicCode.SpliceVertical_SlotType))]
            public bool IsVisibleLRBranch_Splice_Bolts_bolt_VertSlot => mConnection.IsActive((int)(GussetPlateTGB_VM_LogicCode.SpliceVertical_SlotType));



            [Property((int)(GussetPlateTGB_VM_LogicCode.SpliceVertical_DoubleSplice), nameof(ENStrings.LABEL_JOA_00000035), typeof(ENStrings), OrderIndex = 66, Html = "GussetSplices", IsLeading = false)]
            public bool LRBranch_Splice_Double {
                get => mConnection.LRBranch_Splice_Double;
                // Returns early when the value is unchanged, so neither the connection nor the
                // change notification is touched; otherwise it writes to the connection first,
                // then notifies.
                set {
                    if (mConnection.LRBranch_Splice_Double == value) {
                        return;
                    }
                    mConnection.LRBranch_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)(GussetPlateTGB_VM_LogicCode.SpliceVertical_DoubleSplice))]
            public bool IsVisibleLRBranch_Splice_Double => mConnection.IsActive((int)(GussetPlateTGB_VM_LogicCode.SpliceVertical_DoubleSplice));



            [Property((int)(GussetPlateTGB_VM_LogicCode.SpliceGusset_ConnectionEccentricity), nameof(ENStrings.LABEL_GON_0000001D), typeof(ENStrings), OrderIndex = 67, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LRBranch_Splice_Ecc {
                get => mConnection.LRBranch_Splice_Ecc;
                // Same guard as the double-splice setter, using Quantity equality.
                set {
                    if (mConnection.LRBranch_Splice_Ecc == value) {
                        return;
                    }
                    mConnection.LRBranch_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Hidden whenever the connection reports the eccentricity code as inactive.
            /// </summary>
            [PropertyVisible((int)(GussetPlateTGB_VM_LogicCode.SpliceGusset_ConnectionEccentricity))]
            public bool IsVisibleLRBranch_Splice_Ecc => mConnection.IsActive((int)(GussetPlateTGB_VM_LogicCode.SpliceGusset_ConnectionEccentricity));

            #endregion
        }
      
    }
}
