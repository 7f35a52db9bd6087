/*
 * Handles picking and dragging of the object named "marsmovable11", which uses slot 10 of
 * GameManager's shared per-slot arrays. On a left click it raycasts from GameManager's camera.
 * With the edit menu closed and no other slot selected, a hit on this object selects slot 10 and
 * opens the menu; if slot 10 was already selected, the same click also begins a drag. During a
 * drag the object tracks the cursor and its local x and y are saved for the slot. Out-of-bounds
 * positions colour the slot's UI entries red, and a release out of bounds calls the menu's close
 * handler.
 */
using UnityEngine; 

public class DragMoveMars11 : MonoBehaviour
{
    /// <summary>
    /// Its z component, the depth from the camera, is kept so every later cursor point is
    /// unprojected at that same distance.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// Keeps the grab point under the cursor; without it the object's pivot would jump to the
    /// cursor on the first drag frame.
    /// </summary>
    private Vector3 offset;
    private GameObject target1;
    public bool isMouseDrag = false;

    /// <summary>
    /// This component's local position must stay within these limits. Equality still counts as
    /// inside, e.g. y = 340 is in and y = 340.5 is out. Inspector values override the defaults.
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
    /// Returns the GameObject of the closest collider the cursor ray hits, or null on a miss.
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
            // Whatever collider is hit is stored; only this decoration becomes the drag target.
            target1 = ReturnClickedObject(out RaycastHit hit);
            // While the edit menu is open, clicks neither start a drag nor select a slot.
            if (target1 != null && GameManager.instance.marsEditMenu.activeSelf == false)
            {
                // Because this runs before the selection branch, slot 10's flag is still false on
                // the selecting click, so dragging begins only on a later click.
                if (GameManager.instance.marstempmovableBool[10] && target1.name == "marsmovable11")
                {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    // Example: with the object at world (0, 4, 5) and the cursor unprojecting to
                    // (0, 3, 5), the offset is (0, 1, 0).
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                
                // Every flag except index 10 must be false. Index 10 is left out of the test, so a
                // click while slot 10 is already selected also passes and re-runs the selection.
                if(target1.name == "marsmovable11" && GameManager.instance.marstempmovableBool[1] == false && GameManager.instance.marstempmovableBool[2] == false && GameManager.instance.marstempmovableBool[3] == false
                   && GameManager.instance.marstempmovableBool[4] == false && GameManager.instance.marstempmovableBool[5] == false && GameManager.instance.marstempmovableBool[6] == false && GameManager.instance.marstempmovableBool[7] == false
                   && GameManager.instance.marstempmovableBool[8] == false && GameManager.instance.marstempmovableBool[9] == false && GameManager.instance.marstempmovableBool[0] == false && GameManager.instance.marstempmovableBool[11] == false
                   && GameManager.instance.marstempmovableBool[12] == false && GameManager.instance.marstempmovableBool[13] == false && GameManager.instance.marstempmovableBool[14] == false && GameManager.instance.marstempmovableBool[15] == false
                   && GameManager.instance.marstempmovableBool[16] == false && GameManager.instance.marstempmovableBool[17] == false && GameManager.instance.marstempmovableBool[18] == false && GameManager.instance.marstempmovableBool[19] == false
                   && GameManager.instance.marstempmovableBool[20] == false && GameManager.instance.marstempmovableBool[21] == false && GameManager.instance.marstempmovableBool[22] == false && GameManager.instance.marstempmovableBool[23] == false
                   && GameManager.instance.marstempmovableBool[24] == false && GameManager.instance.marstempmovableBool[25] == false && GameManager.instance.marstempmovableBool[26] == false && GameManager.instance.marstempmovableBool[27] == false
                   && GameManager.instance.marstempmovableBool[28] == false && GameManager.instance.marstempmovableBool[29] == false && GameManager.instance.marstempmovableBool[30] == false)
                {
                    // All 31 flags are reset before index 10 is set, so exactly one slot ends up
                    // selected.
                    for (int i = 0; i < 31; i++)
                    {
                        GameManager.instance.marstempmovableBool[i] = false;
                    }
                    GameManager.instance.marstempmovableBool[10] = true;
                    GameManager.instance.marsEditMenu.SetActive(true);
                    GameManager.instance.marseditMenuLayerLabel.text = "Layer : " + GameManager.instance.marstempmovableLY[10];
                    GameManager.instance.marsactivateobjectsUI2D[10].color = new Color(0,1,0.09f);
                    GameManager.instance.NightmarsactivateobjectsUI2D[10].color = new Color(0, 1, 0.09f);
                    GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    // All 31 day and night slot colliders are turned off, and only index 10's pair
                    // is turned back on.
                    for (int i = 0; i < 31; i++)
                    {
                        GameManager.instance.marsactivateobjectsBC[i].enabled = false;
                        GameManager.instance.NightmarsactivateobjectsBC[i].enabled = false;
                    }
                    GameManager.instance.marsactivateobjectsBC[10].enabled = true;
                    GameManager.instance.NightmarsactivateobjectsBC[10].enabled = true;
                    GameManager.instance.marsactivateobjectsCommon(false);
                    GameManager.instance.NightmarsactivateobjectsCommon(false);
                    DragMoveObjects.instance.marsactivateobjects10.enabled = true;
                    DragMoveObjects.instance.Nightmarsactivateobjects10.enabled = true;
                }                
            }
        }
        // Because this follows the mouse-down block, a press and a release in one frame end the
        // drag immediately.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }        
        if (isMouseDrag)
        {
            // With the example offset, a cursor unprojecting to (0, 6, 5) moves the object to (0,
            // 7, 5).
            Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 curPosition = GameManager.instance.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;
            if (target1 != null)
            {
                target1.transform.position = curPosition;
                // Saves local rather than world coordinates, and only while slot 10 is the
                // selected slot.
                if (GameManager.instance.marstempmovableBool[10])
                {
                    GameManager.instance.marstempmovableX[10] = target1.transform.localPosition.x;
                    GameManager.instance.marstempmovableY[10] = target1.transform.localPosition.y;
                }
            }
        }     
        
        // Tests this component's own transform, not target1. Any axis past its limit gives red;
        // otherwise the colour is green (RGB 0, 1, 0.09).
        if(GameManager.instance.marstempmovableBool[10]){
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[10].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[10].color = new Color(1f, 0f, 0f);                
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[10].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[10].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[10].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[10].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[10].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[10].color = new Color(1f, 0f, 0f);
            }
            else
            {
                GameManager.instance.marsactivateobjectsUI2D[10].color = new Color(0, 1, 0.09f);
                GameManager.instance.NightmarsactivateobjectsUI2D[10].color = new Color(0, 1, 0.09f);
            }
        }
        
        // These four checks are not gated by slot 10's flag and are not exclusive. A release at x
        // = -400, y = 400 matches two of them and calls the close handler twice.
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
