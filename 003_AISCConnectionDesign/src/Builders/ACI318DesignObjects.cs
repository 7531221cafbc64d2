using AISCConnectionDesign.ACI318.DesignCode;
using AISCSpecifications.ACI318;

namespace AISCConnectionDesign.Builders
{
	/// <summary>
	/// The ACI 318 design code of the anchors, built for the edition the design parameters name
	/// (AISC360_05_DesignObjects' counterpart for the concrete code).
	/// </summary>
	internal class ACI318DesignObjects
	{
		private readonly TDesignCodeACI m_concreteDesignCode;

		public ACI318DesignObjects(ACIDesignCode designCode)
		{
			ISpecificationACI318 edition = designCode == ACIDesignCode.ACI318_08 ? new SpecificationACI_08() : new SpecificationACI_11();
			m_concreteDesignCode = new TDesignCodeACI(new SpecificationACI(edition));
		}

		public TDesignCodeACI ConcreteDesignCode
		{
			get { return m_concreteDesignCode; }
		}
	}
}
