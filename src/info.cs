using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Unity calls Start once before the first frame, then Update every frame.
/// </summary>
public class info : MonoBehaviour {
		
		void Start () {
			
		}
		
		void Update () {
		
		}
}
