/*
 * Writes the inputs of an angle cleat connection to an IDataReporterCallback as three top-level
 * titled sections, each holding nested subsections of labelled values. The report holds the
 * connection and its joint, both given at construction, and Run reads from them without changing
 * either. Almost every value is printed only when the connection's IsActive returns true for its
 * CI entry. The bitmaps and the two lengths taken from the joint are gated by the connection's
 * visibility methods instead. Each TitleBegin is matched by a TitleEnd, so the reporter's nesting
 * is balanced after each top-level section.
 */
namespace ASConnectionDesignVM.Connections
{
    using ASConnectionDesign.Connections;
    using ASConnectionDesign.LanguageStrings;
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Reports;
    using General.Core;

    /// <summary>
    /// Keeps no state beyond the two references taken in the constructor, so each Run call reads
    /// the connection's and the joint's values as they stand at that moment.
    /// </summary>
    public class AngleCleatBG_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies nearly every reported value, and the IsActive and visibility checks that decide
        /// what gets printed.
        /// </summary>
        private readonly AngleCleatBG mConnection;

        /// <summary>
        /// Read only for the connector angle length and the top-edge distance, the two lengths this
        /// report takes from the joint rather than from the connection.
        /// </summary>
        private readonly ClipAngleJoint mJoint;
        
        /// <summary>
        /// Neither argument is checked here. Run dereferences mConnection on every call, but mJoint
        /// only when ConnectorAngleLength_Visible or DistTopEdge_Visible returns true.
        /// </summary>
        public AngleCleatBG_Report(AngleCleatBG Connection, ClipAngleJoint Joint)
        {
            this.mConnection = Connection;
            this.mJoint = Joint;
        }
        
        /// <summary>
        /// Order matters because the reporter builds nesting from the call sequence: each
        /// TitleBegin opens a level under the one currently open, and TitleEnd closes the most
        /// recent one. A new value must go between the right pair, and a missing or extra TitleEnd
        /// moves every later section to the wrong level.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // First top-level section. Under an untitled level it holds three subsections: the
            // optional cleat picture, an empty heading, and the edge, corrosion and weld category
            // settings.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000058);
            // An empty title still opens a nesting level, so it needs its own TitleEnd after the
            // last of the three subsections.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);

            if (this.mConnection.ASAngleCleatBG_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASAngleCleatBG.bmp");
            }

            // Closes the picture subsection whether or not the bitmap was emitted, which keeps the
            // nesting balanced.
            Reporter.TitleEnd();

            // Opened and closed with nothing between, so this heading appears with no entries
            // under it.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D);
            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E);

            if(mConnection.IsActive(CI.EdgeType))
            {
                // Enum-like settings are printed as their Description() text, not their raw value.
                Reporter.Value(ASStrings.LABEL_SER_0000001F, mConnection.EdgeType.Description());
            }

            if(mConnection.IsActive(CI.Corrosion))
            {
                // Boolean settings are printed through ToYesNoString.
                Reporter.Value(ASStrings.LABEL_SER_00000020, mConnection.IsCorrosionExposed.ToYesNoString());
            }

            if(mConnection.IsActive(CI.WeldCategory))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000022, mConnection.WeldCategory.Description());
            }

            Reporter.TitleEnd();
            // Closes the untitled level, and the next TitleEnd closes the first top-level section.
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            // Second top-level section. It holds a member subsection, with properties and then
            // cope geometry, followed by a sibling support subsection with its own properties.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000059);
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000000C);

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);

            if(mConnection.IsActive(CI.GirderSection))
            {
                // Section and material values are passed to Value as they are, without text
                // conversion here.
                Reporter.Value(ASStrings.LABEL_SER_00000023, mConnection.BeamSection);
            }

            if(mConnection.IsActive(CI.GirderPlateMaterial))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000024, mConnection.BeamPlateMaterial);
            }

            if(mConnection.IsActive(CI.CenterLines))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000005D, mConnection.centered.Description());
            }

            if(mConnection.IsActive(CI.DistanceToTopGirder))
            {
                // Lengths go through ToUnitSystem before ToSmartString so they print in the
                // current unit system.
                Reporter.Value(ASStrings.LABEL_SER_0000005E, mConnection.DistTopGirder.ToUnitSystem().ToSmartString());
            }

            if(mConnection.IsActive(CI.Skew))
            {
                // Angles skip ToUnitSystem and are formatted directly with
                // DataType.DistanceOrAngle.
                Reporter.Value(ASStrings.LABEL_SER_00000025, mConnection.SkewAngle.ToSmartString(DataType.DistanceOrAngle));
            }

            if(mConnection.IsActive(CI.Slope))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000026, mConnection.SlopeAngle.ToSmartString(DataType.DistanceOrAngle));
            }

            if(mConnection.IsActive(CI.ConnectionEccentricity))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000027, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            }

            if(mConnection.IsActive(CI.Setback))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000028, mConnection.Setback.ToUnitSystem().ToSmartString());
            }

            if(mConnection.IsActive(CI.FlangePosition))
            {
                // Uses the same label as the support flange position further down; only the
                // enclosing section heading tells the two apart.
                Reporter.Value(ASStrings.LABEL_SER_00000029, mConnection.BeamFlangePosition.Description());
            }

            if(mConnection.IsActive(CI.Rotation))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000218, mConnection.Rotation.Description());
            }

            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000051);

            // The three cope pictures are checked independently. Every one whose visibility method
            // returns true is drawn, and none is drawn if all three return false.
            if (this.mConnection.ASSingleCopedSup_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASSingleCopedSup.bmp");
            }

            if (this.mConnection.ASSingleCopedInf_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASSingleCopedInf.bmp");
            }

            if (this.mConnection.ASDoubleCoped_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASDoubleCoped.bmp");
            }

            // The G and S cope depth and length entries each have their own IsActive flag, so any
            // subset of the four can appear.
            if(mConnection.IsActive(CI.CopeDepthG))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000002A, mConnection.Dc1.ToUnitSystem().ToSmartString());
            }

            if(mConnection.IsActive(CI.CopeLengthG))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000002B, mConnection.Ct.ToUnitSystem().ToSmartString());
            }

            if(mConnection.IsActive(CI.CopeDepthS))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000002C, mConnection.Dc2.ToUnitSystem().ToSmartString());
            }

            if(mConnection.IsActive(CI.CopeLengthS))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000002D, mConnection.Cb.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();

            Reporter.TitleEnd();

            // Opens the support subsection one level below the second top-level section, as a
            // sibling of the member subsection just closed.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000063);

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);

            if(mConnection.IsActive(CI.SupportSection))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000002E, mConnection.SupportSection);
            }

            if(mConnection.IsActive(CI.SupportPlateMaterial))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000002F, mConnection.SupportPlateMaterial);
            }

            if(mConnection.IsActive(CI.SupFlangePosition))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000029, mConnection.SupportFlangePosition.Description());
            }

            Reporter.TitleEnd();

            // These two TitleEnd calls close the support subsection and then the second top-level
            // section.
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            // Third top-level section. Under another untitled level it lists the angle's own
            // settings, then a group gated by GirderPlate flags, then a matching group gated by
            // SupPlate flags.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000005A);

            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);

            if(mConnection.IsActive(CI.Angle))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000032, mConnection.Angle);
            }

            if(mConnection.IsActive(CI.Material))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.CangleMaterial);
            }

            if(mConnection.IsActive(CI.SOnBeam))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000034, mConnection.ShortSideOnBeam.ToYesNoString());
            }

            if(mConnection.IsActive(CI.Double))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000035, mConnection.Double.ToYesNoString());
            }

            // Length and the joint's connector angle length share one label but are gated
            // separately, so two rows with the same label appear when both checks pass.
            if(mConnection.IsActive(CI.Length))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000005F, mConnection.Length.ToUnitSystem().ToSmartString());
            }

            if(mConnection.ConnectorAngleLength_Visible())
            {
                // The joint's raw value is wrapped by Quantity.FromSample, with a sample parsed
                // from the "0 in" persistence string on every call. This lets it pass through the
                // same ToUnitSystem and ToSmartString formatting as the connection's lengths.
                Reporter.Value(ASStrings.LABEL_SER_0000005F, Quantity.FromSample(mJoint.ConnectorAngleLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000055);

            if(mConnection.IsActive(CI.PosC))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000037, mConnection.PosC.Description());
            }

            if(mConnection.IsActive(CI.BoltDistanceToTopBeamFlange))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000209, mConnection.BoltDistanceToTopBeamFlange.ToUnitSystem().ToSmartString());
            }

            if(mConnection.DistTopEdge_Visible())
            {
                // Applies the same sample-based wrapping to the joint's top-edge distance.
                Reporter.Value(ASStrings.LABEL_SER_0000005B, Quantity.FromSample(mJoint.DistTopEdge, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }

            if(mConnection.IsActive(CI.GirderPlateBoltsBolted))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000039, mConnection.BeamPlateBoltsBolted.Description());
            }

            if(mConnection.IsActive(CI.GirderPlateBoltsBolt))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.BeamPlateBoltsBolt);
            }

            if(mConnection.IsActive(CI.GirderPlateBoltsNcol))
            {
                // Column and row counts are printed with plain ToString and no unit conversion.
                Reporter.Value(ASStrings.LABEL_SER_0000003B, mConnection.BeamPlateBoltsNcol.ToString());
            }

            if(mConnection.IsActive(CI.GirderPlateBoltsNrow))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003C, mConnection.BeamPlateBoltsNrow.ToString());
            }

            if(mConnection.IsActive(CI.GirderPlateBoltsSpaH))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003D, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            }

            if(mConnection.IsActive(CI.GirderPlateBoltsSpaV))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003E, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            }

            if(mConnection.IsActive(CI.GirderPlateBoltLEV))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003F, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());
            }

            if(mConnection.IsActive(CI.GirderPlateBoltLEH))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000040, mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString());
            }

            if(mConnection.IsActive(CI.GirderPlateBoltBoltHT))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000041, mConnection.BeamPlateBoltsBoltHT.Description());
            }

            if(mConnection.IsActive(CI.GirderPlateBoltBoltST))
            {
                // The ST flag prints the description of the VertSlot property.
                Reporter.Value(ASStrings.LABEL_SER_00000042, mConnection.BeamPlateBoltsBoltVertSlot.Description());
            }

            if(mConnection.IsActive(CI.GirderPlateBoltAngleBoltHT))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000043, mConnection.BeamSidePlateBoltHT.Description());
            }

            if(mConnection.IsActive(CI.GirderPlateBoltAngleBoltST))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000044, mConnection.BeamSidePlateBoltVertSlot.Description());
            }

            if(mConnection.IsActive(CI.GirderPlateWelds))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000045, mConnection.BeamPlateWeldsWeld);
            }

            if(mConnection.IsActive(CI.GirderPlateWeldsSize))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000046, mConnection.BeamPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000056);

            // The support group reuses the girder group's labels for bolted, bolt, spacings, edge
            // distances and angle-side hole and slot types. It has its own labels for column and
            // row counts, plate hole and slot types, weld and weld size.
            if(mConnection.IsActive(CI.SupPlateBoltsBolted))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000039, mConnection.SupportPlateBoltsBolted.Description());
            }

            if(mConnection.IsActive(CI.SupPlateBoltsBolt))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.SupportPlateBoltsBolt);
            }

            if(mConnection.IsActive(CI.SupPlateBoltsNcol))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000060, mConnection.SupportPlateBoltsNcol.ToString());
            }

            if(mConnection.IsActive(CI.SupPlateBoltsNrow))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000061, mConnection.SupportPlateBoltsNrow.ToString());
            }

            if(mConnection.IsActive(CI.SupPlateBoltsSpaH))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003D, mConnection.SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            }

            if(mConnection.IsActive(CI.SupPlateBoltsSpaV))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003E, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            }

            if(mConnection.IsActive(CI.SupPlateBoltLEV))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003F, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
            }

            if(mConnection.IsActive(CI.SupPlateBoltLEH))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000040, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());
            }

            if(mConnection.IsActive(CI.SupPlateBoltBoltHT))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000049, mConnection.SupportPlateBoltsBoltHT.Description());
            }

            if(mConnection.IsActive(CI.SupPlateBoltBoltST))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000004A, mConnection.SupportPlateBoltsBoltVertSlot.Description());
            }

            if(mConnection.IsActive(CI.SupPlateBoltAngleBoltHT))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000043, mConnection.SupSidePlateBoltHT.Description());
            }

            if(mConnection.IsActive(CI.SupPlateBoltAngleBoltST))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000044, mConnection.SupSidePlateBoltVertSlot.Description());
            }

            if(mConnection.IsActive(CI.SupPlateWelds))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.SupportPlateWeldsWeld);
            }

            if(mConnection.IsActive(CI.SupPlateWeldsSize))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000062, mConnection.SupportPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            }

            // Closes the support bolt group. The next two calls close the untitled level and the
            // third top-level section, leaving the reporter at the depth it had when Run began.
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            Reporter.TitleEnd();
        }
    }
}
