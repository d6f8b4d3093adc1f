/*
 * Chooses and displays one localized subtitle line for a named video from its current playback
 * position. Callers pass either a raw seek value to updateWithVideoSeek, which rescales it and
 * forwards it, or a ready position to updateWithVideoFrame. updateWithVideoFrame first checks
 * vPlayer.Instance.subStatus. It then picks a chain of time windows by exact video name and tests
 * them in order. The first window containing the position supplies a key, and
 * LocalizationManager.Instance.GetText turns that key into the text written to subText. A position
 * in no window clears the text, so the display only follows playback if the caller keeps calling
 * as playback advances.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps no timing state of its own. Every call decides the whole result again from the name and
/// position it receives. Calls may therefore come in any order, including backward jumps after a
/// seek, and still show the line for the position given.
/// </summary>
public class subtitles : MonoBehaviour
{
	/// <summary>
	/// Awake assigns this, so other code reaches the component as subtitles.Instance. It is null
	/// until an Awake has run. If several of these components exist, the one whose Awake runs last
	/// is the one stored.
	/// </summary>
	public static subtitles Instance;

	/// <summary>
	/// The only output of this class: every branch below writes its text property. Being a public
	/// field, Unity serializes it, so it can be assigned in the Inspector. If it is left null, the
	/// first write in updateWithVideoFrame throws a NullReferenceException.
	/// </summary>
	public Text subText;

	/// <summary>
	/// Unity runs Awake on active objects in a loaded scene before any of their Start methods. Code
	/// that looks up subtitles.Instance from Start therefore finds it already set.
	/// </summary>
	private void Awake()
	{
		// A plain overwrite with no check for an existing instance, so the last component to wake
		// wins.
		subtitles.Instance = this;
	}

	private void Start()
	{
	}

	/// <summary>
	/// Turns a raw seek value into a window position by multiplying by 25 and dividing by 1000,
	/// then passes it on as the videoTime argument. For example, a seek of 4000 becomes 100 and a
	/// seek of 24000 becomes 600. The video name is passed through unchanged.
	/// </summary>
	public void updateWithVideoSeek(string videoName, float videoSeek)
	{
		// A seek of zero, a negative seek or NaN fails this test. The method then returns without
		// touching subText, so the line already on screen stays rather than being cleared.
		if (videoSeek > 0f)
		{
			// The result keeps its fraction. A seek of 1500 gives 37.5, so positions that are not
			// whole numbers reach the window tests, whose bounds are all whole numbers.
			float frame = videoSeek * 25f / 1000f;
			// With videoSeek already positive, this only fails if the product underflows to zero
			// for an extremely small seek. In that case nothing is forwarded, the same as for a
			// non-positive seek.
			if (frame > 0f)
			{
				// The rescaled value is not stored anywhere. Each call recomputes it from the seek
				// it is given.
				this.updateWithVideoFrame(videoName, frame);
			}
		}
	}

	/// <summary>
	/// Maps a name and a position, in the units the window bounds use, to at most one subtitle key.
	/// Names are matched by exact, case-sensitive string equality against the literals below.
	/// Within a name, windows are tested top to bottom and the first passing test decides the text,
	/// so where two windows share an endpoint, their order settles that value. A name matching no
	/// branch returns with subText unchanged, neither set nor cleared.
	/// </summary>
	public void updateWithVideoFrame(string videoName, float videoTime)
	{
		// This gate comes before any name matching. When subStatus is 0, the call returns without
		// clearing, so a line already showing stays visible until a later call made with a nonzero
		// subStatus overwrites or clears it. Any value other than 0 lets the lookup go ahead.
		if (vPlayer.Instance.subStatus == 0)
		{
			return;
		}
		// Only this name shifts the incoming position before testing, so every bound in this
		// branch is in shifted units, 86 above what the caller passed.
		if (videoName == "video1")
		{
			// Changes only the local parameter, because a float argument is passed by value.
			// Example: a seek of 4000 gives 100, plus 86 makes 186, which lies inside 160 to 200
			// and shows subVideo1_1. An incoming 74 becomes exactly 160, and because the test is
			// strict it shows nothing.
			videoTime += 86f;
			// Every video1 window uses strict comparisons, so each endpoint clears the text. For
			// example, shifted 200 is in neither the first nor the second window, and shifted 205
			// falls between them and reaches the final else.
			if (videoTime > 160f && videoTime < 200f)
			{
				// The key is looked up again on every call that lands in this window, not cached
				// here. The returned string replaces whatever subText held before.
				this.subText.text = LocalizationManager.Instance.GetText("subVideo1_1");
			}
			else if (videoTime > 215f && videoTime < 300f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subVideo1_2");
			}
			else if (videoTime > 310f && videoTime < 420f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subVideo1_3");
			}
			else if (videoTime > 470f && videoTime < 560f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subVideo1_4");
			}
			else if (videoTime > 570f && videoTime < 690f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subVideo1_5");
			}
			else if (videoTime > 1966f && videoTime < 1996f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subVideo1_6");
			}
			else if (videoTime > 2015f && videoTime < 2090f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subVideo1_7");
			}
			else if (videoTime > 2095f && videoTime < 2138f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subVideo1_8");
			}
			else if (videoTime > 2145f && videoTime < 2196f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subVideo1_9");
			}
			else if (videoTime > 2200f && videoTime < 2250f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subVideo1_10");
			}
			else
			{
				// Reached for any shifted position outside all ten windows, including everything
				// up to and including 160 and everything from 2250 on. Writing String.Empty
				// removes the previous line instead of leaving it up.
				this.subText.text = string.Empty;
			}
		}
		else if (videoName == "video_firstmail")
		{
			// This chain alone uses inclusive bounds on both ends, and no offset applies.
			// Positions 540 and 600 both show subFirstMail_1, while 605 lies in the gap before 610
			// and clears.
			if (videoTime >= 540f && videoTime <= 600f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFirstMail_1");
			}
			else if (videoTime >= 610f && videoTime <= 680f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFirstMail_2");
			}
			else if (videoTime >= 680f && videoTime <= 720f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFirstMail_3");
			}
			else if (videoTime >= 985f && videoTime <= 1100f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFirstMail_4");
			}
			else if (videoTime >= 1130f && videoTime <= 1200f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFirstMail_5");
			}
			else if (videoTime >= 1230f && videoTime <= 1310f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFirstMail_6");
			}
			else if (videoTime >= 1340f && videoTime <= 1400f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFirstMail_7");
			}
			else if (videoTime >= 1440f && videoTime <= 1530f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFirstMail_8");
			}
			else if (videoTime >= 1530f && videoTime <= 1590f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFirstMail_8b");
			}
			else if (videoTime >= 1620f && videoTime <= 1685f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFirstMail_9");
			}
			else if (videoTime >= 1720f && videoTime <= 1780f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFirstMail_10");
			}
			else if (videoTime >= 1820f && videoTime <= 1865f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFirstMail_11");
			}
			else if (videoTime >= 1885f && videoTime <= 1960f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFirstMail_12");
			}
			else if (videoTime >= 1965f && videoTime <= 1990f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFirstMail_13");
			}
			else if (videoTime >= 1990f && videoTime <= 2020f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFirstMail_14");
			}
			else
			{
				// Clears below 540, above 2020 and in every gap. One gap is everything strictly
				// between 720 and 985, since both of those endpoints belong to windows here.
				this.subText.text = string.Empty;
			}
		}
		else if (videoName == "serkans")
		{
			// Windows here are strict and often share an endpoint with the next one. At a shared
			// value such as 610, neither branch matches and the text clears for that exact
			// position only. For example, 609.5 shows subSerkanS_1 and 610.5 shows subSerkanS_2.
			if (videoTime > 580f && videoTime < 610f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_1");
			}
			else if (videoTime > 610f && videoTime < 700f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_2");
			}
			else if (videoTime > 700f && videoTime < 810f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_3");
			}
			else if (videoTime > 820f && videoTime < 870f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_4");
			}
			else if (videoTime > 875f && videoTime < 980f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_5");
			}
			else if (videoTime > 980f && videoTime < 1050f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_6");
			}
			else if (videoTime > 1345f && videoTime < 1400f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_7");
			}
			else if (videoTime > 1420f && videoTime < 1460f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_8");
			}
			else if (videoTime > 1464f && videoTime < 1565f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_9");
			}
			else if (videoTime > 1575f && videoTime < 1710f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_10");
			}
			else if (videoTime > 1750f && videoTime < 1790f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_11");
			}
			else if (videoTime > 1790f && videoTime < 1835f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_12");
			}
			else if (videoTime > 1835f && videoTime < 1890f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_13");
			}
			else if (videoTime > 1890f && videoTime < 1940f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_14");
			}
			else if (videoTime > 1940f && videoTime < 2090f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_15");
			}
			else if (videoTime > 2090f && videoTime < 2145f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_16");
			}
			else if (videoTime > 2145f && videoTime < 2210f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_17");
			}
			else if (videoTime > 2210f && videoTime < 2260f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_18");
			}
			else if (videoTime > 2265f && videoTime < 2320f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_19");
			}
			else if (videoTime > 2325f && videoTime < 2420f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_20");
			}
			else if (videoTime > 2425f && videoTime < 2530f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_21");
			}
			else if (videoTime > 2560f && videoTime < 2680f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_22");
			}
			else if (videoTime > 2690f && videoTime < 2865f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_23");
			}
			else if (videoTime > 2865f && videoTime < 2910f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_24");
			}
			else if (videoTime > 2910f && videoTime < 2990f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_25");
			}
			else if (videoTime > 2990f && videoTime < 3050f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_26");
			}
			else if (videoTime > 3060f && videoTime < 3140f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_27");
			}
			else if (videoTime > 3145f && videoTime < 3240f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_28");
			}
			else if (videoTime > 3240f && videoTime < 3330f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_29");
			}
			else if (videoTime > 3335f && videoTime < 3430f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_30");
			}
			else if (videoTime > 3430f && videoTime < 3480f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_31");
			}
			else if (videoTime > 3485f && videoTime < 3540f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_32");
			}
			else if (videoTime > 3545f && videoTime < 3615f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_33");
			}
			else if (videoTime > 3615f && videoTime < 3680f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_34");
			}
			else if (videoTime > 3680f && videoTime < 3750f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_35");
			}
			else if (videoTime > 3750f && videoTime < 3840f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_36");
			}
			else if (videoTime > 3840f && videoTime < 3890f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_37");
			}
			else if (videoTime > 3890f && videoTime < 3970f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_38");
			}
			else if (videoTime > 3980f && videoTime < 4120f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_39");
			}
			else if (videoTime > 4120f && videoTime < 4260f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_40");
			}
			else if (videoTime > 4260f && videoTime < 4360f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_41");
			}
			else if (videoTime > 4360f && videoTime < 4395f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_42");
			}
			else if (videoTime > 4395f && videoTime < 4445f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_43");
			}
			else if (videoTime > 4445f && videoTime < 4550f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_44");
			}
			else if (videoTime > 4560f && videoTime < 4660f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_45");
			}
			else if (videoTime > 4760f && videoTime < 4860f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_46");
			}
			else if (videoTime > 4895f && videoTime < 4950f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_47");
			}
			else if (videoTime > 5005f && videoTime < 5060f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_48");
			}
			else if (videoTime > 5065f && videoTime < 5125f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_49");
			}
			else if (videoTime > 5130f && videoTime < 5240f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_50");
			}
			else if (videoTime > 5245f && videoTime < 5310f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_51");
			}
			else if (videoTime > 5310f && videoTime < 5400f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_52");
			}
			else if (videoTime > 5400f && videoTime < 5515f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_53");
			}
			else if (videoTime > 5555f && videoTime < 5700f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_54");
			}
			else if (videoTime > 5715f && videoTime < 5840f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_55");
			}
			else if (videoTime > 5860f && videoTime < 5945f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_56");
			}
			else if (videoTime > 5975f && videoTime < 6045f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_57");
			}
			else if (videoTime > 6070f && videoTime < 6200f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_58");
			}
			else if (videoTime > 6375f && videoTime < 6425f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_59");
			}
			else if (videoTime > 6470f && videoTime < 6545f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_60");
			}
			else if (videoTime > 6545f && videoTime < 6600f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_61");
			}
			else if (videoTime > 6675f && videoTime < 6790f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_62");
			}
			else if (videoTime > 6790f && videoTime < 6875f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_63");
			}
			else if (videoTime > 6875f && videoTime < 7000f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_64");
			}
			else if (videoTime > 7005f && videoTime < 7050f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_65");
			}
			else if (videoTime > 7070f && videoTime < 7170f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_66");
			}
			else if (videoTime > 7170f && videoTime < 7235f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_67");
			}
			else if (videoTime > 7235f && videoTime < 7320f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSerkanS_68");
			}
			else
			{
				// Clears for positions up to and including 580, for everything from 7320 on, and
				// in every gap and at every shared endpoint in the chain above.
				this.subText.text = string.Empty;
			}
		}
		else if (videoName == "kapicis")
		{
			// Keys in this branch use the prefix subRizaS, not a form of the video name, so the
			// key prefix cannot be derived from the name when adding lines. The rules are the same
			// strict bounds and first match. Example: 450 shows subRizaS_1, and 475 falls in the
			// gap before 485 and clears.
			if (videoTime > 445f && videoTime < 470f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_1");
			}
			else if (videoTime > 485f && videoTime < 530f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_2");
			}
			else if (videoTime > 530f && videoTime < 575f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_3");
			}
			else if (videoTime > 575f && videoTime < 610f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_4");
			}
			else if (videoTime > 615f && videoTime < 700f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_5");
			}
			else if (videoTime > 700f && videoTime < 790f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_6");
			}
			else if (videoTime > 790f && videoTime < 850f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_7");
			}
			else if (videoTime > 850f && videoTime < 960f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_8");
			}
			else if (videoTime > 980f && videoTime < 1060f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_9");
			}
			else if (videoTime > 1060f && videoTime < 1120f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_10");
			}
			else if (videoTime > 1130f && videoTime < 1190f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_11");
			}
			else if (videoTime > 1190f && videoTime < 1290f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_12");
			}
			else if (videoTime > 1290f && videoTime < 1320f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_13");
			}
			else if (videoTime > 1350f && videoTime < 1500f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_14");
			}
			else if (videoTime > 1500f && videoTime < 1580f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_15");
			}
			else if (videoTime > 1595f && videoTime < 1640f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_16");
			}
			else if (videoTime > 1640f && videoTime < 1770f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_17");
			}
			else if (videoTime > 1770f && videoTime < 1800f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_18");
			}
			else if (videoTime > 1800f && videoTime < 1870f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_19");
			}
			else if (videoTime > 1874f && videoTime < 2020f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_20");
			}
			else if (videoTime > 2020f && videoTime < 2065f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_21");
			}
			else if (videoTime > 2065f && videoTime < 2080f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_22");
			}
			else if (videoTime > 2080f && videoTime < 2185f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_23");
			}
			else if (videoTime > 2185f && videoTime < 2250f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_24");
			}
			else if (videoTime > 2275f && videoTime < 2325f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_25");
			}
			else if (videoTime > 2325f && videoTime < 2390f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_26");
			}
			else if (videoTime > 2390f && videoTime < 2435f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_27");
			}
			else if (videoTime > 2435f && videoTime < 2560f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_28");
			}
			else if (videoTime > 2565f && videoTime < 2695f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_29");
			}
			else if (videoTime > 2695f && videoTime < 2750f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_30");
			}
			else if (videoTime > 2750f && videoTime < 2770f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_31");
			}
			else if (videoTime > 2770f && videoTime < 2915f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_32");
			}
			else if (videoTime > 2915f && videoTime < 3025f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_33");
			}
			else if (videoTime > 3025f && videoTime < 3085f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_34");
			}
			else if (videoTime > 3085f && videoTime < 3130f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_35");
			}
			else if (videoTime > 3130f && videoTime < 3175f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_36");
			}
			else if (videoTime > 3175f && videoTime < 3230f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_37");
			}
			else if (videoTime > 3230f && videoTime < 3300f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_38");
			}
			else if (videoTime > 3320f && videoTime < 3430f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_39");
			}
			else if (videoTime > 3785f && videoTime < 3875f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_40");
			}
			else if (videoTime > 3930f && videoTime < 4060f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_41");
			}
			else if (videoTime > 4330f && videoTime < 4420f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_42");
			}
			else if (videoTime > 4420f && videoTime < 4490f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_43");
			}
			else if (videoTime > 4490f && videoTime < 4530f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_44");
			}
			else if (videoTime > 4530f && videoTime < 4625f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_45");
			}
			else if (videoTime > 4625f && videoTime < 4715f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_46");
			}
			else if (videoTime > 4735f && videoTime < 4870f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_47");
			}
			else if (videoTime > 4870f && videoTime < 4965f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_48");
			}
			else if (videoTime > 4965f && videoTime < 5050f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_49");
			}
			else if (videoTime > 5050f && videoTime < 5095f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_50");
			}
			else if (videoTime > 5095f && videoTime < 5125f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_51");
			}
			else if (videoTime > 5125f && videoTime < 5250f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_52");
			}
			else if (videoTime > 5260f && videoTime < 5295f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_53");
			}
			else if (videoTime > 5295f && videoTime < 5375f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_54");
			}
			else if (videoTime > 5375f && videoTime < 5490f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_55");
			}
			else if (videoTime > 6405f && videoTime < 6540f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subRizaS_56");
			}
			else
			{
				// Also reached at every shared endpoint above, such as exactly 530 or 700, since
				// strict tests exclude both sides.
				this.subText.text = string.Empty;
			}
		}
		else if (videoName == "sk0")
		{
			// Three short windows with gaps between them. For example, 150 shows subSK0_1, 230
			// clears, 280 shows subSK0_2, and 360 shows subSK0_3.
			if (videoTime > 110f && videoTime < 200f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSK0_1");
			}
			else if (videoTime > 260f && videoTime < 300f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSK0_2");
			}
			else if (videoTime > 330f && videoTime < 390f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSK0_3");
			}
			else
			{
				// Clears up to and including 110, from 390 on, and in the gaps 200 to 260 and 300
				// to 330.
				this.subText.text = string.Empty;
			}
		}
		else if (videoName == "sks")
		{
			// The longest chain, with keys up to subSKs_95 plus the lettered keys subSKs_1a,
			// subSKs_7a and subSKs_57a, which sit between their numbered neighbours. Order follows
			// time, not key name. Example: 500 lies in 480 to 530 and shows subSKs_1a, while 535
			// falls between windows and clears.
			if (videoTime > 415f && videoTime < 450f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_1");
			}
			else if (videoTime > 480f && videoTime < 530f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_1a");
			}
			else if (videoTime > 540f && videoTime < 640f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_2");
			}
			else if (videoTime > 640f && videoTime < 700f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_3");
			}
			else if (videoTime > 720f && videoTime < 805f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_4");
			}
			else if (videoTime > 805f && videoTime < 860f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_5");
			}
			else if (videoTime > 860f && videoTime < 940f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_6");
			}
			else if (videoTime > 940f && videoTime < 1010f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_7");
			}
			else if (videoTime > 1040f && videoTime < 1090f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_7a");
			}
			else if (videoTime > 1090f && videoTime < 1190f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_8");
			}
			else if (videoTime > 1190f && videoTime < 1320f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_9");
			}
			else if (videoTime > 1350f && videoTime < 1425f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_10");
			}
			else if (videoTime > 1468f && videoTime < 1560f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_11");
			}
			else if (videoTime > 1560f && videoTime < 1640f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_12");
			}
			else if (videoTime > 1640f && videoTime < 1870f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_13");
			}
			else if (videoTime > 1955f && videoTime < 2030f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_14");
			}
			else if (videoTime > 2030f && videoTime < 2135f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_15");
			}
			else if (videoTime > 2135f && videoTime < 2190f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_16");
			}
			else if (videoTime > 2340f && videoTime < 2480f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_17");
			}
			else if (videoTime > 2480f && videoTime < 2618f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_18");
			}
			else if (videoTime > 2618f && videoTime < 2680f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_19");
			}
			else if (videoTime > 2755f && videoTime < 2810f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_20");
			}
			else if (videoTime > 2810f && videoTime < 2875f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_21");
			}
			else if (videoTime > 2875f && videoTime < 2970f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_22");
			}
			else if (videoTime > 2970f && videoTime < 3030f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_23");
			}
			else if (videoTime > 3077f && videoTime < 3160f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_24");
			}
			else if (videoTime > 3160f && videoTime < 3250f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_25");
			}
			else if (videoTime > 3250f && videoTime < 3365f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_26");
			}
			else if (videoTime > 3365f && videoTime < 3490f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_27");
			}
			else if (videoTime > 3490f && videoTime < 3605f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_28");
			}
			else if (videoTime > 3605f && videoTime < 3660f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_29");
			}
			else if (videoTime > 3660f && videoTime < 3780f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_30");
			}
			else if (videoTime > 3780f && videoTime < 3850f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_31");
			}
			else if (videoTime > 3850f && videoTime < 3920f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_32");
			}
			else if (videoTime > 3960f && videoTime < 4010f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_33");
			}
			else if (videoTime > 4060f && videoTime < 4205f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_34");
			}
			else if (videoTime > 4205f && videoTime < 4400f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_35");
			}
			else if (videoTime > 4400f && videoTime < 4580f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_36");
			}
			else if (videoTime > 4580f && videoTime < 4760f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_37");
			}
			else if (videoTime > 4760f && videoTime < 4795f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_38");
			}
			else if (videoTime > 4795f && videoTime < 4890f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_39");
			}
			else if (videoTime > 4970f && videoTime < 5130f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_40");
			}
			else if (videoTime > 5250f && videoTime < 5330f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_41");
			}
			else if (videoTime > 5440f && videoTime < 5565f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_42");
			}
			else if (videoTime > 5565f && videoTime < 5670f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_43");
			}
			else if (videoTime > 5670f && videoTime < 5770f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_44");
			}
			else if (videoTime > 5770f && videoTime < 5820f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_45");
			}
			else if (videoTime > 5920f && videoTime < 5985f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_46");
			}
			else if (videoTime > 6030f && videoTime < 6180f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_47");
			}
			else if (videoTime > 6270f && videoTime < 6325f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_48");
			}
			else if (videoTime > 6325f && videoTime < 6420f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_49");
			}
			else if (videoTime > 6420f && videoTime < 6460f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_50");
			}
			else if (videoTime > 6505f && videoTime < 6630f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_51");
			}
			else if (videoTime > 6630f && videoTime < 6680f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_52");
			}
			else if (videoTime > 6730f && videoTime < 6770f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_53");
			}
			else if (videoTime > 6770f && videoTime < 6930f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_54");
			}
			else if (videoTime > 6930f && videoTime < 6980f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_55");
			}
			else if (videoTime > 6980f && videoTime < 7090f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_56");
			}
			else if (videoTime > 7090f && videoTime < 7125f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_57");
			}
			else if (videoTime > 7185f && videoTime < 7270f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_57a");
			}
			else if (videoTime > 7270f && videoTime < 7345f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_58");
			}
			else if (videoTime > 7345f && videoTime < 7470f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_59");
			}
			else if (videoTime > 7595f && videoTime < 7695f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_60");
			}
			else if (videoTime > 7695f && videoTime < 7795f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_61");
			}
			else if (videoTime > 7795f && videoTime < 7835f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_62");
			}
			else if (videoTime > 7835f && videoTime < 7935f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_63");
			}
			else if (videoTime > 7935f && videoTime < 8030f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_64");
			}
			else if (videoTime > 8060f && videoTime < 8242f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_65");
			}
			else if (videoTime > 8242f && videoTime < 8325f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_66");
			}
			else if (videoTime > 8325f && videoTime < 8400f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_67");
			}
			else if (videoTime > 8400f && videoTime < 8445f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_68");
			}
			else if (videoTime > 8445f && videoTime < 8505f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_69");
			}
			else if (videoTime > 8505f && videoTime < 8585f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_70");
			}
			else if (videoTime > 8585f && videoTime < 8795f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_71");
			}
			else if (videoTime > 8795f && videoTime < 8870f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_72");
			}
			else if (videoTime > 8870f && videoTime < 8930f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_73");
			}
			else if (videoTime > 8930f && videoTime < 8970f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_74");
			}
			else if (videoTime > 8970f && videoTime < 9040f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_75");
			}
			else if (videoTime > 9040f && videoTime < 9210f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_76");
			}
			else if (videoTime > 9210f && videoTime < 9265f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_77");
			}
			else if (videoTime > 9265f && videoTime < 9320f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_78");
			}
			else if (videoTime > 9320f && videoTime < 9410f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_79");
			}
			else if (videoTime > 9410f && videoTime < 9530f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_80");
			}
			else if (videoTime > 9630f && videoTime < 9690f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_81");
			}
			else if (videoTime > 9720f && videoTime < 9820f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_82");
			}
			else if (videoTime > 9820f && videoTime < 9880f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_83");
			}
			else if (videoTime > 9910f && videoTime < 9980f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_84");
			}
			else if (videoTime > 10100f && videoTime < 10170f)
			{
				// Positions from 9980 through 10100 and from 10170 through 10420 both clear, so
				// subSKs_85 shows on its own between two empty stretches.
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_85");
			}
			else if (videoTime > 10420f && videoTime < 10515f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_86");
			}
			else if (videoTime > 10515f && videoTime < 10575f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_87");
			}
			else if (videoTime > 10575f && videoTime < 10690f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_88");
			}
			else if (videoTime > 10690f && videoTime < 10750f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_89");
			}
			else if (videoTime > 10750f && videoTime < 10840f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_90");
			}
			else if (videoTime > 10840f && videoTime < 10900f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_91");
			}
			else if (videoTime > 10900f && videoTime < 11000f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_92");
			}
			else if (videoTime > 11010f && videoTime < 11155f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_93");
			}
			else if (videoTime > 11155f && videoTime < 11185f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_94");
			}
			else if (videoTime > 11185f && videoTime < 11260f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subSKs_95");
			}
			else
			{
				// Clears up to and including 415, from 11260 on, and in each gap. Because the
				// chain is long, a position past its end is tested against every window before
				// control reaches this branch.
				this.subText.text = string.Empty;
			}
		}
		else if (videoName == "videoREC")
		{
			// Nothing shows until this video passes 1570. All six windows have gaps between them;
			// for example, 1660 lies between the first two and clears.
			if (videoTime > 1570f && videoTime < 1650f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subREC_1");
			}
			else if (videoTime > 1680f && videoTime < 1780f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subREC_2");
			}
			else if (videoTime > 1840f && videoTime < 1900f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subREC_3");
			}
			else if (videoTime > 1930f && videoTime < 2000f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subREC_4");
			}
			else if (videoTime > 2010f && videoTime < 2100f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subREC_5");
			}
			else if (videoTime > 2130f && videoTime < 2200f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subREC_6");
			}
			else
			{
				// Clears at and below 1570, from 2200 on, and in each gap between windows.
				this.subText.text = string.Empty;
			}
		}
		else if (videoName == "webcam")
		{
			// Nine of the ten windows run end to end, so apart from the shared endpoints, the text
			// changes directly from one key to the next between 25 and 780. Positions from 780
			// through 840 clear before subWebcam_10.
			if (videoTime > 25f && videoTime < 50f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subWebcam_1");
			}
			else if (videoTime > 50f && videoTime < 110f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subWebcam_2");
			}
			else if (videoTime > 110f && videoTime < 210f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subWebcam_3");
			}
			else if (videoTime > 210f && videoTime < 310f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subWebcam_4");
			}
			else if (videoTime > 310f && videoTime < 405f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subWebcam_5");
			}
			else if (videoTime > 405f && videoTime < 510f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subWebcam_6");
			}
			else if (videoTime > 510f && videoTime < 565f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subWebcam_7");
			}
			else if (videoTime > 565f && videoTime < 670f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subWebcam_8");
			}
			else if (videoTime > 670f && videoTime < 780f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subWebcam_9");
			}
			else if (videoTime > 840f && videoTime < 880f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subWebcam_10");
			}
			else
			{
				// Also reached at exact shared values such as 50 or 310, where strict bounds
				// exclude both neighbouring windows.
				this.subText.text = string.Empty;
			}
		}
		else if (videoName == "reddot")
		{
			// Two windows far apart. For example, 60 shows subReddot_0, anything from 120 through
			// 520 clears, and 600 shows subReddot_1.
			if (videoTime > 20f && videoTime < 120f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subReddot_0");
			}
			else if (videoTime > 520f && videoTime < 630f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subReddot_1");
			}
			else
			{
				// Clears at and below 20, in the gap above, and from 630 on.
				this.subText.text = string.Empty;
			}
		}
		else if (videoName == "final")
		{
			// Thirteen windows run end to end from 300 to 1540. Only the shared endpoints, such as
			// exactly 420 or 1040, and positions outside that span clear the text.
			if (videoTime > 300f && videoTime < 420f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFinal_1");
			}
			else if (videoTime > 420f && videoTime < 540f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFinal_2");
			}
			else if (videoTime > 540f && videoTime < 605f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFinal_3");
			}
			else if (videoTime > 605f && videoTime < 670f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFinal_4");
			}
			else if (videoTime > 670f && videoTime < 760f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFinal_5");
			}
			else if (videoTime > 760f && videoTime < 845f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFinal_6");
			}
			else if (videoTime > 845f && videoTime < 950f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFinal_7");
			}
			else if (videoTime > 950f && videoTime < 1040f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFinal_8");
			}
			else if (videoTime > 1040f && videoTime < 1090f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFinal_9");
			}
			else if (videoTime > 1090f && videoTime < 1180f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFinal_10");
			}
			else if (videoTime > 1180f && videoTime < 1290f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFinal_11");
			}
			else if (videoTime > 1290f && videoTime < 1430f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFinal_12");
			}
			else if (videoTime > 1430f && videoTime < 1540f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subFinal_13");
			}
			else
			{
				// Positions at or below 300, or at or above 1540, land here.
				this.subText.text = string.Empty;
			}
		}
		else if (videoName == "prewait")
		{
			// Two back-to-back windows. For example, 40 shows subprewait_1, 80 shows subprewait_2,
			// and exactly 65 clears because both tests are strict.
			if (videoTime > 15f && videoTime < 65f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subprewait_1");
			}
			else if (videoTime > 65f && videoTime < 100f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subprewait_2");
			}
			else
			{
				// Clears at or below 15 and from 100 on.
				this.subText.text = string.Empty;
			}
		}
		else if (videoName == "***")
		{
			if (videoTime > 0f && videoTime < 0f)
			{
				this.subText.text = LocalizationManager.Instance.GetText("subv1");
			}
			else
			{
				this.subText.text = string.Empty;
			}
		}
	}
}
