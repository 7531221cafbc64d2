/*
 * Carries the two values tuned while sizing a base plate, the plate thickness and the
 * column-to-plate weld size, as a fixed pair set once through the constructor and read back
 * through properties.
 */
using System;

namespace ISConnectionDesign.IS800_07.Design.BasePlate
{
    public struct BasePlateOptimizableDesignInfo
    {
        private readonly Double m_basePlateThickness;
        private readonly Double m_columnWeldSize;

        public BasePlateOptimizableDesignInfo (Double basePlateThickness, Double columnWeldSize)
        {
            m_basePlateThickness = basePlateThickness;
            m_columnWeldSize = columnWeldSize;
        }
        #region BasePlate Thickness
        public Double BasePlateThickness
        {
            get {return m_basePlateThickness;}
        }
        #endregion

        #region Column To BasePlate Weld
        public Double ColumnWeldSize
        {
            get {return m_columnWeldSize;}
        }
        #endregion
    }
}
