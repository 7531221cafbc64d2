/*
 * Adds the axial part and the moment part of a beam flange force into one resultant, with an
 * optional scaling factor, and records the sum in the log when logging is active. Unlike the base
 * plate equations, it takes display names from Nomenclature with Symbol values rather than from
 * NomenclatureBasePlate. Calc computes the value first and logs the same value it returns. The
 * two-argument overload logs a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBeamBottomFlangeResultantForce : EqEquation
    {
        #region Methods
        #region WriteToLog
        /// <summary>
        /// All three values use the force format, and the step is logged at medium priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_fN, double F_fM, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Symbol.F_fc),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Symbol.F_fN),
                        Nomenclature.DisplayName(Symbol.F_fM),
                        F_fN.ToSmartString(DataType.Force),
                        F_fM.ToSmartString(DataType.Force),
                        Result.ToSmartString(DataType.Force)
                    }, "SCI P398 p.53", Priority: EQuationPriority.Medium);
            else
                AddEquationToLog(
                    "{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Symbol.F_fc),
                        Nomenclature.DisplayName(Symbol.F_fN),
                        Nomenclature.DisplayName(Symbol.F_fM),
                        F_fN.ToSmartString(DataType.Force),
                        F_fM.ToSmartString(DataType.Force),
                        Result.ToSmartString(DataType.Force)
                    }, "SCI P398 p.53", Priority: EQuationPriority.Medium);
        }
        #endregion /WriteToLog
        #region Static
        /// <summary>
        /// Example: F_fN 100 and F_fM 250 give 350, and TimesFactor 1.5 gives 525. Signs are kept,
        /// so a negative part reduces the sum.
        /// </summary>
        public static double Calc(double TimesFactor, double F_fN, double F_fM)
        {
            //Body
            var Result = TimesFactor * (F_fN + F_fM);

            if (IsLogginActive())
                WriteToLog(TimesFactor, F_fN, F_fM, Result);

            return Result;
        }
        /// <summary>
        /// Unscaled sum, logged with a factor of 1.
        /// </summary>
        public static double Calc(double F_fN, double F_fM)
        {
            //Body
            var Result = F_fN + F_fM;

            if (IsLogginActive())
                WriteToLog(1, F_fN, F_fM, Result);

            return Result;
        }
        #endregion /Static
        #endregion /Methods
    }
}
