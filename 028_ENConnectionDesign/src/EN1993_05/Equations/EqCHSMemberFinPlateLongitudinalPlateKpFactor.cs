/*
 * Returns the constant 0.67, optionally multiplied by a times factor, and records it in the
 * calculation log under a cited reference. Each Calc overload computes the value and then calls
 * the private WriteToLog only while IsLogginActive() is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using General.DataRepository;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqCHSMemberFinPlateLongitudinalPlateKpFactor : EqEquation
    {

        #region --------- WriteToLog ---------

        /// <summary>
        /// When the factor is applied, the template shows the factor times 0.67 and the formatted
        /// result. Otherwise it shows only the constant, so the array stops at the display name in
        /// {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.67) = {7} * (0.67) = {5}{8}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Symbol.EQkCHSMemberFinPlateLongitudinalPlateKpFactor),
                    DoubleExtension.ToSmartString(TimesFactor, DataType.Decimal0),
                    DoubleExtension.ToSmartString(Result, DataType.Decimal0)
                }, "SCI P358 p.135", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 0.67", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Symbol.EQkCHSMemberFinPlateLongitudinalPlateKpFactor)
                }, "SCI P358 p.135", EQuationPriority.Low);
        }

        #endregion

        #region --------- Calc ---------

        public static double Calc(double TimesFactor)
        {
            // Example: TimesFactor 1.5 gives 1.005. There is no input besides the factor, so
            // nothing else can make the result vary.
            double Result = TimesFactor * 0.67;
            if (IsLogginActive()) WriteToLog(TimesFactor, Result);
            return Result;
        }

        public static double Calc()
        {
            // Passes 1.0 as the factor so this overload shares WriteToLog with the factored one.
            double Result = 0.67;
            if (IsLogginActive()) WriteToLog(1.0, Result);
            return Result;
        }

        #endregion

    }
}
