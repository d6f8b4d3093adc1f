/*
 * Builds a browsable grid of image and video files for one in-game drive folder, opens the picked
 * file full-screen, and turns clicks on that file into game progress or penalties. Each time the
 * component is enabled, loadFolder reads the folder and shows buttons only for unlocked files. It
 * fills vPlayer.Instance.browserList, which nextFile, prevFile and closeFile then walk through
 * using activeFileIndex. Images open through showFile and videos through the media player mp in
 * showVideo. clickFile and clickVideo check activeFile against fixed names, change the sense level
 * and the saved flags, and hand repeated failures to checkAsist.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.UI;
using System.Collections;
using System;

using System.IO;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The instance is kept across scene loads and published through the static Instance, so other
/// screens can reach it without holding a reference.
/// </summary>
public class computerdriveece : MonoBehaviour
{
    /// <summary>
    /// Name of the file now open, without its folder. It is set by showFile or showVideo and
    /// compared with fixed names in clickFile, clickVideo and the analytics checks.
    /// </summary>
    private string activeFile = string.Empty;
    [SerializeField]
    private GameObject btnFile;
    [SerializeField]
    private GameObject btnVideo;
    [SerializeField]
    private Transform folderPanel;

    public VideoClip videoToPlay;
    private VideoPlayer videoPlayer;
    private VideoSource videoSource;
    private AudioSource audioSource;

    public GameObject panelFull;
    public GameObject panelFullVideo;
    public UnityEngine.UI.Button btnImage;
    public RawImage image;


    /// <summary>
    /// Position of the open file in vPlayer.Instance.browserList, found with IndexOf when the file
    /// is opened. nextFile, prevFile and closeFile read the list at this index.
    /// </summary>
    public int activeFileIndex=0;

    /// <summary>
    /// pressClose relists the folder when this is nonzero and hides the canvas when it is zero.
    /// </summary>
    private int subLevel = 0;

    /// <summary>
    /// 0 or 1. It stops a click sound from playing more than once per opened file, and both close
    /// methods set it back to 0.
    /// </summary>
    private int audioplayed=0;

    public static computerdriveece Instance;

    private int ready=0;


    /// <summary>
    /// Every video in this view plays through this player. Start attaches OnVideoEvent to it, and
    /// OnDisable and pressCloseFullVideo close whatever it has open.
    /// </summary>
    public RenderHeads.Media.AVProVideo.MediaPlayer mp;

    void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(this);
        Debug.Log("dataPath:" + Application.dataPath);
        Debug.Log("persistentDataPath:" + Application.persistentDataPath);
        Debug.Log("streamingAssetsPath:" + Application.streamingAssetsPath);
    }

	// Use this for initialization
	void Start ()
    {
        // Subscribing here, and not in OnEnable, keeps the listener from being added again each
        // time the object is re-enabled.
        mp.Events.AddListener(OnVideoEvent);
    }

    /// <summary>
    /// Playback starts only when the player reports ReadyToPlay, because showVideo asks it to open
    /// the file without starting it directly. FinishedPlaying only leads to a log line in OnEnd.
    /// </summary>
    public void OnVideoEvent(RenderHeads.Media.AVProVideo.MediaPlayer mp, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType et, RenderHeads.Media.AVProVideo.ErrorCode errorCode)
    {
        switch (et)
        {
            case RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.ReadyToPlay:
                mp.Control.Play();
                break;
            case RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.FirstFrameReady:
                Debug.Log("First frame ready");
                this.ready = 1;
                break;
            case RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.FinishedPlaying:
                OnEnd();
                break;
        }

        Debug.Log("Event: " + et.ToString());
    }

    void OnDisable()
    {
        mp.CloseVideo();
    }

    void OnEnd()
    {
        Debug.Log("OnEnd");
    }


    /// <summary>
    /// The folder is listed again every time the view becomes active, so files unlocked since the
    /// last visit show up.
    /// </summary>
    void OnEnable()
    {
        StartCoroutine(loadFolder(vPlayer.Instance.drivePath));
    }

    /// <summary>
    /// Clears the panel, waits for browserloadfolder to load the drive folder, and then makes one
    /// thumbnail button per unlocked .jpg or .mp4 in its full subfolder. It adds each shown file to
    /// browserList in the same order. The loader is hidden only after every thumbnail has been
    /// fetched, since each fetch is awaited in turn.
    /// </summary>
    IEnumerator loadFolder(string subPath = "")
    {
        // The buttons of the last build go first, so a folder opened again lists each file once.
        foreach (Transform old in this.folderPanel)
            Destroy(old.gameObject);

        yield return StartCoroutine(
          browserloadfolder.LoadDirectory(vPlayer.Instance.streamingPath + "/disk/" + subPath)
        );
        string path = vPlayer.Instance.streamingPath + "/disk/" + subPath;

        List<string> directories = browserloadfolder.Instance.getLatestContent();

        // Unlocked files are saved for each game as one string, with every name wrapped in
        // underscores, for example "_HA4959.mp4_". The checks below look for "_" + name + "_", so
        // one name cannot match inside another.
        string unlockedFiles = UnityEngine.PlayerPrefs.GetString(vPlayer.Instance.selectedGameID + "unlockFiles");

        // When nothing is saved yet, the list is seeded with one video and written back, so a new
        // game starts with that file unlocked.
        if (unlockedFiles == string.Empty)
        {
            UnityEngine.PlayerPrefs.SetString(vPlayer.Instance.selectedGameID + "unlockFiles", "_HA4959.mp4_");
            unlockedFiles = "_HA4959.mp4_";
        }

        string fullpath = path+"/full/";

        // Images are added before videos. browserList keeps this order, so nextFile goes through
        // every shown image before it reaches the first video.
        List<string> files = new List<string>();
        files.AddRange(Directory.GetFiles(fullpath, "*.jpg", SearchOption.TopDirectoryOnly));
        files.AddRange(Directory.GetFiles(fullpath, "*.JPG", SearchOption.TopDirectoryOnly));

        files.AddRange(Directory.GetFiles(fullpath, "*.mp4", SearchOption.TopDirectoryOnly));
        files.AddRange(Directory.GetFiles(fullpath, "*.MP4", SearchOption.TopDirectoryOnly));
        // A file system that ignores case returns each file for both spellings; it is listed once.
        files = files.Distinct().ToList();

        // The shared list is rebuilt from scratch, so indexes stored earlier in activeFileIndex no
        // longer refer to the same file after a reload.
        vPlayer.Instance.browserList.Clear();

        for (var i = 0; i < files.Count; i++)
        {
            // fileinfo is declared inside the loop, so each button's click handler captures its
            // own file and not the last one in the loop.
            FileInfo fileinfo = new FileInfo(files[i]);
            string file = fileinfo.Name;
            // Directory is the full folder itself, so the thumbnail is read from a small folder
            // nested inside it, under the same file name.
            string thumbnailPath = fileinfo.Directory + "/small/" + fileinfo.Name;

            // Every file of the EFE drive, and each file named below, is shown whether or not it is
            // unlocked: it joins this load's list, and the saved list stays as it was.
            if(vPlayer.Instance.drivePath=="EFE")
            {
                unlockedFiles += "_" + file + "_";
            }


            if (file=="P5068.mp4" || file=="BIRLIKTEGUZELIZ.jpg" || file=="H04067.jpg" || file == "VENUSX8584.jpg" || file == "VENUSZ105967.jpg" || file=="M010213.jpg" || file == "IMG_9881.jpg" || file == "L395353.jpg" || file == "K258432.jpg" || file == "L495459.jpg")
            {
                unlockedFiles += "_" + file + "_";
            }

            // Locked files get no button and stay out of browserList, so list positions can differ
            // from i.
            if (unlockedFiles.Contains("_" + file + "_"))
            {
                WWW www = new WWW(thumbnailPath);
                yield return www;
                // Each read of www.texture decodes a new texture, so it is read once.
                Texture2D texture = www.texture;

                // This is the position in files, counting locked ones. loadFile only logs it, and
                // the open methods find the real position again with IndexOf.
                var index = i;

                // The extension test is case-sensitive and covers only the two spellings that were
                // searched for, so each listed file takes one of the two branches.
                if (fileinfo.Extension == ".mp4" || fileinfo.Extension == ".MP4")
                {
                    GameObject button = Instantiate(this.btnVideo);
                    button.name = file;
                    button.transform.SetParent(this.folderPanel, false);

                    button.GetComponentInChildren<Image>().overrideSprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(texture.width / 2, texture.height / 2));
                    button.GetComponentInChildren<Button>().onClick.AddListener(() => this.loadFile(fileinfo, index));
                }
                else
                {
                    GameObject button = Instantiate(this.btnFile);
                    button.name = file;
                    button.transform.SetParent(this.folderPanel, false);

                    button.GetComponentInChildren<Image>().overrideSprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(texture.width / 2, texture.height / 2));
                    button.GetComponentInChildren<Button>().onClick.AddListener(() => this.loadFile(fileinfo, index));
                }

                vPlayer.Instance.browserList.Add(fileinfo);


                // The request is disposed only after its texture has been read into the sprite.
                www.Dispose();

            }

        }

        vPlayer.Instance.hideLoader();

    }

    /// <summary>
    /// Runs when a thumbnail button is clicked. It plays the click sound, shows the files hint once
    /// per game (kept with a saved flag set to 1), and sends images to showFile and videos to
    /// showVideo based on the extension.
    /// </summary>
    void loadFile(FileInfo fileinfo, int ind)
    {
        gameAudio.Instance.playAudio("mouse", 0);

        int firstFile = UnityEngine.PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "firstFile");

        if (firstFile != 1)
        {
            vPlayer.Instance.showNotif("hint",LocalizationManager.Instance.GetText("HINT_FILES"), 0, 0);
            UnityEngine.PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "firstFile", 1);
        }

        Debug.Log("index: "+ind+" - "+fileinfo.Directory + "/full/" + fileinfo.Name);

        if (fileinfo.Extension == ".jpg" || fileinfo.Extension == ".JPG")
        {
            StartCoroutine(showFile(fileinfo));
        }
        else
        {
            if (fileinfo.Extension == ".mp4" || fileinfo.Extension == ".MP4")
            {
                showVideo(fileinfo);
            }
        }
    }

    /// <summary>
    /// The image is read from StreamingAssets under disk, the drive path, full and the file name.
    /// The coroutine waits for the request before it builds the sprite on btnImage, then frees the
    /// request and asks Unity to unload unused assets and run a garbage collection.
    /// </summary>
    IEnumerator showFile(FileInfo fileinfo)
    {
        panelFull.SetActive(true);
        vPlayer.Instance.CanvasBrowse.SetActive(true);
        activeFile = fileinfo.Name;

        string path = System.IO.Path.Combine(Application.streamingAssetsPath, "disk/" + vPlayer.Instance.drivePath+ "/full/" + activeFile);

        WWW www = new WWW(path);
        yield return www;

        // Because the position comes from the shared list, prev and next work from the file that
        // was clicked.
        int index = vPlayer.Instance.browserList.IndexOf(fileinfo);
        Debug.Log(fileinfo.FullName + " === " + index);
        activeFileIndex = index;

        btnImage.GetComponentInChildren<Image>().overrideSprite = Sprite.Create(www.texture, new Rect(0, 0, www.texture.width, www.texture.height), new Vector2(1, 1));


        Destroy(www.texture);
        www.Dispose();
        www = null;
        Resources.UnloadUnusedAssets();
        GC.Collect();

        // Only the listed image names send an analytics event. Two of them use fixed event names,
        // and the others use the file name as the event name.
        if(activeFile=="BIRLIKTEGUZELIZ.jpg")
        {
            Fabric.Answers.Answers.LogCustom("SELRALOR-FOTO");
            vPlayer.Instance.googleAnalytics.LogScreen("SELRALOR-FOTO");
        }

        if (activeFile == "M010213.jpg")
        {
            Fabric.Answers.Answers.LogCustom("SELRALOR-FOTO2");
            vPlayer.Instance.googleAnalytics.LogScreen("SELRALOR-FOTO2");
        }

        if (activeFile == "H04067.jpg" || activeFile == "VENUSX8584.jpg" || activeFile == "VENUSZ105967.jpg" || activeFile == "IMG_9881.jpg" || activeFile == "L395353.jpg" || activeFile=="L495459.jpg")
        {
            Fabric.Answers.Answers.LogCustom(activeFile);
            vPlayer.Instance.googleAnalytics.LogScreen(activeFile);
        }

        yield break;
    }

  
    /// <summary>
    /// Shows the video canvas and opens the file through mp, with looping turned on. Playback
    /// begins later in OnVideoEvent once the player reports ReadyToPlay.
    /// </summary>
    void showVideo(FileInfo fileinfo)
    {
        vPlayer.Instance.CanvasBrowse.SetActive(true);

        activeFile = fileinfo.Name;

        int index = vPlayer.Instance.browserList.IndexOf(fileinfo);
        Debug.Log(fileinfo.FullName+" === "+index);
        activeFileIndex = index;

        vPlayer.Instance.CanvasComputerDriveVideo.SetActive(true);

        mp.m_Loop = true;

        // The path is relative to StreamingAssets: disk, then the drive path, then the file name.
        mp.OpenVideoFromFile(
          RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder,
          "disk/" + vPlayer.Instance.drivePath + "/" + activeFile,
          true
        );

        if (activeFile=="KUTLAMADAN.mp4")
        {
            Fabric.Answers.Answers.LogCustom("SELRALOR-VIDEO-KUTLAMADAN");
            vPlayer.Instance.googleAnalytics.LogScreen("SELRALOR-VIDEO-KUTLAMADAN");
        }
        else if (activeFile == "ETKINLIKTEN.mp4")
        {
            Fabric.Answers.Answers.LogCustom("SELRALOR-VIDEO-ETKINLIKTEN");
            vPlayer.Instance.googleAnalytics.LogScreen("SELRALOR-VIDEO-ETKINLIKTEN");
        }

        if (activeFile == "VB30023.mp4" || activeFile == "V94960.mp4" || activeFile == "ECESAGLIK.mp4" || activeFile == "B1450300.mp4" || activeFile == "F450607.mp4")
        {
            Fabric.Answers.Answers.LogCustom(activeFile);
            vPlayer.Instance.googleAnalytics.LogScreen(activeFile);
        }
    }

    /// <summary>
    /// Moves one step forward in browserList. At the last entry it does nothing. When moving from a
    /// video to an image, the video viewer is closed first, and when moving from an image to a
    /// video, the image panel is closed first, so only one viewer stays open.
    /// </summary>
    public void nextFile()
    {
        FileInfo fileinfo = vPlayer.Instance.browserList[this.activeFileIndex];


        // Example: with 5 entries and activeFileIndex 4, 4 + 1 < 5 is false, so the call returns
        // without changing anything.
        if (this.activeFileIndex+1 < vPlayer.Instance.browserList.Count)
        {
            FileInfo file = vPlayer.Instance.browserList[this.activeFileIndex + 1];

            if (file.Extension == ".jpg" || file.Extension == ".JPG")
            {
                if (fileinfo.Extension != ".jpg" && fileinfo.Extension != ".JPG")
                {
                    this.pressCloseFullVideo();
                }
                StartCoroutine(showFile(file));
            }
            else
            {
                if (file.Extension == ".mp4" || file.Extension == ".MP4")
                {
                    if (fileinfo.Extension != ".mp4" && fileinfo.Extension != ".MP4")
                    {
                        pressCloseFull();
                    }

                    showVideo(file);
                }
            }
        }
    }

    /// <summary>
    /// Moves one step back in browserList and does nothing at index 0. Before opening a video, it
    /// always closes either the image panel or the current video, depending on what is open now.
    /// </summary>
    public void prevFile()
    {
        FileInfo fileinfo = vPlayer.Instance.browserList[this.activeFileIndex];

        if (this.activeFileIndex - 1 >= 0)
        {
            FileInfo file = vPlayer.Instance.browserList[this.activeFileIndex - 1];

            if (file.Extension == ".jpg" || file.Extension == ".JPG")
            {
                if (fileinfo.Extension != ".jpg" && fileinfo.Extension != ".JPG")
                {
                    this.pressCloseFullVideo();
                }
                StartCoroutine(showFile(file));
            }
            else
            {
                if (file.Extension == ".mp4" || file.Extension == ".MP4")
                {
                    if (fileinfo.Extension != ".mp4" && fileinfo.Extension != ".MP4")
                    {
                        pressCloseFull();
                    } else
                    {
                        this.pressCloseFullVideo();
                    }
                    showVideo(file);
                }
            }
        }
    }

    /// <summary>
    /// Picks which viewer to close from the extension of the current entry, then hides the browse
    /// canvas that both viewers use.
    /// </summary>
    public void closeFile()
    {
        FileInfo fileinfo = vPlayer.Instance.browserList[this.activeFileIndex];

        if (fileinfo.Extension == ".jpg" || fileinfo.Extension == ".JPG")
        {
            pressCloseFull();
        }
        else
        {
            pressCloseFullVideo();
        }
        vPlayer.Instance.CanvasBrowse.SetActive(false);

    }

    void PrepareCompleted(VideoPlayer vp)
    {
        Debug.Log("************************ PrepareCompleted Video");
        this.image.texture = videoPlayer.texture;
        this.image.color = new Color(1f, 1f, 1f, 1f);
        videoPlayer.frame = 1;
        this.videoPlayer.Play();
        audioSource.Play();

    

        Resources.UnloadUnusedAssets();
        GC.Collect();
    }

    /// <summary>
    /// Clicking an open image always costs one sense point, and the negative sound plays only once
    /// until the file is closed. At sense 0 the player is locked out. Otherwise the click counts as
    /// a failure for checkAsist, and a hint is shown once per game.
    /// </summary>
    public void clickFile()
    {

        Debug.Log(activeFile);

            vPlayer.Instance.senseDown(1);
            if (audioplayed == 0)
            {
                audioplayed = 1;
                gameAudio.Instance.playAudio("negatiffoto", 2f);
            }

            if (vPlayer.Instance.senseLevel == 0)
            {
                // The end of the lockout, now plus waitTime minutes, is saved as the
                // DateTime.ToBinary value in text form under a key shared by all games. After
                // that, every computer canvas is closed before waiting starts.
                UnityEngine.PlayerPrefs.SetString("waitTime", System.DateTime.Now.AddMinutes(vPlayer.Instance.waitTime).ToBinary().ToString());
                this.closeFile();
                vPlayer.Instance.CanvasComputerDriveEce.SetActive(false);
                computerdrive.Instance.panelEceSub.SetActive(false);
                vPlayer.Instance.CanvasComputerDrive.SetActive(false);
                vPlayer.Instance.CanvasComputer.SetActive(false);
                vPlayer.Instance.startWaiting();
            }
            else
            {
                checkAsist();

                int firstFileFail = UnityEngine.PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "firstFileFail");

                if (firstFileFail != 1)
                {
                    vPlayer.Instance.showNotif("hint", LocalizationManager.Instance.GetText("HINT_FILES"), 0, 0);
                    UnityEngine.PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "firstFileFail", 1);
                }

            }
        

    }



    /// <summary>
    /// Decides by the name of the open video. HA4959.mp4 moves the game from level 9 to level 10
    /// and has no effect at any other level. Some named videos only play a sound once. Any other
    /// video is a wrong choice and is penalised the same way as clickFile, but without the hint.
    /// </summary>
    public void clickVideo()
    {

        Debug.Log(activeFile);

        if (activeFile == "HA4959.mp4")
            {
            // Going up a level here also sets the unread mobese and mail flags, refreshes the
            // computer's dots, gives back one sense point and plays the positive sound.
            if (vPlayer.Instance.gameLevel == 9)
            {
                vPlayer.Instance.updateLevel(10);
                vPlayer.Instance.showNotif("mobese", LocalizationManager.Instance.GetText("MOBESE_APT"), 0, 0);
                PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "unreadMobese", 1);
                PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "unreadMail", 1);
                computer.Instance.updateDots();
                vPlayer.Instance.addSense(1);
                gameAudio.Instance.playAudio("pozarad", 2f);
            }
            }
        else if (activeFile == "R20000122.mp4")
            {
                if (audioplayed == 0)
                {
                    audioplayed = 1;
                    gameAudio.Instance.playAudio("hoppala", 1f);
                }
            }
        else if (activeFile == "T590.mp4" || activeFile == "T9940.mp4")
        {
            if (audioplayed == 0)
            {
                audioplayed = 1;
                gameAudio.Instance.playAudio("hoppala", 1f);
            }
        }
        else if (activeFile == "K1129.mp4" || activeFile == "L87211.mp4" || activeFile == "N6109.mp4" || activeFile == "P8777.mp4")
        {
            if (audioplayed == 0)
            {
                audioplayed = 1;
                gameAudio.Instance.playAudio("kamera", 4f);
            }
        }
        else
        {
            vPlayer.Instance.senseDown(1);
            if (audioplayed == 0)
            {
                audioplayed = 1;
                gameAudio.Instance.playAudio("negatifvideo", 2f);
            }

            if (vPlayer.Instance.senseLevel == 0)
            {
                UnityEngine.PlayerPrefs.SetString("waitTime", System.DateTime.Now.AddMinutes(vPlayer.Instance.waitTime).ToBinary().ToString());
                this.closeFile();
                vPlayer.Instance.CanvasComputerDriveEce.SetActive(false);
                computerdrive.Instance.panelEceSub.SetActive(false);
                vPlayer.Instance.CanvasComputerDrive.SetActive(false);
                vPlayer.Instance.CanvasComputer.SetActive(false);
                vPlayer.Instance.startWaiting();
            }
            else
            {
                checkAsist();
            }
        }

     }

    /// <summary>
    /// Counts wrong picks on the drive, but only at game level 9, using keys that include the game
    /// ID and the level. The first failure saves a marker string and sets the count to 1. Later
    /// failures add one to the count.
    /// </summary>
    void checkAsist()
    {
        if (vPlayer.Instance.gameLevel == 9)
        {
            string fail = PlayerPrefs.GetString(vPlayer.Instance.selectedGameID + "_disk_fail_" + vPlayer.Instance.gameLevel);

            if (fail == string.Empty)
            {
                PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "_disk_failcount_" + vPlayer.Instance.gameLevel, 1);
                PlayerPrefs.SetString(vPlayer.Instance.selectedGameID + "_disk_fail_" + vPlayer.Instance.gameLevel, "OK");

                Debug.Log(vPlayer.Instance.selectedGameID + "_diskfail_count_" + vPlayer.Instance.gameLevel + ":" + "1");
            }
            else
            {
                int disk_failcount = PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "_disk_failcount_" + vPlayer.Instance.gameLevel);

                int newcount = disk_failcount + 1;
                PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "_disk_failcount_" + vPlayer.Instance.gameLevel, newcount);

                Debug.Log(vPlayer.Instance.selectedGameID + "_diskfail_count_" + vPlayer.Instance.gameLevel + ":" + newcount);

                // The assistant opens on the third failure and then on every multiple of 8: counts
                // 3, 8, 16 and 24 trigger it, and 4 through 7 do not. It does not open if the
                // saved _asistactive_ flag for this level is "OK".
                if (newcount == 3 || (newcount % 8) == 0)
                {
                    if (PlayerPrefs.GetString(vPlayer.Instance.selectedGameID + "_asistactive_" + vPlayer.Instance.gameLevel) != "OK")
                    {
                        vPlayer.Instance.CanvasAsist.SetActive(true);
                        PlayerPrefs.SetString(vPlayer.Instance.selectedGameID + "_showasist_" + vPlayer.Instance.gameLevel, "OK");
                    }
                }

            }
        }
    }

    /// <summary>
    /// Hides the image panel and clears the sprite shown on btnImage, so the old image stops being
    /// referenced before unused assets are unloaded.
    /// </summary>
    public void pressCloseFull()
    {
        gameAudio.Instance.playAudio("mouse", 0);

        audioplayed = 0;

        panelFull.SetActive(false);

        btnImage.GetComponentInChildren<Image>().overrideSprite = null;

        Resources.UnloadUnusedAssets();

        GC.Collect();

  

    }

    /// <summary>
    /// Closes the video in mp and hides the video canvas. Resetting audioplayed lets the next
    /// opened file play its sound again.
    /// </summary>
    public void pressCloseFullVideo()
    {
        gameAudio.Instance.playAudio("mouse", 0);

        audioplayed = 0;


        mp.CloseVideo();
        vPlayer.Instance.CanvasComputerDriveVideo.SetActive(false);


        Resources.UnloadUnusedAssets();

        GC.Collect();

  

    }

    /// <summary>
    /// When subLevel is 0, the close button hides the whole drive canvas. Otherwise it reloads the
    /// folder with an empty subpath.
    /// </summary>
    public void pressClose()
    {
        gameAudio.Instance.playAudio("mouse", 0);

        if (subLevel == 0)
        {
            vPlayer.Instance.CanvasComputerDriveEce.SetActive(false);
        }
        else
        {
            StartCoroutine(loadFolder(string.Empty));
        }
    }

}
