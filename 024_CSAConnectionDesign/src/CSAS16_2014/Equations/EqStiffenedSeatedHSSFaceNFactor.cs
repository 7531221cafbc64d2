/*
 * Computes the linear combination 2*L_SS + 2.65*B_HSS, optionally scaled by TimesFactor. Only when
 * logging is active does it send the symbolic and numeric form through WriteToLog. The overload
 * without a factor passes 1 to the same log method, so both overloads share one format.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqStiffenedSeatedHSSFaceNFactor : EqEquation
    {
        #region Individual Parts
        /// <summary>
        /// Parameter order is L_SS then B_HSS, the reverse of EqStiffenedSeatedHSSFaceMFactor.
        /// Callers must keep this order, because both are plain doubles and a swap still compiles.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_SS, double B_HSS,
                                       double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8} + 2.65*{9}) = {7} * (2*{10} + 2.65*{11}) = {5}" +
                                 "{12}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    //1		2		3			4		5		6
                    EquationNomenclatureAISC360.DisplayName(95),
                    TimesFactor.ToSmartString(DataType.Force),
                    EquationNomenclatureAISC360.DisplayName(81),
                    EquationNomenclatureAISC360.DisplayName(1),
                    L_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    B_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "AISC HSS Manual Eq. 4-21g", EQuationPriority.Low);
            }
            else
            {
                // Without a factor, the symbols take {7} and {8}, their values {9} and {10}, and
                // the result {11}, wrapped by {5} as in the other templates.
                AddEquationToLog("{6} = 2*{7} + 2.65*{8} = 2*{9} + 2.65*{10} = {5}" +
                                 "{11}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    //1		2		3			4		5		6
                    EquationNomenclatureAISC360.DisplayName(95),
                    EquationNomenclatureAISC360.DisplayName(81),
                    EquationNomenclatureAISC360.DisplayName(1),
                    L_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    B_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "AISC HSS Manual Eq. 4-21g", EQuationPriority.Low);
            }
        }

		//Eq. 4-21g
		public static double Calc(double TimesFactor, double L_SS, double B_HSS)
		{
			// Example: L_SS=5, B_HSS=10 gives 10 + 26.5 = 36.5, and TimesFactor 2 gives 73.
			double result = TimesFactor * (2 * L_SS + 2.65 * B_HSS);
			if (IsLogginActive())
				WriteToLog(TimesFactor, L_SS, B_HSS, result);

			return result;
		}

		/// <summary>
		/// Without timesFactor.
		/// </summary>
        
        public static double Calc(double L_SS, double B_HSS)
		{
			double result = 2 * L_SS + 2.65 * B_HSS;

			if (IsLogginActive())
				WriteToLog(1, L_SS, B_HSS, result);

			return result;
		}
        #endregion Individual Parts
	}
}
