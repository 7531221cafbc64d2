/*
 * Describes a beam section's raw dimensions and derives further sizes from them on every read. The
 * constructor stores ten values, and the getters compute fillet radii, thickest element, clear
 * depth, free depth between flanges and a built-up flag from those values. BeamDesignInfo reads
 * the derived getters once and keeps the results.
 */
using ConnectionDesignFramework.Design;
using System;

namespace ENConnectionDesign.EN1993_05.Design
{
    ///<summary>
    /// Structure with section dimensions
    ///</summary>
    public struct SectionDimensionsInfo
    {
        ///<summary>
        /// Constructor
        ///</summary>
        ///<param name="d">height</param>
        ///<param name="kTop">beam top root fillet</param>
        ///<param name="kBot">beam bot root fillet</param>
        ///<param name="bfTop">beam flange width top</param>
        ///<param name="bfBot">beam flange width bot</param>
        ///<param name="tfTop">beam flange thickness top</param>
        ///<param name="tfBot">beam flange thickness bot</param>
        ///<param name="tw">beam web thickness</param>
        ///<param name="K1">beam root distance</param>
        ///<param name="T">beam root distance</param>
        public SectionDimensionsInfo(double d, double bfTop, double bfBot, double tfTop, double tfBot,
                                     double kTop, double kBot, double K1, double tw, double T) : this()
        {
            // The constructor chains to this(), which zero-initialises the struct before any
            // auto-property is assigned through its private setter.
            D = d;
            this.bfTop = bfTop;
            this.bfBot = bfBot;
            this.tfTop = tfTop;
            this.tfBot = tfBot;
            // KTop and KBot include the flange thickness. rbTop is Max(KTop - tfTop, 0), so KTop
            // 30 with tfTop 12 gives 18, and KTop 10 with tfTop 12 is clamped to 0.
            KTop = kTop;
            KBot = kBot;
            // The parameter order places K1 before tw, unlike the order of the properties. Callers
            // passing values by position must follow the signature.
            this.tw = tw;
            this.K1 = K1;
            // No value is validated. IsBuiltUp is later true only when both clamped radii fall
            // below DesignTolerances.Length, so a section with KTop equal to tfTop reads as built
            // up. ClearDepth (D - KTop - KBot) can be negative if the inputs do not fit.
            this.T = T;

        }

        ///<summary>
        /// Height
        ///</summary>
        public double D { get; private set; }

        ///<summary>
        /// Flange thickness top
        ///</summary>
        public double tfTop { get; private set; }

        ///<summary>
        /// Flange thickness bot
        ///</summary>
        public double tfBot { get; private set; }

        ///<summary>
        /// Flange width top
        ///</summary>
        public double bfTop { get; private set; }

        ///<summary>
        /// Flange width bot
        ///</summary>
        public double bfBot { get; private set; }

        ///<summary>
        /// Distance k top
        ///</summary>
        public double KTop { get; private set; }

        ///<summary>
        /// Distance k bot
        ///</summary>
        public double KBot { get; private set; }

        ///<summary>
        /// Distance k1
        ///</summary>
        public double K1 { get; private set; }

        ///<summary>
        /// Web thickness
        ///</summary>
        public double tw { get; private set; }

        ///<summary>
        /// Distance T
        ///</summary>
        public double T { get; private set; }

        ///<summary>
        /// Beam top fillet radius
        ///</summary>
        public double rbTop { get { return Math.Max(KTop - tfTop, 0); } }

        ///<summary>
        /// Beam bottom fillet radius
        ///</summary>
        public double rbBottom { get { return Math.Max(KBot - tfBot, 0); } }

        ///<summary>
        /// Element (flange or web) with maximal thickness
        ///</summary>
        public double ThickestElement { get { return Math.Max(tw, Math.Max(tfTop, tfBot)); } }

        ///<summary>
        /// Clear depth of the beam
        ///</summary>
        public double ClearDepth { get { return D - KTop - KBot; } }

        /// <summary>
        /// Free depth between flanges
        /// </summary>
        public double FreeDepthBetweenFlanges { get { return D - tfTop - tfBot; } }

        /// <summary>
        /// Section is built up
        /// when fillet radii of top and bottom flange are below the length tolerance (section without fillets)
        /// </summary>
        public bool IsBuiltUp { get { return rbTop < DesignTolerances.Length && rbBottom < DesignTolerances.Length; } }

    }

}
