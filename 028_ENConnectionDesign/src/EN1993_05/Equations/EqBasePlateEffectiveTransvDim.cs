/*
 * Computes a length by dividing an area A_preq by a length N_eff, optionally scaled by a
 * multiplier, and logs the equation when logging is active. Calc computes the quotient before
 * logging, so the returned value does not depend on whether logging runs. WriteToLog picks the
 * factored or plain template through MustApplyTimesFactor. The divisor is shown with display index
 * 111, the same symbol used for the result of the long-dimension equation.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateEffectiveTransvDim : EqEquation
    {
        static void WriteToLog(double TimesFactor, double A_preq, double N_eff, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(113), TimesFactor.ToSmartString(DataType.Unitless), NomenclatureBasePlate.DisplayName(5), NomenclatureBasePlate.DisplayName(111),
                        A_preq.ToSmartString(DataType.Area, "{2}[", "]{2}"), N_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG1 Sec 3.1.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(113), NomenclatureBasePlate.DisplayName(5), NomenclatureBasePlate.DisplayName(111),
                        A_preq.ToSmartString(DataType.Area, "{2}[", "]{2}"), N_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG1 Sec 3.1.4", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double A_preq, double N_eff)
        {

            // This is floating-point division, so N_eff = 0 gives infinity or NaN rather than an
            // exception; A_preq = 90000 with N_eff = 325 gives about 276.9.
            double result = TimesFactor * (A_preq / N_eff);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_preq, N_eff, result);
            return result;
        }

        public static double Calc(double A_preq, double N_eff)
        {

            double result = A_preq / N_eff;

            if (IsLogginActive()) WriteToLog(1, A_preq, N_eff, result);

            return result;
        }
    }



}
