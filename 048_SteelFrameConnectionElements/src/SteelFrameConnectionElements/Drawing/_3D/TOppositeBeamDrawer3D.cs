/*
 * Prepares and draws the opposite beam on the far side of a support. Beam depths are taken as
 * vertical depths, section depth / cos(slope), and the vertical offset lines up the two beams
 * unless members are centred. The drawn length is the largest of the section depth, the two flange
 * widths and any haunch length given through AssignHaunchLength. Draw wraps these values in
 * RDrawingBeamData, moves back by the support depth and hands off to TBeam3DDrawingShapeI.
 */
using Bentley.GeometryNET;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Drawing;
using MathExtensions;
using SteelFrameConnectionElements.Design;

namespace SteelFrameConnectionElements.Drawing._3D
{
 public class TOppositeBeamDrawer3D
 {
  #region Private
  private readonly Id3d m_d3d;
  private readonly SectionIInfo m_oppositeBeamSection;
  private readonly double m_oppositeSlopeAngle, m_oppositeSkewAngle, m_oppositeBeamSetback, m_beamSectionD, m_beamSlopeAngle, m_beamSkewAngle, m_supportSectionD;
  private readonly bool m_centeredBeamMembers;
  private readonly BuiltUpIFlangePosition m_oppositeBeamFlangePosition;
  private bool m_isHaunched;
  private double m_haunchLength;

  /// <summary>
  /// Gives the vertical depth of a sloped beam. For example, d = 400 at a 60° slope gives 400 / 0.5
  /// = 800.
  /// </summary>
  private double GetBeamDepth()
  {
   return m_beamSectionD / MathEx.CosDeg(m_beamSlopeAngle);
  }
  private double GetOppositeBeamDepth()
  {
   return m_oppositeBeamSection.d / MathEx.CosDeg(m_oppositeSlopeAngle);
  }
  /// <summary>
  /// Always 0, so both terms built from it in Draw vanish.
  /// </summary>
  private double GetSupportExtraOffset()
  {
   return 0;
  }
  #endregion

  #region Public
  /// <summary>
  /// Offsets by half the difference in vertical depths. For example, 500 and 300 give 100, while
  /// centred members give 0.
  /// </summary>
  public double GetDrawVerticalOffset()
  {
   if (m_centeredBeamMembers)
    return 0;
   return (GetBeamDepth() - GetOppositeBeamDepth()) / 2.0;
  }

  /// <summary>
  /// For example, d 300, bfTop 200, bfBot 250 and no haunch give 300. After
  /// AssignHaunchLength(900), the result becomes 900.
  /// </summary>
  public double BeamLength()
  {
   var largerDimension = System.Math.Max(m_oppositeBeamSection.d, System.Math.Max(m_oppositeBeamSection.bfTop, m_oppositeBeamSection.bfBot));
   if (m_isHaunched)
    largerDimension = System.Math.Max(largerDimension, m_haunchLength);
   return largerDimension;
  }

  public RDrawingBeamData GetDrawOppositeBeamData()
  {

   // Eccentricity is zero here because Draw places the beam through its own translation.
   var eccentricity  = new REccentricity(0, 0, 0);
   return new RDrawingBeamData(
    m_oppositeBeamSection, 
    eccentricity, 
    BeamLength(), 
    m_oppositeBeamSetback, 
    m_oppositeSlopeAngle, 
    m_oppositeSkewAngle, 
    false, 
    1,
    PlateDirection.NotConsidered,
    m_oppositeBeamFlangePosition);
  }

  public TOppositeBeamDrawer3D(Id3d d3d, ConnectionDesignFramework.Database.Section OppositeBeamSection, double OppositeSlopeAngle, double OppositeSkewAngle, double OppositeBeamSetback, double BeamSectionD, double BeamSlopeAngle, double BeamSkewAngle, double SupportSectionD, bool CenteredBeamMembers, BuiltUpIFlangePosition OppositeBeamFlangePosition)
  {
   m_d3d = d3d;
   m_oppositeBeamSection = new SectionIInfo(OppositeBeamSection, OppositeBeamFlangePosition);
   m_oppositeSlopeAngle = OppositeSlopeAngle;
   m_oppositeSkewAngle = OppositeSkewAngle;
   m_oppositeBeamSetback = OppositeBeamSetback;
   m_beamSectionD = BeamSectionD;
   m_beamSlopeAngle = BeamSlopeAngle;
   m_beamSkewAngle = BeamSkewAngle;
   m_centeredBeamMembers = CenteredBeamMembers;
   m_supportSectionD = SupportSectionD;
   m_oppositeBeamFlangePosition = OppositeBeamFlangePosition;
  }

  /// <summary>
  /// Must be called before Draw or BeamLength for the haunch to count. Once set, the haunch flag
  /// stays on.
  /// </summary>
  public void AssignHaunchLength(double length)
  {
   m_isHaunched = true;
   m_haunchLength = length;
  }

  public void Draw()
  {
   var drawOppositeBeam = new TBeam3DDrawingShapeI(m_d3d, GetDrawOppositeBeamData(), null, null);
   m_d3d.PushMatrix();
   // Since GetSupportExtraOffset is 0, the move reduces to (-supportD, GetDrawVerticalOffset(),
   // 0).
   m_d3d.Translate(-m_supportSectionD, GetDrawVerticalOffset() + GetSupportExtraOffset() / MathEx.CosDeg(m_oppositeSkewAngle) * MathEx.TanDeg(m_oppositeSlopeAngle), -GetSupportExtraOffset() * MathEx.SinDeg(m_beamSkewAngle));
   drawOppositeBeam.Draw(180, true, false);
   m_d3d.PopMatrix();
  }
  #endregion
 }
}
