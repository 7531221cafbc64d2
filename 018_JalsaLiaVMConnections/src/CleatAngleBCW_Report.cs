/*
 * Builds a nested report of a cleat angle connection's inputs by sending titles, bitmaps and
 * label/value pairs to an IDataReporterCallback. The constructor stores a connection and a joint,
 * and Run walks them in a fixed order that defines the order of the report. Every TitleBegin in
 * Run has a matching TitleEnd, so sections nest like brackets under three top-level headings. Most
 * entries are gated by IsActive on a CDFWindow id or by a *_Visible check, so only the data that
 * applies to the current configuration is written. Lengths are converted with ToUnitSystem and
 * formatted with ToSmartString before being passed as text.
 */
using Bentley.Structural.Units;
using JalsaLia.Connections;
using JalsaLia.LanguageStrings;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using System;
using LanguageStrings = JalsaLia.LanguageStrings;

namespace JalsaLiaVM.Connections
{
    /// <summary>
    /// Implements IConnectionDataReport by pairing a CleatAngleBCW, which supplies the inputs and
    /// visibility checks, with a ClipAngleJoint, which supplies two joint dimensions.
    /// </summary>
    public class CleatAngleBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// Set once in the constructor; Run calls it for every visibility check and for most
        /// reported values.
        /// </summary>
        private readonly CleatAngleBCW mConnection;
        /// <summary>
        /// Set once in the constructor; Run reads only ConnectorAngleLength and DistTopEdge from
        /// it, each behind a *_Visible check on the connection.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.ClipAngleJoint mJoint;

        /// <summary>
        /// Stores both references without checking them; a null Connection fails at the first check
        /// in Run, while a null Joint fails only if one of the two gated joint lines runs.
        /// </summary>
        public CleatAngleBCW_Report(CleatAngleBCW Connection, ConnectionDesignFramework.Joint.ClipAngleJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// The order of calls is the order of the report, and each nested TitleBegin must be closed
        /// before its parent's TitleEnd, so moving a line across a TitleEnd moves that value into
        /// another section.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(LanguageStrings.BSStrings.LABEL_SCR_0000004B);//Connection
                // Untitled group wrapping the four Connection subsections; it is closed by the
                // TitleEnd just before the Connection one.
                Reporter.TitleBegin(string.Empty);
                    Reporter.TitleBegin(LanguageStrings.BSStrings.LABEL_SCR_00000042);//Layout
                        // Each layout check is independent, so zero, one or several of these
                        // images can be written; the file names are passed to the reporter
                        // unchanged with an empty caption.
                        if (mConnection.CnxCleatDoubleAngle_Visible()) Reporter.Bitmap(string.Empty, "CnxCleatDoubleAngle.bmp");
                        if (mConnection.CnxCleatSingleAngle_Visible()) Reporter.Bitmap(string.Empty, "CnxCleatSingleAngle.bmp");
                        if (mConnection.CnxCleatAngleBCW_Visible()) Reporter.Bitmap(string.Empty, "CnxCleatAngleBCW.bmp");
                        if (mConnection.CnxCleatAngleRHSBCW_Visible()) Reporter.Bitmap(string.Empty, "CnxCleatAngleRHSBCW.bmp");
                    Reporter.TitleEnd();//Layout
                    // Beam Bolts, Beam Side Plate and Slots are opened and closed at once, so they
                    // carry no values or bitmaps of their own.
                    Reporter.TitleBegin(LanguageStrings.BSStrings.LABEL_SCR_0000003C);//Beam Bolts
                    Reporter.TitleEnd();//Beam Bolts
                    Reporter.TitleBegin(LanguageStrings.BSStrings.LABEL_SCR_0000003D);//Beam Side Plate
                    Reporter.TitleEnd();//Beam Side Plate
                    Reporter.TitleBegin(LanguageStrings.BSStrings.LABEL_SCR_0000003E);//Slots
                    Reporter.TitleEnd();//Slots
                Reporter.TitleEnd();
            Reporter.TitleEnd();//Connection
            Reporter.TitleBegin(LanguageStrings.BSStrings.LABEL_SCR_0000004C);//Connection Members
                Reporter.TitleBegin(LanguageStrings.BSStrings.LABEL_SCR_00000002);//Beam
                    Reporter.TitleBegin(LanguageStrings.BSStrings.LABEL_SCR_00000072);//Geometry
                        // The pattern for gated values: the CDFWindow id is cast to int for
                        // IsActive, and when it returns false the label is left out entirely
                        // rather than shown with an empty value.
                        if (mConnection.IsActive((int)CDFWindow.EBeamSection)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000011, mConnection.BeamSection);//Section
                        if (mConnection.IsActive((int)CDFWindow.EBeamPlateMaterial)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000012, mConnection.BeamPlateMaterial);//Material Grade
                        // Lengths go through ToUnitSystem before formatting, while the skew and
                        // sloping angles below are only passed to ToSmartString.
                        if (mConnection.IsActive((int)CDFWindow.EMemberLength1)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000055, mConnection.MemberLength1.ToUnitSystem().ToSmartString());//Member Length, B
                        if (mConnection.IsActive((int)CDFWindow.ESkewAngle)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000056, mConnection.SkewAngle.ToSmartString());//Skew Angle
                        if (mConnection.IsActive((int)CDFWindow.ESlopingAngle)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_0000000F, mConnection.SlopeAngle.ToSmartString());//Sloping Angle
                        if (mConnection.IsActive((int)CDFWindow.EConnEccHrz)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000112, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());//Eccentricity, Horizontal
                        if (mConnection.IsActive((int)CDFWindow.ESetback)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000058, mConnection.Setback.ToUnitSystem().ToSmartString());//Beam web cut back
                    Reporter.TitleEnd();//Geometry
                    Reporter.TitleBegin(LanguageStrings.BSStrings.LABEL_SCR_00000073);//Notch
                        // Notch images follow the same independent checks as the layout images,
                        // before the notch dimensions that are gated per field.
                        if (mConnection.CnxSingleNotchedSup_Visible()) Reporter.Bitmap(string.Empty, "CnxSingleNotchedSup.bmp");
                        if (mConnection.CnxSingleNotchedInf_Visible()) Reporter.Bitmap(string.Empty, "CnxSingleNotchedInf.bmp");
                        if (mConnection.CnxDoubleNotched_Visible()) Reporter.Bitmap(string.Empty, "CnxDoubleNotched.bmp");
                        if (mConnection.IsActive((int)CDFWindow.EDc1)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000059, mConnection.Dc1.ToUnitSystem().ToSmartString());//Notch depth, Dc1
                        if (mConnection.IsActive((int)CDFWindow.ECt)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_0000005A, mConnection.Ct.ToUnitSystem().ToSmartString());//Notch width, 2*Cc
                        if (mConnection.IsActive((int)CDFWindow.EDc2)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_0000005B, mConnection.Dc2.ToUnitSystem().ToSmartString());//Angle distance. Dc2
                        if (mConnection.IsActive((int)CDFWindow.ECb)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_0000005C, mConnection.Cb.ToUnitSystem().ToSmartString());//Web height, Cb
                    Reporter.TitleEnd();//Notch
                Reporter.TitleEnd();//Beam
 
                Reporter.TitleBegin(LanguageStrings.BSStrings.LABEL_SCR_00000009);//Support
                    Reporter.TitleBegin(LanguageStrings.BSStrings.LABEL_SCR_00000072);//Geometry
                        if (mConnection.IsActive((int)CDFWindow.ESupportSection)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_0000005D, mConnection.SupportSection);//Section
                        if (mConnection.IsActive((int)CDFWindow.ESupportPlateMaterial)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_0000005E, mConnection.SupportPlateMaterial);//Member Material
                        // The ColumnEnd flag is written as a yes/no string rather than a quantity.
                        if (mConnection.IsActive((int)CDFWindow.EColumnEnd)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_0000005F, mConnection.ColumnEnd.ToYesNoString());//Branch Beam Supports
                    Reporter.TitleEnd();//Geometry
                Reporter.TitleEnd();//Support
            Reporter.TitleEnd();//Connection Members
            Reporter.TitleBegin(LanguageStrings.BSStrings.LABEL_JOA_00000006);//Joint Assembly
                // Second untitled group, holding the Layout, Cleat Angle Location and Support
                // Bolts subsections; it is closed by the TitleEnd before the Joint Assembly one.
                Reporter.TitleBegin(string.Empty);
                    Reporter.TitleBegin(LanguageStrings.BSStrings.LABEL_SCR_00000042);//Layout
                    if (mConnection.IsActive((int)CDFWindow.EDouble)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000060, mConnection.Double.ToYesNoString());//Double Angle
                    if (mConnection.IsActive((int)CDFWindow.EAngle)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000061, mConnection.Angle);//Section
                    if (mConnection.IsActive((int)CDFWindow.ECangleMaterial)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000062, mConnection.CangleMaterial);//Material
                    // The joint's raw length is wrapped into a Quantity using a sample parsed from
                    // the "0 mm" persistence string, so it can use the same ToUnitSystem and
                    // ToSmartString formatting as the connection's own lengths.
                    if (mConnection.ConnectorAngleLength_Visible()) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000078, Quantity.FromSample(mJoint.ConnectorAngleLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());//Length, A
                Reporter.TitleEnd();//Layout
                Reporter.TitleBegin(LanguageStrings.BSStrings.LABEL_SCR_00000043);//Cleat Angle Location
                    if (mConnection.IsActive((int)CDFWindow.EPosC)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000063, mConnection.PosC.Description());//Leg attached to
                    // Two entries can share this label: the connection's DistTopEdge when its
                    // field is active, and the joint's DistTopEdge when DistTopEdge_Visible is
                    // true; if both conditions hold, the label is written twice.
                    if (mConnection.IsActive((int)CDFWindow.EDistTopEdge)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000064, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());//Distance to top edge
                    if (mConnection.DistTopEdge_Visible()) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000064, Quantity.FromSample(mJoint.DistTopEdge, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());//Distance to top edge
                    // Enum-like choices such as bolting type, hole type and slot direction are
                    // rendered through Description().
                    if (mConnection.IsActive((int)CDFWindow.EBeamPlateBoltsBolted)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000065, mConnection.BeamPlateBoltsBolted.Description());//Bolting Type
                    // The bolt is passed to Value directly, as the sections are, rather than as a
                    // formatted string.
                    if (mConnection.IsActive((int)CDFWindow.EBeamPlateBoltsBolt)) Reporter.Value(LanguageStrings.BSStrings.LABEL_JOA_00000001, mConnection.BeamPlateBoltsBolt);//Section
                    // Bolt counts are plain integers written with ToString, with no unit
                    // conversion.
                    if (mConnection.IsActive((int)CDFWindow.EBeamPlateBoltsNcol)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000066, mConnection.BeamPlateBoltsNcol.ToString());//No. of Column
                    if (mConnection.IsActive((int)CDFWindow.EBeamPlateBoltsNrow)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000067, mConnection.BeamPlateBoltsNrow.ToString());//No. of Row
                    if (mConnection.IsActive((int)CDFWindow.EBeamPlateBoltsSpaH)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000068, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());//Horizontal Pitch
                    if (mConnection.IsActive((int)CDFWindow.EBeamPlateBoltsSpaV)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000069, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());//Vertical Pitch
                    if (mConnection.IsActive((int)CDFWindow.EBeamSidePlateLev)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_0000006A, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());//Vertical End Distance
                    if (mConnection.IsActive((int)CDFWindow.EBeamSidePlateLeh)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_0000006B, mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString());//Horizontal End Distance
                    // Beam plate holes use labels 6C and 6D, and beam side plate holes use 6E and
                    // 6F, so the two hole groups remain distinguishable in the output.
                    if (mConnection.IsActive((int)CDFWindow.EBeamPlateBoltsBoltHT)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_0000006C, mConnection.BeamPlateBoltsBoltHT.Description());//Bolt Hole
                    if (mConnection.IsActive((int)CDFWindow.EBeamPlateBoltsBoltVertSlot)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_0000006D, mConnection.BeamPlateBoltsBoltVertSlot.Description());//Bolt Hole Direction
                    if (mConnection.IsActive((int)CDFWindow.EBeamSidePlateBoltHT)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_0000006E, mConnection.BeamSidePlateBoltHT.Description());//Bolt Hole
                    if (mConnection.IsActive((int)CDFWindow.EBeamSidePlateBoltVertSlot)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_0000006F, mConnection.BeamSidePlateBoltVertSlot.Description());//Bolt Hole Direction
                Reporter.TitleEnd();//Cleat Angle Location
                Reporter.TitleBegin(LanguageStrings.BSStrings.LABEL_SCR_00000044);//Cleat Angle - Support Bolts
                    // Support-side bolt values are reported in the same order as the beam-side
                    // ones, reusing the bolting type and section labels.
                    if (mConnection.IsActive((int)CDFWindow.ESupportPlateBoltsBolted)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000065, mConnection.SupportPlateBoltsBolted.Description());//Bolting Type
                    if (mConnection.IsActive((int)CDFWindow.ESupportPlateBoltsBolt)) Reporter.Value(LanguageStrings.BSStrings.LABEL_JOA_00000001, mConnection.SupportPlateBoltsBolt);//Section
                    // The support group has rows and vertical pitch only; there is no column count
                    // or horizontal pitch as in the beam group.
                    if (mConnection.IsActive((int)CDFWindow.ESupportPlateBoltsNrow)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000067, mConnection.SupportPlateBoltsNrow.ToString());//No. of Row
                    if (mConnection.IsActive((int)CDFWindow.ESupportPlateBoltsSpaV)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000069, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());//Vertical Pitch
                    if (mConnection.IsActive((int)CDFWindow.ESupSidePlateLev)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_0000006A, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());//Vertical End Distance
                    if (mConnection.IsActive((int)CDFWindow.ESupSidePlateLeh)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_0000006B, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());//Horizontal End Distance
                    // Support plate holes use labels 70 and 71, while the support side plate holes
                    // below reuse 6E and 6F from the beam side plate.
                    if (mConnection.IsActive((int)CDFWindow.ESupportPlateBoltsBoltHT)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000070, mConnection.SupportPlateBoltsBoltHT.Description());//Bolt Hole
                    if (mConnection.IsActive((int)CDFWindow.ESupportPlateBoltsBoltVertSlot)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_00000071, mConnection.SupportPlateBoltsBoltVertSlot.Description());//Bolt Hole Direction
                    if (mConnection.IsActive((int)CDFWindow.ESupSidePlateBoltHT)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_0000006E, mConnection.SupSidePlateBoltHT.Description());//Bolt Hole
                    if (mConnection.IsActive((int)CDFWindow.ESupSidePlateBoltVertSlot)) Reporter.Value(LanguageStrings.BSStrings.LABEL_SCR_0000006F, mConnection.SupSidePlateBoltVertSlot.Description());//Bolt Hole Direction
                Reporter.TitleEnd();//Cleat Angle - Support Bolts
            // Closes the untitled group opened at the start of Joint Assembly; the next TitleEnd
            // closes Joint Assembly itself.
            Reporter.TitleEnd();
            Reporter.TitleEnd();//Joint Assembly
        }
    }
}
