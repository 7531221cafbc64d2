/*
 * Holds a brace section, its rotation, two strength values and the gusset data, and turns
 * shape-dependent section dimensions into the symbols used by the clause 13.12.1 checks (t, tp,
 * w^i, w^o, t_bj). Each dimension property switches on the section shape. Angle cases choose
 * between legs a and b by whether the rotation is 0 or 180. Tee cases choose between flange and
 * web by whether the rotation is 90 or 270. Unsupported shapes are not rejected when the struct is
 * built; they throw ArgumentException only when a dimension property is read.
 * GussetDispersionWidthInfo passes three dispersion lengths through unchanged.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Design.Braces
{
    /// <summary>
    /// Immutable value type: every field is readonly and set once by the constructor, so a copy can
    /// be shared without one reader changing another's view.
    /// </summary>
    internal struct BraceSpecialGeometryInfo
    {
        private readonly Section m_section;
        private readonly double m_rotation;
        private readonly double m_materialFy;
        private readonly double m_materialFu;
        private readonly Material m_gussetMaterial;
        private readonly double m_gussetThickness;
        private readonly GussetDispersionWidthInfo m_gussetDispersionLengths;
        private readonly bool m_isSupportedOnTwoEdges;
        private readonly double m_freeEdgeLength;

        /// <summary>
        /// True only when braceRotation is within MathEx.ZERO of exactly 0 or 180 degrees, so 180.0
        /// gives true while 90, 45 or 360 give false, and callers then take the other leg or plate.
        /// </summary>
        private bool IsLongSideOfBraceOverGusset(double braceRotation)
        {
            return Math.Abs(braceRotation - 0) < MathEx.ZERO || Math.Abs(braceRotation - 180) < MathEx.ZERO;
        }

        /// <summary>
        /// Only the T branches call this, because it throws for any other shape; it is true only
        /// for a rotation of 90 or 270 within MathEx.ZERO.
        /// </summary>
        private bool IsTeeDirectlyBolted()
        {
            if (m_section.Shape != SectionShapes.T)
                throw new ArgumentException("Invalid section shape");
            return Math.Abs(m_rotation - 90) < MathEx.ZERO || Math.Abs(m_rotation - 270) < MathEx.ZERO;
        }

        /// <summary>
        /// Stores the arguments without checks, so a shape with no matching case is only detected
        /// later, when a dimension property is read.
        /// </summary>
        public BraceSpecialGeometryInfo(Section section, double rotation,
                                        double materialFy, double materialFu,
                                        Material gussetMaterial, double gussThickness, double freeEdgeLength,
                                        GussetDispersionWidthInfo disperssionLengths, bool isSupportedOnTwoEdges)
        {
            m_section = section;
            m_rotation = rotation;
            m_materialFy = materialFy;
            m_materialFu = materialFu;
            m_gussetMaterial = gussetMaterial;
            m_gussetThickness = gussThickness;
            m_freeEdgeLength = freeEdgeLength;
            m_gussetDispersionLengths = disperssionLengths;
            m_isSupportedOnTwoEdges = isSupportedOnTwoEdges;
        }

        public double Rotation
        {
            get { return m_rotation; }
        }

        /// <summary>
        /// Reads Fy from the gusset Material object, unlike MaterialFy, which returns the value
        /// passed to the constructor.
        /// </summary>
        public double GussetMaterialFyn
        {
            get { return m_gussetMaterial.Fy; }
        }

        public double GussetMaterialE
        {
            get { return m_gussetMaterial.E; }
        }

        public double GussetThickness
        {
            get { return m_gussetThickness; }
        }

        public GussetDispersionWidthInfo GussetDispersionLengths
        {
            get { return m_gussetDispersionLengths; }
        }

        public bool IsSupportedOnTwoEdges
        {
            get { return m_isSupportedOnTwoEdges;}
        }

        public SectionShapes Shape
        {
            get { return m_section.Shape; }
        }

        public double Thickness // t in cl13.12.1.4
        {
            get
            {
                switch (m_section.Shape)
                {
                    case SectionShapes.L:
                        return m_section.T;
                    case SectionShapes.LDouble:
                    case SectionShapes.DoubleAngleLLBBStar:
                    case SectionShapes.DoubleAngleLLBB:
                        return m_section.T;
                    case SectionShapes.T:
                        return IsTeeDirectlyBolted() ? m_section.tf : m_section.tw;
                    case SectionShapes.I:
                    case SectionShapes.C:
                        return m_section.tw;
                    default:
                        throw new ArgumentException();
                }
            }
        }

        public double OutstandingPortionThickness // tp in cl.13.12.1.4a
        {
            get
            {
                switch (m_section.Shape)
                {
                    case SectionShapes.L:
                        return m_section.T;
                    case SectionShapes.LDouble:
                    case SectionShapes.DoubleAngleLLBBStar:
                    case SectionShapes.DoubleAngleLLBB:
                        return m_section.T;
                    case SectionShapes.T:
                        return IsTeeDirectlyBolted() ? m_section.tw : m_section.tf;
                    case SectionShapes.I:
                    case SectionShapes.C:
                        return m_section.tf;
                    default:
                        throw new ArgumentException();
                }
            }
        }

        public double InPlaneDepth // w^{i} in cl.13.12.1.4(a)
        {
            get
            {
                switch (m_section.Shape)
                {
                    case SectionShapes.LDouble:
                    case SectionShapes.DoubleAngleLLBB:
                        return IsLongSideOfBraceOverGusset(m_rotation) ? m_section.a : m_section.b;
                    case SectionShapes.DoubleAngleLLBBStar:
                        return m_section.d;
                    case SectionShapes.L:
                        return IsLongSideOfBraceOverGusset(m_rotation) ? m_section.a : m_section.b;
                    case SectionShapes.Angle:
                    case SectionShapes.I:
                    case SectionShapes.C:
                        return m_section.d;
                    case SectionShapes.T:
                        return IsTeeDirectlyBolted() ? m_section.bf : m_section.d;
                    default:
                        throw new ArgumentException();
                }
            }
        }

        public double OutOfPlaneDepth // w^{o} in cl.13.12.1.3(b)
        {
            get
            {
                switch (m_section.Shape)
                {
                    case SectionShapes.LDouble:
                    case SectionShapes.DoubleAngleLLBB:
                        return IsLongSideOfBraceOverGusset(m_rotation) ? m_section.b : m_section.a;
                    case SectionShapes.DoubleAngleLLBBStar:
                        return m_section.d;
                    case SectionShapes.L:
                        return IsLongSideOfBraceOverGusset(m_rotation) ? m_section.b : m_section.a;
                    case SectionShapes.Angle:
                    case SectionShapes.I:
                    case SectionShapes.C:
                        return m_section.bf;
                    case SectionShapes.T:
                        return IsTeeDirectlyBolted() ? m_section.d : m_section.bf;
                    default:
                        throw new ArgumentException();
                }
            }
        }

        /// <summary>
        /// A tee is tested with IsLongSideOfBraceOverGusset (0 or 180), not IsTeeDirectlyBolted: it
        /// gives tf at 0 or 180 and tw otherwise. SteelPipe returns d. Any shape not listed throws,
        /// with a message naming the cause.
        /// </summary>
        public double ConnectedThickness // t_{bj} in cl.13.12.1.4
        {
            get
            {
                switch (m_section.Shape)
                {
                    case SectionShapes.LDouble:
                    case SectionShapes.DoubleAngleLLBB:
                    case SectionShapes.DoubleAngleLLBBStar:
                    case SectionShapes.L:
                        return m_section.T;
                    case SectionShapes.SteelPipe:
                        return m_section.d;
                    case SectionShapes.T:
                        return IsLongSideOfBraceOverGusset(m_rotation) ? m_section.tf : m_section.tw;
                    case SectionShapes.I:
                    case SectionShapes.C:
                        return m_section.tw;
                    default:
                        throw new ArgumentException("Brace section shape not allowed");
                }
            }
        }

        public double Area
        {
            get { return m_section.Area; }
        }

        public double MaterialFy
        {
            get { return m_materialFy; }
        }

        public double MaterialFu
        {
            get { return m_materialFu; }
        }

        public double FreeEdgeLength
        {
            get { return m_freeEdgeLength; }
        }
        
    }

    /// <summary>
    /// Immutable carrier for three dispersion lengths, taken over the gusset, the column and the
    /// beam, each returned exactly as given to the constructor.
    /// </summary>
    internal struct GussetDispersionWidthInfo
    {
        private readonly double m_lGusset;
        private readonly double m_lColumn;
        private readonly double m_lBeam;

        public GussetDispersionWidthInfo(double lGusset, double lColumn, double lBeam)
        {
            m_lGusset = lGusset;
            m_lColumn = lColumn;
            m_lBeam = lBeam;
        }

        public double LengthOverGusset
        {
            get { return m_lGusset; }
        }

        public double LengthOverColumn
        {
            get { return m_lColumn; }
        }

        public double LengthOverBeam
        {
            get { return m_lBeam; }
        }
    }

}
