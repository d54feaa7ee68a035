// Stand-in for the SocialConnector share plug-in: prints what would go to the phone's share sheet.
using UnityEngine;

public static class SocialConnector
{
	public static void Share(string text, string url, string textureUrl)
	{
		Engine.Print("Share \"" + text + "\" " + url + " " + textureUrl);
	}
}
