/*
 * Works out the drawing dimensions of a truss chord from its section shape and whether it is
 * rotated. Every property is computed again on each read from the stored section, with nothing
 * cached. Rotation swaps which section dimension lies in the truss plane and which runs out of
 * plane. Shapes outside a switch either throw ArgumentException or fall back to null or zero,
 * depending on the property.
 */
using ConnectionDesignFramework.Database;
using System;

namespace SteelFrameConnectionElements.Drawing.Geometry
{
    public class GeometryTrussChord
    {
        private readonly Section m_section;
        private readonly bool m_rotated;
        private readonly BuiltUpIFlangePosition m_flangePosition;
        private double GetInPlaneDepth()
        {
            if (m_rotated)
            {
                switch (m_section.Shape)
                {
                    case SectionShapes.I:
                        return m_section.bf;
                    case SectionShapes.T2L:
                    case SectionShapes.L:
                        return m_section.Width;
                    default:
                        throw new ArgumentException();
                }
            }
            else
            {
                return m_section.Depth;
            }
        }

        /// <summary>
        /// Mirrors the in-plane depth. Rotated chords use Depth for any shape, while unrotated ones
        /// accept only I, T2L and L.
        /// </summary>
        private double GetOutOfPlaneWidth()
        {
            if (m_rotated)
            {
                return m_section.Depth;
            }
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_section.bf;
                case SectionShapes.T2L:
                case SectionShapes.L:
                    return m_section.Width;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Double angles use 1.5 times the thickness T, and tees and round HSS use T itself. Single
        /// angles and round bars report zero, and unlisted shapes throw.
        /// </summary>
        private double GetSectionCornerK()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                    return m_section.k;
                case SectionShapes.T2L:
                    return 1.5 * m_section.T;
                case SectionShapes.HSS_CIRC:
                case SectionShapes.T:
                    return m_section.T;
                case SectionShapes.HSS_RECT:
                case SectionShapes.I2C:
                    return m_section.k;
                case SectionShapes.L:
                case SectionShapes.ROUND_BAR:
                    return 0;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Returns null rather than throwing for shapes without a listed flange, so callers must
        /// handle the missing value.
        /// </summary>
        private double? GetSectionFlangeThickness()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.HSS_RECT:
                case SectionShapes.I2C:
                    return m_section.tf;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Angles and round bars report T. Every other unlisted shape, C included, falls back to 0
        /// instead of throwing.
        /// </summary>
        private double GetSectionWebThickness()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_RECT:
                case SectionShapes.I2C:
                    return m_section.tw;
                case SectionShapes.L:
                case SectionShapes.ROUND_BAR:
                    return m_section.T;
                default:
                    return 0;
            }
        }

        private double GetThicknessConnectedToGusset()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_rotated ? m_section.tw : m_section.tf;
                case SectionShapes.T2L:
                case SectionShapes.L:
                    return m_section.T;
                default:
                    throw new ArgumentException();
            }
        }

        public GeometryTrussChord(Section section, bool rotated, BuiltUpIFlangePosition flangePosition)
        {
            m_section = section;
            m_rotated = rotated;
            m_flangePosition = flangePosition;
        }

        public SectionShapes Shape => m_section.Shape;
        public double InPlaneDepth => GetInPlaneDepth();
        public double OutOfPlaneWidth => GetOutOfPlaneWidth();
        public double SectionCornerK => GetSectionCornerK();
        public double? SectionFlangeThickness => GetSectionFlangeThickness();
        public double SectionWebThickness => GetSectionWebThickness();
        public BuiltUpIFlangePosition FlangePosition { get => m_flangePosition; }
        public double ThicknessConnectedToGusset => GetThicknessConnectedToGusset();
    }
}
