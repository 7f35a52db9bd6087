/*
 * Lets the user select and drag the object named "marsmovable3", which owns slot 2 of
 * GameManager's per-slot arrays. If no other slot is selected, a press on it selects slot 2, opens
 * the edit menu and leaves only this slot's colliders active. A press when slot 2 is already
 * selected and the menu is hidden also starts a drag. While dragging, the object follows the
 * cursor and its local x and y are copied into the slot's stored position, and each frame the
 * slot's markers show whether this object is inside the bounds.
 */
using UnityEngine;

public class DragMoveMars3 : MonoBehaviour
{
	/// <summary>
	/// Allowed local-position range, checked against this component's own transform; public, so the
	/// Inspector may override these defaults.
	/// </summary>
	public float xMax = 310;
	public float xMin = -310;
	public float yMax = 340;
	public float yMin = -180;

	
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between object and cursor at press time, added back each frame so the object
	/// keeps its grab point instead of jumping to the cursor.
	/// </summary>
	private Vector3 offset;
	
	private GameObject target1;
	
	public bool isMouseDrag;

	void Start ()
	{

	}
	void OnEnable() {

		if (Input.GetMouseButtonUp(0)){
			
			isMouseDrag = false;
			target1=null;
		}
	}

	/// <summary>
	/// Raycasts from mycamera through the cursor and returns the first collider's GameObject, or
	/// null on a miss; Update ignores hit.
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

			// Presses made while the edit menu is shown do nothing here, so neither dragging nor
			// reselecting can start.
			if (target1 != null&&!GameManager.instance.marsEditMenu.activeSelf)
			{
				// Drag needs slot 2 selected before this press; on the press that selects it the
				// flag is still false here, so that press only selects.
				if(GameManager.instance.marstempmovableBool [2] && target1.name=="marsmovable3" ){
					
					isMouseDrag = true;
					
					screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
					
					// Example: object at world (5, 2, 0) and cursor mapping to (4, 1, 0) give
					// offset (1, 1, 0); when the cursor later maps to (6, 1, 0) the object is
					// placed at (7, 2, 0).
					offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}

				// Requires slots 0 and 3 to 30 unselected; slot 2 itself is not checked, so
				// pressing an already selected slot runs this branch again.
				if(target1.name=="marsmovable3" && GameManager.instance.marstempmovableBool [1] == false && GameManager.instance.marstempmovableBool [0]
					== false && GameManager.instance.marstempmovableBool [3] == false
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
				    == false && GameManager.instance.marstempmovableBool [25] == false && GameManager.instance.marstempmovableBool [26]
				    == false && GameManager.instance.marstempmovableBool [27] == false && GameManager.instance.marstempmovableBool [28]
				    == false && GameManager.instance.marstempmovableBool [29] == false && GameManager.instance.marstempmovableBool [30] == false){
					
					for (int j = 0; j < 31; j++) {
						GameManager.instance.marstempmovableBool [j] = false;
					}
				
					GameManager.instance.marstempmovableBool [2] = true;
					
					GameManager.instance.marsEditMenu.SetActive (true);
					GameManager.instance.marseditMenuLayerLabel.text = "Layer : "+GameManager.instance.marstempmovableLY[2];
					

					
					GameManager.instance.marsactivateobjectsUI2D [2].color = new Color (0f, 1f, 0.09f);
					GameManager.instance.NightmarsactivateobjectsUI2D [2].color = new Color (0f, 1f, 0.09f);
					
					GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider> ().enabled = false;
					
					// Disables the colliders of all 31 day and night entries, then re-enables only
					// slot 2's, so later raycasts can hit only this slot's entries; both arrays
					// need at least 31 elements.
					for (int k = 0; k < 31; k++) {
						GameManager.instance.marsactivateobjectsBC [k].enabled = false;
						GameManager.instance.NightmarsactivateobjectsBC [k].enabled = false;
					}
					GameManager.instance.marsactivateobjectsBC [2].enabled = true;
					GameManager.instance.NightmarsactivateobjectsBC [2].enabled = true;

					GameManager.instance.marsactivateobjectsCommon (false);
					GameManager.instance.NightmarsactivateobjectsCommon (false);
					
					DragMoveObjects.instance.marsactivateobjects2.enabled = true;
					DragMoveObjects.instance.Nightmarsactivateobjects2.enabled = true;
				}
			}
		}
		
		// Runs before the drag block, so nothing is moved on the release frame.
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

				if (GameManager.instance.marstempmovableBool [2]){
					GameManager.instance.marstempmovableX[2]=target1.transform.localPosition.x;
					GameManager.instance.marstempmovableY[2]=target1.transform.localPosition.y;
				}
				
			}
			
		}
		
		// Red if this object's local position breaks any bound, green otherwise; the chain stops
		// at the first broken bound, e.g. x = 320 exceeds xMax = 310 and gives red whatever y is.
		if(GameManager.instance.marstempmovableBool [2]){
			
			
			if(this.transform.localPosition.x>xMax){
				GameManager.instance.marsactivateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightmarsactivateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
				
			}
			else if(this.transform.localPosition.x<xMin){
				GameManager.instance.marsactivateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightmarsactivateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
				
			}
			else if(this.transform.localPosition.y>yMax){
				GameManager.instance.marsactivateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightmarsactivateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
				
			}
			else if(this.transform.localPosition.y<yMin){
				GameManager.instance.marsactivateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightmarsactivateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
				
			}
			else{
				GameManager.instance.marsactivateobjectsUI2D[2].color = new Color(0f, 1f, 0.09f);
				GameManager.instance.NightmarsactivateobjectsUI2D[2].color = new Color(0f, 1f, 0.09f);
			}
		}  
		
		// Releasing outside the bounds closes the edit menu whether or not slot 2 is selected; the
		// checks are separate, so a corner such as x = 320, y = 350 calls marsEditMenuCloseClick
		// twice in one frame.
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
