/*
 * Lets the user select and drag the object named "marsmovable31", tied to slot 30, the last of the
 * 31 slots in GameManager's per-slot arrays. If no other slot is selected, a press on it selects
 * slot 30, opens the edit menu and disables every other slot's colliders. A later press with the
 * slot selected and the menu hidden begins a drag that moves the object with the cursor and writes
 * its local x and y into slot 30. Every frame the slot's day and night markers are colored by
 * whether this object lies inside the bounds.
 */
using UnityEngine;

public class DragMoveMars31 : MonoBehaviour
{
	/// <summary>
	/// Local-position limits for this component's transform; public, so the Inspector can change
	/// these defaults.
	/// </summary>
	public float xMax = 310;
	public float xMin = -310;
	public float yMax = 340;
	public float yMin = -180;

	
	private Vector3 screenPosition;
	/// <summary>
	/// Object position minus the cursor's world point at press time, added back each frame so the
	/// object does not snap to the cursor.
	/// </summary>
	private Vector3 offset;
	
	private GameObject target1;
	
	public bool isMouseDrag;

	void Start ()
	{


	}
	/// <summary>
	/// Drops drag state when the component is enabled on a frame where the left button was
	/// released.
	/// </summary>
	void OnEnable() {

		if (Input.GetMouseButtonUp(0)){
			
			isMouseDrag = false;
			target1=null;
		}
	}
	
	/// <summary>
	/// Returns the first collider's GameObject along the camera ray through the cursor, or null
	/// when the raycast hits nothing.
	/// </summary>
	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject target = null;
		Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
		
		
		if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
		{
			target = hit.collider.gameObject;
		}
		return target;
	}	
	
	void Update()
	{
		if(Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			target1 = ReturnClickedObject(out hit);
			
			// A press while the edit menu is shown is ignored here.
			if (target1 != null&&!GameManager.instance.marsEditMenu.activeSelf)
			{
				// Requires slot 30 to be selected before this press; the selecting press still
				// sees it false here and only selects.
				if(GameManager.instance.marstempmovableBool [30] && target1.name=="marsmovable31" ){
					
					isMouseDrag = true;
					
					screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
					
					// Example: object at (2, 0, 0) with the cursor point at (1, -1, 0) gives
					// offset (1, 1, 0); the cursor point (3, 2, 0) then places the object at (4,
					// 3, 0).
					offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}

				// Checks slots 0 to 29; slot 30's own flag is not tested, so pressing the already
				// selected slot runs the selection again.
				if(target1.name=="marsmovable31" && GameManager.instance.marstempmovableBool [1] == false
					&& GameManager.instance.marstempmovableBool [2]== false	&& GameManager.instance.marstempmovableBool [3] == false
					&& GameManager.instance.marstempmovableBool [4] == false&& GameManager.instance.marstempmovableBool [5] == false && GameManager.instance.marstempmovableBool [6]
					== false && GameManager.instance.marstempmovableBool [7] == false && GameManager.instance.marstempmovableBool [8]
					== false && GameManager.instance.marstempmovableBool [9] == false && GameManager.instance.marstempmovableBool [10]
					== false && GameManager.instance.marstempmovableBool [11] == false && GameManager.instance.marstempmovableBool [12]
					== false && GameManager.instance.marstempmovableBool [13] == false && GameManager.instance.marstempmovableBool [14]
					== false && GameManager.instance.marstempmovableBool [15] == false && GameManager.instance.marstempmovableBool [16]
				    == false && GameManager.instance.marstempmovableBool [17] == false && GameManager.instance.marstempmovableBool [18]
				    == false && GameManager.instance.marstempmovableBool [19] == false && GameManager.instance.marstempmovableBool [20]
				    == false && GameManager.instance.marstempmovableBool [21] == false && GameManager.instance.marstempmovableBool [22]
				    == false && GameManager.instance.marstempmovableBool [23] == false && GameManager.instance.marstempmovableBool [24]
				    == false && GameManager.instance.marstempmovableBool [25] == false&& GameManager.instance.marstempmovableBool [26]
				    == false && GameManager.instance.marstempmovableBool [27] == false && GameManager.instance.marstempmovableBool [28]
				    == false && GameManager.instance.marstempmovableBool [29] == false && GameManager.instance.marstempmovableBool [0] == false){

					for (int j = 0; j < 31; j++) {
						GameManager.instance.marstempmovableBool [j] = false;
					}
					
					GameManager.instance.marstempmovableBool [30] = true;
					
					GameManager.instance.marsEditMenu.SetActive (true);
					GameManager.instance.marseditMenuLayerLabel.text = "Layer : "+GameManager.instance.marstempmovableLY[30];
					
					
					
					GameManager.instance.marsactivateobjectsUI2D [30].color = new Color (0f, 1f, 0.09f);
					GameManager.instance.NightmarsactivateobjectsUI2D [30].color = new Color (0f, 1f, 0.09f);
					
					GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider> ().enabled = false;
					
					// Disables every day and night collider in the 31 entries, then enables slot
					// 30's pair only, limiting later raycasts to this slot's entries.
					for (int k = 0; k < 31; k++) {
						GameManager.instance.marsactivateobjectsBC [k].enabled = false;
						GameManager.instance.NightmarsactivateobjectsBC [k].enabled = false;
					}
					GameManager.instance.marsactivateobjectsBC [30].enabled = true;
					GameManager.instance.NightmarsactivateobjectsBC [30].enabled = true;
					
					GameManager.instance.marsactivateobjectsCommon (false);
					GameManager.instance.NightmarsactivateobjectsCommon (false);
					
					DragMoveObjects.instance.marsactivateobjects30.enabled = true;
					DragMoveObjects.instance.Nightmarsactivateobjects30.enabled = true;
				}
			}
		}
		
		// Runs before the drag block, so the release frame does not move the object.
		if (Input.GetMouseButtonUp(0))
		{
			
			isMouseDrag = false;
			target1=null;
		}
		if (isMouseDrag)
		{
			
			Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			
			Vector3 currentPosition = GameManager.instance.mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;
			
			if (target1 != null)
			{
				target1.transform.position = currentPosition;
				
				// Stores the new local x and y for slot 30 only while it is the selected slot.
				if (GameManager.instance.marstempmovableBool [30]){
					GameManager.instance.marstempmovableX[30]=target1.transform.localPosition.x;
					GameManager.instance.marstempmovableY[30]=target1.transform.localPosition.y;
				}
				
			}
			
		}
		
		// Red once any bound is broken, green otherwise; e.g. x = -315 is below xMin = -310 and
		// gives red.
		if(GameManager.instance.marstempmovableBool [30]){
			
			
			if(this.transform.localPosition.x>xMax){
				GameManager.instance.marsactivateobjectsUI2D[30].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightmarsactivateobjectsUI2D[30].color = new Color(1f, 0f, 0f);
				
			}
			else if(this.transform.localPosition.x<xMin){
				GameManager.instance.marsactivateobjectsUI2D[30].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightmarsactivateobjectsUI2D[30].color = new Color(1f, 0f, 0f);
				
			}
			else if(this.transform.localPosition.y>yMax){
				GameManager.instance.marsactivateobjectsUI2D[30].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightmarsactivateobjectsUI2D[30].color = new Color(1f, 0f, 0f);
				
			}
			else if(this.transform.localPosition.y<yMin){
				GameManager.instance.marsactivateobjectsUI2D[30].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightmarsactivateobjectsUI2D[30].color = new Color(1f, 0f, 0f);
				
			}
			else{
				GameManager.instance.marsactivateobjectsUI2D[30].color = new Color(0f, 1f, 0.09f);
				GameManager.instance.NightmarsactivateobjectsUI2D[30].color = new Color(0f, 1f, 0.09f);
			}
		}  
		
		// Releasing outside the bounds calls marsEditMenuCloseClick even when slot 30 is not
		// selected; a corner such as x = -315, y = -200 triggers it twice.
		if(this.transform.localPosition.x>xMax && Input.GetMouseButtonUp(0)){
			
			GameManager.instance.marsEditMenuCloseClick();
			
		}
		if(this.transform.localPosition.x<xMin && Input.GetMouseButtonUp(0)){
			
			GameManager.instance.marsEditMenuCloseClick();
		}
		if(this.transform.localPosition.y>yMax && Input.GetMouseButtonUp(0)){
			
			GameManager.instance.marsEditMenuCloseClick();
		}
		
		if(this.transform.localPosition.y<yMin && Input.GetMouseButtonUp(0)){
			
			GameManager.instance.marsEditMenuCloseClick();
		}
	}
}
