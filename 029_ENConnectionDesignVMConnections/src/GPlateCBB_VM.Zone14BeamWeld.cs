/*
 * Exposes two weld inputs of one connection zone to a property editor, reading and writing each
 * straight through the shared mConnection object. Each input has a visibility property that asks
 * mConnection whether the matching numeric id is active.
 */
namespace ENConnectionDesignVM.Connections
{
    using System;
    using General.Core;
    using General.DesktopControls.PropertyEditor;
    using ConnectionDesignFrameworkVM;
    using Bentley.Structural.Units;
    using ENConnectionDesign.LanguageStrings;

    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
        {
            //Input Data

            [Property(257, "LABEL_SCR_0000014E", typeof(ENStrings), Html= "FilletWeldEN", OrderIndex=6, IsLeading=false)]
            public String ULBeamCnx_DW_BP_welds_Weld
            {
                get { return this.mConnection.ULBeamCnx_DW_BP_welds_Weld; }
                // Returns early on an equal value, so NotifyPropertiesChanged fires only for real
                // edits.
                set { if (this.mConnection.ULBeamCnx_DW_BP_welds_Weld == value) return; this.mConnection.ULBeamCnx_DW_BP_welds_Weld = value; NotifyPropertiesChanged(); }
            }

            /// <summary>
            /// Reuses id 257 from the Property attribute above, so visibility and the input share
            /// one key in IsActive.
            /// </summary>
            [PropertyVisible(257)]
            public Boolean IsVisibleULBeamCnx_DW_BP_welds_Weld
            {
                get { return this.mConnection.IsActive(257); }
            }

            //Input Data

            [Property(258, "LABEL_SCR_000001AF", typeof(ENStrings), Html= "FilletWeldEN", OrderIndex=7, IsLeading=false)]
            [QuantitySpecifications("6 mm")]
            public Quantity ULBeamCnx_DW_BP_welds_Weld_Size
            {
                get { return this.mConnection.ULBeamCnx_DW_BP_welds_Weld_Size; }
                // Compares Quantity values with ==, so an unchanged size leaves mConnection as it
                // is and raises no notification.
                set { if (this.mConnection.ULBeamCnx_DW_BP_welds_Weld_Size == value) return; this.mConnection.ULBeamCnx_DW_BP_welds_Weld_Size = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(258)]
            public Boolean IsVisibleULBeamCnx_DW_BP_welds_Weld_Size
            {
                get { return this.mConnection.IsActive(258); }
            }
            
        }
    }
}
