/*
 * Turns per-load-case tables of member forces into the design-load objects that each connection
 * type's checks consume. Every converter walks a LoadsCursor, using the loop position i as the
 * slot in the result and the cursor ID as the row to read from the sheet. Many converters pass
 * per-row accessor delegates into a few shared builders, which run ResultantLoadsCalculator and,
 * for moment connections, ColumnWebResultantLoadsCalculator. Other converters compute flange
 * forces inline through CalculateForces or copy values straight across. Some builders return null
 * for an empty cursor while others return an empty object, so callers must handle both.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.Design;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Loads;
using System;

namespace ASConnectionDesign.Builders
{
   /// <summary>
   /// Stateless static helpers: each call builds a fresh design-load object, except FillLoadsCBB
   /// and FillLoadsTrussGussetChordBranches, which write into one the caller supplies.
   /// </summary>
   internal static class ASLoadConversor
   {
        /// <summary>
        /// Reads one numeric force for a given sheet row ID; a null DoubleDelegate tells the
        /// builders to use zero or a computed resultant instead.
        /// </summary>
        private delegate double DoubleDelegate(int loadIndex);

        /// <summary>
        /// Yields the design load type for a sheet row ID; the builders call it for every row
        /// without a null check, so it must always be supplied.
        /// </summary>
        public delegate DesignLoadType LoadTypeDelegate(int loadIndex);

        /// <summary>
        /// Yields a load-case description for a row ID; it must be non-null wherever a builder
        /// calls it unconditionally.
        /// </summary>
        public delegate string StringDelegate(int loadIndex);

        /// <summary>
        /// Shared builder for shear connections: per row it resolves axial, V2 and left-beam V2
        /// through the calculator set up with the beam angle, then stores the resultants. Axial, V2
        /// and leftV2 may be null and then count as 0; description and loadType are always invoked.
        /// </summary>
        private static SupportBeamDesignLoadsShearConnectionsAS CreateSupportBeamLoadsForShearConnections(LoadsCursor loadsCursor, double beamAngle, StringDelegate description, DoubleDelegate axial, DoubleDelegate V2, DoubleDelegate leftV2, LoadTypeDelegate loadType, bool hasOppositeMember)
        {
            // An empty cursor yields null rather than an empty object, unlike several public
            // converters further down.
            if (loadsCursor.Count == 0)
            {
                return null;
            }
            // Only the beam angle and the opposite-member flag reach this calculator; the left
            // angle and both moment arms are zero because shear connections carry no moment here.
            ResultantLoadsCalculator resultantLoadsCalculator = new ResultantLoadsCalculator(beamAngle, 0, 0, 0, hasOppositeMember);
            SupportBeamDesignLoadsShearConnectionsAS supportBeamDesignLoadsShearConnectionsAS = new SupportBeamDesignLoadsShearConnectionsAS(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                // The result slot is the position i, but the delegates are indexed by the cursor
                // ID, so sheet rows can be picked or reordered by the cursor.
                int id = loadsCursor.ID(i);
                // The fifth argument feeds left-beam shear; a null leftV2 (a single-sided
                // connection) sends 0.
                ResultantLoad resultantLoad = resultantLoadsCalculator.Calculate(axial == null ? 0 : axial(id), V2 == null ? 0 : V2(id), 0, 0, leftV2 == null ? 0 : leftV2(id));
                supportBeamDesignLoadsShearConnectionsAS.Assign(i, description(id), resultantLoad.ResultantV2, resultantLoad.ResultantAxial, resultantLoad.ResultantLeftV2, loadType(id));
            }
            return supportBeamDesignLoadsShearConnectionsAS;
        }

        /// <summary>
        /// Adapter for sheets with V2 and axial columns only; there is no left-beam shear, so
        /// leftV2 is passed as null.
        /// </summary>
        private static SupportBeamDesignLoadsShearConnectionsAS ConvertLoadsV2Ax(LoadsCursor loadsCursor, LoadsV2Ax sheetLoads, bool isMomentConnection, double slopeAngle, bool hasOppositeMember)
        {
            // The axial accessor returns 0 for every row when the joint is a moment connection, so
            // only shear reaches the resultant in that case.
            return CreateSupportBeamLoadsForShearConnections(loadsCursor, slopeAngle, (int loadIndex) => sheetLoads.Description[loadIndex], (int loadIndex) => {
                if (isMomentConnection)
                {
                    return 0;
                }
                return sheetLoads.Axial[loadIndex].ToDouble();
            }, (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(), null, (int LoadIndex) => (DesignLoadType)sheetLoads.LoadType[LoadIndex], hasOppositeMember);
        }

        /// <summary>
        /// Same as the V2/axial adapter but also reads the opposite beam's V2 from LeftBeamV2.
        /// </summary>
        private static SupportBeamDesignLoadsShearConnectionsAS ConvertLoadsV2AxOppV2(LoadsCursor loadsCursor, LoadsV2AxOpV2 sheetLoads, bool isMomentConnection, double slopeAngle, bool hasOppositeMember)
        {
            return CreateSupportBeamLoadsForShearConnections(loadsCursor, slopeAngle, (int loadIndex) => sheetLoads.Description[loadIndex], (int loadIndex) => {
                if (isMomentConnection)
                {
                    return 0;
                }
                return sheetLoads.Axial[loadIndex].ToDouble();
            }, (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(), (int loadIndex) => sheetLoads.LeftBeamV2[loadIndex].ToDouble(), (int LoadIndex) => (DesignLoadType)sheetLoads.LoadType[LoadIndex], hasOppositeMember);
        }

        /// <summary>
        /// Moment-connection adapter for sheets with Nx and Mx only. Every other force delegate is
        /// null, so V2 and left-beam values fall to 0 and top/bottom flange axials come from the
        /// resultant calculator.
        /// </summary>
        private static SupportBeamDesignLoadsMomentConnectionsAS ConvertLoadsM3Ax(LoadsCursor loadsCursor, LoadsM3Ax sheetLoads, double rightSlopeAngle, double leftSlopeAngle, double rightMomentArm, double leftMomentArm, bool centeredMembers, bool hasOppositeMember)
        {
            return CreateSupportBeamLoadsForMomentConnections(loadsCursor, rightSlopeAngle, leftSlopeAngle, rightMomentArm, leftMomentArm, centeredMembers, hasOppositeMember, (int loadIndex) => sheetLoads.Description[loadIndex], (int loadIndex) => sheetLoads.Nx[loadIndex].ToDouble(), null, (int loadIndex) => sheetLoads.Mx[loadIndex].ToDouble(), null, null, null, null, null, null, null, null, null, null, (int loadIndex) => (DesignLoadType)sheetLoads.LoadType[loadIndex]);
        }

        /// <summary>
        /// Adapter for stiffener sheets. It supplies right and left beam axial and M33 plus column
        /// axial and V2, and leaves flange axials and panel shear to the calculators.
        /// </summary>
        private static SupportBeamDesignLoadsMomentConnectionsAS ConvertLoadsStiffenerM(LoadsCursor loadsCursor, LoadsStiffenerM sheetLoads, double slopeAngle, double leftSlopeAngle, double momentArm, double leftMomentArm, bool isCenteredMembers, bool HasOppositeMember)
        {
            return CreateSupportBeamLoadsForMomentConnections(loadsCursor, slopeAngle, leftSlopeAngle, momentArm, leftMomentArm, isCenteredMembers, HasOppositeMember, (int loadIndex) => sheetLoads.Description[loadIndex], (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(), null, (int loadIndex) => sheetLoads.M33[loadIndex].ToDouble(), (int loadIndex) => sheetLoads.LeftBeamAxial[loadIndex].ToDouble(), null, (int loadIndex) => sheetLoads.LeftBeamM3[loadIndex].ToDouble(), null, null, null, null, (int loadIndex) => sheetLoads.ColAxial[loadIndex].ToDouble(), (int loadIndex) => sheetLoads.ColV2[loadIndex].ToDouble(), null, (int loadIndex) => (DesignLoadType)sheetLoads.LoadType[loadIndex]);
        }

        /// <summary>
        /// Splits a member's moment into a tension/compression couple across the separation and
        /// adds half the member's axial and shear projected by the angle to each flange. Example:
        /// Mx=100, separation=0.5, Nx=10, Vx=0, cos=1, sin=0 gives Nx_tm=-200, Nx_cm=200,
        /// Nx_ft=-195, Nx_fc=205. The separation is a divisor and must be nonzero for finite
        /// results.
        /// </summary>
        private static void CalculateForces(bool hasMember, double Nx, double Vx, double Mx, double cosTheta, double sinTheta, double separation, out double Nx_tm, out double Nx_cm, out double Nx_ft, out double Nx_fc)
        {
            // All four outputs are zeroed first so that a missing member returns zeros instead of
            // leaving out parameters unassigned.
            Nx_tm = 0;
            Nx_cm = 0;
            Nx_ft = 0;
            Nx_fc = 0;
            if (!hasMember)
            {
                return;
            }
            // The minus sign makes a positive moment give a negative value on the tension side;
            // the compression side is its exact opposite.
            Nx_tm = -Mx / separation;
            Nx_cm = -Nx_tm;
            // Both flanges get the same half of the axial and shear projection, so Nx_fc - Nx_ft
            // always equals 2*Nx_cm.
            Nx_ft = (Nx_tm * cosTheta) + (0.5 * Nx * cosTheta) + (0.5 * Vx * sinTheta);
            Nx_fc = (Nx_cm * cosTheta) + (0.5 * Nx * cosTheta) + (0.5 * Vx * sinTheta);
        }

        /// <summary>
        /// Extension giving web, top-flange and bottom-flange areas of the beam at the joint,
        /// chosen by BeamType. Undefined or any unlisted type throws ArgumentException.
        /// </summary>
        private static void GetBeamSectionAreas(this BoltedEndPlateJoint joint, out double A_w, out double A_t, out double A_c)
        {
            double depth;
            switch (joint.BeamType)
            {
                // Prismatic: each flange area is width times thickness, and the web uses the clear
                // depth between the flanges. Example: Depth=400, tfTop=tfBot=10, tw=8 gives a web
                // depth of 380 and A_w=3040.
                case SteelFrameConnectionElements.MemberSectionType.Prismatic:
                    A_t = joint.BeamSection.bfTop * joint.BeamSection.tfTop;
                    A_c = joint.BeamSection.bfBot * joint.BeamSection.tfBot;
                    depth = joint.BeamSection.Depth - joint.BeamSection.tfTop - joint.BeamSection.tfBot;
                    A_w = depth * joint.BeamSection.tw;
                    break;
                // Same as prismatic except the web depth starts from BeamInitialDepth instead of
                // the section depth.
                case SteelFrameConnectionElements.MemberSectionType.ExtenderBeam:
                    A_t = joint.BeamSection.bfTop * joint.BeamSection.tfTop;
                    A_c = joint.BeamSection.bfBot * joint.BeamSection.tfBot;
                    depth = joint.BeamInitialDepth - joint.BeamSection.tfTop - joint.BeamSection.tfBot;
                    A_w = depth * joint.BeamSection.tw;
                    break;
                // Haunched: the bottom flange is the haunch's flange, and the web is the beam web
                // below the top flange plus the haunch web above the haunch flange.
                case SteelFrameConnectionElements.MemberSectionType.Haunched:
                    A_t = joint.BeamSection.bfTop * joint.BeamSection.tfTop;
                    A_c = joint.HaunchSection.GetBfBot() * joint.HaunchSection.GetTfBot();
                    double w1 = (joint.BeamSection.Depth - joint.BeamSection.tfTop) * joint.BeamSection.tw;
                    double w2 = (joint.HaunchInitialDepth - joint.HaunchSection.GetTfBot()) * joint.HaunchSection.tw;
                    A_w = w1 + w2;
                    break;
                case SteelFrameConnectionElements.MemberSectionType.Undefined:
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Moment-connection loads for a bolted end plate with stiffener. Per row it corrects
        /// moments for depth changes, gets flange forces for the right beam and the opposite beam,
        /// and derives beam shear, flexure and stiffener force. Angles come from the joint in
        /// degrees and are converted once, outside the loop.
        /// </summary>
        public static MomentConnectionsLoadsAS ConvertLoadsStiffenerE(LoadsCursor loadsCursor, LoadsStiffenerE sheetLoads, BoltedEndPlateJoint joint)
        {
            MomentConnectionsLoadsAS momentConnectionsLoadsAS = new MomentConnectionsLoadsAS(loadsCursor);
            double cos = MathEx.CosDeg(joint.SlopeAngle);
            double sin = MathEx.SinDeg(joint.SlopeAngle);
            double leftCos = MathEx.CosDeg(joint.LeftBeamSlopeAngle);
            double leftSin = MathEx.SinDeg(joint.LeftBeamSlopeAngle);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int id = loadsCursor.ID(i);
                double axial = sheetLoads.Nx[id].ToDouble();
                double shear = sheetLoads.Vx[id].ToDouble();
                double moment = sheetLoads.Mx[id].ToDouble();
                // Opposite-beam columns are read only when the joint has an opposite beam;
                // otherwise they are 0, which also makes the left CalculateForces call return
                // zeros.
                double leftAxial = joint.HasOppositeBeam ? sheetLoads.LeftNx[id].ToDouble() : 0;
                double leftShear = joint.HasOppositeBeam ? sheetLoads.LeftVx[id].ToDouble() : 0;
                double leftMoment = joint.HasOppositeBeam ? sheetLoads.LeftMx[id].ToDouble() : 0;
                double stiffenerShear = sheetLoads.Vx_s[id].ToDouble();
                // For a non-prismatic right beam the axial acts off the reference depth, so its
                // eccentric moment, axial times the depth difference, is taken off. Example:
                // axial=50, delta depth=0.2 reduces the moment by 10.
                if (joint.BeamType != SteelFrameConnectionElements.MemberSectionType.Prismatic)
                {
                    moment -= axial * joint.GetRightBeamDeltaDepth();
                }
                // Same correction for the opposite beam, using its own type and depth difference.
                if (joint.LeftBeamType != SteelFrameConnectionElements.MemberSectionType.Prismatic)
                {
                    leftMoment -= leftAxial * joint.GetLeftBeamDeltaDepth();
                }
                // The lever arm is RightArm projected by the slope cosine; the right member is
                // always treated as present.
                CalculateForces(true, axial, shear, moment, cos, sin, joint.RightArm * cos, out double tensionMemberForce, out double compressionMemberForce, out double tensionFlangeForce, out double compressionFlangeForce);
                // Only the opposite beam's compression flange force is kept, because the stiffener
                // balances the two compression flanges.
                CalculateForces(joint.HasOppositeBeam, leftAxial, leftShear, leftMoment, leftCos, leftSin, joint.LeftArm * leftCos, out double _, out double _, out double _, out double leftCompressionFlangeForce);
                // Shear across the top beam section: the slope projection of the member shear
                // minus the axial's perpendicular part.
                double topBeamV = (shear * cos) - (axial * sin);
                double topBeamVPrima = shear * cos;
                // Half the projected axial plus half the projected shear, which matches the axial
                // share that CalculateForces adds to each flange.
                double topBeamFlexure = (0.5 * axial * cos) + (0.5 * shear * sin);
                double topBeamStiffenerV = 0;
                double topBeamStiffenerN = 0;
                // Force the stiffener carries: right compression flange force minus left
                // compression flange force minus the shear given for the stiffener column.
                // Example: 205 - 120 - 15 = 70.
                double stiffenerFlexure = compressionFlangeForce - leftCompressionFlangeForce - stiffenerShear;
                // Stiffener shear and normal components on the top beam are stored as 0 for every
                // row in this joint type.
                momentConnectionsLoadsAS.Assign(i, sheetLoads.Description[id], moment, tensionFlangeForce, compressionFlangeForce, topBeamStiffenerV, topBeamStiffenerN, topBeamV, topBeamVPrima, topBeamFlexure, stiffenerFlexure);
            }
            return momentConnectionsLoadsAS;
        }

        /// <summary>
        /// Mitred-knee version of the flange-force split, written out inline: the same couple and
        /// half-projection arithmetic as CalculateForces, with the moment first corrected by axial
        /// times deltaDepth. Stiffener terms are stored as 0 for every row.
        /// </summary>
        public static MomentConnectionsLoadsAS ConvertLoadsMitredKnee(LoadsCursor loadsCursor, LoadsMitredKnee sheetLoads, double slopeAngle, double distance, double deltaDepth)
        {
            MomentConnectionsLoadsAS momentConnectionsLoadsAS = new MomentConnectionsLoadsAS(loadsCursor);
            double cos = MathEx.CosDeg(slopeAngle);
            double sin = MathEx.SinDeg(slopeAngle);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int id = loadsCursor.ID(i);
                double axial = sheetLoads.Nx_1[id].ToDouble();
                double deltaMoment = axial * deltaDepth;
                double shear = sheetLoads.Vx_1[id].ToDouble();
                double moment = sheetLoads.Mx[id].ToDouble() - deltaMoment;
                // Distance is the lever arm between flange forces and must be nonzero. Example:
                // moment=100, distance=0.5 gives tensionForce=-200 and compressionForce=200.
                double tensionForce = -moment / distance;
                double compressionForce = -tensionForce;
                // Half the axial and shear projected by the slope is added to both flanges.
                // Example: axial=10, shear=0, angle 0 gives 5, so the flange forces become -195
                // and 205.
                double axialComponent = 0.5 * ((axial * cos) + (shear * sin));
                double tensionFlangeForce = tensionForce + axialComponent;
                double compressionFlangeForce = compressionForce + axialComponent;
                double beamShear = (shear * cos) - (axial * sin);
                double beamShearPrima = shear * cos;
                double beamFlexure = (0.5 * axial * cos) + (0.5 * shear * sin);
                momentConnectionsLoadsAS.Assign(i, sheetLoads.Description[id], moment, tensionFlangeForce, compressionFlangeForce, 0, 0, beamShear, beamShearPrima, beamFlexure, 0);
            }
            return momentConnectionsLoadsAS;
        }

        /// <summary>
        /// Resolves forces on both members of an HSS mitred knee into components normal and
        /// tangential to the mitre cut, using cut angles derived from the member depths and the
        /// angle between the members.
        /// </summary>
        public static MomentConnectionsMitredLoadsAS ConvertLoadsMitredKneeHSS(LoadsCursor loadsCursor, LoadsHSSMitredKnee sheetLoads, double AngleBetweenMembers, double d1, double d2, bool beamRotated)
        {
            MomentConnectionsMitredLoadsAS momentConnectionsMitredLoadsAS = new MomentConnectionsMitredLoadsAS(loadsCursor);
            double angle = AngleBetweenMembers;
            // Uses 1/sinθ + 1/tanθ = cot(θ/2), scaled by d2/d1, then atan back to degrees.
            // Example: θ=90, d1=d2 gives atan(1)=45°. d1 must be nonzero.
            double angle1 = MathEx.RadToDeg(Math.Atan(d2 / d1 * ((1 / Math.Sin(MathEx.DegToRad(angle))) + (1 / Math.Tan(MathEx.DegToRad(angle))))));
            // The second cut angle closes the triangle with the first and the angle between the
            // members: in the example 180-45-90=45°.
            double angle2 = 180 - angle1 - angle;
            double cos1 = Math.Cos(MathEx.DegToRad(angle1));
            double sin1 = Math.Sin(MathEx.DegToRad(angle1));
            double cos2 = Math.Cos(MathEx.DegToRad(angle2));
            double sin2 = Math.Sin(MathEx.DegToRad(angle2));
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int id = loadsCursor.ID(i);
                double axial1 = sheetLoads.Nx_1[id].ToDouble();
                double shear1 = sheetLoads.Vx_1[id].ToDouble();
                double moment1 = sheetLoads.Mx_1[id].ToDouble();
                double axial2 = sheetLoads.Nx_2[id].ToDouble();
                double shear2 = sheetLoads.Vx_2[id].ToDouble();
                double moment2 = sheetLoads.Mx_2[id].ToDouble();
                // Absolute values are stored, so these components carry magnitude only and the
                // sign convention of the inputs does not reach the design object.
                double normal1 = Math.Abs((-shear1 * sin1) + (axial1 * cos1));
                double tangential1 = Math.Abs((-shear1 * cos1) - (axial1 * sin1));
                double normal2 = Math.Abs((-shear2 * sin2) + (axial2 * cos2));
                double tangential2 = Math.Abs((shear2 * cos2) + (axial2 * sin2));
                // A rotated second member reverses the sense of its shear relative to the cut, so
                // its normal and tangential projections are recomputed with the shear sign
                // flipped.
                if (beamRotated)
                {
                    normal2 = Math.Abs((shear2 * sin2) + (axial2 * cos2));
                    tangential2 = Math.Abs((-shear2 * cos2) + (axial2 * sin2));
                }
                // The raw axial, shear and moment of both members are stored next to the resolved
                // components.
                momentConnectionsMitredLoadsAS.Assign(i, sheetLoads.Description[id], axial1, shear1, moment1, axial2, shear2, moment2, normal1, tangential1, normal2, tangential2);
            }
            return momentConnectionsMitredLoadsAS;
        }

        /// <summary>
        /// Stiffener moment-connection loads for a flange plate joint. Both members are taken as
        /// level (angle 0), so cos=1 and sin=0 and every slope projection reduces to the plain
        /// value.
        /// </summary>
        public static MomentConnectionsLoadsAS ConvertLoadsStiffenerE(LoadsCursor loadsCursor, LoadsStiffenerE sheetLoads, FlangePlateSimpleJoint joint, bool considerFlantePlateDistance)
        {
            MomentConnectionsLoadsAS momentConnectionsLoadsAS = new MomentConnectionsLoadsAS(loadsCursor);
            double cos = MathEx.CosDeg(0);
            double sin = MathEx.SinDeg(0);
            double leftCos = MathEx.CosDeg(0);
            double leftSin = MathEx.SinDeg(0);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int id = loadsCursor.ID(i);
                double axial = sheetLoads.Nx[id].ToDouble();
                double shear = sheetLoads.Vx[id].ToDouble();
                double moment = sheetLoads.Mx[id].ToDouble();
                // Unlike the end-plate overload, the opposite-beam columns are read for every row;
                // whether they count is decided only by HasOppositeConnection in the second
                // CalculateForces call.
                double leftAxial = sheetLoads.LeftNx[id].ToDouble();
                double leftShear = sheetLoads.LeftVx[id].ToDouble();
                double leftMoment = sheetLoads.LeftMx[id].ToDouble();
                double stiffenerShear = sheetLoads.Vx_s[id].ToDouble();
                // The flag picks the lever arm: the distance between flange plates, or the
                // distance between the main beam's own flanges.
                double distanceBettweenFlanges = (considerFlantePlateDistance ? joint.MainBeamDistanceBetweenFlangePlates : joint.MainBeamDistanceBetweenFlanges) * cos;
                CalculateForces(true, axial, shear, moment, cos, sin, distanceBettweenFlanges, out double tensionMemberForce, out double compressionMemberForce, out double tensionFlangeForce, out double compressionFlangeForce);
                // The opposite side uses the flange plate distance when the flag is set and
                // otherwise the joint's LeftArm.
                double distanceBettweenFlanges2 = (considerFlantePlateDistance ? joint.OppositeBeamDistanceBetweenFlangePlates : joint.LeftArm) * leftCos;
                CalculateForces(joint.HasOppositeConnection, leftAxial, leftShear, leftMoment, leftCos, leftSin, distanceBettweenFlanges2, out double _, out double _, out double _, out double leftCompressionFlangeForce);
                // With sin=0, beam shear is just the member shear and has no axial term.
                double topBeamV = shear * cos;
                double topBeamVPrima = shear * cos;
                double topBeamFlexure = (0.5 * axial * cos) + (0.5 * shear * sin);
                double topBeamStiffenerV = 0;
                double topBeamStiffenerN = 0;
                double stiffenerFlexure = compressionFlangeForce - leftCompressionFlangeForce - stiffenerShear;
                momentConnectionsLoadsAS.Assign(i, sheetLoads.Description[id], moment, tensionFlangeForce, compressionFlangeForce, topBeamStiffenerV, topBeamStiffenerN, topBeamV, topBeamVPrima, topBeamFlexure, stiffenerFlexure);
            }
            return momentConnectionsLoadsAS;
        }

        /// <summary>
        /// Stiffener moment-connection loads for a DWJoint, with both members level, so separations
        /// are simply RightArm and LeftArm.
        /// </summary>
        public static MomentConnectionsLoadsAS ConvertLoadsStiffenerE(LoadsCursor loadsCursor, LoadsStiffenerE sheetLoads, DWJoint joint)
        {
            MomentConnectionsLoadsAS momentConnectionsLoadsAS = new MomentConnectionsLoadsAS(loadsCursor);
            double cos = MathEx.CosDeg(0);
            double sin = MathEx.SinDeg(0);
            double leftCos = MathEx.CosDeg(0);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int id = loadsCursor.ID(i);
                double axial = sheetLoads.Nx[id].ToDouble();
                double shear = sheetLoads.Vx[id].ToDouble();
                double moment = sheetLoads.Mx[id].ToDouble();
                double leftAxial = sheetLoads.LeftNx[id].ToDouble();
                double leftShear = sheetLoads.LeftVx[id].ToDouble();
                double leftMoment = sheetLoads.LeftMx[id].ToDouble();
                double stiffenerShear = sheetLoads.Vx_s[id].ToDouble();
                CalculateForces(true, axial, shear, moment, cos, sin, joint.RightArm * cos, out double tensionMemberForce, out double compressionMemberForce, out double tensionFlangeForce, out double compressionFlangeForce);
                // The right-side cos and sin are reused for the opposite beam, which gives the
                // same result because every angle here is 0.
                CalculateForces(joint.HasOppositeBeam, leftAxial, leftShear, leftMoment, cos, sin, joint.LeftArm * leftCos, out double _, out double _, out double _, out double leftCompressionFlangeForce);
                double topBeamV = shear * cos;
                double topBeamVPrima = shear * cos;
                double topBeamFlexure = (0.5 * axial * cos) + (0.5 * shear * sin);
                double topBeamStiffenerV = 0;
                double topBeamStiffenerN = 0;
                double stiffenerFlexure = compressionFlangeForce - leftCompressionFlangeForce - stiffenerShear;
                momentConnectionsLoadsAS.Assign(i, sheetLoads.Description[id], moment, tensionFlangeForce, compressionFlangeForce, topBeamStiffenerV, topBeamStiffenerN, topBeamV, topBeamVPrima, topBeamFlexure, stiffenerFlexure);
            }
            return momentConnectionsLoadsAS;
        }

        /// <summary>
        /// Shared builder for moment connections at a support. ResultantLoadsCalculator turns beam
        /// axial, shear and moment into flange axials, and ColumnWebResultantLoadsCalculator turns
        /// those into column web shear and diagonal compression. A non-null delegate for a flange
        /// axial or panel shear overrides the computed value; a null force delegate counts as 0.
        /// </summary>
        private static SupportBeamDesignLoadsMomentConnectionsAS CreateSupportBeamLoadsForMomentConnections(LoadsCursor loadsCursor, double BeamAngle, double LeftBeamAngle, double MomentArm, double LeftMomentArm, bool IsCenteredMembers, bool HasOppositeMember, StringDelegate Description, DoubleDelegate Axial, DoubleDelegate V2, DoubleDelegate M33, DoubleDelegate LeftAxial, DoubleDelegate LeftV2, DoubleDelegate LeftM33, DoubleDelegate TopAxial, DoubleDelegate BottomAxial, DoubleDelegate LeftTopAxial, DoubleDelegate LeftBottomAxial, DoubleDelegate ColumnAxial, DoubleDelegate ColumnV2, DoubleDelegate PanelShear, LoadTypeDelegate loadType)
        {
            // An empty cursor yields null.
            if (loadsCursor.Count == 0)
            {
                return null;
            }
            ResultantLoadsCalculator resultantLoadsCalculator = new ResultantLoadsCalculator(BeamAngle, LeftBeamAngle, MomentArm, LeftMomentArm, HasOppositeMember);
            // Centred members and the opposite-member flag change how the column web calculator
            // combines the two sides.
            ColumnWebResultantLoadsCalculator columnWebResultantLoadsCalculator = new ColumnWebResultantLoadsCalculator(MomentArm, LeftMomentArm, HasOppositeMember, IsCenteredMembers);
            SupportBeamDesignLoadsMomentConnectionsAS supportBeamDesignLoadsMomentConnectionsAS = new SupportBeamDesignLoadsMomentConnectionsAS(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int id = loadsCursor.ID(i);
                ResultantLoad resultantLoad = resultantLoadsCalculator.Calculate(Axial == null ? 0 : Axial(id), V2 == null ? 0 : V2(id), M33 == null ? 0 : M33(id), LeftAxial == null ? 0 : LeftAxial(id), LeftV2 == null ? 0 : LeftV2(id), LeftM33 == null ? 0 : LeftM33(id));
                // The flange axials sent to the column web calculator are the same
                // override-or-resultant choices stored below, so the web results stay consistent
                // with the stored flange forces.
                columnWebResultantLoadsCalculator.Calculate(LeftTopAxial == null ? resultantLoad.ResultantLeftTopAxial : LeftTopAxial(id), TopAxial == null ? resultantLoad.ResultantTopAxial : TopAxial(id), LeftBottomAxial == null ? resultantLoad.ResultantLeftBottomAxial : LeftBottomAxial(id), BottomAxial == null ? resultantLoad.ResultantBottomAxial : BottomAxial(id), ColumnV2 == null ? 0 : ColumnV2(id), out var columnWebShear, out var columnWebDiagonalCompression);
                // Overriding delegates are called again here for the same ID, so they must return
                // the same value on repeated calls. Diagonal compression always comes from the
                // calculator.
                supportBeamDesignLoadsMomentConnectionsAS.Assign(i, Description(id), resultantLoad.ResultantV2, resultantLoad.ResultantAxial, TopAxial == null ? resultantLoad.ResultantTopAxial : TopAxial(id), BottomAxial == null ? resultantLoad.ResultantBottomAxial : BottomAxial(id), LeftTopAxial == null ? resultantLoad.ResultantLeftTopAxial : LeftTopAxial(id), LeftBottomAxial == null ? resultantLoad.ResultantLeftBottomAxial : LeftBottomAxial(id), M33 == null ? 0 : M33(id), ColumnAxial == null ? 0 : ColumnAxial(id), PanelShear == null ? columnWebShear : PanelShear(id), columnWebDiagonalCompression, loadType(id));
            }
            return supportBeamDesignLoadsMomentConnectionsAS;
        }

        /// <summary>
        /// Builds a cursor whose IDs equal positions 0 to loadsCount-1, each paired with its
        /// description; with such a cursor the position and the ID always match.
        /// </summary>
        public static LoadsCursor CreateLoadCursor(int loadsCount, StringDelegate loadDescription, LoadTypeDelegate loadType)
        {
            LoadsCursor loadsCursor = new LoadsCursor();
            for (int i = 0; i < loadsCount; i++)
            {
                loadsCursor.Add(i, loadDescription(i));
            }
            return loadsCursor;
        }

        /// <summary>
        /// The single plate's own moment-connection flag decides whether axial is zeroed.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsAS ConvertLoadsV2Ax(LoadsCursor loadsCursor, LoadsV2Ax sheetLoads, SinglePlateJoint joint)
        {
            return ConvertLoadsV2Ax(loadsCursor, sheetLoads, joint.MomentConnection, joint.SlopeAngle, joint.HasOppositeBeam);
        }

        public static SupportBeamDesignLoadsShearConnectionsAS ConvertLoadsV2AxOppV2(LoadsCursor loadsCursor, LoadsV2AxOpV2 sheetLoads, SinglePlateJoint joint)
        {
			return ConvertLoadsV2AxOppV2(loadsCursor, sheetLoads, joint.MomentConnection, joint.SlopeAngle, joint.HasOppositeBeam);
        }

        /// <summary>
        /// Flange angles carry only shear: angle 0, no axial, no opposite member, and every row is
        /// typed Asymmetric, whatever the sheet contains.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsAS ConvertLoadsV2(LoadsCursor loadsCursor, LoadsV2 sheetLoads, FlangeAnglesJoint joint)
        {
			return CreateSupportBeamLoadsForShearConnections(loadsCursor, 0, delegate (int loadIndex)
			{
				return sheetLoads.Description[loadIndex];
			}, null, (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(), null, delegate (int LoadIndex)
			{
				return DesignLoadType.Asymmetric;
			}, hasOppositeMember: false);
        }

        /// <summary>
        /// Clip angles are never treated as moment connections, so the sheet's axial is always
        /// used.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsAS ConvertLoadsV2Ax(LoadsCursor loadsCursor, LoadsV2Ax sheetLoads, ClipAngleJoint joint)
        {
			return ConvertLoadsV2Ax(loadsCursor, sheetLoads, false, joint.SlopeAngle, joint.HasOppositeBeam);
        }

        public static SupportBeamDesignLoadsShearConnectionsAS ConvertLoadsV2AxOppV2(LoadsCursor loadsCursor, LoadsV2AxOpV2 sheetLoads, ClipAngleJoint joint)
        {
			return ConvertLoadsV2AxOppV2(loadsCursor, sheetLoads, false, joint.SlopeAngle, joint.HasOppositeBeam);
        }

        /// <summary>
        /// Like the single-sided flange-angle converter but adds opposite-beam shear; the joint's
        /// own flag decides whether the calculator uses it.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsAS ConvertLoadsV2OppV2(LoadsCursor loadsCursor, LoadsV2OpV2 sheetLoads, FlangeAnglesJoint joint)
        {
			return CreateSupportBeamLoadsForShearConnections(loadsCursor, 0, delegate (int loadIndex)
			{
				return sheetLoads.Description[loadIndex];
			}, null, (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(), (int loadIndex) => sheetLoads.LeftBeamV2[loadIndex].ToDouble(), delegate (int LoadIndex)
			{
				return DesignLoadType.Asymmetric;
			}, joint.HasOppositeBeam);
        }

        /// <summary>
        /// Bearing pads: shear only at angle 0, every row typed Asymmetric; the opposite-member
        /// flag still comes from the joint.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsAS ConvertLoadsV2(LoadsCursor loadsCursor, LoadsV2 sheetLoads, BearingPadJoint joint)
        {
			return CreateSupportBeamLoadsForShearConnections(loadsCursor, 0, delegate (int loadIndex)
			{
				return sheetLoads.Description[loadIndex];
			}, null, (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(), null, delegate (int LoadIndex)
			{
				return DesignLoadType.Asymmetric;
			}, joint.HasOppositeBeam);
        }

        /// <summary>
        /// Bearing pad with opposite-beam shear read from LeftBeamV2.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsAS ConvertLoadsV2OppV2(LoadsCursor loadsCursor, LoadsV2OpV2 sheetLoads, BearingPadJoint joint)
        {
			return CreateSupportBeamLoadsForShearConnections(loadsCursor, 0, delegate (int loadIndex)
			{
				return sheetLoads.Description[loadIndex];
			}, null, (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(), (int loadIndex) => sheetLoads.LeftBeamV2[loadIndex].ToDouble(), delegate (int LoadIndex)
			{
				return DesignLoadType.Asymmetric;
			}, joint.HasOppositeBeam);
        }

        /// <summary>
        /// Column base loads copied straight through, with no resultant processing. An empty cursor
        /// gives an empty object, not null.
        /// </summary>
        public static ColumnBaseDesignLoadsAS ConvertLoadsAxv2V3M2M3(LoadsCursor loadsCursor, LoadsAxV2V3M2M3 sheetLoads)
        {
            ColumnBaseDesignLoadsAS columnBaseDesignLoadsAS = new ColumnBaseDesignLoadsAS(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int id = loadsCursor.ID(i);
                columnBaseDesignLoadsAS.Assign(i, sheetLoads.Description[id], sheetLoads.ColAxial[id].ToDouble(), sheetLoads.ColV2[id].ToDouble(), sheetLoads.ColV3[id].ToDouble(), sheetLoads.ColM22[id].ToDouble(), sheetLoads.ColM33[id].ToDouble());
            }
            return columnBaseDesignLoadsAS;
        }

        /// <summary>
        /// Column base sheet without moments: M22 and M33 are stored as 0.
        /// </summary>
        public static ColumnBaseDesignLoadsAS ConvertLoadsAxV2V3(LoadsCursor loadsCursor, LoadsAxV2V3 sheetLoads)
        {
            ColumnBaseDesignLoadsAS columnBaseDesignLoadsAS = new ColumnBaseDesignLoadsAS(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int id = loadsCursor.ID(i);
                columnBaseDesignLoadsAS.Assign(i, sheetLoads.Description[id], sheetLoads.ColAxial[id].ToDouble(), sheetLoads.ColV2[id].ToDouble(), sheetLoads.ColV3[id].ToDouble(), 0, 0);
            }
            return columnBaseDesignLoadsAS;
        }

        /// <summary>
        /// Flange-plate moment loads from a sheet holding only Nx and Mx; shear, the opposite beam
        /// and stiffener shear are 0.
        /// </summary>
        public static MomentConnectionsLoadsAS ConvertLoadsM3Ax(LoadsCursor loadsCursor, LoadsM3Ax sheetLoads, FlangePlateSimpleJoint joint)
        {
            MomentConnectionsLoadsAS momentConnectionsLoadsAS = new MomentConnectionsLoadsAS(loadsCursor);
            double cos = MathEx.CosDeg(0);
            double sin = MathEx.SinDeg(0);
            double leftCos = MathEx.CosDeg(0);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int id = loadsCursor.ID(i);
                double axial = sheetLoads.Nx[id].ToDouble();
                double shear = 0;
                double moment = sheetLoads.Mx[id].ToDouble();
                double leftAxial = 0;
                double leftShear = 0;
                double leftMoment = 0;
                double stiffenerShear = 0;
                // With shear 0 and cos 1 the flange forces reduce to ∓Mx/d + Nx/2. Example:
                // Mx=100, d=0.5, Nx=10 gives -195 and 205.
                CalculateForces(true, axial, shear, moment, cos, sin, joint.MainBeamDistanceBetweenFlanges * cos, out var tensionMemberForce, out var compressionMemberForce, out var tensionFlangeForce, out var compressionFlangeForce);
                // All opposite-side inputs are 0, so for a nonzero separation this yields 0 and
                // stiffenerFlexure equals the right compression flange force.
                CalculateForces(joint.HasOppositeConnection, leftAxial, leftShear, leftMoment, cos, sin, joint.OppositeBeamDistanceBetweenFlanges * leftCos, out var _, out var _, out var _, out var leftCompressionFlangeForce);
                double topBeamV = shear * cos;
                double topBeamVPrima = shear * cos;
                double topBeamFlexure = (0.5 * axial * cos) + (0.5 * shear * sin);
                double topBeamStiffenerV = 0;
                double topBeamStiffenerN = 0;
                double stiffenerFlexure = compressionFlangeForce - leftCompressionFlangeForce - stiffenerShear;
                momentConnectionsLoadsAS.Assign(i, sheetLoads.Description[id], moment, tensionFlangeForce, compressionFlangeForce, topBeamStiffenerV, topBeamStiffenerN, topBeamV, topBeamVPrima, topBeamFlexure, stiffenerFlexure);
            }
            return momentConnectionsLoadsAS;
        }

        /// <summary>
        /// Flange plates are level, so both angles are 0 and the moment arms are the main and
        /// opposite beam flange distances.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsAS ConvertLoadsStiffenerM(LoadsCursor loadsCursor, LoadsStiffenerM sheetLoads, FlangePlateSimpleJoint joint)
        {
            return ConvertLoadsStiffenerM(loadsCursor, sheetLoads, 0, 0, joint.MainBeamDistanceBetweenFlanges, joint.OppositeBeamDistanceBetweenFlanges, joint.CenteredBeamMembers, joint.HasOppositeConnection);
        }

        /// <summary>
        /// Simple end plates are never treated as moment connections, so the sheet's axial is
        /// always used.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsAS ConvertLoadsV2Ax(LoadsCursor loadsCursor, LoadsV2Ax sheetLoads, SimpleEndPlateJoint joint)
        {
			return ConvertLoadsV2Ax(loadsCursor, sheetLoads, isMomentConnection: false, joint.SlopeAngle, joint.HasOppositeBeam);
        }

        public static SupportBeamDesignLoadsShearConnectionsAS ConvertLoadsV2AxOppV2(LoadsCursor loadsCursor, LoadsV2AxOpV2 sheetLoads, SimpleEndPlateJoint joint)
        {
			return ConvertLoadsV2AxOppV2(loadsCursor, sheetLoads, isMomentConnection: false, joint.SlopeAngle, joint.HasOppositeBeam);
        }

        /// <summary>
        /// Beam-splice shear loads copied directly. The sheet is indexed by position i, not by the
        /// cursor ID, so the rows only line up when the IDs equal positions, as with
        /// CreateLoadCursor. The third force is stored as 0.
        /// </summary>
        public static MemberDesignLoadsShearConnectionsAS ConvertLoadsLoadsSerV2Ax(LoadsCursor loadsCursor, LoadsSerV2Ax loads, BSShearPlateJoint joint, LoadTypeDelegate loadType)
        {
            MemberDesignLoadsShearConnectionsAS memberDesignLoadsShearConnectionsAS = new MemberDesignLoadsShearConnectionsAS(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                memberDesignLoadsShearConnectionsAS.Assign(i, loads.Description[i], loads.Axial[i].ToDouble(), loads.V2[i].ToDouble(), 0, loadType(i));
            }
            return memberDesignLoadsShearConnectionsAS;
        }

        /// <summary>
        /// Column-splice counterpart of the beam-splice shear converter, with the same
        /// position-based sheet indexing.
        /// </summary>
        public static MemberDesignLoadsShearConnectionsAS ConvertLoadsLoadsSerCV2Ax(LoadsCursor loadsCursor, LoadsSerCV2Ax loads, CSShearPlateJoint joint, LoadTypeDelegate loadType)
        {
            MemberDesignLoadsShearConnectionsAS memberDesignLoadsShearConnectionsAS = new MemberDesignLoadsShearConnectionsAS(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                memberDesignLoadsShearConnectionsAS.Assign(i, loads.Description[i], loads.Axial[i].ToDouble(), loads.V2[i].ToDouble(), 0, loadType(i));
            }
            return memberDesignLoadsShearConnectionsAS;
        }

        /// <summary>
        /// Shared builder for splice moment loads: the axial is optionally scaled by the reduction
        /// factor, then it and the moment are resolved over the section's moment arm with no angle
        /// and no opposite member.
        /// </summary>
        private static MemberDesignLoadsMomentConnectionsAS ConvertLoadsM3Ax(LoadsCursor loadsCursor, double sectionMomentArm, double axialReductionFactor, bool considerAxialReduction, StringDelegate description, DoubleDelegate axial, DoubleDelegate m33, LoadTypeDelegate loadType)
        {
            if (loadsCursor.Count == 0)
            {
                return null;
            }
            // Only the moment arm is set, so the calculator gives a flange couple plus an axial
            // share and no slope terms.
            ResultantLoadsCalculator resultantLoadsCalculator = new ResultantLoadsCalculator(0, 0, sectionMomentArm, 0, HasOppositeMember: false);
            MemberDesignLoadsMomentConnectionsAS memberDesignLoadsMomentConnectionsAS = new MemberDesignLoadsMomentConnectionsAS(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                double reducedAxial = 0;
                int id = loadsCursor.ID(i);
                if (axial != null)
                {
                    // Example: axial 100 with factor 0.8 sends 80 to the calculator when the
                    // reduction applies, and 100 otherwise.
                    reducedAxial = (considerAxialReduction ? (axial(id) * axialReductionFactor) : axial(id));
                }
                ResultantLoad resultantLoad = resultantLoadsCalculator.Calculate(axial == null ? 0 : reducedAxial, 0, (m33 == null) ? 0 : m33(id), 0, 0, 0);
                // The unreduced axial is stored next to the resultants, and axial is invoked here
                // without a null check, so callers must always pass it.
                memberDesignLoadsMomentConnectionsAS.Assign(i, description(id), axial(id), resultantLoad.ResultantAxial, resultantLoad.ResultantTopAxial, resultantLoad.ResultantBottomAxial, (m33 == null) ? 0 : m33(id), loadType(id));
            }
            return memberDesignLoadsMomentConnectionsAS;
        }

        /// <summary>
        /// Flange-plate beam splice: the caller chooses whether the joint's area reduction factor
        /// applies to the axial.
        /// </summary>
        public static MemberDesignLoadsMomentConnectionsAS ConvertLoadsM3Ax(LoadsCursor loadsCursor, LoadsM3Ax sheetLoads, FlangePlateBeamSpliceSimpleJoint joint, bool considerAxialReduction)
        {
            return ConvertLoadsM3Ax(loadsCursor, joint.MomentArm, joint.AreaReductionFactorForAxialLoad, considerAxialReduction, (int loadIndex) => sheetLoads.Description[loadIndex], (int loadIndex) => sheetLoads.Nx[loadIndex].ToDouble(), (int loadIndex) => sheetLoads.Mx[loadIndex].ToDouble(), (int loadIndex) => (DesignLoadType)sheetLoads.LoadType[loadIndex]);
        }

        /// <summary>
        /// Directly welded beam splices always apply the axial reduction factor.
        /// </summary>
        public static MemberDesignLoadsMomentConnectionsAS ConvertLoadsM3Ax(LoadsCursor loadsCursor, LoadsM3Ax sheetLoads, DirectlyWeldedBeamSpliceJoint joint)
        {
			return ConvertLoadsM3Ax(loadsCursor, joint.MomentArm, joint.AreaReductionFactorForAxialLoad, considerAxialReduction: true, (int loadIndex) => sheetLoads.Description[loadIndex], (int loadIndex) => sheetLoads.Nx[loadIndex].ToDouble(), (int loadIndex) => sheetLoads.Mx[loadIndex].ToDouble(), (int loadIndex) => (DesignLoadType)sheetLoads.LoadType[loadIndex]);
        }

        /// <summary>
        /// Flange-plate column splice counterpart of the member M3Ax builder, with the same
        /// reduction, resultant and storage steps; it writes a flange-specific column splice
        /// object.
        /// </summary>
        private static ColumnSpliceDesignLoadsMomentConnectionsOnFlangeAS ConvertLoadsCM3Ax(LoadsCursor loadsCursor, double sectionMomentArm, double axialReductionFactor, bool considerAxialReduction, StringDelegate description, DoubleDelegate axial, DoubleDelegate m33, LoadTypeDelegate loadType)
        {
            if (loadsCursor.Count == 0)
            {
                return null;
            }
            ResultantLoadsCalculator resultantLoadsCalculator = new ResultantLoadsCalculator(0, 0, sectionMomentArm, 0, HasOppositeMember: false);
            ColumnSpliceDesignLoadsMomentConnectionsOnFlangeAS columnSpliceDesignLoadsMomentConnectionsOnFlangeAS = new ColumnSpliceDesignLoadsMomentConnectionsOnFlangeAS(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                double reducedAxial = 0;
                int id = loadsCursor.ID(i);
                if (axial != null)
                {
                    reducedAxial = (considerAxialReduction ? (axial(id) * axialReductionFactor) : axial(id));
                }
                ResultantLoad resultantLoad = resultantLoadsCalculator.Calculate(axial == null ? 0 : reducedAxial, 0, (m33 == null) ? 0 : m33(id), 0, 0, 0);
                columnSpliceDesignLoadsMomentConnectionsOnFlangeAS.Assign(i, description(id), axial(id), resultantLoad.ResultantAxial, resultantLoad.ResultantTopAxial, resultantLoad.ResultantBottomAxial, (m33 == null) ? 0 : m33(id), loadType(id));
            }
            return columnSpliceDesignLoadsMomentConnectionsOnFlangeAS;
        }

        /// <summary>
        /// The caller chooses whether the axial reduction factor applies.
        /// </summary>
        public static ColumnSpliceDesignLoadsMomentConnectionsOnFlangeAS ConvertLoadsCM3Ax(LoadsCursor loadsCursor, LoadsCM3Ax sheetLoads, FlangePlateColumnSpliceSimpleJoint joint, bool considerAxialReduction)
        {
            return ConvertLoadsCM3Ax(loadsCursor, joint.MomentArm, joint.AreaReductionFactorForAxialLoad, considerAxialReduction, (int loadIndex) => sheetLoads.Description[loadIndex], (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(), (int loadIndex) => sheetLoads.M33[loadIndex].ToDouble(), (int loadIndex) => (DesignLoadType)sheetLoads.LoadType[loadIndex]);
        }

        /// <summary>
        /// End-plate beam splice: axial, V2 and M33 are copied directly, every row is typed
        /// Asymmetric, and the sheet is indexed by position i rather than the cursor ID.
        /// </summary>
        public static MemberDesignLoadsShearConnectionsAS ConvertLoadsV2M3Ax(LoadsCursor loadsCursor, LoadsV2M3Ax sheetLoads, EndPlateBSJoint Joint)
        {
            MemberDesignLoadsShearConnectionsAS memberDesignLoadsShearConnectionsAS = new MemberDesignLoadsShearConnectionsAS(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                memberDesignLoadsShearConnectionsAS.Assign(i, sheetLoads.Description[i], sheetLoads.Axial[i].ToDouble(), sheetLoads.V2[i].ToDouble(), sheetLoads.M33[i].ToDouble(), DesignLoadType.Asymmetric);
            }
            return memberDesignLoadsShearConnectionsAS;
        }

        /// <summary>
        /// End-plate column splice loads go through the simple builder with no resultant
        /// calculation.
        /// </summary>
        public static ColumnSpliceDesignLoadsMomentConnectionsAS ConvertLoadsCM3Ax(LoadsCursor loadsCursor, LoadsCM3Ax sheetLoads, EndPlateCSJoint joint)
        {
            return ConvertLoadsCM3Ax(loadsCursor, (int loadIndex) => sheetLoads.Description[loadIndex], (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(), (int loadIndex) => sheetLoads.M33[loadIndex].ToDouble(), (int loadIndex) => (DesignLoadType)sheetLoads.LoadType[loadIndex]);
        }

        /// <summary>
        /// Stores axial and moment as read; all four delegates are invoked unconditionally, so none
        /// may be null. An empty cursor yields null.
        /// </summary>
        private static ColumnSpliceDesignLoadsMomentConnectionsAS ConvertLoadsCM3Ax(LoadsCursor loadsCursor, StringDelegate description, DoubleDelegate axial, DoubleDelegate m33, LoadTypeDelegate loadType)
        {
            if (loadsCursor.Count == 0)
            {
                return null;
            }
            ColumnSpliceDesignLoadsMomentConnectionsAS columnSpliceDesignLoadsMomentConnectionsAS = new ColumnSpliceDesignLoadsMomentConnectionsAS(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int id = loadsCursor.ID(i);
                columnSpliceDesignLoadsMomentConnectionsAS.Assign(i, description(id), axial(id), m33(id), loadType(id));
            }
            return columnSpliceDesignLoadsMomentConnectionsAS;
        }

        /// <summary>
        /// Directly welded column splices reuse the beam-splice member builder with axial reduction
        /// always on, so they return member design loads rather than column splice loads.
        /// </summary>
        public static MemberDesignLoadsMomentConnectionsAS ConvertLoadsCM3Ax(LoadsCursor loadsCursor, LoadsCM3Ax sheetLoads, DirectlyWeldedColumnSpliceJoint joint)
        {
            return ConvertLoadsM3Ax(loadsCursor, joint.MomentArm, joint.AreaReductionFactorForAxialLoad, considerAxialReduction: true, (int loadIndex) => sheetLoads.Description[loadIndex], (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(), (int loadIndex) => sheetLoads.M33[loadIndex].ToDouble(), (int loadIndex) => (DesignLoadType)sheetLoads.LoadType[loadIndex]);
        }

        /// <summary>
        /// Fills a caller-owned gusset design-load object in place with beam, opposite beam, column
        /// and four brace forces per row; nothing is returned and the target's size is taken to
        /// match the cursor.
        /// </summary>
        public static void FillLoadsCBB(LoadsCursor loadsCursor, LoadsCBB sheetLoads, GussetCBBDesignLoadsAS designLoads)
        {
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int id = loadsCursor.ID(i);
                designLoads.Assign(i, sheetLoads.Description[id], sheetLoads.Axial[id].ToDouble(), sheetLoads.V2[id].ToDouble(), sheetLoads.M33[id].ToDouble(), sheetLoads.LeftBeamAxial[id].ToDouble(), sheetLoads.LeftBeamV2[id].ToDouble(), sheetLoads.LeftBeamM3[id].ToDouble(), sheetLoads.ColAxial[id].ToDouble(), sheetLoads.ColV2[id].ToDouble(), sheetLoads.ColM3[id].ToDouble(), sheetLoads.ColM2[id].ToDouble(), sheetLoads.Brace1Axial[id].ToDouble(), sheetLoads.Brace2Axial[id].ToDouble(), sheetLoads.Brace3Axial[id].ToDouble(), sheetLoads.Brace4Axial[id].ToDouble(), (DesignLoadType)sheetLoads.LoadType[id]);
            }
        }

        /// <summary>
        /// Weld group loads copied per row with the Fy sign reversed; an empty cursor yields null.
        /// </summary>
        public static WeldGroupDesignLoads ConvertWeldGroupLoads(LoadsCursor loadsCursor, WeldGroupLoad loads, WeldGroupJoint joint)
        {
            if (loadsCursor.Count == 0)
            {
                return null;
            }
            WeldGroupDesignLoads weldGroupDesignLoads = new WeldGroupDesignLoads(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int id = loadsCursor.ID(i);
                // Example: a sheet Fy of 12 is stored as -12; the other forces and moments keep
                // their signs.
                weldGroupDesignLoads.Assign(i, loads.Description[id], loads.Fx[id].ToDouble(), 0 - loads.Fy[id].ToDouble(), loads.Fz[id].ToDouble(), loads.Mx[id].ToDouble(), loads.My[id].ToDouble(), loads.Mz[id].ToDouble());
            }
            return weldGroupDesignLoads;
        }

        /// <summary>
        /// Bolt group loads: the eccentricities, the two shear components and N are copied
        /// unchanged.
        /// </summary>
        public static GroupDesignLoad ConvertLoadsGroup(LoadsCursor loadsCursor, BoltGroupLoad sheetLoads)
        {
            GroupDesignLoad groupDesignLoad = new GroupDesignLoad(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int id = loadsCursor.ID(i);
                groupDesignLoad.Assign(i, sheetLoads.Description[id], sheetLoads.EccentricityX[id].ToDouble(), sheetLoads.EccentricityZ[id].ToDouble(), sheetLoads.Vbv[id].ToDouble(), sheetLoads.Vbh[id].ToDouble(), sheetLoads.N[id].ToDouble());
            }
            return groupDesignLoad;
        }

        /// <summary>
        /// Fills a caller-owned truss gusset object; chord axial, shear and moment are stored as
        /// right minus left, so equal chord forces cancel to 0. Example: right axial 300, left 250
        /// stores 50.
        /// </summary>
        public static void FillLoadsTrussGussetChordBranches(LoadsCursor loadsCursor, LoadsTGB sheetLoads, TrussGussetChordBranchesDesignLoadsAS designLoads)
        {
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int id = loadsCursor.ID(i);
                designLoads.Assign(i, sheetLoads.Description[id], sheetLoads.RightChordAxial[id].ToDouble() - sheetLoads.LeftChordAxial[id].ToDouble(), sheetLoads.RightChordShear[id].ToDouble() - sheetLoads.LeftChordShear[id].ToDouble(), sheetLoads.RightChordMoment[id].ToDouble() - sheetLoads.LeftChordMoment[id].ToDouble(), sheetLoads.Branch1Axial[id].ToDouble(), sheetLoads.Branch2Axial[id].ToDouble(), sheetLoads.Branch3Axial[id].ToDouble(), sheetLoads.Branch4Axial[id].ToDouble(), sheetLoads.Branch5Axial[id].ToDouble(), sheetLoads.Branch6Axial[id].ToDouble(), (DesignLoadType)sheetLoads.LoadType[id]);
            }
        }

        /// <summary>
        /// Truss loads copied unchanged per row: both chords, six branches with axial and two
        /// moments each, and two point loads.
        /// </summary>
        public static TrussDesignLoadsAS ConvertTrussLoads(LoadsCursor loadsCursor, LoadsChordBranches sheetLoads)
        {
            TrussDesignLoadsAS trussDesignLoadsAS = new TrussDesignLoadsAS(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int id = loadsCursor.ID(i);
                trussDesignLoadsAS.Assign(i, sheetLoads.Description[id], sheetLoads.RightChordAxial[id].ToDouble(), sheetLoads.RightChordMoment[id].ToDouble(), sheetLoads.RightChordShear[id].ToDouble(), sheetLoads.LeftChordAxial[id].ToDouble(), sheetLoads.LeftChordMoment[id].ToDouble(), sheetLoads.LeftChordShear[id].ToDouble(), sheetLoads.Branch1Axial[id].ToDouble(), sheetLoads.Branch1InPlaneMoment[id].ToDouble(), sheetLoads.Branch1OutOfPlaneMoment[id].ToDouble(), sheetLoads.Branch2Axial[id].ToDouble(), sheetLoads.Branch2InPlaneMoment[id].ToDouble(), sheetLoads.Branch2OutOfPlaneMoment[id].ToDouble(), sheetLoads.Branch3Axial[id].ToDouble(), sheetLoads.Branch3InPlaneMoment[id].ToDouble(), sheetLoads.Branch3OutOfPlaneMoment[id].ToDouble(), sheetLoads.Branch4Axial[id].ToDouble(), sheetLoads.Branch4InPlaneMoment[id].ToDouble(), sheetLoads.Branch4OutOfPlaneMoment[id].ToDouble(), sheetLoads.Branch5Axial[id].ToDouble(), sheetLoads.Branch5InPlaneMoment[id].ToDouble(), sheetLoads.Branch5OutOfPlaneMoment[id].ToDouble(), sheetLoads.Branch6Axial[id].ToDouble(), sheetLoads.Branch6InPlaneMoment[id].ToDouble(), sheetLoads.Branch6OutOfPlaneMoment[id].ToDouble(), sheetLoads.PointLoadVert[id].ToDouble(), sheetLoads.PointLoadHorz[id].ToDouble(), (DesignLoadType)sheetLoads.LoadType[id]);
            }
            return trussDesignLoadsAS;
        }

        /// <summary>
        /// Column cap loads use the joint's moment arm; every row is typed Asymmetric.
        /// </summary>
        public static ColumnCapDesignLoadsAS ConvertLoadsCM3CV2CAx(LoadsCursor loadsCursor, LoadsCM3CV2CAx sheetLoads, CapPlateJoint joint)
        {
            return CreateLoadsForColumnCapMomentConnections(loadsCursor, joint.MomentArm, (int loadIndex) => sheetLoads.Description[loadIndex], (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(), (int loadIndex) => sheetLoads.V22[loadIndex].ToDouble(), (int LoadIndex) => sheetLoads.M33[LoadIndex].ToDouble(), (int LoadIndex) => DesignLoadType.Asymmetric);
        }

        /// <summary>
        /// Resolves column axial, V2 and M33 over the moment arm; the web is designed for the
        /// larger of the two flange axials. An empty cursor yields null.
        /// </summary>
        private static ColumnCapDesignLoadsAS CreateLoadsForColumnCapMomentConnections(LoadsCursor LoadsCursor, double MomentArm, StringDelegate Description, DoubleDelegate Axial, DoubleDelegate V2, DoubleDelegate M33, LoadTypeDelegate loadType)
        {
            if (LoadsCursor.Count == 0)
            {
                return null;
            }
            ResultantLoadsCalculator resultantLoadsCalculator = new ResultantLoadsCalculator(0, 0, MomentArm, 0, HasOppositeMember: false);
            ColumnCapDesignLoadsAS columnCapDesignLoadsAS = new ColumnCapDesignLoadsAS(LoadsCursor);
            for (int i = 0; i < LoadsCursor.Count; i++)
            {
                int id = LoadsCursor.ID(i);
                ResultantLoad resultantLoad = resultantLoadsCalculator.Calculate(Axial == null ? 0 : Axial(id), V2 == null ? 0 : V2(id), M33 == null ? 0 : M33(id), 0, 0);
                // Example: top 120 and bottom -80 gives 120. Math.Max keeps sign, so the more
                // tensile or less compressive value wins, not the larger magnitude.
                double resultantColumnWebAxial = Math.Max(resultantLoad.ResultantTopAxial, resultantLoad.ResultantBottomAxial);
                columnCapDesignLoadsAS.Assign(i, Description(id), resultantLoad.ResultantV2, M33 == null ? 0 : M33(id), resultantLoad.ResultantAxial, resultantColumnWebAxial, loadType(id));
            }
            return columnCapDesignLoadsAS;
        }
    }
}
