/*
 * Draws a T-angle connector as DXF geometry in top, lateral and front views by overriding the base
 * connector's plate, beam-side, support-side and dimension hooks. The flag AngleIsTopLocated picks
 * one of two placements for each view, and each side is drawn as bolts or as a weld depending on
 * how that leg is connected. Every step wraps its translations, rotations and flips between
 * PushMatrix and PopMatrix, and its element toggles between PushAttrib and PopAttrib. This returns
 * the caller's frame and settings to their previous state after each step.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

using BD = Bentley.Structural;

namespace SteelFrameConnectionElements.Connector
{
  public class TAngleConnectorDxf : TAngleConnector
  {
    /// <summary>
    /// Returns zero when the beam leg is not bolted, so the front-view bolt offset then depends
    /// only on the leg thickness.
    /// </summary>
    private double GetAngleBeamBoltLength() => IsAngleBeamBolted() ? AngleBeam.BoltLength : 0.0;
    private double GetAngleBeamWidth() => AngleBeam.b;
    private double GetAngleBeamTp() => AngleBeam.tp;

    private double GetAngleSupportWidth() => AngleSupport.b;
    private double GetAngleSupportTp() => AngleSupport.tp;
    /// <summary>
    /// Offsets a local command id by the connector's Location, so id 12 at Location 100 becomes
    /// 112.
    /// </summary>
    private int GetCompleteCommandID(int Id) => Id + base.Location;

    public TAngleConnectorDxf(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
      : base(BeamPlate, SupportPlate)
    {

    }

    /// <summary>
    /// For a side-located angle, the top view shifts down by half the beam web thickness before
    /// drawing. For example, a web thickness of 10 gives an offset of -5.
    /// </summary>
    private void DrawAngleSideLocatedTopView(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.Translate(0.0, -(double)BeamSectionTw / 2.0);
      DrawDxfTopView(Dxf, true, true);
      Dxf.PopMatrix();
    }

    private void DrawAngleSideLocatedeLateralView(IDxf Dxf)
    {
      DrawDxfLateralView(Dxf);
    }

    private void DrawAngleSideLocatedFrontView(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.Translate(-(double)BeamSectionTw / 2.0, 0.0);
      DrawDxfFrontView(Dxf);
      Dxf.PopMatrix();
    }

    /// <summary>
    /// For a top-located angle, the top view reuses the lateral drawing unchanged.
    /// </summary>
    private void DrawAngleTopLocatedTopView(IDxf Dxf)
    {
      DrawAngleSideLocatedeLateralView(Dxf);
    }

    /// <summary>
    /// The translate is applied before the flip, so the drawing is mirrored within the frame moved
    /// up by half the beam depth.
    /// </summary>
    private void DrawAngleTopLocatedLateralView(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.Translate(0.0, BeamSectionD / 2.0);
      Dxf.FlipVertical();
      DrawDxfTopView(Dxf, true, true);
      Dxf.PopMatrix();
    }

    /// <summary>
    /// Rotating by -90 turns the front drawing so the angle lies along the top of the beam, half
    /// the beam depth above the origin.
    /// </summary>
    private void DrawAngleTopLocatedFrontView(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.Translate(0.0, BeamSectionD / 2.0);
      Dxf.Rotate(-90.0);
      DrawDxfFrontView(Dxf);
      Dxf.PopMatrix();
    }

    /// <summary>
    /// Draws the L outline mirrored vertically. Its last size argument comes from
    /// GetContinuousValue, so it depends on the placement.
    /// </summary>
    protected override void DrawDxfTopPlate(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.FlipVertical();
      Dxf.dxfAngleL(GetAngleBeamWidth(), GetAngleSupportWidth(), GetAngleBeamTp(), GetContinuousValue(), 0.0);
      Dxf.PopMatrix();
    }

    /// <summary>
    /// A welded beam leg has no bolts to show in the top view.
    /// </summary>
    protected override void DrawDxfTopBeamSide(IDxf Dxf)
    {
      if (AngleBeamConnectionType == ConnectionTypes.Welded)
        return;

      Dxf.PushMatrix();
      // Places the bolt row at the leg width minus the edge distance, for example b=100 and LeV=40
      // gives x=60. Vertically the bolt is centred on its length and then shifted by the beam
      // flange thickness.
      Dxf.Translate(AngleBeam.b - AngleBeam.LeV, (-(double)AngleBeam.BoltLength / 2) + BeamSectionTf);
      Dxf.Rotate(-90);
      dxfRectangularBoltsBasic(Dxf, AngleBeam.nrow, AngleBeam.SpaV, AngleBeam.Bolt.Diameter, AngleBeam.BoltLength);
      Dxf.PopMatrix();
    }

    protected override void DrawDxfTopSupportSide(IDxf Dxf)
    {
      if (AngleSupportConnectionType == ConnectionTypes.Welded)
        return;

      Dxf.PushMatrix();
      Dxf.Translate((-(double)AngleSupport.BoltLength / 2) + AngleSupport.tp, -AngleSupport.b + AngleSupport.LeV);
      dxfRectangularBoltsBasic(Dxf, AngleSupport.nrow, AngleSupport.SpaV, AngleSupport.Bolt.Diameter, AngleSupport.BoltLength);
      Dxf.PopMatrix();
    }

    /// <summary>
    /// Width and height dimensions appear only for a side-located angle, but the leader with id 12
    /// is drawn in both cases.
    /// </summary>
    protected override void DrawDxfTopDimension(IDxf Dxf)
    {
      if (AngleIsTopLocated == false)
      {
        DrawDxfDimAngleWidth(Dxf);
        DrawDxfDimAngleHeight(Dxf);
      }
    Dxf.cdxfLeaderHyphen(GetCompleteCommandID(12), xyz.ZERO, -5 * BD.Units.GlobalUnitSystem.Length.In, 3 * BD.Units.GlobalUnitSystem.Length.In, base.OnDxfVariable, new int[2] { 0, 0 }, new int[2] { 57, 54 });
    }

    protected override void DrawDxfLateralPlate(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.Translate((double)GetAngleBeamWidth() / 2, 0);
      Dxf.cdxfGeneralPlate(GetAngleBeamWidth(), GetAngleLength(), GetAngleBeamTp(), false);
      Dxf.PopMatrix();
    }

    protected override void DrawDxfLateralBeamSide(IDxf Dxf)
    {
      if (AngleBeamConnectionType == ConnectionTypes.Welded)
        return;

      Dxf.PushMatrix();
      // Centres the bolt columns on the origin. For example, ncol=3 and SpaH=75 starts the first
      // column at -75.
      Dxf.Translate(AngleBeam.b - AngleBeam.LeV, -(AngleBeam.ncol - 1) * AngleBeam.SpaH / 2.0);
      dxfCircularBoltsBasic(Dxf, AngleBeam.ncol, AngleBeam.nrow, AngleBeam.SpaH, AngleBeam.SpaV, AngleBeam.Bolt.Diameter);
      Dxf.PopMatrix();
    }

    protected override void DrawDxfLateralSupportSide(IDxf Dxf)
    {

      if (AngleSupportConnectionType == ConnectionTypes.Welded)
        return;

      // Saving the attributes first means the auxiliary-line disable, used only for side-located
      // angles, is undone by PopAttrib.
      Dxf.PushAttrib();
      if(!AngleIsTopLocated)
        Dxf.Disable(DxfDrawing.EElement.AUXILIARYLINE);
      Dxf.PushMatrix();
      Dxf.Translate((-(double)AngleSupport.BoltLength / 2) + AngleSupport.tp, -(AngleSupport.ncol - 1) * AngleSupport.SpaH / 2.0);      
      dxfRectangularBoltsBasic(Dxf, AngleSupport.ncol, AngleSupport.SpaH, AngleSupport.Bolt.Diameter, AngleSupport.BoltLength);
      Dxf.PopMatrix();
      Dxf.PopAttrib();
    }

    protected override void DrawDxfLateralDimension(IDxf Dxf)
    {
      DrawDxfLateralDimensionAngleLength(Dxf);
    }

    protected override void DrawDxfFrontPlate(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.Translate(-GetAngleSupportWidth(), (double)GetAngleLength() / 2);
      Dxf.cdxfGeneralPlateFromCorner(GetAngleSupportWidth(), GetAngleLength(), -GetAngleSupportTp(), false);
      Dxf.PopMatrix();
    }

    /// <summary>
    /// Gives the beam plate setback for a side-located angle and the beam-leg width for a
    /// top-located one.
    /// </summary>
    private double GetContinuousValue() => !AngleIsTopLocated ? (double)BeamPlate.Setback : GetAngleBeamWidth();

    private void DrawDxfDimAngleWidth(IDxf Dxf)
    {
      RDimensionValues rdimensionValues = new RDimensionValues(Dxf, GetCompleteCommandID(1), GetAngleBeamWidth(), GetAngleSupportWidth());
      rdimensionValues.DrawInX(-GetAngleBeamWidth(), -5 * BD.Units.GlobalUnitSystem.Length.In);
    }

    private void DrawDxfDimAngleHeight(IDxf Dxf)
    {
      RDimensionValues rdimensionValues = new RDimensionValues(Dxf, GetCompleteCommandID(2), GetAngleBeamWidth(), 0);
      rdimensionValues.DrawInY(-GetAngleSupportWidth(), 5 * BD.Units.GlobalUnitSystem.Length.In);
    }

    private void DrawDxfLateralDimensionAngleLength(IDxf Dxf)
    {
      // If either leg is bolted, the length dimension is drawn plainly. Otherwise the overload
      // taking OnDxfVariable, Location and 58 is used.
      RDimensionValues rdimensionValues = new RDimensionValues(Dxf, GetCompleteCommandID(3), GetAngleBeamWidth(), (-GetAngleLength()) / 2);
      if (IsAngleBeamBolted() || IsAngleSupportBolted())
        rdimensionValues.DrawInY(GetAngleLength(), -12 * BD.Units.GlobalUnitSystem.Length.In);
      else
        rdimensionValues.DrawInY(GetAngleLength(), -12 * BD.Units.GlobalUnitSystem.Length.In, OnDxfVariable, base.Location, 58);
    }

    private void DrawDxfFrontDrawBolts(IDxf Dxf)
    {
      Dxf.PushMatrix();
      // Shifts by half the bolt length minus the leg thickness and centres the columns as in the
      // lateral view.
      Dxf.Translate(GetAngleBeamBoltLength() / 2.0 - GetAngleBeamTp(), -(AngleBeam.ncol - 1) * AngleBeam.SpaH / 2.0);
      dxfRectangularBoltsBasic(Dxf, AngleBeam.ncol, AngleBeam.SpaH, AngleBeam.Bolt.Diameter, AngleBeam.BoltLength);
      Dxf.PopMatrix();
    }

    private void DrawDxfFrontDrawWelds(IDxf Dxf)
    {
      Dxf.PushMatrix();
      // The weld leader rotates a quarter turn when the angle sits on top, matching the rotated
      // front view.
      if (AngleIsTopLocated)
        Dxf.Rotate(90);
      dxfWeldFilletBasic(Dxf, new xyz[2]
      {
       xyz.ZERO,
       new xyz((5 * BD.Units.GlobalUnitSystem.Length.In),  (-GetAngleLength()) / 2)
      }, Location, 11, 2);
      Dxf.PopMatrix();
    }

    private void DrawDxfFrontSupportSideDrawBolts(IDxf Dxf)
    {
      Dxf.PushAttrib();
      // Here auxiliary lines are hidden for the top-located case, the opposite of the lateral
      // support-side drawing.
      if(AngleIsTopLocated)
        Dxf.Disable(DxfDrawing.EElement.AUXILIARYLINE);
      Dxf.PushMatrix();
      Dxf.Translate(-(double)AngleSupport.b + (double)AngleSupport.LeV, -(AngleSupport.ncol - 1) * AngleSupport.SpaH / 2.0);
      dxfCircularBoltsBasic(Dxf, AngleSupport.ncol, AngleSupport.nrow, AngleSupport.SpaH, AngleSupport.SpaV, AngleSupport.Bolt.Diameter);
      Dxf.PopMatrix();
      Dxf.PopAttrib();
    }

    /// <summary>
    /// Selects weld symbol 1 for a top-located angle and 2 otherwise.
    /// </summary>
    private int DrawDxfFrontSupportSideGetWeldSymbol()
    {
      int indSymbol = 2;
      if (AngleIsTopLocated)
        indSymbol = 1;
      return indSymbol;
    }

    private void DrawDxfFrontSupportSideDrawWelds(IDxf Dxf)
    {
      Dxf.PushMatrix();
      // The weld starts at the far edge of the support leg, one support-leg width to the left.
      Dxf.Translate(-GetAngleSupportWidth(), 0);

      if (AngleIsTopLocated)
        Dxf.Rotate(90);

      dxfWeldFilletBasic(Dxf, new xyz[2]
      {
       xyz.ZERO,
       new xyz((-5 * BD.Units.GlobalUnitSystem.Length.In),  (-GetAngleLength()) / 2)
      }, Location, 37, DrawDxfFrontSupportSideGetWeldSymbol());
      Dxf.PopMatrix();
    }

    protected override void DrawDxfFrontBeamSide(IDxf Dxf)
    {
      if (IsAngleBeamBolted())
        DrawDxfFrontDrawBolts(Dxf);
      else
        DrawDxfFrontDrawWelds(Dxf);
    }

    protected override void DrawDxfFrontSupportSide(IDxf Dxf)
    {
      if (IsAngleSupportBolted())
        DrawDxfFrontSupportSideDrawBolts(Dxf);
      else
        DrawDxfFrontSupportSideDrawWelds(Dxf);
    }

    /// <summary>
    /// For a side-located angle, centres the angle over the beam length at the support, then
    /// subtracts DistTopEdge. For example, (500 - 300) / 2 - 50 = 50. A top-located angle has no
    /// vertical eccentricity.
    /// </summary>
    protected override double GeConnectorVerticalEccentricity() => !AngleIsTopLocated ? (GetBeamLengthOverSupport() - GetAngleLength()) / 2 - DistTopEdge : 0;

    /// <summary>
    /// The front view gets no dimensions from this connector.
    /// </summary>
    protected override void DrawDxfFrontDimension(IDxf Dxf)
    {
    }

    /// <summary>
    /// Each of these three view methods delegates to the side-located or top-located variant based
    /// on AngleIsTopLocated.
    /// </summary>
    protected void DrawAngleTopView(IDxf Dxf)
    {
      if (!AngleIsTopLocated)
        DrawAngleSideLocatedTopView(Dxf);
      else
        DrawAngleTopLocatedTopView(Dxf);
    }

    protected void DrawAngleLateralView(IDxf Dxf)
    {
      if (!AngleIsTopLocated)
        DrawAngleSideLocatedeLateralView(Dxf);
      else
        DrawAngleTopLocatedLateralView(Dxf);
    }

    protected void DrawAngleFrontView(IDxf Dxf)
    {
      if (!AngleIsTopLocated)
        DrawAngleSideLocatedFrontView(Dxf);
      else
        DrawAngleTopLocatedFrontView(Dxf);
    }

  }
}
