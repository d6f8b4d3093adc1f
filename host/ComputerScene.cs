/*
 * Builds the computer's windows for the main scene. Each window is an inactive root holding its
 * script. The preset fills the references that need a set name, parent or state, and Wire then
 * fills the fields still null. This file lays out the desktop's unread dots, the mail rows with
 * their title labels, the camera app's per-suspect panels with locked clip buttons and the drive
 * folders with their click handlers. The two drive browsers share Browser for their prefabs and
 * grid.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityHost;

public static partial class Scenes
{
	/// The computer's windows, each a root canvas with its script.
	static void Computer(vPlayer vp)
	{
		vp.CanvasComputer = Script<computer>("CanvasComputer", null, false, c =>
		{
			// The dots are set in the preset, so Wire leaves them alone. They start inactive, and
			// computer.updateDots shows each one from the save's unread flags when the desktop
			// opens.
			c.dotMail = Add<Image>("dotMail", c.gameObject, false).gameObject;
			c.dotMobese = Add<Image>("dotMobese", c.gameObject, false).gameObject;
			c.dotNotes = Add<Image>("dotNotes", c.gameObject, false).gameObject;
			c.dotDisk = Add<Image>("dotDisk", c.gameObject, false).gameObject;
		}).gameObject;
		vp.CanvasComputerMail = Script<computermail>("CanvasComputerMail", null, false, m =>
		{
			// Each pair is the mail object's name, which is also the computermail field passed to
			// Engine.Set, and the suffix of its title label; for example mail1A gets a child named
			// TextTitle1A.
			foreach (var row in new[] { ("mail1", "1"), ("mail1A", "1A"), ("mail2", "2"), ("mail2A", "2A"), ("mailBrivebex2", "BrivebexB"), ("mailTolgaDisk", "AsistDisk"), ("mail3", "3"), ("mail4", "4"), ("mail4A", "4A"), ("mailBrivebex3", "BrivebexC"), ("mailTolgaPass", "AsistPass"), ("mail5", "5"), ("mail6", "6") })
			{
				GameObject go = Obj(row.Item1, m.gameObject, false);
				Label("TextTitle" + row.Item2, go);
				Engine.Set(m, row.Item1, go);
			}
		}).gameObject;
		vp.CanvasComputerNotes = Script<computernotes>("CanvasComputerNotes", null, false).gameObject;
		vp.CanvasComputerMobese = Script<computermobese>("CanvasComputerMobese", null, false, m =>
		{
			// Each suspect's clip buttons and stars sit in the suspect's panel, locked and hidden
			// until the level opens them; so are the tabs of the later suspects.
			foreach (string suspect in new[] { "Serkan", "Riza", "SK" })
			{
				GameObject panel = Obj("panel" + suspect, m.gameObject, false);
				Engine.Set(m, "panel" + suspect, panel);
				// Counts up while computermobese declares a matching field, so fields
				// ButtonSerkan1 to ButtonSerkan4 give four buttons with four stars. The first
				// index without a field ends the loop.
				for (int i = 1; typeof(computermobese).GetField("Button" + suspect + i) != null; i++)
				{
					Button clip = Btn("Button" + suspect + i, panel);
					clip.interactable = false;
					Engine.Set(m, "Button" + suspect + i, clip);
					Engine.Set(m, "star" + suspect + i, Add<Image>("star" + suspect + i, panel, false));
				}
			}
			// These are set before Wire runs, so Wire keeps them instead of making its own active,
			// interactable buttons.
			m.Button2 = Btn("Button2", m.gameObject);
			m.Button3 = Btn("Button3", m.gameObject);
			m.Button2.interactable = m.Button3.interactable = false;
		}).gameObject;
		vp.CanvasComputerPassword = Script<computerpass>("CanvasComputerPassword", null, false).gameObject;
		vp.CanvasComputerWebcam = Script<computerwebcam>("CanvasComputerWebcam", null, false).gameObject;
		vp.CanvasAsist = Script<computerasist>("CanvasAsist", null, false).gameObject;
		vp.CanvasComputerReadme = Script<computerreadme>("CanvasComputerReadme", null, false).gameObject;
		vp.CanvasComputerDrive = Script<computerdrive>("CanvasComputerDrive", null, false, d =>
		{
			d.panelEceSub = Obj("panelEceSub", d.gameObject, false);
			// Ece's folder opens the drive path ece. Both of Aras's folders, plain and secured,
			// open a/1, and computerdrive.pressAras decides by level which of the two panels
			// shows.
			Btn("FolderEce", d.panelEceSub).onClick.AddListener(() => d.openEce("ece"));
			d.panelArasSub = Obj("panelArasSub", d.gameObject, false);
			Btn("FolderAras", d.panelArasSub).onClick.AddListener(() => d.openAras("a/1"));
			d.panelArasSubSecure = Obj("panelArasSubSecure", d.gameObject, false);
			Btn("FolderArasSecure", d.panelArasSubSecure).onClick.AddListener(() => d.openAras("a/1"));
		}).gameObject;
		vp.CanvasComputerDriveEce = Script<computerdriveece>("CanvasComputerDriveEce", null, false, e => Browser(e)).gameObject;
		vp.CanvasComputerDriveAras = Script<computerdrivearas>("CanvasComputerDriveAras", null, false, a => Browser(a)).gameObject;
		// There is no preset here, so Wire has already created fileReddot and fileReadme when they
		// are locked below; the secured folder's files start not interactable.
		computerdrivearassecured secured = Script<computerdrivearassecured>("CanvasComputerDriveArasSecured", null, false);
		secured.fileReddot.interactable = secured.fileReadme.interactable = false;
		vp.CanvasComputerDriveArasSecured = secured.gameObject;
		// These three are plain inactive roots without a script.
		vp.CanvasBrowse = Obj("CanvasBrowse", null, false);
		vp.CanvasComputerDriveVideo = Obj("CanvasComputerDriveVideo", null, false);
		vp.CanvasLoader = Obj("CanvasLoader", null, false);
	}

	/// A drive browser's file and video button prefabs and its grid of buttons.
	static void Browser(Component browser)
	{
		// The two prefabs are root buttons, not children of the browser, handed to Engine.Asset.
		// The folder panel is an active child carrying both grid layouts, and it is passed on as a
		// Transform.
		Engine.Set(browser, "btnFile", Engine.Asset(Btn("btnFile", null).gameObject));
		Engine.Set(browser, "btnVideo", Engine.Asset(Btn("btnVideo", null).gameObject));
		GameObject panel = Obj("folderPanel", browser.gameObject);
		panel.AddComponent<GridLayoutGroup>();
		panel.AddComponent<DynamicGridLayoutGroup>();
		Engine.Set(browser, "folderPanel", panel.transform);
	}
}
