/*
 * Holds a bolt column count and a bolt row count for a directly bolted connection, both set at
 * construction and only read afterwards.
 */
namespace AISCConnectionDesign.AISC360.Design.HorizontalBraces
{
    public struct SimpleDirectlyBoltedOptimizableDesignInfo
    {
        private readonly int m_boltsColumns;
        private readonly int m_boltsRows;

        public SimpleDirectlyBoltedOptimizableDesignInfo(int boltsColumns, int boltsRows)
        {
            m_boltsColumns = boltsColumns;
            m_boltsRows = boltsRows;
        }
        public int BoltsColumns { get { return m_boltsColumns; } }
        public int BoltsRows { get { return m_boltsRows; } }
    }
}
