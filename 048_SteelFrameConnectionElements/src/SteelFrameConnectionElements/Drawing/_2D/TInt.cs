/*
 * Holds a colour scale and the global value range it covers, shared by the triangle interpolator
 * that splits that range into one band per colour.
 */
using General.Core;
using General.Core.Drawing;

namespace SteelFrameConnectionElements.Drawing._2D
{
	public class TInt
	{
		readonly RGBColor[] FColors;
		readonly double FGlobalMin;
		readonly double FGlobalMax;

		public TInt(RGBColor[] Colors, double GlobalMin, double GlobalMax) : base()
		{
			FColors = Colors;
			FGlobalMin = GlobalMin;
			FGlobalMax = GlobalMax;
		}

		public double GlobalMin
		{
			get
			{
				return FGlobalMin;
			}
		}

		public double GlobalMax
		{
			get
			{
				return FGlobalMax;
			}
		}

		public int ColorCount
		{
			get
			{
				return FColors.Length;
			}
		}

		public RGBColor Color(int Index)
		{
			return FColors[Index];
		}
	}
}
