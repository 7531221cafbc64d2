/*
 * Holds the fixed inputs for one base plate design: plate material, plan dimensions, an optional
 * custom area ratio, thickness, bolt spacing and edge distances. The main constructor stores each
 * value as given. The copy constructor instead builds a transposed counterpart for the other axis
 * by swapping the longitudinal and transversal dimensions and the two edge distances. Read-only
 * properties return the stored values, build the plate's corner outline centred on the origin, and
 * pass the material's yield and ultimate strength through.
 */
using ISConnectionDesign.IS800_07.DesignCode;
using MathExtensions.XYZ;
using System;
using ConnectionDesignFramework.Database;

namespace ISConnectionDesign.IS800_07.Design.BasePlate
{
    public struct BasePlateDesignInfo
    {
        private readonly Double m_longitudinalDim;
        private readonly Double m_transversalDim;
        private readonly Double m_areaRatio;
        private readonly Boolean m_considerCustomAreaRatio;
        private readonly Double m_thickness;

        private readonly Material m_material;

        private readonly Double m_boltsSpacing;
        private readonly Double m_transEdgeDistance;
        private readonly Double m_longEdgeDistance;
        public BasePlateDesignInfo (Material material, 
            Double longitudinalDim, Double transversalDim, 
            Boolean considerCustomRation, Double areaRatio,
            Double thickness, Double boltSpacing,
            Double longEdgeDistance, Double transEdgeDistance)
        {
            m_material = material;

            m_longitudinalDim = longitudinalDim;
            m_transversalDim = transversalDim;
            m_considerCustomAreaRatio = considerCustomRation;
            m_areaRatio = areaRatio;
            m_thickness = thickness;
            m_boltsSpacing = boltSpacing;
            m_longEdgeDistance = longEdgeDistance;
            m_transEdgeDistance = transEdgeDistance;
        }
        /// <summary>
        /// Not a plain copy: the longitudinal and transversal dimensions trade places, as do the
        /// long and transverse edge distances, so a 400 by 300 plate becomes 300 by 400. Material,
        /// the area ratio flag and value, thickness and bolt spacing carry over unchanged. Applying
        /// it twice restores the original layout.
        /// </summary>
        public BasePlateDesignInfo(BasePlateDesignInfo basePlateDesign)
        {
            m_material = basePlateDesign.m_material;

            m_longitudinalDim = basePlateDesign.m_transversalDim;
            m_transversalDim = basePlateDesign.m_longitudinalDim;
            m_considerCustomAreaRatio = basePlateDesign.m_considerCustomAreaRatio;
            m_areaRatio = basePlateDesign.m_areaRatio;
            m_thickness = basePlateDesign.m_thickness;
            m_boltsSpacing = basePlateDesign.m_boltsSpacing;
            m_longEdgeDistance = basePlateDesign.m_transEdgeDistance;
            m_transEdgeDistance = basePlateDesign.m_longEdgeDistance;
        }
        #region Effective Dimensions

        public Double LongitudinalDim
        {
            get {return m_longitudinalDim;}
        }
        public Double TransversalDim
        {
            get {return m_transversalDim;}
        }
        public Double AreaRatio
        {
            get {return m_areaRatio;}
        }
        public Boolean ConsiderCustomAreaRatio
        {
            get {return m_considerCustomAreaRatio;}
        }

        public xyz[] Coordinates
        {
            get { return GetCoordinates(); }
        }
        /// <summary>
        /// Builds a new array on every read, with corners counter-clockwise from bottom left, X
        /// spanning the transversal and Y the longitudinal dimension. With transversal 300 and
        /// longitudinal 400 the corners are (-150,-200), (150,-200), (150,200) and (-150,200).
        /// </summary>
        private xyz[] GetCoordinates()
        {
            return new xyz[]
                       {
                           new xyz(-TransversalDim / 2.0, -LongitudinalDim / 2.0),
                           new xyz(+TransversalDim / 2.0, -LongitudinalDim / 2.0),
                           new xyz(+TransversalDim / 2.0, +LongitudinalDim / 2.0),
                           new xyz(-TransversalDim / 2.0, +LongitudinalDim / 2.0)
                       };
        }
        #endregion

        #region Thicknesses

        public Double Thickness
        {
            get {return m_thickness;}
        }
        #endregion

        #region Material

        /// <summary>
        /// Yield strength is read straight from the plate material on each access; fun below does
        /// the same for ultimate strength.
        /// </summary>
        public Double fyn
        {
            get {return m_material.Fy;}
        }
        public Double fun
        {
            get {return m_material.Fu;}
        }
        #endregion

        public Double BoltsSpacing
        {
            get {return m_boltsSpacing;}
        }

        public Double TransEdgeDistance
        {
            get {return m_transEdgeDistance;}
        }

        public Double LongEdgeDistance
        {
            get {return m_longEdgeDistance;}
        }
    }
}
