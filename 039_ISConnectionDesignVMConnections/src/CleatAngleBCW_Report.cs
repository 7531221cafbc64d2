/*
 * Writes a nested, titled report for a cleat-angle connection to the reporter callback in four
 * top-level sections: connection pictures and friction, the end beam and its notches, the end
 * support, and the angle with its bolt layout. Run walks these sections in a fixed order, opening
 * each heading with TitleBegin and closing it with a matching TitleEnd. Most values are written
 * only when the connection's IsActive check or a visibility check passes. Almost every value is
 * read from the stored connection; the angle length and one top-edge distance come from the stored
 * joint instead.
 */
using System;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls;

namespace ISConnectionDesignVM.Connections
{
    /// <summary>
    /// Builds one report for a connection and its joint. Every TitleBegin in Run is paired with a
    /// TitleEnd, so the nesting is balanced when Run returns normally.
    /// </summary>
    public class CleatAngleBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// Defines a new report instance for a connection with a connectorAngle joint
        /// </summary>
        /// <param name="Connection">Instance of the CleatAngleBCW connection.</param>
        /// <param name="Joint">Instance of the ClipAngleJoint joint.</param>
        public CleatAngleBCW_Report(CleatAngleBCW Connection, ClipAngleJoint Joint)
        {
            // Run reads from these stored objects when it is called, not at construction, so it
            // reports whatever values they hold at that time.
            mConnection = Connection;
            mJoint = Joint;
        }
        /// <summary>
        /// Runs the report.
        /// </summary>
        /// <param name="Reporter">Report context interface.</param>
        public void Run(IDataReporterCallback Reporter)
        {
            // Connection
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006B);
            // Opens an unnamed level between the connection heading and its subsections. The three
            // TitleEnd calls at the end of this section close it together with the headings above
            // and below.
            Reporter.TitleBegin(String.Empty);
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);

            // Each picture is added only when its own visibility check returns true. The checks
            // are independent, so zero, one or several bitmaps can appear, always in this order.
            if (mConnection.ISCleatDoubleAngle_Visible())
                Reporter.Bitmap("", "ISCleatDoubleAngle.bmp");

            if (mConnection.ISCleatSingleAngle_Visible())
                Reporter.Bitmap("", "ISCleatSingleAngle.bmp");

            if (mConnection.ISCleatAngleBCW_Visible())
                Reporter.Bitmap("", "ISCleatAngleBCW.bmp");

            if (mConnection.ISCleatAngleRHSBCW_Visible())
                Reporter.Bitmap("", "ISCleatAngleRHSBCW.bmp");

            // Closes the picture group before the next heading opens, so the next heading becomes
            // a sibling of the picture group rather than a child of it.
            Reporter.TitleEnd();
            // Opened and closed at once, so this heading appears with no values beneath it.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000005D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000005E);

            // IsActive takes the helper enum value cast to int. The friction coefficient is
            // formatted with DataType.Fraction and is not passed through ToUnitSystem, unlike the
            // lengths further down.
            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.FrictionCoef))
                Reporter.Value(ISStrings.LABEL_SER_00000078, mConnection.FrictionCoefficient.ToSmartString(DataType.Fraction));

            // These three calls close the friction heading, the unnamed level and the connection
            // heading, in that order.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Members
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006C);
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000000F);
            // The formatting follows the value type. Lengths such as MemberLength1 pass through
            // ToUnitSystem before ToSmartString. Skew and slope angles use DataType.Fraction.
            // Enumerations use Description. Section and material values are handed to Value as
            // they are.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC); // end beam

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.BeamSection))
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.BeamSection);

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.BeamPlateMaterial))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.BeamPlateMaterial);

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.MemberLength1))
                Reporter.Value(ISStrings.LABEL_SER_0000007F, mConnection.MemberLength1.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.SkewAngle))
                Reporter.Value(ISStrings.LABEL_SER_000000B7, mConnection.SkewAngle.ToSmartString(DataType.Fraction));

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.SlopeAngle))
                Reporter.Value(ISStrings.LABEL_SER_00000079, mConnection.SlopeAngle.ToSmartString(DataType.Fraction));

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.ConnEccHrz))
                Reporter.Value(ISStrings.LABEL_SER_000000D8, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.Setback))
                Reporter.Value(ISStrings.LABEL_SER_000000D9, mConnection.Setback.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.BeamFlangePosition))
                Reporter.Value(ISStrings.LABEL_SER_000000DA, mConnection.BeamFlangePosition.Description());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.Rotation))
                Reporter.Value(ISStrings.LABEL_SER_00000176, mConnection.Rotation.Description());

            Reporter.TitleEnd();
            // Notch pictures are chosen by visibility checks. The notch dimensions Dc1, Ct, Dc2
            // and Cb are each written only when active.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000EE); // single notched


            if (mConnection.ENSingleNotchedSup_Visible())
                Reporter.Bitmap("", "ENSingleNotchedSup.bmp");

            if (mConnection.ENSingleNotchedInf_Visible())
                Reporter.Bitmap("", "ENSingleNotchedInf.bmp");

            if (mConnection.ENDoubleNotched_Visible())
                Reporter.Bitmap("", "ENDoubleNotched.bmp");

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.Dc1))
                Reporter.Value(ISStrings.LABEL_SER_000000DB, mConnection.Dc1.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.Ct))
                Reporter.Value(ISStrings.LABEL_SER_000000DC, mConnection.Ct.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.Dc2))
                Reporter.Value(ISStrings.LABEL_SER_000000DD, mConnection.Dc2.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.Cb))
                Reporter.Value(ISStrings.LABEL_SER_000000DE, mConnection.Cb.ToUnitSystem().ToSmartString());

            // Closes the notch heading and then the beam-level heading opened before the end-beam
            // properties.
            Reporter.TitleEnd(); // single notched
            Reporter.TitleEnd(); // beam

            // The support section reuses the member-properties label and the section and material
            // labels from the beam side. Only the values differ.
            Reporter.TitleBegin(ISStrings.LABEL_SER_00000005); // end suport
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC); // member props

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.SupportSection))
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.SupportSection);

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.SupportPlateMaterial))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.SupportPlateMaterial);

            // ColumnEnd is written as a yes/no string through ToYesNoString rather than as a
            // length or a description.
            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.ColumnEnd))
                Reporter.Value(ISStrings.LABEL_SER_000000DF, mConnection.ColumnEnd.ToYesNoString());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.SupportFlangePosition))
                Reporter.Value(ISStrings.LABEL_SER_000000DA, mConnection.SupportFlangePosition.Description());

            // Closes, in order, the support properties, the support heading and the whole members
            // section opened above.
            Reporter.TitleEnd(); // member props

            Reporter.TitleEnd(); // end support
            Reporter.TitleEnd(); // members

            // Angle
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000EF);
            // Same layout as the connection section: an unnamed level followed by the geometry
            // heading, all closed together at the end of Run.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D); // angle geometry

            // Double is written as yes/no. Angle and CangleMaterial, like the member sections, are
            // passed unformatted.
            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.Double))
                Reporter.Value(ISStrings.LABEL_SER_000000E0, mConnection.Double.ToYesNoString());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.Angle))
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.Angle);

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.CangleMaterial))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.CangleMaterial);

            // This line is gated by a visibility check rather than IsActive. The joint's length is
            // wrapped into a Quantity with a sample parsed from the persistence string "0 mm",
            // then converted and formatted like the other lengths.
            if (mConnection.ConnectorAngleLength_Visible())
                Reporter.Value(ISStrings.LABEL_SER_000000F0, Quantity.FromSample(mJoint.ConnectorAngleLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());

            Reporter.TitleEnd(); // angle geometry
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A8); // connection props

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.PosC))
                Reporter.Value(ISStrings.LABEL_SER_000000E1, mConnection.PosC.Description());

            // This uses the same label as the line after it. This line takes DistTopEdge from the
            // connection when the parameter is active. The next line takes it from the joint when
            // the visibility check passes. The two tests are independent, so either line, both or
            // neither can appear.
            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.DistTopEdge))
                Reporter.Value(ISStrings.LABEL_SER_000000E2, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());

            if (mConnection.DistTopEdge_Visible())
                Reporter.Value(ISStrings.LABEL_SER_000000E2, Quantity.FromSample(mJoint.DistTopEdge, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.BeamPlateBoltsBolted))
                Reporter.Value(ISStrings.LABEL_SER_00000025, mConnection.BeamPlateBoltsBolted.Description());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.BeamPlateBoltsBolt))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.BeamPlateBoltsBolt);

            // Bolt column and row counts are written with plain ToString, with no unit conversion.
            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.BeamPlateBoltsNcol))
                Reporter.Value(ISStrings.LABEL_SER_000000E3, mConnection.BeamPlateBoltsNcol.ToString());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.BeamPlateBoltsNrow))
                Reporter.Value(ISStrings.LABEL_SER_000000E4, mConnection.BeamPlateBoltsNrow.ToString());

            // Bolt spacings and the side-plate distances below are lengths, so they go through
            // ToUnitSystem before ToSmartString.
            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.BeamPlateBoltsSpaH))
                Reporter.Value(ISStrings.LABEL_SER_000000E5, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.BeamPlateBoltsSpaV))
                Reporter.Value(ISStrings.LABEL_SER_000000E6, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.BeamSidePlateLev))
                Reporter.Value(ISStrings.LABEL_SER_000000E7, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.BeamSidePlateLeh))
                Reporter.Value(ISStrings.LABEL_SER_000000E8, mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString());

            // Hole-type and slot settings for the beam-side and side-plate bolts are enumerations
            // shown through Description.
            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.BeamPlateBoltsBoltHT))
                Reporter.Value(ISStrings.LABEL_SER_000000E9, mConnection.BeamPlateBoltsBoltHT.Description());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.BeamPlateBoltsBoltVertSlot))
                Reporter.Value(ISStrings.LABEL_SER_000000EA, mConnection.BeamPlateBoltsBoltVertSlot.Description());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.BeamSidePlateBoltHT))
                Reporter.Value(ISStrings.LABEL_SER_000000EB, mConnection.BeamSidePlateBoltHT.Description());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.BeamSidePlateBoltVertSlot))
                Reporter.Value(ISStrings.LABEL_SER_000000EC, mConnection.BeamSidePlateBoltVertSlot.Description());

            Reporter.TitleEnd(); // connection props

            // The support side has a centre-of-pressure length that the beam side lacks. It has no
            // column count or horizontal spacing.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A9); // support props

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.SupportPlateBoltsBolted))
                Reporter.Value(ISStrings.LABEL_SER_00000025, mConnection.SupportPlateBoltsBolted.Description());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.SupportCentreOfPressure))
                Reporter.Value(ISStrings.LABEL_SER_000000ED, mConnection.SupportCentreOfPressure.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.SupportPlateBoltsBolt))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.SupportPlateBoltsBolt);

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.SupportPlateBoltsNrow))
                Reporter.Value(ISStrings.LABEL_SER_000000E4, mConnection.SupportPlateBoltsNrow.ToString());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.SupportPlateBoltsSpaV))
                Reporter.Value(ISStrings.LABEL_SER_000000E6, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.SupSidePlateLev))
                Reporter.Value(ISStrings.LABEL_SER_000000E7, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.SupSidePlateLeh))
                Reporter.Value(ISStrings.LABEL_SER_000000E8, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());

            // Support hole-type and slot rows use their own labels, while the side-plate rows
            // below reuse the beam-side side-plate labels.
            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.SupportPlateBoltsBoltHT))
                Reporter.Value(ISStrings.LABEL_SER_000000BB, mConnection.SupportPlateBoltsBoltHT.Description());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.SupportPlateBoltsBoltVertSlot))
                Reporter.Value(ISStrings.LABEL_SER_000000BC, mConnection.SupportPlateBoltsBoltVertSlot.Description());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.SupSidePlateBoltHT))
                Reporter.Value(ISStrings.LABEL_SER_000000EB, mConnection.SupSidePlateBoltHT.Description());

            if (mConnection.IsActive((int)CleatAngleBCWHelper._enum.SupSidePlateBoltVertSlot))
                Reporter.Value(ISStrings.LABEL_SER_000000EC, mConnection.SupSidePlateBoltVertSlot.Description());

            // Closes the support properties, the unnamed level and the angle heading, leaving no
            // heading opened in Run still open.
            Reporter.TitleEnd(); // support props 
            Reporter.TitleEnd();
            Reporter.TitleEnd(); // angle
        }
        #region PrivateVars
        /// <summary>
        /// Both references are set only in the constructor. Run reads them without null checks, so
        /// it depends on non-null arguments having been passed in.
        /// </summary>
        private readonly CleatAngleBCW mConnection;
        private readonly ClipAngleJoint mJoint;
        #endregion   

    }
}
