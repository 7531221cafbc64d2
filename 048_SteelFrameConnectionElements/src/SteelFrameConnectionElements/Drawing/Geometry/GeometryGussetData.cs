/*
 * Wraps a single gusset plate thickness, fixed at construction, for the drawing geometry.
 */
namespace SteelFrameConnectionElements.Drawing.Geometry
{
    public struct GeometryGussetData
    {
        public GeometryGussetData(double thickness)
        {
            Thickness = thickness;
        }

        public double Thickness { get; private set; }
    }
}
