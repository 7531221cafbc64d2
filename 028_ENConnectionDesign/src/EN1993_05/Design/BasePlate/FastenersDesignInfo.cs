/*
 * Bundles a base plate's anchor definition, material, anchor coordinates, head type and effective
 * depth into an immutable struct that design checks read. Most properties pass straight through to
 * the Anchor or Material. The copy constructor makes a transposed view, so Coordinates comes back
 * rotated -90 degrees about Z while Count still reads the stored array.
 */
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
namespace ENConnectionDesign.EN1993_05.Design.BasePlate {
	public struct FastenersDesignInfo {
		readonly Anchor m_fasteners;
		readonly Material m_material;
		readonly xyz[] m_coordinates;
		readonly AnchorHeadTypes m_headType;
		readonly double m_effectiveDepth;
		readonly AnchorTypes m_fastenerType;
		readonly bool m_transposed;
		public FastenersDesignInfo (Anchor fasteners, Material material, xyz[] coordinates, AnchorTypes type, AnchorHeadTypes headType, double effectiveDepth) {
			m_fasteners = fasteners;
			m_material = material;
			m_coordinates = coordinates;
			m_headType = headType;
			m_effectiveDepth = effectiveDepth;
			m_fastenerType = type;
			m_transposed = false;
		}
		/// <summary>
		/// Copies every field and marks the result transposed; the coordinates array reference is
		/// shared, not cloned. Copying an already transposed instance still rotates only once,
		/// because the stored coordinates stay unrotated.
		/// </summary>
		public FastenersDesignInfo (FastenersDesignInfo fastenerDesignInfo) {
			m_fasteners = fastenerDesignInfo.m_fasteners;
			m_material = fastenerDesignInfo.m_material;
			m_coordinates = fastenerDesignInfo.m_coordinates;
			m_headType = fastenerDesignInfo.m_headType;
			m_effectiveDepth = fastenerDesignInfo.m_effectiveDepth;
			m_fastenerType = fastenerDesignInfo.m_fastenerType;
			m_transposed = true;
		}
		public xyz[] Coordinates {
			get {
				if (m_transposed) {
					// The rotation is applied on each read rather than stored.
					return MathXYZ.RotateAboutZ (-90, m_coordinates);
				} else {
					return m_coordinates;
				}
			}
		}
		public double Diameter {
			get { return m_fasteners.Diameter; }
		}
		public double Area {
			get { return m_fasteners.Area; }
		}
		public AnchorHeadTypes HeadType {
			get { return m_headType; }
		}
		public double dh {
			get {
				// Picks the head size matching the head type; any type not listed falls back to
				// the square head size.
				switch (m_headType) {
					case AnchorHeadTypes.Square:
						return m_fasteners.SquareHeadSize;
					case AnchorHeadTypes.HeavySquare:
						return m_fasteners.HeavySquareHeadSize;
					case AnchorHeadTypes.Hexagonal:
						return m_fasteners.HexHeadSize;
					case AnchorHeadTypes.HeavyHexagonal:
						return m_fasteners.HeavyHexHeadSize;
					default:
						return m_fasteners.SquareHeadSize;
				}
			}
		}
		public double fuk {
			get { return m_material.Fu; }
		}
		public double nt {
			get { return m_fasteners.ThreadsNumber; }
		}
		public double EffectiveDepth {
			get { return m_effectiveDepth; }
		}
		public double fyk {
			get { return m_material.Fy; }
		}
		public int Count {
			get { return m_coordinates.Length; }
		}
		public AnchorTypes Type {
			get { return m_fastenerType; }
		}
		public double HeadSize {
			// Depends only on diameter, so head type does not change it, unlike dh.
			get { return BoltConstants.GetHeadThickness (m_fasteners.Diameter); }
		}
		public double Pitch {
			get { return m_fasteners.PitchOfThread; }
		}
	}
}
