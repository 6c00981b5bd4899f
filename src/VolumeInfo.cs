/// <summary>
/// Carries the master and sfx volumes out of RHSMainManager.GetVolumeInfo.
/// </summary>
public class VolumeInfo
{
	public float master;
	public float sfx;
}
