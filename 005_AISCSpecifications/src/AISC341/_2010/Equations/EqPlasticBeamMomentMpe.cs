/*
 * Computes two reduced-beam-section quantities, each of which can be scaled by a factor: a plastic
 * moment from modulus, ratio and stress, and the plastic modulus left at the section centre. Every
 * Calc evaluates its formula first. Only when IsLogginActive() is true does it pass inputs and
 * result to the class's private WriteToLog, which picks one of two templates through
 * MustApplyTimesFactor and sends it to AddEquationToLog with a reference label and priority. The
 * overloads without a factor pass 1, so both paths share one logger. All members are static and no
 * state is kept.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2010.Equations
{
    public class EqPlasticBeamMomentMpe : EqEquation
    {
        /// <summary>
        /// In each template, {0} to {5} index the six fixed marker strings at the start of the
        /// array and {6} is the result symbol. The indexes after {6} point first to symbol names
        /// and then to formatted values, so inserting an array entry shifts every later index.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Z_x, double R_y, double F_y, double Result)
        {
            // This branch has one extra array entry, the formatted factor at {7}, which is why its
            // value indexes run one higher than in the else branch.
            if (MustApplyTimesFactor(TimesFactor))
            { AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MEp), TimesFactor.ToSmartString(DataType.SimpleNumber), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Zx), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.RX), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FY), Z_x.ToSmartString(DataType.SectionalModulus, "{2}[", "]{2}"), R_y.ToSmartString(DataType.SimpleNumber), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "AISC 358 Eq. 5.8-7", EQuationPriority.High); }
            else
            { AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MEp), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Zx), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.RX), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FY), Z_x.ToSmartString(DataType.SectionalModulus, "{2}[", "]{2}"), R_y.ToSmartString(DataType.SimpleNumber), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "AISC 358 Eq. 5.8-7", EQuationPriority.High); }
        }
        public static double Calc(double TimesFactor, double Z_x, double R_y, double F_y)
        {
            // Example: Z_x = 100, R_y = 1.1, F_y = 50 and TimesFactor = 0.9 give 0.9 * 5500 =
            // 4950, in whatever units the inputs carry.
            double Result = TimesFactor * (Z_x * R_y * F_y);
            // The result is computed before the logging check, so turning logging off never
            // changes the returned value.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Z_x, R_y, F_y, Result);
            }
            return Result;
        }
        public static double Calc(double Z_x, double R_y, double F_y)
        {
            double Result = Z_x * R_y * F_y;
            if (IsLogginActive())
            {
                // Logging with 1 leaves the choice of template to MustApplyTimesFactor(1).
                WriteToLog(1, Z_x, R_y, F_y, Result);
            }
            return Result;
        }
    }

    public class EqPlasticSectionModulusAtCenterOfTheRBS : EqEquation
    {
        /// <summary>
        /// The log's units come from the DataType given to each value: Z_x and the result as
        /// sectional modulus, and c_rbs, t_bf and depth as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Z_x, double c_rbs, double t_bf, double depth, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            { AddEquationToLog("{6} = {7} * ({8} - 2.0*{9}*{10}*({11} - {10})) = {7} * ({12} - 2.0*{13}*{14}*({15} - {14})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Zxrbs), TimesFactor.ToSmartString(DataType.SimpleNumber), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Zx), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.crbs), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tf), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d), Z_x.ToSmartString(DataType.SectionalModulus, "{2}[", "]{2}"), c_rbs.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_bf.ToSmartString(DataType.Length, "{2}[", "]{2}"), depth.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionalModulus, "{2}[", "]{2}") }, "AISC 358 Eq. 5.8-4", EQuationPriority.Medium); }
            else
            { AddEquationToLog("{6} = {7} - 2.0*{8}*{9}*({10} - {9}) = {11} - 2.0*{12}*{13}*({14} - {13}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Zxrbs), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Zx), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.crbs), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tf), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d), Z_x.ToSmartString(DataType.SectionalModulus, "{2}[", "]{2}"), c_rbs.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_bf.ToSmartString(DataType.Length, "{2}[", "]{2}"), depth.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionalModulus, "{2}[", "]{2}") }, "AISC 358 Eq. 5.8-4", EQuationPriority.Medium); }
        }
        public static double Calc(double TimesFactor, double Z_x, double c_rbs, double t_bf, double depth)
        {
            // Subtracts the cut-out term 2*c_rbs*t_bf*(depth - t_bf). For example, Z_x = 200,
            // c_rbs = 1, t_bf = 0.5 and depth = 20 give 200 - 2*1*0.5*19.5 = 180.5. The
            // subtraction has no lower bound, so a large c_rbs returns a negative value.
            double Result = TimesFactor * (Z_x - 2.0 * c_rbs * t_bf * (depth - t_bf));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Z_x, c_rbs, t_bf, depth, Result);
            }
            return Result;
        }
        public static double Calc(double Z_x, double c_rbs, double t_bf, double depth)
        {
            double Result = Z_x - 2.0 * c_rbs * t_bf * (depth - t_bf);
            if (IsLogginActive())
            {
                WriteToLog(1, Z_x, c_rbs, t_bf, depth, Result);
            }
            return Result;
        }
    }
}
