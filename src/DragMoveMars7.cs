/*
 * Lets the player select and drag the Mars layout piece named "marsmovable7", which is stored in
 * slot 6 of the shared GameManager arrays. On a left click, Update raycasts from GameManager's
 * camera. If slot 6 is already selected and the edit menu is hidden, the click starts a drag. If
 * no slot is selected, the click selects slot 6, opens the edit menu and leaves only this piece's
 * colliders clickable. While dragging, the piece follows the cursor and its local x and y are
 * written back to slot 6. Each frame the slot's UI marker turns red or green against the bounds,
 * and releasing the button out of bounds calls marsEditMenuCloseClick.
 */
using UnityEngine;

public class DragMoveMars7 : MonoBehaviour
{
  /// <summary>
  /// Screen-space point of the piece, captured when the drag starts. Only its z (depth from the
  /// camera) is reused each frame, so the cursor maps back to the same distance from the camera.
  /// </summary>
  private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the piece and the cursor's world point at grab time. Adding it every
	/// frame keeps the grabbed spot under the cursor instead of snapping the piece's pivot to it.
	/// </summary>
	private Vector3 offset;

    /// <summary>
    /// Object hit by the latest left click. It is cleared on release, and the drag loop moves it
    /// only while it is non-null.
    /// </summary>
    private GameObject target1;
    public bool isMouseDrag;


    /// <summary>
    /// Bounds are compared with this component's own local position: x must lie in -310..310 and y
    /// in -180..340. Values set in the inspector replace these defaults.
    /// </summary>
    public float xMax = 310f;
    public float xMin = -310f;
    public float yMax = 340f;
    public float yMin = -180;
    private void Start()
    {


    }
    /// <summary>
    /// Clears the drag only when the object is enabled in the same frame the left button is
    /// released. Otherwise the earlier state stays as it was.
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
    /// Casts a ray from GameManager's camera through the mouse pointer and returns the GameObject
    /// of the first collider hit, or null on a miss. The hit data is written out, but Update
    /// ignores it.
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
        // The drag check runs before the selection block. So the click that selects slot 6 does
        // not also start a drag, because slot 6 is still false when it is tested.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            if (target1 != null)
            {
                if (!GameManager.instance.marsEditMenu.activeSelf)
                {

                    // The drag starts for this piece, as long as slot 6 is already selected.
                    if (GameManager.instance.marstempmovableBool[6] == true && target1.name == "marsmovable7")
                    {
                        isMouseDrag = true;

                        // Keeps the piece's current depth so that later ScreenToWorldPoint calls
                        // land on the plane the piece sits in.
                        screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);

                        // Example: piece at (2,1,5) and cursor mapping to (1.5,1,5) gives an
                        // offset of (0.5,0,0).
                        offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));

                    }

                    // Selection needs every other slot, and slot 6 itself, to be false. Clicking
                    // this piece while any slot is active changes nothing here.
                    if (target1.name == "marsmovable7")
                    {
                        if (!GameManager.instance.marstempmovableBool[1] &&
                          !GameManager.instance.marstempmovableBool[2] &&
                          !GameManager.instance.marstempmovableBool[3] &&
                          !GameManager.instance.marstempmovableBool[4] &&
                          !GameManager.instance.marstempmovableBool[5] &&
                          !GameManager.instance.marstempmovableBool[0] &&
                          !GameManager.instance.marstempmovableBool[7] &&
                          !GameManager.instance.marstempmovableBool[8] &&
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

                            // Sets slot 6 as the only selected slot. Every GameManager array
                            // indexed here must hold at least 31 entries.
                            for (int i = 0; i < 31; i++)
                            {
                                GameManager.instance.marstempmovableBool[i] = false;
                            }
                            GameManager.instance.marstempmovableBool[6] = true;

                            GameManager.instance.marsEditMenu.SetActive(true);

                            // Shows the layer value stored for slot 6 in the edit menu's label.
                            GameManager.instance.marseditMenuLayerLabel.text = "Layer : " + GameManager.instance.marstempmovableLY[6];
                            GameManager.instance.marsactivateobjectsUI2D[6].color = new Color(0.0f, 1f, 0.09f);
                            GameManager.instance.NightmarsactivateobjectsUI2D[6].color = new Color(0.0f, 1f, 0.09f);
                            // Turns off the first BoxCollider found under the exit layout while
                            // this piece is being edited.
                            GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                            // Disables every slot's collider in both the day and Night sets, then
                            // re-enables only slot 6. This leaves just this piece's two colliders
                            // clickable.
                            for (int i = 0; i < 31; i++)
                            {
                                GameManager.instance.marsactivateobjectsBC[i].enabled = false;
                                GameManager.instance.NightmarsactivateobjectsBC[i].enabled = false;
                            }
                            GameManager.instance.marsactivateobjectsBC[6].enabled = true;
                            GameManager.instance.NightmarsactivateobjectsBC[6].enabled = true;
                            GameManager.instance.marsactivateobjectsCommon(false);
                            GameManager.instance.NightmarsactivateobjectsCommon(false);


                            // Enables the DragMoveObjects components tied to index 6 for both the
                            // day and Night sets.
                            DragMoveObjects.instance.marsactivateobjects6.enabled = true;
                            DragMoveObjects.instance.Nightmarsactivateobjects6.enabled = true;



                        }


                    }



                }



            }
        }

        // Runs after the mouse-down block. A press and release in the same frame therefore leave
        // no drag active.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }


        // Example: with offset (0.5,0,0), a cursor mapping to world (3,1,5) puts the piece at
        // (3.5,1,5).
        if (isMouseDrag)
        {
            Vector3 cursorPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);

            Vector3 cursorPosition = GameManager.instance.mycamera.ScreenToWorldPoint(cursorPoint) + offset;

            if (target1 != null)
            {
                target1.transform.position = cursorPosition;

                // Saves local, not world, coordinates, so the stored values are relative to the
                // piece's parent.
                if (GameManager.instance.marstempmovableBool[6] == true)
                {
                    GameManager.instance.marstempmovableX[6] = target1.transform.localPosition.x;
                    GameManager.instance.marstempmovableY[6] = target1.transform.localPosition.y;
                }
            }

        }


        // Marker colour while slot 6 is selected. Example: local x = 320 exceeds 310, so both
        // markers turn red. At x = 0, y = 100 they turn green.
        if (GameManager.instance.marstempmovableBool[6] == true)
        {

            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[6].color = new Color(1.0f, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[6].color = new Color(1.0f, 0, 0);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[6].color = new Color(1.0f, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[6].color = new Color(1.0f, 0, 0);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[6].color = new Color(1.0f, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[6].color = new Color(1.0f, 0, 0);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[6].color = new Color(1.0f, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[6].color = new Color(1.0f, 0, 0);
            }
            else
            {
                GameManager.instance.marsactivateobjectsUI2D[6].color = new Color(0.0f, 1f, 0.09f);
                GameManager.instance.NightmarsactivateobjectsUI2D[6].color = new Color(0.0f, 1f, 0.09f);
            }
        }


        // These checks are not gated by the selection. Each axis is tested separately, so x = 320
        // with y = 350 calls marsEditMenuCloseClick twice in one release frame.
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
