/*
 * Writes the design inputs of a connection to a report through IDataReporterCallback by walking a
 * fixed sequence of nested titled groups. MitredKneeBCF_Report holds the connection and its joint,
 * and Run reads both in one pass. It emits picture bitmaps picked by the connection's visibility
 * predicates, then value rows that are each gated by IsActive with an integer index, formatting
 * each value as text according to its kind. Every TitleBegin is matched by a TitleEnd, giving
 * three top-level groups, each three levels deep, so the callback always receives a balanced tree.
 */
using ConnectionDesignFramework.Reports;
using ASConnectionDesign.Connections;
using ConnectionDesignFramework.Joint;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using General.Core;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Run is the only member. The class has no state beyond the two objects captured at
    /// construction, so calling Run twice on unchanged inputs emits the same report twice.
    /// </summary>
    public class MitredKneeBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies the bitmap visibility predicates, the IsActive gates and nearly every reported
        /// value.
        /// </summary>
        private readonly MitredKneeBCF mConnection;

        /// <summary>
        /// Read only for the end plate width and length. Those two rows take their values from here
        /// rather than from the connection.
        /// </summary>
        private readonly MitredKneeJoint mJoint;

        /// <summary>
        /// No null checks are made here, and Run dereferences both arguments, so both must be
        /// non-null before Run is called.
        /// </summary>
        public MitredKneeBCF_Report(MitredKneeBCF Connection, MitredKneeJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Level-three groups are the only places where rows and bitmaps are written. Any gated row
        /// can be missing, so a group heading may be emitted with nothing under it.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000058);
            // The empty-string title opens an unnamed second level, which keeps this group at the
            // same three-level depth as the others. The same pattern appears at the bolt group
            // further down.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            // These are independent ifs, not an else chain. If several predicates return true,
            // several pictures follow one another in this group, and if none does, the group holds
            // no picture.
            if (mConnection.ASBEPMitredUnstiffened2BoltsOut_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASBEPMitredUnstiffened2BoltsOut.bmp");
            }
            if (mConnection.ASBEPMitredUnstiffened2BoltsIn_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASBEPMitredUnstiffened2BoltsIn.bmp");
            }
            if (mConnection.ASBEPMitredUnstiffened4Bolts_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASBEPMitredUnstiffened4Bolts.bmp");
            }
            if (mConnection.ASBEPMitredstiffened4Bolts_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASBEPMitredstiffened4Bolts.bmp");
            }
            if (mConnection.ASBEPMitredstiffened8Bolts_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASBEPMitredstiffened8Bolts.bmp");
            }
            if (mConnection.ASBEPMitredUnstiffened6Bolts_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASBEPMitredUnstiffened6Bolts.bmp");
            }
            if (mConnection.ASBEPMitredUnstiffened8Bolts_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASBEPMitredUnstiffened8Bolts.bmp");
            }
            if (mConnection.ASBEPMitredHaunched_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASBEPMitredHaunched.bmp");
            }
            // Closes only the picture group. The unnamed second level stays open for the two
            // groups that follow.
            Reporter.TitleEnd();
            // Opened and closed immediately, so the report gets this heading with no rows beneath
            // it.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E);
            // When IsActive returns false, the whole row is skipped with no placeholder, and later
            // rows move up. Enum values are written through Description(), and booleans through
            // ToYesNoString().
            if (mConnection.IsActive(2))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000001F, mConnection.EdgeType.Description());
            }
            if (mConnection.IsActive(3))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000020, mConnection.IsCorrosionExposed.ToYesNoString());
            }
            if (mConnection.IsActive(5))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000022, mConnection.WeldCategory.Description());
            }
            // The three consecutive ends close level three, the unnamed level two and the first
            // top-level group, in that order. They must match the three opens at the start of the
            // group.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The second top-level group has two second-level sections, each holding its own
            // level-three groups.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000059);
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000000C);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(7))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000CF, mConnection.BeamType.Description());
            }
            if (mConnection.IsActive(8))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.BeamSection);
            }
            if (mConnection.IsActive(9))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.BeamMaterial);
            }
            if (mConnection.IsActive(10))
            {
                // Lengths are converted to the current unit system before formatting, so the
                // displayed unit follows that setting rather than the stored unit.
                Reporter.Value(ASStrings.LABEL_SER_000001AD, mConnection.BeamInitialDepth.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(11))
            {
                Reporter.Value(ASStrings.LABEL_SER_000001AE, mConnection.BeamFinalDepth.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(12))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000BD, mConnection.BeamLength.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(13))
            {
                // The angle is formatted directly, without ToUnitSystem, so it is shown as stored.
                Reporter.Value(ASStrings.LABEL_SER_00000026, mConnection.BeamSlopeAngle.ToSmartString());
            }
            if (mConnection.IsActive(14))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000029, mConnection.BeamFlangePosition.Description());
            }
            Reporter.TitleEnd();
            // Reuses the section and length labels from the beam rows, so only the enclosing
            // heading tells a reader that these rows refer to the haunch.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000E4);
            if (mConnection.IsActive(15))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.HaunchSection);
            }
            if (mConnection.IsActive(16))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D0, mConnection.HaunchInitialDepth.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(17))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D1, mConnection.HaunchFinalDepth.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(18))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000BD, mConnection.HaunchLength.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // Closes only level two, keeping the second top-level group open so that the sibling
            // section opened next sits beside the first one.
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000005);
            // Uses the same heading label as the beam details group, and the type, section,
            // material and depth rows repeat the beam's labels, with column values in place of
            // beam values.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(19))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000CF, mConnection.ColumnType.Description());
            }
            if (mConnection.IsActive(20))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.ColumnSection);
            }
            if (mConnection.IsActive(21))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.ColumnMaterial);
            }
            if (mConnection.IsActive(22))
            {
                Reporter.Value(ASStrings.LABEL_SER_000001AD, mConnection.ColumnInitialDepth.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(23))
            {
                Reporter.Value(ASStrings.LABEL_SER_000001AE, mConnection.ColumnFinalDepth.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(24))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000BD, mConnection.ColumnLength.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(25))
            {
                // The flange-position row uses a different label from the beam's flange-position
                // row, although it is formatted the same way.
                Reporter.Value(ASStrings.LABEL_SER_00000031, mConnection.ColumnFlangePosition.Description());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Three ends return the depth to zero before the third top-level group starts.
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000EA);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            if (mConnection.IsActive(26))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.Bolt);
            }
            if (mConnection.IsActive(27))
            {
                // The column count is plain integer text with no unit conversion.
                Reporter.Value(ASStrings.LABEL_MAR_00000013, mConnection.BoltColumns.ToString());
            }
            if (mConnection.IsActive(28))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000F2, mConnection.IncludeStitchBolts.ToYesNoString());
            }
            if (mConnection.IsActive(29))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D2, mConnection.EndPlateMaterial);
            }
            if (mConnection.IsActive(30))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000C1, mConnection.PlateComponentType.Description());
            }
            // Written unconditionally, not gated by IsActive. The joint's raw width is wrapped by
            // Quantity.FromSample with a sample parsed from "0 mm", then converted and formatted
            // like the gated lengths.
            Reporter.Value(ASStrings.LABEL_SER_000000EB, Quantity.FromSample(mJoint.EndPlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            // Built the same way as the width above, from the joint's end plate length.
            Reporter.Value(ASStrings.LABEL_SER_000000EC, Quantity.FromSample(mJoint.EndPlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(31))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D3, mConnection.EndPlateThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(32))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D4, mConnection.EndPlateLeV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(33))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D5, mConnection.EndPlateLeH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(34))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D6, mConnection.EndPlateSpaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(35))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D7, mConnection.EndPlateHoleType.Description());
            }
            if (mConnection.IsActive(36))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D8, mConnection.EndPlateVertSlot.Description());
            }
            Reporter.TitleEnd();
            // The flange weld and web weld groups use the same three labels for type, weld and
            // size, and only their headings and source properties differ.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000E5);
            if (mConnection.IsActive(37))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000008D, mConnection.FlangeWeldType.Description());
            }
            if (mConnection.IsActive(38))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000008E, mConnection.FlangeWeld);
            }
            if (mConnection.IsActive(39))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000008F, mConnection.FlangeWeldSize.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000E6);
            if (mConnection.IsActive(40))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000008D, mConnection.WebWeldType.Description());
            }
            if (mConnection.IsActive(41))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000008E, mConnection.WebWeld);
            }
            if (mConnection.IsActive(42))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000008F, mConnection.WebWeldSize.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // This group and the bottom group that follows mirror each other. Both use the same
            // five labels in the same order, while reading the top properties here and the bottom
            // properties there, with indices 43 to 47 here and 48 to 52 there.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000E7);
            if (mConnection.IsActive(43))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D9, mConnection.ExtendedEndPlateFormTop.Description());
            }
            if (mConnection.IsActive(44))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000DA, mConnection.OuterTopBoltSpaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(45))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000DB, mConnection.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(46))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000DC, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(47))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000DD, mConnection.InnerTopBoltSpaV.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000E8);
            if (mConnection.IsActive(48))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D9, mConnection.ExtendedEndPlateFormBottom.Description());
            }
            if (mConnection.IsActive(49))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000DA, mConnection.OuterBottomBoltSpaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(50))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000DB, mConnection.OuterBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(51))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000DC, mConnection.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(52))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000DD, mConnection.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // Holds only the column hole type and slot rows. If both gates are false, the heading
            // appears empty.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000056);
            if (mConnection.IsActive(53))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000049, mConnection.ColumnHoleType.Description());
            }
            if (mConnection.IsActive(54))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000004A, mConnection.ColumnBoltsVertSlot.Description());
            }
            Reporter.TitleEnd();
            // The plate-type row reuses the end plate's component-type label, with the stiffener's
            // own plate type as its value.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000E9);
            if (mConnection.IsActive(55))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000DE, mConnection.ThicknessOfStiffener.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(56))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000DF, mConnection.StiffenerWeldType.Description());
            }
            if (mConnection.IsActive(57))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000E0, mConnection.StiffenerWeld);
            }
            if (mConnection.IsActive(58))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000E1, mConnection.StiffenerWeldSize.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(59))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000E2, mConnection.BeamStiffenerMaterial);
            }
            if (mConnection.IsActive(60))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000C1, mConnection.BeamStiffenerPlateType.Description());
            }
            // The final three ends close the stiffener group, the unnamed level and the third
            // top-level group. Adding or removing a group anywhere requires keeping the begin and
            // end counts equal.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
