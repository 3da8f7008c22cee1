/*
 * Extends text with a tag and with invisible and constant flags.
 */
using mgds;

namespace DwgDocumentMgr
{
    internal class DwgDMAttributeDefinition : 
        DwgDMText, 
        IDwgDMAttributeDefinition
    {
        #region IDwgDMAttributeDefinition Members

        public virtual string Tag { get; set; }

        public virtual bool IsInvisible { get; set; }

        public virtual bool IsConstant { get; set; }

        /// <summary>
        /// Reads and writes go straight to Text, so the two never differ.
        /// </summary>
        public virtual string Value
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        #endregion
    }
}
