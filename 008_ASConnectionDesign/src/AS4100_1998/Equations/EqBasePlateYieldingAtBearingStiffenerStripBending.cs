/*
 * Takes the larger of two moments M_1 and M_2 as the governing moment M, optionally scaled by a
 * times factor. When logging is active, it logs the max expression with its values. Unlike the
 * neighbouring equations, the overload with the factor is declared first and the log entry uses
 * low priority.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using MathExtensions;

    public class EqBasePlateYieldingAtBearingStiffenerStripBending : EqEquation
    {
        /// <summary>
        /// Chooses the factored or plain template through MustApplyTimesFactor. Both show M as
        /// max(M_1, M_2): the names first, then the formatted moments and the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_1, double M_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (max({8}, {9})) = {7} * (max({10}, {11})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.M), TimesFactor.ToSmartString(DataType.Undefined), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.M_1), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.M_2), M_1.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_2.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = max({7}, {8}) = max({9}, {10}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.M), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.M_1), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.M_2), M_1.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_2.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double M_1, double M_2)
        {
            double timesFactor = TimesFactor;
            // MathEx.Max picks the larger moment before scaling; M_1 = 900, M_2 = 2100 with
            // TimesFactor 1.1 give 2310.
            double Result = (TimesFactor * MathEx.Max(M_1, M_2));
            if (IsLogginActive())
            {
                WriteToLog(timesFactor, M_1, M_2, Result);
            }
            return Result;
        }

        public static double Calc(double M_1, double M_2)
        {
            double timesFactor = 1;
            // Example: M_1 = 900 and M_2 = 2100 give 2100; equal inputs return that shared value.
            double Result = MathEx.Max(M_1, M_2);
            if (IsLogginActive())
            {
                WriteToLog(timesFactor, M_1, M_2, Result);
            }
            return Result;
        }
    }
}
