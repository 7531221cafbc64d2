/*
 * Checks a column base plate resting on a concrete support under one uniaxial load set, and writes
 * geometry checks, capacity checks and warnings to the report through the shared
 * ConnectionDesigner. Report is the entry point. It first collects the location warnings, then
 * writes the dimension checks, and then writes the capacity checks between PushCriticalCapacity
 * and PopCriticalCapacity. Each capacity pairs a resistance getter with a load getter. Most
 * resistance getters return null when the current load is not the case they handle: compression
 * only, or axial force with moment. All geometry is read from the plate, column, fastener and
 * support coordinate arrays held in the constructor's info objects, with the column placed by its
 * transversal and longitudinal offsets.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Loads;
using MathExtensions;
using MathExtensions.Solvers;
using MathExtensions.XYZ;
using Bentley.Structural.Units;
using System;
using System.Collections;
using System.Collections.Generic;

namespace ENConnectionDesign.EN1993_05.Design.BasePlate
{
	/// <summary>
	/// Holds the inputs for one base plate location and derives every resistance from them on
	/// demand. No result is cached except the plate-to-support edge distances.
	/// </summary>
	internal class BasePlateDesign : IBasePlateDesign
	{
		/// <summary>
		/// Sign conventions used below: Axial below zero is compression and above zero is tension,
		/// and a positive Moment puts the top column flange in tension.
		/// </summary>
		private readonly DesignConnectorBasePlateUniaxialLoads m_loads;
		private readonly ConnectionDesigner m_designer;
		private readonly DesignCodeEN m_designCode;
		/// <summary>
		/// Selects the design axis (25 gives major, 26 gives minor, any other value gives major)
		/// and is also passed to every ReportCapacity call.
		/// </summary>
		private readonly int m_location;
		private readonly RDesignColumnInfo m_column;
		private readonly BasePlateDesignInfo m_basePlate;
		private readonly BaseDesignInfo m_concreteSupport;
		private readonly FastenersDesignInfo m_fasteners;
		private readonly RDesignShearLugInfo m_shearLug;
		private readonly RDesignShearStubInfo m_shearStub;
		/// <summary>
		/// The only mutable field. It is filled lazily by GetEdgeDistances and then reused for the
		/// life of the object.
		/// </summary>
		private TBasePlateAnchorsEdgeDistace m_edgeDistances;
		private readonly double m_columnWeldSize;
		private readonly double m_ShearKeyWeldSize;
		private readonly BearingStressCalcMethod m_bearingStressCalcMethod;
		/// <summary>
		/// Taken from the concrete support info at construction so that GetEdgeDistances can pass
		/// it as a coordinate delegate.
		/// </summary>
		private readonly xyz[] m_supportCoordinates;

		/// <summary>
		/// Used when the bearing method is GROSS_AREA. The resistance side is non-null only for
		/// pure axial load.
		/// </summary>
		private RCapacity ReportConcreteBaseBasePlateGrossAreaBearing()
		{
			return m_designer.ReportCapacity(GetConcreteBaseBearingResistance, GetAxialCompression, 178, m_location);
		}

		/// <summary>
		/// Used when the bearing method is EffectiveArea. The resistance goes through
		/// GetBasePlateBearing, which under this method works from the effective area around the
		/// column section.
		/// </summary>
		public RCapacity ReportConcreteBaseBearingResistace()
		{
			return m_designer.ReportCapacity(GetBasePlateEffectiveAreaBearingResistance, GetAxialCompression, 179, m_location);
		}
		public RCapacity ReportBasePlateFlexuralYieldingAtBearing()
		{
			return m_designer.ReportCapacity(GetBasePlateYieldingDueToBearingResistance, GetMomentAtBearingInterface, 180, m_location);
		}

		/// <summary>
		/// With no fasteners, nothing is reported and null is returned. This guard also keeps
		/// CalculateDistancesFromBoltsToColumnFlange away from an empty array, where indexing
		/// element 0 would throw.
		/// </summary>
		public RCapacity ReportBasePlateTensionResistance()
		{
			if (GetFastenersCoordinates().Length == 0)
				return null;

			// When the topmost bolt sits below the top of the column, the fasteners' own tension
			// resistance is reported instead of plate bending.
			if (AreFastenersBelowColumnFlange())
				return m_designer.ReportCapacity(GetFastenersTensionResistance, GetAxialTension, 25, m_location);

			return m_designer.ReportCapacity(GetBasePlateTensionResistance, GetAxialTension, 183, m_location);
		}

		public RCapacity ReportBasePlateMomentResistance()
		{
			return m_designer.ReportCapacity(GetBasePlateMomentResistance, GetMoment, 185, m_location);
		}
		public RCapacity ReportColumnWeldResistance()
		{

			return m_designer.ReportCapacity(GetColumnWebWeldShearResistance, GetShear, 184, m_location);
		}

		private RCapacity ReportColumnFlangeWeld()
		{
			return m_designer.ReportCapacity(GetColumnFlangeWeldTensionResistance, GetColumnFlangeWeldTension, 73, m_location);
		}

		#region Helpers

		/// <summary>
		/// Geometric tolerance for the point-in-polygon tests: 0.0001 inch expressed in the current
		/// unit system.
		/// </summary>
		private double GetTolerance()
		{
			return 0.0001 * GlobalUnitSystem.Length.In;
		}

		private BasePlateAxis GetDesignAxis()
		{
			switch (m_location)
			{
				case 25:
					return BasePlateAxis.Major;
				case 26:
					return BasePlateAxis.Minor;
				default:
					return BasePlateAxis.Major;
			}
		}

		/// <summary>
		/// Builds a closed rectangle as five points, running counterclockwise from the bottom-left
		/// and repeating the first point at the end. For example, centre (0,0), width 100 and depth
		/// 40 give (-50,-20), (50,-20), (50,20), (-50,20), (-50,-20).
		/// </summary>
		private xyz[] CreateRectangularGeometry(xyz Center, double Width, double Depth)
		{
			xyz[] Coordinates = new xyz[5];
			var BottomLeft = new xyz(Center.x - Width / 2, Center.y - Depth / 2);
			Coordinates[0] = BottomLeft;
			Coordinates[1] = new xyz(BottomLeft.x + Width, BottomLeft.y);
			Coordinates[2] = new xyz(Coordinates[1].x, BottomLeft.y + Depth);
			Coordinates[3] = new xyz(BottomLeft.x, Coordinates[2].y);
			Coordinates[4] = Coordinates[0];
			return Coordinates;
		}

		private xyz GetColumnCenterCoordinates()
		{
			return new xyz(m_column.TransversalOffset, m_column.LongitudinalOffset);
		}

		/// <summary>
		/// The A2/A1 ratio comes from the plate plan dimensions and the support's effective
		/// longitudinal dimension, or from the custom area ratio when that option is set. The alpha
		/// factor is then derived from this ratio.
		/// </summary>
		private double GetConcreteBearingAlphaFactor()
		{
			double a2_a1_ratio = m_designCode.GetA2_A1Ratio(m_basePlate.LongitudinalDim, m_basePlate.TransversalDim, m_concreteSupport.EffectiveLongDim, m_basePlate.AreaRatio, m_basePlate.ConsiderCustomAreaRatio);
			return m_designCode.ConcreteBaseBearingAlphaFactor(a2_a1_ratio);
		}

		private double GetMinimumBasePlateEdgeDistance()
		{
			return Math.Min(GetEdgeDistances().AnchorsMinimumEdgeDistance, m_concreteSupport.Thickness);
		}

		private double GetWeakerPartFy()
		{
			return Math.Min(GetBasePlateFy(), GetColumnFy());
		}

		private double GetWeakerPartFu()
		{
			return Math.Min(GetBasePlateFu(), GetColumnFu());
		}

		private double GetWeldLengthInShearDirection()
		{
			if (m_column.Shape == SectionShapes.BuiltupI || m_column.Shape == SectionShapes.I)
			{
				if (GetDesignAxis() == BasePlateAxis.Major)
				{
					return m_column.Depth - (m_column.SectionIKTop + m_column.SectionIKBot);
				}
				else
				{
					return m_column.TopFlangeLength + m_column.BotFlangeLength;
				}
			}
			else
			{
				if (GetDesignAxis() == BasePlateAxis.Major)
				{
					return m_column.Depth;
				}
				else
				{
					return m_column.Width;
				}
			}
		}

		private double GetColumnWebWeldEffectiveLength()
		{
			switch (m_column.Shape)
			{
				case SectionShapes.BuiltupI:
				{
					double LwI = GetWeldLengthInShearDirection();
					return m_designCode.BasePlateWeldEffectiveLength(LwI, m_columnWeldSize);
				}
				case SectionShapes.HSS_CIRC:
					return m_designCode.BasePlateWeldEffectiveLengthForCircularSections(m_column.Depth);
				case SectionShapes.HSS_RECT:
				case SectionShapes.I:
				{
					double LwI = GetWeldLengthInShearDirection();
					return m_designCode.BasePlateWeldEffectiveLength(LwI, m_columnWeldSize);
				}
				default:
					return 0;
			}
		}

		private double GetColumnFlangeWeldEffectiveLength()
		{
			return m_designCode.BasePlateColumnFlangeWeldEffectiveLength(GetColumnFlangeWidthInTension(), m_columnWeldSize, m_column.ColumnInfo.SectionTw);
		}

		/// <summary>
		/// Picks the flange width on the tension side from the sign of the moment. At zero moment
		/// the bottom flange is chosen.
		/// </summary>
		private double GetColumnFlangeWidthInTension()
		{
			if (IsTopColumnFlangeInTension())
			{
				return m_column.TopFlangeLength;
			}
			return m_column.BotFlangeLength;
		}

		private bool IsTopColumnFlangeInTension()
		{
			// Strictly positive moment only. GetDistanceToBendingLine instead treats zero as the
			// top case.
			return m_loads.Moment > 0;
		}

		/// <summary>
		/// Strength depends on plate thickness as well as the nominal value, so a thicker plate may
		/// get a lower yield strength from the design code.
		/// </summary>
		private double GetBasePlateFy()
		{
			return m_designCode.MinimumYieldStrength(m_basePlate.Thickness, m_basePlate.fyn);
		}

		private double GetBasePlateFu()
		{
			return m_designCode.TensileStrength(m_basePlate.Thickness, m_basePlate.fyn);
		}

		/// <summary>
		/// The column's strength is governed by its thickest element.
		/// </summary>
		private double GetColumnFy()
		{
			return m_designCode.MinimumYieldStrength(m_column.ColumnInfo.SectionThickestElement, m_column.ColumnInfo.MaterialFy);
		}

		private double GetColumnFu()
		{
			return m_designCode.TensileStrength(m_column.ColumnInfo.SectionThickestElement, m_column.ColumnInfo.MaterialFy);
		}

		private double GetFastenersFu()
		{
			return m_fasteners.fuk;
		}

		/// <summary>
		/// About the minor axis, depth and width swap: depth becomes MaxWidth and width becomes
		/// Depth. This lets the plate minimum dimensions and the column-fit rectangle follow the
		/// design axis.
		/// </summary>
		private double GetColumnDepthAtDesignAxis()
		{
			switch (GetDesignAxis())
			{
				case BasePlateAxis.Major:
					return m_column.Depth;
				case BasePlateAxis.Minor:
					return m_column.MaxWidth;
				default:
					throw new ArgumentException("Unknown design axis for baseplate");
			}
		}

		private double GetColumnWidthAtDesignAxis()
		{
			switch (GetDesignAxis())
			{
				case BasePlateAxis.Major:
					return m_column.MaxWidth;
				case BasePlateAxis.Minor:
					return m_column.Depth;
				default:
					throw new ArgumentException("Unknown design axis for baseplate");
			}
		}

		private double GetConcreteCompressiveStrength()
		{
			return m_designCode.ConcreteCompressiveStrength(m_concreteSupport.fck);
		}

		/// <summary>
		/// fjd = code strength from the code's beta factor, the alpha factor from the area ratio,
		/// and the concrete design strength fcd.
		/// </summary>
		private double GetConcreteBaseBearingDesignResistance(double fcd)
		{
			var betaj = m_designCode.ConcreteBaseBearingBetaFactor();
			var alphaj = GetConcreteBearingAlphaFactor();
			return m_designCode.ConcreteBaseBearingDesignStrength(betaj, alphaj, fcd);
		}

		/// <summary>
		/// Pure axial load uses the area around the whole section with the solved c. Any moment
		/// uses only the area under the compression flange, which GetBasePlateFlangeEffectiveArea
		/// works out from its own recomputed fjd.
		/// </summary>
		private double GetBasePlateEffectiveArea(double fjd)
		{
			if (IsAxialOnly())
			{
				return GetBasePlateEffectiveAreaForCompressionOnly(fjd);
			}

			return GetBasePlateFlangeEffectiveArea();
		}

		private bool IsAxialOnly()
		{
			return MathEx.IsZero(m_loads.Moment);
		}

		/// <summary>
		/// Effective bearing area under the compression flange. Length is the flange's effective
		/// length capped at the plate transversal dimension. Width is the smaller of (edge distance
		/// + flange thickness + limiting width) and the code width. For example, edge 40, tf 20 and
		/// limiting width 50 give 110; with a code width of 120 the width is 110, and with length
		/// min(400, 300) = 300 the area is 33000.
		/// </summary>
		private double GetBasePlateFlangeEffectiveArea()
		{
			var concreteCompressiveStrength = GetConcreteCompressiveStrength();
			var fjd = GetConcreteBaseBearingDesignResistance(concreteCompressiveStrength);
			var fp = GetBasePlateFy();

			var limitingWidth = m_designCode.BasePlateLimitingWidth(m_basePlate.Thickness, fp, fjd);
			var columnflangeWidthInCompression = GetColumnFlangeWidthInCompression();
			var effLength = m_designCode.BasePlateFlangeEffectiveLength(columnflangeWidthInCompression, limitingWidth);
			var platel = Math.Min(m_basePlate.TransversalDim, effLength);

			var columnEdgeDist = GetColumnCompressionEdgeDistance();
			var columnFlangeThickness = GetColumnFlangeThicknessInCompression();
			var iProj = columnEdgeDist + columnFlangeThickness + limitingWidth;
			return (Math.Min(iProj, m_designCode.BasePlateFlangeEffectiveWidth(columnFlangeThickness, limitingWidth)) * platel);
		}

		/// <summary>
		/// Edge distance on the compression side: when the top flange is in tension, the
		/// compression flange is at the bottom, so the bottom distance from column to plate edge is
		/// used.
		/// </summary>
		private double GetColumnCompressionEdgeDistance()
		{
			var EdgeDistances = new TBasePlateAnchorsEdgeDistace(GetColumnCoordinates, GetBasePlateCoordinates);
			if (IsTopColumnFlangeInTension())
			{
				return EdgeDistances.AnchorsMinimumBottomEdgeDistance;
			}
			return EdgeDistances.AnchorsMinimumTopEdgeDistance;
		}
		private double GetColumnFlangeThicknessInCompression()
		{
			if (IsTopColumnFlangeInTension())
			{
				return m_column.BotFlangeThickness;
			}
			return m_column.TopFlangeThickness;
		}

		private double GetColumnFlangeWidthInCompression()
		{
			if (IsTopColumnFlangeInTension())
			{
				return m_column.BotFlangeLength;
			}
			return m_column.TopFlangeLength;
		}

		private double GetBasePlateEffectiveAreaForCompressionOnly(double fjd)
		{
			var correctedC = GetCorrectedc(fjd);
			return GetBasePlateEffectiveAreaPerSectionShape(correctedC);
		}

		/// <summary>
		/// The projection c found by the solver cannot exceed the room between the column and the
		/// plate edges. For example, c = 80 with a longitudinal minimum of 60 and a transversal
		/// minimum of 100 gives 60.
		/// </summary>
		private double GetCorrectedc(double fjd)
		{
			var c = Getc(fjd);
			var LongDist = GetMinimumColumnLongitudinalEdgeDistance();
			var TransvDist = GetMinimumColumnTransversalEdgeDistance();

			var correctedC = Math.Min(Math.Min(c, LongDist), TransvDist);
			return correctedC;
		}

		private double GetMinimumColumnTransversalEdgeDistance()
		{
			var EdgeDistances = new TBasePlateAnchorsEdgeDistace(GetColumnCoordinates, GetBasePlateCoordinates);
			return Math.Min(EdgeDistances.AnchorsMinimumLeftEdgeDistance, EdgeDistances.AnchorsMinimumRigthEdgeDistance);

		}

		private double GetMinimumColumnLongitudinalEdgeDistance()
		{
			var EdgeDistances = new TBasePlateAnchorsEdgeDistace(GetColumnCoordinates, GetBasePlateCoordinates);
			return Math.Min(EdgeDistances.AnchorsMinimumTopEdgeDistance, EdgeDistances.AnchorsMinimumBottomEdgeDistance);
		}

		private double GetBasePlateEffectiveAreaPerSectionShape(double c)
		{
			switch (m_column.Shape)
			{
				case SectionShapes.BuiltupI:
				{
					var height = m_column.Depth;
					var width = m_column.Width;
					var tf = m_column.TopFlangeThickness;
					var tf1 = m_column.BotFlangeThickness;
					var area = m_column.ColumnInfo.SectionArea; 
					var perimeter = m_column.Perimeter;
					return m_designCode.BasePlateEffectiveAreaForBuiltUpISection(c, height, width, tf, tf1, perimeter, area);
				}

				case SectionShapes.I:
				{
					var height = m_column.Depth;
					var width = m_column.Width;
					var tf = m_column.TopFlangeThickness;
					var tf1 = m_column.BotFlangeThickness;
					var area = m_column.ColumnInfo.SectionArea;
					var perimeter = m_column.Perimeter;
					return m_designCode.BasePlateEffectiveAreaForBuiltUpISection(c, height, width, tf, tf1, perimeter, area);
				}
				case SectionShapes.HSS_RECT:
				{
					var height = m_column.Depth;
					var width = m_column.Width;
					var t = m_column.ColumnInfo.SectionT;
					var perimeter = m_column.Perimeter;
					return m_designCode.BasePlateEffectiveAreaForRectangularSection(c, height, width, t, perimeter);
				}
				case SectionShapes.HSS_CIRC:
				{
					var height = m_column.Depth;
					var diameter = m_column.ColumnInfo.SectionT;
					return m_designCode.BasePlateEffectiveAreaForCircularSection(c, height, diameter);
				}
				default:
					return 0;
			}
		}

		/// <summary>
		/// Solves with Newton's method for the projection c at which the effective area equals the
		/// area needed to carry the compression (see GetEffectiveAreaFunction). It starts from
		/// SectionT, converges to 0.1 mm within 100 iterations, and returns 0 when no root is
		/// found.
		/// </summary>
		private double Getc(double fjd)
		{
			var enabledCache = ReferencesStorage.Enabled;
			try
			{
				// ReferencesStorage is switched off while the solver evaluates the area function
				// many times. The previous setting is restored in the finally block, even if the
				// solver throws.
				ReferencesStorage.Enabled = false;

				var Solver = new CNewton();
				Solver.onGetFunctionY = GetEffectiveAreaFunction;
				var X = m_column.ColumnInfo.SectionT;
				if (Solver.Root(ref X, 0.1 * GlobalUnitSystem.Length.mm, 100, false))
					return X;
				return 0;
			}
			finally
			{
				ReferencesStorage.Enabled = enabledCache;
			}
		}

		/// <summary>
		/// Residual for the solver: available effective area at projection X minus required area.
		/// It is zero at the wanted c and recomputes fcd and fjd on every call.
		/// </summary>
		private double GetEffectiveAreaFunction(double X)
		{
			double concreteCompressiveStrength = GetConcreteCompressiveStrength();
			var area = GetBasePlateEffectiveAreaPerSectionShape(X);
			var bearingRequiredArea = GetBearingRequiredArea(GetConcreteBaseBearingDesignResistance(concreteCompressiveStrength));

			return area - bearingRequiredArea;
		}

		private double GetBearingRequiredArea(double fjd)
		{
			// Compression is negative in GetAxialCompression, so the magnitude is taken before
			// dividing by the bearing strength.
			return m_designCode.BasePlateBearingRequiredArea(Math.Abs(GetAxialCompression()), fjd);
		}

		/// <summary>
		/// Takes the smallest of six candidate yield-line effective lengths (I1, I2, I3, I4, I6,
		/// I9) for the tension bolts at bending distance mx. The comparison uses MathEx.IsLessThan,
		/// so a candidate only wins when it is lower by more than that tolerance.
		/// </summary>
		private double GetMinimumEffectiveLength(double mx)
		{
			double n = GetTensionFastenersCount();
			double e = m_basePlate.TransEdgeDistance;
			double w = m_basePlate.LongEdgeDistance;
			double p = m_basePlate.BoltsSpacing;
			List<double> expectedLengths = new List<double>();
			double I1 = m_designCode.BasePlateEffectiveLengthForIndividualCircularYielding(n, mx);
			expectedLengths.Add(I1);
			double I2 = m_designCode.BasePlateEffectiveLengthForIndividualCircularEndYielding(n, mx, e);
			expectedLengths.Add(I2);
			double I3 = m_designCode.BasePlateEffectiveLengthForSingleCurvature(m_basePlate.TransversalDim);   
			expectedLengths.Add(I3);
			double I4 = m_designCode.BasePlateEffectiveLengthForIndividualEndYielding(n, mx, w);
			expectedLengths.Add(I4);
			double I6 = m_designCode.BasePlateEffectiveLengthForCornerAndIndividualYielding(mx, w, e, n);
			expectedLengths.Add(I6);
			double I9 = m_designCode.BasePlateEffectiveLengthForGroupEndYielding(mx, w, n, p);
			expectedLengths.Add(I9);

			var minValue = expectedLengths[0];
			for (int i = 1; i < expectedLengths.Count; i++)
			{
				if (MathEx.IsLessThan(expectedLengths[i], minValue))
				{
					minValue = expectedLengths[i];
				}
			}

			return minValue;
		}

		/// <summary>
		/// With pure axial load every fastener resists tension. With moment, half are counted as a
		/// double, so 6 fasteners give 3.0 and 5 give 2.5.
		/// </summary>
		private double GetTensionFastenersCount()
		{
			if (IsAxialOnly())
			{
				return m_fasteners.Count;
			}
			return m_fasteners.Count / 2.0;
		}

		/// <summary>
		/// Distance from the tension bolts to the fillet weld line, taken on the top side for zero
		/// or positive moment and on the bottom side for negative moment, using absolute values.
		/// </summary>
		private double GetDistanceToBendingLine()
		{
			CalculateDistancesFromBoltsToColumnFlange(out var topDistance, out var botDistance);
			if (MathEx.IsGreaterOrEqualThan(m_loads.Moment, MathEx.ZERO))  
				return m_designCode.BasePlateDistanceFromBoltsToFilletWeld(Math.Abs(topDistance), m_columnWeldSize);
			else
				return m_designCode.BasePlateDistanceFromBoltsToFilletWeld(Math.Abs(botDistance), m_columnWeldSize);
		}

		/// <summary>
		/// Top distance = highest bolt y minus highest column y, and bottom distance = lowest bolt
		/// y minus lowest column y. For example, column top at 150 and top bolt at 120 give -30.
		/// </summary>
		private void CalculateDistancesFromBoltsToColumnFlange(out double topDistance, out double botDistance)
		{
			GetTopAndBottomCoordinates(m_fasteners.Coordinates, out var topBoltCoordinates, out var botBoltsCoordinates);
			GetTopAndBottomCoordinates(m_column.Coordinates, out var topColumnCoordinates, out var botColumnCoordinates);
			topDistance = topBoltCoordinates.y - topColumnCoordinates.y;
			botDistance = botBoltsCoordinates.y - botColumnCoordinates.y;
		}

		/// <summary>
		/// Scans for the largest and smallest y, keeping the first point found on ties because the
		/// comparisons are tolerant and strict. A null array throws ArgumentException, and an empty
		/// array throws IndexOutOfRangeException at element 0.
		/// </summary>
		private void GetTopAndBottomCoordinates(xyz[] coordinates, out xyz topCoordinates, out xyz botCoordinates)
		{
			if (coordinates == null)
				throw new ArgumentException("The coordinates array cannot be null");

			topCoordinates = coordinates[0];
			botCoordinates = coordinates[0];

			for (int i = 1; i < coordinates.Length; i++)
			{
				double y = coordinates[i].y;
				if (MathEx.IsGreaterThan(y, topCoordinates.y))
				{
					topCoordinates = coordinates[i];
				}

				if (MathEx.IsLessThan(y, botCoordinates.y))
				{
					botCoordinates = coordinates[i];
				}
			}
		}

		/// <summary>
		/// GROSS_AREA bears on the full longitudinal × transversal plate area. Any other method
		/// uses GetBasePlateEffectiveArea.
		/// </summary>
		private double GetBasePlateBearing()
		{
			var fcd = GetConcreteCompressiveStrength();
			var fjd = GetConcreteBaseBearingDesignResistance(fcd);
			if(m_bearingStressCalcMethod == BearingStressCalcMethod.GROSS_AREA)
				return m_designCode.ConcreteBaseEffectiveAreaBearingDesingResistance(m_basePlate.LongitudinalDim * m_basePlate.TransversalDim, fjd);
			return m_designCode.ConcreteBaseEffectiveAreaBearingDesingResistance(GetBasePlateEffectiveArea(fjd), fjd);
		}

		private double GetColumnFlangeAndWebCompression()
		{
			var fyAt = m_designCode.BendingDesignResistance(m_column.ColumnInfo.Section, GetColumnFy());
			return m_designCode.BasePlateColumnFlangeAndWebCompressionResistance(fyAt, m_column.Depth, GetColumnFlangeThicknessInCompression());
		}

		/// <summary>
		/// Plate bending on the tension side: bolt tension resistance, the distance a to the
		/// bending line, the smallest effective length at a, and the plate plastic moment from that
		/// length, thickness and plate fy are combined by the code.
		/// </summary>
		private double GetBasePlateBendingDueToTension()
		{
			var boltTensionResistance = m_designCode.BoltTensionResistance(GetTensionFastenersCount(), GetFastenersFu(), m_fasteners.Diameter, m_fasteners.Pitch);
			var a = GetDistanceToBendingLine();
			var effectiveLength = GetMinimumEffectiveLength(a);
			var Mpe = m_designCode.BasePlatePlasticBendingMomentResistance(effectiveLength, m_basePlate.Thickness, GetBasePlateFy());
			return m_designCode.BasePlateBendingResistanceDueToTension(Mpe, a, boltTensionResistance);
		}

		/// <summary>
		/// Reuses the same smallest effective length at the bending distance as the plate bending
		/// check, applied to the column web thickness and column fy.
		/// </summary>
		private double GetColumnWebTension()
		{
			return m_designCode.DesignResistanceBeamWeb(GetMinimumEffectiveLength(GetDistanceToBendingLine()), m_column.ColumnInfo.SectionTw, GetColumnFy());
		}

		/// <summary>
		/// Only pure axial load has a fastener tension resistance. Any moment returns null.
		/// </summary>
		private double? GetFastenersTensionResistance()
		{
			if (!IsAxialOnly())
				return null;
			return m_designCode.BoltTensionResistance(GetTensionFastenersCount(), GetFastenersFu(), m_fasteners.Diameter, m_fasteners.Pitch);
		}

		private double GetFastenersAs()
		{
			return m_designCode.FastenerAs(m_fasteners.Diameter, m_fasteners.nt);
		}

		/// <summary>
		/// The lug rectangle is centred on the origin, not on the column offsets. Parallel to the
		/// major axis puts thickness along x; parallel to the minor axis puts it along y. Any other
		/// orientation returns null.
		/// </summary>
		private xyz[] GetShearLugGeometry()
		{
			switch (m_shearLug.Orientation)
			{
				case BasePlateShearLugOrientation.PARALLEL_TO_MAJOR_AXIS:
					return CreateRectangularGeometry(xyz.ZERO, m_shearLug.Thickness, m_shearLug.Width);
				case BasePlateShearLugOrientation.PARALLEL_TO_MINOR_AXIS:
					return CreateRectangularGeometry(xyz.ZERO, m_shearLug.Width, m_shearLug.Thickness);
				default:
					return null;
			}
		}

		private xyz[] GetShearStubGeometry()
		{
			return CreateRectangularGeometry(GetColumnCenterCoordinates(), m_shearStub.Section.Width, m_shearStub.Section.Depth);
		}

		/// <summary>
		/// Shifts each point of the column's external perimeter by the column offsets, transversal
		/// in x and longitudinal in y, keeping z.
		/// </summary>
		private xyz[] GetColumnSectionCoordinatesConsideringOffsets()
		{
			var Coordinates = new List<xyz>();
			foreach (var Pt in m_column.ExternalPerimeter)
			{
				Coordinates.Add(new xyz(Pt.x + m_column.TransversalOffset, Pt.y + m_column.LongitudinalOffset, Pt.z));
			}

			return Coordinates.ToArray();
		}

		/// <summary>
		/// Eight points at 45-degree steps around the anchor centre, not closed. For example,
		/// radius 10 at (0,0) starts at (10,0) and then about (7.07,7.07).
		/// </summary>
		private xyz[] GetWasherCoordinates(xyz AnchorCenter, double washerRadius)
		{
			int WasherLateralCount = 8;
			// 360 / 8 is integer division but exact here, giving 45 degrees.
			double WasherLateralSpacing = MathEx.DegToRad(360 / WasherLateralCount);
			List<xyz> Coordinates = new List<xyz>();
			for (int i = 0; i < WasherLateralCount; i++)
			{
				var X = AnchorCenter.x + washerRadius * Math.Cos(i * WasherLateralSpacing);
				var Y = AnchorCenter.y + washerRadius * Math.Sin(i * WasherLateralSpacing);
				Coordinates.Add(new xyz(X, Y));
			}

			return Coordinates.ToArray();
		}

		/// <summary>
		/// The anchor centre is tested against the offset column outline with weld size plus washer
		/// radius as the tolerance.
		/// </summary>
		private bool IsSectionOverlaped(int Index)
		{
			var boltRadius = BoltConstants.GetWasherRadius(m_fasteners.Diameter);
			var columnTolerance = m_columnWeldSize + boltRadius;
			return MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[Index], GetColumnSectionCoordinatesConsideringOffsets(), columnTolerance);
		}

		/// <summary>
		/// Flags a collision when any other anchor is closer than two washer radii, meaning the
		/// washers would touch. For example, a radius of 20 gives a 40 limit. It returns on the
		/// first hit.
		/// </summary>
		private bool IsAnchorOverlaped(int Index)
		{
			bool Collision = false;
			for (int i = 0; i < m_fasteners.Count; i++)
			{
				if (Index != i)
				{
					Collision = Math.Abs(m_fasteners.Coordinates[Index].DistanceToPoint(m_fasteners.Coordinates[i])) < 2.0 * BoltConstants.GetWasherRadius(m_fasteners.Diameter);
					if(Collision)
					{
						return Collision;
					}
				}
			}

			return Collision;
		}

		private bool IsAnchorOutsidePlate(int Index)
		{
			return !MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[Index], m_basePlate.Coordinates, GetTolerance()); 
		}

		/// <summary>
		/// Only lug-type shear keys can clash with an anchor. With a stub or no key, this is always
		/// false.
		/// </summary>
		private bool IsShearLugOverlaped(int Index)
		{
			bool Collision = false;
			if (m_designCode.ShearKeyType != ShearKeyType.Lug)
			{
				return Collision;
			}

			Collision = MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[Index], GetShearLugGeometry(), GetTolerance());
			return Collision;
		}

		private double GetBasePlateMinimumLongDim()
		{
			var minLongDim = m_designCode.BasePlateMinLongDim(GetColumnDepthAtDesignAxis(), m_columnWeldSize);
			return minLongDim;
		}

		private double GetBasePlateMinimumTransvDim()
		{
			return m_designCode.BasePlateMinTransvDim(GetColumnWidthAtDesignAxis(), m_columnWeldSize);
		}

		private double GetTransversalEccentricity()
		{
			return Math.Abs(m_loads.TransversalEccentricity);
		}

		/// <summary>
		/// Transversal eccentricity is only flagged when the code's design axis option is neither
		/// StrongAxis nor Both. Code 34 is returned when the largest absolute eccentricity from the
		/// designer exceeds 1 mm.
		/// </summary>
		private int? CheckTransversalMomentValid()
		{
			// The boxed enum values in the ArrayList compare by value, so Contains matches the
			// option correctly.
			if(new ArrayList() { BasePlateDesignAxisOption.StrongAxis, BasePlateDesignAxisOption.Both }.Contains(m_designCode.BasePlateDesignAxis))
			{
				return null;
			}

			double MaxValue = m_designer.MaximumValue(GetTransversalEccentricity, out int _);
			if (MaxValue > 1 * GlobalUnitSystem.Length.mm)
			{
				return 34;
			}

			return null;
		}

		/// <summary>
		/// Returns code 32 as soon as any plate vertex falls outside the support outline.
		/// </summary>
		private int? CheckPlateFitOnConcreteSupport()
		{
			for (int i = 0; i < m_basePlate.Coordinates.Length; i++)
			{
				if (!MathXYZ.IsPointInPolygon(m_basePlate.Coordinates[i], m_concreteSupport.Coordinates, GetTolerance()))
				{
					return 32;
				}
			}
			
			return null;
		}

		/// <summary>
		/// Tests the column's bounding rectangle for the design axis, placed at the column offsets,
		/// against the plate outline and returns 33 on the first corner outside.
		/// </summary>
		private int? CheckColumnFitOnPlate()
		{
			var coordinates = CreateRectangularGeometry(GetColumnCenterCoordinates(), GetColumnWidthAtDesignAxis(), GetColumnDepthAtDesignAxis());

			// Starting at index 1 still covers all four corners, because index 4 repeats index 0.
			for (int i = 1; i < coordinates.Length; i++)
			{
				if (!MathXYZ.IsPointInPolygon(coordinates[i], m_basePlate.Coordinates, GetTolerance()))
				{
					return 33;
				}
			}

			return null;
		}

		/// <summary>
		/// The anchor group centroid must lie on x = 0 unless both axes are designed. Otherwise it
		/// returns 31 for the major axis and 30 for the minor axis.
		/// </summary>
		private int? CheckAnchorsEccentricity()
		{
			var CenterOfGravity = MathXYZ.Centroid(m_fasteners.Coordinates);
			if (m_designCode.BasePlateDesignAxis == BasePlateDesignAxisOption.Both)
			{
				return null;
			}

			if (Math.Abs(CenterOfGravity.x) > MathEx.ZERO)
			{
				switch (GetDesignAxis())
				{
					case BasePlateAxis.Major:
						return 31;
					case BasePlateAxis.Minor:
						return 30;
					default: 
						return 30;
				}
			}

			return null;
		}

		/// <summary>
		/// Uses the lug rectangle for a lug and the stub rectangle centred on the column for any
		/// other key type. Returns 35 when any point lies outside the plate.
		/// </summary>
		private int? CheckShearKeyOutOfPlate()
		{
			xyz[] Coordinates;
			if (m_designCode.ShearKeyType == ShearKeyType.Lug)
			{
				Coordinates = GetShearLugGeometry();
			}
			else
			{
				Coordinates = GetShearStubGeometry();
			}

			for (int i = 0; i < Coordinates.Length; i++)
			{
				if (!MathXYZ.IsPointInPolygon(Coordinates[i], m_basePlate.Coordinates, GetTolerance()))
				{
					return 35;
				}
			}

			return null;
		}

		/// <summary>
		/// Hollow columns get no moment resistance check (see GetBasePlateMomentResistance), so any
		/// major-axis moment on them raises code 37.
		/// </summary>
		private int? CheckConnectionMoment()
		{
			if (!MathEx.IsZero(m_loads.MaxAbsMajorAxisMoment) && IsColumnHollowSection())
			{
				return 37;
			}

			return null;
		}

		private bool IsColumnHollowSection()
		{
			return m_column.Shape == SectionShapes.HSS_RECT || m_column.Shape == SectionShapes.HSS_CIRC;
		}

		/// <summary>
		/// Code 36 requires fasteners, the topmost bolt below the column top, and an
		/// axial-tension-only load case. The length test runs first so an empty array is never
		/// indexed.
		/// </summary>
		private int? CheckFastenersBelowColumnFlange()
		{
			if (GetFastenersCoordinates().Length != 0 && AreFastenersBelowColumnFlange() && m_loads.HasAxialTensionOnlyCase)
			{
				return 36;
			}

			return null;
		}

		#endregion

		#region Checks

		public SmallDimensionCheckConstrains CheckPlateLongitudinalDimension()
		{
			return new SmallDimensionCheckConstrains(m_basePlate.LongitudinalDim, GetBasePlateMinimumLongDim(), null);
		}

		public SmallDimensionCheckConstrains CheckPlateTransversalDimension()
		{
			return new SmallDimensionCheckConstrains(m_basePlate.TransversalDim, GetBasePlateMinimumTransvDim(), null);
		}

		private xyz[] GetFastenersCoordinates()
		{
			return m_fasteners.Coordinates;
		}

		private xyz[] GetBasePlateCoordinates()
		{
			return m_basePlate.Coordinates;
		}

		private xyz[] GetColumnCoordinates()
		{
			return m_column.Coordinates;
		}

		/// <summary>
		/// Compares the smallest anchor-to-plate-edge distance with the code minimum for the anchor
		/// diameter.
		/// </summary>
		private SmallDimensionCheckConstrains CheckAnchorEdgeDistance()
		{
			var edgeDistances = new TBasePlateAnchorsEdgeDistace(GetFastenersCoordinates, GetBasePlateCoordinates);
			return new SmallDimensionCheckConstrains(edgeDistances.AnchorsMinimumEdgeDistance, m_designCode.GetAnchorMinDistanceToPlate(m_fasteners.Diameter), null);
		}

		private SmallDimensionCheckConstrains CheckColumnToBaseplateWeldThroatThickness()
		{
			var effThroatThickness = m_designCode.FilletWeldEffectiveThroatThickness(m_columnWeldSize);
			return new SmallDimensionCheckConstrains(effThroatThickness, m_designCode.EffectiveWeldThroatThickness(), null);
		}

		#endregion

		#region Load

		/// <summary>
		/// Clamps so only compression remains: axial -200 gives -200 and +50 gives 0.
		/// GetAxialTension mirrors this for tension.
		/// </summary>
		private double GetAxialCompression()
		{
			return Math.Min(m_loads.Axial, 0);
		}

		private double GetAxialTension()
		{
			return Math.Max(m_loads.Axial, 0);
		}

		private double GetShear()
		{
			return m_loads.Shear;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Bearing moment from fjd and the corrected projection c, which runs the Newton solve each
		/// time this is called.
		/// </summary>
		private double GetMomentAtBearingInterface()
		{
			double fcd = GetConcreteCompressiveStrength();
			double fjd = GetConcreteBaseBearingDesignResistance(fcd);
			return m_designCode.BasePlateMomentAtBearingInterface(fjd, GetCorrectedc(fjd));
		}

		private double GetColumnFlangeWeldTension()
		{
			var results = m_designCode.BasePlateColumnFlangeWeldTension(m_loads.Moment, m_column.Depth, GetColumnFlangeThicknessInTension(), GetAxialTension(), GetColumnFlangeWidthInTension(), GetColumnFlangeThicknessInTension(), m_column.ColumnInfo.SectionArea);
			return results;
		}

		private double GetColumnFlangeThicknessInTension()
		{
			if (IsTopColumnFlangeInTension())
			{
				return m_column.TopFlangeThickness;
			}
			return m_column.BotFlangeThickness;
		}

		private double GetMoment()
		{
			return m_loads.Moment;
		}

		#endregion

		/// <summary>
		/// Gross-area bearing check: applies only to pure axial load and uses the full plate
		/// dimensions with fjd and fcd.
		/// </summary>
		private double? GetConcreteBaseBearingResistance()
		{
			if (IsAxialOnly())
			{
				double concreteCompressiveStrength = GetConcreteCompressiveStrength();
				double fjd = GetConcreteBaseBearingDesignResistance(concreteCompressiveStrength);
				return m_designCode.ConcreteBaseCompressionDesignResistance(m_basePlate.LongitudinalDim, m_basePlate.TransversalDim, fjd, concreteCompressiveStrength);
			}
			return null;
		}
		private double? GetBasePlateEffectiveAreaBearingResistance()
		{
			if (IsAxialOnly())
			{
				return GetBasePlateBearing();
			}
			return null;
		}

		private double? GetBasePlateYieldingDueToBearingResistance()
		{
			if (IsAxialOnly())
			{
				var basePlateFy = GetBasePlateFy();
				return m_designCode.BasePlateYieldingAtBearingInterfaceDesignResistance(basePlateFy, m_basePlate.Thickness);
			}
			return null;
		}

		private double? GetBasePlateTensionResistance()
		{
			if (!IsAxialOnly())
				return null;
			return GetBasePlateBendingDueToTension();
		}

		/// <summary>
		/// Negative top distance means the highest bolt lies below the highest column point.
		/// </summary>
		private bool AreFastenersBelowColumnFlange()
		{
			CalculateDistancesFromBoltsToColumnFlange(out var topDistance, out var _);
			return topDistance < 0;
		}

		/// <summary>
		/// Moment resistance comes only for open sections under moment. BasePlateMomentResistance
		/// receives the absolute bolt-to-flange distances and four component resistances as
		/// delegates, which are all assigned before MomentResistance is read.
		/// </summary>
		private double? GetBasePlateMomentResistance()
		{
			if (IsColumnHollowSection())
			{
				return null;
			}

			if (IsAxialOnly())
			{
				return null;
			}

			CalculateDistancesFromBoltsToColumnFlange(out var topDistance, out var botDistance);
			var basePlateMoment = new BasePlateMomentResistance(m_loads, m_designCode, m_column, Math.Abs(topDistance), Math.Abs(botDistance));
			basePlateMoment.SupportBearingResistance = GetBasePlateBearing;
			basePlateMoment.ColumnFlangeAndWebCompressionResistance = GetColumnFlangeAndWebCompression;
			basePlateMoment.ColumnWebTensionResistance = GetColumnWebTension;
			basePlateMoment.BasePlateBendingResistance = GetBasePlateBendingDueToTension;
			return basePlateMoment.MomentResistance;
		}

		/// <summary>
		/// Weld strength uses the weaker of plate and column for fu and for the beta factor's fy.
		/// Resistance per unit length, with factor 1.0, is multiplied by the web weld effective
		/// length.
		/// </summary>
		private double? GetColumnWebWeldShearResistance()
		{
			var filletWeldSimplifiedStrength = m_designCode.FilletWeldSimplifiesShearStrength(GetWeakerPartFu(), m_designCode.WeldFactorBetaW(GetWeakerPartFy()));
			var filletWeldResistance = m_designCode.FilletWeldResistancePerUnitLength(filletWeldSimplifiedStrength, m_designCode.FilletWeldEffectiveThroatThickness(m_columnWeldSize), 1.0);
			var length = GetColumnWebWeldEffectiveLength();
			return m_designCode.FilletWeldTotalResistance(filletWeldResistance, length);
		}

		/// <summary>
		/// Same strength chain as the web weld but with 1.225 in place of 1.0 and the tension
		/// flange weld length. Pure axial load returns null.
		/// </summary>
		private double? GetColumnFlangeWeldTensionResistance()
		{
			if (IsAxialOnly())
			{
				return null;
			}

			var filletWeldSimplifiedStrength = m_designCode.FilletWeldSimplifiesShearStrength(GetWeakerPartFu(), m_designCode.WeldFactorBetaW(GetWeakerPartFy()));
			var filletWeldResistance = m_designCode.FilletWeldResistancePerUnitLength(filletWeldSimplifiedStrength, m_designCode.FilletWeldEffectiveThroatThickness(m_columnWeldSize), 1.225);
			return m_designCode.FilletWeldTotalResistance(filletWeldResistance, GetColumnFlangeWeldEffectiveLength());
		}

		#region Design Warnings

		/// <summary>
		/// Run after ReportCapacities so that code 36 joins the design warnings reported in the
		/// capacities paragraph.
		/// </summary>
		private void CollectDesignWarnings()
		{
			m_designer.AddWarning(this, CheckFastenersBelowColumnFlange(), WarningTypes.Design);
		}

		#endregion

		#region Warnings

		/// <summary>
		/// Geometry warnings are reported in the dimensions paragraph. Design warnings added here
		/// (34, 30/31, 37) wait until the capacities paragraph, where they are reported together
		/// with CollectDesignWarnings.
		/// </summary>
		private void CollectWarnings()
		{
			m_designer.AddWarning(this, CheckTransversalMomentValid(), WarningTypes.Design);
			m_designer.AddWarning(this, CheckPlateFitOnConcreteSupport(), WarningTypes.Geometry);
			m_designer.AddWarning(this, CheckColumnFitOnPlate(), WarningTypes.Geometry);

			// The centroid check needs at least one fastener coordinate.
			if (m_fasteners.Count != 0)
			{
				m_designer.AddWarning(this, CheckAnchorsEccentricity(), WarningTypes.Design);
			}

			if (m_designCode.ShearKeyType != ShearKeyType.None)
			{
				m_designer.AddWarning(this, CheckShearKeyOutOfPlate(), WarningTypes.Geometry);
			}

			m_designer.AddWarning(this, CheckAnchorsValidLocation(), WarningTypes.Geometry);
			m_designer.AddWarning(this, CheckConnectionMoment(), WarningTypes.Design);
		}

		#endregion

		#region Reports

		#region Geometry

		/// <summary>
		/// Each ReportBegin is matched by ReportEnd in a finally block so the report nesting stays
		/// balanced if a check throws.
		/// </summary>
		private void ReportGeometryBasePlate()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BasePlate);
			try
			{
				m_designer.ReportCheck(LanguageReport.BasePlateLongDim, CheckPlateLongitudinalDimension);
				m_designer.ReportCheck(LanguageReport.BasePlateTransvDim, CheckPlateTransversalDimension);
				// The anchor edge distance check is skipped when there are no fasteners.
				if (m_fasteners.Count != 0)
				{
					m_designer.ReportCheck(LanguageReport.AnchorsEdgeDistance, CheckAnchorEdgeDistance);
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportGeometryColumnSide()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Column);
			try
			{
				m_designer.ReportCheck(LanguageReport.EffectiveWeldThroatThickness, CheckColumnToBaseplateWeldThroatThickness);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportGeometry()
		{
			ReportGeometryBasePlate();
			ReportGeometryColumnSide();
		}

		#endregion

		#region Capacities

		/// <summary>
		/// Order sets the report order: concrete base, plate, column welds, then the shear key only
		/// when one is defined.
		/// </summary>
		private void ReportCapacities()
		{
			ReportBaseCapacities();
			ReportBasePlateCapacities();
			ReportColumnSideCapacities();
			if(m_designCode.ShearKeyType != ShearKeyType.None)
			{
				ReportShearKeyCapacities();
			}
		}

		private void ReportColumnSideCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Column);
			try
			{
				ReportColumnFlangeWeld();
				ReportColumnWeldResistance();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}
		private void ReportBasePlateCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BasePlate);
			try
			{
				ReportBasePlateFlexuralYieldingAtBearing();
				ReportBasePlateTensionResistance();
				ReportBasePlateMomentResistance();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// The bearing method chooses which concrete check is reported. An unrecognised method
		/// throws ArgumentException inside the paragraph, and ReportEnd still runs.
		/// </summary>
		private void ReportBaseCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.ConcreteBase(m_concreteSupport.isPedestal));
			try
			{
				switch (m_bearingStressCalcMethod)
				{
					case BearingStressCalcMethod.EffectiveArea:
						ReportConcreteBaseBearingResistace();
						break;
					case BearingStressCalcMethod.GROSS_AREA:
						ReportConcreteBaseBasePlateGrossAreaBearing();
						break;
					default:
						throw new ArgumentException("Unknown bearing stress method");
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Shear key capacities are delegated to a separate ShearKeyDesign. Its concrete strength
		/// must be set before Report is called on it.
		/// </summary>
		private void ReportShearKeyCapacities()
		{
			var Design = new ShearKeyDesign(m_loads, m_designer, m_designCode, GetDesignAxis(), m_shearLug, m_shearStub, m_concreteSupport.GroutingThickness, GetBasePlateFy(), GetBasePlateFu(), m_ShearKeyWeldSize, m_location);
			Design.ConcreteCompressiveStrength = GetConcreteCompressiveStrength();
			Design.Report();
		}

		#endregion

		#endregion

		#region Accesors

		private xyz[] GetSupportCoordinates()
		{
			return m_supportCoordinates;
		}

		/// <summary>
		/// Plate-to-support edge distances are built on first use and reused afterwards. The
		/// coordinates are supplied as delegates.
		/// </summary>
		private TBasePlateAnchorsEdgeDistace GetEdgeDistances()
		{
			if (m_edgeDistances == null)
			{
				m_edgeDistances = new TBasePlateAnchorsEdgeDistace(GetBasePlateCoordinates, GetSupportCoordinates);
			}


			return m_edgeDistances;
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Only stores references. No input is checked here, and Stiffener is left unset.
		/// </summary>
		public BasePlateDesign(DesignConnectorBasePlateUniaxialLoads loads, ConnectionDesigner designer, DesignCodeEN designCode, RDesignColumnInfo columnDesignInfo, BaseDesignInfo concreteSupportDesignInfo, BasePlateDesignInfo plateDesignInfo, FastenersDesignInfo fastenerDesignInfo, RDesignShearLugInfo shearLug, RDesignShearStubInfo shearStub, double columnWeldSize, double shearKeyWeldSize, BearingStressCalcMethod bearingStressCalcMethod, int location)
		{
			m_loads = loads;
			m_designer = designer;
			m_designCode = designCode;
			m_location = location;

			m_basePlate = plateDesignInfo;
			m_column = columnDesignInfo;
			m_concreteSupport = concreteSupportDesignInfo;
			m_fasteners = fastenerDesignInfo;
			m_shearLug = shearLug;
			m_shearStub = shearStub;

			m_columnWeldSize = columnWeldSize;
			m_ShearKeyWeldSize = shearKeyWeldSize;
			m_bearingStressCalcMethod = bearingStressCalcMethod;
			m_supportCoordinates = concreteSupportDesignInfo.Coordinates;
		}
		
		#endregion

		#region Interface

		#region Generic

		/// <summary>
		/// CollectWarnings must run before the geometry paragraph so its geometry warnings can be
		/// reported there.
		/// </summary>
		public void Report()
		{
			CollectWarnings();
			m_designer.ReportTitle($"{LanguageReport.BasePlate} ({m_designCode.Description})");
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Dimensions);
			try
			{
				ReportGeometry();
				m_designer.ReportWarnings(this, WarningTypes.Geometry);
			}
			finally
			{
				m_designer.ReportEnd();
			}

			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Capacities);
			// PushCriticalCapacity and PopCriticalCapacity bracket the capacity checks so
			// ReportRatio sees only this plate's capacities. The pop runs in finally before the
			// paragraph is closed.
			m_designer.PushCriticalCapacity();
			try
			{
				ReportCapacities();
				CollectDesignWarnings();
				m_designer.ReportWarnings(this, WarningTypes.Design);
				m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.StrengthRatioHeading);
			}
			finally
			{
				m_designer.PopCriticalCapacity();
				m_designer.ReportEnd();
			}
		}

		public TDesignStiffenerInfo Stiffener { get; set; }

		/// <summary>
		/// True when no anchor fails any location test.
		/// </summary>
		public bool AreAnchorsLocationsValid()
		{
			return !CheckAnchorsValidLocation().HasValue;
		}

		/// <summary>
		/// Each anchor is tested in order against the column outline, the other anchors, the plate
		/// outline and the lug. Code 27 is returned for the first failure, and later tests for that
		/// anchor are skipped.
		/// </summary>
		public int? CheckAnchorsValidLocation()
		{
			for (int i = 0; i < m_fasteners.Count; i++)
			{
				if (IsSectionOverlaped(i) || IsAnchorOverlaped(i) || IsAnchorOutsidePlate(i) || IsShearLugOverlaped(i))
				{
					return 27;
				}
			}

			return null;
		}

		public int Location
		{
			get
			{
				return m_location;
			}
		}

		#endregion

		#endregion
	}
}
