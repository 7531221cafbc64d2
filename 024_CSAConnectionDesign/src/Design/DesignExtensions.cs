using ConnectionDesignFramework.Database;
using System;

namespace CSAConnectionDesign.Design
{
    static class DesignExtensions
    {
        /// <summary>
        /// Channels keep separate bottom-flange properties, while a WF section is symmetric and its
        /// single flange values serve for the bottom; any other shape throws ArgumentException, so
        /// callers must limit themselves to these two shapes.
        /// </summary>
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
        /// Same shape rule as GetBfBot: Channel reads kBot, WF reads k, anything else throws.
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

        /// <summary>
        /// Same shape rule as GetBfBot: Channel reads tfBot, WF reads tf, anything else throws.
        /// </summary>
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
    }
}
