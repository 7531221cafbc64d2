/*
 * Writes the input data of a bolted flange cover plate connection to a report callback as a nested
 * outline of headings, bitmaps and label/value pairs. Run walks a fixed sequence: definition
 * diagrams and design-model headings, then beam properties, then plate and bolt definitions for
 * the joint. Most values depend on the connection's IsActive check for their index, numbered 9 to
 * 36 in output order. One column count is instead read from the FlangePlateBSJoint and is gated by
 * a separate visibility check. Headings are always emitted, so only the leaf entries vary between
 * connections.
 */
using JalsaLia.Connections;
using JalsaLia.LanguageStrings;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

#nullable disable
// Ignore Spelling: cnx
namespace JalsaLiaVM.Connections
{
  /// <summary>
  /// Holds the connection and joint passed in and exposes only Run; it keeps no other state.
  /// </summary>
  public class FlangeCoverPlateBS_Report : IConnectionDataReport
  {
    private readonly FlangeCoverPlateBS mConnection;
    private readonly FlangePlateBSJoint mJoint;

    /// <summary>
    /// Both references are stored as given, without checks, and are read each time Run is called.
    /// </summary>
    public FlangeCoverPlateBS_Report(FlangeCoverPlateBS Connection, FlangePlateBSJoint Joint)
    {
      this.mConnection = Connection;
      this.mJoint = Joint;
    }

    /// <summary>
    /// Nesting comes only from the order of the TitleBegin and TitleEnd calls, not from the braces.
    /// Each section closes exactly the titles it opens, so adding a value line keeps the structure
    /// intact, but an extra or missing TitleEnd shifts every later section.
    /// </summary>
    public void Run(IDataReporterCallback Reporter)
    {
      Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004B);
      //0. Beam type selection (NOT USED ANYMORE)
      Reporter.TitleBegin(string.Empty);

      //1. Cnx definition
      Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042);
      {
        // The two diagram checks are independent. If both pass, both bitmaps are added in this
        // order; if neither passes, the heading stays empty.
        if (mConnection.CnxFlangeCoverPlateBSBoltedDoublePlate_Visible())
          Reporter.Bitmap(string.Empty, "CnxFlangeCoverPlateBSBoltedDoublePlate.bmp");
        if (mConnection.CnxFlangeCoverPlateBSBolted_Visible())
          Reporter.Bitmap(string.Empty, "CnxFlangeCoverPlateBSBolted.bmp");
      }
      Reporter.TitleEnd();

      //Link to design model...
      Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003C);
      Reporter.TitleEnd();
      Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003D);
      Reporter.TitleEnd();
      Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003E);
      Reporter.TitleEnd();
      // Closes the unnamed title and then the outermost heading opened at the start of Run.
      Reporter.TitleEnd();
      Reporter.TitleEnd();

      //2. Beam data
      Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004C);
      {
        // This unnamed title wraps the properties block and is closed by the first of the two
        // TitleEnd calls after it.
        Reporter.TitleBegin(string.Empty); // Connection type

        Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);
        {
          if (this.mConnection.IsActive(9))
            Reporter.Value(BSStrings.LABEL_SCR_00000011, mConnection.Section);
          if (this.mConnection.IsActive(10))
            Reporter.Value(BSStrings.LABEL_SCR_00000012, mConnection.BeamPlateMaterial);
          // Setback is a length, so it is converted with ToUnitSystem before formatting.
          if (this.mConnection.IsActive(11))
            Reporter.Value(BSStrings.LABEL_SCR_00000058, this.mConnection.Setback.ToUnitSystem().ToSmartString());
        }
        Reporter.TitleEnd();
      }
      Reporter.TitleEnd();
      Reporter.TitleEnd();

      //4. Joint data
      Reporter.TitleBegin(BSStrings.LABEL_JOA_00000005);
      {
        Reporter.TitleBegin(string.Empty);

        Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042);
        {
          // The boolean is shown as yes/no text through ToYesNoString.
          if (this.mConnection.IsActive(12))
            Reporter.Value(BSStrings.LABEL_SCR_000000BC, mConnection.HasDoublePlate.ToYesNoString());

          // Top flange plate definition
          if (this.mConnection.IsActive(13))
            Reporter.Value(BSStrings.LABEL_SCR_0000001A, mConnection.TopFPlateMaterial);
          // Plate length, width and thickness all go through ToUnitSystem and then ToSmartString.
          if (this.mConnection.IsActive(14))
            Reporter.Value(BSStrings.LABEL_SCR_000000BD, this.mConnection.TopFPlateL.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(15))
            Reporter.Value(BSStrings.LABEL_SCR_000000BE, this.mConnection.TopFPlateB.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(16))
            Reporter.Value(BSStrings.LABEL_SCR_000000BF, this.mConnection.TopFPlateTp.ToUnitSystem().ToSmartString());

          // Bottome flange plate definition
          if (this.mConnection.IsActive(17))
            Reporter.Value(BSStrings.LABEL_SCR_000000C0, this.mConnection.BottomFPlateL.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(18))
            Reporter.Value(BSStrings.LABEL_SCR_000000C1, this.mConnection.BottomFPlateB.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(19))
            Reporter.Value(BSStrings.LABEL_SCR_000000C2, this.mConnection.BottomFPlateTp.ToUnitSystem().ToSmartString());
        }
        // Closes the definition heading; the bolt heading below is its sibling under the same
        // unnamed title.
        Reporter.TitleEnd();

        // Top Flange plate bolts definition
        Reporter.TitleBegin(BSStrings.LABEL_SCR_000000D3);
        {
          if (this.mConnection.IsActive(20))
            Reporter.Value(BSStrings.LABEL_SCR_00000065, LanguageReport.Description(mConnection.FPlatedBeamPlateBoltsBolted));
          if (this.mConnection.IsActive(21))
            Reporter.Value(BSStrings.LABEL_JOA_00000001, mConnection.FPlatedBeamPlateBoltsBolt);

          // Unlike the entries around it, this column count comes from the joint, not the
          // connection, and is controlled by a visibility method rather than an IsActive index.
          // The index sequence therefore carries on at 22 on the next entry with no gap.
          if (this.mConnection.BeamPlateNCol_Visible())
            Reporter.Value(BSStrings.LABEL_SCR_00000066, mJoint.BeamPlateNCol.ToString());
          // The row count is an integer written with ToString, without unit conversion.
          if (this.mConnection.IsActive(22))
            Reporter.Value(BSStrings.LABEL_SCR_00000067, mConnection.FPlatedBeamPlateBoltsNrow.ToString());
          if (this.mConnection.IsActive(23))
            Reporter.Value(BSStrings.LABEL_SCR_00000068, this.mConnection.FPlatedBeamPlateBoltsSpah.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(24))
            Reporter.Value(BSStrings.LABEL_SCR_00000069, this.mConnection.FPlatedBeamPlateBoltsSpav.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(25))
            Reporter.Value(BSStrings.LABEL_SCR_000000C3, this.mConnection.FPlatedTopFPlateLev.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(26))
            Reporter.Value(BSStrings.LABEL_SCR_000000C4, this.mConnection.FPlatedTopFPlateLeh.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(27))
            Reporter.Value(BSStrings.LABEL_SCR_000000C5, this.mConnection.FPlatedTopef.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(28))
            Reporter.Value(BSStrings.LABEL_SCR_000000C6, this.mConnection.FPlatedBottomFPlateLev.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(29))
            Reporter.Value(BSStrings.LABEL_SCR_000000C7, this.mConnection.FPlatedBottomFPlateLeh.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(30))
            Reporter.Value(BSStrings.LABEL_SCR_000000C8, this.mConnection.FPlatedBotef.ToUnitSystem().ToSmartString());
          // Hole-type and slot options are turned into display text through
          // LanguageReport.Description, in beam, top plate and bottom plate order.
          if (this.mConnection.IsActive(31))
            Reporter.Value(BSStrings.LABEL_SCR_0000006C, LanguageReport.Description(mConnection.FPBeamPlateBoltsBoltHT));
          if (this.mConnection.IsActive(32))
            Reporter.Value(BSStrings.LABEL_SCR_0000006D, LanguageReport.Description(mConnection.FPBeamPlateBoltsBoltVertSlot));
          if (this.mConnection.IsActive(33))
            Reporter.Value(BSStrings.LABEL_SCR_000000C9, LanguageReport.Description(mConnection.TopFPlateBoltsBoltHT));
          if (this.mConnection.IsActive(34))
            Reporter.Value(BSStrings.LABEL_SCR_000000CA, LanguageReport.Description(mConnection.TopFPlateBoltsBoltVertSlot));
          if (this.mConnection.IsActive(35))
            Reporter.Value(BSStrings.LABEL_SCR_000000CB, LanguageReport.Description(mConnection.BottomFPlateBoltsBoltHT));
          if (this.mConnection.IsActive(36))
            Reporter.Value(BSStrings.LABEL_SCR_000000CC, LanguageReport.Description(mConnection.BottomFPlateBoltsBoltVertSlot));
        }
        Reporter.TitleEnd();
      }
      Reporter.TitleEnd();
      // With the call above it, this closes the unnamed title and the joint heading, after the
      // bolt heading was closed first.
      Reporter.TitleEnd();
    }
  }
}
