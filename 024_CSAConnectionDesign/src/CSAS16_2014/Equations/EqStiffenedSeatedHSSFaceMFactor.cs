/*
 * Computes B_HSS*(B_HSS - 0.4*L_SS)/(4*L_SS), optionally scaled by TimesFactor. When logging is
 * active, it passes the inputs and the result to WriteToLog, which prints the formula symbolically
 * and with formatted lengths. The overload without a factor reuses the same log method with a
 * factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqStiffenedSeatedHSSFaceMFactor : EqEquation
    {
        #region Individual Parts
        private static void WriteToLog(double TimesFactor, double B_HSS, double L_SS,
                                       double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // With a factor, the result symbol is {6}, the factor {7}, the symbols {8} and
                // {9}, and their values {10} and {11}. {8} and {10} each appear twice because
                // B_HSS occurs twice in the formula.
                AddEquationToLog("{6} = {7} * (({8}*({8} - 0.4*{9}))/(4*{9})) = {7} * (({10}*({10} - 0.4*{11}))/" +
                                 "(4*{11})) = {5}{12}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    //1		2		3			4		5		6
                    EquationNomenclatureAISC360.DisplayName(94),
                    TimesFactor.ToSmartString(DataType.Force),
                    EquationNomenclatureAISC360.DisplayName(1),
                    EquationNomenclatureAISC360.DisplayName(81),
                    B_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    L_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "AISC HSS Manual Eq. 4-21f", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7}*({7} - 0.4*{8}))/(4*{8}) = ({9}*({9} - 0.4*{10}))/(4*{10}) = {5}" +
                                 "{11}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    //1		2		3			4		5		6
                    EquationNomenclatureAISC360.DisplayName(94),
                    EquationNomenclatureAISC360.DisplayName(1),
                    EquationNomenclatureAISC360.DisplayName(81),
                    B_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    L_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "AISC HSS Manual Eq. 4-21f", EQuationPriority.Low);
            }
        }

		//Eq. 4-21f
		public static double Calc(double TimesFactor, double B_HSS, double L_SS)
		{
			// Example: B_HSS=10, L_SS=5 gives 10*(10-2)/20 = 4. An L_SS of zero divides by zero
			// and yields infinity or NaN rather than an exception. The result turns negative once
			// L_SS exceeds 2.5*B_HSS.
			double result = TimesFactor * ( B_HSS * (B_HSS - 0.4 * L_SS) / (4 * L_SS) );

			if (IsLogginActive())
				WriteToLog(TimesFactor, B_HSS, L_SS, result);

			return result;
		}

		/// <summary>
		/// Without timesFactor.
		/// </summary>
        
        public static double Calc(double B_HSS, double L_SS)
		{
			double result = B_HSS *(B_HSS - 0.4 * L_SS) / (4 * L_SS);

			if (IsLogginActive())
				WriteToLog(1, B_HSS, L_SS, result);

			return result;
		}
        #endregion Individual Parts
	}
}
