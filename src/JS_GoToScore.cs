/*
 * Turns its GUI texture into a button that opens the "Score" scene. A new touch over it shows
 * altTex and plays shootSound, and one second later mainTex is restored and the scene loads.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(AudioSource))]
public class JS_GoToScore : MonoBehaviour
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
			if (touch.phase == UnityEngine.TouchPhase.Began)
			{
				if (guiTexture.HitTest(touch.position))
				{
					// The pressed latch is set in the same frame as the coroutine starts, so a
					// second touch before the scene loads is ignored.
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
		yield return new WaitForSeconds(1);
		guiTexture.texture = mainTex;
		Application.LoadLevel("Score");
	}

	public static void Main()
	{
	}
}
