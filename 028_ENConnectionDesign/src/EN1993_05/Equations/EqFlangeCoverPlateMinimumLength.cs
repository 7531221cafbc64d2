/*
 * Computes a minimum flange cover plate dimension as twice b_uc, with an optional TimesFactor
 * scaling. When equation logging is active, the formula and result are logged at medium priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlangeCoverPlateMinimumLength : EqEquation
    {
        #region non conditional

        #region Flange Cover Plates (FCP) minimum length

        /// <summary>
        /// b_uc and the result are formatted with the same DataType, since doubling a length keeps
        /// its unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_uc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            Nomenclature.DisplayName(234), // FCP_b_min
                            DoubleExtension.ToSmartString(TimesFactor), // TimesFactor
                            Nomenclature.DisplayName(58), // b_uc
                            DoubleExtension.ToSmartString(b_uc,  (DataType)8, "{2}[", "]{2}"), // DataType.Length b_uc := b_uc
                            DoubleExtension.ToSmartString(Result,  (DataType)8, "{2}[", "]{2}") // DataType.Length Result := Result
                },
                "SCI P358 p.185", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            Nomenclature.DisplayName(234), // FCP_b_min
                            Nomenclature.DisplayName(58), // b_uc
                            DoubleExtension.ToSmartString(b_uc,  (DataType)8, "{2}[", "]{2}"), // DataType.Length b_uc := b_uc
                            DoubleExtension.ToSmartString(Result,  (DataType)8, "{2}[", "]{2}") // DataType.Length Result := Result
                },
                "SCI P358 p.185", EQuationPriority.Medium);
            }
        }

        #endregion

        #endregion
        #region  Methods

        /// <summary>
        /// Example: b_uc = 200 gives 400, and TimesFactor = 1.5 makes it 600. A zero or negative
        /// b_uc passes straight through the doubling.
        /// </summary>
        public static double Calc(double TimesFactor, double b_uc)
        {

            var result = TimesFactor * (2.0 * b_uc);

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, b_uc, result);
            return result;
        }
        /// <summary>
        /// Plain form. It logs with a factor of 1.0 so the writer can leave out the multiplier.
        /// </summary>
        public static double Calc(double b_uc)
        {

            var result = 2.0 * b_uc;

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
                WriteToLog(1.0, b_uc, result);
            return result;
        }

        #endregion
    }
}
