using System;

namespace Welririx.AssetManagement.Roadway
{
	/// <summary>
	/// Which records of the old roadway VersionRoadway copies onto the new version.
	/// </summary>
	[Serializable]
	public class VersionDetails
	{
		public bool CopyAssets { get; set; }
		public bool CopyAttributes { get; set; }
		public bool CopyDistanceMarkers { get; set; }
		public bool CopyElements { get; set; }
		public bool CopyLanes { get; set; }
		public bool CopyMarkings { get; set; }
	}
}
