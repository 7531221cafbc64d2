/*
 * Evaluates F_SS*(G_SS*H_SS + M_SS + N_SS), optionally scaled by a caller-supplied TimesFactor,
 * and returns it as a double. Each Calc overload computes the value first. Only when logging is
 * active does it then pass the inputs and the finished result to WriteToLog, which renders the
 * expression once with symbols and once with formatted values. The overload without a factor
 * passes 1 to WriteToLog, so both overloads share one log path.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqStiffenedSeatedHSSFaceKFactor : EqEquation
    {
        #region Individual Parts
        /// <summary>
        /// MustApplyTimesFactor picks the template. With a factor, the factor becomes an extra
        /// leading multiplier and every later placeholder index moves up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_SS, double G_SS, double H_SS,
                                       double M_SS, double N_SS, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Indices {0} to {5} are the six fixed tokens. Here {6} is the result symbol, {7}
                // the factor, {8} to {12} the input symbols, {13} to {17} their values and {18}
                // the result.
                AddEquationToLog("{6} = {7} * ({8}*({9}*{10} + {11} + {12})) = {7} * ({13}*({14}*{15} + {16} + {17})) = {5}" +
                                 "{18}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    //1		2		3			4		5		6
                    EquationNomenclatureAISC360.DisplayName(80),
                    TimesFactor.ToSmartString(DataType.Force),
                    EquationNomenclatureAISC360.DisplayName(89),
                    EquationNomenclatureAISC360.DisplayName(90),
                    EquationNomenclatureAISC360.DisplayName(93),
                    EquationNomenclatureAISC360.DisplayName(94),
                    EquationNomenclatureAISC360.DisplayName(95),
                    F_SS.ToSmartString(DataType.Force),
                    G_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    H_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    M_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    N_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force) },
                    "AISC HSS Manual Eq. 4-21b", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8}*{9} + {10} + {11}) = {12}*({13}*{14} + {15} + {16}) = {5}" +
                                 "{17}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    //1		2		3			4		5		6
                    EquationNomenclatureAISC360.DisplayName(80),
                    EquationNomenclatureAISC360.DisplayName(89),
                    EquationNomenclatureAISC360.DisplayName(90),
                    EquationNomenclatureAISC360.DisplayName(93),
                    EquationNomenclatureAISC360.DisplayName(94),
                    EquationNomenclatureAISC360.DisplayName(95),
                    F_SS.ToSmartString(DataType.Force),
                    G_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    H_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    M_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    N_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force) },
                    "AISC HSS Manual Eq. 4-21b", EQuationPriority.Low);
            }
        }

		//Eq. 4-21b
		public static double Calc(double TimesFactor, double F_SS, double G_SS, double H_SS,
									double M_SS, double N_SS)
		{
			// Example: F_SS=2, G_SS=3, H_SS=4, M_SS=5, N_SS=6 gives 2*(12+5+6) = 46, and
			// TimesFactor 0.5 gives 23. Inputs are not checked, so NaN or infinity passes straight
			// through to the result.
			double result = TimesFactor * (F_SS * (G_SS * H_SS + M_SS + N_SS));

			if (IsLogginActive())
				WriteToLog(TimesFactor, F_SS, G_SS, H_SS, M_SS, N_SS, result);

			return result;
		}

		/// <summary>
		/// Without timesFactor.
		/// </summary>
        
        public static double Calc(double F_SS, double G_SS, double H_SS, double M_SS, double N_SS)
		{
			// Multiplying by 1 is exact in floating point, so this returns the same value as the
			// factored overload at TimesFactor 1.
			double result = F_SS * (G_SS * H_SS + M_SS + N_SS);

			if (IsLogginActive())
				WriteToLog(1, F_SS, G_SS, H_SS, M_SS, N_SS, result);

			return result;
		}
        #endregion Individual Parts
	}
}
