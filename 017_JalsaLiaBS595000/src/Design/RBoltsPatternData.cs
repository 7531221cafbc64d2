/*
 * Holds the spacings, as doubles, and the bolt counts, as ints, of a bolt pattern split into web
 * and outside bolts on the tension and compression sides.
 */
using Bentley.Structural.Units;

namespace JalsaLia.BS5950_00.Design
{
    public struct RBoltsPatternData
    {
        public double InternalBoltsSpaV;
        public double DistanceToInsideBolts;
        public double DistanceToOutsideBolts;
        public int WebTensionBolts;
        public int OutsideTensionBolts;
        public int OutsideCompressionBolts;
        public int WebCompressionBolts;
        public double SpaH;
    }
}
