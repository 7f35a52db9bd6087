/*
 * Lets the player select and drag the scene object named "marsmovable25", which owns slot 24 of
 * the shared GameManager arrays. On a left press, Update raycasts from the cursor. If slot 24 is
 * already set, the press starts a drag; if every other one of the 31 slots is clear, the press
 * makes slot 24 the only selection, opens the edit menu and leaves only this slot's colliders
 * enabled. While dragging, the hit object follows the cursor and its local x and y are stored in
 * slot 24. This component's own local position then decides the colour of slot 24's day and night
 * icons, and releasing outside the limits closes the edit menu.
 */
using UnityEngine;
public class DragMoveMars25 : MonoBehaviour
{
   
    /// <summary>
    /// Screen-space position of the grabbed object; its z, the camera depth, is reused on each drag
    /// frame so the cursor lands on the same plane.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the cursor point at press time, which keeps the grab
    /// point under the cursor. For example, an object at (5, 2, 0) and a cursor point of (4, 1, 0)
    /// give (1, 1, 0); a later cursor point of (6, 1, 0) then places the object at (7, 2, 0).
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Object of whatever collider the last press hit, not only this piece; it is cleared to null
    /// on release.
    /// </summary>
    private GameObject target1;
    public bool isMouseDrag;
    /// <summary>
    /// Allowed local-position box: x from -310 to 310 and y from -180 to 340. The edges are inside
    /// because the tests below are strict. These are public, so Inspector values override the
    /// defaults.
    /// </summary>
    public float xMax = 310;
    public float xMin = -310;
    public float yMax = 340;
    public float yMin = -180;
  

   
    void Start()
    {
      
    }
    /// <summary>
    /// Drops any drag if the component is re-enabled in the frame the left button is released.
    /// </summary>
    private void OnEnable()
    {
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }
    /// <summary>
    /// Returns the object under the cursor, or null when nothing is hit; hit is filled by
    /// Physics.Raycast.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit) //touch loacation object
    {
        GameObject target = null;
        Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject; //get touch location object
        }
        return target;
    }
    void Update()
    {

        // GetMouseButtonDown is true only in the frame the button goes down, so this block runs
        // once per press.
        if (Input.GetMouseButtonDown(0)) //player click detect 
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit); //get touch location object
           

           
            // Starting a drag and selecting both happen only while the edit menu is hidden.
            if (target1 != null && GameManager.instance.marsEditMenu.activeSelf == false)
            {
                // The drag starts only if slot 24 was already selected. The press that first
                // selects the piece reaches this test before slot 24 is set below, so that press
                // does not drag.
                if (GameManager.instance.marstempmovableBool[24] && target1.name == "marsmovable25")
                {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position); //get distence between camera and player
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
               


                // Selection needs all 30 other slots to be false. Slot 24 itself is not tested, so
                // pressing the piece while it alone is selected repeats this setup.
                if (target1.name == "marsmovable25" && (GameManager.instance.marstempmovableBool[1] == false && GameManager.instance.marstempmovableBool[2] == false && GameManager.instance.marstempmovableBool[3] == false && GameManager.instance.marstempmovableBool[4] == false && GameManager.instance.marstempmovableBool[5] == false && GameManager.instance.marstempmovableBool[6] == false && GameManager.instance.marstempmovableBool[7] == false && GameManager.instance.marstempmovableBool[8] == false && GameManager.instance.marstempmovableBool[9] == false && GameManager.instance.marstempmovableBool[10] == false && GameManager.instance.marstempmovableBool[11] == false && GameManager.instance.marstempmovableBool[12] == false && GameManager.instance.marstempmovableBool[13] == false && GameManager.instance.marstempmovableBool[14] == false && GameManager.instance.marstempmovableBool[15] == false && GameManager.instance.marstempmovableBool[16] == false && GameManager.instance.marstempmovableBool[17] == false && GameManager.instance.marstempmovableBool[18] == false && GameManager.instance.marstempmovableBool[19] == false && GameManager.instance.marstempmovableBool[20] == false && GameManager.instance.marstempmovableBool[21] == false && GameManager.instance.marstempmovableBool[22] == false && GameManager.instance.marstempmovableBool[23] == false && GameManager.instance.marstempmovableBool[0] == false && GameManager.instance.marstempmovableBool[25] == false && GameManager.instance.marstempmovableBool[26] == false && GameManager.instance.marstempmovableBool[27] == false && GameManager.instance.marstempmovableBool[28] == false && GameManager.instance.marstempmovableBool[29] == false && GameManager.instance.marstempmovableBool[30] == false))
                {
                  

                    // Clears all 31 slots, then marks 24, leaving exactly one slot selected.
                    for (int i = 0; i < 31; i++)
                    {
                        GameManager.instance.marstempmovableBool[i] = false;
                    }
                    GameManager.instance.marstempmovableBool[24] = true;
                    GameManager.instance.marsEditMenu.SetActive(true);
                    // Shows slot 24's value from marstempmovableLY; a stored 3 gives "Layer : 3".
                    GameManager.instance.marseditMenuLayerLabel.text = "Layer : " + GameManager.instance.marstempmovableLY[24];
                    GameManager.instance.marsactivateobjectsUI2D[24].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.NightmarsactivateobjectsUI2D[24].color = new Color(0f, 1f, 0.09f);
                    // Turns off the exit layout's child BoxCollider so raycasts no longer hit it
                    // while the edit menu is open.
                    GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    // Disables the day and night box colliders of all 31 slots, then re-enables
                    // only slot 24's pair.
                    for (int i = 0; i < 31; i++)
                    {
                        GameManager.instance.marsactivateobjectsBC[i].enabled = false;
                        GameManager.instance.NightmarsactivateobjectsBC[i].enabled = false;
                    }
                    GameManager.instance.marsactivateobjectsBC[24].enabled = true;
                    GameManager.instance.NightmarsactivateobjectsBC[24].enabled = true;

                    GameManager.instance.marsactivateobjectsCommon(false);
                    GameManager.instance.NightmarsactivateobjectsCommon(false);

                    // Sets enabled on the DragMoveObjects day and night members paired with slot
                    // 24.
                    DragMoveObjects.instance.marsactivateobjects24.enabled = true;
                    DragMoveObjects.instance.Nightmarsactivateobjects24.enabled = true;
                }
            }
        }
        // This runs before the move step, so the release frame ends the drag without another move.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
        if (isMouseDrag) //player is dragging or not
        {
            
           

            // The stored depth makes the cursor map to a point at the object's original distance
            // from the camera.
            Vector3 mousePosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 position1 = GameManager.instance.mycamera.ScreenToWorldPoint(mousePosition) + offset; //player moving cordinates
            if (target1 != null)
            {
                //player move
                target1.transform.position = position1;
                // The world position is set above, while the saved X and Y are the resulting local
                // coordinates, which differ from world values under a transformed parent.
                if (GameManager.instance.marstempmovableBool[24])
                {
                   
                    GameManager.instance.marstempmovableX[24] = target1.transform.localPosition.x;
                    GameManager.instance.marstempmovableY[24] = target1.transform.localPosition.y;
                   
                }
            }
        }

        // Tests this component's own transform, not target1. Slot 24's icons are red outside the
        // box and green (0, 1, 0.09) inside it: y = -190 is below -180 and gives red, while y =
        // -180 stays green.
        if (GameManager.instance.marstempmovableBool[24])
        {
           
            if (this.transform.localPosition.x > this.xMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[24].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[24].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.x < this.xMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[24].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[24].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y > this.yMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[24].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[24].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y < this.yMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[24].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[24].color = new Color(1f, 0f, 0f);
            }
            else
            {
                GameManager.instance.marsactivateobjectsUI2D[24].color = new Color(0f, 1f, 0.09f);
                GameManager.instance.NightmarsactivateobjectsUI2D[24].color = new Color(0f, 1f, 0.09f);
            }
        }


        // Releasing outside the box closes the edit menu whether or not slot 24 is selected. The
        // tests are separate, so a corner such as x = -320, y = 350 makes two calls in one frame.
        if (this.transform.localPosition.x > this.xMax && Input.GetMouseButtonUp(0))
        {
             GameManager.instance.marsEditMenuCloseClick();
        }
        if (this.transform.localPosition.x < this.xMin && Input.GetMouseButtonUp(0))
        {
             GameManager.instance.marsEditMenuCloseClick();
        }
        if (this.transform.localPosition.y > this.yMax && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.marsEditMenuCloseClick();
        }
        if (this.transform.localPosition.y < this.yMin && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.marsEditMenuCloseClick();
        }

    }
}
