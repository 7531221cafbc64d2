/*
 * Describes the concrete area under a base plate, either a rectangle or a circle whose diameter is
 * the length. Area and outline points are recomputed from the stored dimensions on each read. An
 * optional opening polygon is subtracted from the area. A second constructor makes a transposed
 * copy, with length and width swapped and the openings turned 90 degrees. Openings can only be
 * added to untransposed instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MathExtensions.XYZ;
using MathExtensions;

namespace SteelFrameConnectionElements.Analysis
{
    //**************
    //*** Effective Area of the Base Concrete
    //****************
    public class BasePlateEffectiveArea
    {

        private readonly Double m_length;
        private readonly Double m_width;
        private readonly Boolean m_isCircular;
        
        /// <summary>
        /// Not readonly because AddOpeningPoints assigns it after construction. The array reference
        /// is stored as given, not copied.
        /// </summary>
        private xyz[] m_openingPoints;
        private readonly Boolean m_transposed;
        
        // Methods
        private Double GetArea()
        {
            Double dArea = 0;

            if (m_isCircular)
            {
                // For a circle, m_length is taken as the diameter. For example, d = 400 gives pi *
                // 160000 / 4 ≈ 125664.
                dArea = Math.PI * MathEx.Sqr(m_length)/4;
            }
            else 
            {
                dArea = Length * Width;
            }
            
            if (m_openingPoints != null)
            {
                Double dAreaOpening = 0;
                
                if ( m_openingPoints.Length > 0)
                {    
                    // The absolute value makes the result independent of the polygon's winding
                    // direction. A null or empty opening subtracts nothing.
                    dAreaOpening = Math.Abs(MathXYZ.AreaXY(m_openingPoints));
                }
                dArea -= dAreaOpening;
            }

            return dArea;
        }

        private xyz[] GetAreaPoints()
        {
            List<xyz> Points = new List<xyz>();

            if (m_isCircular)
            {
                // The circle is approximated by 128 vertices centred on the origin, spaced 360 /
                // 128 = 2.8125 degrees apart, with radius equal to half the length.
                Int32 iPointsCount = 128;
                Double dStep = (Double)360 / iPointsCount;
                Double dRadius = m_length / 2;

                for (Int32 i = 0; i < iPointsCount; i++)
                {
                    Points.Add( new xyz (dRadius * Math.Cos(i * MathEx.DegToRad(dStep)), dRadius * Math.Sin(i * MathEx.DegToRad(dStep) )) );
                }
            }
            else 
            {
                // The rectangle is centred on the origin with width along x and length along y.
                // Corners are listed counter-clockwise, starting from the bottom-left.
                Points.Add ( new xyz(-Width/2, -Length/2 ));
                Points.Add ( new xyz( Width/2, -Length/2 ));
                Points.Add ( new xyz( Width/2,  Length/2 ));
                Points.Add ( new xyz(-Width/2,  Length/2 ));
            }
            return Points.ToArray();
        }

        //--- Constructors ----------
        public BasePlateEffectiveArea(Double length, Double width, Boolean isCircular)
        {
            m_length = length;
            m_width = width;
            m_isCircular = isCircular;
            m_transposed = false;
        }

        /// <summary>
        /// Creates the plate rotated a quarter turn: length and width swap, and the openings are
        /// rotated 90 degrees about Z so they stay aligned with the swapped axes.
        /// </summary>
        public BasePlateEffectiveArea(BasePlateEffectiveArea effectiveArea)
        {
            m_length = effectiveArea.m_width;
            m_width = effectiveArea.m_length;
            m_isCircular = effectiveArea.m_isCircular;

            if (effectiveArea.m_openingPoints != null)
            {
                m_openingPoints = MathXYZ.RotateAboutZ(90, effectiveArea.m_openingPoints);
            }
            
            m_transposed = true;
        }

        //--- Methods ---------
        public void AddOpeningPoints(xyz[] points)
        {
            // Openings must be added before making a transposed copy. Adding them to the copy
            // afterwards throws ArgumentException.
            if (m_transposed)
            {
                throw new ArgumentException();
            }
            m_openingPoints = points;
        }

        //--- Properties ----------
        public Double Length
        {
            get { return m_length; }
        }
        public Double Width
        {
            get { return m_width; }
        }
        public Double Area
        { 
            get { return GetArea(); } 
        }
        public xyz[] AreaPoints 
        {
             get { return GetAreaPoints(); } 
        }
        public xyz[] OpeningPoints
        {
            get { return m_openingPoints; }
        }
        public Boolean IsCircular
        {
            get { return m_isCircular; }
        }
	}
}
