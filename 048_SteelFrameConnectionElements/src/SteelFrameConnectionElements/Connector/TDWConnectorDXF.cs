/*
 * Draws the DXF front, lateral and top views of a connector: a pair of extension plates at the
 * beam flange levels, an optional vertical web stiffener, and weld symbols. The drawing hooks
 * inherited from TDWConnector are overridden here, and each one chooses its geometry from
 * IsValidExtentionPlate, ExistSlantedBeam, IsExtentionPlateWeldedToColumnWeb and BeamWebWeldType.
 * Each translation, rotation or colour change sits inside a PushMatrix/PopMatrix or PushAll/PopAll
 * pair, so the helpers can be called one after another without changing the caller's transform.
 * Vertical distances are divided by CosSlope so they are measured along a sloped beam.
 */
using System;
using Bentley.Structural.Units;
using General.Core.Drawing;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using xyz = MathExtensions.XYZ.xyz;

namespace SteelFrameConnectionElements.Connector
{
  public class TDWConnectorDXF : TDWConnector
  {
    /// <summary>
    /// Clear web height along the slope, less the part of the plate thickness that exceeds the
    /// flange thickness; e.g. D=20, tf=1, cos=1, plate 1.5 gives 18 − 0.5 = 17.5.
    /// </summary>
    private double GetDepthForVerticalStiffener()
    {
      return (this.BeamSectionD - 2.0 * this.BeamSectionTf) / this.CosSlope() - (this.ExtensionPlateThickness - this.BeamSectionTf / this.CosSlope());
    }

    /// <summary>
    /// Adds Location to the base id, so the same dimension gets a separate id at each connector
    /// location (e.g. 35 + Location).
    /// </summary>
    private int GetCompleteDimensionID(int Id)
    {
      return Id + this.Location;
    }

    /// <summary>
    /// Zero when there is no valid extension plate; otherwise the support section's k1 minus half
    /// its web thickness, which callers use as an offset along the slope.
    /// </summary>
    private double GetExtentionInitialDistance()
    {
      return !this.IsValidExtentionPlate() ? 0.0 : this.SupportPlate.Section.k1 - this.SupportPlate.Section.tw / 2.0;
    }

    /// <summary>
    /// Caps the cope used by the stiffener notch at 1.25 in; a CopedCt of 2 in gives 1.25 in.
    /// </summary>
    private double GetLateralPlateMaxCopedCt()
    {
      return Math.Min(this.BeamPlate.CopedCt, 1.25 * GlobalUnitSystem.Length.In);
    }

    /// <summary>
    /// If flange thickness plus bevel fits inside the plate thickness, the caller's Point1Y (0 in
    /// the stiffener outline) is kept; otherwise the bevel and the flange thickness along the
    /// slope, less the plate thickness.
    /// </summary>
    private double GetDepthForVerticalStiffener1(double Point1Y, double BevelDepth)
    {
      return this.BeamSectionTf + BevelDepth < this.ExtensionPlateThickness ? Point1Y : BevelDepth + this.BeamSectionTf / this.CosSlope() - this.ExtensionPlateThickness;
    }

    /// <summary>
    /// The first point is at a quarter of the beam flange width on the flange line (top at
    /// +D/2/cos, bottom at −D/2/cos + tf). The second point moves out by half the support flange
    /// width and sits 5 in from the flange line, with the sign following TopFlange.
    /// </summary>
    private xyz[] GetWeldsDimBeamFlangeMainPointsFrontView(bool TopFlange)
    {
      return new xyz[2]{new xyz(this.BeamSectionBf / 4.0, (TopFlange ? 1.0 : -1.0) * this.BeamSectionD / 2.0 / this.CosSlope() + (TopFlange ? 0.0 : this.BeamSectionTf)), new xyz(this.BeamSectionBf / 4.0 + this.SupportSectionBf / 2.0, (TopFlange ? 1.0 : -1.0) * this.BeamSectionD / 2.0 / this.CosSlope() + 5.0 * GlobalUnitSystem.Length.In)};
    }

    private xyz[] GetWeldsDimBeamWebMainPointsFrontView()
    {
      return new xyz[2]{new xyz(-this.BeamSectionTw, 0.0), new xyz(-0.7 * this.SupportSectionBf, -this.BeamSectionD / 2.0)};
    }

    private xyz[] GetWeldsDimBeamFlangeMainPointsLateralView(
      bool TopFlange)
    {
      return new xyz[2]{new xyz(0.0, (TopFlange ? 1.0 : -1.0) * this.BeamSectionD / 2.0 / this.CosSlope() + (TopFlange ? 0.0 : this.BeamSectionTf)), new xyz(this.BeamSectionBf / 4.0 + this.SupportSectionBf / 2.0, (TopFlange ? 1.0 : -1.0) * this.BeamSectionD / 2.0 / this.CosSlope() + 5.0 * GlobalUnitSystem.Length.In)};
    }

    private xyz[] GetWeldsDimBeamWebMainPointsLateralView()
    {
      return new xyz[2]{new xyz(0.0, 0.0), new xyz(-0.7 * this.SupportSectionBf, this.BeamSectionD / 2.0)};
    }

    /// <summary>
    /// Slanted beams get their weld dimensions in the lateral view, so the points switch to the
    /// lateral set.
    /// </summary>
    private xyz[] GetWeldsDimBeamFlangePoints(bool TopFlange)
    {
      return !this.ExistSlantedBeam() ? this.GetWeldsDimBeamFlangeMainPointsFrontView(TopFlange) : this.GetWeldsDimBeamFlangeMainPointsLateralView(TopFlange);
    }

    private xyz[] GetWeldsDimBeamWebPoints()
    {
      return !this.ExistSlantedBeam() ? this.GetWeldsDimBeamWebMainPointsFrontView() : this.GetWeldsDimBeamWebMainPointsLateralView();
    }

    private xyz GetLateralDimensionInitialPointForExtentionTP()
    {
      return new xyz(0.0, -(this.BeamSectionD / 2.0) / this.CosSlope());
    }

    private xyz GetTopSupportSideCommonPoint()
    {
      return new xyz(-this.SupportSectionBf / 2.0, 0.0);
    }

    private xyz GetTopSupportSideArrowPointTop()
    {
      return new xyz(0.2 * this.SupportSectionBf, this.SupportSectionD / 2.0 - this.SupportPlate.Section.tf);
    }

    /// <summary>
    /// Both flange welds use variable id 40. The web weld (id 43) is skipped when BeamWebWeldType
    /// is None.
    /// </summary>
    private void DrawDXFWeldsDim(IDxf Dxf)
    {
      this.SetWeldedProperties(Dxf);
      Dxf.PushMatrix();
      this.DrawWeldsDim(Dxf, this.GetWeldsDimBeamFlangePoints(true), this.Location, 40, this.BeamFlangeWeldType);
      this.DrawWeldsDim(Dxf, this.GetWeldsDimBeamFlangePoints(false), this.Location, 40, this.BeamFlangeWeldType);
      Dxf.PopMatrix();
      if (this.BeamWebWeldType == WeldTypeDraw.None)
        return;
      this.DrawWeldsDim(Dxf, this.GetWeldsDimBeamWebPoints(), this.Location, 43, this.BeamWebWeldType);
    }

    private void DrawFrontDimensionExtentionTP(IDxf Dxf)
    {
      // Base point is the left edge of the plate at the inner face of the top flange; the plate
      // thickness is dimensioned in Y with a 5 in offset.
      RDimensionValues baseDimension = new RDimensionValues(Dxf, this.GetCompleteDimensionID(35), -this.ExtentionWidth / 2.0, this.BeamSectionD / 2.0 - this.BeamSectionTf);
      baseDimension.DrawInY(this.ExtensionPlateThickness, 5.0 * GlobalUnitSystem.Length.In, this.OnDxfVariable, this.Location, 63);
    }

    private void DrawFrontPlate(IDxf Dxf)
    {
      Dxf.PushMatrix();
      // The matrix is restored afterwards, so DrawDxfFrontPlate can move and call this again for
      // the second plate.
      Dxf.Translate(this.HorizontalEccentricity, this.ExtensionPlateThickness / 2.0);
      Dxf.cdxfGeneralPlate(this.ExtentionWidth, this.ExtensionPlateThickness, 0.0, false);
      Dxf.PopMatrix();
    }

    private void DrawFrontPlateFrontViewVerticalWebStiffener(IDxf Dxf)
    {
      Dxf.PushAll();
      Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
      Dxf.cdxfGeneralPlate(this.VerticalStiffenerThickness, this.GetDepthForVerticalStiffener(), 0.0, true);
      Dxf.PopAll();
    }

    private void DrawWeldsDim(
      IDxf Dxf,
      xyz[] MainPoints,
      int Location,
      int VarName,
      WeldTypeDraw WeldType)
    {
      Dxf.PushMatrix();
      if (WeldType == WeldTypeDraw.Fillet)
        dxfWeldFilletBasic(Dxf, MainPoints, Location, VarName, 3);
      else
        dxfButtWeldBasic(Dxf, MainPoints, Location, VarName, WeldType);
      Dxf.PopMatrix();
    }

    private void DrawLateralPlate(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.Translate(-this.ExtentionLength / 2.0, this.ExtensionPlateThickness / 2.0);
      Dxf.cdxfGeneralPlate(this.ExtentionLength, this.ExtensionPlateThickness, 0.0, false);
      Dxf.PopMatrix();
    }

    private void DrawLateralPlateVerticalStiffener(IDxf Dxf)
    {
      xyz[] points = new xyz[10];
      // Bevel depth is the cope depth minus the flange thickness, measured along the slope.
      double bevelDepth = (this.BeamPlate.CopedDc1 - this.BeamSectionTf) / this.CosSlope();
      Dxf.PushMatrix();
      Dxf.Translate(-this.ExtentionLength, -this.GetDepthForVerticalStiffener() / 2.0 + (this.ExtensionPlateThickness - this.BeamSectionTf / this.CosSlope()) / 2.0);
      // Ten-point outline: a clipped bottom-left corner, a bottom edge up to ExtentionLength − max
      // cope, then a tongue reaching ExtentionLength between heights points[3].y and points[5].y,
      // recesses of cope width above and below it, and a clipped top-left corner.
      points[0] = new xyz(0.0, this.ExtentionPlateCornerClip);
      points[1] = new xyz(this.ExtentionPlateCornerClip, 0.0);
      points[2] = new xyz(this.ExtentionLength - this.GetLateralPlateMaxCopedCt(), points[1].y);
      points[3] = new xyz(points[2].x, this.GetDepthForVerticalStiffener1(points[1].y, bevelDepth));
      points[4] = new xyz(this.ExtentionLength, points[3].y);
      points[5] = new xyz(points[4].x, this.GetDepthForVerticalStiffener() - bevelDepth);
      points[6] = new xyz(points[2].x, points[5].y);
      points[7] = new xyz(points[6].x, this.GetDepthForVerticalStiffener());
      points[8] = new xyz(this.ExtentionPlateCornerClip, points[7].y);
      points[9] = new xyz(0.0, this.GetDepthForVerticalStiffener() - this.ExtentionPlateCornerClip);
      Dxf.cdxfPlate(points);
      Dxf.PopMatrix();
    }

    private void DrawTopPlateTopViewVerticalStiffener(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.Translate(this.ExtentionLength / 2.0, 0.0);
      Dxf.LineStyle(LineStyles.DashDot);
      Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
      Dxf.cdxfGeneralPlate(this.ExtentionLength, this.VerticalStiffenerThickness, 0.0, false);
      Dxf.PopMatrix();
    }

    protected override void DrawDxfFrontBeamSide(IDxf Dxf)
    {
    }

    protected override void DrawDxfFrontDimension(IDxf Dxf)
    {
      // The front dimension is drawn only for non-slanted beams with a valid plate;
      // DrawDxfLateralDimension handles the opposite slanted case.
      if (this.ExistSlantedBeam() || !this.IsValidExtentionPlate())
        return;
      this.DrawFrontDimensionExtentionTP(Dxf);
      RDimensionValues dimension = new RDimensionValues(Dxf, this.GetCompleteDimensionID(36), 0.0, 0.0);
      dimension.EndOffset = this.SupportSectionD / 2.0;
      // Dimension 36 runs from the origin to the inner face of the top flange, with a leader set 3
      // in beyond the support depth.
      dimension.DrawInY(this.BeamSectionD / 2.0 - this.BeamSectionTf, -this.SupportSectionD / 2.0 - 3.0 * GlobalUnitSystem.Length.In);
    }

    protected override void DrawDxfFrontPlate(IDxf Dxf)
    {
      if (!this.IsValidExtentionPlate())
        return;
      Dxf.PushAll();
      Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
      // Raises the plates by ExtentionLength·tan(slope) so they follow the rise of a sloped beam
      // over the plate length.
      Dxf.Translate(0.0, this.ExtentionLength * this.SinSlope() / this.CosSlope());
      Dxf.PushMatrix();
      Dxf.Translate(0.0, (this.BeamPlate.Section.d / 2.0 - this.BeamPlate.Section.tf) / this.CosSlope());
      this.DrawFrontPlate(Dxf);
      // From the top position (d/2 − tf)/cos, moving down (d − tf)/cos lands at −d/2/cos; with
      // d=20, tf=1, cos=1 the two plates sit at 9 and −10.
      Dxf.Translate(0.0, -(this.BeamPlate.Section.d - this.BeamPlate.Section.tf) / this.CosSlope());
      this.DrawFrontPlate(Dxf);
      Dxf.PopMatrix();
      // The vertical stiffener is only drawn when a web weld exists, the same condition as in the
      // lateral and top views.
      if (this.BeamWebWeldType != WeldTypeDraw.None)
        this.DrawFrontPlateFrontViewVerticalWebStiffener(Dxf);
      Dxf.PopAll();
    }

    protected override void DrawDxfFrontSupportSide(IDxf Dxf)
    {
      if (this.ExistSlantedBeam())
        return;
      Dxf.PushMatrix();
      // Shifts the weld symbols by half the web thickness along the slope.
      Dxf.Translate(this.BeamSectionTw / 2.0 / this.CosSlope(), 0.0);
      this.DrawDXFWeldsDim(Dxf);
      Dxf.PopMatrix();
    }

    protected override void DrawDxfLateralBeamSide(IDxf Dxf)
    {
    }

    protected override void DrawDxfLateralDimension(IDxf Dxf)
    {
      if (!this.ExistSlantedBeam() || !this.IsValidExtentionPlate())
        return;
      Dxf.PushMatrix();
      // Unless the plate is welded to the column web, the dimension moves by the initial distance
      // along the slope, matching the shift in DrawDxfLateralPlate.
      if (!this.IsExtentionPlateWeldedToColumnWeb())
        Dxf.Translate(this.GetExtentionInitialDistance(), this.GetExtentionInitialDistance() * this.SinSlope() / this.CosSlope());
      Dxf.dxfConnectionDim(this.OnDxfVariable, this.GetCompleteDimensionID(203), this.Location, 63, this.GetLateralDimensionInitialPointForExtentionTP(), new xyz(0.0, this.ExtensionPlateThickness), -3.0 * GlobalUnitSystem.Length.In);
      Dxf.PopMatrix();
    }

    protected override void DrawDxfLateralPlate(IDxf Dxf)
    {
      if (!this.IsValidExtentionPlate())
        return;
      Dxf.PushAll();
      Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
      // Moves to the far end of the plate along the slope; the optional second shift below matches
      // the one in the lateral dimension and support side.
      Dxf.Translate(this.ExtentionLength, this.ExtentionLength * this.SinSlope() / this.CosSlope());
      if (!this.IsExtentionPlateWeldedToColumnWeb())
        Dxf.Translate(this.GetExtentionInitialDistance(), this.GetExtentionInitialDistance() * this.SinSlope() / this.CosSlope());
      Dxf.PushMatrix();
      Dxf.Translate(0.0, (this.BeamPlate.Section.d / 2.0 - this.BeamPlate.Section.tf) / this.CosSlope());
      this.DrawLateralPlate(Dxf);
      Dxf.Translate(0.0, -(this.BeamPlate.Section.d - this.BeamPlate.Section.tf) / this.CosSlope());
      this.DrawLateralPlate(Dxf);
      Dxf.PopMatrix();
      if (this.BeamWebWeldType != WeldTypeDraw.None)
        this.DrawLateralPlateVerticalStiffener(Dxf);
      Dxf.PopAll();
    }

    protected override void DrawDxfLateralSupportSide(IDxf Dxf)
    {
      if (!this.ExistSlantedBeam())
        return;
      Dxf.PushMatrix();
      if (!this.IsExtentionPlateWeldedToColumnWeb())
        Dxf.Translate(this.GetExtentionInitialDistance(), this.GetExtentionInitialDistance() * this.SinSlope() / this.CosSlope());
      // With a valid plate the welds are placed at the plate's end, not at the support face.
      if (this.IsValidExtentionPlate())
        Dxf.Translate(this.ExtentionLength, this.ExtentionLength * this.SinSlope() / this.CosSlope());
      this.DrawDXFWeldsDim(Dxf);
      Dxf.PopMatrix();
    }

    protected override void DrawDxfTopBeamSide(IDxf Dxf)
    {
    }

    protected override void DrawDxfTopDimension(IDxf Dxf)
    {
    }

    protected override void DrawDxfTopPlate(IDxf Dxf)
    {
      if (!this.IsValidExtentionPlate())
        return;
      Dxf.PushMatrix();
      Dxf.Translate(this.ExtentionLength / 2.0, this.HorizontalEccentricity);
      // When welded to the column web the plate is rotated 90° and drawn with both corners
      // clipped; the width and length arguments are swapped between the two drawing calls to match
      // that rotation.
      if (!this.IsExtentionPlateWeldedToColumnWeb())
        Dxf.Translate(this.SupportPlate.Section.k1 - this.SupportPlate.Section.tw / 2.0, 0.0);
      else
        Dxf.Rotate(90.0);
      Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
      if (this.IsExtentionPlateWeldedToColumnWeb())
        Dxf.cdxfGeneralPlateWithCornerTop(this.ExtentionWidth, this.ExtentionLength, this.ExtentionPlateCornerClip, this.ExtentionPlateCornerClip, CornerClipType.Both);
      else
        Dxf.cdxfGeneralPlate(this.ExtentionLength, this.ExtentionWidth, 0.0, false);
      Dxf.PopMatrix();
      // The stiffener is drawn after PopMatrix, so it does not pick up the eccentricity or the k1
      // shift applied to the plate.
      if (this.BeamWebWeldType == WeldTypeDraw.None)
        return;
      this.DrawTopPlateTopViewVerticalStiffener(Dxf);
    }

    protected override void DrawDxfTopSupportSide(IDxf Dxf)
    {
      if (!this.IsValidExtentionPlate())
        return;
      Dxf.PushAll();
      this.SetWeldedProperties(Dxf);
      Dxf.Translate(0.0, this.HorizontalEccentricity);
      // The leader and the fillet symbol (id 560) both end at the common point on the support's
      // −bf/2 edge, so they join there.
      Dxf.cdxfLeader(new xyz[2]{new xyz(0.2 * this.SupportPlate.Section.bf, -this.SupportPlate.Section.d / 2.0 + this.SupportPlate.Section.tf), this.GetTopSupportSideCommonPoint()});
      dxfWeldFilletBasic(Dxf, new xyz[2]{this.GetTopSupportSideArrowPointTop(), this.GetTopSupportSideCommonPoint()}, this.Location, 560, 3);
      Dxf.PopAll();
    }

    protected override double GeConnectorVerticalEccentricity()
    {
      // This connector adds no vertical eccentricity.
      return 0.0;
    }

    public TDWConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
      : base(BeamPlate, SupportPlate)
    {
    }
  }
}
