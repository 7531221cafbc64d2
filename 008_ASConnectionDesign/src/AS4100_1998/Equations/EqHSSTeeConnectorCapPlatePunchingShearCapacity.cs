/*
 * Evaluates phi * (0.6*b_cp*t_cp*f_ycp + w_e*t*f_y), a sum of two products that each combine two
 * lengths and a stress, optionally scaled by a times factor. The result is logged when logging is
 * active. Both Calc overloads compute the value first, then pass all inputs and the result to
 * WriteToLog. That method emits either a factored or an unfactored line at high priority with the
 * DG21 Sec. 4.11 reference.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// DG21 (cl.4.11)
    /// </summary>
    public class EqHSSTeeConnectorCapPlatePunchingShearCapacity : EqEquation
    {
        /// <summary>
        /// The first term uses f_ycp and the second uses f_y, so the two stress inputs are not
        /// interchangeable. Lengths and stresses get their DataType formatting, the result is shown
        /// as a force, and phi is shown without a unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double b_cp, double t_cp, double f_ycp,
            double w_e, double t, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factored layout: slot 7 is the factor, used twice. Slots 8 to 14 hold the
                // symbols phi, b_cp, t_cp, f_ycp, w_e, t, f_y, and slots 15 to 21 hold their
                // values in the same order.
                AddEquationToLog("{6} = {7} * ({8}*(0.6*{9}*{10}*{11} + {12}*{13}*{14})) = {7} * ({15}*(0.6*{16}*{17}*{18} + {19}*{20}*{21})) = {5}{22}{5}", new string[] {
               "~*s~", //Dim warning text light On 
                "~*S~", //Dim error text light On 
                "~Unit1~", //Color Unit1
                "~symbol~", //Text under the equation of symbols
                "~*I~", //Text of symbol definition
                "~*B~",    //Result
                Nomenclature.DisplayName(ENomenclature.V_p),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName(ENomenclature.phi),
                Nomenclature.DisplayName(ENomenclature.b_cp),
                Nomenclature.DisplayName(ENomenclature.t_cp),
                Nomenclature.DisplayName(ENomenclature.f_ycp),
                Nomenclature.DisplayName(ENomenclature.w_e),
                Nomenclature.DisplayName(ENomenclature.t),
                Nomenclature.DisplayName(ENomenclature.f_y),
                phi.ToSmartString(),
                b_cp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                f_ycp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                w_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "DG21 Sec. 4.11", EQuationPriority.High);
            }
            else
            {
                // Unfactored, the symbols take slots 7 to 13 and the values slots 14 to 20, so the
                // line starts directly with phi and the result sits in slot 21.
                AddEquationToLog("{6} = {7}*(0.6*{8}*{9}*{10} + {11}*{12}*{13}) = {14}*(0.6*{15}*{16}*{17} + {18}*{19}*{20}) = {5}{21}{5}", new string[] {
                "~*s~",    //Dim warning text light On 
                "~*S~",    //Dim error text light On 
                "~Unit1~", //Color Unit1 
                "~symbol~",//Text under the equation of symbols 
                "~*I~",    //Text of symbol definition
                "~*B~",    //Result
                Nomenclature.DisplayName(ENomenclature.V_p),
                Nomenclature.DisplayName(ENomenclature.phi),
                Nomenclature.DisplayName(ENomenclature.b_cp),
                Nomenclature.DisplayName(ENomenclature.t_cp),
                Nomenclature.DisplayName(ENomenclature.f_ycp),
                Nomenclature.DisplayName(ENomenclature.w_e),
                Nomenclature.DisplayName(ENomenclature.t),
                Nomenclature.DisplayName(ENomenclature.f_y),
                phi.ToSmartString(),   
                b_cp.ToSmartString(DataType.Length, "{2}[", "]{2}"),    
                t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}"),    
                f_ycp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),   
                w_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),     
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),      
                f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "DG21 Sec. 4.11", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double phi, double b_cp, double t_cp, double f_ycp, 
            double w_e, double t, double f_y)
        {
            // Example: phi = 0.9, b_cp = 100, t_cp = 10 and f_ycp = 300 give 0.6*100*10*300 =
            // 180000. Adding w_e = 40, t = 8, f_y = 350 contributes 112000, so 0.9 * 292000 =
            // 262800 before the factor is applied.
            var equation = TimesFactor * (phi*(0.6 * b_cp * t_cp * f_ycp + w_e * t * f_y));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, b_cp, t_cp, f_ycp, w_e, t, f_y, equation);
            }
            return equation;
        }

        public static double Calc(double phi, double b_cp, double t_cp, double f_ycp,
            double w_e, double t, double f_y)
        {
            // Unfactored version of the same sum; logging passes 1 as the factor.
            var equation = phi * (0.6 * b_cp * t_cp * f_ycp + w_e * t * f_y);
            if (IsLogginActive())
            {
                WriteToLog(1, phi, b_cp, t_cp, f_ycp, w_e, t, f_y, equation);
            }
            return equation;
        }
    }
}
