/*
 * Returns a T-stub design tension resistance as the smallest of three candidate resistances,
 * F_T1Rd, F_T2Rd and F_T3Rd, optionally scaled by a multiplier. Each Calc overload takes the
 * minimum through MathEx.Min and then, only while logging is active, records the comparison
 * through WriteToLog at Medium priority. All values are formatted as forces. The result symbol is
 * the same one used by the two-candidate T-stub equation.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System.Linq;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    /// <summary>
    /// All members are static and there are no fields, so calls do not affect each other.
    /// </summary>
    public class EqDesignResistanceTstubPrying : EqEquation
    {
        #region Log

        /// <summary>
        /// Chooses the factored or plain template with MustApplyTimesFactor. Both list the three
        /// candidates first by symbol and then by value, in the same order as the Calc arguments.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_T1Rd, double F_T2Rd, double F_T3Rd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // After the six fixed tokens, index 6 is the result symbol and 7 the factor. The
                // three symbols sit at 8 to 10, the three values at 11 to 13 and the result at 14.
                AddEquationToLog("{6} = {7} * (Min({8}, {9}, {10})) = {7} * (Min({11}, {12}, {13})) = {5}{14}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.F_T_Rd),

                TimesFactor.ToSmartString(DataType.NoType),

                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.F_T1_Rd),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.F_T2_Rd),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.F_T3_Rd),

                F_T1Rd.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}"),
                F_T2Rd.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}"),
                F_T3Rd.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}"),

                Result.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}") },
                "pt.1-8 Table 6.2",
                EQuationPriority.Medium);
            }
            else
            {
                // Without the factor, the symbols move to indexes 7 to 9, the values to 10 to 12
                // and the result to 13.
                AddEquationToLog("{6} = Min({7}, {8}, {9}) = Min({10}, {11}, {12}) = {5}{13}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.F_T_Rd),

                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.F_T1_Rd),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.F_T2_Rd),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.F_T3_Rd),

                F_T1Rd.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}"),
                F_T2Rd.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}"),
                F_T3Rd.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}"),

                Result.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}") },
                "pt.1-8 Table 6.2",
                EQuationPriority.Medium);
            }
        }

        #endregion
        #region Calc

        /// <summary>
        /// To be used when needed to multiply for an additional factor (i.e. safety factor gamma_M1)
        /// </summary>
        public static double Calc(double TimesFactor, double F_T1Rd, double F_T2Rd, double F_T3Rd)
        {
            // The factor is applied after the minimum is chosen. Example: 210, 170 and 190 give
            // 170, and a factor of 1.1 gives 187. Argument order does not change the minimum, but
            // it does set which value appears under which symbol in the log.
            double _Result = TimesFactor * MathEx.Min(F_T1Rd, F_T2Rd, F_T3Rd);

            //Log option:
            if (IsLogginActive())
                WriteToLog(TimesFactor, F_T1Rd, F_T2Rd, F_T3Rd, _Result);

            return _Result;
        }

        /// <summary>
        /// Unscaled form. It logs with a factor of 1 so the shared WriteToLog covers both
        /// overloads.
        /// </summary>
        public static double Calc(double F_T1Rd, double F_T2Rd, double F_T3Rd)
        {
            double Result = MathEx.Min(F_T1Rd, F_T2Rd, F_T3Rd);

            //Log option:
            if (IsLogginActive())
                WriteToLog(1, F_T1Rd, F_T2Rd, F_T3Rd, Result);

            return Result;
        }
        #endregion
    }
}
