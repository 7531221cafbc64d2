/*
 * Writes the stored input data of a welded beam-to-support connection to a caller-supplied
 * reporter as a tree of titled sections. The constructor captures a connection and a joint, and
 * Run walks a fixed layout. It opens each section with TitleBegin and closes it with a matching
 * TitleEnd, emitting values and bitmaps in between. Most rows appear only when the connection
 * reports that input as active through IsActive, or when one of its *_Visible methods returns
 * true. Stiffener descriptions and some stiffener dimensions are read from the joint rather than
 * the connection.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.Connections;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;

using General.Core;

namespace ENConnectionDesignVM.Connections
{
  /// <summary>
  /// Implements IConnectionDataReport for the connection type it is built with; all report content
  /// comes from the two fields at the moment Run is called.
  /// </summary>
  public class FullyWeldedBCF_Report : IConnectionDataReport
  {
    #region Fields
    /// <summary>
    /// Source of every input value, active flag and visibility check used by Run; Run dereferences
    /// it on its first call, so it must not be null.
    /// </summary>
    readonly private FullyWeldedBCF mConnection;
    /// <summary>
    /// Supplies only the stiffener description, length and width rows; it is read only inside Run
    /// branches whose *_Visible check returned true.
    /// </summary>
    readonly private DWJoint mJoint;
    #endregion

    /// <summary>
    /// Stores both references without validation or copying, so later changes to the connection or
    /// joint show up in any subsequent Run.
    /// </summary>
    public FullyWeldedBCF_Report(FullyWeldedBCF Connection,DWJoint Joint)
    {
      mConnection = Connection;
      mJoint = Joint;
    }

    #region IConnectionDataReport interface implementation

    /// <summary>
    /// Emits the report in a fixed order, with each top-level section nested three deep: a titled
    /// section, an untitled group opened with an empty string, and titled subsections. Every
    /// TitleBegin has a matching TitleEnd further down, and adding or removing one without its
    /// partner shifts the nesting of all later output.
    /// </summary>
    public void Run(IDataReporterCallback Reporter)
    {
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094);

      Reporter.TitleBegin(string.Empty);
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
      // This optional bitmap is emitted before the unconditional one, so when both appear the
      // conditional image comes first.
      if (mConnection.ENDWeldedFlangesFlangeHss_Visible()) Reporter.Bitmap(string.Empty, "ENDWeldedFlangesFlangeHss.bmp");
      Reporter.Bitmap(string.Empty, "ENFullyWeldedFlangesFlange.bmp");
      Reporter.TitleEnd();

      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083);
      Reporter.TitleEnd();
            
      Reporter.TitleEnd();
            
      Reporter.TitleEnd();

      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000095);

      Reporter.TitleBegin(string.Empty);
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
      Reporter.TitleEnd();
            
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000088);
      Reporter.TitleEnd();

      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000089);
      Reporter.TitleEnd();
            
      Reporter.TitleEnd();
      Reporter.TitleEnd();

      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000096);

      Reporter.TitleBegin(string.Empty);
      Reporter.TitleBegin(ENStrings.LABEL_SCR_000000CC);
      // IsActive takes the E_InputData member cast to int. Booleans are written as yes/no text,
      // and an inactive input produces no row at all rather than an empty one.
      if (mConnection.IsActive((int) E_InputData.E_HasOppositeConnection)) Reporter.Value(ENStrings.LABEL_SCR_000000DA, mConnection.HasOppositeConnection.ToYesNoString());
      if (mConnection.IsActive((int) E_InputData.E_CenteredBeamMembers)) Reporter.Value(ENStrings.LABEL_SCR_000000DB, mConnection.CenteredBeamMembers.ToYesNoString());
      Reporter.TitleEnd();
      Reporter.TitleEnd();

      // This subsection and the two after it sit directly under the top-level section as siblings
      // of the untitled group that was just closed, not inside it.
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000015);
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
      // Section and material values are passed as they are, with no unit conversion or formatting.
      if (mConnection.IsActive((int) E_InputData.E_BeamSection)) Reporter.Value(ENStrings.LABEL_SCR_000000A3, mConnection.BeamSection);
      if (mConnection.IsActive((int) E_InputData.E_BeamPlateMaterial)) Reporter.Value(ENStrings.LABEL_SCR_000000A4, mConnection.BeamPlateMaterial);
      // Angles are formatted with ToSmartString only. Lengths such as the eccentricity on the next
      // line are first converted with ToUnitSystem, so they print in the active unit system.
      if (mConnection.IsActive((int) E_InputData.E_SlopeAngle)) Reporter.Value(ENStrings.LABEL_SCR_000000A1, mConnection.SlopeAngle.ToSmartString());
      if (mConnection.IsActive((int) E_InputData.E_ConnEccHrz)) Reporter.Value(ENStrings.LABEL_SCR_00000109, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
      // Enum-valued inputs are written through Description() rather than their raw names.
      if (mConnection.IsActive((int) E_InputData.E_BeamFlangePosition)) Reporter.Value(ENStrings.LABEL_SCR_000001EB, mConnection.BeamFlangePosition.Description());
      Reporter.TitleEnd();


      Reporter.TitleEnd();

      Reporter.TitleBegin(ENStrings.LABEL_SCR_000000FF);
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
      // The left-beam block follows the same pattern as the beam block and adds skew angle and
      // connector type; its slope row reuses the label used for the beam slope.
      if (mConnection.IsActive((int) E_InputData.E_LeftBeamSection)) Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.LeftBeamSection);
      if (mConnection.IsActive((int) E_InputData.E_LeftBeamMaterial)) Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.LeftBeamMaterial);
      if (mConnection.IsActive((int) E_InputData.E_LeftBeamSkewAngle)) Reporter.Value(ENStrings.LABEL_SCR_000000DD, mConnection.LeftBeamSkewAngle.ToSmartString());
      if (mConnection.IsActive((int) E_InputData.E_LeftBeamSlopeAngle)) Reporter.Value(ENStrings.LABEL_SCR_000000A1, mConnection.LeftBeamSlopeAngle.ToSmartString());
      if (mConnection.IsActive((int) E_InputData.E_LeftBeamConnectorType)) Reporter.Value(ENStrings.LABEL_SCR_000000DE, mConnection.LeftBeamConnectorType.Description());
      Reporter.TitleEnd();


      Reporter.TitleEnd();

      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000006);
      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
      if (mConnection.IsActive((int)  E_InputData.E_SupportSection)) Reporter.Value(ENStrings.LABEL_SCR_00000132, mConnection.SupportSection);
      if (mConnection.IsActive((int)  E_InputData.E_SupportPlateMaterial)) Reporter.Value(ENStrings.LABEL_SCR_00000133, mConnection.SupportPlateMaterial);
      if (mConnection.IsActive((int) E_InputData.E_IsColumnEnd)) Reporter.Value(ENStrings.LABEL_SCR_0000010F, mConnection.IsColumnEnd.ToYesNoString());
      if (mConnection.IsActive((int) E_InputData.E_ColumnFlangePosition)) Reporter.Value(ENStrings.LABEL_SCR_000001EE, mConnection.ColumnFlangePosition.Description());
      Reporter.TitleEnd();

      Reporter.TitleEnd();
      // Closes the top-level section that was opened before the untitled group, ending the member
      // data.
      Reporter.TitleEnd();

      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000148);

      Reporter.TitleBegin(string.Empty);
      Reporter.TitleBegin(ENStrings.LABEL_SCR_000000CF);
      // For the flange and then the web, the weld type, weld and size are written in that order,
      // each gated on its own input.
      if (mConnection.IsActive((int) E_InputData.E_BeamFlangeWeldType)) Reporter.Value(ENStrings.LABEL_SCR_00000134, mConnection.BeamFlangeWeldType.Description());
      if (mConnection.IsActive((int) E_InputData.E_FlangeWeld)) Reporter.Value(ENStrings.LABEL_SCR_00000135, mConnection.FlangeWeld);
      if (mConnection.IsActive((int) E_InputData.E_BeamFlangeWeldSize)) Reporter.Value(ENStrings.LABEL_SCR_00000136, mConnection.BeamFlangeWeldSize.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive((int) E_InputData.E_BeamWebWeldType)) Reporter.Value(ENStrings.LABEL_SCR_00000146, mConnection.BeamWebWeldType.Description());
      if (mConnection.IsActive((int) E_InputData.E_WebShearWeld)) Reporter.Value(ENStrings.LABEL_SCR_000000B3, mConnection.WebShearWeld);
      if (mConnection.IsActive((int) E_InputData.E_BeamWebWeldSize)) Reporter.Value(ENStrings.LABEL_SCR_00000147, mConnection.BeamWebWeldSize.ToUnitSystem().ToSmartString());
      Reporter.TitleEnd();

      Reporter.TitleEnd();
      Reporter.TitleEnd();

      Reporter.TitleBegin(ENStrings.LABEL_SCR_00000101);

      Reporter.TitleBegin(string.Empty);
      Reporter.TitleBegin(ENStrings.LABEL_SCR_000000FC);
      // The stiffener sections mix two kinds of gates: IsActive for stored inputs, and *_Visible
      // methods for bitmaps and for values taken from the joint.
      if (mConnection.ENTransverseStiffeners_Visible()) Reporter.Bitmap(string.Empty, "ENTransverseStiffeners.bmp");
      if (mConnection.TransStiffenerDescription_Visible()) Reporter.Value(ENStrings.LABEL_SCR_00000048, mJoint.TransStiffenerDescription);
      if (mConnection.IsActive((int) E_InputData.E_TransverseStiffenersLocation)) Reporter.Value(ENStrings.LABEL_SCR_000000E3, mConnection.TransverseStiffenersLocation.Description());
      if (mConnection.IsActive((int) E_InputData.E_IsFullDepth)) Reporter.Value(ENStrings.LABEL_SCR_000000E4, mConnection.IsFullDepth.ToYesNoString());
      if (mConnection.IsActive((int) E_InputData.E_IsSloped)) Reporter.Value(ENStrings.LABEL_SCR_000000E5, mConnection.IsSloped.ToYesNoString());
      if (mConnection.IsActive((int) E_InputData.E_IsCapPlate)) Reporter.Value(ENStrings.LABEL_SCR_000000E6, mConnection.IsCapPlate.ToYesNoString());
      // The joint's length is wrapped into a Quantity with Quantity.FromSample, using a sample
      // parsed from "0 mm" on every call. Only after that is it converted with ToUnitSystem,
      // whereas connection quantities are converted directly.
      if (mConnection.TransStiffenerLength_Visible()) Reporter.Value(ENStrings.LABEL_SCR_000000A7, Quantity.FromSample(mJoint.TransStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
      if (mConnection.IsActive((int) E_InputData.E_Ls)) Reporter.Value(ENStrings.LABEL_SCR_000000E7, mConnection.Ls.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive((int) E_InputData.E_Bs)) Reporter.Value(ENStrings.LABEL_SCR_000000E8, mConnection.Bs.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive((int) E_InputData.E_CcLength)) Reporter.Value(ENStrings.LABEL_SCR_000000E9, mConnection.CcLength.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive((int) E_InputData.E_CcWidth)) Reporter.Value(ENStrings.LABEL_SCR_000000EA, mConnection.CcWidth.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive((int) E_InputData.E_Ts)) Reporter.Value(ENStrings.LABEL_SCR_000000EB, mConnection.Ts.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive((int) E_InputData.E_StiffenersMaterial)) Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.StiffenersMaterial);
      if (mConnection.IsActive((int) E_InputData.E_StiffenerWeldType)) Reporter.Value(ENStrings.LABEL_SCR_0000005C, mConnection.StiffenerWeldType.Description());
      if (mConnection.IsActive((int) E_InputData.E_StiffenersWeld)) Reporter.Value(ENStrings.LABEL_SCR_000000EC, mConnection.StiffenersWeld);
      if (mConnection.IsActive((int) E_InputData.E_StiffenersWeldSize)) Reporter.Value(ENStrings.LABEL_SCR_000000ED, mConnection.StiffenersWeldSize.ToUnitSystem().ToSmartString());
      Reporter.TitleEnd();

      // The panel-zone subsection follows the transverse-stiffener subsection inside the same
      // untitled group.
      Reporter.TitleBegin(ENStrings.LABEL_SCR_000000FE);
      // The three bitmap checks are independent, so zero to three images may appear, in this
      // order.
      if (mConnection.ENDiagonalStiffener_Visible()) Reporter.Bitmap(string.Empty, "ENDiagonalStiffener.bmp");
      if (mConnection.ENDoubler_Visible()) Reporter.Bitmap(string.Empty, "ENDoubler.bmp");
      if (mConnection.ENMorris_Visible()) Reporter.Bitmap(string.Empty, "ENMorris.bmp");
      // The straight and diagonal descriptions share one label, so when both checks pass the
      // report shows two rows with the same caption.
      if (mConnection.PanelZoneStiffenerDescription_Visible()) Reporter.Value(ENStrings.LABEL_SCR_00000048, mJoint.PanelZoneStiffenerDescription);
      if (mConnection.PanelZoneDiagonalStiffenerDescription_Visible()) Reporter.Value(ENStrings.LABEL_SCR_00000048, mJoint.PanelZoneDiagonalStiffenerDescription);
     
      if (mConnection.IsActive((int) E_InputData.E_WebPanelZoneStiffenersType)) Reporter.Value(ENStrings.LABEL_SCR_000000F7, mConnection.WebPanelZoneStiffenersType.Description());
      if (mConnection.IsActive((int) E_InputData.E_MorrisStiffenerLocation)) Reporter.Value(ENStrings.LABEL_SCR_000000F8, mConnection.MorrisStiffenerLocation.Description());
      if (mConnection.IsActive((int) E_InputData.E_DoublerLocation)) Reporter.Value(ENStrings.LABEL_SCR_000000E3, mConnection.DoublerLocation.Description());
      if (mConnection.IsActive((int) E_InputData.E_WebStiffenerWidth)) Reporter.Value(ENStrings.LABEL_SCR_000000E8, mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());
      // Width and length from the joint go through the same FromSample wrapping as the transverse
      // stiffener length before unit conversion.
      if (mConnection.PanelZoneStiffenerWidth_Visible()) Reporter.Value(ENStrings.LABEL_SCR_00000059, Quantity.FromSample(mJoint.PanelZoneStiffenerWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
      if (mConnection.PanelZoneStiffenerLength_Visible()) Reporter.Value(ENStrings.LABEL_SCR_000000A7, Quantity.FromSample(mJoint.PanelZoneStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
      if (mConnection.IsActive((int) E_InputData.E_WebStiffenerTp)) Reporter.Value(ENStrings.LABEL_SCR_000000EB, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive((int) E_InputData.E_WebStiffenerCcLength)) Reporter.Value(ENStrings.LABEL_SCR_000000E9, mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive((int) E_InputData.E_WebStiffenerCcWidth)) Reporter.Value(ENStrings.LABEL_SCR_000000EA, mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());
      // Flush is a yes/no input, while the extension length on the next line is a converted
      // length; each is gated separately, so either can appear without the other.
      if (mConnection.IsActive((int) E_InputData.E_DoublersFlush)) Reporter.Value(ENStrings.LABEL_SCR_000000F9, mConnection.DoublersFlush.ToYesNoString());
      if (mConnection.IsActive((int) E_InputData.E_DoublersExtensionLength)) Reporter.Value(ENStrings.LABEL_SCR_00000137, mConnection.DoublersExtensionLength.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive((int) E_InputData.E_MorrisStiffenerHorizontalLength)) Reporter.Value(ENStrings.LABEL_SCR_00000138, mConnection.MorrisStiffenerHorizontalLength.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive((int) E_InputData.E_WebStiffenerMaterial)) Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.WebStiffenerMaterial);
      if (mConnection.IsActive((int) E_InputData.E_WebStiffenerWeldType)) Reporter.Value(ENStrings.LABEL_JOA_00000001, mConnection.WebStiffenerWeldType.Description());
      if (mConnection.IsActive((int) E_InputData.E_WebStiffenerWeld)) Reporter.Value(ENStrings.LABEL_SCR_000000EC, mConnection.WebStiffenerWeld);
      if (mConnection.IsActive((int) E_InputData.E_WebStiffenerWeldSize)) Reporter.Value(ENStrings.LABEL_SCR_000000ED, mConnection.WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
      
      // These three calls close, in order, the panel-zone subsection, the untitled group and the
      // top-level stiffener section, leaving the reporter at the nesting level Run started from.
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleEnd();
        
    }
    #endregion
  }
}
