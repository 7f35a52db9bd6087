/*
 * Handles selecting and dragging "marsmovable8", the Mars piece kept in slot 7 of GameManager's
 * shared arrays. A left press raycasts through the camera. With slot 7 already selected and the
 * edit menu hidden, the press begins a drag. With no slot selected, the press selects slot 7,
 * shows the edit menu and restricts clickable colliders to this piece. During a drag, the piece
 * tracks the cursor at constant depth and records its local x and y in slot 7. Every frame the
 * slot's marker is coloured by bounds, and a release outside them calls marsEditMenuCloseClick.
 */
using UnityEngine;

public class DragMoveMars8 : MonoBehaviour
{
  /// <summary>
  /// Captured once per drag. Its z component fixes how far from the camera cursor positions are
  /// projected.
  /// </summary>
  private Vector3 screenPosition;
	/// <summary>
	/// Difference between the piece's world position and the cursor's world point when grabbed. It
	/// is added back each frame so the piece keeps its grip point.
	/// </summary>
	private Vector3 offset;

    /// <summary>
    /// Holds the clicked object until the button is released. It is the only object the drag loop
    /// moves.
    /// </summary>
    private GameObject target1;
    public bool isMouseDrag;


    /// <summary>
    /// Checked against this component's local position: x in -310..310 and y in -180..340.
    /// Inspector values override these.
    /// </summary>
    public float xMax = 310f;
    public float xMin = -310f;
    public float yMax = 340f;
    public float yMin = -180;
    private void Start()
    {


    }
    /// <summary>
    /// Resets drag state only if enabling coincides with a left-button release frame.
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
    /// Returns the GameObject whose collider the pointer ray hits first, or null when nothing is
    /// hit.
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
        // The drag test precedes the selection test. The press that selects slot 7 finds slot 7
        // still false, so it does not also begin dragging.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            if (target1 != null)
            {
                if (!GameManager.instance.marsEditMenu.activeSelf)
                {

                    // This piece starts a drag while slot 7 is selected.
                    if (GameManager.instance.marstempmovableBool[7] == true && target1.name == "marsmovable8")
                    {
                        isMouseDrag = true;

                        // Stores the piece's screen depth for the projection done each drag frame.
                        screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);

                        // Example: piece at (4,2,6) and cursor projecting to (3,2,6) gives an
                        // offset of (1,0,0).
                        offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));

                    }

                    // Runs only when no slot, including 7, is selected. Otherwise a click on this
                    // piece is ignored here.
                    if (target1.name == "marsmovable8")
                    {
                        if (!GameManager.instance.marstempmovableBool[1] &&
                          !GameManager.instance.marstempmovableBool[2] &&
                          !GameManager.instance.marstempmovableBool[3] &&
                          !GameManager.instance.marstempmovableBool[4] &&
                          !GameManager.instance.marstempmovableBool[5] &&
                            !GameManager.instance.marstempmovableBool[6] &&
                          !GameManager.instance.marstempmovableBool[0] &&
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

                            // Leaves slot 7 as the single selected slot. The arrays used here need
                            // at least 31 elements.
                            for (int i = 0; i < 31; i++)
                            {
                                GameManager.instance.marstempmovableBool[i] = false;
                            }
                            GameManager.instance.marstempmovableBool[7] = true;

                            GameManager.instance.marsEditMenu.SetActive(true);

                            // Writes slot 7's stored layer value into the edit menu label.
                            GameManager.instance.marseditMenuLayerLabel.text = "Layer : " + GameManager.instance.marstempmovableLY[7];
                            GameManager.instance.marsactivateobjectsUI2D[7].color = new Color(0.0f, 1f, 0.09f);
                            GameManager.instance.NightmarsactivateobjectsUI2D[7].color = new Color(0.0f, 1f, 0.09f);
                            // Disables the exit layout's first child BoxCollider during editing.
                            GameManager.instance.marsExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                            // Switches every slot's day and Night collider off, then back on for
                            // slot 7 alone, so other pieces cannot be clicked.
                            for (int i = 0; i < 31; i++)
                            {
                                GameManager.instance.marsactivateobjectsBC[i].enabled = false;
                                GameManager.instance.NightmarsactivateobjectsBC[i].enabled = false;
                            }
                            GameManager.instance.marsactivateobjectsBC[7].enabled = true;
                            GameManager.instance.NightmarsactivateobjectsBC[7].enabled = true;
                            GameManager.instance.marsactivateobjectsCommon(false);
                            GameManager.instance.NightmarsactivateobjectsCommon(false);


                            // Turns on the DragMoveObjects components for index 7 in both sets.
                            DragMoveObjects.instance.marsactivateobjects7.enabled = true;
                            DragMoveObjects.instance.Nightmarsactivateobjects7.enabled = true;



                        }


                    }



                }



            }
        }

        // Evaluated after the press block, so a press and release in one frame end without a drag.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }


        // Example: with offset (1,0,0), the cursor projecting to (5,2,6) places the piece at
        // (6,2,6).
        if (isMouseDrag)
        {
            Vector3 cursorPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);

            Vector3 cursorPosition = GameManager.instance.mycamera.ScreenToWorldPoint(cursorPoint) + offset;

            if (target1 != null)
            {
                target1.transform.position = cursorPosition;

                // Records local coordinates, relative to the parent, into slot 7.
                if (GameManager.instance.marstempmovableBool[7] == true)
                {
                    GameManager.instance.marstempmovableX[7] = target1.transform.localPosition.x;
                    GameManager.instance.marstempmovableY[7] = target1.transform.localPosition.y;
                }
            }

        }


        // While slot 7 is selected: local y = -200 is below -180, so the markers turn red. Inside
        // all four bounds they turn green.
        if (GameManager.instance.marstempmovableBool[7] == true)
        {

            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[7].color = new Color(1.0f, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[7].color = new Color(1.0f, 0, 0);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[7].color = new Color(1.0f, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[7].color = new Color(1.0f, 0, 0);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.marsactivateobjectsUI2D[7].color = new Color(1.0f, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[7].color = new Color(1.0f, 0, 0);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.marsactivateobjectsUI2D[7].color = new Color(1.0f, 0, 0);
                GameManager.instance.NightmarsactivateobjectsUI2D[7].color = new Color(1.0f, 0, 0);
            }
            else
            {
                GameManager.instance.marsactivateobjectsUI2D[7].color = new Color(0.0f, 1f, 0.09f);
                GameManager.instance.NightmarsactivateobjectsUI2D[7].color = new Color(0.0f, 1f, 0.09f);
            }
        }


        // These checks ignore whether a slot is selected. Both x and y being out of range gives
        // two marsEditMenuCloseClick calls on the same release.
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
