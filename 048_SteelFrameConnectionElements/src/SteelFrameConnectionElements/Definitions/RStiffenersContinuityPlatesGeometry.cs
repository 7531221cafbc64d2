/*
 * Computes the placement of the top and bottom transverse stiffeners and the diagonal stiffener
 * inside an I-shaped column panel, in a local frame where x runs negative from the near flange
 * toward the far flange and y is measured from the beam centre. Beam-side offsets come from two
 * RStiffenerOffsetData values, and the column flange and web sizes come from a SectionIInfo built
 * in the constructor. The corner points computed from these inputs are passed in pairs to one
 * shared routine that turns a segment into a length, an angle and an insertion point. The public
 * properties recompute each plate from the stored fields every time they are read.
 */
using System;

using SteelFrameConnectionElements.Design;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Definitions
{
    public struct RStiffenersContinuityPlatesGeometry
    {
        /// <summary>
        /// Index constants for the left and right beam sides; no member of this struct reads them.
        /// </summary>
        private const int LEFT_BEAM = 0;
        private const int RIGHT_BEAM = 1;

        /// <summary>
        /// Offset data for the beam on each side, whose transformed top and bottom distances set
        /// the plate heights (y).
        /// </summary>
        private RStiffenerOffsetData m_leftOffsetData;
        private RStiffenerOffsetData m_rightOffsetData;

        /// <summary>
        /// Column section wrapped with its built-up flange position, so tfTop, tfBot, d and tw are
        /// read through one object.
        /// </summary>
        private readonly SectionIInfo m_columnSection;

        private readonly double m_transverseLength;
        private readonly double m_transverseWidth;
        private readonly double m_transverseThickness;
        private readonly double m_transverseCornerClipLength;
        private readonly double m_transverseCornerClipWidth;
        private readonly double m_diagonalThickness;
        private readonly double m_diagonalWidth;
        private readonly double m_diagonalCornerClipLength;
        private readonly double m_diagonalCornerClipWidth;
        private readonly bool m_isCentered;
        private readonly bool m_isFullDepth;
        private readonly bool m_isDiagonal;

        /// <summary>
        /// Doubler plates on the near column flange push the right end points further in along x;
        /// both default to zero.
        /// </summary>
        private readonly double m_topColumnFlangeDoublerThickness;
        private readonly double m_bottomColumnFlangeDoublerThickness;

        public RStiffenersContinuityPlatesGeometry(RStiffenerOffsetData LeftOffsetData,
                                RStiffenerOffsetData RightOffsetData,
                                ConnectionDesignFramework.Database.Section ColumnSection,
                                double TransverseLength,
                                double TransverseWidth,
                                double TransverseThickness,
                                double TransverseCornerClipLength,
                                double TransverseCornerClipWidth,
                                double DiagonalWidth,
                                double DiagonalThickness,
                                double DiagonalCornerClipLength,
                                double DiagonalCornerClipWidth,
                                bool IsCentered,
                                bool IsFullDepth,
                                bool IsDiagonal,
                                BuiltUpIFlangePosition flangePosition,
                                double topColumnFlangeDoublerThickness = 0,
                                double bottomColumnFlangeDoublerThickness = 0)
        {
            m_leftOffsetData                    = LeftOffsetData;
            m_rightOffsetData                   = RightOffsetData;
            // The raw database section is converted once here so every later point calculation
            // uses the same flange thicknesses.
            m_columnSection                     = new SectionIInfo(ColumnSection, flangePosition);
            m_transverseLength                  = TransverseLength;
            m_transverseWidth                   = TransverseWidth;
            m_transverseThickness               = TransverseThickness;
            m_transverseCornerClipLength        = TransverseCornerClipLength;
            m_transverseCornerClipWidth         = TransverseCornerClipWidth;
            m_diagonalThickness                 = DiagonalThickness;
            m_diagonalWidth                     = DiagonalWidth;
            m_diagonalCornerClipLength          = DiagonalCornerClipLength;
            m_diagonalCornerClipWidth           = DiagonalCornerClipWidth;
            m_isCentered                        = IsCentered;
            m_isFullDepth                       = IsFullDepth;
            m_isDiagonal                        = IsDiagonal;
            m_topColumnFlangeDoublerThickness   = topColumnFlangeDoublerThickness;
            m_bottomColumnFlangeDoublerThickness= bottomColumnFlangeDoublerThickness;

        }

        /// <summary>
        /// Left-end x of a transverse plate. A full-depth plate reaches the inner face of the far
        /// flange at tfBot - d. A partial plate stops TransverseLength in from the inner face of
        /// the near flange. For example, with d = 400, tfTop = tfBot = 20 and TransverseLength =
        /// 150, the result is -380 for full depth and -170 for partial.
        /// </summary>
        private double GetTransverseX()
        {
            if (m_isFullDepth)
            {
                return m_columnSection.tfBot - m_columnSection.d;
            }
            else
            {
                return -m_transverseLength - m_columnSection.tfTop;
            }
        }

        /// <summary>
        /// Top point at the left end of the plate. For a non-diagonal layout, the height comes only
        /// from the right beam, so the plate stays level with GetTopRightBeamPoint. For a diagonal
        /// layout, the right beam's centre distance is paired with the left beam's offset, and a
        /// centred diagonal reads both values from the left beam.
        /// </summary>
        private xyz GetTopLeftBeamPoint()
        {
            double y;
            if (m_isDiagonal)
            {
                if (m_isCentered)
                {
                    y = m_leftOffsetData.TransformedTopDistanceToBeamCenter - m_leftOffsetData.TransformedTopBeamOffset;
                }
                else
                {
                    y = m_rightOffsetData.TransformedTopDistanceToBeamCenter - m_leftOffsetData.TransformedTopBeamOffset;
                }
            }
            else
            {
                y = m_rightOffsetData.TransformedTopDistanceToBeamCenter - m_rightOffsetData.TransformedTopBeamOffset;
            }
            
            return new xyz(GetTransverseX(), y);
        }

        /// <summary>
        /// The right end sits on the inner face of the near flange, moved in by any top doubler
        /// thickness.
        /// </summary>
        private xyz GetTopRightBeamPoint()
        {

            return new xyz
                (
                x: -m_columnSection.tfTop - m_topColumnFlangeDoublerThickness,
                y: m_rightOffsetData.TransformedTopDistanceToBeamCenter - m_rightOffsetData.TransformedTopBeamOffset
                );
        }

        /// <summary>
        /// Mirror of the top-left point, built from bottom distances and offsets with the signs
        /// reversed.
        /// </summary>
        private xyz GetBottomLeftBeamPoint()
        {

            double y;
            if (m_isDiagonal)
            {
                if (m_isCentered)
                {
                    y = - m_leftOffsetData.TransformedBottomDistanceToBeamCenter + m_leftOffsetData.TransformedBottomBeamOffset;

                }
                else
                {
                    // A non-centred diagonal gets its height from half the right beam depth minus
                    // the full left beam depth and the haunch depth, plus the left bottom offset.
                    y = m_rightOffsetData.TransformedBeamDepth / 2 - m_leftOffsetData.TransformedBeamDepth - m_leftOffsetData.HaunchDepth + m_leftOffsetData.TransformedBottomBeamOffset;
                }
            }
            else
            {
                y = - m_rightOffsetData.TransformedBottomDistanceToBeamCenter + m_rightOffsetData.TransformedBottomBeamOffset;
            }


            return new xyz(GetTransverseX(), y);
        }

        private xyz GetBottomRightBeamPoint()
        {
            return new xyz
                      (
                          x: -m_columnSection.tfTop - m_bottomColumnFlangeDoublerThickness,
                          y: - m_rightOffsetData.TransformedBottomDistanceToBeamCenter + m_rightOffsetData.TransformedBottomBeamOffset
                      );
        }

        /// <summary>
        /// Turns segment I-&gt;J into plate data. The angle comes from Atan2 in degrees. The length
        /// is cut by Thickness*|vy|/(-vx), and the insertion point moves along the segment by half
        /// that amount. For example, with I = (-20, 0), J = (-120, 50) and Thickness = 2, the
        /// length is 111.80 - 1 = 110.80, the angle is 153.43 and the insertion point moves 0.5
        /// toward J. A level segment (vy = 0) is left unchanged.
        /// </summary>
        private RStiffenerGeometry GetStiffenerGeometry(xyz PointI, xyz PointJ, double Width, double Thickness, double CornerClipLength, double CornerClipWidth, CornerClip ClipType)
        {
            xyz vec = PointJ - PointI;
            double length = vec.Length();
            double rotationAngle = System.Math.Atan2(vec.y, vec.x);
            xyz unit = vec.Unitary();
            RStiffenerGeometry StiffenerGeometry = new RStiffenerGeometry(
                    length - Thickness * System.Math.Abs(vec.y)/(-vec.x),
                    Width, Thickness,
                    CornerClipLength,
                    CornerClipWidth,
                    rotationAngle * 180 / System.Math.PI,
                    ClipType,
                    InsertionPoint: PointI + System.Math.Abs(Thickness / 2 * vec.y / vec.x) * unit
                    );

            return StiffenerGeometry;
        }

        private RStiffenerGeometry GetTransverseTop()
        {
            // Runs from the near flange (right) to the left end. Full-depth plates touch both
            // flanges and get clips at both corners. Partial plates clip only the right corner.
            return GetStiffenerGeometry(GetTopRightBeamPoint(), GetTopLeftBeamPoint(),
                                         m_transverseWidth, m_transverseThickness,
                                         m_transverseCornerClipLength, m_transverseCornerClipWidth,
                                         m_isFullDepth ? CornerClip.Both : CornerClip.Right);
        }

        private RStiffenerGeometry GetTransverseBottom()
        {
            return GetStiffenerGeometry(GetBottomRightBeamPoint(), GetBottomLeftBeamPoint(),
                                         m_transverseWidth, m_transverseThickness,
                                         m_transverseCornerClipLength, m_transverseCornerClipWidth,
                                         m_isFullDepth ? CornerClip.Both : CornerClip.Right);
        }

        /// <summary>
        /// Starts at the bottom-right point, so it spans the panel from the lower near-flange
        /// corner to the upper far-flange corner, and both of its corners are clipped.
        /// </summary>
        private RStiffenerGeometry GetDiagonal()
        {
            // Diagonal runs to the far flange at x = tfBot - d at the top left height.
            var tmpPoint = new xyz(m_columnSection.tfBot - m_columnSection.d, GetTopLeftBeamPoint().y);

            return GetStiffenerGeometry(GetBottomRightBeamPoint(), tmpPoint,
                                         m_diagonalWidth, m_diagonalThickness,
                                         m_diagonalCornerClipLength, m_diagonalCornerClipWidth,
                                         CornerClip.Both);
        }

        /// <summary>
        /// Each read builds a new RStiffenerGeometry from the current fields; nothing is cached.
        /// </summary>
        public RStiffenerGeometry TransverseTop { get => GetTransverseTop(); }

        public RStiffenerGeometry TransverseBottom { get => GetTransverseBottom(); }

        public RStiffenerGeometry Diagonal { get => GetDiagonal(); }

        /// <summary>
        /// Exposes the column web thickness from the wrapped section.
        /// </summary>
        public double ColumnTw { get => m_columnSection.tw; }

    }

}
