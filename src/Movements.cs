/*
 * Moves this object around a closed loop of eight waypoints, a through h, using one-hot flags.
 * Each frame the first true flag in the order pA to pH picks the target. The object turns smoothly
 * toward that target and moves straight at it. Then each waypoint is tested for arrival, and
 * reaching one clears the other flags and sets the next one, with h handing back to a. The arrival
 * tests compare only x and z, so waypoint height never prevents arrival. Instance gives other code
 * the component that ran Awake last.
 */
using UnityEngine;

public class Movements : MonoBehaviour {
	/// <summary>
	/// Set in Awake, so Instance returns null until some Movements has woken, and then returns the
	/// one that woke last.
	/// </summary>
	private static Movements instance;
	public GameObject pointa;
	public GameObject pointb;
	public GameObject pointc;
	public GameObject pointd;
	public GameObject pointe;
	public GameObject pointf;
	public GameObject pointg;
	public GameObject pointh;
	/// <summary>
	/// pA starts true, so the first frame heads for pointa. At most one flag should be true at a
	/// time, but if several are, the else-if chain follows the earliest one.
	/// </summary>
	public bool  pA=true ;
	public bool pB ;
	public bool pC ;
	public bool pD ;
	public bool pE ;
	public bool pF ;
	public bool pG ;
	public bool pH ;
	/// <summary>
	/// Units per second. MoveTowards caps each step at speed * deltaTime and never passes the
	/// target. For example, speed 10 at 60 fps moves about 0.17 units per frame.
	/// </summary>
	public float speed;
	public float smooth=2f;
	public static Movements Instance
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
	
	}
	
	// Update is called once per frame
	void Update () {
		if(pA)
		{
			Vector3 target=pointa.transform.position;
			// The direction includes the height difference, so the object also pitches up or down
			// toward waypoints at other heights.
			Quaternion targetrotation=Quaternion.LookRotation(target - transform.position , Vector3.up) ;
			// Slerp with t = deltaTime * 2 closes a fixed fraction of the remaining angle each
			// frame, so the turn slows as it lines up. At 60 fps that is about 3.3% of the
			// remaining angle per frame.
			transform.rotation = Quaternion.Slerp(transform.rotation , targetrotation , Time.deltaTime*2f);
			transform.position =Vector3.MoveTowards(transform.position , pointa.transform.position , Time.deltaTime *speed);

		}
		else if(pB)
		{
			Vector3 target=pointb.transform.position;
			Quaternion targetrotation=Quaternion.LookRotation(target - transform.position , Vector3.up) ;
			transform.rotation = Quaternion.Slerp(transform.rotation , targetrotation , Time.deltaTime*2f);
			transform.position =Vector3.MoveTowards(transform.position , pointb.transform.position , Time.deltaTime *speed);

		}

		else if(pC)
		{
		
			Vector3 target=pointc.transform.position;
			Quaternion targetrotation=Quaternion.LookRotation(target - transform.position , Vector3.up) ;
			transform.rotation = Quaternion.Slerp(transform.rotation , targetrotation , Time.deltaTime*2f);
			transform.position =Vector3.MoveTowards(transform.position , pointc.transform.position , Time.deltaTime *speed);
		}
		else if(pD)
		{
			Vector3 target=pointd.transform.position;
			Quaternion targetrotation=Quaternion.LookRotation(target - transform.position , Vector3.up) ;
			transform.rotation = Quaternion.Slerp(transform.rotation , targetrotation , Time.deltaTime*2f);
			transform.position =Vector3.MoveTowards(transform.position , pointd.transform.position , Time.deltaTime *speed);

		}
		else if(pE)
		{
			Vector3 target=pointe.transform.position;
			Quaternion targetrotation=Quaternion.LookRotation(target - transform.position , Vector3.up) ;
			transform.rotation = Quaternion.Slerp(transform.rotation , targetrotation , Time.deltaTime*2f);
			transform.position =Vector3.MoveTowards(transform.position , pointe.transform.position , Time.deltaTime *speed);

		}
		else if(pF)
		{
			Vector3 target=pointf.transform.position;
			Quaternion targetrotation=Quaternion.LookRotation(target - transform.position , Vector3.up) ;
			transform.rotation = Quaternion.Slerp(transform.rotation , targetrotation , Time.deltaTime*2f);
			transform.position =Vector3.MoveTowards(transform.position , pointf.transform.position , Time.deltaTime *speed);

		}
		else if(pG)
		{
			Vector3 target=pointg.transform.position;
			Quaternion targetrotation=Quaternion.LookRotation(target - transform.position , Vector3.up) ;
			transform.rotation = Quaternion.Slerp(transform.rotation , targetrotation , Time.deltaTime*2f);
			transform.position =Vector3.MoveTowards(transform.position , pointg.transform.position , Time.deltaTime *speed);

		}
		else if(pH)
		{
			Vector3 target=pointh.transform.position;
			Quaternion targetrotation=Quaternion.LookRotation(target - transform.position , Vector3.up) ;
			transform.rotation = Quaternion.Slerp(transform.rotation , targetrotation , Time.deltaTime*2f);
			transform.position =Vector3.MoveTowards(transform.position , pointh.transform.position , Time.deltaTime *speed);

		}


		// The arrival test is a 2-by-2 square centred on pointa in x and z, and y is ignored. For
		// example, a position of (10.5, 50, -3.2) counts as arriving at a point at (10, 0, -3).
		if(this.gameObject.transform.position.x<=( pointa.transform.position.x +1f))
		{
			if(this.gameObject.transform.position.x>=( pointa.transform.position.x-1f))
			{
				if(this.gameObject.transform.position.z<=( pointa.transform.position.z +1f))
				{
					if(this.gameObject.transform.position.z>=( pointa.transform.position.z-1f))
					{

						// Reaching a sends the object on to b. Each later block hands off to the
						// next point in the same way.
						pB=true;
						pA=false;
						pC=false;
						pD=false;
						pE=false;
						pF=false;
						pG=false;
						pH=false;
					}
				}
			}
		}
		// The eight tests are not exclusive and run in order a to h. If two waypoints lie within
		// the same square, the later test decides the flag for that frame.
		if(this.gameObject.transform.position.x<=( pointb.transform.position.x +1f))
		{
			if(this.gameObject.transform.position.x>=( pointb.transform.position.x-1f))
			{
				if(this.gameObject.transform.position.z<=( pointb.transform.position.z +1f))
				{
					if(this.gameObject.transform.position.z>=( pointb.transform.position.z-1f))
					{
						pB=false;
						pA=false;

						pC=true;
						pD=false;
						pE=false;
						pF=false;
						pG=false;
						pH=false;
					}
				}
			}
		}
		if(this.gameObject.transform.position.x<=( pointc.transform.position.x +1f))
		{
			if(this.gameObject.transform.position.x>=( pointc.transform.position.x-1f))
			{
				if(this.gameObject.transform.position.z<=( pointc.transform.position.z +1f))
				{
					if(this.gameObject.transform.position.z>=( pointc.transform.position.z-1f))
					{

						pB=false;
						pA=false;
						pC=false;

						pD=true;
						pE=false;
						pF=false;
						pG=false;
						pH=false;
					}
				}
			}
		}
		if(this.gameObject.transform.position.x<=( pointd.transform.position.x +1f))
		{
			if(this.gameObject.transform.position.x>=( pointd.transform.position.x-1f))
			{
				if(this.gameObject.transform.position.z<=( pointd.transform.position.z +1f))
				{
					if(this.gameObject.transform.position.z>=( pointd.transform.position.z-1f))
					{

						pB=false;
						pA=false;
						pC=false;
						pD=false;
						pE=true;
						pF=false;
						pG=false;
						pH=false;
					}
				}
			}
		}
		if(this.gameObject.transform.position.x<=( pointe.transform.position.x +1f))
		{
			if(this.gameObject.transform.position.x>=( pointe.transform.position.x-1f))
			{
				if(this.gameObject.transform.position.z<=( pointe.transform.position.z +1f))
				{
					if(this.gameObject.transform.position.z>=( pointe.transform.position.z-1f))
					{

						pB=false;
						pA=false;
						pC=false;
						pD=false;
						pE=false;
						pF=true;
						pG=false;
						pH=false;
					}
				}
			}
		}
		if(this.gameObject.transform.position.x<=( pointf.transform.position.x +1f))
		{
			if(this.gameObject.transform.position.x>=( pointf.transform.position.x-1f))
			{
				if(this.gameObject.transform.position.z<=( pointf.transform.position.z +1f))
				{
					if(this.gameObject.transform.position.z>=( pointf.transform.position.z-1f))
					{

						pB=false;
						pA=false;
						pC=false;
						pD=false;
						pE=false;
						pF=false;
						pG=true;
						pH=false;
					}
				}
			}
		}
		if(this.gameObject.transform.position.x<=( pointg.transform.position.x +1f))
		{
			if(this.gameObject.transform.position.x>=( pointg.transform.position.x-1f))
			{
				if(this.gameObject.transform.position.z<=( pointg.transform.position.z +1f))
				{
					if(this.gameObject.transform.position.z>=( pointg.transform.position.z-1f))
					{

						pB=false;
						pA=false;
						pC=false;
						pD=false;
						pE=false;
						pF=false;
						pG=false;
						pH=true;
					}
				}
			}
		}
		if(this.gameObject.transform.position.x<=( pointh.transform.position.x +1f))
		{
			if(this.gameObject.transform.position.x>=( pointh.transform.position.x-1f))
			{
				if(this.gameObject.transform.position.z<=( pointh.transform.position.z +1f))
				{
					if(this.gameObject.transform.position.z>=( pointh.transform.position.z-1f))
					{

						pB=false;
						pC=false;
						pD=false;
						pE=false;
						pF=false;
						pG=false;
						pH=false;
						// Reaching h sets pA again, so the loop repeats for as long as the object
						// is enabled.
						pA=true;
					}
				}
			}
		}


	}
}
