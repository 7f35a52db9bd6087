/*
 * Lets the user select and drag the object named "movable13", which owns slot 12 of the parallel
 * arrays on GameManager.instance. A left press raycasts from GameManager's camera. If the hit
 * object is "movable13" and no other slot flag is set, slot 12 becomes the selected slot, the edit
 * menu opens and only slot 12's per-slot colliders remain enabled. If slot 12 is already set and
 * the menu is hidden, a drag starts, the object tracks the cursor, and its local x and y go into
 * tempmovableX/Y[12]. While slot 12 is set, its four UI2D images show red outside the bounds box
 * and green inside, and a release with this transform outside the box calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove13 : MonoBehaviour {

    /// <summary>
    /// Only z matters later: the object's depth from the camera at press time, reused to unproject
    /// the cursor while dragging.
    /// </summary>
    Vector3 screenPosition;
    /// <summary>
    /// Difference between object position and cursor world point at press time; re-added each frame
    /// so the grab point stays under the cursor.
    /// </summary>
    Vector3 offset;
    /// <summary>
    /// Holds the object hit by the latest press, which can be any collider's object, and becomes
    /// null on release.
    /// </summary>
    GameObject target1;
      /// <summary>
      /// Public, so other code can read or set it; while true, Update repositions target1 every
      /// frame.
      /// </summary>
      public bool isMouseDrag;

	/// <summary>
	/// Bounds on this transform's local x and y; Inspector values for these public fields replace
	/// the defaults. Example: local y -190 is out because -190 &lt; -180.
	/// </summary>
	public float xMax = 310f;
	public float xMin = -310f;
	public float yMax = 340f;
	public float yMin = -180f;
	

    // Use this for initialization
    void Start () {
        
    }

    /// <summary>
    /// GetMouseButtonUp is true only in the release frame, so this clears state only if the
    /// component is enabled in that frame.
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
    /// Returns the first collider's GameObject along a ray from GameManager's camera through the
    /// cursor, or null if nothing is hit.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
        // Raycast normalizes the direction and uses no length limit here, so multiplying by 10
        // changes nothing.
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }

    // Update is called once per frame
    void Update () {
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hitInfo;
            target1 = ReturnClickedObject(out hitInfo);
            if (target1 != null)
            {
                // No drag start or selection happens while the edit menu is active.
                if (!GameManager.instance.EditMenu.activeSelf)
                {
                    // Runs before the block below sets slot 12, so the selecting press doesn't
                    // drag; slot 12 must have been set by an earlier press.
                    if (GameManager.instance.tempmovableBool[12] && target1.name == "movable13")
                    {
                        isMouseDrag = true;
                        //converting world position to screen position.
                        screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                        // Example: object at (3, 0, 6), cursor unprojected to (2, 0, 6) gives
                        // offset (1, 0, 0); cursor later at (5, 1, 6) places the object at (6, 1,
                        // 6).
                        offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                    }

                    // Needs flags 0 to 21 other than 12 to be false; 12 is left out, so with slot
                    // 12 set and the menu hidden, this setup repeats on the drag-start press and
                    // reopens the menu.
                    if (target1.name == "movable13" && GameManager.instance.tempmovableBool[1] == false && GameManager.instance.tempmovableBool[2] == false && GameManager.instance.tempmovableBool[3] == false
                            && GameManager.instance.tempmovableBool[4] == false && GameManager.instance.tempmovableBool[5] == false
                            && GameManager.instance.tempmovableBool[6] == false && GameManager.instance.tempmovableBool[7] == false && GameManager.instance.tempmovableBool[8] == false
                            && GameManager.instance.tempmovableBool[9] == false && GameManager.instance.tempmovableBool[10] == false && GameManager.instance.tempmovableBool[11] == false
                           && GameManager.instance.tempmovableBool[0] == false && GameManager.instance.tempmovableBool[13] == false && GameManager.instance.tempmovableBool[14] == false && GameManager.instance.tempmovableBool[15] == false
                          && GameManager.instance.tempmovableBool[16] == false && GameManager.instance.tempmovableBool[17] == false && GameManager.instance.tempmovableBool[18] == false
                          && GameManager.instance.tempmovableBool[19] == false && GameManager.instance.tempmovableBool[20] == false && GameManager.instance.tempmovableBool[21] == false)
                    {

                        // All 22 flags are cleared and then slot 12 set, leaving it the sole
                        // selection; the indexed arrays need at least 22 entries.
                        for (int i = 0; i < 22; i++)
                        {
                            GameManager.instance.tempmovableBool[i] = false;
                        }
                        GameManager.instance.tempmovableBool[12] = true;

                        GameManager.instance.EditMenu.SetActive(true);
                        GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[12];

                        // (0, 1, about 0.09) on Unity's 0..1 scale, the in-bounds green.
                        GameManager.instance.activateobjectsUI2D[12].color = new Color(0f, 255f / 255f, 23f / 255f);
                        GameManager.instance.SnowactivateobjectsUI2D[12].color = new Color(0f, 255f / 255f, 23f / 255f);
                        GameManager.instance.NightactivateobjectsUI2D[12].color = new Color(0f, 255f / 255f, 23f / 255f);
                        GameManager.instance.SnowNightactivateobjectsUI2D[12].color = new Color(0f, 255f / 255f, 23f / 255f);

                        // Disables just the first BoxCollider on ExitLayout or its children.
                        GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                        // Every slot's collider in the four sets is disabled, then slot 12's
                        // re-enabled, so raycasts can reach only slot 12 among them.
                        for (int i = 0; i < 22; i++)
                        {
                            GameManager.instance.activateobjectsBC[i].enabled = false;
                            GameManager.instance.SnowactivateobjectsBC[i].enabled = false;
                            GameManager.instance.NightactivateobjectsBC[i].enabled = false;
                            GameManager.instance.SnowNightactivateobjectsBC[i].enabled = false;
                        }

                        GameManager.instance.activateobjectsBC[12].enabled = true;
                        GameManager.instance.SnowactivateobjectsBC[12].enabled = true;
                        GameManager.instance.NightactivateobjectsBC[12].enabled = true;
                        GameManager.instance.SnowNightactivateobjectsBC[12].enabled = true;

                        GameManager.instance.activateobjectsCommon(false);
                        GameManager.instance.NightactivateobjectsCommon(false);
                        GameManager.instance.SnowactivateobjectsCommon(false);
                        GameManager.instance.SnowNightactivateobjectsCommon(false);

						// Enables the four slot-12 components held by DragMoveObjects.instance.
						DragMoveObjects.instance.activateobjects12.enabled = true;
						DragMoveObjects.instance.Nightactivateobjects12.enabled = true;
						DragMoveObjects.instance.Snowactivateobjects12.enabled = true;
						DragMoveObjects.instance.SnowNightactivateobjects12.enabled = true;

                    }

                }
            }
        }

        // Follows the press block, so pressing and releasing in one frame ends the drag
        // immediately.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
        // The cursor is unprojected at the stored depth plus the offset, so the object moves
        // without jumping to the cursor.
        if (isMouseDrag)
        {
            Vector3 pos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 finalpos = GameManager.instance.mycamera.ScreenToWorldPoint(pos) + offset;
            
			if(target1 != null)
			{
				target1.transform.position = finalpos;
				// Records local x and y only while slot 12 stays selected; z is not recorded.
				if (GameManager.instance.tempmovableBool[12])
				{
					GameManager.instance.tempmovableX[12] = target1.transform.localPosition.x;
					GameManager.instance.tempmovableY[12] = target1.transform.localPosition.y;
				}
					
			}
        }

        // Checked every frame while slot 12 is set; the red branches match, so order only sets
        // which test fires. Example with defaults: (310, 340) is green because the tests are
        // strict.
        if (GameManager.instance.tempmovableBool[12])
        {
            if (transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjectsUI2D[12].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[12].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[12].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[12].color = new Color(255f / 255f, 0f, 0f);
            }
            else if (transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjectsUI2D[12].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[12].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[12].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[12].color = new Color(255f / 255f, 0f, 0f);
            }
            else if (transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjectsUI2D[12].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[12].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[12].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[12].color = new Color(255f / 255f, 0f, 0f);
            }
            else if (transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjectsUI2D[12].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[12].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[12].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[12].color = new Color(255f / 255f, 0f, 0f);
            }
            else
            {
                // Inside the box on both axes, so the images go back to green.
                GameManager.instance.activateobjectsUI2D[12].color = new Color(0f, 255f / 255f, 23f / 255f);
                GameManager.instance.SnowactivateobjectsUI2D[12].color = new Color(0f, 255f / 255f, 23f / 255f);
                GameManager.instance.NightactivateobjectsUI2D[12].color = new Color(0f, 255f / 255f, 23f / 255f);
                GameManager.instance.SnowNightactivateobjectsUI2D[12].color = new Color(0f, 255f / 255f, 23f / 255f);
            }
        }


        // These read this component's transform and ignore slot 12. One axis can't fail on both
        // sides, so a release at (500, -300) calls EditMenuCloseClick twice.
        if (transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }

        if (transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }
        if (transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }
        if (transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }

    }
}
