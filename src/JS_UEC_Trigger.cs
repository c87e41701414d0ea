using UnityEngine;

[System.Serializable]
public class JS_UEC_Trigger : MonoBehaviour {

	public Transform explosionPoint; //Kai bulva sunaikinama, imituojam sprogimo spalvas skirtingais kampais
	public GameObject explosionPrefab; //Sprogimo dalelytes
	public GameObject explosionSmokes; //Sprogimo dûmai
	public int health; //UEC gyvybiø skaièius
	public GameObject clone; //Klonuojamas projektilis, kuris instantiatinamas statant impactPrefab bûdu šûvio vietoj
	public GameObject myParent;
	public float parentAngle;
	public float myAngleX;
	public float myAngleZ;
	public float myTempX;
	public float myTempZ;
	public int sprogimoKampas; //Tam kad sprogimo dûmai nesisuktø kartu su bulva ir neuþstotø skiemenø
	public GameObject impacPrefab; //Efektas, kai soviningas projektilis daro trûkius (kosminë dulkû sankaupa) - impaktas
	public GameObject scoreObject; //ScoreControl

	/// <summary>
	/// Default of three hits. A health value saved on the scene or prefab replaces it when the
	/// object loads.
	/// </summary>
	public JS_UEC_Trigger () {	//Nustatomas UEC gyvybiø skaièius
		health = 3;
	}

	public virtual void Start () {
		// An object named ScoreControl must be in the scene. If Find returns null, the score
		// message sent at death throws.
		scoreObject = GameObject.Find("ScoreControl");
	}

	public virtual void Update (){

		parentAngle = myParent.transform.eulerAngles.y;				// - ima UEC roditelio atranduoto kampo Y ðkös reikðmæ ir saugo j á parentAngle
		myTempX = transform.localEulerAngles.x; 					// - ima UEC lokalaus kampo X ðkös reikðmæ ir saugo j á myTempX
		myTempZ = transform.localEulerAngles.z; 					// - ima UEC lokalaus kampo Z ðkös reikðmæ ir saugo j á myTempZ
		Vector3 angles = transform.eulerAngles;
		angles.x = myAngleX;
		transform.eulerAngles = angles;								// - priskiria UEC kampui reikðmæ myAngleX
		angles = transform.eulerAngles;
		angles.z = myAngleX;
		transform.eulerAngles = angles;								// - priskiria UEC kampo Z aðiai reikðmæ myAngleX

		// Ðie skaièiavimai atlikti tam, kad UEC visada sektø palei Playerá, neatsiþvelgiant á tai, kokiu kampu yra trys bulvës ant kûpriø 

		if(parentAngle >= 0 && parentAngle < 45 ){ 				
			// Eight 45-degree bands of the parent's Y angle. eulerAngles gives 0 to under 360, so
			// one band always matches. At 0, X is -30 and Z is 0. At 90, X is 0 and Z is -30. At
			// 180, X is 30 and Z is 0.
			myAngleX = (-30+parentAngle/3);							// UEC kampas X aðyje
			myAngleZ = 0-parentAngle/2.5f;							// UEC kampas Z aðyje
		} else {
			if(parentAngle >= 45 && parentAngle < 90 ){ 
				myAngleX = (-30+parentAngle/3);
				myAngleZ = -10-parentAngle/4.5f;
			} else {
				if(parentAngle >= 90 && parentAngle < 135 ){ 
					myAngleX = (-30+parentAngle/3);
					myAngleZ = -50+parentAngle/4.5f;
				} else {
					if(parentAngle >= 135 && parentAngle < 180 ){
						myAngleX = (-30+parentAngle/3);
						myAngleZ = -20-(parentAngle-135)/-2.5f;
					} else {
						if(parentAngle >= 180 && parentAngle < 225 ){
							myAngleX = (30+(parentAngle-180)/-4.5f);
							myAngleZ = 0-(parentAngle-180)/-2.3f;
						} else {
							if(parentAngle >= 225 && parentAngle < 270 ){
								myAngleX = (20+(parentAngle-225)/-2.25f);
								myAngleZ = 20-(parentAngle-225)/-4.5f;
							} else {
								if(parentAngle >= 270 && parentAngle < 315 ){
									myAngleX = (0+(parentAngle-270)/-2.25f);
									myAngleZ = 30-(parentAngle-270)/4.5f;
								} else {
									if(parentAngle >= 315 && parentAngle < 360 ){
										// Near 360 this band gives X -30 and Z 0, the same as the
										// 0 band, so the tilt wraps around without a jump.
										myAngleX = (-20+(parentAngle-315)/-4.5f);
										myAngleZ = 20-(parentAngle-315)/2.25f;
									} 
								}	
							}	
						}
					} 
				}
			}
		}

		// Local Y is held at 180, so only the tilt follows the parent. This full assignment
		// replaces the world-angle writes above.
		transform.localEulerAngles = new Vector3(myAngleX, 180, myAngleZ);
	}

	public virtual void OnTriggerEnter(Collider other) {

		if(other.gameObject.tag == "PlayerBullet1") {
			health -= 1; // UEC praranda vienà gyvybæ
			clone = (GameObject)Instantiate(impacPrefab, other.transform.position, Quaternion.identity);	// Instantiatinamas impaktas, kuris sukuria efektà, kad nuo gausaus ðaudymo bulvæ padengiø m. kosminë dulkiø sankaupa.
			// The bullet is removed on every hit it lands.
			Destroy(other.gameObject); // Sunaikinamas Player'io iððautas projektilis

			// An exact match, so hits before the deferred Destroy takes effect push health below
			// zero and the explosion and score run once. A health of zero or less set in the
			// inspector never reaches this.
			if(health == 0){

				// Six smoke sources sit 60 degrees apart around sprogimoKampas, each shifted up to
				// 50 degrees either way. With sprogimoKampas 0, the second lands between 10 and
				// 110.
				clone = (GameObject)Instantiate(explosionSmokes, explosionPoint.position, Quaternion.Euler(0,sprogimoKampas+100*(0.5f-Random.value),0));	//Dûmø ðaltiniai (dumø spalva pritvirtinta prie paèios koncepcijos, sprogimo efektas paimtas ið knygos)
				clone = (GameObject)Instantiate(explosionSmokes, explosionPoint.position, Quaternion.Euler(0,sprogimoKampas+60+100*(0.5f-Random.value),0));
				clone = (GameObject)Instantiate(explosionSmokes, explosionPoint.position, Quaternion.Euler(0,sprogimoKampas+120+100*(0.5f-Random.value),0));
				clone = (GameObject)Instantiate(explosionSmokes, explosionPoint.position, Quaternion.Euler(0,sprogimoKampas+180+100*(0.5f-Random.value),0));
				clone = (GameObject)Instantiate(explosionSmokes, explosionPoint.position, Quaternion.Euler(0,sprogimoKampas+240+100*(0.5f-Random.value),0));
				clone = (GameObject)Instantiate(explosionSmokes, explosionPoint.position, Quaternion.Euler(0,sprogimoKampas+300+100*(0.5f-Random.value),0));

				clone = (GameObject)Instantiate(explosionPrefab, explosionPoint.position, explosionPoint.rotation); // Su sprogimo efektais sunaikinamas UEC
				JS_Player.enemyCount ++; // Jei UEC sunaikinamas, iððaunantis prieðø skaitliukas padidinamas 1 
				JS_GameControl.UECcount -= 1; // Sumaþinamas UEC objektø realiu laiku skaièius scenoje
				// ScoreControl needs an addScore method to receive this. A kill by shots gives 10
				// points.
				scoreObject.SendMessage("addScore",10); // Prie ScoreControl objekto atsiunèiama þinutë, kad reikia sukaupti 10 taðkø
				Destroy(myParent); // Sunaikinamas UEC kûprelis
			}

		}

		// Touching the player ship destroys the enemy at once, whatever its health. It updates
		// both counters but adds no score.
		if(other.gameObject.tag == "Player") { // Jei UEC ávyksta susidûrimas su Playerio laivu

			clone = (GameObject)Instantiate(explosionSmokes, explosionPoint.position, Quaternion.Euler(0,sprogimoKampas+100*(0.5f-Random.value),0));
			clone = (GameObject)Instantiate(explosionSmokes, explosionPoint.position, Quaternion.Euler(0,sprogimoKampas+60+100*(0.5f-Random.value),0));
			clone = (GameObject)Instantiate(explosionSmokes, explosionPoint.position, Quaternion.Euler(0,sprogimoKampas+120+100*(0.5f-Random.value),0));
			clone = (GameObject)Instantiate(explosionSmokes, explosionPoint.position, Quaternion.Euler(0,sprogimoKampas+180+100*(0.5f-Random.value),0));
			clone = (GameObject)Instantiate(explosionSmokes, explosionPoint.position, Quaternion.Euler(0,sprogimoKampas+240+100*(0.5f-Random.value),0));
			clone = (GameObject)Instantiate(explosionSmokes, explosionPoint.position, Quaternion.Euler(0,sprogimoKampas+300+100*(0.5f-Random.value),0));

			clone = (GameObject)Instantiate(explosionPrefab, explosionPoint.position, explosionPoint.rotation); //Dels skirtingø sprogimo kampø UEC sunaikinamas apsimuliuojant sprogimà
			JS_Player.enemyCount ++; // Prieðø skaitliukas padidinamas 1
			JS_GameControl.UECcount -= 1; // Realiu laiku scenoje esanèiø UEC skaièius sumaþinamas
			Destroy(myParent); // Iðtrinamas UEC kûprelis
		}

	}
}
