/*
 * Clears five ad-initialisation keys from PlayerPrefs, keeps this object alive across scene loads,
 * and then loads the Mainmenu scene, all inside Awake.
 */
using UnityEngine;

public class ONETOUCHTOPCLASS : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		PlayerPrefs.DeleteKey("initMOPUBBANNER");
		PlayerPrefs.DeleteKey("initMOPUBFULL");
		PlayerPrefs.DeleteKey("initABMOBFULL");
		PlayerPrefs.DeleteKey("initABMOBNative");
		PlayerPrefs.DeleteKey("initABMOBBANNER");
		DontDestroyOnLoad(gameObject);
		Application.LoadLevel("Mainmenu");
	}
	
	void Start () {
		
	}
	
	void Update () {
	
	}
}
