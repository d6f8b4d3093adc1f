/*
 * Builds and animates the title card for a camera-record video. OnEnable reads
 * vPlayer.Instance.videoToPlayMobese and the game level, then fills in the record number, area
 * name, code and hint text, with every hint starting hidden at near-zero alpha. It then runs two
 * chained coroutines: showTitles fades the title and area in after one second, and hideTitles
 * fades them out three seconds later. From level 6 up, hideTitles also starts hideHint to drop
 * hint 1. showHint and hideHint are public entry points that switch among the hints, Update pulses
 * the assist label while it is active, and OnDisable restores the near-zero title alpha for the
 * next enable.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class mobeseTitle : MonoBehaviour
{
    public Text CanvasMobeseTitleText;
    public Text CanvasMobeseTitleArea;
    public Text CanvasMobeseDateText;
    public Text CanvasMobeseCode;
    public Text CanvasMobeseHint;
    public Text CanvasMobeseHint2;
    public Text CanvasMobeseHint3;
    public Text CanvasMobeseHint4;
    public Text CanvasMobeseHintAsist;
    /// <summary>
    /// Set in Awake to whichever instance woke last; the object is also kept across scene loads.
    /// </summary>
    public static mobeseTitle Instance;
    /// <summary>
    /// title, area and code keep their values between enables, so a videoToPlayMobese value that
    /// matches no branch in OnEnable shows the previous record's text again, or empty text on the
    /// first run.
    /// </summary>
    private string title = string.Empty;
    private string area = string.Empty;
    private string code = string.Empty;

    void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(this);
    }

    void Start()
    {
    }

    void Update()
    {
        if (CanvasMobeseHintAsist.gameObject.activeSelf)
        {
            // PingPong(Time.time, 1) climbs from 0 to 1 and back every 2 seconds, so the red alpha
            // swings between 0.1 and 1.1; at Time.time 1.5 it is 0.5 + 0.1 = 0.6.
            CanvasMobeseHintAsist.color = new Color(1f, 0f, 0f, Mathf.PingPong(Time.time, 1) + 0.1f);
        }
    }

    void OnEnable()
    {
        CanvasMobeseHintAsist.gameObject.SetActive(false);
        // The assist label is hidden first and shown only when exactly "OK" is stored under this
        // game ID and level; a missing key returns the default and leaves it hidden.
        if (PlayerPrefs.GetString(vPlayer.Instance.selectedGameID + "_asistactive_" + vPlayer.Instance.gameLevel) == "OK")
        {
            CanvasMobeseHintAsist.gameObject.SetActive(true);
        }

        // Every hint starts inactive at alpha 0.01; a branch below then activates hint 1 and
        // CrossFadeAlpha raises it to 1 over 2 seconds.
        CanvasMobeseHint.canvasRenderer.SetAlpha(0.01f);
        CanvasMobeseHint.gameObject.SetActive(false);
        CanvasMobeseHint2.canvasRenderer.SetAlpha(0.01f);
        CanvasMobeseHint2.gameObject.SetActive(false);
        CanvasMobeseHint3.canvasRenderer.SetAlpha(0.01f);
        CanvasMobeseHint3.gameObject.SetActive(false);
        CanvasMobeseHint4.canvasRenderer.SetAlpha(0.01f);
        CanvasMobeseHint4.gameObject.SetActive(false);

        // Title and area also start at 0.01 so the fade in showTitles has something to raise.
        CanvasMobeseTitleText.canvasRenderer.SetAlpha(0.01f);
        CanvasMobeseTitleArea.canvasRenderer.SetAlpha(0.01f);

        // Each of the 17 video keys maps to a record number from 1 to 17 and an area key: s1 to s5
        // use RECORDAREA1, r1 to r4 use RECORDAREA2, and sk1 to sk8 use RECORDAREA3.
        if (vPlayer.Instance.videoToPlayMobese == "s1")
        {
            title = "1";
            area = LocalizationManager.Instance.GetText("RECORDAREA1");
            code = "TA0252";
			// Only the s series picks its hint text by level: each of s1 to s5 shows
			// MOBESE_INFO_RED on one level (s1 on 32, s2 on 33, up to s5 on 36) and MOBESE_INFO_1
			// otherwise.
			if (vPlayer.Instance.gameLevel == 32) {
				CanvasMobeseHint.text = LocalizationManager.Instance.GetText ("MOBESE_INFO_RED");
			} else {
				CanvasMobeseHint.text = LocalizationManager.Instance.GetText ("MOBESE_INFO_1");
			}
            CanvasMobeseHint.gameObject.SetActive(true);
            CanvasMobeseHint.CrossFadeAlpha(1, 2, false);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "s2")
        {
            title = "2";
            area = LocalizationManager.Instance.GetText("RECORDAREA1");
            code = "YY9883";
			if (vPlayer.Instance.gameLevel == 33) {
				CanvasMobeseHint.text = LocalizationManager.Instance.GetText ("MOBESE_INFO_RED");
			} else {
				CanvasMobeseHint.text = LocalizationManager.Instance.GetText ("MOBESE_INFO_1");
			}
            CanvasMobeseHint.gameObject.SetActive(true);
            CanvasMobeseHint.CrossFadeAlpha(1, 2, false);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "s3")
        {
            title = "3";
            area = LocalizationManager.Instance.GetText("RECORDAREA1");
            code = "ML8686";
			if (vPlayer.Instance.gameLevel == 34) {
				CanvasMobeseHint.text = LocalizationManager.Instance.GetText ("MOBESE_INFO_RED");
			} else {
				CanvasMobeseHint.text = LocalizationManager.Instance.GetText ("MOBESE_INFO_1");
			}
            CanvasMobeseHint.gameObject.SetActive(true);
            CanvasMobeseHint.CrossFadeAlpha(1, 2, false);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "s4")
        {
            title = "4";
            area = LocalizationManager.Instance.GetText("RECORDAREA1");
            code = "80C";
			if (vPlayer.Instance.gameLevel == 35) {
				CanvasMobeseHint.text = LocalizationManager.Instance.GetText ("MOBESE_INFO_RED");
			} else {
				CanvasMobeseHint.text = LocalizationManager.Instance.GetText ("MOBESE_INFO_1");
			}
            CanvasMobeseHint.gameObject.SetActive(true);
            CanvasMobeseHint.CrossFadeAlpha(1, 2, false);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "s5")
        {
            title = "5";
            area = LocalizationManager.Instance.GetText("RECORDAREA1");
            code = "LYTRS";
			if (vPlayer.Instance.gameLevel == 36) {
				CanvasMobeseHint.text = LocalizationManager.Instance.GetText ("MOBESE_INFO_RED");
			} else {
				CanvasMobeseHint.text = LocalizationManager.Instance.GetText ("MOBESE_INFO_1");
			}
            CanvasMobeseHint.gameObject.SetActive(true);
            CanvasMobeseHint.CrossFadeAlpha(1, 2, false);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "r1")
        {
            title = "6";
            area = LocalizationManager.Instance.GetText("RECORDAREA2");
            code = "00003";
            CanvasMobeseHint.text = LocalizationManager.Instance.GetText("MOBESE_INFO_1");
            CanvasMobeseHint.gameObject.SetActive(true);
            CanvasMobeseHint.CrossFadeAlpha(1, 2, false);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "r2")
        {
            title = "7";
            area = LocalizationManager.Instance.GetText("RECORDAREA2");
            code = "MMZP010";
            CanvasMobeseHint.text = LocalizationManager.Instance.GetText("MOBESE_INFO_1");
            CanvasMobeseHint.gameObject.SetActive(true);
            CanvasMobeseHint.CrossFadeAlpha(1, 2, false);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "r3")
        {
            title = "8";
            area = LocalizationManager.Instance.GetText("RECORDAREA2");
            code = "SY6610";
            CanvasMobeseHint.text = LocalizationManager.Instance.GetText("MOBESE_INFO_1");
            CanvasMobeseHint.gameObject.SetActive(true);
            CanvasMobeseHint.CrossFadeAlpha(1, 2, false);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "r4")
        {
            title = "9";
            area = LocalizationManager.Instance.GetText("RECORDAREA2");
            code = "8765132";
            CanvasMobeseHint.text = LocalizationManager.Instance.GetText("MOBESE_INFO_1");
            CanvasMobeseHint.gameObject.SetActive(true);
            CanvasMobeseHint.CrossFadeAlpha(1, 2, false);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk1")
        {
            title = "10";
            area = LocalizationManager.Instance.GetText("RECORDAREA3");
            code = "N00000792";
            CanvasMobeseHint.text = LocalizationManager.Instance.GetText("MOBESE_INFO_1");
            CanvasMobeseHint.gameObject.SetActive(true);
            CanvasMobeseHint.CrossFadeAlpha(1, 2, false);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk2")
        {
            title = "11";
            area = LocalizationManager.Instance.GetText("RECORDAREA3");
            code = "UT194000";
            CanvasMobeseHint.text = LocalizationManager.Instance.GetText("MOBESE_INFO_1");
            CanvasMobeseHint.gameObject.SetActive(true);
            CanvasMobeseHint.CrossFadeAlpha(1, 2, false);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk3")
        {
            title = "12";
            area = LocalizationManager.Instance.GetText("RECORDAREA3");
            code = "87256102";
            CanvasMobeseHint.text = LocalizationManager.Instance.GetText("MOBESE_INFO_1");
            CanvasMobeseHint.gameObject.SetActive(true);
            CanvasMobeseHint.CrossFadeAlpha(1, 2, false);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk4")
        {
            title = "13";
            area = LocalizationManager.Instance.GetText("RECORDAREA3");
            code = "000002R";
            CanvasMobeseHint.text = LocalizationManager.Instance.GetText("MOBESE_INFO_1");
            CanvasMobeseHint.gameObject.SetActive(true);
            CanvasMobeseHint.CrossFadeAlpha(1, 2, false);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk5")
        {
            title = "14";
            area = LocalizationManager.Instance.GetText("RECORDAREA3");
            code = "MKYEBZSE";
            CanvasMobeseHint.text = LocalizationManager.Instance.GetText("MOBESE_INFO_1");
            CanvasMobeseHint.gameObject.SetActive(true);
            CanvasMobeseHint.CrossFadeAlpha(1, 2, false);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk6")
        {
            title = "15";
            area = LocalizationManager.Instance.GetText("RECORDAREA3");
            code = "V333AD2";
            CanvasMobeseHint.text = LocalizationManager.Instance.GetText("MOBESE_INFO_1");
            CanvasMobeseHint.gameObject.SetActive(true);
            CanvasMobeseHint.CrossFadeAlpha(1, 2, false);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk7")
        {
            title = "16";
            area = LocalizationManager.Instance.GetText("RECORDAREA3");
            code = "4401Z";
            CanvasMobeseHint.text = LocalizationManager.Instance.GetText("MOBESE_INFO_1");
            CanvasMobeseHint.gameObject.SetActive(true);
            CanvasMobeseHint.CrossFadeAlpha(1, 2, false);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk8")
        {
            title = "17";
            area = LocalizationManager.Instance.GetText("RECORDAREA3");
            code = "03A";
            CanvasMobeseHint.text = LocalizationManager.Instance.GetText("MOBESE_INFO_1");
            CanvasMobeseHint.gameObject.SetActive(true);
            CanvasMobeseHint.CrossFadeAlpha(1, 2, false);
        }

        // Example: for r1 the title is "6", so the label reads the localized RECORD text followed
        // by " #6".
        CanvasMobeseTitleText.text = LocalizationManager.Instance.GetText("RECORD") + " #" + title;
        CanvasMobeseTitleArea.text = area;
        CanvasMobeseCode.text = code;
        // The date is a fixed literal, not read from the clock.
        CanvasMobeseDateText.text = "08/04/2017";

        StartCoroutine(showTitles());
    }

    IEnumerator showTitles()
    {
        // The 1-second wait plus the 2-second fade brings the titles to full alpha about 3 seconds
        // after enable.
        yield return new WaitForSeconds(1f);
        CanvasMobeseTitleText.CrossFadeAlpha(1f, 2, false);
        CanvasMobeseTitleArea.CrossFadeAlpha(1f, 2, false);

        // hideTitles is started only after the fade-in has begun, so its 3-second wait makes the
        // fade-out begin about 4 seconds after enable and end about 5 seconds after.
        StartCoroutine(hideTitles());
    }

    IEnumerator hideTitles()
    {
        yield return new WaitForSeconds(3f);
        CanvasMobeseTitleText.CrossFadeAlpha(0f, 1f, false);
        CanvasMobeseTitleArea.CrossFadeAlpha(0f, 1f, false);
        // From level 6 up, hideHint(3, 0) waits 0 seconds and hides hint 1 together with the
        // titles; at level 5 or below hint 1 stays on screen.
        if (vPlayer.Instance.gameLevel > 5)
        {
            StartCoroutine(hideHint(3, 0));
        }
    }

    /// <summary>
    /// Every hint is hidden and zeroed first, so at most one of hints 2 to 4 is visible after the
    /// call. With hint 0 nothing is shown, and hint 1 is only scheduled for hiding from level 6 up.
    /// With hint 1 or any other value, everything stays hidden.
    /// </summary>
    public void showHint(int hint = 0)
    {
        CanvasMobeseHint.gameObject.SetActive(false);
        CanvasMobeseHint2.gameObject.SetActive(false);
        CanvasMobeseHint3.gameObject.SetActive(false);
        CanvasMobeseHint4.gameObject.SetActive(false);

        CanvasMobeseHint.canvasRenderer.SetAlpha(0f);
        CanvasMobeseHint2.canvasRenderer.SetAlpha(0f);
        CanvasMobeseHint3.canvasRenderer.SetAlpha(0f);
        CanvasMobeseHint4.canvasRenderer.SetAlpha(0f);

        if (hint == 0)
        {
            if (vPlayer.Instance.gameLevel > 5)
            {
                // Passes hint (0 here) as the hint selector, so this hides hint 1. The 5 goes into
                // the unused first parameter.
                StartCoroutine(hideHint(5, hint));
            }
        }
        else if (hint == 2)
        {
            CanvasMobeseHint2.gameObject.SetActive(true);
            // The chosen hint jumps straight to alpha 1 with no fade, unlike hint 1 in OnEnable.
            CanvasMobeseHint2.canvasRenderer.SetAlpha(1f);
        }
        else if (hint == 3)
        {
            CanvasMobeseHint3.gameObject.SetActive(true);
            CanvasMobeseHint3.canvasRenderer.SetAlpha(1f);
        }
        else if (hint == 4)
        {
            CanvasMobeseHint4.gameObject.SetActive(true);
            CanvasMobeseHint4.canvasRenderer.SetAlpha(1f);
        }
    }

    /// <summary>
    /// s is both the delay in seconds and the hint selector. hideHint(t, 2) hides hint 2 after 2
    /// seconds and hideHint(t, 4) hides hint 4 after 4 seconds. s of 0 hides hint 1 at once, and
    /// any other s only waits and does nothing.
    /// </summary>
    public IEnumerator hideHint(int t, int s)
    {
        yield return new WaitForSeconds(s);
        if (s == 0)
        {
            CanvasMobeseHint.CrossFadeAlpha(0f, 1f, false);
            CanvasMobeseHint.gameObject.SetActive(false);
        }

        if (s == 2)
        {
            // Hints 2 to 4 are cut to alpha 0 and deactivated at once, matching how showHint hides
            // them.
            CanvasMobeseHint2.canvasRenderer.SetAlpha(0f);
            CanvasMobeseHint2.gameObject.SetActive(false);
        }
        if (s == 3)
        {
            CanvasMobeseHint3.canvasRenderer.SetAlpha(0f);
            CanvasMobeseHint3.gameObject.SetActive(false);
        }
        if (s == 4)
        {
            CanvasMobeseHint4.canvasRenderer.SetAlpha(0f);
            CanvasMobeseHint4.gameObject.SetActive(false);
        }
    }

    void OnDisable()
    {
        // Resetting to 0.01 here means the next OnEnable starts from near-invisible, even if the
        // fade-out in hideTitles had not finished.
        CanvasMobeseTitleText.canvasRenderer.SetAlpha(0.01f);
        CanvasMobeseTitleArea.canvasRenderer.SetAlpha(0.01f);
    }
}
