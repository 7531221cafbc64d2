using Bentley.GeometryNET;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Drawing;
using MathExtensions;

namespace SteelFrameConnectionElements.Drawing._3D
{
 public class TPrismaticSupportBeamJointDraw3D : TSupportBeamJointDraw3D
 {
  #region Private
  private readonly Id3d m_d3d;

  #region
  private bool IsSectionISymmetric()
  {
   return JointData.Beam.Section.SymmetricFlanges;
  }
  private void DrawBeam()
  {
   m_d3d.PushMatrix();
   // The finally block pops the matrix even if beam drawing throws, so the caller's matrix is
   // restored.
   try
   {
    // Unlike the knee drawer, lateral eccentricity goes to X and horizontal eccentricity to Z
    // here.
    m_d3d.Translate(JointData.Beam.LateralEccentricity, JointData.Beam.VerticalEccentricity, JointData.Beam.HorizontalEccentricity);
    if (JointData.IncludeBeamTaperedData)
    {
     var taperedDrawing = new TTaperedBeam3DDrawingShapeI(m_d3d, JointData.Beam, JointData.BeamTapered);
     taperedDrawing.Draw(0, false);
    }
    else
    {
     var beam = new TBeam3DDrawingShapeI(m_d3d, JointData.Beam, JointData.BeamDogBone, JointData.BeamCoped);
     beam.Draw(0, JointData.Beam.IsBeveled);
    }
   }
   finally 
   {
    m_d3d.PopMatrix();       
   }
  }

  private void DrawSupport()
  {
   var supportDrawing = new TSupport3DDrawing(m_d3d, JointData.Support, JointData.JointType);
   supportDrawing.Draw();
  }
  #endregion
  #endregion

  #region Public

  public TPrismaticSupportBeamJointDraw3D(Id3d d3d, TSupportBeamMembersDataToDraw JointMembersData)
   : base(d3d, JointMembersData)
  {
   m_d3d = d3d;
   bool _ = JointData.IncludeSupportTaperedData;
  }
  public override void Draw()
  {
   DrawSupport();
   if (JointData.IncludeHaunchData)
    DrawHaunch();
   DrawBeam();
   base.Draw();
  }
  #endregion

 }
}
