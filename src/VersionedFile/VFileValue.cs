using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace VersionedFile
{
    /// <summary>
    /// Stored as the value in the per-user version map keyed by file path, so it must stay
    /// serializable; the field names written below are the stored format.
    /// </summary>
    [Serializable]
    public class VFileValue : ISerializable
    {
        private int m_Version;
        private int m_FileType;
        private bool m_Dirty;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="i_Version">version number</param>
        /// <param name="i_FileType">file type</param>
        /// <param name="i_Dirty">true is the file is a dirty file</param>
        public VFileValue(int i_Version, int i_FileType, bool i_Dirty)
        {
            // The file type is kept as a plain int so the map does not depend on the VFileType
            // enum.
            m_Version = i_Version;
            m_FileType = i_FileType;
            m_Dirty = i_Dirty;
        }

        /// <summary>
        /// Version Property
        /// </summary>
        public int Version
        {
            get { return m_Version; }
            set { m_Version = value; }
        }

        /// <summary>
        /// GetFiletype Property
        /// </summary>
        public int FileType
        {
            get { return m_FileType; }
            set { m_FileType = value; }
        }

        /// <summary>
        /// Dirty property - true if this is a Dirty file
        /// </summary>
        public bool Dirty
        {
            get { return m_Dirty; }
            set { m_Dirty = value; }
        }

        /// <summary>
        /// Implmenents ISerialize (needed to serialize private data)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public VFileValue(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException("info");
            }
            // Keys must match those written in GetObjectData exactly; a missing key throws when
            // the map is read back.
            m_Version = info.GetInt32("Version");
            m_FileType = info.GetInt32("FileType");
            m_Dirty = info.GetBoolean("Dirty");
        }

        /// <summary>
        /// Implements ISerializable (needed to serialize private data)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException("info");
            }
            // Renaming any of these keys makes map files written earlier unreadable by the
            // deserializing constructor.
            info.AddValue("Version", m_Version);
            info.AddValue("FileType", m_FileType);
            info.AddValue("Dirty", m_Dirty);
        }
    }
}
