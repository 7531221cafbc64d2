namespace ASConnectionDesign.AS4100_1998.DesignCode
{
    /// <summary>
    /// Shear of the plate portion outside the member (cap plate): yielding over the gross plate
    /// width and rupture over the width less the two bolt holes across it.
    /// </summary>
    public partial class DesignCodeAS
    {
        public double EndPlateShearYielding(double fy, double width, double t)
        {
            return ConnectorShearCapacity(fy, width, t, 1);
        }

        public double EndPlateShearRupture(double fu, double width, double dh, double t)
        {
            return ShearRupture(fu, (width - 2 * dh) * t);
        }
    }
}
