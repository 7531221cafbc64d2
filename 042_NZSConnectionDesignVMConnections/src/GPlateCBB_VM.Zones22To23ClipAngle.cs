/*
 * Two nested zone view models that put the fields of an IGPlateCBB connection in front of a
 * property editor. Zone22 wraps the CA_SP, CA_BP, CA_WeldedToBeam and CA_SP_L fields of the
 * connection. Each property reads the field on get and writes it back on set, then calls
 * NotifyPropertiesChanged. A shared numeric id on each PropertyAttribute, PropertyValues and
 * PropertyVisible attribute ties the value, its dropdown list and its visibility together, and
 * visibility always comes from mConnection.IsActive(id). Zone23 keeps the connection and the
 * database it is given and builds a steel-only material list for the gusset plate material picker.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using General.DesktopControls;
using General.Core;
using Bentley.Structural.Units;
using General.ControlsBuilder;
using ConnectionDesignFramework.Database;

namespace NZSConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
		{
			/// <summary>
			/// The id 765 links this property to PropertyValues(765) and PropertyVisible(765)
			/// below. Across Zone22 the ids run 765 to 787 and OrderIndex runs 27 to 49, so
			/// OrderIndex is always the id minus 738; keep that step if ids are inserted.
			/// </summary>
			[PropertyAttribute(765, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
			#region props
			#region LLBeamCnx
			#region CA_SP_bolts_bolt_HT
			public int LLBeamCnx_CA_SP_bolts_bolt_HT
			{
				// The connection stores a HoleTypes enum and the editor works with its int value.
				// For example, the enum member with value 2 reads back as 2, which matches the key
				// of the third dropdown entry.
				get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT); }
				set
				{
					// The int is cast to the enum before it is compared. An equal value returns at
					// once, so picking the current entry again sends no change notification.
					if (mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) return;
					// An enum cast does not check range in C#, so an int that no HoleTypes member
					// has is stored as it is. The dropdown only offers keys 0 to 3.
					mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
					// The notice goes out only after the field is written, so anything that
					// rereads the properties sees the new value.
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// This supplies the choices for id 765. Each key is the int that the setter casts to
			/// HoleTypes, and the text comes from NZSStrings.
			/// </summary>
			[PropertyValues(765)]
			public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_SP_bolts_bolt_HTList
			{
				get
				{
					// A new array is built on every read, so a caller that changes the returned
					// array does not affect the next read.
					return new DisplayedKeyValuePair<int>[] {
				new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
				new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
				new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
				new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E)
			};
				}
			}
			/// <summary>
			/// The property shows only while the connection reports id 765 as active. The value
			/// stays stored on the connection while it is hidden.
			/// </summary>
			[PropertyVisible(765)]
			public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt_HT { get { return mConnection.IsActive(765); } }
			#endregion
			#region CA_SP_bolts_bolt_VertSlot
			[PropertyAttribute(766, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LLBeamCnx_CA_SP_bolts_bolt_VertSlot
			{
				// This follows the same int and enum round trip as the hole type above, but with
				// SlotDirection. Its list offers keys 0 and 1 only.
				get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot); }
				set
				{
					if (mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) return;
					mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(766)]
			public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_SP_bolts_bolt_VertSlotList
			{
				get
				{
					// The two keys, 0 and 1, map straight to the SlotDirection values the setter
					// casts to.
					return new DisplayedKeyValuePair<int>[] {
				new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000005F),
				new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000060)
			};
				}
			}
			[PropertyVisible(766)]
			public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt_VertSlot { get { return mConnection.IsActive(766); } }
			#endregion
			#region CA_SP_bolts_nrow
			[PropertyAttribute(767, "LABEL_CAR_000000F5", typeof(NZSStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
			public int LLBeamCnx_CA_SP_bolts_nrow
			{
				// A plain int that is passed straight through. No range check is made here, so
				// zero or a negative count reaches the connection unchanged.
				get { return mConnection.LLBeamCnx_CA_SP_bolts_nrow; }
				set
				{
					// An equal value returns without writing or notifying, which stops a loop when
					// the editor echoes the same value back.
					if (mConnection.LLBeamCnx_CA_SP_bolts_nrow == value) return;
					mConnection.LLBeamCnx_CA_SP_bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(767)]
			public bool IsVisibleLLBeamCnx_CA_SP_bolts_nrow { get { return mConnection.IsActive(767); } }
			#endregion
			#region CA_SP_bolts_ncol
			[PropertyAttribute(768, "LABEL_CAR_000000FF", typeof(NZSStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
			public int LLBeamCnx_CA_SP_bolts_ncol
			{
				get { return mConnection.LLBeamCnx_CA_SP_bolts_ncol; }
				set
				{
					if (mConnection.LLBeamCnx_CA_SP_bolts_ncol == value) return;
					mConnection.LLBeamCnx_CA_SP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(768)]
			public bool IsVisibleLLBeamCnx_CA_SP_bolts_ncol { get { return mConnection.IsActive(768); } }
			#endregion
			#region CA_SP_bolts_spaH
			/// <summary>
			/// A Quantity carries its unit. QuantitySpecifications gives the quantity text the
			/// editor uses for this field.
			/// </summary>
			[PropertyAttribute(769, "LABEL_CAR_00000024", typeof(NZSStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("70.0 mm")]
			public Quantity LLBeamCnx_CA_SP_bolts_spaH
			{
				get { return mConnection.LLBeamCnx_CA_SP_bolts_spaH; }
				set
				{
					// Whether two Quantity values count as equal depends on the == operator of
					// Quantity. The setter notifies only when that operator reports them as
					// different.
					if (mConnection.LLBeamCnx_CA_SP_bolts_spaH == value) return;
					mConnection.LLBeamCnx_CA_SP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(769)]
			public bool IsVisibleLLBeamCnx_CA_SP_bolts_spaH { get { return mConnection.IsActive(769); } }
			#endregion
			#region CA_SP_bolts_spaV
			[PropertyAttribute(770, "LABEL_CAR_00000025", typeof(NZSStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("70.0 mm")]
			public Quantity LLBeamCnx_CA_SP_bolts_spaV
			{
				get { return mConnection.LLBeamCnx_CA_SP_bolts_spaV; }
				set
				{
					if (mConnection.LLBeamCnx_CA_SP_bolts_spaV == value) return;
					mConnection.LLBeamCnx_CA_SP_bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(770)]
			public bool IsVisibleLLBeamCnx_CA_SP_bolts_spaV { get { return mConnection.IsActive(770); } }
			#endregion
			#region CA_SP_Leh
			[PropertyAttribute(771, "LABEL_SER_00000026", typeof(NZSStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("35.0 mm")]
			public Quantity LLBeamCnx_CA_SP_Leh
			{
				get { return mConnection.LLBeamCnx_CA_SP_Leh; }
				set
				{
					if (mConnection.LLBeamCnx_CA_SP_Leh == value) return;
					mConnection.LLBeamCnx_CA_SP_Leh = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(771)]
			public bool IsVisibleLLBeamCnx_CA_SP_Leh { get { return mConnection.IsActive(771); } }
			#endregion
			#region CA_SP_Lev
			[PropertyAttribute(772, "LABEL_SER_00000027", typeof(NZSStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("35.0 mm")]
			public Quantity LLBeamCnx_CA_SP_Lev
			{
				get { return mConnection.LLBeamCnx_CA_SP_Lev; }
				set
				{
					if (mConnection.LLBeamCnx_CA_SP_Lev == value) return;
					mConnection.LLBeamCnx_CA_SP_Lev = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(772)]
			public bool IsVisibleLLBeamCnx_CA_SP_Lev { get { return mConnection.IsActive(772); } }
			#endregion
			#region CA_SP_welds_Weld
			/// <summary>
			/// The weld is a string that is passed through without parsing. A null or empty string
			/// is stored as it is, and one is compared to the other with string equality.
			/// </summary>
			[PropertyAttribute(773, "LABEL_CAR_0000010D", typeof(NZSStrings), OrderIndex = 35, Html = "FilletWeldsAS", IsLeading = false)]
			public string LLBeamCnx_CA_SP_welds_Weld
			{
				get { return mConnection.LLBeamCnx_CA_SP_welds_Weld; }
				set
				{
					if (mConnection.LLBeamCnx_CA_SP_welds_Weld == value) return;
					mConnection.LLBeamCnx_CA_SP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(773)]
			public bool IsVisibleLLBeamCnx_CA_SP_welds_Weld { get { return mConnection.IsActive(773); } }
			#endregion
			#region CA_SP_welds_Weld_Size
			[PropertyAttribute(774, "LABEL_CAR_00000077", typeof(NZSStrings), OrderIndex = 36, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecifications("3.0 mm")]
			public Quantity LLBeamCnx_CA_SP_welds_Weld_Size
			{
				get { return mConnection.LLBeamCnx_CA_SP_welds_Weld_Size; }
				set
				{
					if (mConnection.LLBeamCnx_CA_SP_welds_Weld_Size == value) return;
					mConnection.LLBeamCnx_CA_SP_welds_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(774)]
			public bool IsVisibleLLBeamCnx_CA_SP_welds_Weld_Size { get { return mConnection.IsActive(774); } }
			#endregion
			#region CA_WeldedToBeam
			/// <summary>
			/// Id 775 sits between the CA_SP and CA_BP groups and uses the HTML topic
			/// BoltedWeldedAS-NZS instead of a bolt or weld topic.
			/// </summary>
			[PropertyAttribute(775, "LABEL_SER_0000005F", typeof(NZSStrings), OrderIndex = 37, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
			public int LLBeamCnx_CA_WeldedToBeam
			{
				// ConnectionTypes is shown as its int value, and the dropdown below offers only
				// keys 1 and 2.
				get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_WeldedToBeam); }
				set
				{
					if (mConnection.LLBeamCnx_CA_WeldedToBeam == (SteelFrameConnectionElements.ConnectionTypes)value) return;
					// Choosing the second entry casts 2 to ConnectionTypes and stores it. Key 0 is
					// not offered, but a set with 0 would still be cast and stored.
					mConnection.LLBeamCnx_CA_WeldedToBeam = (SteelFrameConnectionElements.ConnectionTypes)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(775)]
			public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_WeldedToBeamList
			{
				get
				{
					// The list starts at key 1, unlike the hole type and slot lists, which start
					// at 0.
					return new DisplayedKeyValuePair<int>[] {
				new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000009),
				new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000A)
			};
				}
			}
			[PropertyVisible(775)]
			public bool IsVisibleLLBeamCnx_CA_WeldedToBeam { get { return mConnection.IsActive(775); } }
			#endregion
			#region CA_BP_bolts_bolt
			/// <summary>
			/// The CA_BP block repeats the CA_SP block field for field. Each CA_BP id is its CA_SP
			/// id plus 12; for example, 765 for CA_SP bolt_HT becomes 777 here.
			/// </summary>
			[PropertyAttribute(776, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 38, Html = "BoltsAS", IsLeading = false)]
			public string LLBeamCnx_CA_BP_bolts_bolt
			{
				get { return mConnection.LLBeamCnx_CA_BP_bolts_bolt; }
				set
				{
					if (mConnection.LLBeamCnx_CA_BP_bolts_bolt == value) return;
					mConnection.LLBeamCnx_CA_BP_bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(776)]
			public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt { get { return mConnection.IsActive(776); } }
			#endregion
			#region CA_BP_bolts_bolt_HT
			/// <summary>
			/// Id 777 is the CA_BP twin of 765. It has the same label, the same HTML topic and the
			/// same four-entry hole type list.
			/// </summary>
			[PropertyAttribute(777, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LLBeamCnx_CA_BP_bolts_bolt_HT
			{
				// This converts HoleTypes to int in the same way as the CA_SP getter, so the two
				// pickers share one key scheme.
				get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT); }
				set
				{
					if (mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) return;
					mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(777)]
			public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_BP_bolts_bolt_HTList
			{
				get
				{
					// The keys and strings match the CA_SP list exactly. A change to one list is
					// likely needed in the other too.
					return new DisplayedKeyValuePair<int>[] {
				new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
				new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
				new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
				new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E)
			};
				}
			}
			[PropertyVisible(777)]
			public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt_HT { get { return mConnection.IsActive(777); } }
			#endregion
			#region CA_BP_bolts_bolt_VertSlot
			/// <summary>
			/// Id 778 mirrors 766 and uses the same two-entry SlotDirection list.
			/// </summary>
			[PropertyAttribute(778, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 40, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LLBeamCnx_CA_BP_bolts_bolt_VertSlot
			{
				get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot); }
				set
				{
					if (mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) return;
					mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(778)]
			public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_BP_bolts_bolt_VertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[] {
				new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000005F),
				new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000060)
			};
				}
			}
			[PropertyVisible(778)]
			public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(778); } }
			#endregion
			#region CA_BP_bolts_nrow
			[PropertyAttribute(779, "LABEL_CAR_000000F5", typeof(NZSStrings), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)]
			public int LLBeamCnx_CA_BP_bolts_nrow
			{
				get { return mConnection.LLBeamCnx_CA_BP_bolts_nrow; }
				set
				{
					if (mConnection.LLBeamCnx_CA_BP_bolts_nrow == value) return;
					mConnection.LLBeamCnx_CA_BP_bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(779)]
			public bool IsVisibleLLBeamCnx_CA_BP_bolts_nrow { get { return mConnection.IsActive(779); } }
			#endregion
			#region CA_BP_bolts_ncol
			[PropertyAttribute(780, "LABEL_CAR_000000FF", typeof(NZSStrings), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)]
			public int LLBeamCnx_CA_BP_bolts_ncol
			{
				get { return mConnection.LLBeamCnx_CA_BP_bolts_ncol; }
				set
				{
					if (mConnection.LLBeamCnx_CA_BP_bolts_ncol == value) return;
					mConnection.LLBeamCnx_CA_BP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(780)]
			public bool IsVisibleLLBeamCnx_CA_BP_bolts_ncol { get { return mConnection.IsActive(780); } }
			#endregion
			#region CA_BP_bolts_spaH
			[PropertyAttribute(781, "LABEL_CAR_00000024", typeof(NZSStrings), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("70.0 mm")]
			public Quantity LLBeamCnx_CA_BP_bolts_spaH
			{
				get { return mConnection.LLBeamCnx_CA_BP_bolts_spaH; }
				set
				{
					if (mConnection.LLBeamCnx_CA_BP_bolts_spaH == value) return;
					mConnection.LLBeamCnx_CA_BP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(781)]
			public bool IsVisibleLLBeamCnx_CA_BP_bolts_spaH { get { return mConnection.IsActive(781); } }
			#endregion
			#region CA_BP_bolts_spaV
			[PropertyAttribute(782, "LABEL_CAR_00000025", typeof(NZSStrings), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("70.0 mm")]
			public Quantity LLBeamCnx_CA_BP_bolts_spaV
			{
				get { return mConnection.LLBeamCnx_CA_BP_bolts_spaV; }
				set
				{
					if (mConnection.LLBeamCnx_CA_BP_bolts_spaV == value) return;
					mConnection.LLBeamCnx_CA_BP_bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(782)]
			public bool IsVisibleLLBeamCnx_CA_BP_bolts_spaV { get { return mConnection.IsActive(782); } }
			#endregion
			#region CA_BP_Leh
			/// <summary>
			/// The label on this property differs from the one on CA_SP_Leh at id 771, although the
			/// value pattern is the same.
			/// </summary>
			[PropertyAttribute(783, "LABEL_SER_0000002A", typeof(NZSStrings), OrderIndex = 45, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("35.0 mm")]
			public Quantity LLBeamCnx_CA_BP_Leh
			{
				get { return mConnection.LLBeamCnx_CA_BP_Leh; }
				set
				{
					if (mConnection.LLBeamCnx_CA_BP_Leh == value) return;
					mConnection.LLBeamCnx_CA_BP_Leh = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(783)]
			public bool IsVisibleLLBeamCnx_CA_BP_Leh { get { return mConnection.IsActive(783); } }
			#endregion
			#region CA_BP_Lev
			/// <summary>
			/// Id 784 mirrors 772 and reuses the same label and the same quantity text.
			/// </summary>
			[PropertyAttribute(784, "LABEL_SER_00000027", typeof(NZSStrings), OrderIndex = 46, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("35.0 mm")]
			public Quantity LLBeamCnx_CA_BP_Lev
			{
				get { return mConnection.LLBeamCnx_CA_BP_Lev; }
				set
				{
					if (mConnection.LLBeamCnx_CA_BP_Lev == value) return;
					mConnection.LLBeamCnx_CA_BP_Lev = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(784)]
			public bool IsVisibleLLBeamCnx_CA_BP_Lev { get { return mConnection.IsActive(784); } }
			#endregion
			#region CA_BP_welds_Weld
			[PropertyAttribute(785, "LABEL_CAR_0000010D", typeof(NZSStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false)]
			public string LLBeamCnx_CA_BP_welds_Weld
			{
				get { return mConnection.LLBeamCnx_CA_BP_welds_Weld; }
				set
				{
					if (mConnection.LLBeamCnx_CA_BP_welds_Weld == value) return;
					mConnection.LLBeamCnx_CA_BP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(785)]
			public bool IsVisibleLLBeamCnx_CA_BP_welds_Weld { get { return mConnection.IsActive(785); } }
			#endregion
			#region CA_BP_welds_Weld_Size
			[PropertyAttribute(786, "LABEL_CAR_00000077", typeof(NZSStrings), OrderIndex = 48, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecifications("3.0 mm")]
			public Quantity LLBeamCnx_CA_BP_welds_Weld_Size
			{
				get { return mConnection.LLBeamCnx_CA_BP_welds_Weld_Size; }
				set
				{
					if (mConnection.LLBeamCnx_CA_BP_welds_Weld_Size == value) return;
					mConnection.LLBeamCnx_CA_BP_welds_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(786)]
			public bool IsVisibleLLBeamCnx_CA_BP_welds_Weld_Size { get { return mConnection.IsActive(786); } }
			#endregion
			#region CA_SP_L
			/// <summary>
			/// Id 787 is the last property in Zone22, with OrderIndex 49. It belongs to CA_SP, but
			/// it comes after the whole CA_BP group.
			/// </summary>
			[PropertyAttribute(787, "LABEL_SER_0000002C", typeof(NZSStrings), OrderIndex = 49, Html = "LengthCnx", IsLeading = false)]
			[QuantitySpecifications("200.0 mm")]
			public Quantity LLBeamCnx_CA_SP_L
			{
				// This returns the connection's Quantity as it is, with no unit conversion in this
				// layer.
				get { return mConnection.LLBeamCnx_CA_SP_L; }
				set
				{
					if (mConnection.LLBeamCnx_CA_SP_L == value) return;
					mConnection.LLBeamCnx_CA_SP_L = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(787)]
			public bool IsVisibleLLBeamCnx_CA_SP_L { get { return mConnection.IsActive(787); } }
			#endregion
			#endregion
			#endregion
		}
		[PropertyGroup("LABEL_CAR_00000037", typeof(NZSStrings), 0, 4)]
		private partial class GPlateCBB_VM_Zone23 : RegionZoneViewModel
		{
			/// <summary>
			/// The constructor sets this once, and every property and activity check in the zone
			/// reads and writes through it.
			/// </summary>
			private readonly IGPlateCBB mConnection;
			#region ctor
			/// <summary>
			/// The database is kept so that the material filter delegate can look up each item when
			/// the factory calls it.
			/// </summary>
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Both arguments are stored before the factory is built. The factory reads
			/// mDatabase.Materials straight away and would fail if mDatabase were still unset.
			/// </summary>
			public GPlateCBB_VM_Zone23(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				// The connection is kept as it is given; the zone does not copy it.
				mConnection = Connection;
				mDatabase = Database;
				// The delegate runs once for each material name. It looks the name up in
				// mDatabase.Materials and keeps only items whose MaterialType is Steel, so
				// non-steel materials never appear in the gusset plate picker.
				mArticleFactoryLRBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
			}
			#endregion
			#region props
			#region IsAnyDataActive
			public override bool IsAnyDataActive()
			{
				// The zone counts as having data if any one of these IDs is active. An id added to
				// this zone must also be added here, or the zone can report no active data while
				// one of its inputs is live.
				int[] bscActive = { 788, 789, 790, 791, 792 };
				// Returns on the first active id, so later IDs are not checked once one is active.
				foreach (int bs in bscActive) if (mConnection.IsActive(bs)) return true;
				// Reached only when none of the five listed ids is active, so the zone reports
				// that it has no live data.
				return false;
			}
			#endregion
			#region LRBrace_GussetPlate_Material
			#region Collection
			/// <summary>
			/// Id 789 and the label link this method to the gusset plate material property, and the
			/// editor calls it to fill the picker.
			/// </summary>
			[PropertyArticleItemsValues(789, "LABEL_CAR_0000003A", typeof(NZSStrings))]
			public NameImagePair[] LRBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
			{
				// With null criteria the method returns the whole steel list. With one criterion
				// it filters by Criteria[0]. With two or more it passes the first two, and any
				// further entries are ignored.
				if (Criteria == null) return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
				else return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			/// <summary>
			/// The constructor assigns this field and the content method reads it. It is the single
			/// source of gusset plate material items for this zone.
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter>
			mArticleFactoryLRBrace_GussetPlate_Material;
			#endregion
			#endregion
		}
	}
}
