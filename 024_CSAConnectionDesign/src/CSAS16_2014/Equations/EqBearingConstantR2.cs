/*
 * Computes F_yw·t_w, optionally times a factor, and logs the working when logging is active,
 * following the same Calc-then-WriteToLog pattern as the other bearing constants. Unlike them, the
 * result is formatted as an equation result rather than a force.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static ConnectionDesignFramework.Design.EqEquation;
using static General.Core.DoubleExtension;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingConstantR2 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F_yw, double t_w, double Result)
        {
            // Without the factor, the template shows {7}*{8} as names and {9}*{10} as values, so
            // the array drops the factor entry and the indices close up by one.
            if (MustApplyTimesFactor(TimesFactor))
            { AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(101), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(100), EquationNomenclatureAISC360.DisplayName(76), F_yw.ToSmartString(DataType.AxialStiffness), t_w.ToSmartString(DataType.Length_Medium), Result.ToSmartString(DataType.Equation_Result_BigAccurate) }, "AISC p9-18", EQuationPriority.Low); }
            else
            { AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(101), EquationNomenclatureAISC360.DisplayName(100), EquationNomenclatureAISC360.DisplayName(76), F_yw.ToSmartString(DataType.AxialStiffness), t_w.ToSmartString(DataType.Length_Medium), Result.ToSmartString(DataType.Equation_Result_BigAccurate) }, "AISC p9-18", EQuationPriority.Low); }
        }


        public static double Calc(double TimesFactor, double F_yw, double t_w)
        {

            // Example: F_yw=350, t_w=8 gives 2800; a factor of 0.5 gives 1400.
            double Result = TimesFactor * (F_yw * t_w);
            if (IsLogginActive()) { WriteToLog(TimesFactor, F_yw, t_w, Result); }
            return Result;
        }

        public static double Calc(double F_yw, double t_w)
        {

            double Result = F_yw * t_w;
            // A zero thickness or strength yields 0, which is still logged and returned.
            if (IsLogginActive()) { WriteToLog(1, F_yw, t_w, Result); }
            return Result;
        }


    }
}
