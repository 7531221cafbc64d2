/*
 * Exposes one region's connection settings to a property editor by forwarding each property to the
 * shared mConnection object. Each editable value carries a numeric id, and companion members with
 * the same id supply dropdown choices or report visibility through mConnection.IsActive with that
 * id. Every setter returns early when the new value equals the stored one; otherwise it writes to
 * mConnection and then calls NotifyPropertiesChanged, so listeners hear only about real changes.
 * Enum-backed settings cross the editor boundary as int and are cast both ways. The ArticleContent
 * methods fill pickers from per-property article factories and choose an overload by how many
 * criteria are supplied.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM.Database;
using SteelFrameConnectionElements;
using AISCConnectionDesign.LanguageStrings;
using General.DesktopControls.PropertyEditor;
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;

namespace AISCConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		private partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel
		{
			/// <summary>
			/// Builds picker entries from mArticleFactoryLLColCnx_CA_Angle, and its id 723 matches
			/// the LLColCnx_CA_Angle property below. The overload depends on Criteria: null gives
			/// the unfiltered call, one element passes Criteria[0], and two or more pass only the
			/// first two.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(723, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] LLColCnx_CA_AngleArticleContent(string[] Criteria)
			{
				// A null array selects the parameterless CreateCollection rather than being
				// treated like an empty array.
				if (Criteria == null)
					return mArticleFactoryLLColCnx_CA_Angle.CreateCollection();

				// An empty, non-null array also reaches this branch, and Criteria[0] then throws
				// IndexOutOfRangeException. Callers must pass null or at least one element.
				if (Criteria.Length <= 1)
					return mArticleFactoryLLColCnx_CA_Angle.CreateCollection(Criteria[0]);

				// Example: {"x", "y", "z"} calls CreateCollection("x", "y"), and "z" is ignored.
				return mArticleFactoryLLColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Uses the same null, one or two-or-more dispatch over the material factory, and id
			/// 724 matches LLColCnx_CA_Material.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(724, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] LLColCnx_CA_MaterialArticleContent(string[] Criteria)
			{
				// With no criteria, the material factory's full collection is returned.
				if (Criteria == null)
					return mArticleFactoryLLColCnx_CA_Material.CreateCollection();

				// The same empty-array precondition holds here, because Criteria[0] is read
				// without a length check.
				if (Criteria.Length <= 1)
					return mArticleFactoryLLColCnx_CA_Material.CreateCollection(Criteria[0]);

				return mArticleFactoryLLColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Uses the same dispatch over the bolt factory for id 729. The label key is shared
			/// with id 741, but each id keeps its own factory.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(729, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] LLColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
			{
				// A null criteria array returns the bolt factory's unfiltered collection.
				if (Criteria == null)
					return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection();

				if (Criteria.Length <= 1)
					return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);

				return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Uses the same dispatch over the weld factory for id 738. The label key is shared
			/// with id 750, which uses a separate factory.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(738, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] LLColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection();

				if (Criteria.Length <= 1)
					return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);

				return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Has the same shape as the id 729 method but reads
			/// mArticleFactoryLLColCnx_CA_BP_bolts_bolt. A change to one bolt picker does not
			/// affect the other.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(741, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] LLColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection();

				// A single criterion is passed alone, and a two-element array falls through to the
				// two-argument call.
				if (Criteria.Length <= 1)
					return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);

				return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Has the same dispatch over mArticleFactoryLLColCnx_CA_BP_welds_Weld for id 750.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(750, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] LLColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection();

				// An empty array throws here as in the other picker methods.
				if (Criteria.Length <= 1)
					return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);

				return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Id 704 ties this value to LLColCnx_ClipTypeList and IsVisibleLLColCnx_ClipType,
			/// which carry the same number. OrderIndex 0 places it first among the properties here.
			/// </summary>
			[PropertyAttribute(704, "LABEL_SCR_0000017A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
			public int LLColCnx_ClipType
			{
				get
				{
					// The stored GussetConnectorType is returned as its integer value so it lines
					// up with the int keys of the dropdown list.
					return System.Convert.ToInt32(mConnection.LLColCnx_ClipType);
				}
				set
				{
					// The int is cast to GussetConnectorType before the comparison. C# permits
					// casting any int, so a number with no named member is compared and stored as
					// given.
					if (mConnection.LLColCnx_ClipType == (GussetConnectorType)value)
						return;

					mConnection.LLColCnx_ClipType = (GussetConnectorType)value;
					// Notification follows the write, so anything that re-reads mConnection in
					// response sees the new clip type.
					NotifyPropertiesChanged();
				}
			}
			[PropertyValuesAttribute(704)]
			public DisplayedKeyValuePair<int>[] LLColCnx_ClipTypeList
			{
				get
				{
					// Keys 0 to 4 must equal GussetConnectorType's numeric values, because the
					// getter and setter convert by number. A new array is built on every read.
					return new[] {new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000001), new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000002), new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000003), new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000004), new DisplayedKeyValuePair<int>(4, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SER_0000000B)};
				}
			}
			[PropertyVisibleAttribute(704)]
			public bool IsVisibleLLColCnx_ClipType
			{
				get
				{
					// The visibility rule for id 704 lives in mConnection, not in this view model.
					return mConnection.IsActive(704);
				}
			}

			/// <summary>
			/// Quantities are compared with the == operator before writing, so assigning an equal
			/// setback raises no notification.
			/// </summary>
			[PropertyAttribute(705, "LABEL_SCR_0000017B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = false)]
			[QuantitySpecificationsAttribute("1.5 in")]
			public Quantity LLBrace_GussetPlate_sC
			{
				get
				{
					return mConnection.LLBrace_GussetPlate_sC;
				}
				set
				{
					// Returning early here also prevents a redundant NotifyPropertiesChanged when
					// the editor writes back the value it just read.
					if (mConnection.LLBrace_GussetPlate_sC == value)
						return;

					mConnection.LLBrace_GussetPlate_sC = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(705)]
			public bool IsVisibleLLBrace_GussetPlate_sC
			{
				get
				{
					return mConnection.IsActive(705);
				}
			}

			/// <summary>
			/// The plate thickness for id 706 follows the same compare, write and notify order as
			/// the other quantities.
			/// </summary>
			[PropertyAttribute(706, "LABEL_SCR_0000007B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecificationsAttribute("0.25 in")]
			public Quantity LLColCnx_SP_tp
			{
				get
				{
					return mConnection.LLColCnx_SP_tp;
				}
				set
				{
					if (mConnection.LLColCnx_SP_tp == value)
						return;

					mConnection.LLColCnx_SP_tp = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(706)]
			public bool IsVisibleLLColCnx_SP_tp
			{
				get
				{
					return mConnection.IsActive(706);
				}
			}

			/// <summary>
			/// String == is ordinal, so a material name that differs only in letter case counts as
			/// a change and is written.
			/// </summary>
			[PropertyAttribute(707, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
			public string LLColCnx_SP_Material
			{
				get
				{
					return mConnection.LLColCnx_SP_Material;
				}
				set
				{
					if (mConnection.LLColCnx_SP_Material == value)
						return;

					mConnection.LLColCnx_SP_Material = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(707)]
			public bool IsVisibleLLColCnx_SP_Material
			{
				get
				{
					return mConnection.IsActive(707);
				}
			}

			/// <summary>
			/// The bolt name for id 708 is a free string here, with no list attached in this class.
			/// </summary>
			[PropertyAttribute(708, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
			public string LLColCnx_SP_BP_bolts_bolt
			{
				get
				{
					return mConnection.LLColCnx_SP_BP_bolts_bolt;
				}
				set
				{
					if (mConnection.LLColCnx_SP_BP_bolts_bolt == value)
						return;

					mConnection.LLColCnx_SP_BP_bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(708)]
			public bool IsVisibleLLColCnx_SP_BP_bolts_bolt
			{
				get
				{
					return mConnection.IsActive(708);
				}
			}

			/// <summary>
			/// The hole type is stored as HoleTypes and exposed as int. Its list below offers keys
			/// 0 to 3.
			/// </summary>
			[PropertyAttribute(709, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LLColCnx_SP_BP_bolts_bolt_HT
			{
				get
				{
					return System.Convert.ToInt32(mConnection.LLColCnx_SP_BP_bolts_bolt_HT);
				}
				set
				{
					if (mConnection.LLColCnx_SP_BP_bolts_bolt_HT == (HoleTypes)value)
						return;

					// Any int cast to HoleTypes is accepted and stored, including one outside the
					// listed keys.
					mConnection.LLColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValuesAttribute(709)]
			public DisplayedKeyValuePair<int>[] LLColCnx_SP_BP_bolts_bolt_HTList
			{
				get
				{
					// The setter casts each key to HoleTypes, so these four keys must match that
					// enum's numbers.
					return new[] {new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)};
				}
			}
			[PropertyVisibleAttribute(709)]
			public bool IsVisibleLLColCnx_SP_BP_bolts_bolt_HT
			{
				get
				{
					return mConnection.IsActive(709);
				}
			}

			/// <summary>
			/// The slot direction is stored as SlotDirection and exposed as int, with keys 0 and 1
			/// in the list below.
			/// </summary>
			[PropertyAttribute(710, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LLColCnx_SP_BP_bolts_bolt_VertSlot
			{
				get
				{
					return System.Convert.ToInt32(mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot);
				}
				set
				{
					if (mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value)
						return;

					mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValuesAttribute(710)]
			public DisplayedKeyValuePair<int>[] LLColCnx_SP_BP_bolts_bolt_VertSlotList
			{
				get
				{
					// The two keys must match SlotDirection's numeric values for the round trip
					// through the int property to hold.
					return new[] {new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082), new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083)};
				}
			}
			[PropertyVisibleAttribute(710)]
			public bool IsVisibleLLColCnx_SP_BP_bolts_bolt_VertSlot
			{
				get
				{
					return mConnection.IsActive(710);
				}
			}

			/// <summary>
			/// The row count is a plain int with no range check here, so zero or negative values
			/// pass straight to mConnection.
			/// </summary>
			[PropertyAttribute(711, "LABEL_SCR_00000081", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
			public int LLColCnx_SP_BP_bolts_nrow
			{
				get
				{
					return mConnection.LLColCnx_SP_BP_bolts_nrow;
				}
				set
				{
					// An unchanged count returns early and raises no notification.
					if (mConnection.LLColCnx_SP_BP_bolts_nrow == value)
						return;

					mConnection.LLColCnx_SP_BP_bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(711)]
			public bool IsVisibleLLColCnx_SP_BP_bolts_nrow
			{
				get
				{
					return mConnection.IsActive(711);
				}
			}

			/// <summary>
			/// The column count has the same unchecked int handling as the row count.
			/// </summary>
			[PropertyAttribute(712, "LABEL_SCR_00000080", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
			public int LLColCnx_SP_BP_bolts_ncol
			{
				get
				{
					return mConnection.LLColCnx_SP_BP_bolts_ncol;
				}
				set
				{
					if (mConnection.LLColCnx_SP_BP_bolts_ncol == value)
						return;

					mConnection.LLColCnx_SP_BP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(712)]
			public bool IsVisibleLLColCnx_SP_BP_bolts_ncol
			{
				get
				{
					return mConnection.IsActive(712);
				}
			}

			/// <summary>
			/// The spacing quantity for id 713 is compared with ==, written and notified in that
			/// order.
			/// </summary>
			[PropertyAttribute(713, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecificationsAttribute("3.0 in")]
			public Quantity LLColCnx_SP_BP_bolts_spaH
			{
				get
				{
					return mConnection.LLColCnx_SP_BP_bolts_spaH;
				}
				set
				{
					if (mConnection.LLColCnx_SP_BP_bolts_spaH == value)
						return;

					mConnection.LLColCnx_SP_BP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(713)]
			public bool IsVisibleLLColCnx_SP_BP_bolts_spaH
			{
				get
				{
					return mConnection.IsActive(713);
				}
			}

			/// <summary>
			/// The spacing quantity for id 714 pairs with id 713 and follows the same pattern.
			/// </summary>
			[PropertyAttribute(714, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecificationsAttribute("3.0 in")]
			public Quantity LLColCnx_SP_BP_bolts_spaV
			{
				get
				{
					return mConnection.LLColCnx_SP_BP_bolts_spaV;
				}
				set
				{
					if (mConnection.LLColCnx_SP_BP_bolts_spaV == value)
						return;

					mConnection.LLColCnx_SP_BP_bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(714)]
			public bool IsVisibleLLColCnx_SP_BP_bolts_spaV
			{
				get
				{
					return mConnection.IsActive(714);
				}
			}

			/// <summary>
			/// The quantity for id 715 passes through to mConnection with no bounds check here.
			/// </summary>
			[PropertyAttribute(715, "LABEL_SCR_00000084", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 11, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecificationsAttribute("2.0 in")]
			public Quantity LLColCnx_SP_BP_Lev
			{
				get
				{
					return mConnection.LLColCnx_SP_BP_Lev;
				}
				set
				{
					if (mConnection.LLColCnx_SP_BP_Lev == value)
						return;

					mConnection.LLColCnx_SP_BP_Lev = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(715)]
			public bool IsVisibleLLColCnx_SP_BP_Lev
			{
				get
				{
					return mConnection.IsActive(715);
				}
			}

			/// <summary>
			/// The quantity for id 716 is handled the same way as id 715.
			/// </summary>
			[PropertyAttribute(716, "LABEL_SCR_00000085", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 12, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecificationsAttribute("2.0 in")]
			public Quantity LLColCnx_SP_BP_Leh
			{
				get
				{
					return mConnection.LLColCnx_SP_BP_Leh;
				}
				set
				{
					if (mConnection.LLColCnx_SP_BP_Leh == value)
						return;

					mConnection.LLColCnx_SP_BP_Leh = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(716)]
			public bool IsVisibleLLColCnx_SP_BP_Leh
			{
				get
				{
					return mConnection.IsActive(716);
				}
			}

			/// <summary>
			/// The quantity for id 717 is forwarded unchanged, and equal values skip the
			/// notification.
			/// </summary>
			[PropertyAttribute(717, "LABEL_SCR_0000017C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 13, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecificationsAttribute("3.0 in")]
			public Quantity LLColCnx_SP_a
			{
				get
				{
					return mConnection.LLColCnx_SP_a;
				}
				set
				{
					if (mConnection.LLColCnx_SP_a == value)
						return;

					mConnection.LLColCnx_SP_a = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(717)]
			public bool IsVisibleLLColCnx_SP_a
			{
				get
				{
					return mConnection.IsActive(717);
				}
			}

			/// <summary>
			/// The weld name for id 718 is a string with no dropdown list in this class.
			/// </summary>
			[PropertyAttribute(718, "LABEL_SCR_0000017D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
			public string LLColCnx_SP_SP_welds_Weld
			{
				get
				{
					return mConnection.LLColCnx_SP_SP_welds_Weld;
				}
				set
				{
					if (mConnection.LLColCnx_SP_SP_welds_Weld == value)
						return;

					mConnection.LLColCnx_SP_SP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(718)]
			public bool IsVisibleLLColCnx_SP_SP_welds_Weld
			{
				get
				{
					return mConnection.IsActive(718);
				}
			}

			/// <summary>
			/// Weld_D is an int rather than a Quantity and has no list or range check here.
			/// </summary>
			[PropertyAttribute(719, "LABEL_SCR_00000172", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
			public int LLColCnx_SP_SP_welds_Weld_D
			{
				get
				{
					return mConnection.LLColCnx_SP_SP_welds_Weld_D;
				}
				set
				{
					if (mConnection.LLColCnx_SP_SP_welds_Weld_D == value)
						return;

					mConnection.LLColCnx_SP_SP_welds_Weld_D = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(719)]
			public bool IsVisibleLLColCnx_SP_SP_welds_Weld_D
			{
				get
				{
					return mConnection.IsActive(719);
				}
			}

			/// <summary>
			/// The eccentricity for id 720 shares its label key with id 726, but the two properties
			/// write different fields of mConnection.
			/// </summary>
			[PropertyAttribute(720, "LABEL_SCR_00000177", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecificationsAttribute("0.0 in")]
			public Quantity LLColCnx_SP_Eccentricity
			{
				get
				{
					return mConnection.LLColCnx_SP_Eccentricity;
				}
				set
				{
					if (mConnection.LLColCnx_SP_Eccentricity == value)
						return;

					mConnection.LLColCnx_SP_Eccentricity = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(720)]
			public bool IsVisibleLLColCnx_SP_Eccentricity
			{
				get
				{
					return mConnection.IsActive(720);
				}
			}

			/// <summary>
			/// The weld name for id 721 is handled the same way as id 718 but writes the DW_BP
			/// field.
			/// </summary>
			[PropertyAttribute(721, "LABEL_SCR_00000038", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
			public string LLColCnx_DW_BP_welds_Weld
			{
				get
				{
					return mConnection.LLColCnx_DW_BP_welds_Weld;
				}
				set
				{
					if (mConnection.LLColCnx_DW_BP_welds_Weld == value)
						return;

					mConnection.LLColCnx_DW_BP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(721)]
			public bool IsVisibleLLColCnx_DW_BP_welds_Weld
			{
				get
				{
					return mConnection.IsActive(721);
				}
			}

			/// <summary>
			/// Weld_D for id 722 is an unchecked int, like id 719.
			/// </summary>
			[PropertyAttribute(722, "LABEL_SCR_0000017E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
			public int LLColCnx_DW_BP_welds_Weld_D
			{
				get
				{
					return mConnection.LLColCnx_DW_BP_welds_Weld_D;
				}
				set
				{
					if (mConnection.LLColCnx_DW_BP_welds_Weld_D == value)
						return;

					mConnection.LLColCnx_DW_BP_welds_Weld_D = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(722)]
			public bool IsVisibleLLColCnx_DW_BP_welds_Weld_D
			{
				get
				{
					return mConnection.IsActive(722);
				}
			}

			/// <summary>
			/// The picker is filled by LLColCnx_CA_AngleArticleContent, which carries the same id
			/// 723. The chosen string is stored as is.
			/// </summary>
			[PropertyAttribute(723, "LABEL_SCR_000000EA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
			public string LLColCnx_CA_Angle
			{
				get
				{
					return mConnection.LLColCnx_CA_Angle;
				}
				set
				{
					if (mConnection.LLColCnx_CA_Angle == value)
						return;

					mConnection.LLColCnx_CA_Angle = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(723)]
			public bool IsVisibleLLColCnx_CA_Angle
			{
				get
				{
					return mConnection.IsActive(723);
				}
			}

			/// <summary>
			/// The picker content comes from LLColCnx_CA_MaterialArticleContent through the shared
			/// id 724.
			/// </summary>
			[PropertyAttribute(724, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 20, Html = "Material", IsLeading = false)]
			public string LLColCnx_CA_Material
			{
				get
				{
					return mConnection.LLColCnx_CA_Material;
				}
				set
				{
					if (mConnection.LLColCnx_CA_Material == value)
						return;

					mConnection.LLColCnx_CA_Material = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(724)]
			public bool IsVisibleLLColCnx_CA_Material
			{
				get
				{
					return mConnection.IsActive(724);
				}
			}

			/// <summary>
			/// A bool property needs no list, and equal values still return early like the other
			/// setters.
			/// </summary>
			[PropertyAttribute(725, "LABEL_SCR_0000017F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
			public bool LLColCnx_CA_LongSideOnSupport
			{
				get
				{
					return mConnection.LLColCnx_CA_LongSideOnSupport;
				}
				set
				{
					if (mConnection.LLColCnx_CA_LongSideOnSupport == value)
						return;

					mConnection.LLColCnx_CA_LongSideOnSupport = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(725)]
			public bool IsVisibleLLColCnx_CA_LongSideOnSupport
			{
				get
				{
					return mConnection.IsActive(725);
				}
			}

			/// <summary>
			/// The eccentricity for id 726 is separate from the single-plate value at id 720.
			/// </summary>
			[PropertyAttribute(726, "LABEL_SCR_00000177", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecificationsAttribute("0.0 in")]
			public Quantity LLColCnx_CA_Eccentricity
			{
				get
				{
					return mConnection.LLColCnx_CA_Eccentricity;
				}
				set
				{
					if (mConnection.LLColCnx_CA_Eccentricity == value)
						return;

					mConnection.LLColCnx_CA_Eccentricity = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(726)]
			public bool IsVisibleLLColCnx_CA_Eccentricity
			{
				get
				{
					return mConnection.IsActive(726);
				}
			}

			/// <summary>
			/// The value is stored as ConnectionTypes and exposed as int, matched against the list
			/// below.
			/// </summary>
			[PropertyAttribute(727, "LABEL_SCR_00000180", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 23, Html = "boltedWelded", IsLeading = false)]
			public int LLColCnx_CA_WeldedToSupport
			{
				get
				{
					return System.Convert.ToInt32(mConnection.LLColCnx_CA_WeldedToSupport);
				}
				set
				{
					// The int is cast to ConnectionTypes before comparing, so it behaves like the
					// other enum-backed setters.
					if (mConnection.LLColCnx_CA_WeldedToSupport == (ConnectionTypes)value)
						return;

					mConnection.LLColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValuesAttribute(727)]
			public DisplayedKeyValuePair<int>[] LLColCnx_CA_WeldedToSupportList
			{
				get
				{
					// Keys start at 1, so the list has no entry for a ConnectionTypes value of 0.
					return new[] {new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000E), new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000F)};
				}
			}

		}
	}
}
