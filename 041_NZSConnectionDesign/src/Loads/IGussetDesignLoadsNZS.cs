/*
 * Load contract for gusset connections, read through get-only properties and one lookup method. It
 * covers four brace axials, column axial, shear and moments, and left and right axial, V2 and M33.
 */
using System.Collections.Generic;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Loads;

namespace NZSConnectionDesign.Loads
{
    public interface IGussetDesignLoadsNZS
    {
        double Brace1Axial { get; }
        double Brace2Axial { get; }
        double Brace3Axial { get; }
        double Brace4Axial { get; }

        /// <summary>
        /// Picks one brace's axial load by BracePosition, as an alternative to the four fixed Brace
        /// properties.
        /// </summary>
        double BraceAxial(BracePosition BraceIndex);
        double ColAxial { get; }
        double ColV2 { get; }
        double ColM22 { get; }
        double ColM33 { get; }
        /// <summary>
        /// Unlike the other load interfaces, this one yields a sequence of tables.
        /// </summary>
        IEnumerable<IDataTable> DataTable { get; }
        string Description { get; }
        double LeftAxial { get; }
        double LeftM33 { get; }
        double LeftV2 { get; }
        DesignLoadType LoadType { get; }
        double RightAxial { get; }
        double RightM33 { get; }
        double RightV2 { get; }
    }
}
