using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqShearAreaBuiltUpI : EqEquation

    {
        /// <summary>
        /// Logs d_c and t_w as lengths and the result as an area.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_c, double t_w, double Result)
        {
            // The scaled form keeps the unscaled product in brackets, so the report shows both
            // terms.
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog
                    ("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(24), TimesFactor.ToSmartString(), Nomenclature.DisplayName(75), Nomenclature.DisplayName(323), d_c.ToSmartString(DataType.Length, lead: "{2}[", trail: "]{2}"), t_w.ToSmartString(DataType.Length, lead: "{2}[", trail: "]{2}"), Result.ToSmartString
                                                   (DataType.Area, lead: "{2}[", trail: "]{2}") }, 
                        "Cl. 8.4.1.1", Priority: EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog
                    ("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(24), Nomenclature.DisplayName(75), Nomenclature.DisplayName(323), d_c.ToSmartString(DataType.Length, lead: "{2}[", trail: "]{2}"), t_w.ToSmartString(DataType.Length, lead: "{2}[", trail: "]{2}"), Result.ToSmartString
                                                   (DataType.Area, lead: "{2}[", trail: "]{2}") }, 
                        "Cl. 8.4.1.1",Priority: EQuationPriority.Medium);

        }

        /// <summary>
        /// Calculates the shear area of a built-up I section
        /// </summary>
        /// <param name="TimesFactor">multiplies the equation by TimesFactor (used for multi bolt calculation)</param>        
        /// <param name="d_c">clear contact depth of the beam web</param>
        /// <param name="t_w">thickness of the beam web</param>
        /// <returns>Shear area of the built-up I section</returns>
        public static double Calc(double TimesFactor, double d_c, double t_w)
        {
            // Example: 2 * (400 * 8) = 6400.
            var result = TimesFactor * (d_c * t_w);
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, d_c, t_w, result);
            return result;
        }

        /// <summary>
        /// Calculates the shear area of a built-up I section
        /// </summary>
        /// <param name="d_c">clear contact depth of the beam web</param>
        /// <param name="t_w">thickness of the beam web</param>
        /// <returns>Shear area of the built-up I section</returns>
        public static double Calc(double d_c, double t_w)
        {
            // The plain product; when logging, it passes 1 so that the unscaled layout is chosen.
            var result = d_c * t_w;
            if (EqEquation.IsLogginActive())
                WriteToLog(1, d_c, t_w, result);
            return result;
        }

    }
}
