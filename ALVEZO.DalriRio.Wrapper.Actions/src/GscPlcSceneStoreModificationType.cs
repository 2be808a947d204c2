/*
 * Modification codes 0 to 4 in steps of one; a zero-filled value reads as smtCreate.
 */
#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions
{
	// GscPlcSceneStoreModificationType
	public enum GscPlcSceneStoreModificationType
	{
		smtUnknown = int.MaxValue,
		smtDelete = 4,
		smtClose = 3,
		smtDisplay = 2,
		smtOpen = 1,
		smtCreate = 0,
	}
}

#pragma warning restore 1591
