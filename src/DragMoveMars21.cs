/*
 * Clicking the piece named marsmovable21 selects it as slot 20 in GameManager's arrays, and a
 * later press drags it at fixed screen depth. Each press raycasts from GameManager's camera; a hit
 * on that piece starts a drag if slot 20 is selected and the edit menu closed, or selects slot 20
 * and opens the menu if no other slot is selected. Dragging stores the piece's local x and y in
 * slot 20. While slot 20 is selected, this object's position against the bounds colours its day
 * and night markers, and a release outside them calls the menu close handler.
 */
using UnityEngine;

public class DragMoveMars21 : MonoBehaviour {

    /// <summary>
    /// Only the z of this screen-space point, the object's depth from the camera, is reused while
    /// dragging, which keeps the object on one plane.
    /// </summary>
    private Vector3 screenPosition;
    private Vector3 offset;
    private GameObject target1;
    public bool isMouseDrag;

    /// <summary>
    /// Bounds on this object's local position: x in -310..310, y in -180..340. For example (320, 0)
    /// fails x &gt; 310 and (0, -200) fails y &lt; -180.
    /// </summary>
    public float xMax=310, xMin=-310, yMax = 340, yMin= -180;

    void Start () {
    }

    /// <summary>
    /// GetMouseButtonUp is true only during the release frame, so this reset takes effect only if
    /// the component is enabled in that frame.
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
    /// Returns the GameObject owning the first collider under the cursor, or null on a miss; no
    /// maximum distance is passed, so the ray length is unlimited.
    /// </summary>
    private GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }

    void Update () {
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            // Presses are ignored while the edit menu is open. The drag test runs before
            // selection, so the click that selects slot 20 cannot also start a drag, because its
            // flag is still false at that point.
            if (target1 != null && !GameManager.instance.marsEditMenu.activeSelf)
            {
                // Dragging starts when this piece was hit, as long as slot 20 is already selected.
                if (GameManager.instance.marstempmovableBool[20] && target1.name =="marsmovable21")
                {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    // Example: an object at world (5, 2, 0) and a cursor point of (4, 2, 0) give
                    // an offset of (1, 0, 0), so the object stays one unit right of the cursor.
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }

                // Selection proceeds only when every slot flag other than 20 is false; a set flag
                // on another slot blocks it, while slot 20 already being set does not.
                if (target1.name =="marsmovable21")
                {
                    if (!GameManager.instance.marstempmovableBool[1]
               && !GameManager.instance.marstempmovableBool[2]
               && !GameManager.instance.marstempmovableBool[3]
                && !GameManager.instance.marstempmovableBool[4]
                && !GameManager.instance.marstempmovableBool[5]
                && !GameManager.instance.marstempmovableBool[6]
                && !GameManager.instance.marstempmovableBool[7]
                && !GameManager.instance.marstempmovableBool[8]
                && !GameManager.instance.marstempmovableBool[9]
                && !GameManager.instance.marstempmovableBool[10]
                && !GameManager.instance.marstempmovableBool[11]
                && !GameManager.instance.marstempmovableBool[12]
                && !GameManager.instance.marstempmovableBool[13]
                && !GameManager.instance.marstempmovableBool[14]
                && !GameManager.instance.marstempmovableBool[15]
                && !GameManager.instance.marstempmovableBool[16]
                && !GameManager.instance.marstempmovableBool[17]
                && !GameManager.instance.marstempmovableBool[18]
                && !GameManager.instance.marstempmovableBool[19]
                && !GameManager.instance.marstempmovableBool[0]
               && !GameManager.instance.marstempmovableBool[21]
               && !GameManager.instance.marstempmovableBool[22]
               && !GameManager.instance.marstempmovableBool[23]
               && !GameManager.instance.marstempmovableBool[24]
               && !GameManager.instance.marstempmovableBool[25]
               && !GameManager.instance.marstempmovableBool[26]
               && !GameManager.instance.marstempmovableBool[27]
               && !GameManager.instance.marstempmovableBool[28]
               && !GameManager.instance.marstempmovableBool[29]
               && !GameManager.instance.marstempmovableBool[30]
                )
                    {

                        // Clearing all 31 flags before setting slot 20 leaves exactly one slot
                        // selected.
                        for (int i = 0; i < 31; i++)
                        {
                            GameManager.instance.marstempmovableBool[i] = false;
                        }
                        GameManager.instance.marstempmovableBool[20] = true;
                         GameManager.instance.marsEditMenu.SetActive(true);
                        GameManager.instance.marseditMenuLayerLabel.text = "Layer : " + "" + GameManager.instance.marstempmovableLY[20];

                        GameManager.instance.marsactivateobjectsUI2D[20].color = new Color(0, 255f/255, 0.09f);
                        GameManager.instance.NightmarsactivateobjectsUI2D[20].color = new Color(0, 255f/255, 0.09f);
                        GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                        // All 31 colliders in both sets are disabled, then only slot 20's are
                        // re-enabled, so among them only this slot stays clickable.
                        for (int j = 0; j < 31; j++)
                    {
                        GameManager.instance.marsactivateobjectsBC[j].enabled = false;
                        GameManager.instance.NightmarsactivateobjectsBC[j].enabled = false;
                    }

                        GameManager.instance.marsactivateobjectsBC[20].enabled = true;
                        GameManager.instance.NightmarsactivateobjectsBC[20].enabled = true;

                        GameManager.instance.marsactivateobjectsCommon(false);
                        GameManager.instance.NightmarsactivateobjectsCommon(false);
                        DragMoveObjects.instance.marsactivateobjects20.enabled = true;
                        DragMoveObjects.instance.Nightmarsactivateobjects20.enabled = true;

                    }
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }

        // The release check above runs first, so in the release frame no drag step moves the
        // object.
        if (isMouseDrag)
        {
            //mouse position in x,y will be calculated
            Vector3 trackPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);

            //z co-ordintate of game Object is used
            //So object will move in same (x,y) panel
            Vector3 newPosition = GameManager.instance.mycamera.ScreenToWorldPoint(trackPosition) + offset;
            if (target1 != null)
            {
                target1.transform.position = newPosition;
                // Saves local coordinates, relative to the parent, not the world position just
                // assigned; z is not stored.
                if (GameManager.instance.marstempmovableBool[20])
                {
                    GameManager.instance.marstempmovableX[20] = target1.transform.localPosition.x;
                    GameManager.instance.marstempmovableY[20] = target1.transform.localPosition.y;
                }

            }


        }

        // Uses this component's transform, not target1, and runs every frame while slot 20 is
        // selected, dragging or not. Example: local (100, 100) shows green; (0, 350) fails y > 340
        // and shows red.
        if (GameManager.instance.marstempmovableBool[20])
        {
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[20].color = new Color(1, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[20].color = new Color(1, 0, 0);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[20].color = new Color(1, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[20].color = new Color(1, 0, 0);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[20].color = new Color(1, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[20].color = new Color(1, 0, 0);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[20].color = new Color(1, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[20].color = new Color(1, 0, 0);
            }
            else
            {
                GameManager.instance.marsactivateobjectsUI2D[20].color = new Color(0, 255f/255, 0.09f);
                GameManager.instance.NightmarsactivateobjectsUI2D[20].color = new Color(0, 255f/255, 0.09f);
            }
        }

        // These four checks are separate and run whether or not slot 20 is selected; a position
        // past two bounds, such as (400, 400), calls the close handler twice in one release frame.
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
