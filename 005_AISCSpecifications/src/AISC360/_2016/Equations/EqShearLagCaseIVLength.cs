using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// AISC Table D3.1 Case 4. L calculation when tension is transmitted by bolts and shear lag is present
	/// </summary>
	public class EqShearLagCaseIVLength : EqEquation
	{
		/// <summary>
		/// Method the writes the equation to the chalk log.
		/// </summary>
		/// <param name="TimesFactor">The multiplication factor of the result.</param>
		/// <param name="l_1">Length of the first bolt grouping, in.</param>
		/// <param name="l_2">Length of the second bolt grouping, in.</param>
		/// <param name="Result">Result of the equation.</param>
		private static void WriteToLog(double TimesFactor, double l_1, double l_2, double Result)
		{
			// When MustApplyTimesFactor rejects the factor, the plain average is logged and the
			// method returns here.
			if (!EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// The result is logged as a length under symbol 355, which EqShearLagCaseIV also
				// uses for its l input.
				string Equation = "{6} = ({7} + {8})/2 = ({9} + {10})/2 = {5}{11}{5}";

				EqEquation.AddEquationToLog(Equation
					, new string[] {
					"~*s~"
					, "~*S~"
					, "~Unit1~"
					, "~symbol~"
					, "~*I~"
					, "~*B~"
					, EquationNomenclatureAISC360.DisplayName(355) //{6}: L
					, EquationNomenclatureAISC360.DisplayName(357) //{7}: l_1
					, EquationNomenclatureAISC360.DisplayName(358) //{8}: l_2
					, l_1.ToSmartString(DataType.Length, "{2}[", "]{2}")
					, l_2.ToSmartString(DataType.Length, "{2}[", "]{2}")
					, Result.ToSmartString(DataType.Length, "{2}[", "]{2}")//{11}: PointOutStage 
					}
					, "Table D3.1"
					, EQuationPriority.Low
				);
				return;
			}

			// The factor is at {7}; every later symbol and value index is one higher.
			string EquationWithFactor = "{6} = {7} * (({8} + {9})/2) = {7} * (({10} + {11})/2) = {5}{12}{5}";

			EqEquation.AddEquationToLog(EquationWithFactor
				, new string[] {
				"~*s~"
				, "~*S~"
				, "~Unit1~"
				, "~symbol~"
				, "~*I~"
				, "~*B~"
				, EquationNomenclatureAISC360.DisplayName(355) //{6}: L
				, TimesFactor.ToSmartString(DataType.Dimensionless) //{7}: [FACTOR]
				, EquationNomenclatureAISC360.DisplayName(357) //{8}: l_1
				, EquationNomenclatureAISC360.DisplayName(358) //{9}: l_2
				, l_1.ToSmartString(DataType.Length, "{2}[", "]{2}")
				, l_2.ToSmartString(DataType.Length, "{2}[", "]{2}")
				, Result.ToSmartString(DataType.Length, "{2}[", "]{2}")//{12}: PointOutStage 
				}
				, "Table D3.1"
				, EQuationPriority.Low
			);
		}

		/// <summary>
		/// Method the writes the equation to the chalk log.
		/// </summary>
		/// <param name="TimesFactor">The multiplication factor of the result.</param>
		/// <param name="l_1">Length of the first bolt grouping, in.</param>
		/// <param name="l_2">Length of the second bolt grouping, in.</param>
		/// <returns>Result of the equation.</returns>
		public static double Calc(double TimesFactor, double l_1, double l_2)
		{
			// The factor scales the average, not each length. Example: l_1 = 6 and l_2 = 9 give
			// 7.5. Swapping the two inputs does not change the result.
			double Result = TimesFactor * ((l_1 + l_2) / 2.0);

			if (EqEquation.IsLogginActive())
			{
				EqShearLagCaseIVLength.WriteToLog(TimesFactor, l_1, l_2, Result);
			}

			return Result;
		}

		/// <summary>
		/// Method the writes the equation to the chalk log.
		/// </summary>
		/// <param name="l_1">Length of the first bolt grouping, in.</param>
		/// <param name="l_2">Length of the second bolt grouping, in.</param>
		/// <returns>Result of the equation.</returns>
		public static double Calc(double l_1, double l_2)
		{
			// Same average as the factored overload, with no multiplier.
			double Result = (l_1 + l_2) / 2.0;

			if (EqEquation.IsLogginActive())
			{
				EqShearLagCaseIVLength.WriteToLog(1.0, l_1, l_2, Result);
			}

			return Result;
		}
	}
}
