/*
 * These builder methods read the values of one truss joint from m_joint and pass them to the
 * factory and Assign methods of a TrussGussetChordBranchesDesign. Each Create method fills a set
 * of design-info objects, such as bolt, plate, gusset, brace and chord data, and hands them to the
 * matching designer on that object. The lower branch and the lower-right branch each get designers
 * for claw angles and splice plates, and the lower-right branch also gets brace, directly bolted
 * and directly welded designers. The upper and lower gusset-to-chord welds get their own
 * designers. The dispatch methods at the end decide, for each branch, which of these Create
 * methods run: first the brace designer, then the designer for the branch's connection type.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.EN1993_05.Design.BracingConnections;
using ENConnectionDesign.EN1993_05.Design.ClawAngles;
using ENConnectionDesign.EN1993_05.Design.SplicePlates;
using ENConnectionDesign.EN1993_05.Design.TrussGussetChordBranches;
using ENConnectionDesign.EN1993_05.Design.DirectlyBolted;
using ENConnectionDesign.EN1993_05.Design.DirectlyWeldedBrace;
using ENConnectionDesign.EN1993_05.Design.DirectlyWeldedPlate;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.Builders
{
	internal partial class TrussGussetChordBranchesBuilder
	{
		#region 71_LowerClawAnglesDesign

		/// <summary>
		/// Builds the claw-angle designer for the lower branch. The hole type (HT) and
		/// vertical-slot setting are passed to the claw-angle, gusset and brace infos alike, so all
		/// three parts are checked against the same holes. The angle section and the number of bolt
		/// rows go into ClawAngleOptimizableDesignInfo, apart from the fixed geometry. The brace
		/// info takes the branch setback and a flag from IsWeldedMember on the branch section.
		/// </summary>
		void CreateLowerBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
		{
			// The axial force comes from GetLowerBranchClawAngleAxial rather than from the
			// branch's own brace axial. The last argument links the designer to the joint's own
			// check that the lower-branch claw-angle bolts lie inside the gusset.
			designer.CreateLowerBranchClawAngleDesigner(
				GetLowerBranchClawAngleAxial(),
				new BoltsClawAngleDesignInfo(
					m_joint.LowerBranchClawAnglesBolt.Diameter,
					m_joint.LowerBranchClawAnglesBolt.Area,
					m_joint.LowerBranchClawAnglesBolt.PitchOfThread,
					m_joint.LowerBranchClawAnglesBolt.MinimumPretension,
					m_joint.LowerBranchClawAnglesBolt.Grade,
					m_joint.LowerBranchClawAnglesSpaH,
					m_joint.LowerBranchClawAnglesSpaH,
					m_joint.LowerBranchClawAnglesGage),
				new ClawAngleDesignInfo(
					m_joint.LowerBranchClawAnglesMaterial,
					m_joint.LowerBranchClawAnglesHT,
					m_joint.LowerBranchClawAnglesVertSlot,
					m_joint.LowerBranchClawAnglesLeH,
					m_joint.LowerBranchClawAnglesLeV,
					m_joint.LowerBranchClawAnglesSection.Shape,
					m_joint.LowerBranchClawAnglesLongSideOverGusset),
				new GussetClawAngleDesignInfo(
					m_joint.LowerGussetMaterial,
					m_joint.LowerBranchClawAnglesHT,
					m_joint.LowerBranchClawAnglesVertSlot,
					m_joint.LowerGussetThickness,
					m_joint.LowerBranchClawAnglesLeH),
				new BraceClawAngleDesignInfo(
					m_joint.LowerBranchMaterial,
					m_joint.LowerBranchClawAnglesHT,
					m_joint.LowerBranchClawAnglesVertSlot,
					m_joint.LowerBranchSection.Shape,
					m_joint.LowerBranchSection.Depth,
					m_joint.LowerBranchSection.tf,
					m_joint.LowerBranchSection.bf,
					m_joint.LowerBranchSection.Area,
					m_joint.LowerBranchClawAnglesLeH,
					m_joint.LowerBranchSetBack,
					IsWeldedMember(m_joint.LowerBranchSection)),
				new ClawAngleOptimizableDesignInfo(
					m_joint.LowerBranchClawAnglesSection,
					m_joint.LowerBranchClawAnglesNrow),
				m_joint.CheckLowerBranchClawAngleBoltsInsideGusset);
		}

		#endregion

		#region 72_LowerSplicePlatesDesign

		/// <summary>
		/// Builds the splice-plate designer for the lower branch. Unlike the claw-angle bolt info,
		/// the bolt info here takes separate horizontal and vertical spacings. The splice-plate
		/// info adds the eccentricity and the double-plate setting. Rows, columns and plate
		/// thickness are grouped in SplicePlateOptimizableDesignInfo.
		/// </summary>
		void CreateLowerBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
		{
			// For the brace, the top k value is kTop when the section shape is Generic and k for
			// every other shape. The bottom flange thickness and the bottom k come from helper
			// methods, so top and bottom values can differ.
			designer.CreateLowerBranchSplicePlateDesigner(
				GetLowerBranchSplicePlateAxial(),
				new BoltsSplicePlateDesignInfo(
					m_joint.LowerBranchSplicePlatesBolt.Diameter,
					m_joint.LowerBranchSplicePlatesBolt.Area,
					m_joint.LowerBranchSplicePlatesBolt.PitchOfThread,
					m_joint.LowerBranchSplicePlatesBolt.MinimumPretension,
					m_joint.LowerBranchSplicePlatesBolt.Grade,
					m_joint.LowerBranchSplicePlatesSpaH,
					m_joint.LowerBranchSplicePlatesSpaV),
				new SplicePlateDesignInfo(
					m_joint.LowerBranchSplicePlatesMaterial,
					m_joint.LowerBranchSplicePlatesHT,
					m_joint.LowerBranchSplicePlatesVertSlot,
					m_joint.LowerBranchSplicePlatesLeH,
					m_joint.LowerBranchSplicePlatesLeV,
					m_joint.LowerBranchSplicePlatesEccentricity,
					m_joint.LowerBranchSplicePlatesDouble),
				new GussetSplicePlateDesignInfo(
					m_joint.LowerGussetMaterial,
					m_joint.LowerBranchSplicePlatesHT,
					m_joint.LowerBranchSplicePlatesVertSlot,
					m_joint.LowerGussetThickness,
					m_joint.LowerBranchSplicePlatesLeH),
				new BraceSplicePlateDesignInfo(
					m_joint.LowerBranchMaterial,
					m_joint.LowerBranchSplicePlatesHT,
					m_joint.LowerBranchSplicePlatesVertSlot,
					m_joint.LowerBranchSection.Shape,
					m_joint.LowerBranchSection.Depth,
					m_joint.LowerBranchSection.tw,
					m_joint.LowerBranchSection.tf,
					GetLowerBranchBottomFlangeThickness(),
					m_joint.LowerBranchSection.Shape == SectionShapes.Generic ? m_joint.LowerBranchSection.kTop : m_joint.LowerBranchSection.k,
					GetLowerBranchBottomK(),
					m_joint.LowerBranchSection.Area,
					m_joint.LowerBranchSplicePlatesLeH,
					m_joint.LowerBranchSetBack,
					IsWeldedMember(m_joint.LowerBranchSection)),
				new SplicePlateOptimizableDesignInfo(
					m_joint.LowerBranchSplicePlatesNrow,
					m_joint.LowerBranchSplicePlatesNcol,
					m_joint.LowerBranchSplicePlatesT),
				m_joint.CheckLowerBranchSplicePlateBoltsInsideGusset);
		}

		#endregion

		#region 74_LowerRightBranchBracingConnectionDesigner

		/// <summary>
		/// Builds the general brace designer for the lower-right branch, which sits on the lower
		/// gusset and has the chord as its adjacent member. The chord enters through
		/// AdjacentMembersDesignInfo with its material, the thickness it presents to the gusset,
		/// and whether it is a welded member.
		/// </summary>
		void CreateLowerRightBraceDesigner(TrussGussetChordBranchesDesign designer)
		{
			// In BraceSpecialGeometryInfo the lower gusset material fills two slots and
			// GetLowerRightBranchAttachedPlateThickness fills two. Several slots are null or zero,
			// and the lapped-gusset buckling case is CaseNone. The double-tab flag is true only
			// for a hollow bolted branch whose end connection type HasDoubleTabPlate accepts. The
			// weld-length argument is the longer of the heel and toe weld lengths for a directly
			// welded branch (heel 150, toe 120 gives 150) and 0 otherwise. The bolted flag uses
			// the same three-way test that selects the directly bolted designer in the dispatch
			// methods.
			designer.CreateLowerRightBranchDesigner(
				GetLowerRightBranchAxial(),
				new BraceSpecialGeometryInfo(
					m_joint.LowerGussetMaterial,
					m_joint.LowerGussetMaterial,
					0,
					m_joint.LowerGussetThickness,
					null,
					null,
					null,
					null,
					GetLowerRightBranchAttachedPlateThickness(),
					0,
					0,
					CreateLowerRightBranchGussetDispersionLengths(),
					false,
					LappedGussetBucklingBehavior.CaseNone,
					m_joint.LowerRightBranchSection.Shape,
					m_joint.LowerGussetFreeEdgeLength,
					GetLowerRightBranchAttachedPlateThickness(),
					m_joint.LowerRightBranchIsHollowBolted && HasDoubleTabPlate(m_joint.LowerRightBranchDirectlyBoltedEndConnectionType),
					GetLowerRightBranchGussetUnbracedLength()),
				new AdjacentMembersDesignInfo(
					null,
					m_joint.ChordMaterial,
					0,
					Chord().ThicknessConnectedToGusset,
					false,
					IsWeldedMember(m_joint.ChordSection)),
				GetLowerRightBranchHollowEndConnectionType(),
				m_joint.LowerRightBranchSimpleSlopeAngle,
				m_joint.LowerRightBranchTotalSetback,
				m_joint.LowerRightBranchSetBack,
				m_joint.LowerRightBranchIsDirectlyWeldedToGusset
					? Math.Max(
						m_joint.LowerRightBranchDirectlyWeldedHeelL,
						m_joint.LowerRightBranchDirectlyWeldedToeL)
					: 0,
				m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerRightBranchIsHollowBolted || m_joint.LowerRightBranchIsTieRodBolted,
				GetLowerGussetConfiguration(),
				m_joint.CheckLowerGussetCoordinatesGeometry,
				m_joint.CheckLowerRightBranchCollisionWithChord);
		}

		#endregion

		#region 76_LowerRightBranchDirectlyBoltedConnectionDesigner

		/// <summary>
		/// Builds the directly bolted designer for the lower-right branch, used for T, L, 2L, C and
		/// 2C/I shapes, hollow sections and tie rods. After the creation call, this method adds
		/// cover-plate data (only in some cases), chord and gusset geometry, and the Whitmore index
		/// sets through separate Assign calls on the same designer.
		/// </summary>
		void CreateLowerRightBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
		{
			// BoltedBraceDesignInfo gathers the attached plate, tee connector and hollow-section
			// data, mostly from helper methods. The end-plate-to-brace weld clearance is passed
			// only for a hollow bolted branch and is 0 otherwise. The gusset info carries its hole
			// type, slot direction and vertex list. The bolt count, plate thicknesses and
			// hollow-brace weld sizes and lengths go in the optimizable objects. The total slope
			// angle is passed here, while the brace designer above takes the simple slope angle.
			designer.CreateLowerRightBranchDirectlyBoltedDesigner(
				GetLowerRightBranchAxial(),
				new BoltedBraceDesignInfo(
					GetLowerRightBranchAttachedPlateDepth(),
					GetLowerRightBranchTabPlateMaterial(),
					m_joint.LowerRightBranchDirectlyBoltedHT,
					m_joint.LowerRightBranchDirectlyBoltedVertSlot,
					m_joint.LowerRightBranchDirectlyBoltedLeH,
					m_joint.LowerRightBranchDirectlyBoltedLeV,
					GetLowerRightBranchHollowEndConnectionType(),
					GetLowerRightBranchBoltedPlateTeeConnectorType(),
					GetLowerRightBanchEndTeeConnectorSectionDepth(),
					GetLowerRightBanchEndTeeConnectorSectionBf(),
					GetLowerRightBanchEndTeeConnectorSectionK(),
					GetLowerRightBranchHollowSectionThickness(),
					GetLowerRightBranchHollowSectionMaterialFy(),
					LowerRightBranchVerticalData().InPlaneDepth,
					LowerRightBranchVerticalData().OutOfPlaneWidth,
					GetLowerRightBranchSectionArea(),
					GetLowerRightBranchAttachedPlateAvailableTransaversalBoltingLength(),
					0,
					GetLowerRightBranchTabPlateToBraceWeldStrength(),
					m_joint.LowerRightBranchIsHollowBolted ? m_joint.LowerRightBranchDirectlyBoltedEndPlateBraceWeldClearance : 0,
					GetLowerRightBranchSetback(),
					GetLowerRightBranchMaxRows(),
					m_joint.LowerRightBranchSimpleSlopeAngle,
					m_joint.LowerRightBranchSection.Shape,
					m_joint.LowerRightBranchDirectlyBoltedTeeStemFlangeWeldType,
					m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorMaterial.Fy),
				new GussetPlateDesignInfo(
					m_joint.LowerGussetMaterial, m_joint.LowerGussetDirectlyBoltedHoleType, m_joint.LowerGussetDirectlyBoltedSlotDirection, m_joint.LowerGussetThickness, m_joint.LowerRightBranchDirectlyBoltedLeH, m_joint.LowerRightBranchDirectlyBoltedLeV, m_joint.LowerGussetVertexes),
				new BoltGroupDesignInfo(m_joint.LowerRightBranchDirectlyBoltedBolt.Diameter, m_joint.LowerRightBranchDirectlyBoltedBolt.PitchOfThread, m_joint.LowerRightBranchDirectlyBoltedBolt.Area, m_joint.LowerRightBranchDirectlyBoltedSpaH, m_joint.LowerRightBranchDirectlyBoltedSpaV, m_joint.LowerRightBranchDirectlyBoltedBolt.Grade),
				new DirectlyBoltedOptimizableDesignInfo(
					m_joint.LowerRightBranchDirectlyBoltedNcol,
					m_joint.LowerRightBranchDirectlyBoltedNrow,
					GetLowerRightBranchAttachedPlateThickness(),
					GetLowerRightBranchTeeCapPlateThickness()),
				new HollowBraceOptimizableWeldParameters(
					GetLowerRightBranchBoltedEndPlateWeldSize(),
					GetLowerRightBranchBoltedEndPlateWeldLength(),
					GetLowerRightBranchBoltedEndTeePlateToCapWeldSize()),
				m_joint.LowerRightBranchTotalSlopeAngle,
				GetLowerGussetConfiguration());

			// Cover-plate data applies only to a hollow bolted branch whose end is a bolted end
			// plate with a tee connector or a split bolted end plate. For every other end type
			// this call is skipped.
			if (m_joint.LowerRightBranchIsHollowBolted)
			{
				if (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.BoltedEndPlateTeeConnector
				 || m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.BoltedEndPlateSplited)
				{
					// Passes the cover plates' thickness, their yield strength (Fy) and elastic
					// modulus (E) taken from the cover-plate material, and the splice gap.
					designer.AssignAdditionalCoverPlateInfoForLowerRightBranchDirectlyBolted(
						m_joint.LowerRightBranchDirectlyBoltedCoverPlatesThickness,
						m_joint.LowerRightBranchDirectlyBoltedCoverPlatesMaterial.Fy,
						m_joint.LowerRightBranchDirectlyBoltedCoverPlatesMaterial.E,
						m_joint.LowerRightBranchDirectlyBoltedCoverPlatesSpliceGap);
				}
			}

			// Adds geometry that the creation call does not take. This includes the chord as
			// adjacent member, built as in the brace designer, the gusset unbraced length, the
			// branch's last centre point, and the midpoint-to-centroid distance and centroid
			// position factor of the branch section.
			designer.AssignAdditionalGeometryInfoForLowerRightBranchDirectlyBolted(
				new AdjacentMembersDesignInfo(
					null,
					m_joint.ChordMaterial,
					0,
					Chord().ThicknessConnectedToGusset,
					false,
					IsWeldedMember(m_joint.ChordSection)),
				GetLowerRightBranchGussetUnbracedLength(),
				m_joint.LowerRightCenterLastPoint,
				m_joint.LowerRightBranchSectionMidPointToCentroidDistance,
				m_joint.LowerRightBranchSectionCentroidPositionFactor);

			// Hands over four index sets, for the column side and chord side of the branch and of
			// the gusset. The designer uses them for the Whitmore section of this branch.
			designer.AssignSpecialGeometryWhitmoreGussetIndexesForLowerRightBranchDirectlyBolted(
				GetLowerRightBranchColumnSideIndexes(),
				GetLowerRightBranchChordSideIndexes(),
				GetLowerRightBranchGussetColumnSideIndexes(),
				GetLowerRightBranchGussetChordSideIndexes());
		}

		#endregion

		#region 77_LowerRightBranchDirectlyWeldedConnectionDesigner

		/// <summary>
		/// Builds the directly welded designer for the lower-right branch. The heel and toe weld
		/// lengths appear both in WeldedBraceDesignInfo and in WeldedBraceOptimizableDesignInfo.
		/// The setback used is LowerRightDirectlyWeldedSetBack, not the general branch setback that
		/// the claw-angle and splice-plate designers use. Gusset data is limited to material,
		/// thickness and free-edge length.
		/// </summary>
		void CreateLowerRightBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
		{
			designer.CreateLowerRightBranchDirectlyWeldedDesigner(
				GetLowerRightBranchAxial(),
				new GussetDWBraceDesignInfo(
					m_joint.LowerGussetMaterial,
					m_joint.LowerGussetThickness,
					m_joint.LowerGussetFreeEdgeLength),
				new WeldedBraceDesignInfo(
					m_joint.LowerRightBranchMaterial,
					GetLowerRightBranchAttachedPlateThickness(),
					GetLowerRightBranchAttachedPlateDepth(),
					m_joint.LowerRightBranchDirectlyWeldedHeelL,
					m_joint.LowerRightBranchDirectlyWeldedToeL,
					m_joint.LowerRightDirectlyWeldedSetBack,
					m_joint.LowerRightBranchSection.Shape,
					0,
					m_joint.LowerRightBranchDirectlyWeldedWeldSize),
				new WeldedBraceOptimizableDesignInfo(
					m_joint.LowerRightBranchDirectlyWeldedHeelL,
					m_joint.LowerRightBranchDirectlyWeldedToeL));
		}

		#endregion

		#region 78_LowerRightBranchClawAnglesDesign

		/// <summary>
		/// Builds the lower-right branch claw-angle designer from the LowerRightBranch fields, with
		/// the same argument layout as the lower-branch version above. The bolts-inside-gusset
		/// check is wrapped in a GetBooleanDelegate, so the designer can call it when needed
		/// instead of getting a fixed value.
		/// </summary>
		void CreateLowerRightBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
		{
			designer.CreateLowerRightBranchClawAngleDesigner(
				GetLowerRightBranchClawAngleAxial(),
				new BoltsClawAngleDesignInfo(
					m_joint.LowerRightBranchClawAnglesBolt.Diameter,
					m_joint.LowerRightBranchClawAnglesBolt.Area,
					m_joint.LowerRightBranchClawAnglesBolt.PitchOfThread,
					m_joint.LowerRightBranchClawAnglesBolt.MinimumPretension,
					m_joint.LowerRightBranchClawAnglesBolt.Grade,
					m_joint.LowerRightBranchClawAnglesSpaH,
					m_joint.LowerRightBranchClawAnglesSpaH,
					m_joint.LowerRightBranchClawAnglesGage),
				new ClawAngleDesignInfo(
					m_joint.LowerRightBranchClawAnglesMaterial,
					m_joint.LowerRightBranchClawAnglesHT,
					m_joint.LowerRightBranchClawAnglesVertSlot,
					m_joint.LowerRightBranchClawAnglesLeH,
					m_joint.LowerRightBranchClawAnglesLeV,
					m_joint.LowerRightBranchClawAnglesSection.Shape,
					m_joint.LowerRightBranchClawAnglesLongSideOverGusset),
				new GussetClawAngleDesignInfo(
					m_joint.LowerGussetMaterial,
					m_joint.LowerRightBranchClawAnglesHT,
					m_joint.LowerRightBranchClawAnglesVertSlot,
					m_joint.LowerGussetThickness,
					m_joint.LowerRightBranchClawAnglesLeH),
				new BraceClawAngleDesignInfo(
					m_joint.LowerRightBranchMaterial,
					m_joint.LowerRightBranchClawAnglesHT,
					m_joint.LowerRightBranchClawAnglesVertSlot,
					m_joint.LowerRightBranchSection.Shape,
					m_joint.LowerRightBranchSection.Depth,
					m_joint.LowerRightBranchSection.tf,
					m_joint.LowerRightBranchSection.bf,
					m_joint.LowerRightBranchSection.Area,
					m_joint.LowerRightBranchClawAnglesLeH,
					m_joint.LowerRightBranchSetBack,
					IsWeldedMember(m_joint.LowerRightBranchSection)),
				new ClawAngleOptimizableDesignInfo(
					m_joint.LowerRightBranchClawAnglesSection,
					m_joint.LowerRightBranchClawAnglesNrow),
				new GetBooleanDelegate(m_joint.CheckLowerRightBranchClawAngleBoltsInsideGusset));
		}

		#endregion

		#region 79_LowerRightBranchSplicePlatesDesign

		/// <summary>
		/// Builds the lower-right branch splice-plate designer from the LowerRightBranch fields,
		/// with the same argument layout as the lower-branch version. The top k is again kTop only
		/// for Generic shapes. The bolts-inside-gusset check is passed as a GetBooleanDelegate.
		/// </summary>
		void CreateLowerRightBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
		{
			designer.CreateLowerRightBranchSplicePlateDesigner(
				GetLowerRightBranchSplicePlateAxial(),
				new BoltsSplicePlateDesignInfo(
					m_joint.LowerRightBranchSplicePlatesBolt.Diameter,
					m_joint.LowerRightBranchSplicePlatesBolt.Area,
					m_joint.LowerRightBranchSplicePlatesBolt.PitchOfThread,
					m_joint.LowerRightBranchSplicePlatesBolt.MinimumPretension,
					m_joint.LowerRightBranchSplicePlatesBolt.Grade,
					m_joint.LowerRightBranchSplicePlatesSpaH,
					m_joint.LowerRightBranchSplicePlatesSpaV),
				new SplicePlateDesignInfo(
					m_joint.LowerRightBranchSplicePlatesMaterial,
					m_joint.LowerRightBranchSplicePlatesHT,
					m_joint.LowerRightBranchSplicePlatesVertSlot,
					m_joint.LowerRightBranchSplicePlatesLeH,
					m_joint.LowerRightBranchSplicePlatesLeV,
					m_joint.LowerRightBranchSplicePlatesEccentricity,
					m_joint.LowerRightBranchSplicePlatesDouble),
				new GussetSplicePlateDesignInfo(
					m_joint.LowerGussetMaterial,
					m_joint.LowerRightBranchSplicePlatesHT,
					m_joint.LowerRightBranchSplicePlatesVertSlot,
					m_joint.LowerGussetThickness,
					m_joint.LowerRightBranchSplicePlatesLeH),
				new BraceSplicePlateDesignInfo(
					m_joint.LowerRightBranchMaterial,
					m_joint.LowerRightBranchSplicePlatesHT,
					m_joint.LowerRightBranchSplicePlatesVertSlot,
					m_joint.LowerRightBranchSection.Shape,
					m_joint.LowerRightBranchSection.Depth,
					m_joint.LowerRightBranchSection.tw,
					m_joint.LowerRightBranchSection.tf,
					GetLowerRightBranchBottomFlangeThickness(),
					m_joint.LowerRightBranchSection.Shape == SectionShapes.Generic ? m_joint.LowerRightBranchSection.kTop : m_joint.LowerRightBranchSection.k,
					GetLowerRightBranchBottomK(),
					m_joint.LowerRightBranchSection.Area,
					m_joint.LowerRightBranchSplicePlatesLeH,
					m_joint.LowerRightBranchSetBack,
					IsWeldedMember(m_joint.LowerRightBranchSection)),
				new SplicePlateOptimizableDesignInfo(
					m_joint.LowerRightBranchSplicePlatesNrow,
					m_joint.LowerRightBranchSplicePlatesNcol,
					m_joint.LowerRightBranchSplicePlatesT),
				new GetBooleanDelegate(m_joint.CheckLowerRightBranchSplicePlateBoltsInsideGusset));
		}

		#endregion

		#region 93_UpperGussetDirectlyWeldedPlateDesigner

		/// <summary>
		/// Builds the designer for the weld between the upper gusset and the chord, driven by the
		/// upper gusset-chord interface loads. For a Generic chord shape, BeamDesignInfo takes bf,
		/// d and k from the section. For other shapes it takes the out-of-plane width and in-plane
		/// depth from Chord() and uses k = 0. The section modulus is Syy when the chord is rotated
		/// and Sxx otherwise. The last flag is true only for a Generic chord that is also rotated.
		/// The slope angle is that of the upper-right branch.
		/// </summary>
		void CreateUpperGussetDirectlyWeldedPlateDesigner(TrussGussetChordBranchesDesign designer)
		{
			designer.CreateUpperGussetDirectlyWeldedPlateDesigner(
				GetUpperGussetChordInterfaceLoads(),
				new GussetDWPlateDesignInfo(
					m_joint.UpperGussetMaterial,
					m_joint.UpperGussetThickness,
					m_joint.UpperGussetWeldLength),
				new BeamDesignInfo(
					m_joint.ChordMaterial,
					Chord().ThicknessConnectedToGusset,
					m_joint.ChordSection.Shape == SectionShapes.Generic ? m_joint.ChordSection.bf : Chord().OutOfPlaneWidth,
					m_joint.ChordSection.Area,
					m_joint.ChordSection.Shape == SectionShapes.Generic ? m_joint.ChordSection.d : Chord().InPlaneDepth,
					m_joint.ChordSection.Shape == SectionShapes.Generic ? m_joint.ChordSection.k : 0,
					m_joint.ChordSectionRotated ? m_joint.ChordSection.Syy : m_joint.ChordSection.Sxx,
					m_joint.ChordSection.Shape,
					IsWeldedMember(m_joint.ChordSection)),
				m_joint.UpperConnectorBeamDirectlyWeldedBeamWeldSize,
				GetUpperGussetConfiguration(),
				m_joint.UpperRightBranchSimpleSlopeAngle,
				m_joint.ChordSection.Shape == SectionShapes.Generic && m_joint.ChordSectionRotated);

			// Hooks the builder's reporting method onto the designer, so the equations behind the
			// upper interface loads can be reported. It is set after the creation call, on the
			// designer object that receives it.
			designer.OnReportUpperGussetChordInterfaceLoadEquations = POnReportUpperGussetChordInterfaceLoadEquations;
		}

		#endregion

		#region 94_LowerGussetDirectlyWeldedPlateDesigner

		/// <summary>
		/// Builds the designer for the weld between the lower gusset and the chord, in the same way
		/// as the upper one. It uses the lower gusset's material, thickness, weld length, weld
		/// size, interface loads and configuration, and the slope angle of the lower-right branch.
		/// The chord data is chosen by the same Generic and rotation rules.
		/// </summary>
		void CreateLowerGussetDirectlyWeldedPlateDesigner(TrussGussetChordBranchesDesign designer)
		{
			designer.CreateLowerGussetDirectlyWeldedPlateDesigner(
				GetLowerGussetChordInterfaceLoads(),
				new GussetDWPlateDesignInfo(
					m_joint.LowerGussetMaterial,
					m_joint.LowerGussetThickness,
					m_joint.LowerGussetWeldLength),
				new BeamDesignInfo(
					m_joint.ChordMaterial,
					Chord().ThicknessConnectedToGusset,
					m_joint.ChordSection.Shape == SectionShapes.Generic ? m_joint.ChordSection.bf : Chord().OutOfPlaneWidth,
					m_joint.ChordSection.Area,
					m_joint.ChordSection.Shape == SectionShapes.Generic ? m_joint.ChordSection.d : Chord().InPlaneDepth,
					m_joint.ChordSection.Shape == SectionShapes.Generic ? m_joint.ChordSection.k : 0,
					m_joint.ChordSectionRotated ? m_joint.ChordSection.Syy : m_joint.ChordSection.Sxx,
					m_joint.ChordSection.Shape,
					IsWeldedMember(m_joint.ChordSection)),
				m_joint.LowerConnectorBeamDirectlyWeldedBeamWeldSize,
				GetLowerGussetConfiguration(),
				m_joint.LowerRightBranchSimpleSlopeAngle,
				m_joint.ChordSection.Shape == SectionShapes.Generic && m_joint.ChordSectionRotated);

			// Connects the report of the lower interface load equations, as for the upper gusset.
			designer.OnReportLowerGussetChordInterfaceLoadEquations = POnReportLowerGussetChordInterfaceLoadEquations;
		}

		#endregion

		#region Méthodes internes 121_* - 242_*

		/// <summary>
		/// Creates the designers for the upper-right branch, and only when the joint has that
		/// branch; with no branch, nothing is created. The brace designer always comes first, then
		/// at most one connection family is chosen.
		/// </summary>
		void CreateUpperRigtBranchesDesigners(TrussGussetChordBranchesDesign designer)
		{
			if (m_joint.HasUpperRightBranch)
			{
				CreateUpperRightBraceDesigner(designer);

				// The tests run in a fixed order: directly bolted (T/L/2L/C/2C/I, hollow or tie
				// rod) first, then directly welded, then claw angles or splice plates. A branch
				// that fits none of these throws an ArgumentException.
				if (m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperRightBranchIsHollowBolted || m_joint.UpperRightBranchIsTieRodBolted)
					CreateUpperRightBranchDirectlyBoltedDesigner(designer);
				else if (m_joint.UpperRightBranchIsDirectlyWeldedToGusset)
					CreateUpperRightBranchDirectlyWeldedDesigner(designer);
				else if (m_joint.UpperRightBranchWithClawOrSplicePlate)
				{
					// Angles and plates are tested separately, so a branch with both gets two
					// designers. A branch flagged for claw or splice plate but with neither gets
					// no connection designer and no exception.
					if (m_joint.UpperRightBranchWithAngles)
						CreateUpperRightBranchClawAngleDesigner(designer);

					if (m_joint.UpperRightBranchWithPlates)
						CreateUpperRightBranchSplicePlateDesigner(designer);
				}
				else
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// Does the same for the upper branch: brace designer first, then bolted, welded or
		/// claw/splice designers in the same order, with an ArgumentException for any other
		/// connection.
		/// </summary>
		void CreateUpperBranchesDesigners(TrussGussetChordBranchesDesign designer)
		{
			if (m_joint.HasUpperBranch)
			{
				CreateUpperBraceDesigner(designer);

				if (m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperBranchIsHollowBolted || m_joint.UpperBranchIsTieRodBolted)
					CreateUpperBranchDirectlyBoltedDesigner(designer);
				else if (m_joint.UpperBranchIsDirectlyWeldedToGusset)
					CreateUpperBranchDirectlyWeldedDesigner(designer);
				else if (m_joint.UpperBranchWithClawOrSplicePlate)
				{
					if (m_joint.UpperBranchWithAngles)
						CreateUpperBranchClawAngleDesigner(designer);

					if (m_joint.UpperBranchWithPlates)
						CreateUpperBranchSplicePlateDesigner(designer);
				}
				else
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// Does the same for the upper-left branch, with the same order of choices and the same
		/// exception when none applies.
		/// </summary>
		void CreateUpperLeftBranchesDesigners(TrussGussetChordBranchesDesign designer)
		{
			if (m_joint.HasUpperLeftBranch)
			{
				CreateUpperLeftBraceDesigner(designer);

				if (m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperLeftBranchIsHollowBolted || m_joint.UpperLeftBranchIsTieRodBolted)
					CreateUpperLeftBranchDirectlyBoltedDesigner(designer);
				else if (m_joint.UpperLeftBranchIsDirectlyWeldedToGusset)
					CreateUpperLeftBranchDirectlyWeldedDesigner(designer);
				else if (m_joint.UpperLeftBranchWithClawOrSplicePlate)
				{
					if (m_joint.UpperLeftBranchWithAngles)
						CreateUpperLeftBranchClawAngleDesigner(designer);

					if (m_joint.UpperLeftBranchWithPlates)
						CreateUpperLeftBranchSplicePlateDesigner(designer);
				}
				else
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// Does the same for the lower-left branch. Its designers take the lower gusset data, like
		/// the lower-right methods shown above.
		/// </summary>
		void CreateLowerLeftBranchesDesigners(TrussGussetChordBranchesDesign designer)
		{
			if (m_joint.HasLowerLeftBranch)
			{
				CreateLowerLeftBraceDesigner(designer);

				if (m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerLeftBranchIsHollowBolted || m_joint.LowerLeftBranchIsTieRodBolted)
					CreateLowerLeftBranchDirectlyBoltedDesigner(designer);
				else if (m_joint.LowerLeftBranchIsDirectlyWeldedToGusset)
					CreateLowerLeftBranchDirectlyWeldedDesigner(designer);
				else if (m_joint.LowerLeftBranchWithClawOrSplicePlate)
				{
					if (m_joint.LowerLeftBranchWithAngles)
						CreateLowerLeftBranchClawAngleDesigner(designer);

					if (m_joint.LowerLeftBranchWithPlates)
						CreateLowerLeftBranchSplicePlateDesigner(designer);
				}
				else
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// Does the same for the lower branch. The claw-angle and splice-plate cases here reach the
		/// two lower-branch Create methods at the top of this section.
		/// </summary>
		void CreateLowerBranchesDesigners(TrussGussetChordBranchesDesign designer)
		{
			if (m_joint.HasLowerBranch)
			{
				CreateLowerBraceDesigner(designer);

				if (m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerBranchIsHollowBolted || m_joint.LowerBranchIsTieRodBolted)
					CreateLowerBranchDirectlyBoltedDesigner(designer);
				else if (m_joint.LowerBranchIsDirectlyWeldedToGusset)
					CreateLowerBranchDirectlyWeldedDesigner(designer);
				else if (m_joint.LowerBranchWithClawOrSplicePlate)
				{
					if (m_joint.LowerBranchWithAngles)
						CreateLowerBranchClawAngleDesigner(designer);

					if (m_joint.LowerBranchWithPlates)
						CreateLowerBranchSplicePlateDesigner(designer);
				}
				else
					throw new ArgumentException();
			}
		}

		#endregion
	}
}
