/*
 * Draws a knee joint with a tapered support. It draws the support, then the tapered beam moved by
 * its eccentricities and, when the end plate is beam-aligned, turned by its slope. An optional
 * opposite beam is mirrored to the far side of the support, and the panel web extension is moved
 * by its own eccentricities. Each member is drawn inside its own PushMatrix/PopMatrix pair, and
 * base.Draw runs last.
 */
using Bentley.GeometryNET;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Drawing;
using MathExtensions;

namespace SteelFrameConnectionElements.Drawing._3D
{
 public class TKneeSupportBeamJointDraw3D : TSupportBeamJointDraw3D
 {
  #region Private

  private readonly Id3d m_d3d;
  private readonly TTaperedBeam3DDrawingShapeI m_beamDrawing;
  private readonly TTaperedSupport3DDrawing m_supportDrawing;


  private readonly TPanelWebExtensionDraw3D m_panelWebExtensionDrawing;
  private readonly double m_panelWebExtensionHorizontalEccentricity, m_panelWebExtensionVerticalEccentricity;

  #region
  private double GetBeamDepth()
  {
   return JointData.IncludeBeamTaperedData ? JointData.BeamTapered.InitialDepth : JointData.Beam.SectionDepth;
  }
  /// <summary>
  /// Moves back by the support's initial depth and turns 180° about Y so the beam faces the other
  /// way. It then applies the beam eccentricities and slope inside that turned frame.
  /// </summary>
  private void DrawOppositeBeam()
  {
   m_d3d.PushMatrix();
   m_d3d.Translate(-JointData.SupportTapered.InitialDepth, 0, 0);
   m_d3d.RotateAboutY(180);
   m_d3d.Translate(JointData.Beam.HorizontalEccentricity, JointData.Beam.VerticalEccentricity, 0);
   // The slope rotation applies only when the moment end plate is aligned with the beam.
   if (JointData.Beam.MomentEndPlateAlignment == PlateDirection.BeamAligned)
    m_d3d.RotateAboutZ(JointData.Beam.SlopeAngle);
   m_beamDrawing.Draw(0, true);
   m_d3d.PopMatrix();
  }
  #endregion
  #endregion

  #region Public
  public TKneeSupportBeamJointDraw3D(Id3d d3d, TSupportBeamMembersDataToDraw JointMembersData)
   : base(d3d, JointMembersData)
  {
   m_d3d = d3d;
   m_beamDrawing = new TTaperedBeam3DDrawingShapeI(d3d, JointData.Beam, JointData.BeamTapered);
   m_supportDrawing = new TTaperedSupport3DDrawing(d3d, JointData.Support, JointData.SupportTapered, JointData.JointType);
   // The panel drawer gets its vertices and panel data here, and its eccentricities are cached for
   // Draw.
   m_panelWebExtensionDrawing = new TPanelWebExtensionDraw3D(d3d, JointData.PanelWebExtensionVerticesCoordinates, JointData.PanelWebExtension);
   m_panelWebExtensionHorizontalEccentricity = JointData.PanelWebExtension.HorizontalEccentricity;
   m_panelWebExtensionVerticalEccentricity = JointData.PanelWebExtension.VerticalEccentricity;
  }
  /// <summary>
  /// Drawing order is support, beam, optional opposite beam, panel extension, then base.
  /// </summary>
  public override void Draw()
  {
   m_supportDrawing.Draw();
   m_d3d.PushMatrix();
   m_d3d.Translate(JointData.Beam.HorizontalEccentricity, JointData.Beam.VerticalEccentricity, 0);
   if (JointData.Beam.MomentEndPlateAlignment == PlateDirection.BeamAligned)
    m_d3d.RotateAboutZ(JointData.Beam.SlopeAngle);
   m_beamDrawing.Draw(0, false);
   m_d3d.PopMatrix();
   if (JointData.IncludeOppositeBeamTaperedData)
    DrawOppositeBeam();

   m_d3d.PushMatrix();
   m_d3d.Translate(m_panelWebExtensionHorizontalEccentricity, m_panelWebExtensionVerticalEccentricity, 0);
   m_panelWebExtensionDrawing.Draw();
   m_d3d.PopMatrix();
   // The base Draw shown in TSupportBeamJointDraw3D has an empty body.
   base.Draw();
  }
  #endregion
 }
}
