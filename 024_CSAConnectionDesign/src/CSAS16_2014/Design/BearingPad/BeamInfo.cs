/*
 * Bundles an I-section and a material into a read-only value for the bearing-pad design, plus one
 * stored distance from the beam's bottom flange to the top of the end plate. Every other property
 * forwards straight to a section dimension or to a material strength or modulus.
 */
using SteelFrameConnectionElements.Design;

namespace CSAConnectionDesign.CSAS16_2014.Design.BearingPad
{
  /// <summary>
  /// This class groups the properties of the beam:depth, flange thickness, web thickness and moment of inertia Ixx, also stores the definition of the positioning upper plate
  /// </summary>
  internal struct BeamInfo
  {
    private readonly SectionIInfo m_section;
    private readonly ConnectionDesignFramework.Database.Material m_material;
    private double m_distBottonFlangeToTopEndPlate;

    public BeamInfo(SectionIInfo section, ConnectionDesignFramework.Database.Material material, double DistBottonFlangeToTopEndPlate)
    {
      m_section = section;
      m_material = material;
      m_distBottonFlangeToTopEndPlate = DistBottonFlangeToTopEndPlate;
    }

    /// <summary>
    /// BearingPadDesign reads this value only in alternative B, where the web weld length is this
    /// distance minus the bottom flange thickness. The other geometry branches there use the end
    /// plate's own distance instead.
    /// </summary>
    public double DistBottonFlangeToTopEndPlate
    {
      get { return m_distBottonFlangeToTopEndPlate; }
    }

    public double Depth
    {
      get { return m_section.d; }
    }

    public double TfTop
    {
      get { return m_section.tfTop; }
    }
    public double TfBottom
    {
      get { return m_section.tfBot; }
    }

    public double Tw
    {
      get { return m_section.tw; }
    }

    public double Ixx
    {
      get { return m_section.Ixx; }
    }

    public double Fyn
    {
      get { return m_material.Fy; }
    }

    public double Fun
    {
      get { return m_material.Fu; }
    }

    public double E
    {
      get { return m_material.E; }
    }

    public bool IsBuiltUp
    {
      get { return m_section.IsBuiltUp; }
    }
  }
}
