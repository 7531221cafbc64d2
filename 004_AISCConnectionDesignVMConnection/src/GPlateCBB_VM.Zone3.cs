/*
 * Exposes the right beam's four cope dimensions to the property editor as items 31 to 34, plus a
 * visibility flag for item 30. Each value property reads and writes straight through to the
 * connection object. Each IsVisible property asks that same object whether the item with the
 * matching ID is active. Setters ignore an unchanged value; otherwise they write first and then
 * call NotifyPropertiesChanged.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone3 : RegionZoneViewModel
        {

            /// <summary>
            /// Only a visibility flag is declared for item 30 here. It mirrors the connection's
            /// IsActive(30) on every read, so nothing is cached.
            /// </summary>
            [PropertyVisible(30)]
            public bool IsVisibleRightBeamFlangePosition
            {
                get { return mConnection.IsActive(30); }
            }

            /// <summary>
            /// Item 31 is the first of four cope values at OrderIndex 3 to 6. The "0.00 in"
            /// specification shows it in inches with two decimals.
            /// </summary>
            [PropertyAttribute(31, "LABEL_SCR_000001A4", typeof(AISCStrings), OrderIndex = 3,
               Html = "Coped", IsLeading = false)]
            [QuantitySpecifications("0.00 in")]
            public Quantity RightBeam_Coped_dc1
            {
                get
                {
                    return mConnection.RightBeam_Coped_dc1;
                }
                set
                {
                    // Because the value is compared before writing, assigning the current value
                    // again leaves the connection untouched and raises no notification.
                    if (mConnection.RightBeam_Coped_dc1 == value)
                        return;
                    mConnection.RightBeam_Coped_dc1 = value;
                    // Notification comes after the write, so anything re-read in response sees the
                    // new value, including the IsVisible flags, which query the connection live.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(31)]
            public bool IsVisibleRightBeam_Coped_dc1
            {
                get { return mConnection.IsActive(31); }
            }

            [PropertyAttribute(32, "LABEL_SCR_000001A5", typeof(AISCStrings), OrderIndex = 4,
               Html = "Coped", IsLeading = false)]
            [QuantitySpecifications("0.00 in")]
            public Quantity RightBeam_Coped_ct
            {
                get
                {
                    return mConnection.RightBeam_Coped_ct;
                }
                set
                {
                    if (mConnection.RightBeam_Coped_ct == value)
                        return;
                    mConnection.RightBeam_Coped_ct = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(32)]
            public bool IsVisibleRightBeam_Coped_ct
            {
                get { return mConnection.IsActive(32); }
            }

            [PropertyAttribute(33, "LABEL_SCR_000001A6", typeof(AISCStrings), OrderIndex = 5,
               Html = "Coped", IsLeading = false)]
            [QuantitySpecifications("0.00 in")]
            public Quantity RightBeam_Coped_dc2
            {
                get
                {
                    return mConnection.RightBeam_Coped_dc2;
                }
                set
                {
                    if (mConnection.RightBeam_Coped_dc2 == value)
                        return;
                    mConnection.RightBeam_Coped_dc2 = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(33)]
            public bool IsVisibleRightBeam_Coped_dc2
            {
                get { return mConnection.IsActive(33); }
            }

            /// <summary>
            /// Item 34, the last cope value, follows the same pattern as items 31 to 33: a
            /// pass-through get, a guarded set, then a notification.
            /// </summary>
            [PropertyAttribute(34, "LABEL_SCR_000001A7", typeof(AISCStrings), OrderIndex = 6,
               Html = "Coped", IsLeading = false)]
            [QuantitySpecifications("0.00 in")]
            public Quantity RightBeam_Coped_cb
            {
                get
                {
                    return mConnection.RightBeam_Coped_cb;
                }
                set
                {
                    if (mConnection.RightBeam_Coped_cb == value)
                        return;
                    mConnection.RightBeam_Coped_cb = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility of item 34 depends on IsActive(34) alone.
            /// </summary>
            [PropertyVisible(34)]
            public bool IsVisibleRightBeam_Coped_cb
            {
                get { return mConnection.IsActive(34); }
            }
        }
    }

}
