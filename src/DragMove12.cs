/*
 * Lets the user select and drag the object named "movable12", which owns slot 11 of the parallel
 * arrays on GameManager.instance. A left press raycasts from GameManager's camera. If the hit
 * object is "movable12" and every other slot flag is clear, slot 11 becomes the selected slot, the
 * edit menu opens and slot 11's colliders are the only per-slot ones left enabled. If slot 11 is
 * already set and the menu is hidden, a drag begins, moving the object with the cursor and saving
 * its local x and y into tempmovableX/Y[11]. While slot 11 is set, its four UI2D images are tinted
 * red outside the bounds box and green inside, and a release with this transform outside the box
 * calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove12 : MonoBehaviour {

    /// <summary>
    /// Only z is used afterwards: the object's camera depth at press time, so each drag frame
    /// unprojects the cursor at that depth.
    /// </summary>
    Vector3 screenPosition;
    /// <summary>
    /// Object position minus the cursor's world point at press time; added back while dragging so
    /// the object doesn't snap its pivot to the cursor.
    /// </summary>
    Vector3 offset;
    /// <summary>
    /// Set by every press to whatever collider was hit, not only "movable12", and cleared on
    /// release.
    /// </summary>
    GameObject target1;
      /// <summary>
      /// Public, so other code can read or set it; Update moves target1 each frame while it is
      /// true.
      /// </summary>
      public bool isMouseDrag;

	/// <summary>
	/// Limits on this transform's local position; as public serialized fields, Inspector values
	/// override these defaults. Example: local y 350 is out because 350 &gt; 340.
	/// </summary>
	public float xMax = 310f;
	public float xMin = -310f;
	public float yMax = 340f;
	public float yMin = -180f;
	

    // Use this for initialization
    void Start () {
        
    }

    /// <summary>
    /// GetMouseButtonUp holds only in the release frame, so this reset applies only when enabling
    /// happens in that exact frame.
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
    /// Casts from GameManager's camera through the cursor and returns the first collider's
    /// GameObject, or null on a miss.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
        // The direction is normalized inside Physics.Raycast, and no distance is given, so the ray
        // is unbounded whatever the factor 10.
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
                // Presses are ignored here while the edit menu is shown.
                if (!GameManager.instance.EditMenu.activeSelf)
                {
                    // Checked before the selection block sets slot 11, so a selecting press never
                    // drags in the same frame; a drag needs slot 11 set by an earlier press.
                    if (GameManager.instance.tempmovableBool[11] && target1.name == "movable12")
                    {
                        isMouseDrag = true;
                        //converting world position to screen position.
                        screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                        // Example: object at (0, 2, 4), cursor unprojected to (1, 2, 4) gives
                        // offset (-1, 0, 0); with the cursor later at (2, 3, 4), the object goes
                        // to (1, 3, 4).
                        offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                    }

                    // Requires flags 0 to 21 except 11 to be false; 11 is not checked, so a press
                    // with slot 11 already set and the menu hidden both starts the drag above and
                    // re-runs this setup, reopening the menu.
                    if (target1.name == "movable12" && GameManager.instance.tempmovableBool[1] == false && GameManager.instance.tempmovableBool[2] == false && GameManager.instance.tempmovableBool[3] == false
                            && GameManager.instance.tempmovableBool[4] == false && GameManager.instance.tempmovableBool[5] == false
                            && GameManager.instance.tempmovableBool[6] == false && GameManager.instance.tempmovableBool[7] == false && GameManager.instance.tempmovableBool[8] == false
                            && GameManager.instance.tempmovableBool[9] == false && GameManager.instance.tempmovableBool[10] == false && GameManager.instance.tempmovableBool[0] == false
                          && GameManager.instance.tempmovableBool[12] == false && GameManager.instance.tempmovableBool[13] == false && GameManager.instance.tempmovableBool[14] == false && GameManager.instance.tempmovableBool[15] == false
                          && GameManager.instance.tempmovableBool[16] == false && GameManager.instance.tempmovableBool[17] == false && GameManager.instance.tempmovableBool[18] == false
                          && GameManager.instance.tempmovableBool[19] == false && GameManager.instance.tempmovableBool[20] == false && GameManager.instance.tempmovableBool[21] == false)
                    {

                        // Resetting all 22 flags first leaves slot 11 as the only one set; the
                        // arrays indexed by these loops must hold at least 22 entries.
                        for (int i = 0; i < 22; i++)
                        {
                            GameManager.instance.tempmovableBool[i] = false;
                        }
                        GameManager.instance.tempmovableBool[11] = true;

                        GameManager.instance.EditMenu.SetActive(true);
                        GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[11];

                        // Channels are 0..1, so this is (0, 1, about 0.09), the in-bounds green.
                        GameManager.instance.activateobjectsUI2D[11].color = new Color(0f, 255f / 255f, 23f / 255f);
                        GameManager.instance.SnowactivateobjectsUI2D[11].color = new Color(0f, 255f / 255f, 23f / 255f);
                        GameManager.instance.NightactivateobjectsUI2D[11].color = new Color(0f, 255f / 255f, 23f / 255f);
                        GameManager.instance.SnowNightactivateobjectsUI2D[11].color = new Color(0f, 255f / 255f, 23f / 255f);

                        // Only the first BoxCollider found on ExitLayout or its children is turned
                        // off.
                        GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                        // Disables all 22 colliders in each of the four sets, then re-enables slot
                        // 11's, so raycasts can reach only slot 11 among them.
                        for (int i = 0; i < 22; i++)
                        {
                            GameManager.instance.activateobjectsBC[i].enabled = false;
                            GameManager.instance.SnowactivateobjectsBC[i].enabled = false;
                            GameManager.instance.NightactivateobjectsBC[i].enabled = false;
                            GameManager.instance.SnowNightactivateobjectsBC[i].enabled = false;
                        }

                        GameManager.instance.activateobjectsBC[11].enabled = true;
                        GameManager.instance.SnowactivateobjectsBC[11].enabled = true;
                        GameManager.instance.NightactivateobjectsBC[11].enabled = true;
                        GameManager.instance.SnowNightactivateobjectsBC[11].enabled = true;

                        GameManager.instance.activateobjectsCommon(false);
                        GameManager.instance.NightactivateobjectsCommon(false);
                        GameManager.instance.SnowactivateobjectsCommon(false);
                        GameManager.instance.SnowNightactivateobjectsCommon(false);

						// Turns on slot 11's component in each set of DragMoveObjects.instance.
						DragMoveObjects.instance.activateobjects11.enabled = true;
						DragMoveObjects.instance.Nightactivateobjects11.enabled = true;
						DragMoveObjects.instance.Snowactivateobjects11.enabled = true;
						DragMoveObjects.instance.SnowNightactivateobjects11.enabled = true;

                    }

                }
            }
        }

        // Placed after the press handling, so a same-frame press and release cancels any drag just
        // started.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
        // Unprojects the cursor at the press-time depth and adds the offset, keeping the grabbed
        // point under the cursor.
        if (isMouseDrag)
        {
            Vector3 pos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 finalpos = GameManager.instance.mycamera.ScreenToWorldPoint(pos) + offset;
           
			if(target1 != null)
			{
				target1.transform.position = finalpos;
				// Saves local x and y only while slot 11 is still selected; z is not saved.
				if (GameManager.instance.tempmovableBool[11])
				{
					GameManager.instance.tempmovableX[11] = target1.transform.localPosition.x;
					GameManager.instance.tempmovableY[11] = target1.transform.localPosition.y;
				}
					
			}
                
            
        }

        // Re-evaluated every frame while slot 11 is set; each red branch is identical, so order
        // only picks the first matching test. Example with defaults: (-320, 0) is red since -320 <
        // -310.
        if (GameManager.instance.tempmovableBool[11])
        {
            if (transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjectsUI2D[11].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[11].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[11].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[11].color = new Color(255f / 255f, 0f, 0f);
            }
            else if (transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjectsUI2D[11].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[11].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[11].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[11].color = new Color(255f / 255f, 0f, 0f);
            }
            else if (transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjectsUI2D[11].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[11].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[11].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[11].color = new Color(255f / 255f, 0f, 0f);
            }
            else if (transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjectsUI2D[11].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowactivateobjectsUI2D[11].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.NightactivateobjectsUI2D[11].color = new Color(255f / 255f, 0f, 0f);
                GameManager.instance.SnowNightactivateobjectsUI2D[11].color = new Color(255f / 255f, 0f, 0f);
            }
            else
            {
                // Within all four limits, so the images return to green, including after a drag
                // back inside.
                GameManager.instance.activateobjectsUI2D[11].color = new Color(0f, 255f / 255f, 23f / 255f);
                GameManager.instance.SnowactivateobjectsUI2D[11].color = new Color(0f, 255f / 255f, 23f / 255f);
                GameManager.instance.NightactivateobjectsUI2D[11].color = new Color(0f, 255f / 255f, 23f / 255f);
                GameManager.instance.SnowNightactivateobjectsUI2D[11].color = new Color(0f, 255f / 255f, 23f / 255f);
            }
        }


        // These tests use this component's transform and run regardless of slot 11. Opposite-side
        // tests on one axis exclude each other, so a release at (-400, -200) triggers two
        // EditMenuCloseClick calls.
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
