/*
 * Checks the startup-info XML writer and reader round trip, how the reader and the
 * predefined-names reader report a failed load, and the most-recently-used file list kept in the
 * registry. Failures are seen through the MessageToUser event, so handlers are attached before any
 * load call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using Xunit;
using Zallelor.EPrime.EStudio.StartupInfo.Data;
using Zallelor.EPrime.EStudio.StartupInfo.UI;
using Zallelor.EPrime.EStudio.StartupInfo.UI.Properties;

namespace Zallelor.Tests
{
    public class StartupInfoDataTests : TempFolderTests
    {
        /// <summary>
        /// Must be called before the load it is meant to watch, because only messages raised after
        /// the handler is attached are collected.
        /// </summary>
        private static List<XmlDocBase.MessageToUserEventArgs> MessagesOf(XmlDocBase doc)
        {
            List<XmlDocBase.MessageToUserEventArgs> messages = new List<XmlDocBase.MessageToUserEventArgs>();
            doc.MessageToUser += (sender, e) => messages.Add(e);
            return messages;
        }

        [Fact]
        public void WhatTheWriterWritesTheReaderReadsInFileOrder()
        {
            string path = Path.Combine(TempDir, "props.xml");
            // The keys are not in alphabetical order, one value is empty and one holds characters
            // that XML has to escape, so the reader must keep file order and return each value
            // unchanged.
            Dictionary<string, string> properties = new Dictionary<string, string>() { { "Zeta", "1" }, { "Alpha", "640;800" }, { "Empty", "" }, { "Odd", "<&>\"" } };

            new StartupInfoWriter().WriteDictionary(properties, path);
            StartupInfoReader reader = new StartupInfoReader();

            Assert.True(reader.LoadStartupInfo(path));
            // The pairs are compared as ordered lists, so a reader that sorted or reordered the
            // properties would fail.
            Assert.Equal(properties.ToList(), reader.ReadDictionary().ToList());
        }

        [Fact]
        public void AFileTheReaderCanNotReadGivesFalseAndAnErrorMessage()
        {
            string broken = Path.Combine(TempDir, "broken.xml");
            File.WriteAllText(broken, "<StartupInfo><Property Name=\"A\">");
            string other = Path.Combine(TempDir, "names.xml");
            File.WriteAllText(other, Resources.PredefinedNames);

            // A missing file, unclosed XML and a well-formed file of another kind must each give
            // false and exactly one error message naming that path.
            foreach (string path in new[] { Path.Combine(TempDir, "missing.xml"), broken, other })
            {
                // A fresh reader per path keeps messages from one case out of the next.
                StartupInfoReader reader = new StartupInfoReader();
                List<XmlDocBase.MessageToUserEventArgs> messages = MessagesOf(reader);

                Assert.False(reader.LoadStartupInfo(path));
                Assert.True(messages.Single().IsError);
                Assert.Contains(path, messages[0].Message);
            }
        }

        [Fact]
        public void PredefinedNamesComeWithTheirGroupAndPassTheNamingRule()
        {
            PredefinedNamesReader reader = new PredefinedNamesReader();
            Assert.True(reader.LoadPredefinedNames(new MemoryStream(Encoding.UTF8.GetBytes(Resources.PredefinedNames))));

            // With true each name carries its group, as in "Session.Subject"; with false
            // everything up to the first dot is dropped, leaving "Subject", in the same order.
            List<string> names = reader.GetNameList(true, ".");
            Assert.Contains("Session.Subject", names);
            Assert.All(names, name => Assert.Matches(Settings.Default.PropertyNameRegex, name));
            Assert.Equal(names.Select(name => name.Substring(name.IndexOf('.') + 1)), reader.GetNameList(false, "."));

            PredefinedNamesReader missing = new PredefinedNamesReader();
            List<XmlDocBase.MessageToUserEventArgs> messages = MessagesOf(missing);
            Assert.False(missing.LoadPredefinedNames(Path.Combine(TempDir, "missing.xml")));
            Assert.True(messages.Single().IsError);
            // A failed load leaves the name list empty instead of throwing.
            Assert.Empty(missing.GetNameList(true, "."));
        }

        [Fact]
        public void RecentFilesKeepTheNewestLastAndSurviveSaveAndLoad()
        {
            // A unique key under the current user keeps test runs from sharing a list; the finally
            // block deletes it.
            string rootKey = @"Software\ZallelorTests\" + Guid.NewGuid().ToString("N") + @"\";
            try
            {
                MruContainer mru = new MruContainer(3, rootKey);
                mru.Load();
                Assert.Empty(mru.Items);

                // Trace with capacity 3: one, two, three fill the list; "/A/ONE.xml" matches
                // "/a/one.xml" without regard to case, so that entry moves to the end with the new
                // casing; four then pushes out the oldest, two.
                foreach (string path in new[] { "/a/one.xml", "/a/two.xml", "/b/three.xml", "/A/ONE.xml", "/b/four.xml" })
                {
                    mru.Add(path);
                }
                Assert.Equal(new[] { "/b/three.xml", "/A/ONE.xml", "/b/four.xml" }, mru.Items);
                Assert.Equal(new[] { "three.xml", "ONE.xml", "four.xml" }, mru.ShortItems);

                // Removal matches paths without regard to case, so this removes "/b/three.xml".
                mru.Remove("/b/THREE.xml");
                mru.Save();
                MruContainer loaded = new MruContainer(3, rootKey);
                loaded.Load();
                Assert.Equal(new[] { "/A/ONE.xml", "/b/four.xml" }, loaded.Items);
            }
            finally
            {
                // Passing false means no exception is thrown if the key was never created.
                Registry.CurrentUser.DeleteSubKeyTree(rootKey, false);
            }
        }
    }
}
