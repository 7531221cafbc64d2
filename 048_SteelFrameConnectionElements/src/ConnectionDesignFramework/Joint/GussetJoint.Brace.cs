/*
 * Builds the brace objects of a gusset joint and reads their geometry, bolts and welds back for
 * each brace or column-side position. CreateBraces picks a concrete brace type from the section
 * shape and stores it per position. It then wires callbacks so the brace can ask this joint for
 * column and beam limits. The many getters reach from a position to its brace and then to that
 * brace's connector (claw angles, splice plates, or a directly bolted or welded connector). When
 * any link is missing they return a neutral default instead of null-dereferencing. The column-side
 * helpers read brace presence and brace vertical length to choose the end plate extension, its
 * bolt rows and its stiffener welds.
 */
using System;
using System.Collections;
using ConnectionDesignFramework.Database;
using ConnectionGraphics;
using General.Data;
using Bentley.Structural.Units;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Brace;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.UnitsApi1;

namespace ConnectionDesignFramework.Joint {
  public abstract partial class GussetJoint : JointDxf {
    private TConnectorInfoList m_differentConnectorList;

    /// <summary>
    /// Chooses where a brace gusset's vertical length comes from: with the manual method it is the
    /// gusset plate's LV, otherwise the brace's computed VerticalLength (see
    /// GetBraceGussetPlateVerLength).
    /// </summary>
    private GussetDimensionCalculationMethod m_manualGeometry;
    private bool m_useBraceSpecialGeometry;

    #region virtual methods

    /// <summary>
    /// Each concrete joint supplies its own gusset drawing into the given 3D target.
    /// </summary>
    protected abstract void DrawGussets(Id3d d3d);

    #endregion

    /// <summary>
    /// The end plate extends toward whichever of the upper ([0]) and lower ([1]) column-side
    /// positions carries a brace. Both braced gives ExtendedBoth, upper only gives ExtendedTop,
    /// lower only gives ExtendedBottom, and neither gives Flush. Index must be a column-side
    /// position, because GetColumnSideConnectorIndexes returns null for any other position.
    /// </summary>
    private ExtendedPlateConfiguration GetBoltedEndPlateConfiguration(ConnectorPosition Index) {
      var BranchIndexes = GetColumnSideConnectorIndexes(Index);
      if (GetBrace(GetBraceIndex(BranchIndexes[0])) != null) {
        if (GetBrace(GetBraceIndex(BranchIndexes[1])) != null) {
          return ExtendedPlateConfiguration.ExtendedBoth;
        } else {
          return ExtendedPlateConfiguration.ExtendedTop;
        }
      } else {
        if (GetBrace(GetBraceIndex(BranchIndexes[1])) != null) {
          return ExtendedPlateConfiguration.ExtendedBottom;
        } else {
          return ExtendedPlateConfiguration.Flush;
        }
      }
    }

    /// <summary>
    /// Upper column positions are welded to the gusset through the end plate's top stiffener weld,
    /// and lower ones through the bottom stiffener weld. Plain LeftColumn, RightColumn and every
    /// other position give 0.
    /// </summary>
    private double GetBoltedEndPlateToGussetWeldSize(ConnectorPosition Index) {
      switch (Index) {
        case ConnectorPosition.UpperRightColumn:
        case ConnectorPosition.UpperLeftColumn:
          return GetBoltedEndPlate(Index).TopStiffenerWeldSize;
        case ConnectorPosition.LowerLeftColumn:
        case ConnectorPosition.LowerRightColumn:
          return GetBoltedEndPlate(Index).BottomStiffenerWeldSize;
        default:
          return 0;
      }
    }

    /// <summary>
    /// Same position mapping as the weld size above; positions without a gusset stiffener give
    /// null.
    /// </summary>
    private Weld GetBoltedEndPlateToGussetWeld(ConnectorPosition Index) {
      switch (Index) {
        case ConnectorPosition.UpperRightColumn:
        case ConnectorPosition.UpperLeftColumn:
          return GetBoltedEndPlate(Index).TopStiffenerWeld;
        case ConnectorPosition.LowerLeftColumn:
        case ConnectorPosition.LowerRightColumn:
          return GetBoltedEndPlate(Index).BottomStiffenerWeld;
        default:
          return null;
      }
    }

    /// <summary>
    /// Yields 0 when no brace sits at this connector position, so callers can add it without a null
    /// check.
    /// </summary>
    private double GetBraceGussetVerticalLegthOverColumnSide(ConnectorPosition Index) {
      if (GetBrace(GetBraceIndex(Index)) != null) {
        return GetBrace(GetBraceIndex(Index)).VerticalLength;
      } else {
        return 0;
      }
    }

    /// <summary>
    /// Finds how many bolt rows the end plate needs so that the outer rows reach over the brace
    /// gusset's vertical length. A brace must exist at Index, because its VerticalLength is read
    /// unconditionally.
    /// </summary>
    private int GetAdjustedBoltedEndPlateNumberOfBolts(ConnectorPosition Index) {
      var n = 0.0;
      var SpaV = 0.0;
      var BoltBeamFlange = 0.0;
      switch (Index) {
        case ConnectorPosition.UpperRightColumn:
        case ConnectorPosition.UpperLeftColumn:
          SpaV = GetBoltedEndPlateOuterTopBoltSpaV(Index);
          BoltBeamFlange = GetBoltedEndPlateOuterTopBoltBeamFlangeDistance(Index);
          // The space left over the gusset after the edge distance and the bolt-to-beam-flange
          // distance, counted in bolt spacings. For example, with VerticalLength 270, LeV 40,
          // flange distance 50 and SpaV 75, n = 180/75 = 2.4.
          n = (GetBrace(GetBraceIndex(Index)).VerticalLength - GetBoltedEndPlateLeV(Index) - BoltBeamFlange)/SpaV;
          break;
        case ConnectorPosition.LowerLeftColumn:
        case ConnectorPosition.LowerRightColumn:
          SpaV = GetBoltedEndPlateOuterBottomBoltSpaV(Index);
          BoltBeamFlange = GetBoltedEndPlateOuterBottomBoltBeamFlangeDistance(Index);
          n = (GetBrace(GetBraceIndex(Index)).VerticalLength - GetBoltedEndPlateLeV(Index) - BoltBeamFlange)/SpaV;
          break;
        // For non-corner positions SpaV stays 0, so the check below reduces to LeV plus 0 against
        // the brace length.
        default:
          n = 0;
          break;
      }

      // Rounds to the nearest whole count and adds the first row. Math.Round uses banker's
      // rounding, so 2.5 becomes 2. In the example, 2.4 rounds to 2, giving Nrow = 3.
      var Nrow = MathEx.Trunc(Math.Round(n, 0))+1;
      // If rounding fell short of the gusset length, one more row is added. In the example, 2*75 +
      // 40 + 50 = 240 is less than 270, so 4 rows are returned. With VerticalLength 300, n = 2.8
      // rounds to 3, Nrow = 4, and 315 ≥ 300 returns 4 unchanged.
      if
        (((Nrow-1)*SpaV + GetBoltedEndPlateLeV(Index) + BoltBeamFlange).IsGreaterOrEqualThan(GetBrace(GetBraceIndex(Index)).VerticalLength))
        return Nrow;
      return Nrow + 1;
    }

    /// <summary>
    /// Returns the three positions on the same column side, always in the order upper, lower,
    /// plain. Callers index [0] as upper and [1] as lower. Any non-column position returns null.
    /// </summary>
    protected ConnectorPosition[] GetColumnSideConnectorIndexes(ConnectorPosition Index) {
      switch (Index) {
        case ConnectorPosition.UpperLeftColumn:
        case ConnectorPosition.LowerLeftColumn:
        case ConnectorPosition.LeftColumn:
          return new[] {
            ConnectorPosition.UpperLeftColumn,
            ConnectorPosition.LowerLeftColumn,
            ConnectorPosition.LeftColumn
          };
        case ConnectorPosition.UpperRightColumn:
        case ConnectorPosition.LowerRightColumn:
        case ConnectorPosition.RightColumn:
          return new[] {
            ConnectorPosition.UpperRightColumn,
            ConnectorPosition.LowerRightColumn,
            ConnectorPosition.RightColumn
          };
        default:
          return null;
      }
    }

    /// <summary>
    /// A T brace is treated as directly connected only when rotated 90 or 270 degrees.
    /// ArrayList.Contains compares the boxed enum values with Equals, so the membership test works
    /// on values.
    /// </summary>
    private bool CreateBrace_GetBraceTIsDirectlyConnected(BraceRotationAngle Rotation) {
      return (new ArrayList(new[] {BraceRotationAngle.Angle90, BraceRotationAngle.Angle270})).Contains(Rotation);
    }

    private TBraceDXF CreateBrace(Section Section, BraceRotationAngle Rotation, bool DoubleSection, bool LongSideOverGusset, bool BraceOSLonBeamSide, bool IsDirectlyConnected) {
      switch (Section.Shape) {
        case SectionShapes.I:
          if (IsDirectlyConnected)
            return new DirectBraceIDxf(Section);
          return new TBraceIDxf(Section);
        case SectionShapes.T:
          if (CreateBrace_GetBraceTIsDirectlyConnected(Rotation))
            return new TDirectBraceTDxf(Section, Rotation, DoubleSection);
          return new TBraceTDxf(Section, Rotation);
        case SectionShapes.C:
        case SectionShapes.I2C:
          return new TBraceCDxf(Section);
        case SectionShapes.L:
        case SectionShapes.T2L:
          return new TBraceLDxf(Section, LongSideOverGusset, BraceOSLonBeamSide);
        case SectionShapes.HSS_RECT:
          return new TBraceHSSRectDxf(Section, LongSideOverGusset);
        case SectionShapes.HSS_CIRC:
          return new TBraceHSSCircDxf(Section);
        case SectionShapes.ROUND_BAR:
          return new BraceRoundBarDxf(Section);
        default:
          return null;
      }
    }

    /// <summary>
    /// Fixed location code for each of the four brace positions; any other value gives 0.
    /// </summary>
    private int CreateBraces_GetLocation(BracePosition Index) {
      switch (Index) {
        case BracePosition.UpperRight:
          return 5;
        case BracePosition.UpperLeft:
          return 7;
        case BracePosition.LowerLeft:
          return 9;
        case BracePosition.LowerRight:
          return 10;
      }
      return 0;
    }

    /// <summary>
    /// Does nothing when the position has no brace. Otherwise the new brace is stored in m_braces
    /// first, so the GetBrace calls below read back the object just built. The per-position
    /// rotation, double-section, long-side and OSL settings must already be set before this runs.
    /// </summary>
    private void CreateBraces(BracePosition Index, Section Section) {
      
      if (!GetHasBrace(Index)) 
        return;
      m_braces[Index] = CreateBrace(Section, m_bracesRotation[Index], m_bracesDoubleSection[Index],
                                       m_bracesLongSideOverGusset[Index], m_bracesOSLonBeamSide[Index],
                                       BraceIISDirectlyConnected(Index));
      // Hands the brace delegates into this joint, so it can query column and beam limits and
      // free-edge distances later without holding a joint reference.
      GetBrace(Index).OnColumnLimit = GetColumnLimit;
      GetBrace(Index).OnBeamLimit = GetBeamLimit;
      GetBrace(Index).OnCenteredFreeEdgeDistance = GetCenteredFreeEdgeDistance;
      GetBrace(Index).Position = Index;
      GetBrace(Index).Location = CreateBraces_GetLocation(Index);
    }

    /// <summary>
    /// A brace counts as directly connected only when its connector type is BoltedOnWeb; any other
    /// type or position returns false.
    /// </summary>
    private bool BraceIISDirectlyConnected(BracePosition Index) {
      switch (Index) {
        case BracePosition.UpperRight:
          return UpperRightBraceConnectorType == BraceConnectorType.BoltedOnWeb;
        case BracePosition.UpperLeft:
          return UpperLeftBraceConnectorType == BraceConnectorType.BoltedOnWeb;
        case BracePosition.LowerLeft:
          return LowerLeftBraceConnectorType == BraceConnectorType.BoltedOnWeb;
        case BracePosition.LowerRight:
          return LowerRightBraceConnectorType == BraceConnectorType.BoltedOnWeb;
        default:
          return false;
      }
    }

    /// <summary>
    /// Starting length in the active unit system: 2 in when lengths are in inches, feet or yards,
    /// and 50 mm for any other length unit.
    /// </summary>
    private double AdjustGeometry_GetInitialL() {
      if
        (
        Bentley.Structural.Units.GlobalUnitSystem.UnitSystem.Length.Unit != LengthUnit.Inch &&
        Bentley.Structural.Units.GlobalUnitSystem.UnitSystem.Length.Unit != LengthUnit.Foot &&
        Bentley.Structural.Units.GlobalUnitSystem.UnitSystem.Length.Unit != LengthUnit.Yard)
        return 50*Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
      return 2*Bentley.Structural.Units.GlobalUnitSystem.Length.In;
    }

    /// <summary>
    /// A BoltedEndPlate request is downgraded to DirectlyWelded when no beam exists to bolt to;
    /// every other type passes through unchanged.
    /// </summary>
    private GussetConnectorType GetGussetConnectorType(GussetConnectorType value, ConnectorPosition Index) {
      var output = value;
      if (value == GussetConnectorType.BoltedEndPlate) {
        // With BoltedEndPlate, Index must be a column-side position, since iterating a null array
        // throws. The loop body runs once, when it meets Index itself.
        var BranchIndexes = GetColumnSideConnectorIndexes(Index);
        foreach (var item in BranchIndexes) {
          if (item == Index) {
            BeamPosition idx;
            // Without a brace, the beam is found from the connector position; with a brace, it is
            // the beam that brace frames to.
            if (GetBraceIndex(Index) == null)
              idx = GetConnectorBeamIndex(Index);
            else
              idx = GetBeamIndex(GetBraceIndex(Index).Value);
            if (GetBeam(idx) == null)
              output = GussetConnectorType.DirectlyWelded;
          }
        }
      }
      return output;
    }

    /// <summary>
    /// The as-casts in these helpers yield null both when no brace exists and when the brace is of
    /// another kind, so the accessors below need only one null check.
    /// </summary>
    private TClawedSplicedBrace GetClawedSplicedBrace(BracePosition Index) {
      return GetBrace(Index) as TClawedSplicedBrace;
    }

    private TDirectlyConnectedBrace GetDirectlyConnectedBrace(BracePosition Index) {
      return GetBrace(Index) as TDirectlyConnectedBrace;
    }

    private TClawAngleConnector GetClawAngles(BracePosition Index) {
      if (GetClawedSplicedBrace(Index) == null)
        return null;
      return GetClawedSplicedBrace(Index).ClawAngles;
    }

    private TSplicePlateConnector GetSplicePlates(BracePosition Index) {
      if (GetClawedSplicedBrace(Index) == null)
        return null;
      return GetClawedSplicedBrace(Index).SplicePlates;
    }

    /// <summary>
    /// Null also when the brace is directly connected by a non-bolted connector, for example a
    /// fillet weld.
    /// </summary>
    private TDirectlyBoltedConnector GetDirectlyBolted(BracePosition Index) {
      if (GetDirectlyConnectedBrace(Index) == null)
        return null;
      return GetDirectlyConnectedBrace(Index).DirectlyConnector as TDirectlyBoltedConnector;
    }

    private TFilletWeldConnector GetFilletDirectlyWelded(BracePosition Index) {
      if (GetDirectlyConnectedBrace(Index) == null)
        return null;
      return GetDirectlyConnectedBrace(Index).DirectlyConnector as TFilletWeldConnector;
    }

    protected BoltedRoundPlateConnector BoltedRoundPlateConnector(BracePosition Index) {
      if (GetDirectlyConnectedBrace(Index) == null)
        return null;
      return GetDirectlyConnectedBrace(Index).DirectlyConnector as BoltedRoundPlateConnector;
    }

    protected BoltedPlateRoundBarConnector BoltedPlateRoundBarConnector(BracePosition Index) {
      if (GetDirectlyConnectedBrace(Index) == null)
        return null;
      return GetDirectlyConnectedBrace(Index).DirectlyConnector as BoltedPlateRoundBarConnector;
    }

    /// <summary>
    /// The claw-angle accessors return 0, false, null, Standard holes or TransverseToForce whenever
    /// the brace has no claw angles, so reports and drawings can read them for every brace kind.
    /// </summary>
    private Bolt GetBraceClawAnglesBolt(BracePosition Index) {
      if (GetClawAngles(Index) == null)
        return null;
      return GetClawAngles(Index).Bolt;
    }

    private double GetBraceClawAnglesEccentricity(BracePosition Index) {
      if (GetClawAngles(Index) == null)
        return 0;
      return GetClawAngles(Index).Eccentricity;
    }

    private double GetBraceClawAnglesGage(BracePosition Index) {
      if (GetClawAngles(Index) == null)
        return 0;
      return GetClawAngles(Index).Gage;
    }

    private HoleTypes GetBraceClawAnglesHT(BracePosition Index) {
      if (GetClawAngles(Index) == null)
        return HoleTypes.Standard;
      return GetClawAngles(Index).HoleType;
    }

    private double GetBraceClawAnglesLeH(BracePosition Index) {
      var output = 0.0;
      if (GetClawAngles(Index) == null)
        return output;
      output = GetClawAngles(Index).LeH;
      return output;
    }

    private double GetBraceClawAnglesLeV(BracePosition Index) {
      var output = 0.0;
      if (GetClawAngles(Index) == null)
        return output;
      output = GetClawAngles(Index).LeV;
      return output;
    }

    private bool GetBraceClawAnglesLongSideOverGusset(BracePosition Index) {
      var output = false;
      if (GetClawAngles(Index) == null)
        return output;
      output = GetClawAngles(Index).LongSideOverGusset;
      return output;
    }

    private Material GetBraceClawAnglesMaterial(BracePosition Index) {
      Material output = null;
      if (GetClawAngles(Index) == null)
        return output;
      output = GetClawAngles(Index).Material;
      return output;
    }

    /// <summary>
    /// The row count is the claw angles' total BoltsCount.
    /// </summary>
    private int GetBraceClawAnglesNrow(BracePosition Index) {
      var output = 0;
      if (GetClawAngles(Index) == null)
        return output;
      output = GetClawAngles(Index).BoltsCount;
      return output;
    }

    private Section GetBraceClawAnglesSection(BracePosition Index) {
      Section output = null;
      if (GetClawAngles(Index) == null)
        return output;
      output = GetClawAngles(Index).Section;
      return output;
    }

    private double GetBraceClawAnglesSpaH(BracePosition Index) {
      var output = 0.0;
      if (GetClawAngles(Index) == null)
        return output;
      output = GetClawAngles(Index).SpaH;
      return output;
    }

    private SlotDirection GetBraceClawAnglesVertSlot(BracePosition Index) {
      var output = SlotDirection.TransverseToForce;
      if (GetClawAngles(Index) == null)
        return output;
      output = GetClawAngles(Index).VertSlot;
      return output;
    }

    /// <summary>
    /// Directly bolted accessors follow the same pattern. They default when the brace is not
    /// directly connected or its connector is not a TDirectlyBoltedConnector.
    /// </summary>
    private Bolt GetBraceDirectlyBoltedBolt(BracePosition Index) {
      Bolt output = null;
      if (GetDirectlyBolted(Index) == null)
        return output;
      output = GetDirectlyBolted(Index).Bolt;
      return output;
    }

    private HoleTypes GetBraceDirectlyBoltedHT(BracePosition Index) {
      if (GetDirectlyBolted(Index) == null)
        return HoleTypes.Standard;
      return GetDirectlyBolted(Index).HoleType;
    }

    private double GetBraceDirectlyBoltedLeH(BracePosition Index) {
      var output = 0.0;
      if (GetDirectlyBolted(Index) == null)
        return output;
      output = GetDirectlyBolted(Index).LeH;
      return output;
    }

    private double GetBraceDirectlyBoltedLeV(BracePosition Index) {
      var output = 0.0;
      if (GetDirectlyBolted(Index) == null)
        return output;
      output = GetDirectlyBolted(Index).LeV;
      return output;
    }

    private int GetBraceDirectlyBoltedNcol(BracePosition Index) {
      var output = 0;
      if (GetDirectlyBolted(Index) == null)
        return output;
      output = GetDirectlyBolted(Index).BoltsNCol;
      return output;
    }

    private int GetBraceDirectlyBoltedNrow(BracePosition Index) {
      var output = 0;
      if (GetDirectlyBolted(Index) == null)
        return output;
      output = GetDirectlyBolted(Index).BoltsNRow;
      return output;
    }

    private double GetBraceDirectlyBoltedSpaH(BracePosition Index) {
      var output = 0.0;
      if (GetDirectlyBolted(Index) == null)
        return output;
      output = GetDirectlyBolted(Index).SpaH;
      return output;
    }

    private double GetBraceDirectlyBoltedSpaV(BracePosition Index) {
      var output = 0.0;
      if (GetDirectlyBolted(Index) == null)
        return output;
      output = GetDirectlyBolted(Index).SpaV;
      return output;
    }

    private SlotDirection GetBraceDirectlyBoltedVertSlot(BracePosition Index) {
      var output = SlotDirection.TransverseToForce;
      if (GetDirectlyBolted(Index) == null)
        return output;
      output = GetDirectlyBolted(Index).VertSlot;
      return output;
    }

    /// <summary>
    /// Returns the connector type of any directly connected brace, bolted as well as welded. It
    /// gives Unconnected only when the brace is absent or not directly connected.
    /// </summary>
    private ConnectionTypes GetBraceDirectlyWelded(BracePosition Index) {
      if (GetDirectlyConnectedBrace(Index) == null)
        return ConnectionTypes.Unconnected;
      return GetDirectlyConnectedBrace(Index).ConnectorType;
    }

    /// <summary>
    /// Converts the fillet weld size into its D value through WeldTools; 0 when the connector is
    /// not a fillet weld.
    /// </summary>
    private int GetBraceDirectlyWeldedD(BracePosition Index) {
      var output = 0;
      if (GetFilletDirectlyWelded(Index) == null)
        return output;
      output = WeldTools.WeldSizeToWeldD(GetFilletDirectlyWelded(Index).WeldSize);
      return output;
    }

    private double GetBraceDirectlyWeldedWeldSize(BracePosition Index) {
      if (GetFilletDirectlyWelded(Index) == null)
        return 0;
      return GetFilletDirectlyWelded(Index).WeldSize;
    }

    private double GetBraceDirectlyWeldedHeelL(BracePosition Index) {
      var output = 0.0;
      if (GetFilletDirectlyWelded(Index) == null)
        return output;
      output = GetFilletDirectlyWelded(Index).HeelWeldL;
      return output;
    }

    private double GetBraceDirectlyWeldedToeL(BracePosition Index) {
      var output = 0.0;
      if (GetFilletDirectlyWelded(Index) == null)
        return output;
      output = GetFilletDirectlyWelded(Index).ToeWeldL;
      return output;
    }

    private Weld GetBraceDirectlyWeldedWeld(BracePosition Index) {
      Weld output = null;
      if (GetFilletDirectlyWelded(Index) == null)
        return output;
      output = GetFilletDirectlyWelded(Index).Weld;
      return output;
    }

    /// <summary>
    /// Reads the stored per-position flag directly, so it answers even when no brace object has
    /// been created.
    /// </summary>
    private bool GetBraceDoubleSection(BracePosition Index) {
      return m_bracesDoubleSection[Index];
    }

    /// <summary>
    /// The gusset plate geometry getters below return 0 for a missing brace; with a brace present
    /// they read its GussetPlate without a further check.
    /// </summary>
    private double GetBracedV(BracePosition Index) {
      var output =0.0;
      if (GetBrace(Index) == null)
        return output;
      output = GetBrace(Index).dV;
      return output;
    }

    private double GetBraceGussetPlateLe(BracePosition Index) {
      var output = 0.0;
      if (GetBrace(Index) == null)
        return output;
      output = GetBrace(Index).GussetPlate.Le;
      return output;
    }

    private double GetBraceGussetPlateL1(BracePosition Index) {
      var output = 0.0;
      if (GetBrace(Index) == null)
        return output;
      output = GetBrace(Index).GussetPlate.L1;
      return output;
    }

    private double GetBraceGussetPlateL2(BracePosition Index) {
      var output = 0.0;
      if (GetBrace(Index) == null)
        return output;
      output = GetBrace(Index).GussetPlate.L2;
      return output;
    }

    /// <summary>
    /// Follows m_manualGeometry: manual sizing reports the plate's own LV, and computed sizing
    /// reports the brace's VerticalLength.
    /// </summary>
    private double GetBraceGussetPlateVerLength(BracePosition Index) {
      if (GetBrace(Index) == null)
        return 0;
      if (m_manualGeometry.IsManualMethod())
        return GetBrace(Index).GussetPlate.LV;
      return GetBrace(Index).VerticalLength;
    }

    private bool GetBraceInvert(BracePosition Index) {
      if (GetBrace(Index) == null)
        return false;
      return GetBrace(Index).Invert;
    }

    private bool GetBraceLongSideOverGusset(BracePosition Index) {
      return m_bracesLongSideOverGusset[Index];
    }

    private Material GetBraceMaterial(BracePosition Index) {
      if (GetBrace(Index) == null)
        return null;
      return GetBrace(Index).Material;
    }

    private bool GetBraceOSLonBeamSide(BracePosition Index) {
      return m_bracesOSLonBeamSide[Index];
    }

    /// <summary>
    /// The length comes from the seismic design data's unbraced lengths, not from brace geometry,
    /// and it is only reported when a brace exists at that position.
    /// </summary>
    private double GetBraceLength(BracePosition Index) {
      if (GetBrace(Index) == null)
        return 0;
      switch (Index) {
        case BracePosition.UpperRight:
          return GetSeismicDesignData().UpperRightBracesUnbracedLength;
        case BracePosition.UpperLeft:
          return GetSeismicDesignData().UpperLeftBracesUnbracedLength;
        case BracePosition.LowerLeft:
          return GetSeismicDesignData().LowerLeftBracesUnbracedLength;
        case BracePosition.LowerRight:
          return GetSeismicDesignData().LowerRightBracesUnbracedLength;
        default:
          return 0;
      }
    }

    private Section GetBraceSection(BracePosition Index) {
      if (GetBrace(Index) == null)
        return null;
      return GetBrace(Index).Section;
    }

    private double GetBraceSetBack(BracePosition Index) {
      if (GetBrace(Index) == null)
        return 0;
      return GetBrace(Index).SetBack;
    }

    /// <summary>
    /// Skew is always reported as 0 for every position.
    /// </summary>
    private double GetBraceSkewAngle(BracePosition Index) {
      return 0;
    }

    private double GetBraceSlopeAngle(BracePosition Index) {
      if (GetBrace(Index) == null)
        return 0;
      return GetBrace(Index).SlopeAngle;
    }

    /// <summary>
    /// Splice plate accessors default to null, false, 0 or Standard holes when the brace has no
    /// splice plates, mirroring the claw-angle group.
    /// </summary>
    private Bolt GetBraceSplicePlatesBolt(BracePosition Index) {
      if (GetSplicePlates(Index) == null)
        return null;
      return GetSplicePlates(Index).Bolt;
    }

    private bool GetBraceSplicePlatesDouble(BracePosition Index) {
      if (GetSplicePlates(Index) == null)
        return false;
      return GetSplicePlates(Index).DoubleConnector;
    }

    private double GetBraceSplicePlatesEccentricity(BracePosition Index) {
      if (GetSplicePlates(Index) == null)
        return 0;
      return GetSplicePlates(Index).Eccentricity;
    }

    private HoleTypes GetBraceSplicePlatesHT(BracePosition Index) {
      if (GetSplicePlates(Index) == null)
        return HoleTypes.Standard;
      return GetSplicePlates(Index).HoleType;
    }

    private double GetBraceSplicePlatesLeH(BracePosition Index) {
      if (GetSplicePlates(Index) == null)
        return 0;
      return GetSplicePlates(Index).LeH;
    }

    private double GetBraceSplicePlatesLeV(BracePosition Index) {
      if (GetSplicePlates(Index) == null)
        return 0;
      return GetSplicePlates(Index).LeV;
    }

    private Material GetBraceSplicePlatesMaterial(BracePosition Index) {
      if (GetSplicePlates(Index) == null)
        return null;
      return GetSplicePlates(Index).Material;
    }

    private int GetBraceSplicePlatesNcol(BracePosition Index) {
      if (GetSplicePlates(Index) == null)
        return 0;
      return GetSplicePlates(Index).BoltsNCol;
    }

    private int GetBraceSplicePlatesNrow(BracePosition Index) {
      if (GetSplicePlates(Index) == null)
        return 0;
      return GetSplicePlates(Index).BoltsNRow;
    }

    private double GetBraceSplicePlatesSpaH(BracePosition Index) {
      if (GetSplicePlates(Index) == null)
        return 0;
      return GetSplicePlates(Index).SpaH;
    }

    private double GetBraceSplicePlatesSpaV(BracePosition Index) {
      if (GetSplicePlates(Index) == null)
        return 0;
      return GetSplicePlates(Index).SpaV;
    }
  }
}
