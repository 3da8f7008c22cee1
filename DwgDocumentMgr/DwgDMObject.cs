using System;

namespace DwgDocumentMgr
{
    /// <summary>
    /// The base of every object of a drawing. An object made with a database belongs to it at once
    /// and gets its handle from it; one made without belongs to none and has handle 0 until a
    /// database takes it in (a layout's AddEntity, for example).
    /// </summary>
    internal class DwgDMObject : IDwgDMObject
    {
        public DwgDMObject()
        {
        }

        public DwgDMObject(DwgDatabase db)
        {
            db.AddObject(this);
        }

        /// <summary>
        /// The database the object belongs to, or null.
        /// </summary>
        internal DwgDatabase Database { get; set; }

        public virtual long Handle { get; internal set; }

        /// <summary>
        /// The handle in hexadecimal, as drawings write handles.
        /// </summary>
        public virtual string HandleStr
        {
            get { return this.Handle.ToString("X"); }
        }

        /// <summary>
        /// Removes the object from its database; false when it belongs to none.
        /// </summary>
        public virtual bool Erase()
        {
            bool val = this.Database != null && this.Database.RemoveObject(this);
            GC.KeepAlive(this);
            return val;
        }

        public virtual void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
