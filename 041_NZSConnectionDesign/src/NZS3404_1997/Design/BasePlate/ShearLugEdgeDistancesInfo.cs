/*
 * Four settable edge distances around a shear lug; ShearKeyDesign chooses among them by the sign
 * of the shear.
 */
namespace NZSConnectionDesign.NZS3404_1997.Design.BasePlate
{
    public struct ShearLugEdgeDistancesInfo
    {
        public double BotEdgeDistance { get; set; }
        public double LeftEdgeDistance { get; set; }
        public double RigthEdgeDistance { get; set; }
        public double TopEdgeDistance { get; set; }
    }
}
