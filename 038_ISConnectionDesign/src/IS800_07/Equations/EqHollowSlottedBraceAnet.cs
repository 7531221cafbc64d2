/*
 * Computes the net area of a slotted hollow brace as the gross area minus n_slots times t_p times
 * t, with an optional TimesFactor. When logging is active, it logs the symbolic and substituted
 * forms at high priority through WriteToLog.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqHollowSlottedBraceAnet : EqEquation
    {
        /// <summary>
        /// Areas use DataType.AreaTimeable and thicknesses DataType.Length. n_slots is formatted
        /// without a DataType, so it prints as a bare number. The factor shifts later slots up by
        /// one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_g, double n_slots, double t_p, double t, double Result)
        {
            string equation;
            if (MustApplyTimesFactor(TimesFactor))
            {
                string[] values = new string[17];
                values[0] = "~*s~";
                values[1] = "~*S~";
                values[2] = "~Unit1~";
                values[3] = "~symbol~";
                values[4] = "~*I~";
                values[5] = "~*B~";
                values[6] = NomenclatureBracing.DisplayName(6);
                values[7] = TimesFactor.ToSmartString();
                values[8] = NomenclatureBracing.DisplayName(1);
                values[9] = NomenclatureBracing.DisplayName(0x4c);
                values[10] = NomenclatureBracing.DisplayName(0x5c);
                values[11] = NomenclatureBracing.DisplayName(0x57);
                values[12] = A_g.ToSmartString(DataType.AreaTimeable, "{2}[", "]{2}");
                values[13] = n_slots.ToSmartString();
                values[14] = t_p.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[15] = t.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[0x10] = Result.ToSmartString(DataType.AreaTimeable, "{2}[", "]{2}");
                // Symbols {9}–{11} and values {13}–{15} follow the same n_slots·t_p·t order as
                // Calc.
                equation = "{6} = {7} * ({8} - {9}*{10}*{11}) = {7} * ({12} - {13}*{14}*{15}) = {5}{16}{5}";
                AddEquationToLog(equation, values, string.Empty, EQuationPriority.High);
            }
            else
            {
                string[] values = new string[16];
                values[0] = "~*s~";
                values[1] = "~*S~";
                values[2] = "~Unit1~";
                values[3] = "~symbol~";
                values[4] = "~*I~";
                values[5] = "~*B~";
                values[6] = NomenclatureBracing.DisplayName(6);
                values[7] = NomenclatureBracing.DisplayName(1);
                values[8] = NomenclatureBracing.DisplayName(0x4c);
                values[9] = NomenclatureBracing.DisplayName(0x5c);
                values[10] = NomenclatureBracing.DisplayName(0x57);
                values[11] = A_g.ToSmartString(DataType.AreaTimeable, "{2}[", "]{2}");
                values[12] = n_slots.ToSmartString();
                values[13] = t_p.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[14] = t.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[15] = Result.ToSmartString(DataType.AreaTimeable, "{2}[", "]{2}");
                equation = "{6} = {7} - {8}*{9}*{10} = {11} - {12}*{13}*{14} = {5}{15}{5}";
                AddEquationToLog(equation, values, string.Empty, EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double A_g, double n_slots, double t_p, double t)
        {
            // Each slot removes a t_p by t rectangle; for example, A_g=2000, n_slots=2, t_p=10,
            // t=5 gives 2000 − 100 = 1900. Zero slots returns A_g. Nothing prevents a negative
            // area when the deduction exceeds A_g. The factor scales the net value, not just the
            // deduction.
            double result = TimesFactor * (A_g - ((n_slots * t_p) * t));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_g, n_slots, t_p, t, result);
            }
            return result;
        }

        public static double Calc(double A_g, double n_slots, double t_p, double t)
        {
            // Unfactored form; logs with 1.0 as the factor.
            double result = A_g - ((n_slots * t_p) * t);
            if (IsLogginActive())
            {
                WriteToLog(1.0, A_g, n_slots, t_p, t, result);
            }
            return result;
        }
    }
}
