/*
 * Holds the fixed description of one bolt group: row and column counts, bolt diameter and area,
 * longitudinal and transverse spacing, grade, slip class and name. The constructor sets every
 * field, and afterwards only LongitudinalSpacing and InternalEdgeDistance can change. Because it
 * is a struct, a setter changes only the copy it is called on, so code that keeps the value in a
 * field must write through that field for the change to stick.
 */
using ConnectionDesignFramework.Database;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
  internal struct BoltGroupDesignInfo
  {
    private readonly int m_rows;
    private readonly int m_columns;
    private readonly double m_diameter;
    private readonly double m_area;
    /// <summary>
    /// Unlike the other fields this one is not readonly, so the LongitudinalSpacing setter can
    /// change it after construction.
    /// </summary>
    private double m_longitudinalSpacing;
    private readonly double m_transverseSpacing;
    private readonly BoltGrade m_grade;
    private readonly BoltSlipClass m_slipClass;
    private readonly string m_Name;

    /// <summary>
    /// InternalEdgeDistance is not among the parameters, so it stays 0 until it is set.
    /// </summary>
    public BoltGroupDesignInfo(int rows, int columns, double diameter, double area, double longitudinalSapacing, double transverseSpacing,
                               BoltGrade grade, BoltSlipClass slipClass, string name)
    {
      m_rows = rows;
      m_columns = columns;
      m_diameter = diameter;
      m_longitudinalSpacing = longitudinalSapacing;
      m_transverseSpacing = transverseSpacing;
      m_area = area;
      m_grade = grade;
      m_slipClass = slipClass;
      m_Name = name;
    }

    public int Rows
    {
      get
      {
        return m_rows;
      }
    }

    public int Columns
    {
      get
      {
        return m_columns;
      }
    }

    public double Diameter
    {
      get
      {
        return m_diameter;
      }
    }

    public double Area
    {
      get
      {
        return m_area;
      }
    }
    public double LongitudinalSpacing
    {
      get
      {
        return m_longitudinalSpacing;
      }
      set
      {
        m_longitudinalSpacing = value;
      }
    }
    /// <summary>
    /// Web plates only: distance from the inner bolt line to the beam end.
    /// </summary>
    public double InternalEdgeDistance { get; set; }
    public double TransverseSpacing
    {
      get
      {
        return m_transverseSpacing;
      }
    }
    public BoltGrade Grade
    {
      get
      {
        return m_grade;
      }
    }
    public BoltSlipClass SlipClass
    {
      get
      {
        return m_slipClass;
      }
    }

    public string Name
    {
      get
      {
        return m_Name;
      }
    }
  }
}
