/*
 * Draws a full-screen testing menu with immediate-mode GUI. Start builds three solid-colour
 * textures to use as GUIStyle backgrounds. OnGUI shows two buttons while message is empty;
 * pressing Ads Testing fills message, which replaces the buttons with a Note window drawn by
 * MyWindow2 until its OK button empties message again. Escape passes control back by enabling a
 * mainmenujay component on the same object and disabling this one.
 */
using UnityEngine;

public class TestingModule : MonoBehaviour {
		
		public string AdsHostIP = "maps1.adserver.example";
		private string primaryConfigTestingLink;
		
		private string message = string.Empty;
		
		
		
		private GUIStyle boxStyle;
		private Texture2D boxTexture; 
		private GUIStyle buttonStyle;
		private Texture2D buttonTexture; 
		private GUIStyle bgStyle;
		private Texture2D bgTexture; 
		private Color color;


	// Use this for initialization
	void Start () {
			
			boxStyle = new GUIStyle();
			boxTexture = new Texture2D(400, 400);
	
			buttonStyle = new GUIStyle();
			buttonTexture = new Texture2D(200, 200);
			
			bgStyle = new GUIStyle();
			bgTexture = new Texture2D(400, 400);
			
			
				buttonStyle.alignment = TextAnchor.MiddleCenter;
			
			
			
			// Both loops start at 2 and stop 2 short of each edge, so only the 396x396 interior is
			// painted black and a 2-pixel border is left unpainted.
			for (int y = 2; y < boxTexture.height - 2; y++){
				for (int x = 2; x < boxTexture.width - 2; x++){
					
					color = new Color(0, 0, 0);
					
					boxTexture.SetPixel(x, y, color);
					
					
				}
			}
			
			// Apply uploads the SetPixel changes to the texture; without it the GUI would draw the
			// texture unchanged.
			boxTexture.Apply();
			
			boxStyle.normal.background = boxTexture;
		
			
			// Paints every pixel with no border, unlike the box and background textures.
			for (int y = 0; y < buttonTexture.height; y++){
				for (int x = 0; x < buttonTexture.width; x++){
					
					color = new Color(255,255,255);
					
					buttonTexture.SetPixel(x, y, color);
					
					
				}
			}
			
			buttonTexture.Apply();
			buttonStyle.normal.textColor= Color.black;
			buttonStyle.normal.background = buttonTexture;
			
			
			
			// Leaves the same 2-pixel unpainted border as the box texture and paints the interior
			// grey.
			for (int y = 2; y < bgTexture.height - 2; y++){
				for (int x = 2; x < bgTexture.width - 2; x++){
					
					
					
					bgTexture.SetPixel(x, y, Color.grey);
					
					
				}
			}
			
			bgTexture.Apply();
			
			bgStyle.normal.background = bgTexture;
			
	}
	
	// Update is called once per frame
  	void Update () {
		
		
		
		
		
		
		
	
	}
	
	
	
	
	void OnGUI()
	{
		// A disabled MonoBehaviour gets no further OnGUI calls, so this menu stops drawing once
		// control passes to mainmenujay.
		if(Input.GetKeyDown (KeyCode.Escape)) {
			
			mainmenujay mScript = (mainmenujay)GetComponent("mainmenujay");
			mScript.enabled = true;
			
			 TestingModule testingModule = (TestingModule)GetComponent("TestingModule");
			
			testingModule.enabled = false;
		}
		
		
		GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty, bgStyle);
		
		
		
		
		
		
		
		if(message == string.Empty)
		{
		 
		
		
		// Sizes scale from a 480x800 reference layout; on a 960x1600 screen this button is 200x100
		// pixels at (384, 640).
		if (GUI.Button(new Rect(Screen.width*0.4f, Screen.height *0.4f, Screen.width *(100f/480f), Screen.height *(50f/800f)), "Config Testing", buttonStyle ))
		{
		}

		 if(GUI.Button(new Rect(Screen.width*0.4f, Screen.height *0.53f, Screen.width *(100f/480f), Screen.height *(50f/800f)), "Ads Testing", buttonStyle ))
		{
		      message = "Ads fetching from " + AdsHostIP;
			
		}	  
		
	}
		
		
		
		 // This is not an else, so when Ads Testing fills message, the window appears in that same
		 // GUI pass.
		 if(message != string.Empty)
		{
			
		
			
			// Window id 0 lets GUI track this window across passes; MyWindow2 draws the window's
			// contents in coordinates relative to the window.
			GUI.Window(0, new Rect(Screen.width * (80f/480f), Screen.height * (300f/800f), Screen.width * (300f/480f), Screen.height * (180f/800f)), MyWindow2, "Note", boxStyle);
			
		
		}
		  
	}
	
	public void MyWindow2(int id)
	{
		
		
		
		
		
		   GUI.Label(new Rect(Screen.width * (4f/480f), Screen.height * (14f/800f), Screen.width * (300f/480f), Screen.height * (80f/800f)), "Ads IP:");
		
		
		
		 GUI.Label(new Rect(Screen.width * (10f/480f), Screen.height * (50f/800f), Screen.width * (300f/480f), Screen.height * (80f/800f)),message);
		
		
		 // With the 480x800 scaling, this button sits 100/480 of the screen width in from the
		 // window's left edge.
		 if(GUI.Button(new Rect(Screen.width * (100f/480f), Screen.height * (130f/800f), Screen.width * (100f/480f), Screen.height * (38f/800f)), "OK", buttonStyle ))
		{
			// An empty message hides this window and brings the two buttons back on the next GUI
			// pass.
			message = string.Empty;
		
		}	  
		
	}

}
