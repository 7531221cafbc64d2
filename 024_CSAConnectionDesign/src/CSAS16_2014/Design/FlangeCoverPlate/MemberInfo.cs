/*
 * Snapshot of a beam section's material, dimensions and properties for flange cover plate design.
 * The constructor copies selected section values into fields. The properties then handle inverted
 * orientation, where top and bottom flange values swap, and built-up sections, whose K1 is derived
 * from the web thickness.
 */
using ConnectionDesignFramework.Database;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Design.FlangeCoverPlate
{
  public struct MemberInfo
  {
    private readonly Material m_material;
    private readonly bool m_invertedOrientation;
    private readonly double m_setback;
    private readonly double m_d;
    private readonly double m_tw;
    private readonly double m_bfTop;
    private readonly double m_bfBot;
    private readonly double m_tfTop;
    private readonly double m_tfBot;
    private readonly double m_kTop;
    private readonly double m_kBot;
    private readonly double m_k1;
    private readonly double m_area;
    private readonly double m_ixx;
    private readonly double m_sxxTop;
    private readonly double m_zxx;
    private readonly double m_zyy;
    private readonly bool m_IsBuiltUp;

    public MemberInfo(Material material, SectionDimensionsInfo dimensions, SectionPropertiesInfo properties, bool invertedOrientation, double setback)
    {
      m_material = material;
      m_invertedOrientation = invertedOrientation;
      m_setback = setback;

      m_d = dimensions.D;
      m_tw = dimensions.tw;
      m_bfTop = dimensions.bfTop;
      m_bfBot = dimensions.bfBot;
      m_tfTop = dimensions.tfTop;
      m_tfBot = dimensions.tfBot;
      m_kTop = dimensions.KTop;
      m_kBot = dimensions.KBot;
      m_k1 = dimensions.K1;

      m_area = properties.Area;
      m_ixx = properties.Ixx;
      m_sxxTop = properties.SxxTop;
      m_zxx = properties.Zxx;
      m_zyy = properties.Zyy;
      m_IsBuiltUp = dimensions.IsBuiltUp;
    }

    /// <summary>
    /// The minimum is symmetric, so this property and MinFlangeWidth are the same whether or not
    /// the orientation is inverted.
    /// </summary>
    public double MinFlangeThickness => Math.Min(m_tfTop, m_tfBot);

    /// <summary>
    /// Returns the bottom flange width only when the top flange is thicker than the bottom by more
    /// than the length tolerance. Otherwise it returns the top width, including when the
    /// thicknesses are nearly equal. For example, tfTop 20 and tfBot 15 give bfBot. Unlike the Top
    /// and Bottom properties, this one ignores inverted orientation.
    /// </summary>
    public double WidthOfThinnestFlange { get => ((m_tfTop - m_tfBot) > ConnectionDesignFramework.Design.DesignTolerances.Length ? m_bfBot : m_bfTop); }
    public double WebThickness => m_tw;
    public double MinFlangeWidth => Math.Min(m_bfTop, m_bfBot);
    public double Depth => m_d;
    public double Setback => m_setback;
    /// <summary>
    /// When invertedOrientation is true, values stored as top are reported as bottom and the
    /// reverse, for both thickness and width.
    /// </summary>
    public double TopFlangeThickness => m_invertedOrientation ? m_tfBot : m_tfTop;
    public double BottomFlangeThickness => m_invertedOrientation ? m_tfTop : m_tfBot;
    public double TopFlangeWidth => m_invertedOrientation ? m_bfBot : m_bfTop;
    public double BottomFlangeWidth => m_invertedOrientation ? m_bfTop : m_bfBot;
    public double MaterialFy => m_material.Fy;
    public double MaterialFu => m_material.Fu;

    public bool IsBuiltUp => m_IsBuiltUp;
    /// <summary>
    /// Sx returns only the top-fibre section modulus.
    /// </summary>
    public double Sx => m_sxxTop;
    public double Zx => m_zxx;
    public double Zy => m_zyy;
    public double Ixx => m_ixx;
    public double Area => m_area;

    /// <summary>
    /// For built-up sections, K1 is 1.5 times half the web thickness, so tw 10 gives 7.5. Rolled
    /// sections use the stored K1 from the dimensions.
    /// </summary>
    public double K1
    {
      get
      {                
          if (m_IsBuiltUp)
            return (1.5 * m_tw / 2.0);
          else
            return m_k1;
      }
    }
  }
}
