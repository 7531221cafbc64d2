/*
 * Draws a pair of channel stiffeners for a base plate, one view per Draw call, in the stiffener
 * colour. The front view shows two C sections mirrored either side of the column. The lateral view
 * shows a side elevation with dash-dot lines at the inner flange faces and a variable label. The
 * top view shows two mirrored strips, each with one dash-dot line. The constructor fixes the
 * section, length, column depth and label callback, and Draw chooses the view and restores
 * attributes afterwards.
 */
using System;

namespace SteelFrameConnectionElements.Connector
{
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using General.Core.Drawing;
    using MathExtensions.XYZ;
    using SteelFrameConnectionElements.Drawing.Dxf;

    public class TBasePlateStiffenerChannelDXF
    {
        private readonly IDxf mDxf;
        private readonly TOnDxfVariable FOnDXFVariable;
        private readonly Section FStiffenerSection;
        private readonly double FStiffenerLength;
        private readonly double FColumnDepth;

        private void DXFRectangle(double Length, double Width)
        {
            var Rectangle = new TDxfRectangle(mDxf, Length, Width);
            Rectangle.Draw();
        }

        private void DXFDashedLine(double Length, double X, double Y)
        {
            // PushAll restores both the translation and the dash-dot line style, so later lines go
            // back to the previous style.
            mDxf.PushAll();
            mDxf.Translate(X, Y);
            mDxf.LineStyle(LineStyles.DashDot);
            mDxf.Begin(DxfDrawing.EElement.Lines);
            mDxf.Vertex(0.0, 0.0);
            mDxf.Vertex(Length, 0.0);
            mDxf.End();
            mDxf.PopAll();
        }

        private void FrontView()
        {
            mDxf.PushMatrix();
            // The first channel sits half the column depth to the left and half its own depth up.
            mDxf.Translate(-FColumnDepth / 2, FStiffenerSection.d / 2);
            mDxf.dxfSectionC(FStiffenerSection.d, FStiffenerSection.bf, FStiffenerSection.tf, FStiffenerSection.tw, FStiffenerSection.k);
            // After the horizontal flip a negative X move goes right in the original frame.
            // Example: column depth 10 puts the first channel at -5, and the second at -5 + 10 =
            // +5, mirrored.
            mDxf.FlipHorizontal();
            mDxf.Translate(-FColumnDepth, 0.0);
            mDxf.dxfSectionC(FStiffenerSection.d, FStiffenerSection.bf, FStiffenerSection.tf, FStiffenerSection.tw, FStiffenerSection.k);
            mDxf.PopMatrix();
        }

        private void LateralView()
        {
            mDxf.PushMatrix();

            // The rectangle and the dashed lines share this origin; the lines run from -L/2 to
            // +L/2 around it.
            mDxf.Translate(0, FStiffenerSection.d / 2);
            DXFRectangle(FStiffenerLength, FStiffenerSection.d);
            // The lines mark the inner faces of the flanges. Example: d 10 and tf 0.5 put them at
            // +4.5 and -4.5 from the centre.
            DXFDashedLine(FStiffenerLength, -FStiffenerLength / 2, FStiffenerSection.d / 2 - FStiffenerSection.tf);
            DXFDashedLine(FStiffenerLength, -FStiffenerLength / 2, -FStiffenerSection.d / 2 + FStiffenerSection.tf);

            mDxf.PopMatrix();
            LateralView_DrawLateralDim();
        }

        private void TopView()
        {
            mDxf.PushAll();

            // Example: column depth 10 and flange width 4 put the first strip at -7.
            mDxf.Translate(0, -(FColumnDepth + FStiffenerSection.bf) / 2);
            DXFRectangle(FStiffenerLength, FStiffenerSection.Width);
            DXFDashedLine(FStiffenerLength, -FStiffenerLength / 2, FStiffenerSection.Width / 2 - FStiffenerSection.tf);
            // After the vertical flip, moving by -(depth + bf) places the mirrored strip at +7 for
            // the same numbers.
            mDxf.FlipVertical();
            mDxf.Translate(0.0, -(FColumnDepth + FStiffenerSection.bf));
            DXFRectangle(FStiffenerLength, FStiffenerSection.Width);
            DXFDashedLine(FStiffenerLength, -FStiffenerLength / 2, FStiffenerSection.Width / 2 - FStiffenerSection.tf);

            mDxf.PopAll();
        }

        #region LateralView

        public void LateralView_DrawLateralDim()
        {
            mDxf.PushAttrib();
            mDxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
            mDxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
            mDxf.FontWeights(FontWeights.Bold);
            mDxf.FontStyle(FontStyles.Normal);
            // The label goes at the left end, at the channel's full depth, with its value taken
            // through the callback.
            mDxf.cdxfVariables(new xyz(-FStiffenerLength / 2, FStiffenerSection.d), FOnDXFVariable, new int[] { 0 },
                               new int[] { 1005 });
            mDxf.PopAttrib();
        }

        #endregion LateralView

        public TBasePlateStiffenerChannelDXF(IDxf Dxf,
                            TOnDxfVariable OnDXFVariable,
                            Section StiffenerSection,
                            double StiffenerLength,
                            double ColumnDepth)
        {
            mDxf = Dxf;
            FOnDXFVariable = OnDXFVariable;
            FStiffenerSection = StiffenerSection;
            FStiffenerLength = StiffenerLength;
            FColumnDepth = ColumnDepth;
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
