using MathExtensions;
using MathExtensions.XYZ;

namespace ConnectionDesignFramework.Database
{
    using global::ConnectionDesignFramework.Database;

    /// <summary>
    /// T2L shapes.
    /// Derived from L shape.
    /// Only the information of borders and shape identification are different.
    /// </summary>
    public class SectionT2L : SectionL
    {
        /// <summary>
        /// Borders.
        /// </summary>
        /// <returns></returns>
        protected override xyz[][] GetBorder()
        {
            return null;
        }

        /// <summary>
        /// Reports section shape type.
        /// </summary>
        /// <returns></returns>
        protected override SectionShapes GetShape()
        {
            // Reporting T2L lets the list keep a separate default from plain L sections.
            return SectionShapes.T2L;
        }
        
        /// <summary>
        /// Create object.
        /// </summary>
        /// <param name="DataBaseIndex"></param>
        /// <param name="TableIndex"></param>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        /// <param name="OnGetSectionLData"></param>
        public SectionT2L(int DataBaseIndex, int TableIndex, int ID, string Name,
            GetSectionLDataDelegate OnGetSectionLData)
            : base(DataBaseIndex, TableIndex, ID, Name, OnGetSectionLData)
        {
        }
    }
}
