using System;
using System.Collections.Generic;
using System.Linq;

namespace DwgDocumentMgr
{
    /// <summary>
    /// The drawing's summary fields, and its custom properties as name and value pairs in the
    /// order they were added.
    /// </summary>
    internal class DwgDMDocumentSummaryInfo : IDwgDMDocumentSummaryInfo
    {
        private readonly List<KeyValuePair<string, string>> customProperties = new List<KeyValuePair<string, string>>();

        public virtual string Title { get; set; }

        public virtual string Subject { get; set; }

        public virtual string Author { get; set; }

        public virtual string Keywords { get; set; }

        public virtual string Comments { get; set; }

        public virtual string LastSavedBy { get; set; }

        public virtual string RevisionNumber { get; set; }

        public virtual string HyperlinkBase { get; set; }

        public virtual int CustomPropertyCount
        {
            get { return this.customProperties.Count; }
        }

        internal string[] CustomPropertyNames
        {
            get { return this.customProperties.Select(property => property.Key).ToArray(); }
        }

        /// <summary>
        /// The pair at the index; false, with name and value left as they were, for an index out
        /// of range.
        /// </summary>
        public virtual bool GetCustomProperty(int index, ref string name, ref string value)
        {
            if (index < 0 || index >= this.customProperties.Count)
                return false;
            name = this.customProperties[index].Key;
            value = this.customProperties[index].Value;
            return true;
        }

        public virtual bool SetCustomProperty(int index, string name, string value)
        {
            if (index < 0 || index >= this.customProperties.Count)
                return false;
            this.customProperties[index] = new KeyValuePair<string, string>(name, value);
            return true;
        }

        public virtual void AddCustomProperty(string name, string value)
        {
            this.customProperties.Add(new KeyValuePair<string, string>(name, value));
        }

        public virtual bool DeleteCustomProperty(int index)
        {
            if (index < 0 || index >= this.customProperties.Count)
                return false;
            this.customProperties.RemoveAt(index);
            return true;
        }

        /// <summary>
        /// The value of the first property of that name, or null.
        /// </summary>
        public virtual string GetCustomPropertyByName(string name)
        {
            return this.customProperties.FirstOrDefault(property => property.Key == name).Value;
        }
    }
}
