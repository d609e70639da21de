using System;
using System.IO;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace FileBackedMap
{
  [Serializable]
  public class FBMap<TK,TV> : Dictionary<TK,TV>, ISerializable
  {
    private string m_sFileName;

    /// <summary>
    /// Default constructor. If you use this constructor, remember to write your map to a file at some point.
    /// You can do that by setting the FileName property.
    /// </summary>
    public FBMap()
    {
      m_sFileName = null;
    }


    /// <summary>
    /// Constructor that takes the name of the underlying file to be used to persist data.
    /// </summary>
    /// <param name="i_sFileName">Name of the file that backs the map.</param>
    public FBMap(string i_sFileName)
    {
      m_sFileName = i_sFileName;
      if (File.Exists(m_sFileName))
      {
        ReadMap();
      }
    }

    // Deserialization constructor
    public FBMap(SerializationInfo info, StreamingContext context)
      :
      base(info, context)
    {

    }

    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      if (info == null)
      {
        throw new ArgumentNullException("info");
      }

      base.GetObjectData(info, context);
    }


    //
    // Property: FileName
    //
    /// <summary>
    /// Set/Get the file name that backs the map.
    /// If the file exists, its contents will be loaded.
    /// </summary>
    public string FileName
    {
      get
      {
        return m_sFileName;
      }

      set
      {
        m_sFileName = value;
        if (File.Exists(m_sFileName))
        {
          ReadMap();
        }
      }
    }


    /// <summary>
    /// Hides the base class Add method.
    /// Sets the value for the key and also dumps the resulting map to file.
    /// </summary>
    /// <param name="i_Key">Key of the entry.</param>
    /// <param name="i_Value">Value of the entry.</param>
    new public void Add(TK i_Key, TV i_Value)
    {
      System.Collections.ICollection c = this;
      lock (c.SyncRoot)
      {
        base[i_Key] = i_Value;
        if (m_sFileName != null) WriteMap();
      }
    } // end method Add


    /// <summary>
    /// Hides the base class Remove method.
    /// Removes the key and also dumps the resulting map to file.
    /// </summary>
    /// <param name="i_Key">Key of the entry to remove.</param>
    new public void Remove(TK i_Key)
    {
      System.Collections.ICollection c = this;
      if (c.Count > 0)
      {
        lock (c.SyncRoot)
        {
          base.Remove(i_Key);
          if (m_sFileName != null) WriteMap();
        }
      }
    } // end method Remove


    /// <summary>
    /// Returns true if the map is backed by a file and is not empty.
    /// </summary>
    /// <returns>True if the map is backed by a file and holds entries.</returns>
    public bool MapExists()
    {
      if (m_sFileName == null) return false;
      if (Count <= 0) return false;
      return true;
    } // end method MapExists


    /// <summary>
    /// Serialize map and write it to file.
    /// </summary>
    void WriteMap()
    {
      try
      {
        if (Count > 0)
        {
          BinaryFormatter bf = new BinaryFormatter();
          MemoryStream ms = new MemoryStream();
          bf.Serialize(ms, this); // Stream serializes the collection.
          byte[] bytes = ms.ToArray();
          byte[] encbytes = ProtectedData.Protect(bytes, s_EntropyBytes, DataProtectionScope.LocalMachine);

          // Save the encrypted bytes
          File.WriteAllBytes(m_sFileName, encbytes);
        }
        else
        {
          // Delete file if our last entry was deleted.
          File.Delete(m_sFileName);
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
    } // end method WriteMap


    /// <summary>
    /// Read serialized data from file and deserialize it into underlying dictionary
    /// </summary>
    void ReadMap()
    {
      if (File.Exists(m_sFileName))
      {
        FileInfo info = new FileInfo(m_sFileName);

        long llength = info.Length;
        if (llength == 0)
        {
          return;
        }
        int ilength = (int)info.Length;
        if (llength > ilength)
        {
          throw new ArgumentOutOfRangeException("File too large.");
        }

        try
        {
          byte[] encbytes = File.ReadAllBytes(m_sFileName);
          byte[] bytes = ProtectedData.Unprotect(encbytes, s_EntropyBytes, DataProtectionScope.LocalMachine);
          MemoryStream ms = new MemoryStream(bytes);
          FBMap<TK,TV> items = null;
          BinaryFormatter bf = new BinaryFormatter();
          bf.Binder = new MapBinder();
          items = (FBMap<TK,TV>)bf.Deserialize(ms);
          Dictionary<TK,TV>.Enumerator e = items.GetEnumerator();
          while (e.MoveNext())
          {
            this.Add(e.Current.Key, e.Current.Value);
          }
        }
        catch (SerializationException ex)
        {
          throw ex;
        }
      }
    } // end method ReadMap


    // Additional entropy used when protecting the data
    private static byte[] s_EntropyBytes = new byte[] { 0, 0, 0, 0, 0, 0, 0 };


    /// <summary>
    /// Lets the file build only what a map writes: the map, its entries, its comparer and the
    /// key and value types. Any other type in the file throws a SerializationException.
    /// </summary>
    private sealed class MapBinder : SerializationBinder
    {
      public override Type BindToType(string assemblyName, string typeName)
      {
        Type[] allowed = { typeof(FBMap<TK,TV>), typeof(KeyValuePair<TK,TV>), typeof(KeyValuePair<TK,TV>[]), EqualityComparer<TK>.Default.GetType(), typeof(TK), typeof(TV) };
        foreach (Type t in allowed)
        {
          if (t.FullName == typeName && t.Assembly.FullName == assemblyName) return t;
        }
        throw new SerializationException("The map file holds a type that a map does not write: " + typeName);
      }
    } // end class MapBinder

  } // end class FBMap

} // end namespace FileBackedMap
