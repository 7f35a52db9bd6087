/*
 * Drives editing of the object named "movable4", whose shared-array slot is index 3 in
 * GameManager. A left press raycasts from the game camera. If the hit object is this item, no
 * other slot is flagged and the edit menu is hidden, slot 3 becomes the single selected item, the
 * menu opens and all other colliders are turned off. A press while slot 3 is already flagged
 * starts a drag, which moves the item with the cursor and records its local X and Y at index 3.
 * The bounds check on this object's local position colours its four markers each frame that slot 3
 * is flagged, and a release outside the bounds closes the edit menu.
 */
using UnityEngine;

public class DragMove4 : MonoBehaviour
{
	/// <summary>
	/// Screen position captured at drag start. Its z is reused so the cursor point keeps the
	/// object's camera depth.
	/// </summary>
	private Vector3 screenPosition;

	/// <summary>
	/// Offset from the cursor's world point to the object, kept for the whole drag. Example: object
	/// at y 10 and cursor at y 12 give -2, so a cursor at y 20 places the object at 18.
	/// </summary>
	private Vector3 offset;

	/// <summary>
	/// Last pressed object, or null after release.
	/// </summary>
	private GameObject target1;

	public bool isMouseDrag;

	/// <summary>
	/// Allowed local range. Leaving it turns the markers red and closes the menu on release.
	/// </summary>
	public float xMax = 310f;

	public float xMin = -310f;

	public float yMax = 340f;

	public float yMin = -180f;

	private void Start()
	{
	}

	private void OnEnable()
	{
		// Cancels the drag if enabling coincides with a button release.
		if (Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}
	}

	private GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject result = null;
		Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
		// Returns null when the ray hits nothing.
		if (Physics.Raycast(ray.origin, ray.direction * 10f, out hit))
		{
			result = hit.collider.gameObject;
		}
		return result;
	}

	private void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			target1 = ReturnClickedObject(out hit);
			// Nothing is picked while the edit menu is open.
			if (target1 != null && !GameManager.instance.EditMenu.activeSelf)
			{
				// Evaluated before the selection below, so the click that selects the item does
				// not also begin dragging it.
				if (GameManager.instance.tempmovableBool[3] && target1.name == "movable4")
				{
					isMouseDrag = true;
					screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
					offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
				// Requires every slot but 3 to be unflagged, so only one item is edited at a time.
				if (target1.name == "movable4" && !GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[0] && !GameManager.instance.tempmovableBool[4] && !GameManager.instance.tempmovableBool[5] && !GameManager.instance.tempmovableBool[6] && !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8] && !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] && !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12] && !GameManager.instance.tempmovableBool[13] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[15] && !GameManager.instance.tempmovableBool[16] && !GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20] && !GameManager.instance.tempmovableBool[21])
				{
					// Reset all 22 flags, then flag slot 3 alone.
					for (int i = 0; i < 22; i++)
					{
						GameManager.instance.tempmovableBool[i] = false;
					}
					GameManager.instance.tempmovableBool[3] = true;
					GameManager.instance.EditMenu.SetActive(true);
					GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[3];
					// Marks slot 3 green in the normal, snow, night and snow-night marker sets.
					GameManager.instance.activateobjectsUI2D[3].color = new Color(0f, 1f, 9f / 100f);
					GameManager.instance.SnowactivateobjectsUI2D[3].color = new Color(0f, 1f, 9f / 100f);
					GameManager.instance.NightactivateobjectsUI2D[3].color = new Color(0f, 1f, 9f / 100f);
					GameManager.instance.SnowNightactivateobjectsUI2D[3].color = new Color(0f, 1f, 9f / 100f);
					GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
					// Every collider across the four sets is disabled first, then only index 3 is
					// enabled again, leaving this item as the one clickable target.
					for (int j = 0; j < 22; j++)
					{
						GameManager.instance.activateobjectsBC[j].enabled = false;
						GameManager.instance.SnowactivateobjectsBC[j].enabled = false;
						GameManager.instance.NightactivateobjectsBC[j].enabled = false;
						GameManager.instance.SnowNightactivateobjectsBC[j].enabled = false;
					}
					GameManager.instance.activateobjectsBC[3].enabled = true;
					GameManager.instance.SnowactivateobjectsBC[3].enabled = true;
					GameManager.instance.NightactivateobjectsBC[3].enabled = true;
					GameManager.instance.SnowNightactivateobjectsBC[3].enabled = true;
					GameManager.instance.activateobjectsCommon(false);
					GameManager.instance.NightactivateobjectsCommon(false);
					GameManager.instance.SnowactivateobjectsCommon(false);
					GameManager.instance.SnowNightactivateobjectsCommon(false);
					DragMoveObjects.instance.activateobjects3.enabled = true;
					DragMoveObjects.instance.Nightactivateobjects3.enabled = true;
					DragMoveObjects.instance.Snowactivateobjects3.enabled = true;
					DragMoveObjects.instance.SnowNightactivateobjects3.enabled = true;
				}
			}
		}
		// Clearing on release before the move keeps the object where it was when the button came
		// up.
		if (Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}
		if (isMouseDrag)
		{
			Vector3 position = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			Vector3 position2 = GameManager.instance.mycamera.ScreenToWorldPoint(position) + offset;
			if (target1 != null)
			{
				// The world position is applied, then the resulting local coordinates are saved
				// for slot 3.
				target1.transform.position = position2;
				if (GameManager.instance.tempmovableBool[3])
				{
					GameManager.instance.tempmovableX[3] = target1.transform.localPosition.x;
					GameManager.instance.tempmovableY[3] = target1.transform.localPosition.y;
				}
			}
		}
		if (GameManager.instance.tempmovableBool[3])
		{
			// Checks this component's own local position in order: x above, x below, y above, y
			// below. The first hit paints red, otherwise green. Example: x 300 and y 0 are inside,
			// so green.
			if (base.transform.localPosition.x > xMax)
			{
				GameManager.instance.activateobjectsUI2D[3].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[3].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[3].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[3].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.x < xMin)
			{
				GameManager.instance.activateobjectsUI2D[3].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[3].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[3].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[3].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y > yMax)
			{
				GameManager.instance.activateobjectsUI2D[3].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[3].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[3].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[3].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y < yMin)
			{
				GameManager.instance.activateobjectsUI2D[3].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[3].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[3].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[3].color = new Color(1f, 0f, 0f);
			}
			else
			{
				GameManager.instance.activateobjectsUI2D[3].color = new Color(0f, 1f, 9f / 100f);
				GameManager.instance.SnowactivateobjectsUI2D[3].color = new Color(0f, 1f, 9f / 100f);
				GameManager.instance.NightactivateobjectsUI2D[3].color = new Color(0f, 1f, 9f / 100f);
				GameManager.instance.SnowNightactivateobjectsUI2D[3].color = new Color(0f, 1f, 9f / 100f);
			}
		}
		// Each out-of-bounds axis is checked on its own, so two violated bounds close the menu
		// twice on the same release.
		if (base.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
		{
			GameManager.instance.EditMenuCloseClick();
		}
		if (base.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
		{
			GameManager.instance.EditMenuCloseClick();
		}
		if (base.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
		{
			GameManager.instance.EditMenuCloseClick();
		}
		if (base.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
		{
			GameManager.instance.EditMenuCloseClick();
		}
	}
}
