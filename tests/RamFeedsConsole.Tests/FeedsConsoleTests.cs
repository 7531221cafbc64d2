/*
 * Runs the feed console end to end against a feed served once over loopback HTTP, and reads a
 * local feed file twice through RamRSSFeedMgr. The console is driven through its assembly entry
 * point with key:value arguments for the source url, the xml output and the log file. The tests
 * then read the saved XML and the log. ServeFeedOnce must be called before RunConsole, because the
 * console's request is answered by the listener that method starts.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Ram.Feeds;
using Xunit;

namespace RamFeedsConsole.Tests
{
    public class FeedsConsoleTests
    {
        /// <summary>
        /// The channel carries generator and docs, which the saved copy must lack. It also has two
        /// '$'-separated categories, and the parts of them that are kept are asserted below.
        /// </summary>
        const string Feed = "<?xml version=\"1.0\"?><rss version=\"2.0\" xmlns:atom=\"http://www.w3.org/2005/Atom\"><channel>" +
            "<title>News</title><atom:link href=\"x\" /><generator>gen</generator><docs>d</docs><pubDate>Mon, 01 Jan 2024 00:00:00 GMT</pubDate>" +
            "<item><title>First</title><category>CLR $ Framework 4 $ Enterprise</category></item>" +
            "<item><title>Second</title><category>a$b$c$JavaScript</category></item></channel></rss>";

        static void RunConsole(params string[] args)
        {
            // The args array is wrapped in an object array because Invoke takes the entry point's
            // parameters as one array. The target is null because the entry point is static.
            typeof(RamRSSFeedMgr).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }

        /// <summary>Serves the feed once on 127.0.0.1 and returns its address.</summary>
        static string ServeFeedOnce()
        {
            // Port 0 lets the system pick a free port, which is read and then released so that the
            // HttpListener can take it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // HttpListener prefixes must end with a slash.
            string url = "http://127.0.0.1:" + port + "/feed/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // GetContext blocks until the first request, so serving runs on a pool thread and the
            // address is returned at once. After one response the listener stops, so only a single
            // request is ever answered.
            Task.Run(() =>
            {
                var context = listener.GetContext();
                byte[] body = Encoding.UTF8.GetBytes(Feed);
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
                listener.Stop();
            });
            return url;
        }

        [Fact]
        public void ConsoleSavesTheServedFeedTrimmedAndLogsCompletion()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string xml = Path.Combine(dir, "feed.xml"), log = Path.Combine(dir, "feed.log");

            RunConsole("url:" + ServeFeedOnce(), "xml:" + xml, "log:" + log);

            var doc = new XmlDocument();
            doc.Load(xml);
            XmlNode channel = doc.DocumentElement.SelectSingleNode("channel");
            Assert.Null(channel.SelectSingleNode("generator"));
            Assert.Null(channel.SelectSingleNode("docs"));
            Assert.NotNull(channel.SelectSingleNode("readDate"));
            XmlNodeList categories = channel.SelectNodes("item/category");
            Assert.Equal(" Framework 4 ", categories[0].InnerText);
            Assert.Equal("JavaScript", categories[1].InnerText);
            string[] lines = File.ReadAllLines(log);
            Assert.Contains("Right parameters", lines);
            Assert.DoesNotContain(lines, l => l.StartsWith("Exception"));
            Assert.Equal("Complete", lines[lines.Length - 1]);
        }

        [Fact]
        public void FeedManager_ReadsChannelAndItemDescriptions_AgainOnASecondLoad()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            File.WriteAllText(file, "<rss version=\"2.0\"><channel><title>News</title><description>About</description><link>http://a</link>" +
                "<item><title>First</title><description><![CDATA[<b>Body</b>]]></description><category>c</category></item></channel></rss>");
            var manager = new RamRSSFeedMgr();

            // Two loads on the same manager must give identical results, and Count stays 1 on the
            // second load rather than growing.
            foreach (int load in new[] { 1, 2 })
            {
                RamRSSFeed feed = manager.GetRssFeedSynch(file);
                Assert.Equal("2.0|News|About|http://a|1", feed.version + "|" + feed.title + "|" + feed.description + "|" + feed.link + "|" + feed.Count);
                // The CDATA description comes back as its raw markup.
                Assert.Equal("First|<b>Body</b>", feed[0].title + "|" + feed[0].description);
            }
            File.Delete(file);
        }

        [Fact]
        public void ConsoleRejectsALogFolderThatDoesNotExist()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string xml = Path.Combine(dir, "feed.xml");

            // Only the log folder is missing, and the test expects no feed file to appear at the
            // output path.
            RunConsole("url:http://127.0.0.1:1/", "xml:" + xml, "log:" + Path.Combine(dir, "missing", "feed.log"));

            Assert.False(File.Exists(xml));
        }
    }
}
