/*
 * Registers a chevron-brace gusset connection through its attributes, which tie it to an
 * identifier, a short label, a help page, a class id, the model interfaces it reads, and the
 * design and parameter types it uses. The body shown here is a set of private predicates that
 * classify brace end connections. Each one forwards its arguments unchanged to
 * BracingConnectionsTools. When the answer depends on section data, it also passes the connection
 * database held in mDatabase. A last helper copies load data to another instance of the same
 * interface.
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
	[Connection("Bentley.AISC.GPlateCVR", "GP", "GPlateCVR.html", "{94D5115D-5087-4FB2-8AE9-4BFCFE470879}")]
	[AISCConnection("Gusset", "ChevronBraces", "Gusset")]
	[Model(typeof(IModelJointCVR), typeof(IModelJointDesignGussetAISC))]
	[Design(typeof(ChevronGussetJointDXF), typeof(DesignParametersAISC))]
	public partial class GPlateCVR : SteelConnectionElements.SteelConnection, IGPlateCVR, IConnection
	{
		/// <summary>
		/// Readonly, so it is set only by a constructor or initializer. Every helper that takes a
		/// section name reads it, so it must be assigned before they run. A null here would be
		/// handed to BracingConnectionsTools as it stands.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;

		/// <summary>
		/// This group of helpers, through the first HasFlattenedEnd overload, decides from enum
		/// values alone and does no database lookup.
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
		/// Unlike the overload above, this one also looks up the section by name in the database.
		/// The local variable only renames the field, so the same database object is passed.
		/// </summary>
		private bool HasFlattenedEnd(string sectionName, HollowSectionEndConnectionType endType)
		{
			IConnectionDatabase uses = mDatabase;
			return BracingConnectionsTools.HasFlattenedEnd(uses, sectionName, endType);
		}

		/// <summary>
		/// From here on, each helper passes mDatabase together with the section name. Results
		/// therefore follow what the database holds for that section.
		/// </summary>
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

		/// <summary>
		/// The parameters are passed by position, so their unusual capitalization has no effect;
		/// only their order must match the tool method.
		/// </summary>
		private bool BraceCanHandleClawAnglesOrWebPlates(string SectionName, BraceRotationAngle RotationAngle, BraceConnectorType ConnectorType)
		{
			return BracingConnectionsTools.BraceCanHandleClawAnglesOrWebPlates(mDatabase, SectionName, RotationAngle, ConnectorType);
		}

		private bool IsDirectlyBoltedBrace(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle, BraceConnectorType connectorType)
		{
			return BracingConnectionsTools.IsDirectlyBoltedBrace(mDatabase, sectionName, connectionType, rotationAngle, connectorType);
		}

		/// <summary>
		/// The parameter named ConnectionType is a BraceConnectorType and is passed in the
		/// connector-type position, not as a ConnectionTypes value.
		/// </summary>
		private bool IsBraceIOrTeeWithClawAngles(string sectionName, BraceRotationAngle rotationAngle, BraceConnectorType ConnectionType)
		{
			return BracingConnectionsTools.IsBraceIOrTeeWithClawAngles(mDatabase, sectionName, rotationAngle, ConnectionType);
		}

		private bool IsDirectlyConnectedBrace_I_T_C_I2C(string sectionName, BraceRotationAngle rotationAngle, BraceConnectorType ConnectorType)
		{
			return BracingConnectionsTools.IsDirectlyConnectedBrace_I_T_C_I2C(mDatabase, sectionName, rotationAngle, ConnectorType);
		}


		/// <summary>
		/// Only the Loads data is copied, into Target.Loads; no other setting of this connection is
		/// transferred. Target must not be null, because its Loads property is read.
		/// </summary>
		private void CopySpreadsheetsTo(IGPlateCVR Target)
		{
			Loads.CopyDataTo(Target.Loads);
		}
	}
}
