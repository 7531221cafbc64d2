/*
 * Computes the length b_sl as t_sl plus two thirds of s, optionally multiplied by a factor. The
 * lug weld equations divide by this length. Each Calc overload computes the value first and then,
 * when logging is active, passes the inputs to WriteToLog. WriteToLog shows the formula under the
 * s_lug symbol, even though the value is stored in the _b_sl variable.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// DG1 - 4.7.2 Bending in vertical welds of shear lugs - step 2c) 
    /// </summary>
    public class EqShearLugWeldVarS : EqEquation
    {
        /// <summary>
        /// The constants "2.0" and "3.0" are written into the template text, so they must be kept
        /// in step with the arithmetic in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
                            double t_sl,
                            double s,
                            double Result)
        {
            // In the factored branch, the factor is {7}, the symbol names are {8} and {9}, and the
            // values are {10} and {11}. The else branch lowers each of these indices by one.
            if (MustApplyTimesFactor(TimesFactor)) 
            {                
                AddEquationToLog("{6} = {7} * ({8} + 2.0*{9}/3.0) = {7} * ({10} + 2.0*{11}/3.0) = {5}{12}{5}",
                    new string[]{ "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.s_lug),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_sl),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.s_),
                        t_sl.ToSmartString(DataType.LengthDim),
                        s.ToSmartString(DataType.LengthDim),
                        Result.ToSmartString(DataType.LengthDim) },
                    "DG1 p. 43", 
                    EQuationPriority.Medium);
               
            }
            else 
            {
                AddEquationToLog("{6} = {7} + 2.0*{8}/3.0 = {9} + 2.0*{10}/3.0 = {5}{11}{5}",
                    new string[]{ "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.s_lug),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_sl),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.s_),
                        t_sl.ToSmartString(DataType.LengthDim),
                        s.ToSmartString(DataType.LengthDim),
                        Result.ToSmartString(DataType.LengthDim) },
                    "DG1 p. 43", 
                    EQuationPriority.Medium);
            }            
        }

        /// <summary>
        /// DG1 p. 43
        /// </summary>
        public static double Calc(double TimesFactor, double t_sl, double s)
        {
            // Only s is scaled by two thirds, because the division binds before the addition.
            // Example: with factor 1, t_sl = 10 and s = 6 give 10 + 12 / 3 = 14.
            var _b_sl = TimesFactor * (t_sl + (2.0 * s) / 3.0);

            // The check controls only the logging. The computed length is returned either way.
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_sl, s, _b_sl);

            return _b_sl;
        }

        /// <summary>
        /// DG1 p. 43
        /// </summary>
        public static double Calc(double t_sl, double s)
        {
            // This gives the same value as the factored overload with a factor of 1. The result is
            // zero only if t_sl = −2s/3.
            var _b_sl = (t_sl + (2.0 * s) / 3.0);

            // Passes 1.0 so that both overloads share one logging routine.
            if (IsLogginActive())
                WriteToLog(1.0, t_sl, s, _b_sl);

            return _b_sl;
        }
    }
}
