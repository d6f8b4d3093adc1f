/*
 * Lists saved games each time its panel is enabled, as one button per save folder labelled with
 * the folder's creation date and time and its sense/max. Clicking a button records that save as
 * the selected game, loads its level, sense and max into vPlayer, hides both menu canvases and
 * starts play.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;
using Random = UnityEngine.Random;
using System.IO;

public class menusavedgames : MonoBehaviour {

	[SerializeField]
	GameObject btnSave;
	[SerializeField]
	Transform folderPanel;

	void Start () {
	}

	void OnEnable (){
		listGames ();
	}

	void listGames(){

		// Old buttons are destroyed first so that reopening the panel does not duplicate entries.
		foreach (Transform child in folderPanel) {
			Destroy(child.gameObject);
		} 

		foreach (var directory in Directory.GetDirectories(Application.persistentDataPath +"/user/")) {
			Debug.Log(Path.GetFileName(directory));
			var id = Path.GetFileName (directory);
			var info = new DirectoryInfo(directory);

			if (Directory.Exists (Application.persistentDataPath + "/user/" + id)) {
				var sense = vPlayer.Instance.readSense(id);
				var max = vPlayer.Instance.readMax(id);
				var senseInt = Int32.Parse (sense);
				var maxInt = Int32.Parse (max);
				Debug.Log (id+" => "+senseInt+"/"+maxInt);
				GameObject folderButton = Instantiate(btnSave);

				// The label uses the folder's file-system creation time, not the seconds count in
				// its name.
				var created = info.CreationTime;
				 
				folderButton.transform.GetComponentInChildren<Text> ().text = created.ToLongDateString () 
					+ "\n" + created.ToLongTimeString () 
					+"\n"
					+ senseInt
					+"/"
					+maxInt;
				// id is declared inside the loop, so each lambda keeps its own folder name.
				folderButton.GetComponent<Button> ().onClick.AddListener (() => { loadUserDatas(id); }); 
				folderButton.transform.SetParent(folderPanel);
			}
		}
	}

	public void pressClose(){
		gameAudio.Instance.playAudio("click");

		vPlayer.Instance.CanvasMenuGames.SetActive (false);
	}
	/// <summary>
	/// Unlike the main menu's load, this also stores the choice in PlayerPrefs and vPlayer and
	/// hides both menus before starting.
	/// </summary>
	void loadUserDatas(String folder){
		gameAudio.Instance.playAudio("click");

		PlayerPrefs.SetString ("selectedGameID", folder);
		vPlayer.Instance.selectedGameID = folder;
		vPlayer.Instance.CanvasMenuGames.SetActive (false); 
		vPlayer.Instance.CanvasMainMenu.SetActive (false);
		
		string gameLevel = vPlayer.Instance.readLevel(folder);
		string sense = vPlayer.Instance.readSense (folder);
		string max = vPlayer.Instance.readMax (folder);
		vPlayer.Instance.gameLevel = int.Parse (gameLevel);
		vPlayer.Instance.senseLevel = int.Parse (sense);
		vPlayer.Instance.maxSense = int.Parse (max);
        if (vPlayer.Instance.gameLevel == 0)
        {
            vPlayer.Instance.firstloop = false;
        }
		vPlayer.Instance.startGame ();
		
	}

}
