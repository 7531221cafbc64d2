/*
 * Writes a clip-angle connection's input data to a report callback as nested titled sections. The
 * class holds a connection and a joint, and its one method, Run, walks three top-level sections in
 * a fixed order. Those sections show the connection's pictures and sub-headings, then the beam and
 * support data, then the angle and its bolt and weld data. Each picture or value is emitted only
 * when the connection says it is visible or active. The joint is read only for two lengths that
 * are shown when their visibility check passes.
 */
using Bentley.Structural.Units;

using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

using General.Core;
using General.DesktopControls;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;

namespace AISCConnectionDesignVM.Connections
{
  /// <summary>
  /// Reports one connection's inputs through IConnectionDataReport. It keeps no state beyond the
  /// two references given at construction, so Run can be called more than once with the same
  /// result.
  /// </summary>
  public class CAngleBCF_Report : IConnectionDataReport
  {
    /// <summary>
    /// Source of nearly every reported value and of every visibility and IsActive check, so Run
    /// reads it from the first line onward.
    /// </summary>
    private readonly CAngleBCF mConnection;
    /// <summary>
    /// Read only inside the ConnectorAngleLength_Visible and DistTopEdge_Visible branches, so those
    /// two branches are the only places a missing joint would be touched.
    /// </summary>
    private readonly ClipAngleJoint mJoint;

    /// <summary>
    /// Stores both references as given, without checking or copying them.
    /// </summary>
    public CAngleBCF_Report(CAngleBCF Connection, ClipAngleJoint Joint)
    {
      this.mConnection = Connection;
      this.mJoint = Joint;
    }

    /// <summary>
    /// Every TitleBegin is paired with a TitleEnd, and headings nest at most three deep. The calls
    /// close back to depth zero after each of the three top-level sections, so changing a section
    /// means keeping those pairs balanced.
    /// </summary>
    public void Run(IDataReporterCallback Reporter)
    {
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);

      // An empty-titled level wraps the picture heading and the sub-headings after it, giving them
      // the same depth as the headings in the next section.
      Reporter.TitleBegin(string.Empty);

      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);

      // Each picture check is independent, so several bitmaps can appear together, or none if
      // every check is false.
      if (this.mConnection.CnxClipAngleColFlangeBolt_Visible())
        Reporter.Bitmap(string.Empty, "CnxClipAngleColFlangeBolt.bmp");
      if (this.mConnection.CnxClipAngleColFlangeWeld_Visible())
        Reporter.Bitmap(string.Empty, "CnxClipAngleColFlangeWeld.bmp");
      if (this.mConnection.CnxClipAngleColFlangeBoltHSS_Visible())
        Reporter.Bitmap(string.Empty, "CnxClipAngleColFlangeBoltHSS.bmp");
      if (this.mConnection.CnxClipAngleColFlangeWeldHSS_Visible())
        Reporter.Bitmap(string.Empty, "CnxClipAngleColFlangeWeldHSS.bmp");
      if (this.mConnection.CnxClipAngleSupBoltDoub_Visible())
        Reporter.Bitmap(string.Empty, "CnxClipAngleSupBoltDoub.bmp");
      if (this.mConnection.CnxClipAngleSupWeldDoub_Visible())
        Reporter.Bitmap(string.Empty, "CnxClipAngleSupWeldDoub.bmp");
      if (this.mConnection.CnxClipAngleSupBoltSing_Visible())
        Reporter.Bitmap(string.Empty, "CnxClipAngleSupBoltSing.bmp");
      if (this.mConnection.CnxClipAngleSupWeldSing_Visible())
        Reporter.Bitmap(string.Empty, "CnxClipAngleSupWeldSing.bmp");

      // The next three headings are opened and closed with nothing between them, so they appear in
      // the report without entries.
      Reporter.TitleEnd();

      Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);

      Reporter.TitleEnd();

      Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);

      Reporter.TitleEnd();

      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095);

      Reporter.TitleEnd();

      // Two closes here: the first ends the empty-titled level and the second ends the top-level
      // section opened at the start.
      Reporter.TitleEnd();

      Reporter.TitleEnd();

      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065);

      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000003);

      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);

      // Each value is gated by IsActive with a fixed index. Indices run from 6 to 56 in report
      // order and each is used once, so items appear in index order. Angles are formatted with the
      // Angle data type, while lengths are converted to the active unit system before formatting.
      if (mConnection.IsActive(06)) Reporter.Value(AISCStrings.LABEL_SCR_0000006D, this.mConnection.BeamSection);
      if (mConnection.IsActive(07)) Reporter.Value(AISCStrings.LABEL_SCR_0000006E, this.mConnection.BeamPlateMaterial);
      if (mConnection.IsActive(08)) Reporter.Value(AISCStrings.LABEL_SCR_0000006F, this.mConnection.SkewAngle.ToSmartString(DataType.Angle));
      if (mConnection.IsActive(09)) Reporter.Value(AISCStrings.LABEL_SCR_000000E8, this.mConnection.SlopeAngle.ToSmartString(DataType.Angle));
      if (mConnection.IsActive(10)) Reporter.Value(AISCStrings.LABEL_SCR_00000070, this.mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(11)) Reporter.Value(AISCStrings.LABEL_SCR_00000071, this.mConnection.Setback.ToUnitSystem().ToSmartString());
      // Choice-like values are turned into text by LanguageReport.Description rather than
      // ToString. Counts use plain ToString, and true/false values use ToYesNoString.
      if (mConnection.IsActive(12)) Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(this.mConnection.BeamFlangePosition));
      if (mConnection.IsActive(13)) Reporter.Value(AISCStrings.LABEL_SER_0000002D, LanguageReport.Description(this.mConnection.Rotation));

      Reporter.TitleEnd();

      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000097);

      // The cope pictures use the same independent checks as the first picture group, and they are
      // listed before the cope dimensions in that sub-section.
      if (this.mConnection.CnxCopedSup_Visible())
        Reporter.Bitmap(string.Empty, "CnxCopedSup.bmp");
      if (this.mConnection.CnxCopedInf_Visible())
        Reporter.Bitmap(string.Empty, "CnxCopedInf.bmp");
      if (this.mConnection.CnxCopedSupInf_Visible())
        Reporter.Bitmap(string.Empty, "CnxCopedSupInf.bmp");

      if (mConnection.IsActive(14)) Reporter.Value(AISCStrings.LABEL_SCR_00000072, this.mConnection.Dc1.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(15)) Reporter.Value(AISCStrings.LABEL_SCR_00000073, this.mConnection.Ct.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(16)) Reporter.Value(AISCStrings.LABEL_SCR_00000074, this.mConnection.Dc2.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(17)) Reporter.Value(AISCStrings.LABEL_SCR_00000075, this.mConnection.Cb.ToUnitSystem().ToSmartString());

      Reporter.TitleEnd();

      // Closes the first column of this top-level section. The support heading that follows is a
      // sibling of it at the second level, not a child.
      Reporter.TitleEnd();

      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000005);

      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);

      if (mConnection.IsActive(18)) Reporter.Value(AISCStrings.LABEL_SCR_00000076, this.mConnection.SupportSection);
      if (mConnection.IsActive(19)) Reporter.Value(AISCStrings.LABEL_SCR_00000077, this.mConnection.SupportPlateMaterial);
      if (mConnection.IsActive(20)) Reporter.Value(AISCStrings.LABEL_SCR_000000E9, this.mConnection.ColumnEnd.ToYesNoString());
      if (mConnection.IsActive(21)) Reporter.Value(AISCStrings.LABEL_SCR_0000029F, LanguageReport.Description(this.mConnection.SupportFlangePosition));

      Reporter.TitleEnd();

      Reporter.TitleEnd();

      Reporter.TitleEnd();

      // The third top-level section repeats the first one's layout, an empty-titled level with
      // headings under it, for the angle and its two bolt or weld groups.
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_000000ED);

      Reporter.TitleBegin(string.Empty);

      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);

      if (mConnection.IsActive(22)) Reporter.Value(AISCStrings.LABEL_SCR_000000EA, this.mConnection.Angle);
      if (mConnection.IsActive(23)) Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.CangleMaterial);
      if (mConnection.IsActive(24)) Reporter.Value(AISCStrings.LABEL_SCR_000000C1, this.mConnection.ShortSideOnBeam.ToYesNoString());
      if (mConnection.IsActive(25)) Reporter.Value(AISCStrings.LABEL_SCR_000000EB, this.mConnection.Double.ToYesNoString());
      // The angle length can come from two places: the connection's Length when index 26 is
      // active, or the joint's ConnectorAngleLength when its visibility check holds. Both use the
      // same label, so two lines with that label appear if both conditions are true.
      if (mConnection.IsActive(26)) Reporter.Value(AISCStrings.LABEL_SCR_000000EC, this.mConnection.Length.ToUnitSystem().ToSmartString());
      if ((this.mConnection.ConnectorAngleLength_Visible()))
        Reporter.Value(AISCStrings.LABEL_SCR_000000EC, Quantity.FromSample(this.mJoint.ConnectorAngleLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());

      Reporter.TitleEnd();

      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000098);

      if (mConnection.IsActive(27)) Reporter.Value(AISCStrings.LABEL_SCR_000000C5, LanguageReport.Description(this.mConnection.PosC));
      // Same two-source pattern as the angle length. The connection's DistTopEdge is gated by
      // index 28, and the joint's DistTopEdge is gated by its own visibility check under the same
      // label.
      if (mConnection.IsActive(28)) Reporter.Value(AISCStrings.LABEL_SCR_0000007E, this.mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
      if ((this.mConnection.DistTopEdge_Visible()))
        Reporter.Value(AISCStrings.LABEL_SCR_0000007E, Quantity.FromSample(this.mJoint.DistTopEdge, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
      // The beam-side group covers bolt layout, edge distances, hole types and weld. Each item has
      // its own index, so a bolted layout and a welded one can show different subsets.
      if (mConnection.IsActive(29)) Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(this.mConnection.BeamPlateBoltsBolted));
      if (mConnection.IsActive(30)) Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.BeamPlateBoltsBolt);
      if (mConnection.IsActive(31)) Reporter.Value(AISCStrings.LABEL_SCR_00000080, this.mConnection.BeamPlateBoltsNcol.ToString());
      if (mConnection.IsActive(32)) Reporter.Value(AISCStrings.LABEL_SCR_00000081, this.mConnection.BeamPlateBoltsNrow.ToString());
      if (mConnection.IsActive(33)) Reporter.Value(AISCStrings.LABEL_SCR_00000082, this.mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(34)) Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(35)) Reporter.Value(AISCStrings.LABEL_SCR_00000084, this.mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(36)) Reporter.Value(AISCStrings.LABEL_SCR_00000085, this.mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(37)) Reporter.Value(AISCStrings.LABEL_SCR_00000088, LanguageReport.Description(this.mConnection.BeamPlateBoltsBoltHT));
      if (mConnection.IsActive(38)) Reporter.Value(AISCStrings.LABEL_SCR_00000089, LanguageReport.Description(this.mConnection.BeamPlateBoltsBoltVertSlot));
      if (mConnection.IsActive(39)) Reporter.Value(AISCStrings.LABEL_SCR_000000C6, LanguageReport.Description(this.mConnection.BeamSidePlateBoltHT));
      if (mConnection.IsActive(40)) Reporter.Value(AISCStrings.LABEL_SCR_000000C7, LanguageReport.Description(this.mConnection.BeamSidePlateBoltVertSlot));
      if (mConnection.IsActive(41)) Reporter.Value(AISCStrings.LABEL_SCR_0000008D, this.mConnection.BeamPlateWeldsWeld);
      if (mConnection.IsActive(42)) Reporter.Value(AISCStrings.LABEL_SCR_0000008E, this.mConnection.BeamPlateWeldsWeldD.ToString());

      Reporter.TitleEnd();

      // The support-side group mirrors the beam-side items in the same order with indices 43 to
      // 56, reusing several of the beam-side labels for the matching values.
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000099);

      if (mConnection.IsActive(43)) Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(this.mConnection.SupportPlateBoltsBolted));
      if (mConnection.IsActive(44)) Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.SupportPlateBoltsBolt);
      if (mConnection.IsActive(45)) Reporter.Value(AISCStrings.LABEL_SCR_00000080, this.mConnection.SupportPlateBoltsNcol.ToString());
      if (mConnection.IsActive(46)) Reporter.Value(AISCStrings.LABEL_SCR_00000081, this.mConnection.SupportPlateBoltsNrow.ToString());
      if (mConnection.IsActive(47)) Reporter.Value(AISCStrings.LABEL_SCR_00000082, this.mConnection.SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(48)) Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(49)) Reporter.Value(AISCStrings.LABEL_SCR_00000084, this.mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(50)) Reporter.Value(AISCStrings.LABEL_SCR_00000085, this.mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(51)) Reporter.Value(AISCStrings.LABEL_SCR_00000091, LanguageReport.Description(this.mConnection.SupportPlateBoltsBoltHT));
      if (mConnection.IsActive(52)) Reporter.Value(AISCStrings.LABEL_SCR_00000092, LanguageReport.Description(this.mConnection.SupportPlateBoltsBoltVertSlot));
      if (mConnection.IsActive(53)) Reporter.Value(AISCStrings.LABEL_SCR_000000C6, LanguageReport.Description(this.mConnection.SupSidePlateBoltHT));
      if (mConnection.IsActive(54)) Reporter.Value(AISCStrings.LABEL_SCR_000000C7, LanguageReport.Description(this.mConnection.SupSidePlateBoltVertSlot));
      if (mConnection.IsActive(55)) Reporter.Value(AISCStrings.LABEL_SCR_00000093, this.mConnection.SupportPlateWeldsWeld);
      if (mConnection.IsActive(56)) Reporter.Value(AISCStrings.LABEL_SCR_00000094, this.mConnection.SupportPlateWeldsWeldD.ToString());

      Reporter.TitleEnd();

      // The last two closes end the empty-titled level and then the third top-level section,
      // leaving the callback back at depth zero.
      Reporter.TitleEnd();

      Reporter.TitleEnd();
    }
  }
}
