/*
 * Exposes one contiguous block of the owning connection's brace claw and splice settings to a
 * property editor, with each row tied to a numeric id shared by its Property, PropertyVisible and,
 * where present, PropertyValues attributes. Every editable property reads straight from
 * mConnection. Its setter writes back only when the incoming value differs, then calls
 * NotifyPropertiesChanged. Visibility comes from mConnection.IsActive with the same id, so the
 * connection object decides which rows show. The two integer properties for hole type and slot
 * direction convert to and from enum fields, and each has a dropdown list whose integer keys are
 * cast straight to those enums.
 */
using System;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
	public partial class GPlateVXB_VM : IConnectionViewModel
	{
		// -------------------------------------------------------------------
		private partial class GPlateVXB_VM_Zone9 : RegionZoneViewModel
		{
			/// <summary>
			/// IDs 322 to 340 are contiguous in this zone and OrderIndex runs 53 to 71 alongside
			/// them, fixing the display order in the editor.
			/// </summary>
			[Property(     322, nameof(AISCStrings.LABEL_SCR_00000081), typeof(AISCStrings), OrderIndex = 53, Html = "BoltsGroup", IsLeading = false )]
			public int LRBrace_Claw_Bolts_nrow
			{
				// The view model keeps no copy of the value, so a change made to mConnection by
				// other code shows up on the next read.
				get { return mConnection.LRBrace_Claw_Bolts_nrow; }
				set
				{
					// The equality guard stops an unchanged write-back from the editor from
					// raising a change notification.
					if(mConnection.LRBrace_Claw_Bolts_nrow == value)
					{
						return;
					}
					mConnection.LRBrace_Claw_Bolts_nrow = value;
					// The notification comes after the store, so any listener that re-reads
					// properties sees the new value; the call names no property.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility is keyed by the same id as the Property attribute (322); the pair must be
			/// kept in step when IDs are renumbered.
			/// </summary>
			[PropertyVisible(322)]
			public bool IsVisibleLRBrace_Claw_Bolts_nrow => mConnection.IsActive(322);

			/// <summary>
			/// The attribute carries a length given in inches; the getter and setter here never
			/// read it, and stored values are not clamped to it.
			/// </summary>
			[Property(     323, nameof(AISCStrings.LABEL_SCR_00000175), typeof(AISCStrings), OrderIndex = 54, Html = "BoltsGroup", IsLeading = false )]
			[QuantitySpecifications("5.5 in")]
			public Quantity LRBrace_Claw_Gage
			{
				get { return mConnection.LRBrace_Claw_Gage; }
				set
				{
					if(mConnection.LRBrace_Claw_Gage == value)
					{
						return;
					}
					// No range check happens here, so a zero or negative Quantity is passed to the
					// connection unchanged.
					mConnection.LRBrace_Claw_Gage = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(323)]
			public bool IsVisibleLRBrace_Claw_Gage => mConnection.IsActive(323);

			/// <summary>
			/// This row reuses label 00000083, the same resource as row 334, so the two rows show
			/// the same caption and are told apart by their position and group.
			/// </summary>
			[Property(     324, nameof(AISCStrings.LABEL_SCR_00000083), typeof(AISCStrings), OrderIndex = 55, Html = "BoltsGroup", IsLeading = false )]
			[QuantitySpecifications("3.0 in")]
			public Quantity LRBrace_Claw_Bolts_spaV
			{
				get { return mConnection.LRBrace_Claw_Bolts_spaV; }
				set
				{
					if(mConnection.LRBrace_Claw_Bolts_spaV == value)
					{
						return;
					}
					mConnection.LRBrace_Claw_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(324)]
			public bool IsVisibleLRBrace_Claw_Bolts_spaV => mConnection.IsActive(324);

			[Property(     325, nameof(AISCStrings.LABEL_SCR_000000DA), typeof(AISCStrings), OrderIndex = 56, Html = "BoltsGroup", IsLeading = false )]
			[QuantitySpecifications("1.5 in")]
			public Quantity LRBrace_Claw_Leh
			{
				get { return mConnection.LRBrace_Claw_Leh; }
				set
				{
					if(mConnection.LRBrace_Claw_Leh == value)
					{
						return;
					}
					mConnection.LRBrace_Claw_Leh = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(325)]
			public bool IsVisibleLRBrace_Claw_Leh => mConnection.IsActive(325);

			[Property(     326, nameof(AISCStrings.LABEL_SCR_00000176), typeof(AISCStrings), OrderIndex = 57, Html = "BoltsGroup", IsLeading = false )]
			[QuantitySpecifications("1.5 in")]
			public Quantity LRBrace_Claw_Lev
			{
				get { return mConnection.LRBrace_Claw_Lev; }
				set
				{
					if(mConnection.LRBrace_Claw_Lev == value)
					{
						return;
					}
					mConnection.LRBrace_Claw_Lev = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(326)]
			public bool IsVisibleLRBrace_Claw_Lev => mConnection.IsActive(326);

			/// <summary>
			/// The eccentricity row belongs to the ConnEccCBB group rather than BoltsGroup, so it
			/// is grouped apart from the bolt geometry above it.
			/// </summary>
			[Property(     327, nameof(AISCStrings.LABEL_SCR_00000177), typeof(AISCStrings), OrderIndex = 58, Html = "ConnEccCBB", IsLeading = false )]
			[QuantitySpecifications("0.0 in")]
			public Quantity LRBrace_Claw_Ecc
			{
				get { return mConnection.LRBrace_Claw_Ecc; }
				set
				{
					if(mConnection.LRBrace_Claw_Ecc == value)
					{
						return;
					}
					mConnection.LRBrace_Claw_Ecc = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(327)]
			public bool IsVisibleLRBrace_Claw_Ecc => mConnection.IsActive(327);

			/// <summary>
			/// This comparison uses the C# string == operator, which compares by value, so two null
			/// strings or equal text count as unchanged and are not written again.
			/// </summary>
			[Property(     328, nameof(AISCStrings.LABEL_SCR_0000002D), typeof(AISCStrings), OrderIndex = 59, Html = "Material", IsLeading = false )]
			public string LRBrace_Splice_Material
			{
				get { return mConnection.LRBrace_Splice_Material; }
				set
				{
					if(mConnection.LRBrace_Splice_Material == value)
					{
						return;
					}
					mConnection.LRBrace_Splice_Material = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(328)]
			public bool IsVisibleLRBrace_Splice_Material => mConnection.IsActive(328);

			/// <summary>
			/// The bolt setting is held as free text, with no dropdown list attached to id 329.
			/// </summary>
			[Property(     329, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings), OrderIndex = 60, Html = "Bolt", IsLeading = false )]
			public string LRBrace_Splice_Bolts_bolt
			{
				get { return mConnection.LRBrace_Splice_Bolts_bolt; }
				set
				{
					if(mConnection.LRBrace_Splice_Bolts_bolt == value)
					{
						return;
					}
					mConnection.LRBrace_Splice_Bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(329)]
			public bool IsVisibleLRBrace_Splice_Bolts_bolt => mConnection.IsActive(329);

			[Property(     330, nameof(AISCStrings.LABEL_SCR_0000016D), typeof(AISCStrings), OrderIndex = 61, Html = "HoleSlotAllCodes", IsLeading = false )]
			public int LRBrace_Splice_Bolts_bolt_HT
			{
				// Convert.ToInt32 on the boxed enum returns its underlying number, so a HoleTypes
				// value with underlying 2 reads back as 2 and selects the third dropdown entry.
				get { return Convert.ToInt32(mConnection.LRBrace_Splice_Bolts_bolt_HT); }
				set
				{
					// The direct int cast yields the same number that the getter's Convert.ToInt32
					// produces, so the comparison matches what the editor last saw.
					if((int) mConnection.LRBrace_Splice_Bolts_bolt_HT == value)
					{
						return;
					}
					// The cast accepts any int without checking it. Only the dropdown keys limit
					// what arrives here: choosing key 3 stores (HoleTypes)3.
					mConnection.LRBrace_Splice_Bolts_bolt_HT = (HoleTypes) value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// PropertyValues(330) binds this list to the property with id 330, so the id must
			/// change in both places together.
			/// </summary>
			[PropertyValues(330)]
			public DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_HTList
			{
				get
				{
					// A new array is built on each read. Keys 0 to 3 must match the underlying
					// HoleTypes numbers, because the setter casts the chosen key without any
					// lookup.
					return new[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
						new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
					};
				}
			}

			[PropertyVisible(330)]
			public bool IsVisibleLRBrace_Splice_Bolts_bolt_HT => mConnection.IsActive(330);

			[Property(     331, nameof(AISCStrings.LABEL_SCR_0000016E), typeof(AISCStrings), OrderIndex = 62, Html = "HoleSlotAllCodes", IsLeading = false )]
			public int LRBrace_Splice_Bolts_bolt_VertSlot
			{
				// This works the same way as the hole-type row but with SlotDirection, so only the
				// keys 0 and 1 from the list below are expected.
				get { return Convert.ToInt32(mConnection.LRBrace_Splice_Bolts_bolt_VertSlot); }
				set
				{
					if((int) mConnection.LRBrace_Splice_Bolts_bolt_VertSlot == value)
					{
						return;
					}
					// Picking the second dropdown entry sends key 1, which is stored as
					// (SlotDirection)1.
					mConnection.LRBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection) value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(331)]
			public DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_VertSlotList
			{
				get
				{
					// The entry order sets the display order in the dropdown. The keys themselves,
					// not their positions, are what the setter stores.
					return new[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
					};
				}
			}

			[PropertyVisible(331)]
			public bool IsVisibleLRBrace_Splice_Bolts_bolt_VertSlot => mConnection.IsActive(331);

			/// <summary>
			/// The column and row counts carry no QuantitySpecifications, so they are plain
			/// integers with no unit attached.
			/// </summary>
			[Property(     332, nameof(AISCStrings.LABEL_SCR_000001BC), typeof(AISCStrings), OrderIndex = 63, Html = "BoltsGroup", IsLeading = false )]
			public int LRBrace_Splice_Bolts_ncol
			{
				get { return mConnection.LRBrace_Splice_Bolts_ncol; }
				set
				{
					if(mConnection.LRBrace_Splice_Bolts_ncol == value)
					{
						return;
					}
					// The count is stored as given, including zero or a negative number; this
					// property does no bounds check.
					mConnection.LRBrace_Splice_Bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(332)]
			public bool IsVisibleLRBrace_Splice_Bolts_ncol => mConnection.IsActive(332);

			[Property(     333, nameof(AISCStrings.LABEL_SCR_000001BD), typeof(AISCStrings), OrderIndex = 64, Html = "BoltsGroup", IsLeading = false )]
			public int LRBrace_Splice_Bolts_nrow
			{
				get { return mConnection.LRBrace_Splice_Bolts_nrow; }
				set
				{
					if(mConnection.LRBrace_Splice_Bolts_nrow == value)
					{
						return;
					}
					mConnection.LRBrace_Splice_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(333)]
			public bool IsVisibleLRBrace_Splice_Bolts_nrow => mConnection.IsActive(333);

			/// <summary>
			/// The horizontal spacing uses label 00000083, the same label as the claw vertical
			/// spacing at row 324.
			/// </summary>
			[Property(     334, nameof(AISCStrings.LABEL_SCR_00000083), typeof(AISCStrings), OrderIndex = 65, Html = "BoltsGroup", IsLeading = false )]
			[QuantitySpecifications("3.0 in")]
			public Quantity LRBrace_Splice_Bolts_spaH
			{
				get { return mConnection.LRBrace_Splice_Bolts_spaH; }
				set
				{
					if(mConnection.LRBrace_Splice_Bolts_spaH == value)
					{
						return;
					}
					mConnection.LRBrace_Splice_Bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(334)]
			public bool IsVisibleLRBrace_Splice_Bolts_spaH => mConnection.IsActive(334);

			[Property(     335, nameof(AISCStrings.LABEL_SCR_00000082), typeof(AISCStrings), OrderIndex = 66, Html = "BoltsGroup", IsLeading = false )]
			[QuantitySpecifications("3.0 in")]
			public Quantity LRBrace_Splice_Bolts_spaV
			{
				get { return mConnection.LRBrace_Splice_Bolts_spaV; }
				set
				{
					if(mConnection.LRBrace_Splice_Bolts_spaV == value)
					{
						return;
					}
					mConnection.LRBrace_Splice_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(335)]
			public bool IsVisibleLRBrace_Splice_Bolts_spaV => mConnection.IsActive(335);

			/// <summary>
			/// This splice edge distance reuses label 000000DA from row 325, with a 1.25 in
			/// specification here against 1.5 in there.
			/// </summary>
			[Property(     336, nameof(AISCStrings.LABEL_SCR_000000DA), typeof(AISCStrings), OrderIndex = 67, Html = "BoltsGroup", IsLeading = false )]
			[QuantitySpecifications("1.25 in")]
			public Quantity LRBrace_Splice_Leh
			{
				get { return mConnection.LRBrace_Splice_Leh; }
				set
				{
					if(mConnection.LRBrace_Splice_Leh == value)
					{
						return;
					}
					mConnection.LRBrace_Splice_Leh = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(336)]
			public bool IsVisibleLRBrace_Splice_Leh => mConnection.IsActive(336);

			/// <summary>
			/// The label here is 000000D9, unlike the claw's vertical edge distance at row 326,
			/// which uses 00000176.
			/// </summary>
			[Property(     337, nameof(AISCStrings.LABEL_SCR_000000D9), typeof(AISCStrings), OrderIndex = 68, Html = "BoltsGroup", IsLeading = false )]
			[QuantitySpecifications("1.25 in")]
			public Quantity LRBrace_Splice_Lev
			{
				get { return mConnection.LRBrace_Splice_Lev; }
				set
				{
					if(mConnection.LRBrace_Splice_Lev == value)
					{
						return;
					}
					mConnection.LRBrace_Splice_Lev = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(337)]
			public bool IsVisibleLRBrace_Splice_Lev => mConnection.IsActive(337);

			/// <summary>
			/// The plate thickness and the double flag below form the GussetSplices group.
			/// OrderIndex 69 and 70 keep them next to each other.
			/// </summary>
			[Property(     338, nameof(AISCStrings.LABEL_SCR_0000007B), typeof(AISCStrings), OrderIndex = 69, Html = "GussetSplices", IsLeading = false )]
			[QuantitySpecifications("0.375 in")]
			public Quantity LRBrace_Splice_t
			{
				get { return mConnection.LRBrace_Splice_t; }
				set
				{
					if(mConnection.LRBrace_Splice_t == value)
					{
						return;
					}
					mConnection.LRBrace_Splice_t = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(338)]
			public bool IsVisibleLRBrace_Splice_t => mConnection.IsActive(338);

			/// <summary>
			/// This is the only bool setting in the zone, and it follows the same compare, store
			/// and notify pattern as the others.
			/// </summary>
			[Property(     339, nameof(AISCStrings.LABEL_SCR_000000CF), typeof(AISCStrings), OrderIndex = 70, Html = "GussetSplices", IsLeading = false )]
			public bool LRBrace_Splice_Double
			{
				get { return mConnection.LRBrace_Splice_Double; }
				set
				{
					if(mConnection.LRBrace_Splice_Double == value)
					{
						return;
					}
					// Switching between true and false stores the flag and raises one
					// notification; setting the same value again does nothing.
					mConnection.LRBrace_Splice_Double = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(339)]
			public bool IsVisibleLRBrace_Splice_Double => mConnection.IsActive(339);

			/// <summary>
			/// The splice eccentricity shares label 00000177 and the ConnEccCBB group with the claw
			/// eccentricity at row 327, so the two rows show the same caption.
			/// </summary>
			[Property(     340, nameof(AISCStrings.LABEL_SCR_00000177), typeof(AISCStrings), OrderIndex = 71, Html = "ConnEccCBB", IsLeading = false )]
			[QuantitySpecifications("0.0 in")]
			public Quantity LRBrace_Splice_Ecc
			{
				get { return mConnection.LRBrace_Splice_Ecc; }
				set
				{
					if(mConnection.LRBrace_Splice_Ecc == value)
					{
						return;
					}
					mConnection.LRBrace_Splice_Ecc = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Id 340 and OrderIndex 71 end this zone's block, so any new row added here needs the
			/// next free id and order value.
			/// </summary>
			[PropertyVisible(340)]
			public bool IsVisibleLRBrace_Splice_Ecc => mConnection.IsActive(340);
		}
	}
}
