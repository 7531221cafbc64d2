/*
 * Writes a fixed-layout data report for a BCF flexible end plate connection by pushing nested
 * titled sections, bitmaps and label/value pairs into an IDataReporterCallback. The constructor
 * stores the connection and its end plate joint. Run then writes three top-level sections in a
 * fixed order: designation front matter, the connection's beam, cope and support data, and the
 * joint's plate, position and bolt data. Most values come from the connection and are written only
 * when it reports the matching field active, while a few are read straight from the joint. Every
 * TitleBegin in Run is matched by a TitleEnd, so the reporter's nesting returns to the top level
 * when Run finishes.
 */
using JalsaLia;
using ConnectionDesignFramework.Joint;
using JalsaLia.LanguageStrings;
using General.Core;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Reports;
using Bentley.Structural.Units;


namespace JalsaLiaVM.Connections
{
    /// <summary>
    /// Consumed through IConnectionDataReport; it keeps only the two references given to its
    /// constructor and reads them each time Run is called.
    /// </summary>
    public class FlexibleEndPlateBCF_Report : IConnectionDataReport
    {

        /// <summary>
        /// Source of the designation and parameter values; it also supplies the IsActive and
        /// *_Visible checks that decide which entries appear.
        /// </summary>
        JalsaLia.Connections.FlexibleEndPlateBCF mConnection;
        /// <summary>
        /// Supplies the description, the end plate length and width, and the bolt column count,
        /// which are read from here rather than from the connection.
        /// </summary>
        EndPlateJoint mJoint;

        /// <summary>
        /// Neither argument is checked for null; a null one only shows up when Run dereferences it.
        /// </summary>
        public FlexibleEndPlateBCF_Report(JalsaLia.Connections.FlexibleEndPlateBCF Connection, EndPlateJoint Joint )
        {
           mConnection = Connection;
           mJoint = Joint;
        }

        /// <summary>
        /// The order of calls is the layout: each TitleBegin opens a child of the currently open
        /// title and each TitleEnd closes the innermost one, so moving a Value across a TitleEnd
        /// moves it into another section. Three top-level sections are opened in turn, at the
        /// designation, connection and joint labels.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004B); // "Connection designation
            // Untitled group holding the elevation picture and the front matter headings; it is
            // closed together with the designation title by the two TitleEnd calls further down.
            Reporter.TitleBegin(string.Empty);                        
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042); //  "Elevation"
            Reporter.Bitmap(string.Empty, "CnxFlexibleEndPlate.bmp");
            Reporter.TitleEnd();

            // These three headings are opened and closed at once with no content, so they appear
            // as empty headings in the output.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003C); // "FrontMatterAdditionalInfo"
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003D); // "SelectedPreferenceSetting"
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003E); // "Signature"
            Reporter.TitleEnd();

            // Closes the untitled group, then the designation title.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004C); // "Connection"
            // Beam-side group: it contains the beam and cope subsections and stays open until
            // after the cope entries.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000002);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072); // "Beam"

            // Each optional entry follows the same pattern: the connection's IsActive check for
            // that field decides whether the label/value pair is written, so an inactive field
            // leaves no line at all rather than an empty one.
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.IXBeamSection_))
                Reporter.Value(BSStrings.LABEL_SCR_00000011, mConnection.BeamSection);  //  "Section"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.BeamPlateMaterial))
                Reporter.Value(BSStrings.LABEL_SCR_00000012, mConnection.BeamPlateMaterial);  //  "Material"
            // Angles are formatted with ToSmartString directly, while the lengths below first go
            // through ToUnitSystem so they appear in the current display unit system.
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.SkewAngle))
                Reporter.Value(BSStrings.LABEL_SCR_00000056, mConnection.SkewAngle.ToSmartString());  //  "Skew angle"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.SlopeAngle))
                Reporter.Value(BSStrings.LABEL_SCR_0000000F, mConnection.SlopeAngle.ToSmartString());  //  "Slope angle"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.ConnEccHrz))
                Reporter.Value(BSStrings.LABEL_SCR_00000112, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString()); // "Horizontal eccentricity"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.MemberLength1))
                Reporter.Value(BSStrings.LABEL_SCR_00000055, mConnection.MemberLength1.ToUnitSystem().ToSmartString());  //  "Member length 1"

            Reporter.TitleEnd();

            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000073); // "Cope"
            // The three cope drawings are checked independently, so the output holds every one
            // whose visibility check returns true, not just the first.
            if (mConnection.CnxSingleNotchedSup_Visible())
                Reporter.Bitmap(string.Empty, "CnxSingleNotchedSup.bmp");
            if (mConnection.CnxSingleNotchedInf_Visible())
                Reporter.Bitmap(string.Empty, "CnxSingleNotchedInf.bmp");
            if (mConnection.CnxDoubleNotched_Visible())
                Reporter.Bitmap(string.Empty, "CnxDoubleNotched.bmp");
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.Dc1))
                Reporter.Value(BSStrings.LABEL_SCR_00000059, mConnection.Dc1.ToUnitSystem().ToSmartString()); // "Length"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.Ct))
                Reporter.Value(BSStrings.LABEL_SCR_0000005A, mConnection.Ct.ToUnitSystem().ToSmartString()); // "Height"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.Dc2))
                Reporter.Value(BSStrings.LABEL_SCR_0000005B, mConnection.Dc2.ToUnitSystem().ToSmartString()); // "Height 2"  
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.Cb))
                Reporter.Value(BSStrings.LABEL_SCR_0000005C, mConnection.Cb.ToUnitSystem().ToSmartString()); // "Extension beyond flange"

            Reporter.TitleEnd();
            // Closes the beam-side group opened before the beam subsection.
            Reporter.TitleEnd();

            // Support-side group, with its own nested subsection for the support section, the
            // material and the column end setting.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000009);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.SupportSection))
                Reporter.Value(BSStrings.LABEL_SCR_0000005D, mConnection.SupportSection);  //  "Section"   
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.SupportPlateMaterial))
                Reporter.Value(BSStrings.LABEL_SCR_0000005E, mConnection.SupportPlateMaterial);  //  "Material"    
            // The column end setting is written as text through ToYesNoString.
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.ColumnEnd))
                Reporter.Value(BSStrings.LABEL_SCR_0000005F, mConnection.ColumnEnd.ToYesNoString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Closes the top-level connection section.
            Reporter.TitleEnd();

            Reporter.TitleBegin(BSStrings.LABEL_JOA_00000009); // Joint
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042); //  "Elevation"

            // Written with no check, unlike most entries, since it is read from the joint.
            Reporter.Value(BSStrings.LABEL_SCR_00000014, mJoint.Description); //  "Description"

            // Plate length and width come from the joint. The parsed "0 mm" quantity is passed to
            // Quantity.FromSample as the sample alongside the joint value, and the result is
            // converted with ToUnitSystem for display. The connection's visibility methods, not
            // IsActive, decide whether these two lines appear.
            if (mConnection.EndPlateLength_Visible())
                Reporter.Value(BSStrings.LABEL_SCR_000000F1, Quantity.FromSample(mJoint.EndPlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString()); // "End plate length"
            if (mConnection.EndPlateWidth_Visible())
                Reporter.Value(BSStrings.LABEL_SCR_000000E6, Quantity.FromSample(mJoint.EndPlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString()); // "End Plate width"
            // Thickness, by contrast, is read from the connection itself.
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.tp))
                Reporter.Value(BSStrings.LABEL_SCR_00000019, mConnection.tp.ToUnitSystem().ToSmartString()); // "End Plate thickness"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.EndPlateMaterial))
                Reporter.Value(BSStrings.LABEL_SCR_00000062, mConnection.EndPlateMaterial); //  "End Plate Material"
            Reporter.TitleEnd();

            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000043); // "Position"

            // Enumerated choices are turned into readable text through LanguageReport.Description
            // before they are reported.
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.PosC))
                Reporter.Value(BSStrings.LABEL_SCR_000000AF, LanguageReport.Description(mConnection.PosC)); // "Position"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.DistTopEdge))
                Reporter.Value(BSStrings.LABEL_SCR_00000064, mConnection.DistTopEdge.ToUnitSystem().ToSmartString()); // "Distance to top edge"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.EndPlateWeldsWeld))
                Reporter.Value(BSStrings.LABEL_SCR_000000CD, mConnection.EndPlateWeldsWeld); // "End Plate to Member Welds"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.EndPlateWeldsWeldSize))
                Reporter.Value(BSStrings.LABEL_SCR_000000EF, mConnection.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString()); // "Welds size"

            Reporter.TitleEnd();

            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000044);  // "Bolt"

            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.Bolt))
                Reporter.Value(BSStrings.LABEL_JOA_00000001, mConnection.Bolt); // "Bolt"
            // Column count comes from the joint and is always written, while the row count below
            // depends on the connection's IsActive check.
            Reporter.Value(BSStrings.LABEL_SCR_00000066, mJoint.EndPlateSupportNcol.ToString()); // "Number of columns"

            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.Nrow))
                Reporter.Value(BSStrings.LABEL_SCR_00000067, mConnection.Nrow.ToString()); // "Number of rows"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.SpaH))
                Reporter.Value(BSStrings.LABEL_SCR_00000068, mConnection.SpaH.ToUnitSystem().ToSmartString());// "Spacing horizontal" 
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.SpaV))
                Reporter.Value(BSStrings.LABEL_SCR_00000069, mConnection.SpaV.ToUnitSystem().ToSmartString());// "Spacing vertical" 
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.Lev))
                Reporter.Value(BSStrings.LABEL_SCR_0000006A, mConnection.Lev.ToUnitSystem().ToSmartString());// "Edge distance vertical" 
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.Leh))
                Reporter.Value(BSStrings.LABEL_SCR_0000006B, mConnection.Leh.ToUnitSystem().ToSmartString());// "Edge distance horizontal" 

            // Hole type and vertical slot settings are reported separately for the support plate
            // and the end plate, each gated by its own field.
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.SupportPlateBoltHT))
                Reporter.Value(BSStrings.LABEL_SCR_00000070, LanguageReport.Description(mConnection.SupportPlateBoltHT));
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.SupportPlateBoltVertSlot))
                Reporter.Value(BSStrings.LABEL_SCR_00000071, LanguageReport.Description(mConnection.SupportPlateBoltVertSlot));

            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.EndPlateBoltHT))
                Reporter.Value(BSStrings.LABEL_SCR_0000002A, LanguageReport.Description(mConnection.EndPlateBoltHT));
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCF.EndPlateBoltVertSlot))
                Reporter.Value(BSStrings.LABEL_SCR_0000002B, LanguageReport.Description(mConnection.EndPlateBoltVertSlot));



            Reporter.TitleEnd();

            // Closes the untitled group and then the joint section, bringing the reporter back to
            // the level it had before Run.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
