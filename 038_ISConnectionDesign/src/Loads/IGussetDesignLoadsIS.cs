/*
 * Defines read-only access to the design forces acting on a gusset connection: brace, column, left
 * and right member forces, along with a load type, a description and report data tables.
 */
using System.Collections.Generic;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;

namespace ISConnectionDesign.Loads
{
    public interface IGussetDesignLoadsIS {
        double Brace1Axial { get; }
        double Brace2Axial { get; }
        double Brace3Axial { get; }
        double Brace4Axial { get; }

        /// <summary>
        /// Gives position-based access to a brace's axial force, as an alternative to the four
        /// numbered brace properties.
        /// </summary>
        double BraceAxial(BracePosition BraceIndex);

        double ColAxial { get; }
        double ColV2 { get; }
        double ColM22 { get; }
        double ColM33 { get; }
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
