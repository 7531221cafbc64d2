/*
 * A value struct of settings for a horizontal gusset at a column: thickness, material, column
 * clearance, flange-side offset, connector distances on the flange and web sides, and diagonal-cut
 * flags for the brace and column sides. It also holds cut-to-bolt distances, LengthOnFreeSide and
 * CuthOnFreeSide. Values are stored as given, with no checks.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    #region CBB

    public struct HorizontalCBBGussetData

    {
        public double Thickness { get; set; }

        public Material Material { get; set; }

        public double ColumnClearance { get; set; }

        public double FlangeSideOffset { get; set; }

        public double FlangeSideDistanceToConnector { get; set; }

        public double WebSideDistanceToConnector { get; set; }

        public bool ConsiderDiagonalCutOnBraceSide { get; set; }

        public bool ConsiderDiagonalCutOnColumnSide { get; set; }

        public double DiagonalCutEdgeExternalDistanceToBolts { get; set; }

        public double DistanceFromGussetInsideCutToBraceConnector { get; set; }

        public double LengthOnFreeSide { get; set; }

        public double CuthOnFreeSide { get; set; }
    }

    #endregion
}
