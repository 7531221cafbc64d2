/*
 * Computes a column web compression stress. It is the smaller of the combined stress M_Ed/W_el +
 * N_Ed/A and the yield strength f_y, optionally scaled by a multiplier. Each Calc overload first
 * evaluates the formula. Then, only while IsLogginActive returns true, it passes the inputs and
 * the result to WriteToLog, which builds a symbolic line and a numeric line through
 * AddEquationToLog. The returned value is the same whether logging is on or off.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System.Linq;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    /// <summary>
    /// The class has no fields and every member is static, so a Calc result depends only on its
    /// arguments.
    /// </summary>
    public class EqCompressionStressInColumnWeb : EqEquation
    {
        #region Log

        /// <summary>
        /// Chooses one of two templates according to MustApplyTimesFactor. The factored template
        /// has an extra factor term, so from the symbol names onward its placeholder indexes run
        /// one higher than in the plain template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_Ed, double W_el, double N_Ed, double A, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first six array entries are fixed tokens at indexes 0 to 5, so the {5}
                // around the result and the {2} brackets around each value point at them. Index 6
                // is the result symbol and index 7 is the factor.
                AddEquationToLog("{6} = {7} * (Min({8}/{9} + {10}/{11}, {12})) = {7} * (Min({13}/{14} + {15}/{16}, {17})) = {5}{18}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.sigma_c_iiw),

                TimesFactor.ToSmartString(DataType.NoType),

                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.M_Ed),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.W_el),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.N_Ed),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.A_c),

                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.f_y_c),

                M_Ed.ToSmartString(DataType.MomentUnit_PT19898, "{2}[", "]{2}"),
                W_el.ToSmartString(DataType.SectionModulusUnit, "{2}[", "]{2}"),
                N_Ed.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}"),
                A.ToSmartString(DataType.SectionAreaUnit, "{2}[", "]{2}"),

                f_y.ToSmartString(DataType.StrengthUnit, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.StrengthUnit, "{2}[", "]{2}") },
                "SCI P398 pg.20",
                EQuationPriority.Low);

            }
            else
            {
                // Same layout without the factor entry, so symbols start at index 7 and values at
                // index 12. Adding or removing an argument means renumbering every later
                // placeholder in both templates.
                AddEquationToLog("{6} = Min({7}/{8} + {9}/{10}, {11}) = Min({12}/{13} + {14}/{15}, {16}) = {5}{17}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.sigma_c_iiw),

                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.M_Ed),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.W_el),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.N_Ed),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.A_c),

                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.f_y_c),

                M_Ed.ToSmartString(DataType.MomentUnit_PT19898, "{2}[", "]{2}"),
                W_el.ToSmartString(DataType.SectionModulusUnit, "{2}[", "]{2}"),
                N_Ed.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}"),
                A.ToSmartString(DataType.SectionAreaUnit, "{2}[", "]{2}"),

                f_y.ToSmartString(DataType.StrengthUnit, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.StrengthUnit, "{2}[", "]{2}") },
                "SCI P398 pg.20",
                EQuationPriority.Low);
            }
        }

        #endregion
        #region Calc

        /// <summary>
        /// To be used when needed to multiply for an additional factor (i.e. safety factor gamma_M1)
        /// </summary>
        public static double Calc(double TimesFactor, double M_Ed, double W_el, double N_Ed, double A, double f_y)
        {
            // The multiplier scales the already capped value, so the result can exceed f_y when
            // TimesFactor is above 1. Example: M_Ed 100e6, W_el 1e6, N_Ed 200e3, A 10e3 and f_y
            // 355 give 100 + 20 = 120, which is below 355, so the result is 120 times the factor.
            // A zero W_el or A is divided in double arithmetic and gives infinity or NaN rather
            // than throwing.
            double _Result = TimesFactor * MathEx.Min((M_Ed / W_el) + (N_Ed / A), f_y);

            //Log option:
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_Ed, W_el, N_Ed, A, f_y, _Result);

            return _Result;
        }

        /// <summary>
        /// Unscaled variant. It passes 1 to WriteToLog as the factor, so one logging method serves
        /// both overloads.
        /// </summary>
        public static double Calc(double M_Ed, double W_el, double N_Ed, double A, double f_y)
        {
            // Same cap as above. With the same numbers it returns 120, and a combined stress of
            // 400 would return 355.
            double Result = MathEx.Min((M_Ed / W_el) + (N_Ed / A), f_y);

            //Log option:
            if (IsLogginActive())
                WriteToLog(1, M_Ed, W_el, N_Ed, A, f_y, Result);

            return Result;
        }
        #endregion
    }
}
