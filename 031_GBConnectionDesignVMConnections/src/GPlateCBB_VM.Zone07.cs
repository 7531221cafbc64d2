/*
 * Shows the LLBrace settings of the connection in the property editor as the nested zone view
 * model GPlateCBB_VM_Zone7, with each field passing straight through to the member of the same
 * name on mConnection. Each editable property reads from mConnection. Its setter writes back and
 * calls NotifyPropertiesChanged only when the new value differs from the stored one. Each field
 * has an IsVisible twin that asks mConnection.IsActive with the same numeric id, so mConnection
 * alone decides whether a field is shown. The ids here run from 71 to 80, and OrderIndex runs from
 * 5 to 14 in the same order.
 */
using General.Core;
using General.DesktopControls.PropertyEditor;

using ConnectionDesignFramework.Framework;

using ConnectionDesignFrameworkVM;

using GBConnectionDesign.LanguageStrings;
using GBConnectionDesign.Connections;

using Bentley.Structural.Units;

namespace GBConnectionDesignVM.Connections
{
    partial class GPlateCBB_VM : IConnectionViewModel
    {
        partial class GPlateCBB_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// Property 71 and the later IDs in this zone pair each editable field with its
            /// PropertyVisible twin by number, so an id must match on both attributes or the field
            /// never shows or hides.
            /// </summary>
            [Property(71, "LABEL_RCL_00000190", typeof(GBStrings), OrderIndex=5, Html = "BraceOrient", IsLeading = true)]
            public bool LLBrace_OSL
            {
                // The getter keeps no copy of the value, so each read returns whatever mConnection
                // holds at that moment, including changes made through other paths.
                get { return mConnection.LLBrace_OSL; }
                set
                {
                    // Returning early on an equal value means that assigning the current value
                    // again neither writes to mConnection nor calls NotifyPropertiesChanged.
                    if (mConnection.LLBrace_OSL == value) return;
                    mConnection.LLBrace_OSL = value;
                    // NotifyPropertiesChanged is called only after the write, so code that reacts
                    // to it reads the new value back from mConnection.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(71)]
            public bool IsVisibleLLBrace_OSL
            {
                // IsActive(71) is asked again on every read because nothing is cached here, so a
                // change to another field can change the answer between two reads.
                get { return mConnection.IsActive(71); }
            }
            [Property(72, "LABEL_RCL_00000191", typeof(GBStrings), OrderIndex=6, Html = "BraceLSOG", IsLeading = true)]
            public bool LLBrace_LSOG
            {
                get { return mConnection.LLBrace_LSOG; }
                set
                {
                    if (mConnection.LLBrace_LSOG == value) return;
                    mConnection.LLBrace_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(72)]
            public bool IsVisibleLLBrace_LSOG
            {
                get { return mConnection.IsActive(72); }
            }
            /// <summary>
            /// Unlike every other field in this zone, this attribute sets no Html key.
            /// </summary>
            [Property(73, "LABEL_RCL_00000192", typeof(GBStrings), OrderIndex=7, IsLeading = true)]
            public bool LLBrace_Invert
            {
                get { return mConnection.LLBrace_Invert; }
                set
                {
                    if (mConnection.LLBrace_Invert == value) return;
                    mConnection.LLBrace_Invert = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(73)]
            public bool IsVisibleLLBrace_Invert
            {
                get { return mConnection.IsActive(73); }
            }
            /// <summary>
            /// For Quantity fields the early return depends on the == operator of Quantity, so
            /// whatever that operator counts as equal is not written back.
            /// </summary>
            [Property(74, "LABEL_RCL_00000193", typeof(GBStrings), OrderIndex = 8, Html = "VerForce", IsLeading = false)]
            [QuantitySpecifications("0 kp")]
            public Quantity LLBrace_dV
            {
                // Like the bool fields, the getter returns the stored Quantity directly and does
                // no unit handling in this class.
                get { return mConnection.LLBrace_dV; }
                set
                {
                    if (mConnection.LLBrace_dV == value) return;
                    mConnection.LLBrace_dV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(74)]
            public bool IsVisibleLLBrace_dV
            {
                get { return mConnection.IsActive(74); }
            }
            /// <summary>
            /// The QuantitySpecifications strings ("0 kp", "3000 mm", "0.00 mm", "25 mm", "50 mm")
            /// go to the editor through the attribute, and no getter or setter in this class reads
            /// them.
            /// </summary>
            [Property(75, "LABEL_RCL_0000016C", typeof(GBStrings), OrderIndex = 9, Html = "MemberLength", IsLeading = true)]
            [QuantitySpecifications("3000 mm")]
            public Quantity LLBrace_Length
            {
                get { return mConnection.LLBrace_Length; }
                set
                {
                    if (mConnection.LLBrace_Length == value) return;
                    mConnection.LLBrace_Length = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(75)]
            public bool IsVisibleLLBrace_Length
            {
                get { return mConnection.IsActive(75); }
            }
            [Property(76, "LABEL_RCL_00000194", typeof(GBStrings), OrderIndex = 10, Html = "BraceDispl", IsLeading = false)]
            [QuantitySpecifications("0.00 mm")]
            public Quantity LLBrace_WP_x
            {
                get { return mConnection.LLBrace_WP_x; }
                set
                {
                    if (mConnection.LLBrace_WP_x == value) return;
                    mConnection.LLBrace_WP_x = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(76)]
            public bool IsVisibleLLBrace_WP_x
            {
                get { return mConnection.IsActive(76); }
            }
            /// <summary>
            /// WP_x (76) and WP_y (77) share the Html key "BraceDispl" and the specification "0.00
            /// mm"; only the id, the OrderIndex, the label and the connection member differ.
            /// </summary>
            [Property(77, "LABEL_RCL_00000195", typeof(GBStrings), OrderIndex = 11, Html = "BraceDispl", IsLeading = false)]
            [QuantitySpecifications("0.00 mm")]
            public Quantity LLBrace_WP_y
            {
                get { return mConnection.LLBrace_WP_y; }
                set
                {
                    if (mConnection.LLBrace_WP_y == value) return;
                    mConnection.LLBrace_WP_y = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(77)]
            public bool IsVisibleLLBrace_WP_y
            {
                get { return mConnection.IsActive(77); }
            }
            /// <summary>
            /// All three GussetPlate fields (78, 79, 80) use the Html key "GussetL"; Le has the
            /// specification "25 mm", while LeS and LeI both have "50 mm".
            /// </summary>
            [Property(78, "LABEL_RCL_00000196", typeof(GBStrings), OrderIndex = 12, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity LLBrace_GussetPlate_Le
            {
                get { return mConnection.LLBrace_GussetPlate_Le; }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_Le == value) return;
                    mConnection.LLBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(78)]
            public bool IsVisibleLLBrace_GussetPlate_Le
            {
                get { return mConnection.IsActive(78); }
            }
            [Property(79, "LABEL_RCL_00000197", typeof(GBStrings), OrderIndex = 13, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LLBrace_GussetPlate_LeS
            {
                get { return mConnection.LLBrace_GussetPlate_LeS; }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_LeS == value) return;
                    mConnection.LLBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(79)]
            public bool IsVisibleLLBrace_GussetPlate_LeS
            {
                get { return mConnection.IsActive(79); }
            }
            [Property(80, "LABEL_RCL_00000198", typeof(GBStrings), OrderIndex = 14, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LLBrace_GussetPlate_LeI
            {
                get { return mConnection.LLBrace_GussetPlate_LeI; }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_LeI == value) return;
                    mConnection.LLBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(80)]
            public bool IsVisibleLLBrace_GussetPlate_LeI
            {
                // Id 80 is the last one in this zone; GPlateCBB_VM_Zone8 continues with id 81.
                get { return mConnection.IsActive(80); }
            }
        }
    }
}
