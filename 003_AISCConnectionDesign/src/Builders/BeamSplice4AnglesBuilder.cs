/*
 * Gathers the data of a four-angle beam splice from a BS4AnglesJoint into the input records that
 * BS4AnglesDesignAISC takes. It builds one set of records for the left beam and one for the right
 * beam, plus a support bolt record and a cope record that both sides share. CreateDesigner builds
 * a load cursor from the stored loads, converts the loads with it, creates the AISC design objects
 * and passes every record to the designer. A callback assigned to AfterOptimization writes the
 * designer's angle sections, weld sizes, a common bolt-row count and a common angle length back
 * into the same joint instance the builder reads from.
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
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

namespace AISCConnectionDesign.Builders
{
	/// <summary>
	/// Builder for beam splice, using four clip angles.
	/// </summary>
	internal class BeamSplice4AnglesBuilder
	{
		#region Fields

		// Design configuration
		DesignConfiguration m_configuration;
		// Loads
		LoadsV2 m_loads;
		// Joint
		BS4AnglesJoint m_joint;
		// Properties
		DesignParametersAISC m_designParameters;

		#endregion // Fields

		#region Builders

		/// <summary>
		/// Uses the same cursor and SeismicProvisions setting that CreateDesigner gives the design
		/// objects, so load indices and seismic handling line up between the converted loads and
		/// the designer.
		/// </summary>
		SupportBeamDesignLoadsShearConnectionsAISC CreateDesignLoads(LoadsCursor loadsCursor)
		{
			return AISCLoadConversor.ConvertLoadsV2(loadsCursor, m_loads, m_joint, m_designParameters.SeismicProvisions);
		}

		BeamDesignInfo CreateLeftBeamDesignInfo()
		{
			BeamDesignInfo beamInfo = default(BeamDesignInfo);
			if (m_joint.LeftBeamSection.Shape == SectionShapes.I)
			{
				SectionIInfo sectionInfoI = new SectionIInfo(m_joint.LeftBeamSection, m_joint.LeftBeamFlangePosition);
				var sectionDimensions = new SectionDimensionsInfo(sectionInfoI.d, sectionInfoI.bfTop, sectionInfoI.bfBot, sectionInfoI.tfTop,
					sectionInfoI.tfBot, sectionInfoI.kTop, sectionInfoI.kBot, sectionInfoI.k1, sectionInfoI.tw, sectionInfoI.T);
				var sectionProperties = new SectionPropertiesInfo(SectionShapes.I, sectionInfoI.Area, sectionInfoI.Ixx, sectionInfoI.SxxTop,
					sectionInfoI.SxxBot, sectionInfoI.SyyTop, sectionInfoI.SyyBot, sectionInfoI.Zxx, sectionInfoI.Zyy);
				beamInfo = new BeamDesignInfo(m_joint.LeftBeamMaterial, sectionDimensions, sectionProperties,
					0.0, 0.0, m_joint.LeftAngleBeamLeH, m_joint.BeamLeV, 0.0, 0.0, 0.0, 0.0, m_joint.DistTopGirder,
					m_joint.Setback, m_joint.Eccentricity, 0.0, m_joint.LeftBeamHoleType, m_joint.LeftBeamVertSlot, m_joint.GirderBeamAlignment);
			}
			else if (m_joint.LeftBeamSection.Shape == SectionShapes.HSS)
			{
				// An HSS section has no separate top and bottom flange data, so each top/bottom
				// pair repeats the same value and k1 is filled with tw. The T argument is the
				// clear depth d - 2k; for example, d = 10 and k = 0.75 give T = 8.5.
				var sectionDimensions = new SectionDimensionsInfo(m_joint.LeftBeamSection.d, m_joint.LeftBeamSection.bf,
					m_joint.LeftBeamSection.bf, m_joint.LeftBeamSection.tf, m_joint.LeftBeamSection.tf, m_joint.LeftBeamSection.k, m_joint.LeftBeamSection.k,
					m_joint.LeftBeamSection.tw, m_joint.LeftBeamSection.tw, m_joint.LeftBeamSection.d - 2 * m_joint.LeftBeamSection.k);
				// The HSS section supplies only one Sxx and one Syy, so each is passed for both
				// top and bottom.
				var sectionProperties = new SectionPropertiesInfo(SectionShapes.HSS, m_joint.LeftBeamSection.Area, m_joint.LeftBeamSection.Ixx,
					m_joint.LeftBeamSection.Sxx, m_joint.LeftBeamSection.Sxx, m_joint.LeftBeamSection.Syy, m_joint.LeftBeamSection.Syy, m_joint.LeftBeamSection.Zxx, m_joint.LeftBeamSection.Zyy);
				beamInfo = new BeamDesignInfo(m_joint.LeftBeamMaterial, sectionDimensions, sectionProperties,
					0.0, 0.0, m_joint.LeftAngleBeamLeH, m_joint.BeamLeV, 0.0, 0.0, 0.0, 0.0, m_joint.DistTopGirder,
					m_joint.Setback, m_joint.Eccentricity, 0.0, m_joint.LeftBeamHoleType, m_joint.LeftBeamVertSlot, m_joint.GirderBeamAlignment);
			}
			return beamInfo;
		}

		/// <summary>
		/// Mirrors CreateLeftBeamDesignInfo using the right-side section, material, flange
		/// position, angle edge distance, hole type and slot. BeamLeV, DistTopGirder, Setback,
		/// Eccentricity and GirderBeamAlignment are the same for both beams.
		/// </summary>
		BeamDesignInfo CreateRightBeamDesignInfo()
		{
			BeamDesignInfo beamInfo = default(BeamDesignInfo);
			if (m_joint.RightBeamSection.Shape == SectionShapes.I)
			{
				SectionIInfo sectionInfoI = new SectionIInfo(m_joint.RightBeamSection, m_joint.RightBeamFlangePosition);
				var sectionDimensions = new SectionDimensionsInfo(sectionInfoI.d, sectionInfoI.bfTop, sectionInfoI.bfBot, sectionInfoI.tfTop,
					sectionInfoI.tfBot, sectionInfoI.kTop, sectionInfoI.kBot, sectionInfoI.k1, sectionInfoI.tw, sectionInfoI.T);
				var sectionProperties = new SectionPropertiesInfo(SectionShapes.I, sectionInfoI.Area, sectionInfoI.Ixx, sectionInfoI.SxxTop,
					sectionInfoI.SxxBot, sectionInfoI.SyyTop, sectionInfoI.SyyBot, sectionInfoI.Zxx, sectionInfoI.Zyy);
				beamInfo = new BeamDesignInfo(m_joint.RightBeamMaterial, sectionDimensions, sectionProperties,
					0.0, 0.0, m_joint.RightAngleBeamLeH, m_joint.BeamLeV, 0.0, 0.0, 0.0, 0.0, m_joint.DistTopGirder,
					m_joint.Setback, m_joint.Eccentricity, 0.0, m_joint.RightBeamHoleType, m_joint.RightBeamVertSlot, m_joint.GirderBeamAlignment);
			}
			else if (m_joint.RightBeamSection.Shape == SectionShapes.HSS)
			{
				var sectionDimensions = new SectionDimensionsInfo(m_joint.RightBeamSection.d, m_joint.RightBeamSection.bf,
					m_joint.RightBeamSection.bf, m_joint.RightBeamSection.tf, m_joint.RightBeamSection.tf, m_joint.RightBeamSection.k, m_joint.RightBeamSection.k,
					m_joint.RightBeamSection.tw, m_joint.RightBeamSection.tw, m_joint.RightBeamSection.d - 2 * m_joint.RightBeamSection.k);
				var sectionProperties = new SectionPropertiesInfo(SectionShapes.HSS, m_joint.RightBeamSection.Area, m_joint.RightBeamSection.Ixx,
					m_joint.RightBeamSection.Sxx, m_joint.RightBeamSection.Sxx, m_joint.RightBeamSection.Syy, m_joint.RightBeamSection.Syy, m_joint.RightBeamSection.Zxx, m_joint.RightBeamSection.Zyy);
				beamInfo = new BeamDesignInfo(m_joint.RightBeamMaterial, sectionDimensions, sectionProperties,
					0.0, 0.0, m_joint.RightAngleBeamLeH, m_joint.BeamLeV, 0.0, 0.0, 0.0, 0.0, m_joint.DistTopGirder,
					m_joint.Setback, m_joint.Eccentricity, 0.0, m_joint.RightBeamHoleType, m_joint.RightBeamVertSlot, m_joint.GirderBeamAlignment);
			}
			return beamInfo;
		}

		/// <summary>
		/// Both angle records use the joint-wide material, support-leg data, short-side flag and
		/// GetMaxAngleLength(). Only the beam connection type, beam-leg edge distances, hole type
		/// and slot differ by side. The second and third flags are fixed at false and true here,
		/// whereas the single-connection builder takes the third from DoubleAngle.
		/// </summary>
		ClipAngle.ClipAngleDesignInfo CreateLeftClipAngleDesignInfo()
		{
			return new ClipAngle.ClipAngleDesignInfo(m_joint.Material, false, true, m_joint.ShortSideonBeam, m_joint.LeftBeamConnectionType, m_joint.SupportConnectionType, m_joint.LeftAngleBeamLeV, m_joint.LeftAngleBeamLeH,
				m_joint.AngleSupportLeV, m_joint.AngleSupportLeH, m_joint.GravityCenterX, m_joint.LeftAngleBeamHoleType, m_joint.AngleSupportHoleType, m_joint.LeftAngleBeamVertSlot, m_joint.AngleSupportVertSlot, m_joint.GetMaxAngleLength(), m_joint.DistTopEdge,
				m_joint.ConcentratedForceToMemberEndDistance);
		}

		ClipAngle.ClipAngleDesignInfo CreateRightClipAngleDesignInfo()
		{
			return new ClipAngle.ClipAngleDesignInfo(m_joint.Material, false, true, m_joint.ShortSideonBeam, m_joint.RightBeamConnectionType, m_joint.SupportConnectionType, m_joint.RightAngleBeamLeV, m_joint.RightAngleBeamLeH,
				m_joint.AngleSupportLeV, m_joint.AngleSupportLeH, m_joint.GravityCenterX, m_joint.RightAngleBeamHoleType, m_joint.AngleSupportHoleType, m_joint.RightAngleBeamVertSlot, m_joint.AngleSupportVertSlot, m_joint.GetMaxAngleLength(), m_joint.DistTopEdge,
				m_joint.ConcentratedForceToMemberEndDistance);
		}

		/// <summary>
		/// Beam-side bolt groups take their spacings from each angle's beam leg, and the last
		/// argument is 0.
		/// </summary>
		ClipAngle.BoltGroupDesignInfo CreateLeftBeamBoltDesignInfo()
		{
			return new ClipAngle.BoltGroupDesignInfo(m_joint.LeftBeamBolts, m_joint.LeftAngleBeamSpaV, m_joint.LeftAngleBeamSpaH, 0);
		}

		ClipAngle.BoltGroupDesignInfo CreateRightBeamBoltDesignInfo()
		{
			return new ClipAngle.BoltGroupDesignInfo(m_joint.RightBeamBolts, m_joint.RightAngleBeamSpaV, m_joint.RightAngleBeamSpaH, 0);
		}

		/// <summary>
		/// A single support bolt group is built here and passed to the designer next to both sets
		/// of side records.
		/// </summary>
		ClipAngle.BoltGroupDesignInfo CreateSupportBoltDesignInfo()
		{
			return new ClipAngle.BoltGroupDesignInfo(m_joint.SupportBolts, m_joint.AngleSupportSpaV, m_joint.AngleSupportSpaH, 0.0);
		}

		CopedDesignInfo CreateCopedDesignInfo()
		{
			// The cope dimensions come from the joint's one CopeData, so the same cope record
			// serves both beams.
			return new CopedDesignInfo(m_joint.CopeData.TopCopeDepth, m_joint.CopeData.BottomCopeDepth, m_joint.CopeData.TopCopeLength, m_joint.CopeData.BottomCopeLength);
		}

		ClipAngle.WeldDesignInfo CreateLeftBeamWeldDesignInfo()
		{
			// Passes FilletArrangeType.None and the weld's own Fexx; the side, top and bottom
			// fillet flags are taken per beam.
			return new ClipAngle.WeldDesignInfo(m_joint.LeftBeamWeld, FilletArrangeType.None, m_joint.LeftBeamWeld.Fexx,
				m_joint.SideFilletLeftBeam, m_joint.TopFilletLeftBeam, m_joint.BottomFilletLeftBeam);
		}

		ClipAngle.WeldDesignInfo CreateRightBeamWeldDesignInfo()
		{
			return new ClipAngle.WeldDesignInfo(m_joint.RightBeamWeld, FilletArrangeType.None, m_joint.RightBeamWeld.Fexx,
				m_joint.SideFilletRightBeam, m_joint.TopFilletRightBeam, m_joint.BottomFilletRightBeam);
		}

		ClipAngle.ClipAngleOptimizableDesignInfo CreateLeftOptimizableDesignInfo()
		{
			// LeftBeamWeldD fills both weld-size arguments. The support rows and columns and
			// AngleLength are shared with the right side. These are the same joint fields that the
			// AfterOptimization callback overwrites.
			return new ClipAngle.ClipAngleOptimizableDesignInfo(m_joint.LeftAngleSection, m_joint.LeftAngleBeamNrow, m_joint.LeftAngleBeamNcol, m_joint.AngleSupportNrow,
				m_joint.AngleSupportNcol, m_joint.LeftBeamWeldD, m_joint.LeftBeamWeldD, m_joint.AngleLength);
		}

		ClipAngle.ClipAngleOptimizableDesignInfo CreateRightOptimizableDesignInfo()
		{
			return new ClipAngle.ClipAngleOptimizableDesignInfo(m_joint.RightAngleSection, m_joint.RightAngleBeamNrow, m_joint.RightAngleBeamNcol, m_joint.AngleSupportNrow,
				m_joint.AngleSupportNcol, m_joint.RightBeamWeldD, m_joint.RightBeamWeldD, m_joint.AngleLength);
		}

		#endregion // Builders

		#region Public methods

		/// <summary>
		/// Only references are stored. The joint object is later changed by the callback set in
		/// CreateDesigner, so any caller holding the same joint sees the optimized values.
		/// </summary>
		public BeamSplice4AnglesBuilder(DesignConfiguration configuration, LoadsV2 loads, BS4AnglesJoint joint, DesignParametersAISC designParameters)
		{
			m_configuration = configuration;
			m_loads = loads;
			m_joint = joint;
			m_designParameters = designParameters;
		}

		/// <summary>
		/// Create the generic designer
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
			var designer = new BS4AnglesDesignAISC(
				CreateDesignLoads(loadsCursor), designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode,
				CreateLeftBeamDesignInfo(), CreateLeftClipAngleDesignInfo(), CreateLeftBeamWeldDesignInfo(), CreateLeftBeamBoltDesignInfo(), CreateLeftOptimizableDesignInfo(),
				CreateRightBeamDesignInfo(), CreateRightClipAngleDesignInfo(), CreateRightBeamWeldDesignInfo(), CreateRightBeamBoltDesignInfo(), CreateRightOptimizableDesignInfo(),
				CreateSupportBoltDesignInfo(), CreateCopedDesignInfo(), m_designParameters, m_joint.LeftLocation, m_joint.RightLocation);
			// Choose optimization results
			designer.AfterOptimization = () => 
			{
				// Aligns all four bolt groups to the largest row count. For example, left beam 3,
				// right beam 4, left support 3 and right support 2 give MaxRows = 4, which is
				// written to both beam angles and to the support.
				int MaxRows = Math.Max(Math.Max(Math.Max(designer.LeftBeamBoltsRows, designer.RightBeamBoltsRows), designer.LeftSupportBoltsRows), designer.RightSupportBoltsRows);
				m_joint.LeftAngleSection = designer.LeftAngleSection;
				m_joint.RightAngleSection = designer.RightAngleSection;
				m_joint.LeftAngleBeamNrow = MaxRows;
				m_joint.RightAngleBeamNrow = MaxRows;
				m_joint.AngleSupportNrow = MaxRows;
				m_joint.LeftBeamWeldD = designer.LeftBeamWeldD;
				m_joint.RightBeamWeldD = designer.RightBeamWeldD;
				// One angle length serves both sides, so the longer user length wins; for example,
				// 8.5 and 11.5 give 11.5.
				m_joint.AngleLength = Math.Max(designer.LeftAngleUserLength, designer.RightAngleUserLength);
			};
			// Return the designer
			return designer;
		}

		#endregion // Public methods

	}
}
