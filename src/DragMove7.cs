/*
 * Drives select-and-drag for the object named "movable7", which uses slot 6 of GameManager's
 * shared arrays. A left-button press raycasts from GameManager's camera. If no other slot is
 * selected, the press selects slot 6, shows the edit menu with its layer label and limits the
 * enabled colliders to slot 6. Once slot 6 is selected and the menu is hidden, a press on the
 * object starts a drag. Each frame the drag moves the object and saves its local x and y into slot
 * 6, the slot images show red when this object is outside the bounds box and green inside, and a
 * release outside the box calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove7 : MonoBehaviour
{
	/// <summary>
	/// Only the z of this grab-time screen point is reused, keeping the dragged object on its
	/// original depth plane.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// Keeps the grab point under the cursor instead of centring the object on it.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Last object returned by the press raycast, null after release.
	/// </summary>
	private GameObject target1;
	public bool isMouseDrag=false;
	/// <summary>
	/// Defaults give a box of x -310..310 and y -180..340 in local space. Because they are public
	/// fields, serialized scene values can replace them.
	/// </summary>
	public float xMax = 310f;
	public float xMin = -310f;
	public float yMax = 340f;
	public float yMin = -180f;
	void Start()
	{
	}
	
	/// <summary>
	/// Resets the drag only when enabling coincides with a left-button release frame.
	/// </summary>
	void OnEnable()
	{
		if (Input.GetMouseButtonUp(0))
		{
			isMouseDrag=false;
			target1=null;
		}
	}
	/// <summary>
	/// The cursor ray is cast from GameManager's camera. The method returns the first hit
	/// collider's GameObject, or null if nothing is hit.
	/// </summary>
	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject target1 = null;
		Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
		{
			target1 = hit.collider.gameObject;
		}
		return target1;
	}
	void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			target1 = ReturnClickedObject(out hit);
			// With the edit menu open, presses are ignored for both dragging and selection.
			if (target1 != null&&!GameManager.instance.EditMenu.activeSelf)
			{
				// The drag check precedes selection, so the press that selects slot 6 from an
				// unselected state does not drag.
				if(GameManager.instance.tempmovableBool[6] && target1.name== "movable7")
				{
					isMouseDrag = true;
					screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
					// Example: object at (1,2,3) and cursor point (1,1.5,3) give an offset of
					// (0,0.5,0). A cursor point of (2,1,3) then puts the object at (2,1.5,3).
					offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
				// Selects only when no other slot flag is set. Flag 6 is skipped, so repeat
				// presses on the selected object rerun this block.
				if (target1.name== "movable7" && !GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[3] && !GameManager.instance.tempmovableBool[4] && !GameManager.instance.tempmovableBool[5] && !GameManager.instance.tempmovableBool[0] && !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8] && !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] && !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12] && !GameManager.instance.tempmovableBool[13] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[15] && !GameManager.instance.tempmovableBool[16] && !GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20] && !GameManager.instance.tempmovableBool[21])
				{
					// Clearing all 22 flags first and then setting index 6 leaves only slot 6
					// selected.
					for (int i = 0; i < 22; i++)
					{
						GameManager.instance.tempmovableBool[i] = false;
					}
					GameManager.instance.tempmovableBool[6] = true;
					GameManager.instance.EditMenu.SetActive(true);
					GameManager.instance.editMenuLayerLabel.text = "Layer : "+GameManager.instance.tempmovableLY[6];
					GameManager.instance.activateobjectsUI2D[6].color = new Color(0, 1,0.09f);
					GameManager.instance.SnowactivateobjectsUI2D[6].color = new Color(0, 1,0.09f);
					GameManager.instance.NightactivateobjectsUI2D[6].color = new Color(0,1,0.09f);
					GameManager.instance.SnowNightactivateobjectsUI2D[6].color = new Color(0,1,0.09f);
					// The exit layout collider and all 22 colliders in each variant array are
					// disabled before index 6 is re-enabled, so of those, only slot 6's stay
					// enabled.
					GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
					for (int i = 0; i < 22; i++)
					{
						GameManager.instance.activateobjectsBC[i].enabled = false;
						GameManager.instance.SnowactivateobjectsBC[i].enabled = false;
						GameManager.instance.NightactivateobjectsBC[i].enabled = false;
						GameManager.instance.SnowNightactivateobjectsBC[i].enabled = false;
					}
					GameManager.instance.activateobjectsBC[6].enabled = true;
					GameManager.instance.SnowactivateobjectsBC[6].enabled = true;
					GameManager.instance.NightactivateobjectsBC[6].enabled = true;
					GameManager.instance.SnowNightactivateobjectsBC[6].enabled = true;
					GameManager.instance.activateobjectsCommon(false);
					GameManager.instance.NightactivateobjectsCommon(false);
					GameManager.instance.SnowactivateobjectsCommon(false);
					GameManager.instance.SnowNightactivateobjectsCommon(false);
					DragMoveObjects.instance.activateobjects6.enabled =true;
					DragMoveObjects.instance.Nightactivateobjects6.enabled = true;
					DragMoveObjects.instance.Snowactivateobjects6.enabled = true;
					DragMoveObjects.instance.SnowNightactivateobjects6.enabled = true;
				}
			}
		}
		
		// Ending the drag before the move step means the release frame never moves the object.
		if (Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}
		if (isMouseDrag)
		{
			Vector3 mousePosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			// The grab depth and offset are applied to the current cursor position.
			Vector3 curPosition = GameManager.instance.mycamera.ScreenToWorldPoint(mousePosition) + offset;
			if (target1!=null)
			{
				target1.transform.position = curPosition;
				// Saves the local position after the world-space move.
				if (GameManager.instance.tempmovableBool[6])
				{
					GameManager.instance.tempmovableX[6] = target1.transform.localPosition.x;
					GameManager.instance.tempmovableY[6] = target1.transform.localPosition.y;
				}
			}
		}
		// Checks this component's own local position each frame while slot 6 is selected. Example:
		// x -320 is below xMin -310, so red; x 100, y 200 lies inside, so green.
		if (GameManager.instance.tempmovableBool[6])
		{
			if (transform.localPosition.x > xMax)
			{
				GameManager.instance.activateobjectsUI2D[6].color = new Color(1f, 0, 0);
				GameManager.instance.SnowactivateobjectsUI2D[6].color = new Color(1, 0, 0);
				GameManager.instance.NightactivateobjectsUI2D[6].color = new Color(1, 0, 0);
				GameManager.instance.SnowNightactivateobjectsUI2D[6].color = new Color(1, 0, 0);
			}
			else if (transform.localPosition.x < xMin)
			{
				GameManager.instance.activateobjectsUI2D[6].color = new Color(1, 0, 0);
				GameManager.instance.SnowactivateobjectsUI2D[6].color = new Color(1, 0, 0);
				GameManager.instance.NightactivateobjectsUI2D[6].color = new Color(1, 0, 0);
				GameManager.instance.SnowNightactivateobjectsUI2D[6].color = new Color(1, 0, 0);
			}
			else if (transform.localPosition.y > yMax)
			{
				GameManager.instance.activateobjectsUI2D[6].color = new Color(1, 0, 0);
				GameManager.instance.SnowactivateobjectsUI2D[6].color = new Color(1, 0, 0);
				GameManager.instance.NightactivateobjectsUI2D[6].color = new Color(1, 0, 0);
				GameManager.instance.SnowNightactivateobjectsUI2D[6].color = new Color(1, 0, 0);
			}
			else if (transform.localPosition.y < yMin)
			{
				GameManager.instance.activateobjectsUI2D[6].color = new Color(1, 0, 0);
				GameManager.instance.SnowactivateobjectsUI2D[6].color = new Color(1, 0, 0);
				GameManager.instance.NightactivateobjectsUI2D[6].color = new Color(1f, 0, 0);
				GameManager.instance.SnowNightactivateobjectsUI2D[6].color = new Color(1, 0, 0);
			}
			else
			{
				GameManager.instance.activateobjectsUI2D[6].color = new Color(0, 1,0.09f);
				GameManager.instance.SnowactivateobjectsUI2D[6].color = new Color(0, 1,0.09f);
				GameManager.instance.NightactivateobjectsUI2D[6].color = new Color(0, 1,0.09f);
				GameManager.instance.SnowNightactivateobjectsUI2D[6].color = new Color(0, 1,0.09f);
			}
		}
		// Independent of the selection flag. Each bound exceeded during a release frame calls
		// EditMenuCloseClick separately, so two calls can happen at a corner.
		if (transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
		{
			GameManager.instance.EditMenuCloseClick();
		}
		if (transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
		{
			GameManager.instance.EditMenuCloseClick();
		}
		if (transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
		{
			GameManager.instance.EditMenuCloseClick();
		}
		if (transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
		{
			GameManager.instance.EditMenuCloseClick();
		}
	}
}
