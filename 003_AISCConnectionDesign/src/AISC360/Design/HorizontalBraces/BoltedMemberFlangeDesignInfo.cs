/*
 * Bundles a brace member's material and section with its bolted flange connection geometry (skew
 * angle, setback, edge distances, hole type, slot direction) in an immutable value, and derives
 * shape-dependent dimensions on demand. The constructor only stores its arguments and checks
 * nothing, so an unsupported section shape is found only when a shape-dependent property is read
 * and throws. Each such property switches on the section shape to pick the matching section
 * dimension. The angle-leg properties use the long-leg-to-gusset flag to decide which leg counts
 * as connected.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesign.AISC360.Design.HorizontalBraces
{
	public struct BoltedMemberFlangeDesignInfo
	{
		private readonly Material m_material;
		private readonly Section m_section;
		private readonly HoleTypes m_holeType;
		private readonly SlotDirection m_slotDirection;
		private readonly double m_skewAngle;
		private readonly double m_setback;
		private readonly double m_longitudinalEdgeDistance;
		private readonly double m_transversalEdgeDistance;
		/// <summary>
		/// Chooses which angle leg is bolted to the gusset: true means leg a, false means leg b.
		/// </summary>
		private readonly bool m_longAngleLegToGusset;

		public BoltedMemberFlangeDesignInfo(Material material, Section section, double skewAngle,
			double setback, double longitudinalEdgeDistance, double transversalEdgeDistance,
			HoleTypes holeType, SlotDirection slotDirection, bool longAngleLegToGusset)
		{
			this.m_material = material;
			this.m_section = section;
			this.m_skewAngle = skewAngle;
			this.m_setback = setback;
			this.m_holeType = holeType;
			this.m_slotDirection = slotDirection;
			this.m_longitudinalEdgeDistance = longitudinalEdgeDistance;
			this.m_transversalEdgeDistance = transversalEdgeDistance;
			this.m_longAngleLegToGusset = longAngleLegToGusset;
		}

		public double fyn { get { return this.m_material.Fy; } }

		public double fun { get { return this.m_material.Fu; } }

		public HoleTypes HoleType { get { return this.m_holeType; } }

		public SlotDirection SlotDirection { get { return this.m_slotDirection; } }
		public double SkewAngle { get { return this.m_skewAngle; } }
		public double Setback { get { return this.m_setback; } }

		public double LongitudinalEdgeDistance { get { return this.m_longitudinalEdgeDistance; } }
		public double TransversalEdgeDistance { get { return this.m_transversalEdgeDistance; } }

		// Member design parameters
		public double SectionDepth { get { return this.m_section.Depth; } }

		public double SectionWidth { get { return this.m_section.Width; } }

		public double SectionArea { get { return this.m_section.Area; } }

		public double SectionTransvK
		{
			get
			{
				switch (this.m_section.Shape)
				{
					case SectionShapes.I:
						return this.m_section.k1;

					case SectionShapes.L:
					case SectionShapes.LDouble:
						return m_section.k;

					case SectionShapes.HSS_RECT:
						return m_section.k;

					default:
						throw new System.ArgumentException();
				}
			}
		}

		public SectionShapes Shape { get { return this.m_section.Shape; } }

		public double ElasticModulus { get { return this.m_material.E; } }

		public double Thickness
		{
			get
			{
				switch (this.m_section.Shape)
				{
					case SectionShapes.L:
					case SectionShapes.LDouble:
						return m_section.T;

					case SectionShapes.I:
						return m_section.tfTop;

					case SectionShapes.HSS_RECT:
						return m_section.tf;

					default:
						throw new System.ArgumentException();                        
				}

			}
		}

		public double WebThickness
		{
			get
			{
				switch (this.m_section.Shape)
				{
					case SectionShapes.L:
					case SectionShapes.LDouble:
						return m_section.T;

					case SectionShapes.I:                        
					case SectionShapes.HSS_RECT:
						return m_section.tw;

					default:
						throw new System.ArgumentException();
				}
			}
		}

		/// <summary>
		/// Accepts only L and LDouble and throws NotSupportedException otherwise, unlike the shape
		/// switches, which throw ArgumentException. This getter and NotConnectedAngleLegLength
		/// always return opposite legs, so together they cover a and b exactly once.
		/// </summary>
		public double ConnectedAngleLegLength
		{
			get
			{

				if(this.m_section.Shape != SectionShapes.L && this.m_section.Shape != SectionShapes.LDouble)
					throw new NotSupportedException();

				if (this.m_longAngleLegToGusset)
					return this.m_section.a;
				else
					return this.m_section.b;
			}
		}

		public double NotConnectedAngleLegLength
		{
			get
			{

				if (this.m_section.Shape != SectionShapes.L && this.m_section.Shape != SectionShapes.LDouble)
					throw new NotSupportedException();

				if (this.m_longAngleLegToGusset)
					return this.m_section.b;
				else
					return this.m_section.a;
			}
		}

		public double ConnectedWidth
		{
			get
			{
				switch (this.m_section.Shape)
				{
					case SectionShapes.L:
						return this.ConnectedAngleLegLength;

					case SectionShapes.LDouble:
						return 2 * this.ConnectedAngleLegLength;
					
					case SectionShapes.I:
					case SectionShapes.HSS_RECT:
						return m_section.bf;

					default:
						throw new System.ArgumentException();
				}
			}
		}
	}
}
