/*
 * Carries a weld's size, length, separation, gap and drawing type as passed in, with nothing
 * derived. Every setter is private, so values are fixed once constructed.
 */
using System;

namespace SteelFrameConnectionElements.Drawing.Geometry
{
    public struct WeldsDrawingInfo
    {
        public WeldsDrawingInfo(double size, double length, double separation, double gap, WeldTypeDraw type)
        {
            Size = size;
            Length = length;
            Separation = separation;
            Gap = gap;
            Type = type;
        }

        public double Size { get; private set; }
        public double Length { get; private set; }
        public double Separation { get; private set; }
        public double Gap { get; private set; }
        public WeldTypeDraw Type { get; private set; }
    }
}
