using ConnectionDesignFramework.Database;
using MathExtensions;

namespace SteelFrameConnectionElements.Design
{
  /// <summary>
  /// Description of an section I
  /// </summary>
  /// <remarks>
  /// This class links the Section class to <see cref="BuiltUpIFlangePosition"/>, i.e. it takes 'normal' into account.
  /// </remarks>
  public struct SectionIInfo
  {
    private double GetTfTop()
    {
      // None and TopFlange keep the database orientation; BottomFlange swaps top and bottom. Any
      // other value throws.
      switch (m_flangePosition)
      {
        case BuiltUpIFlangePosition.None:
        case BuiltUpIFlangePosition.TopFlange:
          return m_section.tfTop;

        case BuiltUpIFlangePosition.BottomFlange:
          return m_section.tfBot;
      }
      throw new System.ArgumentException("Wrong flange position");
    }

    private double GetTfBot()
    {
      switch (m_flangePosition)
      {
        case BuiltUpIFlangePosition.None:
        case BuiltUpIFlangePosition.TopFlange:
          return m_section.tfBot;

        case BuiltUpIFlangePosition.BottomFlange:
          return m_section.tfTop;
      }
      throw new System.ArgumentException("Wrong flange position");
    }

    private double GetBfTop()
    {
      switch (m_flangePosition)
      {
        case BuiltUpIFlangePosition.None:
        case BuiltUpIFlangePosition.TopFlange:
          return m_section.bfTop;

        case BuiltUpIFlangePosition.BottomFlange:
          return m_section.bfBot;
      }
      throw new System.ArgumentException("Wrong flange position");
    }

    private double GetBfBot()
    {
      switch (m_flangePosition)
      {
        case BuiltUpIFlangePosition.None:
        case BuiltUpIFlangePosition.TopFlange:
          return m_section.bfBot;

        case BuiltUpIFlangePosition.BottomFlange:
          return m_section.bfTop;
      }
      throw new System.ArgumentException("Wrong flange position");
    }

    private double GetKTop()
    {
      switch (m_flangePosition)
      {
        case BuiltUpIFlangePosition.None:
        case BuiltUpIFlangePosition.TopFlange:
          return m_section.kTop;

        case BuiltUpIFlangePosition.BottomFlange:
          return m_section.kBot;
      }
      throw new System.ArgumentException("Wrong flange position");
    }

    private double GetKBot()
    {
      switch (m_flangePosition)
      {
        case BuiltUpIFlangePosition.None:
        case BuiltUpIFlangePosition.TopFlange:
          return m_section.kBot;

        case BuiltUpIFlangePosition.BottomFlange:
          return m_section.kTop;
      }
      throw new System.ArgumentException("Wrong flange position");
    }

    /// <summary>
    /// Every flange position returns the same Sxx, so the top and bottom values here are always
    /// equal.
    /// </summary>
    private double GetSxxTop()
    {
      switch (m_flangePosition)
      {
        case BuiltUpIFlangePosition.None:
        case BuiltUpIFlangePosition.TopFlange:
          return m_section.Sxx;

        case BuiltUpIFlangePosition.BottomFlange:
          return m_section.Sxx;
      }
      throw new System.ArgumentException("Wrong flange position");
    }

    private double GetSxxBot()
    {
      switch (m_flangePosition)
      {
        case BuiltUpIFlangePosition.None:
        case BuiltUpIFlangePosition.TopFlange:
          return m_section.Sxx;

        case BuiltUpIFlangePosition.BottomFlange:
          return m_section.Sxx;
      }
      throw new System.ArgumentException("Wrong flange position");
    }

    /// <summary>
    /// Every flange position returns the same Syy, so the top and bottom values here are always
    /// equal.
    /// </summary>
    private double GetSyyTop()
    {
      switch (m_flangePosition)
      {
        case BuiltUpIFlangePosition.None:
        case BuiltUpIFlangePosition.TopFlange:
          return m_section.Syy;

        case BuiltUpIFlangePosition.BottomFlange:
          return m_section.Syy;
      }
      throw new System.ArgumentException("Wrong flange position");
    }

    private double GetSyyBot()
    {
      switch (m_flangePosition)
      {
        case BuiltUpIFlangePosition.None:
        case BuiltUpIFlangePosition.TopFlange:
          return m_section.Syy;

        case BuiltUpIFlangePosition.BottomFlange:
          return m_section.Syy;
      }
      throw new System.ArgumentException("Wrong flange position");
    }

    private readonly Section m_section;
    private readonly BuiltUpIFlangePosition m_flangePosition;

    /// <summary>
    /// Constructor
    /// </summary>
    public SectionIInfo(Section section, BuiltUpIFlangePosition flangePosition)
    {
      m_section = section;
      m_flangePosition = flangePosition;
    }

    /// <summary>
    /// Section name
    /// </summary>
    public string Name { get { return m_section.Name; } }

    /// <summary>
    /// Section total height
    /// </summary>
    public double T { get { return m_section.T; } }

    /// <summary>
    /// Section k
    /// </summary>
    public double k { get { return m_section.k; } }

    /// <summary>
    /// Section r
    /// </summary>
    public double r { get { return m_section.r; } }

    /// <summary>
    /// Section d
    /// </summary>
    public double d { get { return m_section.d; } }

    /// <summary>
    /// Section shape
    /// </summary>
    public SectionShapes Shape { get { return m_section.Shape; } }

    /// <summary>
    /// Web thickness
    /// </summary>
    public double tw { get { return m_section.tw; } }

    /// <summary>
    /// Section moment of inertia Ixx
    /// </summary>
    public double Ixx { get { return m_section.Ixx; } }

    /// <summary>
    /// Section moment of inertia Iyy
    /// </summary>
    public double Iyy { get { return m_section.Iyy; } }

    /// <summary>
    /// Section section modulus Zxx
    /// </summary>
    public double Zxx { get { return m_section.Zxx; } }

    /// <summary>
    /// Section section modulus Zyy
    /// </summary>
    public double Zyy { get { return m_section.Zyy; } }

    /// <summary>
    /// Section k1
    /// </summary>
    public double k1 { get { return m_section.k1; } }

    /// <summary>
    /// Section area
    /// </summary>
    public double Area { get { return m_section.Area; } }

    /// <summary>
    /// Maximal thickness of the element
    /// </summary>
    public double ThickestElement { get { return m_section.ThickestElement; } }

    #region Flange position related
    /// <summary>
    /// Section top flange thickness
    /// </summary>
    public double tfTop { get { return GetTfTop(); } }

    /// <summary>
    /// Section bottom flange thickness
    /// </summary>
    public double tfBot { get { return GetTfBot(); } }

    /// <summary>
    /// Section top flange width
    /// </summary>
    public double bfTop { get { return GetBfTop(); } }

    /// <summary>
    /// Section bottom flange width
    /// </summary>
    public double bfBot { get { return GetBfBot(); } }

    /// <summary>
    /// Section kTop
    /// </summary>
    public double kTop { get { return GetKTop(); } }

    /// <summary>
    /// Section kBot
    /// </summary>
    public double kBot { get { return GetKBot(); } }

    /// <summary>
    /// Section SxxTop
    /// </summary>
    public double SxxTop { get { return GetSxxTop(); } }

    /// <summary>
    /// Section SxzBot
    /// </summary>
    public double SxxBot { get { return GetSxxBot(); } }

    /// <summary>
    /// Section SyyTop
    /// </summary>
    public double SyyTop { get { return GetSyyTop(); } }

    /// <summary>
    /// Section SyzBot
    /// </summary>
    public double SyyBot { get { return GetSyyBot(); } }
    #endregion

    /// <summary>
    /// <para>True of this is a built-up I-section and flanges are symmetric</para>
    /// <para>False otherwise</para>
    /// </summary>
    /// <remarks>
    /// If flanges are not symmetric the position of flange matters.
    /// </remarks>
    public bool SymmetricFlanges { get { return System.Math.Abs(tfTop - tfBot) < MathEx.ZERO && System.Math.Abs(bfTop - bfBot) < MathEx.ZERO; } }

    /// <summary>
    /// True if built up
    /// </summary>
    public bool IsBuiltUp { get { return m_section.r < ConnectionDesignFramework.Design.DesignTolerances.Length; } }

    /// <summary>
    /// Flange position
    /// </summary>
    public BuiltUpIFlangePosition FlangePosition { get { return m_flangePosition; } }

  }
}
