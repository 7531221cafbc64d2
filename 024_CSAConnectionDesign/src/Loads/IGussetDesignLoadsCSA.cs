/*
 * Describes gusset connection loads: brace axial values, column values, left and right values, a
 * description and several data tables. Unlike the other CSA load interfaces, it does not extend
 * IDesignLoads.
 */
using SteelFrameConnectionElements.Loads;
using System.Collections.Generic;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Loads
{
    public interface IGussetDesignLoadsCSA
    {
        /// <summary>
        /// Gives access to each brace by its BracePosition, next to the fixed Brace1Axial to
        /// Brace4Axial properties.
        /// </summary>
        double BraceAxial(BracePosition BraceIndex);

        double Brace2Axial { get; }

        double Brace3Axial { get; }

        double Brace4Axial { get; }

        double Brace1Axial { get; }

        double ColAxial { get; }

        double ColV2 { get; }

        double ColM22 { get; }

        double ColM33 { get; }

        string Description { get; }

        /// <summary>
        /// Returns a sequence of tables rather than the single table that the other load interfaces
        /// expose.
        /// </summary>
        IEnumerable<IDataTable> DataTable { get; }

        double LeftAxial { get; }

        double LeftM33 { get; }

        double LeftV2 { get; }

        double RightAxial { get; }

        double RightM33 { get; }

        double RightV2 { get; }
    }
}
