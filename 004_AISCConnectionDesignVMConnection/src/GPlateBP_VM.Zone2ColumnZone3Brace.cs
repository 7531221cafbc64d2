using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesignVM.Connections;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.DesktopControls.PropertyEditor;
using General.Core;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Gusset Plate to Beam-Column view model
    /// </summary>
	public partial class GPlateBP_VM : IConnectionViewModel
	{
		/// <summary>
		/// VM for Region 2 - Column
		/// </summary>
		private partial class GPlateBP_VM_Zone2 : RegionZoneViewModel
		{
			#region Column Orientation

			/// <summary>
			/// Values for column orientation
			/// </summary>
			[PropertyValues(38)]
			public DisplayedKeyValuePair<int>[] ColumnOrientationList
			{
				get
				{
					// Keys 0 and 1 are fixed literals. Nothing shown here binds a value property
					// to ID 38; only the list and its visibility are declared in this file.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083)
					};
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(38)]
			public bool IsVisibleColumnOrientation
			{
				get { return mConnection.IsActive(38); }
			}

			/// <summary>
			/// Build-up section Flange Position
			/// </summary>
			[Property(39, "LABEL_SCR_000002A0", typeof(AISCStrings), OrderIndex = 3, Html = "FlangePosition", IsLeading = true)]
			public int SupportingMemberFlangePosition
			{
				// Exposed as int so the dropdown keys in SupportingMemberFlangePositionList match
				// it; the setter casts back to BuiltUpIFlangePosition.
				get { return Convert.ToInt32(mConnection.SupportingMemberFlangePosition); }
				set
				{
					// Writing only on a real change avoids a change notification when the same
					// value is chosen again.
					if (mConnection.SupportingMemberFlangePosition == (BuiltUpIFlangePosition)value)
						return;
					mConnection.SupportingMemberFlangePosition = (BuiltUpIFlangePosition)value;
					// NotifyPropertiesChanged refreshes all properties, not only this one, because
					// visibility of other fields depends on IsActive and may change with this
					// value.
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyValues(39)]
			public DisplayedKeyValuePair<int>[] SupportingMemberFlangePositionList
			{
				get
				{
					// Keys are the BuiltUpIFlangePosition values cast to int, matching the
					// getter's Convert.ToInt32.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.BottomFlange, AISCStrings.DROPDOWN_JOA_00000076),
						new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.Top, AISCStrings.DROPDOWN_JOA_00000077)
					};
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(39)]
			public bool IsVisibleSupportingMemberFlangePosition
			{
				get { return mConnection.IsActive(39); }
			}
			#endregion

			#region Off-setts
			[Property(40, "LABEL_SCR_0000014F", typeof(AISCStrings), OrderIndex = 4, IsLeading = true)]
			public bool ColumnInverted
			{
				get { return mConnection.ColumnInverted; }
				set
				{
					if (mConnection.ColumnInverted == value)
						return;
					mConnection.ColumnInverted = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(40)]
			public bool IsVisibleColumnInverted
			{
				get { return mConnection.IsActive(40); }
			}

			/// <summary>
			/// Column Longitudinal Offset
			/// </summary>
			[Property(41, "LABEL_SCR_0000002E", typeof(AISCStrings), OrderIndex = 5, Html = "BPLongitudinalEccentricity")]
			[QuantitySpecifications("0 cm")]
			public Quantity ColumnLongitudinalOffset
			{
				get { return mConnection.ColumnLongitudinalOffset; }
				set
				{
					// Quantity equality decides whether anything is written. An equal value leaves
					// the connection untouched and raises no notification.
					if (mConnection.ColumnLongitudinalOffset == value)
						return;
					mConnection.ColumnLongitudinalOffset = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(41)]
			public bool IsVisibleColumnLongitudinalOffset
			{
				get { return mConnection.IsActive(41); }
			}

			/// <summary>
			/// Column Transversal Offset
			/// </summary>
			[Property(42, "LABEL_SCR_0000002F", typeof(AISCStrings), OrderIndex = 6, Html = "BPTransverseEccentricity")]
			[QuantitySpecifications("0 cm")]
			public Quantity ColumnTransversalOffset
			{
				get { return mConnection.ColumnTransversalOffset; }
				set
				{
					if (mConnection.ColumnTransversalOffset == value)
						return;
					mConnection.ColumnTransversalOffset = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(42)]
			public bool IsVisibleColumnTransversalOffset
			{
				get { return mConnection.IsActive(42); }
			}
			#endregion

			#region Opposite stiffeners

			[Property(43, "LABEL_SCR_00000150", typeof(AISCStrings), OrderIndex = 7, Html = "BPConsiderOppositeStiffener")]
			public bool ConsiderOppositeStiffener
			{
				get { return mConnection.ConsiderOppositeStiffener; }
				set
				{
					if (mConnection.ConsiderOppositeStiffener == value)
						return;
					mConnection.ConsiderOppositeStiffener = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(43)]
			public bool IsVisibleConsiderOppositeStiffener
			{
				get { return mConnection.IsActive(43); }
			}

			[Property(44, "LABEL_SCR_00000151", typeof(AISCStrings), OrderIndex = 8, Html = "BPOppositeStiffenerToColumnDimension")]
			[QuantitySpecifications("5.0 in")]
			public Quantity OppositeStiffenerDimOnColumn
			{
				get { return mConnection.OppositeStiffenerDimOnColumn; }
				set
				{
					if (mConnection.OppositeStiffenerDimOnColumn == value)
						return;
					mConnection.OppositeStiffenerDimOnColumn = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(44)]
			public bool IsVisibleOppositeStiffenerDimOnColumn
			{
				get { return mConnection.IsActive(44); }
			}

			[Property(45, "LABEL_SCR_00000152", typeof(AISCStrings), OrderIndex = 9, Html = "BPOppositeStiffenerToPlateDimension")]
			[QuantitySpecifications("8.0 in")]
			public Quantity OppositeStiffenerDimOnBasePlate
			{
				get { return mConnection.OppositeStiffenerDimOnBasePlate; }
				set
				{
					if (mConnection.OppositeStiffenerDimOnBasePlate == value)
						return;
					mConnection.OppositeStiffenerDimOnBasePlate = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(45)]
			public bool IsVisibleOppositeStiffenerDimOnBasePlate
			{
				get { return mConnection.IsActive(45); }
			}

			[Property(46, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 10, Html = "FilletWeld")]
			public string OppositeStiffenerWeld
			{
				get { return mConnection.OppositeStiffenerWeld; }
				set
				{
					// String comparison is ordinal and case-sensitive; a value differing only in
					// case counts as a change.
					if (mConnection.OppositeStiffenerWeld == value)
						return;
					mConnection.OppositeStiffenerWeld = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(46)]
			public bool IsVisibleOppositeStiffenerWeld
			{
				get { return mConnection.IsActive(46); }
			}

			[Property(47, "LABEL_SCR_00000154", typeof(AISCStrings), OrderIndex = 11, Html = "FilletWeld")]
			public int OppositeStiffenerWeldD
			{
				get { return mConnection.OppositeStiffenerWeldD; }
				set
				{
					if (mConnection.OppositeStiffenerWeldD == value)
						return;
					mConnection.OppositeStiffenerWeldD = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(47)]
			public bool IsVisibleOppositeStiffenerWeldD
			{
				get { return mConnection.IsActive(47); }
			}
			#endregion
		}

		/// <summary>
		/// VM for Region 3 - Slope Brace
		/// </summary>
		[PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 9)]
		[PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 10, 14)]
		private class GPlateBP_VM_Zone3 : RegionZoneViewModel
		{
			/// <summary>
			/// A reference to the AISCConnectionDesign.Connections.IGPlateBP interface
			/// </summary>
			private readonly AISCConnectionDesign.Connections.IGPlateBP mConnection;

			/// <summary>
			/// Reference to the IConnectionDatabase interface
			/// </summary>
			private readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// Factory for the brace section article collection
			/// </summary>
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Section;

			/// <summary>
			/// Factory for the brace material article collection
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Material;

			/// <summary>
			/// Both factories capture mDatabase, so the section and material lists are built from
			/// the database given here for the life of this view model.
			/// </summary>
			public GPlateBP_VM_Zone3(AISCConnectionDesign.Connections.IGPlateBP Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				// The filter looks each item up in mDatabase.Sections again, so the predicate sees
				// the database's current entry for that key.
				mArticleFactoryURBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
					(Item) =>
					{
						// Only sections of these shapes are offered for the brace; any shape not
						// listed never appears in the picker, even when present in the database.
						return (mDatabase.Sections[Item].Shape == SectionShapes.I) ||
						(mDatabase.Sections[Item].Shape == SectionShapes.HSS_ROUND) ||
						(mDatabase.Sections[Item].Shape == SectionShapes.HSSSquare) ||
						(mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT) ||
						(mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC) ||
						(mDatabase.Sections[Item].Shape == SectionShapes.DoubleCShape) ||
						(mDatabase.Sections[Item].Shape == SectionShapes.DoubleAngles) ||
						(mDatabase.Sections[Item].Shape == SectionShapes.Double_Pipe) ||
						(mDatabase.Sections[Item].Shape == SectionShapes.T);
					});
				mArticleFactoryURBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
					(Item) =>
					{
						// Only steel materials are offered for the brace material.
						return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
					});
			}

			#region Braces

			/// <summary>
			/// Returns true if any of the data of this measure is active
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// These IDs are the full set 48 to 62 used by the properties below; a new brace
				// property needs its ID added here, or the region can be treated as inactive while
				// that property alone is active.
				int[] DataIDs = new int[] { 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62 };
				foreach (int DataID in DataIDs)
				{
					if (mConnection.IsActive(DataID))
						return true;
				}
				return false;
			}

			/// <summary>
			/// Contents for the BracesSection stirng
			/// </summary>
			[PropertyArticleItemsValues(48, "LABEL_SCR_00000275", typeof(AISCStrings))]
			public NameImagePair[] URBrace_SectionArticleContent(string[] Criteria)
			{
				// A null criteria array returns the unfiltered collection. One entry passes a
				// single criterion, and two or more pass only the first two, so extra entries are
				// ignored. An empty array reaches the last branch and throws
				// IndexOutOfRangeException on Criteria[0].
				if (Criteria == null)
					return mArticleFactoryURBrace_Section.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Contents for the Material stirng
			/// </summary>
			[PropertyArticleItemsValues(49, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] URBrace_MaterialArticleContent(string[] Criteria)
			{
				// Same criteria rule as the section list: null means no filter, one or two entries
				// are passed on, further entries are ignored, and an empty array throws on
				// Criteria[0].
				if (Criteria == null)
					return mArticleFactoryURBrace_Material.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// IsLeading on this and other properties marks fields the property editor treats as
			/// leading entries; the group attributes on the class split OrderIndex 0 to 9 and 10 to
			/// 14 into two groups.
			/// </summary>
			[Property(48, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
			public string URBrace_Section
			{
				get { return mConnection.URBrace_Section; }
				set
				{
					if (mConnection.URBrace_Section == value)
						return;
					mConnection.URBrace_Section = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(48)]
			public bool IsVisibleURBrace_Section
			{
				// Visibility for each field comes only from the connection's IsActive for the same
				// ID used in the Property attribute, so the two IDs must stay equal.
				get { return mConnection.IsActive(48); }
			}

			[Property(49, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
			public string URBrace_Material
			{
				get { return mConnection.URBrace_Material; }
				set
				{
					if (mConnection.URBrace_Material == value)
						return;
					mConnection.URBrace_Material = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(49)]
			public bool IsVisibleURBrace_Material
			{
				get { return mConnection.IsActive(49); }
			}

			[Property(50, "LABEL_SCR_00000156", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
			public double URBrace_SlopeAngle
			{
				get { return mConnection.URBrace_SlopeAngle; }
				set
				{
					// Exact double comparison: only a bit-identical angle is treated as unchanged,
					// and any other value is written and triggers a refresh.
					if (mConnection.URBrace_SlopeAngle == value)
						return;
					mConnection.URBrace_SlopeAngle = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(50)]
			public bool IsVisibleURBrace_SlopeAngle
			{
				get { return mConnection.IsActive(50); }
			}

			[Property(51, "LABEL_SCR_00000157", typeof(AISCStrings), OrderIndex = 3, Html = "BracesRotation", IsLeading = true)]
			public int URBrace_Rotation
			{
				// Convert.ToInt32 turns the enum into its underlying number, which matches the
				// keys in URBrace_RotationList.
				get { return Convert.ToInt32(mConnection.URBrace_Rotation); }
				set
				{
					// The int from the dropdown is cast straight to BraceRotationAngle with no
					// range check. A value outside the enum is stored as it stands, and the
					// equality test skips the write when nothing changed.
					if (mConnection.URBrace_Rotation == (BraceRotationAngle)value)
						return;
					mConnection.URBrace_Rotation = (BraceRotationAngle)value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Values for Brace Rotation
			/// </summary>
			[PropertyValues(51)]
			public DisplayedKeyValuePair<int>[] URBrace_RotationList
			{
				get
				{
					// Keys are the enum's numeric values, so the setter's cast maps a choice back
					// to the same member. A member left out of this list can never be picked from
					// the dropdown.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle0, AISCStrings.DROPDOWN_JOA_0000006E),
						new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle90, AISCStrings.DROPDOWN_JOA_0000006F),
						new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Minus90, AISCStrings.DROPDOWN_JOA_00000070),
						new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle180, AISCStrings.DROPDOWN_JOA_00000071),
						new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Minus180, AISCStrings.DROPDOWN_JOA_00000072)
					};
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(51)]
			public bool IsVisibleURBrace_Rotation
			{
				get { return mConnection.IsActive(51); }
			}

			[Property(52, "LABEL_SCR_00000158", typeof(AISCStrings), OrderIndex = 4, Html = "BraceTDouble")]
			public bool URBrace_DoubleSection
			{
				get { return mConnection.URBrace_DoubleSection; }
				set
				{
					if (mConnection.URBrace_DoubleSection == value)
						return;
					mConnection.URBrace_DoubleSection = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(52)]
			public bool IsVisibleURBrace_DoubleSection
			{
				get { return mConnection.IsActive(52); }
			}

			[Property(53, "LABEL_SCR_00000159", typeof(AISCStrings), OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
			public bool URBrace_OSL
			{
				get { return mConnection.URBrace_OSL; }
				set
				{
					if (mConnection.URBrace_OSL == value)
						return;
					mConnection.URBrace_OSL = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(53)]
			public bool IsVisibleURBrace_OSL
			{
				get { return mConnection.IsActive(53); }
			}

			[Property(54, "LABEL_SCR_0000015A", typeof(AISCStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
			public bool URBrace_LSOG
			{
				get { return mConnection.URBrace_LSOG; }
				set
				{
					if (mConnection.URBrace_LSOG == value)
						return;
					mConnection.URBrace_LSOG = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(54)]
			public bool IsVisibleURBrace_LSOG
			{
				get { return mConnection.IsActive(54); }
			}

			[Property(55, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 7, IsLeading = true)]
			public bool URBrace_Invert
			{
				get { return mConnection.URBrace_Invert; }
				set
				{
					if (mConnection.URBrace_Invert == value)
						return;
					mConnection.URBrace_Invert = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(55)]
			public bool IsVisibleURBrace_Invert
			{
				get { return mConnection.IsActive(55); }
			}

			[Property(56, "LABEL_SCR_0000015C", typeof(AISCStrings), OrderIndex = 8, Html = "VerForce")]
			[QuantitySpecifications("0 kp")]
			public Quantity URBrace_dV
			{
				get { return mConnection.URBrace_dV; }
				set
				{
					if (mConnection.URBrace_dV == value)
						return;
					mConnection.URBrace_dV = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(56)]
			public bool IsVisibleURBrace_dV
			{
				get { return mConnection.IsActive(56); }
			}

			[Property(57, "LABEL_SCR_0000015D", typeof(AISCStrings), OrderIndex = 9, Html = "MemberLength", IsLeading = true)]
			[QuantitySpecifications("10 ft")]
			public Quantity URBrace_Length
			{
				get { return mConnection.URBrace_Length; }
				set
				{
					if (mConnection.URBrace_Length == value)
						return;
					mConnection.URBrace_Length = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(57)]
			public bool IsVisibleURBrace_Length
			{
				get { return mConnection.IsActive(57); }
			}

			/// <summary>
			/// WP_x has OrderIndex 10, so it and the following gusset fields fall in the second
			/// property group declared on the class.
			/// </summary>
			[Property(58, "LABEL_SCR_0000015E", typeof(AISCStrings), OrderIndex = 10, Html = "BraceDispl")]
			[QuantitySpecifications("0.00 in")]
			public Quantity URBrace_WP_x
			{
				get { return mConnection.URBrace_WP_x; }
				set
				{
					if (mConnection.URBrace_WP_x == value)
						return;
					mConnection.URBrace_WP_x = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(58)]
			public bool IsVisibleURBrace_WP_x
			{
				get { return mConnection.IsActive(58); }
			}

			[Property(59, "LABEL_SCR_0000015F", typeof(AISCStrings), OrderIndex = 11, Html = "BraceDispl")]
			[QuantitySpecifications("0.00 in")]
			public Quantity URBrace_WP_y
			{
				get { return mConnection.URBrace_WP_y; }
				set
				{
					if (mConnection.URBrace_WP_y == value)
						return;
					mConnection.URBrace_WP_y = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(59)]
			public bool IsVisibleURBrace_WP_y
			{
				get { return mConnection.IsActive(59); }
			}

			[Property(60, "LABEL_SCR_00000160", typeof(AISCStrings), OrderIndex = 12, Html = "GussetL")]
			[QuantitySpecifications("1.0 in")]
			public Quantity URBrace_GussetPlate_Le
			{
				get { return mConnection.URBrace_GussetPlate_Le; }
				set
				{
					if (mConnection.URBrace_GussetPlate_Le == value)
						return;
					mConnection.URBrace_GussetPlate_Le = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(60)]
			public bool IsVisibleURBrace_GussetPlate_Le
			{
				get { return mConnection.IsActive(60); }
			}

			[Property(61, "LABEL_SCR_0000028E", typeof(AISCStrings), OrderIndex = 13, Html = "GussetL")]
			[QuantitySpecifications("2.0 in")]
			public Quantity URBrace_GussetPlate_LeS
			{
				get { return mConnection.URBrace_GussetPlate_LeS; }
				set
				{
					if (mConnection.URBrace_GussetPlate_LeS == value)
						return;
					mConnection.URBrace_GussetPlate_LeS = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(61)]
			public bool IsVisibleURBrace_GussetPlate_LeS
			{
				get { return mConnection.IsActive(61); }
			}

			[Property(62, "LABEL_SCR_0000028F", typeof(AISCStrings), OrderIndex = 14, Html = "GussetL")]
			[QuantitySpecifications("2.0 in")]
			public Quantity URBrace_GussetPlate_LeI
			{
				get { return mConnection.URBrace_GussetPlate_LeI; }
				set
				{
					if (mConnection.URBrace_GussetPlate_LeI == value)
						return;
					mConnection.URBrace_GussetPlate_LeI = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns true if the property is visble. Used by PropertyHandler
			/// </summary>
			[PropertyVisible(62)]
			public bool IsVisibleURBrace_GussetPlate_LeI
			{
				get { return mConnection.IsActive(62); }
			}
			#endregion
		}
	}
}
