/*
 * Computes the factor lambda as the square root of f_y in MPa, times d_w, divided by 438 * K_buck
 * * 2 * t_web, optionally scaled by TimesFactor. The three LambdaLimit checks in this namespace
 * split a lambda at 0.7 and 1.41. Logging goes through WriteToLog, where MustApplyTimesFactor
 * picks one of two formats; the overload without TimesFactor passes 1.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqDoubleWebCopedBeam_LambdaFactor : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_y, double d_w, double K_buck, double t_web, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this format {1} wraps the 1/2 exponent and {2} wraps the MPa unit. The log
                // therefore shows f_y divided by 1 MPa under a square root, followed by the
                // substituted values.
                AddEquationToLog("{6} = {7} * (({8}/(1 {2}[MPa]{2})){1}1/2{1}*{9}/(438*{10}*2*{11})) = {7} * (({12}/(1 {2}[MPa]{2})){1}1/2{1}*{13}/(438*{14}*2*{15})) = {5}{16}{5}", new []
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,

                        "ns_lambda",

                        TimesFactor.ToSmartString(DataType.Greek),

                        "ns_f_y",
                        "ns_d_w",
                        "ns_K_buck",
                        "ns_t_web",                                              
                        
                        f_y.ToSmartString(DataType.Pressure),
                        d_w.ToSmartString(DataType.DesignLength),
                        K_buck.ToSmartString(DataType.Greek),
                        t_web.ToSmartString(DataType.DesignLength),
                        Result.ToSmartString(DataType.Greek)
                    }, "ASI Handbook 1 Sec. 6.6");
            }
            else
            {
                AddEquationToLog("{6} = ({7}/(1 {2}[MPa]{2})){1}1/2{1}*{8}/(438*{9}*2*{10}) = ({11}/(1 {2}[MPa]{2})){1}1/2{1}*{12}/(438*{13}*2*{14}) = {5}{15}{5}", new []
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,

                        "ns_lambda",

                        "ns_f_y",
                        "ns_d_w",
                        "ns_K_buck",
                        "ns_t_web", 
                        
                        f_y.ToSmartString(DataType.Pressure),
                        d_w.ToSmartString(DataType.DesignLength),
                        K_buck.ToSmartString(DataType.Greek),
                        t_web.ToSmartString(DataType.DesignLength),
                        Result.ToSmartString(DataType.Greek)
                    }, "ASI Handbook 1 Sec. 6.6");
            }
        }

        public static double Calc(double TimesFactor, double f_y, double d_w, double K_buck, double t_web)
        {                        
            
            // Dividing f_y by one N/mm^2 from the global unit system turns it into a plain number
            // of MPa, so the square root is unitless. Example: f_y 300 MPa, d_w 400, K_buck 1 and
            // t_web 10 give sqrt(300)*400/8760, about 0.79. A zero K_buck or t_web yields an
            // infinite or NaN double, and a negative f_y makes the root NaN.
            double Result =
                TimesFactor * (System.Math.Sqrt(f_y / (1 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)) * d_w / (438 * K_buck * 2 * t_web));


            if (IsLogginActive())
            {                
                WriteToLog(TimesFactor, f_y, d_w, K_buck, t_web, Result);
            }

            return Result;
        }

        public static double Calc(double f_y, double d_w, double K_buck, double t_web)
        {
            double Result =
                (System.Math.Sqrt(f_y / (1 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)) * d_w / (438 * K_buck * 2 * t_web));


            if (IsLogginActive())
            {
                WriteToLog(1, f_y, d_w, K_buck, t_web, Result);
            }

            return Result;
        }

    }
}
