/*
 * Holds a named record keyed by an application Guid and a data id, both read-only, with string key
 * and value pairs; IIsmApi creates, stores and reads these per repository path.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmCustomData
	{
		Guid ApplicationId { get; }

		string DataId { get; }

		string ApplicationName { get; set; }

		string DataName { get; set; }

		IDictionary<string, string> Data { get; set; }
	}
}
