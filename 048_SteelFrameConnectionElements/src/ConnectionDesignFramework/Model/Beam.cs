/*
 * Holds the description of one beam at a connection joint: section and material names, member
 * type, length, skew, slope and rotation angles, setback and hinge distances. It also holds
 * parameter objects for tapered, haunched and reduced-section members, and a force set built from
 * the load-condition count. Section properties are not stored here. Equals and
 * SymmetricFlangesMember look up the section name in the connection database given to the
 * constructor on every call, and both return false when that lookup yields null. The joint
 * classes' Equals methods call the typed Equals for each beam they hold. FlangePosition, HasAngles
 * and HasRotationAngle are recomputed from the stored angles on every read.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using Bentley.GeometryNET;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using System;

namespace ConnectionDesignFramework.Model
{
    internal class Beam : IBeam
    {
        string                                  m_section;
        string                                  m_material;
        SteelFrameConnectionElements.MemberSectionType m_memberType;
        double                                  m_length;
        double                                  m_skewAngle;
        double                                  m_slopeAngle;
        double                                  m_setback;
        bool                                    m_hasReducedSection;
        /// <summary>
        /// The three parameter objects are created once and never replaced, so callers change their
        /// contents through the getters. Equals reads the tapered or haunch set only when
        /// MemberType selects it.
        /// </summary>
        readonly ITaperedMemberParameters       m_taperedMemberParameters = new TaperedMemberParameters();
        readonly IHaunchMemberParameters        m_haunchMemberParameters = new HaunchMemberParameters();
        readonly IReducedBeamSectionParameters  m_reducedSectionParameters = new ReducedBeamSectionParameters();
        /// <summary>
        /// Built from the load-condition count passed to the constructor and, like the parameter
        /// objects, exposed only through a getter.
        /// </summary>
        readonly IForces                        m_forces;
        /// <summary>
        /// Resolves m_section into section properties each time Equals or SymmetricFlangesMember
        /// runs. No result is cached, so changing Section takes effect on the next call.
        /// </summary>
        readonly Database.IConnectionDatabase   m_connectionDatabase;

        double                                  m_plasticHingeLocationDistance  ;
        double                                  m_hingeLocationDistance         ;
        /// <summary>
        /// Held in degrees, since HasRotationAngle converts it with PI/180. Its sign alone picks
        /// FlangePosition.
        /// </summary>
        double m_rotationAngle;

        /// <summary>
        /// Only the forces and the database are set here. Section and material stay null, numbers
        /// stay zero and MemberType keeps the enum default until the caller assigns them.
        /// </summary>
        public Beam(int loadConditionsCount, Database.IConnectionDatabase connectionDatabase)
        {
            m_forces = new Forces(loadConditionsCount);
            m_connectionDatabase = connectionDatabase;
        }

        public string Section
        {
            get
            {
                return m_section;
            }
            set
            {
                m_section = value;
            }
        }

        public string Material
        {
            get
            {
                return m_material;
            }
            set
            {
                m_material = value;
            }
        }

        public MemberSectionType MemberType
        {
            get
            {
                return m_memberType;
            }
            set
            {
                m_memberType = value;
            }
        }

        public double Length
        {
            get
            {
                return m_length;
            }
            set
            {
                m_length = value;
            }
        }

        public ITaperedMemberParameters TaperedMemberParameters
        {
            get
            {
                return m_taperedMemberParameters;
            }
        }

        public IHaunchMemberParameters HaunchMemberParameters
        {
            get
            {
                return m_haunchMemberParameters;
            }
        }

        public double SkewAngle
        {
            get
            {
                return m_skewAngle;
            }
            set
            {
                m_skewAngle = value;
            }
        }

        public double SlopeAngle
        {
            get
            {
                return m_slopeAngle;
            }
            set
            {
                m_slopeAngle = value;
            }
        }

        public double SetBack
        {
            get
            {
                return m_setback;
            }
            set
            {
                m_setback = value;
            }
        }

        public BuiltUpIFlangePosition FlangePosition => GetFlangePosition();

        /// <summary>
        /// Zero and positive rotations give TopFlange and negative ones give BottomFlange. For
        /// example, 0 gives TopFlange and -90 gives BottomFlange.
        /// </summary>
        BuiltUpIFlangePosition GetFlangePosition()
        {
            if ( MathEx.IsGreaterOrEqualThan( m_rotationAngle , 0.0 ) )
                return BuiltUpIFlangePosition.TopFlange ; 
            
            return BuiltUpIFlangePosition.BottomFlange ; 
        }

        public bool HasReducedSection
        {
            get
            {
                return m_hasReducedSection;
            }

            set
            {
                m_hasReducedSection = value;
            }
        }

        public IReducedBeamSectionParameters ReducedSectionParameters => m_reducedSectionParameters;

        public IForces Forces => m_forces;

        public double PlasticHingeLocationDistance { get => m_plasticHingeLocationDistance; set => m_plasticHingeLocationDistance = value; }
        public double HingeLocationDistance { get => m_hingeLocationDistance; set => m_hingeLocationDistance = value; }
        /// <summary>
        /// True when slope or skew is non-zero by MathEx.IsZero. Rotation takes no part in this
        /// test.
        /// </summary>
        public bool HasAngles => !MathEx.IsZero(m_slopeAngle) || !MathEx.IsZero(m_skewAngle);

        /// <summary>
        /// Combines the section name hash, the material name hash and the member type with
        /// multiplier 31. These are the fields Strict Equals requires to match, so beams equal
        /// under Equals(object) give the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return 31 * (31 * StringExtension.CalculateHash(m_section) + StringExtension.CalculateHash(m_material)) + m_memberType.GetHashCode();
        }

        /// <summary>
        /// Only another Beam can be equal here. Other IBeam implementations get false, and the
        /// typed overload is always run in Strict mode.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as Beam;

            if (other == null)
            {
                return false;
            }

            return Equals(other, JointComparisonMethod.Strict);
        }

        public bool Equals(IBeam other, JointComparisonMethod comparisonMethod)
        {
            if(other == null)
            {
                return false;
            }

            if (comparisonMethod == JointComparisonMethod.Strict)
            {
                if (m_section != other.Section)
                {
                    return false;
                }

                if (m_material != other.Material)
                {
                    return false;
                }
            }

            // Both lookups run in every mode, so a null result for either section makes the beams
            // unequal even after Strict found identical names.
            var thisSection = m_connectionDatabase.Sections[m_section];
            var otherSection = m_connectionDatabase.Sections[other.Section];

            if (thisSection == null || otherSection == null)
            {
                return false;
            }
            if (thisSection.Shape != otherSection.Shape)
            {
                return false;
            }

            if (m_memberType != other.MemberType)
            {

                return false;
            }

            // Other member types carry no extra parameters to compare. Member types already match
            // at this point, so testing this beam's type is enough.
            if (m_memberType == SteelFrameConnectionElements.MemberSectionType.Tapered)
            {
                if(!m_taperedMemberParameters.IsEqual(other.TaperedMemberParameters))
                {
                    return false;
                }
            }
            else if (m_memberType == SteelFrameConnectionElements.MemberSectionType.Haunched)
            {
                if (!m_haunchMemberParameters.AreHaunchParametersEqual(other.HaunchMemberParameters))
                {
                    return false;
                }
            }

            // Only skew and slope are compared, each through MathEx.IsEqual. Rotation, length,
            // setback and hinge distances never affect equality.
            if (!MathEx.IsEqual(m_skewAngle, other.SkewAngle))
            {
                return false;
            }

            if (!MathEx.IsEqual(m_slopeAngle, other.SlopeAngle))
            {
                return false;
            }

            if (thisSection.Shape == SectionShapes.I)
            {
                if (thisSection.SymmetricFlanges() != otherSection.SymmetricFlanges())
                {
                    return false;
                }
            }

            return true;
        }

        public double RotationAngle { get => m_rotationAngle; set => m_rotationAngle = value; }

        public bool SymmetricFlangesMember
        {
            get
            {
                var section = m_connectionDatabase.Sections[m_section];

                if (section == null)
                {
                    return false;
                }

                var tfTop = section.Shape ==  SectionShapes.I ? section.tfTop : section.tf;
                var tfBot = section.Shape == SectionShapes.I ? section.tfBot : section.tf;

                var bfTop = section.Shape == SectionShapes.I ? section.bfTop : section.bf;
                var bfBot = section.Shape == SectionShapes.I ? section.bfBot : section.bf;

                return MathEx.IsEqual(tfTop, tfBot) && MathEx.IsEqual(bfTop, bfBot);
            }
        }

        public bool HasSkewAngle => !MathEx.IsZero(m_skewAngle);

        public bool HasSlopeAngle => !MathEx.IsZero(m_slopeAngle);
        /// <summary>
        /// Converts degrees to radians and tests the absolute sine against the threshold. For
        /// example, 90 and -90 give 1 and return true, while 0 and 180 give a sine of about 0 and
        /// return false.
        /// </summary>
        public bool HasRotationAngle => (Math.Abs(Math.Sin(m_rotationAngle*Math.PI /180.0)) > 0.0174524);
    }
}
