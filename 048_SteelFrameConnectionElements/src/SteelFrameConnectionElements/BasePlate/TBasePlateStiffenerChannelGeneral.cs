/*
 * Keeps the channel section, base plate width and column depth of a base plate stiffener channel
 * and builds a fresh 3D or DXF drawer from them on each draw call. The values are fixed at
 * construction.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.BasePlate
{
    /// <summary>
    /// Stiffener Channel definition
    /// </summary>
    public class TBasePlateStiffenerChannelGeneral
    {
        #region Fields
        /// <summary>
        /// Passed along with the other two fields to both drawers.
        /// </summary>
        private readonly Section FStiffenerCSection;
        private readonly double FBasePlateWidth;
        private readonly double FColumnDepth;
        #endregion

        #region Construction Destruction

        public TBasePlateStiffenerChannelGeneral(Section SectionC, double BasePlateWidth, double ColumnDepth)
        {
            FStiffenerCSection = SectionC;
            FBasePlateWidth = BasePlateWidth;
            FColumnDepth = ColumnDepth;
        }
        #endregion

        #region Public Access Functions

        #region Drawing Functions
        /// <summary>
        ///     Draw stiffener
        /// </summary>
        public void Draw(Id3d d3d)
        {
            // A new drawer is created on each call, so no drawing state carries over between
            // calls.
            var drawer = new TBasePlateStiffenerChannelDrawer(d3d, FStiffenerCSection, FBasePlateWidth, FColumnDepth);
            drawer.Draw();
        }

        public void DXFDraw(IDxf Dxf, ViewType View, TOnDxfVariable OnDXFVariable)
        {

            // The view is given to Draw and not to the constructor, unlike the shear lug and base
            // plate drawers.
            var drawer = new TBasePlateStiffenerChannelDXF(Dxf, OnDXFVariable, FStiffenerCSection, FBasePlateWidth, FColumnDepth);
            drawer.Draw(View);
        }
        #endregion

        #endregion
    }
}
