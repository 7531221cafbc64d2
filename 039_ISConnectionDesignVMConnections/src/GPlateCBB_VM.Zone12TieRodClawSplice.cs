/*
 * Exposes a block of connection settings to a property editor by forwarding each property of the
 * nested zone view model to the same-named member of mConnection, which holds the values. Each
 * editable property has a Property attribute giving a numeric id, a label key from ISStrings, an
 * OrderIndex and usually an Html tag. A companion IsVisible property marked PropertyVisible with
 * the same id asks mConnection.IsActive whether that id is shown. Setters follow one pattern:
 * return early when the stored value already equals the new one, otherwise write through and call
 * NotifyPropertiesChanged. Two enum settings are exposed as ints, and PropertyValues arrays supply
 * their dropdown entries.
 */
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework; 
using ConnectionDesignFrameworkVM;
using System;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesignVM.Connections
{
	// ReSharper disable once InconsistentNaming
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		#region Zones Classes

		#region Zone Class: GusssetPlateCBB

		private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
		{
			/// <summary>
			/// Sets the pattern every setter below repeats. The early return on an equal value
			/// stops NotifyPropertiesChanged from firing when the editor writes back an unchanged
			/// value, so listeners react only to real edits. Ids run 279 to 309 and OrderIndex runs
			/// 32 to 63, each one step per property. A new property needs an id and order that do
			/// not clash with these neighbours.
			/// </summary>
			[Property(279, "LABEL_SER_000001D3", typeof(ISStrings), OrderIndex = 32, Html = "BoltGroupEN")]  
			[QuantitySpecifications("40 mm")]
			public Quantity URBrace_DC_Leh
			{
				// Nothing is cached in the zone, so the getter always reflects whatever
				// mConnection currently holds, including changes made outside this view model.
				get { return mConnection.URBrace_DC_Leh; }
				set
				{
					if (mConnection.URBrace_DC_Leh == value)
						return;
					mConnection.URBrace_DC_Leh = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// PropertyVisible must carry the same id as the Property attribute above, 279, so the
			/// editor pairs this flag with URBrace_DC_Leh. The answer is recomputed through
			/// mConnection.IsActive on every read, so visibility follows the connection's current
			/// state.
			/// </summary>
			[PropertyVisible(279)]
			public bool IsVisibleURBrace_DC_Leh =>
				mConnection.IsActive(279);

			/// <summary>
			/// Uses label key 000001D4, while the claw edge distance at id 304 uses 000001DD. Keep
			/// the keys as they are when copying this property.
			/// </summary>
			[Property(280, "LABEL_SER_000001D4", typeof(ISStrings), OrderIndex = 33, Html = "BoltGroupEN")]  
			[QuantitySpecifications("40 mm")]
			public Quantity URBrace_DC_Lev
			{
				get { return mConnection.URBrace_DC_Lev; }
				set
				{
					if (mConnection.URBrace_DC_Lev == value)
						return;
					mConnection.URBrace_DC_Lev = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(280)]
			public bool IsVisibleURBrace_DC_Lev =>
				mConnection.IsActive(280);

			/// <summary>
			/// String setting: == on strings compares by value, so assigning an equal string, or
			/// null while null is stored, returns early without notifying. Label key 00000022 is
			/// shared with the claw material (295) and the splice material (306). Only the numeric
			/// id tells these three apart to the editor.
			/// </summary>
			[Property(281, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 34, Html = "TieRodBrace")]  
			public string URBrace_DC_TieRod_PlateMaterial
			{
				get { return mConnection.URBrace_DC_TieRod_PlateMaterial; }
				set
				{
					if (mConnection.URBrace_DC_TieRod_PlateMaterial == value)
						return;
					mConnection.URBrace_DC_TieRod_PlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(281)]
			public bool IsVisibleURBrace_DC_TieRod_PlateMaterial =>
				mConnection.IsActive(281);

			[Property(282, "LABEL_SER_00000168", typeof(ISStrings), OrderIndex = 35, Html = "TieRodBrace")]  
			[QuantitySpecifications("10 mm")]
			public Quantity URBrace_DC_TieRod_PlateThickness
			{
				get { return mConnection.URBrace_DC_TieRod_PlateThickness; }
				set
				{
					if (mConnection.URBrace_DC_TieRod_PlateThickness == value)
						return;
					mConnection.URBrace_DC_TieRod_PlateThickness = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(282)]
			public bool IsVisibleURBrace_DC_TieRod_PlateThickness =>
				mConnection.IsActive(282);

			/// <summary>
			/// The trailing 20 mm is the QuantitySpecifications value for this setback. The
			/// flattened-end clearance at id 288 also uses 20 mm.
			/// </summary>
			[Property(283, "LABEL_SER_000001BC", typeof(ISStrings), OrderIndex = 36, Html = "TieRodBrace")]  
			[QuantitySpecifications("20 mm")]
			public Quantity URBrace_DC_TieRod_Setback
			{
				get { return mConnection.URBrace_DC_TieRod_Setback; }
				set
				{
					if (mConnection.URBrace_DC_TieRod_Setback == value)
						return;
					mConnection.URBrace_DC_TieRod_Setback = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(283)]
			public bool IsVisibleURBrace_DC_TieRod_Setback =>
				mConnection.IsActive(283);

			/// <summary>
			/// Weld type is a plain string passed straight to mConnection. No list of allowed
			/// values is attached here, unlike the int settings at 301 and 302.
			/// </summary>
			[Property(284, "LABEL_SER_00000038", typeof(ISStrings), OrderIndex = 37, Html = "TieRodBrace")]  
			public string URBrace_DC_TieRod_Weld
			{
				get { return mConnection.URBrace_DC_TieRod_Weld; }
				set
				{
					if (mConnection.URBrace_DC_TieRod_Weld == value)
						return;
					mConnection.URBrace_DC_TieRod_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(284)]
			public bool IsVisibleURBrace_DC_TieRod_Weld =>
				mConnection.IsActive(284);

			/// <summary>
			/// Shares label key 00000039 with URBrace_DC_Weld_Size (292), and both specify 6 mm.
			/// They differ by id, OrderIndex and Html tag.
			/// </summary>
			[Property(285, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 38, Html = "TieRodBrace")]  
			[QuantitySpecifications("6 mm")]
			public Quantity URBrace_DC_TieRod_WeldSize
			{
				get { return mConnection.URBrace_DC_TieRod_WeldSize; }
				set
				{
					if (mConnection.URBrace_DC_TieRod_WeldSize == value)
						return;
					mConnection.URBrace_DC_TieRod_WeldSize = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(285)]
			public bool IsVisibleURBrace_DC_TieRod_WeldSize =>
				mConnection.IsActive(285);

			[Property(286, "LABEL_SER_000001D5", typeof(ISStrings), OrderIndex = 39, Html = "TieRodBrace")]  
			[QuantitySpecifications("200 mm")]
			public Quantity URBrace_DC_TieRod_WeldLength
			{
				get { return mConnection.URBrace_DC_TieRod_WeldLength; }
				set
				{
					if (mConnection.URBrace_DC_TieRod_WeldLength == value)
						return;
					mConnection.URBrace_DC_TieRod_WeldLength = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(286)]
			public bool IsVisibleURBrace_DC_TieRod_WeldLength =>
				mConnection.IsActive(286);

			/// <summary>
			/// At 5 mm, this is the smallest non-zero QuantitySpecifications value in the block.
			/// </summary>
			[Property(287, "LABEL_SER_000001CA", typeof(ISStrings), OrderIndex = 40, Html = "TieRodBrace")]  
			[QuantitySpecifications("5 mm")]
			public Quantity URBrace_DC_TieRod_WeldClearance
			{
				get { return mConnection.URBrace_DC_TieRod_WeldClearance; }
				set
				{
					if (mConnection.URBrace_DC_TieRod_WeldClearance == value)
						return;
					mConnection.URBrace_DC_TieRod_WeldClearance = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(287)]
			public bool IsVisibleURBrace_DC_TieRod_WeldClearance =>
				mConnection.IsActive(287);

			/// <summary>
			/// Unlike every other Property attribute in this block, this one passes no Html
			/// argument.
			/// </summary>
			[Property(288, "LABEL_SER_000001D6", typeof(ISStrings), OrderIndex = 41)]  
			[QuantitySpecifications("20 mm")]
			public Quantity URBrace_FlattenedEndClearance
			{
				get { return mConnection.URBrace_FlattenedEndClearance; }
				set
				{
					if (mConnection.URBrace_FlattenedEndClearance == value)
						return;
					mConnection.URBrace_FlattenedEndClearance = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(288)]
			public bool IsVisibleURBrace_FlattenedEndClearance =>
				mConnection.IsActive(288);

			/// <summary>
			/// Toe and heel lengths both use 200 mm and the FilletWeldEN tag. They are stored
			/// separately on mConnection, so editing one leaves the other unchanged.
			/// </summary>
			[Property(289, "LABEL_SER_000001D7", typeof(ISStrings), OrderIndex = 42, Html = "FilletWeldEN")]  
			[QuantitySpecifications("200 mm")]
			public Quantity URBrace_DC_Toe_L
			{
				get { return mConnection.URBrace_DC_Toe_L; }
				set
				{
					if (mConnection.URBrace_DC_Toe_L == value)
						return;
					mConnection.URBrace_DC_Toe_L = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(289)]
			public bool IsVisibleURBrace_DC_Toe_L =>
				mConnection.IsActive(289);

			[Property(290, "LABEL_SER_000001D8", typeof(ISStrings), OrderIndex = 43, Html = "FilletWeldEN")]  
			[QuantitySpecifications("200 mm")]
			public Quantity URBrace_DC_Heel_L
			{
				get { return mConnection.URBrace_DC_Heel_L; }
				set
				{
					if (mConnection.URBrace_DC_Heel_L == value)
						return;
					mConnection.URBrace_DC_Heel_L = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(290)]
			public bool IsVisibleURBrace_DC_Heel_L =>
				mConnection.IsActive(290);

			[Property(291, "LABEL_SER_000001D9", typeof(ISStrings), OrderIndex = 44, Html = "FilletWeldEN")]  
			public string URBrace_DC_Weld
			{
				get { return mConnection.URBrace_DC_Weld; }
				set
				{
					if (mConnection.URBrace_DC_Weld == value)
						return;
					mConnection.URBrace_DC_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(291)]
			public bool IsVisibleURBrace_DC_Weld =>
				mConnection.IsActive(291);

			[Property(292, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 45, Html = "FilletWeldEN")]  
			[QuantitySpecifications("6 mm")]
			public Quantity URBrace_DC_Weld_Size
			{
				get { return mConnection.URBrace_DC_Weld_Size; }
				set
				{
					if (mConnection.URBrace_DC_Weld_Size == value)
						return;
					mConnection.URBrace_DC_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(292)]
			public bool IsVisibleURBrace_DC_Weld_Size =>
				mConnection.IsActive(292);

			/// <summary>
			/// The Html tag here, GussetDistBetweenWeldAndPlateEnd, is used by no other property in
			/// the block.
			/// </summary>
			[Property(293, "LABEL_SER_000001DA", typeof(ISStrings), OrderIndex = 46, Html = "GussetDistBetweenWeldAndPlateEnd")]  
			[QuantitySpecifications("25 mm")]
			public Quantity URBrace_DC_s
			{
				get { return mConnection.URBrace_DC_s; }
				set
				{
					if (mConnection.URBrace_DC_s == value)
						return;
					mConnection.URBrace_DC_s = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(293)]
			public bool IsVisibleURBrace_DC_s =>
				mConnection.IsActive(293);

			/// <summary>
			/// Claw settings start here at OrderIndex 47. They continue through the claw bolt group
			/// to id 305.
			/// </summary>
			[Property(294, "LABEL_SER_00000131", typeof(ISStrings), OrderIndex = 47, Html = "ClawAngles")]  
			public string URBrace_Claw_Angle
			{
				get { return mConnection.URBrace_Claw_Angle; }
				set
				{
					if (mConnection.URBrace_Claw_Angle == value)
						return;
					mConnection.URBrace_Claw_Angle = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(294)]
			public bool IsVisibleURBrace_Claw_Angle =>
				mConnection.IsActive(294);

			[Property(295, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 48, Html = "MaterialIS")]  
			public string URBrace_Claw_Material
			{
				get { return mConnection.URBrace_Claw_Material; }
				set
				{
					if (mConnection.URBrace_Claw_Material == value)
						return;
					mConnection.URBrace_Claw_Material = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(295)]
			public bool IsVisibleURBrace_Claw_Material =>
				mConnection.IsActive(295);

			/// <summary>
			/// Bool setting: setting the stored value again raises no notification, and each actual
			/// toggle raises exactly one.
			/// </summary>
			[Property(296, "LABEL_SER_000001DB", typeof(ISStrings), OrderIndex = 49, Html = "ClawAngles")]  
			public bool URBrace_Claw_LSOGus
			{
				get { return mConnection.URBrace_Claw_LSOGus; }
				set
				{
					if (mConnection.URBrace_Claw_LSOGus == value)
						return;
					mConnection.URBrace_Claw_LSOGus = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(296)]
			public bool IsVisibleURBrace_Claw_LSOGus =>
				mConnection.IsActive(296);

			[Property(297, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 50, Html = "BoltGroupEN")]  
			public string URBrace_Claw_Bolts_bolt
			{
				get { return mConnection.URBrace_Claw_Bolts_bolt; }
				set
				{
					if (mConnection.URBrace_Claw_Bolts_bolt == value)
						return;
					mConnection.URBrace_Claw_Bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(297)]
			public bool IsVisibleURBrace_Claw_Bolts_bolt =>
				mConnection.IsActive(297);

			/// <summary>
			/// Int count with no range check in this class. Zero, negative or very large values
			/// pass straight to mConnection, and any limit must be applied there or by the editor.
			/// </summary>
			[Property(298, "LABEL_SER_000001CF", typeof(ISStrings), OrderIndex = 51, Html = "BoltGroupEN")]  
			public int URBrace_Claw_Bolts_nrow
			{
				get { return mConnection.URBrace_Claw_Bolts_nrow; }
				set
				{
					if (mConnection.URBrace_Claw_Bolts_nrow == value)
						return;
					mConnection.URBrace_Claw_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(298)]
			public bool IsVisibleURBrace_Claw_Bolts_nrow =>
				mConnection.IsActive(298);

			/// <summary>
			/// Claw_Gage and Claw_Bolts_spaV are separate Quantity values. Changing the row count
			/// at 298 does not recompute either of them in this class.
			/// </summary>
			[Property(299, "LABEL_SER_000001DC", typeof(ISStrings), OrderIndex = 52, Html = "BoltGroupEN")]  
			[QuantitySpecifications("100 mm")]
			public Quantity URBrace_Claw_Gage
			{
				get { return mConnection.URBrace_Claw_Gage; }
				set
				{
					if (mConnection.URBrace_Claw_Gage == value)
						return;
					mConnection.URBrace_Claw_Gage = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(299)]
			public bool IsVisibleURBrace_Claw_Gage =>
				mConnection.IsActive(299);

			[Property(300, "LABEL_SER_000001D1", typeof(ISStrings), OrderIndex = 53, Html = "BoltGroupEN")]  
			[QuantitySpecifications("70 mm")]
			public Quantity URBrace_Claw_Bolts_spaV
			{
				get { return mConnection.URBrace_Claw_Bolts_spaV; }
				set
				{
					if (mConnection.URBrace_Claw_Bolts_spaV == value)
						return;
					mConnection.URBrace_Claw_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(300)]
			public bool IsVisibleURBrace_Claw_Bolts_spaV =>
				mConnection.IsActive(300);

			/// <summary>
			/// Stored on mConnection as HoleTypes but exposed as int, so the editor can bind it to
			/// the int-keyed list below. The getter converts the enum to its underlying integer
			/// with Convert.ToInt32. The setter compares against the enum cast to int and casts the
			/// new int back to HoleTypes. A C# enum cast does not check membership, so an int
			/// matching no HoleTypes member is stored as is.
			/// </summary>
			[Property(301, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 54, Html = "HoleSlotAllCodes")]  
			public int URBrace_Claw_Bolts_bolt_HT
			{
				// Convert.ToInt32 on a boxed enum yields its underlying integer. It matches the
				// (int) cast the setter uses, so the equality check and the getter agree.
				get { return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_HT); }
				set
				{
					if ((int)mConnection.URBrace_Claw_Bolts_bolt_HT == value)
						return;
					mConnection.URBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Builds a new array on every read, with four entries: standard, short slot, long slot
			/// and oversize. Each key is the enum's integer value. For example, choosing the
			/// LongSlot entry sends (int)HoleTypes.LongSlot to the setter above, which casts it
			/// back to HoleTypes.LongSlot. Captions are read from ISStrings at each call.
			/// </summary>
			[PropertyValues(301)]
			public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_HTList =>
				new[]
				{
					new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ISStrings.DROPDOWN_SER_0000003C),
					new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ISStrings.DROPDOWN_SER_0000003D),
					new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ISStrings.DROPDOWN_SER_0000003E),
					new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ISStrings.DROPDOWN_SER_0000003F),
				};

			[PropertyVisible(301)]
			public bool IsVisibleURBrace_Claw_Bolts_bolt_HT =>
				mConnection.IsActive(301);

			/// <summary>
			/// Same int-over-enum pattern as the hole type above, applied to SlotDirection. The
			/// getter returns the enum's integer, and the setter casts the int back without a
			/// membership check.
			/// </summary>
			[Property(302, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 55, Html = "HoleSlotAllCodes")]  
			public int URBrace_Claw_Bolts_bolt_VertSlot
			{
				get { return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_VertSlot); }
				set
				{
					if ((int)mConnection.URBrace_Claw_Bolts_bolt_VertSlot == value)
						return;
					mConnection.URBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Two entries, Vertical then Horizontal. Keys are the SlotDirection integer values
			/// rather than positions in the array, so reordering the entries does not change what
			/// gets stored.
			/// </summary>
			[PropertyValues(302)]
			public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_VertSlotList =>
				new[]
				{
					new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ISStrings.DROPDOWN_SER_00000057),
					new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, ISStrings.DROPDOWN_SER_00000056),
				};

			[PropertyVisible(302)]
			public bool IsVisibleURBrace_Claw_Bolts_bolt_VertSlot =>
				mConnection.IsActive(302);

			/// <summary>
			/// Reuses label key 000001D3 from URBrace_DC_Leh (279) with the same 40 mm
			/// specification. Only id 303 and OrderIndex 56 distinguish it in the editor.
			/// </summary>
			[Property(303, "LABEL_SER_000001D3", typeof(ISStrings), OrderIndex = 56, Html = "BoltGroupEN")]  
			[QuantitySpecifications("40 mm")]
			public Quantity URBrace_Claw_Leh
			{
				get { return mConnection.URBrace_Claw_Leh; }
				set
				{
					if (mConnection.URBrace_Claw_Leh == value)
						return;
					mConnection.URBrace_Claw_Leh = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(303)]
			public bool IsVisibleURBrace_Claw_Leh =>
				mConnection.IsActive(303);

			[Property(304, "LABEL_SER_000001DD", typeof(ISStrings), OrderIndex = 57, Html = "BoltGroupEN")]  
			[QuantitySpecifications("40 mm")]
			public Quantity URBrace_Claw_Lev
			{
				get { return mConnection.URBrace_Claw_Lev; }
				set
				{
					if (mConnection.URBrace_Claw_Lev == value)
						return;
					mConnection.URBrace_Claw_Lev = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(304)]
			public bool IsVisibleURBrace_Claw_Lev =>
				mConnection.IsActive(304);

			/// <summary>
			/// The only zero QuantitySpecifications value in the block, written with a decimal as
			/// 0.0 mm. It uses the ConnEccCBB Html tag.
			/// </summary>
			[Property(305, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 58, Html = "ConnEccCBB")]  
			[QuantitySpecifications("0.0 mm")]
			public Quantity URBrace_Claw_Ecc
			{
				get { return mConnection.URBrace_Claw_Ecc; }
				set
				{
					if (mConnection.URBrace_Claw_Ecc == value)
						return;
					mConnection.URBrace_Claw_Ecc = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(305)]
			public bool IsVisibleURBrace_Claw_Ecc =>
				mConnection.IsActive(305);

			/// <summary>
			/// Splice settings begin here. They continue through the splice bolt group to the end
			/// of the zone.
			/// </summary>
			[Property(306, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 59, Html = "MaterialIS")]  
			public string URBrace_Splice_Material
			{
				get { return mConnection.URBrace_Splice_Material; }
				set
				{
					if (mConnection.URBrace_Splice_Material == value)
						return;
					mConnection.URBrace_Splice_Material = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(306)]
			public bool IsVisibleURBrace_Splice_Material =>
				mConnection.IsActive(306);

			/// <summary>
			/// The Html tag BoltsIS differs from the BoltGroupEN tag used by the neighbouring bolt
			/// count and spacing properties.
			/// </summary>
			[Property(307, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 60, Html = "BoltsIS")]  
			public string URBrace_Splice_Bolts_bolt
			{
				get { return mConnection.URBrace_Splice_Bolts_bolt; }
				set
				{
					if (mConnection.URBrace_Splice_Bolts_bolt == value)
						return;
					mConnection.URBrace_Splice_Bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(307)]
			public bool IsVisibleURBrace_Splice_Bolts_bolt =>
				mConnection.IsActive(307);

			/// <summary>
			/// Column count for the splice bolts. It shares label key 000001CF with the claw row
			/// count (298), while the splice row count below uses 000001D0.
			/// </summary>
			[Property(308, "LABEL_SER_000001CF", typeof(ISStrings), OrderIndex = 61, Html = "BoltGroupEN")]  
			public int URBrace_Splice_Bolts_ncol
			{
				get { return mConnection.URBrace_Splice_Bolts_ncol; }
				set
				{
					if (mConnection.URBrace_Splice_Bolts_ncol == value)
						return;
					mConnection.URBrace_Splice_Bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(308)]
			public bool IsVisibleURBrace_Splice_Bolts_ncol =>
				mConnection.IsActive(308);

			[Property(309, "LABEL_SER_000001D0", typeof(ISStrings), OrderIndex = 62, Html = "BoltGroupEN")]  
			public int URBrace_Splice_Bolts_nrow
			{
				get { return mConnection.URBrace_Splice_Bolts_nrow; }
				set
				{
					if (mConnection.URBrace_Splice_Bolts_nrow == value)
						return;
					mConnection.URBrace_Splice_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(309)]
			public bool IsVisibleURBrace_Splice_Bolts_nrow =>
				mConnection.IsActive(309);

			/// <summary>
			/// The id comes from the ISProperties enum cast to int rather than a literal, so its
			/// number is whatever that enum member holds. Any PropertyVisible or PropertyValues
			/// attribute for this setting must resolve to the same number to be paired with it.
			/// </summary>
			[Property((int)ISProperties.URBrace_Splice_Bolts_spaH, "LABEL_SER_000001D1", typeof(ISStrings), OrderIndex = 63, Html = "BoltGroupEN")]  
			[QuantitySpecifications("70 mm")]
			public Quantity URBrace_Splice_Bolts_spaH
			{
				get { return mConnection.URBrace_Splice_Bolts_spaH; }
				set
				{
					// Same early return as the other setters. Assigning an equal spacing leaves
					// mConnection untouched and raises no notification.
					if (mConnection.URBrace_Splice_Bolts_spaH == value)
						return;
					mConnection.URBrace_Splice_Bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}

		}

		#endregion
		#endregion
  
	}
}
