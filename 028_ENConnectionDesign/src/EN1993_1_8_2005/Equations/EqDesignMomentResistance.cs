/*
 * Produces a joint design moment resistance from an already summed input, Sumh_rF_jrRd, so any
 * summation is done before Calc is called. The plain overload returns its input unchanged and the
 * other multiplies it. Both log the step through WriteToLog when logging is active, using the
 * moment unit for input and result.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqDesignMomentResistance : EqEquation
    {
        #region Log

        /// <summary>
        /// Input and result use the same moment unit, and both templates log at High priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Sumh_rF_jrRd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template shows the factor times the symbol, then the factor times
                // the formatted value, then the result at index 10.
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.M_j_Rd),

                TimesFactor.ToSmartString(DataType.NoType),

                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.Sumh_rF_jrRd),

                Sumh_rF_jrRd.ToSmartString(DataType.MomentUnit_PT19898, "{2}[", "]{2}"),

                Result.ToSmartString(DataType.MomentUnit_PT19898, "{2}[", "]{2}") },
                "pt.1-8 Eq.6.25",
                EQuationPriority.High);
            }
            else
            {
                // With no factor there is nothing to evaluate, so the plain line moves straight
                // from the symbol name to the formatted result at index 9.
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.M_j_Rd),

                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.Sumh_rF_jrRd),

                Sumh_rF_jrRd.ToSmartString(DataType.MomentUnit_PT19898, "{2}[", "]{2}"),

                Result.ToSmartString(DataType.MomentUnit_PT19898, "{2}[", "]{2}") },
                "pt.1-8 Eq.6.25",
                EQuationPriority.High);
            }
        }

        #endregion
        #region Calc

        /// <summary>
        /// To be used when needed to multiply for an additional factor (i.e. safety factor gamma_M1)
        /// </summary>
        public static double Calc(double TimesFactor, double Sumh_rF_jrRd)
        {
            // Example: a summed value of 250 with a factor of 0.9 gives 225. Zero or negative
            // inputs pass through without any check.
            double _Result = TimesFactor * Sumh_rF_jrRd;

            //Log option:
            if (IsLogginActive())
                WriteToLog(TimesFactor, Sumh_rF_jrRd, _Result);

            return _Result;
        }

        /// <summary>
        /// The result is the input itself. The call still logs with a factor of 1 so the step
        /// appears in the calculation record.
        /// </summary>
        public static double Calc(double Sumh_rF_jrRd)
        {
            double Result = Sumh_rF_jrRd;

            //Log option:
            if (IsLogginActive())
                WriteToLog(1, Sumh_rF_jrRd, Result);

            return Result;
        }
        #endregion
    }
}
