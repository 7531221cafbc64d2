/*
 * Describes one brace branch at a vertical gusset and exposes read-only sizes derived from its
 * section. Section, material, slope and rotation are fixed by the constructor, and only the two
 * leg flags change later. Every derived property switches on Section.Shape, and for HSS_RECT also
 * on Rotation, picking one dimension or doubling it for paired shapes. Unhandled shapes or
 * rotations throw ArgumentException from switch defaults or NotSupportedException from guards, two
 * types that one catch for either will not both handle.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    public class VerticalGussetBranchData
    {
        /// <summary>
        /// Readonly and set only in the constructor, so a different section or rotation needs a new
        /// instance.
        /// </summary>
        private readonly Section m_section;
        private readonly Material m_material;
        private readonly double m_slopeAngle;
        private readonly BraceRotationAngle m_rotation;

        /// <summary>
        /// Stores the four values as given with no validation, so an unsupported shape fails only
        /// when a derived property is read.
        /// </summary>
        public VerticalGussetBranchData(Section section, Material material, double slopeAngle, BraceRotationAngle rotation)
        {
            m_section = section;
            m_material = material;
            m_slopeAngle = slopeAngle;
            m_rotation = rotation;
        }

        public Section Section
        {
            get { return m_section; }
        }

        public Material Material
        {
            get { return m_material; }
        }
        public double SlopeAngle
        {
            get { return m_slopeAngle; }
        }
        public BraceRotationAngle Rotation
        {
            get { return m_rotation; }
        }

        /// <summary>
        /// Chooses a or b as the connected leg for L, T2L and Angle shapes; changing it changes
        /// every leg-based property.
        /// </summary>
        public bool LongLegConnectedToGusset { get; set; }
        public bool SalientLegToTheRight { get; set; }

        /// <summary>
        /// Doubled for the paired shapes T2L and I2C; HSS_RECT returns tf whatever Rotation is,
        /// unlike OutstandingLegThickness.
        /// </summary>
        public double ConnectedThickness
        {
            get
            {
                switch (Section.Shape)
                {
                    case SectionShapes.L:
                    case SectionShapes.Angle:
                    case SectionShapes.Shape_XSection:
                        return Section.T;
                    case SectionShapes.T2L:
                        return 2 * Section.T;
                    case SectionShapes.HSS_RECT:
                        return Section.tf;
                    case SectionShapes.T:
                    case SectionShapes.I:
                        return Section.tw;
                    case SectionShapes.I2C:
                        return 2 * Section.tw;
                    case SectionShapes.C:
                        return Section.d;
                    default:
                        throw new System.ArgumentException();
                }
            }
        }
        public double OutstandingLegThickness
        {
            get
            {
                switch (Section.Shape)
                {
                    case SectionShapes.T:
                    case SectionShapes.I:
                    case SectionShapes.I2C:
                        return Section.tf;
                    case SectionShapes.L:
                    case SectionShapes.Angle:
                    case SectionShapes.Shape_XSection:
                    case SectionShapes.T2L:
                        return Section.T;
                    // Rotation 0 or 180 gives tf, and 90 or 270 gives tw; any other Rotation
                    // throws ArgumentException.
                    case SectionShapes.HSS_RECT:
                        switch (Rotation)
                        {
                            case BraceRotationAngle.Angle0:
                            case BraceRotationAngle.Angle180:
                                return Section.tf;
                            case BraceRotationAngle.Angle90:
                            case BraceRotationAngle.Angle270:
                                return Section.tw;
                            default:
                                throw new System.ArgumentException();
                        }
                    case SectionShapes.C:
                        return Section.d;
                    default:
                        throw new System.ArgumentException();
                }
            }
        }
        public double FlangeThickness
        {
            get
            {
                if (Section.Shape != SectionShapes.T && Section.Shape != SectionShapes.I && Section.Shape != SectionShapes.I2C)
                    throw new System.NotSupportedException();
                return Section.tf;
            }
        }
        public double WebThickness
        {
            get
            {
                if (Section.Shape != SectionShapes.T && Section.Shape != SectionShapes.I && Section.Shape != SectionShapes.I2C)
                    throw new System.NotSupportedException();
                return Section.tw;
            }
        }
        /// <summary>
        /// Only L and T2L pass this guard; Angle does not, and OutOfPlaneWidth and InPlaneDepth
        /// handle Angle by reading the flag themselves.
        /// </summary>
        public double ConnectedAngleLegLength
        {
            get
            {
                if (Section.Shape != SectionShapes.L && Section.Shape != SectionShapes.T2L)
                    throw new System.NotSupportedException();
                return LongLegConnectedToGusset ? Section.a : Section.b;
            }
        }
        public double NotConnectedAngleLegLength
        {
            get
            {
                if (Section.Shape != SectionShapes.L && Section.Shape != SectionShapes.T2L)
                    throw new System.NotSupportedException();
                return LongLegConnectedToGusset ? Section.b : Section.a;
            }
        }
        /// <summary>
        /// Half the connected leg, so a = 100 with LongLegConnectedToGusset set gives 50; it throws
        /// for anything but L and T2L.
        /// </summary>
        public double AngleLegEccentricity { get { return ConnectedAngleLegLength / 2; } }


        /// <summary>
        /// T2L and I2C double the single-member width; a not-connected leg of 75 gives 75 for L and
        /// 150 for T2L.
        /// </summary>
        public double OutOfPlaneWidth
        {
            get
            {
                switch (Section.Shape)
                {
                    case SectionShapes.L:
                        return NotConnectedAngleLegLength;
                    case SectionShapes.T2L:
                        return 2 * NotConnectedAngleLegLength;
                    // HSS_RECT swaps bf and d with Rotation, and InPlaneDepth makes the opposite
                    // pick. With bf 100, d 150 and Angle90, OutOfPlaneWidth is 150 and
                    // InPlaneDepth is 100.
                    case SectionShapes.HSS_RECT:
                        switch (m_rotation)
                        {
                            case BraceRotationAngle.Angle0:
                            case BraceRotationAngle.Angle180:
                                return m_section.bf;
                            case BraceRotationAngle.Angle90:
                            case BraceRotationAngle.Angle270:
                                return m_section.d;
                            default:
                                throw new System.ArgumentException();
                        }
                    case SectionShapes.T:
                    case SectionShapes.I:
                        return Section.bf;
                    case SectionShapes.I2C:
                        return 2 * Section.bf;
                    // Angle mirrors InPlaneDepth by returning the leg not chosen by
                    // LongLegConnectedToGusset.
                    case SectionShapes.Angle:
                        return LongLegConnectedToGusset ? m_section.b : m_section.a;
                    case SectionShapes.C:
                    case SectionShapes.Shape_XSection:
                        return m_section.d;
                    default:
                        throw new System.ArgumentException();
                }
            }
        }
        /// <summary>
        /// I2C returns d without doubling. C and Shape_XSection give d here just as in
        /// OutOfPlaneWidth, so both properties match for those shapes.
        /// </summary>
        public double InPlaneDepth
        {
            get
            {
                switch (Section.Shape)
                {
                    case SectionShapes.L:
                    case SectionShapes.T2L:
                        return ConnectedAngleLegLength;
                    case SectionShapes.HSS_RECT:
                        switch (m_rotation)
                        {
                            case BraceRotationAngle.Angle0:
                            case BraceRotationAngle.Angle180:
                                return m_section.d;
                            case BraceRotationAngle.Angle90:
                            case BraceRotationAngle.Angle270:
                                return m_section.bf;
                            default:
                                throw new System.ArgumentException();
                        }
                    case SectionShapes.T:
                    case SectionShapes.I:
                    case SectionShapes.I2C:
                        return Section.d;
                    case SectionShapes.Angle:
                        return LongLegConnectedToGusset ? m_section.a : m_section.b;
                    case SectionShapes.C:
                    case SectionShapes.Shape_XSection:
                        return m_section.d;
                    default:
                        throw new System.ArgumentException();
                }
            }
        }

        /// <summary>
        /// Supports L, T2L and HSS_RECT only; a 150 by 100 rectangle gives 150, and every other
        /// shape throws ArgumentException.
        /// </summary>
        public double MaxSectionDimension
        {
            get
            {
                switch (Section.Shape)
                {
                    case SectionShapes.L:
                    case SectionShapes.T2L:
                        return System.Math.Max(Section.a, Section.b);
                    case SectionShapes.HSS_RECT:
                        return System.Math.Max(Section.bf, Section.d);
                    default:
                        throw new System.ArgumentException();
                }
            }
        }
    }
}
