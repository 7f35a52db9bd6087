/*
 * Erases all PlayerPrefs saves, then quits the application.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {
	

	public void reset() {
		
		PlayerPrefs.DeleteAll();
		// The Editor ignores Quit, so only the wipe happens there.
		Application.Quit();
	}
}
