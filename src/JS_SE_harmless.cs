/*
 * Moves a non-firing enemy plane along its local forward axis while rocking its Body between
 * randomly widened limits, and removes the plane once it passes world z 50.
 */
using UnityEngine;

public class JS_SE_harmless : MonoBehaviour {
    
    public GameObject Body;
    
    public float posukis = 0;
    public float posukioGreitis;
    public float posukioDydis;
    public float begimoPosukis = 0f;
    public float begimoGreitis;
    public bool darytPosuki = true;
    public float esamasPosukioDydis;
    
    public float moveSpeed;
    
    
    void Awake () 
    {
        posukis = UnityEngine.Random.value * posukioDydis;
    }
    
    void Update () 
    {
        
        if (posukis < esamasPosukioDydis &&
            darytPosuki)
        {
            posukis = posukis + posukioGreitis * Time.deltaTime;
        }
        if (posukis > esamasPosukioDydis) 
        {
            darytPosuki = false;
            // At the upper limit the rocking switches to decreasing, and a new limit of
            // posukioDydis plus up to 1 is drawn.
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
        
        Body.transform.localEulerAngles = new Vector3(-posukis, Body.transform.localEulerAngles.y, Body.transform.localEulerAngles.z);
        
        
        transform.Translate(new Vector3(0, 0, moveSpeed) * Time.deltaTime);
        
        
        // Past world z 50 the plane is destroyed, and the shared JS_GameControl.UECcount drops by
        // one.
        if (transform.position.z > 50)
        {
            JS_GameControl.UECcount = JS_GameControl.UECcount - 1;
            Destroy(transform.gameObject);
        }
        
    }
}
