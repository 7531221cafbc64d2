/*
 * Computes a distribution factor M_guss/(M_tab + M_guss), the share of the combined moment taken
 * by the gusset, optionally scaled by TimesFactor. It logs the substituted equation at low
 * priority when logging is active, using one writer for both overloads.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    ///<summary>Full Out of Plane Buckling Check </summary>
    public class EqBraceBucklingGussetDistributionFactor : EqEquation
    {
        /// <summary>
        /// Prints both moments with the Moment data type and the resulting factor as a plain
        /// number.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_guss, double M_tab, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/({9} + {8})) = {7} * ({10}/({11} + {10})) = {5}{12}{5}",
                    new[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.C_Guss),
                    (TimesFactor).ToSmartString(General.Core.DataType.NotCare),
                    Nomenclature.DisplayName(Symbol.M_guss),
                    Nomenclature.DisplayName(Symbol.M_tab),
                    (M_guss).ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    (M_tab).ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    (Result).ToSmartString(General.Core.DataType.NotCare)},
                     "SCI P358 p.262", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}/({8} + {7}) = {9}/({10} + {9}) = {5}{11}{5}",
                 new[]
                 {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.C_Guss),
                    Nomenclature.DisplayName(Symbol.M_guss),
                    Nomenclature.DisplayName(Symbol.M_tab),
                    (M_guss).ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    (M_tab).ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    (Result).ToSmartString(General.Core.DataType.NotCare)},
                     "SCI P358 p.262", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double M_guss, double M_tab)
        {
            // Example: M_guss = 30 and M_tab = 10 give 30/40 = 0.75, and equal moments give 0.5.
            // With both moments positive, the base result lies between 0 and 1. A zero sum gives
            // NaN or infinity, since this is double division.
            double Result = TimesFactor *(M_guss/ (M_tab + M_guss));
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_guss, M_tab, Result);
            return Result;
        }

        /// <summary>
        /// Unscaled variant; it returns the same value as the factored overload called with
        /// TimesFactor 1.
        /// </summary>
        public static double Calc( double M_guss, double M_tab)
        {
            double Result = M_guss / (M_tab + M_guss);
            if (IsLogginActive())
                WriteToLog(1, M_guss, M_tab, Result);
            return Result;
        }
    }
}
