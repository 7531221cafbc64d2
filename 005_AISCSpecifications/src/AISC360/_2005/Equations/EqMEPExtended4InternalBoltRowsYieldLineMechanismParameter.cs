using ConnectionDesignFramework.Design;
using System.Linq;
using General.Core;
namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// MEP equation
    /// </summary>
    //b_p = end plate width
    //h_1mep = max out row vert. distance
    //p_fi = in row flange vert. distance
    //h_4mep = inner row height(vertical distance to bottom row of bolts)
    //s = bolt spacing within pairs of inner rows
    //h_0mep = outside row height(vertical distance from centerline of outside bolt holes to the NA)
    //p_f0 = distance between outside row and NA
    //g = c/s distance between bolt pair centers
    //P_b = distance from the bolt line. to the face of the beam

    public class EqMEPExtended4InternalBoltRowsYieldLineMechanismParameter : EqEquation
    {
        /// <summary>
        /// Equation as variables
        /// </summary>
        /// <param name="Result">Y</param>
        /// <param name="TimesFactor">Make Positive</param>
        private static void WriteToLog(double TimesFactor, double b_p, double h_1mep, double p_fi, double h_4mep, double s, double h_0mep, double p_f0, double g, double p_b, double Result)
        {
            // The log string repeats the formula written out. Any change to the expression must
            // also be made in both templates, or the printed calculation will no longer match the
            // returned value.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12}) + {13}*(1/{14}) - 1/2) + 2/{15}*({9}*({10} + 2.25*{16}) + {11}*({12} + 0.75*{16})) + {15}/2) = {7} * ({17}/2*({18}*(1/{19}) + {20}*(1/{21}) + {22}*(1/{23}) - 1/2) + 2/{24}*({18}*({19} + 2.25*{25}) + {20}*({21} + 0.75*{25})) + {24}/2) = {5}{26}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(806), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(83), EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(538), EquationNomenclatureAISC360.DisplayName(290), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(537), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(530), b_p.ToSmartString(DataType.Distance_Large), h_1mep.ToSmartString(DataType.Distance_Large), p_fi.ToSmartString(DataType.Distance_Large), h_4mep.ToSmartString(DataType.Distance_Large), s.ToSmartString(DataType.Distance_Large), h_0mep.ToSmartString(DataType.Distance_Large), p_f0.ToSmartString(DataType.Distance_Large), g.ToSmartString(DataType.Distance_Large), p_b.ToSmartString(DataType.Distance_Large), Result.ToSmartString(DataType.Distance_Large) }, "Yield line Meth.", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11}) + {12}*(1/{13}) - 1/2) + 2/{14}*({8}*({9} + 2.25*{15}) + {10}*({11} + 0.75*{15})) + {14}/2 = {16}/2*({17}*(1/{18}) + {19}*(1/{20}) + {21}*(1/{22}) - 1/2) + 2/{23}*({17}*({18} + 2.25*{24}) + {19}*({20} + 0.75*{24})) + {23}/2 = {5}{25}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(806), EquationNomenclatureAISC360.DisplayName(83), EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(538), EquationNomenclatureAISC360.DisplayName(290), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(537), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(530), b_p.ToSmartString(DataType.Distance_Large), h_1mep.ToSmartString(DataType.Distance_Large), p_fi.ToSmartString(DataType.Distance_Large), h_4mep.ToSmartString(DataType.Distance_Large), s.ToSmartString(DataType.Distance_Large), h_0mep.ToSmartString(DataType.Distance_Large), p_f0.ToSmartString(DataType.Distance_Large), g.ToSmartString(DataType.Distance_Large), p_b.ToSmartString(DataType.Distance_Large), Result.ToSmartString(DataType.Distance_Large) }, "Yield line Meth.", EQuationPriority.Medium);
            }
        }


        /// <summary>
        /// MEP yield line mechanism parameter for extended 4-bolt with 2-bolt rows(6-bolt pattern with two rows over two rows and two rows column)
        /// </summary>
        /// <param name="TimesFactor">Make Positive</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double b_p, double h_1mep, double p_fi, double h_4mep, double s, double h_0mep, double p_f0, double g, double p_b)
        {
            // Each h/p term adds a yield line. A zero p_fi, s, p_f0 or g makes the division give
            // infinity or NaN rather than throw, because these are doubles. The factors 2.25 and
            // 0.75 weight p_b for the outer and inner row terms. For example, b_p = 10, h_1 = 20,
            // p_fi = 2, h_4 = 14, s = 3, h_0 = 25, p_f0 = 2, g = 5 and p_b = 3 give a first
            // bracket of 10 + 4.67 + 12.5 - 0.5 = 26.67, and 5 times that is 133.3.
            double Result = TimesFactor * (b_p / 2 * (h_1mep * (1/ p_fi) + h_4mep* (1/ s) + h_0mep* (1/ p_f0) - 0.5) + 2/g * ( h_1mep* (p_fi + 2.25 * p_b) + h_4mep* (s + 0.75 * p_b)) + g / 2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_p, h_1mep, p_fi, h_4mep, s, h_0mep, p_f0, g, p_b, Result);
            }
            return Result;
        }

        /// <summary>
        /// MEP yield line mechanism parameter
        /// </summary>
        public static double Calc(double b_p, double h_1mep, double p_fi, double h_4mep, double s, double h_0mep, double p_f0, double g, double p_b)
        {
            // The order of operations matters here. b_p/2 multiplies the whole first bracket, and
            // 2/g multiplies only the second bracket, before g/2 is added.
            double Result = b_p / 2 * (h_1mep * (1 / p_fi) + h_4mep * (1 / s) + h_0mep * (1 / p_f0) - 0.5) + 2 / g * (h_1mep * (p_fi + 2.25 * p_b) + h_4mep * (s + 0.75 * p_b)) + g / 2;
            if (IsLogginActive())
            {
                WriteToLog(1, b_p, h_1mep, p_fi, h_4mep, s, h_0mep, p_f0, g, p_b, Result);
            }
            return Result;
        }
    }
}
