/*
 * Column holds one column member of a joint: section and material names, length, flags for top,
 * cap and inverted placement, member section type, tapered parameters and per-load-condition
 * forces. Its RotationAngle in degrees drives both ColumnOrientation and FlangePosition, using
 * MIN_ANGLE_DEG as the MathEx.IsEqual argument. Section-based checks look the section name up in
 * the connection database on every call. Equality also covers member type, tapered depths (only
 * for Tapered members) and IsTop.
 */
using System;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using Bentley.GeometryNET;
using MathExtensions;
using System.Runtime.Remoting.Messaging;
using General.Core;

namespace ConnectionDesignFramework.Model
{
    internal class Column : IColumn
    {
        private const double MIN_ANGLE_DEG = 1;

        private string m_section;
        private string m_material;
        private double m_length;
        private bool m_isTop = false;
        private readonly IForces m_forces;
        private SteelFrameConnectionElements.MemberSectionType m_memberType;
        /// <summary>
        /// The struct is boxed once when stored in this interface-typed field, so
        /// TaperedMemberParameters always hands out the same boxed instance. Setting its depths
        /// through that reference changes this column's copy.
        /// </summary>
        private readonly ITaperedMemberParameters m_taperedMemberParameters = new TaperedMemberParameters();
        private readonly IConnectionDatabase m_connectionDatabase;
        private bool m_isColumnCap = false;
        private bool m_isColumnInverted = false;
        private double m_setback;
        private double m_rotationAngle;

        public Column(int loadConditionsCount, IConnectionDatabase connectionDatabase)
        {
            m_forces = new Forces(loadConditionsCount);
            m_connectionDatabase = connectionDatabase;
        }

        /// <summary>
        /// Combines section, material and member type. The Strict comparison used by Equals(object)
        /// checks each of these too.
        /// </summary>
        public override int GetHashCode()
        {
            return 31 * (31 * m_section.CalculateHash() + m_material.CalculateHash()) + m_memberType.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            Column col = obj as Column;

            if (col == null) return false;

            return Equals(col, JointComparisonMethod.Strict);
        }

        /// <summary>
        /// Strict mode adds the name checks. Both modes then require resolvable sections of the
        /// same shape, the same MemberType and the same IsTop.
        /// </summary>
        public bool Equals(IColumn other, JointComparisonMethod comparisonMethod)
        {
            if (other == null) return false;

            if (comparisonMethod == JointComparisonMethod.Strict)
            {
                if (m_section != other.Section) return false;

                if (m_material != other.Material) return false;
            }

            Section thisSection = this.m_connectionDatabase.Sections[m_section];
            Section otherSection = this.m_connectionDatabase.Sections[other.Section];

            if (thisSection == null || otherSection == null) return false;

            if (thisSection.Shape != otherSection.Shape) return false;

            if (m_memberType != other.MemberType) return false;

            // Tapered depths matter only for Tapered members. Two prismatic columns with different
            // stored depths still compare equal.
            if (m_memberType == SteelFrameConnectionElements.MemberSectionType.Tapered)
            {
                if (!m_taperedMemberParameters.IsEqual(other.TaperedMemberParameters)) return false;
            }

            if (m_isTop != other.IsTop) return false;

            return true;
        }

        public string Section { get => m_section; set => m_section = value; }
        public string Material { get => m_material; set => m_material = value; }
        public double Length { get => m_length; set => m_length = value; }
        public bool IsTop
        { 
            get => m_isTop;
            set => m_isTop = value;
        }
        public SteelFrameConnectionElements.MemberSectionType MemberType
        {
            get => m_memberType;
            set => m_memberType = value;
        }
        public ITaperedMemberParameters TaperedMemberParameters => m_taperedMemberParameters;
        public bool IsColumnInverted
        {
            get => m_isColumnInverted;
            set => m_isColumnInverted = value;
        }

        /// <summary>
        /// Uses the absolute angle, so -180 and 180 both give Longitudinal, as do 0 and 180.
        /// Example: 90 or -90 gives Transversal.
        /// </summary>
        public SteelFrameConnectionElements.SupportOrientation ColumnOrientation
        {
            get
            {        
                if (MathEx.IsEqual(Math.Abs(m_rotationAngle), 0, MIN_ANGLE_DEG) || MathEx.IsEqual(Math.Abs(m_rotationAngle), 180, MIN_ANGLE_DEG))                         
                    return SteelFrameConnectionElements.SupportOrientation.Longitudinal;                
                else
                    return SteelFrameConnectionElements.SupportOrientation.Transversal;
            }
        }

        public IForces Forces => m_forces;

        public bool IsColumnCap
        {
            get => m_isColumnCap;
            set => m_isColumnCap = value;
        }
        public double SetBack 
        { 
            get => m_setback; 
            set => m_setback = value; 
        }        
        public BuiltUpIFlangePosition FlangePosition => GetFlangePosition();

        /// <summary>
        /// Example: 0 or 90 gives TopFlange, and 180, 270 or -90 give BottomFlange. An angle that
        /// matches none of these, such as 45, gives None. Unlike ColumnOrientation, no absolute
        /// value is taken.
        /// </summary>
        private BuiltUpIFlangePosition GetFlangePosition()
        {
            if (MathEx.IsEqual(m_rotationAngle, 0, MIN_ANGLE_DEG) || MathEx.IsEqual(m_rotationAngle, 90, MIN_ANGLE_DEG))
                return BuiltUpIFlangePosition.TopFlange;
            if (MathEx.IsEqual(m_rotationAngle, 180, MIN_ANGLE_DEG) || MathEx.IsEqual(m_rotationAngle, 270, MIN_ANGLE_DEG) || MathEx.IsEqual(m_rotationAngle, -90, MIN_ANGLE_DEG))
                return BuiltUpIFlangePosition.BottomFlange;

            return BuiltUpIFlangePosition.None;
        }

        public double RotationAngle 
        { 
            get => m_rotationAngle;
            set => m_rotationAngle = value;
        }
        public bool SymmetricFlangesMember
        {
            get
            {
                Section section = m_connectionDatabase.Sections[m_section];

                if (section == null) return false;

                if(section.Shape != SectionShapes.I) return true;               

                return MathEx.IsEqual(section.tfTop, section.tfBot) && MathEx.IsEqual(section.bfTop, section.bfBot);
            }
        }
    }
}
