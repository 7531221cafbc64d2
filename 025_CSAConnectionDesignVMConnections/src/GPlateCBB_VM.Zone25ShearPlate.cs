/*
 * Exposes the Zone 25 part of the GPlateCBB_VM connection view model to a property editor. Each
 * editable value is tagged with a numeric ID from 847 to 872 in its PropertyAttribute, has a
 * PropertyVisible partner that passes the same ID to mConnection.IsActive and, for dropdowns, has
 * a PropertyValues array of key and display-text pairs under that ID. Every value getter reads
 * straight from mConnection and every value setter writes back to it, so these properties hold no
 * copy of their own and mConnection is the only state they share. A setter stores a value and
 * calls NotifyPropertiesChanged only when the new value differs from the stored one. Enum-backed
 * choices are shown to the editor as int keys and cast back to their enum type on write.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace CSAConnectionDesignVM.Connections
{
	/// <summary>
	/// Zone 25 - Column/Brace connection data
	/// </summary>
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		/// <summary>
		/// Zone25 view model
		/// </summary>
		private partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel
		{
			#region IDs: 846 - 857            
			#region ConnCol_Brace_Group99
			#region ID 847  LRBrace_GussetPlate_sC 
			/// <summary>
			/// [846] Specify clip type
			/// </summary>
			[PropertyValues(846)]          // Specify clip type
			public DisplayedKeyValuePair<int>[] LRColCnx_ClipTypeList
			{
				// Builds a new array of five clip-type choices on every read, pairing each
				// ClipsType member, cast to int, with a CSAStrings display text.
				// PropertyValues(846) ties this list to ID 846, the same ID whose visibility
				// IsVisibleLRColCnx_ClipType reads from IsActive(846) below.
				get { return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)ClipsType.Clip_No, CSAStrings.DROPDOWN_DEP_0000002B), 
						new DisplayedKeyValuePair<int>((int)ClipsType.Clip_Single_With_Cope, CSAStrings.DROPDOWN_SER_0000000F), 
						new DisplayedKeyValuePair<int>((int)ClipsType.Clip_Single_without_Cope, CSAStrings.DROPDOWN_SER_0000000E), 
						new DisplayedKeyValuePair<int>((int)ClipsType.Clip_With_Angle_At_Top, CSAStrings.DROPDOWN_SER_00000002), 
						new DisplayedKeyValuePair<int>((int)ClipsType.Clip_With_Angle_At_Bottom, CSAStrings.DROPDOWN_SER_00000003),

					}; }
			}
			/// <summary>
			/// [846] Specify clip type
			/// -Dropdown
			/// Identifier: CNX_In_Clip_Type
			/// </summary>
			[PropertyVisible(846)]
			public bool IsVisibleLRColCnx_ClipType
			{
				// Shown only while mConnection reports ID 846 active. Every field in this class
				// follows the same rule, with the PropertyVisible attribute and the IsActive call
				// using one ID, so changing the ID in one place but not the other separates a
				// field from its visibility.
				get => mConnection.IsActive(846);                
			}
			/// <summary>
			/// ID 847 is the first editable field in the zone, with OrderIndex 1. Throughout this
			/// class OrderIndex equals the ID minus 846: for example, 862 gets 16 and 872 gets 26.
			/// A field inserted between two others would have to shift every later index to keep
			/// that pattern.
			/// </summary>
			[PropertyAttribute(847, "LABEL_DEP_0000015F", typeof(CSAStrings), OrderIndex = 1, Html = "EndProjectionCSA", IsLeading = false)]
			[QuantitySpecifications(@"20.0 mm")]
			public Quantity LRBrace_GussetPlate_sC
			{
				// Reads live from mConnection rather than from a cached copy, so any other code
				// that changes the value on the connection makes the new value appear on the next
				// read.
				get { return this.mConnection.LRBrace_GussetPlate_sC; }
				set
				{
					// Compares first, so writing back the quantity that is already stored neither
					// touches the connection nor raises a change notification. Every value setter
					// below keeps this same compare-then-write order.
					if (this.mConnection.LRBrace_GussetPlate_sC != value)
					{
						this.mConnection.LRBrace_GussetPlate_sC = value;
						// Runs only after the new value has been stored, so anything that reacts
						// to the notification reads the updated connection. The call passes no
						// property name, so it does not identify which property changed.
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(847)]
			public bool IsVisibleLRBrace_GussetPlate_sC
			{
				// Queried again on every read and never stored, so the visibility of 847 follows
				// whatever state IsActive(847) inspects at that moment.
				get => mConnection.IsActive(847);                
			}
			#endregion
			#region ID 848  LRColCnx_SP_tp 
			/// <summary>
			/// ID 848 (OrderIndex 2) uses the same read-through, compare-then-write pattern as 847
			/// on mConnection.LRColCnx_SP_tp, with the quantity specification "6.0 mm".
			/// </summary>
			[PropertyAttribute(848, "LABEL_SER_00000060", typeof(CSAStrings), OrderIndex = 2, Html = "ShearPlateCSA", IsLeading = false)]
			[QuantitySpecifications(@"6.0 mm")]
			public Quantity LRColCnx_SP_tp
			{
				get { return this.mConnection.LRColCnx_SP_tp; }
				set
				{
					if (this.mConnection.LRColCnx_SP_tp != value)
					{
						this.mConnection.LRColCnx_SP_tp = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(848)]
			public bool IsVisibleLRColCnx_SP_tp
			{
				get => mConnection.IsActive(848);                
			}
			#endregion
			#region ID 849  LRColCnx_SP_Material 
			/// <summary>
			/// The material is a plain string passed directly to mConnection. In C#, != on strings
			/// compares their contents, so only a different name causes a write and a notification.
			/// ID 866 uses the same label key, LABEL_DEP_00000029, and the same Html value.
			/// </summary>
			[PropertyAttribute(849, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)]
			public string LRColCnx_SP_Material
			{
				get { return this.mConnection.LRColCnx_SP_Material; }
				set
				{
					if (this.mConnection.LRColCnx_SP_Material != value)
					{
						this.mConnection.LRColCnx_SP_Material = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(849)]
			public bool IsVisibleLRColCnx_SP_Material
			{
				get => mConnection.IsActive(849);                
			}
			#endregion
			#region ID 850  LRColCnx_SP_BP_bolts_bolt 
			/// <summary>
			/// The bolt selection for ID 850 is also stored as a string. ID 871 uses the same label
			/// key, LABEL_DEP_00000030, and the same Html value, BoltsCSA, but writes to a
			/// different member of mConnection.
			/// </summary>
			[PropertyAttribute(850, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 4, Html = "BoltsCSA", IsLeading = false)]
			public string LRColCnx_SP_BP_bolts_bolt
			{
				get { return this.mConnection.LRColCnx_SP_BP_bolts_bolt; }
				set
				{
					if (this.mConnection.LRColCnx_SP_BP_bolts_bolt != value)
					{
						this.mConnection.LRColCnx_SP_BP_bolts_bolt = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(850)]
			public bool IsVisibleLRColCnx_SP_BP_bolts_bolt
			{
				get => mConnection.IsActive(850);                
			}
			#endregion
			#region ID 851  LRColCnx_SP_BP_bolts_bolt_HT 
			/// <summary>
			/// ID 851 is the first enum-backed field. The editor sees an int, mConnection holds a
			/// HoleTypes value, and LRColCnx_SP_BP_bolts_bolt_HTList below supplies the keys that
			/// are offered.
			/// </summary>
			[PropertyAttribute(851, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LRColCnx_SP_BP_bolts_bolt_HT
			{
				// Convert.ToInt32 turns the stored HoleTypes member into its numeric value so that
				// it can match one of the int keys in the list.
				get { return Convert.ToInt32(this.mConnection.LRColCnx_SP_BP_bolts_bolt_HT); }
				set
				{
					// Compares as ints, so choosing the entry that is already selected neither
					// writes nor notifies.
					if ((int)this.mConnection.LRColCnx_SP_BP_bolts_bolt_HT != value)
					{
						// Casts the int back to HoleTypes. This setter checks no range, so it
						// depends on the caller passing one of the keys from
						// LRColCnx_SP_BP_bolts_bolt_HTList.
						this.mConnection.LRColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			/// <summary>
			/// [0] Standard
			/// Identifier: pHoleTypeStandard
			/// 
			/// -Dropdown
			/// [1] Oversize, 2 mm larger than the bolt diameter.
			/// Identifier: pHoleTypeOversize
			/// 
			/// -Dropdown
			/// [2] Short slot perpendicular to direction of connection load
			/// Identifier: pHoleTypeSlotShort
			/// 
			/// -Dropdown
			/// [3] Short slot parallel to direction of connection load
			/// Identifier: pHoleTypeSlotShortParallel
			/// 
			/// </summary>
			[PropertyValues(851)]
			public DisplayedKeyValuePair<int>[] LRColCnx_SP_BP_bolts_bolt_HTList
			{
				// Builds four hole-type choices on every read: Standard, Oversize, SSLV and SSLH,
				// each keyed by its own enum number. The list for ID 872 repeats these members and
				// display strings, so the two hole-type dropdowns stay identical only while both
				// lists are edited together.
				get { return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C), 
						new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D), 
						new DisplayedKeyValuePair<int>((int)HoleTypes.SSLV, CSAStrings.DROPDOWN_DEP_0000000E), 
						new DisplayedKeyValuePair<int>((int)HoleTypes.SSLH, CSAStrings.DROPDOWN_DEP_0000000F),

					}; }
			}
			[PropertyVisible(851)]
			public bool IsVisibleLRColCnx_SP_BP_bolts_bolt_HT
			{
				get => mConnection.IsActive(851);                
			}
			#endregion
			#region ID 852  LRColCnx_SP_BP_bolts_bolt_VertSlot 
			/// <summary>
			/// ID 852 follows the same int-over-enum pattern, here over SlotDirection. It has
			/// OrderIndex 6 and the same Html value and PropertyAttribute shape as ID 851.
			/// </summary>
			[PropertyAttribute(852, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LRColCnx_SP_BP_bolts_bolt_VertSlot
			{
				// Returns the numeric value of the stored SlotDirection so that it matches the
				// keys in LRColCnx_SP_BP_bolts_bolt_VertSlotList.
				get { return Convert.ToInt32(this.mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot); }
				set
				{
					if ((int)this.mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot != value)
					{
						// Casts the int back to SlotDirection. The list below offers only two
						// keys, and this setter accepts the int without checking it.
						this.mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			/// <summary>
			/// [0] Up
			/// Identifier: pSlotsUp
			/// 
			/// -Dropdown
			/// [1] Down
			/// Identifier: pSlotsDown
			/// 
			/// </summary>
			[PropertyValues(852)]
			public DisplayedKeyValuePair<int>[] LRColCnx_SP_BP_bolts_bolt_VertSlotList
			{
				// Offers exactly two keys, SlotDirection.Horizontal and SlotDirection.Vertical, in
				// that order. The numbers the editor sees are those enum members' own values.
				get { return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000067), 
						new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000068),

					}; }
			}
			[PropertyVisible(852)]
			public bool IsVisibleLRColCnx_SP_BP_bolts_bolt_VertSlot
			{
				get => mConnection.IsActive(852);                
			}
			#endregion
			#region ID 853  LRColCnx_SP_BP_bolts_nrow 
			/// <summary>
			/// The row count for ID 853 is a plain int with no conversion. This setter checks no
			/// bound, so zero or a negative count reaches mConnection unchanged.
			/// </summary>
			[PropertyAttribute(853, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 7, Html = "ShearPlateCSA", IsLeading = false)]
			public int LRColCnx_SP_BP_bolts_nrow
			{
				get { return this.mConnection.LRColCnx_SP_BP_bolts_nrow; }
				set
				{
					if (this.mConnection.LRColCnx_SP_BP_bolts_nrow != value)
					{
						this.mConnection.LRColCnx_SP_BP_bolts_nrow = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(853)]
			public bool IsVisibleLRColCnx_SP_BP_bolts_nrow
			{
				get => mConnection.IsActive(853);                
			}
			#endregion
			#region ID 854  LRColCnx_SP_BP_bolts_ncol 
			/// <summary>
			/// ID 854 mirrors 853 for the column count: the same int pass-through with no bound
			/// check, OrderIndex 8 and the Html value ShearPlateCSA.
			/// </summary>
			[PropertyAttribute(854, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 8, Html = "ShearPlateCSA", IsLeading = false)]
			public int LRColCnx_SP_BP_bolts_ncol
			{
				get { return this.mConnection.LRColCnx_SP_BP_bolts_ncol; }
				set
				{
					if (this.mConnection.LRColCnx_SP_BP_bolts_ncol != value)
					{
						this.mConnection.LRColCnx_SP_BP_bolts_ncol = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(854)]
			public bool IsVisibleLRColCnx_SP_BP_bolts_ncol
			{
				get => mConnection.IsActive(854);                
			}
			#endregion
			#region ID 855  LRColCnx_SP_BP_bolts_spaH 
			/// <summary>
			/// ID 855 is a spacing quantity with the specification "70.0 mm". IDs 856 and 859 use
			/// the same specification.
			/// </summary>
			[PropertyAttribute(855, "LABEL_DEP_00000154", typeof(CSAStrings), OrderIndex = 9, Html = "ShearPlateCSA", IsLeading = false)]
			[QuantitySpecifications(@"70.0 mm")]
			public Quantity LRColCnx_SP_BP_bolts_spaH
			{
				get { return this.mConnection.LRColCnx_SP_BP_bolts_spaH; }
				set
				{
					if (this.mConnection.LRColCnx_SP_BP_bolts_spaH != value)
					{
						this.mConnection.LRColCnx_SP_BP_bolts_spaH = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(855)]
			public bool IsVisibleLRColCnx_SP_BP_bolts_spaH
			{
				get => mConnection.IsActive(855);                
			}
			#endregion
			#region ID 856  LRColCnx_SP_BP_bolts_spaV 
			/// <summary>
			/// ID 856 pairs with 855. It uses the next label key, LABEL_DEP_00000155, the same
			/// "70.0 mm" specification and OrderIndex 10, and it writes to its own member,
			/// LRColCnx_SP_BP_bolts_spaV.
			/// </summary>
			[PropertyAttribute(856, "LABEL_DEP_00000155", typeof(CSAStrings), OrderIndex = 10, Html = "ShearPlateCSA", IsLeading = false)]
			[QuantitySpecifications(@"70.0 mm")]
			public Quantity LRColCnx_SP_BP_bolts_spaV
			{
				get { return this.mConnection.LRColCnx_SP_BP_bolts_spaV; }
				set
				{
					if (this.mConnection.LRColCnx_SP_BP_bolts_spaV != value)
					{
						this.mConnection.LRColCnx_SP_BP_bolts_spaV = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(856)]
			public bool IsVisibleLRColCnx_SP_BP_bolts_spaV
			{
				get => mConnection.IsActive(856);                
			}
			#endregion
			#region ID 857  LRColCnx_SP_BP_Lev 
			/// <summary>
			/// ID 857 is the last field of the first ID region, at OrderIndex 11 with a "35.0 mm"
			/// specification. ID 858 continues at OrderIndex 12 with the same specification.
			/// </summary>
			[PropertyAttribute(857, "LABEL_SER_00000061", typeof(CSAStrings), OrderIndex = 11, Html = "ShearPlateCSA", IsLeading = false)]
			[QuantitySpecifications(@"35.0 mm")]
			public Quantity LRColCnx_SP_BP_Lev
			{
				get { return this.mConnection.LRColCnx_SP_BP_Lev; }
				set
				{
					if (this.mConnection.LRColCnx_SP_BP_Lev != value)
					{
						this.mConnection.LRColCnx_SP_BP_Lev = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(857)]
			public bool IsVisibleLRColCnx_SP_BP_Lev
			{
				get => mConnection.IsActive(857);                
			}
			#endregion
			#endregion
			#endregion





            #region IDs: 858 - 872
            #region Group100
            #region ID 858  LRColCnx_SP_BP_Leh 
            /// <summary>
            /// The numbering continues straight on from the previous region. These regions group
            /// IDs but never restart OrderIndex, which keeps running through 26 at ID 872.
            /// </summary>
            [PropertyAttribute(858, "LABEL_SER_00000062", typeof(CSAStrings), OrderIndex = 12, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications(@"35.0 mm")]
            public Quantity LRColCnx_SP_BP_Leh
            {
                get { return this.mConnection.LRColCnx_SP_BP_Leh; }
                set
                {
                    if (this.mConnection.LRColCnx_SP_BP_Leh != value)
                    {
                        this.mConnection.LRColCnx_SP_BP_Leh = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(858)]
            public bool IsVisibleLRColCnx_SP_BP_Leh
            {
                get => mConnection.IsActive(858);                
            }
            #endregion
            #region ID 859  LRColCnx_SP_a 
            /// <summary>
            /// ID 859 (OrderIndex 13) writes a Quantity straight into mConnection.LRColCnx_SP_a
            /// through the same compare-then-notify setter.
            /// </summary>
            [PropertyAttribute(859, "LABEL_DEP_00000152", typeof(CSAStrings), OrderIndex = 13, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications(@"70.0 mm")]
            public Quantity LRColCnx_SP_a
            {
                get { return this.mConnection.LRColCnx_SP_a; }
                set
                {
                    if (this.mConnection.LRColCnx_SP_a != value)
                    {
                        this.mConnection.LRColCnx_SP_a = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(859)]
            public bool IsVisibleLRColCnx_SP_a
            {
                get => mConnection.IsActive(859);                
            }
            #endregion
            #region ID 860  LRColCnx_SP_SP_welds_Weld 
            /// <summary>
            /// The weld selection for ID 860 is stored as a string. Its Html value, FilletWeldsCSA,
            /// is also used by IDs 861, 863 and 864.
            /// </summary>
            [PropertyAttribute(860, "LABEL_DEP_00000045", typeof(CSAStrings), OrderIndex = 14, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LRColCnx_SP_SP_welds_Weld
            {
                get { return this.mConnection.LRColCnx_SP_SP_welds_Weld; }
                set
                {
                    if (this.mConnection.LRColCnx_SP_SP_welds_Weld != value)
                    {
                        this.mConnection.LRColCnx_SP_SP_welds_Weld = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(860)]
            public bool IsVisibleLRColCnx_SP_SP_welds_Weld
            {
                get => mConnection.IsActive(860);                
            }
            #endregion
            #region ID 861  LRColCnx_SP_SP_welds_Weld_Size 
            /// <summary>
            /// The size quantity for ID 861 has the specification "3.0 mm", the same as ID 864. The
            /// two sizes are stored on separate members of mConnection.
            /// </summary>
            [PropertyAttribute(861, "LABEL_DEP_00000158", typeof(CSAStrings), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications(@"3.0 mm")]
            public Quantity LRColCnx_SP_SP_welds_Weld_Size
            {
                get { return this.mConnection.LRColCnx_SP_SP_welds_Weld_Size; }
                set
                {
                    if (this.mConnection.LRColCnx_SP_SP_welds_Weld_Size != value)
                    {
                        this.mConnection.LRColCnx_SP_SP_welds_Weld_Size = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(861)]
            public bool IsVisibleLRColCnx_SP_SP_welds_Weld_Size
            {
                get => mConnection.IsActive(861);                
            }
            #endregion
            #region ID 862  LRColCnx_SP_Eccentricity 
            /// <summary>
            /// The eccentricity for ID 862 has the specification "0.0 mm". ID 868 repeats the label
            /// key LABEL_SER_00000020, the Html value ConnEccCBB and this specification, but writes
            /// to LRColCnx_CA_Eccentricity.
            /// </summary>
            [PropertyAttribute(862, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications(@"0.0 mm")]
            public Quantity LRColCnx_SP_Eccentricity
            {
                get { return this.mConnection.LRColCnx_SP_Eccentricity; }
                set
                {
                    if (this.mConnection.LRColCnx_SP_Eccentricity != value)
                    {
                        this.mConnection.LRColCnx_SP_Eccentricity = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(862)]
            public bool IsVisibleLRColCnx_SP_Eccentricity
            {
                get => mConnection.IsActive(862);                
            }
            #endregion



            #region ID 863  LRColCnx_DW_BP_welds_Weld 
            /// <summary>
            /// IDs 863 and 864 form a second weld string and size pair. They are stored on
            /// different mConnection members from 860 and 861, so within this class editing one
            /// pair does not change the other.
            /// </summary>
            [PropertyAttribute(863, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LRColCnx_DW_BP_welds_Weld
            {
                get { return this.mConnection.LRColCnx_DW_BP_welds_Weld; }
                set
                {
                    if (this.mConnection.LRColCnx_DW_BP_welds_Weld != value)
                    {
                        this.mConnection.LRColCnx_DW_BP_welds_Weld = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(863)]
            public bool IsVisibleLRColCnx_DW_BP_welds_Weld
            {
                get => mConnection.IsActive(863);                
            }
            #endregion
            #region ID 864  LRColCnx_DW_BP_welds_Weld_Size 
            /// <summary>
            /// Uses label key LABEL_DEP_000000C9, not the LABEL_DEP_00000158 key used by the size
            /// field for ID 861, even though the Html value and specification are the same.
            /// </summary>
            [PropertyAttribute(864, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications(@"3.0 mm")]
            public Quantity LRColCnx_DW_BP_welds_Weld_Size
            {
                get { return this.mConnection.LRColCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    if (this.mConnection.LRColCnx_DW_BP_welds_Weld_Size != value)
                    {
                        this.mConnection.LRColCnx_DW_BP_welds_Weld_Size = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(864)]
            public bool IsVisibleLRColCnx_DW_BP_welds_Weld_Size
            {
                get => mConnection.IsActive(864);                
            }
            #endregion



            #region ID 865  LRColCnx_CA_Angle 
            /// <summary>
            /// ID 865 (OrderIndex 19) writes the angle selection as a string to
            /// mConnection.LRColCnx_CA_Angle, with the Html value AnglesGussetAS.
            /// </summary>
            [PropertyAttribute(865, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 19, Html = "AnglesGussetAS", IsLeading = false)]
            public string LRColCnx_CA_Angle
            {
                get { return this.mConnection.LRColCnx_CA_Angle; }
                set
                {
                    if (this.mConnection.LRColCnx_CA_Angle != value)
                    {
                        this.mConnection.LRColCnx_CA_Angle = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(865)]
            public bool IsVisibleLRColCnx_CA_Angle
            {
                get => mConnection.IsActive(865);                
            }
            #endregion
            #region ID 866  LRColCnx_CA_Material 
            /// <summary>
            /// The material for ID 866 reuses the label key and Html value of ID 849 but writes to
            /// its own member, LRColCnx_CA_Material. Changing one material therefore never changes
            /// the other here.
            /// </summary>
            [PropertyAttribute(866, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 20, Html = "MaterialCSA", IsLeading = false)]
            public string LRColCnx_CA_Material
            {
                get { return this.mConnection.LRColCnx_CA_Material; }
                set
                {
                    if (this.mConnection.LRColCnx_CA_Material != value)
                    {
                        this.mConnection.LRColCnx_CA_Material = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(866)]
            public bool IsVisibleLRColCnx_CA_Material
            {
                get => mConnection.IsActive(866);                
            }
            #endregion
            #region ID 867  LRColCnx_CA_LongSideOnSupport 
            /// <summary>
            /// A bool field. Because != compares the flag values, a write and a notification happen
            /// only when the flag actually changes from true to false or from false to true.
            /// </summary>
            [PropertyAttribute(867, "LABEL_SER_0000001F", typeof(CSAStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool LRColCnx_CA_LongSideOnSupport
            {
                get { return this.mConnection.LRColCnx_CA_LongSideOnSupport; }
                set
                {
                    if (this.mConnection.LRColCnx_CA_LongSideOnSupport != value)
                    {
                        this.mConnection.LRColCnx_CA_LongSideOnSupport = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(867)]
            public bool IsVisibleLRColCnx_CA_LongSideOnSupport
            {
                get => mConnection.IsActive(867);                
            }
            #endregion
            #region ID 868  LRColCnx_CA_Eccentricity 
            /// <summary>
            /// ID 868 is the second eccentricity field, at OrderIndex 22. Its read-through and
            /// compare-then-write steps match those of ID 862.
            /// </summary>
            [PropertyAttribute(868, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications(@"0.0 mm")]
            public Quantity LRColCnx_CA_Eccentricity
            {
                get { return this.mConnection.LRColCnx_CA_Eccentricity; }
                set
                {
                    if (this.mConnection.LRColCnx_CA_Eccentricity != value)
                    {
                        this.mConnection.LRColCnx_CA_Eccentricity = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(868)]
            public bool IsVisibleLRColCnx_CA_Eccentricity
            {
                get => mConnection.IsActive(868);                
            }
            #endregion



            #region ID 869  LRColCnx_CA_WeldedToSupport 
            /// <summary>
            /// ID 869 exposes the stored ConnectionTypes value as an int. The list below supplies
            /// the Welded and Bolted keys that the editor offers.
            /// </summary>
            [PropertyAttribute(869, "LABEL_SER_00000021", typeof(CSAStrings), OrderIndex = 23, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LRColCnx_CA_WeldedToSupport
            {
                // Convert.ToInt32 returns the number of the stored ConnectionTypes member so that
                // it matches a key in LRColCnx_CA_WeldedToSupportList.
                get { return Convert.ToInt32(this.mConnection.LRColCnx_CA_WeldedToSupport); }
                set
                {
                    if ((int)this.mConnection.LRColCnx_CA_WeldedToSupport != value)
                    {
                        // Any int that reaches this line becomes a ConnectionTypes value. Only
                        // ConnectionTypes.Welded and ConnectionTypes.Bolted are offered by the
                        // list.
                        this.mConnection.LRColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// [1] Welded
            /// Identifier: pConnWelded
            /// 
            /// -Dropdown
            /// [2] Bolted
            /// Identifier: pConnBolted
            /// 
            /// </summary>
            [PropertyValues(869)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_WeldedToSupportList
            {
                // Builds two entries on every read, Welded first and then Bolted, each keyed by
                // the int value of its ConnectionTypes member.
                get { return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, CSAStrings.DROPDOWN_DEP_0000000A), 
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, CSAStrings.DROPDOWN_DEP_0000000B),

                    }; }
            }
            [PropertyVisible(869)]
            public bool IsVisibleLRColCnx_CA_WeldedToSupport
            {
                get => mConnection.IsActive(869);                
            }
            #endregion
            #region ID 870  LRColCnx_CA_Gage 
            /// <summary>
            /// The quantity for ID 870 has the specification "125.0 mm", the largest in this zone.
            /// Its Html value is BoltsGroupAS.
            /// </summary>
            [PropertyAttribute(870, "LABEL_SER_00000022", typeof(CSAStrings), OrderIndex = 24, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications(@"125.0 mm")]
            public Quantity LRColCnx_CA_Gage
            {
                get { return this.mConnection.LRColCnx_CA_Gage; }
                set
                {
                    if (this.mConnection.LRColCnx_CA_Gage != value)
                    {
                        this.mConnection.LRColCnx_CA_Gage = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(870)]
            public bool IsVisibleLRColCnx_CA_Gage
            {
                get => mConnection.IsActive(870);                
            }
            #endregion

            #endregion
            #region Group101
            #region ID 871  LRColCnx_CA_SP_bolts_bolt 
            /// <summary>
            /// ID 871 opens Group101 and continues at OrderIndex 25. It writes a bolt string to
            /// LRColCnx_CA_SP_bolts_bolt, a different member from the one used by ID 850.
            /// </summary>
            [PropertyAttribute(871, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 25, Html = "BoltsCSA", IsLeading = false)]
            public string LRColCnx_CA_SP_bolts_bolt
            {
                get { return this.mConnection.LRColCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (this.mConnection.LRColCnx_CA_SP_bolts_bolt != value)
                    {
                        this.mConnection.LRColCnx_CA_SP_bolts_bolt = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(871)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_bolt
            {
                get => mConnection.IsActive(871);                
            }
            #endregion
            #region ID 872  LRColCnx_CA_SP_bolts_bolt_HT 
            /// <summary>
            /// ID 872 repeats the hole-type pattern of 851 for LRColCnx_CA_SP_bolts_bolt_HT, with
            /// the same label key, LABEL_SER_00000023, and the same Html value, HoleSlotAllCodes.
            /// </summary>
            [PropertyAttribute(872, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_bolt_HT
            {
                // Converts the stored HoleTypes value to its number so that it matches the keys in
                // LRColCnx_CA_SP_bolts_bolt_HTList.
                get { return Convert.ToInt32(this.mConnection.LRColCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    if ((int)this.mConnection.LRColCnx_CA_SP_bolts_bolt_HT != value)
                    {
                        // Casts back to HoleTypes with no range check of its own, so valid values
                        // depend on the caller choosing a key from the list.
                        this.mConnection.LRColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// [0] Standard
            /// Identifier: pHoleTypeStandard
            /// 
            /// -Dropdown
            /// [1] Oversize, 2 mm larger than the bolt diameter.
            /// Identifier: pHoleTypeOversize
            /// 
            /// -Dropdown
            /// [2] Short slot perpendicular to direction of connection load
            /// Identifier: pHoleTypeSlotShort
            /// 
            /// -Dropdown
            /// [3] Short slot parallel to direction of connection load
            /// Identifier: pHoleTypeSlotShortParallel
            /// 
            /// </summary>
            [PropertyValues(872)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_SP_bolts_bolt_HTList
            {
                // Lists the same four HoleTypes entries as the list for ID 851, in the same order
                // and with the same display strings, so both hole-type fields offer identical
                // choices.
                get { return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C), 
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D), 
                        new DisplayedKeyValuePair<int>((int)HoleTypes.SSLV, CSAStrings.DROPDOWN_DEP_0000000E), 
                        new DisplayedKeyValuePair<int>((int)HoleTypes.SSLH, CSAStrings.DROPDOWN_DEP_0000000F),

                    }; }
            }
            [PropertyVisible(872)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_bolt_HT
            {
                // The last visibility query in the zone. Like every other one, it passes IsActive
                // the same ID as its field's attributes, here 872.
                get => mConnection.IsActive(872);                
            }
            #endregion

            #endregion
			#endregion
		}
	}
}
