/*
 * Exposes one zone of the GPlateCBB_VM connection as editable view-model properties, each passing
 * straight through to the matching member of mConnection. Each editable property is tied by its
 * ConnectionProperty id to an optional PropertyVisible getter that asks mConnection.IsActive about
 * that same id, and, for enum-backed values, to a PropertyValues getter listing the allowed
 * integer keys with their ISStrings labels. Enum-backed values (ConnectionTypes, HoleTypes,
 * SlotDirection) cross the view-model boundary as Int32, converting in the getter and casting back
 * in the setter. Every setter returns early on an unchanged value and otherwise writes to
 * mConnection and then calls NotifyPropertiesChanged, so mConnection is the only state and the
 * view model holds no copy of its own.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;
using ISConnectionDesign.LanguageStrings;
using General.DesktopControls.PropertyEditor;
using General.Core;
using ISConnectionDesign.Connections;

namespace ISConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{

		private partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
		{
			/// <summary>
			/// The Property attribute ties this member to its ConnectionProperty id, an ISStrings
			/// label key, an OrderIndex and an Html tag; OrderIndex rises by one per editable
			/// property in this class, from 21 here to 46 on the last, so inserting a property
			/// means shifting the indices after it. The same id appears in the matching
			/// PropertyVisible attribute, which is how the two members are paired.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_LongSideOnSupport, "LABEL_SER_000001EA", typeof(ISStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
			public bool LRBeamCnx_CA_LongSideOnSupport
			{
				// Reads through to mConnection on every call, so the value shown always reflects
				// the connection's current state rather than a cached field.
				get
				{
					return mConnection.LRBeamCnx_CA_LongSideOnSupport;
				}

				set
				{
					// Guard against a no-op write: when the incoming bool equals the stored one,
					// the setter returns before touching mConnection or raising a notification, so
					// re-setting the same value is silent.
					if (mConnection.LRBeamCnx_CA_LongSideOnSupport == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_LongSideOnSupport = value;
					// Called only after the new value is stored, so anything reacting to the
					// notification and reading back through the getters sees the updated
					// connection.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Paired with the property above by the shared ConnectionProperty id; this getter has
			/// no setter and holds no state, so visibility is recomputed from mConnection each time
			/// it is read.
			/// </summary>
			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_LongSideOnSupport)]
			public bool IsVisibleLRBeamCnx_CA_LongSideOnSupport
			{
				get
				{
					// The answer comes entirely from mConnection.IsActive for this property's id,
					// so changing another property through its setter can change the result here
					// on the next read.
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_LongSideOnSupport);
				}
			}

			/// <summary>
			/// A Quantity property with a QuantitySpecifications string of "0.0 in"; the value
			/// itself is passed to and from mConnection unchanged, with no conversion in this
			/// class.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_Eccentricity, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecifications("0.0 in")]
			public Quantity LRBeamCnx_CA_Eccentricity
			{
				get
				{
					return mConnection.LRBeamCnx_CA_Eccentricity;
				}

				set
				{
					// Uses the Quantity equality operator to skip the write and the notification
					// when the value has not changed.
					if (mConnection.LRBeamCnx_CA_Eccentricity == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_Eccentricity = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_Eccentricity)]
			public bool IsVisibleLRBeamCnx_CA_Eccentricity
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_Eccentricity);
				}
			}

			/// <summary>
			/// Exposed as Int32 although mConnection stores a ConnectionTypes value; the getter and
			/// setter convert between the two so the editor works only with the integer keys listed
			/// by LRBeamCnx_CA_WeldedToSupportList.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_WeldedToSupport, "LABEL_SER_000001AB", typeof(ISStrings), OrderIndex = 23, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
			public Int32 LRBeamCnx_CA_WeldedToSupport
			{
				get
				{
					// Convert.ToInt32 on the enum yields its underlying integer, the same key used
					// in the dropdown list, so the stored value matches one list entry by key.
					return Convert.ToInt32(mConnection.LRBeamCnx_CA_WeldedToSupport);
				}

				set
				{
					// The stored enum is cast to Int32 for the comparison so it is made on the
					// same integer keys the editor sends; an equal key returns before any write or
					// notification.
					if ((Int32)mConnection.LRBeamCnx_CA_WeldedToSupport == value)
					{
						return;
					}
					// The incoming integer is cast back to ConnectionTypes before storing.
					// Example: choosing the second list entry sends (Int32)ConnectionTypes.Bolted;
					// if the stored value is Welded the keys differ, so ConnectionTypes.Bolted is
					// stored and NotifyPropertiesChanged runs.
					mConnection.LRBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Supplies the choices for LRBeamCnx_CA_WeldedToSupport, matched by the shared
			/// ConnectionProperty id in the PropertyValues attribute.
			/// </summary>
			[PropertyValues((int)ConnectionProperty.LRBeamCnx_CA_WeldedToSupport)]
			public DisplayedKeyValuePair<Int32>[] LRBeamCnx_CA_WeldedToSupportList
			{
				get
				{
					// A fresh array is built on every read, Welded first and Bolted second, each
					// keyed by the enum's integer and labelled from ISStrings; the same two
					// entries and labels are reused by LRBeamCnx_CA_WeldedToBeamList.
					return new DisplayedKeyValuePair<Int32>[] {
				new DisplayedKeyValuePair<Int32>((Int32)ConnectionTypes.Welded, ISStrings.DROPDOWN_SER_00000052),
				new DisplayedKeyValuePair<Int32>((Int32)ConnectionTypes.Bolted, ISStrings.DROPDOWN_SER_00000053)
				};
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_WeldedToSupport)]
			public bool IsVisibleLRBeamCnx_CA_WeldedToSupport
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_WeldedToSupport);
				}
			}

			/// <summary>
			/// Follows the same pass-through Quantity pattern with a QuantitySpecifications string
			/// of "125.0 mm"; what that string governs is up to the attribute's consumer.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_Gage, "LABEL_SER_000001A4", typeof(ISStrings), OrderIndex = 24, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecifications("125.0 mm")]
			public Quantity LRBeamCnx_CA_Gage
			{
				get
				{
					return mConnection.LRBeamCnx_CA_Gage;
				}

				set
				{
					if (mConnection.LRBeamCnx_CA_Gage == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_Gage = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_Gage)]
			public bool IsVisibleLRBeamCnx_CA_Gage
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_Gage);
				}
			}

			/// <summary>
			/// A free-text string pass-through; the same label key LABEL_SER_00000093 is also used
			/// by LRBeamCnx_CA_BP_bolts_bolt, so the two entries share their caption and are told
			/// apart only by OrderIndex and ConnectionProperty id.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_bolt, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 25, Html = "BoltsIS", IsLeading = false)]
			public string LRBeamCnx_CA_SP_bolts_bolt
			{
				get
				{
					return mConnection.LRBeamCnx_CA_SP_bolts_bolt;
				}

				set
				{
					// String == compares contents, so assigning an equal string, or null while
					// null is stored, returns without writing or notifying.
					if (mConnection.LRBeamCnx_CA_SP_bolts_bolt == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_SP_bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_bolt)]
			public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_bolt);
				}
			}

			/// <summary>
			/// Hole type for the SP bolts, stored as HoleTypes in mConnection and exposed as Int32
			/// using the same convert-and-cast scheme as LRBeamCnx_CA_WeldedToSupport.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_bolt_HT, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
			public Int32 LRBeamCnx_CA_SP_bolts_bolt_HT
			{
				get
				{
					return Convert.ToInt32(mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT);
				}

				set
				{
					if ((Int32)mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Four choices in fixed order (Standard, Oversize, ShortSlot, LongSlot); the same four
			/// keys and ISStrings labels are listed again for the BP hole type, so a change to one
			/// list should usually be mirrored in the other.
			/// </summary>
			[PropertyValues((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_bolt_HT)]
			public DisplayedKeyValuePair<Int32>[] LRBeamCnx_CA_SP_bolts_bolt_HTList
			{
				get
				{
					return new DisplayedKeyValuePair<Int32>[] {
				new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.Standard, ISStrings.DROPDOWN_SER_0000003C),
				new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.Oversize, ISStrings.DROPDOWN_SER_0000003D),
				new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.ShortSlot, ISStrings.DROPDOWN_SER_0000003E),
				new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.LongSlot, ISStrings.DROPDOWN_SER_0000003F)
				};
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_bolt_HT)]
			public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt_HT
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_bolt_HT);
				}
			}

			/// <summary>
			/// Slot direction for the SP bolts, stored as SlotDirection and exposed as Int32; it
			/// shares its label key and Html tag with the hole-type property above.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_bolt_VertSlot, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
			public Int32 LRBeamCnx_CA_SP_bolts_bolt_VertSlot
			{
				get
				{
					return Convert.ToInt32(mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot);
				}

				set
				{
					if ((Int32)mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot == value)
					{
						return;
					}
					// The integer from the editor is cast to SlotDirection; the allowed keys are
					// those in LRBeamCnx_CA_SP_bolts_bolt_VertSlotList below.
					mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Two entries, Vertical then Horizontal, built anew on every read; the BP counterpart
			/// lists the same keys and labels.
			/// </summary>
			[PropertyValues((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_bolt_VertSlot)]
			public DisplayedKeyValuePair<Int32>[] LRBeamCnx_CA_SP_bolts_bolt_VertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<Int32>[] {
				new DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Vertical, ISStrings.DROPDOWN_SER_00000056),
				new DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Horizontal, ISStrings.DROPDOWN_SER_00000057)
				};
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_bolt_VertSlot)]
			public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt_VertSlot
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_bolt_VertSlot);
				}
			}

			/// <summary>
			/// Plain Int32 pass-through with no enum conversion, unlike the integer properties
			/// above; the setter's equality guard is the only check made in this class, so any
			/// range rules rest with mConnection.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_nrow, "LABEL_SER_000001A5", typeof(ISStrings), OrderIndex = 28, Html = "BoltGroupEN", IsLeading = false)]
			public Int32 LRBeamCnx_CA_SP_bolts_nrow
			{
				get
				{
					return mConnection.LRBeamCnx_CA_SP_bolts_nrow;
				}

				set
				{
					if (mConnection.LRBeamCnx_CA_SP_bolts_nrow == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_SP_bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_nrow)]
			public bool IsVisibleLRBeamCnx_CA_SP_bolts_nrow
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_nrow);
				}
			}

			/// <summary>
			/// Same Int32 pass-through as nrow; its label key LABEL_SER_000001A6 is shared with
			/// LRBeamCnx_CA_BP_bolts_ncol.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_ncol, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 29, Html = "BoltGroupEN", IsLeading = false)]
			public Int32 LRBeamCnx_CA_SP_bolts_ncol
			{
				get
				{
					return mConnection.LRBeamCnx_CA_SP_bolts_ncol;
				}

				set
				{
					if (mConnection.LRBeamCnx_CA_SP_bolts_ncol == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_SP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_ncol)]
			public bool IsVisibleLRBeamCnx_CA_SP_bolts_ncol
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_ncol);
				}
			}

			/// <summary>
			/// Quantity pass-through with a "70.0 mm" specification string; spaV below uses the
			/// same string and pattern.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_spaH, "LABEL_SER_000001A7", typeof(ISStrings), OrderIndex = 30, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecifications("70.0 mm")]
			public Quantity LRBeamCnx_CA_SP_bolts_spaH
			{
				get
				{
					return mConnection.LRBeamCnx_CA_SP_bolts_spaH;
				}

				set
				{
					if (mConnection.LRBeamCnx_CA_SP_bolts_spaH == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_SP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_spaH)]
			public bool IsVisibleLRBeamCnx_CA_SP_bolts_spaH
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_spaH);
				}
			}

			[Property((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_spaV, "LABEL_SER_000001A8", typeof(ISStrings), OrderIndex = 31, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecifications("70.0 mm")]
			public Quantity LRBeamCnx_CA_SP_bolts_spaV
			{
				get
				{
					return mConnection.LRBeamCnx_CA_SP_bolts_spaV;
				}

				set
				{
					if (mConnection.LRBeamCnx_CA_SP_bolts_spaV == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_SP_bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_spaV)]
			public bool IsVisibleLRBeamCnx_CA_SP_bolts_spaV
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_SP_bolts_spaV);
				}
			}

			/// <summary>
			/// Quantity pass-through with a "35.0 mm" specification string, as does
			/// LRBeamCnx_CA_SP_Lev; these two close the SP bolt group before its weld members.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_SP_Leh, "LABEL_SER_000001A9", typeof(ISStrings), OrderIndex = 32, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecifications("35.0 mm")]
			public Quantity LRBeamCnx_CA_SP_Leh
			{
				get
				{
					return mConnection.LRBeamCnx_CA_SP_Leh;
				}

				set
				{
					if (mConnection.LRBeamCnx_CA_SP_Leh == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_SP_Leh = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_SP_Leh)]
			public bool IsVisibleLRBeamCnx_CA_SP_Leh
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_SP_Leh);
				}
			}

			[Property((int)ConnectionProperty.LRBeamCnx_CA_SP_Lev, "LABEL_SER_000001AA", typeof(ISStrings), OrderIndex = 33, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecifications("35.0 mm")]
			public Quantity LRBeamCnx_CA_SP_Lev
			{
				get
				{
					return mConnection.LRBeamCnx_CA_SP_Lev;
				}

				set
				{
					if (mConnection.LRBeamCnx_CA_SP_Lev == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_SP_Lev = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_SP_Lev)]
			public bool IsVisibleLRBeamCnx_CA_SP_Lev
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_SP_Lev);
				}
			}

			/// <summary>
			/// String pass-through for the SP weld; its label key LABEL_SER_000001E6 is also used
			/// by LRBeamCnx_CA_BP_welds_Weld.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_SP_welds_Weld, "LABEL_SER_000001E6", typeof(ISStrings), OrderIndex = 34, Html = "FilletWeldEN", IsLeading = false)]
			public string LRBeamCnx_CA_SP_welds_Weld
			{
				get
				{
					return mConnection.LRBeamCnx_CA_SP_welds_Weld;
				}

				set
				{
					if (mConnection.LRBeamCnx_CA_SP_welds_Weld == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_SP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_SP_welds_Weld)]
			public bool IsVisibleLRBeamCnx_CA_SP_welds_Weld
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_SP_welds_Weld);
				}
			}

			/// <summary>
			/// Quantity pass-through with a "3.0 mm" specification string; its visibility, like
			/// every other here, is decided only by mConnection.IsActive for its own id.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_SP_welds_Weld_Size, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 35, Html = "FilletWeldEN", IsLeading = false)]
			[QuantitySpecifications("3.0 mm")]
			public Quantity LRBeamCnx_CA_SP_welds_Weld_Size
			{
				get
				{
					return mConnection.LRBeamCnx_CA_SP_welds_Weld_Size;
				}

				set
				{
					if (mConnection.LRBeamCnx_CA_SP_welds_Weld_Size == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_SP_welds_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_SP_welds_Weld_Size)]
			public bool IsVisibleLRBeamCnx_CA_SP_welds_Weld_Size
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_SP_welds_Weld_Size);
				}
			}

			/// <summary>
			/// Second ConnectionTypes property, at OrderIndex 36, between the SP members (25 to 35)
			/// and the BP members (37 to 46); conversion and guard work exactly as in
			/// LRBeamCnx_CA_WeldedToSupport.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_WeldedToBeam, "LABEL_SER_000001E7", typeof(ISStrings), OrderIndex = 36, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
			public Int32 LRBeamCnx_CA_WeldedToBeam
			{
				get
				{
					return Convert.ToInt32(mConnection.LRBeamCnx_CA_WeldedToBeam);
				}

				set
				{
					if ((Int32)mConnection.LRBeamCnx_CA_WeldedToBeam == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Lists the same Welded and Bolted keys and labels as the support list, in the same
			/// order, so both dropdowns present identical choices.
			/// </summary>
			[PropertyValues((int)ConnectionProperty.LRBeamCnx_CA_WeldedToBeam)]
			public DisplayedKeyValuePair<Int32>[] LRBeamCnx_CA_WeldedToBeamList
			{
				get
				{
					return new DisplayedKeyValuePair<Int32>[] {
				new DisplayedKeyValuePair<Int32>((Int32)ConnectionTypes.Welded, ISStrings.DROPDOWN_SER_00000052),
				new DisplayedKeyValuePair<Int32>((Int32)ConnectionTypes.Bolted, ISStrings.DROPDOWN_SER_00000053)
				};
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_WeldedToBeam)]
			public bool IsVisibleLRBeamCnx_CA_WeldedToBeam
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_WeldedToBeam);
				}
			}

			/// <summary>
			/// Start of the BP group, which repeats the SP group's members with LRBeamCnx_CA_BP_
			/// names and ConnectionProperty ids; each BP member reads and writes only its own
			/// mConnection member, so the two groups never share a value.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_bolt, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 37, Html = "BoltsIS", IsLeading = false)]
			public string LRBeamCnx_CA_BP_bolts_bolt
			{
				get
				{
					return mConnection.LRBeamCnx_CA_BP_bolts_bolt;
				}

				set
				{
					if (mConnection.LRBeamCnx_CA_BP_bolts_bolt == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_BP_bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_bolt)]
			public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_bolt);
				}
			}

			/// <summary>
			/// HoleTypes value for the BP bolts, converted to Int32 in the getter and cast back in
			/// the setter, guarded against unchanged keys like the SP version.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_bolt_HT, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
			public Int32 LRBeamCnx_CA_BP_bolts_bolt_HT
			{
				get
				{
					return Convert.ToInt32(mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT);
				}

				set
				{
					if ((Int32)mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_bolt_HT)]
			public DisplayedKeyValuePair<Int32>[] LRBeamCnx_CA_BP_bolts_bolt_HTList
			{
				get
				{
					return new DisplayedKeyValuePair<Int32>[] {
				new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.Standard, ISStrings.DROPDOWN_SER_0000003C),
				new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.Oversize, ISStrings.DROPDOWN_SER_0000003D),
				new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.ShortSlot, ISStrings.DROPDOWN_SER_0000003E),
				new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.LongSlot, ISStrings.DROPDOWN_SER_0000003F)
				};
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_bolt_HT)]
			public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt_HT
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_bolt_HT);
				}
			}

			/// <summary>
			/// SlotDirection value for the BP bolts with the same Int32 round trip; the allowed
			/// keys come from LRBeamCnx_CA_BP_bolts_bolt_VertSlotList.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_bolt_VertSlot, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
			public Int32 LRBeamCnx_CA_BP_bolts_bolt_VertSlot
			{
				get
				{
					return Convert.ToInt32(mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot);
				}

				set
				{
					if ((Int32)mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_bolt_VertSlot)]
			public DisplayedKeyValuePair<Int32>[] LRBeamCnx_CA_BP_bolts_bolt_VertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<Int32>[] {
				new DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Vertical, ISStrings.DROPDOWN_SER_00000056),
				new DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Horizontal, ISStrings.DROPDOWN_SER_00000057)
				};
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_bolt_VertSlot)]
			public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt_VertSlot
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_bolt_VertSlot);
				}
			}

			/// <summary>
			/// Int32 pass-through; unlike the SP row count it uses label key LABEL_SER_000001DF,
			/// while the column count below shares its key with the SP one.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_nrow, "LABEL_SER_000001DF", typeof(ISStrings), OrderIndex = 40, Html = "BoltGroupEN", IsLeading = false)]
			public Int32 LRBeamCnx_CA_BP_bolts_nrow
			{
				get
				{
					return mConnection.LRBeamCnx_CA_BP_bolts_nrow;
				}

				set
				{
					if (mConnection.LRBeamCnx_CA_BP_bolts_nrow == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_BP_bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_nrow)]
			public bool IsVisibleLRBeamCnx_CA_BP_bolts_nrow
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_nrow);
				}
			}

			[Property((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_ncol, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 41, Html = "BoltGroupEN", IsLeading = false)]
			public Int32 LRBeamCnx_CA_BP_bolts_ncol
			{
				get
				{
					return mConnection.LRBeamCnx_CA_BP_bolts_ncol;
				}

				set
				{
					if (mConnection.LRBeamCnx_CA_BP_bolts_ncol == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_BP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_ncol)]
			public bool IsVisibleLRBeamCnx_CA_BP_bolts_ncol
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_ncol);
				}
			}

			/// <summary>
			/// Quantity pass-through with a "70.0 mm" specification string; its label key
			/// LABEL_SER_000001EB differs from the SP spaH key, as does spaV's from its SP
			/// counterpart.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_spaH, "LABEL_SER_000001EB", typeof(ISStrings), OrderIndex = 42, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecifications("70.0 mm")]
			public Quantity LRBeamCnx_CA_BP_bolts_spaH
			{
				get
				{
					return mConnection.LRBeamCnx_CA_BP_bolts_spaH;
				}

				set
				{
					if (mConnection.LRBeamCnx_CA_BP_bolts_spaH == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_BP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_spaH)]
			public bool IsVisibleLRBeamCnx_CA_BP_bolts_spaH
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_spaH);
				}
			}

			[Property((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_spaV, "LABEL_SER_000001EC", typeof(ISStrings), OrderIndex = 43, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecifications("70.0 mm")]
			public Quantity LRBeamCnx_CA_BP_bolts_spaV
			{
				get
				{
					return mConnection.LRBeamCnx_CA_BP_bolts_spaV;
				}

				set
				{
					if (mConnection.LRBeamCnx_CA_BP_bolts_spaV == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_BP_bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_spaV)]
			public bool IsVisibleLRBeamCnx_CA_BP_bolts_spaV
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_BP_bolts_spaV);
				}
			}

			/// <summary>
			/// Quantity pass-through with a "35.0 mm" specification string; the label key differs
			/// from SP_Leh, whereas BP_Lev reuses SP_Lev's key LABEL_SER_000001AA.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_BP_Leh, "LABEL_SER_000001AC", typeof(ISStrings), OrderIndex = 44, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecifications("35.0 mm")]
			public Quantity LRBeamCnx_CA_BP_Leh
			{
				get
				{
					return mConnection.LRBeamCnx_CA_BP_Leh;
				}

				set
				{
					if (mConnection.LRBeamCnx_CA_BP_Leh == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_BP_Leh = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_BP_Leh)]
			public bool IsVisibleLRBeamCnx_CA_BP_Leh
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_BP_Leh);
				}
			}

			[Property((int)ConnectionProperty.LRBeamCnx_CA_BP_Lev, "LABEL_SER_000001AA", typeof(ISStrings), OrderIndex = 45, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecifications("35.0 mm")]
			public Quantity LRBeamCnx_CA_BP_Lev
			{
				get
				{
					return mConnection.LRBeamCnx_CA_BP_Lev;
				}

				set
				{
					if (mConnection.LRBeamCnx_CA_BP_Lev == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_BP_Lev = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible((int)ConnectionProperty.LRBeamCnx_CA_BP_Lev)]
			public bool IsVisibleLRBeamCnx_CA_BP_Lev
			{
				get
				{
					return mConnection.IsActive((int)ConnectionProperty.LRBeamCnx_CA_BP_Lev);
				}
			}

			/// <summary>
			/// String pass-through at OrderIndex 46, the highest in this class; a new property
			/// added after it would take 47 to keep the sequence.
			/// </summary>
			[Property((int)ConnectionProperty.LRBeamCnx_CA_BP_welds_Weld, "LABEL_SER_000001E6", typeof(ISStrings), OrderIndex = 46, Html = "FilletWeldEN", IsLeading = false)]
			public string LRBeamCnx_CA_BP_welds_Weld
			{
				get
				{
					return mConnection.LRBeamCnx_CA_BP_welds_Weld;
				}

				set
				{
					// As with every setter here, an equal string returns early, so
					// NotifyPropertiesChanged runs only when mConnection actually receives a
					// different value.
					if (mConnection.LRBeamCnx_CA_BP_welds_Weld == value)
					{
						return;
					}
					mConnection.LRBeamCnx_CA_BP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}
		}
	}
}
