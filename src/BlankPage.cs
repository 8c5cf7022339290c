/*
 * Covers the screen with the Splash texture in the immediate-mode GUI and requests application
 * quit in that same GUI pass; when the component is destroyed it unloads unused assets and forces
 * a garbage collection.
 */
using UnityEngine;
using System.Collections;

   public class BlankPage:MonoBehaviour
{
	
	
	public Texture Splash;
	private Rect splashrect;
	private int counter;
	private float framePers =1f;
	private float frames;
	private float index;
	private int counter1=0;
	
	
	void Awake() 
	{
	}
	
	// Use this for initialization
	void Start () {
		 
		// Captured once in Start, so a later change in screen size does not resize the splash
		// rectangle.
		splashrect = new Rect(0, 0,Screen.width,Screen.height);
		StartCoroutine("wait");
		
		
	
	}
	
	IEnumerator wait()
	{		

		yield return new WaitForSeconds(7);
	}
	// Update is called once per frame
	void Update () {
		
		
frames = Time.time/framePers;
 index = frames % 3;

 counter++;

 
	}
	
	void OnGUI()
 	{

		GUI.DrawTexture(splashrect, Splash);
		Application.Quit();
		

	}
	
	void OnDestroy()
	{
			Resources.UnloadUnusedAssets(); 
			System.GC.Collect(); 
	}
	
}
