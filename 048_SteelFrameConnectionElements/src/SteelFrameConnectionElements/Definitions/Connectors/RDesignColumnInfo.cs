/*
 * Builds plan geometry for a column connection: the four corners of the connected outline and the
 * weld segments along the section. Both are shifted by a transversal (x) and a longitudinal (y)
 * offset. Section sizes are read on demand from the RSupportInfo's Section, with each getter
 * choosing the dimension by shape (I, I2C, C, rectangular or round hollow). The first constructor
 * computes corners, then welds, from those getters. The copy constructor instead builds a
 * transposed version by turning the source's stored corners and welds -90° about Z and swapping
 * the offsets.
 */
using System;
using SteelFrameConnectionElements.Definitions.Elements;
using MathXYZ = MathExtensions.XYZ;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public struct RDesignColumnInfo
    {

        #region Fields

        /// <summary>
        /// Source of every section dimension, of Depth, Width and Border. It is copied unchanged
        /// into a transposed instance, so those values stay unrotated there.
        /// </summary>
        private RSupportInfo m_columnInfo;
        private readonly double m_longitudinalOffset;
        private readonly double m_transversalOffset;

        /// <summary>
        /// Four corners filled by CalculateCoordinates, or, in a transposed copy, the source's
        /// corners turned -90°.
        /// </summary>
        private MathXYZ.xyz[] m_coordinates;
        /// <summary>
        /// One row per weld segment: column 0 is the start point and column 1 the end point. The
        /// offsets are already added.
        /// </summary>
        private MathXYZ.xyz[,] m_weldsCoordinates;

        private readonly bool m_isTransposed;

        private readonly bool m_externalFlangeFaceWeldOnly;

        #endregion Fields

        #region Functions

        private MathXYZ.xyz[,] GetSectionIWelds()
        {
            MathXYZ.xyz[,] Coordinates ={ {new MathXYZ.xyz(WebThickness/2, Depth/2 - SectionIKTop), new MathXYZ.xyz(WebThickness/2, -Depth/2 + SectionIKBot)},
                                              {new MathXYZ.xyz(-WebThickness/2, Depth/2 - SectionIKTop), new MathXYZ.xyz(-WebThickness/2, -Depth/2 + SectionIKBot)},
                                              { new MathXYZ.xyz(-TopFlangeLength / 2, Depth / 2), new MathXYZ.xyz(TopFlangeLength/2, Depth/2)},
                                              {new MathXYZ.xyz(-BotFlangeLength / 2, -Depth / 2), new MathXYZ.xyz(BotFlangeLength/2, -Depth/2)},
                                              {new MathXYZ.xyz(-TopFlangeLength / 2, Depth / 2 - TopFlangeThickness), new MathXYZ.xyz(-SectionIK1, Depth/2 - TopFlangeThickness)},
                                              {new MathXYZ.xyz(TopFlangeLength / 2, Depth / 2 - TopFlangeThickness), new MathXYZ.xyz(SectionIK1, Depth/2 - TopFlangeThickness)},
                                              {new MathXYZ.xyz(-BotFlangeLength / 2, -Depth / 2 + BotFlangeThickness), new MathXYZ.xyz(-SectionIK1, -Depth/2 + BotFlangeThickness)},
                                              {new MathXYZ.xyz(BotFlangeLength / 2, -Depth / 2 + BotFlangeThickness), new MathXYZ.xyz(SectionIK1, -Depth/2 + BotFlangeThickness)} };
            return Coordinates;
        }

        private MathXYZ.xyz[,] GetSectionIFlangesWeldsOnly()
        {
            MathXYZ.xyz[,] Coordinates ={{ new MathXYZ.xyz(-TopFlangeLength / 2, Depth / 2), new MathXYZ.xyz(TopFlangeLength/2, Depth/2)},
                                              {new MathXYZ.xyz(-BotFlangeLength / 2, -Depth / 2), new MathXYZ.xyz(BotFlangeLength/2, -Depth/2)} };
            return Coordinates;
        }

        private MathXYZ.xyz[,] GetSectionI2CWelds()
        {
            MathXYZ.xyz[,] Coordinates ={ {new MathXYZ.xyz(WebThickness/2, Depth/2 - SectionIK), new MathXYZ.xyz(WebThickness/2, -Depth/2 + SectionIK)},
                                              {new MathXYZ.xyz(-WebThickness/2, Depth/2 - SectionIK), new MathXYZ.xyz(-WebThickness/2, -Depth/2 + SectionIK)},
                                              { new MathXYZ.xyz(-TopFlangeLength / 2, Depth / 2), new MathXYZ.xyz(TopFlangeLength/2, Depth/2)},
                                              { new MathXYZ.xyz(-BotFlangeLength / 2, -Depth / 2), new MathXYZ.xyz(BotFlangeLength/2, -Depth/2)},
                                              {new MathXYZ.xyz(-TopFlangeLength / 2, Depth / 2 - SectionIK), new MathXYZ.xyz(-SectionIK1, Depth/2 - SectionIK)},
                                              {new MathXYZ.xyz(TopFlangeLength / 2, Depth / 2 - SectionIK), new MathXYZ.xyz(SectionIK1, Depth/2 - SectionIK)},
                                              {new MathXYZ.xyz(-BotFlangeLength / 2, -Depth / 2 + SectionIK), new MathXYZ.xyz(-SectionIK1, -Depth/2 + SectionIK)},
                                              {new MathXYZ.xyz(BotFlangeLength / 2, -Depth / 2 + SectionIK), new MathXYZ.xyz(SectionIK1, -Depth/2 + SectionIK)} };
            return Coordinates;
        }

        /// <summary>
        /// Six segments: the two web faces, the two outer flange faces, and one inner face per
        /// flange. Each inner face starts 1.5 web thicknesses in from the left tip and ends at the
        /// right tip. With bf 100 and tw 8, an inner row runs from x = -38 to x = 50.
        /// </summary>
        private MathXYZ.xyz[,] GetSectionCWelds()
        {
            MathXYZ.xyz[,] Coordinates ={{new MathXYZ.xyz(WebThickness / 2, Depth / 2 - SectionIKTop), new MathXYZ.xyz(WebThickness/2, -Depth/2 + SectionIKBot)},
                                              {new MathXYZ.xyz(-WebThickness / 2, Depth / 2 - SectionIKTop), new MathXYZ.xyz(-WebThickness/2, -Depth/2 + SectionIKBot)},
                                              { new MathXYZ.xyz(-TopFlangeLength / 2, Depth / 2), new MathXYZ.xyz(TopFlangeLength/2, Depth/2)},
                                              { new MathXYZ.xyz(-BotFlangeLength / 2, -Depth / 2), new MathXYZ.xyz(BotFlangeLength/2, -Depth/2)},
                                              {new MathXYZ.xyz(-TopFlangeLength / 2 + (1.5 * WebThickness), Depth / 2  - TopFlangeThickness), new MathXYZ.xyz(TopFlangeLength/2, Depth/2 - TopFlangeThickness)},
                                              {new MathXYZ.xyz(-BotFlangeLength / 2 + (1.5 * WebThickness), -Depth / 2 + BotFlangeThickness), new MathXYZ.xyz(BotFlangeLength/2, -Depth/2 + BotFlangeThickness)} };
            return Coordinates;
        }

        /// <summary>
        /// Same layout as GetSectionIFlangesWeldsOnly, but for I2C the flange lengths it reads are
        /// already 2·bf.
        /// </summary>
        private MathXYZ.xyz[,] GetSectionI2CFlangesWeldsOnly()
        {
            MathXYZ.xyz[,] Coordinates ={ {new MathXYZ.xyz(-TopFlangeLength / 2, Depth / 2), new MathXYZ.xyz(TopFlangeLength/2, Depth/2)},
                                              {new MathXYZ.xyz(-BotFlangeLength / 2, -Depth / 2), new MathXYZ.xyz(BotFlangeLength/2, -Depth/2)} };
            return Coordinates;
        }

        /// <summary>
        /// Four side welds, each stopping 1.5 wall thicknesses short of both corners. They are
        /// ordered right (upward), left (downward), top (right to left) and bottom (left to right).
        /// For Width 200, Depth 300 and wall 10, the right weld runs at x = 100 from y = -135 to y
        /// = 135.
        /// </summary>
        private MathXYZ.xyz[,] GetSectionHSSRectWelds()
        {
            //All edges are welded
            MathXYZ.xyz[,] Coordinates = {{new MathXYZ.xyz(Width/2, -Depth/2 + 1.5*HollowSectionThickness), new MathXYZ.xyz(Width/2, Depth/2 - 1.5*HollowSectionThickness)},
                                          {new MathXYZ.xyz(-Width/2, Depth/2 - 1.5*HollowSectionThickness), new MathXYZ.xyz(-Width/2, -Depth/2 + 1.5*HollowSectionThickness)},
                                          {new MathXYZ.xyz(Width/2 - 1.5*HollowSectionThickness, Depth/2), new MathXYZ.xyz(-Width/2 + 1.5*HollowSectionThickness, Depth/2)},
                                          {new MathXYZ.xyz(-Width/2 + 1.5*HollowSectionThickness, -Depth/2), new MathXYZ.xyz(Width/2 - 1.5*HollowSectionThickness, -Depth/2)}};
            return Coordinates;
        }

        /// <summary>
        /// Segment k joins ellipse point 2k to point 2k+2, so odd-indexed points are skipped. The
        /// row count is (n - 1) / 2 with integer division: 9 points give 4 segments (0-2, 2-4, 4-6,
        /// 6-8). 10 points also give 4 segments, leaving the last point unused. Fewer than three
        /// points give no segments.
        /// </summary>
        private MathXYZ.xyz[,] GetSectionHSSCircWelds()
        {
            //Demo of the use of ellipse - Apply just to curved shapes such as HSS Round (tube and pipe)
            MathXYZ.xyz[] CircleArray = MathXYZ.EllipsePoints.Points(this.Radius, this.Radius, 0, 360);

            // The first dimension is the number of segments, the second holds start and end.
            MathXYZ.xyz[,] Coordinates = new MathXYZ.xyz[(CircleArray.Length - 1) / 2, 2];
            for (int i = 0; i < CircleArray.Length - 2; i += 2)
            {
                Coordinates[i / 2, 0] = CircleArray[i];
                Coordinates[i / 2, 1] = CircleArray[i + 2];
            }

            return Coordinates;
        }


        /// <summary>
        /// Fills the four corners counterclockwise from the +x,+y corner, each shifted by the
        /// offsets. Width 10, Depth 20, transversal offset 1 and longitudinal offset 2 give (6,
        /// 12), (-4, 12), (-4, -8) and (6, -8). The array is allocated first because the writes go
        /// through Coordinates, which returns this field.
        /// </summary>
        private void CalculateCoordinates()
        {
            m_coordinates = new MathXYZ.xyz[4];
            this.Coordinates[0] = new MathXYZ.xyz((Width / 2) + m_transversalOffset, (Depth / 2) + m_longitudinalOffset);
            this.Coordinates[1] = new MathXYZ.xyz((- Width / 2) + m_transversalOffset, (Depth / 2) + m_longitudinalOffset);
            this.Coordinates[2] = new MathXYZ.xyz((- Width / 2) + m_transversalOffset, (- Depth / 2) + m_longitudinalOffset);
            this.Coordinates[3] = new MathXYZ.xyz((Width / 2) + m_transversalOffset, (- Depth / 2) + m_longitudinalOffset);
        }

        /// <summary>
        /// Starts from a new array of local segments from LocalWeldCoordinates and adds
        /// (TransversalOffset, LongitudinalOffset) to both ends of every row. For a shape with no
        /// weld layout, LocalWeldCoordinates returns null, so construction needs one of the five
        /// handled shapes.
        /// </summary>
        private void CalculateWeldsCoordinates()
        {
            m_weldsCoordinates = LocalWeldCoordinates;
            for (int i = 0; i < m_weldsCoordinates.GetLength(0); i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    m_weldsCoordinates[i, j] += new MathXYZ.xyz(this.TransversalOffset, this.LongitudinalOffset);
                }
            }
        }


        private double GetDepth()
        {
            return m_columnInfo.ConnectedDepth;
        }

        /// <summary>
        /// Half the section's d, used as both semi-axes of the round hollow weld ellipse.
        /// </summary>
        private double GetRadius()
        {
            return this.GetSection().d / 2;
        }

        private Section GetSection()
        {
            return m_columnInfo.Section;
        }

        private double GetSectionIK()
        {
            return this.GetSection().k;
        }

        private double GetSectionFilletRadius()
        {
            return this.GetSection().r;
        }

        private double GetSectionIKTop()
        {
            double kTop;
            switch (this.Shape)
            {
                case SectionShapes.I:
                    kTop = this.GetSection().kTop;
                    break;
                case SectionShapes.C:
                case SectionShapes.I2C:
                    kTop = this.GetSection().k;
                    break;
                default:
                    kTop = this.GetSection().k;
                    break;
            }
            return kTop;
        }

        private double GetSectionIKBot()
        {
            double kBot;
            switch (this.Shape)
            {
                case SectionShapes.I:
                    kBot = this.GetSection().kBot;
                    break;
                case SectionShapes.C:
                case SectionShapes.I2C:
                    kBot = this.GetSection().k;
                    break;
                default:
                    kBot = this.GetSection().k;
                    break;
            }
            return kBot;
        }

        private double GetSectionIK1()
        {
            return this.GetSection().k1;
        }

        /// <summary>
        /// Tapered supports take the connected depth minus both flange thicknesses, e.g. 500 - (20
        /// + 25) = 455. Other support types use the section's T.
        /// </summary>
        private double GetSectionIWebLength()
        {
            if (m_columnInfo.SupportType == MemberSectionType.Tapered)
            {
                return m_columnInfo.ConnectedDepth - (this.GetSection().tfTop + this.GetSection().tfBot);
            }
            else
            {
                return this.GetSection().T;
            }

        }

        private double GetHollowSectionThickness()
        {
            return this.GetSection().T;
        }

        private SectionShapes GetShape()
        {
            return m_columnInfo.SectionShape;
        }

        private double GetTopFlangeLength()
        {
            double TopFlangeLength;
            switch (this.Shape)
            {
                case SectionShapes.I:
                    TopFlangeLength = this.GetSection().bfTop;
                    break;
                case SectionShapes.I2C:
                    TopFlangeLength = 2.0 * this.GetSection().bf;
                    break;
                case SectionShapes.C:
                    TopFlangeLength = this.GetSection().bf;
                    break;
                default:
                    TopFlangeLength = this.GetSection().bf;
                    break;
            }
            return TopFlangeLength;
        }

        private double GetBotFlangeLength()
        {
            double BotFlangeLength;
            switch (this.Shape)
            {
                case SectionShapes.I:
                    BotFlangeLength = this.GetSection().bfBot;
                    break;
                case SectionShapes.I2C:
                    BotFlangeLength = 2.0 * this.GetSection().bf;
                    break;
                case SectionShapes.C:
                    BotFlangeLength = this.GetSection().bf;
                    break;
                default:
                    BotFlangeLength = this.GetSection().bf;
                    break;
            }
            return BotFlangeLength;
        }

        private double GetTopFlangeThickness()
        {
            double TopFlangeThickness;
            switch (this.Shape)
            {
                case SectionShapes.I:
                    TopFlangeThickness = this.GetSection().tfTop;
                    break;
                case SectionShapes.I2C:
                case SectionShapes.C:
                    TopFlangeThickness = this.GetSection().tf;
                    break;
                default:
                    TopFlangeThickness = this.GetSection().tf;
                    break;
            }
            return TopFlangeThickness;
        }

        private double GetBotFlangeThickness()
        {
            double BotFlangeThickness;
            switch (this.Shape)
            {
                case SectionShapes.I:
                    BotFlangeThickness = this.GetSection().tfBot;
                    break;
                case SectionShapes.I2C:
                case SectionShapes.C:
                    BotFlangeThickness = this.GetSection().tf;
                    break;
                default:
                    BotFlangeThickness = this.GetSection().tf;
                    break;
            }
            return BotFlangeThickness;
        }

        private double GetWebThickness()
        {
            double WebThickness;
            switch (this.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                    WebThickness = this.GetSection().tw;
                    break;
                case SectionShapes.I2C:
                    WebThickness = 2.0 * this.GetSection().tw;
                    break;
                default:
                    WebThickness = this.GetSection().bf;
                    break;
            }
            return WebThickness;
        }

        private double GetWidth()
        {
            return m_columnInfo.ConnectedWidth;
        }

        private double GetMaxWidth()
        {
            if (this.GetSection().Shape == SectionShapes.I)
            {
                return Math.Max(this.GetSection().bfTop, this.GetSection().bfBot);
            }
            else
            {
                return this.GetSection().Width;
            }
        }

        /// <summary>
        /// Returns a new array of the same size with every end point turned -90° about Z. The
        /// offsets are already inside the points, so they turn with them. Called only by the copy
        /// constructor.
        /// </summary>
        private MathXYZ.xyz[,] TransverseWeldsCoordinates()
        {
            MathXYZ.xyz[,] TransverseCoordinates = new MathXYZ.xyz[m_weldsCoordinates.GetLength(0), m_weldsCoordinates.GetLength(1)];
            for (int i = 0; i < m_weldsCoordinates.GetLength(0); i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    TransverseCoordinates[i, j] = MathXYZ.MathXYZ.RotateAboutZ(-90, m_weldsCoordinates[i, j]);
                }
            }
            return TransverseCoordinates;
        }

        #endregion Functions

        #region Builders

        /// <summary>
        /// Every field is assigned before the two Calculate calls, which read the column info and
        /// the offsets. Corners are computed before welds, though neither step reads the other's
        /// result.
        /// </summary>
        public RDesignColumnInfo(RSupportInfo ColumnInfo,
                                       double LongitudinalOffset, double TransversalOffset, bool ExternalFlangeFaceWeldOnly)
        {
            m_columnInfo = ColumnInfo;
            m_longitudinalOffset =  LongitudinalOffset;
            m_transversalOffset = TransversalOffset;
            m_coordinates = null;
            m_weldsCoordinates = null;
            m_isTransposed = false;
            m_externalFlangeFaceWeldOnly = ExternalFlangeFaceWeldOnly;
            this.CalculateCoordinates();
            this.CalculateWeldsCoordinates();
        }

        /// <summary>
        /// Makes the transposed view of the source. Corners and welds are the source's stored
        /// arrays turned -90° about Z, not recomputed. The offsets swap: the new longitudinal is
        /// minus the old transversal, and the new transversal is the old longitudinal. So
        /// transversal 5 and longitudinal 3 become transversal 3 and longitudinal -5. The source's
        /// own transposed flag is not consulted; the result is always flagged transposed.
        /// </summary>
        public RDesignColumnInfo(RDesignColumnInfo ColumnDesignInfo)
        {
            m_columnInfo = ColumnDesignInfo.ColumnInfo;
            m_longitudinalOffset = -ColumnDesignInfo.m_transversalOffset;
            m_transversalOffset = ColumnDesignInfo.m_longitudinalOffset;
            m_coordinates = MathXYZ.MathXYZ.RotateAboutZ(-90, ColumnDesignInfo.m_coordinates);
            m_weldsCoordinates = ColumnDesignInfo.TransverseWeldsCoordinates();
            m_isTransposed = true;
            m_externalFlangeFaceWeldOnly = ColumnDesignInfo.ExternalFlangeFaceWeldOnly;
        }

        #endregion Builders

        #region Properties

        public bool IsTransposed
        {
            get
            {
                return m_isTransposed;
            }
        }

        public RSupportInfo ColumnInfo
        {
            get
            {
                return m_columnInfo;
            }
        }

        /// <summary>
        /// Connected depth and width come from the support info, not from the section's d or bf.
        /// </summary>
        public double Depth
        {
            get
            {
                return GetDepth();
            }
        }

        public double Width
        {
            get
            {
                return GetWidth();
            }
        }

        public double MaxWidth
        {
            get
            {
                return GetMaxWidth();
            }
        }

        public SectionShapes Shape
        {
            get
            {
                return GetShape();
            }
        }

        /// <summary>
        /// Returned straight from the support info and never rotated, even in a transposed
        /// instance.
        /// </summary>
        public MathXYZ.xyz[][] Border
        {
            get
            {
                return m_columnInfo.GetBorder();
            }
        }

        /// <summary>
        /// The first border ring, turned -90° about Z when transposed so it is in the same frame as
        /// the transposed corners and welds.
        /// </summary>
        public MathXYZ.xyz[] ExternalPerimeter
        {
            get
            {
                if(m_isTransposed)
                {
                    return MathXYZ.MathXYZ.RotateAboutZ(-90, m_columnInfo.GetBorder()[0]);
                }
                else
                {
                    return m_columnInfo.GetBorder()[0];
                }
            }
        }

        /// <summary>
        /// Sums the distances between consecutive points of the first border ring. The
        /// last-to-first edge counts only if the ring repeats its start point. Points (0,0), (3,0),
        /// (3,4) give 3 + 4 = 7. It reads the unrotated Border, but a rotation leaves these lengths
        /// unchanged.
        /// </summary>
        public double Perimeter
        {
            get
            {
                MathXYZ.xyz[][] Border = this.Border;
                double P = 0;
                for (int i = 1; i < Border[0].Length; i++)
                {
                    P += Border[0][i].DistanceToPoint(Border[0][i - 1]);
                }
                return P;
            }
        }

        public double Radius
        {
            get
            {
                return GetRadius();
            }
        }

        public double HollowSectionThickness
        {
            get
            {
                return GetHollowSectionThickness();
            }
        }

        public double SectionIWebLength
        {
            get
            {
                return GetSectionIWebLength();
            }
        }

        public double TopFlangeLength
        {
            get
            {
                return GetTopFlangeLength();
            }
        }

        public double BotFlangeLength
        {
            get
            {
                return GetBotFlangeLength();
            }
        }

        public double TopFlangeThickness
        {
            get
            {
                return GetTopFlangeThickness();
            }
        }

        public double BotFlangeThickness
        {
            get
            {
                return GetBotFlangeThickness();
            }
        }

        public double WebThickness
        {
            get
            {
                return GetWebThickness();
            }
        }

        public double SectionIK1
        {
            get
            {
                return GetSectionIK1();
            }
        }

        public double SectionIK
        {
            get
            {
                return GetSectionIK();
            }
        }

        public double SectionIKTop
        {
            get
            {
                return GetSectionIKTop();
            }
        }

        public double SectionIKBot
        {
            get
            {
                return GetSectionIKBot();
            }
        }

        public double SectionFilletRadius
        {
            get
            {
                return GetSectionFilletRadius();
            }
        }

        public double LongitudinalOffset
        {
            get
            {
                return m_longitudinalOffset;
            }
        }

        public double TransversalOffset
        {
            get
            {
                return m_transversalOffset;
            }
        }

        public MathXYZ.xyz[,] LocalWeldCoordinates
        {
            get
            {
               switch (this.Shape)
                {
                    case SectionShapes.I:
                        if (m_externalFlangeFaceWeldOnly)
                        {
                            return GetSectionIFlangesWeldsOnly();
                        }
                        else
                        {
                            return GetSectionIWelds();
                        }
                    case SectionShapes.I2C:
                        if (m_externalFlangeFaceWeldOnly)
                        {
                            return GetSectionI2CFlangesWeldsOnly();
                        }
                        else
                        {
                          return GetSectionI2CWelds();
                        }
                    case SectionShapes.HSS_RECT:
                        return GetSectionHSSRectWelds();
                    case SectionShapes.HSS_CIRC:
                        return GetSectionHSSCircWelds();
                    case SectionShapes.C:
                        return GetSectionCWelds();
                }
                return null;
            }
        }

        /// <summary>
        /// Welds fixed at construction. Unlike LocalWeldCoordinates, they include the offsets and,
        /// in a transposed copy, the -90° turn.
        /// </summary>
        public MathXYZ.xyz[,] WeldsCoordinates
        {
            get
            {
                return m_weldsCoordinates;
            }
        }

        /// <summary>
        /// Returns the stored corner array itself, so writes through it, as CalculateCoordinates
        /// makes, change the stored corners.
        /// </summary>
        public MathXYZ.xyz[] Coordinates
        {
            get
            {
                return m_coordinates;
            }
        }

        public bool ExternalFlangeFaceWeldOnly
        {
            get
            {
                return m_externalFlangeFaceWeldOnly;
            }
        }



        #endregion Properties

    }
}
