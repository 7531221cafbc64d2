/*
 * An immutable record of the gusset plate for a directly welded plate connection: its material,
 * thickness, length, weld strength and component type. The strengths are read from the held
 * Material each time they are asked for.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
namespace NZSConnectionDesign.NZS3404_1997.Design.DirectlyWeldedPlate
{
  internal struct GussetDWPlateDesignInfo
  {
    readonly double m_thickness;
    readonly double m_length;
    readonly Material m_material;
    readonly double m_weldStrength;
    readonly PlateComponentType m_gussetPlateComponentType;

    public GussetDWPlateDesignInfo(
      Material material,
      double thickness, 
      double length,
      double weldStrength,
      PlateComponentType gussetPlateComponentType)
    {
      m_material = material;
      m_thickness = thickness;
      m_length = length;
      m_weldStrength = weldStrength;
      m_gussetPlateComponentType = gussetPlateComponentType;
    }

    public double Thickness
    {
      get { return m_thickness; }
    }

    public double Length
    {
      get { return m_length; }
    }
    /// <summary>
    /// The nominal yield stress comes straight from the material, with no adjustment for thickness.
    /// </summary>
    public double fyn
    {
      get { return m_material.Fy; }
    }

    public double fun
    {
      get { return m_material.Fu; }
    }

    public double WeldStrength
    {
      get { return m_weldStrength; }
    }
    public PlateComponentType GussetPlateComponentType
    {
      get { return m_gussetPlateComponentType; }
    }
  }
}
