/*
 * Carries a haunch's flange thickness, web thickness and flange width, together with its initial
 * depth, member length, bottom flange angle and whether the haunch flange is in compression. All
 * values are fixed at construction and returned unchanged.
 */
#region Using Directives
#endregion

namespace SteelFrameConnectionElements.Definitions.Elements
{
  public struct RHaunchInfo
  {
    private readonly double m_sectionTf;
    private readonly double m_sectionTw;
    private readonly double m_sectionBf;
    private readonly double m_initialDepth; // Depth at the end connection   (smaller)
    private readonly double m_memberLength; // Length of the haunch member (not connection length)
    private readonly double m_bottomFlangeAngle; // Angle of the bottom flange
    /// <summary>
    /// Whether the haunch flange is the compressed side; it is only stored and returned here.
    /// </summary>
    private readonly bool m_compressionAtHaunchFlange;

    /// <summary>
    /// Values are stored without checks, so units and the angle convention are whatever the caller
    /// supplies.
    /// </summary>
    public RHaunchInfo(double SectionTf, double SectionTw, double SectionBf, double InitialDepth, double MemberLength, double BottomFlangeAngle, bool compressionAtHaunchFlange)
    {
      m_sectionTf = SectionTf;
      m_sectionTw = SectionTw;
      m_sectionBf = SectionBf;
      m_initialDepth = InitialDepth;
      m_memberLength = MemberLength;
      m_bottomFlangeAngle = BottomFlangeAngle;
      m_compressionAtHaunchFlange = compressionAtHaunchFlange;
    }

    public double SectionTf { get { return m_sectionTf; } }
    public double SectionTw { get { return m_sectionTw; } }
    public double SectionBf { get { return m_sectionBf; } }
    public double InitialDepth { get { return m_initialDepth; } }
    public double MemberLength { get { return m_memberLength; } }
    public double BottomFlangeAngle { get { return m_bottomFlangeAngle; } }
    public bool CompressionAtHaunchFlange { get { return m_compressionAtHaunchFlange; } }
  }
}
