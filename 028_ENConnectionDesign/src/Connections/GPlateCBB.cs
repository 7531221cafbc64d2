/*
 * Gathers the private rules that classify the braces, beams and end connections framing into this
 * gusset plate connection. Most methods pass straight through to BracingConnectionsTools, and the
 * ones that take a section name also pass mDatabase so the tool can look the section up. An
 * integer brace location code is first mapped to a BracePosition by GetBracePosition. BraceSide,
 * IsLowerBrace and LowerBraceInKJoint build on that mapping. LowerBraceInKJoint combines it with
 * the class's HasURBrace, HasULBrace, HasRightBeam and HasLeftBeam flags to spot the lower brace
 * of a K joint.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Definition of Gusset connections.
    /// </summary>
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        #region Private attributes
        /// <summary>
        /// These four codes are the only brace location values GetBracePosition accepts; any other
        /// integer makes it throw ArgumentException.
        /// </summary>
        private const int BRACE_UR_CODE = 9000;
        private const int BRACE_UL_CODE = 10000;
        private const int BRACE_LL_CODE = 11000;
        private const int BRACE_LR_CODE = 12000;

        /// <summary>
        /// Read only by the checks that take a section name; the overloads that decide from end
        /// type, shape or angle alone never touch it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        #endregion

        #region methods
        private bool IsBuiltUpTeeConnector(HollowSectionEndConnectionType endType,
            EndTeeConnectorType sectionType)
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
        /// Unlike the overload above, this one also consults the database entry for sectionName, so
        /// the section itself can affect the answer.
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
        private bool IsDirectlyBoltedBrace(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle,
            BraceConnectorType connectorType)
        {
            return BracingConnectionsTools.IsDirectlyBoltedBrace(mDatabase, sectionName, connectionType, rotationAngle,
                connectorType);
        }

        /// <summary>
        /// Passes 0, the default value of BraceConnectorType, so the tool is called as if no
        /// particular connector type was chosen.
        /// </summary>
        private bool IsDirectlyBoltedBrace(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle)
        {
            return IsDirectlyBoltedBrace(sectionName, connectionType, rotationAngle, 0);
        }

        private bool IsDirectlyWeldedBrace(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsDirectlyWeldedBrace(mDatabase, sectionName, connectionType, rotationAngle);
        }
        private bool IsDirectlyConnectedTee(SectionShapes sectionShape,
            BraceRotationAngle rotationAngle)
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
        ///<summary>
        ///A K connection is obtained when two braces framed at the same side of a column while there is no beam framing at that side
        ///</summary>
        private bool IsKConnection(bool HasUpperBrace, bool HasLowerBrace, bool HasBeam)
        {
            // For example, upper and lower braces on the right with no right beam gives true, but
            // adding a right beam gives false.
            return HasUpperBrace && HasLowerBrace && !HasBeam;
        }
        ///<summary>
        ///A K or a Y connection is obtained when two braces framed at the same side of a column while there is no beam framing at that side
        ///or when one braces framed at one side of a column while there is no beam framing at that side
        ///</summary>
        private bool IsKorYConnection(bool HasUpperBrace, bool HasLowerBrace, bool HasBeam)
        {
            // Also true for a single brace, so upper only with no beam is a Y case, while any side
            // with a beam is never K or Y.
            return (HasUpperBrace || HasLowerBrace) && !HasBeam;
        }
        private bool IsGlobalConnectorTypeVisible(bool HasUpperBrace, bool HasLowerBrace, bool HasBeam)
        {
            // Taken with the K or Y test, this returns true exactly when HasBeam is true, whatever
            // the brace flags are.
            if (!HasUpperBrace && !HasLowerBrace && !HasBeam) return false;
            return !IsKorYConnection(HasUpperBrace, HasLowerBrace, HasBeam);
        }
        private bool LowerBraceInKJoint(int braceLocationCode)
        {
            // Example: code 12000 maps to LowerRight, so the Right case asks whether an upper
            // right brace exists and there is no right beam. Upper codes always give false because
            // IsLowerBrace fails first. Unknown codes throw inside GetBracePosition before this
            // switch is reached.
            switch (BraceSide(braceLocationCode))
            {
                case Side.None:
                    return false;
                case Side.Right:
                    return IsLowerBrace(braceLocationCode) &&
                           IsKConnection(HasURBrace, (GetBracePosition(braceLocationCode) == BracePosition.LowerRight), HasRightBeam);
                case Side.Left:
                    return IsLowerBrace(braceLocationCode) &&
                           IsKConnection(HasULBrace, (GetBracePosition(braceLocationCode) == BracePosition.LowerLeft), HasLeftBeam);
            }

            throw new ArgumentException();
        }
        /// <summary>
        /// Groups the upper and lower positions by column side; the None result covers any
        /// BracePosition value other than the four listed.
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
        private bool IsLowerBrace(int braceLocationCode)
        {
            BracePosition xaux;
            xaux = GetBracePosition(braceLocationCode);
            // Only the two lower positions count, so the upper right and upper left codes return
            // false.
            return xaux == BracePosition.LowerRight || xaux == BracePosition.LowerLeft;
        }

        private BracePosition GetBracePosition(int braceCodeLocation)
        {
            // Matching is exact, so a nearby value such as 9001 does not map to UpperRight and
            // falls through to the exception.
            if (braceCodeLocation == BRACE_UR_CODE)
                return BracePosition.UpperRight;
            if (braceCodeLocation == BRACE_UL_CODE)
                return BracePosition.UpperLeft;
            if (braceCodeLocation == BRACE_LL_CODE)
                return BracePosition.LowerLeft;
            if (braceCodeLocation == BRACE_LR_CODE)
                return BracePosition.LowerRight;
            throw new ArgumentException();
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
        /// The overload that takes a connector type calls the tool's I_T_C_I2C variant, while the
        /// one below calls the T_C_I2C variant.
        /// </summary>
        private bool IsDirectlyConnectedBrace_T_C_I2C(string sectionName, BraceRotationAngle rotationAngle, BraceConnectorType ConnectorType)
        {
            return BracingConnectionsTools.IsDirectlyConnectedBrace_I_T_C_I2C(mDatabase, sectionName, rotationAngle, ConnectorType);
        }
        private bool IsDirectlyConnectedBrace_T_C_I2C(string sectionName, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsDirectlyConnectedBrace_T_C_I2C(mDatabase, sectionName, rotationAngle);
        }
        /// <summary>
        /// The validity of the slope depends on whether the complementary brace and the beam are
        /// present on the same side, not only on the angle.
        /// </summary>
        private bool IsValidBraceSlopeAngle(double SlopeAngle, bool HasCurrentBrace, bool HasComplementaryBrace, bool HasBeam)
        {
            return BracingConnectionsTools.IsValidBraceSlopeAngle(SlopeAngle, HasCurrentBrace, HasComplementaryBrace, HasBeam);
        }
        private void CopySpreadsheetsTo(IGPlateCBB Target)
        {
            // Only the Loads data is copied to Target; no other state of this connection is
            // transferred here.
            Loads.CopyDataTo(Target.Loads);
        }
        #endregion
    }
}
