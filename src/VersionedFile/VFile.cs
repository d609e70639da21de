using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using KWSAccess;
using System.IO;
using FileBackedMap;

namespace VersionedFile
{
    /// <summary>
    /// Syncs one local settings file with the server, using the shared per-user map to remember
    /// which version is held locally and whether it was edited.
    /// </summary>
    public class VFile
    {
        /// <summary>
        /// An enum of the types of files supported by VFiles
        /// </summary>
        public enum VFileType
        {
            VFILE_UNDEFINED = -1,
            VFILE_PREFERENCES = 0,
            VFILE_WORDLIST = 1,
            VFILE_OCRCORRECTIONS = 2,
            VFILE_PRONUNCIATION = 3,
            VFILE_TOOLBARSET = 4,
            VFILE_PAGEINFO = 5
        }
       
        private string m_sFileName;
        private VFileType m_VFileType;
        private string m_UserID;
        private string m_SessionID;
        private bool m_UseKWSProxy;
        private string m_sItemName;

        private int m_CurVersion;
        /// <summary>
        /// One map per map file, so every VFile of a user directory shares one map; each
        /// constructor call replaces it with one opened anew on its own user directory.
        /// </summary>
        private static ConcurrentDictionary<string, FBMap<string, VFileValue>> s_FileVersionMaps = new ConcurrentDictionary<string, FBMap<string, VFileValue>>();

        private FBMap<string, VFileValue> m_FileVersionMap
        {
            get { return s_FileVersionMaps[m_sMapFileName]; }
        }

        private string m_sMapFileName;

        public static string MapFileName(string i_sUserDir)
        {
            // Every file type for a user shares this one map file in the user directory.
            return i_sUserDir + "\\K3000Versions.k3v";
        }

        /// <summary>
        /// VFile - constructor
        /// </summary>
        /// <param name="i_sFileName">pathname to file </param>
        /// <param name="i_vft">VFiletype pronunciation, etc.</param>
        /// <param name="i_UserID">the name of the user</param>
        /// <param name="i_SessionID">the current session ID</param>
        /// <param name="i_UseKWSProxy">true if using KWS proxy</param>
        public VFile(string i_sFileName, VFileType i_vft, string i_UserID, string i_SessionID,
            string i_sUserDir, bool i_UseKWSProxy)
            : this(i_sFileName, i_vft, i_UserID, i_SessionID, i_sUserDir, null, i_UseKWSProxy)
        {
        }

        /// <summary>
        /// VFile - constructor
        /// </summary>
        /// <param name="i_sFileName">pathname to file </param>
        /// <param name="i_vft">VFiletype pronunciation, etc.</param>
        /// <param name="i_UserID">the name of the user</param>
        /// <param name="i_SessionID">the current session ID</param>
        /// <param name="i_UseKWSProxy">true if using KWS proxy</param>
        /// <param name="i_sItemName">Optional item name, e.g. wordlist or voice engine name</param>
        public VFile(string i_sFileName, VFileType i_vft,string i_UserID, string i_SessionID, 
            string i_sUserDir, string i_sItemName, bool i_UseKWSProxy)
        {
            m_sFileName = i_sFileName;
            m_VFileType = i_vft;
            m_UserID = i_UserID;
            m_UseKWSProxy = i_UseKWSProxy;
            m_SessionID = i_SessionID;
            m_sMapFileName = MapFileName(i_sUserDir);
            m_sItemName = i_sItemName;
            
            // A negative value means GetLatestVersion has not run yet, so its server check happens
            // once per instance, or again after a failed one.
            m_CurVersion = -1;
            s_FileVersionMaps[m_sMapFileName] = new FBMap<string, VFileValue>(m_sMapFileName);
        }

        /// <summary>
        /// Returns the file's version number from the KWS server
        /// </summary>
        private int CheckServerVersionNumber()
        {
            int serverVersion = 0;
            K3000Access k3ka = K3000Access.GetInstance(); 
            switch (m_VFileType)
            {
            case VFileType.VFILE_PREFERENCES:
                serverVersion = k3ka.ReadPreferencesVersionNumber(m_UserID);
                break;
            case VFileType.VFILE_WORDLIST:
                serverVersion = k3ka.ReadWordListVersionNumber(m_UserID, m_sItemName);
                break;
            case VFileType.VFILE_OCRCORRECTIONS:
                serverVersion = k3ka.ReadOCRCorrectionsVersionNumber(m_UserID);
                break;
            case VFileType.VFILE_PRONUNCIATION:
                serverVersion = k3ka.ReadVoiceEngineVersionNumber(m_UserID, m_sItemName);
                break;
            case VFileType.VFILE_TOOLBARSET:
                // Toolbar sets are not asked for from the server; the version is always 1, so they
                // download only while the local version is below 1.
                serverVersion = 1;
                break;
            case VFileType.VFILE_PAGEINFO:
                serverVersion = k3ka.ReadPageInfoVersionNumber(m_UserID);
                break;
            }
            return serverVersion;
        }

        /// <summary>
        /// Returns the version number in the mapfile or 0 if the file hasn't been uploaded
        /// </summary>
        private int CheckLocalVersionNumber()
        {
            int fileVersion = 0;
            // A missing local file counts as version 0, so any server version above 0 triggers a
            // download even if the map still holds an entry.
            if (!File.Exists(m_sFileName))
            {
                return 0;
            }
            // A file absent from the map is treated as never uploaded, version 0.
            if ((m_FileVersionMap.MapExists()) && (m_FileVersionMap.Keys.Contains(m_sFileName)))
            {
                fileVersion = m_FileVersionMap[m_sFileName].Version;
            }
            return fileVersion;
        }


        /// <summary>
        /// Update to the latest version first. Determine whether the file version
        /// map file contains the local version number and if so get it.
        /// </summary>
        public void GetLatestVersion()
        {
            try
            {
                KWSAccess.K3000Access k3ka;


                if (m_CurVersion < 0)
                {
                    m_CurVersion = CheckLocalVersionNumber();

                    int serverVersion = CheckServerVersionNumber();

                    // Zero from the server means nothing is stored there, so the local copy is
                    // recorded as dirty to mark it as needing upload.
                    if (serverVersion == 0)
                    {
                        // No version on the server - keep the stored revision number
                        m_FileVersionMap.Add(m_sFileName, new VFileValue(m_CurVersion, (int)m_VFileType, true));
                    }
                    else if (serverVersion > m_CurVersion)
                    {
                        // version is lower on the file so update from the KWS server
                        k3ka = K3000Access.GetInstance(); 
                        switch (m_VFileType)
                        {
                            case VFileType.VFILE_PAGEINFO:
                                k3ka.ReadPageInfo(m_UserID, m_sFileName);
                                break;
                            case VFileType.VFILE_PREFERENCES:
                                k3ka.ReadPreferences(m_UserID, m_sFileName);
                                break;
                            case VFileType.VFILE_WORDLIST:
                                k3ka.ReadWordList(m_UserID, m_sItemName, m_sFileName);
                                break;
                            case VFileType.VFILE_OCRCORRECTIONS:
                                k3ka.ReadOCRCorrections(m_UserID, m_sFileName);
                                break;
                            case VFileType.VFILE_PRONUNCIATION:
                                k3ka.ReadPronunciations(m_UserID, m_sItemName, m_sFileName);
                                break;
                            case VFileType.VFILE_TOOLBARSET:
                                k3ka.ReadToolbarSet(m_UserID, m_sItemName, m_sFileName);
                                break;
                        }
                        // The map is updated only after the download call returns, so a failed
                        // read leaves the old version recorded and it is retried next time.
                        m_CurVersion = serverVersion;
                        // A freshly downloaded file matches the server, so it is stored as not
                        // dirty.
                        m_FileVersionMap.Add(m_sFileName, new VFileValue(m_CurVersion, (int)m_VFileType, false));
                    }
                }
            }
            catch (Exception e)
            {
               m_CurVersion = -1;
               throw (e);
            }
        }

        /// <summary>
        /// Make a file dirty - that is the server version is desynced
        /// with the local version because the local file has been updated
        /// </summary>
        public void MakeDirty()
        {
            try
            {
                // Indexing throws if the file has no map entry, so GetLatestVersion should have
                // recorded one first.
                if (!m_FileVersionMap[m_sFileName].Dirty)
                {
                    // set the dirty bit
                    m_FileVersionMap.Add(m_sFileName, new VFileValue(CheckLocalVersionNumber(), (int)m_VFileType, true));
                }
            }
            catch (Exception e)
            {
                throw (e);
            }

        }
    }   
}
