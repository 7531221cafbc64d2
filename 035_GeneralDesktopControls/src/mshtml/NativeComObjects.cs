/*
 * Declares the click handler signature for HTML document events, marshalling the event object as a
 * COM interface.
 */
namespace mshtml
{
	using System.Runtime.InteropServices;

	public delegate bool HTMLDocumentEvents2_onclickEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
}
