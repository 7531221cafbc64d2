/*
 * Turns the joint model held in m_joint into NZS3404_1997 design objects for the branches that
 * meet the upper gusset of a truss gusset chord joint. Each method takes the shared
 * TrussGussetChordBranchesDesign, reads bolt, plate, section, material and geometry values from
 * m_joint and from helper getters of this class, packs them into the library's design-info
 * objects, and calls one Create...Designer method on that object. The upper gusset's material,
 * thickness and component type are read the same way by every method here, and the chord's
 * material and connected thickness by the brace and directly bolted methods, so all branches
 * describe one gusset and one chord. The directly bolted methods then make further Assign calls on
 * the same designer after their create call.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.Builders
{
	/// <summary>
	/// A class for creating end connection designer of a truss gusset brace-chord joint.
	/// </summary>
	internal partial class TrussGussetChordBranchesBuilder
	{
		/// <summary>
		/// Registers the claw angle end connection of the upper right branch on the designer. Five
		/// info objects are built from m_joint: bolt data from UpperRightBranchClawAnglesBolt plus
		/// spacing and gage, the claw angle plate data, the gusset side, the brace side, and the
		/// optimizable part. The gusset and brace info objects reuse the claw angle's own HT,
		/// VertSlot and LeH values instead of gusset- or brace-specific ones, so editing those claw
		/// angle settings on the joint changes all three sides at once.
		/// </summary>
		private void CreateUpperRightBranchClawAngleDesigner(NZS3404_1997.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
		{
			// The force comes from GetUpperRightBranchClawAngleAxial, not the general branch axial
			// getter. The claw angle section and row count (Nrow) go into
			// ClawAngleOptimizableDesignInfo, kept apart from the fixed geometry in
			// ClawAngleDesignInfo, and the trailing argument forwards the joint's
			// CheckUpperRightBranchClawAngleBoltsInsideGusset setting unchanged.
			designer.CreateUpperRightBranchClawAngleDesigner(
									 GetUpperRightBranchClawAngleAxial(),
									 new NZS3404_1997.Design.ClawAngles.BoltsClawAngleDesignInfo(m_joint.UpperRightBranchClawAnglesBolt.Diameter,
									                                                              m_joint.UpperRightBranchClawAnglesBolt.Area,
									                                                              m_joint.UpperRightBranchClawAnglesBolt.PitchOfThread,
									                                                              m_joint.UpperRightBranchClawAnglesBolt.MinimumPretension,
									                                                              m_joint.UpperRightBranchClawAnglesBolt.Grade,
									                                                              m_joint.UpperRightBranchClawAnglesSpaH,
									                                                              m_joint.UpperRightBranchClawAnglesSpaH,
                                                               m_joint.UpperRightBranchClawAnglesGage),
									 new NZS3404_1997.Design.ClawAngles.ClawAngleDesignInfo(m_joint.UpperRightBranchClawAnglesMaterial,
									                                                        m_joint.UpperRightBranchClawAnglesHT,
									                                                        m_joint.UpperRightBranchClawAnglesVertSlot,
									                                                        m_joint.UpperRightBranchClawAnglesLeH,
									                                                        m_joint.UpperRightBranchClawAnglesLeV,
									                                                        m_joint.UpperRightBranchClawAnglesSection.Shape,
									                                                        m_joint.UpperRightBranchClawAnglesLongSideOverGusset),
									 new NZS3404_1997.Design.ClawAngles.GussetClawAngleDesignInfo(m_joint.UpperGussetMaterial,
                                                               m_joint.UpperRightBranchClawAnglesHT,
									                              m_joint.UpperRightBranchClawAnglesVertSlot,
									                              m_joint.UpperGussetThickness,
									                              m_joint.UpperRightBranchClawAnglesLeH,
									                              m_joint.UpperGussetPlateComponentType),
									 new NZS3404_1997.Design.ClawAngles.BraceClawAngleDesignInfo(m_joint.UpperRightBranchMaterial,
									                                                             m_joint.UpperRightBranchClawAnglesHT,
									                                                             m_joint.UpperRightBranchClawAnglesVertSlot,
									                                                             m_joint.UpperRightBranchSection.Shape,
									                                                             m_joint.UpperRightBranchSection.Depth,
									                                                             m_joint.UpperRightBranchSection.tf,
									                                                             m_joint.UpperRightBranchSection.bf,
									                                                             m_joint.UpperRightBranchSection.Area,
									                                                             m_joint.UpperRightBranchClawAnglesLeH,
									                                                             m_joint.UpperRightBranchSetBack,
									                                                             IsWeldedMember(m_joint.UpperRightBranchSection)),
									 new NZS3404_1997.Design.ClawAngles.ClawAngleOptimizableDesignInfo(m_joint.UpperRightBranchClawAnglesSection,
																									   m_joint.UpperRightBranchClawAnglesNrow),
									 m_joint.CheckUpperRightBranchClawAngleBoltsInsideGusset);
		}

		/// <summary>
		/// Registers the splice plate end connection of the upper right branch. It is built the
		/// same way as the claw angle method above, but the bolt info takes separate horizontal and
		/// vertical spacings (SpaH, SpaV), the plate info adds eccentricity, a Double setting and
		/// the splice plate component type, and the brace info carries web and both flange
		/// thicknesses and fillet values of the branch section.
		/// </summary>
		private void CreateUpperRightBranchSplicePlateDesigner(NZS3404_1997.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
		{
			// The top fillet value depends on the branch shape: for SectionShapes.I the section's
			// kTop is passed, for any other shape its single k. Bottom flange thickness and bottom
			// k come from separate getters, so a section whose top and bottom differ can still be
			// described; for example an I-section with kTop 30 passes 30 here whatever
			// GetUpperRightBranchBottomK returns. Plate rows, columns and thickness are grouped as
			// the optimizable part.
			designer.CreateUpperRightBranchSplicePlateDesigner(
									 GetUpperRightBranchSplicePlateAxial(),
									 new NZS3404_1997.Design.SplicePlates.BoltsSplicePlateDesignInfo(m_joint.UpperRightBranchSplicePlatesBolt.Diameter,
									                                                                 m_joint.UpperRightBranchSplicePlatesBolt.Area,
									                                                                 m_joint.UpperRightBranchSplicePlatesBolt.PitchOfThread,
									                                                                 m_joint.UpperRightBranchSplicePlatesBolt.MinimumPretension,
									                                                                 m_joint.UpperRightBranchSplicePlatesBolt.Grade,
									                                                                 m_joint.UpperRightBranchSplicePlatesSpaH,
																									 m_joint.UpperRightBranchSplicePlatesSpaV),
																						   new NZS3404_1997.Design.SplicePlates.SplicePlateDesignInfo(m_joint.UpperRightBranchSplicePlatesMaterial,
																									m_joint.UpperRightBranchSplicePlatesHT,
																									m_joint.UpperRightBranchSplicePlatesVertSlot,
																									m_joint.UpperRightBranchSplicePlatesLeH,
																									m_joint.UpperRightBranchSplicePlatesLeV,
																									m_joint.UpperRightBranchSplicePlatesEccentricity,
																									m_joint.UpperRightBranchSplicePlatesDouble,
																									m_joint.UpperRightBranchSplicePlatesComponentType),
																						   new NZS3404_1997.Design.SplicePlates.GussetSplicePlateDesignInfo(m_joint.UpperGussetMaterial,
																									m_joint.UpperRightBranchSplicePlatesHT,
																									m_joint.UpperRightBranchSplicePlatesVertSlot,
																									m_joint.UpperGussetThickness,
                                                                                                    m_joint.UpperRightBranchSplicePlatesLeH,
                                                                                                    m_joint.UpperGussetPlateComponentType),
																						   new NZS3404_1997.Design.SplicePlates.BraceSplicePlateDesignInfo(m_joint.UpperRightBranchMaterial,
																									m_joint.UpperRightBranchSplicePlatesHT,
																									m_joint.UpperRightBranchSplicePlatesVertSlot,
																									m_joint.UpperRightBranchSection.Shape,
																									m_joint.UpperRightBranchSection.Depth,
																									m_joint.UpperRightBranchSection.tw,
																									m_joint.UpperRightBranchSection.tf,
																									GetUpperRightBranchBottomFlangeThickness(),
																									m_joint.UpperRightBranchSection.Shape == SectionShapes.I ? m_joint.UpperRightBranchSection.kTop : m_joint.UpperRightBranchSection.k,
																									GetUpperRightBranchBottomK(),
																									m_joint.UpperRightBranchSection.Area,
																									m_joint.UpperRightBranchSplicePlatesLeH,
																									m_joint.UpperRightBranchSetBack,
																									IsWeldedMember(m_joint.UpperRightBranchSection)),
																						   new NZS3404_1997.Design.SplicePlates.SplicePlateOptimizableDesignInfo(m_joint.UpperRightBranchSplicePlatesNrow,
																									m_joint.UpperRightBranchSplicePlatesNcol,
																									m_joint.UpperRightBranchSplicePlatesT),
																						   m_joint.CheckUpperRightBranchSplicePlateBoltsInsideGusset);
		}

		/// <summary>
		/// Registers the general brace check of the upper branch on the gusset, which is separate
		/// from the end connection designers. Gusset data (material, thickness, free edge length,
		/// dispersion lengths) goes into BraceSpecialGeometryInfo together with the thickness of
		/// the plate attached to the branch, and chord data goes into AdjacentMembersDesignInfo.
		/// </summary>
		private void CreateUpperBraceDesigner(NZS3404_1997.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
		{
			// The designer method is CreateUpperBranchDesigner even though this builder is named
			// CreateUpperBraceDesigner. The adjacent-member info holds only the chord: null, 0 and
			// false fill the other slots, and the chord's thickness comes from
			// Chord().ThicknessConnectedToGusset. The weld length argument is the longer of heel
			// and toe only when the branch is directly welded, otherwise 0; with heel 150 and toe
			// 200 it is 200. The bolted flag is true if any of the T/L/T2L/C/I2C directly bolted,
			// hollow bolted or tie rod bolted settings is true.
			designer.CreateUpperBranchDesigner(
										  GetUpperBranchAxial(),
										  new NZS3404_1997.Design.Braces.BraceSpecialGeometryInfo(
												m_joint.UpperGussetMaterial,
												m_joint.UpperGussetThickness,
												m_joint.UpperGussetFreeEdgeLength,
												GetUpperBranchAttachedPlateThickness(),
												CreateUpperBranchGussetDispersionLengths(),
												m_joint.UpperBranchSection.Shape,
												m_joint.UpperBranchDirectlyBoltedEndPlateComponentType,
												m_joint.UpperGussetPlateComponentType),
										  new NZS3404_1997.Design.Braces.AdjacentMembersDesignInfo(
												null,
												m_joint.ChordMaterial,
												0,
												Chord().ThicknessConnectedToGusset,
												false,
												IsWeldedMember(m_joint.ChordSection)),
										  GetUpperBranchHollowEndConnectionType(),
										  m_joint.UpperBranchSimpleSlopeAngle,
										  GetUpperBranchGussetUnbracedLength(),
										  m_joint.UpperBranchSetBack,
										  m_joint.UpperBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.UpperBranchDirectlyWeldedHeelL, m_joint.UpperBranchDirectlyWeldedToeL) : 0,
										  m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperBranchIsHollowBolted || m_joint.UpperBranchIsTieRodBolted,
										  GetUpperGussetConfiguration(),
										  m_joint.CheckUpperGussetCoordinatesGeometry,
										  m_joint.CheckUpperBranchCollisionWithChord);
		}

		/// <summary>
		/// Registers the directly bolted end connection of the upper branch, then adds more data to
		/// the designer in three steps: cover plate info for some hollow section tab layouts, chord
		/// and gusset geometry, and the Whitmore index sets. Most plate, tee connector and hollow
		/// section values come from helper getters rather than straight from m_joint, because they
		/// depend on which end connection type the branch uses.
		/// </summary>
		private void CreateUpperBranchDirectlyBoltedDesigner(NZS3404_1997.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
		{
			// BoltedBraceDesignInfo takes the branch's in-plane depth and out-of-plane width from
			// UpperBranchVerticalData, called once for each value. The weld clearance is the
			// joint's end-plate-to-brace clearance only when the branch is hollow bolted,
			// otherwise 0. The optimizable part gathers bolt columns and rows with the attached
			// plate and tee cap thicknesses, the hollow brace weld part gathers end plate weld
			// size and length and the tee-plate-to-cap weld size, and both total slope angle and
			// gusset configuration are passed last.
			designer.CreateUpperBranchDirectlyBoltedDesigner(GetUpperBranchAxial(),
															 new NZS3404_1997.Design.DirectlyBolted.BoltedBraceDesignInfo(GetUpperBranchAttachedPlateDepth(),
																									GetUpperBranchTabPlateMaterial(),
																									m_joint.UpperBranchDirectlyBoltedHT,
																									m_joint.UpperBranchDirectlyBoltedVertSlot,
																									m_joint.UpperBranchDirectlyBoltedLeH,
																									m_joint.UpperBranchDirectlyBoltedLeV,
																									GetUpperBranchHollowEndConnectionType(),
																									GetUpperBranchBoltedPlateTeeConnectorType(),
																									GetUpperBanchEndTeeConnectorSectionDepth(),
																									GetUpperBanchEndTeeConnectorSectionBf(),
																									GetUpperBanchEndTeeConnectorSectionK(),
																									GetUpperBranchHollowSectionThickness(),
																									GetUpperBranchHollowSectionMaterialFy(),
																									UpperBranchVerticalData().InPlaneDepth,
																									UpperBranchVerticalData().OutOfPlaneWidth,
																									GetUpperBranchSectionArea(),
																									GetUpperBranchAttachedPlateAvailableTransaversalBoltingLength(),
																									0,
																									GetUpperBranchTabPlateToBraceWeldStrength(),
																									m_joint.UpperBranchIsHollowBolted ? m_joint.UpperBranchDirectlyBoltedEndPlateBraceWeldClearance : 0,
																									GetUpperBranchSetback(),
																									GetUpperBranchMaxRows(),
																									m_joint.UpperBranchSimpleSlopeAngle,
																									m_joint.UpperBranchSection.Shape,
																									m_joint.UpperBranchDirectlyBoltedEndPlateComponentType,
																									IsWeldedMember(m_joint.UpperBranchSection),
																									m_joint.UpperBranchDirectlyBoltedWeldReturn,
																									m_joint.UpperBranchDirectlyBoltedTeeStemFlangeWeldType,
																									m_joint.UpperBranchDirectlyBoltedEndTeeConnectorMaterial.Fy),
															 new NZS3404_1997.Design.DirectlyBolted.GussetPlateDesignInfo(m_joint.UpperGussetMaterial,
																									m_joint.UpperGussetDirectlyBoltedHoleType,
																									m_joint.UpperGussetDirectlyBoltedSlotDirection,
																									m_joint.UpperGussetThickness,
																									m_joint.UpperBranchDirectlyBoltedLeH,
                                                                                                    m_joint.UpperGussetVertexes,
                                                                                                    m_joint.UpperGussetPlateComponentType),
															 new NZS3404_1997.Design.DirectlyBolted.BoltGroupDesignInfo(m_joint.UpperBranchDirectlyBoltedBolt.Diameter,
																									m_joint.UpperBranchDirectlyBoltedBolt.Area,
																									m_joint.UpperBranchDirectlyBoltedSpaH,
																									m_joint.UpperBranchDirectlyBoltedSpaV,
																									m_joint.UpperBranchDirectlyBoltedBolt.PitchOfThread,
																									m_joint.UpperBranchDirectlyBoltedBolt.Grade),
															 new NZS3404_1997.Design.DirectlyBolted.DirectlyBoltedOptimizableDesignInfo(m_joint.UpperBranchDirectlyBoltedNcol,
																									m_joint.UpperBranchDirectlyBoltedNrow,
																									GetUpperBranchAttachedPlateThickness(),
																									GetUpperBranchTeeCapPlateThickness()),
															 new NZS3404_1997.Design.DirectlyBolted.HollowBraceOptimizableWeldParameters(GetUpperBranchBoltedEndPlateWeldSize(),
																									GetUpperBranchBoltedEndTeePlateToCapWeldSize(), GetUpperBranchBoltedEndPlateWeldLength()),
															 m_joint.UpperBranchTotalSlopeAngle,
															 GetUpperGussetConfiguration());
			
			// Cover plate data is added only for a hollow bolted branch whose end connection type
			// is VerticalFlatPlatesTab2Mid or VerticalFlatPlatesTab4Y; for any other combination
			// this step is skipped and the designer receives no cover plate thickness, yield
			// strength, splice gap or component type.
			if (m_joint.UpperBranchIsHollowBolted)
			{
				// Both conditions must hold: a branch set to one of these two tab types but not
				// hollow bolted gets no cover plate info.
				if (m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.VerticalFlatPlatesTab2Mid ||
				    m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.VerticalFlatPlatesTab4Y)
				{
					// Only the yield strength Fy of the cover plate material is passed, not the
					// whole material object.
					designer.AssignAdditionalCoverPlateInfoForUpperBranchDirectlyBolted(m_joint.UpperBranchDirectlyBoltedCoverPlatesThickness,
																					  m_joint.UpperBranchDirectlyBoltedCoverPlatesMaterial.Fy,
																					  m_joint.UpperBranchDirectlyBoltedCoverPlatesSpliceGap,
																					  m_joint.UpperBranchDirectlyBoltedCoverPlateComponentType);
				}
			}

			// Runs after the create call above and adds geometry for the same branch on the same
			// designer: the chord-only adjacent-member info built as in CreateUpperBraceDesigner,
			// the gusset unbraced length, UpperCenterLastPoint, and the distance from section mid
			// point to centroid with its position factor. Keep these values matching the ones
			// passed to the brace designer, since both describe the same chord and gusset.
			designer.AssignAdditionalGeometryInfoForUpperBranchDirectlyBolted(
				new NZS3404_1997.Design.Braces.AdjacentMembersDesignInfo(null,
				                                                         m_joint.ChordMaterial,
				                                                         0,
																		 Chord().ThicknessConnectedToGusset,
				                                                         false,
				                                                         IsWeldedMember(m_joint.ChordSection)),
				GetUpperBranchGussetUnbracedLength(), m_joint.UpperCenterLastPoint,
				m_joint.UpperBranchSectionMidPointToCentroidDistance, m_joint.UpperBranchSectionCentroidPositionFactor);

			// Passes four index sets for the Whitmore check on the gusset, in this order: branch
			// column side, branch chord side, gusset column side, gusset chord side. The order has
			// to match the designer's parameter order, because a swap would still compile.
			designer.AssignSpecialGeometryWhitmoreGussetIndexesForUpperBranchDirectlyBolted(GetUpperBranchColumnSideIndexes(),
				GetUpperBranchChordSideIndexes(), GetUpperBranchGussetColumnSideIndexes(), GetUpperBranchGussetChordSideIndexes());
		}

		/// <summary>
		/// Registers the directly welded connection of the upper branch, where the branch is welded
		/// to the gusset with no bolts. Gusset info needs only material, thickness and component
		/// type; the brace info adds the attached plate thickness and depth, heel and toe weld
		/// lengths, the setback used for directly welded branches, weld size and the weld's Fexx.
		/// </summary>
		private void CreateUpperBranchDirectlyWeldedDesigner(NZS3404_1997.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
		{
			// Heel and toe lengths appear twice: as fixed values in WeldedBraceDesignInfo and
			// again in WeldedBraceOptimizableDesignInfo, so both start from the joint's current
			// lengths. The setback is UpperDirectlyWeldedSetBack, not the UpperBranchSetBack used
			// by the other builders, and a 0 is passed between the section shape and the weld
			// size.
			designer.CreateUpperBranchDirectlyWeldedDesigner(GetUpperBranchAxial(),
															  new NZS3404_1997.Design.DirectlyWeldedBrace.GussetDWBraceDesignInfo(m_joint.UpperGussetMaterial,
																										   m_joint.UpperGussetThickness,
                                                                                                                                m_joint.UpperGussetPlateComponentType),
															  new NZS3404_1997.Design.DirectlyWeldedBrace.WeldedBraceDesignInfo(m_joint.UpperBranchMaterial,
																										   GetUpperBranchAttachedPlateThickness(),
																										   GetUpperBranchAttachedPlateDepth(),
																										   m_joint.UpperBranchDirectlyWeldedHeelL,
																										   m_joint.UpperBranchDirectlyWeldedToeL,
																										   m_joint.UpperDirectlyWeldedSetBack,
																										   m_joint.UpperBranchSection.Shape,
																										   0,
																										   m_joint.UpperBranchDirectlyWeldedWeldSize,
																										   m_joint.UpperBranchDirectlyWeldedWeld.Fexx,
																										   IsWeldedMember(m_joint.UpperBranchSection)),
															 new NZS3404_1997.Design.DirectlyWeldedBrace.WeldedBraceOptimizableDesignInfo(m_joint.UpperBranchDirectlyWeldedHeelL,
																											   m_joint.UpperBranchDirectlyWeldedToeL),
															 m_joint.CheckUpperDirectlyWeldedBranchIsProperlyWeldedToGusset);
		}

		/// <summary>
		/// Registers the claw angle end connection of the upper branch, laid out the same way as
		/// the upper right version but reading the UpperBranch... members of m_joint. As there, the
		/// gusset and brace info objects reuse the claw angle's HT, VertSlot and LeH, and the brace
		/// info takes the branch section's shape, depth, tf, bf and area.
		/// </summary>
		private void CreateUpperBranchClawAngleDesigner(NZS3404_1997.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
		{
			// The force comes from GetUpperBranchClawAngleAxial. The bolt info takes diameter,
			// area, thread pitch, minimum pretension and grade from UpperBranchClawAnglesBolt plus
			// the joint's spacing and gage, and the last argument forwards
			// CheckUpperBranchClawAngleBoltsInsideGusset.
			designer.CreateUpperBranchClawAngleDesigner(
													 GetUpperBranchClawAngleAxial(),
													 new NZS3404_1997.Design.ClawAngles.BoltsClawAngleDesignInfo(m_joint.UpperBranchClawAnglesBolt.Diameter,
																								  m_joint.UpperBranchClawAnglesBolt.Area,
																								  m_joint.UpperBranchClawAnglesBolt.PitchOfThread,
																								  m_joint.UpperBranchClawAnglesBolt.MinimumPretension,
																								  m_joint.UpperBranchClawAnglesBolt.Grade,
																								  m_joint.UpperBranchClawAnglesSpaH,
																								  m_joint.UpperBranchClawAnglesSpaH,
                                                                                                  m_joint.UpperBranchClawAnglesGage),
													 new NZS3404_1997.Design.ClawAngles.ClawAngleDesignInfo(m_joint.UpperBranchClawAnglesMaterial,
																			  m_joint.UpperBranchClawAnglesHT,
																			  m_joint.UpperBranchClawAnglesVertSlot,
																			  m_joint.UpperBranchClawAnglesLeH,
																			  m_joint.UpperBranchClawAnglesLeV,
																			  m_joint.UpperBranchClawAnglesSection.Shape,
																			  m_joint.UpperBranchClawAnglesLongSideOverGusset),
													 new NZS3404_1997.Design.ClawAngles.GussetClawAngleDesignInfo(m_joint.UpperGussetMaterial,
																							  m_joint.UpperBranchClawAnglesHT,
																							  m_joint.UpperBranchClawAnglesVertSlot,
																							  m_joint.UpperGussetThickness,
																							  m_joint.UpperBranchClawAnglesLeH,
                                                                                                                              m_joint.UpperGussetPlateComponentType),
													 new NZS3404_1997.Design.ClawAngles.BraceClawAngleDesignInfo(m_joint.UpperBranchMaterial,
																								 m_joint.UpperBranchClawAnglesHT,
																								 m_joint.UpperBranchClawAnglesVertSlot,
																								 m_joint.UpperBranchSection.Shape,
																								 m_joint.UpperBranchSection.Depth,
																								 m_joint.UpperBranchSection.tf,
																								 m_joint.UpperBranchSection.bf,
																								 m_joint.UpperBranchSection.Area,
																								 m_joint.UpperBranchClawAnglesLeH,
																								 m_joint.UpperBranchSetBack,
																								 IsWeldedMember(m_joint.UpperBranchSection)),
													 new NZS3404_1997.Design.ClawAngles.ClawAngleOptimizableDesignInfo(m_joint.UpperBranchClawAnglesSection,
																										m_joint.UpperBranchClawAnglesNrow),
													 m_joint.CheckUpperBranchClawAngleBoltsInsideGusset);
		}

		/// <summary>
		/// Registers the splice plate end connection of the upper branch, built like the upper
		/// right splice plate method but from the UpperBranch... members. The gusset info reuses
		/// the splice plate's HT, VertSlot and LeH together with the upper gusset's material,
		/// thickness and component type.
		/// </summary>
		private void CreateUpperBranchSplicePlateDesigner(NZS3404_1997.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
		{
			// As in the upper right version, the brace's top fillet is kTop when the section shape
			// is SectionShapes.I and k otherwise, and the bottom flange thickness and bottom k
			// come from their own getters. Rows (Nrow), columns (Ncol) and plate thickness T form
			// the optimizable part; the last argument forwards
			// CheckUpperBranchSplicePlateBoltsInsideGusset.
			designer.CreateUpperBranchSplicePlateDesigner(
													 GetUpperBranchSplicePlateAxial(),
													 new NZS3404_1997.Design.SplicePlates.BoltsSplicePlateDesignInfo(m_joint.UpperBranchSplicePlatesBolt.Diameter,
																								  m_joint.UpperBranchSplicePlatesBolt.Area,
																								  m_joint.UpperBranchSplicePlatesBolt.PitchOfThread,
																								  m_joint.UpperBranchSplicePlatesBolt.MinimumPretension,
																								  m_joint.UpperBranchSplicePlatesBolt.Grade,
																								  m_joint.UpperBranchSplicePlatesSpaH,
																								  m_joint.UpperBranchSplicePlatesSpaV),
													 new NZS3404_1997.Design.SplicePlates.SplicePlateDesignInfo(m_joint.UpperBranchSplicePlatesMaterial,
																						   m_joint.UpperBranchSplicePlatesHT,
																						   m_joint.UpperBranchSplicePlatesVertSlot,
																						   m_joint.UpperBranchSplicePlatesLeH,
																						   m_joint.UpperBranchSplicePlatesLeV,
																						   m_joint.UpperBranchSplicePlatesEccentricity,
																						   m_joint.UpperBranchSplicePlatesDouble,
																						   m_joint.UpperBranchSplicePlatesComponentType),
													 new NZS3404_1997.Design.SplicePlates.GussetSplicePlateDesignInfo(m_joint.UpperGussetMaterial,
																							 m_joint.UpperBranchSplicePlatesHT,
																							 m_joint.UpperBranchSplicePlatesVertSlot,
																							 m_joint.UpperGussetThickness,
                                                                                                                         m_joint.UpperBranchSplicePlatesLeH,
                                                                                                                         m_joint.UpperGussetPlateComponentType),
													 new NZS3404_1997.Design.SplicePlates.BraceSplicePlateDesignInfo(m_joint.UpperBranchMaterial,
																							 m_joint.UpperBranchSplicePlatesHT,
																							 m_joint.UpperBranchSplicePlatesVertSlot,
																							 m_joint.UpperBranchSection.Shape,
																							 m_joint.UpperBranchSection.Depth,
																							 m_joint.UpperBranchSection.tw,
																							 m_joint.UpperBranchSection.tf,
																							 GetUpperBranchBottomFlangeThickness(),
																							 m_joint.UpperBranchSection.Shape == SectionShapes.I ? m_joint.UpperBranchSection.kTop : m_joint.UpperBranchSection.k,
																							 GetUpperBranchBottomK(),
																							 m_joint.UpperBranchSection.Area,
																							 m_joint.UpperBranchSplicePlatesLeH,
																							 m_joint.UpperBranchSetBack,
																							 IsWeldedMember(m_joint.UpperBranchSection)),
													 new NZS3404_1997.Design.SplicePlates.SplicePlateOptimizableDesignInfo(m_joint.UpperBranchSplicePlatesNrow,
																							m_joint.UpperBranchSplicePlatesNcol,
																							m_joint.UpperBranchSplicePlatesT),
													 m_joint.CheckUpperBranchSplicePlateBoltsInsideGusset);
		}

		/// <summary>
		/// Registers the general brace check of the upper left branch on the same upper gusset,
		/// mirroring CreateUpperBraceDesigner with UpperLeftBranch... values. Gusset material,
		/// thickness, free edge length and configuration, and the chord-only adjacent-member info,
		/// are the same as for the upper branch, so both branches are checked against one gusset.
		/// </summary>
		private void CreateUpperLeftBraceDesigner(NZS3404_1997.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
		{
			// The weld length is the larger of the upper left heel and toe lengths when that
			// branch is directly welded, otherwise 0; heel 120 and toe 90 give 120. The bolted
			// flag is true when any of the three upper left bolted settings is true, and the last
			// argument forwards the upper left branch's own chord collision check setting.
			designer.CreateUpperLeftBranchDesigner(
				GetUpperLeftBranchAxial(),
				new NZS3404_1997.Design.Braces.BraceSpecialGeometryInfo(
					m_joint.UpperGussetMaterial,
					m_joint.UpperGussetThickness,
					m_joint.UpperGussetFreeEdgeLength,
					GetUpperLeftBranchAttachedPlateThickness(),
					CreateUpperLeftBranchGussetDispersionLengths(),
					m_joint.UpperLeftBranchSection.Shape,
					m_joint.UpperLeftBranchDirectlyBoltedEndPlateComponentType,
					m_joint.UpperGussetPlateComponentType),
				new NZS3404_1997.Design.Braces.AdjacentMembersDesignInfo(
					null,
					m_joint.ChordMaterial,
					0,
					Chord().ThicknessConnectedToGusset,
					false,
					IsWeldedMember(m_joint.ChordSection)),
				GetUpperLeftBranchHollowEndConnectionType(),
				m_joint.UpperLeftBranchSimpleSlopeAngle,
				GetUpperLeftBranchGussetUnbracedLength(),
				m_joint.UpperLeftBranchSetBack,
				m_joint.UpperLeftBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.UpperLeftBranchDirectlyWeldedHeelL, m_joint.UpperLeftBranchDirectlyWeldedToeL) : 0,
				m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperLeftBranchIsHollowBolted || m_joint.UpperLeftBranchIsTieRodBolted,
				GetUpperGussetConfiguration(),
				m_joint.CheckUpperGussetCoordinatesGeometry,
				m_joint.CheckUpperLeftBranchCollisionWithChord);
		}

		/// <summary>
		/// Registers the directly bolted end connection of the upper left branch, then adds
		/// optional cover plate info, chord and gusset geometry and Whitmore indexes, in the same
		/// order as CreateUpperBranchDirectlyBoltedDesigner. Every value comes from the
		/// UpperLeftBranch... members and getters, while gusset hole type, slot direction,
		/// thickness and vertexes are shared with the upper branch.
		/// </summary>
		private void CreateUpperLeftBranchDirectlyBoltedDesigner(NZS3404_1997.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
		{
			// In-plane depth and out-of-plane width come from two calls to
			// UpperLeftBranchVerticalData. The weld clearance falls back to 0 unless the upper
			// left branch is hollow bolted, and the tee connector's yield strength is read from
			// its material's Fy.
			designer.CreateUpperLeftBranchDirectlyBoltedDesigner(
				GetUpperLeftBranchAxial(),
				new NZS3404_1997.Design.DirectlyBolted.BoltedBraceDesignInfo(
					GetUpperLeftBranchAttachedPlateDepth(),
					GetUpperLeftBranchTabPlateMaterial(),
					m_joint.UpperLeftBranchDirectlyBoltedHT,
					m_joint.UpperLeftBranchDirectlyBoltedVertSlot,
					m_joint.UpperLeftBranchDirectlyBoltedLeH,
					m_joint.UpperLeftBranchDirectlyBoltedLeV,
					GetUpperLeftBranchHollowEndConnectionType(),
					GetUpperLeftBranchBoltedPlateTeeConnectorType(),
					GetUpperLeftBanchEndTeeConnectorSectionDepth(),
					GetUpperLeftBanchEndTeeConnectorSectionBf(),
					GetUpperLeftBanchEndTeeConnectorSectionK(),
					GetUpperLeftBranchHollowSectionThickness(),
					GetUpperLeftBranchHollowSectionMaterialFy(),
					UpperLeftBranchVerticalData().InPlaneDepth,
					UpperLeftBranchVerticalData().OutOfPlaneWidth,
					GetUpperLeftBranchSectionArea(),
					GetUpperLeftBranchAttachedPlateAvailableTransaversalBoltingLength(),
					0,
					GetUpperLeftBranchTabPlateToBraceWeldStrength(),
					m_joint.UpperLeftBranchIsHollowBolted ? m_joint.UpperLeftBranchDirectlyBoltedEndPlateBraceWeldClearance : 0,
					GetUpperLeftBranchSetback(),
					GetUpperLeftBranchMaxRows(),
					m_joint.UpperLeftBranchSimpleSlopeAngle,
					m_joint.UpperLeftBranchSection.Shape,
					m_joint.UpperLeftBranchDirectlyBoltedEndPlateComponentType,
					IsWeldedMember(m_joint.UpperLeftBranchSection),
					m_joint.UpperLeftBranchDirectlyBoltedWeldReturn,
					m_joint.UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldType,
					m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Fy),
				new NZS3404_1997.Design.DirectlyBolted.GussetPlateDesignInfo(
					m_joint.UpperGussetMaterial,
					m_joint.UpperGussetDirectlyBoltedHoleType,
					m_joint.UpperGussetDirectlyBoltedSlotDirection,
					m_joint.UpperGussetThickness,
					m_joint.UpperLeftBranchDirectlyBoltedLeH,
					m_joint.UpperGussetVertexes,
					m_joint.UpperGussetPlateComponentType),
				new NZS3404_1997.Design.DirectlyBolted.BoltGroupDesignInfo(
					m_joint.UpperLeftBranchDirectlyBoltedBolt.Diameter,
					m_joint.UpperLeftBranchDirectlyBoltedBolt.Area,
					m_joint.UpperLeftBranchDirectlyBoltedSpaH,
					m_joint.UpperLeftBranchDirectlyBoltedSpaV,
					m_joint.UpperLeftBranchDirectlyBoltedBolt.PitchOfThread,
					m_joint.UpperLeftBranchDirectlyBoltedBolt.Grade),
				new NZS3404_1997.Design.DirectlyBolted.DirectlyBoltedOptimizableDesignInfo(
					m_joint.UpperLeftBranchDirectlyBoltedNcol,
					m_joint.UpperLeftBranchDirectlyBoltedNrow,
					GetUpperLeftBranchAttachedPlateThickness(),
					GetUpperLeftBranchTeeCapPlateThickness()),
				new NZS3404_1997.Design.DirectlyBolted.HollowBraceOptimizableWeldParameters(
					GetUpperLeftBranchBoltedEndPlateWeldSize(), GetUpperLeftBranchBoltedEndTeePlateToCapWeldSize(), GetUpperLeftBranchBoltedEndPlateWeldLength()),
				m_joint.UpperLeftBranchTotalSlopeAngle,
				GetUpperGussetConfiguration());

			// As for the upper branch, cover plate info is added only when the upper left branch
			// is hollow bolted and its end connection type is one of the two vertical flat plate
			// tab layouts tested below; otherwise the designer gets none.
			if (m_joint.UpperLeftBranchIsHollowBolted)
			{
				// Only VerticalFlatPlatesTab2Mid and VerticalFlatPlatesTab4Y lead to cover plates;
				// every other HollowSectionEndConnectionType skips the call.
				if (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.VerticalFlatPlatesTab2Mid ||
					m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.VerticalFlatPlatesTab4Y)
				{
					// Passes cover plate thickness, the Fy of its material, the splice gap and the
					// component type for the upper left branch.
					designer.AssignAdditionalCoverPlateInfoForUpperLeftBranchDirectlyBolted(m_joint.UpperLeftBranchDirectlyBoltedCoverPlatesThickness,
																					  m_joint.UpperLeftBranchDirectlyBoltedCoverPlatesMaterial.Fy,
																					  m_joint.UpperLeftBranchDirectlyBoltedCoverPlatesSpliceGap,
																					  m_joint.UpperLeftBranchDirectlyBoltedCoverPlateComponentType);
				}
			}

			// Adds the chord-only adjacent-member info, the upper left gusset unbraced length,
			// UpperLeftCenterLastPoint and the upper left section's mid-point-to-centroid distance
			// and position factor to the designer after the create call. The chord values must
			// stay the same as those in CreateUpperLeftBraceDesigner.
			designer.AssignAdditionalGeometryInfoForUpperLeftBranchDirectlyBolted(
				new NZS3404_1997.Design.Braces.AdjacentMembersDesignInfo(null,
																		 m_joint.ChordMaterial,
																		 0,
																		 Chord().ThicknessConnectedToGusset,
																		 false,
																		 IsWeldedMember(m_joint.ChordSection)),
				GetUpperLeftBranchGussetUnbracedLength(), m_joint.UpperLeftCenterLastPoint, 
				m_joint.UpperLeftBranchSectionMidPointToCentroidDistance, m_joint.UpperLeftBranchSectionCentroidPositionFactor);
			
			// The four Whitmore index sets for the upper left branch, in the order branch column
			// side, branch chord side, gusset column side, gusset chord side, matching the upper
			// branch call.
			designer.AssignSpecialGeometryWhitmoreGussetIndexesForUpperLeftBranchDirectlyBolted(GetUpperLeftBranchColumnSideIndexes(),
				GetUpperLeftBranchChordSideIndexes(), GetUpperLeftBranchGussetColumnSideIndexes(), GetUpperLeftBranchGussetChordSideIndexes());
		}

		/// <summary>
		/// Registers the directly welded connection of the upper left branch, mirroring the upper
		/// branch version: gusset material, thickness and component type, then the branch's
		/// material, attached plate thickness and depth, heel and toe lengths,
		/// UpperLeftDirectlyWeldedSetBack, weld size and Fexx.
		/// </summary>
		private void CreateUpperLeftBranchDirectlyWeldedDesigner(NZS3404_1997.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
		{
			// As in the upper branch version, heel and toe lengths go into both the fixed and the
			// optimizable info, a 0 fills the slot after the section shape, and the last argument
			// forwards CheckUpperLeftDirectlyWeldedBranchIsProperlyWeldedToGusset.
			designer.CreateUpperLeftBranchDirectlyWeldedDesigner(
				GetUpperLeftBranchAxial(),
				new NZS3404_1997.Design.DirectlyWeldedBrace.GussetDWBraceDesignInfo(
					m_joint.UpperGussetMaterial,
					m_joint.UpperGussetThickness,
					m_joint.UpperGussetPlateComponentType),
				new NZS3404_1997.Design.DirectlyWeldedBrace.WeldedBraceDesignInfo(
					m_joint.UpperLeftBranchMaterial,
					GetUpperLeftBranchAttachedPlateThickness(),
					GetUpperLeftBranchAttachedPlateDepth(),
					m_joint.UpperLeftBranchDirectlyWeldedHeelL,
					m_joint.UpperLeftBranchDirectlyWeldedToeL,
					m_joint.UpperLeftDirectlyWeldedSetBack,
					m_joint.UpperLeftBranchSection.Shape,
					0,
					m_joint.UpperLeftBranchDirectlyWeldedWeldSize,
					m_joint.UpperLeftBranchDirectlyWeldedWeld.Fexx,
					IsWeldedMember(m_joint.UpperLeftBranchSection)),
				new NZS3404_1997.Design.DirectlyWeldedBrace.WeldedBraceOptimizableDesignInfo(
					m_joint.UpperLeftBranchDirectlyWeldedHeelL,
					m_joint.UpperLeftBranchDirectlyWeldedToeL),
				m_joint.CheckUpperLeftDirectlyWeldedBranchIsProperlyWeldedToGusset);
		}
	}
}
