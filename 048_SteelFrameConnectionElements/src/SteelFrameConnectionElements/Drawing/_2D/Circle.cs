/*
 * Immutable value holding a circle's centre and diameter; the drawers place bars by translating to
 * X, Y and using half the diameter as the radius.
 */
namespace SteelFrameConnectionElements.Drawing._2D
{
	public struct Circle
	{
		private readonly double FX;
		private readonly double FY;
		private readonly double FDiameter;

		public Circle(double X, double Y, double Diameter)
		{
			FX = X;
			FY = Y;
			FDiameter = Diameter;
		}

		public double X
		{
			get
			{
				return FX;
			}
		}

		public double Y
		{
			get
			{
				return FY;
			}
		}

		public double Diameter
		{
			get
			{
				return FDiameter;
			}
		}
	}
}
