/*
 * Turns the right beam's clip-angle-to-gusset data of an HCBBGussetJoint into design inputs. It
 * produces a bolt group and two bolted plates (the angle leg and the connected member) for each of
 * the beam side and the gusset side. Each property builds a new value from the joint on every get,
 * so results follow the joint's current state.
 */
using ConnectionDesignFramework.Joint;
using MathExtensions;

namespace AISCConnectionDesign.AISC360.Design.Angle
{
	internal struct RightBeamAngleBoltInfoBuilderHCBB
	{
		private readonly HCBBGussetJoint m_joint;

		public RightBeamAngleBoltInfoBuilderHCBB(HCBBGussetJoint joint)
		{
			m_joint = joint;
		}

		public BoltGroupDesignInfo BoltGroupBeam
		{
			get
			{
				// Nrows is passed as longitudinal rows and Ncols as transversal rows. The vertical
				// spacing becomes longitudinal and the horizontal spacing becomes transverse.
				return new BoltGroupDesignInfo(m_joint.RightBeamToGussetAngleBeamSideBolts,                            
											   m_joint.RightBeamToGussetAngleBeamSideBoltNrows,
											   m_joint.RightBeamToGussetAngleBeamSideBoltNcols,
											   m_joint.RightBeamToGussetAngleBeamSideBoltsSpaV,
											   m_joint.RightBeamToGussetAngleBeamSideBoltsSpaH);
			}
		}
		public BoltGroupDesignInfo BoltGroupGusset
		{
			get
			{
				return new BoltGroupDesignInfo(m_joint.RightBeamToGussetAngleSupportSideBolts,                           
											   m_joint.RightBeamToGussetAngleSupportSideBoltNrows,
											   m_joint.RightBeamToGussetAngleSupportSideBoltNcols,
											   m_joint.RightBeamToGussetAngleSupportSideBoltsSpaV,
											   m_joint.RightBeamToGussetAngleSupportSideBoltsSpaH);
			}
		}

		public BoltedPlateInfo AngleBeamSide
		{
			get
			{
				// Beam-side angle leg: its vertical and horizontal edge distances, the angle
				// section thickness, the leg length on the beam as width, and the clip angle
				// length.
				return new BoltedPlateInfo(m_joint.RightBeamToGussetAngleBeamSideBoltsAngleLeV,
										   m_joint.RightBeamToGussetAngleBeamSideBoltsAngleLeH,
										   m_joint.RightBeamToGussetAngleBeamSideBoltsAngleHoleType,
										   m_joint.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection,
										   m_joint.RightBeamToGussetAngleSection.T,
										   m_joint.RightBeamClipAngleLegLengthOnBeam,
										   m_joint.RightBeamClipAngleLength,
										   m_joint.RightBeamToGussetAngleMaterial.Fy,
										   m_joint.RightBeamToGussetAngleMaterial.Fu);
			}
		}
		public BoltedPlateInfo AngleGussetSide
		{
			get
			{
				return new BoltedPlateInfo(m_joint.RightBeamToGussetAngleSupportSideBoltsAngleLeV,
										   m_joint.RightBeamToGussetAngleSupportSideBoltsAngleLeH,
										   m_joint.RightBeamToGussetAngleSupportSideBoltsAngleHoleType,
										   m_joint.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection,
										   m_joint.RightBeamToGussetAngleSection.T,
										   m_joint.RightBeamClipAngleLegLengthOnGusset,
										   m_joint.RightBeamClipAngleLength,
										   m_joint.RightBeamToGussetAngleMaterial.Fy,
										   m_joint.RightBeamToGussetAngleMaterial.Fu);
			}
		}

		public BoltedPlateInfo BeamSide
		{
			get
			{
				// Beam web: thickness is the web tw. Edge distances, width and length are
				// infinite, so they never govern.
				return new BoltedPlateInfo(MathEx.INFINITE,
										   MathEx.INFINITE,
										   m_joint.RightBeamToGussetAngleBeamSideBoltsMemberHoleType,
										   m_joint.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection,
										   m_joint.RightBeamSection.tw,
										   MathEx.INFINITE,
										   MathEx.INFINITE,
										   m_joint.RightBeamMaterial                                   .Fy,
										   m_joint.RightBeamMaterial.Fu);
			}
		}

		public BoltedPlateInfo GussetSide
		{
			get
			{									
				// Transverse distance from the last bolt column to the gusset end. For example, a
				// 6.0 leg with a 1.5 edge distance and 2 columns at 3.0 spacing gives 6.0 − 1.5 −
				// 3.0 = 1.5; a single column removes the spacing term.
				double transversaldistanceTillEnd = m_joint.RightBeamClipAngleLegLengthOnGusset - m_joint.RightBeamToGussetAngleSupportSideBoltsAngleLeH - (m_joint.RightBeamToGussetAngleSupportSideBoltNcols - 1) * m_joint.RightBeamToGussetAngleSupportSideBoltsSpaH;
				// Gusset: the longitudinal edge distance is the flange-side distance to the
				// connector, width is infinite, and length is the full gusset length.
				return new BoltedPlateInfo(m_joint.FrontRightGussetFlangeSideDistanceToConnector,
										   transversaldistanceTillEnd,
										   m_joint.RightBeamToGussetAngleSupportSideBoltsMemberHoleType,
										   m_joint.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection,
										   m_joint.FrontRightGussetThickness,
										   MathEx.INFINITE,
										   m_joint.RightBeamCompleteGussetLength,
										   m_joint.FrontRightGussetMaterial.Fy,
										   m_joint.FrontRightGussetMaterial.Fu);
			}
		}
	}
}
