/*
 * Declares document operations against a repository: an integration check, open and save dialogs,
 * document status and properties, a list of open documents, and opening or closing them. Seven of
 * the eight calls return bool, and several pass their results back through out or ref parameters.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmProjectWiseApi
	{
		bool IsIntegrationAvailable();
		bool OpenRepositoryDialog(out string localFilePath, out string documentTitle, ref bool readOnly);
		bool SaveRepositoryDialog(string fileName, ref string localFilePath);
		bool IsProjectWiseDocument(string localFilePath, out bool isOpen, out bool isCheckedOutToMe);
		bool GetDocumentProperties(string localFilePath, out string documentTitle, out string documentMoniker);
		IList<string> GetAllOpenDocuments();
		/// <summary>
		/// localFilePath is passed by ref, so the path the caller passed in may come back changed.
		/// </summary>
		bool OpenDocument(ref string localFilePath, bool readOnly);
		bool CloseDocument(string localFilePath, bool freeDocument);
	}
}
