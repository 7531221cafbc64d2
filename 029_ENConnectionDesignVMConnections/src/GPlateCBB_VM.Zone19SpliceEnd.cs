/*
 * Exposes a brace splice's bolt slot direction, double-splice flag and eccentricity to a property
 * editor as one region zone of the GPlateCBB view model. Each property reads from and writes to
 * the shared mConnection object. A matching IsVisible property asks mConnection.IsActive with the
 * same numeric id as the property's attribute, so the editor shows or hides each row. Setters
 * return early when the value is unchanged and otherwise call NotifyPropertiesChanged after
 * writing.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using System;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        //! RegionZone
        private partial class GPlateCBB_VM_Zone19 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility for the high-tension bolt setting uses the PropId enum value cast to int
            /// as its id, rather than a literal number.
            /// </summary>
            [PropertyVisible((int)PropId.LRBrace_Splice_Bolts_bolt_HT)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt_HT
            {
                get { return mConnection.IsActive((int)PropId.LRBrace_Splice_Bolts_bolt_HT); }
            }
            [PropertyAttribute(479, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 66, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    // Convert.ToInt32 turns the SlotDirection enum into its underlying number,
                    // which the editor matches against the keys of the list below.
                    return Convert.ToInt32(mConnection.LRBrace_Splice_Bolts_bolt_VertSlot);
                }
                set
                {
                    // The int from the editor is cast back to SlotDirection both for the
                    // comparison and for the store, so the editor's keys and the enum share one
                    // numbering.
                    if (mConnection.LRBrace_Splice_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value)
                        return;
                    mConnection.LRBrace_Splice_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    // The notification is raised only on a real change, after the connection
                    // already holds the new value.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(479)]
            public DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    // A new array is built on every read, and keys 0 and 1 are the ints the setter
                    // casts to SlotDirection.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000068),
                        new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000067),
                    };
                }
            }

            /// <summary>
            /// The id 479 ties this flag to the PropertyAttribute and PropertyValues entries of the
            /// same number.
            /// </summary>
            [PropertyVisible(479)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(479); }
            }
            [PropertyAttribute(480, "LABEL_JOA_00000035", typeof(ENStrings), OrderIndex = 67, Html = "GussetSplices", IsLeading = false)]
            public bool LRBrace_Splice_Double
            {
                get { return mConnection.LRBrace_Splice_Double; }
                set
                {
                    if (mConnection.LRBrace_Splice_Double == value)
                        return;
                    mConnection.LRBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(480)]
            public bool IsVisibleLRBrace_Splice_Double
            {
                get { return mConnection.IsActive(480); }
            }
            [PropertyAttribute(481, "LABEL_GON_0000001D", typeof(ENStrings), OrderIndex = 68, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LRBrace_Splice_Ecc
            {
                get { return mConnection.LRBrace_Splice_Ecc; }
                set
                {
                    // The comparison uses Quantity equality, so setting an equal quantity raises
                    // no notification.
                    if (mConnection.LRBrace_Splice_Ecc == value)
                        return;
                    mConnection.LRBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(481)]
            public bool IsVisibleLRBrace_Splice_Ecc
            {
                get { return mConnection.IsActive(481); }
            }
        }
    }
}
