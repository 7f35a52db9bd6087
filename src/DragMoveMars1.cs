/*
 * Handles the object named "marsmovable1" as slot 0 of the 31 mars slot flags in GameManager,
 * using the mars edit menu and two object sets, one of them Night-prefixed. Tapping it while flags
 * 1 to 30 are all false selects slot 0 alone, opens the mars edit menu and leaves only slot 0's
 * colliders on in both sets. A press with slot 0 selected and the mars menu hidden drags the hit
 * object and saves its local x and y into the mars arrays. Markers for slot 0 show red outside the
 * bounds, and a release outside them closes the mars edit menu.
 */
using UnityEngine;

public class DragMoveMars1 : MonoBehaviour
{
	/// <summary>
	/// Keeps the target's screen point from press time; its z fixes the camera depth used during
	/// the drag.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// Cursor-to-target world offset, so the object does not snap its pivot to the cursor.
	/// </summary>
	private Vector3 offset;
	private GameObject target1;
	/// <summary>
	/// Compared each frame with this component's localPosition, not the dragged target's.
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
        // Drag state is reset on enable only if that happens on the left-button release frame.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }

    /// <summary>
    /// Returns the GameObject hit by a ray from GameManager's camera through the cursor, or null
    /// when the ray hits nothing.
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
            // Nothing happens on a press that misses or while the mars edit menu is showing.
            if (target1 != null && (GameManager.instance.marsEditMenu.activeSelf == false))
            {
                // A drag requires slot 0 to be selected already, and "marsmovable1" to be hit.
                if (GameManager.instance.marstempmovableBool[0] && target1.name == "marsmovable1")
                {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    // On the press frame, ScreenToWorldPoint(cursor) + offset equals the current
                    // position, so the first drag step leaves the object in place.
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));

                }
                // Checks flags 1 to 30 only; flag 0 is not tested, so the tap selects slot 0
                // whether or not it was already selected.
                if (target1.name == "marsmovable1" && GameManager.instance.marstempmovableBool[1] == false && GameManager.instance.marstempmovableBool[2] == false && GameManager.instance.marstempmovableBool[3] == false && GameManager.instance.marstempmovableBool[4] == false && GameManager.instance.marstempmovableBool[5] == false && GameManager.instance.marstempmovableBool[6] == false && GameManager.instance.marstempmovableBool[7] == false && GameManager.instance.marstempmovableBool[8] == false && GameManager.instance.marstempmovableBool[9] == false && GameManager.instance.marstempmovableBool[10] == false && GameManager.instance.marstempmovableBool[11] == false && GameManager.instance.marstempmovableBool[12] == false && GameManager.instance.marstempmovableBool[13] == false && GameManager.instance.marstempmovableBool[14] == false && GameManager.instance.marstempmovableBool[15] == false && GameManager.instance.marstempmovableBool[16] == false && GameManager.instance.marstempmovableBool[17] == false && GameManager.instance.marstempmovableBool[18] == false && GameManager.instance.marstempmovableBool[19] == false && GameManager.instance.marstempmovableBool[20] == false && GameManager.instance.marstempmovableBool[21] == false && GameManager.instance.marstempmovableBool[22] == false && GameManager.instance.marstempmovableBool[23] == false && GameManager.instance.marstempmovableBool[24] == false && GameManager.instance.marstempmovableBool[25] == false && GameManager.instance.marstempmovableBool[26] == false && GameManager.instance.marstempmovableBool[27] == false && GameManager.instance.marstempmovableBool[28] == false && GameManager.instance.marstempmovableBool[29] == false && GameManager.instance.marstempmovableBool[30] == false)
                {
                    // Clears indices 0 to 30 before setting 0, so slot 0 ends as the only selected
                    // mars slot.
                    for (int i = 0; i < 31; i++)
                    {
                        GameManager.instance.marstempmovableBool[i] = false;
                    }
                    GameManager.instance.marstempmovableBool[0] = true;
                    GameManager.instance.marsEditMenu.SetActive(true);
                    GameManager.instance.marseditMenuLayerLabel.text = "Layer : " + GameManager.instance.marstempmovableLY[0];
                    GameManager.instance.marsactivateobjectsUI2D[0].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.NightmarsactivateobjectsUI2D[0].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    // Turns off all 31 colliders in both sets, then turns slot 0's back on so only
                    // it stays hittable among them.
                    for (int i = 0; i < 31; i++)
                    {
                        GameManager.instance.marsactivateobjectsBC[i].enabled = false;
                        GameManager.instance.NightmarsactivateobjectsBC[i].enabled = false;
                    }
                    GameManager.instance.marsactivateobjectsBC[0].enabled = true;
                    GameManager.instance.NightmarsactivateobjectsBC[0].enabled = true;
                    GameManager.instance.marsactivateobjectsCommon(false);
                    GameManager.instance.NightmarsactivateobjectsCommon(false);
                    // Enabled after both Common(false) calls, so these end on regardless of those
                    // calls.
                    DragMoveObjects.instance.marsactivateobjects0.enabled = true;
                    DragMoveObjects.instance.Nightmarsactivateobjects0.enabled = true;
                }
            }
        }

        // Clearing here before the drag step means the release frame does not move the object.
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
                // Position is set in world space, then local x and y go to the mars arrays while
                // slot 0 stays selected.
                target1.transform.position = curPosition;
                if (GameManager.instance.marstempmovableBool[0]) {
                    GameManager.instance.marstempmovableX[0] = target1.transform.localPosition.x;
                    GameManager.instance.marstempmovableY[0] = target1.transform.localPosition.y;
                }
            }
        }

        // E.g. localPosition (0, 345) passes the x checks but fails yMax = 340, so both markers
        // turn red; (0, 340) is not greater than yMax and, within the other bounds, turns them
        // green.
        if (GameManager.instance.marstempmovableBool[0])
        {
            if (transform.localPosition.x > xMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[0].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[0].color = new Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.x < xMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[0].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[0].color = new Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.y > yMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[0].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[0].color = new Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.y < yMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[0].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[0].color = new Color(1f, 0f, 0f);
            }
            else
            {
                GameManager.instance.marsactivateobjectsUI2D[0].color = new Color(0f, 1f, 0.09f);
                GameManager.instance.NightmarsactivateobjectsUI2D[0].color = new Color(0f, 1f, 0.09f);
            }
        }
        // These ignore whether slot 0 is selected; a release at (400, -300) fails xMax and yMin
        // and calls marsEditMenuCloseClick twice.
        if (transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.marsEditMenuCloseClick();
        }
        if (transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.marsEditMenuCloseClick();
        }
        if (transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.marsEditMenuCloseClick();
        }
        if (transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.marsEditMenuCloseClick();
        }
    }
}
