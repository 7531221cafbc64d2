/*
 * Computes the weld eccentricity X of a stiffened seat as 0.8 times the length W, optionally
 * multiplied by a factor, and records the step in the design log. Each Calc overload computes
 * first and calls WriteToLog only when IsLogginActive is true. The overload without a multiplier
 * passes 1, and WriteToLog lets MustApplyTimesFactor choose whether the multiplier is shown.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using System;
using static System.Math;
using static CSAConnectionDesign.CSAS16_2014.Equations.EquationNomenclatureAISC360;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqStiffenedSeatedWeldEccentricity : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double W, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Both the input and the result are formatted as lengths, and the result is
                // labelled with the X symbol.
                AddEquationToLog("{6} = {7} * (0.8*{8}) = {7} * (0.8*{9}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.X),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.W),
                        W.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}")
                    },
                    4,
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 0.8*{7} = 0.8*{8} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.X),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.W),
                        W.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}")
                    },
                    4,
                    EQuationPriority.Low);
            }
        }
        public static double Calc( double TimesFactor, double W)
        {
            // Example: W = 6 gives 0.8*6 = 4.8, and a multiplier of 2 doubles it to 9.6. The
            // result scales linearly, so a zero or negative W passes straight through.
            var result = TimesFactor * (0.8 * W);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, W, result);
            }
            return result;
        }

        public static double Calc(double W)
        {
            var result = 0.8 * W;
            if (IsLogginActive())
            {
                WriteToLog(1, W, result);
            }
            return result;
        }
    }
}
