/*
 * Abstract connector base that hands the support plate and beam plate to TConnectorDXF. It keeps
 * its own private plate fields, which the constructor fills with new TGenericPlate instances
 * rather than the arguments passed in.
 */
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
  public abstract class NoGussetToMemberConnector : TConnectorDXF
  {
    #region Fields

    private readonly TGenericPlate m_supportPlate;
    private readonly TGenericPlate m_beamPlate;

    #endregion

    #region Constructors

    public NoGussetToMemberConnector(TGenericPlate supportPlate, TGenericPlate beamPlate) : base(supportPlate,
      beamPlate)
    {
      m_supportPlate = new TGenericPlate();
      m_beamPlate = new TGenericPlate();
    }

    #endregion
  }
}
