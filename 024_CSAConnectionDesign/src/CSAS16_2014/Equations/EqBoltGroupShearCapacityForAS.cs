/*
 * Computes a bolt-group shear resistance as the product of phi_V_f, the count n and the factor
 * k_r, optionally scaled. Calc multiplies first and, when logging is active, WriteToLog writes the
 * substituted formula with NomenclatureEPSpliceCSA symbols. The result is labelled V_r, and
 * phi_V_f is shown under the V_f symbol. The three-argument overload forwards with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBoltGroupShearCapacityForAS : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double phi_V_f, double n, double k_r, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template puts the product in parentheses after the factor, and the
                // plain one lists the three terms directly. n and k_r are formatted without a data
                // type, and the force terms are formatted as forces.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.V_r),
                        TimesFactor.ToSmartString(), NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.V_f),
                        NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.n), NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.k_r),
                        phi_V_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), n.ToSmartString(), k_r.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "ASI Cl. 9.3.2.1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.V_r),
                        NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.V_f), NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.n), NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.k_r),
                        phi_V_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), n.ToSmartString(), k_r.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "ASI Cl. 9.3.2.1", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double phi_V_f, double n, double k_r)
        {
            // Example: phi_V_f = 100, n = 4, k_r = 0.9 give 360. A zero count or a zero factor
            // gives 0.
            var Result = TimesFactor * (phi_V_f * n * k_r);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_V_f, n, k_r, Result);
            }
            return Result;
        }

        public static double Calc(double phi_V_f, double n, double k_r) { return Calc(1, phi_V_f, n, k_r); }
    }
}
