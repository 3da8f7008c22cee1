/*
 * Picks layouts out of a dictionary whose elements may include other objects. Both properties walk
 * the elements in the order they were added and skip anything that is not a layout.
 */
using System;
using System.Linq;

namespace DwgDocumentMgr
{
	internal class DwgDMLayoutDictionary : DwgDMDictionary, IDwgDMLayoutDictionary
	{
		public DwgDMLayoutDictionary(DwgDatabase db) : base(db)
		{
		}

		/// <summary>
		/// The layouts in element order; elements that are not layouts are skipped.
		/// </summary>
		public virtual IDwgDMLayout[] OrderedLayouts
		{
			get
			{
				IDwgDMLayout[] result = this.Elements.OfType<IDwgDMLayout>().ToArray();
				GC.KeepAlive(this);
				return result;
			}
		}

		public virtual IDwgDMLayout ModelLayout
		{
			get
			{
				// The first match wins. For elements [block, layout "Layout1", layout "Model"],
				// the third is returned. The name test is case-sensitive, unlike the dictionary's
				// keys.
				IDwgDMObject[] elements = this.Elements;
				for (int i = 0; i < elements.Length; i++)
				{
					IDwgDMLayout dwgDMLayout = elements[i] as IDwgDMLayout;
					if (dwgDMLayout != null)
					{
						if (dwgDMLayout.IsModelLayout)
						{
							return dwgDMLayout;
						}
						if (dwgDMLayout.Name == "Model")
						{
							return dwgDMLayout;
						}
					}
				}
				// Reached only when no element qualifies, so the result is null.
				GC.KeepAlive(this);
				return null;
			}
		}
	}
}
