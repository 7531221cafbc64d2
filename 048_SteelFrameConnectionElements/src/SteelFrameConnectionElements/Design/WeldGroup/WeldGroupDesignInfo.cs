using System;
using System.Collections.Generic;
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
        /// (DesignCodeCSA.WeldGroupCentroid) is measured. A line is taken at its own axis, as its
        /// zero Iwy takes it; a double line stands symmetric about its code's centroid x, so twice
        /// that apart (0 where the code takes both lines at their own axis).
        /// </summary>
        public void GetExtent(double centroidX, out double width, out double depth)
        {
            depth = D;
            switch (WeldGroupType)
            {
                case FilletWeldGroupType.Line:
                    width = 0;
                    break;
                case FilletWeldGroupType.DoubleLine:
                    width = 2 * centroidX;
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

        private const int CircleSamples = 72;

        /// <summary>
        /// The points, about the centroid, where a force per unit length that is linear in the
        /// position is largest: over straight welds, the corners of the rectangle that holds them
        /// (the centroid, measured from the group's corner, comes from the design code); over a
        /// circle, points of it.
        /// </summary>
        public IEnumerable<Tuple<double, double>> CriticalPoints(Func<Tuple<double, double>> centroid)
        {
            if (WeldGroupType == FilletWeldGroupType.Circular)
            {
                double radius = D / 2;
                for (int i = 0; i < CircleSamples; i++)
                {
                    double angle = 2 * Math.PI * i / CircleSamples;
                    yield return Tuple.Create(radius * Math.Cos(angle), radius * Math.Sin(angle));
                }
                yield break;
            }

            Tuple<double, double> c = centroid();
            GetExtent(c.Item1, out double width, out double depth);
            foreach (double x in new[] { -c.Item1, width - c.Item1 })
                foreach (double y in new[] { -c.Item2, depth - c.Item2 })
                    yield return Tuple.Create(x, y);
        }
    }
}
