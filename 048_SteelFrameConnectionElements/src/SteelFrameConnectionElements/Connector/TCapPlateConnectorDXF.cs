/*
 * Produces the DXF drawing of a cap-plate connector in top, lateral and front views by filling in
 * the base class's per-view drawing hooks. Each view is split into a plate part, a support-side
 * bolt part and a dimension part; the beam-side hooks draw nothing. Every stiffener helper returns
 * at once unless StiffenerNumber is TwoStiffener, and draws one stiffener, then mirrors the
 * transform and draws it again to get the opposite copy. Every dimension ID is offset by Location.
 * The vertical stack (cap plate, then connection plate or beam flange, then stiffeners) is shared
 * through GetVerticalStiffenerPosition.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using static General.Core.Drawing.LineStyles;
using static MathExtensions.MathEx;
using static SteelFrameConnectionElements.Drawing.Dxf.dxfConnectionConstants;
#nullable enable

namespace SteelFrameConnectionElements.Connector
{
  public class TCapPlateConnectorDXF : TCapPlateConnector
  {
    /// <summary>
    /// Width comes from the support's L and length from its b; the top and lateral views lay the
    /// length along x, and the front view lays the width along x.
    /// </summary>
    private double GetCapPlateWidth() => CapPlateSupport.L;

    private double GetCapPlateLength() => CapPlateSupport.b;

    /// <summary>
    /// Height of the stiffeners' base: the cap plate plus the connection plate when built up,
    /// otherwise plus the beam flange; e.g. cap 20 and flange 12 give 32.
    /// </summary>
    private double GetVerticalStiffenerPosition() => IsBuiltUp ? CapPlateThickness + ConnectionPlateThickness : CapPlateThickness + BeamPlate.Section.tf;

    /// <summary>
    /// Offsets a local dimension ID by Location, so the same local ID stays distinct per location,
    /// e.g. 21 with Location 1000 gives 1021.
    /// </summary>
    private int GetCompleteDimensionID(int Id) => Id + Location;

    private void DrawStiffenersLateral(IDxf Dxf)
    {
      if (StiffenerNumber != CapPlateStiffeners.TwoStiffener)
        return;
      Dxf.PushAll();
      Dxf.StiffenerGeometry();
      // Lifts the origin to the top of the layer the stiffeners stand on, so they are drawn upward
      // from there.
      Dxf.Translate(0.0, GetVerticalStiffenerPosition());
      DrawStiffenersLateralStiffener(Dxf);
      // Mirrors about the vertical axis so the second call draws the stiffener on the opposite
      // side of the web.
      Dxf.FlipHorizontal();
      DrawStiffenersLateralStiffener(Dxf);
      Dxf.PopAll();
    }

    private void DrawStiffenersLateralDimension(IDxf Dxf)
    {
      if (StiffenerNumber != CapPlateStiffeners.TwoStiffener)
        return;
      Dxf.PushMatrix();
      // Moves up by the stiffener height (d/2 − tf) above the stiffener base, so the thickness
      // dimension sits at the stiffener tops.
      Dxf.Translate(0.0, GetVerticalStiffenerPosition() + (BeamPlate.Section.d / 2.0 - BeamPlate.Section.tf));
      DrawStiffenersLateralDimensionStiffenerThickness(Dxf);
      Dxf.FlipHorizontal();
      DrawStiffenersLateralDimensionStiffenerThickness(Dxf);
      Dxf.PopMatrix();
    }

    private void DrawStiffenersTop(IDxf Dxf)
    {
      if (StiffenerNumber != CapPlateStiffeners.TwoStiffener)
        return;
      Dxf.PushAll();
      Dxf.StiffenerGeometry();
      Dxf.LineStyle(Hatch);
      // Flips accumulate without a pop, so the four calls land in four quadrants: as drawn,
      // mirrored in x, then in x and y, then in y only.
      DrawStiffenersTopStiffener(Dxf);
      Dxf.FlipHorizontal();
      DrawStiffenersTopStiffener(Dxf);
      Dxf.FlipVertical();
      DrawStiffenersTopStiffener(Dxf);
      Dxf.FlipHorizontal();
      DrawStiffenersTopStiffener(Dxf);
      Dxf.PopAll();
    }

    private void DrawStiffenersFront(IDxf Dxf)
    {
      if (StiffenerNumber != CapPlateStiffeners.TwoStiffener)
        return;
      Dxf.PushAll();
      Dxf.StiffenerGeometry();
      Dxf.Translate(0.0, GetVerticalStiffenerPosition());
      DrawStiffenersFrontStiffener(Dxf);
      Dxf.FlipHorizontal();
      DrawStiffenersFrontStiffener(Dxf);
      Dxf.PopAll();
    }

    private void DrawStiffenersFrontDimension(IDxf Dxf)
    {
      if (StiffenerNumber != CapPlateStiffeners.TwoStiffener)
        return;
      Dxf.PushMatrix();
      Dxf.Translate(0.0, GetVerticalStiffenerPosition());
      // Vertical dimension of the stiffener height, taken at the stiffener's outer edge (tw/2 +
      // StiffenerWidth from the centre line).
      RDimensionValues dimensionValues1 = new RDimensionValues(Dxf, GetCompleteDimensionID(21), BeamPlate.Section.tw / 2.0 + StiffenerWidth, 0.0);
      dimensionValues1.DrawInY(BeamPlate.Section.d / 2.0 - BeamPlate.Section.tf, -(GetVerticalSizeForDims() / 4.0));
      // Horizontal dimension of the stiffener width, measured back toward the web from the outer
      // top corner.
      RDimensionValues dimensionValues2 = new RDimensionValues(Dxf, GetCompleteDimensionID(22), BeamPlate.Section.tw / 2.0 + StiffenerWidth, BeamPlate.Section.d / 2.0 - BeamPlate.Section.tf);
      dimensionValues2.DrawInX(-StiffenerWidth, -(GetVerticalSizeForDims() / 5.0), this.OnDxfVariable, this.Location, 68);
      Dxf.PopMatrix();
    }

    /// <summary>
    /// Two points for the fillet-weld callout: the first depends on the support type, and the
    /// second is always at (0.6·bf, bf). E.g. an HSS support with wall 10 and transverse length 200
    /// gives a first point of (20, 100).
    /// </summary>
    private xyz[] GetTopDimensionWellPoints()
    {
      xyz[] array = new xyz[2];
      if (SupportIsHSSRectangularSection)
        array[0] = new xyz(SupportWebThickness * 2.0, SupportTransversalAxisLength / 2.0);
      else if (SupportPositionType == JointType.BeamToColumnFlange)
        array[0] = new xyz(BeamSectionBf * 0.1, SupportWebThickness / 2.0);
      else
        array[0] = new xyz(SupportWebThickness / 2.0, BeamSectionBf * 0.1);
      array[1] = new xyz(BeamSectionBf * 0.6, BeamSectionBf);
      return array;
    }

    private void DrawStiffenersLateralStiffener(IDxf Dxf)
    {
      Dxf.PushMatrix();
      // Plates are placed by their centre here, so x puts the stiffener's outer face at
      // SupportPlate.h/2 and y centres it on its height; e.g. d = 400 and tf = 15 give a height of
      // 185 centred at 92.5.
      Dxf.Translate(SupportPlate.h / 2.0 - StiffenerThickness / 2.0, (BeamPlate.Section.d / 2.0 - BeamPlate.Section.tf) / 2.0);
      Dxf.cdxfGeneralPlate(StiffenerThickness, BeamPlate.Section.d / 2.0 - BeamPlate.Section.tf, 0.0);
      Dxf.PopMatrix();
    }

    private void DrawStiffenersLateralDimensionStiffenerThickness(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.Translate(SupportPlate.h / 2.0, 0.0);
      Dxf.cdxfDimensionInX(GetCompleteDimensionID(174), -StiffenerThickness, -(BeamPlate.Section.d / 5.0), this.OnDxfVariable, this.Location, 66);
      Dxf.PopMatrix();
    }

    private void DrawStiffenersTopStiffener(IDxf Dxf)
    {
      Dxf.PushMatrix();
      // Starts the stiffener at the web face (tw/2) and centres it across its width.
      Dxf.Translate(SupportPlate.h / 2.0 - StiffenerThickness / 2.0, BeamPlate.Section.tw / 2.0 + StiffenerWidth / 2.0);
      Dxf.cdxfGeneralPlate(StiffenerThickness, StiffenerWidth, 0.0);
      Dxf.PopMatrix();
    }

    private void DrawStiffenersFrontStiffener(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.Translate(BeamPlate.Section.tw / 2.0 + StiffenerWidth / 2.0, (BeamPlate.Section.d / 2.0 - BeamPlate.Section.tf) / 2.0);
      Dxf.cdxfGeneralPlate(StiffenerWidth, BeamPlate.Section.d / 2.0 - BeamPlate.Section.tf, 0.0);
      Dxf.PopMatrix();
    }

    private void DrawLateralDimensionLeV(IDxf Dxf)
    {
      Dxf.PushMatrix();
      // Moves to the first bolt line, PlateLeH in from the plate's left end, and dimensions back
      // to the edge; e.g. length 300 and PlateLeH 40 put the origin at −110, with the dimension
      // running to −150.
      Dxf.Translate(-GetCapPlateLength() / 2.0 + PlateLeH, 0.0);
      Dxf.dxfConnectionDim(this.OnDxfVariable, GetCompleteDimensionID(175), this.Location, 29, new xyz(0.0, 0.0), new xyz(-PlateLeH, 0.0), -(GetVerticalSizeForDims() / 6.0));
      Dxf.PopMatrix();
    }

    private void DrawLateralDimensionBoltToFlange(IDxf Dxf)
    {
      Dxf.PushMatrix();
      // Same start as the edge-distance dimension plus DistBoltsFlange, with the dimension
      // spanning back over that distance at a larger offset.
      Dxf.Translate(-GetCapPlateLength() / 2.0 + PlateLeH + DistBoltsFlange, 0.0);
      Dxf.dxfConnectionDim(this.OnDxfVariable, GetCompleteDimensionID(176), this.Location, 39, new xyz(0.0, 0.0), new xyz(-DistBoltsFlange, 0.0), -(GetVerticalSizeForDims() / 3.0));
      Dxf.PopMatrix();
    }

    private void DrawFrontDimensionLeH(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.Translate(-GetCapPlateWidth() / 2.0 + PlateLeV, 0.0);
      Dxf.dxfConnectionDim(this.OnDxfVariable, GetCompleteDimensionID(177), this.Location, 28, new xyz(0.0, 0.0), new xyz(-PlateLeV, 0.0), -(GetVerticalSizeForDims() / 4.0));
      Dxf.PopMatrix();
    }

    protected override void DrawDxfTopPlate(IDxf Dxf)
    {
      // The attribute push/pop keeps the hatch style off the stiffeners, which set their own
      // style.
      Dxf.PushAttrib();
      Dxf.LineStyle(Hatch);
      Dxf.cdxfGeneralPlate(GetCapPlateLength(), GetCapPlateWidth(), 0.0);
      Dxf.PopAttrib();
      DrawStiffenersTop(Dxf);
    }

    protected override void DrawDxfTopBeamSide(IDxf Dxf)
    {
    }

    protected override void DrawDxfTopSupportSide(IDxf Dxf)
    {
      Dxf.PushMatrix();
      // Origin at the corner bolt, edge distances in from the plate's lower-left corner, from
      // which the bolt grid of rows and columns is laid out.
      Dxf.Translate(-GetCapPlateLength() / 2.0 + PlateLeH, -GetCapPlateWidth() / 2.0 + PlateLeV);
      dxfCircularBoltsBasic(Dxf, PlateNrow, PlateNcol, PlateSpaV, PlateSpaH, BoltsBeam.Diameter);
      Dxf.PopMatrix();
    }

    protected override void DrawDxfTopDimension(IDxf Dxf)
    {
      Dxf.PushMatrix();
      // Sets the bolt-info leader origin near the upper-left bolt, nudged by 0.36 of the bolt
      // diameter.
      Dxf.Translate(-GetCapPlateLength() / 2.0 + PlateLeH - BoltsBeam.Diameter * 0.36, GetCapPlateWidth() / 2.0 - PlateLeV + BoltsBeam.Diameter * 0.36);
      // The bolt count passed is rows × columns.
      dxfBoltedSupportInfo(Dxf, new xyz(0.0, 0.0), -(BeamSectionBf * 0.3), BeamSectionBf * 0.75, PlateNrow * PlateNcol);
      Dxf.PopMatrix();
      dxfWeldFilletBasic(Dxf, GetTopDimensionWellPoints(), Location, 37, 4);
    }

    protected override void DrawDxfLateralPlate(IDxf Dxf)
    {
      // When built up, the connection plate is drawn in its own colour directly above the cap
      // plate; PushAll restores the colour as well as the position.
      if (IsBuiltUp)
      {
        Dxf.PushAll();
        Dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
        Dxf.Translate(0.0, CapPlateThickness + ConnectionPlateThickness / 2.0);
        Dxf.cdxfGeneralPlate(GetCapPlateLength(), ConnectionPlateThickness, 0.0);
        Dxf.PopAll();
      }
      Dxf.PushMatrix();
      Dxf.Translate(0.0, CapPlateThickness / 2.0);
      Dxf.cdxfGeneralPlate(GetCapPlateLength(), CapPlateThickness, 0.0);
      Dxf.PopMatrix();
      DrawStiffenersLateral(Dxf);
    }

    protected override void DrawDxfLateralBeamSide(IDxf Dxf)
    {
    }

    protected override void DrawDxfLateralSupportSide(IDxf Dxf)
    {
      Dxf.PushMatrix();
      // Raises by half the bolt length and rotates −90° so the bolts are drawn upright through the
      // plates, starting at the first bolt line.
      Dxf.Translate(-GetCapPlateLength() / 2.0 + PlateLeH, BoltSupportLength / 2.0);
      Dxf.Rotate(-90.0);
      dxfRectangularBoltsBasic(Dxf, PlateNcol, PlateSpaH, BoltsBeam.Diameter, BoltSupportLength);
      Dxf.PopMatrix();
    }

    protected override void DrawDxfLateralDimension(IDxf Dxf)
    {
      // Each dimension pair is in its own matrix scope, so the second pair's flip starts from an
      // unflipped state rather than cancelling the first flip.
      Dxf.PushMatrix();
      DrawLateralDimensionLeV(Dxf);
      Dxf.FlipHorizontal();
      DrawLateralDimensionLeV(Dxf);
      Dxf.PopMatrix();
      Dxf.PushMatrix();
      DrawLateralDimensionBoltToFlange(Dxf);
      Dxf.FlipHorizontal();
      DrawLateralDimensionBoltToFlange(Dxf);
      Dxf.PopMatrix();
      DrawStiffenersLateralDimension(Dxf);
    }

    protected override void DrawDxfFrontPlate(IDxf Dxf)
    {
      if (IsBuiltUp)
      {
        Dxf.PushAll();
        Dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
        Dxf.Translate(0.0, CapPlateThickness + ConnectionPlateThickness / 2.0);
        Dxf.cdxfGeneralPlate(GetCapPlateWidth(), ConnectionPlateThickness, 0.0);
        Dxf.PopAll();
      }
      Dxf.PushMatrix();
      Dxf.Translate(0.0, CapPlateThickness / 2.0);
      Dxf.cdxfGeneralPlate(GetCapPlateWidth(), CapPlateThickness, 0.0);
      Dxf.PopMatrix();
      DrawStiffenersFront(Dxf);
    }

    protected override void DrawDxfFrontBeamSide(IDxf Dxf)
    {
    }

    protected override void DrawDxfFrontSupportSide(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.Translate(-GetCapPlateWidth() / 2.0 + PlateLeV, BoltSupportLength / 2.0);
      Dxf.Rotate(-90.0);
      dxfRectangularBoltsBasic(Dxf, PlateNrow, PlateSpaV, BoltsBeam.Diameter, BoltSupportLength);
      Dxf.PopMatrix();
    }

    protected override void DrawDxfFrontDimension(IDxf Dxf)
    {
      Dxf.PushMatrix();
      DrawFrontDimensionLeH(Dxf);
      Dxf.FlipHorizontal();
      DrawFrontDimensionLeH(Dxf);
      Dxf.PopMatrix();
      // Bolt-gauge dimension centred on the axis, from −PlateSpaV/2 across PlateSpaV, placed on
      // the opposite side to the edge dimensions.
      Dxf.dxfConnectionDim(this.OnDxfVariable, GetCompleteDimensionID(178), this.Location, 25, new xyz(-PlateSpaV / 2.0, 0.0), new xyz(PlateSpaV, 0.0), GetVerticalSizeForDims() / 2.5);
      RDimensionValues dimensionValues = new RDimensionValues(Dxf, GetCompleteDimensionID(23), -GetCapPlateWidth() / 2.0, 0.0);
      // Cap plate thickness, measured up from the plate's left underside.
      dimensionValues.DrawInY(CapPlateThickness, GetVerticalSizeForDims() / 5.0, this.OnDxfVariable, this.Location, 50);
      if (IsBuiltUp)
      {
        // Connection plate thickness, measured downward from the top of the built-up stack.
        RDimensionValues rdimensionValues = new RDimensionValues(Dxf, GetCompleteDimensionID(24), -GetCapPlateWidth() / 2.0, CapPlateThickness + ConnectionPlateThickness);
        rdimensionValues.DrawInY(-ConnectionPlateThickness, -(GetVerticalSizeForDims() / 3.5), this.OnDxfVariable, this.Location, 56);
      }
      DrawStiffenersFrontDimension(Dxf);
    }

    /// <summary>
    /// The cap plate sits centred, so no vertical eccentricity is reported.
    /// </summary>
    protected override double GeConnectorVerticalEccentricity() => 0.0;

    /// <summary>
    /// Writes the bolt texts into this location's variable slots: count plus bolt label, connector
    /// and beam hole-type labels, and the slot-direction label, which goes into two slots.
    /// </summary>
    protected override void PonDxfVariablesForInfoBoltSupport(object Sender, int BoltsCount)
    {
      this.DoDxfVariable(this.Location, 30, BoltsCount.ToString() + GetBoltLabel(), string.Empty);
      this.DoDxfVariable(this.Location, 33, GetConnectorBoltHoleTypeLabel(), string.Empty);
      this.DoDxfVariable(this.Location, 34, GetBoltDirectionSlotLabel(), string.Empty);
      this.DoDxfVariable(this.Location, 7, GetBeamBoltHoleTypeLabel(), string.Empty);
      this.DoDxfVariable(this.Location, 8, GetBoltDirectionSlotLabel(), string.Empty);
    }

    /// <summary>
    /// Only forwards the plates to the base connector.
    /// </summary>
    public TCapPlateConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
      : base(BeamPlate, SupportPlate)
    {
    }
  }
}
