/*
 * An immutable record of the member for a directly welded plate connection: its material, shape,
 * thickness, width, depth, section K, gross area and section modulus, plus flags for built-up
 * sections and for a brace concentric to the plate. It is filled once through the constructor and
 * then only read.
 */
using ConnectionDesignFramework.Database;
namespace NZSConnectionDesign.NZS3404_1997.Design.DirectlyWeldedPlate
{
  internal struct MemberDesignInfo
  {
    readonly double m_thickness;
    readonly double m_width;
    readonly double m_grossArea;
    readonly double m_depth;
    readonly double m_sectionK;
    readonly double m_sectionModulus;
    readonly Material m_material;
    readonly SectionShapes m_shape;
    readonly bool m_isBuiltUp;
    readonly bool m_braceConcentricToPlate;

    /// <summary>
    /// Thickness, width, depth, section K, gross area and section modulus are all doubles and
    /// follow one after another. Swapped arguments compile without any error, so callers must keep
    /// this exact order.
    /// </summary>
    public MemberDesignInfo(
      Material material,
      SectionShapes shape,
      double thickness,
      double width,
      double depth,
      double sectionK,
      double grossArea,
      double sectionModulus,
      bool isBuiltUp,
      bool braceConcentricToPlate)
    {
      m_material = material;
      m_shape = shape;
      m_thickness = thickness;
      m_width = width;
      m_depth = depth;
      m_sectionK = sectionK;
      m_grossArea = grossArea;
      m_sectionModulus = sectionModulus;
      m_isBuiltUp = isBuiltUp;
      m_braceConcentricToPlate = braceConcentricToPlate;

    }

    public double Thickness
    {
      get { return m_thickness; }
    }

    public double Width
    {
      get { return m_width; }
    }

    public double Depth
    {
      get { return m_depth; }
    }

    public double SectionK
    {
      get { return m_sectionK; }
    }

    public double GrossArea
    {
      get { return m_grossArea; }
    }
    public double SectionModulus
    {
      get { return m_sectionModulus; }
    }

    public SectionShapes Shape
    {
      get { return m_shape; }
    }

    /// <summary>
    /// Yield and tensile strengths are read from the held Material each time, not stored in the
    /// struct.
    /// </summary>
    public double fyn
    {
      get { return m_material.Fy; }
    }

    public double fun
    {
      get { return m_material.Fu; }
    }
    public bool IsBuiltUp
    {
      get { return m_isBuiltUp; }
    }
    public bool BraceConcentricToPlate
    {
      get { return m_braceConcentricToPlate; }
    }
  }
}
