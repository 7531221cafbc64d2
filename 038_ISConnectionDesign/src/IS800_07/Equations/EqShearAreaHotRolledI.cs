using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqShearAreaHotRolledI : EqEquation

    {
        /// <summary>
        /// Same log layout as the built-up section, with the height symbol in place of d_c.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog
                    ("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(24), TimesFactor.ToSmartString(), Nomenclature.DisplayName(154), Nomenclature.DisplayName(323), h.ToSmartString(DataType.Length, lead: "{2}[", trail: "]{2}"), t_w.ToSmartString(DataType.Length, lead: "{2}[", trail: "]{2}"), Result.ToSmartString
                                                   (DataType.Area, lead: "{2}[", trail: "]{2}") }, 
                        "Cl. 8.4.1.1", Priority: EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog
                    ("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(24), Nomenclature.DisplayName(154), Nomenclature.DisplayName(323), h.ToSmartString(DataType.Length, lead: "{2}[", trail: "]{2}"), t_w.ToSmartString(DataType.Length, lead: "{2}[", trail: "]{2}"), Result.ToSmartString
                                                   (DataType.Area, lead: "{2}[", trail: "]{2}") }, 
                        "Cl. 8.4.1.1",Priority: EQuationPriority.Medium);

        }

        /// <summary>
        /// Calculates the shear area of a hot rolled I section
        /// </summary>
        /// <param name="TimesFactor">multiplies the equation by TimesFactor (used for multi bolt calculation)</param>        
        /// <param name="h">height of the beam</param>
        /// <param name="t_w">thickness of the beam web</param>
        /// <returns>Shear area of the hot rolled I section</returns>
        public static double Calc(double TimesFactor, double h, double t_w)
        {
            // Example: 1.5 * (300 * 7) = 3150.
            var result = TimesFactor * (h * t_w);
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, h, t_w, result);
            return result;
        }

        /// <summary>
        /// Calculates the shear area of a hot rolled I section
        /// </summary>
        /// <param name="h">height of the beam</param>
        /// <param name="t_w">thickness of the beam web</param>
        /// <returns>Shear area of the hot rolled I section</returns>
        public static double Calc(double h, double t_w)
        {
            // Zero or negative dimensions pass through unchecked.
            var result = h * t_w;
            if (EqEquation.IsLogginActive())
                WriteToLog(1, h, t_w, result);
            return result;
        }

    }
}
