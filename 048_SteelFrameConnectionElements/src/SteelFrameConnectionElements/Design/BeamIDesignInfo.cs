using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Design
{
  /// <summary>
  /// Brace design information
  /// </summary>
  /// <see cref="BeamIDesign"/>
  public struct BeamIDesignInfo
  {
    private readonly Section m_section;
    private readonly Material m_material;

    /// <summary>
    /// Passed into every SectionIInfo built below and decides whether top and bottom flange data
    /// are swapped.
    /// </summary>
    private readonly BuiltUpIFlangePosition m_flangePosition;
    private readonly bool m_isGussetSupportingMember;

    /// <summary>
    /// A fresh SectionIInfo is built on each property read; with a null section, as from the second
    /// constructor, section properties fail on read.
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
    /// <param name="slopeAngle">Slope angle</param>
    /// <param name="skewAngle">Skew angle</param>
    /// <param name="flangePosition">I flange position in built up sections</param>
    /// <param name="isGussetSupportingMember">Info about supporting member status for gusset plate</param>
    /// <param name="supportingMemberDepth">Supporting member depth</param>
    /// <param name="supportingMemberThickness">Supporting member thickness</param>
    /// <param name="supportingMemberMaterial">Supporting member material</param>
    public BeamIDesignInfo(Section section, Material material, double slopeAngle, double skewAngle,
      BuiltUpIFlangePosition flangePosition, bool isGussetSupportingMember, double supportingMemberDepth, double supportingMemberThickness,
      Material supportingMemberMaterial)
      : this()
    {
      m_section = section;
      m_material = material;
      SlopeAngle = slopeAngle;
      SkewAngle = skewAngle;
      m_flangePosition = flangePosition;
      // Overwritten three lines below by the supportingMemberThickness argument.
      SupportingMemberThickness = 0;
      m_isGussetSupportingMember = isGussetSupportingMember;
      SupportingMemberDepth = supportingMemberDepth;
      SupportingMemberThickness = supportingMemberThickness;
      SupportingMemberMaterial = supportingMemberMaterial;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="isGussetSupportingMember">Info about supporting member status for gusset plate</param>
    /// <param name="supportingMemberDepth">Supporting member depth</param>
    /// <param name="supportingMemberThickness">Supporting member thickness</param>
    /// <param name="supportingMemberMaterial">Supporting member material</param>
    public BeamIDesignInfo(bool isGussetSupportingMember, double supportingMemberDepth, double supportingMemberThickness,
      Material supportingMemberMaterial)
      : this()
    {
      // With no section or material, only the material properties E, Fy and Fu work, by falling
      // back to the supporting member material.
      m_section = null;
      m_material = null;
      SlopeAngle = 0;
      SkewAngle = 0;
      // None keeps the section's own top and bottom orientation.
      m_flangePosition = BuiltUpIFlangePosition.None;
      m_isGussetSupportingMember = isGussetSupportingMember;
      SupportingMemberDepth = supportingMemberDepth;
      SupportingMemberThickness = supportingMemberThickness;
      SupportingMemberMaterial = supportingMemberMaterial;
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
    public double E
    {
      get
      {
        if (m_material != null) return m_material.E;
        // Falls back to the supporting member material when no member material is set; if both are
        // null this throws.
        return SupportingMemberMaterial.E;
      }
    }

    /// <summary>
    /// Material yield strength  (quick interface, see 'Material' for details)
    /// </summary>
    public double Fy
    {
      get
      {
        if (m_material != null) return m_material.Fy;
        return SupportingMemberMaterial.Fy;
      }
    }

    /// <summary>
    /// Material ultimate strength  (quick interface, see 'Material' for details)
    /// </summary>
    public double Fu
    {
      get
      {
        if (m_material != null) return m_material.Fu;
        return SupportingMemberMaterial.Fu;
      }
    }

    /// <summary>
    /// Section area (quick interface, see 'Section' for details)
    /// </summary>
    public double Area { get { return GetSectionInfo().Area; } }

    /// <summary>
    /// Top flange width (quick interface, see 'SectionInfo' for details)
    /// </summary>
    public double bfTop { get { return GetSectionInfo().bfTop; } }

    /// <summary>
    /// Bottom flange width (quick interface, see 'SectionInfo' for details)
    /// </summary>
    public double bfBot { get { return GetSectionInfo().bfBot; } }

    /// <summary>
    /// Top flange thickness (quick interface, see 'SectionInfo' for details)
    /// </summary>
    public double tfTop { get { return GetSectionInfo().tfTop; } }

    /// <summary>
    /// Bottom flange thickness (quick interface, see 'SectionInfo' for details)
    /// </summary>
    public double tfBot { get { return GetSectionInfo().tfBot; } }

    /// <summary>
    /// Web thickness (quick interface, see 'SectionInfo' for details)
    /// </summary>
    public double tw { get { return GetSectionInfo().tw; } }

    /// <summary>
    /// Top k (quick interface, see 'SectionInfo' for details)
    /// </summary>
    public double kTop { get { return GetSectionInfo().kTop; } }

    /// <summary>
    /// Bottom k (quick interface, see 'SectionInfo' for details)
    /// </summary>
    public double kBot { get { return GetSectionInfo().kBot; } }

    /// <summary>
    /// k1 (quick interface, see 'SectionInfo' for details)
    /// </summary>
    public double k1 { get { return GetSectionInfo().k1; } }

    /// <summary>
    /// Section depth/height (quick interface, see 'SectionInfo' for details)
    /// </summary>
    public double D { get { return GetSectionInfo().d; } }

    /// <summary>
    /// Section total thickness (quick interface, see 'SectionInfo' for details)
    /// </summary>
    public double T { get { return GetSectionInfo().T; } }

    /// <summary>
    /// Section plastic modulus Sxx (quick interface, see 'Section' for details)
    /// </summary>
    public double Sxx { get { return m_section.Sxx; } }

    /// <summary>
    /// Section plastic modulus Zxx (quick interface, see 'Section' for details)
    /// </summary>
    public double Zxx { get { return m_section.Zxx; } }

    /// <summary>
    /// Slope angle
    /// </summary>
    public double SlopeAngle { get; private set; }

    /// <summary>
    /// Skew angle
    /// </summary>
    public double SkewAngle { get; private set; }

    /// <summary>
    /// Supporting memeber depth
    /// </summary>
    public double SupportingMemberDepth { get; private set; }

    /// <summary>
    /// Supporting memeber thickness
    /// </summary>
    public double SupportingMemberThickness { get; private set; }

    /// <summary>
    /// Supporting memeber material
    /// </summary>
    public Material SupportingMemberMaterial { get; private set; }
  }
}
