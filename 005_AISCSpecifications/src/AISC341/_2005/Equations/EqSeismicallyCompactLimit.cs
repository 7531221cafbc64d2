/*
 * Computes a unitless limit as 0.30 times the square root of E over F_y. It can scale the limit by
 * a factor and logs it at low priority under Seismic Manual Table I-8-1 while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqSeismicallyCompactLimit : EqEquation
    {
        /// <summary>
        /// The square root is written as the exponent 1/2 wrapped between two copies of the slot 1
        /// token.
        /// </summary>
        static void WriteToLog(Double TimesFactor, Double E, Double F_y, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.30*({8}/{9}){1}1/2{1}) = {7} * (0.30*({10}/{11}){1}1/2{1}) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(422), TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(189), EquationNomenclatureAISC360.DisplayName(258),
                    E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString() }, "Seismic Manual Table I-8-1", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 0.30*({7}/{8}){1}1/2{1} = 0.30*({9}/{10}){1}1/2{1} = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(422),
                    EquationNomenclatureAISC360.DisplayName(189), EquationNomenclatureAISC360.DisplayName(258),
                    E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString() }, "Seismic Manual Table I-8-1", EQuationPriority.Low);
            }
        }

        public static Double Calc(Double TimesFactor, Double E, Double F_y)
        {
            // For example, E 29000 and F_y 50 give sqrt(580) = 24.08, times 0.30 = 7.22. An F_y of
            // zero gives infinity, and a negative ratio gives NaN from Math.Sqrt. No exception is
            // thrown in either case.
            Double Result = TimesFactor * (0.30 * Math.Sqrt(E / F_y));
            if (IsLogginActive()) WriteToLog(TimesFactor, E, F_y, Result);
            return Result;
        }

        public static Double Calc(Double E, Double F_y)
        {
            // Same expression without the factor. The log receives 1 as the factor.
            Double Result = 0.30 * Math.Sqrt(E / F_y);
            if (IsLogginActive()) WriteToLog(1, E, F_y, Result);
            return Result;
        }
    }
}
