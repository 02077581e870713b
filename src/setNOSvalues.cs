/*
 * Raises the CarControl motor limits while a nitro boost is active and restores the base values
 * afterwards.
 */
using UnityEngine;

[System.Serializable]
//set new wheel values
public class setNOSvalues : MonoBehaviour {
	public void nosApplied(){
    	(GetComponent(typeof(CarControl)) as CarControl).motorMax = 20.0f; //W velocity
	    (GetComponent(typeof(CarControl)) as CarControl).motorPerformancePeak = 8; //W power
	}
	   
	/// <summary>
	/// This halves the boosted values back to their base, from 20 to 10 and from 8 to 4.
	/// </summary>
	public void nosFinished(){
    	(GetComponent(typeof(CarControl)) as CarControl).motorMax = 10.0f;
	    (GetComponent(typeof(CarControl)) as CarControl).motorPerformancePeak = 4;
	} 
   
}
