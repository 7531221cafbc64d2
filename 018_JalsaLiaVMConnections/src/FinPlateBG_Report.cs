/*
 * Writes a fixed, nested outline of a fin plate connection's input data to a report callback. The
 * outline is a title tree opened and closed with TitleBegin and TitleEnd, with bitmaps and
 * label/value pairs placed under each heading. The report is built around a FinPlateBG and a
 * SinglePlateJoint, and Run reads its values from them. Every heading is always emitted, but most
 * values appear only when the connection's IsActive check passes for their index, so the tree's
 * shape stays the same while its leaf entries vary. Lengths are converted with ToUnitSystem before
 * formatting; flags go through ToYesNoString and option values through LanguageReport.Description.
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
  /// Run is the only entry point, and the object keeps no state beyond the two references given to
  /// the constructor.
  /// </summary>
  public class FinPlateBG_Report : IConnectionDataReport
  {
    private readonly FinPlateBG mConnection;
    private readonly SinglePlateJoint mJoint;

    /// <summary>
    /// Both references are stored as given, with no checks, and are read again each time Run is
    /// called.
    /// </summary>
    public FinPlateBG_Report(FinPlateBG Connection, SinglePlateJoint Joint)
    {
      this.mConnection = Connection;
      this.mJoint = Joint;
    }

    /// <summary>
    /// Nesting depth is set only by the order of the TitleBegin and TitleEnd calls; the braces here
    /// just group lines for the eye. Every TitleBegin needs a matching TitleEnd, and adding or
    /// removing one shifts every section after it.
    /// </summary>
    public void Run(IDataReporterCallback Reporter)
    {
      // Outermost heading: it stays open through the unnamed title below and is closed by the
      // second of the two back-to-back TitleEnd calls after the design-model headings.
      Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004B);
      //0. Beam type selection (NOT USED ANYMORE)
      Reporter.TitleBegin(string.Empty);

      //1. Cnx definition
      Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042);
      {
        // The diagram is added only when this check passes; the definition heading is emitted
        // either way.
        if (mConnection.CnxFinPlateBG_Visible())
          Reporter.Bitmap(string.Empty, "CnxFinPlateBG.bmp");
      }
      Reporter.TitleEnd();

      //Link to design model...
      Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003C);
      // These three headings get no values, so they appear as empty sections inside the unnamed
      // title.
      Reporter.TitleEnd();
      Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003D);
      Reporter.TitleEnd();
      Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003E);
      Reporter.TitleEnd();
      // Closes the unnamed title; the next call closes the outermost heading.
      Reporter.TitleEnd();
      Reporter.TitleEnd();

      //2. Beam data
      Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004C);
      {
        // Opens a heading that encloses both the properties title below and the notch title after
        // it; it is closed only after the notch block.
        Reporter.TitleBegin(BSStrings.LABEL_SCR_00000002);
        {
          Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);
          {
            // IsActive takes an integer index. The checks here run 9 to 18 and continue with
            // consecutive numbers through the rest of Run, one per reported value.
            if (this.mConnection.IsActive(9))
              Reporter.Value(BSStrings.LABEL_SCR_00000011, mConnection.BeamSection);
            if (this.mConnection.IsActive(10))
              Reporter.Value(BSStrings.LABEL_SCR_00000012, mConnection.BeamPlateMaterial);
            if (this.mConnection.IsActive(11))
              Reporter.Value(BSStrings.LABEL_SCR_00000055, mConnection.MemberLength1.ToUnitSystem().ToSmartString());
            // Angles are formatted directly, without the ToUnitSystem conversion applied to
            // lengths.
            if (this.mConnection.IsActive(12))
              Reporter.Value(BSStrings.LABEL_SCR_00000056, mConnection.SkewAngle.ToSmartString());
            if (this.mConnection.IsActive(13))
              Reporter.Value(BSStrings.LABEL_SCR_0000000F, mConnection.slopeAngle.ToSmartString());
            if (this.mConnection.IsActive(14))
              Reporter.Value(BSStrings.LABEL_SCR_00000058, mConnection.Setback.ToUnitSystem().ToSmartString());
            // Boolean inputs are shown as yes/no text rather than raw true/false.
            if (this.mConnection.IsActive(15))
              Reporter.Value(BSStrings.LABEL_SCR_000000B4, mConnection.IsBeamEndInsideSupport.ToYesNoString());
            if (this.mConnection.IsActive(16))
              Reporter.Value(BSStrings.LABEL_SCR_000000B5, mConnection.StiffenPlate.ToYesNoString());
            // Enumerated choices become display text through LanguageReport.Description.
            if (this.mConnection.IsActive(17))
              Reporter.Value(BSStrings.LABEL_SCR_0000007A, LanguageReport.Description(mConnection.centered));
            if (this.mConnection.IsActive(18))
              Reporter.Value(BSStrings.LABEL_SCR_0000007B, this.mConnection.DistTopGirder.ToUnitSystem().ToSmartString());
          }
          Reporter.TitleEnd();
        }
        // Each of the three notch diagrams is tested separately, so none, one or several bitmaps
        // can be added before the notch dimensions.
        Reporter.TitleBegin(BSStrings.LABEL_SCR_00000073);
        if (this.mConnection.CnxSingleNotchedSup_Visible())
          Reporter.Bitmap(string.Empty, "CnxSingleNotchedSup.bmp");
        if (this.mConnection.CnxSingleNotchedInf_Visible())
          Reporter.Bitmap(string.Empty, "CnxSingleNotchedInf.bmp");
        if (this.mConnection.CnxDoubleNotched_Visible())
          Reporter.Bitmap(string.Empty, "CnxDoubleNotched.bmp");
        {
          if (this.mConnection.IsActive(19))
            Reporter.Value(BSStrings.LABEL_SCR_00000059, this.mConnection.dc1.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(20))
            Reporter.Value(BSStrings.LABEL_SCR_0000005A, this.mConnection.ct.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(21))
            Reporter.Value(BSStrings.LABEL_SCR_0000005B, this.mConnection.dc2.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(22))
            Reporter.Value(BSStrings.LABEL_SCR_0000005C, this.mConnection.cb.ToUnitSystem().ToSmartString());
        }
        // Closes the notch heading; the next TitleEnd closes the enclosing title opened before the
        // properties block.
        Reporter.TitleEnd();
      }
      Reporter.TitleEnd();

      //3. Support data
      Reporter.TitleBegin(BSStrings.LABEL_SCR_0000007C);
      {
        // The support heading opened just above sits inside the beam-data heading, because that
        // heading stays open until after this block.
        Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);
        {
          if (this.mConnection.IsActive(23))
            Reporter.Value(BSStrings.LABEL_SCR_000000B6, mConnection.SupportSection);
          if (this.mConnection.IsActive(24))
            Reporter.Value(BSStrings.LABEL_SCR_000000B7, mConnection.SupportPlateMaterial);
        }
        Reporter.TitleEnd();
      }
      Reporter.TitleEnd();
      // Closes the beam-data heading, which also encloses the support section.
      Reporter.TitleEnd();

      //4. Joint data
      Reporter.TitleBegin(BSStrings.LABEL_JOA_00000008);
      {
        Reporter.TitleBegin(string.Empty);

        Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042); // Definition
        {
          // This is the only value written without an IsActive gate, and the only one read from
          // the joint rather than the connection.
          Reporter.Value(BSStrings.LABEL_SCR_00000014, mJoint.Description);
          if (this.mConnection.IsActive(25))
            Reporter.Value(BSStrings.LABEL_SCR_00000019, this.mConnection.plateTp.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(26))
            Reporter.Value(BSStrings.LABEL_SCR_00000062, mConnection.PlateMaterial);

          //Plate position
          if (this.mConnection.IsActive(27))
            Reporter.Value(BSStrings.LABEL_SCR_000000AF, LanguageReport.Description(mConnection.PosC));
          if (this.mConnection.IsActive(28))
            Reporter.Value(BSStrings.LABEL_SCR_00000064, this.mConnection.DistTopPlateEdge.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(29))
            Reporter.Value(BSStrings.LABEL_JOA_00000001, mConnection.Bolt);
          // Row and column counts are plain integers, written with ToString and no unit
          // conversion.
          if (this.mConnection.IsActive(30))
            Reporter.Value(BSStrings.LABEL_SCR_00000067, this.mConnection.Nrow.ToString());
          if (this.mConnection.IsActive(31))
            Reporter.Value(BSStrings.LABEL_SCR_000000B0, this.mConnection.Ncol.ToString());
          if (this.mConnection.IsActive(32))
            Reporter.Value(BSStrings.LABEL_SCR_00000068, this.mConnection.SpaH.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(33))
            Reporter.Value(BSStrings.LABEL_SCR_00000069, this.mConnection.SpaV.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(34))
            Reporter.Value(BSStrings.LABEL_SCR_0000006A, this.mConnection.Lev.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(35))
            Reporter.Value(BSStrings.LABEL_SCR_0000006B, this.mConnection.Leh.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(36))
            Reporter.Value(BSStrings.LABEL_SCR_000000B1, this.mConnection.A.ToUnitSystem().ToSmartString());
          if (this.mConnection.IsActive(37))
            Reporter.Value(BSStrings.LABEL_SCR_0000002A, LanguageReport.Description(mConnection.PlateBoltsHT));
          if (this.mConnection.IsActive(38))
            Reporter.Value(BSStrings.LABEL_SCR_0000002B, LanguageReport.Description(mConnection.PlateBoltsVertSlot));
          if (this.mConnection.IsActive(39))
            Reporter.Value(BSStrings.LABEL_SCR_0000006C, LanguageReport.Description(mConnection.BeamPlateBoltsHT));
          if (this.mConnection.IsActive(40))
            Reporter.Value(BSStrings.LABEL_SCR_0000006D, LanguageReport.Description(mConnection.BeamPlateBoltsVertSlot));

          //Welds
          if (this.mConnection.IsActive(41))
            Reporter.Value(BSStrings.LABEL_SCR_0000008C, mConnection.Weld);
          if (this.mConnection.IsActive(42))
            Reporter.Value(BSStrings.LABEL_SCR_000000B2, this.mConnection.WeldSize.ToUnitSystem().ToSmartString());
        }
        Reporter.TitleEnd();
      }
      Reporter.TitleEnd();
      // Together with the two calls above it, this closes, in turn, the definition heading, the
      // unnamed title and the joint heading.
      Reporter.TitleEnd();
    }
  }
}
