/*
 * Holds a beam's cross-section dimensions, set once through the constructor because every setter
 * is private: overall depth, top and bottom flange widths and thicknesses, top and bottom K
 * distances, K1, web thickness and T. CopedBeamDesignInfo copies most of them into its own
 * properties.
 */
namespace ASConnectionDesign.AS4100_1998.Design
{
    public struct BeamDimensionsInfo
    {
        public BeamDimensionsInfo(double d, double bfTop, double bfBot, double tfTop, double tfBot, double kTop, double kBot, double K1, double tw, double T)
        {
            D = d;
            BfTop = bfTop;
            BfBot = bfBot;
            TfTop = tfTop;
            TfBot = tfBot;
            KTop = kTop;
            KBot = kBot;
            Tw = tw;
            // K1 and T have the same names as their properties, so `this.` is needed to assign the
            // property rather than assigning the parameter to itself.
            this.K1 = K1;
            this.T = T;
        }

        public double D { get; private set; }
        public double TfTop { get; private set; }
        public double TfBot { get; private set; }
        public double BfTop { get; private set; }
        public double BfBot { get; private set; }
        public double KTop { get; private set; }
        public double KBot { get; private set; }
        public double K1 { get; private set; }
        public double Tw { get; private set; }
        public double T { get; private set; }
    }
}
