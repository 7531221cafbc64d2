/*
 * Names one design result by connector position and load index. It orders these keys first by
 * position and then by load index, so they can key a sorted list.
 */
using System;

namespace SteelFrameConnectionElements
{
    public struct RConnectorLoad : IComparable
    {
        #region Private_Fields

        private readonly LoadsEquationPosition FConnectorIndex;
        private readonly int FLoadIndex;
        #endregion
  
        #region Public_Constructors

        public RConnectorLoad(LoadsEquationPosition ConnectorIndex, int LoadIndex)
        {
            FConnectorIndex = ConnectorIndex;
            FLoadIndex = LoadIndex;
        }
        /// <summary>
        /// obj is cast directly, so a null or differently typed argument throws. Example: (P, 3)
        /// against (P, 5) has equal positions, so the load indices decide, and since 3 &lt; 5 it
        /// returns -1.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (ConnectorIndex > ((RConnectorLoad)obj).ConnectorIndex) return 1;
            if (ConnectorIndex < ((RConnectorLoad)obj).ConnectorIndex) return -1;
            if (LoadIndex > ((RConnectorLoad)obj).LoadIndex) return 1;
            if (LoadIndex < ((RConnectorLoad)obj).LoadIndex) return -1;
            return 0;
        }
        #endregion

        #region Public_Properties

        public LoadsEquationPosition ConnectorIndex
        {
            get { return FConnectorIndex; }
        }
        public int LoadIndex
        {
            get { return FLoadIndex; }
        }
        #endregion
    }
}
