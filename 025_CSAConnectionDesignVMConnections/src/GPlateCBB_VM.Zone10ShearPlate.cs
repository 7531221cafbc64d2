/*
 * Exposes one zone of a beam-to-column connection to a property editor: bolt hole types, slot
 * directions, bolt rows and columns, spacings, edge distances, welds, plate thickness, material,
 * eccentricity and end plate type. Each property reads and writes `mConnection` directly, and its
 * setter returns early when nothing changed; otherwise it stores the value and calls
 * `NotifyPropertiesChanged`. A numeric id in each `PropertyAttribute` ties together the property,
 * its optional `PropertyValues` dropdown list and its `PropertyVisible` flag. Each flag asks
 * `mConnection.IsActive` with that id, so the connection model decides which rows appear.
 * Enum-backed values are exposed as `int` and cast in both directions, so dropdown keys must match
 * the enums' numeric values.
 */
using CSAConnectionDesign;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Connections;
using SteelFrameConnectionElements;
using ConnectionDesignFramework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using System;
using Bentley.Structural.Units;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            #region Properties of LColCnx_CA_BP_bolts and Zone10 tab

            #region bolt
			/// <summary>
			/// Dropdown choices for the property registered under id 181; the editor pairs the list
			/// with that property through the shared id. Keys 0 to 3 are the numbers the editor
			/// writes back when a caption is picked, so they must stay in step with the values that
			/// property accepts.
			/// </summary>
			[PropertyValues(181)]
			public DisplayedKeyValuePair<int>[] LColCnx_CA_BP_bolts_bolt_HTList => new[]
				{
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F),
				};

			/// <summary>
			/// Visibility comes from the connection model through `IsActive(181)`, so this view
			/// model keeps no visibility state of its own and reflects whatever the model reports
			/// at the time it is read.
			/// </summary>
			[PropertyVisible(181)]
			public bool IsVisibleLColCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive(181);
			#endregion

			#region LColCnx_CA_BP_bolts_bolt_VertSlot
			/// <summary>
			/// Slot direction is exposed as an `int` so the editor can bind it to the two-entry
			/// list under id 182. `OrderIndex` in this zone is always the id minus 160, from 22
			/// here to 47 for the end plate type, which keeps the editor rows in id order.
			/// </summary>
			[PropertyAttribute(182, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 22, Html = "HoleSlotAllCodes")]
			public int LColCnx_CA_BP_bolts_bolt_VertSlot
			{
				// `Convert.ToInt32` returns the enum's underlying number. For example, a stored
				// direction whose number is 1 reads as 1, which selects key 1 in the list below.
				get { return Convert.ToInt32(mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot); }
				set
				{
					// Comparing as `int` before casting means re-selecting the current entry
					// writes nothing and raises no notification.
					if ((int)mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot == value) return;
					// The cast to `SlotDirection` accepts any integer, so the value stored is
					// exactly the key chosen from the list; only keys 0 and 1 are offered.
					mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
					// Notification follows the write, so any handler that reads the model back,
					// such as the visibility flags, sees the new value.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Keys 0 and 1 are cast by the setter above into `SlotDirection`; the order of entries
			/// sets only the display order, while the key sets the stored value.
			/// </summary>
			[PropertyValues(182)]
			public DisplayedKeyValuePair<int>[] LColCnx_CA_BP_bolts_bolt_VertSlotList => new[]
				{
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068),
				};

			[PropertyVisible(182)]
			public bool IsVisibleLColCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive(182);
			#endregion

			#region LColCnx_CA_BP_bolts_nrow
			/// <summary>
			/// The row count passes to the model unchanged; no bounds are applied here, so zero or
			/// negative counts reach `mConnection` exactly as entered.
			/// </summary>
			[PropertyAttribute(183, "LABEL_SER_00000025", typeof(CSAStrings), OrderIndex = 23, Html = "BoltsGroupAS")]
			public int LColCnx_CA_BP_bolts_nrow
			{
				get { return mConnection.LColCnx_CA_BP_bolts_nrow; }
				set
				{
					// The early return keeps notifications for real changes only.
					if (mConnection.LColCnx_CA_BP_bolts_nrow == value) return;
					mConnection.LColCnx_CA_BP_bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(183)]
			public bool IsVisibleLColCnx_CA_BP_bolts_nrow => mConnection.IsActive(183);
			#endregion

			#region LColCnx_CA_BP_bolts_ncol
			/// <summary>
			/// The column count shares the label key `LABEL_DEP_00000113` with the shear plate
			/// column count at id 198, so both rows carry the same caption.
			/// </summary>
			[PropertyAttribute(184, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 24, Html = "BoltsGroupAS")]
			public int LColCnx_CA_BP_bolts_ncol
			{
				get { return mConnection.LColCnx_CA_BP_bolts_ncol; }
				set
				{
					if (mConnection.LColCnx_CA_BP_bolts_ncol == value) return;
					mConnection.LColCnx_CA_BP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(184)]
			public bool IsVisibleLColCnx_CA_BP_bolts_ncol => mConnection.IsActive(184);
			#endregion

			#region LColCnx_CA_BP_bolts_spaH
			/// <summary>
			/// The horizontal spacing is a `Quantity`; the setter's equality test uses the
			/// `Quantity` type's own `==`, so that operator decides what counts as unchanged. The
			/// attribute attaches the specification string "70.0 mm".
			/// </summary>
			[PropertyAttribute(185, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 25, Html = "BoltsGroupAS")]
            [QuantitySpecifications("70.0 mm")]
			public Quantity LColCnx_CA_BP_bolts_spaH
			{
				get { return mConnection.LColCnx_CA_BP_bolts_spaH; }
				set
				{
					if (mConnection.LColCnx_CA_BP_bolts_spaH == value) return;
					mConnection.LColCnx_CA_BP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(185)]
			public bool IsVisibleLColCnx_CA_BP_bolts_spaH => mConnection.IsActive(185);
			#endregion

			#region LColCnx_CA_BP_bolts_spaV
			/// <summary>
			/// The vertical spacing follows the same pass-through pattern as the horizontal spacing
			/// above, with the same "70.0 mm" specification string.
			/// </summary>
			[PropertyAttribute(186, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 26, Html = "BoltsGroupAS")]
            [QuantitySpecifications("70.0 mm")]
			public Quantity LColCnx_CA_BP_bolts_spaV
			{
				get { return mConnection.LColCnx_CA_BP_bolts_spaV; }
				set
				{
					if (mConnection.LColCnx_CA_BP_bolts_spaV == value) return;
					mConnection.LColCnx_CA_BP_bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(186)]
			public bool IsVisibleLColCnx_CA_BP_bolts_spaV => mConnection.IsActive(186);
			#endregion

			#region LColCnx_CA_BP_Leh
			/// <summary>
			/// The horizontal edge distance carries the specification string "35.0 mm" and sits in
			/// the same `BoltsGroupAS` Html group as the spacings and counts.
			/// </summary>
			[PropertyAttribute(187, "LABEL_SER_0000002C", typeof(CSAStrings), OrderIndex = 27, Html = "BoltsGroupAS")]
            [QuantitySpecifications("35.0 mm")]
			public Quantity LColCnx_CA_BP_Leh
			{
				get { return mConnection.LColCnx_CA_BP_Leh; }
				set
				{
					if (mConnection.LColCnx_CA_BP_Leh == value) return;
					mConnection.LColCnx_CA_BP_Leh = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(187)]
			public bool IsVisibleLColCnx_CA_BP_Leh => mConnection.IsActive(187);
			#endregion

			#region LColCnx_CA_BP_Lev
			/// <summary>
			/// The vertical edge distance follows the same pattern as the horizontal one above.
			/// </summary>
			[PropertyAttribute(188, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 28, Html = "BoltsGroupAS")]
            [QuantitySpecifications("35.0 mm")]
			public Quantity LColCnx_CA_BP_Lev
			{
				get { return mConnection.LColCnx_CA_BP_Lev; }
				set
				{
					if (mConnection.LColCnx_CA_BP_Lev == value) return;
					mConnection.LColCnx_CA_BP_Lev = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(188)]
			public bool IsVisibleLColCnx_CA_BP_Lev => mConnection.IsActive(188);
			#endregion

			#region LColCnx_CA_BP_welds_Weld
			/// <summary>
			/// The weld is held as free text, and the model receives the string as entered. String
			/// `==` compares contents and handles null, so a change from or to null still counts as
			/// a change and is stored and notified.
			/// </summary>
			[PropertyAttribute(189, "LABEL_SER_0000002D", typeof(CSAStrings), OrderIndex = 29, Html = "FilletWeldsCSA")]
			public string LColCnx_CA_BP_welds_Weld
			{
				get { return mConnection.LColCnx_CA_BP_welds_Weld; }
				set
				{
					if (mConnection.LColCnx_CA_BP_welds_Weld == value) return;
					mConnection.LColCnx_CA_BP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(189)]
			public bool IsVisibleLColCnx_CA_BP_welds_Weld => mConnection.IsActive(189);
			#endregion

			#region LColCnx_CA_BP_welds_Weld_Size
			/// <summary>
			/// The weld size carries the specification string "3.0 mm"; like every `Quantity` here,
			/// it is stored without range checks in this class.
			/// </summary>
			[PropertyAttribute(190, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 30, Html = "FilletWeldsCSA")]
            [QuantitySpecifications("3.0 mm")]
			public Quantity LColCnx_CA_BP_welds_Weld_Size
			{
				get { return mConnection.LColCnx_CA_BP_welds_Weld_Size; }
				set
				{
					if (mConnection.LColCnx_CA_BP_welds_Weld_Size == value) return;
					mConnection.LColCnx_CA_BP_welds_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(190)]
			public bool IsVisibleLColCnx_CA_BP_welds_Weld_Size => mConnection.IsActive(190);
			#endregion

			#region LColCnx_CA_SP_L
			/// <summary>
			/// This length row uses the Html key `LengthCnx` rather than the bolt or weld keys of
			/// its neighbours; the key is passed to the attribute exactly as written.
			/// </summary>
			[PropertyAttribute(191, "LABEL_SER_0000002E", typeof(CSAStrings), OrderIndex = 31, Html = "LengthCnx")]
            [QuantitySpecifications("200.0 mm")]
			public Quantity LColCnx_CA_SP_L
			{
				get { return mConnection.LColCnx_CA_SP_L; }
				set
				{
					if (mConnection.LColCnx_CA_SP_L == value) return;
					mConnection.LColCnx_CA_SP_L = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(191)]
			public bool IsVisibleLColCnx_CA_SP_L => mConnection.IsActive(191);
			#endregion

			#region LColCnx_SP_tp
			/// <summary>
			/// The plate thickness carries the specification string "6.0 mm" and opens the run of
			/// rows grouped under the `ShearPlateCSA` Html key.
			/// </summary>
			[PropertyAttribute(192, "LABEL_SER_00000060", typeof(CSAStrings), OrderIndex = 32, Html = "ShearPlateCSA")]
            [QuantitySpecifications("6.0 mm")]
			public Quantity LColCnx_SP_tp
			{
				get { return mConnection.LColCnx_SP_tp; }
				set
				{
					if (mConnection.LColCnx_SP_tp == value) return;
					mConnection.LColCnx_SP_tp = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(192)]
			public bool IsVisibleLColCnx_SP_tp => mConnection.IsActive(192);
			#endregion

			#region LColCnx_SP_Material
			/// <summary>
			/// The material is a plain string written straight to the model; no list of allowed
			/// materials is offered from this class.
			/// </summary>
			[PropertyAttribute(193, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 33, Html = "MaterialCSA")]
			public string LColCnx_SP_Material
			{
				get { return mConnection.LColCnx_SP_Material; }
				set
				{
					if (mConnection.LColCnx_SP_Material == value) return;
					mConnection.LColCnx_SP_Material = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(193)]
			public bool IsVisibleLColCnx_SP_Material => mConnection.IsActive(193);
			#endregion

			#region LColCnx_SP_BP_bolts_bolt
			/// <summary>
			/// The bolt designation is a plain string, compared by content before it is stored.
			/// </summary>
			[PropertyAttribute(194, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 34, Html = "BoltsCSA")]
			public string LColCnx_SP_BP_bolts_bolt
			{
				get { return mConnection.LColCnx_SP_BP_bolts_bolt; }
				set
				{
					if (mConnection.LColCnx_SP_BP_bolts_bolt == value) return;
					mConnection.LColCnx_SP_BP_bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(194)]
			public bool IsVisibleLColCnx_SP_BP_bolts_bolt => mConnection.IsActive(194);
			#endregion

			#region LColCnx_SP_BP_bolts_bolt_HT
			/// <summary>
			/// The hole type is exposed as `int` and cast to `HoleTypes`. The list under id 195
			/// offers the same four captions with keys 0 to 3 as the list under id 181.
			/// </summary>
			[PropertyAttribute(195, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 35, Html = "HoleSlotAllCodes")]
			public int LColCnx_SP_BP_bolts_bolt_HT
			{
				// As with slot direction, reading converts the stored `HoleTypes` to its
				// underlying number so it matches a list key.
				get { return Convert.ToInt32(mConnection.LColCnx_SP_BP_bolts_bolt_HT); }
				set
				{
					if ((int)mConnection.LColCnx_SP_BP_bolts_bolt_HT == value) return;
					// The chosen key is cast directly into `HoleTypes`; keys 0 to 3 in the list
					// below are the only values offered.
					mConnection.LColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(195)]
			public DisplayedKeyValuePair<int>[] LColCnx_SP_BP_bolts_bolt_HTList => new[]
				{
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F),
				};

			[PropertyVisible(195)]
			public bool IsVisibleLColCnx_SP_BP_bolts_bolt_HT => mConnection.IsActive(195);
			#endregion

			#region LColCnx_SP_BP_bolts_bolt_VertSlot
			/// <summary>
			/// This slot direction mirrors the property at id 182 for the shear plate bolts, with
			/// the same two-entry list and the same int-to-`SlotDirection` casts.
			/// </summary>
			[PropertyAttribute(196, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 36, Html = "HoleSlotAllCodes")]
			public int LColCnx_SP_BP_bolts_bolt_VertSlot
			{
				get { return Convert.ToInt32(mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot); }
				set
				{
					if ((int)mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot == value) return;
					mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(196)]
			public DisplayedKeyValuePair<int>[] LColCnx_SP_BP_bolts_bolt_VertSlotList => new[]
				{
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068),
				};

			[PropertyVisible(196)]
			public bool IsVisibleLColCnx_SP_BP_bolts_bolt_VertSlot => mConnection.IsActive(196);
			#endregion

			#region LColCnx_SP_BP_bolts_nrow
			/// <summary>
			/// The shear plate row count uses a different label key from the row count at id 183,
			/// so the two rows can be captioned differently.
			/// </summary>
			[PropertyAttribute(197, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 37, Html = "ShearPlateCSA")]
			public int LColCnx_SP_BP_bolts_nrow
			{
				get { return mConnection.LColCnx_SP_BP_bolts_nrow; }
				set
				{
					if (mConnection.LColCnx_SP_BP_bolts_nrow == value) return;
					mConnection.LColCnx_SP_BP_bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(197)]
			public bool IsVisibleLColCnx_SP_BP_bolts_nrow => mConnection.IsActive(197);
			#endregion

			#region LColCnx_SP_BP_bolts_ncol
			/// <summary>
			/// The column count is passed through with no bounds; the early return in the setter
			/// only suppresses writes of an unchanged number.
			/// </summary>
			[PropertyAttribute(198, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 38, Html = "ShearPlateCSA")]
			public int LColCnx_SP_BP_bolts_ncol
			{
				get { return mConnection.LColCnx_SP_BP_bolts_ncol; }
				set
				{
					if (mConnection.LColCnx_SP_BP_bolts_ncol == value) return;
					mConnection.LColCnx_SP_BP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(198)]
			public bool IsVisibleLColCnx_SP_BP_bolts_ncol => mConnection.IsActive(198);
			#endregion

			#region LColCnx_SP_BP_bolts_spaH
			/// <summary>
			/// The horizontal bolt spacing on the shear plate uses the "70.0 mm" specification
			/// string, like the spacings at ids 185 and 186.
			/// </summary>
			[PropertyAttribute(199, "LABEL_DEP_00000154", typeof(CSAStrings), OrderIndex = 39, Html = "ShearPlateCSA")]
            [QuantitySpecifications("70.0 mm")]
			public Quantity LColCnx_SP_BP_bolts_spaH
			{
				get { return mConnection.LColCnx_SP_BP_bolts_spaH; }
				set
				{
					if (mConnection.LColCnx_SP_BP_bolts_spaH == value) return;
					mConnection.LColCnx_SP_BP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(199)]
			public bool IsVisibleLColCnx_SP_BP_bolts_spaH => mConnection.IsActive(199);
			#endregion

			#region LColCnx_SP_BP_bolts_spaV
			/// <summary>
			/// The vertical bolt spacing is handled the same way as the horizontal spacing above,
			/// under id 200.
			/// </summary>
			[PropertyAttribute(200, "LABEL_DEP_00000155", typeof(CSAStrings), OrderIndex = 40, Html = "ShearPlateCSA")]
            [QuantitySpecifications("70.0 mm")]
			public Quantity LColCnx_SP_BP_bolts_spaV
			{
				get { return mConnection.LColCnx_SP_BP_bolts_spaV; }
				set
				{
					if (mConnection.LColCnx_SP_BP_bolts_spaV == value) return;
					mConnection.LColCnx_SP_BP_bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(200)]
			public bool IsVisibleLColCnx_SP_BP_bolts_spaV => mConnection.IsActive(200);
			#endregion

			#region LColCnx_SP_BP_Lev
			/// <summary>
			/// Lev comes before Leh here, while the ids 187 and 188 above list Leh first;
			/// `OrderIndex` follows the ids, so the editor shows them in this order.
			/// </summary>
			[PropertyAttribute(201, "LABEL_SER_00000061", typeof(CSAStrings), OrderIndex = 41, Html = "ShearPlateCSA")]
            [QuantitySpecifications("35.0 mm")]
			public Quantity LColCnx_SP_BP_Lev
			{
				get { return mConnection.LColCnx_SP_BP_Lev; }
				set
				{
					if (mConnection.LColCnx_SP_BP_Lev == value) return;
					mConnection.LColCnx_SP_BP_Lev = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(201)]
			public bool IsVisibleLColCnx_SP_BP_Lev => mConnection.IsActive(201);
			#endregion

			#region LColCnx_SP_BP_Leh
			/// <summary>
			/// The horizontal edge distance for the shear plate bolts carries the "35.0 mm"
			/// specification string, like id 187.
			/// </summary>
			[PropertyAttribute(202, "LABEL_SER_00000062", typeof(CSAStrings), OrderIndex = 42, Html = "ShearPlateCSA")]
            [QuantitySpecifications("35.0 mm")]
			public Quantity LColCnx_SP_BP_Leh
			{
				get { return mConnection.LColCnx_SP_BP_Leh; }
				set
				{
					if (mConnection.LColCnx_SP_BP_Leh == value) return;
					mConnection.LColCnx_SP_BP_Leh = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(202)]
			public bool IsVisibleLColCnx_SP_BP_Leh => mConnection.IsActive(202);
			#endregion

			#region LColCnx_SP_a
			/// <summary>
			/// This distance shares the "70.0 mm" specification string with the spacings and is
			/// passed straight through to the model.
			/// </summary>
			[PropertyAttribute(203, "LABEL_DEP_00000152", typeof(CSAStrings), OrderIndex = 43, Html = "ShearPlateCSA")]
            [QuantitySpecifications("70.0 mm")]
			public Quantity LColCnx_SP_a
			{
				get { return mConnection.LColCnx_SP_a; }
				set
				{
					if (mConnection.LColCnx_SP_a == value) return;
					mConnection.LColCnx_SP_a = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(203)]
			public bool IsVisibleLColCnx_SP_a => mConnection.IsActive(203);
			#endregion

			#region LColCnx_SP_SP_welds_Weld
			/// <summary>
			/// The shear plate weld is free text, like id 189, but uses its own label key.
			/// </summary>
			[PropertyAttribute(204, "LABEL_DEP_00000045", typeof(CSAStrings), OrderIndex = 44, Html = "FilletWeldsCSA")]
			public string LColCnx_SP_SP_welds_Weld
			{
				get { return mConnection.LColCnx_SP_SP_welds_Weld; }
				set
				{
					if (mConnection.LColCnx_SP_SP_welds_Weld == value) return;
					mConnection.LColCnx_SP_SP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(204)]
			public bool IsVisibleLColCnx_SP_SP_welds_Weld => mConnection.IsActive(204);
			#endregion

			#region LColCnx_SP_SP_welds_Weld_Size
			/// <summary>
			/// The weld size uses "3.0 mm" and its own label key, distinct from id 190.
			/// </summary>
			[PropertyAttribute(205, "LABEL_DEP_00000158", typeof(CSAStrings), OrderIndex = 45, Html = "FilletWeldsCSA")]
            [QuantitySpecifications("3.0 mm")]
			public Quantity LColCnx_SP_SP_welds_Weld_Size
			{
				get { return mConnection.LColCnx_SP_SP_welds_Weld_Size; }
				set
				{
					if (mConnection.LColCnx_SP_SP_welds_Weld_Size == value) return;
					mConnection.LColCnx_SP_SP_welds_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(205)]
			public bool IsVisibleLColCnx_SP_SP_welds_Weld_Size => mConnection.IsActive(205);
			#endregion

			#region LColCnx_SP_Eccentricity
			/// <summary>
			/// The eccentricity carries the specification string "0.0 mm" and the Html key
			/// `ConnEccCBB`; zero is a valid value and is stored like any other.
			/// </summary>
			[PropertyAttribute(206, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 46, Html = "ConnEccCBB")]
            [QuantitySpecifications("0.0 mm")]
			public Quantity LColCnx_SP_Eccentricity
			{
				get { return mConnection.LColCnx_SP_Eccentricity; }
				set
				{
					if (mConnection.LColCnx_SP_Eccentricity == value) return;
					mConnection.LColCnx_SP_Eccentricity = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(206)]
			public bool IsVisibleLColCnx_SP_Eccentricity => mConnection.IsActive(206);
			#endregion

			#region LeftColumnBEPlateType
			/// <summary>
			/// The end plate configuration is exposed as `int` and cast to
			/// `ExtendedPlateConfiguration`, using the same compare-then-cast pattern as the hole
			/// and slot properties.
			/// </summary>
			[PropertyAttribute(207, "LABEL_SER_0000002F", typeof(CSAStrings), OrderIndex = 47, Html = "BoltedEndPlateCSA")]
			public int LeftColumnBEPlateType
			{
				get { return Convert.ToInt32(mConnection.LeftColumnBEPlateType); }
				set
				{
					if ((int)mConnection.LeftColumnBEPlateType == value) return;
					mConnection.LeftColumnBEPlateType = (ExtendedPlateConfiguration)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Keys 0 to 3 run in order, but the caption string ids do not, so changing a key
			/// changes the stored configuration, while moving an entry changes only where it is
			/// listed.
			/// </summary>
			[PropertyValues(207)]
			public DisplayedKeyValuePair<int>[] LeftColumnBEPlateTypeList => new[]
				{
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_SER_00000008),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000010),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_0000000B),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_0000000A),
				};

			/// <summary>
			/// This closes the zone: the row's visibility, like every other here, is read from the
			/// model each time through `IsActive` with the property's id.
			/// </summary>
			[PropertyVisible(207)]
			public bool IsVisibleLeftColumnBEPlateType => mConnection.IsActive(207);
            #endregion

            #endregion
        }
    }
}
