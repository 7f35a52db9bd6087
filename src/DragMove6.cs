/*
 * Handles selection and dragging for the object named "movable6", using index 5 of GameManager's
 * per-slot flag, position, layer, image and collider arrays. A mouse-down raycast finds the
 * clicked object. With no other slot selected, it marks slot 5 as the only selected slot, opens
 * the edit menu and leaves only slot 5's colliders enabled. A later press on the object, while
 * slot 5 is selected and the menu is closed, begins a drag that follows the cursor and records the
 * local x and y. Each frame, the four slot images are coloured red or green by whether this
 * object's local position lies within the bounds, and a release outside them calls
 * EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove6 : MonoBehaviour
{
	/// <summary>
	/// Grab-time screen position of the object. Its z keeps the cursor projection at the object's
	/// original depth for the whole drag.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// Object position minus the cursor's world point at grab time, so dragging preserves where on
	/// the object the press landed.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Set by each mouse-down raycast and reset to null on release.
	/// </summary>
	private GameObject target1;
	public bool isMouseDrag=false;
	/// <summary>
	/// The box edges are inclusive: exactly 310 or -180 still counts as inside, since only strict
	/// &gt; and &lt; mark a position outside.
	/// </summary>
	public float xMax = 310f;
	public float xMin = -310f;
	public float yMax = 340f;
	public float yMin = -180f;
	void Start()
	{
	}
	/// <summary>
	/// Only resets the drag if this enable happens during the frame the left button goes up.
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
	/// Ray from GameManager's camera through the cursor. Gives the hit collider's GameObject, or
	/// null on a miss, with hit filled by Physics.Raycast.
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
			// An open edit menu blocks both drag start and reselection for this press.
			if (target1 != null&&!GameManager.instance.EditMenu.activeSelf)
			{
				// Evaluated before the selection block, so a press that selects slot 5 from an
				// unselected state does not start dragging in that same press.
				if(GameManager.instance.tempmovableBool[5] && target1.name== "movable6")
				{
					isMouseDrag = true;
					screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
					// Example: object at (0,1,4) and cursor point (0.2,1,4) give an offset of
					// (-0.2,0,0). A cursor point of (1,1,4) then moves the object to (0.8,1,4).
					offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
				// Requires all 21 other flags to be false. Index 5 is not checked, so pressing an
				// already selected object repeats the setup.
				if (target1.name== "movable6" && !GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[3] && !GameManager.instance.tempmovableBool[4] && !GameManager.instance.tempmovableBool[0] && !GameManager.instance.tempmovableBool[6] && !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8] && !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] && !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12] && !GameManager.instance.tempmovableBool[13] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[15] && !GameManager.instance.tempmovableBool[16] && !GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20] && !GameManager.instance.tempmovableBool[21])
				{
					// Resetting all 22 flags before setting index 5 keeps a single selected slot.
					for (int i = 0; i < 22; i++)
					{
						GameManager.instance.tempmovableBool[i] = false;
					}
					GameManager.instance.tempmovableBool[5] = true;
					GameManager.instance.EditMenu.SetActive(true);
					GameManager.instance.editMenuLayerLabel.text = "Layer : "+GameManager.instance.tempmovableLY[5];
					GameManager.instance.activateobjectsUI2D[5].color = new Color(0, 1, 0.09f);
					GameManager.instance.SnowactivateobjectsUI2D[5].color = new Color(0, 1, 0.09f);
					GameManager.instance.NightactivateobjectsUI2D[5].color = new Color(0,1,0.09f);
					GameManager.instance.SnowNightactivateobjectsUI2D[5].color = new Color(0,1,0.09f);
					// All four collider arrays and the exit layout collider are disabled, then
					// index 5 is re-enabled in each array. The order matters: reversing it would
					// leave slot 5 disabled too.
					GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
					for (int i = 0; i < 22; i++)
					{
						GameManager.instance.activateobjectsBC[i].enabled = false;
						GameManager.instance.SnowactivateobjectsBC[i].enabled = false;
						GameManager.instance.NightactivateobjectsBC[i].enabled = false;
						GameManager.instance.SnowNightactivateobjectsBC[i].enabled = false;
					}
					GameManager.instance.activateobjectsBC[5].enabled = true;
					GameManager.instance.SnowactivateobjectsBC[5].enabled = true;
					GameManager.instance.NightactivateobjectsBC[5].enabled = true;
					GameManager.instance.SnowNightactivateobjectsBC[5].enabled = true;
					GameManager.instance.activateobjectsCommon(false);
					GameManager.instance.NightactivateobjectsCommon(false);
					GameManager.instance.SnowactivateobjectsCommon(false);
					GameManager.instance.SnowNightactivateobjectsCommon(false);
					DragMoveObjects.instance.activateobjects5.enabled =true;
					DragMoveObjects.instance.Nightactivateobjects5.enabled = true;
					DragMoveObjects.instance.Snowactivateobjects5.enabled = true;
					DragMoveObjects.instance.SnowNightactivateobjects5.enabled = true;
				}
			}
		}
		
		// Handled before the move, so the release frame applies no movement and clears target1 for
		// the following frames.
		if (Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}
		if (isMouseDrag)
		{
			Vector3 mousePosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			// The cursor is projected at the stored depth and shifted by the grab offset.
			Vector3 curPosition = GameManager.instance.mycamera.ScreenToWorldPoint(mousePosition) + offset;
			if (target1!=null)
			{
				target1.transform.position = curPosition;
				// Writes local, not world, coordinates into the slot's stored x and y.
				if (GameManager.instance.tempmovableBool[5])
				{
					GameManager.instance.tempmovableX[5] = target1.transform.localPosition.x;
					GameManager.instance.tempmovableY[5] = target1.transform.localPosition.y;
				}
			}
		}
		// Uses this component's own local position every frame while slot 5 is selected. Example:
		// y 350 is above yMax 340, so the images turn red; x -300, y 0 lies inside, so they turn
		// green.
		if (GameManager.instance.tempmovableBool[5])
		{
			if (transform.localPosition.x > xMax)
			{
				GameManager.instance.activateobjectsUI2D[5].color = new Color(1f, 0, 0);
				GameManager.instance.SnowactivateobjectsUI2D[5].color = new Color(1, 0, 0);
				GameManager.instance.NightactivateobjectsUI2D[5].color = new Color(1, 0, 0);
				GameManager.instance.SnowNightactivateobjectsUI2D[5].color = new Color(1, 0, 0);
			}
			else if (transform.localPosition.x < xMin)
			{
				GameManager.instance.activateobjectsUI2D[5].color = new Color(1, 0, 0);
				GameManager.instance.SnowactivateobjectsUI2D[5].color = new Color(1, 0, 0);
				GameManager.instance.NightactivateobjectsUI2D[5].color = new Color(1, 0, 0);
				GameManager.instance.SnowNightactivateobjectsUI2D[5].color = new Color(1, 0, 0);
			}
			else if (transform.localPosition.y > yMax)
			{
				GameManager.instance.activateobjectsUI2D[5].color = new Color(1, 0, 0);
				GameManager.instance.SnowactivateobjectsUI2D[5].color = new Color(1, 0, 0);
				GameManager.instance.NightactivateobjectsUI2D[5].color = new Color(1, 0, 0);
				GameManager.instance.SnowNightactivateobjectsUI2D[5].color = new Color(1, 0, 0);
			}
			else if (transform.localPosition.y < yMin)
			{
				GameManager.instance.activateobjectsUI2D[5].color = new Color(1, 0, 0);
				GameManager.instance.SnowactivateobjectsUI2D[5].color = new Color(1, 0, 0);
				GameManager.instance.NightactivateobjectsUI2D[5].color = new Color(1f, 0, 0);
				GameManager.instance.SnowNightactivateobjectsUI2D[5].color = new Color(1, 0, 0);
			}
			else
			{
				GameManager.instance.activateobjectsUI2D[5].color = new Color(0, 1,0.09f);
				GameManager.instance.SnowactivateobjectsUI2D[5].color = new Color(0, 1,0.09f);
				GameManager.instance.NightactivateobjectsUI2D[5].color = new Color(0, 1,0.09f);
				GameManager.instance.SnowNightactivateobjectsUI2D[5].color = new Color(0, 1,0.09f);
			}
		}
		// These checks ignore the selection flag. Each bound crossed on release calls
		// EditMenuCloseClick once, so a corner position can call it twice in one frame.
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
