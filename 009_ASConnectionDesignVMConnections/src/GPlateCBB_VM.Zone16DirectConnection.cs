/*
 * Exposes one group of connection settings to a property editor through a nested region view model
 * that wraps the connection object mConnection. Each setting is a set of members tied together by
 * one numeric id: a Property-tagged accessor that reads and writes the connection, an optional
 * PropertyValues list of integer keys with localized captions for dropdowns, and a PropertyVisible
 * flag that passes the same id to mConnection.IsActive. Enum-backed settings reach the editor as
 * ints and are cast back to their enum on write. Every setter ignores a value equal to the current
 * one; otherwise it writes to the connection and then calls NotifyPropertiesChanged.
 */
using System;


using General.Core;

using Bentley.Structural.Units;

using General.DesktopControls.PropertyEditor;

using SteelFrameConnectionElements;

using ASConnectionDesign.LanguageStrings;

using ASConnectionDesign.Connections;

namespace ASConnectionDesignVM.Connections
{
     public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {

        private partial class GPlateCBB_VM_Zone16 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {

			#region Public Properties

				/// <summary>
				/// The id 437 appears here, in PropertyValues and in PropertyVisible below, and
				/// that shared number is the only link between the three. Throughout this zone
				/// OrderIndex equals the id minus 432: 437 gives 5 and the last id, 461, gives 29.
				/// A setting inserted in the middle would need both numbers renumbered to keep that
				/// offset.
				/// </summary>
				[Property(437, nameof(ASStrings.LABEL_SER_00000039),typeof(ASStrings), OrderIndex=5,Html = "BoltedWelded", IsLeading = false)]
				public int ULBrace_DC_Welded
				{
					// Convert.ToInt32 turns the stored ConnectionTypes enum into its underlying
					// integer, which is the form the dropdown keys use.
					get => Convert.ToInt32(mConnection.ULBrace_DC_Welded);
					set
					{
						// Comparing before assigning means a write of the current value never
						// reaches the connection and raises no notification. The cast accepts any
						// int, so whatever key the editor sends back is stored unchecked.
						if (mConnection.ULBrace_DC_Welded == (ConnectionTypes)value) return;
						mConnection.ULBrace_DC_Welded = (ConnectionTypes)value;
						// Notifying only after the assignment means anything that re-reads
						// properties in response, including the IsActive-based visibility flags,
						// sees the new value.
						NotifyPropertiesChanged();
					}
				}

				[PropertyValues(437)]
				public DisplayedKeyValuePair<int>[] ULBrace_DC_WeldedList
				{
					get
					{
						// A new array is built on every read, so changing a returned array does
						// not affect later reads. Keys here start at 1, not 0. A stored value
						// whose integer is neither 1 nor 2 still comes back through the getter but
						// matches no entry.
						return new DisplayedKeyValuePair<int>[]
						{
							 new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000B) ,
							 new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000C) ,
						};
					}
				}

				[PropertyVisible(437)]
				public bool IsVisibleULBrace_DC_Welded
				{
					// The connection alone decides visibility: IsActive receives this setting's
					// id, 437, and the view model keeps no visibility state of its own.
					get => mConnection.IsActive(437);
				}

				[Property(438, nameof(ASStrings.LABEL_SER_00000187),typeof(ASStrings), OrderIndex=6,Html = "EndConnectionType", IsLeading = false)]
				public int ULBrace_DC_EndConnectionType
				{
					get => Convert.ToInt32(mConnection.ULBrace_DC_EndConnectionType);
					set
					{
						// The int from the editor is reinterpreted as
						// HollowSectionEndConnectionType before the comparison, so equality is
						// checked on enum values.
						if (mConnection.ULBrace_DC_EndConnectionType == (HollowSectionEndConnectionType)value) return;
						mConnection.ULBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
						NotifyPropertiesChanged();
					}
				}

				[PropertyValues(438)]
				public DisplayedKeyValuePair<int>[] ULBrace_DC_EndConnectionTypeList
				{
					get
					{
						// Entries are listed out of numeric order (0, 2, 4, 1, 3, 5, 6), so an
						// entry's position in the array is not its key. The setter casts whichever
						// key is chosen, so reordering entries changes only how they are
						// presented, and each key is read as a HollowSectionEndConnectionType
						// value.
						return new DisplayedKeyValuePair<int>[]
						{
							 new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000064) ,
							 new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000008C) ,
							 new DisplayedKeyValuePair<int>(4, ASStrings.DROPDOWN_SER_0000008D) ,
							 new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000065) ,
							 new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_0000008E) ,
							 new DisplayedKeyValuePair<int>(5, ASStrings.DROPDOWN_SER_0000008F) ,
							 new DisplayedKeyValuePair<int>(6, ASStrings.DROPDOWN_SER_00000090) ,
						};
					}
				}

				[PropertyVisible(438)]
				public bool IsVisibleULBrace_DC_EndConnectionType
				{
					get => mConnection.IsActive(438);
				}

				[Property(439, nameof(ASStrings.LABEL_SER_00000188),typeof(ASStrings), OrderIndex=7,Html = "EndConnectionType", IsLeading = false)]
				public int ULBrace_DC_EndTeeConnectorType
				{
					get => Convert.ToInt32(mConnection.ULBrace_DC_EndTeeConnectorType);
					set
					{
						// The same pattern with EndTeeConnectorType, whose list offers only keys 0
						// and 1.
						if (mConnection.ULBrace_DC_EndTeeConnectorType == (EndTeeConnectorType)value) return;
						mConnection.ULBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
						NotifyPropertiesChanged();
					}
				}

				[PropertyValues(439)]
				public DisplayedKeyValuePair<int>[] ULBrace_DC_EndTeeConnectorTypeList
				{
					get
					{
						return new DisplayedKeyValuePair<int>[]
						{
							 new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000066) ,
							 new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000067) ,
						};
					}
				}

				[PropertyVisible(439)]
				public bool IsVisibleULBrace_DC_EndTeeConnectorType
				{
					get => mConnection.IsActive(439);
				}

				/// <summary>
				/// Material is free text with no PropertyValues list, so the editor gets no fixed
				/// set of choices from this class. String == compares by content, so assigning
				/// equal text, or null when the field is already null, does nothing.
				/// </summary>
				[Property(440, nameof(ASStrings.LABEL_SER_00000033),typeof(ASStrings), OrderIndex=8,Html = "MaterialAS-NZS", IsLeading = false)]
				public string ULBrace_DC_EndTeeConnectorMaterial
				{
					get => mConnection.ULBrace_DC_EndTeeConnectorMaterial;
					set
					{
						if (mConnection.ULBrace_DC_EndTeeConnectorMaterial == value) return;
						mConnection.ULBrace_DC_EndTeeConnectorMaterial = value;
						NotifyPropertiesChanged();
					}
				}



				[PropertyVisible(440)]
				public bool IsVisibleULBrace_DC_EndTeeConnectorMaterial
				{
					get => mConnection.IsActive(440);
				}

				/// <summary>
				/// The section name is also plain text passed straight through to the connection.
				/// </summary>
				[Property(441, nameof(ASStrings.LABEL_SER_00000076),typeof(ASStrings), OrderIndex=9,Html = "SectionTEN", IsLeading = false)]
				public string ULBrace_DC_EndTeeSection
				{
					get => mConnection.ULBrace_DC_EndTeeSection;
					set
					{
						if (mConnection.ULBrace_DC_EndTeeSection == value) return;
						mConnection.ULBrace_DC_EndTeeSection = value;
						NotifyPropertiesChanged();
					}
				}



				[PropertyVisible(441)]
				public bool IsVisibleULBrace_DC_EndTeeSection
				{
					get => mConnection.IsActive(441);
				}

				/// <summary>
				/// Quantity values carry their own units. The QuantitySpecifications string is
				/// metadata attached to the property and is not read by the accessor.
				/// </summary>
				[Property(442, nameof(ASStrings.LABEL_SER_00000189),typeof(ASStrings), OrderIndex=10,Html = "EndConnectionType", IsLeading = false)]
				[QuantitySpecifications("10 mm")]
				public Bentley.Structural.Units.Quantity ULBrace_DC_EndTeePlateThickness
				{
					get => mConnection.ULBrace_DC_EndTeePlateThickness;
					set
					{
						// Equality here is whatever == means for Quantity. The connection is
						// updated and a notification raised only when that operator reports a
						// difference.
						if (mConnection.ULBrace_DC_EndTeePlateThickness == value) return;
						mConnection.ULBrace_DC_EndTeePlateThickness = value;
						NotifyPropertiesChanged();
					}
				}


				[PropertyVisible(442)]
				public bool IsVisibleULBrace_DC_EndTeePlateThickness
				{
					get => mConnection.IsActive(442);
				}

				/// <summary>
				/// This flange plate thickness uses the same read, compare and write path as the
				/// tee plate thickness above, under its own id 443.
				/// </summary>
				[Property(443, nameof(ASStrings.LABEL_SER_0000018A),typeof(ASStrings), OrderIndex=11,Html = "EndConnectionType", IsLeading = false)]
				[QuantitySpecifications("12 mm")]
				public Bentley.Structural.Units.Quantity ULBrace_DC_EndFlangePlateThickness
				{
					get => mConnection.ULBrace_DC_EndFlangePlateThickness;
					set
					{
						if (mConnection.ULBrace_DC_EndFlangePlateThickness == value) return;
						mConnection.ULBrace_DC_EndFlangePlateThickness = value;
						NotifyPropertiesChanged();
					}
				}


				[PropertyVisible(443)]
				public bool IsVisibleULBrace_DC_EndFlangePlateThickness
				{
					get => mConnection.IsActive(443);
				}

				/// <summary>
				/// This uses the same label key as the tee connector material at 440, so both show
				/// the same caption while being stored in separate connection fields and shown or
				/// hidden separately.
				/// </summary>
				[Property(444, nameof(ASStrings.LABEL_SER_00000033),typeof(ASStrings), OrderIndex=12,Html = "MaterialAS-NZS", IsLeading = false)]
				public string ULBrace_DC_EndPlateMaterial
				{
					get => mConnection.ULBrace_DC_EndPlateMaterial;
					set
					{
						if (mConnection.ULBrace_DC_EndPlateMaterial == value) return;
						mConnection.ULBrace_DC_EndPlateMaterial = value;
						NotifyPropertiesChanged();
					}
				}



				[PropertyVisible(444)]
				public bool IsVisibleULBrace_DC_EndPlateMaterial
				{
					get => mConnection.IsActive(444);
				}

				/// <summary>
				/// The end plate thickness follows the same Quantity path, with visibility taken
				/// from IsActive(445).
				/// </summary>
				[Property(445, nameof(ASStrings.LABEL_SER_0000018B),typeof(ASStrings), OrderIndex=13,Html = "EndConnectionType", IsLeading = false)]
				[QuantitySpecifications("10 mm")]
				public Bentley.Structural.Units.Quantity ULBrace_DC_EndPlateThickness
				{
					get => mConnection.ULBrace_DC_EndPlateThickness;
					set
					{
						if (mConnection.ULBrace_DC_EndPlateThickness == value) return;
						mConnection.ULBrace_DC_EndPlateThickness = value;
						NotifyPropertiesChanged();
					}
				}


				[PropertyVisible(445)]
				public bool IsVisibleULBrace_DC_EndPlateThickness
				{
					get => mConnection.IsActive(445);
				}

				/// <summary>
				/// This name lacks the ULBrace_DC_ prefix but belongs to the same consecutive id
				/// and order sequence as its neighbours.
				/// </summary>
				[Property(446, nameof(ASStrings.LABEL_SER_000000C1),typeof(ASStrings), OrderIndex=14,Html = "PlateComponentType", IsLeading = false)]
				public int ULPlateType
				{
					get => Convert.ToInt32(mConnection.ULPlateType);
					set
					{
						if (mConnection.ULPlateType == (PlateComponentType)value) return;
						mConnection.ULPlateType = (PlateComponentType)value;
						NotifyPropertiesChanged();
					}
				}

				[PropertyValues(446)]
				public DisplayedKeyValuePair<int>[] ULPlateTypeList
				{
					get
					{
						// Same keys and captions as the cover plate component list at 450, and
						// both cast to PlateComponentType. The two arrays are separate, so editing
						// one does not change the other.
						return new DisplayedKeyValuePair<int>[]
						{
							 new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043) ,
							 new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044) ,
						};
					}
				}

				[PropertyVisible(446)]
				public bool IsVisibleULPlateType
				{
					get => mConnection.IsActive(446);
				}

				/// <summary>
				/// The cover plate material is another free-text setting with no list of values.
				/// </summary>
				[Property(447, nameof(ASStrings.LABEL_SER_00000222),typeof(ASStrings), OrderIndex=15,Html = "MaterialAS-NZS", IsLeading = false)]
				public string ULBrace_DC_CoverPlatesMaterial
				{
					get => mConnection.ULBrace_DC_CoverPlatesMaterial;
					set
					{
						if (mConnection.ULBrace_DC_CoverPlatesMaterial == value) return;
						mConnection.ULBrace_DC_CoverPlatesMaterial = value;
						NotifyPropertiesChanged();
					}
				}



				[PropertyVisible(447)]
				public bool IsVisibleULBrace_DC_CoverPlatesMaterial
				{
					get => mConnection.IsActive(447);
				}

				/// <summary>
				/// Unlike most settings here, no Html value is given. The same is true of ids 449,
				/// 453 and 456.
				/// </summary>
				[Property(448, nameof(ASStrings.LABEL_SER_0000021A),typeof(ASStrings), OrderIndex=16, IsLeading = false)]
				[QuantitySpecifications("10 mm")]
				public Bentley.Structural.Units.Quantity ULBrace_DC_CoverPlatesSpliceGap
				{
					get => mConnection.ULBrace_DC_CoverPlatesSpliceGap;
					set
					{
						if (mConnection.ULBrace_DC_CoverPlatesSpliceGap == value) return;
						mConnection.ULBrace_DC_CoverPlatesSpliceGap = value;
						NotifyPropertiesChanged();
					}
				}


				[PropertyVisible(448)]
				public bool IsVisibleULBrace_DC_CoverPlatesSpliceGap
				{
					get => mConnection.IsActive(448);
				}

				/// <summary>
				/// The cover plate thickness is a Quantity with the usual compare-then-write
				/// setter.
				/// </summary>
				[Property(449, nameof(ASStrings.LABEL_SER_0000021C),typeof(ASStrings), OrderIndex=17, IsLeading = false)]
				[QuantitySpecifications("10 mm")]
				public Bentley.Structural.Units.Quantity ULBrace_DC_CoverPlatesThickness
				{
					get => mConnection.ULBrace_DC_CoverPlatesThickness;
					set
					{
						if (mConnection.ULBrace_DC_CoverPlatesThickness == value) return;
						mConnection.ULBrace_DC_CoverPlatesThickness = value;
						NotifyPropertiesChanged();
					}
				}


				[PropertyVisible(449)]
				public bool IsVisibleULBrace_DC_CoverPlatesThickness
				{
					get => mConnection.IsActive(449);
				}

				[Property(450, nameof(ASStrings.LABEL_SER_00000223),typeof(ASStrings), OrderIndex=18,Html = "PlateComponentType", IsLeading = false)]
				public int ULBrace_DC_CoverPlatesComponentType
				{
					get => Convert.ToInt32(mConnection.ULBrace_DC_CoverPlatesComponentType);
					set
					{
						// The cover plate component type is stored in its own field, separate from
						// ULPlateType, even though both use PlateComponentType.
						if (mConnection.ULBrace_DC_CoverPlatesComponentType == (PlateComponentType)value) return;
						mConnection.ULBrace_DC_CoverPlatesComponentType = (PlateComponentType)value;
						NotifyPropertiesChanged();
					}
				}

				[PropertyValues(450)]
				public DisplayedKeyValuePair<int>[] ULBrace_DC_CoverPlatesComponentTypeList
				{
					get
					{
						return new DisplayedKeyValuePair<int>[]
						{
							 new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043) ,
							 new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044) ,
						};
					}
				}

				[PropertyVisible(450)]
				public bool IsVisibleULBrace_DC_CoverPlatesComponentType
				{
					get => mConnection.IsActive(450);
				}

				/// <summary>
				/// The weld is identified by a string with no choice list, compared by content
				/// before being written.
				/// </summary>
				[Property(451, nameof(ASStrings.LABEL_SER_0000008E),typeof(ASStrings), OrderIndex=19,Html = "FilletWeldsAS", IsLeading = false)]
				public string ULBrace_DC_EndWeld
				{
					get => mConnection.ULBrace_DC_EndWeld;
					set
					{
						if (mConnection.ULBrace_DC_EndWeld == value) return;
						mConnection.ULBrace_DC_EndWeld = value;
						NotifyPropertiesChanged();
					}
				}



				[PropertyVisible(451)]
				public bool IsVisibleULBrace_DC_EndWeld
				{
					get => mConnection.IsActive(451);
				}

				/// <summary>
				/// The weld size uses the same Quantity path, with its own id 452.
				/// </summary>
				[Property(452, nameof(ASStrings.LABEL_SER_0000018C),typeof(ASStrings), OrderIndex=20,Html = "FilletWeldsAS", IsLeading = false)]
				[QuantitySpecifications("6 mm")]
				public Bentley.Structural.Units.Quantity ULBrace_DC_EndWeldSize
				{
					get => mConnection.ULBrace_DC_EndWeldSize;
					set
					{
						if (mConnection.ULBrace_DC_EndWeldSize == value) return;
						mConnection.ULBrace_DC_EndWeldSize = value;
						NotifyPropertiesChanged();
					}
				}


				[PropertyVisible(452)]
				public bool IsVisibleULBrace_DC_EndWeldSize
				{
					get => mConnection.IsActive(452);
				}

				[Property(453, nameof(ASStrings.LABEL_SER_00000219),typeof(ASStrings), OrderIndex=21, IsLeading = false)]
				public int ULBrace_DC_EndWeldType
				{
					get => Convert.ToInt32(mConnection.ULBrace_DC_EndWeldType);
					set
					{
						// The key is cast to WeldTypeDraw, and the list offers only 0 and 1.
						if (mConnection.ULBrace_DC_EndWeldType == (WeldTypeDraw)value) return;
						mConnection.ULBrace_DC_EndWeldType = (WeldTypeDraw)value;
						NotifyPropertiesChanged();
					}
				}

				[PropertyValues(453)]
				public DisplayedKeyValuePair<int>[] ULBrace_DC_EndWeldTypeList
				{
					get
					{
						return new DisplayedKeyValuePair<int>[]
						{
							 new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000002F) ,
							 new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000030) ,
						};
					}
				}

				[PropertyVisible(453)]
				public bool IsVisibleULBrace_DC_EndWeldType
				{
					get => mConnection.IsActive(453);
				}

				/// <summary>
				/// This weld size is stored separately from the end weld size at 452 and is shown
				/// or hidden through IsActive(454).
				/// </summary>
				[Property(454, nameof(ASStrings.LABEL_SER_0000018D),typeof(ASStrings), OrderIndex=22,Html = "FilletWeldsAS", IsLeading = false)]
				[QuantitySpecifications("8 mm")]
				public Bentley.Structural.Units.Quantity ULBrace_DC_EndTeeStemFlangeWeldSize
				{
					get => mConnection.ULBrace_DC_EndTeeStemFlangeWeldSize;
					set
					{
						if (mConnection.ULBrace_DC_EndTeeStemFlangeWeldSize == value) return;
						mConnection.ULBrace_DC_EndTeeStemFlangeWeldSize = value;
						NotifyPropertiesChanged();
					}
				}


				[PropertyVisible(454)]
				public bool IsVisibleULBrace_DC_EndTeeStemFlangeWeldSize
				{
					get => mConnection.IsActive(454);
				}

				/// <summary>
				/// This clearance is edited as a Quantity like the weld sizes, but it has its own
				/// id and field.
				/// </summary>
				[Property(455, nameof(ASStrings.LABEL_SER_0000018E),typeof(ASStrings), OrderIndex=23,Html = "FilletWeldsAS", IsLeading = false)]
				[QuantitySpecifications("5 mm")]
				public Bentley.Structural.Units.Quantity ULBrace_DC_EndPlateBraceWeldClearance
				{
					get => mConnection.ULBrace_DC_EndPlateBraceWeldClearance;
					set
					{
						if (mConnection.ULBrace_DC_EndPlateBraceWeldClearance == value) return;
						mConnection.ULBrace_DC_EndPlateBraceWeldClearance = value;
						NotifyPropertiesChanged();
					}
				}


				[PropertyVisible(455)]
				public bool IsVisibleULBrace_DC_EndPlateBraceWeldClearance
				{
					get => mConnection.IsActive(455);
				}

				/// <summary>
				/// A plain bool needs no conversion and no list, but the same early return on an
				/// unchanged value still applies.
				/// </summary>
				[Property(456, nameof(ASStrings.LABEL_SER_0000018F),typeof(ASStrings), OrderIndex=24, IsLeading = false)]
				public bool ULWeldReturn
				{
					get => mConnection.ULWeldReturn;
					set
					{
						if (mConnection.ULWeldReturn == value) return;
						mConnection.ULWeldReturn = value;
						NotifyPropertiesChanged();
					}
				}

				[PropertyVisible(456)]
				public bool IsVisibleULWeldReturn
				{
					get => mConnection.IsActive(456);
				}

				/// <summary>
				/// This length follows the same Quantity pattern, with visibility from
				/// IsActive(457).
				/// </summary>
				[Property(457, nameof(ASStrings.LABEL_SER_00000190),typeof(ASStrings), OrderIndex=25,Html = "SlottedWeldLength", IsLeading = false)]
				[QuantitySpecifications("100 mm")]
				public Bentley.Structural.Units.Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength
				{
					get => mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength;
					set
					{
						if (mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
						mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
						NotifyPropertiesChanged();
					}
				}


				[PropertyVisible(457)]
				public bool IsVisibleULBraceDirectlyBoltedEndPlateSlottedWeldLength
				{
					get => mConnection.IsActive(457);
				}

				/// <summary>
				/// The bolt is selected as a string with no value list, and it is compared by
				/// content before it is written.
				/// </summary>
				[Property(458, nameof(ASStrings.LABEL_SER_0000003A),typeof(ASStrings), OrderIndex=26,Html = "BoltsAS", IsLeading = false)]
				public string ULBrace_DC_Bolts_bolt
				{
					get => mConnection.ULBrace_DC_Bolts_bolt;
					set
					{
						if (mConnection.ULBrace_DC_Bolts_bolt == value) return;
						mConnection.ULBrace_DC_Bolts_bolt = value;
						NotifyPropertiesChanged();
					}
				}



				[PropertyVisible(458)]
				public bool IsVisibleULBrace_DC_Bolts_bolt
				{
					get => mConnection.IsActive(458);
				}

				[Property(459, nameof(ASStrings.LABEL_SER_00000177),typeof(ASStrings), OrderIndex=27,Html = "HoleSlotAllCodes", IsLeading = false)]
				public int ULBrace_DC_Bolts_bolt_HT
				{
					get => Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_HT);
					set
					{
						// The key is cast to HoleTypes with no range check.
						if (mConnection.ULBrace_DC_Bolts_bolt_HT == (HoleTypes)value) return;
						mConnection.ULBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
						NotifyPropertiesChanged();
					}
				}

				[PropertyValues(459)]
				public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_HTList
				{
					get
					{
						// Four keys, 0 to 3, are read as HoleTypes. The gusset list at 461 repeats
						// them exactly, so brace and gusset offer the same hole choices while
						// being stored separately.
						return new DisplayedKeyValuePair<int>[]
						{
							 new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D) ,
							 new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E) ,
							 new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F) ,
							 new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010) ,
						};
					}
				}

				[PropertyVisible(459)]
				public bool IsVisibleULBrace_DC_Bolts_bolt_HT
				{
					get => mConnection.IsActive(459);
				}

				[Property(460, nameof(ASStrings.LABEL_SER_00000178),typeof(ASStrings), OrderIndex=28,Html = "HoleSlotAllCodes", IsLeading = false)]
				public int ULBrace_DC_Bolts_bolt_VertSlot
				{
					get => Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_VertSlot);
					set
					{
						// The two keys, 0 and 1, are cast to SlotDirection. Their captions use
						// serials in the opposite order to the keys, which affects only
						// presentation.
						if (mConnection.ULBrace_DC_Bolts_bolt_VertSlot == (SlotDirection)value) return;
						mConnection.ULBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
						NotifyPropertiesChanged();
					}
				}

				[PropertyValues(460)]
				public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_VertSlotList
				{
					get
					{
						return new DisplayedKeyValuePair<int>[]
						{
							 new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005C) ,
							 new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005B) ,
						};
					}
				}

				[PropertyVisible(460)]
				public bool IsVisibleULBrace_DC_Bolts_bolt_VertSlot
				{
					get => mConnection.IsActive(460);
				}

				/// <summary>
				/// This is the only gusset setting in this zone, and its id, 461, ends the run that
				/// starts at 437.
				/// </summary>
				[Property(461, nameof(ASStrings.LABEL_SER_00000224),typeof(ASStrings), OrderIndex=29,Html = "HoleSlotAllCodes", IsLeading = false)]
				public int ULGusset_DC_Bolts_bolt_HT
				{
					get => Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_HT);
					set
					{
						if (mConnection.ULGusset_DC_Bolts_bolt_HT == (HoleTypes)value) return;
						mConnection.ULGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
						NotifyPropertiesChanged();
					}
				}

				[PropertyValues(461)]
				public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_HTList
				{
					get
					{
						return new DisplayedKeyValuePair<int>[]
						{
							 new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D) ,
							 new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E) ,
							 new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F) ,
							 new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010) ,
						};
					}
				}




				[PropertyVisible(461)]
				public bool IsVisibleULGusset_DC_Bolts_bolt_HT
				{
					// IsActive(461) controls this setting independently of the brace hole type at
					// 459, so the connection can show either one without the other.
					get => mConnection.IsActive(461);
				}

			#endregion
      }
   }
}
