/*
 * Draws a small right triangle showing a slope, with the rise ratio and the angle variable as
 * text. cdxfLoopAngle computes the two legs, then issues the three vertices in one line loop. The
 * text for the first two vertices is set before each of them.
 */
using System;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using DxfDrawing;
using General.Core.Drawing;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    public partial class Dxf
    {
        public void cdxfLoopAngle(TOnDxfVariable OnDxfVariable, int Location, int VarName, double Angle, string Text)
        {
            // An angle within MathEx.ZERO of 0 draws nothing.
            if (Math.Abs(Angle) < MathEx.ZERO) return;
            double DeltaX, DeltaY;

            cdxfLoopAngle_GetDeltaXYCtt(Angle, out DeltaX, out DeltaY);
            this.PushAttrib();
            this.Begin(EElement.LineLoop);

            cdxfLoopAngle_dxfVertex1(Angle);
            cdxfLoopAngle_dxfVertex2(OnDxfVariable, Location, VarName, Angle, Text, DeltaX);

            this.Vertex(DeltaX, DeltaY);
            this.End();
            this.PopAttrib();
        }

        #region Private methods

        private double cdxfLoopAngle_SinAngle(double Angle)
        {
            return Math.Sin(Angle * Math.PI / 180.0);
        }

        private double cdxfLoopAngle_CosAngle(double Angle)
        {
            return Math.Cos(Angle * Math.PI / 180.0);
        }

        private double cdxfLoopAngle_TanAngle(double Angle)
        {
            return cdxfLoopAngle_SinAngle(Angle) / cdxfLoopAngle_CosAngle(Angle);
        }

        private double cdxfLoopAngle_GetFactDx(double Angle)
        {
            return 1;
        }

        private double cdxfLoopAngle_GetFactDy(double Angle)
        {
            if (Math.Abs(cdxfLoopAngle_SinAngle(Angle)) > 0d)
                return 1;

            return -1;
        }

        private void cdxfLoopAngle_GetDeltaXYCtt(double Angle, out double DeltaX, out double DeltaY)
        {
            // Up to 20° the horizontal leg is Val/0.36397 and the vertical leg is that length
            // times tan(Angle). Beyond 20° the vertical leg is fixed at Val and the horizontal leg
            // is Val/tan(Angle). Val is 1.5 in. For example, 10° gives about 4.12 in by 0.73 in,
            // and 45° gives 1.5 in by 1.5 in.
            double Val = 1.5 * GlobalUnitSystem.Length.In;

            DeltaX = cdxfLoopAngle_GetFactDx(Angle) * Val / 0.36397;
            DeltaY = cdxfLoopAngle_GetFactDy(Angle) * (Val / 0.36397) * cdxfLoopAngle_TanAngle(Angle);

            if (Math.Abs(Angle) > 20)
            {
                DeltaX = cdxfLoopAngle_GetFactDx(Angle) * Val / cdxfLoopAngle_TanAngle(Angle);
                DeltaY = cdxfLoopAngle_GetFactDy(Angle) * Val;
            }
        }

        private void cdxfLoopAngle_dxfVertex1(double Angle)
        {
            if (Math.Abs(Angle) > (5 * GlobalUnitSystem.Length.In))
            {
                if (Angle > MathEx.ZERO)
                {
                    this.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Top);
                }
                else
                {
                    this.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
                }

                this.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
                // The ratio text is |1/tan(Angle)| with three decimals; 45° gives "1.000".
                this.Text(Math.Abs(1 / cdxfLoopAngle_TanAngle(Angle)).ToString("F3"));
            }

            this.Vertex(0, 0);
        }

        private void cdxfLoopAngle_dxfVertex2(TOnDxfVariable OnDxfVariable, int Location, int VarName, double Angle, string Text, double DeltaX)
        {
            // The vertical text alignment follows the sign of Angle. The callback receives Text
            // followed by a colon as prefix and a degree sign as suffix.
            if (Angle > MathEx.ZERO)
            {
                this.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
            }
            else
            {
                this.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Top);
            }

            if (OnDxfVariable != null) OnDxfVariable(Location, VarName, Text + ":", "°");
            this.Vertex(DeltaX, 0);
        }
        #endregion
    }
}
