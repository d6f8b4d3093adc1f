/*
 * Runs an in-game mail inbox. List rows unlock as the player's game level rises, and each row's
 * title stays bold until its mail is opened. Opening a mail shows one reading panel at a time.
 * Read flags live in PlayerPrefs under keys prefixed with vPlayer.Instance.selectedGameID, so each
 * game slot keeps its own. updatePanels rebuilds the list from the level and those keys, stores an
 * overall unread flag and then calls computer.Instance.updateDots. The show methods turn on one
 * panel, set their read key and call updatePanels(false) so that panel stays up, while the press
 * methods hand off to canvases held by vPlayer.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Every public GameObject below must be assigned in the scene, because the methods call SetActive
/// on each one with no null check.
/// </summary>
public class computermail : MonoBehaviour {
	/// <summary>
	/// Reading panels, one per mail. Each show method leaves exactly one of them active, and
	/// updatePanels(true) hides them all.
	/// </summary>
	public GameObject panelMail1;
	public GameObject panelMailEskiA;
	public GameObject panelMailEskiB;
	public GameObject panelMail1A;
	public GameObject panelMail2;
	public GameObject panelMail2A;
	public GameObject panelMail3;
	public GameObject panelMail4;
	public GameObject panelMail4A;
	public GameObject panelMail5;
	public GameObject panelMail6;
    public GameObject panelMailTolgaDisk;
    public GameObject panelMailTolgaPass;
    public GameObject panelMailBrivebex1;
    public GameObject panelMailBrivebex2;
    public GameObject panelMailBrivebex3;

    /// <summary>
    /// Clickable list rows. updatePanels switches them on by level and then finds each row's title
    /// Text by name.
    /// </summary>
    public GameObject mail1;
	public GameObject mailEskiA;
	public GameObject mailEskiB;
	public GameObject mail1A;
	public GameObject mail2;
	public GameObject mail2A;
	public GameObject mail3;
	public GameObject mail4;
	public GameObject mail4A;
	public GameObject mail5;
	public GameObject mail6;
    public GameObject mailTolgaDisk;
    public GameObject mailTolgaPass;
    public GameObject mailBrivebex1;
    public GameObject mailBrivebex2;
    public GameObject mailBrivebex3;


    /// <summary>
    /// Set in Awake. If more than one instance runs Awake, the last one to run is kept.
    /// </summary>
    public static computermail Instance;
	void Awake(){
		Instance = this;
		// DontDestroyOnLoad keeps this component's GameObject alive across scene loads, so
		// Instance stays valid after a scene change.
		DontDestroyOnLoad (this);
	}

	/// <summary>
	/// On the first enable Unity calls OnEnable before Start, so in that frame the list is rebuilt
	/// twice, both times with close=true.
	/// </summary>
	void Start () {
		updatePanels();
	}

	void OnDisable () {
	}

	/// <summary>
	/// Each re-enable rebuilds the list from its base state and closes any open reading panel.
	/// </summary>
	void OnEnable () {
		updatePanels ();
	}

	/// <summary>
	/// With close=true everything is reset first. With close=false the panels and rows are left as
	/// they are and rows are only added. That is enough because every unlock is a &gt;= test on the
	/// level, so no row ever needs hiding within one call. A missing read key makes GetInt return
	/// 0, so a mail that was never opened counts as unread.
	/// </summary>
	public void updatePanels(bool close=true){
		// This is 1 if any visible, tracked mail is still unread. Rows without a read key (EskiA,
		// EskiB, Brivebex1) never set it.
		int unread = 0;

		if (close) {
			panelMail1.SetActive (false);
			panelMailEskiA.SetActive (false);
			panelMailEskiB.SetActive (false);
			panelMail1A.SetActive (false);
			panelMail2.SetActive (false);
			panelMail2A.SetActive (false);
			panelMail3.SetActive (false);
			panelMail4.SetActive (false);
			panelMail4A.SetActive (false);
			panelMail5.SetActive (false);
			panelMail6.SetActive (false);
            panelMailTolgaDisk.SetActive(false);
            panelMailTolgaPass.SetActive(false);
            panelMailBrivebex1.SetActive(false);
            panelMailBrivebex2.SetActive(false);
            panelMailBrivebex3.SetActive(false);

            // Base list: the two old rows EskiA and EskiB are always listed. The other rows start
            // hidden and are switched back on below by level.
            mail1.SetActive (false);
			mailEskiA.SetActive (true);
			mailEskiB.SetActive (true);
			mail1A.SetActive (false);
			mail2.SetActive (false);
			mail2A.SetActive (false);
			mail3.SetActive (false);
			mail4.SetActive (false);
			mail4A.SetActive (false);
			mail5.SetActive (false);
			mail6.SetActive (false);
            mailTolgaDisk.SetActive(false);
            mailTolgaPass.SetActive(false);
            // Brivebex1 is visible from the start. Brivebex2 unlocks at level 9 and Brivebex3 at
            // level 26.
            mailBrivebex1.SetActive(true);
            mailBrivebex2.SetActive(false);
            mailBrivebex3.SetActive(false);
        }

		// Both fonts are loaded from a Resources folder on every call. Bold marks unread titles
		// and normal marks read ones.
		UnityEngine.Font fBold = Resources.Load<Font>("HelveticaNeue-Bold");
		UnityEngine.Font fNormal = Resources.Load<Font>("HelveticaNeue");


		// Worked example: at gameLevel 10 the blocks for 1, 2, 9 and 10 run. That lists 1, 1A, 2,
		// 2A, the level-9 Brivebex row, possibly the AsistDisk row, and 3. The 26, 30 and 37
		// blocks are skipped.
		if (vPlayer.Instance.gameLevel >= 1) {
			mail1.SetActive (true);
			// GameObject.Find returns only active objects, so the row is switched on first, on the
			// line above. If the title cannot be found, GetComponent is called on null and throws.
			Text title = GameObject.Find("TextTitle1").GetComponent<Text>();
			// The key joins the slot ID and the mail name, so an ID of 3 gives "3read_mail1". A
			// different slot ID reads a separate set of flags.
			int isRead = PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "read_mail1");
			// Any value other than 1, including the default 0, leaves the title bold and marks the
			// inbox unread.
			if (isRead != 1) {
				title.font = fBold;
				unread = 1;
			} else {
				title.font = fNormal;
			}
		}
		if (vPlayer.Instance.gameLevel >= 2) {
			mail1A.SetActive (true);
			Text title = GameObject.Find("TextTitle1A").GetComponent<Text>();
			int isRead = PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "read_mail1A");
			if (isRead != 1) {
				title.font = fBold;
				unread = 1;
			} else {
				title.font = fNormal;
			}
		}
		if (vPlayer.Instance.gameLevel >= 9) {
			mail2.SetActive (true);
			mail2A.SetActive (true);
            // Mails 2, 2A and Brivebex2 unlock together at level 9. The BrivebexB read key belongs
            // to this row.
            mailBrivebex2.SetActive(true);

            Text title = GameObject.Find("TextTitle2").GetComponent<Text>();
			int isRead = PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "read_mail2");
			if (isRead != 1) {
				title.font = fBold;
				unread = 1;
			} else {
				title.font = fNormal;
			}

		
		// These titles are looked up only after all three level-9 rows above have been switched
		// on.
		Text title2A = GameObject.Find("TextTitle2A").GetComponent<Text>();
			int isRead2A = PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "read_mail2A");
			if (isRead2A != 1) {
				title2A.font = fBold;
				unread = 1;
			} else {
				title2A.font = fNormal;
			}

			Text titleBrivebexB = GameObject.Find("TextTitleBrivebexB").GetComponent<Text>();
			int isReadBrivebexB = PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "read_mailBrivebexB");
			if (isReadBrivebexB != 1) {
				titleBrivebexB.font = fBold;
				unread = 1;
			} else {
				titleBrivebexB.font = fNormal;
			}


            // ASISTAN MAIL -----------------------
            if (PlayerPrefs.GetString(vPlayer.Instance.selectedGameID + "_asistactive_9") == "OK")
            {
                // This row appears only when the slot's _asistactive_9 string equals "OK" exactly.
                // A missing key returns an empty string and keeps the row hidden. Because this
                // check sits inside the level-9 block, it also needs level 9.
                mailTolgaDisk.SetActive(true);
                Text titleAsistDisk = GameObject.Find("TextTitleAsistDisk").GetComponent<Text>();
                int isReadAsistDisk = PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "read_mailAsistDisk");
                if (isReadAsistDisk != 1)
                {
                    titleAsistDisk.font = fBold;
                    unread = 1;
                }
                else
                {
                    titleAsistDisk.font = fNormal;
                }
            }
        }
		// Level 10 adds only mail 3.
		if (vPlayer.Instance.gameLevel >= 10) {
			mail3.SetActive (true);
			Text title = GameObject.Find("TextTitle3").GetComponent<Text>();
			int isRead = PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "read_mail3");
			if (isRead != 1) {
				title.font = fBold;
				unread = 1;
			} else {
				title.font = fNormal;
			}
		}
		if (vPlayer.Instance.gameLevel >= 26) {
			mail4.SetActive (true);
			mail4A.SetActive (true);
            // Mails 4, 4A and Brivebex3 unlock together at level 26. The BrivebexC read key
            // belongs to this row.
            mailBrivebex3.SetActive(true);

            Text title = GameObject.Find("TextTitle4").GetComponent<Text>();
			int isRead = PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "read_mail4");
			if (isRead != 1) {
				title.font = fBold;
				unread = 1;
			} else {
				title.font = fNormal;
			}

			Text title4A = GameObject.Find("TextTitle4A").GetComponent<Text>();
			int isRead4A = PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "read_mail4A");
			if (isRead4A != 1) {
				title4A.font = fBold;
				unread = 1;
			} else {
				title4A.font = fNormal;
			}
            

			Text titleBrivebexC = GameObject.Find("TextTitleBrivebexC").GetComponent<Text>();
			int isReadBrivebexC= PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "read_mailBrivebexC");
			if (isReadBrivebexC!= 1) {
				titleBrivebexC.font = fBold;
				unread = 1;
			} else {
				titleBrivebexC.font = fNormal;
			}

            // ASISTAN MAIL -----------------------
            if (PlayerPrefs.GetString(vPlayer.Instance.selectedGameID + "_asistactive_26") == "OK")
            {
                // Same rule as the level-9 assistant row, keyed on _asistactive_26. It also needs
                // level 26, since it sits inside this block.
                mailTolgaPass.SetActive(true);
                Text titleAsistPass = GameObject.Find("TextTitleAsistPass").GetComponent<Text>();
                int isReadAsistPass = PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "read_mailAsistPass");
                if (isReadAsistPass != 1)
                {
                    titleAsistPass.font = fBold;
                    unread = 1;
                }
                else
                {
                    titleAsistPass.font = fNormal;
                }
            }
        }

        // Level 30 adds mail 5, and level 37 adds mail 6, the highest threshold in this method.
        if (vPlayer.Instance.gameLevel >= 30) {
			mail5.SetActive (true);

			Text title = GameObject.Find("TextTitle5").GetComponent<Text>();
			int isRead = PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "read_mail5");
			if (isRead != 1) {
				title.font = fBold;
				unread = 1;
			} else {
				title.font = fNormal;
			}
		}

		if (vPlayer.Instance.gameLevel >= 37) {
			mail6.SetActive(true);

			Text title = GameObject.Find("TextTitle6").GetComponent<Text>();
			int isRead = PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "read_mail6");
			if (isRead != 1)
			{
				title.font = fBold;
				unread = 1;
			}
			else
			{
				title.font = fNormal;
			}
		}
			

	

		// The total is stored per slot as 0 or 1 and overwrites the previous value on every
		// refresh, including refreshes with close=false.
		if (unread == 1) {
			PlayerPrefs.SetInt (vPlayer.Instance.selectedGameID+"unreadMail", 1);

		} else {
			PlayerPrefs.SetInt (vPlayer.Instance.selectedGameID + "unreadMail", 0);

		}
		// Called only after the unreadMail flag for this pass has been written.
		computer.Instance.updateDots ();
	}

	/// <summary>
	/// Opens mail 1 in four steps: play the click sound, show only panel 1, mark the mail read,
	/// then refresh. The panel is switched on before updatePanels(false). Passing true there would
	/// hide the panel just opened and reset the rows.
	/// </summary>
	public void showMail1() {
		gameAudio.Instance.playAudio("mouse", 0.0f);
		panelMail1.SetActive (true);
		panelMailEskiA.SetActive (false);
		panelMailEskiB.SetActive (false);
		panelMail1A.SetActive (false);
		panelMail2.SetActive (false);
		panelMail2A.SetActive (false);
		panelMail3.SetActive (false);
		panelMail4.SetActive (false);
		panelMail4A.SetActive (false);
		panelMail5.SetActive (false);
		panelMail6.SetActive (false);
        panelMailTolgaDisk.SetActive(false);
        panelMailTolgaPass.SetActive(false);
        panelMailBrivebex1.SetActive(false);
        panelMailBrivebex2.SetActive(false);
        panelMailBrivebex3.SetActive(false);

        // Setting the key before the refresh lets that same refresh draw this title in the normal
        // font and possibly clear the unread flag.
        PlayerPrefs.SetInt (vPlayer.Instance.selectedGameID + "read_mail1", 1);
		updatePanels (false);
	}
	/// <summary>
	/// Same steps as showMail1, for mail 1A and its read_mail1A key.
	/// </summary>
	public void showMail1A() {
		gameAudio.Instance.playAudio("mouse", 0.0f);
		panelMail1.SetActive (false);
		panelMailEskiA.SetActive (false);
		panelMailEskiB.SetActive (false);
		panelMail1A.SetActive (true);
		panelMail2.SetActive (false);
		panelMail2A.SetActive (false);
		panelMail3.SetActive (false);
		panelMail4.SetActive (false);
		panelMail4A.SetActive (false);
		panelMail5.SetActive (false);
		panelMail6.SetActive (false);
        panelMailTolgaDisk.SetActive(false);
        panelMailTolgaPass.SetActive(false);
        panelMailBrivebex1.SetActive(false);
        panelMailBrivebex2.SetActive(false);
        panelMailBrivebex3.SetActive(false);

        PlayerPrefs.SetInt (vPlayer.Instance.selectedGameID + "read_mail1A", 1);
		updatePanels (false);
	}

	/// <summary>
	/// Same steps for mail 2. The show methods differ only in which panel is set true and which
	/// read key is written.
	/// </summary>
	public void showMail2() {
		gameAudio.Instance.playAudio("mouse", 0.0f);
		panelMail1.SetActive (false);
		panelMailEskiA.SetActive (false);
		panelMailEskiB.SetActive (false);
		panelMail1A.SetActive (false);
		panelMail2.SetActive (true);
		panelMail2A.SetActive (false);
		panelMail3.SetActive (false);
		panelMail4.SetActive (false);
		panelMail4A.SetActive (false);
		panelMail5.SetActive (false);
		panelMail6.SetActive (false);
        panelMailTolgaDisk.SetActive(false);
        panelMailTolgaPass.SetActive(false);
        panelMailBrivebex1.SetActive(false);
        panelMailBrivebex2.SetActive(false);
        panelMailBrivebex3.SetActive(false);

        PlayerPrefs.SetInt (vPlayer.Instance.selectedGameID + "read_mail2", 1);
		updatePanels (false);
	}
	/// <summary>
	/// Same steps for mail 2A.
	/// </summary>
	public void showMail2A() {
		gameAudio.Instance.playAudio("mouse", 0.0f);
		panelMail1.SetActive (false);
		panelMailEskiA.SetActive (false);
		panelMailEskiB.SetActive (false);
		panelMail1A.SetActive (false);
		panelMail2.SetActive (false);
		panelMail2A.SetActive (true);
		panelMail3.SetActive (false);
		panelMail4.SetActive (false);
		panelMail4A.SetActive (false);
		panelMail5.SetActive (false);
		panelMail6.SetActive (false);
        panelMailTolgaDisk.SetActive(false);
        panelMailTolgaPass.SetActive(false);
        panelMailBrivebex1.SetActive(false);
        panelMailBrivebex2.SetActive(false);
        panelMailBrivebex3.SetActive(false);

        PlayerPrefs.SetInt (vPlayer.Instance.selectedGameID + "read_mail2A", 1);
		updatePanels (false);
	}

    /// <summary>
    /// Writes read_mailAsistDisk, the exact key updatePanels checks for the level-9 assistant row.
    /// </summary>
    public void showMailAsistDisk()
    {
        gameAudio.Instance.playAudio("mouse", 0.0f);
        panelMail1.SetActive(false);
        panelMailEskiA.SetActive(false);
        panelMailEskiB.SetActive(false);
        panelMail1A.SetActive(false);
        panelMail2.SetActive(false);
        panelMail2A.SetActive(false);
        panelMail3.SetActive(false);
        panelMail4.SetActive(false);
        panelMail4A.SetActive(false);
        panelMail5.SetActive(false);
        panelMail6.SetActive(false);
        panelMailTolgaDisk.SetActive(true);
        panelMailTolgaPass.SetActive(false);
        panelMailBrivebex1.SetActive(false);
        panelMailBrivebex2.SetActive(false);
        panelMailBrivebex3.SetActive(false);


        PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "read_mailAsistDisk", 1);
        updatePanels(false);
    }
    /// <summary>
    /// Writes read_mailAsistPass, the key checked for the level-26 assistant row.
    /// </summary>
    public void showMailAsistPass()
    {
        gameAudio.Instance.playAudio("mouse", 0.0f);
        panelMail1.SetActive(false);
        panelMailEskiA.SetActive(false);
        panelMailEskiB.SetActive(false);
        panelMail1A.SetActive(false);
        panelMail2.SetActive(false);
        panelMail2A.SetActive(false);
        panelMail3.SetActive(false);
        panelMail4.SetActive(false);
        panelMail4A.SetActive(false);
        panelMail5.SetActive(false);
        panelMail6.SetActive(false);
        panelMailTolgaDisk.SetActive(false);
        panelMailTolgaPass.SetActive(true);
        panelMailBrivebex1.SetActive(false);
        panelMailBrivebex2.SetActive(false);
        panelMailBrivebex3.SetActive(false);

        PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "read_mailAsistPass", 1);
        updatePanels(false);
    }

	/// <summary>
	/// Same steps for mail 3.
	/// </summary>
	public void showMail3() {
		gameAudio.Instance.playAudio("mouse", 0.0f);
		panelMail1.SetActive (false);
		panelMailEskiA.SetActive (false);
		panelMailEskiB.SetActive (false);
		panelMail1A.SetActive (false);
		panelMail2.SetActive (false);
		panelMail2A.SetActive (false);
		panelMail3.SetActive (true);
		panelMail4.SetActive (false);
		panelMail4A.SetActive (false);
		panelMail5.SetActive (false);
		panelMail6.SetActive (false);
        panelMailTolgaDisk.SetActive(false);
        panelMailTolgaPass.SetActive(false);
        panelMailBrivebex1.SetActive(false);
        panelMailBrivebex2.SetActive(false);
        panelMailBrivebex3.SetActive(false);

        PlayerPrefs.SetInt (vPlayer.Instance.selectedGameID + "read_mail3", 1);
		updatePanels (false);
	}

	/// <summary>
	/// Same steps for mail 4.
	/// </summary>
	public void showMail4() {
		gameAudio.Instance.playAudio("mouse", 0.0f);
		panelMail1.SetActive (false);
		panelMailEskiA.SetActive (false);
		panelMailEskiB.SetActive (false);
		panelMail1A.SetActive (false);
		panelMail2.SetActive (false);
		panelMail2A.SetActive (false);
		panelMail3.SetActive (false);
		panelMail4.SetActive (true);
		panelMail4A.SetActive (false);
		panelMail5.SetActive (false);
		panelMail6.SetActive (false);
        panelMailTolgaDisk.SetActive(false);
        panelMailTolgaPass.SetActive(false);
        panelMailBrivebex1.SetActive(false);
        panelMailBrivebex2.SetActive(false);
        panelMailBrivebex3.SetActive(false);
        
        PlayerPrefs.SetInt (vPlayer.Instance.selectedGameID + "read_mail4", 1);
		updatePanels (false);
	}
	/// <summary>
	/// Same steps for mail 4A.
	/// </summary>
	public void showMail4A() {
		gameAudio.Instance.playAudio("mouse", 0.0f);
		panelMail1.SetActive (false);
		panelMailEskiA.SetActive (false);
		panelMailEskiB.SetActive (false);
		panelMail1A.SetActive (false);
		panelMail2.SetActive (false);
		panelMail2A.SetActive (false);
		panelMail3.SetActive (false);
		panelMail4.SetActive (false);
		panelMail4A.SetActive (true);
		panelMail5.SetActive (false);
		panelMail6.SetActive (false);
        panelMailTolgaDisk.SetActive(false);
        panelMailTolgaPass.SetActive(false);
        panelMailBrivebex1.SetActive(false);
        panelMailBrivebex2.SetActive(false);
        panelMailBrivebex3.SetActive(false);

        PlayerPrefs.SetInt (vPlayer.Instance.selectedGameID + "read_mail4A", 1);
		updatePanels (false);
	}

	/// <summary>
	/// Same steps for mail 5.
	/// </summary>
	public void showMail5() {
		gameAudio.Instance.playAudio("mouse", 0.0f);
		panelMail1.SetActive (false);
		panelMailEskiA.SetActive (false);
		panelMailEskiB.SetActive (false);
		panelMail1A.SetActive (false);
		panelMail2.SetActive (false);
		panelMail2A.SetActive (false);
		panelMail3.SetActive (false);
		panelMail4.SetActive (false);
		panelMail4A.SetActive (false);
		panelMail5.SetActive (true);
		panelMail6.SetActive (false);
        panelMailTolgaDisk.SetActive(false);
        panelMailTolgaPass.SetActive(false);
        panelMailBrivebex1.SetActive(false);
        panelMailBrivebex2.SetActive(false);
        panelMailBrivebex3.SetActive(false);

        PlayerPrefs.SetInt (vPlayer.Instance.selectedGameID + "read_mail5", 1);
		updatePanels (false);
	}

	/// <summary>
	/// Same steps for mail 6.
	/// </summary>
	public void showMail6() {
		gameAudio.Instance.playAudio("mouse", 0.0f);
		panelMail1.SetActive (false);
		panelMailEskiA.SetActive (false);
		panelMailEskiB.SetActive (false);
		panelMail1A.SetActive (false);
		panelMail2.SetActive (false);
		panelMail2A.SetActive (false);
		panelMail3.SetActive (false);
		panelMail4.SetActive (false);
		panelMail4A.SetActive (false);
		panelMail5.SetActive (false);
		panelMail6.SetActive (true);
        panelMailTolgaDisk.SetActive(false);
        panelMailTolgaPass.SetActive(false);
        panelMailBrivebex1.SetActive(false);
        panelMailBrivebex2.SetActive(false);
        panelMailBrivebex3.SetActive(false);

		PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "read_mail6", 1);
		updatePanels (false);
	}

	// OLDS

	public void showMailEskiA() {
		// Old mails have no read key. This only switches the visible panel and leaves PlayerPrefs,
		// title fonts and the unread flag untouched.
		gameAudio.Instance.playAudio("mouse", 0.0f);
		panelMail1.SetActive (false);
		panelMailEskiA.SetActive (true);
		panelMailEskiB.SetActive (false);
		panelMail1A.SetActive (false);
		panelMail2.SetActive (false);
		panelMail2A.SetActive (false);
		panelMail3.SetActive (false);
		panelMail4.SetActive (false);
		panelMail4A.SetActive (false);
		panelMail5.SetActive (false);
		panelMail6.SetActive (false);
        panelMailTolgaDisk.SetActive(false);
        panelMailTolgaPass.SetActive(false);
        panelMailBrivebex1.SetActive(false);
        panelMailBrivebex2.SetActive(false);
        panelMailBrivebex3.SetActive(false);
    }

	public void showMailEskiB() {
		// Same as showMailEskiA, for the second old mail.
		gameAudio.Instance.playAudio("mouse", 0.0f);
		panelMail1.SetActive (false);
		panelMailEskiA.SetActive (false);
		panelMailEskiB.SetActive (true);
		panelMail1A.SetActive (false);
		panelMail2.SetActive (false);
		panelMail2A.SetActive (false);
		panelMail3.SetActive (false);
		panelMail4.SetActive (false);
		panelMail4A.SetActive (false);
		panelMail5.SetActive (false);
		panelMail6.SetActive (false);
        panelMailTolgaDisk.SetActive(false);
        panelMailTolgaPass.SetActive(false);
        panelMailBrivebex1.SetActive(false);
        panelMailBrivebex2.SetActive(false);
        panelMailBrivebex3.SetActive(false);
    }

    // BRIVEBEX MAILS

     public void showMailBrivebexA()
    {
        // BrivebexA has no read key and does not refresh the list. It only opens its panel and
        // reports the view.
        gameAudio.Instance.playAudio("mouse", 0.0f);
        panelMail1.SetActive(false);
        panelMailEskiA.SetActive(false);
        panelMailEskiB.SetActive(false);
        panelMail1A.SetActive(false);
        panelMail2.SetActive(false);
        panelMail2A.SetActive(false);
        panelMail3.SetActive(false);
        panelMail4.SetActive(false);
        panelMail4A.SetActive(false);
        panelMail5.SetActive(false);
        panelMail6.SetActive(false);
        panelMailTolgaDisk.SetActive(false);
        panelMailTolgaPass.SetActive(false);
        panelMailBrivebex1.SetActive(true);
        panelMailBrivebex2.SetActive(false);
        panelMailBrivebex3.SetActive(false);

        // Both analytics calls run on every open, not only the first, and use the same string for
        // the event and the screen.
        Fabric.Answers.Answers.LogCustom("BrivebexA", null);
        vPlayer.Instance.googleAnalytics.LogScreen("BrivebexA");
    }
    public void showMailBrivebexB()
    {
        gameAudio.Instance.playAudio("mouse", 0.0f);
        panelMail1.SetActive(false);
        panelMailEskiA.SetActive(false);
        panelMailEskiB.SetActive(false);
        panelMail1A.SetActive(false);
        panelMail2.SetActive(false);
        panelMail2A.SetActive(false);
        panelMail3.SetActive(false);
        panelMail4.SetActive(false);
        panelMail4A.SetActive(false);
        panelMail5.SetActive(false);
        panelMail6.SetActive(false);
        panelMailTolgaDisk.SetActive(false);
        panelMailTolgaPass.SetActive(false);
        panelMailBrivebex1.SetActive(false);
        panelMailBrivebex2.SetActive(true);
        panelMailBrivebex3.SetActive(false);


        // The key ends in BrivebexB, not Brivebex2. updatePanels checks this exact name in its
        // level-9 block, so the two strings must match for the title to turn normal.
        PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "read_mailBrivebexB", 1);
        updatePanels(false);

        // Logging comes after the refresh, on every open of this mail.
        Fabric.Answers.Answers.LogCustom("BrivebexB", null);
        vPlayer.Instance.googleAnalytics.LogScreen("BrivebexB");
    }

    public void showMailBrivebexC()
    {
        gameAudio.Instance.playAudio("mouse", 0.0f);
        panelMail1.SetActive(false);
        panelMailEskiA.SetActive(false);
        panelMailEskiB.SetActive(false);
        panelMail1A.SetActive(false);
        panelMail2.SetActive(false);
        panelMail2A.SetActive(false);
        panelMail3.SetActive(false);
        panelMail4.SetActive(false);
        panelMail4A.SetActive(false);
        panelMail5.SetActive(false);
        panelMail6.SetActive(false);
        panelMailTolgaDisk.SetActive(false);
        panelMailTolgaPass.SetActive(false);
        panelMailBrivebex1.SetActive(false);
        panelMailBrivebex2.SetActive(false);
        panelMailBrivebex3.SetActive(true);

        // Mirrors showMailBrivebexB, with read_mailBrivebexC, which updatePanels checks in its
        // level-26 block.
        PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "read_mailBrivebexC", 1);
        updatePanels(false);

        Fabric.Answers.Answers.LogCustom("BrivebexC", null);
        vPlayer.Instance.googleAnalytics.LogScreen("BrivebexC");
    }

    // ------ ------- ---- ANSWER

    public void pressMail () {
		// Answers a mail. At gameLevel exactly 1 it leaves the computer: both computer canvases
		// close, the two music sources stop and CanvasMainVideo2 is shown. At any other level it
		// only switches on CanvasMainVideo2Mail and leaves the computer canvases as they are.
		gameAudio.Instance.playAudio("mouse", 0.0f);

		if (vPlayer.Instance.gameLevel == 1) {

			vPlayer.Instance.CanvasComputerMail.SetActive(false);
			vPlayer.Instance.CanvasComputer.SetActive (false);
			vPlayer.Instance.audioSourceMainMenu.Stop();
			vPlayer.Instance.audioSourceMainBack.Stop();
			vPlayer.Instance.CanvasMainVideo2.SetActive (true);


		} else {
			vPlayer.Instance.CanvasMainVideo2Mail.SetActive(true);
		}
	}

    public void pressMailFinal()
    {
        gameAudio.Instance.playAudio("mouse", 0.0f);
        
            // There is no level check here. It always closes both computer canvases and sets the
            // level to 38, one above 37, the highest threshold updatePanels uses. Then it stops
            // the music and shows the final video canvas.
            vPlayer.Instance.CanvasComputerMail.SetActive(false);
            vPlayer.Instance.CanvasComputer.SetActive(false);
            vPlayer.Instance.updateLevel(38);
            vPlayer.Instance.audioSourceMainMenu.Stop();
            vPlayer.Instance.audioSourceMainBack.Stop();
            vPlayer.Instance.CanvasMainVideoFinalMail.SetActive(true);

    }

    public void pressClose () {
		gameAudio.Instance.playAudio("mouse", 0.0f);
		// Only the mail canvas is hidden. Open panels and read flags are left as they are.
		vPlayer.Instance.CanvasComputerMail.SetActive (false);
	}



}
