#pragma warning disable CA1303  // User messages must be localized
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using AISCConnectionDesign.LanguageStrings;
using Quantity = Bentley.Structural.Units.Quantity;


namespace AISCConnectionDesignVM.Connections
{ 
    /// <summary>
    /// Implements IConnectionDataReport by reading properties of the connection and joint it was
    /// given and forwarding formatted text to the reporter, with no calculation of its own. Every
    /// value is read during Run rather than at construction. A report object built once therefore
    /// shows whatever state the connection holds when Run is called, and calling Run again after
    /// inputs change produces a different report.
    /// </summary>
    public class HorizontalGussetBBB_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every input value, IsActive flag and _Visible check that Run reads; readonly,
        /// so one report instance always describes this one connection object.
        /// </summary>
        private readonly HorizontalGussetBBB mConnection;
        /// <summary>
        /// Read only by the two angle-length rows, where a value held by the joint rather than by
        /// the connection is shown; nothing else in Run touches it.
        /// </summary>
        private readonly HBBBGussetJoint mJoint;
        /// <summary>
        /// Stores both references without checking them. A null Connection makes Run throw
        /// NullReferenceException at its first visibility check, after three unclosed TitleBegin
        /// calls have already reached the reporter. A null Joint throws only if one of the two
        /// angle-length visibility checks returns true, by which point most of the report has
        /// already been sent.
        /// </summary>
        public HorizontalGussetBBB_Report(HorizontalGussetBBB Connection, HBBBGussetJoint Joint) 
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Writes the whole report in one pass of straight-line calls with no loop or table, so the
        /// statement order here is exactly the order in which the reporter receives headings,
        /// pictures and values. The reporter is driven as a stack of titles: each TitleBegin opens
        /// a level that the next unmatched TitleEnd closes, and nesting never goes deeper than
        /// three. To add a row, insert a guarded Value call inside the right pair. Adding or
        /// dropping a single TitleBegin or TitleEnd moves every later heading to the wrong level.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Opens the first of three top-level sections; depth goes from 0 to 1 here and returns
            // to 0 only after the heading-only titles below.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);
            // Second level with string.Empty as its label. The next top-level section starts the
            // same way, so in both sections the named groups sit one level below the section
            // title.
            Reporter.TitleBegin(string.Empty);
            // Third level holding up to three bitmaps. Each picture has its own visibility method
            // on the connection, and the three checks are independent. Nothing here stops none,
            // one or several of them from being emitted, and any that pass appear in the order
            // written.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
            if (mConnection.CnxHBBBAngles_Visible())
            {
                // The bitmap gets an empty caption and a file-name literal; literals like this are
                // the arguments the CA1303 suppression at the top of the file covers.
                Reporter.Bitmap(string.Empty, "CnxHBBBAngles.bmp");
            }
            if (mConnection.CnxHBBBAnglesDetailed_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxHBBBAnglesDetailed.bmp");
            }
            if (mConnection.CnxHBBBDirectlyBolted_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxHBBBDirectlyBolted.bmp");
            }
            // Closes the bitmap level and returns to depth 2, so the three headings below sit
            // beside it rather than inside it.
            Reporter.TitleEnd();
            // This heading and the next two are each opened and closed at once, with no Value or
            // Bitmap call between. They reach the reporter as titles with no rows under them,
            // whatever the connection's state.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095);
            Reporter.TitleEnd();
            // Two closes in a row unwind the empty-label level and the section title, returning
            // depth to 0 before the second top-level section starts.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Second top-level section. Its layout mirrors the first: an empty-label level at
            // depth 2 holds two small groups, and then each member gets its own level at depth 2,
            // closed back to depth 1 before the next one opens.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(AISCStrings.LABEL_MAR_00000055);
            // Every input row uses this guard: the EInputs member is cast to int and passed to
            // IsActive, which decides whether the row is written at all. When it returns false the
            // row is left out with no placeholder, so two configurations can produce different
            // sets of rows. The enum member and the property read inside the block share a name,
            // and a new row must keep both in step.
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.HasFrontBeam))
            {
                // Booleans go through ToYesNoString, so the reporter receives text rather than a
                // raw bool.
                Reporter.Value(AISCStrings.LABEL_MAR_00000056, mConnection.HasFrontBeam.ToYesNoString());
            }
            Reporter.TitleEnd();
            // Second group under the empty-label level: the top-aligned flag and VerticalOffset,
            // each guarded on its own so either may appear alone.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.HorizontalMembersTopAligned))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_0000002A, mConnection.HorizontalMembersTopAligned.ToYesNoString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.VerticalOffset))
            {
                // Dimension values are converted with ToUnitSystem and then formatted with
                // ToSmartString. Every length-type row in the report uses this two-step chain, so
                // a new dimension row should use it too to be formatted like the others.
                Reporter.Value(AISCStrings.LABEL_MAR_00000044, mConnection.VerticalOffset.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000000A3);
            // LABEL_SCR_00000096 opens the first group under each member and under each connector.
            // The same heading text therefore repeats seven times across the report, always at
            // depth 3.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamSection))
            {
                // Section, material, bolt and weld properties are passed to Value as they are,
                // with no formatting call, unlike the numeric, boolean and enum rows.
                Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.RightBeamSection);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.RightBeamMaterial);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamSetback))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.RightBeamSetback.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Front-beam member group, using the same three labels as the right-beam group above;
            // only the enclosing member headings tell the two apart in the output.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000003);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamSection))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.FrontBeamSection);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.FrontBeamMaterial);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamSetback))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.FrontBeamSetback.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Brace member subsection. A properties group of seven guarded rows is followed, at
            // the same depth, by a second group holding the two working-point coordinates, and
            // then both levels close.
            Reporter.TitleBegin(AISCStrings.LABEL_SER_0000001B);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontRightBraceSection))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.FrontRightBraceSection);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontRightBraceMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.FrontRightBraceMaterial);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontRightBraceSkewAngle))
            {
                // The skew angle is the only numeric input not passed through ToUnitSystem. It is
                // formatted with ToSmartString given DataType.Angle, so it follows an angle
                // formatting path rather than the chain used for dimensions.
                Reporter.Value(AISCStrings.LABEL_MAR_00000002, mConnection.FrontRightBraceSkewAngle.ToSmartString(General.Core.DataType.Angle));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontRightBraceSetback))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.FrontRightBraceSetback.ToUnitSystem().ToSmartString());
            }
            // The three brace flags from here on are each converted with ToYesNoString and each
            // guarded by its own EInputs member.
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontRightBraceLongLegOnGusset))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000003, mConnection.FrontRightBraceLongLegOnGusset.ToYesNoString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontRightBraceTopConnected))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000002F, mConnection.FrontRightBraceTopConnected.ToYesNoString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontRightBraceBraceInvert))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000015B, mConnection.FrontRightBraceBraceInvert.ToYesNoString());
            }
            Reporter.TitleEnd();
            // Working-point X and Z are emitted in that order, each guarded on its own, so either
            // one can appear without the other.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018B);
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontRightBraceWorkingPointX))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000006F, mConnection.FrontRightBraceWorkingPointX.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontRightBraceWorkingPointZ))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000006E, mConnection.FrontRightBraceWorkingPointZ.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // Three closes in a row: the working-point group, the brace subsection and the second
            // top-level section, leaving depth at 0.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Third top-level section, holding the gusset subsection and then the connector
            // subsections for the right beam, the front beam and the front-right brace, all at
            // depth 2.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000024D);
            Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000D);
            // The same label is used for this group and for the subsection directly around it, so
            // that heading text appears twice, one level apart, above the gusset rows.
            Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000D);
            // The gusset group is the longest flat list in the report: twelve guarded rows mixing
            // dimensions, a material value and two yes/no flags, all at depth 3.
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.GussetThickness))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000037, mConnection.GussetThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.GussetMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.GussetMaterial);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.GussetJointClearanceBeamSide))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000003A, mConnection.GussetJointClearanceBeamSide.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.GussetJointClearanceGirderSide))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000003B, mConnection.GussetJointClearanceGirderSide.ToUnitSystem().ToSmartString());
            }
            // GussetL1 and GussetL2 have separate activity flags, so a configuration may report
            // one without the other.
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.GussetL1))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_00000074, mConnection.GussetL1.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.GussetL2))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_00000075, mConnection.GussetL2.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.GussetBeamSideDistanceToConnector))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_00000024, mConnection.GussetBeamSideDistanceToConnector.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.GussetGirderSideDistanceToConnector))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_00000025, mConnection.GussetGirderSideDistanceToConnector.ToUnitSystem().ToSmartString());
            }
            // The two diagonal-cut flags are the only booleans in the gusset group and go through
            // ToYesNoString; the other gusset rows, apart from the material, use the dimension
            // chain.
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.GussetConsiderDiagonalCutOnBraceSide))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_00000026, mConnection.GussetConsiderDiagonalCutOnBraceSide.ToYesNoString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.GussetConsiderDiagonalCutOnGirderSide))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_00000027, mConnection.GussetConsiderDiagonalCutOnGirderSide.ToYesNoString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.GussetDistanceExternalCutToBolts))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_00000028, mConnection.GussetDistanceExternalCutToBolts.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.GussetDistanceInsideCutToBolts))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_00000039, mConnection.GussetDistanceInsideCutToBolts.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // Closes the gusset subsection and returns to depth 1, so the connector subsections
            // that follow sit beside the gusset rather than inside it.
            Reporter.TitleEnd();
            // Right-beam connector subsection with six groups at depth 3: connector type, direct
            // weld, angle, angle beam side, angle support side and direct bolts. The group
            // headings are emitted unconditionally, and only the rows inside them depend on
            // IsActive. A group whose inputs are all inactive therefore still appears as an empty
            // heading.
            Reporter.TitleBegin(AISCStrings.LABEL_MAR_00000030);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
            // Enum-valued inputs such as the connector type are turned into text by
            // LanguageReport.Description rather than by ToString, which is used only for counts
            // and WeldD.
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetConnectorType))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000005, LanguageReport.Description(mConnection.RightBeamToGussetConnectorType));
            }
            Reporter.TitleEnd();
            // Direct-weld group: the weld is passed as is, WeldD goes through plain ToString with
            // no unit conversion, and the weld length uses the dimension chain.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000190);
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetDirectlyWeldedWeld))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_00000070, mConnection.RightBeamToGussetDirectlyWeldedWeld);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetDirectlyWeldedWeldD))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000C8, mConnection.RightBeamToGussetDirectlyWeldedWeldD.ToString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetDirectlyWeldedWeldLength))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000031, mConnection.RightBeamToGussetDirectlyWeldedWeldLength.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // Angle group: clearance, section, material, the short-leg, double-angle and
            // located-at-top flags, and the AngleLength input, followed by the joint-derived
            // length row.
            Reporter.TitleBegin(AISCStrings.LABEL_SER_00000016);
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleClearance))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_00000076, mConnection.RightBeamToGussetAngleClearance.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleSection))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000EA, mConnection.RightBeamToGussetAngleSection);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.RightBeamToGussetAngleMaterial);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleShortLegOnBeam))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000C1, mConnection.RightBeamToGussetAngleShortLegOnBeam.ToYesNoString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetIsDoubleAngle))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_00000029, mConnection.RightBeamToGussetIsDoubleAngle.ToYesNoString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleLocatedAtTop))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_00000022, mConnection.RightBeamToGussetAngleLocatedAtTop.ToYesNoString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleLength))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000EC, mConnection.RightBeamToGussetAngleLength.ToUnitSystem().ToSmartString());
            }

            // Unlike the other rows, this one is gated by a _Visible method instead of IsActive,
            // and its number comes from mJoint, not mConnection. It reuses the label of the
            // AngleLength row just above. When that input is active and this check passes, two
            // rows with the same label are written one after the other.
            if (mConnection.RightBeamToGussetConnectorAngleLength_Visible())
            {
                // The joint's value is passed to Quantity.FromSample together with a sample
                // quantity parsed from the persistence string "0 in". The result then goes through
                // the same ToUnitSystem and ToSmartString chain as the input lengths.
                Reporter.Value(AISCStrings.LABEL_SCR_000000EC, Quantity.FromSample(mJoint.RightBeamToGussetConnectorAngleLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // Angle beam-side group, in this order: connection type, bolts, column and row counts,
            // SpaH then SpaV, AngleLeV then AngleLeH, member and angle hole types each followed by
            // its slot direction, then weld and WeldD.
            Reporter.TitleBegin(AISCStrings.LABEL_MAR_0000001C);
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleBeamSideConnectionType))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.RightBeamToGussetAngleBeamSideConnectionType));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleBeamSideBolts))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.RightBeamToGussetAngleBeamSideBolts);
            }
            // Counts are reported with ToString, so they appear as bare integers with no unit
            // formatting.
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleBeamSideBoltNcols))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.RightBeamToGussetAngleBeamSideBoltNcols.ToString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleBeamSideBoltNrows))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.RightBeamToGussetAngleBeamSideBoltNrows.ToString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleBeamSideBoltsSpaH))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.RightBeamToGussetAngleBeamSideBoltsSpaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleBeamSideBoltsSpaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.RightBeamToGussetAngleBeamSideBoltsSpaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleBeamSideBoltsAngleLeV))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000008, mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleBeamSideBoltsAngleLeH))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000009, mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleBeamSideBoltsMemberHoleType))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000088, LanguageReport.Description(mConnection.RightBeamToGussetAngleBeamSideBoltsMemberHoleType));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000089, LanguageReport.Description(mConnection.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleBeamSideBoltsAngleHoleType))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000C6, LanguageReport.Description(mConnection.RightBeamToGussetAngleBeamSideBoltsAngleHoleType));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000C7, LanguageReport.Description(mConnection.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection));
            }
            // The weld rows follow the bolt rows in the same group. Whether both kinds appear
            // together is decided only by the IsActive flags.
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleBeamSideWeld))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.RightBeamToGussetAngleBeamSideWeld);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleBeamSideWeldD))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000008E, mConnection.RightBeamToGussetAngleBeamSideWeldD.ToString());
            }
            Reporter.TitleEnd();
            // The support-side group reads the same property sequence as the beam-side group, and
            // most rows share labels. The member hole type, member slot direction, weld and WeldD
            // rows instead use LABEL_MAR_0000003C to LABEL_MAR_0000003F in place of the beam-side
            // labels.
            Reporter.TitleBegin(AISCStrings.LABEL_MAR_00000020);
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleSupportSideConnectionType))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.RightBeamToGussetAngleSupportSideConnectionType));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleSupportSideBolts))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.RightBeamToGussetAngleSupportSideBolts);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleSupportSideBoltNcols))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.RightBeamToGussetAngleSupportSideBoltNcols.ToString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleSupportSideBoltNrows))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.RightBeamToGussetAngleSupportSideBoltNrows.ToString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleSupportSideBoltsSpaH))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.RightBeamToGussetAngleSupportSideBoltsSpaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleSupportSideBoltsSpaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.RightBeamToGussetAngleSupportSideBoltsSpaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleSupportSideBoltsAngleLeV))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000008, mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleSupportSideBoltsAngleLeH))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000009, mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleSupportSideBoltsMemberHoleType))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000003C, LanguageReport.Description(mConnection.RightBeamToGussetAngleSupportSideBoltsMemberHoleType));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000003D, LanguageReport.Description(mConnection.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleSupportSideBoltsAngleHoleType))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000C6, LanguageReport.Description(mConnection.RightBeamToGussetAngleSupportSideBoltsAngleHoleType));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000C7, LanguageReport.Description(mConnection.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleSupportSideWeld))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000003E, mConnection.RightBeamToGussetAngleSupportSideWeld);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetAngleSupportSideWeldD))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000003F, mConnection.RightBeamToGussetAngleSupportSideWeldD.ToString());
            }
            Reporter.TitleEnd();
            // Direct-bolt group between beam and gusset. The spacing order is reversed relative to
            // the angle groups: SpaV is written before SpaH here, and LeV and LeH use their own
            // labels, LABEL_MAR_00000023 and LABEL_MAR_00000024.
            Reporter.TitleBegin(AISCStrings.LABEL_SER_00000018);
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetBolts))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.RightBeamToGussetBolts);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetGussetHoleType))
            {
                Reporter.Value(AISCStrings.LABEL_SER_0000000A, LanguageReport.Description(mConnection.RightBeamToGussetGussetHoleType));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetGussetSlotDirection))
            {
                Reporter.Value(AISCStrings.LABEL_SER_0000000B, LanguageReport.Description(mConnection.RightBeamToGussetGussetSlotDirection));
            }
            // The gusset hole type and slot direction come first, then the hole type and slot
            // direction without the Gusset infix, each pair with its own labels.
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetHoleType))
            {
                Reporter.Value(AISCStrings.LABEL_SER_0000000C, LanguageReport.Description(mConnection.RightBeamToGussetHoleType));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetSlotDirection))
            {
                Reporter.Value(AISCStrings.LABEL_SER_0000000D, LanguageReport.Description(mConnection.RightBeamToGussetSlotDirection));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetNcols))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.RightBeamToGussetNcols.ToString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetNrows))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.RightBeamToGussetNrows.ToString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetSpaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.RightBeamToGussetSpaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetSpaH))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.RightBeamToGussetSpaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetLeV))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_00000023, mConnection.RightBeamToGussetLeV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.RightBeamToGussetLeH))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_00000024, mConnection.RightBeamToGussetLeH.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // Closes the bolt group and the right-beam connector subsection, returning to depth 1
            // for the next connector.
            Reporter.TitleEnd();
            // Front-beam connector subsection. It matches the right-beam one statement for
            // statement, with FrontBeam property names, identical labels and the same repeated
            // angle-length label. An edit to one subsection's rows or labels leaves the other
            // untouched unless it is made in both places.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001B2);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetConnectorType))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000005, LanguageReport.Description(mConnection.FrontBeamToGussetConnectorType));
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000190);
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetDirectlyWeldedWeld))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_00000070, mConnection.FrontBeamToGussetDirectlyWeldedWeld);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetDirectlyWeldedWeldD))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000C8, mConnection.FrontBeamToGussetDirectlyWeldedWeldD.ToString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetDirectlyWeldedWeldLength))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000031, mConnection.FrontBeamToGussetDirectlyWeldedWeldLength.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SER_00000016);
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleClearance))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_00000076, mConnection.FrontBeamToGussetAngleClearance.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleSection))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000EA, mConnection.FrontBeamToGussetAngleSection);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.FrontBeamToGussetAngleMaterial);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleShortLegOnBeam))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000C1, mConnection.FrontBeamToGussetAngleShortLegOnBeam.ToYesNoString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetIsDoubleAngle))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_00000029, mConnection.FrontBeamToGussetIsDoubleAngle.ToYesNoString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleLocatedAtTop))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_00000022, mConnection.FrontBeamToGussetAngleLocatedAtTop.ToYesNoString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleLength))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000EC, mConnection.FrontBeamToGussetAngleLength.ToUnitSystem().ToSmartString());
            }

            // Same pattern as the right-beam computed length: gated by visibility, read from
            // mJoint, and labelled the same as the AngleLength input row before it.
            if (mConnection.FrontBeamToGussetConnectorAngleLength_Visible())
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000EC, Quantity.FromSample(mJoint.FrontBeamToGussetConnectorAngleLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // Front-beam angle beam-side group, in the same row order as the right-beam one.
            Reporter.TitleBegin(AISCStrings.LABEL_MAR_0000001C);
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleBeamSideConnectionType))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.FrontBeamToGussetAngleBeamSideConnectionType));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleBeamSideBolts))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.FrontBeamToGussetAngleBeamSideBolts);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleBeamSideBoltNcols))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.FrontBeamToGussetAngleBeamSideBoltNcols.ToString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleBeamSideBoltNrows))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.FrontBeamToGussetAngleBeamSideBoltNrows.ToString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleBeamSideBoltsSpaH))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleBeamSideBoltsSpaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleBeamSideBoltsAngleLeV))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000008, mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleBeamSideBoltsAngleLeH))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000009, mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000088, LanguageReport.Description(mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000089, LanguageReport.Description(mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000C6, LanguageReport.Description(mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000C7, LanguageReport.Description(mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleBeamSideWeld))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.FrontBeamToGussetAngleBeamSideWeld);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleBeamSideWeldD))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000008E, mConnection.FrontBeamToGussetAngleBeamSideWeldD.ToString());
            }
            Reporter.TitleEnd();
            // Front-beam angle support-side group, using the same LABEL_MAR label substitutions as
            // the right-beam support side.
            Reporter.TitleBegin(AISCStrings.LABEL_MAR_00000020);
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleSupportSideConnectionType))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.FrontBeamToGussetAngleSupportSideConnectionType));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleSupportSideBolts))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.FrontBeamToGussetAngleSupportSideBolts);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleSupportSideBoltNcols))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.FrontBeamToGussetAngleSupportSideBoltNcols.ToString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleSupportSideBoltNrows))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.FrontBeamToGussetAngleSupportSideBoltNrows.ToString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleSupportSideBoltsSpaH))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleSupportSideBoltsSpaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleSupportSideBoltsAngleLeV))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000008, mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleSupportSideBoltsAngleLeH))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000009, mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000003C, LanguageReport.Description(mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000003D, LanguageReport.Description(mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000C6, LanguageReport.Description(mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000C7, LanguageReport.Description(mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleSupportSideWeld))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000003E, mConnection.FrontBeamToGussetAngleSupportSideWeld);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetAngleSupportSideWeldD))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000003F, mConnection.FrontBeamToGussetAngleSupportSideWeldD.ToString());
            }
            Reporter.TitleEnd();
            // Front-beam direct-bolt group, again writing SpaV before SpaH.
            Reporter.TitleBegin(AISCStrings.LABEL_SER_00000018);
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetBolts))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.FrontBeamToGussetBolts);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetGussetHoleType))
            {
                Reporter.Value(AISCStrings.LABEL_SER_0000000A, LanguageReport.Description(mConnection.FrontBeamToGussetGussetHoleType));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetGussetSlotDirection))
            {
                Reporter.Value(AISCStrings.LABEL_SER_0000000B, LanguageReport.Description(mConnection.FrontBeamToGussetGussetSlotDirection));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetHoleType))
            {
                Reporter.Value(AISCStrings.LABEL_SER_0000000C, LanguageReport.Description(mConnection.FrontBeamToGussetHoleType));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetSlotDirection))
            {
                Reporter.Value(AISCStrings.LABEL_SER_0000000D, LanguageReport.Description(mConnection.FrontBeamToGussetSlotDirection));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetNcols))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.FrontBeamToGussetNcols.ToString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetNrows))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.FrontBeamToGussetNrows.ToString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetSpaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.FrontBeamToGussetSpaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetSpaH))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.FrontBeamToGussetSpaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetLeV))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_00000023, mConnection.FrontBeamToGussetLeV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontBeamToGussetLeH))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_00000024, mConnection.FrontBeamToGussetLeH.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Brace connector subsection with a single group: bolts, gusset and brace hole types
            // with slot directions, counts, spacings, and the LeV and LeH values.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001B0);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontRightBraceBolts))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.FrontRightBraceBolts);
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontRightBraceGussetHoleType))
            {
                Reporter.Value(AISCStrings.LABEL_SER_0000000A, LanguageReport.Description(mConnection.FrontRightBraceGussetHoleType));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontRightBraceGussetSlotDirection))
            {
                Reporter.Value(AISCStrings.LABEL_SER_0000000B, LanguageReport.Description(mConnection.FrontRightBraceGussetSlotDirection));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontRightBraceHoleType))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000014, LanguageReport.Description(mConnection.FrontRightBraceHoleType));
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontRightBraceSlotDirection))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000015, LanguageReport.Description(mConnection.FrontRightBraceSlotDirection));
            }
            // The brace column and row counts use LABEL_JOA_00000029 and LABEL_JOA_0000002B rather
            // than the SCR count labels used in the beam connector groups.
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontRightBraceNcols))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_00000029, mConnection.FrontRightBraceNcols.ToString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontRightBraceNrows))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_0000002B, mConnection.FrontRightBraceNrows.ToString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontRightBraceSpaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.FrontRightBraceSpaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontRightBraceSpaH))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.FrontRightBraceSpaH.ToUnitSystem().ToSmartString());
            }
            // The brace LeV and LeH rows use LABEL_SCR_00000183 and LABEL_SCR_00000182, which
            // differ from the labels the beam bolt groups use for their edge rows.
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontRightBraceLeV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000183, mConnection.FrontRightBraceLeV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)HorizontalGussetBBB.EInputs.FrontRightBraceLeH))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000182, mConnection.FrontRightBraceLeH.ToUnitSystem().ToSmartString());
            }
            // The last three closes unwind the brace group, the brace connector subsection and the
            // third top-level section. With them, the TitleEnd calls in Run match the TitleBegin
            // calls one for one, so the reporter ends at the depth where it started.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
#pragma warning restore CA1303
