using System;
using System.Configuration;
using System.IO;
using NorveVel;

namespace KWSAccess
{
    /// <summary>
    /// The access layer to the K3000 web service: reads the versions and the contents of a
    /// user's settings files, which the service keeps as client blobs.
    /// </summary>
    public class K3000Access
    {
        /// <summary>
        /// The appSettings key that names the service's URL; without it the client's own default
        /// is used.
        /// </summary>
        public const string ServiceUrlSetting = "K3000ServiceUrl";

        private static readonly object s_Lock = new object();
        private static K3000Access s_Instance;

        private readonly K3000Service m_Service;

        private K3000Access()
        {
            m_Service = new K3000Service();
            // The program's own config file, opened by name: Mono's cached AppSettings can come
            // back empty in a second application domain, such as a test runner's.
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            KeyValueConfigurationElement url = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings[ServiceUrlSetting];
            if (url != null && !string.IsNullOrEmpty(url.Value))
            {
                m_Service.Url = url.Value;
            }
        }

        /// <summary>
        /// Returns the one shared instance.
        /// </summary>
        public static K3000Access GetInstance()
        {
            lock (s_Lock)
            {
                if (s_Instance == null)
                {
                    s_Instance = new K3000Access();
                }
                return s_Instance;
            }
        }

        public int ReadPreferencesVersionNumber(string userId)
        {
            return ReadVersionNumber(userId, ClientBlobType.Preferences, "");
        }

        public int ReadWordListVersionNumber(string userId, string wordListName)
        {
            return ReadVersionNumber(userId, ClientBlobType.WordList, wordListName);
        }

        public int ReadOCRCorrectionsVersionNumber(string userId)
        {
            return ReadVersionNumber(userId, ClientBlobType.OCRCorrections, "");
        }

        public int ReadVoiceEngineVersionNumber(string userId, string voiceEngineName)
        {
            return ReadVersionNumber(userId, ClientBlobType.Pronunciation, voiceEngineName);
        }

        public int ReadPageInfoVersionNumber(string userId)
        {
            return ReadVersionNumber(userId, ClientBlobType.PageInfo, "");
        }

        public void ReadPreferences(string userId, string fileName)
        {
            ReadBlob(userId, ClientBlobType.Preferences, "", fileName);
        }

        public void ReadWordList(string userId, string name, string fileName)
        {
            ReadBlob(userId, ClientBlobType.WordList, name, fileName);
        }

        public void ReadOCRCorrections(string userId, string fileName)
        {
            ReadBlob(userId, ClientBlobType.OCRCorrections, "", fileName);
        }

        public void ReadPronunciations(string userId, string voiceEngineName, string fileName)
        {
            ReadBlob(userId, ClientBlobType.Pronunciation, voiceEngineName, fileName);
        }

        public void ReadToolbarSet(string userId, string name, string fileName)
        {
            ReadBlob(userId, ClientBlobType.ToolbarSet, name, fileName);
        }

        public void ReadPageInfo(string userId, string fileName)
        {
            ReadBlob(userId, ClientBlobType.PageInfo, "", fileName);
        }

        /// <summary>
        /// The blob the server holds for this user's file of this kind and item, or null.
        /// </summary>
        private ClientBlob FindBlob(string userId, ClientBlobType type, string itemName)
        {
            FindClientBlobsResponse response = m_Service.FindClientBlobs(
                new FindClientBlobsRequest { UserId = userId, Type = type, ItemName = itemName });
            if (response.ClientBlobs == null || response.ClientBlobs.Length == 0)
            {
                return null;
            }
            return response.ClientBlobs[0];
        }

        private int ReadVersionNumber(string userId, ClientBlobType type, string itemName)
        {
            ClientBlob blob = FindBlob(userId, type, itemName);
            return blob == null ? 0 : blob.VersionNumber;
        }

        private void ReadBlob(string userId, ClientBlobType type, string itemName, string fileName)
        {
            File.WriteAllBytes(fileName, FindBlob(userId, type, itemName).Data);
        }
    }
}
