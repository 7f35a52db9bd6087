/*
 * Manages the object named movable16 as slot 15 in the selection state kept by GameManager. Each
 * left press casts a ray from the cursor through GameManager's camera. A hit with all other slots
 * clear makes slot 15 the selection, opens the edit menu and leaves only the index-15 colliders
 * on. A hit with slot 15 already selected starts dragging instead. The dragged object follows the
 * cursor while its local X and Y are copied into slot 15's arrays. Every frame, the local position
 * of this object sets slot 15's four images to red or green, and releasing beyond the bounds calls
 * EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove16 : MonoBehaviour
{

	private Vector3 screenPosition;
	/// <summary>
	/// Difference from the grab point to the cursor's world point, taken at press so the object
	/// does not jump to the cursor.
	/// </summary>
	private Vector3 offset;
	private GameObject target1;
	public bool isMouseDrag;

	/// <summary>
	/// These limits are in local units, and the comparisons are strict, so -180 on y is still
	/// inside; yMax differs from the x limits, giving the box 620 by 520 units.
	/// </summary>
	public float xMax = 310f;
	public float xMin = -310f;
	public float yMax = 340f;
	public float yMin = -180f;

	private void Start()
	{
	}

	/// <summary>
	/// Resets the drag only when a left-button release happens in the enabling frame.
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
	/// Picks whatever collider the cursor ray hits first, so any hit object becomes target1, and a
	/// miss gives null.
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
				// Dragging begins on a hit on movable16 while slot 15 is selected. The offset comes
				// from the grab point at its screen depth.
				if (GameManager.instance.tempmovableBool[15] && this.target1.name == "movable16")
				{
					this.isMouseDrag = true;
					this.screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(this.target1.transform.position);
					this.offset = this.target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3((float)Input.mousePosition.x, (float)Input.mousePosition.y, this.screenPosition.z));
				}
				// Slot 15 may already be set here; all 21 other slots must be clear. After the
				// loop resets all 22, only slot 15 stays selected, and its layer value is shown on
				// the edit menu label.
				if (this.target1.name == "movable16" && !GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[3] && !GameManager.instance.tempmovableBool[4] && !GameManager.instance.tempmovableBool[5] && !GameManager.instance.tempmovableBool[6] && !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8] && !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] && !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12] && !GameManager.instance.tempmovableBool[13] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[0] && !GameManager.instance.tempmovableBool[16] && !GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20] && !GameManager.instance.tempmovableBool[21])
				{
					for (int i = 0; i < 22; i++)
					{
						GameManager.instance.tempmovableBool[i] = false;
					}
					GameManager.instance.tempmovableBool[15] = true;
					GameManager.instance.EditMenu.SetActive(true);
					GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[15];
					GameManager.instance.activateobjectsUI2D[15].color = new Color(0f, 1f, 0.09f);
					GameManager.instance.SnowactivateobjectsUI2D[15].color = new Color(0f, 1f, 0.09f);
					GameManager.instance.NightactivateobjectsUI2D[15].color = new Color(0f, 1f, 0.09f);
					GameManager.instance.SnowNightactivateobjectsUI2D[15].color = new Color(0f, 1f, 0.09f);
					// Collider order matters: the exit layout collider and all 22 colliders in
					// each set go off, then only index 15 in each set is turned back on.
					GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
					for (int j = 0; j < 22; j++)
					{
						GameManager.instance.activateobjectsBC[j].enabled = false;
						GameManager.instance.SnowactivateobjectsBC[j].enabled = false;
						GameManager.instance.NightactivateobjectsBC[j].enabled = false;
						GameManager.instance.SnowNightactivateobjectsBC[j].enabled = false;
					}
					GameManager.instance.activateobjectsBC[15].enabled = true;
					GameManager.instance.SnowactivateobjectsBC[15].enabled = true;
					GameManager.instance.NightactivateobjectsBC[15].enabled = true;
					GameManager.instance.SnowNightactivateobjectsBC[15].enabled = true;
					GameManager.instance.activateobjectsCommon(false);
					GameManager.instance.NightactivateobjectsCommon(false);
					GameManager.instance.SnowactivateobjectsCommon(false);
					GameManager.instance.SnowNightactivateobjectsCommon(false);
					DragMoveObjects.instance.activateobjects15.enabled = true;
					DragMoveObjects.instance.Nightactivateobjects15.enabled = true;
					DragMoveObjects.instance.Snowactivateobjects15.enabled = true;
					DragMoveObjects.instance.SnowNightactivateobjects15.enabled = true;
				}
			}
		}
		// This runs before the drag code, so the release frame stops the drag without a final
		// move.
		if (Input.GetMouseButtonUp(0))
		{
			this.isMouseDrag = false;
			this.target1 = null;
		}
		if (this.isMouseDrag)
		{
			// Example: if the press left the object 0.5 below the cursor's world point, offset.y
			// is -0.5; the cursor at world y 2 places the object at 1.5.
			Vector3 position = new Vector3((float)Input.mousePosition.x, (float)Input.mousePosition.y, this.screenPosition.z);
			Vector3 v = GameManager.instance.mycamera.ScreenToWorldPoint(position) + this.offset;
			if (this.target1 != null)
			{
				this.target1.transform.position = v;
				// Local X and Y reach slot 15 only while it is selected, read just after the world
				// position is set.
				if (GameManager.instance.tempmovableBool[15])
				{
					GameManager.instance.tempmovableX[15] = this.target1.transform.localPosition.x;
					GameManager.instance.tempmovableY[15] = this.target1.transform.localPosition.y;
				}
			}
		}
		// Tests this object's transform, not target1, in a fixed order; the first bound broken
		// sets red. Local (0, 341) exceeds yMax 340, so it is red.
		if (GameManager.instance.tempmovableBool[15])
		{
			if (base.transform.localPosition.x > this.xMax)
			{
				GameManager.instance.activateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.x < this.xMin)
			{
				GameManager.instance.activateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y > this.yMax)
			{
				GameManager.instance.activateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y < this.yMin)
			{
				GameManager.instance.activateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
			}
			else
			{
				GameManager.instance.activateobjectsUI2D[15].color = new Color(0f, 1f, 0.09f);
				GameManager.instance.SnowactivateobjectsUI2D[15].color = new Color(0f, 1f, 0.09f);
				GameManager.instance.NightactivateobjectsUI2D[15].color = new Color(0f, 1f, 0.09f);
				GameManager.instance.SnowNightactivateobjectsUI2D[15].color = new Color(0f, 1f, 0.09f);
			}
		}
		// Checked on every release, whatever the selection. Because these are separate ifs, a
		// position past two bounds, such as (320, 350), calls EditMenuCloseClick twice.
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
