/*
 * Exposes weld, bolt and spacing values held on the shared mConnection object to an
 * attribute-driven property editor, each under an integer property ID from 79 to 104. Every
 * editable property reads straight from mConnection and writes back only when the new value
 * differs, then calls NotifyPropertiesChanged. Companion IsVisible properties tagged
 * PropertyVisible with the same ID ask mConnection.IsActive(id) whether the row is active. Array
 * properties tagged PropertyValues supply key/label pairs for integer dropdowns, whose values are
 * cast to and from WeldTypeDraw, HoleTypes or SlotDirection, or stored as plain integers.
 */
using System;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ENConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ENConnectionDesign.Connections;
 namespace ENConnectionDesignVM.Connections {
	public partial class BEPlateBCF_VM: IConnectionViewModel {
       
		private partial class BEPlateBCF_VM_Zone6: RegionZoneViewModel 
        {
			/// <summary>
			/// The first argument is the property ID that ties this row to its PropertyVisible and
			/// PropertyValues companions, and it must match them exactly. In this zone OrderIndex
			/// is always the ID minus 72, so ID 79 sorts at 7 and ID 104 at 32. Keep both in step
			/// when inserting a row.
			/// </summary>
			[Property(79, "LABEL_SCR_000001E5", typeof(ENStrings), OrderIndex = 7, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Bentley.Structural.Units.Quantity BeamTopFlangeWeldSize
			{
				get
				{
					// There is no caching in the view model, so every read shows the current value
					// on mConnection even if other code changed it.
					return mConnection.BeamTopFlangeWeldSize;
				}
				set
				{
					// The equality guard makes a write of the same quantity a no-op, so
					// re-committing an unchanged editor value raises no change notification.
					if (mConnection.BeamTopFlangeWeldSize == value) 
					{
						return;
					}
					mConnection.BeamTopFlangeWeldSize = value;
					// The notification comes after the assignment, so anything that reacts to it
					// reads the new value back from mConnection.
					this.NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility is not stored here. It is recomputed from mConnection.IsActive with the
			/// same ID 79 on each read, so it follows whatever state mConnection holds at that
			/// moment.
			/// </summary>
			[PropertyVisible(79)]
			public bool IsVisibleBeamTopFlangeWeldSize { get { return mConnection.IsActive(79); } }
			[Property(80, "LABEL_SCR_000001E6", typeof(ENStrings), OrderIndex = 8, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
			public int BeamBottomFlangeWeldType
			{
				get
				{
					// The enum is exposed as its underlying integer so the editor can match it
					// against the integer keys in BeamBottomFlangeWeldTypeList.
					return Convert.ToInt32(mConnection.BeamBottomFlangeWeldType);
				}
				set
				{
					// The comparison is on the integer value of the enum, the same form the editor
					// sends back.
					if ((int)mConnection.BeamBottomFlangeWeldType == value) 
					{
						return;
					}
					// The integer is cast straight to WeldTypeDraw. The keys offered for this
					// property are 0, 1 and 2, and picking key 2 stores (WeldTypeDraw)2.
					mConnection.BeamBottomFlangeWeldType = (WeldTypeDraw)value;
					this.NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// PropertyValues(80) binds this list to the BeamBottomFlangeWeldType row. The pairing
			/// relies only on the shared ID, not on the property name.
			/// </summary>
			[PropertyValues(80)]
			public DisplayedKeyValuePair<int>[] BeamBottomFlangeWeldTypeList
			{
				get
				{
					// A new array is built on every read. The keys are the integer enum values
					// written through the setter, and the labels come from ENStrings resources.
					// The same three keys and labels are reused for HaunchFlangeWeldTypeList.
					return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000021), new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000022), new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_0000003F)};
				}
			}
			[PropertyVisible(80)]
			public bool IsVisibleBeamBottomFlangeWeldType { get { return mConnection.IsActive(80); } }
			[Property(81, "LABEL_SCR_000001E7", typeof(ENStrings), OrderIndex = 9, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
			public string BeamBottomFlangeWeld
			{
				get
				{
					return mConnection.BeamBottomFlangeWeld;
				}
				set
				{
					// Ordinary string equality applies here, so a different string is stored as-is
					// without any trimming or validation in this layer.
					if (mConnection.BeamBottomFlangeWeld == value) 
					{
						return;
					}
					mConnection.BeamBottomFlangeWeld = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(81)]
			public bool IsVisibleBeamBottomFlangeWeld { get { return mConnection.IsActive(81); } }
			/// <summary>
			/// Same quantity pattern as the top flange size, under ID 82 and OrderIndex 10.
			/// </summary>
			[Property(82, "LABEL_SCR_000001E8", typeof(ENStrings), OrderIndex = 10, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Bentley.Structural.Units.Quantity BeamBottomFlangeWeldSize
			{
				get
				{
					return mConnection.BeamBottomFlangeWeldSize;
				}
				set
				{
					if (mConnection.BeamBottomFlangeWeldSize == value) 
					{
						return;
					}
					mConnection.BeamBottomFlangeWeldSize = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(82)]
			public bool IsVisibleBeamBottomFlangeWeldSize { get { return mConnection.IsActive(82); } }
			/// <summary>
			/// The welding rows share the Html value "BoltedEndPlateWeldingEN" from ID 79 through
			/// 89. ID 90 switches to "BoltsEN", so the group changes at the bolt row.
			/// </summary>
			[Property(83, "LABEL_SCR_000000B3", typeof(ENStrings), OrderIndex = 11, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
			public string WebShearWeld
			{
				get
				{
					return mConnection.WebShearWeld;
				}
				set
				{
					if (mConnection.WebShearWeld == value) 
					{
						return;
					}
					mConnection.WebShearWeld = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(83)]
			public bool IsVisibleWebShearWeld { get { return mConnection.IsActive(83); } }
			/// <summary>
			/// The web shear weld size carries the same "10 mm" quantity specification as both
			/// flange weld sizes.
			/// </summary>
			[Property(84, "LABEL_SCR_000000B4", typeof(ENStrings), OrderIndex = 12, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Bentley.Structural.Units.Quantity WebShearWeldSize
			{
				get
				{
					return mConnection.WebShearWeldSize;
				}
				set
				{
					if (mConnection.WebShearWeldSize == value) 
					{
						return;
					}
					mConnection.WebShearWeldSize = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(84)]
			public bool IsVisibleWebShearWeldSize { get { return mConnection.IsActive(84); } }
			[Property(85, "LABEL_SCR_000000B5", typeof(ENStrings), OrderIndex = 13, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
			public int HaunchFlangeWeldType
			{
				get
				{
					return Convert.ToInt32(mConnection.HaunchFlangeWeldType);
				}
				set
				{
					// This setter casts to WeldTypeDraw with the same integer comparison as
					// BeamBottomFlangeWeldType, and its dropdown offers the same keys 0 to 2.
					if ((int)mConnection.HaunchFlangeWeldType == value) 
					{
						return;
					}
					mConnection.HaunchFlangeWeldType = (WeldTypeDraw)value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyValues(85)]
			public DisplayedKeyValuePair<int>[] HaunchFlangeWeldTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000021), new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000022), new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_0000003F)};
				}
			}
			[PropertyVisible(85)]
			public bool IsVisibleHaunchFlangeWeldType { get { return mConnection.IsActive(85); } }
			[Property(86, "LABEL_SCR_000000B6", typeof(ENStrings), OrderIndex = 14, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
			public string HaunchFlangeWeld
			{
				get
				{
					return mConnection.HaunchFlangeWeld;
				}
				set
				{
					if (mConnection.HaunchFlangeWeld == value) 
					{
						return;
					}
					mConnection.HaunchFlangeWeld = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(86)]
			public bool IsVisibleHaunchFlangeWeld { get { return mConnection.IsActive(86); } }
			/// <summary>
			/// Both haunch weld sizes carry an "8 mm" specification, where the beam weld sizes
			/// above carry "10 mm".
			/// </summary>
			[Property(87, "LABEL_SCR_000000B7", typeof(ENStrings), OrderIndex = 15, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
			[QuantitySpecifications("8 mm")]
			public Bentley.Structural.Units.Quantity HaunchFlangeWeldSize
			{
				get
				{
					return mConnection.HaunchFlangeWeldSize;
				}
				set
				{
					if (mConnection.HaunchFlangeWeldSize == value) 
					{
						return;
					}
					mConnection.HaunchFlangeWeldSize = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(87)]
			public bool IsVisibleHaunchFlangeWeldSize { get { return mConnection.IsActive(87); } }
			[Property(88, "LABEL_SCR_000000B8", typeof(ENStrings), OrderIndex = 16, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
			public string HaunchToBeamWeld
			{
				get
				{
					return mConnection.HaunchToBeamWeld;
				}
				set
				{
					// A change here writes only HaunchToBeamWeld. Whether HaunchToBeamWeldSize
					// stays visible is decided separately by IsActive(89).
					if (mConnection.HaunchToBeamWeld == value) 
					{
						return;
					}
					mConnection.HaunchToBeamWeld = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(88)]
			public bool IsVisibleHaunchToBeamWeld { get { return mConnection.IsActive(88); } }
			[Property(89, "LABEL_SCR_000000B9", typeof(ENStrings), OrderIndex = 17, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
			[QuantitySpecifications("8 mm")]
			public Bentley.Structural.Units.Quantity HaunchToBeamWeldSize
			{
				get
				{
					return mConnection.HaunchToBeamWeldSize;
				}
				set
				{
					if (mConnection.HaunchToBeamWeldSize == value) 
					{
						return;
					}
					mConnection.HaunchToBeamWeldSize = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(89)]
			public bool IsVisibleHaunchToBeamWeldSize { get { return mConnection.IsActive(89); } }
			/// <summary>
			/// The bolt is held as a plain string on mConnection and written unchanged.
			/// </summary>
			[Property(90, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 18, Html = "BoltsEN", IsLeading = false)]
			public string Bolt
			{
				get
				{
					return mConnection.Bolt;
				}
				set
				{
					if (mConnection.Bolt == value) 
					{
						return;
					}
					mConnection.Bolt = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(90)]
			public bool IsVisibleBolt { get { return mConnection.IsActive(90); } }
			[Property(91, "LABEL_MAR_00000005", typeof(ENStrings), OrderIndex = 19, Html = "BoltColumnConfig", IsLeading = false)]
			public int BoltColumns
			{
				get
				{
					// Convert.ToInt32 is used on the getter. The setter compares
					// mConnection.BoltColumns to the int directly and assigns it without a cast.
					return Convert.ToInt32(mConnection.BoltColumns);
				}
				set
				{
					if (mConnection.BoltColumns == value) 
					{
						return;
					}
					// The chosen dropdown key is stored unchanged, so selecting the entry keyed 4
					// sets mConnection.BoltColumns to 4.
					mConnection.BoltColumns = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyValues(91)]
			public DisplayedKeyValuePair<int>[] BoltColumnsList
			{
				get
				{
					// Only keys 2 and 4 are offered, but the setter itself accepts any integer
					// passed to it.
					return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000047), new DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SCR_00000049)};
				}
			}
			[PropertyVisible(91)]
			public bool IsVisibleBoltColumns { get { return mConnection.IsActive(91); } }
			/// <summary>
			/// SpaH2 carries its quantity specification in inches ("2 in"), while every other
			/// quantity in this zone uses millimetres.
			/// </summary>
			[Property(92, "LABEL_MAR_00000010", typeof(ENStrings), OrderIndex = 20, Html = "BoltColumnConfig", IsLeading = false)]
			[QuantitySpecifications("2 in")]
			public Bentley.Structural.Units.Quantity SpaH2
			{
				get
				{
					return mConnection.SpaH2;
				}
				set
				{
					if (mConnection.SpaH2 == value) 
					{
						return;
					}
					mConnection.SpaH2 = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(92)]
			public bool IsVisibleSpaH2 { get { return mConnection.IsActive(92); } }
			/// <summary>
			/// Rows 93 to 95 share the Html value "BoltedEndPlate", distinct from the
			/// "BoltedEndPlateBoltsEN" group that starts at ID 100.
			/// </summary>
			[Property(93, "LABEL_SCR_000000BD", typeof(ENStrings), OrderIndex = 21, Html = "BoltedEndPlate", IsLeading = false)]
			[QuantitySpecifications("90 mm")]
			public Bentley.Structural.Units.Quantity SpaH
			{
				get
				{
					return mConnection.SpaH;
				}
				set
				{
					if (mConnection.SpaH == value) 
					{
						return;
					}
					mConnection.SpaH = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(93)]
			public bool IsVisibleSpaH { get { return mConnection.IsActive(93); } }
			[Property(94, "LABEL_SCR_000000BE", typeof(ENStrings), OrderIndex = 22, Html = "BoltedEndPlate", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity Lev
			{
				get
				{
					return mConnection.Lev;
				}
				set
				{
					if (mConnection.Lev == value) 
					{
						return;
					}
					mConnection.Lev = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(94)]
			public bool IsVisibleLev { get { return mConnection.IsActive(94); } }
			[Property(95, "LABEL_SCR_000000BF", typeof(ENStrings), OrderIndex = 23, Html = "BoltedEndPlate", IsLeading = false)]
			[QuantitySpecifications("55 mm")]
			public Bentley.Structural.Units.Quantity Leh
			{
				get
				{
					return mConnection.Leh;
				}
				set
				{
					if (mConnection.Leh == value) 
					{
						return;
					}
					mConnection.Leh = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(95)]
			public bool IsVisibleLeh { get { return mConnection.IsActive(95); } }
			[Property(96, "LABEL_SCR_000000E0", typeof(ENStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ColumnPlateBoltsBoltHT
			{
				get
				{
					return Convert.ToInt32(mConnection.ColumnPlateBoltsBoltHT);
				}
				set
				{
					if ((int)mConnection.ColumnPlateBoltsBoltHT == value) 
					{
						return;
					}
					// The integer is cast to HoleTypes. Its dropdown offers keys 0 to 3, so for
					// example key 3 is stored as (HoleTypes)3.
					mConnection.ColumnPlateBoltsBoltHT = (HoleTypes)value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyValues(96)]
			public DisplayedKeyValuePair<int>[] ColumnPlateBoltsBoltHTList
			{
				get
				{
					// The four hole-type keys and labels here are identical to
					// EndPlateBoltsBoltHTList. Column plate and end plate bolts therefore present
					// the same choices but store separate values.
					return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000040), new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000041), new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000042), new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000043)};
				}
			}
			[PropertyVisible(96)]
			public bool IsVisibleColumnPlateBoltsBoltHT { get { return mConnection.IsActive(96); } }
			[Property(97, "LABEL_SCR_000000E1", typeof(ENStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ColumnPlateBoltsBoltVertSlot
			{
				get
				{
					return Convert.ToInt32(mConnection.ColumnPlateBoltsBoltVertSlot);
				}
				set
				{
					if ((int)mConnection.ColumnPlateBoltsBoltVertSlot == value) 
					{
						return;
					}
					// The integer is cast to SlotDirection. The matching list offers only keys 0
					// and 1.
					mConnection.ColumnPlateBoltsBoltVertSlot = (SlotDirection)value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyValues(97)]
			public DisplayedKeyValuePair<int>[] ColumnPlateBoltsBoltVertSlotList
			{
				get
				{
					// This list shares its two keys and labels with EndPlateBoltsBoltVertSlotList.
					return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000044), new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000045)};
				}
			}
			[PropertyVisible(97)]
			public bool IsVisibleColumnPlateBoltsBoltVertSlot { get { return mConnection.IsActive(97); } }
			[Property(98, "LABEL_SCR_000000BB", typeof(ENStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int EndPlateBoltsBoltHT
			{
				get
				{
					return Convert.ToInt32(mConnection.EndPlateBoltsBoltHT);
				}
				set
				{
					if ((int)mConnection.EndPlateBoltsBoltHT == value) 
					{
						return;
					}
					// This follows the same HoleTypes cast and guard as ColumnPlateBoltsBoltHT but
					// writes the end plate field.
					mConnection.EndPlateBoltsBoltHT = (HoleTypes)value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyValues(98)]
			public DisplayedKeyValuePair<int>[] EndPlateBoltsBoltHTList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000040), new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000041), new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000042), new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000043)};
				}
			}
			[PropertyVisible(98)]
			public bool IsVisibleEndPlateBoltsBoltHT { get { return mConnection.IsActive(98); } }
			[Property(99, "LABEL_SCR_000000BC", typeof(ENStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int EndPlateBoltsBoltVertSlot
			{
				get
				{
					return Convert.ToInt32(mConnection.EndPlateBoltsBoltVertSlot);
				}
				set
				{
					if ((int)mConnection.EndPlateBoltsBoltVertSlot == value) 
					{
						return;
					}
					// This follows the same SlotDirection cast as ColumnPlateBoltsBoltVertSlot but
					// writes the end plate field.
					mConnection.EndPlateBoltsBoltVertSlot = (SlotDirection)value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyValues(99)]
			public DisplayedKeyValuePair<int>[] EndPlateBoltsBoltVertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000044), new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000045)};
				}
			}
			[PropertyVisible(99)]
			public bool IsVisibleEndPlateBoltsBoltVertSlot { get { return mConnection.IsActive(99); } }
			/// <summary>
			/// This row starts the "BoltedEndPlateBoltsEN" Html group, which runs through ID 104.
			/// </summary>
			[Property(100, "LABEL_SCR_000000E2", typeof(ENStrings), OrderIndex = 28, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Bentley.Structural.Units.Quantity OuterTopBoltBeamFlangeDistance
			{
				get
				{
					return mConnection.OuterTopBoltBeamFlangeDistance;
				}
				set
				{
					if (mConnection.OuterTopBoltBeamFlangeDistance == value) 
					{
						return;
					}
					mConnection.OuterTopBoltBeamFlangeDistance = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(100)]
			public bool IsVisibleOuterTopBoltBeamFlangeDistance { get { return mConnection.IsActive(100); } }
			[Property(101, "LABEL_SCR_000000C1", typeof(ENStrings), OrderIndex = 29, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
			public int InnerTopBoltRow
			{
				get
				{
					return Convert.ToInt32(mConnection.InnerTopBoltRow);
				}
				set
				{
					// The int is compared and assigned directly, with no enum cast, like
					// BoltColumns.
					if (mConnection.InnerTopBoltRow == value) 
					{
						return;
					}
					mConnection.InnerTopBoltRow = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyValues(101)]
			public DisplayedKeyValuePair<int>[] InnerTopBoltRowList
			{
				get
				{
					// Keys run 1 to 6 and are the values stored on mConnection.InnerTopBoltRow.
					// Choosing the third entry stores 3.
					return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000046), new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000047), new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000048), new DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SCR_00000049), new DisplayedKeyValuePair<int>(5, ENStrings.DROPDOWN_SCR_0000004A), new DisplayedKeyValuePair<int>(6, ENStrings.DROPDOWN_SCR_0000004B)};
				}
			}
			[PropertyVisible(101)]
			public bool IsVisibleInnerTopBoltRow { get { return mConnection.IsActive(101); } }
			[Property(102, "LABEL_SCR_000000C2", typeof(ENStrings), OrderIndex = 30, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
			[QuantitySpecifications("60 mm")]
			public Bentley.Structural.Units.Quantity InnerTopBoltBeamFlangeDistance
			{
				get
				{
					return mConnection.InnerTopBoltBeamFlangeDistance;
				}
				set
				{
					if (mConnection.InnerTopBoltBeamFlangeDistance == value) 
					{
						return;
					}
					// The inner top bolt distance is written independently of InnerTopBoltRow. Its
					// visibility alone is governed by IsActive(102).
					mConnection.InnerTopBoltBeamFlangeDistance = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(102)]
			public bool IsVisibleInnerTopBoltBeamFlangeDistance { get { return mConnection.IsActive(102); } }
			/// <summary>
			/// This row uses ID 103 and OrderIndex 31, and it carries a "90 mm" quantity
			/// specification.
			/// </summary>
			[Property(103, "LABEL_SCR_000000C3", typeof(ENStrings), OrderIndex = 31, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
			[QuantitySpecifications("90 mm")]
			public Bentley.Structural.Units.Quantity InnerTopBoltSpaV
			{
				get
				{
					return mConnection.InnerTopBoltSpaV;
				}
				set
				{
					if (mConnection.InnerTopBoltSpaV == value) 
					{
						return;
					}
					mConnection.InnerTopBoltSpaV = value;
					this.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(103)]
			public bool IsVisibleInnerTopBoltSpaV { get { return mConnection.IsActive(103); } }
			/// <summary>
			/// ID 104 is the last in this zone, with OrderIndex 32. Its value is a plain integer
			/// with the same guard-and-notify setter as InnerTopBoltRow.
			/// </summary>
			[Property(104, "LABEL_SCR_000000C4", typeof(ENStrings), OrderIndex = 32, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
			public int InnerBottomBoltRow
			{
				get
				{
					return Convert.ToInt32(mConnection.InnerBottomBoltRow);
				}
				set
				{
					if (mConnection.InnerBottomBoltRow == value) 
					{
						return;
					}
					// The integer is stored without a cast or range check, so any value the editor
					// sends reaches mConnection.InnerBottomBoltRow.
					mConnection.InnerBottomBoltRow = value;
					this.NotifyPropertiesChanged();
				}
			}
		
		}
    }
}
