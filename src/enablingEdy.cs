/*
 * Switches a set of vehicle components on this GameObject, and the WheelCollider and CarWheel on
 * each child of carWheels, on or off together. Start caches the component references, so
 * disableEdy and enableEdy depend on it having run first, while carWheels must be assigned in the
 * Inspector.
 */
using UnityEngine;

[System.Serializable]
public class enablingEdy : MonoBehaviour {
public Transform carWheels;
public CarControl carControlHandler;
public CarCameras carCamerasHandler;
public CarSettings carSettingsHandler;
public CarAntiRollBar carAntiRollBarHandler1;
public CarAntiRollBar carAntiRollBarHandler2;
public CarDamage carDamageHandler;
public CarVisuals carVisualsHandler;
int i;

public void Start () {
        i = 0;
		// Start overwrites any references set in the Inspector with the components found on this
		// same GameObject.
		carControlHandler = GetComponent(typeof(CarControl)) as CarControl; //finding each class
		carCamerasHandler = GetComponent(typeof(CarCameras)) as CarCameras;
		carSettingsHandler = GetComponent(typeof(CarSettings)) as CarSettings;
		carAntiRollBarHandler1 = GetComponent(typeof(CarAntiRollBar)) as CarAntiRollBar;
		// GetComponents returns every CarAntiRollBar here, and index 1 takes the second one, so
		// the object needs at least two.
		carAntiRollBarHandler2 = GetComponents(typeof(CarAntiRollBar))[1] as CarAntiRollBar;
		carVisualsHandler = GetComponent(typeof(CarVisuals)) as CarVisuals;
	}

public void disableEdy(){
		carControlHandler.enabled = false; //disabling each class
		carCamerasHandler.enabled = false;
		carSettingsHandler.enabled = false;
		carAntiRollBarHandler1.enabled = false;
		carAntiRollBarHandler2.enabled = false;
		carVisualsHandler.enabled = false;
		i = 0;
		// This loop walks each direct child of carWheels, and every child must carry both
		// components because the cast results are used without a null check.
		while(i < carWheels.childCount)
		{
			(carWheels.GetChild(i).GetComponent(typeof(WheelCollider)) as WheelCollider).enabled = false;
			(carWheels.GetChild(i).GetComponent(typeof(CarWheel)) as CarWheel).enabled = false;
			i = i + 1;
		}
	}
/// <summary>
/// This mirrors disableEdy and turns the same components back on.
/// </summary>
public void enableEdy(){
		carControlHandler.enabled = true; //enabling each class
		carCamerasHandler.enabled = true;
		carSettingsHandler.enabled = true;
		carAntiRollBarHandler1.enabled = true;
		carAntiRollBarHandler2.enabled = true;
		carVisualsHandler.enabled = true;
		i = 0;
		while(i < carWheels.childCount)
		{
			(carWheels.GetChild(i).GetComponent(typeof(WheelCollider)) as WheelCollider).enabled = true;
			(carWheels.GetChild(i).GetComponent(typeof(CarWheel)) as CarWheel).enabled = true;
			i = i + 1;
		}
	}
}
