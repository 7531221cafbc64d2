/*
 * Computes A_1req/N_eff, optionally scaled by a TimesFactor, citing AISC DG1 Sec. 3.1.4, and logs
 * the working at high priority when logging is active. Because it divides an area by a length, the
 * result is formatted as a length.
 */
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    //AISC DG1 Sec. 3.1.4
    public class EqBasePlateEffTransvDim : ConnectionDesignFramework.Design.EqEquation
    {
        #region Private Methods

        private static void WriteToLog(double TimesFactor, double A_1req, double N_eff, double Result)
        {
            // The factored template wraps the quotient in TimesFactor; the plain template shows
            // only the symbols, the values and the result.
            if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(18), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(1), NomenclatureBasePlate.DisplayName(75), A_1req.ToSmartString(DataType.ComplexNumber_Area, "{2}[", "]{2}"), N_eff.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}") }, "AISC DG1 Sec. 3.1.4", ConnectionDesignFramework.Design.EQuationPriority.High);
            
            else AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(18), NomenclatureBasePlate.DisplayName(1), NomenclatureBasePlate.DisplayName(75), A_1req.ToSmartString(DataType.ComplexNumber_Area, "{2}[", "]{2}"), N_eff.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}") }, "AISC DG1 Sec. 3.1.4", ConnectionDesignFramework.Design.EQuationPriority.High);
        }

        #endregion

        #region Methods

        public static double Calc(double TimesFactor, double A_1req, double N_eff)
        {
            // Example: A_1req 200000 and N_eff 247.5 give about 808.08. Because the division is on
            // doubles, an N_eff of 0 gives infinity or NaN rather than an exception.
            double calcState = TimesFactor * (A_1req / N_eff);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_1req, N_eff, calcState);
            return calcState;
        }

        public static double Calc(double A_1req, double N_eff)
        {
            double calcState = (A_1req / N_eff);
            if (IsLogginActive()) WriteToLog(1, A_1req, N_eff, calcState);
            return calcState;
        }

        #endregion
    }
}
