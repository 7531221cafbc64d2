/*
 * Carries one image-save request: target file, pixel width and height, format, and the scale
 * factors from the save dialog.
 */
using ConnectionDesignFramework.LanguageStrings;
using General.Core;
using System.Windows;

namespace ConnectionVisualization.ViewModels
{
    internal struct ModelGraphicSaverData
    {
        public string FileName { get; set; }
        public double HorizontalValue { get; set; }
        public double VerticalValue { get; set; }
        public FormatImage Format { get; set; }
        public double VerticalAspectRatioFactor { get; set; }
        public double HorizontalAspectRatioFactor { get; set; }
    }
}
