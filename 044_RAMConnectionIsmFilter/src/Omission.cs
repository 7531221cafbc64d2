/*
 * Counts why objects are dropped during filtering and writes those counts to a text file.
 */
using Bentley.Structural.Ism.Api_8_1;
using System.Collections.Generic;
using System.IO;

namespace RAMConnectionIsmFilter
{
    /// <summary>
    /// Each name is written verbatim by Save, so renaming a value changes the log file's contents.
    /// </summary>
    internal enum EOmission
    {
        PointLoadsMoreThan24,
        PointLoadsOnSurfaceMember,
        PointLoadsOutsideMember,
        PointMemberLoadsWithMoment,
        PointMemberLoadsEccentricity,
        DistributedLoadsMoreThan24,
        DistributedLoadsLocationMoreThanTwoPoints,
        ShellLoadWithMoment,
        ShellLoadNonUniform,
        ShellLoadNonPerpendicular,
        SurfaceLoadsMoreThanOne,
        VaryingSectionSegmentsMoreThan1,
        VaryingStartSectionDifferentOfFixedParametric,
        VaryingEndSectionDifferentOfFixedParametric,
        VaryingDifferentShape,
        VaryingDifferentDimensions,
        VaryingDifferentTransition,
        CurveMemberLocationMoreThan2Points,
        SurfaceMemberDifferentUseKind,
        FeatureAdditionDifferentUseKind,
        CurveMemberInvalid,
        SurfaceMemberInvalid,
        VaryingSectionInvalid,
        CurveLoadForceMemberInvalid,
        SurfaceLoadForceMemberInvalid,
        PointLoadForceMemberInvalid
    }

    internal static class Omission
    {
        /// <summary>
        /// Shared by every filter instance in the process; an entry exists only once its reason has
        /// been added.
        /// </summary>
        static readonly Dictionary<EOmission, int> mLog = new Dictionary<EOmission, int>();

        /// <summary>
        /// The first Add stores 1 and each later Add increments, so two invalid curve members give
        /// CurveMemberInvalid=2.
        /// </summary>
        public static void Add(EOmission Omission)
        {
            if (mLog.ContainsKey(Omission))
            {
                mLog[Omission] = mLog[Omission] + 1;
            }
            else
            {
                mLog.Add(Omission, 1);
            }
        }

        public static void Save(string FileName)
        {
            // Any existing file is replaced, and reasons never recorded get no line in the file.
            if (File.Exists(FileName)) File.Delete(FileName);

            using (StreamWriter sw = File.CreateText(FileName))
            {
                foreach (var keyValuePair in mLog)
                {
                    string line = keyValuePair.Key.ToString() + "=" + keyValuePair.Value.ToString();
                    sw.WriteLine(line);
                }
            }
        }
    }
}
