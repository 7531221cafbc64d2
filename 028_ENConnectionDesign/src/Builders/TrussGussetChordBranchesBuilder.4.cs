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
		/// Builds the claw angle designer for the lower branch. It passes bolt, angle, gusset and
		/// brace data plus the angle section and row count, which the optimizer may change. The
		/// inside-gusset check is passed as a method, so it runs later when the design asks for it.
		/// </summary>
		void CreateLowerBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
		{
			designer.CreateLowerBranchClawAngleDesigner(
				axial: GetLowerBranchClawAngleAxial(),
				boltsInfo:
				new BoltsClawAngleDesignInfo(
					m_joint.LowerBranchClawAnglesBolt.Diameter,
					m_joint.LowerBranchClawAnglesBolt.Area,
					m_joint.LowerBranchClawAnglesBolt.PitchOfThread,
					m_joint.LowerBranchClawAnglesBolt.MinimumPretension,
					m_joint.LowerBranchClawAnglesBolt.Grade,
					spaH: m_joint.LowerBranchClawAnglesSpaH,
					gage: m_joint.LowerBranchClawAnglesSpaH,
					startGage: m_joint.LowerBranchClawAnglesGage),
				clawAngleInfo:
				new ClawAngleDesignInfo(
					m_joint.LowerBranchClawAnglesMaterial,
					m_joint.LowerBranchClawAnglesHT,
					m_joint.LowerBranchClawAnglesVertSlot,
					lEH: m_joint.LowerBranchClawAnglesLeH,
					lEV: m_joint.LowerBranchClawAnglesLeV,
					section: m_joint.LowerBranchClawAnglesSection.Shape,
					longSideOverGusset: m_joint.LowerBranchClawAnglesLongSideOverGusset),
				gussetClawAngleInfo:
				new GussetClawAngleDesignInfo(
					m_joint.LowerGussetMaterial,
					m_joint.LowerBranchClawAnglesHT,
					m_joint.LowerBranchClawAnglesVertSlot,
					m_joint.LowerGussetThickness,
					m_joint.LowerBranchClawAnglesLeH),
				braceClawAngleInfo:
				new BraceClawAngleDesignInfo(
					m_joint.LowerBranchMaterial,
					m_joint.LowerBranchClawAnglesHT,
					m_joint.LowerBranchClawAnglesVertSlot,
					section: m_joint.LowerBranchSection.Shape,
					d: m_joint.LowerBranchSection.Depth,
					tf: m_joint.LowerBranchSection.tf,
					bf: m_joint.LowerBranchSection.bf,
					area: m_joint.LowerBranchSection.Area,
					lEH: m_joint.LowerBranchClawAnglesLeH,
					setback: m_joint.LowerBranchSetBack,
					welded: IsWeldedMember(m_joint.LowerBranchSection)),
				optimizableDesignInfo:
				new ClawAngleOptimizableDesignInfo(
					m_joint.LowerBranchClawAnglesSection,
					m_joint.LowerBranchClawAnglesNrow),
				checkClawAngleBoltsInsideGusset:
				m_joint.CheckLowerBranchClawAngleBoltsInsideGusset);
		}

		#endregion

		#region 72_LowerSplicePlatesDesign

		/// <summary>
		/// Builds the splice plate designer for the lower branch. The rows, columns and plate
		/// thickness are the optimizable inputs, and the inside-gusset bolt check is passed as a
		/// method to run later.
		/// </summary>
		void CreateLowerBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
		{
			designer.CreateLowerBranchSplicePlateDesigner(
				axial: GetLowerBranchSplicePlateAxial(),
				boltsInfo:
				new BoltsSplicePlateDesignInfo(
					m_joint.LowerBranchSplicePlatesBolt.Diameter,
					m_joint.LowerBranchSplicePlatesBolt.Area,
					m_joint.LowerBranchSplicePlatesBolt.PitchOfThread,
					m_joint.LowerBranchSplicePlatesBolt.MinimumPretension,
					m_joint.LowerBranchSplicePlatesBolt.Grade,
					m_joint.LowerBranchSplicePlatesSpaH,
					m_joint.LowerBranchSplicePlatesSpaV),
				splicePlateInfo:
				new SplicePlateDesignInfo(
					m_joint.LowerBranchSplicePlatesMaterial,
					m_joint.LowerBranchSplicePlatesHT,
					m_joint.LowerBranchSplicePlatesVertSlot,
					m_joint.LowerBranchSplicePlatesLeH,
					m_joint.LowerBranchSplicePlatesLeV,
					m_joint.LowerBranchSplicePlatesEccentricity,
					m_joint.LowerBranchSplicePlatesDouble),
				gussetSplicePlateInfo:
				new GussetSplicePlateDesignInfo(
					m_joint.LowerGussetMaterial,
					m_joint.LowerBranchSplicePlatesHT,
					m_joint.LowerBranchSplicePlatesVertSlot,
					m_joint.LowerGussetThickness,
					m_joint.LowerBranchSplicePlatesLeH),
				braceSplicePlateInfo:
				new BraceSplicePlateDesignInfo(
					m_joint.LowerBranchMaterial,
					m_joint.LowerBranchSplicePlatesHT,
					m_joint.LowerBranchSplicePlatesVertSlot,
					section: m_joint.LowerBranchSection.Shape,
					d: m_joint.LowerBranchSection.Depth,
					tw: m_joint.LowerBranchSection.tw,
					tf: m_joint.LowerBranchSection.tf,
					bottomFlangeThickness: GetLowerBranchBottomFlangeThickness(),
					k: m_joint.LowerBranchSection.Shape == SectionShapes.Generic ? m_joint.LowerBranchSection.kTop : m_joint.LowerBranchSection.k,
					bottomK: GetLowerBranchBottomK(),
					area: m_joint.LowerBranchSection.Area,
					lEH: m_joint.LowerBranchSplicePlatesLeH,
					setback: m_joint.LowerBranchSetBack,
					welded: IsWeldedMember(m_joint.LowerBranchSection)),
				optimizableDesignInfo:
				new SplicePlateOptimizableDesignInfo(
					m_joint.LowerBranchSplicePlatesNrow,
					m_joint.LowerBranchSplicePlatesNcol,
					m_joint.LowerBranchSplicePlatesT),
				checkSplicePlateBoltsInsideGusset:
				m_joint.CheckLowerBranchSplicePlateBoltsInsideGusset);
		}

		#endregion

		#region 74_LowerRightBranchBracingConnectionDesigner

		/// <summary>
		/// Sets up the general brace design for the lower right branch: gusset buckling, Whitmore
		/// and stress path data, plus the chord as the adjacent member. Zero shear lag and zero toe
		/// and weld offsets are passed as fixed inputs here.
		/// </summary>
		void CreateLowerRightBraceDesigner(TrussGussetChordBranchesDesign designer)
		{
			designer.CreateLowerRightBranchDesigner(
				axial: GetLowerRightBranchAxial(),
				braceSpecialGeometryInfo:
				new BraceSpecialGeometryInfo(
					upperGussetMaterial: m_joint.LowerGussetMaterial,
					lowerGussetMaterial: m_joint.LowerGussetMaterial,
					shearLag: 0,
					gussetThickness: m_joint.LowerGussetThickness,
					braceDepth: null,
					braceWidth: null,
					attachedPlateDepth: null,
					weldedTakeOff: null,
					attachedPlateThickness:
					GetLowerRightBranchAttachedPlateThickness(),
					lppToe: 0,
					mEW: 0,
					gussetDispersionLenghts: CreateLowerRightBranchGussetDispersionLengths(),
					culminationReduces: false,
					lappedGussetBucklingBehavior: LappedGussetBucklingBehavior.CaseNone,
					section: m_joint.LowerRightBranchSection.Shape,
					stressPathLength: m_joint.LowerGussetFreeEdgeLength,
					plateThickness: GetLowerRightBranchAttachedPlateThickness(),
					isDoubleTabPlateConfiguration:
					m_joint.LowerRightBranchIsHollowBolted && HasDoubleTabPlate(m_joint.LowerRightBranchDirectlyBoltedEndConnectionType),
					unbracedL: GetLowerRightBranchGussetUnbracedLength()),
				adjacentMembersDesignInfo:
				new AdjacentMembersDesignInfo(
					null,
					material: m_joint.ChordMaterial,
					shearLag: 0,
					thickness: Chord().ThicknessConnectedToGusset,
					considerBMinorLocalBuckling: false,
					welded: IsWeldedMember(m_joint.ChordSection)),
				hollowSectionEndConnectionType: GetLowerRightBranchHollowEndConnectionType(),
				slopeAngle: m_joint.LowerRightBranchSimpleSlopeAngle,
				totalSetback: m_joint.LowerRightBranchTotalSetback,
				setback: m_joint.LowerRightBranchSetBack,
				weldedHeel:
				m_joint.LowerRightBranchIsDirectlyWeldedToGusset
					? Math.Max(
						m_joint.LowerRightBranchDirectlyWeldedHeelL,
						m_joint.LowerRightBranchDirectlyWeldedToeL)
					: 0,
				hasClawAngleOrSplicePlateEndConnection:
				m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerRightBranchIsHollowBolted || m_joint.LowerRightBranchIsTieRodBolted,
				isBraceInLowerGusset: GetLowerGussetConfiguration(),
				checkUpperGussetCoordinatesGeometry: m_joint.CheckLowerGussetCoordinatesGeometry,
				checkBraceCollisionWithChord: m_joint.CheckLowerRightBranchCollisionWithChord);
		}

		#endregion

		#region 76_LowerRightBranchDirectlyBoltedConnectionDesigner

		/// <summary>
		/// Builds the directly bolted designer for the lower right branch, covering plain profile,
		/// hollow section and tie rod ends. After that it attaches optional cover plate data, chord
		/// geometry and Whitmore indexes, in that order.
		/// </summary>
		void CreateLowerRightBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
		{
			designer.CreateLowerRightBranchDirectlyBoltedDesigner(
				axial: GetLowerRightBranchAxial(),
				boltedBraceInfo:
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
				gussetPlateInfo:
				new GussetPlateDesignInfo(
					m_joint.LowerGussetMaterial, m_joint.LowerGussetDirectlyBoltedHoleType, m_joint.LowerGussetDirectlyBoltedSlotDirection, m_joint.LowerGussetThickness, m_joint.LowerRightBranchDirectlyBoltedLeH, m_joint.LowerRightBranchDirectlyBoltedLeV, m_joint.LowerGussetVertexes),
				boltGroupDesignInfo:
				new BoltGroupDesignInfo(m_joint.LowerRightBranchDirectlyBoltedBolt.Diameter, m_joint.LowerRightBranchDirectlyBoltedBolt.PitchOfThread, m_joint.LowerRightBranchDirectlyBoltedBolt.Area, m_joint.LowerRightBranchDirectlyBoltedSpaH, m_joint.LowerRightBranchDirectlyBoltedSpaV, m_joint.LowerRightBranchDirectlyBoltedBolt.Grade),
				optimizableCoordinates:
				new DirectlyBoltedOptimizableDesignInfo(
					m_joint.LowerRightBranchDirectlyBoltedNcol,
					m_joint.LowerRightBranchDirectlyBoltedNrow,
					GetLowerRightBranchAttachedPlateThickness(),
					GetLowerRightBranchTeeCapPlateThickness()),
				hollowBraceOptimizableWeldParameters:
				new HollowBraceOptimizableWeldParameters(
					GetLowerRightBranchBoltedEndPlateWeldSize(),
					GetLowerRightBranchBoltedEndPlateWeldLength(),
					GetLowerRightBranchBoltedEndTeePlateToCapWeldSize()),
				totalSlope: m_joint.LowerRightBranchTotalSlopeAngle,
				isBraceInLowerGusset: GetLowerGussetConfiguration());

			// Cover plate data matters only for hollow sections bolted through a tee connector end
			// plate or a split end plate. For every other end type the designer gets no cover
			// plate data, so nothing here may assume it was assigned.
			if (m_joint.LowerRightBranchIsHollowBolted)
			{
				if (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.BoltedEndPlateTeeConnector
				 || m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.BoltedEndPlateSplited)
				{
					designer.AssignAdditionalCoverPlateInfoForLowerRightBranchDirectlyBolted(
						coverPlatesThickness: m_joint.LowerRightBranchDirectlyBoltedCoverPlatesThickness,
						coverPlateFy: m_joint.LowerRightBranchDirectlyBoltedCoverPlatesMaterial.Fy,
						coverPlateE: m_joint.LowerRightBranchDirectlyBoltedCoverPlatesMaterial.E,
						coverPlateSpliceGap: m_joint.LowerRightBranchDirectlyBoltedCoverPlatesSpliceGap);
				}
			}

			// This step must run after CreateLowerRightBranchDirectlyBoltedDesigner because it
			// adds chord and gusset geometry to the designer that call created. It passes the
			// chord's thickness at the gusset and its welded state, the gusset's unbraced length,
			// and where the branch centroid sits.
			designer.AssignAdditionalGeometryInfoForLowerRightBranchDirectlyBolted(
				new AdjacentMembersDesignInfo(
					null,
					material: m_joint.ChordMaterial,
					shearLag: 0,
					thickness: Chord().ThicknessConnectedToGusset,
					considerBMinorLocalBuckling: false,
					welded: IsWeldedMember(m_joint.ChordSection)),
				GetLowerRightBranchGussetUnbracedLength(),
				m_joint.LowerRightCenterLastPoint,
				m_joint.LowerRightBranchSectionMidPointToCentroidDistance,
				m_joint.LowerRightBranchSectionCentroidPositionFactor);

			// The Whitmore spread checks need vertex indexes for the column side and chord side of
			// both the branch and the gusset. This call also has to follow creation of the
			// directly bolted designer.
			designer.AssignSpecialGeometryWhitmoreGussetIndexesForLowerRightBranchDirectlyBolted(
				GetLowerRightBranchColumnSideIndexes(),
				GetLowerRightBranchChordSideIndexes(),
				GetLowerRightBranchGussetColumnSideIndexes(),
				GetLowerRightBranchGussetChordSideIndexes());
		}

		#endregion

		#region 77_LowerRightBranchDirectlyWeldedConnectionDesigner

		/// <summary>
		/// Builds the directly welded designer for the lower right branch. The heel and toe weld
		/// lengths go in twice: once as fixed geometry and once as the starting values the
		/// optimizer may change.
		/// </summary>
		void CreateLowerRightBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
		{
			designer.CreateLowerRightBranchDirectlyWeldedDesigner(
				axial: GetLowerRightBranchAxial(),
				gussetDWBraceInfo:
				new GussetDWBraceDesignInfo(
					m_joint.LowerGussetMaterial,
					m_joint.LowerGussetThickness,
					m_joint.LowerGussetFreeEdgeLength),
				weldedBraceInfo:
				new WeldedBraceDesignInfo(
					material: m_joint.LowerRightBranchMaterial,
					plateThickness: GetLowerRightBranchAttachedPlateThickness(),
					plateDepth: GetLowerRightBranchAttachedPlateDepth(),
					heelL: m_joint.LowerRightBranchDirectlyWeldedHeelL,
					toeL: m_joint.LowerRightBranchDirectlyWeldedToeL,
					setBack: m_joint.LowerRightDirectlyWeldedSetBack,
					section: m_joint.LowerRightBranchSection.Shape,
					plateDim1: 0,
					weldSize: m_joint.LowerRightBranchDirectlyWeldedWeldSize),
				optimizableDesignInfo:
				new WeldedBraceOptimizableDesignInfo(
					m_joint.LowerRightBranchDirectlyWeldedHeelL,
					m_joint.LowerRightBranchDirectlyWeldedToeL));
		}

		#endregion

		#region 78_LowerRightBranchClawAnglesDesign

		void CreateLowerRightBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
		{
			designer.CreateLowerRightBranchClawAngleDesigner(
				axial: GetLowerRightBranchClawAngleAxial(),
				boltsInfo:
				new BoltsClawAngleDesignInfo(
					m_joint.LowerRightBranchClawAnglesBolt.Diameter,
					m_joint.LowerRightBranchClawAnglesBolt.Area,
					m_joint.LowerRightBranchClawAnglesBolt.PitchOfThread,
					m_joint.LowerRightBranchClawAnglesBolt.MinimumPretension,
					m_joint.LowerRightBranchClawAnglesBolt.Grade,
					spaH: m_joint.LowerRightBranchClawAnglesSpaH,
					gage: m_joint.LowerRightBranchClawAnglesSpaH,
					startGage: m_joint.LowerRightBranchClawAnglesGage),
				clawAngleInfo:
				new ClawAngleDesignInfo(
					m_joint.LowerRightBranchClawAnglesMaterial,
					m_joint.LowerRightBranchClawAnglesHT,
					m_joint.LowerRightBranchClawAnglesVertSlot,
					lEH: m_joint.LowerRightBranchClawAnglesLeH,
					lEV: m_joint.LowerRightBranchClawAnglesLeV,
					section: m_joint.LowerRightBranchClawAnglesSection.Shape,
					longSideOverGusset: m_joint.LowerRightBranchClawAnglesLongSideOverGusset),
				gussetClawAngleInfo:
				new GussetClawAngleDesignInfo(
					m_joint.LowerGussetMaterial,
					m_joint.LowerRightBranchClawAnglesHT,
					m_joint.LowerRightBranchClawAnglesVertSlot,
					m_joint.LowerGussetThickness,
					m_joint.LowerRightBranchClawAnglesLeH),
				braceClawAngleInfo:
				new BraceClawAngleDesignInfo(
					m_joint.LowerRightBranchMaterial,
					m_joint.LowerRightBranchClawAnglesHT,
					m_joint.LowerRightBranchClawAnglesVertSlot,
					section: m_joint.LowerRightBranchSection.Shape,
					d: m_joint.LowerRightBranchSection.Depth,
					tf: m_joint.LowerRightBranchSection.tf,
					bf: m_joint.LowerRightBranchSection.bf,
					area: m_joint.LowerRightBranchSection.Area,
					lEH: m_joint.LowerRightBranchClawAnglesLeH,
					setback: m_joint.LowerRightBranchSetBack,
					welded: IsWeldedMember(m_joint.LowerRightBranchSection)),
				optimizableDesignInfo:
				new ClawAngleOptimizableDesignInfo(
					m_joint.LowerRightBranchClawAnglesSection,
					m_joint.LowerRightBranchClawAnglesNrow),
				checkClawAngleBoltsInsideGusset:
				new GetBooleanDelegate(m_joint.CheckLowerRightBranchClawAngleBoltsInsideGusset));
		}

		#endregion

		#region 79_LowerRightBranchSplicePlatesDesign

		void CreateLowerRightBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
		{
			designer.CreateLowerRightBranchSplicePlateDesigner(
				axial: GetLowerRightBranchSplicePlateAxial(),
				boltsInfo:
				new BoltsSplicePlateDesignInfo(
					m_joint.LowerRightBranchSplicePlatesBolt.Diameter,
					m_joint.LowerRightBranchSplicePlatesBolt.Area,
					m_joint.LowerRightBranchSplicePlatesBolt.PitchOfThread,
					m_joint.LowerRightBranchSplicePlatesBolt.MinimumPretension,
					m_joint.LowerRightBranchSplicePlatesBolt.Grade,
					m_joint.LowerRightBranchSplicePlatesSpaH,
					m_joint.LowerRightBranchSplicePlatesSpaV),
				splicePlateInfo:
				new SplicePlateDesignInfo(
					m_joint.LowerRightBranchSplicePlatesMaterial,
					m_joint.LowerRightBranchSplicePlatesHT,
					m_joint.LowerRightBranchSplicePlatesVertSlot,
					m_joint.LowerRightBranchSplicePlatesLeH,
					m_joint.LowerRightBranchSplicePlatesLeV,
					m_joint.LowerRightBranchSplicePlatesEccentricity,
					m_joint.LowerRightBranchSplicePlatesDouble),
				gussetSplicePlateInfo:
				new GussetSplicePlateDesignInfo(
					m_joint.LowerGussetMaterial,
					m_joint.LowerRightBranchSplicePlatesHT,
					m_joint.LowerRightBranchSplicePlatesVertSlot,
					m_joint.LowerGussetThickness,
					m_joint.LowerRightBranchSplicePlatesLeH),
				braceSplicePlateInfo:
				new BraceSplicePlateDesignInfo(
					m_joint.LowerRightBranchMaterial,
					m_joint.LowerRightBranchSplicePlatesHT,
					m_joint.LowerRightBranchSplicePlatesVertSlot,
					section: m_joint.LowerRightBranchSection.Shape,
					d: m_joint.LowerRightBranchSection.Depth,
					tw: m_joint.LowerRightBranchSection.tw,
					tf: m_joint.LowerRightBranchSection.tf,
					bottomFlangeThickness: GetLowerRightBranchBottomFlangeThickness(),
					k: m_joint.LowerRightBranchSection.Shape == SectionShapes.Generic ? m_joint.LowerRightBranchSection.kTop : m_joint.LowerRightBranchSection.k,
					bottomK: GetLowerRightBranchBottomK(),
					area: m_joint.LowerRightBranchSection.Area,
					lEH: m_joint.LowerRightBranchSplicePlatesLeH,
					setback: m_joint.LowerRightBranchSetBack,
					welded: IsWeldedMember(m_joint.LowerRightBranchSection)),
				optimizableDesignInfo:
				new SplicePlateOptimizableDesignInfo(
					m_joint.LowerRightBranchSplicePlatesNrow,
					m_joint.LowerRightBranchSplicePlatesNcol,
					m_joint.LowerRightBranchSplicePlatesT),
				checkSplicePlateBoltsInsideGusset:
				new GetBooleanDelegate(m_joint.CheckLowerRightBranchSplicePlateBoltsInsideGusset));
		}

		#endregion

		#region 93_UpperGussetDirectlyWeldedPlateDesigner

		/// <summary>
		/// Builds the check for the upper gusset welded to the chord, using the interface loads,
		/// the gusset weld length and chord section properties.
		/// </summary>
		void CreateUpperGussetDirectlyWeldedPlateDesigner(TrussGussetChordBranchesDesign designer)
		{
			designer.CreateUpperGussetDirectlyWeldedPlateDesigner(
				loads: GetUpperGussetChordInterfaceLoads(),
				gussetPlateInfo:
				new GussetDWPlateDesignInfo(
					m_joint.UpperGussetMaterial,
					m_joint.UpperGussetThickness,
					m_joint.UpperGussetWeldLength),
				beamInfo:
				new BeamDesignInfo(
					material: m_joint.ChordMaterial,
					plateThickness: Chord().ThicknessConnectedToGusset,
					outOfPlaneWidth: m_joint.ChordSection.Shape == SectionShapes.Generic ? m_joint.ChordSection.bf : Chord().OutOfPlaneWidth,
					area: m_joint.ChordSection.Area,
					inPlaneWidth: m_joint.ChordSection.Shape == SectionShapes.Generic ? m_joint.ChordSection.d : Chord().InPlaneDepth,
					kValue: m_joint.ChordSection.Shape == SectionShapes.Generic ? m_joint.ChordSection.k : 0,
					plasticModulus: m_joint.ChordSectionRotated ? m_joint.ChordSection.Syy : m_joint.ChordSection.Sxx,
					section: m_joint.ChordSection.Shape,
					welded: IsWeldedMember(m_joint.ChordSection)),
				beamDWPlateWeldSize: m_joint.UpperConnectorBeamDirectlyWeldedBeamWeldSize,
				isPlateInUpperGusset: GetUpperGussetConfiguration(),
				slopeAngle: m_joint.UpperRightBranchSimpleSlopeAngle,
				isGenericBeam: m_joint.ChordSection.Shape == SectionShapes.Generic && m_joint.ChordSectionRotated);

			// Hooks the reporting of the upper gusset to chord interface load equations onto the
			// designer, so the designer must already exist before this assignment.
			designer.OnReportUpperGussetChordInterfaceLoadEquations = POnReportUpperGussetChordInterfaceLoadEquations;
		}

		#endregion

		#region 94_LowerGussetDirectlyWeldedPlateDesigner

		/// <summary>
		/// Builds the check for the lower gusset welded to the chord. It uses the same chord data
		/// rules as the upper gusset but takes the lower gusset's material, thickness, weld length
		/// and weld size.
		/// </summary>
		void CreateLowerGussetDirectlyWeldedPlateDesigner(TrussGussetChordBranchesDesign designer)
		{
			designer.CreateLowerGussetDirectlyWeldedPlateDesigner(
				loads: GetLowerGussetChordInterfaceLoads(),
				gussetPlateInfo:
				new GussetDWPlateDesignInfo(
					m_joint.LowerGussetMaterial,
					m_joint.LowerGussetThickness,
					m_joint.LowerGussetWeldLength),
				beamInfo:
				new BeamDesignInfo(
					material: m_joint.ChordMaterial,
					plateThickness: Chord().ThicknessConnectedToGusset,
					outOfPlaneWidth: m_joint.ChordSection.Shape == SectionShapes.Generic ? m_joint.ChordSection.bf : Chord().OutOfPlaneWidth,
					area: m_joint.ChordSection.Area,
					inPlaneWidth: m_joint.ChordSection.Shape == SectionShapes.Generic ? m_joint.ChordSection.d : Chord().InPlaneDepth,
					kValue: m_joint.ChordSection.Shape == SectionShapes.Generic ? m_joint.ChordSection.k : 0,
					plasticModulus: m_joint.ChordSectionRotated ? m_joint.ChordSection.Syy : m_joint.ChordSection.Sxx,
					section: m_joint.ChordSection.Shape,
					welded: IsWeldedMember(m_joint.ChordSection)),
				beamDWPlateWeldSize: m_joint.LowerConnectorBeamDirectlyWeldedBeamWeldSize,
				isPlateInUpperGusset: GetLowerGussetConfiguration(),
				slopeAngle: m_joint.LowerRightBranchSimpleSlopeAngle,
				isGenericBeam: m_joint.ChordSection.Shape == SectionShapes.Generic && m_joint.ChordSectionRotated);

			// Hooks the reporting of the lower gusset to chord interface load equations onto the
			// designer just created. It must come after the create call.
			designer.OnReportLowerGussetChordInterfaceLoadEquations = POnReportLowerGussetChordInterfaceLoadEquations;
		}

		#endregion

		#region Méthodes internes 121_* - 242_*

		void CreateUpperRigtBranchesDesigners(TrussGussetChordBranchesDesign designer)
		{
			if (m_joint.HasUpperRightBranch)
			{
				CreateUpperRightBraceDesigner(designer);

				if (m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperRightBranchIsHollowBolted || m_joint.UpperRightBranchIsTieRodBolted)
					CreateUpperRightBranchDirectlyBoltedDesigner(designer);
				else if (m_joint.UpperRightBranchIsDirectlyWeldedToGusset)
					CreateUpperRightBranchDirectlyWeldedDesigner(designer);
				else if (m_joint.UpperRightBranchWithClawOrSplicePlate)
				{
					if (m_joint.UpperRightBranchWithAngles)
						CreateUpperRightBranchClawAngleDesigner(designer);

					if (m_joint.UpperRightBranchWithPlates)
						CreateUpperRightBranchSplicePlateDesigner(designer);
				}
				else
					throw new ArgumentException();
			}
		}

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

		void CreateLowerBranchesDesigners(TrussGussetChordBranchesDesign designer)
		{
			// A missing branch is skipped silently, with no designers and no error, so a joint
			// with fewer than all branches builds without extra checks.
			if (m_joint.HasLowerBranch)
			{
				CreateLowerBraceDesigner(designer);

				// The brace designer is always created before the connection designer for the same
				// branch, so the branch-level designer exists when the connection-specific one is
				// set up.
				if (m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerBranchIsHollowBolted || m_joint.LowerBranchIsTieRodBolted)
					CreateLowerBranchDirectlyBoltedDesigner(designer);
				else if (m_joint.LowerBranchIsDirectlyWeldedToGusset)
					CreateLowerBranchDirectlyWeldedDesigner(designer);
				else if (m_joint.LowerBranchWithClawOrSplicePlate)
				{
					// Angles and plates are tested independently rather than with else, so a
					// branch that has both gets a claw angle designer and a splice plate designer,
					// and a branch that has neither gets no end connection designer, without
					// throwing.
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
