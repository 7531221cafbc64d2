/*
 * Works out the connection inputs for the upper and upper-left braces of a truss gusset: plate
 * thicknesses and depths, tee connector sizes, weld sizes, lengths and strengths, materials,
 * setback, maximum bolt rows and gusset dispersion widths. Each method reads only m_joint and
 * picks its value from how the branch is connected (directly bolted, hollow bolted with an end
 * connection type and tee connector type, tie-rod bolted, or none of these) and from the section
 * shape. A null return means the quantity does not apply to that connection, and an
 * ArgumentException is thrown for a shape or type with no case. The dispersion methods pass the
 * upper gusset vertexes and per-branch vertex index pairs to WhitmoreSectionLengths and wrap the
 * three computed widths in GussetDispersionWidthInfo.
 */
using System;
using CSAConnectionDesign.CSAS16_2014.Design.Braces;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;

namespace CSAConnectionDesign.Builders {
  internal partial class TrussGussetChordBranchesBuilder {

    /// <summary>
    /// Directly bolted braces are checked first and use the in-plane depth as the depth available
    /// for rows. Hollow bolted braces use the hollow attached connection width instead. Both cases
    /// pass the directly bolted bolt diameter, LeV and SpaV to GetMaxRows. Any other connection
    /// returns a fixed 2 rows without calling GetMaxRows.
    /// </summary>
    private int GetUpperBranchMaxRows() {
      if (m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
        return GetMaxRows(m_joint.UpperBranchSection.Shape, UpperBranchVerticalData().InPlaneDepth, UpperBranchVerticalData().OutstandingLegThickness, m_joint.UpperBranchDirectlyBoltedBolt.Diameter, m_joint.UpperBranchDirectlyBoltedLeV, m_joint.UpperBranchDirectlyBoltedSpaV);
      if (m_joint.UpperBranchIsHollowBolted)
        return GetMaxRows(m_joint.UpperBranchSection.Shape, m_joint.UpperBranchHollowAttachedConnectionWidth, UpperBranchVerticalData().OutstandingLegThickness, m_joint.UpperBranchDirectlyBoltedBolt.Diameter, m_joint.UpperBranchDirectlyBoltedLeV, m_joint.UpperBranchDirectlyBoltedSpaV);
      else
        return 2;
    }


    /// <summary>
    /// Returns the thickness of the plate that bears on the gusset. For hollow bolted braces it
    /// comes from the end connector. For tie-rod braces it is the tie-rod plate. Otherwise it is
    /// the brace's own connected thickness, chosen by section shape.
    /// </summary>
    private double GetUpperBranchAttachedPlateThickness() {
      if (m_joint.UpperBranchIsHollowBolted) {

        HollowSectionEndConnectionType endConnectionType = m_joint.UpperBranchDirectlyBoltedEndConnectionType;
        switch (endConnectionType) {
          // Only plain Slotted looks at the tee connector type. A welded tee section gives its
          // stem thickness tw, and a fabricated tee gives the tee plate thickness.
          case HollowSectionEndConnectionType.Slotted:
            EndTeeConnectorType endTeeConnectorType = m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType;
            switch (endTeeConnectorType) {
              case EndTeeConnectorType.WelderTeeSection:
                return m_joint.UpperBranchDirectlyBoltedEndTeeSection.tw;
              case EndTeeConnectorType.FabricatedTeeFromPlates:
                return m_joint.UpperBranchDirectlyBoltedEndTeePlateThickness;
              default:
                throw new ArgumentException("Unknown tee connector type");
            }

          // Both longitudinally slotted types always return the tee plate thickness, whatever tee
          // connector type is set.
          case HollowSectionEndConnectionType.LongitudinallySlotted:
          case HollowSectionEndConnectionType.LongitSlottedAndCutFrontChamfered:
            return m_joint.UpperBranchDirectlyBoltedEndTeePlateThickness;

          case HollowSectionEndConnectionType.Welded:
          case HollowSectionEndConnectionType.SingleBolt:
          case HollowSectionEndConnectionType.SingleBoltChamfered:
            return m_joint.UpperBranchDirectlyBoltedEndPlateThickness;

          // Directly means the hollow section itself is bolted, so its own wall thickness is the
          // attached thickness.
          case HollowSectionEndConnectionType.Directly:
            return UpperBranchVerticalData().ConnectedThickness;

          default:
            throw new ArgumentException("Connection type should be slotted or tee");
        }

      } else if (m_joint.UpperBranchIsTieRodBolted) {
        return m_joint.UpperBranchDirectlyBoltedTieRodPlateThickness;
      } else {
            switch (m_joint.UpperBranchSection.Shape) {
                case SectionShapes.I:
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.T:
                case SectionShapes.C:
                case SectionShapes.L:
                    return UpperBranchVerticalData().ConnectedThickness;

                // Double shapes return half the connected thickness, so 20 becomes 10. Every other
                // allowed shape returns the full value.
                case SectionShapes.DOUBLE_SLOTTED_C:
                case SectionShapes.LDouble:
                    return 0.5 * UpperBranchVerticalData().ConnectedThickness;

                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
      }
    }

    /// <summary>
    /// Gives the flange (cap) thickness of the end tee. This applies to all three slotted end
    /// types: a welded tee gives tf and a fabricated tee gives the flange plate thickness. Other
    /// hollow end types, and braces that are not hollow bolted, return null.
    /// </summary>
    private double? GetUpperBranchTeeCapPlateThickness() {
      if (m_joint.UpperBranchIsHollowBolted) {
        HollowSectionEndConnectionType endConnectionType = m_joint.UpperBranchDirectlyBoltedEndConnectionType;
        switch (endConnectionType) {
          case HollowSectionEndConnectionType.Slotted:
          case HollowSectionEndConnectionType.LongitudinallySlotted:
          case HollowSectionEndConnectionType.LongitSlottedAndCutFrontChamfered:
            EndTeeConnectorType endTeeConnectorType = m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType;
            switch (endTeeConnectorType) {
              case EndTeeConnectorType.WelderTeeSection:
                return m_joint.UpperBranchDirectlyBoltedEndTeeSection.tf;
              case EndTeeConnectorType.FabricatedTeeFromPlates:
                return m_joint.UpperBranchDirectlyBoltedEndTeeFlangePlateThickness;
              default:
                throw new ArgumentException("Unknown tee connector type");
            }
          default:
            return null;
        }
      } else
        return null;
    }

    /// <summary>
    /// The hollow bolted check comes before the tie-rod check. Each gives the weld size stored for
    /// that connector, and any other connection gives null.
    /// </summary>
    private double? GetUpperBranchBoltedEndPlateWeldSize() {
      if (m_joint.UpperBranchIsHollowBolted) {
        return m_joint.UpperBranchDirectlyBoltedEndWeldSize;
      } else if (m_joint.UpperBranchIsTieRodBolted) {
        return m_joint.UpperBranchDirectlyBoltedTieRodWeldSize;
      } else
        return null;
    }

    /// <summary>
    /// A welded tee section returns 0 rather than null, so the weld is reported as applicable with
    /// zero size. A fabricated tee returns its stem-to-flange weld size. Non-slotted and non-hollow
    /// connections return null.
    /// </summary>
    private double? GetUpperBranchBoltedEndTeePlateToCapWeldSize() {
      if (m_joint.UpperBranchIsHollowBolted) {
        HollowSectionEndConnectionType endConnectionType = m_joint.UpperBranchDirectlyBoltedEndConnectionType;
        switch (endConnectionType) {
          case HollowSectionEndConnectionType.Slotted:
          case HollowSectionEndConnectionType.LongitudinallySlotted:
          case HollowSectionEndConnectionType.LongitSlottedAndCutFrontChamfered:
            EndTeeConnectorType endTeeConnectorType = m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType;
            switch (endTeeConnectorType) {
              case EndTeeConnectorType.WelderTeeSection:
                return 0d;
              case EndTeeConnectorType.FabricatedTeeFromPlates:
                return m_joint.UpperBranchDirectlyBoltedTeeStemFlangeWeldSize;
              default:
                throw new ArgumentException("Unknown tee connector type");
            }
          default:
            return null;
        }
      } else
        return null;
    }


    /// <summary>
    /// Every hollow bolted brace returns the slotted weld length, whatever its end connection type.
    /// Tie-rod braces return the tie-rod weld length.
    /// </summary>
    private double? GetUpperBranchBoltedEndPlateWeldLength() {
      if (m_joint.UpperBranchIsHollowBolted) {
        return m_joint.UpperBranchDirectlyBoltedEndPlateSlottedWeldLength;
      } else if (m_joint.UpperBranchIsTieRodBolted) {
        return m_joint.UpperBranchDirectlyBoltedTieRodWeldLength;
      } else
        return null;
    }

    private double? GetUpperBranchBottomFlangeThickness() {
      if (m_joint.UpperBranchSection.Shape == SectionShapes.I)
        return m_joint.UpperBranchSection.tfBot;
      else
        return null;
    }

    private double? GetUpperBranchBottomK() {
      if (m_joint.UpperBranchSection.Shape == SectionShapes.I)
        return m_joint.UpperBranchSection.kBot;
      else
        return null;
    }

    /// <summary>
    /// Builds the Whitmore dispersion for the upper branch. The fastened lengths on the outside and
    /// chord side, the upper gusset outline and the branch's connection and Whitmore points go into
    /// the constructor together with BracePosition.Up and two flags. Calculate then fills x1Gusset,
    /// y and x2Gusset through out parameters, using the four index pairs below to select gusset
    /// edges.
    /// </summary>
    private CSAS16_2014.Design.Braces.GussetDispersionWidthInfo CreateUpperBranchGussetDispersionLengths() {
      double fastenedLength = m_joint.UpperBranchFastenedLengthOutside;
      double fastenedLengthChordSide = m_joint.UpperBranchFastenedLengthChordSide;

      double x1Gusset, y, x2Gusset;
      WhitmoreSectionLengths whitmoreSectionLengths = new WhitmoreSectionLengths(fastenedLength, fastenedLengthChordSide, m_joint.UpperGussetVertexes, m_joint.UpperBranchConnectionOutsidePoint, m_joint.UpperBranchConnectionChordSidePoint,
        m_joint.UpperBranchConnectionWhitmoreChordSidePoint, m_joint.UpperBranchConnectionWhitmoreOutsidePoint, m_joint.UpperBranchConnectionWhitmoreNextPoint, BracePosition.Up, true, false);
      whitmoreSectionLengths.Calculate(GetUpperBranchColumnSideIndexes(), GetUpperBranchChordSideIndexes(),
                                       GetUpperBranchGussetColumnSideIndexes(), GetUpperBranchGussetChordSideIndexes(),
                                       out x1Gusset, out y, out x2Gusset);
      return new CSAS16_2014.Design.Braces.GussetDispersionWidthInfo(x1Gusset, y, x2Gusset);
    }

    /// <summary>
    /// Shares one chord-side index pair with the other upper-portion branches, so changing it
    /// affects both upper braces.
    /// </summary>
    private int[] GetUpperBranchChordSideIndexes() {
      return GetUpperPortionBranchesChordSideIndexes();
    }

    /// <summary>
    /// Picks the last pair of gusset vertexes for outlines of 6, 5 or 4 points: {4,5}, {3,4} or
    /// {2,3}. Any other length also gets {2,3}.
    /// </summary>
    private int[] GetUpperBranchColumnSideIndexes() {
      if (m_joint.UpperGussetVertexes.Length == 6)
        return new int[] { 4, 5 };
      else if (m_joint.UpperGussetVertexes.Length == 5)
        return new int[] { 3, 4 };
      else
        return new int[] { 2, 3 };
    }

    /// <summary>
    /// The first edge of the upper gusset outline, {0,1}, is the gusset chord side for this branch
    /// for every vertex count.
    /// </summary>
    private int[] GetUpperBranchGussetChordSideIndexes() {
      return new int[] { 0, 1 };
    }

    /// <summary>
    /// A 6-point and a 5-point outline both give {3,4}. Any other count gives {2,3}.
    /// </summary>
    private int[] GetUpperBranchGussetColumnSideIndexes() {
      if (m_joint.UpperGussetVertexes.Length == 6)
        return new int[] { 3, 4 };
      else if (m_joint.UpperGussetVertexes.Length == 5)
        return new int[] { 3, 4 };
      else
        return new int[] { 2, 3 };
    }
    /// <summary>
    /// Cap plate width is the brace's out-of-plane width plus one weld on each side plus the brace
    /// weld clearance. For example, 100 + 2 × 6 + 5 = 117. Braces that are not hollow bolted return
    /// null.
    /// </summary>
    private double? GetUpperBranchEndTeeConnectorCapPlateTransversalWidth() {
      if (m_joint.UpperBranchIsHollowBolted)
        return UpperBranchVerticalData().OutOfPlaneWidth + 2 * m_joint.UpperBranchDirectlyBoltedEndWeldSize + m_joint.UpperBranchDirectlyBoltedEndPlateBraceWeldClearance;
      else
        return null;
    }

    /// <summary>
    /// Subtracts from the chord-side connection point's x the distance (half the chord in-plane
    /// depth minus the gusset working point Y) divided by the sine of the slope angle. For example,
    /// x = 400, depth = 200, working point Y = 40 and a sine of 0.5 give 400 − (100 − 40) / 0.5 =
    /// 280.
    /// </summary>
    private double GetUpperBranchGussetUnbracedLength() {
      return m_joint.UpperBranchConnectionChordSidePoint.x - (Chord().InPlaneDepth /2-m_joint.UpperGussetWorkingPointY) / MathEx.SinDeg(m_joint.UpperBranchSimpleSlopeAngle);
    }





    //Upper Left Branch
    //Upper Left Branch
    //Upper Left Branch
    private double GetUpperLeftBranchAttachedPlateDepth() {
      // Open shapes always use the in-plane depth. Hollow shapes switch to the hollow attached
      // connection width only when hollow bolted. Steel pipe switches to the tie-rod attached
      // width only when tie-rod bolted.
      switch (m_joint.UpperLeftBranchSection.Shape) {
        case SectionShapes.I:
        case SectionShapes.T:
        case SectionShapes.C:
        case SectionShapes.L:
        case SectionShapes.DOUBLE_SLOTTED_C:
        case SectionShapes.LDouble:
          return UpperLeftBranchVerticalData().InPlaneDepth;

        case SectionShapes.HSS_RECT:
        case SectionShapes.HSS_CIRC:
          if (m_joint.UpperLeftBranchIsHollowBolted)
            return m_joint.UpperLeftBranchHollowAttachedConnectionWidth;
          else
            return UpperLeftBranchVerticalData().InPlaneDepth;

        case SectionShapes.SteelPipe:
          if (m_joint.UpperLeftBranchIsTieRodBolted)
            return m_joint.UpperLeftBranchTieRodAttachedConnectionWidth;
          else
            return UpperLeftBranchVerticalData().InPlaneDepth;

        default:
          throw new ArgumentException("Brace section shape not allowed");
      }
    }

    /// <summary>
    /// Slotted types take the tee connector material, end-plate types take the end plate material,
    /// and Directly takes the brace material. Tie-rod braces use the tie-rod plate material. Any
    /// other connection falls back to the brace material.
    /// </summary>
    private Material GetUpperLeftBranchTabPlateMaterial() {
      if (m_joint.UpperLeftBranchIsHollowBolted) {
        switch (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType) {
          case HollowSectionEndConnectionType.Slotted:
          case HollowSectionEndConnectionType.LongitudinallySlotted:
          case HollowSectionEndConnectionType.LongitSlottedAndCutFrontChamfered:
            return m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorMaterial;
          case HollowSectionEndConnectionType.Welded:
          case HollowSectionEndConnectionType.SingleBolt:
          case HollowSectionEndConnectionType.SingleBoltChamfered:
            return m_joint.UpperLeftBranchDirectlyBoltedEndPlateMaterial;
          case HollowSectionEndConnectionType.Directly:
            return m_joint.UpperLeftBranchMaterial;
          default:
            // An end connection type with no case here throws an ArgumentException that carries no
            // message.
            throw new ArgumentException();
        }
      } else if (m_joint.UpperLeftBranchIsTieRodBolted)
        return m_joint.UpperLeftBranchDirectlyBoltedTieRodPlateMaterial;
      else
        return m_joint.UpperLeftBranchMaterial;
    }

    /// <summary>
    /// Null tells callers the brace is not hollow bolted, so it has no end connection type.
    /// </summary>
    private HollowSectionEndConnectionType? GetUpperLeftBranchHollowEndConnectionType() {
      if (m_joint.UpperLeftBranchIsHollowBolted)
        return m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType;
      else
        return null;
    }

    /// <summary>
    /// A tee connector type is returned only for the three slotted end types of a hollow bolted
    /// brace. End-plate types and Directly give null.
    /// </summary>
    private EndTeeConnectorType? GetUpperLeftBranchBoltedPlateTeeConnectorType() {
      if (m_joint.UpperLeftBranchIsHollowBolted) {
        switch (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType) {
          case HollowSectionEndConnectionType.Slotted:
          case HollowSectionEndConnectionType.LongitudinallySlotted:
          case HollowSectionEndConnectionType.LongitSlottedAndCutFrontChamfered:
            return m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType;
          default:
            return null;
        }
      } else
        return null;
    }

    /// <summary>
    /// The tee section depth d is returned only for plain Slotted with a welded tee section.
    /// Longitudinally slotted types and fabricated tees give null here, even though other methods
    /// in this file treat them as tee connections.
    /// </summary>
    private double? GetUpperLeftBanchEndTeeConnectorSectionDepth() {
      if (m_joint.UpperLeftBranchIsHollowBolted) {
        if (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Slotted && m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.WelderTeeSection)
          return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.d;
      }
      return null;
    }

    /// <summary>
    /// Follows the same Slotted-plus-welded-tee condition as the depth and returns the stem
    /// thickness tw.
    /// </summary>
    private double? GetUpperLeftBanchEndTeeConnectorSectionStemThickness() {
      if (m_joint.UpperLeftBranchIsHollowBolted) {
        if (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Slotted && m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.WelderTeeSection)
          return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.tw;
      }
      return null;
    }

    /// <summary>
    /// Follows the same condition and returns the tee flange width bf.
    /// </summary>
    private double? GetUpperLeftBanchEndTeeConnectorSectionBf() {
      if (m_joint.UpperLeftBranchIsHollowBolted) {
        if (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Slotted && m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.WelderTeeSection)
          return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.bf;
      }
      return null;
    }

    /// <summary>
    /// Follows the same condition and returns the tee section's k value.
    /// </summary>
    private double? GetUpperLeftBanchEndTeeConnectorSectionK() {
      if (m_joint.UpperLeftBranchIsHollowBolted) {
        if (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Slotted && m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.WelderTeeSection)
          return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.k;
      }
      return null;
    }

    /// <summary>
    /// The connected thickness is reported as the hollow section thickness only for hollow bolted
    /// braces.
    /// </summary>
    private double? GetUpperLeftBranchHollowSectionThickness() {
      if (m_joint.UpperLeftBranchIsHollowBolted) {
        return UpperLeftBranchVerticalData().ConnectedThickness;
      } else
        return null;
    }

    /// <summary>
    /// The brace material Fy is reported only when the brace is hollow bolted. Otherwise the value
    /// is null.
    /// </summary>
    private double? GetUpperLeftBranchHollowSectionMaterialFy() {
      if (m_joint.UpperLeftBranchIsHollowBolted) {
        return m_joint.UpperLeftBranchMaterial.Fy;
      } else
        return null;
    }

    /// <summary>
    /// A T rotated to the top or bottom horizontal uses the tabulated area. Any other T rotation
    /// uses (2b − T) × T. For example, b = 150 and T = 12 give (300 − 12) × 12 = 3456. All non-T
    /// shapes use the tabulated area.
    /// </summary>
    private double GetUpperLeftBranchSectionArea() {
      if (m_joint.UpperLeftBranchSection.Shape == SectionShapes.T) {
        if (m_joint.UpperLeftBranchRotation == BraceRotationAngle.AngleWithTopHorizontal ||
            m_joint.UpperLeftBranchRotation == BraceRotationAngle.AngleWithBottomHorizontal) {
          return m_joint.UpperLeftBranchSection.Area;
        } else {
          return (2 * m_joint.UpperLeftBranchSection.b - m_joint.UpperLeftBranchSection.T) * m_joint.UpperLeftBranchSection.T;
        }
      } else {
        return m_joint.UpperLeftBranchSection.Area;
      }
    }

    private double? GetUpperLeftBranchAttachedPlateAvailableTransaversalBoltingLength() {
      // Hollow shapes and steel pipe give a length only when hollow bolted or tie-rod bolted,
      // respectively. Otherwise they return null.
      switch (m_joint.UpperLeftBranchSection.Shape) {
        case SectionShapes.T:
        case SectionShapes.LDouble:
          return UpperLeftBranchVerticalData().InPlaneDepth - UpperLeftBranchVerticalData().OutstandingLegThickness;

        case SectionShapes.HSS_RECT:
        case SectionShapes.HSS_CIRC:
          if (m_joint.UpperLeftBranchIsHollowBolted)
            return m_joint.UpperLeftBranchHollowAttachedConnectionWidth;
          else
            return null;

        case SectionShapes.I:
        case SectionShapes.L:
        case SectionShapes.DOUBLE_SLOTTED_C:
          // W, L and double slotted C lose 1.5 times the outstanding leg thickness from the
          // in-plane depth. T and double L lose only one thickness, and C loses none.
          return UpperLeftBranchVerticalData().InPlaneDepth - 1.5 * UpperLeftBranchVerticalData().OutstandingLegThickness;

        case SectionShapes.C:
          return UpperLeftBranchVerticalData().InPlaneDepth;

        case SectionShapes.SteelPipe:
          if (m_joint.UpperLeftBranchIsTieRodBolted)
            return m_joint.UpperLeftBranchTieRodAttachedConnectionWidth;
          else
            return null;

        default:
          throw new ArgumentException("Brace section shape not allowed");
      }
    }

    /// <summary>
    /// Hollow bolted braces use the end weld Fexx and tie-rod braces use the tie-rod weld Fexx. Any
    /// other brace returns the brace material Fy.
    /// </summary>
    private double GetUpperLeftBranchTabPlateToBraceWeldStrength() {
      if (m_joint.UpperLeftBranchIsHollowBolted)
        return m_joint.UpperLeftBranchDirectlyBoltedEndWeld.Fexx;
      else if (m_joint.UpperLeftBranchIsTieRodBolted)
        return m_joint.UpperLeftBranchDirectlyBoltedTieRodWeld.Fexx;
      else
        return m_joint.UpperLeftBranchMaterial.Fy;
    }

    /// <summary>
    /// Directly bolted and hollow bolted braces share the branch setback. Tie-rod braces use their
    /// own setback. All other connections return 0.
    /// </summary>
    private double GetUpperLeftBranchSetback() {
      if (m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperLeftBranchIsHollowBolted)
        return m_joint.UpperLeftBranchSetBack;
      else if (m_joint.UpperLeftBranchIsTieRodBolted)
        return m_joint.UpperLeftBranchDirectlyBoltedTieRodSetback;
      else
        return 0;
    }

    /// <summary>
    /// Same rule as the upper branch: a directly bolted brace uses its in-plane depth, a hollow
    /// bolted brace uses the hollow attached width, and any other brace gets 2 rows.
    /// </summary>
    private int GetUpperLeftBranchMaxRows() {
      if (m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
        return GetMaxRows(m_joint.UpperLeftBranchSection.Shape, UpperLeftBranchVerticalData().InPlaneDepth, UpperLeftBranchVerticalData().OutstandingLegThickness, m_joint.UpperLeftBranchDirectlyBoltedBolt.Diameter, m_joint.UpperLeftBranchDirectlyBoltedLeV, m_joint.UpperLeftBranchDirectlyBoltedSpaV);
      else if (m_joint.UpperLeftBranchIsHollowBolted)
        return GetMaxRows(m_joint.UpperLeftBranchSection.Shape, m_joint.UpperLeftBranchHollowAttachedConnectionWidth, UpperLeftBranchVerticalData().OutstandingLegThickness, m_joint.UpperLeftBranchDirectlyBoltedBolt.Diameter, m_joint.UpperLeftBranchDirectlyBoltedLeV, m_joint.UpperLeftBranchDirectlyBoltedSpaV);
      else
        return 2;
    }

    /// <summary>
    /// Mirrors the upper branch. Only plain Slotted reads the tee connector type, longitudinally
    /// slotted types use the tee plate thickness, and end-plate types use the end plate thickness.
    /// Unbolted double shapes halve the connected thickness.
    /// </summary>
    private double GetUpperLeftBranchAttachedPlateThickness() {
      if (m_joint.UpperLeftBranchIsHollowBolted) {
        HollowSectionEndConnectionType endConnectionType = m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType;
        switch (endConnectionType) {
          case HollowSectionEndConnectionType.Slotted:
            EndTeeConnectorType endTeeConnectorType = m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType;
            switch (endTeeConnectorType) {
              case EndTeeConnectorType.WelderTeeSection:
                return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.tw;
              case EndTeeConnectorType.FabricatedTeeFromPlates:
                return m_joint.UpperLeftBranchDirectlyBoltedEndTeePlateThickness;
              default:
                throw new ArgumentException("Unknown tee connector type");
            }

          case HollowSectionEndConnectionType.LongitudinallySlotted:
          case HollowSectionEndConnectionType.LongitSlottedAndCutFrontChamfered:
            return m_joint.UpperLeftBranchDirectlyBoltedEndTeePlateThickness;

          case HollowSectionEndConnectionType.Welded:
          case HollowSectionEndConnectionType.SingleBolt:
          case HollowSectionEndConnectionType.SingleBoltChamfered:
            return m_joint.UpperLeftBranchDirectlyBoltedEndPlateThickness;

          case HollowSectionEndConnectionType.Directly:
            return UpperLeftBranchVerticalData().ConnectedThickness;

          default:
            throw new ArgumentException("Connection type should be slotted or tee");
        }

      } else if (m_joint.UpperLeftBranchIsTieRodBolted) {
        return m_joint.UpperLeftBranchDirectlyBoltedTieRodPlateThickness;
      } else {
            switch (m_joint.UpperLeftBranchSection.Shape) {
                case SectionShapes.I:
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.T:
                case SectionShapes.C:
                case SectionShapes.L:
                    return UpperLeftBranchVerticalData().ConnectedThickness;

                case SectionShapes.DOUBLE_SLOTTED_C:
                case SectionShapes.LDouble:
                    return 0.5 * UpperLeftBranchVerticalData().ConnectedThickness;

                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
      }
    }
    /// <summary>
    /// Tee flange thickness is returned for any of the three slotted types: tf for a welded tee or
    /// the flange plate thickness for a fabricated tee. Anything else returns null.
    /// </summary>
    private double? GetUpperLeftBranchTeeCapPlateThickness() {
      if (m_joint.UpperLeftBranchIsHollowBolted) {
        HollowSectionEndConnectionType endConnectionType = m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType;
        switch (endConnectionType) {
          case HollowSectionEndConnectionType.Slotted:
          case HollowSectionEndConnectionType.LongitudinallySlotted:
          case HollowSectionEndConnectionType.LongitSlottedAndCutFrontChamfered:
            EndTeeConnectorType endTeeConnectorType = m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType;
            switch (endTeeConnectorType) {
              case EndTeeConnectorType.WelderTeeSection:
                return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.tf;
              case EndTeeConnectorType.FabricatedTeeFromPlates:
                return m_joint.UpperLeftBranchDirectlyBoltedEndTeeFlangePlateThickness;
              default:
                throw new ArgumentException("Unknown tee connector type");
            }
          default:
            return null;
        }
      } else
        return null;
    }

    /// <summary>
    /// Hollow bolted gives the end weld size, tie-rod gives the tie-rod weld size, and any other
    /// connection gives null.
    /// </summary>
    private double? GetUpperLeftBranchBoltedEndPlateWeldSize() {
      if (m_joint.UpperLeftBranchIsHollowBolted) {
        return m_joint.UpperLeftBranchDirectlyBoltedEndWeldSize;
      } else if (m_joint.UpperLeftBranchIsTieRodBolted) {
        return m_joint.UpperLeftBranchDirectlyBoltedTieRodWeldSize;
      } else
        return null;
    }

    /// <summary>
    /// A welded tee section returns 0 rather than null. A fabricated tee returns its stem-to-flange
    /// weld size.
    /// </summary>
    private double? GetUpperLeftBranchBoltedEndTeePlateToCapWeldSize() {
      if (m_joint.UpperLeftBranchIsHollowBolted) {
        HollowSectionEndConnectionType endConnectionType = m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType;
        switch (endConnectionType) {
          case HollowSectionEndConnectionType.Slotted:
          case HollowSectionEndConnectionType.LongitudinallySlotted:
          case HollowSectionEndConnectionType.LongitSlottedAndCutFrontChamfered:
            EndTeeConnectorType endTeeConnectorType = m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType;
            switch (endTeeConnectorType) {
              case EndTeeConnectorType.WelderTeeSection:
                return 0d;
              case EndTeeConnectorType.FabricatedTeeFromPlates:
                return m_joint.UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldSize;
              default:
                throw new ArgumentException("Unknown tee connector type");
            }
          default:
            return null;
        }
      } else
        return null;
    }


    /// <summary>
    /// Hollow bolted braces always use the slotted weld length, whatever the end type. Tie-rod
    /// braces use the tie-rod weld length.
    /// </summary>
    private double? GetUpperLeftBranchBoltedEndPlateWeldLength() {
      if (m_joint.UpperLeftBranchIsHollowBolted) {
        return m_joint.UpperLeftBranchDirectlyBoltedEndPlateSlottedWeldLength;
      } else if (m_joint.UpperLeftBranchIsTieRodBolted) {
        return m_joint.UpperLeftBranchDirectlyBoltedTieRodWeldLength;
      } else
        return null;
    }

    private double? GetUpperLeftBranchBottomFlangeThickness() {
      if (m_joint.UpperLeftBranchSection.Shape == SectionShapes.I)
        return m_joint.UpperLeftBranchSection.tfBot;
      else
        return null;
    }

    private double? GetUpperLeftBranchBottomK() {
      if (m_joint.UpperLeftBranchSection.Shape == SectionShapes.I)
        return m_joint.UpperLeftBranchSection.kBot;
      else
        return null;
    }

    /// <summary>
    /// Uses the same constructor flags and BracePosition.Up as the upper branch with this branch's
    /// points and fastened lengths. The results differ because the four index pairs below select
    /// other gusset edges.
    /// </summary>
    private CSAS16_2014.Design.Braces.GussetDispersionWidthInfo CreateUpperLeftBranchGussetDispersionLengths() {
      double fastenedLength = m_joint.UpperLeftBranchFastenedLengthOutside;
      double fastenedLengthChordSide = m_joint.UpperLeftBranchFastenedLengthChordSide;

      double x1Gusset, y, x2Gusset;
      WhitmoreSectionLengths whitmoreSectionLengths = new WhitmoreSectionLengths(fastenedLength, fastenedLengthChordSide, m_joint.UpperGussetVertexes, m_joint.UpperLeftBranchConnectionOutsidePoint, m_joint.UpperLeftBranchConnectionChordSidePoint,
        m_joint.UpperLeftBranchConnectionWhitmoreChordSidePoint, m_joint.UpperLeftBranchConnectionWhitmoreOutsidePoint, m_joint.UpperLeftBranchConnectionWhitmoreNextPoint, BracePosition.Up, true,false);
      whitmoreSectionLengths.Calculate(GetUpperLeftBranchColumnSideIndexes(), GetUpperLeftBranchChordSideIndexes(),
                                       GetUpperLeftBranchGussetColumnSideIndexes(), GetUpperLeftBranchGussetChordSideIndexes(),
                                       out x1Gusset, out y, out x2Gusset);
      return new CSAS16_2014.Design.Braces.GussetDispersionWidthInfo(x1Gusset, y, x2Gusset);
    }

    /// <summary>
    /// Uses the same shared upper-portion chord-side pair as the upper branch.
    /// </summary>
    private int[] GetUpperLeftBranchChordSideIndexes() {
      return GetUpperPortionBranchesChordSideIndexes();
    }

    /// <summary>
    /// {0,1} is used here as the column side, whereas the upper branch uses the same pair as its
    /// gusset chord side.
    /// </summary>
    private int[] GetUpperLeftBranchColumnSideIndexes() {
      return new int[] { 0, 1 };
    }

    /// <summary>
    /// Gives the same pairs as the upper branch's column side: the last two vertexes for outlines
    /// of 6, 5 or 4 points.
    /// </summary>
    private int[] GetUpperLeftBranchGussetChordSideIndexes() {
      if (m_joint.UpperGussetVertexes.Length == 6)
        return new int[] { 4, 5 };
      else if (m_joint.UpperGussetVertexes.Length == 5)
        return new int[] { 3, 4 };
      else
        return new int[] { 2, 3 };
    }

    /// <summary>
    /// A 6-point outline gives {2,3}. A 5-point outline gives {2,1}, listed in descending order.
    /// Any other count gives {0,1}.
    /// </summary>
    private int[] GetUpperLeftBranchGussetColumnSideIndexes() {
      if (m_joint.UpperGussetVertexes.Length == 6)
        return new int[] { 2, 3 };
      else if (m_joint.UpperGussetVertexes.Length == 5)
        return new int[] { 2, 1 };
      else
        return new int[] { 0, 1 };
    }
    /// <summary>
    /// Uses the same formula as the upper branch: out-of-plane width plus two welds plus the
    /// clearance. The result is null unless the brace is hollow bolted.
    /// </summary>
    private double? GetUpperLeftBranchEndTeeConnectorCapPlateTransversalWidth() {
      if (m_joint.UpperLeftBranchIsHollowBolted)
        return UpperLeftBranchVerticalData().OutOfPlaneWidth + 2 * m_joint.UpperLeftBranchDirectlyBoltedEndWeldSize + m_joint.UpperLeftBranchDirectlyBoltedEndPlateBraceWeldClearance;
      else
        return null;
    }

  }
}
