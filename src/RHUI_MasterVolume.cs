using UnityEngine;

public class RHUI_MasterVolume : MonoBehaviour {

	// The player's current value; RHUI_VolumeManager saves it from here.
	public static float volume;

	public void SetMasterVolume(float value)
	{
		volume = value;
	}
}
