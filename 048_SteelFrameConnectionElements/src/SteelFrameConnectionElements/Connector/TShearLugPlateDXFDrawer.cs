/*
 * Draws a base plate shear lug plate and its dimensions for the single view fixed at construction.
 * The lug's orientation decides which plate sizes go where and which draw-variable set is used.
 * Draw draws the plate, then adds dimensions only in views where GetDisplayDXFDims allows them.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Connector
{
    public class TShearLugPlateDXFDrawer
    {
        private readonly Drawing.Dxf.IDxf mDxf;
        private readonly TDxfDrawVariables FDxfVar;
        private readonly ViewType FView;

        private readonly TOnDxfVariable FOnDXFVariable;
        private RPlateDimensions FPlateDimensions;
        private readonly BasePlateShearLugOrientation FOrientation;

        /// <summary>
        /// Dimensions are never shown in the top view. They are also hidden in the lateral view of
        /// longitudinal lugs and in the front view of transversal lugs, so each orientation gets
        /// dimensions in exactly one side view.
        /// </summary>
        private bool GetDisplayDXFDims()
        {
            bool r = FView != ViewType.Top;

            if (FView == ViewType.Lateral && FOrientation == BasePlateShearLugOrientation.Longitudinal)
            {
                r = false;
            }

            if (FView == ViewType.Front && FOrientation == BasePlateShearLugOrientation.Transversal)
            {
                r = false;
            }

            return r;
        }

        public void DrawPlate()
        {
            Drawing.Plate.TRectangularPlateDXF aPlate;

            // Transversal lugs pass width then thickness to the plate drawer, and longitudinal
            // lugs pass them the other way round, so the lug turns with its orientation.
            if (FOrientation == BasePlateShearLugOrientation.Transversal)
            {
                aPlate = new Drawing.Plate.TRectangularPlateDXF(this.mDxf,
                    this.FPlateDimensions.Width, this.FPlateDimensions.Thickness,
                    this.FPlateDimensions.Depth);
            }
            else
            {
                aPlate = new Drawing.Plate.TRectangularPlateDXF(this.mDxf,
                    this.FPlateDimensions.Thickness, this.FPlateDimensions.Width,
                    this.FPlateDimensions.Depth);
            }

            // The attributes are saved around the plate colour so the colour does not leak into
            // later drawing.
            this.mDxf.PushAttrib();
            this.mDxf.Color(Drawing.Dxf.dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
            aPlate.Draw(FView);
            this.mDxf.PopAttrib();
        }

        public void DrawPlateDims()
        {
            Drawing.Plate.TRectangularPlateDimDXF oPlateDims;

            // The dimension sizes also depend on orientation: transversal passes thickness and the
            // negated width, longitudinal passes the width in both places.
            if (FOrientation == BasePlateShearLugOrientation.Transversal)
            {
                oPlateDims = new Drawing.Plate.TRectangularPlateDimDXF(this.mDxf, this.FOnDXFVariable, 0, this.FPlateDimensions.Depth,
                    this.FPlateDimensions.Thickness, -this.FPlateDimensions.Width, FDxfVar);
            }
            else
            {
                oPlateDims = new Drawing.Plate.TRectangularPlateDimDXF(this.mDxf, this.FOnDXFVariable, 0, this.FPlateDimensions.Depth,
                    this.FPlateDimensions.Width, this.FPlateDimensions.Width, FDxfVar);
            }

            // Unlike the end plate, these dimensions are editable and carry no plate description.
            oPlateDims.EditableDimsEnabled = true;
            oPlateDims.DimPlateDescription = false;

            this.mDxf.PushAttrib();
            this.mDxf.ConnectorDimension();
            oPlateDims.Draw(FView);
            this.mDxf.PopAttrib();
        }

        //Constructor 

        public TShearLugPlateDXFDrawer(Drawing.Dxf.IDxf Dxf, RPlateDimensions PlateDimensions, BasePlateShearLugOrientation Orientation, ViewType View,
            TOnDxfVariable OnDXFVariable)
        {
            this.mDxf = Dxf;
            this.FView = View;
            FOnDXFVariable = OnDXFVariable;
            this.FPlateDimensions = PlateDimensions;
            FOrientation = Orientation;
            // Picks the draw-variable set that matches the orientation. The field is readonly and
            // can only be set here.
            switch (FOrientation)
            {
                case BasePlateShearLugOrientation.Longitudinal:
                    FDxfVar = new TDxfDrawVariables(DrawVariablesConstructors.CreateAsShearLugLateralYFrontXFrontY);
                    break;
                case BasePlateShearLugOrientation.Transversal:
                    FDxfVar = new TDxfDrawVariables(DrawVariablesConstructors.CreateAsShearLugLateralXLateralYFrontX);
                    break;
            }
        }

        /// <summary>
        /// Plate first, then dimensions only when this view shows them.
        /// </summary>
        public void Draw()
        {
            DrawPlate();

            if (GetDisplayDXFDims())
            {
                DrawPlateDims();
            }
        }
    }
}
