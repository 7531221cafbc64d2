/*
 * Supplies per-branch design inputs for the upper-left, lower-left and lower branches of a gusset
 * truss joint. These inputs are Whitmore dispersion widths, gusset unbraced length, attached plate
 * depth and thickness, tee connector dimensions, weld values, materials, setback, bolt rows and
 * section area. Every helper reads its values from m_joint when called and stores nothing. Most
 * helpers choose their result by whether the brace is hollow-bolted through an end connection,
 * tie-rod bolted, or connected directly, and they return null when a value does not apply to that
 * case. The two dispersion builders pass vertex index pairs to WhitmoreSectionLengths.Calculate
 * and wrap its three out widths in a GussetDispersionWidthInfo.
 */
using AISCConnectionDesign.AISC360.Design.Branch;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using System;

namespace AISCConnectionDesign.Builders
{
	/// <summary>
	/// Truss Joint Branches Builder
	/// </summary>
	internal partial class TrussGussetChordBranchesBuilder
	{
		/// <summary>
		/// Builds the Whitmore widths for the upper-left brace in two steps. The constructor
		/// receives the fastened lengths, the upper gusset polygon and the brace's connection and
		/// Whitmore points. Calculate then receives the four index pairs and returns the brace
		/// width, gusset width and gusset bottom-edge width through out parameters.
		/// </summary>
		private GussetDispersionWidthInfo CreateUpperLeftBranchGussetDispersionLengths()
		{
			var outside = m_joint.UpperLeftBranchFastenedLengthOutside;
			var chordSide = m_joint.UpperLeftBranchFastenedLengthChordSide;

			var whitmoreLengths = new WhitmoreSectionLengths(
				outside, chordSide,
				m_joint.UpperGussetVertexes,
				m_joint.UpperLeftBranchConnectionOutsidePoint,
				m_joint.UpperLeftBranchConnectionChordSidePoint,
				m_joint.UpperLeftBranchConnectionWhitmoreChordSidePoint,
				m_joint.UpperLeftBranchConnectionWhitmoreOutsidePoint,
				m_joint.UpperLeftBranchConnectionWhitmoreNextPoint,
				BracePosition.UpperLeft,
				true,
				false);

			whitmoreLengths.Calculate(
				GetUpperLeftBranchColumnSideIndexes(),
				GetUpperLeftBranchChordSideIndexes(),
				GetUpperLeftBranchGussetColumnSideIndexes(),
				GetUpperLeftBranchGussetChordSideIndexes(),
				out var braceWidth,
				out var gussetWidth,
				out var gussetBottomEdgeWidth);

			return new GussetDispersionWidthInfo(braceWidth,
												 gussetWidth,
												 gussetBottomEdgeWidth);
		}

		/// <summary>
		/// Reuses the chord-side index pair shared by the upper portion branches, so a change there
		/// affects this branch too.
		/// </summary>
		private int[] GetUpperLeftBranchChordSideIndexes()
		{
			return GetUpperPortionBranchesChordSideIndexes();
		}

		private int[] GetUpperLeftBranchColumnSideIndexes()
		{
			return new int[] { 0, 1 };
		}

		/// <summary>
		/// The result depends on the upper gusset vertex count. Six vertices give {4,5}, five give
		/// {3,4}, and any other count gives {2,3}. For six, five and four vertices, the pair is
		/// always the last two vertices.
		/// </summary>
		private int[] GetUpperLeftBranchGussetChordSideIndexes()
		{
			if (m_joint.UpperGussetVertexes.Length == 6)
				return new int[] { 4, 5 };

			if (m_joint.UpperGussetVertexes.Length == 5)
				return new int[] { 3, 4 };

			return new int[] { 2, 3 };
		}

		/// <summary>
		/// Six vertices give {2,3}, and five give {2,1}, which is in descending order. Any other
		/// count gives {0,1}. The pair order is passed to Calculate exactly as written here.
		/// </summary>
		private int[] GetUpperLeftBranchGussetColumnSideIndexes()
		{
			if (m_joint.UpperGussetVertexes.Length == 6)
				return new int[] { 2, 3 };

			if (m_joint.UpperGussetVertexes.Length == 5)
				return new int[] { 2, 1 };

			return new int[] { 0, 1 };
		}

		/// <summary>
		/// Returns null unless the brace is hollow-bolted. Otherwise it adds a weld on each side
		/// and a clearance to the out-of-plane width. For example, width 6, weld 0.25 and clearance
		/// 0.5 give 6 + 0.5 + 0.5 = 7.0.
		/// </summary>
		private double? GetUpperLeftBranchEndTeeConnectorCapPlateTransversalWidth()
		{
			if (!m_joint.UpperLeftBranchIsHollowBolted)
				return null;
			else
				return UpperLeftBranchVerticalData().OutOfPlaneWidth + 2 * m_joint.UpperLeftBranchDirectlyBoltedEndWeldSize + m_joint.UpperLeftBranchDirectlyBoltedEndPlateBraceWeldClearance;
		}

		/// <summary>
		/// Divides the vertical gap between the chord half-depth and the gusset working point by
		/// the sine of the slope, then subtracts that from the chord-side point's x. For example,
		/// depth 12, working point Y 2, slope 45° and x 20 give 20 - 4/0.7071 ≈ 14.34. A slope of
		/// 0° makes the sine zero.
		/// </summary>
		private double GetUpperLeftBranchGussetUnbracedLength()
		{
			return m_joint.UpperLeftBranchConnectionChordSidePoint.x - (Chord().InPlaneDepth / 2 - m_joint.UpperGussetWorkingPointY) / MathEx.SinDeg(m_joint.UpperLeftBranchSimpleSlopeAngle);
		}

		/// <summary>
		/// Follows the upper-left builder but works on the lower gusset polygon and points. Here
		/// the column-side pair depends on the vertex count and the gusset pairs are fixed, which
		/// is the reverse of the upper-left builder.
		/// </summary>
		private GussetDispersionWidthInfo CreateLowerLeftBranchGussetDispersionLengths()
		{
			var outside = m_joint.LowerLeftBranchFastenedLengthOutside;
			var chordSide = m_joint.LowerLeftBranchFastenedLengthChordSide;

			var whitmoreLengths = new WhitmoreSectionLengths(
				outside, chordSide,
				m_joint.LowerGussetVertexes,
				m_joint.LowerLeftBranchConnectionOutsidePoint,
				m_joint.LowerLeftBranchConnectionChordSidePoint,
				m_joint.LowerLeftBranchConnectionWhitmoreChordSidePoint,
				m_joint.LowerLeftBranchConnectionWhitmoreOutsidePoint,
				m_joint.LowerLeftBranchConnectionWhitmoreNextPoint,
				BracePosition.UpperLeft,
				true,
				false);

			whitmoreLengths.Calculate(
				GetLowerLeftBranchColumnSideIndexes(),
				GetLowerLeftBranchChordSideIndexes(),
				GetLowerLeftBranchGussetColumnSideIndexes(),
				GetLowerLeftBranchGussetChordSideIndexes(),
				out var braceWidth,
				out var gussetWidth,
				out var gussetBottomEdgeWidth);

			return new GussetDispersionWidthInfo(braceWidth,
												 gussetWidth,
												 gussetBottomEdgeWidth);
		}

		private int[] GetLowerLeftBranchChordSideIndexes()
		{
			return GetLowerPortionBranchesChordSideIndexes();
		}

		/// <summary>
		/// Six vertices give {4,5}, five give {3,4}, and any other count gives {2,3}.
		/// </summary>
		private int[] GetLowerLeftBranchColumnSideIndexes()
		{
			if (m_joint.LowerGussetVertexes.Length == 6)
				return new int[] { 4, 5 };

			if (m_joint.LowerGussetVertexes.Length == 5)
				return new int[] { 3, 4 };

			return new int[] { 2, 3 };
		}

		private int[] GetLowerLeftBranchGussetChordSideIndexes()
		{
			return new int[] { 0, 1 };
		}

		private int[] GetLowerLeftBranchGussetColumnSideIndexes()
		{
			return new int[] { 2, 3 };
		}

		/// <summary>
		/// Uses the same formula as the upper-left cap width: out-of-plane width plus two weld
		/// sizes plus clearance, or null when the brace is not hollow-bolted.
		/// </summary>
		private double? GetLowerLeftBranchEndTeeConnectorCapPlateTransversalWidth()
		{
			if (!m_joint.LowerLeftBranchIsHollowBolted)
				return null;
			else
				return LowerLeftBranchVerticalData().OutOfPlaneWidth + 2 * m_joint.LowerLeftBranchDirectlyBoltedEndWeldSize + m_joint.LowerLeftBranchDirectlyBoltedEndPlateBraceWeldClearance;
		}

		/// <summary>
		/// Uses the upper-left formula, but with the lower gusset working point Y and the
		/// lower-left slope angle.
		/// </summary>
		private double GetLowerLeftBranchGussetUnbracedLength()
		{
			return m_joint.LowerLeftBranchConnectionChordSidePoint.x - (Chord().InPlaneDepth / 2 - m_joint.LowerGussetWorkingPointY) / MathEx.SinDeg(m_joint.LowerLeftBranchSimpleSlopeAngle);
		}

		/// <summary>
		/// Open and angle shapes always use the in-plane depth. Hollow shapes use the attached
		/// connection width only when hollow-bolted, and round bars use it only when tie-rod
		/// bolted; otherwise both fall back to the in-plane depth. Any other shape throws
		/// ArgumentException.
		/// </summary>
		private double GetLowerLeftBranchAttachedPlateDepth()
		{
			switch (m_joint.LowerLeftBranchSection.Shape)
			{
				case SectionShapes.I:
				case SectionShapes.C:
				case SectionShapes.M:
				case SectionShapes.S:
				case SectionShapes.MC:
				case SectionShapes.L:
					return LowerLeftBranchVerticalData().InPlaneDepth;
				case SectionShapes.HSS_RECT:
				case SectionShapes.HSS_CIRC:
					if (m_joint.LowerLeftBranchIsHollowBolted)
						return m_joint.LowerLeftBranchHollowAttachedConnectionWidth;
					else
						return LowerLeftBranchVerticalData().InPlaneDepth;
				case SectionShapes.ROUND_BAR:
					if (m_joint.LowerLeftBranchIsTieRodBolted)
						return m_joint.LowerLeftBranchTieRodAttachedConnectionWidth;
					else
						return LowerLeftBranchVerticalData().InPlaneDepth;
				default:
					throw new System.ArgumentException("Brace section shape not allowed");
			}
		}

		/// <summary>
		/// The hollow-bolted check comes first, so if both flags are set the end plate material
		/// wins over the tie-rod plate material. With neither flag set, the brace's own material is
		/// returned.
		/// </summary>
		private ConnectionDesignFramework.Database.Material GetLowerLeftBranchTabPlateMaterial()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted)
				return m_joint.LowerLeftBranchDirectlyBoltedEndPlateMaterial;
			else if (m_joint.LowerLeftBranchIsTieRodBolted)
				return m_joint.LowerLeftBranchDirectlyBoltedTieRodPlateMaterial;
			return m_joint.LowerLeftBranchMaterial;
		}

		/// <summary>
		/// Returns null when the brace is not hollow-bolted, so callers can tell that no end
		/// connection type applies.
		/// </summary>
		private HollowSectionEndConnectionType? GetLowerLeftBranchHollowEndConnectionType()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted)
				return m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType;
			return null;
		}

		/// <summary>
		/// Only the three tee end types pass through the configured connector type. Every other
		/// hollow end type, such as slotted or square-ended, reports Plate.
		/// </summary>
		private EndTeeConnectorType? GetLowerLeftBranchBoltedPlateTeeConnectorType()
		{
			if (!m_joint.LowerLeftBranchIsHollowBolted)
				return null;

			switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
			{
				case HollowSectionEndConnectionType.TeeStemPlate:
				case HollowSectionEndConnectionType.TeeStemPlateAndTwoFlanges:
				case HollowSectionEndConnectionType.TeeStemPlateAndOneFlange:
					return m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType;
				default:
					return EndTeeConnectorType.Plate;
			}
		}

		/// <summary>
		/// Returns the tee section depth only for a hollow-bolted TeeStemPlate end with a Section
		/// connector. Tee ends with one or two flanges return null even when a Section connector is
		/// configured.
		/// </summary>
		private double? GetLowerLeftBanchEndTeeConnectorSectionDepth()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted)
			{
				if (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeStemPlate && m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
					return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.d;
			}
			return null;
		}

		/// <summary>
		/// Uses the same condition as the depth getter and returns the tee section's web thickness.
		/// </summary>
		private double? GetLowerLeftBanchEndTeeConnectorSectionStemThickness()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted)
			{
				if (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeStemPlate && m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
					return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.tw;
			}
			return null;
		}

		/// <summary>
		/// Uses the same condition and returns the tee section's flange width.
		/// </summary>
		private double? GetLowerLeftBanchEndTeeConnectorSectionBf()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted)
			{
				if (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeStemPlate && m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
					return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.bf;
			}
			return null;
		}

		/// <summary>
		/// Uses the same condition and returns the tee section's k dimension.
		/// </summary>
		private double? GetLowerLeftBanchEndTeeConnectorSectionK()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted)
			{
				if (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeStemPlate && m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
					return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.k;
			}
			return null;
		}

		/// <summary>
		/// Returns the brace's connected thickness only when it is hollow-bolted, and null
		/// otherwise.
		/// </summary>
		private double? GetLowerLeftBranchHollowSectionThickness()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted)
				return LowerLeftBranchVerticalData().ConnectedThickness;
			return null;
		}

		/// <summary>
		/// Returns the brace's yield strength only when hollow-bolted, and null otherwise.
		/// </summary>
		private double? GetLowerLeftBranchHollowSectionMaterialFy()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted)
				return m_joint.LowerLeftBranchMaterial.Fy;
			return null;
		}

		private double GetLowerLeftBranchSectionArea()
		{
			var member = m_joint.LowerLeftBranchSection;

			switch (member.Shape)
			{
				case SectionShapes.L:

					if (m_joint.LowerLeftBranchRotation == BraceRotationAngle.Angle90 || m_joint.LowerLeftBranchRotation == BraceRotationAngle.Angle270)
						return member.Area;

					return (2.0 * member.b - member.T) * member.T;

				case SectionShapes.I:

					return GetBraceDirectlyISectionArea(member);

				default:

					return member.Area;
			}
		}

		/// <summary>
		/// Subtracts thickness from the in-plane depth. Angles and MC subtract one outstanding-leg
		/// thickness, while I, C and M subtract 1.5 times it, so depth 10 and thickness 0.5 give
		/// 9.25. S uses the full depth. Hollow shapes and round bars return null unless they are
		/// bolted through a plate, and any other shape throws.
		/// </summary>
		private double? GetLowerLeftBranchAttachedPlateAvailableTransaversalBoltingLength()
		{
			switch (m_joint.LowerLeftBranchSection.Shape)
			{
				case SectionShapes.L:
				case SectionShapes.MC:
					return LowerLeftBranchVerticalData().InPlaneDepth - LowerLeftBranchVerticalData().OutstandingLegThickness;
				case SectionShapes.HSS_RECT:
				case SectionShapes.HSS_CIRC:
					if (m_joint.LowerLeftBranchIsHollowBolted)
						return m_joint.LowerLeftBranchHollowAttachedConnectionWidth;
					else
						return null;
				case SectionShapes.I:
				case SectionShapes.C:
				case SectionShapes.M:
					return LowerLeftBranchVerticalData().InPlaneDepth - 1.5 * LowerLeftBranchVerticalData().OutstandingLegThickness;
				case SectionShapes.S:
					return LowerLeftBranchVerticalData().InPlaneDepth;
				case SectionShapes.ROUND_BAR:
					if (m_joint.LowerLeftBranchIsTieRodBolted)
						return m_joint.LowerLeftBranchTieRodAttachedConnectionWidth;
					else
						return null;
				default:
					throw new System.ArgumentException("Brace section shape not allowed");
			}
		}

		/// <summary>
		/// Returns the weld's Fexx when a plate is welded to the brace (hollow first, then
		/// tie-rod). Otherwise it returns the brace material's Fy.
		/// </summary>
		private double GetLowerLeftBranchTabPlateToBraceWeldStrength()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted)
				return m_joint.LowerLeftBranchDirectlyBoltedEndWeld.Fexx;
			else if (m_joint.LowerLeftBranchIsTieRodBolted)
				return m_joint.LowerLeftBranchDirectlyBoltedTieRodWeld.Fexx;
			else
				return m_joint.LowerLeftBranchMaterial.Fy;
		}

		/// <summary>
		/// Directly bolted and hollow-bolted braces share one setback value, and tie-rod bolting
		/// has its own. Any other connection gets a setback of 0.
		/// </summary>
		private double GetLowerLeftBranchSetback()
		{
			if (m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerLeftBranchIsHollowBolted)
				return m_joint.LowerLeftBranchSetBack;
			else if (m_joint.LowerLeftBranchIsTieRodBolted)
				return m_joint.LowerLeftBranchDirectlyBoltedTieRodSetback;
			return 0.0;
		}

		/// <summary>
		/// Direct bolting sizes the rows from the in-plane depth, and hollow bolting uses the
		/// attached connection width instead. Every other case, including tie-rod bolting, returns
		/// a fixed 2.
		/// </summary>
		private int GetLowerLeftBranchMaxRows()
		{
			if (m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
				return GetMaxRows(m_joint.LowerLeftBranchSection.Shape,
								  LowerLeftBranchVerticalData().InPlaneDepth,
								  LowerLeftBranchVerticalData().OutstandingLegThickness,
								  m_joint.LowerLeftBranchDirectlyBoltedBolt.Diameter,
								  m_joint.LowerLeftBranchDirectlyBoltedLeV,
								  m_joint.LowerLeftBranchDirectlyBoltedSpaV);
			else if (m_joint.LowerLeftBranchIsHollowBolted)
				return GetMaxRows(m_joint.LowerLeftBranchSection.Shape,
								  m_joint.LowerLeftBranchHollowAttachedConnectionWidth,
								  LowerLeftBranchVerticalData().OutstandingLegThickness,
								  m_joint.LowerLeftBranchDirectlyBoltedBolt.Diameter,
								  m_joint.LowerLeftBranchDirectlyBoltedLeV,
								  m_joint.LowerLeftBranchDirectlyBoltedSpaV);
			return 2;
		}

		/// <summary>
		/// The plate thickness depends on how the brace is attached. A hollow end uses the tee web
		/// or tee plate, the slotted plate, or the tube wall for square-ended ends, and any other
		/// end type throws. Tie-rod bolting uses its plate thickness. Otherwise the shape decides:
		/// M and MC take half the connected thickness, and shapes not listed, such as a round bar
		/// that is not tie-rod bolted, throw.
		/// </summary>
		private double GetLowerLeftBranchAttachedPlateThickness()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted)
			{
				switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
				{
					case HollowSectionEndConnectionType.TeeStemPlate:

						switch (m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType)
						{
							case EndTeeConnectorType.Section:
								return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.tw;
							case EndTeeConnectorType.Plate:
								return m_joint.LowerLeftBranchDirectlyBoltedEndTeePlateThickness;
							default:
								throw new ArgumentException("Unknown tee connector type");
						}

					case HollowSectionEndConnectionType.TeeStemPlateAndTwoFlanges:
					case HollowSectionEndConnectionType.TeeStemPlateAndOneFlange:
						return m_joint.LowerLeftBranchDirectlyBoltedEndTeePlateThickness;

					case HollowSectionEndConnectionType.Slotted:
					case HollowSectionEndConnectionType.SlottedThreeSides:
					case HollowSectionEndConnectionType.SlottedThreeSidesDiaphragm:
						return m_joint.LowerLeftBranchDirectlyBoltedEndPlateThickness;

					case HollowSectionEndConnectionType.SquareEnded:
						return LowerLeftBranchVerticalData().ConnectedThickness;

					default:
						throw new ArgumentException("Connection type should be slotted or tee");
				}
			}
			else if (m_joint.LowerLeftBranchIsTieRodBolted)
				return m_joint.LowerLeftBranchDirectlyBoltedTieRodPlateThickness;
			else
			{
				switch (m_joint.LowerLeftBranchSection.Shape)
				{
					case SectionShapes.I:
					case SectionShapes.HSS_RECT:
					case SectionShapes.HSS_CIRC:
					case SectionShapes.L:
					case SectionShapes.S:
					case SectionShapes.C:
						return LowerLeftBranchVerticalData().ConnectedThickness;
					case SectionShapes.M:
					case SectionShapes.MC:
						return 0.5 * LowerLeftBranchVerticalData().ConnectedThickness;
					default:
						throw new System.ArgumentException("Brace section shape not allowed");
				}
			}
		}

		/// <summary>
		/// Returns the tee cap or flange thickness only for hollow-bolted tee ends. Section
		/// connectors use tf, and plate connectors use the flange plate thickness. Non-tee hollow
		/// ends leave the switch and return null.
		/// </summary>
		private double? GetLowerLeftBranchTeeCapPlateThickness()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted)
			{
				switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
				{
					case HollowSectionEndConnectionType.TeeStemPlate:
					case HollowSectionEndConnectionType.TeeStemPlateAndOneFlange:
					case HollowSectionEndConnectionType.TeeStemPlateAndTwoFlanges:
						switch (m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType)
						{
							case EndTeeConnectorType.Section:
								return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.tf;
							case EndTeeConnectorType.Plate:
								return m_joint.LowerLeftBranchDirectlyBoltedEndTeeFlangePlateThickness;
							default:
								throw new ArgumentException("Unknown tee connector type");
						}
				}
			}
			return null;
		}

		/// <summary>
		/// The hollow end weld takes precedence over the tie-rod weld, and null means no plate is
		/// welded to the brace.
		/// </summary>
		private int? GetLowerLeftBranchBoltedEndPlateWeldD()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted)
				return m_joint.LowerLeftBranchDirectlyBoltedEndWeldD;
			else if (m_joint.LowerLeftBranchIsTieRodBolted)
				return m_joint.LowerLeftBranchDirectlyBoltedTieRodWeldD;
			return null;
		}

		/// <summary>
		/// A Section tee connector always reports a fixed 3 here. A Plate connector reports the
		/// configured stem-to-flange weld value, and non-tee or non-hollow cases return null.
		/// </summary>
		private int? GetLowerLeftBranchBoltedEndTeePlateToCapWeldD()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted)
			{
				switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
				{
					case HollowSectionEndConnectionType.TeeStemPlate:
					case HollowSectionEndConnectionType.TeeStemPlateAndOneFlange:
					case HollowSectionEndConnectionType.TeeStemPlateAndTwoFlanges:
						switch (m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType)
						{
							case EndTeeConnectorType.Section:
								return 3;
							case EndTeeConnectorType.Plate:
								return m_joint.LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldD;
							default:
								throw new ArgumentException("Unknown tee connector type");
						}
				}
			}
			return null;
		}

		/// <summary>
		/// Uses the same precedence as the weld value above: the slotted end plate weld length for
		/// hollow bolting, the tie-rod weld length for tie-rod bolting, and null otherwise.
		/// </summary>
		private double? GetLowerLeftBranchBoltedEndPlateWeldLength()
		{
			if (m_joint.LowerLeftBranchIsHollowBolted)
				return m_joint.LowerLeftBranchDirectlyBoltedEndPlateSlottedWeldLength;
			else if (m_joint.LowerLeftBranchIsTieRodBolted)
				return m_joint.LowerLeftBranchDirectlyBoltedTieRodWeldLength;
			return null;
		}

		private double? GetLowerLeftBranchBottomFlangeThickness()
		{
			if (m_joint.LowerLeftBranchSection.Shape == SectionShapes.I)
				return m_joint.LowerLeftBranchSection.tfBot;
			return null;
		}

		private double? GetLowerLeftBranchBottomK()
		{
			if (m_joint.LowerLeftBranchSection.Shape == SectionShapes.I)
				return m_joint.LowerLeftBranchSection.kBot;
			return null;
		}

		/// <summary>
		/// Repeats the lower-left attached plate depth logic, but reads the LowerBranch properties
		/// of the joint.
		/// </summary>
		private double GetLowerBranchAttachedPlateDepth()
		{
			switch (m_joint.LowerBranchSection.Shape)
			{
				case SectionShapes.I:
				case SectionShapes.C:
				case SectionShapes.M:
				case SectionShapes.S:
				case SectionShapes.MC:
				case SectionShapes.L:
					return LowerBranchVerticalData().InPlaneDepth;
				case SectionShapes.HSS_RECT:
				case SectionShapes.HSS_CIRC:
					if (m_joint.LowerBranchIsHollowBolted)
						return m_joint.LowerBranchHollowAttachedConnectionWidth;
					else
						return LowerBranchVerticalData().InPlaneDepth;
				case SectionShapes.ROUND_BAR:
					if (m_joint.LowerBranchIsTieRodBolted)
						return m_joint.LowerBranchTieRodAttachedConnectionWidth;
					else
						return LowerBranchVerticalData().InPlaneDepth;
				default:
					throw new System.ArgumentException("Brace section shape not allowed");
			}
		}

		/// <summary>
		/// Uses the same precedence as the lower-left version: end plate material, then tie-rod
		/// plate material, then the brace's own material.
		/// </summary>
		private ConnectionDesignFramework.Database.Material GetLowerBranchTabPlateMaterial()
		{
			if (m_joint.LowerBranchIsHollowBolted)
				return m_joint.LowerBranchDirectlyBoltedEndPlateMaterial;
			else if (m_joint.LowerBranchIsTieRodBolted)
				return m_joint.LowerBranchDirectlyBoltedTieRodPlateMaterial;
			return m_joint.LowerBranchMaterial;
		}

		private HollowSectionEndConnectionType? GetLowerBranchHollowEndConnectionType()
		{
			if (m_joint.LowerBranchIsHollowBolted)
				return m_joint.LowerBranchDirectlyBoltedEndConnectionType;
			return null;
		}

		/// <summary>
		/// Tee end types return the configured connector, and any other hollow end type reports
		/// Plate.
		/// </summary>
		private EndTeeConnectorType? GetLowerBranchBoltedPlateTeeConnectorType()
		{
			if (!m_joint.LowerBranchIsHollowBolted)
				return null;

			switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
			{
				case HollowSectionEndConnectionType.TeeStemPlate:
				case HollowSectionEndConnectionType.TeeStemPlateAndTwoFlanges:
				case HollowSectionEndConnectionType.TeeStemPlateAndOneFlange:
					return m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType;
				default:
					return EndTeeConnectorType.Plate;
			}
		}

		/// <summary>
		/// Returns a value only for a hollow-bolted TeeStemPlate end with a Section connector. This
		/// depth getter and the three that follow share that condition.
		/// </summary>
		private double? GetLowerBanchEndTeeConnectorSectionDepth()
		{
			if (m_joint.LowerBranchIsHollowBolted)
			{
				if (m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeStemPlate && m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
					return m_joint.LowerBranchDirectlyBoltedEndTeeSection.d;
			}
			return null;
		}

		private double? GetLowerBanchEndTeeConnectorSectionStemThickness()
		{
			if (m_joint.LowerBranchIsHollowBolted)
			{
				if (m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeStemPlate && m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
					return m_joint.LowerBranchDirectlyBoltedEndTeeSection.tw;
			}
			return null;
		}

		private double? GetLowerBanchEndTeeConnectorSectionBf()
		{
			if (m_joint.LowerBranchIsHollowBolted)
			{
				if (m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeStemPlate && m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
					return m_joint.LowerBranchDirectlyBoltedEndTeeSection.bf;
			}
			return null;
		}

		private double? GetLowerBanchEndTeeConnectorSectionK()
		{
			if (m_joint.LowerBranchIsHollowBolted)
			{
				if (m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeStemPlate && m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
					return m_joint.LowerBranchDirectlyBoltedEndTeeSection.k;
			}
			return null;
		}

		/// <summary>
		/// Returns the connected wall thickness when hollow-bolted, and null otherwise.
		/// </summary>
		private double? GetLowerBranchHollowSectionThickness()
		{
			if (m_joint.LowerBranchIsHollowBolted)
				return LowerBranchVerticalData().ConnectedThickness;
			return null;
		}

		private double? GetLowerBranchHollowSectionMaterialFy()
		{
			if (m_joint.LowerBranchIsHollowBolted)
				return m_joint.LowerBranchMaterial.Fy;
			return null;
		}

		private double GetLowerBranchSectionArea()
		{
			var member = m_joint.LowerBranchSection;

			switch (member.Shape)
			{
				case SectionShapes.L:

					if (m_joint.LowerBranchRotation == BraceRotationAngle.Angle90 || m_joint.LowerBranchRotation == BraceRotationAngle.Angle270)
						return member.Area;

					return (2.0 * member.b - member.T) * member.T;

				case SectionShapes.I:

					return GetBraceDirectlyISectionArea(member);

				default:

					return member.Area;
			}
		}
	}
}
