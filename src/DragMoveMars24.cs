/*
 * Lets the player select and drag the scene object named "marsmovable24", which owns slot 23 of
 * the shared GameManager arrays. On a left press, Update raycasts from the cursor. If slot 23 is
 * already set, the press starts a drag; if every other one of the 31 slots is clear, the press
 * makes slot 23 the only selection, opens the edit menu and leaves only this slot's colliders
 * enabled. While dragging, the hit object follows the cursor and its local x and y are written
 * back to slot 23. This component's own local position is then checked against the limits to
 * colour slot 23's day and night icons, and releasing outside them closes the edit menu.
 */
using UnityEngine;
public class DragMoveMars24 : MonoBehaviour
{
   
    /// <summary>
    /// Screen-space position of the grabbed object; its z, the depth from the camera, is reused
    /// every drag frame so the cursor is projected back onto the same plane.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the cursor point at press time, so the object keeps
    /// the spot where it was grabbed instead of snapping its centre to the cursor. For example, an
    /// object at (5, 2, 0) and a cursor point of (4, 1, 0) give (1, 1, 0); a later cursor point of
    /// (6, 1, 0) then puts the object at (7, 2, 0).
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Object of whatever collider the last press hit, not only this piece; it is cleared to null
    /// on release.
    /// </summary>
    private GameObject target1;
    public bool isMouseDrag;
    /// <summary>
    /// Allowed local-position box: x from -310 to 310 and y from -180 to 340. The edges count as
    /// inside because the tests below are strict. These are public, so Inspector values replace the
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
    /// Drops any drag if the component is re-enabled in the same frame the left button is released.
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
    /// Returns the object under the cursor, or null when the ray hits nothing; hit is filled by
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
                // The drag starts only if slot 23 was already selected. On the press that first
                // selects the piece, this test runs before slot 23 is set below, so that press
                // does not drag.
                if (GameManager.instance.marstempmovableBool[23] && target1.name == "marsmovable24")
                {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position); //get distence between camera and player
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
               


                // Selection needs all 30 other slots to be false. Slot 23 itself is not tested, so
                // a press on the piece while it alone is selected runs this setup again.
                if (target1.name == "marsmovable24" && (GameManager.instance.marstempmovableBool[1] == false && GameManager.instance.marstempmovableBool[2] == false && GameManager.instance.marstempmovableBool[3] == false && GameManager.instance.marstempmovableBool[4] == false && GameManager.instance.marstempmovableBool[5] == false && GameManager.instance.marstempmovableBool[6] == false && GameManager.instance.marstempmovableBool[7] == false && GameManager.instance.marstempmovableBool[8] == false && GameManager.instance.marstempmovableBool[9] == false && GameManager.instance.marstempmovableBool[10] == false && GameManager.instance.marstempmovableBool[11] == false && GameManager.instance.marstempmovableBool[12] == false && GameManager.instance.marstempmovableBool[13] == false && GameManager.instance.marstempmovableBool[14] == false && GameManager.instance.marstempmovableBool[15] == false && GameManager.instance.marstempmovableBool[16] == false && GameManager.instance.marstempmovableBool[17] == false && GameManager.instance.marstempmovableBool[18] == false && GameManager.instance.marstempmovableBool[19] == false && GameManager.instance.marstempmovableBool[20] == false && GameManager.instance.marstempmovableBool[21] == false && GameManager.instance.marstempmovableBool[22] == false && GameManager.instance.marstempmovableBool[0] == false && GameManager.instance.marstempmovableBool[24] == false && GameManager.instance.marstempmovableBool[25] == false && GameManager.instance.marstempmovableBool[26] == false && GameManager.instance.marstempmovableBool[27] == false && GameManager.instance.marstempmovableBool[28] == false && GameManager.instance.marstempmovableBool[29] == false && GameManager.instance.marstempmovableBool[30] == false))
                {
                  

                    // Clears all 31 slots and then marks 23, so exactly one slot is selected
                    // afterwards.
                    for (int i = 0; i < 31; i++)
                    {
                        GameManager.instance.marstempmovableBool[i] = false;
                    }
                    GameManager.instance.marstempmovableBool[23] = true;
                    GameManager.instance.marsEditMenu.SetActive(true);
                    // Shows slot 23's value from marstempmovableLY; a stored 2 gives "Layer : 2".
                    GameManager.instance.marseditMenuLayerLabel.text = "Layer : " + GameManager.instance.marstempmovableLY[23];
                    GameManager.instance.marsactivateobjectsUI2D[23].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.NightmarsactivateobjectsUI2D[23].color = new Color(0f, 1f, 0.09f);
                    // Turns off the exit layout's child BoxCollider so raycasts no longer hit it
                    // while the edit menu is open.
                    GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    // Disables the day and night box colliders of all 31 slots, then re-enables
                    // only slot 23's pair.
                    for (int i = 0; i < 31; i++)
                    {
                        GameManager.instance.marsactivateobjectsBC[i].enabled = false;
                        GameManager.instance.NightmarsactivateobjectsBC[i].enabled = false;
                    }
                    GameManager.instance.marsactivateobjectsBC[23].enabled = true;
                    GameManager.instance.NightmarsactivateobjectsBC[23].enabled = true;

                    GameManager.instance.marsactivateobjectsCommon(false);
                    GameManager.instance.NightmarsactivateobjectsCommon(false);

                    // Sets enabled on the DragMoveObjects day and night members paired with slot
                    // 23.
                    DragMoveObjects.instance.marsactivateobjects23.enabled = true;
                    DragMoveObjects.instance.Nightmarsactivateobjects23.enabled = true;
                }
            }
        }
        // This runs before the move step, so in the frame of release the drag ends without moving
        // the object again.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
        if (isMouseDrag) //player is dragging or not
        {
            
           

            // Uses the stored depth so the cursor maps to a point at the object's original
            // distance from the camera.
            Vector3 mousePosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 position1 = GameManager.instance.mycamera.ScreenToWorldPoint(mousePosition) + offset; //player moving cordinates
            if (target1 != null)
            {
                //player move
                target1.transform.position = position1;
                // The world position is set above, but the saved X and Y are the resulting local
                // coordinates. These differ from world values when the object has a transformed
                // parent.
                if (GameManager.instance.marstempmovableBool[23])
                {
                   
                    GameManager.instance.marstempmovableX[23] = target1.transform.localPosition.x;
                    GameManager.instance.marstempmovableY[23] = target1.transform.localPosition.y;
                   
                }
            }
        }

        // Tests this component's own transform, not target1. Slot 23's icons turn red outside the
        // box and green (0, 1, 0.09) inside it: x = 320 exceeds 310 and gives red, while x = 310
        // stays green.
        if (GameManager.instance.marstempmovableBool[23])
        {
           
            if (this.transform.localPosition.x > this.xMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[23].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[23].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.x < this.xMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[23].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[23].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y > this.yMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[23].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[23].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y < this.yMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[23].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[23].color = new Color(1f, 0f, 0f);
            }
            else
            {
                GameManager.instance.marsactivateobjectsUI2D[23].color = new Color(0f, 1f, 0.09f);
                GameManager.instance.NightmarsactivateobjectsUI2D[23].color = new Color(0f, 1f, 0.09f);
            }
        }


        // Releasing outside the box closes the edit menu whether or not slot 23 is selected. The
        // four tests are separate, so a corner position such as x = 320, y = 350 makes two calls
        // in that frame.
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
