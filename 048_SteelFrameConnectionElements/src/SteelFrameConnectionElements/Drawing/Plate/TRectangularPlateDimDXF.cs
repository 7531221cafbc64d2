/*
 * Draws the linear dimensions of a rectangular plate for one view, plus an optional leader with
 * the plate description in the front view. Each view draws up to two dimensions, one along X and
 * one along Y, and each is drawn only when the TDxfDrawVariables entry for that view and axis
 * reports it can be displayed. Every dimension is anchored at the current origin of the shared
 * IDxf matrix, and its id is a fixed base number plus the plate location. Whether a dimension is
 * bound to an editable variable is decided per call from EditableDimsEnabled.
 */
namespace SteelFrameConnectionElements.Drawing.Plate
{
    using MathExtensions;
using XYZ = MathExtensions.XYZ;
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
    public class TRectangularPlateDimDXF
    {
        private readonly IDxf mDxf;
        private readonly TOnDxfVariable FOnDxfVariable;
        private readonly double FLength;
        private readonly double FWidth;
        private readonly double FThickness;
        private readonly int FLocation;
        private bool FDimPlateDescription;
        private bool FEditableDimsEnabled;
        private readonly TDxfDrawVariables FDxfVar;

        /// <summary>
        /// Location 200 turns base id 92 into 292, so plates drawn at different locations get
        /// separate ids.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            return Id + this.FLocation;
        }

        private void TopView()
        {
            if (FDxfVar.AvailableToDisplay(FDxfVar.TopX))
                DimOnX(GetCompleteCommandID(92), FLength, 3 * GlobalUnitSystem.Length.In, FDxfVar.TopX);
            if (FDxfVar.AvailableToDisplay(FDxfVar.TopY))
                DimOnY(GetCompleteCommandID(93), -FWidth, -3 * GlobalUnitSystem.Length.In, FDxfVar.TopY);
        }
        private void LateralView()
        {
            if (FDxfVar.AvailableToDisplay(FDxfVar.LateralX))
            {
                mDxf.PushMatrix();
                // Moves the X dimension to the edge at -thickness instead of the origin edge; the
                // push/pop pair keeps this shift out of the Y dimension drawn next.
                mDxf.Translate(0, -FThickness);
                DimOnX(GetCompleteCommandID(94), FLength, -3 * GlobalUnitSystem.Length.In, FDxfVar.LateralX);
                mDxf.PopMatrix();
            }

            if (FDxfVar.AvailableToDisplay(FDxfVar.LateralY))
                DimOnY(GetCompleteCommandID(95), -FThickness, -3 * GlobalUnitSystem.Length.In, FDxfVar.LateralY);
        }
        private void FrontView()
        {
            // Plate description comes first,
            // therefore dot id is equal to 0
            if (FDimPlateDescription) FrontView_DimPlateDescription();

            if (FDxfVar.AvailableToDisplay(FDxfVar.FrontX))
            {
                mDxf.PushMatrix();
                mDxf.Translate(0, -FThickness);
                DimOnX(GetCompleteCommandID(96), FWidth, -3 * GlobalUnitSystem.Length.In, FDxfVar.FrontX);
                mDxf.PopMatrix();
            }
            
            if (FDxfVar.AvailableToDisplay(FDxfVar.FrontY))
                DimOnY(GetCompleteCommandID(97), -FThickness, -3 * GlobalUnitSystem.Length.In, FDxfVar.FrontY);
        }

        /// <summary>
        /// Both branches anchor at (0,0) in the current matrix; only the editable branch passes the
        /// variable callback and the EditableValue index, which ties the dimension to that
        /// variable.
        /// </summary>
        private void DimOnX(int Id, double Dimension, double Offset, int EditableValue)
        {
            RDimensionValues Values;
            if (FEditableDimsEnabled)
            {
                Values = new RDimensionValues(mDxf, Id, 0, 0);
                Values.DrawInX(Dimension, Offset, FOnDxfVariable, 0, EditableValue);
            }
            else
            {
                Values = new RDimensionValues(mDxf, Id, 0, 0);
                Values.DrawInX(Dimension, Offset);
            }
        }

        /// <summary>
        /// Same as DimOnX but along Y; the negative Dimension values used by the callers are passed
        /// on unchanged.
        /// </summary>
        private void DimOnY(int Id, double Dimension, double Offset, int EditableValue)
        {
            RDimensionValues Values;
            if (FEditableDimsEnabled)
            {
                Values = new RDimensionValues(mDxf, Id, 0, 0);
                Values.DrawInY(Dimension, Offset, FOnDxfVariable, 0, EditableValue);
            }
            else
            {
                Values = new RDimensionValues(mDxf, Id, 0, 0);
                Values.DrawInY(Dimension, Offset);
            }
        }

        public TRectangularPlateDimDXF(IDxf Dxf, TOnDxfVariable OnDXFVariable, int Location, 
            double Thickness, double Width, double Length, TDxfDrawVariables DxfVar)
        {
            this.mDxf = Dxf;
            this.FOnDxfVariable = OnDXFVariable;
            this.FLength = Length;
            this.FWidth = Width;
            this.FThickness = Thickness;
            this.FLocation = Location;
            // Description is on by default; TRectangularEndPlateDimDXF overwrites this with its
            // own setting before drawing.
            this.FDimPlateDescription = true;
            this.FDxfVar = DxfVar;
        }


        public void Draw(ViewType View)
        {
            switch (View)
            {
                // Any other view value draws nothing.
                case ViewType.Top: TopView(); break;
                case ViewType.Lateral: LateralView(); break;
                case ViewType.Front: FrontView(); break;
            }
        }

        /// <summary>
        /// Called by FrontView before the dimensions when DimPlateDescription is set. Draws a
        /// leader to the point (width, 0) with id 13 plus location, dimension colour for the lines
        /// and fixed-section colour for the text, and PushAttrib/PopAttrib restore both colours
        /// afterwards. The text comes from PlateTools.BuildPlateDescription with thickness, width
        /// and length.
        /// </summary>
        public void FrontView_DimPlateDescription()
        {
            this.mDxf.PushAttrib();
            this.mDxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
            this.mDxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
            this.mDxf.cdxfLeaderHyphen(GetCompleteCommandID(13), new XYZ.xyz(this.FWidth, 0), 2 * GlobalUnitSystem.Length.In, 2 * GlobalUnitSystem.Length.In, this.FOnDxfVariable,
                new int[] { 0 }, new int[] { 54 }, PlateTools.BuildPlateDescription(this.FThickness, this.FWidth, this.FLength));
            mDxf.PopAttrib();
        }

        /// <summary>
        /// Read each time a dimension is drawn, so setting it after construction still applies to
        /// the next Draw.
        /// </summary>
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
    }
}
