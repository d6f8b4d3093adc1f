/*
 * Shows the player's sense level as a bar and a count each time the object is enabled, and opens
 * the packs canvas on request.
 */
using UnityEngine;
using UnityEngine.UI;

public class sense : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	void OnEnable () {
		
		// The float cast avoids integer division: a level of 3 out of 10 gives 0.3, which makes a
		// bar 75 wide.
		float senNext = (float)vPlayer.Instance.senseLevel / vPlayer.Instance.maxSense;
		vPlayer.Instance.CanvasSenseBar.GetComponent<RectTransform>().sizeDelta = new Vector2(senNext * 250f, 12);
		vPlayer.Instance.CanvasSenseText.text = vPlayer.Instance.senseLevel + "/" + vPlayer.Instance.maxSense;
	}
	public void showPacks(){
        if (vPlayer.Instance.sorguActive == 0){
			vPlayer.Instance.CanvasPacks.SetActive(true);
		}
	}
}
