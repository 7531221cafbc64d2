/*
 * Writes one connection's input summary into a report callback. Run opens a titled section, adds
 * two nested headings that it closes at once, then walks the inputs in variable-ID order from 1 to
 * 67, reporting each only when the connection says that ID is active. Each value is turned into
 * text by its kind: flags with ToYesNoString, enumerations with LanguageReport.Description,
 * lengths and forces with ToUnitSystem then ToSmartString, angles with ToSmartString alone.
 * Sections, materials and welds are handed to the reporter as objects. The only state is the
 * connection and joint given to the constructor.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// Writes the input summary of the WeldedBeamToColumnBCF connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class WeldedBeamToColumnBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Every IsActive answer and every property value in the report comes from this connection,
        /// read while Run executes, so a report run after the inputs change shows the new values.
        /// </summary>
        private readonly WeldedBeamToColumnBCF mConnection;
        private readonly DWJoint mJoint;

        /// <summary>
        /// Both arguments are stored as given, with no checks, so a null Connection only fails
        /// later, when Run first calls IsActive on it.
        /// </summary>
        public WeldedBeamToColumnBCF_Report(WeldedBeamToColumnBCF Connection, DWJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Each input is guarded by IsActive with its own variable ID, so an inactive input writes
        /// no line at all rather than an empty one. The IDs run from 1 to 67 with no gaps and the
        /// calls keep that order, so a new input needs both an ID and a place in this sequence.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Three TitleBegin calls and two TitleEnd calls leave exactly one title open: the
            // first one. Every Value below falls under it until the TitleEnd at the end of Run, so
            // a return added in between would leave that title unclosed.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000052);
            // The heading with an empty caption and the one inside it are closed straight away, so
            // they add headings only and hold no values.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E);
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The key for each line is the nameof of the connection property, so renaming a
            // property on WeldedBeamToColumnBCF changes the key the reporter receives even when
            // the value is the same.
            if (mConnection.IsActive(1))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.SeismicProvisions), mConnection.SeismicProvisions.ToYesNoString());
            if (mConnection.IsActive(2))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.SeismicLoadResistingSystem), LanguageReport.Description(mConnection.SeismicLoadResistingSystem));
            if (mConnection.IsActive(3))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.FrameStability), mConnection.FrameStability.ToYesNoString());
            // Sections and materials are passed to Reporter.Value as objects rather than strings,
            // so their text is left to the reporter.
            if (mConnection.IsActive(4))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.BeamSection), mConnection.BeamSection);
            if (mConnection.IsActive(5))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.BeamPlateMaterial), mConnection.BeamPlateMaterial);
            // Angles go straight to ToSmartString without the ToUnitSystem step the lengths get,
            // so they print in whatever units the property holds.
            if (mConnection.IsActive(6))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.SkewAngle), mConnection.SkewAngle.ToSmartString());
            if (mConnection.IsActive(7))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.SlopeAngle), mConnection.SlopeAngle.ToSmartString());
            // Lengths and forces pass through ToUnitSystem first, so the printed number and unit
            // follow the current unit system rather than the stored units.
            if (mConnection.IsActive(8))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.ConnEccHrz), mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(9))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.BeamFlangePosition), LanguageReport.Description(mConnection.BeamFlangePosition));
            // IDs 10 to 16 form the reduced-section group. Whether IDs 11 to 16 print depends only
            // on IsActive, not on the IsRBS value read here, so this method prints exactly what
            // the connection marks active.
            if (mConnection.IsActive(10))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.IsRBS), mConnection.IsRBS.ToYesNoString());
            if (mConnection.IsActive(11))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.RBSa), mConnection.RBSa.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(12))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.RBSb), mConnection.RBSb.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.RBSc), mConnection.RBSc.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(14))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.HingeLocationDistance), mConnection.HingeLocationDistance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(15))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.LengthBetweenSupports), mConnection.LengthBetweenSupports.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(16))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.GravityPlasticHingeShear), mConnection.GravityPlasticHingeShear.ToUnitSystem().ToSmartString());
            // IDs 17 to 32 cover the opposite side. The flags come first, then the left beam's
            // section, material, angles, connector and weld, then its own reduced-section set in
            // the same order as IDs 10 to 16.
            if (mConnection.IsActive(17))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.HasOppositeConnection), mConnection.HasOppositeConnection.ToYesNoString());
            if (mConnection.IsActive(18))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.CenteredBeamMembers), mConnection.CenteredBeamMembers.ToYesNoString());
            if (mConnection.IsActive(19))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.LeftBeamSection), mConnection.LeftBeamSection);
            if (mConnection.IsActive(20))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.LeftBeamMaterial), mConnection.LeftBeamMaterial);
            if (mConnection.IsActive(21))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.LeftBeamSkewAngle), mConnection.LeftBeamSkewAngle.ToSmartString());
            if (mConnection.IsActive(22))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.LeftBeamSlopeAngle), mConnection.LeftBeamSlopeAngle.ToSmartString());
            if (mConnection.IsActive(23))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.LeftBeamConnectorType), LanguageReport.Description(mConnection.LeftBeamConnectorType));
            if (mConnection.IsActive(24))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.LeftConnectorThickness), mConnection.LeftConnectorThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(25))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.LeftBeamConnectorWeldSize), mConnection.LeftBeamConnectorWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(26))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.LeftIsRBS), mConnection.LeftIsRBS.ToYesNoString());
            if (mConnection.IsActive(27))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.LeftRBSa), mConnection.LeftRBSa.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.LeftRBSb), mConnection.LeftRBSb.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(29))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.LeftRBSc), mConnection.LeftRBSc.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(30))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.LeftHingeLocationDistance), mConnection.LeftHingeLocationDistance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(31))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.LeftLengthBetweenSupports), mConnection.LeftLengthBetweenSupports.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(32))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.LeftGravityPlasticHingeShear), mConnection.LeftGravityPlasticHingeShear.ToUnitSystem().ToSmartString());
            // IDs 33 to 37 cover the support member: its section, material, the end flag, the end
            // distance and the flange position.
            if (mConnection.IsActive(33))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.SupportSection), mConnection.SupportSection);
            if (mConnection.IsActive(34))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.SupportPlateMaterial), mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(35))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.IsColumnEnd), mConnection.IsColumnEnd.ToYesNoString());
            if (mConnection.IsActive(36))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.ColumnEndDistance), mConnection.ColumnEndDistance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(37))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.SupportFlangePosition), LanguageReport.Description(mConnection.SupportFlangePosition));
            // Each weld group prints three items in a fixed order: its type through
            // LanguageReport.Description, the weld object, then its size as a converted quantity.
            // The same triple recurs for the web weld (41 to 43), the stiffener welds (53 to 55)
            // and the web stiffener welds (65 to 67).
            if (mConnection.IsActive(38))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.BeamFlangeWeldType), LanguageReport.Description(mConnection.BeamFlangeWeldType));
            if (mConnection.IsActive(39))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.FlangeWeld), mConnection.FlangeWeld);
            if (mConnection.IsActive(40))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.BeamFlangeWeldSize), mConnection.BeamFlangeWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(41))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.BeamWebWeldType), LanguageReport.Description(mConnection.BeamWebWeldType));
            if (mConnection.IsActive(42))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.WebShearWeld), mConnection.WebShearWeld);
            if (mConnection.IsActive(43))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.BeamWebWeldSize), mConnection.BeamWebWeldSize.ToUnitSystem().ToSmartString());
            // IDs 44 to 55 cover transverse stiffeners: location, two flags, five dimensions, then
            // material and weld.
            if (mConnection.IsActive(44))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.TransverseStiffenersLocation), LanguageReport.Description(mConnection.TransverseStiffenersLocation));
            if (mConnection.IsActive(45))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.IsFullDepth), mConnection.IsFullDepth.ToYesNoString());
            if (mConnection.IsActive(46))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.IsSloped), mConnection.IsSloped.ToYesNoString());
            if (mConnection.IsActive(47))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.Ls), mConnection.Ls.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(48))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.Bs), mConnection.Bs.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(49))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.CcLength), mConnection.CcLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(50))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.CcWidth), mConnection.CcWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(51))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.Ts), mConnection.Ts.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(52))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.StiffenersMaterial), mConnection.StiffenersMaterial);
            if (mConnection.IsActive(53))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.StiffenerWeldType), LanguageReport.Description(mConnection.StiffenerWeldType));
            if (mConnection.IsActive(54))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.StiffenersWeld), mConnection.StiffenersWeld);
            if (mConnection.IsActive(55))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.StiffenersWeldSize), mConnection.StiffenersWeldSize.ToUnitSystem().ToSmartString());
            // IDs 56 to 67 cover web panel-zone reinforcement: the type, the doubler location,
            // flush flag and extension, then the web stiffener dimensions, material and weld.
            if (mConnection.IsActive(56))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.WebPanelZoneStiffenersType), LanguageReport.Description(mConnection.WebPanelZoneStiffenersType));
            if (mConnection.IsActive(57))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.DoublerLocation), LanguageReport.Description(mConnection.DoublerLocation));
            if (mConnection.IsActive(58))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.DoublersFlush), mConnection.DoublersFlush.ToYesNoString());
            if (mConnection.IsActive(59))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.DoublersExtensionLength), mConnection.DoublersExtensionLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(60))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.WebStiffenerWidth), mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(61))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.WebStiffenerTp), mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(62))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.WebStiffenerCcLength), mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(63))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.WebStiffenerCcWidth), mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(64))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.WebStiffenerMaterial), mConnection.WebStiffenerMaterial);
            if (mConnection.IsActive(65))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.WebStiffenerWeldType), LanguageReport.Description(mConnection.WebStiffenerWeldType));
            if (mConnection.IsActive(66))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.WebStiffenerWeld), mConnection.WebStiffenerWeld);
            if (mConnection.IsActive(67))
                Reporter.Value(nameof(WeldedBeamToColumnBCF.WebStiffenerWeldSize), mConnection.WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
            // Closes the title opened first in Run; the two inner headings were already closed, so
            // this balances the last open TitleBegin.
            Reporter.TitleEnd();
        }
    }
}
