/*
 * Lets the player select and drag the object named "marsmovable6", which owns slot 5 of the
 * GameManager's shared 31-entry selection arrays. A left press raycasts from the GameManager
 * camera. If no other slot is selected, the press claims slot 5, opens the edit menu and leaves
 * only slot 5's day and night colliders enabled. During a drag the object follows the cursor at a
 * fixed screen depth, and while slot 5 is selected its local x and y are written back to the
 * GameManager. Every frame this component's own local position is checked against the bounds,
 * which tints slot 5's markers and closes the edit menu on a release out of bounds.
 */
using UnityEngine;

public class DragMoveMars6 : MonoBehaviour
{
    private void Start()
    {
    }

    /// <summary>
    /// Clears a leftover drag only when the component is enabled in the same frame the left button
    /// is released; otherwise the fields keep their earlier values.
    /// </summary>
    private void OnEnable()
    {
        if (Input.GetMouseButtonUp(0))
        {
            this.isMouseDrag = false;
            this.target1 = null;
        }
    }

    /// <summary>
    /// Casts a ray from the GameManager camera through the mouse position and returns the
    /// GameObject of the first collider hit, or null on a miss; the hit details go out through the
    /// parameter.
    /// </summary>
    private GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject result = null;
        Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10f, out hit))
        {
            result = hit.collider.gameObject;
        }
        return result;
    }

    private void Update()
    {
        // The clicked object is kept in target1 so that the drag block further down can move it on
        // later frames.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit raycastHit;
            this.target1 = this.ReturnClickedObject(out raycastHit);
            // A press that misses, or one made while the edit menu is showing, does nothing here,
            // so an open menu blocks both dragging and reselection.
            if (this.target1 != null && !GameManager.instance.marsEditMenu.activeSelf)
            {
                // A drag starts only when slot 5 is already selected. This check runs before the
                // selection block below, so the press that first selects the slot does not drag in
                // that frame.
                if (GameManager.instance.marstempmovableBool[5] && this.target1.name == "marsmovable6")
                {
                    this.isMouseDrag = true;
                    // Keeps the object's screen depth so the cursor can be mapped back to a world
                    // point at that distance. Offset is the gap to that point: an object at (2, 1,
                    // 5) with the cursor point at (1.5, 1, 5) gives (0.5, 0, 0), so the grab point
                    // stays under the cursor.
                    this.screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(this.target1.transform.position);
                    this.offset = this.target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPosition.z));
                }
                if (this.target1.name == "marsmovable6")
                {
                    // Requires every other slot's flag to be false. Slot 5's own flag is not
                    // tested, so pressing an already selected slot 5 runs this block again.
                    if (!GameManager.instance.marstempmovableBool[1] && !GameManager.instance.marstempmovableBool[2] && !GameManager.instance.marstempmovableBool[3] && !GameManager.instance.marstempmovableBool[4] && !GameManager.instance.marstempmovableBool[0] && !GameManager.instance.marstempmovableBool[6] && !GameManager.instance.marstempmovableBool[7] && !GameManager.instance.marstempmovableBool[8] && !GameManager.instance.marstempmovableBool[9] && !GameManager.instance.marstempmovableBool[10] && !GameManager.instance.marstempmovableBool[11] && !GameManager.instance.marstempmovableBool[12] && !GameManager.instance.marstempmovableBool[13] && !GameManager.instance.marstempmovableBool[14] && !GameManager.instance.marstempmovableBool[15] && !GameManager.instance.marstempmovableBool[16] && !GameManager.instance.marstempmovableBool[17] && !GameManager.instance.marstempmovableBool[18] && !GameManager.instance.marstempmovableBool[19] && !GameManager.instance.marstempmovableBool[20] && !GameManager.instance.marstempmovableBool[21] && !GameManager.instance.marstempmovableBool[22] && !GameManager.instance.marstempmovableBool[23] && !GameManager.instance.marstempmovableBool[24] && !GameManager.instance.marstempmovableBool[25] && !GameManager.instance.marstempmovableBool[26] && !GameManager.instance.marstempmovableBool[27] && !GameManager.instance.marstempmovableBool[28] && !GameManager.instance.marstempmovableBool[29] && !GameManager.instance.marstempmovableBool[30])
                    {
                        // Clears all 31 flags before setting slot 5's, which leaves slot 5 as the
                        // only selected slot.
                        for (int i = 0; i < 31; i++)
                        {
                            GameManager.instance.marstempmovableBool[i] = false;
                        }
                        GameManager.instance.marstempmovableBool[5] = true;
                        GameManager.instance.marsEditMenu.SetActive(true);
                        // Shows the layer value stored for slot 5 in the edit menu label.
                        GameManager.instance.marseditMenuLayerLabel.text = "Layer : " + GameManager.instance.marstempmovableLY[5];
                        GameManager.instance.marsactivateobjectsUI2D[5].color = new Color(0f, 1f, 0.09f);
                        GameManager.instance.NightmarsactivateobjectsUI2D[5].color = new Color(0f, 1f, 0.09f);
                        // Turns off the collider under the exit layout while the edit menu is
                        // open.
                        GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                        // Disables all 31 day and night colliders first and then re-enables slot
                        // 5's. Reversing the order would leave slot 5's colliders off too.
                        for (int j = 0; j < 31; j++)
                        {
                            GameManager.instance.marsactivateobjectsBC[j].enabled = false;
                            GameManager.instance.NightmarsactivateobjectsBC[j].enabled = false;
                        }
                        GameManager.instance.marsactivateobjectsBC[5].enabled = true;
                        GameManager.instance.NightmarsactivateobjectsBC[5].enabled = true;
                        // The two common helpers run with false before the DragMoveObjects
                        // components numbered 5 are enabled, so those enables are the last change
                        // made to them here.
                        GameManager.instance.marsactivateobjectsCommon(false);
                        GameManager.instance.NightmarsactivateobjectsCommon(false);
                        DragMoveObjects.instance.marsactivateobjects5.enabled = true;
                        DragMoveObjects.instance.Nightmarsactivateobjects5.enabled = true;
                    }
                }
            }
        }
        // Release ends the drag and drops the target. Because this runs after the press handling,
        // a press and release in the same frame never leave a drag active.
        if (Input.GetMouseButtonUp(0))
        {
            this.isMouseDrag = false;
            this.target1 = null;
        }
        if (this.isMouseDrag)
        {
            // Rebuilds a world point from the cursor at the stored depth and adds the offset, so
            // the object moves in a plane parallel to the screen.
            Vector3 vector = new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPosition.z);
            Vector3 a = GameManager.instance.mycamera.ScreenToWorldPoint(vector) + this.offset;
            if (this.target1 != null)
            {
                this.target1.transform.position = a;
                // Local x and y, not world coordinates, are saved, and only while slot 5 is
                // selected.
                if (GameManager.instance.marstempmovableBool[5])
                {
                    GameManager.instance.marstempmovableX[5] = this.target1.transform.localPosition.x;
                    GameManager.instance.marstempmovableY[5] = this.target1.transform.localPosition.y;
                }
            }
        }
        // Turns slot 5's day and night markers red when this component's own local position is
        // past any bound and green otherwise. For example, a local y of 350 exceeds yMax 340 and
        // turns them red.
        if (GameManager.instance.marstempmovableBool[5])
        {
            if (base.transform.localPosition.x > this.xMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[5].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[5].color = new Color(1f, 0f, 0f);
            }
            else if (base.transform.localPosition.x < this.xMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[5].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[5].color = new Color(1f, 0f, 0f);
            }
            else if (base.transform.localPosition.y > this.yMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[5].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[5].color = new Color(1f, 0f, 0f);
            }
            else if (base.transform.localPosition.y < this.yMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[5].color = new Color(1f, 0f, 0f);
                GameManager.instance.NightmarsactivateobjectsUI2D[5].color = new Color(1f, 0f, 0f);
            }
            else
            {
                GameManager.instance.marsactivateobjectsUI2D[5].color = new Color(0f, 1f, 0.09f);
                GameManager.instance.NightmarsactivateobjectsUI2D[5].color = new Color(0f, 1f, 0.09f);
            }
        }
        // On the release frame, a position past any bound calls marsEditMenuCloseClick. These
        // checks run whether or not slot 5 is selected.
        if (base.transform.localPosition.x > this.xMax && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.marsEditMenuCloseClick();
        }
        if (base.transform.localPosition.x < this.xMin && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.marsEditMenuCloseClick();
        }
        if (base.transform.localPosition.y > this.yMax && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.marsEditMenuCloseClick();
        }
        if (base.transform.localPosition.y < this.yMin && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.marsEditMenuCloseClick();
        }
    }

    /// <summary>
    /// Screen-space position of the target at press time; only its z is reused during the drag.
    /// </summary>
    private Vector3 screenPosition;

    /// <summary>
    /// World-space gap between the target and the cursor point, captured at press time.
    /// </summary>
    private Vector3 offset;

    /// <summary>
    /// Object hit by the last press; set to null on release.
    /// </summary>
    private GameObject target1;

    public bool isMouseDrag;

    /// <summary>
    /// Bounds in local units, compared with this component's transform. The defaults span -310 to
    /// 310 on x and -180 to 340 on y.
    /// </summary>
    public float xMax = 310f;

    public float xMin = -310f;

    public float yMax = 340f;

    public float yMin = -180f;
}
