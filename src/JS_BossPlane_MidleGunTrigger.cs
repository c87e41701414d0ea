/*
 * Handles hits on the boss plane's middle gun, which takes no damage until a Ready message arms
 * it. After that, each PlayerBullet1 hit spawns an impact effect and removes the bullet. The hit
 * that empties health spawns a ring of smoke plus explosion, light and fire, notifies myParent,
 * and sends Deactivate to gunParent. It also sets "Game Win" to 1 in PlayerPrefs and adds 1000
 * points.
 */
using UnityEngine;using System.Collections;
[System.Serializable]
public class JS_BossPlane_MidleGunTrigger:MonoBehaviour{
public GameObject gunParent;
public int health;
public JS_BossPlane_MidleGunTrigger(){health=10;}
public Transform smokePoint;
public GameObject explosionPrefab;
public GameObject firePrefab;
public GameObject clone;
public GameObject lightPrefab;
public Transform lightPlace;
public GameObject impacPrefab;
public GameObject explosionSmokes;
public int sprogimoKampas;
public GameObject myParent;
/// <summary>
/// While this is false, until Ready runs, bullets pass through without costing health or being
/// destroyed.
/// </summary>
public bool hurtable;
public GameObject scoreObject;
void Start(){
scoreObject =
GameObject.Find("ScoreControl");
}
void Ready () {
hurtable = true;
}
void OnTriggerEnter(Collider other){
if(other.gameObject.tag=="PlayerBullet1" && hurtable == true) {
health -= 1;
clone = (GameObject)Instantiate(impacPrefab,other.transform.position, Quaternion.identity);
Destroy(other.gameObject);
 if(health==0) {
 // Six smokes aim at sprogimoKampas plus 0, 60, 120, 180, 240 and 300 degrees, each shifted by
 // 100*(0.5-Random.value), which is between -50 and +50. For example, sprogimoKampas 0 with
 // Random.value 0.2 turns the first smoke to 30 degrees.
 clone = (GameObject)Instantiate(explosionSmokes, smokePoint.position, Quaternion.Euler( 0 , sprogimoKampas+100* (0.5f-Random.value) , 0 ));
 clone = (GameObject)Instantiate(explosionSmokes, smokePoint.position, Quaternion.Euler( 0 , sprogimoKampas+60+100* (0.5f-Random.value) , 0 ));
 clone = (GameObject)Instantiate(explosionSmokes, smokePoint.position, Quaternion.Euler( 0 , sprogimoKampas+120+100* (0.5f-Random.value) , 0 ));
 clone = (GameObject)Instantiate(explosionSmokes, smokePoint.position, Quaternion.Euler( 0 , sprogimoKampas+180+100* (0.5f-Random.value) , 0 ));
 clone = (GameObject)Instantiate(explosionSmokes, smokePoint.position, Quaternion.Euler( 0 , sprogimoKampas+240+100* (0.5f-Random.value) , 0 ));
 clone = (GameObject)Instantiate(explosionSmokes, smokePoint.position, Quaternion.Euler( 0 , sprogimoKampas+300+100* (0.5f-Random.value) , 0 ));
 clone = (GameObject)Instantiate(explosionPrefab, lightPlace.position, Quaternion.identity);
 clone = (GameObject)Instantiate(lightPrefab, lightPlace.position, Quaternion.identity);
 clone = (GameObject)Instantiate(firePrefab, smokePoint.position, Quaternion.identity);
 clone.transform.parent = smokePoint;
 clone.name = "Fire";
 myParent.SendMessage("ApplyDamage");
 gunParent.SendMessage("Deactivate");
 PlayerPrefs.SetInt("Game Win", 1);
 scoreObject.SendMessage("addScore", 1000);
 Destroy(transform.gameObject);
 }
 }
}
}
