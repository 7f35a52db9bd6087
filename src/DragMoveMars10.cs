/*
 * Lets the user select and drag the object named "marsmovable10", which is tied to slot 9 of
 * GameManager's shared per-slot arrays. A left click raycasts from GameManager's camera. If the
 * edit menu is closed and no other slot is selected, hitting this object selects slot 9 and opens
 * the menu, and if slot 9 was already selected the click also starts a drag. While dragging, the
 * object follows the cursor and its local x and y are stored for the slot. Its UI entries turn red
 * out of bounds, and releasing out of bounds calls the menu's close handler.
 */
using UnityEngine; 

public class DragMoveMars10 : MonoBehaviour
{
    /// <summary>
    /// Only the z value (depth from the camera) is reused, so the cursor is unprojected at the grab
    /// distance for the whole drag.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// Added back each frame so the object keeps the point it was grabbed by, instead of snapping
    /// its pivot to the cursor.
    /// </summary>
    private Vector3 offset;
    private GameObject target1;
    public bool isMouseDrag = false;

    /// <summary>
    /// These are bounds for this component's own local position. The tests are strict, so x = 310
    /// is inside and x = 310.1 is out. Values set in the Inspector replace these defaults.
    /// </summary>
    public float xMax = 310;
    public float xMin = -310;
    public float yMax = 340;
    public float yMin = -180;

    void Start()
    {
        
    }

    void OnEnable()
    {
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }

    /// <summary>
    /// Returns the GameObject of the nearest collider under the cursor, or null if the ray hits
    /// nothing.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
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
        if (Input.GetMouseButtonDown(0))
        {
            // Any collider under the cursor is stored, not just this decoration; only this
            // decoration is moved by a drag.
            target1 = ReturnClickedObject(out RaycastHit hit);
            // Clicks made while the edit menu is open start neither a drag nor a selection.
            if (target1 != null && GameManager.instance.marsEditMenu.activeSelf == false)
            {
                // Tested before the selection branch, so on the click that first selects slot 9
                // the flag is still false and no drag starts.
                if (GameManager.instance.marstempmovableBool[9] && target1.name == "marsmovable10")
                {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    // Example: an object at world (2, 0, 5) with the cursor unprojecting to (1.5,
                    // 0, 5) gives an offset of (0.5, 0, 0).
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                
                // Requires the 30 flags other than index 9 to be false. Index 9 is not tested, so
                // clicking an already selected slot 9 passes and repeats the selection steps.
                if(target1.name == "marsmovable10" && GameManager.instance.marstempmovableBool[1] == false && GameManager.instance.marstempmovableBool[2] == false && GameManager.instance.marstempmovableBool[3] == false
                   && GameManager.instance.marstempmovableBool[4] == false && GameManager.instance.marstempmovableBool[5] == false && GameManager.instance.marstempmovableBool[6] == false && GameManager.instance.marstempmovableBool[7] == false
                   && GameManager.instance.marstempmovableBool[8] == false && GameManager.instance.marstempmovableBool[0] == false && GameManager.instance.marstempmovableBool[10] == false && GameManager.instance.marstempmovableBool[11] == false
                   && GameManager.instance.marstempmovableBool[12] == false && GameManager.instance.marstempmovableBool[13] == false && GameManager.instance.marstempmovableBool[14] == false && GameManager.instance.marstempmovableBool[15] == false
                   && GameManager.instance.marstempmovableBool[16] == false && GameManager.instance.marstempmovableBool[17] == false && GameManager.instance.marstempmovableBool[18] == false && GameManager.instance.marstempmovableBool[19] == false
                   && GameManager.instance.marstempmovableBool[20] == false && GameManager.instance.marstempmovableBool[21] == false && GameManager.instance.marstempmovableBool[22] == false && GameManager.instance.marstempmovableBool[23] == false
                   && GameManager.instance.marstempmovableBool[24] == false && GameManager.instance.marstempmovableBool[25] == false && GameManager.instance.marstempmovableBool[26] == false && GameManager.instance.marstempmovableBool[27] == false
                   && GameManager.instance.marstempmovableBool[28] == false && GameManager.instance.marstempmovableBool[29] == false && GameManager.instance.marstempmovableBool[30] == false)
                {
                    // Clearing all 31 flags before setting index 9 leaves exactly one slot
                    // selected.
                    for (int i = 0; i < 31; i++)
                    {
                        GameManager.instance.marstempmovableBool[i] = false;
                    }
                    GameManager.instance.marstempmovableBool[9] = true;
                    GameManager.instance.marsEditMenu.SetActive(true);
                    GameManager.instance.marseditMenuLayerLabel.text = "Layer : " + GameManager.instance.marstempmovableLY[9];
                    GameManager.instance.marsactivateobjectsUI2D[9].color = new Color(0,1,0.09f);
                    GameManager.instance.NightmarsactivateobjectsUI2D[9].color = new Color(0, 1, 0.09f);
                    GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    // Disables all 31 day and night slot colliders, then re-enables index 9,
                    // leaving only this slot clickable among them.
                    for (int i = 0; i < 31; i++)
                    {
                        GameManager.instance.marsactivateobjectsBC[i].enabled = false;
                        GameManager.instance.NightmarsactivateobjectsBC[i].enabled = false;
                    }
                    GameManager.instance.marsactivateobjectsBC[9].enabled = true;
                    GameManager.instance.NightmarsactivateobjectsBC[9].enabled = true;
                    GameManager.instance.marsactivateobjectsCommon(false);
                    GameManager.instance.NightmarsactivateobjectsCommon(false);
                    DragMoveObjects.instance.marsactivateobjects9.enabled = true;
                    DragMoveObjects.instance.Nightmarsactivateobjects9.enabled = true;
                }                
            }
        }
        // Checked after the mouse-down block, so a press and a release in the same frame end the
        // drag at once.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }        
        if (isMouseDrag)
        {
            // Continuing the example, a cursor unprojecting to (3, 0, 5) places the object at
            // (3.5, 0, 5).
            Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 curPosition = GameManager.instance.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;
            if (target1 != null)
            {
                target1.transform.position = curPosition;
                // Stores local coordinates, not world ones, and only while slot 9 is selected.
                if (GameManager.instance.marstempmovableBool[9])
                {
                    GameManager.instance.marstempmovableX[9] = target1.transform.localPosition.x;
                    GameManager.instance.marstempmovableY[9] = target1.transform.localPosition.y;
                }
            }
        }     
        
        // Reads this component's transform rather than target1. Any one axis out of range gives
        // red; otherwise the colour is green (RGB 0, 1, 0.09).
        if(GameManager.instance.marstempmovableBool[9]){
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[9].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[9].color = new Color(1f, 0f, 0f);                
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[9].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[9].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[9].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[9].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[9].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[9].color = new Color(1f, 0f, 0f);
            }
            else
            {
                GameManager.instance.marsactivateobjectsUI2D[9].color = new Color(0, 1, 0.09f);
                GameManager.instance.NightmarsactivateobjectsUI2D[9].color = new Color(0, 1, 0.09f);
            }
        }
        
        // These four checks are independent and run whether or not slot 9 is selected. A release
        // at x = 400, y = -200 matches two of them and calls the close handler twice.
        if (this.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.marsEditMenuCloseClick(); 
        }
        if (this.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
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
