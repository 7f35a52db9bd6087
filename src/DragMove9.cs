/*
 * Handles selecting and dragging the object named "movable9", which is slot 8 of the 22 slot flags
 * in GameManager. A tap on it with no other slot selected selects slot 8 alone, opens the edit
 * menu, labels its layer and restricts clicks to slot 8's colliders in the four object sets. A
 * press with slot 8 already selected and the menu closed drags the hit object at its current
 * camera depth and writes its local x and y into the slot 8 entries. While slot 8 is selected its
 * markers show red out of bounds and green within, and releasing out of bounds closes the edit
 * menu.
 */
using UnityEngine;

public class DragMove9 : MonoBehaviour
{
	/// <summary>
	/// Screen point of the target at press time; its z keeps the dragged object at the same
	/// distance from the camera.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World offset from the cursor's world point to the target, added back on every drag frame.
	/// </summary>
	private Vector3 offset;
	private GameObject target1;
	/// <summary>
	/// Limits for localPosition, checked every frame against this component's transform rather than
	/// the dragged target.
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
        // Resets the drag only when enabling coincides with the left-button release frame.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }

    /// <summary>
    /// Raycasts from GameManager's camera through the cursor; hit is an out value and the method
    /// yields the hit GameObject, or null if nothing is hit.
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
            // A press that misses, or lands while the edit menu is visible, starts nothing.
            if (target1 != null && (GameManager.instance.EditMenu.activeSelf == false))
            {
                // Dragging needs slot 8 to be selected by an earlier tap.
                if (GameManager.instance.tempmovableBool[8] && target1.name == "movable9")
                {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    // Example: target at world (2, 1, 5) and cursor point at (1.5, 1, 5) give
                    // offset (0.5, 0, 0); moving the cursor point to (3, 1, 5) puts the object at
                    // (3.5, 1, 5).
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));

                }
                // Every flag except index 8 must be false, so a tap while any other slot is
                // selected does nothing here.
                if (target1.name == "movable9" && GameManager.instance.tempmovableBool[1] == false && GameManager.instance.tempmovableBool[2] == false && GameManager.instance.tempmovableBool[3] == false && GameManager.instance.tempmovableBool[4] == false && GameManager.instance.tempmovableBool[5] == false && GameManager.instance.tempmovableBool[6] == false && GameManager.instance.tempmovableBool[7] == false && GameManager.instance.tempmovableBool[0] == false && GameManager.instance.tempmovableBool[9] == false && GameManager.instance.tempmovableBool[10] == false && GameManager.instance.tempmovableBool[11] == false && GameManager.instance.tempmovableBool[12] == false && GameManager.instance.tempmovableBool[13] == false && GameManager.instance.tempmovableBool[14] == false && GameManager.instance.tempmovableBool[15] == false && GameManager.instance.tempmovableBool[16] == false && GameManager.instance.tempmovableBool[17] == false && GameManager.instance.tempmovableBool[18] == false && GameManager.instance.tempmovableBool[19] == false && GameManager.instance.tempmovableBool[20] == false && GameManager.instance.tempmovableBool[21] == false)
                {
                    // Clears indices 0 to 21, 8 included, before setting 8, leaving it the only
                    // selected slot.
                    for (int i = 0; i < 22; i++)
                    {
                        GameManager.instance.tempmovableBool[i] = false;
                    }
                    GameManager.instance.tempmovableBool[8] = true;
                    GameManager.instance.EditMenu.SetActive(true);
                    // Shows slot 8's stored layer value after "Layer : ".
                    GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[8];
                    GameManager.instance.activateobjectsUI2D[8].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.SnowactivateobjectsUI2D[8].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.NightactivateobjectsUI2D[8].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.SnowNightactivateobjectsUI2D[8].color = new Color(0f, 1f, 0.09f);
                    // The first BoxCollider under ExitLayout is turned off while slot 8 is being
                    // edited.
                    GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    // All slots' colliders in the four sets go off, then slot 8's come back on, so
                    // only slot 8 stays hittable among them.
                    for (int i = 0; i < 22; i++)
                    {
                        GameManager.instance.activateobjectsBC[i].enabled = false;
                        GameManager.instance.SnowactivateobjectsBC[i].enabled = false;
                        GameManager.instance.NightactivateobjectsBC[i].enabled = false;
                        GameManager.instance.SnowNightactivateobjectsBC[i].enabled = false;
                    }
                    GameManager.instance.activateobjectsBC[8].enabled = true;
                    GameManager.instance.SnowactivateobjectsBC[8].enabled = true;
                    GameManager.instance.NightactivateobjectsBC[8].enabled = true;
                    GameManager.instance.SnowNightactivateobjectsBC[8].enabled = true;
                    GameManager.instance.activateobjectsCommon(false);
                    GameManager.instance.NightactivateobjectsCommon(false);
                    GameManager.instance.SnowactivateobjectsCommon(false);
                    GameManager.instance.SnowNightactivateobjectsCommon(false);
                    // Enabled after the four Common(false) calls, so they are left on whatever
                    // those calls set.
                    DragMoveObjects.instance.activateobjects8.enabled = true;
                    DragMoveObjects.instance.Nightactivateobjects8.enabled = true;
                    DragMoveObjects.instance.Snowactivateobjects8.enabled = true;
                    DragMoveObjects.instance.SnowNightactivateobjects8.enabled = true;


                }
            }
        }

        // Release clears the drag before the drag step runs, so the release frame moves nothing.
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
                // The move is in world space; the saved values are local x and y, kept only while
                // slot 8 stays selected.
                target1.transform.position = curPosition;
                if (GameManager.instance.tempmovableBool[8]) {
                    GameManager.instance.tempmovableX[8] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[8] = target1.transform.localPosition.y;
                }
            }
        }

        // The else-if chain stops at the first failed bound; e.g. localPosition (-315, 0) fails
        // xMin = -310 and turns all four markers red, while (100, 200) lies inside every bound and
        // turns them green.
        if (GameManager.instance.tempmovableBool[8])
        {
            if (transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjectsUI2D[8].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[8].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[8].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[8].color = new Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjectsUI2D[8].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[8].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[8].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[8].color = new Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjectsUI2D[8].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[8].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[8].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[8].color = new Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjectsUI2D[8].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[8].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[8].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[8].color = new Color(1f, 0f, 0f);
            }
            else
            {
                GameManager.instance.activateobjectsUI2D[8].color = new Color(0f, 1f, 0.09f);
                GameManager.instance.SnowactivateobjectsUI2D[8].color = new Color(0f, 1f, 0.09f);
                GameManager.instance.NightactivateobjectsUI2D[8].color = new Color(0f, 1f, 0.09f);
                GameManager.instance.SnowNightactivateobjectsUI2D[8].color = new Color(0f, 1f, 0.09f);
            }
        }
        // Runs even when slot 8 is not selected; the four tests are separate ifs, so a release at
        // (-320, -200), past xMin and yMin, calls EditMenuCloseClick twice.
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
