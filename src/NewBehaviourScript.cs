/*
 * Tracks one finger and drags a shared sprite after it. The constructor calls Begin, which takes
 * the sprite for this finger from bolt1.sfornewbe and unhides it, and then calls Update, which
 * moves the sprite to the touch point. End hides the sprite and parks it off to the side. Only
 * finger ids 0 and 1 ever reach the sprite.
 */
using UnityEngine;

public class NewBehaviourScript {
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
      
       
        public NewBehaviourScript (Touch firstTouch) {
		
        	fingerId = firstTouch.fingerId;
            this.firstTouch = firstTouch;
            Begin();
                // Begin must run first, because Update reads cameraC and s, and Begin is what sets
                // them.
                Update(firstTouch);
        }

        /// <summary>
        /// Update the swipe, moving the sprite to the touch.
        /// </summary>
        public void Update (Touch touch) {
            this.touch = touch;
            isDirty = true;
            totalTime += Time.deltaTime;
            Ray ray = cameraC.ScreenPointToRay(touch.position);
                 
                	// For fingerId 2 or higher, Begin never assigns s, so this check keeps those
                	// touches from reading it.
                	if (this.fingerId < 2)			
			{
				
		if(!s.destroy)
		{
			// ray.origin is the touch point projected onto the main camera's near plane; only its
			// x and y are used, and z is set to 0.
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
					s = bolt1.sfornewbe[this.fingerId];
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
            // This is screen-pixel displacement divided by the summed frame times; for example, a
            // 300-pixel drag over 0.5 s gives 600 pixels per second.
            Vector2 swipeVelocity = touch.position - firstTouch.position;
            swipeVelocity /= totalTime;    
			
			if (this.fingerId < 2)			
			{
				s.hidden =true;
		// Unlike Update, this does not check s.destroy; the sprite is always moved to (-4.5, -14,
		// 0).
		s.client.transform.position =new Vector3(-4.5f,-14f,0);
			}
        }
}
