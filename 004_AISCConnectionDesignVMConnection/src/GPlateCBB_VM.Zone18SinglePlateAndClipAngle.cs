/*
 * Exposes a block of connection settings as editable properties of a nested zone view model that
 * reads and writes straight through to the shared mConnection object. Each setting is a pair tied
 * by one numeric id from 581 to 608: a value property marked with Property, and a read-only
 * visibility property marked with PropertyVisible that asks mConnection.IsActive with the same id.
 * A setter returns early when the value is unchanged; otherwise it stores the value and then calls
 * NotifyPropertiesChanged. Settings backed by an enum are exposed as int and carry a
 * PropertyValues list, under the same id, of the numbers and display strings to choose from.
 */
namespace AISCConnectionDesignVM.Connections
{
  using General.Core;
	using General.DesktopControls.PropertyEditor;
	using ConnectionDesignFramework.Framework;
	using ConnectionDesignFrameworkVM;
	using System;
	using System.Windows;

	using AISCConnectionDesign.Connections;
	using AISCConnectionDesign.LanguageStrings;

  using Bentley.Structural.Units;

  using SteelFrameConnectionElements;
  
  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    #region Nested Sub-Classes
    private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
    {
      #region Properties

      /// <summary>
      /// The first argument is the id that links this property to its PropertyVisible entry and,
      /// for enum settings, its PropertyValues entry. In this zone OrderIndex is always the id
      /// minus 573 (581 gives 8, 608 gives 35), so ids and OrderIndex rise together and the
      /// settings keep their declared order.
      /// </summary>
      [Property (581, "LABEL_SCR_00000080", typeof (AISCStrings), OrderIndex = 8, Html="Single_plate", IsLeading = false)]
      public int ULBeamCnx_SP_BP_bolts_ncol
			{
				// Nothing is cached in the view model. Each read returns whatever mConnection
				// holds at that moment, so a value the connection changes on its own is seen on
				// the next read.
				get
				{
					return mConnection.ULBeamCnx_SP_BP_bolts_ncol;
				}
				set
				{
					// An equal value returns before the write, so rebinding an unchanged value
					// raises no change notification.
					if (mConnection.ULBeamCnx_SP_BP_bolts_ncol == value)
						return;

					mConnection.ULBeamCnx_SP_BP_bolts_ncol = value;
					// The notification comes only after the write, so any handler that reads
					// properties back, including the IsVisible ones, sees the newly stored value.
					NotifyPropertiesChanged();
				}
			}
      /// <summary>
      /// Visibility is keyed by the same id (581) as the value property above. A mismatched id
      /// would tie this setting's visibility to another setting's state.
      /// </summary>
      [PropertyVisible (581)]
      public bool IsVisibleULBeamCnx_SP_BP_bolts_ncol
      {
	      get
	      {
		      // The value is computed on every read and has no setter. It can change only through
		      // mConnection's state, for example after a setter above has written a new value and
		      // notified.
		      return
					
						mConnection.IsActive (581);
	      }
      }
      /// <summary>
      /// Every Quantity-typed setting in this zone carries a QuantitySpecifications string in
      /// inches, and no int, string or bool setting does.
      /// </summary>
      [Property (582, "LABEL_SCR_00000082", typeof (AISCStrings), OrderIndex = 9, Html="Single_plate", IsLeading = false)]
      [QuantitySpecifications("3.0 in")]
      public Quantity ULBeamCnx_SP_BP_bolts_spaH
			{
				get
				{
					return mConnection.ULBeamCnx_SP_BP_bolts_spaH;
				}
				set
				{
					// For Quantity values, the early return relies on the == operator that
					// Quantity defines.
					if (mConnection.ULBeamCnx_SP_BP_bolts_spaH == value)
						return;

					mConnection.ULBeamCnx_SP_BP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (582)]
      public bool IsVisibleULBeamCnx_SP_BP_bolts_spaH
      {
	      get
	      {
		      return
					
						mConnection.IsActive (582);
	      }
      }
      /// <summary>
      /// LABEL_SCR_00000083 also labels id 604, and several other label keys in this zone are used
      /// twice (00000080, 00000082, 0000008D, 00000172, 00000177). The id, not the label, is what
      /// tells two settings apart.
      /// </summary>
      [Property (583, "LABEL_SCR_00000083", typeof (AISCStrings), OrderIndex = 10, Html="Single_plate", IsLeading = false)]
      [QuantitySpecifications("3.0 in")]
      public Quantity ULBeamCnx_SP_BP_bolts_spaV
			{
				get
				{
					return mConnection.ULBeamCnx_SP_BP_bolts_spaV;
				}
				set
				{
					if (mConnection.ULBeamCnx_SP_BP_bolts_spaV == value)
						return;

					mConnection.ULBeamCnx_SP_BP_bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (583)]
      public bool IsVisibleULBeamCnx_SP_BP_bolts_spaV
      {
	      get
	      {
		      return
					
						mConnection.IsActive (583);
	      }
      }
      [Property (584, "LABEL_SCR_000000D9", typeof (AISCStrings), OrderIndex = 11, Html="Single_plate", IsLeading = false)]
      [QuantitySpecifications("2.0 in")]
      public Quantity ULBeamCnx_SP_BP_Lev
			{
				get
				{
					return mConnection.ULBeamCnx_SP_BP_Lev;
				}
				set
				{
					// The same guard as the other setters: only a differing value reaches the
					// write and the notification.
					if (mConnection.ULBeamCnx_SP_BP_Lev == value)
						return;

					mConnection.ULBeamCnx_SP_BP_Lev = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (584)]
      public bool IsVisibleULBeamCnx_SP_BP_Lev
      {
	      get
	      {
		      return
					
						mConnection.IsActive (584);
	      }
      }
      [Property (585, "LABEL_SCR_000000DA", typeof (AISCStrings), OrderIndex = 12, Html="Single_plate", IsLeading = false)]
      [QuantitySpecifications("2.0 in")]
      public Quantity ULBeamCnx_SP_BP_Leh
			{
				get
				{
					return mConnection.ULBeamCnx_SP_BP_Leh;
				}
				set
				{
					// The same early return; nothing here checks this setting against the Lev
					// value at 584.
					if (mConnection.ULBeamCnx_SP_BP_Leh == value)
						return;

					mConnection.ULBeamCnx_SP_BP_Leh = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (585)]
      public bool IsVisibleULBeamCnx_SP_BP_Leh
      {
	      get
	      {
		      return
					
						mConnection.IsActive (585);
	      }
      }
      [Property (586, "LABEL_SCR_0000017C", typeof (AISCStrings), OrderIndex = 13, Html="Single_plate", IsLeading = false)]
      [QuantitySpecifications("3.0 in")]
      public Quantity ULBeamCnx_SP_a
			{
				get
				{
					return mConnection.ULBeamCnx_SP_a;
				}
				set
				{
					// The value passes through unchecked; any limit on it would have to come from
					// mConnection.
					if (mConnection.ULBeamCnx_SP_a == value)
						return;

					mConnection.ULBeamCnx_SP_a = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (586)]
      public bool IsVisibleULBeamCnx_SP_a
      {
	      get
	      {
		      return
					
						mConnection.IsActive (586);
	      }
      }
      [Property (587, "LABEL_SCR_0000008D", typeof (AISCStrings), OrderIndex = 14, Html="FilletWeld", IsLeading = false)]
      public string ULBeamCnx_SP_SP_welds_Weld
			{
				get
				{
					return mConnection.ULBeamCnx_SP_SP_welds_Weld;
				}
				set
				{
					// For string settings, == is ordinal string equality. A value that differs
					// only in letter case therefore counts as a change, is stored, and raises a
					// notification.
					if (mConnection.ULBeamCnx_SP_SP_welds_Weld == value)
						return;

					mConnection.ULBeamCnx_SP_SP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (587)]
      public bool IsVisibleULBeamCnx_SP_SP_welds_Weld
      {
	      get
	      {
		      return
					
						mConnection.IsActive (587);
	      }
      }
      [Property (588, "LABEL_SCR_00000172", typeof (AISCStrings), OrderIndex = 15, Html="FilletWeld", IsLeading = false)]
      public int ULBeamCnx_SP_SP_welds_Weld_D
			{
				get
				{
					return mConnection.ULBeamCnx_SP_SP_welds_Weld_D;
				}
				set
				{
					// This setter applies no range check. Zero or negative values are passed
					// straight to mConnection and then notified.
					if (mConnection.ULBeamCnx_SP_SP_welds_Weld_D == value)
						return;

					mConnection.ULBeamCnx_SP_SP_welds_Weld_D = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (588)]
      public bool IsVisibleULBeamCnx_SP_SP_welds_Weld_D
      {
	      get
	      {
		      return
					
						mConnection.IsActive (588);
	      }
      }
      /// <summary>
      /// LABEL_SCR_00000177 and Html "ConnEccCBB" are shared with id 595. Each has its own id, so
      /// visibility and ordering stay separate.
      /// </summary>
      [Property (589, "LABEL_SCR_00000177", typeof (AISCStrings), OrderIndex = 16, Html="ConnEccCBB", IsLeading = false)]
      [QuantitySpecifications("0.0 in")]
      public Quantity ULBeamCnx_SP_Eccentricity
			{
				get
				{
					return mConnection.ULBeamCnx_SP_Eccentricity;
				}
				set
				{
					if (mConnection.ULBeamCnx_SP_Eccentricity == value)
						return;

					mConnection.ULBeamCnx_SP_Eccentricity = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (589)]
      public bool IsVisibleULBeamCnx_SP_Eccentricity
      {
	      get
	      {
		      return
					
						mConnection.IsActive (589);
	      }
      }
      /// <summary>
      /// This reuses the label key and Html value of id 587 but writes a different mConnection
      /// member. The two settings are told apart only by id 590 and OrderIndex 17.
      /// </summary>
      [Property (590, "LABEL_SCR_0000008D", typeof (AISCStrings), OrderIndex = 17, Html="FilletWeld", IsLeading = false)]
      public string ULBeamCnx_DW_BP_welds_Weld
			{
				get
				{
					return mConnection.ULBeamCnx_DW_BP_welds_Weld;
				}
				set
				{
					if (mConnection.ULBeamCnx_DW_BP_welds_Weld == value)
						return;

					mConnection.ULBeamCnx_DW_BP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (590)]
      public bool IsVisibleULBeamCnx_DW_BP_welds_Weld
      {
	      get
	      {
		      return
					
						mConnection.IsActive (590);
	      }
      }
      [Property (591, "LABEL_SCR_000000C8", typeof (AISCStrings), OrderIndex = 18, Html="FilletWeld", IsLeading = false)]
      public int ULBeamCnx_DW_BP_welds_Weld_D
			{
				get
				{
					return mConnection.ULBeamCnx_DW_BP_welds_Weld_D;
				}
				set
				{
					if (mConnection.ULBeamCnx_DW_BP_welds_Weld_D == value)
						return;

					mConnection.ULBeamCnx_DW_BP_welds_Weld_D = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (591)]
      public bool IsVisibleULBeamCnx_DW_BP_welds_Weld_D
      {
	      get
	      {
		      return
					
						mConnection.IsActive (591);
	      }
      }
      [Property (592, "LABEL_SCR_000000EA", typeof (AISCStrings), OrderIndex = 19, Html="AnglesG", IsLeading = false)]
      public string ULBeamCnx_CA_Angle
			{
				get
				{
					return mConnection.ULBeamCnx_CA_Angle;
				}
				set
				{
					if (mConnection.ULBeamCnx_CA_Angle == value)
						return;

					mConnection.ULBeamCnx_CA_Angle = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (592)]
      public bool IsVisibleULBeamCnx_CA_Angle
      {
	      get
	      {
		      return
					
						mConnection.IsActive (592);
	      }
      }
      [Property (593, "LABEL_SCR_0000002D", typeof (AISCStrings), OrderIndex = 20, Html="Material", IsLeading = false)]
      public string ULBeamCnx_CA_Material
			{
				get
				{
					return mConnection.ULBeamCnx_CA_Material;
				}
				set
				{
					if (mConnection.ULBeamCnx_CA_Material == value)
						return;

					mConnection.ULBeamCnx_CA_Material = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (593)]
      public bool IsVisibleULBeamCnx_CA_Material
      {
	      get
	      {
		      return
					
						mConnection.IsActive (593);
	      }
      }
      [Property (594, "LABEL_SCR_000001AE", typeof (AISCStrings), OrderIndex = 21, Html="BraceLSOS", IsLeading = false)]
      public bool ULBeamCnx_CA_LongSideOnSupport
			{
				get
				{
					return mConnection.ULBeamCnx_CA_LongSideOnSupport;
				}
				set
				{
					// For a bool setting, the guard makes setting the same state again a no-op.
					// Only a real flip writes and notifies.
					if (mConnection.ULBeamCnx_CA_LongSideOnSupport == value)
						return;

					mConnection.ULBeamCnx_CA_LongSideOnSupport = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (594)]
      public bool IsVisibleULBeamCnx_CA_LongSideOnSupport
      {
	      get
	      {
		      return
					
						mConnection.IsActive (594);
	      }
      }
      [Property (595, "LABEL_SCR_00000177", typeof (AISCStrings), OrderIndex = 22, Html="ConnEccCBB", IsLeading = false)]
      [QuantitySpecifications("0.0 in")]
      public Quantity ULBeamCnx_CA_Eccentricity
			{
				get
				{
					return mConnection.ULBeamCnx_CA_Eccentricity;
				}
				set
				{
					if (mConnection.ULBeamCnx_CA_Eccentricity == value)
						return;

					mConnection.ULBeamCnx_CA_Eccentricity = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (595)]
      public bool IsVisibleULBeamCnx_CA_Eccentricity
      {
	      get
	      {
		      return
					
						mConnection.IsActive (595);
	      }
      }
      [Property (596, "LABEL_SCR_000001A9", typeof (AISCStrings), OrderIndex = 23, Html="boltedWelded", IsLeading = false)]
      public int ULBeamCnx_CA_WeldedToSupport
			{
				get
				{
					// The enum is handed to the editor as its underlying number. Because the
					// setter casts that number back, the keys in the list below round-trip. For
					// example, picking the Bolted entry sends (int)ConnectionTypes.Bolted; if
					// Welded is stored the numbers differ, so the enum is updated and the
					// notification fires.
					return Convert.ToInt32(mConnection.ULBeamCnx_CA_WeldedToSupport);
				}
				set
				{
					// The stored enum and the incoming value are compared as ints, so both sides
					// use the same numbers that the PropertyValues list uses as keys.
					if ((int)mConnection.ULBeamCnx_CA_WeldedToSupport == value)
						return;

					// A C# enum cast accepts any int, so the stored value is whatever number the
					// setter receives, whether or not it appears in the list.
					mConnection.ULBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
					NotifyPropertiesChanged();
				}
			}

      /// <summary>
      /// Id 596 ties this list to the int property above. Each entry pairs an enum number with a
      /// display string from AISCStrings.
      /// </summary>
      [PropertyValues (596)]
      public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_WeldedToSupportList
      {
	      get
					    {
						    // A new array is built on every read, in the fixed order Welded, then
						    // Bolted.
						    return new DisplayedKeyValuePair<int >[] { new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000E),new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000F) }; 
					    }
      }
      [PropertyVisible (596)]
      public bool IsVisibleULBeamCnx_CA_WeldedToSupport
      {
	      get
	      {
		      return
					
						mConnection.IsActive (596);
	      }
      }
      [Property (597, "LABEL_SCR_00000181", typeof (AISCStrings), OrderIndex = 24, Html="BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("5.5 in")]
      public Quantity ULBeamCnx_CA_Gage
			{
				get
				{
					return mConnection.ULBeamCnx_CA_Gage;
				}
				set
				{
					if (mConnection.ULBeamCnx_CA_Gage == value)
						return;

					mConnection.ULBeamCnx_CA_Gage = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (597)]
      public bool IsVisibleULBeamCnx_CA_Gage
      {
	      get
	      {
		      return
					
						mConnection.IsActive (597);
	      }
      }
      [Property (598, "LABEL_SCR_0000007F", typeof (AISCStrings), OrderIndex = 25, Html="Bolt", IsLeading = false)]
      public string ULBeamCnx_CA_SP_bolts_bolt
			{
				get
				{
					return mConnection.ULBeamCnx_CA_SP_bolts_bolt;
				}
				set
				{
					if (mConnection.ULBeamCnx_CA_SP_bolts_bolt == value)
						return;

					mConnection.ULBeamCnx_CA_SP_bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (598)]
      public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt
      {
	      get
	      {
		      return
					
						mConnection.IsActive (598);
	      }
      }
      [Property (599, "LABEL_SCR_0000016D", typeof (AISCStrings), OrderIndex = 26, Html="HoleSlotAllCodes", IsLeading = false)]
      public int ULBeamCnx_CA_SP_bolts_bolt_HT
			{
				get
				{
					// The same int conversion pattern as at 427. The getter's number has to equal
					// one of the four keys listed below for an entry to match it.
					return Convert.ToInt32(mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT);
				}
				set
				{
					if ((int)mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT == value)
						return;

					// The value is cast to HoleTypes without a membership check, in the same way
					// as at 434.
					mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

      [PropertyValues (599)]
      public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_SP_bolts_bolt_HTList
      {
	      get
					    {
						    // There are four choices, built fresh on each read, in the order
						    // Standard, Oversize, ShortSlot, LongSlot. Each key is the enum's own
						    // number, so they match what the getter returns.
						    return new DisplayedKeyValuePair<int >[] { new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F) }; 
					    }
      }
      [PropertyVisible (599)]
      public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt_HT
      {
	      get
	      {
		      return
					
						mConnection.IsActive (599);
	      }
      }
      [Property (600, "LABEL_SCR_0000016E", typeof (AISCStrings), OrderIndex = 27, Html="HoleSlotAllCodes", IsLeading = false)]
      public int ULBeamCnx_CA_SP_bolts_bolt_VertSlot
			{
				get
				{
					return Convert.ToInt32(mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot);
				}
				set
				{
					if ((int)mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot == value)
						return;

					// The value is stored as a SlotDirection through the same unchecked int cast.
					mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

      [PropertyValues (600)]
      public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_SP_bolts_bolt_VertSlotList
      {
	      get
					    {
						    // There are two choices, Long before Short, keyed by their
						    // SlotDirection numbers.
						    return new DisplayedKeyValuePair<int >[] { new DisplayedKeyValuePair<int>((int)SlotDirection.Long, AISCStrings.DROPDOWN_JOA_00000082),new DisplayedKeyValuePair<int>((int)SlotDirection.Short, AISCStrings.DROPDOWN_JOA_00000083) }; 
					    }
      }
      [PropertyVisible (600)]
      public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt_VertSlot
      {
	      get
	      {
		      return
					
						mConnection.IsActive (600);
	      }
      }
      [Property (601, "LABEL_SCR_00000081", typeof (AISCStrings), OrderIndex = 28, Html="BoltsGroup", IsLeading = false)]
      public int ULBeamCnx_CA_SP_bolts_nrow
			{
				get
				{
					return mConnection.ULBeamCnx_CA_SP_bolts_nrow;
				}
				set
				{
					// An integer count that is written as given after the equality guard, with no
					// check on range or sign.
					if (mConnection.ULBeamCnx_CA_SP_bolts_nrow == value)
						return;

					mConnection.ULBeamCnx_CA_SP_bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (601)]
      public bool IsVisibleULBeamCnx_CA_SP_bolts_nrow
      {
	      get
	      {
		      return
					
						mConnection.IsActive (601);
	      }
      }
      /// <summary>
      /// LABEL_SCR_00000080 is also used by id 581. The two settings write different mConnection
      /// members.
      /// </summary>
      [Property (602, "LABEL_SCR_00000080", typeof (AISCStrings), OrderIndex = 29, Html="BoltsGroup", IsLeading = false)]
      public int ULBeamCnx_CA_SP_bolts_ncol
			{
				get
				{
					return mConnection.ULBeamCnx_CA_SP_bolts_ncol;
				}
				set
				{
					if (mConnection.ULBeamCnx_CA_SP_bolts_ncol == value)
						return;

					mConnection.ULBeamCnx_CA_SP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (602)]
      public bool IsVisibleULBeamCnx_CA_SP_bolts_ncol
      {
	      get
	      {
		      return
					
						mConnection.IsActive (602);
	      }
      }
      [Property (603, "LABEL_SCR_00000082", typeof (AISCStrings), OrderIndex = 30, Html="BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("3.0 in")]
      public Quantity ULBeamCnx_CA_SP_bolts_spaH
			{
				get
				{
					return mConnection.ULBeamCnx_CA_SP_bolts_spaH;
				}
				set
				{
					// The same guard and write order as the other Quantity setters in this zone.
					if (mConnection.ULBeamCnx_CA_SP_bolts_spaH == value)
						return;

					mConnection.ULBeamCnx_CA_SP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (603)]
      public bool IsVisibleULBeamCnx_CA_SP_bolts_spaH
      {
	      get
	      {
		      return
					
						mConnection.IsActive (603);
	      }
      }
      [Property (604, "LABEL_SCR_00000083", typeof (AISCStrings), OrderIndex = 31, Html="BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("3.0 in")]
      public Quantity ULBeamCnx_CA_SP_bolts_spaV
			{
				get
				{
					return mConnection.ULBeamCnx_CA_SP_bolts_spaV;
				}
				set
				{
					if (mConnection.ULBeamCnx_CA_SP_bolts_spaV == value)
						return;

					mConnection.ULBeamCnx_CA_SP_bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (604)]
      public bool IsVisibleULBeamCnx_CA_SP_bolts_spaV
      {
	      get
	      {
		      return
					
						mConnection.IsActive (604);
	      }
      }
      /// <summary>
      /// In this group the Leh setting (605) is ordered before Lev (606). In the group at 584 and
      /// 585 Lev comes first.
      /// </summary>
      [Property (605, "LABEL_SCR_00000182", typeof (AISCStrings), OrderIndex = 32, Html="BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("1.25 in")]
      public Quantity ULBeamCnx_CA_SP_Leh
			{
				get
				{
					return mConnection.ULBeamCnx_CA_SP_Leh;
				}
				set
				{
					if (mConnection.ULBeamCnx_CA_SP_Leh == value)
						return;

					mConnection.ULBeamCnx_CA_SP_Leh = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (605)]
      public bool IsVisibleULBeamCnx_CA_SP_Leh
      {
	      get
	      {
		      return
					
						mConnection.IsActive (605);
	      }
      }
      /// <summary>
      /// Its QuantitySpecifications string, 1.25 in, is the same as 605's and differs from the 2.0
      /// in used at 584 and 585.
      /// </summary>
      [Property (606, "LABEL_SCR_00000183", typeof (AISCStrings), OrderIndex = 33, Html="BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("1.25 in")]
      public Quantity ULBeamCnx_CA_SP_Lev
			{
				get
				{
					return mConnection.ULBeamCnx_CA_SP_Lev;
				}
				set
				{
					if (mConnection.ULBeamCnx_CA_SP_Lev == value)
						return;

					mConnection.ULBeamCnx_CA_SP_Lev = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (606)]
      public bool IsVisibleULBeamCnx_CA_SP_Lev
      {
	      get
	      {
		      return
					
						mConnection.IsActive (606);
	      }
      }
      /// <summary>
      /// It shares Html "FilletWeld" with 587 and 590 but has its own label key,
      /// LABEL_SCR_000001AA.
      /// </summary>
      [Property (607, "LABEL_SCR_000001AA", typeof (AISCStrings), OrderIndex = 34, Html="FilletWeld", IsLeading = false)]
      public string ULBeamCnx_CA_SP_welds_Weld
			{
				get
				{
					return mConnection.ULBeamCnx_CA_SP_welds_Weld;
				}
				set
				{
					if (mConnection.ULBeamCnx_CA_SP_welds_Weld == value)
						return;

					mConnection.ULBeamCnx_CA_SP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (607)]
      public bool IsVisibleULBeamCnx_CA_SP_welds_Weld
      {
	      get
	      {
		      return
					
						mConnection.IsActive (607);
	      }
      }
      /// <summary>
      /// This is the last setting in the zone: id 608, OrderIndex 35. Its label key
      /// LABEL_SCR_00000172 is also used by id 588.
      /// </summary>
      [Property (608, "LABEL_SCR_00000172", typeof (AISCStrings), OrderIndex = 35, Html="FilletWeld", IsLeading = false)]
      public int ULBeamCnx_CA_SP_welds_Weld_D
			{
				get
				{
					return mConnection.ULBeamCnx_CA_SP_welds_Weld_D;
				}
				set
				{
					if (mConnection.ULBeamCnx_CA_SP_welds_Weld_D == value)
						return;

					mConnection.ULBeamCnx_CA_SP_welds_Weld_D = value;
					NotifyPropertiesChanged();
				}
			}
      [PropertyVisible (608)]
      public bool IsVisibleULBeamCnx_CA_SP_welds_Weld_D
      {
	      get
	      {
		      // The same live IsActive query as the other visibility properties, keyed to 608 to
		      // match the setting above.
		      return
					
						mConnection.IsActive (608);
	      }
      }


      #endregion
    }
    #endregion
  }
}
