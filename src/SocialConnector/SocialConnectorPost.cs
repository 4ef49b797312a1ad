/*
 * On a SocialPost call, plays SE_001 through SoundManegers, then shares an escape message and
 * store link, in Japanese or English by system language. On iPhone an image from the app's Raw
 * folder is attached, and other platforms share nothing.
 */
using UnityEngine;//これは最初から作られてたUnityEngine//
namespace SocialConnector
{
	public class SocialConnectorPost : MonoBehaviour {

	
	public void SocialPost (){


			GameObject SEManager = GameObject.Find ("SoundManegers");
            SEManager.SendMessage ("SE_001");


		if (Application.platform == RuntimePlatform.Android) {

			// The Android branch compares the language name as a string, while the iPhone branch
			// compares the enum.
			if(Application.systemLanguage.ToString() == "Japanese"){
				SocialConnector.Share("脱出成功！ KALAQULI R ", "https://play.google.com/store/apps/details?id=com.draledex.karaqulir");
			} else {
				SocialConnector.Share("Escape succeeded !! KALAQULI R ", "https://play.google.com/store/apps/details?id=com.draledex.karaqulir");
			}
		}
		         
       	 if (Application.platform == RuntimePlatform.IPhonePlayer) {//RuntimePlatform.IPhonePlayerは「iPhone使ってんならおｋ」と言うしるし

			if(Application.systemLanguage == SystemLanguage.Japanese) {//もしここに書かれることが違ったらほかに進んでってこと
				// In an iOS build, Application.dataPath plus /Raw is where StreamingAssets files
				// end up.
				SocialConnector.Share("脱出成功！ KALAQULI R", "http://itunes.apple.com/app/id661009435", Application.dataPath + "/Raw/socialimage.png");//Share//このスクリプト処理を行うのに画像もつけたいの
			} else {//上の処理と同じ
				SocialConnector.Share("Escape succeeded !! KALAQULI R", "http://itunes.apple.com/app/id661009435", Application.dataPath + "/Raw/socialimage.png");
			}

		
         }
	}
}//}で括るとC#処理の一つで終わり//

}//もうここが最後//
