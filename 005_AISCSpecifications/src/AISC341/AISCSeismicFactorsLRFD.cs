/*
 * Reports factors for LRFD, where ApplyFactor returns each base value unchanged, so a seismic 0.9
 * stays 0.9.
 */
namespace AISCSpecifications.AISC341
{
    public class AISCSeismicFactorsLRFD : AISCSeismicFactors
    {
        protected override string GetDescription()
        {
            return "LRFD";
        }

        protected override double ApplyFactor(double Value)
        {
            return Value;
        }

        protected override int GetNomenclatureIndex()
        {
            return 0; // PHI
        }
    }
}
