using UnityEngine;
using System.Collections;

/// <summary>
/// Player plane control: reads keyboard or joystick, eases speed and turn toward zero when
/// released, and stops movement on an axis once the plane leaves its zone.
/// </summary>
public class JS_Player : MonoBehaviour
{
    
    public float greitis = 0; // variable for PLANES SPEED
    
    public float posukis = 0; // variable for PLANES RIGHT LEFT TURN

    public bool canShoot = true;
    
    public GameObject BulletPrefab1;

    public Transform MidleGun;

    public Transform LeftGun1;

    public Transform LeftGun2;

    public Transform RightGun1;

    public Transform RightGun2;

    public float shootIdle = 0.3f;

    public GameObject clone;

    static public float pasukimoKampas; // vaiable for PLANES RIGHT LEFT TURN ANGLE

    public AudioClip shootSound;

    static public int enemyCount; // variable to eneble Win ))

    public int testCount;

    public float moveSpeed;

    public float xPos; // position variable for X

    public float zPos; // position vatiable for Z

    public bool stopLeft = false;

    public bool stopRight = false;

    public bool stopUp = false;

    public bool stopDown = false;

    public float upRezis = -13; // zone for PLANE to move up

    public float downRezis = 26; // zone for PLANE to move down

    public float leftRezis = 23.2f; // zone to move for PLANE to the left 

    public float rightRezis = -23.2f; // zone to move for PLANE to the right 

    public Transform pozicija; // position...

    public int gunType = 1; // variable to set guns

    public Joystick moveJoystick;


    void Update()
    {
        testCount = JS_Player.enemyCount;
        
        
        // A threshold counts once reached, even when kills in one frame step past it; gunType keeps
        // each upgrade to once. Each also bumps enemyCount by one, so later kill totals land one
        // higher than the raw kills.
        if (JS_Player.enemyCount >= 15 && gunType < 2)
        {
            gunType = 2;
            JS_Player.enemyCount++;
        }
        
        if (JS_Player.enemyCount >= 60 && gunType < 3)
        {
            gunType = 3;
            JS_Player.enemyCount++;
        }
        
        if (JS_Player.enemyCount >= 110 && gunType < 4)
        {
            gunType = 4;
            JS_Player.enemyCount++;
        }
        
        
        // greitis grows while moving down and shrinks while moving up, kept roughly within
        // -10..10; the cap check comes before the add, so one frame can overshoot slightly.
        if (Input.GetKey(KeyCode.S) || Input.GetKey(KeyCode.DownArrow) || moveJoystick.position.y < 0)
        {
            if (greitis <= 10) greitis = greitis + moveSpeed * Time.deltaTime;
        }
        else
        if (Input.GetKey(KeyCode.W) || Input.GetKey(KeyCode.UpArrow) || moveJoystick.position.y > 0)
        {
            if (greitis >= -10) greitis = greitis - moveSpeed * Time.deltaTime;
        }
        
        else
        {
            // With no vertical input, speed decays toward zero by moveSpeed per second; it can
            // overshoot past zero and then jitter around it.
            if (greitis > 0)
            {
                greitis = greitis - 1f * moveSpeed * Time.deltaTime;
            }
            else if (greitis < 0)
            {
                greitis = greitis + 1f * moveSpeed * Time.deltaTime;
            }
        }
        
        if (Input.GetKey(KeyCode.A) || Input.GetKey(KeyCode.LeftArrow) || moveJoystick.position.x < 0) 
        {
            if (posukis <= 10) posukis = posukis + moveSpeed * Time.deltaTime;
        }
        else
        if (Input.GetKey(KeyCode.D) || Input.GetKey(KeyCode.RightArrow) || moveJoystick.position.x > 0)
        {
            if (posukis >= -10) posukis = posukis - moveSpeed * Time.deltaTime;
        }
        else
        {
            // Each side eases toward zero and snaps to 0 once within 1 of it, so the turn never
            // swings past zero to the other side.
            if (posukis > 1 && posukis != 0)
            {
                posukis = posukis - 1f * moveSpeed * Time.deltaTime;
                if (posukis < 1)
                    posukis = 0;
            }
            else if (posukis < 1 && posukis != 0)
            {
                posukis = posukis + 1f * moveSpeed * Time.deltaTime;
                if (posukis > -1)
                    posukis = 0;
            }
        }
        
        
        // Once the plane passes a zone edge, sideways movement is frozen until the turn value
        // points back inward (below 0.5 here).
        if (xPos > leftRezis && !stopLeft)
            stopLeft = true;
        
        if (stopLeft && posukis < 0.5f)
            stopLeft = false;
        
        
        if (xPos < rightRezis && !stopRight)
            stopRight = true;
        
        if (stopRight && posukis > -0.5f)
            stopRight = false;
        
        
        
        // upRezis is negative and downRezis positive, so "up" means smaller z in this scene.
        if (zPos < upRezis && !stopUp)
            stopUp = true;
        
        if (stopUp && greitis > -0.5f)
            stopUp = false;
        
        
        if (zPos > downRezis && !stopDown)
            stopDown = true;
        
        if (stopDown && greitis < 0.5f)
            stopDown = false;
        
        
        
        // Shared bank angle; JS_PlayerTrigger reads it every frame to yaw its collider. Example:
        // posukis 5 gives -10 degrees.
        JS_Player.pasukimoKampas = -posukis * 2;
        
        transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, transform.localEulerAngles.y, -posukis * 2);
        
        if (!stopLeft && !stopRight)
            transform.Translate(new Vector3(posukis, 0, 0) * Time.deltaTime, Space.World);
        
        if (!stopUp && !stopDown)
            transform.Translate(new Vector3(0, 0, greitis) * Time.deltaTime);
        
        // Positions are read after moving, so the zone checks above always use last frame's
        // position.
        xPos = pozicija.position.x;
        
        zPos = pozicija.position.z;
    }
    
    /// <summary>
    /// Called by name from outside; canShoot plus BulletTimer limits fire to one volley per 0.2 s.
    /// </summary>
    void Fire()
    {
        if (canShoot)
        {
            
            canShoot = false;
            
            // gunType 1: middle gun; 2: both outer guns; 3: middle plus outer; 4: outer and inner
            // pairs without the middle.
            if (gunType == 1 || gunType == 3)
                clone = (GameObject)Instantiate(BulletPrefab1, MidleGun.position, Quaternion.identity);
            
            if (gunType == 2 || gunType == 3 || gunType == 4)
                clone = (GameObject)Instantiate(BulletPrefab1, LeftGun2.position, Quaternion.identity);
            
            if (gunType == 2 || gunType == 3 || gunType == 4)
                clone = (GameObject)Instantiate(BulletPrefab1, RightGun2.position, Quaternion.identity);
            
            if (gunType == 4)
                clone = (GameObject)Instantiate(BulletPrefab1, LeftGun1.position, Quaternion.identity);
            
            if (gunType == 4)
                clone = (GameObject)Instantiate(BulletPrefab1, RightGun1.position, Quaternion.identity);
            
            audio.PlayOneShot(shootSound);
            
            StartCoroutine(BulletTimer());
        }
    }
    
    IEnumerator BulletTimer()
    {
        
        yield return new WaitForSeconds(0.2f);
        canShoot = true;
    }
}
