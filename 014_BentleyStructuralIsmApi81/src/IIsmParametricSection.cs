/*
 * Declares a parametric section whose profile is set by one Set…Dimensions method per shape
 * family, each taking that family's dimensions.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
    public interface IIsmParametricSection : IIsmFixedParametricSection
    {
        /// <summary>
        /// The three tolerances match those of IIsmModel.MakeSectionsShadowModelCompatible: a
        /// distance, a thickness and an angle.
        /// </summary>
        bool CopyShadowId(double distanceTolerance, double thicknessTolerance, double angleTolerance);

        void SetBentPlateDimensions(double width, double thickness, double angle, double radius);
        void SetRoundedCDimensions(double depth, double width, double thickness, double cornerRadius);
        void SetRoundedLippedCDimensions(double depth, double width, double lipLength, double thickness, double cornerRadius);
        void SetRoundedLippedZDimensions(double depth, double flangeWidth, double lipLength, double thickness, double cornerRadius);
        void SetRoundedHollowRectangleDimensions(double depth, double width, double thickness, double cornerRadius);
        void SetRoundedZDimensions(double depth, double flangeWidth, double thickness, double cornerRadius);
        void SetIShapeDimensions(double depth, double flangeThickness, double flangeWidth, double webThickness);
        void SetTShapeDimensions(double depth, double flangeThickness, double flangeWidth, double webThickness);
        /// <summary>
        /// The tapered variants replace the single webThickness with separate top and bottom web
        /// thicknesses.
        /// </summary>
        void SetTShapeDimensionsTapered(double depth, double flangeThickness, double flangeWidth, double webThicknessTop, double webThicknessBottom);
        /// <summary>
        /// The double-T setters add a span argument that the single-T setters lack.
        /// </summary>
        void SetDoubleTShapeDimensions(double depth, double flangeThickness, double flangeWidth, double span, double webThickness);
        void SetDoubleTShapeDimensionsTapered(double depth, double flangeThickness, double flangeWidth, double span, double webThicknessTop, double webThicknessBottom);
        void SetLShapeDimensions(double depth, double width, double thickness);
        /// <summary>
        /// The Schifflerized L takes one leg length and a thickness, while SetLShapeDimensions
        /// takes depth and width separately.
        /// </summary>
        void SetSchifflerizedLDimensions(double legLength, double thickness);
        void SetDoubleLShapeDimensions(double depth, double width, double thickness, double spacing);
        void SetCShapeDimensions(double depth, double flangeThickness, double flangeWidth, double webThickness);
        /// <summary>
        /// A hollow circle needs an outer diameter and a thickness; a solid circle needs only a
        /// diameter.
        /// </summary>
        void SetHollowCircleDimensions(double outerDiameter, double thickness);
        void SetSolidCircleDimensions(double diameter);
        void SetHollowRectangleDimensions(double height, double width, double thickness);
        void SetSolidRectangleDimensions(double height, double width);
    }
}
