/*
 * Turns end plate sizes into a TRectangularPlateDimDXF set up for one view and lets that object
 * draw the dimensions. A new inner drawer is built on every Draw call, so changes to
 * EditableDimsEnabled or DimPlateDescription made between calls take effect on the next one. The
 * three sizes go into the inner drawer's thickness, width and length parameters in a different
 * order per view, so the inner drawer's layout for each view applies to whichever size lands in
 * each slot.
 */
namespace SteelFrameConnectionElements.Drawing.Plate
{
    using SteelFrameConnectionElements.Drawing.Dxf;
    using SteelFrameConnectionElements.Drawing;
    using SteelFrameConnectionElements.Plates;
    using SteelFrameConnectionElements.Definitions.Graphics;
    using ConnectionDesignFramework.Framework;
    using Bentley.Structural.Units;
    using General.Core.Drawing;

    /// <summary>
    /// Draws the dimensions of rectangular end plate,
    /// </summary>
    public class TRectangularEndPlateDimDXF
    {
        private readonly IDxf mDxf;
        private readonly TOnDxfVariable FOnDxfVariable;
        private readonly double FLength;
        private readonly double FWidth;
        private readonly double FThickness;
        /// <summary>
        /// Left at the bool default of false unless set, and copied over the inner drawer's own
        /// default of true, so the plate description is off by default when drawn through this
        /// class.
        /// </summary>
        private bool FDimPlateDescription;
        private bool FEditableDimsEnabled;
        private readonly int FLocation;
        private readonly TDxfDrawVariables FDxfVar;

        private TRectangularPlateDimDXF CreateDimDrawer(ViewType View)
        {
            TRectangularPlateDimDXF Result;
            switch (View)
            {
                case ViewType.Top:
                    // The inner parameters are (thickness, width, length): here width goes in as
                    // thickness, length as width, and the negated thickness as length.
                    Result = new TRectangularPlateDimDXF(this.mDxf, this.FOnDxfVariable, this.FLocation, this.FWidth, this.FLength, -this.FThickness, this.FDxfVar);
                    break;
                case ViewType.Lateral:
                    // Lateral maps width, thickness, length into those slots; front below maps
                    // width, length, thickness.
                    Result = new TRectangularPlateDimDXF(this.mDxf, this.FOnDxfVariable, this.FLocation, this.FWidth, this.FThickness, this.FLength, this.FDxfVar);
                    break;
                case ViewType.Front:
                    Result = new TRectangularPlateDimDXF(this.mDxf, this.FOnDxfVariable, this.FLocation, this.FWidth, this.FLength, this.FThickness, this.FDxfVar);
                    break;
                default:
                    Result = null;
                    break;
            }
            Result.EditableDimsEnabled = this.FEditableDimsEnabled;
            Result.DimPlateDescription = this.FDimPlateDescription;
            return Result;
        }

        /// <summary>
        /// Location is added to every dimension id to keep IDs unique per plate location.
        /// </summary>
        public TRectangularEndPlateDimDXF(IDxf Dxf,TOnDxfVariable OnDXFVariable, int Location, 
            double Thickness, double Width, double Length, TDxfDrawVariables DxfVar)
        {
            this.mDxf = Dxf;
            this.FOnDxfVariable = OnDXFVariable;
            this.FDxfVar = DxfVar;
            this.FLength = Length;
            this.FWidth = Width;
            this.FThickness = Thickness;
            this.FLocation = Location;
        }

        public bool EditableDimsEnabled
        {
            get { return FEditableDimsEnabled; }
            set { FEditableDimsEnabled = value; }
        }

        public bool DimPlateDescription
        {
            get { return FDimPlateDescription; }
            set { FDimPlateDescription = value; }
        }

        public void Draw(ViewType View)
        {
            CreateDimDrawer(View).Draw(View);
        }
    }
}
