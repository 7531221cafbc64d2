namespace AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches
{
    /// <summary>
    /// The work points of the truss gusset's branch ends: the location a brace or connector design
    /// of a branch reports under, the number LanguageReport.InterfaceOFBranchesBetween captions
    /// (5 to 10; the chord gussets are 21 and 22). Each brace design reaches them as its nested
    /// UI.WorkPoint.
    /// </summary>
    internal class TrussGussetWorkPoints
    {
        internal static class WorkPoint
        {
            public const int TrussGussetUpperRightChordBranch = 5;
            public const int TrussGussetUpperChordBranch = 6;
            public const int TrussGussetUpperLeftChordBranch = 7;
            public const int TrussGussetLowerChordBranch = 8;
            public const int TrussGussetLowerLeftChordBranch = 9;
            public const int TrussGussetLowerRightChordBranch = 10;
        }
    }
}

namespace AISCConnectionDesign.AISC360.Design
{
    using AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches;

    public partial class DirectlyBoltedDesignAISC
    {
        internal class UI : TrussGussetWorkPoints { }

        private int[] m_columnSideWhitmoreIndexes;
        private int[] m_chordSideWhitmoreIndexes;
        private int[] m_gussetColumnSideWhitmoreIndexes;
        private int[] m_gussetChordSideWhitmoreIndexes;

        /// <summary>
        /// The gusset vertexes that bound the Whitmore section on the column and chord sides of a
        /// gusset of special geometry. This design checks no Whitmore section (the branch design
        /// does, from the dispersion widths the builder takes on the same indexes); it keeps them.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexes(int[] columnSideIndexes, int[] chordSideIndexes, int[] gussetColumnSideIndexes, int[] gussetChordSideIndexes)
        {
            m_columnSideWhitmoreIndexes = columnSideIndexes;
            m_chordSideWhitmoreIndexes = chordSideIndexes;
            m_gussetColumnSideWhitmoreIndexes = gussetColumnSideIndexes;
            m_gussetChordSideWhitmoreIndexes = gussetChordSideIndexes;
        }
    }

    public partial class ClawAngleDesign
    {
        internal class UI : TrussGussetWorkPoints { }
    }
}

namespace AISCConnectionDesign.AISC360.Design.Branch
{
    internal partial class BranchDesign
    {
        internal class UI : TrussGussetChordBranches.TrussGussetWorkPoints { }
    }
}

namespace AISCConnectionDesign.AISC360.Design.SplicePlates
{
    public partial class SplicePlatesDesign
    {
        internal class UI : TrussGussetChordBranches.TrussGussetWorkPoints { }
    }
}

namespace AISCConnectionDesign.AISC360.Design.DirectlyWeldedBranch
{
    internal partial class DirectlyWeldedBranchDesign
    {
        internal class UI : TrussGussetChordBranches.TrussGussetWorkPoints { }
    }
}
