/*
 * Defines a section assembled from components created through AddComponent. The components are
 * listed as stored or in order of each one's Index, and RebuildShape is called on the section.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmBuiltUpSection : IIsmConstantSection, IIsmSection, IIsmObject, IIsmPropertyHolder
	{
		IIsmBuiltUpSectionComponent AddComponent();

		IList<IIsmBuiltUpSectionComponent> Components { get; }

		IList<IIsmBuiltUpSectionComponent> ComponentsInIndexOrder { get; }

		void RebuildShape();
	}
}
