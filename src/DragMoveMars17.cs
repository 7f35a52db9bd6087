/*
 * Handles click-to-select and drag for the object named "marsmovable17", with index 16 of
 * GameManager's arrays as its slot. The 31 marstempmovableBool flags are shared, and a press
 * claims slot 16 only when none of them is set; it then opens the edit menu and keeps only this
 * slot's colliders active. Each frame Update reads the left button: a press raycasts and then
 * starts a drag or selects, a release ends any drag, and while dragging the object follows the
 * cursor and its local X and Y are stored. While the slot is selected, its markers are tinted by
 * fixed local bounds.
 */
using UnityEngine;


public class DragMoveMars17 : MonoBehaviour {
    /// <summary>
    /// Later code reads only the z of this value, which is the object's camera depth at the press.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space difference between the object and the cursor at the press. Example: object at
    /// (4, 0, 0) and cursor at (3, 0, 0) give (1, 0, 0); a cursor later at (5, 2, 0) moves the
    /// object to (6, 2, 0).
    /// </summary>
    private Vector3 offset;
    private GameObject target1;//Variable used for storing the object clicked
    public bool isMouseDrag;//boolean to lock/unlock the mouse drag of an object
    /// <summary>
    /// Compared with this component's localPosition, not with the clicked object's; for example, x
    /// = -320 falls below xMin -310.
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
        // Shadows the field, so the result is only stored when the caller assigns it.
        GameObject target1 = null;

        Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
        // On a hit, the first collider's GameObject is returned; on a miss, the result stays null.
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
            // Both branches need the edit menu hidden, yet selecting shows it, so dragging begins
            // only on a press after the menu is hidden again.
            if (target1 != null && GameManager.instance.marsEditMenu.activeSelf == false)
            {
                // Dragging requires slot 16 to already be selected, so the first click selects and
                // a later click drags.
                if(GameManager.instance.marstempmovableBool[16] == true && target1.name == "marsmovable17")
                {
                    isMouseDrag = true;
                    // The press fixes depth and offset for the whole drag.
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                
                // Needs every one of the 31 flags false, 16 included, so this script selects only
                // when no slot is flagged; since it runs after the drag check, the selecting press
                // starts no drag.
                if (target1.name == "marsmovable17" &&GameManager.instance.marstempmovableBool[1] == false &&GameManager.instance.marstempmovableBool[2] == false &&GameManager.instance.marstempmovableBool[3] == false &&GameManager.instance.marstempmovableBool[4] == false &&GameManager.instance.marstempmovableBool[5] ==false &&GameManager.instance.marstempmovableBool[6] == false &&GameManager.instance.marstempmovableBool[7] == false &&GameManager.instance.marstempmovableBool[8] == false &&GameManager.instance.marstempmovableBool[9] == false &&GameManager.instance.marstempmovableBool[10] == false &&GameManager.instance.marstempmovableBool[11] == false &&GameManager.instance.marstempmovableBool[12] == false &&GameManager.instance.marstempmovableBool[13] == false &&GameManager.instance.marstempmovableBool[14] == false && GameManager.instance.marstempmovableBool[15] == false &&GameManager.instance.marstempmovableBool[0] == false &&GameManager.instance.marstempmovableBool[17] == false && GameManager.instance.marstempmovableBool[18] == false && GameManager.instance.marstempmovableBool[19] == false && GameManager.instance.marstempmovableBool[20] == false && GameManager.instance.marstempmovableBool[21] == false && GameManager.instance.marstempmovableBool[22] == false && GameManager.instance.marstempmovableBool[23] == false && GameManager.instance.marstempmovableBool[24] == false && GameManager.instance.marstempmovableBool[25] == false && GameManager.instance.marstempmovableBool[26] == false && GameManager.instance.marstempmovableBool[27] == false && GameManager.instance.marstempmovableBool[28] == false && GameManager.instance.marstempmovableBool[29] == false && GameManager.instance.marstempmovableBool[30] == false)
                {
                    for (int i = 0; i < 31; i++)
                    {
                        GameManager.instance.marstempmovableBool[i] = false;
                    }
                    GameManager.instance.marstempmovableBool[16] = true;
                    GameManager.instance.marsEditMenu.SetActive(true);
                    GameManager.instance.marseditMenuLayerLabel.text = "Layer : " + GameManager.instance.marstempmovableLY[16];
                    GameManager.instance.marsactivateobjectsUI2D[16].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.NightmarsactivateobjectsUI2D[16].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    // All colliders in both sets are switched off and only slot 16's pair is
                    // re-enabled, so no other slot's BoxCollider in these arrays can be hit.
                    for (int i = 0; i < 31; i++)
                    {
                        GameManager.instance.marsactivateobjectsBC[i].enabled = false;
                        GameManager.instance.NightmarsactivateobjectsBC[i].enabled = false;
                    }
                    GameManager.instance.marsactivateobjectsBC[16].enabled = true;
                    GameManager.instance.NightmarsactivateobjectsBC[16].enabled = true;
                    // Runs ahead of the DragMoveObjects enables, which makes those two lines the
                    // final writes here.
                    GameManager.instance.marsactivateobjectsCommon(false);
                    GameManager.instance.NightmarsactivateobjectsCommon(false);
                    DragMoveObjects.instance.marsactivateobjects16.enabled = true;
                    DragMoveObjects.instance.Nightmarsactivateobjects16.enabled = true;
                }
            }
        }
        // Because this runs before the move, the release frame ends the drag with no further
        // movement.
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
                // Moved in world space, but the values stored are localPosition, which is relative
                // to the parent.
                target1.transform.position = cursorPosition;
                // Stored only while slot 16 is still flagged; if it is cleared mid-drag, the
                // object keeps moving without being recorded.
                if(GameManager.instance.marstempmovableBool[16] == true)
                {
                    GameManager.instance.marstempmovableX[16] = target1.transform.localPosition.x;
                    GameManager.instance.marstempmovableY[16] = target1.transform.localPosition.y;
                }
                
            }
        }

        // Evaluated every frame while selected, whether dragging or not: y = -200 is below -180
        // and gives red, and (0, 0) gives green.
        if(GameManager.instance.marstempmovableBool[16] == true)
        {
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[16].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[16].color = new Color(1f, 0f, 0f);
            }
            else if(this.transform.localPosition.x < xMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[16].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[16].color = new Color(1f, 0f, 0f);
            }
            else if(this.transform.localPosition.y > yMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[16].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[16].color = new Color(1f, 0f, 0f);
            }
            else if(this.transform.localPosition.y < yMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[16].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[16].color = new Color(1f, 0f, 0f);
            }
            else
            {
                GameManager.instance.marsactivateobjectsUI2D[16].color = new Color(0f, 1f, 0.09f);
                GameManager.instance.NightmarsactivateobjectsUI2D[16].color = new Color(0f, 1f, 0.09f);
            }
        }

        // The bounds are checked independently and without a selection test, so releasing past
        // both an x and a y limit calls marsEditMenuCloseClick twice.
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
