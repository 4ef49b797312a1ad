/*
 * Drives the UI of the scenes it sits in: button handlers play sounds by sending messages to
 * SoundManegers, switch canvases on and off, and change scenes after a fade. Every scene change
 * follows one pattern: enable CanvasFade, tween canvasGroup to opaque, then Invoke a Chien method
 * by name after the fade's length to load the scene. The arrow handlers move between viewpoints by
 * rewriting the saved SceneNO in PlayerPrefs and then calling CameraPositionLoad. That method
 * reads the value back, places MainCamera and shows or hides the three arrow images. Objects are
 * looked up by name on each call, so a renamed or inactive object makes Find return null and the
 * next line throws.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class UIEventHandler : MonoBehaviour
{
    /// <summary>
    /// CamPosX and CamPosY hold the camera target that CameraPositionLoad works out in whole world
    /// units; they only mean anything right after that method sets them.
    /// </summary>
    private int CamPosX;
    private int CamPosY;
    /// <summary>
    /// SceneNOs is a scratch copy of the saved SceneNO, read again from PlayerPrefs at the start of
    /// each method that uses it, so it carries nothing between calls.
    /// </summary>
    private int SceneNOs;
    /// <summary>
    /// Every fade here tweens this group: Start fades it to 0, and each scene-changing handler
    /// fades it back to 1.
    /// </summary>
    public CanvasGroup canvasGroup;
    // Start is called before the first frame update
    void Start()
    {
        // The fade-out takes 0.5 s, and the Invoke below waits the same 0.5 s before CanvasAlpha01
        // disables the CanvasFade canvas, so the canvas is switched off only once the tween has
        // finished.
        canvasGroup.DOFade(0f, 0.5f);
        Invoke("CanvasAlpha01", 0.5f);
    }



    /// <summary>
    /// PlayerPrefs.GetInt returns 0 for a missing key, so a SceneNO above 0 means a saved position
    /// exists, and then the press only shows the CanvasInfo canvas. With no saved position it wipes
    /// all PlayerPrefs, fades over 1 s and loads MainScene one second later through Chien001.
    /// </summary>
    public void ButtonPush01()
    {//UIボタンが押されたとき。
        //SE_001を鳴らす。
        SceneNOs = PlayerPrefs.GetInt("SceneNO");
        if (SceneNOs > 0)
        {
            // SendMessage calls a method named SE_001 on the components of SoundManegers; if no
            // component has one, Unity reports an error by default.
            GameObject.Find("SoundManegers").SendMessage("SE_001");
            GameObject goCanvasInfo = GameObject.Find("CanvasInfo");
            goCanvasInfo.GetComponent<Canvas>().enabled = true;
        }
        else
        {
            // DeleteAll clears every saved key, not just SceneNO, so item states such as Item06 or
            // TTFlag also start over.
            PlayerPrefs.DeleteAll();

            GameObject goCanvasFade = GameObject.Find("CanvasFade");
            goCanvasFade.GetComponent<Canvas>().enabled = true;
            canvasGroup.DOFade(1f, 1f);

            GameObject.Find("SoundManegers").SendMessage("SE_001");

            // Invoke takes the method name as a string, so renaming Chien001 without changing this
            // string silently stops the scene load; the 1 s delay matches the 1 s fade above.
            Invoke("Chien001", 1);
        }
    }

    void Chien001()
    {
        SceneManager.LoadScene("MainScene");
    }

    /// <summary>
    /// Sends ChartboostView to the commons object, then fades and loads MainScene after one second
    /// without touching PlayerPrefs, so the saved position is kept.
    /// </summary>
    public void ButtonPush02()
    {//UIボタンが押されたとき。
        //ChartBoostを表示する。
        GameObject.Find("commons").SendMessage("ChartboostView");
        GameObject goCanvasFade = GameObject.Find("CanvasFade");
        goCanvasFade.GetComponent<Canvas>().enabled = true;
        canvasGroup.DOFade(1f, 1f);

        //SE_001を鳴らす。
        GameObject.Find("SoundManegers").SendMessage("SE_001");

        Invoke("Chien002", 1);
    }

    void Chien002()
    {
        SceneManager.LoadScene("MainScene");
    }

    /// <summary>
    /// Uses the same fade-then-load steps as ButtonPush02, without the message to commons, and goes
    /// to the Information scene.
    /// </summary>
    public void ButtonPush03()
    {
        //情報表示画面を生成する。
        GameObject goCanvasFade = GameObject.Find("CanvasFade");
        goCanvasFade.GetComponent<Canvas>().enabled = true;
        canvasGroup.DOFade(1f, 1f);

        //SE_001を鳴らす。
        GameObject.Find("SoundManegers").SendMessage("SE_001");

        Invoke("Chien003", 1);
    }

    void Chien003()
    {
        SceneManager.LoadScene("Information");
    }

    /// <summary>
    /// Fades and, through Chien004, loads TitleScene after one second.
    /// </summary>
    public void ButtonPush04()
    {
        //ゲームを終了する
        GameObject goCanvasFade = GameObject.Find("CanvasFade");
        goCanvasFade.GetComponent<Canvas>().enabled = true;
        canvasGroup.DOFade(1f, 1f);

        //SE_001を鳴らす。
        GameObject.Find("SoundManegers").SendMessage("SE_001");

        Invoke("Chien004", 1);
    }

    /// <summary>
    /// Works like ButtonPush04 but first sends ChartboostView to commons; both share Chien004 and
    /// its one-second delay.
    /// </summary>
    public void ButtonPush04end()
    {
        //広告を表示してからゲームを終了する
        GameObject.Find("commons").SendMessage("ChartboostView");

        GameObject goCanvasFade = GameObject.Find("CanvasFade");
        goCanvasFade.GetComponent<Canvas>().enabled = true;
        canvasGroup.DOFade(1f, 1f);

        //SE_001を鳴らす。
        GameObject.Find("SoundManegers").SendMessage("SE_001");

        Invoke("Chien004", 1);
    }

    void Chien004()
    {
        SceneManager.LoadScene("TitleScene");
    }

    /// <summary>
    /// ButtonPush05 and ButtonPush06 switch the CanvasInfo canvas on and off. Only the Canvas
    /// component is toggled, so the object stays active and Find can still locate it next time.
    /// </summary>
    public void ButtonPush05()
    {//UIボタンが押されたとき。
        //SE_001を鳴らす。
        GameObject.Find("SoundManegers").SendMessage("SE_001");
        GameObject goCanvasInfo = GameObject.Find("CanvasInfo");
        goCanvasInfo.GetComponent<Canvas>().enabled = true;
    }

    public void ButtonPush06()
    {//UIボタンが押されたとき。
        //SE_001を鳴らす。
        GameObject.Find("SoundManegers").SendMessage("SE_001");
        GameObject goCanvasInfo = GameObject.Find("CanvasInfo");
        goCanvasInfo.GetComponent<Canvas>().enabled = false;
    }

    /// <summary>
    /// Restarts whether or not a save exists: it wipes PlayerPrefs, then follows the same fade,
    /// sound and Chien001 load as the no-save branch of ButtonPush01.
    /// </summary>
    public void ButtonPush07()
    {//UIボタンが押されたとき。
        //はじめから選んだらReっとStart
        PlayerPrefs.DeleteAll();

        GameObject goCanvasFade = GameObject.Find("CanvasFade");
        goCanvasFade.GetComponent<Canvas>().enabled = true;
        canvasGroup.DOFade(1f, 1f);

        //SE_001を鳴らす。
        GameObject.Find("SoundManegers").SendMessage("SE_001");

        Invoke("Chien001", 1);
    }

    /// <summary>
    /// Uses a 2 s fade with a matching 2 s delay before Chien005 loads Ending, and plays SE_020 in
    /// place of SE_001.
    /// </summary>
    public void Endings()
    {
        //クリアしたら表示される。
        GameObject goCanvasFade = GameObject.Find("CanvasFade");
        goCanvasFade.GetComponent<Canvas>().enabled = true;
        canvasGroup.DOFade(1f, 2f);

        GameObject.Find("SoundManegers").SendMessage("SE_020");
        Invoke("Chien005", 2);
    }

    void Chien005()
    {
        SceneManager.LoadScene("Ending");
    }

    /// <summary>
    /// Hides the CanvasItems canvas by disabling its Canvas component while leaving the object
    /// active.
    /// </summary>
    public void ButtonPush08()
    {//UIボタンが押されたとき。
        //SE_001を鳴らす。
        GameObject.Find("SoundManegers").SendMessage("SE_001");
        GameObject goCanvasItems = GameObject.Find("CanvasItems");
        goCanvasItems.GetComponent<Canvas>().enabled = false;
    }

    /// <summary>
    /// Opens a store listing for Android or iOS; on any other platform, the editor included,
    /// neither branch runs and the press does nothing.
    /// </summary>
    public void OurApps()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
        }
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Application.OpenURL("itms-apps://itunes.com/apps/examplestudio");
        }
    }

    /// <summary>
    /// Show runs only when Advertisement.IsReady reports an ad is loaded; otherwise the press does
    /// nothing, not even the click sound.
    /// </summary>
    public void UnityAds01()
    {
        //20210629UnityAdsボタンプッシュ
        if (Advertisement.IsReady())
        {
            GameObject.Find("SoundManegers").SendMessage("SE_001");
            Advertisement.Show();
        }
    }

    /// <summary>
    /// Opens the review page of the store that matches the running platform; other platforms do
    /// nothing.
    /// </summary>
    public void ReviewWrite()
    {
        //20210701レヴューを書くボタンプッシュ
        if (Application.platform == RuntimePlatform.Android)
        {
            //GooglePlay
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.escapegame");
        }
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            //AppStore
            Application.OpenURL("itms-apps://itunes.apple.com/WebObjects/MZStore.woa/wa/viewContentsUserReviews?id=000000000&onlyLatestVersion=true&pageNumber=0&sortOrdering=1&type=Purple+Software");
        }
    }

    /// <summary>
    /// Runs once, from Start through Invoke, after the opening fade, so the now transparent fade
    /// canvas stops rendering.
    /// </summary>
    private void CanvasAlpha01()
    {
        GameObject goCanvasFade = GameObject.Find("CanvasFade");
        goCanvasFade.GetComponent<Canvas>().enabled = false;
    }

    /// <summary>
    /// Moves one viewpoint to the right and saves the new number before CameraPositionLoad reads it
    /// back. Viewpoints 1 to 4 form a ring, 1→4→3→2→1; 21→17→20 and 25→26 are the only other steps.
    /// Any other number, including 0 from an empty save, falls to the default and jumps to 4.
    /// </summary>
    public void Yajirushi01()
    {
        //Right
        //SE_001を鳴らす。
        SceneNOs = PlayerPrefs.GetInt("SceneNO");
        // Each SetInt must come before CameraPositionLoad, because that method reads SceneNO again
        // and takes no argument.
        switch (SceneNOs)
        {
            case 1:
                PlayerPrefs.SetInt("SceneNO", 4);
                CameraPositionLoad();
                GameObject.Find("SoundManegers").SendMessage("SE_001");
                break;
            case 2:
                PlayerPrefs.SetInt("SceneNO", 1);
                CameraPositionLoad();
                GameObject.Find("SoundManegers").SendMessage("SE_001");
                break;
            case 3:
                PlayerPrefs.SetInt("SceneNO", 2);
                CameraPositionLoad();
                GameObject.Find("SoundManegers").SendMessage("SE_001");
                break;
            case 4:
                PlayerPrefs.SetInt("SceneNO", 3);
                CameraPositionLoad();
                GameObject.Find("SoundManegers").SendMessage("SE_001");
                break;
            case 17:
                PlayerPrefs.SetInt("SceneNO", 20);
                CameraPositionLoad();
                GameObject.Find("SoundManegers").SendMessage("SE_001");
                break;
            case 21:
                PlayerPrefs.SetInt("SceneNO", 17);
                CameraPositionLoad();
                GameObject.Find("SoundManegers").SendMessage("SE_001");
                break;
            case 25:
                PlayerPrefs.SetInt("SceneNO", 26);
                CameraPositionLoad();
                GameObject.Find("SoundManegers").SendMessage("SE_001");
                break;
            default:
                PlayerPrefs.SetInt("SceneNO", 4);
                CameraPositionLoad();
                GameObject.Find("SoundManegers").SendMessage("SE_001");
                break;
        }
    }

    /// <summary>
    /// Is the reverse of Yajirushi01: 1→2→3→4→1, 20→17→21 and 26→25. Any other number jumps to 2.
    /// </summary>
    public void Yajirushi02()
    {
        //Left
        //SE_001を鳴らす。
        SceneNOs = PlayerPrefs.GetInt("SceneNO");
        switch (SceneNOs)
        {
            case 1:
                PlayerPrefs.SetInt("SceneNO", 2);
                CameraPositionLoad();
                GameObject.Find("SoundManegers").SendMessage("SE_001");
                break;
            case 2:
                PlayerPrefs.SetInt("SceneNO", 3);
                CameraPositionLoad();
                GameObject.Find("SoundManegers").SendMessage("SE_001");
                break;
            case 3:
                PlayerPrefs.SetInt("SceneNO", 4);
                CameraPositionLoad();
                GameObject.Find("SoundManegers").SendMessage("SE_001");
                break;
            case 4:
                PlayerPrefs.SetInt("SceneNO", 1);
                CameraPositionLoad();
                GameObject.Find("SoundManegers").SendMessage("SE_001");
                break;
            case 17:
                PlayerPrefs.SetInt("SceneNO", 21);
                CameraPositionLoad();
                GameObject.Find("SoundManegers").SendMessage("SE_001");
                break;
            case 20:
                PlayerPrefs.SetInt("SceneNO", 17);
                CameraPositionLoad();
                GameObject.Find("SoundManegers").SendMessage("SE_001");
                break;
            case 26:
                PlayerPrefs.SetInt("SceneNO", 25);
                CameraPositionLoad();
                GameObject.Find("SoundManegers").SendMessage("SE_001");
                break;
            default:
                PlayerPrefs.SetInt("SceneNO", 2);
                CameraPositionLoad();
                GameObject.Find("SoundManegers").SendMessage("SE_001");
                break;
        }
    }

    /// <summary>
    /// Sends each close-up viewpoint back toward the one it is reached from, for example 24→23→20→2
    /// or 29→26→3. Numbers with no branch, such as 1 to 4, change nothing: no value is saved, the
    /// camera stays put and no sound plays.
    /// </summary>
    public void Yajirushi03()
    {
        //Down
        //SE_001を鳴らす。
        SceneNOs = PlayerPrefs.GetInt("SceneNO");
        if (SceneNOs== 5 || SceneNOs == 6 || SceneNOs == 7 || SceneNOs == 8)
        {
            PlayerPrefs.SetInt("SceneNO", 1);
            CameraPositionLoad();
            GameObject.Find("SoundManegers").SendMessage("SE_001");
        }
        else if (SceneNOs == 9 || SceneNOs == 17 || SceneNOs == 20 || SceneNOs == 21)
        {
            PlayerPrefs.SetInt("SceneNO", 2);
            CameraPositionLoad();
            GameObject.Find("SoundManegers").SendMessage("SE_001");

        }
        else if (SceneNOs == 10 || SceneNOs == 12 || SceneNOs == 25 || SceneNOs == 26)
        {
            PlayerPrefs.SetInt("SceneNO", 3);
            CameraPositionLoad();
            GameObject.Find("SoundManegers").SendMessage("SE_001");
        }
        else if (SceneNOs == 11)
        {
            PlayerPrefs.SetInt("SceneNO", 10);
            CameraPositionLoad();
            GameObject.Find("SoundManegers").SendMessage("SE_001");
        }
        else if (SceneNOs == 13)
        {
            PlayerPrefs.SetInt("SceneNO", 4);
            CameraPositionLoad();
            GameObject.Find("SoundManegers").SendMessage("SE_001");
        }
        else if (SceneNOs == 14 || SceneNOs == 15 || SceneNOs == 16)
        {
            PlayerPrefs.SetInt("SceneNO", 13);
            CameraPositionLoad();
            GameObject.Find("SoundManegers").SendMessage("SE_001");
        }
        else if (SceneNOs == 18 || SceneNOs == 19)
        {
            PlayerPrefs.SetInt("SceneNO", 17);
            CameraPositionLoad();
            GameObject.Find("SoundManegers").SendMessage("SE_001");
        }
        else if (SceneNOs == 22)
        {
            PlayerPrefs.SetInt("SceneNO", 21);
            CameraPositionLoad();
            GameObject.Find("SoundManegers").SendMessage("SE_001");
        }
        else if (SceneNOs == 23)
        {
            PlayerPrefs.SetInt("SceneNO", 20);
            CameraPositionLoad();
            GameObject.Find("SoundManegers").SendMessage("SE_001");
        }
        else if (SceneNOs == 24)
        {
            PlayerPrefs.SetInt("SceneNO", 23);
            CameraPositionLoad();
            GameObject.Find("SoundManegers").SendMessage("SE_001");
        }
        else if (SceneNOs == 27 || SceneNOs == 28)
        {
            PlayerPrefs.SetInt("SceneNO", 25);
            CameraPositionLoad();
            GameObject.Find("SoundManegers").SendMessage("SE_001");
        }
        else if (SceneNOs == 29)
        {
            PlayerPrefs.SetInt("SceneNO", 26);
            CameraPositionLoad();
            GameObject.Find("SoundManegers").SendMessage("SE_001");
        }

    }

    /// <summary>
    /// Scenes 1 to 16 lie in a row at y = -40 with x = (n - 1) × 10, so scene 8 gives (70, -40).
    /// Scenes 17 to 29 lie at y = -60 with x = (n - 17) × 10, so 23 gives (60, -60). Any unknown
    /// number, 0 included, falls back to scene 1's spot, (0, -40).
    /// </summary>
    void CameraPositionLoad()
    {
        SceneNOs = PlayerPrefs.GetInt("SceneNO");
        if (SceneNOs == 1)
        {
            CamPosX = 0;
            CamPosY = -40;
        }
        else if (SceneNOs == 2)
        {
            CamPosX = 10;
            CamPosY = -40;
        }
        else if (SceneNOs == 3)
        {
            CamPosX = 20;
            CamPosY = -40;
        }
        else if (SceneNOs == 4)
        {
            CamPosX = 30;
            CamPosY = -40;
        }
        else if (SceneNOs == 5)
        {
            CamPosX = 40;
            CamPosY = -40;
        }
        else if (SceneNOs == 6)
        {
            CamPosX = 50;
            CamPosY = -40;
        }
        else if (SceneNOs == 7)
        {
            CamPosX = 60;
            CamPosY = -40;
        }
        else if (SceneNOs == 8)
        {
            CamPosX = 70;
            CamPosY = -40;
            // Each time viewpoint 8 is entered, sliddoor03 is reset to a fixed local position;
            // viewpoints 19 and 28 do the same for sliddoor04 and sliddoor06.
            GameObject goSliding03 = GameObject.Find("sliddoor03");
            goSliding03.transform.localPosition = new Vector3(70f, -39f, 0f);
        }
        else if (SceneNOs == 9)
        {
            CamPosX = 80;
            CamPosY = -40;
        }
        else if (SceneNOs == 10)
        {
            CamPosX = 90;
            CamPosY = -40;
        }
        else if (SceneNOs == 11)
        {
            CamPosX = 100;
            CamPosY = -40;
        }
        else if (SceneNOs == 12)
        {
            CamPosX = 110;
            CamPosY = -40;
        }
        else if (SceneNOs == 13)
        {
            CamPosX = 120;
            CamPosY = -40;
        }
        else if (SceneNOs == 14)
        {
            CamPosX = 130;
            CamPosY = -40;
        }
        else if (SceneNOs == 15)
        {
            CamPosX = 140;
            CamPosY = -40;
        }
        else if (SceneNOs == 16)
        {
            CamPosX = 150;
            CamPosY = -40;
        }
        else if (SceneNOs == 17)
        {
            CamPosX = 0;
            CamPosY = -60;
        }
        else if (SceneNOs == 18)
        {
            CamPosX = 10;
            CamPosY = -60;
        }
        else if (SceneNOs == 19)
        {
            CamPosX = 20;
            CamPosY = -60;
            GameObject goSliding04 = GameObject.Find("sliddoor04");
            goSliding04.transform.localPosition = new Vector3(20f, -59.1f, 0f);
        }
        else if (SceneNOs == 20)
        {
            CamPosX = 30;
            CamPosY = -60;
        }
        else if (SceneNOs == 21)
        {
            CamPosX = 40;
            CamPosY = -60;
        }
        else if (SceneNOs == 22)
        {
            CamPosX = 50;
            CamPosY = -60;
        }
        else if (SceneNOs == 23)
        {
            CamPosX = 60;
            CamPosY = -60;
            //付箋48と49見えなくしておく。
            GameObject.Find("Toub048").GetComponent<BoxCollider>().enabled = false;
            // Alpha 0 makes Bg2303 and Bg2304 invisible but leaves them in place. The disabled
            // BoxColliders on Toub048 and Toub049 keep raycasts and physics from hitting those
            // objects.
            GameObject.Find("Bg2303").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameObject.Find("Toub049").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("Bg2304").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        }
        else if (SceneNOs == 24)
        {
            CamPosX = 70;
            CamPosY = -60;
        }
        else if (SceneNOs == 25)
        {
            CamPosX = 80;
            CamPosY = -60;
        }
        else if (SceneNOs == 26)
        {
            // Viewpoints 26 and 29 depend on TTFlag. When it is exactly 1 the camera drops to y =
            // -80, so 26 gives (90, -80). Any other value, including 0 for a key never set, keeps
            // y = -60.
            int TTFlag = PlayerPrefs.GetInt("TTFlag");
            if (TTFlag == 1)
            {
                //下を春風でふさいでいないとき
                CamPosX = 90;
                CamPosY = -80;
            }
            else
            {
                //下を春風でふさいでいるとき
                CamPosX = 90;
                CamPosY = -60;
            }
        }
        else if (SceneNOs == 27)
        {
            CamPosX = 100;
            CamPosY = -60;
        }
        else if (SceneNOs == 28)
        {
            CamPosX = 110;
            CamPosY = -60;
            GameObject goSliding06 = GameObject.Find("sliddoor06");
            goSliding06.transform.localPosition = new Vector3(110f, -58.9f, 0f);
        }
        else if (SceneNOs == 29)
        {
            int TTFlag = PlayerPrefs.GetInt("TTFlag");
            if (TTFlag == 1)
            {
                //左を春風でふさいでいないとき
                CamPosX = 120;
                CamPosY = -80;
            }
            else //左を春風でふさいでいるとき
            {
                CamPosX = 120;
                CamPosY = -60;
            }
        }
        else
        {
            CamPosX = 0;
            CamPosY = -40;
        }


        // The arrow images match the moves the switch tables allow. Viewpoints 1 to 4 show
        // Yajirushi01 and 02 only, and the close-ups show only Yajirushi03. Viewpoints 20 and 26
        // show 02 and 03, 21 and 25 show 01 and 03, and 17 shows all three. Keep this list in step
        // with the tables above.
        if (SceneNOs == 1 || SceneNOs == 2 || SceneNOs == 3 || SceneNOs == 4)
        {
            GameObject.Find("Yajirushi01").GetComponent<Image>().enabled = true;
            GameObject.Find("Yajirushi02").GetComponent<Image>().enabled = true;
            GameObject.Find("Yajirushi03").GetComponent<Image>().enabled = false;
        }
        else if (SceneNOs == 5 || SceneNOs == 6 || SceneNOs == 7
                || SceneNOs == 8 || SceneNOs == 9 || SceneNOs == 10
                || SceneNOs == 11 || SceneNOs == 12 || SceneNOs == 13
                || SceneNOs == 14 || SceneNOs == 15 || SceneNOs == 16
                || SceneNOs == 18 || SceneNOs == 19 || SceneNOs == 22
                || SceneNOs == 23 || SceneNOs == 24 || SceneNOs == 27
                || SceneNOs == 28 || SceneNOs == 29) 
        {
            GameObject.Find("Yajirushi01").GetComponent<Image>().enabled = false;
            GameObject.Find("Yajirushi02").GetComponent<Image>().enabled = false;
            GameObject.Find("Yajirushi03").GetComponent<Image>().enabled = true;
        }
        else if (SceneNOs == 20 || SceneNOs == 26)
        {
            GameObject.Find("Yajirushi01").GetComponent<Image>().enabled = false;
            GameObject.Find("Yajirushi02").GetComponent<Image>().enabled = true;
            GameObject.Find("Yajirushi03").GetComponent<Image>().enabled = true;
        }
        else if (SceneNOs == 21 || SceneNOs == 25)
        {
            GameObject.Find("Yajirushi01").GetComponent<Image>().enabled = true;
            GameObject.Find("Yajirushi02").GetComponent<Image>().enabled = false;
            GameObject.Find("Yajirushi03").GetComponent<Image>().enabled = true;
        }
        else if (SceneNOs == 17)
        {
            GameObject.Find("Yajirushi01").GetComponent<Image>().enabled = true;
            GameObject.Find("Yajirushi02").GetComponent<Image>().enabled = true;
            GameObject.Find("Yajirushi03").GetComponent<Image>().enabled = true;
        }
        else
        {
            GameObject.Find("Yajirushi01").GetComponent<Image>().enabled = true;
            GameObject.Find("Yajirushi02").GetComponent<Image>().enabled = true;
            GameObject.Find("Yajirushi03").GetComponent<Image>().enabled = false;
        }




        // The z coordinate stays at -10 on every move; only x and y change between viewpoints.
        GameObject goMainCamera = GameObject.Find("MainCamera");
        goMainCamera.transform.position = new Vector3(CamPosX, CamPosY, -10);
    }


    /// <summary>
    /// Writes Item06 = 3 and Item07 = 1 without checking their current values, then updates
    /// ItemWaku02, sends BigImageDokasu to MainCamera, shows ItemBig07 and moves ItemWakuSS to
    /// local (0, 15, 10). A repeated call writes the same values and replays the sound and
    /// messages.
    /// </summary>
    public void BigItemClick006()
    {
        GameObject.Find("SoundManegers").SendMessage("SE_016");
        PlayerPrefs.SetInt("Item06", 3);
        PlayerPrefs.SetInt("Item07", 1);
        GameObject.Find("ItemWaku02").SendMessage("ChangeT04");
        GameObject.Find("MainCamera").SendMessage("BigImageDokasu");
        GameObject.Find("ItemBig07").GetComponent<Image>().enabled = true;
        GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 15f, 10f);
    }

    /// <summary>
    /// Acts only when Item15 is exactly 2, then sets Item15 and Item17 to 3 and Item18 to 1. Any
    /// other value, including 0 for an unset key, makes the click do nothing, so a second click is
    /// ignored because Item15 is by then 3.
    /// </summary>
    public void BigItemClick017()
    {
        int Item15ButtonC = PlayerPrefs.GetInt("Item15");
        if(Item15ButtonC == 2)
        {
            GameObject.Find("SoundManegers").SendMessage("SE_002");
            PlayerPrefs.SetInt("Item15", 3);
            PlayerPrefs.SetInt("Item17", 3);
            PlayerPrefs.SetInt("Item18", 1);
            GameObject.Find("ItemWaku04").SendMessage("ChangeT06");
            GameObject.Find("ItemWaku05").SendMessage("ChangeT04");
            GameObject.Find("MainCamera").SendMessage("BigImageDokasu");
            GameObject.Find("ItemBig18").GetComponent<Image>().enabled = true;
            GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 15f, 10f);
        }
    }

}
