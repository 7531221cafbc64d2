/*
 * Writes the input data of a connection with a chord and up to six branches to a report callback,
 * in three top-level sections, each nested three titles deep. The first section holds the drawings
 * whose visibility checks pass and a category row. The second holds six presence flags, top and
 * bottom layout values, and one subsection each for the chord and the six branches. The third
 * holds weld and reinforcing-plate values. Every data row is gated by the connection's IsActive
 * check with its own integer, so a row can be skipped while the titles around it are still
 * written. Values become text before they reach the reporter: yes/no strings for flags,
 * LanguageReport descriptions for enumerations, unit conversion plus smart formatting for lengths,
 * and angle formatting for slopes.
 */
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Implements IConnectionDataReport for one connection instance; construction only stores
    /// references, and all output happens when Run is called with a reporter.
    /// </summary>
    public class TubularChordBranches_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every visibility check, IsActive gate and value that Run writes.
        /// </summary>
        readonly ASConnectionDesign.Connections.TubularChordBranches mConnection;
        readonly TubularChordBranchesJoint mJoint;

        /// <summary>
        /// Stores both arguments without checking them, so a null connection would only fail at its
        /// first use inside Run.
        /// </summary>
        public TubularChordBranches_Report(ASConnectionDesign.Connections.TubularChordBranches Connection, TubularChordBranchesJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Output is written strictly in call order, so the order of statements here is the layout
        /// of the report. TitleBegin and TitleEnd are paired like brackets, and the nesting returns
        /// to zero at the end of each top-level section. Moving a line moves its row into another
        /// group, and an unpaired call breaks that bracket balance for everything after it.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Opens the first top-level section; the empty-titled level below it wraps the three
            // groups that follow: drawings, an empty group, and the category row.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000058); 
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            // Each drawing has its own independent check with no else, so none, one or several
            // images can be written, in the order of these checks; each file name is a fixed
            // literal passed with an empty caption.
            if (mConnection.AISCTrussKNType12_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussKNType12.bmp");
            }
            if (mConnection.AISCTrussKNType23_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussKNType23.bmp");
            }
            if (mConnection.AISCTrussKNType45_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussKNType45.bmp");
            }
            if (mConnection.AISCTrussKNType56_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussKNType56.bmp");
            }
            if (mConnection.AISCTrussKTType123_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussKTType123.bmp");
            }
            if (mConnection.AISCTrussKTType456_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussKTType456.bmp");
            }
            if (mConnection.AISCTrussKType13_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussKType13.bmp");
            }
            if (mConnection.AISCTrussKType46_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussKType46.bmp");
            }
            if (mConnection.AISCTrussTType2_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussTType2.bmp");
            }
            if (mConnection.AISCTrussTType5_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussTType5.bmp");
            }
            if (mConnection.AISCTrussXType14_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussXType14.bmp");
            }
            if (mConnection.AISCTrussXType36_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussXType36.bmp");
            }
            if (mConnection.AISCTrussXType1346_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussXType1346.bmp");
            }
            if (mConnection.AISCTrussXType25_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussXType25.bmp");
            }
            if (mConnection.AISCTrussYType1_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussYType1.bmp");
            }
            if (mConnection.AISCTrussYType3_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussYType3.bmp");
            }
            if (mConnection.AISCTrussYType4_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussYType4.bmp");
            }
            if (mConnection.AISCTrussYType6_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussYType6.bmp");
            }
            // The reinforcement, gap, overlap and eccentricity drawings follow the same pattern,
            // so they can appear alongside any layout drawing selected by the checks above.
            if (mConnection.AISCTrussFlangeReinforced_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussFlangeReinforced.bmp");
            }
            if (mConnection.AISCTrussSideReinforced_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussSideReinforced.bmp");
            }
            if (mConnection.AISCTrussGapped_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussGapped.bmp");
            }
            if (mConnection.AISCTrussOverlapped_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussOverlapped.bmp");
            }
            if (mConnection.AISCTrussEccentricity_Visible())
            {
                Reporter.Bitmap(string.Empty, "AISCTrussEccentricity.bmp");
            }
            // Closes only the drawings group; the section and its unnamed level stay open for the
            // next two groups.
            Reporter.TitleEnd();
            // This group is opened and closed at once, so it is written as a heading with no rows,
            // whatever the connection state.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D); 
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E); 
            // IsActive(2) is the first gate in Run; the integers rise by one per row, in output
            // order, up to 51. A block copied without changing its number would share the gate of
            // the row it came from.
            if (mConnection.IsActive(2))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000022, LanguageReport.Description(mConnection.WeldCategory)); // Weld Category
            }
            Reporter.TitleEnd();
            // These two calls close the unnamed level and then the first top-level section,
            // bringing the nesting back to zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The second section's unnamed level holds the flags and the top and bottom values;
            // titled subsections for the chord and each branch follow it, each wrapping one inner
            // group.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000059); 
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000E3); 
            // The six presence flags are written as yes/no text; their label constants are reused
            // below as the headings of the matching branch subsections.
            if (mConnection.IsActive(3))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000256, mConnection.HasUR.ToYesNoString()); 
            }
            if (mConnection.IsActive(4))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000257, mConnection.HasU.ToYesNoString()); 
            }
            if (mConnection.IsActive(5))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000258, mConnection.HasUL.ToYesNoString()); 
            }
            if (mConnection.IsActive(6))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000259, mConnection.HasLL.ToYesNoString()); 
            }
            if (mConnection.IsActive(7))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000025A, mConnection.HasL.ToYesNoString()); 
            }
            if (mConnection.IsActive(8))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000025B, mConnection.HasLR.ToYesNoString()); 
            }
            // The top values come first and the bottom ones follow under gates 14 to 18 in the
            // same shape: configuration and placement order go through LanguageReport.Description,
            // while gap, overlap and user eccentricity are converted by ToUnitSystem before
            // ToSmartString formats them.
            if (mConnection.IsActive(9))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000025C, LanguageReport.Description(mConnection.TopConfig)); 
            }
            if (mConnection.IsActive(10))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000025D, mConnection.TopGap.ToUnitSystem().ToSmartString()); 
            }
            if (mConnection.IsActive(11))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000025E, mConnection.TopOverlap.ToUnitSystem().ToSmartString()); 
            }
            if (mConnection.IsActive(12))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000025F, mConnection.TopUserEcc.ToUnitSystem().ToSmartString()); 
            }
            if (mConnection.IsActive(13))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000260, LanguageReport.Description(mConnection.TopBranchPlacementOrder)); 
            }
            if (mConnection.IsActive(14))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000261, LanguageReport.Description(mConnection.BottomConfig)); 
            }
            if (mConnection.IsActive(15))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000262, mConnection.BottomGap.ToUnitSystem().ToSmartString()); 
            }
            if (mConnection.IsActive(16))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000263, mConnection.BottomOverlap.ToUnitSystem().ToSmartString()); 
            }
            if (mConnection.IsActive(17))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000264, mConnection.BottomUserEcc.ToUnitSystem().ToSmartString()); 
            }
            if (mConnection.IsActive(18))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000265, LanguageReport.Description(mConnection.BottomBranchPlacementOrder)); 
            }
            // Closes the flag-and-layout group and the unnamed level, leaving the second section
            // open for the member subsections.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Chord subsection: section and material are passed on without conversion, the rotated
            // flag becomes yes/no text, and no slope row is written for it.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000022E); 
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050); 
            if (mConnection.IsActive(19))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.ChordSection); // Section
            }
            if (mConnection.IsActive(20))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.ChordMaterial); // Material
            }
            if (mConnection.IsActive(21))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000024F, mConnection.ChordRotated.ToYesNoString()); 
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Each branch subsection uses its presence flag's label constant as its heading and
            // shares one inner group constant with the others. These headings are written whether
            // or not the flag is set, since only the rows inside them are gated.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000256); 
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050); 
            if (mConnection.IsActive(22))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.URBranch_Section); // Section
            }
            if (mConnection.IsActive(23))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.URBranch_Material); // Material
            }
            if (mConnection.IsActive(24))
            {
                // Slope angles are formatted with DataType.MiscSmallAngle and, unlike the lengths,
                // skip ToUnitSystem. Only the UR, UL, LL and LR blocks have this row.
                Reporter.Value(ASStrings.LABEL_SER_00000226, mConnection.URBranch_SlopeAngle.ToSmartString(DataType.MiscSmallAngle));
            }
            if (mConnection.IsActive(25))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000024F, mConnection.URBranch_Rotated.ToYesNoString()); 
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000257); 
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            // Same shape as the UR block without the slope row, so this block uses three gate
            // numbers instead of four.
            if (mConnection.IsActive(26))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.UBranch_Section); // Section
            }
            if (mConnection.IsActive(27))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.UBranch_Material); // Material
            }
            if (mConnection.IsActive(28))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000024F, mConnection.UBranch_Rotated.ToYesNoString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000258); 
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050); 
            if (mConnection.IsActive(29))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.ULBranch_Section); // Section
            }
            if (mConnection.IsActive(30))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.ULBranch_Material); // Material
            }
            if (mConnection.IsActive(31))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000226, mConnection.ULBranch_SlopeAngle.ToSmartString(DataType.MiscSmallAngle));
            }
            if (mConnection.IsActive(32))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000024F, mConnection.ULBranch_Rotated.ToYesNoString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000259); 
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050); 
            if (mConnection.IsActive(33))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.LLBranch_Section); // Section
            }
            if (mConnection.IsActive(34))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LLBranch_Material); // Material
            }
            if (mConnection.IsActive(35))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000226, mConnection.LLBranch_SlopeAngle.ToSmartString(DataType.MiscSmallAngle));
            }
            if (mConnection.IsActive(36))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000024F, mConnection.LLBranch_Rotated.ToYesNoString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000025A); 
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050); 
            // Like the U block, this one has no slope row.
            if (mConnection.IsActive(37))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.LBranch_Section); // Section
            }
            if (mConnection.IsActive(38))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LBranch_Material); // Material
            }
            if (mConnection.IsActive(39))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000024F, mConnection.LBranch_Rotated.ToYesNoString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000025B); 
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050); 
            if (mConnection.IsActive(40))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.LRBranch_Section); // Section
            }
            if (mConnection.IsActive(41))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.LRBranch_Material); // Material
            }
            if (mConnection.IsActive(42))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000226, mConnection.LRBranch_SlopeAngle.ToSmartString(DataType.MiscSmallAngle));
            }
            if (mConnection.IsActive(43))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000024F, mConnection.LRBranch_Rotated.ToYesNoString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The third close ends the second top-level section after the last branch and returns
            // the nesting to zero.
            Reporter.TitleEnd();
            // Third section: one unnamed level with two groups, the weld values first and the
            // reinforcing-plate values second.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000267); 
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054); 
            if (mConnection.IsActive(44))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000138, mConnection.Weld); // Weld
            }
            if (mConnection.IsActive(45))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000008D, LanguageReport.Description(mConnection.WeldType)); // Weld Type
            }
            if (mConnection.IsActive(46))
            {
                // The weld size is a length, so it gets the same ToUnitSystem and ToSmartString
                // treatment as the gaps and plate dimensions.
                Reporter.Value(ASStrings.LABEL_SER_0000008F, mConnection.WeldSize.ToUnitSystem().ToSmartString()); // Weld Size
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000266); 
            if (mConnection.IsActive(47))
            {
                // The plate type goes through LanguageReport.Description, the material is passed
                // on as it is, and the three dimensions are converted to the current unit system
                // before formatting.
                Reporter.Value(ASStrings.LABEL_SER_000000CF, LanguageReport.Description(mConnection.ReinforcingPlateType)); 
            }
            if (mConnection.IsActive(48))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.ReinforcingPlateMaterial); 
            }
            if (mConnection.IsActive(49))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000BD, mConnection.ReinforcingPlateLength.ToUnitSystem().ToSmartString()); 
            }
            if (mConnection.IsActive(50))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000116, mConnection.ReinforcingPlateWidth.ToUnitSystem().ToSmartString()); 
            }
            if (mConnection.IsActive(51))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000095, mConnection.ReinforcingPlateThickness.ToUnitSystem().ToSmartString()); 
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Closes the third section; with this call every TitleBegin in Run has its TitleEnd.
            Reporter.TitleEnd();
        }
    }
}
