/*
 * Keeps the stiffener plate height and thickness, the base plate length and width, and the column
 * section. Draw hands these values to a 3D drawer, and DXFDraw hands them to a DXF drawer for one
 * view. Each call builds a new drawer from the same stored values, so the object can be drawn any
 * number of times. It holds no other state.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;

namespace SteelFrameConnectionElements.BasePlate
{
    public class TBasePlateStiffenerPlateGeneral
    {
        private readonly Double FStiffenerHeigth;
        private readonly Double FStiffenerThickness;
        private readonly Double FBasePlateLength;
        private readonly Double FBasePlateWidth;
        private readonly Section FColumnSection;
    
        /// <summary>
        /// The parameters arrive as length before width. The drawers receive them in the same
        /// order.
        /// </summary>
        public TBasePlateStiffenerPlateGeneral(Double StiffenerHeigth, Double StiffenerThickness, Double BasePlateLength, Double BasePlateWidth, Section ColumnSection)
        {
            FStiffenerHeigth = StiffenerHeigth;
            FStiffenerThickness = StiffenerThickness;
            FBasePlateWidth = BasePlateWidth;
            FBasePlateLength = BasePlateLength;
            FColumnSection = ColumnSection;
        }

        public void Draw(Drawing._3D.Id3d d3d)
        {
            // A new 3D drawer is built for each call and drawn at once. Nothing is kept between
            // calls.
            Drawing._3D.TBasePlateStiffenerPlateDrawer
                lBasePlateStiffenerPlateDrawer = new Drawing._3D.TBasePlateStiffenerPlateDrawer(d3d, FStiffenerHeigth, FStiffenerThickness,
                    FBasePlateLength,FBasePlateWidth, FColumnSection);
            lBasePlateStiffenerPlateDrawer.Draw();
        }
        public void DXFDraw(Drawing.Dxf.IDxf Dxf, ViewType View)
        {
            // A new DXF drawer is made for each call. The View argument selects which projection
            // it writes.
            Connector.TBasePlateStiffenerPlatesDXF
                            BasePlateStiffenerDxfDrawer = new Connector.TBasePlateStiffenerPlatesDXF(Dxf, FStiffenerHeigth
                                                                                                        , FStiffenerThickness
                                                                                                        , FBasePlateLength
                                                                                                        , FBasePlateWidth
                                                                                                        , FColumnSection);
                                         
                BasePlateStiffenerDxfDrawer.Draw(View);
                
        }

    }
}
