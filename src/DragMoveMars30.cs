/*
 * Lets the user select and drag the object named "marsmovable30", which owns slot 29 of
 * GameManager's per-slot arrays, one less than the number in its name. If no other slot is
 * selected, a press on it selects slot 29, opens the edit menu and leaves only this slot's
 * colliders active. A press when slot 29 is already selected and the menu is hidden starts a drag.
 * While dragging, the object follows the cursor and its local x and y go into the slot's stored
 * position, and the slot's markers are recolored each frame from the bounds check.
 */
using UnityEngine;

public class DragMoveMars30 : MonoBehaviour
{
	/// <summary>
	/// Bounds for this component's own local position; public, so the Inspector may replace these
	/// defaults.
	/// </summary>
	public float xMax = 310;
	public float xMin = -310;
	public float yMax = 340;
	public float yMin = -180;

	
	private Vector3 screenPosition;
	/// <summary>
	/// Difference between object and cursor world point at press time; re-adding it keeps the grab
	/// point under the cursor.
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
	/// Casts a ray from mycamera through the cursor and returns the GameObject of the first
	/// collider hit, or null if none is hit.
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
			
			// Skips all press handling while the edit menu is visible.
			if (target1 != null&&!GameManager.instance.marsEditMenu.activeSelf)
			{
				// Dragging starts only if slot 29 was already selected before this press; the
				// press that selects it sees the flag still false here.
				if(GameManager.instance.marstempmovableBool [29] && target1.name=="marsmovable30" ){
					
					isMouseDrag = true;
					
					screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
					
					// Example: object at (0, 3, 0) and cursor point (-2, 1, 0) give offset (2, 2,
					// 0); a cursor point of (1, 1, 0) then puts the object at (3, 3, 0).
					offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}

				// Checks slots 0 to 28 and 30; slot 29's own flag is left out, so a press on the
				// already selected slot repeats this selection.
				if(target1.name=="marsmovable30"&& GameManager.instance.marstempmovableBool [1] == false
					&& GameManager.instance.marstempmovableBool [2] == false	&& GameManager.instance.marstempmovableBool [3] == false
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
				    == false && GameManager.instance.marstempmovableBool [0] == false && GameManager.instance.marstempmovableBool [30] == false){

					// Clears all 31 flags before setting slot 29, so only one slot stays marked.
					for (int j = 0; j < 31; j++) {
						GameManager.instance.marstempmovableBool [j] = false;
					}
					
					GameManager.instance.marstempmovableBool [29] = true;
					
					GameManager.instance.marsEditMenu.SetActive (true);
					GameManager.instance.marseditMenuLayerLabel.text = "Layer : "+GameManager.instance.marstempmovableLY[29];
					
					
					
					GameManager.instance.marsactivateobjectsUI2D [29].color = new Color (0f, 1f, 0.09f);
					GameManager.instance.NightmarsactivateobjectsUI2D [29].color = new Color (0f, 1f, 0.09f);
					
					GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider> ().enabled = false;
					
					// Turns off the day and night colliders of all 31 entries and then re-enables
					// only slot 29's, so later raycasts reach only this slot's entries.
					for (int k = 0; k < 31; k++) {
						GameManager.instance.marsactivateobjectsBC [k].enabled = false;
						GameManager.instance.NightmarsactivateobjectsBC [k].enabled = false;
					}
					GameManager.instance.marsactivateobjectsBC [29].enabled = true;
					GameManager.instance.NightmarsactivateobjectsBC [29].enabled = true;
					
					GameManager.instance.marsactivateobjectsCommon (false);
					GameManager.instance.NightmarsactivateobjectsCommon (false);
					
					DragMoveObjects.instance.marsactivateobjects29.enabled = true;
					DragMoveObjects.instance.Nightmarsactivateobjects29.enabled = true;
				}
			}
		}
		
		// Placed before the drag update, so a release frame moves nothing.
		if (Input.GetMouseButtonUp(0))
		{
			
			isMouseDrag = false;
			target1=null;
		}
		if (isMouseDrag)
		{
			
			// Keeps the press-time depth so ScreenToWorldPoint returns a point at the same
			// distance from the camera.
			Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			
			Vector3 currentPosition = GameManager.instance.mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;
			
			if (target1 != null)
			{
				target1.transform.position = currentPosition;
				
				if (GameManager.instance.marstempmovableBool [29]){
					GameManager.instance.marstempmovableX[29]=target1.transform.localPosition.x;
					GameManager.instance.marstempmovableY[29]=target1.transform.localPosition.y;
				}
				
			}
			
		}
		
		// Markers turn red on the first bound broken and green otherwise, e.g. y = -200 is below
		// yMin = -180 and gives red.
		if(GameManager.instance.marstempmovableBool [29]){
			
			
			if(this.transform.localPosition.x>xMax){
				GameManager.instance.marsactivateobjectsUI2D[29].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightmarsactivateobjectsUI2D[29].color = new Color(1f, 0f, 0f);
				
			}
			else if(this.transform.localPosition.x<xMin){
				GameManager.instance.marsactivateobjectsUI2D[29].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightmarsactivateobjectsUI2D[29].color = new Color(1f, 0f, 0f);
				
			}
			else if(this.transform.localPosition.y>yMax){
				GameManager.instance.marsactivateobjectsUI2D[29].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightmarsactivateobjectsUI2D[29].color = new Color(1f, 0f, 0f);
				
			}
			else if(this.transform.localPosition.y<yMin){
				GameManager.instance.marsactivateobjectsUI2D[29].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightmarsactivateobjectsUI2D[29].color = new Color(1f, 0f, 0f);
				
			}
			else{
				GameManager.instance.marsactivateobjectsUI2D[29].color = new Color(0f, 1f, 0.09f);
				GameManager.instance.NightmarsactivateobjectsUI2D[29].color = new Color(0f, 1f, 0.09f);
			}
		}  
		
		// Any release with this object outside the bounds calls marsEditMenuCloseClick, even if
		// slot 29 is not selected; a position outside both an x and a y bound calls it twice.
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
