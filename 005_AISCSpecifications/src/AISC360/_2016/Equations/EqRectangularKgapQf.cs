/*
 * Computes the chord stress interaction parameter Qf for rectangular gap K-joints in two branches
 * that the caller selects. Condition only returns whether the chord is in tension and logs that
 * decision. The caller then uses CalcTrue, which gives 1.0, or CalcFalse, which gives Min(1.3 −
 * 0.4·U/β_eff, 1.0). Each public method computes its value before optionally logging, and the
 * three private writers only format log text. In the factored overloads the factor is applied
 * after the cap, so a factored Qf can exceed 1.0.
 */
#region Using directives

using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using System.Linq;

#endregion;

namespace AISCSpecifications.AISC360._2016.Equations
    {
    /// <summary>
    /// Equation K3-15 Chord stress interaction parameter, Qf
    ///     Table K3.2  Allowable Uniplanar to Multiplanar Gap K-joint Limitations for HSS Chords
    /// </summary>
    [ConnectionDesignFramework.Design.Category("Equations")]
    [ConnectionDesignFramework.Design.DisplayName("Equation K3-15 Chord stress interaction parameter, Qf - Table K3.2A Allowable Uniplanar Gap K-joint Limitations for RHS Chords")]
    [ConnectionDesignFramework.Design.Description("Allowable Uniplanar Gap K-joint Limitations for RHS Chords with filler plates.")]
    [ConnectionDesignFramework.Design.ResourceReference("AISC360-2016_EQ_KgapQf")]
    public class EqRectangularKgapQf : EqEquation
        {


        /// <summary>
        /// Logs the tension flag next to the branch result. The two are equal because Condition
        /// returns its input.
        /// </summary>
        static private void WriteConditionToLog(bool ChordInTension, bool Result)
            {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                  new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.ChordInTension), ChordInTension.ToString(), Convert.ToString(Result) });
            }


        /// <summary>
        /// Logs the tension branch; the factored template shows the factor multiplying 1.
        /// </summary>
        static private void WriteCalcTrueToLog(double TimesFactor, double Result)
            {
            if (MustApplyTimesFactor(TimesFactor))
                {
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                                new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Q_f), TimesFactor.ToSmartString(), Result.ToSmartString() }, "Table K3.2");
                }
            else
                {
                AddEquationToLog("{6} = 1",
                                new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Q_f) }, "Table K3.2");
                }

            }


        /// <summary>
        /// Logs Eq. K3-15 with the symbols for U and β_eff, then their values, then the result. U
        /// comes before beta_eff in both the symbol slots and the value slots.
        /// </summary>
        static private void WriteCalcFalseToLog(double TimesFactor, double U,double beta_eff, double Result)
            {
            if (MustApplyTimesFactor(TimesFactor))
                {
                AddEquationToLog("{6} = {7} * (Min(1.3 - 0.4*{8}/{9}, 1.0)) = {7} * (Min(1.3 - 0.4*{10}/{11}, 1.0)) = {5}{12}{5}",
                                new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Q_f), TimesFactor.ToSmartString(), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.U), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.BetaSubscriptEff), U.ToSmartString(), beta_eff.ToSmartString(), Result.ToSmartString() }, "Eq. K3-15");
                }
            else
                {
                AddEquationToLog("{6} = Min(1.3 - 0.4*{7}/{8}, 1.0) = Min(1.3 - 0.4*{9}/{10}, 1.0) = {5}{11}{5}",
                                new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Q_f), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.U), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.BetaSubscriptEff), U.ToSmartString(), beta_eff.ToSmartString(), Result.ToSmartString() }, "Eq. K3-15");
                }
            }


        #region EqEquation Members

        /// <overloads>This method calculates equation Q_f.</overloads>
        /// <summary>
        /// Tests the condition if the chord is in tension.
        /// Q_f always equals 1 when the chord is in tension.
        /// </summary>
        public static bool Condition(bool ChordInTension)
            {
            // The returned flag is the input itself; the method exists so that the branch decision
            // appears in the log.
            bool value = ChordInTension;


            if (IsLogginActive())
                {
                WriteConditionToLog(ChordInTension, value);
                }

            return value;
            }

        public static double CalcTrue()
            {
            double value = 1.0;


            if (IsLogginActive())
                {
                // Passes 1.0 as the factor, matching the unscaled value.
                WriteCalcTrueToLog(1.0, value);
                }

            return value;
            }
        public static double CalcTrue(double TimesFactor)
            {
            // Example: a factor of 0.9 gives 0.9.
            double value = TimesFactor * 1.0;


            if (IsLogginActive())
                {
                WriteCalcTrueToLog(TimesFactor, value);
                }

            return value;
            }

        public static double CalcFalse(double U, double beta_eff)
            {
            // Example: U = 0.5 and β_eff = 0.4 give 1.3 − 0.5 = 0.8. U = 0 gives 1.3, which is
            // capped to 1.0. A larger U lowers Qf with no lower bound. beta_eff must be nonzero,
            // or the ratio becomes infinite.
            double value = MathEx.Min((1.3 - 0.4 * U / beta_eff), 1.0);


            if (IsLogginActive())
                {
                WriteCalcFalseToLog(1.0, U, beta_eff, value);
                }


            return value;
            }
        public static double CalcFalse(double TimesFactor, double U, double beta_eff)
            {
            // The factor multiplies the capped value, so a factor of 1.5 on a capped 1.0 gives
            // 1.5.
            double value = TimesFactor * MathEx.Min((1.3 - 0.4 * U / beta_eff), 1.0);


            if (IsLogginActive())
                {
                WriteCalcFalseToLog(TimesFactor, U, beta_eff, value);
                }

            return value;
            }

        #endregion
        }
    }
