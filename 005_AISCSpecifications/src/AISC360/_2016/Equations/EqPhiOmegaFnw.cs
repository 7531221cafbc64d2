/*
 * Multiplies a unitless PhiOmega factor by a stress F_nw, optionally scales it by a further
 * factor, and returns the product as a stress. Each Calc overload computes the product before it
 * checks IsLogginActive, so logging never changes the returned value. WriteToLog records a
 * low-priority entry with an empty equation label.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqPhiOmegaFnw : EqEquation
    {
        /// <summary>
        /// Placeholders {0} to {5} take the six fixed marker strings. Names begin at {6}, and the
        /// result is printed with stress units.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_nw, double Result)
        {
            // Only a factor that MustApplyTimesFactor accepts appears in the text, placed in front
            // of the parenthesised product.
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
                    EquationNomenclatureAISC360Truss.DisplayName(197),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    EquationNomenclatureAISC360Truss.DisplayName(124),
                    EquationNomenclatureAISC360Truss.DisplayName(54),
                    PhiOmega.ToSmartString(DataType.Unitless),
                    F_nw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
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
                EquationNomenclatureAISC360Truss.DisplayName(197),
                EquationNomenclatureAISC360Truss.DisplayName(124),
                EquationNomenclatureAISC360Truss.DisplayName(54),
                PhiOmega.ToSmartString(DataType.Unitless),
                F_nw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
            }, "", EQuationPriority.Low);
        }

        /// <summary>
        /// Example: a factor of 2, PhiOmega 0.75 and F_nw 60 give 2 * (0.75 * 60) = 90.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double F_nw)
        {
            double result = TimesFactor * (PhiOmega * F_nw);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, F_nw, result);
            }
            return result;
        }

        /// <summary>
        /// Unscaled form. Logging passes 1.0 as the factor, so the shorter entry appears only if
        /// MustApplyTimesFactor rejects 1.0.
        /// </summary>
        public static double Calc(double PhiOmega, double F_nw)
        {
            double result = PhiOmega * F_nw;
            if (IsLogginActive())
            {
                WriteToLog(1.0, PhiOmega, F_nw, result);
            }
            return result;
        }
    }
}
