/*
 * Sets the camera's viewport rect once in Awake so the image keeps the target aspect, with bars
 * either on top and bottom or on the sides.
 */
using UnityEngine;

[RequireComponent (typeof(Camera))]
public class cameraaspectratio_901 : MonoBehaviour {
	
	// target aspect ratio to keep
	public float targetAspectWidth = 16f;
	public float targetAspectHeight = 9f;
	
	void Awake () {
	
		float screenWidth = Screen.width;
		float screenHeight = Screen.height;

		float targetHeight = screenWidth * ( targetAspectHeight / targetAspectWidth );
		
		// for the scaling of the rect
		float inset_w = 1;
		float inset_h = 1;
		
		float inset_x = 0;
		float inset_y = 0;
		
		inset_h = targetHeight / screenHeight;
		
		// For a 1920x1200 screen, targetHeight is 1080 and inset_h is 0.9, so inset_y is 0.05. A
		// wider screen gives inset_h above 1 and side bars instead.
		if (inset_h > 1 == false)
		{
			inset_y = (1 - inset_h) / 2;
		}
		else
		{
			inset_w = screenHeight * ( targetAspectWidth / targetAspectHeight );
			inset_w = inset_w / screenWidth;
			
			inset_y = 0;
			inset_h = 1;
			inset_x = (1 - inset_w) / 2;
		}

		// set the camera rect to create "bars"
		Rect rect = new Rect();
		rect.x = inset_x;
		rect.y = inset_y;
		rect.width = inset_w;
		rect.height = inset_h;
		camera.rect = rect;
	}
}
