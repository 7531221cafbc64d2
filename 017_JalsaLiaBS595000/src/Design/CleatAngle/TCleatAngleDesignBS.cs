/*
 * Designs and reports a bolted double-angle cleat connection between a supported beam and its
 * support, for the BS 5950 design code object it is given. Capacity functions combine the angle,
 * beam, support and bolt data with design-code formulas, and each one is paired with a demand
 * taken from the load object. Geometry checks wrap a measured dimension with its code minimum and
 * maximum. The angle section and both bolt row counts are mutable state: Optimize registers three
 * optimizer steps that rewrite them through setter delegates, and every later check and report
 * reads the current values. Reporting opens titled paragraphs on the designer and closes each one
 * in a finally block.
 */
using JalsaLia.BS5950_00.DesignCode;
using JalsaLia.LanguageStrings;
using General.Core;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;

namespace JalsaLia.BS5950_00.Design.CleatAngle
{
#region Class Declaration

    /// <summary>
    /// Implements IDesign (Optimize), IDesignReport (geometry, capacity, warning and note
    /// reporting) and IOptimizationNotification for one connection at one location. Most members
    /// read the readonly input objects set in the constructor. The five fields holding the angle
    /// section and the bolt row and column counts are the only state that changes.
    /// </summary>
    public class TCleatAngleDesignBS : IDesign, IDesignReport, IOptimizationNotification
    {
        #region Fields

        /// <summary>
        /// Load source for every demand. Its members are passed either as method groups (HalfRup,
        /// Rup, Mmax) for ReportCapacity to evaluate, or called directly (Rup(), RupLeft(),
        /// TieForce(), Axial(), Mlt()) inside the force and capacity formulas.
        /// </summary>
        private readonly global::JalsaLia.BS5950_00.Loads.SupportBeamDesignLoadsShearConnectionsBS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly global::JalsaLia.BS5950_00.DesignCode.TDesignCodeBS m_designCode;
        private readonly DesignParametersBS m_designParameters;
        private readonly CleatAngleBeamDesignInfo m_beamPlate;
        private readonly CleatAngleSupportDesignInfo m_supportPlate;
        private readonly CleatAngleDesignInfo m_cleats;
        private readonly CleatAngleBoltGroupDesignInfo m_beamBolts;
        private readonly CleatAngleBoltGroupDesignInfo m_supportBolts;
        private readonly NotchDesignInfo m_notch;
        private readonly JointType m_jointType;
        private readonly int m_location;
        /// <summary>
        /// Not marked readonly, but it is only assigned in the constructor and only handed to
        /// SupportBeamWarnings when warnings are collected.
        /// </summary>
        private RGeometricLimits m_limits;
        /// <summary>
        /// Neither delegate is called in this class; both are passed to SupportBeamWarnings in
        /// CollectWarnings.
        /// </summary>
        private readonly GetBooleanDelegate m_compatibilityMethod;
        private readonly GetBooleanDelegate m_fitInBeamMethod;

        /// <summary>
        /// Start from the optimization parameters given to the constructor. The row counts are
        /// rewritten by the optimizer setters registered in the two bolt-number steps. The column
        /// counts are never changed here, so the single-line versus double-line choice stays fixed.
        /// </summary>
        private int m_beamBoltsRows;
        private int m_beamBoltsColumns;
        private int m_supportBoltsRows;
        private int m_supportBoltsColumns;
        /// <summary>
        /// Replaced through the setter handed to OptimizePlateSection. Thickness T, root k, radius
        /// r and the legs a and b feed almost every cleat check, so a new section changes most
        /// results.
        /// </summary>
        private Section m_angleSection;

        #endregion

        #region ReportCapacityZone

        /// <summary>
        /// Each Report method pairs a capacity function with a demand function and passes
        /// ReportCapacity a fixed numeric argument and the connection location. Beam-side bolt
        /// shear uses the resultant force on the most loaded bolt from direct shear plus
        /// eccentricity moment.
        /// </summary>
        protected RCapacity ReportSupportedBeamBoltShearCapacity()
        {
            return m_designer.ReportCapacity(GetSupportedBeamBoltShearCapacity, GetBoltResultantForceDueToDirectShearAndMoment, 53, m_location);
        }

        protected RCapacity ReportSupportedBeamCleatPlainShearCapacity()
        {
            // Cleat checks on both sides are compared with m_loads.HalfRup, while the beam web and
            // support bolt group checks below use the full Rup.
            return m_designer.ReportCapacity(GetSupportedBeamCleatPlainShearCapacity, m_loads.HalfRup, 72, m_location);
        }

        protected RCapacity ReportSupportedBeamCleatBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetSupportedBeamCleatBlockShearCapacity, m_loads.HalfRup, 25, m_location);
        }

        protected RCapacity ReportSupportedBeamCleatBearingCapacity()
        {
            // Cleat bearing uses half of the most loaded bolt's resultant, as returned by
            // GetHalfBoltResultantForceDueToDirectShearAndMoment, instead of the full resultant
            // used for beam-web bearing.
            return m_designer.ReportCapacity(GetSupportedBeamCleatBearingCapacity, GetHalfBoltResultantForceDueToDirectShearAndMoment, 0, m_location);
        }

        protected RCapacity ReportSupportedBeamPlainShearCapacity()
        {
            return m_designer.ReportCapacity(GetSupportedBeamPlainShearCapacity, m_loads.Rup, 76, m_location);
        }

        protected RCapacity ReportSupportedBeamBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetSupportedBeamBlockShearCapacity, m_loads.Rup, 28, m_location);
        }

        protected RCapacity ReportSupportedBeamShearAndBendingCapacityAtSecondLineOfBolts()
        {
            // The demand is the moment from Rup at the second bolt column rather than a shear
            // force.
            return m_designer.ReportCapacity(GetSupportedBeamShearAndBendingCapacityAtSecondLineOfBolts, GetSupportedBeamBendingMomentAtSecondLineOfBolts, 87, m_location);
        }

        protected RCapacity ReportSupportedBeamBearingCapacity()
        {
            return m_designer.ReportCapacity(GetSupportedBeamBearingCapacity, GetBoltResultantForceDueToDirectShearAndMoment, 16, m_location);
        }

        protected RCapacity ReportSupportedbeamShearAndBendingCapacityAtNotch()
        {
            return m_designer.ReportCapacity(GetSupportedbeamShearAndBendingCapacityAtNotch, GetSupportedBeamBendingMomentAtNotch, 86, m_location);
        }

        protected RCapacity ReportSupportedBeamLateralTorsionalBuckling()
        {
            // Lateral torsional buckling is checked against m_loads.Mmax. The capacity formula
            // itself receives Mlt() and Axial() from the loads.
            return m_designer.ReportCapacity(GetSupportedBeamLateralTorsionalBuckling, m_loads.Mmax, 92, m_location);
        }

        protected RCapacity ReportSupportingMemberBoltGroupShearCapacity()
        {
            return m_designer.ReportCapacity(GetSupportingMemberBoltGroupShearCapacity, m_loads.Rup, 54, m_location);
        }

        protected RCapacity ReportSupportingMemberCleatPlainShearCapacity()
        {
            return m_designer.ReportCapacity(GetSupportingMemberCleatPlainShearCapacity, m_loads.HalfRup, 75, m_location);
        }

        protected RCapacity ReportSupportingMemberCleatBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetSupportingMemberCleatBlockShearCapacity, m_loads.HalfRup, 27, m_location);
        }

        protected RCapacity ReportSupportingMemberCleatBearingCapacity()
        {
            // Support-side cleat bearing is compared with HalfRup directly, with no bolt-group
            // resultant, because the support-side bolts carry no eccentricity moment in this
            // class.
            return m_designer.ReportCapacity(GetSupportingMemberCleatBearingCapacity, m_loads.HalfRup, 3, m_location);
        }

        protected RCapacity ReportSupportingMemberWebLocalShearCapacityOneSide()
        {
            // The OneSide and BothSides reports share the same capacity and demand functions and
            // differ only in the numeric argument. Whether the opposite connection adds load is
            // decided inside GetSupportingMemberShearForce and GetSupportingMemberBearingForce.
            return m_designer.ReportCapacity(GetSupportingMemberWebLocalShearCapacity, GetSupportingMemberShearForce, 71, m_location);
        }

        protected RCapacity ReportSupportingMemberWebLocalBearingCapacityOneSide()
        {
            return m_designer.ReportCapacity(GetSupportingMemberWebLocalBearingCapacity, GetSupportingMemberBearingForce, 21, m_location);
        }

        protected RCapacity ReportSupportingMemberWebLocalShearCapacityBothSides()
        {
            return m_designer.ReportCapacity(GetSupportingMemberWebLocalShearCapacity, GetSupportingMemberShearForce, 70, m_location);
        }

        protected RCapacity ReportSupportingMemberWebLocalBearingCapacityBothSides()
        {
            return m_designer.ReportCapacity(GetSupportingMemberWebLocalBearingCapacity, GetSupportingMemberBearingForce, 20, m_location);
        }

        protected RCapacity ReportStructuralIntegrityCleatTensionCapacity()
        {
            // Every structural-integrity check is compared with GetAxialForce. That force is the
            // tie force when ConsiderStructuralIntegrity is set, and the ordinary axial load
            // otherwise.
            return m_designer.ReportCapacity(GetStructuralIntegrityCleatTensionCapacity, GetAxialForce, 125, m_location);
        }

        protected RCapacity ReportStructuralIntegritySupportedBeamWebTensionCapacity()
        {
            return m_designer.ReportCapacity(GetStructuralIntegritySupportedBeamWebTensionCapacity, GetAxialForce, 132, m_location);
        }

        protected RCapacity ReportStructuralIntegritySupportedBeamWebBearingCapacity()
        {
            return m_designer.ReportCapacity(GetStructuralIntegritySupportedBeamWebBearingCapacity, GetAxialForce, 22, m_location);
        }

        protected RCapacity ReportStructuralIntegrityBoltTensionCapacityInPresenceOfExtremePrying()
        {
            return m_designer.ReportCapacity(GetStructuralIntegrityBoltTensionCapacityInPresenceOfExtremePrying, GetAxialForce, 142, m_location);
        }

        protected RCapacity ReportStructuralIntegritySupportingColumnWebTyingCapacity()
        {
            return m_designer.ReportCapacity(GetStructuralIntegritySupportingColumnWebTyingCapacity, GetAxialForce, 105, m_location);
        }
        
        #endregion
        #region Plate Material Fy

        private double GetPlateMaterialFy()
        {
	        // Cleat yield strength. It feeds the maximum edge-distance limits of the angle
	        // geometry checks.
	        return m_cleats.Fy;
        }

        private double GetSupportMaterialFy()
        {
	        return m_supportPlate.Fy;
        }

        private double GetBeamMaterialFy()
        {
	        return m_beamPlate.Fy;
        }

        #endregion
        #region MaxRow

	    private int GetMaxBeamBoltRows()
	    {
		    return MathEx.Trunc(GetMaxAngleLengthForBolts() / m_beamBolts.LongitudinalSpacing) + 1;
	    }
	
	    private int GetMaxSupportBoltRows()
	    {
		    return MathEx.Trunc(GetMaxAngleLengthForBolts() / m_supportBolts.LongitudinalSpacing) + 1;
	    }
	
	    private double GetMaxAngleLengthForBolts()
	    {
		    return GetBeamWebEffectiveLength() - (2 * GetMinimumBeamBoltEdgeDistance());
	    }
	
        #endregion
        #region Eff. Length

        private double GetBeamWebEffectiveLength()
        {
	        return m_beamPlate.Depth - m_notch.Dc1 - m_notch.Dc2;
        }

        #endregion
        #region Min. Bolt Spacing

        private double GetMinimumAngleBeamSideBoltsSpacing()
        {
	        return m_designCode.GetMinimumBoltSpacing(m_beamBolts.Diameter, m_beamBolts.Prestressed, m_cleats.BeamSideHoleType, true, m_cleats.BeamSideVertSlot.Tranposed());
        }
	
	    private double GetMinimumBeamSideBoltsSpacing()
	    {
		    return m_designCode.GetMinimumBoltSpacing(m_beamBolts.Diameter, m_beamBolts.Prestressed, m_beamPlate.HoleType, true, m_beamPlate.SlotDirection.Tranposed());
        }

        #endregion
        #region Min. Bolt Edge Dist.

        private double GetMinimumBeamBoltEdgeDistance()
        {
	        // Minimum edge or end distance for the beam bolts. It is the lower bound in
	        // CheckBeamVerticalEdgeDistance.
	        return m_designCode.GetMinimumBoltEdgeEndDistance(m_beamBolts.Diameter, m_beamBolts.Prestressed, m_designParameters.ShearedEdges);
        }

        #endregion 
        #region Bolt group load cells

	    /// <summary>
	    /// Per-bolt vertical share of Rup from direct shear, from the current beam row count. The
	    /// design code also receives whether the bolts form a single column.
	    /// </summary>
	    private double GetBoltVerticalForceDueToDirectShear()
	    {
		    return m_designCode.GetBoltVerticalForceDueToShear(BeamHasSingleLineOfBolts(), m_loads.Rup(), m_beamBoltsRows);
	    }

	    /// <summary>
	    /// For a single bolt column, the moment effect is the outermost bolt force from Rup times
	    /// the distance to the support, over the group's elastic section modulus. For two or more
	    /// columns this returns 0, and the vertical and horizontal components below carry the
	    /// moment instead.
	    /// </summary>
	    private double GetBoltOutermostForceDueToMoment()
	    {
		    double boltForceDueToMoment = 0.0;
		
		    if (!BeamHasSingleLineOfBolts())
			    return boltForceDueToMoment;

		    boltForceDueToMoment = m_designCode.GetBoltOutermostForceDueToMoment(m_loads.Rup(), GetDistanceFromSupportToFirstBoltColumn(), GetBoltElasticSectionModulus());
		
		    return boltForceDueToMoment;
	    }
	
	    private double GetBoltElasticSectionModulus()
	    {
		    // Section modulus of a single bolt column, from the row count and vertical pitch. It
		    // is only used on the single-column path.
		    return m_designCode.GetBoltGroupElasticSectionModulus(m_beamBoltsRows, m_beamBolts.LongitudinalSpacing);
        }
	
	    /// <summary>
	    /// Two-or-more-column path: the moment is split into a vertical component using the group's
	    /// X centre and polar inertia. The method returns 0 for a single column, so the two paths
	    /// never both contribute.
	    /// </summary>
	    private double GetBoltOutermostVerticalForceDueToMoment()
	    {
		    double verticalForce = 0.0;
		
		    if (BeamHasSingleLineOfBolts())
			    return verticalForce;

		    verticalForce = m_designCode.GetBoltOutermostVerticalForceDueToMoment(GetBoltGroupMoment(),
			    m_designCode.GetBoltGroupCentreX(m_beamBoltsRows, m_beamBoltsColumns, m_beamBolts.LongitudinalSpacing, m_beamBolts.TransverseSpacing),
			    m_designCode.GetBoltGroupInertia(m_beamBoltsRows, m_beamBoltsColumns, m_beamBolts.LongitudinalSpacing, m_beamBolts.TransverseSpacing));

		    return verticalForce;
	    }
	
	    /// <summary>
	    /// Horizontal moment component for multi-column groups, using the group's Y centre. A
	    /// single column gives 0.
	    /// </summary>
	    private double GetBoltOutermostHorizontalForceDueToMoment()
	    {
		    double horizontalForce = 0.0;
		
		    if (BeamHasSingleLineOfBolts())
			    return horizontalForce;

		    horizontalForce = m_designCode.GetBoltOutermostHorizontalForceDueToMoment(GetBoltGroupMoment(),
			    m_designCode.GetBoltGroupCentreY(m_beamBoltsRows, m_beamBoltsColumns, m_beamBolts.LongitudinalSpacing, m_beamBolts.TransverseSpacing),
			    m_designCode.GetBoltGroupInertia(m_beamBoltsRows, m_beamBoltsColumns, m_beamBolts.LongitudinalSpacing, m_beamBolts.TransverseSpacing));

		    return horizontalForce;
	    }

	    /// <summary>
	    /// Eccentric moment on the beam-side bolt group, built from Rup, the distance from the
	    /// support to the first bolt column and the group's X centre. Rows, columns and both
	    /// spacings all come from the current optimizer state.
	    /// </summary>
	    private double GetBoltGroupMoment()
	    {
		    return m_designCode.GetBoltGroupMoment(m_loads.Rup(), GetDistanceFromSupportToFirstBoltColumn(), 
			    m_designCode.GetBoltGroupCentreX(m_beamBoltsRows, m_beamBoltsColumns, m_beamBolts.LongitudinalSpacing, m_beamBolts.TransverseSpacing));
	    }

	    /// <summary>
	    /// A single line means exactly one bolt column. Many checks switch formulas on this flag:
	    /// force distribution, block shear width, net length and the second-line check.
	    /// </summary>
	    private bool BeamHasSingleLineOfBolts()
	    {
		    return BeamBoltsColumns == 1;
	    }

	    private bool SupportHasOppositeConnectionOnWeb()
	    {
		    return m_designParameters.HasOppositeConnectionOnWeb;
	    }

        #endregion 
        #region Net Length

	    /// <summary>
	    /// Effective net length of the beam web for the integrity tension check. The hole size
	    /// comes from the beam's hole type and slot direction, with the 'false' flag where the
	    /// vertical-direction calls elsewhere pass 'true'.
	    /// </summary>
	    private double GetSupportedBeamWebEffectiveNetLength()
	    {
		    return m_designCode.GetSupportedBeamWebNetTensionCapacityEffectiveNetLength(BeamHasSingleLineOfBolts(), m_beamBoltsRows,
			    GetDistanceFromSupportedBeamFaceToFirstBoltColumn(), GetDistanceFromFirstBoltToTopSupportedBeamEdge(),
			    m_beamBolts.LongitudinalSpacing, m_beamBolts.TransverseSpacing, 
			    m_designCode.GetHoleDimension(m_beamBolts.Diameter, m_beamBolts.Prestressed, m_beamPlate.HoleType, false, m_beamPlate.SlotDirection));
	    }
	
	    /// <summary>
	    /// Smaller of the beam-web plain and block shear capacities, used in the shear and bending
	    /// interaction at the second bolt line. Both capacities must return a value, because .Value
	    /// on a null double? throws InvalidOperationException.
	    /// </summary>
	    private double GetMinimumSupportedBeamShearCapacity()
	    {
		    return Math.Min(GetSupportedBeamPlainShearCapacity().Value, GetSupportedBeamBlockShearCapacity().Value);
	    }

	    /// <summary>
	    /// Lateral torsional buckling is checked only for a beam coped on exactly one flange and
	    /// only when no restraint flag is set. A double-coped or uncoped beam never reaches the
	    /// buckling check or the cope ratio checks.
	    /// </summary>
	    private bool IsBeamLateralTorsionalBucklingApplicable()
	    {
		    return GetBeamOneFlangeCoped() && !m_designParameters.HasCLTRestraint;
	    }
	
	    /// <summary>
	    /// A top cope counts only when both its depth Dc1 and its length c1 exceed MathEx.ZERO. A
	    /// depth without a length does not count.
	    /// </summary>
	    private bool GetHasTopFlangeCoped()
	    {
		    if (m_notch.Dc1 > MathEx.ZERO)
			    return m_notch.c1 > MathEx.ZERO;
		
		    return false;
	    }

	    private bool GetHasBottomFlangeCoped()
	    {
		    if (m_notch.Dc2 > MathEx.ZERO)
			    return m_notch.c2 > MathEx.ZERO;
		
		    return false;
	    }
	
	    /// <summary>
	    /// Exclusive or: true for a top-only or bottom-only cope, false when both or neither flange
	    /// is coped.
	    /// </summary>
	    private bool GetBeamOneFlangeCoped()
	    {
		    return GetHasTopFlangeCoped() ^ GetHasBottomFlangeCoped();
	    }

        #endregion 
        #region Min/Max

	    /// <summary>
	    /// The angle must be long enough for whichever side needs more. For example, three beam
	    /// rows at 70 with end distance 35 give 2*70+70 = 210, and three support rows at 70 with
	    /// end distance 40 give 140+80 = 220, so the length is 220.
	    /// </summary>
	    private double GetAngleLength()
	    {
		    double beamAngleLength = (BeamBoltsRows - 1) * m_beamBolts.LongitudinalSpacing + 2 * m_cleats.BeamSideLeV;
		    double supportAngleLength = (SupportBoltsRows - 1) * m_supportBolts.LongitudinalSpacing + 2 * m_cleats.SupportSideLeV;
		
		    return Math.Max(beamAngleLength, supportAngleLength);
	    }

	    /// <summary>
	    /// Each geometry check is built as value, minimum, maximum. Angle-side limits use the angle
	    /// thickness T and cleat Fy, beam-side limits use the beam web tw and beam Fy, and
	    /// support-side limits use the support web Tw. A null bound means that side is not checked.
	    /// </summary>
	    private SmallDimensionCheckConstrains CheckAngleBeamVerticalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(
				m_beamBolts.LongitudinalSpacing,
				m_designCode.GetMinimumBoltSpacing(m_beamBolts.Diameter, m_beamBolts.Prestressed, m_cleats.BeamSideHoleType, true, m_cleats.BeamSideVertSlot),
				m_designCode.GetMaximunBoltSpacing(m_angleSection.T, m_designParameters.IsCorrosionExposed));
        }

	    private SmallDimensionCheckConstrains CheckAngleBeamVerticalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
                m_cleats.BeamSideLeV,
                m_designCode.GetMinimumBoltEdgeEndDistance(m_beamBolts.Diameter, m_beamBolts.Prestressed, m_designParameters.ShearedEdges),
                m_designCode.GetMaximumBoltEdgeEndDistance(m_angleSection.T, GetPlateMaterialFy(), m_designParameters.IsCorrosionExposed));
	    }

	    /// <summary>
	    /// The last flag is false here and true in the vertical spacing check. The same hole type
	    /// and slot argument then yield the transverse minimum spacing.
	    /// </summary>
	    private SmallDimensionCheckConstrains CheckAngleBeamHorizontalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(
				m_beamBolts.TransverseSpacing,
				m_designCode.GetMinimumBoltSpacing(m_beamBolts.Diameter, m_beamBolts.Prestressed, m_cleats.BeamSideHoleType, false, m_cleats.BeamSideVertSlot),
				m_designCode.GetMaximunBoltSpacing(m_angleSection.T, m_designParameters.IsCorrosionExposed));
	    }

	    private SmallDimensionCheckConstrains CheckAngleBeamHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
                m_cleats.BeamSideLeH,
                m_designCode.GetMinimumBoltEdgeEndDistance(m_beamBolts.Diameter, m_beamBolts.Prestressed, m_designParameters.ShearedEdges),
                m_designCode.GetMaximumBoltEdgeEndDistance(m_angleSection.T, GetPlateMaterialFy(), m_designParameters.IsCorrosionExposed));
	    }

	    private SmallDimensionCheckConstrains CheckAngleSupportVerticalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(
				m_supportBolts.LongitudinalSpacing,
				m_designCode.GetMinimumBoltSpacing(m_supportBolts.Diameter, m_supportBolts.Prestressed, m_cleats.SupportSideHoleType, true, m_cleats.SupportSideVertSlot),
				m_designCode.GetMaximunBoltSpacing(m_angleSection.T, m_designParameters.IsCorrosionExposed));
	    }

	    private SmallDimensionCheckConstrains CheckAngleSupportVerticalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
                m_cleats.SupportSideLeV,
                m_designCode.GetMinimumBoltEdgeEndDistance(m_supportBolts.Diameter, m_supportBolts.Prestressed, m_designParameters.ShearedEdges),
                m_designCode.GetMaximumBoltEdgeEndDistance(m_angleSection.T, GetPlateMaterialFy(), m_designParameters.IsCorrosionExposed));
	    }

	    private SmallDimensionCheckConstrains CheckAngleSupportHorizontalEdgeDistance()
        {
            return  new SmallDimensionCheckConstrains(
                m_cleats.SupportSideLeH,
                m_designCode.GetMinimumBoltEdgeEndDistance(m_supportBolts.Diameter, m_supportBolts.Prestressed, m_designParameters.ShearedEdges),
                m_designCode.GetMaximumBoltEdgeEndDistance(m_angleSection.T, GetPlateMaterialFy(), m_designParameters.IsCorrosionExposed));
	    }

	    private SmallDimensionCheckConstrains CheckSupportVerticalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(
				m_supportBolts.LongitudinalSpacing,
				m_designCode.GetMinimumBoltSpacing(m_supportBolts.Diameter, m_supportBolts.Prestressed, m_cleats.SupportSideHoleType, true, m_cleats.SupportSideVertSlot),
				m_designCode.GetMaximunBoltSpacing(m_supportPlate.Tw, m_designParameters.IsCorrosionExposed));
        }

	    /// <summary>
	    /// The measured value is the distance between the two support-side bolt lines across both
	    /// angles. The minimum depends on the beam web thickness that separates the angles, and the
	    /// maximum comes from the design code alone.
	    /// </summary>
	    private SmallDimensionCheckConstrains CheckSupportHorizontalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(
				GetSupportBoltsSeparation(),
				m_designCode.GetMinimumDistanceBetweenBoltCrossCentersDoubleAngle(m_beamPlate.tw),
				m_designCode.GetMaximumDistanceBetweenBoltCrossCenters());
	    }

	    private SmallDimensionCheckConstrains CheckSupportHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
				m_supportPlate.LeH,
				m_designCode.GetMinimumBoltEdgeEndDistance(m_supportBolts.Diameter, m_supportBolts.Prestressed, m_designParameters.ShearedEdges),
				m_designCode.GetMaximumBoltEdgeEndDistance(m_supportPlate.Tw, GetSupportMaterialFy(), m_designParameters.IsCorrosionExposed));
	    }

	    private SmallDimensionCheckConstrains CheckBeamVerticalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(
				m_beamBolts.LongitudinalSpacing,
				m_designCode.GetMinimumBoltSpacing(m_beamBolts.Diameter, m_beamBolts.Prestressed, m_beamPlate.HoleType, true, m_beamPlate.SlotDirection),
				m_designCode.GetMaximunBoltSpacing(m_beamPlate.tw, m_designParameters.IsCorrosionExposed));
	    }

	    private SmallDimensionCheckConstrains CheckBeamVerticalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
                m_beamPlate.LeV,
                GetMinimumBeamBoltEdgeDistance(),
                m_designCode.GetMaximumBoltEdgeEndDistance(m_beamPlate.tw, GetBeamMaterialFy(), m_designParameters.IsCorrosionExposed));
	    }

	    private SmallDimensionCheckConstrains CheckBeamHorizontalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(
				m_beamBolts.TransverseSpacing,
				m_designCode.GetMinimumBoltSpacing(m_beamBolts.Diameter, m_beamBolts.Prestressed, m_beamPlate.HoleType, false, m_beamPlate.SlotDirection),
				m_designCode.GetMaximunBoltSpacing(m_beamPlate.tw, m_designParameters.IsCorrosionExposed));
	    }

	    private SmallDimensionCheckConstrains CheckBeamHorizontalEdgeDistance()
	    {
		    return new SmallDimensionCheckConstrains(
			    m_beamPlate.LeH,
			    m_designCode.GetMinimumBoltEdgeEndDistance(m_beamBolts.Diameter, m_beamBolts.Prestressed, m_designParameters.ShearedEdges),
			    m_designCode.GetMaximumBoltEdgeEndDistance(m_beamPlate.tw, GetBeamMaterialFy(), m_designParameters.IsCorrosionExposed));
        }

	    /// <summary>
	    /// Minimum angle length depends only on beam depth. The maximum also accounts for the top
	    /// edge distance, the beam k dimension, both cope depths and the connector position.
	    /// </summary>
	    private SmallDimensionCheckConstrains CheckAngleLength()
	    {
            return new SmallDimensionCheckConstrains(
				GetAngleLength(),
				m_designCode.GetMinimumConnectorLengthOnBeam(m_beamPlate.Depth),
				m_designCode.GetMaximumConnectorLengthOnBeam(m_beamPlate.Depth, m_cleats.TopEdgeDistanceForTopConnectionPosition, m_beamPlate.k, m_notch.Dc1, m_notch.Dc2, m_cleats.ConnectorPosition));
	    }

	    /// <summary>
	    /// Minimum bottom cope depth is nonzero only for beam-to-girder joints. The maximum depth
	    /// drops to the double-coped limit when both flanges are coped.
	    /// </summary>
	    private SmallDimensionCheckConstrains CheckBeamBottomCopeDepth()
        {
            return new SmallDimensionCheckConstrains(
                m_notch.Dc2,
                GetMinimumBottomCopeDepth(),
                m_designCode.GetMaximumNotchDepth(m_beamPlate.Depth, GetBeamHasDoubleCoped()));
        }

	    private SmallDimensionCheckConstrains CheckBeamBottomCopeLength()
        {
            // Cope lengths have no minimum, only a maximum from beam Fy, depth and web thickness.
            return new SmallDimensionCheckConstrains(
                m_notch.c2,
                null,
                m_designCode.GetMaximumNotchLength(m_beamPlate.Fy, m_beamPlate.Depth, m_beamPlate.tw));
        }

	    private SmallDimensionCheckConstrains CheckBeamTopCopeDepth()
        {
            return new SmallDimensionCheckConstrains(
                m_notch.Dc1,
                GetMinimumTopCopeDepth(),
                m_designCode.GetMaximumNotchDepth(m_beamPlate.Depth, GetBeamHasDoubleCoped()));
        }

	    private SmallDimensionCheckConstrains CheckBeamTopCopeLength()
        {
            return new SmallDimensionCheckConstrains(
                m_notch.c1,
                null,
                m_designCode.GetMaximumNotchLength(m_beamPlate.Fy, m_beamPlate.Depth, m_beamPlate.tw));
        }
	
	    private SmallDimensionCheckConstrains CheckCopeLengthToSpanLength()
        {
            // Compares cope length over member length with a code limit. The reports call this
            // only when exactly one flange is coped, so the single cope length is then nonzero.
            return new SmallDimensionCheckConstrains(
				m_designCode.GetCopeLengthToSpanLengthRatio(GetBeamSingleCopeLength(), m_designParameters.MemberLength1),
				null, 
				m_designCode.GetCopeLengthToSpanLengthLimit());
	    }

	    /// <summary>
	    /// Returns the cope length of a singly coped beam. When both or neither flange is coped it
	    /// returns 0, and the trailing return 0 is not reached.
	    /// </summary>
	    private double GetBeamSingleCopeLength()
	    {
		    if (!GetBeamOneFlangeCoped())
			    return 0.0;
		
		    if (GetHasTopFlangeCoped())
			    return m_notch.c1;
		
		    if (GetHasBottomFlangeCoped())
			    return m_notch.c2;
		
		    return 0.0;
	    }
	
	    private SmallDimensionCheckConstrains CheckCopeDepthToBeamDepth()
	    {
            return new SmallDimensionCheckConstrains(
				m_designCode.GetCopeDepthToBeamDepthRatio(GetBeamSingleCopeDepth(), m_beamPlate.Depth),
				null,
				m_designCode.GetCopeDepthToBeamDepthLimit());
	    }

	    private double GetBeamSingleCopeDepth()
	    {
		    if (!GetBeamOneFlangeCoped())
			    return 0.0;
		
		    if (GetHasTopFlangeCoped())
			    return m_notch.Dc1;
		
		    if (GetHasBottomFlangeCoped())
			    return m_notch.Dc2;
		
		    return 0.0;
	    }
	
	    /// <summary>
	    /// At least two beam-side rows are required. The null maximum leaves the upper bound to the
	    /// angle length check.
	    /// </summary>
	    private IntegerCheckConstrains CheckMinumumBeamBoltRows()
	    {
            return new IntegerCheckConstrains(
				m_beamBoltsRows, 
				2, 
				null);
	    }
	
	    private IntegerCheckConstrains CheckMinumumSupportBoltRows()
	    {
            return new IntegerCheckConstrains(
				m_supportBoltsRows,
				2, 
				null);
	    }

	    private double GetMinimumCopeDepth()
	    {
		    // The flange zone the cope must clear: beam flange thickness, beam k minus tf (the
		    // part of the root below the flange) and the supporting member's flange thickness and
		    // root radius.
		    return m_designCode.GetMinimumNotchDepth(m_beamPlate.tf, m_beamPlate.k - m_beamPlate.tf, m_supportPlate.Tf, m_supportPlate.R);
	    }
	
	    private double GetMinimumTopCopeDepth()
	    {
		    // For a beam-to-girder joint the top cope must clear the girder flange zone plus any
		    // offset of the beam top below the girder top. For other joints it returns 0, which
		    // means no minimum.
		    if (m_jointType == JointType.BeamToGirder)
			    return GetMinimumCopeDepth() + m_cleats.DistanceTopGirder;
		
		    return 0.0;
	    }

	    private double GetMinimumBottomCopeDepth()
	    {
		    // The depth by which the beam extends below the girder flange zone. For example, beam
		    // depth 500, girder depth 450, offset 20 and minimum cope 30 give 500 - (450+20-30) =
		    // 60. A deeper girder gives a negative value, so any cope depth passes.
		    if (m_jointType == JointType.BeamToGirder)
			    return m_beamPlate.Depth - (m_supportPlate.Depth + m_cleats.DistanceTopGirder - GetMinimumCopeDepth());
		
		    return 0.0;
	    }
        
        #endregion
        #region CollectWarnings

	    private void CollectWarningsSupportSide()
	    {
	    }

        #endregion
        #region Optimization Steps

        private void InitializeOptimization()
        {
        }

        private void FinalizeOptimization()
        {
            
        }
	
	    private void OptimizeAngleSection()
        {
		    // Angle-section step. It gathers cleat bearing, plain and block shear on both sides
		    // plus beam web bearing, adds the integrity web tension check only when integrity is
		    // considered, and adds two geometry checks. The optimizer receives a getter and a
		    // setter over m_angleSection.
		    CapacityInfo optimizationStep = new CapacityInfo();
		    optimizationStep.Reset();
		    optimizationStep.AddCapacity(ReportSupportedBeamCleatBearingCapacity);
            optimizationStep.AddCapacity(ReportSupportedBeamCleatPlainShearCapacity);
            optimizationStep.AddCapacity(ReportSupportedBeamCleatBlockShearCapacity);
		    optimizationStep.AddCapacity(ReportSupportingMemberCleatBearingCapacity);
            optimizationStep.AddCapacity(ReportSupportingMemberCleatPlainShearCapacity);
            optimizationStep.AddCapacity(ReportSupportingMemberCleatBlockShearCapacity);
            optimizationStep.AddCapacity(ReportSupportedBeamBearingCapacity);
            if (m_designParameters.ConsiderStructuralIntegrity)
                optimizationStep.AddCapacity(ReportStructuralIntegritySupportedBeamWebTensionCapacity);
            optimizationStep.AddCheck(CheckSupportHorizontalBoltSpacing);
            optimizationStep.AddCheck(CheckBeamHorizontalEdgeDistance);
 		
            m_optimizer.OptimizePlateSection(null,
                     delegate() { return m_angleSection; },
                     delegate(Section value) { m_angleSection = value; },
                     optimizationStep);
        }

	    /// <summary>
	    /// Example: a beam-side leg of 90 with LeH 30, one column and setback 10 gives 90-(30+0+10)
	    /// = 50. With two columns at 60 spacing the raw result is -10, and the clamp returns 0.
	    /// </summary>
	    private double GetBeamHorizontalEdgeDistance()
	    {
		    // The distance from the last bolt column to the beam end, limited to zero at the
		    // bottom. It is the beam-side angle leg, less the end distance, the column spread and the
		    // setback.
		    return Math.Max(GetAngleBeamb() - (m_cleats.BeamSideLeH + (m_beamBoltsColumns - 1) * m_beamBolts.TransverseSpacing + m_beamPlate.SetBack), 0.0);
	    }
	
	    private void OptimizeAngleBeamBoltsNumber()
	    {
		    // Beam bolt-row step. Besides the bolt, cleat-bearing, web-bearing and block-shear
		    // capacities, it enforces the angle length limit and the two-row minimum while the
		    // optimizer varies m_beamBoltsRows.
		    CapacityInfo optimizationStep = new CapacityInfo();
		    optimizationStep.Reset();
		    optimizationStep.AddCapacity(ReportSupportedBeamBoltShearCapacity);
		    optimizationStep.AddCapacity(ReportSupportedBeamCleatBearingCapacity);
		    optimizationStep.AddCapacity(ReportSupportedBeamBearingCapacity);
		    optimizationStep.AddCapacity(ReportSupportedBeamBlockShearCapacity);
		    // The second-line interaction is added only for two or more columns, and only when the
		    // longer cope runs past the horizontal edge distance plus one column spacing.
		    // ReportBeamSideCapacities repeats this exact condition so the report matches what was
		    // optimized.
		    if (!BeamHasSingleLineOfBolts())
		        if (Math.Max(m_notch.c1, m_notch.c2) > (GetBeamHorizontalEdgeDistance() + m_beamBolts.TransverseSpacing))
				    optimizationStep.AddCapacity(ReportSupportedBeamShearAndBendingCapacityAtSecondLineOfBolts);
            if (m_designParameters.ConsiderStructuralIntegrity)
                optimizationStep.AddCapacity(ReportStructuralIntegritySupportedBeamWebBearingCapacity);
		    optimizationStep.AddCheck(CheckAngleLength);
		    optimizationStep.AddCheckInteger(CheckMinumumBeamBoltRows);
 		
		    // The optimizer gets a getter, a setter and a condition on the current row count,
		    // together with the collected capacities and checks.
		    m_optimizer.OptimizeNRowBolts(null,
			    delegate () { return m_beamBoltsRows; },
			    delegate (int value) { m_beamBoltsRows = value; },
			    delegate ()
			    {
				    // Zero or one row is rejected and exactly two rows is always accepted. Above
				    // two rows, the count is accepted only while the angle length stays strictly
				    // below its maximum; a null maximum makes the lifted '<' comparison false.
				    if (m_beamBoltsRows <= 1)
					    return false;
				
				    if (m_beamBoltsRows == 2)
					    return true;
				    
				    // GetAngleLength uses the larger of the beam-side and support-side lengths, so
				    // a long support-side group can also stop the beam rows from growing.
				    double angleLength = CheckAngleLengthWithoutUserLength().Value;
				    double? maxAngleLength = CheckAngleLengthWithoutUserLength().MaxValue;
				    return angleLength < maxAngleLength;
			    },
			    optimizationStep);
        }

	    private void OptimizeAngleSupportBoltsNumber()
	    {
		    // Support bolt-row step. Its checks depend on the support row count: bolt group shear,
		    // web local shear and bearing, and, when integrity is considered, cleat tension, bolt
		    // tension under prying and column web tying.
		    CapacityInfo optimizationStep = new CapacityInfo();
		    optimizationStep.Reset();
		    optimizationStep.AddCapacity(ReportSupportingMemberBoltGroupShearCapacity);
		    // Web checks are chosen by m_designParameters.HasOppositeConnection. The report
		    // instead chooses them with HasOppositeConnectionOnWeb and the joint type.
		    if (!m_designParameters.HasOppositeConnection)
		    {
			    optimizationStep.AddCapacity(ReportSupportingMemberWebLocalShearCapacityOneSide);
			    optimizationStep.AddCapacity(ReportSupportingMemberWebLocalBearingCapacityOneSide);
		    }
		    else
		    {
			    optimizationStep.AddCapacity(ReportSupportingMemberWebLocalShearCapacityBothSides);
			    optimizationStep.AddCapacity(ReportSupportingMemberWebLocalBearingCapacityBothSides);
		    }
            if (m_designParameters.ConsiderStructuralIntegrity)
            {
                optimizationStep.AddCapacity(ReportStructuralIntegrityCleatTensionCapacity);
                optimizationStep.AddCapacity(ReportStructuralIntegrityBoltTensionCapacityInPresenceOfExtremePrying);

                optimizationStep.AddCapacity(ReportStructuralIntegritySupportingColumnWebTyingCapacity);
            }
		    optimizationStep.AddCheck(CheckAngleLength);
		    optimizationStep.AddCheckInteger(CheckMinumumSupportBoltRows);
 		
		    m_optimizer.OptimizeNRowBolts(null,
			    delegate () { return m_supportBoltsRows; },
			    delegate (int value) { m_supportBoltsRows = value; },
			    delegate ()
			    {
				    // Same acceptance rule as the beam-side step, applied to m_supportBoltsRows
				    // against the shared angle length limit.
				    if (m_supportBoltsRows <= 1)
					    return false;
				
				    if (m_supportBoltsRows == 2)
					    return true;
				    
				    double angleLength = CheckAngleLengthWithoutUserLength().Value;
				    double? maxAngleLength = CheckAngleLengthWithoutUserLength().MaxValue;
				    return angleLength < maxAngleLength;
			    },
			    optimizationStep);
        }

	    private SmallDimensionCheckConstrains CheckDistanceFromSupportToFirstBoltColumn()
        {
            return new SmallDimensionCheckConstrains(
                GetDistanceFromSupportToFirstBoltColumn(),
                m_angleSection.T + m_beamBolts.Diameter,
                0.0);
        }

	    private SmallDimensionCheckConstrains CheckAngleLengthWithoutUserLength()
	    {
		    // Returns exactly the CheckAngleLength result, including its maximum.
		    return CheckAngleLength();
	    }
	
        #endregion
        #region Optimized Values

	    private double GetAngleSupportWidth()
	    {
		    return (m_supportBoltsColumns - 1) * m_supportBolts.TransverseSpacing + 2 * m_cleats.SupportSideLeH;
	    }

	    /// <summary>
	    /// Measures the room left on the support-side leg beyond the last bolt column and the angle
	    /// root k, and compares it with half the bolt's width across corners. For example, leg 90,
	    /// LeH 30, one column and k 15 leave 45.
	    /// </summary>
	    private int? CheckAngleSupportBoltsTransversalPosition()
	    {
		    double angleWithoutOneSide = GetAngleBeamb() - m_cleats.SupportSideLeH - m_supportBolts.TransverseSpacing * (m_supportBoltsColumns - 1) - m_angleSection.k;
		    double halfWidthAcrossCorner = m_supportBolts.WidthAcrossCorners / 2;

		    // Returns null when the remaining room is greater, and otherwise the fixed value that
		    // CollectWarnings passes to AddWarning.
		    if (MathEx.IsGreaterThan(angleWithoutOneSide, halfWidthAcrossCorner))
			    return null;
		
		    return 22;
	    }

	    private double GetBeamDesignStrength()
	    {
		    // Design strength from beam Fy and the beam's thickest element. The beam plain and
		    // block shear checks use it.
		    return m_designCode.GetDesignStrength(m_beamPlate.Fy, m_beamPlate.ThickestElement);
	    }
	
	    /// <summary>
	    /// Picks which leg of the angle lies on the beam, from AngleShortSideOnBeam.
	    /// GetAngleSupportb returns the other leg, so the two never return the same leg.
	    /// </summary>
	    private double GetAngleBeamb()
	    {
		    if (m_cleats.AngleShortSideOnBeam)
			    return m_angleSection.b;
		
		    return m_angleSection.a;
	    }

	    private double GetAngleSupportb()
	    {
		    if (m_cleats.AngleShortSideOnBeam)
			    return m_angleSection.a;
		
		    return m_angleSection.b;
	    }

	    private double GetBeamLengthOverSupport()
	    {
		    return m_beamPlate.Depth / MathEx.CosDeg(m_beamPlate.SlopeAngle);
	    }
	
	    private double GetSupportBoltsSeparation()
	    {
		    // Bolt-line separation across the beam web: twice the distance from the web centre
		    // line to one bolt line. For example, leg 90, tw 8 and LeH 35 give 2*(90+4-35) = 118.
		    return 2 * (GetAngleSupportb() + m_beamPlate.tw / 2 - m_cleats.SupportSideLeH);
	    }
	
	    private double GetSupportDesignStrength()
	    {
		    return m_designCode.GetDesignStrength(m_supportPlate.Fy, m_supportPlate.ThickestElement);
	    }
	
	    /// <summary>
	    /// Thickness of the support part the bolts pass through: the section's T for an L-shaped
	    /// support, the web Tw for column-web and girder joints, and the flange Tf for
	    /// column-flange joints. Any other joint type falls through to 0.
	    /// </summary>
	    private double GetSupportConnectedThickness()
	    {
		    switch(m_supportPlate.Shape)
		    {
		    case SectionShapes.L:
			    return m_supportPlate.T;
		    default:
			    switch(m_jointType)
			    {
			    case JointType.BeamToColumnWeb:
				    return m_supportPlate.Tw;
			    case JointType.BeamToGirder:
				    return m_supportPlate.Tw;
			    case JointType.BeamToColumnFlange:
				    return m_supportPlate.Tf;
			    default:
				    break;
			    }
			    break;
		    }
		
		    return 0.0;
        }
	
	    private bool GetBeamHasDoubleCoped()
	    {
		    return GetHasTopFlangeCoped() && GetHasBottomFlangeCoped();
	    }
	
	    /// <summary>
	    /// Lever arm from the support side to the bolt column nearest it. For example, leg 90 and
	    /// LeH 30 give 60 with one column, and with a second column at spacing 50 the result is 10.
	    /// </summary>
	    protected double GetDistanceFromSupportToFirstBoltColumn()
	    {
		    if (BeamHasSingleLineOfBolts())	// beamBoltColumns == 1
			    return GetAngleBeamb() - m_cleats.BeamSideLeH;
		
		    return GetAngleBeamb() - m_cleats.BeamSideLeH - m_beamBolts.TransverseSpacing;
	    }
	
	    protected double GetDistanceFromSupportedBeamFaceToFirstBoltColumn()
	    {
		    // Subtracting the setback moves the reference from the support to the end face of the
		    // supported beam.
		    return GetDistanceFromSupportToFirstBoltColumn() - m_beamPlate.SetBack;
	    }
	
	    protected double GetDistanceFromLastBoltToBottomSupportedBeamEdge()
	    {
		    // What remains of the beam depth below the last bolt row. For example, depth 400, top
		    // cope 30, no bottom cope, top distance 55 and three rows at 70 give 400-30-0-55-140 =
		    // 175.
		    return m_beamPlate.Depth - m_notch.Dc1 - m_notch.Dc2 - GetDistanceFromFirstBoltToTopSupportedBeamEdge() - (m_beamBoltsRows - 1) * m_beamBolts.LongitudinalSpacing;
	    }
	
	    protected double GetDistanceFromLastBoltToBottomSupportingBeamEdge()
	    {
		    // Only a girder support has a bottom edge near the bolts. Other joint types return 0.
		    if (m_jointType == JointType.BeamToGirder)
			    return m_supportPlate.Depth - GetDistanceFromFirstBoltToTopSupportingBeamEdge() - (m_supportBoltsRows - 1) * m_supportBolts.LongitudinalSpacing;
		
		    return 0.0;
	    }

        protected double GetDistanceFromFirstBoltToTopSupportingBeamEdge()
	    {
		    double distance;
		
		    // For a girder, the top distance adds the beam's top cope and its offset below the
		    // girder top. At a column end it equals the beam-side distance. Otherwise the distance
		    // is MathEx.INFINITE, which means no top edge is near.
		    if (m_jointType == JointType.BeamToGirder)
			    distance = GetDistanceFromFirstBoltToTopSupportedBeamEdge() + m_notch.Dc1 + m_cleats.DistanceTopGirder;
		    else if (m_designParameters.IsColumnEnd)
			    distance = GetDistanceFromFirstBoltToTopSupportedBeamEdge();
		    else
			    distance = MathEx.INFINITE;
		
		    return distance;
	    }
	
	    protected double GetDistanceFromFirstBoltToTopSupportedBeamEdge()
	    {
		    // Example: top edge distance 50, vertical edge distance 35 and top cope depth 30 give
		    // 50+35-30 = 55.
		    return m_cleats.TopEdgeDistanceForTopConnectionPosition + m_cleats.BeamSideLeV - m_notch.Dc1;
	    }
	
        #endregion
        #region Reports

        private void ReportGeometryConnector()
		{
			// Each report section opens a paragraph with ReportBegin and closes it with ReportEnd
			// in a finally block, so the paragraph is closed even when a check or capacity throws.
			m_designer.ReportBegin (EParagraphType.GeometryCheck, LanguageReport.Angle);
			try
			{
				m_designer.ReportCheck(LanguageReport.Length, CheckAngleLength, DataType.Length);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

        private void ReportGeometryConnectorBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageReport.AngleSide, LanguageReport.BeamSide(m_location)));
            try
            {
                m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckAngleBeamVerticalBoltSpacing, DataType.Length);
				// The horizontal spacing check only applies with two or more bolt columns. The
				// edge-distance checks always run.
				if (!BeamHasSingleLineOfBolts())
					m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckAngleBeamHorizontalBoltSpacing, DataType.Length);				
                m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckAngleBeamVerticalEdgeDistance, DataType.Length);
                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckAngleBeamHorizontalEdgeDistance, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorSupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageReport.AngleSide, LanguageReport.SupportSide(m_location)));
            try
            {
                m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckAngleSupportVerticalBoltSpacing, DataType.Length);
                m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckAngleSupportVerticalEdgeDistance, DataType.Length);
                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckAngleSupportHorizontalEdgeDistance, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BeamSide(m_location));
            try
            {
			    // The four cope checks are reported together when either flange is coped, so an
			    // uncoped bottom is still listed beside a coped top.
			    if (GetBeamHasCoped())
			    {
				    m_designer.ReportCheck(LanguageReport.TopCopeDepth, CheckBeamTopCopeDepth, DataType.Length);
				    m_designer.ReportCheck(LanguageReport.TopCopeLength, CheckBeamTopCopeLength, DataType.Length);
				    m_designer.ReportCheck(LanguageReport.BottomCopeDepth, CheckBeamBottomCopeDepth, DataType.Length);
				    m_designer.ReportCheck(LanguageReport.BottomCopeLength, CheckBeamBottomCopeLength, DataType.Length);
			    }
                m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckBeamVerticalBoltSpacing, DataType.Length);
			    if (!BeamHasSingleLineOfBolts())
                    m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckBeamHorizontalBoltSpacing, DataType.Length);
			    // The beam vertical edge distance is only checked for a coped beam.
			    if (GetBeamHasCoped())
				    m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckBeamVerticalEdgeDistance, DataType.Length);
                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckBeamHorizontalEdgeDistance, DataType.Length);

			    // The cope ratio checks follow the same condition as the lateral torsional
			    // buckling capacity, exactly one coped flange and no restraint.
			    if (IsBeamLateralTorsionalBucklingApplicable())
			    {
					m_designer.ReportCheck(LanguageReport.CopeLengthToSpanLengthRatio, CheckCopeLengthToSpanLength, DataType.Ratio);
					m_designer.ReportCheck(LanguageReport.CopeDepthToBeamDepthRatio, CheckCopeDepthToBeamDepth, DataType.Ratio);
			    }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        
        private bool GetBeamHasCoped()
	    {
		    return GetHasTopFlangeCoped() || GetHasBottomFlangeCoped();
	    }

	    private void ReportGeometrySupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.SupportSide(m_location));
            try
            {
                m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckSupportVerticalBoltSpacing, DataType.Length);
                m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckSupportHorizontalBoltSpacing, DataType.Length);
					// The support horizontal edge distance is reported only for
					// beam-to-column-flange joints.
					if (m_jointType == JointType.BeamToColumnFlange)
				        m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckSupportHorizontalEdgeDistance, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportConnectorBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.AngleBeamSide);
            try
            {
                ReportSupportedBeamBoltShearCapacity();
                ReportSupportedBeamCleatPlainShearCapacity();
                ReportSupportedBeamCleatBlockShearCapacity();
                ReportSupportedBeamCleatBearingCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBeamSideCapacities()
        {
		    m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Beam);
            try
            {
                ReportSupportedBeamPlainShearCapacity();
                ReportSupportedBeamBlockShearCapacity();
			    // This is the same condition used when the check was added to the beam bolt-row
			    // optimization step.
			    if (!BeamHasSingleLineOfBolts())
				    if (Math.Max(m_notch.c1, m_notch.c2) > (GetBeamHorizontalEdgeDistance() + m_beamBolts.TransverseSpacing))
						ReportSupportedBeamShearAndBendingCapacityAtSecondLineOfBolts();
                ReportSupportedBeamBearingCapacity();
			    if (GetBeamHasCoped())
				    ReportSupportedbeamShearAndBendingCapacityAtNotch();
			    if (IsBeamLateralTorsionalBucklingApplicable())
				    ReportSupportedBeamLateralTorsionalBuckling();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportConnectorSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.AngleSupportSide);
            try
            {
                ReportSupportingMemberBoltGroupShearCapacity();
                ReportSupportingMemberCleatPlainShearCapacity();
                ReportSupportingMemberCleatBlockShearCapacity();
                ReportSupportingMemberCleatBearingCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        
        private void ReportSupportSideCapacities()
        {
		    m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Support);
            try
            {
			    // An opposite connection on the web gives the both-sides checks. A column-flange
			    // joint without one opens and closes an empty Support paragraph.
			    if (SupportHasOppositeConnectionOnWeb())
			    {
					ReportSupportingMemberWebLocalShearCapacityBothSides();
					ReportSupportingMemberWebLocalBearingCapacityBothSides();
			    }
			    else if (m_jointType != JointType.BeamToColumnFlange)
			    {
					ReportSupportingMemberWebLocalShearCapacityOneSide();
					ReportSupportingMemberWebLocalBearingCapacityOneSide();
			    }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportStructuralIntegrityConnector()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.StructuralIntegrityAngleSide);
            try
            {
                ReportStructuralIntegrityCleatTensionCapacity();
                ReportStructuralIntegrityBoltTensionCapacityInPresenceOfExtremePrying();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportStructuralIntegrityBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.StructuralIntegrityBeamSide);
            try
            {
                ReportStructuralIntegritySupportedBeamWebTensionCapacity();
                ReportStructuralIntegritySupportedBeamWebBearingCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportStructuralIntegritySupportSide()
        {
		    // The integrity section is written only for an L-shaped support or a column-web joint,
		    // and both branches report the same tying capacity.
		    if (!(m_supportPlate.Shape == SectionShapes.L || m_jointType == JointType.BeamToColumnWeb))
			    return;

            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.StructuralIntegritySupportSide);
            try
            {
				if (m_supportPlate.Shape == SectionShapes.L)
					ReportStructuralIntegritySupportingColumnWebTyingCapacity();
				else if (m_jointType == JointType.BeamToColumnWeb)
					ReportStructuralIntegritySupportingColumnWebTyingCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        
        #endregion
        #region Small Members Functions

	    protected double GetBoltResultantForceDueToDirectShearAndMoment()
	    {
		    // Design code combination of the per-bolt direct shear with the moment effects. On the
		    // single-column path the horizontal and vertical moment components are 0, and on the
		    // multi-column path the outermost moment force is 0.
		    return m_designCode.GetBoltResultantForceDueToDirectShearAndMoment(BeamHasSingleLineOfBolts(), GetBoltVerticalForceDueToDirectShear(), GetBoltOutermostForceDueToMoment(), GetBoltOutermostVerticalForceDueToMoment(), GetBoltOutermostHorizontalForceDueToMoment());
	    }

	    protected double GetHalfBoltResultantForceDueToDirectShearAndMoment()
	    {
		    // Half of the resultant, derived by the design code from the full value. It is the
		    // demand for cleat bearing.
		    return m_designCode.GetBoltHalfResultantForceDueToDirectShearAndMoment(GetBoltResultantForceDueToDirectShearAndMoment());
        }

	    protected double GetSupportedBeamBendingMomentAtSecondLineOfBolts()
	    {
		    // Moment from Rup at the second bolt column, from the setback, the beam face to first
		    // column distance and the column spacing.
		    return m_designCode.GetBendingMomentAtBeamSecondLineOfBolts(m_loads.Rup(), m_beamPlate.SetBack, GetDistanceFromSupportedBeamFaceToFirstBoltColumn(), m_beamBolts.TransverseSpacing);
	    }

	    protected double GetSupportedBeamBendingMomentAtNotch()
	    {
		    // Uses the longer of the two cope lengths as the notch position, together with the
		    // setback.
		    return m_designCode.GetBendingMomentAtBeamNotch(m_loads.Rup(), m_beamPlate.SetBack, Math.Max(m_notch.c1, m_notch.c2));
	    }

	    protected double GetSupportingMemberShearForce()
	    {
		    // The design code adds RupLeft when the support has an opposite connection on its web.
		    return m_designCode.GetSupportingMemberShearForce(SupportHasOppositeConnectionOnWeb(), m_loads.Rup(), m_loads.RupLeft(), m_supportBoltsRows, m_supportBoltsRows);
	    }

	    protected double GetSupportingMemberBearingForce()
	    {
		    return m_designCode.GetSupportingMemberBearingForce(SupportHasOppositeConnectionOnWeb(), m_loads.Rup(), m_loads.RupLeft(), m_supportBoltsRows, m_supportBoltsRows);
	    }

	    protected double GetAxialForce()
	    {
		    // Tie force replaces the axial load whenever integrity is considered, for all five
		    // integrity checks.
		    if (m_designParameters.ConsiderStructuralIntegrity)
			    return m_loads.TieForce();
		
		    return m_loads.Axial();
	    }

        #endregion
        #region Small Members Capacities

	    protected double? GetSupportedBeamBoltShearCapacity()
	    {
		    // The beam-side bolts are checked with the double-shear formula for their grade,
		    // diameter and pitch.
		    return m_designCode.BoltDoubleShearCapacity(m_beamBolts.Grade, m_beamBolts.Diameter, m_beamBolts.Pitch);
	    }

	    protected double? GetSupportedBeamCleatPlainShearCapacity()
	    {
		    // The shear area uses the smaller of the angle's vertical and horizontal edge
		    // distances. The net area then deducts the vertical hole dimension for each row.
		    double vg = m_designCode.ConnectorShearArea(Math.Min(m_cleats.BeamSideLeV, m_cleats.BeamSideLeH), m_beamBolts.LongitudinalSpacing, m_angleSection.T, m_beamBoltsRows);
		    double pycv = GetAngleDesignStrength();
		    double yr = m_designCode.GetKeCoefficient(m_cleats.Fy, m_cleats.Fu, m_angleSection.T);
		    double d0 = m_designCode.GetHoleDimension(m_beamBolts.Diameter, m_beamBolts.Prestressed, m_cleats.BeamSideHoleType, true, m_cleats.BeamSideVertSlot);
            double na = m_designCode.NetShearArea(vg, d0, m_angleSection.T, m_beamBoltsRows);

			return m_designCode.PlainShearCapacity(pycv, vg, yr, na);
	    }
	
	    protected double? GetSupportedBeamCleatBlockShearCapacity()
	    {
		    // The tension face starts as the horizontal edge distance and grows by one column
		    // spacing for a two-column group. For example, LeH 30 and spacing 50 give 80.
		    double netTensionWidth = m_cleats.BeamSideLeH;
		    double vg = m_designCode.BlockShearLength(m_cleats.BeamSideLeV, m_beamBolts.LongitudinalSpacing, m_beamBoltsRows);
		    if (!BeamHasSingleLineOfBolts())
				netTensionWidth += m_beamBolts.TransverseSpacing;
		    double pycv = GetAngleDesignStrength();
		    double yr = m_designCode.GetKeCoefficient(m_cleats.Fy, m_cleats.Fu, m_angleSection.T);

		    double fraction = m_designCode.GetKCoefficient(BeamHasSingleLineOfBolts());
            double d0 = m_designCode.GetHoleDimension(m_beamBolts.Diameter, m_beamBolts.Prestressed, m_cleats.BeamSideHoleType, true, m_cleats.BeamSideVertSlot);

            return m_designCode.BlockShearCapacity(pycv, m_angleSection.T, vg, yr, netTensionWidth, fraction, d0);
	    }
	
	    protected double? GetSupportedBeamCleatBearingCapacity()
	    {
		    // The smaller of the two edge distances governs the cleat's bearing per bolt.
		    return m_designCode.ConnectedPartBearingCapacity(m_cleats.BeamSideHoleType, m_beamBolts.Diameter, m_angleSection.T, m_cleats.Fy, m_cleats.Fu, Math.Min(m_cleats.BeamSideLeV, m_cleats.BeamSideLeH), 1);
        }

	    protected double? GetSupportedBeamPlainShearCapacity()
	    {
            // Beam web shear area depends on the bolt rows, the distances to the top and bottom of
            // the web, and whether both flanges are coped. The yield factor uses the thickest
            // element, not tw.
            double vg = m_designCode.GetSupportedBeamShearArea(m_beamPlate.tw, m_beamBoltsRows, m_beamBolts.LongitudinalSpacing, GetDistanceFromFirstBoltToTopSupportedBeamEdge(), GetDistanceFromLastBoltToBottomSupportedBeamEdge(), GetBeamHasDoubleCoped());
            double t = m_beamPlate.ThickestElement;
            double pycv = GetBeamDesignStrength();
		    double yr = m_designCode.GetKeCoefficient(m_beamPlate.Fy, m_beamPlate.Fu, t);
            double d0 = m_designCode.GetHoleDimension(m_beamBolts.Diameter, m_beamBolts.Prestressed, m_beamPlate.HoleType, true, m_beamPlate.SlotDirection);
		    double na = m_designCode.NetShearArea(vg, d0, m_beamPlate.tw, m_beamBoltsRows);

		    return m_designCode.PlainShearCapacity(pycv, vg, yr, na);
	    }
	
	    protected double? GetSupportedBeamBlockShearCapacity()
	    {
		    double tw = m_beamPlate.tw;
            double vg = m_designCode.BlockShearLength(GetDistanceFromFirstBoltToTopSupportedBeamEdge(), m_beamBolts.LongitudinalSpacing, m_beamBoltsRows);
            // The tension length runs from the beam end face to the first column and adds the
            // column spacing when there are two columns.
            double vt = m_designCode.BlockShearLengthTransversal(BeamHasSingleLineOfBolts(), GetDistanceFromSupportedBeamFaceToFirstBoltColumn(), m_beamBolts.TransverseSpacing);
		    double pycv = GetBeamDesignStrength();
		    double yr = m_designCode.GetKeCoefficient(m_beamPlate.Fy, m_beamPlate.Fu, tw);
		    double fraction = m_designCode.GetKCoefficient(BeamHasSingleLineOfBolts());
            double d0 = m_designCode.GetHoleDimension(m_beamBolts.Diameter, m_beamBolts.Prestressed, m_beamPlate.HoleType, true, m_beamPlate.SlotDirection);
		
		    return m_designCode.BlockShearCapacity(pycv, tw, vg, yr, vt, fraction, d0);
	    }

	    protected double? GetSupportedBeamShearAndBendingCapacityAtSecondLineOfBolts()
	    {
			// A double-coped beam uses the bolt-row and edge-distance formula. Otherwise the full
			// section and the two cope depths are used, with zero depths for an uncoped flange.
			if (GetBeamHasDoubleCoped())
				return m_designCode.SupportedBeamShearBendingInteractionAttheSecondLineOfBoltsForDoubleNochetBeam(m_beamPlate.Fy, m_beamPlate.ThickestElement,
					m_beamPlate.tw, m_loads.Rup(), GetMinimumSupportedBeamShearCapacity(), m_beamBolts.LongitudinalSpacing,
					GetDistanceFromFirstBoltToTopSupportedBeamEdge(), GetDistanceFromLastBoltToBottomSupportedBeamEdge(), m_beamBoltsRows);

			return m_designCode.SupportedBeamShearBendingInteractionAttheSecondLineOfBoltsForSingleNochetBeam(m_beamPlate.Fy, m_beamPlate.ThickestElement,
			    m_beamPlate.Section, m_loads.Rup(), GetMinimumSupportedBeamShearCapacity(), m_notch.Dc1, m_notch.Dc2);
        }

        protected double? GetSupportedBeamBearingCapacity()
	    {
		    // Beam web bearing uses the beam's own vertical edge distance LeV rather than the
		    // smaller-of-two rule used for the cleat.
		    return m_designCode.ConnectedPartBearingCapacity(m_beamPlate.HoleType, m_beamBolts.Diameter, m_beamPlate.tw, m_beamPlate.Fy, m_beamPlate.Fu, m_beamPlate.LeV, 1);
	    }

	    protected double? GetSupportedbeamShearAndBendingCapacityAtNotch()
	    {
            return m_designCode.SupportedBeamShearBendingInteractionAtNotch(m_beamPlate.Fy, m_beamPlate.Section, m_beamBoltsRows,
                m_loads.Rup(), m_beamBolts.LongitudinalSpacing, GetDistanceFromFirstBoltToTopSupportedBeamEdge(), GetDistanceFromLastBoltToBottomSupportedBeamEdge(), GetBeamHasDoubleCoped(), m_notch.Dc1, m_notch.Dc2);
	    }

	    protected double? GetSupportedBeamLateralTorsionalBuckling()
	    {
		    // Gathers the full beam section properties for the design code's single-notched
		    // buckling resistance. Only the single cope length is used, so the value is 0 when
		    // both flanges are coped.
		    LateralTorsionalSectionInfo info = new LateralTorsionalSectionInfo(m_beamPlate.SectionName, m_beamPlate.SectionShape, m_beamPlate.bf, m_beamPlate.tf, m_beamPlate.Depth, m_beamPlate.tw, m_beamPlate.ThickestElement, m_beamPlate.T, m_beamPlate.Area, m_beamPlate.Ixx, m_beamPlate.Iyy, m_beamPlate.Sxx, m_beamPlate.Zxx);

		    return m_designCode.SingleNotchedBeamLateralTorsionalBucklingResistance(info, m_beamPlate.Fy, m_beamPlate.E, m_designParameters.MemberLength1, GetBeamSingleCopeLength(), m_loads.Mlt(), m_loads.Axial());
	    }

	    protected double? GetSupportingMemberBoltGroupShearCapacity()
	    {
		    // The support-side bolt group shear also includes cleat properties and the vertical
		    // edge distance, so the group check accounts for the angle as well as the bolts.
		    return m_designCode.SupportingMemberBoltGroupShearCapacity(m_supportBolts.Grade, m_supportBolts.Diameter, m_supportBolts.Pitch,
			    m_cleats.Fy, m_cleats.Fu, m_cleats.SupportSideHoleType, m_angleSection.T, m_cleats.SupportSideLeV, m_supportBoltsRows);
	    }

	    protected double? GetSupportingMemberCleatPlainShearCapacity()
	    {
		    double vg = m_designCode.ConnectorShearArea(m_cleats.SupportSideLeV, m_supportBolts.LongitudinalSpacing, m_angleSection.T, m_supportBoltsRows);
		    double pycv = GetAngleDesignStrength();
		    double yr = m_designCode.GetKeCoefficient(m_cleats.Fy, m_cleats.Fu, m_angleSection.T);
		    double d0 = m_designCode.GetHoleDimension(m_supportBolts.Diameter, m_supportBolts.Prestressed, m_cleats.SupportSideHoleType, true, m_cleats.SupportSideVertSlot);
		    double na = m_designCode.NetShearArea(vg, d0, m_angleSection.T, m_supportBoltsRows);
		
		    return m_designCode.PlainShearCapacity(pycv, vg, yr, na);
	    }

	    private double GetAngleDesignStrength()
	    {
		    return m_designCode.GetDesignStrength(m_cleats.Fy, m_angleSection.T);
	    }

	    protected double? GetSupportingMemberCleatBlockShearCapacity()
	    {
		    double pycv = GetAngleDesignStrength();
		    double netTensionWidth = m_cleats.SupportSideLeH;
            double vg = m_designCode.BlockShearLength(m_cleats.SupportSideLeV, m_supportBolts.LongitudinalSpacing, m_supportBoltsRows);
		    // The support-side block shear always uses the single-line coefficient, and its
		    // tension width is the horizontal edge distance alone, whatever the support column
		    // count.
		    double fraction = m_designCode.GetKCoefficient(true);
		    double yr = m_designCode.GetKeCoefficient(m_cleats.Fy, m_cleats.Fu, m_angleSection.T);
		    double d0 = m_designCode.GetHoleDimension(m_supportBolts.Diameter, m_supportBolts.Prestressed, m_cleats.SupportSideHoleType, true, m_cleats.SupportSideVertSlot);
		    return m_designCode.BlockShearCapacity(pycv, m_angleSection.T, vg, yr, netTensionWidth, fraction, d0);
	    }

	    protected double? GetSupportingMemberCleatBearingCapacity()
	    {
		    return m_designCode.SupportingMemberBoltGroupBearingCapacity(m_cleats.SupportSideHoleType, m_supportBolts.Diameter, m_angleSection.T, m_cleats.Fy, m_cleats.Fu, m_supportBolts.LongitudinalSpacing, m_supportBoltsRows);
        }

	    protected double? GetSupportingMemberWebLocalShearCapacity()
	    {
		    // Top and bottom end distances on the support web. Lh is infinite where no top edge
		    // exists. Le is computed for girders and also receives the bolt-line separation.
		    double Lh = m_designCode.GetSupportingMemberTopEndDistance(m_supportBolts.Diameter, GetDistanceFromFirstBoltToTopSupportingBeamEdge());
		    double Le = m_designCode.GetSupportingMemberBottomEndDistance(m_jointType == JointType.BeamToGirder, m_supportBolts.Diameter, GetDistanceFromLastBoltToBottomSupportingBeamEdge(), GetSupportBoltsSeparation());
		    double vg = m_designCode.GetSupportingMemberWebShearArea(m_supportBoltsRows, m_supportPlate.Tw, m_supportBolts.LongitudinalSpacing, Lh, Le);
		    double pycv = GetSupportDesignStrength();
		    double yr = m_designCode.GetKeCoefficient(m_supportPlate.Fy, m_supportPlate.Fu, GetSupportConnectedThickness());

		    double d0;
		    // Only an I-shaped support uses the full hole dimension. For other shapes the bolt
		    // diameter itself is deducted.
		    if (m_supportPlate.Shape != SectionShapes.I)
			    d0 = m_supportBolts.Diameter;
		    else
			    d0 = m_designCode.GetHoleDimension(m_supportBolts.Diameter, m_supportBolts.Prestressed, m_supportPlate.HoleType, true, m_supportPlate.SlotDirection);

		    double ng = m_designCode.NetShearArea(vg, d0, GetSupportConnectedThickness(), m_supportBoltsRows);

		    return m_designCode.PlainShearCapacity(pycv, vg, yr, ng);
	    }
	
	    protected double? GetSupportingMemberWebLocalBearingCapacity()
	    {
		    return m_designCode.GetPlateBearingCapacityPerBolt(m_supportPlate.HoleType, m_supportBolts.Diameter, GetSupportConnectedThickness(), m_supportPlate.Fy, m_supportPlate.Fu);
        }
        
        protected double? GetStructuralIntegrityCleatTensionCapacity()
	    {
		    // Lever arms for the large-displacement analysis: b is the support leg beyond its bolt
		    // line, and a matches GetDistanceFromSupportToFirstBoltColumn on the beam leg.
		    double netWidthToBolt = m_designCode.GetCleatTensionEffectiveNetLength(m_beamBolts.Diameter, m_beamBolts.Prestressed, m_cleats.BeamSideHoleType, m_cleats.BeamSideVertSlot, m_beamBolts.LongitudinalSpacing, m_cleats.BeamSideLeV, m_cleats.BeamSideLeH, m_beamBoltsRows);
		    double b = GetAngleSupportb() - m_cleats.SupportSideLeH;
		    double a;
		    if (BeamHasSingleLineOfBolts())
			    a = GetAngleBeamb() - m_cleats.BeamSideLeH;
		    else
			    a = GetAngleBeamb() - m_cleats.BeamSideLeH - m_beamBolts.TransverseSpacing;
		
		    // The analysis object is built from these dimensions, the angle thickness and root
		    // radius and cleat Fu, and the tension capacity is read from it.
		    TLargeDisplacementsDoubleAngleAnalysis analysis = new TLargeDisplacementsDoubleAngleAnalysis(m_designCode, b, a, netWidthToBolt, m_angleSection.T, m_angleSection.r, m_cleats.Fu);
		    
		    return analysis.GetCleatTensionCapacity();
	    }

	    protected double? GetStructuralIntegritySupportedBeamWebTensionCapacity()
	    {
		    return m_designCode.SupportedBeamWebTensionCapacity(m_beamPlate.tw, GetSupportedBeamWebEffectiveNetLength(), m_beamPlate.Fy);
	    }

	    protected double? GetStructuralIntegritySupportedBeamWebBearingCapacity()
	    {
		    return m_designCode.SupportedBeamWebBearingCapacity(BeamHasSingleLineOfBolts(), m_beamBoltsRows, m_beamBolts.Diameter, m_beamPlate.tw,
			    GetDistanceFromSupportedBeamFaceToFirstBoltColumn(), m_beamPlate.Fy, m_beamPlate.Fu);
	    }

	    protected double? GetStructuralIntegrityBoltTensionCapacityInPresenceOfExtremePrying()
	    {
		    // The prying ratio depends on the bolt-line separation, the beam web and the angle
		    // geometry. It is computed for every support shape but only used on the I-section
		    // branch.
		    double pryingRatio = m_designCode.BoltPryingRatioDoubleAngleCleats(m_supportBolts.Diameter, m_supportBolts.Prestressed, m_cleats.SupportSideHoleType, m_cleats.SupportSideVertSlot, GetSupportBoltsSeparation(), m_beamPlate.tw, m_angleSection.T, m_angleSection.r);

		    double capacity;
		    // Non-I supports use the flow-drill bolt tension capacity limited by the connected
		    // thickness and support Fy. I-sections use the bolt grade's tension reduced for
		    // prying.
		    if (m_supportPlate.Shape != SectionShapes.I)
		    {
			    double bearingBoltTensionCapacity = m_designCode.GetFlowDrillBoltTensionCapacity(m_supportBolts.Diameter, GetSupportConnectedThickness(), m_supportPlate.Fy);
			    capacity = m_designCode.FlowDrillBoltTensionCapacityForExtremePrying(m_supportBoltsRows, bearingBoltTensionCapacity);
		    }
		    else
		    {
			    double reducedTension = m_designCode.BoltReducedTensionStrengthDueToPrying(m_supportBolts.Grade, m_supportBolts.Diameter, pryingRatio);
			    capacity = m_designCode.BoltTensionCapacityForExtremPrying(m_supportBoltsRows, m_supportBolts.Diameter, m_supportBolts.Pitch, reducedTension);
		    }
		
		    return capacity;
	    }
	
	    protected double? GetStructuralIntegritySupportingColumnWebTyingCapacity()
	    {
		    // The tying capacity takes the support section data, the support bolt layout and the
		    // bolt-line separation in one design-code call.
		    return m_designCode.SupportingColumnWebTyingCapacity(m_supportPlate.Shape, GetSupportConnectedThickness(), m_supportPlate.Depth,
			    m_supportPlate.k, m_supportPlate.b, m_supportPlate.T, m_supportPlate.HoleType, m_supportPlate.SlotDirection, m_supportBolts.Diameter,
			    m_supportBolts.Prestressed, m_supportBoltsRows, m_supportBolts.LongitudinalSpacing, GetSupportBoltsSeparation(), m_supportPlate.Fu);
	    }
	    #endregion
        #region Constructor
        
        /// <summary>
        /// Keeps references to all input objects and copies the starting angle section and bolt
        /// counts out of the optimization parameters. No argument is validated, and a null input
        /// fails only when a method first dereferences it.
        /// </summary>
        public TCleatAngleDesignBS(
	        global::JalsaLia.BS5950_00.Loads.SupportBeamDesignLoadsShearConnectionsBS loads,
	        ConnectionDesigner designer, 
	        SteelFrameConnectionOptimizer optimizer, 
	        global::JalsaLia.BS5950_00.DesignCode.TDesignCodeBS designCodeBS,
	        JointType jointType,
	        int location,
	        CleatAngleDesignInfo cleatsInfo, 
	        CleatAngleSupportDesignInfo supportInfo, 
	        CleatAngleBeamDesignInfo beamInfo, 
	        CleatAngleBoltGroupDesignInfo beamBoltsInfo, 
	        CleatAngleBoltGroupDesignInfo supportBoltsInfo, 
	        NotchDesignInfo notchInfo, 
	        CleatsOptimizationParametersInfo optimizationParameters, 
	        DesignParametersBS designParameters, 
	        RGeometricLimits limits,
	        GetBooleanDelegate compatibilityMethod,
	        GetBooleanDelegate fitInBeamMethod)
        {
            this.m_loads = loads;
            this.m_designer = designer;
            this.m_optimizer = optimizer;
            this.m_designParameters = designParameters;
            this.m_designCode = designCodeBS;
            this.m_jointType = jointType;
            this.m_location = location;
            this.m_cleats = cleatsInfo;
            this.m_supportPlate = supportInfo;
            this.m_beamPlate = beamInfo;
            this.m_beamBolts = beamBoltsInfo;
            this.m_supportBolts = supportBoltsInfo;
            this.m_notch = notchInfo;
		    this.m_angleSection = optimizationParameters.AngleSection;
		    this.m_beamBoltsRows = optimizationParameters.BeamBoltsRows;
		    this.m_beamBoltsColumns = optimizationParameters.BeamBoltsColumns;
		    this.m_supportBoltsRows = optimizationParameters.SupportBoltsRows;
		    this.m_supportBoltsColumns = optimizationParameters.SupportBoltsColumns;
		    this.m_limits = limits;
		    this.m_compatibilityMethod = compatibilityMethod;
		    this.m_fitInBeamMethod = fitInBeamMethod;
		}
	 
	    #endregion
        #region Implementaton IDesign & IDesignReport methods

        public void Optimize()
        {
            // The steps are registered in order: angle section, beam bolt rows, support bolt rows.
            // The optimizer's Run is called only after all three are registered, and any order
            // dependence lies in the optimizer.
            InitializeOptimization();
            
            OptimizeAngleSection();
            OptimizeAngleBeamBoltsNumber();
            OptimizeAngleSupportBoltsNumber();
            
            m_optimizer.Run();

            FinalizeOptimization();
        }

        public void Report()
        {
            // The design code description and a blank line are written before the null check, so
            // they appear even when no loads are available.
            m_designer.ReportText(String.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(String.Empty);
            
            if (m_loads == null)
                return;
            
            (new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable)).Report();
        }

		void IDesignReport.ReportGeometry()
		{
            // Geometry is reported connector first, then the beam and support members.
            ReportGeometryConnector();
            ReportGeometryConnectorBeamSide();
            ReportGeometryConnectorSupportSide();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
		}

		void IDesignReport.ReportCapacities()
		{
            // The integrity sections are reported whatever the ConsiderStructuralIntegrity flag,
            // while the optimization steps only include those checks when the flag is set.
            ReportConnectorBeamSideCapacities();
            ReportBeamSideCapacities();
            ReportConnectorSupportSideCapacities();
     	    ReportSupportSideCapacities();
            ReportStructuralIntegrityConnector();
            ReportStructuralIntegrityBeamSide();
            ReportStructuralIntegritySupportSide();
        }

	    void IDesignReport.CollectWarnings()
        {
		    // The warning helper gets the delegates, limits and joint data held since
		    // construction, plus the support width.
		    SupportBeamWarnings sw = new SupportBeamWarnings(this, m_designer, m_loads, m_compatibilityMethod, m_fitInBeamMethod, m_limits, m_jointType, m_supportPlate.Width, m_designParameters); 

		    sw.AddCompatibilityWarnings();
		    sw.AddConnectionSupportsMomentWarning();
		    sw.AddStructuralIntegrityWarning();

			// Passes null when the support-side bolts clear the angle root by more than half the
			// width across corners.
			m_designer.AddWarning(this, CheckAngleSupportBoltsTransversalPosition(), WarningTypes.Design);
        }

	    void IDesignReport.CollectNotes()
	    {
	    }

		int IDesignReport.Location
		{
			get { return m_location; }
		}
    
        #endregion
        #region Properties

        /// <summary>
        /// Read-only views of the optimizer-controlled state, which hold the optimized values once
        /// Optimize has run.
        /// </summary>
        public int BeamBoltsRows
		{
			get { return m_beamBoltsRows; }
		}
		
		public int BeamBoltsColumns
		{
			get { return m_beamBoltsColumns; }
		}

		public int SupportBoltsRows
		{
			get { return m_supportBoltsRows; }
		}
		
		public int SupportBoltsColumns
		{
			get { return m_supportBoltsColumns; }
		}

		public Section AngleSection
		{
			get { return m_angleSection; }
        }

        #endregion

	    public AfterOptimizationEvent AfterOptimization { get; set; }
    }

#endregion
}
