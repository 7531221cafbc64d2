/*
 * Draws one or two doubler plates and their weld seams through the Id3d drawer. Draw places the
 * first plate at +(thickness + separation)/2 on Z and then draws its welds on a rectangle that
 * DrawWelds and DrawWebWelds rebuild into m_contour. When doublePlate is set, a second plate goes
 * at the negative Z offset, and the same weld routines run again under a 180° rotation about X.
 * Every transform sits between PushMatrix and PopMatrix, so the caller's matrix is left as it was.
 */
using Bentley.GeometryNET;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
 public class TDoublerStiffenerDraw3D
 {
  #region Private
  private readonly Id3d m_d3d;
  private readonly double m_lenght, m_width, m_thickness, m_separation;
  private readonly bool m_doublePlate, m_considerTopBottomWelds;

  /// <summary>
  /// Set by DrawWelds or DrawWebWelds just before the weld helpers read it. The helpers index
  /// points 0 to 3 of it.
  /// </summary>
  private MathExtensions.XYZ.xyz[] m_contour;
  private RWeldInfo m_weldInfo, m_webWeldInfo;


  /// <summary>
  /// Side seams run along the contour edges 3→0 and 1→2, with the size and type taken from
  /// m_weldInfo.
  /// </summary>
  private void DrawFilletWelds()
  {
   m_d3d.DrawWeld(m_contour[3], m_contour[0], m_weldInfo.WeldSize, m_weldInfo.WeldType);
   m_d3d.DrawWeld(m_contour[1], m_contour[2], m_weldInfo.WeldSize, m_weldInfo.WeldType);
  }

  /// <summary>
  /// Top and bottom seams use the other two edges, 0→1 and 2→3, with m_webWeldInfo.
  /// </summary>
  private void DrawTopBottomFilletWelds()
  {
   m_d3d.DrawWeld(m_contour[0], m_contour[1], m_webWeldInfo.WeldSize, m_webWeldInfo.WeldType);
   m_d3d.DrawWeld(m_contour[2], m_contour[3], m_webWeldInfo.WeldSize, m_webWeldInfo.WeldType);
  }

  /// <summary>
  /// For full penetration the plate thickness is passed as the weld size, and the stored WeldSize
  /// is ignored.
  /// </summary>
  private void DrawFullPenetrationWelds()
  {
   m_d3d.DrawWeld(m_contour[3], m_contour[0], m_thickness, m_weldInfo.WeldType);
   m_d3d.DrawWeld(m_contour[1], m_contour[2], m_thickness, m_weldInfo.WeldType);
  }

  private void DrawFullPenetrationTopBottomWelds()
  {
   m_d3d.DrawWeld(m_contour[0], m_contour[1], m_thickness, m_webWeldInfo.WeldType);
   m_d3d.DrawWeld(m_contour[2], m_contour[3], m_thickness, m_webWeldInfo.WeldType);
  }

  private void DrawWelds()
  {
   m_contour = PlateConstructors.CreateRectangle(m_lenght, m_width);
   m_d3d.PushMatrix();
   // Shifts the contour by half its width on X and half its length on Y. It also lifts it by half
   // the separation, which is the Z of the first plate's inner face.
   m_d3d.Translate(-m_width / 2.0, -m_lenght / 2.0, m_separation / 2.0);
   // Any weld type other than Fillet or FullPenetration draws no side welds.
   switch (m_weldInfo.WeldType)
   {
    case WeldTypeDraw.Fillet:
     DrawFilletWelds();
     break;
    case WeldTypeDraw.FullPenetration:
     DrawFullPenetrationWelds();
     break;
   }
   m_d3d.PopMatrix();
  }

  private void DrawWebWelds()
  {
   m_contour = PlateConstructors.CreateRectangle(m_lenght, m_width);
   m_d3d.PushMatrix();
   m_d3d.Translate(-m_width / 2.0, -m_lenght / 2.0, m_separation / 2.0);
   switch (m_webWeldInfo.WeldType)
   {
    case WeldTypeDraw.Fillet:
     DrawTopBottomFilletWelds();
     break;
    case WeldTypeDraw.FullPenetration:
     DrawFullPenetrationTopBottomWelds();
     break;
   }
   m_d3d.PopMatrix();
  }
  #endregion

  #region Public

  public TDoublerStiffenerDraw3D(Id3d d3d, RWeldInfo weldInfo, RWeldInfo webWeldInfo, double length, double width, double thickness, double separation, bool doublePlate, bool considerTopBottomWelds)
  {
   m_d3d = d3d;
   m_weldInfo = weldInfo;
   m_webWeldInfo = webWeldInfo;
   m_lenght = length;
   m_width = width;
   m_doublePlate = doublePlate;
   m_thickness = thickness;
   m_separation = separation;
   m_considerTopBottomWelds = considerTopBottomWelds;
  }

  public void Draw()
  {
   m_d3d.PushMatrix();
   // The plate centre sits at (t + s)/2, so its inner face is at s/2. For example, t = 10 and s =
   // 4 put the centre at z = 7 and the inner face at z = 2.
   m_d3d.Translate(0, 0, (m_thickness + m_separation) / 2.0);
   m_d3d.DrawPlateCenter(m_width, m_lenght, m_thickness, PlateTypes.Doubler);
   m_d3d.PopMatrix();
   DrawWelds();
   if (m_considerTopBottomWelds)
    DrawWebWelds();

   if (!m_doublePlate) return;

   m_d3d.PushMatrix();
   m_d3d.Translate(0, 0, -(m_thickness + m_separation) / 2.0);
   m_d3d.DrawPlateCenter(m_width, m_lenght, m_thickness, PlateTypes.Doubler);
   m_d3d.PopMatrix();
   m_d3d.PushMatrix();
   // Turning 180° about X negates Z, so welds drawn at +s/2 land at -s/2 on the mirrored plate.
   m_d3d.RotateAboutX(180);
   DrawWelds();
   if (m_considerTopBottomWelds)
    DrawWebWelds();
   m_d3d.PopMatrix();
  }

  #endregion
 }
}
