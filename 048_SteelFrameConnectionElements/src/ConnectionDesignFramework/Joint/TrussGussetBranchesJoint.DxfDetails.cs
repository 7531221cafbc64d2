/*
 * Builds the DXF detail drawings for a truss gusset joint and computes the lengths and offsets
 * used to place those details. The three lower-branch detail methods share one pattern: save the
 * DXF state, move to the view position, draw the branch member, then draw the first connector type
 * whose predicate matches, and restore the state. The gusset detail methods draw a plate outline,
 * its dimensions and its weld to the chord. The length helpers feed one another: drawing lengths
 * come from the over-gusset, outside-gusset and weld lengths. Those lengths then feed the spacing
 * and offset maxima that position the detail columns and rows.
 */
using System;
using System.Linq;
using System.Windows;

using ConnectionGraphics;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Members;
using SteelFrameConnectionElements.Drawing._2D.BracingConnections;

using Bentley.Structural.Units;

using MathExtensions;
using MathExtensions.XYZ;


namespace ConnectionDesignFramework.Joint {
  public partial class TrussGussetBranchesJoint {

    /// <summary>
    /// Draws the lateral detail of the lower-left branch with its origin at viewPosition. PushAll
    /// is called before Translate so that the closing PopAll also removes the translation. The
    /// branch is sized with GetBranchDrawingLength(true), and the same value 9 goes to the branch
    /// drawer and to whichever connector drawer is chosen.
    /// </summary>
    private void DrawDXFConnectionDetailsLowerLeftBranch(IDxf dxf, xyz viewPosition) {
      dxf.PushAll();
      dxf.Translate(viewPosition.x, viewPosition.y);
      DxfVerticalBranches detailingBranch = new DxfVerticalBranches(dxf, OnDxfVariable);
      dxf.MemberGeometry();
      detailingBranch.AddBranch(LowerLeftBranchGeometry(GetBranchDrawingLength(true)), 0);

      // The member is drawn before the connector, so the connector drawer adds its geometry after
      // the branch geometry is already in the DXF.
      detailingBranch.DrawLateralView(ViewType.Lateral, true, 9);

      // The tests run in a fixed order and only the first one that holds draws a connector. If
      // none holds, the detail shows the bare member.
      if (IsLowerLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C()) {
        var drawer = new DirectlyBoltedConnectorDrawerDXF(dxf, OnDxfVariable);
        drawer.AddConnector(LowerLeftDirectlyBoltedBoltGroup(), 0.0);
        // Only the directly bolted drawer takes a flip argument, which is supplied by
        // FlipLowerLeftBranchLevPosition for this branch.
        drawer.DrawLateralView(true, 9, FlipLowerLeftBranchLevPosition());
      } else if (IsLowerLeftBranchDirectlyWeldedToGusset()) {
        var drawer = new DirectlyWeldedFilletConnectorDrawerDXF(dxf, OnDxfVariable);
        drawer.AddConnector(LowerLeftDirectlyWeldedFillets(), 0.0);
        drawer.DrawLateralView(true, 9);
      } else if (IsLowerLeftBranchWithClawOrSplicePlate()) {
        var drawer = new ClawAngleAndSplicePlateConnectorDrawerDXF(dxf, OnDxfVariable);
        // The claw angle and splice plate connector is built from the same drawing length as the
        // branch, so the connector geometry is laid out along the member that was just drawn.
        drawer.AddConnector(LowerLeftClawAngleAndSpliceConnector(GetBranchDrawingLength(true)), 0.0);
        drawer.DrawLateralView(DrawingConnectionDetail.Separeted, true, 9);
      } else if (IsLowerLeftBranchHollowBolted()) {
        var drawer = new BoltedHollowSectionConnectorDrawerDXF(dxf, OnDxfVariable);
        drawer.AddConnector(LowerLeftBoltedHollowSectionConnector(),0.0);
        drawer.DrawLateralView(true, 9);
      } else if (IsLowerLeftBranchTieRodBolted()) {
        var drawer = new BoltedTieRodConnectorDrawerDXF(dxf, OnDxfVariable);
        drawer.AddConnector(LowerLeftBoltedTieRodConnector(), 0.0);
        drawer.DrawLateralView(true, 9);
      }
      dxf.PopAll();
    }

    /// <summary>
    /// Draws the lower branch detail with the same steps as the lower-left method, but passes 8 to
    /// the branch and connector drawers and uses the lower-branch geometry, predicates and
    /// connectors.
    /// </summary>
    private void DrawDXFConnectionDetailsLowerBranch(IDxf dxf, xyz viewPosition) {
      dxf.PushAll();
      dxf.Translate(viewPosition.x, viewPosition.y);
      DxfVerticalBranches detailingBranch = new DxfVerticalBranches(dxf, OnDxfVariable);
      dxf.MemberGeometry();
      detailingBranch.AddBranch(LowerBranchGeometry(GetBranchDrawingLength(true)), 0);

      detailingBranch.DrawLateralView(ViewType.Lateral, true, 8);

      if (IsLowerBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C()) {
        var drawer = new DirectlyBoltedConnectorDrawerDXF(dxf, OnDxfVariable);
        drawer.AddConnector(LowerDirectlyBoltedBoltGroup(), 0.0);
        drawer.DrawLateralView(true, 8, FlipLowerBranchLevPosition());
      } else if (IsLowerBranchDirectlyWeldedToGusset()) {
        var drawer = new DirectlyWeldedFilletConnectorDrawerDXF(dxf, OnDxfVariable);
        drawer.AddConnector(LowerDirectlyWeldedFillets(), 0.0);
        drawer.DrawLateralView(true, 8);
      } else if (IsLowerBranchWithClawOrSplicePlate()) {
        var drawer = new ClawAngleAndSplicePlateConnectorDrawerDXF(dxf, OnDxfVariable);
        drawer.AddConnector(LowerClawAngleAndSpliceConnector(GetBranchDrawingLength(true)), 0.0);
        drawer.DrawLateralView(DrawingConnectionDetail.Separeted, true, 8);
      } else if (IsLowerBranchHollowBolted()) {
        var drawer = new BoltedHollowSectionConnectorDrawerDXF(dxf, OnDxfVariable);
        drawer.AddConnector(LowerBoltedHollowSectionConnector(),0.0);
        drawer.DrawLateralView(true, 8);
      } else if (IsLowerBranchTieRodBolted()) {
        var drawer = new BoltedTieRodConnectorDrawerDXF(dxf, OnDxfVariable);
        drawer.AddConnector(LowerBoltedTieRodConnector(), 0.0);
        drawer.DrawLateralView(true, 8);
      }
      dxf.PopAll();
    }

    /// <summary>
    /// Draws the lower-right branch detail with the same steps as the other lower-branch methods,
    /// passing 10 to both drawers and using the lower-right geometry and connectors.
    /// </summary>
    private void DrawDXFConnectionDetailsLowerRightBranch(IDxf dxf, xyz viewPosition) {
      dxf.PushAll();
      dxf.Translate(viewPosition.x, viewPosition.y);
      DxfVerticalBranches detailingBranch = new DxfVerticalBranches(dxf, OnDxfVariable);
      dxf.MemberGeometry();
      detailingBranch.AddBranch(LowerRightBranchGeometry(GetBranchDrawingLength(true)), 0);
      detailingBranch.DrawLateralView(ViewType.Lateral, true, 10);

      if (IsLowerRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C()) {
        var drawer = new DirectlyBoltedConnectorDrawerDXF(dxf, OnDxfVariable);
        drawer.AddConnector(LowerRightDirectlyBoltedBoltGroup(), 0.0);
        drawer.DrawLateralView(true, 10, FlipLowerRightBranchLevPosition());
      } else if (IsLowerRightBranchDirectlyWeldedToGusset()) {
        var drawer = new DirectlyWeldedFilletConnectorDrawerDXF(dxf, OnDxfVariable);
        drawer.AddConnector(LowerRightDirectlyWeldedFillets(), 0.0);
        drawer.DrawLateralView(true, 10);
      } else if (IsLowerRightBranchWithClawOrSplicePlate()) {
        var drawer = new ClawAngleAndSplicePlateConnectorDrawerDXF(dxf, OnDxfVariable);
        drawer.AddConnector(LowerRightClawAngleAndSpliceConnector(GetBranchDrawingLength(true)), 0.0);
        drawer.DrawLateralView(DrawingConnectionDetail.Separeted, true, 10);
      } else if (IsLowerRightBranchHollowBolted()) {
        var drawer = new BoltedHollowSectionConnectorDrawerDXF(dxf, OnDxfVariable);
        drawer.AddConnector(LowerRightBoltedHollowSectionConnector(),0.0);
        drawer.DrawLateralView(true, 10);
      } else if (IsLowerRightBranchTieRodBolted()) {
        var drawer = new BoltedTieRodConnectorDrawerDXF(dxf, OnDxfVariable);
        drawer.AddConnector(LowerRightBoltedTieRodConnector(), 0.0);
        drawer.DrawLateralView(true, 10);
      }
      dxf.PopAll();
    }

    /// <summary>
    /// Draws the upper gusset detail at viewPosition. The try/finally makes PopAll run even if a
    /// drawing call throws, so the view translation never leaks into later drawing.
    /// </summary>
    private void DrawDXFUpperGussetDetails(IDxf dxf, xyz viewPosition) {
      dxf.PushAll();
      try {
        dxf.Translate(viewPosition.x, viewPosition.y);
        SetGussetDrawingColors(dxf);
        // The border coordinates are requested twice: once for the plate outline and once for its
        // dimensions.
        dxf.cdxfPlate(GetUpperGussetBorderCoordinates());
        dxf.cdxfPolygonDimensions(6, GetUpperGussetBorderCoordinates(), false);
        // Moves the origin along the chord by GetChordUpperDifference and up by half the chord
        // in-plane depth plus half the weld size before the weld is drawn. For a 10 in deep chord
        // and a 0.25 in weld, the vertical shift is 5 + 0.125 = 5.125 in.
        dxf.Translate(GetChordUpperDifference(), Chord().InPlaneDepth / 2 + UpperConnectorBeamDirectlyWeldedBeamWeldSize / 2);
        dxf.cdxfWeld(GetUpperGussetWeldLength(), UpperConnectorBeamDirectlyWeldedBeamWeldSize);
        // The weld dimensions are drawn after the shift, so they are placed relative to the weld
        // origin rather than to the view origin.
        DrawUpperGusetDXFWeldsDimensions(dxf);
      } finally {
        dxf.PopAll();
      }
    }

    /// <summary>
    /// Draws the lower gusset detail. It mirrors the upper gusset method but uses the lower border,
    /// weld length and weld size, and also wraps the drawing in try/finally so PopAll always runs.
    /// </summary>
    private void DrawDXFLowerGussetDetails(IDxf dxf, xyz viewPosition) {
      dxf.PushAll();
      try {
        dxf.Translate(viewPosition.x, viewPosition.y);
        SetGussetDrawingColors(dxf);
        dxf.cdxfPlate(GetLowerGussetBorderCoordinates());
        dxf.cdxfPolygonDimensions(8, GetLowerGussetBorderCoordinates(), false);
        // The vertical shift is the negative of the upper case. With a 10 in chord and a 0.25 in
        // weld, the origin moves down by 5.125 in toward the lower chord face.
        dxf.Translate(GetChordLowerDifference(), -Chord().InPlaneDepth / 2 - LowerConnectorBeamDirectlyWeldedBeamWeldSize / 2);
        dxf.cdxfWeld(GetLowerGussetWeldLength(), LowerConnectorBeamDirectlyWeldedBeamWeldSize);
        DrawLowerGusetDXFWeldsDimensions(dxf);
      } finally {
        dxf.PopAll();
      }
    }

    /// <summary>
    /// Draws the main connection view in four steps inside one saved DXF state: chord, branches,
    /// gussets, then branch connectors. The three calls that take a flag all receive false. There
    /// is no Translate here, so the view is drawn at the current origin.
    /// </summary>
    private void DrawMainConnectionViewDXF(IDxf dxf) {
      dxf.PushAll();
      try {
        DrawChordMainDXF(dxf, false);
        DrawBranchesDXF(dxf);
        DrawGussetsDXF(dxf, false);
        DrawBranchesConnectorsDXF(dxf, false);
      } finally {
        dxf.PopAll();
      }
    }

    /// <summary>
    /// Adds a fixed 8 in allowance and the branch's offset to the working point to its length. For
    /// a 30 in branch with a 5 in offset the result is 30 + 8 + 5 = 43 in, in whatever unit the
    /// global unit system uses.
    /// </summary>
    private double GetBranchMaxLengthForDetailSpacing(double branchLength, double branchOffsetToWP) {
      return branchLength + 8 * GlobalUnitSystem.UnitSystem.Length.In + branchOffsetToWP;
    }

    /// <summary>
    /// Sums the length over the gusset, the connection length outside the gusset and the weld
    /// length along the member. It then adds a depth term:
    /// GetSectionDepthFactor(includeConnectionDetails) times the member depth, with the depth
    /// floored at 4 in. For example, a 3 in deep section is counted as 4 in, so with inputs 12, 6
    /// and 0 the result is 18 + factor × 4 in.
    /// </summary>
    private double GetBranchLength(double lengthOverGusset, double connectionLengthOutsideGusset, double weldLengthOverMember, double memberDepth, bool includeConnectionDetails) {
      return lengthOverGusset + connectionLengthOutsideGusset + weldLengthOverMember + GetSectionDepthFactor(includeConnectionDetails) * System.Math.Max(memberDepth, 4 * GlobalUnitSystem.Length.In);
    }

    /// <summary>
    /// Gives a non-zero length over the gusset only for directly bolted or directly welded
    /// connections. Every other connection type returns 0 here; its length comes through the
    /// outside-gusset argument of GetBranchLength instead.
    /// </summary>
    private double GetUpperRightBranchLengthOverGusset() {
      if (IsUpperRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C()) {
        // The bolted length is derived from the column count, horizontal spacing and edge
        // distance. The welded branch below uses the heel length, toe length and setback instead.
        return GetBoltedLengthOverGusset(UpperRightBranchDirectlyBoltedNcol, UpperRightBranchDirectlyBoltedSpaH, UpperRightBranchDirectlyBoltedLeH);
      } else if (IsUpperRightBranchDirectlyWeldedToGusset()) {
        return GetWeldedLengthOverGusset(UpperRightBranchDirectlyWeldedHeelL, UpperRightBranchDirectlyWeldedToeL, UpperRightDirectlyWeldedSetBack);
      }
      return 0;
    }

    /// <summary>
    /// Same selection as the upper-right method, using the upper branch's bolt and weld fields.
    /// </summary>
    private double GetUpperBranchLengthOverGusset() {
      if (IsUpperBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C()) {
        return GetBoltedLengthOverGusset(UpperBranchDirectlyBoltedNcol, UpperBranchDirectlyBoltedSpaH, UpperBranchDirectlyBoltedLeH);
      } else if (IsUpperBranchDirectlyWeldedToGusset()) {
        return GetWeldedLengthOverGusset(UpperBranchDirectlyWeldedHeelL, UpperBranchDirectlyWeldedToeL, UpperDirectlyWeldedSetBack);
      }
      return 0;
    }

    /// <summary>
    /// Same selection as the upper-right method, using the upper-left branch's bolt and weld
    /// fields.
    /// </summary>
    private double GetUpperLeftBranchLengthOverGusset() {
      if (IsUpperLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C()) {
        return GetBoltedLengthOverGusset(UpperLeftBranchDirectlyBoltedNcol, UpperLeftBranchDirectlyBoltedSpaH, UpperLeftBranchDirectlyBoltedLeH);
      } else if (IsUpperLeftBranchDirectlyWeldedToGusset()) {
        return GetWeldedLengthOverGusset(UpperLeftBranchDirectlyWeldedHeelL, UpperLeftBranchDirectlyWeldedToeL, UpperLeftDirectlyWeldedSetBack);
      }
      return 0;
    }

    /// <summary>
    /// Same selection as the upper-right method, using the lower-left branch's bolt and weld
    /// fields.
    /// </summary>
    private double GetLowerLeftBranchLengthOverGusset() {
      if (IsLowerLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C()) {
        return GetBoltedLengthOverGusset(LowerLeftBranchDirectlyBoltedNcol, LowerLeftBranchDirectlyBoltedSpaH, LowerLeftBranchDirectlyBoltedLeH);
      } else if (IsLowerLeftBranchDirectlyWeldedToGusset()) {
        return GetWeldedLengthOverGusset(LowerLeftBranchDirectlyWeldedHeelL, LowerLeftBranchDirectlyWeldedToeL, LowerLeftDirectlyWeldedSetBack);
      }
      return 0;
    }

    /// <summary>
    /// Same selection as the upper-right method, using the lower branch's bolt and weld fields.
    /// </summary>
    private double GetLowerBranchLengthOverGusset() {
      if (IsLowerBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C()) {
        return GetBoltedLengthOverGusset(LowerBranchDirectlyBoltedNcol, LowerBranchDirectlyBoltedSpaH, LowerBranchDirectlyBoltedLeH);
      } else if (IsLowerBranchDirectlyWeldedToGusset()) {
        return GetWeldedLengthOverGusset(LowerBranchDirectlyWeldedHeelL, LowerBranchDirectlyWeldedToeL, LowerDirectlyWeldedSetBack);
      }
      return 0;
    }

    /// <summary>
    /// Same selection as the upper-right method, using the lower-right branch's bolt and weld
    /// fields.
    /// </summary>
    private double GetLowerRightBranchLengthOverGusset() {
      if (IsLowerRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C()) {
        return GetBoltedLengthOverGusset(LowerRightBranchDirectlyBoltedNcol, LowerRightBranchDirectlyBoltedSpaH, LowerRightBranchDirectlyBoltedLeH);
      } else if (IsLowerRightBranchDirectlyWeldedToGusset()) {
        return GetWeldedLengthOverGusset(LowerRightBranchDirectlyWeldedHeelL, LowerRightBranchDirectlyWeldedToeL, LowerRightDirectlyWeldedSetBack);
      }
      return 0;
    }

    /// <summary>
    /// Computes the length used to draw the upper-right branch. It returns 0 before reading any
    /// section data when the branch is absent.
    /// </summary>
    private double GetUpperRightBranchDrawingLength(bool includeConnectionDetails) {
      if (!HasUpperRightBranch) {
        return 0;
      }

      double weldLengthOverMember;
      // A weld along the member is counted only for a hollow bolted branch with slotted plates,
      // which uses the slotted end plate weld length, or for a tie rod branch, which uses the tie
      // rod weld length. Any other connection adds 0.
      if (IsUpperRightBranchHollowBolted() && IsHollowBoltedWithSlottedPlates(UpperRightBranchDirectlyBoltedEndConnectionType)) {
        weldLengthOverMember = UpperRightBranchDirectlyBoltedEndPlateSlottedWeldLength;
      } else if (IsUpperRightBranchTieRodBolted()) {
        weldLengthOverMember = UpperRightBranchDirectlyBoltedTieRodWeldLength;
      } else {
        weldLengthOverMember = 0.0;
      }


      double connectionLengthOutsideGusset = 0;
      double connectionLengthOutsideGussetDoublePlate = 0.0;

      // For claw angle or splice plate connections, the angle length is found from the claw angle
      // row count, spacing and edge distance. The plate length is found from the splice plate
      // column count, spacing and edge distance.
      if (IsUpperRightBranchWithClawOrSplicePlate()) {
        if (UpperRightBranchWithAngles) {
          connectionLengthOutsideGusset = GetBoltedLengthOverGusset(UpperRightBranchClawAnglesNrow, UpperRightBranchClawAnglesSpaH, UpperRightBranchClawAnglesLeH);
        }

        if (UpperRightBranchWithPlates) {
          connectionLengthOutsideGussetDoublePlate = GetBoltedLengthOverGusset(UpperRightBranchSplicePlatesNcol, UpperRightBranchSplicePlatesSpaH, UpperRightBranchSplicePlatesLeH);
          // When plates are present, connectionLengthOutsideGusset becomes the larger of the angle
          // and plate lengths. The plate length is also kept in its own variable, and both values
          // are passed on in the return call.
          connectionLengthOutsideGusset = System.Math.Max(connectionLengthOutsideGusset, connectionLengthOutsideGussetDoublePlate);
        }
      } else {
        // Every other connection type takes its outside length from the connector's extra outside
        // length, and the plate variable stays 0.
        connectionLengthOutsideGusset = GetUpperRightBranchConnectorExtraOutsideLength();
      }

      // Calls GetBranchLength with the section depth, and includeConnectionDetails picks the depth
      // factor.
      return GetBranchLength(GetUpperRightBranchLengthOverGusset(), connectionLengthOutsideGusset + connectionLengthOutsideGussetDoublePlate, weldLengthOverMember, UpperRightBranchSection.Depth, includeConnectionDetails);
    }

    /// <summary>
    /// Same computation as the upper-right method, using the upper branch's fields. It returns 0
    /// when HasUpperBranch is false.
    /// </summary>
    private double GetUpperBranchDrawingLength(bool includeConnectionDetails) {
      if (!HasUpperBranch) {
        return 0;
      }

      double weldLengthOverMember;
      if (IsUpperBranchHollowBolted() && IsHollowBoltedWithSlottedPlates(UpperBranchDirectlyBoltedEndConnectionType)) {
        weldLengthOverMember = UpperBranchDirectlyBoltedEndPlateSlottedWeldLength;
      } else if (IsUpperBranchTieRodBolted()) {
        weldLengthOverMember = UpperBranchDirectlyBoltedTieRodWeldLength;
      } else {
        weldLengthOverMember = 0.0;
      }


      double connectionLengthOutsideGusset = 0;
      double connectionLengthOutsideGussetDoublePlate = 0.0;

      if (IsUpperBranchWithClawOrSplicePlate()) {
        if (UpperBranchWithAngles) {
          connectionLengthOutsideGusset = GetBoltedLengthOverGusset(UpperBranchClawAnglesNrow, UpperBranchClawAnglesSpaH, UpperBranchClawAnglesLeH);
        }

        if (UpperBranchWithPlates) {
          connectionLengthOutsideGussetDoublePlate = GetBoltedLengthOverGusset(UpperBranchSplicePlatesNcol, UpperBranchSplicePlatesSpaH, UpperBranchSplicePlatesLeH);
          connectionLengthOutsideGusset = System.Math.Max(connectionLengthOutsideGusset, connectionLengthOutsideGussetDoublePlate);
        }
      } else {
        connectionLengthOutsideGusset = GetUpperBranchConnectorExtraOutsideLength();
      }

      return GetBranchLength(GetUpperBranchLengthOverGusset(), connectionLengthOutsideGusset + connectionLengthOutsideGussetDoublePlate, weldLengthOverMember, UpperBranchSection.Depth, includeConnectionDetails);
    }

    /// <summary>
    /// Same computation as the upper-right method, using the upper-left branch's fields. It returns
    /// 0 when the branch is absent.
    /// </summary>
    private double GetUpperLeftBranchDrawingLength(bool includeConnectionDetails) {
      if (!HasUpperLeftBranch) {
        return 0.0;
      }

      double weldLengthOverMember;
      if (IsUpperLeftBranchHollowBolted() && IsHollowBoltedWithSlottedPlates(UpperLeftBranchDirectlyBoltedEndConnectionType)) {
        weldLengthOverMember = UpperLeftBranchDirectlyBoltedEndPlateSlottedWeldLength;
      } else if (IsUpperLeftBranchTieRodBolted()) {
        weldLengthOverMember = UpperLeftBranchDirectlyBoltedTieRodWeldLength;
      } else {
        weldLengthOverMember = 0.0;
      }


      double connectionLengthOutsideGusset = 0;
      double connectionLengthOutsideGussetDoublePlate = 0.0;

      if (IsUpperLeftBranchWithClawOrSplicePlate()) {
        if (UpperLeftBranchWithAngles) {
          connectionLengthOutsideGusset = GetBoltedLengthOverGusset(UpperLeftBranchClawAnglesNrow, UpperLeftBranchClawAnglesSpaH, UpperLeftBranchClawAnglesLeH);
        }

        if (UpperLeftBranchWithPlates) {
          connectionLengthOutsideGussetDoublePlate = GetBoltedLengthOverGusset(UpperLeftBranchSplicePlatesNcol, UpperLeftBranchSplicePlatesSpaH, UpperLeftBranchSplicePlatesLeH);
          connectionLengthOutsideGusset = System.Math.Max(connectionLengthOutsideGusset, connectionLengthOutsideGussetDoublePlate);
        }
      } else {
        connectionLengthOutsideGusset = GetUpperLeftBranchConnectorExtraOutsideLength();
      }

      return GetBranchLength(GetUpperLeftBranchLengthOverGusset(), connectionLengthOutsideGusset + connectionLengthOutsideGussetDoublePlate, weldLengthOverMember, UpperLeftBranchSection.Depth, includeConnectionDetails);
    }

    /// <summary>
    /// Same computation as the upper-right method, using the lower-left branch's fields. Its result
    /// with true is the length the lower-left detail is drawn with.
    /// </summary>
    private double GetLowerLeftBranchDrawingLength(bool includeConnectionDetails) {
      if (!HasLowerLeftBranch) {
        return 0.0;
      }

      double weldLengthOverMember;
      if (IsLowerLeftBranchHollowBolted() && IsHollowBoltedWithSlottedPlates(LowerLeftBranchDirectlyBoltedEndConnectionType)) {
        weldLengthOverMember = LowerLeftBranchDirectlyBoltedEndPlateSlottedWeldLength;
      } else if (IsLowerLeftBranchTieRodBolted()) {
        weldLengthOverMember = LowerLeftBranchDirectlyBoltedTieRodWeldLength;
      } else {
        weldLengthOverMember = 0.0;
      }


      double connectionLengthOutsideGusset = 0;
      double connectionLengthOutsideGussetDoublePlate = 0.0;

      if (IsLowerLeftBranchWithClawOrSplicePlate()) {
        if (LowerLeftBranchWithAngles) {
          connectionLengthOutsideGusset = GetBoltedLengthOverGusset(LowerLeftBranchClawAnglesNrow, LowerLeftBranchClawAnglesSpaH, LowerLeftBranchClawAnglesLeH);
        }

        if (LowerLeftBranchWithPlates) {
          connectionLengthOutsideGussetDoublePlate = GetBoltedLengthOverGusset(LowerLeftBranchSplicePlatesNcol, LowerLeftBranchSplicePlatesSpaH, LowerLeftBranchSplicePlatesLeH);
          connectionLengthOutsideGusset = System.Math.Max(connectionLengthOutsideGusset, connectionLengthOutsideGussetDoublePlate);
        }
      } else {
        connectionLengthOutsideGusset = GetLowerLeftBranchConnectorExtraOutsideLength();
      }

      return GetBranchLength(GetLowerLeftBranchLengthOverGusset(), connectionLengthOutsideGusset + connectionLengthOutsideGussetDoublePlate, weldLengthOverMember, LowerLeftBranchSection.Depth, includeConnectionDetails);
    }

    /// <summary>
    /// Same computation as the upper-right method, using the lower branch's fields.
    /// </summary>
    private double GetLowerBranchDrawingLength(bool includeConnectionDetails) {
      if (!HasLowerBranch) {
        return 0.0;
      }

      double weldLengthOverMember;
      if (IsLowerBranchHollowBolted() && IsHollowBoltedWithSlottedPlates(LowerBranchDirectlyBoltedEndConnectionType)) {
        weldLengthOverMember = LowerBranchDirectlyBoltedEndPlateSlottedWeldLength;
      } else if (IsLowerBranchTieRodBolted()) {
        weldLengthOverMember = LowerBranchDirectlyBoltedTieRodWeldLength;
      } else {
        weldLengthOverMember = 0.0;
      }


      double connectionLengthOutsideGusset = 0;
      double connectionLengthOutsideGussetDoublePlate = 0.0;

      if (IsLowerBranchWithClawOrSplicePlate()) {
        if (LowerBranchWithAngles) {
          connectionLengthOutsideGusset = GetBoltedLengthOverGusset(LowerBranchClawAnglesNrow, LowerBranchClawAnglesSpaH, LowerBranchClawAnglesLeH);
        }

        if (LowerBranchWithPlates) {
          connectionLengthOutsideGussetDoublePlate = GetBoltedLengthOverGusset(LowerBranchSplicePlatesNcol, LowerBranchSplicePlatesSpaH, LowerBranchSplicePlatesLeH);
          connectionLengthOutsideGusset = System.Math.Max(connectionLengthOutsideGusset, connectionLengthOutsideGussetDoublePlate);
        }
      } else {
        connectionLengthOutsideGusset = GetLowerBranchConnectorExtraOutsideLength();
      }

      return GetBranchLength(GetLowerBranchLengthOverGusset(), connectionLengthOutsideGusset + connectionLengthOutsideGussetDoublePlate, weldLengthOverMember, LowerBranchSection.Depth, includeConnectionDetails);
    }

    /// <summary>
    /// Same computation as the upper-right method, using the lower-right branch's fields.
    /// </summary>
    private double GetLowerRightBranchDrawingLength(bool includeConnectionDetails) {
      if (!HasLowerRightBranch) {
        return 0;
      }

      double weldLengthOverMember;
      if (IsLowerRightBranchHollowBolted() && IsHollowBoltedWithSlottedPlates(LowerRightBranchDirectlyBoltedEndConnectionType)) {
        weldLengthOverMember = LowerRightBranchDirectlyBoltedEndPlateSlottedWeldLength;
      } else if (IsLowerRightBranchTieRodBolted()) {
        weldLengthOverMember = LowerRightBranchDirectlyBoltedTieRodWeldLength;
      } else {
        weldLengthOverMember = 0.0;
      }


      double connectionLengthOutsideGusset = 0;
      double connectionLengthOutsideGussetDoublePlate = 0.0;

      if (IsLowerRightBranchWithClawOrSplicePlate()) {
        if (LowerRightBranchWithAngles) {
          connectionLengthOutsideGusset = GetBoltedLengthOverGusset(LowerRightBranchClawAnglesNrow, LowerRightBranchClawAnglesSpaH, LowerRightBranchClawAnglesLeH);
        }

        if (LowerRightBranchWithPlates) {
          connectionLengthOutsideGussetDoublePlate = GetBoltedLengthOverGusset(LowerRightBranchSplicePlatesNcol, LowerRightBranchSplicePlatesSpaH, LowerRightBranchSplicePlatesLeH);
          connectionLengthOutsideGusset = System.Math.Max(connectionLengthOutsideGusset, connectionLengthOutsideGussetDoublePlate);
        }
      } else {
        connectionLengthOutsideGusset = GetLowerRightBranchConnectorExtraOutsideLength();
      }

      return GetBranchLength(GetLowerRightBranchLengthOverGusset(), connectionLengthOutsideGusset + connectionLengthOutsideGussetDoublePlate, weldLengthOverMember, LowerRightBranchSection.Depth, includeConnectionDetails);
    }

    /// <summary>
    /// The spacing lengths pass false, so the section depth factor is the one used without
    /// connection details. The branch's offset to the working point and the fixed 8 in allowance
    /// are then added.
    /// </summary>
    private double GetUpperRightBranchMaxLengthForDetailSpacing() {
      return GetBranchMaxLengthForDetailSpacing(GetUpperRightBranchDrawingLength(false), GetUpperRightBranchOffsetToWP());
    }
    private double GetUpperBranchMaxLengthForDetailSpacing() {
      return GetBranchMaxLengthForDetailSpacing(GetUpperBranchDrawingLength(false), GetUpperBranchOffsetToWP());
    }
    private double GetUpperLeftBranchMaxLengthForDetailSpacing() {
      return GetBranchMaxLengthForDetailSpacing(GetUpperLeftBranchDrawingLength(false), GetUpperLeftBranchOffsetToWP());
    }
    private double GetLowerLeftBranchMaxLengthForDetailSpacing() {
      return GetBranchMaxLengthForDetailSpacing(GetLowerLeftBranchDrawingLength(false), GetLowerLeftBranchOffsetToWP());
    }
    private double GetLowerBranchMaxLengthForDetailSpacing() {
      return GetBranchMaxLengthForDetailSpacing(GetLowerBranchDrawingLength(false), GetLowerBranchOffsetToWP());
    }
    private double GetLowerRightBranchMaxLengthForDetailSpacing() {
      return GetBranchMaxLengthForDetailSpacing(GetLowerRightBranchDrawingLength(false), GetLowerRightBranchOffsetToWP());
    }

    /// <summary>
    /// Takes the largest spacing length over the six branches. Absent branches contribute 0 instead
    /// of having their lengths and offsets evaluated, so their section and offset data are not
    /// read.
    /// </summary>
    private double GetMaxHorizontalSpacingForDXFDetailSecondColumn() {
      return MathEx.Max(
        HasUpperRightBranch ? GetUpperRightBranchMaxLengthForDetailSpacing() : 0,
        HasUpperBranch ? GetUpperBranchMaxLengthForDetailSpacing() : 0,
        HasUpperLeftBranch ? GetUpperLeftBranchMaxLengthForDetailSpacing() : 0,
        HasLowerLeftBranch ? GetLowerLeftBranchMaxLengthForDetailSpacing() : 0,
        HasLowerBranch ? GetLowerBranchMaxLengthForDetailSpacing() : 0,
        HasLowerRightBranch ? GetLowerRightBranchMaxLengthForDetailSpacing() : 0);
    }

    /// <summary>
    /// Takes the largest working-point offset among the three upper branches. Absent branches count
    /// as 0.
    /// </summary>
    private double GetMaximumOffsetToWorkingPointSecondColumn() {
      return MathEx.Max(
        HasUpperRightBranch ? GetUpperRightBranchOffsetToWP() : 0,
        HasUpperBranch ? GetUpperBranchOffsetToWP() : 0,
        HasUpperLeftBranch ? GetUpperLeftBranchOffsetToWP() : 0);
    }

    /// <summary>
    /// Takes the largest working-point offset among the three lower branches. Absent branches count
    /// as 0.
    /// </summary>
    private double GetMaximumOffsetToWorkingPointThirdColumn() {
      return MathEx.Max(
        HasLowerLeftBranch ? GetLowerLeftBranchOffsetToWP() : 0,
        HasLowerBranch ? GetLowerBranchOffsetToWP() : 0,
        HasLowerRightBranch ? GetLowerRightBranchOffsetToWP() : 0);
    }

    /// <summary>
    /// Returns how far a row must shift so that its entry lines up with the largest upper-branch
    /// offset. For a largest offset of 20 in and a row distance of 12 in, the delta is 8 in. A row
    /// already beyond the largest offset gives a negative delta.
    /// </summary>
    private double GetDetailingFirstRowDeltaSpacing_Column2(double firstRowColumn2Distance) {
      return GetMaximumOffsetToWorkingPointSecondColumn() - firstRowColumn2Distance;
    }

    /// <summary>
    /// Computed exactly like the first-row variant; only the caller's distance differs.
    /// </summary>
    private double GetDetailingSecondRowDeltaSpacing_Column2(double secondRowColumn2Distance) {
      return GetMaximumOffsetToWorkingPointSecondColumn() - secondRowColumn2Distance;
    }

    /// <summary>
    /// Computed exactly like the first-row variant; only the caller's distance differs.
    /// </summary>
    private double GetDetailingThirdRowDeltaSpacing_Column2(double thirdRowColumn2Distance) {
      return GetMaximumOffsetToWorkingPointSecondColumn() - thirdRowColumn2Distance;
    }

    /// <summary>
    /// Works like the column 2 delta, but measures against the largest lower-branch offset. For a
    /// largest offset of 15 in and a row distance of 9 in, the delta is 6 in.
    /// </summary>
    private double GetDetailingFirstRowDeltaSpacing_Column3(double firstRowColumn3Distance) {
      return GetMaximumOffsetToWorkingPointThirdColumn() - firstRowColumn3Distance;
    }

    /// <summary>
    /// Computed exactly like the first-row column 3 variant.
    /// </summary>
    private double GetDetailingSecondRowDeltaSpacing_Column3(double secondRowColumn3Distance) {
      return GetMaximumOffsetToWorkingPointThirdColumn() - secondRowColumn3Distance;
    }

    /// <summary>
    /// Computed exactly like the first-row column 3 variant.
    /// </summary>
    private double GetDetailingThirdRowDeltaSpacing_Column3(double thirdRowColumn3Distance) {
      return GetMaximumOffsetToWorkingPointThirdColumn() - thirdRowColumn3Distance;
    }

    /// <summary>
    /// Returns half of the widest full connected width over the gusset among the branches that
    /// exist. For widths of 8 in and 12 in the result is 6 in. If no branch exists, every argument
    /// is 0.
    /// </summary>
    private double GetMaximumVerticalOverhang() {
      return 0.5 * MathEx.Max(
        HasUpperRightBranch ? GetUpperRightBranchFullWidthConnectedOverGusset() : 0,
        HasUpperBranch ? GetUpperBranchFullWidthConnectedOverGusset() : 0,
        HasUpperLeftBranch ? GetUpperLeftBranchFullWidthConnectedOverGusset() : 0,
        HasLowerLeftBranch ? GetLowerLeftBranchFullWidthConnectedOverGusset() : 0,
        HasLowerBranch ? GetLowerBranchFullWidthConnectedOverGusset() : 0,
        HasLowerRightBranch ? GetLowerRightBranchFullWidthConnectedOverGusset() : 0);
    }
  }
}
