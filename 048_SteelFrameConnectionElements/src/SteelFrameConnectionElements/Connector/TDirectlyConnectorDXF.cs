/*
 * Base for direct connectors whose main DXF view draws the lateral beam side and then the lateral
 * support side, after applying the geometry properties.
 */
using DxfDrawing;
using General.Core.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    public abstract class TDirectlyConnectorDXF : TDirectlyConnector
    {
        public TDirectlyConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
        }

        public override void DrawDxfMainView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The pop in finally restores the matrix even if a drawing hook throws.
            try
            {
                Dxf.PushAttrib();
                SetGeometroProperties(Dxf);
                DrawDxfLateralBeamSide(Dxf);
                DrawDxfLateralSupportSide(Dxf);
                Dxf.PopAttrib();
            }
            finally
            {
                Dxf.PopMatrix();
            }
        }
    }
}
