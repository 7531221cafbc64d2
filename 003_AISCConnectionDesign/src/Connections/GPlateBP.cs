using System;
using SteelConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using Bentley.GeometryNET;
using XElement = System.Xml.Linq.XElement;


namespace AISCConnectionDesign.Connections
{
    [Connection("Bentley.AISC.GPlateBP", "GBP", "GPlateBP.html", "{F5A70085-341E-406F-A17C-8E44C4658ACB}")]
    [AISCConnection("Gusset", "ColumnToBase", "Gusset")]
    [ModelAttribute(typeof(IModelJointColumnBase), typeof(IModelJointDesignColumnBaseAISC))]
    [DesignAttribute(typeof(GussetBasePlateBracesJoint), typeof(DesignParametersAISC))]
    public partial class GPlateBP : SteelConnection, IGPlateBP
    {
        /// <summary>
        /// Section database that every database-backed classification and validation helper below
        /// receives, so the answers depend on the sections it holds.
        /// </summary>
        readonly IConnectionDatabase mDatabase;

        #region IsBuiltUpTeeConnector

        /// Returns true if the given type is for a built up tee connection
        bool IsBuiltUpTeeConnector(HollowSectionEndConnectionType endType, EndTeeConnectorType sectionType)
        {
        // Passes both the end connection type and the tee connector section type through to the
        // shared tools.
        return BracingConnectionsTools.IsBuiltUpTeeConnector(endType, sectionType);
        }
        #endregion
        #region IsTeeConnector

        /// Returns true if the given type is for a tee connection
        bool IsTeeConnector(HollowSectionEndConnectionType endType)
        {
        return BracingConnectionsTools.IsTeeConnector(endType);
        }
        #endregion
        #region IsTeeDoubleConnector

        /// Returns true if the given type is for a double tee connection.
        bool IsTeeDoubleConnector(HollowSectionEndConnectionType endType)
        {
        return BracingConnectionsTools.IsTeeDoubleConnector(endType);
        }
        #endregion
        #region IsSlottedConnector

        /// Returns true if the given type is for a slotted connector
        bool IsSlottedConnector(HollowSectionEndConnectionType endType)
        {
        return BracingConnectionsTools.IsSlottedConnector(endType);
        }
        #endregion
        #region IsConnectorWithCoverPlates

        /// Returns true if the given type is for a build up connector with cover plates
        bool IsConnectorWithCoverPlates(HollowSectionEndConnectionType endType)
        {
        return BracingConnectionsTools.IsConnectorWithCoverPlates(endType);
        }
        #endregion
        #region HasFlattenedEnd

        /// Returns true if the brace has a flattened end connection
        bool HasFlattenedEnd(HollowSectionEndConnectionType endType)
        {
        // Decides from the end connection type alone, without a database lookup; the overload
        // below also passes the section name and the database.
        return BracingConnectionsTools.HasFlattenedEnd(endType);
        }
        /// Returns true if the brace section has a flattened end connection
        bool HasFlattenedEnd(string sectionName, HollowSectionEndConnectionType endType)
        {
        // Unlike the overload above, this one passes the section name and database along with the
        // end type.
        return BracingConnectionsTools.HasFlattenedEnd(mDatabase, sectionName, endType);
        }
        #endregion
        #region IsBraceWithDirectlyBoltedEnd

        /// Returns true if the incoming brace has directly bolted connections.
        bool IsBraceWithDirectlyBoltedEnd(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.IsBraceWithDirectlyBoltedEnd(mDatabase, sectionName, connectionType);
        }
        #endregion
        #region IsDirectlyBoltedBrace
        
        /// Returns true if the brace is directly bolted, regardless of rotation angle
        bool IsDirectlyBoltedBrace(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle)
        {
            // Passes BraceConnectorType.Unspecified so the check does not depend on a particular
            // connector; use the four-argument overload when the connector type matters.
            return BracingConnectionsTools.IsDirectlyBoltedBrace(mDatabase, sectionName, connectionType, rotationAngle, BraceConnectorType.Unspecified);
        }

        /// Returns true if the brace is directly bolted, given a rotation angle
        bool IsDirectlyBoltedBrace(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle, BraceConnectorType connectorType)
        {
            // Same check as the overload above, except the caller's connector type is passed
            // instead of Unspecified.
            return BracingConnectionsTools.IsDirectlyBoltedBrace(mDatabase, sectionName, connectionType, rotationAngle, connectorType);
        }
        #endregion
        #region IsDirectlyWeldedBrace

        /// Returns true if the brace is directly welded, given a rotation angle
        bool IsDirectlyWeldedBrace(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsDirectlyWeldedBrace(mDatabase, sectionName, connectionType, rotationAngle);
        }
        #endregion
        #region IsDirectlyConnectedTieRod

        /// Returns true if the connection is direct and tie rod
        bool IsDirectlyConnectedTieRod(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.IsDirectlyConnectedTieRod(mDatabase, sectionName, connectionType);
        }
        #endregion
        #region IsBraceIOrTeeWithClawAngles

        /// <summary>
        /// Returns true if the brace is I or tee with claw angles.
        /// </summary>
        /// <param name="sectionName"></param>
        /// <param name="rotationAngle"></param>
        /// <returns></returns>
        bool IsBraceIOrTeeWithClawAngles(string sectionName, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsBraceIOrTeeWithClawAngles(mDatabase, sectionName, rotationAngle);
        }
        #endregion
        #region ValidateSectionAndConnectionType

        /// Returns true if the given section and connection type are valid
        bool ValidateSectionAndConnectionType(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.ValidateSectionAndConnectionType(mDatabase, sectionName, connectionType);
        }

        /// Returns true if the given section and connection type are valid
        bool ValidateSectionAndEndConnectionType(string sectionName, ConnectionTypes connectionType, HollowSectionEndConnectionType endType)
        {
            // Unlike the overload above, this validation also passes the hollow-section end
            // connection type, so the end treatment is taken into account.
            return BracingConnectionsTools.ValidateSectionAndEndConnectionType(mDatabase, sectionName, connectionType, endType);
        }
        #endregion
        #region BraceMayBeDirectlyConnectedWithWelds

        /// Returns true if the brace may be directly connected with welds.
        bool BraceMayBeDirectlyConnectedWithWelds(string sectionName, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.BraceMayBeDirectlyConnectedWithWelds(mDatabase, sectionName, rotationAngle);
        }
        #endregion
        #region ValidateBraceReinforcementData

        /// <summary>
        /// Checks whether the reinforceBrace setting is accepted for the given section and
        /// connection type, using the section database.
        /// </summary>
        bool ValidateBraceReinforcementData(string sectionName, ConnectionTypes connectionType, bool reinforceBrace)
        {
            return BracingConnectionsTools.ValidateBraceReinforcementData(mDatabase, sectionName, connectionType, reinforceBrace);
        }
        #endregion
        #region BraceCanHandleClawAnglesOrWebPlates

        /// <summary>
        /// Checks whether the section, at the given rotation angle, can take claw angles or web
        /// plates of the given connector type.
        /// </summary>
        bool BraceCanHandleClawAnglesOrWebPlates(String SectionName, BraceRotationAngle RotationAngle, BraceConnectorType ConnectorType)
        {
            return BracingConnectionsTools.BraceCanHandleClawAnglesOrWebPlates(mDatabase, SectionName, RotationAngle, ConnectorType);
        }
        #endregion
        #region IsDirectlyConnectedBrace_I_T_C_I2C

        /// <summary>
        /// Checks whether the section is directly connected for the rotation angle and connector
        /// type; the member name is kept exactly as the shared tools class names it.
        /// </summary>
        bool IsDirectlyConnectedBrace_I_T_C_I2C(string sectionName, BraceRotationAngle rotationAngle, BraceConnectorType ConnectorType)
        {
            return BracingConnectionsTools.IsDirectlyConnectedBrace_I_T_C_I2C(mDatabase, sectionName, rotationAngle, ConnectorType);
        }
        #endregion
        #region IsBraceIOrTeeWithClawAngles

        /// Returns true if the brace is I or tee with claw angles, given a connector type.
        bool IsBraceIOrTeeWithClawAngles(string sectionName, BraceRotationAngle rotationAngle, BraceConnectorType ConnectionType)
        {
            // Overload of the claw-angle check that also passes the connector type through; the
            // two-argument form above leaves it out.
            return BracingConnectionsTools.IsBraceIOrTeeWithClawAngles(mDatabase, sectionName, rotationAngle, ConnectionType);
        }
        #endregion
        #region CopySpreadsheets

        /// <summary>
        /// Copies only the load and anchor coordinate tables onto the target connection; other
        /// connection data is not transferred by this method.
        /// </summary>
        void CopySpreadsheetsTo(IGPlateBP Target)
        {
            // Loads and anchor coordinates are copied as two independent steps, so a target ends
            // up with both tables taken from this connection.
            Loads.CopyDataTo(Target.Loads);
            AnchorCoordinates.CopyDataTo(Target.AnchorCoordinates);
        }
		#endregion
    }
}
