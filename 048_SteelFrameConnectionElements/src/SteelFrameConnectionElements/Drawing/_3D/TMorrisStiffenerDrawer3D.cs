/*
 * Draws a Morris stiffener as diagonal and horizontal plates, each drawn twice: once with the
 * insertion point's Z negated and once as given. The constructor builds both clipped contours from
 * the length, width and corner clip data. Each plate routine moves to its insertion point, turns
 * about Z and then by ±90° about Y depending on the side, shifts by the plate width and draws the
 * stored contour.
 */
using Bentley.GeometryNET;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{   
 public class TMorrisStiffenerDrawer3D
 {
  #region Private
  private readonly Id3d md3d;
  private readonly RStiffenerGeometry FDiagonalGeometry, FHorizontalGeometry;
  private readonly RWeldInfo FWeldInfo;

  private readonly xyz[] FDiagonalContour, FHorizontalContour;
  #region
  /// <summary>
  /// Gives -1 for the mirrored copy. For example, an insertion Z of 50 becomes -50.
  /// </summary>
  private double GetMirrorSign(bool MirrorXY)
  {
   return MirrorXY ? -1.0 : 1.0;
  }

  private void DrawHorizontaPlate(bool MirrorXY)
  {
   md3d.PushMatrix();
   md3d.Translate(FHorizontalGeometry.InsertionPoint.x, FHorizontalGeometry.InsertionPoint.y, GetMirrorSign(MirrorXY) * FHorizontalGeometry.InsertionPoint.z);
   // A horizontal plate is turned a fixed 90° about Z.
   md3d.RotateAboutZ(90.0);
   // Opposite Y rotations for the two sides mirror the plate's orientation across the XY plane.
   if (MirrorXY)
    md3d.RotateAboutY(-90.0);
   else
    md3d.RotateAboutY(90.0);
   // Shifts the contour by its full width along the rotated X axis before the plate is drawn.
   md3d.Translate(-FHorizontalGeometry.Width, 0.0, 0.0);
   md3d.DrawPlate(FHorizontalGeometry.Thickness, FHorizontalContour, PlateTypes.Stiffener);
   md3d.PopMatrix();
  }

  private void DrawDiagonalPlate(bool MirrorXY)
  {
   md3d.PushMatrix();
   md3d.Translate(FDiagonalGeometry.InsertionPoint.x, FDiagonalGeometry.InsertionPoint.y, GetMirrorSign(MirrorXY) * FDiagonalGeometry.InsertionPoint.z);
   // A diagonal plate adds its own angle to the 90° turn. For example, Angle 45 gives a 135°
   // rotation.
   md3d.RotateAboutZ(90.0 + FDiagonalGeometry.Angle);
   if (MirrorXY)
    md3d.RotateAboutY(-90.0);
   else
    md3d.RotateAboutY(90.0);
   md3d.Translate(-FDiagonalGeometry.Width, 0.0, 0.0);
   md3d.DrawPlate(FDiagonalGeometry.Thickness, FDiagonalContour, PlateTypes.Stiffener);
   md3d.PopMatrix();
  }
  #endregion
  #endregion

  #region Public

  public TMorrisStiffenerDrawer3D(Id3d d3d, RStiffenerGeometry DiagonalGeometry, RStiffenerGeometry HorizontalGeometry, RWeldInfo WeldInfo)
  {
   md3d = d3d;
   FDiagonalGeometry = DiagonalGeometry;
   FHorizontalGeometry = HorizontalGeometry;
   FWeldInfo = WeldInfo;
   FDiagonalContour = PlateConstructors.CreateRectangleWithCornerClips(
    DiagonalGeometry.Length,
    DiagonalGeometry.Width,
    DiagonalGeometry.CornerClipLength,
    DiagonalGeometry.CornerClipWidth,
    DiagonalGeometry.ClipType);
   FHorizontalContour = PlateConstructors.CreateRectangleWithCornerClips(
    HorizontalGeometry.Length,
    HorizontalGeometry.Width,
    HorizontalGeometry.CornerClipLength,
    HorizontalGeometry.CornerClipWidth,
    HorizontalGeometry.ClipType);
  }

  /// <summary>
  /// Both diagonal copies are drawn first, then both horizontal copies.
  /// </summary>
  public void Draw()
  {
   DrawDiagonalPlate(true);
   DrawDiagonalPlate(false);
   DrawHorizontaPlate(true);
   DrawHorizontaPlate(false);
  }

  #endregion
 }
}
