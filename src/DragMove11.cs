/*
 * Lets the user select and drag the object named "movable11", which owns slot 10 of the parallel
 * arrays on GameManager.instance. A left press raycasts from GameManager's camera. If the hit
 * object is "movable11" and no other slot flag is set, slot 10 becomes the selected slot, the edit
 * menu opens and only slot 10's colliders stay enabled. If slot 10 was already set and the menu is
 * hidden, a drag begins, and the object then follows the cursor while its local x and y are
 * written to tempmovableX/Y[10]. Each frame slot 10 is set, its four UI2D images turn red outside
 * the xMin..xMax, yMin..yMax box and green inside, and a release while this transform is outside
 * the box calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove11 : MonoBehaviour {

   /// <summary>
   /// Only the z component is read later: the camera depth of the grabbed object at press time,
   /// reused every drag frame so the cursor is unprojected at the object's own depth.
   /// </summary>
   Vector3 screenPosition;
    /// <summary>
    /// Gap between the object's position and the world point under the cursor at press time; adding
    /// it back each frame keeps the grabbed point under the cursor.
    /// </summary>
    Vector3 offset;
    GameObject target1;
      /// <summary>
      /// Public, so other code can read or set it; while true, Update moves target1 every frame.
      /// </summary>
      public bool isMouseDrag;

	/// <summary>
	/// Limits on this transform's local x and y, used both for the red/green tint and for closing
	/// the menu on release; as public serialized fields, values set in the Inspector replace these
	/// defaults. Example: local (320, 0) is outside because 320 &gt; 310.
	/// </summary>
	public float xMax = 310f;
	public float xMin = -310f;
	public float yMax = 340f;
	public float yMin = -180f;
	

    // Use this for initialization
    void Start () {
        
    }

    /// <summary>
    /// Input.GetMouseButtonUp is true only during the frame of release, so this clears drag state
    /// only when the component is enabled in that same frame.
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
    /// Returns the GameObject of the first collider hit by a ray from GameManager's camera through
    /// the cursor, or null when nothing is hit.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
        // Physics.Raycast normalizes the direction and, with no distance given, casts without a
        // length limit, so the factor 10 does not change the reach.
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }

    // Update is called once per frame
    void Update () {
        // A press anywhere re-targets, so target1 may be a different object than this decoration;
        // the drag below starts only when this decoration was hit.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hitInfo;
            target1 = ReturnClickedObject(out hitInfo);
            if (target1 != null)
            {
                // While the edit menu is visible, a press neither starts a drag nor changes the
                // selection here.
                if (!GameManager.instance.EditMenu.activeSelf)
                {
                    // This test runs before the block below sets slot 10, so the press that first
                    // selects the object does not drag it; dragging needs slot 10 set by an
                    // earlier press.
                    if (GameManager.instance.tempmovableBool[10] && target1.name == "movable11")
                    {
                        isMouseDrag = true;
                        //converting world position to screen position.
                        screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                        // Example: object at world (2, 1, 5) and cursor unprojecting to (1.5, 1,
                        // 5) gives offset (0.5, 0, 0); if the cursor later unprojects to (3, 1,
                        // 5), the object is placed at (3.5, 1, 5).
                        offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                    }

                    // Selects only when every other flag (0 to 21 except 10) is false; slot 10
                    // itself isn't tested, so with it already set and the menu hidden, this block
                    // runs on the same press as the drag start and reopens the menu.
                    if (target1.name == "movable11" && GameManager.instance.tempmovableBool[1] == false && GameManager.instance.tempmovableBool[2] == false && GameManager.instance.tempmovableBool[3] == false
                            && GameManager.instance.tempmovableBool[4] == false && GameManager.instance.tempmovableBool[5] == false
                            && GameManager.instance.tempmovableBool[6] == false && GameManager.instance.tempmovableBool[7] == false && GameManager.instance.tempmovableBool[8] == false
                            && GameManager.instance.tempmovableBool[9] == false && GameManager.instance.tempmovableBool[0] == false && GameManager.instance.tempmovableBool[11] == false
                          && GameManager.instance.tempmovableBool[12] == false && GameManager.instance.tempmovableBool[13] == false && GameManager.instance.tempmovableBool[14] == false && GameManager.instance.tempmovableBool[15] == false
                          && GameManager.instance.tempmovableBool[16] == false && GameManager.instance.tempmovableBool[17] == false && GameManager.instance.tempmovableBool[18] == false
                          && GameManager.instance.tempmovableBool[19] == false && GameManager.instance.tempmovableBool[20] == false && GameManager.instance.tempmovableBool[21] == false)
                    {

                        // Clears all 22 flags before setting slot 10, so only one slot is marked;
                        // this array and the collider arrays below need at least 22 entries or the
                        // loops throw.
                        for (int i = 0; i < 22; i++)
                        {
                            GameManager.instance.tempmovableBool[i] = false;
                        }
                        GameManager.instance.tempmovableBool[10] = true;

                        GameManager.instance.EditMenu.SetActive(true);
                        GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[10];

                        // Unity color channels run 0..1, so this is (0, 1, about 0.09), the same
                        // green used below for an in-bounds position.
                        GameManager.instance.activateobjectsUI2D[10].color = new Color(0f, 255f / 255f, 23f / 255f);
                        GameManager.instance.SnowactivateobjectsUI2D[10].color = new Color(0f, 255f / 255f, 23f / 255f);
                        GameManager.instance.NightactivateobjectsUI2D[10].color = new Color(0f, 255f / 255f, 23f / 255f);
                        GameManager.instance.SnowNightactivateobjectsUI2D[10].color = new Color(0f, 255f / 255f, 23f / 255f);

                        // GetComponentInChildren gives the first BoxCollider on ExitLayout or its
                        // children; only that one is disabled.
                        GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                        // Turns off every slot's collider in all four sets, then re-enables slot
                        // 10's, so later raycasts can reach only slot 10 among these colliders.
                        for (int i = 0; i < 22; i++)
                        {
                            GameManager.instance.activateobjectsBC[i].enabled = false;
                            GameManager.instance.SnowactivateobjectsBC[i].enabled = false;
                            GameManager.instance.NightactivateobjectsBC[i].enabled = false;
                            GameManager.instance.SnowNightactivateobjectsBC[i].enabled = false;
                        }

                        GameManager.instance.activateobjectsBC[10].enabled = true;
                        GameManager.instance.SnowactivateobjectsBC[10].enabled = true;
                        GameManager.instance.NightactivateobjectsBC[10].enabled = true;
                        GameManager.instance.SnowNightactivateobjectsBC[10].enabled = true;

                        GameManager.instance.activateobjectsCommon(false);
                        GameManager.instance.NightactivateobjectsCommon(false);
                        GameManager.instance.SnowactivateobjectsCommon(false);
                        GameManager.instance.SnowNightactivateobjectsCommon(false);

						DragMoveObjects.instance.activateobjects10.enabled = true;
						DragMoveObjects.instance.Nightactivateobjects10.enabled = true;
						DragMoveObjects.instance.Snowactivateobjects10.enabled = true;
						DragMoveObjects.instance.SnowNightactivateobjects10.enabled = true;

                    }

                }
            }
        }

        // Runs after the press block, so a press and a release in the same frame leave no drag and
        // no target.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
        // The cursor is unprojected at the stored depth and the press-time offset is added, so the
        // object keeps its grab point as the mouse moves.
        if (isMouseDrag)
        {
            Vector3 pos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 finalpos = GameManager.instance.mycamera.ScreenToWorldPoint(pos) + offset;
           
			if(target1 != null)
			{
				target1.transform.position = finalpos;
				// Stores local rather than world x and y, and only while slot 10 is still
				// selected; z is not stored.
				if (GameManager.instance.tempmovableBool[10])
				{
					GameManager.instance.tempmovableX[10] = target1.transform.localPosition.x;
					GameManager.instance.tempmovableY[10] = target1.transform.localPosition.y;
				}
					
			}
                
            
        }

        // Tints every frame while slot 10 is set; all four red branches do the same thing, so the
        // else-if order only decides which test matches first. Example with defaults: (300, -200)
        // is red because -200 < -180, while (0, 0) is green.
        if (GameManager.instance.tempmovableBool[10])
        {
            if (transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjectsUI2D[10].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[10].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[10].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[10].color = new Color(255f / 255f, 0f, 0f);
            }
            else if (transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjectsUI2D[10].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[10].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[10].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[10].color = new Color(255f / 255f, 0f, 0f);
            }
            else if (transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjectsUI2D[10].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[10].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[10].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[10].color = new Color(255f / 255f, 0f, 0f);
            }
            else if (transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjectsUI2D[10].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[10].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[10].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[10].color = new Color(255f / 255f, 0f, 0f);
            }
            else
            {
                GameManager.instance.activateobjectsUI2D[10].color = new Color(0f, 255f / 255f, 23f / 255f);
                GameManager.instance.SnowactivateobjectsUI2D[10].color = new Color(0f, 255f / 255f, 23f / 255f);
                GameManager.instance.NightactivateobjectsUI2D[10].color = new Color(0f, 255f / 255f, 23f / 255f);
                GameManager.instance.SnowNightactivateobjectsUI2D[10].color = new Color(0f, 255f / 255f, 23f / 255f);
            }
        }


        // These checks read this component's transform and don't test slot 10. The two x tests
        // can't both hold, and neither can the two y tests, so a release at (400, 400) calls
        // EditMenuCloseClick twice in one frame.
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
