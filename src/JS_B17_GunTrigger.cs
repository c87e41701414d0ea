/*
 * Counts player bullet hits on a gun part: each hit spawns an impact effect and removes the
 * bullet, and the hit that empties health spawns explosion, light and fire, tells myParent to
 * apply damage, adds 50 points through ScoreControl and destroys the gun.
 */
using UnityEngine;using System.Collections;
[System.Serializable]
public class JS_B17_GunTrigger:MonoBehaviour{
public GameObject gunParent;
public int health;
public JS_B17_GunTrigger(){health=10;}
public Transform smokePoint;
public GameObject explosionPrefab;
public GameObject firePrefab;
public GameObject clone;
public GameObject lightPrefab;
public Transform lightPlace;
public GameObject impacPrefab;
public GameObject myParent;
public GameObject scoreObject;
void Start(){
scoreObject =
GameObject.Find("ScoreControl");
}
void OnTriggerEnter(Collider other){
if(other.gameObject.tag=="PlayerBullet1") {
health -= 1;
clone = (GameObject)Instantiate(impacPrefab,other.transform.position, Quaternion.identity);
Destroy(other.gameObject);
 // Starting from 10, the tenth hit reaches 0; the fire is parented to smokePoint so it stays with
 // that point.
 if(health==0) {
 clone = (GameObject)Instantiate(explosionPrefab, smokePoint.position, Quaternion.identity);
 clone = (GameObject)Instantiate(lightPrefab, lightPlace.position, Quaternion.identity);
 clone = (GameObject)Instantiate(firePrefab, smokePoint.position, Quaternion.identity);
 clone.transform.parent = smokePoint;
 clone.name = "Fire";
 myParent.SendMessage("ApplyDamage");
 scoreObject.SendMessage("addScore", 50);
 Destroy(gunParent);
 Destroy(transform.gameObject);
 }
 }
}
}
