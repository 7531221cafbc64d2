/*
 * Computes the modified slenderness (l_e/r_ds)·√k_f·√(f_ys/250 MPa) for a diagonal stiffener,
 * optionally multiplied by TimesFactor. When logging is active, it writes the formula with
 * substituted values to the equation log, with high priority.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqDiagonalStiffenerLambdaN : EqEquation
    {
        #region Logging

        /// <summary>
        /// The log shows the 250 MPa reference as a literal with a bracketed unit, matching the
        /// constant in Calc. The factored template encloses the whole expression in brackets after
        /// the multiplier. l_e and r_ds share one length data type, and the result prints as a
        /// plain number.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l_e, double r_ds, double k_f, double f_ys, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}/{9})*({10}){1}1/2{1}*({11}/(250 {2}[MPa]{2})){1}1/2{1}) = {7} * (({12}/{13})*({14}){1}1/2{1}*({15}/(250 {2}[MPa]{2})){1}1/2{1}) = {5}{16}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(86),
                    TimesFactor.ToSmartString(),
                    NomenclatureStiffeners.DisplayName(80),
                    NomenclatureStiffeners.DisplayName(124),
                    NomenclatureStiffeners.DisplayName(77),
                    NomenclatureStiffeners.DisplayName(65),
                    l_e.ToSmartString(DataType.AnalDesFrcInternal),
                    r_ds.ToSmartString(DataType.AnalDesFrcInternal),
                    k_f.ToSmartString(),
                    f_ys.ToSmartString(DataType.AnalDesStress),
                    Result.ToSmartString() },
                    "ASI DG12 p. 68", EQuationPriority.High);
            else
                AddEquationToLog("{6} = ({7}/{8})*({9}){1}1/2{1}*({10}/(250 {2}[MPa]{2})){1}1/2{1} = ({11}/{12})*({13}){1}1/2{1}*({14}/(250 {2}[MPa]{2})){1}1/2{1} = {5}{15}{5}",
                    new string[] {
                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(86),
                    NomenclatureStiffeners.DisplayName(80),
                    NomenclatureStiffeners.DisplayName(124),
                    NomenclatureStiffeners.DisplayName(77),
                    NomenclatureStiffeners.DisplayName(65),
                    l_e.ToSmartString(DataType.AnalDesFrcInternal),
                    r_ds.ToSmartString(DataType.AnalDesFrcInternal),
                    k_f.ToSmartString(),
                    f_ys.ToSmartString(DataType.AnalDesStress),
                    Result.ToSmartString() },
                    "ASI DG12 p. 68", EQuationPriority.High);
        }

        #endregion

        public static double Calc(double TimesFactor, double l_e, double r_ds, double k_f, double f_ys)
        {
            // Multiplying 250 by the global unit system's newton per square millimetre puts the
            // reference stress in the same internal units as f_ys. This keeps the ratio
            // dimensionless whatever unit system is active. Example: l_e = 700, r_ds = 10, k_f = 1
            // and f_ys = 360 MPa give 70·1·√1.44 = 84. A negative k_f or f_ys makes Math.Sqrt
            // return NaN, and r_ds = 0 gives an infinite or NaN result.
            double Result = TimesFactor * ((l_e / r_ds) * Math.Sqrt(k_f) * Math.Sqrt(f_ys / (250 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, l_e, r_ds, k_f, f_ys, Result);

            return Result;
        }

        public static double Calc(double l_e, double r_ds, double k_f, double f_ys)
        {
            // Unscaled form of the same expression, logged with a factor of 1.
            double Result = (l_e / r_ds) * Math.Sqrt(k_f) * Math.Sqrt(f_ys / (250 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm));

            if (IsLogginActive())
                WriteToLog(1, l_e, r_ds, k_f, f_ys, Result);

            return Result;
        }
    }
}
