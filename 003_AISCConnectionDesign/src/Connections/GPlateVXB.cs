/*
 * Provides private yes/no checks on brace sections, connection types, end types, rotation angles
 * and connector types, and a routine that copies load data to another instance. Each check passes
 * its arguments unchanged to the matching static method on BracingConnectionsTools and returns
 * that result with no logic of its own. Checks that take only an end type call the helper
 * directly. Checks that take a section name also pass the stored database field, so all of them
 * share that one instance. The attributes register the class with its identifier, category
 * strings, and model and design types.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;


namespace AISCConnectionDesign.Connections
{
    [Connection("Bentley.AISC.GPlateVXB", "GP", "GPlateVXB.html", "{11A5ECCB-FDA6-45D7-AE0C-6F8B205BEFB3}")]
    [AISCConnection("Gusset", "XBraces", "Gusset")]
    [Model(typeof(IModelJointVXB), typeof(IModelJointDesignGussetAISC))]
    [Design(typeof(VXBGussetJointDXF), typeof(DesignParametersAISC))]
    public partial class GPlateVXB : SteelConnection, IGPlateVXB, IConnection
    {

        /// <summary>
        /// Readonly, so it can only be set during construction. Every section-name check below
        /// passes this same instance to BracingConnectionsTools along with the name.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        private bool IsBuiltUpTeeConnector(HollowSectionEndConnectionType endType, EndTeeConnectorType sectionType)
        {
            return BracingConnectionsTools.IsBuiltUpTeeConnector(endType, sectionType);
        }

        private bool IsTeeConnector(HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.IsTeeConnector(endType);
        }

        private bool IsTeeDoubleConnector(HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.IsTeeDoubleConnector(endType);
        }

        private bool IsSlottedConnector(HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.IsSlottedConnector(endType);
        }

        private bool IsConnectorWithCoverPlates(HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.IsConnectorWithCoverPlates(endType);
        }

        /// <summary>
        /// This overload decides from the end type alone and does not use the database.
        /// </summary>
        private bool HasFlattenedEnd(HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.HasFlattenedEnd(endType);
        }

        /// <summary>
        /// This overload also passes the database and the section name, so the answer can depend on
        /// the chosen section and not only on the end type.
        /// </summary>
        private bool HasFlattenedEnd(string sectionName, HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.HasFlattenedEnd(mDatabase,
                 sectionName, endType);
        }




        private bool IsBraceWithDirectlyBoltedEnd(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.IsBraceWithDirectlyBoltedEnd(mDatabase,
                sectionName, connectionType);
        }

        /// <summary>
        /// Passes all three values to the helper in one call, so a single result covers the
        /// section, connection type and end type together.
        /// </summary>
        private bool ValidateSectionAndEndConnectionType(string sectionName, ConnectionTypes connectionType,
            HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.ValidateSectionAndEndConnectionType(mDatabase,
                sectionName, connectionType, endType);
        }

        private bool IsDirectlyWeldedBrace(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsDirectlyWeldedBrace(mDatabase,
                 sectionName, connectionType, rotationAngle);
        }

        private bool IsDirectlyConnectedTieRod(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.IsDirectlyConnectedTieRod(mDatabase,
                 sectionName, connectionType);
        }

        private bool ValidateSectionAndConnectionType(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.ValidateSectionAndConnectionType(mDatabase,
                 sectionName, connectionType);
        }

        private bool BraceMayBeDirectlyConnectedWithWelds(string sectionName, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.BraceMayBeDirectlyConnectedWithWelds(mDatabase,
                 sectionName, rotationAngle);
        }

        /// <summary>
        /// The capitalised parameter names are kept as they are; they are forwarded in the same
        /// order.
        /// </summary>
        private bool BraceCanHandleClawAnglesOrWebPlates(string SectionName, BraceRotationAngle RotationAngle, BraceConnectorType ConnectorType)
        {
            return BracingConnectionsTools.BraceCanHandleClawAnglesOrWebPlates(mDatabase,
                SectionName, RotationAngle, ConnectorType);
        }

        private bool IsDirectlyBoltedBrace(string sectionName, ConnectionTypes connectionType,
            BraceRotationAngle rotationAngle, BraceConnectorType connectorType)
        {
            return BracingConnectionsTools.IsDirectlyBoltedBrace(mDatabase,
                 sectionName, connectionType, rotationAngle, connectorType);
        }

        /// <summary>
        /// The parameter named ConnectionType holds a BraceConnectorType value and is passed on in
        /// the connector-type position.
        /// </summary>
        private bool IsBraceIOrTeeWithClawAngles(string sectionName, BraceRotationAngle rotationAngle,
            BraceConnectorType ConnectionType)
        {
            return BracingConnectionsTools.IsBraceIOrTeeWithClawAngles(mDatabase,
                 sectionName, rotationAngle, ConnectionType);
        }

        private bool IsDirectlyConnectedBrace_I_T_C_I2C(string sectionName, BraceRotationAngle rotationAngle,
            BraceConnectorType ConnectorType)
        {
            return BracingConnectionsTools.IsDirectlyConnectedBrace_I_T_C_I2C(mDatabase,
                 sectionName, rotationAngle, ConnectorType);
        }

        /// <summary>
        /// Only Loads is copied. CopyDataTo is called on this instance's Loads with the target's
        /// Loads, so the call fails if Target or either Loads is null.
        /// </summary>
        private void CopySpreadsheetsTo(IGPlateVXB Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }



    }
}
