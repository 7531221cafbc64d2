/*
 * Keeps a browser-style history of at most 15 addresses, with a cursor for back and forward moves.
 * Push appends unless the address equals the last one, drops the oldest entry beyond 15, and
 * always moves the cursor to the newest entry. PeekPrevious and PeekNext move the cursor one step
 * and return the entry there, or return false at either end.
 */
using System.Collections.Generic;

namespace ConnectionVisualization.ViewModels
{
   public  class WebBrowserNavigationStak
    {
        #region Constants
        const int MAX_ELEMENTS = 15;
        const int NO_POSITION = -1;
        #endregion

        #region Internal Store
        List<string> m_navigationStak;
        int m_PositionMarker;
        #endregion

        public WebBrowserNavigationStak()
        {
            m_navigationStak = new List<string>();
            m_PositionMarker = NO_POSITION;
        }

        public void Push(string Element)
        {
            // Repeating the last address adds nothing but still moves the cursor to the end.
            if (m_navigationStak.Count > 0 && (Element == m_navigationStak[m_navigationStak.Count-1]))
            {
                m_PositionMarker = m_navigationStak.Count - 1;
                return;
            }
            m_navigationStak.Add(Element);
            if (m_navigationStak.Count > MAX_ELEMENTS)
            {
                // Dropping index 0 keeps the count at 15; the cursor is reset to the end right
                // after.
                m_navigationStak.RemoveAt(0);
            }
            m_PositionMarker = m_navigationStak.Count - 1;
        }
        public bool PeekPrevious(out string Element)
        {
            Element = "";

            // el count == -1 the stack is void
            if (m_PositionMarker == NO_POSITION) return false;

            // At index 0 there is no earlier entry, so the cursor stays where it is.
            if (m_PositionMarker - 1 < 0) return false;
            else
            {
                m_PositionMarker--;
                Element = m_navigationStak[m_PositionMarker];
                return true;
            }
        }

        public bool PeekNext(out string Element)
        {
            Element = "";
            if (m_PositionMarker == NO_POSITION) return false;
            // At the last entry there is nothing ahead, so the cursor stays where it is.
            if (m_PositionMarker + 1 > (m_navigationStak.Count - 1)) return false;
            m_PositionMarker++;
            Element = m_navigationStak[m_PositionMarker];
            return true;
        }
    }
}
