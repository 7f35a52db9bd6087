/*
 * Lets the player select and drag the object named "movable8" as slot 7 of a 22-slot layout editor
 * whose state lives in GameManager. A tap on it while no other slot is selected makes slot 7 the
 * only selected slot, opens the edit menu and leaves only slot 7 clickable in the four object
 * sets. A later press, with slot 7 selected and the menu hidden, drags it and stores its local x
 * and y. Each frame the slot's markers turn red outside the bounds, and a release out of bounds
 * closes the menu.
 */
using UnityEngine;

public class DragMove8 : MonoBehaviour
{
	/// <summary>
	/// Only its z, the target's depth from the camera at press time, is reused, so the drag keeps
	/// that depth.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// Gap between the target and the world point under the cursor at press time, so the grab point
	/// stays under the cursor.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Object hit by the last press; the drag moves it, not this component's own object.
	/// </summary>
	private GameObject target1;
	/// <summary>
	/// Bounds are compared with this component's own localPosition, not with target1's.
	/// </summary>
	public float xMax = 310;
	public float xMin = -310;
	public float yMax = 340;
	public float yMin = -180;
	public bool isMouseDrag;
    void Start()
    {
        
    }

    void OnEnable()
    {
        // Clears drag state only if the component is enabled on the frame the left button goes up.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }

    /// <summary>
    /// Returns the GameObject whose collider the ray through the cursor hits first, or null on a
    /// miss; no maximum distance is passed.
    /// </summary>
    private GameObject ReturnClickedObject(out RaycastHit hit)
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

        if (Input.GetMouseButtonDown(0))//Mouse Button is Down
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            // Presses are ignored while the edit menu is open.
            if (target1 != null && (GameManager.instance.EditMenu.activeSelf == false))
            {
                // The drag starts only for "movable8", as long as slot 7 is the selected one.
                if (GameManager.instance.tempmovableBool[7] && target1.name == "movable8")
                {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    // On this frame the drag step below yields ScreenToWorldPoint(cursor) +
                    // offset, which is exactly the current position, so the object does not jump.
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));

                }
                // Runs only when every other flag is false; index 7 is not tested. Being after the
                // drag check, the tap that selects slot 7 does not also start a drag.
                if (target1.name == "movable8" && GameManager.instance.tempmovableBool[1] == false && GameManager.instance.tempmovableBool[2] == false && GameManager.instance.tempmovableBool[3] == false && GameManager.instance.tempmovableBool[4] == false && GameManager.instance.tempmovableBool[5] == false && GameManager.instance.tempmovableBool[6] == false && GameManager.instance.tempmovableBool[0] == false && GameManager.instance.tempmovableBool[8] == false  && GameManager.instance.tempmovableBool[9] == false && GameManager.instance.tempmovableBool[10] == false && GameManager.instance.tempmovableBool[11] == false && GameManager.instance.tempmovableBool[12] == false && GameManager.instance.tempmovableBool[13] == false && GameManager.instance.tempmovableBool[14] == false && GameManager.instance.tempmovableBool[15] == false && GameManager.instance.tempmovableBool[16] == false && GameManager.instance.tempmovableBool[17] == false && GameManager.instance.tempmovableBool[18] == false && GameManager.instance.tempmovableBool[19] == false && GameManager.instance.tempmovableBool[20] == false && GameManager.instance.tempmovableBool[21] == false)
                {
                    // Clears indices 0 to 21, then sets 7, so exactly one slot stays selected.
                    for (int i = 0; i < 22; i++)
                    {
                        GameManager.instance.tempmovableBool[i] = false;
                    }
                    GameManager.instance.tempmovableBool[7] = true;
                    GameManager.instance.EditMenu.SetActive(true);
                    GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[7];
                    // Green marks slot 7 as selected in the four UI2D sets; the bounds check below
                    // can turn it red in the same frame.
                    GameManager.instance.activateobjectsUI2D[7].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.SnowactivateobjectsUI2D[7].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.NightactivateobjectsUI2D[7].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.SnowNightactivateobjectsUI2D[7].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    // Disables every slot's collider in all four sets, then re-enables slot 7's,
                    // so later raycasts reach slot 7 and no other slot's collider.
                    for (int i = 0; i < 22; i++)
                    {
                        GameManager.instance.activateobjectsBC[i].enabled = false;
                        GameManager.instance.SnowactivateobjectsBC[i].enabled = false;
                        GameManager.instance.NightactivateobjectsBC[i].enabled = false;
                        GameManager.instance.SnowNightactivateobjectsBC[i].enabled = false;
                    }
                    GameManager.instance.activateobjectsBC[7].enabled = true;
                    GameManager.instance.SnowactivateobjectsBC[7].enabled = true;
                    GameManager.instance.NightactivateobjectsBC[7].enabled = true;
                    GameManager.instance.SnowNightactivateobjectsBC[7].enabled = true;
                    GameManager.instance.activateobjectsCommon(false);
                    GameManager.instance.NightactivateobjectsCommon(false);
                    GameManager.instance.SnowactivateobjectsCommon(false);
                    GameManager.instance.SnowNightactivateobjectsCommon(false);
                    // Set after the Common(false) calls, so these end enabled even if those calls
                    // turned them off.
                    DragMoveObjects.instance.activateobjects7.enabled = true;
                    DragMoveObjects.instance.Nightactivateobjects7.enabled = true;
                    DragMoveObjects.instance.Snowactivateobjects7.enabled = true;
                    DragMoveObjects.instance.SnowNightactivateobjects7.enabled = true;

                }
            }
        }

        // Handled before the drag step, so the object is not moved on the release frame.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }

        if (isMouseDrag)
        {
            Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 curPosition =GameManager.instance.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;
            if (target1 != null)
            {
                // World position is set, but local x and y are stored, and only while slot 7 is
                // still selected.
                target1.transform.position = curPosition;
                if (GameManager.instance.tempmovableBool[7]) {
                    GameManager.instance.tempmovableX[7] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[7] = target1.transform.localPosition.y;
                }
            }
        }

        // First failed bound wins: localPosition (320, 0) fails xMax = 310 and (0, -200) fails
        // yMin = -180, giving red; (0, 0) passes all four and gives green.
        if (GameManager.instance.tempmovableBool[7])
        {
            if (transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjectsUI2D[7].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[7].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[7].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[7].color = new Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjectsUI2D[7].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[7].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[7].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[7].color = new Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjectsUI2D[7].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[7].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[7].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[7].color = new Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjectsUI2D[7].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[7].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[7].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[7].color = new Color(1f, 0f, 0f);
            }
            else
            {
                GameManager.instance.activateobjectsUI2D[7].color = new Color(0f, 1f, 0.09f);
                GameManager.instance.SnowactivateobjectsUI2D[7].color = new Color(0f, 1f, 0.09f);
                GameManager.instance.NightactivateobjectsUI2D[7].color = new Color(0f, 1f, 0.09f);
                GameManager.instance.SnowNightactivateobjectsUI2D[7].color = new Color(0f, 1f, 0.09f);
            }
        }
        // Not gated on slot 7 being selected; each bound is tested alone, so releasing at (320,
        // 350) calls EditMenuCloseClick twice.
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
