/*
 * Computes 2.5·k·F_yw·t_w, optionally times a factor, and logs the symbolic and numeric working
 * when logging is active. Each Calc overload does its own arithmetic, then passes the inputs and
 * the result to WriteToLog, which chooses between two templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static ConnectionDesignFramework.Design.EqEquation;
using static General.Core.DoubleExtension;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingConstantR1 : EqEquation
    {
        /// <summary>
        /// The first six array entries are fixed markers referenced by index, so names and values
        /// start at {6} and must match the placeholder order. When MustApplyTimesFactor accepts the
        /// factor, it becomes {7} and every later index shifts by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_radious, double F_yw, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            { AddEquationToLog("{6} = {7} * (2.5*{8}*{9}*{10}) = {7} * (2.5*{11}*{12}*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(98), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(99), EquationNomenclatureAISC360.DisplayName(100), EquationNomenclatureAISC360.DisplayName(76), k_radious.ToSmartString(DataType.Length_Medium), F_yw.ToSmartString(DataType.AxialStiffness), t_w.ToSmartString(DataType.Length_Medium), Result.ToSmartString(DataType.Force_BigAccurate) }, "AISC p9-18", EQuationPriority.Low); }
            else
            { AddEquationToLog("{6} = 2.5*{7}*{8}*{9} = 2.5*{10}*{11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(98), EquationNomenclatureAISC360.DisplayName(99), EquationNomenclatureAISC360.DisplayName(100), EquationNomenclatureAISC360.DisplayName(76), k_radious.ToSmartString(DataType.Length_Medium), F_yw.ToSmartString(DataType.AxialStiffness), t_w.ToSmartString(DataType.Length_Medium), Result.ToSmartString(DataType.Force_BigAccurate) }, "AISC p9-18", EQuationPriority.Low); }
        }

        public static double Calc(double TimesFactor, double k_radious, double F_yw, double t_w)
        {

            // Example: k=10, F_yw=350, t_w=8 gives 2.5*10*350*8 = 70000; a factor of 0.75 gives
            // 52500.
            double Result = TimesFactor * (2.5 * k_radious * F_yw * t_w);
            if (IsLogginActive()) { WriteToLog(TimesFactor, k_radious, F_yw, t_w, Result); }
            return Result;
        }

        public static double Calc(double k_radious, double F_yw, double t_w)
        {

            double Result = 2.5 * k_radious * F_yw * t_w;
            // Passes 1 as the factor so WriteToLog can test it; the returned result is never
            // scaled.
            if (IsLogginActive()) { WriteToLog(1, k_radious, F_yw, t_w, Result); }
            return Result;
        }
    }
}
