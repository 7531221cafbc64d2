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
                // Pads a copy of the list to five points by repeating the last one; the stored
                // list is not changed. It throws an exception if there are no vertices.
                List<XYZ.xyz> whitmore = new List<XYZ.xyz>(m_vertexes);
                while (whitmore.Count<5)
                    whitmore.Add(whitmore[whitmore.Count-1]);
                return whitmore.ToArray(); 
            }
        }
        public void AddVertex(XYZ.xyz Vertex)
        {
            m_vertexes.Add(Vertex);
        }
    }
}
