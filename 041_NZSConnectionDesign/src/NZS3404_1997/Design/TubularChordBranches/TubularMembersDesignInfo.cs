/*
 * Wraps steel material and section data for tubular truss chord-and-branch connections in
 * read-only values that design checks read from. TubularMemberDesignInfo answers every query from
 * the stored section, swapping the two axes when the member is rotated, and derives a corner
 * radius and flat clear faces for rectangular hollow sections only. KJointData turns optional
 * joint inputs into plain values. The plate and weld structs only hold what they are given.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using System;

using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Design.TubularChordBranches
{
  /// <summary>
  /// A missing configuration becomes the enum default and a missing gap, overlap or eccentricity
  /// becomes 0.0, so afterwards an absent value looks the same as an explicit zero.
  /// </summary>
  internal class KJointData
  {
    public KJointData(AdjacentBranchConfiguration? kConfiguration, double? gap, double? overlap, double? userEccentricity)
    {
      KConfiguration = kConfiguration.HasValue ? kConfiguration.Value : default(AdjacentBranchConfiguration);
      Gap = gap.HasValue ? gap.Value : 0.0;
      Overlap = overlap.HasValue ? overlap.Value : 0.0;
      UserEccentricity = userEccentricity.HasValue ? userEccentricity.Value : 0.0;
    }

    public AdjacentBranchConfiguration KConfiguration { get; private set; }
    public double Gap { get; private set; }
    public double Overlap { get; private set; }
    public double UserEccentricity { get; private set; }
  }

  /// <summary>
  /// When rotated is true, depth and width swap and the x and y section moduli swap, so checks can
  /// treat the chord's local axes the same way for either orientation.
  /// </summary>
  public struct TubularMemberDesignInfo
  {
    private readonly ConnectionDesignFramework.Database.Material m_material;
    private readonly ConnectionDesignFramework.Database.Section m_section;
    private readonly double m_slope;
    private readonly bool m_rotated;

    /// <summary>
    /// Corner radius is 2.0 times the wall when it is at most 3 mm plus the section tolerance, and
    /// 2.5 times otherwise: a 3 mm wall gives 6 mm, and a 6 mm wall gives 15 mm.
    /// </summary>
    private double GetRHSSectionRadious()
    {
      if (Thickness <= 3*GlobalUnitSystem.Length.mm + DesignTolerances.SectionDimension)
        return 2.0*Thickness;
      return 2.5*Thickness;
    }

    public TubularMemberDesignInfo(ConnectionDesignFramework.Database.Material material, ConnectionDesignFramework.Database.Section section, double slope, bool rotated)
    {
      m_material = material;
      m_section = section;
      m_slope = slope;
      m_rotated = rotated;
    }

    public double Fyn { get { return m_material.Fy; } }
    public double Fun { get { return m_material.Fu; } }
    public double E { get { return m_material.E; } }
    public double SectionDepth { get { return m_rotated ? m_section.Width : m_section.Depth; } }
    public double SectionWidth { get { return m_rotated ? m_section.Depth : m_section.Width; } }
    /// <summary>
    /// Only hollow rectangular and circular shapes have a wall thickness here; any other shape
    /// throws, so Radious, ClearDepth and ClearWidth also throw for it.
    /// </summary>
    public double Thickness
    {
      get
      {
        switch (m_section.Shape)
        {
          case SectionShapes.HSS_RECT:
          case SectionShapes.HSS_CIRC:
            return m_section.T;
          default:
            throw new ArgumentException();
        }
      }
    }
    public double Radious 
    { 
      get
      {
        // A circular section has no corners, so radius and clear faces are refused for it.
        if (m_section.Shape == SectionShapes.HSS_CIRC)
          throw new ArgumentException();
        return GetRHSSectionRadious();
      }
    }
    public double ClearDepth
    {
      get
      {
        if (m_section.Shape == SectionShapes.HSS_CIRC)
          throw new ArgumentException();
        // The flat face excludes both corner radii: a 150 mm deep, 6 mm wall section gives 150 - 2
        // × 15 = 120 mm.
        return SectionDepth - 2.0*GetRHSSectionRadious();
      }
    }
    public double ClearWidth
    {
      get
      {
        if (m_section.Shape == SectionShapes.HSS_CIRC)
          throw new ArgumentException();
        return SectionWidth - 2.0*GetRHSSectionRadious();
      }
    }
    public double SectionArea { get { return m_section.Area; } }
    /// <summary>
    /// A rotated member bends about its other axis, so Syy, Zyy and Zxx take the places of Sxx, Zxx
    /// and Zyy.
    /// </summary>
    public double ElasticSectionModulus { get { return m_rotated ? m_section.Syy : m_section.Sxx; } }
    public double PlasticSectionModulusZx { get { return m_rotated ? m_section.Zyy : m_section.Zxx; } }
    public double PlasticSectionModulusZy { get { return m_rotated ? m_section.Zxx : m_section.Zyy; } }
    public SectionShapes Shape { get { return m_section.Shape; } }
    public double SlopeAngle { get { return m_slope; } }
    public bool IsRoundSection { get { return m_section.Shape == SectionShapes.HSS_CIRC; } }
  }

  /// <summary>
  /// Only holds the reinforcing plate's size, type and material strength and stiffness for the
  /// tubular checks.
  /// </summary>
  public struct TubularReinforcementPlateDesignInfo
  {
    private readonly ConnectionDesignFramework.Database.Material m_material;
    private readonly double m_length;
    private readonly double m_width;
    private readonly double m_thickness;
    private readonly TrussReinforcingPlateType m_type;

    public TubularReinforcementPlateDesignInfo(ConnectionDesignFramework.Database.Material material, double length, double width, double thickness, TrussReinforcingPlateType type)
    {
      m_material = material;
      m_length = length;
      m_width = width;
      m_thickness = thickness;
      m_type = type;
    }

    public double Length { get { return m_length; } }
    public double Width { get { return m_width; } }
    public double Thickness { get { return m_thickness; } }
    public TrussReinforcingPlateType Type { get { return m_type; } }
    public double Fyn { get { return m_material.Fy; } }
    public double E { get { return m_material.E; } }
  }

  /// <summary>
  /// Only holds the weld metal strength, weld size and weld type.
  /// </summary>
  public struct TubularWeldDesignInfo
  {
    private readonly double m_Fexx;
    private readonly double m_weldSize;
    private TrussWeldType m_type;

    public TubularWeldDesignInfo (double Fexx, double weldSize, TrussWeldType Type)
    {
      m_Fexx = Fexx;
      m_weldSize = weldSize;
      m_type = Type;
    }

    public double Fexx { get { return m_Fexx; } }
    public double WeldSize { get { return m_weldSize; } }
    public TrussWeldType Type { get { return m_type; } }
  }
}
