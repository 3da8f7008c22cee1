using System.Runtime.CompilerServices;

namespace DwgDocumentMgr
{
	internal partial class DwgDMSolid
	{
		private readonly IDwgDMPoint[] corners = { new DwgDMPoint(), new DwgDMPoint(), new DwgDMPoint(), new DwgDMPoint() };

		/// <summary>
		/// The four corners, indexes 0 through 3; any other index throws IndexOutOfRangeException.
		/// </summary>
		[IndexerName("Point")]
		public virtual IDwgDMPoint this[uint index]
		{
			get { return this.corners[index]; }
			set { this.corners[index] = value; }
		}
	}
}
