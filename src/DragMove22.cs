/*
 * Lets the player pick and drag one layout item: the object named "movable22", which uses index 21
 * in the GameManager's shared per-item arrays. Each frame, Update reads the left mouse button. A
 * press raycasts from GameManager.instance.mycamera. Clicking the item while no other slot is
 * flagged selects slot 21 and opens the edit menu. Pressing it while its flag is already set
 * starts a drag. While dragging, the item follows the cursor and its local X and Y are written
 * back to the shared arrays. This object's local position is then checked against the bounds to
 * tint its four UI markers, and a release outside the bounds closes the edit menu.
 */
using UnityEngine;

public class DragMove22 : MonoBehaviour
{
	/// <summary>
	/// Screen-space position of the target when the drag starts. Only its z, the depth from the
	/// camera, is reused, so the cursor maps back to world space at that same depth.
	/// </summary>
	private Vector3 screenPosition;

	/// <summary>
	/// World-space gap between the target and the point under the cursor when the drag began, which
	/// keeps the grab point fixed. Example: the target is at x 5 and the cursor maps to x 4, so the
	/// offset is 1. When the cursor later maps to 7, the target moves to 8.
	/// </summary>
	private Vector3 offset;

	/// <summary>
	/// Object hit by the last press, cleared again on release.
	/// </summary>
	private GameObject target1;

	public bool isMouseDrag;

	/// <summary>
	/// Bounds on this object's local position. Outside any of them, the markers turn red and a
	/// release closes the edit menu.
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
		// Drops any drag if the button release falls in the frame this component is enabled.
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
		// Yields the collider's object for the first hit along the ray, or null when nothing is
		// hit.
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
			// No new press is handled while the edit menu is open.
			if (target1 != null && !GameManager.instance.EditMenu.activeSelf)
			{
				// This check runs before the selection block, so the press that selects the item
				// does not start a drag. A later press on it, with the menu hidden and flag 21
				// still set, does.
				if (GameManager.instance.tempmovableBool[21] && target1.name == "movable22")
				{
					isMouseDrag = true;
					screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
					offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
				// Selection requires that no other slot, 0 to 20, is flagged, so only one item is
				// in edit mode at a time.
				if (target1.name == "movable22" && !GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[3] && !GameManager.instance.tempmovableBool[4] && !GameManager.instance.tempmovableBool[5] && !GameManager.instance.tempmovableBool[6] && !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8] && !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] && !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12] && !GameManager.instance.tempmovableBool[13] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[15] && !GameManager.instance.tempmovableBool[16] && !GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20] && !GameManager.instance.tempmovableBool[0])
				{
					// Clears all 22 flags before setting slot 21.
					for (int i = 0; i < 22; i++)
					{
						GameManager.instance.tempmovableBool[i] = false;
					}
					GameManager.instance.tempmovableBool[21] = true;
					GameManager.instance.EditMenu.SetActive(true);
					GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[21];
					// Shows the item as selected in all four marker sets, using the same green as
					// an in-bounds position.
					GameManager.instance.activateobjectsUI2D[21].color = new Color(0f, 1f, 9f / 100f);
					GameManager.instance.SnowactivateobjectsUI2D[21].color = new Color(0f, 1f, 9f / 100f);
					GameManager.instance.NightactivateobjectsUI2D[21].color = new Color(0f, 1f, 9f / 100f);
					GameManager.instance.SnowNightactivateobjectsUI2D[21].color = new Color(0f, 1f, 9f / 100f);
					GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
					// Turns off all 22 box colliders in each of the four sets, then turns index 21
					// back on below, so only this item stays clickable while editing.
					for (int j = 0; j < 22; j++)
					{
						GameManager.instance.activateobjectsBC[j].enabled = false;
						GameManager.instance.SnowactivateobjectsBC[j].enabled = false;
						GameManager.instance.NightactivateobjectsBC[j].enabled = false;
						GameManager.instance.SnowNightactivateobjectsBC[j].enabled = false;
					}
					GameManager.instance.activateobjectsBC[21].enabled = true;
					GameManager.instance.SnowactivateobjectsBC[21].enabled = true;
					GameManager.instance.NightactivateobjectsBC[21].enabled = true;
					GameManager.instance.SnowNightactivateobjectsBC[21].enabled = true;
					GameManager.instance.activateobjectsCommon(false);
					GameManager.instance.NightactivateobjectsCommon(false);
					GameManager.instance.SnowactivateobjectsCommon(false);
					GameManager.instance.SnowNightactivateobjectsCommon(false);
					DragMoveObjects.instance.activateobjects21.enabled = true;
					DragMoveObjects.instance.Nightactivateobjects21.enabled = true;
					DragMoveObjects.instance.Snowactivateobjects21.enabled = true;
					DragMoveObjects.instance.SnowNightactivateobjects21.enabled = true;
				}
			}
		}
		// Runs after the press block and before the move, so a release in this frame ends the drag
		// before any further movement.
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
				// Moves the target in world space, then stores its local coordinates, which are
				// the ones the bounds are measured in.
				target1.transform.position = position2;
				if (GameManager.instance.tempmovableBool[21])
				{
					GameManager.instance.tempmovableX[21] = target1.transform.localPosition.x;
					GameManager.instance.tempmovableY[21] = target1.transform.localPosition.y;
				}
			}
		}
		if (GameManager.instance.tempmovableBool[21])
		{
			// The test reads this component's own transform, not target1. It runs every frame
			// while flag 21 is set, whether or not a drag is active. Example: a local x of 320 is
			// above xMax 310, so the markers go red.
			if (base.transform.localPosition.x > xMax)
			{
				GameManager.instance.activateobjectsUI2D[21].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[21].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[21].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[21].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.x < xMin)
			{
				GameManager.instance.activateobjectsUI2D[21].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[21].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[21].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[21].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y > yMax)
			{
				GameManager.instance.activateobjectsUI2D[21].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[21].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[21].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[21].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y < yMin)
			{
				GameManager.instance.activateobjectsUI2D[21].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[21].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[21].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[21].color = new Color(1f, 0f, 0f);
			}
			else
			{
				GameManager.instance.activateobjectsUI2D[21].color = new Color(0f, 1f, 9f / 100f);
				GameManager.instance.SnowactivateobjectsUI2D[21].color = new Color(0f, 1f, 9f / 100f);
				GameManager.instance.NightactivateobjectsUI2D[21].color = new Color(0f, 1f, 9f / 100f);
				GameManager.instance.SnowNightactivateobjectsUI2D[21].color = new Color(0f, 1f, 9f / 100f);
			}
		}
		// Each bound is tested on its own, so a position outside on both axes, such as x 320 and y
		// 350, calls EditMenuCloseClick twice in the release frame.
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
