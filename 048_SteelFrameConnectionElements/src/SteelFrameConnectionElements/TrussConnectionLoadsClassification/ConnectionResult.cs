/*
 * One classified connection of a given type, holding at most one result per branch. Add builds a
 * BranchResults from its arguments and throws ArgumentException if that branch number is already
 * present. BracesResults copies the stored results into a new array on each read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SteelFrameConnectionElements.TrussConnectionLoadsClassification
{
    public class ConnectionResult : IConnectionResult
    {
        readonly ConnectionType m_connectionType;
        Dictionary<BranchNumber, BranchResults> m_bracesResults;

        public ConnectionResult(ConnectionType connectionType)
        {
            m_connectionType = connectionType;
            m_bracesResults = new Dictionary<BranchNumber, BranchResults>();
        }

        public void Add(BranchNumber brace, double percentage, double axial, double chordLeftAxial, double chordRigthAxial, double jointLoad)
        {
            if (m_bracesResults.ContainsKey(brace)) throw new ArgumentException();
            m_bracesResults.Add(brace, new BranchResults(brace, percentage, axial, chordLeftAxial, chordRigthAxial, jointLoad));
        }

        public ConnectionType ConnectionType { get { return m_connectionType; } }

        public BranchResults[] BracesResults { get { return m_bracesResults.Values.ToArray(); } }

    }
}
