/*
 * Two codes; zero reads as vsdInterlaced and one as vsdNonInterlaced.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscVideoInterlaceType
	public enum GscVideoInterlaceType
	{
		vsdUnknown = int.MaxValue,
		vsdNonInterlaced = 1,
		vsdInterlaced = 0,
	}
}

#pragma warning restore 1591
