using UnityEngine;

public class RHUI_Sync : MonoBehaviour {

	// The player's current value; RHUI_VolumeManager saves it from here.
	public static int nowStep;

	public void SetSyncStep(int value)
	{
		nowStep = value;
	}
}
