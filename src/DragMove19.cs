/*
 * Lets the player select one layout piece, slot 18 of the shared GameManager arrays, then drag it
 * with the mouse while marking whether it stays inside a local-space rectangle. Update works
 * through a fixed order each frame. A left press raycasts from the GameManager camera; a hit on
 * the object named movable19 starts a drag if slot 18 is already selected, or selects slot 18 if
 * no other slot is. A release stops the drag, and while dragging the object follows the cursor and
 * its local x and y are written to the GameManager. Last, slot 18's four colour markers show red
 * or green by the bounds, and a release outside them calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove19 : MonoBehaviour
{
    /// <summary>
    /// Screen-space position of the target at the press. Its z, the distance from the camera, is
    /// reused so the object keeps its depth while dragged.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space offset from the cursor's world point to the object's pivot, taken at the press.
    /// It is added every frame so the object keeps its grab point instead of centring on the
    /// cursor.
    /// </summary>
    private Vector3 offset;
    private GameObject target1;
    /// <summary>
    /// True between a press that starts a drag and the next left-button release.
    /// </summary>
    public bool isMouseDrag;

    /// <summary>
    /// Local-space limits for the bounds check. A limit value itself is inside, so the allowed area
    /// is x from -310 to 310 and y from -180 to 340.
    /// </summary>
    public float xMax = 310;
    public float xMin = -310;
    public float yMax = 340;
    public float yMin = -180;
    // Start is called before the first frame update
    void Start()
    {

    }


    void OnEnable()
    {
        // Drag state is cleared here only if the left button is released on the same frame this
        // component becomes enabled.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }

    /// <summary>
    /// Casts a ray from the GameManager camera through the mouse position and returns the
    /// GameObject of the first collider hit, or null if the ray hits nothing.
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

    // Update is called once per frame
    void Update()
    {

        if (Input.GetMouseButtonDown(0))
        {
            target1 = ReturnClickedObject(out RaycastHit hit);
            if (target1 != null)
            {
                if (!GameManager.instance.EditMenu.activeSelf)
                {
                    // Starts a drag if slot 18 is already selected. Example: the object is at
                    // world (4,0,6) and the cursor maps to (4,-0.5,6), so the offset is (0,0.5,0).
                    if (GameManager.instance.tempmovableBool[18] == true && target1.name == "movable19")
                    {
                        isMouseDrag = true;
                        screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                        offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                    }
                    // Selection requires slots 0 to 21, other than 18, to all be false. Slot 18 is
                    // not tested, so a repeat click while it is selected runs the setup again.
                    // Because this follows the drag test, a first click selects only.
                    if (target1.name == "movable19" && GameManager.instance.tempmovableBool[1] == false && GameManager.instance.tempmovableBool[2] == false && GameManager.instance.tempmovableBool[3] == false && GameManager.instance.tempmovableBool[4] == false && GameManager.instance.tempmovableBool[5] == false && GameManager.instance.tempmovableBool[6] == false && GameManager.instance.tempmovableBool[7] == false && GameManager.instance.tempmovableBool[8] == false && GameManager.instance.tempmovableBool[9] == false && GameManager.instance.tempmovableBool[10] == false && GameManager.instance.tempmovableBool[11] == false && GameManager.instance.tempmovableBool[12] == false && GameManager.instance.tempmovableBool[13] == false && GameManager.instance.tempmovableBool[14] == false && GameManager.instance.tempmovableBool[15] == false && GameManager.instance.tempmovableBool[16] == false && GameManager.instance.tempmovableBool[17] == false && GameManager.instance.tempmovableBool[0] == false && GameManager.instance.tempmovableBool[19] == false && GameManager.instance.tempmovableBool[20] == false && GameManager.instance.tempmovableBool[21] == false)
                    {
                        // Clears every flag, then sets slot 18, so exactly one slot is selected.
                        for (int j = 0; j < 22; j++)
                        {
                            GameManager.instance.tempmovableBool[j] = false;
                        }
                        GameManager.instance.tempmovableBool[18] = true;
                        GameManager.instance.EditMenu.SetActive(true);
                        // Writes this slot's tempmovableLY value into the edit menu label.
                        GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[18];

                        GameManager.instance.activateobjectsUI2D[18].color = new Color(0, 1, 0.09f);
                        GameManager.instance.SnowactivateobjectsUI2D[18].color = new Color(0, 1, 0.09f);
                        GameManager.instance.NightactivateobjectsUI2D[18].color = new Color(0, 1, 0.09f);
                        GameManager.instance.SnowNightactivateobjectsUI2D[18].color = new Color(0, 1, 0.09f);
                        GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                        // Disables all box colliders in the four arrays, then re-enables entry 18
                        // below, so it is the only entry in these arrays with its colliders
                        // enabled.
                        for (int j = 0; j < 22; j++)
                        {
                            GameManager.instance.activateobjectsBC[j].enabled = false;
                            GameManager.instance.SnowactivateobjectsBC[j].enabled = false;
                            GameManager.instance.NightactivateobjectsBC[j].enabled = false;
                            GameManager.instance.SnowNightactivateobjectsBC[j].enabled = false;

                        }
                        GameManager.instance.activateobjectsBC[18].enabled = true;
                        GameManager.instance.SnowactivateobjectsBC[18].enabled = true;
                        GameManager.instance.NightactivateobjectsBC[18].enabled = true;
                        GameManager.instance.SnowNightactivateobjectsBC[18].enabled = true;

                        GameManager.instance.activateobjectsCommon(false);
                        GameManager.instance.NightactivateobjectsCommon(false);
                        GameManager.instance.SnowactivateobjectsCommon(false);
                        GameManager.instance.SnowNightactivateobjectsCommon(false);

                        DragMoveObjects.instance.activateobjects18.enabled = true;
                        DragMoveObjects.instance.Nightactivateobjects18.enabled = true;
                        DragMoveObjects.instance.Snowactivateobjects18.enabled = true;
                        DragMoveObjects.instance.SnowNightactivateobjects18.enabled = true;
                    }
                }
            }
        }


        // The release comes before the move step, so nothing is moved or stored on the release
        // frame.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }

        if (isMouseDrag == true)
        {
            Vector3 currentPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);

            // Maps the cursor at the saved depth and adds the offset. Example: the cursor maps to
            // (5,1,6) and the offset is (0,0.5,0), so the object moves to (5,1.5,6).
            Vector3 currentObjectPosition = GameManager.instance.mycamera.ScreenToWorldPoint(currentPosition) + offset;

            if (target1 != null)
            {

                target1.transform.position = currentObjectPosition;
                // The local x and y are stored to the GameManager only while slot 18 is selected.
                if (GameManager.instance.tempmovableBool[18] == true)
                {
                    GameManager.instance.tempmovableX[18] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[18] = target1.transform.localPosition.y;
                }

            }

        }

        // Reads this component's own local position. Example: x -311 is below -310, so the markers
        // are red. At y 340 they stay green, because the limits are inclusive.
        if (GameManager.instance.tempmovableBool[18] == true)
        {
            if (transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjectsUI2D[18].color = new Color(1, 0, 0);
                GameManager.instance.SnowactivateobjectsUI2D[18].color = new Color(1, 0, 0);
                GameManager.instance.NightactivateobjectsUI2D[18].color = new Color(1, 0, 0);
                GameManager.instance.SnowNightactivateobjectsUI2D[18].color = new Color(1, 0, 0);

            }
            else if (transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjectsUI2D[18].color = new Color(1, 0, 0);
                GameManager.instance.SnowactivateobjectsUI2D[18].color = new Color(1, 0, 0);
                GameManager.instance.NightactivateobjectsUI2D[18].color = new Color(1, 0, 0);
                GameManager.instance.SnowNightactivateobjectsUI2D[18].color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjectsUI2D[18].color = new Color(1, 0, 0);
                GameManager.instance.SnowactivateobjectsUI2D[18].color = new Color(1, 0, 0);
                GameManager.instance.NightactivateobjectsUI2D[18].color = new Color(1, 0, 0);
                GameManager.instance.SnowNightactivateobjectsUI2D[18].color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjectsUI2D[18].color = new Color(1, 0, 0);
                GameManager.instance.SnowactivateobjectsUI2D[18].color = new Color(1, 0, 0);
                GameManager.instance.NightactivateobjectsUI2D[18].color = new Color(1, 0, 0);
                GameManager.instance.SnowNightactivateobjectsUI2D[18].color = new Color(1, 0, 0);
            }
            else
            {
                GameManager.instance.activateobjectsUI2D[18].color = new Color(0, 1, 0.09f);
                GameManager.instance.SnowactivateobjectsUI2D[18].color = new Color(0, 1, 0.09f);
                GameManager.instance.NightactivateobjectsUI2D[18].color = new Color(0, 1, 0.09f);
                GameManager.instance.SnowNightactivateobjectsUI2D[18].color = new Color(0, 1, 0.09f);
            }

        }

        // The axis tests are independent, so a release at x 320, y -190 calls EditMenuCloseClick
        // twice. They run whether or not slot 18 is selected.
        if (transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
            GameManager.instance.EditMenuCloseClick();
        if (transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
            GameManager.instance.EditMenuCloseClick();
        if (transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
            GameManager.instance.EditMenuCloseClick();
        if (transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
            GameManager.instance.EditMenuCloseClick();
    }
}
