/*
 * Produces the DXF drawing of a claw-angle connection: a title, the lateral view and, when
 * ExtraSeparation is positive, a front view. Only the lateral hooks and the front plate hook draw
 * anything; the top-view hooks and the front bolt and dimension hooks are empty. Each lateral part
 * draws the top angle, then, unless JustOneSide, flips vertically and draws the bottom one.
 * ExtraSeparation pushes both angles away from the beam. Dimension offsets scale with
 * GussetSideLeg, and dimension IDs are offset by Location.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using static General.Core.Drawing.HorizontalTextAlignment;
using static General.Core.Drawing.VerticalTextAlignment;
using static MathExtensions.MathEx;
#nullable enable

namespace SteelFrameConnectionElements.Connector
{
  public class TClawAngleConnectorDXF : TClawAngleConnector
  {
    private void DrawTitle(IDxf Dxf)
    {
      Dxf.PushAll();
      Dxf.TextJustify(Center, Bottom);
      // Places the titles above the top angle: beam depth plus separation plus gusset leg plus six
      // inches in the global length unit.
      Dxf.Translate(0.0, BeamSectionD + ExtraSeparation + GussetSideLeg + 6.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
      Dxf.dxfMainTitleViews(LanguageReport.ClawAngleConnection);
      Dxf.dxfTitleForView(GetLateralConnectorTitle());
      Dxf.PopAll();
    }

    /// <summary>
    /// Dimension offsets scale with the gusset leg; e.g. a leg of 100 gives 100, 140 and 150.
    /// </summary>
    private double GetSpacingDimSize1() => GussetSideLeg;

    private double GetSpacingDimSize2() => GussetSideLeg * 1.4;

    private double GetPlateDimSize() => GussetSideLeg * 1.5;

    private int GetCompleteDimensionID(int Id) => Id + Location;

    private void DrawLateralPlateAngle(IDxf Dxf, double Depth, double Thickness, double Length, double OffsetY, bool IsBackView)
    {
      Dxf.PushMatrix();
      // Rotating by 90° stands the plate up; OffsetY + Depth/2 puts its centre half a leg above
      // OffsetY.
      Dxf.Translate(0.0, OffsetY + Depth / 2.0);
      Dxf.Rotate(90.0);
      Dxf.cdxfGeneralPlate(Depth, Length, Thickness, IsBackView);
      Dxf.PopMatrix();
    }

    private void DrawFrontPlateSingleAngle(IDxf Dxf)
    {
      Dxf.PushMatrix();
      // Hangs the angle from half the support thickness, at the beam's half-depth plus the
      // separation.
      Dxf.Translate(SupportPlate.tp / 2.0, BeamSectionD / 2.0 + ExtraSeparation);
      Dxf.dxfAngleL(GetBeamSideLeg(), GussetSideLeg, Section.T, GetBeamSideLeg(), 0.0);
      Dxf.PopMatrix();
    }

    private void DrawFrontPlateOneSideSingleAngleTopBottom(IDxf Dxf)
    {
      Dxf.PushMatrix();
      // A single angle is shifted down by the beam section's cg before drawing.
      if (JustOneSide)
        Dxf.Translate(0.0, -BeamPlate.Section.cg);
      Dxf.FlipHorizontal();
      DrawFrontPlateSingleAngle(Dxf);
      if (!JustOneSide)
      {
        Dxf.FlipVertical();
        DrawFrontPlateSingleAngle(Dxf);
      }
      Dxf.PopMatrix();
    }

    /// <summary>
    /// Beam-side bolts are mirrored, rotated upright and centred on their length, ending at the
    /// flange plus the angle thickness.
    /// </summary>
    private void DrawLateralBeamSideBolts(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.FlipHorizontal();
      Dxf.Translate(-Length / 2.0 + LeH, BeamSectionD / 2.0 + GetAngleThickness() - GetBeamBoltLength() / 2.0);
      Dxf.Rotate(-90.0);
      dxfRectangularBoltsBasic(Dxf, BoltsCount, SpaH, Bolt.Diameter, GetBeamBoltLength());
      Dxf.PopMatrix();
    }

    private void DrawLateralSupportSideBolts(IDxf Dxf)
    {
      Dxf.PushMatrix();
      // One row of BoltsCount support-side bolts, LeV below the outer edge of the gusset leg.
      Dxf.Translate(-Length / 2.0 + LeH, BeamSectionD / 2.0 + GussetSideLeg - LeV);
      dxfCircularBoltsBasic(Dxf, 1, BoltsCount, 0.0, SpaH, Bolt.Diameter);
      Dxf.PopMatrix();
    }

    private void DrawLateralDimensionSpacing(IDxf Dxf, int Id, double DimSize)
    {
      Dxf.PushMatrix();
      Dxf.Translate(Length / 2.0 - LeH, BeamSectionD / 2.0);
      RDimensionValues rdimensionValues = new RDimensionValues(Dxf, Id, -SpaH, 0.0);
      rdimensionValues.DrawInX(SpaH, DimSize, this.OnDxfVariable, this.Location, 200);
      Dxf.PopMatrix();
    }

    private void DrawLateralDimensionLeH(IDxf Dxf, int Id)
    {
      Dxf.PushMatrix();
      Dxf.Translate(Length / 2.0, BeamSectionD / 2.0);
      Dxf.cdxfDimensionInX(Id, -LeH, GetSpacingDimSize2(), this.OnDxfVariable, this.Location, 204);
      Dxf.PopMatrix();
    }

    protected override double GeConnectorVerticalEccentricity() => 0.0;

    protected override void DrawDxfLateralPlate(IDxf Dxf)
    {
      Dxf.PushMatrix();
      // The try/finally restores the matrix even on the early JustOneSide return.
      try
      {
        Dxf.Translate(BeamPlate.Setback / 2.0, Eccentricity);
        Dxf.Translate(0.0, ExtraSeparation);
        DrawLateralPlateAngle(Dxf, GussetSideLeg, GetAngleThickness(), Length, BeamSectionD / 2.0, false);
        if (JustOneSide)
          return;
        Dxf.PushMatrix();
        Dxf.FlipVertical();
        // Translating by 2·ExtraSeparation after the flip cancels the earlier +ExtraSeparation and
        // adds one below; e.g. with ExtraSeparation 10, a point at y = 200 lands at −210.
        Dxf.Translate(0.0, 2.0 * ExtraSeparation);
        // The bottom angle is drawn as a back view only for a single connector.
        DrawLateralPlateAngle(Dxf, GussetSideLeg, GetAngleThickness(), Length, BeamSectionD / 2.0, !DoubleConnector);
        Dxf.PopMatrix();
      }
      finally
      {
        Dxf.PopMatrix();
      }
    }

    protected override void DrawDxfLateralBeamSide(IDxf Dxf)
    {
      Dxf.PushMatrix();
      try
      {
        Dxf.Translate(BeamPlate.Setback / 2.0, Eccentricity);
        Dxf.Translate(0.0, ExtraSeparation);
        DrawLateralBeamSideBolts(Dxf);
        if (JustOneSide)
          return;
        Dxf.FlipVertical();
        Dxf.Translate(0.0, 2.0 * ExtraSeparation);
        DrawLateralBeamSideBolts(Dxf);
      }
      finally
      {
        Dxf.PopMatrix();
      }
    }

    protected override void DrawDxfLateralSupportSide(IDxf Dxf)
    {
      Dxf.PushMatrix();
      try
      {
        Dxf.Translate(BeamPlate.Setback / 2.0, Eccentricity);
        Dxf.Translate(0.0, ExtraSeparation);
        DrawLateralSupportSideBolts(Dxf);
        if (JustOneSide)
          return;
        Dxf.FlipVertical();
        Dxf.Translate(0.0, 2.0 * ExtraSeparation);
        DrawLateralSupportSideBolts(Dxf);
      }
      finally
      {
        Dxf.PopMatrix();
      }
    }

    protected override void DrawDxfLateralDimension(IDxf Dxf)
    {
      Dxf.PushMatrix();
      // The outer matrix holds the setback and eccentricity shift for every dimension drawn below.
      Dxf.Translate(BeamPlate.Setback / 2.0, Eccentricity);
      // Only the angle-length and LeV dimensions get the separation shift; its scope closes before
      // the LeH and spacing dimensions.
      Dxf.PushMatrix();
      Dxf.Translate(0.0, ExtraSeparation);
      Dxf.PushMatrix();
      Dxf.Translate(Length / 2.0, BeamSectionD / 2.0 + GussetSideLeg);
      Dxf.cdxfDimensionInX(GetCompleteDimensionID(27), -Length, -(GetPlateDimSize() / 3.0));
      Dxf.PopMatrix();
      Dxf.PushMatrix();
      Dxf.Translate(-Length / 2.0 + LeH, BeamSectionD / 2.0 + GussetSideLeg);
      Dxf.cdxfDimensionInY(GetCompleteDimensionID(28), -LeV, -GetSpacingDimSize2(), this.OnDxfVariable, this.Location, 203);
      Dxf.PopMatrix();
      Dxf.PopMatrix();
      Dxf.PushMatrix();
      DrawLateralDimensionLeH(Dxf, GetCompleteDimensionID(26));
      Dxf.FlipHorizontal();
      DrawLateralDimensionLeH(Dxf, GetCompleteDimensionID(236));
      Dxf.PopMatrix();
      Dxf.PushMatrix();
      DrawLateralDimensionSpacing(Dxf, GetCompleteDimensionID(25), -GetSpacingDimSize1());
      // The second spacing dimension is raised to the support-side bolt line and mirrored.
      Dxf.Translate(0.0, GussetSideLeg - LeV);
      Dxf.FlipHorizontal();
      DrawLateralDimensionSpacing(Dxf, GetCompleteDimensionID(237), -GetSpacingDimSize2());
      Dxf.PopMatrix();
      Dxf.PushMatrix();
      // With one angle the overall bolt-span dimension stays above mid-depth; with two it goes to
      // the bottom angle's bolt line.
      if (JustOneSide)
        Dxf.Translate(Length / 2.0 - LeH, BeamSectionD / 2.5 - ExtraSeparation);
      else
        Dxf.Translate(Length / 2.0 - LeH, -(BeamSectionD / 2.0) - GussetSideLeg + LeV - ExtraSeparation);
      // Spans the outer bolts, e.g. Length 300 and LeH 40 give 220.
      Dxf.cdxfDimensionInX(GetCompleteDimensionID(29), -(Length - LeH * 2.0), GetSpacingDimSize1());
      Dxf.PopMatrix();
      xyz Pt = new xyz(-Length / 2.0 + LeH, BeamSectionD / 2.0 + GussetSideLeg - LeV + Bolt.Diameter + ExtraSeparation);
      // Two bolt callouts: support-side bolts to the left, beam-side bolts to the right.
      dxfBoltedInfo(Dxf, Pt, -Length / 4.0, GetPlateDimSize() * 2.0, BoltsCount);
      Pt = new xyz(Length / 2.0 - LeH, BeamSectionD / 2.0 + GetAngleThickness() + Bolt.Diameter * 1.5 + ExtraSeparation);
      dxfBoltedInfo(Dxf, Pt, Length / 4.0, GetPlateDimSize() * 2.0, BoltsCount);
      // The beam-depth dimension is added only when both angles are drawn.
      if (!JustOneSide)
      {
        Dxf.PushMatrix();
        Dxf.Translate(-Length / 2.0, -BeamSectionD / 2.0);
        Dxf.cdxfDimensionInY(GetCompleteDimensionID(30), BeamSectionD, GetPlateDimSize() * 1.5);
        Dxf.PopMatrix();
      }
      Dxf.PopMatrix();
    }

    protected override void DrawDxfFrontPlate(IDxf Dxf)
    {
      Dxf.PushMatrix();
      DrawFrontPlateOneSideSingleAngleTopBottom(Dxf);
      if (DoubleConnector)
      {
        Dxf.FlipHorizontal();
        DrawFrontPlateOneSideSingleAngleTopBottom(Dxf);
      }
      Dxf.PopMatrix();
    }

    protected override void DrawDxfFrontBeamSide(IDxf Dxf)
    {
    }

    protected override void DrawDxfFrontSupportSide(IDxf Dxf)
    {
    }

    protected override void DrawDxfFrontDimension(IDxf Dxf)
    {
    }

    protected override void DrawDxfTopPlate(IDxf Dxf)
    {
    }

    protected override void DrawDxfTopBeamSide(IDxf Dxf)
    {
    }

    protected override void DrawDxfTopSupportSide(IDxf Dxf)
    {
    }

    protected override void DrawDxfTopDimension(IDxf Dxf)
    {
    }

    public TClawAngleConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
      : base(BeamPlate, SupportPlate)
    {
    }

    public override void DrawDxf(IDxf Dxf)
    {
      UpdateDxf(Dxf);
      DrawTitle(Dxf);
      DrawDxfLateralView(Dxf);
      // The front view is drawn only when ExtraSeparation exceeds ZERO, shifted 2·BraceLength to
      // the right.
      if (!(ExtraSeparation > ZERO))
        return;
      Dxf.Translate(2.0 * BraceLength, 0.0);
      DrawDxfFrontView(Dxf);
    }

    /// <summary>
    /// Adds no behaviour of its own and only calls the base view.
    /// </summary>
    public override void DrawDxfMainView(IDxf Dxf) => base.DrawDxfMainView(Dxf);
  }
}
