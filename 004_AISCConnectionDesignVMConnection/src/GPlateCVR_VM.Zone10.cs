/*
 * Exposes four inputs of the GPlateCVR connection, ids 338 to 341, to the property editor as a
 * zone view model, passing each read and write straight through to mConnection. Each value
 * property is paired with an IsVisible property whose PropertyVisible id matches its Property id,
 * and that visibility is read from mConnection.IsActive for the same id. Setters write only when
 * the value differs and then call NotifyPropertiesChanged.
 */
using ConnectionDesignFramework.Database;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
	public partial class GPlateCVR_VM
	{
        private partial class GPlateCVR_VM_Zone10 : RegionZoneViewModel
		{
			/// <summary>
			/// The Property id 338 must match both the PropertyVisible id and the IsActive argument
			/// of the visibility property below; renumbering one without the others detaches
			/// visibility from this input.
			/// </summary>
			[Property(338, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000D9), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=47, Html="BoltsGroup", IsLeading=false)]
			[General.Core.QuantitySpecifications("1.25 in")]
			public Quantity LRBeamCnx_CA_BP_Lev {
				get {
					return mConnection.LRBeamCnx_CA_BP_Lev;
				}
				set {
					// Equal values return before the write, so setting the current value again
					// raises no change notification.
					if (mConnection.LRBeamCnx_CA_BP_Lev == value)
						return;
					mConnection.LRBeamCnx_CA_BP_Lev = value;
					// Notification comes after the write, so listeners that read mConnection
					// during the notification see the new value.
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(338)]
			public bool IsVisibleLRBeamCnx_CA_BP_Lev {
				get {
					// Visibility is not stored in the view model; it is asked of mConnection on
					// every read, so it follows changes in the connection's state.
					return mConnection.IsActive(338);
				}
			}

			[Property(339, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000185), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=48, Html="FilletWeld", IsLeading=false)]
			public string LRBeamCnx_CA_BP_welds_Weld {
				get {
					return mConnection.LRBeamCnx_CA_BP_welds_Weld;
				}
				set {
					if (mConnection.LRBeamCnx_CA_BP_welds_Weld == value)
						return;
					mConnection.LRBeamCnx_CA_BP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(339)]
			public bool IsVisibleLRBeamCnx_CA_BP_welds_Weld {
				get {
					return mConnection.IsActive(339);
				}
			}

			[Property(340, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000172), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=49, Html="FilletWeld", IsLeading=false)]
			public int LRBeamCnx_CA_BP_welds_Weld_D {
				get {
					return mConnection.LRBeamCnx_CA_BP_welds_Weld_D;
				}
				set {
					if (mConnection.LRBeamCnx_CA_BP_welds_Weld_D == value)
						return;
					mConnection.LRBeamCnx_CA_BP_welds_Weld_D = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(340)]
			public bool IsVisibleLRBeamCnx_CA_BP_welds_Weld_D {
				get {
					return mConnection.IsActive(340);
				}
			}

			[Property(341, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000186), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=50, Html="LengthCnx", IsLeading=false)]
			[General.Core.QuantitySpecifications("10.0 in")]
			public Quantity LRBeamCnx_CA_SP_L {
				get {
					return mConnection.LRBeamCnx_CA_SP_L;
				}
				set {
					if (mConnection.LRBeamCnx_CA_SP_L == value)
						return;
					mConnection.LRBeamCnx_CA_SP_L = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(341)]
			public bool IsVisibleLRBeamCnx_CA_SP_L {
				get {
					return mConnection.IsActive(341);
				}
			}
        }

	}

}
