/*
 * Specializes the gusset-free member connector for DXF output: the vertical eccentricity is zero,
 * and every override for the front, lateral and top views (dimensions, support side, beam side and
 * plate) leaves the IDxf target untouched.
 */
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
  public class NoGussetToMemberConnectorDXF : NoGussetToMemberConnector
  {
    /// <summary>
    /// Returns 0, so this connector contributes no vertical offset wherever the base class uses
    /// this value.
    /// </summary>
    protected override double GeConnectorVerticalEccentricity()
    {
      return 0;
    }

    /// <summary>
    /// Each view override below writes nothing to Dxf, so calling it adds no entities.
    /// </summary>
    protected override void DrawDxfFrontDimension(IDxf Dxf)
    {

    }

    protected override void DrawDxfFrontSupportSide(IDxf Dxf)
    {

    }

    protected override void DrawDxfFrontBeamSide(IDxf Dxf)
    {

    }

    protected override void DrawDxfFrontPlate(IDxf Dxf)
    {

    }

    protected override void DrawDxfLateralDimension(IDxf Dxf)
    {

    }

    protected override void DrawDxfLateralSupportSide(IDxf Dxf)
    {

    }

    protected override void DrawDxfLateralBeamSide(IDxf Dxf)
    {

    }

    protected override void DrawDxfLateralPlate(IDxf Dxf)
    {

    }

    protected override void DrawDxfTopDimension(IDxf Dxf)
    {

    }

    protected override void DrawDxfTopSupportSide(IDxf Dxf)
    {

    }

    protected override void DrawDxfTopPlate(IDxf Dxf)
    {

    }

    protected override void DrawDxfTopBeamSide(IDxf Dxf)
    {

    }

    /// <summary>
    /// Passes both plates unchanged to the base constructor; this class keeps no state of its own.
    /// </summary>
    public NoGussetToMemberConnectorDXF(TGenericPlate BeamPlate,TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
    {     
    }
  }
}
