/*
 * Writes the report outline for an end-plate beam-splice connection: nested sections, pictures and
 * labelled values go through an IDataReporterCallback in display order. Inputs are read from the
 * EndPlateBS connection; the description and end-plate length and width come from the
 * EndPlateBSJoint. Values are written only when the connection's IsActive check for their index
 * passes, except the joint values, which are always written. All end-plate, weld and bolt values
 * share one section here, and every TitleBegin is closed by a matching TitleEnd.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace ASConnectionDesignVM.Connections
{
  public class EndPlateBS_Report : IConnectionDataReport
  {
    private readonly EndPlateBS mConnection;

    private readonly EndPlateBSJoint mJoint;

    /// <summary>
    /// Stores both objects without null checks; they are only read when Run executes.
    /// </summary>
    public EndPlateBS_Report(EndPlateBS Connection, EndPlateBSJoint Joint)
    {
      this.mConnection = Connection;
      this.mJoint = Joint;
    }

    public void Run(IDataReporterCallback Reporter)
    {
      // The outline opens the same way as the EndPlateBG report, but the first picture depends on
      // the connection's visibility checks.
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000058);
      Reporter.TitleBegin(string.Empty);
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
      // Three independent checks, not an else-if chain, so the output may have zero, one or more
      // splice pictures.
      if (this.mConnection.ASNZSEPBeamSplice_Visible())
      {
        Reporter.Bitmap(string.Empty, "ASNZSEPBeamSplice.bmp");
      }
      if (this.mConnection.ASNZSEPBeamSpliceFourSides_Visible())
      {
        Reporter.Bitmap(string.Empty, "ASNZSEPBeamSpliceFourSides.bmp");
      }
      if (this.mConnection.ASNZSEPBeamSpliceCirc_Visible())
      {
        Reporter.Bitmap(string.Empty, "ASNZSEPBeamSpliceCirc.bmp");
      }
      Reporter.TitleEnd();
      Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D);
      Reporter.TitleEnd();
      Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E);
      // IsActive indices here run 2, 3, 5, 7 and are this connection's own, so they do not match
      // the indices used for the same labels in EndPlateBG_Report.
      if (this.mConnection.IsActive(2))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000001F, LanguageReport.Description(this.mConnection.EdgeType));
      }
      if (this.mConnection.IsActive(3))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000020, this.mConnection.IsCorrosionExposed.ToYesNoString());
      }
      if (this.mConnection.IsActive(5))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000022, LanguageReport.Description(this.mConnection.WeldCategory));
      }
      if (this.mConnection.IsActive(7))
      {
        // The moment end-plate flag is shown as a yes/no string under the MAR label set.
        Reporter.Value(ASStrings.LABEL_MAR_0000001D, this.mConnection.ConsiderAsMomentEndPlate.ToYesNoString());
      }
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      // This report has a beam group only, with no support group, so all three sections close
      // right after the beam values.
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000059);
      Reporter.TitleBegin(ASStrings.LABEL_SER_0000000C);
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
      if (this.mConnection.IsActive(8))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000076, this.mConnection.BeamSection);
      }
      if (this.mConnection.IsActive(9))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000033, this.mConnection.BeamMaterial);
      }
      if (this.mConnection.IsActive(10))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000218, LanguageReport.Description(this.mConnection.BeamRotation));
      }
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      // End plate, welds and bolts all sit in the single 54 section under an unlabelled level,
      // rather than split into separate sections.
      Reporter.TitleBegin(ASStrings.LABEL_SER_000000CA);
      Reporter.TitleBegin(string.Empty);
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
      Reporter.Value(ASStrings.LABEL_SER_00000076, this.mJoint.Description);
      // Length and width are always written: the joint's raw value is turned into a Quantity using
      // a parsed zero-inch sample, then converted to the current unit system for display.
      Reporter.Value(ASStrings.LABEL_MAR_00000022, Quantity.FromSample(this.mJoint.EndPlateLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
      Reporter.Value(ASStrings.LABEL_MAR_00000023, Quantity.FromSample(this.mJoint.EndPlateWidth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
      if (this.mConnection.IsActive(11))
      {
        Reporter.Value(ASStrings.LABEL_MAR_0000001E, this.mConnection.tp.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive(12))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000033, this.mConnection.EndPlateMaterial);
      }
      if (this.mConnection.IsActive(13))
      {
        Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(this.mConnection.PlateComponentType));
      }
      if (this.mConnection.IsActive(14))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000008E, this.mConnection.EndPlateWeldsWeld);
      }
      if (this.mConnection.IsActive(15))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000008F, this.mConnection.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive(16))
      {
        Reporter.Value(ASStrings.LABEL_MAR_0000000C, this.mConnection.BoltsOnFourSides.ToYesNoString());
      }
      if (this.mConnection.IsActive(17))
      {
        Reporter.Value(ASStrings.LABEL_MAR_00000011, LanguageReport.Description(this.mConnection.BoltsConfiguration));
      }
      if (this.mConnection.IsActive(18))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000003A, this.mConnection.Bolt);
      }
      if (this.mConnection.IsActive(19))
      {
        // Column, row and total bolt counts are written with plain ToString, with no unit
        // conversion.
        Reporter.Value(ASStrings.LABEL_MAR_00000013, this.mConnection.Ncol.ToString());
      }
      if (this.mConnection.IsActive(20))
      {
        Reporter.Value(ASStrings.LABEL_MAR_00000014, this.mConnection.Nrow.ToString());
      }
      if (this.mConnection.IsActive(21))
      {
        Reporter.Value(ASStrings.LABEL_MAR_00000015, this.mConnection.Nbolts.ToString());
      }
      if (this.mConnection.IsActive(22))
      {
        Reporter.Value(ASStrings.LABEL_MAR_00000016, this.mConnection.SpaH.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive(23))
      {
        Reporter.Value(ASStrings.LABEL_MAR_00000017, this.mConnection.SpaV.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive(24))
      {
        Reporter.Value(ASStrings.LABEL_MAR_0000001F, this.mConnection.Lev.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive(25))
      {
        Reporter.Value(ASStrings.LABEL_MAR_00000020, this.mConnection.Leh.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive(26))
      {
        Reporter.Value(ASStrings.LABEL_MAR_00000021, this.mConnection.DistanceToColumn.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive(27))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000124, LanguageReport.Description(this.mConnection.EndPlateBoltHT));
      }
      if (this.mConnection.IsActive(28))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000125, LanguageReport.Description(this.mConnection.EndPlateBoltVertSlot));
      }
      // Closes the 54 section, the unlabelled level and the CA group in that order, balancing the
      // three opening calls.
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleEnd();
    }
  }
}
