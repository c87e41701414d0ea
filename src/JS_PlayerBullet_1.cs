using System;
using UnityEngine;

/// <summary>
/// Moves along its own local forward axis; bulletSpeed is units per second, and zero leaves it
/// still.
/// </summary>
[Serializable]
public class JS_PlayerBullet_1 : MonoBehaviour
{
    // Permite ajustar la velocidad de disparo.
    public float bulletSpeed;

    // Se crea un método Start que destruye la bala tres segundos después de su aparición.
    public virtual void Start() => Destroy(this.gameObject, 3.0f);

    // Hacia dónde y a qué velocidad se moverá la bala en cuestión.
    public virtual void Update() => transform.Translate(Vector3.forward * this.bulletSpeed * Time.deltaTime);

    public virtual void Main()
    {
    }
}
