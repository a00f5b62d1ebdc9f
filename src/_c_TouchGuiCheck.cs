/*
 * Reports whether a screen position lands on a collider in physics layer 20 by casting a ray from
 * the camera named "MainCamera". Instance finds the scene's component on first use, and Update
 * draws the last cast ray for debugging.
 */
using UnityEngine;

public class _c_TouchGuiCheck : MonoBehaviour
{
    static _c_TouchGuiCheck _instance;
    private Camera guiCam;
    private LayerMask guiLayerMask = 1 << 20;
    private Ray ray;
    private RaycastHit rayHitInfo;

    public static _c_TouchGuiCheck Instance
    {
        get {
            if (_instance == null) {
                _instance = FindObjectOfType(typeof(_c_TouchGuiCheck)) as _c_TouchGuiCheck;
            }

            return _instance;
        }
    }

    private void Awake()
    {
        guiCam = GameObject.Find("MainCamera").GetComponent<Camera>();
    }

    public bool GuiHitCheck (Vector2 pos)
    {
        // Flips y from a top-left origin to Unity's bottom-left screen origin; with height 1080, y
        // 100 becomes 980.
        pos.y = Screen.height - pos.y;
        ray = guiCam.ScreenPointToRay(pos);
        rayHitInfo = new RaycastHit();
        if(Physics.Raycast(ray, out rayHitInfo, 3000f, guiLayerMask))
            return true;
        return false;
    }

    public void Update()
    {
        Debug.DrawRay(ray.origin, ray.direction*10, Color.yellow);
    }
}
