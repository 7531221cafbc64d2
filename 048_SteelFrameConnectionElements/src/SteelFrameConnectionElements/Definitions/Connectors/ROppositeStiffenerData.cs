/*
 * Holds a stiffener's sizes, welds and placement flags, and derives weld sizes, a rotation angle
 * and its side from them.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public struct ROppositeStiffenerData
    {
        #region Public Fields
        public bool HasRightBrace;
        public bool ConnectedToWebColumn;
        public double DimOnBasePlate;
        public double DimOnColumn;
        public Weld BasePlateWeld;
        public int BasePlateWeldD;
        public Weld ColumnWeld;
        public int ColumnWeldD;
        public double Thickness;
        public double ColumnCenterOffset;

        #endregion Public Fields

        #region Public Properties

        /// <summary>
        /// Both weld sizes are derived from the stored D numbers through WeldTools.WeldDToWeldSize
        /// on every read.
        /// </summary>
        public double BasePlateWeldSize => WeldTools.WeldDToWeldSize(BasePlateWeldD);
        public double ColumnWeldSize => WeldTools.WeldDToWeldSize(ColumnWeldD);
        /// <summary>
        /// Four cases from two flags. When not connected to the web: 90 degrees, or -90 with a
        /// right brace. When connected to the web: 0, or 180 with a right brace. In both cases a
        /// right brace turns the angle by 180 degrees.
        /// </summary>
        public double RotationAngle
        {
            get
            {
                if (!ConnectedToWebColumn)
                {
                    if (HasRightBrace)
                        return -90;
                    return 90;
                }
                else
                {
                    if (HasRightBrace)
                        return 180;
                    return 0;
                } 
            }
        }
        /// <summary>
        /// The stiffener is on the right side only when there is no right brace.
        /// </summary>
        public bool RightSideStiffener => !HasRightBrace;

        #endregion Public Properties
    }
}
