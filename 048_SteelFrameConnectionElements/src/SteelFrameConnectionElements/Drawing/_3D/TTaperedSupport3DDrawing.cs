using Bentley.GeometryNET;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Joint;

namespace SteelFrameConnectionElements.Drawing._3D
{
 public class TTaperedSupport3DDrawing
 {
  #region Private
  private readonly Id3d m_d3d;
  private RDrawingSupportData m_data;
  private RDrawingTaperedData m_tapered;
  private JointType m_jointType;

  private Section GetSection()
  {
   return m_data.Section;
  }
  private double GetLength()
  {
   return m_data.Length;
  }
  /// <summary>
  /// With BottomFlange the top flange is exterior and the bottom is interior, and any other value
  /// swaps them. The four getters below follow the same rule.
  /// </summary>
  private double GetExteriorFlangeThickness()
  {
   return m_tapered.BuiltupIFlangePosition == BuiltUpIFlangePosition.BottomFlange ? GetSection().tfTop : GetSection().tfBot;
  }
  private double GetExteriorFlangeWidth()
  {
   return m_tapered.BuiltupIFlangePosition == BuiltUpIFlangePosition.BottomFlange ? GetSection().bfTop : GetSection().bfBot;
  }
  private double GetInteriorFlangeThickness()
  {
   return m_tapered.BuiltupIFlangePosition == BuiltUpIFlangePosition.BottomFlange ? GetSection().tfBot : GetSection().tfTop;
  }
  private double GetInteriorFlangeWidth()
  {
   return m_tapered.BuiltupIFlangePosition == BuiltUpIFlangePosition.BottomFlange ? GetSection().bfBot : GetSection().bfTop;
  }

  private void DrawSupportSection()
  {
   // The length is clipped to the shorter member. For example, support 3000 and taper 2500 give
   // 2500.
   m_d3d.DrawTaperedBuiltUpI(
    m_tapered.PanelCoordinates(System.Math.Min(GetLength(), m_tapered.MemberLength), GetExteriorFlangeThickness(), GetInteriorFlangeThickness()),
    GetExteriorFlangeThickness(),
    GetExteriorFlangeWidth(),
    GetInteriorFlangeThickness(),
    GetInteriorFlangeWidth(),
    GetSection().tw,
    false);
  }
  #endregion

  #region Public

  public TTaperedSupport3DDrawing(Id3d d3d, RDrawingSupportData Data, RDrawingTaperedData TaperedData, JointType JointType)
  {
   m_d3d = d3d;
   m_data = Data;
   m_tapered = TaperedData;
   m_jointType = JointType;
  }

  public void Draw(bool Inverted)
  {
   m_d3d.PushMatrix();
   if (Inverted)
   {
    // Inverted placement maps lateral eccentricity to X and horizontal to Z. It lifts Z by half
    // the initial depth, then turns 90° about Z and 90° about X.
    m_d3d.Translate(m_data.LateralEccentricity, m_data.VerticalEccentricity, m_data.HorizontalEccentricity);
    m_d3d.Translate(0, 0, m_tapered.InitialDepth / 2.0);
    m_d3d.RotateAboutZ(90);
    m_d3d.RotateAboutX(90);
   }
   else
   {
    // Normal placement maps horizontal eccentricity to X and lateral to Z. It steps back the full
    // initial depth on X, then turns -90° about Z and 180° about X.
    m_d3d.Translate(m_data.HorizontalEccentricity, m_data.VerticalEccentricity, m_data.LateralEccentricity);
    m_d3d.Translate(-m_tapered.InitialDepth, 0, 0);
    m_d3d.RotateAboutZ(-90);
    m_d3d.RotateAboutX(180);
   }
   DrawSupportSection();
   m_d3d.PopMatrix(); 
  }

  public void Draw()
  {
   Draw(false);
  }

  #endregion
 }
}
