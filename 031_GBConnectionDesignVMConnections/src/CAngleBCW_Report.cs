/*
 * Writes a fixed, nested report of one CAngleBCW connection's input data to an
 * IDataReporterCallback. Run opens titled sections with TitleBegin, writes values or bitmaps into
 * them, and closes each with TitleEnd, so the reporter sees a strictly balanced tree of three
 * top-level sections. Almost every row is gated by the connection's IsActive check for the
 * matching EModelProperties member, so inactive properties leave no row. The report only reads the
 * connection and the ClipAngleJoint, so Run can be called again on the same instance and yields
 * the same output for unchanged inputs.
 */
using System;

using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using General.Core;

namespace GBConnectionDesignVM.Connections
{
    /// <summary>
    /// Adapts one connection and its joint to the IConnectionDataReport interface, keeping both for
    /// the lifetime of the report object.
    /// </summary>
    public class CAngleBCW_Report: IConnectionDataReport
    {
        /// <summary>
        /// The connection supplies nearly every reported value and every visibility and IsActive
        /// check.
        /// </summary>
        readonly CAngleBCW mConnection;
        /// <summary>
        /// The joint is read only for the distance row written when DistTopEdge_Visible holds.
        /// </summary>
        readonly ClipAngleJoint mJoint;

        /// <summary>
        /// Stores both references as given, with no null check, so a null argument only fails later
        /// when Run reads it.
        /// </summary>
        public CAngleBCW_Report(CAngleBCW Connection, ClipAngleJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Walks a hard-coded layout and emits rows in source order, which is the order they appear
        /// in the report. Every TitleBegin has a matching TitleEnd at the same depth; adding or
        /// removing one without its partner shifts every later section into the wrong parent. The
        /// extra braces are plain C# blocks that only mirror that nesting and have no effect at run
        /// time.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // First top-level section holds the picture rows, under an untitled middle level
            // opened with an empty string.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000047);
            {
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);
                    {
                        // Each bitmap has its own visibility predicate and the checks are
                        // independent, so zero, one or several images can be written, in this
                        // order.
                        if (mConnection.CnxClipAngleColWebBolt_Visible())
                        {
                            Reporter.Bitmap(string.Empty, @"CnxClipAngleColWebBolt.bmp");
                        }

                        if (mConnection.CnxClipAngleColFlangeBoltHSS_Visible())
                        {
                            Reporter.Bitmap(string.Empty, @"CnxClipAngleColFlangeBoltHSS.bmp");
                        }

                        if (mConnection.CnxClipAngleSupBoltDoub_Visible())
                        {
                            Reporter.Bitmap(string.Empty, @"CnxClipAngleSupBoltDoub.bmp");
                        }

                        if (mConnection.CnxClipAngleSupBoltSing_Visible())
                        {
                            Reporter.Bitmap(string.Empty, @"CnxClipAngleSupBoltSing.bmp");
                        }
                    }
                    Reporter.TitleEnd();

                    // These two subsections are opened and closed with no values written between
                    // TitleBegin and TitleEnd.
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003D);
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006B);
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            // Second top-level section splits inputs into a beam-side group and a support-side
            // group, each with one inner titled level.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000048);
            {
                Reporter.TitleBegin(GBStrings.LABEL_RCL_00000008);
                {
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
                    {
                        // IsActive takes the enum member cast to int; a false result omits the row
                        // entirely rather than writing an empty value.
                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emBeamSection))
                        {
                            // Sections and materials are handed to Reporter.Value as the
                            // connection returns them, without a string conversion here.
                            Reporter.Value(GBStrings.LABEL_RCL_0000004E, mConnection.BeamSection);
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emBeamPlateMaterial))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_0000004F, mConnection.BeamPlateMaterial);
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emSkewAngle))
                        {
                            // Angles are formatted with ToSmartString directly, while lengths
                            // below go through ToUnitSystem first so they are shown in the active
                            // unit system.
                            Reporter.Value(GBStrings.LABEL_RCL_00000050, mConnection.SkewAngle.ToSmartString());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emSlopeAngle))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000051, mConnection.SlopeAngle.ToSmartString());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emConnEccHrz))
                        {
                            // Eccentricity and setback are quantities, converted to the current
                            // unit system before being formatted.
                            Reporter.Value(GBStrings.LABEL_RCL_00000052, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emSetback))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000053, mConnection.Setback.ToUnitSystem().ToSmartString());
                        }
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();

                Reporter.TitleBegin(GBStrings.LABEL_RCL_00000001);
                {
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
                    {
                        // The support group reuses the same inner title label as the beam group,
                        // with its own rows for section, material and the column-end flag.
                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emSupportSection))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000054, mConnection.SupportSection);
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emSupportPlateMaterial))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000055, mConnection.SupportPlateMaterial);
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emColumnEnd))
                        {
                            // Boolean inputs are rendered through ToYesNoString rather than raw
                            // true or false.
                            Reporter.Value(GBStrings.LABEL_RCL_00000056, mConnection.ColumnEnd.ToYesNoString());
                        }
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            // Third top-level section lists the angle itself and then the bolt groups on each
            // side, again under an untitled middle level.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006F);
            {
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);
                    {
                        // Angle, material, orientation, single or double, and clearance rows for
                        // the angle part.
                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emAngle))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000057, mConnection.Angle);
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emCangleMaterial))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.CangleMaterial);
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emShortSideOnBeam))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000058, mConnection.ShortSideOnBeam.ToYesNoString());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emLpDouble))
                        {
                            // The row is gated by emLpDouble but reads the property named Double.
                            Reporter.Value(GBStrings.LABEL_RCL_00000059, mConnection.Double.ToYesNoString());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emClearance))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_0000005A, mConnection.Clearance.ToUnitSystem().ToSmartString());
                        }
                    }
                    Reporter.TitleEnd();

                    // Beam-side bolt group: position, edge distance, bolt, counts, spacings, edge
                    // distances and hole descriptions.
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006D);
                    {
                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emPosC))
                        {
                            // Enumerated choices such as the position are written through
                            // Description() instead of their enum names.
                            Reporter.Value(GBStrings.LABEL_RCL_0000005B, mConnection.PosC.Description());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emDistTopEdge))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_0000005C, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
                        }

                        // Separate from the IsActive check above: when DistTopEdge_Visible holds,
                        // the value comes from the joint, not the connection. The joint's raw
                        // DistTopEdge is turned into a Quantity with FromSample, using a parsed "0
                        // mm" quantity as the sample, and then converted and formatted like the
                        // other lengths. If both conditions hold, two rows are written under the
                        // same label.
                        if (mConnection.DistTopEdge_Visible())
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_0000005C, Quantity.FromSample(mJoint.DistTopEdge, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
                        }

                        // The bolt object is passed as is; the sliding coefficient below is
                        // formatted with ToSmartString and no unit conversion.
                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emBeamPlateBoltsBolt))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_0000005D, mConnection.BeamPlateBoltsBolt);
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emBeamPlateBoltSlidingCoe))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_0000005E, mConnection.BeamPlateBoltSlidingCoe.ToSmartString());
                        }

                        // Column and row counts are written with plain ToString, so they appear as
                        // bare integers, for example 2 and 3 for a two-by-three bolt pattern.
                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emBeamPlateBoltsNcol))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_0000005F, mConnection.BeamPlateBoltsNcol.ToString());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emBeamPlateBoltsNrow))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000060, mConnection.BeamPlateBoltsNrow.ToString());
                        }

                        // Horizontal and vertical spacings and the side-plate edge distances are
                        // lengths and go through ToUnitSystem before formatting.
                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emBeamPlateBoltsSpaH))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000061, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emBeamPlateBoltsSpaV))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000062, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emBeamSidePlateLev))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000063, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emBeamSidePlateLeh))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000064, mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString());
                        }

                        // The four hole-type and slot rows for the beam side each use their own
                        // label, and the support side reuses the last two of them.
                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emBeamPlateBoltsBoltHT))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000065, mConnection.BeamPlateBoltsBoltHT.Description());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emBeamPlateBoltsBoltVertSlot))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000066, mConnection.BeamPlateBoltsBoltVertSlot.Description());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emBeamSidePlateBoltHT))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000067, mConnection.BeamSidePlateBoltHT.Description());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emBeamSidePlateBoltVertSlot))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000068, mConnection.BeamSidePlateBoltVertSlot.Description());
                        }
                    }
                    Reporter.TitleEnd();

                    // Support-side bolt group mirrors the beam-side rows and reuses their labels,
                    // except the two plate hole rows, which have labels of their own.
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006E);
                    {
                        // Gated by the support-side property members, so beam-side and
                        // support-side bolt rows can be present or absent independently.
                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emSupportPlateBoltsBolt))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_0000005D, mConnection.SupportPlateBoltsBolt);
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emSupportPlateBoltSlidingCoe))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_0000005E, mConnection.SupportPlateBoltSlidingCoe.ToSmartString());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emSupportPlateBoltsNcol))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_0000005F, mConnection.SupportPlateBoltsNcol.ToString());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emSupportPlateBoltsNrow))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000060, mConnection.SupportPlateBoltsNrow.ToString());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emSupportPlateBoltsSpaH))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000061, mConnection.SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emSupportPlateBoltsSpaV))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000062, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emSupSidePlateLev))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000063, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emSupSidePlateLeh))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000064, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emSupportPlateBoltsBoltHT))
                        {
                            // These two rows use labels different from the beam-side plate hole
                            // rows, while the side-plate hole rows that follow reuse the beam-side
                            // labels.
                            Reporter.Value(GBStrings.LABEL_RCL_00000069, mConnection.SupportPlateBoltsBoltHT.Description());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emSupportPlateBoltsBoltVertSlot))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_0000006A, mConnection.SupportPlateBoltsBoltVertSlot.Description());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emSupSidePlateBoltHT))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000067, mConnection.SupSidePlateBoltHT.Description());
                        }

                        if (mConnection.IsActive((int)CAngleBCW.EModelProperties.emSupSidePlateBoltVertSlot))
                        {
                            Reporter.Value(GBStrings.LABEL_RCL_00000068, mConnection.SupSidePlateBoltVertSlot.Description());
                        }
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            // Closes the third top-level section, leaving no title open when Run returns.
            Reporter.TitleEnd();
        }
    }
}
