/*
 * Draws a panel web extension from a vertex polygon. The web plate is that polygon with the panel
 * web thickness. A top flange plate starts at vertex 3 and spans the edge to vertex 2, and a
 * lateral column flange plate spans edge 0–3 when no opposite member is present. The whole group
 * is shifted left by the length of edge 0–1, and nothing is drawn if the polygon is not convex.
 */
using Bentley.GeometryNET;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
 public class TPanelWebExtensionDraw3D
 {
  #region Private

  private readonly Id3d md3d;
  private readonly xyz[] FVertices;
  private readonly double FPanelWebThickness, FColumnWidth, FColumnFlangeThickness, FBeamWidth, FBeamFlangeThickness, FSlopeBeamAngle;
  private readonly bool FHasOppositeMember;

  #region

  /// <summary>
  /// Gives the horizontal projection of edge 3–2. For example, an edge of 1000 at a 10° slope gives
  /// about 985, while an opposite member forces angle 0 and the full length.
  /// </summary>
  private double GetTopPlateLength()
  {
    return FVertices[3].DistanceToPoint(FVertices[2]) * MathEx.CosDeg(GetTopPlateAngle());
  }
  private double GetBotLength()
  {
    return FVertices[0].DistanceToPoint(FVertices[1]);     
  }
  private double GetLateralPlateLength()
  {
   return FVertices[0].DistanceToPoint(FVertices[3]);
  }
  private double GetVerticalTranslateForTopPlate()
  {
   return GetLateralPlateLength();
  }
  private double GetHorizontalEccentricityTopPlate()
  {
   return FVertices[3].x;
  }
  private double GetVerticalEccentricityTopPlate()
  {
   // Raises the flange by half its thickness, divided by cos(slope) when it is sloped. For
   // example, tf 20 flat gives 10, and tf 20 at 60° gives 20.
   return FVertices[3].y + FBeamFlangeThickness / 2.0 / (FHasOppositeMember ? 1.0 : MathEx.CosDeg(FSlopeBeamAngle));
  }
  private double GetTopPlateAngle()
  {
   // With members on both sides the top plate stays horizontal, and otherwise it follows the beam
   // slope.
   return FHasOppositeMember ? 0.0 : FSlopeBeamAngle;
  }
  private void DrawWebPanel()
  {
   md3d.DrawPlate(FPanelWebThickness, FVertices, PlateTypes.Member);
  }
  private void DrawTopPlate()
  {
   md3d.PushMatrix();
   md3d.Translate(GetHorizontalEccentricityTopPlate(), GetVerticalEccentricityTopPlate(), 0);
   md3d.DrawSlantedPiece(FBeamWidth, FBeamFlangeThickness, GetTopPlateLength(), GetTopPlateAngle(), 0, PiceType.Member);
   md3d.PopMatrix();
  }
  private void DrawLateralPlate()
  {
   md3d.PushMatrix();
   // Turning 90° about Y stands the plate upright. The move then centres it on its width and
   // thickness.
   md3d.RotateAboutY(90);   
   md3d.Translate(-FColumnWidth / 2.0, 0, -FColumnFlangeThickness / 2.0);
   md3d.DrawPlate(FColumnFlangeThickness, PlateConstructors.CreateRectangle(GetLateralPlateLength(), FColumnWidth), PlateTypes.Member);
   md3d.PopMatrix();
  }
  #endregion
  #endregion

  #region Public

  public TPanelWebExtensionDraw3D(Id3d d3d, RDrawingPanelWebExtensionCoordinates Vertices, RDrawingPanelWebExtensionData Panel)
  {
   md3d = d3d;
   FVertices = Vertices.PanelCoordinates;
   FPanelWebThickness = Panel.PanelWebThickness;
   FColumnWidth = Panel.ColumnWidth;
   FColumnFlangeThickness = Panel.ColumnFlangeThickness;
   FBeamWidth = Panel.BeamWidth;
   FBeamFlangeThickness = Panel.BeamFlangeThickness;
   FSlopeBeamAngle = Panel.SlopeBeamAngle;
   FHasOppositeMember = Panel.TaperedBothSides;
  }

  public void Draw()
  {
  // A non-convex vertex set returns silently with nothing drawn.
  if (!MathXYZ.IsConvexPolygon(FVertices))
    return;
   md3d.PushMatrix();   
   md3d.Translate(-GetBotLength(), 0, 0);
   DrawWebPanel();
   DrawTopPlate();
   if (!FHasOppositeMember)
    DrawLateralPlate();   
   md3d.PopMatrix();
  }

  #endregion

 }
}
