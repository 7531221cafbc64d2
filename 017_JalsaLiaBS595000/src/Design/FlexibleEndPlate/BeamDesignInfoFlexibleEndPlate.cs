/*
 * Bundles a beam's section geometry, material strengths and notch sizes into one read-only value
 * for flexible end plate design. The constructor copies Fy, Fu and E from the material and keeps
 * the notch data as given. It wraps the section in a SectionIInfo with no built-up flange
 * position. Each property reads one of these stored values, and the notch flags are derived from
 * the cope lengths and depths.
 */
using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using MathExtensions;


namespace JalsaLia.BS5950_00.Design.FlexibleEndPlate
{
  public struct BeamDesignInfoFlexibleEndPlate
  {
    private readonly double m_materialFy;
    private readonly double m_materialFu;
    private readonly double m_materialE;
    private readonly NotchDesignInfo m_notchInfo;
    private readonly SectionIInfo m_sectionIInfo;
    private SectionIInfo GetSectionIInfo( Section section )
    {
      return new SectionIInfo( section, BuiltUpIFlangePosition.None );
    }

    public BeamDesignInfoFlexibleEndPlate( Section section, Material material, NotchDesignInfo notchInfo )
    {
      // Resetting this to the default value makes the struct fully assigned, which the language
      // requires before the instance method GetSectionIInfo is called below.
      this = new BeamDesignInfoFlexibleEndPlate();
      m_materialFy = material.Fy;
      m_materialFu = material.Fu;
      m_materialE = material.E;
      m_notchInfo = notchInfo;
      m_sectionIInfo = GetSectionIInfo( section );
    }

    public double Depth => m_sectionIInfo.d;

    public double WebThickness => m_sectionIInfo.tw;

    /// <summary>
    /// Thickness and width come from the top flange, as Sxx does; bottom flange values are
    /// reachable only through SectionIInfo.
    /// </summary>
    public double FlangeThickness => m_sectionIInfo.tfTop;

    public double FlangeWidth => m_sectionIInfo.bfTop;

    public string SectionName => m_sectionIInfo.Name;

    public SectionShapes SectionShape => m_sectionIInfo.Shape;

    public double Area => m_sectionIInfo.Area;

    public double Ixx => m_sectionIInfo.Ixx;

    public double Iyy => m_sectionIInfo.Iyy;

    public double Sxx => m_sectionIInfo.SxxTop;

    public double Zxx => m_sectionIInfo.Zxx;

    public double T => m_sectionIInfo.T;

    public double K => m_sectionIInfo.k;

    public double KTop => m_sectionIInfo.kTop;

    public double KBottom => m_sectionIInfo.kBot;

    public double MaterialFy => m_materialFy;

    public double MaterialE => m_materialE;

    public double MaterialFu => m_materialFu;

    public double ThickestElement => m_sectionIInfo.ThickestElement;

    public double TopCopeDepth => m_notchInfo.Dc1;
    public double TopCopeLength => m_notchInfo.c1;
    public double BottomCopeDepth => m_notchInfo.Dc2;
    public double BottomCopeLength => m_notchInfo.c2;
    /// <summary>
    /// A notch counts only when both its length and its depth exceed MathEx.ZERO, so a cope with
    /// length but zero depth is treated as absent.
    /// </summary>
    public bool HasTopNotch => ( m_notchInfo.c1 > MathEx.ZERO ) && ( m_notchInfo.Dc1 > MathEx.ZERO );
    public bool HasBottomNotch => ( m_notchInfo.c2 > MathEx.ZERO ) && ( m_notchInfo.Dc2 > MathEx.ZERO );
    public bool HasDoubleNotch => HasTopNotch && HasBottomNotch;
    /// <summary>
    /// True for exactly one notch: a top notch alone gives true, while both notches or neither give
    /// false.
    /// </summary>
    public bool HasSingleNotch => !HasDoubleNotch && ( HasTopNotch || HasBottomNotch );
    public SectionIInfo SectionIInfo => m_sectionIInfo;
  }
}
