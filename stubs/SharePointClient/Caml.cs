// Stand-in for the server's query engine of the SharePoint client object model: runs a CAML view
// (scope, Where with Eq, OrderBy) against an in-memory list.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.SharePoint.Client
{
    internal static class Caml
    {
        private const string BadQuery = "Cannot complete this action.\n\nPlease try again.";

        /// <summary>
        /// The items of the view: by Scope, those directly in the folder (default), files at any
        /// depth (Recursive), files and folders at any depth (RecursiveAll) or files in the folder
        /// (FilesOnly); filtered by Query/Where and sorted by Query/OrderBy, else by ID.
        /// </summary>
        internal static List<InMemoryItem> Run(InMemoryList list, string viewXml, string folderUrl)
        {
            XElement view;
            try
            {
                view = XElement.Parse(string.IsNullOrEmpty(viewXml) ? "<View/>" : viewXml);
            }
            catch (XmlException ex)
            {
                throw new ServerException(BadQuery, ex);
            }
            string folder = string.IsNullOrEmpty(folderUrl) ? list.RootFolderUrl : folderUrl.TrimEnd('/');
            string scope = (string)view.Attribute("Scope") ?? string.Empty;
            IEnumerable<InMemoryItem> items = list.Items.Where(i => InScope(i, folder, scope)).OrderBy(i => i.ID);

            // Only the view's Scope attribute and the Where and OrderBy of its Query are read.
            // RowLimit and ViewFields are ignored in this stub, so every matching item comes back.
            // SharePoint, by contrast, returns no more items than the RowLimit.
            XElement query = view.Element("Query");
            XElement where = query?.Element("Where");
            if (where != null)
            {
                XElement condition = where.Elements().Single();
                items = items.Where(i => Matches(list, i, condition)).ToList();
            }
            XElement orderBy = query?.Element("OrderBy");
            if (orderBy != null)
            {
                IOrderedEnumerable<InMemoryItem> sorted = null;
                foreach (XElement fieldRef in orderBy.Elements("FieldRef"))
                {
                    string name = FieldName(list, fieldRef);
                    bool ascending = !string.Equals((string)fieldRef.Attribute("Ascending"), "FALSE", StringComparison.OrdinalIgnoreCase);
                    Func<InMemoryItem, object> key = i => i.Fields.TryGetValue(name, out object v) ? v : null;
                    if (sorted == null)
                        sorted = ascending ? items.OrderBy(key, ValueComparer.Instance) : items.OrderByDescending(key, ValueComparer.Instance);
                    else
                        sorted = ascending ? sorted.ThenBy(key, ValueComparer.Instance) : sorted.ThenByDescending(key, ValueComparer.Instance);
                }
                if (sorted != null)
                    items = sorted;
            }
            return items.ToList();
        }

        private static bool InScope(InMemoryItem item, string folder, string scope)
        {
            string directory = item.FileDirRef;
            bool inFolder = InMemorySite.SameUrl(directory, folder);
            bool below = inFolder || directory.StartsWith(folder + "/", StringComparison.OrdinalIgnoreCase);
            switch (scope)
            {
                case "Recursive":
                    return below && !item.IsFolder;
                case "RecursiveAll":
                    return below;
                case "FilesOnly":
                    return inFolder && !item.IsFolder;
                default:
                    return inFolder;
            }
        }

        private static bool Matches(InMemoryList list, InMemoryItem item, XElement condition)
        {
            // Only Eq is evaluated here. Any other comparison, such as Neq, Gt, Lt or Contains,
            // throws ServerException in this stub, and so does an And or Or wrapping several
            // conditions. SharePoint runs all of those operators.
            if (condition.Name.LocalName != "Eq")
                throw new ServerException(BadQuery);
            string name = FieldName(list, condition.Element("FieldRef"));
            XElement value = condition.Element("Value") ?? throw new ServerException(BadQuery);
            if (!item.Fields.TryGetValue(name, out object actual) || actual == null)
                return false;
            switch ((string)value.Attribute("Type"))
            {
                case "Integer":
                case "Number":
                case "Counter":
                    if (!decimal.TryParse(value.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal wanted))
                        throw new ServerException(BadQuery);
                    return Convert.ToDecimal(actual, CultureInfo.InvariantCulture) == wanted;
                default:
                    return string.Equals(Convert.ToString(actual, CultureInfo.InvariantCulture), value.Value, StringComparison.OrdinalIgnoreCase);
            }
        }

        private static string FieldName(InMemoryList list, XElement fieldRef)
        {
            string name = (string)fieldRef?.Attribute("Name");
            if (name == null || !list.FieldNames.Contains(name))
                throw new ServerException("One or more field types are not installed properly. Go to the list settings page to delete these fields.");
            return name;
        }

        private class ValueComparer : IComparer<object>
        {
            internal static readonly ValueComparer Instance = new ValueComparer();

            public int Compare(object x, object y)
            {
                if (x == null || y == null)
                    return x == null ? (y == null ? 0 : -1) : 1;
                if (x.GetType() == y.GetType() && x is IComparable comparable)
                    return comparable.CompareTo(y);
                return string.Compare(Convert.ToString(x, CultureInfo.InvariantCulture), Convert.ToString(y, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
