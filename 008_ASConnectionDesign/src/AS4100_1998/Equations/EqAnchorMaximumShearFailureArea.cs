/*
 * Limits the shear failure area of an anchor group to n times the single-anchor area A_vo,
 * optionally scaled by a factor. It follows the same compute-then-log flow as the tension
 * projected area equation, with MustApplyTimesFactor choosing whether the factor appears in the
 * logged line.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqAnchorMaximumShearFailureArea : EqEquation
	{
		public static double Calc(double TimesFactor, double A_v, int n_anchor, double A_vo)
		{
			// For A_v = 50000, n = 2 and A_vo = 30000 the product is 60000, so A_v of 50000 is
			// returned before the factor.
			double Result = TimesFactor * MathEx.Min(A_v, n_anchor * A_vo);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, A_v, n_anchor, A_vo, Result);
			}
			return Result;
		}

		public static double Calc(double A_v, int n_anchor, double A_vo)
		{
			double Result = MathEx.Min(A_v, n_anchor * A_vo);
			if (IsLogginActive())
			{
				WriteToLog(1.0, A_v, n_anchor, A_vo, Result);
			}
			return Result;
		}

		/// <summary>
		/// The factored template shows the factor before both the symbolic and the substituted min,
		/// so the factor string sits at placeholder 7 and every later index is one higher than in
		/// the plain template.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double A_v, int n_anchor, double A_vo, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (min({8}, {9}*{10})) = {7} * (min({11}, {12}*{13})) = {5}{14}{5}", new string[15]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					"CC18A",
					General.Core.DoubleExtension.ToSmartString(TimesFactor),
					"CC18A",
					"AnchorGroupAnchorQuantity",
					"OV_18_11",
					General.Core.DoubleExtension.ToSmartString(A_v, General.Core.DataType.tArea, "{2}[", "]{2}")
					,
					System.Convert.ToString(n_anchor),
					General.Core.DoubleExtension.ToSmartString(A_vo, General.Core.DataType.tArea, "{2}[", "]{2}")
					,
					General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.tArea, "{2}[", "]{2}")
				}, "Fig. 17.2", EQuationPriority.Low);
				// The early return keeps the plain template from being written as well.
				return;
			}
			EqEquation.AddEquationToLog("{6} = min({7}, {8}*{9}) = min({10}, {11}*{12}) = {5}{13}{5}", new string[14]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				"CC18A",
				"CC18A",
				"AnchorGroupAnchorQuantity",
				"OV_18_11",
				General.Core.DoubleExtension.ToSmartString(A_v, General.Core.DataType.tArea, "{2}[", "]{2}"),
				System.Convert.ToString(n_anchor),
				General.Core.DoubleExtension.ToSmartString(A_vo, General.Core.DataType.tArea, "{2}[", "]{2}"),
				General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.tArea, "{2}[", "]{2}")
			}, "Fig. 17.2", EQuationPriority.Low);
		}
	}
}
