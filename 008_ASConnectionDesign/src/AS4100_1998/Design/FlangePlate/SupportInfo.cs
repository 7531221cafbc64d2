/*
 * Gives read-only views of the supporting member and of the welds that join the flange plates to
 * it. SupportInfo derives its values from the Section: the thinner and narrower of the two
 * flanges, the thickness of the connected part, and the flange outstand on each side of the web.
 * SupportWeldsInfo exposes the strength of the top and bottom plate welds through their Fexx. It
 * also exposes the weld types used for drawing.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using System;


namespace ASConnectionDesign.AS4100_1998.Design.FlangePlate
{
  public struct SupportInfo
  {
    private readonly Material m_material;
    private readonly Section m_section;
    private readonly bool m_topSideConnected;

    private readonly bool m_connectedAtWeb;

    public SupportInfo(Material material, Section section, bool topSideConnected, bool connectedAtWeb)
    {
      m_material = material;
      m_section = section;
      m_topSideConnected = topSideConnected;
      m_connectedAtWeb = connectedAtWeb;
    }

    public double MinFlangeThickness { get { return Math.Min(m_section.tfTop, m_section.tfBot); } }
    public double MinFlangeWidth { get { return Math.Min(m_section.bfTop, m_section.bfBot); } }

    /// <summary>
    /// The web thickness is returned whenever m_connectedAtWeb is set, whatever m_topSideConnected
    /// says. Otherwise the top-side flag picks the top or the bottom flange thickness.
    /// </summary>
    public double ConnectedThickness
    {
      get
      {
        if (m_connectedAtWeb)
          return m_section.tw;
        else if (m_topSideConnected)
          return m_section.tfTop;
        else
          return m_section.tfBot;
      }
    }
    public double Depth { get { return m_section.d; } }
    /// <summary>
    /// This is the outstand from the web face to the flange tip on the narrower flange. For
    /// example, bfTop 200, bfBot 180 and tw 10 give (180 − 10) / 2 = 85.
    /// </summary>
    public double InnerFlangeDepth { get { return (Math.Min(m_section.bfTop, m_section.bfBot) - m_section.tw) / 2.0; } }

    public bool IsConnectedAtWeb { get { return m_connectedAtWeb; } }
  }

  public struct SupportWeldsInfo
  {
    private readonly Weld m_topPlateWeld;
    private readonly Weld m_bottomPlateWeld;

    private readonly WeldTypeDraw m_topPlateOnSupportWeldType;
    private readonly WeldTypeDraw m_bottomPlateOnSupportWeldType;

    public SupportWeldsInfo(Weld topPlateWeld, Weld bottomPlateWeld, WeldTypeDraw topSupportWeldType, WeldTypeDraw bottomSupportWeldType)
    {
      m_topPlateWeld = topPlateWeld;
      m_bottomPlateWeld = bottomPlateWeld;
      m_topPlateOnSupportWeldType = topSupportWeldType;
      m_bottomPlateOnSupportWeldType = bottomSupportWeldType;
    }

    public double TopPlateWeldStrength { get { return m_topPlateWeld.Fexx; } }
    public double BottomPlateWeldStrength { get { return m_bottomPlateWeld.Fexx; } }
    public WeldTypeDraw TopPlateWeldType { get { return m_topPlateOnSupportWeldType; } }
    public WeldTypeDraw BottomPlateWeldType { get { return m_bottomPlateOnSupportWeldType; } }
  }
}
