/*
 * Computes plan positions of base-plate anchor rods, either as two mirrored groups on a
 * rectangular plate or as a ring on a circular plate, in a frame centred on the plate with X
 * across the width and Y along the length. The constructor stores plate size, edge distances and
 * counts, maps the requested geometry through GetLaidOutGeometry and sizes the output array.
 * CalculateAnchorCoordinates then fills that array. For rectangular layouts, group 0 starts at the
 * negative corner and steps positive. Group 1 mirrors it from the positive corner, stepping
 * negative, and is written into the second half of the same array.
 */
using MathExtensions;
using XYZ = MathExtensions.XYZ;
using System;
using System.Collections.Generic;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public class AnchorCoordinatesCalculator
    {
        /// <summary>
        /// A group id selects the step sign, the start corner and the array offset: group 0 fills
        /// the first Nrows*NPerRow slots and group 1 fills the rest.
        /// </summary>
        private const int FIRST_ANCHOR_GROUP = 0;
        private const int SECOND_ANCHOR_GROUP = 1;

        private readonly double m_basePlateLength;
        private readonly double m_basePlateWidth;
        private readonly double m_LeV;
        private readonly double m_LeH;

        /// <summary>
        /// Output buffer for the two-group layouts, sized to 2*Nrows*NPerRow;
        /// CalculateAnchorCoordinates fills and returns this same array rather than a new one.
        /// </summary>
        private XYZ.xyz[] m_coordinates;
        /// <summary>
        /// Holds the geometry after GetLaidOutGeometry, so only Longitudinal, Transversal and
        /// Circular select a branch below; any other value gives zero rows and columns, and the
        /// buffer keeps its default entries.
        /// </summary>
        private BasePlateAnchorsGeometry m_geometryType;
        private int m_Nrows;
        private int m_NPerRow;
        private int m_CircularN;
        private double m_Spa;

        #region Anchors for Rectangular Base Plate

        /// <summary>
        /// Group 0 steps in the positive direction (+1) and group 1 in the negative direction (-1);
        /// any other id gives 0, so there is no step at all.
        /// </summary>
        private double CalculateAnchorCoordinates_GetSign(int Group, double BasePlateLength, double BasePlateWidth)
        {
            switch (Group)
            {
                case FIRST_ANCHOR_GROUP:
                    return 1;
                case SECOND_ANCHOR_GROUP:
                    return -1;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Step along Y between anchors. Longitudinal spreads NPerRow anchors evenly over the
        /// length between the two edge distances, e.g. length 400, LeV 50, NPerRow 3 gives
        /// (400-100)/2 = 150, signed by the group. Transversal steps by the fixed spacing Spa. A
        /// single anchor per row gives a step of 0, which avoids dividing by NPerRow-1 = 0.
        /// </summary>
        private double CalculateAnchorCoordinates_GetSpaV(int Group, double BasePlateLength, double BasePlateWidth)
        {
            switch (m_geometryType)
            {
                case BasePlateAnchorsGeometry.Longitudinal:
                    {
                        //Double check if NperRow == 1
                        if (m_NPerRow == 1)
                            return 0;

                        return CalculateAnchorCoordinates_GetSign(Group, BasePlateLength, BasePlateWidth) * (BasePlateLength - 2 * m_LeV) / (m_NPerRow - 1);
                    }
                case BasePlateAnchorsGeometry.Transversal:
                    {
                        return CalculateAnchorCoordinates_GetSign(Group, BasePlateLength, BasePlateWidth) * m_Spa;
                    }
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Counterpart of the Y step for X. Longitudinal moves between rows by Spa. Transversal
        /// spreads NPerRow anchors over the width between the edge distances, e.g. width 300, LeH
        /// 40, NPerRow 3 gives (300-80)/2 = 110.
        /// </summary>
        private double CalculateAnchorCoordinates_GetSpaH(int Group, double BasePlateLength, double BasePlateWidth)
        {
            switch (m_geometryType)
            {
                case BasePlateAnchorsGeometry.Longitudinal:
                    {
                        return CalculateAnchorCoordinates_GetSign(Group, BasePlateLength, BasePlateWidth) * m_Spa;
                    }
                case BasePlateAnchorsGeometry.Transversal:
                    {
                        //Double check if NperRow == 1
                        if (m_NPerRow == 1)
                            return 0;

                        return CalculateAnchorCoordinates_GetSign(Group, BasePlateLength, BasePlateWidth) * (BasePlateWidth - 2 * m_LeH) / (m_NPerRow - 1);
                    }
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Rows are counted by i and stepped along X; columns are counted by j and stepped along Y.
        /// Transversal swaps the two counts, so the NPerRow anchors run across the width instead of
        /// along the length.
        /// </summary>
        private int CalculateAnchorCoordinates_GetRows(double BasePlateLength, double BasePlateWidth)
        {
            switch (m_geometryType)
            {
                case BasePlateAnchorsGeometry.Longitudinal:
                    return m_Nrows;
                case BasePlateAnchorsGeometry.Transversal:
                    return m_NPerRow;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Column count, the partner of the row count; in both laid-out geometries rows times
        /// columns equals Nrows*NPerRow, exactly half the buffer.
        /// </summary>
        private int CalculateAnchorCoordinates_GetCols(double BasePlateLength, double BasePlateWidth)
        {
            switch (m_geometryType)
            {
                case BasePlateAnchorsGeometry.Longitudinal:
                    return m_NPerRow;
                case BasePlateAnchorsGeometry.Transversal:
                    return m_Nrows;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// A group starts at the plate corner inset by LeH and LeV: lower-left for group 0 and
        /// upper-right for group 1, e.g. width 300, length 400, LeH 40, LeV 50 gives (-110,-150)
        /// and (110,150). With one anchor per row, that anchor is centred on the axis the row would
        /// spread along (Y for Longitudinal, X for Transversal), matching the zero step from the
        /// spacing helpers.
        /// </summary>
        private void CalculateAnchorCoordinates_CalculateInitialCoords(int Group, out double X, out double Y, double BasePlateLength, double BasePlateWidth)
        {
            X = 0;
            Y = 0;
            switch (Group)
            {
                case FIRST_ANCHOR_GROUP:
                    X = -BasePlateWidth / 2 + m_LeH;
                    Y = -BasePlateLength / 2 + m_LeV;
                    break;
                case SECOND_ANCHOR_GROUP:
                    X = BasePlateWidth / 2 - m_LeH;
                    Y = BasePlateLength / 2 - m_LeV;
                    break;
            }

            switch (m_geometryType)
            {
                case BasePlateAnchorsGeometry.Longitudinal:
                    if (m_NPerRow == 1)
                        Y = 0;
                    break;
                case BasePlateAnchorsGeometry.Transversal:
                    if (m_NPerRow == 1)
                        X = 0;
                    break;
            }
        }

        /// <summary>
        /// Array offset of a group: group 1 begins right after group 0's Nrows*NPerRow entries, so
        /// the two groups never overwrite each other.
        /// </summary>
        private int CalculateAnchorCoordinates_GetInitialAnchorIndex(int Group, double BasePlateLength, double BasePlateWidth)
        {
            switch (Group)
            {
                case FIRST_ANCHOR_GROUP:
                    return 0;
                case SECOND_ANCHOR_GROUP:
                    return m_Nrows * m_NPerRow;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Fills one group row by row, moving X by the X step per row i and Y by the Y step per
        /// column j. Continuing the example with Longitudinal, Nrows 2, NPerRow 3, Spa 60: group 0
        /// writes (-110,-150), (-110,0), (-110,150), (-50,-150), (-50,0), (-50,150) into slots 0 to
        /// 5. Group 1 writes the mirrored points from slot 6 on.
        /// </summary>
        private void CalculateAnchorCoordinates_GenerateCoordinates(int Group, double BasePlateLength, double BasePlateWidth, ref XYZ.xyz[] Coordinates)
        {
            int Index = CalculateAnchorCoordinates_GetInitialAnchorIndex(Group, BasePlateLength, BasePlateWidth);
            CalculateAnchorCoordinates_CalculateInitialCoords(Group, out double X, out double Y, BasePlateLength, BasePlateWidth);

            for (int i = 0; i < CalculateAnchorCoordinates_GetRows(BasePlateLength, BasePlateWidth); i++)
            {
                for (int j = 0; j < CalculateAnchorCoordinates_GetCols(BasePlateLength, BasePlateWidth); j++)
                {
                    Coordinates[Index] = new XYZ.xyz(X + CalculateAnchorCoordinates_GetSpaH(Group, BasePlateLength, BasePlateWidth) * i, Y + CalculateAnchorCoordinates_GetSpaV(Group, BasePlateLength, BasePlateWidth) * j);
                    Index++;
                }
            }
        }

        #endregion Anchors for Rectangular Base Plate

        #region Anchors for Circular Base Plate

        /// <summary>
        /// Places CircularN anchors evenly on a circle of radius half the length minus LeV,
        /// starting on +X and going counterclockwise. For example, length 400, LeV 50 and CircularN
        /// 4 give radius 150 at 0, 90, 180 and 270 degrees, about (150,0), (0,150), (-150,0),
        /// (0,-150). A new array is built on each call; with CircularN 0 the loop never runs and
        /// the result is empty.
        /// </summary>
        private XYZ.xyz[] CalculateCircularAnchorCoordinates()
        {
            double Radius = (m_basePlateLength - 2d * m_LeV) / 2;
            double AngleSpa = 360d / m_CircularN;

            List<XYZ.xyz> Points = new List<XYZ.xyz>();
            for (int i = 0; i < m_CircularN; i++)
            {
                double X = Radius * Math.Cos(MathEx.DegToRad(i * AngleSpa));
                double Y = Radius * Math.Sin(MathEx.DegToRad(i * AngleSpa));
                Points.Add(new XYZ.xyz(X, Y));
            }
            return Points.ToArray();
        }

        #endregion Anchors for Circular Base Plate

        /// <summary>
        /// Only stores inputs and allocates; no coordinates exist until CalculateAnchorCoordinates
        /// runs. The rectangular buffer must hold exactly what the fill loops write: two groups of
        /// Nrows*NPerRow. A negative product makes the allocation throw.
        /// </summary>
        public AnchorCoordinatesCalculator(double basePlateLength, double basePlateWidth, double LeV, double LeH, BasePlateAnchorsGeometry GeometryType, int Nrows, int NPerRow, int CircularN, double spa)
        {
            m_basePlateLength = basePlateLength;
            m_basePlateWidth = basePlateWidth;
            m_LeV = LeV;
            m_LeH = LeH;

            // The mapping happens before the circular check and the allocation, so the two-group
            // layout names are sized and filled exactly as Longitudinal.
            m_geometryType = GetLaidOutGeometry(GeometryType);
            m_Nrows = Nrows;
            m_NPerRow = NPerRow;
            m_CircularN = CircularN;
            m_Spa = spa;

            if (m_geometryType == BasePlateAnchorsGeometry.Circular)
            {
                m_coordinates = new XYZ.xyz[CircularN];
                return;
            }
            m_coordinates = new XYZ.xyz[2 * Nrows * NPerRow];
        }

        /// <summary>
        /// The connections' own names for the two-group layout of rows and rods per row (AISC and
        /// AS Rect, CSA Side2Side, EN FourAnchors, SixAnchors and DiscreteAnchors, IS ParallelSides,
        /// NZS TwoByCoordinates) are laid out as Longitudinal; every other layout keeps its own.
        /// </summary>
        public static BasePlateAnchorsGeometry GetLaidOutGeometry(BasePlateAnchorsGeometry GeometryType)
        {
            switch (GeometryType)
            {
                case BasePlateAnchorsGeometry.Rect:
                case BasePlateAnchorsGeometry.Side2Side:
                case BasePlateAnchorsGeometry.FourAnchors:
                case BasePlateAnchorsGeometry.SixAnchors:
                case BasePlateAnchorsGeometry.DiscreteAnchors:
                case BasePlateAnchorsGeometry.ParallelSides:
                case BasePlateAnchorsGeometry.TwoByCoordinates:
                    return BasePlateAnchorsGeometry.Longitudinal;
                default:
                    return GeometryType;
            }
        }

        /// <summary>
        /// A circular plate gets a freshly built ring. Otherwise both groups are written in order
        /// into the stored buffer and that buffer itself is returned, so a later call overwrites
        /// values a caller may still hold.
        /// </summary>
        public XYZ.xyz[] CalculateAnchorCoordinates()
        {
            if (m_geometryType == BasePlateAnchorsGeometry.Circular)
            {
                return CalculateCircularAnchorCoordinates();
            }

            CalculateAnchorCoordinates_GenerateCoordinates(FIRST_ANCHOR_GROUP, m_basePlateLength, m_basePlateWidth, ref m_coordinates);
            CalculateAnchorCoordinates_GenerateCoordinates(SECOND_ANCHOR_GROUP, m_basePlateLength, m_basePlateWidth, ref m_coordinates);

            return m_coordinates;
        }
    }
}
