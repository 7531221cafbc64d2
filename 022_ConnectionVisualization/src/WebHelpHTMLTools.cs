/*
 * Edits help pages held in an MSHTML document. SummarizeHtml strips page furniture and empties
 * link blocks. MergeHtml replaces the body with the article of a file parsed as XML, after
 * removing its link divs. SelectElement highlights one element by id, restores the previous
 * element's background, and scrolls the element into view. The highlight state is static, so it is
 * shared across all calls and documents.
 */
using mshtml;
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;


namespace ConnectionVisualization
{
  public static class WebHelpHTMLTools
  {
    /// <summary>
    /// These tag names are also compared directly with tagName in DeleteLinkElements, which works
    /// only while tagName is reported in upper case.
    /// </summary>
    private const string ELEMENT_HEAD = "HEAD";
    private const string ELEMENT_HEADER = "HEADER";
    private const string ELEMENT_ARTICLE = "ARTICLE";
    private const string ELEMENT_DIV = "DIV";
    private const string ELEMENT_NAV = "NAV";
    private const string ELEMENT_FORM = "FORM";

    private const string ELEMENT_ID_LEFTBAR = "leftbar";
    private const string ELEMENT_ID_SEARCHFORM = "searchform";

    /// <summary>
    /// Lower-case names are used with XmlDocument, whose tag matching is case-sensitive.
    /// </summary>
    private const string NODE_DIV = "div";
    private const string NODE_ARTICLE = "article";

    private const string ATTRIBUTE_HREF = "href";
    private const string ATTRIBUTE_CLASS = "class";

    private const string CLASS_RELATED_LINKS = "related-links";
    private const string CLASS_FAMILY_LINKS = "familylinks";
    private const string CLASS_PARENT_LINK = "parentlink";

    /// <summary>
    /// The last highlighted element and its original background, kept so that the next selection
    /// can restore it.
    /// </summary>
    private static IHTMLElement m_SelectedElement = null;
    private static string m_SelectedElementBackground = "";

    /// <summary>
    /// Adds offsetTop along the offsetParent chain to get the distance from the top of the page.
    /// Example: an element at 30 inside a parent at 100 gives 130.
    /// </summary>
    private static Int32 GetYoffsetElement(IHTMLElement el)
    {
      Int32 place = el.offsetTop;

      for (IHTMLElement parent = el.offsetParent; parent != null; parent = parent.offsetParent)
      {
        place += parent.offsetTop;
      }
      return place;
    }

    /// <summary>
    /// Runs whole-element removals, then link clearing inside articles, then emptying of the
    /// leftbar div and the search form, which keeps those two elements themselves.
    /// </summary>
    private static void Initialize(HTMLDocument m_document)
    {
      DeleteElements(m_document.getElementsByTagName(ELEMENT_HEAD));
      DeleteElements(m_document.getElementsByTagName(ELEMENT_HEADER));

      DeleteLinkElements(m_document.getElementsByTagName(ELEMENT_ARTICLE));

      DeleteElements(m_document.getElementsByTagName(ELEMENT_NAV));

      DeleteElements( m_document.getElementsByTagName(ELEMENT_DIV), new string[] { ELEMENT_ID_LEFTBAR });
      DeleteElements(m_document.getElementsByTagName(ELEMENT_FORM), new string[] { ELEMENT_ID_SEARCHFORM });
    }

    /// <summary>
    /// The live collection is copied to a list first, because setting outerHTML removes elements
    /// from it and would otherwise skip items. Children are removed before their parent.
    /// </summary>
    private static void DeleteElements(IHTMLElementCollection element)
    {
      foreach (IHTMLElement e in element.Cast<IHTMLElement>().ToList())
      {
        IHTMLElementCollection collection = (IHTMLElementCollection)e.children;
        if (collection.length > 0)
          DeleteElements(collection);

        e.outerHTML = "";
      }
    }

    /// <summary>
    /// Concatenates each element's outerHTML in collection order. The array overload repeats this
    /// for every collection.
    /// </summary>
    private static string HtmlElementCollectionAsString(IHTMLElementCollection element)
    {
      StringBuilder sb = new StringBuilder();
      foreach (IHTMLElement e in element)
      {
        sb.Append(e.outerHTML);
      }
      return sb.ToString();
    }

    private static string HtmlElementCollectionAsString(IHTMLElementCollection[] elements)
    {
      StringBuilder sb = new StringBuilder();
      foreach (IHTMLElementCollection element in elements)
      {
        sb.Append(HtmlElementCollectionAsString(element));
      }
      return sb.ToString();
    }

    /// <summary>
    /// Only divs whose className equals one of the three classes exactly are matched, so a div with
    /// several classes is left alone. Only their text is cleared; the div itself stays.
    /// </summary>
    private static void DeleteLinkElements(IHTMLElementCollection element)
    {
      foreach (IHTMLElement e in element)
      {
        IHTMLElementCollection collection = (IHTMLElementCollection)e.children;
        if (collection.length > 0)
          DeleteLinkElements(collection);

        if (e.tagName == ELEMENT_DIV)
        {
          if (e.className != null)
          {
            string Name = e.className;

            if ((Name == CLASS_RELATED_LINKS) || (Name == CLASS_FAMILY_LINKS) || (Name == CLASS_PARENT_LINK))
            {
              e.innerText = "";
            }
          }
        }
      }
    }

    /// <summary>
    /// Only elements whose id is in IDs are affected, and only their children are deleted.
    /// </summary>
    private static void DeleteElements(IHTMLElementCollection elements, string[] ids)
    {
      // The children are removed through the other overload, so the matching element itself
      // remains in the page, empty.
      foreach (IHTMLElement e in elements)
      {
        if (e.id != null)
          if (Array.IndexOf(ids, e.id) > -1)
          {
            IHTMLElementCollection collection = (IHTMLElementCollection)e.children;
            DeleteElements(collection);
          }
      }
    }

    /// <summary>
    /// Returns true when the element lies fully within 0..browserHeight. Otherwise newPosition is
    /// the scroll target: the element's page offset when it is above the top, or the offset that
    /// brings its bottom to browserHeight when it is below the bottom.
    /// </summary>
    private static bool InsideBrowser(IHTMLElement element, int browserHeight, out int newPosition)
    {
      // Example: top 500, height 100, browserHeight 550 and page offset 1200 give a bottom of 600,
      // which is past 550, so newPosition is 1200 + 100 - 550 = 750. The height is clientHeight,
      // which excludes borders.
      newPosition = 0;
      IHTMLElement2 e = (IHTMLElement2)element;
      var eHeight = e.clientHeight;
      var eTop = e.getBoundingClientRect().top;
      var eBottom = eTop + eHeight;
      if (eTop < 0)
      {
        newPosition = GetYoffsetElement(element);
        return false;
      }
      if (eBottom > browserHeight)
      {
        newPosition = GetYoffsetElement(element) + eHeight - browserHeight;
        return false;
      }
      return true;
    }

    /// <summary>
    /// Only direct child divs are selected. The walk runs from the end, so removing one never
    /// shifts the positions of divs not yet visited. The nested divs of each div are handled before
    /// the div itself is checked.
    /// </summary>
    private static void DeleteLinks(XmlNode Node)
    {
      XmlNodeList divList = Node.SelectNodes(NODE_DIV);
      for (int i = divList.Count - 1; i >= 0; i--)
      {
        XmlNode divNode = divList.Item(i);
        if (divNode.HasChildNodes)
          DeleteLinks(divNode);

        foreach (XmlAttribute a in divNode.Attributes)
        {
          if (a.Name == ATTRIBUTE_CLASS)
          {
            if ((a.Value == CLASS_RELATED_LINKS) || (a.Value == CLASS_FAMILY_LINKS) || (a.Value == CLASS_PARENT_LINK))
            {
              Node.RemoveChild(divNode);
              // The node is gone at this point, so the attribute loop stops.
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Returns an empty string when the file is missing or has no article, and otherwise the inner
    /// markup of the first article. The file must be well-formed XML, or Load throws. With a null
    /// resolver, external DTDs and entities are not fetched.
    /// </summary>
    private static String GetInnerHtmlBody(String HtmlName)
    {
      if (!File.Exists(HtmlName))
        return "";
      XmlDocument doc = new XmlDocument();
      doc.XmlResolver = null;
      doc.Load(HtmlName);
      XmlNodeList xnList = doc.GetElementsByTagName(NODE_ARTICLE);
      if (xnList.Count == 0)
        return "";
      XmlNode Node = xnList[0];

      DeleteLinks(Node);
      return Node.InnerXml;
    }

    public static void SummarizeHtml(HTMLDocument document)
    {
      Initialize(document);
    }

    /// <summary>
    /// A missing file or a file without an article leaves the body empty. The body is then scrolled
    /// so that its top aligns with the view.
    /// </summary>
    public static void MergeHtml(HTMLDocument document, String HtmlName)
    {
      String innerhtml = GetInnerHtmlBody(HtmlName);
      IHTMLElement ihtml = document.body;
      ihtml.innerHTML = innerhtml;
      ihtml.scrollIntoView(true);
    }

    /// <summary>
    /// An unknown id changes nothing, and the previous highlight stays. Selecting the same element
    /// again first restores its background and then reads it back, so the saved value remains the
    /// original rather than the highlight color.
    /// </summary>
    public static void SelectElement(HTMLDocument document, string elementName, int browserHeight)
    {
      IHTMLElement element = document.getElementById(elementName);
      if (element == null)
        return;

      if (m_SelectedElement == null)
      {
        m_SelectedElement = element;
        m_SelectedElementBackground = element.style.background;
      }
      else
      {
        m_SelectedElement.style.background = m_SelectedElementBackground;
        m_SelectedElement = element;
        m_SelectedElementBackground = element.style.background;
      }

      element.style.background = "LightSkyBlue";
      int newPosition;
      // Scrolls vertically only, to the target computed by InsideBrowser; an element already fully
      // visible causes no scroll.
      if (!InsideBrowser(element, browserHeight, out newPosition))
      {
        document.parentWindow.scrollTo(0, newPosition);
      }
    }
  }
}
