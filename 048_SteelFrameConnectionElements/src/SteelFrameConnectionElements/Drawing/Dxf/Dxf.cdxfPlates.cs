/*
 * Draws rectangular plates through TDxfRectangle with up to two extra lines at given X distances.
 * Every overload ends in the six-argument cdxfGeneralPlate.
 */
using System;
using General.Core.Drawing;
using MathExtensions;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    public partial class Dxf
    {
        public void cdxfGeneralPlateFromCorner(double XSide, double YSide, double LineDistanceInX, bool IsLineDashed)
        {
            // Passes FromTheCorner as true to TDxfRectangle.
            cdxfGeneralPlate(XSide, YSide, LineDistanceInX, 0d, IsLineDashed, true);
        }

        public void cdxfGeneralPlate(double XSide, double YSide)
        {
            cdxfGeneralPlate(XSide, YSide, 0d, false);
        }

        public void cdxfGeneralPlate(double XSide, double YSide, double LineDistanceInX)
        {
            cdxfGeneralPlate(XSide, YSide, LineDistanceInX, false);
        }

        public void cdxfGeneralPlate(double XSide, double YSide, double LineDistanceInX, bool IsLineDashed)
        {
            cdxfGeneralPlate(XSide, YSide, LineDistanceInX, 0, IsLineDashed, false);
        }

        public void cdxfGeneralPlate(double XSide, double YSide, double Line1DistanceInX, double Line2DistanceInX, bool IsLineDashed)
        {
            cdxfGeneralPlate(XSide, YSide, Line1DistanceInX, Line2DistanceInX, IsLineDashed, false);
        }

        public void cdxfGeneralPlate(double XSide, double YSide, double Line1DistanceInX, double Line2DistanceInX, bool IsLineDashed, bool FromTheCorner)
        {
            var myRectangle = new TDxfRectangle(this, XSide, YSide, FromTheCorner);
            this.PushAttrib();
            // A distance within MathEx.ZERO of 0 adds no line, so 0 means no line. The dashed
            // style is set inside an attribute push before Draw and dropped afterwards.
            if (IsLineDashed) this.LineStyle(LineStyles.Dashed);
            if (Math.Abs(Line1DistanceInX) > MathEx.ZERO) myRectangle.AddLine(Line1DistanceInX);
            if (Math.Abs(Line2DistanceInX) > MathEx.ZERO) myRectangle.AddLine(Line2DistanceInX);
            myRectangle.Draw();

            this.PopAttrib();
        }
    }
}
