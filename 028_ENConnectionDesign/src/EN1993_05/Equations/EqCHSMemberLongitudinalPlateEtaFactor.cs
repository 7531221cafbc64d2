/*
 * Computes eta as the ratio h_1 / d_0, optionally multiplied by a times factor, and records the
 * worked division in the calculation log. Each Calc overload divides first and then calls the
 * private WriteToLog, but only while IsLogginActive() is true. The result is a dimensionless
 * number that other equations in this set take as their eta input, such as the axial resistance's
 * (1 + 0.25·eta) term.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using General.DataRepository;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqCHSMemberLongitudinalPlateEtaFactor : EqEquation
    {

        #region --------- WriteToLog ---------

        /// <summary>
        /// Both lengths are formatted with automatic units inside "[", "]" and token {2}, while the
        /// ratio uses Decimal0 because it has no unit. The factored template adds the multiplier at
        /// {7}, which shifts every later placeholder up by one compared with the plain template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_1, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Symbol.EQEta),
                    DoubleExtension.ToSmartString(TimesFactor, DataType.Decimal0),
                    Nomenclature.DisplayName(Symbol.InputEqh1HeightOfCHSMemberWeld),
                    Nomenclature.DisplayName(Symbol.EQdCHSDiameterOrFlangeWidthOrDepth1),
                    DoubleExtension.ToSmartString(h_1, DataType.DecimalAuto, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(d_0, DataType.DecimalAuto, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(Result, DataType.Decimal0)
                }, "pt. 1-8 Table 7.3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Symbol.EQEta),
                    Nomenclature.DisplayName(Symbol.InputEqh1HeightOfCHSMemberWeld),
                    Nomenclature.DisplayName(Symbol.EQdCHSDiameterOrFlangeWidthOrDepth1),
                    DoubleExtension.ToSmartString(h_1, DataType.DecimalAuto, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(d_0, DataType.DecimalAuto, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(Result, DataType.Decimal0)
                }, "pt. 1-8 Table 7.3", EQuationPriority.Medium);
        }

        #endregion

        #region --------- Calc ---------

        public static double Calc(double TimesFactor, double h_1, double d_0)
        {
            // Example: h_1 200 and d_0 100 give 2.0. Both inputs must be in the same length unit
            // for the ratio to be meaningful. A d_0 of zero produces infinity, or NaN when h_1 is
            // also zero, because double division does not throw.
            double Result = TimesFactor * (h_1 / d_0);
            if (IsLogginActive()) WriteToLog(TimesFactor, h_1, d_0, Result);
            return Result;
        }

        public static double Calc(double h_1, double d_0)
        {
            double Result = (h_1 / d_0);
            // Logs with a factor of 1.0 so that a single WriteToLog serves both overloads.
            if (IsLogginActive()) WriteToLog(1.0, h_1, d_0, Result);
            return Result;
        }

        #endregion

    }
}
