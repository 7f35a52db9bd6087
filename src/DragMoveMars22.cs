/*
 * Clicking the piece named marsmovable22 selects it as slot 21 in GameManager's arrays, and a
 * later press drags it at fixed screen depth. On each press a ray from GameManager's camera finds
 * the clicked object; that piece starts a drag if slot 21 is selected and the edit menu closed, or
 * selects slot 21 and opens the menu if no other slot is selected. While dragging, its local x and
 * y go into slot 21. While slot 21 is selected, this object's position against the bounds colours
 * its day and night markers, and a release outside them calls the menu close handler.
 */
using UnityEngine;

public class DragMoveMars22 : MonoBehaviour {

    /// <summary>
    /// Only this point's z, the depth from the camera at press time, is reused during the drag, so
    /// the cursor is projected back onto the same plane.
    /// </summary>
    private Vector3 screenPosition;
    private Vector3 offset;
    private GameObject target1;
    public bool isMouseDrag;

    /// <summary>
    /// Limits on this object's local position: x from -310 to 310, y from -180 to 340. A local y of
    /// 345, for instance, exceeds yMax and counts as outside.
    /// </summary>
    public float xMax = 310, xMin = -310, yMax = 340, yMin = -180;

    void Start () {
    }

    /// <summary>
    /// The reset only fires if the component becomes enabled in the very frame the left button is
    /// released, since GetMouseButtonUp is true for that frame alone.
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
    /// Yields the GameObject of whatever collider the cursor ray hits first, or null when nothing
    /// is hit; with no distance argument the ray runs without limit.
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
            // Nothing happens on a press while the edit menu is active. Because the drag test
            // precedes selection, the selecting click finds slot 21 still false and does not drag.
            if (target1 != null && !GameManager.instance.marsEditMenu.activeSelf)
            {
                // Only this piece can start a drag once slot 21 is selected.
                if (GameManager.instance.marstempmovableBool[21] && target1.name =="marsmovable22")
                {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    // Say the object is at world (2, 3, 0) and the cursor projects to (2.5, 3, 0):
                    // the offset is (-0.5, 0, 0), which keeps the grab point under the cursor as
                    // it moves.
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }

                // The all-false test skips index 21, so a click on this piece reselects it when
                // slot 21 alone is set but does nothing while any other slot is selected.
                if (target1.name =="marsmovable22")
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
              && !GameManager.instance.marstempmovableBool[20]
              && !GameManager.instance.marstempmovableBool[0]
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
                        // Resetting all 31 flags first means slot 21 is the only selected slot
                        // afterwards.
                        for (int i = 0; i < 31; i++)
                        {
                            GameManager.instance.marstempmovableBool[i] = false;
                        }
                        GameManager.instance.marstempmovableBool[21] = true;

                        GameManager.instance.marsEditMenu.SetActive(true);

                        GameManager.instance.marseditMenuLayerLabel.text = "Layer : " + "" + GameManager.instance.marstempmovableLY[21];

                        GameManager.instance.marsactivateobjectsUI2D[21].color = new Color(0, 255f/255, 0.09f);
                        GameManager.instance.NightmarsactivateobjectsUI2D[21].color = new Color(0, 255f/255, 0.09f);
                        GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                        // Every slot's collider in both the day and night sets goes off, then slot
                        // 21's two come back on, leaving this slot the only clickable one of them.
                        for (int j = 0; j < 31; j++)
                        {
                            GameManager.instance.marsactivateobjectsBC[j].enabled = false;
                            GameManager.instance.NightmarsactivateobjectsBC[j].enabled = false;
                        }

                        GameManager.instance.marsactivateobjectsBC[21].enabled = true;
                        GameManager.instance.NightmarsactivateobjectsBC[21].enabled = true;

                        GameManager.instance.marsactivateobjectsCommon(false);
                        GameManager.instance.NightmarsactivateobjectsCommon(false);
                        DragMoveObjects.instance.marsactivateobjects21.enabled = true;
                        DragMoveObjects.instance.Nightmarsactivateobjects21.enabled = true;
                    }
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }

        // Release was handled just above, so a drag step never runs in the frame the button comes
        // up.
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
                // The stored x and y come from localPosition, so they are parent-relative rather
                // than the world position set above; depth is not saved.
                if (GameManager.instance.marstempmovableBool[21])
                {
                    GameManager.instance.marstempmovableX[21] = target1.transform.localPosition.x;
                    GameManager.instance.marstempmovableY[21] = target1.transform.localPosition.y;
                }

            }


        }

        // Reads this component's own transform, not target1, every frame slot 21 is selected, with
        // or without a drag. Local (0, 0) yields green; (-320, 0) fails x < -310 and yields red.
        if (GameManager.instance.marstempmovableBool[21])
        {
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[21].color = new Color(1, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[21].color = new Color(1, 0, 0);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[21].color = new Color(1, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[21].color = new Color(1, 0, 0);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[21].color = new Color(1, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[21].color = new Color(1, 0, 0);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[21].color = new Color(1, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[21].color = new Color(1, 0, 0);
            }
            else
            {
                GameManager.instance.marsactivateobjectsUI2D[21].color = new Color(0, 255f/255, 0.09f);
                GameManager.instance.NightmarsactivateobjectsUI2D[21].color = new Color(0, 255f/255, 0.09f);
            }
        }

        // Four independent checks, not gated on the slot being selected; at (-400, -200) both the
        // x and y tests pass, so the close handler runs twice on that release.
        if (this.transform.localPosition.x > xMax&& Input.GetMouseButtonUp(0))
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
