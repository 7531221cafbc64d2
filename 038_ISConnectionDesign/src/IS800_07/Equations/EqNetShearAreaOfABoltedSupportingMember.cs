/*
 * Computes a net shear area by subtracting the hole area n_1·d_0·t from a gross shear area A_v,
 * optionally scaled by a factor, and logs the working. Each Calc works out the result first and
 * then, only when logging is active, hands the inputs and result to WriteToLog. WriteToLog uses
 * MustApplyTimesFactor to choose between a plain template and one wrapped in the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Unlike the neighbouring equation classes, this class carries no clause remark, and its log
    /// entries cite no clause.
    /// </summary>
    public class EqNetShearAreaOfABoltedSupportingMember : EqEquation
    {
        #region LOG

        /// <summary>
        /// Slot 6 holds the result's name and slot 7 holds the factor when it is shown. They are
        /// followed by four input names, four formatted inputs and the result, at slot 16 with the
        /// factor or slot 15 without it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_v, double n_1, double d_0, double t, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                string ExpressionText =
                    "{6} = {7} * ({8} - {9}*{10}*{11}) = " +
                    "{7} * ({12} - {13}*{14}*{15}) = " +
                    "{5}{16}{5}";

                string[] ExpressionSymbols = new string[]
                    { @"~*s~", @"~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(29),

                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(24),
                    Nomenclature.DisplayName(244),
                    Nomenclature.DisplayName(74),
                    Nomenclature.DisplayName(294),
            
                    A_v.ToSmartString(DataType.Area,"{2}[","]{2}"),
                    n_1.ToSmartString(),
                    d_0.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    t.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Area,"{2}[","]{2}"),
                    };

                // Written with an empty clause reference and EQuationPriority.Medium, unlike the
                // entries that cite a clause.
                EqEquation.AddEquationToLog(ExpressionText, ExpressionSymbols, "", EQuationPriority.Medium);
            }
            else
            {
                string ExpressionText =
                    "{6} = {7} - {8}*{9}*{10} = " +
                    "{11} - {12}*{13}*{14} = " +
                    "{5}{15}{5}";

                string[] ExpressionSymbols = new string[]
                    { @"~*s~", @"~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(29),

                    Nomenclature.DisplayName(24),
                    Nomenclature.DisplayName(244),
                    Nomenclature.DisplayName(74),
                    Nomenclature.DisplayName(294),
            
                    A_v.ToSmartString(DataType.Area,"{2}[","]{2}"),
                    n_1.ToSmartString(),
                    d_0.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    t.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Area,"{2}[","]{2}"),
                    };

                EqEquation.AddEquationToLog(ExpressionText, ExpressionSymbols, "", EQuationPriority.Medium);
            }
        }

        #endregion

        public static double Calc(double TimesFactor, double A_v, double n_1, double d_0, double t)
        {
            double Result;

            // The factor multiplies the whole bracket, so it scales the net area rather than the
            // gross area alone. Example: A_v = 2000, n_1 = 3, d_0 = 22 and t = 10 give 2000 − 660
            // = 1340.
            Result = TimesFactor * (A_v - n_1 * d_0 * t);
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, A_v, n_1, d_0, t, Result);

            return Result;
        }

        /// <summary>
        /// This is the unfactored form; it logs with a factor of 1.
        /// </summary>
        public static double Calc(double A_v, double n_1, double d_0, double t)
        {
            double Result;

            Result = A_v - n_1 * d_0 * t;
            if (EqEquation.IsLogginActive())
                WriteToLog(1, A_v, n_1, d_0, t, Result);

            return Result;
        }
    }
}
