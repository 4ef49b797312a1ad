// Plain stand-in for the SocialConnector plug-in's share sheet: it logs what it was asked to share.
using UnityEngine;

namespace SocialConnector
{
	public static class SocialConnector
	{
		public static void Share(string text, string url = null, string textureUrl = null)
		{
			Debug.Log("share " + text + " | " + url + (textureUrl == null ? "" : " | " + textureUrl));
		}
	}
}
