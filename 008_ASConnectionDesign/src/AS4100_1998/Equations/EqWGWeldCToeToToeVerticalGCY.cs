using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Vertical toe-to-toe channel centroid distance in y: half of weld_d, scaled by TimesFactor.
	/// </summary>
	public class EqWGWeldCToeToToeVerticalGCY : EqEquation
	{
		// 	 All functions that takes local named value as an argument shall have signature:
		//		public static double Calc(double TimesFactor, double some_a, double some_b):
		// 	 All functions that takes global named value as an argument shall have signature:
		//		public static double Calc(double some_a, double some_b):
		//   All functions with global value functions argument shall return double values generating log if needed 

		static void WriteToLog(double TimesFactor, double weld_d, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						"WeldGCYLength",
						TimesFactor.ToSmartString(DataType.DTLogImportantNote1),
						"WeldDLength",
						weld_d.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
					},
					"ASI Handbook 1 Table 25", EQuationPriority.Medium);
			}
			else
			{
				// Without the factor entry every later index shifts down by one; entries 0 to 5
				// are fixed markup.
				EqEquation.AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						"WeldGCYLength",
						"WeldDLength",
						weld_d.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
					},
					"ASI Handbook 1 Table 25", EQuationPriority.Medium);
			}
		}

		public static double Calc(double TimesFactor, double weld_d)
		{
			// Example: d = 200 gives 100, or 200 with TimesFactor 2. Nothing checks the sign, so a
			// negative d gives a negative distance.
			double result = TimesFactor * (weld_d / 2);

			if (EqEquation.IsLogginActive())
			{
				WriteToLog(TimesFactor, weld_d, result);
			}

			return result;
		}

		/// <summary>
		/// Passes a factor of 1, so the result is d/2 unscaled.
		/// </summary>
		public static double Calc(double weld_d)
		{
			return Calc(1, weld_d);
		}
	}
}
