// The library's example: stores a settings file as a user's Preferences on the K3000 service,
// then lets VersionedFile fetch it into the user's folder and record its version.
using System;
using System.Configuration;
using System.IO;
using FileBackedMap;
using IxvaTec.Logging;
using KWSAccess;
using NorveVel;
using VersionedFile;

namespace Example
{
    static class Program
    {
        /// <summary>
        /// Returns 2 when there are not exactly three arguments, 1 when the settings file does not
        /// exist, and 0 after both steps have been printed.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: Example.exe USER-ID SETTINGS-FILE USER-FOLDER");
                return 2;
            }
            string userId = args[0], settingsFile = args[1], userDir = args[2];
            Logger.LogInfo("Example start for user {0}", userId);
            if (!File.Exists(settingsFile))
            {
                Console.Error.WriteLine("Settings file not found: {0}", settingsFile);
                return 1;
            }

            // Reads the URL from the same appSettings key that K3000Access reads, so both talk to
            // one service when the key is set.
            var service = new K3000Service { Url = ConfigurationManager.AppSettings[K3000Access.ServiceUrlSetting] };
            // Uploads the file as the user's Preferences blob with an empty item name, which is
            // the item name K3000Access passes when it looks Preferences up.
            service.SaveClientBlobs(new SaveClientBlobsRequest
            {
                ClientBlobs = new[] { new ClientBlob { UserId = userId, Type = ClientBlobType.Preferences, ItemName = "", Data = File.ReadAllBytes(settingsFile) } }
            });

            Directory.CreateDirectory(userDir);
            string localFile = userDir + "\\Preferences" + Path.GetExtension(settingsFile);
            var vfile = new VFile(localFile, VFile.VFileType.VFILE_PREFERENCES, userId, null, userDir, false);
            // Print runs after the fetch and again after MakeDirty, so the two lines show what
            // each call left in the version map.
            vfile.GetLatestVersion();
            Print("fetched", localFile, userDir);
            vfile.MakeDirty();
            Print("edited", localFile, userDir);
            return 0;
        }

        static void Print(string step, string localFile, string userDir)
        {
            // Opens the map file anew on each call and looks up the entry by the same path string
            // given to VFile, so the two strings must match exactly.
            VFileValue entry = new FBMap<string, VFileValue>(VFile.MapFileName(userDir))[localFile];
            Console.WriteLine("{0}: {1} version {2}, dirty {3}", step, localFile, entry.Version, entry.Dirty);
        }
    }
}
