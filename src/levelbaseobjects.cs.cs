/*
 * Shows the scenery for the level chosen on the selection screen by activating one root object and
 * hiding the others when the scene starts. The choice comes from the static
 * levelselection.levelselected, which ButtonClick sets before loading the next scene. This
 * component reads it once in Start and does not react to later changes. Each branch touches the
 * same fifteen roots, for levels one to fifteen, and sets exactly one of them active.
 */
using UnityEngine;

public class levelbaseobjects : MonoBehaviour {

	/// <summary>
	/// Root objects for levels one to ten, assigned in the Inspector. Every branch in Start calls
	/// SetActive on each of them, so all ten must be set.
	/// </summary>
	public GameObject leveloneobjects;
	public GameObject leveltwoobjects;
	public GameObject levelthreeobjects;
	public GameObject levelfourobjects;
	public GameObject levelfiveobjects;
	public GameObject levelsixobjects;
	public GameObject levelsevenobjects;
	public GameObject leveleightobjects;
	public GameObject levelnineobjects;
	public GameObject leveltenobjects;


	/// <summary>
	/// Root objects for levels eleven upward; the first five of these are also toggled in every
	/// branch of Start.
	/// </summary>
	public GameObject levelselevenobjects;
	public GameObject levelstwelveobjects;
	public GameObject levelsthirteenobjects;
	public GameObject levelsfourteenobjects;
	public GameObject levelsfifteenobjects;
	public GameObject levelssixteenobjects;
	public GameObject levelsseventeenobjects;
	public GameObject levelseightteenobjects;
	public GameObject levelsnineteenobjects;
	public GameObject levelstwentyteenobjects;

	// Use this for initialization
	void Start () {
		// Level 1 is the only branch that logs; it shows leveloneobjects and hides the other
		// fourteen roots. A value outside 1 to 15 matches no branch and leaves every root as the
		// scene saved it; this includes 16 to 20 from ButtonClick, and 0 before any selection.
		if(levelselection.levelselected==1){
			Debug.Log("level one object selected");
			leveloneobjects.SetActive(true);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
		}
		else if(levelselection.levelselected==2){
			// Level 2: activates leveltwoobjects and deactivates the other fourteen roots. Because
			// every root is set explicitly, the result does not depend on which roots were saved
			// active in the scene.
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(true);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
		}
		else if(levelselection.levelselected==3){
			// Level 3: only levelthreeobjects ends up active; the two roots before it and the
			// twelve after it are switched off.
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(true);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
		}
		else if(levelselection.levelselected==4){
			// Level 4: shows levelfourobjects and hides the remaining fourteen, keeping the
			// one-active-root rule that every branch follows.
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(true);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
		}
		else if(levelselection.levelselected==5){
			// Level 5: shows levelfiveobjects. This is also the level on which lowlightintensity
			// flickers the first scene light, so both effects depend on the same static value.
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(true);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
		}
		else if(levelselection.levelselected==6){
			// Level 6: levelsixobjects is the single root made active; the fourteen others,
			// including the five from the second field group, are hidden.
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(true);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
		}
		else if(levelselection.levelselected==7){
			// Level 7: activates levelsevenobjects and clears the rest. The else-if chain reaches
			// this branch only after the six comparisons above have failed.
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(true);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
		}
		else if(levelselection.levelselected==8){
			// Level 8: leveleightobjects is enabled, and every other root among the fifteen is
			// disabled.
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(true);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
		}
		else if(levelselection.levelselected==9){
			// Level 9: enables levelnineobjects alone. Adding a new root would mean adding a
			// SetActive(false) call for it to this branch and every other one.
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(true);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
		}
		else if(levelselection.levelselected==10){
			// Level 10: enables leveltenobjects, the last root of the first field group, and
			// disables the other fourteen.
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(true);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
		}
		else if(levelselection.levelselected==11){
			// Level 11 is the first branch that activates a root from the second field group,
			// levelselevenobjects. All ten first-group roots and the other four second-group roots
			// are hidden.
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(true);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
		}
		else if(levelselection.levelselected==12){
			// Level 12: levelstwelveobjects is shown, and the other fourteen roots are hidden.
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(true);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
		}
		else if(levelselection.levelselected==13){
			// Level 13: only levelsthirteenobjects stays active after Start.
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(true);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(false);
		}
		else if(levelselection.levelselected==14){
			// Level 14: shows levelsfourteenobjects and hides the rest.
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(true);
			levelsfifteenobjects.SetActive(false);
		}
		else if(levelselection.levelselected==15){
			// Level 15 is the final branch, reached after fourteen failed comparisons; it shows
			// levelsfifteenobjects and hides the other fourteen.
			leveloneobjects.SetActive(false);
			leveltwoobjects.SetActive(false);
			levelthreeobjects.SetActive(false);
			levelfourobjects.SetActive(false);
			levelfiveobjects.SetActive(false);
			levelsixobjects.SetActive(false);
			levelsevenobjects.SetActive(false);
			leveleightobjects.SetActive(false);
			levelnineobjects.SetActive(false);
			leveltenobjects.SetActive(false);
			levelselevenobjects.SetActive(false);
			levelstwelveobjects.SetActive(false);
			levelsthirteenobjects.SetActive(false);
			levelsfourteenobjects.SetActive(false);
			levelsfifteenobjects.SetActive(true);
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
