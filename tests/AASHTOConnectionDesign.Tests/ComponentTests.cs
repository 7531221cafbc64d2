using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;
using Xunit;

namespace AASHTOConnectionDesign.Tests
{
    /// <summary>
    /// The part as the program's start reaches it: the structural type, then the AASHTO component,
    /// loaded through CDF by assembly path and main class (Host/Program.cs, components.txt).
    /// </summary>
    public class ComponentTests
    {
        [Fact]
        public void LoadedComponentRegistersBothSplicePlates()
        {
            var cdf = new CDF();
            cdf.LoadStructuralType(typeof(BSShearPlateJoint).Assembly.Location, "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
            object component = cdf.LoadComponent(typeof(Framework.AASHTOConnectionDesign).Assembly.Location, "AASHTOConnectionDesign.Framework.AASHTOConnectionDesign");

            Assert.IsType<Framework.AASHTOConnectionDesign>(component);
            Assert.Equal(2, cdf.Classes.Count);
            Assert.Equal("Bentley.AASHTO.FlangeSplicePlate", cdf.Classes[0].ClassName);
            Assert.Equal("Bentley.AASHTO.WebSplicePlate", cdf.Classes[1].ClassName);
            Assert.Equal("WCP", cdf.Classes[1].Acronym);
            Assert.Equal("ConnectionDesignFramework.Model.IModelJointBeamSplice", cdf.Classes[0].ModelJointTypeName);
        }
    }
}
