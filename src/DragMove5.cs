/*
 * Lets the player select and drag the object named "movable5", whose slot is index 4 in
 * GameManager's shared per-object arrays. A left click raycasts from GameManager's camera. If no
 * other slot flag is set, the click selects slot 4, opens the edit menu and narrows the enabled
 * colliders to that slot. A later click on the object, while slot 4 is selected and the menu is
 * hidden, starts a drag that moves the clicked object each frame and stores its local x and y.
 * Every frame the slot's four indicator images turn red outside the bounds box and green inside
 * it, and releasing the button outside the box calls EditMenuCloseClick.
 */
using UnityEngine;
public class DragMove5 : MonoBehaviour
{
	/// <summary>
	/// Screen-space position of the object at grab time. Only its z (depth) is reused, so the
	/// cursor maps back onto the same depth plane while dragging.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the point under the cursor at grab time. It is added
	/// back each frame so the object keeps the spot where it was grabbed instead of snapping its
	/// pivot to the cursor.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Object hit by the latest mouse-down raycast, cleared on release.
	/// </summary>
	private GameObject target1;
	public bool isMouseDrag=false;
	/// <summary>
	/// Bounds are compared against this component's own local position: x outside -310..310 or y
	/// outside -180..340 counts as out of bounds.
	/// </summary>
	public float xMax = 310f;
	public float xMin = -310f;
	public float yMax = 340f;
	public float yMin = -180f;
	void Start()
	{
	}
	/// <summary>
	/// Clears the drag state only if the object is enabled in the same frame the left button is
	/// released.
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
	/// Returns the object of the collider hit along a ray from GameManager's camera through the
	/// cursor, or null when nothing is hit. Physics.Raycast fills hit.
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
			// While the edit menu is showing, a click can neither start a drag nor change the
			// selection.
			if (target1 != null&&!GameManager.instance.EditMenu.activeSelf)
			{
				// This is checked before the selection branch, so the click that first selects
				// slot 4 does not also start a drag, because flag 4 is still false at that point.
				if(GameManager.instance.tempmovableBool[4] && target1.name== "movable5")
				{
					isMouseDrag = true;
					screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
					// Example: object at world (2,0,5) and cursor mapping to (1.5,0,5) give an
					// offset of (0.5,0,0). Moving the cursor to (3,0,5) later places the object at
					// (3.5,0,5).
					offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
				// Selection only happens when every other slot flag is false. Flag 4 itself is not
				// tested, so clicking an already selected object runs this setup again.
				if (target1.name== "movable5" && !GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[3] && !GameManager.instance.tempmovableBool[0] && !GameManager.instance.tempmovableBool[5] && !GameManager.instance.tempmovableBool[6] && !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8] && !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] && !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12] && !GameManager.instance.tempmovableBool[13] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[15] && !GameManager.instance.tempmovableBool[16] && !GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20] && !GameManager.instance.tempmovableBool[21])
				{
					// Clears all 22 flags and then sets only index 4, leaving exactly one selected
					// slot.
					for (int i = 0; i < 22; i++)
					{
						GameManager.instance.tempmovableBool[i] = false;
					}
					GameManager.instance.tempmovableBool[4] = true;
					GameManager.instance.EditMenu.SetActive(true);
					GameManager.instance.editMenuLayerLabel.text = "Layer : "+GameManager.instance.tempmovableLY[4];
					GameManager.instance.activateobjectsUI2D[4].color = new Color(0, 1,0.09f);
					GameManager.instance.SnowactivateobjectsUI2D[4].color = new Color(0, 1,0.09f);
					GameManager.instance.NightactivateobjectsUI2D[4].color = new Color(0,1,0.09f);
					GameManager.instance.SnowNightactivateobjectsUI2D[4].color = new Color(0,1,0.09f);
					// The exit layout's collider and every slot's collider in all four variant
					// arrays are switched off. Then only index 4's are turned back on, so among
					// these colliders later raycasts can hit only this slot's.
					GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
					for (int i = 0; i < 22; i++)
					{
						GameManager.instance.activateobjectsBC[i].enabled = false;
						GameManager.instance.SnowactivateobjectsBC[i].enabled = false;
						GameManager.instance.NightactivateobjectsBC[i].enabled = false;
						GameManager.instance.SnowNightactivateobjectsBC[i].enabled = false;
					}
					GameManager.instance.activateobjectsBC[4].enabled = true;
					GameManager.instance.SnowactivateobjectsBC[4].enabled = true;
					GameManager.instance.NightactivateobjectsBC[4].enabled = true;
					GameManager.instance.SnowNightactivateobjectsBC[4].enabled = true;
					GameManager.instance.activateobjectsCommon(false);
					GameManager.instance.NightactivateobjectsCommon(false);
					GameManager.instance.SnowactivateobjectsCommon(false);
					GameManager.instance.SnowNightactivateobjectsCommon(false);
					DragMoveObjects.instance.activateobjects4.enabled =true;
					DragMoveObjects.instance.Nightactivateobjects4.enabled = true;
					DragMoveObjects.instance.Snowactivateobjects4.enabled = true;
					DragMoveObjects.instance.SnowNightactivateobjects4.enabled = true;
				}
			}
		}
		
		// Release is handled after the press block and before the move. No movement is applied in
		// the release frame, and a press and release in the same frame ends the drag at once.
		if (Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}
		if (isMouseDrag)
		{
			Vector3 mousePosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			// The cursor is projected at the grab depth and the grab offset is re-added.
			Vector3 curPosition = GameManager.instance.mycamera.ScreenToWorldPoint(mousePosition) + offset;
			if (target1!=null)
			{
				target1.transform.position = curPosition;
				// The stored slot position is the local x and y after the move, not the world
				// position just assigned.
				if (GameManager.instance.tempmovableBool[4])
				{
					GameManager.instance.tempmovableX[4] = target1.transform.localPosition.x;
					GameManager.instance.tempmovableY[4] = target1.transform.localPosition.y;
				}
			}
		}
		// Reads this component's transform, not target1, and runs every frame while slot 4 is
		// selected, dragging or not. Example: local x 320 exceeds xMax 310, so all four images
		// turn red. At x 0, y -100 the position lies inside, so they turn green.
		if (GameManager.instance.tempmovableBool[4])
		{
			if (transform.localPosition.x > xMax)
			{
				GameManager.instance.activateobjectsUI2D[4].color = new Color(1f, 0, 0);
				GameManager.instance.SnowactivateobjectsUI2D[4].color = new Color(1, 0, 0);
				GameManager.instance.NightactivateobjectsUI2D[4].color = new Color(1, 0, 0);
				GameManager.instance.SnowNightactivateobjectsUI2D[4].color = new Color(1, 0, 0);
			}
			else if (transform.localPosition.x < xMin)
			{
				GameManager.instance.activateobjectsUI2D[4].color = new Color(1, 0, 0);
				GameManager.instance.SnowactivateobjectsUI2D[4].color = new Color(1, 0, 0);
				GameManager.instance.NightactivateobjectsUI2D[4].color = new Color(1, 0, 0);
				GameManager.instance.SnowNightactivateobjectsUI2D[4].color = new Color(1, 0, 0);
			}
			else if (transform.localPosition.y > yMax)
			{
				GameManager.instance.activateobjectsUI2D[4].color = new Color(1, 0, 0);
				GameManager.instance.SnowactivateobjectsUI2D[4].color = new Color(1, 0, 0);
				GameManager.instance.NightactivateobjectsUI2D[4].color = new Color(1, 0, 0);
				GameManager.instance.SnowNightactivateobjectsUI2D[4].color = new Color(1, 0, 0);
			}
			else if (transform.localPosition.y < yMin)
			{
				GameManager.instance.activateobjectsUI2D[4].color = new Color(1, 0, 0);
				GameManager.instance.SnowactivateobjectsUI2D[4].color = new Color(1, 0, 0);
				GameManager.instance.NightactivateobjectsUI2D[4].color = new Color(1f, 0, 0);
				GameManager.instance.SnowNightactivateobjectsUI2D[4].color = new Color(1, 0, 0);
			}
			else
			{
				GameManager.instance.activateobjectsUI2D[4].color = new Color(0, 1,0.09f);
				GameManager.instance.SnowactivateobjectsUI2D[4].color = new Color(0, 1,0.09f);
				GameManager.instance.NightactivateobjectsUI2D[4].color = new Color(0, 1,0.09f);
				GameManager.instance.SnowNightactivateobjectsUI2D[4].color = new Color(0, 1,0.09f);
			}
		}
		// Runs whether or not slot 4 is selected. Releasing the left button while past any bound
		// calls EditMenuCloseClick. A position past two bounds, such as x 400 and y 400, makes two
		// calls in that frame.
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
