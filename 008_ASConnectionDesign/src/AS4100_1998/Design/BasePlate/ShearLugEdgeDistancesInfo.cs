/*
 * Holds four settable double edge distances for a shear lug (bottom, left, right, top), with no
 * unit or reference edge given here.
 */
namespace ASConnectionDesign.AS4100_1998.Design.BasePlate
{
    public struct ShearLugEdgeDistancesInfo
    {
        public double BotEdgeDistance
        {
            get;
            set;
        }

        public double LeftEdgeDistance
        {
            get;
            set;
        }

        public double RigthEdgeDistance
        {
            get;
            set;
        }

        public double TopEdgeDistance
        {
            get;
            set;
        }
    }
}
