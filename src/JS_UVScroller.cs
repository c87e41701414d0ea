/*
 * Scrolls the material's main texture and bump map over time, with the main texture's horizontal
 * speed divided by xOffset.
 */
using System;
using UnityEngine;

[Serializable]
public class JS_UVScroller : MonoBehaviour
{
	public float scrollSpeed;
	public int xOffset;
	public int yOffset;

	public JS_UVScroller()
	{
		scrollSpeed = 0.1f;
		xOffset = 1;
	}

	public virtual void Update()
	{
		float offset = Time.time * scrollSpeed;
		// With scrollSpeed 0.1 and 7 seconds elapsed, offset is 0.7. The bump map moves to (-0.1,
		// 0.7) and the main texture, with xOffset 1, moves to (0.7, 0.7).
		renderer.material.SetTextureOffset("_BumpMap", new Vector2(offset / -7, offset));
		renderer.material.SetTextureOffset("_MainTex", new Vector2(offset / xOffset, offset));
	}

	public static void Main()
	{
	}
}
