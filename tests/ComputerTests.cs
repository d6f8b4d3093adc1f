/*
 * xUnit tests for the computer desktop screens. Each test starts with Run.Continue(level), then
 * drives the game with "press class.method", "click name" and "wait seconds" commands. It asserts
 * on vPlayer fields, on scene objects looked up by name, and on PlayerPrefs keys prefixed with the
 * save id "1000". A few steps are performed directly, such as calling computer.Instance.show() or
 * activating a canvas by hand.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityHost;
using Xunit;

public class ComputerTests
{

	[Fact]
	public void DotsFollowTheUnreadKeys()
	{
		Run.Continue(1);
		// The unread flags are written before show(), so the dots are built from them: notes set
		// to 1 gives dotNotes, and disk set to 0 gives no dotDisk.
		PlayerPrefs.SetInt("1000unreadNotes", 1);
		PlayerPrefs.SetInt("1000unreadDisk", 0);
		computer.Instance.show();
		Assert.True(Run.Find("dotNotes") != null);
		Assert.Null(Run.Find("dotDisk"));
		// Opening the drive with no unread disk flag must not bring the dot back, and the flag
		// must stay at 0.
		Host.Command("press computer.pressDrive");
		Assert.Null(Run.Find("dotDisk"));
		Assert.Equal(0, PlayerPrefs.GetInt("1000unreadDisk"));
	}

	[Fact]
	public void MailOpenedIsReadAndTheReplyAtLevelOneStartsTheNextVideo()
	{
		Run run = Run.Continue(1).Do("press computer.pressMail");
		// The title font is how unread mail appears: bold before mail 1 is opened, regular
		// afterwards, and dotMail disappears along with it.
		Assert.Equal("HelveticaNeue-Bold", GameObject.Find("TextTitle1").GetComponent<Text>().font.name);
		Assert.True(Run.Find("dotMail") != null);
		run.Do("press computermail.showMail1");
		Assert.Equal("HelveticaNeue", GameObject.Find("TextTitle1").GetComponent<Text>().font.name);
		Assert.Null(Run.Find("dotMail"));
		// Replying at level 1 swaps the computer canvas for CanvasMainVideo2.
		run.Do("press computermail.pressMail");
		Assert.True(vPlayer.Instance.CanvasMainVideo2.activeSelf);
		Assert.False(vPlayer.Instance.CanvasComputer.activeSelf);
	}

	[Fact]
	public void NotesShowFromLevelNine()
	{
		Run.Continue(7).Do("press computer.pressNotes");
		Assert.True(Run.Find("textEmpty") != null);
		// Only levels 7 and 9 are checked. Level 7 shows textEmpty, and level 9 shows panelFiles
		// without it, so level 8 is not pinned down here.
		Run.Continue(9).Do("press computer.pressNotes");
		Assert.Null(Run.Find("textEmpty"));
		Assert.True(Run.Find("panelFiles") != null);
	}

	[Fact]
	public void CameraListOpensTheClipOfTheLevel()
	{
		Run.Continue(3).Do("press computer.pressMobese", "press computermobese.pressSerkan1");
		// At level 3, the Serkan1 entry picks clip "s1", disables ButtonRiza1 and opens the camera
		// video canvas.
		Assert.Equal("s1", vPlayer.Instance.videoToPlayMobese);
		Assert.False(computermobese.Instance.ButtonRiza1.interactable);
		Assert.True(vPlayer.Instance.CanvasMainVideoMobese.activeSelf);
	}

	[Fact]
	public void PinOpensTheSecuredDriveAndAWrongOneCostsSense()
	{
		Run run = Run.Continue(26).Do("press computer.pressDrive", "press computerdrive.pressAras", "click FolderAras", "press computerdrivearas.pressSecuredFolder");
		// The correct code 2-5-3-4-1 is entered once and then closed with no wait. The test
		// asserts nothing about that first entry and reopens the secured folder.
		run.Do("press computerpass.press2", "press computerpass.press5", "press computerpass.press3", "press computerpass.press4", "press computerpass.press1", "press computerpass.pressClose", "press computerdrivearas.pressSecuredFolder");
		// The 1.1 s wait gives the PIN check time to run before the sense is read. After five 1s
		// the sense is 4.
		run.Do("press computerpass.press1", "press computerpass.press1", "press computerpass.press1", "press computerpass.press1", "press computerpass.press1", "wait 1.1");
		Assert.Equal(4, vPlayer.Instance.senseLevel);
		run.Do("press computerpass.press2", "press computerpass.press5", "press computerpass.press3", "press computerpass.press4", "press computerpass.press1", "wait 1.1");
		// After the second correct entry and its wait, the level moves to 27 and the secured
		// sub-panel shows. The folder press after that opens CanvasComputerDriveArasSecured.
		Assert.Equal(27, vPlayer.Instance.gameLevel);
		Assert.True(computerdrive.Instance.panelArasSubSecure.activeSelf);
		run.Do("press computerdrivearas.pressSecuredFolder");
		Assert.True(vPlayer.Instance.CanvasComputerDriveArasSecured.activeSelf);
	}

	[Fact]
	public void EceDriveListsTheUnlockedFileAndTheRightVideoMovesToTen()
	{
		Run run = Run.Continue(9).Do("press computer.pressDrive", "press computerdrive.pressEce", "click FolderEce", "wait 0.5");
		// Opening Ece's folder adds HA4959.mp4 to the underscore-delimited unlockFiles string. The
		// browser then lists that file and the jpg, sorted by name.
		Assert.Equal("_HA4959.mp4_", PlayerPrefs.GetString("1000unlockFiles"));
		Assert.Equal(new[] { "HA4959.mp4", "VENUSZ105967.jpg" }, vPlayer.Instance.browserList.ConvertAll(f => f.Name).OrderBy(n => n));
		Assert.False(vPlayer.Instance.CanvasLoader.activeSelf);
		run.Do("click VENUSZ105967.jpg", "wait 0.1");
		Assert.True(Run.Find("panelFull") != null);
		run.Do("press computerdriveece.nextFile", "press computerdriveece.prevFile", "press computerdriveece.closeFile");
		run.Do("click HA4959.mp4", "press computerdriveece.clickVideo");
		// Playing HA4959.mp4 moves the level to 10 with sense 6. The clickFile press afterwards
		// lowers the sense to 5.
		Assert.Equal(10, vPlayer.Instance.gameLevel);
		Assert.Equal(6, vPlayer.Instance.senseLevel);
		run.Do("press computerdriveece.clickFile");
		Assert.Equal(5, vPlayer.Instance.senseLevel);
		run.Do("press computerdriveece.closeFile", "press computerdriveece.pressClose", "click FolderEce", "wait 0.5");
		// Cast<Transform> walks the children of folderPanel. Reopening the folder still gives 2
		// entries for the 2 files, not 4, so the list is rebuilt rather than added to.
		Assert.Equal(2, Run.Find("folderPanel").transform.Cast<Transform>().Count());
	}

	[Fact]
	public void ArasDriveListsItsFilesAndPlaysOneLinePerOpenedFile()
	{
		Run run = Run.Continue(20).Do("press computer.pressDrive", "press computerdrive.pressAras", "click FolderAras", "wait 0.5");
		Assert.Equal(new[] { "IMG_0001.jpg", "IMG_0002.jpg", "VID_0001.mp4" }, vPlayer.Instance.browserList.ConvertAll(f => f.Name).OrderBy(n => n));
		// clickFile is pressed twice on the same file, but "sound: Hoppala" must be printed only
		// once.
		run.Do("click IMG_0001.jpg", "wait 0.1", "press computerdrivearas.clickFile", "press computerdrivearas.clickFile");
		Assert.Equal(1, run.Count("sound: Hoppala"));
		int first = computerdrivearas.Instance.activeFileIndex;
		run.Do("press computerdrivearas.nextFile", "wait 0.1");
		// nextFile advances activeFileIndex by exactly one.
		Assert.Equal(first + 1, computerdrivearas.Instance.activeFileIndex);
	}

	[Fact]
	public void WebcamCallAnsweredMovesToTwentyNine()
	{
		Run.Continue(28);
		// The webcam canvas is activated by hand before answerCall is pressed. Answering moves the
		// level from 28 to 29.
		vPlayer.Instance.CanvasComputerWebcam.SetActive(true);
		Host.Command("press computerwebcam.answerCall");
		Assert.Equal(29, vPlayer.Instance.gameLevel);
		Assert.True(vPlayer.Instance.CanvasMainVideoWebcam.activeSelf);
	}
}
