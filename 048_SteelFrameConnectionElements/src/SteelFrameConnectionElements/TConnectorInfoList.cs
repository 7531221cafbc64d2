/*
 * Keeps an ordered list of connector entries and exposes each entry's connector, brace, name and
 * position by zero-based index. Add stamps each connector with a one-based ID that matches its
 * list slot.
 */
using SteelFrameConnectionElements.Connector;
using System;
using System.Collections
    .Generic;
using System.Collections;

namespace SteelFrameConnectionElements
{
    public class TConnectorInfoList
    {
        #region Private_Fields
        private readonly ArrayList FList = new ArrayList();
        #endregion
  
        #region Public_Constructors
        public TConnectorInfoList()
        {
        }
        #endregion

        #region Exposed_Interface_for_handling_Brace_Connector_pairs
        /// <summary>
        /// An index outside 0..Count-1 makes the ArrayList indexer throw
        /// ArgumentOutOfRangeException. The same applies to the other index accessors.
        /// </summary>
        public TConnectorDXF Connector(int Index)
        {
            return (FList[Index] as TConnectorInfo).Connector;
        }
        public TBraceDXF Brace(int Index)
        {
            return (FList[Index] as TConnectorInfo).Brace;
        }
        public void Clear()
        {
            FList.Clear();
        }
        /// <summary>
        /// A null connector is not stored and gives -1. Otherwise it returns the zero-based slot
        /// and sets Connector.ID to slot + 1, so the third connector added gets index 2 and ID 3.
        /// After Clear, numbering restarts at ID 1, while connectors added earlier keep their old
        /// IDs.
        /// </summary>
        public int Add(TConnectorDXF Connector, TBraceDXF Brace, string ConnectorName, string Position)
        {
            if (Connector == null)
                return -1;
            int Index = FList.Add(new TConnectorInfo(Connector, Brace, ConnectorName, Position));
            Connector.ID = Index + 1;
            return Index ;
        }
        public string ConnectorName(int Index)
        {
            return (FList[Index] as TConnectorInfo).ConnectorName;
        }
        public string Position(int Index)
        {
            return (FList[Index] as TConnectorInfo).Position;
        }
        public int Count
        {
            get { return FList.Count; }
        }
        #endregion
    }
}
