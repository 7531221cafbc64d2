/*
 * Exposes a weld size and a length from the connection to a property editor, each paired with a
 * visibility flag. Getters read straight from mConnection, and setters write back only when the
 * value differs, then call NotifyPropertiesChanged. Visibility comes from mConnection.IsActive,
 * using the same id as the matching property attribute.
 */
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ISConnectionDesign.LanguageStrings;
using ISConnectionDesign.Connections;
using ConnectionDesignFrameworkVM;

namespace ISConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM
	{
		#region Zone26
		private partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
		{
			#region LRBeamCnx_CA_BP_welds_Weld
			
			/// <summary>
			/// Keyed by the enum value itself rather than a plain number like the properties below.
			/// </summary>
			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_BP_welds_Weld)]
			public bool IsVisibleLRBeamCnx_CA_BP_welds_Weld
			{
				get 
				{ 
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_BP_welds_Weld);
				}
			}
			
			
			[Property(937, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 47, Html = "FilletWeldEN", IsLeading = false)]
			[QuantitySpecifications("3.0 mm")]
			public Quantity LRBeamCnx_CA_BP_welds_Weld_Size
			{
				get { return mConnection.LRBeamCnx_CA_BP_welds_Weld_Size; }
				set
				{
					// An equal value returns early, so a no-op assignment raises no change
					// notification.
					if(mConnection.LRBeamCnx_CA_BP_welds_Weld_Size == value)
						return;
					
					mConnection.LRBeamCnx_CA_BP_welds_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}
			
			/// <summary>
			/// Shares id 937 with the weld size property above.
			/// </summary>
			[PropertyVisible(937)]
			public bool IsVisibleLRBeamCnx_CA_BP_welds_Weld_Size
			{
				get { return mConnection.IsActive(937); }
			}
			
			#endregion
			#region LRBeamCnx_CA_SP_L
			
			[Property(938, "LABEL_SER_000001AE", typeof(ISStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
			[QuantitySpecifications("200.0 mm")]
			public Quantity LRBeamCnx_CA_SP_L
			{
				get { return mConnection.LRBeamCnx_CA_SP_L; }
				set
				{
					if(mConnection.LRBeamCnx_CA_SP_L == value)
						return;
					
					mConnection.LRBeamCnx_CA_SP_L = value;
					NotifyPropertiesChanged();
				}
			}
			
			/// <summary>
			/// Shares id 938 with the length property above.
			/// </summary>
			[PropertyVisible(938)]
			public bool IsVisibleLRBeamCnx_CA_SP_L
			{
				get { return mConnection.IsActive(938); }
			}
			
			#endregion
		}
		#endregion
		
	}
}
