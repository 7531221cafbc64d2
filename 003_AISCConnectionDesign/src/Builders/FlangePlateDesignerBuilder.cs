/*
 * Chooses and assembles the AISC flange plate design for a joint. CreateDesign picks the design
 * class from the support: a rectangular HSS column first, then a column web or a girder, and
 * otherwise a column flange, seismic or not. Each branch gathers the joint's current values
 * through the small Create…Info helpers, which read the joint and build new info objects on every
 * call, so no state is kept between designs. For an I-shaped column flange support the design also
 * gets a column panel zone designer, with transverse, doubler or diagonal stiffener designers
 * attached as the joint sets them.
 */
using System;
using System.Collections;

using AISCConnectionDesign.AISC341.Design;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.Design.FlangePlate;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;

namespace AISCConnectionDesign.Builders
{
	/// <summary>
	/// Builds the AISC flange plate design of a beam-to-column flange, beam-to-column web or
	/// beam-to-girder flange plate joint from the joint's current values.
	/// </summary>
	public class FlangePlateDesignerBuilder
	{
		private readonly FlangePlateJoint m_joint;
		private readonly TDesignCodeAISC m_designCode;
		private readonly TDesignCodeAISCSeismic m_designCodeSeismic;
		/// <summary>
		/// Loads for the connection itself. The column panel zone designers and the seismic column
		/// flange design take m_columnPanelZoneLoads instead.
		/// </summary>
		private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;
		private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_columnPanelZoneLoads;
		private readonly ConnectionDesigner m_designer;
		private readonly SteelFrameConnectionOptimizer m_optimizer;
		private readonly DesignParametersAISC m_designParameters;

		public FlangePlateDesignerBuilder(FlangePlateJoint joint, TDesignCodeAISC designCode, TDesignCodeAISCSeismic designCodeSeismic,
			IDesignLoadsMomentConnectionsOnFlangesAISC loads, IDesignLoadsMomentConnectionsOnFlangesAISC columnPanelZoneLoads,
			ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignParametersAISC designParameters)
		{
			m_joint = joint;
			m_designCode = designCode;
			m_designCodeSeismic = designCodeSeismic;
			m_loads = loads;
			m_columnPanelZoneLoads = columnPanelZoneLoads;
			m_designer = designer;
			m_optimizer = optimizer;
			m_designParameters = designParameters;
		}

		/// <summary>
		/// Reads the joint's six bounds through out parameters and passes them to RGeometricLimits
		/// as minimums first, then maximums, each in x, y, z order.
		/// </summary>
		private RGeometricLimits GetConnectorLimits()
		{
			m_joint.GetLimits(out double minX, out double minY, out double minZ, out double maxX, out double maxY, out double maxZ);
			return new RGeometricLimits(minX, minY, minZ, maxX, maxY, maxZ);
		}

		/// <summary>
		/// Builds a new info object from the joint's current plate values on every call, so each
		/// design reads the values as they stand when CreateDesign runs.
		/// </summary>
		private FlangePlateDesignInfo CreateFlangePlateDesignInfo()
		{
			return new FlangePlateDesignInfo(
				m_joint.FlangePlateMaterial,
				m_joint.BeamConnectionType,
				m_joint.TopFlangePlateBeamHoleType,
				m_joint.BottomFlangePlateBeamHoleType,
				m_joint.TopFlangePlateBeamVertSlot,
				m_joint.BottomFlangePlateBeamVertSlot,
				m_joint.TopFlangePlateLength,
				m_joint.TopFlangePlateWidth,
				m_joint.BottomFlangePlateLength,
				m_joint.BottomFlangePlateWidth,
				m_joint.FlangePlateExtraWidth,
				m_joint.FlangePlateExtraLength,
				m_joint.TopFlangePlateBeamLeV,
				m_joint.TopFlangePlateBeamLeH,
				m_joint.TopFlangePlateDistToBeamEdge,
				m_joint.BottomFlangePlateBeamLeV,
				m_joint.BottomFlangePlateBeamLeH,
				m_joint.BottomFlangePlateDistToBeamEdge,
				m_joint.DoubleConnector);
		}

		private BeamFPDesignInfo CreateBeamDesignInfo()
		{
			return new BeamFPDesignInfo(
				m_joint.BeamSection,
				m_joint.BeamMaterial,
				m_joint.BeamFlangePosition,
				m_joint.BeamHoleType,
				m_joint.BeamVertSlot,
				m_joint.SlopeAngle,
				m_joint.SkewAngle,
				m_joint.Setback,
				m_joint.HorizontalEccentricity,
				m_joint.TopCopeDepth,
				m_joint.TopCopeLength);
		}

		private SupportDesignInfo CreateSupportDesignInfo()
		{
			return new SupportDesignInfo(m_joint.SupportSection, m_joint.SupportFlangePosition, m_joint.SupportMaterial);
		}

		private BeamWeldDesignInfo CreateBeamWeldDesignInfo()
		{
			return new BeamWeldDesignInfo(m_joint.WeldBeam, m_joint.WeldsBeamArrangeF, m_joint.TopFlangePlateBeamWeldSetback,
				m_joint.BottomFlangePlateBeamWeldSetback);
		}

		/// <summary>
		/// Top and bottom support welds share the beam weld arrangement WeldsBeamArrangeF, but each
		/// takes its own weld and weld type from the joint.
		/// </summary>
		private SupportWeldDesignInfo CreateSupportTopWeldDesignInfo()
		{
			return new SupportWeldDesignInfo(m_joint.WeldSupport, m_joint.TopFlangePlateWeldType, m_joint.WeldsBeamArrangeF);
		}

		private SupportWeldDesignInfo CreateSupportBottomWeldDesignInfo()
		{
			return new SupportWeldDesignInfo(m_joint.BottomWeldSupport, m_joint.BottomFlangePlateWeldType, m_joint.WeldsBeamArrangeF);
		}

		private SupportWebWeldDesignInfo CreateSupportWebWeldDesignInfo()
		{
			return new SupportWebWeldDesignInfo(m_joint.WeldColumnWeb, m_joint.BottomWeldColumnWeb, m_joint.WeldColumnWebD, m_joint.BottomWeldColumnWebD);
		}

		private BoltGroupDesignInfo CreateBoltGroupDesignInfo()
		{
			return new BoltGroupDesignInfo(m_joint.BoltsBeam, m_joint.FlangePlateBeamSpaV, m_joint.FlangePlateBeamSpaH);
		}

		private OptimizableDesignInfo CreateOptimizableDesignInfo()
		{
			return new OptimizableDesignInfo(
				m_joint.TopFlangePlateThickness,
				m_joint.BottomFlangePlateThickness,
				m_joint.TopFlangePlateBeamWeldD,
				m_joint.BottomFlangePlateBeamWeldD,
				m_joint.FlangePlateSupportWeldD,
				m_joint.BottomFlangePlateSupportWeldD,
				m_joint.FlangePlateBeamNrow);
		}

		/// <summary>
		/// Deeper of the two beams when an opposite beam exists: d = 18 and 21 gives 21. Without an
		/// opposite beam, the opposite beam's info is never read.
		/// </summary>
		private double MaxBeamDepth()
		{
			return m_joint.HasOppositeBeam ? Math.Max(m_joint.BeamMemberInfo.d, m_joint.OppositeBeamMemberInfo.d) : m_joint.BeamMemberInfo.d;
		}

		private StiffenerTransverseDesignerAISC CreateTransverseStiffenerDesigner()
		{
			var designer = new StiffenerTransverseDesignerAISC(m_columnPanelZoneLoads, m_designer, m_optimizer, m_designCode, m_designParameters,
				m_joint.SkewAngle, m_joint.TransverseStiffenerInfo);
			// Passes the thinner and the narrower of the top and bottom plates, each taken on its
			// own. A top plate of 0.75 × 10 and a bottom plate of 0.625 × 12 give 0.625 and 10,
			// values that come from different plates.
			designer.AssignConnectorInfo(Math.Min(m_joint.TopFlangePlateThickness, m_joint.BottomFlangePlateThickness),
				Math.Min(m_joint.TopFlangePlateWidth, m_joint.BottomFlangePlateWidth), MomentConnectorTypes.FlangePlate);
			if (m_designParameters.HasOppositeConnection)
				designer.AssignOppositeConnectorData(m_joint.LeftConnectorThickness, m_joint.FlangeForcesCoincide);
			// Likewise passes the smaller of the support's top and bottom flange widths and
			// thicknesses, along with its depth and web thickness.
			designer.AssignSupportSectionInfo(m_joint.SupportSection.Depth, Math.Min(m_joint.SupportSection.bfTop, m_joint.SupportSection.bfBot),
				Math.Min(m_joint.SupportSection.tfTop, m_joint.SupportSection.tfBot), m_joint.SupportSection.tw);
			// The doubler thickness is set only when the panel zone stiffener type is Doubler.
			if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
				designer.AssingDoublerThickness(m_joint.DoublerStiffenerInfo.Thickness);
			return designer;
		}

		/// <summary>
		/// The column panel zone of a column flange support with its stiffeners, as the joint sets them.
		/// </summary>
		private ColumnPanelZoneDesignerAISC CreateColumnPanelZoneDesigner()
		{
			var designer = new ColumnPanelZoneDesignerAISC(m_columnPanelZoneLoads, m_designer, m_optimizer, m_designCode, m_designParameters,
				m_joint.BeamMemberInfo, m_joint.SupportMemberInfo, m_joint.ColumnPanelZoneInfo, MomentConnectorTypes.FlangePlate);
			if (m_designParameters.HasOppositeConnection)
				designer.AssignOppositeData(m_joint.OppositeBeamMemberInfo, m_joint.OppositeConnectorInfo);
			// A transverse stiffener designer is attached for any location but None. It is built
			// by CreateTransverseStiffenerDesigner on the same panel zone loads.
			if (m_joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
				designer.TransverseStiffenerDesignerAISC = CreateTransverseStiffenerDesigner();
			// Doubler and diagonal designers exclude each other, since both test the single
			// WebPanelZoneStiffenersType value; any other type attaches neither.
			if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
				designer.DoublerStiffenerDesignerAISC = new StiffenerWebDoublerPlateDesignerAISC(m_designer, m_optimizer, m_designCode, m_designParameters,
					m_joint.DoublerStiffenerInfo, m_joint.SupportMemberInfo);
			if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
			{
				// The diagonal stiffeners receive MaxBeamDepth, so a deeper opposite beam's depth
				// is the one used.
				var diagonal = new DiagonalStiffenersDesignerAISC(m_columnPanelZoneLoads, m_designer, m_optimizer, m_designCode, m_designParameters,
					m_joint.SkewAngle, m_joint.DiagonalStiffenerInfo, m_joint.SupportMemberInfo, MaxBeamDepth());
				designer.DiagonalStiffenersDesignerAISC = diagonal;
			}
			return designer;
		}

		/// <summary>
		/// False for a null support, so such a joint goes on to the support position switch. Only
		/// the rectangular HSS shape counts here.
		/// </summary>
		private bool IsHSSSupport()
		{
			return m_joint.SupportSection != null && m_joint.SupportSection.Shape == SectionShapes.HSS_RECT;
		}

		/// <summary>
		/// A column web support takes the web design, a girder the girder design and a column flange
		/// the seismic (AISC 341) design in intermediate and special moment frames, else the base
		/// design, with its column panel zone. A rectangular HSS column takes the HSS design about
		/// the axis its face gives.
		/// </summary>
		public FlangePlateDesignBaseAISC CreateDesign()
		{
			// Checked before the support position, so an HSS column never reaches the web, girder
			// or flange branches. A web position maps to BeamtoHSSMinor and any other position to
			// BeamtoHSSMajor.
			if (IsHSSSupport())
			{
				JointType hssJointType = m_joint.SupportPositionType == JointType.BeamToColumnWeb ? JointType.BeamtoHSSMinor : JointType.BeamtoHSSMajor;
				return new FlangePlateDesignHSSAISC(m_loads, m_designer, m_optimizer, m_designCode, m_designParameters, hssJointType,
					CreateFlangePlateDesignInfo(), CreateBeamDesignInfo(), CreateSupportDesignInfo(), CreateBeamWeldDesignInfo(),
					CreateSupportTopWeldDesignInfo(), CreateSupportBottomWeldDesignInfo(), CreateBoltGroupDesignInfo(), CreateOptimizableDesignInfo(),
					GetConnectorLimits(), m_joint.CheckMembersCompatibility, m_joint.CheckConnectorFitInBeam, m_joint.Location);
			}

			// Web and girder supports return at once and never get a column panel zone designer.
			// Only the column web design receives the support web weld info.
			switch (m_joint.SupportPositionType)
			{
				case JointType.BeamToColumnWeb:
					return new FlangePlateDesignIBCWAISC(m_loads, m_designer, m_optimizer, m_designCode, m_designParameters,
						CreateFlangePlateDesignInfo(), CreateBeamDesignInfo(), CreateSupportDesignInfo(), CreateBeamWeldDesignInfo(),
						CreateSupportTopWeldDesignInfo(), CreateSupportBottomWeldDesignInfo(), CreateSupportWebWeldDesignInfo(),
						CreateBoltGroupDesignInfo(), CreateOptimizableDesignInfo(), GetConnectorLimits(),
						m_joint.CheckMembersCompatibility, m_joint.CheckConnectorFitInBeam, m_joint.Location);
				case JointType.BeamToGirder:
					return new FlangePlateDesignIBGAISC(m_loads, m_designer, m_optimizer, m_designCode, m_designParameters,
						CreateFlangePlateDesignInfo(), CreateBeamDesignInfo(), CreateSupportDesignInfo(), CreateBeamWeldDesignInfo(),
						CreateSupportTopWeldDesignInfo(), CreateSupportBottomWeldDesignInfo(), CreateBoltGroupDesignInfo(),
						CreateOptimizableDesignInfo(), GetConnectorLimits(),
						m_joint.CheckMembersCompatibility, m_joint.CheckConnectorFitInBeam, m_joint.Location);
			}

			// Any other position, column flange included, reaches here and is designed as
			// JointType.BeamToColumnFlange.
			FlangePlateDesignBaseAISC design;
			// The seismic design needs both the provisions on and a framing system of IMF or SMF.
			// The ArrayList test compares the boxed enum values by equality, and any other framing
			// system takes the base design even with the provisions on.
			if (m_designParameters.SeismicProvisions && new ArrayList() { MomentFrameType.IMF, MomentFrameType.SMF }.Contains(m_designParameters.FramingSystem))
			{
				design = new FlangePlateDesignIBCFAISCSeismic(m_columnPanelZoneLoads, m_designer, m_optimizer, m_designCodeSeismic, m_designCode, m_designParameters,
					CreateFlangePlateDesignInfo(), CreateBeamDesignInfo(), CreateSupportDesignInfo(), CreateBeamWeldDesignInfo(),
					CreateSupportTopWeldDesignInfo(), CreateSupportBottomWeldDesignInfo(), CreateBoltGroupDesignInfo(),
					CreateOptimizableDesignInfo(), GetConnectorLimits(),
					m_joint.CheckMembersCompatibility, m_joint.CheckConnectorFitInBeam, m_joint.Location);
			}
			else
			{
				design = new FlangePlateDesignBaseAISC(m_loads, m_designer, m_optimizer, m_designCode, m_designParameters, JointType.BeamToColumnFlange,
					CreateFlangePlateDesignInfo(), CreateBeamDesignInfo(), CreateSupportDesignInfo(), CreateBeamWeldDesignInfo(),
					CreateSupportTopWeldDesignInfo(), CreateSupportBottomWeldDesignInfo(), CreateBoltGroupDesignInfo(),
					CreateOptimizableDesignInfo(), GetConnectorLimits(),
					m_joint.CheckMembersCompatibility, m_joint.CheckConnectorFitInBeam, m_joint.Location);
			}
			// The panel zone designer is attached after either constructor, and only for an
			// I-shaped support. The null check keeps a missing section from being read.
			if (m_joint.SupportSection != null && m_joint.SupportSection.Shape == SectionShapes.I)
				design.ColumnPanelZoneDesigner = CreateColumnPanelZoneDesigner();
			return design;
		}
	}
}
