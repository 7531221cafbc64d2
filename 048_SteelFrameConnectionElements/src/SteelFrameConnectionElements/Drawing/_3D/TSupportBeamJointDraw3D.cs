/*
 * Base for the support-beam joint drawers. It keeps the drawer and member data, exposes the data
 * to subclasses as JointData, and offers DrawHaunch to them. Draw is virtual and empty, so
 * subclasses supply the drawing.
 */
using Bentley.GeometryNET;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Joint;
using MathExtensions;

namespace SteelFrameConnectionElements.Drawing._3D
{
 public class TSupportBeamJointDraw3D
 {
  #region Private
  private readonly Id3d md3d;
  private readonly TSupportBeamMembersDataToDraw FData;


  #region
  private double GetHaunchLength()
  {
   return FData.Beam.Length;
  }

  #endregion
  #endregion 
  #region Protected
  protected void DrawHaunch()
  {
   var parameters = FData.HaunchData;
   // The haunch starts at the beam's lateral eccentricity, half the beam's vertical depth below
   // its axis. For example, depth 600 and slope 0 give y = -300, and slope 60 gives -600.
   var geometry = new HaunchGeometry(DPoint3d.FromXY(FData.Beam.LateralEccentricity, -FData.Beam.SectionDepth/2.0/MathEx.CosDeg(FData.Beam.SlopeAngle)), 
    parameters.TaperInitialDepth, parameters.TaperFinalDepth, parameters.TaperMemberLength, FData.Beam.SlopeAngle, FData.Beam.Length, parameters.Sectiontf);
   md3d.DrawHaunch(geometry, parameters.Sectiontw, parameters.SectionBf, parameters.WeldSize);
  }

  protected TSupportBeamMembersDataToDraw JointData
  {
   get
   {
    return FData; 
   }
  }
  #endregion

  #region Public

  public TSupportBeamJointDraw3D(Id3d d3d, TSupportBeamMembersDataToDraw JointMembersData)
  { 
   md3d = d3d;
   FData = JointMembersData;
  }
  public virtual void Draw()
  {
  }
  #endregion
 }
}
