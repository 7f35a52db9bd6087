/*
 * Lets the user pick the scene object named "marsmovable19", which is entry 18 of the
 * GameManager's 31-entry mars tables, and drag it with the left mouse button. In each frame a
 * press raycasts from GameManager's camera; a hit on that object either starts a drag or selects
 * entry 18. Selecting only happens when no other entry's flag in marstempmovableBool is set.
 * Selecting opens the edit menu and leaves only entry 18's colliders enabled. While dragging, the
 * object's local x and y are copied into the shared marstempmovableX/Y tables. Entry 18's two UI
 * images turn red when this object is outside the bounds and green when inside, and releasing the
 * button while out of bounds closes the edit menu.
 */
using UnityEngine;

public class DragMoveMars19 : MonoBehaviour
{
    /// <summary>
    /// Screen-space position of the target at the moment of the press; later frames use only its z,
    /// as the depth at which mouse positions are turned back into world points.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the point under the cursor at the press, so the
    /// object keeps its grip point instead of snapping its centre to the cursor.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Object hit by the most recent press, or null; cleared on every release.
    /// </summary>
    private GameObject target1;
    public bool isMouseDrag;

    /// <summary>
    /// Bounds on this object's localPosition: x must stay within -310..310 and y within -180..340,
    /// or the entry is flagged red.
    /// </summary>
    public float xMax = 310;

    public float xMin = -310;

    public float yMax = 340;

    public float yMin = -180;

    void Start()
    {

    }

    /// <summary>
    /// If the component is enabled on the same frame the left button is released, drops any drag
    /// state so a stale drag does not resume.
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
    /// Casts a ray from GameManager's camera through the mouse position and returns the GameObject
    /// of the first collider hit, or null on a miss; hit is filled by Physics.Raycast.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {

        GameObject target = null;
        Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
        // No maximum distance is passed, so Unity's default unlimited range applies; the factor of
        // 10 only scales the direction.
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }
    /// <summary>
    /// The steps run in a fixed order each frame: press handling, release reset, drag movement,
    /// bound colouring, then closing the menu on an out-of-bounds release.
    /// </summary>
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hitInfo;
            target1 = ReturnClickedObject(out hitInfo);

            if (target1 != null)
            {
                // Both dragging and selecting are ignored while the edit menu is open.
                if (GameManager.instance.marsEditMenu.activeSelf == false)
                {
                    // Dragging needs entry 18 to be selected already. This check comes before the
                    // selection block, so the press that selects the entry does not also start a
                    // drag.
                    if (GameManager.instance.marstempmovableBool[18] == true && target1.name == "marsmovable19")
                    {
                        isMouseDrag = true;
                        //convert world position to screen position.
                        screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                        // Example: object at world (2,1,5), cursor maps to (1.5,1,5), so offset is
                        // (0.5,0,0); if the cursor later maps to (3,1,5), the object moves to
                        // (3.5,1,5).
                        offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));

                    }
                    if (target1.name == "marsmovable19")
                    {
                        // Requires all 30 other entries (0–17 and 19–30) to be unselected. Index
                        // 18 is not tested, so pressing again on an already selected entry still
                        // passes.
                        if (GameManager.instance.marstempmovableBool[1] == false && GameManager.instance.marstempmovableBool[2] == false && GameManager.instance.marstempmovableBool[3] == false && GameManager.instance.marstempmovableBool[4] == false && GameManager.instance.marstempmovableBool[5] == false && GameManager.instance.marstempmovableBool[6] == false && GameManager.instance.marstempmovableBool[7] == false && GameManager.instance.marstempmovableBool[8] == false
               && GameManager.instance.marstempmovableBool[9] == false && GameManager.instance.marstempmovableBool[10] == false
               && GameManager.instance.marstempmovableBool[11] == false && GameManager.instance.marstempmovableBool[12] == false
               && GameManager.instance.marstempmovableBool[13] == false && GameManager.instance.marstempmovableBool[14] == false
               && GameManager.instance.marstempmovableBool[15] == false && GameManager.instance.marstempmovableBool[16] == false
               && GameManager.instance.marstempmovableBool[17] == false && GameManager.instance.marstempmovableBool[0] == false
              && GameManager.instance.marstempmovableBool[19] == false && GameManager.instance.marstempmovableBool[20] == false && GameManager.instance.marstempmovableBool[21] == false
              && GameManager.instance.marstempmovableBool[22] == false && GameManager.instance.marstempmovableBool[23] == false
            && GameManager.instance.marstempmovableBool[24] == false && GameManager.instance.marstempmovableBool[25] == false
         && GameManager.instance.marstempmovableBool[26] == false && GameManager.instance.marstempmovableBool[27] == false
                    && GameManager.instance.marstempmovableBool[28] == false && GameManager.instance.marstempmovableBool[29] == false && GameManager.instance.marstempmovableBool[30] == false)
                        {



                            // Clears every flag and then sets only index 18, leaving exactly one
                            // entry selected.
                            for (int i = 0; i < 31; i++)
                            {
                                GameManager.instance.marstempmovableBool[i] = false;

                            }
                            GameManager.instance.marstempmovableBool[18] = true;
                            GameManager.instance.marsEditMenu.SetActive(true);
                            // Shows entry 18's value from the layer table in the menu label.
                            GameManager.instance.marseditMenuLayerLabel.text = "Layer : " + GameManager.instance.marstempmovableLY[18];
                            GameManager.instance.marsactivateobjectsUI2D[18].color = new Color(0, 1, 0.09f);
                            GameManager.instance.NightmarsactivateobjectsUI2D[18].color = new Color(0, 1, 0.09f);

                            (GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider>() as BoxCollider).enabled = false;
                            // Disables the colliders of all 31 entries in both the day and Night
                            // sets, then re-enables index 18, so only this entry stays clickable.
                            for (int i = 0; i < 31; i++)
                            {
                                GameManager.instance.marsactivateobjectsBC[i].enabled = false;
                                GameManager.instance.NightmarsactivateobjectsBC[i].enabled = false;
                            }
                            GameManager.instance.marsactivateobjectsBC[18].enabled = true;
                            GameManager.instance.NightmarsactivateobjectsBC[18].enabled = true;

                            // Switches off the shared activate objects in both sets, then enables
                            // only the two components for index 18.
                            GameManager.instance.marsactivateobjectsCommon(false);
                            GameManager.instance.NightmarsactivateobjectsCommon(false);
                            DragMoveObjects.instance.marsactivateobjects18.enabled = true;
                            DragMoveObjects.instance.Nightmarsactivateobjects18.enabled = true;
                        }
                    }
                }


            }

        }
        // Runs after the press block, so a press and release in the same frame leaves no drag
        // active.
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

                // The position is set in world space, but the stored values are local x and y; z
                // is not recorded.
                target1.transform.position = currentPosition;
                if (GameManager.instance.marstempmovableBool[18] == true)
                {
                    GameManager.instance.marstempmovableX[18] = target1.transform.localPosition.x;
                    GameManager.instance.marstempmovableY[18] = target1.transform.localPosition.y;

                }
            }



        }
        // Colours entry 18's images by this component's own localPosition, not target1's. The
        // first failed bound turns them red; otherwise they are green. Example: x = 320 > 310
        // gives red, and x = 0, y = 100 gives green.
        if (GameManager.instance.marstempmovableBool[18] == true)
        {
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[18].color = new Color(1, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[18].color = new Color(1, 0, 0);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[18].color = new Color(1, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[18].color = new Color(1, 0, 0);


            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[18].color = new Color(1, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[18].color = new Color(1, 0, 0);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[18].color = new Color(1, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[18].color = new Color(1, 0, 0);

            }
            else
            {

                GameManager.instance.marsactivateobjectsUI2D[18].color = new Color(0, 1, 0.09f);
                GameManager.instance.NightmarsactivateobjectsUI2D[18].color = new Color(0, 1, 0.09f);

            }

        }
        // Each bound is checked on its own, so a release at x = 320, y = 350 calls
        // marsEditMenuCloseClick twice in that frame. These checks do not depend on entry 18 being
        // selected.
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
