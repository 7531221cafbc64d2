/*
 * Assembles an AISC fully welded beam splice design from a joint object. Helper methods read the
 * right or left beam's properties from the joint, using the tapered section data when that side's
 * type is Tapered, and pack them into section, member, haunch and weld info objects.
 * CreateDesigner builds a FullyWeldedFlangesAndWebDesignAISC weld designer for the right side, and
 * also one for the left side when the joint is not an apex. It hands these to a
 * FullyWeldedBeamSpliceDesignAISC. A handler on AfterOptimization then writes the optimized weld
 * sizes back onto the joint, so the joint is both the input and the output of this builder.
 */
using System;

using AISCConnectionDesign.AISC360.Design.FullyWeldedFlangesAndWeb;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;

using WT = SteelFrameConnectionElements.Plates.WeldTools;

namespace AISCConnectionDesign.Builders
{
	/// <summary>
	/// Builds a I-beam to I-beam Fully Welded Beam Splice AISC Connection Design object.
	/// </summary>
	internal class FullyDWBeamSpliceDesignerBuilder
	{
		/// <summary>
		/// Every info object reads from this joint. The AfterOptimization handler in CreateDesigner
		/// also writes optimized weld dimensions back into it.
		/// </summary>
		private readonly FullyWeldedBeamSpliceJoint m_joint;
		private readonly TDesignCodeAISC m_designCode;
		private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;
		private readonly ConnectionDesigner m_designer;
		private readonly SteelFrameConnectionOptimizer m_optimizer;
		private readonly DesignParametersAISC m_designParameters;

		/// <summary>
		/// Constructs a instance of FullyWeldedBeamSpliceDesigner class.
		/// </summary>
		/// <param name="joint">Represents the Autodesk Revit object being designed.</param>
		/// <param name="designCode">AISC design code validations for strength checks.</param>
		/// <param name="designLoads">Applied loads in the form of <see cref="IDesignLoadsMomentConnectionsOnFlangesAISC"/> for AISC compatibility.</param>
		/// <param name="designer">Connection design algorithm that "designs" the connectors iteratively."/></param>
		/// <param name="optimizer">Connection optimization algorithm that optimizes the design of the connectors."/></param>
		/// <param name="designParameters">Object containing material design factors to use in the design.</param>
		public FullyDWBeamSpliceDesignerBuilder(FullyWeldedBeamSpliceJoint joint, TDesignCodeAISC designCode, IDesignLoadsMomentConnectionsOnFlangesAISC designLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignParametersAISC designParameters)
		{
			m_joint = joint;
			m_designCode = designCode;
			m_loads = designLoads;
			m_designer = designer;
			m_optimizer = optimizer;
			m_designParameters = designParameters;
		}

		#region Members of Connection Designer
		/// <summary>
		/// Tapered beams take BeamSectionTapered and all other types take BeamSection. Both cases
		/// keep the right flange position.
		/// </summary>
		private SectionIInfo CreateRightBeamSectionInfo()
		{
			if (m_joint.BeamType == MemberSectionType.Tapered)
			{
				return new SectionIInfo(
					m_joint.BeamSectionTapered,
					m_joint.RightBeamFlangePosition);
			}
			else
			{
				return new SectionIInfo(
					m_joint.BeamSection,
					m_joint.RightBeamFlangePosition);
			}
		}

		/// <summary>
		/// The non-tapered left case uses LeftBeamSection, as CreateLeftBeamMemberDesignInfo does.
		/// </summary>
		private SectionIInfo CreateLeftBeamSectionInfo()
		{
			if (m_joint.LeftBeamType == MemberSectionType.Tapered)
			{
				return new SectionIInfo(
					m_joint.LeftBeamSectionTapered,
					m_joint.LeftBeamFlangePosition);

			}
			else
			{
				return new SectionIInfo(
					m_joint.LeftBeamSection,
					m_joint.LeftBeamFlangePosition);
			}
		}

		/// <summary>
		/// The tapered branch uses the constructor that takes the opposite bottom flange slope and
		/// the initial depth. Every other type instead passes BeamType, so that constructor gets no
		/// depth value.
		/// </summary>
		private RBeamIInfo CreateRightBeamMemberInfo()
		{
			if (m_joint.BeamType == MemberSectionType.Tapered)
				return new RBeamIInfo(
					CreateRightBeamSectionInfo(),
					m_joint.BeamMaterial,
					m_joint.SkewAngle,
					m_joint.SlopeAngle,
					m_joint.OppositeSlopeAngleBottomFlange,
					m_joint.BeamInitialDepth);

			return new RBeamIInfo(
				CreateRightBeamSectionInfo(),
				m_joint.BeamMaterial,
				m_joint.SkewAngle,
				m_joint.SlopeAngle,
				m_joint.BeamType);
		}

		/// <summary>
		/// Mirrors the right version with the left material, angles and initial depth. Like the
		/// right version, the tapered branch passes OppositeSlopeAngleBottomFlange.
		/// </summary>
		private RBeamIInfo CreateLeftBeamMemberInfo()
		{
			if (m_joint.LeftBeamType == MemberSectionType.Tapered)
				return new RBeamIInfo(
					CreateLeftBeamSectionInfo(),
					m_joint.LeftBeamMaterial,
					m_joint.LeftBeamSkewAngle,
					m_joint.LeftBeamSlopeAngle,
					m_joint.OppositeSlopeAngleBottomFlange,
					m_joint.LeftBeamInitialDepth);

			return new RBeamIInfo(
				CreateLeftBeamSectionInfo(),
				m_joint.LeftBeamMaterial,
				m_joint.LeftBeamSkewAngle,
				m_joint.LeftBeamSlopeAngle,
				m_joint.LeftBeamType);
		}
		#endregion

		/// <summary>
		/// The bottom flange slope is supplied by the caller, which gets it from the matching
		/// RBeamIInfo. Only the tapered overload also receives the initial depth.
		/// </summary>
		private MemberDesignInfo CreateRightBeamMemberDesignInfo(double slopeAngleBottomFlange)
		{
			if (m_joint.BeamType == MemberSectionType.Tapered)
				return new MemberDesignInfo(
					m_joint.BeamSectionTapered,
					m_joint.BeamType,
					m_joint.RightBeamFlangePosition,
					m_joint.BeamMaterial,
					m_joint.BeamInitialDepth,
					m_joint.SlopeAngle,
					m_joint.SkewAngle,
					slopeAngleBottomFlange);

			return new MemberDesignInfo(
				m_joint.BeamSection,
				m_joint.BeamType,
				m_joint.RightBeamFlangePosition,
				m_joint.BeamMaterial,
				m_joint.SlopeAngle,
				m_joint.SkewAngle,
				slopeAngleBottomFlange);

		}

		/// <summary>
		/// Same choice as the right version, keyed on LeftBeamType, with every value read from the
		/// left beam's properties.
		/// </summary>
		private MemberDesignInfo CreateLeftBeamMemberDesignInfo(double slopeAngleBottomFlange)
		{
			if (m_joint.LeftBeamType == MemberSectionType.Tapered)
				return new MemberDesignInfo(
					m_joint.LeftBeamSectionTapered,
					m_joint.LeftBeamType,
					m_joint.LeftBeamFlangePosition,
					m_joint.LeftBeamMaterial,
					m_joint.LeftBeamInitialDepth,
					m_joint.LeftBeamSlopeAngle,
					m_joint.LeftBeamSkewAngle,
					slopeAngleBottomFlange);

			return new MemberDesignInfo(
				m_joint.LeftBeamSection,
				m_joint.LeftBeamType,
				m_joint.LeftBeamFlangePosition,
				m_joint.LeftBeamMaterial,
				m_joint.LeftBeamSlopeAngle,
				m_joint.LeftBeamSkewAngle,
				slopeAngleBottomFlange);
		}

		/// <summary>
		/// For a C shape this reads the bottom flange thickness tfBot, and for other shapes it
		/// reads tf. HaunchBf below makes the same choice between bfBot and bf.
		/// </summary>
		private double HaunchTf(Section haunchSection)
		{
			return (haunchSection.Shape == SectionShapes.C) ? haunchSection.tfBot : haunchSection.tf;
		}

		private double HaunchBf(Section haunchSection)
		{
			return (haunchSection.Shape == SectionShapes.C) ? haunchSection.bfBot : haunchSection.bf;
		}

		/// <summary>
		/// The right haunch takes the joint's SlopeAngleBottomFlange, while the left haunch takes
		/// OppositeSlopeAngleBottomFlange. Both pass true as the last argument.
		/// </summary>
		private HaunchDesignInfo CreateRightHaunchDesignInfo()
		{
			return new HaunchDesignInfo(
				HaunchTf(m_joint.HaunchSection),
				m_joint.HaunchSection.tw,
				HaunchBf(m_joint.HaunchSection),
				m_joint.HaunchInitialDepth,
				m_joint.HaunchLength,
				m_joint.SlopeAngleBottomFlange,
				true);
		}

		private HaunchDesignInfo CreateLeftHaunchDesignInfo()
		{
			return new HaunchDesignInfo(
				HaunchTf(m_joint.LeftHaunchSection),
				m_joint.LeftHaunchSection.tw,
				HaunchBf(m_joint.LeftHaunchSection),
				m_joint.LeftHaunchInitialDepth,
				m_joint.LeftHaunchLength,
				m_joint.OppositeSlopeAngleBottomFlange,
				true);
		}

		private WeldDesignInfo CreateTopFlangeWeldInfo()
		{
			return new WeldDesignInfo(m_joint.BeamTopFlangeWeldType, m_joint.BeamTopFlangeWeld.Fexx);
		}

		private WeldDesignInfo CreateBottomFlangeWeldInfo()
		{
			return new WeldDesignInfo(m_joint.BeamBottomFlangeWeldType, m_joint.BeamBottomFlangeWeld.Fexx);
		}

		/// <summary>
		/// The web weld and the haunch-to-beam weld are always built as Straight. Only their Fexx
		/// comes from the joint, while the flange welds also take their draw type from it.
		/// </summary>
		private WeldDesignInfo CreateWebWeldInfo()
		{
			return new WeldDesignInfo(WeldTypeDraw.Straight, m_joint.BeamWebWeld.Fexx);
		}

		private WeldDesignInfo CreateHaunchFlangeWeldInfo()
		{
			return new WeldDesignInfo(m_joint.HaunchFlangeWeldType, m_joint.HaunchFlangeWeld.Fexx);
		}

		private WeldDesignInfo CreateHaunchWebWeldInfo()
		{
			return new WeldDesignInfo(WeldTypeDraw.Straight, m_joint.HaunchToBeamWeld.Fexx);
		}

		/// <summary>
		/// Converts the joint's WeldD values into weld sizes with WeldDToWeldSize, and the
		/// AfterOptimization handler converts them back with WeldSizeToWeldD. Each call builds a
		/// new object, so the right and left designers get separate instances with the same values.
		/// </summary>
		private OptimizableWeldDesignInfo CreateOptimizableWeldInfo()
		{
			return new OptimizableWeldDesignInfo(
				WT.WeldDToWeldSize(m_joint.BeamTopFlangeWeldD),
				WT.WeldDToWeldSize(m_joint.BeamBottomFlangeWeldD),
				WT.WeldDToWeldSize(m_joint.BeamWebWeldD),
				WT.WeldDToWeldSize(m_joint.HaunchFlangeWeldD),
				WT.WeldDToWeldSize(m_joint.HaunchToBeamWeldD));
		}

		/// <summary>
		/// A full RBeamIInfo is built only to read its SlopeAngleBottomFlange. The value comes from
		/// inside RBeamIInfo, so the tapered and non-tapered constructors decide it.
		/// </summary>
		private double GetRightBeamBottomFlangeSlopeAngle()
		{
			#region Main Member Right
			var rightBeamInfo = CreateRightBeamMemberInfo();
			return rightBeamInfo.SlopeAngleBottomFlange;
			#endregion
		}

		private double GetLeftBeamBottomFlangeSlopeAngle()
		{
			#region Main Member Left
			var leftBeamInfo = CreateLeftBeamMemberInfo();
			return leftBeamInfo.SlopeAngleBottomFlange;
			#endregion
		}

		/// <summary>
		/// Haunch info is attached only when BeamType is Haunched. A beam of any other type gets
		/// the flange and web welds only.
		/// </summary>
		private FullyWeldedFlangesAndWebDesignAISC CreateRightBeamWeldsDesigner()
		{
			var design = new FullyWeldedFlangesAndWebDesignAISC(
				m_loads,
				m_designer,
				m_optimizer,
				m_designCode,
				JointType.FullyWeldedFlangesAndWeb,
				CreateRightBeamMemberDesignInfo(GetRightBeamBottomFlangeSlopeAngle()),
				CreateTopFlangeWeldInfo(),
				CreateBottomFlangeWeldInfo(),
				CreateWebWeldInfo(),
				CreateOptimizableWeldInfo(),
				m_joint.BeamMaterial.Fy,
				2);

			// For a non-haunched beam, AssignBeamHaunchInfo is never called, so no haunch data or
			// haunch welds reach the designer.
			if (m_joint.BeamType == MemberSectionType.Haunched)
				design.AssignBeamHaunchInfo(
					CreateRightHaunchDesignInfo(),
					CreateHaunchFlangeWeldInfo(),
					CreateHaunchWebWeldInfo());

			return design;
		}

		/// <summary>
		/// Differs from the right designer in its member info, its haunch info and the last
		/// argument, which is 1 here and 2 on the right. Both use the right beam's material Fy.
		/// </summary>
		private FullyWeldedFlangesAndWebDesignAISC CreateLeftBeamWeldsDesigner()
		{
			var design = new FullyWeldedFlangesAndWebDesignAISC(
				m_loads,
				m_designer,
				m_optimizer,
				m_designCode,
				JointType.FullyWeldedFlangesAndWeb,
				CreateLeftBeamMemberDesignInfo(GetLeftBeamBottomFlangeSlopeAngle()),
				CreateTopFlangeWeldInfo(),
				CreateBottomFlangeWeldInfo(),
				CreateWebWeldInfo(),
				CreateOptimizableWeldInfo(),
				m_joint.BeamMaterial.Fy,
					1);

			// As in the right designer, this test reads BeamType and not LeftBeamType.
			if (m_joint.BeamType == MemberSectionType.Haunched)
				design.AssignBeamHaunchInfo(
					CreateLeftHaunchDesignInfo(),
					CreateHaunchFlangeWeldInfo(),
					CreateHaunchWebWeldInfo());

			return design;
		}

		/// <summary>
		/// Creates and instance of the joint being defined as FullyDWBeamSpliceDesignAISC class.
		/// </summary>
		/// <returns>Joint definition that connection designer brep customizer class uses for design.</returns>
		public IDesign CreateDesigner()
		{
			FullyWeldedBeamSpliceDesignAISC design;
			// An apex joint gets only the right member info and the right weld designer. Otherwise
			// the left member info comes first, then the right member info, then the right and
			// left weld designers.
			if (m_joint.IsApex)
			{
				design = new FullyWeldedBeamSpliceDesignAISC(
					m_loads,
					m_designer,
					m_optimizer,
					m_designCode,
					m_designParameters,
					CreateRightBeamMemberDesignInfo(GetRightBeamBottomFlangeSlopeAngle()),
					CreateRightBeamWeldsDesigner());
			}
			else
			{
				design = new FullyWeldedBeamSpliceDesignAISC(
					m_loads,
					m_designer,
					m_optimizer,
					m_designCode,
					m_designParameters,
					CreateLeftBeamMemberDesignInfo(GetLeftBeamBottomFlangeSlopeAngle()),
					CreateRightBeamMemberDesignInfo(GetRightBeamBottomFlangeSlopeAngle()),
					CreateRightBeamWeldsDesigner(),
					CreateLeftBeamWeldsDesigner());
			}

			// The handler is added with +=, so any handlers already on the event stay attached.
			// When it runs, it overwrites five weld dimensions on the joint with the optimized
			// sizes.
			design.AfterOptimization += delegate
			{
				// Optimize welds
				m_joint.BeamTopFlangeWeldD = WT.WeldSizeToWeldD(design.TopFlangeWeldSize);
				m_joint.BeamBottomFlangeWeldD = WT.WeldSizeToWeldD(design.BottomFlangeWeldSize);
				m_joint.BeamWebWeldD = WT.WeldSizeToWeldD(design.WebWeldSize);

				// Optimize haunch welds
				m_joint.HaunchFlangeWeldD = WT.WeldSizeToWeldD(design.HaunchFlangeWeldSize);
				// The haunch weld dimensions are written back even when the beam is not Haunched.
				m_joint.HaunchToBeamWeldD = WT.WeldSizeToWeldD(design.HaunchWebWeldSize);
			};

			return design;
		}
	}
}
