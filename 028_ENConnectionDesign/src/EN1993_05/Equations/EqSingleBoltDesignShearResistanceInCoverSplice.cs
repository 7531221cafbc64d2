/*
 * Reduces a bolt shear resistance by multiplying it by two factors, beta_p and beta_Lf, with an
 * optional extra scale factor. Either Calc overload computes the product and then, if logging is
 * active, hands the inputs and the result to WriteToLog. WriteToLog writes the expression in
 * symbols and in formatted numbers to the equation log.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqSingleBoltDesignShearResistanceInCoverSplice : EqEquation
    {
        public static double Calc(double TimesFactor, double beta_p, double beta_Lf, double F_vRd)
        {
            // This is a pure product, so any factor of 0 gives 0. For example, beta_p=1.0,
            // beta_Lf=0.9 and F_vRd=94080 give 84672, and a TimesFactor of 2 doubles that to
            // 169344.
            double Result = TimesFactor * (beta_p * beta_Lf * F_vRd);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, beta_p, beta_Lf, F_vRd, Result);
            }

            return Result;
        }

        public static double Calc(double beta_p, double beta_Lf, double F_vRd)
        {
            double Result = beta_p * beta_Lf * F_vRd;

            if (IsLogginActive())
            {
                // The literal 1 leaves the numeric result unchanged, and MustApplyTimesFactor then
                // decides which log layout is used.
                WriteToLog(1, beta_p, beta_Lf, F_vRd, Result);
            }

            return Result;
        }

        private static void WriteToLog(double TimesFactor, double beta_p, double beta_Lf, double F_vRd, double Result)
        {
            // When the factor is shown, {7} holds its formatted value and is reused on both sides,
            // so the value placeholders run from {11} to {14}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(187),
                TimesFactor.ToSmartString(DataType.Factor),
                Nomenclature.DisplayName(73),
                Nomenclature.DisplayName(71),
                Nomenclature.DisplayName(185),
                beta_p.ToSmartString(DataType.Factor),
                beta_Lf.ToSmartString(DataType.Factor),
                F_vRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "pt. 1-8 Table 3.4", EQuationPriority.High);
                return;
            }

            // Without the factor, the three symbol names fill {7} to {9} and their values fill
            // {10} to {12}. F_vRd and the result are force values with unit text referring to {2}.
            AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(187),
                Nomenclature.DisplayName(73),
                Nomenclature.DisplayName(71),
                Nomenclature.DisplayName(185),
                beta_p.ToSmartString(DataType.Factor),
                beta_Lf.ToSmartString(DataType.Factor),
                F_vRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "pt. 1-8 Table 3.4", EQuationPriority.High);
        }
    }
}
