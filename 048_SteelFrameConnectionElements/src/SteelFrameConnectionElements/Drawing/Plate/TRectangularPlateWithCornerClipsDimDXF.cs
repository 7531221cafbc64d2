/*
 * Draws dimensions for a plate with corner clips: a full-length and a clip-length dimension in the
 * lateral view and a width dimension in the top view, while the front view draws none. Each
 * dimension is drawn only when its TDxfDrawVariables entry can be displayed, uses a base id plus
 * the plate location, and passes the location as well as the variable index to the editable
 * callback. Unlike the other plate dimension drawers, the constructor takes length before width.
 */
namespace SteelFrameConnectionElements.Drawing.Plate
{
    using SteelFrameConnectionElements.Drawing.Dxf;
    using SteelFrameConnectionElements.Plates;
    using SteelFrameConnectionElements.Drawing;
    using SteelFrameConnectionElements.Definitions.Graphics;
    using ConnectionDesignFramework.Framework;
    using Bentley.Structural.Units;
    using General.Core.Drawing;

    /// <summary>
    /// Draws the dimensions of rectangular end plate,
    /// </summary>
    public class TRectangularPlateWithCornerClipsDimDXF
    {
        private readonly IDxf mDxf;
        private readonly TOnDxfVariable FOnDxfVariable;
        private readonly double FLength;
        private readonly double FWidth;
        private double FThickness;
        private readonly double FCornerClipLength;
        private double FCornerClipWidth;
        private CornerClip FCornerClipLocation;
        private readonly int FLocation;
        private bool FDimPlateDescription;
        private readonly TDxfDrawVariables FDxfVar;

        /// <summary>
        /// Location 50 turns base id 402 into 452.
        /// </summary>
        private int GetCompleteDimensionID(int Id)
        {
            return Id + this.FLocation;
        }

        private void FrontView()
        {
        }

        private void LateralView()
        {
            #region Lateral X
            if (FDxfVar.AvailableToDisplay(FDxfVar.LateralX))
            {
                RDimensionValues Values = new RDimensionValues(mDxf, GetCompleteDimensionID(402), 0, 0);
                // Full length measured from the origin, placed 4 inches out, one inch farther than
                // the clip-length dimension at 3 inches.
                Values.DrawInX(this.FLength, -4 * GlobalUnitSystem.Length.In, FOnDxfVariable, this.FLocation, FDxfVar.LateralX);
            }
            #endregion
            #region Lateral Y
            if (FDxfVar.AvailableToDisplay(FDxfVar.LateralY))
            {
                // The anchor sits where the clip starts: length 12 and clip length 3 give x = 9,
                // so the dimension spans 9 to 12 along X even though it is keyed to the LateralY
                // variable.
                RDimensionValues Values = new RDimensionValues(mDxf, GetCompleteDimensionID(102), this.FLength - this.FCornerClipLength, 0);
                Values.DrawInX(this.FCornerClipLength, -3 * GlobalUnitSystem.Length.In, FOnDxfVariable, this.FLocation, FDxfVar.LateralY);
            }
            #endregion
        }

        private void TopView()
        {
            #region Top Y
            if (FDxfVar.AvailableToDisplay(FDxfVar.TopY))
            {
                // Anchored at (-length/2, -width/2), so the span covers the width of a plate
                // centred on the origin, placed 3 inches out.
                RDimensionValues Values = new RDimensionValues(mDxf, GetCompleteDimensionID(103), -this.FLength / 2, -this.FWidth / 2);
                Values.DrawInY(this.FWidth, 3 * GlobalUnitSystem.Length.In, FOnDxfVariable, this.FLocation, FDxfVar.TopY);
            }
            #endregion
        }


        public TRectangularPlateWithCornerClipsDimDXF(IDxf Dxf, TOnDxfVariable OnDXFVariable, int Location,
            double Thickness, double Length, double Width, double CornerClipLength, double CornerClipWidth, CornerClip CornerClipLocation, TDxfDrawVariables DxfVar)
        {
            this.mDxf = Dxf;
            this.FOnDxfVariable = OnDXFVariable;
            this.FLength = Length;
            this.FWidth = Width;
            this.FThickness = Thickness;
            this.FCornerClipLength = CornerClipLength;
            this.FCornerClipWidth = CornerClipWidth;
            this.FCornerClipLocation = CornerClipLocation;
            this.FLocation = Location;
            // Defaults to true and is exposed through the DimPlateDescription property.
            this.FDimPlateDescription = true;
            this.FDxfVar = DxfVar;
        }


        public void Draw(ViewType View)
        {
            switch (View)
            {
                case ViewType.Top: TopView(); break;
                case ViewType.Lateral: LateralView(); break;
                case ViewType.Front: FrontView(); break;
            }
        }

        public bool DimPlateDescription
        {
            get { return FDimPlateDescription; }
            set { FDimPlateDescription = value; }
        }
    }
}
