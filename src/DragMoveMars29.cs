/*
 * Lets the player select and drag the object named "marsmovable29", which owns slot 28 of
 * GameManager's shared arrays. A press raycasts from GameManager's camera. If no other slot is
 * selected, the press selects slot 28, opens the edit menu and leaves only this slot's colliders
 * on. If slot 28 is already selected, the press starts a drag that follows the cursor and stores
 * the object's local x and y. Every frame the slot's markers show red or green for the bounds, and
 * a release outside the bounds calls the menu close handler.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class DragMoveMars29 : MonoBehaviour
{
    /// <summary>
    /// Only its z (depth) is reused, so the dragged cursor is projected back onto the depth the
    /// object was grabbed at.
    /// </summary>
    Vector3 screenPosition;
    /// <summary>
    /// Gap from cursor to object at press time, so the object keeps its grip point. Example: object
    /// at (2, 1, 5) and cursor at (1.5, 1, 5) give (0.5, 0, 0); a later cursor at (3, 1, 5) puts
    /// the object at (3.5, 1, 5).
    /// </summary>
    Vector3 offset;
    GameObject target1;
    public bool isMouseDrag;
    /// <summary>
    /// Limits on this component's own local position, not on the dragged target's.
    /// </summary>
    public float xMax = 310f, xMin = -310f, yMax = 340f, yMin = -180f;

    void Start()
    {
    }

    /// <summary>
    /// Drops any drag if the component is enabled on the frame the button is released.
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
    /// Returns the GameObject of the first collider under the cursor, or null if the ray hits
    /// nothing.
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
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);

            if (target1 != null && !GameManager.instance.marsEditMenu.activeSelf)
            {
                // Runs before the selection block, so the press that first sets slot 28 still
                // finds it false here and does not start a drag.
                if (GameManager.instance.marstempmovableBool[28] && target1.name == "marsmovable29")
                {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                // Needs all 31 slots except 28 to be false; slot 28 itself is not tested.
                if (target1.name == "marsmovable29" && !GameManager.instance.marstempmovableBool[1] && !GameManager.instance.marstempmovableBool[2] && !GameManager.instance.marstempmovableBool[3] && !GameManager.instance.marstempmovableBool[4] && !GameManager.instance.marstempmovableBool[5] && !GameManager.instance.marstempmovableBool[6] && !GameManager.instance.marstempmovableBool[7] && !GameManager.instance.marstempmovableBool[8] && !GameManager.instance.marstempmovableBool[9] && !GameManager.instance.marstempmovableBool[10] && !GameManager.instance.marstempmovableBool[11] && !GameManager.instance.marstempmovableBool[12] && !GameManager.instance.marstempmovableBool[13] && !GameManager.instance.marstempmovableBool[14] && !GameManager.instance.marstempmovableBool[15] && !GameManager.instance.marstempmovableBool[16] && !GameManager.instance.marstempmovableBool[17] && !GameManager.instance.marstempmovableBool[18] && !GameManager.instance.marstempmovableBool[19] && !GameManager.instance.marstempmovableBool[20] && !GameManager.instance.marstempmovableBool[21] && !GameManager.instance.marstempmovableBool[22] && !GameManager.instance.marstempmovableBool[23] && !GameManager.instance.marstempmovableBool[24] && !GameManager.instance.marstempmovableBool[25] && !GameManager.instance.marstempmovableBool[26] && !GameManager.instance.marstempmovableBool[27] && !GameManager.instance.marstempmovableBool[0] && !GameManager.instance.marstempmovableBool[29] && !GameManager.instance.marstempmovableBool[30])
                {
                    // Clearing every slot first leaves exactly one selected.
                    for (int i = 0; i < 31; i++)
                    {
                        GameManager.instance.marstempmovableBool[i] = false;
                    }
                    GameManager.instance.marstempmovableBool[28] = true;

                    GameManager.instance.marsEditMenu.SetActive(true);
                    GameManager.instance.marseditMenuLayerLabel.text = "Layer : " + GameManager.instance.marstempmovableLY[28];
                    // Green marks the slot as selected and in bounds, on both the day and Night
                    // markers.
                    GameManager.instance.marsactivateobjectsUI2D[28].color = new Color(0f, 1f, 0.09f);
                    GameManager.instance.NightmarsactivateobjectsUI2D[28].color = new Color(0f, 1f, 0.09f);

                    // Disables the exit layout's collider and all slot colliders, then re-enables
                    // only slot 28's, so further clicks reach only this slot.
                    GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    for (int i = 0; i < 31; i++)
                    {
                        GameManager.instance.marsactivateobjectsBC[i].enabled = false;
                        GameManager.instance.NightmarsactivateobjectsBC[i].enabled = false;
                    }
                    GameManager.instance.marsactivateobjectsBC[28].enabled = true;
                    GameManager.instance.NightmarsactivateobjectsBC[28].enabled = true;

                    GameManager.instance.marsactivateobjectsCommon(false);
                    GameManager.instance.NightmarsactivateobjectsCommon(false);

                    DragMoveObjects.instance.marsactivateobjects28.enabled = true;
                    DragMoveObjects.instance.Nightmarsactivateobjects28.enabled = true;
                }
            }
        }
        // A release ends the drag wherever the cursor is.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
        if (isMouseDrag)
        {
            Vector3 a1a2 = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 a1a3 = GameManager.instance.mycamera.ScreenToWorldPoint(a1a2) + offset;

            if (target1 != null)
            {
                target1.transform.position = a1a3;
                // Stored only while slot 28 stays selected, in local rather than world
                // coordinates.
                if (GameManager.instance.marstempmovableBool[28])
                {
                    GameManager.instance.marstempmovableX[28] = target1.transform.localPosition.x;
                    GameManager.instance.marstempmovableY[28] = target1.transform.localPosition.y;
                }
            }
        }

        // Chained checks: any failed limit gives red, and green needs all four to pass. Example:
        // local (320, 0) fails x > 310 and turns red; (100, 50) stays green.
        if (GameManager.instance.marstempmovableBool[28])
        {
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[28].color = new Color(1f, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[28].color = new Color(1f, 0, 0);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[28].color = new Color(1f, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[28].color = new Color(1f, 0, 0);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[28].color = new Color(1f, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[28].color = new Color(1f, 0, 0);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[28].color = new Color(1f, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[28].color = new Color(1f, 0, 0);
            }
            else
            {
                GameManager.instance.marsactivateobjectsUI2D[28].color = new Color(0f, 1f, 0.09f);
                GameManager.instance.NightmarsactivateobjectsUI2D[28].color = new Color(0f, 1f, 0.09f);
            }
        }

        // These checks are separate and run even when slot 28 is not selected. A position outside
        // on both axes, such as (320, 350), calls the close handler twice on one release.
        if (this.transform.localPosition.x > xMax)
        {
            if (Input.GetMouseButtonUp(0))
            {
                GameManager.instance.marsEditMenuCloseClick();
            }
        }
        if (this.transform.localPosition.x < xMin)
        {
            if (Input.GetMouseButtonUp(0))
            {
                GameManager.instance.marsEditMenuCloseClick();
            }
        }
        if (this.transform.localPosition.y > yMax)
        {
            if (Input.GetMouseButtonUp(0))
            {
                GameManager.instance.marsEditMenuCloseClick();
            }
        }
        if (this.transform.localPosition.y < yMin)
        {
            if (Input.GetMouseButtonUp(0))
            {
                GameManager.instance.marsEditMenuCloseClick();
            }
        }
    }
}
