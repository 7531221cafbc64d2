/*
 * Returns a T-stub design tension resistance as the smaller of two candidate resistances, F_T12Rd
 * and F_T3Rd, optionally scaled by a multiplier. Each Calc overload takes the minimum through
 * MathEx.Min and then, only if logging is active, records the comparison with WriteToLog at Medium
 * priority. Both candidates and the result are formatted as forces.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System.Linq;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    /// <summary>
    /// The class has no fields and every member is static, so the result depends only on the values
    /// passed in.
    /// </summary>
    public class EqDesignResistanceTstubNoPrying: EqEquation
    {
        #region Log

        /// <summary>
        /// Chooses the factored or plain Min template with MustApplyTimesFactor and shows both
        /// candidates by symbol and then by value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_T12Rd, double F_T3Rd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // After the six fixed tokens come the result symbol (6), the factor (7), two
                // symbols (8 and 9), two values (10 and 11) and the result (12).
                AddEquationToLog("{6} = {7} * (Min({8}, {9})) = {7} * (Min({10}, {11})) = {5}{12}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.F_T_Rd),

                TimesFactor.ToSmartString(DataType.NoType),

                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.F_T1_2_Rd),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.F_T3_Rd),

                F_T12Rd.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}"),
                F_T3Rd.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}"),

                Result.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}") },
                "pt.1-8 Table 6.2",
                EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = Min({7}, {8}) = Min({9}, {10}) = {5}{11}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.F_T_Rd),

                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.F_T1_2_Rd),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.F_T3_Rd),

                F_T12Rd.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}"),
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
        public static double Calc(double TimesFactor, double F_T12Rd, double F_T3Rd)
        {
            // The factor multiplies whichever candidate is smaller. Example: F_T12Rd 180 and
            // F_T3Rd 150 give 150, and a factor of 0.8 gives 120.
            double _Result = TimesFactor * MathEx.Min(F_T12Rd, F_T3Rd);

            //Log option:
            if (IsLogginActive())
                WriteToLog(TimesFactor, F_T12Rd, F_T3Rd, _Result);

            return _Result;
        }

        /// <summary>
        /// Unscaled form. It passes 1 as the factor to the shared WriteToLog.
        /// </summary>
        public static double Calc(double F_T12Rd, double F_T3Rd)
        {
            double Result = MathEx.Min(F_T12Rd, F_T3Rd);

            //Log option:
            if (IsLogginActive())
                WriteToLog(1, F_T12Rd, F_T3Rd, Result);

            return Result;
        }
        #endregion
    }
}
