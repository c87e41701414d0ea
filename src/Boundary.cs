using UnityEngine;

[System.Serializable]
public class Boundary  {

	public Vector2 min;
	public Vector2 max;

	/// <summary>
	/// Both corners start at the origin until set in the inspector.
	/// </summary>
	public Boundary () {
		min = Vector2.zero;
		max = Vector2.zero;
	}
	// Objekto x ir y padëtis scenoje bus ribojama
}
