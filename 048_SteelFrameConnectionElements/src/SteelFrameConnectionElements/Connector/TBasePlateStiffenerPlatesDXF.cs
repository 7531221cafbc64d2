/*
 * Draws stiffener plates around a column on a base plate, one view per Draw call, in the stiffener
 * colour. Each view draws rectangles through TDxfRectangle and moves the origin between them. A
 * pair of thin plates sits just outside the column's faces at plus and minus half of (column size
 * + thickness). The front view also draws a full-length plate outline, and the lateral view a
 * full-width one. The top view draws both pairs. Draw restores attributes afterwards, and each
 * view restores its own matrix.
 */
using General.Core.Drawing;
using System;

namespace SteelFrameConnectionElements.Connector
{
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Database;
    using SteelFrameConnectionElements.Drawing.Dxf;

    public class TBasePlateStiffenerPlatesDXF
    {
        private readonly IDxf mDxf;
        private readonly double FStiffenerHeigth;
        private readonly double FStiffenerThickness;
        private readonly double FBasePlateLength;
        private readonly double FBasePlateWidth;
        private readonly Section FColumnSection;

        private void DXFRectangle(double Length, double Width)
        {
            var Rectangle = new TDxfRectangle(mDxf, Length, Width);
            Rectangle.Draw();
        }

        private void FrontView()
        {
            mDxf.PushMatrix();
            // Lifts the origin by half the stiffener height before drawing the base-length
            // rectangle at this height.
            mDxf.Translate(0.0, FStiffenerHeigth / 2);
            DXFRectangle(FBasePlateLength, FStiffenerHeigth);
            // The moves add up: first -(D + t)/2, then +(D + t). Example: column depth 12 and
            // thickness 1 give plates at -6.5 and +6.5.
            mDxf.Translate(-(FColumnSection.Depth + FStiffenerThickness) / 2, 0.0);
            DXFRectangle(FStiffenerThickness, FStiffenerHeigth);
            mDxf.Translate(FColumnSection.Depth + FStiffenerThickness, 0.0);
            DXFRectangle(FStiffenerThickness, FStiffenerHeigth);
            mDxf.PopMatrix();
        }

        private void LateralView()
        {
            mDxf.PushMatrix();

            mDxf.Translate(0, FStiffenerHeigth / 2);
            DXFRectangle(FBasePlateWidth, FStiffenerHeigth);
            // Same pattern as the front view, but the lateral view uses the column width and the
            // base plate width.
            mDxf.Translate(-(FColumnSection.Width + FStiffenerThickness) / 2, 0.0);
            DXFRectangle(FStiffenerThickness, FStiffenerHeigth);
            mDxf.Translate(FColumnSection.Width + FStiffenerThickness, 0.0);
            DXFRectangle(FStiffenerThickness, FStiffenerHeigth);

            mDxf.PopMatrix();
        }

        private void TopView()
        {
            mDxf.PushMatrix();

            // The two horizontal plates in plan sit at +(D + t)/2 and -(D + t)/2 and span the base
            // plate width.
            mDxf.Translate(0, (FColumnSection.Depth + FStiffenerThickness) / 2);
            DXFRectangle(FBasePlateWidth, FStiffenerThickness);
            mDxf.Translate(0.0, -FColumnSection.Depth - FStiffenerThickness);
            DXFRectangle(FBasePlateWidth, FStiffenerThickness);

            mDxf.PopMatrix();

            // A second push/pop starts again from the view origin for the two vertical plates at
            // plus and minus (width + t)/2.
            mDxf.PushMatrix();
            mDxf.Translate(-(FColumnSection.Width + FStiffenerThickness) / 2, 0.0);
            DXFRectangle(FStiffenerThickness, FBasePlateLength);
            mDxf.Translate(FColumnSection.Width + FStiffenerThickness, 0.0);
            DXFRectangle(FStiffenerThickness, FBasePlateLength);
            mDxf.PopMatrix();
        }

        public TBasePlateStiffenerPlatesDXF(IDxf Dxf,
                                   double StiffenerHeigth,
                                   double StiffenerThickness,
                                   double BasePlateLength,
                                   double BasePlateWidth,
                                   Section ColumnSection)
        {
            mDxf = Dxf;
            FStiffenerHeigth = StiffenerHeigth;
            FStiffenerThickness = StiffenerThickness;
            FBasePlateLength = BasePlateLength;
            FBasePlateWidth = BasePlateWidth;
            FColumnSection = ColumnSection;
        }

        public void Draw(ViewType Index)
        {
            mDxf.PushAttrib();
            mDxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);

            // Any other view type draws nothing, but attributes are still pushed and popped.
            switch (Index)
            {
                case ViewType.Top:
                    TopView();
                    break;

                case ViewType.Lateral:
                    LateralView();
                    break;

                case ViewType.Front:
                    FrontView();
                    break;
            }

            mDxf.PopAttrib();
        }
    }
}
