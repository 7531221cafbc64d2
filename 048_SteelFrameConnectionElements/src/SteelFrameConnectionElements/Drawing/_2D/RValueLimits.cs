/*
 * Combines optional contour and bar value ranges into one scale: the overall maximum and minimum
 * take the wider of whichever ends are set, and two flags tell whether each range is complete.
 */
using System;
using General.Core;

namespace SteelFrameConnectionElements.Drawing._2D
{
	public struct RValueLimits
	{
		private readonly double? FMaxContourStress;
		private readonly double? FMinContourStress;
		private readonly double? FMaxBarStress;
		private readonly double? FMinBarStress;

		public RValueLimits(double? MaxContourValue, double? MinContourValue, double? MaxBarValue, double? MinBarValue)
		{
			FMaxContourStress = MaxContourValue;
			FMinContourStress = MinContourValue;
			FMaxBarStress = MaxBarValue;
			FMinBarStress = MinBarValue;
		}

		/// <summary>
		/// Example: contour max 5 and bar max 8 give 8; only contour max 5 gives 5; neither set
		/// gives 0.
		/// </summary>
		public double MaxValue
		{
			get
			{
				if (FMaxContourStress.HasValue && FMaxBarStress.HasValue)
				{
					return Math.Max(FMaxContourStress.Value, FMaxBarStress.Value);
				}
				else if (FMaxContourStress.HasValue)
				{
					return FMaxContourStress.Value;
				}
				else if (FMaxBarStress.HasValue)
				{
					return FMaxBarStress.Value;
				}
				return 0;
			}
		}

		public double MinValue
		{
			get
			{
				if (FMinContourStress.HasValue && FMinBarStress.HasValue)
				{
					return Math.Min(FMinContourStress.Value, FMinBarStress.Value);
				}
				else if (FMinContourStress.HasValue)
				{
					return FMinContourStress.Value;
				}
				else if (FMinBarStress.HasValue)
				{
					return FMinBarStress.Value;
				}
				return 0;
			}
		}

		/// <summary>
		/// True only when both bar ends are set; a lone maximum still feeds MaxValue but does not
		/// count here.
		/// </summary>
		public bool BarValuesProvided
		{
			get
			{
				return FMaxBarStress.HasValue && FMinBarStress.HasValue;
			}
		}

		public bool ContourValuesProvided
		{
			get
			{
				return FMaxContourStress.HasValue && FMinContourStress.HasValue;
			}
		}
	}
}
