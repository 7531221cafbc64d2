/*
 * Holds the dimensions of a section, set once through the constructor, and derives the top and
 * bottom fillet radii, the thickest plate, the clear depth between the k distances and a built-up
 * flag from them. K1 and T are stored but feed none of the derived values.
 */
using ConnectionDesignFramework.Design;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Design
{
    public struct SectionDimensionsInfo
    {
        //------------------------------------------------------
        // c o n s t r u c t o r
        //------------------------------------------------------

        public SectionDimensionsInfo(double d, double bfTop, double bfBot, double tfTop, double tfBot, double kTop, double kBot, double K1, double tw, double T)
        {
            D = d;
            this.bfTop = bfTop;
            this.bfBot = bfBot;
            this.tfTop = tfTop;
            this.tfBot = tfBot;
            KTop = kTop;
            KBot = kBot;
            this.tw = tw;
            this.K1 = K1;
            this.T = T;
        }

        //------------------------------------------------------
        // p u b l i c   p r o p e r t i e s
        //------------------------------------------------------

        public double D { get; private set; }
        public double tfTop { get; private set; }
        public double tfBot { get; private set; }
        public double bfTop { get; private set; }
        public double bfBot { get; private set; }
        public double KTop { get; private set; }
        public double KBot { get; private set; }
        public double K1 { get; private set; }
        public double tw { get; private set; }
        public double T { get; private set; }
        /// <summary>
        /// The radius is k minus flange thickness, floored at zero: KTop 30 and tfTop 20 give 10,
        /// while KTop 15 gives 0 instead of -5.
        /// </summary>
        public double rbTop { get { return Math.Max(KTop - tfTop, 0); } }
        public double rbBottom { get { return Math.Max(KBot - tfBot, 0); } }
        public double ThickestElement { get { return Math.Max(tw, Math.Max(tfTop, tfBot)); } }
        /// <summary>
        /// This is not floored, so k values that sum past D give a negative depth.
        /// </summary>
        public double ClearDepth { get { return D - KTop - KBot; } }

        public bool IsBuiltUp
        {
            get
            {
                // True only when neither flange has a measurable fillet; a radius at or above the
                // tolerance on either side makes it false.
                return rbTop < DesignTolerances.Length && rbBottom < DesignTolerances.Length;
            }
        }
    }
}
