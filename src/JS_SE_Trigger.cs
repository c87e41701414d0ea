/*
 * Gives an enemy plane its tilt, its hit points and its death. Each frame it reads the parent's
 * world yaw and maps it, in eight 45-degree bands, to an X and Z tilt. That tilt is applied as the
 * local rotation, with local Y held at 180. Each PlayerBullet1 hit costs one point, and reaching
 * exactly 0 destroys the plane with smoke and an explosion, raises JS_Player.enemyCount, lowers
 * JS_GameControl.AECcount and sends 30 points to ScoreControl. Touching the player destroys the
 * plane the same way but adds no score.
 */
using UnityEngine;

public class JS_SE_Trigger : MonoBehaviour {
    
    public Transform explosionPoint;
    public GameObject explosionPrefab;
    public GameObject explosionSmokes;
    /// <summary>
    /// Hits needed to kill, one per PlayerBullet1. With the default of 3, the third hit destroys
    /// the plane.
    /// </summary>
    public int health = 3;
    public GameObject clone;
    public GameObject myParent;
    public float parentAngle;
    public float myAngleX;
    public float myAngleZ;
    public float myTempX;
    public float myTempZ;
    public int sprogimoKampas;
    
    public GameObject impacPrefab;
    public GameObject scoreObject;
    
    void Start () 
                                                                                                                                                                {
        // The scene needs an object named ScoreControl, because the bullet-kill branch sends it
        // addScore.
        scoreObject = GameObject.Find("ScoreControl");
    }
    
    void Update()
                                                                                                                                                                {
        // Unity reports eulerAngles.y in the 0 to 360 range, so one of the bands below normally
        // matches. If none does, the tilt from the previous frame is reused.
        parentAngle = myParent.transform.eulerAngles.y;
        
        myTempX = transform.localEulerAngles.x;
        myTempZ = transform.localEulerAngles.z;
        
        transform.eulerAngles = new Vector3(myAngleX, transform.eulerAngles.y, transform.eulerAngles.z);
        transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y, myAngleX);
        
        // Example: a parentAngle of 30 gives X = -30 + 10 = -20 and Z = 0 - 12 = -12.
        if (parentAngle >= 0 && parentAngle < 45)
        {
            myAngleX = -30 + parentAngle / 3;
            myAngleZ = 0 - parentAngle / 2.5f;
        }
        else    
        if (parentAngle >= 45 && parentAngle < 90) 
        {
            // At 90 this band gives X 0 and Z -30, the same values the next band starts from.
            myAngleX = -30 + parentAngle / 3;
            myAngleZ = -10 - (parentAngle) / 4.5f;
        }
        else 
        if (parentAngle >= 90 && parentAngle < 135) 
        {
            myAngleX = -30 + parentAngle / 3;
            myAngleZ = -50 + (parentAngle) / 4.5f;
        }
        else 
        if (parentAngle >= 135 && parentAngle < 180) 
        {
            myAngleX = -30 + parentAngle / 3;
            myAngleZ = -20 - ((parentAngle - 135) / -2.5f);
        }
        else 
        if (parentAngle >= 180 && parentAngle < 225) 
        {
            // From 180 the X tilt falls from 30. At 200, X = 30 - 20/4.5 ≈ 25.6 and Z = 20/2.3 ≈
            // 8.7.
            myAngleX = 30 + ((parentAngle - 180) / -4.5f);
            myAngleZ = 0 -((parentAngle - 180) / -2.3f);
        }
        else 
        if (parentAngle >= 225 && parentAngle < 270) 
        {
            myAngleX = 20 + ((parentAngle - 225) / -2.25f);
            myAngleZ = 20-((parentAngle-225)/-4.5f);
        }
        else 
        if (parentAngle >= 270 && parentAngle < 315) 
        {
            myAngleX = 0 + ((parentAngle - 270) / -2.25f);
            myAngleZ = 30 - (((parentAngle - 270))/ 4.5f);
        }
        else 
        if (parentAngle >= 315 && parentAngle < 360) 
        {
            // Near 360 this band reaches X -30 and Z 0, the values the first band gives at 0, so
            // the tilt wraps round smoothly.
            myAngleX = -20 + ((parentAngle - 315) / -4.5f);
            myAngleZ =  20 - (((parentAngle - 315)) / 2.25f);
        }
        // Only the tilt comes from the bands. The local yaw stays fixed at 180 relative to the
        // parent.
        transform.localEulerAngles = new Vector3(myAngleX, 180, myAngleZ);
    }
    
    void OnTriggerEnter(Collider other) {
        if (other.gameObject.tag == "PlayerBullet1")
        {
            health = health - 1;
            Destroy(other.gameObject);
            clone = Instantiate(impacPrefab,
                                other.transform.position,
                                Quaternion.identity) as GameObject;
            
            // The == 0 test means the death block runs only once, even if more bullets land before
            // the Destroy takes effect at the end of the frame.
            if (health == 0)
            {
                clone = Instantiate(explosionSmokes,
                                    explosionPoint.position,
                                    Quaternion.Euler(0, (sprogimoKampas + 100 * (0.5f - Random.value)), 0)) as GameObject;
                
                clone = Instantiate(explosionSmokes,
                                    explosionPoint.position,
                                    Quaternion.Euler(0, (sprogimoKampas + 60 + 100 * (0.5f - Random.value)), 0)) as GameObject;
                
                clone = Instantiate(explosionSmokes,
                                    explosionPoint.position,
                                    Quaternion.Euler(0, (sprogimoKampas + 120 + 100 * (0.5f - Random.value)), 0)) as GameObject;
                
                clone = Instantiate(explosionSmokes,
                                    explosionPoint.position,
                                    Quaternion.Euler(0, (sprogimoKampas + 180 + 100 * (0.5f - Random.value)), 0)) as GameObject;
                
                clone = Instantiate(explosionSmokes,
                                    explosionPoint.position,
                                    Quaternion.Euler(0, (sprogimoKampas + 240 + 100 * (0.5f - Random.value)), 0)) as GameObject;
                
                clone = Instantiate(explosionSmokes,
                                    explosionPoint.position,
                                    Quaternion.Euler(0, (sprogimoKampas + 300 + 100 * (0.5f - Random.value)), 0)) as GameObject;
                
                clone = Instantiate(explosionPrefab,
                                    explosionPoint.position,
                                    explosionPoint.rotation) as GameObject;
                // sek scoro
                JS_Player.enemyCount++;
                // A kill also lowers the shared JS_GameControl.AECcount by one, while the
                // enemyCount increment above feeds the player's gun upgrades.
                JS_GameControl.AECcount = JS_GameControl.AECcount - 1;
                // Only a bullet kill sends score; the collision path below does not.
                scoreObject.SendMessage("addScore", 30);
                
                Destroy(myParent);
            }
            
        }
        
        // Ramming the player destroys this plane at once, whatever its health, and still updates
        // enemyCount and AECcount.
        if (other.gameObject.tag == "Player") 
        {
            clone = Instantiate(explosionSmokes,
                                explosionPoint.position,
                                Quaternion.Euler(0, (sprogimoKampas + 100 * (0.5f - Random.value)), 0)) as GameObject;
            
            clone = Instantiate(explosionSmokes,
                                explosionPoint.position,
                                Quaternion.Euler(0, (sprogimoKampas + 60 + 100 * (0.5f - Random.value)), 0)) as GameObject;
            
            clone = Instantiate(explosionSmokes,
                                explosionPoint.position,
                                Quaternion.Euler(0, (sprogimoKampas + 120 + 100 * (0.5f - Random.value)), 0)) as GameObject;
            
            clone = Instantiate(explosionSmokes,
                                explosionPoint.position,
                                Quaternion.Euler(0, (sprogimoKampas + 180 + 100 * (0.5f - Random.value)), 0)) as GameObject;
            
            clone = Instantiate(explosionSmokes,
                                explosionPoint.position,
                                Quaternion.Euler(0, (sprogimoKampas + 240 + 100 * (0.5f - Random.value)), 0)) as GameObject;
            
            clone = Instantiate(explosionSmokes,
                                explosionPoint.position,
                                Quaternion.Euler(0, (sprogimoKampas + 300 + 100 * (0.5f - Random.value)), 0)) as GameObject;
            
            clone = Instantiate(explosionPrefab,
                                explosionPoint.position,
                                explosionPoint.rotation) as GameObject;
            
            JS_Player.enemyCount++;
            JS_GameControl.AECcount = JS_GameControl.AECcount - 1;
            
            Destroy(myParent);
        }
        
    }
}
