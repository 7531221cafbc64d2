using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBoltInCombinedShearAndTension : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double V_f, double V_r, double T_f, double T_r, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The literal 2 exponent sits between {1} markers in both templates. The factored
                // form repeats the factor before each bracketed sum.
                AddEquationToLog("{6} = {7} * (({8}/{9}){1}2{1} + ({10}/{11}){1}2{1}) = {7} * (({12}/{13}){1}2{1} + ({14}/{15}){1}2{1}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.interaction),
                        TimesFactor.ToSmartString(), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.V_f), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.V_r),
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.T_f), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.T_r),
                        V_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_r.ToSmartString(DataType.Force, "{2}[", "]{2}"), T_f.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        T_r.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString() }, "Cl. 13.12.1.4", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = ({7}/{8}){1}2{1} + ({9}/{10}){1}2{1} = ({11}/{12}){1}2{1} + ({13}/{14}){1}2{1} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.interaction),
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.V_f), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.V_r),
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.T_f), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.T_r),
                        V_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_r.ToSmartString(DataType.Force, "{2}[", "]{2}"), T_f.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        T_r.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString() }, "Cl. 13.12.1.4", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double V_f, double V_r, double T_f, double T_r)
        {
            // Example: V_f = 30, V_r = 60, T_f = 40, T_r = 80 give 0.25 + 0.25 = 0.5. A zero V_r
            // or T_r gives infinity, or NaN if the applied load is also zero, and the result
            // passes through unchanged.
            var Result = TimesFactor * (Math.Pow(V_f/V_r, 2) + Math.Pow(T_f / T_r, 2));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_f, V_r, T_f, T_r, Result);
            }
            return Result;
        }

        /// <summary>
        /// A factor of 1 returns the plain interaction sum.
        /// </summary>
        public static double Calc(double V_f, double V_r, double T_f, double T_r) { return Calc(1, V_f, V_r, T_f, T_r); }
    }
}
