/*
 * Reduces a supporting member's section to the values the end plate checks need, choosing them by
 * joint type and by whether the section is a rectangular HSS. The constructor sets the HSS flag
 * before calling the helpers that pick connected thickness and width, because they read that flag.
 * For non-HSS sections it also stores k minus tf as R and k as K. The R and K properties throw for
 * HSS supports rather than return their unset zero fields.
 */
using ConnectionDesignFramework.Database;

using MathExtensions;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

using System;

namespace JalsaLia.BS5950_00.Design.FlexibleEndPlate
{
  public struct SupportDesignInfoFlexibleEndPlate
  {
    private readonly double m_materialFy;
    private readonly double m_materialFu;
    private readonly bool m_isHSSSection;
    private readonly JointType m_jointType;
    private readonly double m_thickestElement;
    private readonly HoleTypes m_holeType;
    private readonly SlotDirection m_slotDirection;
    private readonly double m_connectedThickness;
    private readonly double m_connectedWidth;
    private readonly double m_sectionR;
    private readonly double m_sectionK;
    private readonly double m_depth;
    private readonly double m_leH;
    public SupportDesignInfoFlexibleEndPlate( Section section, Material material, JointType jointType, HoleTypes holeType, SlotDirection slotDirection, double leH )
    {
      // Making this fully assigned first is required before the instance helpers below can be
      // called from the constructor.
      this = new SupportDesignInfoFlexibleEndPlate();
      m_materialFy = material.Fy;
      m_materialFu = material.Fu;
      m_holeType = holeType;
      m_slotDirection = slotDirection;
      m_leH = leH;
      m_jointType = jointType;
      // Only HSS_RECT counts as HSS; every other shape takes the I-section branches.
      m_isHSSSection = section.Shape == SectionShapes.HSS_RECT;
      m_thickestElement = section.ThickestElement;
      m_connectedThickness = GetConnectedThickness( section, jointType );
      m_connectedWidth = GetConnectedWidth( section, jointType );
      m_depth = GetSupportDepth( section, jointType );
      if( !m_isHSSSection )
      {
        m_sectionR = section.k - section.tf;
        m_sectionK = section.k;
      }
    }

    private double GetConnectedWidth(Section section, JointType jointType)
    {
      // A girder support gets MathEx.INFINITE, so its connected width never limits a check; this
      // test comes before the HSS test.
      if (jointType == JointType.BeamToGirder)
        return MathEx.INFINITE;
      if (m_isHSSSection)
      {
        if (jointType == JointType.BeamToColumnFlange)
          return section.a;
        return section.b;
      }
      if (jointType == JointType.BeamToColumnFlange)
        return section.bf;
      // For a non-HSS column-web joint, T is returned as the connected width.
      return section.T;
    }
    
    private double GetConnectedThickness(Section section, JointType jointType)
    {
      // An HSS wall uses T for every joint type; otherwise webs connect for girder and column-web
      // joints and the flange for column-flange joints.
      if (m_isHSSSection)
        return section.T;
      if (jointType == JointType.BeamToGirder || jointType == JointType.BeamToColumnWeb)
        return section.tw;
      return section.tf;
    }

    private double GetSupportDepth( Section section, JointType jointType )
    {
      switch( section.Shape )
      {
        case SectionShapes.I:
        case SectionShapes.BuiltupI:
          return section.d;
        case SectionShapes.HSS_RECT:
          // For HSS, depth is b for a column-flange joint and a otherwise, the reverse of
          // GetConnectedWidth, which returns a for that joint.
          if( jointType == JointType.BeamToColumnFlange )
            return section.b;
          return section.a;
        case SectionShapes.L:
          return section.d;
        default:
          // Shapes other than I, built-up I, HSS_RECT and L reach this, so the constructor throws
          // for them.
          throw new ArgumentException( "Only for I and HSS support sections" );
      }
    }

    public JointType JointType => m_jointType;
    public double MaterialFy => m_materialFy;
    public double MaterialFu => m_materialFu;
    public bool IsHSS => m_isHSSSection;
    public HoleTypes HoleType => m_holeType;
    public SlotDirection SlotDirection => m_slotDirection;
    public double ConnectedThickness => m_connectedThickness;
    public double ConnectedWidth => m_connectedWidth;
    /// <summary>
    /// R and K are set only for non-HSS sections, so reading either on an HSS support throws.
    /// </summary>
    public double R => !m_isHSSSection ? m_sectionR : throw new ArgumentException( "Only for supports of I Shape" );
    public double Depth => m_depth;
    public double K => !m_isHSSSection ? m_sectionK : throw new ArgumentException( "Only for supports of I Shape" );
    public double LeH => m_leH;
    public double ThickestElement => m_thickestElement;
  }
}
