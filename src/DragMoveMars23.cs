/*
 * Clicking the piece named marsmovable23 selects it as slot 22 in GameManager's arrays, and a
 * later press drags it at fixed screen depth. Each press casts a ray from GameManager's camera; a
 * hit on that piece starts a drag when slot 22 is selected and the edit menu closed, or, when no
 * other slot is selected, selects slot 22 and opens the menu. The drag writes the piece's local x
 * and y to slot 22. While slot 22 is selected, this object's position against the bounds sets its
 * day and night marker colours, and a release outside them calls the menu close handler.
 */
using UnityEngine;

public class DragMoveMars23 : MonoBehaviour {

    /// <summary>
    /// Its z, the object's camera depth at the press, is the only part reused later, so every drag
    /// frame projects the cursor to that same depth.
    /// </summary>
    private Vector3 screenPosition;
    private Vector3 offset;
    private GameObject target1;
    public bool isMouseDrag;

    /// <summary>
    /// Allowed local position for this object: x within -310..310, y within -180..340. A point at
    /// (300, 340) is still inside, because the tests are strict.
    /// </summary>
    public float xMax = 310, xMin = -310, yMax = 340, yMin = -180;

    void Start () {
    }

    /// <summary>
    /// Clears drag state only when enabling coincides with the release frame, the sole frame in
    /// which GetMouseButtonUp reports true.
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
    /// Gives back the GameObject of the first collider hit by the cursor ray, or null on a miss; no
    /// maximum distance is supplied, so the ray is unbounded.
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
            // While the edit menu is active, presses do nothing here. The drag test comes before
            // selection, so on the selecting click slot 22's flag is still false and no drag
            // begins.
            if (target1 != null && !GameManager.instance.marsEditMenu.activeSelf)
            {
                // Starts a drag on this piece while slot 22 is selected.
                if (GameManager.instance.marstempmovableBool[22] && target1.name =="marsmovable23")
                {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    // For example, an object at world (0, 0, 5) with the cursor projecting to (-1,
                    // 1, 5) gets an offset of (1, -1, 0), so it keeps that distance from the
                    // cursor while dragged.
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }

                // Every flag except index 22 must be false; if another slot is selected this click
                // selects nothing, and if only slot 22 is, it is selected again.
                if (target1.name =="marsmovable23")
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
               && !GameManager.instance.marstempmovableBool[21]
               && !GameManager.instance.marstempmovableBool[0]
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
                        // All 31 flags are cleared first, so slot 22 ends up as the sole selected
                        // slot.
                        for (int i = 0; i < 31; i++)
                        {
                            GameManager.instance.marstempmovableBool[i] = false;
                        }
                        GameManager.instance.marstempmovableBool[22] = true;

                        GameManager.instance.marsEditMenu.SetActive(true);

                        GameManager.instance.marseditMenuLayerLabel.text = "Layer : " + "" + GameManager.instance.marstempmovableLY[22];

                        GameManager.instance.marsactivateobjectsUI2D[22].color = new Color(0, 255f/255, 0.09f);
                        GameManager.instance.NightmarsactivateobjectsUI2D[22].color = new Color(0, 255f/255, 0.09f);
                        GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                        // Both the day and night collider sets are switched off across all 31
                        // slots, after which only slot 22's pair is switched back on.
                        for (int j = 0; j < 31; j++)
                        {
                            GameManager.instance.marsactivateobjectsBC[j].enabled = false;
                            GameManager.instance.NightmarsactivateobjectsBC[j].enabled = false;
                        }
                        GameManager.instance.marsactivateobjectsBC[22].enabled = true;
                        GameManager.instance.NightmarsactivateobjectsBC[22].enabled = true;

                        GameManager.instance.marsactivateobjectsCommon(false);
                        GameManager.instance.NightmarsactivateobjectsCommon(false);
                        DragMoveObjects.instance.marsactivateobjects22.enabled = true;
                        DragMoveObjects.instance.Nightmarsactivateobjects22.enabled = true;
                    }
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }

        // isMouseDrag and target1 are both cleared in the release frame above, so no drag step
        // runs on release.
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
                // Writes the parent-relative localPosition x and y, not the world value just
                // assigned; z is left out.
                if (GameManager.instance.marstempmovableBool[22])
                {
                    GameManager.instance.marstempmovableX[22] = target1.transform.localPosition.x;
                    GameManager.instance.marstempmovableY[22] = target1.transform.localPosition.y;
                }

            }


        }

        // Checks this component's transform rather than target1, each frame slot 22 stays
        // selected, dragging or not. Local (200, -100) is green; (0, -190) fails y < -180 and is
        // red.
        if (GameManager.instance.marstempmovableBool[22])
        {
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[22].color = new Color(1, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[22].color = new Color(1, 0, 0);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[22].color = new Color(1, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[22].color = new Color(1, 0, 0);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[22].color = new Color(1, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[22].color = new Color(1, 0, 0);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[22].color = new Color(1, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[22].color = new Color(1, 0, 0);
            }
            else
            {
                GameManager.instance.marsactivateobjectsUI2D[22].color = new Color(0, 255f/255, 0.09f);
                GameManager.instance.NightmarsactivateobjectsUI2D[22].color = new Color(0, 255f/255, 0.09f);
            }
        }

        // The four tests are independent and ignore whether slot 22 is selected; (350, 400) fails
        // both x and y, so the close handler is called twice on that release.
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
