/*
 * Computes h_p divided by b_0, optionally scaled by TimesFactor, and records the formula in the
 * equation log when logging is active. The result is unitless, since both inputs are lengths. The
 * value is computed once per call and reused for logging.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary> [dimensionless]</summary>
    public class EqDesignFinPColumnWallTyingEta : EqEquation
    {
        #region Methods
        private static void WriteToLog(double TimesFactor,double h_p, double b_0, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Symbol labels fill {6}, {8} and {9}; the formatted values fill {10} to {12}. The
                // factor fills {7} and appears twice in the template.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(387),TimesFactor.ToSmartString(DataType.Unitless)
                        ,Nomenclature.DisplayName(126),Nomenclature.DisplayName(388),
                     h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),b_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Unitless) },
                    "SCI P358 p.134");
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(387),Nomenclature.DisplayName(126),Nomenclature.DisplayName(388)
                     , h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),b_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Unitless) },
                    "SCI P358 p.134");
            }
        }

        public static double Calc(double TimesFactor, double h_p, double b_0) /*EQ 3.5.4-6*/
        {
            // Example: h_p 250 and b_0 170 give about 1.47. A b_0 of 0 yields infinity or NaN
            // without throwing.
            double result = TimesFactor * (h_p / b_0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,h_p, b_0, result);
            }
            return result;
        }

        public static double Calc(double h_p, double b_0) /*EQ 3.5.4-6*/
        {
            // The factor logged for this overload is 1.
            double result = (h_p / b_0);

            if (IsLogginActive())
            {
                WriteToLog(1,h_p, b_0, result);
            }
            return result;
        }
        #endregion
    }
}
