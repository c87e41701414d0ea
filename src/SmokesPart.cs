using UnityEngine;

[System.Serializable]
public class SmokesPart : MonoBehaviour {

	/// <summary>
	/// This counts frames, not seconds. The puff lives 16 Update calls, so it lasts less time at
	/// higher frame rates.
	/// </summary>
	public int LifeTime;
	public float xPoint; //Kryptis á kurià judës dûmai (x aðis)
	public float zPoint; //Kryptis á kurià judës dûmai (z aðis)
	public float yPoint; //Kryptis á kurià judës dûmai (y aðis)

	public virtual void Awake () {
		// x and z start in -25..25 and y in 0..50 units per second. The cap below holds y at 40.
		xPoint = (Random.value-0.5f)*50; //Generuoja atsitiktines kryptis dûmams
		yPoint = Random.value*50;
		zPoint = (Random.value-0.5f)*50;
		if(xPoint >40) xPoint = 40; //Apsauga - jei dûmø ðaltinis (particle systemas) pradës skristi smarkiau, j judesys bus nutraukiamas imitavimo tikslais
		if(xPoint <(-40)) xPoint = -40;
		if(zPoint >40) zPoint = 40;
		if(zPoint <(-40)) zPoint = -40;
		if(yPoint >40) yPoint = 40;
	}

	public virtual void Update (){
		transform.Translate(xPoint*Time.deltaTime,yPoint*Time.deltaTime,zPoint*Time.deltaTime); // Judesio simuliacija
		LifeTime++;
		if(LifeTime > 15){
			ParticleEmitter emitter = (ParticleEmitter)GetComponentInChildren(typeof(ParticleEmitter));
			emitter.emit = false;
			// Detaching first lets particles already emitted outlive the puff. A child
			// ParticleEmitter must exist.
			transform.DetachChildren();
			Destroy(gameObject);
		}
	}
}
