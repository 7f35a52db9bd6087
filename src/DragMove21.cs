/*
 * Lets the player select and drag the object named "movable21", which uses slot 20 of the shared
 * GameManager arrays, and marks when this component's own transform leaves a fixed rectangle. On a
 * left press, Update casts a ray to find the clicked object. If no other slot is selected, the
 * click selects slot 20, opens the edit menu and leaves only slot 20's colliders enabled in the
 * four collider sets. A press on the object when slot 20 is already selected and the menu is
 * hidden starts a drag that keeps the grab offset and saves the object's local x and y. Slot 20's
 * markers turn red outside the limits and green inside them, and releasing the button outside the
 * limits calls EditMenuCloseClick.
 */
using UnityEngine;
public class DragMove21 : MonoBehaviour
{

    /// <summary>
    /// Screen-space position of the target when it was grabbed. Only its z value, the depth from
    /// the camera, is reused, so the cursor is projected back at the same distance while dragging.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the target and the point under the cursor when it was grabbed. It is
    /// added back every frame so the object keeps its grab point instead of jumping to center on
    /// the cursor.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Object hit by the latest left press, or null; it is cleared on release.
    /// </summary>
    GameObject target1;
    /// <summary>
    /// Set by a press that starts a drag and cleared on release; it is public, so other code can
    /// read it.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// Local-space limits checked against this component's own transform, not the dragged target.
    /// They are public, so values set in the inspector replace these defaults.
    /// </summary>
    public float xMax = 310;
    public float xMin = -310;
    public float yMax = 340;
    public float yMin = -180;

 
    void Start()
    {
        
    }

    /// <summary>
    /// Acts only if the component is enabled in the same frame the left button is released; it then
    /// clears the drag state just as a normal release does.
    /// </summary>
    void OnEnable()
    {
        //마우스를 눌렀다 땟을때만 작동

        

        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }

    /// <summary>
    /// Casts a ray from the GameManager camera through the cursor and returns the first object hit,
    /// or null if nothing is hit. Scaling the direction by 10 does not shorten the ray, because
    /// this overload takes no distance argument.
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
        // Press handling runs before the release and drag steps below, so if a press and a release
        // come in the same frame, the drag ends up cleared.
        if (Input.GetMouseButtonDown(0))
        {
            target1 = ReturnClickedObject(out RaycastHit hit);
            
            // A press does nothing here while the edit menu is open or when the ray hits nothing.
            if (target1 != null && GameManager.instance.EditMenu.activeSelf == false)
            {
                //Z축 위치용
                if (GameManager.instance.tempmovableBool[20] == true && target1.name == "movable21")
                {
                    // Dragging starts only if slot 20 is already selected. This test runs before
                    // the selection block, so the press that selects the object does not also
                    // start a drag.
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    // Example: a target at world (5, 0, 10) with the cursor mapping to (4, 0, 10)
                    // gives offset (1, 0, 0). When the cursor later maps to (6, 0, 10), the object
                    // is placed at (7, 0, 10).
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                //////오브젝트가 하나만 클릭되도록
                if (target1.name == "movable21" && GameManager.instance.tempmovableBool[1] ==false && GameManager.instance.tempmovableBool[2] ==false && GameManager.instance.tempmovableBool[3] == false && GameManager.instance.tempmovableBool[4] == false && GameManager.instance.tempmovableBool[5] == false && GameManager.instance.tempmovableBool[6] == false  && GameManager.instance.tempmovableBool[7] == false && GameManager.instance.tempmovableBool[8] == false && GameManager.instance.tempmovableBool[9] == false && GameManager.instance.tempmovableBool[10] == false && GameManager.instance.tempmovableBool[11] == false && GameManager.instance.tempmovableBool[12] == false && GameManager.instance.tempmovableBool[13] == false && GameManager.instance.tempmovableBool[14] == false && GameManager.instance.tempmovableBool[15] == false && GameManager.instance.tempmovableBool[16] == false && GameManager.instance.tempmovableBool[17] == false && GameManager.instance.tempmovableBool[18] == false && GameManager.instance.tempmovableBool[19] == false && GameManager.instance.tempmovableBool[0] == false && GameManager.instance.tempmovableBool[21] == false)
                {
                    
                    // The condition above tests every slot except slot 20, so clicking the same
                    // object again still passes. All 22 flags are then cleared and only slot 20 is
                    // set, so the arrays must hold at least 22 entries.
                    for(int i = 0; i < 22; i++)
                    {
                        GameManager.instance.tempmovableBool[i] = false;
                    }

                    GameManager.instance.tempmovableBool[20] = true;
                    // Once the menu is open, the outer check fails for every later press until the
                    // menu is closed.
                    GameManager.instance.EditMenu.SetActive(true);
                    // The label shows slot 20's entry from tempmovableLY.
                    GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[20];

                    
                    // Green marks slot 20 as selected in all four prefixed marker sets.
                    GameManager.instance.activateobjectsUI2D[20].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.SnowactivateobjectsUI2D[20].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.NightactivateobjectsUI2D[20].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.SnowNightactivateobjectsUI2D[20].color = new Color(0f, 1f, 0.09f);

                    // Disables the first BoxCollider found under ExitLayout.
                    GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    
                    // Turns off all 22 colliders in each of the four sets and then turns slot 20's
                    // back on, so among these arrays only slot 20 can still be clicked.
                    for(int i = 0; i < 22; i ++)
                    {
                        GameManager.instance.activateobjectsBC[i].enabled = false;
                        GameManager.instance.SnowactivateobjectsBC[i].enabled = false;
                        GameManager.instance.NightactivateobjectsBC[i].enabled = false;
                        GameManager.instance.SnowNightactivateobjectsBC[i].enabled = false;
                    }
                    GameManager.instance.activateobjectsBC[20].enabled = true;
                    GameManager.instance.SnowactivateobjectsBC[20].enabled = true;
                    GameManager.instance.NightactivateobjectsBC[20].enabled = true;
                    GameManager.instance.SnowNightactivateobjectsBC[20].enabled = true;


                    GameManager.instance.activateobjectsCommon(false);
                    GameManager.instance.NightactivateobjectsCommon(false);
                    GameManager.instance.SnowactivateobjectsCommon(false);
                    GameManager.instance.SnowNightactivateobjectsCommon(false);
                    

                    // Enables the DragMoveObjects components numbered 20 in all four sets.
                    DragMoveObjects.instance.activateobjects20.enabled = true;
                    DragMoveObjects.instance.Nightactivateobjects20.enabled = true;
                    DragMoveObjects.instance.Snowactivateobjects20.enabled = true;
                    DragMoveObjects.instance.SnowNightactivateobjects20.enabled = true;
                    
                }
               }

        }

        // Releasing the button ends any drag and forgets the target.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }

        // While dragging, the cursor is projected at the saved depth and the offset is added back
        // to get the object's new world position.
        if (isMouseDrag)
        {
            Vector3 mousePosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 targetPosition = GameManager.instance.mycamera.ScreenToWorldPoint(mousePosition) + offset;
            if (target1 != null)
            {
                target1.transform.position = targetPosition;
                
              
                // The object is moved by world position, but its local x and y are what get saved
                // into slot 20 of tempmovableX and tempmovableY.
                if(GameManager.instance.tempmovableBool[20] == true)
                {
                    GameManager.instance.tempmovableX[20] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[20] = target1.transform.localPosition.y;
                }
        }
        }
        

        // Runs every frame while slot 20 is selected, whether or not a drag is active. The tests
        // check x above, x below, y above and y below, in that order; if any limit is crossed the
        // four markers turn red, otherwise green. With the defaults, x 320 gives red, (0, -200)
        // gives red and (0, 100) gives green.
        if (GameManager.instance.tempmovableBool[20] == true)
        {
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjectsUI2D[20].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[20].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[20].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[20].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjectsUI2D[20].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[20].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[20].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[20].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjectsUI2D[20].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[20].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[20].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[20].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjectsUI2D[20].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[20].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[20].color = new Color(1f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[20].color = new Color(1f, 0f, 0f);
            }
            else
            {
                GameManager.instance.activateobjectsUI2D[20].color = new Color(0f, 1f, 0.09f);
                GameManager.instance.SnowactivateobjectsUI2D[20].color = new Color(0f, 1f, 0.09f);
                GameManager.instance.NightactivateobjectsUI2D[20].color = new Color(0f, 1f, 0.09f);
                GameManager.instance.SnowNightactivateobjectsUI2D[20].color = new Color(0f, 1f, 0.09f);
            }
        }

        // Each limit is tested on its own in the release frame, even when slot 20 is not selected.
        // A position past both an x and a y limit, such as (320, 350), calls EditMenuCloseClick
        // twice.
        if (this.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }
        if (this.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }
        if (this.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }
        if (this.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }



    }



    
}
