/*
 * Stores design logs keyed by connector position and load index, in a list kept sorted by
 * RConnectorLoad's CompareTo.
 */
using System.Collections.Generic;
using ConnectionDesignFramework.Design;

namespace SteelFrameConnectionElements
{
    
    public class TSortedListByConnectorLoad : SortedList<RConnectorLoad,
                                                     RDesignLog>
    {
    }
    public class TConnectorLoadEquations
    {
        #region Private_Fields
        private readonly TSortedListByConnectorLoad FList = new TSortedListByConnectorLoad();
        #endregion
  
        #region Public_Constructors
        public TConnectorLoadEquations()
        {
        }
        #endregion

        /// <summary>
        /// A missing key yields a new RDesignLog built from an empty string instead of failing.
        /// </summary>
        public RDesignLog DesignLog(LoadsEquationPosition ConnectorIndex, int LoadIndex)
        {
            int Index = FList.IndexOfKey(new RConnectorLoad(ConnectorIndex, LoadIndex));
            if (Index == -1)
                return new RDesignLog(string.Empty);
            return FList.Values[Index];
        }
        /// <summary>
        /// SortedList.Add throws ArgumentException if the same position and load index pair is
        /// already present.
        /// </summary>
        public void Add(LoadsEquationPosition ConnectorIndex, int LoadIndex, RDesignLog DesignLog)
        {
            FList.Add(new RConnectorLoad(ConnectorIndex, LoadIndex), DesignLog);
        }
        public void Clear()
        {
           FList.Clear();
        }
    }
}
