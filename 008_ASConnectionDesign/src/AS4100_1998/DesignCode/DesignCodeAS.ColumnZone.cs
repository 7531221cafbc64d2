using ASConnectionDesign.AS4100_1998.Equations;

namespace ASConnectionDesign.AS4100_1998.DesignCode
{
    /// <summary>
    /// Column web members the gusset bolted end plate's column zone design reads. The stiff bearing
    /// length (Cl. 5.13.1) the part lacks is the built NZS 3404 equation (same clause, same formula).
    /// </summary>
    public partial class DesignCodeAS
    {
        public double StiffBearingDimension(bool isFilletWeld, double tfb, double tw)
        {
            return isFilletWeld ? NZSConnectionDesign.NZS3404_1997.Equations.EqStiffBearingDimension.CalcTrue(tfb, tw) : NZSConnectionDesign.NZS3404_1997.Equations.EqStiffBearingDimension.CalcFalse(tfb);
        }

        public double BEPUnstiffenedLocalYieldingOfColumnWebAtBeamCompressionFlange(double bsc, double ti, double ct, double tfc, double twc, double fycw)
        {
            return EqBEPLocalYieldingOfUnstiffenedColumnWebAtBeamCompressionFlange.Calc(PhiYielding, bsc, ti, ct, tfc, twc, fycw);
        }
    }
}
