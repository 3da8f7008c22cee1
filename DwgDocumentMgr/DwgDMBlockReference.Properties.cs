/*
 * Holds the attributes, block definition and position; attributes start as an empty array, the
 * definition as null and the position as a new point.
 */
namespace DwgDocumentMgr
{
    internal partial class DwgDMBlockReference
    {
        public virtual IDwgDMAttribute[] Attributes { get; set; } = new IDwgDMAttribute[0];

        public virtual IDwgDMBlockDefinition BlockDefinition { get; set; }

        public virtual IDwgDMPoint Position { get; set; } = new DwgDMPoint();
    }
}
