/*
 * Exposes one zone of the base plate editor as bindable properties: each edited property reads and
 * writes a member of the connection held in mConnection, and three methods return article lists
 * from article factories for lookup fields. Each edited property carries a numeric ID in its
 * Property attribute. Companion members tagged PropertyValues or PropertyVisible with the same ID
 * supply its dropdown entries and its visibility, which comes from mConnection.IsActive(ID).
 * Setters write only when the new value differs from the connection's current one and then call
 * NotifyPropertiesChanged, so an unchanged write sends no notification. Enum-backed settings are
 * shown as ints whose keys match their dropdown lists.
 */
using System;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
	/// <summary>
	/// Base plate view model
	/// </summary>
	public partial class GPlateBP_VM : IConnectionViewModel
	{
		#region Zone5

		private partial class GPlateBP_VM_Zone5 : RegionZoneViewModel
		{
			#region Methods

			/// <summary>
			/// Supplies the article list for ID 107. The shape of Criteria decides how many
			/// arguments the factory gets. Null asks for CreateCollection() with none, a
			/// one-element array passes its single entry, and two or more entries pass only the
			/// first two, so later ones are ignored. For example {"A"} calls CreateCollection("A"),
			/// while {"A","B","C"} calls CreateCollection("A","B").
			/// </summary>
			[PropertyArticleItemsValues(107, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] SupportMaterialArticleContent(string[] Criteria)
			{
				// The null test has to come first, because reading Criteria.Length on a null array
				// would throw.
				if (Criteria == null)
					return mArticleFactorySupportMaterial.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactorySupportMaterial.CreateCollection(Criteria[0]);
				else
					return mArticleFactorySupportMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Uses the same three-way dispatch as SupportMaterialArticleContent, but against the
			/// anchor factory and for ID 121.
			/// </summary>
			[PropertyArticleItemsValues(121, "LABEL_SCR_00000278", typeof(AISCStrings))]
			public NameImagePair[] AnchorArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryAnchor.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryAnchor.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryAnchor.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Anchor material lookup for ID 123. It uses the same label key as the support
			/// material lookup at ID 107, so only the ID and the factory tell the two apart.
			/// </summary>
			[PropertyArticleItemsValues(123, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] AnchorMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryAnchorMaterial.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryAnchorMaterial.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryAnchorMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			#endregion

			#region BPBasePlateLocation + BPBasePlateLocationList

			/// <summary>
			/// Exposed as an int so the editor can bind it to the keys of BasePlateLocationList.
			/// OrderIndex 0 puts it first in this zone, and the two custom offsets follow at 1 and
			/// 2.
			/// </summary>
			[Property(78, "LABEL_SCR_00000032", typeof(AISCStrings), OrderIndex = 0, Html = "BPBasePlateLocation", IsLeading = false)]
			public int BasePlateLocation
			{
				get
				{
					// Convert.ToInt32 on the enum yields its underlying value, so a location
					// stored as the member whose value is 3 reads back as 3.
					return Convert.ToInt32(mConnection.BasePlateLocation);
				}

				set
				{
					// The incoming int is cast to BasePlateLocationOnSupport before the
					// comparison, so the test happens in enum terms. C# enum casts do not check
					// range, so an int outside the listed keys 0 to 8 is still cast and stored.
					if ((BasePlateLocationOnSupport)value != mConnection.BasePlateLocation)
					{
						mConnection.BasePlateLocation = (BasePlateLocationOnSupport)value;
						// Reached only on a real change, so re-selecting the entry already held
						// sends no notification.
						NotifyPropertiesChanged();
					}
				}
			}

			/// <summary>
			/// Dropdown entries for ID 78, with keys 0 to 8 and a localized string for each.
			/// BasePlateLocation casts the chosen key straight to BasePlateLocationOnSupport, so
			/// key n selects the enum member whose value is n. A fresh array is built on every
			/// read.
			/// </summary>
			[PropertyValues(78)]
			public DisplayedKeyValuePair<int>[] BasePlateLocationList => new[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000029),
																				new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000002A),
																				new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000002B),
																				new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000002C),
																				new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_00000011),
																				new DisplayedKeyValuePair<int>(5, AISCStrings.DROPDOWN_JOA_0000002D),
																				new DisplayedKeyValuePair<int>(6, AISCStrings.DROPDOWN_JOA_0000002E),
																				new DisplayedKeyValuePair<int>(7, AISCStrings.DROPDOWN_JOA_0000002F),
																				new DisplayedKeyValuePair<int>(8, AISCStrings.DROPDOWN_JOA_00000030)};

			/// <summary>
			/// IsActive is asked with the same ID as the property it governs, here 78. Every field
			/// in this zone repeats this pattern, so showing or hiding any field is decided
			/// entirely by the connection.
			/// </summary>
			[PropertyVisible(78)]
			public bool IsVisibleBasePlateLocation => mConnection.IsActive(78);

			#endregion

			#region BPBasePlateLocationCustomOffset1
			/// <summary>
			/// IDs 79 and 80 share the "BPBasePlateLocation" help page with the location dropdown.
			/// Whether they are shown is left to IsActive on the connection.
			/// </summary>
			[Property(79, "LABEL_SCR_00000033", typeof(AISCStrings), OrderIndex = 1, Html = "BPBasePlateLocation", IsLeading = false)]
			[QuantitySpecifications("1 in")]
			public Bentley.Structural.Units.Quantity BasePlateLongitudinalOffset
			{
				get
				{
					return mConnection.BasePlateLongitudinalOffset;
				}

				set
				{
					// The Quantity is compared with != before writing, so when no difference is
					// reported the connection is left untouched and no notification goes out.
					if (mConnection.BasePlateLongitudinalOffset != value)
					{
						mConnection.BasePlateLongitudinalOffset = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(79)]
			public bool IsVisibleBasePlateLongitudinalOffset => mConnection.IsActive(79);

			#endregion

			#region BPBasePlateLocationCustomOffset2
			/// <summary>
			/// Second custom offset, placed at OrderIndex 2 after the longitudinal one. Both are
			/// written straight to the connection, and no range check happens at this level.
			/// </summary>
			[Property(80, "LABEL_SCR_00000034", typeof(AISCStrings), OrderIndex = 2, Html = "BPBasePlateLocation", IsLeading = false)]
			[QuantitySpecifications("1 in")]
			public Bentley.Structural.Units.Quantity BasePlateTransversalOffset
			{
				get
				{
					return mConnection.BasePlateTransversalOffset;
				}

				set
				{
					if (mConnection.BasePlateTransversalOffset != value)
					{
						mConnection.BasePlateTransversalOffset = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(80)]
			public bool IsVisibleBasePlateTransversalOffset => mConnection.IsActive(80);

			#endregion		

			#region BPBasePlateLongitudinalDimension
			/// <summary>
			/// Plate size along the longitudinal axis, ID 81. From here through ID 83 the fields
			/// point to the "BPBasePlate" help page instead of the location page.
			/// </summary>
			[Property(81, "LABEL_SCR_00000289", typeof(AISCStrings), OrderIndex = 3, Html = "BPBasePlate", IsLeading = false)]
			[QuantitySpecifications("30 in")]
			public Bentley.Structural.Units.Quantity BasePlateLongitudinalDim
			{
				get
				{
					return mConnection.BasePlateLongitudinalDim;
				}

				set
				{
					if (mConnection.BasePlateLongitudinalDim != value)
					{
						mConnection.BasePlateLongitudinalDim = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(81)]
			public bool IsVisibleBasePlateLongitudinalDim => mConnection.IsActive(81);

			#endregion

			#region BPBasePlateTransversalDimension
			/// <summary>
			/// Transversal plate size, ID 82, the partner of BasePlateLongitudinalDim. The two are
			/// set independently, and nothing in this class links one to the other.
			/// </summary>
			[Property(82, "LABEL_SCR_0000028A", typeof(AISCStrings), OrderIndex = 4, Html = "BPBasePlate", IsLeading = false)]
			[QuantitySpecifications("20 in")]
			public Bentley.Structural.Units.Quantity BasePlateTransversalDim
			{
				get
				{
					return mConnection.BasePlateTransversalDim;
				}

				set
				{
					if (mConnection.BasePlateTransversalDim != value)
					{
						mConnection.BasePlateTransversalDim = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(82)]
			public bool IsVisibleBasePlateTransversalDim => mConnection.IsActive(82);

			#endregion

			#region BPPlateThikness
			/// <summary>
			/// Last of the three plate geometry fields at IDs 81 to 83. Like the other two, it is a
			/// Quantity passed through to the connection unchanged.
			/// </summary>
			[Property(83, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 5, Html = "BPBasePlate", IsLeading = false)]
			[QuantitySpecifications("1.5 in")]
			public Bentley.Structural.Units.Quantity BasePlateThickness
			{
				get
				{
					return mConnection.BasePlateThickness;
				}

				set
				{
					if (mConnection.BasePlateThickness != value)
					{
						mConnection.BasePlateThickness = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(83)]
			public bool IsVisibleBasePlateThickness => mConnection.IsActive(83);

			#endregion

			#region BPBasePlateMaterial
			/// <summary>
			/// The material name is kept as a plain string and written through unchanged. This
			/// class declares no PropertyValues member for ID 84, unlike the int-coded settings
			/// that have one.
			/// </summary>
			[Property(84, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 6, Html = "Material", IsLeading = false)]
			public string BasePlateMaterial
			{
				get
				{
					return mConnection.BasePlateMaterial;
				}

				set
				{
					if (mConnection.BasePlateMaterial != value)
					{
						mConnection.BasePlateMaterial = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(84)]
			public bool IsVisibleBasePlateMaterial => mConnection.IsActive(84);

			#endregion

			#region BPBasePlateWeld
			/// <summary>
			/// Weld designation as a string, ID 85. It shares the "BPFilletWeld" help page with the
			/// weld size at ID 87, and the external-face option at ID 86 sits between them in the
			/// order.
			/// </summary>
			[Property(85, "LABEL_SCR_00000038", typeof(AISCStrings), OrderIndex = 7, Html = "BPFilletWeld", IsLeading = false)]
			public string BasePlateWeld
			{
				get
				{
					return mConnection.BasePlateWeld;
				}

				set
				{
					if (mConnection.BasePlateWeld != value)
					{
						mConnection.BasePlateWeld = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(85)]
			public bool IsVisibleBasePlateWeld => mConnection.IsActive(85);

			#endregion

			#region BPConsiderExternalFlangeFaceWeldOnly

			/// <summary>
			/// Boolean option at ID 86. Because the setter compares first, setting it to the value
			/// it already holds sends no notification.
			/// </summary>
			[Property(86, "LABEL_SCR_00000262", typeof(AISCStrings), OrderIndex = 8, Html = "BPExternalFlangeFaceWeldOnly", IsLeading = false)]
			public bool ConsiderExternalFlangeFaceWeldOnly
			{
				get
				{
					return mConnection.ConsiderExternalFlangeFaceWeldOnly;
				}

				set
				{
					if (mConnection.ConsiderExternalFlangeFaceWeldOnly != value)
					{
						mConnection.ConsiderExternalFlangeFaceWeldOnly = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(86)]
			public bool IsVisibleConsiderExternalFlangeFaceWeldOnly => mConnection.IsActive(86);

			#endregion

			#region BPBasePlateWeldD
			/// <summary>
			/// Weld size is an int rather than a Quantity, so it carries no QuantitySpecifications
			/// attribute and the number reaches the connection as is.
			/// </summary>
			[Property(87, "LABEL_SCR_0000028B", typeof(AISCStrings), OrderIndex = 9, Html = "BPFilletWeld", IsLeading = false)]			
			public int BasePlateWeldD
			{
				get
				{
					return mConnection.BasePlateWeldD;
				}

				set
				{
					if (mConnection.BasePlateWeldD != value)
					{
						mConnection.BasePlateWeldD = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(87)]
			public bool IsVisibleBasePlateWeldD => mConnection.IsActive(87);

			#endregion

			#region BPOverrideConcreteToPlateAreaRatio
			/// <summary>
			/// Switch for ID 88 that pairs with the ratio at ID 89 on the same help page. Whether
			/// the ratio field shows is decided by IsActive(89) on the connection, not by reading
			/// this flag here.
			/// </summary>
			[Property(88, "LABEL_SCR_0000003A", typeof(AISCStrings), OrderIndex = 10, Html = "BPOverrideA2A1RatioAllCodes", IsLeading = false)]
			public bool OverrideConcreteAreaPlateAreaRatio
			{
				get
				{
					return mConnection.OverrideConcreteAreaPlateAreaRatio;
				}

				set
				{
					if (mConnection.OverrideConcreteAreaPlateAreaRatio != value)
					{
						mConnection.OverrideConcreteAreaPlateAreaRatio = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(88)]
			public bool IsVisibleOverrideConcreteAreaPlateAreaRatio => mConnection.IsActive(88);

			#endregion

			#region BPConcreteAreaPlateAreaRatio
			/// <summary>
			/// The ratio is a plain double with no bounds applied here. Because the setter uses !=
			/// and NaN never equals itself, writing NaN always stores the value and notifies.
			/// </summary>
			[Property(89, "LABEL_SCR_0000003B", typeof(AISCStrings), OrderIndex = 11, Html = "BPOverrideA2A1RatioAllCodes", IsLeading = false)]
			public double ConcreteAreaPlateAreaRatio
			{
				get
				{
					return mConnection.ConcreteAreaPlateAreaRatio;
				}

				set
				{
					if (mConnection.ConcreteAreaPlateAreaRatio != value)
					{
						mConnection.ConcreteAreaPlateAreaRatio = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(89)]
			public bool IsVisibleConcreteAreaPlateAreaRatio => mConnection.IsActive(89);

			#endregion

			#region BPConsiderShearLug
			/// <summary>
			/// Shear lug switch, ID 90. The lug fields at IDs 91 to 100 follow it in order, and
			/// most of them use the "BPShearLug" help page.
			/// </summary>
			[Property(90, "LABEL_SCR_0000003C", typeof(AISCStrings), OrderIndex = 12, Html = "BPShearLug", IsLeading = false)]
			public bool ConsiderShearLug
			{
				get
				{
					return mConnection.ConsiderShearLug;
				}

				set
				{
					if (mConnection.ConsiderShearLug != value)
					{
						mConnection.ConsiderShearLug = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(90)]
			public bool IsVisibleConsiderShearLug => mConnection.IsActive(90);

			#endregion

			#region BPShearLugOrientation + BPShearLugOrientationList

			/// <summary>
			/// Orientation is exposed as an int over BasePlateShearLugOrientation, using the same
			/// pattern as BasePlateLocation: Convert on read and cast before compare on write.
			/// </summary>
			[Property(91, "LABEL_SCR_0000003D", typeof(AISCStrings), OrderIndex = 13, Html = "BPShearLug", IsLeading = false)]
			public int ShearLugOrientation
			{
				get
				{
					return Convert.ToInt32(mConnection.ShearLugOrientation);
				}

				set
				{
					if ((BasePlateShearLugOrientation)value != mConnection.ShearLugOrientation)
					{
						mConnection.ShearLugOrientation = (BasePlateShearLugOrientation)value;
						NotifyPropertiesChanged();
					}
				}
			}

			/// <summary>
			/// Only keys 0 and 1 are offered. Each is cast straight to
			/// BasePlateShearLugOrientation, so key 1 becomes the enum member whose value is 1.
			/// </summary>
			[PropertyValues(91)]
			public DisplayedKeyValuePair<int>[] ShearLugOrientationList => new[] {new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000031),
																				  new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000032)};

			[PropertyVisible(91)]
			public bool IsVisibleShearLugOrientation => mConnection.IsActive(91);

			#endregion

			#region BPConsiderShearLugWidthAsBasePlate
			/// <summary>
			/// Boolean at ID 92, placed just before the lug width. The two are stored in separate
			/// connection members, and this class does not derive one from the other.
			/// </summary>
			[Property(92, "LABEL_SCR_0000003E", typeof(AISCStrings), OrderIndex = 14, Html = "BPShearLug", IsLeading = false)]
			public bool ConsiderShearLugWidthAsBasePlate
			{
				get
				{
					return mConnection.ConsiderShearLugWidthAsBasePlate;
				}

				set
				{
					if (mConnection.ConsiderShearLugWidthAsBasePlate != value)
					{
						mConnection.ConsiderShearLugWidthAsBasePlate = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(92)]
			public bool IsVisibleConsiderShearLugWidthAsBasePlate => mConnection.IsActive(92);

			#endregion

			#region BPShearLugWidth
			/// <summary>
			/// Lug width, ID 93. It and the depth at ID 94 are Quantity fields that use the same
			/// compare-then-notify setter as the plate dimensions.
			/// </summary>
			[Property(93, "LABEL_SCR_0000003F", typeof(AISCStrings), OrderIndex = 15, Html = "BPShearLug", IsLeading = false)]
			[QuantitySpecifications("5 in")]
			public Bentley.Structural.Units.Quantity ShearLugWidth
			{
				get
				{
					return mConnection.ShearLugWidth;
				}

				set
				{
					if (mConnection.ShearLugWidth != value)
					{
						mConnection.ShearLugWidth = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(93)]
			public bool IsVisibleShearLugWidth => mConnection.IsActive(93);

			#endregion

			#region BPShearLugDepth
			[Property(94, "LABEL_SCR_00000040", typeof(AISCStrings), OrderIndex = 16, Html = "BPShearLug", IsLeading = false)]
			[QuantitySpecifications("5 in")]
			public Bentley.Structural.Units.Quantity ShearLugDepth
			{
				get
				{
					return mConnection.ShearLugDepth;
				}

				set
				{
					if (mConnection.ShearLugDepth != value)
					{
						mConnection.ShearLugDepth = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(94)]
			public bool IsVisibleShearLugDepth => mConnection.IsActive(94);

			#endregion

			#region BPShearLugThickness
			/// <summary>
			/// Lug thickness, ID 95, written through like the other lug dimensions at OrderIndex
			/// 17.
			/// </summary>
			[Property(95, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 17, Html = "BPShearLug", IsLeading = false)]
			[QuantitySpecifications("1 in")]
			public Bentley.Structural.Units.Quantity ShearLugThickness
			{
				get
				{
					return mConnection.ShearLugThickness;
				}

				set
				{
					if (mConnection.ShearLugThickness != value)
					{
						mConnection.ShearLugThickness = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(95)]
			public bool IsVisibleShearLugThickness => mConnection.IsActive(95);

			#endregion

			#region BPShearLugWeldType + BPShearLugWeldTypeList
			/// <summary>
			/// The lug weld type is exposed as an int over WeldTypeDraw. The keys 0 and 1 from
			/// ShearLugWeldTypeList are cast directly to that enum.
			/// </summary>
			[Property(96, "LABEL_SCR_00000041", typeof(AISCStrings), OrderIndex = 18, Html = "White", IsLeading = false)]			
			public int ShearLugWeldType
			{
				get
				{
					return Convert.ToInt32(mConnection.ShearLugWeldType);
				}

				set
				{
					if ((WeldTypeDraw)value != mConnection.ShearLugWeldType)
					{
						mConnection.ShearLugWeldType = (WeldTypeDraw)value;
						NotifyPropertiesChanged();
					}
				}
			}

			/// <summary>
			/// Two entries only. Key n maps to the WeldTypeDraw member whose value is n, through
			/// the cast in ShearLugWeldType.
			/// </summary>
			[PropertyValues(96)]
			public DisplayedKeyValuePair<int>[] ShearLugWeldTypeList => new[] {new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033),
																			    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034)};

			[PropertyVisible(96)]
			public bool IsVisibleShearLugWeldType => mConnection.IsActive(96);

			#endregion

			#region BPShearLugWeld

			/// <summary>
			/// Lug weld designation as a string, ID 97, paired with the int size at ID 98 on the
			/// fillet weld help page. This mirrors the plate weld pair at IDs 85 and 87.
			/// </summary>
			[Property(97, "LABEL_SCR_00000042", typeof(AISCStrings), OrderIndex = 19, Html = "BPFilletWeld", IsLeading = false)]
			public string ShearLugWeld
			{
				get
				{
					return mConnection.ShearLugWeld;
				}

				set
				{
					if (mConnection.ShearLugWeld != value)
					{
						mConnection.ShearLugWeld = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(97)]
			public bool IsVisibleShearLugWeld => mConnection.IsActive(97);

			#endregion

			#region BPShearLugWeldD

			/// <summary>
			/// Lug weld size, kept as an int like BasePlateWeldD and passed through with no
			/// conversion.
			/// </summary>
			[Property(98, "LABEL_SCR_00000043", typeof(AISCStrings), OrderIndex = 20, Html = "BPFilletWeld", IsLeading = false)]
			public int ShearLugWeldD
			{
				get
				{
					return mConnection.ShearLugWeldD;
				}

				set
				{
					if (mConnection.ShearLugWeldD != value)
					{
						mConnection.ShearLugWeldD = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(98)]
			public bool IsVisibleShearLugWeldD => mConnection.IsActive(98);

			#endregion		

			#region BPAnchorsLugConsiderFriction

			/// <summary>
			/// Friction option at ID 99, followed by its value at ID 100. As with the area ratio
			/// pair at IDs 88 and 89, whether the value field shows is left to IsActive(100) and
			/// not to this flag.
			/// </summary>
			[Property(99, "LABEL_SCR_00000044", typeof(AISCStrings), OrderIndex = 21, Html = "BPShearLug", IsLeading = false)]
			public bool AnchorsLugConsiderFriction
			{
				get
				{
					return mConnection.AnchorsLugConsiderFriction;
				}

				set
				{
					if (mConnection.AnchorsLugConsiderFriction != value)
					{
						mConnection.AnchorsLugConsiderFriction = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(99)]
			public bool IsVisibleAnchorsLugConsiderFriction => mConnection.IsActive(99);
			#endregion

			#region BPAnchorsLugFrictionValue

			/// <summary>
			/// Friction value as a plain double, stored without scaling or a range check in this
			/// class.
			/// </summary>
			[Property(100, "LABEL_SCR_00000045", typeof(AISCStrings), OrderIndex = 22, Html = "BPShearLug", IsLeading = false)]
			public double AnchorsLugFrictionValue
			{
				get
				{
					return mConnection.AnchorsLugFrictionValue;
				}

				set
				{
					if (mConnection.AnchorsLugFrictionValue != value)
					{
						mConnection.AnchorsLugFrictionValue = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(100)]
			public bool IsVisibleAnchorsLugFrictionValue => mConnection.IsActive(100);

			#endregion

			#region BPConsidePedestal
			/// <summary>
			/// The pedestal and footing dimensions that follow share the "BPFooting" help page.
			/// Which of them appear depends on IsActive for IDs 102 to 106.
			/// </summary>
			[Property(101, "LABEL_SCR_00000046", typeof(AISCStrings), OrderIndex = 23, Html = "BPFooting", IsLeading = false)]
			public bool SupportWithPedestal
			{
				get
				{
					return mConnection.SupportWithPedestal;
				}

				set
				{
					if (mConnection.SupportWithPedestal != value)
					{
						mConnection.SupportWithPedestal = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(101)]
			public bool IsVisibleSupportWithPedestal => mConnection.IsActive(101);

			#endregion

			#region BPPedestalLongitudinalDimension
			/// <summary>
			/// Pedestal length, ID 102. OrderIndex continues without a gap from 24 to 28 through
			/// the pedestal and footing fields, which keeps them in a fixed order at the end of the
			/// zone.
			/// </summary>
			[Property(102, "LABEL_SCR_00000047", typeof(AISCStrings), OrderIndex = 24, Html = "BPFooting", IsLeading = false)]
			[QuantitySpecifications("80 in")]
			public Bentley.Structural.Units.Quantity SupportPedestalLongitudinalDim
			{
				get
				{
					return mConnection.SupportPedestalLongitudinalDim;
				}

				set
				{
					if (mConnection.SupportPedestalLongitudinalDim != value)
					{
						mConnection.SupportPedestalLongitudinalDim = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(102)]
			public bool IsVisibleSupportPedestalLongitudinalDim => mConnection.IsActive(102);

			#endregion

			#region BPPedestalTransversalDimension

			/// <summary>
			/// Pedestal transversal size, ID 103. As with the other dimension pairs, the two axes
			/// are edited and stored separately.
			/// </summary>
			[Property(103, "LABEL_SCR_00000048", typeof(AISCStrings), OrderIndex = 25, Html = "BPFooting", IsLeading = false)]
			[QuantitySpecifications("40 in")]
			public Bentley.Structural.Units.Quantity SupportPedestalTransversalDim
			{
				get
				{
					return mConnection.SupportPedestalTransversalDim;
				}

				set
				{
					if (mConnection.SupportPedestalTransversalDim != value)
					{
						mConnection.SupportPedestalTransversalDim = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(103)]
			public bool IsVisibleSupportPedestalTransversalDim => mConnection.IsActive(103);

			#endregion

			#region BPFootingLongitudinalDimension
			/// <summary>
			/// Footing length, ID 104, held in SupportLongitudinalDim. It is separate from the
			/// pedestal's SupportPedestalLongitudinalDim, although both carry the same quantity
			/// specification.
			/// </summary>
			[Property(104, "LABEL_SCR_00000035", typeof(AISCStrings), OrderIndex = 26, Html = "BPFooting", IsLeading = false)]
			[QuantitySpecifications("80 in")]
			public Bentley.Structural.Units.Quantity SupportLongitudinalDim
			{
				get
				{
					return mConnection.SupportLongitudinalDim;
				}

				set
				{
					if (mConnection.SupportLongitudinalDim != value)
					{
						mConnection.SupportLongitudinalDim = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(104)]
			public bool IsVisibleSupportLongitudinalDim => mConnection.IsActive(104);

			#endregion

			#region BPFootingTransversalDimension

			/// <summary>
			/// Footing transversal size, ID 105, the partner of SupportLongitudinalDim. It also
			/// shares its quantity specification with the matching pedestal field.
			/// </summary>
			[Property(105, "LABEL_SCR_00000036", typeof(AISCStrings), OrderIndex = 27, Html = "BPFooting", IsLeading = false)]
			[QuantitySpecifications("40 in")]
			public Bentley.Structural.Units.Quantity SupportTransversalDim
			{
				get
				{
					return mConnection.SupportTransversalDim;
				}

				set
				{
					if (mConnection.SupportTransversalDim != value)
					{
						mConnection.SupportTransversalDim = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(105)]
			public bool IsVisibleSupportTransversalDim => mConnection.IsActive(105);

			#endregion

			#region BPFootingHeight
			/// <summary>
			/// The label is shared with the plate and shear lug thickness fields (IDs 83 and 95).
			/// Only the help page and the order tell them apart.
			/// </summary>
			[Property(106, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 28, Html = "BPFooting", IsLeading = false)]
			[QuantitySpecifications("20 in")]			
			public Bentley.Structural.Units.Quantity SupportThickness
			{
				get
				{
					return mConnection.SupportThickness;
				}

				set
				{
					if (mConnection.SupportThickness != value)
					{
						mConnection.SupportThickness = value;
						NotifyPropertiesChanged();
					}
				}
			}

			/// <summary>
			/// Visibility for ID 106, the last field in the zone, read from the connection like
			/// every other field here.
			/// </summary>
			[PropertyVisible(106)]
			public bool IsVisibleSupportThickness => mConnection.IsActive(106);

			#endregion
		}

		#endregion
	}
}
