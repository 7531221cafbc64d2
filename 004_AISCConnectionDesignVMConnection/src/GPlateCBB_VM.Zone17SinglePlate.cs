/*
 * Exposes one zone of a gusset-plate connection's inputs to a property editor. Each public member
 * is a thin pass-through to a field on mConnection, and members are linked by a shared integer id
 * in their attributes. A Property member holds the value. A PropertyVisible member with the same
 * id reports whether it applies, through mConnection.IsActive. A PropertyValues member supplies
 * dropdown choices, and a PropertyArticleItemsValues method supplies catalogue items. The zone
 * caches no state: getters read the connection afresh, and setters compare, write through, then
 * call NotifyPropertiesChanged.
 */
using System;

using AISCConnectionDesign;
using LanguageStrings = AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;

namespace AISCConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		private partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
		{
			/// <summary>
			/// Returns the selectable bolt items for the property with id 528. It picks the
			/// factory's CreateCollection overload by how many criteria the caller sends, and
			/// returns whatever the factory builds.
			/// </summary>
			[PropertyArticleItemsValues(528, "LABEL_SCR_0000007F", typeof(LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
			{
				// A null array asks for the unfiltered collection, one entry filters by it, and
				// two or more pass only the first two, so any further entries are ignored. An
				// empty array is not null and has length 0, so it reaches the last branch, where
				// reading Criteria[0] throws IndexOutOfRangeException. Pass null to mean no
				// filter.
				if (Criteria == null)
					return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Catalogue items for the weld property with id 538, using the same null, one or two
			/// criteria dispatch as the bolt method above.
			/// </summary>
			[PropertyArticleItemsValues(538, "LABEL_SCR_00000277", typeof(LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Weld items for id 541, the DW weld property. Only the factory differs from the other
			/// article methods.
			/// </summary>
			[PropertyArticleItemsValues(541, "LABEL_SCR_00000277", typeof(LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Id 543 pairs this with ULColCnx_CA_Angle, so the angle choices come from a factory
			/// of their own rather than from the plate or bolt factories.
			/// </summary>
			[PropertyArticleItemsValues(543, "LABEL_SCR_00000275", typeof(LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULColCnx_CA_AngleArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryULColCnx_CA_Angle.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryULColCnx_CA_Angle.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryULColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Material items for ULColCnx_CA_Material (id 544). The same criteria rules apply:
			/// null for all items, one or two entries to filter.
			/// </summary>
			[PropertyArticleItemsValues(544, "LABEL_SCR_00000276", typeof(LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULColCnx_CA_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryULColCnx_CA_Material.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryULColCnx_CA_Material.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryULColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Bolt items keyed to id 549. Like every article method here, it only forwards the
			/// criteria to its factory and adds no filtering of its own.
			/// </summary>
			[PropertyArticleItemsValues(549, "LABEL_SCR_0000007F", typeof(LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Weld items keyed to id 558, built by their own factory with the same criteria
			/// dispatch.
			/// </summary>
			[PropertyArticleItemsValues(558, "LABEL_SCR_00000277", typeof(LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Bolt items keyed to id 561. A single criterion calls the one-argument overload, and
			/// two or more call the two-argument overload.
			/// </summary>
			[PropertyArticleItemsValues(561, "LABEL_SCR_0000007F", typeof(LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Weld items keyed to id 570, the last article method in this zone.
			/// </summary>
			[PropertyArticleItemsValues(570, "LABEL_SCR_00000277", typeof(LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] ULColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// The clip type is stored as GussetConnectorType but shown to the editor as an int, so
			/// the getter and setter convert in both directions. OrderIndex 0 places it first in
			/// this zone's sequence, which runs from 0 to 21.
			/// </summary>
			[Property(524, "LABEL_SCR_0000017A", typeof(LanguageStrings.AISCStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
			public int ULColCnx_ClipType
			{
				get
				{
					// Convert.ToInt32 yields the enum's underlying number. That number must match
					// a key in ULColCnx_ClipTypeList for the editor to show a label for it.
					return Convert.ToInt32(mConnection.ULColCnx_ClipType);
				}
				set
				{
					// The int is cast before the comparison. If the user picks key 3 while the
					// connection already holds (GussetConnectorType)3, the setter returns without
					// writing or notifying. A C# cast to an enum does not check range, so an int
					// outside 0 to 4 is stored as given.
					if (mConnection.ULColCnx_ClipType == (GussetConnectorType)(value))
						return;

					mConnection.ULColCnx_ClipType = (GussetConnectorType)(value);
					// Notification is raised only after the write. Anything that rereads
					// properties in response, such as the IsVisible members, therefore sees the
					// new value.
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Choices for id 524. Keys 0 to 4 are the integers the ClipType setter casts to
			/// GussetConnectorType, and each display text is read from LanguageStrings.AISCStrings.
			/// </summary>
			[PropertyValues(524)]
			public General.Core.DisplayedKeyValuePair<int>[] ULColCnx_ClipTypeList
			{
				get
				{
					// A new array is built on each read, so no caller shares another caller's copy
					// or can alter it.
					var values = new General.Core.DisplayedKeyValuePair<int>[] {
						new General.Core.DisplayedKeyValuePair<int>( 0, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000001 ),
						new General.Core.DisplayedKeyValuePair<int>( 1, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000002 ),
						new General.Core.DisplayedKeyValuePair<int>( 2, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000003 ),
						new General.Core.DisplayedKeyValuePair<int>( 3, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000004 ),
						new General.Core.DisplayedKeyValuePair<int>( 4, LanguageStrings.AISCStrings.DROPDOWN_SER_0000000B ),
					};
					return values;
				}
			}
			/// <summary>
			/// Visibility for id 524 comes straight from mConnection.IsActive. The connection, not
			/// this zone, therefore decides when the clip type input is shown.
			/// </summary>
			[PropertyVisible(524)]
			public bool IsVisibleULColCnx_ClipType
			{
				get
				{
					return mConnection.IsActive(524);
				}
			}
			/// <summary>
			/// Setback held as a Quantity. Unlike the int, string and bool members, the Quantity
			/// members also carry a QuantitySpecifications string in inches, here 1.5 in.
			/// </summary>
			[Property(525, "LABEL_SCR_0000017B", typeof(LanguageStrings.AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = false)]
			[QuantitySpecifications("1.5 in")]
			public Quantity ULBrace_GussetPlate_sC
			{
				get
				{
					return mConnection.ULBrace_GussetPlate_sC;
				}
				set
				{
					// This comparison uses Quantity's == operator from the units library. Only a
					// value that compares unequal reaches the write and the notification.
					if (mConnection.ULBrace_GussetPlate_sC == value)
						return;

					mConnection.ULBrace_GussetPlate_sC = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(525)]
			public bool IsVisibleULBrace_GussetPlate_sC
			{
				get
				{
					return mConnection.IsActive(525);
				}
			}
			/// <summary>
			/// Plate thickness, id 526. Its Html value Single_plate is shared by ids 531 to 537, so
			/// one attribute value covers the whole group of single-plate inputs.
			/// </summary>
			[Property(526, "LABEL_SCR_0000007B", typeof(LanguageStrings.AISCStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("0.25 in")]
			public Quantity ULColCnx_SP_tp
			{
				get
				{
					return mConnection.ULColCnx_SP_tp;
				}
				set
				{
					if (mConnection.ULColCnx_SP_tp == value)
						return;

					mConnection.ULColCnx_SP_tp = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(526)]
			public bool IsVisibleULColCnx_SP_tp
			{
				get
				{
					return mConnection.IsActive(526);
				}
			}
			/// <summary>
			/// Plate material as a plain string. Ids 527 and 544 use the same label key, so the two
			/// material inputs are told apart by their id and OrderIndex, 3 versus 20.
			/// </summary>
			[Property(527, "LABEL_SCR_0000002D", typeof(LanguageStrings.AISCStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
			public string ULColCnx_SP_Material
			{
				get
				{
					return mConnection.ULColCnx_SP_Material;
				}
				set
				{
					// String == compares content, not reference. Assigning equal text again, even
					// from a different string instance, returns early and raises no change.
					if (mConnection.ULColCnx_SP_Material == value)
						return;

					mConnection.ULColCnx_SP_Material = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(527)]
			public bool IsVisibleULColCnx_SP_Material
			{
				get
				{
					return mConnection.IsActive(527);
				}
			}
			/// <summary>
			/// Bolt selection, id 528. Its choices come from
			/// ULColCnx_SP_BP_bolts_boltArticleContent, which carries the same id.
			/// </summary>
			[Property(528, "LABEL_SCR_0000007F", typeof(LanguageStrings.AISCStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
			public string ULColCnx_SP_BP_bolts_bolt
			{
				get
				{
					return mConnection.ULColCnx_SP_BP_bolts_bolt;
				}
				set
				{
					if (mConnection.ULColCnx_SP_BP_bolts_bolt == value)
						return;

					mConnection.ULColCnx_SP_BP_bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(528)]
			public bool IsVisibleULColCnx_SP_BP_bolts_bolt
			{
				get
				{
					return mConnection.IsActive(528);
				}
			}
			/// <summary>
			/// Hole type, stored as HoleTypes and exposed as an int. The setter casts the editor's
			/// key, 0 to 3 per the list below, to the enum before comparing.
			/// </summary>
			[Property(529, "LABEL_SCR_0000016D", typeof(LanguageStrings.AISCStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ULColCnx_SP_BP_bolts_bolt_HT
			{
				get
				{
					return Convert.ToInt32(mConnection.ULColCnx_SP_BP_bolts_bolt_HT);
				}
				set
				{
					if (mConnection.ULColCnx_SP_BP_bolts_bolt_HT == (HoleTypes)(value))
						return;

					mConnection.ULColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)(value);
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(529)]
			public General.Core.DisplayedKeyValuePair<int>[] ULColCnx_SP_BP_bolts_bolt_HTList
			{
				get
				{
					// Four entries with keys 0 to 3. The array order sets the order the choices
					// appear in, independent of their key values.
					var values = new General.Core.DisplayedKeyValuePair<int>[] {
						new General.Core.DisplayedKeyValuePair<int>( 0, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C ),
						new General.Core.DisplayedKeyValuePair<int>( 1, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D ),
						new General.Core.DisplayedKeyValuePair<int>( 2, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E ),
						new General.Core.DisplayedKeyValuePair<int>( 3, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F ),
					};
					return values;
				}
			}
			[PropertyVisible(529)]
			public bool IsVisibleULColCnx_SP_BP_bolts_bolt_HT
			{
				get
				{
					return mConnection.IsActive(529);
				}
			}
			/// <summary>
			/// Slot direction uses the same Html value as the hole type above. It converts between
			/// int and SlotDirection the same way the clip type and hole type do.
			/// </summary>
			[Property(530, "LABEL_SCR_0000016E", typeof(LanguageStrings.AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ULColCnx_SP_BP_bolts_bolt_VertSlot
			{
				get
				{
					return Convert.ToInt32(mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot);
				}
				set
				{
					if (mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)(value))
						return;

					mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)(value);
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(530)]
			public General.Core.DisplayedKeyValuePair<int>[] ULColCnx_SP_BP_bolts_bolt_VertSlotList
			{
				get
				{
					// Only keys 0 and 1 are offered. Any other int written through the setter is
					// still cast and stored unchecked.
					var values = new General.Core.DisplayedKeyValuePair<int>[] {
						new General.Core.DisplayedKeyValuePair<int>( 0, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082 ),
						new General.Core.DisplayedKeyValuePair<int>( 1, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083 ),
					};
					return values;
				}
			}
			[PropertyVisible(530)]
			public bool IsVisibleULColCnx_SP_BP_bolts_bolt_VertSlot
			{
				get
				{
					return mConnection.IsActive(530);
				}
			}
			/// <summary>
			/// Bolt row count, a plain int with no conversion. The setter passes any int, zero or
			/// negative included, straight to the connection.
			/// </summary>
			[Property(531, "LABEL_SCR_00000081", typeof(LanguageStrings.AISCStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
			public int ULColCnx_SP_BP_bolts_nrow
			{
				get
				{
					return mConnection.ULColCnx_SP_BP_bolts_nrow;
				}
				set
				{
					if (mConnection.ULColCnx_SP_BP_bolts_nrow == value)
						return;

					mConnection.ULColCnx_SP_BP_bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(531)]
			public bool IsVisibleULColCnx_SP_BP_bolts_nrow
			{
				get
				{
					return mConnection.IsActive(531);
				}
			}
			/// <summary>
			/// Bolt column count, handled exactly like the row count. Each of the two ids (531 and
			/// 532) has its own visibility check.
			/// </summary>
			[Property(532, "LABEL_SCR_00000080", typeof(LanguageStrings.AISCStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
			public int ULColCnx_SP_BP_bolts_ncol
			{
				get
				{
					return mConnection.ULColCnx_SP_BP_bolts_ncol;
				}
				set
				{
					if (mConnection.ULColCnx_SP_BP_bolts_ncol == value)
						return;

					mConnection.ULColCnx_SP_BP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(532)]
			public bool IsVisibleULColCnx_SP_BP_bolts_ncol
			{
				get
				{
					return mConnection.IsActive(532);
				}
			}
			/// <summary>
			/// Horizontal bolt spacing, id 533. Like the vertical spacing at 534, it carries a 3.0
			/// in spec, and each setter writes only its own field.
			/// </summary>
			[Property(533, "LABEL_SCR_00000082", typeof(LanguageStrings.AISCStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity ULColCnx_SP_BP_bolts_spaH
			{
				get
				{
					return mConnection.ULColCnx_SP_BP_bolts_spaH;
				}
				set
				{
					if (mConnection.ULColCnx_SP_BP_bolts_spaH == value)
						return;

					mConnection.ULColCnx_SP_BP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(533)]
			public bool IsVisibleULColCnx_SP_BP_bolts_spaH
			{
				get
				{
					return mConnection.IsActive(533);
				}
			}
			[Property(534, "LABEL_SCR_00000083", typeof(LanguageStrings.AISCStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity ULColCnx_SP_BP_bolts_spaV
			{
				get
				{
					return mConnection.ULColCnx_SP_BP_bolts_spaV;
				}
				set
				{
					if (mConnection.ULColCnx_SP_BP_bolts_spaV == value)
						return;

					mConnection.ULColCnx_SP_BP_bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(534)]
			public bool IsVisibleULColCnx_SP_BP_bolts_spaV
			{
				get
				{
					return mConnection.IsActive(534);
				}
			}
			/// <summary>
			/// Edge distances, ids 535 and 536, both with 2.0 in specs. They are separate fields,
			/// so changing one never changes the other.
			/// </summary>
			[Property(535, "LABEL_SCR_00000084", typeof(LanguageStrings.AISCStrings), OrderIndex = 11, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("2.0 in")]
			public Quantity ULColCnx_SP_BP_Lev
			{
				get
				{
					return mConnection.ULColCnx_SP_BP_Lev;
				}
				set
				{
					if (mConnection.ULColCnx_SP_BP_Lev == value)
						return;

					mConnection.ULColCnx_SP_BP_Lev = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(535)]
			public bool IsVisibleULColCnx_SP_BP_Lev
			{
				get
				{
					return mConnection.IsActive(535);
				}
			}
			[Property(536, "LABEL_SCR_00000085", typeof(LanguageStrings.AISCStrings), OrderIndex = 12, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("2.0 in")]
			public Quantity ULColCnx_SP_BP_Leh
			{
				get
				{
					return mConnection.ULColCnx_SP_BP_Leh;
				}
				set
				{
					if (mConnection.ULColCnx_SP_BP_Leh == value)
						return;

					mConnection.ULColCnx_SP_BP_Leh = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(536)]
			public bool IsVisibleULColCnx_SP_BP_Leh
			{
				get
				{
					return mConnection.IsActive(536);
				}
			}
			/// <summary>
			/// Id 537 is the last member of the Single_plate group, with a 3.0 in spec.
			/// </summary>
			[Property(537, "LABEL_SCR_0000017C", typeof(LanguageStrings.AISCStrings), OrderIndex = 13, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity ULColCnx_SP_a
			{
				get
				{
					return mConnection.ULColCnx_SP_a;
				}
				set
				{
					if (mConnection.ULColCnx_SP_a == value)
						return;

					mConnection.ULColCnx_SP_a = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(537)]
			public bool IsVisibleULColCnx_SP_a
			{
				get
				{
					return mConnection.IsActive(537);
				}
			}
			/// <summary>
			/// Weld selection for id 538. Its choices come from
			/// ULColCnx_SP_SP_welds_WeldArticleContent.
			/// </summary>
			[Property(538, "LABEL_SCR_0000017D", typeof(LanguageStrings.AISCStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
			public string ULColCnx_SP_SP_welds_Weld
			{
				get
				{
					return mConnection.ULColCnx_SP_SP_welds_Weld;
				}
				set
				{
					if (mConnection.ULColCnx_SP_SP_welds_Weld == value)
						return;

					mConnection.ULColCnx_SP_SP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(538)]
			public bool IsVisibleULColCnx_SP_SP_welds_Weld
			{
				get
				{
					return mConnection.IsActive(538);
				}
			}
			/// <summary>
			/// The weld size is a plain int with no enum cast and no bounds. The value the editor
			/// sends is written as is when it differs.
			/// </summary>
			[Property(539, "LABEL_SCR_00000172", typeof(LanguageStrings.AISCStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
			public int ULColCnx_SP_SP_welds_Weld_D
			{
				get
				{
					return mConnection.ULColCnx_SP_SP_welds_Weld_D;
				}
				set
				{
					if (mConnection.ULColCnx_SP_SP_welds_Weld_D == value)
						return;

					mConnection.ULColCnx_SP_SP_welds_Weld_D = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(539)]
			public bool IsVisibleULColCnx_SP_SP_welds_Weld_D
			{
				get
				{
					return mConnection.IsActive(539);
				}
			}
			/// <summary>
			/// Eccentricity, id 540, with a 0.0 in spec. Its Html value ConnEccCBB is used by no
			/// other member in this zone.
			/// </summary>
			[Property(540, "LABEL_SCR_00000177", typeof(LanguageStrings.AISCStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecifications("0.0 in")]
			public Quantity ULColCnx_SP_Eccentricity
			{
				get
				{
					return mConnection.ULColCnx_SP_Eccentricity;
				}
				set
				{
					if (mConnection.ULColCnx_SP_Eccentricity == value)
						return;

					mConnection.ULColCnx_SP_Eccentricity = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(540)]
			public bool IsVisibleULColCnx_SP_Eccentricity
			{
				get
				{
					return mConnection.IsActive(540);
				}
			}
			/// <summary>
			/// Second weld selection, id 541. Its items come from
			/// ULColCnx_DW_BP_welds_WeldArticleContent, not from the id 538 weld method.
			/// </summary>
			[Property(541, "LABEL_SCR_00000038", typeof(LanguageStrings.AISCStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
			public string ULColCnx_DW_BP_welds_Weld
			{
				get
				{
					return mConnection.ULColCnx_DW_BP_welds_Weld;
				}
				set
				{
					if (mConnection.ULColCnx_DW_BP_welds_Weld == value)
						return;

					mConnection.ULColCnx_DW_BP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(541)]
			public bool IsVisibleULColCnx_DW_BP_welds_Weld
			{
				get
				{
					return mConnection.IsActive(541);
				}
			}
			/// <summary>
			/// Size for the id 541 weld, an int handled exactly like the id 539 size.
			/// </summary>
			[Property(542, "LABEL_SCR_0000017E", typeof(LanguageStrings.AISCStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
			public int ULColCnx_DW_BP_welds_Weld_D
			{
				get
				{
					return mConnection.ULColCnx_DW_BP_welds_Weld_D;
				}
				set
				{
					if (mConnection.ULColCnx_DW_BP_welds_Weld_D == value)
						return;

					mConnection.ULColCnx_DW_BP_welds_Weld_D = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(542)]
			public bool IsVisibleULColCnx_DW_BP_welds_Weld_D
			{
				get
				{
					return mConnection.IsActive(542);
				}
			}
			/// <summary>
			/// Angle selection, id 543. The text is kept as given; the paired article method only
			/// lists choices and does not validate what is written here.
			/// </summary>
			[Property(543, "LABEL_SCR_000000EA", typeof(LanguageStrings.AISCStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
			public string ULColCnx_CA_Angle
			{
				get
				{
					return mConnection.ULColCnx_CA_Angle;
				}
				set
				{
					if (mConnection.ULColCnx_CA_Angle == value)
						return;

					mConnection.ULColCnx_CA_Angle = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(543)]
			public bool IsVisibleULColCnx_CA_Angle
			{
				get
				{
					return mConnection.IsActive(543);
				}
			}
			/// <summary>
			/// Angle material, id 544. Its items come from ULColCnx_CA_MaterialArticleContent.
			/// </summary>
			[Property(544, "LABEL_SCR_0000002D", typeof(LanguageStrings.AISCStrings), OrderIndex = 20, Html = "Material", IsLeading = false)]
			public string ULColCnx_CA_Material
			{
				get
				{
					return mConnection.ULColCnx_CA_Material;
				}
				set
				{
					if (mConnection.ULColCnx_CA_Material == value)
						return;

					mConnection.ULColCnx_CA_Material = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(544)]
			public bool IsVisibleULColCnx_CA_Material
			{
				get
				{
					return mConnection.IsActive(544);
				}
			}
			/// <summary>
			/// A bool flag, id 545, and the last member at OrderIndex 21. As with every other
			/// setter, assigning the value already held raises no notification.
			/// </summary>
			[Property(545, "LABEL_SCR_0000017F", typeof(LanguageStrings.AISCStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
			public bool ULColCnx_CA_LongSideOnSupport
			{
				get
				{
					return mConnection.ULColCnx_CA_LongSideOnSupport;
				}
				set
				{
					if (mConnection.ULColCnx_CA_LongSideOnSupport == value)
						return;

					mConnection.ULColCnx_CA_LongSideOnSupport = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Like every IsVisible member, this is read-only and is recomputed from the connection
			/// on each call. It has no setter and raises no notification of its own.
			/// </summary>
			[PropertyVisible(545)]
			public bool IsVisibleULColCnx_CA_LongSideOnSupport
			{
				get
				{
					return mConnection.IsActive(545);
				}
			}
		}
	}
}
