using System;

using Bentley.GeometryNET;

using ConnectionDesignFramework.Database;

namespace ASConnectionDesign.Design
{
    internal static class DesignExtensions
    {
        public static double GetBfBot(this Section section)
        {
            switch (section.Shape)
            {
                case SectionShapes.C:
                    return section.bfBot;
                case SectionShapes.I:
                    return section.bf;
                default:
                    throw new ArgumentException();
            }
        }
        /// <summary>
        /// Follows the same shape rule as GetBfBot.
        /// </summary>
        public static double GetKBot(this Section section)
        {
            switch (section.Shape)
            {
                case SectionShapes.C:
                    return section.kBot;
                case SectionShapes.I:
                    return section.k;
                default:
                    throw new ArgumentException();
            }
        }
        public static double GetTfBot(this Section section)
        {
            switch (section.Shape)
            {
                case SectionShapes.C:
                    return section.tfBot;
                case SectionShapes.I:
                    return section.tf;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Drops z, so (1, 2, 3) becomes (1, 2).
        /// </summary>
        public static DPoint2d ToDPoint2d(this MathExtensions.XYZ.xyz p)
        {
            return DPoint2d.FromXY(p.x, p.y);
        }
    }
}
