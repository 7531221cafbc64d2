using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Least doubler length at the compression flange (Clause B3.6.1g): the web yielding spread from
    /// the column k-radius, t_i + 5*k_c with a bolted end plate, 5*k_c otherwise.
    /// </summary>
    public class EqColWebDoublerCompressionFlangeMinLength : EqEquation
    {
        public static double CalcTrue(double t_i, double k_c)
        {
            double result = t_i + 5.0 * k_c;
            EqLogAS.Write("Clause B3.6.1g", "l_d", "t_i + 5 * k_c", result, new string[] { "t_i", "k_c" }, t_i, k_c);
            return result;
        }

        public static double CalcFalse(double k_c)
        {
            double result = 5.0 * k_c;
            EqLogAS.Write("Clause B3.6.1g", "l_d", "5 * k_c", result, new string[] { "k_c" }, k_c);
            return result;
        }
    }
}
