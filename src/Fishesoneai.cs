/*
 * Moves this object around a closed loop of sixteen scene waypoints and turns it smoothly to face
 * the one it is heading for. Start looks up the waypoints by name and sets the first flag. Each
 * frame, Update steers toward the waypoint whose flag comes first among sixteen booleans. It then
 * tests the object's x and z against a square around every waypoint, and on a hit leaves only the
 * next waypoint's flag set, with the last waypoint wrapping to the first. The flags are the only
 * route state and persist between frames. A static property exposes the most recently awakened
 * instance.
 */
using UnityEngine;

/// <summary>
/// Needs active scene objects named a to p. GameObject.Find returns null for a name it cannot find,
/// and Update reads every waypoint's transform each frame, so one missing waypoint makes every
/// frame throw.
/// </summary>
public class Fishesoneai : MonoBehaviour {

	/// <summary>
	/// Each instance sets this in Awake, so with several copies in a scene it holds whichever one
	/// awoke last.
	/// </summary>
	private static Fishesoneai instance;

	/// <summary>
	/// Any value assigned in the Inspector is replaced in Start by the lookup by name; the letters
	/// a to p give the order of travel.
	/// </summary>
	public GameObject pointa;
	public GameObject pointb;
	public GameObject pointc;
	public GameObject pointd;
	public GameObject pointe;
	public GameObject pointf;
	public GameObject pointg;
	public GameObject pointh;
	public GameObject pointi;
	public GameObject pointj;
	public GameObject pointk;
	public GameObject pointl;
	public GameObject pointm;
	public GameObject pointn;
	public GameObject pointo;
	public GameObject pointp;

	/// <summary>
	/// Route flags, one per waypoint. Update moves toward the first true flag in letter order, so
	/// if several are true the earliest wins. Every arrival rewrites all sixteen flags so that
	/// exactly one stays true. If none is true the object stays still, but the arrival tests still
	/// run.
	/// </summary>
	public bool Pa;
	public bool Pb;
	public bool Pc;
	public bool Pd;
	public bool Pe;
	public bool Pf;
	public bool Pg;
	public bool Ph;
	public bool Pi;
	public bool Pj;
	public bool Pk;
	public bool Pl;
	public bool Pm;
	public bool Pn;
	public bool Po;
	public bool Pp;

	/// <summary>
	/// Per-frame scratch values for the a branch, written and read in the same frame, so they keep
	/// only the last target and rotation computed. Each numbered pair below serves the next letter
	/// the same way, from target1 for b through target15 for p.
	/// </summary>
	Vector3 target;
	Quaternion targetrotation;

	Vector3 target1;
	Quaternion targetrotation1;

	Vector3 target2;
	Quaternion targetrotation2;

	Vector3 target3;
	Quaternion targetrotation3;

	Vector3 target4;
	Quaternion targetrotation4;

	Vector3 target5;
	Quaternion targetrotation5;

	Vector3 target6;
	Quaternion targetrotation6;

	Vector3 target7;
	Quaternion targetrotation7;

	Vector3 target8;
	Quaternion targetrotation8;

	Vector3 target9;
	Quaternion targetrotation9;

	Vector3 target10;
	Quaternion targetrotation10;

	Vector3 target11;
	Quaternion targetrotation11;

	Vector3 target12;
	Quaternion targetrotation12;

	Vector3 target13;
	Quaternion targetrotation13;

	Vector3 target14;
	Quaternion targetrotation14;

	Vector3 target15;
	Quaternion targetrotation15;


	/// <summary>
	/// World units per second. MoveTowards gets speed × deltaTime as its step, so with speed 5 and
	/// a 0.02 s frame the object moves at most 0.1 units that frame; at 0 it only turns.
	/// </summary>
	public float speed;

	/// <summary>
	/// Read-only; null until some instance's Awake has run.
	/// </summary>
	public static Fishesoneai Instance
	{
		get
		{
			return instance;
		}
	}
	
	void Awake()
	{
		// Awake runs before any Start in the scene, so other scripts can read Instance from their
		// own Start.
		instance = this;
		
	}
	// Use this for initialization
	void Start () {
			
		// Exact-name lookups; each proximity block below hands over to the next letter, which is
		// what makes this letter order the route.
		pointa = GameObject.Find ("a");
		pointb = GameObject.Find ("b");
		pointc = GameObject.Find ("c");
		pointd = GameObject.Find ("d");
		pointe = GameObject.Find ("e");
		pointf = GameObject.Find ("f");
		pointg = GameObject.Find ("g");
		pointh = GameObject.Find ("h");
		pointi = GameObject.Find ("i");
		pointj = GameObject.Find ("j");
		pointk = GameObject.Find ("k");
		pointl = GameObject.Find ("l");
		pointm = GameObject.Find ("m");
		pointn = GameObject.Find ("n");
		pointo = GameObject.Find ("o");
		pointp = GameObject.Find ("p");

		// Only Pa is set here. The other flags keep their Inspector values, but the a branch comes
		// first in Update's chain, so the route still starts at a.
		Pa = true;

		


	}
	
	// Update is called once per frame
	void Update () 
	{

		// An else-if chain, so exactly one branch runs per frame, or none when every flag is
		// false.
		if (Pa) {

						// The waypoint's position is read fresh every frame, so a waypoint moved
						// at run time is followed.
						target = pointa.transform.position; 
						// LookRotation with world up as the up hint gives a rotation whose forward
						// points from the object to the waypoint, including any height difference.
						targetrotation = Quaternion.LookRotation (target - transform.position, Vector3.up);
						// Slerp with t = deltaTime × 3 covers that fraction of the remaining angle
						// each frame, so the turn eases out. At 60 fps t ≈ 0.05, about 5% of the
						// gap per frame. Slerp clamps t to 1, so a frame longer than a third of a
						// second snaps straight to the target rotation.
						transform.rotation = Quaternion.Slerp (transform.rotation, targetrotation, Time.deltaTime * 3.0f); 


						// MoveTowards never overshoots, so the object can end exactly on the
						// waypoint; it moves in 3D even though the arrival test below ignores
						// height.
						transform.position = Vector3.MoveTowards (transform.position, pointa.transform.position, Time.deltaTime * speed);

				} else if (Pb) {


			// Same turn-then-move steps as the a branch, aimed at b; each later branch repeats
			// them for the next letter.
			target1 = pointb.transform.position; 
			targetrotation1 = Quaternion.LookRotation (target1 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp (transform.rotation, targetrotation1, Time.deltaTime * 3.0f);
						transform.position = Vector3.MoveTowards (transform.position, pointb.transform.position, Time.deltaTime * speed);

				}
				//if go near b than start moving to c
				 else if (Pc) 
				{

			target2 = pointc.transform.position; 
			// Recomputed from the current position every frame, so the heading keeps correcting as
			// the object slides toward c.
			targetrotation2 = Quaternion.LookRotation (target2 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp (transform.rotation, targetrotation2, Time.deltaTime * 3.0f);	


			transform.position = Vector3.MoveTowards (transform.position, pointc.transform.position, Time.deltaTime * speed);

				}//if go near c than start moving to d
			 else if (Pd) 
				{

			target3 = pointd.transform.position; 
			targetrotation3 = Quaternion.LookRotation (target3 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp (transform.rotation, targetrotation3, Time.deltaTime * 3.0f);


			transform.position = Vector3.MoveTowards (transform.position, pointd.transform.position, Time.deltaTime * speed);

				}//if go near d than start moving to e
			 else if (Pe)
				{

			target4 = pointe.transform.position; 
			targetrotation4 = Quaternion.LookRotation (target4 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp (transform.rotation, targetrotation4, Time.deltaTime * 3.0f);


			transform.position = Vector3.MoveTowards (transform.position, pointe.transform.position, Time.deltaTime * speed);

				}
				//if go near e than start moving to f
				 else if (Pf) 
				{

			target5 = pointf.transform.position; 
			targetrotation5 = Quaternion.LookRotation (target5 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp (transform.rotation, targetrotation5, Time.deltaTime * 3.0f);


			transform.position = Vector3.MoveTowards (transform.position, pointf.transform.position, Time.deltaTime * speed);

				}
				
				//if go near f than start moving to g
				 else if (Pg) 
				{

			// The branches differ only in their waypoint and scratch pair, so a change to the turn
			// rate or step size has to be made in all sixteen alike.
			target6 = pointg.transform.position; 
			targetrotation6 = Quaternion.LookRotation (target6 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp (transform.rotation, targetrotation6, Time.deltaTime * 3.0f);


			transform.position = Vector3.MoveTowards (transform.position, pointg.transform.position, Time.deltaTime * speed);


				}
				//if go near g than start moving to h
				 else if (Ph) 
				{

			target7 = pointh.transform.position; 
			targetrotation7 = Quaternion.LookRotation (target7 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp (transform.rotation, targetrotation7, Time.deltaTime * 3.0f);


			transform.position = Vector3.MoveTowards (transform.position, pointh.transform.position, Time.deltaTime * speed);

				}
				//if go near h than start moving to i
				 else if (Pi) 
				{

			target8 = pointi.transform.position; 
			targetrotation8 = Quaternion.LookRotation (target8 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp (transform.rotation, targetrotation8, Time.deltaTime * 3.0f);


			transform.position = Vector3.MoveTowards (transform.position, pointi.transform.position, Time.deltaTime * speed);


				}
				//if go near i than start moving to j
				 else if (Pj) 
				{

			target9 = pointj.transform.position; 
			targetrotation9 = Quaternion.LookRotation (target9 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp (transform.rotation, targetrotation9, Time.deltaTime * 3.0f);


			transform.position = Vector3.MoveTowards (transform.position, pointj.transform.position, Time.deltaTime * speed);
				}
				//if go near j than start moving to k
				 else if (Pk) 
				{

			// Reached only while Pa through Pj are all false, which holds after any arrival block
			// has run, since each one clears every flag but one.
			target10 = pointk.transform.position; 
			targetrotation10 = Quaternion.LookRotation (target10 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp (transform.rotation, targetrotation10, Time.deltaTime * 3.0f);


			transform.position = Vector3.MoveTowards (transform.position, pointk.transform.position, Time.deltaTime * speed);
				}
				//if go near k than start moving to l
				 else if (Pl) 
				{

			target11 = pointl.transform.position; 
			targetrotation11 = Quaternion.LookRotation (target11 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp (transform.rotation, targetrotation11, Time.deltaTime * 3.0f);


			transform.position = Vector3.MoveTowards (transform.position, pointl.transform.position, Time.deltaTime * speed);
				}
				//if go near l than start moving to m
				 else if (Pm) 
				{

			target12 = pointm.transform.position; 
			targetrotation12 = Quaternion.LookRotation (target12 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp (transform.rotation, targetrotation12, Time.deltaTime * 3.0f);


			transform.position = Vector3.MoveTowards (transform.position, pointm.transform.position, Time.deltaTime * speed);
				}
				//if go near m than start moving to n
				 else if (Pn) 
				{

			target13 = pointn.transform.position; 
			targetrotation13 = Quaternion.LookRotation (target13 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp (transform.rotation, targetrotation13, Time.deltaTime * 3.0f);


			transform.position = Vector3.MoveTowards (transform.position, pointn.transform.position, Time.deltaTime * speed);
				}
				//if go near n than start moving to o
				 else if (Po) 
				{

			target14 = pointo.transform.position; 
			targetrotation14 = Quaternion.LookRotation (target14 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp (transform.rotation, targetrotation14, Time.deltaTime * 3.0f);


			transform.position = Vector3.MoveTowards (transform.position, pointo.transform.position, Time.deltaTime * speed);
				}
				//if go near o than start moving to p
				 else if (Pp) 
				{

			// Last branch of the chain; with no else after it, all flags false means no movement
			// or turning this frame.
			target15 = pointp.transform.position; 
			targetrotation15 = Quaternion.LookRotation (target15 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp (transform.rotation, targetrotation15, Time.deltaTime * 3.0f);


			transform.position = Vector3.MoveTowards (transform.position, pointp.transform.position, Time.deltaTime * speed);
				}


		
		//if go near a than start moving to b
		if (transform.position.x <= pointa.transform.position.x + 1.0f) {
			// Arrival test for a: an inclusive square of half-width 1 on x and z, ignoring y. With
			// a at x 10, z 4, any position with x in 9..11 and z in 3..5 counts, for example
			// (10.5, 7, 3.2). It uses the position after this frame's move, so the new target
			// takes effect next frame.
			if(transform.position.x >= pointa.transform.position.x - 1.0f){
				if(transform.position.z <= pointa.transform.position.z + 1.0f){
					if(transform.position.z >= pointa.transform.position.z - 1.0f){
						// Clears every flag and sets only the next one, keeping the
						// single-true-flag rule. While the object is still inside a's square after
						// turning toward b, this block simply sets the same flags again each
						// frame.
						Pa = false;
						Pb = true;
						Pc = false;
						Pd = false;
						Pe = false;
						Pf = false;
						Pg = false;
						Ph = false;
						Pi = false;
						Pj = false;
						Pk = false;
						Pl = false;
						Pm = false;
						Pn = false;
						Po = false;
						Pp = false;							
					}
				}
			}
		}
		//if go near b than start moving to c

		if (transform.position.x <= pointb.transform.position.x + 1.0f) {
			// Every waypoint is tested every frame, not only the current target. Passing through
			// any waypoint's square therefore sends the object toward that waypoint's successor.
			// Where squares overlap, the block for the later letter runs last and wins: inside
			// both b's and c's squares the object ends the frame heading for d.
			if(transform.position.x >= pointb.transform.position.x - 1.0f){
				if(transform.position.z <= pointb.transform.position.z + 1.0f){
					if(transform.position.z >= pointb.transform.position.z - 1.0f){
						Pa = false;
						Pb = false;
						Pc = true;
						Pd = false;
						Pe = false;
						Pf = false;
						Pg = false;
						Ph = false;
						Pi = false;
						Pj = false;
						Pk = false;
						Pl = false;
						Pm = false;
						Pn = false;
						Po = false;
						Pp = false;
					}
				}
			}
		}
		//if go near c than start moving to d

		if (transform.position.x <= pointc.transform.position.x + 1.0f) {
			// A waypoint directly above or below its predecessor shares its square. Both blocks
			// then fire in the same frame, and the object heads straight on to the waypoint after
			// it.
			if(transform.position.x >= pointc.transform.position.x - 1.0f){
				if(transform.position.z <= pointc.transform.position.z + 1.0f){
					if(transform.position.z >= pointc.transform.position.z - 1.0f){
						Pa = false;
						Pb = false;
						Pc = false;
						Pd = true;
						Pe = false;
						Pf = false;
						Pg = false;
						Ph = false;
						Pi = false;
						Pj = false;
						Pk = false;
						Pl = false;
						Pm = false;
						Pn = false;
						Po = false;
						Pp = false;
					}
				}
			}
		}
		
		//if go near d than start moving to e
		if (transform.position.x <= pointd.transform.position.x + 1.0f) {
			if(transform.position.x >= pointd.transform.position.x - 1.0f){
				// Because MoveTowards aims exactly at the current waypoint and stops on it, an
				// object heading for d always reaches d's square eventually, whatever the speed,
				// as long as speed is positive.
				if(transform.position.z <= pointd.transform.position.z + 1.0f){
					if(transform.position.z >= pointd.transform.position.z - 1.0f){
						Pa = false;
						Pb = false;
						Pc = false;
						Pd = false;
						Pe = true;
						Pf = false;
						Pg = false;
						Ph = false;
						Pi = false;
						Pj = false;
						Pk = false;
						Pl = false;
						Pm = false;
						Pn = false;
						Po = false;
						Pp = false;
					}
				}
			}

		}
		//if go near e than start moving to f

		if (transform.position.x <= pointe.transform.position.x + 1.0f) {
			if(transform.position.x >= pointe.transform.position.x - 1.0f){
				if(transform.position.z <= pointe.transform.position.z + 1.0f){
					if(transform.position.z >= pointe.transform.position.z - 1.0f){
						Pa = false;
						Pb = false;
						Pc = false;
						Pd = false;
						Pe = false;
						Pf = true;
						Pg = false;
						Ph = false;
						Pi = false;
						Pj = false;
						Pk = false;
						Pl = false;
						Pm = false;
						Pn = false;
						Po = false;
						Pp = false;
					}
				}
			}

		}

		//if go near f than start moving to g

		if (transform.position.x <= pointf.transform.position.x + 1.0f) {
			// Only x and z are compared, so the height of f and of the object never affects when
			// this block fires.
			if(transform.position.x >= pointf.transform.position.x - 1.0f){
				if(transform.position.z <= pointf.transform.position.z + 1.0f){
					if(transform.position.z >= pointf.transform.position.z - 1.0f){
						Pa = false;
						Pb = false;
						Pc = false;
						Pd = false;
						Pe = false;
						Pf = false;
						Pg = true;
						Ph = false;
						Pi = false;
						Pj = false;
						Pk = false;
						Pl = false;
						Pm = false;
						Pn = false;
						Po = false;
						Pp = false;

					}
				}
			}
		}

		//if go near g than start moving to h

		if (transform.position.x <= pointg.transform.position.x + 1.0f) {
			if(transform.position.x >= pointg.transform.position.x - 1.0f ){
				if(transform.position.z <= pointg.transform.position.z + 1.0f){
					if(transform.position.z >= pointg.transform.position.z - 1.0f){
						Pa = false;
						Pb = false;
						Pc = false;
						Pd = false;
						Pe = false;
						Pf = false;
						Pg = false;
						Ph = true;
						Pi = false;
						Pj = false;
						Pk = false;
						Pl = false;
						Pm = false;
						Pn = false;
						Po = false;
						Pp = false;
					}
				}
			}
		}

		//if go near h than start moving to i

		if (transform.position.x <= pointh.transform.position.x + 1.0f) {
			// The bounds are inclusive at both ends, so a position exactly 1 unit off on x or z
			// still counts as arrived.
			if(transform.position.x >= pointh.transform.position.x - 1.0f){
				if(transform.position.z <= pointh.transform.position.z + 1.0f){
					if(transform.position.z >= pointh.transform.position.z - 1.0f){
						Pa = false;
						Pb = false;
						Pc = false;
						Pd = false;
						Pe = false;
						Pf = false;
						Pg = false;
						Ph = false;
						Pi = true;
						Pj = false;
						Pk = false;
						Pl = false;
						Pm = false;
						Pn = false;
						Po = false;
						Pp = false;
					}
				}
			}
		}


		//if go near i than start moving to j

		if (transform.position.x <= pointi.transform.position.x + 1.0f) {
			if(transform.position.x >= pointi.transform.position.x - 1.0f){
				if(transform.position.z <= pointi.transform.position.z + 1.0f){
					if(transform.position.z >= pointi.transform.position.z - 1.0f){
						Pa = false;
						Pb = false;
						Pc = false;
						Pd = false;
						Pe = false;
						Pf = false;
						Pg = false;
						Ph = false;
						Pi = false;
						Pj = true;
						Pk = false;
						Pl = false;
						Pm = false;
						Pn = false;
						Po = false;
						Pp = false;
					}
				}
			}
		}

		//if go near j than start moving to k

		if (transform.position.x <= pointj.transform.position.x + 1.0f) {
			// The square has a fixed size that does not scale with speed. At speed 10 and 0.02 s
			// frames the object moves 0.2 units per step, so it spends several frames inside the
			// square.
			if(transform.position.x >= pointj.transform.position.x - 1.0f){
				if(transform.position.z <= pointj.transform.position.z + 1.0f){
					if(transform.position.z >= pointj.transform.position.z - 1.0f){
						Pa = false;
						Pb = false;
						Pc = false;
						Pd = false;
						Pe = false;
						Pf = false;
						Pg = false;
						Ph = false;
						Pi = false;
						Pj = false;
						Pk = true;
						Pl = false;
						Pm = false;
						Pn = false;
						Po = false;
						Pp = false;
					}
				}
			}
		}

		//if go near k than start moving to l

		if (transform.position.x <= pointk.transform.position.x + 1.0f) {
			if(transform.position.x >= pointk.transform.position.x - 1.0f){
				if(transform.position.z <= pointk.transform.position.z + 1.0f){
					if(transform.position.z >= pointk.transform.position.z - 1.0f){
						Pa = false;
						Pb = false;
						Pc = false;
						Pd = false;
						Pe = false;
						Pf = false;
						Pg = false;
						Ph = false;
						Pi = false;
						Pj = false;
						Pk = false;
						Pl = true;
						Pm = false;
						Pn = false;
						Po = false;
						Pp = false;
					}
				}
			}
		}


		//if go near l than start moving to m

		if (transform.position.x <= pointl.transform.position.x + 1.0f) {
			// Sets Pm and nothing else; the m branch in the chain above takes over on the
			// following frame.
			if(transform.position.x >= pointl.transform.position.x - 1.0f){
				if(transform.position.z <= pointl.transform.position.z + 1.0f){
					if(transform.position.z >= pointl.transform.position.z - 1.0f){
						Pa = false;
						Pb = false;
						Pc = false;
						Pd = false;
						Pe = false;
						Pf = false;
						Pg = false;
						Ph = false;
						Pi = false;
						Pj = false;
						Pk = false;
						Pl = false;
						Pm = true;
						Pn = false;
						Po = false;
						Pp = false;
					}
				}
			}
		}
		//if go near m than start moving to n
		if (transform.position.x <= pointm.transform.position.x + 1.0f) {
			if(transform.position.x >= pointm.transform.position.x - 1.0f){
				if(transform.position.z <= pointm.transform.position.z + 1.0f){
					if(transform.position.z >= pointm.transform.position.z - 1.0f){
						Pa = false;
						Pb = false;
						Pc = false;
						Pd = false;
						Pe = false;
						Pf = false;
						Pg = false;
						Ph = false;
						Pi = false;
						Pj = false;
						Pk = false;
						Pl = false;
						Pm = false;
						Pn = true;
						Po = false;
						Pp = false;
					}
				}
			}
		}

		//if go near n than start moving to o
		if (transform.position.x <= pointn.transform.position.x + 1.0f) {
			// Like every block here, this runs after the movement chain, so the flags it writes
			// decide only the next frame's target.
			if(transform.position.x >= pointn.transform.position.x - 1.0f){
				if(transform.position.z <= pointn.transform.position.z + 1.0f){
					if(transform.position.z >= pointn.transform.position.z - 1.0f){
						Pa = false;
						Pb = false;
						Pc = false;
						Pd = false;
						Pe = false;
						Pf = false;
						Pg = false;
						Ph = false;
						Pi = false;
						Pj = false;
						Pk = false;
						Pl = false;
						Pm = false;
						Pn = false;
						Po = true;
						Pp = false;
					}
				}
			}
		}

		//if go near o than start moving to p

		if (transform.position.x <= pointo.transform.position.x + 1.0f) {
			// Handing over to p, the final branch of the movement chain.
			if(transform.position.x >= pointo.transform.position.x - 1.0f){
				if(transform.position.z <= pointo.transform.position.z + 1.0f){
					if(transform.position.z >= pointo.transform.position.z - 1.0f){
						Pa = false;
						Pb = false;
						Pc = false;
						Pd = false;
						Pe = false;
						Pf = false;
						Pg = false;
						Ph = false;
						Pi = false;
						Pj = false;
						Pk = false;
						Pl = false;
						Pm = false;
						Pn = false;
						Po = false;
						Pp = true;
					}
				}
			}
		}

		//if go near p than start moving to a
		if (transform.position.x <= pointp.transform.position.x + 1.0f) {
			// Arrival at p restarts the route: the next block sets Pa, so travel loops a to p
			// indefinitely.
			if(transform.position.x >= pointp.transform.position.x - 1.0f){
				if(transform.position.z <= pointp.transform.position.z + 1.0f){
					if(transform.position.z >= pointp.transform.position.z - 1.0f){
						// The only block that sets Pa after Start, closing the loop back to the
						// first waypoint.
						Pa = true;
						Pb = false;
						Pc = false;
						Pd = false;
						Pe = false;
						Pf = false;
						Pg = false;
						Ph = false;
						Pi = false;
						Pj = false;
						Pk = false;
						Pl = false;
						Pm = false;
						Pn = false;
						Po = false;
						Pp = false;	
					}
				}
			}
}
}
}
