using System;
using System.Globalization;

namespace ISConnectionDesign.IS800_07
{
    /// <summary>
    /// Symbols the IS 800:2007 equations write to the design log. An equation names a symbol by a
    /// member of one of the key sets below; its display name is the symbol as written there.
    /// </summary>
    public static class NomenclatureFasteners
    {
        /// <summary>
        /// The symbol table's text is not in this part: an indexed symbol shows as its index.
        /// </summary>
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(Enum Symbol)
        {
            return Symbol.ToString();
        }

        public enum Name
        {
            IsCloseToThreeEdges,
            c_1,
            c_1Top,
            c_2Bot,
            c_2Left,
            c_2max,
            h,
            h_ef
        }

        public enum Symbol
        {
            A_sre,
            B_rdN,
            CG,
            FR,
            WSHB,
            c,
            e2_opt,
            e_N,
            f_u,
            f_y,
            f_yk,
            gamma1,
            grout,
            k_6,
            n_re
        }

        public enum ValueName
        {
            EdgeDistanceDirection1,
            EdgeDistanceDirection2,
            FixturePlateThickness,
            NominalHoleDiameter,
            Shear_Steel_BlowOut_BottomEdgeDistance,
            Shear_Steel_BlowOut_LeftEdgeDistance,
            Shear_Steel_BlowOut_RightEdgeDistance,
            Shear_Steel_DistanceToAssumedRestraint,
            Shear_Steel_FixtureRestrainFactor,
            Shear_Steel_LeverArm,
            Shear_Steel_StressDistributionFactor,
            WeldBetweenFixtureAndFasteners
        }

        public const Symbol A_sre = Symbol.A_sre;
        public const Symbol CG = Symbol.CG;
        public const Symbol FR = Symbol.FR;
        public const Symbol WSHB = Symbol.WSHB;
        public const Symbol c = Symbol.c;
        public const Symbol f_yk = Symbol.f_yk;
        public const Symbol grout = Symbol.grout;
        public const Symbol k_6 = Symbol.k_6;
        public const Symbol n_re = Symbol.n_re;
    }
}
