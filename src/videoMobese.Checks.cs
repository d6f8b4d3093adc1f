/*
 * Judges clicks on a playing or paused clip against time windows set per clip, and moves a shared
 * playStatus value through pause, locate, zoom and answer steps. checkClick picks the window from
 * vPlayer.Instance.videoToPlayMobese, and for s1–s5 also from gameLevel, then hands it to
 * checkMobese or checkReddot. A hit while playing pauses the video and sets playStatus to 1. The
 * next click while paused is scored by its distance to btnTrue, giving 2 (near) or 4 (far). At 2 a
 * pressedZoom handler runs zoom, which sets 3 and enables the answer buttons, and pressedTrue or
 * pressedFalse then ends at 4 and starts FadeImage. successLevel maps the same clip ids to the
 * next game level before calling terminateMobese.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using RenderHeads.Media.AVProVideo;

public partial class videoMobese : MonoBehaviour
{
    /// <summary>
    /// Runs for each click. Window bounds are video seconds. It returns at once while packsActive
    /// is 1 or playStatus is -1, so no click is judged in those states. A clip id not listed below
    /// falls through every branch, and the click is ignored.
    /// </summary>
    void checkClick(float videoTime, Vector3 mPos, bool playing)
    {
        if (vPlayer.Instance.packsActive == 1)
        {
            return;
        }

        if (playStatus == -1)
        {
            return;
        }

        // For s1 to s5, one gameLevel per clip (32 for s1 up to 36 for s5) switches to a 1.5 s
        // checkReddot window, and every other level uses the longer checkMobese window. Example:
        // s1 at level 32 accepts clicks strictly between 14 and 15.5 s, so a click at 15.5 s
        // misses.
        if (vPlayer.Instance.videoToPlayMobese == "s1")
        {
            if (vPlayer.Instance.gameLevel == 32)
            {
                videoInTime = 14;
                videoOutTime = 15.5f;
                checkReddot(videoTime, videoInTime, videoOutTime, playing, mPos);
            }
            else
            {
                videoInTime = 0f;
                videoOutTime = 22.11f;
                checkMobese(videoTime, videoInTime, videoOutTime, playing, mPos);
            }
        }
        else if (vPlayer.Instance.videoToPlayMobese == "s2")
        {
            if (vPlayer.Instance.gameLevel == 33)
            {
                videoInTime = 37;
                videoOutTime = 38.5f;
                checkReddot(videoTime, videoInTime, videoOutTime, playing, mPos);
            }
            else
            {
                videoInTime = 16.06f;
                videoOutTime = 43.18f;
                checkMobese(videoTime, videoInTime, videoOutTime, playing, mPos);
            }
        }
        else if (vPlayer.Instance.videoToPlayMobese == "s3")
        {
            if (vPlayer.Instance.gameLevel == 34)
            {
                videoInTime = 17.5f;
                videoOutTime = 19;
                checkReddot(videoTime, videoInTime, videoOutTime, playing, mPos);
            }
            else
            {
                videoInTime = 5.16f;
                videoOutTime = 19.09f;
                checkMobese(videoTime, videoInTime, videoOutTime, playing, mPos);
            }
        }
        else if (vPlayer.Instance.videoToPlayMobese == "s4")
        {
            if (vPlayer.Instance.gameLevel == 35)
            {
                videoInTime = 3;
                videoOutTime = 4.5f;
                checkReddot(videoTime, videoInTime, videoOutTime, playing, mPos);
            }
            else
            {
                videoInTime = 21.1f;
                videoOutTime = 43.07f;
                checkMobese(videoTime, videoInTime, videoOutTime, playing, mPos);
            }
        }
        else if (vPlayer.Instance.videoToPlayMobese == "s5")
        {
            if (vPlayer.Instance.gameLevel == 36)
            {
                videoInTime = 34;
                videoOutTime = 35.5f;
                checkReddot(videoTime, videoInTime, videoOutTime, playing, mPos);
            }
            else
            {
                videoInTime = 3.01f;
                videoOutTime = 30.14f;
                checkMobese(videoTime, videoInTime, videoOutTime, playing, mPos);
            }
        }

        else if (vPlayer.Instance.videoToPlayMobese == "r1")
        {
            videoInTime = 13.16f;
            videoOutTime = 19.12f;
            checkMobese(videoTime, videoInTime, videoOutTime, playing, mPos);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "r2")
        {
            // r2 is the only clip with two windows, 18.01–37 s and 43.18–50 s, and a click inside
            // either one counts as a hit.
            videoInTime = 18.01f;
            videoOutTime = 37;

            videoInTime2 = 43.18f;
            videoOutTime2 = 50;

            checkMobese(videoTime, videoInTime, videoOutTime, playing, mPos, videoInTime2, videoOutTime2);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "r3")
        {
            videoInTime = 8.1f;
            videoOutTime = 12.12f;
            checkMobese(videoTime, videoInTime, videoOutTime, playing, mPos);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "r4")
        {
            videoInTime = 2;
            videoOutTime = 8;
            checkMobese(videoTime, videoInTime, videoOutTime, playing, mPos);
        }


        else if (vPlayer.Instance.videoToPlayMobese == "sk1")
        {
            videoInTime = 13.2f;
            videoOutTime = 22f;
            checkMobese(videoTime, videoInTime, videoOutTime, playing, mPos);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk2")
        {
            videoInTime = 8f;
            videoOutTime = 20f;
            checkMobese(videoTime, videoInTime, videoOutTime, playing, mPos);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk3")
        {
            videoInTime = 7f;
            videoOutTime = 38f;
            checkMobese(videoTime, videoInTime, videoOutTime, playing, mPos);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk4")
        {
            videoInTime = 31.6f;
            videoOutTime = 39f;
            checkMobese(videoTime, videoInTime, videoOutTime, playing, mPos);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk5")
        {
            videoInTime = 0;
            videoOutTime = 23f;
            checkMobese(videoTime, videoInTime, videoOutTime, playing, mPos);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk6")
        {
            videoInTime = 46.2f;
            videoOutTime = 50.8f;
            checkMobese(videoTime, videoInTime, videoOutTime, playing, mPos);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk7")
        {
            videoInTime = 0;
            videoOutTime = 20f;
            checkMobese(videoTime, videoInTime, videoOutTime, playing, mPos);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk8")
        {
            videoInTime = 32.5f;
            videoOutTime = 33.5f;
            checkMobese(videoTime, videoInTime, videoOutTime, playing, mPos);
        }
    }

    /// <summary>
    /// Scores a click against one or two open intervals. The bounds are strict, so a click exactly
    /// at inTime or outTime misses. The second interval defaults to (-1, -1), which no time can
    /// satisfy, so callers with one window only test the first. When playing is false, the click is
    /// the follow-up on the paused frame, and it is judged only while playStatus is still 1 from a
    /// hit.
    /// </summary>
    void checkMobese(float videoTime, float inTime, float outTime, bool playing, Vector3 mPos, float inTime2 = -1, float outTime2 = -1)
    {
        if (playing)
        {
            if ((videoTime > inTime && videoTime < outTime) || (videoTime > inTime2 && videoTime < outTime2))
            {
                gameAudio.Instance.playAudio("mouse", 0f);

                // Hit path. Pausing and setting playStatus to 1 is what lets the next click, made
                // with playing false, reach the distance test below.
                playerPaused = true;

                playStatus = 1;

                mp.Control.Pause();

                // The general button panel is hidden and the zoom panel is shown. statClickTime
                // keeps the time of the hit.
                panelButtons.SetActive(false);
                panelZoom.SetActive(true);

                updateButtons(videoTime);

                statClickTime = videoTime;

                mobeseTitle.Instance.CanvasMobeseHint2.text = LocalizationManager.Instance.GetText("MOBESE_INFO_2");
                mobeseTitle.Instance.showHint(2);
            }
            else
            {
                // Miss path. The video still pauses and panelButtons is shown. The penalty goes to
                // vPlayer.Instance through senseDown and to this class through countSenseDown.
                gameAudio.Instance.playAudio("mouse", 0f);

                playerPaused = true;

                mp.Control.Pause();

                panelButtons.SetActive(true);

                vPlayer.Instance.senseDown(1);
                countSenseDown(1);

                // FadeImage(true, 0) starts only once senseLevel has reached 0. Above that, a miss
                // only lowers the level.
                if (vPlayer.Instance.senseLevel == 0)
                {
                    StartCoroutine(FadeImage(true, 0));
                }

                // The mobesehint3 flag limits hint 3 to the first miss, for as long as the flag
                // stays set.
                if (!mobesehint3)
                {
                    mobesehint3 = true;

                    mobeseTitle.Instance.CanvasMobeseHint3.text = LocalizationManager.Instance.GetText("MOBESE_INFO_3");
                    mobeseTitle.Instance.showHint(3);
                }

                gameAudio.Instance.playAudio("negatif", 0f);
            }
        }
        else
        {
            // Second click after a hit. It must land within Screen.width / 10 of btnTrue, measured
            // straight between mPos and btnTrue.transform.position with no conversion between
            // spaces. The division is integer, so a 1920-pixel-wide screen gives a radius of 192,
            // and a 1925-pixel one also gives 192.
            if (playStatus == 1)
            {
                Debug.Log("mPos:" + mPos);
                Debug.Log("btnTrue:" + btnTrue.transform.position);

                Debug.Log("w: " + Screen.width / 10);

                Debug.Log("Dist:" + Vector3.Distance(mPos, btnTrue.transform.position));

                float dist = Vector3.Distance(mPos, btnTrue.transform.position);
                if (dist > Screen.width / 10)
                {
                    // Too far. playStatus 4 ends the round, senseDown and countSenseDown apply,
                    // and FadeImage(true, 0) starts whatever senseLevel is, unlike the miss path
                    // above.
                    playStatus = 4;
                    
                    vPlayer.Instance.senseDown(1);
                    countSenseDown(1);

                    StartCoroutine(FadeImage(true, 0));
                }
                else
                {
                    // Close enough. Zoom accepts only this playStatus value, 2.
                    playStatus = 2;
                }
            }
        }
    }

    /// <summary>
    /// Uses the same strict window test as checkMobese, with a single interval and no second-click
    /// step. A hit sets playStatus 1 and goes straight to FadeImageReddot(true, 1). When playing is
    /// false, nothing happens.
    /// </summary>
    void checkReddot(float videoTime, float inTime, float outTime, bool playing, Vector3 mPos)
    {
        if (playing)
        {
            if (videoTime > inTime && videoTime < outTime)
            {
                playerPaused = true;

                playStatus = 1;

                mp.Control.Pause();

                StartCoroutine(FadeImageReddot(true, 1));
            }
            else
            {
                // Miss path, as in checkMobese, but it fades through FadeImageReddot, plays
                // "negatifred" and shows no hint.
                gameAudio.Instance.playAudio("mouse", 0f);

                playerPaused = true;

                mp.Control.Pause();

                panelButtons.SetActive(true);

                vPlayer.Instance.senseDown(1);
                countSenseDown(1);

                if (vPlayer.Instance.senseLevel == 0)
                {
                    StartCoroutine(FadeImageReddot(true, 0));
                }

                gameAudio.Instance.playAudio("negatifred", 0f);
            }
        }
    }

    /// <summary>
    /// Zooms the paused frame by doubling image and imageMP while shifting them by an offset picked
    /// by area. It runs only from playStatus 2 and sets 3 at once, so a second zoom press during
    /// the animation does nothing.
    /// </summary>
    IEnumerator zoom(int area)
    {
        if (playStatus == 2)
        {
            playStatus = 3;

            panelZoom.SetActive(false);

            gameAudio.Instance.playAudio("zoom", 0f);

            // An area outside 1–9 keeps this zero offset, so the image only scales.
            Vector3 newPos = new Vector3(0, 0);

            // The offsets form a 3×3 layout. Areas 1, 4 and 7 shift x by plus half the screen
            // width, areas 3, 6 and 9 by minus half, and areas 2, 5 and 8 keep the image's current
            // x. Rows 1–3, 4–6 and 7–9 use minus half the height, the current y and plus half the
            // height.
            if (area == 1)
            {
                // Screen.width / 2 is integer division done before the float conversion, so an odd
                // width such as 1081 gives 540.
                float valX = Screen.width / 2;
                float valY = Screen.height / 2;
                newPos = new Vector3(valX, -valY);
            }
            else if (area == 2)
            {
                float valX = image.transform.localPosition.x;
                float valY = Screen.height / 2;
                newPos = new Vector3(valX, -valY);
            }
            else if (area == 3)
            {
                float valX = Screen.width / 2;
                float valY = Screen.height / 2;
                newPos = new Vector3(-valX, -valY);
            }
            else if (area == 4)
            {
                float valX = Screen.width / 2;
                float valY = image.transform.localPosition.y;
                newPos = new Vector3(valX, valY);
            }
            else if (area == 5)
            {
                float valX = image.transform.localPosition.x;
                float valY = image.transform.localPosition.y;
                newPos = new Vector3(valX, valY);
            }
            else if (area == 6)
            {
                float valX = Screen.width / 2;
                float valY = image.transform.localPosition.y;
                newPos = new Vector3(-valX, valY);
            }
            else if (area == 7)
            {
                float valX = Screen.width / 2;
                float valY = Screen.height / 2;
                newPos = new Vector3(valX, valY);
            }
            else if (area == 8)
            {
                float valX = image.transform.localPosition.x;
                float valY = Screen.height / 2;
                newPos = new Vector3(valX, valY);
            }
            else if (area == 9)
            {
                float valX = Screen.width / 2;
                float valY = Screen.height / 2;
                newPos = new Vector3(-valX, valY);
            }

            // t grows by 1.5 times the frame time, so the animation lasts about two thirds of a
            // second, with the scale going from 1 toward 2. At 60 fps each step is 0.025. The loop
            // ends at the first t above 1, so the last frame uses a t at or just under 1, and the
            // final scale can be slightly below 2.
            for (float t = 0.0f; t <= 1; t += Time.deltaTime * 1.5f)
            {
                image.transform.localScale = new Vector3(t + 1, t + 1, t + 1);
                // The offset is newPos·t, not an interpolation from the old position. The image
                // therefore starts from the origin, and the "current" x or y in the middle areas
                // is scaled by t as well.
                image.transform.localPosition = new Vector3(newPos.x * t, newPos.y * t);

                // imageMP gets the same scale and offset on every frame, which keeps it lined up
                // with image.
                imageMP.transform.localScale = new Vector3(t + 1, t + 1, t + 1);
                imageMP.transform.localPosition = new Vector3(newPos.x * t, newPos.y * t);

                yield return null;
            }

            gameAudio.Instance.playAudio("grid", 0f);

            // btnTrue and every ButtonFalse button get the same red and become clickable only
            // here, so no answer stands out by colour. FindObjectsOfType returns only active
            // objects, and buttons are matched by a name substring, so an inactive or differently
            // named false button is left as it was.
            btnTrue.GetComponent<Image>().color = new Color(1f, 0f, 0f, 1);
            btnTrue.interactable = true;

            var buttons = FindObjectsOfType<Button>();
            foreach (var button in buttons)
            {
                if (button.name.Contains("ButtonFalse"))
                {
                    button.GetComponent<Image>().color = new Color(1f, 0f, 0f, 1);
                    button.interactable = true;
                }
            }

            mobeseTitle.Instance.CanvasMobeseHint4.text = LocalizationManager.Instance.GetText("MOBESE_INFO_4");
            mobeseTitle.Instance.showHint(4);
        }
    }

    /// <summary>
    /// Button handlers for the nine zoom areas. Each one starts zoom with its own area number, and
    /// zoom ignores the press unless playStatus is 2.
    /// </summary>
    public void pressedZoom1()
    {
        StartCoroutine(zoom(1));
    }

    public void pressedZoom2()
    {
        StartCoroutine(zoom(2));
    }

    public void pressedZoom3()
    {
        StartCoroutine(zoom(3));
    }

    public void pressedZoom4()
    {
        StartCoroutine(zoom(4));
    }

    public void pressedZoom5()
    {
        StartCoroutine(zoom(5));
    }

    public void pressedZoom6()
    {
        StartCoroutine(zoom(6));
    }

    public void pressedZoom7()
    {
        StartCoroutine(zoom(7));
    }

    public void pressedZoom8()
    {
        StartCoroutine(zoom(8));
    }

    public void pressedZoom9()
    {
        StartCoroutine(zoom(9));
    }

    /// <summary>
    /// Unlike pressedFalse, this handler does not test playStatus, so it sets 4 and starts
    /// FadeImage(true, 1) whenever it is called.
    /// </summary>
    public void pressedTrue()
    {
        playStatus = 4;
        gameAudio.Instance.playAudio("click", 0f);

        StartCoroutine(FadeImage(true, 1));
    }

    /// <summary>
    /// Acts only at playStatus 3, after the zoom has finished. Moving to 4 makes any further press
    /// here do nothing.
    /// </summary>
    public void pressedFalse()
    {
        if (playStatus == 3)
        {
            playStatus = 4;

            gameAudio.Instance.playAudio("click", 0f);

            vPlayer.Instance.senseDown(1);
            countSenseDown(1);

            StartCoroutine(FadeImage(true, 0));
        }
    }

    /// <summary>
    /// Maps the current clip id to the next game level, refreshes the computer panels and closes
    /// the view through terminateMobese. For s1–s4 the red-dot levels chain from 32 up to 36, and
    /// other levels go to the fixed levels 4–7. An id that matches no branch changes nothing.
    /// </summary>
    private void successLevel()
    {
        if (vPlayer.Instance.videoToPlayMobese == "s1")
        {
            if (vPlayer.Instance.gameLevel == 32)
            {
                vPlayer.Instance.updateLevel(33);
                computermobese.Instance.updatePanels();
                terminateMobese();
            }
            else
            {
                vPlayer.Instance.updateLevel(4);
                computermobese.Instance.updatePanels();
                terminateMobese();
            }
        }
        else if (vPlayer.Instance.videoToPlayMobese == "s2")
        {
            if (vPlayer.Instance.gameLevel == 33)
            {
                vPlayer.Instance.updateLevel(34);
                computermobese.Instance.updatePanels();
                terminateMobese();
            }
            else
            {
                vPlayer.Instance.updateLevel(5);
                computermobese.Instance.updatePanels();
                terminateMobese();
            }
        }
        else if (vPlayer.Instance.videoToPlayMobese == "s3")
        {
            if (vPlayer.Instance.gameLevel == 34)
            {
                vPlayer.Instance.updateLevel(35);
                computermobese.Instance.updatePanels();
                terminateMobese();
            }
            else
            {
                vPlayer.Instance.updateLevel(6);
                computermobese.Instance.updatePanels();
                terminateMobese();
            }
        }
        else if (vPlayer.Instance.videoToPlayMobese == "s4")
        {
            if (vPlayer.Instance.gameLevel == 35)
            {
                vPlayer.Instance.updateLevel(36);
                computermobese.Instance.updatePanels();
                terminateMobese();
            }
            else
            {
                vPlayer.Instance.updateLevel(7);
                computermobese.Instance.updatePanels();
                terminateMobese();
            }
        }
        else if (vPlayer.Instance.videoToPlayMobese == "s5")
        {
            // s5 on red-dot level 36 moves to 37. At any other level it advances only from 7 to 8
            // and leaves every other level unchanged.
            if (vPlayer.Instance.gameLevel == 36)
            {
                vPlayer.Instance.updateLevel(37);
                terminateMobese();
            }
            else
            {
                if (vPlayer.Instance.gameLevel == 7)
                {
                    vPlayer.Instance.updateLevel(8);
                }

                computermobese.Instance.updatePanels();
                terminateMobese();
            }
        }

        else if (vPlayer.Instance.videoToPlayMobese == "r1")
        {
            // r1 to r3 set levels 12 to 14 whatever the current level is.
            vPlayer.Instance.updateLevel(12);
            computermobese.Instance.updatePanels();
            terminateMobese();
        }
        else if (vPlayer.Instance.videoToPlayMobese == "r2")
        {
            vPlayer.Instance.updateLevel(13);
            computermobese.Instance.updatePanels();
            terminateMobese();
        }
        else if (vPlayer.Instance.videoToPlayMobese == "r3")
        {
            vPlayer.Instance.updateLevel(14);
            computermobese.Instance.updatePanels();
            terminateMobese();
        }

        else if (vPlayer.Instance.videoToPlayMobese == "r4")
        {
            // r4 and sk8 advance only from the level just before their target (14 and 24). From
            // any other level the level stays as it is, but the panels are still refreshed and the
            // view is still closed.
            if (vPlayer.Instance.gameLevel == 14)
            {
                vPlayer.Instance.updateLevel(15);
            }

            computermobese.Instance.updatePanels();
            terminateMobese();
        }


        else if (vPlayer.Instance.videoToPlayMobese == "sk1")
        {
            // sk1 to sk7 set levels 18 to 24 whatever the current level is.
            vPlayer.Instance.updateLevel(18);
            computermobese.Instance.updatePanels();
            terminateMobese();
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk2")
        {
            vPlayer.Instance.updateLevel(19);
            computermobese.Instance.updatePanels();
            terminateMobese();
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk3")
        {
            vPlayer.Instance.updateLevel(20);
            computermobese.Instance.updatePanels();
            terminateMobese();
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk4")
        {
            vPlayer.Instance.updateLevel(21);
            computermobese.Instance.updatePanels();
            terminateMobese();
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk5")
        {
            vPlayer.Instance.updateLevel(22);
            computermobese.Instance.updatePanels();
            terminateMobese();
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk6")
        {
            vPlayer.Instance.updateLevel(23);
            computermobese.Instance.updatePanels();
            terminateMobese();
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk7")
        {
            vPlayer.Instance.updateLevel(24);
            computermobese.Instance.updatePanels();
            terminateMobese();
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk8")
        {
            if (vPlayer.Instance.gameLevel == 24)
            {
                vPlayer.Instance.updateLevel(25);
            }

            computermobese.Instance.updatePanels();
            terminateMobese();
        }
    }
}
