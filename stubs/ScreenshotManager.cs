// Stand-in for the ScreenshotManager asset-store plugin: no renderer here, so it saves a blank file in the album folder.
using System.IO;
using UnityEngine;

public static class ScreenshotManager
{
	public static void SaveScreenshot(string fileName, string albumName, string fileType, Rect screenArea)
	{
		string folder = Path.Combine(Application.persistentDataPath, albumName);
		Directory.CreateDirectory(folder);
		string path = Path.Combine(folder, fileName);
		File.WriteAllBytes(path, new byte[0]);
		Debug.Log("Screenshot saved to " + path);
	}
}
