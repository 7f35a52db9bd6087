/*
 * Lets the user pick the scene object named "marsmovable2", which is entry 1 of the GameManager's
 * 31-entry mars tables, and drag it with the left mouse button. In each frame a press raycasts
 * from GameManager's camera; a hit on that object either starts a drag or selects entry 1.
 * Selecting only happens when no other entry's flag in marstempmovableBool is set. Selecting opens
 * the edit menu and leaves only entry 1's colliders enabled. While dragging, the object's local x
 * and y are copied into the shared marstempmovableX/Y tables. Entry 1's UI images turn red when
 * this object is outside the bounds and green when inside, and releasing the button while out of
 * bounds closes the edit menu.
 */
using UnityEngine;

public class DragMoveMars2 : MonoBehaviour
{
    /// <summary>
    /// Screen-space position of the target when the press began; only its z is reused, as the depth
    /// for turning later mouse positions into world points.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the cursor's world point at the press, keeping the
    /// grabbed point under the cursor.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Object hit by the latest press, or null; reset on every release.
    /// </summary>
    private GameObject target1;
    public bool isMouseDrag;

    /// <summary>
    /// Bounds on this object's localPosition: x within -310..310 and y within -180..340, or entry 1
    /// is flagged red.
    /// </summary>
    public float xMax = 310;

    public float xMin = -310;

    public float yMax = 340;

    public float yMin = -180;

    void Start()
    {

    }

    /// <summary>
    /// If enabled on the frame the left button comes up, clears drag state so an earlier drag does
    /// not carry on.
    /// </summary>
    void OnEnable()
    {
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }

    /// <summary>
    /// Raycasts from GameManager's camera through the mouse position and returns the first hit
    /// collider's GameObject, or null if nothing is hit.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {

        GameObject target = null;
        Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
        // With no maximum distance given, Unity's unlimited default applies; the factor of 10 only
        // scales the direction.
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }
    /// <summary>
    /// The steps run in a fixed order each frame: press, release reset, drag movement, bound
    /// colouring, then closing the menu on an out-of-bounds release.
    /// </summary>
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hitInfo;
            target1 = ReturnClickedObject(out hitInfo);

            if (target1 != null)
            {
                // Both dragging and selecting are skipped while the edit menu is open.
                if (GameManager.instance.marsEditMenu.activeSelf == false)
                {
                    // Dragging needs entry 1 to be selected already. This runs before the
                    // selection block, so the press that selects entry 1 does not start a drag.
                    if (GameManager.instance.marstempmovableBool[1] == true && target1.name == "marsmovable2")
                    {
                        isMouseDrag = true;
                        //convert world position to screen position.
                        screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                        // Example: object at (2,1,5), cursor maps to (1.5,1,5), offset (0.5,0,0);
                        // when the cursor later maps to (3,1,5) the object goes to (3.5,1,5).
                        offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));

                    }
                    if (target1.name == "marsmovable2")
                    {
                        // Requires entries 0 and 2–30 to be unselected. Index 1 itself is not
                        // tested, so a repeated press on the selected entry still passes.
                        if (GameManager.instance.marstempmovableBool[0] == false && GameManager.instance.marstempmovableBool[2] == false && GameManager.instance.marstempmovableBool[3] == false && GameManager.instance.marstempmovableBool[4] == false && GameManager.instance.marstempmovableBool[5] == false && GameManager.instance.marstempmovableBool[6] == false && GameManager.instance.marstempmovableBool[7] == false && GameManager.instance.marstempmovableBool[8] == false
               && GameManager.instance.marstempmovableBool[9] == false && GameManager.instance.marstempmovableBool[10] == false
               && GameManager.instance.marstempmovableBool[11] == false && GameManager.instance.marstempmovableBool[12] == false
               && GameManager.instance.marstempmovableBool[13] == false && GameManager.instance.marstempmovableBool[14] == false
               && GameManager.instance.marstempmovableBool[15] == false && GameManager.instance.marstempmovableBool[16] == false
               && GameManager.instance.marstempmovableBool[17] == false && GameManager.instance.marstempmovableBool[18] == false
              && GameManager.instance.marstempmovableBool[19] == false && GameManager.instance.marstempmovableBool[20] == false
              && GameManager.instance.marstempmovableBool[21] == false && GameManager.instance.marstempmovableBool[22] == false
            && GameManager.instance.marstempmovableBool[23] == false && GameManager.instance.marstempmovableBool[24] == false
         && GameManager.instance.marstempmovableBool[25] == false && GameManager.instance.marstempmovableBool[26] == false
                    && GameManager.instance.marstempmovableBool[27] == false && GameManager.instance.marstempmovableBool[28] == false && GameManager.instance.marstempmovableBool[29] == false && GameManager.instance.marstempmovableBool[30] == false)
                        {



                            // Clears all 31 flags before setting index 1, so only one entry is
                            // ever selected by this path.
                            for (int i = 0; i < 31; i++)
                            {
                                GameManager.instance.marstempmovableBool[i] = false;

                            }
                            GameManager.instance.marstempmovableBool[1] = true;
                            GameManager.instance.marsEditMenu.SetActive(true);
                            // Puts entry 1's value from the layer table in the menu label.
                            GameManager.instance.marseditMenuLayerLabel.text = "Layer : " + GameManager.instance.marstempmovableLY[1];
                            GameManager.instance.marsactivateobjectsUI2D[1].color = new Color(0, 1, 0.09f);
                            GameManager.instance.NightmarsactivateobjectsUI2D[1].color = new Color(0, 1, 0.09f);

                            (GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider>() as BoxCollider).enabled = false;
                            // Disables every entry's collider in both the day and Night sets, then
                            // re-enables index 1 so only this entry can be clicked.
                            for (int i = 0; i < 31; i++)
                            {
                                GameManager.instance.marsactivateobjectsBC[i].enabled = false;
                                GameManager.instance.NightmarsactivateobjectsBC[i].enabled = false;
                            }
                            GameManager.instance.marsactivateobjectsBC[1].enabled = true;
                            GameManager.instance.NightmarsactivateobjectsBC[1].enabled = true;

                            // Turns off the shared activate objects in both sets, then enables
                            // only entry 1's two components.
                            GameManager.instance.marsactivateobjectsCommon(false);
                            GameManager.instance.NightmarsactivateobjectsCommon(false);
                            DragMoveObjects.instance.marsactivateobjects1.enabled = true;
                            DragMoveObjects.instance.Nightmarsactivateobjects1.enabled = true;
                        }
                    }
                }


            }

        }
        // Runs after the press block, so a press and release in one frame leaves no drag active.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }


        if (isMouseDrag)
        {

            //track mouse position.
            var currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);

            //convert screen position to world position with offset changes.
            var currentPosition = GameManager.instance.mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;

            //It will update target gameobject's current postion.
            if (target1 != null)
            {

                // Moves the object in world space but records only its local x and y into entry
                // 1's slots.
                target1.transform.position = currentPosition;
                if (GameManager.instance.marstempmovableBool[1] == true)
                {
                    GameManager.instance.marstempmovableX[1] = target1.transform.localPosition.x;
                    GameManager.instance.marstempmovableY[1] = target1.transform.localPosition.y;

                }
            }



        }
        // Colours entry 1's images by this component's localPosition rather than target1's. Any
        // failed bound gives red, otherwise green. Example: y = -200 < -180 gives red, and x = 50,
        // y = 0 gives green.
        if (GameManager.instance.marstempmovableBool[1] == true)
        {
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[1].color = new Color(1, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[1].color = new Color(1, 0, 0);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[1].color = new Color(1, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[1].color = new Color(1, 0, 0);


            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[1].color = new Color(1, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[1].color = new Color(1, 0, 0);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[1].color = new Color(1, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[1].color = new Color(1, 0, 0);

            }
            else
            {

                GameManager.instance.marsactivateobjectsUI2D[1].color = new Color(0, 1, 0.09f);
                GameManager.instance.NightmarsactivateobjectsUI2D[1].color = new Color(0, 1, 0.09f);

            }

        }
        // The bounds are tested independently, so a release at x = -320, y = -200 calls
        // marsEditMenuCloseClick twice. These tests ignore whether entry 1 is selected.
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
