/*
 * Handles selection and dragging for the object named "movable3", tied to index 2 of the
 * GameManager's shared per-item arrays. On a left press, Update raycasts from the game camera.
 * Hitting the item while no other slot is flagged puts slot 2 in edit mode and opens the edit
 * menu. Hitting it while slot 2 is already flagged and the menu is hidden begins a drag. Dragged
 * positions are stored as local X and Y in tempmovableX and tempmovableY at index 2. Every frame
 * that slot 2 is flagged, this object's local position is compared with the bounds to colour its
 * markers, and a release outside the bounds closes the edit menu.
 */
using UnityEngine;

public class DragMove3 : MonoBehaviour
{
	/// <summary>
	/// Holds the target's screen position from drag start. Its z keeps the cursor-to-world
	/// conversion at the object's depth.
	/// </summary>
	private Vector3 screenPosition;

	/// <summary>
	/// Target position minus the cursor's world point at grab time. Adding it back each frame stops
	/// the object from jumping so that its centre sits under the cursor.
	/// </summary>
	private Vector3 offset;

	/// <summary>
	/// Object under the cursor at the last press. It is set to null on release.
	/// </summary>
	private GameObject target1;

	public bool isMouseDrag;

	/// <summary>
	/// Limits on the local position. Markers turn red outside them, and a release outside them
	/// calls EditMenuCloseClick.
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
		// Resets drag state when the component is enabled in the same frame as a button release.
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
		// The result is null if the ray hits no collider.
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
			// Presses are ignored while the edit menu is visible.
			if (target1 != null && !GameManager.instance.EditMenu.activeSelf)
			{
				// A drag starts only for an item already in edit mode. Because this check comes
				// before the selection below, the selecting click itself never drags.
				if (GameManager.instance.tempmovableBool[2] && target1.name == "movable3")
				{
					isMouseDrag = true;
					screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
					offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
				// Every index except 2 must be unflagged. This keeps selection exclusive across
				// the 22 items.
				if (target1.name == "movable3" && !GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[0] && !GameManager.instance.tempmovableBool[3] && !GameManager.instance.tempmovableBool[4] && !GameManager.instance.tempmovableBool[5] && !GameManager.instance.tempmovableBool[6] && !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8] && !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] && !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12] && !GameManager.instance.tempmovableBool[13] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[15] && !GameManager.instance.tempmovableBool[16] && !GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20] && !GameManager.instance.tempmovableBool[21])
				{
					// Clears all 22 flags, then sets slot 2 alone.
					for (int i = 0; i < 22; i++)
					{
						GameManager.instance.tempmovableBool[i] = false;
					}
					GameManager.instance.tempmovableBool[2] = true;
					GameManager.instance.EditMenu.SetActive(true);
					// The layer label shows the stored layer value for slot 2.
					GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[2];
					GameManager.instance.activateobjectsUI2D[2].color = new Color(0f, 1f, 9f / 100f);
					GameManager.instance.SnowactivateobjectsUI2D[2].color = new Color(0f, 1f, 9f / 100f);
					GameManager.instance.NightactivateobjectsUI2D[2].color = new Color(0f, 1f, 9f / 100f);
					GameManager.instance.SnowNightactivateobjectsUI2D[2].color = new Color(0f, 1f, 9f / 100f);
					GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
					// All 22 colliders in each set are turned off, and only index 2 is turned back
					// on, so other items cannot be clicked during the edit.
					for (int j = 0; j < 22; j++)
					{
						GameManager.instance.activateobjectsBC[j].enabled = false;
						GameManager.instance.SnowactivateobjectsBC[j].enabled = false;
						GameManager.instance.NightactivateobjectsBC[j].enabled = false;
						GameManager.instance.SnowNightactivateobjectsBC[j].enabled = false;
					}
					GameManager.instance.activateobjectsBC[2].enabled = true;
					GameManager.instance.SnowactivateobjectsBC[2].enabled = true;
					GameManager.instance.NightactivateobjectsBC[2].enabled = true;
					GameManager.instance.SnowNightactivateobjectsBC[2].enabled = true;
					GameManager.instance.activateobjectsCommon(false);
					GameManager.instance.NightactivateobjectsCommon(false);
					GameManager.instance.SnowactivateobjectsCommon(false);
					GameManager.instance.SnowNightactivateobjectsCommon(false);
					DragMoveObjects.instance.activateobjects2.enabled = true;
					DragMoveObjects.instance.Nightactivateobjects2.enabled = true;
					DragMoveObjects.instance.Snowactivateobjects2.enabled = true;
					DragMoveObjects.instance.SnowNightactivateobjects2.enabled = true;
				}
			}
		}
		// A release clears the drag before the move step, so the object does not follow the cursor
		// on the release frame.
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
				// Positions are written in world space but recorded in local space, matching the
				// bounds.
				target1.transform.position = position2;
				if (GameManager.instance.tempmovableBool[2])
				{
					GameManager.instance.tempmovableX[2] = target1.transform.localPosition.x;
					GameManager.instance.tempmovableY[2] = target1.transform.localPosition.y;
				}
			}
		}
		if (GameManager.instance.tempmovableBool[2])
		{
			// Uses this component's transform, not the dragged target. An in-bounds position falls
			// through to the green branch. Example: y -200 is below yMin -180, so the markers go
			// red.
			if (base.transform.localPosition.x > xMax)
			{
				GameManager.instance.activateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.x < xMin)
			{
				GameManager.instance.activateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y > yMax)
			{
				GameManager.instance.activateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y < yMin)
			{
				GameManager.instance.activateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[2].color = new Color(1f, 0f, 0f);
			}
			else
			{
				GameManager.instance.activateobjectsUI2D[2].color = new Color(0f, 1f, 9f / 100f);
				GameManager.instance.SnowactivateobjectsUI2D[2].color = new Color(0f, 1f, 9f / 100f);
				GameManager.instance.NightactivateobjectsUI2D[2].color = new Color(0f, 1f, 9f / 100f);
				GameManager.instance.SnowNightactivateobjectsUI2D[2].color = new Color(0f, 1f, 9f / 100f);
			}
		}
		// The four bound checks are independent. A release at x -320 and y 350 triggers two calls.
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
