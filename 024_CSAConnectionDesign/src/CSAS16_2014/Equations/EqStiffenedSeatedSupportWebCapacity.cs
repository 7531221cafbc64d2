/*
 * Computes PhiOmega*(k_SS*L_SS*m)/e, optionally multiplied by TimesFactor, and returns it. Each
 * Calc overload evaluates first and then, only when logging is active, hands the inputs and result
 * to WriteToLog, which renders the formula with symbols and with formatted values. Unlike the HSS
 * face factor classes, the log call receives the number 4 instead of a text reference and uses
 * high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqStiffenedSeatedSupportWebCapacity : EqEquation
    {
        #region Individual Parts
        private static void WriteToLog(double TimesFactor, double PhiOmega, double k_SS, double L_SS,
                                       double m, double e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders {0} to {5} are the fixed tokens. {6} is the result symbol, {7} the
                // factor, {8} to {12} the five input symbols, {13} to {17} their values and {18}
                // the result, which is formatted as a stress like m.
                AddEquationToLog("{6} = {7} * ({8}*({9}*{10}*{11})/{12}) = {7} * ({13}*({14}*{15}*{16})/{17}) = {5}" +
                                 "{18}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    //1		2		3			4		5		6
                    EquationNomenclatureAISC360.DisplayName(30),
                    TimesFactor.ToSmartString(DataType.Force),
                    EquationNomenclatureAISC360.DisplayName(29),
                    EquationNomenclatureAISC360.DisplayName(80),
                    EquationNomenclatureAISC360.DisplayName(81),
                    EquationNomenclatureAISC360.DisplayName(82),
                    EquationNomenclatureAISC360.DisplayName(6),
                    PhiOmega.ToSmartString(DataType.Force),
                    k_SS.ToSmartString(DataType.Force),
                    L_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    m.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    4, EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8}*{9}*{10})/{11} = {12}*({13}*{14}*{15})/{16} = {5}" +
                                 "{17}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    //1		2		3			4		5		6
                    EquationNomenclatureAISC360.DisplayName(30),
                    EquationNomenclatureAISC360.DisplayName(29),
                    EquationNomenclatureAISC360.DisplayName(80),
                    EquationNomenclatureAISC360.DisplayName(81),
                    EquationNomenclatureAISC360.DisplayName(82),
                    EquationNomenclatureAISC360.DisplayName(6),
                    PhiOmega.ToSmartString(DataType.Force),
                    k_SS.ToSmartString(DataType.Force),
                    L_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    m.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    4, EQuationPriority.High);
            }
        }

		//Eq. 1-3, AISC Steel Construction manual, 14th Edition
		public static double Calc(double TimesFactor, double PhiOmega, double k_SS, double L_SS,
									double m, double e)
		{
			// Evaluation runs left to right: PhiOmega multiplies the product k_SS*L_SS*m, and the
			// division by e comes last. Example: PhiOmega 0.75, k_SS 2, L_SS 10, m 3, e 5 gives
			// 0.75*60/5 = 9. An e of zero yields infinity or NaN, not an exception.
			double result = TimesFactor * (PhiOmega * (k_SS * L_SS * m) / e);
			if (IsLogginActive())
				WriteToLog(TimesFactor, PhiOmega, k_SS, L_SS, m, e, result);

			return result;
		}

		/// <summary>
		/// Without timesFactor.
		/// </summary>
        
        public static double Calc(double PhiOmega, double k_SS, double L_SS, double m, double e)
		{
			// This is the same expression without the factor, so it returns the same value as the
			// factored overload at TimesFactor 1 and logs through the same method.
			double result = PhiOmega * (k_SS * L_SS * m) / e;

			if (IsLogginActive())
				WriteToLog(1, PhiOmega, k_SS, L_SS, m, e, result);

			return result;
		}
        #endregion Individual Parts
	}
}
