/*
 * Holds the seat angle's material and which leg is fastened to the beam, reading yield and tensile
 * strength from the material on each access.
 */
using ConnectionDesignFramework.Database;

namespace NZSConnectionDesign.NZS3404_1997.Design.SeatedConnector
{
  public struct AngleDesignInfo
  {
    readonly Material m_angleMaterial;
    readonly bool m_isShortSideConnectedToBeam;

    public AngleDesignInfo(Material angleMaterial, bool isShortSideConnectedToBeam)
    {
      m_angleMaterial = angleMaterial;
      m_isShortSideConnectedToBeam = isShortSideConnectedToBeam;
    }

    #region Properties
    public double Fy { get { return m_angleMaterial.Fy; } }

    public double Fu { get { return m_angleMaterial.Fu; } }

    /// <summary>
    /// True when the angle's short leg is the one connected to the beam.
    /// </summary>
    public bool IsShorSideConnectedToBeam { get { return m_isShortSideConnectedToBeam; } }
    #endregion
  }
}
