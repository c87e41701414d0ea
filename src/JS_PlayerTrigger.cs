/*
 * Handles damage and death for the player plane. Each frame it copies the bank angle that
 * JS_Player publishes into its own yaw, and it adds engine smoke as health falls. On trigger
 * contact, EnemyBullet and EnemyBullet2 cost health, while EnemyPlane and EnemyBullet3 kill at
 * once. Every death spawns six jittered smoke clouds, an explosion and a restart object, resets
 * JS_Player.enemyCount to 0, stores 0 under the "Game Win" PlayerPrefs key, sends FadeOut to the
 * FadeInOut object, then detaches children and destroys myParent.
 */
using UnityEngine;

public class JS_PlayerTrigger : MonoBehaviour {
    
    /// <summary>
    /// Hit points. Each EnemyBullet or EnemyBullet2 hit takes one. Smoke appears below 20 and again
    /// below 10, and the death sequence runs once health drops below 1.
    /// </summary>
    public int health = 30;
    
    public float kampas;
    
    public GameObject Fader;
    
    public Transform explosionPoint;
    public GameObject explosionPrefab;
    public GameObject explosionSmokes;
    public Transform engineSmokePlace1;
    public Transform engineSmokePlace2;
    public GameObject engineSmokes;
    /// <summary>
    /// Base yaw in degrees for the death smoke ring. The six clouds sit at this yaw plus 0, 60,
    /// 120, 180, 240 and 300, each shifted by up to ±50 of random jitter.
    /// </summary>
    public int sprogimoKampas;
    public GameObject clone;
    public GameObject myParent;
    public GameObject restart;
    /// <summary>
    /// Arms the first smoke emitter. It is cleared as soon as the smoke is created, so each emitter
    /// appears at most once, and not at all if its flag is false when the threshold is crossed.
    /// </summary>
    public bool smokes1Enabled;
    public bool smokes2Enabled;

    public GameObject impacPrefab;
    
    void Awake () 
                                                                    {
        // The scene needs an object named FadeInOut, because every death path sends it FadeOut.
        Fader = GameObject.Find("FadeInOut");
    }
    
    void Update ()
                                                                    {
        // The value is JS_Player's static -posukis * 2, applied here as yaw. Unity does not fix
        // the Update order between scripts by default, so it may be this frame's value or last
        // frame's.
        kampas = JS_Player.pasukimoKampas;
        transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, kampas, transform.localEulerAngles.z);
        
        // SMOKES
        if (health < 20)
        {
            if (smokes1Enabled)
            {
                smokes1Enabled = false;
                clone = Instantiate(engineSmokes,
                                    engineSmokePlace1.position,
                                    Quaternion.identity) as GameObject;
                // Parenting the smoke to its mount keeps it attached as the plane moves and turns.
                clone.transform.parent = engineSmokePlace1;
                clone.name = "EngineSmokes1";
            }
        }
        
        // If health falls from 20 or above to under 10 within one frame, both checks pass and both
        // emitters spawn in the same Update.
        if (health < 10)
        {
            if (smokes2Enabled)
            {
                smokes2Enabled = false;
                clone = Instantiate(engineSmokes,
                                    engineSmokePlace2.position,
                                    Quaternion.identity) as GameObject;
                clone.transform.parent = engineSmokePlace2;
                clone.name = "EngineSmokes2";
            }
        }
        
    }
    
    
    void OnTriggerEnter(Collider other) {
        if (other.gameObject.tag == "EnemyBullet")
        {
            // The int cast truncates toward zero, so for positive health this removes a whole
            // point: 30 - 0.5 = 29.5 becomes 29.
            health = (int)(health - 0.5f);
            Destroy(other.gameObject);
            clone = Instantiate(impacPrefab,
                                other.transform.position,
                                Quaternion.identity) as GameObject;
            
            
            // The check is < 1, so any hit that leaves health at 0 or below enters the death
            // block.
            if (health < 1)
            {
                // Each of the six clouds draws its own jitter of 100 * (0.5 - Random.value), which
                // spans -50 to +50. With sprogimoKampas 0 and draws of 0.2, the first cloud gets
                // yaw 30 and the second gets 90.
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
                
                // The restart object is spawned where myParent stands, before myParent is
                // destroyed.
                clone = Instantiate(restart,
                                    myParent.transform.position,
                                    Quaternion.identity) as GameObject;
                
                // Resetting the shared kill counter makes JS_Player's gun-upgrade thresholds of
                // 15, 60 and 110 count from zero again.
                JS_Player.enemyCount = 0; 
                // Records 0 under the Game Win key, so code that reads PlayerPrefs sees a loss.
                PlayerPrefs.SetInt("Game Win", 0);
                Fader.SendMessage("FadeOut");
                
                // Destroying a GameObject also destroys its child hierarchy. Detaching this
                // transform's direct children first moves them to the scene root, so they outlive
                // the Destroy below.
                transform.DetachChildren();
                
                Destroy(myParent);
            }
        }
        
        
        if (other.gameObject.tag == "EnemyBullet2")
        {
            // After truncation this costs the same as an EnemyBullet hit: exactly one point.
            health = health - 1;
            Destroy(other.gameObject);
            clone = Instantiate(impacPrefab,
                                other.transform.position,
                                Quaternion.identity) as GameObject;
            
            if (health < 1)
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
                
                clone = Instantiate(restart,
                                    myParent.transform.position,
                                    Quaternion.identity) as GameObject;
                
                JS_Player.enemyCount = 0; 
                PlayerPrefs.SetInt("Game Win", 0);
                Fader.SendMessage("FadeOut");
                
                
                transform.DetachChildren();
                Destroy(myParent);
            }
        }
        
        // These tags kill outright whatever health remains. The same death sequence runs without
        // health being read or changed.
        if (other.gameObject.tag == "EnemyPlane" ||
            other.gameObject.tag == "EnemyBullet3") 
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
            
            clone = Instantiate(restart,
                                myParent.transform.position,
                                Quaternion.identity) as GameObject;
            
            JS_Player.enemyCount = 0; 
            PlayerPrefs.SetInt("Game Win", 0);
            Fader.SendMessage("FadeOut");  
            
            transform.DetachChildren();
            Destroy(myParent);
        }
        
    }
}
