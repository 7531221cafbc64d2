/*
 * Converts per-load-case values from sheet load tables into the design load objects used by
 * connection design: shear, simple shear, moment, member, column base and gusset loads. Each
 * converter walks a LoadsCursor by position and calls Assign on a target, passing that position.
 * Most targets are built from the same cursor, and the sheet arrays must be at least as long as
 * the cursor's Count. Moment conversions and the clip angle shear conversion go through two
 * private builders that take per-index delegates. A null delegate stands for a zero component, and
 * beam forces are resolved through ResultantLoadsCalculator (plus
 * ColumnWebResultantLoadsCalculator for moment connections) before assignment. Most converters
 * read sheet row i for cursor position i, while the column base and gusset converters read the row
 * given by the cursor's ID for that position.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using General.Core;
using ISConnectionDesign.Connections;
using ISConnectionDesign.Loads;
using SteelFrameConnectionElements.Loads;

namespace ISConnectionDesign.Builders
{
    /// <summary>
    /// Holds no fields, so each result depends only on the arguments of that call.
    /// </summary>
    internal static class ISLoadConversor
    {
        /// <summary>
        /// Yields one force or moment component for a load index; only the private builders and the
        /// converters that feed them use it.
        /// </summary>
        private delegate double DoubleDelegate(int LoadIndex);

        /// <summary>
        /// Public because the public CreateLoadCursor takes one to supply each load's description.
        /// </summary>
        public delegate string StringDelegate(int LoadIndex);

        /// <summary>
        /// Builds moment connection loads by resolving each load case through two calculators
        /// created once for the whole cursor, since angles, arms and member flags do not change
        /// between load cases.
        /// </summary>
        private static SupportBeamDesignLoadsMomentConnectionsIS CreateSupportBeamLoadsForMomentConnections(LoadsCursor LoadsCursor, double BeamAngle, double LeftBeamAngle, double MomentArm, double LeftMomentArm, bool IsCenteredMembers, bool HasOppositeMember, StringDelegate Description, DoubleDelegate Axial, DoubleDelegate V2, DoubleDelegate M33, DoubleDelegate LeftAxial, DoubleDelegate LeftV2, DoubleDelegate LeftM33, DoubleDelegate ColV2)
        {
            // An empty cursor yields null here, whereas the direct-copy converters below return an
            // empty target object for zero loads.
            if (LoadsCursor.Count == 0) {
                return null;
            }
            ResultantLoadsCalculator resultantLoadsCalculator = new ResultantLoadsCalculator(BeamAngle, LeftBeamAngle, MomentArm, LeftMomentArm, HasOppositeMember);
            ColumnWebResultantLoadsCalculator columnWebResultantLoadsCalculator = new ColumnWebResultantLoadsCalculator(MomentArm, LeftMomentArm, HasOppositeMember, IsCenteredMembers);
            SupportBeamDesignLoadsMomentConnectionsIS supportBeamDesignLoadsMomentConnectionsIS = new SupportBeamDesignLoadsMomentConnectionsIS(LoadsCursor);
            int lastIndex = LoadsCursor.Count - 1;
            for (int i = 0; i <= lastIndex; i++) {
                // Every missing delegate becomes 0.0. For example, ConvertLoadsV2M3Ax passes null
                // for all left-beam delegates, so the left axial, V2 and M33 enter Calculate as
                // zero.
                ResultantLoad resultantLoad = resultantLoadsCalculator.Calculate((Axial == null) ? 0.0 : Axial(i), (V2 == null) ? 0.0 : V2(i), (M33 == null) ? 0.0 : M33(i), (LeftAxial == null) ? 0.0 : LeftAxial(i), (LeftV2 == null) ? 0.0 : LeftV2(i), (LeftM33 == null) ? 0.0 : LeftM33(i));
                // Takes the four flange axial resultants and the column shear for this load; only
                // col_V2 is passed on to Assign.
                columnWebResultantLoadsCalculator.Calculate(resultantLoad.ResultantLeftTopAxial, resultantLoad.ResultantTopAxial, resultantLoad.ResultantLeftBottomAxial, resultantLoad.ResultantBottomAxial, (ColV2 == null) ? 0.0 : ColV2(i), out double col_V2, out double col_V3);
                // The target receives resultant V2 before resultant axial, then the unresolved M33
                // and LeftM33 (read again through their delegates), the four flange axials and the
                // column-web shear.
                supportBeamDesignLoadsMomentConnectionsIS.Assign(i, (Description == null) ? string.Empty : Description(i), resultantLoad.ResultantV2, resultantLoad.ResultantAxial, (M33 == null) ? 0.0 : M33(i), (LeftM33 == null) ? 0.0 : LeftM33(i), resultantLoad.ResultantTopAxial, resultantLoad.ResultantBottomAxial, resultantLoad.ResultantLeftTopAxial, resultantLoad.ResultantLeftBottomAxial, col_V2);
            }
            return supportBeamDesignLoadsMomentConnectionsIS;
        }

        /// <summary>
        /// Shear counterpart of the moment builder: moment arms are fixed at 0.0 and the
        /// five-argument Calculate is used, so there is no left moment input and no column-web
        /// step.
        /// </summary>
        private static SupportBeamDesignLoadsShearConnectionsIS CreateSupportBeamLoadsForShearConnections(LoadsCursor LoadsCursor, double BeamAngle, double LeftBeamAngle, bool HasOppositeMember, StringDelegate Description, DoubleDelegate Axial, DoubleDelegate V2, DoubleDelegate M33, DoubleDelegate LeftAxial, DoubleDelegate LeftV2)
        {
            if (LoadsCursor.Count == 0) {
                return null;
            }
            ResultantLoadsCalculator resultantLoadsCalculator = new ResultantLoadsCalculator(BeamAngle, LeftBeamAngle, 0.0, 0.0, HasOppositeMember);
            SupportBeamDesignLoadsShearConnectionsIS supportBeamDesignLoadsShearConnectionsIS = new SupportBeamDesignLoadsShearConnectionsIS(LoadsCursor);
            int lastIndex = LoadsCursor.Count - 1;
            for (int i = 0; i <= lastIndex; i++) {
                ResultantLoad resultantLoad = resultantLoadsCalculator.Calculate((Axial == null) ? 0.0 : Axial(i), (V2 == null) ? 0.0 : V2(i), (M33 == null) ? 0.0 : M33(i), (LeftAxial == null) ? 0.0 : LeftAxial(i), (LeftV2 == null) ? 0.0 : LeftV2(i));
                // Passes resolved axial, V2 and left V2, but M33 goes in unresolved, straight from
                // its delegate.
                supportBeamDesignLoadsShearConnectionsIS.Assign(i, (Description == null) ? string.Empty : Description(i), resultantLoad.ResultantAxial, resultantLoad.ResultantV2, resultantLoad.ResultantLeftV2, (M33 == null) ? 0.0 : M33(i));
            }
            return supportBeamDesignLoadsShearConnectionsIS;
        }

        /// <summary>
        /// Clip angle path: the right beam uses the given slope and the left angle is 0.0. M33 and
        /// left axial are null, so they resolve as zero, and only LeftBeamV2 supplies the opposite
        /// side.
        /// </summary>
        private static SupportBeamDesignLoadsShearConnectionsIS ConvertLoadsV2AxOpV2(LoadsCursor loadsCursor, LoadsV2AxOpV2 sheetLoads, double slopeAngle, bool hasOppositeMember)
        {
            return CreateSupportBeamLoadsForShearConnections(loadsCursor, slopeAngle, 0.0, hasOppositeMember, delegate (int loadIndex) {
                return sheetLoads.Description[loadIndex];
            }, (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(), (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(), null, null, (int loadIndex) => sheetLoads.LeftBeamV2[loadIndex].ToDouble());
        }

        /// <summary>
        /// Adds entries with IDs 0 to LoadsCount - 1, in order, so cursor position and ID match.
        /// With a LoadsCount of zero or less the cursor stays empty and LoadDescription is never
        /// called.
        /// </summary>
        public static LoadsCursor CreateLoadCursor(int LoadsCount, StringDelegate LoadDescription)
        {
            LoadsCursor loadsCursor = new LoadsCursor();
            for (int i = 0; i < LoadsCount; i++) {
                loadsCursor.Add(i, LoadDescription(i));
            }
            return loadsCursor;
        }

        /// <summary>
        /// Copies axial and V2 directly with no slope resolution; left V2 and M33 are written as
        /// 0.0.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsIS ConvertLoadsV2Ax(LoadsCursor loadsCursor, LoadsV2Ax sheetLoads)
        {
            SupportBeamDesignLoadsShearConnectionsIS supportBeamDesignLoadsShearConnectionsIS = new SupportBeamDesignLoadsShearConnectionsIS(loadsCursor);
            int lastIndex = loadsCursor.Count - 1;
            for (int i = 0; i <= lastIndex; i++) {
                supportBeamDesignLoadsShearConnectionsIS.Assign(i, sheetLoads.Description[i], sheetLoads.Axial[i].ToDouble(), sheetLoads.V2[i].ToDouble(), 0.0, 0.0);
            }
            return supportBeamDesignLoadsShearConnectionsIS;
        }

        private static SupportBeamDesignLoadsMomentConnectionsIS ConvertLoadsV2M3Ax(LoadsCursor loadsCursor, LoadsV2M3Ax sheetLoads, double rightSlopeAngle, double leftSlopeAngle, double rightMomentArm, double leftMomentArm, bool centeredMembers, bool hasOppositeMember)
        {
            return CreateSupportBeamLoadsForMomentConnections(loadsCursor, rightSlopeAngle, leftSlopeAngle, rightMomentArm, leftMomentArm, centeredMembers, hasOppositeMember, delegate (int loadIndex) {
                return sheetLoads.Description[loadIndex];
            }, (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(), (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(), (int loadIndex) => sheetLoads.M33[loadIndex].ToDouble(), null, null, null, null);
        }

        /// <summary>
        /// Only the shear and description are carried over; the simple shear target takes no axial
        /// or moment.
        /// </summary>
        public static SupportBeamDesignLoadsSimpleShearConnectionsIS ConvertLoadsV2(LoadsCursor loadsCursor, LoadsV2 sheetLoads)
        {
            SupportBeamDesignLoadsSimpleShearConnectionsIS supportBeamDesignLoadsSimpleShearConnectionsIS = new SupportBeamDesignLoadsSimpleShearConnectionsIS(loadsCursor);
            int lastIndex = loadsCursor.Count - 1;
            for (int i = 0; i <= lastIndex; i++) {
                supportBeamDesignLoadsSimpleShearConnectionsIS.Assign(i, sheetLoads.Description[i], sheetLoads.V2[i].ToDouble());
            }
            return supportBeamDesignLoadsSimpleShearConnectionsIS;
        }

        /// <summary>
        /// Routes through the delegate-based builder so the joint's slope and opposite-beam flag
        /// are applied to the loads.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsIS ConvertLoadsV2AxOpV2(LoadsCursor loadsCursor, LoadsV2AxOpV2 sheetLoads, ClipAngleJoint joint)
        {
            return ConvertLoadsV2AxOpV2(loadsCursor, sheetLoads, joint.SlopeAngle, joint.HasOppositeBeam);
        }

        /// <summary>
        /// Unlike the clip angle overload, copies axial, V2 and left-beam V2 as given without
        /// resolving by slope, and writes M33 as 0.0.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsIS ConvertLoadsV2AxOpV2(LoadsCursor loadsCursor, LoadsV2AxOpV2 sheetLoads, SinglePlateJoint joint)
        {
            SupportBeamDesignLoadsShearConnectionsIS supportBeamDesignLoadsShearConnectionsIS = new SupportBeamDesignLoadsShearConnectionsIS(loadsCursor);
            int lastIndex = loadsCursor.Count - 1;
            for (int i = 0; i <= lastIndex; i++) {
                supportBeamDesignLoadsShearConnectionsIS.Assign(i, sheetLoads.Description[i], sheetLoads.Axial[i].ToDouble(), sheetLoads.V2[i].ToDouble(), sheetLoads.LeftBeamV2[i].ToDouble(), 0.0);
            }
            return supportBeamDesignLoadsShearConnectionsIS;
        }

        /// <summary>
        /// Same direct copy as the single plate overload: raw axial, V2 and left V2, with M33
        /// written as 0.0.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsIS ConvertLoadsV2AxOpV2(LoadsCursor loadsCursor, LoadsV2AxOpV2 sheetLoads, SimpleEndPlateJoint joint)
        {
            SupportBeamDesignLoadsShearConnectionsIS supportBeamDesignLoadsShearConnectionsIS = new SupportBeamDesignLoadsShearConnectionsIS(loadsCursor);
            int lastIndex = loadsCursor.Count - 1;
            for (int i = 0; i <= lastIndex; i++) {
                supportBeamDesignLoadsShearConnectionsIS.Assign(i, sheetLoads.Description[i], sheetLoads.Axial[i].ToDouble(), sheetLoads.V2[i].ToDouble(), sheetLoads.LeftBeamV2[i].ToDouble(), 0.0);
            }
            return supportBeamDesignLoadsShearConnectionsIS;
        }

        /// <summary>
        /// Beam splice: the moment arm is the distance between beam flanges, and the members are
        /// treated as centered with no opposite member. The left angle and left arm are therefore
        /// 0.0 and play no part.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsIS ConvertLoadsV2M3Ax(LoadsCursor loadsCursor, LoadsV2M3Ax sheetLoads, BEPlateBeamSpliceJoint joint)
        {
            return ConvertLoadsV2M3Ax(loadsCursor, sheetLoads, joint.SlopeAngle, 0.0, joint.DistanceBetweenBeamFlanges, 0.0, true, false);
        }

        /// <summary>
        /// Direct copy in Assign order axial, M33, M22, with row index equal to cursor position.
        /// </summary>
        public static MemberDesignLoadsM3M2AxConnectionsIS ConvertLoadsM3M2Ax(LoadsCursor loadsCursor, LoadsM3M2Ax loads)
        {
            MemberDesignLoadsM3M2AxConnectionsIS memberDesignLoadsM3M2AxConnectionsIS = new MemberDesignLoadsM3M2AxConnectionsIS(loadsCursor);
            int lastIndex = loadsCursor.Count - 1;
            for (int i = 0; i <= lastIndex; i++) {
                memberDesignLoadsM3M2AxConnectionsIS.Assign(i, loads.Description[i], loads.Axial[i].ToDouble(), loads.M33[i].ToDouble(), loads.M22[i].ToDouble());
            }
            return memberDesignLoadsM3M2AxConnectionsIS;
        }

        /// <summary>
        /// Same body as ConvertLoadsM3M2Ax, but reading a LoadsCM3M2Ax sheet into the same target
        /// type.
        /// </summary>
        public static MemberDesignLoadsM3M2AxConnectionsIS ConvertLoadsCM3M2Ax(LoadsCursor loadsCursor, LoadsCM3M2Ax loads)
        {
            MemberDesignLoadsM3M2AxConnectionsIS memberDesignLoadsM3M2AxConnectionsIS = new MemberDesignLoadsM3M2AxConnectionsIS(loadsCursor);
            int lastIndex = loadsCursor.Count - 1;
            for (int i = 0; i <= lastIndex; i++) {
                memberDesignLoadsM3M2AxConnectionsIS.Assign(i, loads.Description[i], loads.Axial[i].ToDouble(), loads.M33[i].ToDouble(), loads.M22[i].ToDouble());
            }
            return memberDesignLoadsM3M2AxConnectionsIS;
        }

        /// <summary>
        /// Direct copy in Assign order axial, V2, M33 from a LoadsV2M3Ax sheet, with no slope
        /// resolution.
        /// </summary>
        public static MemberDesignLoadsAxV2M3ConnectionIS ConvertLoadsAxV2M3(LoadsCursor loadsCursor, LoadsV2M3Ax loads)
        {
            MemberDesignLoadsAxV2M3ConnectionIS memberDesignLoadsAxV2M3ConnectionIS = new MemberDesignLoadsAxV2M3ConnectionIS(loadsCursor);
            int lastIndex = loadsCursor.Count - 1;
            for (int i = 0; i <= lastIndex; i++) {
                memberDesignLoadsAxV2M3ConnectionIS.Assign(i, loads.Description[i], loads.Axial[i].ToDouble(), loads.V2[i].ToDouble(), loads.M33[i].ToDouble());
            }
            return memberDesignLoadsAxV2M3ConnectionIS;
        }

        /// <summary>
        /// Same mapping as ConvertLoadsAxV2M3, but from a LoadsCV2M3Ax sheet.
        /// </summary>
        public static MemberDesignLoadsAxV2M3ConnectionIS ConvertLoadsCAxV2M3(LoadsCursor loadsCursor, LoadsCV2M3Ax loads)
        {
            MemberDesignLoadsAxV2M3ConnectionIS memberDesignLoadsAxV2M3ConnectionIS = new MemberDesignLoadsAxV2M3ConnectionIS(loadsCursor);
            int lastIndex = loadsCursor.Count - 1;
            for (int i = 0; i <= lastIndex; i++) {
                memberDesignLoadsAxV2M3ConnectionIS.Assign(i, loads.Description[i], loads.Axial[i].ToDouble(), loads.V2[i].ToDouble(), loads.M33[i].ToDouble());
            }
            return memberDesignLoadsAxV2M3ConnectionIS;
        }

        /// <summary>
        /// Flange angles: both slope angles are 0.0, so forces are not rotated. The right arm is
        /// the beam section depth and the left arm comes from the joint. Left V2 is null and enters
        /// as zero, while column V2 is supplied for the column-web step.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsIS ConvertLoadsStiffener(LoadsCursor loadsCursor, LoadsStiffenerE sheetLoads, FlangeAnglesJoint joint)
        {
            return CreateSupportBeamLoadsForMomentConnections(loadsCursor, 0.0, 0.0, joint.BeamSection.Depth, joint.LeftArm, joint.CenteredBeamMembers, joint.HasOppositeBeam, delegate (int loadIndex) {
                return sheetLoads.Description[loadIndex];
            }, (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble(), (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble(), (int loadIndex) => sheetLoads.M33[loadIndex].ToDouble(), (int loadIndex) => sheetLoads.LeftBeamAxial[loadIndex].ToDouble(), null, (int loadIndex) => sheetLoads.LeftBeamM3[loadIndex].ToDouble(), (int loadIndex) => sheetLoads.ColV2[loadIndex].ToDouble());
        }

        /// <summary>
        /// Bolted end plate: uses both slope angles and both arms from the joint. Delegates are
        /// named locals here but map the same sheet columns as the flange angles converter, and
        /// left V2 is again null and therefore zero.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsIS ConvertLoadsStiffenerE(LoadsCursor loadsCursor, LoadsStiffenerE sheetLoads, BoltedEndPlateJoint joint)
        {
            StringDelegate Description = delegate (int loadIndex) {
                return sheetLoads.Description[loadIndex];
            };
            DoubleDelegate Axial = (int loadIndex) => sheetLoads.Axial[loadIndex].ToDouble();
            DoubleDelegate V = (int loadIndex) => sheetLoads.V2[loadIndex].ToDouble();
            DoubleDelegate M = (int loadIndex) => sheetLoads.M33[loadIndex].ToDouble();
            DoubleDelegate LeftAxial = (int loadIndex) => sheetLoads.LeftBeamAxial[loadIndex].ToDouble();
            DoubleDelegate LeftM = (int loadIndex) => sheetLoads.LeftBeamM3[loadIndex].ToDouble();
            return CreateSupportBeamLoadsForMomentConnections(loadsCursor, joint.SlopeAngle, joint.LeftBeamSlopeAngle, joint.RightArm, joint.LeftArm, joint.CenteredBeamMembers, joint.HasOppositeBeam, Description, Axial, V, M, LeftAxial, null, LeftM, (int loadIndex) => sheetLoads.ColV2[loadIndex].ToDouble());
        }

        /// <summary>
        /// Copies the five column components without resolution, reading sheet rows by cursor ID
        /// rather than by position.
        /// </summary>
        public static ColumnBaseDesignLoadsIS ConvertLoadsAxv2V3M2M3(LoadsCursor loadsCursor, LoadsAxV2V3M2M3 sheetLoads)
        {
            ColumnBaseDesignLoadsIS columnBaseDesignLoadsIS = new ColumnBaseDesignLoadsIS(loadsCursor);
            int lastIndex = loadsCursor.Count - 1;
            for (int i = 0; i <= lastIndex; i++) {
                // Position and sheet row can differ. For example, a cursor holding IDs {0, 3}
                // writes sheet row 3 into target position 1, so the sheet arrays must cover the
                // largest ID, not just Count.
                int loadIndex = loadsCursor.ID(i);
                columnBaseDesignLoadsIS.Assign(i, sheetLoads.Description[loadIndex], sheetLoads.ColAxial[loadIndex].ToDouble(), sheetLoads.ColV2[loadIndex].ToDouble(), sheetLoads.ColV3[loadIndex].ToDouble(), sheetLoads.ColM22[loadIndex].ToDouble(), sheetLoads.ColM33[loadIndex].ToDouble());
            }
            return columnBaseDesignLoadsIS;
        }

        /// <summary>
        /// Writes into the caller's designLoads instead of creating and returning a new object;
        /// position i in designLoads receives sheet row ID(i).
        /// </summary>
        public static void FillLoadsCBB(LoadsCursor loadsCursor, LoadsCBB sheetLoads, GussetCBBDesignLoadsIS designLoads)
        {
            int lastIndex = loadsCursor.Count - 1;
            for (int i = 0; i <= lastIndex; i++) {
                int loadIndex = loadsCursor.ID(i);
                // Carries all beam, left-beam, column and four brace axial values through
                // unchanged, and casts the sheet's numeric LoadType to DesignLoadType.
                designLoads.Assign(i, sheetLoads.Description[loadIndex], sheetLoads.Axial[loadIndex].ToDouble(), sheetLoads.V2[loadIndex].ToDouble(), sheetLoads.M33[loadIndex].ToDouble(), sheetLoads.LeftBeamAxial[loadIndex].ToDouble(), sheetLoads.LeftBeamV2[loadIndex].ToDouble(), sheetLoads.LeftBeamM3[loadIndex].ToDouble(), sheetLoads.ColAxial[loadIndex].ToDouble(), sheetLoads.ColV2[loadIndex].ToDouble(), sheetLoads.ColM3[loadIndex].ToDouble(), sheetLoads.ColM2[loadIndex].ToDouble(), sheetLoads.Brace1Axial[loadIndex].ToDouble(), sheetLoads.Brace2Axial[loadIndex].ToDouble(), sheetLoads.Brace3Axial[loadIndex].ToDouble(), sheetLoads.Brace4Axial[loadIndex].ToDouble(), (DesignLoadType)sheetLoads.LoadType[loadIndex]);
            }
        }
    }
}
