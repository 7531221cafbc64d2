/*
 * Draws a 3D view of two end plates set back to back, with a hollow section welded to the outer
 * face of each plate and bolts passing through both. DrawSupportPointView is the entry point: it
 * saves the transform, draws the plates, then the two section welds, then the bolts, and restores
 * the transform in a finally block. Each helper wraps its own transforms in PushMatrix/PopMatrix,
 * so one part's placement does not leak into the next. Circular sections get a 36-point round
 * plate and a ring of bolts. Other sections get a rectangular plate and one or two rectangular
 * bolt groups, and m_isBeamSplice switches which plate and section dimensions map to the x and y
 * axes.
 */
using SteelFrameConnectionElements.Drawing._2D;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using System;
using C3d = MathExtensions.XYZ.xyz;
using static SteelFrameConnectionElements.Connector.PlateInfo;
using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionGraphics;

namespace SteelFrameConnectionElements.Connector
{
    internal class EndPlateSpliceConnectorDraw3D
    {
        readonly SectionInfo m_sectionInfo;
        readonly PlateInfo m_plateInfo;
        readonly BoltInfo m_boltInfo;
        readonly WeldInfo m_weldInfo;
        /// <summary>
        /// This is the gap from the mid-plane to each plate's inner face, so the two plates end up
        /// 2 × PlatesSeparation apart.
        /// </summary>
        readonly double m_platesSeparation;
        readonly Boolean m_isBeamSplice;
        /// <summary>
        /// This flag changes the bolt drawing order only when m_isBeamSplice is also true.
        /// </summary>
        readonly Boolean m_boltColsFirst;
        public EndPlateSpliceConnectorDraw3D(SectionInfo SectionInfo, PlateInfo PlateInfo, BoltInfo BoltInfo, WeldInfo WeldInfo, double PlatesSeparation, Boolean IsBeamSplice, Boolean DrawColsFirst)
        {
            m_sectionInfo = SectionInfo;
            m_plateInfo = PlateInfo;
            m_boltInfo = BoltInfo;
            m_weldInfo = WeldInfo;
            m_platesSeparation = PlatesSeparation;
            m_isBeamSplice = IsBeamSplice;
            m_boltColsFirst = DrawColsFirst;
        }
        public void DrawSupportPointView(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                d3d.DrawOrigin();
                DrawPlates(d3d);
                DrawColumnWelds(d3d);
                DrawBolts(d3d);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }
        private C3d[] GetPlateContourn()
        {
            if (m_sectionInfo.IsCircular)
                return GetCircularPlateContourn();
            return GetRectangularPlateContourn();
        }
        private C3d[] GetCircularPlateContourn()
        {
            // The plate radius comes from GetPlateDiameter. With 36 points, consecutive contour
            // points are 10 degrees apart.
            var Radio = GetPlateDiameter() / 2;
            var PointAmount = 36;
            C3d[] Points = new C3d[PointAmount];
            for (int i = 0; i < PointAmount; i++)
            {
                var Angle = 2 * Math.PI / PointAmount * i;
                Points[i] = new C3d(Radio * Math.Cos(Angle), Radio * Math.Sin(Angle));
            }
            return Points;
        }
        /// <summary>
        /// Corners run counter-clockwise around the origin, with Length along x and Width along y.
        /// For example, Length 400 and Width 300 give corners at (±200, ±150).
        /// </summary>
        private C3d[] GetRectangularPlateContourn()
        {
            return new C3d[]
            {
                new C3d(-m_plateInfo.Length / 2,-m_plateInfo.Width / 2),
                new C3d( m_plateInfo.Length /2 ,-m_plateInfo.Width / 2),
                new C3d( m_plateInfo.Length/ 2 , m_plateInfo.Width/2),
                new C3d(-m_plateInfo.Length / 2 , m_plateInfo.Width/2)
            };
        }
        private C3d GetBoltInsertionPointHorizontal()
        {
            if (m_isBeamSplice)
                return GetBoltInsertionPointHorizontalBS();
            // With bolts on four sides, the row is centred on x and placed outside the section.
            // For example, Cols 3 with SpaH 80 gives x = -80, and Width 200 with DistanceToColumn
            // 40 gives y = -(200 + 80) / 2 = -140.
            if (m_boltInfo.BoltOnFourSides)
                return new C3d(-(m_boltInfo.Cols - 1 ) * m_boltInfo.SpaH / 2, - (m_sectionInfo.Width + 2 * m_plateInfo.DistanceToColumn) / 2);
            // Otherwise the first bolt sits LeH and LeV inside the plate's negative corner. For
            // example, Length 400 with LeH 50 gives x = -150.
            return new C3d(-(m_plateInfo.Length/2 - m_plateInfo.LeH), -(m_plateInfo.Width/2 - m_plateInfo.LeV));
        }
        private C3d GetBoltInsertionPointHorizontalBS()
        {
            if (m_boltInfo.BoltOnFourSides)
                return new C3d(-(m_boltInfo.Cols - 1) * m_boltInfo.SpaH / 2, -(m_sectionInfo.Depth + 2 * m_plateInfo.DistanceToColumn) / 2);
            // For a beam splice the plate axes are swapped: Width runs along x and Length along y,
            // and the four-sided case uses the section Depth.
            return new C3d(-m_plateInfo.Width / 2 + m_plateInfo.LeH, -m_plateInfo.Length / 2 + m_plateInfo.LeV);
        }
        private C3d GetBoltInsertionPointVertical()
        {
            if (m_isBeamSplice)
                return GetBoltInsertionPointVerticalBS();
            // The column of bolts is centred on y. For example, Rows 4 with SpaV 70 gives y =
            // -105, and x lies half the section depth plus DistanceToColumn from the centre.
            return new C3d(-(m_sectionInfo.Depth + 2 * m_plateInfo.DistanceToColumn) / 2, -(m_boltInfo.SpaV * (m_boltInfo.Rows - 1) / 2));
        }
        private C3d GetBoltInsertionPointVerticalBS()
        {
            return new C3d(-(m_sectionInfo.Width + 2 * m_plateInfo.DistanceToColumn) / 2, -(m_boltInfo.SpaV * (m_boltInfo.Rows - 1) / 2));
        }
        /// <summary>
        /// This is the distance from the origin to a plate's centre. DrawPlates uses it with both
        /// signs to place the two plates symmetrically about the origin.
        /// </summary>
        private double GetPlateOffset()
        {
            return m_plateInfo.Thickness / 2 + m_platesSeparation;
        }
        private double GetPlateDiameter()
        {
            // The diameter is the section width plus DistanceToColumn and LeH on each side, so the
            // bolt circle sits LeH inside the rim. For example, Width 200, DistanceToColumn 40 and
            // LeH 30 give diameter 340, a bolt radius of 140 and a rim at 170.
            return m_sectionInfo.Width + 2 * (m_plateInfo.DistanceToColumn + m_plateInfo.LeH);
        }
        /// <summary>
        /// This is both plates plus both gaps. For example, thickness 20 and separation 5 give 50,
        /// so each outer face lies at ±25, which is where the welds and the bolt start are placed.
        /// </summary>
        private double GetTotalThickness()
        {
            return 2 * (m_plateInfo.Thickness + m_platesSeparation);
        }
        private void DrawPlates(Id3d d3d)
        {
            DrawPlate(d3d, GetPlateOffset());
            DrawPlate(d3d, -GetPlateOffset());
        }
        private void DrawPlate(Id3d d3d, double PlateOffset)
        {
            d3d.PushMatrix();
            try
            {
                // The plate is moved along y first and then turned about X, so its contour,
                // defined in the local x-y plane, ends up facing along y.
                d3d.Translate(0, PlateOffset);
                d3d.RotateAboutX(90);
                d3d.DrawPlate(m_plateInfo.Thickness, GetPlateContourn(), PlateTypes.EndPlate);
            }
            finally 
            {
                d3d.PopMatrix();
            }
        }
        private void DrawColumnWelds(Id3d d3d)
        {
            // Left Weld
            d3d.PushMatrix();
            try
            {
                // These transforms put the section and its fillet weld at the outer face of the
                // negative-side plate. The Right Weld block mirrors this with the positive offset
                // and the opposite X rotation.
                d3d.RotateAboutY(90);
                d3d.Translate(0, -GetTotalThickness() / 2);
                d3d.RotateAboutX(90);
                // A circular section is described by Width alone. A rectangular one uses Width,
                // Depth and WallThickness, already adjusted for rotation by SectionInfo.
                if (m_sectionInfo.IsCircular) d3d.SectionHSSCircWelded(m_sectionInfo.Width, new RWeldInfo(m_weldInfo.Weld, WeldTypeDraw.Fillet, m_weldInfo.Size));
                else d3d.SectionHSSRectWelded(new RSectionHssRect(m_sectionInfo.Width, m_sectionInfo.Depth, m_sectionInfo.WallThickness), new RWeldInfo(m_weldInfo.Weld, WeldTypeDraw.Fillet, m_weldInfo.Size));
            }
            finally
            {
                d3d.PopMatrix();
            }
            // Right Weld
            d3d.PushMatrix();
            try
            {
                d3d.RotateAboutY(90);
                d3d.Translate(0, GetTotalThickness() / 2);
                d3d.RotateAboutX(-90);
                if (m_sectionInfo.IsCircular) d3d.SectionHSSCircWelded(m_sectionInfo.Width, new RWeldInfo(m_weldInfo.Weld, WeldTypeDraw.Fillet, m_weldInfo.Size));
                else d3d.SectionHSSRectWelded(new RSectionHssRect(m_sectionInfo.Width, m_sectionInfo.Depth, m_sectionInfo.WallThickness), new RWeldInfo(m_weldInfo.Weld, WeldTypeDraw.Fillet, m_weldInfo.Size));
            }
            finally
            {
                d3d.PopMatrix();
            }

        }
        private void DrawBolts(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                if (m_sectionInfo.IsCircular) DrawCircularPlateBolts(d3d);
                else DrawRectagularPlateBolts(d3d);
            }
            finally 
            {
                d3d.PopMatrix();
            }
        }
        private void DrawCircularPlateBolts(Id3d d3d)
        {
            // The bolt circle radius lies DistanceToColumn outside the section. Bolts sit at equal
            // angles, for example 45 degrees apart for 8 bolts, and a count of zero draws none.
            var Radio = m_sectionInfo.Width / 2 + m_plateInfo.DistanceToColumn;
            for (int i = 0; i < m_boltInfo.BoltsNumberForCircularArray; i++)
            {
                var Angle = 2 * Math.PI / m_boltInfo.BoltsNumberForCircularArray * i;
                d3d.PushMatrix();
                try
                {
                    // Each bolt starts at the outer face (+total / 2) and is drawn as long as the
                    // total thickness, so it passes through both plates and both gaps.
                    d3d.Translate(0, GetTotalThickness() / 2);
                    d3d.RotateAboutX(-90);
                    d3d.Translate(Radio * Math.Cos(Angle), Radio * Math.Sin(Angle));
                    d3d.DrawBolt(m_boltInfo.Diameter, GetTotalThickness());
                }
                finally
                {
                    d3d.PopMatrix();
                }
            }
        }
        private void DrawRectagularPlateBolts(Id3d d3d)
        {
            // These transforms are not popped here. They are undone by the PushMatrix/PopMatrix
            // that DrawBolts places around this call.
            if (m_isBeamSplice) d3d.RotateAboutY(90);
            d3d.Translate(0, GetTotalThickness() / 2);
            d3d.RotateAboutX(-90);
            // Only for a beam splice drawn cols first is the group built from Rows and SpaV drawn
            // first. Otherwise the group built from Cols and SpaH always comes first. In both
            // branches the second group is drawn only when BoltOnFourSides is true.
            if (m_boltColsFirst && m_isBeamSplice)
            {
                d3d.DrawBoltsGroups(new RBoltsGroup(GetBoltInsertionPointVertical(), 2, m_boltInfo.Rows, m_boltInfo.Diameter, m_boltInfo.ColsSeparation, m_boltInfo.SpaV, GetTotalThickness()));
                if (m_boltInfo.BoltOnFourSides) d3d.DrawBoltsGroups(new RBoltsGroup(GetBoltInsertionPointHorizontal(), m_boltInfo.Cols, 2, m_boltInfo.Diameter, m_boltInfo.SpaH, m_boltInfo.RowsSeparation, GetTotalThickness()));
            }
            else
            {
                d3d.DrawBoltsGroups(new RBoltsGroup(GetBoltInsertionPointHorizontal(), m_boltInfo.Cols, 2, m_boltInfo.Diameter, m_boltInfo.SpaH, m_boltInfo.RowsSeparation, GetTotalThickness()));
                if (m_boltInfo.BoltOnFourSides) d3d.DrawBoltsGroups(new RBoltsGroup(GetBoltInsertionPointVertical(), 2, m_boltInfo.Rows, m_boltInfo.Diameter, m_boltInfo.ColsSeparation, m_boltInfo.SpaV, GetTotalThickness()));
            }
        }
    }
}
