/*
 * Tracks bullet damage on a boss plane gun: each hit spawns an impact effect and removes the
 * bullet, and at zero health it spawns explosion, light and fire, sends ApplyDamage to myParent,
 * adds 250 points and destroys both gunParent and this trigger.
 */
using UnityEngine;using System.Collections;
[System.Serializable]
public class JS_BossPlane_GunTrigger:MonoBehaviour{
public GameObject gunParent;
public int health;
public JS_BossPlane_GunTrigger(){health=10;}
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
// Only objects tagged PlayerBullet1 count, and any other collider entering the trigger is ignored.
if(other.gameObject.tag=="PlayerBullet1") {
health -= 1;
clone = (GameObject)Instantiate(impacPrefab,other.transform.position, Quaternion.identity);
Destroy(other.gameObject);
 if(health==0) {
 clone = (GameObject)Instantiate(explosionPrefab, smokePoint.position, Quaternion.identity);
 clone = (GameObject)Instantiate(lightPrefab, lightPlace.position, Quaternion.identity);
 clone = (GameObject)Instantiate(firePrefab, smokePoint.position, Quaternion.identity);
 clone.transform.parent = smokePoint;
 clone.name = "Fire";
 myParent.SendMessage("ApplyDamage");
 scoreObject.SendMessage("addScore", 250);
 Destroy(gunParent);
 Destroy(transform.gameObject);
 }
 }
}
}
