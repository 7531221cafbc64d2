/*
 * Draws one transverse stiffener plate and its welds. The constructor builds the clipped contour.
 * Draw moves to the insertion point, turns by Angle - 90° about Z and ±90° about Y for the side,
 * shifts by -Width, and draws the plate and then its welds in that same frame. Weld edges are
 * picked from the contour by clip type, using a narrower contour when the plate is wider than the
 * column flange clear width. Diagonal edges get welds offset by tan(angle) × thickness.
 */
using Bentley.GeometryNET;
using ConnectionDesignFramework.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;
using System;

namespace SteelFrameConnectionElements.Drawing._3D
{  
 public class TTransverseStiffenerDrawer3D
 {
  #region Private
  private readonly Id3d md3d;
  private RStiffenerGeometry FGeometry;
  private RWeldInfo FWeldInfo;
  private readonly bool FMirrorXY;
  private readonly xyz[] FContour;
  private readonly double m_columnFlangeInteriorClearWidth;

  #region
  /// <summary>
  /// Counts as diagonal when |sin(angle)| exceeds MathEx.ZERO. For example, 0° or 180° is not
  /// diagonal, and 30° is.
  /// </summary>
  private bool IsDiagonal()
  {
   return System.Math.Abs(System.Math.Sin(FGeometry.Angle * System.Math.PI / 180.0)) > MathEx.ZERO;
  }

  /// <summary>
  /// Returns start/end point pairs, one per weld edge. Right and Left give two edges and Both gives
  /// three, while any other clip type gives null and so no welds.
  /// </summary>
  private xyz[][] GetWeldPoints()
  {
   xyz[][] Result;
   xyz[] points;
   // A plate wider than the clear width gets weld points from a contour only the clear width wide.
   // For example, width 200 and clear width 180 give a 180-wide contour.
   if (FGeometry.Width > m_columnFlangeInteriorClearWidth)
    points = PlateConstructors.CreateRectangleWithCornerClips(
     FGeometry.Length,
     m_columnFlangeInteriorClearWidth,
     FGeometry.CornerClipLength,
     FGeometry.CornerClipWidth,
     FGeometry.ClipType);
   else
    points = FContour;
   
   switch (FGeometry.ClipType)
   {
    case CornerClip.Right:
     Result = new xyz[2][];
     Result[0] = new xyz[2];
     Result[1] = new xyz[2];
     Result[0][0] = points[1]; Result[0][1] = points[0];
     Result[1][0] = points[3]; Result[1][1] = points[2];
     break;
    case CornerClip.Both:
     Result = new xyz[3][];
     Result[0] = new xyz[2];
     Result[1] = new xyz[2];
     Result[2] = new xyz[2];
     Result[0][0] = points[1]; Result[0][1] = points[0];
     Result[1][0] = points[3]; Result[1][1] = points[2];
     Result[2][0] = points[5]; Result[2][1] = points[4];
     break;
    case CornerClip.Left:
     Result = new xyz[2][];
     Result[0] = new xyz[2];
     Result[1] = new xyz[2];
     Result[0][0] = points[4]; Result[0][1] = points[3];
     Result[1][0] = points[2]; Result[1][1] = points[1];
     break;
    default: Result = null;
     break;
   }
   return Result;
  }

  /// <summary>
  /// Gives +1 when mirrored, which is the opposite convention to the Morris drawer's sign.
  /// </summary>
  public double GetWeldsMirrorSign()
  {
   return FMirrorXY ? 1.0 : -1.0;
  }

  private void DrawWelds()
  {
   var points = GetWeldPoints();
   if (points == null)
    return;
   // This translate is not pushed here, so it relies on the PopMatrix in Draw to undo it. For
   // example, width 200 and clear width 180 shift the welds 20 on X.
   if (FGeometry.Width > m_columnFlangeInteriorClearWidth)
    md3d.Translate(FGeometry.Width - m_columnFlangeInteriorClearWidth, 0, 0);
   // Edge 1 always gets a plain plate weld, whether or not the stiffener is diagonal.
   md3d.DrawPlateWelds(new xyz[1][] { points[1] }, GetWeldsMirrorSign() * FWeldInfo.WeldSize, GetWeldsMirrorSign() * FGeometry.Thickness, FWeldInfo.WeldType);
   if (IsDiagonal())
   {
    // Diagonal side edges use opposite start signs, so their offsets fall on opposite faces.
    DrawWeldsDiagonalWelds(points[0], -GetWeldsMirrorSign());
    if (points.Length == 3)
     DrawWeldsDiagonalWelds(points[2], GetWeldsMirrorSign());
   }
   else
   {
    md3d.DrawPlateWelds(new xyz[1][] { points[0] }, GetWeldsMirrorSign() * FWeldInfo.WeldSize, GetWeldsMirrorSign() * FGeometry.Thickness, FWeldInfo.WeldType);
    if (points.Length == 3)
         md3d.DrawPlateWelds(new xyz[1][] { points[2] }, GetWeldsMirrorSign() * FWeldInfo.WeldSize, GetWeldsMirrorSign() * FGeometry.Thickness, FWeldInfo.WeldType);     
   }
  }

  /// <summary>
  /// For example, angle 45, thickness 10 and StartSign 1 give 10. Z shifts by +5, the size is -10
  /// and the thickness argument is -10, while StartSign -1 flips each sign.
  /// </summary>
  public void DrawWeldsDiagonalWelds(xyz[] Points, double StartSign)
  {
   double weldsMirrorSign = StartSign * System.Math.Tan(FGeometry.Angle * System.Math.PI / 180.0) * FGeometry.Thickness;
   md3d.PushMatrix();
   md3d.Translate(0, 0, System.Math.Sign(weldsMirrorSign) * FGeometry.Thickness / 2.0);
   md3d.DrawWelds(Points, -System.Math.Abs(weldsMirrorSign), System.Math.Sign(-weldsMirrorSign) * FGeometry.Thickness, WeldTypeDraw.Fillet);
   md3d.PopMatrix();
  }
  #endregion
  #endregion
  #region Public

  public TTransverseStiffenerDrawer3D(Id3d d3d, RStiffenerGeometry Geometry, RWeldInfo WeldInfo, double ColumnFlangeInteriorClearWidth, bool MirrorXY)
  {
   md3d = d3d;
   FGeometry = Geometry;
   FWeldInfo = WeldInfo;
   FMirrorXY = MirrorXY;   
   FContour =  PlateConstructors.CreateRectangleWithCornerClips(Geometry.Length, Geometry.Width, Geometry.CornerClipLength, Geometry.CornerClipWidth, FGeometry.ClipType);
   m_columnFlangeInteriorClearWidth = ColumnFlangeInteriorClearWidth;
  }

  public void Draw()
  {
   md3d.PushMatrix();
   md3d.Translate(FGeometry.InsertionPoint.x, FGeometry.InsertionPoint.y, 0);
   // For example, Angle 90 gives no Z turn, and Angle 0 gives -90°.
   md3d.RotateAboutZ(-90 + FGeometry.Angle);
   if (FMirrorXY)
    md3d.RotateAboutY(-90);
   else
    md3d.RotateAboutY(90);
   md3d.Translate(-FGeometry.Width, 0.0, 0.0);
   md3d.DrawPlate(FGeometry.Thickness, FContour, PlateTypes.Stiffener);   
   // Welds are drawn before PopMatrix so they share the plate's frame.
   DrawWelds();
   md3d.PopMatrix();
  }
  #endregion
 }
}
