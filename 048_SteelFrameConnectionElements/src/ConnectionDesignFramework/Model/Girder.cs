/*
 * Girder holds one girder member: section and material names, member section type, rotation angle
 * and per-load-condition forces sized at construction. FlangePosition is derived from the rotation
 * angle. SymmetricFlangesMember and equality look the section up in the connection database on
 * each call. Equality compares only names (Strict mode) and section shape.
 */
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using Bentley.GeometryNET;
using MathExtensions;
using System.Runtime.Remoting.Messaging;
using General.Core;

namespace ConnectionDesignFramework.Model
{
	internal class Girder : IGirder
	{
		private string m_section;
		private string m_material;
		private readonly IForces m_forces;
		private readonly IConnectionDatabase m_connectionDatabase;
		private SteelFrameConnectionElements.MemberSectionType m_memberType;
		private double m_rotationAngle;

		public Girder(int loadConditionsCount, IConnectionDatabase connectionDatabase)
		{
			m_forces = new Forces(loadConditionsCount);
			m_connectionDatabase = connectionDatabase;
		}

		public string Section { get => m_section; set => m_section = value; }
		public string Material { get => m_material; set => m_material = value; }
		public IForces Forces => m_forces;

		public SteelFrameConnectionElements.MemberSectionType MemberType
		{
			get => m_memberType;
			set => m_memberType = value;
		}

		public BuiltUpIFlangePosition FlangePosition => GetFlangePosition();

		/// <summary>
		/// Half-open range: angles from 0 up to but not including 180 give TopFlange. Example: 90
		/// gives TopFlange, while 180, 270 and -90 all give BottomFlange.
		/// </summary>
		private BuiltUpIFlangePosition GetFlangePosition()
		{
			if (MathEx.IsGreaterOrEqualThan(m_rotationAngle, 0) && MathEx.IsLessThan(m_rotationAngle, 180))
				return BuiltUpIFlangePosition.TopFlange;

			return BuiltUpIFlangePosition.BottomFlange;
		}

		public override int GetHashCode()
		{
			return 31 * m_section.CalculateHash() + m_material.CalculateHash();
		}

		public override bool Equals(object obj)
		{
			Girder gdr = obj as Girder;

			if (gdr == null) return false;

			return Equals(gdr, JointComparisonMethod.Strict);
		}

		/// <summary>
		/// Beyond the Strict name checks, only the looked-up section shapes are compared.
		/// MemberType and RotationAngle play no part.
		/// </summary>
		public bool Equals(IGirder other, JointComparisonMethod comparisonMethod)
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

			return true;
		}

		public double RotationAngle
		{
			get => m_rotationAngle;
			set => m_rotationAngle = value;
		}

		/// <summary>
		/// Unlike Column, the shape is not checked. Any section is judged by top and bottom flange
		/// thickness and width, and a null lookup gives false.
		/// </summary>
		public bool SymmetricFlangesMember
		{
			get
			{
				Section section = m_connectionDatabase.Sections[m_section];

				if (section == null) return false;

				return MathEx.IsEqual(section.tfTop, section.tfBot) && MathEx.IsEqual(section.bfTop, section.bfBot);
			}
		}

	}
}
