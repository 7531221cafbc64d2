/*
 * Collects the connection results of one classification run. Add creates and keeps a result of the
 * given type and returns it for the caller to fill. Results copies the list into a new array in
 * Add order; the array holds the same shared objects.
 */
using System.Collections.Generic;

namespace SteelFrameConnectionElements.TrussConnectionLoadsClassification
{
    public class ClassificationResults
    {
        List<ConnectionResult> m_ConnectionsResults;

        public ClassificationResults()
        {
            m_ConnectionsResults = new List<ConnectionResult>();
        }

        public ConnectionResult Add(ConnectionType connectionType)
        {
            ConnectionResult result = new ConnectionResult(connectionType);
            m_ConnectionsResults.Add(result);
            return result;
        }
        public IConnectionResult[] Results
        {
            get
            {
                IConnectionResult[] results = m_ConnectionsResults.ToArray();
                return results;
            }
        }

    }
}
