/*
 * Lets a click select the object named "marsmovable16" and a later click drag it, using index 15
 * of GameManager's arrays as its slot. marstempmovableBool holds 31 shared slot flags; a press
 * claims slot 15 only when all of them are clear, then opens the edit menu and leaves only this
 * slot's colliders on. Update polls the left button each frame: a press raycasts and either starts
 * a drag or selects, a release ends the drag, and a drag moves the object and saves its local X
 * and Y. While the slot is selected, its markers are tinted by fixed local bounds.
 */
using UnityEngine;


public class DragMoveMars16 : MonoBehaviour {
    /// <summary>
    /// Only its z, the object's depth from the camera at drag start, is read later.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the cursor at drag start, so the object keeps its
    /// grip point. Example: object at (2, 1, 0) and cursor at (1.5, 1, 0) give (0.5, 0, 0); a later
    /// cursor at (3, 2, 0) puts the object at (3.5, 2, 0).
    /// </summary>
    private Vector3 offset;
    private GameObject target1;//Variable used for storing the object clicked
    public bool isMouseDrag;//boolean to lock/unlock the mouse drag of an object
    /// <summary>
    /// These limits are tested against this component's own localPosition, not the clicked
    /// object's; for example, (0, 350) exceeds yMax 340.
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
        // Hides the field, so this method only reports the hit and the caller stores it.
        GameObject target1 = null;

        Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
        // Returns the GameObject of the first collider hit, or null when the ray misses.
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
            // Selecting opens the edit menu, and both branches need it hidden at press time, so a
            // drag can start only after the menu has been hidden again.
            if (target1 != null && GameManager.instance.marsEditMenu.activeSelf == false)
            {
                // A drag starts only if slot 15 is already selected, so the first click selects
                // and a later click drags.
                if(GameManager.instance.marstempmovableBool[15] == true && target1.name == "marsmovable16")
                {
                    isMouseDrag = true;
                    // Depth and offset are fixed at the press and reused on every drag frame.
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                
                // Runs only when all 31 flags, 15 included, are false, so this script selects only
                // when no slot is flagged; because it comes after the drag check, the selecting
                // press never drags.
                if (target1.name == "marsmovable16" &&GameManager.instance.marstempmovableBool[1] == false &&GameManager.instance.marstempmovableBool[2] == false &&GameManager.instance.marstempmovableBool[3] == false &&GameManager.instance.marstempmovableBool[4] == false &&GameManager.instance.marstempmovableBool[5] ==false &&GameManager.instance.marstempmovableBool[6] == false &&GameManager.instance.marstempmovableBool[7] == false &&GameManager.instance.marstempmovableBool[8] == false &&GameManager.instance.marstempmovableBool[9] == false &&GameManager.instance.marstempmovableBool[10] == false &&GameManager.instance.marstempmovableBool[11] == false &&GameManager.instance.marstempmovableBool[12] == false &&GameManager.instance.marstempmovableBool[13] == false &&GameManager.instance.marstempmovableBool[14] == false &&GameManager.instance.marstempmovableBool[0] == false &&GameManager.instance.marstempmovableBool[16] == false && GameManager.instance.marstempmovableBool[17] == false && GameManager.instance.marstempmovableBool[18] == false && GameManager.instance.marstempmovableBool[19] == false && GameManager.instance.marstempmovableBool[20] == false && GameManager.instance.marstempmovableBool[21] == false && GameManager.instance.marstempmovableBool[22] == false && GameManager.instance.marstempmovableBool[23] == false && GameManager.instance.marstempmovableBool[24] == false && GameManager.instance.marstempmovableBool[25] == false && GameManager.instance.marstempmovableBool[26] == false && GameManager.instance.marstempmovableBool[27] == false && GameManager.instance.marstempmovableBool[28] == false && GameManager.instance.marstempmovableBool[29] == false && GameManager.instance.marstempmovableBool[30] == false)
                {
                    for (int i = 0; i < 31; i++)
                    {
                        GameManager.instance.marstempmovableBool[i] = false;
                    }
                    GameManager.instance.marstempmovableBool[15] = true;
                    GameManager.instance.marsEditMenu.SetActive(true);
                    GameManager.instance.marseditMenuLayerLabel.text = "Layer : " + GameManager.instance.marstempmovableLY[15];
                    GameManager.instance.marsactivateobjectsUI2D[15].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.NightmarsactivateobjectsUI2D[15].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    // Every collider in both sets is switched off and then only slot 15's are
                    // turned back on, so raycasts can hit no other slot's BoxCollider in these
                    // arrays.
                    for (int i = 0; i < 31; i++)
                    {
                        GameManager.instance.marsactivateobjectsBC[i].enabled = false;
                        GameManager.instance.NightmarsactivateobjectsBC[i].enabled = false;
                    }
                    GameManager.instance.marsactivateobjectsBC[15].enabled = true;
                    GameManager.instance.NightmarsactivateobjectsBC[15].enabled = true;
                    // Called before the two DragMoveObjects entries are enabled, so those enables
                    // are the branch's last writes.
                    GameManager.instance.marsactivateobjectsCommon(false);
                    GameManager.instance.NightmarsactivateobjectsCommon(false);
                    DragMoveObjects.instance.marsactivateobjects15.enabled = true;
                    DragMoveObjects.instance.Nightmarsactivateobjects15.enabled = true;
                }
            }
        }
        // Placed before the move, so the release frame stops the drag without moving the object.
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
                // Set in world space but saved from localPosition, which is relative to the
                // parent.
                target1.transform.position = cursorPosition;
                // Saved only while slot 15 stays flagged; if it is cleared mid-drag, the object
                // still moves but nothing is recorded.
                if(GameManager.instance.marstempmovableBool[15] == true)
                {
                    GameManager.instance.marstempmovableX[15] = target1.transform.localPosition.x;
                    GameManager.instance.marstempmovableY[15] = target1.transform.localPosition.y;
                }
                
            }
        }

        // Runs every frame while selected, dragging or not: a localPosition.x of 400 exceeds 310
        // and gives red, while (0, 0) gives green.
        if(GameManager.instance.marstempmovableBool[15] == true)
        {
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
            }
            else if(this.transform.localPosition.x < xMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
            }
            else if(this.transform.localPosition.y > yMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
            }
            else if(this.transform.localPosition.y < yMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[15].color = new Color(1f, 0f, 0f);
            }
            else
            {
                GameManager.instance.marsactivateobjectsUI2D[15].color = new Color(0f, 1f, 0.09f);
                GameManager.instance.NightmarsactivateobjectsUI2D[15].color = new Color(0f, 1f, 0.09f);
            }
        }

        // Each bound is tested separately and needs no selection, so a release past both an x and
        // a y limit calls marsEditMenuCloseClick twice.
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
