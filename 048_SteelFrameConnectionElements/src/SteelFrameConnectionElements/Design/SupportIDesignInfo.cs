using System;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Design
{
  /// <summary>
  /// Column design information
  /// </summary>
  /// <see cref="SupportIDesign"/>
  public struct SupportIDesignInfo
  {
    private readonly Section m_section;
    private readonly Material m_material;
    private readonly BuiltUpIFlangePosition m_flangePosition;
    private readonly ConnectorPosition m_connectorPositionIndex;

    /// <summary>
    /// A fresh SectionIInfo is built on each read, so flange position is applied before the
    /// connector-position mapping below.
    /// </summary>
    SectionIInfo GetSectionInfo()
    {
      return new SectionIInfo(m_section, m_flangePosition);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="section">Section</param>
    /// <param name="material">Material</param>
    /// <param name="flangePosition">I flange position in built up sections</param>
    /// <param name="connectorPositionIndex">Connector position index</param>
    public SupportIDesignInfo(Section section, Material material, BuiltUpIFlangePosition flangePosition, ConnectorPosition connectorPositionIndex)
    {
      m_section = section;
      m_material = material;
      m_flangePosition = flangePosition;
      m_connectorPositionIndex = connectorPositionIndex;
    }

    /// <summary>
    /// Section info
    /// </summary>
    public SectionIInfo SectionInfo { get { return GetSectionInfo(); } }

    /// <summary>
    /// Material info
    /// </summary>
    public Material MaterialInfo { get { return m_material; } }

    /// <summary>
    /// Section shape (quick interface, see 'SectionInfo' for details)
    /// </summary>
    public SectionShapes Shape { get { return GetSectionInfo().Shape; } }

    /// <summary>
    /// Young modulus (quick interface, see 'Material' for details)
    /// </summary>
    public double E { get { return m_material.E; } }

    /// <summary>
    /// Material yield strength  (quick interface, see 'Material' for details)
    /// </summary>
    public double Fy { get { return m_material.Fy; } }

    /// <summary>
    /// Material ultimate strength  (quick interface, see 'Material' for details)
    /// </summary>
    public double Fu { get { return m_material.Fu; } }

    /// <summary>
    /// Web thickness (quick interface, see 'SectionInfo' for details)
    /// </summary>
    public double tw { get { return GetSectionInfo().tw; } }

    /// <summary>
    /// Top flange width (quick interface, see 'SectionInfo' for details)
    /// </summary>
    public double bfTop
    {
      get
      {
        // Right-side column connectors swap top and bottom flanges, left-side columns and beams
        // keep them; beam connectors use the upper flange for upper positions and the lower flange
        // for lower ones.
        switch (m_connectorPositionIndex)
        {
          case ConnectorPosition.UpperRightColumn:
          case ConnectorPosition.LowerRightColumn:
          case ConnectorPosition.RightColumn:
            return GetSectionInfo().bfBot;

          case ConnectorPosition.UpperLeftColumn:
          case ConnectorPosition.LowerLeftColumn:
          case ConnectorPosition.LeftColumn:
          case ConnectorPosition.Vertical:
            return GetSectionInfo().bfTop;

          case ConnectorPosition.UpperRightBeam:
          case ConnectorPosition.UpperLeftBeam:
          case ConnectorPosition.UpperBeam:
            return GetSectionInfo().bfTop;

          case ConnectorPosition.LowerLeftBeam:
          case ConnectorPosition.LowerRightBeam:
          case ConnectorPosition.LowerBeam:
            return GetSectionInfo().bfBot;
        }

        // A connector position outside the listed values throws, so every new ConnectorPosition
        // value must be added to each of these switches.
        throw new ArgumentException("Invalid connector position");
      }
    }

    /// <summary>
    /// Bottom flange width (quick interface, see 'SectionInfo' for details)
    /// </summary>
    public double bfBot
    {
      get
      {
        switch (m_connectorPositionIndex)
        {
          case ConnectorPosition.UpperRightColumn:
          case ConnectorPosition.LowerRightColumn:
          case ConnectorPosition.RightColumn:
            return GetSectionInfo().bfTop;

          case ConnectorPosition.UpperLeftColumn:
          case ConnectorPosition.LowerLeftColumn:
          case ConnectorPosition.LeftColumn:
          case ConnectorPosition.Vertical:
            return GetSectionInfo().bfBot;

          // For beam connectors bfBot returns the same flange as bfTop: upper positions give the
          // top flange for both, lower positions the bottom flange for both.
          case ConnectorPosition.UpperRightBeam:
          case ConnectorPosition.UpperLeftBeam:
          case ConnectorPosition.UpperBeam:
            return GetSectionInfo().bfTop;

          case ConnectorPosition.LowerLeftBeam:
          case ConnectorPosition.LowerRightBeam:
          case ConnectorPosition.LowerBeam:
            return GetSectionInfo().bfBot;
        }

        throw new ArgumentException("Invalid connector position");
      }
    }

    /// <summary>
    /// Top flange thickness (quick interface, see 'SectionInfo' for details)
    /// </summary>
    public double tfTop
    {
      get
      {
        switch (m_connectorPositionIndex)
        {
          case ConnectorPosition.UpperRightColumn:
          case ConnectorPosition.LowerRightColumn:
          case ConnectorPosition.RightColumn:
            return GetSectionInfo().tfBot;

          case ConnectorPosition.UpperLeftColumn:
          case ConnectorPosition.LowerLeftColumn:
          case ConnectorPosition.LeftColumn:
          case ConnectorPosition.Vertical:
            return GetSectionInfo().tfTop;

          // For beam connectors tfTop and tfBot return the same value, chosen by upper or lower
          // position.
          case ConnectorPosition.UpperRightBeam:
          case ConnectorPosition.UpperLeftBeam:
          case ConnectorPosition.UpperBeam:
            return GetSectionInfo().tfTop;

          case ConnectorPosition.LowerLeftBeam:
          case ConnectorPosition.LowerRightBeam:
          case ConnectorPosition.LowerBeam:
            return GetSectionInfo().tfBot;
        }

        throw new ArgumentException("Invalid connector position");
      }
    }

    /// <summary>
    /// Bottom flange thickness (quick interface, see 'SectionInfo' for details)
    /// </summary>
    public double tfBot
    {
      get
      {
        switch (m_connectorPositionIndex)
        {
          case ConnectorPosition.UpperRightColumn:
          case ConnectorPosition.LowerRightColumn:
          case ConnectorPosition.RightColumn:
            return GetSectionInfo().tfTop;

          case ConnectorPosition.UpperLeftColumn:
          case ConnectorPosition.LowerLeftColumn:
          case ConnectorPosition.LeftColumn:
          case ConnectorPosition.Vertical:
            return GetSectionInfo().tfBot;

          case ConnectorPosition.UpperRightBeam:
          case ConnectorPosition.UpperLeftBeam:
          case ConnectorPosition.UpperBeam:
            return GetSectionInfo().tfTop;

          case ConnectorPosition.LowerLeftBeam:
          case ConnectorPosition.LowerRightBeam:
          case ConnectorPosition.LowerBeam:
            return GetSectionInfo().tfBot;
        }

        throw new ArgumentException("Invalid connector position");
      }
    }

    /// <summary>
    /// Top k (quick interface, see 'SectionInfo' for details)
    /// </summary>
    public double kTop
    {
      get
      {
        switch (m_connectorPositionIndex)
        {
          case ConnectorPosition.UpperRightColumn:
          case ConnectorPosition.LowerRightColumn:
          case ConnectorPosition.RightColumn:
            return GetSectionInfo().kBot;

          case ConnectorPosition.UpperLeftColumn:
          case ConnectorPosition.LowerLeftColumn:
          case ConnectorPosition.LeftColumn:
          case ConnectorPosition.Vertical:
            return GetSectionInfo().kTop;

          // For beam connectors kTop and kBot return the same value, chosen by upper or lower
          // position; columns swap them on the right side only.
          case ConnectorPosition.UpperRightBeam:
          case ConnectorPosition.UpperLeftBeam:
          case ConnectorPosition.UpperBeam:
            return GetSectionInfo().kTop;

          case ConnectorPosition.LowerLeftBeam:
          case ConnectorPosition.LowerRightBeam:
          case ConnectorPosition.LowerBeam:
            return GetSectionInfo().kBot;
        }

        throw new ArgumentException("Invalid connector position");
      }
    }

    /// <summary>
    /// Bottom k (quick interface, see 'SectionInfo' for details)
    /// </summary>
    public double kBot
    {
      get
      {
        switch (m_connectorPositionIndex)
        {
          case ConnectorPosition.UpperRightColumn:
          case ConnectorPosition.LowerRightColumn:
          case ConnectorPosition.RightColumn:
            return GetSectionInfo().kTop;

          case ConnectorPosition.UpperLeftColumn:
          case ConnectorPosition.LowerLeftColumn:
          case ConnectorPosition.LeftColumn:
          case ConnectorPosition.Vertical:
            return GetSectionInfo().kBot;

          case ConnectorPosition.UpperRightBeam:
          case ConnectorPosition.UpperLeftBeam:
          case ConnectorPosition.UpperBeam:
            return GetSectionInfo().kTop;

          case ConnectorPosition.LowerLeftBeam:
          case ConnectorPosition.LowerRightBeam:
          case ConnectorPosition.LowerBeam:
            return GetSectionInfo().kBot;
        }

        throw new ArgumentException("Invalid connector position");
      }
    }

    /// <summary>
    /// Section depth/height (quick interface, see 'SectionInfo' for details)
    /// </summary>
    public double D { get { return GetSectionInfo().d; } }

    /// <summary>
    /// Section total thickness (quick interface, see 'SectionInfo' for details)
    /// </summary>
    public double T { get { return GetSectionInfo().T; } }
  }
}
