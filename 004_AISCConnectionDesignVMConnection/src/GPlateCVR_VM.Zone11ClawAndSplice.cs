/*
 * Zone 11 of the GPlateCVR_VM view model passes the LLBrace_Claw_* and LLBrace_Splice_* settings
 * straight through to the shared mConnection object, so a property editor can show and edit them.
 * Each setting is tied by one integer id, from 397 to 419, to several attributed members. These
 * are the value property and an IsVisible property that asks mConnection.IsActive with that id.
 * Enum-backed choices also get a PropertyValues list of keyed captions. Reads go directly to
 * mConnection, and writes do nothing when the value is unchanged; otherwise they store the value
 * and call NotifyPropertiesChanged. The file also opens zone 12 with its property groups and its
 * connection, database and article-factory fields.
 */
using System;
using General.Core;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
	public partial class GPlateCVR_VM : IConnectionViewModel
	{
		private partial class GPlateCVR_VM_Zone11 : RegionZoneViewModel
		{
			/// <summary>
			/// The first attribute argument, 397, is the id that PropertyVisible(397) below
			/// repeats, which is how the value and its visibility flag are paired. In this zone
			/// OrderIndex is always the id minus 342, so 397 gives 55 and 419 gives 77.
			/// </summary>
			[PropertyAttribute(397, "LABEL_SCR_00000174", typeof(AISCStrings), OrderIndex = 55, Html = "ClawAngles", IsLeading = false)]
			public bool LLBrace_Claw_LSOGus
			{
				get
				{
					// No value is cached in the view model, so the editor always shows what the
					// connection currently holds.
					return this.mConnection.LLBrace_Claw_LSOGus;
				}
				set
				{
					// Returning early means a write of the same value raises no change
					// notification.
					if (this.mConnection.LLBrace_Claw_LSOGus == value)
					{
						return;
					}
					this.mConnection.LLBrace_Claw_LSOGus = value;
					// The notification is raised only after the connection has stored the new
					// value, and it takes no property name. Handlers that read properties again,
					// including the IsVisible ones, therefore see the updated state.
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(397)]
			public bool IsVisibleLLBrace_Claw_LSOGus
			{
				get
				{
					// The connection decides visibility, not the view model. Passing the same id
					// named in the PropertyVisible attribute keeps this flag in step with the
					// property it controls.
					return this.mConnection.IsActive(397);
				}
			}

			[PropertyAttribute(398, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 56, Html = "BoltsGroup", IsLeading = false)]
			public int LLBrace_Claw_Bolts_nrow
			{
				get
				{
					// The int is returned as stored; the view model applies no range check to the
					// row count.
					return this.mConnection.LLBrace_Claw_Bolts_nrow;
				}
				set
				{
					if (this.mConnection.LLBrace_Claw_Bolts_nrow == value)
					{
						return;
					}
					this.mConnection.LLBrace_Claw_Bolts_nrow = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(398)]
			public bool IsVisibleLLBrace_Claw_Bolts_nrow
			{
				get
				{
					return this.mConnection.IsActive(398);
				}
			}

			/// <summary>
			/// The quantity text "5.5 in" is attached as metadata for the editor. The property's
			/// value itself is the Quantity held by the connection.
			/// </summary>
			[PropertyAttribute(399, "LABEL_SCR_00000175", typeof(AISCStrings), OrderIndex = 57, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("5.5 in")]
			public Bentley.Structural.Units.Quantity LLBrace_Claw_Gage
			{
				get
				{
					return this.mConnection.LLBrace_Claw_Gage;
				}
				set
				{
					// Whether two Quantity values count as equal is decided by the Quantity type's
					// == operator. This view model does not compare units itself.
					if (this.mConnection.LLBrace_Claw_Gage == value)
					{
						return;
					}
					this.mConnection.LLBrace_Claw_Gage = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(399)]
			public bool IsVisibleLLBrace_Claw_Gage
			{
				get
				{
					return this.mConnection.IsActive(399);
				}
			}

			[PropertyAttribute(400, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 58, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Bentley.Structural.Units.Quantity LLBrace_Claw_Bolts_spaV
			{
				get
				{
					return this.mConnection.LLBrace_Claw_Bolts_spaV;
				}
				set
				{
					if (this.mConnection.LLBrace_Claw_Bolts_spaV == value)
					{
						return;
					}
					this.mConnection.LLBrace_Claw_Bolts_spaV = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(400)]
			public bool IsVisibleLLBrace_Claw_Bolts_spaV
			{
				get
				{
					return this.mConnection.IsActive(400);
				}
			}

			[PropertyAttribute(401, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 59, Html = "BoltsGroup", IsLeading = false)]
			public string LLBrace_Claw_Bolts_bolt
			{
				get
				{
					// The bolt is exchanged as a plain string, and any text the editor supplies is
					// stored unchanged.
					return this.mConnection.LLBrace_Claw_Bolts_bolt;
				}
				set
				{
					if (this.mConnection.LLBrace_Claw_Bolts_bolt == value)
					{
						return;
					}
					this.mConnection.LLBrace_Claw_Bolts_bolt = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(401)]
			public bool IsVisibleLLBrace_Claw_Bolts_bolt
			{
				get
				{
					return this.mConnection.IsActive(401);
				}
			}

			[PropertyAttribute(402, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 60, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LLBrace_Claw_Bolts_bolt_HT
			{
				get
				{
					// The connection holds a HoleTypes enum. Convert.ToInt32 turns it into its
					// underlying number so the editor can match it against the integer keys of
					// LLBrace_Claw_Bolts_bolt_HTList.
					return Convert.ToInt32(this.mConnection.LLBrace_Claw_Bolts_bolt_HT);
				}
				set
				{
					// The cast to HoleTypes accepts any integer without checking it. The choices
					// the editor offers come from the list with keys 0 to 3.
					if (this.mConnection.LLBrace_Claw_Bolts_bolt_HT == (HoleTypes)value)
					{
						return;
					}
					this.mConnection.LLBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// PropertyValues(402) attaches this list to the property with id 402. It supplies the
			/// drop-down entries for LLBrace_Claw_Bolts_bolt_HT.
			/// </summary>
			[PropertyValues(402)]
			public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_HTList
			{
				get
				{
					// A new array is built on every read. Each key is the integer that the setter
					// casts to HoleTypes, so choosing the entry with key 2 stores (HoleTypes)2 on
					// the connection. Captions come from AISCStrings.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
						new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
					};
				}
			}

			[PropertyVisible(402)]
			public bool IsVisibleLLBrace_Claw_Bolts_bolt_HT
			{
				get
				{
					return this.mConnection.IsActive(402);
				}
			}

			[PropertyAttribute(403, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 61, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LLBrace_Claw_Bolts_bolt_VertSlot
			{
				get
				{
					// The same enum-to-int round trip as the hole type is used here, with
					// SlotDirection as the stored enum.
					return Convert.ToInt32(this.mConnection.LLBrace_Claw_Bolts_bolt_VertSlot);
				}
				set
				{
					if (this.mConnection.LLBrace_Claw_Bolts_bolt_VertSlot == (SlotDirection)value)
					{
						return;
					}
					this.mConnection.LLBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyValues(403)]
			public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_VertSlotList
			{
				get
				{
					// Only two entries are offered, keys 0 and 1, so the editor lets the user
					// choose between two SlotDirection values.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
					};
				}
			}

			[PropertyVisible(403)]
			public bool IsVisibleLLBrace_Claw_Bolts_bolt_VertSlot
			{
				get
				{
					return this.mConnection.IsActive(403);
				}
			}

			/// <summary>
			/// The label key LABEL_SCR_000000DA is also used by LLBrace_Splice_Leh, so both
			/// properties show the same caption.
			/// </summary>
			[PropertyAttribute(404, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 62, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("1.5 in")]
			public Bentley.Structural.Units.Quantity LLBrace_Claw_Leh
			{
				get
				{
					return this.mConnection.LLBrace_Claw_Leh;
				}
				set
				{
					if (this.mConnection.LLBrace_Claw_Leh == value)
					{
						return;
					}
					this.mConnection.LLBrace_Claw_Leh = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(404)]
			public bool IsVisibleLLBrace_Claw_Leh
			{
				get
				{
					return this.mConnection.IsActive(404);
				}
			}

			/// <summary>
			/// The quantity text is "1.5 in", the same as for LLBrace_Claw_Leh. The label key
			/// differs from the one LLBrace_Splice_Lev uses.
			/// </summary>
			[PropertyAttribute(405, "LABEL_SCR_00000176", typeof(AISCStrings), OrderIndex = 63, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("1.5 in")]
			public Bentley.Structural.Units.Quantity LLBrace_Claw_Lev
			{
				get
				{
					return this.mConnection.LLBrace_Claw_Lev;
				}
				set
				{
					if (this.mConnection.LLBrace_Claw_Lev == value)
					{
						return;
					}
					this.mConnection.LLBrace_Claw_Lev = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(405)]
			public bool IsVisibleLLBrace_Claw_Lev
			{
				get
				{
					return this.mConnection.IsActive(405);
				}
			}

			/// <summary>
			/// The label key LABEL_SCR_00000177 is shared with LLBrace_Splice_Ecc. Both
			/// eccentricity-style entries carry the quantity text "0.0 in".
			/// </summary>
			[PropertyAttribute(406, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 64, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecifications("0.0 in")]
			public Bentley.Structural.Units.Quantity LLBrace_Claw_Ecc
			{
				get
				{
					return this.mConnection.LLBrace_Claw_Ecc;
				}
				set
				{
					if (this.mConnection.LLBrace_Claw_Ecc == value)
					{
						return;
					}
					this.mConnection.LLBrace_Claw_Ecc = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(406)]
			public bool IsVisibleLLBrace_Claw_Ecc
			{
				get
				{
					return this.mConnection.IsActive(406);
				}
			}

			/// <summary>
			/// OrderIndex 65 starts the run of LLBrace_Splice_* properties, which continues to 77.
			/// Zone 12's property groups use the same span, 65 to 77, for their last group.
			/// </summary>
			[PropertyAttribute(407, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 65, Html = "Material", IsLeading = false)]
			public string LLBrace_Splice_Material
			{
				get
				{
					return this.mConnection.LLBrace_Splice_Material;
				}
				set
				{
					if (this.mConnection.LLBrace_Splice_Material == value)
					{
						return;
					}
					this.mConnection.LLBrace_Splice_Material = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(407)]
			public bool IsVisibleLLBrace_Splice_Material
			{
				get
				{
					return this.mConnection.IsActive(407);
				}
			}

			/// <summary>
			/// This property has the same label key as LLBrace_Claw_Bolts_bolt, but its Html value
			/// is "Bolt" rather than "BoltsGroup".
			/// </summary>
			[PropertyAttribute(408, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 66, Html = "Bolt", IsLeading = false)]
			public string LLBrace_Splice_Bolts_bolt
			{
				get
				{
					return this.mConnection.LLBrace_Splice_Bolts_bolt;
				}
				set
				{
					if (this.mConnection.LLBrace_Splice_Bolts_bolt == value)
					{
						return;
					}
					this.mConnection.LLBrace_Splice_Bolts_bolt = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(408)]
			public bool IsVisibleLLBrace_Splice_Bolts_bolt
			{
				get
				{
					return this.mConnection.IsActive(408);
				}
			}

			[PropertyAttribute(409, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 67, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LLBrace_Splice_Bolts_bolt_HT
			{
				get
				{
					// The splice bolt hole type follows the same HoleTypes-to-int conversion as
					// the claw bolt hole type at id 402.
					return Convert.ToInt32(this.mConnection.LLBrace_Splice_Bolts_bolt_HT);
				}
				set
				{
					if (this.mConnection.LLBrace_Splice_Bolts_bolt_HT == (HoleTypes)value)
					{
						return;
					}
					this.mConnection.LLBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyValues(409)]
			public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_HTList
			{
				get
				{
					// This list repeats the four claw hole-type entries with keys 0 to 3. Changing
					// the captions or keys in one list does not change the other.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
						new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
					};
				}
			}

			[PropertyVisible(409)]
			public bool IsVisibleLLBrace_Splice_Bolts_bolt_HT
			{
				get
				{
					return this.mConnection.IsActive(409);
				}
			}

			[PropertyAttribute(410, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 68, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LLBrace_Splice_Bolts_bolt_VertSlot
			{
				get
				{
					return Convert.ToInt32(this.mConnection.LLBrace_Splice_Bolts_bolt_VertSlot);
				}
				set
				{
					if (this.mConnection.LLBrace_Splice_Bolts_bolt_VertSlot == (SlotDirection)value)
					{
						return;
					}
					this.mConnection.LLBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyValues(410)]
			public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_VertSlotList
			{
				get
				{
					// This list matches the two-entry claw slot list, so both bolt groups offer
					// the same two slot choices.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
					};
				}
			}

			[PropertyVisible(410)]
			public bool IsVisibleLLBrace_Splice_Bolts_bolt_VertSlot
			{
				get
				{
					return this.mConnection.IsActive(410);
				}
			}

			/// <summary>
			/// Column and row counts are stored as given, with no lower bound here. A value of 0 or
			/// less passes straight to the connection.
			/// </summary>
			[PropertyAttribute(411, "LABEL_SCR_00000178", typeof(AISCStrings), OrderIndex = 69, Html = "BoltsGroup", IsLeading = false)]
			public int LLBrace_Splice_Bolts_ncol
			{
				get
				{
					return this.mConnection.LLBrace_Splice_Bolts_ncol;
				}
				set
				{
					if (this.mConnection.LLBrace_Splice_Bolts_ncol == value)
					{
						return;
					}
					this.mConnection.LLBrace_Splice_Bolts_ncol = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(411)]
			public bool IsVisibleLLBrace_Splice_Bolts_ncol
			{
				get
				{
					return this.mConnection.IsActive(411);
				}
			}

			[PropertyAttribute(412, "LABEL_SCR_00000179", typeof(AISCStrings), OrderIndex = 70, Html = "BoltsGroup", IsLeading = false)]
			public int LLBrace_Splice_Bolts_nrow
			{
				get
				{
					return this.mConnection.LLBrace_Splice_Bolts_nrow;
				}
				set
				{
					if (this.mConnection.LLBrace_Splice_Bolts_nrow == value)
					{
						return;
					}
					this.mConnection.LLBrace_Splice_Bolts_nrow = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(412)]
			public bool IsVisibleLLBrace_Splice_Bolts_nrow
			{
				get
				{
					return this.mConnection.IsActive(412);
				}
			}

			/// <summary>
			/// The quantity texts for horizontal and vertical splice spacing are both "3.0 in". The
			/// vertical spacing's label key matches that of LLBrace_Claw_Bolts_spaV.
			/// </summary>
			[PropertyAttribute(413, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 71, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Bentley.Structural.Units.Quantity LLBrace_Splice_Bolts_spaH
			{
				get
				{
					return this.mConnection.LLBrace_Splice_Bolts_spaH;
				}
				set
				{
					if (this.mConnection.LLBrace_Splice_Bolts_spaH == value)
					{
						return;
					}
					this.mConnection.LLBrace_Splice_Bolts_spaH = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(413)]
			public bool IsVisibleLLBrace_Splice_Bolts_spaH
			{
				get
				{
					return this.mConnection.IsActive(413);
				}
			}

			[PropertyAttribute(414, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 72, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Bentley.Structural.Units.Quantity LLBrace_Splice_Bolts_spaV
			{
				get
				{
					return this.mConnection.LLBrace_Splice_Bolts_spaV;
				}
				set
				{
					if (this.mConnection.LLBrace_Splice_Bolts_spaV == value)
					{
						return;
					}
					this.mConnection.LLBrace_Splice_Bolts_spaV = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(414)]
			public bool IsVisibleLLBrace_Splice_Bolts_spaV
			{
				get
				{
					return this.mConnection.IsActive(414);
				}
			}

			/// <summary>
			/// The quantity text is "1.25 in", smaller than the "1.5 in" on the claw's
			/// LLBrace_Claw_Leh.
			/// </summary>
			[PropertyAttribute(415, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 73, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("1.25 in")]
			public Bentley.Structural.Units.Quantity LLBrace_Splice_Leh
			{
				get
				{
					return this.mConnection.LLBrace_Splice_Leh;
				}
				set
				{
					if (this.mConnection.LLBrace_Splice_Leh == value)
					{
						return;
					}
					this.mConnection.LLBrace_Splice_Leh = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(415)]
			public bool IsVisibleLLBrace_Splice_Leh
			{
				get
				{
					return this.mConnection.IsActive(415);
				}
			}

			[PropertyAttribute(416, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 74, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("1.25 in")]
			public Bentley.Structural.Units.Quantity LLBrace_Splice_Lev
			{
				get
				{
					return this.mConnection.LLBrace_Splice_Lev;
				}
				set
				{
					if (this.mConnection.LLBrace_Splice_Lev == value)
					{
						return;
					}
					this.mConnection.LLBrace_Splice_Lev = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(416)]
			public bool IsVisibleLLBrace_Splice_Lev
			{
				get
				{
					return this.mConnection.IsActive(416);
				}
			}

			/// <summary>
			/// The quantity text is "0.375 in". Html "GussetSplices" is shared with
			/// LLBrace_Splice_Double below.
			/// </summary>
			[PropertyAttribute(417, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 75, Html = "GussetSplices", IsLeading = false)]
			[QuantitySpecifications("0.375 in")]
			public Bentley.Structural.Units.Quantity LLBrace_Splice_t
			{
				get
				{
					return this.mConnection.LLBrace_Splice_t;
				}
				set
				{
					if (this.mConnection.LLBrace_Splice_t == value)
					{
						return;
					}
					this.mConnection.LLBrace_Splice_t = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(417)]
			public bool IsVisibleLLBrace_Splice_t
			{
				get
				{
					return this.mConnection.IsActive(417);
				}
			}

			/// <summary>
			/// A boolean toggle that follows the same guard-store-notify pattern as the other
			/// setters. Toggling it may change which ids IsActive reports, and the editor learns of
			/// that through the notification.
			/// </summary>
			[PropertyAttribute(418, "LABEL_SCR_000000CF", typeof(AISCStrings), OrderIndex = 76, Html = "GussetSplices", IsLeading = false)]
			public bool LLBrace_Splice_Double
			{
				get
				{
					return this.mConnection.LLBrace_Splice_Double;
				}
				set
				{
					if (this.mConnection.LLBrace_Splice_Double == value)
					{
						return;
					}
					this.mConnection.LLBrace_Splice_Double = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(418)]
			public bool IsVisibleLLBrace_Splice_Double
			{
				get
				{
					return this.mConnection.IsActive(418);
				}
			}

			/// <summary>
			/// OrderIndex 77 is the last index in this zone and the end of the highest property
			/// group declared on zone 12.
			/// </summary>
			[PropertyAttribute(419, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 77, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecifications("0.0 in")]
			public Bentley.Structural.Units.Quantity LLBrace_Splice_Ecc
			{
				get
				{
					return this.mConnection.LLBrace_Splice_Ecc;
				}
				set
				{
					if (this.mConnection.LLBrace_Splice_Ecc == value)
					{
						return;
					}
					this.mConnection.LLBrace_Splice_Ecc = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(419)]
			public bool IsVisibleLLBrace_Splice_Ecc
			{
				get
				{
					return this.mConnection.IsActive(419);
				}
			}
		}

		[PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 0)]
		[PropertyGroup("LABEL_SCR_0000018C", typeof(AISCStrings), 1, 5)]
		[PropertyGroup("LABEL_SCR_000001B0", typeof(AISCStrings), 6, 52)]
		[PropertyGroup("LABEL_SCR_0000018D", typeof(AISCStrings), 53, 64)]
		[PropertyGroup("LABEL_SCR_0000018E", typeof(AISCStrings), 65, 77)]
		private partial class GPlateCVR_VM_Zone12 : RegionZoneViewModel
		{
			/// <summary>
			/// The five PropertyGroup spans above run consecutively from 0 to 77 without overlap:
			/// 0–0, 1–5, 6–52, 53–64 and 65–77. Being readonly, mConnection and mDatabase can be
			/// assigned only in a constructor or initializer of this class, while the article
			/// factories below stay writable.
			/// </summary>
			private readonly IGPlateCVR mConnection;

			private readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// Zone 12 holds fifteen factories, each typed by an article class and its matching
			/// filter. Four use Weld/WeldFilter, three Bolt/BoltFilter, six Material/MaterialFilter
			/// and two Section/SectionFilter.
			/// </summary>
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_ReinforcementWeld;

			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_DC_Bolts_bolt;

			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_TieRod_PlateMaterial;

			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_TieRod_Weld;

			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_Weld;

			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial;

			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_DC_EndTeeSection;

			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_EndPlateMaterial;

			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_CoverPlatesMaterial;

			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_EndWeld;

			/// <summary>
			/// The claw and splice factories mirror zone 11's LLBrace claw and splice settings,
			/// under the LRBrace prefix.
			/// </summary>
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_Claw_Angle;

			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Claw_Material;

			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_Claw_Bolts_bolt;

			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Splice_Material;

			/// <summary>
			/// This is the last factory field. It uses the Bolt/BoltFilter pair, like the other two
			/// bolt factories declared above.
			/// </summary>
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_Splice_Bolts_bolt;
		}
	}
}
