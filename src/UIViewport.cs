/*
 * Each frame, this sets this camera's screen rectangle to the box between two world markers, as
 * the source camera sees them. It also sets the orthographic size from that box's height, so the
 * view scales with the box.
 */
using UnityEngine;

/// <summary>
/// Attaching this script to any camera will make it behave as a viewport.
/// </summary>

[AddComponentMenu("NGUI/UI/Viewport Camera")]
[RequireComponent(typeof(Camera))]
[ExecuteInEditMode]
public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera;
	public Transform topLeft;
	public Transform bottomRight;
	public float fullSize = 1f;

	Camera mCam;

	// Use this for initialization
	void Start ()
	{
		mCam = camera;
		if ( sourceCamera == null ) sourceCamera = Camera.main;
	}

	// Update is called once per frame
	void LateUpdate ()
	{
		if ( topLeft != null && bottomRight != null )
		{
			Vector3 p0 = sourceCamera.WorldToScreenPoint( topLeft.position );
			Vector3 p1 = sourceCamera.WorldToScreenPoint( bottomRight.position );
			// Normalizes to 0..1 viewport units; e.g. screen 1000x500, p0 (100,400), p1 (600,150)
			// gives x 0.1, y 0.3, width 0.5, height 0.5.
			Rect rect = new Rect( p0.x / Screen.width, p1.y / Screen.height, ( p1.x - p0.x ) / Screen.width, ( p0.y - p1.y ) / Screen.height );
			float aspectRatio = fullSize * rect.height;
			// Assigns only on change, avoiding redundant camera updates every frame.
			if ( rect != mCam.rect ) mCam.rect = rect;
			if ( mCam.orthographicSize != aspectRatio ) mCam.orthographicSize = aspectRatio;
		}
	}
}
