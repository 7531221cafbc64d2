/*
 * Computes the column web panel shear capacity as 0.6 times p_yc, t_c and D_c, optionally
 * multiplied by a factor. It logs the working when equation logging is active. Each Calc overload
 * evaluates the product, then passes the inputs and result to WriteToLog. WriteToLog chooses a
 * template with or without the factor through MustApplyTimesFactor; the overload without a factor
 * supplies 1.0. Entries are logged at high priority against the Cl. 4.2.3 reference.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqColumnWebPanelShear : EqEquation
    {
        /// <summary>
        /// Logs a variable
        /// </summary>
        private static void WriteToLog(double TimesFactor, double p_yc, double t_c, double D_c, double Result)
        {
            // Both templates take their named entries from index 6 onward. The factored branch
            // holds one more entry, the factor at {7}, so each value placeholder there is one
            // higher than in the else branch. Each template must be edited together with its own
            // array.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                EqEquation.AddEquationToLog("{6} = {7} * (0.6*{8}*{9}*{10}) = {7} * (0.6*{11}*{12}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.F_v),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.A_v),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.D_c),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.t_c),
                    p_yc.ToSmartString(DataType.typeStress, "{2}[", "]{2}"),
                    t_c.ToSmartString(DataType.typeExtLength, "{2}[", "]{2}"),
                    D_c.ToSmartString(DataType.typeExtLength, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.typeForce, "{2}[", "]{2}") },                
                    "Cl. 4.2.3",
                    EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 0.6*{7}*{8}*{9} = 0.6*{10}*{11}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.F_v),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.A_v),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.D_c),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.t_c),
                    p_yc.ToSmartString(DataType.typeStress, "{2}[", "]{2}"),
                    t_c.ToSmartString(DataType.typeExtLength, "{2}[", "]{2}"),
                    D_c.ToSmartString(DataType.typeExtLength, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.typeForce, "{2}[", "]{2}") },
                    "Cl. 4.2.3",
                    EQuationPriority.High);
            }
            
        }

        /// <summary>
        /// Calculous function
        /// </summary>
        /// <param name="TimesFactor">all factors will be "times" that factor.</param>
        public static double Calc(double TimesFactor, double p_yc, double t_c, double D_c)
        {
            // Example: p_yc = 275, t_c = 10 and D_c = 300 give 0.6 * 275 * 10 * 300 = 495000;
            // TimesFactor 0.5 halves it to 247500. Any zero input gives zero.
            double F_v = TimesFactor * (0.6 * p_yc * t_c * D_c);
            if (EqEquation.IsLogginActive() == true) WriteToLog(TimesFactor, p_yc, t_c, D_c, F_v);
            return F_v;
        }

        /// <summary>
        /// Calculous function
        /// </summary>
        public static double Calc(double p_yc, double t_c, double D_c)
        {
            // Unfactored product; passing 1.0 keeps the log call consistent with the factored
            // overload called with 1.
            double F_v = 0.6 * p_yc * t_c * D_c;
            if (EqEquation.IsLogginActive() == true) WriteToLog(1.0, p_yc, t_c, D_c, F_v);
            return F_v;
        }
    }
}
