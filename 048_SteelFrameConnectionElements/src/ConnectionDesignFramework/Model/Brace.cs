/*
 * Brace holds one brace member of a joint: its section and material names, geometry values,
 * orientation flags and a per-load-condition force set. Section-dependent answers (equality,
 * flange symmetry, rotation validity) come from looking up m_section in the shared connection
 * database when they are asked for. Nothing is cached, so changing Section changes those answers
 * on the next call. Strict comparison, used by Equals(object), matches section and material names
 * first; the looser mode only checks that both sections resolve to the same shape.
 */
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using Bentley.GeometryNET;
using MathExtensions;
using System.Runtime.Remoting.Messaging;
using General.Core;

namespace ConnectionDesignFramework.Model
{
    internal class Brace : IBrace
    {
        /// <summary>
        /// Passed as the third argument to MathEx.IsEqual whenever RotationAngle is tested against
        /// 0 or 180 degrees.
        /// </summary>
        private const double MIN_ANGLE_DEG = 1;

        private string m_section;
        private string m_material;
        private double m_length;
        private SteelFrameConnectionElements.BraceRotationAngle m_rotation;
        private double m_slopeAngle;
        private double m_setback;
        private bool m_connectedToRightPlateSide = false;
        private bool m_longLegConnectedToPlate = false;
        private bool m_invertedLongitudinalAxis = false;
        private readonly IForces m_forces;
        private readonly IConnectionDatabase m_connectionDatabase;
        /// <summary>
        /// Numeric rotation in degrees, separate from the m_rotation enum; ValidRotation reads only
        /// this value.
        /// </summary>
        private double m_rotationAngle;

        /// <summary>
        /// The force arrays are sized once here to loadConditionsCount and are never replaced,
        /// because m_forces is readonly.
        /// </summary>
        public Brace(int loadConditionsCount, IConnectionDatabase connectionDatabase)
        {
            m_forces = new Forces(loadConditionsCount);
            m_connectionDatabase = connectionDatabase;
        }

        public string Section { get => m_section; set => m_section = value; }
        public string Material { get => m_material; set => m_material = value; }
        public double Length { get => m_length; set => m_length = value; }
        public SteelFrameConnectionElements.BraceRotationAngle Rotation { get => m_rotation; set => m_rotation = value; }
        public double SlopeAngle { get => m_slopeAngle; set => m_slopeAngle = value; }
        public double SetBack { get => m_setback; set => m_setback = value; }
        public bool ConnectedToTheRightPlateSide { get => m_connectedToRightPlateSide; set => m_connectedToRightPlateSide = value; }
        public bool LongLegConnectedToPlate { get => m_longLegConnectedToPlate; set => m_longLegConnectedToPlate = value; }
        public bool InvertedLongitudinalAxis { get => m_invertedLongitudinalAxis; set => m_invertedLongitudinalAxis = value; }
        public IForces Forces => m_forces;

        /// <summary>
        /// Mixes only the section and material names, the same two fields the Strict comparison
        /// checks before anything else.
        /// </summary>
        public override int GetHashCode()
        {
            return 31 * m_section.CalculateHash() + m_material.CalculateHash();
        }

        /// <summary>
        /// Only another Brace can be equal; any other IBrace implementation or null gives false.
        /// Comparison is always Strict here.
        /// </summary>
        public override bool Equals(object obj)
        {
            Brace brc = obj as Brace;

            if (brc == null) return false;

            return Equals(brc, JointComparisonMethod.Strict);
        }

        /// <summary>
        /// In non-Strict mode, braces with different section names can still match if both sections
        /// exist and share a Shape and the rotation and slope also agree.
        /// </summary>
        public bool Equals(IBrace other, JointComparisonMethod comparisonMethod)
        {
            if (other == null) return false;

            if (comparisonMethod == JointComparisonMethod.Strict)
            {
                if (m_section != other.Section) return false;

                if (m_material != other.Material) return false;
            }

            // Both names go through the database; if either lookup yields null, the braces are
            // reported unequal even when the names match.
            Section thisSection = this.m_connectionDatabase.Sections[m_section];
            Section otherSection = this.m_connectionDatabase.Sections[other.Section];

            if (thisSection == null || otherSection == null) return false;

            if (thisSection.Shape != otherSection.Shape) return false;

            if (m_rotation != other.Rotation) return false;

            // SlopeAngle is compared exactly, without the MathEx tolerance used elsewhere, so 30.0
            // and 30.0000001 differ.
            if (m_slopeAngle != other.SlopeAngle) return false;

            return true;
        }

        public double RotationAngle { get => m_rotationAngle; set => m_rotationAngle = value; }
        public bool SymmetricFlangesMember
        {
            get
            {
                Section section = m_connectionDatabase.Sections[m_section];

                if (section == null) return true;

                if(section.Shape != SectionShapes.I) return true;

                if (section.Shape == SectionShapes.I && MathEx.IsEqual(section.tfTop, section.tfBot) && MathEx.IsEqual(section.bfTop, section.bfBot)) return true;

                return false;
            }
        }

        public bool ValidRotation
        {
            get
            {
                Section section = m_connectionDatabase.Sections[m_section];

                if (section == null) return true;

                switch (section.Shape)
                {
                    case SectionShapes.I:
                    case SectionShapes.C:
                        return MathEx.IsEqual(m_rotationAngle, 0, MIN_ANGLE_DEG) || MathEx.IsEqual(m_rotationAngle, 180, MIN_ANGLE_DEG);

                    case SectionShapes.T:
                        return MathEx.IsEqual(m_rotationAngle, 0, MIN_ANGLE_DEG);

                    default:
                        return true;
                }
            }
        }

    }
}
