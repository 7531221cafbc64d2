/*
 * Writes the input data of a cleat angle beam-to-support connection into a report through an
 * IDataReporterCallback. The constructor only stores the connection and the joint. Run then writes
 * three top-level sections: drawings and friction, then beam and support member data, then angle
 * and bolt data. Each section is a nest of TitleBegin/TitleEnd pairs that must stay balanced.
 * Almost every entry is written only when the connection reports its parameter index as active or
 * a visibility check passes. Lengths go through ToUnitSystem before formatting.
 */
namespace ISConnectionDesignVM.Connections
{
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Reports;
    using General.Core;
    using ISConnectionDesign.LanguageStrings;
    using System;

    /// <summary>
    /// Holds no state beyond the two references, so calling Run twice on the same objects writes
    /// the same report twice.
    /// </summary>
    public class CleatAngleBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies nearly every reported value, along with the IsActive flags and the *_Visible
        /// checks that decide which entries appear.
        /// </summary>
        private readonly ISConnectionDesign.Connections.CleatAngleBCF mConnection;
        /// <summary>
        /// Read in only two places, for the angle length and a top edge distance, where the joint's
        /// numeric value is reported instead of a connection property.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.ClipAngleJoint mJoint;

        /// <summary>
        /// Neither argument is checked for null, so a null argument only fails later, when Run
        /// dereferences it.
        /// </summary>
        public CleatAngleBCF_Report(ISConnectionDesign.Connections.CleatAngleBCF Connection,ConnectionDesignFramework.Joint.ClipAngleJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// The extra braces are only visual nesting; the callback sees the structure through
        /// TitleBegin/TitleEnd order alone. A new group needs its own closing TitleEnd, or every
        /// later entry lands one level too deep.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
			Reporter.TitleBegin(ISStrings.LABEL_SER_0000006B);
			{
				// An empty title gives an unnamed grouping level, so the same nesting depth is
				// used in the first and third sections.
				Reporter.TitleBegin(string.Empty);
				{
					Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);
					{
						// Each picture check is independent, so none, one, or several bitmaps may
						// be written in this group.
						if (mConnection.ISCleatDoubleAngle_Visible()) Reporter.Bitmap(string.Empty, "ISCleatDoubleAngle.bmp");
						if (mConnection.ISCleatSingleAngle_Visible()) Reporter.Bitmap(string.Empty, "ISCleatSingleAngle.bmp");
						if (mConnection.ISCleatAngleBCF_Visible()) Reporter.Bitmap(string.Empty, "ISCleatAngleBCF.bmp");
						if (mConnection.ISCleatAngleRHSBCF_Visible()) Reporter.Bitmap(string.Empty, "ISCleatAngleRHSBCF.bmp");
					}
					Reporter.TitleEnd();
					Reporter.TitleBegin(ISStrings.LABEL_SER_0000005D);
					{
						// The number passed to IsActive is a parameter index named by the inline
						// comment. The indices run upward from 9 to 54 through this method in the
						// order the entries are written. default(DataType) passes the default
						// formatting type to ToSmartString for unitless values.
						if (mConnection.IsActive(/*Friction Coefficient*/9)) Reporter.Value(ISStrings.LABEL_SER_00000078, mConnection.FrictionCoefficient.ToSmartString(default(DataType)));
					}
					Reporter.TitleEnd();
				}
				Reporter.TitleEnd();
			}
			Reporter.TitleEnd();
			Reporter.TitleBegin(ISStrings.LABEL_SER_0000006C);
			{
				Reporter.TitleBegin(ISStrings.LABEL_SER_0000000F);
				{
					Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
					{
						if (mConnection.IsActive(/*Beam section*/10)) Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.BeamSection);
						if (mConnection.IsActive(/*Beam plate material*/11)) Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.BeamPlateMaterial);
						// Converting with ToUnitSystem before ToSmartString shows lengths in the
						// current unit system rather than in their stored unit.
						if (mConnection.IsActive(/*Member length 1*/12)) Reporter.Value(ISStrings.LABEL_SER_0000007F, mConnection.MemberLength1.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(/*Skew angle*/13)) Reporter.Value(ISStrings.LABEL_SER_000000B7, mConnection.SkewAngle.ToSmartString(default(DataType)));
						if (mConnection.IsActive(/*Slope angle*/14)) Reporter.Value(ISStrings.LABEL_SER_00000079, mConnection.SlopeAngle.ToSmartString(default(DataType)));
						if (mConnection.IsActive(/*Connection horizontal eccentricity*/15)) Reporter.Value(ISStrings.LABEL_SER_000000D8, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(/*Setback*/16)) Reporter.Value(ISStrings.LABEL_SER_000000D9, mConnection.Setback.ToUnitSystem().ToSmartString());
						// LanguageReport.Description turns a choice value into report text instead
						// of printing its raw name.
						if (mConnection.IsActive(/*Beam flange position*/17)) Reporter.Value(ISStrings.LABEL_SER_000000DA, LanguageReport.Description(mConnection.BeamFlangePosition));
						if (mConnection.IsActive(/*Rotation*/18)) Reporter.Value(ISStrings.LABEL_SER_00000176, LanguageReport.Description(mConnection.Rotation));
					}
					Reporter.TitleEnd();
					Reporter.TitleBegin(ISStrings.LABEL_SER_000000EE);
					{
						// Notch pictures come first, then the notch dimensions Dc1, Ct, Dc2 and
						// Cb, each gated by its own index.
						if (mConnection.ENSingleNotchedSup_Visible()) Reporter.Bitmap(string.Empty, "ENSingleNotchedSup.bmp");
						if (mConnection.ENSingleNotchedInf_Visible()) Reporter.Bitmap(string.Empty, "ENSingleNotchedInf.bmp");
						if (mConnection.ENDoubleNotched_Visible()) Reporter.Bitmap(string.Empty, "ENDoubleNotched.bmp");
						if (mConnection.IsActive(/*Dc1*/19)) Reporter.Value(ISStrings.LABEL_SER_000000DB, mConnection.Dc1.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(/*Ct*/20)) Reporter.Value(ISStrings.LABEL_SER_000000DC, mConnection.Ct.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(/*Dc2*/21)) Reporter.Value(ISStrings.LABEL_SER_000000DD, mConnection.Dc2.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(/*Cb*/22)) Reporter.Value(ISStrings.LABEL_SER_000000DE, mConnection.Cb.ToUnitSystem().ToSmartString());
					}
					Reporter.TitleEnd();
				}
				Reporter.TitleEnd();
				Reporter.TitleBegin(ISStrings.LABEL_SER_00000005);
				{
					Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
					{
						// The support group reuses the section and material labels of the beam
						// group; only the enclosing title tells them apart.
						if (mConnection.IsActive(/*Support section*/23)) Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.SupportSection);
						if (mConnection.IsActive(/*Support plate material*/24)) Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.SupportPlateMaterial);
						// Flags are written as yes/no text.
						if (mConnection.IsActive(/*Column end*/25)) Reporter.Value(ISStrings.LABEL_SER_000000DF, mConnection.ColumnEnd.ToYesNoString());
						if (mConnection.IsActive(/*Support flange position*/26)) Reporter.Value(ISStrings.LABEL_SER_000000BA, LanguageReport.Description(mConnection.SupportFlangePosition));
					}
					Reporter.TitleEnd();
				}
				Reporter.TitleEnd();
			}
			Reporter.TitleEnd();
			Reporter.TitleBegin(ISStrings.LABEL_SER_000000EF);
			{
				Reporter.TitleBegin(string.Empty);
				{
					Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);
					{
						if (mConnection.IsActive(/*Double*/27)) Reporter.Value(ISStrings.LABEL_SER_000000E0, mConnection.Double.ToYesNoString());
						if (mConnection.IsActive(/*Angle*/28)) Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.Angle);
						if (mConnection.IsActive(/*Cangle material*/29)) Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.CangleMaterial);
						// The joint exposes a raw number, so it is paired with a parsed "0 mm"
						// sample quantity before going through the same unit conversion and
						// formatting as the connection's lengths.
						if (mConnection.ConnectorAngleLength_Visible()) Reporter.Value(ISStrings.LABEL_SER_000000F0, Bentley.Structural.Units.Quantity.FromSample(mJoint.ConnectorAngleLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
					}
					Reporter.TitleEnd();
					Reporter.TitleBegin(ISStrings.LABEL_SER_000000A8);
					{
						if (mConnection.IsActive(/*Position*/30)) Reporter.Value(ISStrings.LABEL_SER_000000E1, LanguageReport.Description(mConnection.PosC));
						// Two sources can feed the same label: the connection's stored value when
						// index 31 is active, and the joint's value when DistTopEdge_Visible is
						// true. If both hold, the label appears twice.
						if (mConnection.IsActive(/*Dist Top Edge*/31)) Reporter.Value(ISStrings.LABEL_SER_000000E2, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
						if (mConnection.DistTopEdge_Visible()) Reporter.Value(ISStrings.LABEL_SER_000000E2, Bentley.Structural.Units.Quantity.FromSample(mJoint.DistTopEdge, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(/*Beam plate bolts bolted*/32)) Reporter.Value(ISStrings.LABEL_SER_00000025, LanguageReport.Description(mConnection.BeamPlateBoltsBolted));
						if (mConnection.IsActive(/*Beam plate bolts bolt*/33)) Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.BeamPlateBoltsBolt);
						// Bolt counts are plain integers, so they use ToString and skip unit
						// conversion.
						if (mConnection.IsActive(/*Beam plate bolts ncol*/34)) Reporter.Value(ISStrings.LABEL_SER_000000E3, mConnection.BeamPlateBoltsNcol.ToString());
						if (mConnection.IsActive(/*Beam plate bolts nrow*/35)) Reporter.Value(ISStrings.LABEL_SER_000000E4, mConnection.BeamPlateBoltsNrow.ToString());
						if (mConnection.IsActive(/*Beam plate bolts spa h*/36)) Reporter.Value(ISStrings.LABEL_SER_000000E5, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(/*Beam plate bolts spa v*/37)) Reporter.Value(ISStrings.LABEL_SER_000000E6, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
						// The edge distances come from the BeamSidePlate properties, although the
						// inline index comment names beam plate bolts.
						if (mConnection.IsActive(/*Beam plate bolts bolt lev*/38)) Reporter.Value(ISStrings.LABEL_SER_000000E7, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(/*Beam plate bolts bolt leh*/39)) Reporter.Value(ISStrings.LABEL_SER_000000E8, mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(/*Beam plate bolts bolt ht*/40)) Reporter.Value(ISStrings.LABEL_SER_000000E9, LanguageReport.Description(mConnection.BeamPlateBoltsBoltHT));
						if (mConnection.IsActive(/*Beam plate bolts bolt vert slot*/41)) Reporter.Value(ISStrings.LABEL_SER_000000EA, LanguageReport.Description(mConnection.BeamPlateBoltsBoltVertSlot));
						if (mConnection.IsActive(/*Beam side plate bolt ht*/42)) Reporter.Value(ISStrings.LABEL_SER_000000EB, LanguageReport.Description(mConnection.BeamSidePlateBoltHT));
						if (mConnection.IsActive(/*Beam side plate bolt vert slot*/43)) Reporter.Value(ISStrings.LABEL_SER_000000EC, LanguageReport.Description(mConnection.BeamSidePlateBoltVertSlot));
					}
					Reporter.TitleEnd();
					Reporter.TitleBegin(ISStrings.LABEL_SER_000000A9);
					{
						// The support bolt group reports rows but no column count, and adds a
						// centre of pressure distance.
						if (mConnection.IsActive(/*Support plate bolts bolted*/44)) Reporter.Value(ISStrings.LABEL_SER_00000025, LanguageReport.Description(mConnection.SupportPlateBoltsBolted));
						if (mConnection.IsActive(/*Support centre of pressure*/45)) Reporter.Value(ISStrings.LABEL_SER_000000ED, mConnection.SupportCentreOfPressure.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(/*Support plate bolts bolt*/46)) Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.SupportPlateBoltsBolt);
						if (mConnection.IsActive(/*Support plate bolts nrow*/47)) Reporter.Value(ISStrings.LABEL_SER_000000E4, mConnection.SupportPlateBoltsNrow.ToString());
						if (mConnection.IsActive(/*Support plate bolts spa v*/48)) Reporter.Value(ISStrings.LABEL_SER_000000E6, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(/*Support plate bolts bolt lev*/49)) Reporter.Value(ISStrings.LABEL_SER_000000E7, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(/*Support plate bolts bolt leh*/50)) Reporter.Value(ISStrings.LABEL_SER_000000E8, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());
						// Bolt type and slot use support-specific labels here, while the side
						// plate entries below reuse the beam group's labels.
						if (mConnection.IsActive(/*Support plate bolts bolt ht*/51)) Reporter.Value(ISStrings.LABEL_SER_000000BB, LanguageReport.Description(mConnection.SupportPlateBoltsBoltHT));
						if (mConnection.IsActive(/*Support plate bolts bolt vert slot*/52)) Reporter.Value(ISStrings.LABEL_SER_000000BC, LanguageReport.Description(mConnection.SupportPlateBoltsBoltVertSlot));
						if (mConnection.IsActive(/*Support side plate bolt ht*/53)) Reporter.Value(ISStrings.LABEL_SER_000000EB, LanguageReport.Description(mConnection.SupSidePlateBoltHT));
						if (mConnection.IsActive(/*Support side plate bolt vert slot*/54)) Reporter.Value(ISStrings.LABEL_SER_000000EC, LanguageReport.Description(mConnection.SupSidePlateBoltVertSlot));
					}
					Reporter.TitleEnd();
				}
				Reporter.TitleEnd();
			}
			// Closes the third and last top-level section, leaving the callback at the nesting
			// depth it had before Run started.
			Reporter.TitleEnd();
        }
    }
}
