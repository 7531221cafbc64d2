/*
 * Caps the projected concrete area of an anchor group at n times the single-anchor area,
 * optionally scaled by a factor, and logs the substituted equation when logging is active. Both
 * Calc overloads compute the value first and then call WriteToLog, where MustApplyTimesFactor
 * chooses the factored or the plain template.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqAnchorGroupTensionProjectedArea : EqEquation
	{
		public static double Calc(double TimesFactor, double A_n, int n_anchor, double A_no)
		{
			// With A_n = 90000, four anchors and A_no = 30000, n times A_no is 120000, so 90000 is
			// kept. Zero anchors give zero for any positive A_n. The int count is converted to
			// double before the multiplication.
			double Result = TimesFactor * MathEx.Min(A_n, n_anchor * A_no);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, A_n, n_anchor, A_no, Result);
			}
			return Result;
		}

		public static double Calc(double A_n, int n_anchor, double A_no)
		{
			double Result = MathEx.Min(A_n, n_anchor * A_no);
			if (IsLogginActive())
			{
				WriteToLog(1.0, A_n, n_anchor, A_no, Result);
			}
			return Result;
		}

		private static void WriteToLog(double TimesFactor, double A_n, int n_anchor, double A_no, double Result)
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
					"AnchorProjectedAreaGroup",
					General.Core.DoubleExtension.ToSmartString(TimesFactor),
					"AnchorProjectedAreaGroup",
					"AnchorGroupAnchorQuantity",
					"AnchorSingleProjectedArea",
					General.Core.DoubleExtension.ToSmartString(A_n, General.Core.DataType.tArea, "{2}[", "]{2}")
					,
					System.Convert.ToString(n_anchor),
					General.Core.DoubleExtension.ToSmartString(A_no, General.Core.DataType.tArea, "{2}[", "]{2}")
					,
					General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.tArea, "{2}[", "]{2}")
				}, "Cl. 17.5.7.2", EQuationPriority.Low);
				// Returning here stops the plain template below from also being logged, so each
				// call writes one line.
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
				"AnchorProjectedAreaGroup",
				"AnchorProjectedAreaGroup",
				"AnchorGroupAnchorQuantity",
				"AnchorSingleProjectedArea",
				General.Core.DoubleExtension.ToSmartString(A_n, General.Core.DataType.tArea, "{2}[", "]{2}"),
				System.Convert.ToString(n_anchor),
				General.Core.DoubleExtension.ToSmartString(A_no, General.Core.DataType.tArea, "{2}[", "]{2}"),
				General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.tArea, "{2}[", "]{2}")
			}, "Cl. 17.5.7.2", EQuationPriority.Low);
		}
	}
}
