/*
 * Checks that a Package survives a SaveAs/Save round trip through FromFilename, that each kind of
 * unreadable or wrong-version file fails with its own exception type, that FromMemoryStream reads
 * plain unencrypted XML, and how the modified flag follows changes to the header, routines and
 * references. Each test writes only into the private folder that TempFolderTests creates and
 * deletes.
 */
using System;
using System.IO;
using System.Text;
using Xunit;
using Zallelor.Common;
using Zallelor.EPrime.EStudio.Packages;

namespace Zallelor.Tests
{
    public class PackageTests : TempFolderTests
    {
        /// <summary>
        /// Keeps every file inside the per-test folder, so it is removed along with the folder when
        /// the test is disposed.
        /// </summary>
        private string PathOf(string name)
        {
            return Path.Combine(TempDir, name);
        }

        [Fact]
        public void SaveAsThenFromFilenameGivesThePackageBackUnmodified()
        {
            // One routine and one reference are added so the round trip can check that both
            // collections come back; IncrementBuildOnSave makes each save raise the build number.
            Package package = new Package();
            package.Header.PackageName = "Stats";
            package.Header.IncrementBuildOnSave = true;
            package.Global = "Dim x As Integer";
            package.Routines.Add(new Routine());
            package.References.Add(new Reference());
            // The loaded Title is expected to be this file name without its extension, "Stats
            // Package".
            string path = PathOf("Stats Package.epk");

            package.SaveAs(path);
            package.Save();

            // The file on disk holds no plain "<Package" tag, so the saved form is not readable
            // XML text.
            Assert.DoesNotContain("<Package", File.ReadAllText(path));
            Package loaded = Package.FromFilename(path);
            Assert.Equal("Stats Package", loaded.Title);
            Assert.Equal("Stats", loaded.Header.PackageName);
            // Two saves with IncrementBuildOnSave set are expected to leave the build number at 2.
            Assert.Equal(2, loaded.Header.Version.Build);
            Assert.Equal("Dim x As Integer", loaded.Global);
            Assert.Single(loaded.Routines);
            // Loading has to point each reference back at the package that now holds it.
            Assert.Same(loaded, ((Reference)loaded.References[0]).Package);
            Assert.False(loaded.IsModified());
        }

        [Fact]
        public void SaveWithoutAFilenameThrows()
        {
            // The test pins this exact exception type for a package that has never been given a
            // file name.
            Assert.Throws<NullReferenceException>(() => new Package().Save());
        }

        [Fact]
        public void FromFilenameTellsEachKindOfUnreadableFile()
        {
            string xml = Serialization.SaveObjectToXml(new Package(), typeof(Package));
            // An older version wrote the XML itself, declaration and root tag as the Windows
            // XmlSerializer orders them.
            string plain = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<Package xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">"
                + xml.Substring(xml.IndexOf('>', xml.IndexOf("<Package")) + 1);
            // Plain, unencrypted package XML is expected to be reported as an older schema rather
            // than as an invalid file.
            File.WriteAllText(PathOf("old.epk"), plain);
            // Text in the bracketed section and key=value form must be recognised as a legacy
            // package.
            File.WriteAllText(PathOf("legacy.epk"), "[Header]\r\nName=Old\r\n");
            File.WriteAllText(PathOf("empty.epk"), "");
            File.WriteAllText(PathOf("garbage.epk"), "not encrypted at all");
            // This content is encrypted but its root is not Package, so it must still be rejected
            // as invalid.
            File.WriteAllText(PathOf("notapackage.epk"), Cryptography.EncryptString("<Other />"));

            Assert.Throws<SchemaVersionOlderException>(() => Package.FromFilename(PathOf("old.epk")));
            Assert.Throws<LegacyPackageException>(() => Package.FromFilename(PathOf("legacy.epk")));
            Assert.Throws<InvalidPackageException>(() => Package.FromFilename(PathOf("empty.epk")));
            Assert.Throws<InvalidPackageException>(() => Package.FromFilename(PathOf("garbage.epk")));
            Assert.Throws<InvalidPackageException>(() => Package.FromFilename(PathOf("notapackage.epk")));
        }

        [Fact]
        public void FromFilenameRefusesASchemaThatIsNewerOrOlder()
        {
            // Saves the same package twice, once with Major 2 Build 1 and once with Major 1 Minor
            // 9, which the loader must treat as newer and older than its own schema version.
            Package package = new Package();
            package.SchemaVersion = new ZallelorVersion() { Major = 2, Build = 1 };
            package.SaveAs(PathOf("newer.epk"));
            package.SchemaVersion = new ZallelorVersion() { Major = 1, Minor = 9 };
            package.SaveAs(PathOf("older.epk"));

            Assert.Throws<SchemaVersionNewerException>(() => Package.FromFilename(PathOf("newer.epk")));
            Assert.Throws<SchemaVersionOlderException>(() => Package.FromFilename(PathOf("older.epk")));
        }

        /// <summary>
        /// Produces unencrypted UTF-16 XML bytes, the form FromMemoryStream reads, carrying the
        /// given schema version and a Declare value to check after loading.
        /// </summary>
        private static MemoryStream StreamOf(ZallelorVersion schemaVersion)
        {
            Package package = new Package();
            package.Declare = "Const Max = 3";
            package.SchemaVersion = schemaVersion;
            return new MemoryStream(Encoding.Unicode.GetBytes(Serialization.SaveObjectToXml(package, typeof(Package))));
        }

        [Fact]
        public void FromMemoryStreamReadsPlainXmlAndChecksItsSchema()
        {
            Package loaded = Package.FromMemoryStream(StreamOf(Package.GetSchemaVersion()));

            Assert.Equal("Const Max = 3", loaded.Declare);
            Assert.False(loaded.IsModified());
            Assert.Throws<SchemaVersionNewerException>(() => Package.FromMemoryStream(StreamOf(new ZallelorVersion() { Major = 3 })));
            Assert.Throws<SchemaVersionOlderException>(() => Package.FromMemoryStream(StreamOf(new ZallelorVersion() { Major = 1 })));
            // A null stream is expected to fail with FileNotFoundException and not with a
            // null-argument exception.
            Assert.Throws<FileNotFoundException>(() => Package.FromMemoryStream(null));
        }

        [Fact]
        public void IsModifiedFollowsTheHeaderRoutinesAndReferences()
        {
            // Each step clears the flag with SetModifiedFlag(false) first, so every assertion sees
            // only the effect of the single change made after it.
            Package package = new Package();
            Assert.False(package.IsModified());

            package.Header.PackageName = "Renamed";
            Assert.True(package.IsModified());

            package.SetModifiedFlag(false);
            Routine routine = new Routine();
            package.Routines.Add(routine);
            Assert.True(package.IsModified());

            package.SetModifiedFlag(false);
            // Clearing the package flag is expected to clear the flag of the routine it holds as
            // well.
            Assert.False(routine.IsModified());
            package.References.Add(new Reference());
            Assert.True(package.IsModified());

            package.SetModifiedFlag(false);
            package.CertifiedInfo = new CertifiedInfo();
            package.SetModifiedFlag(false);
            Assert.False(package.IsModified());
        }
    }
}
