/*
 * Selects and drags the object named movable14 as slot 13 of GameManager's shared edit state. A
 * left press raycasts through the cursor. A hit with no other slot selected selects slot 13, opens
 * the edit menu and leaves only the index-13 colliders enabled. A hit while slot 13 is already
 * selected starts a drag instead. While dragging, the object follows the cursor and its local X
 * and Y are saved to slot 13. Every frame, this object's local position is checked against four
 * bounds to tint slot 13's images red or green, and a release outside the bounds closes the edit
 * menu.
 */
using UnityEngine;

public class DragMove14 : MonoBehaviour
{

	private Vector3 screenPosition;
	private Vector3 offset;
	private GameObject target1;
	public bool isMouseDrag;

	/// <summary>
	/// Bounds are in this object's local coordinates and the edges count as inside, so a local x of
	/// exactly 310 stays green while 310.5 turns red.
	/// </summary>
	public float xMax = 310f;
	public float xMin = -310f;
	public float yMax = 340f;
	public float yMin = -180f;

	private void Start()
	{
	}

	/// <summary>
	/// Clears the drag only if the left button is released in the same frame the component is
	/// enabled; otherwise any earlier drag state is kept.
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
	/// Returns the GameObject of the first collider that the camera ray through the cursor hits, or
	/// null when nothing is hit; hit is filled by the raycast in either case.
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
				// Dragging starts on a hit on movable14 whenever slot 13 is already selected. The
				// offset keeps the grab point under the cursor.
				if (GameManager.instance.tempmovableBool[13] && this.target1.name == "movable14")
				{
					this.isMouseDrag = true;
					this.screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(this.target1.transform.position);
					this.offset = this.target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3((float)Input.mousePosition.x, (float)Input.mousePosition.y, this.screenPosition.z));
				}
				// Selecting needs a hit on movable14 with every slot other than 13 cleared; slot
				// 13 itself may be set or not. Afterward slot 13 is the only selected slot.
				if (this.target1.name == "movable14" && !GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[3] && !GameManager.instance.tempmovableBool[4] && !GameManager.instance.tempmovableBool[5] && !GameManager.instance.tempmovableBool[6] && !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8] && !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] && !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12] && !GameManager.instance.tempmovableBool[0] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[15] && !GameManager.instance.tempmovableBool[16] && !GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20] && !GameManager.instance.tempmovableBool[21])
				{
					for (int i = 0; i < 22; i++)
					{
						GameManager.instance.tempmovableBool[i] = false;
					}
					GameManager.instance.tempmovableBool[13] = true;
					GameManager.instance.EditMenu.SetActive(true);
					GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[13];
					GameManager.instance.activateobjectsUI2D[13].color = new Color(0f, 1f, 0.09f);
					GameManager.instance.SnowactivateobjectsUI2D[13].color = new Color(0f, 1f, 0.09f);
					GameManager.instance.NightactivateobjectsUI2D[13].color = new Color(0f, 1f, 0.09f);
					GameManager.instance.SnowNightactivateobjectsUI2D[13].color = new Color(0f, 1f, 0.09f);
					// The exit layout's collider goes off first, then all 22 colliders in each of
					// the four sets. The four index-13 lines must come after the loop, since the
					// loop also turns index 13 off.
					GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
					for (int j = 0; j < 22; j++)
					{
						GameManager.instance.activateobjectsBC[j].enabled = false;
						GameManager.instance.SnowactivateobjectsBC[j].enabled = false;
						GameManager.instance.NightactivateobjectsBC[j].enabled = false;
						GameManager.instance.SnowNightactivateobjectsBC[j].enabled = false;
					}
					GameManager.instance.activateobjectsBC[13].enabled = true;
					GameManager.instance.SnowactivateobjectsBC[13].enabled = true;
					GameManager.instance.NightactivateobjectsBC[13].enabled = true;
					GameManager.instance.SnowNightactivateobjectsBC[13].enabled = true;
					GameManager.instance.activateobjectsCommon(false);
					GameManager.instance.NightactivateobjectsCommon(false);
					GameManager.instance.SnowactivateobjectsCommon(false);
					GameManager.instance.SnowNightactivateobjectsCommon(false);
					DragMoveObjects.instance.activateobjects13.enabled = true;
					DragMoveObjects.instance.Nightactivateobjects13.enabled = true;
					DragMoveObjects.instance.Snowactivateobjects13.enabled = true;
					DragMoveObjects.instance.SnowNightactivateobjects13.enabled = true;
				}
			}
		}
		// The release check runs before the drag step, so the release frame does not move the
		// object, and a press and release in one frame leave no drag.
		if (Input.GetMouseButtonUp(0))
		{
			this.isMouseDrag = false;
			this.target1 = null;
		}
		if (this.isMouseDrag)
		{
			// The depth comes from screenPosition.z at press. Example: an object at world x 2 with
			// the cursor mapped to 1.5 at press gives an offset of 0.5; when the cursor later maps
			// to 3, the object moves to 3.5, and its local X and Y are then stored.
			Vector3 position = new Vector3((float)Input.mousePosition.x, (float)Input.mousePosition.y, this.screenPosition.z);
			Vector3 v = GameManager.instance.mycamera.ScreenToWorldPoint(position) + this.offset;
			if (this.target1 != null)
			{
				this.target1.transform.position = v;
				if (GameManager.instance.tempmovableBool[13])
				{
					GameManager.instance.tempmovableX[13] = this.target1.transform.localPosition.x;
					GameManager.instance.tempmovableY[13] = this.target1.transform.localPosition.y;
				}
			}
		}
		// Reads this component's own transform, not target1. The tests run in the order x above, x
		// below, y above, y below, and any one of them turns all four images red; local (0, -200)
		// lies below -180, so it is red.
		if (GameManager.instance.tempmovableBool[13])
		{
			if (base.transform.localPosition.x > this.xMax)
			{
				GameManager.instance.activateobjectsUI2D[13].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[13].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[13].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[13].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.x < this.xMin)
			{
				GameManager.instance.activateobjectsUI2D[13].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[13].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[13].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[13].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y > this.yMax)
			{
				GameManager.instance.activateobjectsUI2D[13].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[13].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[13].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[13].color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y < this.yMin)
			{
				GameManager.instance.activateobjectsUI2D[13].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowactivateobjectsUI2D[13].color = new Color(1f, 0f, 0f);
				GameManager.instance.NightactivateobjectsUI2D[13].color = new Color(1f, 0f, 0f);
				GameManager.instance.SnowNightactivateobjectsUI2D[13].color = new Color(1f, 0f, 0f);
			}
			else
			{
				GameManager.instance.activateobjectsUI2D[13].color = new Color(0f, 1f, 0.09f);
				GameManager.instance.SnowactivateobjectsUI2D[13].color = new Color(0f, 1f, 0.09f);
				GameManager.instance.NightactivateobjectsUI2D[13].color = new Color(0f, 1f, 0.09f);
				GameManager.instance.SnowNightactivateobjectsUI2D[13].color = new Color(0f, 1f, 0.09f);
			}
		}
		// Runs on every release whether or not slot 13 is selected. The four tests are
		// independent, so a corner such as local (400, 400) calls EditMenuCloseClick twice in that
		// frame.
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
