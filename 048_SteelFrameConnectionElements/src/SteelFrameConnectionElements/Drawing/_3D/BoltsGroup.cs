/*
 * Holds a bolt group for 3D drawing: an insertion point, bolt positions, a diameter and a bolt
 * length, all set once and read back through getters.
 */
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._3D
{
	public struct BoltsGroup 
	{
		#region ... Members ...
			private readonly xyz m_insertionPoint;
			/// <summary>
			/// The caller's array is kept by reference, not copied, so later edits to its elements
			/// show through BoltsPositions; BoltsCount reads its length and throws
			/// NullReferenceException on a default struct.
			/// </summary>
			private readonly xyz[] m_boltsPositions;
			private readonly double m_boltLength;
			private readonly double m_diameter;
		#endregion

		#region ... Constructor ...
			public BoltsGroup(xyz insertionPoint, xyz[] boltsPositions, double diameter, double boltLength)
			{
				m_insertionPoint = insertionPoint;
				m_boltsPositions = boltsPositions;
				m_diameter = diameter;
				m_boltLength = boltLength;
			}
		#endregion
		
		#region ... Properties ...
			public xyz InsertionPoint { get { return m_insertionPoint; } }
			public xyz[] BoltsPositions { get { return m_boltsPositions; } }
			public int BoltsCount { get { return m_boltsPositions.Length; } }
			public double Diameter { get { return m_diameter; } }
			public double BoltLength { get { return m_boltLength; } }
		#endregion
	}
}
