/*
 * Maps each of the four WeldTypeDraw values to the SteelConnectionElements.WeldType of the same
 * name. Any other value, such as an out-of-range cast, throws ArgumentException.
 */
namespace SteelFrameConnectionElements
{
    public static class WeldTypeDrawExtension
    {
        public static SteelConnectionElements.WeldType ToWeldType( this WeldTypeDraw weld )
        {
            switch ( weld )
            {
                case WeldTypeDraw.None: return SteelConnectionElements.WeldType.None;
                case WeldTypeDraw.Fillet: return SteelConnectionElements.WeldType.Fillet;
                case WeldTypeDraw.FullPenetration: return SteelConnectionElements.WeldType.FullPenetration;
                case WeldTypeDraw.PartialPenetration: return SteelConnectionElements.WeldType.PartialPenetration;
                default: throw new System.ArgumentException();
            }
        }
    }
}
