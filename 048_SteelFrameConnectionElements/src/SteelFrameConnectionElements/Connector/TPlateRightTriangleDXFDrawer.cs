/*
 * Draws a right-triangle plate in one view and then its dimensions into a DXF output. Draw runs
 * DXFPlate first, which selects connector geometry styling and passes base, height and thickness
 * to a triangle plate drawer for the lateral, front or top view; any other view draws no plate.
 * DXFPlateDims then selects connector dimension styling, moves up by the height and dimensions the
 * plate with a rectangular plate dimension helper built from the stored location, callback and
 * draw variables. Only PushAttrib/PopAttrib bracket the plate step, while PushAll/PopAll bracket
 * the dimension step.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Plate;

namespace SteelFrameConnectionElements.Connector
{
    public class TPlateRightTriangleDXFDrawer
    {
        private readonly IDxf mDxf;
        private readonly double FThickness;
        private readonly double FHeight;
        private readonly double FBase;
        private readonly int FLocation;
        private readonly ViewType FView;
        private readonly TOnDxfVariable FOnDXFVariable;
        private readonly TDxfDrawVariables FDxfVar;

        private void DXFPlate()
        {
            mDxf.PushAttrib();
            mDxf.ConnectorGeometry();
            // The argument order here is base, height, thickness, but the dimension helper below
            // takes height, base, thickness, so keep each order when changing either call.
            var PlateRightTriangle = new TRightTrianglePlateDXF(this.mDxf, FBase, FHeight, FThickness);

            switch (FView)
            {
                case ViewType.Lateral:
                    PlateRightTriangle.LateralView();
                    break;
                case ViewType.Front:
                    PlateRightTriangle.FrontView();
                    break;
                case ViewType.Top:
                    PlateRightTriangle.TopView();
                    break;
            }
            mDxf.PopAttrib();

        }

        private void DXFPlateDims()
        {
            mDxf.PushAll();
            mDxf.ConnectorDimension();
            var lPlateDim = new TRectangularPlateDimDXF(mDxf, FOnDXFVariable, FLocation, FHeight, FBase, FThickness, FDxfVar);
            // The dimensions are drawn from a frame raised by the plate height, and this translate
            // must come before Draw to take effect.
            mDxf.Translate(0, FHeight);
            // Turns the plate description off and the editable dimensions on before drawing.
            lPlateDim.DimPlateDescription = false;
            lPlateDim.EditableDimsEnabled = true;
            lPlateDim.Draw(FView);
            mDxf.PopAll();
        }

        public TPlateRightTriangleDXFDrawer(IDxf Dxf, double Thickness, double Height, double Base, ViewType View,
                                        TOnDxfVariable OnDXFVariable, int Location)
        {
            this.mDxf = Dxf;
            // Built once per drawer from the connector front X / front Y constructor and handed to
            // the dimension helper.
            this.FDxfVar = new TDxfDrawVariables(DrawVariablesConstructors.CreateAsConnectorFrontXFrontY);
            this.FView = View;
            this.FOnDXFVariable = OnDXFVariable;
            this.FThickness = Thickness;
            this.FHeight = Height;
            this.FBase = Base;
            this.FLocation = Location;
        }

        public void Draw()
        {
            this.DXFPlate();
            this.DXFPlateDims();
        }
    }
}
