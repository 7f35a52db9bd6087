/*
 * Selects the object named "marsmovable18" on a click and drags it on a later click, with index 17
 * of GameManager's arrays as its slot. A press claims slot 17 only if all 31 shared
 * marstempmovableBool flags are false; it then opens the edit menu and leaves only this slot's
 * colliders enabled. Update checks the left button every frame: a press raycasts and starts a drag
 * or selects, a release stops the drag, and dragging moves the object and saves its local X and Y.
 * While the slot is selected, its markers are tinted by fixed local bounds.
 */
using UnityEngine;


public class DragMoveMars18 : MonoBehaviour {
    /// <summary>
    /// Only the z part, the object's depth from the camera when pressed, is used afterwards.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// Distance in world space from the cursor to the object at the press. Example: object at (0,
    /// 2, 0) and cursor at (0, 1, 0) give (0, 1, 0); a cursor later at (2, 3, 0) puts the object at
    /// (2, 4, 0).
    /// </summary>
    private Vector3 offset;
    private GameObject target1;//Variable used for storing the object clicked
    public bool isMouseDrag;//boolean to lock/unlock the mouse drag of an object
    /// <summary>
    /// Checked against this component's own localPosition rather than the clicked object's; x = 311
    /// already exceeds xMax 310.
    /// </summary>
    public float xMax = 310;
    public float xMin = -310;
    public float yMax = 340;
    public float yMin = -180;
    // Use this for initialization
    void Start () {

    }
    void OnEnable() {
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }
    //This function is used for finding the object clicked 
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        // Hides the field, leaving storage of the hit to the caller.
        GameObject target1 = null;

        Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
        // Returns the GameObject of the first collider hit, or null if the ray hits nothing.
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target1 = hit.collider.gameObject;
        }

        return target1;
    }
    // Update is called once per frame

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            // Selection shows the edit menu while both branches require it hidden, so a drag is
            // possible only on a press after the menu has been hidden again.
            if (target1 != null && GameManager.instance.marsEditMenu.activeSelf == false)
            {
                // A drag needs slot 17 already selected: the first click selects, a later one
                // drags.
                if(GameManager.instance.marstempmovableBool[17] == true && target1.name == "marsmovable18")
                {
                    isMouseDrag = true;
                    // Depth and offset stay fixed from the press through every drag frame.
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                
                // Requires all 31 flags to be false, 17 included, so this script selects only when
                // no slot is flagged; coming after the drag check, the selecting press does not
                // drag.
                if (target1.name == "marsmovable18" &&GameManager.instance.marstempmovableBool[1] == false &&GameManager.instance.marstempmovableBool[2] == false &&GameManager.instance.marstempmovableBool[3] == false &&GameManager.instance.marstempmovableBool[4] == false &&GameManager.instance.marstempmovableBool[5] ==false &&GameManager.instance.marstempmovableBool[6] == false &&GameManager.instance.marstempmovableBool[7] == false &&GameManager.instance.marstempmovableBool[8] == false &&GameManager.instance.marstempmovableBool[9] == false &&GameManager.instance.marstempmovableBool[10] == false &&GameManager.instance.marstempmovableBool[11] == false &&GameManager.instance.marstempmovableBool[12] == false &&GameManager.instance.marstempmovableBool[13] == false &&GameManager.instance.marstempmovableBool[14] == false && GameManager.instance.marstempmovableBool[15] == false &&GameManager.instance.marstempmovableBool[16] == false &&GameManager.instance.marstempmovableBool[0] == false &&GameManager.instance.marstempmovableBool[18] == false && GameManager.instance.marstempmovableBool[19] == false && GameManager.instance.marstempmovableBool[20] == false && GameManager.instance.marstempmovableBool[21] == false && GameManager.instance.marstempmovableBool[22] == false && GameManager.instance.marstempmovableBool[23] == false && GameManager.instance.marstempmovableBool[24] == false && GameManager.instance.marstempmovableBool[25] == false && GameManager.instance.marstempmovableBool[26] == false && GameManager.instance.marstempmovableBool[27] == false && GameManager.instance.marstempmovableBool[28] == false && GameManager.instance.marstempmovableBool[29] == false && GameManager.instance.marstempmovableBool[30] == false)
                {
                    for (int i = 0; i < 31; i++)
                    {
                        GameManager.instance.marstempmovableBool[i] = false;
                    }
                    GameManager.instance.marstempmovableBool[17] = true;
                    GameManager.instance.marsEditMenu.SetActive(true);
                    GameManager.instance.marseditMenuLayerLabel.text = "Layer : " + GameManager.instance.marstempmovableLY[17];
                    GameManager.instance.marsactivateobjectsUI2D[17].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.NightmarsactivateobjectsUI2D[17].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    // Both sets lose every collider and only slot 17's pair is turned back on, so
                    // raycasts hit no other slot's BoxCollider in these arrays.
                    for (int i = 0; i < 31; i++)
                    {
                        GameManager.instance.marsactivateobjectsBC[i].enabled = false;
                        GameManager.instance.NightmarsactivateobjectsBC[i].enabled = false;
                    }
                    GameManager.instance.marsactivateobjectsBC[17].enabled = true;
                    GameManager.instance.NightmarsactivateobjectsBC[17].enabled = true;
                    // Runs before the two DragMoveObjects entries are enabled, so those are the
                    // last writes in this branch.
                    GameManager.instance.marsactivateobjectsCommon(false);
                    GameManager.instance.NightmarsactivateobjectsCommon(false);
                    DragMoveObjects.instance.marsactivateobjects17.enabled = true;
                    DragMoveObjects.instance.Nightmarsactivateobjects17.enabled = true;
                }
            }
        }
        // Ordered before the move, so the release frame clears the drag and the object stays put.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
        if (isMouseDrag)
        {
            Vector3 cursorPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 cursorPosition = GameManager.instance.mycamera.ScreenToWorldPoint(cursorPoint) + offset;
            if (target1 != null)
            {
                // Positioned in world space, but the saved values come from localPosition, which
                // is parent-relative.
                target1.transform.position = cursorPosition;
                // Recorded only while slot 17 stays flagged; if it is cleared mid-drag, the object
                // moves without its position being saved.
                if(GameManager.instance.marstempmovableBool[17] == true)
                {
                    GameManager.instance.marstempmovableX[17] = target1.transform.localPosition.x;
                    GameManager.instance.marstempmovableY[17] = target1.transform.localPosition.y;
                }
                
            }
        }

        // Applied every frame while selected, dragging or not: y = 341 exceeds 340 and gives red,
        // and (0, 0) gives green.
        if(GameManager.instance.marstempmovableBool[17] == true)
        {
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[17].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[17].color = new Color(1f, 0f, 0f);
            }
            else if(this.transform.localPosition.x < xMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[17].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[17].color = new Color(1f, 0f, 0f);
            }
            else if(this.transform.localPosition.y > yMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[17].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[17].color = new Color(1f, 0f, 0f);
            }
            else if(this.transform.localPosition.y < yMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[17].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[17].color = new Color(1f, 0f, 0f);
            }
            else
            {
                GameManager.instance.marsactivateobjectsUI2D[17].color = new Color(0f, 1f, 0.09f);
                GameManager.instance.NightmarsactivateobjectsUI2D[17].color = new Color(0f, 1f, 0.09f);
            }
        }

        // The bounds are tested one by one with no selection check, so a release beyond both an x
        // and a y limit calls marsEditMenuCloseClick twice.
        if (this.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.marsEditMenuCloseClick();
        }
        if(this.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.marsEditMenuCloseClick();
        }
        if (this.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.marsEditMenuCloseClick();
        }
        if (this.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.marsEditMenuCloseClick();
        }
    }

}
