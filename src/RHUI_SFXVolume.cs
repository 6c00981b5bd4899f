using UnityEngine;

public class RHUI_SFXVolume : MonoBehaviour {

	// The player's current value; RHUI_VolumeManager saves it from here.
	public static float volume;

	public void SetSFXVolume(float value)
	{
		volume = value;
	}
}
