/*
 * Shows the intro canvas as soon as this scene starts.
 */
using UnityEngine;
using UnityEngine.UI;

public class introScene : MonoBehaviour
{
	public GameObject CanvasIntro;
	
	void Start ()
	{
		CanvasIntro.SetActive(true);
	}

	void Update ()
	{		
	}
}
