/*
 * Manages selection and dragging of the object named "marsmovable12", which maps to slot 11 of
 * GameManager's shared per-slot arrays. A left click casts a ray from GameManager's camera. With
 * the edit menu closed and no other slot selected, hitting this object selects slot 11 and opens
 * the menu, and a click when slot 11 is already selected also starts a drag. While dragging, the
 * object moves with the cursor and its local x and y are recorded for the slot. The slot's UI
 * entries turn red outside the bounds, and releasing there calls the menu's close handler.
 */
using UnityEngine; 

public class DragMoveMars12 : MonoBehaviour
{
    /// <summary>
    /// Only its z, the camera depth at mouse down, is used afterwards, so the cursor is converted
    /// back at that distance for the whole drag.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// Re-added each frame so the object moves by the cursor's motion rather than centring its
    /// pivot on the cursor.
    /// </summary>
    private Vector3 offset;
    private GameObject target1;
    public bool isMouseDrag = false;

    /// <summary>
    /// These limits apply to this component's local position. The comparisons are strict, so x =
    /// -310 is inside and x = -311 is out. Inspector values replace these defaults.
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
    /// Returns the GameObject of the closest collider hit by the cursor ray, or null when nothing
    /// is hit.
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
            // The hit object, which may be any collider, is moved only if it is this decoration.
            target1 = ReturnClickedObject(out RaycastHit hit);
            // Both branches below need the edit menu to be closed, so clicks while it is open do
            // nothing here.
            if (target1 != null && GameManager.instance.marsEditMenu.activeSelf == false)
            {
                // Evaluated before selection, so when a click first selects slot 11 its flag is
                // still false and no drag starts until a later click.
                if (GameManager.instance.marstempmovableBool[11] && target1.name == "marsmovable12")
                {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    // Example: with the object at world (1, 1, 5) and the cursor unprojecting to
                    // (1, 0, 5), the offset is (0, 1, 0).
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                
                // Checks that all flags except index 11 are false. Index 11 is not checked, so a
                // click on an already selected slot 11 passes and repeats the selection steps.
                if(target1.name == "marsmovable12" && GameManager.instance.marstempmovableBool[1] == false && GameManager.instance.marstempmovableBool[2] == false && GameManager.instance.marstempmovableBool[3] == false
                   && GameManager.instance.marstempmovableBool[4] == false && GameManager.instance.marstempmovableBool[5] == false && GameManager.instance.marstempmovableBool[6] == false && GameManager.instance.marstempmovableBool[7] == false
                   && GameManager.instance.marstempmovableBool[8] == false && GameManager.instance.marstempmovableBool[9] == false && GameManager.instance.marstempmovableBool[10] == false && GameManager.instance.marstempmovableBool[0] == false
                   && GameManager.instance.marstempmovableBool[12] == false && GameManager.instance.marstempmovableBool[13] == false && GameManager.instance.marstempmovableBool[14] == false && GameManager.instance.marstempmovableBool[15] == false
                   && GameManager.instance.marstempmovableBool[16] == false && GameManager.instance.marstempmovableBool[17] == false && GameManager.instance.marstempmovableBool[18] == false && GameManager.instance.marstempmovableBool[19] == false
                   && GameManager.instance.marstempmovableBool[20] == false && GameManager.instance.marstempmovableBool[21] == false && GameManager.instance.marstempmovableBool[22] == false && GameManager.instance.marstempmovableBool[23] == false
                   && GameManager.instance.marstempmovableBool[24] == false && GameManager.instance.marstempmovableBool[25] == false && GameManager.instance.marstempmovableBool[26] == false && GameManager.instance.marstempmovableBool[27] == false
                   && GameManager.instance.marstempmovableBool[28] == false && GameManager.instance.marstempmovableBool[29] == false && GameManager.instance.marstempmovableBool[30] == false)
                {
                    // Resetting all 31 flags first ensures that only index 11 is selected
                    // afterwards.
                    for (int i = 0; i < 31; i++)
                    {
                        GameManager.instance.marstempmovableBool[i] = false;
                    }
                    GameManager.instance.marstempmovableBool[11] = true;
                    GameManager.instance.marsEditMenu.SetActive(true);
                    GameManager.instance.marseditMenuLayerLabel.text = "Layer : " + GameManager.instance.marstempmovableLY[11];
                    GameManager.instance.marsactivateobjectsUI2D[11].color = new Color(0,1,0.09f);
                    GameManager.instance.NightmarsactivateobjectsUI2D[11].color = new Color(0, 1, 0.09f);
                    GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    // Turns off all 31 day and night slot colliders, then re-enables index 11
                    // only.
                    for (int i = 0; i < 31; i++)
                    {
                        GameManager.instance.marsactivateobjectsBC[i].enabled = false;
                        GameManager.instance.NightmarsactivateobjectsBC[i].enabled = false;
                    }
                    GameManager.instance.marsactivateobjectsBC[11].enabled = true;
                    GameManager.instance.NightmarsactivateobjectsBC[11].enabled = true;
                    GameManager.instance.marsactivateobjectsCommon(false);
                    GameManager.instance.NightmarsactivateobjectsCommon(false);
                    DragMoveObjects.instance.marsactivateobjects11.enabled = true;
                    DragMoveObjects.instance.Nightmarsactivateobjects11.enabled = true;
                }                
            }
        }
        // Runs after the mouse-down block, so a press and a release in the same frame cancel the
        // drag right away.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }        
        if (isMouseDrag)
        {
            // Continuing the example, a cursor unprojecting to (2, 2, 5) puts the object at (2, 3,
            // 5).
            Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 curPosition = GameManager.instance.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;
            if (target1 != null)
            {
                target1.transform.position = curPosition;
                // Records local, not world, coordinates, and only while slot 11 is selected.
                if (GameManager.instance.marstempmovableBool[11])
                {
                    GameManager.instance.marstempmovableX[11] = target1.transform.localPosition.x;
                    GameManager.instance.marstempmovableY[11] = target1.transform.localPosition.y;
                }
            }
        }     
        
        // Uses this component's transform, not target1. One axis past its limit is enough for red;
        // otherwise the colour is green (RGB 0, 1, 0.09).
        if(GameManager.instance.marstempmovableBool[11]){
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[11].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[11].color = new Color(1f, 0f, 0f);                
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[11].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[11].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[11].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[11].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[11].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[11].color = new Color(1f, 0f, 0f);
            }
            else
            {
                GameManager.instance.marsactivateobjectsUI2D[11].color = new Color(0, 1, 0.09f);
                GameManager.instance.NightmarsactivateobjectsUI2D[11].color = new Color(0, 1, 0.09f);
            }
        }
        
        // These four tests are independent and do not check slot 11's flag. A release at x = 500,
        // y = 500 matches two of them and calls the close handler twice.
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
