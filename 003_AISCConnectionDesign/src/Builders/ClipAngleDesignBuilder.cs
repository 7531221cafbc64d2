/*
 * Gathers the data of a clip-angle shear connection from a ClipAngleJoint into the records that
 * ClipAngleDesignAISC takes: beam, support, angle, welds and bolt groups on both legs, cope,
 * optimizable sizes and geometric limits. CreateDesigner builds a load cursor, converts the loads
 * for shear connections with it, creates the AISC design objects and passes every record to the
 * designer. A callback assigned to AfterOptimization copies the designer's angle section, bolt
 * rows, weld sizes and angle length back into the same joint instance.
 */
using System;
using ClipAngle = AISCConnectionDesign.AISC360.Design.ClipAngle;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.AISC360.Design;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Design;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

namespace AISCConnectionDesign.Builders
{
	/// <summary>
	/// Builder for shear connection, using clip angles and bolts.
	/// </summary>
	internal class ClipAngleDesignBuilder
	{
		#region Fields

		// Loads
		LoadsV2Ax m_loads;

		// Joint
		ClipAngleJoint m_joint;

		// Properties
		DesignParametersAISC m_designParameters;

		// Configuration
		DesignConfiguration m_configuration;

		#endregion // Fields

		#region Builders

		/// <summary>
		/// Converts the axial-capable LoadsV2Ax set through the shear-connection conversion, with
		/// the same cursor and seismic setting given to the design objects.
		/// </summary>
		SupportBeamDesignLoadsShearConnectionsAISC CreateSupportBeamLoads(LoadsCursor loadsCursor)
		{
			return AISCLoadConversor.ConvertLoadsV2AxForShearConnections(loadsCursor, m_loads, m_joint, m_designParameters.SeismicProvisions);
		}

		BeamDesignInfo CreateBeamIDesignInfo()
		{
			BeamDesignInfo beamInfo = default(BeamDesignInfo);

			if (m_joint.BeamSection.Shape == SectionShapes.I)
			{
				// Top and bottom flange values are read through SectionIInfo with the beam's
				// flange position.
				SectionIInfo sectionInfoI = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
				var sectionDimensions = new SectionDimensionsInfo(sectionInfoI.d, sectionInfoI.bfTop, sectionInfoI.bfBot, sectionInfoI.tfTop,
					sectionInfoI.tfBot, sectionInfoI.kTop, sectionInfoI.kBot, sectionInfoI.k1, sectionInfoI.tw, sectionInfoI.T);
				var sectionProperties = new SectionPropertiesInfo(SectionShapes.I, sectionInfoI.Area, sectionInfoI.Ixx, sectionInfoI.SxxTop,
					sectionInfoI.SxxBot, sectionInfoI.SyyTop, sectionInfoI.SyyBot, sectionInfoI.Zxx, sectionInfoI.Zyy);
				beamInfo = new BeamDesignInfo(m_joint.BeamMaterial, sectionDimensions, sectionProperties,
					m_joint.SkewAngle, m_joint.SlopeAngle, m_joint.BeamLeH, m_joint.BeamLeV, 0.0, 0.0, 0.0, 0.0, m_joint.DistTopGirder,
					m_joint.Setback, m_joint.Eccentricity, m_joint.HorizontalEccentricity, m_joint.BeamHoleType, m_joint.BeamVertSlot, m_joint.CenteredMembers);
			}
			else if (m_joint.BeamSection.Shape == SectionShapes.HSS)
			{
				// HSS values repeat for top and bottom, k1 is filled with tw, and T is the clear
				// depth d - 2k; for example, d = 8 and k = 0.5 give T = 7.
				var sectionDimensions = new SectionDimensionsInfo(m_joint.BeamSection.d, m_joint.BeamSection.bf,
					m_joint.BeamSection.bf, m_joint.BeamSection.tf, m_joint.BeamSection.tf, m_joint.BeamSection.k, m_joint.BeamSection.k,
					m_joint.BeamSection.tw, m_joint.BeamSection.tw, m_joint.BeamSection.d - 2 * m_joint.BeamSection.k);
				var sectionProperties = new SectionPropertiesInfo(SectionShapes.HSS, m_joint.BeamSection.Area, m_joint.BeamSection.Ixx,
					m_joint.BeamSection.Sxx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Syy, m_joint.BeamSection.Syy, m_joint.BeamSection.Zxx, m_joint.BeamSection.Zyy);
				beamInfo = new BeamDesignInfo(m_joint.BeamMaterial, sectionDimensions, sectionProperties,
					m_joint.SkewAngle, m_joint.SlopeAngle, m_joint.BeamLeH, m_joint.BeamLeV, 0.0, 0.0, 0.0, 0.0, m_joint.DistTopGirder,
					m_joint.Setback, m_joint.Eccentricity, m_joint.HorizontalEccentricity, m_joint.BeamHoleType, m_joint.BeamVertSlot, m_joint.CenteredMembers);
			}

			return beamInfo;
		}

		ClipAngle.SupportDesignInfo CreateSupportIDesignInfo()
		{
			// The support section is wrapped with ConnectorPosition.Vertical fixed. The raw
			// section, element type, hole data and edge distances are then passed alongside that
			// wrapper.
			SupportIDesignInfo sectionInfoI = new SupportIDesignInfo(m_joint.SupportSection, m_joint.SupportMaterial,
				m_joint.SupportFlangePosition, SteelFrameConnectionElements.ConnectorPosition.Vertical);
			return new ClipAngle.SupportDesignInfo(sectionInfoI, m_joint.SupportSection, m_joint.SupportElementType, m_joint.SupportHoleType,
				m_joint.SupportVertSlot, m_joint.SupportLeV, m_joint.SupportLeH);
		}

		ClipAngle.ClipAngleDesignInfo CreateClipAngleDesignInfo()
		{
			// The joint's DoubleAngle flag fills the third argument. The maximum length comes from
			// the MaxAngleLength property, and the top-edge distance comes from GetDistTopEdge().
			return new ClipAngle.ClipAngleDesignInfo(m_joint.Material, false, m_joint.DoubleAngle, m_joint.ShortSideOnBeam, m_joint.BeamConnectionType, m_joint.SupportConnectionType, m_joint.AngleBeamLeV, m_joint.AngleBeamLeH,
				m_joint.AngleSupportLeV, m_joint.AngleSupportLeH, m_joint.GravityCenterX, m_joint.AngleBeamHoleType, m_joint.AngleSupportHoleType, m_joint.AngleBeamVertSlot, m_joint.AngleSupportVertSlot, m_joint.MaxAngleLength, m_joint.GetDistTopEdge(), m_joint.ConcentratedForceToMemberEndDistance);
		}

		ClipAngle.BoltGroupDesignInfo CreateBeamBoltInfo()
		{
			return new ClipAngle.BoltGroupDesignInfo(m_joint.BoltsBeam, m_joint.AngleBeamSpaV, m_joint.AngleBeamSpaH, 0);
		}

		ClipAngle.BoltGroupDesignInfo CreateSupportBoltInfo()
		{
			// The support bolt group passes AngleSupportGage as its last argument, where the beam
			// group passes 0.
			return new ClipAngle.BoltGroupDesignInfo(m_joint.BoltsSupport, m_joint.AngleSupportSpaV, m_joint.AngleSupportSpaH, m_joint.AngleSupportGage);
		}

		ClipAngle.WeldDesignInfo CreateBeamWeldInfo()
		{
			return new ClipAngle.WeldDesignInfo(m_joint.WeldBeam, FilletArrangeType.None, m_joint.WeldBeam.Fexx, m_joint.SideFillet, m_joint.TopFilletBeam, m_joint.BottomFilletBeam);
		}

		ClipAngle.WeldDesignInfo CreateSupportWeldInfo()
		{
			// Both weld records share SideFillet, while the top and bottom fillet flags differ by
			// leg.
			return new ClipAngle.WeldDesignInfo(m_joint.WeldSupport, FilletArrangeType.None, m_joint.WeldSupport.Fexx, m_joint.SideFillet, m_joint.TopFilletSupport, m_joint.BottomFilletSupport);
		}

		CopedDesignInfo CreateCopedInfo()
		{
			return new CopedDesignInfo(m_joint.TopCopeDepth, m_joint.BottomCopeDepth, m_joint.TopCopeLength, m_joint.BottomCopeLength);
		}

		ClipAngle.ClipAngleOptimizableDesignInfo CreateOptimizableInfo()
		{
			return new ClipAngle.ClipAngleOptimizableDesignInfo(m_joint.Section,
				m_joint.AngleBeamNrow, m_joint.AngleBeamNcol, m_joint.AngleSupportNrow, m_joint.AngleSupportNcol,
				m_joint.BeamWeldD, m_joint.SupportWeldD, m_joint.AngleLength);
		}

		RGeometricLimits GetConnectorLimits()
		{
			// GetLimits fills six out values, which are passed to RGeometricLimits in the same
			// order.
			m_joint.GetLimits(out double topLimit, out double bottomLimit, out double sideLimit, out double copedTopLimit, out double copedBottomLimit, out double additionalLimit);
			return new RGeometricLimits(topLimit, bottomLimit, sideLimit, copedTopLimit, copedBottomLimit, additionalLimit);
		}

		#endregion // Builders

		#region Public methods

		public ClipAngleDesignBuilder(DesignConfiguration configuration, LoadsV2Ax loads, ClipAngleJoint joint, DesignParametersAISC designParameters)
		{
			m_configuration = configuration;
			m_loads = loads;
			m_joint = joint;
			m_designParameters = designParameters;
		}

		/// <summary>
		/// Create the generic designer.
		/// </summary>
		public IDesign CreateDesigner()
		{
			// Create the load cursor
			LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(m_loads.Count,
				(loadIndex) => m_loads.Description[loadIndex],
				m_designParameters.SeismicProvisions,
				(loadIndex) => (DesignLoadType)m_loads.LoadType[loadIndex]);

			// Create design objects
			var designObjects = new AISC360_05_DesignObjects(m_configuration, m_designParameters.DesignCode, loadsCursor);

			// Create the designer
			var designer = new ClipAngle.ClipAngleDesignAISC(
				CreateSupportBeamLoads(loadsCursor), designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode,
				CreateBeamIDesignInfo(), CreateSupportIDesignInfo(), CreateClipAngleDesignInfo(),
				CreateBeamWeldInfo(), CreateBeamBoltInfo(), CreateSupportWeldInfo(), CreateSupportBoltInfo(),
				CreateCopedInfo(), CreateOptimizableInfo(), m_joint.SupportPositionType, m_designParameters,
				GetConnectorLimits(), m_joint.CheckMembersCompatibility, m_joint.CheckConnectorFitInBeam, false, m_joint.Location);
			// Choose optimization results
			designer.AfterOptimization = () =>
			{
				// Beam and support bolt rows and the two weld sizes are written back separately,
				// with no common maximum taken across legs.
				m_joint.Section = designer.AngleSection;
				m_joint.AngleBeamNrow = designer.BeamBoltsRows;
				m_joint.AngleSupportNrow = designer.SupportBoltsRows;
				m_joint.BeamWeldD = designer.BeamWeldD;
				m_joint.SupportWeldD = designer.SupportWeldD;
				m_joint.AngleLength = designer.AngleUserLength;
			};
			// Return the designer
			return designer;
		}

		#endregion // Public methods
	}
}
