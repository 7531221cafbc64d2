/*
 * Resolves per-branch geometry, plate, weld and material values for the upper, upper-left and
 * lower-left branches of a truss gusset joint, reading everything from the shared m_joint. Each
 * getter chooses between the brace's own section data (through the branch's VerticalData helper or
 * its Section) and the properties of a bolted hollow end or tie-rod end, based on the
 * IsHollowBolted and IsTieRodBolted flags. Hollow bolting is tested before tie-rod bolting, so it
 * takes precedence if both flags are set. A nullable result of null means the value does not apply
 * to that branch's configuration. The dispersion-width builders pass the upper gusset polygon and
 * the branch's connection points to WhitmoreSectionLengths, together with vertex index pairs that
 * depend on the polygon's vertex count.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using NZSConnectionDesign.NZS3404_1997.Design.Braces;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using System;

namespace NZSConnectionDesign.Builders
{
	internal partial class TrussGussetChordBranchesBuilder
	{
		#region Upper

		#region Upper Branch


		/// <summary>
		/// Returns the flange (cap) thickness of the tee at a hollow bolted upper-branch end: tf of
		/// the tee section for a Section connector, or the separate flange plate thickness for a
		/// Plate connector. Non-tee end types and branches that are not hollow bolted give null; an
		/// unrecognised connector type throws instead of returning null.
		/// </summary>
		private double? GetUpperBranchTeeCapPlateThickness()
		{
			if (m_joint.UpperBranchIsHollowBolted)
			{
				switch (m_joint.UpperBranchDirectlyBoltedEndConnectionType)
				{
					case HollowSectionEndConnectionType.Tee_SquareHollowStemCap:
					case HollowSectionEndConnectionType.Tee_HollowStemCap:
					case HollowSectionEndConnectionType.Tee_ISectionStemCap:
						switch (m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType)
						{
							case EndTeeConnectorType.Section:
								return m_joint.UpperBranchDirectlyBoltedEndTeeSection.tf;
							case EndTeeConnectorType.Plate:
								return m_joint.UpperBranchDirectlyBoltedEndTeeFlangePlateThickness;
							default:
								throw new ArgumentException("Unknown tee connector type");
						}
					default:
						return null;
				}
			}

			return null;
		}

		/// <summary>
		/// If the branch is neither hollow nor tie-rod bolted, null is returned, meaning no end
		/// weld size applies.
		/// </summary>
		private double? GetUpperBranchBoltedEndPlateWeldSize()
		{
			if (m_joint.UpperBranchIsHollowBolted)
				return m_joint.UpperBranchDirectlyBoltedEndWeldSize;

			if (m_joint.UpperBranchIsTieRodBolted)
				return m_joint.UpperBranchDirectlyBoltedTieRodWeldSize;

			return null;
		}

		/// <summary>
		/// A Section connector returns 0.0 rather than null, so callers get a real zero weld size
		/// for a tee made from a section, while null still means the branch has no tee end at all.
		/// </summary>
		private double? GetUpperBranchBoltedEndTeePlateToCapWeldSize()
		{
			if (m_joint.UpperBranchIsHollowBolted)
			{
				switch (m_joint.UpperBranchDirectlyBoltedEndConnectionType)
				{
					case HollowSectionEndConnectionType.Tee_SquareHollowStemCap:
					case HollowSectionEndConnectionType.Tee_HollowStemCap:
					case HollowSectionEndConnectionType.Tee_ISectionStemCap:
						switch (m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType)
						{
							case EndTeeConnectorType.Section:
								return 0.0;
							case EndTeeConnectorType.Plate:
								return m_joint.UpperBranchDirectlyBoltedTeeStemFlangeWeldSize;
							default:
								throw new ArgumentException("Unknown tee connector type");
						}
					default:
						return null;
				}
			}

			return null;
		}

		/// <summary>
		/// Uses the same precedence as the weld size: the slotted end-plate weld length for hollow
		/// bolted, the tie-rod weld length for tie-rod bolted, and null otherwise.
		/// </summary>
		private double? GetUpperBranchBoltedEndPlateWeldLength()
		{
			if (m_joint.UpperBranchIsHollowBolted)
				return m_joint.UpperBranchDirectlyBoltedEndPlateSlottedWeldLength;

			if (m_joint.UpperBranchIsTieRodBolted)
				return m_joint.UpperBranchDirectlyBoltedTieRodWeldLength;

			return null;
		}

		/// <summary>
		/// Only SHS sections supply a bottom flange thickness (tfBot); every other shape yields
		/// null, so callers must handle null for them.
		/// </summary>
		private double? GetUpperBranchBottomFlangeThickness()
		{
			if (m_joint.UpperBranchSection.Shape == SectionShapes.SHS)
				return m_joint.UpperBranchSection.tfBot;

			return null;
		}

		/// <summary>
		/// The bottom k value is likewise read only for SHS sections and is null for every other
		/// shape.
		/// </summary>
		private double? GetUpperBranchBottomK()
		{
			if (m_joint.UpperBranchSection.Shape == SectionShapes.SHS)
				return m_joint.UpperBranchSection.kBot;

			return null;
		}

		/// <summary>
		/// The outside and chord-side fastened lengths, the upper gusset polygon and the branch's
		/// connection and Whitmore points are passed to WhitmoreSectionLengths. Calculate then
		/// takes the four vertex index pairs from the helpers below and writes three widths through
		/// out parameters, which are packed into GussetDispersionWidthInfo in that same order.
		/// </summary>
		private GussetDispersionWidthInfo CreateUpperBranchGussetDispersionLengths()
		{
			double whitmoreOutsideLength = m_joint.UpperBranchFastenedLengthOutside;
			double whicmoreChordSideLength = m_joint.UpperBranchFastenedLengthChordSide;
			// The constructor flags (BracePosition.Lower, true, false) are the same as in the
			// upper-left branch call, so both upper-gusset branches are measured with the same
			// settings.
			WhitmoreSectionLengths whitmoreSectionCalculator = new WhitmoreSectionLengths(whitmoreOutsideLength, whicmoreChordSideLength, m_joint.UpperGussetVertexes, m_joint.UpperBranchConnectionOutsidePoint, m_joint.UpperBranchConnectionChordSidePoint,
				m_joint.UpperBranchConnectionWhitmoreChordSidePoint, m_joint.UpperBranchConnectionWhitmoreOutsidePoint, m_joint.UpperBranchConnectionWhitmoreNextPoint, BracePosition.Lower, true, false);

			double SpeConn, SpeColumn, SpeAvg;
			whitmoreSectionCalculator.Calculate(GetUpperBranchColumnSideIndexes(), GetUpperBranchChordSideIndexes(), GetUpperBranchGussetColumnSideIndexes(), GetUpperBranchGussetChordSideIndexes(), out SpeConn, out SpeColumn, out SpeAvg);

			return new GussetDispersionWidthInfo(SpeConn, SpeColumn, SpeAvg);
		}

		/// <summary>
		/// The chord-side pair is shared with the other upper-portion branches through
		/// GetUpperPortionBranchesChordSideIndexes.
		/// </summary>
		private int[] GetUpperBranchChordSideIndexes()
		{
			return GetUpperPortionBranchesChordSideIndexes();
		}

		/// <summary>
		/// Picks the column-side vertex pair from the vertex count: 6 vertexes give {4, 5}, 5 give
		/// {3, 4}, and any other count falls back to {2, 3}, which uses index 3 and therefore
		/// assumes at least four vertexes.
		/// </summary>
		private int[] GetUpperBranchColumnSideIndexes()
		{
			if (m_joint.UpperGussetVertexes.Length == 6)
				return new[] { 4, 5 };

			if (m_joint.UpperGussetVertexes.Length == 5)
				return new[] { 3, 4 };

			return new[] { 2, 3 };
		}

		/// <summary>
		/// A fixed pair {0, 1} is returned whatever the vertex count, so the first gusset edge is
		/// used as this branch's gusset chord side.
		/// </summary>
		private int[] GetUpperBranchGussetChordSideIndexes()
		{
			return new[] { 0, 1 };
		}

		/// <summary>
		/// Both 6 and 5 vertexes return {3, 4}; any other count returns {2, 3}.
		/// </summary>
		private int[] GetUpperBranchGussetColumnSideIndexes()
		{
			if (m_joint.UpperGussetVertexes.Length == 6)
				return new[] { 3, 4 };

			if (m_joint.UpperGussetVertexes.Length == 5)
				return new[] { 3, 4 };

			return new[] { 2, 3 };
		}
		/// <summary>
		///  Calculate the unbraced length considering project length question
		/// </summary>
		private double GetUpperBranchGussetUnbracedLength()
		{
			// Subtracts the length along the brace slope from the chord-side connection point's x.
			// For example, with x = 300, chord in-plane depth 200, working point Y = 40 and a 45°
			// slope, (100 − 40) / sin 45° ≈ 84.85, giving about 215.15. A slope of 0° would make
			// the divisor zero.
			return m_joint.UpperBranchConnectionChordSidePoint.x - ((Chord().InPlaneDepth / 2.0 - m_joint.UpperGussetWorkingPointY) / MathEx.SinDeg(m_joint.UpperBranchSimpleSlopeAngle));
		}
		#endregion Upper Branch

		#region Upper Left Branch

		/// <summary>
		/// Open shapes and SHS use the in-plane depth from UpperLeftBranchVerticalData. HSS use the
		/// hollow end's connection width only when hollow bolted, and round bars use the tie-rod
		/// connection width only when tie-rod bolted; otherwise both fall back to the in-plane
		/// depth. Any shape not listed throws.
		/// </summary>
		private double GetUpperLeftBranchAttachedPlateDepth()
		{
			switch (m_joint.UpperLeftBranchSection.Shape)
			{
				case SectionShapes.SHS:
				case SectionShapes.C:
				case SectionShapes.L:
				case SectionShapes.AngleBackToBack:
				case SectionShapes.ChannelBackToBack:
				case SectionShapes.I_Beam:
					return UpperLeftBranchVerticalData().InPlaneDepth;
				case SectionShapes.HSS_RECT:
				case SectionShapes.HSS_CIRC:
					return m_joint.UpperLeftBranchIsHollowBolted ? m_joint.UpperLeftBranchHollowAttachedConnectionWidth : UpperLeftBranchVerticalData().InPlaneDepth;
				case SectionShapes.ROUND_BAR:
					return m_joint.UpperLeftBranchIsTieRodBolted ? m_joint.UpperLeftBranchTieRodAttachedConnectionWidth : UpperLeftBranchVerticalData().InPlaneDepth;
				default:
					throw new ArgumentException("Brace section shape not allowed");
			}
		}


		/// <summary>
		/// Material priority follows the bolting type: the hollow end-plate material, then the
		/// tie-rod plate material, then the brace's own material when the branch carries no
		/// separate plate.
		/// </summary>
		private Material GetUpperLeftBranchTabPlateMaterial()
		{
			if (m_joint.UpperLeftBranchIsHollowBolted)
				return m_joint.UpperLeftBranchDirectlyBoltedEndPlateMaterial;

			if (m_joint.UpperLeftBranchIsTieRodBolted)
				return m_joint.UpperLeftBranchDirectlyBoltedTieRodPlateMaterial;

			return m_joint.UpperLeftBranchMaterial;
		}

		/// <summary>
		/// Returns null for a branch that is not hollow bolted, so callers can tell "no hollow end"
		/// apart from any particular end connection type.
		/// </summary>
		private HollowSectionEndConnectionType? GetUpperLeftBranchHollowEndConnectionType()
		{
			if (m_joint.UpperLeftBranchIsHollowBolted)
				return m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType;
			return null;
		}

		/// <summary>
		/// The connector type is reported only for the three tee end types of a hollow bolted
		/// branch; end plates, angle cleats and the other types give null even though the
		/// underlying property still holds some value.
		/// </summary>
		private EndTeeConnectorType? GetUpperLeftBranchBoltedPlateTeeConnectorType()
		{
			if (m_joint.UpperLeftBranchIsHollowBolted)
			{
				switch (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType)
				{
					case HollowSectionEndConnectionType.Tee_SquareHollowStemCap:
					case HollowSectionEndConnectionType.Tee_HollowStemCap:
					case HollowSectionEndConnectionType.Tee_ISectionStemCap:
						return m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType;
					default:
						return null;
				}
			}
			return null;
		}
		/// <summary>
		/// Return the end tee connector depth if all requirments are true:
		/// -has to be a hollow section
		/// -has to be S canell cap tee
		/// -end tee connector type has to be a section
		/// </summary>
		private double? GetUpperLeftBanchEndTeeConnectorSectionDepth()
		{
			// Only a Tee_ISectionStemCap end with a Section connector qualifies; square and hollow
			// stem cap tees return null even when their connector type is Section. The Bf and K
			// getters below use the same three-part test.
			if (m_joint.UpperLeftBranchIsHollowBolted &&
				 m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee_ISectionStemCap &&
				 m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
				return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.d;
			return null;
		}

		private double? GetUpperLeftBanchEndTeeConnectorSectionBf()
		{
			if (m_joint.UpperLeftBranchIsHollowBolted &&
				 m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee_ISectionStemCap &&
				 m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
				return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.bf;
			return null;
		}

		private double? GetUpperLeftBanchEndTeeConnectorSectionK()
		{
			if (m_joint.UpperLeftBranchIsHollowBolted &&
				 m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee_ISectionStemCap &&
				 m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
				return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.k;
			return null;
		}

		private double? GetUpperLeftBranchHollowSectionThickness()
		{
			if (m_joint.UpperLeftBranchIsHollowBolted)
				return UpperLeftBranchVerticalData().ConnectedThickness;
			return null;
		}

		private double? GetUpperLeftBranchHollowSectionMaterialFy()
		{
			// Fy is taken from the brace material, not from the end-plate material, because this
			// value describes the hollow section itself.
			if (m_joint.UpperLeftBranchIsHollowBolted)
				return m_joint.UpperLeftBranchMaterial.Fy;
			return null;
		}

		/// <summary>
		/// A channel rotated flange outwards or web outwards uses the tabulated Area. A C at any
		/// other rotation uses (2b − T)·T; for example, b = 75 and T = 10 give (150 − 10)·10 =
		/// 1400. Every non-channel shape uses Area.
		/// </summary>
		private double GetUpperLeftBranchSectionArea()
		{
			if (m_joint.UpperLeftBranchSection.Shape == SectionShapes.C &&
				 (m_joint.UpperLeftBranchRotation == BraceRotationAngle.FlangeOutwards ||
				  m_joint.UpperLeftBranchRotation == BraceRotationAngle.WebOutwards))
				return m_joint.UpperLeftBranchSection.Area;

			if (m_joint.UpperLeftBranchSection.Shape == SectionShapes.C)
				return (2 * m_joint.UpperLeftBranchSection.b - m_joint.UpperLeftBranchSection.T) * m_joint.UpperLeftBranchSection.T;

			return m_joint.UpperLeftBranchSection.Area;
		}

		private double? GetUpperLeftBranchAttachedPlateAvailableTransaversalBoltingLength()
		{
			switch (m_joint.UpperLeftBranchSection.Shape)
			{
				case SectionShapes.C:
				case SectionShapes.ChannelBackToBack:
					return UpperLeftBranchVerticalData().InPlaneDepth - UpperLeftBranchVerticalData().OutstandingLegThickness;
				case SectionShapes.HSS_RECT:
				case SectionShapes.HSS_CIRC:
					return m_joint.UpperLeftBranchIsHollowBolted ? m_joint.UpperLeftBranchHollowAttachedConnectionWidth : null;
				case SectionShapes.SHS:
				case SectionShapes.L:
				case SectionShapes.AngleBackToBack:
					return UpperLeftBranchVerticalData().InPlaneDepth - 1.5 * UpperLeftBranchVerticalData().OutstandingLegThickness;
				case SectionShapes.I_Beam:
					return UpperLeftBranchVerticalData().InPlaneDepth;
				case SectionShapes.ROUND_BAR:
					return m_joint.UpperLeftBranchIsTieRodBolted ? m_joint.UpperLeftBranchTieRodAttachedConnectionWidth : null;
				default:
					throw new ArgumentException("Brace section shape not allowed");
			}
		}
		/// <summary>
		/// Hollow or tie-rod bolted ends return the weld's Fexx. Other branches return the brace
		/// material's Fy, so the unit of meaning depends on the branch type.
		/// </summary>
		private double GetUpperLeftBranchTabPlateToBraceWeldStrength()
		{
			if (m_joint.UpperLeftBranchIsHollowBolted)
				return m_joint.UpperLeftBranchDirectlyBoltedEndWeld.Fexx;

			if (m_joint.UpperLeftBranchIsTieRodBolted)
				return m_joint.UpperLeftBranchDirectlyBoltedTieRodWeld.Fexx;

			return m_joint.UpperLeftBranchMaterial.Fy;
		}

		/// <summary>
		/// Branches bolted directly to the gusset (T, L, 2L, C, 2C shapes) and hollow bolted
		/// branches share UpperLeftBranchSetBack. Tie-rod branches use their own setback, and any
		/// other branch has zero setback.
		/// </summary>
		private double GetUpperLeftBranchSetback()
		{
			if (m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperLeftBranchIsHollowBolted)
				return m_joint.UpperLeftBranchSetBack;

			if (m_joint.UpperLeftBranchIsTieRodBolted)
				return m_joint.UpperLeftBranchDirectlyBoltedTieRodSetback;

			return 0;
		}

		/// <summary>
		/// Branches bolted directly to the gusset size their row count from the in-plane depth.
		/// Hollow bolted branches use the same bolt diameter, vertical edge distance and vertical
		/// spacing but the hollow connection width. All other branches return a fixed 2 rows
		/// without calling GetMaxRows.
		/// </summary>
		private int GetUpperLeftBranchMaxRows()
		{
			if (m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
				return GetMaxRows(
											  m_joint.UpperLeftBranchSection.Shape,
											  UpperLeftBranchVerticalData().InPlaneDepth,
											  UpperLeftBranchVerticalData().OutstandingLegThickness,
											  m_joint.UpperLeftBranchDirectlyBoltedBolt.Diameter,
											  m_joint.UpperLeftBranchDirectlyBoltedLeV,
											  m_joint.UpperLeftBranchDirectlyBoltedSpaV);

			return m_joint.UpperLeftBranchIsHollowBolted ?
					 GetMaxRows(
						 m_joint.UpperLeftBranchSection.Shape,
						 m_joint.UpperLeftBranchHollowAttachedConnectionWidth,
						 UpperLeftBranchVerticalData().OutstandingLegThickness,
						 m_joint.UpperLeftBranchDirectlyBoltedBolt.Diameter,
						 m_joint.UpperLeftBranchDirectlyBoltedLeV,
						 m_joint.UpperLeftBranchDirectlyBoltedSpaV) :
					 2;
		}

		/// <summary>
		/// Returns the thickness of the plate that meets the gusset. For hollow bolted branches: an
		/// I-section stem tee uses the section web tw or the tee plate thickness. The hollow and
		/// square stem cap tees use the tee plate thickness whatever their connector type. End
		/// plates and angle cleats use the end-plate thickness, and an X chord tab uses the brace's
		/// own connected thickness. Any hollow end type not listed throws.
		/// </summary>
		private double GetUpperLeftBranchAttachedPlateThickness()
		{
			if (m_joint.UpperLeftBranchIsHollowBolted)
			{
				switch (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType)
				{
					case HollowSectionEndConnectionType.Tee_ISectionStemCap:
						switch (m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType)
						{
							case EndTeeConnectorType.Section:
								return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.tw;
							case EndTeeConnectorType.Plate:
								return m_joint.UpperLeftBranchDirectlyBoltedEndTeePlateThickness;
							default:
								throw new ArgumentException("Unknown tee connector type");
						}
					case HollowSectionEndConnectionType.Tee_HollowStemCap:
					case HollowSectionEndConnectionType.Tee_SquareHollowStemCap:
						return m_joint.UpperLeftBranchDirectlyBoltedEndTeePlateThickness;
					case HollowSectionEndConnectionType.EndPlate_Slotted:
					case HollowSectionEndConnectionType.EndPlate_ReductionXAxis:
					case HollowSectionEndConnectionType.ANGLE_Cleat:
						return m_joint.UpperLeftBranchDirectlyBoltedEndPlateThickness;
					case HollowSectionEndConnectionType.X_Chord_Tab:
						return UpperLeftBranchVerticalData().ConnectedThickness;
					default:
						throw new ArgumentException("Connection type should be slotted or tee");
				}
			}

			// Tie-rod branches return their plate thickness before the shape switch, so a round
			// bar never reaches the default case that throws.
			if (m_joint.UpperLeftBranchIsTieRodBolted)
				return m_joint.UpperLeftBranchDirectlyBoltedTieRodPlateThickness;

			switch (m_joint.UpperLeftBranchSection.Shape)
			{
				case SectionShapes.SHS:
				case SectionShapes.HSS_RECT:
				case SectionShapes.HSS_CIRC:
				case SectionShapes.C:
				case SectionShapes.I_Beam:
				case SectionShapes.L:
					return UpperLeftBranchVerticalData().ConnectedThickness;
				case SectionShapes.AngleBackToBack:
				case SectionShapes.ChannelBackToBack:
					// Back-to-back angles and channels return half the connected thickness; for
					// example, 20 becomes 10.
					return 0.5 * UpperLeftBranchVerticalData().ConnectedThickness;
				default:
					throw new ArgumentException("Brace section shape not allowed");
			}
		}

		/// <summary>
		/// Same tee-cap selection as the upper branch: tf or flange plate thickness for tee ends,
		/// null for other ends or for branches that are not hollow bolted.
		/// </summary>
		private double? GetUpperLeftBranchTeeCapPlateThickness()
		{
			if (m_joint.UpperLeftBranchIsHollowBolted)
			{
				switch (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType)
				{
					case HollowSectionEndConnectionType.Tee_SquareHollowStemCap:
					case HollowSectionEndConnectionType.Tee_HollowStemCap:
					case HollowSectionEndConnectionType.Tee_ISectionStemCap:
						switch (m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType)
						{
							case EndTeeConnectorType.Section:
								return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.tf;
							case EndTeeConnectorType.Plate:
								return m_joint.UpperLeftBranchDirectlyBoltedEndTeeFlangePlateThickness;
							default:
								throw new ArgumentException("Unknown tee connector type");
						}
					default:
						return null;
				}
			}

			return null;
		}

		private double? GetUpperLeftBranchBoltedEndPlateWeldSize()
		{
			if (m_joint.UpperLeftBranchIsHollowBolted)
				return m_joint.UpperLeftBranchDirectlyBoltedEndWeldSize;

			if (m_joint.UpperLeftBranchIsTieRodBolted)
				return m_joint.UpperLeftBranchDirectlyBoltedTieRodWeldSize;

			return null;
		}

		/// <summary>
		/// As for the upper branch, 0.0 for a Section connector and null when there is no tee end.
		/// </summary>
		private double? GetUpperLeftBranchBoltedEndTeePlateToCapWeldSize()
		{
			if (m_joint.UpperLeftBranchIsHollowBolted)
			{
				switch (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType)
				{
					case HollowSectionEndConnectionType.Tee_SquareHollowStemCap:
					case HollowSectionEndConnectionType.Tee_HollowStemCap:
					case HollowSectionEndConnectionType.Tee_ISectionStemCap:
						switch (m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType)
						{
							case EndTeeConnectorType.Section:
								return 0.0;
							case EndTeeConnectorType.Plate:
								return m_joint.UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldSize;
							default:
								throw new ArgumentException("Unknown tee connector type");
						}
					default:
						return null;
				}
			}

			return null;
		}

		/// <summary>
		/// Returns the slotted end-plate weld length for hollow bolted, the tie-rod weld length for
		/// tie-rod bolted, and null otherwise.
		/// </summary>
		private double? GetUpperLeftBranchBoltedEndPlateWeldLength()
		{
			if (m_joint.UpperLeftBranchIsHollowBolted)
				return m_joint.UpperLeftBranchDirectlyBoltedEndPlateSlottedWeldLength;

			if (m_joint.UpperLeftBranchIsTieRodBolted)
				return m_joint.UpperLeftBranchDirectlyBoltedTieRodWeldLength;

			return null;
		}

		private double? GetUpperLeftBranchBottomFlangeThickness()
		{
			if (m_joint.UpperLeftBranchSection.Shape == SectionShapes.SHS)
				return m_joint.UpperLeftBranchSection.tfBot;

			return null;
		}

		private double? GetUpperLeftBranchBottomK()
		{
			if (m_joint.UpperLeftBranchSection.Shape == SectionShapes.SHS)
				return m_joint.UpperLeftBranchSection.kBot;

			return null;
		}

		/// <summary>
		/// Uses the same Whitmore calculation as the upper branch but with the upper-left
		/// connection points and index helpers. Relative to the upper branch, the pair {0, 1} moves
		/// from gusset chord side to column side.
		/// </summary>
		private GussetDispersionWidthInfo CreateUpperLeftBranchGussetDispersionLengths()
		{
			double whitmoreOutsideLength = m_joint.UpperLeftBranchFastenedLengthOutside;
			double whicmoreChordSideLength = m_joint.UpperLeftBranchFastenedLengthChordSide;
			WhitmoreSectionLengths whitmoreSectionCalculator = new WhitmoreSectionLengths(whitmoreOutsideLength, whicmoreChordSideLength, m_joint.UpperGussetVertexes, m_joint.UpperLeftBranchConnectionOutsidePoint, m_joint.UpperLeftBranchConnectionChordSidePoint,
				m_joint.UpperLeftBranchConnectionWhitmoreChordSidePoint, m_joint.UpperLeftBranchConnectionWhitmoreOutsidePoint, m_joint.UpperLeftBranchConnectionWhitmoreNextPoint, BracePosition.Lower, true, false);

			double speConn, speColumn, speAvg;
			whitmoreSectionCalculator.Calculate(GetUpperLeftBranchColumnSideIndexes(), GetUpperLeftBranchChordSideIndexes(), GetUpperLeftBranchGussetColumnSideIndexes(), GetUpperLeftBranchGussetChordSideIndexes(), out speConn, out speColumn, out speAvg);

			return new GussetDispersionWidthInfo(speConn, speColumn, speAvg);

		}

		private int[] GetUpperLeftBranchChordSideIndexes()
		{
			return GetUpperPortionBranchesChordSideIndexes();
		}

		/// <summary>
		/// The column side is fixed to the first gusset edge {0, 1} for this branch, whatever the
		/// vertex count.
		/// </summary>
		private int[] GetUpperLeftBranchColumnSideIndexes()
		{
			return new[] { 0, 1 };
		}

		/// <summary>
		/// 6 vertexes give {4, 5}, 5 give {3, 4}, and any other count gives {2, 3}.
		/// </summary>
		private int[] GetUpperLeftBranchGussetChordSideIndexes()
		{
			if (m_joint.UpperGussetVertexes.Length == 6)
				return new[] { 4, 5 };

			if (m_joint.UpperGussetVertexes.Length == 5)
				return new[] { 3, 4 };

			return new[] { 2, 3 };
		}

		/// <summary>
		/// 6 vertexes give {2, 3}; 5 give {2, 1}, with the higher index listed first; any other
		/// count gives {0, 1}.
		/// </summary>
		private int[] GetUpperLeftBranchGussetColumnSideIndexes()
		{
			if (m_joint.UpperGussetVertexes.Length == 6)
				return new[] { 2, 3 };

			if (m_joint.UpperGussetVertexes.Length == 5)
				return new[] { 2, 1 };

			return new[] { 0, 1 };
		}

		/// <summary>
		///  Calculate the unbraced length considering project length question
		/// </summary>
		private double GetUpperLeftBranchGussetUnbracedLength()
		{
			// Same projection as the upper branch, using the upper-left slope angle; at 90° the
			// sine is 1, so the subtracted length equals half the chord depth minus the working
			// point Y.
			return m_joint.UpperLeftBranchConnectionChordSidePoint.x - ((Chord().InPlaneDepth / 2.0 - m_joint.UpperGussetWorkingPointY) / MathEx.SinDeg(m_joint.UpperLeftBranchSimpleSlopeAngle));
		}
		#endregion Upper Left Branch

		#endregion Upper

		#region Lower
		/// <summary>
		/// Lower-left counterpart of the upper-left attached plate depth: the connection width when
		/// hollow or tie-rod bolted, otherwise the in-plane depth from LowerLeftBranchVerticalData.
		/// Shapes not listed throw.
		/// </summary>
		private double GetLowerLeftBranchAttachedPlateDepth()
		{
			switch (m_joint.LowerLeftBranchSection.Shape)
			{
				case SectionShapes.SHS:
				case SectionShapes.C:
				case SectionShapes.L:
				case SectionShapes.AngleBackToBack:
				case SectionShapes.ChannelBackToBack:
				case SectionShapes.I_Beam:
					return LowerLeftBranchVerticalData().InPlaneDepth;
				case SectionShapes.HSS_RECT:
				case SectionShapes.HSS_CIRC:
					return m_joint.LowerLeftBranchIsHollowBolted ? m_joint.LowerLeftBranchHollowAttachedConnectionWidth : LowerLeftBranchVerticalData().InPlaneDepth;
				case SectionShapes.ROUND_BAR:
					return m_joint.LowerLeftBranchIsTieRodBolted ? m_joint.LowerLeftBranchTieRodAttachedConnectionWidth : LowerLeftBranchVerticalData().InPlaneDepth;
				default:
					throw new ArgumentException("Brace section shape not allowed");
			}
		}

		/// <summary>
		/// The lower-left tab plate material follows the same priority: hollow end plate, then
		/// tie-rod plate, then the brace material.
		/// </summary>
		private Material GetLowerLeftBranchTabPlateMaterial()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted)
				return m_joint.LowerLeftBranchDirectlyBoltedEndPlateMaterial;

			if (m_joint.LowerLeftBranchIsTieRodBolted)
				return m_joint.LowerLeftBranchDirectlyBoltedTieRodPlateMaterial;

			return m_joint.LowerLeftBranchMaterial;
		}

		private HollowSectionEndConnectionType? GetLowerLeftBranchHollowEndConnectionType()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted)
				return m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType;
			return null;
		}

		/// <summary>
		/// As for the upper-left branch, a connector type is returned only for the three tee end
		/// types of a hollow bolted branch.
		/// </summary>
		private EndTeeConnectorType? GetLowerLeftBranchBoltedPlateTeeConnectorType()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted)
			{
				switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
				{
					case HollowSectionEndConnectionType.Tee_SquareHollowStemCap:
					case HollowSectionEndConnectionType.Tee_HollowStemCap:
					case HollowSectionEndConnectionType.Tee_ISectionStemCap:
						return m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType;
					default:
						return null;
				}
			}
			return null;
		}
		/// <summary>
		/// Return the end tee connector depth if all requirments are true:
		/// -has to be a hollow section
		/// -has to be S canell cap tee
		/// -end tee connector type has to be a section
		/// </summary>
		private double? GetLowerLeftBanchEndTeeConnectorSectionDepth()
		{
			// Requires a hollow bolted branch with a Tee_ISectionStemCap end and a Section
			// connector, mirroring the upper-left checks; any other combination gives null.
			if (m_joint.LowerLeftBranchIsHollowBolted &&
				 m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee_ISectionStemCap &&
				 m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
				return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.d;
			return null;
		}

		private double? GetLowerLeftBanchEndTeeConnectorSectionBf()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted &&
				 m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee_ISectionStemCap &&
				 m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
				return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.bf;
			return null;
		}

		private double? GetLowerLeftBanchEndTeeConnectorSectionK()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted &&
				 m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee_ISectionStemCap &&
				 m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
				return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.k;
			return null;
		}

		/// <summary>
		/// The wall thickness comes from LowerLeftBranchVerticalData and is reported only when the
		/// branch is hollow bolted.
		/// </summary>
		private double? GetLowerLeftBranchHollowSectionThickness()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted)
				return LowerLeftBranchVerticalData().ConnectedThickness;
			return null;
		}

		/// <summary>
		/// The lower-left hollow Fy comes from the brace material and is null when the branch is
		/// not hollow bolted.
		/// </summary>
		private double? GetLowerLeftBranchHollowSectionMaterialFy()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted)
				return m_joint.LowerLeftBranchMaterial.Fy;
			return null;
		}
		#endregion Lower
	}
}
