/*
 * Exposes three gusset plate quantities of the connection to a property editor, each as a get/set
 * pair that reads and writes straight through to the matching member of mConnection. Each property
 * carries a numeric id, and a companion read-only flag with the same id asks mConnection.IsActive
 * whether that entry currently applies, so the editor's layout follows the connection's state.
 */
using Bentley.Structural.Units;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;

using ConnectionDesignFrameworkVM;

using General.Core;
using General.DesktopControls.PropertyEditor;

using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        private partial class GPlateCVR_VM_Zone6 : RegionZoneViewModel
        {
            [Property(81, "LABEL_SCR_0000028F", typeof(AISCStrings), OrderIndex = 13, Html = "GussetL")]
            [QuantitySpecifications("2.0 in")]
            public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_LeI
            {
                get { return mConnection.LRBrace_GussetPlate_LeI; }
                set
                {
                    // Equal values return early, so re-entering the same quantity neither writes
                    // to the connection nor raises change notifications.
                    if (mConnection.LRBrace_GussetPlate_LeI == value) return;

                    mConnection.LRBrace_GussetPlate_LeI = value;

                    // Notification fires only after the connection holds the new value, so
                    // listeners reading back see it.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shares id 81 with the property above, which is what links this flag to that entry.
            /// </summary>
            [PropertyVisible(81)]
            public bool IsVisibleLRBrace_GussetPlate_LeI
            {
                get { return mConnection.IsActive(81); }
            }

            /// <summary>
            /// Ids 82 and 83 follow the same pattern, with OrderIndex 14 and 15 continuing after 13
            /// to keep the entries in sequence.
            /// </summary>
            [Property(82, "LABEL_SCR_000001AB", typeof(AISCStrings), OrderIndex = 14, Html = "Gusset")]
            [QuantitySpecifications("37 in")]
            public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_HorLength
            {
                get { return mConnection.LRBrace_GussetPlate_HorLength; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_HorLength == value) return;

                    mConnection.LRBrace_GussetPlate_HorLength = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(82)]
            public bool IsVisibleLRBrace_GussetPlate_HorLength
            {
                get { return mConnection.IsActive(82); }
            }

            [Property(83, "LABEL_SCR_000001B8", typeof(AISCStrings), OrderIndex = 15, Html = "Gusset")]
            [QuantitySpecifications("37 in")]
            public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_VerLength
            {
                get { return mConnection.LRBrace_GussetPlate_VerLength; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_VerLength == value) return;

                    mConnection.LRBrace_GussetPlate_VerLength = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(83)]
            public bool IsVisibleLRBrace_GussetPlate_VerLength
            {
                // Visibility is recomputed from the connection on every read rather than stored,
                // so it tracks later changes.
                get { return mConnection.IsActive(83); }
            }
        }
    }
}
