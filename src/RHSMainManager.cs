// The game's store of global settings; its one instance is made the first time it is read.
public class RHSMainManager
{
	static RHSMainManager instance;

	public static RHSMainManager Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new RHSMainManager();
			}

			return instance;
		}
	}

	float masterVolume = 1f;
	float sfxVolume = 1f;
	int syncStep = 0;

	public VolumeInfo GetVolumeInfo()
	{
		return new VolumeInfo { master = masterVolume, sfx = sfxVolume };
	}

	public void SetVolumeInfo(float master, float sfx)
	{
		masterVolume = master;
		sfxVolume = sfx;
	}

	public int GetSyncInfo()
	{
		return syncStep;
	}

	public void SetSyncInfo(int step)
	{
		syncStep = step;
	}
}
