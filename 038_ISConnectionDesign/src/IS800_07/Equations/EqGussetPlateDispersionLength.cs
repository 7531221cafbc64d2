/*
 * Computes a dispersion length as l_gus plus the column length and the beam length, each scaled by
 * a thickness ratio against t_p and a yield-stress ratio against f_yp, with an optional
 * TimesFactor. Both Calc overloads evaluate the same expression. When IsLogginActive reports
 * logging on, they pass the inputs and the result to WriteToLog. WriteToLog formats a symbolic
 * line and a substituted line and hands them to the inherited AddEquationToLog. No state is held,
 * since every member is static.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqGussetPlateDispersionLength : EqEquation
    {
        /// <summary>
        /// Builds the placeholder array for the format string. Slots 0–5 hold fixed markup tokens,
        /// the next block holds symbol names from NomenclatureBracing, and the rest hold the
        /// formatted inputs and result. Brace indices in the equation text must stay in step with
        /// these array positions.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l_gus, double l_col, double t_wc, double t_p, double f_yc, double f_yp, double l_beam, double t_wb, double f_ybeam, double Result)
        {
            string equation;
            // MustApplyTimesFactor picks between two layouts. The factored one puts the factor at
            // slot 7 and shifts every later slot up by one, which is why the arrays have 27 and 26
            // entries.
            if (MustApplyTimesFactor(TimesFactor))
            {
                string[] values = new string[27];
                values[0] = "~*s~";
                values[1] = "~*S~";
                values[2] = "~Unit1~";
                values[3] = "~symbol~";
                values[4] = "~*I~";
                values[5] = "~*B~";
                values[6] = NomenclatureBracing.DisplayName(0x12);
                values[7] = TimesFactor.ToSmartString();
                values[8] = NomenclatureBracing.DisplayName(0x40);
                values[9] = NomenclatureBracing.DisplayName(0x3d);
                values[10] = NomenclatureBracing.DisplayName(0x61);
                values[11] = NomenclatureBracing.DisplayName(0x5c);
                values[12] = NomenclatureBracing.DisplayName(0x2d);
                values[13] = NomenclatureBracing.DisplayName(0x2e);
                values[14] = NomenclatureBracing.DisplayName(0x3b);
                values[15] = NomenclatureBracing.DisplayName(0x60);
                values[0x10] = NomenclatureBracing.DisplayName(0x2c);
                // Each value is wrapped in "{2}[" and "]{2}", so the slot 2 token encloses the
                // bracketed value in the rendered log.
                values[0x11] = l_gus.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[0x12] = l_col.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[0x13] = t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[20] = t_p.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[0x15] = f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}");
                values[0x16] = f_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}");
                values[0x17] = l_beam.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[0x18] = t_wb.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[0x19] = f_ybeam.ToSmartString(DataType.Stress, "{2}[", "]{2}");
                values[0x1a] = Result.ToSmartString(DataType.Length, "{2}[", "]{2}");
                // Symbol slots {11} and {13} appear in both ratio terms, matching the shared t_p
                // and f_yp denominators in Calc.
                equation = "{6} = {7} * ({8} + {9}*({10}/{11})*({12}/{13}) + {14}*({15}/{11})*({16}/{13})) = {7} * ({17} + {18}*({19}/{20})*({21}/{22}) + {23}*({24}/{20})*({25}/{22})) = {5}{26}{5}";
                AddEquationToLog(equation, values, string.Empty, EQuationPriority.Medium);
            }
            else
            {
                string[] values = new string[26];
                values[0] = "~*s~";
                values[1] = "~*S~";
                values[2] = "~Unit1~";
                values[3] = "~symbol~";
                values[4] = "~*I~";
                values[5] = "~*B~";
                values[6] = NomenclatureBracing.DisplayName(0x12);
                values[7] = NomenclatureBracing.DisplayName(0x40);
                values[8] = NomenclatureBracing.DisplayName(0x3d);
                values[9] = NomenclatureBracing.DisplayName(0x61);
                values[10] = NomenclatureBracing.DisplayName(0x5c);
                values[11] = NomenclatureBracing.DisplayName(0x2d);
                values[12] = NomenclatureBracing.DisplayName(0x2e);
                values[13] = NomenclatureBracing.DisplayName(0x3b);
                values[14] = NomenclatureBracing.DisplayName(0x60);
                values[15] = NomenclatureBracing.DisplayName(0x2c);
                values[0x10] = l_gus.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[0x11] = l_col.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[0x12] = t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[0x13] = t_p.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[20] = f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}");
                values[0x15] = f_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}");
                values[0x16] = l_beam.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[0x17] = t_wb.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[0x18] = f_ybeam.ToSmartString(DataType.Stress, "{2}[", "]{2}");
                values[0x19] = Result.ToSmartString(DataType.Length, "{2}[", "]{2}");
                equation = "{6} = {7} + {8}*({9}/{10})*({11}/{12}) + {13}*({14}/{10})*({15}/{12}) = {16} + {17}*({18}/{19})*({20}/{21}) + {22}*({23}/{19})*({24}/{21}) = {5}{25}{5}";
                AddEquationToLog(equation, values, string.Empty, EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double l_gus, double l_col, double t_wc, double t_p, double f_yc, double f_yp, double l_beam, double t_wb, double f_ybeam)
        {
            // Worked example: l_gus=300, l_col=200, t_wc=10, t_p=20, f_yc=f_yp=250, l_beam=100,
            // t_wb=8, f_ybeam=250 gives 300 + 200·0.5·1 + 100·0.4·1 = 440, which is then
            // multiplied by the factor. A zero t_p or f_yp is a double division by zero, so the
            // result is infinity or NaN rather than an exception.
            double result = TimesFactor * ((l_gus + ((l_col * (t_wc / t_p)) * (f_yc / f_yp))) + ((l_beam * (t_wb / t_p)) * (f_ybeam / f_yp)));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, l_gus, l_col, t_wc, t_p, f_yc, f_yp, l_beam, t_wb, f_ybeam, result);
            }
            return result;
        }

        public static double Calc(double l_gus, double l_col, double t_wc, double t_p, double f_yc, double f_yp, double l_beam, double t_wb, double f_ybeam)
        {
            // Same expression without the factor. The log call receives 1.0 as the factor, and
            // MustApplyTimesFactor(1.0) decides which layout is written.
            double result = (l_gus + ((l_col * (t_wc / t_p)) * (f_yc / f_yp))) + ((l_beam * (t_wb / t_p)) * (f_ybeam / f_yp));
            if (IsLogginActive())
            {
                WriteToLog(1.0, l_gus, l_col, t_wc, t_p, f_yc, f_yp, l_beam, t_wb, f_ybeam, result);
            }
            return result;
        }
    }
}
