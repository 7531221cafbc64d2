using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.CSAS16_2014;
using CSAConnectionDesign.CSAS16_2014.Design;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Loads;

namespace CSAConnectionDesign.Builders
{
    /// <summary>
    /// Turns the load tables of the CSA connections (the spreadsheet loads the host fills) into the
    /// design load sets that the CSA S16-14 designs read, one design load case per cursor entry,
    /// in the order of the cursor. An empty cursor gives no design loads (null), which the top
    /// builder reports as nothing to design.
    /// </summary>
    internal static class CSALoadConversor
    {
        /// <summary>
        /// Registers the load cases 0 to loadsCount - 1 with their descriptions, so each cursor ID
        /// is the row of the load table.
        /// </summary>
        public static LoadsCursor CreateLoadCursor(int loadsCount, Func<int, string> loadDescription, Func<int, DesignLoadType> loadType)
        {
            var cursor = new LoadsCursor();
            for (int i = 0; i < loadsCount; i++)
                cursor.Add(i, loadDescription(i));
            return cursor;
        }

        #region Shear connections

        /// <summary>
        /// Shear and axial force of a supported beam, taken along and across the connection: the
        /// member forces are turned by the beam's slope angle (a beam sloped at 90 degrees puts its
        /// shear into the connection's axial force). A null axial gives none.
        /// </summary>
        private static SupportBeamDesignLoadsShearConnectionsCSA CreateSupportBeamLoadsForShearConnections(LoadsCursor loadsCursor, double beamAngle,
            Func<int, string> description, Func<int, double> axial, Func<int, double> v2)
        {
            if (loadsCursor.Count == 0)
                return null;

            var resultants = new ResultantLoadsCalculator(beamAngle, 0, 0, 0, false);
            var designLoads = new SupportBeamDesignLoadsShearConnectionsCSA(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                var resultant = resultants.Calculate(axial == null ? 0 : axial(loadIndex), v2(loadIndex), 0, 0, 0);
                designLoads.Assign(i, description(loadIndex), resultant.ResultantV2, resultant.ResultantAxial, 0);
            }
            return designLoads;
        }

        /// <summary>
        /// In a moment connection the beam's axial force goes to the column through the flange
        /// connection, so the single plate carries shear only.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsCSA ConvertLoadsV2Ax(LoadsCursor loadsCursor, LoadsV2Ax sheetLoads, SinglePlateJoint joint)
        {
            return ConvertLoadsV2Ax(loadsCursor, sheetLoads, joint.MomentConnection, joint.SlopeAngle);
        }

        public static SupportBeamDesignLoadsShearConnectionsCSA ConvertLoadsV2Ax(LoadsCursor loadsCursor, LoadsV2Ax sheetLoads, ClipAngleJoint joint)
        {
            return ConvertLoadsV2Ax(loadsCursor, sheetLoads, false, joint.SlopeAngle);
        }

        public static SupportBeamDesignLoadsShearConnectionsCSA ConvertLoadsV2Ax(LoadsCursor loadsCursor, LoadsV2Ax sheetLoads, SimpleEndPlateJoint joint)
        {
            return ConvertLoadsV2Ax(loadsCursor, sheetLoads, false, joint.SlopeAngle);
        }

        private static SupportBeamDesignLoadsShearConnectionsCSA ConvertLoadsV2Ax(LoadsCursor loadsCursor, LoadsV2Ax sheetLoads, bool isMomentConnection, double slopeAngle)
        {
            return CreateSupportBeamLoadsForShearConnections(loadsCursor, slopeAngle,
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => isMomentConnection ? 0 : sheetLoads.Axial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.V2[loadIndex].ToDouble());
        }

        /// <summary>
        /// A single plate on a column flange: the beam's shear and axial force (none in a moment
        /// connection), with the column's axial force and strong-axis moment for the support checks.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsCSA ConvertLoadsV2AxCAxCM3(LoadsCursor loadsCursor, LoadsV2AxCAxCM3 sheetLoads, SinglePlateJoint joint)
        {
            return CreateSupportBeamLoadsForSinglePlate(loadsCursor, joint.SlopeAngle,
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => joint.MomentConnection ? 0 : sheetLoads.Axial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.V2[loadIndex].ToDouble(),
                loadIndex => sheetLoads.ColAxial[loadIndex].ToDouble(),
                null,
                loadIndex => sheetLoads.ColM33[loadIndex].ToDouble());
        }

        /// <summary>
        /// A single plate on a column web: as on the flange, with the column's weak-axis moment.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsCSA ConvertLoadsV2AxCAxCM2(LoadsCursor loadsCursor, LoadsV2AxCAxCM2 sheetLoads, SinglePlateJoint joint)
        {
            return CreateSupportBeamLoadsForSinglePlate(loadsCursor, joint.SlopeAngle,
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => joint.MomentConnection ? 0 : sheetLoads.Axial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.V2[loadIndex].ToDouble(),
                loadIndex => sheetLoads.ColAxial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.ColM22[loadIndex].ToDouble(),
                null);
        }

        private static SupportBeamDesignLoadsShearConnectionsCSA CreateSupportBeamLoadsForSinglePlate(LoadsCursor loadsCursor, double beamAngle,
            Func<int, string> description, Func<int, double> axial, Func<int, double> v2, Func<int, double> columnAxial, Func<int, double> columnM22, Func<int, double> columnM33)
        {
            if (loadsCursor.Count == 0)
                return null;

            var resultants = new ResultantLoadsCalculator(beamAngle, 0, 0, 0, false);
            var designLoads = new SupportBeamDesignLoadsShearConnectionsCSA(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                var resultant = resultants.Calculate(axial(loadIndex), v2(loadIndex), 0, 0, 0);
                designLoads.Assign(i, description(loadIndex), resultant.ResultantV2, resultant.ResultantAxial, 0,
                    columnAxial(loadIndex), columnM22 == null ? 0 : columnM22(loadIndex), columnM33 == null ? 0 : columnM33(loadIndex));
            }
            return designLoads;
        }

        /// <summary>
        /// Seated and bearing pad connections carry the beam's shear alone.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsCSA ConvertLoadsV2(LoadsCursor loadsCursor, LoadsV2 sheetLoads, FlangeAnglesJoint joint)
        {
            return CreateSupportBeamLoadsForShearConnections(loadsCursor, 0,
                loadIndex => sheetLoads.Description[loadIndex], null, loadIndex => sheetLoads.V2[loadIndex].ToDouble());
        }

        public static SupportBeamDesignLoadsShearConnectionsCSA ConvertLoadsV2(LoadsCursor loadsCursor, LoadsV2 sheetLoads, BearingPadJoint joint)
        {
            return CreateSupportBeamLoadsForShearConnections(loadsCursor, 0,
                loadIndex => sheetLoads.Description[loadIndex], null, loadIndex => sheetLoads.V2[loadIndex].ToDouble());
        }

        #endregion

        #region Splices and groups

        /// <summary>
        /// The web cover plates of a beam splice carry the beam's shear alone.
        /// </summary>
        public static MemberDesignLoadsShearConnectionsCSA ConvertLoadsV2(LoadsCursor loadsCursor, LoadsV2 sheetLoads, BSShearPlateJoint joint)
        {
            return CreateMemberLoadsForShearConnections(loadsCursor, loadIndex => sheetLoads.Description[loadIndex], loadIndex => sheetLoads.V2[loadIndex].ToDouble());
        }

        /// <summary>
        /// The web cover plates of a column splice carry the column's shear alone.
        /// </summary>
        public static MemberDesignLoadsShearConnectionsCSA ConvertLoadsCV2(LoadsCursor loadsCursor, LoadsCV2 sheetLoads, CSShearPlateJoint joint)
        {
            return CreateMemberLoadsForShearConnections(loadsCursor, loadIndex => sheetLoads.Description[loadIndex], loadIndex => sheetLoads.V2[loadIndex].ToDouble());
        }

        private static MemberDesignLoadsShearConnectionsCSA CreateMemberLoadsForShearConnections(LoadsCursor loadsCursor, Func<int, string> description, Func<int, double> shear)
        {
            if (loadsCursor.Count == 0)
                return null;

            var designLoads = new MemberDesignLoadsShearConnectionsCSA(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                designLoads.Assign(i, description(loadIndex), 0, shear(loadIndex), 0);
            }
            return designLoads;
        }

        /// <summary>
        /// A bolt group's loads pass through as the host gives them: the eccentricities, the shear
        /// and its angle, and the axial force.
        /// </summary>
        public static GroupDesignLoad ConvertLoadsGroup(LoadsCursor loadsCursor, BoltGroupLoad sheetLoads)
        {
            if (loadsCursor.Count == 0)
                return null;

            var designLoads = new GroupDesignLoad(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                designLoads.Assign(i, sheetLoads.Description[loadIndex], sheetLoads.EccentricityX[loadIndex].ToDouble(),
                    sheetLoads.EccentricityZ[loadIndex].ToDouble(), sheetLoads.Shear[loadIndex].ToDouble(),
                    sheetLoads.Angle[loadIndex].ToDouble(), sheetLoads.Axial[loadIndex].ToDouble());
            }
            return designLoads;
        }

        /// <summary>
        /// A weld group's loads pass through as the host gives them.
        /// </summary>
        public static WeldGroupDesignLoads ConvertLoadsGroup(LoadsCursor loadsCursor, WeldGroupLoad sheetLoads)
        {
            if (loadsCursor.Count == 0)
                return null;

            var designLoads = new WeldGroupDesignLoads(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                designLoads.Assign(i, sheetLoads.Description[loadIndex],
                    sheetLoads.Pux[loadIndex].ToDouble(), sheetLoads.Puy[loadIndex].ToDouble(), sheetLoads.Puz[loadIndex].ToDouble(),
                    sheetLoads.Mux[loadIndex].ToDouble(), sheetLoads.Muy[loadIndex].ToDouble(), sheetLoads.Muz[loadIndex].ToDouble());
            }
            return designLoads;
        }

        #endregion

        #region Moment connections

        /// <summary>
        /// Moment connection loads of a beam on a column, with the beam on the column's other side
        /// where there is one: the member forces are turned by each beam's slope and split over its
        /// flanges by its moment arm (Puf = N/2 -/+ M/arm, top/bottom), and the column web calculator
        /// turns the flange forces and the column shear into the panel-zone shear and the largest
        /// compression that buckles the web. Flange forces or a panel shear given (seismic frames)
        /// take the place of those worked out from the moments.
        /// </summary>
        private static SupportBeamDesignLoadsMomentConnectionsCSA CreateSupportBeamLoadsForMomentConnections(LoadsCursor loadsCursor,
            double beamAngle, double leftBeamAngle, double momentArm, double leftMomentArm, bool isCenteredMembers, bool hasOppositeMember,
            Func<int, string> description, Func<int, double> axial, Func<int, double> v2, Func<int, double> m33,
            Func<int, double> leftAxial, Func<int, double> leftM33, Func<int, double> columnAxial, Func<int, double> columnV2,
            Func<int, double> topAxial, Func<int, double> bottomAxial, Func<int, double> leftTopAxial, Func<int, double> leftBottomAxial,
            Func<int, double> panelShear, Func<int, DesignLoadType> loadType)
        {
            if (loadsCursor.Count == 0)
                return null;

            var resultants = new ResultantLoadsCalculator(beamAngle, leftBeamAngle, momentArm, leftMomentArm, hasOppositeMember);
            var webLoads = new ColumnWebResultantLoadsCalculator(momentArm, leftMomentArm, hasOppositeMember, isCenteredMembers);
            var designLoads = new SupportBeamDesignLoadsMomentConnectionsCSA(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                var resultant = resultants.Calculate(axial(loadIndex), v2 == null ? 0 : v2(loadIndex), m33(loadIndex),
                    leftAxial == null ? 0 : leftAxial(loadIndex), 0, leftM33 == null ? 0 : leftM33(loadIndex));
                double pufTop = topAxial == null ? resultant.ResultantTopAxial : topAxial(loadIndex);
                double pufBottom = bottomAxial == null ? resultant.ResultantBottomAxial : bottomAxial(loadIndex);
                double pufTopLeft = leftTopAxial == null ? resultant.ResultantLeftTopAxial : leftTopAxial(loadIndex);
                double pufBottomLeft = leftBottomAxial == null ? resultant.ResultantLeftBottomAxial : leftBottomAxial(loadIndex);
                webLoads.Calculate(pufTopLeft, pufTop, pufBottomLeft, pufBottom, columnV2 == null ? 0 : columnV2(loadIndex),
                    out double webShear, out double maxCompressionBucklingForce);
                designLoads.Assign(i, description(loadIndex), resultant.ResultantV2, resultant.ResultantAxial,
                    pufTop, pufBottom, pufTopLeft, pufBottomLeft, m33(loadIndex),
                    columnAxial == null ? 0 : columnAxial(loadIndex),
                    panelShear == null ? webShear : panelShear(loadIndex),
                    maxCompressionBucklingForce, loadType(loadIndex));
            }
            return designLoads;
        }

        /// <summary>
        /// Flange plates on a column flange. With considerPlateDistance the moments are split over
        /// the plates' arms (the column panel zone sees the plate forces), else over the distance
        /// between each beam's flanges.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsCSA ConvertLoadsStiffenerM(LoadsCursor loadsCursor, LoadsStiffenerM sheetLoads, FlangePlateSimpleJoint joint, bool considerSeismicProvisions, bool considerPlateDistance)
        {
            return CreateSupportBeamLoadsForMomentConnections(loadsCursor, 0, 0,
                considerPlateDistance ? joint.RightArm : joint.MainBeamDistanceBetweenFlanges,
                considerPlateDistance ? joint.LeftArm : joint.OppositeBeamDistanceBetweenFlanges,
                joint.CenteredBeamMembers, joint.HasOppositeConnection,
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => sheetLoads.Axial[loadIndex].ToDouble(), null,
                loadIndex => sheetLoads.M33[loadIndex].ToDouble(),
                loadIndex => sheetLoads.LeftBeamAxial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                loadIndex => sheetLoads.ColAxial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.ColV2[loadIndex].ToDouble(),
                null, null, null, null, null,
                loadIndex => (DesignLoadType)sheetLoads.LoadType[loadIndex]);
        }

        /// <summary>
        /// Flange plates on a column web: one beam, its moment split over the plates' arm.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsCSA ConvertLoadsM3Ax(LoadsCursor loadsCursor, LoadsM3Ax sheetLoads, FlangePlateSimpleJoint joint, bool considerSeismicProvisions)
        {
            return CreateSupportBeamLoadsForMomentConnections(loadsCursor, 0, 0, joint.RightArm, 0, joint.CenteredBeamMembers, false,
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => sheetLoads.Axial[loadIndex].ToDouble(), null,
                loadIndex => sheetLoads.M33[loadIndex].ToDouble(),
                null, null, null, null, null, null, null, null, null,
                loadIndex => (DesignLoadType)sheetLoads.LoadType[loadIndex]);
        }

        /// <summary>
        /// Bolted end plate on a column flange, the beam's shear included; the load type of each
        /// row is the caller's.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsCSA ConvertLoadsStiffenerE(LoadsCursor loadsCursor, LoadsStiffenerE sheetLoads, BoltedEndPlateJoint joint, bool considerSeismicProvisions, Func<int, DesignLoadType> loadType)
        {
            return CreateSupportBeamLoadsForMomentConnections(loadsCursor, joint.SlopeAngle, joint.LeftBeamSlopeAngle, joint.RightArm, joint.LeftArm,
                joint.CenteredBeamMembers, joint.HasOppositeBeam,
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => sheetLoads.Axial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.V2[loadIndex].ToDouble(),
                loadIndex => sheetLoads.M33[loadIndex].ToDouble(),
                loadIndex => sheetLoads.LeftBeamAxial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                loadIndex => sheetLoads.ColAxial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.ColV2[loadIndex].ToDouble(),
                null, null, null, null, null, loadType);
        }

        /// <summary>
        /// Beam welded to a column flange. With considerPlateDistance the moments are split over
        /// the joint's arms, else over the distance between the beam's flanges.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsCSA ConvertLoadsStiffenerE(LoadsCursor loadsCursor, LoadsStiffenerE sheetLoads, DWJoint joint, bool considerSeismicProvisions, bool considerPlateDistance)
        {
            return CreateSupportBeamLoadsForMomentConnections(loadsCursor, joint.SlopeAngle, joint.LeftBeamSlopeAngle,
                considerPlateDistance ? joint.RightArm : joint.DistanceBetweenFlanges, joint.LeftArm,
                joint.CenteredBeamMembers, joint.HasOppositeBeam,
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => sheetLoads.Axial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.V2[loadIndex].ToDouble(),
                loadIndex => sheetLoads.M33[loadIndex].ToDouble(),
                loadIndex => sheetLoads.LeftBeamAxial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                loadIndex => sheetLoads.ColAxial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.ColV2[loadIndex].ToDouble(),
                null, null, null, null, null,
                loadIndex => (DesignLoadType)sheetLoads.LoadType[loadIndex]);
        }

        /// <summary>
        /// The seismic flange forces stand for the entered moments only in a ductile frame (any
        /// framing system but None) and for the connectors whose probable moment the calculator
        /// works out (extended shear tab, side plate, directly welded); else null: the flange
        /// forces come from the entered moments.
        /// </summary>
        private static Func<int, double> SeismicForce(MomentConnectorTypes connectorType, DesignParametersCSA designParameters, Func<int, double> force)
        {
            if (designParameters.FramingSystem == MomentFrameType.None)
                return null;
            if (connectorType != MomentConnectorTypes.ExtendedShearTab &&
                connectorType != MomentConnectorTypes.SidePlate &&
                connectorType != MomentConnectorTypes.DirectlyWelded)
                return null;
            return force;
        }

        private static SupportBeamDesignLoadsMomentConnectionsCSA CreateSeismicFrameLoads(LoadsCursor loadsCursor, MomentConnectorTypes connectorType,
            MomentConnectorTypes oppositeConnectorType, RBeamIInfo beamInfo, RBeamIInfo oppositeBeamInfo, RSupportInfo supportInfo,
            double beamAngle, double leftBeamAngle, double momentArm, double leftMomentArm, bool isCenteredMembers, bool hasOppositeMember,
            DesignParametersCSA designParameters, DesignCodeCSA designCode, RPlasticHingeInfo hingeInfo,
            CSAS16_2014.Design.FlangePlate.BoltInfo boltInfo, CSAS16_2014.Design.FlangePlate.HoleInfo holeInfo,
            Func<int, string> description, Func<int, double> axial, Func<int, double> v2, Func<int, double> m33,
            Func<int, double> leftAxial, Func<int, double> leftM33, Func<int, double> columnAxial, Func<int, double> columnV2, Func<int, DesignLoadType> loadType)
        {
            var seismicLoads = new SeismicResultantLoadCalculator(designCode, connectorType, beamInfo, supportInfo, momentArm, leftMomentArm,
                hingeInfo, boltInfo, holeInfo, designParameters.FramingSystem);
            if (designParameters.HasOppositeConnection && hasOppositeMember)
            {
                var oppositeHingeInfo = new RPlasticHingeInfo(0, 0, 0, designParameters.OppositeHingeLocationDistance,
                    designParameters.OppositeLengthBetweenSupports, designParameters.OppositeGravityPlasticHingeShear, false);
                seismicLoads.AssignOppositeMemberInfo(oppositeBeamInfo, oppositeConnectorType, oppositeHingeInfo);
            }

            double length = designParameters.LengthBetweenSupports, gravityShear = designParameters.GravityPlasticHingeShear;
            double oppositeLength = designParameters.OppositeLengthBetweenSupports, oppositeGravityShear = designParameters.OppositeGravityPlasticHingeShear;
            return CreateSupportBeamLoadsForMomentConnections(loadsCursor, beamAngle, leftBeamAngle, momentArm, leftMomentArm, isCenteredMembers, hasOppositeMember,
                description, axial, v2, m33, leftAxial, leftM33, columnAxial, columnV2,
                SeismicForce(connectorType, designParameters, loadIndex => seismicLoads.GetSeismicFlangeForceTopRight(length, gravityShear)),
                SeismicForce(connectorType, designParameters, loadIndex => seismicLoads.GetSeismicFlangeForceBottomRight(length, gravityShear)),
                SeismicForce(connectorType, designParameters, loadIndex => seismicLoads.GetSeismicFlangeForceTopLeft(oppositeLength, oppositeGravityShear)),
                SeismicForce(connectorType, designParameters, loadIndex => seismicLoads.GetSeismicFlangeForceBottomLeft(oppositeLength, oppositeGravityShear)),
                SeismicForce(connectorType, designParameters, loadIndex => seismicLoads.GetSeismicColumnPanelWebShear(length, gravityShear, oppositeLength, oppositeGravityShear,
                    columnV2 == null ? 0 : columnV2(loadIndex))),
                loadType);
        }

        /// <summary>
        /// Flange plates of a beam in a seismic frame; the plates' arms or the beams' flange
        /// distances as in ConvertLoadsStiffenerM.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsCSA ConvertLoadsStiffenerMForSeismicFrame(LoadsCursor loadsCursor, LoadsStiffenerM sheetLoads, FlangePlateSimpleJoint joint,
            DesignParametersCSA designParameters, DesignCodeCSA designCode, RPlasticHingeInfo hingeInfo,
            CSAS16_2014.Design.FlangePlate.BoltInfo boltInfo, CSAS16_2014.Design.FlangePlate.HoleInfo holeInfo, bool isTopFlangePlate)
        {
            return CreateSeismicFrameLoads(loadsCursor, MomentConnectorTypes.FlangePlate, MomentConnectorTypes.FlangePlate,
                joint.BeamMemberInfo, joint.OppositeBeamMemberInfo, joint.SupportMemberInfo, 0, 0,
                isTopFlangePlate ? joint.RightArm : joint.MainBeamDistanceBetweenFlanges,
                isTopFlangePlate ? joint.LeftArm : joint.OppositeBeamDistanceBetweenFlanges,
                joint.CenteredBeamMembers, joint.HasOppositeConnection, designParameters, designCode, hingeInfo, boltInfo, holeInfo,
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => sheetLoads.Axial[loadIndex].ToDouble(), null,
                loadIndex => sheetLoads.M33[loadIndex].ToDouble(),
                loadIndex => sheetLoads.LeftBeamAxial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                loadIndex => sheetLoads.ColAxial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.ColV2[loadIndex].ToDouble(),
                loadIndex => (DesignLoadType)sheetLoads.LoadType[loadIndex]);
        }

        /// <summary>
        /// Bolted end plate of a beam in a seismic frame.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsCSA ConvertLoadsStiffenerMForSeismicFrame(LoadsCursor loadsCursor, LoadsStiffenerE sheetLoads, BoltedEndPlateJoint joint,
            DesignParametersCSA designParameters, DesignCodeCSA designCode, RPlasticHingeInfo hingeInfo,
            CSAS16_2014.Design.FlangePlate.BoltInfo boltInfo, CSAS16_2014.Design.FlangePlate.HoleInfo holeInfo)
        {
            return CreateSeismicFrameLoads(loadsCursor, MomentConnectorTypes.MomentEndPlate, joint.LeftBeamConnectorType,
                joint.BeamIInfo, joint.HasOppositeBeam ? joint.LeftBeamIInfo : default(RBeamIInfo), joint.SupportInfo, joint.SlopeAngle, joint.LeftBeamSlopeAngle,
                joint.RightArm, joint.LeftArm, joint.CenteredBeamMembers, joint.HasOppositeBeam, designParameters, designCode, hingeInfo, boltInfo, holeInfo,
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => sheetLoads.Axial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.V2[loadIndex].ToDouble(),
                loadIndex => sheetLoads.M33[loadIndex].ToDouble(),
                loadIndex => sheetLoads.LeftBeamAxial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                loadIndex => sheetLoads.ColAxial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.ColV2[loadIndex].ToDouble(),
                loadIndex => (DesignLoadType)sheetLoads.LoadType[loadIndex]);
        }

        /// <summary>
        /// Beam welded to a column flange in a seismic frame.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsCSA ConvertLoadsStiffenerMForSeismicFrame(LoadsCursor loadsCursor, LoadsStiffenerE sheetLoads, DWJoint joint,
            DesignParametersCSA designParameters, DesignCodeCSA designCode, RPlasticHingeInfo hingeInfo,
            CSAS16_2014.Design.FlangePlate.BoltInfo boltInfo, CSAS16_2014.Design.FlangePlate.HoleInfo holeInfo)
        {
            return CreateSeismicFrameLoads(loadsCursor, MomentConnectorTypes.DirectlyWelded, joint.LeftBeamConnectorType,
                joint.BeamMemberInfo, joint.HasOppositeBeam ? joint.OppositeBeamMemberInfo : default(RBeamIInfo), joint.SupportMemberInfo, joint.SlopeAngle, joint.LeftBeamSlopeAngle,
                joint.DistanceBetweenFlanges, joint.LeftArm, joint.CenteredBeamMembers, joint.HasOppositeBeam, designParameters, designCode, hingeInfo, boltInfo, holeInfo,
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => sheetLoads.Axial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.V2[loadIndex].ToDouble(),
                loadIndex => sheetLoads.M33[loadIndex].ToDouble(),
                loadIndex => sheetLoads.LeftBeamAxial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                loadIndex => sheetLoads.ColAxial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.ColV2[loadIndex].ToDouble(),
                loadIndex => (DesignLoadType)sheetLoads.LoadType[loadIndex]);
        }

        /// <summary>
        /// End plate of a mitred knee or of a beam splice: the beam's axial force and shear turned
        /// by its slope (degrees) and its moment; the end plate design splits them over the flanges
        /// itself, so no flange forces are given.
        /// </summary>
        private static SupportBeamDesignLoadsMomentConnectionsCSA CreateEndPlateLoads(LoadsCursor loadsCursor, double beamAngle,
            Func<int, string> description, Func<int, double> axial, Func<int, double> v2, Func<int, double> m33)
        {
            if (loadsCursor.Count == 0)
                return null;

            var resultants = new ResultantLoadsCalculator(beamAngle, 0, 0, 0, false);
            var designLoads = new SupportBeamDesignLoadsMomentConnectionsCSA(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                var resultant = resultants.Calculate(axial(loadIndex), v2(loadIndex), 0, 0, 0);
                designLoads.Assign(i, description(loadIndex), resultant.ResultantV2, resultant.ResultantAxial, 0, 0, 0, 0, m33(loadIndex), 0, 0, 0, DesignLoadType.Design);
            }
            return designLoads;
        }

        public static SupportBeamDesignLoadsMomentConnectionsCSA ConvertLoadsMitredKnee(LoadsCursor loadsCursor, LoadsMitredKnee sheetLoads, double beamAngle)
        {
            return CreateEndPlateLoads(loadsCursor, beamAngle,
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => sheetLoads.P1[loadIndex].ToDouble(),
                loadIndex => sheetLoads.V1[loadIndex].ToDouble(),
                loadIndex => sheetLoads.M[loadIndex].ToDouble());
        }

        /// <summary>
        /// The splice's end plate takes the right beam's forces (P1, V1) and the moment.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsCSA ConvertLoadsPVM_BS(LoadsCursor loadsCursor, LoadsPVM_BS sheetLoads, double beamAngle)
        {
            return CreateEndPlateLoads(loadsCursor, beamAngle,
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => sheetLoads.P1[loadIndex].ToDouble(),
                loadIndex => sheetLoads.V1[loadIndex].ToDouble(),
                loadIndex => sheetLoads.M[loadIndex].ToDouble());
        }

        /// <summary>
        /// Flush end plate beam splice: the beam's shear, axial force and moment as given.
        /// </summary>
        public static BeamDesignLoadsMomentShearAxialCSA ConvertLoadsV2M3Ax(LoadsCursor loadsCursor, LoadsV2M3Ax sheetLoads, EndPlateBSJoint joint)
        {
            if (loadsCursor.Count == 0)
                return null;

            var designLoads = new BeamDesignLoadsMomentShearAxialCSA(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                designLoads.Assign(i, sheetLoads.Description[loadIndex], sheetLoads.V2[loadIndex].ToDouble(),
                    sheetLoads.Axial[loadIndex].ToDouble(), sheetLoads.M33[loadIndex].ToDouble());
            }
            return designLoads;
        }

        /// <summary>
        /// Splice flange plates: each member's axial force and moments, the strong-axis moment split
        /// over the plates' arm (Puf = N/2 -/+ M/arm, top/bottom).
        /// </summary>
        private static MemberDesignLoadsMomentConnectionsCSA CreateMemberLoadsForMomentConnections(LoadsCursor loadsCursor, double momentArm,
            Func<int, string> description, Func<int, double> axial, Func<int, double> m33, Func<int, double> m22)
        {
            if (loadsCursor.Count == 0)
                return null;

            var resultants = new ResultantLoadsCalculator(0, 0, momentArm, 0, false);
            var designLoads = new MemberDesignLoadsMomentConnectionsCSA(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                var resultant = resultants.Calculate(axial(loadIndex), 0, m33(loadIndex), 0, 0);
                designLoads.Assign(i, description(loadIndex), resultant.ResultantAxial, m33(loadIndex), m22 == null ? 0 : m22(loadIndex),
                    resultant.ResultantTopAxial, resultant.ResultantBottomAxial);
            }
            return designLoads;
        }

        public static MemberDesignLoadsMomentConnectionsCSA ConvertLoadsM3Ax(LoadsCursor loadsCursor, LoadsM3Ax sheetLoads, FlangePlateBeamSpliceSimpleJoint joint)
        {
            return CreateMemberLoadsForMomentConnections(loadsCursor, joint.MomentArm,
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => sheetLoads.Axial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.M33[loadIndex].ToDouble(), null);
        }

        public static MemberDesignLoadsMomentConnectionsCSA ConvertLoadsCM3Ax(LoadsCursor loadsCursor, LoadsCM3Ax sheetLoads, FlangePlateColumnSpliceSimpleJoint joint)
        {
            return CreateMemberLoadsForMomentConnections(loadsCursor, joint.MomentArm,
                loadIndex => sheetLoads.Description[loadIndex],
                loadIndex => sheetLoads.Axial[loadIndex].ToDouble(),
                loadIndex => sheetLoads.M33[loadIndex].ToDouble(),
                loadIndex => sheetLoads.M22[loadIndex].ToDouble());
        }

        /// <summary>
        /// The cut angles of a mitred knee whose members meet at the given angle (degrees), member
        /// 1 of depth d1, member 2 of depth d2: the cut of member 1 leans from its square section by
        /// atan(d2 / d1 * (1 / sin a + 1 / tan a)) (45 degrees for equal depths square to each
        /// other), that of member 2 by the rest of the triangle, 180 - that - a.
        /// </summary>
        public static void GetMitreCutAngles(double angleBetweenMembers, double d1, double d2, out double cutAngle1, out double cutAngle2)
        {
            double a = MathExtensions.MathEx.DegToRad(angleBetweenMembers);
            cutAngle1 = MathExtensions.MathEx.RadToDeg(Math.Atan(d2 / d1 * (1 / Math.Sin(a) + 1 / Math.Tan(a))));
            cutAngle2 = 180 - cutAngle1 - angleBetweenMembers;
        }

        /// <summary>
        /// A mitred knee of hollow sections: each member's forces as given, and their parts normal
        /// to its mitre cut and along it, as magnitudes; a beam turned a quarter turn has its shear
        /// the other way.
        /// </summary>
        public static MomentConnectionsMitredLoadsCSA ConvertLoadsMitredKneeHSS(LoadsCursor loadsCursor, LoadsHSSMitredKnee sheetLoads, double angleBetweenMembers, double d1, double d2, bool beamRotated)
        {
            if (loadsCursor.Count == 0)
                return null;

            GetMitreCutAngles(angleBetweenMembers, d1, d2, out double cutAngle1, out double cutAngle2);
            double cos1 = MathExtensions.MathEx.CosDeg(cutAngle1), sin1 = MathExtensions.MathEx.SinDeg(cutAngle1);
            double cos2 = MathExtensions.MathEx.CosDeg(cutAngle2), sin2 = MathExtensions.MathEx.SinDeg(cutAngle2);
            double beamShearSign = beamRotated ? -1 : 1;

            var designLoads = new MomentConnectionsMitredLoadsCSA(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                double p1 = sheetLoads.P_1[loadIndex].ToDouble(), v1 = sheetLoads.V_1[loadIndex].ToDouble(), m1 = sheetLoads.M_1p[loadIndex].ToDouble();
                double p2 = sheetLoads.P_2[loadIndex].ToDouble(), v2 = sheetLoads.V_2[loadIndex].ToDouble(), m2 = sheetLoads.M_2p[loadIndex].ToDouble();
                double normal1 = Math.Abs(-v1 * sin1 + p1 * cos1);
                double tangential1 = Math.Abs(-v1 * cos1 - p1 * sin1);
                double normal2 = Math.Abs(-beamShearSign * v2 * sin2 + p2 * cos2);
                double tangential2 = Math.Abs(beamShearSign * v2 * cos2 + p2 * sin2);
                designLoads.Assign(i, sheetLoads.Description[loadIndex], p1, v1, m1, p2, v2, m2, normal1, tangential1, normal2, tangential2);
            }
            return designLoads;
        }

        #endregion

        #region Columns

        /// <summary>
        /// End plate column splice: the column's axial force of each load.
        /// </summary>
        public static ColumnSpliceDesignLoadsTensionConnectionsCSA ConvertLoadsCAx(LoadsCursor loadsCursor, LoadsCAx sheetLoads, EndPlateCSJoint joint, bool considerSeismicProvisions)
        {
            if (loadsCursor.Count == 0)
                return null;

            var designLoads = new ColumnSpliceDesignLoadsTensionConnectionsCSA(loadsCursor, considerSeismicProvisions);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                designLoads.Assign(i, sheetLoads.Description[loadIndex], sheetLoads.Axial[loadIndex].ToDouble(), (DesignLoadType)sheetLoads.LoadType[loadIndex]);
            }
            return designLoads;
        }

        /// <summary>
        /// Column base. Seismic loads keep their axial force and moments only where the anchors'
        /// tension is designed for them (includeTensionEQLoads), and their shears only where the
        /// anchors' shear is (includeShearEQLoads); else those are zero. Other loads pass unchanged.
        /// </summary>
        public static ColumnBaseDesignLoadsCSA ConvertLoadsAxV2V3M2M3(LoadsCursor loadsCursor, LoadsAxV2V3M2M3 sheetLoads, bool includeTensionEQLoads, bool includeShearEQLoads)
        {
            if (loadsCursor.Count == 0)
                return null;

            var designLoads = new ColumnBaseDesignLoadsCSA(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                var loadType = (DesignLoadType)sheetLoads.LoadType[loadIndex];
                bool seismic = loadType == DesignLoadType.Seismic;
                bool keepTension = !seismic || includeTensionEQLoads;
                bool keepShear = !seismic || includeShearEQLoads;
                designLoads.Assign(i, sheetLoads.Description[loadIndex],
                    keepTension ? sheetLoads.ColAxial[loadIndex].ToDouble() : 0,
                    keepShear ? sheetLoads.ColV2[loadIndex].ToDouble() : 0,
                    keepShear ? sheetLoads.ColV3[loadIndex].ToDouble() : 0,
                    keepTension ? sheetLoads.ColM22[loadIndex].ToDouble() : 0,
                    keepTension ? sheetLoads.ColM33[loadIndex].ToDouble() : 0,
                    loadType);
            }
            return designLoads;
        }

        /// <summary>
        /// Column cap plate: the column's shear, moment and axial force; Puf is the larger flange
        /// force of the moment over the joint's arm with half the axial force.
        /// </summary>
        public static ColumnCapDesignLoadsCSA ConvertLoadsCM3CV2CAx(LoadsCursor loadsCursor, LoadsCM3CV2CAx sheetLoads, CapPlateJoint joint)
        {
            if (loadsCursor.Count == 0)
                return null;

            var resultants = new ResultantLoadsCalculator(0, 0, joint.MomentArm, 0, false);
            var designLoads = new ColumnCapDesignLoadsCSA(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                double axial = sheetLoads.Axial[loadIndex].ToDouble();
                double moment = sheetLoads.M33[loadIndex].ToDouble();
                var resultant = resultants.Calculate(axial, 0, moment, 0, 0);
                double puf = Math.Max(Math.Abs(resultant.ResultantTopAxial), Math.Abs(resultant.ResultantBottomAxial));
                designLoads.Assign(i, sheetLoads.Description[loadIndex], sheetLoads.V22[loadIndex].ToDouble(), moment, axial, puf, DesignLoadType.Design);
            }
            return designLoads;
        }

        #endregion

        #region Bracing gussets

        /// <summary>
        /// Beam, column and brace forces of a gusset of beam, column and braces, as given.
        /// </summary>
        public static void FillLoadsCBB(LoadsCursor loadsCursor, LoadsCBB sheetLoads, GussetCBBDesignLoadsCSA designLoads)
        {
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                designLoads.Assign(i, sheetLoads.Description[loadIndex],
                    sheetLoads.Axial[loadIndex].ToDouble(), sheetLoads.V2[loadIndex].ToDouble(), sheetLoads.M33[loadIndex].ToDouble(),
                    sheetLoads.LeftBeamAxial[loadIndex].ToDouble(), sheetLoads.LeftBeamV2[loadIndex].ToDouble(), sheetLoads.LeftBeamM3[loadIndex].ToDouble(),
                    sheetLoads.ColAxial[loadIndex].ToDouble(), sheetLoads.ColV2[loadIndex].ToDouble(), sheetLoads.ColM3[loadIndex].ToDouble(), sheetLoads.ColM2[loadIndex].ToDouble(),
                    sheetLoads.Brace1Axial[loadIndex].ToDouble(), sheetLoads.Brace2Axial[loadIndex].ToDouble(),
                    sheetLoads.Brace3Axial[loadIndex].ToDouble(), sheetLoads.Brace4Axial[loadIndex].ToDouble());
            }
        }

        #endregion

        #region Truss gussets

        /// <summary>
        /// Chord forces of a truss gusset: what the gusset passes from one chord side to the other,
        /// the right side's force less the left's; the branches' axial forces as given.
        /// </summary>
        public static void FillLoadsTrussGussetChordBranches(LoadsCursor loadsCursor, LoadsTGB sheetLoads, TrussGussetChordBranchesDesignLoadsCSA designLoads)
        {
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadIndex = loadsCursor.ID(i);
                designLoads.Assign(i, sheetLoads.Description[loadIndex],
                    sheetLoads.RightChordAxial[loadIndex].ToDouble() - sheetLoads.LeftChordAxial[loadIndex].ToDouble(),
                    sheetLoads.RightChordShear[loadIndex].ToDouble() - sheetLoads.LeftChordShear[loadIndex].ToDouble(),
                    sheetLoads.RightChordMoment[loadIndex].ToDouble() - sheetLoads.LeftChordMoment[loadIndex].ToDouble(),
                    sheetLoads.Branch1Axial[loadIndex].ToDouble(),
                    sheetLoads.Branch2Axial[loadIndex].ToDouble(),
                    sheetLoads.Branch3Axial[loadIndex].ToDouble(),
                    sheetLoads.Branch4Axial[loadIndex].ToDouble(),
                    sheetLoads.Branch5Axial[loadIndex].ToDouble(),
                    sheetLoads.Branch6Axial[loadIndex].ToDouble(),
                    DesignLoadType.Design);
            }
        }

        #endregion
    }
}
