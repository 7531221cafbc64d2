/*
 * Holds three lengths, over the gusset, the column and the beam, set once in the constructor and
 * exposed read-only; as a struct, each copy carries its own values.
 */
namespace ENConnectionDesign.EN1993_05.Design.BracingConnections {
    internal struct GussetDispersionWidthInfo {
        private readonly double m_lGusset;
        private readonly double m_lColumn;
        private readonly double m_lBeam;

        public GussetDispersionWidthInfo( double lGusset, double lColumn, double lBeam ) {
            m_lGusset = lGusset;
            m_lColumn = lColumn;
            m_lBeam = lBeam;
        }

        public double LengthOverGusset {
            get { return m_lGusset; }
        }

        public double LengthOverColumn {
            get { return m_lColumn; }
        }

        public double LengthOverBeam {
            get { return m_lBeam; }
        }
    }
}
