/*
 * Multiplies a unitless PhiOmega factor by a moment M_n, optionally scales it by a further factor,
 * and returns the product as a moment. Both Calc overloads compute the product first and call
 * WriteToLog only while IsLogginActive is true. WriteToLog writes a low-priority entry with no
 * equation label, in either a factored or a plain form.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqPhiOmegaMn : EqEquation
    {
        /// <summary>
        /// Fills placeholders {0} to {5} with the six fixed marker strings. The display names and
        /// the formatted values follow from {6}, and the result uses moment units.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double M_n, double Result)
        {
            // A factor accepted by MustApplyTimesFactor is shown multiplying the parenthesised
            // product; otherwise the entry lists only PhiOmega times M_n.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(125),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    EquationNomenclatureAISC360Truss.DisplayName(124),
                    EquationNomenclatureAISC360Truss.DisplayName(102),
                    PhiOmega.ToSmartString(DataType.Unitless),
                    M_n.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                }, "", EQuationPriority.Low);
                return;
            }
            AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                EquationNomenclatureAISC360Truss.DisplayName(125),
                EquationNomenclatureAISC360Truss.DisplayName(124),
                EquationNomenclatureAISC360Truss.DisplayName(102),
                PhiOmega.ToSmartString(DataType.Unitless),
                M_n.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
            }, "", EQuationPriority.Low);
        }

        /// <summary>
        /// Example: a factor of 1.2, PhiOmega 0.9 and M_n 500 give 1.2 * (0.9 * 500) = 540.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double M_n)
        {
            double result = TimesFactor * (PhiOmega * M_n);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, M_n, result);
            }
            return result;
        }

        /// <summary>
        /// Returns PhiOmega * M_n unscaled and hands 1.0 to WriteToLog as the factor.
        /// </summary>
        public static double Calc(double PhiOmega, double M_n)
        {
            double result = PhiOmega * M_n;
            if (IsLogginActive())
            {
                WriteToLog(1.0, PhiOmega, M_n, result);
            }
            return result;
        }
    }
}
