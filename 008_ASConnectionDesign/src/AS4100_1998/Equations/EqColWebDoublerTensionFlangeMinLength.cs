using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Least doubler length at the tension flange (Clause B3.6.1f): the web yielding spread from the
    /// column k-radius, 2.5*k_c with a bolted end plate, k_c otherwise.
    /// </summary>
    public class EqColWebDoublerTensionFlangeMinLength : EqEquation
    {
        public static double CalcTrue(double k_c)
        {
            double result = 2.5 * k_c;
            EqLogAS.Write("Clause B3.6.1f", "l_d", "2.5 * k_c", result, new string[] { "k_c" }, k_c);
            return result;
        }

        public static double CalcFalse(double k_c)
        {
            double result = k_c;
            EqLogAS.Write("Clause B3.6.1f", "l_d", "k_c", result, new string[] { "k_c" }, k_c);
            return result;
        }
    }
}
