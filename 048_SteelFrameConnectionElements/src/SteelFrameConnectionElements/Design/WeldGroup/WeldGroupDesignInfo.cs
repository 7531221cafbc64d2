using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace SteelFrameConnectionElements.Design.WeldGroup
{
    /// <summary>
    /// The fillet weld group of a weld group joint: its electrode, its shape and the dimensions the
    /// shape takes (a: flanges or lips, d: depth, b: width or spacing), with the weld length and
    /// the extent about the centroid that each shape gives.
    /// </summary>
    public class WeldGroupDesignInfo
    {
        public WeldGroupDesignInfo(Weld weld, FilletWeldGroupType weldGroupType, double a, double d, double b)
        {
            Weld = weld;
            WeldGroupType = weldGroupType;
            A = a;
            D = d;
            B = b;
        }

        public Weld Weld { get; }
        public FilletWeldGroupType WeldGroupType { get; }
        public double A { get; }
        public double D { get; }
        public double B { get; }

        /// <summary>
        /// The whole length of weld, as the group's second moments (DesignCodeCSA.WeldGroupIwx)
        /// lay it out: a line of depth d; two such lines; two vertical channels (webs d, flanges
        /// a); two horizontal channels (webs b, flanges a); a channel with flanges a and b; a
        /// channel with flanges b and lips a; a rectangle; an I (four flanges b, two webs d); a
        /// circle of diameter d.
        /// </summary>
        public double Length
        {
            get
            {
                switch (WeldGroupType)
                {
                    case FilletWeldGroupType.Line: return D;
                    case FilletWeldGroupType.DoubleLine: return 2 * D;
                    case FilletWeldGroupType.ChannelsVertical: return 2 * D + 4 * A;
                    case FilletWeldGroupType.ChannelsHorizontal: return 2 * B + 4 * A;
                    case FilletWeldGroupType.ChannelUnequalFlanges: return A + B + D;
                    case FilletWeldGroupType.ChannelWithLips: return D + 2 * B + 2 * A;
                    case FilletWeldGroupType.Rectangle: return 2 * (B + D);
                    case FilletWeldGroupType.ISection: return 4 * B + 2 * D;
                    case FilletWeldGroupType.Circular: return Math.PI * D;
                    default: throw new ArgumentException();
                }
            }
        }

        /// <summary>
        /// Width and depth of the rectangle that holds the group, against which the centroid
        /// (DesignCodeCSA.WeldGroupCentroid) is measured. A line and a double line are taken at
        /// their own axis, as their zero Iwy takes them.
        /// </summary>
        public void GetExtent(out double width, out double depth)
        {
            depth = D;
            switch (WeldGroupType)
            {
                case FilletWeldGroupType.Line:
                case FilletWeldGroupType.DoubleLine:
                    width = 0;
                    break;
                case FilletWeldGroupType.ChannelUnequalFlanges:
                    width = Math.Max(A, B);
                    break;
                case FilletWeldGroupType.Circular:
                    width = D;
                    break;
                default:
                    width = B;
                    break;
            }
        }
    }
}
