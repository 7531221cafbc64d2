/*
 * Checks the fillet weld that joins a brace directly to a gusset plate under axial load, and
 * resizes its heel and toe lengths. Delegate methods compute capacities and demands from the
 * gusset and brace structs, the design code and the loads, and the Report methods pass pairs of
 * them to the ConnectionDesigner for this location. Every weld length is read from
 * m_optimizableParameters, so when Optimize replaces that struct, all later checks change. Each
 * report paragraph is opened and then closed in a finally block.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.LanguageStrings;
using ISConnectionDesign.Loads;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using DesignTolerances = ConnectionDesignFramework.Design.DesignTolerances;

namespace ISConnectionDesign.IS800_07.Design.DirectlyWeldedBrace
{
	internal class DirectlyWeldedBraceDesign: IDesign, IDesignReport, IOptimizationNotification
	{
		private readonly AxialDesignLoadsIS m_loads;
		private readonly ConnectionDesigner m_designer;
		private readonly SteelFrameConnectionOptimizer m_optimizer;
		private readonly DesignCodeIS m_designCode;
		/// <summary>
		/// Not readonly: Optimize replaces it with a new heel and toe pair, which HeelWeldLength
		/// and ToeWeldLength then return.
		/// </summary>
		private WeldedBraceOptimizableDesignInfo m_optimizableParameters;
		private readonly GussetDWBraceDesignInfo m_gusset;
		private readonly WeldedBraceDesignInfo m_brace;
		private readonly int m_location;
		private readonly BracePosition m_bracePosition;

		#region Checks

		/// <summary>
		/// Optimize also calls this and reads the returned RCapacity's Ratio.
		/// </summary>
		private RCapacity ReportWeldDesignStrength()
		{
			return m_designer.ReportCapacity(GetBraceFilletWeldDesignStrength,
				GetBraceFilletWeldDemand, 166, m_location);
		}

		private RCapacity ReportBlockShearRuptureAtGusset()
		{
			return m_designer.ReportCapacity(GetGussetPlateBlockShearDueToBraceAxial,GetAxial,
				185, m_location);
		}

		private RCapacity ReportMaximumWeldForceGussetCanDevelop()
		{
			return m_designer.ReportCapacity(GetMaximumWeldForceGussetCanDevelop,GetAxial,
				186, m_location);
		}

		private RCapacity ReportMaximumWeldForceBraceCanDevelop()
		{
			return m_designer.ReportCapacity(GetMaximumWeldForceBraceCanDevelop,GetAxial,
				187, m_location);
		}

		#endregion

		#region Strength

		private double GetBraceFy()
		{
			return m_designCode.MinimumYieldStrength(m_brace.Thickness, m_brace.MaterialFy);
		}

		private double GetBraceFu()
		{
			return m_designCode.MinimumTensileStrength(m_brace.MaterialFy);
		}

		private double GetGussetFy()
		{
			return m_designCode.MinimumYieldStrength(m_gusset.Thickness, m_gusset.MaterialFy);
		}

		private double GetGussetFu()
		{
			return m_designCode.MinimumTensileStrength(m_gusset.MaterialFy);
		}

		#endregion

		#region Geometry
		/// <summary>
		/// I, L, C and I2C shapes count as welded on both sides; rectangular and circular hollow
		/// sections, and any other shape, count as single-sided.
		/// </summary>
		private bool HasDoubleSideFillet()
		{
			switch (m_brace.Shape)
			{
				case SectionShapes.HSS_RECT:
				case SectionShapes.HSS_CIRC: return false;
				case SectionShapes.I:
				case SectionShapes.L:
				case SectionShapes.C:
				case SectionShapes.I2C: return true;
				default: return false;
			}
		}

		/// <summary>
		/// The resulting 1 or 2 is passed to the weld stress demand and to the brace-side shear
		/// resistance.
		/// </summary>
		private int GetNumberOfSideFillets()
		{
			if (!HasDoubleSideFillet())
				return 1;
			else
				return 2;
		}

		/// <summary>
		/// The weld size range depends on the thinner of gusset and brace. When the code maximum
		/// for that thickness is below the minimum, the upper bound is raised to the minimum so the
		/// range never inverts: a maximum of 3 against a minimum of 5 gives 5 to 5.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBraceSideWeldSize()
		{
			double tp = Math.Min(m_gusset.Thickness, m_brace.Thickness);
			double minWeldSize = m_designCode.BracingComponentsMinimumWeldSize();
			double maxWeldSize = Math.Max(m_designCode.MaximumWeldSize(tp), minWeldSize);
			return new SmallDimensionCheckConstrains(m_brace.WeldSize, minWeldSize, maxWeldSize);
		}

		#endregion

		#region Delegate Functions

		/// <summary>
		/// The governing strength is the lowest of the weld metal strength and the two computed
		/// tensile strengths; for example, weld 410, gusset 410 and brace 450 pass 410 to the code.
		/// </summary>
		private double? GetBraceFilletWeldDesignStrength()
		{
			return m_designCode.FilletWeldDesignStrength(Math.Min(Math.Min(m_brace.WeldStrength, GetGussetFu()),
				GetBraceFu()));
		}

		private double? GetGussetPlateBlockShearDueToBraceAxial()
		{
			// Only tension above DesignTolerances.Force is checked; zero or compressive axial
			// force returns null, so no block shear value is produced.
			if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignTolerances.Force))
				return null;
			else
			{
				// Shear acts along two lines of length l, which is the longer weld plus the
				// setback, and the tension face is the brace width; both tensile areas reuse these
				// values. With heel 270, toe 180, setback 20, a 10 thick gusset and width 100, l
				// is 290, gross area 5800 and net area 1000.
				double l = Math.Max(ToeWeldLength, HeelWeldLength) + m_brace.WeldSetback;
				double netArea = m_brace.Width * m_gusset.Thickness;
				double grossArea = 2 * l * m_gusset.Thickness;
				double tensileGrossArea = grossArea;
				double tensileNetArea = netArea;
				return m_designCode.BlockShearStrength(grossArea,
					GetGussetFy(), netArea, GetGussetFu(), tensileGrossArea, tensileNetArea);
			}

		}

		private double? GetMaximumWeldForceBraceCanDevelop()
		{
			// These use the lengths from the optimizable parameters, so after Optimize they
			// reflect the new heel and toe.
			double l = HeelWeldLength + ToeWeldLength;
			// The side-fillet count goes into this call only; the gusset-side version has no such
			// factor.
			int nEffonDesign = GetNumberOfSideFillets();
			double area = m_designCode.WebSidePlateShearGrossArea(l, m_brace.Thickness);
			return m_designCode.DesignPlasticShearResistanceNetSection(nEffonDesign, area, GetBraceFu());
		}

		private double? GetMaximumWeldForceGussetCanDevelop()
		{
			double l = HeelWeldLength + ToeWeldLength;
			double area = m_designCode.WebSidePlateShearGrossArea(l, m_gusset.Thickness);
			return m_designCode.DesignPlasticShearResistanceNetSection(area, GetGussetFu());
		}

		private double GetAxial()
		{
			return m_loads.Axial();
		}

		private double GetBraceFilletWeldDemand()
		{
			// The demand is computed from the axial force, the weld size, the total heel plus toe
			// length and the side-fillet count.
			double effectiveLength = HeelWeldLength + ToeWeldLength;
			return m_designCode.FilletWeldStressDueToIndividualAxialForce(GetAxial(), m_brace.WeldSize, effectiveLength,
				GetNumberOfSideFillets());
		}
		#endregion

		#region Reports

		private void ReportGeometryBraceSide()
		{
			m_designer.ReportCheck(LanguageReport.WeldSize, CheckBraceSideWeldSize, General.Core.DataType.CrossSizeInput);
		}

		private void WeldedBraceCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WeldedBrace);
			// The finally block closes the capacity paragraph even if a check throws; the four
			// checks are reported in the order they are called.
			try
			{
				ReportWeldDesignStrength();
				ReportBlockShearRuptureAtGusset();
				ReportMaximumWeldForceBraceCanDevelop();
				ReportMaximumWeldForceGussetCanDevelop();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		#endregion

		public DirectlyWeldedBraceDesign(AxialDesignLoadsIS loads, ConnectionDesigner designer,
			SteelFrameConnectionOptimizer optimizer, DesignCodeIS designCode,
			GussetDWBraceDesignInfo gussetInfo, WeldedBraceDesignInfo braceInfo,
			WeldedBraceOptimizableDesignInfo optimizableParameters, int location, BracePosition bracePosition)
		{
			m_loads = loads;
			m_designer = designer;
			m_optimizer = optimizer;
			m_designCode = designCode;
			m_gusset = gussetInfo;
			m_brace = braceInfo;
			m_optimizableParameters = optimizableParameters;
			m_location = location;

			m_bracePosition = bracePosition;
		}

		public void ReportGeometry()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.WeldedBrace);
			try
			{
				ReportGeometryBraceSide();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		public void ReportCapacities()
		{
			WeldedBraceCapacities();
		}

		public void CollectWarnings()
		{
		}

		public void CollectNotes()
		{
		}

		#region 

		public void Optimize()
		{
			RCapacity r = ReportWeldDesignStrength();
			// The target total length lw is the current heel plus toe scaled by r.Ratio over
			// UserMaxRatio, but never less than twice the brace width. The heel takes (Width/2 +
			// |VerticalEccentricity|)/Width of lw and the toe takes the rest, and each is rounded
			// up using PlateThickessOptimization.DeltaThickness. With width 100, eccentricity 10,
			// ratio 1.5, UserMaxRatio 1 and current lengths 270 plus 180, lw is 675, so the heel
			// is 405 and the toe 270 before rounding.
			double lw = Math.Max(2 * m_brace.Width,
				r.Ratio  / DesignCalculator.UserMaxRatio * (ToeWeldLength + HeelWeldLength));
			double heel = MathEx.Round(ERoundingType.RoundUp,
				((m_brace.Width / 2) + Math.Abs(m_brace.VerticalEccentricity)) / m_brace.Width * lw,
				PlateThickessOptimization.DeltaThickness);
			double toe = MathEx.Round(ERoundingType.RoundUp,
				((m_brace.Width / 2) - Math.Abs(m_brace.VerticalEccentricity)) / m_brace.Width * lw,
				PlateThickessOptimization.DeltaThickness);
			m_optimizableParameters = new WeldedBraceOptimizableDesignInfo(heel, toe);
			// AfterOptimization must be set before Optimize runs, because Invoke on a null
			// delegate throws NullReferenceException.
			AfterOptimization.Invoke();
		}
		#endregion

		#region interface implementations

		public AfterOptimizationEvent AfterOptimization { get; set; }
		public void Report()
		{
			// Without loads nothing is reported; otherwise the template receives this object and
			// the loads' DataTable.
			if (m_loads == null)
				return;
			SimpleDesignTemplate t = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
			t.Report();
		}
		public int Location
		{
			get { return m_location; }
		}
		public double HeelWeldLength
		{
			get { return m_optimizableParameters.HeelWeldLength; }
		}
		public double ToeWeldLength
		{
			get { return m_optimizableParameters.ToeWeldLength; }
		}
		#endregion
	}

	/// <summary>
	/// Copies the gusset's Fy and Fu from Material; Thickness feeds the yield strength lookup, the
	/// weld size limit, the block shear areas and the shear area.
	/// </summary>
	internal struct GussetDWBraceDesignInfo
	{
		public GussetDWBraceDesignInfo(Material material, double thickness, double edgeDistance)
		{
			MaterialFy = material.Fy;
			MaterialFu = material.Fu;
			Thickness = thickness;
			LongitudinalEdgeDistance = edgeDistance;
		}

		public double Thickness { get; private set; }
		public double LongitudinalEdgeDistance { get; private set; }
		public double MaterialFy { get; private set; }
		public double MaterialFu { get; private set; }
	}

	/// <summary>
	/// Holds the brace geometry, weld data and copied material strengths; Width and
	/// VerticalEccentricity set how Optimize splits the length between heel and toe.
	/// </summary>
	internal struct WeldedBraceDesignInfo
	{
		public WeldedBraceDesignInfo(Material material, double thickness, double width,
			double heelWeldLength, double toeWeldLength, double weldSetback, SectionShapes shape,
			double verticalEccentricity, double weldSize, double weldStrength,
			bool sectionIsBuiltUp)
		{
			MaterialFy = material.Fy;
			MaterialFu = material.Fu;
			Width = width;
			Thickness = thickness;
			HeelWeldLength = heelWeldLength;
			ToeWeldLength = toeWeldLength;
			WeldSetback = weldSetback;
			Shape = shape;
			VerticalEccentricity = verticalEccentricity;
			WeldSize = weldSize;
			WeldStrength = weldStrength;
		}

		public double Thickness { get; private set; }
		public double Width { get; private set; }
		public double HeelWeldLength { get; private set; }
		public double ToeWeldLength { get; private set; }
		public double WeldSetback { get; private set; }
		public double MaterialFy { get; private set; }
		public double MaterialFu { get; private set; }
		public double VerticalEccentricity { get; private set; }
		public double WeldSize { get; private set; }
		public double WeldStrength { get; private set; }
		public SectionShapes Shape { get; private set; }
	}

	internal struct WeldedBraceOptimizableDesignInfo
	{
		/// <summary>
		/// These are the results of Optimize. Every weld length read in the design uses them, not
		/// the input lengths.
		/// </summary>
		public WeldedBraceOptimizableDesignInfo(double heelWeldLength, double toeWeldLength)
		{
			HeelWeldLength = heelWeldLength;
			ToeWeldLength = toeWeldLength;
		}

		public double HeelWeldLength { get; private set; }
		public double ToeWeldLength { get; private set; }
	}
}
