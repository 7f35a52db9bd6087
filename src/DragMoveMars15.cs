/*
 * Drives selection and dragging for the object named "marsmovable15", tied to slot 14 of the
 * GameManager's shared mars arrays. Clicking it while the edit menu is inactive and no other slot
 * is flagged selects slot 14: the edit menu opens, the slot's day and night UI entries turn green,
 * and only slot 14's colliders are left enabled. After that, with the menu inactive, a click on it
 * starts a drag that tracks the cursor and writes the object's local x and y to slot 14. As long
 * as slot 14 is flagged, its UI entries are tinted red outside the bounds and green inside, and
 * releasing outside them calls the menu's close handler.
 */
using UnityEngine;

public class DragMoveMars15 : MonoBehaviour
{
	/// <summary>
	/// Object's screen point when grabbed; the z component fixes the projection depth used for the
	/// cursor during the drag.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// Difference between the object's world position and the cursor's world point when grabbed.
	/// Example: object (5,0,0) minus cursor (4,0,0) is (1,0,0); cursor moving to (7,0,0) places the
	/// object at (8,0,0).
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Most recent object under a left click; null after release or a miss.
	/// </summary>
	private GameObject target1;

	/// <summary>
	/// Turned on by a valid grab and off by release; gates the per-frame move.
	/// </summary>
	public bool isMouseDrag;
	
	/// <summary>
	/// Limits on this script's own local position; values equal to a limit count as inside because
	/// the tests are strict.
	/// </summary>
	public float xMax = 310;
	public float xMin = -310;

	/// <summary>
	/// y limits: from -180 to 340, both included.
	/// </summary>
	public float yMax = 340;
	public float yMin = -180; 

	
	// Use this for initialization
	void Start ()
	{
	}
	
	void OnEnable()
	{
		// Enabling the component on the frame the button is released wipes any drag state before
		// Update.
		if(Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
		target1 = null;
		}
	}

	/// <summary>
	/// Raycasts from the game camera through the mouse position; the first collider's GameObject is
	/// returned, or null if nothing is hit.
	/// </summary>
	GameObject ReturnClickedObject (out RaycastHit hit)
	{
		GameObject target = null;
		Ray ray= GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray.origin,ray.direction*10,out hit)) {
			target = hit.collider.gameObject;
		}
		return target;
	}
	
	// Update is called once per frame
	void Update ()
	{

		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			target1 = ReturnClickedObject(out hit);
		
			if (target1 != null)
			{  if(GameManager.instance.marsEditMenu.activeSelf == false)
				{
				// Requires slot 14 to be flagged beforehand; the click that selects the slot still
				// sees it false here and so does not start a drag.
				if(GameManager.instance.marstempmovableBool[14] == true && target1.name == "marsmovable15")
				{
				isMouseDrag = true;
				screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
				offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));	
				}
				
				
				// Slots 0 to 30 other than 14 must all be false; slot 14 is skipped, so a click
				// while already selected runs the selection again.
				if(target1.name == "marsmovable15" && GameManager.instance.marstempmovableBool[1] == false && GameManager.instance.marstempmovableBool[2] == false &&
					          GameManager.instance.marstempmovableBool[3] == false && GameManager.instance.marstempmovableBool[4] == false && GameManager.instance.marstempmovableBool[5] == false &&
					          GameManager.instance.marstempmovableBool[6] == false && GameManager.instance.marstempmovableBool[7] == false && GameManager.instance.marstempmovableBool[8] == false && 
					          GameManager.instance.marstempmovableBool[9] == false && GameManager.instance.marstempmovableBool[10] == false && GameManager.instance.marstempmovableBool[11] == false && 
					          GameManager.instance.marstempmovableBool[12] == false && GameManager.instance.marstempmovableBool[13] == false && GameManager.instance.marstempmovableBool[0] == false && 
					          GameManager.instance.marstempmovableBool[15] == false && GameManager.instance.marstempmovableBool[16] == false && GameManager.instance.marstempmovableBool[17] == false && 
					          GameManager.instance.marstempmovableBool[18] == false && GameManager.instance.marstempmovableBool[19] == false && GameManager.instance.marstempmovableBool[20] == false && 
					          GameManager.instance.marstempmovableBool[21] == false && GameManager.instance.marstempmovableBool[22] == false && GameManager.instance.marstempmovableBool[23] == false && 
					          GameManager.instance.marstempmovableBool[24] == false && GameManager.instance.marstempmovableBool[25] == false && GameManager.instance.marstempmovableBool[26] == false && 
					          GameManager.instance.marstempmovableBool[27] == false && GameManager.instance.marstempmovableBool[28] == false && GameManager.instance.marstempmovableBool[29] == false &&
					          GameManager.instance.marstempmovableBool[30] == false)
				{
				// Clear every one of the 31 flags so that only slot 14 is set afterwards.
				for(int i = 0; i < 31; i++)
				{
					GameManager.instance.marstempmovableBool[i] = false;
				}
				GameManager.instance.marstempmovableBool[14] = true;
				GameManager.instance.marsEditMenu.SetActive(true);
				// Label reads slot 14's value in marstempmovableLY.
				GameManager.instance.marseditMenuLayerLabel.text = "Layer : " + GameManager.instance.marstempmovableLY[14]; 
				GameManager.instance.marsactivateobjectsUI2D[14].color = new Color(0, 1, 0.09f);
				GameManager.instance.NightmarsactivateobjectsUI2D[14].color = new Color(0, 1, 0.09f);
				                 
				// Turns off the first BoxCollider below the exit layout for the duration of
				// editing.
				GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
				// All day and night slot colliders go off, then slot 14's come back on, so it
				// alone keeps enabled slot colliders.
				for(int i = 0; i < 31; i++)
				{
				GameManager.instance.marsactivateobjectsBC[i].enabled = false;
				GameManager.instance.NightmarsactivateobjectsBC[i].enabled = false;
				}
				GameManager.instance.marsactivateobjectsBC[14].enabled = true;
				GameManager.instance.NightmarsactivateobjectsBC[14].enabled = true;
				
				// GameManager switches the shared objects off, then this slot's day and night
				// components on DragMoveObjects are switched on.
				GameManager.instance.marsactivateobjectsCommon(false);
				GameManager.instance.NightmarsactivateobjectsCommon(false);
				DragMoveObjects.instance.marsactivateobjects14.enabled = true;
				DragMoveObjects.instance.Nightmarsactivateobjects14.enabled = true;
				}
				}

			}
		}
		
		// Coming after the press block, this clears any drag begun in the same frame as the
		// release.
		if(Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}
		
	   if(isMouseDrag)
		{
		
		//keep track of the mouse position
		var curScreenPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
		
		//convert the screen mouse position to world point and adjust with our original offset
		var  curPosition = GameManager.instance.mycamera.ScreenToWorldPoint(curScreenPosition) + offset;
		//update the position of the game object with the new curPosition
		if(target1 != null)
		{ 
			// World position is set, then the local x and y that result are stored in slot 14,
			// relative to the parent.
			target1.transform.position = curPosition;
			if(GameManager.instance.marstempmovableBool[14] == true)
			{
				GameManager.instance.marstempmovableX[14] = target1.transform.localPosition.x;
				GameManager.instance.marstempmovableY[14] = target1.transform.localPosition.y;
			}
		}	
    
	}
	
	
	
	// While slot 14 is flagged, the UI entries are recoloured each frame: red (1,0,0) for any
	// broken bound, green (0,1,0.09) otherwise, using this script's transform rather than target1.
	// Example: (0, 350) breaks y > 340 and is red; (310, 0) is green.
	if(GameManager.instance.marstempmovableBool[14]== true)
		{
			if((transform.localPosition.x > xMax))
			{
			GameManager.instance.marsactivateobjectsUI2D[14].color = new Color(1, 0, 0);
			GameManager.instance.NightmarsactivateobjectsUI2D[14].color = new Color(1, 0, 0);
			}
			else if((transform.localPosition.x < xMin))
			{
			GameManager.instance.marsactivateobjectsUI2D[14].color = new Color(1, 0, 0);
			GameManager.instance.NightmarsactivateobjectsUI2D[14].color = new Color(1, 0, 0);
			}

			else if((transform.localPosition.y > yMax))
			{
			GameManager.instance.marsactivateobjectsUI2D[14].color = new Color(1, 0, 0);
			GameManager.instance.NightmarsactivateobjectsUI2D[14].color = new Color(1, 0, 0);
			}

			else if((transform.localPosition.y < yMin))
			{
			GameManager.instance.marsactivateobjectsUI2D[14].color = new Color(1, 0, 0);
			GameManager.instance.NightmarsactivateobjectsUI2D[14].color = new Color(1, 0, 0);
			}

			else
			{
			GameManager.instance.marsactivateobjectsUI2D[14].color = new Color(0, 1, 0.09f);
			GameManager.instance.NightmarsactivateobjectsUI2D[14].color = new Color(0, 1, 0.09f);
			}
		
		}
	
	
	// A release with any bound broken calls the close handler, flagged or not; breaking one x
	// bound and one y bound together, as at (400, -200), calls it twice in the frame.
	if((transform.localPosition.x > xMax) && Input.GetMouseButtonUp(0))
        {
			
				GameManager.instance.marsEditMenuCloseClick();
		}

		if((transform.localPosition.x < xMin) && Input.GetMouseButtonUp(0))
        {
			GameManager.instance.marsEditMenuCloseClick();

		}

		if((transform.localPosition.y > yMax) && Input.GetMouseButtonUp(0))
        {
			GameManager.instance.marsEditMenuCloseClick();

		}

		if((transform.localPosition.y < yMin) && Input.GetMouseButtonUp(0))
        {
			GameManager.instance.marsEditMenuCloseClick();

		}
	}
}
