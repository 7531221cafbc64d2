/*
 * Turns a brace's analysed axial force into the force its gusset connection is designed for under
 * seismic provisions. For seismic load cases, OCBF systems clip the force to the brace's required
 * tensile and compressive strengths, and SCBF systems replace it with one of those strengths
 * chosen by its sign. The strengths use the brace's section data and the unbraced length from the
 * gusset seismic data.
 */
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using General.Data;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Members;
using System;

namespace AISCConnectionDesign.AISC341.Loads
{
    public class BraceSeismicLoad
    {
        private readonly IGussetDesignLoadsAISC mLoads;
        private readonly TDesignCodeAISC mDesignCode;
        private readonly TDesignCodeAISCSeismic mDesignCodeSeismic;
        private readonly DesignParametersAISC mDesignParameters;
        private readonly EnumDictionary<BracePosition, TBraceDXF> mBraces;
        private readonly TGussetJointSeismicDesignData mGussetSeismicData;

        /// <summary>
        /// Braces one to four are the model's Brace1 to Brace4: upper right, upper left, lower left and
        /// lower right, as the designs ask for them. Other positions give 0, which BraceAxial then
        /// passes through unchanged.
        /// </summary>
        private double GetBraceAxial(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case BracePosition.UpperRight:
                    return mLoads.Brace1Axial;
                case BracePosition.UpperLeft:
                    return mLoads.Brace2Axial;
                case BracePosition.LowerLeft:
                    return mLoads.Brace3Axial;
                case BracePosition.LowerRight:
                    return mLoads.Brace4Axial;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Keeps only tension: a raw force of -50 gives 0 and 120 gives 120.
        /// </summary>
        private double GetBraceTension(BracePosition BraceIndex)
        {
            var A = GetBraceAxial(BraceIndex);
            return Math.Max(A, 0);
        }

        private double GetTensileStrength(BracePosition BraceIndex)
        {
            // Any system other than OCBF, SCBF included, takes the SCBF tensile strength.
            if (mDesignParameters.BracingSystem == BracedFrameType.OCBF)
            {
                return mDesignCodeSeismic.GetRequiredOCBFTensileStrength(mBraces[BraceIndex].Material, mBraces[BraceIndex].SectionArea);
            }
            return mDesignCodeSeismic.GetRequiredSCBFTensileStrength(mBraces[BraceIndex].Material, mBraces[BraceIndex].SectionArea);
        }

        private double GetCompressiveStrength(BracePosition BraceIndex)
        {
            if (mDesignParameters.BracingSystem == BracedFrameType.OCBF)
            {
                // OCBF compression comes from the general code object, not the seismic one; both
                // branches read the brace's material, area and minimum radius of gyration and the
                // unbraced length the gusset seismic data holds for this position.
                return mDesignCode.GetOCBFRequiredCompressiveStrength(mBraces[BraceIndex].Material, mBraces[BraceIndex].SectionArea, 1,
                    mGussetSeismicData.BracesUnbracedLength(BraceIndex), mBraces[BraceIndex].MinRadiusOfGyration);
            }
            return mDesignCodeSeismic.GetSCBFRequiredCompressiveStrength(mBraces[BraceIndex].Material, mBraces[BraceIndex].SectionArea, 1,
                mGussetSeismicData.BracesUnbracedLength(BraceIndex), mBraces[BraceIndex].MinRadiusOfGyration);
        }

        public BraceSeismicLoad(IGussetDesignLoadsAISC Loads,
            TDesignCodeAISC DesignCode, TDesignCodeAISCSeismic DesignCodeSeismic,
            EnumDictionary<BracePosition, TBraceDXF> Braces, DesignParametersAISC DesignParameters,
            TGussetJointSeismicDesignData GussetSeismicData)
        {
            mLoads = Loads;
            mDesignCode = DesignCode;
            mDesignCodeSeismic = DesignCodeSeismic;
            mBraces = Braces;
            mGussetSeismicData = GussetSeismicData;
            mDesignParameters = DesignParameters;
        }

        public double BraceAxial(BracePosition BraceIndex)
        {
            var A = GetBraceAxial(BraceIndex);
            // A zero force, which includes every position GetBraceAxial does not map, is returned
            // before any strength lookup.
            if (MathEx.IsZero(A))
                return A;

            // Without seismic data or with seismic provisions off, the analysed force is used as
            // is.
            if (mGussetSeismicData == null || (!mDesignParameters.SeismicProvisions))
                return A;

            if (mLoads.LoadType == DesignLoadType.Seismic)
            {
                switch (mDesignParameters.BracingSystem)
                {
                    case BracedFrameType.OCBF:
                        // Clamps between minus the compressive strength and the tensile strength,
                        // positive meaning tension: with 500 and 300, a force of 600 becomes 500,
                        // -400 becomes -300 and 100 stays 100.
                        A = Math.Max(-GetCompressiveStrength(BraceIndex), Math.Min(GetTensileStrength(BraceIndex), A));
                        break;
                    case BracedFrameType.SCBF:
                        // Only the sign of the force is kept: 10 becomes the full tensile
                        // strength, -10 minus the full compressive strength.
                        A = (A > 0) ? GetTensileStrength(BraceIndex) : -GetCompressiveStrength(BraceIndex);
                        break;
                }
            }
            // Load types other than seismic, and bracing systems other than OCBF and SCBF, return
            // the analysed force.
            return A;
        }
    }
}
