/*
 * Turns its GUI texture into a quit button. A held touch over it swaps in altTex and plays
 * shootSound. After half a second mainTex comes back, and after another half second the
 * application quits.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(AudioSource))]
public class JS_ExitGame : MonoBehaviour
{
	public AudioClip shootSound;
	public bool pressed;
	public int touchCount;
	public Texture mainTex;
	public Texture altTex;

	public virtual void Start()
	{
		guiTexture.texture = mainTex;
		pressed = false;
	}

	public virtual void Update()
	{
		for (int i = 0; i < Input.touchCount; i++)
		{
			Touch touch = Input.GetTouch(i);
			// Only touches in the Stationary phase are hit-tested, so a touch that has just begun
			// or is moving does not trigger it.
			if (touch.phase == UnityEngine.TouchPhase.Stationary)
			{
				if (guiTexture.HitTest(touch.position))
				{
					if (!pressed)
					{
						guiTexture.texture = altTex;
						StartCoroutine(loadLevel());
						pressed = true;
					}
				}
			}
		}
	}

	public virtual System.Collections.IEnumerator loadLevel()
	{
		audio.PlayOneShot(shootSound);
		yield return new WaitForSeconds(0.5f);
		guiTexture.texture = mainTex;
		yield return new WaitForSeconds(0.5f);
		Application.Quit();
	}

	public static void Main()
	{
	}
}
