/*
 * Turns the object it is attached to toward one target at a time, for the level stored in the
 * static MainMenuScript.levelSelected. Start copies the first children of that level's parent
 * object into Target, in hierarchy order. Each frame, LateUpdate scans Target for the first entry
 * still present and keeps it in tarObj. The object then rotates toward tarObj, smoothly or at once
 * depending on smooth, so when a target is destroyed the view moves on to the next child in order.
 */
using UnityEngine;

public class LookAtTargetController : MonoBehaviour {
	
	//inspector variables:
	public Transform[] Target;
	/// <summary>
	/// One parent object per level, indexed by level number minus one; its children are the
	/// targets. Each parent needs at least as many children as Start reads for its level, since
	/// GetChild fails on a missing index. Target must also be at least as long as the highest index
	/// Start writes, or the assignment throws IndexOutOfRangeException.
	/// </summary>
	public GameObject[]LevelsTargets;
	
	/// <summary>
	/// Last target chosen by LateUpdate. It is not cleared when every entry turns null, so it can
	/// keep a destroyed Transform, which Unity compares equal to null; the final check then skips
	/// rotating.
	/// </summary>
	private Transform tarObj;
	
	
	/// <summary>
	/// When false, LateUpdate points at the target at once with LookAt, and damping is ignored.
	/// </summary>
	public bool smooth = true; // camera lookat smoothness on/off.
	/// <summary>
	/// Multiplied by Time.deltaTime to form the Slerp fraction, so larger values turn faster; see
	/// the worked numbers in LateUpdate.
	/// </summary>
	public float damping = 6.0f; // camera lookat smoothness damping
	
	/// <summary>
	/// Runs once before the first frame, so levelSelected has to be set before this object starts.
	/// A value outside 1 to 10 leaves Target as assigned in the inspector.
	/// </summary>
	void Start() {

	
	// Each branch reads children from 0 upward of LevelsTargets[level - 1]. Level 1 takes four,
	// and the count grows with the level, up to ten for level 10. Example: level 3 copies children
	// 0 to 5 of LevelsTargets[2] into Target[0] to Target[5].
	if(MainMenuScript.levelSelected == 1) {
		Target[0] = LevelsTargets[0].transform.GetChild(0);
		Target[1] = LevelsTargets[0].transform.GetChild(1);
		Target[2] = LevelsTargets[0].transform.GetChild(2);
		Target[3] = LevelsTargets[0].transform.GetChild(3);
	} else if(MainMenuScript.levelSelected == 2) {
			Target[0] = LevelsTargets[1].transform.GetChild(0);
			Target[1] = LevelsTargets[1].transform.GetChild(1);
			Target[2] = LevelsTargets[1].transform.GetChild(2);
			Target[3] = LevelsTargets[1].transform.GetChild(3);
			Target[4] = LevelsTargets[1].transform.GetChild(4);
	} else if(MainMenuScript.levelSelected == 3) {
			Target[0] = LevelsTargets[2].transform.GetChild(0);
			Target[1] = LevelsTargets[2].transform.GetChild(1);
			Target[2] = LevelsTargets[2].transform.GetChild(2);
			Target[3] = LevelsTargets[2].transform.GetChild(3);
			Target[4] = LevelsTargets[2].transform.GetChild(4);
			Target[5] = LevelsTargets[2].transform.GetChild(5);		
	} else if(MainMenuScript.levelSelected == 4) {
		Target[0] = LevelsTargets[3].transform.GetChild(0);
		Target[1] = LevelsTargets[3].transform.GetChild(1);
		Target[2] = LevelsTargets[3].transform.GetChild(2);
		Target[3] = LevelsTargets[3].transform.GetChild(3);
		Target[4] = LevelsTargets[3].transform.GetChild(4);
		Target[5] = LevelsTargets[3].transform.GetChild(5);
	}else if(MainMenuScript.levelSelected == 5) {
		Target[0] = LevelsTargets[4].transform.GetChild(0);
		Target[1] = LevelsTargets[4].transform.GetChild(1);
		Target[2] = LevelsTargets[4].transform.GetChild(2);
		Target[3] = LevelsTargets[4].transform.GetChild(3);
		Target[4] = LevelsTargets[4].transform.GetChild(4);
		Target[5] = LevelsTargets[4].transform.GetChild(5);
	}else if(MainMenuScript.levelSelected == 6) {
		Target[0] = LevelsTargets[5].transform.GetChild(0);
		Target[1] = LevelsTargets[5].transform.GetChild(1);
		Target[2] = LevelsTargets[5].transform.GetChild(2);
		Target[3] = LevelsTargets[5].transform.GetChild(3);
		Target[4] = LevelsTargets[5].transform.GetChild(4);
		Target[5] = LevelsTargets[5].transform.GetChild(5);
		Target[6] = LevelsTargets[5].transform.GetChild(6);
	}else if(MainMenuScript.levelSelected == 7) {
		Target[0] = LevelsTargets[6].transform.GetChild(0);
		Target[1] = LevelsTargets[6].transform.GetChild(1);
		Target[2] = LevelsTargets[6].transform.GetChild(2);
		Target[3] = LevelsTargets[6].transform.GetChild(3);
		Target[4] = LevelsTargets[6].transform.GetChild(4);
		Target[5] = LevelsTargets[6].transform.GetChild(5);
		Target[6] = LevelsTargets[6].transform.GetChild(6);
	}else if(MainMenuScript.levelSelected == 8) {
		Target[0] = LevelsTargets[7].transform.GetChild(0);
		Target[1] = LevelsTargets[7].transform.GetChild(1);
		Target[2] = LevelsTargets[7].transform.GetChild(2);
		Target[3] = LevelsTargets[7].transform.GetChild(3);
		Target[4] = LevelsTargets[7].transform.GetChild(4);
		Target[5] = LevelsTargets[7].transform.GetChild(5);
		Target[6] = LevelsTargets[7].transform.GetChild(6);
		Target[7] = LevelsTargets[7].transform.GetChild(7);
	}else if(MainMenuScript.levelSelected == 9) {
		Target[0] = LevelsTargets[8].transform.GetChild(0);
		Target[1] = LevelsTargets[8].transform.GetChild(1);
		Target[2] = LevelsTargets[8].transform.GetChild(2);
		Target[3] = LevelsTargets[8].transform.GetChild(3);
		Target[4] = LevelsTargets[8].transform.GetChild(4);
		Target[5] = LevelsTargets[8].transform.GetChild(5);
		Target[6] = LevelsTargets[8].transform.GetChild(6);
		Target[7] = LevelsTargets[8].transform.GetChild(7);
		Target[8] = LevelsTargets[8].transform.GetChild(8);
	}
	else if(MainMenuScript.levelSelected == 10){
		Target[0] = LevelsTargets[9].transform.GetChild(0);
		Target[1] = LevelsTargets[9].transform.GetChild(1);
		Target[2] = LevelsTargets[9].transform.GetChild(2);
		Target[3] = LevelsTargets[9].transform.GetChild(3);
		Target[4] = LevelsTargets[9].transform.GetChild(4);
		Target[5] = LevelsTargets[9].transform.GetChild(5);
		Target[6] = LevelsTargets[9].transform.GetChild(6);
		Target[7] = LevelsTargets[9].transform.GetChild(7);
		Target[8] = LevelsTargets[9].transform.GetChild(8);
		Target[9] = LevelsTargets[9].transform.GetChild(9);
	}
	
	}
	/// <summary>
	/// LateUpdate runs after every Update of the frame, so targets that moved or were destroyed
	/// this frame are already settled when the aim is taken.
	/// </summary>
	void LateUpdate () {
		
		// Every branch scans Target from index 0 and takes the first entry that is not null, so
		// lower indices have priority. Unity treats a destroyed object as null, so once Target[0]
		// is destroyed, Target[1] becomes the aim. If all scanned entries are null, tarObj keeps
		// its previous value.
		if(MainMenuScript.levelSelected == 1) {
			
			if(Target[0]!= null) {
				tarObj = Target[0];
			} else if(Target[1] != null) {
				tarObj = Target[1];
			} else if(Target[2] != null) {
				tarObj = Target[2];
			} else if(Target[3] !=null) {
				tarObj = Target[3];
			}
		} else if(MainMenuScript.levelSelected == 2) {
			
			if(Target[0]!= null) {
				tarObj = Target[0];
			} else if(Target[1] != null) {
				tarObj = Target[1];
			} else if(Target[2] != null) {
				tarObj = Target[2];
			} else if(Target[3] !=null) {
				tarObj = Target[3];
			}else if(Target[4] !=null) {
				tarObj = Target[4];
			}
		} else if(MainMenuScript.levelSelected == 3) {
			
			if(Target[0]!= null) {
				tarObj = Target[0];
			} else if(Target[1] != null) {
				tarObj = Target[1];
			} else if(Target[2] != null) {
				tarObj = Target[2];
			} else if(Target[3] !=null) {
				tarObj = Target[3];
			}else if(Target[4] !=null) {
				tarObj = Target[4];
			}else if(Target[5] !=null) {
				tarObj = Target[5];
			}
			
		} else if(MainMenuScript.levelSelected == 4) {
			
			if(Target[0]!= null) {
				tarObj = Target[0];
			} else if(Target[1] != null) {
				tarObj = Target[1];
			} else if(Target[2] != null) {
				tarObj = Target[2];
			} else if(Target[3] !=null) {
				tarObj = Target[3];
			}else if(Target[4] !=null) {
				tarObj = Target[4];
			}else if(Target[5] !=null) {
				tarObj = Target[5];
			}
			
		} else if(MainMenuScript.levelSelected == 5) {
			
			if(Target[0]!= null) {
				tarObj = Target[0];
			} else if(Target[1] != null) {
				tarObj = Target[1];
			} else if(Target[2] != null) {
				tarObj = Target[2];
			} else if(Target[3] !=null) {
				tarObj = Target[3];
			}else if(Target[4] !=null) {
				tarObj = Target[4];
			}else if(Target[5] !=null) {
				tarObj = Target[5];
			}
			
		}else if(MainMenuScript.levelSelected == 6) {
			
			if(Target[0]!= null) {
				tarObj = Target[0];
			} else if(Target[1] != null) {
				tarObj = Target[1];
			} else if(Target[2] != null) {
				tarObj = Target[2];
			} else if(Target[3] !=null) {
				tarObj = Target[3];
			}else if(Target[4] !=null) {
				tarObj = Target[4];
			}else if(Target[5] !=null) {
				tarObj = Target[5];
			}else if(Target[6] !=null) {
				tarObj = Target[6];
			}else if(Target[7] !=null) {
				tarObj = Target[7];
			}
			
		} else if(MainMenuScript.levelSelected == 7) {
			
			if(Target[0]!= null) {
				tarObj = Target[0];
			} else if(Target[1] != null) {
				tarObj = Target[1];
			} else if(Target[2] != null) {
				tarObj = Target[2];
			} else if(Target[3] !=null) {
				tarObj = Target[3];
			}else if(Target[4] !=null) {
				tarObj = Target[4];
			}else if(Target[5] !=null) {
				tarObj = Target[5];
			}else if(Target[6] !=null) {
				tarObj = Target[6];
			}
			
		}else if(MainMenuScript.levelSelected == 8) {
			
			if(Target[0]!= null) {
				tarObj = Target[0];
			} else if(Target[1] != null) {
				tarObj = Target[1];
			} else if(Target[2] != null) {
				tarObj = Target[2];
			} else if(Target[3] !=null) {
				tarObj = Target[3];
			}else if(Target[4] !=null) {
				tarObj = Target[4];
			}else if(Target[5] !=null) {
				tarObj = Target[5];
			}else if(Target[6] !=null) {
				tarObj = Target[6];
			}else if(Target[7] !=null) {
				tarObj = Target[7];
			}
			
		} else if(MainMenuScript.levelSelected == 9) {
			
			if(Target[0]!= null) {
				tarObj = Target[0];
			} else if(Target[1] != null) {
				tarObj = Target[1];
			} else if(Target[2] != null) {
				tarObj = Target[2];
			} else if(Target[3] !=null) {
				tarObj = Target[3];
			}else if(Target[4] !=null) {
				tarObj = Target[4];
			}else if(Target[5] !=null) {
				tarObj = Target[5];
			}else if(Target[6] !=null) {
				tarObj = Target[6];
			}else if(Target[7] !=null) {
				tarObj = Target[7];
			}else if(Target[8] !=null) {
				tarObj = Target[8];
			}
			
		}else if(MainMenuScript.levelSelected == 10) {
			
			if(Target[0]!= null) {
				tarObj = Target[0];
			} else if(Target[1] != null) {
				tarObj = Target[1];
			} else if(Target[2] != null) {
				tarObj = Target[2];
			} else if(Target[3] !=null) {
				tarObj = Target[3];
			}else if(Target[4] !=null) {
				tarObj = Target[4];
			}else if(Target[5] !=null) {
				tarObj = Target[5];
			}else if(Target[6] !=null) {
				tarObj = Target[6];
			}else if(Target[7] !=null) {
				tarObj = Target[7];
			}else if(Target[8] !=null) {
				tarObj = Target[8];
			}else if(Target[9] !=null) {
				tarObj = Target[9];
			}
			
		}
		
		// Still null before any target was found, for instance when levelSelected is outside 1 to
		// 10, and equal to null once its target is destroyed; in both cases the rotation is left
		// unchanged.
		if(tarObj != null)
		{
			//look at the target:
			if(smooth ) //smoothly turn to target
			{
				// Direction from this object to the target. LookRotation turns it into a rotation
				// whose forward axis points along that direction, with world up kept as up.
				Quaternion rotation = Quaternion.LookRotation(tarObj.position - transform.position);
				// Each frame this turns through a fraction Time.deltaTime * damping of the
				// remaining angle. Example: at 60 frames per second with damping 6, the fraction
				// is about 0.0167 * 6 = 0.1, so each frame closes about a tenth of the gap and
				// eases in without reaching the target exactly. Slerp clamps the fraction to 1, so
				// a frame longer than 1/6 second snaps fully onto the target.
				transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);
			}
			else //snap to look at target
			{
				//look at target
				transform.LookAt(tarObj);
			}
		}
		
		
	}
}
