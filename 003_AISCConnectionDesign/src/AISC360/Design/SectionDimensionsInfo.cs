/*
 * Holds an I-section's dimensions with separate top and bottom flange values, so sections with
 * unequal flanges can be described, and derives fillet size, clear depth and shape flags from
 * them.
 */
using System;
using System.Linq;

namespace AISCConnectionDesign.AISC360.Design
{
    public struct SectionDimensionsInfo
    {
        public SectionDimensionsInfo(double d, double bfTop, double bfBot, double tfTop, double tfBot,
                                     double kTop, double kBot, double K1, double tw, double T)
            : this()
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
        #region Propiedades derivadas
        /// <summary>
        /// Fillet taken as k minus flange thickness, floored at zero; for k 1.2 and tf 0.8 this
        /// gives 0.4, and a k smaller than tf gives 0.
        /// </summary>
        public double rbTop { get { return Math.Max(KTop - tfTop, 0); } }
        public double rbBottom { get { return Math.Max(KBot - tfBot, 0); } }
        
        
        
        /// <summary>
        /// Largest of the web and both flange thicknesses.
        /// </summary>
        public double ThickestElement
        {
            get { return Math.Max(tw, Math.Max(tfTop, tfBot)); }
        }
        /// <summary>
        /// Web depth left between the top and bottom k distances.
        /// </summary>
        public double ClearDepth { get { return D - KTop - KBot; } }
        /// <summary>
        /// Counted as built up only when both flanges show a fillet smaller than the length
        /// tolerance.
        /// </summary>
        public bool IsBuiltUp
        {
            get { return rbTop < ConnectionDesignFramework.Design.DesignTolerances.Length && rbBottom < ConnectionDesignFramework.Design.DesignTolerances.Length; }
        }

        public bool SymmetricFlanges
        {
            get { return Math.Abs(tfTop - tfBot) < ConnectionDesignFramework.Design.DesignTolerances.Length && Math.Abs(bfTop - bfBot) < ConnectionDesignFramework.Design.DesignTolerances.Length; }
        }
        #endregion
    }
}
