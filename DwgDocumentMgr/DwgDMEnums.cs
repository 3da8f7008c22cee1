namespace DwgDocumentMgr
{
	/// <summary>
	/// A Move grip moves the whole entity; a Modify grip changes the point it sits on.
	/// </summary>
	public enum GripType
	{
		Move,
		Modify
	}

	/// <summary>
	/// Object snap modes: End snaps to an end point or corner, Cen to a centre and Near to the
	/// closest point on the entity.
	/// </summary>
	public enum DwgDMOsnapMode
	{
		End,
		Cen,
		Near
	}

	/// <summary>
	/// The drawing file versions, each written with the version tag that begins the file.
	/// </summary>
	public enum DwgDMFileVersion
	{
		R2000,
		R2004,
		R2007,
		R2010,
		R2013,
		R2018
	}

	public enum DwgDMLineWeight
	{
	}

	public enum DwgDMColorMethod
	{
	}

	public enum DwgDM2dPolylineType
	{
	}

	public enum DwgDM2dVertexType
	{
	}

	public enum DwgDMDuplicateLinetypeLoading
	{
	}

	public enum DwgDMProjection
	{
	}

	public enum DwgDMTextHorzMode
	{
	}

	public enum DwgDMTextVertMode
	{
	}
}
