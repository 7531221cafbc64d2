/*
 * Stores axial, shear and moment values as immutable triples and keeps a fixed-length array of
 * them addressed by load index, so callers size the set once, fill each slot with AssignLoad and
 * read components back by the same index.
 */
namespace AISCConnectionDesign.Loads
{
    public struct RInterfaceLoad
    {
        private readonly double m_Axial;
        private readonly double m_Shear;
        private readonly double m_Moment;

        public RInterfaceLoad(double axial, double shear, double moment)
        {
            m_Axial = axial;
            m_Shear = shear;
            m_Moment = moment;
        }

        public double Axial { get { return m_Axial; } }
        public double Shear { get { return m_Shear; } }
        public double Moment { get { return m_Moment; } }
    }

    public class TInterfaceLoads
    {
        private readonly RInterfaceLoad[] m_Loads;

        public TInterfaceLoads(int LoadCount)
        {
            // The length is fixed here. Slots never assigned read back as zero for all three
            // components, and any index outside 0..LoadCount-1 throws IndexOutOfRangeException.
            m_Loads = new RInterfaceLoad[LoadCount];
        }

        public void AssignLoad(int LoadIndex, double Axial, double Shear, double Moment)
        {
            m_Loads[LoadIndex] = new RInterfaceLoad(Axial, Shear, Moment);
        }

        public double Axial(int LoadIndex) { return m_Loads[LoadIndex].Axial; }
        public double Shear(int LoadIndex) { return m_Loads[LoadIndex].Shear; }
        public double Moment(int LoadIndex) { return m_Loads[LoadIndex].Moment; }
    }
}
