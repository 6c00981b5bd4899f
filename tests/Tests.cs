/*
 * Checks three behaviours through the stubbed engine: the camera ratio rect for several screen
 * shapes and its caching, UV2 writing on a mesh's own filter or a target filter, and the round
 * trip of volume and sync settings between RHSMainManager and the option controls. The singleton
 * and the controls' static fields are shared across the process, so each test sets the values it
 * reads.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class CameraRatioTests
{
	// CameraRatio keeps its first rect for the run: a new screen resets its two statics.
	static Rect RatioRect(int width, int height)
	{
		BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Static;
		// These private field names must match exactly; if either is renamed, GetField returns
		// null and SetValue throws.
		typeof(RHUtil.CameraRatio).GetField("isInitialized", flags).SetValue(null, false);
		typeof(RHUtil.CameraRatio).GetField("_ratioRect", flags).SetValue(null, new Rect(0, 0, 1, 1));
		Screen.width = width;
		Screen.height = height;
		return RHUtil.CameraRatio.ratioRect;
	}

	/// <summary>
	/// For the pillarbox, 0.75 × 2560 = 1920, and 1920/1080 is 16:9, which leaves 0.125 on each
	/// side; for the letterbox, 0.8333 × 1200 = 1000, and 1600/1000 is 16:10, which leaves 0.0833
	/// above and below.
	/// </summary>
	[Theory]
	[InlineData(2560, 1080, 0.125f, 0f, 0.75f, 1f)]	// pillarbox
	[InlineData(1600, 1200, 0f, 0.0833f, 1f, 0.8333f)]	// letterbox
	[InlineData(1680, 1050, 0f, 0f, 1f, 1f)]	// between 16:9 and 16:10
	public void FitsTheScreen(int width, int height, float x, float y, float w, float h)
	{
		Rect rect = RatioRect(width, height);
		// Compared to three decimals because the expected values 0.0833 and 0.8333 are rounded.
		Assert.Equal(x, rect.x, 3);
		Assert.Equal(y, rect.y, 3);
		Assert.Equal(w, rect.width, 3);
		Assert.Equal(h, rect.height, 3);
	}

	[Fact]
	public void KeepsItsFirstRectForTheRun()
	{
		RatioRect(2560, 1080);
		// The flag is not reset here; recomputed, 2560 by 1920 (4:3) would letterbox with width 1,
		// so 0.75 shows the cached rect.
		Screen.height = 1920;
		Assert.Equal(0.75f, RHUtil.CameraRatio.ratioRect.width);
	}
}

public class UV2ChangerTests
{
	static MeshFilter Quad(GameObject obj)
	{
		MeshFilter filter = obj.AddComponent<MeshFilter>();
		filter.sharedMesh = new Mesh();
		filter.sharedMesh.vertices = new Vector3[4];
		return filter;
	}

	[Theory]
	[InlineData(false)]	// finds its own MeshFilter
	[InlineData(true)]	// writes the target's mesh instead
	public void GivesEachVertexNewUV2(bool targetSet)
	{
		GameObject obj = new GameObject("Quad");
		MeshFilter own = Quad(obj);
		// When targetSet is true, a second object's filter is written, so the two meshes can be
		// told apart.
		MeshFilter written = targetSet ? Quad(new GameObject("Target")) : own;
		RHUtil_UV2Changer changer = obj.AddComponent<RHUtil_UV2Changer>();
		changer.targetMeshFilter = targetSet ? written : null;
		changer.newUV2 = new Vector2(0.5f, 0.25f);
		obj.SendMessage("Awake");
		Assert.Equal(4, written.sharedMesh.uv2.Length);
		// Uses the stub's exact float equality on both components.
		Assert.All(written.sharedMesh.uv2, uv => Assert.True(uv == changer.newUV2));
		// With a target set, the own mesh's uv2 must stay null, proving only the target is
		// written.
		Assert.Equal(targetSet, own.sharedMesh.uv2 == null);
	}
}

public class VolumeManagerTests
{
	[Fact]
	public void LoadsStoredSettingsAndSavesChangesBack()
	{
		// The singleton outlives each test, so known values are stored before loading.
		RHSMainManager.Instance.SetVolumeInfo(0.3f, 0.6f);
		RHSMainManager.Instance.SetSyncInfo(2);
		GameObject options = new GameObject("Options");
		RHUI_VolumeManager manager = options.AddComponent<RHUI_VolumeManager>();
		manager.masterVolume = options.AddComponent<RHUI_MasterVolume>();
		manager.sfxVolume = options.AddComponent<RHUI_SFXVolume>();
		manager.syncValue = options.AddComponent<RHUI_Sync>();

		manager.SetVolumeParameter();
		Assert.Equal((0.3f, 0.6f, 2), (RHUI_MasterVolume.volume, RHUI_SFXVolume.volume, RHUI_Sync.nowStep));

		// Only sfx changes, so an unchanged master of 0.3 shows that saving reads every control.
		RHUI_SFXVolume.volume = 0.9f;
		manager.SetVolumeToDataManager();
		VolumeInfo info = RHSMainManager.Instance.GetVolumeInfo();
		Assert.Equal((0.3f, 0.9f, 2), (info.master, info.sfx, RHSMainManager.Instance.GetSyncInfo()));
	}
}
