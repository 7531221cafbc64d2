/*
 * Supplies a gusset plate connection for joints of a column, beams and braces, along with small
 * helpers. Two helpers check which members are present. A set of private wrappers forwards brace
 * and connector questions to BracingConnectionsTools, passing the stored connection database
 * whenever the answer depends on a section name. The wrappers add no logic of their own, so each
 * returns exactly what the shared tool returns. A copy helper moves this connection's load data
 * into another connection that implements the same interface.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Registry;

namespace AISCConnectionDesign.Connections
{
    [Connection("Bentley.AISC.GPlateCBB", "GP", "GPlateCBB.html", "{9F1F27B8-FCD1-4638-A834-681BFBE679AF}")]
    [AISCConnection("Gusset", "ColumnBeamBraces", "Gusset")]
    [Model(typeof(IModelJointColumnBeamBrace), typeof(IModelJointDesignGussetAISC))]
    [Design(typeof(GussetBeamBracesJointDXF), typeof(DesignParametersAISC))]
    public partial class GPlateCBB : SteelConnectionElements.SteelConnection, IGPlateCBB
    {
        /// <summary>
        /// Connection database passed to every BracingConnectionsTools call that looks up a section
        /// by name; calls that depend only on enum, angle or flag values never receive it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #region small utils
        /// <summary>
        /// True when at least one brace exists and there is no beam. The single &amp; and |
        /// operators evaluate both operands, but on bool values they give the same result as
        /// &amp;&amp; and ||. For example, an upper brace only with no beam gives (true | false)
        /// &amp; true = true.
        /// </summary>
        private bool IsKConnection(bool HasUpperBrace, bool HasLowerBrace, bool HasBeam)
        {
            return (HasUpperBrace | HasLowerBrace) & (! HasBeam);
        }

        /// <summary>
        /// Traced over all cases, the result equals HasBeam. With a beam, the K test is false and
        /// the member set is not empty, so the result is true. Without a beam, either no brace
        /// exists and the first return gives false, or a brace exists, the K test holds and the
        /// result is false.
        /// </summary>
        private bool IsGlobalConnectorTypeVisible(bool HasUpperBrace, bool HasLowerBrace, bool HasBeam)
        {
            // If there is no brace and no beam -> hide the interface
            if (!HasUpperBrace && !HasLowerBrace && !HasBeam)
                return false;

            // Hide the interface if the structure is a K type bracing
            return !IsKConnection(HasUpperBrace, HasLowerBrace, HasBeam);
        }
        #endregion

        #region Access to the database
        /// <summary>
        /// The wrappers in this region only delegate. Those that take no section name decide from
        /// enum values alone, without the database.
        /// </summary>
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

        private bool HasFlattenedEnd(HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.HasFlattenedEnd(endType);
        }

        /// <summary>
        /// Overload that also passes the database and the section name, unlike the overload above,
        /// which decides from the end type alone.
        /// </summary>
        private bool HasFlattenedEnd(string sectionName, HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.HasFlattenedEnd(mDatabase, sectionName, endType);
        }

        private bool IsBraceWithDirectlyBoltedEnd(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.IsBraceWithDirectlyBoltedEnd(mDatabase, sectionName, connectionType);
        }

        private bool ValidateSectionAndEndConnectionType(string sectionName, ConnectionTypes connectionType, HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.ValidateSectionAndEndConnectionType(mDatabase, sectionName, connectionType, endType);
        }

        private bool IsDirectlyWeldedBrace(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsDirectlyWeldedBrace(mDatabase, sectionName, connectionType, rotationAngle);
        }

        private bool IsDirectlyConnectedTieRod(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.IsDirectlyConnectedTieRod(mDatabase, sectionName, connectionType);
        }

        private bool ValidateBraceReinforcementData(string sectionName, ConnectionTypes connectionType, bool reinforceBrace)
        {
            return BracingConnectionsTools.ValidateBraceReinforcementData(mDatabase, sectionName, connectionType, reinforceBrace);
        }

        private bool ValidateSectionAndConnectionType(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.ValidateSectionAndConnectionType(mDatabase, sectionName, connectionType);
        }

        private bool BraceMayBeDirectlyConnectedWithWelds(string sectionName, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.BraceMayBeDirectlyConnectedWithWelds(mDatabase, sectionName, rotationAngle);
        }

        private bool IsDirectlyConnectedBrace_I_T_C_I2C(string sectionName, BraceRotationAngle rotationAngle, BraceConnectorType ConnectorType)
        {
            return BracingConnectionsTools.IsDirectlyConnectedBrace_I_T_C_I2C(mDatabase, sectionName, rotationAngle, ConnectorType);
        }

        /// <summary>
        /// Takes both the connection type and the connector type, so a caller must know both before
        /// asking whether a brace is bolted directly.
        /// </summary>
        private bool IsDirectlyBoltedBrace(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle, BraceConnectorType connectorType)
        {
            return BracingConnectionsTools.IsDirectlyBoltedBrace(mDatabase, sectionName, connectionType, rotationAngle, connectorType);
        }
        private bool BraceCanHandleClawAnglesOrWebPlates(string SectionName, BraceRotationAngle RotationAngle, BraceConnectorType ConnectorType)
        {
            return BracingConnectionsTools.BraceCanHandleClawAnglesOrWebPlates(mDatabase, SectionName, RotationAngle, ConnectorType);
        }

        private bool IsBraceIOrTeeWithClawAngles(string sectionName, BraceRotationAngle rotationAngle, BraceConnectorType ConnectionType)
        {
            return BracingConnectionsTools.IsBraceIOrTeeWithClawAngles(mDatabase, sectionName, rotationAngle, ConnectionType);
        }

        /// <summary>
        /// Slope check that uses the presence flags of this brace, the complementary brace and the
        /// beam; the database is not consulted.
        /// </summary>
        private bool IsValidBraceSlopeAngle(double SlopeAngle, bool HasCurrentBrace, bool HasComplementaryBrace, bool HasBeam)
        {
            return BracingConnectionsTools.IsValidBraceSlopeAngle(SlopeAngle, HasCurrentBrace, HasComplementaryBrace, HasBeam);
        }
        #endregion

        #region Internal actions
        /// <summary>
        /// Copies the spreadsheets of this connection to another connection of the same type,
        /// e.g. to duplicate connections or to fill a newly created connection.
        /// </summary>
        private void CopySpreadsheetsTo(IGPlateCBB Target)
        {
            // Only the Loads data is copied here. A null Target throws when its Loads property is
            // read.
            Loads.CopyDataTo(Target.Loads);
        }
        #endregion
    }
}
