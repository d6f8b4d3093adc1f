/*
 * Runs a three-tab screen of video clips, gated by vPlayer.Instance.gameLevel. OnEnable zeroes an
 * unread counter in PlayerPrefs, refreshes the dots through computer.Instance, then calls
 * updatePanels. updatePanels picks the visible tab, unlocks the one clip button that matches the
 * current level, and shows star ratings read from PlayerPrefs keys prefixed with selectedGameID.
 * Update pulses the alpha of that same clip button every frame. The press methods are button
 * callbacks: tab handlers swap which panel/info pair is active, and clip handlers write a clip key
 * into vPlayer.Instance.videoToPlayMobese before activating the shared video canvas.
 */
using UnityEngine;
using UnityEngine.UI;


public class computermobese : MonoBehaviour {

	/// <summary>
	/// Outer container for the tabs; updatePanels activates it at level 3 and above and hides it
	/// below level 2.
	/// </summary>
	public GameObject panelMain;
	/// <summary>
	/// Shown instead of the tabs while gameLevel is below 3.
	/// </summary>
	public Text textEmpty;

	/// <summary>
	/// Each info object is toggled together with its panel below, so exactly one pair is visible
	/// after a tab press.
	/// </summary>
	public GameObject infoSerkan;
	public GameObject infoRiza;
	public GameObject infoSK;

	public GameObject panelSerkan;
	public GameObject panelRiza;
	public GameObject panelSK;

	/// <summary>
	/// Tab buttons. updatePanels rewrites their child Text labels and interactable flags as levels
	/// unlock.
	/// </summary>
	public Button Button1;
	public Button Button2;
	public Button Button3;

	/// <summary>
	/// Clip buttons in panelSerkan. Button n becomes clickable only at level n+2 (3–7) and again at
	/// n+31 (32–36), e.g. ButtonSerkan5 at levels 7 and 36.
	/// </summary>
	public Button ButtonSerkan1;
	public Button ButtonSerkan2;
	public Button ButtonSerkan3;
	public Button ButtonSerkan4;
	public Button ButtonSerkan5;

	/// <summary>
	/// Rating icons for the matching clip buttons, shown only when a stored rating above zero
	/// exists.
	/// </summary>
	public Image starSerkan1;
	public Image starSerkan2;
	public Image starSerkan3;
	public Image starSerkan4;
	public Image starSerkan5;


	/// <summary>
	/// Clip button n in panelRiza is clickable only at level n+10, so levels 11–14.
	/// </summary>
	public Button ButtonRiza1;
	public Button ButtonRiza2;
	public Button ButtonRiza3;
	public Button ButtonRiza4;

	public Image starRiza1;
	public Image starRiza2;
	public Image starRiza3;
	public Image starRiza4;


	/// <summary>
	/// Clip button n in panelSK is clickable only at level n+16, so levels 17–24.
	/// </summary>
	public Button ButtonSK1;
	public Button ButtonSK2;
	public Button ButtonSK3;
	public Button ButtonSK4;
	public Button ButtonSK5;
	public Button ButtonSK6;
	public Button ButtonSK7;
	public Button ButtonSK8;

	public Image starSK1;
	public Image starSK2;
	public Image starSK3;
	public Image starSK4;
	public Image starSK5;
	public Image starSK6;
	public Image starSK7;
	public Image starSK8;
	/// <summary>
	/// Sprites for ratings 1, 2 and 3, chosen through getSp.
	/// </summary>
	public Sprite star1;
	public Sprite star2;
	public Sprite star3;

	/// <summary>
	/// Static handle set in Awake. A later instance's Awake replaces it.
	/// </summary>
	public static computermobese Instance;

	// Use this for initialization
	private void Awake() {
		Instance = this;
		// Keeps the game object holding this component alive across scene loads.
		DontDestroyOnLoad(this);
	}
	
	void Start () {

	}

	void OnEnable() {
		// The counter is zeroed before updateDots runs, so the dots redraw from the cleared value.
		// The tabs are then rebuilt every time the object is enabled.
		PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "unreadMobese", 0);
		computer.Instance.updateDots();
		updatePanels ();
	}
	// Update is called once per frame

	void Update() {

		// Only the clip button for the current level pulses. PingPong(Time.time, 1) goes 0→1→0
		// over two seconds, so alpha moves between 0.5 and 1.5. For example, at Time.time 1.25 it
		// is 0.75 + 0.5 = 1.25. Other buttons keep the alpha that updatePanels last set.
		if (vPlayer.Instance.gameLevel == 3)
		{
			ButtonSerkan1.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}
		if (vPlayer.Instance.gameLevel == 4)
		{
			ButtonSerkan2.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}
		if (vPlayer.Instance.gameLevel == 5)
		{
			ButtonSerkan3.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}
		if (vPlayer.Instance.gameLevel == 6)
		{
			ButtonSerkan4.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}
		if (vPlayer.Instance.gameLevel == 7)
		{
			ButtonSerkan5.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}




		if (vPlayer.Instance.gameLevel == 11)
		{
			ButtonRiza1.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}
		if (vPlayer.Instance.gameLevel == 12)
		{
			ButtonRiza2.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}
		if (vPlayer.Instance.gameLevel == 13)
		{
			ButtonRiza3.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}
		if (vPlayer.Instance.gameLevel == 14)
		{
			ButtonRiza4.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}




		if (vPlayer.Instance.gameLevel == 17)
		{
			ButtonSK1.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}
		if (vPlayer.Instance.gameLevel == 18)
		{
			ButtonSK2.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}
		if (vPlayer.Instance.gameLevel == 19)
		{
			ButtonSK3.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}
		if (vPlayer.Instance.gameLevel == 20)
		{
			ButtonSK4.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}
		if (vPlayer.Instance.gameLevel == 21)
		{
			ButtonSK5.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}
		if (vPlayer.Instance.gameLevel == 22)
		{
			ButtonSK6.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}
		if (vPlayer.Instance.gameLevel == 23)
		{
			ButtonSK7.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}
		if (vPlayer.Instance.gameLevel == 24)
		{
			ButtonSK8.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}




		// Levels 32–36 pulse the same panelSerkan buttons as levels 3–7, one level per button.
		if (vPlayer.Instance.gameLevel == 32)
		{
			ButtonSerkan1.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}
		if (vPlayer.Instance.gameLevel == 33)
		{
			ButtonSerkan2.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}
		if (vPlayer.Instance.gameLevel == 34)
		{
			ButtonSerkan3.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}
		if (vPlayer.Instance.gameLevel == 35)
		{
			ButtonSerkan4.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}
		if (vPlayer.Instance.gameLevel == 36)
		{
			ButtonSerkan5.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1f) + 0.5f);
		}
	}

	/// <summary>
	/// Maps a stored rating to a sprite. Any value other than 1 or 2 falls through to star3, so a
	/// rating of 5 also shows star3. Callers here pass only positive values.
	/// </summary>
	private Sprite getSp(int star) {
		if (star == 1) {
			return star1;
		} else if (star == 2) {
			return star2;
		} else if (star == 3) {
			return star3;
		}
			
		return star3;
	}
	public void updatePanels() {

		// Everything is hidden first, so the range checks below decide alone which tab ends up
		// visible.
		panelSerkan.SetActive (false);
		panelRiza.SetActive (false);
		panelSK.SetActive (false);
		infoSerkan.SetActive (false);
		infoRiza.SetActive (false);
		infoSK.SetActive (false);

		// Below level 3 this branch does not touch panelMain. Level 2 leaves it in whatever state
		// it had; the else at the end hides it only below 2.
		if (vPlayer.Instance.gameLevel >= 3) {
			panelMain.SetActive (true);
			textEmpty.gameObject.SetActive (false);
		} else {
			textEmpty.gameObject.SetActive (true);
		}



		// The ranges are 3–10 for panelSerkan, 11–15 for panelRiza, 17–24 for panelSK and 32 and
		// up for panelSerkan. Levels 16 and 25–31 match none of them, so every panel and info
		// object stays hidden there. Select gives the matching tab button UI focus.
		if (vPlayer.Instance.gameLevel >= 3 && vPlayer.Instance.gameLevel <= 10) {
			panelSerkan.SetActive (true);
			infoSerkan.SetActive (true);
			Button1.Select ();
		}

		if (vPlayer.Instance.gameLevel >= 11 && vPlayer.Instance.gameLevel <= 15) {
			panelSerkan.SetActive (false);
			panelRiza.SetActive (true);
			infoRiza.SetActive (true);
			Button2.Select ();
		}

		if (vPlayer.Instance.gameLevel >= 17 && vPlayer.Instance.gameLevel <= 24) {
			panelSerkan.SetActive (false);
			panelRiza.SetActive (false);
			panelSK.SetActive (true);
			infoSK.SetActive (true);
			Button3.Select ();
		}



		// Unlike the other ranges, this one selects no tab button.
		if (vPlayer.Instance.gameLevel >= 32) {
			panelSerkan.SetActive (true);
			panelRiza.SetActive (false);
			panelSK.SetActive (false);
			infoSerkan.SetActive (true);
		}


		// For level 2 and above, every clip is locked and every star hidden. The checks that
		// follow then reopen only what the current level allows.
		if (vPlayer.Instance.gameLevel >= 2) {
			Button1.interactable = true;
			// The other tabs stay locked until the level 11 and level 17 blocks below open them.
			Button2.interactable = false;
			Button3.interactable = false;
			// Tab labels are reset here and then overwritten by the level 11 and 17 blocks further
			// down.
			Button1.GetComponentInChildren<Text>().text = "SERKAN AKSOY";
			Button2.GetComponentInChildren<Text>().text = "????????";
			Button3.GetComponentInChildren<Text>().text = "????????";

			ButtonSerkan1.interactable = false;
			ButtonSerkan2.interactable = false;
			ButtonSerkan3.interactable = false;
			ButtonSerkan4.interactable = false;
			ButtonSerkan5.interactable = false;
			starSerkan1.gameObject.SetActive (false);
			starSerkan2.gameObject.SetActive (false);
			starSerkan3.gameObject.SetActive (false);
			starSerkan4.gameObject.SetActive (false);
			starSerkan5.gameObject.SetActive (false);
			foreach (Image star in new[] { starRiza1, starRiza2, starRiza3, starRiza4, starSK1, starSK2, starSK3, starSK4, starSK5, starSK6, starSK7, starSK8 })
				star.gameObject.SetActive (false);
			// A clip that pulsed at an earlier level is drawn at full alpha again.
			foreach (Button clip in new[] { ButtonSerkan1, ButtonSerkan2, ButtonSerkan3, ButtonSerkan4, ButtonSerkan5, ButtonRiza1, ButtonRiza2, ButtonRiza3, ButtonRiza4, ButtonSK1, ButtonSK2, ButtonSK3, ButtonSK4, ButtonSK5, ButtonSK6, ButtonSK7, ButtonSK8 })
				clip.gameObject.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);

			// At most one of these matches, so no more than one panelSerkan clip is clickable at a
			// time.
			if (vPlayer.Instance.gameLevel == 3) {
				ButtonSerkan1.interactable = true;
			}
			if (vPlayer.Instance.gameLevel == 4) {
				ButtonSerkan2.interactable = true;
			}
			if (vPlayer.Instance.gameLevel == 5) {
				ButtonSerkan3.interactable = true;
			}
			if (vPlayer.Instance.gameLevel == 6) {
				ButtonSerkan4.interactable = true;
			}
			if (vPlayer.Instance.gameLevel == 7) {
				ButtonSerkan5.interactable = true;
			}
			// panelSerkan ratings are skipped from level 32 on, so at level 33 its stars stay
			// hidden while the other tabs' stars are still read.
			if (vPlayer.Instance.gameLevel < 32) {
				// PlayerPrefs.GetInt returns 0 for a missing key, so a clip with no saved rating
				// keeps its star hidden.
				int s1 = PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID + "-s1star");
				if (s1 > 0) {
					starSerkan1.gameObject.SetActive (true);
					starSerkan1.sprite = getSp (s1);
				}
				int s2 = PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID + "-s2star");
				if (s2 > 0) {
					starSerkan2.gameObject.SetActive (true);
					starSerkan2.sprite = getSp (s2);
				}
				int s3 = PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID + "-s3star");
				if (s3 > 0) {
					starSerkan3.gameObject.SetActive (true);
					starSerkan3.sprite = getSp (s3);
				}
				int s4 = PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID + "-s4star");
				if (s4 > 0) {
					starSerkan4.gameObject.SetActive (true);
					starSerkan4.sprite = getSp (s4);
				}
				int s5 = PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID + "-s5star");
				if (s5 > 0) {
					starSerkan5.gameObject.SetActive (true);
					starSerkan5.sprite = getSp (s5);
				}
			}
			// Riza's stars are read only after level 11, and SK's stars only after level 17.
			if (vPlayer.Instance.gameLevel > 11) {

				int s1 = PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID + "-r1star");
				if (s1 > 0) {
					starRiza1.gameObject.SetActive (true);
					starRiza1.sprite = getSp (s1);
				}
				int s2 = PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID + "-r2star");
				if (s2 > 0) {
					starRiza2.gameObject.SetActive (true);
					starRiza2.sprite = getSp (s2);
				}
				int s3 = PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID + "-r3star");
				if (s3 > 0) {
					starRiza3.gameObject.SetActive (true);
					starRiza3.sprite = getSp (s3);
				}
				int s4 = PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID + "-r4star");
				if (s4 > 0) {
					starRiza4.gameObject.SetActive (true);
					starRiza4.sprite = getSp (s4);
				}
			}
			if (vPlayer.Instance.gameLevel > 17) {

				int s1 = PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID + "-sk1star");
				if (s1 > 0) {
					starSK1.gameObject.SetActive (true);
					starSK1.sprite = getSp (s1);
				}
				int s2 = PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID + "-sk2star");
				if (s2 > 0) {
					starSK2.gameObject.SetActive (true);
					starSK2.sprite = getSp (s2);
				}
				int s3 = PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID + "-sk3star");
				if (s3 > 0) {
					starSK3.gameObject.SetActive (true);
					starSK3.sprite = getSp (s3);
				}
				int s4 = PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID + "-sk4star");
				if (s4 > 0) {
					starSK4.gameObject.SetActive (true);
					starSK4.sprite = getSp (s4);
				}
				int s5 = PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID + "-sk5star");
				if (s5 > 0) {
					starSK5.gameObject.SetActive (true);
					starSK5.sprite = getSp (s5);
				}
				int s6 = PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID + "-sk6star");
				if (s6 > 0) {
					starSK6.gameObject.SetActive (true);
					starSK6.sprite = getSp (s6);
				}
				int s7 = PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID + "-sk7star");
				if (s7 > 0) {
					starSK7.gameObject.SetActive (true);
					starSK7.sprite = getSp (s7);
				}
				int s8 = PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID + "-sk8star");
				if (s8 > 0) {
					starSK8.gameObject.SetActive (true);
					starSK8.sprite = getSp (s8);
				}
			}

		} else {
			panelMain.SetActive (false);
		}
			
		// Runs after the block above has locked tab 2. It reopens that tab and reveals its label,
		// then unlocks only the panelRiza clip that matches the exact level.
		if (vPlayer.Instance.gameLevel >= 11) {
			Button2.interactable = true;
			Button1.GetComponentInChildren<Text>().text = "SERKAN AKSOY";
			Button2.GetComponentInChildren<Text>().text = "RIZA ŞAHİN";
			Button3.GetComponentInChildren<Text>().text = "????????";
			ButtonRiza1.interactable = false;
			ButtonRiza2.interactable = false;
			ButtonRiza3.interactable = false;
			ButtonRiza4.interactable = false;


			if (vPlayer.Instance.gameLevel == 11) {
				ButtonRiza1.interactable = true;
			}
			if (vPlayer.Instance.gameLevel == 12) {
				ButtonRiza2.interactable = true;
			}
			if (vPlayer.Instance.gameLevel == 13) {
				ButtonRiza3.interactable = true;
			}
			if (vPlayer.Instance.gameLevel == 14) {
				ButtonRiza4.interactable = true;
			}
		}

		// Same pattern for tab 3 and panelSK. At level 20, only ButtonSK4 ends up clickable.
		if (vPlayer.Instance.gameLevel >= 17) {
			Button3.interactable = true;

			Button1.GetComponentInChildren<Text>().text = "SERKAN AKSOY";
			Button2.GetComponentInChildren<Text>().text = "RIZA ŞAHİN";
			Button3.GetComponentInChildren<Text>().text = "SİYAH KAPŞONLU";

			ButtonSK1.interactable = false;
			ButtonSK2.interactable = false;
			ButtonSK3.interactable = false;
			ButtonSK4.interactable = false;
			ButtonSK5.interactable = false;
			ButtonSK6.interactable = false;
			ButtonSK7.interactable = false;
			ButtonSK8.interactable = false;


			if (vPlayer.Instance.gameLevel == 17) {
				ButtonSK1.interactable = true;
			}
			if (vPlayer.Instance.gameLevel == 18) {
				ButtonSK2.interactable = true;
			}
			if (vPlayer.Instance.gameLevel == 19) {
				ButtonSK3.interactable = true;
			}
			if (vPlayer.Instance.gameLevel == 20) {
				ButtonSK4.interactable = true;
			}
			if (vPlayer.Instance.gameLevel == 21) {
				ButtonSK5.interactable = true;
			}
			if (vPlayer.Instance.gameLevel == 22) {
				ButtonSK6.interactable = true;
			}
			if (vPlayer.Instance.gameLevel == 23) {
				ButtonSK7.interactable = true;
			}
			if (vPlayer.Instance.gameLevel == 24) {
				ButtonSK8.interactable = true;
			}
		}

		// This block must stay last. At level 33, the level 11 and 17 blocks have just enabled
		// tabs 2 and 3, and this turns them off again. Their revealed labels stay as they are.
		if (vPlayer.Instance.gameLevel >= 32) {

			Button1.interactable = true;
			Button2.interactable = false;
			Button3.interactable = false;

			ButtonSerkan1.interactable = false;
			ButtonSerkan2.interactable = false;
			ButtonSerkan3.interactable = false;
			ButtonSerkan4.interactable = false;
			ButtonSerkan5.interactable = false;

			if (vPlayer.Instance.gameLevel == 32) {
				ButtonSerkan1.interactable = true;
			}
			if (vPlayer.Instance.gameLevel == 33) {
				ButtonSerkan2.interactable = true;
			}
			if (vPlayer.Instance.gameLevel == 34) {
				ButtonSerkan3.interactable = true;
			}
			if (vPlayer.Instance.gameLevel == 35) {
				ButtonSerkan4.interactable = true;
			}
			if (vPlayer.Instance.gameLevel == 36) {
				ButtonSerkan5.interactable = true;
			}
		}

	}
	/// <summary>
	/// Callback for tab 1. Shows only the panelSerkan/infoSerkan pair and does not check the level,
	/// so it relies on Button1 being interactable.
	/// </summary>
	public void pressPanel1() {
		gameAudio.Instance.playAudio ("mouse");
		panelSerkan.SetActive (true);
		panelRiza.SetActive (false);
		panelSK.SetActive (false);
		infoSerkan.SetActive (true);
		infoRiza.SetActive (false);
		infoSK.SetActive (false);
	}
	/// <summary>
	/// Callback for tab 2. Shows only the panelRiza/infoRiza pair.
	/// </summary>
	public void pressPanel2() {
		gameAudio.Instance.playAudio ("mouse");
		panelSerkan.SetActive (false);
		panelRiza.SetActive (true);
		panelSK.SetActive (false);
		infoSerkan.SetActive (false);
		infoRiza.SetActive (true);
		infoSK.SetActive (false);
	}
	/// <summary>
	/// Callback for tab 3. Shows only the panelSK/infoSK pair.
	/// </summary>
	public void pressPanel3() {
		gameAudio.Instance.playAudio ("mouse");
		panelSerkan.SetActive (false);
		panelRiza.SetActive (false);
		panelSK.SetActive (true);
		infoSerkan.SetActive (false);
		infoRiza.SetActive (false);
		infoSK.SetActive (true);
	}
	/// <summary>
	/// Activates CanvasMainVideo3 directly, without the click sound and without writing
	/// videoToPlayMobese.
	/// </summary>
	public void pressSerkan() {
		vPlayer.Instance.CanvasMainVideo3.SetActive (true);
	}

	/// <summary>
	/// Each clip handler writes its own key into the shared vPlayer field before enabling the
	/// canvas. The keys are s1–s5 here, r1–r4 and sk1–sk8 below. The last press wins.
	/// </summary>
	public void pressSerkan1() {
		gameAudio.Instance.playAudio ("mouse");
		vPlayer.Instance.videoToPlayMobese = "s1";

		vPlayer.Instance.CanvasMainVideoMobese.SetActive (true);
	}
	public void pressSerkan2() {
		gameAudio.Instance.playAudio ("mouse");
		vPlayer.Instance.videoToPlayMobese = "s2";

		vPlayer.Instance.CanvasMainVideoMobese.SetActive (true);
	}
	public void pressSerkan3() {
		gameAudio.Instance.playAudio ("mouse");
		vPlayer.Instance.videoToPlayMobese = "s3";

		vPlayer.Instance.CanvasMainVideoMobese.SetActive (true);
	}
	public void pressSerkan4() {
		gameAudio.Instance.playAudio ("mouse");
		vPlayer.Instance.videoToPlayMobese = "s4";

		vPlayer.Instance.CanvasMainVideoMobese.SetActive (true);
	}
	public void pressSerkan5() {
		gameAudio.Instance.playAudio ("mouse");
		vPlayer.Instance.videoToPlayMobese = "s5";

		vPlayer.Instance.CanvasMainVideoMobese.SetActive (true);
	}

	/// <summary>
	/// Like pressSerkan, but it activates CanvasMainVideo4.
	/// </summary>
	public void pressSerkanSon() {
		vPlayer.Instance.CanvasMainVideo4.SetActive (true);
	}

	/// <summary>
	/// Writes the key for the first panelRiza clip, which is clickable only at level 11.
	/// </summary>
	public void pressRiza1() {
		gameAudio.Instance.playAudio ("mouse");
		vPlayer.Instance.videoToPlayMobese = "r1";


		vPlayer.Instance.CanvasMainVideoMobese.SetActive (true);
	}
	public void pressRiza2() {
		gameAudio.Instance.playAudio ("mouse");
		vPlayer.Instance.videoToPlayMobese = "r2";


		vPlayer.Instance.CanvasMainVideoMobese.SetActive (true);
	}
	public void pressRiza3() {
		gameAudio.Instance.playAudio ("mouse");
		vPlayer.Instance.videoToPlayMobese = "r3";


		vPlayer.Instance.CanvasMainVideoMobese.SetActive (true);
	}
	public void pressRiza4() {
		gameAudio.Instance.playAudio ("mouse");
		vPlayer.Instance.videoToPlayMobese = "r4";


		vPlayer.Instance.CanvasMainVideoMobese.SetActive (true);
	}



	/// <summary>
	/// Writes the key for the first panelSK clip, which is clickable only at level 17.
	/// </summary>
	public void pressSK1() {
		gameAudio.Instance.playAudio ("mouse");
		vPlayer.Instance.videoToPlayMobese = "sk1";


		vPlayer.Instance.CanvasMainVideoMobese.SetActive (true);
	}
	public void pressSK2() {
		gameAudio.Instance.playAudio ("mouse");
		vPlayer.Instance.videoToPlayMobese = "sk2";


		vPlayer.Instance.CanvasMainVideoMobese.SetActive (true);
	}
	public void pressSK3() {
		gameAudio.Instance.playAudio ("mouse");
		vPlayer.Instance.videoToPlayMobese = "sk3";


		vPlayer.Instance.CanvasMainVideoMobese.SetActive (true);
	}
	public void pressSK4() {
		gameAudio.Instance.playAudio ("mouse");
		vPlayer.Instance.videoToPlayMobese = "sk4";


		vPlayer.Instance.CanvasMainVideoMobese.SetActive (true);
	}
	public void pressSK5() {
		gameAudio.Instance.playAudio ("mouse");
		vPlayer.Instance.videoToPlayMobese = "sk5";


		vPlayer.Instance.CanvasMainVideoMobese.SetActive (true);
	}
	public void pressSK6() {
		gameAudio.Instance.playAudio ("mouse");
		vPlayer.Instance.videoToPlayMobese = "sk6";


		vPlayer.Instance.CanvasMainVideoMobese.SetActive (true);
	}
	public void pressSK7() {
		gameAudio.Instance.playAudio ("mouse");
		vPlayer.Instance.videoToPlayMobese = "sk7";


		vPlayer.Instance.CanvasMainVideoMobese.SetActive (true);
	}
	public void pressSK8() {
		gameAudio.Instance.playAudio ("mouse");
		vPlayer.Instance.videoToPlayMobese = "sk8";


		vPlayer.Instance.CanvasMainVideoMobese.SetActive (true);
	}
	/// <summary>
	/// Plays the click sound, then deactivates the computer canvas held by vPlayer.
	/// </summary>
	public void pressClose() {
		gameAudio.Instance.playAudio ("mouse");
		vPlayer.Instance.CanvasComputerMobese.SetActive(false);
	}
}
