/*
 * Exposes a block of connection settings to the property editor as a private nested zone view
 * model: bolt-group counts and spacings, edge values, weld settings, a welded-to-beam choice, bolt
 * hole and slot choices, and a length. Every property reads and writes straight through to the
 * same-named member of mConnection, and no copy is held here. Each setter returns early when the
 * value is unchanged; otherwise it writes and then calls NotifyPropertiesChanged. Each value
 * property is paired, through a shared ID from 0x196 to 0x1aa, with an IsVisible property that
 * asks mConnection.IsActive for that ID. The three enum-backed values also have a list property
 * carrying the same ID, which supplies their dropdown keys.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;


namespace ASConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		private partial class  GPlateCBB_VM_Zone14 : RegionZoneViewModel
		{
			/// <summary>
			/// OrderIndex rises by one from 0x1c to 0x30 across the 21 properties of this zone, in
			/// step with their IDs 0x196 to 0x1aa. The first argument, here 0x196, is the key
			/// repeated in the matching PropertyVisibleAttribute below.
			/// </summary>
			[PropertyAttribute(0x196, "LABEL_SER_0000014A", typeof(ASStrings), OrderIndex = 0x1c, Html = "BoltsGroupAS", IsLeading = false)]
			public int URBeamCnx_CA_SP_bolts_nrow 
			{ 
				get
				{ 
					return mConnection.URBeamCnx_CA_SP_bolts_nrow;
				} 
				set
				{
					// Comparing before assigning means that setting the current row count again
					// writes nothing and raises no notification; only a real change reaches
					// NotifyPropertiesChanged.
					if (mConnection.URBeamCnx_CA_SP_bolts_nrow == value)
						return;
							
					mConnection.URBeamCnx_CA_SP_bolts_nrow = value;
					// The notification comes after the write, so anything that reacts to it and
					// reads this getter already sees the new value in mConnection.
					NotifyPropertiesChanged();
				} 
			} 
				
				
			[PropertyVisibleAttribute(0x196)]
			public bool IsVisibleURBeamCnx_CA_SP_bolts_nrow 
			{
				get
				{
					// Visibility is not stored in this class. It is asked of mConnection on every
					// read, so it follows whatever state the connection holds for ID 0x196 at that
					// moment.
					return mConnection.IsActive(0x196);
				}
			}			
				
			
			[PropertyAttribute(0x197, "LABEL_SER_00000128", typeof(ASStrings), OrderIndex = 0x1d, Html = "BoltsGroupAS", IsLeading = false)]
			public int URBeamCnx_CA_SP_bolts_ncol 
			{ 
				get
				{ 
					return mConnection.URBeamCnx_CA_SP_bolts_ncol;
				} 
				set
				{
					if (mConnection.URBeamCnx_CA_SP_bolts_ncol == value)
						return;
							
					mConnection.URBeamCnx_CA_SP_bolts_ncol = value;
					NotifyPropertiesChanged();
				} 
			} 
				
				
			[PropertyVisibleAttribute(0x197)]
			public bool IsVisibleURBeamCnx_CA_SP_bolts_ncol 
			{
				get
				{
					return mConnection.IsActive(0x197);
				}
			}			
				
			
			/// <summary>
			/// Only the Quantity-typed properties carry a QuantitySpecificationsAttribute with a
			/// length string; the int, string and enum-backed properties in this zone have none.
			/// </summary>
			[PropertyAttribute(0x198, "LABEL_SER_00000179", typeof(ASStrings), OrderIndex = 0x1e, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("70.0 mm")]
			public Quantity URBeamCnx_CA_SP_bolts_spaH
			{ 
				get 
				{
					return mConnection.URBeamCnx_CA_SP_bolts_spaH;			
				}
				set
				{
					// Quantity values are compared with the == operator of Quantity, so whether
					// two values count as equal, and the setter returns early, depends on that
					// type and not on this setter.
					if (mConnection.URBeamCnx_CA_SP_bolts_spaH == value)
						return;
							
					mConnection.URBeamCnx_CA_SP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}
				
				
			[PropertyVisibleAttribute(0x198)]
			public		bool	IsVisibleURBeamCnx_CA_SP_bolts_spaH
			{ 
				get 
				{
					return mConnection.IsActive(0x198);			
				}
			}
			
			[PropertyAttribute(0x199, "LABEL_SER_00000132", typeof(ASStrings), OrderIndex = 0x1f, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("70.0 mm")]
			public Quantity URBeamCnx_CA_SP_bolts_spaV
			{ 
				get 
				{
					return mConnection.URBeamCnx_CA_SP_bolts_spaV;			
				}
				set
				{
					if (mConnection.URBeamCnx_CA_SP_bolts_spaV == value)
						return;
							
					mConnection.URBeamCnx_CA_SP_bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
				
				
			[PropertyVisibleAttribute(0x199)]
			public		bool	IsVisibleURBeamCnx_CA_SP_bolts_spaV
			{ 
				get 
				{
					return mConnection.IsActive(0x199);			
				}
			}
			
			/// <summary>
			/// The Leh and Lev pair share the spec string 35.0 mm, just as the two spacing
			/// properties above share 70.0 mm.
			/// </summary>
			[PropertyAttribute(0x19a, "LABEL_SER_0000017A", typeof(ASStrings), OrderIndex = 0x20, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("35.0 mm")]
			public Quantity URBeamCnx_CA_SP_Leh
			{ 
				get 
				{
					return mConnection.URBeamCnx_CA_SP_Leh;			
				}
				set
				{
					if (mConnection.URBeamCnx_CA_SP_Leh == value)
						return;
							
					mConnection.URBeamCnx_CA_SP_Leh = value;
					NotifyPropertiesChanged();
				}
			}
				
				
			[PropertyVisibleAttribute(0x19a)]
			public		bool	IsVisibleURBeamCnx_CA_SP_Leh
			{ 
				get 
				{
					return mConnection.IsActive(0x19a);			
				}
			}
			
			[PropertyAttribute(0x19b, "LABEL_SER_0000017B", typeof(ASStrings), OrderIndex = 0x21, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("35.0 mm")]
			public Quantity URBeamCnx_CA_SP_Lev
			{ 
				get 
				{
					return mConnection.URBeamCnx_CA_SP_Lev;			
				}
				set
				{
					if (mConnection.URBeamCnx_CA_SP_Lev == value)
						return;
							
					mConnection.URBeamCnx_CA_SP_Lev = value;
					NotifyPropertiesChanged();
				}
			}
				
				
			[PropertyVisibleAttribute(0x19b)]
			public		bool	IsVisibleURBeamCnx_CA_SP_Lev
			{ 
				get 
				{
					return mConnection.IsActive(0x19b);			
				}
			}
			
			/// <summary>
			/// String == in C# is ordinal and case-sensitive, so a change in letter case alone
			/// counts as a new value and is written and notified.
			/// </summary>
			[PropertyAttribute(0x19c, "LABEL_SER_00000138", typeof(ASStrings), OrderIndex = 0x22, Html = "FilletWeldsAS", IsLeading = false)]
			public string URBeamCnx_CA_SP_welds_Weld 
			{ 
				get
				{ 
					return mConnection.URBeamCnx_CA_SP_welds_Weld;
				} 
				set
				{
					if (mConnection.URBeamCnx_CA_SP_welds_Weld == value)
						return;
							
					mConnection.URBeamCnx_CA_SP_welds_Weld = value;
					NotifyPropertiesChanged();
				} 
			} 
				
				
			[PropertyVisibleAttribute(0x19c)]
			public bool IsVisibleURBeamCnx_CA_SP_welds_Weld 
			{
				get
				{
					return mConnection.IsActive(0x19c);
				}
			}			
				
			
			[PropertyAttribute(0x19d, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 0x23, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("3.0 mm")]
			public Quantity URBeamCnx_CA_SP_welds_Weld_Size
			{ 
				get 
				{
					return mConnection.URBeamCnx_CA_SP_welds_Weld_Size;			
				}
				set
				{
					if (mConnection.URBeamCnx_CA_SP_welds_Weld_Size == value)
						return;
							
					mConnection.URBeamCnx_CA_SP_welds_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}
				
				
			[PropertyVisibleAttribute(0x19d)]
			public		bool	IsVisibleURBeamCnx_CA_SP_welds_Weld_Size
			{ 
				get 
				{
					return mConnection.IsActive(0x19d);			
				}
			}
			
			/// <summary>
			/// The value is stored on the connection as a ConnectionTypes enum but exposed to the
			/// editor as an int, so the dropdown keys in the list below map straight onto enum
			/// values.
			/// </summary>
			[PropertyAttribute(0x19e, "LABEL_SER_0000019B", typeof(ASStrings), OrderIndex = 0x24, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
			public int URBeamCnx_CA_WeldedToBeam 
			{ 
				get
				{ 
					// Convert.ToInt32 returns the enum's underlying number. With key 2 selected,
					// the stored (ConnectionTypes)2 reads back as 2.
					return Convert.ToInt32(mConnection.URBeamCnx_CA_WeldedToBeam);  
				} 
				set
				{
					// Casting the stored enum to int lets it be compared with the incoming key
					// directly; picking the key that is already stored returns without notifying.
					if ((int)mConnection.URBeamCnx_CA_WeldedToBeam == value)
						return;
							
					// The int is cast to ConnectionTypes without a range check, so any integer
					// passed in is stored as given, not only the keys 1 and 2 listed below.
					mConnection.URBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;  
					NotifyPropertiesChanged();
				} 
			} 
				
			[PropertyValuesAttribute(0x19e)]
			public DisplayedKeyValuePair<int>[] URBeamCnx_CA_WeldedToBeamList
			{
				get
				{
					// A new array is built on every read. Its keys, 1 and 2 with no 0 entry, are
					// the values this property's setter receives, and their display text comes
					// from ASStrings.
					return new DisplayedKeyValuePair<int>[] {
										new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000B),
										new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000C),
										};
						  }
			}

				
			[PropertyVisibleAttribute(0x19e)]
			public bool IsVisibleURBeamCnx_CA_WeldedToBeam 
			{
				get
				{
					return mConnection.IsActive(0x19e);
				}
			}			
				
			
			/// <summary>
			/// The bolt designation is held as a plain string, unlike the hole and slot choices
			/// that follow, which are enum-backed ints.
			/// </summary>
			[PropertyAttribute(0x19f, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 0x25, Html = "BoltsAS", IsLeading = false)]
			public string URBeamCnx_CA_BP_bolts_bolt 
			{ 
				get
				{ 
					return mConnection.URBeamCnx_CA_BP_bolts_bolt;
				} 
				set
				{
					if (mConnection.URBeamCnx_CA_BP_bolts_bolt == value)
						return;
							
					mConnection.URBeamCnx_CA_BP_bolts_bolt = value;
					NotifyPropertiesChanged();
				} 
			} 
				
				
			[PropertyVisibleAttribute(0x19f)]
			public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt 
			{
				get
				{
					return mConnection.IsActive(0x19f);
				}
			}			
				
			
			/// <summary>
			/// This uses the same int-to-enum bridge as WeldedToBeam, here onto HoleTypes, with
			/// four dropdown keys from 0 to 3.
			/// </summary>
			[PropertyAttribute(0x1a0, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 0x26, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URBeamCnx_CA_BP_bolts_bolt_HT 
			{ 
				get
				{ 
					return Convert.ToInt32(mConnection.URBeamCnx_CA_BP_bolts_bolt_HT);  
				} 
				set
				{
					if ((int)mConnection.URBeamCnx_CA_BP_bolts_bolt_HT == value)
						return;
							
					// As with the other enum casts, any integer is stored as given, so a value
					// outside 0 to 3 is not rejected here.
					mConnection.URBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;  
					NotifyPropertiesChanged();
				} 
			} 
				
			[PropertyValuesAttribute(0x1a0)]
			public DisplayedKeyValuePair<int>[] URBeamCnx_CA_BP_bolts_bolt_HTList
			{
				get
				{
					// Keys start at 0 here, unlike the WeldedToBeam list, so the editor's first
					// entry maps to (HoleTypes)0.
					return new DisplayedKeyValuePair<int>[] {
										new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),
										new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),
										new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),
										new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010),
										};
						  }
			}

				
			[PropertyVisibleAttribute(0x1a0)]
			public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt_HT 
			{
				get
				{
					return mConnection.IsActive(0x1a0);
				}
			}			
				
			
			[PropertyAttribute(0x1a1, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 0x27, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URBeamCnx_CA_BP_bolts_bolt_VertSlot 
			{ 
				get
				{ 
					return Convert.ToInt32(mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot);  
				} 
				set
				{
					if ((int)mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot == value)
						return;
							
					// (SlotDirection)value stores whatever integer arrives; the keys 0 and 1 from
					// the list below are the only ones the dropdown offers.
					mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;  
					NotifyPropertiesChanged();
				} 
			} 
				
			[PropertyValuesAttribute(0x1a1)]
			public DisplayedKeyValuePair<int>[] URBeamCnx_CA_BP_bolts_bolt_VertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[] {
										new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005B),
										new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005C),
										};
						  }
			}

				
			[PropertyVisibleAttribute(0x1a1)]
			public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt_VertSlot 
			{
				get
				{
					return mConnection.IsActive(0x1a1);
				}
			}			
				
			
			/// <summary>
			/// BP bolt group fields repeat the SP set with their own IDs 0x1a2 to 0x1a7, so each
			/// group is shown or hidden on its own.
			/// </summary>
			[PropertyAttribute(0x1a2, "LABEL_SER_00000130", typeof(ASStrings), OrderIndex = 0x28, Html = "BoltsGroupAS", IsLeading = false)]
			public int URBeamCnx_CA_BP_bolts_nrow 
			{ 
				get
				{ 
					return mConnection.URBeamCnx_CA_BP_bolts_nrow;
				} 
				set
				{
					if (mConnection.URBeamCnx_CA_BP_bolts_nrow == value)
						return;
							
					mConnection.URBeamCnx_CA_BP_bolts_nrow = value;
					NotifyPropertiesChanged();
				} 
			} 
				
				
			[PropertyVisibleAttribute(0x1a2)]
			public bool IsVisibleURBeamCnx_CA_BP_bolts_nrow 
			{
				get
				{
					return mConnection.IsActive(0x1a2);
				}
			}			
				
			
			/// <summary>
			/// This property reuses label key LABEL_SER_00000128 from the SP column count, so both
			/// show the same label text, while their separate IDs, 0x197 and 0x1a3, keep their
			/// visibility independent.
			/// </summary>
			[PropertyAttribute(0x1a3, "LABEL_SER_00000128", typeof(ASStrings), OrderIndex = 0x29, Html = "BoltsGroupAS", IsLeading = false)]
			public int URBeamCnx_CA_BP_bolts_ncol 
			{ 
				get
				{ 
					return mConnection.URBeamCnx_CA_BP_bolts_ncol;
				} 
				set
				{
					if (mConnection.URBeamCnx_CA_BP_bolts_ncol == value)
						return;
							
					mConnection.URBeamCnx_CA_BP_bolts_ncol = value;
					NotifyPropertiesChanged();
				} 
			} 
				
				
			[PropertyVisibleAttribute(0x1a3)]
			public bool IsVisibleURBeamCnx_CA_BP_bolts_ncol 
			{
				get
				{
					return mConnection.IsActive(0x1a3);
				}
			}			
				
			
			[PropertyAttribute(0x1a4, "LABEL_SER_0000019F", typeof(ASStrings), OrderIndex = 0x2a, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("70.0 mm")]
			public Quantity URBeamCnx_CA_BP_bolts_spaH
			{ 
				get 
				{
					return mConnection.URBeamCnx_CA_BP_bolts_spaH;			
				}
				set
				{
					if (mConnection.URBeamCnx_CA_BP_bolts_spaH == value)
						return;
							
					mConnection.URBeamCnx_CA_BP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}
				
				
			[PropertyVisibleAttribute(0x1a4)]
			public		bool	IsVisibleURBeamCnx_CA_BP_bolts_spaH
			{ 
				get 
				{
					return mConnection.IsActive(0x1a4);			
				}
			}
			
			[PropertyAttribute(0x1a5, "LABEL_SER_000001A0", typeof(ASStrings), OrderIndex = 0x2b, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("70.0 mm")]
			public Quantity URBeamCnx_CA_BP_bolts_spaV
			{ 
				get 
				{
					return mConnection.URBeamCnx_CA_BP_bolts_spaV;			
				}
				set
				{
					if (mConnection.URBeamCnx_CA_BP_bolts_spaV == value)
						return;
							
					mConnection.URBeamCnx_CA_BP_bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
				
				
			[PropertyVisibleAttribute(0x1a5)]
			public		bool	IsVisibleURBeamCnx_CA_BP_bolts_spaV
			{ 
				get 
				{
					return mConnection.IsActive(0x1a5);			
				}
			}
			
			[PropertyAttribute(0x1a6, "LABEL_SER_0000017E", typeof(ASStrings), OrderIndex = 0x2c, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("35.0 mm")]
			public Quantity URBeamCnx_CA_BP_Leh
			{ 
				get 
				{
					return mConnection.URBeamCnx_CA_BP_Leh;			
				}
				set
				{
					if (mConnection.URBeamCnx_CA_BP_Leh == value)
						return;
							
					mConnection.URBeamCnx_CA_BP_Leh = value;
					NotifyPropertiesChanged();
				}
			}
				
				
			[PropertyVisibleAttribute(0x1a6)]
			public		bool	IsVisibleURBeamCnx_CA_BP_Leh
			{ 
				get 
				{
					return mConnection.IsActive(0x1a6);			
				}
			}
			
			/// <summary>
			/// Label key LABEL_SER_0000017B is shared with URBeamCnx_CA_SP_Lev, whereas the two Leh
			/// properties use different keys, 17A and 17E.
			/// </summary>
			[PropertyAttribute(0x1a7, "LABEL_SER_0000017B", typeof(ASStrings), OrderIndex = 0x2d, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("35.0 mm")]
			public Quantity URBeamCnx_CA_BP_Lev
			{ 
				get 
				{
					return mConnection.URBeamCnx_CA_BP_Lev;			
				}
				set
				{
					if (mConnection.URBeamCnx_CA_BP_Lev == value)
						return;
							
					mConnection.URBeamCnx_CA_BP_Lev = value;
					NotifyPropertiesChanged();
				}
			}
				
				
			[PropertyVisibleAttribute(0x1a7)]
			public		bool	IsVisibleURBeamCnx_CA_BP_Lev
			{ 
				get 
				{
					return mConnection.IsActive(0x1a7);			
				}
			}
			
			/// <summary>
			/// The BP weld pair reuses the SP weld label keys LABEL_SER_00000138 and
			/// LABEL_SER_0000008F and the same 3.0 mm spec, under their own IDs 0x1a8 and 0x1a9.
			/// </summary>
			[PropertyAttribute(0x1a8, "LABEL_SER_00000138", typeof(ASStrings), OrderIndex = 0x2e, Html = "FilletWeldsAS", IsLeading = false)]
			public string URBeamCnx_CA_BP_welds_Weld 
			{ 
				get
				{ 
					return mConnection.URBeamCnx_CA_BP_welds_Weld;
				} 
				set
				{
					if (mConnection.URBeamCnx_CA_BP_welds_Weld == value)
						return;
							
					mConnection.URBeamCnx_CA_BP_welds_Weld = value;
					NotifyPropertiesChanged();
				} 
			} 
				
				
			[PropertyVisibleAttribute(0x1a8)]
			public bool IsVisibleURBeamCnx_CA_BP_welds_Weld 
			{
				get
				{
					return mConnection.IsActive(0x1a8);
				}
			}			
				
			
			[PropertyAttribute(0x1a9, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 0x2f, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("3.0 mm")]
			public Quantity URBeamCnx_CA_BP_welds_Weld_Size
			{ 
				get 
				{
					return mConnection.URBeamCnx_CA_BP_welds_Weld_Size;			
				}
				set
				{
					if (mConnection.URBeamCnx_CA_BP_welds_Weld_Size == value)
						return;
							
					mConnection.URBeamCnx_CA_BP_welds_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}
				
				
			[PropertyVisibleAttribute(0x1a9)]
			public		bool	IsVisibleURBeamCnx_CA_BP_welds_Weld_Size
			{ 
				get 
				{
					return mConnection.IsActive(0x1a9);			
				}
			}
			
			/// <summary>
			/// This is the last property of the zone, at OrderIndex 0x30 and ID 0x1aa. It is
			/// grouped under the LengthCnx Html key rather than the BoltsGroupAS key used by the
			/// other SP fields.
			/// </summary>
			[PropertyAttribute(0x1aa, "LABEL_SER_00000180", typeof(ASStrings), OrderIndex = 0x30, Html = "LengthCnx", IsLeading = false)]
			[QuantitySpecificationsAttribute("200.0 mm")]
			public Quantity URBeamCnx_CA_SP_L
			{ 
				get 
				{
					return mConnection.URBeamCnx_CA_SP_L;			
				}
				set
				{
					if (mConnection.URBeamCnx_CA_SP_L == value)
						return;
							
					mConnection.URBeamCnx_CA_SP_L = value;
					NotifyPropertiesChanged();
				}
			}
				
				
			[PropertyVisibleAttribute(0x1aa)]
			public		bool	IsVisibleURBeamCnx_CA_SP_L
			{ 
				get 
				{
					// Like every visibility getter in this zone, this one returns IsActive for the
					// property's own ID.
					return mConnection.IsActive(0x1aa);			
				}
			}
		}
	}
}
