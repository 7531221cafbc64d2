using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// General tools to manipulate data or section for bracing connections
    /// </summary>
    public static class BracingConnectionsTools
    {
        /// <summary>
        /// Is Tee connection condition
        /// </summary>
        /// <param name="endType"></param>
        /// <param name="sectionType"></param>
        /// <returns></returns>
        public static bool IsBuiltUpTeeConnector(HollowSectionEndConnectionType endType, EndTeeConnectorType sectionType)
        {
            switch (endType)
            {
                case HollowSectionEndConnectionType.Tee:
                    // A plain Tee counts as built-up only for the welded built-up tee connector;
                    // the fork and cover plate variants always do.
                    return (sectionType == EndTeeConnectorType.Builtup) ? true : false;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Tests if end type connection is tee or tee/fork with cover plates
        /// </summary>
        /// <param name="endType"></param>
        /// <returns></returns>
        public static bool IsTeeConnector(HollowSectionEndConnectionType endType)
        {
            switch (endType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Tests if end type connection is tee or tee/fork with cover plates
        /// </summary>
        /// <param name="endType"></param>
        /// <returns></returns>
        public static bool IsTeeDoubleConnector(HollowSectionEndConnectionType endType)
        {
            // Only the two plated tee variants count as double; a plain Tee returns false.
            if (endType == HollowSectionEndConnectionType.TeeWithForkPlates ||
                endType == HollowSectionEndConnectionType.TeeWithCoverPlates)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Tests if end type connection is Slotted Connector 
        /// or Slotted Connector with cover plates 
        /// </summary>
        /// <param name="endType"></param>
        /// <returns></returns>
        public static bool IsSlottedConnector(HollowSectionEndConnectionType endType)
        {
            switch (endType)
            {
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Test if hollow section has cover plates condition (weld along brace)
        /// </summary>
        /// <param name="endType"></param>
        /// <returns></returns>
        public static bool IsConnectorWithCoverPlates(HollowSectionEndConnectionType endType)
        {
            // Only the tee and slotted cover plate variants qualify; fork plate variants return
            // false.
            if (endType == HollowSectionEndConnectionType.TeeWithCoverPlates ||
                endType == HollowSectionEndConnectionType.SlottedWithCoverPlates)
            {
                 return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Hollow Section has a flattened end
        /// </summary>
        /// <param name="endType"></param>
        /// <returns></returns>
        public static bool HasFlattenedEnd(HollowSectionEndConnectionType endType)
        {
            return (endType == HollowSectionEndConnectionType.Flattened) ? true : false;
        }

        /// <summary>
        /// Hollow Section has a flattened end. Only for round hollow sections (HC)
        /// </summary>
        /// <param name="database"></param>
        /// <param name="sectionName"></param>
        /// <param name="endType"></param>
        /// <returns></returns>
        public static bool HasFlattenedEnd(IConnectionDatabase database,
                                           string sectionName,
                                           HollowSectionEndConnectionType endType)
        {
            // An unknown section returns false rather than throwing; GetSection still throws on a
            // blank name.
            if (GetSection(database, sectionName) == null)
                return false;

            // Can not become flatten on square hollow sections
            if (GetSection(database, sectionName).Shape != SectionShapes.HSS_CIRC)
                return false;

            return HasFlattenedEnd(endType);
        }

        /// <summary>
        /// Get section associated with brace.
        /// </summary>
        /// <param name="database"></param>
        /// <param name="sectionName"></param>
        /// <returns></returns>
        public static Section GetSection(ConnectionDesignFramework.Database.IConnectionDatabase database,
            string sectionName)
        {
            // Description is the same as name. It will return the array index correlated with name, not description
            if (string.IsNullOrWhiteSpace(sectionName) == true)
                throw new ArgumentException(@"Invalid section name");

            // Return null is section does not exist
            if (database.Sections[sectionName] == null)
                return null;

            // Name and description are equal in the list, so no matter if we search by name or description
            return database.Sections[sectionName];
        }

        /// <summary>
        /// Test if brace is directly bolted connected.
        /// </summary>
        /// <param name="database"></param>
        /// <param name="sectionName"></param>
        /// <param name="connectionType"></param>
        /// <returns></returns>
        public static bool IsBraceWithDirectlyBoltedEnd(IConnectionDatabase database,
                                                        string sectionName,
                                                        ConnectionTypes connectionType)
        {
            // Only bolted connections qualify, and this is checked before the lookup, so a welded
            // call with an unknown name still returns false.
            if (connectionType != ConnectionTypes.Bolted)
                return false;

            if (GetSection(database, sectionName) == null)
                return false;

            // Only hollow sections (HR, HC) are directly bolted here; any shape not listed throws,
            // so adding a new shape requires a case.
            switch (GetSection(database, sectionName).Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return true;
                case SectionShapes.I:
                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return false;
                default:
                    throw new ArgumentException("Unknow section shape");
            }
        }

        /// <summary>
        /// Test if end type is consistent with shape of brace
        /// </summary>
        /// <param name="database"></param>
        /// <param name="sectionName"></param>
        /// <param name="connectionType"></param>
        /// <param name="endType"></param>
        /// <returns></returns>
        public static bool ValidateSectionAndEndConnectionType(IConnectionDatabase database,
                                                               string sectionName,
                                                               ConnectionTypes connectionType,
                                                               HollowSectionEndConnectionType endType)
        {
            if (GetSection(database, sectionName) == null)
                return false;

            // The connection type parameter is not consulted; only shape and end type decide the
            // result.
            switch (GetSection(database, sectionName).Shape)
            {
                case SectionShapes.I:
                case SectionShapes.T:
                    return false;
                case SectionShapes.HSS_RECT:
                    // Rectangular hollow sections accept every end type except Flattened, which is
                    // reserved for round sections.
                    return endType != HollowSectionEndConnectionType.Flattened;
                case SectionShapes.HSS_CIRC:
                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return true;
                default:
                    throw new ArgumentException("Unknow section shape");
            }
        }

        /// <summary>
        /// Is a directly connected brace. Valid for Bolted and welded connections
        /// </summary>
        /// <param name="database"></param>
        /// <param name="sectionName"></param>
        /// <param name="connectionType"></param>
        /// <param name="rotationAngle"></param>
        /// <param name="ConnectorType"></param>
        /// <returns></returns>
        public static bool IsDirectlyBoltedBrace(IConnectionDatabase database,
                                                 string sectionName,
                                                 ConnectionTypes connectionType,
                                                 BraceRotationAngle rotationAngle,
                                                 BraceConnectorType ConnectorType)
        {
            if (GetSection(database, sectionName) == null)
                return false;

            Section SectionShape = GetSection(database, sectionName);

            switch (SectionShape.Shape)
            {
                case SectionShapes.I:
                    return (ConnectorType == BraceConnectorType.BoltedOnWeb) ? true : false;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return (connectionType == ConnectionTypes.Bolted) ? true : false;
                case SectionShapes.T:
                    // A tee counts only when bolted and rotated to 90 or 270 degrees.
                    if (connectionType != ConnectionTypes.Bolted)
                        return false;
                    return IsDirectlyConnectedTee(SectionShape.Shape, rotationAngle);
                default:
                    throw new ArgumentException("Unknow section shape");
            }
        }

        /// <summary>
        /// Is possible to use claw angles or web plates on Connector Type.
        /// It could be any connection type
        /// </summary>
        /// <param name="Database"></param>
        /// <param name="SectionName"></param>
        /// <param name="RotationAngle"></param>
        /// <param name="ConnectorType"></param>
        /// <returns></returns>
        public static bool BraceCanHandleClawAnglesOrWebPlates(IConnectionDatabase Database,
                                                               string SectionName,
                                                               BraceRotationAngle RotationAngle,
                                                               BraceConnectorType ConnectorType)
        {
            if (GetSection(Database, SectionName) == null)
                return false;

            switch (GetSection(Database, SectionName).Shape)
            {
                case SectionShapes.I:
                    return (ConnectorType == BraceConnectorType.ClawAnglesAndWebPlates) ? true : false;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return false;
                case SectionShapes.T:
                    // Tees at 0 or 180 degrees are the orientations that are not directly
                    // connected, so they use claw angles or web plates.
                    if (RotationAngle == BraceRotationAngle.Angle0 || RotationAngle == BraceRotationAngle.Angle180)
                        return true;
                    return false;
                default:
                    throw new ArgumentException("Unknow section shape");
            }
        }

        /// <summary>
        /// Test if brace is directly welded connected.
        /// </summary>
        /// <param name="database"></param>
        /// <param name="sectionName"></param>
        /// <param name="connectionType"></param>
        /// <param name="rotationAngle"></param>
        /// <returns></returns>
        public static bool IsDirectlyWeldedBrace(IConnectionDatabase database,
                                          string sectionName,
                                          ConnectionTypes connectionType,
                                          BraceRotationAngle rotationAngle)
        {
            // Checked before the lookup, so non-welded calls never reach the shape switch.
            if (connectionType != ConnectionTypes.Welded)
                return false;

            if (GetSection(database, sectionName) == null)
                return false;

            Section SectionShape = GetSection(database, sectionName);

            switch (SectionShape.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.ROUND_BAR:
                    return false;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T2L:
                    return true;
                case SectionShapes.T:
                    return IsDirectlyConnectedTee(SectionShape.Shape, rotationAngle);
                default:
                    throw new ArgumentException("Unknow section shape");
            }
        }

        /// <summary>
        /// Test if Tee end is directly connected to support member
        /// </summary>
        /// <param name="sectionShape"></param>
        /// <param name="rotationAngle"></param>
        /// <returns></returns>
        public static bool IsDirectlyConnectedTee(SectionShapes sectionShape, BraceRotationAngle rotationAngle)
        {
            // Passing any shape other than T throws, so callers must dispatch on shape first.
            if (sectionShape != SectionShapes.T)
                throw new ArgumentException(@"Invalid section name");

            // 90 and 270 degrees connect the tee directly; 0 and 180 are the complementary cases
            // handled by the claw-angle checks.
            if (rotationAngle == BraceRotationAngle.Angle90 ||
                rotationAngle == BraceRotationAngle.Angle270)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Test if connector type is tie rod
        /// </summary>
        /// <param name="database"></param>
        /// <param name="sectionName"></param>
        /// <param name="connectionType"></param>
        /// <returns></returns>
        public static bool IsDirectlyConnectedTieRod(IConnectionDatabase database,
                                                     string sectionName,
                                                     ConnectionTypes connectionType)
        {
            if (connectionType != ConnectionTypes.Bolted)
                return false;

            if (GetSection(database, sectionName) == null)
                return false;

            // Tie rods (RT) are the only shape accepted, and only with a bolted connection.
            SectionShapes SectionShape = GetSection(database, sectionName).Shape;

            switch (SectionShape)
            {
                case SectionShapes.I:
                case SectionShapes.T:
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T2L:
                    return false;
                case SectionShapes.ROUND_BAR:
                    return true;
                default:
                    throw new ArgumentException("Unknow section shape");
            }
        }

        /// <summary>
        /// Test if brace is I section or when it is T section, claw angles must be used
        /// </summary>
        /// <param name="database"></param>
        /// <param name="sectionName"></param>
        /// <param name="rotationAngle"></param>
        /// <param name="ConnectorType"></param>
        /// <returns></returns>
        public static bool IsBraceIOrTeeWithClawAngles(IConnectionDatabase database,
                                                      string sectionName,
                                                      BraceRotationAngle rotationAngle,
                                                      BraceConnectorType ConnectorType)
        {
            if (GetSection(database, sectionName) == null)
                return false;

            Section SectionShape = GetSection(database, sectionName);

            switch (SectionShape.Shape)
            {
                case SectionShapes.I:
                    return (ConnectorType == BraceConnectorType.ClawAnglesAndWebPlates) ? true : false;
                case SectionShapes.T:
                    // A tee needs claw angles exactly when it is not directly connected, that is,
                    // at 0 or 180 degrees.
                    return !IsDirectlyConnectedTee(SectionShape.Shape, rotationAngle);
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return false;
                default:
                    throw new ArgumentException("Unknow section shape");
            }
        }

        /// <summary>
        /// Test if brace is I section or when it is T section, claw angles must be used. 
        /// Connection type is irrelevant
        /// </summary>
        /// <param name="database"></param>
        /// <param name="sectionName"></param>
        /// <param name="rotationAngle"></param>
        /// <returns></returns>
        public static bool IsBraceIOrTeeWithClawAngles(IConnectionDatabase database,
                                                        string sectionName,
                                                        BraceRotationAngle rotationAngle)
        {
            if (GetSection(database, sectionName) == null)
                return false;

            Section SectionShape = GetSection(database, sectionName);

            switch (SectionShape.Shape)
            {
                case SectionShapes.I:
                    return true;
                case SectionShapes.T:
                    return !IsDirectlyConnectedTee(SectionShape.Shape, rotationAngle);
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return false;
                default:
                    throw new ArgumentException("Unknow section shape");
            }
        }

        /// <summary>
        /// Test if brace is I section or when it is T section, claw angles or splice plates (bolted)
        /// or or web plates (welded)
        /// must be used. 
        /// </summary>
        /// <param name="database"></param>
        /// <param name="sectionName"></param>
        /// <param name="rotationAngle"></param>
        /// <param name="ConnectorType"></param>
        /// <returns></returns>
        public static bool IsBraceIOrTeeWithClawAnglesOrSplicePlates(IConnectionDatabase database,
                                                      string sectionName,
                                                      BraceRotationAngle rotationAngle,
                                                      BraceConnectorType ConnectorType)
        {
            if (GetSection(database, sectionName) == null)
                return false;

            Section SectionShape = GetSection(database, sectionName);

            switch (SectionShape.Shape)
            {
                case SectionShapes.I:
                    return (ConnectorType == BraceConnectorType.ClawAnglesAndWebPlates) ? true : false;
                case SectionShapes.T:
                    return !IsDirectlyConnectedTee(SectionShape.Shape, rotationAngle);
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return false;
                default:
                    throw new System.ArgumentException("Unknow section shape");
            }
        }

        /// <summary>
        /// Test if brace is I section or when it is T section, claw angles or splice plates (bolted)
        /// or or web plates (welded)
        /// must be used. 
        /// Connection type is irrelevant
        /// </summary>
        /// <param name="database"></param>
        /// <param name="sectionName"></param>
        /// <param name="rotationAngle"></param>
        /// <returns></returns>
        public static bool IsBraceIOrTeeWithClawAnglesOrSplicePlates(IConnectionDatabase database,
                                                                     string sectionName,
                                                                     BraceRotationAngle rotationAngle)
        {
            if (GetSection(database, sectionName) == null)
                return false;

            Section SectionShape = GetSection(database, sectionName);

            switch (SectionShape.Shape)
            {
                case SectionShapes.I:
                    return true;
                case SectionShapes.T:
                    return !IsDirectlyConnectedTee(SectionShape.Shape, rotationAngle);
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return false;
                default:
                    throw new ArgumentException("Unknow section shape");
            }
        }

        /// <summary>
        /// Verify if reinforcement data is valid for the section
        /// </summary>
        /// <param name="database"></param>
        /// <param name="sectionName"></param>
        /// <param name="connectionType"></param>
        /// <param name="reinforceBrace"></param>
        /// <returns></returns>
        public static bool ValidateBraceReinforcementData(IConnectionDatabase database,
                                                          string sectionName,
                                                          ConnectionTypes connectionType,
                                                          bool reinforceBrace)
        {
            // The section is fetched before the reinforcement flag is checked, so a blank name
            // throws even when no reinforcement is asked for, and an unknown name returns false
            // when reinforcement is asked for.
            Section Section = GetSection(database, sectionName);

            // If we do not have reinforcement we have nothing more to do
            if (reinforceBrace == false)
                return true;

            if (Section == null)
                return false;

            switch (Section.Shape)
            {
                // Hollow sections can be reinforced only with welded connections; tie rods never
                // can, and all other shapes always can.
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    //When it is welded connection, brace may be reinforced
                    return (connectionType == ConnectionTypes.Welded);
                case SectionShapes.ROUND_BAR:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Verify if section/connection type is valid. 
        /// Irrelevant of rotation angle
        /// </summary>
        /// <param name="database"></param>
        /// <param name="sectionName"></param>
        /// <param name="connectionType"></param>
        /// <returns></returns>
        public static bool ValidateSectionAndConnectionType(IConnectionDatabase database,
                                                             string sectionName,
                                                             ConnectionTypes connectionType)
        {
            if (GetSection(database, sectionName) == null)
                return false;

            switch (GetSection(database, sectionName).Shape)
            {
                case SectionShapes.I:
                case SectionShapes.T:
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T2L:
                    return true;
                case SectionShapes.ROUND_BAR:
                    // Tie rods may use any connection type except welded.
                    return (connectionType != ConnectionTypes.Welded);
                default:
                    throw new System.ArgumentException("Unknow section shape");
            }
        }

        /// <summary>
        /// Brace may be directly connected with welds
        /// Irrelevant if it is or not BoltedOnWeb
        /// </summary>
        /// <param name="database"></param>
        /// <param name="sectionName"></param>
        /// <param name="rotationAngle"></param>
        /// <returns></returns>
        public static bool BraceMayBeDirectlyConnectedWithWelds(IConnectionDatabase database,
                                                                string sectionName,
                                                                BraceRotationAngle rotationAngle)
        {
            if (GetSection(database, sectionName) == null)
                return false;

            Section SectionShape = GetSection(database, sectionName);


            switch (SectionShape.Shape)
            {
                case SectionShapes.I:
                    return false;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return true;
                case SectionShapes.T:
                    return IsDirectlyConnectedTee(SectionShape.Shape, rotationAngle);
                default:
                    throw new ArgumentException("Unknow section shape");
            }
        }

        /// <summary>
        /// Test if brace is directly connected Brace T or C+I2C
        /// </summary>
        /// <param name="database"></param>
        /// <param name="sectionName"></param>
        /// <param name="rotationAngle"></param>
        /// <returns></returns>
        public static bool IsDirectlyConnectedBrace_T_C_I2C(IConnectionDatabase database,
                                                            string sectionName,
                                                            BraceRotationAngle rotationAngle)
        {
            if (GetSection(database, sectionName) == null)
                return false;

            Section SectionShape = GetSection(database, sectionName);

            switch (SectionShape.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return false;
                case SectionShapes.T:
                    return IsDirectlyConnectedTee(SectionShape.Shape, rotationAngle);
                case SectionShapes.C:
                case SectionShapes.I2C:
                    return true;
                default:
                    throw new ArgumentException("Unknow section shape");
            }
        }

        /// <summary>
        /// Test if brace is directly connected Brace I, T and C+I2C
        /// </summary>
        /// <param name="database"></param>
        /// <param name="sectionName"></param>
        /// <param name="rotationAngle"></param>
        /// <param name="ConnectorType"></param>
        /// <returns></returns>
        public static bool IsDirectlyConnectedBrace_I_T_C_I2C(IConnectionDatabase database,
                                                              string sectionName,
                                                              BraceRotationAngle rotationAngle,
                                                              BraceConnectorType ConnectorType)
        {
            if (GetSection(database, sectionName) == null)
                return false;

            if (GetSection(database, sectionName).Shape == SectionShapes.I)
            {
                return (ConnectorType == BraceConnectorType.BoltedOnWeb) ? true : false;
            }

            return IsDirectlyConnectedBrace_T_C_I2C(database, sectionName, rotationAngle);
        }

        /// <summary>
        /// Valid Draw brace is at least 20 degrees. If there is a complementary brace
        /// or a beam angle may be 0 degrees
        /// </summary>
        /// <returns></returns>
        public static bool IsValidBraceSlopeAngle(double SlopeAngle,
                                                  bool HasCurrentBrace,
                                                  bool HasComplementaryBrace,
                                                  bool HasBeam)
        {
            // The lower limit is normally 20 degrees; the upper limit of 70 applies in every case.
            double Angle0 = 20;
            double Angle1 = 70; // slope adjust to oriented cut plates. Angle would be between 60 to 70 degres or 20-30 degrees on the other direction
            // With no current brace there is nothing to check, so any slope is accepted.
            if (HasCurrentBrace == false)
                return true;

            // With a complementary brace or a beam, the lower limit drops to 0, so the
            // allowed range becomes 0 to 70, for example 10 passes here but fails otherwise.
            if (HasComplementaryBrace == true || HasBeam == true)
                Angle0 = 0;

            if (SlopeAngle < Angle0)
                return false;

            if (SlopeAngle > Angle1)
                return false;

            return true;
        }
    }
}
