/*
 * Steers an attacking enemy plane toward one shot at the PlayerTarget object. While it is farther
 * away than needDist, it sets its yaw to the reverse of the bearing to the target and rocks its
 * Body between changing limits. Once within needDist, it fires a single bullet and stops steering.
 * Every frame it moves along its local forward axis by moveSpeed.
 */
using UnityEngine;

public class JS_SE_attack : MonoBehaviour {
    
    public GameObject Body;
    
    public float posukis = 0;
    public float posukioGreitis;
    public float posukioDydis;
    public float begimoPosukis = 0f;
    public float begimoGreitis;
    public bool darytPosuki = true;
    public float esamasPosukioDydis;
    
    
    public GameObject targetPoint;
    
    public int angle2target;
    
    public float dist;
    
    public float needDist;
    
    public bool canShoot = true;
    
    public Transform ShootPoint;
    public GameObject bulletPrefab;
    public GameObject SEbullet;
    public AudioClip shootSound;
    
    public float moveSpeed;
    
    
    void Awake () 
                            {
        
        targetPoint = GameObject.Find("PlayerTarget");
        
        // Starts the rocking at a random point in the range 0 to posukioDydis.
        posukis = UnityEngine.Random.value * posukioDydis;
    }
    
    void Update () 
                            {
        Quaternion quaternion = Quaternion.LookRotation(targetPoint.transform.position - transform.position);
        angle2target = (int)quaternion.eulerAngles.y;
        
        dist = Vector3.Distance(targetPoint.transform.position, transform.position);
        
        if ((dist > needDist) && 
            canShoot)
        {
            // Yaw is the bearing to the target plus 180, so a target at bearing 0 gives yaw 180.
            transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, (angle2target) + 180, transform.localEulerAngles.z);
            
            if (posukis < esamasPosukioDydis &&
                darytPosuki)
            {
                posukis = posukis + posukioGreitis * Time.deltaTime;
            }
            if (posukis > esamasPosukioDydis) 
            {
                darytPosuki = false;
                // Each reversal picks a new limit of posukioDydis plus up to 1, so the width of
                // the swing varies.
                esamasPosukioDydis = posukioDydis + UnityEngine.Random.value;
            }
            
            if (posukis < -esamasPosukioDydis) 
            {
                darytPosuki = true;
                esamasPosukioDydis = posukioDydis + UnityEngine.Random.value;
            }
            
            if (posukis > -esamasPosukioDydis &&
                !darytPosuki)
            {
                posukis = posukis - posukioGreitis * Time.deltaTime;
            }
        }
        
        // sauneluciu instantiate
        if (dist < needDist &&
            canShoot)
        {
            SEbullet = (GameObject)Instantiate(bulletPrefab,
                                               ShootPoint.position,
                                               ShootPoint.rotation);
            
            audio.PlayOneShot(shootSound);
            
            // Nothing in this class sets canShoot back to true. Each attacker therefore fires once
            // and then keeps its last heading.
            canShoot = false;
        }
        
        Body.transform.localEulerAngles = new Vector3(-posukis, Body.transform.localEulerAngles.y, Body.transform.localEulerAngles.z);
        
        transform.Translate(new Vector3(0, 0, moveSpeed) * Time.deltaTime);
        
    }
    
}
