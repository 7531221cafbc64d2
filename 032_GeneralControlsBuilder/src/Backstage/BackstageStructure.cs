/*
 * Collects the description of a backstage screen for a view to render. Each Add*Section call turns
 * its Include flag on and stores a title and an item array, which are read back through getters.
 * Calling the same method again replaces the earlier values, and no flag is ever turned off.
 * Separator, action and list buttons are appended to one list in call order and exposed as
 * MainAccessItems, while NotifyChange lets the owner tell subscribers that the structure has been
 * altered.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Resources;
using System.Windows.Media.Imaging;
using General.Core;

namespace General.ControlsBuilder.Backstage
{
    public class BackstageStructure
    {
        private bool m_includeWelcomeScreen;

        private bool m_includeLinks;
        private bool m_includeRecentModels;
        private bool m_includeFeeds;

        private string m_linksTitle;
        private string m_recentModelsTitle;
        private string m_feedsTitle;
        private string m_iconResourceUriForLinks;

        private LinkItem[] m_links;
        private RecentModelItem[] m_recentModels;
        private FeedItem[] m_feeds;
        private LogoItem m_logo;
        private BitmapSource m_Thumbnail;
        private IMethodLinker m_backAction;


        /// <summary>
        /// Keeps entries in the order the three add methods were called, and MainAccessItems
        /// returns them in that order.
        /// </summary>
        private List<AccessBaseItem> m_accessItems;
        public event NotifyChangeHandler NotifyHandler;

        private readonly List<ResourceDictionaryUri> m_resources;

        /// <summary>
        /// Only stores the arguments and creates the two lists, so every optional section starts
        /// off and Logo starts null.
        /// </summary>
        public BackstageStructure(bool includeWelcomeScreen, IMethodLinker backAction)
        {
            m_backAction = backAction;
            m_accessItems = new List<AccessBaseItem>();
            m_includeWelcomeScreen = includeWelcomeScreen;
            m_resources = new List<ResourceDictionaryUri>();
        }

        public bool IncludeWelcomeScreen => m_includeWelcomeScreen;

        /// <summary>
        /// Action when back button is pressed.
        /// </summary>
        public IMethodLinker BackAction => m_backAction;

        /// <summary>
        /// The links array is stored by reference, so later changes to its elements show through
        /// Links; the same holds for the feeds and recent models arrays.
        /// </summary>
        public void AddLinksSection(string title, LinkItem[] links, string iconResourceDictionaryUri)
        {
            m_includeLinks = true;
            m_linksTitle = title;
            m_iconResourceUriForLinks = iconResourceDictionaryUri;
            m_links = links;
        }

        public string LinksIconResourceDictionaryUri => m_iconResourceUriForLinks;

        public string LinksTitle => m_linksTitle;

        public LinkItem[] Links => m_links;

        public bool IncludeLinks => m_includeLinks;

        public void AddFeedsSection(string title, FeedItem[] feeds)
        {
            m_includeFeeds = true;
            m_feedsTitle = title;
            m_feeds = feeds;
        }

        public bool IncludeFeeds => m_includeFeeds;

        public string FeedsTitle => m_feedsTitle;

        public FeedItem[] Feeds => m_feeds;

        public void AddRecentModelsSection(string title, RecentModelItem[] recentModels)
        {
            m_includeRecentModels = true;
            m_recentModelsTitle = title;
            m_recentModels = recentModels;
        }

        public string RecentModelsTitle => m_recentModelsTitle;

        public RecentModelItem[] RecentModels => m_recentModels;

        public bool IncludeRecentModels => m_includeRecentModels;

        public void AddLogo(LogoItem logo)
        {
            // Replaces any earlier logo; passing null clears it.
            m_logo = logo;
        }

        public LogoItem Logo => m_logo;

        public void AddSeparatorHorizontal()
        {
            m_accessItems.Add(new AccessSeparatorItem());
        }

        public void AddCustomActionButton(string caption, string hint, IMethodLinker action)
        {
            AccessActionItem accessItem = new AccessActionItem(caption, hint, action);
            m_accessItems.Add(accessItem);

        }

        public void AddCustomListButton(string caption, string hint, ListItem[] items)
        {
            AccessListItem accessItem = new AccessListItem(caption, hint, items);
            m_accessItems.Add(accessItem);
        }


        public void AddResourceDictionary(string ID, string uri)
        {
            m_resources.Add(new ResourceDictionaryUri(ID, uri));
        }
        /// <summary>
        /// ToArray builds a new array on every read, so a caller cannot add to or reorder the
        /// internal list through the result, although the items themselves are shared.
        /// </summary>
        public AccessBaseItem[] MainAccessItems => m_accessItems.ToArray();

        /// <summary>
        /// Returns the live list itself, so callers can still add or remove dictionaries outside
        /// AddResourceDictionary.
        /// </summary>
        public List<ResourceDictionaryUri> ResourceDictionaries => m_resources;

        public void NotifyChange()
        {
            // With no subscribers the call does nothing; otherwise each subscriber is invoked with
            // no arguments.
            if (NotifyHandler != null)
                NotifyHandler();
        }

        public BitmapSource Thumbnail => m_Thumbnail;

        public string OpenFileDialogFilter { get; set; }
        public string OpenFileDialogDefaultExt { get; set; }
        public string OpenFileDialogTitle { get; set; }
        public Func<string> InitFileName { get; set; }
        public Action ISMOptionsAction { get; set; }

        public IPropertyLinker<string> PathLinker { get; set; }
        public ResourceManager Resources { get; set; }
    }
}
