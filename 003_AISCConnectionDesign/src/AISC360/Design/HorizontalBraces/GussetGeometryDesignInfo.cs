using MathExtensions;
using XYZ = MathExtensions.XYZ;
using System.Collections.Generic;

namespace AISCConnectionDesign.AISC360.Design.HorizontalBraces
{
    /// <summary>
    /// Holds the gusset outline as an ordered list of points. Vertexes returns a copy, so editing
    /// that array does not change the stored list.
    /// </summary>
    public class GussetGeometryDesignInfo
    {
        // ------
        // Fields
        // ------        
        private List<XYZ.xyz> m_vertexes;

        // -------
        // Methods
        // -------
        public GussetGeometryDesignInfo()
        {
            m_vertexes = new List<XYZ.xyz>();
        }
        public XYZ.xyz[] Vertexes
        {
            get { return m_vertexes.ToArray(); }
        }
        public XYZ.xyz[] WhitemoreVertexes
        {
            get 
            {
                // Pads the list to five points by repeating the last one, and this permanently
                // changes the stored list. It throws an exception if there are no vertices, and it
                // adds only one point per call.
                if (m_vertexes.Count<5)
                    m_vertexes.Add(m_vertexes[m_vertexes.Count-1]);
                return m_vertexes.ToArray(); 
            }
        }
        public void AddVertex(XYZ.xyz Vertex)
        {
            m_vertexes.Add(Vertex);
        }
    }
}
