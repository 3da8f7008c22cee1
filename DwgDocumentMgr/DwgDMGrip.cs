/*
 * Pairs a GripType with the point it sits on; both are fixed when the grip is made and cannot be
 * changed afterwards.
 */
namespace DwgDocumentMgr
{
    internal class DwgDMGrip : IDwgDMGrip
    {
        public DwgDMGrip(GripType type, IDwgDMPoint point)
        {
            this.Type = type;
            this.Point = point;
        }

        public virtual GripType Type { get; }

        public virtual IDwgDMPoint Point { get; }
    }
}
