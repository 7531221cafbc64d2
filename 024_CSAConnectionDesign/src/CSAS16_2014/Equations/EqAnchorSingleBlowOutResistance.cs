/*
 * Computes a single-anchor blow-out value from c_a1, A_brg, phi_c, lambda_a, f_c and R, using a
 * 13.3 coefficient and the square roots of A_brg and of f_c taken in MPa. Both Calc overloads
 * compute the value and, when logging is on, send the inputs and result to WriteToLog; the
 * overload without a factor passes 1. WriteToLog prints the equation symbolically and then
 * numerically at high priority, citing Eq. D.18.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    #region Equation
    public class EqAnchorSingleBlowOutResistance : EqEquation
    {
        /// <summary>
        /// Both templates write each square root as a 1/2 power and show f_c divided by 1 MPa,
        /// which matches how Calc strips and restores units.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double c_a1, double A_brg, double phi_c, double lambda_a,
            double f_c, double R, double Result)
        {
            // The else template has no slot for the factor, so its indices from {7} on are one
            // lower than in this one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (13.3*{8}*({9}){1}1/2{1}*{10}*{11}*({12}/(1 {2}[MPa]{2})){1}1/2{1}*{13} {2}[MPa]{2}) = {7} * (13.3*{14}*({15}){1}1/2{1}*{16}*{17}*({18}/(1 {2}[MPa]{2})){1}1/2{1}*{19} {2}[MPa]{2}) = {5}{20}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureAnchors.DisplayName(51), TimesFactor.ToSmartString(),
                        NomenclatureAnchors.DisplayName(9), NomenclatureAnchors.DisplayName(0),
                        NomenclatureAnchors.DisplayName(53), NomenclatureAnchors.DisplayName(40),
                        NomenclatureAnchors.DisplayName(25), NomenclatureAnchors.DisplayName(66),
                        c_a1.ToSmartString(DataType.dtL), A_brg.ToSmartString(DataType.dtAREA),
                        phi_c.ToSmartString(), lambda_a.ToSmartString(), f_c.ToSmartString(DataType.dtSTRESS),
                        R.ToSmartString(), Result.ToSmartString(DataType.dtFORCE)
                    }, "Eq. D.18", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 13.3*{7}*({8}){1}1/2{1}*{9}*{10}*({11}/(1 {2}[MPa]{2})){1}1/2{1}*{12} {2}[MPa]{2} = 13.3*{13}*({14}){1}1/2{1}*{15}*{16}*({17}/(1 {2}[MPa]{2})){1}1/2{1}*{18} {2}[MPa]{2} = {5}{19}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureAnchors.DisplayName(51), NomenclatureAnchors.DisplayName(9),
                        NomenclatureAnchors.DisplayName(0), NomenclatureAnchors.DisplayName(53),
                        NomenclatureAnchors.DisplayName(40), NomenclatureAnchors.DisplayName(25),
                        NomenclatureAnchors.DisplayName(66),
                        c_a1.ToSmartString(DataType.dtL), A_brg.ToSmartString(DataType.dtAREA),
                        phi_c.ToSmartString(), lambda_a.ToSmartString(), f_c.ToSmartString(DataType.dtSTRESS),
                        R.ToSmartString(), Result.ToSmartString(DataType.dtFORCE)
                    }, "Eq. D.18", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double c_a1, double A_brg, double phi_c, double lambda_a,
            double f_c, double R)
        {
            // f_c is divided by 1 N/mm² to give a plain MPa number before the root, and the
            // product is multiplied by N/mm² afterwards so the result carries force units. Example
            // in N and mm: c_a1 = 100, A_brg = 400, phi_c = 0.65, lambda_a = 1, f_c = 25, R = 1
            // gives 13.3*100*20*0.65*5 = 86450 N. A negative A_brg or f_c makes Math.Sqrt return
            // NaN, which carries through to the result.
            double result = TimesFactor * (13.3 * c_a1 * Math.Sqrt(A_brg) * phi_c * lambda_a *
                            Math.Sqrt(f_c / (1 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm /
                                             GlobalUnitSystem.Length.mm)) * R * GlobalUnitSystem.Force.N /
                            GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, c_a1, A_brg, phi_c, lambda_a, f_c, R, result);
            }

            return result;
        }

        /// <summary>
        /// Repeats the formula as a separate expression, so any change to it must be made in both
        /// overloads.
        /// </summary>
        public static double Calc(double c_a1, double A_brg, double phi_c, double lambda_a, double f_c, double R)
        {
            double result = 13.3 * c_a1 * Math.Sqrt(A_brg) * phi_c * lambda_a *
                            Math.Sqrt(f_c / (1 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm /
                                             GlobalUnitSystem.Length.mm)) * R * GlobalUnitSystem.Force.N /
                            GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
            {
                WriteToLog(1, c_a1, A_brg, phi_c, lambda_a, f_c, R, result);
            }

            return result;
        }
    }

    #endregion
}
