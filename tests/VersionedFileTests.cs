/*
 * Tests versioned local files that sync with the K3000 stub service and record each file's version
 * and dirty flag in a map file kept per directory. The fixture reads the service URL from the test
 * configuration under the setting that K3000Access names, starts the stub there, and shares one
 * client. Each test instance gets a new temporary user directory and a new user ID. Each test
 * saves blobs through the service where needed, calls GetLatestVersion or MakeDirty, and then
 * reads the map entry back from the file that MapFileName names.
 */
using System;
using System.Configuration;
using System.IO;
using FileBackedMap;
using K3000Stub;
using KWSAccess;
using NorveVel;
using VersionedFile;
using Xunit;

namespace Backend.Tests
{
    public sealed class ConfiguredStubFixture : IDisposable
    {
        public readonly K3000Service Service;
        readonly K3000StubServer m_Server;

        public ConfiguredStubFixture()
        {
            // The configuration is opened from the app domain's own configuration file, so the
            // stub listens on the URL configured there.
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            string url = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings[K3000Access.ServiceUrlSetting].Value;
            m_Server = new K3000StubServer(url);
            Service = new K3000Service { Url = url };
        }

        public void Dispose()
        {
            m_Server.Dispose();
        }
    }

    /// <summary>
    /// Joins the same collection as the map tests, because the entries of VFile are read here
    /// through FBMap.
    /// </summary>
    [Collection("ProtectedData")]
    public class VersionedFileTests : IClassFixture<ConfiguredStubFixture>
    {
        readonly K3000Service m_Service;
        /// <summary>
        /// The random directory and user ID keep each test's map file and server blobs apart from
        /// those of other tests.
        /// </summary>
        readonly string m_UserDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly string m_User = Guid.NewGuid().ToString();

        public VersionedFileTests(ConfiguredStubFixture stub)
        {
            m_Service = stub.Service;
            Directory.CreateDirectory(m_UserDir);
        }

        void SaveWordList(string text)
        {
            m_Service.SaveClientBlobs(new SaveClientBlobsRequest
            {
                ClientBlobs = new[] { new ClientBlob { UserId = m_User, Type = ClientBlobType.WordList, ItemName = "Spelling", Data = System.Text.Encoding.UTF8.GetBytes(text) } }
            });
        }

        VFile WordList(string file)
        {
            return new VFile(file, VFile.VFileType.VFILE_WORDLIST, m_User, null, m_UserDir, "Spelling", false);
        }

        VFileValue Entry(string file)
        {
            // Each call opens the map file again, so it reads what was last written to disk.
            return new FBMap<string, VFileValue>(VFile.MapFileName(m_UserDir))[file];
        }

        [Fact]
        public void ANewerServerVersionIsFetchedOnce()
        {
            SaveWordList("old");
            SaveWordList("cat dog");
            string file = m_UserDir + "\\Spelling.wl";
            // Two saves put the server at version 2, so the fetch is expected to write the newer
            // text and record version 2 as not dirty.
            WordList(file).GetLatestVersion();
            Assert.Equal("cat dog", File.ReadAllText(file));
            Assert.Equal(2, Entry(file).Version);
            Assert.False(Entry(file).Dirty);

            File.WriteAllText(file, "edited");
            // The map already holds the server's version 2, so a second fetch is expected to leave
            // the local edit untouched.
            WordList(file).GetLatestVersion();
            Assert.Equal("edited", File.ReadAllText(file));
        }

        [Fact]
        public void NothingOnTheServerRecordsTheLocalVersionAsDirty()
        {
            string file = m_UserDir + "\\Prefs.xml";
            File.WriteAllText(file, "<prefs/>");
            // No blob exists for this user, so the local file is kept and recorded at version 0 as
            // dirty.
            new VFile(file, VFile.VFileType.VFILE_PREFERENCES, m_User, null, m_UserDir, false).GetLatestVersion();
            Assert.Equal(0, Entry(file).Version);
            Assert.True(Entry(file).Dirty);
            Assert.Equal("<prefs/>", File.ReadAllText(file));
        }

        [Fact]
        public void EachUserDirectoryKeepsItsOwnMap()
        {
            string file = m_UserDir + "\\Prefs.xml";
            File.WriteAllText(file, "<prefs/>");
            VFile mine = new VFile(file, VFile.VFileType.VFILE_PREFERENCES, m_User, null, m_UserDir, false);
            string otherDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(otherDir);
            // A second VFile is built for another directory, but syncing the first one is expected
            // to write only its own directory's map file.
            new VFile(otherDir + "\\Prefs.xml", VFile.VFileType.VFILE_PREFERENCES, "other", null, otherDir, false);
            mine.GetLatestVersion();
            Assert.True(Entry(file).Dirty);
            Assert.False(File.Exists(VFile.MapFileName(otherDir)));
        }

        [Fact]
        public void MakeDirtyAfterADownloadIsKeptInTheMapFile()
        {
            SaveWordList("one");
            string file = m_UserDir + "\\Spelling.wl";
            VFile vfile = WordList(file);
            vfile.GetLatestVersion();
            // MakeDirty after a version-1 download is expected to set the dirty flag while keeping
            // the version and the type in the entry.
            vfile.MakeDirty();
            VFileValue entry = Entry(file);
            Assert.True(entry.Dirty);
            Assert.Equal(1, entry.Version);
            // The file type is stored as its integer enum value.
            Assert.Equal((int)VFile.VFileType.VFILE_WORDLIST, entry.FileType);
        }
    }
}
