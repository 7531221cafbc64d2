/*
 * Writes the beam splice connection's inputs as one captioned group on an IDataReporterCallback,
 * with a row for each ID from 1 to 33 that mConnection.IsActive accepts. Each row is captioned
 * with nameof of the matching FlangePlateBeamSplice property, so the report shows the C#
 * identifier, and renaming a property changes the printed text. Values are formatted by kind:
 * yes/no for flags, LanguageReport.Description for choices, unit conversion plus ToSmartString for
 * lengths, ToString for counts, and raw strings for section, material, bolts and weld.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using LanguageReport = ASConnectionDesign.LanguageStrings.LanguageReport;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Writes the input summary of the FlangePlateBeamSplice connection: each input the connection reports as
    /// active, under the caption its own VariableName gives it (no caption of the part names these
    /// inputs yet), in the order of its variable IDs.
    /// </summary>
    public class FlangePlateBeamSplice_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every value and IsActive test that Run reads.
        /// </summary>
        private readonly FlangePlateBeamSplice mConnection;
        private readonly FlangePlateBeamSpliceSimpleJoint mJoint;

        /// <summary>
        /// Keeps both references as given; nothing is read until Run.
        /// </summary>
        public FlangePlateBeamSplice_Report(FlangePlateBeamSplice Connection, FlangePlateBeamSpliceSimpleJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Depth goes from 0 to 1 at the single TitleBegin and back to 0 at the final TitleEnd, so
        /// all rows sit at depth 1. IDs are tested in ascending order from 1 to 33, and that fixes
        /// the row order in the report.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E); // General
            // nameof is resolved at compile time, so the caption is the identifier text itself. A
            // property rename updates the caption automatically, and a removed property stops this
            // line from compiling.
            if (mConnection.IsActive(1))
                Reporter.Value(nameof(FlangePlateBeamSplice.EdgeType), LanguageReport.Description(mConnection.EdgeType));
            if (mConnection.IsActive(2))
                Reporter.Value(nameof(FlangePlateBeamSplice.ThreadsIncludedInShearPlane), mConnection.ThreadsIncludedInShearPlane.ToYesNoString());
            if (mConnection.IsActive(3))
                Reporter.Value(nameof(FlangePlateBeamSplice.ConsiderSlipResistance), mConnection.ConsiderSlipResistance.ToYesNoString());
            // FrictionCoefficient goes straight to ToSmartString without ToUnitSystem, so it
            // prints as stored and is not converted like the lengths from ID 7 on.
            if (mConnection.IsActive(4))
                Reporter.Value(nameof(FlangePlateBeamSplice.FrictionCoefficient), mConnection.FrictionCoefficient.ToSmartString());
            // Beam section and material are strings passed through unchanged.
            if (mConnection.IsActive(5))
                Reporter.Value(nameof(FlangePlateBeamSplice.BeamSection), mConnection.BeamSection);
            if (mConnection.IsActive(6))
                Reporter.Value(nameof(FlangePlateBeamSplice.BeamMaterial), mConnection.BeamMaterial);
            if (mConnection.IsActive(7))
                Reporter.Value(nameof(FlangePlateBeamSplice.Setback), mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(8))
                Reporter.Value(nameof(FlangePlateBeamSplice.BeamFlangePosition), LanguageReport.Description(mConnection.BeamFlangePosition));
            if (mConnection.IsActive(9))
                Reporter.Value(nameof(FlangePlateBeamSplice.Rotation), LanguageReport.Description(mConnection.Rotation));
            if (mConnection.IsActive(10))
                Reporter.Value(nameof(FlangePlateBeamSplice.WeldedAtOneSide), mConnection.WeldedAtOneSide.ToYesNoString());
            if (mConnection.IsActive(11))
                Reporter.Value(nameof(FlangePlateBeamSplice.IncludeInnerPlate), mConnection.IncludeInnerPlate.ToYesNoString());
            if (mConnection.IsActive(12))
                Reporter.Value(nameof(FlangePlateBeamSplice.FlangePlateMaterial), mConnection.FlangePlateMaterial);
            if (mConnection.IsActive(13))
                Reporter.Value(nameof(FlangePlateBeamSplice.Bolts), mConnection.Bolts);
            // Column and row counts (14, 15) use ToString, so they carry no unit or smart
            // formatting.
            if (mConnection.IsActive(14))
                Reporter.Value(nameof(FlangePlateBeamSplice.FlangePlateNcol), mConnection.FlangePlateNcol.ToString());
            if (mConnection.IsActive(15))
                Reporter.Value(nameof(FlangePlateBeamSplice.FlangePlateNrow), mConnection.FlangePlateNrow.ToString());
            // IDs 16 to 22 are seven consecutive lengths (spacings, group distances and edge
            // distances). Each is converted to the current unit system before formatting.
            if (mConnection.IsActive(16))
                Reporter.Value(nameof(FlangePlateBeamSplice.FlangePlateSpaTransversal), mConnection.FlangePlateSpaTransversal.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(nameof(FlangePlateBeamSplice.FlangePlateSpaTransversalBetweenGroups), mConnection.FlangePlateSpaTransversalBetweenGroups.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(nameof(FlangePlateBeamSplice.FlangePlateSpaLongitudinal), mConnection.FlangePlateSpaLongitudinal.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(nameof(FlangePlateBeamSplice.FlangePlateBoltGroupDistanceToCenter), mConnection.FlangePlateBoltGroupDistanceToCenter.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(20))
                Reporter.Value(nameof(FlangePlateBeamSplice.FlangePlateSpaLongitudinalBetweenGroups), mConnection.FlangePlateSpaLongitudinalBetweenGroups.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(21))
                Reporter.Value(nameof(FlangePlateBeamSplice.FlangePlateLeLongitudinal), mConnection.FlangePlateLeLongitudinal.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(22))
                Reporter.Value(nameof(FlangePlateBeamSplice.FlangePlateLeTransversal), mConnection.FlangePlateLeTransversal.ToUnitSystem().ToSmartString());
            // Hole-type and slot choices occupy IDs 23 to 26, plate first and then member, each
            // described through LanguageReport.Description.
            if (mConnection.IsActive(23))
                Reporter.Value(nameof(FlangePlateBeamSplice.FlangePlateHoleType), LanguageReport.Description(mConnection.FlangePlateHoleType));
            if (mConnection.IsActive(24))
                Reporter.Value(nameof(FlangePlateBeamSplice.FlangePlateVertSlot), LanguageReport.Description(mConnection.FlangePlateVertSlot));
            if (mConnection.IsActive(25))
                Reporter.Value(nameof(FlangePlateBeamSplice.MemberHoleType), LanguageReport.Description(mConnection.MemberHoleType));
            if (mConnection.IsActive(26))
                Reporter.Value(nameof(FlangePlateBeamSplice.MemberVertSlot), LanguageReport.Description(mConnection.MemberVertSlot));
            // The weld is a raw string. The WeldsArrangeF row after it is a described choice, and
            // the size at 29 is a converted length.
            if (mConnection.IsActive(27))
                Reporter.Value(nameof(FlangePlateBeamSplice.FlangePlateWeld), mConnection.FlangePlateWeld);
            if (mConnection.IsActive(28))
                Reporter.Value(nameof(FlangePlateBeamSplice.WeldsArrangeF), LanguageReport.Description(mConnection.WeldsArrangeF));
            if (mConnection.IsActive(29))
                Reporter.Value(nameof(FlangePlateBeamSplice.FlangePlateWeldSize), mConnection.FlangePlateWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(30))
                Reporter.Value(nameof(FlangePlateBeamSplice.FlangePlateLengthOnWeldedSide), mConnection.FlangePlateLengthOnWeldedSide.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(31))
                Reporter.Value(nameof(FlangePlateBeamSplice.FlangePlateThickness), mConnection.FlangePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(32))
                Reporter.Value(nameof(FlangePlateBeamSplice.InnerPlateWidth), mConnection.InnerPlateWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(33))
                Reporter.Value(nameof(FlangePlateBeamSplice.InnerPlateThickness), mConnection.InnerPlateThickness.ToUnitSystem().ToSmartString());
            // Closes the only title opened, returning the reporter to the caller's depth.
            Reporter.TitleEnd();
        }
    }
}
