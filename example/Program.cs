// The engine's part: the screen, the game objects, Awake and the options screen's calls.
using System;
using UnityEngine;

// Needs two integer arguments, width then height; int.Parse throws on a non-number, and a missing
// argument throws IndexOutOfRangeException.
Screen.width = int.Parse(args[0]);
Screen.height = int.Parse(args[1]);
// Set the screen size before this first read, since the tests show that the rect is kept for the
// rest of the run.
Rect rect = RHUtil.CameraRatio.ratioRect;
Console.WriteLine($"ratioRect: ({rect.x}, {rect.y}, {rect.width}, {rect.height})");

GameObject quad = new GameObject("Quad");
Mesh mesh = new Mesh();
// Four empty vertices; the changer's tests expect one uv2 entry per vertex, so four lines print.
mesh.vertices = new Vector3[4];
quad.AddComponent<MeshFilter>().sharedMesh = mesh;
quad.AddComponent<RHUtil_UV2Changer>().newUV2 = new Vector2(0.5f, 0.25f);
quad.SendMessage("Awake");
foreach (Vector2 uv in mesh.uv2)
	Console.WriteLine($"uv2: ({uv.x}, {uv.y})");

GameObject options = new GameObject("Options");
RHUI_VolumeManager manager = options.AddComponent<RHUI_VolumeManager>();
manager.masterVolume = options.AddComponent<RHUI_MasterVolume>();
manager.sfxVolume = options.AddComponent<RHUI_SFXVolume>();
manager.syncValue = options.AddComponent<RHUI_Sync>();
manager.SetVolumeParameter();
Console.WriteLine($"controls: master {RHUI_MasterVolume.volume}, sfx {RHUI_SFXVolume.volume}, sync {RHUI_Sync.nowStep}");
RHUI_MasterVolume.volume = 0.4f;	// the player moves the master volume
// The defaults 1, 1 and 0 were loaded above, so this saves master 0.4, sfx 1 and sync 0.
manager.SetVolumeToDataManager();
VolumeInfo info = RHSMainManager.Instance.GetVolumeInfo();
Console.WriteLine($"saved: master {info.master}, sfx {info.sfx}, sync {RHSMainManager.Instance.GetSyncInfo()}");
