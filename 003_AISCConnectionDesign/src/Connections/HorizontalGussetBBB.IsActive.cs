/*
 * Decides, for a numeric property ID, whether that property of the horizontal gusset connection is
 * active, working only from the instance's current settings: whether the horizontal members are
 * top aligned, whether a front beam is present, the connector type chosen on the right and front
 * beam sides, and the bolting, hole and shape choices beneath them. The single method is a switch
 * in which each listed ID maps to one boolean expression, and any ID not listed is answered by the
 * base SteelConnection implementation. The body only reads members and stores nothing, so each
 * call reflects the values at that moment. The front beam IDs 87 to 136 follow the right beam IDs
 * 37 to 86, offset by 50.
 */
namespace AISCConnectionDesign.Connections
{
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using SteelConnectionElements;
    using SteelFrameConnectionElements;

    /// <summary>
    /// Represents a HorizontalGussetBBB.
    /// </summary>
    public partial class HorizontalGussetBBB : SteelConnectionElements.SteelConnection, IHorizontalGussetBBB, IConnection
    {
        #region IHorizontalGussetBBB Members

        /// <summary>
        /// Checks if the given property should be active or not.
        /// </summary>
        /// <param name="ID">Id of the property</param>
        /// <returns>True if the property is active, false otherwise.</returns>
        public override bool IsActive(int ID)
        {
            // Each case returns at once, so no case runs into the next; labels stacked without a
            // body, such as 27 and 28, share one expression. An ID missing from this list, for
            // example 137, 138 or 140, goes to the default branch and is decided by the base
            // class.
            switch (ID)
            {
                // ID 8 is active exactly when the horizontal members are not top aligned, the
                // opposite of the condition that gates the top aligned right beam IDs 76 to 86.
                case 8:
                    return this.HorizontalMembersTopAligned == false;
                // IDs 9, 12, 22 and 34 are fixed at false and ID 15 at true, so no setting on the
                // instance changes them; altering their behaviour means editing the constant
                // itself.
                case 9:
                    return false;
                case 12:
                    return false;
                case 15:
                    return true;
                // ID 19 is active only when there is no front beam, the same condition used by IDs
                // 29 and 30.
                case 19:
                    return this.HasFrontBeam == false;
                // ID 20 passes the front right brace section to MatchesShape with both HSS_CIRC
                // and HSS, while ID 147 passes HSS_CIRC alone; changing either shape list affects
                // only its own ID.
                case 20:
                    return this.MatchesShape(FrontRightBraceSection, SectionShapes.HSS_CIRC, SectionShapes.HSS);
                case 22:
                    return false;
                // IDs 27 and 28 need a front beam and IDs 29 and 30 need it absent, so for any
                // instance exactly one of the two pairs is active.
                case 27:
                case 28:
                    return HasFrontBeam;
                case 29:
                case 30:
                    return HasFrontBeam == false;
                // ID 31 needs a front beam plus either top aligned members or clip angles on the
                // front beam. Example: front beam present, not top aligned, connector
                // DirectlyWelded gives true && (false || false), which is false; switching the
                // connector to ClipAngles makes it true.
                case 31:
                    return HasFrontBeam && (this.HorizontalMembersTopAligned || this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles);
                // ID 32 is the right beam form of ID 31; like every right beam ID in this switch
                // it does not read HasFrontBeam, so it can be active when no front beam exists.
                case 32:
                    return this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles || this.HorizontalMembersTopAligned;
                // IDs 33 and 36 use the plain front beam condition shared with IDs 27 and 28.
                case 33:
                    return HasFrontBeam == true;
                case 34:
                    return false;
                // ID 35 is active only when a front beam exists and
                // GussetConsiderDiagonalCutOnBraceSide is set; either one false turns it off.
                case 35:
                    return this.GussetConsiderDiagonalCutOnBraceSide && HasFrontBeam == true;
                case 36:
                    return HasFrontBeam == true;
                // Both operands here are the same test, so ID 37 reduces to the members not being
                // top aligned and always agrees with ID 8.
                case 37:
                    return this.HorizontalMembersTopAligned == false && this.HorizontalMembersTopAligned == false;
                // IDs 38 to 40 cover a directly welded right beam and need the members not top
                // aligned; selecting ClipAngles turns them off and the clip angle IDs from 41 on.
                case 38:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded));
                case 39:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded));
                case 40:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded));
                // IDs 41 to 45 carry the base condition of the right beam clip angle group: not
                // top aligned and the right connector set to ClipAngles. Most of IDs 46 to 75 add
                // one or more further conditions to this pair, so clearing it switches all of them
                // off together.
                case 41:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles));
                case 42:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles));
                case 43:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles));
                case 44:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles));
                case 45:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles));
                // ID 46 adds the negation of RightBeamToGussetIsDoubleAngle, so it is active for a
                // single clip angle and turns off as soon as a double angle is chosen.
                case 46:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && !this.RightBeamToGussetIsDoubleAngle));
                // ID 47 needs both legs of the right clip angles welded: the beam side and the
                // support side must each be ConnectionTypes.Welded, and a bolted leg on either
                // side makes it false.
                case 47:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Welded && this.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Welded));
                // The trailing constant false makes ID 48 evaluate to false in every state,
                // whatever the alignment flag holds.
                case 48:
                    return (this.HorizontalMembersTopAligned == false && false);
                // IDs 49 to 59 need the beam side of the right clip angles to be bolted on top of
                // the clip angle base condition; choosing Welded on that side turns the whole
                // group off at once.
                case 49:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted));
                case 50:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted));
                case 51:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted));
                // ID 52 also needs more than one beam side bolt column:
                // RightBeamToGussetAngleBeamSideBoltNcols of 1 gives false, while 2 gives true.
                case 52:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted && this.RightBeamToGussetAngleBeamSideBoltNcols > 1));
                case 53:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted));
                case 54:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted));
                case 55:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted));
                case 56:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted));
                // ID 57 needs the beam side member holes to be ShortSlot or LongSlot; any other
                // HoleTypes value leaves it inactive even with the side bolted.
                case 57:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted && (this.RightBeamToGussetAngleBeamSideBoltsMemberHoleType == HoleTypes.ShortSlot || this.RightBeamToGussetAngleBeamSideBoltsMemberHoleType == HoleTypes.LongSlot)));
                case 58:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted));
                // ID 59 runs the same slot test on the angle holes rather than the member holes,
                // so 57 and 59 can differ when only one hole set is slotted.
                case 59:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted && (this.RightBeamToGussetAngleBeamSideBoltsAngleHoleType == HoleTypes.ShortSlot || this.RightBeamToGussetAngleBeamSideBoltsAngleHoleType == HoleTypes.LongSlot)));
                // IDs 60 and 61 end in a constant false like ID 48 and so evaluate to false in
                // every state.
                case 60:
                    return (this.HorizontalMembersTopAligned == false && false);
                case 61:
                    return (this.HorizontalMembersTopAligned == false && false);
                // ID 62 uses only the clip angle base condition of IDs 41 to 45, with no bolting
                // or welding requirement on either side.
                case 62:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles));
                // IDs 63 to 73 repeat IDs 49 to 59 for the support side of the right clip angles,
                // keyed on RightBeamToGussetAngleSupportSideConnectionType being Bolted; each
                // support side ID sits 14 above its beam side twin, so 66 pairs with 52 and 71
                // with 57.
                case 63:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted));
                case 64:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted));
                case 65:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted));
                // ID 66 needs more than one support side bolt column; with
                // RightBeamToGussetAngleSupportSideBoltNcols at 1 it is off even when bolted.
                case 66:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted && this.RightBeamToGussetAngleSupportSideBoltNcols > 1));
                case 67:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted));
                case 68:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted));
                case 69:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted));
                case 70:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted));
                // ID 71 is the support side slot test on member holes, active for ShortSlot or
                // LongSlot only.
                case 71:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted && (this.RightBeamToGussetAngleSupportSideBoltsMemberHoleType == HoleTypes.ShortSlot || this.RightBeamToGussetAngleSupportSideBoltsMemberHoleType == HoleTypes.LongSlot)));
                case 72:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted));
                // ID 73 is the support side slot test on angle holes, independent of the member
                // hole choice checked by ID 71.
                case 73:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted && (this.RightBeamToGussetAngleSupportSideBoltsAngleHoleType == HoleTypes.ShortSlot || this.RightBeamToGussetAngleSupportSideBoltsAngleHoleType == HoleTypes.LongSlot)));
                // IDs 74 and 75 need a Welded support side: choosing Welded turns these on and IDs
                // 63 to 73 off, and choosing Bolted does the reverse.
                case 74:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Welded));
                case 75:
                    return (this.HorizontalMembersTopAligned == false && (this.HorizontalMembersTopAligned == false && this.RightBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Welded));
                // IDs 76 to 86 form the top aligned right beam group; the two operands are the
                // same test, so the base condition is simply HorizontalMembersTopAligned being
                // true, and none of these IDs reads RightBeamToGussetConnectorType.
                case 76:
                    return (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == true);
                case 77:
                    return (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == true);
                // ID 78 adds a slotted RightBeamToGussetGussetHoleType; it is tested apart from ID
                // 80, so slotting one hole set does not activate the other ID.
                case 78:
                    return (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == true && (RightBeamToGussetGussetHoleType == HoleTypes.ShortSlot || RightBeamToGussetGussetHoleType == HoleTypes.LongSlot));
                case 79:
                    return (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == true);
                // ID 80 applies the slot test to RightBeamToGussetHoleType instead of the gusset
                // hole type.
                case 80:
                    return (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == true && (RightBeamToGussetHoleType == HoleTypes.ShortSlot || RightBeamToGussetHoleType == HoleTypes.LongSlot));
                case 81:
                    return (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == true);
                case 82:
                    return (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == true);
                // ID 83 needs more than one bolt row; a layout of one row by two columns activates
                // ID 84 but not ID 83.
                case 83:
                    return (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == true && RightBeamToGussetNrows > 1);
                // ID 84 needs more than one bolt column, checked independently of the row count
                // used by ID 83.
                case 84:
                    return (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == true && RightBeamToGussetNcols > 1);
                // ID 85 evaluates to false in every state, since its operands include the constant
                // false.
                case 85:
                    return (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == false && false);
                case 86:
                    return (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == true);
                // ID 87 is ID 37 with a front beam required. From here to ID 136 each front beam
                // ID matches the right beam ID 50 below it, with Front properties in place of
                // Right and HasFrontBeam required; for example 102 follows 52 and 133 follows 83.
                case 87:
                    return this.HorizontalMembersTopAligned == false && HasFrontBeam == true && this.HorizontalMembersTopAligned == false;
                // IDs 88 to 90 need a directly welded front beam connector; without a front beam
                // they stay off whatever FrontBeamToGussetConnectorType holds.
                case 88:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded));
                case 89:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded));
                case 90:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.DirectlyWelded));
                // IDs 91 to 95 carry the front beam clip angle base condition: not top aligned, a
                // front beam present and the front connector set to ClipAngles.
                case 91:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles));
                case 92:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles));
                case 93:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles));
                case 94:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles));
                case 95:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles));
                // ID 96 is active for a single front clip angle and turns off when
                // FrontBeamToGussetIsDoubleAngle is set.
                case 96:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && !this.FrontBeamToGussetIsDoubleAngle));
                // ID 97 needs both front clip angle legs welded; a bolted beam side or a bolted
                // support side makes it false.
                case 97:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Welded && this.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Welded));
                // The constant false at the end makes ID 98 evaluate to false in every state.
                case 98:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && false);
                // IDs 99 to 109 need the front clip angles bolted on the beam side, in addition to
                // the front clip angle base condition; a Welded beam side turns the group off.
                case 99:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted));
                case 100:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted));
                case 101:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted));
                // ID 102 needs FrontBeamToGussetAngleBeamSideBoltNcols above 1: one column gives
                // false, two give true.
                case 102:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted && this.FrontBeamToGussetAngleBeamSideBoltNcols > 1));
                case 103:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted));
                case 104:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted));
                case 105:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted));
                case 106:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted));
                // ID 107 is active only when the front beam side member holes are ShortSlot or
                // LongSlot.
                case 107:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted && (this.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType == HoleTypes.ShortSlot || this.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType == HoleTypes.LongSlot)));
                case 108:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted));
                // ID 109 checks the front beam side angle holes for a slot, separately from the
                // member holes in ID 107.
                case 109:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted && (this.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType == HoleTypes.ShortSlot || this.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType == HoleTypes.LongSlot)));
                // IDs 110 and 111 end in a constant false and so evaluate to false in every state.
                case 110:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && false);
                case 111:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && false);
                // ID 112 uses only the front clip angle base condition, with no requirement on
                // either side's connection type.
                case 112:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles));
                // IDs 113 to 123 need the front clip angles bolted on the support side; each sits
                // 14 above its beam side twin, so 116 pairs with 102.
                case 113:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted));
                case 114:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted));
                case 115:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted));
                // ID 116 needs more than one support side bolt column on the front clip angles.
                case 116:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted && this.FrontBeamToGussetAngleSupportSideBoltNcols > 1));
                case 117:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted));
                case 118:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted));
                case 119:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted));
                case 120:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted));
                // ID 121 is active when the front support side member holes are ShortSlot or
                // LongSlot.
                case 121:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted && (this.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType == HoleTypes.ShortSlot || this.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType == HoleTypes.LongSlot)));
                case 122:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted));
                // ID 123 applies the slot test to the front support side angle holes.
                case 123:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted && (this.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType == HoleTypes.ShortSlot || this.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType == HoleTypes.LongSlot)));
                // IDs 124 and 125 need a Welded front support side, the opposite choice to the
                // bolted IDs 113 to 123.
                case 124:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Welded));
                case 125:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (this.HorizontalMembersTopAligned == false && this.FrontBeamToGussetConnectorType == GussetConnectorType.ClipAngles && this.FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Welded));
                // IDs 126 to 136 need top aligned members and a front beam; like their right beam
                // counterparts they never read FrontBeamToGussetConnectorType.
                case 126:
                    return (this.HorizontalMembersTopAligned == true && this.HasFrontBeam == true && (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == true));
                case 127:
                    return (this.HorizontalMembersTopAligned == true && this.HasFrontBeam == true && (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == true));
                // ID 128 adds a slotted FrontBeamToGussetGussetHoleType on top of the top aligned
                // front beam condition.
                case 128:
                    return (this.HorizontalMembersTopAligned == true && this.HasFrontBeam == true && (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == true && (FrontBeamToGussetGussetHoleType == HoleTypes.ShortSlot || FrontBeamToGussetGussetHoleType == HoleTypes.LongSlot)));
                case 129:
                    return (this.HorizontalMembersTopAligned == true && this.HasFrontBeam == true && (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == true));
                // ID 130 applies the slot test to FrontBeamToGussetHoleType, independently of ID
                // 128.
                case 130:
                    return (this.HorizontalMembersTopAligned == true && this.HasFrontBeam == true && (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == true && (FrontBeamToGussetHoleType == HoleTypes.ShortSlot || FrontBeamToGussetHoleType == HoleTypes.LongSlot)));
                case 131:
                    return (this.HorizontalMembersTopAligned == true && this.HasFrontBeam == true && (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == true));
                case 132:
                    return (this.HorizontalMembersTopAligned == true && this.HasFrontBeam == true && (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == true));
                // ID 133 needs more than one front bolt row; a single row leaves it off.
                case 133:
                    return (this.HorizontalMembersTopAligned == true && this.HasFrontBeam == true && (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == true && FrontBeamToGussetNrows > 1));
                // ID 134 needs more than one front bolt column, checked apart from the row count.
                case 134:
                    return (this.HorizontalMembersTopAligned == true && this.HasFrontBeam == true && (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == true && FrontBeamToGussetNcols > 1));
                // ID 135 evaluates to false in every state because its operands include the
                // constant false.
                case 135:
                    return (this.HorizontalMembersTopAligned == false && this.HasFrontBeam == true && (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == false && false));
                case 136:
                    return (this.HorizontalMembersTopAligned == true && this.HasFrontBeam == true && (HorizontalMembersTopAligned == true && this.HorizontalMembersTopAligned == true));
                // The front right brace IDs 139 to 147 read only brace settings, so alignment and
                // front beam presence do not affect them; ID 139 needs a slotted brace gusset
                // hole.
                case 139:
                    return (FrontRightBraceGussetHoleType == HoleTypes.ShortSlot || FrontRightBraceGussetHoleType == HoleTypes.LongSlot);
                // ID 141 applies the slot test to FrontRightBraceHoleType rather than the gusset
                // hole type.
                case 141:
                    return (FrontRightBraceHoleType == HoleTypes.ShortSlot || FrontRightBraceHoleType == HoleTypes.LongSlot);
                // ID 144 is active when the front right brace has more than one bolt row.
                case 144:
                    return (FrontRightBraceNrows > 1);
                // ID 145 is active when the front right brace has more than one bolt column.
                case 145:
                    return (FrontRightBraceNcols > 1);
                // ID 147 passes only SectionShapes.HSS_CIRC to MatchesShape for the front right
                // brace section.
                case 147:
                    return this.MatchesShape(FrontRightBraceSection, SectionShapes.HSS_CIRC);
                // Every ID not listed above, including gaps such as 137 and 146, is decided by the
                // base SteelConnection.IsActive.
                default:
                    return base.IsActive(ID);
            }
        }
        #endregion IHorizontalGussetBBB Members
    }
}
