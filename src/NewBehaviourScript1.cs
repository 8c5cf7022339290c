/*
 * Moves a sprite after one finger for the quickplay side. The constructor runs Begin, which caches
 * Camera.main and takes the sprite for this finger from quickplay.sfornewbe, and then runs Update,
 * which moves the sprite to the touch. End hides the sprite again. Fingers with id 2 and above are
 * tracked but never move a sprite.
 */
using UnityEngine;

public class NewBehaviourScript1 {
    	 public int fingerId;
        public Touch touch;
        public bool isDirty;
        public float totalTime;
        public Touch firstTouch;
        float speed = 0.42f;
       
        private Camera cameraC;
        Sprite s;
        public NewBehaviourScript1 (Touch firstTouch) {
		
        	fingerId = firstTouch.fingerId;
            this.firstTouch = firstTouch;
            Begin();
                // Update depends on cameraC and s, so it can only follow Begin.
                Update(firstTouch);
        }

        /// <summary>
        /// Update the swipe, moving the sprite to the touch.
        /// </summary>
        public void Update (Touch touch) {
            this.touch = touch;
            isDirty = true;
            totalTime += Time.deltaTime;
            // Projects the touch's screen position through the main camera; if Camera.main was
            // null during Begin, this call fails.
            Ray ray = cameraC.ScreenPointToRay(touch.position);
                 
                	if (this.fingerId < 2)			
			{
				
		if(!s.destroy)
		{
			// The sprite takes the ray origin's x and y with z forced to 0, so it lands directly
			// at the finger in world space.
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
					// The finger id is used directly as the array index, which is why every sprite
					// access is guarded by fingerId < 2.
					s = quickplay.sfornewbe[fingerId];
					if(!s.destroy)
					{
					s.hidden = false;
					}
			}
                

        }

        /// <summary>
        /// When the swipe ends
        /// </summary>
        public void End () {
            Vector2 swipeVelocity = touch.position - firstTouch.position;
            // totalTime already holds one deltaTime from the constructor's Update call, so the
            // divisor is the sum of frame times over the whole touch.
            swipeVelocity /= totalTime;    
			
			if (this.fingerId < 2)			
			{
				s.hidden =true;
		// Moves the hidden sprite to the fixed point (-4.5, -14, 0) until a new touch calls Begin.
		s.client.transform.position =new Vector3(-4.5f,-14f,0);
			}
        }
}
