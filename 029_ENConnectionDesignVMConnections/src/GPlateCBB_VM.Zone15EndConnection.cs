/*
 * Exposes 25 settings of a connection object, mConnection, as bindable properties of one region
 * zone, numbered 263 to 287, with OrderIndex values 4 to 28. Each setting has up to three members
 * that carry the same number: the value, marked PropertyAttribute; an optional option list, marked
 * PropertyValues; and a visibility flag, marked PropertyVisible, which asks mConnection.IsActive
 * with that number. Getters read straight from mConnection. Setters write straight back and then
 * call NotifyPropertiesChanged. A setter returns early when the new value equals the stored one,
 * so the notification fires only on a real change.
 */
using System;
using ConnectionDesignFrameworkVM;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;

namespace ENConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		private partial class GPlateCBB_VM_Zone15 : RegionZoneViewModel
		{
			/// <summary>
			/// Setting 263 is shown as an int but stored as a ConnectionTypes enum, so both getter
			/// and setter convert between the two. Its option keys are defined in
			/// ULBrace_DC_WeldedList under the same number.
			/// </summary>
			[PropertyAttribute(263, "LABEL_SCR_0000009B", typeof(ENStrings), OrderIndex = 4, Html = "BoltedWelded", IsLeading = false)]
			public int ULBrace_DC_Welded
			{
				get
				{
					// Convert.ToInt32 on an enum gives its underlying numeric value, which is the
					// value the option list keys must match.
					return Convert.ToInt32(mConnection.ULBrace_DC_Welded);
				}
				set
				{
					// The int is cast to the enum before the comparison, so the early return only
					// happens when the stored enum already has this numeric value.
					if (mConnection.ULBrace_DC_Welded == (SteelFrameConnectionElements.ConnectionTypes)value)
					{
						return;
					}
					// A C# cast from int to an enum does not check that the number is a defined
					// member, so whatever int arrives is stored as that enum value.
					mConnection.ULBrace_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value;
					// This is reached only after the stored value has actually changed, so setting
					// the same value twice raises one notification, not two.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// A new array is built on every read, so callers never share or change one list
			/// instance. Each entry pairs the int key the setter receives with a localized display
			/// string.
			/// </summary>
			[PropertyValues(263)]
			public DisplayedKeyValuePair<int>[] ULBrace_DC_WeldedList
			{
				get
				{
					// Only keys 1 and 2 are offered, so the value 0 cannot be picked from this
					// list even though the getter can return whatever the enum holds.
					return new DisplayedKeyValuePair<int>[2]
					{
						new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000060),
						new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000061)
					};
				}
			}

			/// <summary>
			/// Visibility is not cached. Each read asks mConnection.IsActive(263) again, so it
			/// follows whatever state the connection is in at that moment.
			/// </summary>
			[PropertyVisible(263)]
			public bool IsVisibleULBrace_DC_Welded => mConnection.IsActive(263);

			/// <summary>
			/// Setting 264 follows the same int-to-enum pattern as 263, using
			/// HollowSectionEndConnectionType.
			/// </summary>
			[PropertyAttribute(264, "LABEL_SCR_000001B3", typeof(ENStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
			public int ULBrace_DC_EndConnectionType
			{
				get
				{
					return Convert.ToInt32(mConnection.ULBrace_DC_EndConnectionType);
				}
				set
				{
					// Comparing after the cast means a value that maps to the stored enum member
					// makes no change and raises no notification.
					if (mConnection.ULBrace_DC_EndConnectionType == (SteelFrameConnectionElements.HollowSectionEndConnectionType)value)
					{
						return;
					}
					mConnection.ULBrace_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(264)]
			public DisplayedKeyValuePair<int>[] ULBrace_DC_EndConnectionTypeList
			{
				get
				{
					// The list order is not the key order: keys run 0, 2, 4, 1, 3, 5, 6. The
					// stored value comes from the key, not the position, so picking the second
					// entry stores 2, not 1.
					return new DisplayedKeyValuePair<int>[7]
					{
						new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_0000006D),
						new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SER_00000008),
						new DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SER_00000009),
						new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_0000006E),
						new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SER_0000000A),
						new DisplayedKeyValuePair<int>(5, ENStrings.DROPDOWN_SER_0000000B),
						new DisplayedKeyValuePair<int>(6, ENStrings.DROPDOWN_SER_0000000C)
					};
				}
			}

			[PropertyVisible(264)]
			public bool IsVisibleULBrace_DC_EndConnectionType => mConnection.IsActive(264);

			/// <summary>
			/// Setting 265 uses the EndTeeConnectorType enum and offers keys 0 and 1 through
			/// ULBrace_DC_EndTeeConnectorTypeList.
			/// </summary>
			[PropertyAttribute(265, "LABEL_SCR_000001B4", typeof(ENStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
			public int ULBrace_DC_EndTeeConnectorType
			{
				get
				{
					return Convert.ToInt32(mConnection.ULBrace_DC_EndTeeConnectorType);
				}
				set
				{
					if (mConnection.ULBrace_DC_EndTeeConnectorType == (SteelFrameConnectionElements.EndTeeConnectorType)value)
					{
						return;
					}
					mConnection.ULBrace_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(265)]
			public DisplayedKeyValuePair<int>[] ULBrace_DC_EndTeeConnectorTypeList
			{
				get
				{
					// The keys here start at 0, unlike the welded list for 263, which starts at 1.
					return new DisplayedKeyValuePair<int>[2]
					{
						new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_0000006F),
						new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000070)
					};
				}
			}

			[PropertyVisible(265)]
			public bool IsVisibleULBrace_DC_EndTeeConnectorType => mConnection.IsActive(265);

			/// <summary>
			/// Setting 266 is a plain string with no option list; only its label, order and
			/// visibility come from attributes. Setting 270 uses the same label resource.
			/// </summary>
			[PropertyAttribute(266, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 7, Html = "MaterialEN", IsLeading = false)]
			public string ULBrace_DC_EndTeeConnectorMaterial
			{
				get
				{
					return mConnection.ULBrace_DC_EndTeeConnectorMaterial;
				}
				set
				{
					// The double negation is simply string equality. C# string == compares by
					// value, and two nulls count as equal, so assigning null over null does
					// nothing.
					if (!(mConnection.ULBrace_DC_EndTeeConnectorMaterial != value))
					{
						return;
					}
					mConnection.ULBrace_DC_EndTeeConnectorMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(266)]
			public bool IsVisibleULBrace_DC_EndTeeConnectorMaterial => mConnection.IsActive(266);

			/// <summary>
			/// Setting 267 is another string passed straight through to mConnection without checks
			/// or trimming.
			/// </summary>
			[PropertyAttribute(267, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 8, Html = "SectionTEN", IsLeading = false)]
			public string ULBrace_DC_EndTeeSection
			{
				get
				{
					return mConnection.ULBrace_DC_EndTeeSection;
				}
				set
				{
					if (!(mConnection.ULBrace_DC_EndTeeSection != value))
					{
						return;
					}
					mConnection.ULBrace_DC_EndTeeSection = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(267)]
			public bool IsVisibleULBrace_DC_EndTeeSection => mConnection.IsActive(267);

			/// <summary>
			/// Setting 268 is a Quantity carrying the specification string "10 mm". Equality in the
			/// setter uses the Quantity type's own != operator.
			/// </summary>
			[PropertyAttribute(268, "LABEL_SER_00000009", typeof(ENStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Quantity ULBrace_DC_EndTeePlateThickness
			{
				get
				{
					return mConnection.ULBrace_DC_EndTeePlateThickness;
				}
				set
				{
					// For Quantity values, whether two values with different units count as equal
					// depends on the Quantity operator, not on this code.
					if (!(mConnection.ULBrace_DC_EndTeePlateThickness != value))
					{
						return;
					}
					mConnection.ULBrace_DC_EndTeePlateThickness = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(268)]
			public bool IsVisibleULBrace_DC_EndTeePlateThickness => mConnection.IsActive(268);

			/// <summary>
			/// Setting 269 has the same Quantity get-compare-set-notify shape as 268, with the
			/// specification string "12 mm".
			/// </summary>
			[PropertyAttribute(269, "LABEL_SER_0000000A", typeof(ENStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
			[QuantitySpecifications("12 mm")]
			public Quantity ULBrace_DC_EndFlangePlateThickness
			{
				get
				{
					return mConnection.ULBrace_DC_EndFlangePlateThickness;
				}
				set
				{
					if (!(mConnection.ULBrace_DC_EndFlangePlateThickness != value))
					{
						return;
					}
					mConnection.ULBrace_DC_EndFlangePlateThickness = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(269)]
			public bool IsVisibleULBrace_DC_EndFlangePlateThickness => mConnection.IsActive(269);

			/// <summary>
			/// Setting 270 reuses the material label of 266 but reads and writes a separate member
			/// of mConnection.
			/// </summary>
			[PropertyAttribute(270, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 11, Html = "MaterialEN", IsLeading = false)]
			public string ULBrace_DC_EndPlateMaterial
			{
				get
				{
					return mConnection.ULBrace_DC_EndPlateMaterial;
				}
				set
				{
					if (!(mConnection.ULBrace_DC_EndPlateMaterial != value))
					{
						return;
					}
					mConnection.ULBrace_DC_EndPlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(270)]
			public bool IsVisibleULBrace_DC_EndPlateMaterial => mConnection.IsActive(270);

			/// <summary>
			/// Setting 271 is a Quantity thickness, visible only while mConnection.IsActive(271) is
			/// true.
			/// </summary>
			[PropertyAttribute(271, "LABEL_SCR_000000AA", typeof(ENStrings), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Quantity ULBrace_DC_EndPlateThickness
			{
				get
				{
					return mConnection.ULBrace_DC_EndPlateThickness;
				}
				set
				{
					if (!(mConnection.ULBrace_DC_EndPlateThickness != value))
					{
						return;
					}
					mConnection.ULBrace_DC_EndPlateThickness = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(271)]
			public bool IsVisibleULBrace_DC_EndPlateThickness => mConnection.IsActive(271);

			/// <summary>
			/// Setting 272 is a string setting with no option list, compared by string value before
			/// it is written.
			/// </summary>
			[PropertyAttribute(272, "LABEL_SER_0000000B", typeof(ENStrings), OrderIndex = 13, Html = "MaterialEN", IsLeading = false)]
			public string ULBrace_DC_CoverPlatesMaterial
			{
				get
				{
					return mConnection.ULBrace_DC_CoverPlatesMaterial;
				}
				set
				{
					if (!(mConnection.ULBrace_DC_CoverPlatesMaterial != value))
					{
						return;
					}
					mConnection.ULBrace_DC_CoverPlatesMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(272)]
			public bool IsVisibleULBrace_DC_CoverPlatesMaterial => mConnection.IsActive(272);

			/// <summary>
			/// Setting 273 is a Quantity with the specification string "10 mm". Its visibility is
			/// checked on its own, separately from the other cover-plate settings.
			/// </summary>
			[PropertyAttribute(273, "LABEL_SER_0000000C", typeof(ENStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Quantity ULBrace_DC_CoverPlatesSpliceGap
			{
				get
				{
					return mConnection.ULBrace_DC_CoverPlatesSpliceGap;
				}
				set
				{
					if (!(mConnection.ULBrace_DC_CoverPlatesSpliceGap != value))
					{
						return;
					}
					mConnection.ULBrace_DC_CoverPlatesSpliceGap = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(273)]
			public bool IsVisibleULBrace_DC_CoverPlatesSpliceGap => mConnection.IsActive(273);

			/// <summary>
			/// Setting 274 is the third cover-plate setting, numbered one after the splice gap.
			/// </summary>
			[PropertyAttribute(274, "LABEL_SER_0000000D", typeof(ENStrings), OrderIndex = 15, Html = "EndConnectionType", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Quantity ULBrace_DC_CoverPlatesThickness
			{
				get
				{
					return mConnection.ULBrace_DC_CoverPlatesThickness;
				}
				set
				{
					if (!(mConnection.ULBrace_DC_CoverPlatesThickness != value))
					{
						return;
					}
					mConnection.ULBrace_DC_CoverPlatesThickness = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(274)]
			public bool IsVisibleULBrace_DC_CoverPlatesThickness => mConnection.IsActive(274);

			/// <summary>
			/// Setting 275 is a string, unlike 276 right after it, which is a Quantity, so the two
			/// are compared with different equality operators.
			/// </summary>
			[PropertyAttribute(275, "LABEL_SCR_0000005D", typeof(ENStrings), OrderIndex = 16, Html = "FilletWeldEN", IsLeading = false)]
			public string ULBrace_DC_EndWeld
			{
				get
				{
					return mConnection.ULBrace_DC_EndWeld;
				}
				set
				{
					if (!(mConnection.ULBrace_DC_EndWeld != value))
					{
						return;
					}
					mConnection.ULBrace_DC_EndWeld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(275)]
			public bool IsVisibleULBrace_DC_EndWeld => mConnection.IsActive(275);

			/// <summary>
			/// Setting 276 carries the specification string "6 mm" and follows the shared Quantity
			/// setter pattern.
			/// </summary>
			[PropertyAttribute(276, "LABEL_SER_0000000E", typeof(ENStrings), OrderIndex = 17, Html = "FilletWeldEN", IsLeading = false)]
			[QuantitySpecifications("6 mm")]
			public Quantity ULBrace_DC_EndWeldSize
			{
				get
				{
					return mConnection.ULBrace_DC_EndWeldSize;
				}
				set
				{
					if (!(mConnection.ULBrace_DC_EndWeldSize != value))
					{
						return;
					}
					mConnection.ULBrace_DC_EndWeldSize = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(276)]
			public bool IsVisibleULBrace_DC_EndWeldSize => mConnection.IsActive(276);

			/// <summary>
			/// Setting 277 is stored as the WeldTypeDraw enum. Its list offers keys 0 and 1, and
			/// any other int written by a caller is still cast and stored.
			/// </summary>
			[PropertyAttribute(277, "LABEL_SER_0000000F", typeof(ENStrings), OrderIndex = 18, Html = "WeldTypeAllCodes", IsLeading = false)]
			public int ULBrace_DC_EndWeldType
			{
				get
				{
					return Convert.ToInt32(mConnection.ULBrace_DC_EndWeldType);
				}
				set
				{
					// Equal enum values return early here, just as in the other enum-backed
					// setters.
					if (mConnection.ULBrace_DC_EndWeldType == (SteelFrameConnectionElements.WeldTypeDraw)value)
					{
						return;
					}
					mConnection.ULBrace_DC_EndWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(277)]
			public DisplayedKeyValuePair<int>[] ULBrace_DC_EndWeldTypeList
			{
				get
				{
					// As with the other lists, each get returns a new two-element array.
					return new DisplayedKeyValuePair<int>[2]
					{
						new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000021),
						new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000022)
					};
				}
			}

			[PropertyVisible(277)]
			public bool IsVisibleULBrace_DC_EndWeldType => mConnection.IsActive(277);

			/// <summary>
			/// Setting 278 is a Quantity with the specification string "8 mm".
			/// </summary>
			[PropertyAttribute(278, "LABEL_SER_00000010", typeof(ENStrings), OrderIndex = 19, Html = "FilletWeldEN", IsLeading = false)]
			[QuantitySpecifications("8 mm")]
			public Quantity ULBrace_DC_EndTeeStemFlangeWeldSize
			{
				get
				{
					return mConnection.ULBrace_DC_EndTeeStemFlangeWeldSize;
				}
				set
				{
					if (!(mConnection.ULBrace_DC_EndTeeStemFlangeWeldSize != value))
					{
						return;
					}
					mConnection.ULBrace_DC_EndTeeStemFlangeWeldSize = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(278)]
			public bool IsVisibleULBrace_DC_EndTeeStemFlangeWeldSize => mConnection.IsActive(278);

			/// <summary>
			/// Setting 279 is named without the _DC_ segment but still reads and writes the
			/// mConnection member of the same name. Its specification string is "100 mm".
			/// </summary>
			[PropertyAttribute(279, "LABEL_SER_00000013", typeof(ENStrings), OrderIndex = 20, Html = "SlottedWeldLength", IsLeading = false)]
			[QuantitySpecifications("100 mm")]
			public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength
			{
				get
				{
					return mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength;
				}
				set
				{
					if (!(mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength != value))
					{
						return;
					}
					mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(279)]
			public bool IsVisibleULBraceDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(279);

			/// <summary>
			/// Setting 280 is a string that the bolt settings 281 and 282 follow in OrderIndex.
			/// </summary>
			[PropertyAttribute(280, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 21, Html = "BoltsEN", IsLeading = false)]
			public string ULBrace_DC_Bolts_bolt
			{
				get
				{
					return mConnection.ULBrace_DC_Bolts_bolt;
				}
				set
				{
					if (!(mConnection.ULBrace_DC_Bolts_bolt != value))
					{
						return;
					}
					mConnection.ULBrace_DC_Bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(280)]
			public bool IsVisibleULBrace_DC_Bolts_bolt => mConnection.IsActive(280);

			/// <summary>
			/// Setting 281 is stored as the HoleTypes enum. Its four keys, 0 to 3, are the same
			/// ones used by the gusset hole setting 283.
			/// </summary>
			[PropertyAttribute(281, "LABEL_SCR_0000012A", typeof(ENStrings), OrderIndex = 22, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ULBrace_DC_Bolts_bolt_HT
			{
				get
				{
					return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_HT);
				}
				set
				{
					if (mConnection.ULBrace_DC_Bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value)
					{
						return;
					}
					mConnection.ULBrace_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(281)]
			public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_HTList
			{
				get
				{
					// This array has the same content as ULGusset_DC_Bolts_bolt_HTList. Changing
					// one does not change the other.
					return new DisplayedKeyValuePair<int>[4]
					{
						new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000040),
						new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000041),
						new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000042),
						new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000043)
					};
				}
			}

			[PropertyVisible(281)]
			public bool IsVisibleULBrace_DC_Bolts_bolt_HT => mConnection.IsActive(281);

			/// <summary>
			/// Setting 282 is stored as SlotDirection and, like other enum settings, is cast from
			/// int without a range check.
			/// </summary>
			[PropertyAttribute(282, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 23, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ULBrace_DC_Bolts_bolt_VertSlot
			{
				get
				{
					return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_VertSlot);
				}
				set
				{
					if (mConnection.ULBrace_DC_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value)
					{
						return;
					}
					mConnection.ULBrace_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(282)]
			public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_VertSlotList
			{
				get
				{
					// Key 0 is listed before key 1 even though the labels' resource IDs run the
					// other way. The keys decide the stored SlotDirection, not the labels.
					return new DisplayedKeyValuePair<int>[2]
					{
						new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000068),
						new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000067)
					};
				}
			}

			[PropertyVisible(282)]
			public bool IsVisibleULBrace_DC_Bolts_bolt_VertSlot => mConnection.IsActive(282);

			/// <summary>
			/// Setting 283 is the gusset counterpart of 281: the same enum and the same keys, but
			/// its own member on mConnection and its own IsActive number.
			/// </summary>
			[PropertyAttribute(283, "LABEL_SER_00000014", typeof(ENStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ULGusset_DC_Bolts_bolt_HT
			{
				get
				{
					return Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_HT);
				}
				set
				{
					if (mConnection.ULGusset_DC_Bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value)
					{
						return;
					}
					mConnection.ULGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(283)]
			public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_HTList
			{
				get
				{
					// This list is identical to the brace hole-type list, so the same key maps to
					// the same HoleTypes value for both members.
					return new DisplayedKeyValuePair<int>[4]
					{
						new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000040),
						new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000041),
						new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000042),
						new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000043)
					};
				}
			}

			[PropertyVisible(283)]
			public bool IsVisibleULGusset_DC_Bolts_bolt_HT => mConnection.IsActive(283);

			/// <summary>
			/// Setting 284 mirrors 282 for the gusset, using the same SlotDirection cast.
			/// </summary>
			[PropertyAttribute(284, "LABEL_SER_00000015", typeof(ENStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ULGusset_DC_Bolts_bolt_VertSlot
			{
				get
				{
					return Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_VertSlot);
				}
				set
				{
					if (mConnection.ULGusset_DC_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value)
					{
						return;
					}
					mConnection.ULGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(284)]
			public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_VertSlotList
			{
				get
				{
					// The keys and labels are in the same order as the brace slot list for 282.
					return new DisplayedKeyValuePair<int>[2]
					{
						new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000068),
						new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000067)
					};
				}
			}

			[PropertyVisible(284)]
			public bool IsVisibleULGusset_DC_Bolts_bolt_VertSlot => mConnection.IsActive(284);

			/// <summary>
			/// Setting 285 is a plain int stored as is, with no conversion and no option list, so
			/// any int, including zero or a negative value, reaches mConnection.
			/// </summary>
			[PropertyAttribute(285, "LABEL_SER_00000020", typeof(ENStrings), OrderIndex = 26, Html = "BoltGroupEN", IsLeading = false)]
			public int ULBrace_DC_Bolts_ncol
			{
				get
				{
					return mConnection.ULBrace_DC_Bolts_ncol;
				}
				set
				{
					// Ints are compared directly here because no enum cast is involved.
					if (mConnection.ULBrace_DC_Bolts_ncol == value)
					{
						return;
					}
					mConnection.ULBrace_DC_Bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(285)]
			public bool IsVisibleULBrace_DC_Bolts_ncol => mConnection.IsActive(285);

			/// <summary>
			/// Setting 286 has the same plain int pass-through as 285, with its own IsActive
			/// number.
			/// </summary>
			[PropertyAttribute(286, "LABEL_SER_00000021", typeof(ENStrings), OrderIndex = 27, Html = "BoltGroupEN", IsLeading = false)]
			public int ULBrace_DC_Bolts_nrow
			{
				get
				{
					return mConnection.ULBrace_DC_Bolts_nrow;
				}
				set
				{
					if (mConnection.ULBrace_DC_Bolts_nrow == value)
					{
						return;
					}
					mConnection.ULBrace_DC_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(286)]
			public bool IsVisibleULBrace_DC_Bolts_nrow => mConnection.IsActive(286);

			/// <summary>
			/// Setting 287 is the last in this zone, at OrderIndex 28. It is a Quantity with the
			/// specification string "70 mm".
			/// </summary>
			[PropertyAttribute(287, "LABEL_SCR_00000116", typeof(ENStrings), OrderIndex = 28, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Quantity ULBrace_DC_Bolts_spaH
			{
				get
				{
					return mConnection.ULBrace_DC_Bolts_spaH;
				}
				set
				{
					// Writing a Quantity equal to the stored one by its != operator returns
					// without notifying.
					if (!(mConnection.ULBrace_DC_Bolts_spaH != value))
					{
						return;
					}
					mConnection.ULBrace_DC_Bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// As with every flag here, the IsActive number matches the property's own attribute
			/// number, 287.
			/// </summary>
			[PropertyVisible(287)]
			public bool IsVisibleULBrace_DC_Bolts_spaH => mConnection.IsActive(287);
		}
	}
}
