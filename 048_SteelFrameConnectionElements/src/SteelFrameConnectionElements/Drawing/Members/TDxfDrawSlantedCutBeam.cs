using MathExtensions;
using XYZ = MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Drawing.Members
{
    /// <summary>
    /// A slanted shape whose right end is vertical instead of square to the axis, as for cuts
    /// measured along the plan direction.
    /// </summary>
    public class TDxfDrawSlantedCutBeam : TDxfDrawSlantedBeam
    {
        public TDxfDrawSlantedCutBeam(IDxf Dxf, double XSide, double YSide, double Angle)
            : base(Dxf, XSide, YSide, Angle)
        {
        }
        public override XYZ.xyz GetTopRightPoint()
        {
            // Here x is XSide itself, not projected by cos, so XSide is a horizontal distance.
            return new XYZ.xyz(XSide, XSide * TanA + GetTopLeftPoint().y, 0.0);
        }
        public override XYZ.xyz GetBottomRightPoint()
        {
            return new XYZ.xyz(XSide, XSide * TanA - GetTopLeftPoint().y, 0.0);
        }
    }
}
