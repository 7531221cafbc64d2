/*
 * Computes a column web plastic shear resistance as 0.9·f_ywc·A_vc / (√3·gamma_M0), optionally
 * scaled by an extra multiplier. Each Calc overload evaluates the expression with Math.Sqrt and,
 * only while logging is active, passes the inputs and result to WriteToLog, which writes a
 * symbolic and a numeric line at High priority. The result is formatted as a force, the strength
 * as a stress and the area as a section area.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqDesignPlasticShearResistanceColumn : EqEquation
    {
        #region Log

        /// <summary>
        /// gamma_M0 is a required divisor here, separate from TimesFactor. In the factored overload
        /// the two multiply together, so passing a partial factor both ways would apply it twice.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_ywc, double A_vc, double gamma_M0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The six fixed tokens take indexes 0 to 5. The result symbol is 6, the factor 7,
                // the symbols 8 to 10, the values 11 to 13 and the result 14.
                AddEquationToLog("{6} = {7} * (0.9*{8}*{9}/((3){1}1/2{1}*{10})) = {7} * (0.9*{11}*{12}/((3){1}1/2{1}*{13})) = {5}{14}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.V_c_wpl_Rd),

                TimesFactor.ToSmartString(DataType.NoType),

                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.f_y_wc),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.A_vc),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.gamma_M0),

                f_ywc.ToSmartString(DataType.StrengthUnit, "{2}[", "]{2}"),
                A_vc.ToSmartString(DataType.SectionAreaUnit, "{2}[", "]{2}"),
                gamma_M0.ToSmartString(DataType.NoType),

                Result.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}") },
                "pt.1-8 Eq.6.7",
                EQuationPriority.High);
            }
            else
            {
                // The plain template shifts every index after the result symbol down by one.
                AddEquationToLog("{6} = 0.9*{7}*{8}/((3){1}1/2{1}*{9}) = 0.9*{10}*{11}/((3){1}1/2{1}*{12}) = {5}{13}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.V_c_wpl_Rd),

                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.f_y_wc),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.A_vc),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.gamma_M0),

                f_ywc.ToSmartString(DataType.StrengthUnit, "{2}[", "]{2}"),
                A_vc.ToSmartString(DataType.SectionAreaUnit, "{2}[", "]{2}"),
                gamma_M0.ToSmartString(DataType.NoType),

                Result.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}") },
                "pt.1-8 Eq.6.7",
                EQuationPriority.High);
            }
        }

        #endregion
        #region Calc

        /// <summary>
        /// To be used when needed to multiply for an additional factor (i.e. safety factor gamma_M1)
        /// </summary>
        public static double Calc(double TimesFactor, double f_ywc, double A_vc, double gamma_M0)
        {
            // Example: f_ywc 355, A_vc 3000 and gamma_M0 1.0 give 0.9·355·3000 = 958500, and
            // dividing by about 1.732 gives roughly 553390 before the factor. A gamma_M0 of zero
            // gives infinity or NaN in double arithmetic instead of an exception.
            double _Result = TimesFactor * (0.9 * f_ywc * A_vc / (Math.Sqrt(3.0) * gamma_M0));

            //Log option:
            if (IsLogginActive())
                WriteToLog(TimesFactor, f_ywc, A_vc, gamma_M0, _Result);

            return _Result;
        }

        /// <summary>
        /// Unscaled form. It logs with a factor of 1 so one WriteToLog handles both overloads.
        /// </summary>
        public static double Calc(double f_ywc, double A_vc, double gamma_M0)
        {
            double Result = 0.9 * f_ywc * A_vc / (Math.Sqrt(3.0) * gamma_M0);

            //Log option:
            if (IsLogginActive())
                WriteToLog(1, f_ywc, A_vc, gamma_M0, Result);

            return Result;
        }
        #endregion
    }
}
