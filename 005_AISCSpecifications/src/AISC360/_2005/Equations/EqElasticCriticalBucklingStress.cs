using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Euler elastic buckling stress from the slenderness KL/r.
    /// </summary>
    public class EqElasticCriticalBucklingStress : EqEquation
    {
        /// <summary>
        /// Calculates the elastic critical buckling strength, Eq. (E3-4) p. 16.1-46
        /// </summary>
        /// <param name="TimesFactor">Times factor equation applied</param>
        /// <param name="E">Modulus of Elasticity, ksi or MPa</param>
        /// <param name="K">Effective Length Factor</param>
        /// <param name="L">Unbraced length, in or mm</param>
        /// <param name="r">Radius of Gyration, in or mm</param>
        public static double Calc(double TimesFactor, double E, double K, double L, double r)
        {
            // Computes π^2*E/(K*L/r)^2. Example: E 29000, K 1, L 120, r 2 gives KL/r = 60, so
            // 286218/3600 ≈ 79.5. L and r must be in the same unit so the ratio is unitless, and
            // the result then takes the unit of E. A zero r makes the slenderness infinite and the
            // result zero. A zero K or L divides by zero and returns infinity.
            double result = TimesFactor * (Math.Pow(Math.PI, 2) * E / Math.Pow(K * L / r, 2));

            if (IsLogginActive())
            {
                // The factor goes to the log separately, so the report shows it apart from the
                // unscaled formula.
                WriteToLog(TimesFactor, E, K, L, r, result);
            }

            return result;
        }

        /// <summary>
        /// Calculates the elastic critical buckling strength, Eq. (E3-4) p. 16.1-46
        /// </summary>
        /// <param name="E">Modulus of Elasticity, ksi or MPa</param>
        /// <param name="K">Effective Length Factor</param>
        /// <param name="L">Unbraced length, in or mm</param>
        /// <param name="r">Radius of Gyration, in or mm</param>
        public static double Calc(double E, double K, double L, double r)
        {
            // Same expression without the factor. The slenderness is squared, so halving r
            // quadruples the result.
            double result = Math.Pow(Math.PI, 2) * E / Math.Pow(K * L / r, 2);

            if (IsLogginActive())
            {
                WriteToLog(1.0, E, K, L, r, result);
            }

            return result;
        }

        #region Logging

        /// <summary>
        /// Calculates the elastic critical buckling strength, Eq. (E3-4) p. 16.1-46
        /// </summary>
        /// <param name="TimesFactor">Times factor equation applied</param>
        /// <param name="E">Modulus of Elasticity, ksi or MPa</param>
        /// <param name="K">Effective Length Factor</param>
        /// <param name="L">Unbraced length, in or mm</param>
        /// <param name="r">Radius of Gyration, in or mm</param>
        private static void WriteToLog(double TimesFactor, double E, double K, double L, double r, double Result)
        {
            // Write to log
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Write to log
                AddEquationToLog("{6} = {7} * (π{1}2{1}*{8}/({9}*{10}/{11}){1}2{1}) = {7} * (π{1}2{1}*{12}/({13}*{14}/{15}){1}2{1}) = {5}{16}{5}",
                new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EulerStress), DoubleExtension.ToSmartString(TimesFactor, DataType.UnitlessFactor),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ModulusOfElasticity), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EffectiveLengthFactor),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.UnbracedMemberLength), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.RadiusOfGyration),
                    DoubleExtension.ToSmartString(E, DataType.StressSingle, "{2}[", "]{2}"), DoubleExtension.ToSmartString(K, DataType.UnitlessFactor),
                    DoubleExtension.ToSmartString(L, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(r, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(Result, DataType.StressSingle, "{2}[", "]{2}")
                }, "Eq. E3-4", EQuationPriority.Low);
            }
            else
            {
                // Write to log
                AddEquationToLog("{6} = π{1}2{1}*{7}/({8}*{9}/{10}){1}2{1} = π{1}2{1}*{11}/({12}*{13}/{14}){1}2{1} = {5}{15}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EulerStress), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ModulusOfElasticity), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EffectiveLengthFactor),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.UnbracedMemberLength), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.RadiusOfGyration),DoubleExtension.ToSmartString(E, DataType.StressSingle, "{2}[", "]{2}"), 
                        DoubleExtension.ToSmartString(K, DataType.UnitlessFactor), DoubleExtension.ToSmartString(L, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(r, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.StressSingle, "{2}[", "]{2}")
                    }, "Eq. E3-4", EQuationPriority.Low);
            }
        }

        #endregion Logging
    }
}
