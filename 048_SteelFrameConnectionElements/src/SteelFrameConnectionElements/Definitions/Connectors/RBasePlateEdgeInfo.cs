/*
 * Exposes two edge values, LeV and LeH, as plain doubles while keeping them inside the
 * TValueAlertDbl holders passed in at construction.
 */
namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public struct RBasePlateEdgeInfo
    {
        #region Fields

        /// <summary>
        /// The fields themselves are never reassigned after construction. The LeV and LeH setters
        /// go through SetLeV and SetLeH, which assign the holder's Value, and the getters read that
        /// same Value back.
        /// </summary>
        private readonly TValueAlertDbl m_leV;
        private readonly TValueAlertDbl m_leH;

        #endregion Fields

        #region Functions
        private double GetLeV()
        {
            return m_leV.Value;
        }
        private double GetLeH()
        {
            return m_leH.Value;
        }

        private void SetLeV(double Value)
        {
            m_leV.Value = Value;
        }

        private void SetLeH(double Value)
        {
            m_leH.Value = Value;
        }
        #endregion Functions

        #region Builders

        public RBasePlateEdgeInfo(TValueAlertDbl LeV, TValueAlertDbl LeH)
        {
            m_leV = LeV;
            m_leH = LeH;
        }

        #endregion Builders

        #region Properties
        public double LeV
        {
            set { SetLeV(value); }
            get { return GetLeV(); }
        }

        public double LeH
        {
            set { SetLeH(value); }
            get { return GetLeH(); }
        }
        #endregion Properties
    }
}
