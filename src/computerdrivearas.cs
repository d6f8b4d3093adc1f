/*
 * Lists the image and video files of a disk folder as thumbnail buttons and shows the clicked one
 * full-size, either as a sprite on a panel or as a video drawn into a RawImage. OnEnable starts
 * loadFolder, which rebuilds the buttons and refills vPlayer.Instance.browserList in button order.
 * loadFile routes a click to showFile or showVideo, and both store the file's position in that
 * list as activeFileIndex. nextFile, prevFile and closeFile use that index to step through or
 * close the viewer, closing the panel of the current kind first. The VideoPlayer and AudioSource
 * are added for each video and destroyed by pressCloseFullVideo.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

public class computerdrivearas: MonoBehaviour
{
	public Button buttonFile;
	public Button buttonFolder;
	[SerializeField] private GameObject btnFile;
	[SerializeField] private GameObject btnVideo;
	[SerializeField] private Transform folderPanel;
    public VideoClip videoToPlay;
    private VideoPlayer videoPlayer;
    private VideoSource videoSource;
    private AudioSource audioSource;
    public GameObject panelFull;
    public GameObject panelFullVideo;
    public Button btnImage;
	public RawImage image;
    public int activeFileIndex;
    private int audioplayed;
    private string activeFile = string.Empty;
    /// <summary>
    /// Set in Awake so other scripts can reach this component; DontDestroyOnLoad keeps its object
    /// alive across scene loads.
    /// </summary>
    public static computerdrivearas Instance;
    
    private void Awake()
	{
		Instance = this;
		DontDestroyOnLoad(this);
	}

	void Start()
	{
				
	}

	void OnEnable()
	{
		// Every enable rebuilds the listing from the current drivePath, so changing drivePath
		// before enabling shows another folder.
		StartCoroutine(loadFolder(vPlayer.Instance.drivePath));
	}
	
	private IEnumerator loadFolder(string subPath = "")
	{
		// Destroy only takes effect at the end of the frame, so the wait lets the old buttons
		// disappear before the new ones are parented.
		foreach (Transform old in folderPanel)
			Destroy(old.gameObject);
		yield return new WaitForSeconds(0.2f);
		// Every file of disk/<subPath>/full is shown, each with the thumbnail of the same name
		// from full/small; browserList holds them in the order of their buttons.
		string fullpath = vPlayer.Instance.streamingPath + "/disk/" + subPath + "/full/";
		List<string> files = new List<string>();
		// Directory.GetFiles throws if the folder does not exist. Where file matching ignores
		// case, the lower- and upper-case patterns return the same paths, and Distinct leaves each
		// file once. Images are added before videos, so they come first in the list.
		files.AddRange(Directory.GetFiles(fullpath, "*.jpg", SearchOption.TopDirectoryOnly));
		files.AddRange(Directory.GetFiles(fullpath, "*.JPG", SearchOption.TopDirectoryOnly));
		files.AddRange(Directory.GetFiles(fullpath, "*.mp4", SearchOption.TopDirectoryOnly));
		files.AddRange(Directory.GetFiles(fullpath, "*.MP4", SearchOption.TopDirectoryOnly));
		files = files.Distinct().ToList();
		vPlayer.Instance.browserList.Clear();
		for (var i = 0; i < files.Count; i++)
		{
			FileInfo fileinfo = new FileInfo(files[i]);
			WWW www = new WWW(fileinfo.Directory + "/small/" + fileinfo.Name);
			// Yielding on the WWW waits for each thumbnail to load, so buttons appear one by one
			// in list order.
			yield return www;
			Texture2D texture = www.texture;
			// The for loop variable is shared by all iterations, so a copy is taken to give each
			// click listener its own position.
			var index = i;
			bool video = fileinfo.Extension == ".mp4" || fileinfo.Extension == ".MP4";
			GameObject button = Instantiate(video ? btnVideo : btnFile);
			button.name = fileinfo.Name;
			button.transform.SetParent(folderPanel, false);
			button.GetComponentInChildren<Image>().overrideSprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(texture.width / 2, texture.height / 2));
			button.GetComponentInChildren<Button>().onClick.AddListener(() => loadFile(fileinfo, index));
			// The entry's position here matches i and the button order; showFile and showVideo
			// recover it with IndexOf.
			vPlayer.Instance.browserList.Add(fileinfo);
			www.Dispose();
		}
	}

	/// <summary>
	/// Only exact .jpg/.JPG and .mp4/.MP4 extensions open a viewer; any other file just plays the
	/// click sound.
	/// </summary>
	void loadFile(FileInfo file, int ind)
	{
		gameAudio.Instance.playAudio("mouse", 0);
        Debug.Log("index: " +  ind + " - " + file.Directory + "/full/" + file.Name);
        if (file.Extension == ".jpg" || file.Extension == ".JPG")
        {
            StartCoroutine(showFile(file));
        }
        else if (file.Extension == ".mp4" || file.Extension == ".MP4")
        {
            showVideo(file);
        }
	}

	/// <summary>
	/// The panel opens at once, and the full-size image is loaded by name from
	/// disk/&lt;drivePath&gt;/full under the streaming assets folder. IndexOf compares FileInfo
	/// references, so the file must be the object stored in browserList, as it is when it comes
	/// from a button or from nextFile/prevFile.
	/// </summary>
	private IEnumerator showFile(FileInfo file)
	{
        panelFull.SetActive(true);
        vPlayer.Instance.CanvasBrowse.SetActive(true);
        activeFile = file.Name;
        string path = System.IO.Path.Combine(Application.streamingAssetsPath, "disk/" + vPlayer.Instance.drivePath + "/full/" + activeFile);
        WWW www = new WWW(path);
        yield return www;
        var index = vPlayer.Instance.browserList.IndexOf(file);
        Debug.Log(file.FullName + " === " + index);
        activeFileIndex = index;
        btnImage.GetComponentInChildren<Image>().overrideSprite = Sprite.Create(www.texture, new Rect(0, 0, www.texture.width, www.texture.height), new Vector2(1.0f, 1.0f));
        www.Dispose();
        // Unloading unused assets and forcing a collection frees textures that are no longer
        // referenced, such as the previous full-size image.
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }

    /// <summary>
    /// Fits the RawImage into a 16:9 box. On a 2560x1080 screen the ratio is 2.37, so the width
    /// becomes 1080*1.77 = 1911.6 and the x offset is (2560-1911.6)/2 = 324.2. On 1280x1024,
    /// integer division gives 80*9 = 720 in height, and the image is moved down by (1024-720)/2 =
    /// 152.
    /// </summary>
    void showVideo(FileInfo file)
    {
        vPlayer.Instance.CanvasBrowse.SetActive(true);
        activeFile = file.Name;
        var index = vPlayer.Instance.browserList.IndexOf(file);
        Debug.Log(file.FullName + " === " + index);
        activeFileIndex = index;
        vPlayer.Instance.CanvasComputerDriveVideo.SetActive(true);
        if (((float)Screen.width / Screen.height) > 1.78)
        {
            var newVal = Screen.height * 1.77f;
            image.rectTransform.sizeDelta = new Vector2(newVal, Screen.height);
            var newPos = (Screen.width - newVal) / 2;
            image.transform.position = new Vector3(newPos, 0, transform.position.z);
        }
        else
        {
            var newVal = (Screen.width/16) * 9; // 1920 / 16 9 => 1080
            image.rectTransform.sizeDelta = new Vector2(Screen.width, newVal);
            var newPos = (Screen.height - newVal) / 2f;
            image.transform.position = new Vector3(0, -newPos, transform.position.z);
        }
        // Fresh components are added on each call; callers moving away from a video run
        // pressCloseFullVideo first so the old ones are destroyed.
        videoPlayer = gameObject.AddComponent<VideoPlayer>();
        audioSource = gameObject.AddComponent<AudioSource>();

        //Disable Play on Awake for both Video and Audio
        videoPlayer.playOnAwake = false;
        audioSource.playOnAwake = false;
        audioSource.Pause();

        videoPlayer.source = VideoSource.VideoClip;

        videoPlayer.audioOutputMode = VideoAudioOutputMode.AudioSource;
        //Set Audio Output to AudioSource
        videoPlayer.EnableAudioTrack(0, true);
        videoPlayer.SetTargetAudioSource(0, audioSource);

        //Set video To Play then prepare Audio to prevent Buffering
        videoPlayer.clip = videoToPlay; 
        videoPlayer.url = file.FullName;
        // The source is switched to Url last, so the file path is what plays, not videoToPlay.
        videoPlayer.source = VideoSource.Url;

        videoPlayer.isLooping = false;

        // The handler is attached to a new player each time, so it fires once for this video and
        // starts playback.
        videoPlayer.prepareCompleted += PrepareCompleted;
        
        //Start Preparing Video
        videoPlayer.Prepare();
    }

    /// <summary>
    /// Does nothing at the end of the list. For a next image, only a current video is closed,
    /// because showFile reuses the open image panel. For a next video, the image panel or the
    /// previous video is closed before showVideo adds new components.
    /// </summary>
    public void nextFile()
    {
        var fileinfo = vPlayer.Instance.browserList[activeFileIndex];
        if (activeFileIndex + 1 < vPlayer.Instance.browserList.Count)
        {
            var file = vPlayer.Instance.browserList[activeFileIndex + 1];
            if (file.Extension == ".jpg" || file.Extension == ".JPG")
            {
                if (fileinfo.Extension != ".jpg" && fileinfo.Extension != ".JPG")
                {
                    this.pressCloseFullVideo();
                }
                StartCoroutine(showFile(file));
            }
            else if (file.Extension == ".mp4" || file.Extension == ".MP4")
            {
                if (fileinfo.Extension != ".mp4" && fileinfo.Extension != ".MP4")
                {
                    this.pressCloseFull();
                }
                else
                {
                    this.pressCloseFullVideo();
                }
                showVideo(file);
            }
        }
	}

	/// <summary>
	/// Same as nextFile but moves toward index 0, and does nothing at the first file.
	/// </summary>
	public void prevFile()
	{
        var fileinfo = vPlayer.Instance.browserList[activeFileIndex];
        if (activeFileIndex - 1 >= 0)
        {
            var file = vPlayer.Instance.browserList[activeFileIndex - 1];
            if (file.Extension == ".jpg" || file.Extension == ".JPG")
            {
                if (fileinfo.Extension != ".jpg" && fileinfo.Extension != ".JPG")
                {
                    this.pressCloseFullVideo();
                }
                StartCoroutine(showFile(file));
            }
            else if (file.Extension == ".mp4" || file.Extension == ".MP4")
            {
                if (fileinfo.Extension != ".mp4" && fileinfo.Extension != ".MP4")
                {
                    this.pressCloseFull();
                }
                else
                {
                    this.pressCloseFullVideo();
                }
                showVideo(file);
            }
        }
	}

	/// <summary>
	/// Any current file that is not .jpg/.JPG is closed as a video.
	/// </summary>
	public void closeFile()
	{
        var fileinfo = vPlayer.Instance.browserList[activeFileIndex];
        if (fileinfo.Extension == ".jpg" || fileinfo.Extension == ".JPG")
        {
            this.pressCloseFull();
        }
        else
        {
            this.pressCloseFullVideo();
        }
        vPlayer.Instance.CanvasBrowse.SetActive(false);
    }
    
    // Event triggers when Video is Prepared
    void PrepareCompleted(VideoPlayer vp)
    {
        Debug.Log("************************ PrepareCompleted Video");
        image.texture = videoPlayer.texture;
        image.color = new Color(1f, 1f, 1f, 1f);
        videoPlayer.frame = 1;
        //Play Video
        videoPlayer.Play();
        //Play Audio
        audioSource.Play();
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }

    /// <summary>
    /// audioplayed lets only one voice clip play, chosen by whether drivePath is "a/1". It stays
    /// blocked until pressCloseFull or pressCloseFullVideo resets it.
    /// </summary>
    public void clickFile()
	{
        Debug.Log(activeFile);
		if (vPlayer.Instance.drivePath == "a/1")
        {
            if (this.audioplayed == 0)
            {
                this.audioplayed = 1;
                gameAudio.Instance.playAudio("hoppala", 1);
            }
        }
        else
        {
            if (this.audioplayed == 0)
            {
                this.audioplayed = 1;
                gameAudio.Instance.playAudio("gercekdegilmi", 2);
            }
        }
	}

    /// <summary>
    /// Behaves exactly like clickFile and shares its audioplayed gate.
    /// </summary>
    public void clickVideo()
	{
        Debug.Log(activeFile);
		if (vPlayer.Instance.drivePath == "a/1")
        {
            if (this.audioplayed == 0)
            {
                this.audioplayed = 1;
                gameAudio.Instance.playAudio("hoppala", 1);
            }
        }
        else
        {
            if (this.audioplayed == 0)
            {
                this.audioplayed = 1;
                gameAudio.Instance.playAudio("gercekdegilmi", 2);
            }
        }
	}

    public void pressCloseFull()
    {
        gameAudio.Instance.playAudio("mouse", 0);
        this.audioplayed = 0;
        panelFull.SetActive(false);
        btnImage.GetComponentInChildren<Image>().overrideSprite = null;
    }

    public void pressCloseFullVideo()
    {
        gameAudio.Instance.playAudio("mouse", 0);
        this.audioplayed = 0;
        // Stop is skipped when no video is open; Destroy is still called and the fields are
        // cleared either way.
        if (videoPlayer)
        {
            videoPlayer.Stop();
            audioSource.Stop();
        }
        vPlayer.Instance.CanvasComputerDriveVideo.SetActive(false);
        image.texture = null;
        Destroy(videoPlayer);
        Destroy(audioSource);
        videoPlayer = null;
        audioSource = null;
    }

    public void pressSecuredFolder()
	{
	    gameAudio.Instance.playAudio("mouse", 0);
		// Up to level 26 the password canvas is shown; from level 27 on, the secured folder opens
		// directly.
		if (vPlayer.Instance.gameLevel <= 26)
		{
			vPlayer.Instance.CanvasComputerPassword.SetActive(true);
		}
		else
		{
			vPlayer.Instance.CanvasComputerDriveArasSecured.SetActive(true);
		}
	}

	public void pressClose()
	{
	    gameAudio.Instance.playAudio("mouse", 0);
		vPlayer.Instance.CanvasComputerDriveAras.SetActive(false);
	}
}
