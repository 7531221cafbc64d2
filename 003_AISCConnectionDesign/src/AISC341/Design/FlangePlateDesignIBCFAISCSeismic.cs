/*
 * Adds seismic checks to the design of a bolted or welded flange-plate connection from a beam to a
 * column flange, reporting each check through the shared ConnectionDesigner.
 * ReportBeamToSupportCapacities chooses between two paths. One path keeps the base class report
 * and adds bearing, block-shear, weld and fail-moment checks. The other reports the
 * probable-moment demand chain and then per-plate capacities against it. That chain runs Mpr, then
 * Vh and Sh, then Mf, then Fpr, and Fpr replaces the factored flange force for IMF, MMF and SMF
 * frames. Values are recomputed on each call from the stored info objects and the base class's
 * plate and bolt properties; nothing is cached.
 */
using AISCConnectionDesign.AISC360.Design.FlangePlate;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.Design;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.SeismicPrequalified_358;
using AISCConnectionDesign.SeismicPrequalifiedFEMA;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;
using System;

namespace AISCConnectionDesign.AISC341.Design;

public class FlangePlateDesignIBCFAISCSeismic : FlangePlateDesignBaseAISC
{
	private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;

	private readonly ConnectionDesigner m_designer;

	/// <summary>
	/// Seismic design code used by every check in this class; the base class receives the separate
	/// DesignCodeAISC instance instead.
	/// </summary>
	private readonly TDesignCodeAISCSeismic m_designCode;

	private readonly DesignParametersAISC m_designParameters;

	/// <summary>
	/// Passed unchanged as the last argument of every ReportCapacity call made here.
	/// </summary>
	private readonly int m_location;

	private readonly FlangePlateDesignInfo m_plateInfo;

	private readonly BeamFPDesignInfo m_beamInfo;

	private readonly SupportDesignInfo m_supportInfo;

	private readonly BeamWeldDesignInfo m_beamWeldInfo;

	private readonly SupportWeldDesignInfo m_supportTopWeldInfo;

	private readonly SupportWeldDesignInfo m_supportBottomWeldInfo;

	private readonly BoltGroupDesignInfo m_boltInfo;

	/// <summary>
	/// Built once in the constructor from the design parameters and never rebuilt. It supplies the
	/// span length, hinge location distance and gravity hinge shear to the Vh, Vpr, Mf, Mc and Myf
	/// calculations.
	/// </summary>
	private readonly RSeismicParametersValues m_seismicDesignValues;

	/// <summary>
	/// Checks beam top flange block shear against TopFlangeForceTension, so the demand is Fpr
	/// rather than the factored flange force for IMF, MMF and SMF frames.
	/// </summary>
	private RCapacity ReportSeismicBeamTopFlangeBlockShearAISC358()
	{
		return m_designer.ReportCapacity(GetSeismicBeamTopFlangeBlockShearAISC358, TopFlangeForceTension, 196, m_location);
	}

	private double? GetSeismicBeamTopFlangeBlockShearAISC358()
	{
		return GetBeamTopFlangeBlockShear(m_designCode);
	}

	private RCapacity ReportSeismicBeamBottomFlangeBlockShearAISC358()
	{
		// Returns null without writing anything to the report when the beam side is not bolted.
		if (!IsBeamSideBolted())
		{
			return null;
		}
		return m_designer.ReportCapacity(GetSeismicBeamBottomFlangeBlockShearAISC358, BottomFlangeForceTension, 194, m_location);
	}

	private double? GetSeismicBeamBottomFlangeBlockShearAISC358()
	{
		return GetBeamBottomFlangeBlockShear(m_designCode);
	}

	private RCapacity ReportSeismicTopFlangePlateWeldCapacityAISC358()
	{
		if (!IsBeamSideWelded())
		{
			return null;
		}
		return m_designer.ReportCapacity(SeismicTopFlangePlateWeldCapacity, TopFlangeForceTension, 211, m_location);
	}

	private double? SeismicTopFlangePlateWeldCapacity()
	{
		double result = 1.5 * m_designCode.WeldCapacitySimple(SeismicTotalTopWeldLength(), m_beamWeldInfo.Fexx, BeamTopWeldD);
		if (m_beamWeldInfo.FilletType == FilletArrangeType.Square)
		{
			result += 0.85 * m_designCode.WeldCapacitySimple(SidesFilletWeldLength(), m_beamWeldInfo.Fexx, BeamTopWeldD);
		}
		return result;
	}

	private double SeismicTotalTopWeldLength()
	{
		double weldLength = m_plateInfo.TopPlateWidth;
		if (m_beamInfo.bfTop < m_plateInfo.TopPlateWidth - MathEx.ZERO)
		{
			weldLength = m_beamInfo.bfTop - 2.0 * GlobalUnitSystem.Length.In;
		}
		else
		{
			weldLength -= 2.0 * GlobalUnitSystem.Length.In;
		}
		return weldLength;
	}

	private double SidesFilletWeldLength()
	{
		return 2.0 * (m_plateInfo.TopPlateLength - Math.Max(m_beamWeldInfo.TopWeldSetback, m_beamInfo.SetBack));
	}

	private RCapacity ReportSeismicTopBoltShearCapacity()
	{
		return m_designer.ReportCapacity(SeismicTopBoltShearCapacity, TopFlangeForceTension, 272, m_location);
	}

	/// <summary>
	/// Top-side bolt shear: the top plate thickness is paired with the beam top flange thickness.
	/// </summary>
	private double? SeismicTopBoltShearCapacity()
	{
		return BoltShearCapacity(TopPlateThickness, m_beamInfo.tfTop);
	}

	private double BoltShearCapacity(double tp, double tf)
	{
		// The bolt count is the whole group, BoltColumns * BoltRows; for example, 2 columns by 4
		// rows passes 8.
		return m_designCode.SeismicBoltShearForFP(m_boltInfo.Bolt, m_beamInfo.Material.Fu, m_plateInfo.Fu, tf, tp, BoltColumns * BoltRows);
	}

	private RCapacity ReportSeismicBottomBoltShearCapacity()
	{
		return m_designer.ReportCapacity(SeismicBottomBoltShearCapacity, BottomFlangeForceTension, 66, m_location);
	}

	private double? SeismicBottomBoltShearCapacity()
	{
		return BoltShearCapacity(BottomPlateThickness, m_beamInfo.tfBot);
	}

	private RCapacity ReportSeismicTopPlateYielding()
	{
		return m_designer.ReportCapacity(SeismicTopPlateTensileYielding, TopFlangeForceTension, 274, m_location);
	}

	/// <summary>
	/// Tensile yielding of the top plate, using the plate material Fy with the full plate width and
	/// thickness.
	/// </summary>
	private double? SeismicTopPlateTensileYielding()
	{
		return m_designCode.SeismicTensileYielding(m_plateInfo.PlateMaterial.Fy, m_plateInfo.TopPlateWidth, TopPlateThickness);
	}

	private RCapacity ReportSeismicBottomPlateYielding()
	{
		return m_designer.ReportCapacity(SeismicBottomPlateTensileYielding, BottomFlangeForceTension, 68, m_location);
	}

	private double? SeismicBottomPlateTensileYielding()
	{
		return m_designCode.SeismicTensileYielding(m_plateInfo.PlateMaterial.Fy, m_plateInfo.BottomPlateWidth, BottomPlateThickness);
	}

	private RCapacity ReportSeismicBottomPlateRupture()
	{
		return m_designer.ReportCapacity(SeismicBottomPlateTensileRupture, BottomFlangeForceTension, 67, m_location);
	}

	private double? SeismicBottomPlateTensileRupture()
	{
		// The bottom slot direction is passed transposed relative to the value stored on the plate
		// info; the width and Fu are the plate's own.
		return m_designCode.SeismicBoltedTensileRupture(m_plateInfo.BottomHoleType, m_plateInfo.BottomSlotDirection.Tranposed(), m_plateInfo.Fu, BottomPlateThickness, m_boltInfo.Diameter, m_plateInfo.BottomPlateWidth, 2, 1.0);
	}

	private RCapacity ReportSeismicTopPlateRupture()
	{
		return m_designer.ReportCapacity(SeismicTopPlateTensileRupture, TopFlangeForceTension, 273, m_location);
	}

	private double? SeismicTopPlateTensileRupture()
	{
		return m_designCode.SeismicBoltedTensileRupture(m_plateInfo.TopHoleType, m_plateInfo.TopSlotDirection.Tranposed(), m_plateInfo.Fu, TopPlateThickness, m_boltInfo.Diameter, m_plateInfo.TopPlateWidth, 2, 1.0);
	}

	private RCapacity ReportSeismicTopPlateCompressionBuckling()
	{
		return m_designer.ReportCapacity(SeismicTopPlateCompressionBuckling, TopFlangeForceCompression, 277, m_location);
	}

	private double? SeismicTopPlateCompressionBuckling()
	{
		// S1, the beam setback plus the beam-side edge distance, is passed as the length argument
		// for plate buckling under the compression demand.
		return m_designCode.PlateCompressiveStrength(TopPlateThickness, m_plateInfo.PlateMaterial.Fy, m_plateInfo.PlateMaterial.E, SeismicS1(), m_plateInfo.TopPlateWidth, 1);
	}

	private RCapacity ReportSeismicBottomPlateCompressionBuckling()
	{
		return m_designer.ReportCapacity(SeismicBottomPlateCompressionBuckling, BottomFlangeForceCompression, 71, m_location);
	}

	private double? SeismicBottomPlateCompressionBuckling()
	{
		return m_designCode.PlateCompressiveStrength(BottomPlateThickness, m_plateInfo.PlateMaterial.Fy, m_plateInfo.PlateMaterial.E, SeismicS1(), m_plateInfo.BottomPlateWidth, 1);
	}

	private void ReportSeismicDemands()
	{
		// Opens a report paragraph; the finally block guarantees the matching ReportEnd even if a
		// demand calculation throws.
		m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SeismicForces);
		try
		{
			// The paragraph is always opened and closed, but the five demand values are written
			// only when FramingSystem is non-zero.
			if (m_designParameters.FramingSystem != 0)
			{
				m_designer.ReportIntermediateResult(LanguageReport.Mpr, SeismicMpr, DataType.Length3);
				m_designer.ReportIntermediateResult(LanguageReport.Mf, SeismicMf, DataType.Length3);
				m_designer.ReportIntermediateResult(LanguageReport.Fpr, SeismicFpr, DataType.Force);
				m_designer.ReportIntermediateResult(LanguageReport.Vh, SeismicVh, DataType.Force);
				m_designer.ReportIntermediateResult(LanguageReport.Sh, SeismicSh, DataType.Length);
			}
		}
		finally
		{
			m_designer.ReportEnd();
		}
	}

	private double TopFlangeForceTension()
	{
		// C# matches case labels by value, so placing default before the IMF cases changes
		// nothing. IMF, MMF and SMF return Fpr, while NotRequired and every other value return the
		// factored top-plate tension.
		switch (m_designParameters.FramingSystem)
		{
		case MomentFrameType.NotRequired:
			return GetPufAtTopFlangePlateTension();
		default:
			return GetPufAtTopFlangePlateTension();
		case MomentFrameType.IMF:
		case MomentFrameType.MMF:
		case MomentFrameType.SMF:
			return SeismicFpr();
		}
	}

	private double BottomFlangeForceTension()
	{
		switch (m_designParameters.FramingSystem)
		{
		case MomentFrameType.NotRequired:
			return GetPufAtBottomFlangePlateTension();
		default:
			return GetPufAtBottomFlangePlateTension();
		case MomentFrameType.IMF:
		case MomentFrameType.MMF:
		case MomentFrameType.SMF:
			return SeismicFpr();
		}
	}

	/// <summary>
	/// For IMF, MMF and SMF frames, the same Fpr serves as both tension and compression demand on
	/// both plates, so only the non-seismic branch distinguishes top from bottom or tension from
	/// compression.
	/// </summary>
	private double TopFlangeForceCompression()
	{
		switch (m_designParameters.FramingSystem)
		{
		case MomentFrameType.NotRequired:
			return GetPufAtTopFlangePlateCompression();
		default:
			return GetPufAtTopFlangePlateCompression();
		case MomentFrameType.IMF:
		case MomentFrameType.MMF:
		case MomentFrameType.SMF:
			return SeismicFpr();
		}
	}

	private double BottomFlangeForceCompression()
	{
		switch (m_designParameters.FramingSystem)
		{
		case MomentFrameType.NotRequired:
			return GetPufAtBottomFlangePlateCompression();
		default:
			return GetPufAtBottomFlangePlateCompression();
		case MomentFrameType.IMF:
		case MomentFrameType.MMF:
		case MomentFrameType.SMF:
			return SeismicFpr();
		}
	}

	private double SeismicFpr()
	{
		// The third argument is the average of the two half plate thicknesses; for example, a top
		// plate of 1.0 and a bottom plate of 0.75 give 0.5 + 0.375 = 0.875.
		return m_designCode.SeismicFprForFP(SeismicMf(), m_beamInfo.D, TopPlateThickness / 2.0 + BottomPlateThickness / 2.0);
	}

	private double SeismicMpr()
	{
		return m_designCode.SeismicMpr(m_boltInfo.Bolt, m_beamInfo.D, m_beamInfo.bfTop, m_beamInfo.tfTop, m_beamInfo.Zxx, m_beamInfo.SymmetricFlanges, m_beamInfo.Fy, m_beamInfo.Fu, m_beamInfo.Ry, 0.0, m_plateInfo.BeamSideConnectionType, m_beamInfo.HoleType, BoltColumns, m_beamInfo.SlotDirection, false, m_designParameters.FramingSystem);
	}

	private double SeismicMf()
	{
		// SeismicMpr is evaluated twice per call, once directly and once inside SeismicVh, and
		// SeismicS1 is also evaluated twice, through SeismicVh and SeismicSh.
		return m_designCode.SeismicMfForFP(SeismicMpr(), SeismicVh(), SeismicSh());
	}

	private double SeismicSh()
	{
		double longitudinalSpacing = m_boltInfo.LongitudinalSpacing;
		// The integer BoltRows is widened to double before being passed as the count argument.
		double number = BoltRows;
		return m_designCode.SeismicShForFP(SeismicS1(), longitudinalSpacing, number);
	}

	private double SeismicS1()
	{
		// For example, a beam setback of 0.5 plus an edge distance of 1.5 gives S1 = 2.0.
		return m_beamInfo.SetBack + m_plateInfo.BeamTopEdgeDistance;
	}

	private double SeismicVh()
	{
		// Uses S1 as the hinge offset, whereas GetSeismicVpr takes the offset from
		// m_seismicDesignValues.HingeLocationDistance, so the two shears can differ.
		return m_designCode.SeismicVp(SeismicMpr(), m_seismicDesignValues.LengthBetweenSupports, SeismicS1(), m_seismicDesignValues.GravityPlasticHingeShear);
	}

	private void ReportSeismicCapacitiesBoltedAISC358()
	{
		// Writes three paragraphs in order (top plate, bottom plate, beam), each closed in its own
		// finally block so the report stays balanced if one check throws.
		m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.TopFlangePlateData);
		try
		{
			ReportSeismicTopBoltShearCapacity();
			ReportSeismicTopPlateYielding();
			ReportSeismicTopPlateRupture();
			ReportSeismicTopPlateCompressionBuckling();
		}
		finally
		{
			m_designer.ReportEnd();
		}
		m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BottomFlangePlateData);
		try
		{
			ReportSeismicBottomBoltShearCapacity();
			ReportSeismicBottomPlateYielding();
			ReportSeismicBottomPlateRupture();
			ReportSeismicBottomPlateCompressionBuckling();
		}
		finally
		{
			m_designer.ReportEnd();
		}
		m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Beam);
		try
		{
			ReportSeismicBeamTopFlangeBlockShearAISC358();
			ReportSeismicBeamBottomFlangeBlockShearAISC358();
		}
		finally
		{
			m_designer.ReportEnd();
		}
	}

	private void ReportSeismicCapacitiesWeldedAISC358()
	{
		m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.FlangePlate);
		try
		{
			ReportSeismicTopFlangePlateWeldCapacity();
		}
		finally
		{
			m_designer.ReportEnd();
		}
	}

	private void ReportSeismicCapacitiesAISC358()
	{
		// Nothing at all is reported, not even the demands paragraph, when seismic provisions are
		// inactive for the frame.
		if (!m_designParameters.SeismicProvisionsActiveForFrames)
		{
			return;
		}
		ReportSeismicDemands();
		// Any connection type other than Bolted on the beam side falls through to the welded
		// branch.
		if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
		{
			ReportSeismicCapacitiesBoltedAISC358();
		}
		else
		{
			ReportSeismicCapacitiesWeldedAISC358();
		}
	}

	protected RCapacity ReportSeismicBeamTopFlangeBlockShear()
	{
		if (!IsBeamSideBolted())
		{
			return null;
		}
		// These checks compare against m_loads.MaxPuf rather than the framing-dependent demands
		// used by the methods above.
		return m_designer.ReportCapacity(GetSeismicBeamTopFlangeBlockShear, m_loads.MaxPuf, 196, m_location);
	}

	protected RCapacity ReportSeismicBeamBottomFlangeBlockShear()
	{
		if (!IsBeamSideBolted())
		{
			return null;
		}
		return m_designer.ReportCapacity(GetSeismicBeamBottomFlangeBlockShear, m_loads.MaxPuf, 194, m_location);
	}

	protected RCapacity ReportSeismicBeamTopFlangeBearingCapacity()
	{
		if (!IsBeamSideBolted())
		{
			return null;
		}
		return m_designer.ReportCapacity(GetSeismicBeamTopFlangeBearingCapacity, m_loads.MaxPuf, 195, m_location);
	}

	protected RCapacity ReportSeismicBeamBottomFlangeBearingCapacity()
	{
		if (!IsBeamSideBolted())
		{
			return null;
		}
		return m_designer.ReportCapacity(GetSeismicBeamBottomFlangeBearingCapacity, m_loads.MaxPuf, 193, m_location);
	}

	protected RCapacity ReportSeismicBottomFlangePlateBeamBearingCapacity()
	{
		if (!IsBeamSideBolted())
		{
			return null;
		}
		// Plate bearing uses the bottom-plate force without a tension or compression split, while
		// plate block shear below uses only its tension part.
		return m_designer.ReportCapacity(GetSeismicBottomFlangePlateBeamBearingCapacity, GetPufAtBottomFlangePlate, 197, m_location);
	}

	protected RCapacity ReportSeismicBottomFlangePlateBlockShear()
	{
		if (!IsBeamSideBolted())
		{
			return null;
		}
		return m_designer.ReportCapacity(GetSeismicBottomFlangePlateBlockShear, GetPufAtBottomFlangePlateTension, 198, m_location);
	}

	protected RCapacity ReportSeismicTopFlangePlateBlockShear()
	{
		if (!IsBeamSideBolted())
		{
			return null;
		}
		return m_designer.ReportCapacity(GetSeismicTopFlangePlateBlockShear, GetPufAtTopFlangePlateTension, 210, m_location);
	}

	protected RCapacity ReportSeismicTopFlangePlateBeamBearingCapacity()
	{
		if (!IsBeamSideBolted())
		{
			return null;
		}
		return m_designer.ReportCapacity(GetSeismicTopFlangePlateBeamBearingCapacity, GetPufAtTopFlangePlate, 209, m_location);
	}

	protected RCapacity ReportSeismicTopFlangePlateWeldCapacity()
	{
		if (!IsBeamSideWelded())
		{
			return null;
		}
		// The weld demand is m_loads.PufTop; the bottom plate weld is not checked here.
		return m_designer.ReportCapacity(GetSeismicTopFlangePlateWeldCapacity, m_loads.PufTop, 211, m_location);
	}

	protected RCapacity ReportFailMomentElongationBoltHoles()
	{
		if (!IsBeamSideBolted())
		{
			return null;
		}
		// Each fail-moment check compares its capacity against GetMyfSolicitation, which is 1.2
		// times Myf, rather than against a flange force.
		return m_designer.ReportCapacity(GetFailMomentElongationBoltHoles, GetMyfSolicitation, 201, m_location);
	}

	protected RCapacity ReportFailMomentNetSectionFractureBeamFlange()
	{
		if (!IsBeamSideBolted())
		{
			return null;
		}
		return m_designer.ReportCapacity(GetFailMomentNetSectionFractureBeamFlange, GetMyfSolicitation, 199, m_location);
	}

	protected RCapacity ReportFailMomentNetSectionFractureBottomFlangePlate()
	{
		if (!IsBeamSideBolted())
		{
			return null;
		}
		return m_designer.ReportCapacity(GetFailMomentNetSectionFractureBottomFlangePlate, GetMyfSolicitation, 200, m_location);
	}

	protected RCapacity ReportFailMomentNetSectionFractureTopFlangePlate()
	{
		if (!IsBeamSideBolted())
		{
			return null;
		}
		return m_designer.ReportCapacity(GetFailMomentNetSectionFractureTopFlangePlate, GetMyfSolicitation, 203, m_location);
	}

	protected RCapacity ReportFailMomentShearFailureBolts()
	{
		if (!IsBeamSideBolted())
		{
			return null;
		}
		return m_designer.ReportCapacity(GetFailMomentShearFailureBolts, GetMyfSolicitation, 202, m_location);
	}

	protected RCapacity ReportSeismicMpr()
	{
		return m_designer.ReportCapacity(GetSeismicMPr, m_loads.MaxPuf, 207, m_location);
	}

	protected RCapacity ReportSeismicVpr()
	{
		return m_designer.ReportCapacity(GetSeismicVpr, m_loads.MaxPuf, 212, m_location);
	}

	protected RCapacity ReportSeismicMf()
	{
		return m_designer.ReportCapacity(GetSeismicMf, m_loads.MaxPuf, 205, m_location);
	}

	protected RCapacity ReportSeismicMyf()
	{
		return m_designer.ReportCapacity(GetSeismicMyf, m_loads.MaxPuf, 208, m_location);
	}

	protected RCapacity ReportSeismicMc()
	{
		return m_designer.ReportCapacity(GetSeismicMc, m_loads.MaxPuf, 204, m_location);
	}

	private double GetSidesFilletWeldLength()
	{
		// A rectangular HSS support contributes no side fillet length, so only the transverse weld
		// counts for it.
		if (m_supportInfo.Shape == SectionShapes.HSS_RECT)
		{
			return 0.0;
		}
		// For example, a plate length of 18 with a weld setback of 0.5 and a beam setback of 0.75
		// gives 2 * (18 - 0.75) = 34.5.
		return 2.0 * (m_plateInfo.TopPlateLength - Math.Max(m_beamWeldInfo.TopWeldSetback, m_beamInfo.SetBack));
	}

	private void ReportSeismicCapacitiesBoltedFEMA()
	{
		// Reports run in a fixed order: plate bearing, beam flange bearing, beam flange block
		// shear, plate block shear, then the five fail-moment checks; each one returns null when
		// the beam side is not bolted.
		ReportSeismicTopFlangePlateBeamBearingCapacity();
		ReportSeismicBottomFlangePlateBeamBearingCapacity();
		ReportSeismicBeamTopFlangeBearingCapacity();
		ReportSeismicBeamBottomFlangeBearingCapacity();
		ReportSeismicBeamTopFlangeBlockShear();
		ReportSeismicBeamBottomFlangeBlockShear();
		ReportSeismicBottomFlangePlateBlockShear();
		ReportSeismicTopFlangePlateBlockShear();
		ReportFailMomentShearFailureBolts();
		ReportFailMomentNetSectionFractureTopFlangePlate();
		ReportFailMomentNetSectionFractureBottomFlangePlate();
		ReportFailMomentNetSectionFractureBeamFlange();
		ReportFailMomentElongationBoltHoles();
	}

	private void ReportSeismicCapacitiesWeldedFEMA()
	{
		ReportSeismicTopFlangePlateWeldCapacity();
	}

	protected override bool GetBottomFlangeFullPenetrationWeld()
	{
		// Only the C_11 weld type on the support side counts as a full penetration weld; every
		// other type returns false.
		return m_supportBottomWeldInfo.WeldType == WeldTypeDraw.C_11;
	}

	protected override bool GetTopFlangeFullPenetrationWeld()
	{
		return m_supportTopWeldInfo.WeldType == WeldTypeDraw.C_11;
	}

	protected double? GetSeismicTopFlangePlateBeamBearingCapacity()
	{
		// Plate bearing combines the plate edge distance Lev, the longitudinal spacing, the bolt
		// grid size, the plate thickness and Fu, with the HoleDeformation design flag passed
		// through.
		return m_designCode.SeismicBearing(m_boltInfo.Diameter, m_plateInfo.TopHoleType, m_plateInfo.TopSlotDirection, m_plateInfo.TopPlateLev, m_boltInfo.LongitudinalSpacing, BoltRows, BoltColumns, TopPlateThickness, m_plateInfo.Fu, m_designParameters.HoleDeformation);
	}

	protected double? GetSeismicBottomFlangePlateBeamBearingCapacity()
	{
		return m_designCode.SeismicBearing(m_boltInfo.Diameter, m_plateInfo.BottomHoleType, m_plateInfo.BottomSlotDirection, m_plateInfo.BottomPlateLev, m_boltInfo.LongitudinalSpacing, BoltRows, BoltColumns, BottomPlateThickness, m_plateInfo.Fu, m_designParameters.HoleDeformation);
	}

	protected double? GetSeismicBeamTopFlangeBearingCapacity()
	{
		// Beam flange bearing takes the edge distance from the plate info but the hole type, slot
		// direction, thickness and Fu from the beam.
		return m_designCode.SeismicBearing(m_boltInfo.Diameter, m_beamInfo.HoleType, m_beamInfo.SlotDirection, m_plateInfo.BeamTopEdgeDistance, m_boltInfo.LongitudinalSpacing, BoltRows, BoltColumns, m_beamInfo.tfTop, m_beamInfo.Fu, m_designParameters.HoleDeformation);
	}

	protected double? GetSeismicBeamBottomFlangeBearingCapacity()
	{
		return m_designCode.SeismicBearing(m_boltInfo.Diameter, m_beamInfo.HoleType, m_beamInfo.SlotDirection, m_plateInfo.BeamBottomEdgeDistance, m_boltInfo.LongitudinalSpacing, BoltRows, BoltColumns, m_beamInfo.tfBot, m_beamInfo.Fu, m_designParameters.HoleDeformation);
	}

	protected double? GetSeismicBottomFlangePlateBlockShear()
	{
		// Values below MathEx.ZERO mean the plate carries no tension, so the check yields null
		// instead of a capacity.
		if (m_loads.PufBottomTension() < MathEx.ZERO)
		{
			return null;
		}
		return GetBottomFlangePlateBlockShear(m_designCode);
	}

	protected double? GetSeismicTopFlangePlateBlockShear()
	{
		if (m_loads.PufTopTension() < MathEx.ZERO)
		{
			return null;
		}
		return GetTopFlangePlateBlockShear(m_designCode);
	}

	protected double? GetSeismicBeamTopFlangeBlockShear()
	{
		return GetBeamTopFlangeBlockShear(m_designCode);
	}

	protected double? GetSeismicBeamBottomFlangeBlockShear()
	{
		return GetBeamBottomFlangeBlockShear(m_designCode);
	}

	protected double? GetSeismicTopFlangePlateWeldCapacity()
	{
		// The end weld across the plate width is scaled by 1.5. Side welds are added with a 0.85
		// factor only for the Square fillet arrangement, and both use the same Fexx and top weld
		// size.
		double result = 1.5 * m_designCode.WeldCapacitySimple(GetSeismicTotalTopWeldLength(), m_beamWeldInfo.Fexx, BeamTopWeldD);
		if (m_beamWeldInfo.FilletType == FilletArrangeType.Square)
		{
			result += 0.85 * m_designCode.WeldCapacitySimple(GetSidesFilletWeldLength(), m_beamWeldInfo.Fexx, BeamTopWeldD);
		}
		return result;
	}

	protected double GetSeismicTotalTopWeldLength()
	{
		double weldLength = m_plateInfo.TopPlateWidth;
		// MathEx.ZERO acts as a tolerance, so a flange only marginally narrower than the plate
		// still takes the plate-width branch.
		if (m_beamInfo.bfTop < m_plateInfo.TopPlateWidth - MathEx.ZERO)
		{
			// Two inches, expressed in the global unit system, are deducted from the narrower of
			// the flange and the plate. For example, plate 10 and flange 8 give 6, and plate 7 and
			// flange 8 give 5.
			weldLength = m_beamInfo.bfTop - 2.0 * GlobalUnitSystem.Length.In;
		}
		else
		{
			weldLength -= 2.0 * GlobalUnitSystem.Length.In;
		}
		return weldLength;
	}

	protected double? GetFailMomentElongationBoltHoles()
	{
		// Top and bottom plate data are passed as separate groups sharing the same bolt spacing,
		// Fu and row count. S3 and the span from the design parameters follow them.
		return m_designCode.MomentFailBoltHoles(m_supportInfo.Shape, m_supportInfo.D, m_beamInfo.D, m_beamInfo.Fu, m_beamInfo.SetBack, m_beamInfo.tfTop, TopPlateThickness, m_plateInfo.TopPlateLength, m_boltInfo.LongitudinalSpacing, m_plateInfo.TopPlateLev, m_plateInfo.Fu, BoltRows, BottomPlateThickness, m_plateInfo.BottomPlateLength, m_boltInfo.LongitudinalSpacing, m_plateInfo.BottomPlateLev, m_plateInfo.Fu, BoltRows, GetS3(), m_designParameters.LengthBetweenSupports, 0.0);
	}

	protected double? GetFailMomentNetSectionFractureBeamFlange()
	{
		return m_designCode.MomentFailBeamFlange(m_supportInfo.Shape, m_supportInfo.D, m_beamInfo.D, m_beamInfo.tfTop, m_beamInfo.Zxx, m_beamInfo.Fu, m_boltInfo.Diameter, m_plateInfo.TopPlateLength, m_boltInfo.LongitudinalSpacing, m_plateInfo.TopPlateLev, BoltRows, m_plateInfo.BottomPlateLength, m_boltInfo.LongitudinalSpacing, m_plateInfo.BottomPlateLev, BoltRows, GetS3(), m_designParameters.LengthBetweenSupports, 0.0);
	}

	protected double? GetFailMomentNetSectionFractureBottomFlangePlate()
	{
		return m_designCode.MomentFailFlangePlate(m_supportInfo.Shape, m_supportInfo.D, m_beamInfo.D, m_boltInfo.Diameter, m_plateInfo.BottomHoleType, m_plateInfo.BottomSlotDirection, BottomPlateThickness, m_plateInfo.BottomPlateLength, m_plateInfo.BottomPlateWidth, m_boltInfo.LongitudinalSpacing, m_plateInfo.BottomPlateLev, m_plateInfo.Fu, BoltRows, GetS3(), m_designParameters.LengthBetweenSupports, 0.0);
	}

	protected double? GetFailMomentNetSectionFractureTopFlangePlate()
	{
		return m_designCode.MomentFailFlangePlate(m_supportInfo.Shape, m_supportInfo.D, m_beamInfo.D, m_boltInfo.Diameter, m_plateInfo.TopHoleType, m_plateInfo.TopSlotDirection, TopPlateThickness, m_plateInfo.TopPlateLength, m_plateInfo.TopPlateWidth, m_boltInfo.LongitudinalSpacing, m_plateInfo.TopPlateLev, m_plateInfo.Fu, BoltRows, GetS3(), m_designParameters.LengthBetweenSupports, 0.0);
	}

	protected double? GetFailMomentShearFailureBolts()
	{
		return m_designCode.MomentFailBolts(m_boltInfo.Bolt, m_supportInfo.Shape, m_supportInfo.D, m_beamInfo.D, m_plateInfo.TopPlateLength, m_boltInfo.LongitudinalSpacing, m_plateInfo.TopPlateLev, BoltRows, m_plateInfo.BottomPlateLength, m_boltInfo.LongitudinalSpacing, m_plateInfo.BottomPlateLev, BoltRows, GetS3(), m_designParameters.LengthBetweenSupports, 0.0);
	}

	protected double GetS3()
	{
		// Length of the bolt group along the beam; for example, 3 rows at a spacing of 3 give 6.
		// One row gives 0, and zero rows give a negative length.
		return (BoltRows - 1) * m_boltInfo.LongitudinalSpacing;
	}

	protected double GetMyfSolicitation()
	{
		// The 1.2 factor is applied here only; GetSeismicMyf reports the same Myf call without it.
		return 1.2 * m_designCode.SeismicMyf(m_seismicDesignValues, MomentConnectorTypes.FlangePlate, m_boltInfo.Bolt, m_beamInfo.D, m_beamInfo.bfTop, m_beamInfo.tfTop, m_beamInfo.Zxx, m_beamInfo.Sxx, m_beamInfo.Sxx, m_beamInfo.SymmetricFlanges, m_plateInfo.BeamSideConnectionType, m_beamInfo.HoleType, m_beamInfo.SlotDirection, m_beamInfo.Fy, m_beamInfo.Fu, m_beamInfo.Ry, 0.0, m_supportInfo.D, BoltColumns, false, m_designParameters.FramingSystem);
	}

	protected double? GetSeismicMc()
	{
		return m_designCode.SeismicMc(m_boltInfo.Bolt, m_plateInfo.BeamSideConnectionType, m_beamInfo.HoleType, m_beamInfo.SlotDirection, m_beamInfo.Fy, m_beamInfo.Fu, m_beamInfo.Ry, 0.0, BoltColumns, false, m_beamInfo.D, m_beamInfo.bfTop, m_beamInfo.tfTop, m_beamInfo.Zxx, m_beamInfo.SymmetricFlanges, m_seismicDesignValues, m_designParameters.FramingSystem);
	}

	protected double? GetSeismicMf()
	{
		return m_designCode.SeismicMf(m_seismicDesignValues, MomentConnectorTypes.FlangePlate, m_boltInfo.Bolt, m_beamInfo.D, m_beamInfo.bfTop, m_beamInfo.tfTop, m_beamInfo.Zxx, m_beamInfo.SymmetricFlanges, m_plateInfo.BeamSideConnectionType, m_beamInfo.HoleType, m_beamInfo.SlotDirection, m_beamInfo.Fy, m_beamInfo.Fu, m_beamInfo.Ry, 0.0, m_supportInfo.D, BoltColumns, false, m_designParameters.FramingSystem);
	}

	protected double? GetSeismicMPr()
	{
		return m_designCode.SeismicMpr(m_boltInfo.Bolt, m_beamInfo.D, m_beamInfo.bfTop, m_beamInfo.tfTop, m_beamInfo.Zxx, m_beamInfo.SymmetricFlanges, m_beamInfo.Fy, m_beamInfo.Fu, m_beamInfo.Ry, 0.0, m_plateInfo.BeamSideConnectionType, m_beamInfo.HoleType, BoltColumns, m_beamInfo.SlotDirection, false, m_designParameters.FramingSystem);
	}

	protected double? GetSeismicMyf()
	{
		return m_designCode.SeismicMyf(m_seismicDesignValues, MomentConnectorTypes.FlangePlate, m_boltInfo.Bolt, m_beamInfo.D, m_beamInfo.bfTop, m_beamInfo.tfTop, m_beamInfo.Zxx, m_beamInfo.Sxx, m_beamInfo.Sxx, m_beamInfo.SymmetricFlanges, m_plateInfo.BeamSideConnectionType, m_beamInfo.HoleType, m_beamInfo.SlotDirection, m_beamInfo.Fy, m_beamInfo.Fu, m_beamInfo.Ry, 0.0, m_supportInfo.D, BoltColumns, false, m_designParameters.FramingSystem);
	}

	protected double? GetSeismicVpr()
	{
		// The hinge offset comes from the stored seismic values, and the hinge moment is the same
		// Mpr that GetSeismicMPr reports.
		return m_designCode.SeismicVp(GetSeismicMPr().Value, m_seismicDesignValues.LengthBetweenSupports, m_seismicDesignValues.HingeLocationDistance, m_seismicDesignValues.GravityPlasticHingeShear);
	}

	private void ReportSeismicCapacitiesFEMA()
	{
		if (!m_designParameters.SeismicProvisionsActiveForFrames)
		{
			return;
		}
		// All FEMA checks share one SeismicProvisions paragraph, closed in a finally block.
		m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SeismicProvisions);
		try
		{
			if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
			{
				ReportSeismicCapacitiesBoltedFEMA();
			}
			else
			{
				ReportSeismicCapacitiesWeldedFEMA();
			}
		}
		finally
		{
			m_designer.ReportEnd();
		}
	}

	protected override string GetDesignCodeDescription()
	{
		// Reports the description of the seismic code rather than the general code held by the
		// base class.
		return m_designCode.Description;
	}

	public FlangePlateDesignIBCFAISCSeismic(IDesignLoadsMomentConnectionsOnFlangesAISC Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISCSeismic DesignCodeAISCSeismic, TDesignCodeAISC DesignCodeAISC, DesignParametersAISC DesignParameters, FlangePlateDesignInfo plateInfo, BeamFPDesignInfo beamInfo, SupportDesignInfo supportInfo, BeamWeldDesignInfo beamWeldInfo, SupportWeldDesignInfo supportTopWeldInfo, SupportWeldDesignInfo supportBottomWeldInfo, BoltGroupDesignInfo boltInfo, OptimizableDesignInfo optimizableInfo, RGeometricLimits limits, GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod, int location)
		: base(Loads, Designer, Optimizer, DesignCodeAISC, DesignParameters, JointType.BeamToColumnFlange, plateInfo, beamInfo, supportInfo, beamWeldInfo, supportTopWeldInfo, supportBottomWeldInfo, boltInfo, optimizableInfo, limits, compatibilityMethod, fitInBeamMethod, location)
	{
		m_loads = Loads;
		m_designer = Designer;
		m_designCode = DesignCodeAISCSeismic;
		m_designParameters = DesignParameters;
		m_seismicDesignValues = new RSeismicParametersValues(DesignParameters);
		m_location = location;
		m_plateInfo = plateInfo;
		m_beamInfo = beamInfo;
		m_supportInfo = supportInfo;
		m_beamWeldInfo = beamWeldInfo;
		m_supportTopWeldInfo = supportTopWeldInfo;
		m_supportBottomWeldInfo = supportBottomWeldInfo;
		m_boltInfo = boltInfo;
	}

	protected override void ReportBeamToSupportCapacities()
	{
		// The first two branches do identical work: the base report followed by the FEMA seismic
		// checks. The AISC 358 branch runs only for a connection that is not welded on the beam
		// side, in a frame that requires moment-frame design, when the code does not select FEMA
		// provisions.
		if (IsBeamSideWelded() || m_designParameters.FramingSystem == MomentFrameType.NotRequired)
		{
			base.ReportBeamToSupportCapacities();
			ReportSeismicCapacitiesFEMA();
		}
		else if (m_designCode.ConsiderFEMAProvisionsForFlangePlate())
		{
			base.ReportBeamToSupportCapacities();
			ReportSeismicCapacitiesFEMA();
		}
		else
		{
			ReportSeismicCapacitiesAISC358();
			// On the AISC 358 branch, the base capacities are replaced by the seismic capacities
			// and the column panel-zone checks.
			ReportColumnPanelZoneCapacities();
		}
	}

	protected override void ReportSeismicPrequalificationRequirements()
	{
		// When FEMA provisions apply, the FEMA requirements object reports and the method returns
		// before the flange plate prerequisites are built.
		if (m_designCode.ConsiderFEMAProvisionsForFlangePlate())
		{
			new TSeismicPrequalificationRequirementsFlangePlateFEMA(m_designer, m_designCode, m_designParameters, m_plateInfo, m_beamInfo, m_supportInfo, m_beamWeldInfo, m_supportTopWeldInfo, m_supportBottomWeldInfo, m_boltInfo, BoltColumns, BeamTopWeldD, BeamBottomWeldD, TopPlateThickness, BottomPlateThickness).Report();
			return;
		}
		// Symmetry uses exact floating-point equality, so any tiny difference in plate length,
		// width or thickness marks the plates as unsymmetric.
		bool isSymetric = m_plateInfo.TopPlateLength == m_plateInfo.BottomPlateLength && m_plateInfo.TopPlateWidth == m_plateInfo.BottomPlateWidth && TopPlateThickness == BottomPlateThickness;
		// Same bolt-group length as GetS3: (BoltRows - 1) times the longitudinal spacing.
		double GaugeT = (BoltRows - 1) * m_boltInfo.LongitudinalSpacing;
		FlangePlatePrerequisitesInfo planeInfo = new FlangePlatePrerequisitesInfo(m_plateInfo.PlateMaterial, isSymetric, m_plateInfo.TopPlateLength, m_plateInfo.TopPlateLev, m_boltInfo.Bolt, GaugeT, m_supportTopWeldInfo.WeldType, m_plateInfo.TopHoleType, m_beamInfo.HoleType);
		SeismicPrequalificationFlangePlate flangePlate358 = new SeismicPrequalificationFlangePlate(m_designer, m_designCode, m_designParameters, m_beamInfo, m_supportInfo, planeInfo);
		// The requirements are reported before the permissible values, in that order.
		flangePlate358.Report();
		flangePlate358.ReportPermisibleValues();
	}
}
