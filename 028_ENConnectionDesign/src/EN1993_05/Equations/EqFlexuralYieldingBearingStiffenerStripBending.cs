/*
 * Picks the governing moment M_Ed as the value MathExtensions.MathEx.Max returns for M_1 and M_2,
 * optionally times a factor. The step is logged as max(M_1, M_2), and only when
 * EqEquation.IsLogginActive() is true. Its log entries use EQuationPriority.High, while the
 * neighbouring bearing equations use Medium.
 */
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlexuralYieldingBearingStiffenerStripBending : EqEquation
    {
        /// <summary>
        /// The factor variant adds TimesFactor at index 7, before both the symbolic and the numeric
        /// form, so every index after it is one higher than in the plain form.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_1, double M_2, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(@"{6} = {7} * (max({8}, {9})) = {7} * (max({10}, {11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_M_Ed),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_M_1),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_M_2),
                    M_1.ToSmartString(DataType.StripMoment, "{2}[", "]{2}"),
                    M_2.ToSmartString(DataType.StripMoment, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.StripMoment, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog(@"{6} = max({7}, {8}) = max({9}, {10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_M_Ed),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_M_1),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_M_2),
                    M_1.ToSmartString(DataType.StripMoment, "{2}[", "]{2}"),
                    M_2.ToSmartString(DataType.StripMoment, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.StripMoment, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double M_1, double M_2)
        {
            // The overloads differ only by argument count: three doubles are read as TimesFactor,
            // M_1 and M_2, and the factor scales the chosen moment.
            double Result = TimesFactor*MathExtensions.MathEx.Max(M_1, M_2);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, M_1, M_2, Result);
            }

            return Result;
        }

        public static double Calc(double M_1, double M_2)
        {
            // With no factor, the result is the MathEx.Max value itself, and 1 is passed to the
            // log writer.
            double Result = MathExtensions.MathEx.Max(M_1, M_2);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1, M_1, M_2, Result);
            }

            return Result;
        }
    }
}
