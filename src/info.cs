/*
 * Unity component whose Start and Update callbacks are both empty, so it adds no behavior.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class info : MonoBehaviour {
		
		void Start () {
			
		}
		
		void Update () {
		
		}
}
