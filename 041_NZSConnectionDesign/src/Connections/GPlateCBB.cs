/*
 * Private helpers for a gusset-plate connection that joins a column, beams and braces. Most of
 * them forward to BracingConnectionsTools, adding the connection database mDatabase wherever a
 * check needs section data looked up by name. The four integer brace codes are turned into a
 * corner position, then a side, and then used to decide whether a lower brace is part of a K joint
 * on its side. The helpers keep no state of their own beyond the readonly database, so they can be
 * called in any order.
 */
using System;

using SteelFrameConnectionElements;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;

namespace NZSConnectionDesign.Connections
{
    [Connection("Bentley.NZS.GPlateCBB", "GP", "GPlateCBB_NZS.html", "{123C8222-0F89-45E2-97DB-9F7FF8918C5F}")]
    [NZSConnection("Gusset", "ColumnBeamBraces", "Gusset")]
    [Model(typeof(IModelJointColumnBeamBrace), typeof(IModelJointDesignNZS))]
    [Design(typeof(GussetBeamBracesJointDXF), typeof(DesignParametersNZS))]

    public partial class GPlateCBB : SteelConnectionElements.SteelConnection, IGPlateCBB
    {
        #region Initialiazation
        /// <summary>
        /// Each code names one brace corner. GetBracePosition matches only these exact values and
        /// throws ArgumentException for any other integer, such as 9500.
        /// </summary>
        private const int BRACE_UR_CODE = 9000;
        private const int BRACE_UL_CODE = 10000;
        private const int BRACE_LL_CODE = 11000;
        private const int BRACE_LR_CODE = 12000;

        /// <summary>
        /// Being readonly, this can only be set at construction. It is the database handed to the
        /// BracingConnectionsTools checks that take a section name.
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

        private bool HasFlattenedEnd(HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.HasFlattenedEnd(endType);
        }

        /// <summary>
        /// Unlike the overload above, this one also passes the database and the section name, so
        /// the answer can depend on the chosen section.
        /// </summary>
        private bool HasFlattenedEnd(string sectionName, HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.HasFlattenedEnd(mDatabase, sectionName, endType);
        }

        /// <summary>
        /// Returns false when nothing is connected, and also when there is a brace but no beam (the
        /// K or Y case). For example, an upper brace alone gives false, while a beam with no braces
        /// gives true.
        /// </summary>
        private bool IsGlobalConnectorTypeVisible(bool HasUpperBrace, bool HasLowerBrace, bool HasBeam)
        {
            if (!HasUpperBrace && !HasLowerBrace && !HasBeam)
                return false;
            if (IsKorYConnection(HasUpperBrace, HasLowerBrace, HasBeam))
                return false;
            return true;
        }

        private bool IsBraceWithDirectlyBoltedEnd(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.IsBraceWithDirectlyBoltedEnd(mDatabase, sectionName, connectionType);
        }

        private bool ValidateSectionAndEndConnectionType(string sectionName, ConnectionTypes connectionType, HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.ValidateSectionAndEndConnectionType(mDatabase, sectionName, connectionType, endType);
        }

        private bool IsDirectlyBoltedBrace(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle, BraceConnectorType connectorType)
        {
            return BracingConnectionsTools.IsDirectlyBoltedBrace(mDatabase, sectionName, connectionType, rotationAngle, connectorType);
        }

        /// <summary>
        /// Uses BraceConnectorType.BraceI2C as the default connector type for the four-argument
        /// overload.
        /// </summary>
        private bool IsDirectlyBoltedBrace(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle)
        {
            return IsDirectlyBoltedBrace(sectionName, connectionType, rotationAngle, BraceConnectorType.BraceI2C);
        }

        private bool IsDirectlyWeldedBrace(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsDirectlyWeldedBrace(mDatabase, sectionName, connectionType, rotationAngle);
        }

        private bool IsDirectlyConnectedTee(SectionShapes sectionShape, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsDirectlyConnectedTee(sectionShape, rotationAngle);
        }

        private bool IsDirectlyConnectedTieRod(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.IsDirectlyConnectedTieRod(mDatabase, sectionName, connectionType);
        }

        private bool IsBraceIOrTeeWithClawAnglesOrSplicePlates(string sectionName, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsBraceIOrTeeWithClawAnglesOrSplicePlates(mDatabase, sectionName, rotationAngle);
        }

        /// <summary>
        /// The bool &amp; operators give the plain logical result here. It is true only when both
        /// braces are present and there is no beam.
        /// </summary>
        private bool IsKConnection(bool HasUpperBrace, bool HasLowerBrace, bool HasBeam)
        {
            return (HasUpperBrace & HasLowerBrace) & !HasBeam;
        }

        /// <summary>
        /// True when there is at least one brace and no beam. Every K connection is also true here,
        /// so callers that need to tell K from Y must test IsKConnection separately.
        /// </summary>
        private bool IsKorYConnection(bool HasUpperBrace, bool HasLowerBrace, bool HasBeam)
        {
            return (HasUpperBrace | HasLowerBrace) & !HasBeam;
        }

        /// <summary>
        /// For a right-side code, the upper brace is HasURBrace, the lower brace counts as present
        /// only when the code is the lower-right one, and the beam is HasRightBeam. For example,
        /// BRACE_LR_CODE with HasURBrace true and HasRightBeam false gives true. BRACE_UR_CODE
        /// gives false, because IsLowerBrace fails first.
        /// </summary>
        private bool LowerBraceInKJoint(int braceLocationCode)
        {
            switch (BraceSide(braceLocationCode))
            {
                case Side.None:
                    return false;

                case Side.Right:
                    return IsLowerBrace(braceLocationCode) && IsKConnection(HasURBrace, GetBracePosition(braceLocationCode) == BracePosition.LowerRight, HasRightBeam);

                case Side.Left:
                    return IsLowerBrace(braceLocationCode) && IsKConnection(HasULBrace, GetBracePosition(braceLocationCode) == BracePosition.LowerLeft, HasLeftBeam);

                default:
                    throw new System.ArgumentException();
            }
        }

        /// <summary>
        /// Groups the four corners into left and right. An unknown code throws from
        /// GetBracePosition before any side is chosen.
        /// </summary>
        private Side BraceSide(int braceLocationCode)
        {
            switch (GetBracePosition(braceLocationCode))
            {
                case BracePosition.UpperRight:
                case BracePosition.LowerRight:
                    return Side.Right;
                case BracePosition.UpperLeft:
                case BracePosition.LowerLeft:
                    return Side.Left;
                default:
                    return Side.None;
            }
        }

        /// <summary>
        /// True only for the lower-left and lower-right codes. Other valid codes give false, and
        /// unknown codes throw.
        /// </summary>
        private bool IsLowerBrace(int braceLocationCode)
        {
            var bracePosition = GetBracePosition(braceLocationCode);
            return bracePosition == BracePosition.LowerRight || bracePosition == BracePosition.LowerLeft;
        }

        /// <summary>
        /// Matches the code by equality against the four constants. Because the constants are
        /// distinct, the order of the checks does not change the result.
        /// </summary>
        private BracePosition GetBracePosition(int braceCodeLocation)
        {
            if (braceCodeLocation == GPlateCBB.BRACE_UR_CODE) return BracePosition.UpperRight;
            if (braceCodeLocation == GPlateCBB.BRACE_UL_CODE) return BracePosition.UpperLeft;
            if (braceCodeLocation == GPlateCBB.BRACE_LL_CODE) return BracePosition.LowerLeft;
            if (braceCodeLocation == GPlateCBB.BRACE_LR_CODE) return BracePosition.LowerRight;

            throw new System.ArgumentException();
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

        private bool IsDirectlyConnectedBrace_T_C_I2C(string sectionName, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsDirectlyConnectedBrace_T_C_I2C(mDatabase, sectionName, rotationAngle);
        }

        /// <summary>
        /// Passes along whether this brace, its partner brace on the same side, and the beam exist,
        /// so the allowed slope can depend on that arrangement.
        /// </summary>
        private bool IsValidBraceSlopeAngle(double SlopeAngle, bool HasCurrentBrace, bool HasComplementaryBrace, bool HasBeam)
        {
            return BracingConnectionsTools.IsValidBraceSlopeAngle(SlopeAngle, HasCurrentBrace, HasComplementaryBrace, HasBeam);
        }

        /// <summary>
        /// Copies only the Loads data into the target's Loads. Nothing else is transferred by this
        /// method.
        /// </summary>
        private void CopySpreadsheetsTo(IGPlateCBB Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        #endregion
    }
}
