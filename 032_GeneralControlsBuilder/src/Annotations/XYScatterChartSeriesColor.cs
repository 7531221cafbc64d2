/*
 * Gives a series property its colour, built from three byte channels through RGBAColor.FromRGB.
 * The colour is fixed once the attribute is constructed.
 */
using System;
using General.ControlsBuilder.XYScatterChart;
using General.Core.Drawing;

namespace General.ControlsBuilder.Annotations
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class XYScatterChartSeriesColor : Attribute
    {
        public XYScatterChartSeriesColor(byte red, byte green, byte blue)
        {
            Color = RGBAColor.FromRGB(red, green, blue);
        }

        public RGBAColor Color
        {
            get;
            private set;
        }
    }
}
