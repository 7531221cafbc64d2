using Bentley.Structural.Ism.Api_8_1;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

// The tests set a process-wide environment variable, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RAMConnectionIsmFilter.Tests
{
    public class RAMConnectionIsmFilterTests
    {
        private const string Variable = "ISM_ENTRYPOINT_PATH_8_1";
        private static readonly string StandIn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IsmEntryPoint", "IsmEntryPoint.dll");

        public RAMConnectionIsmFilterTests()
        {
            Environment.SetEnvironmentVariable(Variable, StandIn);
        }

        [Fact]
        public void GetIsmApi_LoadsTheImplementationThatTheVariableNames()
        {
            Assert.True(IsmEntryPoint.IsIsmInstalled());
            Assert.NotNull(IsmEntryPoint.GetIsmApi());
        }

        [Fact]
        public void GetIsmApi_WithTheVariablePointingNowhere_ReportsTheMissingImplementation()
        {
            // A fresh domain, since a successful load holds for the rest of the domain's life.
            AppDomain domain = AppDomain.CreateDomain("WithoutIsm", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(GetIsmApiFromNowhere);
                Assert.Equal(false, domain.GetData("installed"));
                Assert.StartsWith("Failed to find ISM implementation.", (string)domain.GetData("error"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static void GetIsmApiFromNowhere()
        {
            Environment.SetEnvironmentVariable(Variable, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Nowhere", "IsmEntryPoint.dll"));
            AppDomain.CurrentDomain.SetData("installed", IsmEntryPoint.IsIsmInstalled());
            try
            {
                IsmEntryPoint.GetIsmApi();
            }
            catch (Exception exception)
            {
                AppDomain.CurrentDomain.SetData("error", exception.Message);
            }
        }

        [Fact]
        public void ReadRepository_ThroughTheFilter_KeepsTwoPointMembersAndWritesTheOmissions()
        {
            string log = Path.Combine(Path.GetTempPath(), "RamConnectionOmissions.txt");
            File.WriteAllText(log, "stale");
            IIsmApi api = IsmEntryPoint.GetIsmApi();

            // The implementation reads the model from the file, loads the filter by path and class name
            // and runs it on the model.
            IIsmModel model = api.ReadRepositoryWithoutUi(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Repository.txt"),
                typeof(CFilter).Assembly.Location, typeof(CFilter).FullName,
                "-OmissionPath=\"" + log + "\" -ConsiderLoads=true -SyncMembersAlignment=false -SyncSteelConnections=true");

            // Worked out by hand from Repository.txt: B2 has three points, B3 is a force member (not
            // counted), B4 has no location; F2 is an opening, F3 has no use; no material type is kept.
            IIsmCurveMember[] members = model.GetCurveMembers().ToArray();
            Assert.Equal(new[] { "B1", "B5" }, members.Select(m => m.Id));
            Assert.Equal(new[] { "Features", "SteelConnectionTagAtStart" }, members[0].DefinedProperties().OrderBy(p => p));
            Assert.Equal("F1", Assert.Single(members[0].Features).Id);
            Assert.Equal("BasePlate", Assert.Single(members[1].SteelConnectionTagAtEnd));
            Assert.Empty(model.GetSteels());
            Assert.Equal(new[] { "CurveMemberInvalid=1", "CurveMemberLocationMoreThan2Points=1", "FeatureAdditionDifferentUseKind=2" },
                File.ReadAllLines(log).OrderBy(l => l));
        }

        [Fact]
        public void ReadRepository_WithAHyphenInTheOmissionPath_WritesTheLogAtThatPath()
        {
            // An empty model, so that no omission is counted (the counts are kept for the process).
            string log = Path.Combine(Path.GetTempPath(), "Ram-Connection-Omissions.txt"), empty = Path.GetTempFileName();
            File.Delete(log);
            IsmEntryPoint.GetIsmApi().ReadRepositoryWithoutUi(empty,
                typeof(CFilter).Assembly.Location, typeof(CFilter).FullName,
                "-OmissionPath=\"" + log + "\" -ConsiderLoads=true -SyncMembersAlignment=false -SyncSteelConnections=true");
            File.Delete(empty);
            Assert.True(File.Exists(log));
        }

        [Fact]
        public void Initialize_WithAKeyMissingOrAFlagNotTrueOrFalse_Throws()
        {
            Assert.Throws<KeyNotFoundException>(() => new CFilter().Initialize("-OmissionPath=log.txt -ConsiderLoads=true -SyncMembersAlignment=true"));
            Assert.Throws<FormatException>(() => new CFilter().Initialize("-OmissionPath=log.txt -ConsiderLoads=yes -SyncMembersAlignment=true -SyncSteelConnections=true"));
        }
    }
}
