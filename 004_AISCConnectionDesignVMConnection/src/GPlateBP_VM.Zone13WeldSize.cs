/*
 * Exposes one integer weld value of the wrapped connection to a property editor. A nested zone
 * view model reads and writes that value straight through to the connection, and ties its
 * visibility to whether entry 406 is active there.
 */
using System;
using General.DesktopControls.PropertyEditor;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        partial class GPlateBP_VM_Zone13 : RegionZoneViewModel
        {
            #region 406:ULBeamCnx.DW_BP.welds.Weld_D

            /// <summary>
            /// The same number 406 links this property to its visibility flag below.
            /// </summary>
            [Property(406, "LABEL_SCR_00000188", typeof(AISCStrings), OrderIndex = 1, Html = "FilletWeld", IsLeading = false)]
            public System.Int32 ULBeamCnx_DW_BP_welds_Weld_D
            {
                get
                {
                    return mConnection.ULBeamCnx_DW_BP_welds_Weld_D;
                }
                set
                {

                    // Returning early on an unchanged value skips the write and the change
                    // notification.
                    if (mConnection.ULBeamCnx_DW_BP_welds_Weld_D == value)
                        return;

                    mConnection.ULBeamCnx_DW_BP_welds_Weld_D = value;
                    // Runs only after the new value is stored.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(406)]
            public bool IsVisibleULBeamCnx_DW_BP_welds_Weld_D
            {
                get
                {
                    // The flag is read from the connection on every get and is never cached.
                    return mConnection.IsActive(406);
                }
            }
            #endregion 406:ULBeamCnx.DW_BP.welds.Weld_D

        }
    }
}
