/*
 * Produces the data report for a BCW flexible end plate connection. It uses the same section
 * layout, labels, bitmaps and value formatting as the BCF report, and differs only in the
 * connection type held and the field identifiers passed to IsActive. The constructor keeps the
 * connection and its end plate joint, and Run writes designation front matter, then connection
 * data for beam, cope and support, then joint data for plate, position and bolts. Optional values
 * are gated per field by the connection, and the title nesting is balanced so the reporter ends
 * where it started.
 */
using JalsaLia;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using System.Runtime.CompilerServices;
using JalsaLia.LanguageStrings;
using General.Core;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Reports;
using Bentley.Structural.Units;

namespace JalsaLiaVM.Connections
{
    /// <summary>
    /// Implements IConnectionDataReport; it has no state beyond the two references passed to its
    /// constructor, which Run reads on every call.
    /// </summary>
    public class FlexibleEndPlateBCW_Report : IConnectionDataReport
    {

        /// <summary>
        /// Supplies the reported parameter values along with the IsActive and *_Visible checks that
        /// filter them.
        /// </summary>
        JalsaLia.Connections.FlexibleEndPlateBCW mConnection;
        /// <summary>
        /// Source of the description, the end plate length and width, and the bolt column count
        /// shown in the joint section.
        /// </summary>
        EndPlateJoint mJoint;

        /// <summary>
        /// Arguments are stored without any null check, so a null reference fails only later,
        /// inside Run.
        /// </summary>
        public FlexibleEndPlateBCW_Report( JalsaLia.Connections.FlexibleEndPlateBCW Connection, EndPlateJoint Joint )
        {
          mConnection = Connection;
          mJoint = Joint;
        }

        /// <summary>
        /// Call order determines the document structure: TitleBegin nests a new heading under the
        /// open one and TitleEnd closes the innermost, so an added TitleBegin without its TitleEnd
        /// would shift every later section one level deeper.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004B); // "Connection designation
            // Heading-less group that wraps the elevation bitmap and the three front matter
            // titles; the two TitleEnd calls after them close it and the designation title.
            Reporter.TitleBegin(string.Empty);                        
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042); // "Elevation"
            Reporter.Bitmap(string.Empty, "CnxFlexibleEndPlate.bmp");
            Reporter.TitleEnd();

            // Each of these headings is closed right after it is opened, so it carries no values.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003C); // "FrontMatterAdditionalInfo"
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003D); // "SelectedPreferenceSetting"
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003E); // "Signature"
            Reporter.TitleEnd();

            // First closes the untitled group, then the designation title.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004C); // "Connection"
            // Holds the beam and cope subsections; it is closed right after the cope subsection.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000002);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072); // "Beam"

            // Every optional line is written only if IsActive reports its field active for this
            // connection; otherwise the line is skipped entirely.
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.IXBeamSection_))
                Reporter.Value(BSStrings.LABEL_SCR_00000011, mConnection.BeamSection);  //  "Section"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.BeamPlateMaterial))
                Reporter.Value(BSStrings.LABEL_SCR_00000012, mConnection.BeamPlateMaterial);  //  "Material"
            // Angles use ToSmartString without ToUnitSystem, whereas lengths are converted to the
            // display unit system first.
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.SkewAngle))
                Reporter.Value(BSStrings.LABEL_SCR_00000056, mConnection.SkewAngle.ToSmartString());  //  "Skew angle"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.SlopeAngle))
                Reporter.Value(BSStrings.LABEL_SCR_0000000F, mConnection.SlopeAngle.ToSmartString());  //  "Slope angle"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.ConnEccHrz))
                Reporter.Value(BSStrings.LABEL_SCR_00000112, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString()); // "Horizontal eccentricity"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.MemberLength1))
                Reporter.Value(BSStrings.LABEL_SCR_00000055, mConnection.MemberLength1.ToUnitSystem().ToSmartString());  //  "Member length 1"

            Reporter.TitleEnd();

            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000073); // "Cope"
            // Independent checks: if more than one notch visibility method returns true, each
            // matching drawing is added in this order.
            if (mConnection.CnxSingleNotchedSup_Visible())
                Reporter.Bitmap(string.Empty, "CnxSingleNotchedSup.bmp");
            if (mConnection.CnxSingleNotchedInf_Visible())
                Reporter.Bitmap(string.Empty, "CnxSingleNotchedInf.bmp");
            if (mConnection.CnxDoubleNotched_Visible())
                Reporter.Bitmap(string.Empty, "CnxDoubleNotched.bmp");
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.Dc1))
                Reporter.Value(BSStrings.LABEL_SCR_00000059, mConnection.Dc1.ToUnitSystem().ToSmartString()); // "Length"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.Ct))
                Reporter.Value(BSStrings.LABEL_SCR_0000005A, mConnection.Ct.ToUnitSystem().ToSmartString()); // "Height"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.Dc2))
                Reporter.Value(BSStrings.LABEL_SCR_0000005B, mConnection.Dc2.ToUnitSystem().ToSmartString()); // "Height 2"  
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.Cb))
                Reporter.Value(BSStrings.LABEL_SCR_0000005C, mConnection.Cb.ToUnitSystem().ToSmartString()); // "Extension beyond flange"

            Reporter.TitleEnd();
            // Ends the group that began before the beam subsection.
            Reporter.TitleEnd();

            // Group for the supporting member, wrapping a subsection with its section, material
            // and column end entries.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000009);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.SupportSection))
                Reporter.Value(BSStrings.LABEL_SCR_0000005D, mConnection.SupportSection);  //  "Section"   
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.SupportPlateMaterial))
                Reporter.Value(BSStrings.LABEL_SCR_0000005E, mConnection.SupportPlateMaterial);  //  "Material"    
            // ToYesNoString renders the column end setting as text.
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.ColumnEnd))
                Reporter.Value(BSStrings.LABEL_SCR_0000005F, mConnection.ColumnEnd.ToYesNoString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Ends the top-level connection section.
            Reporter.TitleEnd();

            Reporter.TitleBegin(BSStrings.LABEL_JOA_00000009); // Joint
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042); //  "Elevation"

            // Always written: the description comes from the joint and has no IsActive check.
            Reporter.Value(BSStrings.LABEL_SCR_00000014, mJoint.Description); //  "Description"

            // Both plate dimensions are read from the joint and given to Quantity.FromSample with
            // a parsed "0 mm" sample, and the result is converted with ToUnitSystem for display.
            // Whether each line appears is decided by the connection's visibility method for it.
            if (mConnection.EndPlateLength_Visible())
                Reporter.Value(BSStrings.LABEL_SCR_000000F1, Quantity.FromSample( mJoint.EndPlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString()); // "End plate length"
            if (mConnection.EndPlateWidth_Visible())
                Reporter.Value(BSStrings.LABEL_SCR_000000E6, Quantity.FromSample( mJoint.EndPlateWidth , Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString()); // "End Plate width"
            // Plate thickness and material come from the connection, not the joint.
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.tp))
                Reporter.Value(BSStrings.LABEL_SCR_00000019, mConnection.tp.ToUnitSystem().ToSmartString()); // "End Plate thickness"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.EndPlateMaterial))
                Reporter.Value(BSStrings.LABEL_SCR_00000062, mConnection.EndPlateMaterial); //  "End Plate Material"
            Reporter.TitleEnd();

            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000043); // "Position"

            // LanguageReport.Description turns the position choice into display text.
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.PosC))
                Reporter.Value(BSStrings.LABEL_SCR_000000AF, LanguageReport.Description(mConnection.PosC)); // "Position"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.DistTopEdge))
                Reporter.Value(BSStrings.LABEL_SCR_00000064, mConnection.DistTopEdge.ToUnitSystem().ToSmartString()); // "Distance to top edge"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.EndPlateWeldsWeld))
                Reporter.Value(BSStrings.LABEL_SCR_000000CD, mConnection.EndPlateWeldsWeld); // "End Plate to Member Welds"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.EndPlateWeldsWeldSize))
                Reporter.Value(BSStrings.LABEL_SCR_000000EF, mConnection.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString()); // "Welds size"

            Reporter.TitleEnd();

            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000044);  // "Bolt"

            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.Bolt))
                Reporter.Value(BSStrings.LABEL_JOA_00000001, mConnection.Bolt); // "Bolt"
            // No check guards this line; the column count always comes from the joint, while the
            // row count that follows is gated on the connection.
            Reporter.Value(BSStrings.LABEL_SCR_00000066, mJoint.EndPlateSupportNcol.ToString()); // "Number of columns"

            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.Nrow))
                Reporter.Value(BSStrings.LABEL_SCR_00000067, mConnection.Nrow.ToString()); // "Number of rows"
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.SpaH))
                Reporter.Value(BSStrings.LABEL_SCR_00000068, mConnection.SpaH.ToUnitSystem().ToSmartString());// "Spacing horizontal" 
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.SpaV))
                Reporter.Value(BSStrings.LABEL_SCR_00000069, mConnection.SpaV.ToUnitSystem().ToSmartString());// "Spacing vertical" 
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.Lev))
                Reporter.Value(BSStrings.LABEL_SCR_0000006A, mConnection.Lev.ToUnitSystem().ToSmartString());// "Edge distance vertical" 
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.Leh))
                Reporter.Value(BSStrings.LABEL_SCR_0000006B, mConnection.Leh.ToUnitSystem().ToSmartString());// "Edge distance horizontal" 

            // Support plate and end plate each get their own hole type and vertical slot entries,
            // each gated on its own field.
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.SupportPlateBoltHT))
                Reporter.Value(BSStrings.LABEL_SCR_00000070, LanguageReport.Description( mConnection.SupportPlateBoltHT));
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.SupportPlateBoltVertSlot))
                Reporter.Value( BSStrings.LABEL_SCR_00000071, LanguageReport.Description( mConnection.SupportPlateBoltVertSlot ));

            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.EndPlateBoltHT))
                Reporter.Value(BSStrings.LABEL_SCR_0000002A, LanguageReport.Description(mConnection.EndPlateBoltHT));
            if (mConnection.IsActive(cdf_FlexibleEndPlateBCW.EndPlateBoltVertSlot))
                Reporter.Value(BSStrings.LABEL_SCR_0000002B, LanguageReport.Description(mConnection.EndPlateBoltVertSlot));



            Reporter.TitleEnd();

            // Closes the heading-less group and then the joint section, ending the report at the
            // top level.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }

    }
}
