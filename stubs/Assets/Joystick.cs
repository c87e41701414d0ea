// Replacement for the outside on-screen joystick script that JS_Player reads (moveJoystick.position).
using UnityEngine;

[RequireComponent(typeof(GUITexture))]
public class Joystick : MonoBehaviour
{
	// -1..1 on each axis: the offset of the touch over this GUITexture from the rect's centre; zero without one.
	public Vector2 position;

	void Update()
	{
		position = Vector2.zero;
		Rect inset = guiTexture.pixelInset;
		Vector3 at = transform.position;
		float cx = at.x * Screen.width + inset.x + inset.width / 2, cy = at.y * Screen.height + inset.y + inset.height / 2;
		for (int i = 0; i < Input.touchCount; i++)
		{
			Touch touch = Input.GetTouch(i);
			if (guiTexture.HitTest(touch.position))
				position = new Vector2((touch.position.x - cx) / (inset.width / 2), (touch.position.y - cy) / (inset.height / 2));
		}
	}
}
