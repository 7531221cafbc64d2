/*
 * Classifies the braces of a gusset plate joint that ties a column, beams and braces together,
 * answering yes/no questions about which end arrangement a brace can have. Integer brace location
 * codes map to a quadrant position and from there to a side. Shape checks look up the section
 * through GetSection and switch on its shape. Most of them return false when the name is not found
 * in the database and throw for any shape they do not list. The K and K-or-Y tests combine brace
 * presence flags with a beam flag, and LowerBraceInKJoint builds on them together with the class's
 * brace and beam properties.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    [Connection(
        "Bentley.CSA.GPlateCBB",
        "GP",
        "GPlateCBB_CSA.html",
        "{BA54EF84-F558-4DE2-B0E0-AD5FE3EE0756}")]
    [CSAConnection("Gusset", "ColumnBeamBraces", "Gusset")]
    [Model(typeof(IModelJointColumnBeamBrace), typeof(IModelJointDesignCSA))]
    [Design(typeof(GussetBeamBracesJointDXF), typeof(DesignParametersCSA))]
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        #region Fields

        /// <summary>
        /// Section source for every shape-based check; each one reaches it only through GetSection.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #endregion Fields

        #region private Fields and Equates

        /// <summary>
        /// Brace location codes, one per quadrant. GetBracePosition accepts only these four values
        /// and throws for any other integer.
        /// </summary>
        private const int BRACE_UR_CODE = 9000;
        private const int BRACE_UL_CODE = 10000;
        private const int BRACE_LL_CODE = 11000;
        private const int BRACE_LR_CODE = 12000;

        #endregion private Fields and Equates

        #region HSS bracing

        /// <summary>
        /// Returns false when nothing is attached. Otherwise it returns false only for a K or Y
        /// joint (a brace but no beam). For example, an upper brace with no beam gives false, and
        /// the same brace with a beam gives true.
        /// </summary>
        private bool IsGlobalConnectorTypeVisible(bool HasUpperBrace, bool HasLowerBrace, bool HasBeam)
        {
            if (HasUpperBrace == false && HasLowerBrace == false && HasBeam == false)
            {
                return false;
            }
            else
            {
                return (IsKorYConnection(HasUpperBrace, HasLowerBrace, HasBeam) == false);
            }
        }
        /// <summary>
        /// A single tee with close ends counts as built up only when a connector section type is
        /// chosen (not NotApplicable). Both double-tee variants always count, and every other end
        /// type gives false.
        /// </summary>
        private bool IsBuiltUpTeeConnector(HollowSectionEndConnectionType endType, EndTeeConnectorType sectionType)
        {
            switch (endType)
            {
                default:
                    return false;
                case HollowSectionEndConnectionType.TeeWithCloseEnds:
                    return sectionType != EndTeeConnectorType.NotApplicable;
                case HollowSectionEndConnectionType.TeeDoubleWithCloseEnds:
                case HollowSectionEndConnectionType.TeeDoubleWithFoldedEnds:
                    return true;
            }
        }

        /// <summary>
        /// Covers all three tee end types regardless of connector section type, so it is true in
        /// some cases where IsBuiltUpTeeConnector is false.
        /// </summary>
        private bool IsTeeConnector(HollowSectionEndConnectionType endType)
        {
            switch (endType)
            {
                default :
                    return false;
                case HollowSectionEndConnectionType.TeeWithCloseEnds :
                case HollowSectionEndConnectionType.TeeDoubleWithCloseEnds :
                case HollowSectionEndConnectionType.TeeDoubleWithFoldedEnds :
                    return true;
            }
        }

        /// <summary>
        /// True only for the two double-tee variants, a subset of the IsTeeConnector cases.
        /// </summary>
        private bool IsTeeDoubleConnector(HollowSectionEndConnectionType endType)
        {
            if (endType == HollowSectionEndConnectionType.TeeDoubleWithCloseEnds ||
                endType == HollowSectionEndConnectionType.TeeDoubleWithFoldedEnds)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// True for plain slotted ends and both folded-tube slotted variants.
        /// </summary>
        private bool IsSlottedConnector(HollowSectionEndConnectionType endType)
        {
            switch (endType)
            {
                default :
                    return false;
                case HollowSectionEndConnectionType.Slotted :
                case HollowSectionEndConnectionType.SlottedAndFoldedTube :
                case HollowSectionEndConnectionType.SlottedAndFoldedTubeOpenEnd :
                    return true;
            }
        }

        /// <summary>
        /// Only the two folded-end variants carry cover plates, one tee-based and one slotted.
        /// </summary>
        private bool IsConnectorWithCoverPlates(HollowSectionEndConnectionType endType)
        {
            switch (endType)
            {
                default:
                    return false;
                case HollowSectionEndConnectionType.TeeDoubleWithFoldedEnds:
                case HollowSectionEndConnectionType.SlottedAndFoldedTubeOpenEnd:
                    return true;
            }
        }

        private bool HasFlattenedEnd(HollowSectionEndConnectionType endType)
        {
            if (endType == HollowSectionEndConnectionType.Flattened)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a reference to the section in the database
        /// </summary>
        /// <param name="sectionName">Section name</param>
        /// <returns>Section. NULL if the section has not been found</returns>
        private Section GetSection(string sectionName)
        {
            // A blank name throws instead of returning null, so callers that handle a null result
            // must still pass a non-blank name. The indexer is read twice: once for the null test
            // and once for the result.
            if (String.IsNullOrWhiteSpace(sectionName))
            {
                throw new ArgumentException("Invalid section name");
            }
            if (mDatabase.Sections[sectionName] == null)
            {
                return null;
            }
            else
            {
                return mDatabase.Sections[sectionName];
            }
        }

        private bool IsBraceWithDirectlyBoltedEnd(string sectionName, ConnectionTypes connectionType)
        {
            // The connection type is tested before the database lookup, so a call that is not
            // directly bolted returns false without touching the database, even with a blank name.
            if (connectionType != ConnectionTypes.DirectlyBolted)
            {
                return false;
            }
            if (GetSection(sectionName) == null)
            {
                return false;
            }
            switch (GetSection(sectionName).Shape)
            {
                case SectionShapes.HSS:
                case SectionShapes.I:
                    return true;

                case SectionShapes.Unclassified:
                case SectionShapes.C:
                case SectionShapes.L_2_3:
                case SectionShapes.L_3_2:
                case SectionShapes.ROUND_BAR:
                case SectionShapes.TieRod:
                case SectionShapes.WT:
                    return false;

                default:
                    throw new ArgumentException("Unknow section shape");
            }
        }


        private bool ValidateSectionAndEndConnectionType(
            string sectionName, ConnectionTypes connectionType, HollowSectionEndConnectionType endType)
        {
            if (GetSection(sectionName) == null)
            {
                return false;
            }

            // HSS sections are accepted with any end type except Flattened. WT and Unclassified
            // are always rejected, and the other listed shapes are always accepted.
            switch (GetSection(sectionName).Shape)
            {
                case SectionShapes.HSS:
                    return endType != HollowSectionEndConnectionType.Flattened;

                case SectionShapes.C:
                case SectionShapes.I:
                case SectionShapes.L_2_3:
                case SectionShapes.L_3_2:
                case SectionShapes.ROUND_BAR:
                case SectionShapes.TieRod:
                    return true;

                case SectionShapes.Unclassified:
                case SectionShapes.WT:
                    return false;

                default:

                    throw new ArgumentException("Unknow section shape");
            }
        }

        private bool IsDirectlyBoltedBrace(
            string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle)
        {
            // Requires a directly bolted connection. A WT then qualifies only at a ninety or two
            // hundred seventy degree rotation, while the other listed shapes except Unclassified
            // qualify outright.
            if (connectionType != ConnectionTypes.DirectlyBolted)
            {
                return false;
            }

            if (GetSection(sectionName) == null)
            {
                return false;
            }

            Section section = GetSection(sectionName);

            switch (section.Shape)
            {
                case SectionShapes.Unclassified:
                    return false;

                case SectionShapes.HSS:
                case SectionShapes.I:
                case SectionShapes.L_2_3:
                case SectionShapes.ROUND_BAR:
                case SectionShapes.TieRod:
                case SectionShapes.C:
                case SectionShapes.L_3_2:
                    return true;

                case SectionShapes.WT:
                    return (IsDirectlyConnectedTee(section.Shape, rotationAngle));

                default:

                    throw new ArgumentException("Unknow section shape");
            }
        }

        private bool IsDirectlyWeldedBrace(
            string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle)
        {
            // Mirrors IsDirectlyBoltedBrace for welded connections, except that TieRod is rejected
            // here.
            if (connectionType != ConnectionTypes.DirectlyWelded)
            {
                return false;
            }

            if (GetSection(sectionName) == null)
            {
                return false;
            }

            Section section = GetSection(sectionName);

            switch (section.Shape)
            {
                case SectionShapes.Unclassified:
                case SectionShapes.TieRod:
                    return false;

                case SectionShapes.HSS:
                case SectionShapes.I:
                case SectionShapes.L_2_3:
                case SectionShapes.ROUND_BAR:
                case SectionShapes.C:
                case SectionShapes.L_3_2:
                    return true;

                case SectionShapes.WT:
                    return (IsDirectlyConnectedTee(section.Shape, rotationAngle));

                default:

                    throw new ArgumentException("Unknow section shape");
            }
        }

        private bool IsDirectlyConnectedTee(SectionShapes sectionShape, BraceRotationAngle rotationAngle)
        {
            // Throws for any shape other than WT. The callers in this file pass the shape only
            // from their WT case, so that throw is never reached from them.
            if (sectionShape != SectionShapes.WT)
            {
                throw new ArgumentException("Invalid section name");
            }
            // Only a ninety or two hundred seventy degree rotation makes the tee directly
            // connected. Any other rotation gives false.
            if (rotationAngle == BraceRotationAngle.Angle270 ||
                rotationAngle == BraceRotationAngle.Angle90)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool IsDirectlyConnectedTieRod(string sectionName, ConnectionTypes connectionType)
        {
            // True only for a TieRod section with a directly bolted connection. Every other listed
            // shape gives false.
            if (connectionType != ConnectionTypes.DirectlyBolted)
            {
                return false;
            }

            if (GetSection(sectionName) == null)
            {
                return false;
            }

            SectionShapes shape = GetSection(sectionName).Shape;

            switch (shape)
            {
                case SectionShapes.C:
                case SectionShapes.I:
                case SectionShapes.HSS:
                case SectionShapes.L_2_3:
                case SectionShapes.ROUND_BAR:
                case SectionShapes.L_3_2:
                case SectionShapes.Unclassified:
                case SectionShapes.WT:
                    return false;

                case SectionShapes.TieRod:
                    return true;

                default:

                    throw new ArgumentException("Unknow section shape");
            }
        }

        private bool IsBraceIOrTeeWithClawAnglesOrSplicePlates(string sectionName, BraceRotationAngle rotationAngle)
        {
            // Unlike the direct-connection checks, this one takes no connection type. Only the
            // shape and rotation decide the result.
            if (GetSection(sectionName) == null)
            {
                return false;
            }

            Section section = GetSection(sectionName);

            // An I brace always needs claw angles or splice plates. A WT tee needs them exactly
            // when it is not at a ninety degree rotation.
            switch (section.Shape)
            {
                case SectionShapes.I:
                    return true;

                case SectionShapes.WT:
                    return (IsDirectlyConnectedTee(section.Shape, rotationAngle) == false);

                case SectionShapes.C:
                case SectionShapes.L_2_3:
                case SectionShapes.L_3_2:
                case SectionShapes.ROUND_BAR:
                case SectionShapes.Unclassified:
                case SectionShapes.HSS:
                case SectionShapes.TieRod:
                    return false;

                default:

                    throw new ArgumentException("Unknow section shape");
            }
        }

        private bool IsKConnection(bool HasUpperBrace, bool HasLowerBrace, bool HasBeam)
        {
            // Needs both braces and no beam. The non-short-circuit & gives the same result as &&
            // for bools. For example, upper true, lower true and beam false give true, while
            // adding a beam gives false.
            return ((HasUpperBrace & HasLowerBrace) && (HasBeam == false));
        }

        private bool IsKorYConnection(bool HasUpperBrace, bool HasLowerBrace, bool HasBeam)
        {
            // Needs at least one brace and no beam, so every K joint is also a K-or-Y joint.
            return ((HasUpperBrace | HasLowerBrace) && (HasBeam == false));
        }

        private bool LowerBraceInKJoint(int braceLocationCode)
        {
            // An unknown code throws inside GetBracePosition before the switch is evaluated.
            switch (BraceSide(braceLocationCode))
            {
                case Side.None:
                    return false;
                case Side.Right:
                    // For the right side, the upper brace flag is HasURBrace, the lower flag is
                    // whether this code is LowerRight, and the beam is HasRightBeam. For example,
                    // code 12000 with HasURBrace true and HasRightBeam false gives true, while
                    // code 9000 fails IsLowerBrace and gives false.
                    return (IsLowerBrace(braceLocationCode) && IsKConnection(HasURBrace, GetBracePosition(braceLocationCode) == SteelFrameConnectionElements.BracePosition.LowerRight, HasRightBeam));
                case Side.Left:
                    // Left-side counterpart, using HasULBrace, LowerLeft and HasLeftBeam.
                    return (IsLowerBrace(braceLocationCode) && IsKConnection(HasULBrace, GetBracePosition(braceLocationCode) == SteelFrameConnectionElements.BracePosition.LowerLeft, HasLeftBeam));
                default:
                    throw new ArgumentException();
            }
        }

        private Side BraceSide(int braceLocationCode)
        {
            // Upper and lower positions on the same side share a Side value, which lets
            // LowerBraceInKJoint pick the beam and upper brace from that side.
            switch (GetBracePosition(braceLocationCode))
            {
                case SteelFrameConnectionElements.BracePosition.UpperRight:
                case SteelFrameConnectionElements.BracePosition.LowerRight:
                    return Side.Right;

                case SteelFrameConnectionElements.BracePosition.UpperLeft:
                case SteelFrameConnectionElements.BracePosition.LowerLeft:
                    return Side.Left;

                default:
                    return Side.None;
            }
        }

        private bool IsLowerBrace(int braceLocationCode)
        {
            SteelFrameConnectionElements.BracePosition position = GetBracePosition(braceLocationCode);
            // Both lower quadrants count, regardless of side.
            return position == SteelFrameConnectionElements.BracePosition.LowerRight || position == SteelFrameConnectionElements.BracePosition.LowerLeft;
        }

        private SteelFrameConnectionElements.BracePosition GetBracePosition(int braceCodeLocation)
        {
            // The codes are compared one at a time. A value that matches none of the four
            // constants falls through to the exception.
            if (braceCodeLocation == BRACE_UR_CODE)
            {
                return SteelFrameConnectionElements.BracePosition.UpperRight;
            }
            if (braceCodeLocation == BRACE_UL_CODE)
            {
                return SteelFrameConnectionElements.BracePosition.UpperLeft;
            }
            if (braceCodeLocation == BRACE_LL_CODE)
            {
                return SteelFrameConnectionElements.BracePosition.LowerLeft;
            }
            if (braceCodeLocation == BRACE_LR_CODE)
            {
                return SteelFrameConnectionElements.BracePosition.LowerRight;
            }
            throw new ArgumentException();
        }

        private bool ValidateSectionAndConnectionType(string sectionName, ConnectionTypes connectionType)
        {
            if (GetSection(sectionName) == null)
            {
                return false;
            }

            // Only TieRod depends on the connection type, and it is rejected just when directly
            // welded. WT and Unclassified are always rejected.
            switch (GetSection(sectionName).Shape)
            {
                case SectionShapes.Unclassified:
                case SectionShapes.WT:
                    return false;

                case SectionShapes.C:
                case SectionShapes.I:
                case SectionShapes.L_2_3:
                case SectionShapes.ROUND_BAR:
                case SectionShapes.HSS:
                case SectionShapes.L_3_2:
                    return true;

                case SectionShapes.TieRod:
                    return (connectionType != ConnectionTypes.DirectlyWelded);

                default:

                    throw new ArgumentException("Unknow section shape");
            }
        }

        /// <summary>
        /// Similar to IsDirectlyWeldedBrace but takes no connection type and accepts TieRod. A WT
        /// still depends on rotation.
        /// </summary>
        private bool BraceMayBeDirectlyConnectedWithWelds(string sectionName, BraceRotationAngle rotationAngle)
        {
            if (GetSection(sectionName) == null)
            {
                return false;
            }

            Section section = GetSection(sectionName);

            switch (section.Shape)
            {
                case SectionShapes.Unclassified:
                    return false;

                case SectionShapes.C:
                case SectionShapes.HSS:
                case SectionShapes.I:
                case SectionShapes.L_2_3:
                case SectionShapes.ROUND_BAR:
                case SectionShapes.L_3_2:
                case SectionShapes.TieRod:
                    return true;

                case SectionShapes.WT:
                    return (IsDirectlyConnectedTee(section.Shape, rotationAngle));

                default:

                    throw new ArgumentException("Unknow section shape");
            }
        }

        private bool IsValidBraceSlopeAngle(double SlopeAngle, bool HasCurrentBrace, bool HasComplementaryBrace, bool HasBeam)
        {
            // Passes all four arguments unchanged to the shared BracingConnectionsTools check, so
            // the slope rule lives there.
            return BracingConnectionsTools.IsValidBraceSlopeAngle(
                    SlopeAngle, HasCurrentBrace, HasComplementaryBrace, HasBeam);
        }
        #endregion HSS bracing

        #region private methods

        private void CopySpreadsheetsTo(IGPlateCBB Target)
        {
            // Only the Loads data is copied to the target; no other state of this connection is
            // transferred.
            Loads.CopyDataTo(Target.Loads);
        }

        #endregion
    }
}
