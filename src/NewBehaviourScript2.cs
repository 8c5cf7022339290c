/*
 * Binds one touch to a sprite from tutorialscript.sfornewbe and keeps the sprite under the finger.
 * Begin picks the sprite by finger id and unhides it; Update is called for each new touch sample
 * and moves the sprite to the ray origin; End hides the sprite and moves it away. The constructor
 * calls Begin and then Update, so the first sample is applied at once.
 */
using UnityEngine;

public class NewBehaviourScript2 {
    	        public int fingerId;
        public Touch touch;
        public bool isDirty;
        public float totalTime;
        public Touch firstTouch;
        public GameObject cubeprefab;
        private GameObject cube;
        public Color[] colors;
       
        float speed = 0.42f;
       
        private Camera cameraC;
        Sprite s;
        public NewBehaviourScript2 (Touch firstTouch) {
		
        	fingerId = firstTouch.fingerId;
            this.firstTouch = firstTouch;
            Begin();
                // The order matters: Begin sets the camera and sprite that Update uses.
                Update(firstTouch);
        }

        /// <summary>
        /// Update the swipe, moving the sprite to the touch.
        /// </summary>
        public void Update (Touch touch) {
            this.touch = touch;
            isDirty = true;
            // Adds one frame's time for each Update call, so totalTime counts calls rather than
            // the touch's real duration when Update is called less than once a frame.
            totalTime += Time.deltaTime;
            Ray ray = cameraC.ScreenPointToRay(touch.position);
                 
                	// Only fingers 0 and 1 own a sprite; for other ids, s is left unassigned and
                	// must not be touched.
                	if (this.fingerId < 2)			
			{
				
		if(!s.destroy)
		{
			// The sprite is skipped once s.destroy is set, but the touch state above is still
			// updated.
			s.client.transform.position=new Vector3(ray.origin.x,ray.origin.y,0);
			
			
			 
			
		}
		}
                	}
        /// <summary>
        /// Clean-up so it can be reused
        /// </summary>
        public void Clean () {
            isDirty = false;
        }

        /// <summary>
        /// When the swipe starts
        /// </summary>
        public void Begin () {
		cameraC = Camera.main;
		if (this.fingerId < 2)			
			{
					// s holds the array entry itself, so changes to hidden or to position act on
					// the sprite that tutorialscript.sfornewbe shares.
					s = tutorialscript.sfornewbe[this.fingerId];
					if(!s.destroy)
					{
					// A sprite already flagged destroy stays hidden even when its finger touches
					// down.
					s.hidden = false;
					}
			}
                

        }

        /// <summary>
        /// When the swipe ends
        /// </summary>
        public void End () {
            Vector2 swipeVelocity = touch.position - firstTouch.position;
            // For example, a touch that moved (120, 0) pixels over 0.4 s of summed frame time
            // gives (300, 0) pixels per second.
            swipeVelocity /= totalTime;    
			
			if (this.fingerId < 2)			
			{
				s.hidden =true;
		s.client.transform.position =new Vector3(-4.5f,-14f,0);
			}
        }
}
