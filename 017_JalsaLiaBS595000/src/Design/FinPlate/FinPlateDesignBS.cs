/*
 * Designs and reports a fin plate shear connection between a beam and its supporting member,
 * working through a design-code object that supplies every strength, limit and formula. Four
 * values can change during design: bolt rows, bolt columns, plate thickness and weld size.
 * Optimize hands each of them to the optimizer as a getter and setter lambda, together with the
 * geometric checks and capacity reports that depend on it, and then runs the optimizer. Every
 * check and capacity reads those fields when it is called, so each result reflects the candidate
 * currently set. Report passes this object to a DesignTemplate together with the load table, and
 * the IDesignReport members supply the geometry, capacity and warning sections.
 */
using System;
using System.Collections;
using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;
using JalsaLia.BS5950_00.DesignCode;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using static MathExtensions.MathEx;
using ConnectionDesignFramework.Reports;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Elements;
using DesignTemplate = SteelFrameConnectionElements.Design.DesignTemplate;
using JalsaLia.BS5950_00.Loads;

namespace JalsaLia.BS5950_00.Design.FinPlate
{
	/// <summary>
	/// Holds the input descriptions (loads, plate, bolts, beam, support, notch) as read-only
	/// references and keeps the four design values in mutable fields. Both the optimizer and the
	/// report delegates read those fields.
	/// </summary>
	public class FinPlateDesignBS : IDesign, IDesignReport, IOptimizationNotification
	{
		private readonly TDesignCodeBS m_designCode;
		private readonly SupportBeamDesignLoadsShearConnectionsBS m_loads;
		private readonly ConnectionDesigner m_designer;
		private readonly SteelFrameConnectionOptimizer m_optimizer;
		private readonly DesignParametersBS m_designParameters;
		private readonly FinPlateDesignInfo m_finPlate;
		private readonly BoltGroupDesignInfo m_bolts;
		private readonly BeamDesignInfo m_beam;
		private readonly SupportingMemberDesignInfo m_support;
		private readonly NotchDesignInfo m_notch;
		/// <summary>
		/// Identifies this connection end in every ReportCapacity call, in the side titles, and
		/// through IDesignReport.Location.
		/// </summary>
		private readonly int m_location;
		private readonly JointType m_supportPositionType;
		private RGeometricLimits m_limits;
		/// <summary>
		/// Forwarded only to SupportBeamWarnings in CollectWarnings, together with
		/// m_fitInBeamMethod.
		/// </summary>
		private readonly GetBooleanDelegate m_compatibilityMethod;
		private readonly GetBooleanDelegate m_fitInBeamMethod;

		/// <summary>
		/// The next four fields are written by the optimizer through the setter lambdas in the
		/// Optimize* methods. Everything else reads them through the public properties, so any
		/// cached result would go stale after a setter runs.
		/// </summary>
		private double m_plateThickness;
		private int m_boltsRows;
		private int m_boltsColumns;
		private double m_weldSize;
		
   		/// <summary>
   		/// Only the four starting values are copied from optimizableParamters; the object itself is
   		/// not kept, so later changes to it do not reach this design.
   		/// </summary>
   		public FinPlateDesignBS(SupportBeamDesignLoadsShearConnectionsBS loads, ConnectionDesigner designer,
			SteelFrameConnectionOptimizer optimizer, TDesignCodeBS designCodeBS, FinPlateDesignInfo finPlate,
			BoltGroupDesignInfo bolts, BeamDesignInfo beam, SupportingMemberDesignInfo support, NotchDesignInfo notch,
			JointType supportPositionType, DesignParametersBS designParameters, RGeometricLimits limits,
			GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod, FinPlateOptimizableDesignInfo optimizableParamters,
			int location)
		{
			m_loads = loads;
			m_designer = designer;
			m_optimizer = optimizer;
			m_designParameters = designParameters;
			m_designCode = designCodeBS;
			m_finPlate = finPlate;
			m_bolts = bolts;
			m_beam = beam;
			m_support = support;
			m_notch = notch;
			m_supportPositionType = supportPositionType;
			m_location = location;
			m_limits = limits;
			m_compatibilityMethod = compatibilityMethod;
			m_fitInBeamMethod = fitInBeamMethod;

			m_plateThickness = optimizableParamters.PlateThickness;
			m_boltsColumns = optimizableParamters.BoltsColumns;
			m_boltsRows = optimizableParamters.BoltsRows;
			m_weldSize = optimizableParamters.WeldSize;
		}

		/// <summary>
		/// Each Optimize* call gives the optimizer a getter, a setter, an optional feasibility
		/// predicate and a CapacityInfo for one design value. Run is then called, and
		/// AfterOptimization is raised only after Run returns.
		/// </summary>
		public void Optimize()
		{
			OptimizeBoltsRows();
			OptimizeBoltsColumns();
			OptimizePlateThickness();
			OptimizeSupportWeldDimension();

			m_optimizer.Run();
			DoAfterOptimization();
		}

		/// <summary>
		/// The design-code heading and a blank line are written even when there are no loads.
		/// Without loads the method stops there, because the template needs m_loads.DataTable.
		/// </summary>
		public void Report()
		{
			m_designer.ReportText(string.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode,
			                                    m_designCode.Description));
			m_designer.ReportText(string.Empty);

				if (m_loads == null)
					return;

				// The template receives this object as the IDesignReport source, together with a
				// fresh nomenclature and the load table that the capacity delegates iterate over.
				var designTemplate = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
				designTemplate.Report();
		}

		/// <summary>
		/// Each geometry section opens and closes its own report paragraph. The order is: plate,
		/// plate beam side, plate support side, beam, then support.
		/// </summary>
		void IDesignReport.ReportGeometry()
		{
			ReportGeometryConnector();
			ReportGeometryConnectorBeamSide();
			ReportGeometryConnectorSupportSide();
			ReportGeometryBeamSide();
			ReportGeometrySupportSide();
		}

		/// <summary>
		/// The structural integrity sections are emitted here whatever the
		/// ConsiderStructuralIntegrity setting. That flag only controls which integrity capacities
		/// take part in optimization and which axial force GetAxialForce returns.
		/// </summary>
		void IDesignReport.ReportCapacities()
		{
			ReportConnectorBeamSideCapacities();
			ReportBeamSideCapacities();
			ReportSupportSideCapacities();

			ReportStructuralIntegrityConnector();
			ReportStructuralIntegrityBeamSide();
			ReportStructuralIntegritySupportSide();
		}

		/// <summary>
		/// The shared support-beam warnings come first, then four fin-plate checks. Each check
		/// returns a warning code or null, and the last is added as a Note rather than a Warning.
		/// GetSupportingMemberWidth throws for joint types other than girder, column web and column
		/// flange, so this method throws for them too.
		/// </summary>
		void IDesignReport.CollectWarnings()
		{
			var warnings = new SupportBeamWarnings(this, m_designer, m_loads, m_compatibilityMethod, m_fitInBeamMethod, m_limits, m_supportPositionType, GetSupportingMemberWidth(), m_designParameters);
			warnings.AddCompatibilityWarnings();
			warnings.AddConnectionSupportsMomentWarning();
			warnings.AddStructuralIntegrityWarning();

			m_designer.AddWarning(this, CheckPlateLocatedOverBeamWeb(), WarningTypes.Warning);
			m_designer.AddWarning(this, CheckBoltGradeForFinPlateRecommendedDetailing(), WarningTypes.Warning);
			m_designer.AddWarning(this, CheckBoltHoleForFinPlateRecommendedDetailing(), WarningTypes.Warning);
			m_designer.AddWarning(this, CheckAdequateMethodForDeepBeams(), WarningTypes.Note);
		}

		void IDesignReport.CollectNotes()
		{
		}

		int IDesignReport.Location
		{
			get { return m_location; }
		}

		public double WeldSize
		{
			get { return m_weldSize; }
		}

		public int BoltsColumns
		{
			get { return m_boltsColumns; }
		}

		public int BoltsRows
		{
			get { return m_boltsRows; }
		}

		public double PlateThickness
		{
			get { return m_plateThickness; }
		}
		#region Report
		/// <summary>
		/// Compares the per-bolt bearing capacity with the resultant force on the outermost bolt.
		/// That force combines direct shear with the moment effect of the eccentricity between the
		/// support face and the bolt group.
		/// </summary>
		protected RCapacity ReportBoltsBearingCapacity()
		{
			return m_designer.ReportCapacity(GetBoltsBearingCapacity, GetResultantForceOnOutermostBoltDueToDirectShearAndMoment, (int)FormulasNames.BoltsBearingCapacity, m_location);
		}

		/// <summary>
		/// These Report* methods pair a capacity delegate with a demand delegate (here the support
		/// reaction Rup), a formula id and the location. They return the RCapacity built by the
		/// designer, which CapacityInfo can reuse during optimization.
		/// </summary>
		protected RCapacity ReportPlatePlainShearCapacity()
		{
			return m_designer.ReportCapacity(GetPlatePlainShearCapacity, m_loads.Rup, (int)FormulasNames.PlatePlainShearCapacity, m_location);
		}

		protected RCapacity ReportPlateBlockShearCapacity()
		{
			return m_designer.ReportCapacity(GetPlateBlockShearCapacity, m_loads.Rup, (int)FormulasNames.PlateBlockShearCapacity, m_location);
		}

		/// <summary>
		/// Returns null without calling ReportCapacity when the combined plate shear capacity does
		/// not exceed the largest absolute Rup. The interaction check is therefore only evaluated
		/// when plain and block shear already pass.
		/// </summary>
		protected RCapacity ReportPlateShearAndBendingInterationMoment()
		{
			if (!IsPlateShearBendingInteractionAplicable())
				return null;
			return m_designer.ReportCapacity(GetPlateShearAndBendingInterationMoment, GetMomentAtFirstColumnOfBoltsShearActingAtSupportFace, (int)FormulasNames.PlateShearAndBendingInteractionMoment, m_location);
		}

		/// <summary>
		/// Plate buckling is checked only for plates that ConsiderAsLongPlate classes as long. The
		/// demand is the same first-column moment that the plate interaction check uses.
		/// </summary>
		protected RCapacity ReportPlateLateralTorsionalBucklingResistance()
		{
			if (!ConsiderAsLongPlate())
				return null;
			return m_designer.ReportCapacity(GetPlateLateralTorsionalBucklingResistance, GetMomentAtFirstColumnOfBoltsForPlateBuckling, (int)FormulasNames.PlateLateralTorsionalBucklingResistance, m_location);
		}

		protected RCapacity ReportBeamPlainShearCapacity()
		{
			return m_designer.ReportCapacity(GetBeamPlainShearCapacity, m_loads.Rup, (int)FormulasNames.BeamPlainShearCapacity, m_location);
		}

		protected RCapacity ReportBeamBlockShearCapacity()
		{
			return m_designer.ReportCapacity(GetBeamBlockShearCapacity, m_loads.Rup, (int)FormulasNames.BeamBlockShearCapacity, m_location);
		}

		/// <summary>
		/// Applies only to notched beams with more than one bolt column, and only when the top cope
		/// reaches past the second line of bolts.
		/// </summary>
		protected RCapacity ReportBeamShearAndBendingInteractionAtSecondLineOfBolts()
		{
			if (!IsInteractionAtSecondLineOfBoltsApplicable())
				return null;
			return m_designer.ReportCapacity(GetBeamShearAndBendingInteractionAtSecondLineOfBolts, GetMomentAtSecondColumnOfBoltsShearActingAtSupportFace, (int)FormulasNames.BeamShearAndBendingInteractionAtSecondLineOfBolts, m_location);
		}

		protected RCapacity ReportBeamWebShearAndBendingInteraction()
		{
			if (!IsBeamWebShearAndBendingInteractionApplicable())
				return null;
			return m_designer.ReportCapacity(GetBeamWebShearAndBendingInteraction, GetMomentForBeamWebShearBendingInteraction, (int)FormulasNames.BeamWebShearAndBendingInteraction, m_location);
		}

		protected RCapacity ReportBeamShearAndBendingInteractionAtNotch()
		{
			if (!IsBeamShearAndBendingInteractionAtNotchApplicable())
				return null;
			return m_designer.ReportCapacity(GetBeamShearAndBendingInteractionAtNotch, GetMomentAtNotchShearActingAtSupportFace, (int)FormulasNames.BeamShearAndBendingInteractionAtTheNotch, m_location);
		}

		/// <summary>
		/// Unlike the other beam checks, the demand here is the member moment Mmax rather than the
		/// end reaction.
		/// </summary>
		protected RCapacity ReportBeamLateralTorsionalBucklingCapacity()
		{
			if (!IsBeamLateralTorsionalBucklingApplicable())
				return null;
			return m_designer.ReportCapacity(GetBeamLateralTorsionalBucklingCapacity, m_loads.Mmax, (int)FormulasNames.BeamLateralTorsionalBucklingResistance, m_location);
		}

		/// <summary>
		/// The demand is the combined shear from this connection and, where there is one, the
		/// opposite web connection (see GetTotalSupportShearForce).
		/// </summary>
		protected RCapacity ReportSupportWebLocalShearCapacityOneSide()
		{
			return m_designer.ReportCapacity(GetSupportWebLocalShearCapacityOneSide, GetTotalSupportShearForce, (int)FormulasNames.SupportWebLocalShearCapacity, m_location);
		}

		protected RCapacity ReportSupportWebPunchingShearCapacity()
		{
			return m_designer.ReportCapacity(GetSupportWebPunchingShearCapacity, m_loads.Rup, (int)FormulasNames.SupportWebPunchingShearCapacity, m_location);
		}

		protected RCapacity ReportSupportWebLocalShearCapacityBothSides()
		{
			return m_designer.ReportCapacity(GetSupportWebLocalShearCapacityBothSides, GetTotalSupportShearForce, (int) FormulasNames.SupportWebLocalShearCapacityBothSides, m_location);
		}

		/// <summary>
		/// The tying checks from here on all use GetAxialForce as demand. That is the tie force
		/// when structural integrity is considered, and the axial load otherwise.
		/// </summary>
		protected RCapacity ReportPlateTensionCapacity()
		{
			return m_designer.ReportCapacity(GetPlateTensionCapacity, GetAxialForce, (int)FormulasNames.PlateTensionCapacity, m_location);
		}

		protected RCapacity ReportPlateBearingCapacity()
		{
			return m_designer.ReportCapacity(GetPlateBearingCapacity, GetAxialForce, (int)FormulasNames.PlateBearingCapacity, m_location);
		}

		protected RCapacity ReportBeamWebNetTensionCapacity()
		{

			return m_designer.ReportCapacity(GetBeamWebNetTensionCapacity, GetAxialForce, (int)FormulasNames.BeamWebNetTensionCapacity, m_location);
		}

		protected RCapacity ReportBeamWebBearingCapacity()
		{
			return m_designer.ReportCapacity(GetBeamWebBearingCapacity, GetAxialForce, (int)FormulasNames.BeamWebBearingCapacity, m_location);
		}

		protected RCapacity ReportRolledColumnWebTyingCapacity()
		{
			return m_designer.ReportCapacity(GetRolledColumnWebTyingCapacity, GetAxialForce, (int)FormulasNames.RolledColumnWebTyingCapacity, m_location);
		}

		protected RCapacity ReportRHSColumnWallTyingCapacity()
		{
			return m_designer.ReportCapacity(GetRHSColumnWallTyingCapacity, GetAxialForce, (int) FormulasNames.RHSColumnWallTyingCapacity, m_location);			
		}

		protected RCapacity ReportCHSColumnWallTyingCapacity()
		{
			return m_designer.ReportCapacity(GetCHSColumnWallTyingCapacity, GetAxialForce, (int)FormulasNames.CHSColumnWallTyingCapacity, m_location);
		}
		#endregion

		#region Boolean methods
		/// <summary>
		/// A notch needs both a positive depth and a positive length. A depth with zero length
		/// therefore does not count as a notch in any of these predicates.
		/// </summary>
		private bool HasTopNotch()
		{
			return IsGreaterThan(m_notch.Dc1, ZERO) && IsGreaterThan(m_notch.c1, ZERO);
		}

		private bool HasBottomNotch()
		{
			return IsGreaterThan(m_notch.Dc2, ZERO) && IsGreaterThan(m_notch.c2, ZERO);
		}

        private bool IsBeamNotched()
        {
			return HasTopNotch() || HasBottomNotch();
        }

        /// <summary>
        /// True for exactly one notch, top or bottom. False for an unnotched beam and for a beam
        /// notched at both top and bottom.
        /// </summary>
        private bool HasBeamSingleNotch()
        {
			return IsBeamNotched() && !BeamHasDoubleNotch();
        }

        private bool BeamHasDoubleNotch()
		{
			return HasTopNotch() && HasBottomNotch();
		}		

		#endregion

		#region Value methods
		/// <summary>
		/// The strength depends on the current PlateThickness, so every plate capacity changes as
		/// the optimizer steps the thickness.
		/// </summary>
		private double GetPlateDesignStrength()
		{
			return m_designCode.GetDesignStrength(m_finPlate.fyn, PlateThickness);
		}

		/// <summary>
		/// The beam strength uses the thickest element of the section, not the web thickness.
		/// </summary>
		private double GetBeamDesignStrength()
		{
			return m_designCode.GetDesignStrength(m_beam.Fyn, m_beam.ThickestElement);
		}

		private double GetSupportDesignStrength()
		{
			return m_designCode.GetDesignStrength(m_support.Fyn, m_support.Tw);
		}

		private double GetPlateElasticModulus()
		{	
			return m_designCode.PlateElasticSectionModulus(PlateThickness, GetPlateLength());
		}
		/// <summary>
		/// Measured from the lowest bolt down to the beam's bottom edge. Dc1 is subtracted
		/// unconditionally, but Dc2 only when HasBottomNotch holds. Example: depth 400, Dc1 50, top
		/// edge 40, four rows at 70 gives 400 - 50 - 40 - 210 = 100, or 70 with a 30 deep bottom
		/// notch.
		/// </summary>
		private double GetBottomBoltToBeamEdgeDistance()
		{
			var distance = m_beam.Depth - m_notch.Dc1 - m_beam.VerticalEdgeDistance - (BoltsRows - 1) *
				m_bolts.LongitudinalSpacing;
			if (HasBottomNotch())
				return distance - m_notch.Dc2;
			return distance;
		}

		/// <summary>
		/// Horizontal gap between the top cope end (c1) and the last bolt column. Columns are
		/// located from the support face minus the beam gap. Example: c1 100, face-to-bolts 60, gap
		/// 10, two columns at 60 gives |100 - (50 + 60)| = 10. The absolute value makes a bolt line
		/// past the cope end count the same as one short of it.
		/// </summary>
		private double GetNotchToCurrentLineOfBoltsDistance()
		{
			return Math.Abs(m_notch.c1 -
				(GetSupportFaceToFirstLineOfBoltsDistance() - m_beam.Gap + (BoltsColumns - 1) *
					m_bolts.TransverseSpacing));
		}

	    private double GetAvailableBeamWebHeight()
	    {
            return m_designCode.GetMaximumConnectorLengthOnBeam(m_beam.Depth, m_finPlate.DistanceBeamTopEdge,
				m_beam.KTop, m_notch.Dc1, m_notch.Dc2, m_finPlate.ConnectionPosition);
	    }

		private double GetColumnWebDepth()
		{
			var depth = m_support.Depth;
            switch (m_support.Shape)
            {
                case SectionShapes.I:
                {
					return depth - 2 * m_support.KTop;
                }
                case SectionShapes.HSS_RECT:
                {
					if (m_supportPositionType == JointType.BeamToColumnFlange)
                        return m_support.BfTop - 1.5 * m_support.Tw;
					if (m_supportPositionType == JointType.BeamToColumnWeb)
						return depth - 1.5 * m_support.Tw;
					return depth;
                }
                case SectionShapes.Circular:
					return depth;
                default:
                    return 0;
            }
		}

		private bool IsColumnSectionCHS()
		{
			return m_support.Shape == SectionShapes.Circular;
		}

		private bool IsColumnWebDepthToThicknessRatioApplicable()
		{
			return (m_support.Shape == SectionShapes.I && m_supportPositionType == JointType.BeamToColumnWeb) ||
					 new ArrayList { SectionShapes.HSS_RECT, SectionShapes.Circular }.Contains(m_support.Shape);
		}

		/// <summary>
		/// The pattern "a &gt; b - ZERO" recurs throughout. It widens the comparison by the MathEx
		/// ZERO margin, so here a depth equal to 610 mm within that margin also counts as deep.
		/// </summary>
		private bool IsDeepBeam()
		{
			return m_beam.Depth > 610*GlobalUnitSystem.Length.mm - ZERO;
		}

		/// <summary>
		/// A flange connection never counts as having an opposite web connection, whatever the
		/// design parameter says.
		/// </summary>
		private bool SupportHasOppositeConnectionOnWeb()
		{
			return m_supportPositionType != JointType.BeamToColumnFlange && m_designParameters.HasOppositeConnectionOnWeb;
		}

		/// <summary>
		/// Rows that fit in the available web height after both plate edge distances. Example:
		/// height 300, edge 40, spacing 70 gives Trunc(220 / 70 + 1) = 4, with plate length 290 ≤
		/// 300. One row is dropped if the computed plate exceeds the length limit. The result is at
		/// least 2, matching the lower bound in CheckBoltRowsNumber, so the row range is never
		/// empty.
		/// </summary>
		private int GetMaximumNumberRows()
		{
			var maxNumber =
				Trunc((GetAvailableBeamWebHeight() - 2 * m_finPlate.VerticalEdgeDistance) /
					  m_bolts.LongitudinalSpacing + 1);

			if (IsGreaterThan(GetCalculatedPlateLength(maxNumber), CheckPlateLength().MaxValue.Value))
				maxNumber--;

			return Math.Max(2, maxNumber);
		}

	    private double GetSupportThicknessToPreventPunchingShear()
	    {
            return m_designCode.SupportThicknessToPreventPunchingShear(m_support.Fun,
                GetMaximumBendingStressInTheFinPlate(), PlateThickness);
	    }

		/// <summary>
		/// Takes the largest required thickness over the load cases reached through m_designer, so
		/// the governing case sets the minimum support thickness. The case index is not used.
		/// </summary>
		private double GetMinimumSupportThicknessToPreventPunchingShear()
		{
			int index;
			return m_designer.MaximumValue(GetSupportThicknessToPreventPunchingShear, out index);
		}

		private bool IsPlateThicknessAdequate()
		{
			return CheckPlateThickness().Passes;
		}

		private bool IsBeamWebThicknessAdequate()
		{
			return CheckBeamWebThickness().Passes;
		}

		/// <summary>
		/// Reduces to "plate passes or beam web fails". Together with the next method, only the
		/// plate thickness is shown when it passes, only the web thickness when the plate fails but
		/// the web passes, and both when both fail.
		/// </summary>
		private bool IsPlateThicknessNeededToBeReported()
		{
			return IsPlateThicknessAdequate() || (!IsPlateThicknessAdequate() && !IsBeamWebThicknessAdequate());
		}

		private bool IsBeamWebThicknessNeededToBeReported()
		{
			return (!IsPlateThicknessAdequate() && IsBeamWebThicknessAdequate()) || (!IsPlateThicknessAdequate() && !IsBeamWebThicknessAdequate());
		}

	    /// <summary>
	    /// Rolled-web tying factors use the clear web depth, Depth minus both KTop zones. The wall
	    /// factors below use the RHS width and thickness instead.
	    /// </summary>
	    private double GetFactorBeta1Web()
	    {
            return m_designCode.FinPlateFactorBeta1(PlateThickness, WeldSize,
                m_support.Depth - 2 * m_support.KTop);
	    }

	    private double GetFactorEta1Web()
	    {
            return m_designCode.FinPlateFactorEta1(GetPlateLength(),
                m_support.Depth - 2 * m_support.KTop);
	    }

	    private double GetFactorBetaWall()
	    {
            return m_designCode.FinPlateFactorBeta(PlateThickness, WeldSize, m_support.BfTop, m_support.Tw);
	    }

	    private double GetFactorEtaWall()
	    {
            return m_designCode.FinPlateFactorEta(GetPlateLength(), m_support.BfTop, m_support.Tw);
	    }

        private double GetFactorEtaWallCHS()
        {
            return m_designCode.FinPlateFactorEtaCircular(GetPlateLength(), m_support.Depth);
        }

		private double GetMinimumOptimumWeldSize()
		{
			return 6*GlobalUnitSystem.Length.mm;
		}

		/// <summary>
		/// Combines the beam and support flange thicknesses with their root zones (K minus flange
		/// thickness) to get the cope depth needed to clear the support flange.
		/// </summary>
		private double GetMinimumCopeDepth()
		{
            return m_designCode.GetMinimumNotchDepth(m_beam.TfTop, m_beam.KTop - m_beam.TfTop, m_support.TfTop, m_support.KTop - m_support.TfTop);
		}

		/// <summary>
		/// Top cope has a lower bound only for beam-to-girder joints; other joints get null and so
		/// no minimum. Centered alignment adds half the excess depth, e.g. beam 500 on girder 400
		/// adds 50. Bottom alignment keeps the base value unchanged.
		/// </summary>
		private double? GetMinimumTopCopeDepth()
		{
			if (m_supportPositionType != JointType.BeamToGirder)
				return null;
			var minimumCopeDepth = GetMinimumCopeDepth();
			if (m_supportPositionType == JointType.BeamToGirder)
			{
            switch (m_beam.GirderAlignment)
            {
                case GirderBeamAlignment.Centered:
                    if (IsGreaterThan(m_beam.Depth, m_support.Depth))
                        minimumCopeDepth += Math.Abs((m_beam.Depth - m_support.Depth)/2);
                    break;
                case GirderBeamAlignment.Top:
						// For top alignment, only a negative top distance, meaning the beam top is
						// inside the girder, changes the required cope, and it reduces it.
						minimumCopeDepth += Math.Min(0, m_beam.DistanceTopGirder);
						break;
				}

			}
			return minimumCopeDepth;
		}

		/// <summary>
		/// Unlike the top cope, the result does not start from GetMinimumCopeDepth and is 0 unless
		/// one of the cases applies. Bottom alignment example: beam 500, girder 450, KTop = KBottom
		/// = 30; 500 &gt; 390, so 500 - 420 = 80. Centered gives (500 - 390) / 2 = 55. Non-I
		/// girders throw in both of those cases.
		/// </summary>
		private double? GetMinimumBottomCopeDepth()
		{
			if (m_supportPositionType != JointType.BeamToGirder)
				return null;
            if (IsGreaterThan(m_support.Depth, m_beam.Depth) && m_beam.GirderAlignment == GirderBeamAlignment.Bottom)
                return 0;
            var depthToVerifyAlignment = 0.0;
            switch (m_beam.GirderAlignment)
            {
            case GirderBeamAlignment.Bottom:
                if (m_support.Shape != SectionShapes.I)
				    throw new InvalidOperationException("Support should have an I shaped section");
                    
                if (IsGreaterThan(m_beam.Depth, m_support.Depth - m_support.KTop - m_support.KBottom))
                    depthToVerifyAlignment = m_beam.Depth - (m_support.Depth - m_support.KTop);
                break;
            case GirderBeamAlignment.Centered:
                if (IsGreaterThan(m_beam.Depth, m_support.Depth))
                {
                    if (m_support.Shape != SectionShapes.I)
                        throw new InvalidOperationException("Support should have an I shaped section");

                    depthToVerifyAlignment = (m_beam.Depth - (m_support.Depth - m_support.KTop - m_support.KBottom))/2;
                }
                break;
            case GirderBeamAlignment.Top:
                depthToVerifyAlignment += Math.Min(0, m_beam.DistanceTopGirder);
                break;
            }
			return depthToVerifyAlignment;
		}

		/// <summary>
		/// Plate length for a given row count: both vertical edge distances plus the bolt pitches.
		/// Example: edge 40, 4 rows at 70 gives 80 + 210 = 290.
		/// </summary>
		private double GetCalculatedPlateLength(int Rows)
		{
			return 2 * m_finPlate.VerticalEdgeDistance + (Rows - 1) * m_bolts.LongitudinalSpacing;
		}

		private double GetPlateLength()
		{
			return GetCalculatedPlateLength(BoltsRows);
		}

		/// <summary>
		/// A girder is treated as unbounded in width. Any joint type other than the three named
		/// here throws, which propagates to CollectWarnings.
		/// </summary>
		private double GetSupportingMemberWidth()
		{
			switch (m_supportPositionType)
			{
				case JointType.BeamToGirder:
					return INFINITE;
				case JointType.BeamToColumnWeb:
					return m_support.FreeDepth;
				case JointType.BeamToColumnFlange:
					return m_support.Width;
				default:
					throw new ArgumentException("Only BCF BCW BG joints considered");
			}
		}

		/// <summary>
		/// Cope length for the single-notch buckling check. It is 0 when the beam is unnotched or
		/// notched at both top and bottom.
		/// </summary>
		private double GetBeamSingleCopeLength()
		{
			if (!HasBeamSingleNotch())
				return 0;
			if (HasTopNotch())
				return m_notch.c1;
			if (HasBottomNotch())
				return m_notch.c2;
			return 0;
		}
		#endregion Value methods

		#region Constrains
		/// <summary>
		/// The SmallDimensionCheckConstrains arguments are the value, the lower limit and the upper
		/// limit; MaxValue is read back in GetMaximumNumberRows. Here the plate bolt pitch is
		/// checked against a minimum from bolt size, preload, plate hole type and slot direction,
		/// and a maximum from plate thickness and corrosion exposure.
		/// </summary>
		private SmallDimensionCheckConstrains CheckPlateBeamVerticalBoltSpacing()
		{
			return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing,
				m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter, m_bolts.IsPrestressed, m_finPlate.HoleType, VerticalStress: true,
				                                   VerticalSlot: m_finPlate.SlotDirection),
				m_designCode.GetMaximunBoltSpacing(PlateThickness, m_designParameters.IsCorrosionExposed));
		}

		private SmallDimensionCheckConstrains CheckPlateBeamVerticalEdgeDistance()
		{
			return new SmallDimensionCheckConstrains(m_finPlate.VerticalEdgeDistance,
				m_designCode.GetMinimumFinPlateEdgeDistance(m_bolts.Diameter),
				m_designCode.GetMaximumBoltEdgeEndDistance(PlateThickness, m_finPlate.fyn,
				                                           m_designParameters.IsCorrosionExposed));
		}

		private SmallDimensionCheckConstrains CheckPlateBeamHorizontalEdgeDistance()
		{
			return new SmallDimensionCheckConstrains(m_finPlate.HorizontalEdgeDistance,
				m_designCode.GetMinimumFinPlateEdgeDistance(m_bolts.Diameter),
				m_designCode.GetMaximumBoltEdgeEndDistance(PlateThickness, m_finPlate.fyn,
				                                           m_designParameters.IsCorrosionExposed));
		}

		/// <summary>
		/// Same pitch check as for the plate, but with the beam's hole type, slot direction and web
		/// thickness.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBeamVerticalBoltSpacing()
		{
			return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing,
				m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter, m_bolts.IsPrestressed, m_beam.HoleType, VerticalStress: true,
				                                   VerticalSlot: m_beam.SlotDirection),
				m_designCode.GetMaximunBoltSpacing(m_beam.Tw, m_designParameters.IsCorrosionExposed));
		}

		/// <summary>
		/// Horizontal pitch uses VerticalStress false; it is only reported when there is more than
		/// one column.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBeamHorizontalBoltSpacing()
		{
			return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing,
				m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter, m_bolts.IsPrestressed, m_beam.HoleType,
				                                   VerticalStress: false, VerticalSlot: m_beam.SlotDirection),
				m_designCode.GetMaximunBoltSpacing(m_beam.Tw, m_designParameters.IsCorrosionExposed));
		}

		/// <summary>
		/// Uses the smaller of the top edge distance and the distance from the bottom bolt to the
		/// beam edge, so both ends of the bolt group must meet the same limits.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBeamVerticalEdgeDistance()
		{
			return new SmallDimensionCheckConstrains(Math.Min(m_beam.VerticalEdgeDistance, GetBottomBoltToBeamEdgeDistance()),
				m_designCode.GetMinimumFinPlateEdgeDistance(m_bolts.Diameter),
				m_designCode.GetMaximumBoltEdgeEndDistance(m_beam.Tw, m_beam.Fyn, m_designParameters.IsCorrosionExposed));
		}

		private SmallDimensionCheckConstrains CheckBeamHorizontalEdgeDistance()
		{
			return new SmallDimensionCheckConstrains(m_beam.HorizontalEdgeDistance,
				m_designCode.GetMinimumFinPlateEdgeDistance(m_bolts.Diameter),
				m_designCode.GetMaximumBoltEdgeEndDistance(m_beam.Tw, m_beam.Fyn, m_designParameters.IsCorrosionExposed));
		}

		/// <summary>
		/// The beam web is held to the same maximum thickness limit as the fin plate, taken from
		/// bolt diameter and plate yield strength.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBeamWebThickness()
		{
			return new SmallDimensionCheckConstrains(m_beam.Tw, null, m_designCode.GetMaximumFinPlateThickness(m_bolts.Diameter, m_finPlate.fyn));
		}

		/// <summary>
		/// Span is MemberLength1; this and the next two checks are only reported for deep beams.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBeamSpanToDepth()
		{
			return new SmallDimensionCheckConstrains(m_designParameters.MemberLength1 / m_beam.Depth, null, m_designCode.GetBeamSpanToDepthLimit());
		}

		private SmallDimensionCheckConstrains CheckBeamSetback()
		{
			return new SmallDimensionCheckConstrains(m_beam.Gap, m_designCode.GetDeepBeamMinimumEndProjection(), null);
		}

		private SmallDimensionCheckConstrains CheckBeamVerticalDistanceBetweenExtremeBolts()
		{
			return new SmallDimensionCheckConstrains((BoltsRows - 1) * m_bolts.LongitudinalSpacing, null, m_designCode.GetMaximumVerticalDistanceBetweenExtremeBolts());
		}

		/// <summary>
		/// The larger of the two cope lengths governs, relative to MemberLength1. The next check
		/// likewise takes the larger cope depth relative to beam depth.
		/// </summary>
		private SmallDimensionCheckConstrains CheckCopeLengthToSpanLength()
		{
			return new SmallDimensionCheckConstrains(m_designCode.GetCopeLengthToSpanLengthRatio(Math.Max(m_notch.c1, m_notch.c2), m_designParameters.MemberLength1), null,
				m_designCode.GetCopeLengthToSpanLengthLimit());
		}

		private SmallDimensionCheckConstrains CheckCopeDepthToBeamDepth()
		{
			return new SmallDimensionCheckConstrains(m_designCode.GetCopeDepthToBeamDepthRatio(Math.Max(m_notch.Dc1, m_notch.Dc2), m_beam.Depth),
				null, m_designCode.GetCopeDepthToBeamDepthLimit());
		}

		/// <summary>
		/// The maximum here is the available web height, which GetMaximumNumberRows also reads back
		/// through MaxValue.
		/// </summary>
		private SmallDimensionCheckConstrains CheckPlateLength()
		{
			return new SmallDimensionCheckConstrains(GetPlateLength(), m_designCode.GetMinimumConnectorLengthOnBeam(m_beam.Depth), GetAvailableBeamWebHeight());
		}

		/// <summary>
		/// The minimum thickness exists only when structural integrity is considered
		/// (GetPlateMinimumThickness returns null otherwise).
		/// </summary>
		private SmallDimensionCheckConstrains CheckPlateThickness()
		{
			return new SmallDimensionCheckConstrains(PlateThickness, GetPlateMinimumThickness(),
				m_designCode.GetMaximumFinPlateThickness(m_bolts.Diameter, m_finPlate.fyn));
		}

		/// <summary>
		/// Row count range used as an integer check while the optimizer varies rows.
		/// </summary>
		private IntegerCheckConstrains CheckBoltRowsNumber()
		{
			return new IntegerCheckConstrains(BoltsRows, 2, GetMaximumNumberRows());
		}

		/// <summary>
		/// Only a lower limit, tied to the current plate thickness, so a thicker plate can make the
		/// weld check fail.
		/// </summary>
		private SmallDimensionCheckConstrains CheckPlateWeldSize()
		{
			return new SmallDimensionCheckConstrains(WeldSize, m_designCode.GetMinimumFinPlateWeldSize(PlateThickness), null);
		}
		
		/// <summary>
		/// The minimum comes from girder alignment and is null for non-girder joints. The maximum
		/// is tighter or looser depending on whether both ends are notched, through
		/// BeamHasDoubleNotch.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBeamBottomCopeDepth()
		{
			return new SmallDimensionCheckConstrains(m_notch.Dc2, GetMinimumBottomCopeDepth(), m_designCode.GetMaximumNotchDepth(m_beam.Depth, BeamHasDoubleNotch()));
		}

		private SmallDimensionCheckConstrains CheckBeamBottomCopeLength()
		{
			return new SmallDimensionCheckConstrains(m_notch.c2, null, m_designCode.GetMaximumNotchLength(GetBeamDesignStrength(), m_beam.Depth, m_beam.Tw));
		}

		private SmallDimensionCheckConstrains CheckBeamTopCopeDepth()
		{
			return new SmallDimensionCheckConstrains(m_notch.Dc1, GetMinimumTopCopeDepth(), m_designCode.GetMaximumNotchDepth(m_beam.Depth, BeamHasDoubleNotch()));
		}

		private SmallDimensionCheckConstrains CheckBeamTopCopeLength()
		{
			return new SmallDimensionCheckConstrains(m_notch.c1, null, m_designCode.GetMaximumNotchLength(GetBeamDesignStrength(), m_beam.Depth, m_beam.Tw));
		}

		/// <summary>
		/// Slenderness uses GetColumnWebDepth. The limit depends on yield strength, wall thickness
		/// and whether the section is circular.
		/// </summary>
		private SmallDimensionCheckConstrains CheckColumnWebDepthToTickness()
		{
			return new SmallDimensionCheckConstrains(GetColumnWebDepth() / m_support.Tw, null, m_designCode.GetColumnWebDepthToThicknessLimit(m_support.Fyn, m_support.Tw, IsColumnSectionCHS()));
		}

		/// <summary>
		/// Compares the actual support wall thickness with the governing thickness over all load
		/// cases.
		/// </summary>
		private SmallDimensionCheckConstrains CheckSupportWebThicknessToPreventPunchingShear()
		{
			return new SmallDimensionCheckConstrains(m_support.Tw, GetMinimumSupportThicknessToPreventPunchingShear(), null);
		}
		#endregion Constrains

		#region Warnings
		/// <summary>
		/// Each warning check returns a code, or null when there is nothing to report.
		/// </summary>
		private int? CheckBoltGradeForFinPlateRecommendedDetailing()
		{
			if (m_bolts.Grade != BoltGrade.CLASS_8_8)
				return (int)WarningNotes.BoltGradeShouldBe8To8;
			return null;
		}

		/// <summary>
		/// Warns when either the plate holes or the beam holes are anything other than standard.
		/// </summary>
		private int? CheckBoltHoleForFinPlateRecommendedDetailing()
		{
			if (m_finPlate.HoleType != HoleTypes.Standard || m_beam.HoleType != HoleTypes.Standard)
				return (int) WarningNotes.HolesShouldBeStandards;
			return null;
		}

		/// <summary>
		/// Only deep beams get this note, and only when at least one of span-to-depth, setback or
		/// extreme-bolt spacing fails.
		/// </summary>
		private int? CheckAdequateMethodForDeepBeams()
		{
			if (!IsDeepBeam())
				return null;
		
		    if (!(CheckBeamSpanToDepth().Passes && CheckBeamSetback().Passes && CheckBeamVerticalDistanceBetweenExtremeBolts().Passes))
				return (int)Notes.AdequateMethodToTieDeepJoistBeams;
			return null;
		}

		private int? CheckPlateLocatedOverBeamWeb()
		{
			if (!IsHorizontalBeamBoltEdgeDistanceEnoughToConnectPlate())
				return (int)WarningNotes.EdgeDistanceIsNotEnoughToFitThePlate;
			return null;
		}

		/// <summary>
		/// Null means the plate thickness check has no lower limit.
		/// </summary>
		private double? GetPlateMinimumThickness()
		{
			return m_designParameters.ConsiderStructuralIntegrity ? m_designCode.FinPlateRecommendedMinimumThickness() : null;
		}
		#endregion Warninigs

		#region Optimizations
		/// <summary>
		/// Collects the checks and capacities that change with the number of rows; the integrity
		/// capacities are added only when structural integrity is considered. The predicate keeps
		/// the candidate at or below the row count that fits the web.
		/// </summary>
		private void OptimizeBoltsRows()
		{
			var boltsInfo = new CapacityInfo();
			boltsInfo.Reset();
			boltsInfo.AddCheck(CheckPlateLength);
			boltsInfo.AddCheckInteger(CheckBoltRowsNumber);
			boltsInfo.AddCapacity(ReportBoltsBearingCapacity);
			boltsInfo.AddCapacity(ReportBeamPlainShearCapacity);
			boltsInfo.AddCapacity(ReportBeamBlockShearCapacity);
			boltsInfo.AddCapacity(ReportPlateShearAndBendingInterationMoment);
			boltsInfo.AddCapacity(ReportBeamWebShearAndBendingInteraction);
			boltsInfo.AddCapacity(ReportBeamShearAndBendingInteractionAtNotch);
			boltsInfo.AddCapacity(ReportBeamShearAndBendingInteractionAtSecondLineOfBolts);
            if (m_designParameters.ConsiderStructuralIntegrity)
            {
                boltsInfo.AddCapacity(ReportPlateTensionCapacity);
                boltsInfo.AddCapacity(ReportPlateBearingCapacity);
                boltsInfo.AddCapacity(ReportBeamWebBearingCapacity);
                boltsInfo.AddCapacity(ReportBeamWebNetTensionCapacity);
            }
			m_optimizer.OptimizeNRowBolts(null, () => m_boltsRows, (value) => m_boltsRows = value,
				() => m_boltsRows <= GetMaximumNumberRows(), boltsInfo);
		}

		/// <summary>
		/// Only capacities that depend on the column count are listed. The predicate holds only
		/// while fewer than three columns are set.
		/// </summary>
		private void OptimizeBoltsColumns()
		{
			var boltsInfo = new CapacityInfo();
			boltsInfo.Reset();
			boltsInfo.AddCapacity(ReportBoltsBearingCapacity);
			boltsInfo.AddCapacity(ReportBeamBlockShearCapacity);
			boltsInfo.AddCapacity(ReportBeamShearAndBendingInteractionAtNotch);
            if (m_designParameters.ConsiderStructuralIntegrity)
            {
				boltsInfo.AddCapacity(ReportPlateBearingCapacity);
                boltsInfo.AddCapacity(ReportBeamWebBearingCapacity);
            }
			m_optimizer.OptimizeNRowBolts(null, () => m_boltsColumns, (value) => m_boltsColumns = value, () => BoltsColumns < 3, boltsInfo);
		}

		/// <summary>
		/// Lists the checks and capacities that depend on plate thickness. The thickness range
		/// object is labelled "tp" and built from three millimetre values in the global unit
		/// system.
		/// </summary>
		private void OptimizePlateThickness()
		{
			var plateInfo = new CapacityInfo();
			plateInfo.Reset();
			plateInfo.AddCheck(CheckPlateThickness);
			plateInfo.AddCapacity(ReportBoltsBearingCapacity);
			plateInfo.AddCapacity(ReportPlatePlainShearCapacity);
			plateInfo.AddCapacity(ReportPlateBlockShearCapacity);
			plateInfo.AddCapacity(ReportPlateLateralTorsionalBucklingResistance);
			var thicknessRange = new DimensionInfo("tp", 50 * GlobalUnitSystem.Length.mm, 6 * GlobalUnitSystem.Length.mm,
				2 * GlobalUnitSystem.Length.mm);
			m_optimizer.OptimizeDimension(null, () => m_plateThickness, (value) => m_plateThickness = value, plateInfo, thicknessRange);
		}

		/// <summary>
		/// Weld size has only its own size check; the candidates come from the design code's
		/// allowed sizes, and the predicate never rejects a value.
		/// </summary>
		private void OptimizeSupportWeldDimension()
		{
			var weldInfo = new CapacityInfo();
			weldInfo.Reset();
			weldInfo.AddCheck(CheckPlateWeldSize);
			m_optimizer.OptimizeWeldSize(null, () => WeldSize, (value) => m_weldSize = value, () => true, weldInfo,
				m_designCode.GetAllowedBSWeldSizes());
		}

		/// <summary>
		/// Raises the event only when a handler is assigned.
		/// </summary>
		private void DoAfterOptimization()
		{
			if (AfterOptimization != null)
				AfterOptimization();
		}

		/// <summary>
		/// Overridable distance from the support face to the first bolt line. Most moment and
		/// eccentricity calculations below go through this method.
		/// </summary>
		protected virtual double GetSupportFaceToFirstLineOfBoltsDistance()
		{
			return m_bolts.DistanceToWeldLine;
		}

		/// <summary>
		/// Single bolt line: gap plus top cope length. Otherwise the larger of that and the
		/// position of the second column. Example: gap 10, c1 100, edge 40, pitch 60 gives max(110,
		/// 110) = 110.
		/// </summary>
		protected virtual double GetSupportFaceToNotchDistance()
		{
			var gapCope = m_beam.Gap + m_notch.c1;
			if (HasSingleLineOfBolts())
				return gapCope;
			return Math.Max(gapCope, m_beam.Gap + m_beam.HorizontalEdgeDistance + m_bolts.TransverseSpacing);
		}

		/// <summary>
		/// The plate must reach past the last beam bolt column, measured from the support as gap
		/// plus plate edge plus pitches. Outside the support the flange free length is added.
		/// Example: plate width 100 and position 50 passes inside, but with a free length of 71 the
		/// requirement becomes 121 and fails. Non-I supports have infinite free length, so only
		/// beams inside them pass.
		/// </summary>
		protected virtual bool IsHorizontalBeamBoltEdgeDistanceEnoughToConnectPlate()
		{
			var copeLocation = m_beam.Gap + m_finPlate.HorizontalEdgeDistance + (BoltsColumns - 1) * m_bolts.TransverseSpacing;
            if (m_beam.InsideSupport)
                return GetPlateWidth() > copeLocation - ZERO;
			return GetPlateWidth() > GetSupportFlangeFreeLength() + copeLocation - ZERO;
		}

		/// <summary>
		/// Zero columns also counts as a single line.
		/// </summary>
		protected bool HasSingleLineOfBolts()
		{
			return BoltsColumns <= 1;
		}

		/// <summary>
		/// Uses the largest reaction magnitude over all load cases, so the decision holds for every
		/// case at once.
		/// </summary>
		protected bool IsPlateShearBendingInteractionAplicable()
		{
			return GetPlateShearCapacity() > GetMaxAbsRup() - ZERO;
		}

		/// <summary>
		/// Needs a notched beam with beam shear capacity above the largest reaction. A single bolt
		/// line with the cope end within two bolt diameters of it is excluded.
		/// </summary>
		protected bool IsBeamShearAndBendingInteractionAtNotchApplicable()
		{
		    return IsBeamNotched() && GetBeamShearCapacity() > GetMaxAbsRup() - ZERO &&
                   !(GetNotchToCurrentLineOfBoltsDistance() < 2 * m_bolts.Diameter - ZERO && HasSingleLineOfBolts());
		}

		/// <summary>
		/// A plate is long when the face-to-bolt distance exceeds tp / 0.15. Example: tp 10 gives a
		/// threshold of about 66.7, so a distance of 60 is short.
		/// </summary>
		protected bool ConsiderAsLongPlate()
		{
			return GetSupportFaceToFirstLineOfBoltsDistance() > PlateThickness / 0.15 - ZERO;
		}

		protected bool IsInteractionAtSecondLineOfBoltsApplicable()
		{
			return GetBeamShearCapacity() > GetMaxAbsRup() - ZERO && !HasSingleLineOfBolts() && IsBeamNotched() &&
				   m_notch.c1 > m_beam.HorizontalEdgeDistance + m_bolts.TransverseSpacing - ZERO;
		}

		/// <summary>
		/// Needs a long plate and a BC web shear capacity above the largest BC shear force over the
		/// load cases.
		/// </summary>
		protected bool IsBeamWebShearAndBendingInteractionApplicable()
		{
			return ConsiderAsLongPlate() && GetBeamWebShearCapacityBC() > GetMaxAbsShearForceBC() - ZERO;
		}

		/// <summary>
		/// Lateral torsional buckling of the coped beam applies only with exactly one notch and no
		/// lateral restraint at the compression flange.
		/// </summary>
		protected bool IsBeamLateralTorsionalBucklingApplicable()
		{
			return HasBeamSingleNotch() && !m_designParameters.HasCLTRestraint;
		}
		
		/// <summary>
		/// Example: edge 40, distance to weld 60, two columns at 60 gives a plate width of 160.
		/// </summary>
		protected double GetPlateWidth()
		{
			return m_finPlate.HorizontalEdgeDistance + m_bolts.DistanceToWeldLine + (BoltsColumns - 1) * m_bolts.TransverseSpacing;
		}

		/// <summary>
		/// Non-I supports return INFINITE. For girder or column web joints the value is 0 when the
		/// beam sits inside the support, otherwise half the wider flange less half the web (150 / 2
		/// - 8 / 2 = 71). Column flange joints return 0, and other joint types keep INFINITE.
		/// </summary>
		protected double GetSupportFlangeFreeLength()
		{
			var supportFreeLength = INFINITE;
		    if (m_support.Shape != SectionShapes.I) return supportFreeLength;
		    switch (m_supportPositionType)
		    {
		        case JointType.BeamToGirder:
		        case JointType.BeamToColumnWeb:
                    if (m_beam.InsideSupport)
                        supportFreeLength = 0;
                    else
						supportFreeLength = Math.Max(m_support.BfTop / 2, m_support.BfBottom / 2) - m_support.Tw / 2;
                    break;
				case JointType.BeamToColumnFlange:
                    supportFreeLength = 0;
                    break;
			}
			return supportFreeLength;
		}

		/// <summary>
		/// The components are split by layout. A single line uses only the moment force from the
		/// bolt group modulus, and several lines use only the vertical and horizontal moment
		/// components; the unused ones are 0.
		/// </summary>
		protected double GetResultantForceOnOutermostBoltDueToDirectShearAndMoment()
		{
			return m_designCode.ResultantForceOnOutermostBoltDueToDirectShearAndMoment(GetVerticalForceOnBoltDueToDirectShear(), GetOutermostBoltForceDueToMoment(),
				GetOutermostBoltVerticalForceDueToMoment(), GetOutermostBoltHorizontalForceDueToMoment(), HasSingleLineOfBolts());
		}

		/// <summary>
		/// The direct shear from Rup is shared over the bolts according to the row count and
		/// whether there is a single line.
		/// </summary>
		protected double GetVerticalForceOnBoltDueToDirectShear()
		{
			return m_designCode.VerticalForceOnBoltDueToDirectShear(m_loads.Rup(), BoltsRows, HasSingleLineOfBolts());
		}

		protected double GetOutermostBoltForceDueToMoment()
		{
			if (!HasSingleLineOfBolts())
				return 0;
			return m_designCode.OutermostBoltForceDueToMoment(m_loads.Rup(), GetSupportFaceToFirstLineOfBoltsDistance(), GetElasticSectionModulusOfBoltGroup());
		}

		/// <summary>
		/// Modulus of a single vertical line of bolts, from rows and pitch. It is only used when
		/// HasSingleLineOfBolts holds.
		/// </summary>
		protected double GetElasticSectionModulusOfBoltGroup()
		{
            return m_designCode.ElasticSectionModulusOfBoltGroup(BoltsRows, m_bolts.LongitudinalSpacing);
		}

		/// <summary>
		/// The moment arm runs from the support face to the bolt group centre, whose X position
		/// comes from the full rows-by-columns pattern.
		/// </summary>
		protected double GetAppliedMomentAtBoltGroupCentre()
		{
            return m_designCode.AppliedMomentAtBoltGroupCentre(m_loads.Rup(),
				GetSupportFaceToFirstLineOfBoltsDistance(),
			    m_designCode.GetBoltGroupCentreX(BoltsRows, BoltsColumns, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing));
		}

		protected double GetOutermostBoltVerticalForceDueToMoment()
		{
			if (HasSingleLineOfBolts())
				return 0;
            return m_designCode.OutermostBoltVerticalForceDueToMoment(GetAppliedMomentAtBoltGroupCentre(),
                m_designCode.GetBoltGroupCentreX(BoltsRows, BoltsColumns, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing),
                m_designCode.GetBoltGroupInertia(BoltsRows, BoltsColumns, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing));
		}

        /// <summary>
        /// GetOutermostBoltVerticalForceDueToMoment also evaluates this moment, and here it is
        /// evaluated again with ReferencesStorage.Enabled set to false. The finally block restores
        /// the earlier setting even if the call throws.
        /// </summary>
        protected double GetOutermostBoltHorizontalForceDueToMoment()
        {
            if (HasSingleLineOfBolts())
                return 0;
			bool oldCheckingValue = ReferencesStorage.Enabled;
			ReferencesStorage.Enabled = false;
			double AppliedMomentAtBoltGroupCentre;
			try
			{
				AppliedMomentAtBoltGroupCentre = GetAppliedMomentAtBoltGroupCentre();
			}
			finally
			{
				ReferencesStorage.Enabled = oldCheckingValue;
			}
			return m_designCode.OutermostBoltHorizontalForceDueToMoment(AppliedMomentAtBoltGroupCentre,
                m_designCode.GetBoltGroupCentreY(BoltsRows, BoltsColumns, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing),
                m_designCode.GetBoltGroupInertia(BoltsRows, BoltsColumns, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing));
        }

		protected double GetMomentAtFirstColumnOfBoltsShearActingAtSupportFace()
		{
			return  m_designCode.GetBendingMomentAtFirstBoltColumn(m_loads.Rup(), GetSupportFaceToFirstLineOfBoltsDistance());
		}

		protected double GetMomentAtSecondColumnOfBoltsShearActingAtSupportFace()
		{
			return m_designCode.GetBendingMomentAtBeamSecondLineOfBolts(m_loads.Rup(),
				m_beam.Gap, m_beam.HorizontalEdgeDistance, m_bolts.TransverseSpacing);
		}

		protected virtual double GetMomentAtNotchShearActingAtSupportFace()
		{
			return m_designCode.GetBendingMomentAtNotch(m_loads.Rup(), m_beam.Gap, Math.Max(m_notch.c1, m_notch.c2),
                m_beam.HorizontalEdgeDistance, m_bolts.TransverseSpacing, HasSingleLineOfBolts());
		}

		protected double GetMomentAtFirstColumnOfBoltsForPlateBuckling()
		{
			return GetMomentAtFirstColumnOfBoltsShearActingAtSupportFace();
		}

		/// <summary>
		/// Single line: Rup times the face-to-bolt distance. Otherwise the arm grows by one pitch,
		/// e.g. 200 kN at 60 mm gives 12 kNm, or 24 kNm with a 60 mm pitch.
		/// </summary>
		protected double GetMomentForBeamWebShearBendingInteraction()
		{
			if (HasSingleLineOfBolts())
				return m_loads.Rup()*GetSupportFaceToFirstLineOfBoltsDistance();
			return m_loads.Rup()*(GetSupportFaceToFirstLineOfBoltsDistance() + m_bolts.TransverseSpacing);
		}

		/// <summary>
		/// .Value requires the beam plain shear capacity to be non-null; a null would throw
		/// InvalidOperationException.
		/// </summary>
		protected double GetBeamWebShearForceBC()
		{
			return m_designCode.BeamWebShearForceAtBC(m_loads.Rup(), GetBeamPlainShearCapacity().Value,
				GetBeamWebShearCapacityBC());
		}

		/// <summary>
		/// The plate length stands for both this connection and the opposite one. RupLeft only
		/// contributes when SupportHasOppositeConnectionOnWeb holds.
		/// </summary>
		protected double GetTotalSupportShearForce()
		{
            return m_designCode.SupportingMemberTotalShearForce(GetPlateLength(), GetPlateLength(), m_loads.Rup(), m_loads.RupLeft(), SupportHasOppositeConnectionOnWeb());
		}

		/// <summary>
		/// Reads m_bolts.DistanceToWeldLine directly, so an override of
		/// GetSupportFaceToFirstLineOfBoltsDistance does not change this stress or the punching
		/// shear thickness derived from it.
		/// </summary>
		protected double GetMaximumBendingStressInTheFinPlate()
		{
            return m_designCode.MaximumBendingStressInTheFinPlate(Math.Abs(m_loads.Rup()), m_bolts.DistanceToWeldLine, GetPlateElasticModulus(), GetPlateDesignStrength());		
		}

		protected double GetMaxAbsRup()
		{
			// Applicability tests compare shear capacity against the larger magnitude of the
			// shear reaction extremes, so the sign of the governing load does not matter.
			int index;
			// The index output is discarded in both calls; only the extreme values are used.
			var min = m_designer.MinimumValue(() => m_loads.Rup(), out index);
			var max = m_designer.MaximumValue(() => m_loads.Rup(), out index);
			return Math.Max(Math.Abs(min), Math.Abs(max));
		}

		protected double GetMaxAbsShearForceBC()
		{
			int index;
			var min = m_designer.MinimumValue(GetBeamWebShearForceBC, out index);
			var max = m_designer.MaximumValue(GetBeamWebShearForceBC, out index);
			return Math.Max(Math.Abs(min), Math.Abs(max));
		}

		/// <summary>
		/// The same demand feeds all plate, beam web and support tying checks.
		/// </summary>
		protected double GetAxialForce()
		{
			return m_designParameters.ConsiderStructuralIntegrity ? m_loads.TieForce() : m_loads.Axial();
		}

		protected double GetPlateBearingStrength()
		{
			return m_designCode.GetConnectedPartBearingStrength(m_finPlate.fyn, m_finPlate.fun);
		}

		protected double GetBeamWebBearingStrength()
		{
			return m_designCode.GetConnectedPartBearingStrength(m_beam.Fyn, m_beam.Fun);
		}

		/// <summary>
		/// Shear capacity along the vertical bolt line (BC) comes from pitch and row count. Ke here
		/// uses the web thickness, whereas the plain and block shear methods use the thickest
		/// element.
		/// </summary>
		protected double GetBeamWebShearCapacityBC()
		{
            var Ke = m_designCode.GetKeCoefficient(m_beam.Fyn, m_beam.Fun, m_beam.Tw);
            var holeDimension = m_designCode.GetHoleDimension(m_bolts.Diameter, m_bolts.IsPrestressed,
				m_beam.HoleType, true, m_beam.SlotDirection);
            return m_designCode.BeamWebShearCapacityAtBC(GetBeamDesignStrength(), m_bolts.LongitudinalSpacing, m_beam.Tw, Ke,
                holeDimension, BoltsRows);
		}

		/// <summary>
		/// Capacity of the horizontal part (AB) comes from the edge distance and, with several
		/// columns, the transverse pitch.
		/// </summary>
		protected double GetBeamWebShearCapacityAB()
		{
            var Ke = m_designCode.GetKeCoefficient(m_beam.Fyn, m_beam.Fun, m_beam.Tw);
			var holeDimension = m_designCode.GetHoleDimension(m_bolts.Diameter, m_bolts.IsPrestressed,
				m_beam.HoleType, true, m_beam.SlotDirection);
            return m_designCode.BeamWebShearCapacityAtAB(GetBeamDesignStrength(), m_beam.HorizontalEdgeDistance, m_beam.Tw, Ke,
                holeDimension, m_bolts.TransverseSpacing, HasSingleLineOfBolts());
		}

		protected double GetBeamWebMomentCapacityBC()
		{
            return m_designCode.BeamWebShearAndBendingInteractionMoment(GetBeamDesignStrength(), 
                m_beam.Tw, m_bolts.LongitudinalSpacing, GetBeamWebShearForceBC(), GetBeamWebShearCapacityBC(),
                m_loads.Rup(), BoltsRows);
		}

		protected double GetColumnMomentCapacityPerUnitLength()
		{
            return m_designCode.ColumnMomentCapacityPerUnitLength(m_support.Fun, m_support.Tw);
		}

		/// <summary>
		/// Bolts bear and tear-out check
		/// </summary>
		/// <returns></returns>
		protected double? GetBoltsBearingCapacity()
		{
            return m_designCode.BearingCapacityPerBolt(m_bolts.Diameter, PlateThickness, m_beam.Tw,
                GetPlateBearingStrength(), GetBeamWebBearingStrength());
		}

		/// <summary>
		/// Combines plain and block shear; .Value throws if either capacity comes back null.
		/// </summary>
		protected double GetPlateShearCapacity()
		{
			return m_designCode.ShearAndBendingShearCapacity(GetPlatePlainShearCapacity().Value, GetPlateBlockShearCapacity().Value);
		}

		/// <summary>
		/// Plate shear capacity - plain shear
		/// </summary>
		/// <returns></returns>
		protected double? GetPlatePlainShearCapacity()
		{
            // The gross area spans the bolt group plus edge distances at the current thickness;
            // the net area deducts one hole per row.
            var grossArea = m_designCode.ConnectorShearArea(m_finPlate.VerticalEdgeDistance,
                m_bolts.LongitudinalSpacing, PlateThickness, BoltsRows);
            var Ke = m_designCode.GetKeCoefficient(m_finPlate.fyn, m_finPlate.fun, PlateThickness);
            var holeDimension = m_designCode.GetHoleDimension(m_bolts.Diameter, m_bolts.IsPrestressed,
				m_finPlate.HoleType, true, m_finPlate.SlotDirection);
            var netArea = m_designCode.NetShearArea(grossArea, holeDimension, PlateThickness, BoltsRows);

            return m_designCode.PlainShearCapacity(GetPlateDesignStrength(), grossArea, Ke, netArea);
		}

		/// <summary>
		/// Plate shear capacity - block shear
		/// </summary>
		/// <returns></returns>
		protected double? GetPlateBlockShearCapacity()
		{
            var Ke = m_designCode.GetKeCoefficient(m_finPlate.fyn, m_finPlate.fun, PlateThickness);
		    var K = m_designCode.GetKCoefficient(HasSingleLineOfBolts());
			var holeDimension = m_designCode.GetHoleDimension(m_bolts.Diameter, m_bolts.IsPrestressed,
				m_finPlate.HoleType, true, m_finPlate.SlotDirection);
            var length = m_designCode.BlockShearLength(m_finPlate.VerticalEdgeDistance, m_bolts.LongitudinalSpacing, BoltsRows);
			var edgeDistance = m_finPlate.HorizontalEdgeDistance;
			// With several columns the horizontal edge distance is extended by one transverse
			// pitch before the block shear formula.
			if (!HasSingleLineOfBolts())
				edgeDistance += m_bolts.TransverseSpacing;
            return m_designCode.BlockShearCapacity(GetPlateDesignStrength(), PlateThickness, length, Ke, edgeDistance, K, holeDimension);
		}

		protected double? GetPlateShearAndBendingInterationMoment()
		{
            return m_designCode.ShearAndBendingInteractionMoment(BoltsRows, GetPlateDesignStrength(), PlateThickness,
                m_finPlate.VerticalEdgeDistance, m_bolts.LongitudinalSpacing, m_loads.Rup(), GetPlateShearCapacity()); 
		}

		protected double? GetPlateLateralTorsionalBucklingResistance()
		{
			return m_designCode.PlateLateralTorsionalBucklingResistance(PlateThickness, GetPlateLength(),
				GetPlateDesignStrength(), m_finPlate.E, 0.6, GetSupportFaceToFirstLineOfBoltsDistance());
		}

		protected double GetBeamShearCapacity()
		{
			return
				m_designCode.ShearAndBendingShearCapacity(GetBeamPlainShearCapacity().Value,
				                                          GetBeamBlockShearCapacity().Value);
		}

		/// <summary>
		/// Beam shear capacity - plain shear
		/// </summary>
		/// <returns></returns>
		protected double? GetBeamPlainShearCapacity()
		{
			// An unnotched beam and a single-notched beam both use the single-notch shear area;
			// only a beam notched at both top and bottom uses the double-notch formula.
			double grossArea;
			if (BeamHasDoubleNotch())
				grossArea = m_designCode.DoubleNotchBeamShearArea(m_beam.VerticalEdgeDistance, GetBottomBoltToBeamEdgeDistance(),
					m_bolts.LongitudinalSpacing, m_beam.Tw, BoltsRows);
			else
				grossArea = m_designCode.SingleNotchBeamShearArea(m_beam.VerticalEdgeDistance, GetBottomBoltToBeamEdgeDistance(),
					m_bolts.LongitudinalSpacing, m_beam.Tw, BoltsRows);

            var Ke = m_designCode.GetKeCoefficient(m_beam.Fyn, m_beam.Fun, m_beam.ThickestElement);
            var holeDimension = m_designCode.GetHoleDimension(m_bolts.Diameter, m_bolts.IsPrestressed,
                m_beam.HoleType, true, m_beam.SlotDirection);
            var netArea = m_designCode.NetShearArea(grossArea, holeDimension, m_beam.Tw, BoltsRows);

			return m_designCode.PlainShearCapacity(GetBeamDesignStrength(), grossArea, Ke, netArea);
		}

		/// <summary>
		/// Beam shear capacity - block shear
		/// </summary>
		/// <returns></returns>
		protected double? GetBeamBlockShearCapacity()
		{
            var Ke = m_designCode.GetKeCoefficient(m_beam.Fyn, m_beam.Fun, m_beam.ThickestElement);
            var K = m_designCode.GetKCoefficient(HasSingleLineOfBolts());
            var holeDimension = m_designCode.GetHoleDimension(m_bolts.Diameter, m_bolts.IsPrestressed,
				m_beam.HoleType, true, m_beam.SlotDirection);
            var length = m_designCode.BlockShearLength(m_beam.VerticalEdgeDistance, m_bolts.LongitudinalSpacing, BoltsRows);
			var edgeDistance = m_beam.HorizontalEdgeDistance;
			if (!HasSingleLineOfBolts())
				edgeDistance += m_bolts.TransverseSpacing;
            return m_designCode.BlockShearCapacity(GetBeamDesignStrength(), m_beam.Tw, length, Ke, edgeDistance, K, holeDimension);
		}

		protected double? GetBeamShearAndBendingInteractionAtSecondLineOfBolts()
		{	
			// The double-notch form works from edge distances and the bolt group. The single-notch
			// form needs full section properties and the notch depths.
			if (BeamHasDoubleNotch())
                return m_designCode.BeamShearAndBendingInteractionAtSecondLineOfBoltsDoubleNotch(m_loads.Rup(),
					GetBeamShearCapacity(), GetBeamDesignStrength(), m_beam.Tw, m_beam.VerticalEdgeDistance,
					m_bolts.LongitudinalSpacing, GetBottomBoltToBeamEdgeDistance(), BoltsRows);
			return m_designCode.BeamShearAndBendingInteractionAtSecondLineOfBoltsSingleNotch(GetBeamDesignStrength(),
				m_beam.Depth, m_beam.TfTop, m_beam.TfBottom, m_beam.BfTop, m_beam.BfBottom, m_beam.Tw, m_beam.SectionShape, m_loads.Rup(),
				GetBeamShearCapacity(), m_notch.Dc1, m_notch.Dc2);
		}	

		protected double? GetBeamWebShearAndBendingInteraction()
		{
			return m_designCode.BeamWebShearAndBendingInteraction(GetBeamWebMomentCapacityBC(),
				GetBeamWebShearCapacityAB(), m_bolts.LongitudinalSpacing, BoltsRows);
		}

		protected double? GetBeamShearAndBendingInteractionAtNotch()
		{
			// Only a single bolt line uses the notch formulas. With several lines the check falls
			// back to the second-line interaction result.
			if (HasSingleLineOfBolts())
			{
				if (BeamHasDoubleNotch())
					return m_designCode.BeamShearAndBendingInteractionAtTheNotchDoubleNotch(m_beam.VerticalEdgeDistance,
						m_bolts.LongitudinalSpacing, m_beam.Tw, BoltsRows, GetBeamDesignStrength(), m_loads.Rup(),
						GetBottomBoltToBeamEdgeDistance(), BeamHasDoubleNotch());

				return m_designCode.BeamShearAndBendingInteractionAtTheNotchSingleNotch(m_beam.VerticalEdgeDistance,
					m_bolts.LongitudinalSpacing, BoltsRows, GetBeamDesignStrength(), m_beam.Depth, m_beam.TfTop, m_beam.TfBottom,
					m_beam.BfTop, m_beam.BfBottom, m_beam.Tw, m_beam.SectionShape, m_loads.Rup(), GetBottomBoltToBeamEdgeDistance(), BeamHasDoubleNotch(),
					m_notch.Dc1, m_notch.Dc2);
			}
			return GetBeamShearAndBendingInteractionAtSecondLineOfBolts();
		}

		protected double? GetBeamLateralTorsionalBucklingCapacity()
		{
			// The section info is built from the beam's own properties, with the clear web depth
			// taken as Depth minus both KTop zones.
			var sectionProperty = new LateralTorsionalSectionInfo(m_beam.SectionName, m_beam.SectionShape, m_beam.BfTop, m_beam.TfTop,
			                                                      m_beam.Depth, m_beam.Tw, m_beam.ThickestElement,
			                                                      m_beam.Depth - 2*m_beam.KTop, m_beam.Area, m_beam.Ixx, m_beam.Iyy,
			                                                      m_beam.SxxTop, m_beam.Zxx);
            // The cope length is 0 unless the beam has exactly one notch. The loads supply both
            // the lateral torsional moment Mlt and the axial force.
            return m_designCode.SingleNotchedBeamLateralTorsionalBucklingResistance(sectionProperty, m_finPlate.fyn,
                m_finPlate.E, m_designParameters.MemberLength1, GetBeamSingleCopeLength(), m_loads.Mlt(), m_loads.Axial());
		}

		protected double? GetSupportWebLocalShearCapacityOneSide()
		{
            return m_designCode.SupportWebLocalShearCapacity(GetSupportDesignStrength(), GetPlateLength(), m_support.Tw);
		}

		protected double? GetSupportWebPunchingShearCapacity()
		{
		    // Punching capacity depends on the plate strength and modulus as well as the support
		    // wall, so it changes with plate thickness.
		    return m_designCode.SupportWebPunchingShearCapacity(GetPlateDesignStrength(), GetPlateElasticModulus(),
                PlateThickness, m_support.Tw, m_support.Fun, GetSupportFaceToFirstLineOfBoltsDistance());
		}

		protected double? GetSupportWebLocalShearCapacityBothSides()
		{
            return m_designCode.SupportWebLocalShearCapacityBothSides(GetSupportDesignStrength(),
                GetPlateLength(), GetPlateLength(), m_support.Tw);
		}

		protected double? GetPlateTensionCapacity()
		{
            var Ke = m_designCode.GetKeCoefficient(m_finPlate.fyn, m_finPlate.fun, PlateThickness);
            var grossArea = m_designCode.PlateTensionGrossArea(GetPlateLength(), PlateThickness);
            var netArea = m_designCode.PlateTensionNetArea(m_bolts.Diameter, PlateThickness, m_bolts.IsPrestressed,
				m_finPlate.HoleType, m_finPlate.SlotDirection, grossArea, BoltsRows);

            return m_designCode.PlateTensionCapacity(GetPlateDesignStrength(), grossArea, Ke, netArea);
		}

		protected double? GetPlateBearingCapacity()
		{
            return m_designCode.PlateBearingCapacity(BoltsRows, m_bolts.Diameter, PlateThickness,
                                                     m_finPlate.HorizontalEdgeDistance, GetPlateBearingStrength(),
                                                     HasSingleLineOfBolts());
		}

		protected double? GetBeamWebNetTensionCapacity()
		{
            return m_designCode.BeamWebNetTensionCapacity(m_bolts.Diameter, m_bolts.IsPrestressed, GetBeamDesignStrength(),
                m_beam.Tw, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, m_beam.VerticalEdgeDistance,
                m_beam.HorizontalEdgeDistance, BoltsRows, m_beam.HoleType, m_beam.SlotDirection, HasSingleLineOfBolts());
		}

		protected double? GetBeamWebBearingCapacity()
		{
            return m_designCode.BeamWebBearingCapacity(BoltsRows, m_bolts.Diameter, m_beam.Tw, m_beam.HorizontalEdgeDistance,
                                                       GetBeamWebBearingStrength(), HasSingleLineOfBolts());
		}

		/// <summary>
		/// Rolled-web tying uses the moment capacity per unit length with the web factors. The RHS
		/// version below reuses the same formula with the wall factors.
		/// </summary>
		protected double? GetRolledColumnWebTyingCapacity()
		{
            return m_designCode.RolledColumnWebTyingCapacity(GetColumnMomentCapacityPerUnitLength(),
                GetFactorBeta1Web(), GetFactorEta1Web());
		}

		protected double? GetRHSColumnWallTyingCapacity()
		{
            return m_designCode.RolledColumnWebTyingCapacity(GetColumnMomentCapacityPerUnitLength(),
                GetFactorBetaWall(), GetFactorEtaWall());
		}

		protected double? GetCHSColumnWallTyingCapacity()
		{
			return m_designCode.CircularColumnWallTyingCapacity(m_support.Fun, m_support.Tw, GetFactorEtaWallCHS());
		}
		#endregion

		#region Report
		/// <summary>
		/// Every section pairs ReportBegin with ReportEnd in a finally block, so the paragraph is
		/// closed even when a check throws.
		/// </summary>
		private void ReportGeometryConnector()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.ShearPlate);
			try
			{
				m_designer.ReportCheck(LanguageStrings.LanguageReport.Length, CheckPlateLength, DataType.SmallDimension);
				// The plate thickness line may be left out; see
				// IsPlateThicknessNeededToBeReported.
				if (IsPlateThicknessNeededToBeReported())
					m_designer.ReportCheck(LanguageStrings.LanguageReport.Thickness, CheckPlateThickness, DataType.SmallDimension);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportGeometryConnectorBeamSide()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageStrings.LanguageReport.ShearPlateTitle, LanguageStrings.LanguageReport.BeamSide(m_location)));
			try
			{
				m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalBoltSpacing, CheckPlateBeamVerticalBoltSpacing, DataType.SmallDimension);
				m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, CheckPlateBeamVerticalEdgeDistance, DataType.SmallDimension);
				m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, CheckPlateBeamHorizontalEdgeDistance, DataType.SmallDimension);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportGeometryConnectorSupportSide()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageStrings.LanguageReport.ShearPlateTitle, LanguageStrings.LanguageReport.SupportSide(m_location)));
			try
			{
				m_designer.ReportCheck(LanguageStrings.LanguageReport.WeldSize, CheckPlateWeldSize, DataType.SmallDimension);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportGeometryBeamSide()
		{
		    m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.BeamSide(m_location));
			try
			{
				if (IsBeamWebThicknessNeededToBeReported())
					m_designer.ReportCheck(LanguageStrings.LanguageReport.Thickness, CheckBeamWebThickness, DataType.SmallDimension);
				// The vertical edge distance check is reported only for beams with a top notch.
				if (HasTopNotch())
				{
					m_designer.ReportCheck(LanguageStrings.LanguageReport.TopCopeDepth, CheckBeamTopCopeDepth, DataType.SmallDimension);
					m_designer.ReportCheck(LanguageStrings.LanguageReport.TopCopeLength, CheckBeamTopCopeLength, DataType.SmallDimension);
					m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, CheckBeamVerticalEdgeDistance, DataType.SmallDimension);
				}
				if (HasBottomNotch())
				{
					m_designer.ReportCheck(LanguageStrings.LanguageReport.BottomCopeDepth, CheckBeamBottomCopeDepth, DataType.SmallDimension);
					m_designer.ReportCheck(LanguageStrings.LanguageReport.BottomCopeLength, CheckBeamBottomCopeLength, DataType.SmallDimension);
				}
				m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalBoltSpacing, CheckBeamVerticalBoltSpacing, DataType.SmallDimension);
				if (BoltsColumns > 1)
					m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalBoltSpacing, CheckBeamHorizontalBoltSpacing, DataType.SmallDimension);
				// The beam horizontal edge check is reported only when the plate is wide enough;
				// otherwise the same condition raises a warning in CollectWarnings.
				if (IsHorizontalBeamBoltEdgeDistanceEnoughToConnectPlate())
					m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, CheckBeamHorizontalEdgeDistance, DataType.SmallDimension);
				if (IsDeepBeam())
				{
					m_designer.ReportCheck(LanguageStrings.LanguageReport.BeamSpanToDepthRatio, CheckBeamSpanToDepth, DataType.SmallDimension);
					m_designer.ReportCheck(LanguageStrings.LanguageReport.MinimumBeamSetback, CheckBeamSetback, DataType.SmallDimension);
					m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalDistanceBetweenExtremeBolts, CheckBeamVerticalDistanceBetweenExtremeBolts, DataType.SmallDimension);
				}
				if (IsBeamLateralTorsionalBucklingApplicable())
				{
					m_designer.ReportCheck(LanguageStrings.LanguageReport.CopeLengthToSpanLengthRatio, CheckCopeLengthToSpanLength, DataType.Ratio);
					m_designer.ReportCheck(LanguageStrings.LanguageReport.CopeDepthToBeamDepthRatio, CheckCopeDepthToBeamDepth, DataType.Ratio);
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportGeometrySupportSide()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.SupportSide(m_location));
			try
			{
                // Column flange joints skip the punching-shear thickness check.
                if (m_supportPositionType != JointType.BeamToColumnFlange)
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.ThicknessToPreventPunchingShearFailure, CheckSupportWebThicknessToPreventPunchingShear, DataType.SmallDimension);
				if (IsColumnWebDepthToThicknessRatioApplicable())
					m_designer.ReportCheck(LanguageStrings.LanguageReport.ColumnWebDepthToThicknessRatio, CheckColumnWebDepthToTickness, DataType.Ratio);	
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportBeamSideCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Beam);
			try
			{
				ReportBeamPlainShearCapacity();
				ReportBeamWebShearAndBendingInteraction();
                // Block shear appears in the report only for notched beams, although
                // OptimizeBoltsRows and OptimizeBoltsColumns include it for every beam.
                if (IsBeamNotched())
				    ReportBeamBlockShearCapacity();
				ReportBeamShearAndBendingInteractionAtSecondLineOfBolts();
				ReportBeamShearAndBendingInteractionAtNotch();
				ReportBeamLateralTorsionalBucklingCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportConnectorBeamSideCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.PlateBeamSide);
			try
			{
				ReportBoltsBearingCapacity();
				ReportPlatePlainShearCapacity();
				ReportPlateBlockShearCapacity();
				ReportPlateShearAndBendingInterationMoment();
				ReportPlateLateralTorsionalBucklingResistance();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

        private void ReportStructuralIntegrityConnector()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.StructuralIntegrityPlateSide);
            try
            {
                ReportPlateTensionCapacity();
                ReportPlateBearingCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

		private void ReportStructuralIntegrityBeamSide()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.StructuralIntegrityBeamSide);
			try
			{
				ReportBeamWebNetTensionCapacity();
				ReportBeamWebBearingCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportStructuralIntegritySupportSide()
		{
			// Girder joints get no support-side integrity section. An I-section web connection
			// reports tying only when the plate is not stiffened.
			if (m_supportPositionType != JointType.BeamToGirder)
			{
				m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.StructuralIntegritySupportSide);
				try
				{
					if (m_support.Shape == SectionShapes.I && m_supportPositionType == JointType.BeamToColumnWeb && !m_finPlate.StiffenPlate)
						ReportRolledColumnWebTyingCapacity();
					if (m_support.Shape == SectionShapes.HSS_RECT)
						ReportRHSColumnWallTyingCapacity();
                    if (IsColumnSectionCHS())
                        ReportCHSColumnWallTyingCapacity();
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}
		}

	    private void ReportSupportSideCapacities()
	    {
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Support);
			try
			{   
                ReportSupportWebPunchingShearCapacity();
                // The local shear check covers both sides only when an opposite web connection
                // exists; flange joints therefore always use the one-sided check.
                if (SupportHasOppositeConnectionOnWeb())
                    ReportSupportWebLocalShearCapacityBothSides();
                else
					ReportSupportWebLocalShearCapacityOneSide();
			}
			finally
			{
				m_designer.ReportEnd();
			}
	    }
		#endregion Report

		/// <summary>
		/// Raised by DoAfterOptimization once the optimizer run inside Optimize has finished.
		/// </summary>
		public AfterOptimizationEvent AfterOptimization { get; set; }
	}
}
