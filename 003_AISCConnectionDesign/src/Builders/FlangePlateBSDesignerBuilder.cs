using AISCConnectionDesign.AISC360.Design.FlangePlate;
using AISCConnectionDesign.AISC360.Design.FlangePlateBS;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;

using ConnectionDesignFramework.Design;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;

using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;

namespace AISCConnectionDesign.Builders
{
	/// <summary>
	/// Builds the AISC version Flange Plate Bi Shear joint designer.
	/// </summary>
	public class FlangePlateBSDesignerBuilder
	{
		private readonly FlangePlateBSJoint m_joint;
		private readonly TDesignCodeAISC m_designCode;
		private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;
		private readonly ConnectionDesigner m_designer;
		private readonly SteelFrameConnectionOptimizer m_optimizer;
		private readonly DesignParametersAISC m_designParameters;

		/// <summary>
		/// Prepares a FlangePlateBSJoint object to become a designer via the Create Design method.
		/// </summary>
		/// <param name="joint">The joint containing the Revit model connection element that wants to be a designer object.</param>
		/// <param name="designCode">The code to be used to verify the design.</param>
		/// <param name="loads">Applied design loads to the beam (or beams) in design.</param>
		/// <param name="designer">Uses the framework algorithm to "design" this parent design object.</param>
		/// <param name="optimizer">Uses the framework algorithm to optimize the object to become lighter (cheaper).</param>
		/// <param name="designParameters">Design factors and phi and safety coefficients etc.</param>
		public FlangePlateBSDesignerBuilder(FlangePlateBSJoint joint, TDesignCodeAISC designCode, IDesignLoadsMomentConnectionsOnFlangesAISC loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignParametersAISC designParameters)
		{
			m_joint = joint;
			m_designCode = designCode;
			m_loads = loads;
			m_designer = designer;
			m_optimizer = optimizer;
			m_designParameters = designParameters;
		}

		/// <summary>
		/// Reads the joint's geometric limits through out parameters and packs them in constructor
		/// order; swapping two arguments would silently exchange limits, since all six are doubles.
		/// </summary>
		private RGeometricLimits GetConnectorLimits()
		{
			m_joint.GetLimits(out double minRatio, out double maxRatio, out double upToDistBolt, out double phiMaxincrease, out double increaseDist, out double minPrecision);
			return new RGeometricLimits(minRatio, maxRatio, upToDistBolt, phiMaxincrease, increaseDist, minPrecision);
		}

		private FlangePlateDesignInfo CreateFlangePlateDesignInfo()
		{
			// Plate yield values are passed as zero here, so the designer gets no yield from this
			// builder and must take it from the plate material.
			return new FlangePlateDesignInfo(
			m_joint.PlateMaterial,
			m_joint.BeamConnectionType,
			m_joint.TopPlateHoleType,
			m_joint.BottomPlateHoleType,
			m_joint.TopPlateVertSlot,
			m_joint.BottomPlateVertSlot,
			m_joint.TopPlateLength,
			m_joint.TopPlateWidth,
			m_joint.BottomPlateLength,
			m_joint.BottomPlateWidth,
			0, //TopPlateYield,
			0, //BottomPlateYield,
			m_joint.TopPlateLeV,
			m_joint.TopPlateLeH,
			m_joint.TopLongDistToEdge,
			m_joint.BottomPlateLeV,
			m_joint.BottomPlateLeH,
			m_joint.BottomLongDistToEdge,
			m_joint.HasDoublePlate);
		}

		private BeamFPDesignInfo CreateBeamDesignInfo()
		{
			// Bolt counts and block-shear lengths start at zero; only the setback is taken from
			// the joint, and it is halved because it is the gap shared by the two spliced beam
			// ends.
			return new BeamFPDesignInfo(
			m_joint.BeamSection,
			m_joint.BeamMaterial,
			m_joint.BeamFlangePosition,
			m_joint.BeamHoleType,
			m_joint.BeamVertSlot,
			0, // BoltsF,
			0, // BoltsV,
			(m_joint.Setback / 2),
			0, //LBlv,
			0, //LBlH,
			0); //LStr
		}

		/// <summary>
		/// The support and support-weld infos are empty because a beam splice has no supporting
		/// member; the design object receives default-constructed values.
		/// </summary>
		private SupportDesignInfo CreateSupportDesignInfo()
		{
			return new SupportDesignInfo();
		}

		private BeamWeldDesignInfo CreateBeamWeldDesignInfo()
		{
			return new BeamWeldDesignInfo(m_joint.WeldsBeam, m_joint.WeldsBeamArrangeF, m_joint.TopPlateWeldSetBack, m_joint.BottomPlateWeldSetBack);
		}

		private SupportWeldDesignInfo CreateSupportTopWeldDesignInfo()
		{
			return new SupportWeldDesignInfo();
		}

		private SupportWeldDesignInfo CreateSupportBottomWeldDesignInfo()
		{
			return new SupportWeldDesignInfo();
		}

		private BoltGroupDesignInfo CreateBoltGroupDesignInfo()
		{
			return new BoltGroupDesignInfo(m_joint.BoltsBeam, m_joint.BeamPlateSpaV, m_joint.BeamPlateSpaH);
		}

		/// <summary>
		/// The optimizer varies plate thicknesses, plate weld sizes and the number of bolt rows;
		/// bolt column and row counts start at zero, so only the row count from the joint is a real
		/// starting value.
		/// </summary>
		private OptimizableDesignInfo CreateOptimizableDesignInfo()
		{
			return new OptimizableDesignInfo(
			m_joint.TopPlateThickness,
			m_joint.BottomPlateThickness,
			m_joint.TopPlateWeldD,
			m_joint.BottomPlateWeldD,
			0, // BoltCCol,
			0, // BoltCRow,
			m_joint.BeamPlateNrow);
		}

		private SupportWebWeldDesignInfo CreateSupportWebWeldDesignInfo()
		{
			return new SupportWebWeldDesignInfo();
		}

		/// <summary>
		/// Builds the flange plate bi shear design object.
		/// </summary>
		/// <returns></returns>
		public FlangePlateBSDesignAISC CreateDesign()
		{
			// Each Create call reads the joint's current state, so a joint changed after this call
			// leaves the design working on the values read here.
			var design = new FlangePlateBSDesignAISC(
				m_loads,
				m_designer,
				m_optimizer,
				m_designCode,
				m_designParameters,
				CreateFlangePlateDesignInfo(),
				CreateBeamDesignInfo(),
				CreateSupportDesignInfo(),
				CreateBeamWeldDesignInfo(),
				CreateSupportTopWeldDesignInfo(),
				CreateSupportBottomWeldDesignInfo(),
				CreateBoltGroupDesignInfo(),
				CreateOptimizableDesignInfo(),
				GetConnectorLimits(),
				m_joint.CheckMembersCompatibility,
				m_joint.CheckConnectorFitInBeam,
				m_joint.Location);

			// Written back only after optimization has run, so the joint keeps its old sizes if
			// optimization never finishes. The assignment replaces any handler that was already
			// attached to AfterOptimization.
			design.AfterOptimization = delegate
				{
					m_joint.TopPlateThickness = design.TopPlateThickness;
					m_joint.BottomPlateThickness = design.BottomPlateThickness;
					// Only the row count is copied back; bolt columns are not part of what this
					// design writes to the joint.
					m_joint.BeamPlateNrow = design.BoltRows;
					m_joint.TopPlateWeldD = design.TopPlateWeldD;
					m_joint.BottomPlateWeldD = design.BottomPlateWeldD;
				};

			return design;
		}
	}
}
