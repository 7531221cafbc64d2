/*
 * Writes one flange plate connection's design data to a reporter callback as nested headings,
 * diagram bitmaps and label/value rows. Run walks four top-level groups in a fixed order: input,
 * framing data, output, and shear panel modifications. Most rows read a property of the connection
 * and are written only when the connection's IsActive check for the matching eProperty member
 * returns true. Descriptions and several computed dimensions come from the joint instead, gated by
 * the connection's *_Visible methods. Every TitleBegin is paired with a TitleEnd, so nesting
 * returns to the top level after each group, and any added row must sit between the right pair.
 */
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Report builder for one connection and its joint. Apart from the two references it receives,
    /// it keeps no state, and Run never assigns to its own fields. All output goes to the reporter
    /// passed into Run, so the same instance can be run against different reporters.
    /// </summary>
    public class FlangePlateBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Holds the user inputs, the per-property IsActive flags and the *_Visible checks that
        /// decide which rows and bitmaps appear. It is first dereferenced in the General Data
        /// section. If it is null, Run throws a NullReferenceException only after three TitleBegin
        /// calls have already reached the reporter, which leaves those headings open.
        /// </summary>
        private readonly ASConnectionDesign.Connections.FlangePlateBCF mConnection;
        /// <summary>
        /// Supplies computed results: plate and stiffener descriptions, the beam bolt column count,
        /// and plate and stiffener dimensions that Run wraps as quantities. The Top Flange Plate
        /// description is read with no check, so if this is null, Run throws once it reaches that
        /// section, even when every earlier visibility check returned false.
        /// </summary>
        private readonly FlangePlateSimpleJoint mJoint;

        /// <summary>
        /// Stores both arguments without checks. Nothing is read from either of them until Run is
        /// called.
        /// </summary>
        public FlangePlateBCF_Report(ASConnectionDesign.Connections.FlangePlateBCF Connection, FlangePlateSimpleJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Emits the whole report in one pass, and the order of calls here is the order of headings
        /// and rows in the output. Each group follows one shape: a titled heading, then an untitled
        /// level made with string.Empty, then subsection headings holding rows. Each row's value is
        /// formatted before it is passed: lengths through ToUnitSystem then ToSmartString, enums
        /// through Description, booleans through ToYesNoString, and counts through ToString.
        /// Sections, materials, bolts and welds are handed to Value as they are.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // The Input group holds General Data, Design Options and Design Premissions, all
            // inside the untitled level opened next. That level is closed just before the Input
            // heading itself.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000058); // Input
            // The empty title adds a nesting level with no visible text. Input, Output and Shear
            // Panel Modifications keep every subsection inside this level. Framing Data closes it
            // straight after its first subsection.
            Reporter.TitleBegin(string.Empty);

            // General Data holds only diagrams and no value rows.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054); // General Data
            {
                // The bolted and welded diagram checks are independent of each other. Both
                // bitmaps, one or neither can appear, and when both appear the bolted one comes
                // first.
                if (mConnection.ASFlangePlateBoltedBCF_Visible())
                {
                    // The bitmap is named by its file name and passed with an empty caption
                    // string.
                    Reporter.Bitmap(string.Empty, "ASFlangePlateBoltedBCF.bmp");
                }
                // This check is evaluated whether or not the bolted diagram was written, so it
                // does not act as an else branch.
                if (mConnection.ASFlangePlateWeldedBCF_Visible())
                {
                    Reporter.Bitmap(string.Empty, "ASFlangePlateWeldedBCF.bmp");
                }
            }
            // Closes General Data so that Design Options opens as its sibling rather than its
            // child.
            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D); // Design Options
            Reporter.TitleEnd();

            // Each of the three rows is written only when IsActive returns true for its eProperty
            // member cast to int. EdgeType and WeldCategory pass through Description() and
            // IsCorrosionExposed through ToYesNoString(), so each row shows readable text rather
            // than a raw enum or bool.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E); // Design Premissions
            {
                // EdgeType
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.EdgeType))
                    Reporter.Value(ASStrings.LABEL_SER_0000001F, mConnection.EdgeType.Description());

                // IsCorrosionExposed
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.IsCorrosionExposed))
                    Reporter.Value(ASStrings.LABEL_SER_00000020, mConnection.IsCorrosionExposed.ToYesNoString());

                // WeldCategory
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.WeldCategory))
                    Reporter.Value(ASStrings.LABEL_SER_00000022, mConnection.WeldCategory.Description());
            }
            // Closes Design Premissions. Two more TitleEnd calls follow to unwind the untitled
            // level and then Input.
            Reporter.TitleEnd();

            // Closes the untitled level. It must come before the Input TitleEnd that follows, or
            // the headings would unwind in the wrong order.
            Reporter.TitleEnd();
            // After this call nesting is back at the top level, where Framing Data opens as a
            // sibling of Input.
            Reporter.TitleEnd(); // Input

            // Framing Data holds Global Connection Premises, then the Beam, Beam Left and Support
            // sections.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000059); // Framing Data
            // Here the untitled level holds only Global Connection Premises and is closed right
            // after it. The three member sections that follow therefore sit directly under Framing
            // Data rather than under this level.
            Reporter.TitleBegin(string.Empty);

            // Two yes/no rows, each gated by its own IsActive check, so either can appear without
            // the other.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000E3); // Global Connection Premises
            {
                // HasOppositeConnection
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.HasOppositeConnection))
                    Reporter.Value(ASStrings.LABEL_SER_0000005C, mConnection.HasOppositeConnection.ToYesNoString());

                // CenteredBeamMembers
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.CenteredBeamMembers))
                    Reporter.Value(ASStrings.LABEL_SER_000000ED, mConnection.CenteredBeamMembers.ToYesNoString());
            }
            Reporter.TitleEnd();
            // Closes the untitled level from the start of Framing Data, leaving the Framing Data
            // heading open for the member sections.
            Reporter.TitleEnd();

            // Beam Section
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000000C);
            // Each member section opens two headings: its own title, then the shared
            // LABEL_SER_00000050 sub-heading. Each section therefore needs two TitleEnd calls. In
            // this section, Setback is a length shown in the active unit system, and
            // BeamFlangePosition is an enum shown by its Description.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            {
                // BeamSection
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.BeamSection))
                    Reporter.Value(ASStrings.LABEL_SER_00000023, mConnection.BeamSection);

                // BeamPlateMaterial
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.BeamPlateMaterial))
                    Reporter.Value(ASStrings.LABEL_SER_00000024, mConnection.BeamPlateMaterial);

                // Setback
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.Setback))
                    Reporter.Value(ASStrings.LABEL_SER_0000012A, mConnection.Setback.ToUnitSystem().ToSmartString());

                // BeamFlangePosition
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.BeamFlangePosition))
                    Reporter.Value(ASStrings.LABEL_SER_00000029, mConnection.BeamFlangePosition.Description());
            }
            // The first of these two calls closes the sub-heading and the second closes the Beam
            // Section title.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Beam Left Section
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000114);
            // Uses the same two-heading pattern as the beam section. Its section row uses
            // LABEL_SER_00000076, the same label the description rows use later. Both connector
            // dimensions pass through ToUnitSystem and ToSmartString.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            {
                // BeamLeftSection
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.BeamLeftSection))
                    Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.LeftBeamSection);

                // BeamLeftMaterial
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.BeamLeftMaterial))
                    Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LeftBeamMaterial);

                // LeftBeamConnectorType
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.LeftBeamConnectorType))
                    Reporter.Value(ASStrings.LABEL_SER_000000EF, mConnection.LeftBeamConnectorType.Description());

                // LeftConnectorThickness
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.LeftConnectorThickness))
                    Reporter.Value(ASStrings.LABEL_SER_0000012B, mConnection.LeftConnectorThickness.ToUnitSystem().ToSmartString());

                // LeftConnectorWeldSize
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.LeftConnectorWeldSize))
                    Reporter.Value(ASStrings.LABEL_SER_0000012C, mConnection.LeftConnectorWeldSize.ToUnitSystem().ToSmartString());
            }
            // Closes the shared sub-heading of the left beam section.
            Reporter.TitleEnd();
            // Closes the left beam section title, returning to the Framing Data level.
            Reporter.TitleEnd();

            // Support Section
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000005);
            // Each row is gated only by its own IsActive check. ColumnEndDistance can therefore be
            // written whether or not the ColumnEnd yes/no row appears.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            {
                // SupportSection
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.SupportSection))
                    Reporter.Value(ASStrings.LABEL_SER_0000002E, mConnection.SupportSection);

                // SupportPlateMaterial
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.SupportPlateMaterial))
                    Reporter.Value(ASStrings.LABEL_SER_0000002F, mConnection.SupportPlateMaterial);

                // SupportFlangePosition
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.SupportFlangePosition))
                    Reporter.Value(ASStrings.LABEL_SER_00000031, mConnection.SupportFlangePosition.Description());

                // ColumnEnd
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.ColumnEnd))
                    Reporter.Value(ASStrings.LABEL_SER_00000030, mConnection.ColumnEnd.ToYesNoString());

                // ColumnEndDistance
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.ColumnEndDistance))
                    Reporter.Value(ASStrings.LABEL_SER_000000F1, mConnection.ColumnEndDistance.ToUnitSystem().ToSmartString());
            }
            // Closes the support section's shared sub-heading.
            Reporter.TitleEnd();
            // Closes the support section title.
            Reporter.TitleEnd();

            // Closes Framing Data. Nesting is back at the top level before Output opens.
            Reporter.TitleEnd(); // Framing Data

            // The Output group holds Flange Plates Configurations, then Top Flange Plate, then
            // Bottom Flange Plate, all inside one untitled level.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000145); // Output
            // In the configurations section, the beam bolt column count comes from the joint and
            // is gated by FlangePlateBeamNcol_Visible. The row count comes from the connection and
            // is gated by IsActive. Both are turned into text with ToString, and the two spacings
            // use LABEL_MAR labels with unit conversion.
            Reporter.TitleBegin(string.Empty);

            // Flange Plates Configurations
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            {
                // BeamConnectionType
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.BeamConnectionType))
                    Reporter.Value(ASStrings.LABEL_SER_0000012D, mConnection.BeamConnectionType.Description());

                // FlangePlateMaterial
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.FlangePlateMaterial))
                    Reporter.Value(ASStrings.LABEL_SER_0000012E, mConnection.FlangePlateMaterial);

                // PlateType
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.PlateType))
                    Reporter.Value(ASStrings.LABEL_SER_000000C1, mConnection.PlateType.Description());

                // BoltsBeam
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.BoltsBeam))
                    Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.BoltsBeam);

                // FlangePlateDistToBeamEdge
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.FlangePlateDistToBeamEdge))
                    Reporter.Value(ASStrings.LABEL_SER_0000012F, mConnection.FlangePlateDistToBeamEdge.ToUnitSystem().ToSmartString());

                // BeamHoleType
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.BeamHoleType))
                    Reporter.Value(ASStrings.LABEL_SER_00000041, mConnection.BeamHoleType.Description());

                // BeamVertSlot
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.BeamVertSlot))
                    Reporter.Value(ASStrings.LABEL_SER_00000042, mConnection.BeamVertSlot.Description());

                // FlangePlateBeamNcol
                if(mConnection.FlangePlateBeamNcol_Visible())
                    Reporter.Value(ASStrings.LABEL_SER_00000128, mJoint.FlangePlateBeamNcol.ToString());

                // FlangePlateBeamNrow
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.FlangePlateBeamNrow))
                    Reporter.Value(ASStrings.LABEL_SER_00000130, mConnection.FlangePlateBeamNrow.ToString());

                // FlangePlateBeamSpaH
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.FlangePlateBeamSpaH))
                    Reporter.Value(ASStrings.LABEL_MAR_00000001, mConnection.FlangePlateBeamSpaH.ToUnitSystem().ToSmartString());

                // FlangePlateBeamSpaV
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.FlangePlateBeamSpaV))
                    Reporter.Value(ASStrings.LABEL_MAR_00000002, mConnection.FlangePlateBeamSpaV.ToUnitSystem().ToSmartString());
            }
            // Closes Flange Plates Configurations, so Top Flange Plate opens as its sibling under
            // the untitled level.
            Reporter.TitleEnd();

            // Top Flange Plate
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000143);
            {
                // No check gates this row, so whatever the joint holds for the description is
                // written, and this section never lacks its first row.
                Reporter.Value(ASStrings.LABEL_SER_00000076, mJoint.TopFlangePlateDescription);

                // TopFlangePlateLength
                if (mConnection.TopFlangePlateLength_Visible())
                    Reporter.Value(ASStrings.LABEL_SER_00000133, Quantity.FromSample(mJoint.TopFlangePlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
                // The joint-derived length just above and this connection property share the same
                // label, but they are gated separately. When TopFlangePlateLength_Visible and
                // IsActive both return true, the label appears twice: first with the joint's
                // value, then with the connection's value. The joint's number is wrapped by
                // Quantity.FromSample using a sample parsed from "0 mm", then converted in the
                // same way as the other lengths. Example: Visible false and IsActive true writes
                // only the connection's row.
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.TopFlangePlateLength))
                    Reporter.Value(ASStrings.LABEL_SER_00000133, mConnection.TopFlangePlateLength.ToUnitSystem().ToSmartString());

                // TopFlangePlateWidth
                if (mConnection.TopFlangePlateWidth_Visible())
                    Reporter.Value(ASStrings.LABEL_SER_00000134, Quantity.FromSample(mJoint.TopFlangePlateWidth, Quantity.ParsePersistenceString("170 mm")).ToUnitSystem().ToSmartString());
                // Uses the same paired pattern as the length: a joint row gated by
                // TopFlangePlateWidth_Visible, then a connection row gated by IsActive, both under
                // one label. The joint branch's sample string here is "170 mm" rather than "0 mm".
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.TopFlangePlateWidth))
                    Reporter.Value(ASStrings.LABEL_SER_00000134, mConnection.TopFlangePlateWidth.ToUnitSystem().ToSmartString());

                // TopFlangePlateThickness
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.TopFlangePlateThickness))
                    Reporter.Value(ASStrings.LABEL_SER_00000135, mConnection.TopFlangePlateThickness.ToUnitSystem().ToSmartString());

                // TopFlangePlateBeamLeV
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.TopFlangePlateBeamLeV))
                    Reporter.Value(ASStrings.LABEL_MAR_00000003, mConnection.TopFlangePlateBeamLeV.ToUnitSystem().ToSmartString());

                // TopFlangePlateBeamLeH
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.TopFlangePlateBeamLeH))
                    Reporter.Value(ASStrings.LABEL_MAR_00000004, mConnection.TopFlangePlateBeamLeH.ToUnitSystem().ToSmartString());

                // TopFlangePlateBeamHoleType
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.TopFlangePlateBeamHoleType))
                    Reporter.Value(ASStrings.LABEL_SER_00000124, mConnection.TopFlangePlateBeamHoleType.Description());

                // TopFlangePlateBeamVertSlot
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.TopFlangePlateBeamVertSlot))
                    Reporter.Value(ASStrings.LABEL_SER_00000125, mConnection.TopFlangePlateBeamVertSlot.Description());

                // TopFlangePlateWeld
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.TopFlangePlateWeld))
                    Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.TopFlangePlateWeld);

                // WeldsBeamArrangeF
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.WeldsBeamArrangeF))
                    Reporter.Value(ASStrings.LABEL_SER_00000139, mConnection.WeldsBeamArrangeF.Description());

                // TopFlangePlateBeamWeldSize
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.TopFlangePlateBeamWeldSize))
                    Reporter.Value(ASStrings.LABEL_MAR_00000005, mConnection.TopFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString());

                // TopFlangePlateWeldType
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.TopFlangePlateWeldType))
                    Reporter.Value(ASStrings.LABEL_SER_0000013B, mConnection.TopFlangePlateWeldType.Description());

                // TopFlangePlateSupportWeldSize
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.TopFlangePlateSupportWeldSize))
                    Reporter.Value(ASStrings.LABEL_MAR_00000006, mConnection.TopFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString());
            }
            // Closes Top Flange Plate. The bottom plate section opens next at the same level.
            Reporter.TitleEnd();

            // Bottom Flange Plate
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000144);
            {
                // Written with no check, exactly like the top plate's description row.
                Reporter.Value(ASStrings.LABEL_SER_00000076, mJoint.BottomFlangePlateDescription);

                // BottomFlangePlateLength
                if (mConnection.BottomFlangePlateLength_Visible())
                    Reporter.Value(ASStrings.LABEL_SER_0000013D, Quantity.FromSample(mJoint.BottomFlangePlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
                // Uses the same paired pattern as the top plate length: the joint's value through
                // FromSample with a "0 mm" sample, then the connection's own property. When both
                // checks pass, the label appears twice.
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.BottomFlangePlateLength))
                    Reporter.Value(ASStrings.LABEL_SER_0000013D, mConnection.BottomFlangePlateLength.ToUnitSystem().ToSmartString());

                // BottomFlangePlateWidth
                if (mConnection.BottomFlangePlateWidth_Visible())
                    Reporter.Value(ASStrings.LABEL_SER_0000013E, Quantity.FromSample(mJoint.BottomFlangePlateWidth, Quantity.ParsePersistenceString("210 mm")).ToUnitSystem().ToSmartString());
                // The joint branch parses its sample from "210 mm". The connection row below is
                // gated separately and reuses the same label.
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.BottomFlangePlateWidth))
                    Reporter.Value(ASStrings.LABEL_SER_0000013E, mConnection.BottomFlangePlateWidth.ToUnitSystem().ToSmartString());

                // BottomFlangePlateThickness
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.BottomFlangePlateThickness))
                    Reporter.Value(ASStrings.LABEL_SER_0000013F, mConnection.BottomFlangePlateThickness.ToUnitSystem().ToSmartString());

                // BottomFlangePlateBeamLeV
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.BottomFlangePlateBeamLeV))
                    Reporter.Value(ASStrings.LABEL_MAR_00000003, mConnection.BottomFlangePlateBeamLeV.ToUnitSystem().ToSmartString());

                // BottomFlangePlateBeamLeH
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.BottomFlangePlateBeamLeH))
                    Reporter.Value(ASStrings.LABEL_MAR_00000004, mConnection.BottomFlangePlateBeamLeH.ToUnitSystem().ToSmartString());

                // BottomFlangePlateBeamHoleType
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.BottomFlangePlateBeamHoleType))
                    Reporter.Value(ASStrings.LABEL_SER_00000124, mConnection.BottomFlangePlateBeamHoleType.Description());

                // BottomFlangePlateBeamVertSlot
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.BottomFlangePlateBeamVertSlot))
                    Reporter.Value(ASStrings.LABEL_SER_00000125, mConnection.BottomFlangePlateBeamVertSlot.Description());

                // BottomFlangePlateWeld
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.BottomFlangePlateWeld))
                    Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.BottomFlangePlateWeld);

                // BottomFlangePlateBeamWeldSize
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.BottomFlangePlateBeamWeldSize))
                    Reporter.Value(ASStrings.LABEL_MAR_00000005, mConnection.BottomFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString());

                // BottomFlangePlateWeldType
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.BottomFlangePlateWeldType))
                    Reporter.Value(ASStrings.LABEL_SER_0000013B, mConnection.BottomFlangePlateWeldType.Description());

                // BottomFlangePlateSupportWeldSize
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.BottomFlangePlateSupportWeldSize))
                    Reporter.Value(ASStrings.LABEL_MAR_00000006, mConnection.BottomFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString());
            }
            // Closes Bottom Flange Plate.
            Reporter.TitleEnd();

            // Closes the Output untitled level. This must come before the Output TitleEnd that
            // follows.
            Reporter.TitleEnd();
            // Nesting returns to the top level, ready for the Shear Panel Modifications group.
            Reporter.TitleEnd(); // Output

            // Shear Panel Modifications
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000115);
            // The untitled level holds Transverse Stiffeners and Web Panel Zone Stiffeners and
            // stays open until the end of Run.
            Reporter.TitleBegin(string.Empty);

            // Transverse Stiffeners
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000112);
            {
                // The diagram check is separate from the description check below, so the bitmap
                // can appear without the description row, and the reverse.
                if (mConnection.ASTransverseStiffeners_Visible())
                {
                    // Passed with an empty caption, like the other bitmaps.
                    Reporter.Bitmap(string.Empty, "ASTransverseStiffeners.bmp");
                }
                // The description row uses LABEL_SER_00000076, the label shared by every
                // description row in the report.
                if (mConnection.TransStiffenerDescription_Visible())
                    Reporter.Value(ASStrings.LABEL_SER_00000076, mJoint.TransStiffenerDescription);

                // TransverseStiffenersLocation
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.TransverseStiffenersLocation))
                    Reporter.Value(ASStrings.LABEL_SER_000000FC, mConnection.TransverseStiffenersLocation.Description());

                // IsFullDepth
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.IsFullDepth))
                    Reporter.Value(ASStrings.LABEL_SER_000000FD, mConnection.IsFullDepth.ToYesNoString());

                // IsSloped
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.IsSloped))
                    Reporter.Value(ASStrings.LABEL_SER_000000FE, mConnection.IsSloped.ToYesNoString());

                // IsCapPlate
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.IsCapPlate))
                    Reporter.Value(ASStrings.LABEL_SER_000000FF, mConnection.IsCapPlate.ToYesNoString());

                // TransStiffenerLength
                if (mConnection.TransStiffenerLength_Visible())
                    Reporter.Value(ASStrings.LABEL_SER_000000BD, Quantity.FromSample(mJoint.TransStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());

                // Ls
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.Ls))
                    Reporter.Value(ASStrings.LABEL_SER_00000100, mConnection.Ls.ToUnitSystem().ToSmartString());

                // Bs
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.Bs))
                    Reporter.Value(ASStrings.LABEL_SER_00000101, mConnection.Bs.ToUnitSystem().ToSmartString());

                // CcLength
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.CcLength))
                    Reporter.Value(ASStrings.LABEL_SER_00000102, mConnection.CcLength.ToUnitSystem().ToSmartString());

                // CcWidth
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.CcWidth))
                    Reporter.Value(ASStrings.LABEL_SER_00000103, mConnection.CcWidth.ToUnitSystem().ToSmartString());

                // Ts
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.Ts))
                    Reporter.Value(ASStrings.LABEL_SER_00000104, mConnection.Ts.ToUnitSystem().ToSmartString());

                // StiffenersMaterial
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.StiffenersMaterial))
                    Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.StiffenersMaterial);

                // StiffenersPlateType
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.StiffenersPlateType))
                    Reporter.Value(ASStrings.LABEL_SER_000000C1, mConnection.StiffenersPlateType.Description());

                // StiffenerWeldType
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.StiffenerWeldType))
                    Reporter.Value(ASStrings.LABEL_SER_0000008D, mConnection.StiffenerWeldType.Description());

                // StiffenersWeld
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.StiffenersWeld))
                    Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.StiffenersWeld);

                // StiffenersWeldSize
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.StiffenersWeldSize))
                    Reporter.Value(ASStrings.LABEL_SER_00000105, mConnection.StiffenersWeldSize.ToUnitSystem().ToSmartString());
            }
            // Closes Transverse Stiffeners. Web Panel Zone Stiffeners then opens as its sibling.
            Reporter.TitleEnd();

            // Web Panel Zone Stiffeners
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000113);
            {
                // The diagonal stiffener and doubler diagram checks are independent. Both bitmaps
                // can appear, with the diagonal one first.
                if (mConnection.ASDiagonalStiffener_Visible())
                {
                    // Passed with an empty caption.
                    Reporter.Bitmap(string.Empty, "ASDiagonalStiffener.bmp");
                }
                // Evaluated regardless of the previous check, so this is not an else branch.
                if (mConnection.ASDoubler_Visible())
                {
                    // Passed with an empty caption.
                    Reporter.Bitmap(string.Empty, "ASDoubler.bmp");
                }
                // The two description checks are independent, and both rows use
                // LABEL_SER_00000076. When both are visible, the report shows two rows with the
                // same label, the panel zone description first.
                if (mConnection.PanelZoneStiffenerDescription_Visible())
                    Reporter.Value(ASStrings.LABEL_SER_00000076, mJoint.PanelZoneStiffenerDescription);
                // Reads a separate joint description for the diagonal stiffener case under its own
                // visibility check.
                if (mConnection.PanelZoneBSDiagonalStiffenerDescription_Visible())
                    Reporter.Value(ASStrings.LABEL_SER_00000076, mJoint.PanelZoneBSDiagonalStiffenerDescription);

                // WebPanelZoneStiffenersType
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.WebPanelZoneStiffenersType))
                    Reporter.Value(ASStrings.LABEL_SER_00000106, mConnection.WebPanelZoneStiffenersType.Description());

                // DoublerLocation
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.DoublerLocation))
                    Reporter.Value(ASStrings.LABEL_SER_000000FC, mConnection.DoublerLocation.Description());

                // WebStiffenerWidth
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.WebStiffenerWidth))
                    Reporter.Value(ASStrings.LABEL_SER_00000107, mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());

                // PanelZoneStiffenerWidth
                if (mConnection.PanelZoneStiffenerWidth_Visible())
                    Reporter.Value(ASStrings.LABEL_SER_00000116, Quantity.FromSample(mJoint.PanelZoneStiffenerWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());

                // PanelZoneStiffenerLength
                if (mConnection.PanelZoneStiffenerLength_Visible())
                    Reporter.Value(ASStrings.LABEL_SER_000000BD, Quantity.FromSample(mJoint.PanelZoneStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());

                // WebStiffenerTp
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.WebStiffenerTp))
                    Reporter.Value(ASStrings.LABEL_SER_00000108, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());

                // WebStiffenerCcLength
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.WebStiffenerCcLength))
                    Reporter.Value(ASStrings.LABEL_SER_00000102, mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());

                // WebStiffenerCcWidth
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.WebStiffenerCcWidth))
                    Reporter.Value(ASStrings.LABEL_SER_00000103, mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());

                // DoublersFlush
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.DoublersFlush))
                    Reporter.Value(ASStrings.LABEL_SER_00000109, mConnection.DoublersFlush.ToYesNoString());

                // DoublersExtensionLength
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.DoublersExtensionLength))
                    Reporter.Value(ASStrings.LABEL_SER_0000010A, mConnection.DoublersExtensionLength.ToUnitSystem().ToSmartString());

                // WebStiffenerMaterial
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.WebStiffenerMaterial))
                    Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.WebStiffenerMaterial);

                // WebStiffenerPlateType
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.WebStiffenerPlateType))
                    Reporter.Value(ASStrings.LABEL_SER_000000C1, mConnection.WebStiffenerPlateType.Description());

                // WebStiffenerWeldType
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.WebStiffenerWeldType))
                    Reporter.Value(ASStrings.LABEL_SER_0000013B, mConnection.WebStiffenerWeldType.Description());

                // WebStiffenerWeld
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.WebStiffenerWeld))
                    Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.WebStiffenerWeld);

                // WebStiffenerWeldSize
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.WebStiffenerWeldSize))
                    Reporter.Value(ASStrings.LABEL_SER_00000105, mConnection.WebStiffenerWeldSize.ToUnitSystem().ToSmartString());

                // WebStiffenerWebWeldType
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.WebStiffenerWebWeldType))
                    Reporter.Value(ASStrings.LABEL_SER_0000013B, mConnection.WebStiffenerWebWeldType.Description());

                // WebStiffenerWebWeld
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.WebStiffenerWebWeld))
                    Reporter.Value(ASStrings.LABEL_SER_0000010C, mConnection.WebStiffenerWebWeld);

                // WebStiffenerWebWeldSize
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.WebStiffenerWebWeldSize))
                    Reporter.Value(ASStrings.LABEL_SER_0000010D, mConnection.WebStiffenerWebWeldSize.ToUnitSystem().ToSmartString());

                // WebShearStiffenerWeldedFullLength
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.WebShearStiffenerWeldedFullLength))
                    Reporter.Value(ASStrings.LABEL_SER_0000010E, mConnection.WebShearStiffenerWeldedFullLength.ToYesNoString());

                // WebStiffenerWeldLength
                if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCF.eProperty.WebStiffenerWeldLength))
                    Reporter.Value(ASStrings.LABEL_SER_0000010F, mConnection.WebStiffenerWeldLength.ToUnitSystem().ToSmartString());
            }
            // Closes Web Panel Zone Stiffeners.
            Reporter.TitleEnd();

            // Closes the Shear Panel untitled level.
            Reporter.TitleEnd();
            // Closes Shear Panel Modifications. Every heading opened in Run has now been closed,
            // so the reporter ends at the same nesting depth it started at.
            Reporter.TitleEnd();
        }
    }
}
