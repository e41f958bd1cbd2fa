/*
 * Walks a character along waypoints q, r and s, with u as a separate destination, and drives the
 * Animator integer "mannew". No flag starts true, so the character stays still until something
 * sets Pq, Pr, Ps or Pu. The first true flag picks the target, and the character turns and moves
 * toward it each frame. Arrival is tested within one unit in x and z: q leads to r, r leads to s,
 * and reaching s or u clears every flag so the character stops.
 */
using UnityEngine;

public class PersonMovement : MonoBehaviour {
	private static PersonMovement instance;
	public GameObject pointq;
	public GameObject pointr;
	public GameObject points;
	public GameObject pointu;
	public float speed;
	public bool Pq ;
	public bool Pr ;
	public bool Ps ;
	public bool Pu ;
	/// <summary>
	/// Only declared here. No shown code reads or writes it.
	/// </summary>
	public float timerman;
	private Animator anim;





		/// <summary>
		/// Each branch recomputes its own target and rotation before using them, so these fields
		/// carry nothing that Update relies on from one frame to the next.
		/// </summary>
		private  Vector3 target;
		private  Quaternion targetrotation;

		private  Vector3 target1;
		private  Quaternion targetrotation1;

		private  Vector3 target2;
		private  Quaternion targetrotation2;

		private  Vector3 target3;
		private  Quaternion targetrotation3;

		public static PersonMovement Instance
	{
		
		get
		{
			return instance;
		}
	}
	// Use this for initialization
	void Awake()
	{
		
		
		instance = this;
	}
	void Start () {
		anim=gameObject.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		if(Pq)
		{
			target=pointq.transform.position;
			targetrotation=Quaternion.LookRotation(target - transform.position , Vector3.up) ;

			// Slerp with t = deltaTime * 3 turns faster than Movements does. At 60 fps it closes
			// about 5% of the remaining angle per frame.
			transform.rotation = Quaternion.Slerp(transform.rotation , targetrotation , Time.deltaTime*3f);
			transform.position =Vector3.MoveTowards(transform.position , pointq.transform.position , Time.deltaTime *speed);

		}
		else if(Pr)
		{
			target1=pointr.transform.position;
			targetrotation1=Quaternion.LookRotation(target1 - transform.position , Vector3.up) ;
			transform.rotation = Quaternion.Slerp(transform.rotation , targetrotation1 , Time.deltaTime*3f);
			transform.position =Vector3.MoveTowards(transform.position , pointr.transform.position , Time.deltaTime *speed);

		}

		else if(Ps)
		{

			target2=points.transform.position;
			targetrotation2 =Quaternion.LookRotation(target2 - transform.position , Vector3.up) ;
			transform.rotation = Quaternion.Slerp(transform.rotation , targetrotation2 , Time.deltaTime*3f);
			transform.position =Vector3.MoveTowards(transform.position , points.transform.position , Time.deltaTime *speed);
		}
		else if(Pu)
		{
			target3=pointu.transform.position;
			targetrotation3 =Quaternion.LookRotation(target3 - transform.position , Vector3.up) ;
			transform.rotation = Quaternion.Slerp(transform.rotation , targetrotation3 , Time.deltaTime*3f);
			transform.position =Vector3.MoveTowards(transform.position , pointu.transform.position , Time.deltaTime *speed);

		}
		






		if(this.gameObject.transform.position.x<=( pointq.transform.position.x +1f))
		{
			if(this.gameObject.transform.position.x>=( pointq.transform.position.x-1f))
			{
				if(this.gameObject.transform.position.z<=( pointq.transform.position.z +1f))
				{
					if(this.gameObject.transform.position.z>=( pointq.transform.position.z-1f))
					{
					
						Pq=false;
						Pr=true;
						Ps=false;
						Pu=false;
						// Reaching q sets "mannew" to 4, and every other arrival sets it to 3.
						// Animator transitions must be keyed to these integers.
						anim.SetInteger("mannew",4);
					}
				}
			}
		}
		if(this.gameObject.transform.position.x<=( pointr.transform.position.x +1f))
		{
			if(this.gameObject.transform.position.x>=( pointr.transform.position.x-1f))
			{
				if(this.gameObject.transform.position.z<=( pointr.transform.position.z +1f))
				{
					if(this.gameObject.transform.position.z>=( pointr.transform.position.z-1f))
					{
						anim.SetInteger("mannew",3);
						Pq=false;
						Pr=false;
						Ps=true;
						Pu=false;

					}
				}
			}
		}
		if(this.gameObject.transform.position.x<=( points.transform.position.x +1f))
		{
			if(this.gameObject.transform.position.x>=( points.transform.position.x-1f))
			{
				if(this.gameObject.transform.position.z<=( points.transform.position.z +1f))
				{
					if(this.gameObject.transform.position.z>=( points.transform.position.z-1f))
					{
						
						// All flags are cleared here, so movement stops. The arrival tests still
						// run every frame, so the character keeps resetting "mannew" to 3 while it
						// stands within range.
						Pq=false;
						Pr=false;
						Ps=false;
						Pu=false;
						anim.SetInteger("mannew",3);
					}
				}
			}
		}
		// No arrival test sets Pu. The character goes to pointu only when something outside sets
		// that public flag.
		if(this.gameObject.transform.position.x<=( pointu.transform.position.x +1f))
		{
			if(this.gameObject.transform.position.x>=( pointu.transform.position.x-1f))
			{
				if(this.gameObject.transform.position.z<=( pointu.transform.position.z +1f))
				{
					if(this.gameObject.transform.position.z>=( pointu.transform.position.z-1f))
					{
						Pq=false;
						Pr=false;
						Ps=false;
						Pu=false;
						anim.SetInteger("mannew",3);
					}
				}
			}
		}
	}
}
