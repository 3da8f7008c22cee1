using System;
using System.Collections.Generic;
using System.Linq;

namespace DwgDocumentMgr;

internal class DwgDMDictionary : DwgDMObject, IDwgDMDictionary
{
    /// <summary>
    /// The entries in the order they were added. Keys are matched without regard to case, as
    /// drawings match names.
    /// </summary>
    private readonly List<KeyValuePair<string, IDwgDMObject>> entries = new List<KeyValuePair<string, IDwgDMObject>>();

    /// <summary>
    /// Binds the dictionary to the given database through the base constructor.
    /// </summary>
    public DwgDMDictionary(DwgDatabase db)
        : base(db)
    {
    }

    /// <summary>
    /// Creates a dictionary.
    /// </summary>
    public DwgDMDictionary()
    {
    }

    public virtual IDwgDMObject[] Elements
    {
        get { return this.entries.Select(entry => entry.Value).ToArray(); }
    }

    public virtual int Count
    {
        get { return this.entries.Count; }
    }

    public virtual bool ContainsKey(string key)
    {
        return this.IndexOf(key) >= 0;
    }

    public virtual bool ContainsObject(IDwgDMObject @object)
    {
        return this.entries.Any(entry => entry.Value == @object);
    }

    /// <summary>
    /// The element under the key, or null.
    /// </summary>
    public virtual IDwgDMObject GetAt(string key)
    {
        int index = this.IndexOf(key);
        return index >= 0 ? this.entries[index].Value : null;
    }

    /// <summary>
    /// Puts the element under the key, in place of any element already there.
    /// </summary>
    internal void SetAt(string key, IDwgDMObject value)
    {
        int index = this.IndexOf(key);
        if (index >= 0)
            this.entries[index] = new KeyValuePair<string, IDwgDMObject>(key, value);
        else
            this.entries.Add(new KeyValuePair<string, IDwgDMObject>(key, value));
    }

    private int IndexOf(string key)
    {
        return this.entries.FindIndex(entry => string.Equals(entry.Key, key, StringComparison.OrdinalIgnoreCase));
    }
}
