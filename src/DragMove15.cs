/*
 * Handles the object named movable15 as slot 14 of the selection arrays held by GameManager. On a
 * left press, a raycast from GameManager's camera picks the object under the cursor. If no other
 * slot is set, the press selects slot 14, shows the edit menu and keeps only the index-14
 * colliders active. If slot 14 is already set, the press begins a drag. Dragging moves the hit
 * object with the cursor and copies its local X and Y into slot 14. Every frame, the local
 * position of this object drives red or green tints on four UI images, and releasing outside the
 * bounds closes the edit menu.
 */
using UnityEngine;

public class DragMove15 : MonoBehaviour
{

	/// <summary>
	/// Only the z of this screen-space point, the camera depth at press time, is reused while
	/// dragging, so the object stays at that depth.
	/// </summary>
	private Vector3 screenPosition;
	private Vector3 offset;
	private GameObject target1;
	/// <summary>
	/// Public; set by a press that starts a drag and cleared on any left-button release.
	/// </summary>
	public bool isMouseDrag;

	public float xMax = 310f;
	public float xMin = -310f;
	public float yMax = 340f;
	public float yMin = -180f;

	private void Start()
	{
	}

	/// <summary>
	/// Catches a release that lands in the same frame as enabling; without one, the drag flag and
	/// target survive the re-enable.
	/// </summary>
	private void OnEnable()
	{
		if (Input.GetMouseButtonUp(0))
		{
			this.isMouseDrag = false;
			this.target1 = null;
		}
	}

	/// <summary>
	/// Gives back the hit collider's GameObject or null on a miss; Update relies on null to skip
	/// both branches.
	/// </summary>
	private GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject result = null;
		Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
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
			RaycastHit raycastHit;
			this.target1 = this.ReturnClickedObject(out raycastHit);
			if (this.target1 != null && !GameManager.instance.EditMenu.activeSelf)
			{
				// Whenever slot 14 is selected, dragging begins on a hit on movable15. The offset
				// keeps the point the user grabbed fixed under the cursor.
				if (GameManager.instance.tempmovableBool[14] && this.target1.name == "movable15")
				{
					this.isMouseDrag = true;
					this.screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(this.target1.transform.position);
					this.offset = this.target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3((float)Input.mousePosition.x, (float)Input.mousePosition.y, this.screenPosition.z));
				}
				// Every slot except 14 must be clear, while slot 14 may be either value. The loop
				// then clears all 22 and sets slot 14 alone, so a later press on movable15 can
				// start a drag once the edit menu is inactive.
				if (this.target1.name == "movable15" && !GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[3] && !GameManager.instance.tempmovableBool[4] && !GameManager.instance.tempmovableBool[5] && !GameManager.instance.tempmovableBool[6] && !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8] && !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] && !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12] && !GameManager.instance.tempmovableBool[13] && !GameManager.instance.tempmovableBool[0] && !GameManager.instance.tempmovableBool[15] && !GameManager.instance.tempmovableBool[16] && !GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20] && !GameManager.instance.tempmovableBool[21])
				{
					for (int i = 0; i < 22; i++)
					{
						GameManager.instance.tempmovableBool[i] = false;
					}
					GameManager.instance.tempmovableBool[14] = true;
					GameManager.instance.EditMenu.SetActive(true);
					GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[14];
					GameManager.instance.activateobjectsUI2D[14].color = new Color(0f, 1f, 0.09f);
					GameManager.instance.SnowactivateobjectsUI2D[14].color = new Color(0f, 1f, 0.09f);
					GameManager.instance.NightactivateobjectsUI2D[14].color = new Color(0f, 1f, 0.09f);
					GameManager.instance.SnowNightactivateobjectsUI2D[14].color = new Color(0f, 1f, 0.09f);
					// The loop disables index 14 along with the rest, so the four enables after it
					// are what leave slot 14's colliders on; moving them above the loop would
					// leave them off.
					GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
					for (int j = 0; j < 22; j++)
					{
						GameManager.instance.activateobjectsBC[j].enabled = false;
						GameManager.instance.SnowactivateobjectsBC[j].enabled = false;
						GameManager.instance.NightactivateobjectsBC[j].enabled = false;
						GameManager.instance.SnowNightactivateobjectsBC[j].enabled = false;
					}
					GameManager.instance.activateobjectsBC[14].enabled = true;
					GameManager.instance.SnowactivateobjectsBC[14].enabled = true;
					GameManager.instance.NightactivateobjectsBC[14].enabled = true;
					GameManager.instance.SnowNightactivateobjectsBC[14].enabled = true;
					GameManager.instance.activateobjectsCommon(false);
					GameManager.instance.NightactivateobjectsCommon(false);
					GameManager.instance.SnowactivateobjectsCommon(false);
					GameManager.instance.SnowNightactivateobjectsCommon(false);
					DragMoveObjects.instance.activateobjects14.enabled = true;
					DragMoveObjects.instance.Nightactivateobjects14.enabled = true;
					DragMoveObjects.instance.Snowactivateobjects14.enabled = true;
					DragMoveObjects.instance.SnowNightactivateobjects14.enabled = true;
				}
			}
		}
		// Cleared before the drag step, so the frame with the release does not move the object.
		if (Input.GetMouseButtonUp(0))
		{
			this.isMouseDrag = false;
			this.target1 = null;
		}
		if (this.isMouseDrag)
		{
			Vector3 position = new Vector3((float)Input.mousePosition.x, (float)Input.mousePosition.y, this.screenPosition.z);
			// Example: with the grab point 0.25 to the right of the cursor's world point, offset.x
			// is 0.25; a cursor at world x -1 then puts the object at -0.75.
			Vector3 v = GameManager.instance.mycamera.ScreenToWorldPoint(position) + this.offset;
			if (this.target1 != null)
			{
				this.target1.transform.position = v;
				// The saved values are local coordinates read after the world position is set, and
				// they are written only while slot 14 is selected.
				if (GameManager.instance.tempmovableBool[14])
				{
					GameManager.instance.tempmovableX[14] = this.target1.transform.localPosition.x;
					GameManager.instance.tempmovableY[14] = this.target1.transform.localPosition.y;
				}
			}
		}
		// The else-if chain stops at the first failed bound; only a local position within all four
		// limits, such as (100, 300), gets green, and (-311, 0) gets red.
		if (GameManager.instance.tempmovableBool[14])
		{
			if (base.transform.localPosition.x > this.xMax)
			{
				GameManager.instance.activateobjectsUI2D[14].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[14].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[14].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[14].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.x < this.xMin)
			{
				GameManager.instance.activateobjectsUI2D[14].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[14].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[14].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[14].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y > this.yMax)
			{
				GameManager.instance.activateobjectsUI2D[14].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[14].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[14].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[14].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y < this.yMin)
			{
				GameManager.instance.activateobjectsUI2D[14].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[14].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[14].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[14].color = new Color(1f, 0f, 0f);
			}
			else
			{
				GameManager.instance.activateobjectsUI2D[14].color = new Color(0f, 1f, 0.09f);
				GameManager.instance.SnowactivateobjectsUI2D[14].color = new Color(0f, 1f, 0.09f);
				GameManager.instance.NightactivateobjectsUI2D[14].color = new Color(0f, 1f, 0.09f);
				GameManager.instance.SnowNightactivateobjectsUI2D[14].color = new Color(0f, 1f, 0.09f);
			}
		}
		// Runs on each release, even with slot 14 unselected. Separate ifs mean a spot outside two
		// bounds, such as (-400, -200), calls EditMenuCloseClick twice.
		if (base.transform.localPosition.x > this.xMax && Input.GetMouseButtonUp(0))
		{
			GameManager.instance.EditMenuCloseClick();
		}
		if (base.transform.localPosition.x < this.xMin && Input.GetMouseButtonUp(0))
		{
			GameManager.instance.EditMenuCloseClick();
		}
		if (base.transform.localPosition.y > this.yMax && Input.GetMouseButtonUp(0))
		{
			GameManager.instance.EditMenuCloseClick();
		}
		if (base.transform.localPosition.y < this.yMin && Input.GetMouseButtonUp(0))
		{
			GameManager.instance.EditMenuCloseClick();
		}
	}
}
