/*
 * Manages selection and dragging of "marsmovable9", whose data lives in slot 8 of GameManager's
 * shared arrays. A left press raycasts from the camera. When slot 8 is already selected and the
 * edit menu is closed, the press starts dragging. When nothing is selected, it selects slot 8,
 * opens the edit menu and leaves only this piece's colliders active. While dragging, the piece
 * follows the cursor at fixed depth and slot 8 receives its local x and y. Each frame the slot's
 * markers show red or green by bounds, and an out-of-bounds release calls marsEditMenuCloseClick.
 */
using UnityEngine;

public class DragMoveMars9 : MonoBehaviour
{
  /// <summary>
  /// Set when a drag begins. Only z is reused, keeping cursor projections at the piece's camera
  /// distance.
  /// </summary>
  private Vector3 screenPosition;
	/// <summary>
	/// Grab offset between the piece and the cursor's world point. Reapplying it each frame stops
	/// the piece jumping so its pivot sits under the cursor.
	/// </summary>
	private Vector3 offset;

    /// <summary>
    /// Clicked object, kept until release. Dragging moves only this object, and only while it is
    /// non-null.
    /// </summary>
    private GameObject target1;
    public bool isMouseDrag;


    /// <summary>
    /// Limits for this component's local position: x in -310..310 and y in -180..340. They can be
    /// overridden in the inspector.
    /// </summary>
    public float xMax = 310f;
    public float xMin = -310f;
    public float yMax = 340f;
    public float yMin = -180;
    private void Start()
    {


    }
    /// <summary>
    /// Clears the drag only when enabled during a frame where the left button goes up.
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
    /// Pointer raycast through GameManager's camera. It yields the first hit collider's GameObject,
    /// or null.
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

    private void Update()
    {
        // Because the drag test comes first, the press that selects slot 8 does not also start a
        // drag, since slot 8 is false at test time.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            if (target1 != null)
            {
                if (!GameManager.instance.marsEditMenu.activeSelf)
                {

                    // While slot 8 is selected a hit on this piece starts a drag.
                    if (GameManager.instance.marstempmovableBool[8] == true && target1.name == "marsmovable9")
                    {
                        isMouseDrag = true;

                        // Saves depth so the per-frame projection stays on the piece's plane.
                        screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);

                        // Example: piece at (0,3,4) and cursor projecting to (0.5,2,4) gives an
                        // offset of (-0.5,1,0).
                        offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));

                    }

                    // Selects only when all 31 slots are false. With any slot active, this click
                    // does nothing here.
                    if (target1.name == "marsmovable9")
                    {
                        if (!GameManager.instance.marstempmovableBool[1] &&
                          !GameManager.instance.marstempmovableBool[2] &&
                          !GameManager.instance.marstempmovableBool[3] &&
                          !GameManager.instance.marstempmovableBool[4] &&
                          !GameManager.instance.marstempmovableBool[5] &&
                            !GameManager.instance.marstempmovableBool[6] &&
                            !GameManager.instance.marstempmovableBool[7] &&
                          !GameManager.instance.marstempmovableBool[0] &&
                          !GameManager.instance.marstempmovableBool[9] &&
                          !GameManager.instance.marstempmovableBool[10] &&
                          !GameManager.instance.marstempmovableBool[11] &&
                          !GameManager.instance.marstempmovableBool[12] &&
                            !GameManager.instance.marstempmovableBool[13] &&
                            !GameManager.instance.marstempmovableBool[14] &&
                            !GameManager.instance.marstempmovableBool[15] &&
                            !GameManager.instance.marstempmovableBool[16] &&
                            !GameManager.instance.marstempmovableBool[17] &&
                            !GameManager.instance.marstempmovableBool[18] &&
                            !GameManager.instance.marstempmovableBool[19] &&
                            !GameManager.instance.marstempmovableBool[20] &&
                             !GameManager.instance.marstempmovableBool[21] &&
                            !GameManager.instance.marstempmovableBool[22] &&
                            !GameManager.instance.marstempmovableBool[23] &&
                            !GameManager.instance.marstempmovableBool[24] &&
                            !GameManager.instance.marstempmovableBool[25] &&
                            !GameManager.instance.marstempmovableBool[26] &&
                            !GameManager.instance.marstempmovableBool[27] &&
                            !GameManager.instance.marstempmovableBool[28] &&
                            !GameManager.instance.marstempmovableBool[29] &&
                            !GameManager.instance.marstempmovableBool[30])
                        {

                            // Makes slot 8 the lone selected slot. The indexed arrays must have 31
                            // or more entries.
                            for (int i = 0; i < 31; i++)
                            {
                                GameManager.instance.marstempmovableBool[i] = false;
                            }
                            GameManager.instance.marstempmovableBool[8] = true;

                            GameManager.instance.marsEditMenu.SetActive(true);

                            // Displays slot 8's stored layer in the edit menu label.
                            GameManager.instance.marseditMenuLayerLabel.text = "Layer : " + GameManager.instance.marstempmovableLY[8];
                            GameManager.instance.marsactivateobjectsUI2D[8].color = new Color(0.0f, 1f, 0.09f);
                            GameManager.instance.NightmarsactivateobjectsUI2D[8].color = new Color(0.0f, 1f, 0.09f);
                            // Switches off the exit layout's first child BoxCollider while
                            // editing.
                            GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                            // Every slot's day and Night collider is disabled, then slot 8's are
                            // re-enabled, so clicks reach only this piece.
                            for (int i = 0; i < 31; i++)
                            {
                                GameManager.instance.marsactivateobjectsBC[i].enabled = false;
                                GameManager.instance.NightmarsactivateobjectsBC[i].enabled = false;
                            }
                            GameManager.instance.marsactivateobjectsBC[8].enabled = true;
                            GameManager.instance.NightmarsactivateobjectsBC[8].enabled = true;
                            GameManager.instance.marsactivateobjectsCommon(false);
                            GameManager.instance.NightmarsactivateobjectsCommon(false);


                            // Activates the DragMoveObjects components for index 8 in both sets.
                            DragMoveObjects.instance.marsactivateobjects8.enabled = true;
                            DragMoveObjects.instance.Nightmarsactivateobjects8.enabled = true;



                        }


                    }



                }



            }
        }

        // Comes after the press block, so a press and release in the same frame leave dragging
        // off.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }


        // Example: with offset (-0.5,1,0), the cursor projecting to (2,2,4) sets the piece to
        // (1.5,3,4).
        if (isMouseDrag)
        {
            Vector3 cursorPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);

            Vector3 cursorPosition = GameManager.instance.mycamera.ScreenToWorldPoint(cursorPoint) + offset;

            if (target1 != null)
            {
                target1.transform.position = cursorPosition;

                // Writes parent-relative local coordinates into slot 8.
                if (GameManager.instance.marstempmovableBool[8] == true)
                {
                    GameManager.instance.marstempmovableX[8] = target1.transform.localPosition.x;
                    GameManager.instance.marstempmovableY[8] = target1.transform.localPosition.y;
                }
            }

        }


        // While slot 8 is selected: local y = 350 exceeds 340, so both markers go red. A position
        // within all four limits gives green.
        if (GameManager.instance.marstempmovableBool[8] == true)
        {

            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[8].color = new Color(1.0f, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[8].color = new Color(1.0f, 0, 0);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[8].color = new Color(1.0f, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[8].color = new Color(1.0f, 0, 0);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[8].color = new Color(1.0f, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[8].color = new Color(1.0f, 0, 0);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[8].color = new Color(1.0f, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[8].color = new Color(1.0f, 0, 0);
            }
            else
            {
                GameManager.instance.marsactivateobjectsUI2D[8].color = new Color(0.0f, 1f, 0.09f);
                GameManager.instance.NightmarsactivateobjectsUI2D[8].color = new Color(0.0f, 1f, 0.09f);
            }
        }


        // These checks are not tied to selection. One release with x and y both out of range calls
        // marsEditMenuCloseClick twice.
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
