/*
 * Offers a logged boolean condition and two length formulas, each with an optional TimesFactor:
 * CalcTrue gives 2(b + h) and CalcFalse gives 2h. Condition only logs and returns the flag it is
 * given and calls neither formula, so whoever calls this class chooses which form to use from that
 * flag. Every public method computes first and writes to the equation log only if IsLogginActive
 * is true, so logging never alters a result.
 */
namespace AISCSpecifications.AISC360._2005.Equations {
    using Bentley.Structural;
    using Bentley.Structural.Units;
    using General.Core;
    using MathExtensions;
    using System;
    using ConnectionDesignFramework.Design;

    /// <summary>
    /// Class that represents the equation "Length" for clip angle employing a bearing type 
    ///             connection, in End Plate Design of W, HSS and M shapes AISC-360-05.
    /// 
    ///             Equation number: (*37-*38)
    /// 
    /// </summary>
    public class EqEndPlateCSRHSWeldLength : EqEquation
    {
        /// <summary>
        /// Writes the condition's symbol name followed by the result as text. Convert.ToString
        /// renders a bool as True or False.
        /// </summary>
        private static void WriteConditionToLog(bool BoltOnFourSides, bool Result)
        {
            // The arrow glyph between the name and the value is literal template text, surrounded
            // by the token at index 3.
            AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(99),
                        BoltOnFourSides.ToString(),
                        Convert.ToString(Result)
                    }, "", EQuationPriority.Low);
        }

        /// <summary>
        /// Log writer for the two-dimension form, with b, h and Result shown as lengths. Its
        /// unfactored branch omits the factor from the array, shifting every later index down by
        /// one.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double b, double h, double Result)
        {
            // MustApplyTimesFactor picks between the template that prints the factor at index 7
            // and the shorter one whose values start at index 9.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                "{6} = {7} * (2.0*({8} + {9})) = {7} * (2.0*({10} + {11})) = {5}{12}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(412),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(57),
                        EquationNomenclatureAISC360.DisplayName(278),
                        b.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"),
                        h.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"),
                        Result.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                "{6} = 2.0*({7} + {8}) = 2.0*({9} + {10}) = {5}{11}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(412),
                        EquationNomenclatureAISC360.DisplayName(57),
                        EquationNomenclatureAISC360.DisplayName(278),
                        b.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"),
                        h.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"),
                        Result.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Log writer for the single-dimension form; only h and the Result appear with values.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                "{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(412),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(278),
                        h.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"),
                        Result.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                "{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(412),
                        EquationNomenclatureAISC360.DisplayName(278),
                        h.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"),
                        Result.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            }
        }

        public static bool Condition(bool BoltOnFourSides)
        {
            // The result is the input unchanged; the method exists so the flag is recorded in the
            // log.
            bool Condition = BoltOnFourSides;
            if (AISC360._2005.Equations.EqEndPlateCSRHSWeldLength.IsLogginActive())
            {
                WriteConditionToLog(BoltOnFourSides, Condition);
            }
            return Condition;
        }

        /// <summary>
        /// In this unfactored form the two arguments mean (b, h), whereas the three-argument
        /// overload takes the factor first, so adding an argument shifts every meaning. Example: b
        /// = 4 and h = 6 give 20.
        /// </summary>
        public static double CalcTrue(double b, double h)
        {
            double Q_weld_length = (2.0d * (b + h));
            if (AISC360._2005.Equations.EqEndPlateCSRHSWeldLength.IsLogginActive())
            {
                // Passes 1 as the factor so the shared writer serves this overload too.
                WriteCalcTrueToLog(1, b, h, Q_weld_length);
            }
            return Q_weld_length;
        }

        /// <summary>
        /// TimesFactor multiplies the whole perimeter; b = 4, h = 6 and a factor of 1.5 give 30.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double b, double h)
        {
            double Q_weld_length = (TimesFactor * (2.0d * (b + h)));
            if (AISC360._2005.Equations.EqEndPlateCSRHSWeldLength.IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, b, h, Q_weld_length);
            }
            return Q_weld_length;
        }

        /// <summary>
        /// The single-argument form returns 2h, so h = 6 gives 12. A second argument turns the
        /// first into TimesFactor, not h.
        /// </summary>
        public static double CalcFalse(double h)
        {
            double Q_weld_length = (2.0d * h);
            if (AISC360._2005.Equations.EqEndPlateCSRHSWeldLength.IsLogginActive())
            {
                WriteCalcFalseToLog(1, h, Q_weld_length);
            }
            return Q_weld_length;
        }

        /// <summary>
        /// The two-argument overload reads (TimesFactor, h); a factor of 1.5 and h = 6 give 18.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double h)
        {
            // No check is made on sign or zero, so a negative h gives a negative length that is
            // passed to the log as is.
            double Q_weld_length = (TimesFactor * (2.0d * h));
            if (AISC360._2005.Equations.EqEndPlateCSRHSWeldLength.IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, h, Q_weld_length);
            }
            return Q_weld_length;
        }
    }
}
