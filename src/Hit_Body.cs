/*
 * Reacts to a bullet hitting an enemy body: damages the root Status if any, and on the first hit
 * stops Enemy2 and spline movement, plays a slowed death animation once, and counts a kill.
 */
using UnityEngine;

public class Hit_Body : AS_BulletHiter {
	
	private int bulet;
	
   public override void OnHit(RaycastHit hit, AS_Bullet bullet) {
		if(RootObject.GetComponent<Status>()){
			RootObject.GetComponent<Status>().ApplyDamage(bullet.Damage, bullet.transform.forward * bullet.HitForce, Random.Range(0, 2));
			
			Destroy(bullet.gameObject);
		}
		// Read before Enemy2 is disabled, so later hits skip the death sequence and the kill
		// count.
		bool alive = transform.gameObject.GetComponent<Enemy2>().enabled;
		if(alive){
			transform.gameObject.GetComponent<Enemy2>().enabled = false;
			animation["Die_knocked_backward"].speed = 0.35f;
			gameObject.animation.Play("Die_knocked_backward");		
		
			gameObject.GetComponent<SWS.splineMove>().pathContainer = null;
			gameObject.GetComponent<SWS.splineMove>().enabled = false;
		
			animation.wrapMode = WrapMode.Once;
		}
				
      AddAudio(hit.point);

      base.OnHit(hit, bullet);
		Debug.Log("<color=blue>point checker </color>");
		
		Debug.Log("hit name is = " + hit);
		Debug.Log("hit name is = " + bulet);
		
		if(alive) GamePlayScript.dieEnemy ++;
		
   }
}
