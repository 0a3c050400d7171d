using UnityEngine;
using UnityEngine.SceneManagement;

/*************************************************************************************************************/
/*************************************************************************************************************/
// This Class is responsible to teleport the user in all levels.
/*************************************************************************************************************/
/*************************************************************************************************************/
public class teleport : MonoBehaviour {
/*************************************************************************************************************/
// Function that teleports the users to a specific scene.
/*************************************************************************************************************/ 
	public void changemenuscene(string scenename){
		// Loads the named scene and replaces the current one. The name must match a scene added to
		// the build settings, or loading fails.
		Application.LoadLevel(scenename);
	}
}
