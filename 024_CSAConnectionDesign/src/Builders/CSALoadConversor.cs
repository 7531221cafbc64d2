using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.Loads;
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

        #endregion
    }
}
