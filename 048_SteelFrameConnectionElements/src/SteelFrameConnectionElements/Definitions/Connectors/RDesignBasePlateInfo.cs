/*
 * Holds a base plate for design: its dimensions in TValueAlertDbl objects, the material values Fy
 * and Fu, its shape and an opening diameter. The second constructor produces the same plate turned
 * through 90 degrees. Coordinates rebuilds the outline from the current dimensions on each read,
 * as four corners for a rectangular plate or a 64-point circle otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Database;
using MathExtensions;
using xyz = MathExtensions.XYZ.xyz;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public struct RDesignBasePlateInfo
    {
        //Working variables 
        private readonly TValueAlertDbl m_transversalDim;
        private readonly TValueAlertDbl m_longitudinalDim;
        private readonly TValueAlertDbl m_thickness;
        private readonly double m_materialFy;
        private readonly double m_materialFu;

        private readonly BasePlateShape m_plateShape;
        private double m_openingDiameter;

        /// <summary>
        /// A circular plate takes both dimensions from LongitudinalDim, so the diameter serves in
        /// both directions and the TransversalDim argument is not used.
        /// </summary>
        public RDesignBasePlateInfo(TValueAlertDbl LongitudinalDim, TValueAlertDbl TransversalDim, TValueAlertDbl Thickness, double MaterialFy, double MaterialFu, BasePlateShape PlateShape)
        {
            if(PlateShape == BasePlateShape.Circular)
            {
                m_longitudinalDim = LongitudinalDim;
                m_transversalDim = LongitudinalDim;
            }
            else
            {
                m_longitudinalDim = LongitudinalDim;
                m_transversalDim = TransversalDim;
            }
            
            m_plateShape = PlateShape;
            m_thickness = Thickness;
            m_materialFy = MaterialFy;
            m_materialFu = MaterialFu;
            m_openingDiameter = 0;
        }

        /// <summary>
        /// Copy turned through 90 degrees: a rectangular plate swaps its longitudinal and
        /// transversal dimensions, e.g. 400 by 300 becomes 300 by 400, while a circular plate keeps
        /// the diameter for both. Shape, material values, thickness and opening diameter carry over
        /// unchanged.
        /// </summary>
        public RDesignBasePlateInfo(RDesignBasePlateInfo BasePlateDesign)
        {
            if (BasePlateDesign.m_plateShape == BasePlateShape.Circular)
            {
                m_longitudinalDim = BasePlateDesign.m_longitudinalDim;
                m_transversalDim = BasePlateDesign.m_longitudinalDim;
            }
            else
            {
                m_longitudinalDim = BasePlateDesign.m_transversalDim;
                m_transversalDim = BasePlateDesign.m_longitudinalDim;
            }
            
            
            m_plateShape = BasePlateDesign.m_plateShape;
            m_materialFy = BasePlateDesign.m_materialFy;
            m_materialFu = BasePlateDesign.m_materialFu;
            m_thickness = BasePlateDesign.m_thickness;
            m_openingDiameter = BasePlateDesign.m_openingDiameter;
        }

        #region Private Methods
        /// <summary>
        /// Any shape other than Rectangular is drawn as a circle.
        /// </summary>
        private xyz[] GetCoordinates()
        {
            if (m_plateShape == BasePlateShape.Rectangular)
                return GetRectangularCoordinates();

            return GetCircularCoordinates();
        }
        /// <summary>
        /// Corners run counterclockwise from the lower-left, with the transversal size along X and
        /// the longitudinal size along Y.
        /// </summary>
        private xyz[] GetRectangularCoordinates()
        {
            return new xyz[] {
                new xyz(-TransversalDim / 2, -LongitudinalDim / 2),
                new xyz(TransversalDim / 2, -LongitudinalDim / 2),
                new xyz(TransversalDim / 2, LongitudinalDim / 2),
                new xyz(-TransversalDim / 2, LongitudinalDim / 2)
                };
        }
        /// <summary>
        /// Approximates the circle with 64 points 5.625 degrees apart, starting on +X, with radius
        /// half the longitudinal dimension. For example, LongitudinalDim 400 puts the first point
        /// at (200,0) and the 17th at about (0,200).
        /// </summary>
        private xyz[] GetCircularCoordinates()
        {
            List<xyz> Points = new List<xyz>();
            int NumberOfPoints = 64;
            double AngleSpacing = 360d / NumberOfPoints;
            double Radius = LongitudinalDim/2;

            for (int i=0; i < NumberOfPoints; i++)
            {
                Points.Add(new xyz(Radius * Math.Cos(i * MathEx.DegToRad(AngleSpacing)), Radius * Math.Sin(i * MathEx.DegToRad(AngleSpacing))));
            }
            return Points.ToArray();
        }
        #endregion //Private Methods

        #region Properties Parameterization

        /// <summary>
        /// These private accessors route every dimension and the thickness through the Value of its
        /// TValueAlertDbl.
        /// </summary>
        private double GetLongitudinalDim()
        {
            return m_longitudinalDim.Value;
        }
        private double GetThickness()
        {
            return m_thickness.Value;
        }

        private double GetTransversalDim()
        {
            return m_transversalDim.Value;
        }
        private void SetLongitudinalDim(double Value)
        {
            m_longitudinalDim.Value = Value;
        }
        private void SetThickness(double Value)
        {
            m_thickness.Value = Value;
        }

        private void SetTransversalDim(double Value)
        {
            m_transversalDim.Value = Value;
        }
        #endregion

        #region Public Properties
        public double TransversalDim
        {
            get => GetTransversalDim();
            set => SetTransversalDim(value);
        }
        public double LongitudinalDim
        {
            get => GetLongitudinalDim();
            set => SetLongitudinalDim(value);
        }
        public double Thickness
        {
            get => GetThickness();
            set => SetThickness(value);
        }
        public double MaterialFy => m_materialFy;
        /// <summary>
        /// Starts at 0 and is carried over by the rotating constructor; it plays no part in
        /// Coordinates.
        /// </summary>
        public double OpeningDiameter { get => m_openingDiameter; set => m_openingDiameter = value; }
        public BasePlateShape PlateShape => m_plateShape;

        public xyz[] Coordinates => GetCoordinates();


        #endregion Public Properties


    }
}
