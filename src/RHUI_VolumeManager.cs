/*
 * Copies volume and sync settings between RHSMainManager and the UI controls: SetVolumeParameter
 * pushes the stored values into the three referenced components, and SetVolumeToDataManager writes
 * the static values held by those UI classes back.
 */
using UnityEngine;

public class RHUI_VolumeManager : MonoBehaviour {

	public RHUI_MasterVolume masterVolume;
	public RHUI_SFXVolume sfxVolume;
	public RHUI_Sync syncValue;

	public void SetVolumeParameter()
	{
		VolumeInfo info = RHSMainManager.Instance.GetVolumeInfo();
		int sync = RHSMainManager.Instance.GetSyncInfo();
		
		masterVolume.SetMasterVolume(info.master);
		sfxVolume.SetSFXVolume (info.sfx);
		syncValue.SetSyncStep(sync);
	}

	public void SetVolumeToDataManager()
	{
		
		RHSMainManager.Instance.SetVolumeInfo (RHUI_MasterVolume.volume, RHUI_SFXVolume.volume);	// synchronize for global variable
		RHSMainManager.Instance.SetSyncInfo (RHUI_Sync.nowStep);	// synchronize for global variable
	}
}
