/*
 * Turns the bolt, angle, beam and gusset properties of a gusset joint into the BoltGroupDesignInfo
 * and BoltedPlateInfo inputs used to check the clip angle that joins a beam to a gusset. Three
 * builders cover the front beam of an HBBBGussetJoint, the front beam of an HCBBGussetJoint and
 * the right beam of an HBBBGussetJoint. Each builder wraps one joint and needs nothing else. Every
 * property builds a new object from the joint on each read, so nothing is cached and the
 * properties can be read in any order. The two angle legs, the beam web and the gusset each become
 * one BoltedPlateInfo, and the two bolt groups describe the bolts on the beam leg and on the
 * gusset leg.
 */
using ConnectionDesignFramework.Joint;
using MathExtensions;

namespace AISCConnectionDesign.AISC360.Design.Angle
{
    /// <summary>
    /// Maps the front beam's angle of an HBBBGussetJoint. Its gusset values come from the single
    /// Gusset* members of that joint.
    /// </summary>
    struct FrontBeamAngleBoltInfoBuilderHBBB
    {
        /// <summary>
        /// The only state; it is set once in the constructor and read by every property.
        /// </summary>
        private readonly HBBBGussetJoint m_joint;

        public FrontBeamAngleBoltInfoBuilderHBBB(HBBBGussetJoint joint)
        {
            this.m_joint = joint;
        }

        /// <summary>
        /// The beam-side bolt group: bolt data, rows, columns, and vertical and horizontal spacing,
        /// passed in the same order for both groups.
        /// </summary>
        public BoltGroupDesignInfo BoltGroupBeam
        {
            get { return new BoltGroupDesignInfo(
                m_joint.FrontBeamToGussetAngleBeamSideBolts, 
                m_joint.FrontBeamToGussetAngleBeamSideBoltNrows, 
                m_joint.FrontBeamToGussetAngleBeamSideBoltNcols, 
                m_joint.FrontBeamToGussetAngleBeamSideBoltsSpaV,
                m_joint.FrontBeamToGussetAngleBeamSideBoltsSpaH
                    ); }
        }

        /// <summary>
        /// Same fields as BoltGroupBeam, but taken from the support-side bolts on the gusset leg.
        /// </summary>
        public BoltGroupDesignInfo BoltGroupGusset
        {
            get { return new BoltGroupDesignInfo(
                m_joint.FrontBeamToGussetAngleSupportSideBolts, 
                m_joint.FrontBeamToGussetAngleSupportSideBoltNrows, 
                m_joint.FrontBeamToGussetAngleSupportSideBoltNcols, 
                m_joint.FrontBeamToGussetAngleSupportSideBoltsSpaV,
                m_joint.FrontBeamToGussetAngleSupportSideBoltsSpaH
                    ); }
        }

        /// <summary>
        /// The angle leg on the beam. Its edge distances, hole type and slot direction come from
        /// the angle side of the beam-side bolts, and both legs share the angle's thickness T, its
        /// length and its material.
        /// </summary>
        public BoltedPlateInfo AngleBeamSide
        {
            get { return new BoltedPlateInfo(
                m_joint.FrontBeamToGussetAngleBeamSideBoltsAngleLeV, 
                m_joint.FrontBeamToGussetAngleBeamSideBoltsAngleLeH, 
                m_joint.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType, 
                m_joint.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection, 
                m_joint.FrontBeamToGussetAngleSection.T,
                m_joint.FrontBeamClipAngleLegLengthOnBeam,
                m_joint.FrontBeamClipAngleLength,
                m_joint.FrontBeamToGussetAngleMaterial.Fy,
                m_joint.FrontBeamToGussetAngleMaterial.Fu); }
        }

        /// <summary>
        /// Differs from AngleBeamSide only in using the support-side bolt data and the leg length
        /// on the gusset.
        /// </summary>
        public BoltedPlateInfo AngleGussetSide
        {
            get { return new BoltedPlateInfo(
                m_joint.FrontBeamToGussetAngleSupportSideBoltsAngleLeV, 
                m_joint.FrontBeamToGussetAngleSupportSideBoltsAngleLeH, 
                m_joint.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType, 
                m_joint.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection, 
                m_joint.FrontBeamToGussetAngleSection.T,
                m_joint.FrontBeamClipAngleLegLengthOnGusset,
                m_joint.FrontBeamClipAngleLength,
                m_joint.FrontBeamToGussetAngleMaterial.Fy,
                m_joint.FrontBeamToGussetAngleMaterial.Fu); }
        }

        /// <summary>
        /// The beam web gets MathEx.INFINITE for both edge distances and both extents. Only its
        /// hole type, slot direction, web thickness tw and material strengths come from the joint.
        /// </summary>
        public BoltedPlateInfo BeamSide
        {
            get { return new BoltedPlateInfo(
                MathEx.INFINITE,
                MathEx.INFINITE,
                m_joint.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType, 
                m_joint.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection, 
                m_joint.FrontBeamSection.tw,
                MathEx.INFINITE, 
                MathEx.INFINITE,
                m_joint.FrontBeamMaterial.Fy,
                m_joint.FrontBeamMaterial.Fu); }
        }

        /// <summary>
        /// The gusset plate. Unlike the beam web it gets real edge distances; its width argument is
        /// MathEx.INFINITE and its length is the complete gusset length for this beam.
        /// </summary>
        public BoltedPlateInfo GussetSide
        {
            get 
            {
                // Horizontal edge distance on the gusset, taken as what remains of the gusset-side
                // leg past the last bolt column: leg length minus the angle's horizontal edge
                // distance minus the spans between columns. Example: a 6.0 leg with LeH 1.25 and 2
                // columns at 3.0 gives 6.0 - 1.25 - 3.0 = 1.75. With one column the span term is
                // 0. Nothing clamps the result, so a leg shorter than the bolt pattern yields a
                // zero or negative value.
                var le = m_joint.FrontBeamClipAngleLegLengthOnGusset - 
                    m_joint.FrontBeamToGussetAngleSupportSideBoltsAngleLeH - 
                    (m_joint.FrontBeamToGussetAngleSupportSideBoltNcols - 1) * 
                    m_joint.FrontBeamToGussetAngleSupportSideBoltsSpaH;

                // The vertical edge distance is the joint's distance from the gusset's beam side
                // to the connector, and the computed le is the horizontal one.
                return new BoltedPlateInfo(
                    m_joint.GussetBeamSideDistanceToConnector,                     
                    le,
                    m_joint.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType, 
                    m_joint.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection, 
                    m_joint.GussetThickness, 
                    MathEx.INFINITE, 
                    m_joint.FrontBeamCompleteGussetLength,
                    m_joint.GussetMaterial.Fy,
                    m_joint.GussetMaterial.Fu); 
            }
        }
    }

    /// <summary>
    /// Same mapping as FrontBeamAngleBoltInfoBuilderHBBB, except that the gusset plate values come
    /// from the joint's FrontRightGusset* members.
    /// </summary>
    struct FrontBeamAngleBoltInfoBuilderHCBB
    {
        private readonly HCBBGussetJoint m_joint;

        public FrontBeamAngleBoltInfoBuilderHCBB(HCBBGussetJoint joint)
        {
            this.m_joint = joint;
        }

        /// <summary>
        /// The bolt groups and both angle legs read exactly the same FrontBeam* members as the HBBB
        /// builder.
        /// </summary>
        public BoltGroupDesignInfo BoltGroupBeam
        {
            get
            {
                return new BoltGroupDesignInfo(
                    m_joint.FrontBeamToGussetAngleBeamSideBolts,
                    m_joint.FrontBeamToGussetAngleBeamSideBoltNrows,
                    m_joint.FrontBeamToGussetAngleBeamSideBoltNcols,
                    m_joint.FrontBeamToGussetAngleBeamSideBoltsSpaV,
                    m_joint.FrontBeamToGussetAngleBeamSideBoltsSpaH
                    );
            }
        }

        public BoltGroupDesignInfo BoltGroupGusset
        {
            get
            {
                return new BoltGroupDesignInfo(
                    m_joint.FrontBeamToGussetAngleSupportSideBolts,
                    m_joint.FrontBeamToGussetAngleSupportSideBoltNrows,
                    m_joint.FrontBeamToGussetAngleSupportSideBoltNcols,
                    m_joint.FrontBeamToGussetAngleSupportSideBoltsSpaV,
                    m_joint.FrontBeamToGussetAngleSupportSideBoltsSpaH
                    );
            }
        }

        public BoltedPlateInfo AngleBeamSide
        {
            get
            {
                return new BoltedPlateInfo(
                    m_joint.FrontBeamToGussetAngleBeamSideBoltsAngleLeV,
                    m_joint.FrontBeamToGussetAngleBeamSideBoltsAngleLeH,
                    m_joint.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType,
                    m_joint.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection,
                    m_joint.FrontBeamToGussetAngleSection.T,
                    m_joint.FrontBeamClipAngleLegLengthOnBeam,
                    m_joint.FrontBeamClipAngleLength,
                    m_joint.FrontBeamToGussetAngleMaterial.Fy,
                    m_joint.FrontBeamToGussetAngleMaterial.Fu);
            }
        }

        public BoltedPlateInfo AngleGussetSide
        {
            get
            {
                return new BoltedPlateInfo(
                    m_joint.FrontBeamToGussetAngleSupportSideBoltsAngleLeV,
                    m_joint.FrontBeamToGussetAngleSupportSideBoltsAngleLeH,
                    m_joint.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType,
                    m_joint.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection,
                    m_joint.FrontBeamToGussetAngleSection.T,
                    m_joint.FrontBeamClipAngleLegLengthOnGusset,
                    m_joint.FrontBeamClipAngleLength,
                    m_joint.FrontBeamToGussetAngleMaterial.Fy,
                    m_joint.FrontBeamToGussetAngleMaterial.Fu);
            }
        }

        /// <summary>
        /// As in the HBBB builder, the web carries only hole data, tw and material, with
        /// MathEx.INFINITE for edge distances and extents.
        /// </summary>
        public BoltedPlateInfo BeamSide
        {
            get
            {
                return new BoltedPlateInfo(
                    MathEx.INFINITE,
                    MathEx.INFINITE,
                    m_joint.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType,
                    m_joint.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection,
                    m_joint.FrontBeamSection.tw,
                    MathEx.INFINITE,
                    MathEx.INFINITE,
                    m_joint.FrontBeamMaterial.Fy,
                    m_joint.FrontBeamMaterial.Fu);
            }
        }

        public BoltedPlateInfo GussetSide
        {
            get
            {
                // Same horizontal edge distance as in the HBBB builder: the leg on the gusset
                // minus LeH minus (Ncols - 1) spacings. For example, a 5.0 leg with LeH 1.5 and
                // one column gives 3.5.
                var le = m_joint.FrontBeamClipAngleLegLengthOnGusset -
                    m_joint.FrontBeamToGussetAngleSupportSideBoltsAngleLeH -
                    (m_joint.FrontBeamToGussetAngleSupportSideBoltNcols - 1) *
                    m_joint.FrontBeamToGussetAngleSupportSideBoltsSpaH;

                // The vertical edge distance, thickness and material come from the front-right
                // gusset, using its web-side distance to the connector.
                return new BoltedPlateInfo(
                    m_joint.FrontRightGussetWebSideDistanceToConnector,
                    le,
                    m_joint.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType,
                    m_joint.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection,
                    m_joint.FrontRightGussetThickness,
                    MathEx.INFINITE,
                    m_joint.FrontBeamCompleteGussetLength,
                    m_joint.FrontRightGussetMaterial.Fy,
                    m_joint.FrontRightGussetMaterial.Fu);
            }
        }
    }

    /// <summary>
    /// Same mapping as the front-beam HBBB builder, with every beam and angle value read from the
    /// joint's RightBeam* members.
    /// </summary>
    struct RightBeamAngleBoltInfoBuilderHBBB
    {
        private readonly HBBBGussetJoint m_joint;

        public RightBeamAngleBoltInfoBuilderHBBB(HBBBGussetJoint joint)
        {
            this.m_joint = joint;
        }

        public BoltGroupDesignInfo BoltGroupBeam
        {
            get
            {
                return new BoltGroupDesignInfo(
                    m_joint.RightBeamToGussetAngleBeamSideBolts,
                    m_joint.RightBeamToGussetAngleBeamSideBoltNrows,
                    m_joint.RightBeamToGussetAngleBeamSideBoltNcols,
                    m_joint.RightBeamToGussetAngleBeamSideBoltsSpaV,
                    m_joint.RightBeamToGussetAngleBeamSideBoltsSpaH
                    );
            }
        }

        public BoltGroupDesignInfo BoltGroupGusset
        {
            get
            {
                return new BoltGroupDesignInfo(
                    m_joint.RightBeamToGussetAngleSupportSideBolts,
                    m_joint.RightBeamToGussetAngleSupportSideBoltNrows,
                    m_joint.RightBeamToGussetAngleSupportSideBoltNcols,
                    m_joint.RightBeamToGussetAngleSupportSideBoltsSpaV,
                    m_joint.RightBeamToGussetAngleSupportSideBoltsSpaH
                    );
            }
        }

        public BoltedPlateInfo AngleBeamSide
        {
            get
            {
                return new BoltedPlateInfo(
                    m_joint.RightBeamToGussetAngleBeamSideBoltsAngleLeV,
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
                return new BoltedPlateInfo(
                    m_joint.RightBeamToGussetAngleSupportSideBoltsAngleLeV,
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

        /// <summary>
        /// As for the front beam, the web carries only hole data, tw and material.
        /// </summary>
        public BoltedPlateInfo BeamSide
        {
            get
            {
                return new BoltedPlateInfo(
                    MathEx.INFINITE,
                    MathEx.INFINITE,
                    m_joint.RightBeamToGussetAngleBeamSideBoltsMemberHoleType,
                    m_joint.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection,
                    m_joint.RightBeamSection.tw,
                    MathEx.INFINITE,
                    MathEx.INFINITE,
                    m_joint.RightBeamMaterial.Fy,
                    m_joint.RightBeamMaterial.Fu);
            }
        }

        public BoltedPlateInfo GussetSide
        {
            get
            {
                // le again equals the leg on the gusset minus LeH minus (Ncols - 1) spacings, here
                // taken from the right beam's support-side bolts.
                var le = m_joint.RightBeamClipAngleLegLengthOnGusset -
                    m_joint.RightBeamToGussetAngleSupportSideBoltsAngleLeH -
                    (m_joint.RightBeamToGussetAngleSupportSideBoltNcols - 1) *
                    m_joint.RightBeamToGussetAngleSupportSideBoltsSpaH;

                // The right beam uses the gusset's girder-side distance to the connector where the
                // front beam uses the beam-side one. Thickness and material are the same shared
                // Gusset* values.
                return new BoltedPlateInfo(
                    m_joint.GussetGirderSideDistanceToConnector,
                    le,
                    m_joint.RightBeamToGussetAngleSupportSideBoltsMemberHoleType,
                    m_joint.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection,
                    m_joint.GussetThickness,
                    MathEx.INFINITE,
                    m_joint.RightBeamCompleteGussetLength,
                    m_joint.GussetMaterial.Fy,
                    m_joint.GussetMaterial.Fu);
            }
        }
    }
}
