/*
 * Counts player bullet hits on a propeller: each hit leaves an impact effect and removes the
 * bullet, and the hit that empties health spawns explosion, light and fire, notifies myParent and
 * adds 25 points through ScoreControl.
 */
using UnityEngine;using System.Collections;
[System.Serializable]
public class JS_B17_PropellerTrigger:MonoBehaviour{
public JS_B17_PropellerTrigger(){health=10;}
public Transform explosionPoint;
public Transform firePoint;
public GameObject explosionPrefab;
public GameObject firePrefab;
public GameObject lightPrefab;
public Transform lightPlace;
public GameObject impacPrefab;
public int health;
public GameObject clone;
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
 if(health==0) {
 clone = (GameObject)Instantiate(explosionPrefab, explosionPoint.position, Quaternion.identity);
 clone = (GameObject)Instantiate(lightPrefab, lightPlace.position, Quaternion.identity);
 // The fire appears at firePoint rather than explosionPoint and is parented there, so it keeps
 // burning at that spot.
 clone = (GameObject)Instantiate(firePrefab, firePoint.position, Quaternion.identity);
 clone.transform.parent = firePoint;
 clone.name = "Fire";
 myParent.SendMessage("ApplyDamage");
 scoreObject.SendMessage("addScore", 25);
 Destroy(transform.gameObject);
 }
 }
}
}
