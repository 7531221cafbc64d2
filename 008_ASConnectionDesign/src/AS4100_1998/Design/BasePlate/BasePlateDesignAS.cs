/*
 * Designs a column base plate under uniaxial loads for one design axis and writes the results into
 * the designer's report. The constructor takes the column, plate, concrete support, anchors, shear
 * lug and welds. It also builds a geometric checker and, for hollow columns, a tension-yielding
 * calculator, and later calls reuse both. Report drives the work: it collects warnings first, then
 * writes a dimensions section and a capacities section. In the capacities section each check pairs
 * a capacity function with a load function through the designer's ReportCapacity. The design code
 * object evaluates the formulas, while this class picks the inputs, lengths and branches that suit
 * the column shape and design axis.
 */
using System;
using XYZ = MathExtensions.XYZ;
using System.Linq;
using ASConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework;
using General.Core;
using MathExtensions;
using MathExtensions.XYZ;
using ASConnectionDesign.AS4100_1998.DesignCode;

using BaseDesignInfo = CSAConnectionDesign.CSAS16_2014.Design.BasePlate.BaseDesignInfo;

namespace ASConnectionDesign.AS4100_1998.Design.BasePlate
{
	/// <summary>
	/// Nothing is cached after construction: every capacity and load is recomputed on each call
	/// from the readonly fields.
	/// </summary>
	public class BasePlateDesignAS
	{
		/// <summary>
		/// Location codes accepted for m_location; GetDesignAxis maps them to the major and minor
		/// axes and throws for any other value.
		/// </summary>
		const int LOCATION_COLUMN_BASE_PLATE_MAJOR = 25;
		const int LOCATION_COLUMN_BASE_PLATE_MINOR = 26;
		/// <summary>
		/// Warning identifiers returned by the anchor checks and passed to AddWarning; a null
		/// return from those checks means no warning.
		/// </summary>
		const int WARNING_ANCHORS_TOO_CLOSE_TO_COLUMN_FLANGES = 22;
		const int WARNING_INVALID_NUMBER_OF_ANCHORS_FOR_I_COLUMNS = 25;
		/// <summary>
		/// Check identifiers passed with each capacity and load pair to ReportCapacity, together
		/// with m_location.
		/// </summary>
		const int CHECK_CONCRETE_BEARING = 72;
		const int CHECK_BASE_PLATE_BENDING_AT_BEARING = 78;
		const int CHECK_BASE_PLATE_BENDING_AT_TENSION = 74;
		const int CHECK_COLUMN_WELD_SHEAR = 7;
		const int CHECK_COLUMN_WELD_FOR_TENSION = 8;
		const int CHECK_BASE_PLATE_FRICTION_SHEAR = 80;
		/// <summary>
		/// Check numbers formatted into shared paragraph titles, so one title template serves both
		/// plate bending checks and another serves both column weld checks.
		/// </summary>
		const string CHECK_NUMBER_BASE_PLATE_FLEXURE_BEARING = "2";
		const string CHECK_NUMBER_BASE_PLATE_FLEXURE_TENSION = "8";
		const string CHECK_NUMBER_COLUMN_WELD_TENSION = "9";
		const string CHECK_NUMBER_COLUMN_WELD_SHEAR = "3";

		protected readonly ConnectionDesigner m_designer;
		protected readonly DesignConnectorBasePlateUniaxialLoads m_loads;
		protected readonly DesignCodeAS m_designCode;
		protected readonly int m_location;
		protected readonly RDesignColumnInfo m_column;
		protected readonly BasePlateDesignInfo m_basePlate;
		protected readonly BaseDesignInfo m_concreteSupport;
		protected readonly ShearLugDesignInfo m_shearLug;
		protected readonly FastenersDesignInfo m_fasteners;
		protected readonly BearingStressCalcMethod m_bearingStressCalcMethod;
		/// <summary>
		/// Built once in the constructor from column dimensions resolved for the design axis; it
		/// backs the warnings, the detailing report and the public Check methods at the end of the
		/// class.
		/// </summary>
		readonly BasePlateGeometricChecks m_geometricChecks;
		protected readonly WeldDesignInfo m_columnWeld;
		protected readonly WeldDesignInfo m_ShearLugWeld;
		/// <summary>
		/// Created only for rectangular and circular hollow columns and left null otherwise; each
		/// use sits behind a hollow-shape branch or the rectangular-hollow anchor warning.
		/// </summary>
		readonly HSSYieldingAtTensionCalculator m_HSSCalculator;

		public BasePlateDesignAS(DesignConnectorBasePlateUniaxialLoads loads, ConnectionDesigner designer, DesignCodeAS designCode,
		                          RDesignColumnInfo columnDesignInfo, BaseDesignInfo concreteSupportDesignInfo, BasePlateDesignInfo plateDesignInfo,
		                          FastenersDesignInfo fastenerDesignInfo, ShearLugDesignInfo shearLugDesignInfo, WeldDesignInfo columnWeld, WeldDesignInfo shearLugWeld,
		                          BearingStressCalcMethod bearingStressCalcMethod, int location)
		{
			m_loads = loads;
			m_designer = designer;
			m_location = location;
			m_designCode = designCode;
			m_column = columnDesignInfo;
			m_basePlate = plateDesignInfo;
			m_fasteners = fastenerDesignInfo;
			m_concreteSupport = concreteSupportDesignInfo;
            m_shearLug = shearLugDesignInfo;
            m_columnWeld = columnWeld;
            m_ShearLugWeld = shearLugWeld;
			m_bearingStressCalcMethod = bearingStressCalcMethod;
			// The axis helpers read m_location and m_column, so they must run after those fields
			// are set. GetDesignAxis throws for an unknown location and GetColumnThinnestPart
			// throws for shapes other than I, H, C and hollow sections, so such inputs fail here
			// during construction.
			m_geometricChecks = new BasePlateGeometricChecks(m_designCode, m_basePlate, m_concreteSupport, m_fasteners, m_shearLug, m_column,
				GetColumnDepthAtDesignAxis(), GetColumnWidthAtDesignAxis(), GetColumnThinnestPart(), m_columnWeld.Size);

			// The last argument tells the calculator whether the plate uses the corner anchor
			// geometry.
			if (m_column.Shape == SectionShapes.HSS_RECT || m_column.Shape == SectionShapes.HSS_CIRC)
				m_HSSCalculator = new HSSYieldingAtTensionCalculator(m_designCode, m_column, m_basePlate, m_fasteners, m_basePlate.AnchorGeometry == BasePlateAnchorsGeometry.Corner);
		}

		/// <summary>
		/// Concrete bearing: the capacity is the plate area times the enhanced bearing stress, and
		/// the load is the axial compression magnitude, zero under tension.
		/// </summary>
		public RCapacity ReportSupportConcreteBearing()
		{
			return m_designer.ReportCapacity(GetConcreteSupportBearingCapacity, GetConcreteBearingLoad, CHECK_CONCRETE_BEARING, m_location);
		}

		public RCapacity ReportBasePlateFlexuralYieldingAtBearing()
		{
			return m_designer.ReportCapacity(GetPlateBendingAtBearingCapacity, GetPlateBendingAtBearingLoad, CHECK_BASE_PLATE_BENDING_AT_BEARING, m_location);
		}

		public RCapacity ReportBasePlateFlexuralYieldingAtTension()
		{
			return m_designer.ReportCapacity(GetPlateBendingAtTensionCapacity, GetPlateBendingAtTensionLoad, CHECK_BASE_PLATE_BENDING_AT_TENSION, m_location);
		}

		/// <summary>
		/// Shear weld check: the total fillet capacity over the weld length for the design axis,
		/// against m_loads.Shear.
		/// </summary>
		public RCapacity ReportBasePlateWeldCapacity()
		{
			return m_designer.ReportCapacity(GetBasePlateWeldCapacity, GetShear, CHECK_COLUMN_WELD_SHEAR, m_location);
		}

		/// <summary>
		/// Tension weld check works per unit length: the fillet strength per unit length against
		/// the combined resultant per unit length from GetColumnWeldLoad.
		/// </summary>
		public RCapacity ReportBasePlateWeldCapacityForTension()
		{
			return m_designer.ReportCapacity(GetBasePlateWeldCapacityPerUnitLength, GetColumnWeldLoad, CHECK_COLUMN_WELD_FOR_TENSION, m_location);
		}

		/// <summary>
		/// The load is the resultant of both shear components; the capacity is null when the design
		/// code turns off friction.
		/// </summary>
		public RCapacity ReportBasePlateFrictionShearCapacity()
		{
			return m_designer.ReportCapacity(GetBasePlateFrictionShearCapacity, GetColumnShearResultantLoad, CHECK_BASE_PLATE_FRICTION_SHEAR, m_location);
		}

		/// <summary>
		/// For I, H and C sections this is the smallest of both flange thicknesses and the web
		/// thickness: for example, flanges 12 and 10 with a web of 8 give 8. Hollow sections have a
		/// single wall thickness.
		/// </summary>
		double GetColumnThinnestPart()
		{
			switch (m_column.Shape)
			{
				case SectionShapes.I:
				case SectionShapes.H_Shape:
				case SectionShapes.C:
					return Math.Min(Math.Min(m_column.TopFlangeThickness, m_column.BotFlangeThickness), m_column.WebThickness);
				case SectionShapes.HSS_RECT:
				case SectionShapes.HSS_CIRC:
					return m_column.HollowSectionThickness;
				default:
					throw new System.ArgumentException();
			}
		}

		/// <summary>
		/// Every axis-dependent choice in the class goes through this mapping.
		/// </summary>
		protected BasePlateAxis GetDesignAxis()
		{
			switch (m_location)
			{
				case LOCATION_COLUMN_BASE_PLATE_MAJOR:
					return BasePlateAxis.Major;
				case LOCATION_COLUMN_BASE_PLATE_MINOR:
					return BasePlateAxis.Minor;
				default:
					throw new ArgumentException("Unknown design axis for baseplate");
			}
		}

		/// <summary>
		/// The plate's yield stress is the design code's minimum for the plate thickness, the
		/// nominal fyn and the component type, not fyn used directly.
		/// </summary>
		protected double GetBasePlateFy()
		{
			return m_designCode.MinimumYieldStressConnectors(m_basePlate.Thickness, m_basePlate.fyn, m_basePlate.PlateComponentType);
		}

		/// <summary>
		/// Column flange and web yield stresses follow the same code rule, using the column
		/// material and the Section component type with the matching thickness.
		/// </summary>
		double GetColumnFlangeFy()
		{
			return m_designCode.MinimumYieldStressConnectors(GetColumntf(), m_column.ColumnInfo.MaterialFy, PlateComponentType.Section);
		}

		double GetColumnWebFy()
		{
			return m_designCode.MinimumYieldStressConnectors(GetColumntw(), m_column.ColumnInfo.MaterialFy, PlateComponentType.Section);
		}

		/// <summary>
		/// result stays false unless the lambda passed to ExecuteMethod runs and finds nonzero
		/// tension. It decides whether the tension plate check is reported and which of the two
		/// weld checks is reported.
		/// </summary>
		protected virtual bool IsAxialTension()
		{
			bool result = false;
			m_designer.ExecuteMethod(() => result = !MathEx.IsZero(GetAxialTension()));

			return result;
		}

		/// <summary>
		/// For the minor axis, depth and width swap roles, so the depth along the design axis
		/// becomes MaxWidth; GetColumnWidthAtDesignAxis applies the reverse swap.
		/// </summary>
		protected double GetColumnDepthAtDesignAxis()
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

		protected double GetColumnWidthAtDesignAxis()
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

		/// <summary>
		/// Column centre on the plate in plan, with the transversal offset as x and the
		/// longitudinal offset as y, as used in the point-in-polygon and fit checks.
		/// </summary>
		XYZ.xyz GetColumnCenterCoordinates()
		{
			return new XYZ.xyz(m_column.TransversalOffset, m_column.LongitudinalOffset);
		}

		double GetTransversalEccentricity()
		{
			return Math.Abs(m_loads.TransversalEccentricity);
		}

		/// <summary>
		/// Sign convention: a negative Axial is compression and a positive Axial is tension. Each
		/// helper returns the magnitude of its own sign and zero for the other: Axial = -300 gives
		/// compression 300 and tension 0.
		/// </summary>
		protected double GetAxialCompression()
		{
			return Math.Abs(Math.Min(m_loads.Axial, 0));
		}

		protected double GetAxialTension()
		{
			return Math.Abs(Math.Max(m_loads.Axial, 0));
		}

		double GetShear()
		{
			return m_loads.Shear;
		}

		/// <summary>
		/// Returns null when there are no anchors. I, H and C columns use the alpha derived from
		/// the anchor layout, and hollow columns delegate to the HSS calculator.
		/// </summary>
		protected virtual double? GetPlateBendingAtTensionCapacity()
		{
			if (m_fasteners.Count <= 0)
				return null;

			switch (m_column.Shape)
			{
				case SectionShapes.I:
				case SectionShapes.H_Shape:
				case SectionShapes.C:
				{
					double alpha = GetTensionAlpha();
					return m_designCode.BasePlateYieldingAtTensionCapacity(GetBasePlateFy(), m_basePlate.Thickness, alpha);
				}
				case SectionShapes.HSS_RECT:
				case SectionShapes.HSS_CIRC:
					return m_HSSCalculator.YieldingAtTensionCapacity();
				default:
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// The point with the largest y wins; ties keep the earlier point because replacement needs
		/// a strictly greater y. An empty array throws.
		/// </summary>
		xyz GetMostTopCoordinate(xyz[] coordinates)
		{
			if (coordinates.Length == 0)
				throw new ArgumentException();

			var mostTop = coordinates[0];
			foreach (var coordinate in coordinates)
			{
				if (MathEx.IsGreaterThan(coordinate.y, mostTop.y))
					mostTop = coordinate;
			}

			return mostTop;
		}

		/// <summary>
		/// Mirrors GetMostTopCoordinate but keeps the smallest y; an empty array throws.
		/// </summary>
		xyz GetMostBotCoordinate(xyz[] coordinates)
		{
			if (coordinates.Length == 0)
				throw new ArgumentException();

			var mostTop = coordinates[0];
			foreach (var coordinate in coordinates)
			{
				if (MathEx.IsLessThan(coordinate.y, mostTop.y))
					mostTop = coordinate;
			}

			return mostTop;
		}

		/// <summary>
		/// Fewer than two bolts per row selects the two-bolt alpha; two or more selects the
		/// four-bolt form, which also takes the bolt pitch. Both forms receive the same distance
		/// from the web to the anchors.
		/// </summary>
		double GetTensionAlpha()
		{
			double c = m_designCode.SectionFlangeWidthToColumnWeb(m_column.TopFlangeLength, m_column.WebThickness);
			double dc = m_designCode.SectionClearDepth(m_column.Depth, m_column.TopFlangeThickness);
			double de = m_designCode.BoltHoleDimensionForBasePlate(m_fasteners.Diameter);

			if (m_basePlate.BoltsNPerRow < 2)
				return m_designCode.BasePlateYieldingTwoBoltsAlpha(c, dc, de, GetDistanceFromColumnWebToAnchorsCentre());

			return m_designCode.BasePlateYieldingFourBoltsAlpha(c, dc, GetAnchorBoltsPitch(), de, GetDistanceFromColumnWebToAnchorsCentre());
		}

		double GetAnchorBoltsPitch()
		{
			return m_basePlate.BoltsPitch;
		}

		/// <summary>
		/// Half the bolt spacing minus half the web thickness: a spacing of 200 with a web of 10
		/// gives (200 - 10) / 2 = 95.
		/// </summary>
		double GetDistanceFromColumnWebToAnchorsCentre()
		{
			return (m_basePlate.BoltsSpacing - m_column.WebThickness) / 2;
		}

		/// <summary>
		/// Each shear component is spread over the weld length in its own direction, and the signed
		/// axial force over the z length. The design code then combines the three per-unit-length
		/// forces into one resultant.
		/// </summary>
		double GetColumnWeldLoad()
		{
			double Lx = GetWeldLengthInXDirection();
			double Rreswx = m_designCode.WeldResultantForceXPerUnitLength(GetShearInWeldForX(), Lx);

			double Ly = GetWeldLengthInYDirection();
			double Rreswy = m_designCode.WeldResultantForceYPerUnitLength(GetShearForWeldinY(), Ly);

			// The z length is derived from Lx and Ly, so both must be computed before it.
			double Lz = GetWeldLengthinZDirection(Lx, Ly);
			double Rreswz = m_designCode.WeldResultantForceZPerUnitLength(m_loads.Axial, Lz);

			return m_designCode.WeldResultantDesignForcePerUnitLength(Rreswx, Rreswy, Rreswz);
		}

		/// <summary>
		/// On the major axis the x weld takes the transversal shear and the y weld takes the main
		/// shear; the minor axis swaps them, as GetShearForWeldinY mirrors.
		/// </summary>
		double GetShearInWeldForX()
		{
			switch (GetDesignAxis())
			{
				case BasePlateAxis.Major:
					return m_loads.TransversalShear;
				case BasePlateAxis.Minor:
					return m_loads.Shear;
				default:
					throw new ArgumentException();
			}
		}

		double GetShearForWeldinY()
		{
			switch (GetDesignAxis())
			{
				case BasePlateAxis.Major:
					return m_loads.Shear;
				case BasePlateAxis.Minor:
					return m_loads.TransversalShear;
				default:
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// For rectangular hollow columns with no tension, the full x and y form applies. With
		/// tension and anchors beyond the column corners, the four-corner form applies; otherwise
		/// only the x sides count, so zero is passed for Ly.
		/// </summary>
		double GetWeldLengthinZDirection(double Lx, double Ly)
		{
			switch (m_column.Shape)
			{
				case SectionShapes.I:
				case SectionShapes.H_Shape:
				case SectionShapes.C:
					return m_designCode.WeldLengthInZDirection(Lx, Ly);
				case SectionShapes.HSS_RECT:
					if (MathEx.IsZero(GetAxialTension()))
						return m_designCode.WeldLengthInZDirection(Lx, Ly);

					if (m_HSSCalculator.AreAnchorsBeyondColumnCorners())
						return m_designCode.WeldLengthInZDirectionForRHSFourCorner(Lx, Ly);

					return m_designCode.WeldLengthInZDirection(Lx, 0);

				// For circular columns the x, y and z lengths all come from the same
				// WeldLengthForCHSShape of the column width.
				case SectionShapes.HSS_CIRC:
					return m_designCode.WeldLengthForCHSShape(m_column.Width);

				default:
					throw new System.ArgumentException();
			}
		}

		double GetWeldLengthInYDirection()
		{
			switch (m_column.Shape)
			{
				case SectionShapes.I:
				case SectionShapes.H_Shape:
				case SectionShapes.C:
					return m_designCode.WeldLengthInYDirectionForIShape(m_column.TopFlangeThickness, m_column.Depth, GetSectionRadius());

				case SectionShapes.HSS_RECT:
					return m_designCode.WeldLengthInYDirectionForRHSShape(m_column.Depth);

				case SectionShapes.HSS_CIRC:
					return m_designCode.WeldLengthForCHSShape(m_column.Width);

				default:
					throw new System.ArgumentException();
			}
		}

		/// <summary>
		/// I, H and C columns switch to the tension form of the x length whenever the axial tension
		/// is nonzero.
		/// </summary>
		double GetWeldLengthInXDirection()
		{
			switch (m_column.Shape)
			{
				case SectionShapes.I:
				case SectionShapes.H_Shape:
				case SectionShapes.C:
					if (MathEx.IsZero(GetAxialTension()))
						return m_designCode.WeldLengthInXDirectionForIShape(m_column.TopFlangeLength, m_column.WebThickness, GetSectionRadius());
					return m_designCode.WeldLengthInXDirectionForIShapeTension(m_column.TopFlangeLength, m_column.WebThickness, GetSectionRadius());

				case SectionShapes.HSS_RECT:
					return m_designCode.WeldLengthInXDirectionForRHSShape(m_column.Width);

				case SectionShapes.HSS_CIRC:
					return m_designCode.WeldLengthForCHSShape(m_column.Width);

				default:
					throw new System.ArgumentException();
			}
		}

		/// <summary>
		/// Handles only I, H and C shapes and throws for the rest; callers reach it only from those
		/// shape branches. For H and C the radius is SectionIKTop minus the top flange thickness.
		/// </summary>
		double GetSectionRadius()
		{
			switch (m_column.Shape)
			{
				case SectionShapes.I:
					return m_column.SectionFilletRadius;
				case SectionShapes.H_Shape:
				case SectionShapes.C:
					return m_column.SectionIKTop - m_column.TopFlangeThickness;
				default:
					throw new System.ArgumentException();
			}
		}

		/// <summary>
		/// Combines the transversal and main shear into one resultant through the design code.
		/// </summary>
		double GetColumnShearResultantLoad()
		{
			return m_designCode.ColumnShearResultant(m_loads.TransversalShear, m_loads.Shear);
		}

		/// <summary>
		/// Bearing on the concrete under the plate area A1, at the maximum bearing stress of
		/// AS 3600 12.3 raised by the A2/A1 ratio of the supporting concrete.
		/// </summary>
		protected virtual double? GetConcreteSupportBearingCapacity()
		{
			double A1 = m_designCode.BasePlateArea(m_basePlate.TransversalDim, m_basePlate.LongitudinalDim);
			return A1 * GetConcreteBearingMaxStress();
		}

		/// <summary>
		/// Shared by the bearing capacity and the critical cantilever, so both use the same
		/// enhanced stress.
		/// </summary>
		protected double GetConcreteBearingMaxStress()
		{
			return m_designCode.ConcreteBearingMaxStress(m_concreteSupport.fc, GetA2_A1AreaRatio());
		}

		/// <summary>
		/// Overridable along with the matching virtual capacity, so a subclass can change a check's
		/// load and capacity together.
		/// </summary>
		protected virtual double GetPlateBendingAtTensionLoad()
		{
			return GetAxialTension();
		}

		protected virtual double GetConcreteBearingLoad()
		{
			return GetAxialCompression();
		}

		/// <summary>
		/// The plate plan dimensions and the concrete's EffectiveLongDim go to the design code
		/// together with the plate's AreaRatio and its ConsiderCustomAreaRatio flag.
		/// </summary>
		double GetA2_A1AreaRatio()
		{
			return m_designCode.GetA2_A1Ratio(m_basePlate.TransversalDim, m_basePlate.LongitudinalDim, m_concreteSupport.EffectiveLongDim, m_basePlate.AreaRatio, m_basePlate.ConsiderCustomAreaRatio);
		}

		/// <summary>
		/// Plate yielding under the bearing pressure of an axial compression: the plate cantilevers
		/// a_1 and a_2 past the column, and lambda a_4 between the column elements, give the
		/// critical arm a_0.
		/// </summary>
		protected virtual double? GetPlateBendingAtBearingCapacity()
		{
			// The critical arm depends on the compression through the X term, so this capacity
			// changes with the axial load.
			double a0 = GetCriticalCantilever(GetAxialCompression());
			return m_designCode.BasePlateYieldingAtBearingCapacity(GetBasePlateFy(), m_basePlate.TransversalDim, m_basePlate.LongitudinalDim, m_basePlate.Thickness, a0);
		}

		protected virtual double GetPlateBendingAtBearingLoad()
		{
			return GetAxialCompression();
		}

		/// <summary>
		/// Uses BasePlateAxis.Major with the column's unswapped depth and flange width. a1 comes
		/// from the longitudinal plate dimension and the depth, a2 from the transversal dimension
		/// and the flange width, and lambda times a_4 is the term between the column elements. The
		/// design code returns the governing arm from these three.
		/// </summary>
		protected double GetCriticalCantilever(double Nc)
		{
			double dc = GetColumnDepth();
			double bc = GetColumnbf();
			double a1 = m_designCode.GetCantileverM(BasePlateAxis.Major, m_basePlate.LongitudinalDim, dc, m_column.Shape);
			double a2 = m_designCode.GetCantileverN(BasePlateAxis.Major, m_basePlate.TransversalDim, bc, m_column.Shape);
			double X = m_designCode.GetCantileverX(Nc, GetConcreteBearingMaxStress(), dc, bc, m_column.Shape);
			double lambda = m_designCode.GetCantileverLambda(m_basePlate.LongitudinalDim, m_basePlate.TransversalDim, dc, bc, X, m_column.Shape);
			double lambdaa4 = m_designCode.GetCantileverLambdaa_4(lambda, m_designCode.GetCantilevera_4(dc, bc, m_column.Shape));
			return m_designCode.BasePlateYieldingMaxCatilever(a1, a2, lambdaa4);
		}
		double GetColumnDepth()
		{
			return m_column.Depth;
		}

		/// <summary>
		/// Hollow sections use their single wall thickness for both the web and the flange value.
		/// </summary>
		double GetColumntw()
		{
			switch (m_column.Shape)
			{
				case SectionShapes.I:
				case SectionShapes.H_Shape:
				case SectionShapes.C:
					return m_column.WebThickness;
				case SectionShapes.HSS_RECT:
				case SectionShapes.HSS_CIRC:
					return m_column.HollowSectionThickness;
				default:
					throw new System.ArgumentException();
			}
		}

		double GetColumntf()
		{
			switch (m_column.Shape)
			{
				case SectionShapes.I:
				case SectionShapes.H_Shape:
				case SectionShapes.C:
					return m_column.TopFlangeThickness;
				case SectionShapes.HSS_RECT:
				case SectionShapes.HSS_CIRC:
					return m_column.HollowSectionThickness;
				default:
					throw new System.ArgumentException();
			}
		}

		/// <summary>
		/// Open shapes use the top flange length, and hollow shapes use the overall Width.
		/// </summary>
		double GetColumnbf()
		{
			switch (m_column.Shape)
			{
				case SectionShapes.I:
				case SectionShapes.H_Shape:
				case SectionShapes.C:
					return m_column.TopFlangeLength;
				case SectionShapes.HSS_RECT:
				case SectionShapes.HSS_CIRC:
					return m_column.Width;
				default:
					throw new System.ArgumentException();
			}
		}

		/// <summary>
		/// Total fillet capacity along the weld length that resists shear on the design axis.
		/// </summary>
		double? GetBasePlateWeldCapacity()
		{
			double weldLength = GetWeldLengthForShear();
			return m_designCode.WeldCapacityForFillets(m_columnWeld.Fu, m_columnWeld.Size, weldLength);
		}

		double? GetBasePlateWeldCapacityPerUnitLength()
		{
			return m_designCode.FilletWeldCapacityPerUnitLength(m_columnWeld.Fu, m_columnWeld.Size);
		}

		/// <summary>
		/// Major-axis shear is carried by the y-direction weld length and minor-axis shear by the
		/// x-direction length, consistent with GetShearForWeldinY.
		/// </summary>
		double GetWeldLengthForShear()
		{
			switch (GetDesignAxis())
			{
				case BasePlateAxis.Major:
					return GetWeldLengthInYDirection();
				case BasePlateAxis.Minor:
					return GetWeldLengthInXDirection();
				default:
					throw new ArgumentException();
			}
		}

        /// <summary>
        /// Draws only on the axial compression, the concrete fc and the plate plan dimensions; a
        /// null result leaves the check without a capacity when friction is off.
        /// </summary>
        double? GetBasePlateFrictionShearCapacity()
		{
			if (m_designCode.FrictionAtBasePlateAndConcrete)
			{
				return m_designCode.BasePlateFrictionShearCapacity(GetAxialCompression(), m_concreteSupport.fc,
							m_basePlate.TransversalDim, m_basePlate.LongitudinalDim);
			}

			return null;
		}

		/// <summary>
		/// Runs first in Report so the warnings exist before the geometry and design sections print
		/// them. The transversal eccentricity checked is the largest absolute value the designer
		/// returns.
		/// </summary>
		void CollectWarnings()
		{
			int n;
			double transvEccen = m_designer.MaximumValue(GetTransversalEccentricity, out n);
			m_designer.AddWarning(this, m_geometricChecks.CheckTransversalMomentValid(transvEccen), WarningTypes.Design);
			m_designer.AddWarning(this, m_geometricChecks.CheckPlateFitOnConcreteSupport(), WarningTypes.Geometry);
			m_designer.AddWarning(this, m_geometricChecks.CheckColumnFitOnPlate(GetColumnCenterCoordinates()), WarningTypes.Geometry);
			AddAnchorWarnings();

			// The shear key bounds are checked only when a key type is set, which is one of the
			// two conditions ReportDesignCheck6 applies.
			if (m_designCode.ShearKeyType != ShearKeyType.None)
				m_designer.AddWarning(this, m_geometricChecks.CheckShearKeyOutOfPlate(), WarningTypes.Geometry);
		}

		void AddAnchorWarnings()
		{
			if (m_fasteners.Count <= 0)
				return;

			if (m_column.Shape == SectionShapes.I)
			{
				m_designer.AddWarning(this, CheckAnchorsInsideFlanges(), WarningTypes.Geometry); 
				m_designer.AddWarning(this, CheckAnchorsNumberForIShape(), WarningTypes.Geometry); 
			}

			if (m_column.Shape == SectionShapes.HSS_RECT)
			{
				if (m_fasteners.Count != 4)
					m_designer.AddWarning(this, m_HSSCalculator.CheckAnchorsTwoSidesOnly(), WarningTypes.Geometry); 
			}

			m_designer.AddWarning(this, m_geometricChecks.CheckAnchorsValidLocation(), WarningTypes.Geometry);
		}

		int? CheckAnchorsInsideFlanges()
		{
			if (AreAnchorsInsideISectionFlanges())
				return null;
			return WARNING_ANCHORS_TOO_CLOSE_TO_COLUMN_FLANGES;
		}

		int? CheckAnchorsNumberForIShape()
		{
			if (m_fasteners.Count == 2 || m_fasteners.Count == 4)
				return null;

			return WARNING_INVALID_NUMBER_OF_ANCHORS_FOR_I_COLUMNS;
		}

		/// <summary>
		/// Every anchor must lie inside a rectangle centred on the column, as wide as the wider
		/// flange and as deep as the column. The loop stops at the first anchor found outside, and
		/// an empty coordinate list returns true.
		/// </summary>
		bool AreAnchorsInsideISectionFlanges()
		{
			double maxDistanceFlanges = Math.Max(m_column.TopFlangeLength, m_column.BotFlangeLength);
			xyz[] col = m_designCode.CreateRectangularGeometry(GetColumnCenterCoordinates(), maxDistanceFlanges, m_column.Depth);

			bool insideFlanges = true;
			foreach (var anchorPoint in m_fasteners.Coordinates)
			{
				if (!MathXYZ.IsPointInPolygon(anchorPoint, col))
				{
					insideFlanges = false;
					break;
				}
			}

			return insideFlanges;
		}

		/// <summary>
		/// The anchor edge distance is reported only when anchors exist.
		/// </summary>
		void ReportGeometryBasePlate()
		{
			m_designer.ReportCheck(LanguageReport.BasePlateThickness, m_geometricChecks.CheckPlateThickness, DataType.SLENDERNESS);
			m_designer.ReportCheck(LanguageReport.BasePlateLongDim, m_geometricChecks.CheckBasePlateDepth, DataType.SLENDERNESS);
			m_designer.ReportCheck(LanguageReport.BasePlateTransvDim, m_geometricChecks.CheckBasePlateWidth, DataType.SLENDERNESS);

			if (m_fasteners.Count != 0)
				m_designer.ReportCheck(LanguageReport.AnchorsEdgeDistance, m_geometricChecks.CheckAnchorEdgeDistance, DataType.SLENDERNESS);
		}

		void ReportGeometryColumnSide()
		{
			m_designer.ReportCheck(LanguageReport.ColumnWeldSize, m_geometricChecks.CheckColumnToBasePlateWeldSize, DataType.SLENDERNESS);
		}

		/// <summary>
		/// ReportEnd sits in finally so the paragraph opened by ReportBegin is closed even if a
		/// check throws; every ReportBegin in the class follows this pattern.
		/// </summary>
		void ReportGeometry()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DetailingRequirements);
			try
			{
				ReportGeometryBasePlate();
				ReportGeometryColumnSide();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Fixed report order: concrete bearing, plate bending, column weld, friction, then the
		/// shear key.
		/// </summary>
		void ReportCapacities()
		{
			ReportDesignCheck1();
			ReportDesignCheck2And8();
			ReportDesignCheck3And9();
			ReportDesignCheck4();
			ReportDesignCheck6();
		}

		void ReportDesignCheck1()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BP_DC1_DesignCapacityForBearing);
			try
			{
				ReportSupportConcreteBearing();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Plate bending at bearing is reported for every design; plate bending at the anchors only
		/// when there is uplift.
		/// </summary>
		void ReportDesignCheck2And8()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, string.Format(LanguageReport.BP_DC2_DC8_DesignCapacityOfSteelPlate, CHECK_NUMBER_BASE_PLATE_FLEXURE_BEARING));
			try
			{
				ReportBasePlateFlexuralYieldingAtBearing();
			}
			finally
			{
				m_designer.ReportEnd();
			}

			if (IsAxialTension())
			{
				string paragraphTitle = string.Format(LanguageReport.BP_DC2_DC8_DesignCapacityOfSteelPlate, CHECK_NUMBER_BASE_PLATE_FLEXURE_TENSION);
				m_designer.ReportBegin(EParagraphType.DesignCapacity, paragraphTitle);
				try
				{
					ReportBasePlateFlexuralYieldingAtTension();
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}
		}

		/// <summary>
		/// Exactly one weld check is reported: the per-unit-length tension check when there is
		/// uplift, otherwise the total shear check.
		/// </summary>
		void ReportDesignCheck3And9()
		{
			if (IsAxialTension())
			{
				string paragraphTitle = string.Format(LanguageReport.BP_DC3_DC9_DesignCapacityOfWeldAtColumnBase, CHECK_NUMBER_COLUMN_WELD_TENSION);
				m_designer.ReportBegin(EParagraphType.DesignCapacity, paragraphTitle);
				try
				{
					ReportBasePlateWeldCapacityForTension();
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}
			else
			{
				string paragraphTitle = string.Format(LanguageReport.BP_DC3_DC9_DesignCapacityOfWeldAtColumnBase, CHECK_NUMBER_COLUMN_WELD_SHEAR);
				m_designer.ReportBegin(EParagraphType.DesignCapacity, paragraphTitle);
				try
				{
					ReportBasePlateWeldCapacity();
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}
		}

		void ReportDesignCheck4()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BP_DC4_DesignCapacityForHorizontalShearFriction);
			try
			{
				ReportBasePlateFrictionShearCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// The shear key is reported only when a key type is set and friction is not being used to
		/// carry shear.
		/// </summary>
		void ReportDesignCheck6()
		{
			if (m_designCode.ShearKeyType != ShearKeyType.None)
				if (!m_designCode.FrictionAtBasePlateAndConcrete)
					ReportShearKeyCapacities();
		}

		/// <summary>
		/// The edge distances are the absolute extreme coordinates of the concrete support outline.
		/// The shear key design then writes its own section under the given title, using the grout,
		/// plate and concrete thicknesses and the lug weld.
		/// </summary>
		void ReportShearKeyCapacities()
		{
			ShearLugEdgeDistancesInfo edgeDistancesInfo = new ShearLugEdgeDistancesInfo
			{
				LeftEdgeDistance = GetShearLugLeftEdgeDistance(),
				RigthEdgeDistance = GetShearLugRigthEdgeDistance(),
				TopEdgeDistance = GetShearLugTopEdgeDistance(),
				BotEdgeDistance = GetShearLugBotEdgeDistance()
			};

			ShearKeyDesign shearKey = new ShearKeyDesign(m_loads, m_designer, m_designCode, GetDesignAxis(), m_shearLug, edgeDistancesInfo,
				m_concreteSupport.GroutingThickness, m_basePlate.Thickness, m_concreteSupport.Thickness,
				m_concreteSupport.fc, m_ShearLugWeld, m_location);

			shearKey.Report(LanguageReport.BP_DC6_DesignCapacityForHorizontalShearKey);
		}

		// Absolute value, in case coordinates are set negative
		double GetShearLugLeftEdgeDistance()
		{
			return Math.Abs(GetMostLeftCoordinate(m_concreteSupport.Coordinates).x);
		}

		double GetShearLugRigthEdgeDistance()
		{
			return Math.Abs(GetMostRightCoordinate(m_concreteSupport.Coordinates).x);
		}

		double GetShearLugTopEdgeDistance()
		{
			return Math.Abs(GetMostTopCoordinate(m_concreteSupport.Coordinates).y);
		}

		double GetShearLugBotEdgeDistance()
		{
			return Math.Abs(GetMostBotCoordinate(m_concreteSupport.Coordinates).y);
		}

		/// <summary>
		/// The point with the largest x wins and the first point is kept on ties; an empty array
		/// throws.
		/// </summary>
		xyz GetMostRightCoordinate(xyz[] coordinates)
		{
			if (coordinates.Length == 0)
				throw new ArgumentException();

			var mostRigth = coordinates[0];
			foreach (var coordinate in coordinates)
			{
				if (MathEx.IsGreaterThan(coordinate.x, mostRigth.x))
					mostRigth = coordinate;
			}

			return mostRigth;
		}

		/// <summary>
		/// Mirrors GetMostRightCoordinate but keeps the smallest x; an empty array throws.
		/// </summary>
		xyz GetMostLeftCoordinate(xyz[] coordinates)
		{
			if (coordinates.Length == 0)
				throw new ArgumentException();

			var mostLeft = coordinates[0];
			foreach (var coordinate in coordinates)
			{
				if (MathEx.IsLessThan(coordinate.x, mostLeft.x))
					mostLeft = coordinate;
			}

			return mostLeft;
		}

		/// <summary>
		/// Call order matters: warnings are gathered before either section, geometry warnings print
		/// inside the dimensions section, and design warnings print inside the capacities section.
		/// PushCriticalCapacity and PopCriticalCapacity bracket the capacity checks and the ratio,
		/// with the pop in finally so it runs even if a check throws.
		/// </summary>
		public void Report()
		{
			CollectWarnings();
			m_designer.ReportTitle(string.Format("{0} ({1})", LanguageReport.BasePlate, m_designCode.Description), ETitleType.Title);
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
			m_designer.PushCriticalCapacity();

			try
			{
				ReportCapacities();
				m_designer.ReportWarnings(this, WarningTypes.Design);
				m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.StrengthRatioHeading);
			}
			finally
			{
				m_designer.PopCriticalCapacity();
				m_designer.ReportEnd();
			}
		}

		public int Location
		{
			get { return m_location; }
		}

		/// <summary>
		/// The anchor locations count as valid when the geometric checker returns no warning
		/// identifier.
		/// </summary>
		public bool AreAnchorsLocationsValid()
		{
			int? checkAnchorsValidLocation = m_geometricChecks.CheckAnchorsValidLocation();
			return checkAnchorsValidLocation == null;
		}

		/// <summary>
		/// These public checks forward to the same geometric checker used in the detailing report,
		/// so their results match what Report prints.
		/// </summary>
		public SmallDimensionCheckConstrains CheckPlateLongitudinalDimension()
		{
			return m_geometricChecks.CheckBasePlateDepth();
		}

		public SmallDimensionCheckConstrains CheckPlateTransversalDimension()
		{
			return m_geometricChecks.CheckBasePlateWidth();
		}

		public SmallDimensionCheckConstrains CheckPlateThickness()
		{
			return m_geometricChecks.CheckPlateThickness();
		}

		public SmallDimensionCheckConstrains CheckColumnToBasePlateWeldSize()
		{
			return m_geometricChecks.CheckColumnToBasePlateWeldSize();
		}
	}
}
